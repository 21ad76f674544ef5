/*
 * Ranks the entries of a SortedList by their numeric values, through overloads that differ in
 * direction, output shape and whether a ProgressBar is updated; two more overloads compute
 * co-occurrence scores before ranking. Every ranking uses the same insertion scheme: a value list
 * seeded with a sentinel is scanned from the front, each entry goes in before the first value it
 * beats, and a parallel list of keys or text rows is kept at the same index. Results come back
 * through out parameters, either as a SortedList kept in insertion order by noSort1 or as an
 * ArrayList of tab-separated rows, and most are then cut to count entries.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace IXVENIX
{
    class HtbSort
    {
        public HtbSort ()
        { }
        /// <summary>
        /// 从多到少排列
        /// </summary>
        public void sort(SortedList sListInput, int count, ProgressBar pBar2, out SortedList sListOutput)
        {
            ArrayList list = new ArrayList();
            noSort1 ns = new noSort1();
            // noSort1 makes Add append in call order and never report a duplicate, so the output
            // keeps the ranked order and is read by index.
            sListOutput = new SortedList(ns);
            ArrayList keys = new ArrayList();
            // The sentinel 0.0 always stays last, since any placed value lands at or before it; a
            // negative value matches no element and is left out. Example with a=3, b=5, c=3: list
            // goes [3,0], [5,3,0], [5,3,3,0] and keys [b,c,a], so ties put the later input first.
            list.Add(0.0);
            // Control changes go through Invoke so the method can run on a worker thread; each
            // call waits until the UI thread has applied it.
            pBar2.Invoke(new MethodInvoker(() =>
            {
                pBar2.Visible = true;
                pBar2.Minimum = 1;
                pBar2.Value = 1;
                pBar2.Step = 1;
            }));
            int n = sListInput.Count;
            pBar2.Invoke(new MethodInvoker(() => { pBar2.Maximum = n; }));
            for (int i = 0; i < n; i++)
            {
                string ss = sListInput .GetKey (i).ToString ();
                double val = Convert.ToDouble(sListInput[ss]);

                for (int j = 0; j < list.Count; j++)
                {
                    if (val >= Convert.ToDouble(list[j]))
                    {

                        // keys holds no sentinel, so keys[k] and list[k] stay paired for every k
                        // below keys.Count.
                        keys.Insert(j, ss);
                        list.Insert(j, val);
                        break;
                    }
                }
                pBar2.Invoke(new MethodInvoker(() => { pBar2.PerformStep(); }));
            }
            // 按 list 中排好的位置依次加入，noSort1 使后加的项排在最后
            for (int k = 0; k < keys.Count; k++)
            {
                // Copying only keys.Count entries leaves the trailing sentinel out.
                sListOutput.Add(keys[k], list[k]);
            }
            if (count < n)
            {
                int m = n - count;
                for (int i = 0; i < m; i++)
                {
                    // Removing at index count repeatedly drops the tail and keeps the first count
                    // entries; for example n=10 and count=3 removes seven times at index 3.
                    sListOutput.RemoveAt(count);
                }
            }
            list.Clear();
        }
        /// <summary>
        /// Same descending ranking as the overload above, without a progress bar.
        /// </summary>
        public void sort(SortedList sListInput, int count, out SortedList sListOutput)
        {
            ArrayList list = new ArrayList();
            noSort1 ns = new noSort1();
            sListOutput = new SortedList(ns);
            ArrayList keys = new ArrayList();
            list.Add(0.0);
            
            
            int n = sListInput.Count;
            for (int i = 0; i < n; i++)
            {
                string ss = sListInput.GetKey(i).ToString();
                double val = Convert.ToDouble(sListInput[ss]);

                for (int j = 0; j < list.Count; j++)
                {
                    if (val >= Convert.ToDouble(list[j]))
                    {

                        keys.Insert(j, ss);
                        list.Insert(j, val);
                        break;
                    }
                }
            }
            // 按 list 中排好的位置依次加入，noSort1 使后加的项排在最后
            for (int k = 0; k < keys.Count; k++)
            {
                sListOutput.Add(keys[k], list[k]);
            }
            if (count < n)
            {
                int m = n - count;
                for (int i = 0; i < m; i++)
                {
                    sListOutput.RemoveAt(count);
                }
            }
            list.Clear();
        }
        /// <summary>
        /// Divides each value by pc before ranking in descending order, and returns rows of key,
        /// tab, scaled value instead of a SortedList.
        /// </summary>
        public void sort(SortedList sListInput, double pc, int count, ProgressBar pBar2, out ArrayList listOut)
        {
            ArrayList list = new ArrayList();
            listOut = new ArrayList();
            list.Add(0.0);
            pBar2.Invoke(new MethodInvoker(() =>
            {
                pBar2.Visible = true;
                pBar2.Minimum = 1;
                pBar2.Value = 1;
                pBar2.Step = 1;
            }));
            int n = sListInput.Count;
            pBar2.Invoke(new MethodInvoker(() => { pBar2.Maximum = n; }));
            for (int i = 0; i < n; i++)
            {
                string ss = sListInput.GetKey(i).ToString();
                // With pc zero, a positive value becomes infinity and ranks first, while zero
                // becomes NaN, which fails every comparison and is left out.
                double val = Convert.ToDouble(sListInput[ss]) / pc;

                for (int j = 0; j < list.Count; j++)
                {
                    if (val >= Convert.ToDouble(list[j]))
                    {

                        listOut.Insert(j, ss + "\t" + val.ToString());
                        list.Insert(j, val);
                        break;
                    }
                }
                pBar2.Invoke(new MethodInvoker(() => { pBar2.PerformStep(); }));
            }
            if (count < n)
            {
                int m = n - count;
                for (int i = 0; i < m; i++)
                {
                    listOut.RemoveAt(count);
                }
            }
            list.Clear();
        }
        /// <summary>
        /// 从小到大排列
        /// </summary>
        public void sort(SortedList sListInput, int count, int boo, ProgressBar pBar2, out SortedList sListOutput)
        {
            // Ascending variant; boo only selects this overload. The sentinel 99999999 sits last,
            // so values above it are left out, and val <= list[j] puts a new value before equal
            // values already placed.
            ArrayList list = new ArrayList();
            noSort1 ns = new noSort1();
            sListOutput = new SortedList(ns);
            ArrayList keys = new ArrayList();
            list.Add(99999999);
            pBar2.Invoke(new MethodInvoker(() =>
            {
                pBar2.Visible = true;
                pBar2.Minimum = 1;
                pBar2.Value = 1;
                pBar2.Step = 1;
            }));
            int n = sListInput.Count;
            pBar2.Invoke(new MethodInvoker(() => { pBar2.Maximum = n; }));
            for (int i = 0; i < n; i++)
            {
                string ss = sListInput.GetKey(i).ToString();
                double val = Convert.ToDouble(sListInput[ss]);

                for (int j = 0; j < list.Count; j++)
                {
                    if (val <= Convert.ToDouble(list[j]))
                    {

                        keys.Insert(j, ss);
                        list.Insert(j, val);
                        break;
                    }
                }
                pBar2.Invoke(new MethodInvoker(() => { pBar2.PerformStep(); }));
            }
            // 按 list 中排好的位置依次加入，noSort1 使后加的项排在最后
            for (int k = 0; k < keys.Count; k++)
            {
                sListOutput.Add(keys[k], list[k]);
            }
            if (count < n)
            {
                int m = n - count;
                for (int i = 0; i < m; i++)
                {
                    sListOutput.RemoveAt(count);
                }
            }
            list.Clear();

        }
        /// <summary>
        /// 从多到少排列
        /// </summary>
        public void sort(SortedList sListInput, int count,ProgressBar pBar2, out ArrayList listOut)
        {
            ArrayList list = new ArrayList();
            listOut = new ArrayList();
            // Descending into text rows; the sentinel -9999 lets negative values rank, but
            // anything below it is left out.
            list.Add(-9999);
            pBar2.Invoke(new MethodInvoker(() =>
            {
                pBar2.Visible = true;
                pBar2.Minimum = 1;
                pBar2.Value = 1;
                pBar2.Step = 1;
            }));
            int n = sListInput.Count;
            pBar2.Invoke(new MethodInvoker(() => { pBar2.Maximum = n; }));
            for (int i = 0; i < n; i++)
            {
                string ss = sListInput.GetKey(i).ToString();
                double val = Convert.ToDouble(sListInput[ss]);

                for (int j = 0; j < list.Count; j++)
                {
                    if (val >= Convert.ToDouble(list[j]))
                    {

                        listOut.Insert(j, ss + "\t" + val.ToString());
                        list.Insert(j, val);
                        break;
                    }
                }
                pBar2.Invoke(new MethodInvoker(() => { pBar2.PerformStep(); }));
            }
            if (count < n)
            {
                int m = n - count;
                for (int i = 0; i < m; i++)
                {
                    listOut.RemoveAt(count);
                }
            }
            list.Clear();
        }

        /// <summary>
        /// 从少到多排列
        /// </summary>
        public void sort(SortedList sListInput, int mmm,int count, ProgressBar pBar2, out ArrayList listOut)
        {
            ArrayList list = new ArrayList();
            listOut = new ArrayList();
            // mmm only selects this overload; the ranking is ascending against the sentinel
            // 999999999 and produces rows of key, tab, value.
            list.Add(999999999);
            pBar2.Invoke(new MethodInvoker(() =>
            {
                pBar2.Visible = true;
                pBar2.Minimum = 1;
                pBar2.Value = 1;
                pBar2.Step = 1;
            }));
            int n = sListInput.Count;
            pBar2.Invoke(new MethodInvoker(() => { pBar2.Maximum = n; }));
            for (int i = 0; i < n; i++)
            {
                string ss = sListInput.GetKey(i).ToString();
                double val = Convert.ToDouble(sListInput[ss]);

                for (int j = 0; j < list.Count; j++)
                {
                    if (val <= Convert.ToDouble(list[j]))
                    {

                        listOut.Insert(j, ss + "\t" + val.ToString());
                        list.Insert(j, val);
                        break;
                    }
                }
                pBar2.Invoke(new MethodInvoker(() => { pBar2.PerformStep(); }));
            }
            if (count < n)
            {
                int m = n - count;
                for (int i = 0; i < m; i++)
                {
                    listOut.RemoveAt(count);
                }
            }
            list.Clear();
        }

        /// <summary>
        /// 从多到少排列
        /// </summary>
        public void sort(SortedList sListInput, int count, string cy,int countAll, Hashtable htbAll, out ArrayList listOut)
        {
            // Only the first count entries in sListInput's own key order are scored, not the count
            // largest. Scores below the sentinel 0 are left out, and the result is not truncated
            // afterwards.
            ArrayList list = new ArrayList();
            listOut = new ArrayList();
            list.Add(0);
            if (count > sListInput.Count)
            {
                count = sListInput.Count;
            }
            for (int i = 0; i < count; i++)
            {
                string ss = sListInput.GetKey(i).ToString();
                double val = Convert.ToDouble(sListInput[ss]);
                // Pairs seen once or not at all are skipped.
                if (val > 1)
                {
                    double a = Convert.ToDouble(htbAll[ss]);// 一列总数fh
                    double b = Convert.ToDouble(htbAll[cy]);// 一行总数fw
                    double c = b - val; // a-fh
                    double d = a - val; // b-fw
                    // Since val+c equals b and val+d equals a, this is log2(countAll*val/(a*b)).
                    // Example: countAll=1000, val=4, a=20, b=50 gives log2(4)=2.
                    double aa = Math.Log(countAll * val / ((val + c) * (val + d)), 2);
                    for (int j = 0; j < list.Count; j++)
                    {
                        if (aa >= Convert.ToDouble(list[j]))
                        {
                            // Each row reads word, score to two decimals and co-occurrence count.
                            listOut.Insert(j, ss + "\t" + aa.ToString("F2") +"\t"+val.ToString("F0"));
                            list.Insert(j, aa);
                            break;
                        }
                    }
                }
            }
            list.Clear();
        }

        public void sort(SortedList sListInput, Hashtable htbCX, int count, int s, string cy, int countAll, Hashtable htbAll, out ArrayList listOut)
        {
            // Scores every entry of sListInput and groups the rows by the class found in htbCX,
            // using "xxx" when a word has none. Rows are sorted by pp inside each group, and
            // groups are ordered by their summed pp; listOut holds one ArrayList of rows per
            // group. sListInput is emptied at the end, so callers cannot reuse it.
            ArrayList list = new ArrayList();
            listOut = new ArrayList();
            list.Add(-100000);
            count = sListInput.Count; // 判断词典有没有都排序

            #region "变换pd试对比"
            SortedList sListOutput = new SortedList();
            SortedList sListOutput2 = new SortedList();
            #endregion
            for (int i = 0; i < count; i++)
            {
                string ss = sListInput.GetKey(i).ToString();
                double val = Convert.ToDouble(sListInput[ss]);
                string hsk = "xxx";
                if (htbCX.ContainsKey(ss))
                {
                    hsk = htbCX[ss].ToString();
                }
                if (val > 0 )
                {
                    double a = Convert.ToDouble(htbAll[ss]);// 一列总数fh
                    double b = Convert.ToDouble(htbAll[cy]);// 一行总数fw
                    double c = b - val; // 一列其他(fw-a)
                    double d = a - val; // 一行其它(fh-b)
                    // A z-score: with window width 2s+1 around b occurrences, there are n=(2s+1)b
                    // trials with p=a/countAll, so the expected count is n*p and the spread is
                    // sqrt(n*p*(1-p)). Example: countAll=1000, a=20, b=50, s=2 gives n=250,
                    // expected 5 and spread about 2.21, so val=10 scores about 2.26.
                    double pp = (val - a * (2 * s + 1) * b / countAll) / Math.Pow(((2 * s + 1) * b * (1 - a / countAll) * (a / countAll)), 0.5);
                    double aa = Math.Log(countAll * val / ((val + c) * (val + d)), 2);
                    if (!sListOutput.ContainsKey(hsk))
                    {
                        ArrayList a1 = new ArrayList();
                        // Rows read word, pp, aa, count and class, separated by tabs; the first
                        // row of a class starts both its row list and its pp total.
                        a1.Add(ss + "\t" + pp.ToString("F2") +"\t"+ aa.ToString("F2")+"\t"+val.ToString("F0")+ "\t" + hsk);
                        sListOutput.Add(hsk, a1);
                        sListOutput2.Add(hsk, pp);
                    }
                    else
                    {
                        #region "变换pd试对比"
                        sListOutput2[hsk] = Convert.ToDouble(sListOutput2[hsk]) + pp;
                        ArrayList a1 = (ArrayList)sListOutput[hsk];
                        bool mm = false;
                        for (int j = 0; j < a1.Count; j++)
                        {
                            string ssNew = a1[j].ToString();
                            int m = ssNew.IndexOf("\t");
                            int m2 = ssNew.IndexOf("\t", m+1);  
                            double valNew = Convert.ToDouble(ssNew.Substring(m+1,m2-m-1));

                            // The new row goes before the first row whose pp it equals or beats,
                            // which keeps each group descending; if it beats none, it is appended.
                            if (pp >= valNew)
                            {
                                a1.Insert(j,ss + "\t" + pp.ToString("F2")+ "\t" + aa.ToString("F2")+ "\t" + val.ToString("F0") + "\t" + hsk);
                                mm = true;
                                break;
                            }
                        }
                        if (!mm)
                        {
                            a1.Add(ss + "\t" + pp.ToString("F2")+ "\t" + aa.ToString("F2")+ "\t" + val.ToString("F0") + "\t" + hsk);
                        }
                        
                    }
                }
            }
            list.Clear();
            list.Add(-100000);
            // Second pass: groups are ranked in descending order of summed pp against the sentinel
            // -100000, and each group's whole row list is inserted as one item.
            count = sListOutput2.Count; // 判断词典有没有都排序
            for (int i = 0; i < count; i++)
            {
                string ss = sListOutput2.GetKey(i).ToString();
                ArrayList l1 = (ArrayList)sListOutput[ss];
                double val = Convert.ToDouble(sListOutput2[ss]);
                for (int j = 0; j < list.Count; j++)
                {
                    if (val >= Convert.ToDouble(list[j]))
                    {
                        listOut.Insert(j, l1);
                        list.Insert(j, val);
                        break;
                    }
                }
            }
            #endregion
            sListInput.Clear();
        }


    }
    /// <summary>
    /// Compare always returns -1, so a SortedList's binary search places each new key after all
    /// existing ones and never finds an equal key. Lists built with it keep insertion order, accept
    /// repeated keys, and are read by index rather than by key.
    /// </summary>
    public class noSort1 : IComparer
    {
        public int Compare(object x, object y)
        {
            return -1;
        }
    }

}
