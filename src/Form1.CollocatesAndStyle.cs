/*
 * Builds two corpus tools for the main form, plus the buttons that fill their folder boxes. beida
 * goes through every file under a chosen folder and finds the search-hit markers on each line. It
 * segments the text on both sides with MMSegment and writes a left and a right collocate report
 * for each file, ranked by count, with part-of-speech and positive/negative breakdowns. fenge
 * loads word lists, passes the whole file list to MMSegment for style statistics, and writes them
 * to a file and to a grid. Both methods reach the controls through Invoke and share the fileNames
 * list filled by ProcessDirectory, the sbTemp buffer and the code encoding field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Text;
using System.Threading;
using System.Diagnostics;


namespace IXVENIX
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds collocate reports for every file under the folder in textBox44 and writes them
        /// into the folder in textBox43, creating that folder when it is absent. It first loads
        /// three lists into lookup tables: positive words, negative words, and words with
        /// part-of-speech tags. It then reads the two markers and, for each file, counts the word
        /// just before the opening marker and the word just after the closing marker. The left side
        /// is reported and cleared before the right side is processed, because both passes share
        /// the same ranking lists, tag tables and sbTemp.
        /// </summary>
        private void beida()
        {
            //索引行（多个文件）检索
            string oldPath = textBox44.Text.Trim();
            // The trailing backslash is added only here, so the rooted-path check below tests the
            // raw text box value instead of this string.
            string newPath = textBox43.Text.Trim() + "\\";
            // Both paths must be absolute. Otherwise nothing runs.
            if (Path.IsPathRooted(oldPath) && Path.IsPathRooted(textBox43.Text.Trim()))
            {
                DirectoryInfo di = new System.IO.DirectoryInfo(oldPath);
                if (di.Exists)
                {
                    DirectoryInfo diNew = new System.IO.DirectoryInfo(newPath);
                    if (!diNew.Exists)
                    {
                        diNew.Create();
                    }
                    // Controls are changed only through Invoke, which runs the lambda on the
                    // form's thread and waits for it to finish. The same pattern repeats for every
                    // progress step below, once per line read.
                    this.Invoke(new InvokeHandler(() =>
                    {
                        textBox50.AppendText("正在载入资源。。。\r\n");
                        progressBar3.Visible = true;
                        progressBar3.Minimum = 1;
                        progressBar3.Value = 1;
                        progressBar3.Step = 1;
                        // The maximum is a fixed number, not counted from the file. PerformStep
                        // stops at Maximum, so extra lines just leave the bar full.
                        progressBar3.Maximum = 10133;
                    }));

                    // Maps each listed word to the int 1 (positive) or 0 (negative). The positive
                    // list is read first and duplicates are skipped, so a word found in both lists
                    // keeps 1.
                    SortedList todayList = new SortedList();
                    //正面词语
                    code = EncodingType.GetType(strCurrentDirectory + "\\正面词语.txt");
                    // code is a shared field that each detection overwrites, so detection is
                    // repeated right before every reader is opened. That way each reader gets the
                    // encoding found for its own file.
                    StreamReader srZheng = new System.IO.StreamReader(strCurrentDirectory + "\\正面词语.txt", code);
                    srZheng.BaseStream.Seek(0, SeekOrigin.Begin);
                    while (srZheng.Peek() > -1)
                    {
                        // Lines are trimmed, so surrounding spaces never create a second key.
                        // Empty lines all map to a single empty-string key.
                        string zcci = srZheng.ReadLine().Trim();
                        if (!todayList.ContainsKey(zcci))
                        {
                            todayList.Add(zcci, 1);
                        }
                        this.Invoke(new InvokeHandler(() => { progressBar3.PerformStep(); }));
                    }
                    srZheng.Close();
                    

                    this.Invoke(new InvokeHandler(() =>
                    {
                        progressBar3.Minimum = 1;
                        progressBar3.Value = 1;
                        progressBar3.Step = 1;
                        progressBar3.Maximum = 8838;
                    }));

                    //负面词语
                    code = EncodingType.GetType(strCurrentDirectory + "\\负面词语.txt");
                    StreamReader srFu = new System.IO.StreamReader(strCurrentDirectory + "\\负面词语.txt", code);
                    srFu.BaseStream.Seek(0, SeekOrigin.Begin);
                    while (srFu.Peek() > -1)
                    {
                        // A negative word is added only when the positive list has not already
                        // claimed it.
                        string fmci = srFu.ReadLine().Trim();
                        if (!todayList.ContainsKey(fmci))
                        {
                            todayList.Add(fmci, 0);
                        }
                        this.Invoke(new InvokeHandler(() => { progressBar3.PerformStep(); }));
                    }
                    srFu.Close();

                    this.Invoke(new InvokeHandler(() =>
                    {
                        progressBar3.Minimum = 1;
                        progressBar3.Value = 1;
                        progressBar3.Step = 1;
                        progressBar3.Maximum = 108686;
                    }));
                    //词表
                    Hashtable htCixingNew = new Hashtable();
                    code = EncodingType.GetType(strCurrentDirectory + "\\语委词表带词性.txt");
                    StreamReader srcx = new System.IO.StreamReader(strCurrentDirectory + "\\语委词表带词性.txt", code);
                    srcx.BaseStream.Seek(0, SeekOrigin.Begin);
                    while (srcx.Peek() > -1)
                    {
                        string strLine = srcx.ReadLine();
                        //分离词与词性
                        int tabIndex = strLine.IndexOf("\t");
                        // Everything after the first tab is the tag field. When the field lists
                        // several tags separated by 、, only the text before the first one is kept;
                        // for example, a field "n、v" gives "n". A 、 at position 0 is not cut.
                        string strCixing = strLine.Substring(tabIndex + 1, strLine.Length - tabIndex - 1).Trim();
                        int dunhaoIndex = strCixing.IndexOf("、");
                        if (dunhaoIndex > 0)
                        {
                            strCixing = strCixing.Substring(0, dunhaoIndex);
                        }

                        strLine = strLine.Substring(0, tabIndex).Trim();
                        // The first line for a word wins, and later duplicates are ignored.
                        if (!htCixingNew.ContainsKey(strLine))
                        {
                            htCixingNew.Add(strLine, strCixing);
                        }
                        this.Invoke(new InvokeHandler(() => { progressBar3.PerformStep(); }));
                    }
                    srcx.Close();

                    // One segmenter serves both sides of every line of every file. The text it
                    // returns is treated below as tokens separated by spaces.
                    MMSegment mm = new MMSegment();
                    string text = "";


                    // Per-file counts of left and right collocates, mapping each word to an int.
                    // Each table is cleared after its own report is written.
                    Hashtable htLeft = new Hashtable();
                    Hashtable htRight = new Hashtable();
                    //获取格式
                    bj1 = textBox42.Text.Trim();
                    bj2 = textBox34.Text.Trim();
                    // alCi and alPL are parallel lists sorted by count in descending order. alPL
                    // starts with a 0 that always stays last, so every count of 1 or more finds an
                    // insertion point, and alPL holds one more item than alCi.
                    ArrayList alPL = new ArrayList();
                    alPL.Add(0);
                    ArrayList alCi = new ArrayList();
                    // Total collocate occurrences for the side being reported, used as the
                    // denominator of every token percentage. The Left-named fields are reused for
                    // the right-side pass.
                    double zongciLeft = 0.0;
                    // For each part-of-speech tag these tables hold the total count, the number of
                    // distinct words and a text listing. The htzb tables hold the same three
                    // things for each sentiment key "1", "0" or "2".
                    Hashtable htcxLeft = new Hashtable();
                    Hashtable htcxCiLeft = new Hashtable();
                    Hashtable htcxCiLeftInfo = new Hashtable();
                    Hashtable htzbLeft = new Hashtable();
                    Hashtable htzbCiLeft = new Hashtable();
                    Hashtable htzbCiLeftInfo = new Hashtable();
                    // fileNames is emptied, filled here and read by the loop below.
                    fileNames.Clear();
                    ProcessDirectory(oldPath);
                    this.Invoke(new InvokeHandler(() =>
                    {
                        textBox50.AppendText("共有" + fileNames.Count + "个文件。\r\n");
                        progressBar3.Visible = true;
                        progressBar3.Minimum = 1;
                        progressBar3.Value = 1;
                        progressBar3.Step = 1;
                        progressBar3.Maximum = fileNames.Count;
                        textBox50.AppendText("正在统计计算检索例句的分析结果，时间会比较长，请稍候。\r\n");
                    }));
                    foreach (Object obj in fileNames)
                    {

                        //处理当前文件
                        string sFullFileName = obj.ToString();

                        // Drops the folder part and the last four characters. For D:\c\abc.txt the
                        // last backslash is at 4 and the length is 12, so Substring(5, 3) gives
                        // "abc", which names both output files of this input.
                        int posTemp = sFullFileName.LastIndexOfAny(new char[] { '\\', '/' });
                        string sFileName = sFullFileName.Substring(posTemp + 1, sFullFileName.Length - posTemp - 5);

                        code = EncodingType.GetType(sFullFileName);
                        StreamReader srMain = new System.IO.StreamReader(sFullFileName, code);
                        srMain.BaseStream.Seek(0, SeekOrigin.Begin);
                        while (srMain.Peek() > -1)
                        {
                            string curr = srMain.ReadLine();
                            // currCurr keeps the whole line, because the left-side pass overwrites
                            // curr before the right side is searched.
                            string currCurr = curr;
                            //-------------左边搭配
                            int pos1 = curr.IndexOf(bj1);
                            // Only the first occurrence of the opening marker is used. A marker at
                            // position 0 has no text before it and is skipped.
                            if (pos1 > 0)
                            {
                                curr = curr.Substring(0, pos1);
                                if (curr != "")
                                {
                                    mm.segment(htCixingNew, curr, out text);

                                    text = text.Trim();
                                    // The collocate is the token after the last space, which is
                                    // the one nearest the marker. If the segmented text contains
                                    // no space, nothing is counted for this line.
                                    int posTwo = text.LastIndexOf(" ");
                                    if (posTwo > 0)
                                    {
                                        curr = text.Substring(posTwo + 1, text.Length - posTwo - 1);
                                        //加入排除无意义的标点
                                        if (!(curr.Length == 1 && char.IsPunctuation(curr.ToCharArray()[0])))
                                        {
                                            if (htLeft.ContainsKey(curr))
                                            {
                                                htLeft[curr] = Convert.ToInt32(htLeft[curr]) + 1;
                                            }
                                            else
                                            {
                                                htLeft.Add(curr, 1);
                                            }
                                        }
                                    }
                                }
                            }
                            //-------------右边搭配
                            pos1 = currCurr.IndexOf(bj2);
                            if (pos1 > 0)
                            {
                                // Takes everything after the first closing marker. For "我[看]书"
                                // with "]" as the marker, pos1 is 3, so Substring(4, 1) gives "书".
                                curr = currCurr.Substring(pos1 + bj2.Length, currCurr.Length - pos1 - bj2.Length);
                                if (curr.Trim() != "")
                                {
                                    mm.segment(htCixingNew, curr, out text);

                                    text = text.Trim();
                                    // After trimming, the last character is dropped. The collocate
                                    // is then the text before the first space; with no space,
                                    // nothing is counted.
                                    text = text.Remove(text.Length - 1, 1);
                                    int posTwo = text.IndexOf(" ");
                                    if (posTwo > 0)
                                    {
                                        curr = text.Substring(0, posTwo);

                                        //加入排除无意义的标点
                                        if (!(curr.Length == 1 && char.IsPunctuation(curr.ToCharArray()[0])))
                                        {
                                            if (htRight.ContainsKey(curr))
                                            {
                                                htRight[curr] = Convert.ToInt32(htRight[curr]) + 1;
                                            }
                                            else
                                            {
                                                htRight.Add(curr, 1);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        srMain.Close();


                        // Insertion sort into alCi and alPL: each word goes before the first entry
                        // whose count is not larger than its own. Counts 3, 5, 3 turn alPL into
                        // [3,0], then [5,3,0], then [5,3,3,0], so of two equal counts the one
                        // enumerated later comes first.
                        foreach (DictionaryEntry hh in htLeft)
                        {
                            string key = hh.Key.ToString();
                            int value = Convert.ToInt32(hh.Value.ToString());

                            if (key.Length > 0)
                            {
                                for (int i2 = 0; i2 < alPL.Count; i2++)
                                {
                                    if (value >= Convert.ToDouble(alPL[i2]))
                                    {
                                        alCi.Insert(i2, key);
                                        alPL.Insert(i2, value);
                                        break;
                                    }
                                }
                                zongciLeft = zongciLeft + value;
                            }

                        }

                        // Report header with the number of distinct collocates and the total
                        // number of occurrences on this side.
                        sbTemp.Append("总词种数：" + alCi.Count + "。总词语次数：" + zongciLeft + "\r\n\r\n");

                        for (int i1 = 0; i1 < alCi.Count; i1++)
                        {
                            string word = alCi[i1].ToString();
                            int pl = Convert.ToInt32(alPL[i1]);
                            // Each word line gives the word, its count and its share of all
                            // occurrences. For example, 3 of 12 is 0.25, which {0:P} prints as a
                            // percentage in the current culture.
                            sbTemp.Append(word + "\t" + pl + "\t" + string.Format("{0:P}", Convert.ToDouble(pl) / zongciLeft) + "\r\n");

                            //词性
                            string tempCX = "x";
                            if (htCixingNew.ContainsKey(word))
                            {
                                tempCX = htCixingNew[word].ToString();
                            }
                            // The first word seen for a tag creates that tag's three entries. Each
                            // later word adds its count, adds one to the word total and appends a
                            // line to the listing.
                            if (htcxLeft.ContainsKey(tempCX))
                            {
                                htcxLeft[tempCX] = Convert.ToInt32(htcxLeft[tempCX]) + pl;
                                htcxCiLeft[tempCX] = Convert.ToInt32(htcxCiLeft[tempCX]) + 1;
                                htcxCiLeftInfo[tempCX] = htcxCiLeftInfo[tempCX] + "\r\n" + word + "\t" + pl + "\t" + string.Format("{0:P}", Convert.ToDouble(pl) / zongciLeft);
                            }
                            else
                            {
                                htcxLeft.Add(tempCX, pl);
                                htcxCiLeft.Add(tempCX, 1);
                                htcxCiLeftInfo.Add(tempCX, word + "\t" + pl + "\t" + string.Format("{0:P}", Convert.ToDouble(pl) / zongciLeft));
                            }

                            //褒贬
                            string tempZB = "2";
                            if (todayList.ContainsKey(word))
                            {
                                tempZB = todayList[word].ToString();
                            }
                            if (htzbLeft.ContainsKey(tempZB))
                            {
                                htzbLeft[tempZB] = Convert.ToInt32(htzbLeft[tempZB]) + pl;
                                htzbCiLeft[tempZB] = Convert.ToInt32(htzbCiLeft[tempZB]) + 1;
                                // Words under the same sentiment key are joined with 、.
                                htzbCiLeftInfo[tempZB] = htzbCiLeftInfo[tempZB] + "、" + word;
                            }
                            else
                            {
                                htzbLeft.Add(tempZB, pl);
                                htzbCiLeft.Add(tempZB, 1);
                                htzbCiLeftInfo.Add(tempZB, word);
                            }
                        }

                        // FileMode.Create replaces any report of the same name from an earlier
                        // run.
                        FileStream aFileLeft = new FileStream(newPath + "\\" + sFileName + " 左边搭配情况.txt", System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                        StreamWriter fsAWriterLeft = new StreamWriter(aFileLeft, Encoding.UTF8);

                        //词性
                        sbTemp.Append("\r\n\r\n————————————————————词性分布统计————————————————————\r\n\r\n");
                        foreach (DictionaryEntry dcx in htcxLeft)
                        {
                            string word = dcx.Key.ToString();
                            string pl = dcx.Value.ToString();
                            // The type share divides the tag's distinct words by alCi.Count, and
                            // the token share divides its count by zongciLeft. For example, 4 of
                            // 10 words and 6 of 12 occurrences print as 40% and 50%.
                            sbTemp.Append(word + "：词种数" + htcxCiLeft[word] + "，词种数比例" + string.Format("{0:P}", Convert.ToDouble(htcxCiLeft[word]) / alCi.Count) +
                                "；词次" + pl + "，词次比例" + string.Format("{0:P}", Convert.ToDouble(pl) / zongciLeft) + "。\r\n" + htcxCiLeftInfo[word] + "\r\n\r\n");
                        }


                        //褒贬
                        sbTemp.Append("\r\n\r\n————————————————————褒贬分布统计————————————————————\r\n\r\n");
                        // Hashtable enumeration order is unspecified, so the tag and sentiment
                        // sections appear in no fixed order, unlike the sorted word list.
                        foreach (DictionaryEntry dzb in htzbLeft)
                        {
                            string word = dzb.Key.ToString();
                            string temp = "";
                            if (word == "0")
                            {
                                temp = "负面";
                            }
                            else if (word == "1")
                            {
                                temp = "正面";
                            }
                            else
                            {
                                temp = "未知";
                            }
                            string pl = dzb.Value.ToString();
                            sbTemp.Append(temp + "：词种数" + htzbCiLeft[word] + "，词种数比例" + string.Format("{0:P}", Convert.ToDouble(htzbCiLeft[word]) / alCi.Count) +
                                "；词次" + pl + "，词次比例" + string.Format("{0:P}", Convert.ToDouble(pl) / zongciLeft) + "。\r\n词语：" + htzbCiLeftInfo[word] + "\r\n\r\n");
                        }



                        // After the write, sbTemp, every table and the totals are reset, and the 0
                        // is put back into alPL before the right side reuses them. Leaving any of
                        // these out would mix left counts into the right report.
                        fsAWriterLeft.WriteLine(sbTemp.ToString());
                        fsAWriterLeft.Flush();
                        fsAWriterLeft.Close();
                        sbTemp.Remove(0, sbTemp.Length);
                        htLeft.Clear();
                        htcxLeft.Clear();
                        htcxCiLeft.Clear();
                        htcxCiLeftInfo.Clear();
                        htzbLeft.Clear();
                        htzbCiLeft.Clear();
                        htzbCiLeftInfo.Clear();
                        alCi.Clear();
                        alPL.Clear();
                        zongciLeft = 0.0;
                        alPL.Add(0);
                        //right-----------------------------------------

                        foreach (DictionaryEntry hh in htRight)
                        {
                            string key = hh.Key.ToString();
                            int value = Convert.ToInt32(hh.Value.ToString());

                            if (key.Length > 0)
                            {
                                for (int i2 = 0; i2 < alPL.Count; i2++)
                                {
                                    if (value >= Convert.ToDouble(alPL[i2]))
                                    {
                                        alCi.Insert(i2, key);
                                        alPL.Insert(i2, value);
                                        break;
                                    }
                                }
                                zongciLeft = zongciLeft + value;
                            }

                        }
                        sbTemp.Append("总词种数：" + alCi.Count + "。总词语次数：" + zongciLeft + "\r\n\r\n");

                        for (int i1 = 0; i1 < alCi.Count; i1++)
                        {
                            string word = alCi[i1].ToString();
                            int pl = Convert.ToInt32(alPL[i1]);
                            sbTemp.Append(word + "\t" + pl + "\t" + string.Format("{0:P}", Convert.ToDouble(pl) / zongciLeft) + "\r\n");

                            //词性
                            string tempCX = "x";
                            if (htCixingNew.ContainsKey(word))
                            {
                                tempCX = htCixingNew[word].ToString();
                            }
                            if (htcxLeft.ContainsKey(tempCX))
                            {
                                htcxLeft[tempCX] = Convert.ToInt32(htcxLeft[tempCX]) + pl;
                                htcxCiLeft[tempCX] = Convert.ToInt32(htcxCiLeft[tempCX]) + 1;
                                htcxCiLeftInfo[tempCX] = htcxCiLeftInfo[tempCX] + "\r\n" + word + "\t" + pl + "\t" + string.Format("{0:P}", Convert.ToDouble(pl) / zongciLeft);
                            }
                            else
                            {
                                htcxLeft.Add(tempCX, pl);
                                htcxCiLeft.Add(tempCX, 1);
                                htcxCiLeftInfo.Add(tempCX, word + "\t" + pl + "\t" + string.Format("{0:P}", Convert.ToDouble(pl) / zongciLeft));
                            }

                            //褒贬
                            string tempZB = "2";
                            if (todayList.ContainsKey(word))
                            {
                                tempZB = todayList[word].ToString();
                            }
                            if (htzbLeft.ContainsKey(tempZB))
                            {
                                htzbLeft[tempZB] = Convert.ToInt32(htzbLeft[tempZB]) + pl;
                                htzbCiLeft[tempZB] = Convert.ToInt32(htzbCiLeft[tempZB]) + 1;
                                htzbCiLeftInfo[tempZB] = htzbCiLeftInfo[tempZB] + "、" + word;
                            }
                            else
                            {
                                htzbLeft.Add(tempZB, pl);
                                htzbCiLeft.Add(tempZB, 1);
                                htzbCiLeftInfo.Add(tempZB, word);
                            }
                        }

                        // Second report for this input, with the same layout as the left one.
                        FileStream aFileRight = new FileStream(newPath + "\\" + sFileName + " 右边搭配情况.txt", System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                        StreamWriter fsAWriterRight = new StreamWriter(aFileRight, Encoding.UTF8);

                        //词性
                        sbTemp.Append("\r\n\r\n————————————————————词性分布统计————————————————————\r\n\r\n");
                        foreach (DictionaryEntry dcx in htcxLeft)
                        {
                            string word = dcx.Key.ToString();
                            string pl = dcx.Value.ToString();
                            sbTemp.Append(word + "：词种数" + htcxCiLeft[word] + "，词种数比例" + string.Format("{0:P}", Convert.ToDouble(htcxCiLeft[word]) / alCi.Count) +
                                "；词次" + pl + "，词次比例" + string.Format("{0:P}", Convert.ToDouble(pl) / zongciLeft) + "。\r\n" + htcxCiLeftInfo[word] + "\r\n\r\n");
                        }


                        //褒贬
                        sbTemp.Append("\r\n\r\n————————————————————褒贬分布统计————————————————————\r\n\r\n");
                        foreach (DictionaryEntry dzb in htzbLeft)
                        {
                            string word = dzb.Key.ToString();
                            string temp = "";
                            if (word == "0")
                            {
                                temp = "负面";
                            }
                            else if (word == "1")
                            {
                                temp = "正面";
                            }
                            else
                            {
                                temp = "未知";
                            }
                            string pl = dzb.Value.ToString();
                            sbTemp.Append(temp + "：词种数" + htzbCiLeft[word] + "，词种数比例" + string.Format("{0:P}", Convert.ToDouble(htzbCiLeft[word]) / alCi.Count) +
                                "；词次" + pl + "，词次比例" + string.Format("{0:P}", Convert.ToDouble(pl) / zongciLeft) + "。\r\n词语：" + htzbCiLeftInfo[word] + "\r\n\r\n");
                        }

                        fsAWriterRight.WriteLine(sbTemp.ToString());
                        fsAWriterRight.Flush();
                        fsAWriterRight.Close();
                        // Reset again so the next file starts from empty tables and a lone 0 in
                        // alPL. htRight is cleared here, while htLeft was already cleared after
                        // the left report.
                        sbTemp.Remove(0, sbTemp.Length);
                        htRight.Clear();
                        htcxLeft.Clear();
                        htcxCiLeft.Clear();
                        htcxCiLeftInfo.Clear();
                        htzbLeft.Clear();
                        htzbCiLeft.Clear();
                        htzbCiLeftInfo.Clear();
                        alCi.Clear();
                        alPL.Clear();
                        alPL.Add(0);
                        zongciLeft = 0.0;
                        // One progress step per file, since the bar's maximum was set to the file
                        // count.
                        this.Invoke(new InvokeHandler(() => { progressBar3.PerformStep(); }));
                    }
                    // The list is emptied after the run as well as before it.
                    fileNames.Clear();
                    this.Invoke(new InvokeHandler(() => { textBox50.AppendText("处理完成！统计结果保存在文件夹：" + newPath + "\r\n"); }));
                    // The message box blocks until the user closes it, so the folder opens only
                    // after that.
                    MessageBox.Show("处理完成！");
                    // Opens the output folder through the shell. Any failure is ignored, since the
                    // reports are already written.
                    try { Process.Start(newPath); } catch { }

                }
                else
                {
                    // Reached when the source folder does not exist.
                    MessageBox.Show("请打开或输入语料库所在文件夹路径！");
                }
            }
            else
            {
                MessageBox.Show("请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！");
            }

        }
        /// <summary>
        /// For a known corpus format, sets the marker pair and shows it in textBox42 and textBox34,
        /// where beida reads it. For any other choice the boxes are emptied and the user is asked
        /// to type markers. The modal message box returns before the user can type, so bj1 and bj2
        /// are set to empty strings here.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            //不同定界符
            string zy = comboBox3.SelectedItem.ToString();
            if (zy == "北大语料库")
            {
                bj1 = "[";
                bj2 = "]";
                textBox42.Text = bj1;
                textBox34.Text = bj2;
            }
            else if (zy == "BCC语料库")
            {
                bj1 = "<U>";
                bj2 = "</U>";
                textBox42.Text = bj1;
                textBox34.Text = bj2;
            }
            else if (zy == "华语语料库")
            {
                bj1 = "{[";
                bj2 = "]}";
                textBox42.Text = bj1;
                textBox34.Text = bj2;
            }
            else
            {
                textBox42.Text = "";
                textBox34.Text = "";

                MessageBox.Show("请在后面的两个文本框中输入检索串的前后标记！");
                bj1 = textBox42.Text;
                bj2 = textBox34.Text;
            }
        }
        /// <summary>
        /// Puts whatever filePathOpen holds after open() returns into the corpus folder box that
        /// beida reads.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            open();
            textBox44.Text = filePathOpen;
        }

        /// <summary>
        /// Puts filePathSave into textBox43, the output folder that beida creates if needed.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            save();
            textBox43.Text = filePathSave;
        }
        /// <summary>
        /// Fills textBox5, the corpus folder that fenge reads.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            open();
            textBox5.Text = filePathOpen;
        }

        /// <summary>
        /// Fills textBox4, the folder where fenge writes its result file.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            save();
            textBox4.Text = filePathSave;
        }
        /// <summary>
        /// Clears the grid and log, then runs fenge on a new thread so the form stays responsive.
        /// The lock on fileNames keeps this run from overlapping keyWords, which takes the same
        /// lock.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            dataGridView4.DataSource = null;
            richTextBox6.Text = "";

            ThreadStart childref = new ThreadStart(() => { lock (fileNames) { fenge(); } });
            Thread firstsearchThread = new Thread(childref);
            firstsearchThread.Priority = ThreadPriority.Normal;
            firstsearchThread.Start();
            // These fields are reset right after Start; fenge reads the text boxes, not these
            // fields.
            filePathOpen = "";
            filePathSave = "";
        }
        /// <summary>
        /// Computes style statistics for all files under textBox5 and writes them to 风格计算结果.txt in
        /// textBox4's folder and to dataGridView4. It builds one word table from the tagged list, a
        /// second list and the special words in textBox22. It then hands that table, the special
        /// words and the file list to MMSegment.segment, which returns the statistics and the
        /// special-word counts.
        /// </summary>
        private void fenge()
        {
            // dtFG keeps its columns between runs; Clear only removes the old rows.
            dtFG.Clear();
            string oldPath = textBox5.Text.Trim();
            string newPath = textBox4.Text.Trim() + "\\";
            if (Path.IsPathRooted(oldPath) && Path.IsPathRooted(textBox4.Text.Trim()))
            {
                DirectoryInfo di = new DirectoryInfo(oldPath);
                if (di.Exists)
                {
                    this.Invoke(new InvokeHandler(() =>
                    {
                        richTextBox6.Text = "正在读入资源，时间可能较长，请稍候！";
                        progressBar4.Visible = true;
                        progressBar4.Minimum = 1;
                        progressBar4.Value = 1;
                        progressBar4.Step = 1;
                        progressBar4.Maximum = 108686;
                    }));

                    Hashtable htCixing = new Hashtable();
                    //分离词语和词性
                    code = EncodingType.GetType(strCurrentDirectory + "\\语委词表带词性.txt");
                    StreamReader srcx = new System.IO.StreamReader(strCurrentDirectory + "\\语委词表带词性.txt", code);
                    srcx.BaseStream.Seek(0, SeekOrigin.Begin);
                    while (srcx.Peek() > -1)
                    {
                        string strLine = srcx.ReadLine();
                        //分离词与词性
                        int tabIndex = strLine.IndexOf("\t");
                        // Unlike beida, the word and tag are not trimmed here, and the whole text
                        // after the tab is stored, including any extra tags.
                        string strCi = strLine.Substring(0, tabIndex);
                        string strCixing = strLine.Substring(tabIndex + 1, strLine.Length - tabIndex - 1);
                        if (!htCixing.ContainsKey(strCi))
                        {
                            htCixing.Add(strCi, strCixing);
                        }

                        this.Invoke(new InvokeHandler(() => { progressBar4.PerformStep(); }));
                    }
                    srcx.Close();

                    this.Invoke(new InvokeHandler(() =>
                    {
                        progressBar4.Visible = true;
                        progressBar4.Minimum = 1;
                        progressBar4.Value = 1;
                        progressBar4.Step = 1;
                        progressBar4.Maximum = 95313;
                    }));
                    Hashtable htFenlei = new System.Collections.Hashtable();
                    code = EncodingType.GetType(strCurrentDirectory + "\\现汉+HSK+成语+HSC_流通度20220210.txt");
                    StreamReader sr = new System.IO.StreamReader(strCurrentDirectory + "\\现汉+HSK+成语+HSC_流通度20220210.txt", code);
                    sr.BaseStream.Seek(0, SeekOrigin.Begin);
                    while (sr.Peek() > -1)
                    {
                        string strLine = sr.ReadLine();
                        //分离词与词分类
                        int tabIndex = strLine.IndexOf("\t");
                        if (tabIndex > 0)
                        {
                            string strCi = strLine.Substring(0, tabIndex);
                            string strFenlei = strLine.Substring(tabIndex + 1, strLine.Length - tabIndex - 1);

                            if (!htCixing.ContainsKey(strCi))
                            {
                                htCixing.Add(strCi, strFenlei);
                            }
                        }
                        this.Invoke(new InvokeHandler(() => { progressBar4.PerformStep(); }));
                    }
                    sr.Close();

                    DirectoryInfo diNew = new System.IO.DirectoryInfo(newPath);
                    if (!diNew.Exists)
                    {
                        diNew.Create();
                    }

                    ArrayList alspc = new ArrayList();
                    // Splits on the full-width comma ，. Each word goes into alspc and, if it is
                    // new, into htCixing with the int 20. An empty box still yields one
                    // empty-string entry.
                    string[] arrayspc = textBox22.Text.Trim().Split('，');
                    foreach (string s in arrayspc)
                    {
                        string str = s.Trim();
                        alspc.Add(str);
                        if (!htCixing.ContainsKey(str))
                        {
                            htCixing.Add(str, 20);
                        }
                    }

                    //获取文件夹下的所有文件名称
                    this.Invoke(new InvokeHandler(() => { richTextBox6.Text = "正在读入文本文件列表。\r\n"; }));
                    // fileNames is reset before ProcessDirectory fills it for this run.
                    fileNames.Clear();
                    ProcessDirectory(oldPath);
                    this.Invoke(new InvokeHandler(() => { richTextBox6.Text = "共有" + fileNames.Count + "个文件。\r\n"; }));

                    // With no files, the method ends after reporting the count, and nothing is
                    // written.
                    if (fileNames.Count > 0)
                    {
                        this.Invoke(new InvokeHandler(() =>
                        {
                            richTextBox6.Text = "正在读入文本文件内容。\r\n";
                            richTextBox6.Text = "正在统计风格各参数情况，请稍候。\r\n";
                        }));

                        MMSegment mms = new MMSegment();
                        //读出文件夹下的文件
                        Hashtable htResult;
                        Hashtable htTSWordInfo;
                        // segment updates progressBar4 and richTextBox10 itself. It returns
                        // htResult, read below as statistic name to value, and htTSWordInfo, read
                        // as special word to count.
                        mms.segment(htCixing, htFenlei, alspc, fileNames, progressBar4, richTextBox10, out htResult, out htTSWordInfo);
                        sbTemp.Remove(0, sbTemp.Length);

                        // Columns are added only on the first run, since Clear keeps them.
                        if (!dtFG.Columns.Contains("项目"))
                        {
                            DataColumn dcXM = new DataColumn("项目", typeof(string));
                            dtFG.Columns.Add(dcXM);
                        }
                        if (!dtFG.Columns.Contains("数值"))
                        {
                            DataColumn dcSZ = new DataColumn("数值", typeof(string));
                            dtFG.Columns.Add(dcSZ);
                        }

                        FileStream aFile = new FileStream(newPath + "\\风格计算结果.txt", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                        StreamWriter fsAWriter = new StreamWriter(aFile, Encoding.UTF8);
                        int rowCount = 2;
                        // Each statistic is written to the file as name, tab, value and added to
                        // the grid as one row, in Hashtable enumeration order.
                        foreach (DictionaryEntry de in htResult)
                        {
                            fsAWriter.WriteLine(de.Key.ToString() + "\t" + de.Value.ToString());
                            rowCount = rowCount + 1;
                            //设置"统计结果"列
                            DataRow drXM = dtFG.NewRow();
                            drXM[0] = de.Key.ToString();
                            drXM[1] = de.Value.ToString();
                            dtFG.Rows.Add(drXM);
                        }
                        rowCount = rowCount + 1;
                        if (htTSWordInfo.Count > 0)
                        {
                            fsAWriter.WriteLine("\r\n\r\n特定汉字词语情况：\r\n");
                            foreach (DictionaryEntry de in htTSWordInfo)
                            {
                                string word = de.Key.ToString();
                                string ts = de.Value.ToString();
                                // The file line holds the word, its count and its count divided by
                                // htResult["总词次数"]; for example, 5 of 1000 gives 0.005. The grid
                                // row shows only the ratio.
                                fsAWriter.WriteLine(word + "\t" + ts + "\t" + Convert.ToDouble(ts) / Convert.ToDouble(htResult["总词次数"]));
                                DataRow drXM = dtFG.NewRow();
                                drXM[0] = word;
                                drXM[1] = (Convert.ToDouble(ts) / Convert.ToDouble(htResult["总词次数"])).ToString();
                                dtFG.Rows.Add(drXM);
                                rowCount = rowCount + 1;
                            }
                        }
                        fsAWriter.Flush();
                        fsAWriter.Close();
                        this.Invoke(new InvokeHandler(() => { richTextBox6.Text = "处理完成！统计结果保存在：" + newPath + "\r\n\r\n"; }));
                        MessageBox.Show("处理完成！");
                        try { Process.Start(newPath); } catch { }
                        // Setting DataSource to null first makes the grid bind afresh to dtFG and
                        // show the new rows.
                        this.Invoke(new InvokeHandler(() =>
                        {
                            dataGridView4.DataSource = null;
                            dataGridView4.DataSource = dtFG;
                        }));
                    }
                }
                else
                {
                    // Reached when the corpus folder does not exist.
                    MessageBox.Show("请打开或输入语料库所在文件夹路径！");
                }
            }
            else
            {
                MessageBox.Show("请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！");
            }

        }

        /// <summary>
        /// Copies filePathOpen into textBox21 after open() returns.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            open();
            textBox21.Text = filePathOpen;
        }

        /// <summary>
        /// Copies filePathSave into textBox17 after save() returns.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            save();
            textBox17.Text = filePathSave;
        }
        /// <summary>
        /// Same pattern as button14: keyWords runs on its own thread under the fileNames lock, so
        /// it waits for any fenge run that holds the lock.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            dataGridView5.DataSource = null;
            ThreadStart childref = new ThreadStart(() => { lock (fileNames) { keyWords(); } });
            Thread firstsearchThread = new Thread(childref);
            firstsearchThread.Priority = ThreadPriority.Normal;
            firstsearchThread.Start();
            filePathOpen = "";
            filePathSave = "";
        }
    }
}
