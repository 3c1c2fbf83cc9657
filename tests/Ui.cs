/*
 * Helpers run Form1 inside the test process. Open sets Program's static launch values and shows a
 * new form, Get finds a control anywhere in the form, and Pump runs queued messages until a
 * condition holds or time runs out. Click presses a button while a 100 ms timer closes message
 * boxes and fills file dialogs through private WinForms fields. CloseMessageBox records each box
 * it closes so that box's text is returned only once. The shared static state is why parallel runs
 * are disabled.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// 窗体测试共用一个 X 显示，依次运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JsLb.Tests
{
    /// <summary>
    /// 按启动参数打开 Form1，点按钮，回答它弹出的消息框和文件对话框
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// a2、a7 和体验状态如启动器所给；默认是至尊版年费用户
        /// </summary>
        public static Form1 Open(string a2 = "0", string a7 = "1", string sy_state = "")
        {
            // These static fields are overwritten on every call, so each form starts from these
            // values and not from a previous test's.
            Program.args_list = new List<string> { "0", "app1", a2, "999999", "0", "100000", "90000", a7 };
            Program.yearVip = a7;
            Program.sy_state = sy_state;
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            // The true argument searches nested containers too; a missing name fails on the [0]
            // index.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// 处理消息，直到 done 成立或超时
        /// </summary>
        public static bool Pump(Func<bool> done, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                // DoEvents runs queued messages on this thread, such as timer ticks and closes
                // posted by BeginInvoke.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        // 已关闭的消息框：工作线程上的消息框要稍后才离开 OpenForms
        static HashSet<Form> closed = new HashSet<Form>();

        /// <summary>
        /// 关闭一个打开的消息框（任意线程上的），返回它的文字；没有则返回 null
        /// </summary>
        public static string CloseMessageBox()
        {
            foreach (Form f in Application.OpenForms)
            {
                // Add returns false for a box already closed but still in OpenForms, so its text
                // is not returned twice.
                if (f.GetType().Name == "MessageBoxForm" && closed.Add(f))
                {
                    string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    // BeginInvoke posts Close to the thread that owns the box, which may be a
                    // worker thread.
                    f.BeginInvoke(new Action(f.Close));
                    return text;
                }
            }
            return null;
        }

        /// <summary>
        /// 点击按钮：文件对话框填入 fileName 后确定，消息框关闭；返回最后一个消息框的文字
        /// </summary>
        public static string Click(Form form, string button, string fileName = null)
        {
            string message = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ?? keeps the earlier text when no box is open on a tick, so the text of the last
                // box is returned.
                message = CloseMessageBox() ?? message;
                foreach (Form f in Application.OpenForms)
                {
                    FieldInfo owner = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                    // A file dialog's form is found through its private owner field.
                    if (owner != null && owner.GetValue(f) is FileDialog dialog)
                    {
                        ((ComboBox)Field(dialog, "fileNameComboBox")).Text = fileName;
                        ((Button)Field(dialog, "openSaveButton")).PerformClick();
                        break;
                    }
                }
            };
            timer.Start();
            // PerformClick does not return while a modal dialog is open; the timer ticks inside
            // that dialog's loop.
            Get<Button>(form, button).PerformClick();
            timer.Dispose();
            return message;
        }

        static object Field(FileDialog dialog, string name)
        {
            return typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }
    }
}
