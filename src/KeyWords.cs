/*
 * Picks keywords from segmented text. Each word's score is the square root of its count over
 * countAll, scaled by its weight in cibiaoAll, and the top scorers are returned. The first
 * overload returns at most m entries joined by '|', folding words that contain one another into
 * one entry. The second ranks every word, writes the top m as tab-separated lines to a
 * StreamWriter that it then closes, and returns them as a two-column DataTable while advancing a
 * ProgressBar.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;

using System.IO;
using System.Windows.Forms;

namespace IXVENIX
{
    public class KeyWords
    {
        public KeyWords()
        {
        }
        public void keywords(Hashtable cibiaoAll, Hashtable wordsStop, Hashtable htbResultSeg, int countAll, int m, out string keyWords)
        {
            keyWords = "";
            SortedList sListCYKW = new SortedList();
            foreach (DictionaryEntry myDE in htbResultSeg)
            {
                string cy = myDE.Key.ToString();
                if (cy.Length>1 && !wordsStop.ContainsKey(cy))
                {
                    if(cibiaoAll.ContainsKey(cy))
                    {
                        // Example: weight 50, count 16 and countAll 100 give 50*sqrt(0.16)=20.
                        double val = Convert.ToDouble(cibiaoAll[cy]) * Math.Pow(Convert.ToDouble(myDE.Value) / countAll, 0.5);
                        sListCYKW.Add(cy, val);
                    }
                    else
                    {
                        // Words missing from cibiaoAll get a weight of 80.
                        double val = 80 * Math.Pow(Convert.ToDouble(myDE.Value) / countAll, 0.5);
                        sListCYKW.Add(cy, val);
                    }
                }
            }
            if (sListCYKW.Count > 0)
            {
                if (m > sListCYKW.Count)
                {
                    m = sListCYKW.Count;
                }
                ArrayList kwList = new ArrayList();
                // Each round scans for the highest score, and <= makes the last of equal scores in
                // key order win; the winner is removed at the end of the round.
                for (int i = 0; i < m; i++)
                {
                    int kk = 0;
                    for (int j = 1; j < sListCYKW.Count; j++)
                    {
                        if (Convert.ToDouble(sListCYKW[sListCYKW.GetKey(kk)]) <= Convert.ToDouble(sListCYKW[sListCYKW.GetKey(j)]))
                        {
                            kk = j;
                        }
                    }
                    // Guards the rounds after the candidates run out, which can happen because
                    // merges raise m.
                    if (sListCYKW.Count > 0)
                    {
                        string cy = sListCYKW.GetKey(kk).ToString();
                        int nn = kwList.Count;
                        if (nn > 0)
                        {
                            for (int j = 0; j < nn; j++)
                            {
                                string cy1 = kwList[j].ToString();
                                // A new word that overlaps no stored keyword is added only when
                                // the scan reaches the last stored one.
                                if (cy1.IndexOf(cy) == -1)
                                {
                                    if (cy.IndexOf(cy1) == -1)
                                    {
                                        if (j == nn - 1)
                                        {
                                            kwList.Add(cy);
                                        }
                                    }
                                    else
                                    {
                                        // When a stored keyword lies inside the new word, the
                                        // entry becomes new(stored), and m grows so the merge does
                                        // not use up a keyword slot. Example: stored "data" and
                                        // new "database" give "database(data)".
                                        kwList.RemoveAt(j);
                                        kwList.Insert(j, cy + "(" + cy1 + ")");
                                        m++;
                                        break;
                                    }
                                }
                                else
                                {
                                    // When the new word lies inside a stored keyword, the entry
                                    // becomes stored(new), and m grows again.
                                    kwList.RemoveAt(j);
                                    kwList.Insert(j, cy1 + "(" + cy + ")");
                                    m++;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            kwList.Add(cy);
                        }
                        sListCYKW.RemoveAt(kk);
                    }
                }
                foreach (object ss in kwList)
                {
                    keyWords = keyWords + ss.ToString() + "|";
                }
                if (keyWords.Length > 0)
                {
                    // Drops the trailing separator.
                    keyWords = keyWords.Remove(keyWords.Length - 1, 1);
                }
                sListCYKW.Clear();
                kwList.Clear();
            }
        }
        public void keywords(Hashtable cibiaoAll, Hashtable wordsStop, Hashtable htbResultSeg, int countAll, int m, int boo, ProgressBar pBar2, StreamWriter sw, out DataTable dtCYJL)
        {
            // boo only selects this overload; sw is written and closed here, so the caller gives
            // it up.
            dtCYJL = new DataTable();
            dtCYJL.Reset();
            dtCYJL.Columns.Add(new DataColumn("词语", typeof(string)));
            dtCYJL.Columns.Add(new DataColumn("权重", typeof(string)));
            ArrayList list = new ArrayList();
            ArrayList listCCC = new ArrayList();
            list.Add(0);
            pBar2.Invoke(new MethodInvoker(() =>
            {
                pBar2.Visible = true;
                pBar2.Minimum = 1;
                pBar2.Value = 1;
                pBar2.Step = 1;
                pBar2.Maximum = htbResultSeg.Count;
            }));
            foreach (DictionaryEntry myDE in htbResultSeg)
            {
                // The bar steps before the empty-key check, so it reaches htbResultSeg.Count
                // steps.
                pBar2.Invoke(new MethodInvoker(() => { pBar2.PerformStep(); }));
                string cy = myDE.Key.ToString();
                if (cy .Length > 0)
                {
                    double val = 0.0;
                    // Stop words and words missing from cibiaoAll still get a row, scored 0.
                    if (!wordsStop.ContainsKey(cy) && cibiaoAll.ContainsKey(cy))
                    {
                        val = Convert.ToDouble(cibiaoAll[cy]) * Math.Pow(Convert.ToDouble(myDE.Value)/ countAll, 0.5);                    
                    }
                    // Descending insertion against the sentinel 0: scores are never negative, so
                    // every non-empty word is placed, and ties put later words first.
                    for (int j = 0; j < list.Count; j++)
                    {
                        if (val >= Convert.ToDouble(list[j]))
                        {

                            listCCC.Insert(j, cy + "\t" + val.ToString());
                            list.Insert(j, val);
                            break;
                        }
                    }
                }
            }
            // m is capped at the ranked count so the indexing below stays in range.
            if (m > listCCC.Count)
            {
                m = listCCC.Count;
            }
            for (int i = 0; i < m; i++)
            {
                string ss = listCCC[i].ToString();
                sw.WriteLine(ss);
                int n = ss.IndexOf("\t");
                if (n > 0)
                {
                    DataRow dr = dtCYJL.NewRow();
                    dr[0] = ss.Substring(0, n);
                    dr[1] = ss.Substring(n + 1, ss.Length - n - 1);
                    dtCYJL.Rows.Add(dr);
                }
            }
            sw.Flush();
            sw.Close();
            list.Clear();
            listCCC.Clear();
        }

    }
}
