/*
 * Similarity scores between feature tables, each overload named sim and returning through an out
 * parameter. Four overloads compute cosine similarity: the sum of value products over matching
 * keys divided by the square root of the product of the two sums of squares, giving 0.0 when
 * either sum is zero. They differ in storage: Hashtable, ArrayList of "key\tvalue" strings,
 * SortedList, or a Hashtable pair limited to a key list. The first overload instead mixes training
 * probabilities, feature counts and weights into one score.
 */
using System;
using System.Collections.Generic;
using System.Collections;

/// <summary>
/// 文本相似性分类/相似度计算公式包
/// </summary>
public class KindSim
{
    public KindSim() {}

    /// <summary>
    /// 加权相似度计算公式
    /// </summary>
    /// <param name="kindsDProbXQbd">分类中训练集中字词的概率</param>
    /// <param name="kindsXProbXPfh">分类先验概率</param>
    /// <param name="htbResultSegment">测试集特征组哈希表</param>
    /// <param name="htbkindWeight">特征组的权重</param>
    /// <param name="kindName">带训练集名称</param>
    /// <param name="count">测试集特征组</param>
    /// <param name="resultSim">返回的相似度</param>
    public void sim(Hashtable kindsDProbXQbd, Hashtable kindsXProbXPfh, Hashtable htbResultSegment, Hashtable htbkindWeight, string kindName, double count, out double resultSim)
    {
        resultSim = 0.0;
        double i = 0;
        double j = 0;
        foreach (DictionaryEntry dic in htbResultSegment)
        {
            string segment = dic.Key.ToString();
            double x2 = Convert.ToDouble(kindsDProbXQbd[segment]) * Math.Pow(Convert.ToDouble(dic.Value) / count, 0.333);
            // i sums squares over every test feature, while j adds only features that also have a
            // weight.
            i = i + x2 * x2;
            if (htbkindWeight.ContainsKey(segment))
            {
                double w = Convert.ToDouble(htbkindWeight[segment]);
                j = j + w * x2;
            }
        }
        // Unlike the cosine overloads there is no zero test, so a zero product here follows double
        // rules: NaN for 0/0, infinity otherwise.
        resultSim = j / Math.Sqrt(Convert.ToDouble(kindsXProbXPfh[kindName]) * i);
    }

    /// <summary>
    /// 余弦计算公式（Hashtable存储）
    /// </summary>
    /// <param name="htbkind1">Hashtable</param>
    /// <param name="htbkind2">Hashtable</param>
    /// <param name="resultSim">返回的相似度</param>
    public void sim(Hashtable htbkind1, Hashtable htbkind2, out double resultSim)
    {
        resultSim = 0.0;//余弦值
        double x = 0;//分子
        double xType1 = 0;//分母
        double xType2 = 0;//分母
        // Keys only in htbkind2 add nothing to x but still enter xType2 in the next loop;
        // {a:1,b:1} against {a:1,c:1} gives x=1, xType1=2, xType2=2, result 0.5.
        foreach (DictionaryEntry dic in htbkind1)
        {
            string kind = dic.Key.ToString();
            double kindType1 = Convert.ToDouble(dic.Value);
            double kindType2 = 0.0;
            if (htbkind2.ContainsKey(kind))
            {
                kindType2 = Convert.ToDouble(htbkind2[kind]);
            }
            x = x + kindType1 * kindType2;
            xType1 = xType1 + kindType1 * kindType1;
        }
        foreach (DictionaryEntry dic in htbkind2)
        {
            double kindType2 = Convert.ToDouble(dic.Value);
            xType2 = xType2 + kindType2 * kindType2;
        }
        if (xType2 != 0 && xType1 != 0)
        {
            resultSim = x / Math.Sqrt(xType1 * xType2);
        }
        else 
        {
            resultSim = 0.0;
        }
    }

