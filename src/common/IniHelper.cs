/*
 * Stores settings as key=value lines in JsLb.ini in the program's startup folder, always read and
 * written as UTF-8. GetValue returns the text after the first matching "key=" prefix, or an empty
 * string if nothing matches. SetValue rewrites the whole file with every line for that key removed
 * and the new line appended at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JsLb.common
{
    /// <summary>
    /// ini配置文件读写，文件放在程序目录下，每行一个 key=value
    /// </summary>
    public class IniHelper
    {
        private static string iniPath = Path.Combine(Application.StartupPath, "JsLb.ini");

        /// <summary>
        /// 读取配置，没有文件或没有此项时返回空
        /// </summary>
        public static string GetValue(string key)
        {
            if (File.Exists(iniPath))
            {
                foreach (string line in File.ReadAllLines(iniPath, Encoding.UTF8))
                {
                    // This is a plain prefix match, so key "a" matches "a=1" but not "ab=1". The
                    // value keeps any spaces after the equals sign.
                    if (line.StartsWith(key + "="))
                    {
                        return line.Substring(key.Length + 1);
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        public static void SetValue(string key, string value)
        {
            List<string> lines = new List<string>();
            if (File.Exists(iniPath))
            {
                lines = File.ReadAllLines(iniPath, Encoding.UTF8).ToList();
            }
            // Removing every earlier line for the key before appending keeps one line per key, so
            // GetValue's first match is the latest value.
            lines.RemoveAll(l => l.StartsWith(key + "="));
            lines.Add(key + "=" + value);
            File.WriteAllLines(iniPath, lines, Encoding.UTF8);
        }
    }
}
