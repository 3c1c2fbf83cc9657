/*
 * Tests drive Form1 in-process through Ui: each test opens a form, fills boxes, clicks buttons and
 * checks boxes, labels, the clipboard, files or a default-browser hook. Fission fills the keyword,
 * URL and count boxes and presses start. It then pumps messages until a message box appears,
 * asserts it is the completion text, and returns the URL box split into rows. xUnit creates a new
 * instance for each test and disposes it afterwards, so Dispose closes every form that test left
 * open.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JsLb.common;
using Microsoft.Win32;
using Xunit;

namespace JsLb.Tests
{
    public class FormTests : IDisposable
    {
        /// <summary>
        /// Three keywords and two URLs; with a count of 3 a fission yields 2 × 3 = 6 rows.
        /// </summary>
        const string Keys = "apple\r\nbanana\r\ncherry";
        const string Urls = "http://a.example/1\r\nhttp://b.example/2";

        // 失败的测试也关掉它打开的窗体
        public void Dispose()
        {
            // ToList copies the collection first, because closing a form removes it from OpenForms
            // while the loop would still be enumerating it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
        }

        /// <summary>
        /// 开始裂变，等到“裂变完成！”，返回输出的行
        /// </summary>
        static string[] Fission(Form1 form, string keys, string urls, string count)
        {
            Ui.Get<TextBox>(form, "txt_keyCi").Text = keys;
            Ui.Get<TextBox>(form, "txt_goodsUrl").Text = urls;
            Ui.Get<TextBox>(form, "txt_liebianCishu").Text = count;
            Ui.Click(form, "btn_startliebian");
            string message = null;
            // The lambda stores the box text as it closes the box. Pump returns false after its 10
            // s default, which fails the test.
            Assert.True(Ui.Pump(() => (message = Ui.CloseMessageBox()) != null));
            Assert.Equal("裂变完成！", message);
            // Splitting on CRLF and dropping empty entries means a trailing line break adds no
            // row.
            return Ui.Get<TextBox>(form, "txt_goodsUrl").Text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void Expiry_EndsTheProgram()
        {
            // Runs the built exe under mono as a separate process with eight arguments, so its
            // exit cannot end the test runner.
            Process p = Process.Start("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JsLb.exe") + "\" 0 app1 1 999999 0 100001 100000 0");
            // 窗口开着时不会自行退出；到期后 timer4 结束进程
            Assert.True(p.WaitForExit(20000));
            Assert.NotEqual(0, p.ExitCode);
        }

        [Fact]
        public void FissionCount_IsSavedAndShownAgain()
        {
            Form1 form = Ui.Open();
            // A count of 0 is not shown again: the reopened form shows 3, the same count an empty
            // box gives in the random-call test.
            Ui.Get<TextBox>(form, "txt_liebianCishu").Text = "0";
            form.Close();
            form = Ui.Open();
            Assert.Equal("3", Ui.Get<TextBox>(form, "txt_liebianCishu").Text);
            // 7 survives closing and reopening, so the count is stored outside the form instance.
            Ui.Get<TextBox>(form, "txt_liebianCishu").Text = "7";
            form.Close();
            form = Ui.Open();
            Assert.Equal("7", Ui.Get<TextBox>(form, "txt_liebianCishu").Text);
        }

        [Theory]
        [InlineData("btn_zhantie", "txt_keyCi")]
        [InlineData("btn_zhantieWz", "txt_goodsUrl")]
        public void Paste_FillsTheBox(string button, string box)
        {
            Form1 form = Ui.Open();
            // The clipboard is filled before the click, and the box must receive it unchanged,
            // CRLFs included.
            Clipboard.SetText(Keys);
            Ui.Click(form, button);
            Assert.Equal(Keys, Ui.Get<TextBox>(form, box).Text);
        }

        [Theory]
        [InlineData("btn_daoru", "txt_keyCi")]
        [InlineData("btn_DrSpWz", "txt_goodsUrl")]
        public void Import_ReadsGb2312File(string button, string box)
        {
            string file = Path.GetTempFileName();
            // Writing GB2312 bytes makes the test fail if the import decodes them as UTF-8, since
            // the Chinese text would not come back.
            File.WriteAllText(file, "苹果\r\n香蕉", Encoding.GetEncoding("GB2312"));
            Form1 form = Ui.Open(a2: "1", a7: "0", sy_state: "1");
            // Click types this path into the open-file dialog and confirms it.
            Ui.Click(form, button, file);
            Assert.Equal("苹果\r\n香蕉", Ui.Get<TextBox>(form, box).Text);
        }

        [Fact]
        public void RandomCall_GivesOneKeywordTitlesWithTheAddedKeywordInFront()
        {
            Form1 form = Ui.Open();
            Ui.Get<TextBox>(form, "txt_KeyBt").Text = "新款";
            // Rows are URL + "======" + "新款" + one keyword: the first three rows belong to URL a
            // and the next three to URL b.
            string[] rows = Fission(form, Keys, Urls, "3");
            Assert.Equal(6, rows.Length);
            Assert.All(rows.Take(3), r => Assert.Matches(@"^http://a\.example/1======新款(apple|banana|cherry)$", r));
            Assert.All(rows.Skip(3), r => Assert.Matches(@"^http://b\.example/2======新款(apple|banana|cherry)$", r));
            // The label shows the index of the last product (2) and the running total of rows (6).
            Assert.Equal("第2个商品，已裂变6次", Ui.Get<Label>(form, "lbl_jindu").Text);
            // 只有一个关键词时也裂变 N 次；次数框为空按 3 次
            Assert.Single(Fission(form, "apple", "http://a.example/1", "1"));
            Assert.Equal(3, Fission(form, "apple", "http://a.example/1", "").Length);
        }

        [Fact]
        public void Fission_ReadsLinesTypedWithLf()
        {
            Form1 form = Ui.Open();
            // LF-only input still yields 6 rows, so the form splits lines on LF as well as CRLF.
            string[] rows = Fission(form, Keys.Replace("\r\n", "\n"), Urls.Replace("\r\n", "\n"), "3");
            Assert.Equal(6, rows.Length);
            Assert.All(rows, r => Assert.Matches(@"^http://[ab]\.example/[12]======(apple|banana|cherry)$", r));
        }

        [Fact]
        public void RandomJoin_JoinsKeywordsUntil60Wide()
        {
            Form1 form = Ui.Open();
            Ui.Get<RadioButton>(form, "rb_suijiZh").Checked = true;
            string[] rows = Fission(form, Keys, "http://a.example/1", "2");
            Assert.Equal(2, rows.Length);
            foreach (string row in rows)
            {
                string title = row.Substring("http://a.example/1======".Length);
                Assert.Matches("^(apple|banana|cherry)+$", title);
                // Widths are apple 5, banana 6 and cherry 6. If joining stops once the width
                // reaches 60, the last keyword is added at 59 at most, giving 59 + 6 = 65.
                Assert.InRange(Helper.getStringLength(title), 60, 65);
            }
            // A single keyword still gives one row per count.
            Assert.Equal(2, Fission(form, "apple", "http://a.example/1", "2").Length);
        }

        [Fact]
        public void Stop_EndsTheFissionWithoutFinishing()
        {
            Form1 form = Ui.Open();
            Ui.Get<TextBox>(form, "txt_keyCi").Text = Keys;
            Ui.Get<TextBox>(form, "txt_goodsUrl").Text = Urls;
            Ui.Get<TextBox>(form, "txt_liebianCishu").Text = "20";
            Ui.Click(form, "btn_startliebian");
            // 未处理消息前停止，工作线程最多还能输出一行；停止无效时 40 行很快完成并弹出“裂变完成！”
            Ui.Click(form, "btn_StopLiebian");
            // No message box may appear within 3 s.
            Assert.False(Ui.Pump(() => Ui.CloseMessageBox() != null, 3000));
            Assert.True(Ui.Get<TextBox>(form, "txt_goodsUrl").Text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Length <= 1);
        }

        [Fact]
        public void Copy_PutsTheRowsOnTheClipboard()
        {
            Form1 form = Ui.Open();
            // Rows are typed straight into the box, so copying is tested without a fission.
            Ui.Get<TextBox>(form, "txt_goodsUrl").Text = "u1======t1\r\nu2======t2";
            Ui.Click(form, "btn_fuzhi");
            Assert.Equal("u1======t1\r\nu2======t2", Clipboard.GetText());
        }

        [Fact]
        public void Export_AppendsTheRowsToTheFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            Form1 form = Ui.Open();
            Ui.Get<TextBox>(form, "txt_goodsUrl").Text = "u1======t1\r\nu2======t2";
            // Click returns the text of the last message box, here the success message.
            Assert.Equal("导入文件成功!", Ui.Click(form, "btn_DcLiebian", file));
            // The GUID file name is new, so the appended text is exactly these rows, each ending
            // with CRLF.
            Assert.Equal("u1======t1\r\nu2======t2\r\n", File.ReadAllText(file, Encoding.Default));
            File.Delete(file);
        }

        [Theory]
        [InlineData("btn_chakanJc", "positionkey=153")]
        [InlineData("btn_SjZhizun", "appid=app1")]
        public void BrowserButtons_OpenTheDefaultBrowser(string button, string expected)
        {
            // 默认浏览器指向一个只记下网址的脚本，测试后还原；Mono 在进程内缓存读到的键值，脚本路径因此固定
            string script = Path.Combine(Path.GetTempPath(), "JsLb.Tests.browser.sh");
            string seen = script + ".url";
            // Deleting the old record keeps a leftover from an earlier run from satisfying the
            // wait below.
            File.Delete(seen);
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" > \"" + seen + "\"\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            // Points the http open command at the script, so clicking a button records the URL
            // instead of starting a browser.
            RegistryKey key = Registry.ClassesRoot.CreateSubKey("http\\shell\\open\\command");
            object old = key.GetValue("");
            key.SetValue("", script + " -- \"%1\"");
            key.Flush();
            try
            {
                Form1 form = Ui.Open();
                Ui.Click(form, button);
                // Waiting for a line break ensures echo has finished writing, not just created the
                // file.
                Assert.True(Ui.Pump(() => File.Exists(seen) && File.ReadAllText(seen).Contains("\n")));
                Assert.Contains(expected, File.ReadAllText(seen));
            }
            finally
            {
                // Runs in finally so a failed assertion still restores the previous value, or
                // removes it if there was none.
                if (old == null) key.DeleteValue(""); else key.SetValue("", old);
                key.Close();
            }
        }

        [Fact]
        public void YearFeeFeature_RefusesOtherAccounts()
        {
            Form1 form = Ui.Open(a2: "0", a7: "0");
            // Ui.Open defaults to a7 "1"; with a7 "0" the start button only shows this refusal.
            Assert.Equal("此为至尊版年费用户专享功能，如需使用请升级为至尊版年费。", Ui.Click(form, "btn_startliebian"));
        }

        [Fact]
        public void Start_WithAnEmptyBox_ShowsMessage()
        {
            Form1 form = Ui.Open();
            Ui.Get<TextBox>(form, "txt_goodsUrl").Text = Urls;
            Assert.Equal("关键词和商品网址都不能为空", Ui.Click(form, "btn_startliebian"));
            // A box holding only a line break counts as empty.
            Ui.Get<TextBox>(form, "txt_keyCi").Text = "\r\n";
            Assert.Equal("关键词和商品网址都不能为空", Ui.Click(form, "btn_startliebian"));
        }
    }
}
