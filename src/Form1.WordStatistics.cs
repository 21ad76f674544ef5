/*
 * Builds word statistics for a folder of Chinese text files and writes them as UTF-8 tab-separated
 * reports, filling four DataTables along the way. word() first loads a tab-separated lexicon into
 * htbforSeg, but only when it is empty, and an idiom list. It then collects files through
 * ProcessDirectory into fileNames and counts either pre-tagged, space-separated tokens
 * (checkBox31) or words that MMSegment finds against htbforSeg. Each tagged token and each
 * untagged word gets an occurrence count and a file count; the file counts rely on per-file seen
 * sets that are cleared after every file. HtbSort orders each count table, and passes over the
 * ordered entries accumulate coverage, frequency bands, word lengths, character use, idioms,
 * graded-list levels and a usage score. Every control update goes through Invoke, which lets the
 * method run on a worker thread while it reads and writes the shared fields htbforSeg, htbHSKOldC,
 * code, fileNames and strZYBG.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace IXVENIX
{
  public partial class Form1 : System.Windows.Forms.Form
  {
    /// <summary>
    /// Runs the whole pipeline in one call. It shows a message box and returns without writing
    /// anything when either path is not rooted, when the input folder is missing or when no files
    /// are collected. Otherwise it reports through the output files, the four DataTables, strZYBG
    /// and richTextBox4.
    /// </summary>
    private void word()
    {
      // Invoke runs the lambda on the UI thread and blocks until it finishes, so the controls are
      // already updated when the counting below starts.
      this.Invoke(new InvokeHandler(() =>
      {
          richTextBox4.Visible = true;
          tabControl3.Visible = true;
          tabControl3.SelectedIndex = 0;
          // Detaches dataGridView2 from any table before the four tables it may show are cleared
          // and rebuilt below.
          dataGridView2.DataSource = null;
      }));

      // Clearing removes rows but keeps columns. The column-adding steps further down add only the
      // columns that are missing, so a repeated run reuses the same schema.
      dtCYSYL.Clear();
      dtCYFCX.Clear();
      dtCYBFCX.Clear();
      dtCYZY.Clear();

      string strInput = textBox19.Text.Trim();
      // The backslash is appended so report names can be concatenated directly onto the path. The
      // rooted check below tests the text without this suffix.
      string stroutput = textBox18.Text.Trim() + "\\";

      // Both paths must be absolute; relative paths are rejected.
      if (Path.IsPathRooted(strInput) && Path.IsPathRooted(textBox18.Text.Trim()))
      {
        // The input folder must already exist. The output folder, by contrast, is created on
        // demand further down.
        DirectoryInfo my1 = new DirectoryInfo(strInput);
        if (my1.Exists)
        {
          this.Invoke(new InvokeHandler(() => { richTextBox4.Text = "正在读入词表资源，请稍候！"; }));
          // The lexicon is read only when htbforSeg is empty, so later runs reuse the entries
          // already loaded rather than rereading the file.
          if (htbforSeg.Count < 1)
          {
            this.Invoke(new InvokeHandler(() =>
            {
                progressBar1.Visible = true;
                progressBar1.Minimum = 1;
                progressBar1.Value = 1;
                progressBar1.Step = 1;
                // The maximum is a fixed value set before the file is opened, and each line read
                // below steps the bar once.
                progressBar1.Maximum = 15428;
            }));
            //词表

            code = EncodingType.GetType(strCurrentDirectory + "\\现汉+HSK+成语+HSC_流通度20220210.txt");
            // The encoding is detected first and stored in the shared field code. That field is
            // overwritten before every later file is opened.
            StreamReader sr1 = new StreamReader(strCurrentDirectory + "\\现汉+HSK+成语+HSC_流通度20220210.txt", code);
            sr1.BaseStream.Seek(0, SeekOrigin.Begin);
            while (sr1.Peek() > -1)
            {
              string strTemp = sr1.ReadLine();
              // Each line is split at its first tab. The text before the tab is the key, and
              // everything after it, including any further tabs, is the value. For example, a line
              // A tab B tab C gives key A and value B tab C.
              int index = strTemp.IndexOf("\t");
              string strkey = strTemp.Substring(0, index);
              // When a key repeats, the first line's value is kept and later lines with the same
              // key are dropped.
              if (!htbforSeg.ContainsKey(strkey))
              {
                string strvalue = strTemp.Substring(index + 1, strTemp.Length - index - 1);
                htbforSeg.Add(strkey, strvalue);
              }
              // Each line read costs one blocking Invoke to step the bar.
              this.Invoke(new InvokeHandler(() => { progressBar1.PerformStep(); }));
            }
            sr1.Close();
            sr1.Dispose();
          }

          //输出路径
          DirectoryInfo my2 = new DirectoryInfo(stroutput);
          // Creating the folder here means the FileMode.Create streams opened later only need to
          // create or overwrite files inside an existing folder.
          if (!my2.Exists)
          {
            my2.Create();
          }

          this.Invoke(new InvokeHandler(() =>
          {
              progressBar1.Minimum = 1;
              progressBar1.Value = 1;
              progressBar1.Step = 1;
              progressBar1.Maximum = 8380;
          }));
          // Idioms are stored as whole, untrimmed lines. A counted word therefore matches only
          // when a line holds exactly that word. The stored value 1 is never read; only key
          // membership matters.
          Hashtable htbChengyu = new Hashtable();
          code = EncodingType.GetType(strCurrentDirectory + "\\《新华字典》成语.txt");
          StreamReader sr2 = new StreamReader(strCurrentDirectory + "\\《新华字典》成语.txt", code);
          sr2.BaseStream.Seek(0, SeekOrigin.Begin);
          while (sr2.Peek() > -1)
          {
            string strTemp = sr2.ReadLine();
            if (!htbChengyu.ContainsKey(strTemp))
            {
              htbChengyu.Add(strTemp, 1);
            }
            this.Invoke(new InvokeHandler(() => { progressBar1.PerformStep(); }));
          }
          sr2.Close();
          sr2.Dispose();

          
          this.Invoke(new InvokeHandler(() => { richTextBox4.Text = "正在读入待处理的文件，时间较长，请稍候！"; }));
          // fileNames is shared state. It is emptied here, filled by ProcessDirectory for the
          // input folder, tested for a non-zero count below, and cleared again once counting ends.
          fileNames.Clear();

          ProcessDirectory(strInput);
          // With no files collected, the else branch shows a message and no report is created.
          if (fileNames.Count > 0)
          {
            // The six tables play these roles. htbFrequency counts each tagged token, htbWenben
            // marks tagged tokens seen in the current file, and htb2Frequency counts files per
            // tagged token. htb2Wenben counts each untagged word, htb3Frequency marks untagged
            // words seen in the current file, and htb3Wenben counts files per untagged word.
            SortedList htbFrequency = new SortedList();//分的词
            SortedList htbWenben = new SortedList();//分的词出现的文本数
            SortedList htb2Frequency = new SortedList();
            SortedList htb2Wenben = new SortedList();

            SortedList htb3Frequency = new SortedList();
            SortedList htb3Wenben = new SortedList();

            // inWord counts only tokens containing at least one Chinese character. It is the
            // denominator of every frequency share computed later.
            int inWord = 0;//词次的数
            // The number of collected files is the denominator of every document share computed
            // later.
            int inWenben = fileNames.Count;//文档数

            //进度条
            this.Invoke(new InvokeHandler(() =>
            {
                progressBar1.Visible = true;
                progressBar1.Minimum = 1;
                progressBar1.Value = 1;
                progressBar1.Step = 1;
                progressBar1.Maximum = inWenben;


                richTextBox4.Text = "语料库共有" + inWenben.ToString() + "个文件。";
            }));

            // nwc is used only in the untagged branch, where raw lines are segmented.
            MMSegment nwc = new MMSegment();
            this.Invoke(new InvokeHandler(() => { richTextBox4.Text = "正在统计词语及其频次、文本数，时间较长，请稍候！"; }));
            // When checked, each line is treated as pre-segmented text. It is split on single
            // spaces into tokens of a word followed by a slash and a tag; otherwise raw lines are
            // segmented by nwc.
            if (checkBox31.Checked)
            {
              foreach (object ofilename in fileNames)
              {
                string strFileName = ofilename.ToString();
                code = EncodingType.GetType(strFileName);
                StreamReader sr = new StreamReader(strFileName, code);
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                while (sr.Peek() > -1)
                {
                  // Splitting on single spaces yields empty strings where spaces repeat. Those
                  // contain no Chinese character, so the scan below skips them.
                  string[] words1 = Regex.Split(sr.ReadLine(), " ");
                  foreach (string w1 in words1)
                  {
                    // Only the exact token 。/w is excluded here. Other punctuation tokens drop out
                    // because they contain no character in the range tested below.
                    if (w1 != "。/w")
                    {
                      string tmpWord=w1;
                      // The character loop only decides whether the token qualifies. At its first
                      // character in 19968–40869 (U+4E00–U+9FA5), the token is counted once and
                      // the loop breaks, so a token with several Chinese characters is still one
                      // occurrence.
                      for (int i = 0; i < tmpWord.Length; i++)
                      {
                        char chrTemp1 = tmpWord[i];
                        int asc = Convert.ToChar(chrTemp1);
                        if (asc >= 19968 && asc <= 40869)//只要含有汉字的个数
                        {
                          inWord++;
                          if (htbFrequency.ContainsKey(w1))
                          {
                            htbFrequency[w1] = Convert.ToInt32(htbFrequency[w1]) + 1;
                          }
                          else
                          {
                            htbFrequency.Add(w1, 1);
                          }

                          // htbWenben acts as a per-file seen set. The file count in htb2Frequency
                          // rises only the first time a tagged token appears in the current file.
                          if (!htbWenben.ContainsKey(w1))
                          {
                            if (htb2Frequency.ContainsKey(w1))
                            {
                              htb2Frequency[w1] = Convert.ToInt32(htb2Frequency[w1]) + 1;
                            }
                            else
                            {
                              htb2Frequency.Add(w1, 1);
                            }
                            htbWenben.Add(w1, 1);
                          }

                          // The tag is removed by deleting every slash followed by one to four
                          // ASCII letters, so X/n and X/v both become X and share one untagged
                          // count. Example: tokens X/n X/v X/n in one file give htbFrequency X/n =
                          // 2 and X/v = 1, htb2Wenben X = 3 and htb3Wenben X = 1.
                          string strtemp = Regex.Replace(w1, "/[a-zA-Z]{1,4}", "");
                          if (htb2Wenben.ContainsKey(strtemp))
                          {
                            htb2Wenben[strtemp] = Convert.ToInt32(htb2Wenben[strtemp]) + 1;
                          }
                          else
                          {
                            htb2Wenben.Add(strtemp, 1);
                          }

                          // htb3Frequency is the per-file seen set for untagged words. When the
                          // word is already in it, only the occurrence count just above has
                          // changed for this token.
                          if (htb3Frequency.ContainsKey(strtemp))
                          {
                            break;
                          }
                          else
                          {
                            if (htb3Wenben.ContainsKey(strtemp))
                            {
                              htb3Wenben[strtemp] = Convert.ToInt32(htb3Wenben[strtemp]) + 1;
                            }
                            else
                            {
                              htb3Wenben.Add(strtemp, 1);
                            }
                            htb3Frequency.Add(strtemp, 1);
                          }
                          break;
                        }
                      }
                    }
                  }
                }
                sr.Close();
                sr.Dispose();

                // Clearing both seen sets after each file makes the file counts count each file at
                // most once. Without the clear, a word would add a file only in the first file
                // where it appeared.
                htbWenben.Clear();
                htb3Frequency.Clear();
                this.Invoke(new InvokeHandler(() => { progressBar1.PerformStep(); }));
              }
            }
            else
            {
              // In this raw mode htbFrequency and htb2Frequency stay empty, so the tagged report
              // later gets only its header and the summary shows zero tagged types.
              Hashtable htbS = new Hashtable();
              foreach (object ofilename in fileNames)
              {
                string strFileName = ofilename.ToString();
                code = EncodingType.GetType(strFileName);
                StreamReader sr = new StreamReader(strFileName, code);
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                while (sr.Peek() > -1)
                {
                  int incount = 0;
                  // segment receives the lexicon and one line and hands back htbS. The loop reads
                  // each entry as a word with an integer count. The incount result is not read
                  // afterwards.
                  nwc.segment(htbforSeg, sr.ReadLine(), 1, out htbS, out incount);
                  foreach (DictionaryEntry DE in htbS)
                  {
                    string strtemp0 = DE.Key.ToString();
                    int intemp0 = Convert.ToInt32(DE.Value);

                    string tmpWord = strtemp0;
                    for (int i = 0; i < tmpWord.Length; i++)
                    {
                      char chrTemp1 = tmpWord[i];
                      int asc = Convert.ToChar(chrTemp1);
                      if (asc >= 19968 && asc <= 40869)//只要含有汉字的个数
                      {
                        // Counts are added with the count taken from htbS. A word occurring three
                        // times in a line adds 3 to inWord and to htb2Wenben, but at most 1 to
                        // htb3Wenben for the whole file.
                        inWord += intemp0;

                        if (htb2Wenben.ContainsKey(strtemp0))
                        {
                          htb2Wenben[strtemp0] = Convert.ToInt32(htb2Wenben[strtemp0]) + intemp0;
                        }
                        else
                        {
                          htb2Wenben.Add(strtemp0, intemp0);
                        }

                        // Same per-file seen-set rule as the tagged branch: the file count for a
                        // word rises once per file, however many lines contain it.
                        if (htb3Frequency.ContainsKey(strtemp0))
                        {
                          break;
                        }
                        else
                        {
                          if (htb3Wenben.ContainsKey(strtemp0))
                          {
                            htb3Wenben[strtemp0] = Convert.ToInt32(htb3Wenben[strtemp0]) + 1;
                          }
                          else
                          {
                            htb3Wenben.Add(strtemp0, 1);
                          }
                          htb3Frequency.Add(strtemp0, 1);
                        }

                        break;
                      }

                    }
                  }
                  htbS.Clear();
                }
                sr.Close();
                sr.Dispose();

                htbWenben.Clear();
                htb3Frequency.Clear();
                this.Invoke(new InvokeHandler(() => { progressBar1.PerformStep(); }));
              }
            }
            // The file list is emptied once all counts are held in memory.
            fileNames.Clear();
            FileStream stream;
            StreamWriter writer;
            FileStream streamFR;
            StreamWriter writerFR;
            FileStream stream3;
            StreamWriter writer3;

            FileStream stream4;
            StreamWriter writer4;


            FileStream stream5;
            StreamWriter writer5;
            FileStream stream6;
            StreamWriter writer6;
            FileStream stream7;
            StreamWriter writer7;

            FileStream stream9;
            StreamWriter writer9;

            // Every report is opened with FileMode.Create, which overwrites a same-named file from
            // an earlier run, and is written as UTF-8.
            stream = new FileStream(stroutput + "区分词性的统计.txt", FileMode.Create, FileAccess.Write);
            writer = new StreamWriter(stream, Encoding.UTF8);
            writer.WriteLine("词语\t频率\t频次\t累加频率\t文档数\t文档频率\t位序");

            // Columns are added only when missing. The rows below assign strings to the double and
            // int columns and rely on DataTable converting them to the column type.
            if (!dtCYFCX.Columns.Contains("词语")) { dtCYFCX.Columns.Add(new DataColumn("词语", typeof(string))); }
            if (!dtCYFCX.Columns.Contains("频率")) { dtCYFCX.Columns.Add(new DataColumn("频率", typeof(double))); }
            if (!dtCYFCX.Columns.Contains("频次")) { dtCYFCX.Columns.Add(new DataColumn("频次", typeof(int))); }
            if (!dtCYFCX.Columns.Contains("频序")) { dtCYFCX.Columns.Add(new DataColumn("频序", typeof(int))); }

            streamFR = new FileStream(stroutput + "不区分词性的统计.txt", FileMode.Create, FileAccess.Write);
            writerFR = new StreamWriter(streamFR, Encoding.UTF8);
            writerFR.WriteLine("词语\t频率\t频次\t累加频率\t文档数\t文档频率\t位序");

            if (!dtCYBFCX.Columns.Contains("词语")) { dtCYBFCX.Columns.Add(new DataColumn("词语", typeof(string))); }
            if (!dtCYBFCX.Columns.Contains("频率")) { dtCYBFCX.Columns.Add(new DataColumn("频率", typeof(double))); }
            if (!dtCYBFCX.Columns.Contains("频次")) { dtCYBFCX.Columns.Add(new DataColumn("频次", typeof(int))); }
            if (!dtCYBFCX.Columns.Contains("频序")) { dtCYBFCX.Columns.Add(new DataColumn("频序", typeof(int))); }

            stream3 = new FileStream(stroutput + "摘要报告.txt", FileMode.Create, FileAccess.Write);
            writer3 = new StreamWriter(stream3, Encoding.UTF8);

            stream4 = new FileStream(stroutput + "覆盖率与词种数关系.txt", FileMode.Create, FileAccess.Write);
            writer4 = new StreamWriter(stream4, Encoding.UTF8);

            stream5 = new FileStream(stroutput + "频次与词种数关系.txt", FileMode.Create, FileAccess.Write);
            writer5 = new StreamWriter(stream5, Encoding.UTF8);

            stream7 = new FileStream(stroutput + "高频词语词长统计.txt", FileMode.Create, FileAccess.Write);
            writer7 = new StreamWriter(stream7, Encoding.UTF8);

            stream6 = new FileStream(stroutput + "高频词语用字统计.txt", FileMode.Create, FileAccess.Write);
            writer6 = new StreamWriter(stream6, Encoding.UTF8);

            stream9 = new FileStream(stroutput + "成语统计结果.txt", FileMode.Create, FileAccess.Write);
            writer9 = new StreamWriter(stream9, Encoding.UTF8);

            this.Invoke(new InvokeHandler(() => { richTextBox4.Text = "正在为分词性词语按频率排序！\r\n"; }));
            // One HtbSort instance serves all four sorts. Each sort returns entries in arrayList
            // as key, tab, value strings, which every consumer splits at the first tab.
            HtbSort hs = new HtbSort();
            ArrayList arrayList = new ArrayList();

            double percent = 0;
            int iorder = 1;

            
            if (checkBox31.Checked)
            {
              int ihtbFrequency = htbFrequency.Count;
              // Only tagged mode produces tagged statistics; the rows are read in the order
              // hs.sort returns them.
              hs.sort(htbFrequency, ihtbFrequency, progressBar1, out arrayList);

              this.Invoke(new InvokeHandler(() =>
              {
                  richTextBox4.Text = "正在统计分词性词语的频率、文档频率、累加频率，时间较长，请稍候！\r\n";
                  progressBar1.Visible = true;
                  progressBar1.Minimum = 1;
                  progressBar1.Value = 1;
                  progressBar1.Step = 1;
                  progressBar1.Maximum = ihtbFrequency;
              }));
              // Example: with inWord 1000, a token counted 50 times in 3 of 10 files gets share
              // 0.05 and document share 0.3. percent is the running sum of shares in sorted order,
              // so each row shows the coverage reached up to and including that token.
              for (int j = 0; j < ihtbFrequency; j++)
              {
                string strtemp = arrayList[j].ToString();
                int indexTemp = strtemp.IndexOf("\t");
                string key = strtemp.Substring(0, indexTemp);
                int Frequency = Convert.ToInt32(strtemp.Substring(indexTemp + 1, strtemp.Length - indexTemp - 1));
                double dblpercent1 = Convert.ToDouble(Frequency) / inWord;
                int Wenben = Convert.ToInt32(htb2Frequency[key]);
                double dblWenben = Convert.ToDouble(Wenben) / inWenben;
                percent += dblpercent1;
                writer.WriteLine(key + "\t" + dblpercent1.ToString() + "\t" + Frequency.ToString() + "\t" + percent.ToString() + "\t" + Wenben.ToString() + "\t" + dblWenben.ToString() + "\t" + iorder.ToString());
                // Only rows reached while the running coverage is at or below 0.9 go into dtCYFCX.
                // The text report gets every row.
                if (percent <= 0.9)
                {
                  DataRow dr = dtCYFCX.NewRow();
                  dr[0] = key;
                  dr[1] = dblpercent1.ToString();
                  dr[2] = Frequency.ToString();
                  dr[3] = iorder.ToString();
                  dtCYFCX.Rows.Add(dr);
                }
                iorder++;

                this.Invoke(new InvokeHandler(() => { progressBar1.PerformStep(); }));
              }
              writer.Flush();
              writer.Close();
            }
            else
            {
              // In raw mode the tagged report is closed holding only its header line.
              writer.Flush();
              writer.Close();
            }

            this.Invoke(new InvokeHandler(() => { richTextBox4.Text = "正在统计不分词性词语的频率、文档频率、累加频率，统计频次和词种数的关系、词语覆盖率情况、高频词长的词长分布、高频词语用字、成语，请稍候！\r\n"; }));
            arrayList.Clear();
            int ihtb2Frequency = htb2Wenben.Count;
            // The untagged counts are sorted for the main pass. Their entry count, ihtb2Frequency,
            // is the denominator of every type-based share below.
            hs.sort(htb2Wenben, ihtb2Frequency, progressBar1, out arrayList);

            #region 统计

            percent = 0;
            iorder = 1;
            // htb1 counts word types by total frequency in fixed bands. The band tests below cover
            // every positive count without overlap, so each type lands in exactly one band.
            Hashtable htb1 = new Hashtable();
            htb1.Add("1", 0);
            htb1.Add("2", 0);
            htb1.Add("3", 0);
            htb1.Add("4", 0);
            htb1.Add("5", 0);
            htb1.Add("6-10", 0);
            htb1.Add("11-20", 0);
            htb1.Add("21-100", 0);
            htb1.Add(">100", 0);//为了统计

            // htbFugai counts high-coverage word types by key.Length. Any non-Chinese characters
            // in a word therefore also count toward its length.
            Hashtable htbFugai = new Hashtable();
            htbFugai.Add("1", 0);
            htbFugai.Add("2", 0);
            htbFugai.Add("3", 0);
            htbFugai.Add("4", 0);
            htbFugai.Add("5", 0);
            htbFugai.Add("6", 0);
            htbFugai.Add("7", 0);
            htbFugai.Add(">7", 0);//为了统计


            // These five builders collect, separated by spaces, the words whose running coverage
            // falls into each 10% band up to 50%.
            StringBuilder strLevel11 = new StringBuilder(20);//末端词语
            strLevel11.EnsureCapacity(strLevel11.Capacity);
            StringBuilder strLevel21 = new StringBuilder(20);
            strLevel21.EnsureCapacity(strLevel21.Capacity);
            StringBuilder strLevel31 = new StringBuilder(20);
            strLevel31.EnsureCapacity(strLevel31.Capacity);
            StringBuilder strLevel41 = new StringBuilder(20);
            strLevel41.EnsureCapacity(strLevel41.Capacity);
            StringBuilder strLevel51 = new StringBuilder(20);
            strLevel51.EnsureCapacity(strLevel51.Capacity);

            // Each indexnum counter counts the types reached while running coverage stays at or
            // below its threshold: tenths for the one-digit names, with indexnum7800 for 0.7, and
            // 0.91 to 0.99 for the two-digit ones. Because coverage only grows, each counter is
            // the length of a prefix of the sorted list.
            int indexnum1 = 0;
            int indexnum2 = 0;
            int indexnum3 = 0;
            int indexnum4 = 0;
            int indexnum5 = 0;
            int indexnum6 = 0;
            int indexnum7800 = 0;
            int indexnum8 = 0;
            int indexnum9 = 0;

            int indexnum91 = 0;
            int indexnum92 = 0;
            int indexnum93 = 0;
            int indexnum94 = 0;
            int indexnum95 = 0;
            int indexnum96 = 0;
            int indexnum97 = 0;
            int indexnum98 = 0;
            int indexnum99 = 0;


            // htbYongzi holds the distinct characters across all high-coverage words. htbYongzi1
            // is a seen set for the current word. sl1 counts how many high-coverage words contain
            // each character.
            Hashtable htbYongzi = new Hashtable();
            Hashtable htbYongzi1 = new Hashtable();
            SortedList sl1 = new SortedList();

            // allWord and allchinese are the type and token counts within 90% coverage.
            // allWordword sums all frequencies and ends equal to inWord, because during counting
            // both grew by the same amounts.
            int allWord = 0;
            int allWordword = 0;
            int allchinese = 0;
            int wordchinese = 0;
            int wordchineseKind = 0;

            StringBuilder sbchengyusystem = new StringBuilder(2000);
            sbchengyusystem.EnsureCapacity(sbchengyusystem.Capacity);
            StringBuilder sbchengyu = new StringBuilder(2000);
            sbchengyu.EnsureCapacity(sbchengyu.Capacity);

            // chengyu2 and chengyuchengyu2 count idiom types and tokens over all words. chengyu
            // and chengyuFrequency count them only within 90% coverage.
            int chengyu = 0;
            int chengyuFrequency = 0;
            int chengyu2 = 0;
            int chengyuchengyu2 = 0;

            StringBuilder sb1 = new StringBuilder(4000);
            sb1.EnsureCapacity(sb1.Capacity);
            StringBuilder sb2 = new StringBuilder(4000);
            sb2.EnsureCapacity(sb2.Capacity);
            StringBuilder sb3 = new StringBuilder(4000);
            sb3.EnsureCapacity(sb3.Capacity);
            StringBuilder sb4 = new StringBuilder(4000);
            sb4.EnsureCapacity(sb4.Capacity);
            StringBuilder sb5 = new StringBuilder(4000);
            sb5.EnsureCapacity(sb5.Capacity);
            StringBuilder sb6 = new StringBuilder(4000);
            sb6.EnsureCapacity(sb6.Capacity);
            StringBuilder sb7 = new StringBuilder(4000);
            sb7.EnsureCapacity(sb7.Capacity);

            // indexHSK1 to indexHSK4 count listed types at each level, and HSKindex1 to HSKindex4
            // their tokens. indexHSKnot and indexHSK7800 are the types and tokens of unlisted
            // words. HSKMishu counts every listed type, including any whose level value is not 1
            // to 4.
            int indexHSK1 = 0;
            int indexHSK2 = 0;
            int indexHSK3 = 0;
            int indexHSK4 = 0;
            int indexHSKnot = 0;
            int HSKindex1 = 0;
            int HSKindex2 = 0;
            int HSKindex3 = 0;
            int HSKindex4 = 0;
            int indexHSK7800 = 0;
            int HSKMishu = 0;

            // htbHSKSystem maps each untagged word to its frequency share times its document
            // share. all sums these scores for normalising them later.
            SortedList htbHSKSystem = new SortedList();
            double all = 0;

            // The graded list is loaded only while htbHSKOldC is empty. Lines with no tab, or a
            // tab at position 0, are skipped; the text after the first tab is the level compared
            // below.
            if (htbHSKOldC.Count < 1)
            {
              code = EncodingType.GetType(strCurrentDirectory + "\\旧HSK词语等级大纲.txt");
              StreamReader srHSK1 = new StreamReader(strCurrentDirectory + "\\旧HSK词语等级大纲.txt", code);
              srHSK1.BaseStream.Seek(0, SeekOrigin.Begin);
              while (srHSK1.Peek() > -1)
              {
                string strHSK = srHSK1.ReadLine();
                int index1 = strHSK.IndexOf("\t");
                if (index1 > 0)
                {
                  string strHSKi1 = strHSK.Substring(0, index1);
                  if (!htbHSKOldC.ContainsKey(strHSKi1))
                  {
                    htbHSKOldC.Add(strHSKi1, strHSK.Substring(index1 + 1, strHSK.Length - index1 - 1));
                  }
                }
              }
              srHSK1.Close();
              srHSK1.Dispose();
            }


            this.Invoke(new InvokeHandler(() =>
            {
                progressBar1.Visible = true;
                progressBar1.Minimum = 1;
                progressBar1.Value = 1;
                progressBar1.Step = 1;
                progressBar1.Maximum = ihtb2Frequency;
            }));
            for (int j = 0; j < ihtb2Frequency; j++)
            {

              // The bar is stepped before the entry is processed rather than after.
              this.Invoke(new InvokeHandler(() => { progressBar1.PerformStep(); }));
              string strtemp = arrayList[j].ToString();
              int indexTemp = strtemp.IndexOf("\t");
              string key = strtemp.Substring(0, indexTemp);
              int Frequency = Convert.ToInt32(strtemp.Substring(indexTemp + 1, strtemp.Length - indexTemp - 1));
              allWordword += Frequency;
              double dblpercent1 = Convert.ToDouble(Frequency) / inWord;
              int Wenben = Convert.ToInt32(htb3Wenben[key]);
              double dblWenben = Convert.ToDouble(Wenben) / inWenben;
              percent += dblpercent1;
              // Example: share 0.05 with document share 0.3 gives a score of 0.015, which is also
              // added to all.
              htbHSKSystem.Add(key, dblpercent1 * dblWenben);
              all += dblpercent1 * dblWenben;
              writerFR.WriteLine(key + "\t" + dblpercent1.ToString() + "\t" + Frequency.ToString() + "\t" + percent.ToString() + "\t" + Wenben.ToString() + "\t" + dblWenben.ToString() + "\t" + (j + 1).ToString());
              // Same 0.9 inclusive cutoff as the tagged table, applied to running coverage over
              // untagged words.
              if (percent <= 0.9)
              {
                DataRow dr = dtCYBFCX.NewRow();
                dr[0] = key;
                dr[1] = dblpercent1.ToString();
                dr[2] = Frequency.ToString();
                dr[3] = (j + 1).ToString();
                dtCYBFCX.Rows.Add(dr);
              }
              // A listed word goes into sb2 and exactly one level builder when its value is 1 to
              // 4. An unlisted word goes into sb1, the out-of-list builder. Appending in sorted
              // order keeps each list in the order returned by the sort.
              if (htbHSKOldC.ContainsKey(key))
              {
                sb2.Append(key + "、");
                HSKMishu += 1;
                string strHSKNow = htbHSKOldC[key].ToString();
                if (strHSKNow == "1")
                {
                  sb3.Append(key + "、");
                  indexHSK1++;
                  HSKindex1 += Frequency;
                }
                if (strHSKNow == "2")
                {
                  sb4.Append(key + "、");
                  indexHSK2++;
                  HSKindex2 += Frequency;
                }
                if (strHSKNow == "3")
                {
                  sb5.Append(key + "、");
                  indexHSK3++;
                  HSKindex3 += Frequency;
                }
                if (strHSKNow == "4")
                {
                  sb6.Append(key + "、");
                  indexHSK4++;
                  HSKindex4 += Frequency;
                }
              }
              else
              {
                sb1.Append(key + "、");
                indexHSK7800 += Frequency;
                indexHSKnot += 1;
              }
              // Idiom membership is an exact match against the idiom lines. The high-coverage
              // idiom rows also record the running coverage reached at that word.
              if (htbChengyu.ContainsKey(key))//计算成语
              {
                chengyu2 += 1;
                chengyuchengyu2 += Frequency;
                sbchengyusystem.Append(key + "\t" + (j + 1).ToString() + "\t" + Frequency.ToString() + "\t" + Wenben.ToString() + "\r\n");
                if (percent <= 0.9)
                {
                  chengyu += 1;
                  chengyuFrequency += Frequency;
                  sbchengyu.Append(key + "\t" + (j + 1).ToString() + "\t" + Frequency.ToString() + "\t" + Wenben.ToString() + "\t" + percent.ToString() + "\r\n");
                }
              }
              // Everything in this block concerns only high-coverage words, those reached at or
              // below 0.9 running coverage.
              if (percent <= 0.9)
              {
                allWord += 1;
                allchinese += Frequency;
                string tempWord = key;
                for (int i = 0; i < tempWord.Length; i++)
                {
                  char chrTemp1 = tempWord[i];
                  int asc = chrTemp1;
                  if (asc >= 19968 && asc <= 40869)//只要含有汉字的个数
                  {
                    wordchinese++;
                    string strchrTemp1 = chrTemp1.ToString();
                    // Example: a high-coverage word made of one Chinese character written twice
                    // adds 2 to wordchinese, at most 1 to wordchineseKind, and 1 to that
                    // character's count in sl1.
                    if (!htbYongzi.ContainsKey(strchrTemp1))
                    {
                      htbYongzi.Add(strchrTemp1, 1);
                      wordchineseKind++;
                    }

                    if (!htbYongzi1.ContainsKey(strchrTemp1))
                    {
                      if (sl1.ContainsKey(strchrTemp1))
                      {
                        sl1[strchrTemp1] = Convert.ToInt32(sl1[strchrTemp1]) + 1;
                      }
                      else
                      {
                        sl1.Add(strchrTemp1, 1);
                      }
                      htbYongzi1.Add(strchrTemp1, 1);
                    }
                  }
                }
                // Clearing the per-word set lets the next word count each of its characters in sl1
                // again.
                htbYongzi1.Clear();

                int tempint1 = Convert.ToInt32(key.Length);
                if (tempint1 == 1)
                {
                  htbFugai["1"] = Convert.ToInt32(htbFugai["1"]) + 1;
                }
                if (tempint1 == 2)
                {
                  htbFugai["2"] = Convert.ToInt32(htbFugai["2"]) + 1;
                }
                if (tempint1 == 3)
                {
                  htbFugai["3"] = Convert.ToInt32(htbFugai["3"]) + 1;
                }
                if (tempint1 == 4)
                {
                  htbFugai["4"] = Convert.ToInt32(htbFugai["4"]) + 1;
                }
                if (tempint1 == 5)
                {
                  htbFugai["5"] = Convert.ToInt32(htbFugai["5"]) + 1;
                }
                if (tempint1 == 6)
                {
                  htbFugai["6"] = Convert.ToInt32(htbFugai["6"]) + 1;
                }
                if (tempint1 == 7)
                {
                  htbFugai["7"] = Convert.ToInt32(htbFugai["7"]) + 1;
                }
                if (tempint1 > 7)
                {
                  htbFugai[">7"] = Convert.ToInt32(htbFugai[">7"]) + 1;
                }
              }
              // These bands use each type's total frequency and are counted for every type, not
              // only high-coverage ones.
              if (Frequency == 1)
              {
                htb1["1"] = Convert.ToInt32(htb1["1"]) + 1;
              }
              if (Frequency == 2)
              {
                htb1["2"] = Convert.ToInt32(htb1["2"]) + 1;
              }
              if (Frequency == 3)
              {
                htb1["3"] = Convert.ToInt32(htb1["3"]) + 1;
              }
              if (Frequency == 4)
              {
                htb1["4"] = Convert.ToInt32(htb1["4"]) + 1;
              }
              if (Frequency == 5)
              {
                htb1["5"] = Convert.ToInt32(htb1["5"]) + 1;
              }
              if (Frequency >= 6 && Frequency <= 10)
              {
                htb1["6-10"] = Convert.ToInt32(htb1["6-10"]) + 1;
              }
              if (Frequency >= 11 && Frequency <= 20)
              {
                htb1["11-20"] = Convert.ToInt32(htb1["11-20"]) + 1;
              }
              if (Frequency >= 21 && Frequency <= 100)
              {
                htb1["21-100"] = Convert.ToInt32(htb1["21-100"]) + 1;
              }
              if (Frequency > 100)
              {
                htb1[">100"] = Convert.ToInt32(htb1[">100"]) + 1;
              }
              // Example: shares 0.06, 0.05 and 0.04 give coverage 0.06, 0.11 and 0.15. The first
              // word goes to strLevel11 and the other two to strLevel21, leaving indexnum1 = 1 and
              // indexnum2 = 3.
              if (percent <= 0.1)
              {
                strLevel11.Append(key + " ");
                indexnum1++;
              }
              if (percent <= 0.2)
              {
                indexnum2++;
                if (percent > 0.1 && percent <= 0.2)
                {
                  strLevel21.Append(key + " ");
                }
              }
              if (percent <= 0.3)
              {
                indexnum3++;
                if (percent > 0.2 && percent <= 0.3)
                {
                  strLevel31.Append(key + " ");
                }
              }
              if (percent <= 0.4)
              {
                indexnum4++;
                if (percent > 0.3 && percent <= 0.4)
                {
                  strLevel41.Append(key + " ");
                }
              }

              if (percent <= 0.5)
              {
                indexnum5++;
                if (percent > 0.4 && percent <= 0.5)
                {
                  strLevel51.Append(key + " ");
                }
              }

              if (percent <= 0.6)
              {
                indexnum6++;
              }
              if (percent <= 0.7)
              {
                indexnum7800++;
              }
              if (percent <= 0.8)
              {
                indexnum8++;
              }
              if (percent <= 0.9)
              {
                indexnum9++;
              }
              if (percent <= 0.91)
              {
                indexnum91++;
              }
              if (percent <= 0.92)
              {
                indexnum92++;
              }
              if (percent <= 0.93)
              {
                indexnum93++;
              }
              if (percent <= 0.94)
              {
                indexnum94++;
              }
              if (percent <= 0.95)
              {
                indexnum95++;
              }
              if (percent <= 0.96)
              {
                indexnum96++;
              }
              if (percent <= 0.97)
              {
                indexnum97++;
              }
              if (percent <= 0.98)
              {
                indexnum98++;
              }
              if (percent <= 0.99)
              {
                indexnum99++;
              }
              iorder++;
            }

            #endregion
            this.Invoke(new InvokeHandler(() => { richTextBox4.Text = "正在写入所有统计结果，请稍候！\r\n"; }));
            ArrayList al1 = new ArrayList();
            int isl1 = htbHSKSystem.Count;
            // The usage scores are sorted and then divided by all, so the normalised values sum to
            // 1 over the list and percent1 is their running total.
            hs.sort(htbHSKSystem, isl1, progressBar1, out al1);
            double percent1 = 0;

            FileStream stream8 = new FileStream(stroutput + "使用率结果.txt", FileMode.Create, FileAccess.Write);
            StreamWriter writer8 = new StreamWriter(stream8, Encoding.UTF8);
            writer8.WriteLine("词语\t使用率\t累加使用率\t序号");
            if (!dtCYSYL.Columns.Contains("词语")) { dtCYSYL.Columns.Add(new DataColumn("词语", typeof(string))); }
            if (!dtCYSYL.Columns.Contains("使用率")) { dtCYSYL.Columns.Add(new DataColumn("使用率", typeof(double))); }
            if (!dtCYSYL.Columns.Contains("序号")) { dtCYSYL.Columns.Add(new DataColumn("序号", typeof(int))); }

            int ix = 1;
            this.Invoke(new InvokeHandler(() =>
            {
                richTextBox4.Text = "正在写入使用率结果，请稍候！\r\n";
                progressBar1.Visible = true;

                progressBar1.Minimum = 1;
                progressBar1.Value = 1;
                progressBar1.Step = 1;
                progressBar1.Maximum = al1.Count;
            }));
            foreach (object o1 in al1)
            {
              string strtemp = o1.ToString();
              int indexTemp = strtemp.IndexOf("\t");
              string key = strtemp.Substring(0, indexTemp);
              double value1 = Convert.ToDouble(strtemp.Substring(indexTemp + 1, strtemp.Length - indexTemp - 1));
              // Example: scores 0.015, 0.01 and 0.005 give all = 0.03. Their normalised values are
              // 0.5, about 0.333 and about 0.167, with running totals 0.5, about 0.833 and 1.
              double value3 = value1 / all;

              percent1 += value3;

              writer8.WriteLine(key + "\t" + value3.ToString() + "\t" + percent1.ToString() + "\t" + ix.ToString());
              // This cutoff is strictly below 0.99, unlike the inclusive 0.9 cutoffs used for the
              // other two tables.
              if (percent1 < 0.99)
              {
                DataRow dr = dtCYSYL.NewRow();
                dr[0] = key;
                dr[1] = value3.ToString();
                dr[2] = ix.ToString();

                dtCYSYL.Rows.Add(dr);
              }
              ix++;

              this.Invoke(new InvokeHandler(() => { progressBar1.PerformStep(); }));
            }
            writer8.Flush();
            writer8.Close();
            writer8.Dispose();

            this.Invoke(new InvokeHandler(() => { richTextBox4.Text = "正在写入和词汇大纲比较结果，请稍候！\r\n"; }));
            FileStream stream32 = new FileStream(stroutput + "和《旧HSK词语等级大纲》（国家汉语水平考试委员会办公室考试中心，2001年，经济科学出版社）比较结果.txt", FileMode.Create, FileAccess.Write);
            StreamWriter writer32 = new StreamWriter(stream32, Encoding.UTF8);
            // The corpus share of shared words divides HSKMishu by ihtb2Frequency. 8655 serves as
            // the denominator of the share within the graded list and, minus HSKMishu, as its
            // unshared count.
            writer32.WriteLine("和《旧HSK词语等级大纲》比较结果如下：\r\n\r\n二者共用词种数为" + HSKMishu.ToString() + "，在语料库中的共用比例为" + (Convert.ToDouble(HSKMishu) / Convert.ToDouble(ihtb2Frequency)).ToString("P") + "，在《旧HSK词语等级大纲》中的共用比例为" + (HSKMishu / 8655.0).ToString("P") + "。\r\n\r\n《旧HSK词语等级大纲》独用词种数为" + (8655 - HSKMishu) + "，独用比例为" + ((8655 - HSKMishu) / 8655.0).ToString("P"));
            writer32.WriteLine("\r\n\r\n语料库中词语在词语等级大纲中的分布情况：\r\n\r\n");
            writer32.WriteLine("比较项目\t甲级词词种\t甲级词词次\t乙级词词种\t乙级词词次\t丙级词词种\t丙级词词次\t丁级词词种\t丁级词词次\t超纲词词种\t超纲词词次");
            writer32.WriteLine("数量\t" + indexHSK1 + "\t" + (HSKindex1) + "\t" + indexHSK2 + "\t" + (HSKindex2) + "\t" + indexHSK3 + "\t" + (HSKindex3) + "\t" + indexHSK4 + "\t" + (HSKindex4) + "\t" + indexHSKnot + "\t" + (indexHSK7800));
            // Type ratios divide by ihtb2Frequency and token ratios by allWordword. Format P
            // multiplies by 100 and appends a percent sign, which is then stripped so the column
            // holds bare numbers.
            writer32.WriteLine("比例\t" + (Convert.ToDouble(indexHSK1) / Convert.ToDouble(ihtb2Frequency)).ToString("P").Replace("%", "") + "\t" + Convert.ToDouble((Convert.ToDouble(HSKindex1) / allWordword)).ToString("P").Replace("%", "") + "\t" + (Convert.ToDouble(indexHSK2) / Convert.ToDouble(ihtb2Frequency)).ToString("P").Replace("%", "") + "\t" + Convert.ToDouble((Convert.ToDouble(HSKindex2) / allWordword)).ToString("P").Replace("%", "") + "\t" + (Convert.ToDouble(indexHSK3) / Convert.ToDouble(ihtb2Frequency)).ToString("P").Replace("%", "") + "\t" + Convert.ToDouble((Convert.ToDouble(HSKindex3) / allWordword)).ToString("P").Replace("%", "") + "\t" + (Convert.ToDouble(indexHSK4) / Convert.ToDouble(ihtb2Frequency)).ToString("P").Replace("%", "") + "\t" + Convert.ToDouble((Convert.ToDouble(HSKindex4) / allWordword)).ToString("P").Replace("%", "") + "\t" + (Convert.ToDouble(indexHSKnot) / Convert.ToDouble(ihtb2Frequency)).ToString("P").Replace("%", "") + "\t" + Convert.ToDouble((Convert.ToDouble(indexHSK7800) / allWordword)).ToString("P").Replace("%", ""));
            writer32.WriteLine("\r\n\r\n");
            writer32.WriteLine("甲级词按语料库中的频率降序排列如下：\r\n" + sb3.ToString() + "\r\n\r\n");
            writer32.WriteLine("乙级词按语料库中的频率降序排列如下：\r\n" + sb4.ToString() + "\r\n\r\n");
            writer32.WriteLine("丙级词按语料库中的频率降序排列如下：\r\n" + sb5.ToString() + "\r\n\r\n");
            writer32.WriteLine("丁级词按语料库中的频率降序排列如下：\r\n" + sb6.ToString() + "\r\n\r\n");
            writer32.WriteLine("超纲词按语料库中的频率降序排列如下：\r\n" + sb1.ToString() + "\r\n\r\n");
            writer32.Flush();
            writer32.Close();
            writer32.Dispose();


            this.Invoke(new InvokeHandler(() => { richTextBox4.Text = "正在写入成语使用结果，请稍候！\r\n"; }));
            writer9.WriteLine("考察范围\t词种数\t词种数比例（%）\t频次\t频次比例（%）");
            // Whole-list idiom shares divide by ihtb2Frequency and inWord. High-coverage shares
            // divide by allWord and allchinese, so they come out NaN when no word is within 90%
            // coverage.
            writer9.WriteLine("在全部词语中\t" + chengyu2.ToString() + "\t" + ((Convert.ToDouble(chengyu2) / ihtb2Frequency) * 100).ToString("F2") + "\t" + chengyuchengyu2.ToString() + "\t" + ((Convert.ToDouble(chengyuchengyu2) / inWord) * 100).ToString("F2"));
            writer9.WriteLine("在高频词语中\t" + chengyu.ToString() + "\t" + ((Convert.ToDouble(chengyu) / allWord) * 100).ToString("F2") + "\t" + chengyuFrequency.ToString() + "\t" + ((Convert.ToDouble(chengyuFrequency) / allchinese) * 100).ToString("F2"));
            writer9.WriteLine("\r\n\r\n所有成语\r\n成语\t频序\t频次\t文本数\r\n" + sbchengyusystem.ToString());
            writer9.WriteLine("\r\n\r\n高频词语中的成语\r\n成语\t频序\t频次\t文本数\t此时的覆盖率\r\n" + sbchengyu.ToString());
            writer9.Flush();
            writer9.Close();
            writer9.Dispose();


            this.Invoke(new InvokeHandler(() => { richTextBox4.Text = "正在写入覆盖率结果，请稍候！\r\n"; }));
            writer4.WriteLine("覆盖率\t词种数\t占词种数比例（%）");
            // Each row gives a coverage threshold, the types reached at or below it, and that
            // count as a percentage of all untagged types.
            writer4.WriteLine("10\t" + indexnum1 + "\t" + ((Convert.ToDouble(indexnum1) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("20\t" + indexnum2 + "\t" + ((Convert.ToDouble(indexnum2) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("30\t" + indexnum3 + "\t" + ((Convert.ToDouble(indexnum3) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("40\t" + indexnum4 + "\t" + ((Convert.ToDouble(indexnum4) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("50\t" + indexnum5 + "\t" + ((Convert.ToDouble(indexnum5) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("60\t" + indexnum6 + "\t" + ((Convert.ToDouble(indexnum6) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("70\t" + indexnum7800 + "\t" + ((Convert.ToDouble(indexnum7800) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("80\t" + indexnum8 + "\t" + ((Convert.ToDouble(indexnum8) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("90\t" + indexnum9 + "\t" + ((Convert.ToDouble(indexnum9) / ihtb2Frequency) * 100).ToString("F2"));

            writer4.WriteLine("91\t" + indexnum91 + "\t" + ((Convert.ToDouble(indexnum91) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("92\t" + indexnum92 + "\t" + ((Convert.ToDouble(indexnum92) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("93\t" + indexnum93 + "\t" + ((Convert.ToDouble(indexnum93) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("94\t" + indexnum94 + "\t" + ((Convert.ToDouble(indexnum94) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("95\t" + indexnum95 + "\t" + ((Convert.ToDouble(indexnum95) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("96\t" + indexnum96 + "\t" + ((Convert.ToDouble(indexnum96) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("97\t" + indexnum97 + "\t" + ((Convert.ToDouble(indexnum97) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("98\t" + indexnum98 + "\t" + ((Convert.ToDouble(indexnum98) / ihtb2Frequency) * 100).ToString("F2"));
            writer4.WriteLine("99\t" + indexnum99 + "\t" + ((Convert.ToDouble(indexnum99) / ihtb2Frequency) * 100).ToString("F2"));

            writer4.WriteLine("覆盖率从10%到50%的词语");
            writer4.WriteLine("覆盖率\t词种（词种数）");
            // Band sizes are differences of the cumulative counters; for example, the 10-20 row
            // prints indexnum2 minus indexnum1.
            writer4.WriteLine("0-10\t" + strLevel11.ToString() + "（" + indexnum1 + "）");
            writer4.WriteLine("10-20\t" + strLevel21.ToString() + "（" + (indexnum2 - indexnum1) + "）");
            writer4.WriteLine("20-30\t" + strLevel31.ToString() + "（" + (indexnum3 - indexnum2) + "）");
            writer4.WriteLine("30-40\t" + strLevel41.ToString() + "（" + (indexnum4 - indexnum3) + "）");
            writer4.WriteLine("40-50\t" + strLevel51.ToString() + "（" + (indexnum5 - indexnum4) + "）");

            strLevel11.Remove(0, strLevel11.Length);
            strLevel21.Remove(0, strLevel21.Length);
            strLevel31.Remove(0, strLevel31.Length);
            strLevel41.Remove(0, strLevel41.Length);
            strLevel51.Remove(0, strLevel51.Length);


            writer4.Flush();
            writer4.Close();
            writer4.Dispose();

            writerFR.Flush();
            writerFR.Close();
            writerFR.Dispose();

            this.Invoke(new InvokeHandler(() => { richTextBox4.Text = "正在频次与词种数关系结果，请稍候！\r\n"; }));
            writer5.WriteLine("频次\t词种数\t占词种数比例");
            int order = 2;
            this.Invoke(new InvokeHandler(() =>
            {
                progressBar1.Visible = true;
                progressBar1.Minimum = 1;
                progressBar1.Value = 1;
                progressBar1.Step = 1;
                progressBar1.Maximum = htb1.Count;
            }));
            // Each band's type count is also shown as a percentage of all untagged types.
            foreach (DictionaryEntry hs1 in htb1)
            {
              string key = hs1.Key.ToString();
              string value1 = hs1.Value.ToString();
              double dblFugai = Convert.ToDouble(value1) / ihtb2Frequency * 100;
              writer5.WriteLine(key + "\t" + value1 + "\t" + dblFugai.ToString("F2"));
              order++;
              this.Invoke(new InvokeHandler(() => { progressBar1.PerformStep(); }));
            }
            writer5.Flush();
            writer5.Close();
            writer5.Dispose();

            this.Invoke(new InvokeHandler(() => { richTextBox4.Text = "正在写入高频词语用字统计结果，请稍候！\r\n"; }));
            writer6.WriteLine("共使用汉字次数" + wordchinese.ToString());
            writer6.WriteLine("字种数" + wordchineseKind.ToString());
            // Characters per word divides by allWord, and the two per-character averages divide by
            // wordchineseKind. With no high-coverage words, these double divisions yield NaN
            // rather than throwing.
            writer6.WriteLine("平均每个词语由" + (Convert.ToDouble(wordchinese) / allWord).ToString() + "个汉字组成");
            writer6.WriteLine("平均每个汉字使用次数" + (Convert.ToDouble(wordchinese) / wordchineseKind).ToString());
            writer6.WriteLine("平均每个汉字在" + (Convert.ToDouble(allWord) / wordchineseKind).ToString() + "个词语中出现");
            writer6.WriteLine("高频词语用字降序排列（前500）：");
            arrayList.Clear();
            int isl11 = sl1.Count;
            hs.sort(sl1, isl11, progressBar1, out arrayList);
            // At most 5000 characters are written, or all of them when fewer were counted, in the
            // order hs.sort returns.
            int inumber = 5000;
            if (arrayList.Count < 5000) { inumber = arrayList.Count; }
            for (int i = 0; i < inumber; i++)
            {
              string strtemp = arrayList[i].ToString();
              int indexTemp = strtemp.IndexOf("\t");
              string key = strtemp.Substring(0, indexTemp);
              string tempstr = strtemp.Substring(indexTemp + 1, strtemp.Length - indexTemp - 1);
              writer6.WriteLine(key + "\t" + tempstr);
            }
            writer6.Flush();
            writer6.Close();
            writer6.Dispose();


            order = 2;
            writer7.WriteLine("词长\t词种数\t占词种数比例\t累计");
            foreach (DictionaryEntry hs1 in htbFugai)
            {
              string key = hs1.Key.ToString();
              string value1 = hs1.Value.ToString();
              // Length shares divide by allWord. Every high-coverage type adds to exactly one
              // htbFugai entry, so allWord is also the total of the table.
              double fugai = Convert.ToDouble(value1) / allWord * 100;
              writer7.WriteLine(key + "\t" + value1 + "\t" + fugai.ToString("F2"));
              order++;
            }
            writer7.Flush();
            writer7.Close();
            writer7.Dispose();

            // htbFrequency.Count is 0 in raw mode, because only the tagged branch fills that
            // table.
            writer3.WriteLine("总共词次：" + inWord.ToString() + "。总共文档数：" + inWenben.ToString() + "\r\n\r\n不分词性统计：\r\n词种数总共" + ihtb2Frequency.ToString() + "。\r\n分词性统计：\r\n词种数总共" + htbFrequency.Count.ToString());

            writer3.Flush();
            writer3.Close();
            writer3.Dispose();

            // strZYBG keeps the same summary text in memory so the form can show it after the
            // files are closed.
            strZYBG = "总共词次：" + inWord.ToString() + "。总共文档数：" + inWenben.ToString() + "\r\n\r\n不分词性统计：\r\n词种数总共" + ihtb2Frequency.ToString() + "。\r\n分词性统计：\r\n词种数总共" + htbFrequency.Count.ToString();

            this.Invoke(new InvokeHandler(() =>
            {
                dataGridView2.Visible = false;
                richTextBox4.Visible = true;
                richTextBox4.Text = "处理完成！统计结果保存在文件夹：" + stroutput + "\r\n";
                richTextBox4.Text = strZYBG;
            }));
            MessageBox.Show("处理完成！");
            // Opening the output folder through the shell is best effort. Any exception is
            // swallowed because every report has already been written.
            try { Process.Start(stroutput); } catch { }
            return;
          }
          else
          {
            // Reached when ProcessDirectory left fileNames empty for the input folder.
            MessageBox.Show("未找到任何文件，请打开或输入语料库所在文件夹路径，并确保语料是文本文件！");
            return;
          }
        }
        else
        {
          // Reached when the input path is rooted but the folder does not exist.
          MessageBox.Show("请打开或输入语料库所在文件夹路径！");
          return;
        }
      }
      else
      {
        // Reached when either the input or output path is empty or not rooted.
        MessageBox.Show("请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！");
      }
    }
  }
}
