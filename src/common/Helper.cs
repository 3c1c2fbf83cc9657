/*
 * Static WinForms utilities: splitting on a whole-string separator, filtering key presses so a
 * text box takes digits and one decimal point, cutting strings to a character count or display
 * width, shuffling an array, opening a URL, and starting or killing processes. Width-based cutting
 * counts each character that ASCII encoding cannot represent as two units and any other character
 * as one. Split_strByMaxXianZhi decides whether a cut is needed, using getStringLength for width,
 * and passes the cut itself to QuHoumian_str. The methods share no state, and each call stands
 * alone.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

namespace JsLb.common
{
    public class Helper
    {
        #region 字符串操作

        #region  字符串截取
        /// <summary>
        /// 特殊字符串截取
        /// </summary>
        /// <param name="str"></param>
        /// <param name="patternstr"></param>
        public static String[] splitSpecial(string str, string patternstr,bool IsRemoveEmpty)
        {
            // The separator is matched as one whole string, not as a set of characters; with
            // IsRemoveEmpty false, "a,,b" split on "," keeps the empty middle entry.
            String[] arrayStr = null;
            if(IsRemoveEmpty)
            {
                arrayStr = str.Split(new String[] { patternstr }, StringSplitOptions.RemoveEmptyEntries);
            }
            else
            {
                arrayStr = str.Split(new String[] { patternstr }, StringSplitOptions.None);
            }
            
            return arrayStr;
        }
        #endregion

        #region 文本框输入数字控制 数字输入控制 仅仅允许输入一个小数点
        /// <summary>
        /// 文本框输入数字控制 数字输入控制 仅仅允许输入一个小数点
        /// </summary>
        /// <param name="e"></param>
        /// <param name="c"></param>
        public static void txtInputNum(KeyPressEventArgs e, Control c)
        {
            // Backspace is kept so deleting still works; any other non-digit except '.' is blocked.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                e.Handled = true;
            // The dot is tested as if it were appended at the end of the text, whatever the caret
            // position is.
            if (e.KeyChar == '.')  //判断是否输入小数点
            {
                // The cast throws if c is not a TextBox.
                TextBox tb = (TextBox)c;
                if (tb.Text.Length <= 0)
                {
                    e.Handled = true;
                }
                else
                {
                    float float1, float2;
                    bool isFloat1 = false;
                    bool isFloat2 = false;
                    isFloat1 = float.TryParse(tb.Text, out float1);
                    // Example: "12" becomes "12.", which parses, so the dot passes; "1.5" becomes
                    // "1.5.", which fails while "1.5" parses, so a second dot is blocked; when
                    // neither parses, the dot is let through.
                    isFloat2 = float.TryParse(tb.Text + e.KeyChar.ToString(), out float2);
                    if (!isFloat2)
                    {
                        if (isFloat1) e.Handled = true;
                        else e.Handled = false;
                    }
                }

            }
        }
        #endregion

        #region 截取字符串
        /// <summary>
        /// 截取字符串
        /// </summary>
        /// <param name="str">待截取字符串</param>
        /// <param name="MaxZishu">最大长度</param>
        /// <param name="type">类型 0 字符 中文1 </param>
        /// <param name="set_state">0 前 1 后</param>
        /// <returns></returns>
        public static string Split_strByMaxXianZhi(string str, int type, int MaxZishu, int set_state)
        {
            string retStr = "";
            // Type 0 compares the plain character count, and type 1 compares the display width
            // from getStringLength; null or empty input, or any other type, returns an empty
            // string.
            if (type == 0)  //英文和数字 
            {
                if (!String.IsNullOrEmpty(str))
                {
                    int StrLen = str.Length;
                    if (StrLen > MaxZishu)
                    {
                        retStr = QuHoumian_str(str, MaxZishu, type, set_state);
                    }
                    else
                    {
                        retStr = str;
                    }

                }
            }
            else if (type == 1)             //中文
            {
                if (!String.IsNullOrEmpty(str))
                {
                    // Example: "中文ab" has width 6, so MaxZishu 5 sends it to QuHoumian_str, which
                    // cuts from the front to "中文a".
                    int StrLen = getStringLength(str);
                    if (StrLen > MaxZishu)
                    {
                        retStr = QuHoumian_str(str, MaxZishu, type, set_state);
                    }
                    else
                    {
                        retStr = str;
                    }

                }
            }
            return retStr;
        }


        /// <summary>
        /// 截取前后字符串
        /// </summary>
        /// <param name="str"></param>
        /// <param name="num"></param>
        /// <param name="type"></param>
        /// <param name="Setqh_state"></param>
        /// <returns></returns>
        public static string QuHoumian_str(string str, int num, int type, int Setqh_state)
        {
            string retStr = "";
            // Type 0 cuts by character count and every other type cuts by width; in both branches,
            // a Setqh_state other than 0 or 1 leaves the result empty.
            if (type == 0)
            {
                // Returns an empty string when str is not longer than num; Split_strByMaxXianZhi
                // calls this only after checking that it is.
                if (str.Length > num)
                {
                    if (Setqh_state == 0)   //从前面开始切成
                    {
                        retStr = str.Substring(0, num);
                    }
                    else if (Setqh_state == 1)  //从后面开始切成
                    {
                        retStr = str.Substring(str.Length - num);
                    }
                }
            }
            else
            {
                // ASCIIEncoding turns every non-ASCII char into '?' (63); a real '?' counts as 1.
                ASCIIEncoding ascii = new ASCIIEncoding();
                List<string> list = new List<string>();
                int tempCount = 0;
                if (Setqh_state == 0)
                {
                    for (int i = 0; i < str.Length; i++)
                    {
                        byte[] by = ascii.GetBytes(str[i].ToString());
                        if (by[0] == 63 && str[i] != '?')  //表示是中文 截取偶数
                        {
                            tempCount += 2;
                            // Stops once the running width passes num, so the result is at most
                            // num wide: num 5 on "ab中文c" counts 1, 2, 4, 6 and returns "ab中".
                            if (tempCount > num) //截取字符串到达了指定数量
                            {
                                // The loop stops at the first character that would overflow, even
                                // if a later narrower character would still fit: num 3 on "中中a"
                                // returns "中", not "中a".
                                break;
                            }
                            else
                            {
                                list.Add(str[i].ToString());
                            }
                        }
                        else
                        {
                            // A character the encoding keeps as itself, or a literal '?', costs
                            // one unit.
                            tempCount += 1;
                            if (tempCount > num) //截取字符串到达了指定数量
                            {
                                break;
                            }
                            else
                            {
                                list.Add(str[i].ToString());
                            }
                        }

                    }
                    if (list.Count > 0)
                    {
                        foreach (string l in list)
                        {
                            retStr += l;
                        }
                    }
                }
                else if (Setqh_state == 1)  //从后面开始截取
                {
                    // Characters are collected from the end backwards, so the list is reversed
                    // before joining; num 3 on "ab中文" takes 文 (width 2), stops at 中 (width 4) and
                    // returns "文".
                    for (int i = str.Length - 1; i >= 0; i--)
                    {
                        byte[] by = ascii.GetBytes(str[i].ToString());
                        if (by[0] == 63 && str[i] != '?')  //表示是中文 截取偶数
                        {
                            tempCount += 2;
                            if (tempCount > num) //截取字符串到达了指定数量
                            {
                                break;
                            }
                            else
                            {
                                list.Add(str[i].ToString());
                            }
                        }
                        else
                        {
                            tempCount += 1;
                            if (tempCount > num) //截取字符串到达了指定数量
                            {
                                break;
                            }
                            else
                            {
                                list.Add(str[i].ToString());
                            }
                        }

                    }
                    if (list.Count > 0)
                    {
                        list.Reverse();
                        foreach (string l in list)
                        {
                            retStr += l;
                        }
                    }
                }
            }
            return retStr;

        }

        /// <summary>
        /// 计算一个字符串的长度
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int getStringLength(string str)
        {
            // A null str throws here instead of returning 0.
            if (str.Equals(string.Empty)) { return 0; }
            int strlength = 0;
            ASCIIEncoding ascii = new ASCIIEncoding();
            byte[] bs = ascii.GetBytes(str);
            // Example: "a中?" encodes to 97, 63, 63, which sums to 1 + 2 + 2 = 5, and the final
            // subtraction for the one real '?' gives 4.
            for (int i = 0; i <= bs.Length - 1; i++)
            {
                if (bs[i] == 63)
                {
                    strlength += 2;
                }
                else
                {
                    strlength += 1;
                }
            }
            // A real '?' is also byte 63 above; it counts as 1.
            return strlength - str.Count(c => c == '?');
        }
        #endregion

        #region 排序
        /// <summary>
        /// 利用Random类和泛型方法，重新设计数组元素顺序
        /// </summary>
        /// <typeparam name="T">数组元素类型</typeparam>
        /// <param name="array">待排序数组，不能为null或空</param>
        public static T[] RandomSort<T>(T[] array)
        {
            // A null array throws here; an empty array returns an empty array without entering the
            // loop.
            int len = array.Length;//获得数组的长度
            Random random = new Random();//创建随机数类
            List<int> randomvalues = new List<int>();
            T[] sortitems = new T[len];
            int i = 0;
            // Random indices are drawn and only unseen ones are kept, until every index is used
            // once, so the result is a permutation in a new array and the input is unchanged;
            // repeats grow more frequent as fewer indices remain.
            while (randomvalues.Count < len)
            {
                int value = random.Next(0, len);//随机取数组索引最大长度区间内的值
                if (!randomvalues.Contains(value))
                {
                    //利用添加的方法，将不重复的随机的int值添加到List集合中
                    randomvalues.Add(value);
                    sortitems[i] = array[value];
                    i++;
                }
            }
            return sortitems;
        }
        #endregion

        #endregion

        /// <summary>
        /// Opens url in the program registered for the http scheme, falling back to starting the
        /// URL itself as a process file name.
        /// </summary>
        public static void  Open_Moren_url(string url)
        {
            try
            {
                RegistryKey key = Registry.ClassesRoot.OpenSubKey("http\\shell\\open\\command\\");

                // When the key is missing, key is null and this line throws, which sends control
                // to the fallback.
                string FilePath = key.GetValue("").ToString(); //获得浏览器的类型
                key.Close();

                // The last eight characters of the registered command are dropped and the rest is
                // used as the executable path, with url as its only argument; any failure here,
                // including a command shorter than eight characters, also falls back.
                Process.Start(FilePath.Substring(0, FilePath.Length - 8), url);
            }
            catch (Exception)
            {
                StartProc(url, "");
            }
        }

        /// <summary>
        /// 启动进程
        /// </summary>
        /// <param name="ProcName"></param>
        /// <param name="args"></param>
        public static void StartProc(string ProcName, string args)
        {
            ProcessStartInfo start = new ProcessStartInfo();
            start.FileName = ProcName;
            start.Arguments = args;

            try
            {
                // Only Win32Exception, such as one for a file that cannot be found, is swallowed;
                // other exceptions reach the caller.
                Process.Start(start);

            }
            catch (Win32Exception)
            {
            }
        }


        /// <summary>
        /// 杀死制定进程
        /// </summary>
        /// <param name="processName"></param>
        public static void KillProcess(string processName)
        {
            Process[] processes = Process.GetProcesses();
            foreach (Process item in processes)
            {
                // The match is exact and case-sensitive against a process name without file
                // extension, so "notepad" matches but "notepad.exe" does not.
                if (item.ProcessName == processName)
                {
                    // An exception from Kill, for example when access is denied, is not caught
                    // here and stops the remaining kills.
                    item.Kill();
                }
            }
        }
    }
}
