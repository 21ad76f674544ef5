/*
 * Splits text into words by forward maximum matching against the keys of a Hashtable dictionary.
 * Three public entry points share the private Split: counting word frequencies, joining the words
 * into a string, and computing style statistics over a list of files. The instance fields cache
 * the longest key length of the last dictionary seen, so repeated calls with the same dictionary
 * skip rescanning its keys. The style method sends its progress updates through Invoke on the
 * bar's thread, so it can run on a worker thread.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace IXVENIX
{
    /// <summary>
    /// 正向最大匹配分词。词典为 Hashtable，只用其键；空白只作分隔，不入词；
    /// 未登录的拉丁字母、数字串作一个词，其他字符（含标点）各作一个词。
    /// </summary>
    public class MMSegment
    {
        /// <summary>
        /// lastDict and lastCount identify the dictionary whose longest key length is held in
        /// maxLength; Split rescans the keys when either the reference or the Count differs.
        /// </summary>
        private Hashtable lastDict = null; //上次用的词典
        private int lastCount = -1; //上次词典的词数
        /// <summary>
        /// Starting at 1 means that, with an empty dictionary, every character outside a Latin or
        /// digit run becomes its own token.
        /// </summary>
        private int maxLength = 1; //上次词典的最长词长

        public MMSegment()
        {
        }

        /// <summary>
        /// 分词并计频：words 为 词→次数，count 为词次数。
        /// </summary>
        public void segment(Hashtable dict, string text, int mode, out Hashtable words, out int count)
        {
            // Example with an empty dictionary: "ab ab c" yields tokens ab, ab, c, so words is
            // {ab:2, c:1} and count is 3, since count includes repeats.
            words = new Hashtable();
            ArrayList tokens = Split(dict, text);
            foreach (string token in tokens)
            {
                if (words.ContainsKey(token))
                    words[token] = (int)words[token] + 1;
                else
                    words.Add(token, 1);
            }
            count = tokens.Count;
        }

        /// <summary>
        /// 分词，结果以两个空格连接。
        /// </summary>
        public void segment(Hashtable dict, string text, out string result)
        {
            // Example: with 中国 in the dictionary, "中国人" becomes "中国  人".
            result = String.Join("  ", (string[])Split(dict, text).ToArray(typeof(string)));
        }

        /// <summary>
        /// 风格计算：逐个读入文件分词，result 为各风格参数，termCounts 为特定词语的出现次数。
        /// </summary>
        public void segment(Hashtable dict, Hashtable fenlei, ArrayList terms, ArrayList files, ProgressBar bar, RichTextBox status, out Hashtable result, out Hashtable termCounts)
        {
            result = new Hashtable();
            // Each distinct non-empty term is seeded with 0, so only listed terms are counted and
            // unseen terms still appear in the result.
            termCounts = new Hashtable();
            foreach (object o in terms)
            {
                string term = o.ToString();
                if (term != "" && !termCounts.ContainsKey(term))
                    termCounts.Add(term, 0);
            }
            bar.Invoke(new MethodInvoker(() =>
            {
                bar.Visible = true;
                bar.Minimum = 1;
                bar.Value = 1;
                bar.Step = 1;
                // Math.Max keeps Maximum at least equal to Minimum when the file list is empty.
                bar.Maximum = Math.Max(files.Count, 1);
            }));

            int zongZi = 0; //总字数（汉字）
            int zongCi = 0; //总词次数（含汉字的词）
            int juZi = 0; //句子数
            Hashtable htCizhong = new Hashtable(); //词种
            int iFile = 0;
            foreach (object o in files)
            {
                string fileName = o.ToString();
                StreamReader sr = new StreamReader(fileName, EncodingType.GetType(fileName));
                string text = sr.ReadToEnd();
                sr.Close();
                // Tracks whether the current sentence has held a Chinese character, so "。。" counts
                // once and a punctuation-only sentence is never counted.
                bool juHasHz = false;
                foreach (string token in Split(dict, text))
                {
                    int hz = 0;
                    foreach (char c in token)
                    {
                        // Only U+4E00–U+9FA5 counts as a Chinese character; a mixed token such as
                        // "A股" adds 1 to zongZi and 1 to zongCi.
                        if (c >= '\u4e00' && c <= '\u9fa5')
                            hz++;
                    }
                    if (hz > 0)
                    {
                        zongZi += hz;
                        zongCi++;
                        // Used as a set of distinct words; the stored value is never read.
                        htCizhong[token] = 1;
                        juHasHz = true;
                    }
                    else if (juHasHz && (token == "。" || token == "！" || token == "？" || token == "!" || token == "?"))
                    {
                        juZi++;
                        juHasHz = false;
                    }
                    // Terms must equal a whole token, so a term that the dictionary splits
                    // differently is never counted; tokens without Chinese are counted too.
                    if (termCounts.ContainsKey(token))
                        termCounts[token] = (int)termCounts[token] + 1;
                }
                // Trailing Chinese text without end punctuation still counts as a sentence; the
                // flag is reset for each file, so no sentence spans two files.
                if (juHasHz)
                    juZi++;
                iFile++;
                // Invoke waits for the UI thread, so the iFile shown is the current count.
                bar.Invoke(new MethodInvoker(() =>
                {
                    status.Text = "已处理" + iFile + "/" + files.Count + "个文件。\r\n";
                    bar.PerformStep();
                }));
            }
            result.Add("总字数", zongZi);
            result.Add("总词次数", zongCi);
            result.Add("总词种数", htCizhong.Count);
            // Example: 10 Chinese characters in 4 words gives 2.5; a zero denominator gives 0.0
            // instead of dividing by zero.
            result.Add("平均词长", zongCi > 0 ? Math.Round((double)zongZi / zongCi, 2) : 0.0);
            result.Add("平均句长", juZi > 0 ? Math.Round((double)zongZi / juZi, 2) : 0.0);
        }

        //按最大匹配切分，返回词的序列
        private ArrayList Split(Hashtable dict, string text)
        {
            // Recomputes maxLength only when the dictionary reference or its Count has changed
            // since the last call.
            if (dict != lastDict || dict.Count != lastCount)
            {
                maxLength = 1;
                foreach (object key in dict.Keys)
                {
                    int len = key.ToString().Length;
                    if (len > maxLength)
                        maxLength = len;
                }
                lastDict = dict;
                lastCount = dict.Count;
            }
            ArrayList tokens = new ArrayList();
            if (text == null)
                return tokens;
            int i = 0;
            while (i < text.Length)
            {
                // Whitespace only separates words and never appears in a token.
                if (Char.IsWhiteSpace(text[i]))
                {
                    i++;
                    continue;
                }
                int end = i; //不含空白的片段的末尾
                // The candidate window stops at maxLength characters or at whitespace, so no
                // dictionary match spans whitespace.
                while (end < text.Length && end - i < maxLength && !Char.IsWhiteSpace(text[end]))
                    end++;
                int len = 1;
                // Tries the longest candidate first, down to length 2; a single character is the
                // default, so it need not be in the dictionary. Example: with 中国 and 中国人, "中国人民"
                // gives 中国人, then 民.
                for (int l = end - i; l > 1; l--)
                {
                    if (dict.ContainsKey(text.Substring(i, l)))
                    {
                        len = l;
                        break;
                    }
                }
                int run = 0; //拉丁字母、数字串的长度
                // The Latin or digit run is not capped by maxLength and replaces a shorter
                // dictionary match; "abc123中" yields abc123, then 中.
                while (i + run < text.Length && IsLatinOrDigit(text[i + run]))
                    run++;
                if (run > len)
                    len = run;
                tokens.Add(text.Substring(i, len));
                i += len;
            }
            return tokens;
        }

        private static bool IsLatinOrDigit(char c)
        {
            // Letters below U+0250 cover the Latin blocks only; Char.IsDigit also accepts decimal
            // digits of other scripts, such as full-width digits.
            return (c < '\u0250' && Char.IsLetter(c)) || Char.IsDigit(c);
        }
    }
}
