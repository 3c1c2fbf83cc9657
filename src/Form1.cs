/*
 * Builds product titles from a keyword list and pairs each title with every product address on a
 * background thread, behind a licence gate read from Program's argument list. Every feature
 * handler first checks Program.args_list and Program's yearVip and sy_state flags. The start
 * button then launches Do_Th (random combination) or Do_DyTh (random pick). Each worker builds a
 * title list, then sends every "address======title" line and a progress text back to the UI
 * through Invoke. The static XcState string is the only stop signal, polled by the workers. A
 * one-second timer counts the server time up toward the expiry value loaded in Form1_Load and ends
 * the process when it gets there.
 */
using JsLb.common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;


namespace JsLb
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the worker thread from the most recent start; each start replaces the reference.
        /// It is a background thread, so it does not keep the process alive after the form closes.
        /// </summary>
        private Thread th;
        /// <summary>
        /// Stop flag shared by the UI thread and the workers: "" means keep running and "1" means
        /// stop. It is static, so every Form1 instance shares it, and it goes back to "" only when
        /// a new run starts.
        /// </summary>
        private static string XcState = "";
        public Form1()
        {
            InitializeComponent();
        }

        //导入关键词
        private void btn_daoru_Click(object sender, EventArgs e)
        {
            // The same gate opens every feature handler: with an empty args_list nothing happens
            // and no message is shown. Because && binds tighter than ||, the test reads
            // (args_list[2] is "0" and yearVip is "1") or sy_state is "1", so the trial state
            // alone unlocks the feature.
            if (Program.args_list.Count > 0)
            {
                //如果是至尊版年费，或者处于体验状态
                if (Program.args_list[2] == "0" && Program.yearVip == "1" || Program.sy_state == "1")
                {
                    OpenFileDialog fileDialog = new OpenFileDialog();
                    fileDialog.InitialDirectory = @"C:\Users\Administrator\Desktop";
                    fileDialog.Filter = "文本文件|*.*|txt|*.txt|所有文件|*.*";
                    fileDialog.RestoreDirectory = true;
                    fileDialog.FilterIndex = 1;
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string localFilePath = fileDialog.FileName;
                        // The whole file replaces the keyword box, decoded as GB2312 whichever
                        // filter was picked; a cancelled dialog leaves the box unchanged.
                        this.txt_keyCi.Text = System.IO.File.ReadAllText(localFilePath, System.Text.Encoding.GetEncoding("GB2312"));
                    }
                }
                else
                {
                    MessageBox.Show("此为至尊版年费用户专享功能，如需使用请升级为至尊版年费。");
                    return;
                }
            }
        }

        //导入商品网址
        private void btn_DrSpWz_Click(object sender, EventArgs e)
        {
            // Same flow as the keyword import, but the file's text fills the address box instead.
            if (Program.args_list.Count > 0)
            {
                //如果是至尊版年费，或者处于体验状态
                if (Program.args_list[2] == "0" && Program.yearVip == "1" || Program.sy_state == "1")
                {
                    OpenFileDialog fileDialog = new OpenFileDialog();
                    fileDialog.InitialDirectory = @"C:\Users\Administrator\Desktop";
                    fileDialog.Filter = "文本文件|*.*|txt|*.txt|所有文件|*.*";
                    fileDialog.RestoreDirectory = true;
                    fileDialog.FilterIndex = 1;
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string localFilePath = fileDialog.FileName;
                        this.txt_goodsUrl.Text = System.IO.File.ReadAllText(localFilePath, System.Text.Encoding.GetEncoding("GB2312"));
                    }
                }
                else
                {
                    MessageBox.Show("此为至尊版年费用户专享功能，如需使用请升级为至尊版年费。");
                    return;
                }
            }
        }

        //粘贴信息
        private void btn_zhantie_Click(object sender, EventArgs e)
        {
            if (Program.args_list.Count > 0)
            {
                //如果是至尊版年费，或者处于体验状态
                if (Program.args_list[2] == "0" && Program.yearVip == "1" || Program.sy_state == "1")
                {
                    IDataObject iData = Clipboard.GetDataObject();
                    // GetData(DataFormats.Text) gives null when the clipboard holds no text, and
                    // assigning null to a TextBox's Text leaves the box empty.
                    this.txt_keyCi.Text = (string)iData.GetData(DataFormats.Text);
                }
                else
                {
                    MessageBox.Show("此为至尊版年费用户专享功能，如需使用请升级为至尊版年费。");
                    return;
                }
            }
        }

        //粘贴商品网址
        private void btn_zhantieWz_Click(object sender, EventArgs e)
        {
            if (Program.args_list.Count > 0)
            {
                //如果是至尊版年费，或者处于体验状态
                if (Program.args_list[2] == "0" && Program.yearVip == "1" || Program.sy_state == "1")
                {
                    IDataObject iData = Clipboard.GetDataObject();
                    // Same as the keyword paste, but replaces the address box, which after a run
                    // holds the output rows.
                    this.txt_goodsUrl.Text = (string)iData.GetData(DataFormats.Text);
                }
                else
                {
                    MessageBox.Show("此为至尊版年费用户专享功能，如需使用请升级为至尊版年费。");
                    return;
                }
            }
        }

        //复制链接
        private void btn_fuzhi_Click(object sender, EventArgs e)
        {
            if (Program.args_list.Count > 0)
            {
                //如果是至尊版年费，或者处于体验状态
                if (Program.args_list[2] == "0" && Program.yearVip == "1" || Program.sy_state == "1")
                {
                    //如果商品网址不是空，则将它复制
                    if (!String.IsNullOrEmpty(this.txt_goodsUrl.Text))
                    {
                        // Trim(' ') strips only spaces at both ends, not line breaks, so after a
                        // run the copied text keeps the \r\n that ends each output row.
                        Clipboard.SetDataObject(this.txt_goodsUrl.Text.Trim(' '));
                    }
                }
                else
                {
                    MessageBox.Show("此为至尊版年费用户专享功能，如需使用请升级为至尊版年费。");
                    return;
                }
            }
        }

        //导出裂变数据
        private void btn_DcLiebian_Click(object sender, EventArgs e)
        {
            if (Program.args_list.Count > 0)
            {
                //如果是至尊版年费，或者处于体验状态
                if (Program.args_list[2] == "0" && Program.yearVip == "1" || Program.sy_state == "1")
                {
                    SaveFileDialog dialog = new SaveFileDialog();
                    dialog.Filter = "txt Files(*.txt)|*.txt";

                    // After a run the address box holds the "address======title" rows, so those
                    // rows are what gets split and written.
                    string goodsurl = this.txt_goodsUrl.Text.Trim(' ');
                    List<string> goodsurlList = new List<string>();
                    //如果网址不是空
                    if (!String.IsNullOrEmpty(goodsurl))
                    {
                        //如果网址有回车字符
                        if (goodsurl.Contains("\r\n"))
                        {
                            goodsurlList = Helper.splitSpecial(goodsurl, "\r\n", true).ToList();
                        }
                        else
                        {
                            goodsurlList.Add(goodsurl);
                        }
                    }

                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Opened with append set to true, so picking an existing file adds to its
                        // end instead of replacing it; the text is written in the platform's
                        // default encoding.
                        StreamWriter sw = new StreamWriter(dialog.FileName, true, Encoding.Default);
                        string writeStr = "";
                        //循环商品网址
                        for (int i = 0; i < goodsurlList.Count; i++)
                        {
                            // Each line gets \r\n after it, so N lines give N line breaks, the
                            // last one included.
                            writeStr += goodsurlList[i] + "\r\n";
                        }
                        sw.Write(writeStr);
                        sw.Close();
                        MessageBox.Show("导入文件成功!");
                    }
                }
                else
                {
                    MessageBox.Show("此为至尊版年费用户专享功能，如需使用请升级为至尊版年费。");
                    return;
                }
            }
        }

        //开始裂变
        private void btn_startliebian_Click(object sender, EventArgs e)
        {
            if (Program.args_list.Count > 0)
            {
                //如果是至尊版年费，或者处于体验状态
                if (Program.args_list[2] == "0" && Program.yearVip == "1" || Program.sy_state == "1")
                {
                    // Used only for the emptiness check below; the worker reads the keyword box
                    // again itself.
                    string keyci = this.txt_keyCi.Text.Trim();
                    // 换行统一为\r\n（Mono 的文本框输入换行只有\n）
                    string goodsurl = this.txt_goodsUrl.Text.Replace("\r\n", "\n").Replace("\n", "\r\n").Trim(' ');

                    // The progress label becomes visible even when the emptiness check below
                    // fails.
                    this.lbl_jindu.Visible = true;

                    //如果两个输入框不是空
                    if (!String.IsNullOrEmpty(keyci) && !String.IsNullOrEmpty(goodsurl))
                    {
                        // Clears a stop request left from an earlier run before the new worker
                        // starts polling the flag.
                        XcState = "";

                        if (rb_suijiZh.Checked == true)
                        {
                            // The address box is emptied first because the worker appends its
                            // output rows there; the addresses survive in the goodsurl string read
                            // above.
                            this.txt_goodsUrl.Text = "";
                            // The lambda captures goodsurl, so the worker uses the text read
                            // before the box was cleared.
                            th = new Thread(() => Do_Th(goodsurl));
                            th.IsBackground = true;
                            th.Start();
                        }
                        else if (rb_suijiDy.Checked == true)
                        {
                            this.txt_goodsUrl.Text = "";
                            // Random pick mode runs Do_DyTh; the two mode buttons share the form
                            // as their group and one starts checked, so one of the two branches
                            // runs.
                            th = new Thread(() => Do_DyTh(goodsurl));
                            th.IsBackground = true;
                            th.Start();
                        }
                    }
                    else
                    {
                        MessageBox.Show("关键词和商品网址都不能为空");
                    }
                }
                else
                {
                    MessageBox.Show("此为至尊版年费用户专享功能，如需使用请升级为至尊版年费。");
                    return;
                }
            }
        }

        //停止裂变
        private void btn_StopLiebian_Click(object sender, EventArgs e)
        {
            if (Program.args_list.Count > 0)
            {
                //如果是至尊版年费，或者处于体验状态
                if (Program.args_list[2] == "0" && Program.yearVip == "1" || Program.sy_state == "1")
                {
                    // Only sets the flag; the worker returns at its next check, so rows already
                    // sent through Invoke stay in the box and no completion message appears.
                    XcState = "1";
                }
                else
                {
                    MessageBox.Show("此为至尊版年费用户专享功能，如需使用请升级为至尊版年费。");
                    return;
                }
            }
        }

        /// <summary>
        /// Expiry value and server time taken from args_list[5] and [6] as whole numbers; timer4
        /// adds 1 to the server value each second.
        /// </summary>
        int daoqi_time_ = 0;
        int fuwuqi_time_ = 0;
        private void Form1_Load(object sender, EventArgs e)
        {
            #region 时间到期处理
            // Indexed with no Count check, so loading the form needs at least seven entries in
            // args_list.
            string daoqiStr = Program.args_list[5];
            string fuwuqiStr = Program.args_list[6];

            if (String.IsNullOrEmpty(daoqiStr))
            {
                daoqiStr = "0";
            }
            if (String.IsNullOrEmpty(fuwuqiStr))
            {
                fuwuqiStr = "0";
            }

            // Convert.ToInt32 throws FormatException for text that is not a whole number; empty
            // text was turned into "0" above so it parses.
            daoqi_time_ = Convert.ToInt32(daoqiStr);
            fuwuqi_time_ = Convert.ToInt32(fuwuqiStr);
            #endregion

            //初始次数和提示
            if (!String.IsNullOrEmpty(IniHelper.GetValue("txt_liebianCishu")) && IniHelper.GetValue("txt_liebianCishu") != "0")
            {
                // Setting Text raises TextChanged, which writes the same value straight back to
                // the ini file.
                this.txt_liebianCishu.Text = IniHelper.GetValue("txt_liebianCishu");
            }
            else
            {
                // A missing or "0" saved count falls back to 3, which TextChanged then stores.
                this.txt_liebianCishu.Text = "3";
            }
        }

        private void txt_liebianCishu_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Hands every key press in the count box to Helper.txtInputNum together with the box.
            Helper.txtInputNum(e, txt_liebianCishu);
        }

        private void txt_liebianCishu_TextChanged(object sender, EventArgs e)
        {
            // Saves the count on every edit, so the last text typed is what Form1_Load restores
            // next time, with empty or "0" becoming 3.
            IniHelper.SetValue("txt_liebianCishu", this.txt_liebianCishu.Text.Trim(' '));
        }


        #region
        /// <summary>
        /// 输出网址和标题
        /// </summary>
        public delegate void AddUrl(string url, string biaoti);

        /// <summary>
        /// 进度的显示
        /// </summary>
        public delegate void liebianjindu(string goodsnum, string liebiannum);

        /// <summary>
        /// 裂变的方法(随机组合)
        /// </summary>
        /// <param name="goodsurl">商品网址</param>
        private void Do_Th(string goodsurl)
        {

            // Runs on the worker thread. Line breaks become \r\n so the split below sees one
            // separator: "a\nb" and "a\r\nb" both become "a\r\nb".
            string keys = this.txt_keyCi.Text.Replace("\r\n", "\n").Replace("\n", "\r\n").Trim(' ');
            string biaoti = "";
            List<string> biaotiList = new List<string>();
            List<string> goodsurlList = new List<string>();

            // Delegates bound to the UI methods, so Invoke can run them on the UI thread; the
            // output box and progress label change only through them.
            AddUrl addurl = new AddUrl(this.addurlTotxt);
            liebianjindu liebiangg = new liebianjindu(this.genggaiLb);

            if (keys.Contains("\r\n"))
            {
                // Several keywords: each title is built by joining randomly chosen keywords end to
                // end, repeats allowed.
                List<string> keysList = Helper.splitSpecial(keys, "\r\n", true).ToList();
                // An empty or non-integer count box counts as 3, the default that Form1_Load shows.
                int liebianCishu;
                if (!int.TryParse(this.txt_liebianCishu.Text.Trim(' '), out liebianCishu)) liebianCishu = 3;
                Random ran = new Random();
                for (int i = 0; i < liebianCishu; i++)
                {
                    biaoti = "";
                    //如果状态等于1，则返回不继续操作
                    if (XcState == "1")
                    {
                        return;
                    }
                    while (true)
                    {
                        // Next(0, Count) yields 0 to Count-1, so any keyword can be picked; with 4
                        // keywords the index is 0, 1, 2 or 3.
                        int  randNum = ran.Next(0, keysList.Count); 
                        biaoti += keysList[randNum];
                        // The loop stops once Helper.getStringLength reports 60 or more, so a
                        // title ends at the first keyword that reaches 60 and can pass it by up to
                        // that keyword's length.
                        if (Helper.getStringLength(biaoti) >= 60)
                        {
                            break;
                        }
                    }

                    //如果包含标题关键词
                    if (rb_Qian.Checked == true && !String.IsNullOrEmpty(this.txt_KeyBt.Text))
                    {
                        // The fixed keyword goes in front and Split_strByMaxXianZhi is called with
                        // 60 and mode 0; the suffix case below passes mode 1.
                        biaoti = this.txt_KeyBt.Text.Trim(' ') + biaoti;
                        biaoti = Helper.Split_strByMaxXianZhi(biaoti, 1, 60, 0);
                    }
                    else if (rb_Hou.Checked == true && !String.IsNullOrEmpty(this.txt_KeyBt.Text))
                    {
                        biaoti = biaoti + this.txt_KeyBt.Text.Trim(' ');
                        biaoti = Helper.Split_strByMaxXianZhi(biaoti, 1, 60, 1);
                    }
                    // One title per count, so a count of 3 gives 3 titles, and every address gets
                    // those same 3.
                    biaotiList.Add(biaoti);
                }

            }
            else
            {
                // A single keyword line: the list holds just that one entry.
                List<string> keysList = new List<string>();
                keysList.Add(keys);
                int liebianCishu;
                if (!int.TryParse(this.txt_liebianCishu.Text.Trim(' '), out liebianCishu)) liebianCishu = 3;
                Random ran = new Random();
                for (int i = 0; i < liebianCishu; i++)
                {
                    biaoti = "";
                    while (true)
                    {
                        // Next(0, 0) returns 0, so the one keyword is repeated until the length
                        // check passes; this branch does not poll XcState while building titles.
                        int randNum = ran.Next(0, keysList.Count - 1);
                        biaoti += keysList[randNum];
                        if (Helper.getStringLength(biaoti) >= 60)
                        {
                            break;
                        }
                    }
                    //如果包含标题关键词
                    if (rb_Qian.Checked == true && !String.IsNullOrEmpty(this.txt_KeyBt.Text))
                    {
                        biaoti = this.txt_KeyBt.Text.Trim(' ') + biaoti;
                        biaoti = Helper.Split_strByMaxXianZhi(biaoti, 1, 60, 0);
                    }
                    else if (rb_Hou.Checked == true && !String.IsNullOrEmpty(this.txt_KeyBt.Text))
                    {
                        biaoti = biaoti + this.txt_KeyBt.Text.Trim(' ');
                        biaoti = Helper.Split_strByMaxXianZhi(biaoti, 1, 60, 1);
                    }
                    biaotiList.Add(biaoti);
                }

            }

            // Addresses are split the same way; a single line becomes a one-item list.
            if (goodsurl.Contains("\r\n"))
            {
                goodsurlList = Helper.splitSpecial(goodsurl, "\r\n", true).ToList();
            }
            else
            {
                goodsurlList.Add(goodsurl);
            }


            //输出lis
            if (goodsurlList.Count > 0 && biaotiList.Count > 0)
            {
                // Output pairs every address with every title, address by address, so 2 addresses
                // and 3 titles give 6 rows.
                int goodsnum = 0;
                int liebiannum = 0;
                foreach (var url in goodsurlList)
                {
                    goodsnum++;
                    foreach (var bt in biaotiList)
                    {
                        // liebiannum is never reset for each URL, so the label shows the total rows
                        // so far. With 5 titles, the first row of the second URL shows 6.
                        liebiannum++;
                        //如果状态等于1，则返回不继续操作
                        if (XcState == "1")
                        {
                            return;
                        }
                        // Invoke waits until the UI thread has appended the row, so rows appear in
                        // order and the stop check runs between rows.
                        this.Invoke(addurl, new object[] { url, bt });
                        this.Invoke(liebiangg, new object[] { goodsnum.ToString(), liebiannum.ToString() });
                    }
                }
                // Shown from the worker thread, and only when both loops finish without a stop.
                MessageBox.Show("裂变完成！");
            }
        }

        /// <summary>
        /// 裂变关键词的方法(随机调用)
        /// </summary>
        /// <param name="goodsurl">商品网址</param>
        private void Do_DyTh(string goodsurl)
        {

            // Same line-break handling as Do_Th; here each title is a single random keyword
            // instead of a joined run of keywords.
            string keys = this.txt_keyCi.Text.Replace("\r\n", "\n").Replace("\n", "\r\n").Trim(' ');
            string biaoti = "";
            List<string> biaotiList = new List<string>();
            List<string> goodsurlList = new List<string>();

            AddUrl addurl = new AddUrl(this.addurlTotxt);
            liebianjindu liebiangg = new liebianjindu(this.genggaiLb);

            if (keys.Contains("\r\n"))
            {
                List<string> keysList = Helper.splitSpecial(keys, "\r\n", true).ToList();
                int liebianCishu;
                if (!int.TryParse(this.txt_liebianCishu.Text.Trim(' '), out liebianCishu)) liebianCishu = 3;
                Random ran = new Random();
                for (int i = 0; i < liebianCishu; i++)
                {
                    biaoti = "";
                    //如果状态等于1，则返回不继续操作
                    if (XcState == "1")
                    {
                        return;
                    }
                    // No length loop as in Do_Th: the title is one keyword, with the fixed keyword
                    // added and passed through Split_strByMaxXianZhi when that box has text.
                    int randNum = ran.Next(0, keysList.Count); 
                    biaoti = keysList[randNum];
                    //如果包含标题关键词
                    if (rb_Qian.Checked == true && !String.IsNullOrEmpty(this.txt_KeyBt.Text))
                    {
                        biaoti = this.txt_KeyBt.Text.Trim(' ') + biaoti;
                        biaoti = Helper.Split_strByMaxXianZhi(biaoti, 1, 60, 0);
                    }
                    else if (rb_Hou.Checked == true && !String.IsNullOrEmpty(this.txt_KeyBt.Text))
                    {
                        biaoti = biaoti + this.txt_KeyBt.Text.Trim(' ');
                        biaoti = Helper.Split_strByMaxXianZhi(biaoti, 1, 60, 1);
                    }
                    biaotiList.Add(biaoti);
                }

            }
            else
            {
                List<string> keysList = new List<string>();
                keysList.Add(keys);
                int liebianCishu;
                if (!int.TryParse(this.txt_liebianCishu.Text.Trim(' '), out liebianCishu)) liebianCishu = 3;
                Random ran = new Random();
                for (int i = 0; i < liebianCishu; i++)
                {
                    biaoti = "";
                    //如果状态等于1，则返回不继续操作
                    if (XcState == "1")
                    {
                        return;
                    }
                    // With one keyword Next(0, 1) returns 0, so every title starts from the same
                    // keyword.
                    int randNum = ran.Next(0, keysList.Count);
                    biaoti = keysList[randNum];
                    //如果包含标题关键词
                    if (rb_Qian.Checked == true && !String.IsNullOrEmpty(this.txt_KeyBt.Text))
                    {
                        biaoti = this.txt_KeyBt.Text.Trim(' ') + biaoti;
                        biaoti = Helper.Split_strByMaxXianZhi(biaoti, 1, 60, 0);
                    }
                    else if (rb_Hou.Checked == true && !String.IsNullOrEmpty(this.txt_KeyBt.Text))
                    {
                        biaoti = biaoti + this.txt_KeyBt.Text.Trim(' ');
                        biaoti = Helper.Split_strByMaxXianZhi(biaoti, 1, 60, 1);
                    }
                    biaotiList.Add(biaoti);
                }

            }

            // Output pairs each address with every title, the same way Do_Th does.
            if (goodsurl.Contains("\r\n"))
            {
                goodsurlList = Helper.splitSpecial(goodsurl, "\r\n", true).ToList();
            }
            else
            {
                goodsurlList.Add(goodsurl);
            }


            //输出list
            if (goodsurlList.Count > 0 && biaotiList.Count > 0)
            {
                int goodsnum = 0;
                int liebiannum = 0;
                foreach (var url in goodsurlList)
                {
                    goodsnum++;
                    foreach (var bt in biaotiList)
                    {
                        liebiannum++;
                        //如果状态等于1，则返回不继续操作
                        if (XcState == "1")
                        {
                            return;
                        }
                        this.Invoke(addurl, new object[] { url, bt });
                        this.Invoke(liebiangg, new object[] { goodsnum.ToString(), liebiannum.ToString() });
                    }
                }
                MessageBox.Show("裂变完成！");
            }
        }

        private void addurlTotxt(string url, string biaoti)
        {
            // Runs on the UI thread through Invoke; each row is the address, six equals signs, the
            // title and \r\n.
            this.txt_goodsUrl.AppendText(url + "======" + biaoti + "\r\n");
        }


        private void genggaiLb(string goodsnum, string liebiannum)
        {
            // Shows the current address number and the running row count across all addresses.
            this.lbl_jindu.Text = "第" + goodsnum + "个商品，已裂变" + liebiannum + "次";
        }

        #endregion

        #region 查看教程   升级为至尊版
        /// <summary>
        /// Checks only args_list[2]; the yearVip and trial flags play no part in this handler.
        /// </summary>
        private void btn_chakanJc_Click(object sender, EventArgs e)
        {
            if (Program.args_list.Count > 0)
            {
                //如果是至尊版，则直接打开教程网页
                if (Program.args_list[2] == "0")
                {
                    Helper.Open_Moren_url("http://www.seller-tools.example/singlePage.html?positionkey=153");
                }
                else
                {
                    MessageBox.Show("此为至尊版用户专享功能，如需使用请升级为至尊版。");
                    return;
                }
            }
        }

        //升级为至尊版
        private void btn_SjZhizun_Click(object sender, EventArgs e)
        {
            if (Program.args_list.Count > 0)
            {
                // args_list[1] is appended to the upgrade page address as its appid query value.
                Helper.Open_Moren_url("http://www.seller-tools.example/plugin.php?id=yingyong&action=appdetail&appid=" + Program.args_list[1]);
            }
        }
        #endregion

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form ends processes named "JsLb" through Helper.KillProcess.
            Helper.KillProcess("JsLb");
        }

        private void timer4_Tick(object sender, EventArgs e)
        {
            // Each one-second tick adds one to the server value; with expiry 100 and server 95,
            // the fifth tick brings the difference to 0 and the process is ended.
            fuwuqi_time_++;
            if (daoqi_time_ - fuwuqi_time_ <= 0)
            {
                Helper.KillProcess("JsLb");
                // The timer is stopped and disposed after the kill call so it cannot tick again if
                // the process keeps running.
                this.timer4.Enabled = false;
                this.timer4.Dispose();
            }
        }
    }



}
