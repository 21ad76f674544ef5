/*
 * Unit tests of MMSegment, the dictionary-based segmenter, called directly without a form. Dict
 * builds a Hashtable whose keys are the dictionary words. Join returns the output of the overload
 * that gives back the segmented text. The cases pin the token rules: longest match from the left,
 * Latin and digit runs kept whole, white space used only to separate, two spaces between tokens,
 * and counts of tokens and terms over files.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace IXVENIX.Tests
{
    public class MMSegmentTests
    {
        static Hashtable Dict(params string[] words)
        {
            Hashtable dict = new Hashtable();
            foreach (string w in words)
                dict[w] = 1;
            return dict;
        }

        static string Join(Hashtable dict, string text)
        {
            string result;
            new MMSegment().segment(dict, text, out result);
            return result;
        }

        [Fact]
        public void CountsEachTokenOfTheText()
        {
            Hashtable words;
            int count;
            new MMSegment().segment(Dict("我们", "学习", "汉语", "学"), "我们学习汉语。我们", 1, out words, out count);
            // 我们, 学习, 汉语, 。 and 我们 make 5 tokens of 4 kinds. 学习 wins over the shorter key 学.
            Assert.Equal(5, count);
            Assert.Equal(4, words.Count);
            Assert.Equal(2, words["我们"]);
            Assert.Equal(1, words["。"]);
        }

        [Fact]
        public void TokensAreJoinedByTwoSpaces()
        {
            Assert.Equal("你好  ，  世界  ！", Join(Dict("你好", "世界"), "你好，世界！"));
            Assert.Equal("", Join(Dict("你好"), ""));
            // Text of only white space gives no tokens, so the result is empty.
            Assert.Equal("", Join(Dict("你好"), " \t\u3000\r\n"));
        }

        [Fact]
        public void LongestKeyWinsAndIdiomsStayWhole()
        {
            // 中国人 is the longest key at the start. 民 matches no key and stays alone.
            Assert.Equal("中国人  民", Join(Dict("中国", "中国人", "人"), "中国人民"));
            Assert.Equal("画蛇添足  的  人", Join(Dict("画蛇", "画蛇添足", "的"), "画蛇添足的人"));
        }

        [Fact]
        public void LatinAndDigitRunsAreOneTokenAndWhiteSpaceSeparates()
        {
            Assert.Equal("HSK  考试  2024  年  好  坏", Join(Dict("考试", "好坏"), "HSK考试 2024年\u3000好\t坏"));
        }

        [Fact]
        public void KeysAddedToTheDictionaryAreFoundByTheSameSegmenter()
        {
            Hashtable dict = Dict("学习");
            MMSegment mm = new MMSegment();
            string result;
            mm.segment(dict, "学习汉语言", out result);
            Assert.Equal("学习  汉  语  言", result);
            // The same instance picks up a key added after its first call.
            dict.Add("汉语言", 20);
            mm.segment(dict, "学习汉语言", out result);
            Assert.Equal("学习  汉语言", result);
        }

        [Fact]
        public void FilesGiveStyleFiguresAndTermCounts()
        {
            string dir = UI.TempDir();
            UI.Write(dir, "1.txt", "我们学习汉语。");
            UI.Write(dir, "2.txt", "学习，学习！ABC");
            ProgressBar bar = new ProgressBar();
            System.IntPtr handle = bar.Handle; //进度条经 Invoke 更新，要先有窗口句柄
            RichTextBox status = new RichTextBox();
            Hashtable result, terms;
            new MMSegment().segment(Dict("我们", "学习", "汉语"), new Hashtable(), new ArrayList { "学习", "", "汉语", "中文" },
                new ArrayList { Path.Combine(dir, "1.txt"), Path.Combine(dir, "2.txt") }, bar, status, out result, out terms);
            // 我们 学习 汉语 and 学习 学习 are 5 word tokens of 3 kinds over 10 Hanzi, so neither
            // punctuation nor ABC counts. 10/5 = 2.0 per word. 10 Hanzi over the 2 sentences ended
            // by 。 and ！ gives 5.0.
            Assert.Equal(5, result["总词次数"]);
            Assert.Equal(10, result["总字数"]);
            Assert.Equal(3, result["总词种数"]);
            Assert.Equal(2.0, result["平均词长"]);
            Assert.Equal(5.0, result["平均句长"]);
            // The empty term is left out, while 中文 is kept with 0 occurrences.
            Assert.Equal(3, terms.Count);
            Assert.Equal(3, terms["学习"]);
            Assert.Equal(1, terms["汉语"]);
            Assert.Equal(0, terms["中文"]);
            // One progress step per file.
            Assert.Equal(2, bar.Value);
            Assert.NotEqual("", status.Text);
        }
    }
}
