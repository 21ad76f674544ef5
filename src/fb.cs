/*
 * Compares a sample word list with a graded syllabus table, which maps each word to a level
 * string, and writes a report file. The first pass files each sample word under one of seven level
 * buffers, or under out-of-syllabus, and counts them. The second pass collects syllabus words
 * missing from the sample, each with its level in brackets. The counts then feed the totals,
 * ratios and the distribution table, followed by the word lists, each word ending in "、".
 */
using System;
using System.Text;
using System.IO;
using System.Collections;
using System.Windows.Forms;
/// <summary>
/// 关于程序
/// </summary>
namespace IXVENIX
{
    class fb//发布输出
    {
        /// <summary>
        /// 输出到字词表
        /// </summary>
        /// <param name="htbZC"></param>
        /// <param name="htbDG"></param>
        public void zcFB(ArrayList htbZC,Hashtable htbDG,int m,string folderName,string fileName,string lb)
        {
            // unDefine gathers sample words outside the syllabus, unZC syllabus words absent from
            // the sample, and testedDe is not written to.
            System.Text.StringBuilder unDefine = new System.Text.StringBuilder(600);//未定义
            unDefine.EnsureCapacity(unDefine.Capacity);
            System.Text.StringBuilder unZC = new System.Text.StringBuilder(600);//大纲独用
            unZC.EnsureCapacity(unZC.Capacity);
            System.Text.StringBuilder testedDe = new System.Text.StringBuilder(600);
            testedDe.EnsureCapacity(testedDe.Capacity);

            int unDefineCount = 0;
            int unZCCount = 0;
            int testedDeCount = 0;

            System.Text.StringBuilder DG1 = new System.Text.StringBuilder(600);
            DG1.EnsureCapacity(DG1.Capacity);
            System.Text.StringBuilder DG2 = new System.Text.StringBuilder(600);
            DG2.EnsureCapacity(DG2.Capacity);
            System.Text.StringBuilder DG3 = new System.Text.StringBuilder(600);
            DG3.EnsureCapacity(DG3.Capacity);
            System.Text.StringBuilder DG4 = new System.Text.StringBuilder(600);
            DG4.EnsureCapacity(DG4.Capacity);
            System.Text.StringBuilder DG5 = new System.Text.StringBuilder(600);
            DG5.EnsureCapacity(DG5.Capacity);
            System.Text.StringBuilder DG6 = new System.Text.StringBuilder(600);
            DG6.EnsureCapacity(DG6.Capacity);
            System.Text.StringBuilder DG7 = new System.Text.StringBuilder(600);
            DG7.EnsureCapacity(DG7.Capacity);

            int countDG1 = 0;
            int countDG2 = 0;
            int countDG3 = 0;
            int countDG4 = 0;
            int countDG5 = 0;
            int countDG6 = 0;
            int countDG7 = 0;
            
            foreach (Object str in htbZC)//遍历样本字词
            {
                string findKey = str.ToString();
                // htbZC is an ArrayList, so a repeated sample word is counted and listed once per
                // occurrence.
                if (htbDG.ContainsKey(findKey))//如果样本字词在大纲中
                {
                    // Counted before the level tests, so a level outside "1"–"7" still counts as
                    // shared and the seven level counts can sum to less than testedDeCount.
                    testedDeCount++;
                    // Levels are compared as the strings from ToString, so an integer 3 in the
                    // table matches "3".
                    string kx = htbDG[findKey].ToString();
                    if (kx == "1")
                    {
                        DG1.Append(findKey + "、");
                        countDG1++;
                    }
                    if (kx == "2")
                    {
                        DG2.Append(findKey + "、");
                        countDG2++;
                    }
                    if (kx == "3")
                    {
                        DG3.Append(findKey + "、");
                        countDG3++;
                    }
                    if (kx == "4")
                    {
                        DG4.Append(findKey + "、");
                        countDG4++;
                    }
                    if (kx == "5")
                    {
                        DG5.Append(findKey + "、");
                        countDG5++;
                    }
                    if (kx == "6")
                    {
                        DG6.Append(findKey + "、");
                        countDG6++;
                    }
                    if (kx == "7")
                    {
                        DG7.Append(findKey + "、");
                        countDG7++;
                    }
                    
                }
                else//在大纲外
                {
                    unDefine.Append(findKey + "、");
                    unDefineCount++;
                }
            }

            foreach (System.Collections.DictionaryEntry dic in htbDG)//遍历大纲字词
            {
                string findKey = dic.Key.ToString();
                // ArrayList.Contains scans the list, so this pass costs syllabus size × sample
                // size.
                if (!htbZC.Contains(findKey))//不在样本中
                {
                    string kx = dic.Value.ToString();
                    unZC.Append(findKey + "（" + kx + "）、");
                    unZCCount++;
                }
            }

            int count = htbZC.Count;//样本字词数
            int ccount = htbDG.Count;
            //写入结果文件
            System.IO.FileStream fileMD = new System.IO.FileStream(folderName + "\\" + fileName + "_" + lb + ".txt", System.IO.FileMode.Create, System.IO.FileAccess.Write);
            // Encoding.Unicode writes UTF-16 little-endian with a byte order mark.
            System.IO.StreamWriter mdSW = new System.IO.StreamWriter(fileMD, System.Text.Encoding.Unicode);
            // With 30 shared words, 40 sample words and 120 syllabus words this prints 75.00% of
            // the word list, 25.00% of the syllabus, and 90 syllabus-only words at 75.00%; a count
            // of 0 makes the double division print NaN or infinity.
            mdSW.WriteLine("和大纲比较结果如下：\r\n\r\n" + "二者共用字词种数为" + testedDeCount.ToString() + "，在字词表中的共用比例为" + (testedDeCount / (double)count).ToString("P") + "，在大纲中的共用比例为" + (testedDeCount / (double)ccount).ToString("P") + "。\r\n\r\n"
                            + "大纲独用字词种数为" + (ccount-testedDeCount).ToString() + "，大纲独用字词比例为" + ((ccount-testedDeCount) / (double)ccount).ToString("P") + "\r\n\r\n");
            mdSW.WriteLine("\r\n\r\n" + "字词表中字词在大纲中的分布情况：\r\n\r\n");
            mdSW.WriteLine("比较项目" + "\t" + "1级字词种" + "\t" + "2级字词种" + "\t" + "3级字词种" + "\t" + "4级字词种" + "\t" + "5级字词种" + "\t" + "6级字词种" + "\t" + "7级字词种" + "\t" + "纲外字词种");
            mdSW.WriteLine("数量" + "\t" + countDG1.ToString() + "\t" + countDG2.ToString() + "\t" + countDG3.ToString() + "\t" + countDG4.ToString() + "\t" + countDG5.ToString() + "\t" + countDG6.ToString() + "\t" + countDG7.ToString() + "\t" + unDefineCount.ToString());
            // Level ratios are against the sample word count, with "%" stripped because the row
            // label already says percent.
            mdSW.WriteLine("比例%" + "\t" + (countDG1/(double)count).ToString("P").Replace("%","") + "\t" + (countDG2/(double)count).ToString("P").Replace("%","") + "\t" + (countDG3/(double)count).ToString("P").Replace("%","") + "\t" + (countDG4/(double)count).ToString("P").Replace("%","") + "\t" + (countDG5/(double)count).ToString("P").Replace("%","") + "\t" + (countDG6/(double)count).ToString("P").Replace("%","") + "\t" + (countDG7/(double)count).ToString("P").Replace("%","") + "\t" + (unDefineCount/(double)count).ToString("P").Replace("%",""));
            mdSW.WriteLine("\r\n\r\n");
            mdSW.WriteLine("1级字词如下：\r\n" + DG1.ToString() + "\r\n\r\n");
            mdSW.WriteLine("2级字词如下：\r\n" + DG2.ToString() + "\r\n\r\n");
            mdSW.WriteLine("3级字词如下：\r\n" + DG3.ToString() + "\r\n\r\n");
            mdSW.WriteLine("4级字词如下：\r\n" + DG4.ToString() + "\r\n\r\n");
            mdSW.WriteLine("5级字词如下：\r\n" + DG5.ToString() + "\r\n\r\n");
            mdSW.WriteLine("6级字词如下：\r\n" + DG6.ToString() + "\r\n\r\n");
            mdSW.WriteLine("7级字词如下：\r\n" + DG7.ToString() + "\r\n\r\n");
            mdSW.WriteLine("纲外字词如下：\r\n" + unDefine.ToString() + "\r\n\r\n\r\n");
            mdSW.WriteLine("大纲独用字词如下（括号中为等级）：\r\n" + unZC.ToString() + "\r\n\r\n");
            mdSW.Flush();
            // Closing the StreamWriter also closes fileMD.
            mdSW.Close();
        }
      }
}
