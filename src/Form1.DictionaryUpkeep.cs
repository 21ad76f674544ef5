/*
 * This code maintains the word lists that sit in the program folder and starts background
 * comparison jobs. One button starts a separate worker thread for each ticked option. Another
 * button merges "word|value" or "word<tab>value" entries into reference files: first from the text
 * box textBox32, then from an optional file whose path is in filePathCB. The detected encoding of
 * each file goes into the shared field code, which is then handed to the next reader or writer. A
 * click on the explorer list loads the selected file into richTextBox7.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace IXVENIX
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the entries to merge, one per line. A line is used only when it is longer than two
        /// characters and has a separator after its first character.
        /// </summary>
        private System.Windows.Forms.TextBox textBox32;

        #region 语料处理

        #region 全部选项处理

        /// <summary>
        /// The MessageBox call is modal, so no thread starts until the user confirms. Each ticked
        /// checkbox starts its own thread, so two or three jobs can run at the same time. The
        /// handler returns without waiting for any of them.
        /// </summary>
        private void button22_Click_1(object sender, EventArgs e)
        {
            tabControl4.SelectedIndex = 0;
            dataGridView3.DataSource = null;
            MessageBox.Show("如需计算频率差，请确保字词表格式如：“词语+制表符+频率”或者“词语+制表符+频率+制表符+其他……”。" +
                           "如只对比频序比或共独用，也可只有词语一列。单击确定继续处理。");
            richTextBox2.Text = "";

            #region 按列选项处理
            if (checkBox2.Checked == true)
            {
                richTextBox2.Text = "";
                // The thread is started without a join, so this handler never sees the result of
                // plc.
                ThreadStart childref = new ThreadStart(plc);
                Thread thread = new Thread(childref);
                thread.Priority = ThreadPriority.Normal;
                thread.Start();
                filePathOpen = "";
                filePathSave = "";
            }
            #endregion

            #region 对比选项处理
            if (checkBox17.Checked == true)
            {
                richTextBox2.Text = "";
                ThreadStart childref = new ThreadStart(pxb);
                Thread thread = new Thread(childref);
                thread.Priority = ThreadPriority.Normal;
                thread.Start();
                filePathOpen = "";
                filePathSave = "";
            }
            #endregion

            #region 共用独用处理
            if (checkBox19.Checked == true)
            {
                richTextBox2.Text = "";
                ThreadStart childref = new ThreadStart(GYandDY2);
                Thread thread = new Thread(childref);
                thread.Priority = ThreadPriority.Normal;
                thread.Start();
                filePathOpen = "";
                filePathSave = "";
            }
            // This overwrites richTextBox2 straight after the threads are started. It runs whether
            // or not any checkbox was ticked.
            richTextBox2.Text = "处理完成！统计结果保存在文件夹：" + textBox3.Text + "\r\n\r\n";
            #endregion
        }
        
        #endregion

        #region 词典编纂处理

        //打开.
        private void button34_Click_1(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Joining the directory and the file name with a backslash rebuilds the full path. For
            // example, "D:\data\a.txt" becomes "D:\data" + "\" + "a.txt".
            string FilePath = System.IO.Path.GetFileName(openFileDialog1.FileName);
            string FilePath2 = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
            filePathCB = FilePath2 + @"\" + FilePath; //获取文件路径
            textBox38.Text = filePathCB;
        }

        private void button33_Click_1(object sender, EventArgs e)
        {
            // The path is read back from the text box here, so a path typed or edited by hand
            // overrides the one picked in the dialog. An empty box skips the file merge further
            // down.
            filePathCB = textBox38.Text.Trim();
            // The checked radio button merges entries into the two reference lists. Otherwise the
            // code rewrites the variant-character list.
            if (radioButton1.Checked == true)
            {
                //1 处理现汉、sdJPM
                //读取资料库读音库
                Hashtable htZLK = new Hashtable();
                code = EncodingType.GetType(strCurrentDirectory + @"\" + @"现汉+HSK+成语+HSC_流通度20220210.txt");
                StreamReader objReader;
                objReader = new StreamReader(strCurrentDirectory + @"\" + @"现汉+HSK+成语+HSC_流通度20220210.txt", code);
                objReader.BaseStream.Seek(0, SeekOrigin.Begin);
                while (objReader.Peek() > -1)//字符串流读取直到结尾
                {
                    string strLine = objReader.ReadLine();
                    // The key is the text before the first tab. A line with a tab at position 0
                    // still gets stored, with an empty key.
                    int tabIndex = strLine.IndexOf("\t");
                    if (tabIndex < 0)
                    {
                        continue; //空行或没有制表符的行
                    }
                    string strCi = strLine.Substring(0, tabIndex);  //词语
                    // If a word appears more than once, only its first line counts. Later lines
                    // are ignored, so appended duplicates never replace an existing value.
                    if (!htZLK.ContainsKey(strCi))
                    {
                        string strValue = strLine.Substring(tabIndex + 1, strLine.Length - tabIndex - 1);//读音
                        htZLK.Add(strCi, strValue);
                    }
                }
                objReader.Close();

                //读取词性库
                Hashtable htSXK = new Hashtable();
                code = EncodingType.GetType(strCurrentDirectory + @"\" + @"语委词表带词性.txt");
                objReader = new StreamReader(strCurrentDirectory + @"\" + @"语委词表带词性.txt", code);
                objReader.BaseStream.Seek(0, SeekOrigin.Begin);
                while (objReader.Peek() > -1)//字符串流读取直到结尾
                {
                    string strLine = objReader.ReadLine();
                    int tabIndex = strLine.IndexOf("\t");
                    // This test needs tabIndex > 0, unlike the loader above, so a line that starts
                    // with a tab is dropped. Both key and value are trimmed here.
                    if (tabIndex > 0)
                    {
                        string strCi = strLine.Substring(0, tabIndex).Trim();  //词语
                        string strValue = strLine.Substring(tabIndex + 1, strLine.Length - tabIndex - 1).Trim();//词性
                        if (!htSXK.ContainsKey(strCi))
                        {
                            htSXK.Add(strCi, strValue);
                        }
                    }
                }
                objReader.Close();

                //读取编纂内容
                Hashtable htBZNR = new Hashtable();//词语
                Hashtable htYYNR = new Hashtable();//读音
                Hashtable htCXNR = new Hashtable();//词性
                // Text-box entries are read before the file, and each table keeps the first value
                // added. So when a word is in both, the text box wins.
                string[] arrLines = textBox32.Lines;
                if (arrLines.Length > 0)
                {
                    foreach (var strLine in arrLines)
                    {
                        // Lines of two characters or fewer are skipped. For example, "词|" (two
                        // characters) is skipped, but "词|c" is kept.
                        if (strLine.Length > 2)
                        {
                            // A '|' anywhere in the line makes the code split on the first '|'.
                            // The tab is used only when no '|' is present.
                            if (strLine.IndexOf("|") < 0)
                            {
                                int sepIndex = strLine.IndexOf("\t");
                                if (sepIndex > 0)
                                {
                                    string strCi = strLine.Substring(0, sepIndex); //词语
                                    if (!htYYNR.ContainsKey(strCi))
                                    {
                                        htYYNR.Add(strCi, strLine.Substring(sepIndex+1, strLine.Length - sepIndex-1));
                                    }
                                    // Only words missing from the first reference list are queued
                                    // for appending. Each one gets the fixed value 12 and not the
                                    // value from the input line.
                                    if (!htZLK.ContainsKey(strCi) && !htBZNR.ContainsKey(strCi))
                                    {
                                        htBZNR.Add(strCi, 12);
                                    }
                                    // The same text after the separator is queued for the second
                                    // list when the word is absent from it. So one input value
                                    // serves both tables.
                                    if (!htSXK.ContainsKey(strCi) && !htCXNR.ContainsKey(strCi))
                                    {
                                        htCXNR.Add(strCi, strLine.Substring(sepIndex + 1, strLine.Length - sepIndex - 1));
                                    }
                                }
                            }
                            else
                            {
                                int sepIndex = strLine.IndexOf("|");
                                if (sepIndex > 0)
                                {
                                    string strCi = strLine.Substring(0, sepIndex); //词语
                                    if (!htYYNR.ContainsKey(strCi))
                                    {
                                        htYYNR.Add(strCi, strLine.Substring(sepIndex + 1, strLine.Length - sepIndex - 1));
                                    }
                                    if (!htZLK.ContainsKey(strCi) && !htBZNR.ContainsKey(strCi))
                                    {
                                        htBZNR.Add(strCi, 12);
                                    }
                                    if (!htSXK.ContainsKey(strCi) && !htCXNR.ContainsKey(strCi))
                                    {
                                        htCXNR.Add(strCi, strLine.Substring(sepIndex + 1, strLine.Length - sepIndex - 1));
                                    }
                                }
                            }
                        }
                    }
                }

                // Here the '|' is tried first and the tab only as a fallback. Unlike the text box,
                // lines of any length are accepted.
                if (filePathCB.Length > 1)
                {
                    code = EncodingType.GetType(filePathCB);
                    objReader = new StreamReader(filePathCB, code);
                    objReader.BaseStream.Seek(0, SeekOrigin.Begin);
                    while (objReader.Peek() > -1)//字符串流读取直到结尾
                    {
                        string strLine = objReader.ReadLine();
                        // For example, "字|zì" gives sepIndex 1, key "字" and value "zì". "字\tzì"
                        // reaches the same result through the tab fallback.
                        int sepIndex = strLine.IndexOf("|");
                        if (sepIndex < 0)
                        {
                            sepIndex = strLine.IndexOf("\t");
                        }
                        if (sepIndex > 0)
                        {
                            string strCi = strLine.Substring(0, sepIndex); //词语
                            if (!htYYNR.ContainsKey(strCi))
                            {
                                htYYNR.Add(strCi, strLine.Substring(sepIndex + 1, strLine.Length - sepIndex - 1));
                            }
                            if (!htZLK.ContainsKey(strCi) && !htBZNR.ContainsKey(strCi))
                            {
                                htBZNR.Add(strCi, 12);
                            }
                            if (!htSXK.ContainsKey(strCi) && !htCXNR.ContainsKey(strCi))
                            {
                                htCXNR.Add(strCi, strLine.Substring(sepIndex + 1, strLine.Length - sepIndex - 1));
                            }
                        }
                    }
                    objReader.Close();
                }

                //写进资料库
                if (htBZNR.Count > 0)
                {
                    // FileMode.Append keeps the existing contents. Each entry is written with a
                    // leading "\r\n", so the first new entry starts on its own line even if the
                    // file lacked a final newline.
                    code = EncodingType.GetType(strCurrentDirectory + @"\" + @"现汉+HSK+成语+HSC_流通度20220210.txt");
                    FileStream stream = new FileStream(strCurrentDirectory + @"\" + @"现汉+HSK+成语+HSC_流通度20220210.txt",
                                        System.IO.FileMode.Append,
                                        System.IO.FileAccess.Write);
                    StreamWriter objWriter = new StreamWriter(stream, code);
                    string strWrite = "";
                    string strWrite2 = "";
                    // Hashtable enumeration order is unspecified, so the order of appended lines
                    // does not follow the input order.
                    foreach (DictionaryEntry de in htBZNR)
                    {
                        strWrite = strWrite + "\r\n" + de.Key + "\t" + de.Value;
                        strWrite2 = strWrite2 + "\r\n" + de.Key + "\t" + htYYNR[de.Key] + "";
                    }
                    objWriter.Write(strWrite);

                    objWriter.Flush();
                    objWriter.Close();
                    // Remove(0, 2) strips the leading "\r\n" of the first entry. The table has at
                    // least one entry here, so strWrite2 is never shorter than two characters.
                    textBox31.Text = strWrite2.Remove(0, 2);
                }
                if (htCXNR.Count > 0)
                {
                    // This appends the words missing from the part-of-speech list, using the same
                    // leading-newline layout. The output box is not updated for this table.
                    code = EncodingType.GetType(strCurrentDirectory + @"\" + @"语委词表带词性.txt");
                    FileStream stream = new FileStream(strCurrentDirectory + @"\" + @"语委词表带词性.txt",
                                        System.IO.FileMode.Append,
                                        System.IO.FileAccess.Write);
                    StreamWriter objWriter = new StreamWriter(stream, code);
                    string strWrite = "";
                    foreach (DictionaryEntry de in htCXNR)
                    {
                        strWrite = strWrite + "\r\n" + de.Key + "\t" + de.Value;
                    }
                    objWriter.Write(strWrite);

                    objWriter.Flush();
                    objWriter.Close();
                }
            }
            else
            {
                //处理异体字批量
                //读取词典文件，载入内存进行处理
                Hashtable htALL = new Hashtable();
                StringBuilder builder = new StringBuilder(4000);
                builder.EnsureCapacity(builder.Capacity);
                // This list is always read as UTF-8 and not through the detected encoding. It is
                // written back as UTF-8 below.
                StreamReader objReader = new StreamReader(strCurrentDirectory + @"\" + @"所有非简化字.txt", Encoding.GetEncoding("utf-8"));
                objReader.BaseStream.Seek(0, SeekOrigin.Begin);
                while (objReader.Peek() > -1)//字符串流读取直到结尾
                {
                    string strLine = objReader.ReadLine();
                    int tabIndex = strLine.IndexOf("\t");
                    // Lines with no tab, or with a tab at position 0, are dropped. Because the
                    // whole file is later rewritten from this table, those lines are lost after a
                    // save.
                    if (tabIndex > 0)
                    {
                        string strCi = strLine.Substring(0, tabIndex);  //词语
                        if (!htALL.ContainsKey(strCi))
                        {
                            string strValue = strLine.Substring(tabIndex + 1, strLine.Length - tabIndex - 1);
                            htALL.Add(strCi, strValue);
                        }
                    }
                }
                objReader.Close();

                string[] arrLines = textBox32.Lines;
                if (arrLines.Length > 0)
                {
                    foreach (var strLine in arrLines)
                    {
                        if (strLine.Length > 2)
                        {
                            if (strLine.IndexOf("|") < 0)
                            {
                                int sepIndex = strLine.IndexOf("\t");
                                if (sepIndex > 0)
                                {
                                    string strCi = strLine.Substring(0, sepIndex); //词语
                                    string strValue = strLine.Substring(sepIndex + 1, strLine.Length - sepIndex - 1);//读音
                                    // Unlike the first branch, a later entry replaces an earlier
                                    // value, so the last occurrence wins. Every accepted line is
                                    // echoed into builder, even when the value is unchanged.
                                    if (!htALL.ContainsKey(strCi))
                                    {
                                        htALL.Add(strCi, strValue);
                                        builder.Append(strCi + "\t" + strValue + "\r\n");
                                    }
                                    else
                                    {
                                        htALL[strCi] = strValue;
                                        builder.Append(strCi + "\t" + strValue + "\r\n");
                                    }
                                }
                            }
                            else
                            {
                                int sepIndex = strLine.IndexOf("|");
                                if (sepIndex > 0)
                                {
                                    string strCi = strLine.Substring(0, sepIndex); //词语
                                    string strValue = strLine.Substring(sepIndex + 1, strLine.Length - sepIndex - 1);//读音
                                    if (!htALL.ContainsKey(strCi))
                                    {
                                        htALL.Add(strCi, strValue);
                                        builder.Append(strCi + "\t" + strValue + "\r\n");
                                    }
                                    else
                                    {
                                        htALL[strCi] = strValue;
                                        builder.Append(strCi + "\t" + strValue + "\r\n");
                                    }
                                }
                            }
                        }
                    }
                }

                // This branch needs a path longer than two characters, while the first branch
                // needs only more than one.
                if (filePathCB.Length > 2)
                {
                    code = EncodingType.GetType(filePathCB);
                    objReader = new StreamReader(filePathCB, code);
                    objReader.BaseStream.Seek(0, SeekOrigin.Begin);
                    while (objReader.Peek() > -1)//字符串流读取直到结尾
                    {
                        string strLine = objReader.ReadLine();
                        // For example, "着|zhe" replaces whatever value "着" had, including a value
                        // set a moment ago from the text box.
                        int sepIndex = strLine.IndexOf("|");
                        if (sepIndex < 0)
                        {
                            sepIndex = strLine.IndexOf("\t");
                        }
                        if (sepIndex > 0)
                        {
                            string strCi = strLine.Substring(0, sepIndex); //词语
                            string strValue = strLine.Substring(sepIndex + 1, strLine.Length - sepIndex - 1);//读音
                            if (!htALL.ContainsKey(strCi))
                            {
                                htALL.Add(strCi, strValue);
                                builder.Append(strCi + "\t" + strValue + "\r\n");
                            }
                            else
                            {
                                htALL[strCi] = strValue;
                                builder.Append(strCi + "\t" + strValue + "\r\n");
                            }
                        }
                    }
                    objReader.Close();
                }

                //更新词典中存在的外部字典词条
                FileStream astream = new FileStream(strCurrentDirectory + @"\" + @"所有非简化字.txt",
                        System.IO.FileMode.Create,
                        System.IO.FileAccess.Write);
                // FileMode.Create empties the file first, and every table entry is then written
                // again. Line order follows the Hashtable enumeration, and Encoding.UTF8 writes a
                // byte order mark at the start.
                StreamWriter aobjWriter = new StreamWriter(astream, Encoding.UTF8);
                foreach (DictionaryEntry de in htALL)
                {
                    aobjWriter.WriteLine(de.Key + "\t" + de.Value);
                }

                aobjWriter.Flush();
                aobjWriter.Close();
                // Only the entries taken from the text box and the input file are shown, one per
                // line and each ending with "\r\n". The entries loaded from the list itself are
                // not shown.
                textBox31.Text = builder.ToString();
                builder.Clear();
                htALL.Clear();
            }
        }

        #endregion

        #region 资源管理器功能 - 单击
        /// <summary>
        /// The first sub-item of the first selected item is used as the file path.
        /// </summary>
        private void listExplorer_Click(object sender, EventArgs e)
        {
            if (listExplorer.SelectedItems.Count > 0)
            {
                string fileName = listExplorer.SelectedItems[0].SubItems[0].Text;
                code = EncodingType.GetType(fileName);
                string strReadin = "";
                // The radio button alone picks the decoding: code page 936 (GBK) or UTF-8. A file
                // saved in the other encoding shows up garbled.
                if (radioButton5.Checked == true)
                {
                    StreamReader sr = new StreamReader(fileName, Encoding.GetEncoding(936));
                    strReadin = sr.ReadToEnd();
                    sr.Close();
                }
                else
                {
                    StreamReader sr = new StreamReader(fileName, Encoding.UTF8);
                    strReadin = sr.ReadToEnd();
                    sr.Close();
                }

                // The whole file is placed in the box at once, since ReadToEnd loads it fully into
                // memory.
                richTextBox7.Text = strReadin;
            }
        }
        #endregion
        /// <summary>
        /// No-op handler; clicking the tab page has no effect.
        /// </summary>
        private void tabPage5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// No-op handler; editing richTextBox7 triggers nothing.
        /// </summary>
        private void richTextBox7_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// No-op handler; selection changes are handled by the click handler above.
        /// </summary>
        private void listExplorer_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// The components container is released only on an explicit dispose, not from a finalizer.
        /// The base class then releases the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
