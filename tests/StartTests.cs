/*
 * Calls the non-public Program.Main by reflection while a 200 ms WinForms timer reads the first
 * open form's title and closes it, so the Invoke call can return.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JsLb.Tests
{
    public class StartTests
    {
        [Fact]
        public void Main_WithEightArgs_OpensForm1()
        {
            string title = null;
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count > 0)
                {
                    title = Application.OpenForms[0].Text;
                    Application.OpenForms[0].Close();
                }
            };
            t.Start();
            MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            // With eight arguments the timer must see the form's title.
            main.Invoke(null, new object[] { new[] { "0", "app1", "1", "999999", "0", "100000", "90000", "0" } });
            Assert.Equal("极速裂变 V1.0.1", title);

            // 参数不足八个：不开窗口直接返回
            title = null;
            main.Invoke(null, new object[] { new[] { "0", "app1", "1" } });
            t.Dispose();
            // The timer stays running through the short-argument call, so a null title shows no
            // form was opened.
            Assert.Null(title);
        }
    }
}
