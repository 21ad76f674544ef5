/*
 * Scans every text file under a corpus folder and reports how often each character occurs. One
 * method does the whole pass and sends each UI change through Invoke, so it can run off the UI
 * thread. It loads reference lists from the program folder and reads each corpus file once,
 * sorting characters into radicals, Hanzi, punctuation and others, tallying occurrences and
 * document counts and copying files that hold listed non-standard characters. It then ranks each
 * group, writes text reports, fills the form's DataTables and leaves a summary in strZYBG. The
 * static fields fileNames, sbTemp and code are shared with the rest of Form1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace IXVENIX
{
    /// <summary>
    /// Form1 的摘要说明。
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs one full pass: clears the tables, checks both paths, and loads the reference lists.
        /// It then classifies every character of every corpus file as radical, Hanzi, punctuation
        /// or other, and writes the frequency, coverage, list-comparison and summary reports as
        /// UTF-8 files and as rows in the DataTables.
        /// </summary>
        private void hanziBase()
        {
            // Control.Invoke waits until the UI thread has run the delegate, so the grid is
            // detached before any table below is cleared. When this method is already on the UI
            // thread, Invoke runs the delegate at once, so the method works from either thread.
            // Every later UI change in this method goes through the same kind of blocking call.
            this.Invoke(new InvokeHandler(() =>
            {
                // The status box is shown first because every phase below writes its progress
                // message into it, and the final summary ends up there too.
                richTextBox10.Visible = true;
                tabControl2.Visible = true;
                tabControl2.SelectedIndex = 0;
                // The grid is detached before the tables it may be showing are cleared and refilled.
                this.dataGridView1.DataSource = null;
            }));
            // Clear removes rows but keeps the columns. That is why each column below is added
            // only when missing, and why the index-based row fills stay valid on a second run.
            this.dtHZP.Clear();
            this.dtHZS.Clear();
            this.dtFTZ.Clear();
            this.dtYTZ.Clear();
            this.dtBGFZ.Clear();
            this.dtHZ.Clear();
            this.dtBD.Clear();
            this.dtBJ.Clear();
            this.dtFGL.Clear();
            this.dtDJHF.Clear();
            this.dtHSK.Clear();
            this.dtCYZ.Clear();
            // Only leading and trailing whitespace is removed. Relative or empty text fails the
            // rooted test below and ends the run with the last message box, after the tables have
            // already been emptied.
            string copusDir = textBox13.Text.Trim(); //语料库路径
            // Later paths add "\\" again, which gives a doubled separator that Windows path
            // handling accepts.
            string resultsDir = textBox12.Text.Trim() + "\\"; //检索结果路径            
            // Both paths must be absolute. The save folder is tested as typed, because resultsDir
            // with its appended backslash would count as rooted even when the box is empty.
            if (Path.IsPathRooted(copusDir) && Path.IsPathRooted(textBox12.Text.Trim()))
            {
                // Only the corpus folder is tested for existence here; the results folder is
                // created later if it is missing, including any missing parent folders.
                DirectoryInfo dirInfo = new DirectoryInfo(copusDir);
                if (dirInfo.Exists == true)
                {
                    this.Invoke(new InvokeHandler(() =>
                    {
                        richTextBox10.Text = "正在读入资源，准备统计，请稍候！";
                        pBar1.Visible = true;
                        pBar1.Minimum = 1;
                        // Every phase resets the bar the same way: Minimum, Value and Step to 1,
                        // then a new Maximum. The bar therefore starts empty for each phase, and
                        // each PerformStep moves it one unit per item processed.
                        pBar1.Value = 1;
                        pBar1.Step = 1;
                        // Only sets the bar range; a total list with a different line count is still
                        // read completely.
                        pBar1.Maximum = 3500;
                    }));
                    #region 读《现代汉语常用字表_总表.txt》的字到sortedlist中
                    // Only the keys matter here; the stored value 1 is never read. The table
                    // answers ContainsKey for each ranked Hanzi in the frequency loop and is
                    // enumerated after it to list the characters that the corpus never used.
                    SortedList shuzuCYZZ = new SortedList();
                    // Each list is opened with the encoding detected for that file. code is a
                    // field that is overwritten for every list and every corpus file.
                    code = EncodingType.GetType(strCurrentDirectory + "\\现代汉语常用字表_总表.txt");
                    // A missing list file makes the StreamReader constructor throw
                    // FileNotFoundException, and nothing in this method catches it. Every list
                    // read from strCurrentDirectory must therefore exist before a run: the two
                    // common-character lists, the non-standard list and, on the first run, both
                    // grading lists.
                    StreamReader srClauseSectForCYZZ = new StreamReader(strCurrentDirectory + "\\现代汉语常用字表_总表.txt", code);
                    // A newly opened reader's stream is already at position 0, so this seek leaves
                    // the starting point unchanged. The same call appears before each read in this
                    // method.
                    srClauseSectForCYZZ.BaseStream.Seek(0, SeekOrigin.Begin);
                    // Peek returns -1 only at end of stream, so the loop reads one line per pass,
                    // including a last line without a newline. A file that ends in a newline
                    // yields no extra empty line, because Peek is already -1 after the last
                    // ReadLine.
                    while (srClauseSectForCYZZ.Peek() > -1)
                    {
                        string strCYZFuncProcessLine = srClauseSectForCYZZ.ReadLine(); //批量处理                        
                        // The whole line is the key, so each line must hold one character with no
                        // trailing spaces to match the single characters looked up later. A
                        // repeated line makes SortedList.Add throw ArgumentException, and an empty
                        // line adds the key "".
                        shuzuCYZZ.Add(strCYZFuncProcessLine, 1);
                        // One blocking Invoke per line advances the bar, so loading a list waits
                        // on the UI thread once per character.
                        this.Invoke(new InvokeHandler(() => { pBar1.PerformStep(); }));
                    }
                    srClauseSectForCYZZ.Close();
                    #endregion
                    this.Invoke(new InvokeHandler(() =>
                    {
                        pBar1.Minimum = 1;
                        pBar1.Value = 1;
                        pBar1.Step = 1;
                        pBar1.Maximum = 2500;
                    }));
                    #region 读《现代汉语常用字表_一级.txt》的字到sortedlist中
                    // The first-level list follows the same rules as the total list: one character
                    // per line, with no repeated or padded lines, since the whole line is the key.
                    // It feeds the second comparison in the list report and the second pair of
                    // rows in dtCYZ.
                    SortedList shuzuCYZYJ = new SortedList();
                    code = EncodingType.GetType(strCurrentDirectory + "\\现代汉语常用字表_一级.txt");
                    StreamReader srClauseSectForCYZYJ = new StreamReader(strCurrentDirectory + "\\现代汉语常用字表_一级.txt", code);
                    srClauseSectForCYZYJ.BaseStream.Seek(0, SeekOrigin.Begin);
                    while (srClauseSectForCYZYJ.Peek() > -1)
                    {
                        string strCYZFuncProcessLine = srClauseSectForCYZYJ.ReadLine(); //批量处理                        
                        shuzuCYZYJ.Add(strCYZFuncProcessLine, 1);
                        this.Invoke(new InvokeHandler(() => { pBar1.PerformStep(); }));
                    }
                    srClauseSectForCYZYJ.Close();
                    #endregion
                    #region 创建目录和结果文件
                    // FileStream with FileMode.Create does not create folders, so every folder
                    // must exist before the files below are opened. DirectoryInfo.Create also
                    // creates missing parents, so 含非规范汉字的文件 is built along with its first
                    // subfolder.
                    DirectoryInfo dyResultsDirInfo = new DirectoryInfo(resultsDir);
                    if (dyResultsDirInfo.Exists == false)
                        dyResultsDirInfo.Create(); //测试检索结果目录是否存在，如果不存在则新建一个
                    // All nine category folders are created on every run, whether or not any
                    // character of that category occurs. Empty folders are therefore normal
                    // output, and they stay in place when a rerun finds no such characters.
                    DirectoryInfo BSDirInfo = new DirectoryInfo(resultsDir + "\\含非规范汉字的文件\\含部首的文件\\");
                    if (BSDirInfo.Exists == false)
                        BSDirInfo.Create();         //测试统计结果之二是否存在，如果不存在则新建一个
                    // This folder name is repeated literally where variant-character files are
                    // written, so both must change together.
                    DirectoryInfo YTZDirInfo = new DirectoryInfo(resultsDir + "\\含非规范汉字的文件\\含异体字的文件的文件\\");
                    if (YTZDirInfo.Exists == false)
                        YTZDirInfo.Create();         //测试统计结果之二是否存在，如果不存在则新建一个
                    DirectoryInfo JFZDirInfo = new DirectoryInfo(resultsDir + "\\含非规范汉字的文件\\含不规范简化字的文件\\");
                    if (JFZDirInfo.Exists == false)
                        JFZDirInfo.Create();         //测试统计结果之二是否存在，如果不存在则新建一个                    
                    DirectoryInfo YSXDirInfo = new DirectoryInfo(resultsDir + "\\含非规范汉字的文件\\含旧印刷字形的文件\\");
                    if (YSXDirInfo.Exists == false)
                        YSXDirInfo.Create();         //测试统计结果之二是否存在，如果不存在则新建一个
                    DirectoryInfo FYZDirInfo = new DirectoryInfo(resultsDir + "\\含非规范汉字的文件\\含方言字的文件\\");
                    if (FYZDirInfo.Exists == false)
                        FYZDirInfo.Create();         //测试统计结果之二是否存在，如果不存在则新建一个
                    DirectoryInfo FTZDirInfo = new DirectoryInfo(resultsDir + "\\含非规范汉字的文件\\含繁体的文件\\");
                    if (FTZDirInfo.Exists == false)
                        FTZDirInfo.Create();         //测试统计结果之二是否存在，如果不存在则新建一个
                    DirectoryInfo RBHZDirInfo = new DirectoryInfo(resultsDir + "\\含非规范汉字的文件\\含日本汉字的文件\\");
                    if (RBHZDirInfo.Exists == false)
                        RBHZDirInfo.Create();         //测试统计结果之二是否存在，如果不存在则新建一个
                    DirectoryInfo JLYZDirInfo = new DirectoryInfo(resultsDir + "\\含非规范汉字的文件\\含旧计量用字的文件\\");
                    if (JLYZDirInfo.Exists == false)
                        JLYZDirInfo.Create();         //测试统计结果之二是否存在，如果不存在则新建一个
                    DirectoryInfo HGHZDirInfo = new DirectoryInfo(resultsDir + "\\含非规范汉字的文件\\含韩国汉字的文件\\");
                    if (HGHZDirInfo.Exists == false)
                        HGHZDirInfo.Create();         //测试统计结果之二是否存在，如果不存在则新建一个

                    // Must exist before the report writers below open their files in it. The
                    // folders created above only receive copies of corpus files, never reports.
                    DirectoryInfo WBDirInfo = new DirectoryInfo(resultsDir + "\\统计结果_文本格式\\");
                    if (WBDirInfo.Exists == false)
                        WBDirInfo.Create();         //测试统计结果之二是否存在，如果不存在则新建一个

                    // FileMode.Create truncates results from an earlier run. Encoding.UTF8 writes
                    // a byte order mark at the start of each file.
                    FileStream fsHZSYLJXFileStream = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "汉字按频率降序.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter swHZSYLJXStreamWriter = new StreamWriter(fsHZSYLJXFileStream, Encoding.UTF8);
                    // This report is filled only after the second sort, which ranks the same Hanzi
                    // by usage rate instead of by count. Its writer is flushed and closed right
                    // after that loop.
                    FileStream fsHZSYCLJXFileStream = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "汉字按使用率降序.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter swHZSYCLJXStreamWriter = new StreamWriter(fsHZSYCLJXFileStream, Encoding.UTF8);
                    // Receives the characters that reach the last branch of the scan: not
                    // radicals, outside the Hanzi range and not punctuation. Tabs are left out, so
                    // each line's share is taken among those characters only.
                    FileStream fsNHZFileStream = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "非汉字（不含标点部首）.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter swNHZStreamWriter = new StreamWriter(fsNHZFileStream, Encoding.UTF8);
                    // Radical rows are written with one WriteLine per entry inside the radical
                    // loop; they are not gathered in sbTemp first as the punctuation rows are.
                    FileStream fsBSFileStream = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "部首按频率降序.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter swBSStreamWriter = new StreamWriter(fsBSFileStream, Encoding.UTF8);
                    // The punctuation rows are gathered in sbTemp during their loop and written in
                    // one call afterwards.
                    FileStream fsBDFileStream = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "标点符号按频率降序.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter swBDStreamWriter = new StreamWriter(fsBDFileStream, Encoding.UTF8);

                    // The header is written now, but the rows follow only during the Hanzi ranking
                    // loop, in rank order, whenever the ranked character is in htbFTZ. A corpus
                    // with no traditional characters leaves a file with just this header.
                    FileStream fsFTZFileStream = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "繁体按频率降序.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter swFTZStreamWriter = new StreamWriter(fsFTZFileStream, Encoding.UTF8);
                    // The header columns follow the order of the values written for each
                    // traditional character in the frequency loop.
                    swFTZStreamWriter.WriteLine("繁体字\t总字表中的位序\t频次\t文档数\t总字表中的频率\t总字表中此时的累加频率\t在繁体字中的频率（%）");
                    // Rows are filled by index, so the columns must keep this order.
                    if (dtFTZ.Columns.Contains("繁体字") == false)
                        dtFTZ.Columns.Add(new DataColumn("繁体字", typeof(String)));
                    if (dtFTZ.Columns.Contains("总字表中的位序") == false)
                        dtFTZ.Columns.Add(new DataColumn("总字表中的位序", typeof(Int32)));
                    if (dtFTZ.Columns.Contains("频次") == false)
                        dtFTZ.Columns.Add(new DataColumn("频次", typeof(Int32)));
                    if (dtFTZ.Columns.Contains("文档数") == false)
                        dtFTZ.Columns.Add(new DataColumn("文档数", typeof(Int32)));
                    if (dtFTZ.Columns.Contains("总字表中的频率") == false)
                        dtFTZ.Columns.Add(new DataColumn("总字表中的频率", typeof(double)));
                    if (dtFTZ.Columns.Contains("总字表中此时的累加频率") == false)
                        dtFTZ.Columns.Add(new DataColumn("总字表中此时的累加频率", typeof(double)));
                    if (dtFTZ.Columns.Contains("在繁体字中的频率（%）") == false)
                        dtFTZ.Columns.Add(new DataColumn("在繁体字中的频率（%）", typeof(double)));
                    // Variant characters get their own DataTable with the same layout as dtFTZ, so
                    // the index-based fills in the ranking loop use the same positions for both
                    // tables.
                    FileStream fsYTZFileStream = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "异体字按频率降序.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter swYTZStreamWriter = new StreamWriter(fsYTZFileStream, Encoding.UTF8);
                    swYTZStreamWriter.WriteLine("异体字\t总字表中的位序\t频次\t文档数\t总字表中的频率\t总字表中此时的累加频率\t在异体字中的频率（%）");
                    if (dtYTZ.Columns.Contains("异体字") == false)
                        dtYTZ.Columns.Add(new DataColumn("异体字", typeof(String)));
                    if (dtYTZ.Columns.Contains("总字表中的位序") == false)
                        dtYTZ.Columns.Add(new DataColumn("总字表中的位序", typeof(Int32)));
                    if (dtYTZ.Columns.Contains("频次") == false)
                        dtYTZ.Columns.Add(new DataColumn("频次", typeof(Int32)));
                    if (dtYTZ.Columns.Contains("文档数") == false)
                        dtYTZ.Columns.Add(new DataColumn("文档数", typeof(Int32)));
                    if (dtYTZ.Columns.Contains("总字表中的频率") == false)
                        dtYTZ.Columns.Add(new DataColumn("总字表中的频率", typeof(double)));
                    if (dtYTZ.Columns.Contains("总字表中此时的累加频率") == false)
                        dtYTZ.Columns.Add(new DataColumn("总字表中此时的累加频率", typeof(double)));
                    if (dtYTZ.Columns.Contains("在异体字中的频率（%）") == false)
                        dtYTZ.Columns.Add(new DataColumn("在异体字中的频率（%）", typeof(double)));
                    FileStream fsBGJHZFileStream = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "不规范简化字按频率降序.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter swBGJHZStreamWriter = new StreamWriter(fsBGJHZFileStream, Encoding.UTF8);
                    // These categories have no DataTable of their own; their rows go into dtBGFZ.
                    swBGJHZStreamWriter.WriteLine("不规范简化字\t总字表中的位序\t频次\t文档数\t总字表中的频率\t总字表中此时的累加频率\t在不规范简化字中的频率（%）");
                    // The five files from here through 韩国汉字 share the seven-column header layout.
                    // Their rows go to these text files and, with a category label in front, into
                    // dtBGFZ.
                    FileStream fsYSXZXFileStream = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "旧印刷字形按频率降序.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter swYSXZXStreamWriter = new StreamWriter(fsYSXZXFileStream, Encoding.UTF8);
                    swYSXZXStreamWriter.WriteLine("旧印刷字形\t总字表中的位序\t频次\t文档数\t总字表中的频率\t总字表中此时的累加频率\t在旧印刷字形中的频率（%）");
                    FileStream fsFYZFileStream = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "方言字按频率降序.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter swFYZStreamWriter = new StreamWriter(fsFYZFileStream, Encoding.UTF8);
                    swFYZStreamWriter.WriteLine("方言字\t总字表中的位序\t频次\t文档数\t总字表中的频率\t总字表中此时的累加频率\t在方言字中的频率（%）");
                    FileStream fsRBHZFileStream = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "日本汉字按频率降序.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter swRBHZStreamWriter = new StreamWriter(fsRBHZFileStream, Encoding.UTF8);
                    swRBHZStreamWriter.WriteLine("日本汉字\t总字表中的位序\t频次\t文档数\t总字表中的频率\t总字表中此时的累加频率\t在日本汉字中的频率（%）");
                    FileStream fsJLYZFileStream = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "旧计量用字按频率降序.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter swJLYZStreamWriter = new StreamWriter(fsJLYZFileStream, Encoding.UTF8);
                    swJLYZStreamWriter.WriteLine("旧计量用字\t总字表中的位序\t频次\t文档数\t总字表中的频率\t总字表中此时的累加频率\t在旧计量用字中的频率（%）");
                    FileStream fsHGHZFileStream = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "韩国汉字按频率降序.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter swHGHZStreamWriter = new StreamWriter(fsHGHZFileStream, Encoding.UTF8);
                    swHGHZStreamWriter.WriteLine("韩国汉字\t总字表中的位序\t频次\t文档数\t总字表中的频率\t总字表中此时的累加频率\t在韩国汉字中的频率（%）");
                    // Column 0 holds the category name; the remaining columns match dtFTZ shifted
                    // by one.
                    if (dtBGFZ.Columns.Contains("不规范字类型") == false)
                        dtBGFZ.Columns.Add(new DataColumn("不规范字类型", typeof(String)));
                    if (dtBGFZ.Columns.Contains("不规范汉字") == false)
                        dtBGFZ.Columns.Add(new DataColumn("不规范汉字", typeof(String)));
                    if (dtBGFZ.Columns.Contains("总字表中的位序") == false)
                        dtBGFZ.Columns.Add(new DataColumn("总字表中的位序", typeof(Int32)));
                    if (dtBGFZ.Columns.Contains("频次") == false)
                        dtBGFZ.Columns.Add(new DataColumn("频次", typeof(Int32)));
                    if (dtBGFZ.Columns.Contains("文档数") == false)
                        dtBGFZ.Columns.Add(new DataColumn("文档数", typeof(Int32)));
                    if (dtBGFZ.Columns.Contains("总字表中的频率") == false)
                        dtBGFZ.Columns.Add(new DataColumn("总字表中的频率", typeof(double)));
                    if (dtBGFZ.Columns.Contains("总字表中此时的累加频率") == false)
                        dtBGFZ.Columns.Add(new DataColumn("总字表中此时的累加频率", typeof(double)));
                    if (dtBGFZ.Columns.Contains("在此类不规范字中的频率（%）") == false)
                        dtBGFZ.Columns.Add(new DataColumn("在此类不规范字中的频率（%）", typeof(double)));

                    // The summary report goes to the top of the results folder, not into the
                    // text-results subfolder.
                    FileStream fsZYBGWBFileStream = new FileStream(resultsDir + "\\" + "摘要报告.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter swZYBGWBStreamWriter = new StreamWriter(fsZYBGWBFileStream, Encoding.UTF8); //文件内容以txt方式存储
                    #endregion

                    // The nine category tables map a character to its code text. Later code only
                    // calls ContainsKey on them, so the stored value is never read.
                    Hashtable htbYSXZX = new Hashtable();
                    Hashtable htbFYZ = new Hashtable();
                    Hashtable htbFTZ = new Hashtable();
                    Hashtable htbBGJHZ = new Hashtable();
                    Hashtable htbJLYZ = new Hashtable();
                    Hashtable htbRBHZ = new Hashtable();
                    Hashtable htbHGHZ = new Hashtable();
                    Hashtable htbYTZ = new Hashtable();
                    // htbBSZ holds the code 9 entries. It decides the radical branch of the scan
                    // rather than marking a non-standard category, and it feeds only the radical
                    // report and the radical document count.
                    Hashtable htbBSZ = new Hashtable();
                    #region 读入《所有非简化字.txt》的字到Hashtable中
                    this.Invoke(new InvokeHandler(() =>
                    {
                        pBar1.Minimum = 1;
                        pBar1.Value = 1;
                        pBar1.Step = 1;
                        // PerformStep stops at Maximum, so a longer list file just leaves the bar
                        // full.
                        pBar1.Maximum = 2377; //《所有非简化字.txt》总字数=2377
                    }));
                    code = EncodingType.GetType(strCurrentDirectory + "\\所有非简化字.txt");
                    StreamReader srRZTCHZ = new StreamReader(strCurrentDirectory + "\\所有非简化字.txt", code);
                    srRZTCHZ.BaseStream.Seek(0, SeekOrigin.Begin);
                    while (srRZTCHZ.Peek() > -1)
                    {
                        string strProcessLine = srRZTCHZ.ReadLine(); //批量处理
                        // Each line must be "character<TAB>code". A line without a tab makes
                        // IndexOf return -1, and Substring(0, -1) then throws
                        // ArgumentOutOfRangeException. Codes other than exactly "1" to "9",
                        // including codes with trailing spaces, match no table and are dropped.
                        // The same character twice under one code makes Hashtable.Add throw. Under
                        // two different codes it enters two tables and is counted in both.
                        int intCFT1 = strProcessLine.IndexOf("\t");
                        // Example: the line "X\t3" gives intCFT1 = 1, strCFT1 = "X" and strCFT2 =
                        // "3", so X goes into htbFTZ and counts as a traditional character
                        // wherever it occurs in the corpus.
                        string strCFT1 = strProcessLine.Substring(0, intCFT1);
                        // The length argument takes everything after the first tab. A line with a
                        // second tab, such as "X\t3\tnote", keeps "3\tnote" as its code and so
                        // matches none of the nine tables.
                        string strCFT2 = strProcessLine.Substring(intCFT1 + 1, strProcessLine.Length - intCFT1 - 1);
                        if (strCFT2 == "1")
                            htbYSXZX.Add(strCFT1, strCFT2);
                        if (strCFT2 == "2")
                            htbHGHZ.Add(strCFT1, strCFT2);
                        if (strCFT2 == "3")
                            htbFTZ.Add(strCFT1, strCFT2);
                        if (strCFT2 == "4")
                            htbBGJHZ.Add(strCFT1, strCFT2);
                        if (strCFT2 == "5")
                            htbFYZ.Add(strCFT1, strCFT2);
                        if (strCFT2 == "6")
                            htbJLYZ.Add(strCFT1, strCFT2);
                        if (strCFT2 == "7")
                            htbYTZ.Add(strCFT1, strCFT2);
                        if (strCFT2 == "8")
                            htbRBHZ.Add(strCFT1, strCFT2);
                        if (strCFT2 == "9")
                            htbBSZ.Add(strCFT1, strCFT2);
                        this.Invoke(new InvokeHandler(() => { pBar1.PerformStep(); }));
                    }
                    srRZTCHZ.Close();
                    #endregion
                    #region 初始化要用的资源代码
                    // Four per-character count tables, one for each class. Each scanned code unit
                    // adds to at most one of them, chosen by the if/else chain in the scan; tabs
                    // add to none. SortedList keys keep each table free of duplicates, so each
                    // becomes one report row per distinct character.
                    SortedList sortTotalBDF = new SortedList(); //标点符号
                    SortedList sortTotalBSF = new SortedList(); //部首
                    SortedList sortTotalFBSF = new SortedList(); //非部首非标点非汉字
                    SortedList sortTotalHZF = new SortedList(); //汉字
                    // Counts files, not occurrences. Its values fill every 文本数 and 文档数 column in
                    // the reports and tables, and each Hanzi's value divided by the file count
                    // gives its document frequency.
                    Hashtable htbWenBenShu = new Hashtable(); //每个字符出现的文档数
                    Hashtable htbBenWenDang = new Hashtable(); //当前文档中已出现的字符
                    // These int counters use unchecked arithmetic, so past int.MaxValue they wrap
                    // to negative values.
                    int intZFSL = 0; //总字符数
                    int intHZZS = 0; //总汉字数
                    // Counts files that hold at least one radical; it rises once per file through
                    // the bl_bsz flag.
                    int intBSWBS = 0; //含部首的文档数
                    int intBDF = 0; //标点总频次
                    int intBSF = 0; //部首总频次
                    int intFBSF = 0; //非汉字总频次（不含标点部首）
                    // Each category keeps an occurrence total, ending in Z, and a document total,
                    // ending in WBS. The occurrence total rises on every match. The document total
                    // rises once per file, on the first match, in the same step that writes the
                    // marked copy.
                    int intFTZZ = 0;  //繁体字总频次
                    int intFTZWBS = 0;
                    int intYTZZ = 0;  //异体字总频次
                    int intYTZWBS = 0;
                    int intFYZZ = 0;  //方言字总频次
                    int intFYZWBS = 0;
                    int intBGJHZZ = 0;  //不规范简化字总频次
                    int intBGJHZWBS = 0;
                    int intRBHZZ = 0;  //日本汉字总频次
                    int intRBHZWBS = 0;
                    int intHGHZZ = 0;  //韩国汉字总频次
                    int intHGHZWBS = 0;
                    int intJLYZZ = 0;  //旧计量用字总频次
                    int intJLYZWBS = 0;
                    int intYSXZXZ = 0;  //旧印刷字形总频次
                    int intYSXZXWBS = 0;
                    this.Invoke(new InvokeHandler(() => { richTextBox10.Text = "资源读入完成！"; }));
                    #endregion
                    // Emptied so that only the paths gathered by ProcessDirectory below are
                    // scanned and counted.
                    fileNames.Clear(); //把静态变量的值清除                    
                    #region 收集语料库中所有文件的路径
                    this.Invoke(new InvokeHandler(() => { richTextBox10.Text = "正在读入语料库的所有文件，请稍候！"; }));
                    // fileNames is static and is read right after this call. Its count becomes the
                    // number of documents, which divides every document frequency, and the foreach
                    // below opens each entry as a file path.
                    ProcessDirectory(copusDir);
                    int intWenJianZS = fileNames.Count;
                    this.Invoke(new InvokeHandler(() => { richTextBox10.Text = "语料库共有" + intWenJianZS.ToString() + "个文件。"; }));

                    #endregion
                    #region 放在循环之前的初始化代码
                    // With no files, nothing is counted and only the message at the end of this
                    // branch is shown.
                    if (intWenJianZS > 0)
                    {
                        this.Invoke(new InvokeHandler(() =>
                        {
                            pBar1.Visible = true;
                            pBar1.Minimum = 1;
                            pBar1.Value = 1;
                            pBar1.Step = 1;
                            // One step per corpus file. The step is taken at the end of each
                            // file's iteration, after that file's characters are counted and its
                            // copies are written.
                            pBar1.Maximum = fileNames.Count; //进度条长度为循环次数

                            richTextBox10.Text = "文件读入完成！";
                        }));
                        #region 一次性统计文本中的字符数
                        this.Invoke(new InvokeHandler(() => { richTextBox10.Text = "正在统计字符、汉字、非汉字等频次和文本数情况，请稍候！"; }));
                        #region 依次读取数据
                        string strFilePath;
                        // One sorter instance serves all five sorts below: punctuation, radicals,
                        // other characters, Hanzi by count, and Hanzi by usage rate.
                        HtbSort hsorter;
                        ArrayList arBDF;
                        double dblA4_5;
                        int intBDF_PXHoutCount;
                        int j1 = 0;
                        int j2 = 0;
                        #endregion
                        // foreach over an ArrayList throws InvalidOperationException if the list
                        // changes while the loop runs, so nothing may add to or remove from
                        // fileNames until the scan finishes.
                        foreach (Object myObj in fileNames)
                        {
                            strFilePath = myObj.ToString();
                            // The encoding is detected per file, so corpus files may use different
                            // encodings.
                            code = EncodingType.GetType(strFilePath); //检测文件编码
                            // The encoding detected here is reused when the file is read again for
                            // a marked copy, so the copy decodes the text the same way as the
                            // scan.
                            StreamReader srTXT = new StreamReader(strFilePath, code);
                            // Only the file name is kept. Corpus files with the same name in
                            // different subfolders therefore target the same copy in each result
                            // folder, and CopyTo with overwrite and FileMode.Create let the later
                            // file replace the earlier one.
                            int intWJMfx = strFilePath.LastIndexOfAny(new char[] { '\\', '/' });
                            // Example: for D:\c\a\b.txt the last separator is at index 6, so the
                            // name is b.txt. A path with no separator gives -1, and the whole
                            // string is kept as the name.
                            string strWJFextractFilename = strFilePath.Substring(intWJMfx + 1, strFilePath.Length - intWJMfx - 1);
                            // One flag per category per file. The first match copies or marks the
                            // file and adds one to that category's document count; later matches
                            // only add to the occurrence count.
                            bool bl_ysxzx = false;
                            bool bl_fyz = false;
                            bool bl_ftz = false;
                            bool bl_bgjhz = false;
                            bool bl_jlyz = false;
                            bool bl_rbhz = false;
                            bool bl_hghz = false;
                            bool bl_ytz = false;
                            bool bl_bsz = false;
                            srTXT.BaseStream.Seek(0, SeekOrigin.Begin);
                            // The whole file is read into one string, so memory use grows with
                            // file size. The reader is closed before any character is classified.
                            string strSource = srTXT.ReadToEnd(); //一次性把全部字符读出来
                            srTXT.Close();
                            // Trim removes whitespace only at both ends. Line breaks and spaces
                            // inside the text are still counted, as other characters.
                            string strProcess = strSource.Trim(); //去掉文本中首尾的空格
                            #region 统计总字符数和字符种数以及非部首非标点的字符数、字符种数
                            // Indexing walks UTF-16 code units. A character outside the BMP is
                            // seen as two surrogates, neither in the Hanzi range nor punctuation,
                            // so both land in the other-character list. A list entry made of a
                            // surrogate pair never equals a single unit.
                            for (int i1 = 0; i1 < strProcess.Length; i1++)
                            {
                                char ch1 = strProcess[i1];
                                // Every code unit is counted here, tabs included. intZFSL is
                                // therefore radicals + Hanzi + punctuation + other characters +
                                // tabs.
                                intZFSL++; //统计字符总数

                                // Each code unit becomes a one-character string. That string is
                                // the key used in every table below and in the marked-copy Replace
                                // calls.
                                string strchar = ch1.ToString(); //把Char转换为String
                                #region 统计每个字符出现的文档数
                                // htbBenWenDang holds the characters already seen in this
                                // document, so htbWenBenShu grows by at most one per character per
                                // document. Every character, tabs included, gets an entry here
                                // before it is classified, so the htbWenBenShu lookups in the
                                // report loops always find a value.
                                if (!htbBenWenDang.ContainsKey(strchar))
                                {
                                    // Example: a character that occurs five times in one file and
                                    // once in another ends with 2 here, because each file adds at
                                    // most one.
                                    if (htbWenBenShu.ContainsKey(strchar))
                                    {
                                        htbWenBenShu[strchar] = Convert.ToInt32(htbWenBenShu[strchar]) + 1;
                                    }
                                    else
                                        htbWenBenShu.Add(strchar, 1);
                                    htbBenWenDang.Add(strchar, 1);
                                }
                                #endregion
                                #region 统计部首
                                // The radical test comes before the Hanzi range test, so a
                                // character listed with code 9 counts only as a radical. It never
                                // enters sortTotalHZF or intHZZS and is never checked against the
                                // eight non-standard tables, even when it lies in 0x4E00–0x9FA5.
                                if (htbBSZ.ContainsKey(strchar))
                                {
                                    if (bl_bsz == false)
                                    {
                                        // Radical files are copied unchanged, without the markers
                                        // used for the other categories.
                                        FileInfo srBSZFileInfo = new FileInfo(myObj.ToString());
                                        // Overwrite true lets a rerun replace a copy from an
                                        // earlier run instead of throwing IOException.
                                        srBSZFileInfo.CopyTo(resultsDir + "\\含非规范汉字的文件\\含部首的文件\\" + strWJFextractFilename, true);
                                        bl_bsz = true;
                                        intBSWBS++;
                                    }
                                    if (sortTotalBSF.ContainsKey(strchar))
                                    {
                                        sortTotalBSF[strchar] = Convert.ToInt32(sortTotalBSF[strchar]) + 1;
                                    }
                                    else
                                        sortTotalBSF.Add(strchar, 1);
                                    // intBSF sums every radical occurrence. It later divides each
                                    // radical's count in the radical report and, in the summary,
                                    // sets the share of radicals among all characters.
                                    intBSF++;
                                }
                                #endregion
                                #region 统计汉字和总字表的匹配
                                else if ((int)ch1 >= 0x4E00 && (int)ch1 <= 0x9FA5)
                                {
                                    #region 统计所有的汉字
                                    if (sortTotalHZF.ContainsKey(strchar))
                                    {
                                        sortTotalHZF[strchar] = Convert.ToInt32(sortTotalHZF[strchar]) + 1;
                                    }
                                    else
                                        sortTotalHZF.Add(strchar, 1);
                                    // intHZZS divides every Hanzi frequency in the ranking loop
                                    // and every 字次 ratio in the list comparisons and the summary.
                                    intHZZS++; //统计汉字的次数之和
                                    #endregion
                                    #region 非规范汉字（非部首、标点、非汉字）
                                    #region 繁体字
                                    // The eight category tests are separate if blocks, so every
                                    // Hanzi is checked against all eight tables and each match is
                                    // counted on its own.
                                    if (htbFTZ.ContainsKey(strchar))
                                    {
                                        if (bl_ftz == false)
                                        {
                                            // A marked copy is made only for the first character
                                            // of this category found in the file. bl_ftz then
                                            // stays true, so other characters of the same category
                                            // in that file add to the counts but are not marked.
                                            // The file is read again from disk so the copy keeps
                                            // the untrimmed text; it is written as UTF-8 with a
                                            // newline added at the end.
                                            StreamReader srHLYA1 = new StreamReader(strFilePath, code);
                                            string ss = srHLYA1.ReadToEnd();
                                            srHLYA1.Close();
                                            // Every occurrence of that one character is wrapped,
                                            // so "X" becomes "  *****X*****  " with two spaces on
                                            // each side.
                                            ss = ss.Replace(strchar, "  *****" + strchar + "*****  ");
                                            // The copy keeps the corpus file's name but is always
                                            // written as UTF-8, whatever encoding the source used.
                                            // A source in a legacy code page therefore ends up
                                            // re-encoded in the copy.
                                            FileStream fsReadHZHTXTFileStream = new FileStream(resultsDir + "\\含非规范汉字的文件\\含繁体的文件\\" + strWJFextractFilename, FileMode.Create, FileAccess.Write);
                                            StreamWriter swReadHZHTXTStreamWriter = new StreamWriter(fsReadHZHTXTFileStream, Encoding.UTF8); //文件内容以txt方式存储
                                            swReadHZHTXTStreamWriter.WriteLine(ss);
                                            swReadHZHTXTStreamWriter.Flush();
                                            swReadHZHTXTStreamWriter.Close();
                                            bl_ftz = true;
                                            // The document count rises here once per file; intFTZZ
                                            // below rises for every occurrence.
                                            intFTZWBS++;
                                        }
                                        // Example: a file holding three traditional occurrences of
                                        // two different characters adds 3 to intFTZZ and 1 to
                                        // intFTZWBS. Its copy marks only the character found
                                        // first.
                                        intFTZZ++;
                                    }
                                    #endregion
                                    #region 旧印刷字形
                                    if (htbYSXZX.ContainsKey(strchar))
                                    {
                                        if (bl_ysxzx == false)
                                        {
                                            // Same rule as for traditional characters: only the
                                            // first 旧印刷字形 found marks this copy.
                                            StreamReader srHLYA5 = new StreamReader(strFilePath, code);
                                            string ss4 = srHLYA5.ReadToEnd();
                                            srHLYA5.Close();
                                            ss4 = ss4.Replace(strchar, "  *****" + strchar + "*****  ");
                                            FileStream fsReadHZHTXTFileStream4 = new FileStream(resultsDir + "\\含非规范汉字的文件\\含旧印刷字形的文件\\" + strWJFextractFilename, FileMode.Create, FileAccess.Write);
                                            StreamWriter swReadHZHTXTStreamWriter4 = new StreamWriter(fsReadHZHTXTFileStream4, Encoding.UTF8); //文件内容以txt方式存储
                                            swReadHZHTXTStreamWriter4.WriteLine(ss4);
                                            swReadHZHTXTStreamWriter4.Flush();
                                            swReadHZHTXTStreamWriter4.Close();
                                            bl_ysxzx = true;
                                            intYSXZXWBS++;
                                        }
                                        // This total divides the 在旧印刷字形中的频率 column written for
                                        // each ranked 旧印刷字形, and the summary divides it by
                                        // intHZZS.
                                        intYSXZXZ++;
                                    }
                                    #endregion
                                    #region 日本汉字
                                    if (htbRBHZ.ContainsKey(strchar))
                                    {
                                        if (bl_rbhz == false)
                                        {
                                            // Same rule: only the first 日本汉字 found marks this
                                            // copy.
                                            StreamReader srHLYA7 = new StreamReader(strFilePath, code);
                                            string ss6 = srHLYA7.ReadToEnd();
                                            srHLYA7.Close();
                                            ss6 = ss6.Replace(strchar, "  *****" + strchar + "*****  ");
                                            FileStream fsReadHZHTXTFileStream6 = new FileStream(resultsDir + "\\含非规范汉字的文件\\含日本汉字的文件\\" + strWJFextractFilename, FileMode.Create, FileAccess.Write);
                                            StreamWriter swReadHZHTXTStreamWriter6 = new StreamWriter(fsReadHZHTXTFileStream6, Encoding.UTF8); //文件内容以txt方式存储
                                            swReadHZHTXTStreamWriter6.WriteLine(ss6);
                                            swReadHZHTXTStreamWriter6.Flush();
                                            swReadHZHTXTStreamWriter6.Close();
                                            bl_rbhz = true;
                                            intRBHZWBS++;
                                        }
                                        // This total divides the 在日本汉字中的频率 column for each 日本汉字 in
                                        // the ranking loop, both in the text file and in dtBGFZ.
                                        intRBHZZ++;
                                    }
                                    #endregion
                                    #region 异体字
                                    if (htbYTZ.ContainsKey(strchar))
                                    {
                                        if (bl_ytz == false)
                                        {
                                            // Same rule: only the first variant found marks this
                                            // copy.
                                            StreamReader srHLYA3 = new StreamReader(strFilePath, code);
                                            string ss2 = srHLYA3.ReadToEnd();
                                            srHLYA3.Close();
                                            ss2 = ss2.Replace(strchar, "  *****" + strchar + "*****  ");
                                            FileStream fsReadHZHTXTFileStream2 = new FileStream(resultsDir + "\\含非规范汉字的文件\\含异体字的文件的文件\\" + strWJFextractFilename, FileMode.Create, FileAccess.Write);
                                            StreamWriter swReadHZHTXTStreamWriter2 = new StreamWriter(fsReadHZHTXTFileStream2, Encoding.UTF8); //文件内容以txt方式存储
                                            swReadHZHTXTStreamWriter2.WriteLine(ss2);
                                            swReadHZHTXTStreamWriter2.Flush();
                                            swReadHZHTXTStreamWriter2.Close();
                                            bl_ytz = true;
                                            intYTZWBS++;
                                        }
                                        // This total divides the variant share in the text file
                                        // and in column 6 of dtYTZ.
                                        intYTZZ++;
                                    }
                                    #endregion
                                    #region 旧计量用字
                                    if (htbJLYZ.ContainsKey(strchar))
                                    {
                                        if (bl_jlyz == false)
                                        {
                                            // Same rule: only the first 旧计量用字 found marks this
                                            // copy.
                                            StreamReader srHLYA4 = new StreamReader(strFilePath, code);
                                            string ss3 = srHLYA4.ReadToEnd();
                                            srHLYA4.Close();
                                            ss3 = ss3.Replace(strchar, "  *****" + strchar + "*****  ");
                                            // Writes into the folder created for 旧计量用字 above; here
                                            // the separator is appended as its own string.
                                            FileStream fsReadHZHTXTFileStream3 = new FileStream(resultsDir + "\\含非规范汉字的文件\\含旧计量用字的文件" + "\\" + strWJFextractFilename, FileMode.Create, FileAccess.Write);
                                            StreamWriter swReadHZHTXTStreamWriter3 = new StreamWriter(fsReadHZHTXTFileStream3, Encoding.UTF8); //文件内容以txt方式存储
                                            swReadHZHTXTStreamWriter3.WriteLine(ss3);
                                            swReadHZHTXTStreamWriter3.Flush();
                                            swReadHZHTXTStreamWriter3.Close();
                                            bl_jlyz = true;
                                            intJLYZWBS++;
                                        }
                                        // This total divides the 在旧计量用字中的频率 column; the text file
                                        // and dtBGFZ use the same value.
                                        intJLYZZ++;
                                    }
                                    #endregion
                                    #region 方言字
                                    if (htbFYZ.ContainsKey(strchar))
                                    {
                                        if (bl_fyz == false)
                                        {
                                            // Same rule: only the first dialect character found
                                            // marks this copy.
                                            StreamReader srHLYA6 = new StreamReader(strFilePath, code);
                                            string ss5 = srHLYA6.ReadToEnd();
                                            srHLYA6.Close();
                                            ss5 = ss5.Replace(strchar, "  *****" + strchar + "*****  ");
                                            FileStream fsReadHZHTXTFileStream5 = new FileStream(resultsDir + "\\含非规范汉字的文件\\含方言字的文件\\" + strWJFextractFilename, FileMode.Create, FileAccess.Write);
                                            StreamWriter swReadHZHTXTStreamWriter5 = new StreamWriter(fsReadHZHTXTFileStream5, Encoding.UTF8); //文件内容以txt方式存储
                                            swReadHZHTXTStreamWriter5.WriteLine(ss5);
                                            swReadHZHTXTStreamWriter5.Flush();
                                            swReadHZHTXTStreamWriter5.Close();
                                            bl_fyz = true;
                                            intFYZWBS++;
                                        }
                                        // This total divides the 在方言字中的频率 column written for each
                                        // ranked 方言字.
                                        intFYZZ++;
                                    }
                                    #endregion
                                    #region 不规范简化字
                                    if (htbBGJHZ.ContainsKey(strchar))
                                    {
                                        if (bl_bgjhz == false)
                                        {
                                            // Same rule: only the first 不规范简化字 found marks this
                                            // copy.
                                            StreamReader srHLYA2 = new StreamReader(strFilePath, code);
                                            string ss1 = srHLYA2.ReadToEnd();
                                            srHLYA2.Close();
                                            ss1 = ss1.Replace(strchar, "  *****" + strchar + "*****  ");
                                            FileStream fsReadHZHTXTFileStream1 = new FileStream(resultsDir + "\\含非规范汉字的文件\\含不规范简化字的文件\\" + strWJFextractFilename, FileMode.Create, FileAccess.Write);
                                            StreamWriter swReadHZHTXTStreamWriter1 = new StreamWriter(fsReadHZHTXTFileStream1, Encoding.UTF8); //文件内容以txt方式存储
                                            swReadHZHTXTStreamWriter1.WriteLine(ss1);
                                            swReadHZHTXTStreamWriter1.Flush();
                                            swReadHZHTXTStreamWriter1.Close();
                                            bl_bgjhz = true;
                                            intBGJHZWBS++;
                                        }
                                        // This total divides the 在不规范简化字中的频率 column in the ranking
                                        // loop.
                                        intBGJHZZ++;
                                    }
                                    #endregion
                                    #region 韩国汉字
                                    if (htbHGHZ.ContainsKey(strchar))
                                    {
                                        if (bl_hghz == false)
                                        {
                                            // Same rule: only the first 韩国汉字 found marks this
                                            // copy.
                                            StreamReader srHLYA8 = new StreamReader(strFilePath, code);
                                            string ss7 = srHLYA8.ReadToEnd();
                                            srHLYA8.Close();
                                            ss7 = ss7.Replace(strchar, "  *****" + strchar + "*****  ");
                                            FileStream fsReadHZHTXTFileStream7 = new FileStream(resultsDir + "\\含非规范汉字的文件\\含韩国汉字的文件\\" + strWJFextractFilename, FileMode.Create, FileAccess.Write);
                                            StreamWriter swReadHZHTXTStreamWriter7 = new StreamWriter(fsReadHZHTXTFileStream7, Encoding.UTF8); //文件内容以txt方式存储
                                            swReadHZHTXTStreamWriter7.WriteLine(ss7);
                                            swReadHZHTXTStreamWriter7.Flush();
                                            swReadHZHTXTStreamWriter7.Close();
                                            bl_hghz = true;
                                            intHGHZWBS++;
                                        }
                                        // This total divides the 在韩国汉字中的频率 column in the ranking
                                        // loop.
                                        intHGHZZ++;
                                    }
                                    #endregion
                                    #endregion
                                }
                                #endregion
                                #region 统计标点符号和总字表的匹配
                                else if (char.IsPunctuation(ch1))
                                {
                                    if (sortTotalBDF.ContainsKey(strchar))
                                    {
                                        sortTotalBDF[strchar] = Convert.ToInt32(sortTotalBDF[strchar]) + 1;
                                    }
                                    else
                                        sortTotalBDF.Add(strchar, 1);
                                    // intBDF divides each mark's count in the punctuation report
                                    // and, in the summary, gives the share of punctuation among
                                    // all characters.
                                    intBDF++;
                                }
                                #endregion
                                #region 统计既非部首、标点、汉字的其他字符
                                else if (strchar != "\t") //某些语料库即是以TAB转义符分词的，所以统计结果去掉TAB
                                {
                                    if (sortTotalFBSF.ContainsKey(strchar))
                                    {
                                        sortTotalFBSF[strchar] = Convert.ToInt32(sortTotalFBSF[strchar]) + 1;
                                    }
                                    else
                                        sortTotalFBSF.Add(strchar, 1);
                                    // A tab is recorded in htbWenBenShu but enters none of the
                                    // four count tables, so no report has a row for it.
                                    intFBSF++;
                                }
                                #endregion
                            }
                            #endregion
                            // Must run after each file. Without it, characters first seen in an
                            // earlier file would never add to htbWenBenShu again.
                            htbBenWenDang.Clear(); //读取下一个文档前清空当前文档的字符记录
                            this.Invoke(new InvokeHandler(() => { pBar1.PerformStep(); })); //进度条中的步长值依次加1以达到进度条增长
                        }
                        #region 统计并按频率排序标点
                        this.Invoke(new InvokeHandler(() => { richTextBox10.Text = "正在统计标点的频次、文本数、频率并写入到文件，请稍候！"; }));
                        // Each returned item is read as "character<TAB>value" text. The running
                        // sums, rank numbers and coverage bands below only mean what their headers
                        // say when the items come in descending order of value.
                        hsorter = new HtbSort();
                        arBDF = new ArrayList();
                        // The distinct punctuation count is passed to the sorter as the number of
                        // items to sort.
                        intBDF_PXHoutCount = sortTotalBDF.Count;
                        // Saved for the summary, because intBDF_PXHoutCount is reassigned for each
                        // later list.
                        j1 = intBDF_PXHoutCount;
                        // The sorted items come back through the out parameter, which replaces
                        // whatever arBDF held before.
                        hsorter.sort(sortTotalBDF, intBDF_PXHoutCount, pBar1, out arBDF); //用自编函数排序
                        this.Invoke(new InvokeHandler(() =>
                        {
                            pBar1.Visible = true;
                            pBar1.Minimum = 1;
                            pBar1.Value = 1;
                            pBar1.Step = 1;
                            pBar1.Maximum = arBDF.Count;
                        }));
                        swBDStreamWriter.WriteLine("标点\t频次\t文本数\t在所有标点中的频率");
                        if (dtBD.Columns.Contains("标点符号") == false)
                            dtBD.Columns.Add(new DataColumn("标点符号", typeof(String)));
                        if (dtBD.Columns.Contains("频次") == false)
                            dtBD.Columns.Add(new DataColumn("频次", typeof(Int32)));
                        if (dtBD.Columns.Contains("文本数") == false)
                            dtBD.Columns.Add(new DataColumn("文本数", typeof(Int32)));
                        if (dtBD.Columns.Contains("在所有标点中的频率") == false)
                            dtBD.Columns.Add(new DataColumn("在所有标点中的频率", typeof(double)));
                        // Each item is split at its first tab: the text before it is the mark, and
                        // the text after it is the count, still as a string.
                        for (int i0 = 0; i0 < arBDF.Count; i0++)
                        {
                            string szBDFProcessStr = arBDF[i0].ToString(); //批量处理
                            int int0 = szBDFProcessStr.IndexOf("\t");
                            string CharBDFStrSB = szBDFProcessStr.Substring(0, int0); //字符本身
                            string intBDFFreq = szBDFProcessStr.Substring(int0 + 1, szBDFProcessStr.Length - int0 - 1); //字符次数                    
                            // Example: 30 of 120 punctuation marks gives 0.25.
                            double dbl0 = Convert.ToDouble(intBDFFreq) / intBDF; //标点出现的频率
                            // sbTemp is a field shared by several reports, so it must be empty
                            // here; it is emptied again right after being written.
                            sbTemp.Append(CharBDFStrSB + "\t" + intBDFFreq + "\t" + htbWenBenShu[CharBDFStrSB].ToString() + "\t" + dbl0.ToString() + "\r\n");
                            DataRow dr2 = dtBD.NewRow();
                            // Indexes 0 to 3 follow the order in which the columns were added just
                            // above.
                            dr2[0] = CharBDFStrSB;
                            // Strings assigned to typed columns are converted to the column type
                            // on assignment.
                            dr2[1] = intBDFFreq;
                            // The document count and share go in as strings here. The radical
                            // table below assigns the same kind of values as numbers, and the
                            // typed columns accept either form.
                            dr2[2] = htbWenBenShu[CharBDFStrSB].ToString();
                            dr2[3] = dbl0.ToString();
                            dtBD.Rows.Add(dr2);
                            this.Invoke(new InvokeHandler(() => { pBar1.PerformStep(); }));
                        }
                        // Each entry already ends in "\r\n", so the file ends with an extra empty
                        // line.
                        swBDStreamWriter.WriteLine(sbTemp);
                        sbTemp.Remove(0, sbTemp.Length);
                        swBDStreamWriter.Flush();
                        swBDStreamWriter.Close();
                        #endregion
                        #region 统计并按频率排序部首
                        this.Invoke(new InvokeHandler(() => { richTextBox10.Text = "正在统计部首的频次、文本数、频率并写入到文件，请稍候！"; }));
                        arBDF.Clear(); //清除ArrayList对象                        
                        // The distinct radical count, passed to the sorter as the number of items.
                        intBDF_PXHoutCount = sortTotalBSF.Count;
                        // Distinct radical count, saved for the summary for the same reason.
                        j2 = intBDF_PXHoutCount;
                        hsorter.sort(sortTotalBSF, intBDF_PXHoutCount, pBar1, out arBDF); //用自编函数排序
                        swBSStreamWriter.WriteLine("部首\t频次\t文本数\t在所有部首中的频率");
                        if (dtBJ.Columns.Contains("部首") == false)
                            dtBJ.Columns.Add(new DataColumn("部首", typeof(String)));
                        if (dtBJ.Columns.Contains("频次") == false)
                            dtBJ.Columns.Add(new DataColumn("频次", typeof(Int32)));
                        if (dtBJ.Columns.Contains("文本数") == false)
                            dtBJ.Columns.Add(new DataColumn("文本数", typeof(Int32)));
                        if (dtBJ.Columns.Contains("在所有部首中的频率") == false)
                            dtBJ.Columns.Add(new DataColumn("在所有部首中的频率", typeof(double)));
                        this.Invoke(new InvokeHandler(() =>
                        {
                            pBar1.Visible = true;
                            pBar1.Minimum = 1;
                            pBar1.Value = 1;
                            pBar1.Step = 1;
                            pBar1.Maximum = arBDF.Count;
                        }));
                        for (int i0 = 0; i0 < arBDF.Count; i0++)
                        {
                            string szBDFProcessStr = arBDF[i0].ToString(); //批量处理
                            int int0 = szBDFProcessStr.IndexOf("\t");
                            string CharBDFStrSB = szBDFProcessStr.Substring(0, int0); //字符本身
                            string intBDFFreq = szBDFProcessStr.Substring(int0 + 1, szBDFProcessStr.Length - int0 - 1); //字符次数
                            // Share among radical occurrences. Example: 6 of 24 gives 0.25.
                            double dbl0 = Convert.ToDouble(intBDFFreq) / intBSF; //部首出现的频率
                            // The text already ends in "\r\n" and WriteLine adds another, so this
                            // file has an empty line after each entry.
                            swBSStreamWriter.WriteLine(CharBDFStrSB + "\t" + intBDFFreq + "\t" + htbWenBenShu[CharBDFStrSB].ToString() + "\t" + dbl0.ToString() + "\r\n");
                            DataRow dr2 = dtBJ.NewRow();
                            dr2[0] = CharBDFStrSB;
                            dr2[1] = intBDFFreq;
                            // The document count is converted with Convert.ToInt32 to match the
                            // Int32 column.
                            dr2[2] = Convert.ToInt32(htbWenBenShu[CharBDFStrSB]);
                            dr2[3] = dbl0;
                            dtBJ.Rows.Add(dr2);
                            this.Invoke(new InvokeHandler(() => { pBar1.PerformStep(); }));
                        }
                        #endregion
                        #region 统计非汉字非部首非标点并写入文件
                        this.Invoke(new InvokeHandler(() => { richTextBox10.Text = "正在统计非汉字的频次、文本数、频率并写入到文件，请稍候！"; }));
                        arBDF.Clear(); //清除ArrayList对象                        
                        // The distinct count of the remaining characters, passed to the sorter as
                        // the number of items.
                        intBDF_PXHoutCount = sortTotalFBSF.Count;
                        // This list fills no DataTable; only the text file is written.
                        hsorter.sort(sortTotalFBSF, intBDF_PXHoutCount, pBar1, out arBDF); //用自编函数排序
                        swNHZStreamWriter.WriteLine("非汉字\t频次\t文本数\t在所有非汉字中的频率（%）");
                        this.Invoke(new InvokeHandler(() =>
                        {
                            pBar1.Visible = true;
                            pBar1.Minimum = 1;
                            pBar1.Value = 1;
                            pBar1.Step = 1;
                            pBar1.Maximum = arBDF.Count;
                        }));
                        for (int i0 = 0; i0 < arBDF.Count; i0++)
                        {
                            string szBDFProcessStr = arBDF[i0].ToString(); //批量处理
                            int int0 = szBDFProcessStr.IndexOf("\t");
                            string CharBDFStrSB = szBDFProcessStr.Substring(0, int0); //字符本身
                            string intBDFFreq = szBDFProcessStr.Substring(int0 + 1, szBDFProcessStr.Length - int0 - 1); //字符次数                        
                            // Share among the remaining characters, which excludes tabs.
                            double dbl0 = Convert.ToDouble(intBDFFreq) / intFBSF;
                            swNHZStreamWriter.WriteLine(CharBDFStrSB + "\t" + intBDFFreq + "\t" + htbWenBenShu[CharBDFStrSB].ToString() + "\t" + dbl0.ToString());
                            this.Invoke(new InvokeHandler(() => { pBar1.PerformStep(); }));
                        }
                        swNHZStreamWriter.Flush();
                        // This writer is closed right after its loop. The Hanzi and category
                        // writers stay open until the end of the run.
                        swNHZStreamWriter.Close();
                        #endregion
                        #region 统计并按频率排序汉字，写入文件
                        this.Invoke(new InvokeHandler(() => { richTextBox10.Text = "正在统计汉字和非简化字的频率、文档频率、累加频率、使用率等，时间可能较长，请稍候！"; }));
                        // dblA4_5 and dL1 start at zero on every run.
                        dblA4_5 = 0; //使用率之和
                        double dL1 = 0; //累加频率
                        // Rank in frequency order, starting at 1. It is written both as 频序 and as
                        // the 位序 in the category files.
                        int intXH1 = 1;
                        intBDF_PXHoutCount = 0; //置0后供多个计数函数重用
                        arBDF.Clear(); //清除ArrayList对象
                        // From here on this variable holds the number of distinct Hanzi. Every 字种
                        // ratio below, including those in the summary, divides by it, so it must
                        // not be reassigned after this point.
                        intBDF_PXHoutCount = sortTotalHZF.Count;
                        hsorter.sort(sortTotalHZF, intBDF_PXHoutCount, pBar1, out arBDF); //用自编函数排序
                        // The column order in this header matches the Append at the top of the
                        // ranking loop: character, frequency, count, running frequency, document
                        // count, document frequency, rank.
                        swHZSYLJXStreamWriter.WriteLine("汉字\t频率\t频次\t累加频率\t文档数\t文档频率\t频序");
                        // dtHZP keeps four of the report's seven columns: character, frequency,
                        // count and rank.
                        if (dtHZP.Columns.Contains("汉字") == false)
                            dtHZP.Columns.Add(new DataColumn("汉字", typeof(String)));
                        if (dtHZP.Columns.Contains("频率") == false)
                            dtHZP.Columns.Add(new DataColumn("频率", typeof(double)));
                        if (dtHZP.Columns.Contains("频次") == false)
                            dtHZP.Columns.Add(new DataColumn("频次", typeof(Int32)));
                        if (dtHZP.Columns.Contains("频序") == false)
                            dtHZP.Columns.Add(new DataColumn("频序", typeof(Int32)));
                        this.Invoke(new InvokeHandler(() =>
                        {
                            pBar1.Visible = true;
                            pBar1.Minimum = 1;
                            pBar1.Value = 1;
                            pBar1.Step = 1;
                            // One step per distinct Hanzi in the ranking loop below.
                            pBar1.Maximum = arBDF.Count;
                        }));
                        #endregion
                        #region 统计语言文字特征
                        #region 初始化要用的
                        // Each i5_ counter counts the distinct characters of one category. It
                        // rises once for each ranked Hanzi that the category table holds.
                        int i5_1 = 0; //繁体字字种数
                        int i5_2 = 0; //异体字字种数
                        int i5_3 = 0; //日本汉字字种数
                        int i5_4 = 0; //韩国汉字字种数
                        int i5_5 = 0; //不规范简化字字种数
                        int i5_6 = 0; //方言字字种数
                        int i5_7 = 0; //旧计量用字字种数
                        int i5_8 = 0; //旧印刷字形字种数
                        // The coverage report is written after the ranking loop, from the counters
                        // and band strings filled inside it.
                        FileStream fsFGLFileStream = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "覆盖率情况.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter swFGLStreamWriter = new StreamWriter(fsFGLFileStream, Encoding.UTF8); //文件内容以txt方式存储
                        // This writer stays open during the ranking loop, which writes the top 100
                        // characters on one line, each followed by 、.
                        FileStream fsBSyl2FileStream2 = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "按频率降序前100汉字.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter swBSyl2StreamWriter2 = new StreamWriter(fsBSyl2FileStream2, Encoding.UTF8); //文件内容以txt方式存储
                        // These tables are filled only while empty and are not reloaded while they
                        // hold entries, so an edited list file is not read again on a later run.
                        // Every line needs a tab or Substring throws. For a repeated character the
                        // first line wins, and the value is everything after the first tab.
                        if (htbHSKOldZ.Count < 1)
                        {
                            // The grade file is read only on a run where htbHSKOldZ is still
                            // empty. In the ranking loop its values are compared with "1" to "4".
                            code = EncodingType.GetType(strCurrentDirectory + "\\旧HSK汉字等级大纲.txt");
                            StreamReader srClauseSectBJ = new StreamReader(strCurrentDirectory + "\\旧HSK汉字等级大纲.txt", code);
                            srClauseSectBJ.BaseStream.Seek(0, SeekOrigin.Begin);
                            while (srClauseSectBJ.Peek() > -1)
                            {
                                string strLineBJ = srClauseSectBJ.ReadLine();
                                int intFT1BJ = strLineBJ.IndexOf("\t");
                                string strFT1BJ = strLineBJ.Substring(0, intFT1BJ);
                                if (!htbHSKOldZ.ContainsKey(strFT1BJ))
                                    htbHSKOldZ.Add(strFT1BJ, strLineBJ.Substring(intFT1BJ + 1, strLineBJ.Length - intFT1BJ - 1));
                            }
                            srClauseSectBJ.Close();
                        }
                        // This report shows how the corpus Hanzi fall into the grades of the old
                        // HSK list. It is written after the ranking loop.
                        FileStream fsBSyl2FileStream3 = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "和《旧HSK汉字等级大纲》比较结果.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter swBSyl2StreamWriter3 = new StreamWriter(fsBSyl2FileStream3, Encoding.UTF8); //文件内容以txt方式存储
                        if (htbHSKDJZ.Count < 1)
                        {
                            // Same loading rule as the HSK table: static, filled once, the first
                            // line for each character wins, and every line needs a tab.
                            code = EncodingType.GetType(strCurrentDirectory + "\\汉字等级划分.txt");
                            StreamReader srClauseSectWW1 = new StreamReader(strCurrentDirectory + "\\汉字等级划分.txt", code);
                            srClauseSectWW1.BaseStream.Seek(0, SeekOrigin.Begin);
                            while (srClauseSectWW1.Peek() > -1)
                            {
                                string strLineWW1 = srClauseSectWW1.ReadLine();
                                int intFT1WW1 = strLineWW1.IndexOf("\t");
                                string strFT1WW1 = strLineWW1.Substring(0, intFT1WW1);
                                if (!htbHSKDJZ.ContainsKey(strFT1WW1))
                                    htbHSKDJZ.Add(strFT1WW1, strLineWW1.Substring(intFT1WW1 + 1, strLineWW1.Length - intFT1WW1 - 1));
                            }
                            srClauseSectWW1.Close();
                        }
                        FileStream fsBSyl2FileStream4 = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "和《汉字等级划分》比较结果.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter swBSyl2StreamWriter4 = new StreamWriter(fsBSyl2FileStream4, Encoding.UTF8); //文件内容以txt方式存储
                        // This report compares the corpus with the total and first-level lists. It
                        // is written after the ranking loop and the pass that collects list-only
                        // characters.
                        FileStream fsBSyl2FileStream5 = new FileStream(resultsDir + "\\统计结果_文本格式\\" + "和《现代汉语常用字表》比较结果.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter swBSyl2StreamWriter5 = new StreamWriter(fsBSyl2FileStream5, Encoding.UTF8); //文件内容以txt方式存储
                        // Holds the full frequency report, one line per distinct Hanzi. The
                        // capacity only presizes the buffer; the text may grow past it.
                        StringBuilder sbPCButItem = new StringBuilder(4000); //汉字按频率降序的内容
                        StringBuilder sbPCButItem1 = new StringBuilder(20); //覆盖率0-10的字
                        StringBuilder sbPCButItem2 = new StringBuilder(20); //覆盖率10-20的字
                        StringBuilder sbPCButItem3 = new StringBuilder(20); //覆盖率20-30的字
                        StringBuilder sbPCButItem4 = new StringBuilder(20); //覆盖率30-40的字
                        StringBuilder sbPCButItem5 = new StringBuilder(200); //覆盖率40-50的字
                        StringBuilder sbPCButItem6 = new StringBuilder(200); //覆盖率50-60的字
                        StringBuilder sbPCButItem7 = new StringBuilder(200); //覆盖率60-70的字
                        StringBuilder sbPCButItem8 = new StringBuilder(200); //覆盖率70-80的字
                        StringBuilder sbPCButItem9 = new StringBuilder(200); //覆盖率80-90的字
                        // intFGLBS01 to 09 are cumulative counts at 10 % steps, and intFGLBS091 to
                        // 099 at 1 % steps from 91 to 99.
                        int intFGLBS01 = 0;
                        int intFGLBS02 = 0;
                        int intFGLBS03 = 0;
                        int intFGLBS04 = 0;
                        int intFGLBS05 = 0;
                        int intFGLBS06 = 0;
                        int intFGLBS07 = 0;
                        int intFGLBS08 = 0;
                        int intFGLBS09 = 0;
                        int intFGLBS091 = 0;
                        int intFGLBS092 = 0;
                        int intFGLBS093 = 0;
                        int intFGLBS094 = 0;
                        int intFGLBS095 = 0;
                        int intFGLBS096 = 0;
                        int intFGLBS097 = 0;
                        int intFGLBS098 = 0;
                        int intFGLBS099 = 0;

                        #region 和字表、大纲比较要用的变量
                        // The 纲外 builder and counter gather the corpus Hanzi that the old HSK
                        // table does not hold.
                        StringBuilder sbHSKGangWai = new StringBuilder(4000); //HSK纲外字
                        int intHSKGangWai = 0;
                        int intHSKGongYong = 0;
                        // One builder per grade, 甲 to 丁 for the values "1" to "4". The ZZ counters
                        // count distinct characters, and the ZC counters count their occurrences.
                        StringBuilder sbHSKJia = new StringBuilder(4000);
                        StringBuilder sbHSKYi = new StringBuilder(4000);
                        StringBuilder sbHSKBing = new StringBuilder(4000);
                        StringBuilder sbHSKDing = new StringBuilder(4000);
                        int intHSKJiaZZ = 0; //字种
                        int intHSKYiZZ = 0;
                        int intHSKBingZZ = 0;
                        int intHSKDingZZ = 0;
                        int intHSKJiaZC = 0; //字次
                        int intHSKYiZC = 0;
                        int intHSKBingZC = 0;
                        int intHSKDingZC = 0;
                        StringBuilder sbDJGangWai = new StringBuilder(4000); //汉字等级划分纲外字
                        int intDJGangWai = 0;
                        int intDJGongYong = 0;
                        // The same split for the 汉字等级划分 table: 普及化, 中级, 高级 and 附录 for the values
                        // "1" to "4".
                        StringBuilder sbDJPuJi = new StringBuilder(4000);
                        StringBuilder sbDJZhongJi = new StringBuilder(4000);
                        StringBuilder sbDJGaoJi = new StringBuilder(4000);
                        StringBuilder sbDJFuLu = new StringBuilder(4000);
                        int intDJPuJiZZ = 0; //字种
                        int intDJZhongJiZZ = 0;
                        int intDJGaoJiZZ = 0;
                        int intDJFuLuZZ = 0;
                        int intDJPuJiZC = 0; //字次
                        int intDJZhongJiZC = 0;
                        int intDJGaoJiZC = 0;
                        int intDJFuLuZC = 0;
                        // DuYong collects corpus Hanzi missing from a list, GongYong those in
                        // both, and BiaoDuYong the list characters never seen in the corpus.
                        StringBuilder sbCYZZDuYong = new StringBuilder(4000); //语料库相对总表的独用字
                        StringBuilder sbCYZZBiaoDuYong = new StringBuilder(4000); //总表独用字
                        StringBuilder sbCYZZGongYong = new StringBuilder(4000); //与总表共用字
                        int intCYZZDuYong = 0;
                        int intCYZZGongYong = 0;
                        StringBuilder sbCYZYJDuYong = new StringBuilder(4000); //语料库相对一级表的独用字
                        StringBuilder sbCYZYJBiaoDuYong = new StringBuilder(4000); //一级表独用字
                        StringBuilder sbCYZYJGongYong = new StringBuilder(4000); //与一级表共用字
                        int intCYZYJDuYong = 0;
                        int intCYZYJGongYong = 0;
                        #endregion

                        // Key is the character and value its usage rate; it is sorted again to
                        // build the usage report.
                        SortedList sortHZSLJXPFHL = new SortedList(); //汉字及其使用率
                        // Used after the loop to find list characters that never occur in the
                        // corpus.
                        Hashtable htbHZSLJXPFHL = new Hashtable(); //语料库中出现的汉字及其频次
                        #endregion
                        #region 词频分析及写入文件或结构体
                        // arBDF now holds the Hanzi items from the count sort, and this loop takes
                        // them in that order, so intXH1 is each character's rank in that order.
                        for (int i0 = 0; i0 < arBDF.Count; i0++)
                        {
                            string strProcessHZFArArray = arBDF[i0].ToString(); //批量处理
                            int intCharStrSBPXH = strProcessHZFArArray.IndexOf("\t");
                            string strCharStrSBPXH = strProcessHZFArArray.Substring(0, intCharStrSBPXH); //字符本身
                            // The count text is parsed as a double, so every ratio below is a
                            // floating-point division, even where both operands are counts.
                            double dblChina = Convert.ToDouble(strProcessHZFArArray.Substring(intCharStrSBPXH + 1, strProcessHZFArArray.Length - intCharStrSBPXH - 1)); //字符次数
                            // Keys are unique because arBDF comes from a SortedList; a duplicate
                            // would make Add throw.
                            htbHZSLJXPFHL.Add(strCharStrSBPXH, dblChina);
                            double intCharStrWBS = Convert.ToDouble(htbWenBenShu[strCharStrSBPXH]); //文档数
                            // Frequency among all Hanzi occurrences. Example: 50 of 10,000 gives
                            // 0.005.
                            double dblFChina = dblChina / intHZZS; //频率
                            // Share of documents that contain the character. Example: 8 of 20
                            // files gives 0.4. The earlier file-count check guarantees the divisor
                            // is above zero.
                            double intCharStrWBSF = intCharStrWBS / intWenJianZS; //文档频率
                            // Running frequency. It reaches 1 after the last character, up to
                            // rounding, and the coverage bands and the row cutoffs for the tables
                            // read it.
                            dL1 = dL1 + dblFChina; //累计比率，自加运算
                            // Usage rate is frequency × document frequency. Example: 0.005 × 0.4 =
                            // 0.002. dblA4_5 sums these rates so each can later be turned into a
                            // share.
                            double dblLJSYCL = dblFChina * intCharStrWBSF; //使用率
                            dblA4_5 += dblLJSYCL;
                            // Each key arrives once from arBDF, so this Add never meets a repeat.
                            sortHZSLJXPFHL.Add(strCharStrSBPXH, dblLJSYCL); //记录到集合中以供以后计算使用率时用
                            // Example line for a top character: X, 0.05, 500, 0.05, 18, 0.9 and 1,
                            // separated by tabs, for 500 of 10,000 Hanzi found in 18 of 20 files.
                            // The doubles use default formatting.
                            sbPCButItem.Append(strCharStrSBPXH + "\t" + dblFChina + "\t" + dblChina + "\t" + dL1 + "\t" + intCharStrWBS + "\t" + intCharStrWBSF + "\t" + intXH1 + "\r\n");
                            #region 和《现代汉语常用字表》比较
                            // For each list, every corpus Hanzi lands in exactly one of 共用 and 独用,
                            // so the two counts add up to the distinct Hanzi count.
                            if (shuzuCYZZ.ContainsKey(strCharStrSBPXH))
                            {
                                // Entries are separated by 、, so each list string ends with a
                                // trailing 、.
                                sbCYZZGongYong.Append(strCharStrSBPXH + "、");
                                intCYZZGongYong++;
                            }
                            else
                            {
                                sbCYZZDuYong.Append(strCharStrSBPXH + "、");
                                intCYZZDuYong++;
                            }
                            // The first-level list is checked on its own, so a character may be 共用
                            // with the total list and 独用 with the first-level list.
                            if (shuzuCYZYJ.ContainsKey(strCharStrSBPXH))
                            {
                                sbCYZYJGongYong.Append(strCharStrSBPXH + "、");
                                intCYZYJGongYong++;
                            }
                            else
                            {
                                sbCYZYJDuYong.Append(strCharStrSBPXH + "、");
                                intCYZYJDuYong++;
                            }
                            #endregion
                            #region HSK汉字等级大纲（旧的）的字分级
                            if (htbHSKOldZ.ContainsKey(strCharStrSBPXH))
                            {
                                // intHSKGongYong counts every table hit, whatever its grade value.
                                // It is the shared count in the HSK report.
                                intHSKGongYong++;
                                string szArrayValue = htbHSKOldZ[strCharStrSBPXH].ToString();
                                // Grades are matched as the exact strings "1" to "4". A listed
                                // character with any other value counts in intHSKGongYong but
                                // falls into no grade and not into 纲外 either. Its occurrences then
                                // appear in the 纲外字次 column, which is derived as all Hanzi
                                // occurrences minus the four grade sums.
                                if (szArrayValue == "1")
                                {
                                    sbHSKJia.Append(strCharStrSBPXH + "、");
                                    intHSKJiaZZ++;
                                    // The cast is exact because every count came from an int
                                    // counter.
                                    intHSKJiaZC += (int)dblChina;
                                }
                                // The four grade tests are separate ifs, but one value can equal
                                // only one of the four strings, so a character enters at most one
                                // grade.
                                if (szArrayValue == "2")
                                {
                                    sbHSKYi.Append(strCharStrSBPXH + "、");
                                    intHSKYiZZ++;
                                    intHSKYiZC += (int)dblChina;
                                }
                                if (szArrayValue == "3")
                                {
                                    sbHSKBing.Append(strCharStrSBPXH + "、");
                                    intHSKBingZZ++;
                                    intHSKBingZC += (int)dblChina;
                                }
                                if (szArrayValue == "4")
                                {
                                    sbHSKDing.Append(strCharStrSBPXH + "、");
                                    intHSKDingZZ++;
                                    intHSKDingZC += (int)dblChina;
                                }
                            }
                            else
                            {
                                sbHSKGangWai.Append(strCharStrSBPXH + "、");
                                intHSKGangWai++;
                            }
                            #endregion
                            #region 汉字等级划分的字分级
                            if (htbHSKDJZ.ContainsKey(strCharStrSBPXH))
                            {
                                // intDJGongYong counts every hit in the grading table. It is the
                                // shared count in the 汉字等级划分 report.
                                intDJGongYong++;
                                string szArrayValue = htbHSKDJZ[strCharStrSBPXH].ToString();
                                // Same grading rule as the HSK table: a value other than "1" to
                                // "4" counts as shared, but its occurrences only show up in the
                                // derived 纲外字次 remainder.
                                if (szArrayValue == "1")
                                {
                                    sbDJPuJi.Append(strCharStrSBPXH + "、");
                                    intDJPuJiZZ++;
                                    intDJPuJiZC += (int)dblChina;
                                }
                                if (szArrayValue == "2")
                                {
                                    sbDJZhongJi.Append(strCharStrSBPXH + "、");
                                    intDJZhongJiZZ++;
                                    intDJZhongJiZC += (int)dblChina;
                                }
                                if (szArrayValue == "3")
                                {
                                    sbDJGaoJi.Append(strCharStrSBPXH + "、");
                                    intDJGaoJiZZ++;
                                    intDJGaoJiZC += (int)dblChina;
                                }
                                if (szArrayValue == "4")
                                {
                                    sbDJFuLu.Append(strCharStrSBPXH + "、");
                                    intDJFuLuZZ++;
                                    intDJFuLuZC += (int)dblChina;
                                }
                            }
                            else
                            {
                                sbDJGangWai.Append(strCharStrSBPXH + "、");
                                intDJGangWai++;
                            }
                            #endregion
                            // The "P" format gives a percentage string and the sign is removed, so
                            // 0.0412 shows as 4.12 (a space may remain, depending on the culture).
                            if (intXH1 <= 100)
                                swBSyl2StreamWriter2.Write(strCharStrSBPXH + "（" + dblFChina.ToString("P").Replace("%", "") + "）、");
                            #region 覆盖率分布
                            // The counters are cumulative: intFGLBS0k counts every character whose
                            // running frequency is at most k/10, so each one includes all the
                            // earlier ones. Each sbPCButItem holds only its own band. Example:
                            // running frequencies 0.08, 0.15, 0.22 give intFGLBS01 = 1, intFGLBS02
                            // = 2, intFGLBS03 = 3, and one character in each band string.
                            if (dL1 <= 0.1)
                            {
                                sbPCButItem1.Append(strCharStrSBPXH + " ");
                                intFGLBS01++;
                            }
                            // With a running frequency of 0.15, the outer test raises intFGLBS02
                            // and the inner test adds the character to band 2. At 0.08 the outer
                            // test still counts it, but the inner test leaves it to band 1.
                            if (dL1 <= 0.2)
                            {
                                intFGLBS02++;
                                if (dL1 > 0.1 && dL1 <= 0.2)
                                    sbPCButItem2.Append(strCharStrSBPXH + " ");
                            }
                            if (dL1 <= 0.3)
                            {
                                intFGLBS03++;
                                if (dL1 > 0.2 && dL1 <= 0.3)
                                    sbPCButItem3.Append(strCharStrSBPXH + " ");
                            }
                            if (dL1 <= 0.4)
                            {
                                intFGLBS04++;
                                if (dL1 > 0.3 && dL1 <= 0.4)
                                    sbPCButItem4.Append(strCharStrSBPXH + " ");
                            }
                            if (dL1 <= 0.5)
                            {
                                intFGLBS05++;
                                if (dL1 > 0.4 && dL1 <= 0.5)
                                    sbPCButItem5.Append(strCharStrSBPXH + " ");
                            }
                            if (dL1 <= 0.6)
                            {
                                intFGLBS06++;
                                if (dL1 > 0.5 && dL1 <= 0.6)
                                    sbPCButItem6.Append(strCharStrSBPXH + " ");
                            }
                            if (dL1 <= 0.7)
                            {
                                intFGLBS07++;
                                if (dL1 > 0.6 && dL1 <= 0.7)
                                    sbPCButItem7.Append(strCharStrSBPXH + " ");
                            }
                            if (dL1 <= 0.8)
                            {
                                intFGLBS08++;
                                if (dL1 > 0.7 && dL1 <= 0.8)
                                    sbPCButItem8.Append(strCharStrSBPXH + " ");
                            }
                            if (dL1 <= 0.9)
                            {
                                intFGLBS09++;
                                if (dL1 > 0.8 && dL1 <= 0.9)
                                    sbPCButItem9.Append(strCharStrSBPXH + " ");
                            }
                            // The 91–99 levels are counted only; the table shows "略" for them
                            // instead of a character list.
                            if (dL1 <= 0.91)
                                intFGLBS091++;
                            if (dL1 <= 0.92)
                                intFGLBS092++;
                            if (dL1 <= 0.93)
                                intFGLBS093++;
                            if (dL1 <= 0.94)
                                intFGLBS094++;
                            if (dL1 <= 0.95)
                                intFGLBS095++;
                            if (dL1 <= 0.96)
                                intFGLBS096++;
                            if (dL1 <= 0.97)
                                intFGLBS097++;
                            if (dL1 <= 0.98)
                                intFGLBS098++;
                            // A character whose running frequency passes 0.99 is in no level, so
                            // the 99 row leaves out the least frequent characters that make up the
                            // last 1 %.
                            if (dL1 <= 0.99)
                                intFGLBS099++;
                            #endregion
                            #region 按频率降序用DataTable写入文件
                            // Only rows below 90 % running frequency go into dtHZP; the text file
                            // built from sbPCButItem keeps every character.
                            if (dL1 < 0.9)
                            {
                                // dr2[2] puts a double into an Int32 column. The count is a whole
                                // number, so the conversion keeps its value.
                                DataRow dr2 = dtHZP.NewRow();
                                dr2[0] = strCharStrSBPXH;
                                dr2[1] = dblFChina;
                                dr2[2] = dblChina;
                                dr2[3] = intXH1;
                                dtHZP.Rows.Add(dr2);
                            }
                            // The category share divides by intFTZZ. That total includes every
                            // occurrence of this character, because each one was counted there
                            // during the scan, so it is never zero in this branch. Example: 12 of
                            // 48 traditional occurrences gives 25.00.
                            if (htbFTZ.ContainsKey(strCharStrSBPXH))
                            {
                                i5_1++;
                                // The category share is written with two decimals; the other
                                // values use default formatting.
                                swFTZStreamWriter.WriteLine(strCharStrSBPXH + "\t" + intXH1 + "\t" + dblChina + "\t" + intCharStrWBS + "\t" + dblFChina + "\t" + dL1 + "\t" + (dblChina / intFTZZ * 100).ToString("F2"));
                                // dtFTZ holds the same values as the file row, with the category
                                // share left unrounded.
                                DataRow dr2 = dtFTZ.NewRow();
                                dr2[0] = strCharStrSBPXH;
                                dr2[1] = intXH1;
                                dr2[2] = dblChina;
                                dr2[3] = intCharStrWBS;
                                dr2[4] = dblFChina;
                                dr2[5] = dL1;
                                dr2[6] = dblChina / intFTZZ * 100;
                                dtFTZ.Rows.Add(dr2);
                            }
                            // Same layout and divisor rule as the traditional block, using intYTZZ
                            // and dtYTZ.
                            if (htbYTZ.ContainsKey(strCharStrSBPXH))
                            {
                                i5_2++;
                                swYTZStreamWriter.WriteLine(strCharStrSBPXH + "\t" + intXH1 + "\t" + dblChina + "\t" + intCharStrWBS + "\t" + dblFChina + "\t" + dL1 + "\t" + (dblChina / intYTZZ * 100).ToString("F2"));
                                DataRow dr2 = dtYTZ.NewRow();
                                dr2[0] = strCharStrSBPXH;
                                dr2[1] = intXH1;
                                dr2[2] = dblChina;
                                dr2[3] = intCharStrWBS;
                                dr2[4] = dblFChina;
                                dr2[5] = dL1;
                                dr2[6] = dblChina / intYTZZ * 100;
                                dtYTZ.Rows.Add(dr2);
                            }
                            if (htbRBHZ.ContainsKey(strCharStrSBPXH))
                            {
                                i5_3++;
                                swRBHZStreamWriter.WriteLine(strCharStrSBPXH + "\t" + intXH1 + "\t" + dblChina + "\t" + intCharStrWBS + "\t" + dblFChina + "\t" + dL1 + "\t" + (dblChina / intRBHZZ * 100).ToString("F2"));
                                // 日本汉字 and four other categories share dtBGFZ, whose column 0
                                // holds the category label. Their column indexes are therefore
                                // shifted by one compared with dtFTZ and dtYTZ.
                                DataRow dr2 = dtBGFZ.NewRow();
                                dr2[0] = "日本汉字";
                                dr2[1] = strCharStrSBPXH;
                                dr2[2] = intXH1;
                                dr2[3] = dblChina;
                                dr2[4] = intCharStrWBS;
                                dr2[5] = dblFChina;
                                dr2[6] = dL1;
                                dr2[7] = dblChina / intRBHZZ * 100;
                                dtBGFZ.Rows.Add(dr2);
                            }
                            // Same as 日本汉字, with the label 韩国汉字 in column 0 of dtBGFZ.
                            if (htbHGHZ.ContainsKey(strCharStrSBPXH))
                            {
                                i5_4++;
                                swHGHZStreamWriter.WriteLine(strCharStrSBPXH + "\t" + intXH1 + "\t" + dblChina + "\t" + intCharStrWBS + "\t" + dblFChina + "\t" + dL1 + "\t" + (dblChina / intHGHZZ * 100).ToString("F2"));
                                DataRow dr2 = dtBGFZ.NewRow();
                                dr2[0] = "韩国汉字";
                                dr2[1] = strCharStrSBPXH;
                                dr2[2] = intXH1;
                                dr2[3] = dblChina;
                                dr2[4] = intCharStrWBS;
                                dr2[5] = dblFChina;
                                dr2[6] = dL1;
                                dr2[7] = dblChina / intHGHZZ * 100;
                                dtBGFZ.Rows.Add(dr2);
                            }
                            // Same pattern, labelled 不规范简化字. dtBGFZ rows follow rank order, so the
                            // five categories are interleaved in it.
                            if (htbBGJHZ.ContainsKey(strCharStrSBPXH))
                            {
                                i5_5++;
                                swBGJHZStreamWriter.WriteLine(strCharStrSBPXH + "\t" + intXH1 + "\t" + dblChina + "\t" + intCharStrWBS + "\t" + dblFChina + "\t" + dL1 + "\t" + (dblChina / intBGJHZZ * 100).ToString("F2"));
                                DataRow dr2 = dtBGFZ.NewRow();
                                dr2[0] = "不规范简化字";
                                dr2[1] = strCharStrSBPXH;
                                dr2[2] = intXH1;
                                dr2[3] = dblChina;
                                dr2[4] = intCharStrWBS;
                                dr2[5] = dblFChina;
                                dr2[6] = dL1;
                                dr2[7] = dblChina / intBGJHZZ * 100;
                                dtBGFZ.Rows.Add(dr2);
                            }
                            // Same pattern, labelled 方言字 and divided by intFYZZ.
                            if (htbFYZ.ContainsKey(strCharStrSBPXH))
                            {
                                i5_6++;
                                swFYZStreamWriter.WriteLine(strCharStrSBPXH + "\t" + intXH1 + "\t" + dblChina + "\t" + intCharStrWBS + "\t" + dblFChina + "\t" + dL1 + "\t" + (dblChina / intFYZZ * 100).ToString("F2"));
                                DataRow dr2 = dtBGFZ.NewRow();
                                dr2[0] = "方言字";
                                dr2[1] = strCharStrSBPXH;
                                dr2[2] = intXH1;
                                dr2[3] = dblChina;
                                dr2[4] = intCharStrWBS;
                                dr2[5] = dblFChina;
                                dr2[6] = dL1;
                                dr2[7] = dblChina / intFYZZ * 100;
                                dtBGFZ.Rows.Add(dr2);
                            }
                            // Same pattern, labelled 旧计量用字 and divided by intJLYZZ.
                            if (htbJLYZ.ContainsKey(strCharStrSBPXH))
                            {
                                i5_7++;
                                swJLYZStreamWriter.WriteLine(strCharStrSBPXH + "\t" + intXH1 + "\t" + dblChina + "\t" + intCharStrWBS + "\t" + dblFChina + "\t" + dL1 + "\t" + (dblChina / intJLYZZ * 100).ToString("F2"));
                                DataRow dr2 = dtBGFZ.NewRow();
                                dr2[0] = "旧计量用字";
                                dr2[1] = strCharStrSBPXH;
                                dr2[2] = intXH1;
                                dr2[3] = dblChina;
                                dr2[4] = intCharStrWBS;
                                dr2[5] = dblFChina;
                                dr2[6] = dL1;
                                dr2[7] = dblChina / intJLYZZ * 100;
                                dtBGFZ.Rows.Add(dr2);
                            }
                            // Same pattern, labelled 旧印刷字形 and divided by intYSXZXZ. A character
                            // listed under two codes gets one row for each.
                            if (htbYSXZX.ContainsKey(strCharStrSBPXH))
                            {
                                i5_8++;
                                swYSXZXStreamWriter.WriteLine(strCharStrSBPXH + "\t" + intXH1 + "\t" + dblChina + "\t" + intCharStrWBS + "\t" + dblFChina + "\t" + dL1 + "\t" + (dblChina / intYSXZXZ * 100).ToString("F2"));
                                DataRow dr2 = dtBGFZ.NewRow();
                                dr2[0] = "旧印刷字形";
                                dr2[1] = strCharStrSBPXH;
                                dr2[2] = intXH1;
                                dr2[3] = dblChina;
                                dr2[4] = intCharStrWBS;
                                dr2[5] = dblFChina;
                                dr2[6] = dL1;
                                dr2[7] = dblChina / intYSXZXZ * 100;
                                dtBGFZ.Rows.Add(dr2);
                            }
                            #endregion
                            // Incremented last, so every write in this pass uses the same rank.
                            intXH1++;
                            this.Invoke(new InvokeHandler(() => { pBar1.PerformStep(); }));
                        }
                        // Entries already end in "\r\n", so the file ends with an extra empty
                        // line.
                        swHZSYLJXStreamWriter.WriteLine(sbPCButItem.ToString());
                        // Empties sbTemp before the usage report appends to it; the frequency
                        // report was built in sbPCButItem instead.
                        sbTemp.Remove(0, sbTemp.Length);
                        #endregion
                        #region 计算使用率并按使用率降序
                        ArrayList sortHZSLJXPFHL2 = new ArrayList();
                        // The distinct Hanzi count again, since each character was added exactly
                        // once to sortHZSLJXPFHL.
                        int intHZSLJXPFHL3 = sortHZSLJXPFHL.Count;
                        // The second sort orders the characters by usage rate rather than by
                        // count.
                        hsorter.sort(sortHZSLJXPFHL, intHZSLJXPFHL3, pBar1, out sortHZSLJXPFHL2); //用自编函数排序
                        // The running share of usage, starting at 0; it reaches about 1 after the
                        // last character.
                        double dblA7_6 = 0;
                        swHZSYCLJXStreamWriter.WriteLine("汉字\t使用率\t累加使用率\t序号");
                        if (dtHZS.Columns.Contains("汉字") == false)
                            dtHZS.Columns.Add(new DataColumn("汉字", typeof(String)));
                        if (dtHZS.Columns.Contains("使用率") == false)
                            dtHZS.Columns.Add(new DataColumn("使用率", typeof(double)));
                        if (dtHZS.Columns.Contains("累加使用率") == false)
                            dtHZS.Columns.Add(new DataColumn("累加使用率", typeof(double)));
                        if (dtHZS.Columns.Contains("序号") == false)
                            dtHZS.Columns.Add(new DataColumn("序号", typeof(Int32)));
                        this.Invoke(new InvokeHandler(() =>
                        {
                            pBar1.Visible = true;
                            pBar1.Minimum = 1;
                            pBar1.Value = 1;
                            pBar1.Step = 1;
                            pBar1.Maximum = sortHZSLJXPFHL2.Count;
                        }));
                        // i3 numbers the characters in usage order from 1. It is independent of
                        // intXH1, the rank by count.
                        int i3 = 1;
                        foreach (Object myProObj in sortHZSLJXPFHL2)
                        {
                            string szBDFProcessStr = myProObj.ToString(); //批量处理
                            int int0 = szBDFProcessStr.IndexOf("\t");
                            string CharBDFStrSB = szBDFProcessStr.Substring(0, int0); //字符本身
                            double intBDFFreq = Convert.ToDouble(szBDFProcessStr.Substring(int0 + 1, szBDFProcessStr.Length - int0 - 1)); //使用率
                            // Each usage rate becomes a share of the total. Example: rates 0.005,
                            // 0.003, 0.002 (sum 0.01) give shares 0.5, 0.3, 0.2 and running sums
                            // 0.5, 0.8, 1.0.
                            double dblBDFFreq = intBDFFreq / dblA4_5; //使用率占比
                            dblA7_6 = dblA7_6 + dblBDFFreq; //计算累加比率
                            // Example line: X, 0.5, 0.5 and 1 for the first character of the
                            // three-rate example above.
                            sbTemp.Append(CharBDFStrSB + "\t" + dblBDFFreq + "\t" + dblA7_6 + "\t" + i3 + "\r\n"); //汉字、累加使用率、顺序等列储存到文件中以便查询覆盖率
                            // dtHZS keeps rows only while the running share is below 0.99; the
                            // text file keeps every character.
                            if (dblA7_6 < 0.99)
                            {
                                DataRow dr2 = dtHZS.NewRow();
                                dr2[0] = CharBDFStrSB;
                                dr2[1] = dblBDFFreq;
                                dr2[2] = dblA7_6;
                                dr2[3] = i3;
                                dtHZS.Rows.Add(dr2);
                            }
                            i3++;
                            this.Invoke(new InvokeHandler(() => { pBar1.PerformStep(); }));
                        }
                        swHZSYCLJXStreamWriter.WriteLine(sbTemp.ToString());
                        // Emptied right after the write, so the shared buffer is clear for any
                        // later report.
                        sbTemp.Remove(0, sbTemp.Length);
                        swHZSYCLJXStreamWriter.Flush();
                        swHZSYCLJXStreamWriter.Close();
                        #endregion
                        #region 计算字表中独用的字
                        // SortedList orders string keys with Comparer.Default, which compares by
                        // the current culture. The list-only characters therefore appear in that
                        // order, not by frequency.
                        foreach (DictionaryEntry myDE0 in shuzuCYZZ)
                        {
                            // The key is a whole line of the list file, so only a line holding
                            // exactly one character can match a corpus key.
                            string szBDFStrSB = myDE0.Key.ToString();
                            if (!htbHZSLJXPFHL.ContainsKey(szBDFStrSB))
                            {
                                sbCYZZBiaoDuYong.Append(szBDFStrSB + "、");
                            }
                        }
                        // The first-level list is walked the same way to build its own list-only
                        // string.
                        foreach (DictionaryEntry myDE0 in shuzuCYZYJ)
                        {
                            string szBDFStrSB = myDE0.Key.ToString();
                            if (!htbHZSLJXPFHL.ContainsKey(szBDFStrSB))
                            {
                                sbCYZYJBiaoDuYong.Append(szBDFStrSB + "、");
                            }
                        }
                        #endregion
                        #region 写入计算结果到文件
                        // Example for the list report written next: 4,000 distinct corpus Hanzi,
                        // 3,200 of them in the total list, give 800 独用 at 20.00 %, 共用 at 80.00 %
                        // of the corpus and 3200 / 3500 ≈ 91.43 % of the list, and 300 list-only
                        // characters.
                        this.Invoke(new InvokeHandler(() => { richTextBox10.Text = "正在写入汉字统计结果！"; }));
                        // The list sizes 3500 here and 2500 in the next report are fixed numbers,
                        // not shuzuCYZZ.Count or shuzuCYZYJ.Count. The printed list-only count
                        // therefore matches the characters listed in sbCYZZBiaoDuYong only when
                        // the file has exactly that many distinct lines. Corpus ratios divide by
                        // the distinct Hanzi count; with no Hanzi in the corpus, 0/0 gives NaN,
                        // which is printed as NaN.
                        swBSyl2StreamWriter5.WriteLine("和《现代汉语常用字表》总表比较结果如下：" + "\r\n" + "\r\n" + "语料库中独用字种数为" + intCYZZDuYong.ToString() + "，独用比例为" + ((double)intCYZZDuYong / intBDF_PXHoutCount).ToString("P") + "。独用字按语料库中频率降序排列如下：" + "\r\n" + sbCYZZDuYong.ToString() + "\r\n" + "\r\n" + "二者共用字种数为" + intCYZZGongYong.ToString() + "，在语料库中的共用比例为" + ((double)intCYZZGongYong / intBDF_PXHoutCount).ToString("P") + "，在《现代汉语常用字表》总表中的共用比例为" + ((double)intCYZZGongYong / 3500).ToString("P") + "。共用字按语料库中频率降序排列：" + "\r\n" + sbCYZZGongYong.ToString() + "\r\n" + "\r\n" + "《现代汉语常用字表》总表独用" + (3500 - intCYZZGongYong).ToString() + "，独用比例为" + ((double)(3500 - intCYZZGongYong) / 3500).ToString("P") + "。独用字种如下：" + "\r\n" + sbCYZZBiaoDuYong.ToString());
                        // Same paragraph structure as the total-list comparison, with the fixed
                        // size 2500 for the first-level list.
                        swBSyl2StreamWriter5.WriteLine("\r\n" + "\r\n" + "和《现代汉语常用字表》一级表比较结果如下：" + "\r\n" + "\r\n" + "语料库中独用字种数为" + intCYZYJDuYong.ToString() + "，独用比例为" + ((double)intCYZYJDuYong / intBDF_PXHoutCount).ToString("P") + "。独用字按语料库中频率降序排列如下：" + "\r\n" + sbCYZYJDuYong.ToString() + "\r\n" + "\r\n" + "二者共用字种数为" + intCYZYJGongYong.ToString() + "，在语料库中的共用比例为" + ((double)intCYZYJGongYong / intBDF_PXHoutCount).ToString("P") + "，在《现代汉语常用字表》一级表中的共用比例为" + ((double)intCYZYJGongYong / 2500).ToString("P") + "。共用字按语料库中频率降序排列：" + "\r\n" + sbCYZYJGongYong.ToString() + "\r\n" + "\r\n" + "《现代汉语常用字表》一级表独用" + (2500 - intCYZYJGongYong).ToString() + "，独用比例为" + ((double)(2500 - intCYZYJGongYong) / 2500).ToString("P") + "。独用字种如下：" + "\r\n" + sbCYZYJBiaoDuYong.ToString());
                        swBSyl2StreamWriter5.Flush();
                        swBSyl2StreamWriter5.Close();
                        #region 写入总表与一级表的数据类型为DataTable格式
                        // All columns are String, so numbers stored in the value rows are kept as
                        // text.
                        if (dtCYZ.Columns.Contains("语料库独用字种数") == false)
                            dtCYZ.Columns.Add(new DataColumn("语料库独用字种数", typeof(String)));
                        if (dtCYZ.Columns.Contains("语料库独用比例") == false)
                            dtCYZ.Columns.Add(new DataColumn("语料库独用比例", typeof(String)));
                        if (dtCYZ.Columns.Contains("语料库独用字种") == false)
                            dtCYZ.Columns.Add(new DataColumn("语料库独用字种", typeof(String)));
                        if (dtCYZ.Columns.Contains("共用字种数") == false)
                            dtCYZ.Columns.Add(new DataColumn("共用字种数", typeof(String)));
                        if (dtCYZ.Columns.Contains("在语料库中的共用比例") == false)
                            dtCYZ.Columns.Add(new DataColumn("在语料库中的共用比例", typeof(String)));
                        if (dtCYZ.Columns.Contains("在表中的共用比例") == false)
                            dtCYZ.Columns.Add(new DataColumn("在表中的共用比例", typeof(String)));
                        if (dtCYZ.Columns.Contains("共用字") == false)
                            dtCYZ.Columns.Add(new DataColumn("共用字", typeof(String)));
                        if (dtCYZ.Columns.Contains("表独用数") == false)
                            dtCYZ.Columns.Add(new DataColumn("表独用数", typeof(String)));
                        if (dtCYZ.Columns.Contains("表独用比例") == false)
                            dtCYZ.Columns.Add(new DataColumn("表独用比例", typeof(String)));
                        if (dtCYZ.Columns.Contains("表独用字种") == false)
                            dtCYZ.Columns.Add(new DataColumn("表独用字种", typeof(String)));
                        // The table alternates a label row and a value row: the total list first,
                        // then the first-level list.
                        DataRow dr3a = dtCYZ.NewRow();
                        dr3a[0] = "与总表相比该语料库独用字种数";
                        dr3a[1] = "与总表相比该语料库独用比例";
                        dr3a[2] = "与总表相比该语料库独用字种";
                        dr3a[3] = "与总表相比二者共用字种数";
                        dr3a[4] = "在语料库中的共用比例";
                        dr3a[5] = "在总表中的共用比例";
                        dr3a[6] = "与总表相比共用字-按语料库中频率降序";
                        dr3a[7] = "总表独用数";
                        dr3a[8] = "总表独用比例";
                        dr3a[9] = "总表独用字种";
                        dtCYZ.Rows.Add(dr3a);
                        DataRow dr3b = dtCYZ.NewRow();
                        // An int assigned to a String column is stored as its text, so the value
                        // rows hold plain numbers as strings.
                        dr3b[0] = intCYZZDuYong;
                        // The double is stored in a String column, so it keeps its unformatted
                        // text form.
                        dr3b[1] = ((double)intCYZZDuYong / intBDF_PXHoutCount);
                        dr3b[2] = sbCYZZDuYong.ToString();
                        dr3b[3] = intCYZZGongYong;
                        dr3b[4] = ((double)intCYZZGongYong / intBDF_PXHoutCount);
                        dr3b[5] = ((double)intCYZZGongYong / 3500);
                        dr3b[6] = sbCYZZGongYong.ToString();
                        // Here the count is converted to text explicitly. dr3d[7] assigns the int
                        // directly, which stores the same text.
                        dr3b[7] = (3500 - intCYZZGongYong).ToString();
                        dr3b[8] = ((double)(3500 - intCYZZGongYong) / 3500);
                        dr3b[9] = sbCYZZBiaoDuYong.ToString();
                        dtCYZ.Rows.Add(dr3b);

                        // The first-level label and value rows follow the same ten-column layout
                        // as the total-list pair above.
                        DataRow dr3c = dtCYZ.NewRow();
                        dr3c[0] = "与一级表相比该语料库独用字种数";
                        dr3c[1] = "与一级表相比该语料库独用比例";
                        dr3c[2] = "与一级表相比该语料库独用字种";
                        dr3c[3] = "与一级表相比二者共用字种数";
                        dr3c[4] = "在语料库中的共用比例";
                        dr3c[5] = "在一级表中的共用比例";
                        dr3c[6] = "与一级表相比共用字-按语料库中频率降序";
                        dr3c[7] = "一级表独用数";
                        dr3c[8] = "一级表独用比例";
                        dr3c[9] = "一级表独用字种";
                        dtCYZ.Rows.Add(dr3c);
                        DataRow dr3d = dtCYZ.NewRow();
                        dr3d[0] = intCYZYJDuYong;
                        dr3d[1] = ((double)intCYZYJDuYong / intBDF_PXHoutCount);
                        dr3d[2] = sbCYZYJDuYong.ToString();
                        dr3d[3] = intCYZYJGongYong;
                        dr3d[4] = ((double)intCYZYJGongYong / intBDF_PXHoutCount);
                        dr3d[5] = ((double)intCYZYJGongYong / 2500);
                        dr3d[6] = sbCYZYJGongYong.ToString();
                        dr3d[7] = (2500 - intCYZYJGongYong);
                        dr3d[8] = ((double)(2500 - intCYZYJGongYong) / 2500);
                        dr3d[9] = sbCYZYJBiaoDuYong.ToString();
                        dtCYZ.Rows.Add(dr3d);
                        #endregion
                        // 2905 is a fixed number, not htbHSKOldZ.Count, so the list-only count is
                        // right only if the file has that many distinct characters.
                        swBSyl2StreamWriter3.WriteLine("和《旧HSK汉字等级大纲》（国家汉语水平考试委员会办公室考试中心，2001年，经济科学出版社）比较结果如下：" + "\r\n" + "\r\n" + "二者共用字种数为" + intHSKGongYong.ToString() + "，在语料库中的共用比例为" + ((double)intHSKGongYong / intBDF_PXHoutCount).ToString("P") + "，在《旧HSK汉字等级大纲》中的共用比例为" + ((double)intHSKGongYong / 2905).ToString("P") + "。" + "\r\n" + "\r\n" + "《旧HSK汉字等级大纲》独用字种数为" + (2905 - intHSKGongYong).ToString() + "，独用比例为" + ((double)(2905 - intHSKGongYong) / 2905).ToString("P"));
                        // A three-row table follows, all tab-separated: one header row, one row of
                        // counts and one row of ratios.
                        swBSyl2StreamWriter3.WriteLine("\r\n" + "\r\n" + "语料库中汉字在HSK汉字等级大纲中的分布情况：" + "\r\n" + "\r\n");
                        swBSyl2StreamWriter3.WriteLine("比较项目" + "\t" + "甲级字字种" + "\t" + "甲级字字次" + "\t" + "乙级字字种" + "\t" + "乙级字字次" + "\t" + "丙级字字种" + "\t" + "丙级字字次" + "\t" + "丁级字字种" + "\t" + "丁级字字次" + "\t" + "纲外字字种" + "\t" + "纲外字字次");
                        // 纲外字次 is the remainder after the four grade sums, not a separate count.
                        swBSyl2StreamWriter3.WriteLine("数量" + "\t" + intHSKJiaZZ.ToString() + "\t" + intHSKJiaZC.ToString() + "\t" + intHSKYiZZ.ToString() + "\t" + intHSKYiZC.ToString() + "\t" + intHSKBingZZ.ToString() + "\t" + intHSKBingZC.ToString() + "\t" + intHSKDingZZ.ToString() + "\t" + intHSKDingZC.ToString() + "\t" + intHSKGangWai.ToString() + "\t" + (intHZZS - intHSKJiaZC - intHSKYiZC - intHSKBingZC - intHSKDingZC).ToString());
                        // 字种 ratios divide by the distinct Hanzi count, and 字次 ratios by all Hanzi
                        // occurrences. Example: 500 甲 characters among 4,000 distinct Hanzi give
                        // 12.50, and their 60,000 occurrences among 100,000 give 60.00.
                        swBSyl2StreamWriter3.WriteLine("比例" + "\t" + ((double)intHSKJiaZZ / intBDF_PXHoutCount).ToString("P").Replace("%", "") + "\t" + ((double)intHSKJiaZC / intHZZS).ToString("P").Replace("%", "") + "\t" + ((double)intHSKYiZZ / intBDF_PXHoutCount).ToString("P").Replace("%", "") + "\t" + ((double)intHSKYiZC / intHZZS).ToString("P").Replace("%", "") + "\t" + ((double)intHSKBingZZ / intBDF_PXHoutCount).ToString("P").Replace("%", "") + "\t" + ((double)intHSKBingZC / intHZZS).ToString("P").Replace("%", "") + "\t" + ((double)intHSKDingZZ / intBDF_PXHoutCount).ToString("P").Replace("%", "") + "\t" + ((double)intHSKDingZC / intHZZS).ToString("P").Replace("%", "") + "\t" + ((double)intHSKGangWai / intBDF_PXHoutCount).ToString("P").Replace("%", "") + "\t" + ((double)(intHZZS - intHSKJiaZC - intHSKYiZC - intHSKBingZC - intHSKDingZC) / intHZZS).ToString("P").Replace("%", ""));
                        swBSyl2StreamWriter3.WriteLine("\r\n" + "\r\n");
                        // Each grade list is in frequency order, because characters were appended
                        // while walking the frequency ranking.
                        swBSyl2StreamWriter3.WriteLine("甲级字按语料库中的频率降序排列如下：" + "\r\n" + sbHSKJia.ToString() + "\r\n" + "\r\n");
                        swBSyl2StreamWriter3.WriteLine("乙级字按语料库中的频率降序排列如下：" + "\r\n" + sbHSKYi.ToString() + "\r\n" + "\r\n");
                        swBSyl2StreamWriter3.WriteLine("丙级字按语料库中的频率降序排列如下：" + "\r\n" + sbHSKBing.ToString() + "\r\n" + "\r\n");
                        swBSyl2StreamWriter3.WriteLine("丁级字按语料库中的频率降序排列如下：" + "\r\n" + sbHSKDing.ToString() + "\r\n" + "\r\n");
                        swBSyl2StreamWriter3.WriteLine("纲外字按语料库中的频率降序排列如下：" + "\r\n" + sbHSKGangWai.ToString() + "\r\n" + "\r\n");
                        swBSyl2StreamWriter3.Flush();
                        swBSyl2StreamWriter3.Close();
                        // 3000 is fixed the same way and is not htbHSKDJZ.Count.
                        swBSyl2StreamWriter4.WriteLine("和《汉语国际教育用音节汉字词汇等级划分》（汉字）比较结果如下：" + "\r\n" + "\r\n" + "二者共用字种数为" + intDJGongYong.ToString() + "，在语料库中的共用比例为" + ((double)intDJGongYong / intBDF_PXHoutCount).ToString("P") + "，在《汉字等级划分》中的共用比例为" + ((double)intDJGongYong / 3000).ToString("P") + "。" + "\r\n" + "\r\n" + "《汉字等级划分》独用字种数为" + (3000 - intDJGongYong).ToString() + "，独用比例为" + ((double)(3000 - intDJGongYong) / 3000).ToString("P"));
                        // The 汉字等级划分 report has the same three-row table and grade lists as the
                        // HSK report.
                        swBSyl2StreamWriter4.WriteLine("\r\n" + "\r\n" + "语料库中汉字在汉字等级划分中的分布情况：" + "\r\n" + "\r\n");
                        swBSyl2StreamWriter4.WriteLine("比较项目" + "\t" + "普及化字种" + "\t" + "普及化字次" + "\t" + "中级字字种" + "\t" + "中级字字次" + "\t" + "高级字字种" + "\t" + "高级字字次" + "\t" + "高级“附录”字字种" + "\t" + "高级“附录”字字次" + "\t" + "纲外字字种" + "\t" + "纲外字字次");
                        swBSyl2StreamWriter4.WriteLine("数量" + "\t" + intDJPuJiZZ.ToString() + "\t" + intDJPuJiZC.ToString() + "\t" + intDJZhongJiZZ.ToString() + "\t" + intDJZhongJiZC.ToString() + "\t" + intDJGaoJiZZ.ToString() + "\t" + intDJGaoJiZC.ToString() + "\t" + intDJFuLuZZ.ToString() + "\t" + intDJFuLuZC.ToString() + "\t" + intDJGangWai.ToString() + "\t" + (intHZZS - intDJPuJiZC - intDJZhongJiZC - intDJGaoJiZC - intDJFuLuZC).ToString());
                        swBSyl2StreamWriter4.WriteLine("比例" + "\t" + ((double)intDJPuJiZZ / intBDF_PXHoutCount).ToString("P").Replace("%", "") + "\t" + ((double)intDJPuJiZC / intHZZS).ToString("P").Replace("%", "") + "\t" + ((double)intDJZhongJiZZ / intBDF_PXHoutCount).ToString("P").Replace("%", "") + "\t" + ((double)intDJZhongJiZC / intHZZS).ToString("P").Replace("%", "") + "\t" + ((double)intDJGaoJiZZ / intBDF_PXHoutCount).ToString("P").Replace("%", "") + "\t" + ((double)intDJGaoJiZC / intHZZS).ToString("P").Replace("%", "") + "\t" + ((double)intDJFuLuZZ / intBDF_PXHoutCount).ToString("P").Replace("%", "") + "\t" + ((double)intDJFuLuZC / intHZZS).ToString("P").Replace("%", "") + "\t" + ((double)intDJGangWai / intBDF_PXHoutCount).ToString("P").Replace("%", "") + "\t" + ((double)(intHZZS - intDJPuJiZC - intDJZhongJiZC - intDJGaoJiZC - intDJFuLuZC) / intHZZS).ToString("P").Replace("%", ""));
                        swBSyl2StreamWriter4.WriteLine("\r\n" + "\r\n");
                        swBSyl2StreamWriter4.WriteLine("普及化字按语料库中的频率降序排列如下：" + "\r\n" + sbDJPuJi.ToString() + "\r\n" + "\r\n");
                        swBSyl2StreamWriter4.WriteLine("中级字按语料库中的频率降序排列如下：" + "\r\n" + sbDJZhongJi.ToString() + "\r\n" + "\r\n");
                        swBSyl2StreamWriter4.WriteLine("高级字按语料库中的频率降序排列如下：" + "\r\n" + sbDJGaoJi.ToString() + "\r\n" + "\r\n");
                        swBSyl2StreamWriter4.WriteLine("高级“附录”字按语料库中的频率降序排列如下：" + "\r\n" + sbDJFuLu.ToString() + "\r\n" + "\r\n");
                        swBSyl2StreamWriter4.WriteLine("纲外字按语料库中的频率降序排列如下：" + "\r\n" + sbDJGangWai.ToString() + "\r\n" + "\r\n");
                        swBSyl2StreamWriter4.Flush();
                        swBSyl2StreamWriter4.Close();
                        // The coverage file holds two tables: nineteen rows of cumulative counts,
                        // then nine 10 % bands with their characters.
                        swFGLStreamWriter.WriteLine("覆盖率" + "\t" + "字种数" + "\t" + "占字种数比例（%）");
                        if (dtFGL.Columns.Contains("覆盖率") == false)
                            dtFGL.Columns.Add(new DataColumn("覆盖率", typeof(double)));
                        if (dtFGL.Columns.Contains("字种数") == false)
                            dtFGL.Columns.Add(new DataColumn("字种数", typeof(Int32)));
                        if (dtFGL.Columns.Contains("占字种数比例（%）") == false)
                            dtFGL.Columns.Add(new DataColumn("占字种数比例（%）", typeof(double)));
                        if (dtFGL.Columns.Contains("字种") == false)
                            dtFGL.Columns.Add(new DataColumn("字种", typeof(String)));
                        // Share of distinct Hanzi within this coverage. Example: 120 of 3,000
                        // gives 4.00.
                        swFGLStreamWriter.WriteLine("10" + "\t" + intFGLBS01.ToString() + "\t" + ((double)intFGLBS01 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("20" + "\t" + intFGLBS02.ToString() + "\t" + ((double)intFGLBS02 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("30" + "\t" + intFGLBS03.ToString() + "\t" + ((double)intFGLBS03 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("40" + "\t" + intFGLBS04.ToString() + "\t" + ((double)intFGLBS04 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("50" + "\t" + intFGLBS05.ToString() + "\t" + ((double)intFGLBS05 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("60" + "\t" + intFGLBS06.ToString() + "\t" + ((double)intFGLBS06 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("70" + "\t" + intFGLBS07.ToString() + "\t" + ((double)intFGLBS07 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("80" + "\t" + intFGLBS08.ToString() + "\t" + ((double)intFGLBS08 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("90" + "\t" + intFGLBS09.ToString() + "\t" + ((double)intFGLBS09 / intBDF_PXHoutCount * 100).ToString("F2"));
                        // From 91 on, the levels step by 1 %, using counters that have no
                        // character lists.
                        swFGLStreamWriter.WriteLine("91" + "\t" + intFGLBS091.ToString() + "\t" + ((double)intFGLBS091 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("92" + "\t" + intFGLBS092.ToString() + "\t" + ((double)intFGLBS092 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("93" + "\t" + intFGLBS093.ToString() + "\t" + ((double)intFGLBS093 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("94" + "\t" + intFGLBS094.ToString() + "\t" + ((double)intFGLBS094 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("95" + "\t" + intFGLBS095.ToString() + "\t" + ((double)intFGLBS095 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("96" + "\t" + intFGLBS096.ToString() + "\t" + ((double)intFGLBS096 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("97" + "\t" + intFGLBS097.ToString() + "\t" + ((double)intFGLBS097 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("98" + "\t" + intFGLBS098.ToString() + "\t" + ((double)intFGLBS098 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("99" + "\t" + intFGLBS099.ToString() + "\t" + ((double)intFGLBS099 / intBDF_PXHoutCount * 100).ToString("F2"));
                        swFGLStreamWriter.WriteLine("覆盖率从10%到90%的字");
                        swFGLStreamWriter.WriteLine("覆盖率" + "\t" + "字种（字种数）");
                        // The 0-10 band size is intFGLBS01 itself, since there is no lower level
                        // to subtract.
                        swFGLStreamWriter.WriteLine("0-10" + "\t" + sbPCButItem1.ToString() + "（" + intFGLBS01.ToString() + "）");
                        // Band sizes are differences of the cumulative counts. In the example of
                        // running frequencies 0.08, 0.15, 0.22, the 10-20 band gets 2 - 1 = 1.
                        swFGLStreamWriter.WriteLine("10-20" + "\t" + sbPCButItem2.ToString() + "（" + (intFGLBS02 - intFGLBS01).ToString() + "）");
                        swFGLStreamWriter.WriteLine("20-30" + "\t" + sbPCButItem3.ToString() + "（" + (intFGLBS03 - intFGLBS02).ToString() + "）");
                        swFGLStreamWriter.WriteLine("30-40" + "\t" + sbPCButItem4.ToString() + "（" + (intFGLBS04 - intFGLBS03).ToString() + "）");
                        swFGLStreamWriter.WriteLine("40-50" + "\t" + sbPCButItem5.ToString() + "（" + (intFGLBS05 - intFGLBS04).ToString() + "）");
                        swFGLStreamWriter.WriteLine("50-60" + "\t" + sbPCButItem6.ToString() + "（" + (intFGLBS06 - intFGLBS05).ToString() + "）");
                        swFGLStreamWriter.WriteLine("60-70" + "\t" + sbPCButItem7.ToString() + "（" + (intFGLBS07 - intFGLBS06).ToString() + "）");
                        swFGLStreamWriter.WriteLine("70-80" + "\t" + sbPCButItem8.ToString() + "（" + (intFGLBS08 - intFGLBS07).ToString() + "）");
                        swFGLStreamWriter.WriteLine("80-90" + "\t" + sbPCButItem9.ToString() + "（" + (intFGLBS09 - intFGLBS08).ToString() + "）");
                        #region 写入覆盖率数据到DataTable
                        // Strings assigned to the double and Int32 columns are converted on
                        // assignment.
                        DataRow dr4 = dtFGL.NewRow();
                        dr4[0] = "10";
                        dr4[1] = intFGLBS01.ToString();
                        dr4[2] = ((double)intFGLBS01 / intBDF_PXHoutCount * 100).ToString("F2");
                        // Column 3 holds only the band's own characters, while column 1 holds the
                        // cumulative count. Row 20 therefore pairs the 10-20 characters with the
                        // count up to 20 %.
                        dr4[3] = sbPCButItem1.ToString();
                        dtFGL.Rows.Add(dr4);
                        DataRow dr5 = dtFGL.NewRow();
                        dr5[0] = "20";
                        dr5[1] = intFGLBS02.ToString();
                        dr5[2] = ((double)intFGLBS02 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr5[3] = sbPCButItem2.ToString();
                        dtFGL.Rows.Add(dr5);
                        DataRow dr6 = dtFGL.NewRow();
                        dr6[0] = "30";
                        dr6[1] = intFGLBS03.ToString();
                        dr6[2] = ((double)intFGLBS03 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr6[3] = sbPCButItem3.ToString();
                        dtFGL.Rows.Add(dr6);
                        DataRow dr7 = dtFGL.NewRow();
                        dr7[0] = "40";
                        dr7[1] = intFGLBS04.ToString();
                        dr7[2] = ((double)intFGLBS04 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr7[3] = sbPCButItem4.ToString();
                        dtFGL.Rows.Add(dr7);
                        DataRow dr8 = dtFGL.NewRow();
                        dr8[0] = "50";
                        dr8[1] = intFGLBS05.ToString();
                        dr8[2] = ((double)intFGLBS05 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr8[3] = sbPCButItem5.ToString();
                        dtFGL.Rows.Add(dr8);
                        DataRow dr9 = dtFGL.NewRow();
                        dr9[0] = "60";
                        dr9[1] = intFGLBS06.ToString();
                        dr9[2] = ((double)intFGLBS06 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr9[3] = sbPCButItem6.ToString();
                        dtFGL.Rows.Add(dr9);
                        DataRow dr10 = dtFGL.NewRow();
                        dr10[0] = "70";
                        dr10[1] = intFGLBS07.ToString();
                        dr10[2] = ((double)intFGLBS07 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr10[3] = sbPCButItem7.ToString();
                        dtFGL.Rows.Add(dr10);
                        DataRow dr11 = dtFGL.NewRow();
                        dr11[0] = "80";
                        dr11[1] = intFGLBS08.ToString();
                        dr11[2] = ((double)intFGLBS08 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr11[3] = sbPCButItem8.ToString();
                        dtFGL.Rows.Add(dr11);
                        DataRow dr12 = dtFGL.NewRow();
                        dr12[0] = "90";
                        dr12[1] = intFGLBS09.ToString();
                        dr12[2] = ((double)intFGLBS09 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr12[3] = sbPCButItem9.ToString();
                        dtFGL.Rows.Add(dr12);
                        DataRow dr13 = dtFGL.NewRow();
                        dr13[0] = "91";
                        dr13[1] = intFGLBS091.ToString();
                        dr13[2] = ((double)intFGLBS091 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr13[3] = "略";
                        dtFGL.Rows.Add(dr13);
                        DataRow dr14 = dtFGL.NewRow();
                        dr14[0] = "92";
                        dr14[1] = intFGLBS092.ToString();
                        dr14[2] = ((double)intFGLBS092 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr14[3] = "略";
                        dtFGL.Rows.Add(dr14);
                        DataRow dr15 = dtFGL.NewRow();
                        dr15[0] = "93";
                        dr15[1] = intFGLBS093.ToString();
                        dr15[2] = ((double)intFGLBS093 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr15[3] = "略";
                        dtFGL.Rows.Add(dr15);
                        DataRow dr16 = dtFGL.NewRow();
                        dr16[0] = "94";
                        dr16[1] = intFGLBS094.ToString();
                        dr16[2] = ((double)intFGLBS094 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr16[3] = "略";
                        dtFGL.Rows.Add(dr16);
                        DataRow dr17 = dtFGL.NewRow();
                        dr17[0] = "95";
                        dr17[1] = intFGLBS095.ToString();
                        dr17[2] = ((double)intFGLBS095 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr17[3] = "略";
                        dtFGL.Rows.Add(dr17);
                        DataRow dr18 = dtFGL.NewRow();
                        dr18[0] = "96";
                        dr18[1] = intFGLBS096.ToString();
                        dr18[2] = ((double)intFGLBS096 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr18[3] = "略";
                        dtFGL.Rows.Add(dr18);
                        DataRow dr19 = dtFGL.NewRow();
                        dr19[0] = "97";
                        dr19[1] = intFGLBS097.ToString();
                        dr19[2] = ((double)intFGLBS097 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr19[3] = "略";
                        dtFGL.Rows.Add(dr19);
                        DataRow dr20 = dtFGL.NewRow();
                        dr20[0] = "98";
                        dr20[1] = intFGLBS098.ToString();
                        dr20[2] = ((double)intFGLBS098 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr20[3] = "略";
                        dtFGL.Rows.Add(dr20);
                        DataRow dr21 = dtFGL.NewRow();
                        dr21[0] = "99";
                        dr21[1] = intFGLBS099.ToString();
                        dr21[2] = ((double)intFGLBS099 / intBDF_PXHoutCount * 100).ToString("F2");
                        dr21[3] = "略";
                        dtFGL.Rows.Add(dr21);
                        #endregion
                        // The top-100 writer stays open through the ranking loop and is closed
                        // here, with the coverage writer.
                        swFGLStreamWriter.Flush();
                        swFGLStreamWriter.Close();
                        swBSyl2StreamWriter2.Flush();
                        swBSyl2StreamWriter2.Close();
                        sbPCButItem1.Remove(0, sbPCButItem1.Length);
                        sbPCButItem2.Remove(0, sbPCButItem2.Length);
                        sbPCButItem3.Remove(0, sbPCButItem3.Length);
                        sbPCButItem4.Remove(0, sbPCButItem4.Length);
                        sbPCButItem5.Remove(0, sbPCButItem5.Length);
                        sbPCButItem6.Remove(0, sbPCButItem6.Length);
                        sbPCButItem7.Remove(0, sbPCButItem7.Length);
                        sbPCButItem8.Remove(0, sbPCButItem8.Length);
                        sbPCButItem9.Remove(0, sbPCButItem9.Length);
                        #region 计算非规范汉字的次数与字种数之和
                        // Sums across the eight categories. A character listed under two codes is
                        // counted in both. The summary derives simplified Hanzi as all Hanzi minus
                        // this sum; for example, 10,000 Hanzi with 150 non-standard occurrences
                        // gives 9,850.
                        int intFGFHZPC = intFTZZ + intFYZZ + intHGHZZ + intJLYZZ + intYSXZXZ + intRBHZZ + intYTZZ + intBGJHZZ; //非规范汉字总次数
                        // Distinct non-standard characters, summed the same way. A character in
                        // two categories is counted twice, which lowers the derived simplified 字种
                        // count by two.
                        int intFGFHZZS = i5_1 + i5_6 + i5_4 + i5_7 + i5_8 + i5_3 + i5_2 + i5_5; //非规范汉字字种数
                        #endregion
                        // j1 and j2 were saved earlier because intBDF_PXHoutCount was reassigned
                        // for each list. htbWenBenShu.Count is the number of distinct characters
                        // of every kind, tabs included.
                        strZYBG = "总文档数：" + intWenJianZS.ToString() + "。总字符数：" + intZFSL.ToString() + "，字符种数：" + htbWenBenShu.Count.ToString() + "。其中汉字（不含部首、标点和非汉字字符）总次数：" + intHZZS.ToString() + "，汉字字种数：" + intBDF_PXHoutCount.ToString() + "。" + "\r\n" + "\r\n" + "部首总次数：" + intBSF.ToString() + "，部首种数：" + j2.ToString() + "，所有部首共出现文本数：" + intBSWBS.ToString() + "；部首总次数占字符总次数的比率为：" + ((double)intBSF / intZFSL).ToString("p") + "，部首种数占字符字种数的比率为：" + ((double)j2 / htbWenBenShu.Count).ToString("p") + "。" + "\r\n" + "\r\n" + "标点总次数：" + intBDF.ToString() + "，标点种数：" + j1.ToString() + "；标点总次数占字符总次数的比率为：" + ((double)intBDF / intZFSL).ToString("p") + "，标点种数占字符字种数的比率为：" + ((double)j1 / htbWenBenShu.Count).ToString("p") + "。" + "\r\n" + "\r\n" + "简化字总次数：" + (intHZZS - intFGFHZPC).ToString() + "，简化字字种数：" + (intBDF_PXHoutCount - intFGFHZZS).ToString() + "；简化字总次数和汉字总次数的比率为：" + ((double)(intHZZS - intFGFHZPC) / intHZZS).ToString("p") + "，简化字字种数和汉字总字种的比率为：" + ((double)(intBDF_PXHoutCount - intFGFHZZS) / intBDF_PXHoutCount).ToString("p") + "。" + "\r\n" + "\r\n" + "繁体字总次数：" + intFTZZ.ToString() + "，繁体字字种数：" + i5_1.ToString() + "，所有繁体字共出现文档数：" + intFTZWBS.ToString() + "，繁体字总次数占汉字总次数的比率为：" + ((double)intFTZZ / intHZZS).ToString("p") + "，繁体字字种数占汉字字种数的比率为：" + ((double)i5_1 / intBDF_PXHoutCount).ToString("p") + "。" + "\r\n" + "\r\n" + "异体字总次数：" + intYTZZ.ToString() + "，异体字字种数：" + i5_2.ToString() + "，所有异体字共出现文档数：" + intYTZWBS.ToString() + "，异体字总次数占汉字总次数的比率为：" + ((double)intYTZZ / intHZZS).ToString("p") + "，异体字字种数占汉字字种数的比率为：" + ((double)i5_2 / intBDF_PXHoutCount).ToString("p") + "。" + "\r\n" + "\r\n" + "方言字总次数：" + intFYZZ.ToString() + "，方言字字种数：" + i5_6.ToString() + "，所有方言字共出现文档数：" + intFYZWBS.ToString() + "，方言字总次数占汉字总次数的比率为：" + ((double)intFYZZ / intHZZS).ToString("p") + "，方言字字种数占汉字字种数的比率为：" + ((double)i5_6 / intBDF_PXHoutCount).ToString("p") + "。" + "\r\n" + "\r\n" + "韩国汉字总次数：" + intHGHZZ.ToString() + "，韩国汉字字种数：" + i5_4.ToString() + "，所有韩国汉字共出现文档数：" + intHGHZWBS.ToString() + "，韩国汉字总次数占汉字总次数的比率为：" + ((double)intHGHZZ / intHZZS).ToString("p") + "，韩国汉字字种数占汉字字种数的比率为：" + ((double)i5_4 / intBDF_PXHoutCount).ToString("p") + "。" + "\r\n" + "\r\n" + "日本汉字总次数：" + intRBHZZ.ToString() + "，日本汉字字种数：" + i5_3.ToString() + "，所有日本汉字共出现文档数：" + intRBHZWBS.ToString() + "，日本汉字总次数占汉字总次数的比率为：" + ((double)intRBHZZ / intHZZS).ToString("p") + "，日本汉字字种数占汉字字种数的比率为：" + ((double)i5_3 / intBDF_PXHoutCount).ToString("p") + "。" + "\r\n" + "\r\n" + "旧计量用字总次数：" + intJLYZZ.ToString() + "，旧计量用字字种数：" + i5_7.ToString() + "，所有旧计量用字共出现文档数：" + intJLYZWBS.ToString() + "，旧计量用字总次数占汉字总次数的比率为：" + ((double)intJLYZZ / intHZZS).ToString("p") + "，旧计量用字字种数占汉字字种数的比率为：" + ((double)i5_7 / intBDF_PXHoutCount).ToString("p") + "。" + "\r\n" + "\r\n" + "不规范简化字总次数：" + intBGJHZZ.ToString() + "，不规范简化字字种数：" + i5_5.ToString() + "，所有不规范简化字共出现文档数：" + intBGJHZWBS.ToString() + "，不规范简化字总次数占汉字总次数的比率为：" + ((double)intBGJHZZ / intHZZS).ToString("p") + "，不规范简化字字种数占汉字字种数的比率为：" + ((double)i5_5 / intBDF_PXHoutCount).ToString("p") + "。" + "\r\n" + "\r\n" + "旧印刷字形总次数：" + intYSXZXZ.ToString() + "，旧印刷字形字种数：" + i5_8.ToString() + "，所有旧印刷字形共出现文档数：" + intYSXZXWBS.ToString() + "，旧印刷字形总次数占汉字总次数的比率为：" + ((double)intYSXZXZ / intHZZS).ToString("p") + "，旧印刷字形字种数占汉字字种数的比率为：" + ((double)i5_8 / intBDF_PXHoutCount).ToString("p") + "。" + "\r\n" + "\r\n";
                        // The summary file gets exactly the text that is later shown in
                        // richTextBox10. Example: 100,000 characters that include 5,000
                        // punctuation marks give a punctuation share of 5.00 %; the lowercase "p"
                        // format prints the same percent form as "P".
                        swZYBGWBStreamWriter.WriteLine(strZYBG);
                        #endregion
                        #region 关闭文档
                        // These writers are flushed and closed only here, so the files are
                        // incomplete until this point.
                        swYSXZXStreamWriter.Flush();
                        swYSXZXStreamWriter.Close();
                        swFTZStreamWriter.Flush();
                        swFTZStreamWriter.Close();
                        swBGJHZStreamWriter.Flush();
                        swBGJHZStreamWriter.Close();
                        swFYZStreamWriter.Flush();
                        swFYZStreamWriter.Close();
                        swJLYZStreamWriter.Flush();
                        swJLYZStreamWriter.Close();
                        swRBHZStreamWriter.Flush();
                        swRBHZStreamWriter.Close();
                        swHGHZStreamWriter.Flush();
                        swHGHZStreamWriter.Close();
                        swYTZStreamWriter.Flush();
                        swYTZStreamWriter.Close();
                        swHZSYLJXStreamWriter.Flush();
                        swHZSYLJXStreamWriter.Close();
                        swZYBGWBStreamWriter.Flush();
                        swZYBGWBStreamWriter.Close();
                        swBSStreamWriter.Flush();
                        swBSStreamWriter.Close();
                        #endregion
                        #endregion
                        #endregion

                        // Only the item list is cleared; the DataTables and strZYBG keep this
                        // run's results.
                        arBDF.Clear(); //清除ArrayList对象
                        this.Invoke(new InvokeHandler(() => { this.richTextBox10.Text = "处理完成！统计结果保存在文件夹：" + resultsDir; }));
                        // MessageBox.Show is called directly on this method's thread and blocks
                        // until it is closed, so the results folder opens only after the user
                        // dismisses the box.
                        MessageBox.Show("处理完成！");
                        // Passing a folder path to Process.Start opens it in the Windows shell.
                        try { System.Diagnostics.Process.Start(resultsDir); } catch { }
                        this.Invoke(new InvokeHandler(() =>
                        {
                            // The grid is hidden and the summary is shown in its place. The grid's
                            // DataSource has stayed null since the start of the run.
                            this.dataGridView1.Visible = false;
                            this.richTextBox10.Visible = true;
                            // strZYBG is a field, so the summary stays available after this method
                            // returns.
                            this.richTextBox10.Text = this.strZYBG;
                        }));
                        #endregion
                    }
                    else
                    {
                        // Reached when the corpus folder exists but yields no file paths. By then
                        // the reference lists have been read and the result folders and report
                        // files created, some holding only a header.
                        MessageBox.Show("未找到任何文件，请打开或输入语料库所在文件夹路径，并确保语料是文本文件！");
                    }
                }
                else
                {
                    // A rooted path that names no existing folder ends here, before any list is
                    // read or any file is created.
                    MessageBox.Show("请打开或输入语料库所在文件夹路径！");
                }
            }
            else
            {
                // If either box is empty or holds a relative path, the run ends here. The tables
                // were already cleared above, so the previous run's results no longer show.
                MessageBox.Show("请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！");
            }
        }
    }
}
