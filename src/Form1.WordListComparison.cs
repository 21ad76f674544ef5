/*
 * Compares two word lists in three ways and writes the results both to tab-separated UTF-8 files
 * in an output folder and to DataTables. Each list is a text file whose lines hold a word, a tab
 * and further fields. pxb ranks words by the order of their lines and divides one list's rank by
 * the other's. plc subtracts the numeric second fields. GYandDY2 splits the words into shared and
 * only-in-one-list groups. All three read the two list paths from textBox26 and textBox20, the
 * output folder from textBox3 and an optional entry limit from textBox33, and skip header lines.
 * Each sets the shared field code from EncodingType.GetType before opening a list and reports
 * completion in richTextBox2 through Invoke.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace IXVENIX
{
    public partial class Form1 : Form
    {
        #region 频序比
        /// <summary>
        /// Clears the output box, then runs word on a new thread while holding the lock on
        /// fileNames, so any other code that locks the same object waits until word returns.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            richTextBox4.Text = "";
            System.Threading.ThreadStart myth = new System.Threading.ThreadStart(() => { lock (fileNames) { word(); } });
            System.Threading.Thread Thread_Info = new System.Threading.Thread(myth);
            Thread_Info.Priority = System.Threading.ThreadPriority.Normal;
            Thread_Info.Start();
            // These static paths are reset right after Start returns; the reset does not wait for
            // word to finish.
            Form1.filePathOpen = "";
            Form1.filePathSave = "";
        }

        /// <summary>
        /// Builds rank-ratio results. A word's rank in a list is the position at which that word
        /// first appears, counting distinct words from 1. Two files and two tables are produced:
        /// list-2 rank divided by list-1 rank, and the reverse. A word missing from the other list
        /// is given rank 10000000 there, and that value later marks its row as absent.
        /// </summary>
        private void pxb()
        {
            // Clear removes rows but keeps the columns from an earlier run, which is why each
            // column below is added only when Contains reports it missing.
            dtPXB21.Clear();
            dtPXB12.Clear();
            string path1 = textBox26.Text.Trim();
            string path2 = textBox20.Text.Trim();
            // path3 gets a trailing backslash so that file names can be appended directly; the
            // rooted check below uses the text without it.
            string path3 = textBox3.Text.Trim() + "\\";
            // Each path must be absolute. Otherwise nothing is computed.
            if (Path.IsPathRooted(path1) && Path.IsPathRooted(path2) && Path.IsPathRooted(textBox3.Text.Trim()))
            {
                int i = 0;
                if (textBox33.Text.Trim() != "")
                {
                    // On a parse failure TryParse sets i to 0, so after the message the run
                    // continues with the default limit set below.
                    if (!int.TryParse(textBox33.Text, out i))
                    {
                        MessageBox.Show("请正确输入数字！");
                    }
                    else
                    {
                        i = Convert.ToInt32(textBox33.Text.Trim());
                    }
                }
                StringBuilder sb = new StringBuilder(500);
                sb.EnsureCapacity(sb.Capacity);
                // A missing output folder is created, along with any missing parent folders.
                DirectoryInfo di = new DirectoryInfo(path3);
                if (di.Exists != true)
                {
                    di.Create();
                }
                // slT maps a key of the form word, tab, this list's rank, tab, other list's rank
                // to the ratio. Words are unique within one list, so Add never meets a repeated
                // key.
                SortedList slT = new SortedList();
                Hashtable htT1 = new Hashtable();
                // A limit of 0 means no limit. 10000000 is the same value that stands for the rank
                // of an absent word.
                if (i == 0)
                {
                    i = 10000000;
                }
                // The name is the text after the last slash or backslash minus its last four
                // characters. For "C:\a\list.txt", q is 4 and Substring(5, 13 - 4 - 5) gives
                // "list". A file name shorter than four characters makes the length negative, and
                // Substring throws.
                int q = path1.LastIndexOfAny(new char[] { '\\', '/' });
                string name1 = path1.Substring(q + 1, path1.Length - q - 5);
                q = path2.LastIndexOfAny(new char[] { '\\', '/' });
                string name2 = path2.Substring(q + 1, path2.Length - q - 5);
                // Ranks start at 1 and the loop stops once m reaches i, so at most i - 1 distinct
                // words are read. With i = 3, only the words ranked 1 and 2 are kept.
                int m = 1;
                // code is a shared field. It is set again before each file so that each list is
                // decoded with its own detected encoding.
                code = EncodingType.GetType(path1);
                StreamReader sr1 = new StreamReader(path1, code);
                sr1.BaseStream.Seek(0, SeekOrigin.Begin);
                #region
                while (sr1.Peek() > -1)
                {
                    if (m >= i)
                    {
                        break;
                    }
                    string linetmp = sr1.ReadLine().Trim();
                    // Lines containing the header pair of labels are skipped and take no rank.
                    if (linetmp.IndexOf("频率\t频次") < 0)
                    {
                        // The word is the text before the first tab. A line without a tab is used
                        // whole, so an empty line becomes an empty word. Trim has already removed
                        // leading tabs, so j is never 0.
                        int j = linetmp.IndexOf("\t");
                        if (j > 0)
                        {
                            linetmp = linetmp.Substring(0, j);
                        }
                        // A repeated word keeps its first rank and its later lines are skipped. The
                        // same holds for htT2 below.
                        if (htT1.ContainsKey(linetmp))
                        {
                            continue;
                        }
                        htT1.Add(linetmp, m);
                        m++;
                    }
                }
                #endregion
                sr1.Close();
                m = 1;
                Hashtable htT2 = new Hashtable();
                code = EncodingType.GetType(path2);
                StreamReader sr2 = new StreamReader(path2, code);
                sr2.BaseStream.Seek(0, SeekOrigin.Begin);
                #region
                while (sr2.Peek() > -1)
                {
                    if (m >= i)
                    {
                        break;
                    }
                    string linetmp = sr2.ReadLine().Trim();
                    if (linetmp.IndexOf("频率\t频次") < 0)
                    {
                        int j = linetmp.IndexOf("\t");
                        if (j > 0)
                        {
                            linetmp = linetmp.Substring(0, j);
                        }
                        if (htT2.ContainsKey(linetmp))
                        {
                            continue;
                        }
                        // htT2 records each word's list-2 rank so that the reverse pass can look
                        // it up.
                        htT2.Add(linetmp, m);
                        // n stays 10000000 when the word is not among the list-1 words read. A
                        // word at rank 3 here and rank 6 in list 1 gives k = 0.5 and the key
                        // "word\t3\t6". An absent word gives k = 3 / 10000000 = 3E-07 and the key
                        // "word\t3\t10000000".
                        double n = 10000000;
                        if (htT1.ContainsKey(linetmp))
                        {
                            string o = htT1[linetmp].ToString();
                            n = Convert.ToDouble(o);
                        }
                        double k = Convert.ToDouble(m) / n;
                        slT.Add(linetmp + "\t" + m.ToString() + "\t" + n.ToString(), k);
                        m++;
                    }
                }
                #endregion
                sr2.Close();
                #region 对slT按Value从小到大排序
                // The loop below reads each entry of alSortedList as four tab-separated fields:
                // the word, two ranks and the ratio.
                HtbSort mySort = new HtbSort();
                ArrayList alSortedList = new ArrayList();
                mySort.sort(slT, 1, slT.Count, progressBar20, out alSortedList);
                #endregion
                int count = 2;

                // The column order follows the field order of the key: word, list-2 rank, list-1
                // rank, ratio.
                if (!dtPXB21.Columns.Contains("词语"))
                {
                    dtPXB21.Columns.Add(new DataColumn("词语", System.Type.GetType("System.String")));
                }
                if (!dtPXB21.Columns.Contains("2_" + name2 + "频序"))
                {
                    dtPXB21.Columns.Add(new DataColumn("2_" + name2 + "频序", System.Type.GetType("System.String")));
                }
                if (!dtPXB21.Columns.Contains("1_" + name1 + "频序"))
                {
                    dtPXB21.Columns.Add(new DataColumn("1_" + name1 + "频序", System.Type.GetType("System.String")));
                }
                if (!dtPXB21.Columns.Contains("2_" + name2 + "除以1_" + name1 + "的比值"))
                {
                    dtPXB21.Columns.Add(new DataColumn("2_" + name2 + "除以1_" + name1 + "的比值", System.Type.GetType("System.String")));
                }

                #region
                // Control members are set through Invoke so that they run on the UI thread. The
                // bar advances one step per sorted entry.
                this.Invoke(new InvokeHandler(() =>
                {
                    progressBar5.Visible = true;
                    progressBar5.Minimum = 1;
                    progressBar5.Value = 1;
                    progressBar5.Step = 1;
                    progressBar5.Maximum = alSortedList.Count;
                }));
                foreach (Object item in alSortedList)
                {
                    String st1 = item.ToString();
                    // For an absent word, everything from the 10000000 rank onward is replaced by
                    // a two-field marker, so the row still has four fields. For example,
                    // "word\t3\t10000000\t…" becomes word, 3 and the two marker fields.
                    int iT1 = st1.IndexOf("10000000");
                    if (iT1 > 0)
                    {
                        st1 = st1.Remove(iT1, st1.Length - iT1);
                        st1 = st1 + "未出现\t独用";
                    }
                    sb.Append(st1 + "\r\n");
                    // k1, k2 and k3 are the positions of the first three tabs, and the four column
                    // values are cut between them. An entry with fewer tabs gets -1 from IndexOf,
                    // and Substring then throws.
                    int k1 = st1.IndexOf("\t");
                    int k2 = st1.IndexOf("\t", k1 + 1);
                    int k3 = st1.IndexOf("\t", k2 + 1);
                    count++;

                    #region 
                    DataRow drValue = dtPXB21.NewRow();

                    drValue[0] = st1.Substring(0, k1);
                    drValue[1] = st1.Substring(k1 + 1, k2 - k1 - 1);
                    drValue[2] = st1.Substring(k2 + 1, k3 - k2 - 1);
                    drValue[3] = st1.Substring(k3 + 1, st1.Length - k3 - 1);
                    dtPXB21.Rows.Add(drValue);

                    this.Invoke(new InvokeHandler(() => { progressBar5.PerformStep(); }));
                    #endregion
                }
                #endregion

                // The first file gets a header row followed by all rows, and is written before slT
                // is cleared for the reverse pass. FileMode.Create overwrites any existing file
                // with this name.
                FileStream fs = new FileStream(path3 + "2_" + name2 + "除以1_" + name1 + " 频序比结果.txt", FileMode.Create, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                sw.WriteLine("词语\t2_" + name2 + "的频序\t1_" + name1 + "的频序\t2_" + name2 + "除以1_" + name1 + "的比值");
                sw.WriteLine(sb.ToString());
                sw.Flush();
                sw.Close();
                slT.Clear();

                // The reverse file is opened here but written only after the second sort has
                // finished.
                FileStream fs1 = new FileStream(path3 + "1_" + name1 + "除以2_" + name2 + " 频序比结果.txt", FileMode.Create, FileAccess.Write);
                StreamWriter sw1 = new StreamWriter(fs1, Encoding.UTF8);
                #region
                this.Invoke(new InvokeHandler(() =>
                {
                    progressBar5.Visible = true;
                    progressBar5.Minimum = 1;
                    progressBar5.Value = 1;
                    progressBar5.Step = 1;
                    progressBar5.Maximum = htT1.Count;
                }));
                // The reverse pass walks htT1, whose enumeration order is unspecified. Its ratio
                // is the list-1 rank divided by the list-2 rank, or by 10000000 when the word is
                // absent from list 2. For example, rank 6 in list 1 and rank 3 in list 2 gives 2.
                foreach (DictionaryEntry de in htT1)
                {
                    string key = de.Key.ToString();
                    string value = de.Value.ToString();
                    double n = 10000000;
                    if (htT2.ContainsKey(key))
                    {
                        n = Convert.ToDouble(htT2[key]);
                    }
                    double k = Convert.ToDouble(value) / n;
                    slT.Add(key + "\t" + value + "\t" + n.ToString(), k);
                    this.Invoke(new InvokeHandler(() => { progressBar5.PerformStep(); }));
                }
                count = 2;
                // The list and builder are emptied so that the reverse rows do not mix with the
                // first pass. The sort then hands back a new list through its out parameter.
                alSortedList.Clear();
                sb.Remove(0, sb.Length);
                mySort.sort(slT, 1, slT.Count, progressBar20, out alSortedList);
                #endregion
                // The bar is reset to the length of the second sorted list.
                this.Invoke(new InvokeHandler(() =>
                {
                    progressBar5.Visible = true;
                    progressBar5.Minimum = 1;
                    progressBar5.Value = 1;
                    progressBar5.Step = 1;
                    progressBar5.Maximum = alSortedList.Count;
                }));

                // The columns follow the reverse key layout: word, list-1 rank, list-2 rank,
                // ratio.
                if (!dtPXB12.Columns.Contains("词语"))
                {
                    dtPXB12.Columns.Add(new DataColumn("词语", System.Type.GetType("System.String")));
                }
                if (!dtPXB12.Columns.Contains("1_" + name1 + "频序"))
                {
                    dtPXB12.Columns.Add(new DataColumn("1_" + name1 + "频序", System.Type.GetType("System.String")));
                }
                if (!dtPXB12.Columns.Contains("2_" + name2 + "频序"))
                {
                    dtPXB12.Columns.Add(new DataColumn("2_" + name2 + "频序", System.Type.GetType("System.String")));
                }
                if (!dtPXB12.Columns.Contains("1_" + name1 + "除以2_" + name2 + "的比值"))
                {
                    dtPXB12.Columns.Add(new DataColumn("1_" + name1 + "除以2_" + name2 + "的比值", System.Type.GetType("System.String")));
                }

                foreach (Object item in alSortedList)
                {
                    String st1 = item.ToString();
                    // This is the same substitution as in the first pass: a word missing from list
                    // 2 gets the marker in place of its sentinel rank and ratio.
                    int iT1 = st1.IndexOf("10000000");
                    if (iT1 > 0)
                    {
                        st1 = st1.Remove(iT1, st1.Length - iT1);
                        st1 = st1 + "未出现\t独用";
                    }
                    sb.Append(st1 + "\r\n");
                    int k1 = st1.IndexOf("\t");
                    int k2 = st1.IndexOf("\t", k1 + 1);
                    int k3 = st1.IndexOf("\t", k2 + 1);

                    #region [2017.09.24]输出
                    DataRow drValue = dtPXB12.NewRow();

                    drValue[0] = st1.Substring(0, k1);
                    drValue[1] = st1.Substring(k1 + 1, k2 - k1 - 1);
                    drValue[2] = st1.Substring(k2 + 1, k3 - k2 - 1);
                    drValue[3] = st1.Substring(k3 + 1, st1.Length - k3 - 1);
                    dtPXB12.Rows.Add(drValue);
                    count++;

                    this.Invoke(new InvokeHandler(() => { progressBar5.PerformStep(); }));
                    #endregion
                }

                // Closing the writer also closes fs1.
                sw1.WriteLine("词语\t1_" + name1 + "的频序\t2_" + name2 + "的频序\t1_" + name1 + "除以2_" + name2 + "的比值");
                sw1.WriteLine(sb.ToString());
                sw1.Flush();
                sw1.Close();

                // This message is reached only when both files have been written without an
                // exception.
                this.Invoke(new InvokeHandler(() => { richTextBox2.Text = "频序比统计处理完成。\r\n\r\n"; }));

                sb.Remove(0, sb.Length);
            }
            else
            {
                MessageBox.Show("请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！");
            }
        }
        #endregion
        #region  频率差
        //频率差
        private void plc()
        {
            // Builds frequency-difference results from the second field of each line, read as a
            // number. Two files and two tables are produced: the list-2 value minus the list-1
            // value, and the reverse. A word missing from the other list counts as 0 there, and
            // both lists keep only the first line of a repeated word.
            dtPLC21.Clear();
            dtPLC12.Clear();
            string path1 = textBox26.Text.Trim();
            string path2 = textBox20.Text.Trim();
            string path3 = textBox3.Text.Trim() + "\\";
            if (Path.IsPathRooted(path1) && Path.IsPathRooted(path2) && Path.IsPathRooted(textBox3.Text.Trim()))
            {
                // Both a blank entry and 0 give the default limit of 9999999 entries per list.
                int i = 9999999;
                if (textBox33.Text.Trim() != "")
                {
                    // An unreadable entry gets a message and stops the run; 0 means no limit, as in
                    // the rank ratio method.
                    if (!int.TryParse(textBox33.Text, out i))
                    {
                        MessageBox.Show("请正确输入数字！");
                        return;
                    }
                    else
                    {
                        i = Convert.ToInt32(textBox33.Text.Trim());
                    }
                }
                if (i == 0)
                {
                    i = 9999999;
                }
                DirectoryInfo di = new DirectoryInfo(path3);
                if (di.Exists != true)
                {
                    di.Create();
                }
                SortedList slT = new SortedList();
                Hashtable htT1 = new Hashtable();
                StringBuilder sb = new StringBuilder(500);
                sb.EnsureCapacity(sb.Capacity);
                // The name rule is the same as in pxb: the last path segment without its final
                // four characters.
                int q = path1.LastIndexOfAny(new char[] { '\\', '/' });
                string name1 = path1.Substring(q + 1, path1.Length - q - 5);
                q = path2.LastIndexOfAny(new char[] { '\\', '/' });
                string name2 = path2.Substring(q + 1, path2.Length - q - 5);
                // m counts accepted entries from 0, so each list contributes up to i entries.
                // Header lines and repeated words are not counted.
                int m = 0;
                code = EncodingType.GetType(path1);
                StreamReader sr1 = new StreamReader(path1, code);
                sr1.BaseStream.Seek(0, SeekOrigin.Begin);
                #region
                while (sr1.Peek() > -1)
                {
                    if (m >= i)
                    {
                        break;
                    }
                    string linetmp = sr1.ReadLine().Trim();
                    if (linetmp.IndexOf("频率\t频次") < 0)
                    {
                        // The value is the text between the first and second tabs, or up to the
                        // end of the line when there is only one tab. "word\t0.5\t12" gives A =
                        // "word" and B = "0.5". B is stored as text and converted only when
                        // needed.
                        int j = linetmp.IndexOf("\t");
                        if (j > 0)
                        {
                            string A = linetmp.Substring(0, j);
                            string B = "";
                            int C = linetmp.IndexOf("\t", j + 1);
                            if (C > 0)
                            {
                                B = linetmp.Substring(j + 1, C - j - 1);
                            }
                            else
                            {
                                B = linetmp.Substring(j + 1, linetmp.Length - j - 1);
                            }
                            if (htT1.ContainsKey(A))
                            {
                                continue; //重复的词语只取第一行
                            }
                            htT1.Add(A, B);
                            m++;
                        }
                        else
                        {
                            // A non-header line without a tab shows the format message and stops
                            // reading this file. Entries already read are kept, and the run goes
                            // on with them.
                            MessageBox.Show("请确保字词表格式如：“词语+制表符+频率”或者“词语+制表符+频率+制表符+……”");
                            break;
                        }
                    }
                }
                sr1.Close();
                #endregion
                Hashtable htT2 = new Hashtable();
                // Both lists count from 0, so with the same limit i each reads i entries.
                m = 0;
                code = EncodingType.GetType(path2);
                StreamReader sr2 = new StreamReader(path2, code);
                sr2.BaseStream.Seek(0, SeekOrigin.Begin);
                #region
                while (sr2.Peek() > -1)
                {
                    if (m >= i)
                    {
                        break;
                    }
                    string linetmp = sr2.ReadLine().Trim();
                    if (linetmp.IndexOf("频率\t频次") < 0)
                    {
                        int j = linetmp.IndexOf("\t");
                        if (j > 0)
                        {
                            string A = linetmp.Substring(0, j);
                            string B = "";
                            int C = linetmp.IndexOf("\t", j + 1);
                            if (C > 0)
                            {
                                B = linetmp.Substring(j + 1, C - j - 1);
                            }
                            else
                            {
                                B = linetmp.Substring(j + 1, linetmp.Length - j - 1);
                            }
                            if (htT2.ContainsKey(A))
                            {
                                continue; //重复的词语只取第一行
                            }
                            htT2.Add(A, B);
                            double n = 0;
                            if (htT1.ContainsKey(A))
                            {
                                n = Convert.ToDouble(htT1[A].ToString());
                            }
                            double k = Convert.ToDouble(B) - n;
                            slT.Add(A.ToString() + "\t" + B.ToString() + "\t" + n.ToString(), k);
                            m++;
                        }
                        else
                        {
                            MessageBox.Show("请确保字词表格式如：“词语+制表符+频率”或者“词语+制表符+频率+制表符+……”");
                            break;
                        }
                    }
                }
                #endregion
                sr2.Close();
                #region 对slT按Value从大到小排序
                HtbSort mySort = new HtbSort();
                ArrayList alSortedList = new ArrayList();
                // This call uses the overload without the extra int argument. Its entries are
                // again read back as four tab-separated fields.
                mySort.sort(slT, slT.Count, progressBar5, out alSortedList);
                #endregion

                #region 输出排序结果
                if (!dtPLC21.Columns.Contains("词语"))
                {
                    dtPLC21.Columns.Add(new DataColumn("词语", System.Type.GetType("System.String")));
                }
                if (!dtPLC21.Columns.Contains("2_" + name2 + "频率"))
                {
                    dtPLC21.Columns.Add(new DataColumn("2_" + name2 + "频率", System.Type.GetType("System.String")));
                }
                if (!dtPLC21.Columns.Contains("1_" + name1 + "频率"))
                {
                    dtPLC21.Columns.Add(new DataColumn("1_" + name1 + "频率", System.Type.GetType("System.String")));
                }
                if (!dtPLC21.Columns.Contains("2_" + name2 + "减去1_" + name1 + "的频率差"))
                {
                    dtPLC21.Columns.Add(new DataColumn("2_" + name2 + "减去1_" + name1 + "的频率差", System.Type.GetType("System.String")));
                }

                this.Invoke(new InvokeHandler(() =>
                {
                    progressBar5.Visible = true;
                    progressBar5.Minimum = 1;
                    progressBar5.Value = 1;
                    progressBar5.Step = 1;
                    progressBar5.Maximum = alSortedList.Count;
                }));

                int count = 2;
                foreach (Object item in alSortedList)
                {
                    // The raw entry text goes to the file. The table gets the three numeric fields
                    // parsed and printed again, so a frequency written as "0.50" in the list shows
                    // as "0.5" in the table.
                    sb.Append(item + "\r\n");
                    string st1 = item.ToString();

                    int k2 = st1.IndexOf("\t");
                    int k3 = st1.IndexOf("\t", k2 + 1);
                    int k4 = st1.IndexOf("\t", k3 + 1);

                    // In this pass freqDT1 holds the list-2 value and freqDT2 the list-1 value,
                    // matching the column order above.
                    string freqWord = st1.Substring(0, k2);
                    double freqDT1 = Convert.ToDouble(st1.Substring(k2 + 1, k3 - k2 - 1));
                    double freqDT2 = Convert.ToDouble(st1.Substring(k3 + 1, k4 - k3 - 1));
                    // The fourth field must parse as a double, so a sort entry whose last field is
                    // not numeric throws here.
                    double k = Convert.ToDouble(st1.Substring(k4 + 1, st1.Length - k4 - 1));

                    count++;
                    DataRow drValue = dtPLC21.NewRow();
                    drValue[0] = freqWord;
                    drValue[1] = freqDT1.ToString();
                    drValue[2] = freqDT2.ToString();
                    drValue[3] = k.ToString();
                    dtPLC21.Rows.Add(drValue);

                    this.Invoke(new InvokeHandler(() => { progressBar5.PerformStep(); }));
                }

                // The header names the list-2 value, the list-1 value and their difference, in the
                // same order as the rows.
                FileStream fs = new FileStream(path3 + "2_" + name2 + "减去1_" + name1 + " 频率差结果.txt", FileMode.Create, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                sw.WriteLine("词语\t2_" + name2 + "频率\t1_" + name1 + "频率\t2_" + name2 + "减去1_" + name1 + "频率差");
                sw.WriteLine(sb.ToString());
                sw.Flush();
                sw.Close();
                slT.Clear();

                // The reverse file is opened before the reverse pass and written after it.
                FileStream fs1 = new FileStream(path3 + "1" + name1 + "减去2" + name2 + " 频率差结果.txt", FileMode.Create, FileAccess.Write);
                StreamWriter sw1 = new StreamWriter(fs1, Encoding.UTF8);


                if (!dtPLC12.Columns.Contains("词语"))
                {
                    dtPLC12.Columns.Add(new DataColumn("词语", System.Type.GetType("System.String")));
                }
                if (!dtPLC12.Columns.Contains("1_" + name1 + "频率"))
                {
                    dtPLC12.Columns.Add(new DataColumn("1_" + name1 + "频率", System.Type.GetType("System.String")));
                }
                if (!dtPLC12.Columns.Contains("2_" + name2 + "频率"))
                {
                    dtPLC12.Columns.Add(new DataColumn("2_" + name2 + "频率", System.Type.GetType("System.String")));
                }
                if (!dtPLC12.Columns.Contains("1_" + name1 + "减去2_" + name2 + "的频率差"))
                {
                    dtPLC12.Columns.Add(new DataColumn("1_" + name1 + "减去2_" + name2 + "的频率差", System.Type.GetType("System.String")));
                }

                #region
                this.Invoke(new InvokeHandler(() =>
                {
                    progressBar5.Visible = true;
                    progressBar5.Minimum = 1;
                    progressBar5.Value = 1;
                    progressBar5.Step = 1;
                    progressBar5.Maximum = htT1.Count;
                }));
                // The reverse pass takes the list-1 value minus the list-2 value, or minus 0 when
                // list 2 lacks the word. A list-1 value of 0.25 for a word absent from list 2
                // gives 0.25.
                foreach (DictionaryEntry de in htT1)
                {
                    string key = de.Key.ToString();
                    string value = de.Value.ToString();
                    double n = 0;
                    if (htT2.ContainsKey(key))
                    {
                        // htT2 holds the frequencies as text, so they are parsed here.
                        n = Convert.ToDouble(htT2[key]);
                    }
                    double k = Convert.ToDouble(value) - n;
                    slT.Add(key.ToString() + "\t" + value.ToString() + "\t" + n.ToString(), k);
                    this.Invoke(new InvokeHandler(() => { progressBar5.PerformStep(); }));
                }
                #endregion

                // The list, counter and builder are reset so that the reverse output starts empty.
                alSortedList.Clear();
                count = 2;
                sb.Remove(0, sb.Length);
                mySort.sort(slT, slT.Count, progressBar20, out alSortedList);
                this.Invoke(new InvokeHandler(() =>
                {
                    progressBar5.Visible = true;
                    progressBar5.Minimum = 1;
                    progressBar5.Value = 1;
                    progressBar5.Step = 1;
                    progressBar5.Maximum = alSortedList.Count;
                }));
                // Each row is taken apart in the same way as in the first pass, with list-1 values
                // now in the second column.
                foreach (Object item in alSortedList)
                {
                    sb.Append(item.ToString() + "\r\n");
                    string st1 = item.ToString();

                    int k2 = st1.IndexOf("\t");
                    int k3 = st1.IndexOf("\t", k2 + 1);
                    int k4 = st1.IndexOf("\t", k3 + 1);

                    string freqWord = st1.Substring(0, k2);
                    double freqDT1 = Convert.ToDouble(st1.Substring(k2 + 1, k3 - k2 - 1));
                    double freqDT2 = Convert.ToDouble(st1.Substring(k3 + 1, k4 - k3 - 1));
                    double k = Convert.ToDouble(st1.Substring(k4 + 1, st1.Length - k4 - 1));


                    DataRow drValue = dtPLC12.NewRow();
                    drValue[0] = freqWord;
                    drValue[1] = freqDT1.ToString();
                    drValue[2] = freqDT2.ToString();
                    drValue[3] = k.ToString();
                    dtPLC12.Rows.Add(drValue);
                    count++;

                    this.Invoke(new InvokeHandler(() => { progressBar5.PerformStep(); }));
                }
                // The header is written first, then the collected rows. Closing sw1 also closes
                // fs1.
                sw1.WriteLine("词语\t1_" + name1 + "频率\t2_" + name2 + "频率\t1_" + name1 + "减去2_" + name2 + "频率差");
                sw1.WriteLine(sb.ToString());
                sw1.Flush();
                sw1.Close();

                sb.Remove(0, sb.Length);

                this.Invoke(new InvokeHandler(() => { richTextBox2.Text = "频率差统计处理完成。\r\n\r\n"; }));

                #endregion
            }
            else
            {
                MessageBox.Show("请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！");
            }
        }
        #endregion

        #region  共独用
        //共独用

        private void GYandDY2()
        {
            // Groups the words of the two lists into shared words, words only in list 1 and words
            // only in list 2. The full trimmed lines of each group go to their own file, with the
            // count in the file name. One summary row goes into dtGDY, and the output folder is
            // then opened.
            dtGDY.Clear();
            string path1 = textBox26.Text.Trim();
            string path2 = textBox20.Text.Trim();
            string path3 = textBox3.Text.Trim() + "\\";

            if (Path.IsPathRooted(path1) && Path.IsPathRooted(path2) && Path.IsPathRooted(textBox3.Text.Trim()))
            {
                int i = 0;
                if (textBox33.Text.Trim() != "")
                {
                    // A parse failure leaves i at 0, so after the message the run goes on with the
                    // default limit.
                    if (!int.TryParse(textBox33.Text, out i))
                    {
                        MessageBox.Show("请正确输入数字！");
                    }
                    else
                    {
                        i = Convert.ToInt32(textBox33.Text.Trim());
                    }
                }
                // The three builders collect whole lines: lines only in list 1, lines only in list
                // 2, and shared lines.
                StringBuilder sbDY1 = new StringBuilder(4000);
                sbDY1.EnsureCapacity(sbDY1.Capacity);
                StringBuilder sbDY2 = new StringBuilder(4000);
                sbDY2.EnsureCapacity(sbDY2.Capacity);
                StringBuilder sbGY = new StringBuilder(4000);
                sbGY.EnsureCapacity(sbGY.Capacity);

                int count1 = 0;
                int count2 = 0;
                int count3 = 0;
                DirectoryInfo di = new DirectoryInfo(path3);
                if (di.Exists != true)
                {
                    di.Create();
                }
                // Here m counts every non-header line, repeats included, so the limit applies to
                // lines rather than to distinct words.
                int m = 0;
                if (i == 0)
                {
                    i = 10000000;
                }
                Hashtable htT1 = new Hashtable();
                code = EncodingType.GetType(path1);
                StreamReader sr1 = new StreamReader(path1, code);
                sr1.BaseStream.Seek(0, SeekOrigin.Begin);
                #region
                while (sr1.Peek() > -1)
                {
                    if (m >= i)
                    {
                        break;
                    }
                    string linetmp = sr1.ReadLine().Trim();
                    if (linetmp.IndexOf("频率\t频次") < 0)
                    {
                        int j = linetmp.IndexOf("\t");
                        if (j > 0)
                        {
                            linetmp = linetmp.Substring(0, j);
                        }
                        // Repeated words are tolerated here; only the first one enters the set.
                        if (!htT1.ContainsKey(linetmp))
                        {
                            htT1.Add(linetmp, 1);
                        }
                        // Only membership in htT1 is used later; the stored value 1 is never read.
                        m++;
                    }
                }
                sr1.Close();
                #endregion

                m = 0;

                Hashtable htT2 = new Hashtable();
                code = EncodingType.GetType(path2);
                StreamReader sr2 = new StreamReader(path2, code);
                sr2.BaseStream.Seek(0, SeekOrigin.Begin);
                #region
                while (sr2.Peek() > -1)
                {
                    if (m >= i)
                    {
                        break;
                    }
                    string linetmp = sr2.ReadLine().Trim();
                    // linetmp2 keeps the whole trimmed line, so the group files carry the other
                    // fields of each line as well as the word.
                    string linetmp2 = linetmp;
                    if (linetmp.IndexOf("频率\t频次") < 0)
                    {
                        int j = linetmp.IndexOf("\t");
                        if (j > 0)
                        {
                            linetmp = linetmp.Substring(0, j);
                        }
                        // Only the first line of a word in list 2 is classified. The shared file
                        // therefore holds list 2's version of each shared line.
                        if (!htT2.ContainsKey(linetmp))
                        {
                            htT2.Add(linetmp, 1);
                            if (!htT1.ContainsKey(linetmp))
                            {
                                sbDY2.Append(linetmp2 + "\r\n");
                                count2++;
                            }
                            else
                            {
                                sbGY.Append(linetmp2 + "\r\n");
                                count3++;
                            }//共用字词数（种）
                        }
                        m++;
                    }
                }
                sr2.Close();
                #endregion

                // List 1 is read a second time because the only-in-list-1 check needs the complete
                // htT2 set, which exists only after list 2 has been read. The same limit keeps
                // this pass to the lines read in the first pass.
                m = 0;

                code = EncodingType.GetType(path1);
                StreamReader sr1b = new StreamReader(path1, code);
                sr1b.BaseStream.Seek(0, SeekOrigin.Begin);
                #region
                while (sr1b.Peek() > -1)
                {
                    if (m >= i)
                    {
                        break;
                    }
                    string linetmp = sr1b.ReadLine().Trim();
                    string linetmp2 = linetmp;
                    if (linetmp.IndexOf("频率\t频次") < 0)
                    {
                        int j = linetmp.IndexOf("\t");
                        if (j > 0)
                        {
                            linetmp = linetmp.Substring(0, j);
                        }
                        // This pass has no repeat check. Every line whose word is missing from
                        // list 2 is written and counted, including repeated words.
                        if (!htT2.ContainsKey(linetmp))
                        {
                            sbDY1.Append(linetmp2 + "\r\n");
                            count1++;
                        }
                        m++;
                    }
                }
                sr1b.Close();
                #endregion
                // The names are computed the same way as in the other two methods.
                int q = path1.LastIndexOfAny(new char[] { '\\', '/' });
                string name1 = path1.Substring(q + 1, path1.Length - q - 5);
                q = path2.LastIndexOfAny(new char[] { '\\', '/' });
                string name2 = path2.Substring(q + 1, path2.Length - q - 5);
                // The count of each group is embedded in its file name, for example count2 for the
                // list-2 file. FileMode.Create replaces an existing file of the same name.
                FileStream fs1 = new FileStream(path3 + "\\2_" + name2 + "_独用" + count2 + ".txt", FileMode.Create, FileAccess.Write);
                StreamWriter sw1 = new StreamWriter(fs1, Encoding.UTF8);
                sw1.Write(sbDY2.ToString() + "");
                sw1.Flush();
                sw1.Close();
                FileStream fs2 = new FileStream(path3 + "\\1_" + name1 + "_独用" + count1 + ".txt", FileMode.Create, FileAccess.Write);
                StreamWriter sw2 = new StreamWriter(fs2, Encoding.UTF8);
                sw2.Write(sbDY1.ToString() + "");
                sw2.Flush();
                sw2.Close();
                FileStream fs3 = new FileStream(path3 + "\\二者共用_" + count3 + ".txt", FileMode.Create, FileAccess.Write);
                StreamWriter sw3 = new StreamWriter(fs3, Encoding.UTF8);

                // Each ratio divides the list's own unique count by that count plus the shared
                // count. With 30 shared and 10 only in list 1, this gives 10 / 40 = 0.25, printed
                // as "0.25". When both counts are 0, the double division yields NaN instead of
                // throwing.
                string str = "二者共用数：" + count3 + "。1_" + name1 + "的独用数：" + count1 + "，独用比例：" + (((double)count1) / ((double)(count3 + count1))).ToString("F2")
                             + "。2_" + name2 + "的独用数：" + count2 + "，独用比例：" + (((double)count2) / ((double)(count3 + count2))).ToString("F2") + "\r\n\r\n";

                if (!dtGDY.Columns.Contains("二者共用数"))
                {
                    dtGDY.Columns.Add(new DataColumn("二者共用数", System.Type.GetType("System.String")));
                }
                if (!dtGDY.Columns.Contains("1_" + name1 + "的独用数"))
                {
                    dtGDY.Columns.Add(new DataColumn("1_" + name1 + "的独用数", System.Type.GetType("System.String")));
                }
                if (!dtGDY.Columns.Contains("1_" + name1 + "的独用比例"))
                {
                    dtGDY.Columns.Add(new DataColumn("1_" + name1 + "的独用比例", System.Type.GetType("System.String")));
                }
                if (!dtGDY.Columns.Contains("2_" + name2 + "的独用数"))
                {
                    dtGDY.Columns.Add(new DataColumn("2_" + name2 + "的独用数", System.Type.GetType("System.String")));
                }
                if (!dtGDY.Columns.Contains("2_" + name2 + "的独用比例"))
                {
                    dtGDY.Columns.Add(new DataColumn("2_" + name2 + "的独用比例", System.Type.GetType("System.String")));
                }

                // The single summary row repeats the counts and ratios of str in the column order
                // added above.
                DataRow drValue = dtGDY.NewRow();

                drValue[0] = count3.ToString();
                drValue[1] = count1.ToString();
                drValue[2] = (((double)count1) / ((double)(count3 + count1))).ToString("F2");
                drValue[3] = count2.ToString();
                drValue[4] = (((double)count2) / ((double)(count3 + count2))).ToString("F2");
                dtGDY.Rows.Add(drValue);

                // The shared file starts with the summary line, followed by the shared lines.
                sw3.WriteLine(str);
                sw3.Write(sbGY.ToString() + "");
                sw3.Flush();
                sw3.Close();

                htT1.Clear();
                htT2.Clear();

                this.Invoke(new InvokeHandler(() => { richTextBox2.Text = "共独用处理完成！\r\n\r\n"; }));

                // Opens the output folder through the shell. Any exception from Start is
                // swallowed, so a failure here does not stop the method.
                try { System.Diagnostics.Process.Start(path3); } catch { }
            }
            else
            {
                MessageBox.Show("请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！");
            }
        }
        #endregion

       
    }
}
