using System;
using System.Text.RegularExpressions;

namespace IXVENIX
{
    /// <summary>
    /// 抽取出指定字符串间的关键字，去除多余字符串。
    /// </summary>
    public class Extract
    {
        public Extract(){}

        /// <summary>
        /// 正则表达式指定字符之间字符串提取
        /// </summary>
        /// <param name="input">输入的字符串</param>
        /// <param name="strLeft">左关键字</param>
        /// <param name="strRight">右关键字</param>
        /// <param name="myRegex">需要替换的html标签和正则表达式类型</param>
        /// <param name="output">输出的字符串</param>
        public void extract(string input, string strLeft, string strRight, Regex myRegex, out string output)
        {
            // Output stays empty unless both markers are found with at least one character between
            // them.
            output = "";
            int leftIndex = input.IndexOf(strLeft);
            if (leftIndex >= 0)
            {
                int leftLength = strLeft.Length;
                // The right marker is searched for only after the end of the left marker.
                int rigthIndex = input.IndexOf(strRight, leftIndex + leftLength);
                if (leftIndex >= 0 && rigthIndex > 0 && (rigthIndex - (leftIndex + leftLength)) > 0)
                {
                    output = input.Substring(leftIndex + leftLength, rigthIndex - (leftIndex + leftLength)).Trim();
                    // The regex runs before "&nbsp;" becomes a space, so the pattern sees the raw
                    // entity text.
                    output = myRegex.Replace(output, "").Replace("&nbsp;", " ").Trim();
                }
            }
        }

        /// <summary>
        /// 正则表达式指定字符替换
        /// </summary>
        /// <param name="input">输入的字符串</param>
        /// <param name="myRegex">需要替换的html标签和正则表达式类型</param>
        /// <param name="output">输出的字符串</param>
        public void extract(string input, Regex myRegex, out string output)
        {
            output = "";
            output = myRegex.Replace(input, "").Replace("&nbsp;", " ").Trim();
        }
    }
}
