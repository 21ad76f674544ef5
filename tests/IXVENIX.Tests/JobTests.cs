/*
 * End-to-end tests of Form1's jobs. Each test fills the form's text boxes and check boxes by name,
 * runs a private job method on the test thread through UI.Run, and then checks the message boxes
 * raised, the report fields and grids, and the files written. xUnit creates a new instance for
 * each fact, so every test gets its own form and its own copy of the data folder. Corpus builds a
 * small two-file corpus, with one file in a subfolder, that mixes simplified and traditional
 * characters and punctuation. Several tests run one job before another to show that state shared
 * between jobs does not carry into the next result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IXVENIX.Tests
{
    /// <summary>
    /// 每个作业一个测试：填好页面上的控件，在本线程上运行作业方法，检查结果文件和表格。
    /// </summary>
    public class JobTests
    {
        readonly Form1 form = UI.NewForm();

        static string Corpus()
        {
            string dir = UI.TempDir();
            // The second line of a.txt holds the four traditional characters 學習漢語. b.txt sits in
            // sub, so jobs must search subfolders and report paths relative to the corpus root,
            // such as /sub/b.txt.
            UI.Write(dir, "a.txt", "我们学习汉语。他们喜欢中国文化！\n老师说：學習漢語很快乐。\n");
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            UI.Write(Path.Combine(dir, "sub"), "b.txt", "学生认真研究语料库，一心一意。\n画蛇添足是错误的。");
            return dir;
        }

        void Set(string box, string text)
        {
            // Get<Control> works for any kind of box because Text is defined on Control.
            UI.Get<Control>(form, box).Text = text;
        }

        void Check(string box, bool value)
        {
            UI.Get<CheckBox>(form, box).Checked = value;
        }

        List<string> Run(string job)
        {
            // The job method takes no arguments and runs on the test thread, so it has finished by
            // the time Run returns the texts of the closed boxes.
            return UI.Run(() => UI.Call(form, job));
        }

        static string Read(string dir, string name)
        {
            return File.ReadAllText(Path.Combine(dir, name));
        }

        static string[] Lines(string dir, string name)
        {
            return File.ReadAllLines(Path.Combine(dir, name));
        }

        /// <summary>作业结束后，它读过的文件不再被打开着。</summary>
        static void Closed(string dir, string name)
        {
            // FileShare.None throws an IOException while any other handle to the file is open, so
            // returning normally shows the job let the file go.
            using (File.Open(Path.Combine(dir, name), FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
        }

        [Fact]
        public void HanziBaseCountsCharactersAndSortsOutTraditionalOnes()
        {
            string output = UI.TempDir(), corpus = Corpus();
            Set("textBox13", corpus);
            Set("textBox12", output);
            // Exactly one box is expected, the completion message; any error box would make this
            // list longer.
            Assert.Equal(new[] { "处理完成！" }, Run("hanziBase"));
            Closed(Path.Combine(corpus, "sub"), "b.txt");
            string report = UI.Get<string>(form, "strZYBG");
            Assert.Contains("总文档数：2。", report);
            // Hanzi: 6 + 8 + 10 in a.txt and 9 + 4 + 8 in b.txt give 45. Repeats of 们, 学, 语 and
            // the second 一 leave 41 kinds.
            Assert.Contains("其中汉字（不含部首、标点和非汉字字符）总次数：45，汉字字种数：41。", report);
            // The marks are 。 four times and ！, ：, ， once each, so there are 7 marks of 4 kinds.
            // This matches the 。 row, which shows 4 uses in 2 documents.
            Assert.Contains("标点总次数：7，标点种数：4", report);
            Assert.Contains("繁体字总次数：4，繁体字字种数：4，所有繁体字共出现文档数：1", report);
            string[] traditional = Lines(output, "统计结果_文本格式/繁体按频率降序.txt");
            // A header plus one row for each traditional character of a.txt.
            Assert.Equal(5, traditional.Length);
            // Every count is 1, and the test pins the job's tie order, which puts 語 first.
            Assert.StartsWith("語\t", traditional[1]);
            // Files with traditional characters are copied out. b.txt has none, so only a.txt
            // appears.
            Assert.True(File.Exists(Path.Combine(output, "含非规范汉字的文件/含繁体的文件/a.txt")));
            Assert.False(File.Exists(Path.Combine(output, "含非规范汉字的文件/含繁体的文件/b.txt")));
            Assert.Contains("。\t4\t2\t", Read(output, "统计结果_文本格式/标点符号按频率降序.txt"));
        }

        [Fact]
        public void AJobStartedByItsButtonChangesTheControlsOnTheFormsThread()
        {
            // 作业在自己的线程上运行，改动控件要经 Invoke 交给窗体的线程：Mono 下在工作线程上改动控件会出错退出。
            string output = UI.TempDir();
            Set("textBox13", Corpus());
            Set("textBox12", output);
            RichTextBox status = UI.Get<RichTextBox>(form, "richTextBox10");
            List<int> threads = new List<int>();
            // Records the thread of every change to the status box, so the test can show all of
            // them ran on this thread.
            status.TextChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
            DateTime end = DateTime.Now.AddSeconds(60);
            List<string> messages = UI.Run(() =>
            {
                // The click handler starts the job on its own thread and returns at once. DoEvents
                // keeps pumping messages, for the job's Invoke calls and for the timer, until the
                // report appears or 60 seconds pass.
                UI.Call(form, "button26_Click", null, EventArgs.Empty);
                while (!status.Text.StartsWith("总文档数") && DateTime.Now < end)
                    Application.DoEvents();
            });
            Assert.Equal(new[] { "处理完成！" }, messages);
            Assert.True(File.Exists(Path.Combine(output, "摘要报告.txt")));
            // More than three updates ensures the thread check covers the progress messages, not
            // only the final report.
            Assert.True(threads.Count > 3);
            Assert.All(threads, id => Assert.Equal(Thread.CurrentThread.ManagedThreadId, id));
        }

        [Fact]
        public void WordSegmentsRawTextAndCountsTaggedText()
        {
            string output = UI.TempDir();
            Set("textBox19", Corpus());
            Set("textBox18", output);
            Assert.Equal(new[] { "处理完成！" }, Run("word"));
            // The corpus segments into 24 tokens, each a different word, so the list below has a
            // header and 24 rows, 25 lines in all.
            Assert.StartsWith("总共词次：24。总共文档数：2", UI.Get<RichTextBox>(form, "richTextBox4").Text);
            string[] words = Lines(output, "不区分词性的统计.txt");
            Assert.Equal(25, words.Length);
            // 画蛇添足 occurs once in 24 tokens: 1/24 = 0.0416666666666667. It is also listed among
            // the idioms.
            Assert.Contains(words, l => l.StartsWith("画蛇添足\t0.0416666666666667\t1\t"));
            Assert.Contains("画蛇添足\t", Read(output, "成语统计结果.txt"));

            string tagged = UI.TempDir(), output2 = UI.TempDir();
            UI.Write(tagged, "t.txt", "我们/r 学习/v 汉语/n 。/w\n他们/r 学习/v 文化/n");
            Set("textBox19", tagged);
            Set("textBox18", output2);
            // With checkBox31 set, the same job takes the word/tag pairs as they stand and writes
            // the tag-aware list.
            Check("checkBox31", true);
            Assert.Equal(new[] { "处理完成！" }, Run("word"));
            string[] tags = Lines(output2, "区分词性的统计.txt");
            // 学习/v occurs 2 times and its share is 2/6. The 6 lines are a header and five word/tag
            // kinds. Both numbers fit with the 。/w token being left out.
            Assert.Contains(tags, l => l.StartsWith("学习/v\t0.333333333333333\t2\t"));
            Assert.Equal(6, tags.Length);
        }

        [Fact]
        public void WordListsAreComparedByFrequencyRankAndSharedWords()
        {
            string lists = UI.TempDir(), output = UI.TempDir();
            // Each list has a header and then word, frequency and count rows. A word's rank is its
            // row after the header, so 学习 is 1 in l1 and 2 in l2.
            UI.Write(lists, "l1.txt", "词语\t频率\t频次\n学习\t0.4\t10\n汉语\t0.32\t8\n老师\t0.2\t5\n朋友\t0.08\t2");
            UI.Write(lists, "l2.txt", "词语\t频率\t频次\n汉语\t0.43\t6\n学习\t0.29\t4\n学校\t0.21\t3\n朋友\t0.07\t1");
            Set("textBox26", Path.Combine(lists, "l1.txt"));
            Set("textBox20", Path.Combine(lists, "l2.txt"));
            Set("textBox3", output);
            UI.Run(() =>
            {
                // plc writes the frequency differences, pxb the rank ratios, and GYandDY2 the
                // shared words and the words used only in one list.
                UI.Call(form, "plc");
                UI.Call(form, "pxb");
                UI.Call(form, "GYandDY2");
            });
            string[] difference = Lines(output, "2_l2减去1_l1 频率差结果.txt");
            // Rows are sorted by difference, largest first. 学校 is missing from l1, so its l1
            // frequency counts as 0 and the row gives 0.21. 学习 gives 0.29 - 0.4 = -0.11 and lands
            // fifth, with only 老师 below it.
            Assert.Equal("学校\t0.21\t0\t0.21", difference[1]);
            Assert.Equal("学习\t0.29\t0.4\t-0.11", difference[4]);
            string[] ratio = Lines(output, "1_l1除以2_l2 频序比结果.txt");
            Assert.Contains("老师\t3\t未出现\t独用", ratio);
            // 汉语 is rank 2 in l1 and rank 1 in l2, so the ratio is 2/1 = 2. 老师 has no rank in l2
            // and is marked as used only in l1.
            Assert.Contains("汉语\t2\t1\t2", ratio);
            Assert.Equal(new[] { "词语\t2_l2的频序\t1_l1的频序\t2_l2除以1_l1的比值", "学校\t3\t未出现\t独用" }, Lines(output, "2_l2除以1_l1 频序比结果.txt").Take(2));
            // 学习, 汉语 and 朋友 are shared. l1 has 4 words, so its one unshared word, 老师, gives 1/4 =
            // 0.25.
            Assert.StartsWith("二者共用数：3。1_l1的独用数：1，独用比例：0.25。", Read(output, "二者共用_3.txt"));
            Assert.Equal("学校\t0.21\t3", Lines(output, "2_l2_独用1.txt")[0]);
            TabControl tabs = UI.Get<TabControl>(form, "tabControl4");
            // Creates the tab control's handle so that choosing a tab behaves as it does on
            // screen. Tab 2 is expected to show the dtPXB21 table, one row per word of l2.
            IntPtr handle = tabs.Handle;
            tabs.SelectedIndex = 2;
            DataTable table = (DataTable)UI.Get<DataGridView>(form, "dataGridView3").DataSource;
            Assert.Same(UI.Get<DataTable>(form, "dtPXB21"), table);
            Assert.Equal(4, table.Rows.Count);

            // A limit of 2 reads two words from each list; an unreadable one stops the run.
            Set("textBox33", "2");
            // With a limit of 2, only 学习 and 汉语 are read from l1, and 汉语 and 学习 from l2. 汉语 then
            // gives 0.43 - 0.32 = 0.11, and no box is raised.
            Assert.Empty(UI.Run(() => UI.Call(form, "plc")));
            Assert.Contains("汉语\t0.43\t0.32\t0.11", Lines(output, "2_l2减去1_l1 频率差结果.txt"));
            Set("textBox33", "二");
            // A limit that is not a number raises the message and writes nothing, so the file from
            // the run before stays as it was.
            Assert.Equal(new[] { "请正确输入数字！" }, UI.Run(() => UI.Call(form, "plc")));
            Assert.Contains("汉语\t0.43\t0.32\t0.11", Lines(output, "2_l2减去1_l1 频率差结果.txt"));

            // A repeated word keeps its first line.
            Set("textBox33", "");
            // This l1 has no header line and lists 学习 twice, first with 0.4 and then with 0.3.
            UI.Write(lists, "l1.txt", "学习\t0.4\t10\n学习\t0.3\t8\n汉语\t0.32\t8");
            Assert.Empty(UI.Run(() =>
            {
                UI.Call(form, "plc");
                UI.Call(form, "pxb");
            }));
            // 0.4 - 0.29 = 0.11 shows the first 学习 line was kept. 汉语 keeps rank 2, so the dropped
            // duplicate takes no rank.
            Assert.Contains("学习\t0.4\t0.29\t0.11", Lines(output, "1l1减去2l2 频率差结果.txt"));
            Assert.Contains("汉语\t2\t1\t2", Lines(output, "1_l1除以2_l2 频序比结果.txt"));
        }

        [Fact]
        public void SyllabusComparisonPutsItemsIntoLevels()
        {
            string lists = UI.TempDir(), output = UI.TempDir();
            // A character list with a header. 學 is not in the syllabus and must show up after the
            // out-of-syllabus heading.
            UI.Write(lists, "zi.txt", "字\t频序\n的\t1\n了\t2\n是\t3\n在\t4\n學\t5");
            Set("textBox15", lists);
            Set("textBox8", output);
            // checkBox4 and, later, checkBox18 pick which syllabus the job compares with, as the
            // two result file names show.
            Check("checkBox4", true);
            Assert.Equal(new[] { "处理完成！" }, Run("wordFBZ"));
            // The job must release each list it read, so the next folder can be used right away.
            Closed(lists, "zi.txt");
            lists = UI.TempDir();
            UI.Write(lists, "ci.txt", "的\n了\n是\n新词");
            Set("textBox15", lists);
            Check("checkBox4", false);
            Check("checkBox18", true);
            Assert.Equal(new[] { "处理完成！" }, Run("wordFBC"));
            Closed(lists, "ci.txt");
            string[] zi = Lines(output, "zi_在旧HSK汉字大纲中的分布.txt");
            Assert.Contains("数量\t1\t1\t1\t1\t0\t0\t0\t1", zi);
            Assert.Equal("學、", zi[Array.IndexOf(zi, "纲外字词如下：") + 1]);
            Assert.Contains("数量\t1\t1\t1\t0\t0\t0\t0\t1", Lines(output, "ci_在新HSK词语大纲中的分布.txt"));
        }


        [Fact]
        public void KeywordsAreWeightedByDictionaryValueAndFrequency()
        {
            string output = UI.TempDir();
            Set("textBox21", Corpus());
            Set("textBox17", output);
            Set("textBox24", "3");
            Assert.Equal(new[] { "处理完成！" }, Run("keyWords"));
            // 31 tokens, punctuation included; each keyword occurs once: weight = value * sqrt(1/31).
            DataTable table = (DataTable)UI.Get<DataGridView>(form, "dataGridView5").DataSource;
            Assert.Equal(new[] { "说", "我们", "他们" }, new[] { table.Rows[0][0], table.Rows[1][0], table.Rows[2][0] });
            // Each keyword occurs once in 31 tokens, so the weight is its dictionary value times
            // sqrt(1/31). 说 has the largest value, 2.2210, and ranks first. 他们 is third with
            // 1.5521.
            Assert.Equal(2.2210 / Math.Sqrt(31), Convert.ToDouble(table.Rows[0][1]), 12);
            Assert.Equal(1.5521 / Math.Sqrt(31), Convert.ToDouble(table.Rows[2][1]), 12);
            // One line per keyword, matching the limit of 3 in textBox24.
            Assert.Equal(3, Lines(output, "关键词聚类结果.txt").Length);
            Set("textBox24", "三");
            Assert.Equal(new[] { "请正确输入数字！" }, Run("keyWords"));
            // A limit that is not a number leaves the previous result file as it was.
            Assert.Equal(3, Lines(output, "关键词聚类结果.txt").Length);
        }

        [Fact]
        public void SentenceSearchFindsSingleWordsAndWordPairs()
        {
            string corpus = Corpus(), output = UI.TempDir();
            Set("textBox10", corpus);
            Set("textBox23", output);
            // Words are separated by |, and each word gets its own result file named after it.
            Set("textBox11", "汉语|学生");
            Assert.Equal(new[] { "处理完成！" }, Run("searchS"));
            // Each hit is the sentence with the word wrapped in {[ ]}, then a tab and the source
            // path relative to the corpus folder.
            Assert.Equal("我们学习{[汉语]}。\t【来源】/a.txt", Read(output, "汉语.txt").Trim());
            Assert.Equal("{[学生]}认真研究语料库，一心一意。\t【来源】/sub/b.txt", Read(output, "学生.txt").Trim());

            Check("checkBox11", true);
            Set("textBox14", "我们");
            Set("textBox25", "汉语");
            // textBox35 sets the distance. 我们 and 汉语 lie within 5 characters in the first sentence
            // of a.txt. The file name joins the first word, the distance, a sign and the second
            // word.
            Set("textBox35", "5");
            Assert.Equal(new[] { "处理完成！" }, Run("searchD"));
            Assert.Equal("{[我们]}学习{[汉语]}。\t【来源】/a.txt", Read(output, "我们5+汉语.txt").Trim());
            Set("textBox25", "文化");
            Set("textBox35", "2");
            // With index 1 of comboBox1, the sign becomes - and the search keeps 我们 sentences
            // without 文化 nearby. The first sentence of a.txt has no 文化 at all.
            UI.Get<ComboBox>(form, "comboBox1").SelectedIndex = 1;
            Assert.Equal(new[] { "处理完成！" }, Run("searchD"));
            Assert.Equal("{[我们]}学习汉语。\t【来源】/a.txt", Read(output, "我们2-文化.txt").Trim());
            Set("textBox35", "");
            // An empty distance is refused like any other non-number.
            Assert.Equal(new[] { "请正确输入数字！" }, Run("searchD"));
        }

        [Fact]
        public void LeftAndRightCollocatesAreCountedAroundTheMarkers()
        {
            string corpus = UI.TempDir(), output = UI.TempDir();
            // Every line marks the node word with [ ]. The last line has only spaces after the
            // marker and must add no right collocate.
            UI.Write(corpus, "学习.txt", "我们[学习]汉语。\n他们认真[学习]文化。\n老师[学习]汉语。\n我们[学习]  \n");
            // A job run before leaves its own files in the shared list.
            Set("textBox10", Corpus());
            Set("textBox23", UI.TempDir());
            Set("textBox11", "汉语");
            Run("searchS");
            Set("textBox44", corpus);
            Set("textBox43", output);
            Assert.Equal(new[] { "处理完成！" }, Run("beida"));
            string left = Read(output, "学习 左边搭配情况.txt");
            Assert.StartsWith("总词种数：1。总词语次数：1", left);
            Assert.Contains("正面：词种数1", left);
            string[] right = Lines(output, "学习 右边搭配情况.txt");
            Assert.Equal("总词种数：2。总词语次数：3", right[0]);
            // Right collocates: 汉语 2 of 3 gives 66.67 %, and 文化 1 of 3 gives 33.33 %.
            Assert.Equal("汉语\t2\t66.67 %", right[2]);
            Assert.Equal("文化\t1\t33.33 %", right[3]);
            // Only the left and right files are written, so files listed by the earlier search are
            // not processed here.
            Assert.Equal(2, Directory.GetFiles(output).Length);
        }

        [Fact]
        public void CollocationLibraryIsExtractedFilteredAndSummed()
        {
            string output = UI.TempDir(), summary = UI.TempDir();
            Set("textBox39", Corpus());
            Set("textBox37", output);
            Assert.Equal(new[] { "处理完成！" }, Run("dapei"));
            // Right collocates of each node are written one file per node. 画蛇添足 has 是 and 错误, each
            // seen once.
            string file = Path.Combine(output, "right", "i", "画蛇添足.txt");
            Assert.Equal(new[] { "右搭配词\tZ值\t互信息\t共现次数\t词性", "是\t1.77\t4.58\t1\tv", "错误\t1.77\t4.58\t1\tn" }, File.ReadAllLines(file));

            // Only lines with Z值 > 1.5 and 互信息 > 4.5 stay; the header goes.
            List<string> kept = new List<string>();
            int total = 0;
            foreach (string f in Directory.GetFiles(output, "*.txt", SearchOption.AllDirectories))
                foreach (string l in File.ReadAllLines(f))
                {
                    string[] c = l.Split('\t');
                    total++;
                    // Applies the same thresholds the job is given below, skipping header rows.
                    if (c[1] != "Z值" && double.Parse(c[1]) > 1.5 && double.Parse(c[2]) > 4.5)
                        kept.Add(l);
                }
            File.AppendAllText(file, "\r\n\r\n"); //空行
            Set("textBox7", output);
            Set("textBox1", "4.5");
            Set("textBox28", "0");
            Set("textBox2", "1.5");
            // The job first shows a warning that it will overwrite, then the completion box. The
            // helper closes both.
            Assert.Equal(new[] { "注意：点击此确定按钮前，请先备份需要处理的搭配库！本处理将覆盖原有的搭配文件！", "处理完成！" }, Run("deleteZPH"));
            // The header and the two blank lines are gone, and no line break follows the last row.
            Assert.Equal("是\t1.77\t4.58\t1\tv\r\n错误\t1.77\t4.58\t1\tn", File.ReadAllText(file));
            List<string> after = new List<string>();
            foreach (string f in Directory.GetFiles(output, "*.txt", SearchOption.AllDirectories))
                after.AddRange(File.ReadAllLines(f));
            // Every file now holds exactly the lines kept here, in the same order.
            Assert.Equal(kept, after);
            Assert.NotEmpty(kept);
            // Some lines were dropped, so the thresholds really took effect.
            Assert.True(kept.Count < total);

            Set("textBox40", output);
            Set("textBox36", summary);
            Assert.Equal(new[] { "处理完成！" }, Run("LLJ"));
            // 画蛇添足 has 2 collocate kinds and 2 occurrences, and each collocate makes up 50.00 % of
            // both.
            Assert.Contains("画蛇添足\t2\t2\t50.00\t50.00\t50.00\t50.00\t0.00\t0.00\t0.00\t0.00", Lines(summary, "各节点词的搭配词词种数、频次、词长.txt"));
            string[] polarity = Lines(summary, "各节点词的搭配词褒贬分析.txt");
            int at = Array.IndexOf(polarity, "画蛇添足\t总词种数2，总词次2。");
            // The polarity rows follow the node's heading in an order the test leaves open, so it
            // searches the next three lines. 错误 counts as negative and 是 as unknown, each 1 of 2.
            Assert.Contains("负面：词种数1，比例50.00 %；频次1，比例50.00 %", new[] { polarity[at + 1], polarity[at + 2], polarity[at + 3] });
            Assert.Contains("未知：词种数1，比例50.00 %；频次1，比例50.00 %", new[] { polarity[at + 1], polarity[at + 2], polarity[at + 3] });
        }

        [Fact]
        public void StyleFiguresAndTermShares()
        {
            string output = UI.TempDir();
            Set("textBox5", Corpus());
            Set("textBox4", output);
            Set("textBox22", "汉语，学生");
            Assert.Equal(new[] { "处理完成！" }, Run("fenge"));
            string[] lines = Lines(output, "风格计算结果.txt");
            // Same corpus as the hanziBase test: 45 Hanzi over 24 tokens, all different. 45/24 =
            // 1.875, shown as 1.88.
            Assert.Contains("总字数\t45", lines);
            Assert.Contains("总词次数\t24", lines);
            Assert.Contains("总词种数\t24", lines);
            Assert.Contains("平均词长\t1.88", lines);
            // 45 Hanzi over 5 sentences, ended by 。 four times and ！ once, gives 9.
            Assert.Contains("平均句长\t9", lines);
            // 汉语 occurs once in 24 tokens. The share is written with double's default text form of
            // 1/24.
            Assert.Contains("汉语\t1\t" + (1 / 24.0), lines);
            Assert.Equal(7, ((DataTable)UI.Get<DataGridView>(form, "dataGridView4").DataSource).Rows.Count);
        }

        [Fact]
        public void WebPagesAreListedAndTheirMarkedPartsExtracted()
        {
            string pages = UI.TempDir(), output = UI.TempDir();
            string body = "我们学习汉语，也学习中国的历史和文化。老师认真，学生努力。";
            UI.Write(pages, "p1.htm", "<html><head><title>第一页</title></head><body><div>导航 首页 新闻 体育 财经 科技 文化 教育 汽车 房产</div><p class=x>" + body + "<br>今天很快乐。</p></body></html>");
            // p2 has no marked title or body, so it is listed but not extracted.
            UI.Write(pages, "p2.htm", "<html>太短</html>");
            // filePathOpen is a private static field, so it is set on the type rather than read
            // from the form through UI.Get.
            typeof(Form1).GetField("filePathOpen", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, pages);
            UI.Run(() => UI.Call(form, "display"));
            Assert.Equal(2, UI.Get<ListView>(form, "listExplorer").Items.Count);
            // The label shows how many pages were listed.
            Assert.Equal("2", UI.Get<Label>(form, "label23").Text);
            // Another job run in between empties the shared file list.
            Set("textBox10", Corpus());
            Set("textBox23", UI.TempDir());
            Set("textBox11", "汉语");
            Run("searchS");

            Set("textBox9", pages);
            Set("textBox6", output);
            Set("txtTitle1", "<title>");
            Set("txtTitle2", "</title>");
            Set("txtText1", "<p class=x>");
            Set("txtText2", "</p>");
            Assert.Equal(new[] { "转换完成！已抽取1个网页。" }, Run("builder"));
            // The title and body are taken from between their marker pairs, and tags such as <br>
            // are removed. The title, a blank line and the body make up 1.txt.
            Assert.Equal("第一页\r\n\r\n" + body + "今天很快乐。\r\n", Read(output, "1.txt"));
            // Numbering starts at 1, and only the extracted page gets a file.
            Assert.Single(Directory.GetFiles(output));
        }

        [Fact]
        public void NewWordsAreAppendedAndTheListsStayReadable()
        {
            // Both lists lie in this test's copy of the data folder, so appending never touches
            // the files next to the tests.
            string dict = Path.Combine(Form1.strCurrentDirectory, "现汉+HSK+成语+HSC_流通度20220210.txt");
            string tags = Path.Combine(Form1.strCurrentDirectory, "语委词表带词性.txt");
            int before = File.ReadAllLines(dict).Length;
            Set("textBox32", "语料分析\tn\r\n学习|v\r\n新词|n");
            UI.Call(form, "button33_Click_1", null, EventArgs.Empty);
            // A tab and | are both accepted as separators. 学习 is left out of the echo, while the
            // two new words come back with a tab.
            Assert.Equal("语料分析\tn\r\n新词\tn", UI.Get<TextBox>(form, "textBox31").Text);
            Set("textBox32", "再来\tv");
            UI.Call(form, "button33_Click_1", null, EventArgs.Empty);
            string[] lines = File.ReadAllLines(dict);
            // Three lines were added: 语料分析, 新词 and 再来.
            Assert.Equal(before + 3, lines.Length);
            Assert.All(lines, l => Assert.True(l.IndexOf('\t') > 0, l));
            // Each new word goes to the dictionary with the value 12, and to the tagged list with
            // its tag.
            Assert.Equal("再来\t12", lines[lines.Length - 1]);
            string[] tagLines = File.ReadAllLines(tags);
            Assert.All(tagLines, l => Assert.True(l.IndexOf('\t') > 0, l));
            Assert.Equal("再来\tv", tagLines[tagLines.Length - 1]);
            // A list that ends in a line break gets a blank line from the next append.
            File.AppendAllText(dict, "\r\n");
            Set("textBox32", "又来\tv");
            UI.Call(form, "button33_Click_1", null, EventArgs.Empty);
            Set("textBox32", "还来\tv");
            UI.Call(form, "button33_Click_1", null, EventArgs.Empty);
            // 再来 sits at before + 2 and the blank line at before + 3, which puts 又来 at before + 4
            // and 还来 at before + 5.
            Assert.Equal("还来\t12", File.ReadAllLines(dict)[before + 5]);

            // The next job reads both lists again.
            string output = UI.TempDir();
            Set("textBox5", Corpus());
            Set("textBox4", output);
            // A finished fenge run shows both lists still parse after the appends.
            Assert.Equal(new[] { "处理完成！" }, Run("fenge"));
        }
    }
}