    /// <summary>
    /// 余弦计算公式（ArrayList存储）
    /// </summary>
    /// <param name="htbkind1">字符串数组</param>
    /// <param name="htbkind2">字符串数组</param>
    /// <param name="resultSim">返回的相似度</param>
    public void sim(ArrayList htbkind1, ArrayList htbkind2, out double resultSim)
    {
        resultSim = 0.0;//余弦值
        double x = 0;//分子
        double xType1 = 0;//分母
        double xType2 = 0;//分母
        int count1 = htbkind1.Count;
        int count2 = htbkind2.Count;
        // Each entry must hold a tab; without one IndexOf returns -1 and Substring(0, -1) throws
        // ArgumentOutOfRangeException.
        for (int i = 0; i < count1; i++)
        {
            string dic1 = htbkind1[i].ToString();
            int index1 = dic1.IndexOf("\t");
            string kind = dic1.Substring(0, index1);
            double kindType1 = Convert.ToDouble(dic1.Substring(index1 + 1, dic1.Length - index1 - 1));
            //查找
            double kindType2 = 0.0;
            // Linear search, so the pass costs count1 × count2; the first entry with a matching
            // key wins.
            for (int j = 0; j < count2; j++)
            {
                string dic2 = htbkind2[j].ToString();
                int index2 = dic2.IndexOf("\t");
                string kind2 = dic2.Substring(0, index2);
                if (kind == kind2)
                {
                    kindType2 = Convert.ToDouble(dic2.Substring(index2 + 1, dic2.Length - index2 - 1));
                    break;
                }
            }

            x = x + kindType1 * kindType2;
            xType1 = xType1 + kindType1 * kindType1;
        }
        for (int i = 0; i < count2; i++)
        {
            string dic2 = htbkind2[i].ToString();
            int index2 = dic2.IndexOf("\t");
            string kind2 = dic2.Substring(0, index2);
            double kindType2 = Convert.ToDouble(dic2.Substring(index2 + 1, dic2.Length - index2 - 1));
            xType2 = xType2 + kindType2 * kindType2;
        }
        if (xType2 != 0 && xType1 != 0)
        {
            resultSim = x / Math.Sqrt(xType1 * xType2);
        }
        else
        {
            resultSim = 0.0;
        }

    }

    /// <summary>
    /// 余弦计算公式（SortedList存储）
    /// </summary>
    /// <param name="htbkind1">SortedList</param>
    /// <param name="htbkind2">SortedList</param>
    /// <param name="resultSim">返回的相似度</param>
    public void sim(SortedList htbkind1, SortedList htbkind2, double pfh, out double resultSim)
    {
        resultSim = 0.0;//余弦值
        double x = 0;//分子
        double xType1 = 0;//分母
        double xType2 = 0;//分母
        foreach (DictionaryEntry dic in htbkind1)
        {
            string kind = dic.Key.ToString();
            double kindType1 = Convert.ToDouble(dic.Value);
            double kindType2 = 0.0;
            // SortedList.Contains tests keys, matching the Hashtable overload's ContainsKey.
            if (htbkind2.Contains(kind))
            {
                kindType2 = Convert.ToDouble(htbkind2[kind]);
            }
            x = x + kindType1 * kindType2;
            xType1 = xType1 + kindType1 * kindType1;
        }
        foreach (DictionaryEntry dic in htbkind2)
        {
            double kindType2 = Convert.ToDouble(dic.Value);
            xType2 = xType2 + kindType2 * kindType2;
        }
        if (xType2 != 0 && xType1 != 0)
        {
            resultSim = x / Math.Sqrt(xType1 * xType2);
        }
        else
        {
            resultSim = 0.0;
        }
    }

    /// <summary>
    /// 余弦矢量空间模型计算
    /// </summary>
    /// <param name="htbkind1">类型1的矢量</param>
    /// <param name="htbkind2">类型2的矢量</param>
    /// <param name="list">选中的共同特征组</param>
    /// <param name="resultSim">相似度</param>
    public void sim(Hashtable htbkind1, Hashtable htbkind2, ArrayList list, out double resultSim)
    {        

        resultSim = 0.0;//余弦值
        double x = 0;//分子
        double xType1 = 0;//分母
        double xType2 = 0;//分母
        // Only keys in list count, and all three sums use those same keys, so other keys do not
        // change the norms; a listed key absent from htbkind2 reads as 0.
        foreach (DictionaryEntry kindType1 in htbkind1)
        {
            string kindKey = kindType1.Key.ToString();
            if (list.Contains(kindKey))
            {
                double v1 = Convert.ToDouble(kindType1.Value);
                double v2 = Convert.ToDouble(htbkind2[kindKey]);
                x = x + v1 * v2;
                xType1 = xType1 + v1 * v1;
                xType2 = xType2 + v2 * v2;
            }

        }
        // No else branch is needed because resultSim already holds 0.0.
        if (xType2 != 0 && xType1 != 0)
        {
            resultSim = x / Math.Sqrt(xType1 * xType2);
        }
    }

}
