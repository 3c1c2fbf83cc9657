/*
 * Starts the Windows Forms app only when command-line arguments are given, copying them into
 * static fields other code can read and setting a flag before showing Form1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JsLb
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                if (args.Length > 0)
                {
                    args_list = args.ToList();
                    // Fewer than eight arguments make this index throw; the empty catch swallows
                    // it and no form opens.
                    yearVip = args_list[7];

                    // An empty fourth argument counts as 0; a non-numeric one throws and is
                    // swallowed the same way.
                    if (Convert.ToInt32(string.IsNullOrEmpty(args_list[3])?"0":args_list[3]) <= 604800)
                    {
                        sy_state = "1";
                    }
                    

                    Application.Run(new Form1());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 上次传值
        /// </summary>
        public static List<string> args_list = new List<string>();

        public static string yearVip = "";

        public static string sy_state = "";
    }
}
