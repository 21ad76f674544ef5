/*
 * Runs three corpus jobs for a WinForms form, plus the option handlers behind them. A keyword job
 * loads a word list and a stop-word list, segments every text file under a folder, totals word
 * frequencies and passes them to KeyWords, which writes the results. A web-page job cuts body,
 * title and other sections out of pages into numbered UTF-8 files. A search job collects the
 * sentences that contain each search term. The button handlers start these jobs on new threads
 * under a lock on the shared fileNames list, which ProcessDirectory fills and each job clears.
 * Paired checkbox and radio handlers keep their options exclusive and enable the matching input
 * boxes.
 */
using System;
using System.Windows.Forms;
using System.Security.Principal;
using System.Management;
using System.Diagnostics;
using System.Threading;
using System.Data;
using System.IO;
using System.Text;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Collections;

namespace IXVENIX
{
    /// <summary>
    /// Form1 的摘要说明。
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region 候选词统计

        /// <summary>
        /// Validates the folders and the count, then loads one of two word lists into a hashtable
        /// (chosen by checkBox30) and the stop words. It segments each file with MMSegment, merges
        /// the per-file counts into htbWF and hands everything to KeyWords.keywords, which writes
        /// the result file and fills dtCYJL for dataGridView5. All control updates go through
        /// Invoke, so it can run off the UI thread.
        /// </summary>
        void keyWords()
        {
            string strOpenDir = textBox21.Text.Trim();
            string strSaveDir = textBox17.Text.Trim() + "\\";

            // 200 is the default count when textBox24 is blank. "abc" shows a message and ends the
            // job, and "300" gives 300; the value is passed to keywords as its count argument.
            int iCount = 200;
            if (textBox24.Text.Trim() != "")
            {
                // TryParse already stores the number in iCount and accepts surrounding spaces; the
                // else branch then converts the trimmed text a second time.
                if ((!int.TryParse(textBox24.Text, out iCount)))//如果不能转换成数字
                {
                    MessageBox.Show("请正确输入数字！");
                    return;
                }
                else
                    iCount = Convert.ToInt32(textBox24.Text.Trim());
            }

            // Only absolute paths pass; relative ones are rejected.
            if (Path.IsPathRooted(strOpenDir) && Path.IsPathRooted(textBox17.Text.Trim()))
            {
                // A missing corpus folder ends the job with the message in the inner else branch.
                DirectoryInfo diOpenDir = new DirectoryInfo(strOpenDir);//创建目录信息对象

                if (diOpenDir.Exists)//如果打开目录存在
                {
                    DirectoryInfo diSaveDir = new DirectoryInfo(strSaveDir);//创建目录信息对象

                    // The save folder is created up front so that the result file can be opened in
                    // it later.
                    if (!diSaveDir.Exists)//如果保存目录不存在
                        diSaveDir.Create();//创建目录

                    this.Invoke(new InvokeHandler(() => { textBox27.Text = "正在读入词表资源，请稍候！"; }));
                    // Only one of htbDict1 and htbDict2 gets filled, matching checkBox30; each
                    // segmentation call and the keywords call pick the same one. Stop words map to
                    // 1, and only whether a key is present matters.
                    Hashtable htbDict1 = new Hashtable();
                    Hashtable htbDict2 = new Hashtable();
                    Hashtable htbStopWords = new Hashtable();
                    //读入词表
                    if (checkBox30.Checked)
                    {
                        // The progress maximum is a fixed number, and the loop below steps once
                        // per line. PerformStep never moves Value past Maximum, so a longer file
                        // just leaves the bar full.
                        this.Invoke(new InvokeHandler(() =>
                        {
                            progressBar6.Minimum = 1; //进度条最小值
                            progressBar6.Value = 1;//进度条当前值
                            progressBar6.Step = 1;//每次增加，默认为10
                            progressBar6.Maximum = 95313;//进度条最大值
                        }));


                        // The encoding returned by EncodingType.GetType is kept in the shared
                        // field code and used to open the reader.
                        code = EncodingType.GetType(strCurrentDirectory + "\\现汉+HSK+成语+HSC_流通度20220210.txt");
                        StreamReader sr1 = new StreamReader(strCurrentDirectory + "\\现汉+HSK+成语+HSC_流通度20220210.txt", code);
                        sr1.BaseStream.Seek(0, SeekOrigin.Begin);

                        while (sr1.Peek() > -1)
                        {
                            string dictWord = sr1.ReadLine();
                            // Each line is split at its first tab, e.g. "词\t12" gives key "词" and
                            // value "12". Lines with no tab, or with the tab in position 0, are
                            // skipped. For a duplicate key the first line wins.
                            int iTab = dictWord.IndexOf("\t");
                            if (iTab > 0)
                            {
                                string strTmp = dictWord.Substring(0, iTab);
                                if (!htbDict1.ContainsKey(strTmp)) htbDict1.Add(strTmp, dictWord.Substring(iTab + 1, dictWord.Length - iTab - 1));//$$
                            }
                            // One Invoke per line keeps the bar in step, at the cost of a
                            // cross-thread call for every entry.
                            this.Invoke(new InvokeHandler(() => { progressBar6.PerformStep(); }));
                        }
                        sr1.Close();
                    }
                    else
                    {
                        this.Invoke(new InvokeHandler(() =>
                        {
                            progressBar6.Minimum = 1; //进度条最小值
                            progressBar6.Value = 1;//进度条当前值
                            progressBar6.Step = 1;//每次增加，默认为10
                            progressBar6.Maximum = 469033;//进度条最大值
                        }));

                        // Same parsing as the first list, but into htbDict2, used when checkBox30
                        // is unchecked.
                        code = EncodingType.GetType(strCurrentDirectory + "\\Cibiao_100401.txt");
                        StreamReader sr1 = new StreamReader(strCurrentDirectory + "\\Cibiao_100401.txt", code);
                        sr1.BaseStream.Seek(0, SeekOrigin.Begin);
                        while (sr1.Peek() > -1)
                        {
                            string dictWord = sr1.ReadLine();
                            int iTab = dictWord.IndexOf("\t");
                            if (iTab > 0)
                            {
                                string strTmp = dictWord.Substring(0, iTab);
                                if (!htbDict2.ContainsKey(strTmp)) htbDict2.Add(strTmp, dictWord.Substring(iTab + 1, dictWord.Length - iTab - 1));
                            }
                            this.Invoke(new InvokeHandler(() => { progressBar6.PerformStep(); }));
                        }
                        sr1.Close();
                    }


                    // The progress bar is reset for the stop-word file before it is read.
                    this.Invoke(new InvokeHandler(() =>
                    {
                        progressBar6.Minimum = 1; //进度条最小值
                        progressBar6.Value = 1;//进度条当前值
                        progressBar6.Step = 1;//每次增加，默认为10
                        progressBar6.Maximum = 2249;//进度条最大值
                    }));

                    //读入禁用词
                    code = EncodingType.GetType(strCurrentDirectory + "\\wordsStop.txt");
                    StreamReader sr2 = new StreamReader(strCurrentDirectory + "\\wordsStop.txt", code);
                    sr2.BaseStream.Seek(0, SeekOrigin.Begin);
                    while (sr2.Peek() > -1)
                    {
                        string stopWord = sr2.ReadLine();
                        // Blank lines are skipped and duplicates are stored once. The line is used
                        // untrimmed, so trailing spaces become part of the stop word.
                        if (stopWord != "" && stopWord != null && !htbStopWords.ContainsKey(stopWord)) htbStopWords.Add(stopWord, 1);
                        this.Invoke(new InvokeHandler(() => { progressBar6.PerformStep(); }));
                    }
                    sr2.Close();

                    this.Invoke(new InvokeHandler(() => { textBox27.Text = "正在读入待处理的文件，时间较长，请稍候，预计需要几分钟！"; }));
                    // fileNames is cleared first because ProcessDirectory adds to it, so the count
                    // shown reflects this scan only.
                    fileNames.Clear();
                    ProcessDirectory(strOpenDir);//扫描待处理文本文件（包括子目录里面的文本文件）
                    this.Invoke(new InvokeHandler(() => { textBox27.Text = "共有" + fileNames.Count.ToString() + "个文件。"; }));

                    if (fileNames.Count > 0)
                    {
                        // htbWF maps each word to its total frequency across all files, without
                        // stop words. iWordsAll adds each file's iWords before stop-word
                        // filtering, so it can exceed the sum of htbWF's values.
                        Hashtable htbWF = new Hashtable();//总的词表
                        int iWordsAll = 0;
                        int iFilesCount = fileNames.Count;

                        this.Invoke(new InvokeHandler(() =>
                        {
                            progressBar6.Visible = true;
                            progressBar6.Minimum = 1; //进度条最小值
                            progressBar6.Value = 1;//进度条当前值
                            progressBar6.Step = 1;//每次增加，默认为10
                            progressBar6.Maximum = iFilesCount;//进度条最大值
                        }));

                        // One MMSegment is reused for every file. segment gets the chosen
                        // dictionary, the whole file text and 1, and returns a word-to-frequency
                        // table plus a word count.
                        MMSegment mmSeg = new MMSegment();
                        this.Invoke(new InvokeHandler(() => { textBox27.Text = "正在统计词语及其频次，时间较长，请稍候！"; }));
                        foreach (object o in fileNames)//处理目录列表中的文本文件
                        {
                            string filePathSegment = o.ToString();//当前操作的文件的地址
                            code = EncodingType.GetType(filePathSegment);//获取编码类型
                            // Each file gets its own detected encoding, and ReadToEnd loads the
                            // whole file into memory for segmentation.
                            StreamReader reader = new StreamReader(filePathSegment, code);//用该编码类型读入文件

                            Hashtable htbTmp = new Hashtable();
                            int iWords = 0;//当前文件词语计数
                            //分词，获取词语频次
                            if (checkBox30.Checked)
                                mmSeg.segment(htbDict1, reader.ReadToEnd(), 1, out htbTmp, out iWords);
                            else
                                mmSeg.segment(htbDict2, reader.ReadToEnd(), 1, out htbTmp, out iWords);
                            reader.Close();

                            iWordsAll = iWordsAll + iWords;//当前词语计数（累计）

                            // Example: file A yields 学习→3 and file B yields 学习→2, so htbWF ends
                            // with 学习→5. If 学习 were a stop word it would never be added.
                            foreach (DictionaryEntry d in htbTmp)//把每一个文件获取到的词语与频次记录进总的词语里面
                            {
                                string wordSeg = d.Key.ToString();
                                int iFrqZ = Convert.ToInt32(d.Value);
                                if (!htbStopWords.ContainsKey(wordSeg))//非语法功能词等词语，添加进总词表，并进行累计计数
                                {
                                    if (htbWF.ContainsKey(wordSeg))
                                        htbWF[wordSeg] = Convert.ToInt32(htbWF[wordSeg]) + iFrqZ;
                                    else
                                        htbWF.Add(wordSeg, iFrqZ);
                                }
                            }

                            this.Invoke(new InvokeHandler(() => { progressBar6.PerformStep(); }));

                        }

                        // The list is emptied once all files are counted, so the next job rescans
                        // its own folder.
                        fileNames.Clear();
                        this.Invoke(new InvokeHandler(() => { textBox27.Text = "正在进行关键词聚类，写入结果。"; }));
                        HtbSort htbs = new HtbSort();
                        SortedList htbsort = new SortedList();
                        // FileMode.Create replaces any earlier result file of the same name in the
                        // save folder, and the UTF-8 writer goes to keywords, which writes the
                        // output.
                        FileStream fs = new FileStream(strSaveDir + "\\关键词聚类结果.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter wr = new StreamWriter(fs, System.Text.Encoding.UTF8);

                        KeyWords keyWordsList = new KeyWords();
                        if (checkBox30.Checked)
                        {
                            // keywords also gets the total word count, iCount, 50 and progressBar6
                            // so it can report progress. It sets the form field dtCYJL, which is
                            // bound to the grid below.
                            keyWordsList.keywords(htbDict1, htbStopWords, htbWF, iWordsAll, iCount, 50, progressBar6, wr,out dtCYJL);
                        }
                        else
                        {
                            keyWordsList.keywords(htbDict2, htbStopWords, htbWF, iWordsAll, iCount, 50, progressBar6, wr, out dtCYJL);
                        }

                        this.Invoke(new InvokeHandler(() => { textBox27.Text = "处理完成！统计结果保存在：" + strSaveDir; }));
                        MessageBox.Show("处理完成！");
                        // Starting a folder path opens it in the shell. Any failure there is
                        // ignored so the job still finishes and fills the grid.
                        try { Process.Start(strSaveDir); } catch { }//打开统计地址

                        // Setting DataSource to null first drops the old binding before the new
                        // table is attached.
                        this.Invoke(new InvokeHandler(() =>
                        {
                            this.dataGridView5.DataSource = null;
                            this.dataGridView5.DataSource = dtCYJL;
                        }));
                    }
                    else
                    {
                        MessageBox.Show("未找到任何文件，请打开或输入语料库所在文件夹路径，并确保含有文本文件！");
                    }

                }
                else
                {
                    MessageBox.Show("请打开或输入语料库所在文件夹路径！");
                }
            }
            else
            {
                MessageBox.Show("请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！");
            }
        }

        /// <summary>
        /// checkBox30 and checkBox29 mirror each other. Checking 30 unchecks 29, and 29's handler
        /// then sets 30 to true, which it already is, so no further event fires and the chain
        /// stops.
        /// </summary>
        private void checkBox30_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox30.Checked)
                this.checkBox29.Checked = false;
            else
                this.checkBox29.Checked = true;
        }
        /// <summary>
        /// The inverse of the handler above; at rest exactly one of the two boxes is checked.
        /// </summary>
        private void checkBox29_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox29.Checked)
                this.checkBox30.Checked = false;
            else
                this.checkBox30.Checked = true;
        }

        /// <summary>
        /// builder waits for any display or search job that holds the fileNames lock. Clearing
        /// filePathOpen and filePathSave right after starting it does not affect builder, which
        /// reads textBox9 and textBox6.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            ThreadStart progThreadDele = new ThreadStart(() => { lock (fileNames) { builder(); } });
            Thread thr = new Thread(progThreadDele);
            thr.Priority = ThreadPriority.Normal;
            thr.Start();
            filePathOpen = "";
            filePathSave = "";

        }

        #endregion

        /// <summary>
        /// 主程序，网页语料抽取
        /// </summary>
        private void builder()
        {
            string strOpenDir = textBox9.Text.Trim();
            string strSaveDir = textBox6.Text.Trim() + "\\";

            if (Path.IsPathRooted(strOpenDir) && Path.IsPathRooted(textBox6.Text.Trim()))
            {
                DirectoryInfo diOpenDir = new DirectoryInfo(strOpenDir);

                if (diOpenDir.Exists)
                {
                    // strSaveDir already ends with the added backslash, so this needs at least two
                    // characters in textBox6.
                    if (strSaveDir.Length > 2)
                    {
                        // Go by the text boxes: BeginTitle1/BeginTitle2 are the title markers
                        // (txtTitle1/txtTitle2). EndTitle1/EndTitle2 are the body markers
                        // (txtText1/txtText2), and BeginTitle3/EndTitle3 are the other-section
                        // markers.
                        string BeginTitle1 = this.txtTitle1.Text.Trim();
                        string EndTitle1 = this.txtText1.Text.Trim();

                        string BeginTitle2 = this.txtTitle2.Text.Trim();
                        string EndTitle2 = this.txtText2.Text.Trim();

                        string BeginTitle3 = this.txtOther1.Text.Trim();
                        string EndTitle3 = this.txtOther2.Text.Trim();

                        // iFileText numbers the output files and is the count reported at the end;
                        // iFileTitle and iFileOther only count how many sections were extracted.
                        int iFileText = 0;
                        int iFileTitle = 0;
                        int iFileOther = 0;

                        // The progress maximum comes from listExplorer, but the loop below walks
                        // fileNames, scanned again here from the open folder because other jobs
                        // empty and refill it after display().
                        int iFilesCount = listExplorer.Items.Count;
                        this.Invoke(new InvokeHandler(() =>
                        {
                            progressBar7.Visible = true;
                            progressBar7.Minimum = 1; //进度条最小值
                            progressBar7.Value = 1;//进度条当前值
                            progressBar7.Step = 1;//每次增加，默认为10
                            progressBar7.Maximum = iFilesCount;//进度条最大值
                        }));

                        string strText = null;

                        DirectoryInfo dirSave = new DirectoryInfo(strSaveDir);

                        if (!dirSave.Exists)
                            dirSave.Create();

                        // One Extract instance serves every page and both extraction modes.
                        Extract ext = new Extract();

                        char[] seps;
                        seps = new char[] { ' ', ',', ';', '，', ' ' };
                        Hashtable htbTerms = new Hashtable();

                        // sbTemp is a form-level buffer that holds one page's output; it is
                        // emptied after each write and in the catch, so pages never mix.
                        sbTemp.EnsureCapacity(sbTemp.Capacity);

                        this.Invoke(new InvokeHandler(() => { richTextBox7.Text = "  当前保存位置为：" + dirSave.ToString() + "。  当前打开文件夹为：" + strOpenDir; }));
                        SortedList htb = new SortedList();
                        //打开文件
                        fileNames.Clear();
                        // Paths are rescanned here from strOpenDir; the loop below walks this
                        // fresh list, not listExplorer.
                        ProcessDirectory(strOpenDir);
                        this.Invoke(new InvokeHandler(() => { label24.Text = fileNames.Count.ToString(); }));
                        int iPage = 0;
                     
                        foreach (object o in fileNames)
                        {
                            
                            iPage = iPage + 1;
                            string filePathTiqu = o.ToString();//当前处理的文件

                            // radioButton5 selects code page 936 (GBK), otherwise UTF-8; unlike
                            // the other jobs, no encoding detection is done here.
                            if (radioButton5.Checked)
                            {
                                StreamReader reader = new StreamReader(filePathTiqu, System.Text.Encoding.GetEncoding(936));
                                strText = reader.ReadToEnd();
                                reader.Close();
                            }
                            else
                            {
                                StreamReader reader = new StreamReader(filePathTiqu, System.Text.Encoding.UTF8);
                                strText = reader.ReadToEnd();
                                reader.Close();
                            }

                            // Pages of 100 characters or fewer write nothing but still step the
                            // progress bar.
                            if (strText.Length > 100)//文本长度必须超过100
                            {
                                try
                                {
                                    // radioButton4 is marker mode, which uses the user's start and
                                    // end strings; otherwise the regex-only overload finds the
                                    // body by itself.
                                    if (radioButton4.Checked)
                                    {
                                        string strExtractO = "";//语料文本文件
                                        string strTmpT = "";//文本标题标签
                                        string strTmpV = "";//文本其他标签

                                        // Both body markers are required. If either is blank,
                                        // marker mode writes no files for any page.
                                        if (EndTitle1!="" && EndTitle2!="")
                                        {
                                            ext.extract(strText, EndTitle1, EndTitle2, myRegex, out strExtractO);
                                            // A file is written only when a body was found, and
                                            // the counter is bumped first, so outputs are numbered
                                            // 1.txt, 2.txt… with no gaps. Example: pages A (body),
                                            // B (none), C (body) give 1.txt and 2.txt.
                                            if (strExtractO.Length > 0)
                                            {
                                                iFileText = iFileText + 1;
                                                if (BeginTitle1 != "" && BeginTitle2 != "")
                                                {
                                                    // Output order is title, blank line, other section,
                                                    // blank line, then the body; title and other appear
                                                    // only when both of their markers are set.
                                                    ext.extract(strText, BeginTitle1, BeginTitle2, myRegex, out strTmpT);
                                                    iFileTitle = iFileTitle + 1;
                                                    sbTemp.Append(strTmpT + "\r\n\r\n");
                                                }
                                                if (BeginTitle3 != "" && EndTitle3 != "")
                                                {
                                                    ext.extract(strText, BeginTitle3, EndTitle3, myRegex, out strTmpV);
                                                    iFileOther = iFileOther + 1;
                                                    sbTemp.Append(strTmpV + "\r\n\r\n");
                                                }
                                                // Each pair of full-width spaces (a paragraph
                                                // indent) becomes a line break, so paragraphs start
                                                // on new lines.
                                                sbTemp.Append(strExtractO.Replace("　　", "\r\n") + "\r\n");
                                                // FileMode.Create overwrites same-numbered files
                                                // left from an earlier run in that folder;
                                                // FileShare.ReadWrite lets other programs open the
                                                // file while it is written.
                                                FileStream fsTiQu = new FileStream(dirSave.ToString() + "\\" + iFileText.ToString() + ".txt", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);//允许其他程序共享此文件
                                                StreamWriter wr = new StreamWriter(fsTiQu, System.Text.Encoding.UTF8);
                                                wr.Write(sbTemp.ToString());
                                                wr.Flush();
                                                wr.Close();
                                                sbTemp.Remove(0, sbTemp.Length);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        string strExtractO = "";
                                        string strTmpT = "";

                                        // Automatic mode still takes the title between txtTitle1
                                        // and txtTitle2. Those boxes are disabled in this mode,
                                        // but they keep whatever text they held.
                                        ext.extract(strText,myRegex, out strExtractO);
                                        if (strExtractO.Length > 0)
                                        {
                                            iFileText = iFileText + 1;
                                            ext.extract(strText, BeginTitle1, BeginTitle2,myRegex, out strTmpT);
                                            iFileTitle = iFileTitle + 1;
                                          
                                            sbTemp.Append(strTmpT + "\r\n\r\n");
                                            sbTemp.Append(strExtractO.Replace("　　", "\r\n") + "\r\n");
                                            FileStream fsTiQu = new FileStream(dirSave.ToString() + "\\" + iFileText.ToString() + ".txt", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);//允许其他程序共享此文件
                                            StreamWriter wr = new StreamWriter(fsTiQu, System.Text.Encoding.UTF8);
                                            wr.Write(sbTemp.ToString());
                                            wr.Flush();
                                            wr.Close();
                                            sbTemp.Remove(0, sbTemp.Length);
                                        }
                                    }
                                }
                                catch
                                {
                                    // A file that throws is skipped silently; continue also skips
                                    // the progress step below. Text already gathered for it is dropped.
                                    sbTemp.Remove(0, sbTemp.Length);
                                    continue;
                                }
                            }
                            // Steps once per page that did not throw, whether or not it produced a
                            // file.
                            this.Invoke(new InvokeHandler(() => { progressBar7.PerformStep(); }));
                        }
                        this.Invoke(new InvokeHandler(() => { richTextBox7.Text = "当前保存位置为：" + dirSave.ToString() + "。当前打开文件夹为：" + strOpenDir; }));
                        // The count reported is the number of files written, not the number of
                        // pages read.
                        string strTmp2 = "转换完成！已抽取" + iFileText.ToString() + "个网页。";
                        MessageBox.Show(strTmp2, "转换完成！！");
                        try { Process.Start(dirSave.ToString()); } catch { }//打开统计地址
                    }
                    else
                    {
                        MessageBox.Show("请先设定语料库保存信息！");
                    }
                }
                else
                {
                    MessageBox.Show("打开文件夹不存在！");
                }
            }
            else
            {
                MessageBox.Show("请先打开原始网页文件夹，并设定语料库保存信息！");
            }
        }

        private void Copy()
        {
            // Copies only when the rich text box has focus and something is selected.
            if (richTextBox7.Focused && richTextBox7.SelectionLength > 0)
            {
                richTextBox7.Copy();
            }
        }



        /// <summary>
        /// Colours each marker in richTextBox7 red at its first occurrence and lists the ones not
        /// found. Because the tests use IndexOf &gt; 0, a marker found only at position 0, or a
        /// blank marker (IndexOf gives 0), is listed as not matching. Each right marker is
        /// highlighted at its first occurrence after the end of its left marker.
        /// </summary>
        private void check()
        {
            string strTmp = "检查完毕！大文本框中红色内容即为起止标记。 ";
            if (richTextBox7.Text.IndexOf(txtText1.Text.Trim()) > 0)
            {
                richTextBox7.Select(richTextBox7.Text.IndexOf(txtText1.Text.Trim()), txtText1.Text.Trim().Length);
                richTextBox7.SelectionColor = System.Drawing.Color.Red;
            }
            else
                strTmp = strTmp + "text左不匹配  ";
            if (richTextBox7.Text.IndexOf(txtText1.Text.Trim()) > 0 && richTextBox7.Text.IndexOf(txtText2.Text.Trim(), richTextBox7.Text.IndexOf(txtText1.Text.Trim())) > 0)
            {
                richTextBox7.Select(richTextBox7.Text.IndexOf(txtText2.Text.Trim(), richTextBox7.Text.IndexOf(txtText1.Text.Trim()) + txtText1.Text.Trim().Length), txtText2.Text.Trim().Length);
                richTextBox7.SelectionColor = System.Drawing.Color.Red;
                // Select(0, 0) drops the selection so the red text stays visible and later
                // selections start clean.
                richTextBox7.Select(0, 0);
            }
            else
                strTmp = strTmp + "text右不匹配  ";
            if (richTextBox7.Text.IndexOf(txtTitle1.Text.Trim()) > 0)
            {
                richTextBox7.Select(richTextBox7.Text.IndexOf(txtTitle1.Text.Trim()), txtTitle1.Text.Trim().Length);
                richTextBox7.SelectionColor = System.Drawing.Color.Red;
                richTextBox7.Select(0, 0);
            }
            else
                strTmp = strTmp + "title左不匹配  ";
            if (richTextBox7.Text.IndexOf(txtTitle1.Text.Trim()) > 0 && richTextBox7.Text.IndexOf(txtTitle2.Text.Trim(), richTextBox7.Text.IndexOf(txtTitle1.Text.Trim())) > 0)
            {
                richTextBox7.Select(richTextBox7.Text.IndexOf(txtTitle2.Text.Trim(), richTextBox7.Text.IndexOf(txtTitle1.Text.Trim()) + txtTitle1.Text.Trim().Length), txtTitle2.Text.Trim().Length);
                richTextBox7.SelectionColor = System.Drawing.Color.Red;
                richTextBox7.Select(0, 0);
            }
            else
                strTmp = strTmp + "title右不匹配  ";
            if (richTextBox7.Text.IndexOf(txtOther1.Text.Trim()) > 0)
            {
                richTextBox7.Select(richTextBox7.Text.IndexOf(txtOther1.Text.Trim()), txtOther1.Text.Trim().Length);
                richTextBox7.SelectionColor = System.Drawing.Color.Red;
                richTextBox7.Select(0, 0);
            }
            else
                strTmp = strTmp + "其他左不匹配  ";
            if (richTextBox7.Text.IndexOf(txtOther1.Text.Trim()) > 0 && richTextBox7.Text.IndexOf(txtOther2.Text.Trim(), richTextBox7.Text.IndexOf(txtOther1.Text.Trim())) > 0)
            {
                richTextBox7.Select(richTextBox7.Text.IndexOf(txtOther2.Text.Trim(), richTextBox7.Text.IndexOf(txtOther1.Text.Trim()) + txtOther1.Text.Trim().Length), txtOther2.Text.Trim().Length);
                richTextBox7.SelectionColor = System.Drawing.Color.Red;
                richTextBox7.Select(0, 0);
            }
            else
                strTmp = strTmp + "其他右不匹配  ";
            MessageBox.Show(strTmp);
        }

        private void button30_Click(object sender, System.EventArgs e)//检查标题和正文
        {
            check();
        }

        /// <summary>
        /// open() runs on the UI thread first; display is then started on a worker thread under the
        /// fileNames lock. textBox9 receives filePathOpen as it stands once open() returns.
        /// </summary>
        private void button13_Click(object sender, System.EventArgs e)//打开文件夹
        {

            richTextBox7.Text = "正在打开文件夹中的语料，时间可能稍长，请稍候。";
            open();
            ThreadStart progThreadDele = new ThreadStart(() => { lock (fileNames) { display(); } });
            Thread thr = new Thread(progThreadDele);
            thr.Priority = ThreadPriority.Normal;
            thr.Start();
            textBox9.Text = filePathOpen;
        }

        private void button9_Click(object sender, System.EventArgs e)//保存文件夹
        {
            save();
            textBox6.Text = filePathSave;
        }

        /// <summary>
        /// Rebuilds fileNames from filePathOpen and lists every path in listExplorer, stepping
        /// progressBar7 once per file. A blank filePathOpen leaves both empty.
        /// </summary>
        private void display()
        {
            fileNames.Clear();

            this.Invoke(new InvokeHandler(() => { listExplorer.Items.Clear(); }));

            // Only an IOException from the scan is caught and reported. The count and list updates
            // below still run with whatever paths were collected.
            try
            {
                if (filePathOpen != "")
                {
                    ProcessDirectory(filePathOpen);//扫描待处理文本文件（包括子目录里面的文本文件）
                }
            }
            catch (IOException)
            {
                MessageBox.Show("请先打开文件！");
            }
            this.Invoke(new InvokeHandler(() =>
            {
                label23.Text = fileNames.Count.ToString();
                progressBar7.Visible = true;
                progressBar7.Minimum = 1; //进度条最小值
                progressBar7.Value = 1;//进度条当前值
                progressBar7.Step = 1;//每次增加，默认为10
                progressBar7.Maximum = fileNames.Count;//进度条最大值
                // BeginUpdate holds off repainting while items are added one Invoke at a time; the
                // EndUpdate after the loop is needed to show them.
                listExplorer.BeginUpdate(); //批量显示
            }));

            foreach (object o in fileNames)//处理目录中的每个文件
            {

                ListViewItem lvi = new ListViewItem();
                this.Invoke(new InvokeHandler(() => { lvi = listExplorer.Items.Add(o.ToString()); }));
                this.Invoke(new InvokeHandler(() => { progressBar7.PerformStep(); }));
            }
            this.Invoke(new InvokeHandler(() => { listExplorer.EndUpdate(); }));
        }

        #region 节点名称设置

        /// <summary>
        /// radioButton4 and radioButton3 mirror each other like the checkbox pair above. bCQ is
        /// true and the six marker boxes are enabled only in marker mode.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton4.Checked)
            {
                radioButton3.Checked = false;
                bCQ = true;

                this.txtTitle1.Enabled = true;
                this.txtTitle2.Enabled = true;
                this.txtText1.Enabled = true;
                this.txtText2.Enabled = true;
                this.txtOther1.Enabled = true;
                this.txtOther2.Enabled = true;
            }
            else
            {
                radioButton3.Checked = true;
                bCQ = false;

                this.txtTitle1.Enabled = false;
                this.txtTitle2.Enabled = false;
                this.txtText1.Enabled = false;
                this.txtText2.Enabled = false;
                this.txtOther1.Enabled = false;
                this.txtOther2.Enabled = false;
            }
        }

        /// <summary>
        /// The inverse handler sets the same state from radioButton3's side, so both end up
        /// agreeing whichever button is clicked.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton3.Checked)
            {
                radioButton4.Checked = false;
                bCQ = false;

                this.txtTitle1.Enabled = false;
                this.txtTitle2.Enabled = false;
                this.txtText1.Enabled = false;
                this.txtText2.Enabled = false;
                this.txtOther1.Enabled = false;
                this.txtOther2.Enabled = false;
            }
            else
            {
                radioButton4.Checked = true;
                bCQ = true;

                this.txtTitle1.Enabled = true;
                this.txtTitle2.Enabled = true;
                this.txtText1.Enabled = true;
                this.txtText2.Enabled = true;
                this.txtOther1.Enabled = true;
                this.txtOther2.Enabled = true;
            }
        }
        #endregion

        #region 关键词定位

        private void button25_Click(object sender, System.EventArgs e)
        {
            open();
            textBox10.Text = filePathOpen;

        }

        private void button23_Click(object sender, System.EventArgs e)
        {
            save();
            textBox23.Text = filePathSave;

        }

        /// <summary>
        /// Unlike the other pairs, unchecking one box does not check the other, so both can be off;
        /// button28 then runs searchD.
        /// </summary>
        private void checkBox9_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox9.Checked)
            {
                checkBox11.Checked = false;
                this.textBox11.Enabled = true;
                this.textBox14.Enabled = false;
                this.textBox25.Enabled = false;
                this.textBox35.Enabled = false;
                this.comboBox1.Enabled = false;

            }
        }

        /// <summary>
        /// This mode enables textBox14, textBox25, textBox35 and comboBox1 and disables the
        /// single-term box textBox11.
        /// </summary>
        private void checkBox11_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox11.Checked)
            {
                checkBox9.Checked = false;
                this.textBox14.Enabled = true;
                this.textBox11.Enabled = false;
                this.textBox25.Enabled = true;
                this.textBox35.Enabled = true;
                this.comboBox1.Enabled = true;
            }
        }

        /// <summary>
        /// checkBox9 chooses searchS; any other state runs searchD. Either one waits on the
        /// fileNames lock like the other jobs.
        /// </summary>
        private void button28_Click(object sender, System.EventArgs e)
        {
            if (checkBox9.Checked)
            {
                ThreadStart progThreadDele = new ThreadStart(() => { lock (fileNames) { searchS(); } });
                Thread thr = new Thread(progThreadDele);
                thr.Priority = ThreadPriority.Normal;
                thr.Start();
            }
            else
            {
                ThreadStart progThreadDele = new ThreadStart(() => { lock (fileNames) { searchD(); } });
                Thread thr = new Thread(progThreadDele);
                thr.Priority = ThreadPriority.Normal;
                thr.Start();
            }


        }

        /// <summary>
        /// For each term in textBox11, collects every sentence in the corpus that contains it, with
        /// the term bracketed and the source file noted. It then writes one file per term into the
        /// save folder.
        /// </summary>
        private void searchS()
        {
            string strOpenDir = textBox10.Text;
            string strSaveDir = textBox23.Text;

            if (Path.IsPathRooted(strOpenDir) && Path.IsPathRooted(strSaveDir))
            {
                DirectoryInfo dirSearch = new DirectoryInfo(strSaveDir);

                if (!dirSearch.Exists)
                    dirSearch.Create();

                // The save folder is created and the corpus scanned before the terms are checked,
                // so a blank term box still does both.
                fileNames.Clear();

                ProcessDirectory(strOpenDir);//扫描待处理文本文件（包括子目录里面的文本文件）

                this.Invoke(new InvokeHandler(() =>
                {
                    progressBar9.Visible = true;
                    progressBar9.Minimum = 1; //进度条最小值
                    progressBar9.Value = 1;//进度条当前值
                    progressBar9.Step = 1;//每次增加，默认为10
                    progressBar9.Maximum = fileNames.Count;//进度条最大值
                }));

                Hashtable htbKeyWords = new Hashtable();

                if (textBox11.Text.Trim() != "")
                {
                    // Terms are split on '|' and not trimmed. "学习|研究||学习" gives two keys, since
                    // the empty piece and the repeated 学习 are skipped.
                    string[] keysS = textBox11.Text.Trim().Split('|');

                    foreach (string keyS in keysS)
                    {
                        if (keyS != "" && !htbKeyWords.ContainsKey(keyS))
                        {
                            StringBuilder sb = new StringBuilder(500);
                            sb.EnsureCapacity(sb.Capacity);
                            htbKeyWords.Add(keyS, sb);
                        }
                    }
                    this.Invoke(new InvokeHandler(() =>
                    {
                        richTextBox1.Text = "打开的语料库为：" + strOpenDir + "。   共有" + fileNames.Count.ToString() + "个文件。";
                        richTextBox1.Text = "正在为语料库检索例句，时间可能会较长，请稍候。";
                    }));
                    foreach (object o in fileNames)//处理目录中的每个文件
                    {
                        string filePathIn = o.ToString();//当前检索的文本（路径和文件名）
                        // Every occurrence of the open-folder text is removed from the path,
                        // leaving the path relative to the corpus folder for the source note.
                        string fileName = filePathIn.Replace(strOpenDir, "");
                        code = EncodingType.GetType(filePathIn);//获取编码类型
                        StreamReader reader = new StreamReader(filePathIn, code);//用该编码类型读入文件
                        reader.BaseStream.Seek(0, SeekOrigin.Begin);

                        while (reader.Peek() > -1)//按行提取文本进行检索
                        {
                            string strLine = reader.ReadLine();
                            // A sentence is a run of characters that are not terminators, ending
                            // in one of 。？！… ? !. Matching is per line, so sentences never span
                            // lines. For "今天下雨。明天呢" only "今天下雨。" is matched, and text after the
                            // last terminator is ignored.
                            Regex oRegEx = new Regex(@"(?:[^。？！…\?!]+[。？！…\?!])");
                            MatchCollection mc = oRegEx.Matches(strLine.Trim());
                            int iLen = mc.Count;
                            for (int i = 0; i < iLen; i++)
                            {
                                string strSentence = mc[i].ToString().Trim();
                                foreach (string keyS in htbKeyWords.Keys)
                                {
                                    // Only the first hit in a sentence is marked. Terms are
                                    // checked independently, so one sentence can be added under
                                    // several terms.
                                    int iSite = strSentence.IndexOf(keyS);
                                    if (iSite > -1)
                                    {
                                        StringBuilder sbB;
                                        sbB = (StringBuilder)htbKeyWords[keyS];
                                        sbB.EnsureCapacity(sbB.Capacity);
                                        // "]}" is inserted first so that iSite still points at the
                                        // term's start. Example: "我在学习。" with 学习 at 2 gives
                                        // "我在学习]}。", then "我在{[学习]}。".
                                        string strIdOut = strSentence.Insert(iSite + keyS.Length, "]}");
                                        strIdOut = strIdOut.Insert(iSite, "{[");
                                        // Each hit becomes one line: the marked sentence, a tab,
                                        // 【来源】 and the relative file name.
                                        sbB.Append(strIdOut + "\t【来源】" + fileName + "\r\n");
                                    }
                                }
                            }
                        }
                        reader.Close();
                        this.Invoke(new InvokeHandler(() => { progressBar9.PerformStep(); }));
                    }
                    this.Invoke(new InvokeHandler(() =>
                    {
                        richTextBox1.Text = "正在将检索例句写入到文件，时间可能会较长，请稍候。";
                        progressBar9.Visible = true;
                        progressBar9.Minimum = 1; //进度条最小值
                        progressBar9.Value = 1;//进度条当前值
                        progressBar9.Step = 1;//每次增加，默认为10
                        progressBar9.Maximum = htbKeyWords.Count;//进度条最大值
                    }));

                    // Each term is written to a file named after the term; FileMode.Create
                    // replaces an earlier file of that name. A term with no hits still gets a
                    // file.
                    foreach (DictionaryEntry d in htbKeyWords)
                    {
                        string keyshow = d.Key.ToString();
                        FileStream fsSearch = new FileStream(strSaveDir + "\\" + keyshow + ".txt", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                        StreamWriter wrSearch = new StreamWriter(fsSearch, System.Text.Encoding.UTF8);
                        wrSearch.WriteLine(d.Value.ToString());
                        wrSearch.Flush();
                        wrSearch.Close();
                        this.Invoke(new InvokeHandler(() => { progressBar9.PerformStep(); }));
                    }
                    // Both tables are emptied so the next search starts with a fresh scan and
                    // fresh buffers.
                    htbKeyWords.Clear();
                    fileNames.Clear();
                    this.Invoke(new InvokeHandler(() => { richTextBox1.Text = "处理完成！统计结果保存在：" + strSaveDir; }));
                    MessageBox.Show("处理完成！");

                    try { Process.Start(strSaveDir); } catch { }//打开统计地址
                }
                else
                {
                    MessageBox.Show("请输入检索词或串！");
                }
            }
            else
            {
                MessageBox.Show("请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！");
            }
        }
        #endregion


    }
}
