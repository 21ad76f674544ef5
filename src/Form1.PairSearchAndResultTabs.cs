/*
 * Builds example-sentence files from a text corpus and switches the result grids shown under
 * several tab controls. searchD gathers the corpus file paths into the shared fileNames list
 * through ProcessDirectory, then reads each file with its detected encoding. It splits every line
 * into sentences and keeps those where the two entered words meet the distance rule of the chosen
 * mode, wrapping each found word in {[ and ]}. It writes all kept sentences to one UTF-8 file in
 * the output folder and reports progress through progressBar9 and richTextBox1 via Invoke. The tab
 * handlers bind form-level tables or report text to a grid or rich text box by selected index.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Management;
using System.Diagnostics;
namespace IXVENIX
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the corpus folder, output folder, two words, a distance and a mode from the form,
        /// then searches sentence by sentence. The corpus and output folder paths are checked
        /// first, then the two words, then the distance, and a message ends the method at the first
        /// check that fails. Any missing output folder is created before the corpus is scanned.
        /// </summary>
        private void searchD()
        {
            string path = textBox10.Text;
            string addpath = textBox23.Text;
            // Both paths must be absolute.
            if (Path.IsPathRooted(path) && Path.IsPathRooted(addpath))
            {
                // DirectoryInfo.Create also creates missing parent folders, so a nested output
                // path works in one step.
                DirectoryInfo di = new DirectoryInfo(addpath);
                if (!di.Exists)
                {
                    di.Create();
                }
                this.Invoke(new InvokeHandler(() => { richTextBox1.Text = "正在打开语料库文件，时间较长，请稍候。"; }));
                // fileNames is cleared before ProcessDirectory fills it, so paths from an earlier
                // run are not searched again; its count then sets the progress bar maximum.
                fileNames.Clear();
                ProcessDirectory(path);
                // The bar runs from 1 to the file count and steps once per file, so it reaches its
                // maximum as the last file is done.
                this.Invoke(new InvokeHandler(() =>
                {
                    this.progressBar9.Visible = true;
                    this.progressBar9.Minimum = 1;
                    this.progressBar9.Value = 1;
                    this.progressBar9.Step = 1;
                    this.progressBar9.Maximum = fileNames.Count;
                }));
                // One buffer collects every result line from all files, and its contents are
                // written out only once at the end.
                StringBuilder sdr2 = new StringBuilder(6000);
                sdr2.EnsureCapacity(sdr2.Capacity);

                // Both words are trimmed, so leading or trailing spaces typed in the boxes do not
                // take part in the match.
                string word1 = (this.textBox14.Text).Trim();
                string word2 = (this.textBox25.Text).Trim();
                if (word1 != "" && word2 != "")
                {
                    // A distance that is not a whole number gets a message before any file is read.
                    int dis;
                    if (!int.TryParse(this.textBox35.Text.Trim(), out dis))
                    {
                        MessageBox.Show("请正确输入数字！");
                        return;
                    }
                    this.Invoke(new InvokeHandler(() =>
                    {
                        this.richTextBox1.Text = "打开的语料库为：" + path + "。   共有" + fileNames.Count + "个文件。";
                        this.richTextBox1.Text = "正在为语料库检索例句，时间可能会较长，请稍候。";
                    }));
                    // Only the exact co-occurrence option text selects the mode that requires
                    // word2 within the distance; any other combo box text selects the mode that
                    // keeps sentences where word2 is absent or farther away.
                    if (this.comboBox1.Text == "同出现")
                        this.bDuoCi = true;
                    else this.bDuoCi = false;
                    // cnt counts result lines appended in either mode and is shown in the final
                    // message.
                    int cnt = 0;
                    if (this.bDuoCi == true)
                    {
                        cnt = 0;
                        foreach (object f in fileNames)
                        {
                            string filePath = f.ToString();
                            // Removing the corpus root leaves the file's path relative to the
                            // corpus, which becomes the source label of each result.
                            string source = filePath.Replace(path, "");

                            // The encoding is detected for every file before it is opened, so
                            // corpus files in different encodings can be mixed.
                            code = EncodingType.GetType(filePath);
                            StreamReader sr2 = new StreamReader(filePath, code);
                            sr2.BaseStream.Seek(0, SeekOrigin.Begin);
                            while (sr2.Peek() > -1)
                            {
                                string line = sr2.ReadLine();
                                // A sentence is a run of non-terminator characters followed by one
                                // of 。？！… ? or !; text after the last terminator on a line forms
                                // no match and is never searched.
                                MatchCollection mc2 = Regex.Matches(line.Trim(), @"(?:[^。？！…\?!]+[？！。…\?!])");
                                int matchCount2 = mc2.Count;
                                int i = 0;
                                for (i = 0; i < matchCount2; i++)
                                {
                                    string str2 = mc2[i].ToString().Trim();
                                    // Only the first occurrence of word1 in a sentence is used, so
                                    // a sentence gives at most one result line.
                                    int index1 = str2.IndexOf(word1);
                                    if (index1 > -1)
                                    {
                                        // length is the number of characters left between word1's
                                        // end and the last place word2 could start, capped at dis.
                                        // Example: sentence 我今天去学校了。 (8 chars), word1 我 at 0,
                                        // word2 学校, dis 3: 8-0-1-2 = 5, capped to 3.
                                        int length = str2.Length - index1 - word1.Length - word2.Length;
                                        if (dis < length) length = dis;
                                        // The search window starts right after word1 and spans
                                        // length + word2.Length characters, so word2 is found only
                                        // if at most length characters lie between them. In the
                                        // example it covers 今天去学校 and finds 学校 at 4, a gap of 3.
                                        int index2 = str2.IndexOf(word2, index1 + word1.Length, length + word2.Length);
                                        if (index2 > -1)
                                        {
                                            // Markers are inserted from the rightmost position
                                            // leftward so that each earlier index is still valid;
                                            // the example becomes {[我]}今天去{[学校]}了。
                                            string str3 = str2.Insert(index2 + word2.Length, @"]}");
                                            str3 = str3.Insert(index2, @"{[");
                                            str3 = str3.Insert(index1 + word1.Length, @"]}");
                                            str3 = str3.Insert(index1, @"{[");
                                            // Each result is one line: the marked sentence, a tab,
                                            // the source label, then CRLF.
                                            sdr2.Append(str3 + "\t【来源】" + source + "\r\n");
                                            cnt++;
                                        }
                                    }
                                }
                            }

                            // The reader is closed before the progress step, so each file is
                            // released before the next one is opened.
                            sr2.Close();
                            this.Invoke(new InvokeHandler(() => { this.progressBar9.PerformStep(); }));
                        }
                        this.Invoke(new InvokeHandler(() => { this.richTextBox1.Text = "正在将检索例句写入到文件，时间可能会较长，请稍候。"; }));
                        // The output name joins word1, the distance text exactly as typed, + and
                        // word2; FileMode.Create replaces an existing file of the same name.
                        FileStream fs2 = new FileStream(addpath + "\\" + word1 + this.textBox35.Text + "+" + word2 + ".txt", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                        StreamWriter sw2 = new StreamWriter(fs2, Encoding.UTF8);
                        sw2.WriteLine(sdr2.ToString());
                        sw2.Flush();
                        sw2.Close();
                        // The buffer is emptied after writing.
                        sdr2.Remove(0, sdr2.Length);
                    }
                    else
                    {
                        cnt = 0;
                        foreach (object f in fileNames)
                        {

                            string filePath = f.ToString();
                            string source = filePath.Replace(path, "");
                            // In this mode the source label keeps only its last 16 characters.
                            if (source.Length > 16) source = source.Remove(0, source.Length - 16);
                            code = EncodingType.GetType(filePath);
                            StreamReader sr2 = new StreamReader(filePath, code);
                            sr2.BaseStream.Seek(0, SeekOrigin.Begin);
                            while (sr2.Peek() > -1)
                            {
                                string sr;
                                sr = sr2.ReadLine();
                                MatchCollection mc2 = Regex.Matches(sr.Trim(), @"(?:[^。？！…\?!]+[？！。…\?!])");
                                int matchCount2 = mc2.Count;
                                int i = 0;
                                for (i = 0; i < matchCount2; i++)
                                {
                                    string str2 = mc2[i].ToString().Trim();
                                    int index1 = str2.IndexOf(word1);
                                    if (index1 > -1)
                                    {
                                        // Here length is the distance from word1's end to the
                                        // sentence end, capped at dis, with no room kept for
                                        // word2.
                                        int length = str2.Length - index1 - word1.Length;
                                        if (dis < length) length = dis;
                                        // word2 is searched anywhere after word1, and only its
                                        // first occurrence is tested.
                                        int index2 = str2.IndexOf(word2, index1 + word1.Length);
                                        // The sentence is kept when word2 starts more than length
                                        // characters past word1's end. With 我今天去学校了。 and dis 3, 学校
                                        // at 4 is not past 0+1+3 = 4, so the sentence is skipped;
                                        // with dis 2 the limit is 3 and it is kept.
                                        if (index2 > length + index1 + word1.Length)
                                        {
                                            string str3 = str2.Insert(index2 + word2.Length, @"]}");
                                            str3 = str3.Insert(index2, @"{[");
                                            str3 = str3.Insert(index1 + word1.Length, @"]}");
                                            str3 = str3.Insert(index1, @"{[");
                                            sdr2.Append(str3 + "\t【来源】" + source + "\r\n");
                                            cnt++;
                                        }
                                        // A sentence with word1 but no later word2 is also kept,
                                        // with only word1 marked.
                                        if (index2 < 0)
                                        {
                                            string str3 = str2.Insert(index1 + word1.Length, @"]}");
                                            str3 = str3.Insert(index1, @"{[");
                                            sdr2.Append(str3 + "\t【来源】" + source + "\r\n");
                                            cnt++;
                                        }
                                    }
                                }
                            }

                            sr2.Close();
                            this.Invoke(new InvokeHandler(() => { this.progressBar9.PerformStep(); }));
                        }
                        this.Invoke(new InvokeHandler(() => { this.richTextBox1.Text = "正在将检索例句写入到文件，时间可能会较长，请稍候。"; }));
                        // This mode's file uses - between the distance and word2, so results of
                        // the two modes do not overwrite each other.
                        FileStream fs2 = new FileStream(addpath +  "\\" + word1 + this.textBox35.Text + "-" + word2 + ".txt", FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                        StreamWriter sw2 = new StreamWriter(fs2, Encoding.UTF8);
                        sw2.WriteLine(sdr2.ToString());
                        sw2.Flush();
                        sw2.Close();
                        sdr2.Remove(0, sdr2.Length);
                    }
                    // fileNames is cleared again so the list does not hold this corpus after the
                    // search.
                    fileNames.Clear();
                    this.Invoke(new InvokeHandler(() => { this.richTextBox1.Text = "处理完成！共检索到" + cnt.ToString() + "条结果，保存在：" + addpath + "。"; }));
                    MessageBox.Show("处理完成！");
                    // Opening the output folder is attempted last, and any error from it is
                    // ignored.
                    try { Process.Start(addpath); } catch { }
                }
                else
                {
                    MessageBox.Show("请在两个文本框中输入检索词语！");
                }

            }
            else
            {
                MessageBox.Show("请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！");
            }
        }

        /// <summary>
        /// Each index shows one result: tab 0 puts the report text strZYBG in richTextBox10 and
        /// hides the grid, and tabs 1 to 8 hide the text box and bind dataGridView1 to a different
        /// form-level table. Other indexes change nothing.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 0)
            {
                richTextBox10.Visible = true;
                richTextBox10.Text = strZYBG;
                dataGridView1.Visible = false;
            }

            if (tabControl2.SelectedIndex == 1)
            {
                richTextBox10.Visible = false;
                dataGridView1.Visible = true;
                this.Invoke(new InvokeHandler(() =>
                {
                    // Resetting DataSource to null before assigning makes the grid rebind and
                    // rebuild its columns even when the same table is set again.
                    dataGridView1.DataSource = null;
                    dataGridView1.DataSource = dtHZP;                     
                }));

            }
            if (tabControl2.SelectedIndex == 2)
            {
                richTextBox10.Visible = false;
                dataGridView1.Visible = true;
                this.Invoke(new InvokeHandler(() =>
                {
                    dataGridView1.DataSource = null;
                    dataGridView1.DataSource = dtHZS;
                }));

            }
            if (tabControl2.SelectedIndex == 3)
            {
                richTextBox10.Visible = false;
                dataGridView1.Visible = true;
                this.Invoke(new InvokeHandler(() =>
                {
                    dataGridView1.DataSource = null;
                    dataGridView1.DataSource = dtFTZ;
                }));
            }
            if (tabControl2.SelectedIndex == 4)
            {
                richTextBox10.Visible = false;
                dataGridView1.Visible = true;
                this.Invoke(new InvokeHandler(() =>
                {
                    dataGridView1.DataSource = null;
                    dataGridView1.DataSource = dtYTZ;
                }));

            }
            if (tabControl2.SelectedIndex == 5)
            {
                richTextBox10.Visible = false;
                dataGridView1.Visible = true;
                this.Invoke(new InvokeHandler(() =>
                {
                    dataGridView1.DataSource = null;
                    dataGridView1.DataSource = dtBGFZ;
                }));

            }
            if (tabControl2.SelectedIndex == 6)
            {
                richTextBox10.Visible = false;
                dataGridView1.Visible = true;
                this.Invoke(new InvokeHandler(() =>
                {
                    dataGridView1.DataSource = null;
                    dataGridView1.DataSource = dtBD;
                }));

            }
            if (tabControl2.SelectedIndex == 7)
            {
                richTextBox10.Visible = false;
                dataGridView1.Visible = true;
                this.Invoke(new InvokeHandler(() =>
                {
                    dataGridView1.DataSource = null;
                    dataGridView1.DataSource = dtFGL;
                }));

            }
            if (tabControl2.SelectedIndex == 8)
            {
                richTextBox10.Visible = false;
                dataGridView1.Visible = true;
                this.Invoke(new InvokeHandler(() =>
                {
                    dataGridView1.DataSource = null;
                    dataGridView1.DataSource = dtCYZ;
                }));

            }
        }

        /// <summary>
        /// Same pattern as tabControl2 for richTextBox4 and dataGridView2: tab 0 shows strZYBG and
        /// tabs 1 to 3 bind one table each.
        /// </summary>
        private void tabControl3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl3.SelectedIndex == 0)
            {
                richTextBox4.Visible = true;
                richTextBox4.Text = strZYBG;
                dataGridView2.Visible = false;
            }

            if (tabControl3.SelectedIndex == 1)
            {
                richTextBox4.Visible = false;
                dataGridView2.Visible = true;
                this.Invoke(new InvokeHandler(() =>
                {
                    dataGridView2.DataSource = null;
                    dataGridView2.DataSource = dtCYBFCX;
                }));

            }
            if (tabControl3.SelectedIndex == 2)
            {
                richTextBox4.Visible = false;
                dataGridView2.Visible = true;
                this.Invoke(new InvokeHandler(() =>
                {
                    dataGridView2.DataSource = null;
                    dataGridView2.DataSource = dtCYFCX;
                }));

            }
            if (tabControl3.SelectedIndex == 3)
            {
                richTextBox4.Visible = false;
                dataGridView2.Visible = true;
                this.Invoke(new InvokeHandler(() =>
                {
                    dataGridView2.DataSource = null;
                    dataGridView2.DataSource = dtCYSYL;
                }));
            }

        }
        /// <summary>
        /// Tabs 0 to 4 each bind one table to dataGridView3; visibility is not changed here.
        /// </summary>
        private void tabControl4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl4.SelectedIndex == 0)
            {
                this.Invoke(new InvokeHandler(() =>
                {
                    dataGridView3.DataSource = null;
                    dataGridView3.DataSource = dtPLC21;
                }));

            }
            if (tabControl4.SelectedIndex == 1)
            {
                this.Invoke(new InvokeHandler(() =>
                {
                    dataGridView3.DataSource = null;
                    dataGridView3.DataSource = dtPLC12;
                }));


            }
            if (tabControl4.SelectedIndex == 2)
            {
                this.Invoke(new InvokeHandler(() =>
                {
                    dataGridView3.DataSource = null;
                    dataGridView3.DataSource = dtPXB21;
                }));

            }
            if (tabControl4.SelectedIndex == 3)
            {
                this.Invoke(new InvokeHandler(() =>
                {
                    dataGridView3.DataSource = null;
                    dataGridView3.DataSource = dtPXB12;
                }));

            }
            if (tabControl4.SelectedIndex == 4)
            {
                this.Invoke(new InvokeHandler(() =>
                {
                    dataGridView3.DataSource = null;
                    dataGridView3.DataSource = dtGDY;
                }));

            }
        }

        /// <summary>
        /// Empties both title, body and other text boxes of the two sides.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            txtTitle1.Text = "";
            txtTitle2.Text = "";
            txtText1.Text = "";
            txtText2.Text = "";
            txtOther1.Text = "";
            txtOther2.Text = "";
        }
        /// <summary>
        /// On hover, the current selection in richTextBox7 is compared with the first place its
        /// text occurs in the box; an empty selection does nothing.
        /// </summary>
        private void richTextBox7_MouseHover_1(object sender, EventArgs e)
        {
            string str = richTextBox7.SelectedText;
            if (str.Length > 0)
            {
                // IndexOf finds the first occurrence, which is never after the selection itself,
                // so index1 is at or before start.
                int index1 = richTextBox7.Text.IndexOf(str);
                int start = richTextBox7.SelectionStart;
                // Equal positions mean the selected text is its first occurrence in the box, which
                // is reported as a match.
                if (index1 == start)
                {
                    MessageBoxButtons msg = MessageBoxButtons.OK;
                    string title = "匹配成功！";
                    string text = "确定";
                    DialogResult dr = MessageBox.Show(this, title, text, msg);
                    if (dr == DialogResult.OK)
                    {
                        // After OK, the selection is copied and then collapsed, so the next hover
                        // with no new selection shows no dialog.
                        Copy();
                        richTextBox7.SelectionLength = 0;
                    }
                }
                else if (index1 < start)
                {
                    // A selection that is a later repeat of an earlier occurrence is reported as a
                    // failed match, but is still copied and collapsed after OK.
                    MessageBoxButtons msg = MessageBoxButtons.OK;
                    string title = "匹配失败！";
                    string text = "确定";
                    DialogResult dr = MessageBox.Show(this, title, text, msg);
                    if (dr == DialogResult.OK)
                    {
                        Copy();
                        richTextBox7.SelectionLength = 0;
                    }
                }

            }
        }

    }
}
