/*
 * Filters and analyses a collocation library, which is a folder of tab-separated text files with
 * one file per node word; each data line holds a collocate, three numeric fields and a
 * part-of-speech tag after the fourth tab. The filter routines deleteCX and deleteZPH work the
 * same way: they fill the shared fileNames collection with ProcessDirectory, read each file with
 * the encoding that EncodingType.GetType detects into the shared code field, keep only the lines
 * that pass their tests, and overwrite the same file as UTF-8. LLJ loads positive and negative
 * word lists, builds per-node and folder-wide counts in several SortedLists, and writes one file
 * per node plus four summary files. The button handlers run deleteZPH and LLJ on background
 * threads while holding a lock on fileNames, so the two never refill that collection at the same
 * time. The remaining handlers fill path text boxes from open(), save() or a file dialog, or load
 * a custom word list into htbHSKQT.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Management;
using System.Threading;
using System.Text;
namespace IXVENIX
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs dapei on a separate normal-priority thread so the window keeps responding; the
        /// three fields are reset as soon as Start returns, while the worker may still be running.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            //必须用线程调用，避免窗口假死
            ThreadStart ts = new ThreadStart(dapei);
            Thread mythread = new Thread(ts);
            mythread.Priority = ThreadPriority.Normal;
            mythread.Start();
            filePathOpen = "";
            filePathSave = "";
            bSeged2 = false;
        }

        /// <summary>
        /// deleteZPH runs on a worker thread inside lock (fileNames), the same lock button17 takes
        /// for LLJ, because both clear and refill that shared collection.
        /// </summary>
        private void button31_Click(object sender, EventArgs e)
        {
            //必须用线程调用，避免窗口假死
            ThreadStart ts = new ThreadStart(() => { lock (fileNames) { deleteZPH(); } });
            Thread mythread = new Thread(ts);
            mythread.Priority = ThreadPriority.Normal;
            mythread.Start();
            filePathOpen = "";
            filePathSave = "";
        }

        //搭配库专用2——删除搭配库中指定词性的搭配词语
        private void deleteCX()
        {
            // Rewrites every file found under textBox7's folder in place, dropping each line whose
            // part-of-speech tag is in the comma-separated list from textBox16. Unlike deleteZPH,
            // this method reads and sets controls directly without Invoke.
            string dir = textBox7.Text.Trim(); //文件目录
            // Requires an absolute path.
            if (Path.IsPathRooted(dir))
            {
                DirectoryInfo theFolder = new DirectoryInfo(dir);
                if (theFolder.Exists)
                {
                    try
                    {
                        // The list is split on ASCII commas and each tag is trimmed, so "n, v"
                        // gives the keys n and v; a tag typed twice makes Hashtable.Add throw, and
                        // control then jumps to the catch at the end with its input-error message.
                        string[] cizus = textBox16.Text.Trim().Split(',');
                        Hashtable hstz = new Hashtable();
                        foreach (string cz in cizus) { hstz.Add(cz.Trim(), 1); }

                        // One builder is reused for every file and is emptied after each write, so
                        // no line carries over from one file to the next.
                        StringBuilder sb = new StringBuilder(5000);
                        sb.EnsureCapacity(sb.Capacity);
                        richTextBox9.Text = "正在打开搭配文件列表。\r\n";
                        // fileNames is a shared field; it is cleared so that ProcessDirectory's
                        // results replace those of any earlier run.
                        fileNames.Clear();
                        ProcessDirectory(dir);
                        richTextBox9.Text = "共有" + fileNames.Count.ToString() + "个文件。\r\n";
                        progressBar8.Visible = true;
                        progressBar8.Minimum = 1;
                        progressBar8.Value = 1;
                        progressBar8.Step = 1;
                        // The bar steps once per file, from 1 up to the file count.
                        progressBar8.Maximum = fileNames.Count;
                        // An empty folder leaves every file untouched and only shows the message
                        // below.
                        if (fileNames.Count > 0)
                        {
                            foreach (Object file in fileNames)
                            {
                                progressBar8.PerformStep();
                                string s = file.ToString();
                                int k = s.LastIndexOf("\\");
                                string t = s.Substring(k + 1, s.Length - k - 1);

                                FileStream aFile1;
                                StreamReader textReader1;
                                aFile1 = new FileStream(s, FileMode.Open, FileAccess.Read);
                                //修改读出文件时的编码格式
                                code = EncodingType.GetType(s);
                                textReader1 = new StreamReader(aFile1, code);
                                textReader1.BaseStream.Seek(0, SeekOrigin.Begin);
                                while (textReader1.Peek() > -1)
                                {
                                    string strLine = textReader1.ReadLine().Trim();
                                    // Any line containing 互信息, such as the header row, is neither
                                    // tested nor kept, so the rewritten file has no header.
                                    if (strLine.IndexOf("互信息") < 0)
                                    {
                                        //索绪尔	0.001175947	7	16.075	n

                                        //定位第一个制表符
                                        int clocahao = strLine.IndexOf("\t");
                                        // Each of the four tab searches must succeed or the line
                                        // is dropped; the first tab must also be past index 0, so
                                        // a line with an empty first field is dropped too.
                                        if (clocahao > 0)
                                        {
                                            //定位第二个制表符
                                            int c2 = strLine.IndexOf("\t", clocahao + 1);
                                            if (c2 > 0)
                                            {
                                                //定位第三个制表符
                                                int c3 = strLine.IndexOf("\t", c2 + 1);
                                                if (c3 > 0)
                                                {
                                                    //定位第四个制表符
                                                    //搭配文件中的所有小数都应用制表符间隔
                                                    int c4 = strLine.IndexOf("\t", c3 + 1);
                                                    if (c4 > 0)
                                                    {
                                                        //最后一个制表符之后是搭配词语的词性，例如，n
                                                        string ms2 = strLine.Substring(c4 + 1, strLine.Length - c4 - 1);
                                                        // Kept lines are appended with "\r\n"; dropped lines
                                                        // are simply not appended.
                                                        if (!hstz.ContainsKey(ms2))
                                                        {
                                                            sb.Append(strLine + "\r\n");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // The reader is closed before the file is reopened with
                                // FileMode.Create, which truncates it; the file's surviving
                                // content now exists only in sb.
                                textReader1.Close();

                                //保存结果
                                FileStream aFile2;
                                StreamWriter textWriter2;
                                aFile2 = new FileStream(s, FileMode.Create, FileAccess.Write);
                                textWriter2 = new StreamWriter(aFile2, System.Text.Encoding.UTF8);
                                // Trim removes the final "\r\n", so the last line has no line
                                // break; when every line is dropped, the file ends up empty.
                                textWriter2.Write(sb.ToString().Trim());
                                textWriter2.Flush();
                                textWriter2.Close();
                                sb.Remove(0, sb.Length);
                            }
                            richTextBox9.Text = "处理完成！统计结果保存在文件夹：" + dir + "\r\n";
                            MessageBox.Show("处理完成！");
                            // Opens the folder in the shell; any failure to do so is ignored.
                            try { Process.Start(dir); } catch { }
                        }
                        else
                        {
                            MessageBox.Show("请打开已结抽取好的搭配文件列表所在文件夹路径！");
                        }
                    }
                    catch
                    {
                        // Any exception ends up here, including a read or write error partway
                        // through the loop; files already rewritten before the failure stay
                        // rewritten.
                        MessageBox.Show("请检查是否有错误！例如：词类标记输入有误，没有用用英文逗号隔开。");
                    }
                }
                else
                {
                    // A rooted path that does not exist ends here; a relative path gets the same
                    // message from the outer else.
                    MessageBox.Show("请打开或输入语料库所在文件夹路径！");
                    return;
                }
            }
            else
            {
                MessageBox.Show("请打开或输入语料库所在文件夹路径！");
            }
        }

        //搭配库专用——阈值筛选搭配词语表
        private void deleteZPH()
        {
            // Threshold filter run on a worker thread from button31: each file under textBox7's
            // folder is rewritten in place as UTF-8 and keeps only the lines whose three numeric
            // fields all exceed the thresholds and whose tag is not in textBox16's list. Controls
            // are updated through Invoke because the method runs off the UI thread.
            string dir = textBox7.Text.Trim(); //文件目录
            // The message box blocks this worker thread until it is dismissed, so no file is
            // opened before then.
            MessageBox.Show("注意：点击此确定按钮前，请先备份需要处理的搭配库！本处理将覆盖原有的搭配文件！");
            // The three thresholds are parsed with the current culture; text that is not a number
            // throws here, before any file is read.
            double zpjindu = Convert.ToDouble(textBox2.Text.Trim());//大于该数值进入结果
            double hxxin = Convert.ToDouble(textBox1.Text.Trim());//大于该数值进入结果
            double gxpinshu = Convert.ToDouble(textBox28.Text.Trim());//大于该数值进入结果
            bool yn0 = true;
            if (checkBox12.Checked == false)
            {
                yn0 = false;
            }
            else
            {
                yn0 = true;
            }
            bool yn1 = true;
            if (checkBox16.Checked == false)
            {
                yn1 = false;
            }
            else
            {
                yn1 = true;
            }
            bool yn2 = true;
            if (checkBox14.Checked == false)
            {
                yn2 = false;
            }
            else
            {
                yn2 = true;
            }
            bool yn3 = true;
            if (checkBox15.Checked == false)
            {
                yn3 = false;
            }
            else
            {
                yn3 = true;
            }

            //创建搭配词哈希表，实现词性标注去除
            string[] cizu = textBox16.Text.Trim().Split(',');
            Hashtable htbcz = new Hashtable();
            foreach (string cz in cizu) { htbcz.Add(cz.Trim(), 1); }

            StringBuilder sb = new StringBuilder(5000);
            sb.EnsureCapacity(sb.Capacity);
            // Invoke runs the delegate on the UI thread and waits for it, so the status text is
            // set before the directory scan starts.
            this.Invoke(new InvokeHandler(() => { richTextBox9.Text = "正在打开搭配文件列表。\r\n"; }));
            fileNames.Clear();
            // The caller holds the lock on fileNames, so LLJ cannot clear this collection while it
            // is being read below.
            ProcessDirectory(dir);
            this.Invoke(new InvokeHandler(() =>
            {
                richTextBox9.Text = "共有" + fileNames.Count.ToString() + "个文件。\r\n";
                progressBar8.Visible = true;
                progressBar8.Minimum = 1;
                progressBar8.Value = 1;
                progressBar8.Step = 1;
                progressBar8.Maximum = fileNames.Count;
                richTextBox9.Text = "正在处理搭配文件列表。\r\n";
            }));
            if (fileNames.Count > 0)
            {
                foreach (Object file in fileNames)
                {
                    // The UI is updated once per file, and each call waits for the UI thread.
                    this.Invoke(new InvokeHandler(() => { progressBar8.PerformStep(); }));
                    string s = file.ToString();
                    int k = s.LastIndexOf("\\");
                    // The length expression drops the last four characters, which is meant for a
                    // ".txt" extension: for "C:\lib\词.txt", k points at the last backslash and t1
                    // is "词".
                    string t1 = s.Substring(k + 1, s.Length - k - 5);

                    FileStream aFile1;
                    StreamReader textReader1;
                    //修改读出文件时的编码格式
                    code = EncodingType.GetType(s);
                    // The file is opened once with ReadWrite access and shared ReadWrite, so the
                    // same stream can be read, truncated and written without being reopened.
                    aFile1 = new FileStream(s, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                    textReader1 = new StreamReader(aFile1, code);
                    textReader1.BaseStream.Seek(0, SeekOrigin.Begin);
                    while (textReader1.Peek() > -1)
                    {
                        string strLine = textReader1.ReadLine().Trim();
                        // The header row fails this test and is never appended, so the rewritten
                        // file has no header line.
                        // Blank lines and lines with fewer than five fields are skipped.
                        if (strLine.IndexOf("Z值\t互信息\t共现次数\t词性") < 0 && strLine.Split('\t').Length > 4)
                        {
                            //定位第一个制表符
                            int pp1 = strLine.IndexOf("\t");
                            // The header test above has already guaranteed at least four tabs, so
                            // pp1 through pp4 are all found.
                            string z = strLine.Substring(0, pp1);//索绪尔
                            //定位第二个制表符
                            int pp2 = strLine.IndexOf("\t", pp1 + 1);

                            //定位第三个制表符
                            int pp3 = strLine.IndexOf("\t", pp2 + 1);

                            //定位第四个制表符
                            int pp4 = strLine.IndexOf("\t", pp3 + 1);

                            // 互信息 (field 3) is compared with textBox1, 共现次数 (field 4)
                            // with textBox28 and Z值 (field 2) with textBox2. All three tests are
                            // strict, so a value equal to its threshold drops the line.
                            double hxx2 = Convert.ToDouble(strLine.Substring(pp2 + 1, pp3 - pp2 - 1));
                            double zpj2 = Convert.ToDouble(strLine.Substring(pp1 + 1, pp2 - pp1 - 1));
                            double gxpinshu2 = Convert.ToDouble(strLine.Substring(pp3 + 1, pp4 - pp3 - 1));

                            //最后一个制表符之后是搭配词语的词性
                            string hcc = strLine.Substring(pp4 + 1, strLine.Length - pp4 - 1);//v
                            //对各项数值与阈值比较，保存符合配置的结果
                            if (hxx2 > hxxin && zpj2 > zpjindu && gxpinshu2 > gxpinshu && htbcz.ContainsKey(hcc) == false)
                            {
                                sb.Append(strLine + "\r\n");
                            }
                        }
                    }

                    //保存结果
                    StreamWriter textWriter2;
                    // Reading is complete at this point; SetLength(0) empties the file and moves
                    // the position back to 0, so the writer starts at the beginning.
                    aFile1.SetLength(0);
                    textWriter2 = new StreamWriter(aFile1, System.Text.Encoding.UTF8);
                    textWriter2.Write(sb.ToString().Trim());
                    textWriter2.Flush();
                    // Closing the writer also closes aFile1, which the reader shares; the two
                    // Close calls that follow find the stream already closed.
                    textWriter2.Close();
                    textReader1.Close();
                    aFile1.Close();
                    // The builder is emptied so that the next file starts with no lines.
                    sb.Remove(0, sb.Length);
                }
                this.Invoke(new InvokeHandler(() => { richTextBox9.Text = "处理完成！统计结果保存在文件夹：" + dir + "\r\n"; }));
                // The message box is shown from the worker thread after the last file has been
                // written.
                MessageBox.Show("处理完成！");
                try { Process.Start(dir); } catch { }
            }
            else
            {
                MessageBox.Show("请打开已结抽取好的搭配文件列表所在文件夹路径！");
            }
        }

        //搭配库专用3——各节点词的搭配词词种数、搭配总频次、各搭配词词长分析、分析各节点词的搭配词的褒贬。
        //专门分析节点词搭配词的褒贬意义倾向性情况，即，分类。
        //读入搭配词词种与频次统计分析结果，输出节点词的搭配词词种、搭配总频次的统计结果。
        private void LLJ()
        {
            //打开语料库
            string dir = textBox40.Text.Trim(); //文件目录
            //保存结果文件夹路径
            string resultpath = textBox36.Text.Trim() + @"\"; //文件目录
            // Both paths must be absolute.
            if (Path.IsPathRooted(dir) && Path.IsPathRooted(textBox36.Text.Trim()))
            {
                // LLJ runs on a worker thread from button17 under the fileNames lock. It reads
                // each collocation file in textBox40's folder and writes four summary files into
                // textBox36's folder, plus one file per node word in the 各节点词按正面负面评价分类 subfolder;
                // the node word is taken from each file's name.
                DirectoryInfo theFolder = new DirectoryInfo(dir);
                if (theFolder.Exists)
                {
                    DirectoryInfo resultFolder = new DirectoryInfo(resultpath);
                    // The result folder is created when it is missing; the input folder must
                    // already exist.
                    if (resultFolder.Exists == false) { resultFolder.Create(); }

                    this.Invoke(new InvokeHandler(() =>
                    {
                        richTextBox9.Text = "正在读入资源，打开待处理搭配文件，进行预处理。\r\n";
                        //读入正面词语
                        progressBar8.Visible = true;
                        progressBar8.Minimum = 1;
                        progressBar8.Value = 1;
                        progressBar8.Step = 1;
                        // The bar uses a fixed maximum for the word list; PerformStep stops at
                        // Maximum, so a longer list only leaves the bar full.
                        progressBar8.Maximum = 10133;
                    }));
                    //正面负面词语表
                    SortedList zs = new SortedList();
                    code = EncodingType.GetType(strCurrentDirectory + "\\正面词语.txt");
                    StreamReader zzm = new StreamReader(strCurrentDirectory + "\\正面词语.txt", code);
                    zzm.BaseStream.Seek(0, SeekOrigin.Begin);
                    while (zzm.Peek() > -1)
                    {
                        string sd = zzm.ReadLine().Trim();
                        if (zs.ContainsKey(sd) == false) { zs.Add(sd, 1); }
                        // Every line read costs one blocking Invoke call to the UI thread.
                        this.Invoke(new InvokeHandler(() => { progressBar8.PerformStep(); }));
                    }
                    zzm.Close();
                    //读入负面词语
                    this.Invoke(new InvokeHandler(() =>
                    {
                        progressBar8.Visible = true;
                        progressBar8.Minimum = 1;
                        progressBar8.Value = 1;
                        progressBar8.Step = 1;
                        progressBar8.Maximum = 8838;
                    }));
                    code = EncodingType.GetType(strCurrentDirectory + "\\负面词语.txt");//先找到文件的编码方式
                    StreamReader fzm = new StreamReader(strCurrentDirectory + "\\负面词语.txt", code);
                    fzm.BaseStream.Seek(0, SeekOrigin.Begin);
                    while (fzm.Peek() > -1)
                    {
                        string sd = fzm.ReadLine().Trim();
                        // The positive list is loaded first and duplicates are skipped, so a word
                        // in both lists keeps the value 1.
                        if (zs.ContainsKey(sd) == false) { zs.Add(sd, 0); }
                        this.Invoke(new InvokeHandler(() => { progressBar8.PerformStep(); }));
                    }
                    fzm.Close();

                    /*搭配词语按语义评价倾向分类。*/
                    /*先将输出结果文件夹路径指定出来，文件夹中包括多个搭配文件。*/
                    DirectoryInfo rfolder = new DirectoryInfo(resultpath + @"\各节点词按正面负面评价分类\");
                    if (rfolder.Exists == false) { rfolder.Create(); }
                    noSort1 ns = new noSort1();
                    //计算节点词的搭配词词种数、搭配词总频次、各搭配词的词长：中文长度不分汉字的全角和数字、字母的半角
                    SortedList ht = new SortedList();//当前节点词的搭配词词性
                    // Per-node tables, cleared for every file: ht2 maps a collocate's length to
                    // the sum of its counts, and ht3 maps the length to the number of lines with
                    // that length.
                    SortedList ht2 = new SortedList();
                    SortedList ht3 = new SortedList();
                    SortedList ht4 = new SortedList();//所有节点词的搭配词词性
                    SortedList ht9 = new SortedList();//所有节点词的搭配词词种
                    SortedList htpx3 = new SortedList();//总频排序
                    SortedList htpx = new SortedList();//每排序一个节点词的搭配词後动态清空

                    /*计算每个节点词的搭配词词种数、搭配词总频次。 */
                    int was = 0;
                    int suanfa = 0;
                    int suanfa2 = 0;
                    int suanfa3 = 0;
                    HtbSort hs = new HtbSort();

                    SortedList ht5 = new SortedList();//搭配词语褒贬类别，且词种、频次
                    // hs.sort assigns htpx4 through an out parameter, so the instance created here
                    // is replaced after the first sort; the Clear calls act on whichever instance
                    // is current at that time.
                    SortedList htpx4 = new SortedList(new noSort1());//当前节点词的搭配词排序结果
                    // All four output files are created and truncated before the folder is
                    // scanned, and each writer stays open until the end of the run.
                    FileStream bFile = new FileStream(resultFolder.ToString() + "\\各节点词的搭配词词种数、频次、词长.txt", FileMode.Create, FileAccess.ReadWrite);
                    StreamWriter sWriter = new StreamWriter(bFile, System.Text.Encoding.UTF8);
                    // WriteLine adds its own line break after the embedded "\r\n", so a blank line
                    // follows the header; the eight length columns later receive percentages, not
                    // raw counts.
                    sWriter.WriteLine("节点词\t" + "词种数\t" + "频次\t1字词种\t1字词频\t2字词种\t2字词频\t3字词种\t3字词频\t4字词种\t4字词频\r\n");

                    FileStream bpFile = new FileStream(resultFolder.ToString() + "\\各节点词的搭配词褒贬分析.txt", FileMode.Create, FileAccess.ReadWrite);
                    StreamWriter bpWriter = new StreamWriter(bpFile, System.Text.Encoding.UTF8);
                    FileStream ebFile = new FileStream(resultFolder.ToString() + "\\各节点词的搭配词词性总计结果.txt", FileMode.Create, FileAccess.ReadWrite);
                    StreamWriter ebWriter = new StreamWriter(ebFile, System.Text.Encoding.UTF8);
                    //词性总计结果
                    FileStream eebFile = new FileStream(resultFolder.ToString() + "\\所有节点词的词性、词种及频率.txt", FileMode.Create, FileAccess.ReadWrite);
                    StreamWriter eebWriter = new StreamWriter(eebFile, System.Text.Encoding.UTF8); ;

                    fileNames.Clear();
                    ProcessDirectory(dir);
                    this.Invoke(new InvokeHandler(() =>
                    {
                        richTextBox9.Text = "共有" + fileNames.Count.ToString() + "个文件。\r\n";
                        richTextBox9.Text = "正在统计节点词及搭配词的语法语义情况。\r\n";
                        progressBar8.Visible = true;
                        progressBar8.Minimum = 1;
                        progressBar8.Value = 1;
                        progressBar8.Step = 1;
                        progressBar8.Maximum = fileNames.Count;
                    }));
                    // These builders gather rows for all nodes and are written once, after the
                    // last file.
                    StringBuilder sb3 = new StringBuilder(4000); //各节点词的搭配词词种数量、总频次、词长
                    sb3.EnsureCapacity(sb3.Capacity);
                    StringBuilder sb4 = new StringBuilder(4000);//词性总计结果  
                    sb4.EnsureCapacity(sb4.Capacity);
                    StringBuilder sb5 = new StringBuilder(4000);//各节点词的搭配词褒贬分析  
                    sb5.EnsureCapacity(sb5.Capacity);
                    StringBuilder sb6 = new StringBuilder(4000);
                    sb6.EnsureCapacity(sb6.Capacity);
                    if (fileNames.Count > 0)
                    {
                        foreach (Object file in fileNames)
                        {
                            this.Invoke(new InvokeHandler(() => { progressBar8.PerformStep(); }));
                            // Only the per-node state is reset here; ht4, ht9, suanfa2 and suanfa3
                            // keep growing across files.
                            htpx.Clear();
                            htpx3.Clear();
                            ht.Clear();
                            ht2.Clear();
                            ht3.Clear();
                            was = 0;
                            suanfa = 0;
                            ht5.Clear();
                            htpx4.Clear();
                            string s = file.ToString();
                            int k = s.LastIndexOfAny(new char[] { '\\', '/' });//获取最后一个路径分隔符的位置
                            int br = s.IndexOf(".", k + 1);
                            // The node word is the text between the last separator and the first
                            // dot after it: "D:\lib\学习.txt" gives 学习. Each file name therefore
                            // needs a dot after its last separator.
                            string bs = s.Substring(k + 1, br - k - 1);//当前节点词的字符串格式

                            StreamReader textReader1;
                            //修改读出文件时的编码格式
                            code = EncodingType.GetType(s);
                            textReader1 = new StreamReader(s, code);
                            textReader1.BaseStream.Seek(0, SeekOrigin.Begin);
                            while (textReader1.Peek() > -1)
                            {
                                string strLine = textReader1.ReadLine().Trim();
                                // The header row and any line containing 互信息 are skipped.
                                if (strLine.IndexOf("互信息") < 0)
                                {
                                    //索绪尔	0.001175947	7	16.075	n

                                    //定位第一个制表符
                                    int dd1 = strLine.IndexOf("\t");
                                    // A line with no tab, or with an empty first field, adds
                                    // nothing to any count.
                                    if (dd1 > 0)
                                    {
                                        //第一个字段是搭配词语，索绪尔
                                        string z = strLine.Substring(0, dd1);//索绪尔
                                        // The length is counted in UTF-16 characters, so each
                                        // Chinese character, letter or digit counts 1, and 索绪尔
                                        // gives 3.
                                        int cdcdz = z.Length; //搭配词词长

                                        //定位第二个制表符
                                        int c2 = strLine.IndexOf("\t", dd1 + 1);

                                        //定位第三个制表符
                                        int c3 = strLine.IndexOf("\t", c2 + 1);
                                        //定位第四个制表符
                                        int c4 = strLine.IndexOf("\t", c3 + 1);

                                        //最后一个制表符之后是搭配词语的词性
                                        string hcx = strLine.Substring(c4 + 1, strLine.Length - c4 - 1);//n
                                        //共现次数
                                        int cdz = Convert.ToInt32(strLine.Substring(c3 + 1, c4 - c3 - 1));//计数

                                        //褒贬类别：1正面，0负面，x未知
                                        string stbz = "x";
                                        // The polarity key is "1", "0" or "x". For 好 (positive,
                                        // count 5), 坏 (negative, 3) and 桌子 (unknown, 2), ht5 ends
                                        // as 0→3, 1→5, x→2.
                                        if (zs.ContainsKey(z)) { stbz = zs[z].ToString(); }
                                        if (ht5.ContainsKey(stbz))
                                        {
                                            ht5[stbz] = Convert.ToInt32(ht5[stbz]) + cdz;
                                        }
                                        else
                                        {
                                            ht5.Add(stbz, cdz);
                                        }
                                        //当前节点词的搭配词词种
                                        if (htpx3.ContainsKey(z) == false) { htpx3.Add(z, cdz); suanfa++; }

                                        //搭配词词性计数
                                        if (ht.ContainsKey(hcx))
                                        {
                                            ht[hcx] = Convert.ToInt32(ht[hcx]) + cdz;
                                        }
                                        else
                                        {
                                            ht.Add(hcx, cdz);
                                        }//词长词语数目统计

                                        if (ht2.ContainsKey(cdcdz))
                                        {
                                            ht2[cdcdz] = Convert.ToInt32(ht2[cdcdz]) + cdz;
                                        }
                                        else
                                        {
                                            ht2.Add(cdcdz, cdz);
                                        }

                                        if (ht3.ContainsKey(cdcdz))
                                        {
                                            // ht3 adds one per line, so a collocate that appears
                                            // twice in a file is counted twice for its length.
                                            ht3[cdcdz] = Convert.ToInt32(ht3[cdcdz]) + 1;
                                        }
                                        else
                                        {
                                            ht3.Add(cdcdz, 1);
                                        }

                                        //所有节点词的搭配词词种及频次
                                        if (ht9.ContainsKey(z)) { ht9[z] = Convert.ToInt32(ht9[z]) + cdz; } else { ht9.Add(z, cdz); suanfa3++; }

                                        if (ht4.ContainsKey(hcx))
                                        {
                                            ht4[hcx] = Convert.ToInt32(ht4[hcx]) + cdz;
                                        }
                                        else
                                        {
                                            ht4.Add(hcx, cdz);
                                        }

                                        was = was + cdz;
                                        // suanfa2 is the denominator for every folder-wide
                                        // percentage written after the loop.
                                        suanfa2 = suanfa2 + cdz;
                                    }
                                }
                            }
                            textReader1.Close();
                            //输出搭配词语按语义评价倾向分类结果
                            if (suanfa > 0)
                            {
                                StringBuilder sb = new StringBuilder(500);
                                sb.EnsureCapacity(sb.Capacity);
                                // htpx4 receives the node's collocates from htpx3, and htpx
                                // receives the polarity totals from ht5; both results are walked
                                // below.
                                hs.sort(htpx3, htpx3.Count, out htpx4); //htpx4是总频排序
                                htpx.Clear();
                                hs.sort(ht5, ht5.Count, out htpx);
                                //输出语义倾向种类
                                //保存结果
                                FileStream bFile1 = new FileStream(rfolder.ToString() + bs + ".txt", FileMode.Create, FileAccess.ReadWrite);
                                StreamWriter sWriter1 = new StreamWriter(bFile1, System.Text.Encoding.UTF8);
                                sb.Append("总词种数：" + suanfa.ToString() + "。总词语次数：" + was.ToString() + "\r\n\r\n");
                                sb5.Append(bs + "\t总词种数" + suanfa.ToString() + "，总词次" + was.ToString() + "。");
                                string pagz = "0.00\t0.00";
                                string nagz = "0.00\t0.00";
                                string wzgz = "0.00\t0.00";
                                // Each polarity category gets a heading line and then the list of
                                // its collocates. For "1" or "0", a collocate is listed when its
                                // zs value equals the key; for "x", it is listed when it is absent
                                // from zs.
                                foreach (DictionaryEntry dehspc in htpx)
                                {
                                    string s1 = ""; string fl0 = dehspc.Key.ToString(); string htspei = dehspc.Value.ToString();
                                    int scsl = 0;
                                    if (fl0 != "x")
                                    {
                                        foreach (DictionaryEntry deh in htpx4)
                                        {
                                            string k2 = deh.Key.ToString();
                                            if (zs.ContainsKey(k2) && zs[k2].ToString() == fl0)
                                            {
                                                string v2 = deh.Value.ToString();//值
                                                // {0:P} formats a ratio as a percentage in the
                                                // current culture's style: a count of 5 with was =
                                                // 20 gives 25.00%.
                                                s1 += k2 + "\t" + v2 + "\t" + string.Format("{0:P}", Convert.ToDouble(v2) / was) + "\r\n";
                                                scsl = scsl + 1;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        foreach (DictionaryEntry deh in htpx4)
                                        {
                                            string k2 = deh.Key.ToString();
                                            if (zs.ContainsKey(k2) == false)
                                            {
                                                string v2 = deh.Value.ToString();//值
                                                s1 += k2 + "\t" + v2 + "\t" + string.Format("{0:P}", Convert.ToDouble(v2) / was) + "\r\n";
                                                scsl = scsl + 1;
                                            }
                                        }
                                    }
                                    string fl = "";
                                    // scsl is the number of collocates listed for this category
                                    // and htspei is its total from ht5: with scsl = 2 of suanfa =
                                    // 8 and htspei = 5 of was = 20, both ratios read 25.00%.
                                    if (fl0 == "x") { fl = "\r\n未知"; wzgz = string.Format("{0:P}", Convert.ToDouble(scsl) / suanfa) + "\t" + string.Format("{0:P}", Convert.ToDouble(htspei) / was); }
                                    if (fl0 == "1") { fl = "\r\n正面"; pagz = string.Format("{0:P}", Convert.ToDouble(scsl) / suanfa) + "\t" + string.Format("{0:P}", Convert.ToDouble(htspei) / was); }
                                    if (fl0 == "0") { fl = "\r\n负面"; nagz = string.Format("{0:P}", Convert.ToDouble(scsl) / suanfa) + "\t" + string.Format("{0:P}", Convert.ToDouble(htspei) / was); }
                                    // ss starts with a line break and the category name; the same
                                    // text goes into the per-node file and into the polarity
                                    // summary in sb5.
                                    string ss = fl + "：词种数" + scsl.ToString() + "，比例" + string.Format("{0:P}", Convert.ToDouble(scsl) / suanfa) +
                                        "；频次" + htspei + "，比例" + string.Format("{0:P}", Convert.ToDouble(htspei) / was) + "\r\n";
                                    sb.Append(ss + "\r\n———————————————————————————————\r\n" + s1);
                                    sb5.Append(ss);
                                }
                                sb5.Append("\r\n\r\n");
                                sWriter1.Write(sb.ToString());
                                sWriter1.Flush();
                                sWriter1.Close();
                                htpx.Clear();

                                // This builder is local to the current node and is emptied once
                                // its file has been written.
                                sb.Remove(0, sb.Length);//搭配词语按语义评价倾向分类统计结束

                                //节点词的搭配词的词长统计结果暂存
                                double ht2sum1 = 0.00;
                                // Lengths that never occurred have no key, so their values stay 0.
                                if (ht3.ContainsKey(1)) { ht2sum1 = Convert.ToDouble(ht3[1]); }
                                double ht2sum2 = 0.00;
                                if (ht3.ContainsKey(2)) { ht2sum2 = Convert.ToDouble(ht3[2]); }
                                double ht2sum3 = 0.00;
                                if (ht3.ContainsKey(3)) { ht2sum3 = Convert.ToDouble(ht3[3]); }
                                double ht2sum4 = 0.00;
                                if (ht3.ContainsKey(4)) { ht2sum4 = Convert.ToDouble(ht3[4]); }
                                double ht2sum21 = 0.00;
                                if (ht2.ContainsKey(1)) { ht2sum21 = Convert.ToDouble(ht2[1]); }
                                double ht2sum22 = 0.00;
                                if (ht2.ContainsKey(2)) { ht2sum22 = Convert.ToDouble(ht2[2]); }
                                double ht2sum23 = 0.00;
                                if (ht2.ContainsKey(3)) { ht2sum23 = Convert.ToDouble(ht2[3]); }
                                double ht2sum24 = 0.00;
                                if (ht2.ContainsKey(4)) { ht2sum24 = Convert.ToDouble(ht2[4]); }
                                //保存结果，暂时只统计了1、2、3和4字搭配词的词种数量和搭配词总频次
                                //输出词种数量
                                sb3.Append(bs + "\t" + suanfa + "\t" + was + "\t" +
                                    (ht2sum1 / suanfa * 100).ToString("F2") + "\t" + (ht2sum21 / was * 100).ToString("F2") + "\t" +
                                    (ht2sum2 / suanfa * 100).ToString("F2") + "\t" + (ht2sum22 / was * 100).ToString("F2") + "\t" +
                                    (ht2sum3 / suanfa * 100).ToString("F2") + "\t" + (ht2sum23 / was * 100).ToString("F2") + "\t" +
                                    (ht2sum4 / suanfa * 100).ToString("F2") + "\t" + (ht2sum24 / was * 100).ToString("F2") + "\r\n");
                                // The row starts with the node word and then gives tag/percentage
                                // pairs: tag n with 5 of was = 8 is written as n/62.50.
                                sb4.Append(bs + "\t");

                                htpx.Clear();//当前节点词的搭配词词性排序
                                hs.sort(ht, ht.Count, out htpx);
                                foreach (DictionaryEntry de4 in htpx)
                                {
                                    string v = de4.Key.ToString();
                                    sb4.Append(v + "/" + (Convert.ToDouble(de4.Value) / was * 100).ToString("F2") + "\t");
                                }
                                sb4.Append("\r\n");
                            }
                        }
                        //褒贬分析结果保存
                        bpWriter.Write(sb5.ToString()); bpWriter.Flush(); bpWriter.Close(); sb5.Remove(0, sb5.Length);
                        this.Invoke(new InvokeHandler(() =>
                        {
                            richTextBox9.Text = "完成统计节点词及搭配词的语法语义情况。\r\n";
                            richTextBox9.Text = "正在写入节点词及搭配词的语法语义统计结果。\r\n";
                        }));
                        // These headline figures are folder-wide: suanfa3 distinct collocates and
                        // suanfa2 total count.
                        sb6.Append("所有节点词的搭配词的词种数：" + suanfa3.ToString() + "；频次：" + suanfa2.ToString() + "\r\n\r\n" +
                                   "所有节点词的搭配词的词性分组情况：\r\n\r\n");
                        htpx.Clear();//所有节点词的搭配词词性排序
                        hs.sort(ht4, ht4.Count, pBar1, out htpx);
                        foreach (DictionaryEntry de4 in htpx)
                        {
                            string k = de4.Key.ToString();
                            // Each tag's share of all counts in the folder: 30 of suanfa2 = 120 is
                            // written as 25.00.
                            string v1 = (Convert.ToDouble(de4.Value) / suanfa2 * 100).ToString("F2");
                            sb6.Append(k + "\t" + v1 + "\r\n");
                        }
                        sb6.Append("\r\n\r\n所有节点词的搭配词的词种及频率情况：\r\n\r\n");
                        htpx.Clear();//所有节点词的搭配词的词种及频率情况分组统计的结果排序
                        hs.sort(ht9, ht9.Count, pBar1, out htpx);
                        foreach (DictionaryEntry dehs1 in htpx)
                        {
                            string k = dehs1.Key.ToString();
                            string v1 = (Convert.ToDouble(dehs1.Value) / suanfa2 * 100).ToString("F2");
                            sb6.Append(k + "\t" + v1 + "\r\n");
                        }
                        // Every writer closes its own file after writing, so all four summaries
                        // are complete only once this line and the two after it have run.
                        eebWriter.Write(sb6.ToString()); eebWriter.Flush(); eebWriter.Close(); sb6.Remove(0, sb6.Length);//词性统计结果

                        ebWriter.Write(sb4.ToString()); ebWriter.Flush(); ebWriter.Close(); sb4.Remove(0, sb4.Length);//词性进一步细分结果暂存完成
                        sWriter.Write(sb3.ToString()); sWriter.Flush(); sWriter.Close(); sb3.Remove(0, sb3.Length);
                        this.Invoke(new InvokeHandler(() => { richTextBox9.Text = "处理完成！统计结果保存在文件夹：" + resultpath + "\r\n"; }));
                        MessageBox.Show("处理完成！");
                        // Opens the result folder in the shell; any failure to do so is ignored.
                        try { Process.Start(resultpath); } catch { }
                    }
                    else
                    {
                        // With no input files, the writers are closed right away: the table file
                        // keeps only its header line and the other three files stay empty.
                        sWriter.Close(); bpWriter.Close(); ebWriter.Close(); eebWriter.Close();
                        MessageBox.Show("请打开已结抽取好的搭配文件列表所在文件夹路径！");
                    }
                }
                else
                {
                    // A rooted input path that does not exist ends here; the outer else handles
                    // relative paths.
                    MessageBox.Show("请打开或输入语料库所在文件夹路径！");
                    return;
                }
            }
            else
            {
                MessageBox.Show("请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！");
            }
        }
        /// <summary>
        /// LLJ runs under the same lock as deleteZPH, so the two jobs run one after the other and
        /// never refill fileNames together.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            //必须用线程调用
            ThreadStart ts = new ThreadStart(() => { lock (fileNames) { LLJ(); } });
            Thread mythread = new Thread(ts);
            mythread.Priority = ThreadPriority.Normal;
            mythread.Start();
            filePathOpen = "";
            filePathSave = "";
        }

        private void button40_Click(object sender, EventArgs e)
        {
            // textBox39 receives whatever filePathOpen holds once open() returns; the worker
            // buttons reset that field to empty after starting their threads.
            open();
            textBox39.Text = filePathOpen;
        }

        private void button32_Click(object sender, EventArgs e)
        {
            open();
            // The chosen folder becomes the input folder of deleteZPH and deleteCX.
            textBox7.Text = filePathOpen;
        }

        private void button27_Click(object sender, EventArgs e)
        {
            // The chosen folder becomes LLJ's input folder.
            open();
            //打开语料库
            textBox40.Text = filePathOpen;
        }

        private void button38_Click(object sender, EventArgs e)
        {
            // textBox37 receives whatever filePathSave holds once save() returns.
            save();
            textBox37.Text = filePathSave;
        }

        private void button15_Click(object sender, EventArgs e)
        {
            // The chosen path becomes LLJ's result folder.
            save();
            textBox36.Text = filePathSave;
        }

        private void button34_Click(object sender, EventArgs e)
        {
        }

        private void button33_Click(object sender, EventArgs e)
        {
        }

        private void button29_Click_1(object sender, EventArgs e)
        {
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts IExplore with the site address; unlike the folder-opening calls, this call is
            // not wrapped in a try.
            Process.Start("IExplore", "http://www.corpustools.example");
        }

        private void button29_Click_2(object sender, EventArgs e)
        {
            // The help file is looked up in strCurrentDirectory; the Process.Start call is not
            // wrapped in a try.
            string helpPath = strCurrentDirectory + "\\help.chm";
            Process.Start(helpPath);
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts IExplore with the tools page address, not wrapped in a try.
            Process.Start("IExplore", "http://www.corpustools.example/corpus/tools.aspx");
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the same tools page as linkLabel2.
            Process.Start("IExplore", "http://www.corpustools.example/corpus/tools.aspx");
        }

        private void checkBox13_CheckedChanged(object sender, EventArgs e)
        {
            // Checking asks for a file every time, and cancelling the dialog unchecks the box again;
            // unchecking drops the custom list.
            if (checkBox13.Checked)
            {
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    checkBox13.Checked = false;
                    return;
                }
                // Rebuilding the path from its directory and file name gives the same path as
                // openFileDialog1.FileName.
                String fileName = Path.GetFileName(openFileDialog1.FileName);
                string fileDir = Path.GetDirectoryName(openFileDialog1.FileName);
                filePathCB = fileDir + "\\" + fileName;
                richTextBox3.AppendText("已打开自定义大纲：" + filePathCB + "\r\n");
                if (filePathCB.Length > 1)
                {
                    // The previous list is cleared first, so only the newly chosen file's entries
                    // remain.
                    htbHSKQT.Clear();
                    code = EncodingType.GetType(filePathCB);//先找到文件的编码方式
                    StreamReader acd = new StreamReader(filePathCB, code);
                    acd.BaseStream.Seek(0, SeekOrigin.Begin);
                    while (acd.Peek() > -1)
                    {
                        string strLine = acd.ReadLine();
                        int zN = strLine.IndexOf("\t");//定位第一个制表符
                        if (zN < 0)
                        {
                            continue; //空行或没有制表符的行
                        }
                        string zS = strLine.Substring(0, zN);
                        // The key is the text before the first tab and the value is the rest of
                        // the line, so "词\tA\tB" stores 词 → "A\tB"; when a key repeats, its first
                        // line wins.
                        if (htbHSKQT.ContainsKey(zS) == false) { htbHSKQT.Add(zS, strLine.Substring(zN + 1, strLine.Length - zN - 1)); }
                    }
                    // The detected encoding stays in the shared code field until another file sets
                    // it.
                    acd.Close();
                }
            }
            else { htbHSKQT.Clear(); }
        }

        private void label15_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the chosen file in filePathCB and textBox26; filePathCB is the same field
        /// checkBox13 uses, but htbHSKQT is not reloaded here.
        /// </summary>
        private void button6_Click_1(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            String fileName = Path.GetFileName(openFileDialog1.FileName);
            string fileDir = Path.GetDirectoryName(openFileDialog1.FileName);
            filePathCB = fileDir + "\\" + fileName;
            richTextBox2.AppendText("已打开词表：" + filePathCB + "\r\n");
            textBox26.Text = filePathCB;
        }

        /// <summary>
        /// Puts the chosen file path into filePathCB and textBox20, replacing any earlier value in
        /// both; cancelling the dialog leaves both unchanged.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            String fileName = Path.GetFileName(openFileDialog1.FileName);
            string fileDir = Path.GetDirectoryName(openFileDialog1.FileName);
            filePathCB = fileDir + "\\" + fileName;
            textBox20.Text = "";
            textBox20.Text = filePathCB;
        }

        private void button5_Click_1(object sender, EventArgs e)
        {
            // textBox3 receives whatever filePathSave holds once save() returns.
            save();
            textBox3.Text = filePathSave;
        }
    }
}
