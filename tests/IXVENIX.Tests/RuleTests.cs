/*
 * Unit tests of the helper classes behind the jobs, each called directly: encoding detection, text
 * extraction between markers, keyword weights, top-N sorting, syllabus level counts, cosine
 * similarity and the form's path checks. Internal reaches classes that are not public. It picks a
 * public method by name, argument count and argument types, then invokes it on a new instance.
 * Reflection writes out values back into the argument array, so the last element is passed in as
 * an empty object of the out type and read back as the result.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace IXVENIX.Tests
{
    /// <summary>
    /// 作业所依靠的规则：编码判断、标记抽取、关键词权重、排序、大纲分级、相似度和输入检查。
    /// </summary>
    public class RuleTests
    {
        /// <summary>调用内部类的方法；重载按参数类型选，最后一个参数的值表示 out 参数的类型。</summary>
        static object Internal(string name, string method, params object[] args)
        {
            Type type = typeof(Form1).Assembly.GetType("IXVENIX." + name);
            foreach (System.Reflection.MethodInfo m in type.GetMethods())
            {
                System.Reflection.ParameterInfo[] p = m.GetParameters();
                if (m.Name != method || p.Length != args.Length)
                    continue;
                bool fits = true;
                for (int i = 0; i < p.Length; i++)
                {
                    // By-ref parameters are matched on their element type, so an out SortedList
                    // accepts a SortedList argument.
                    Type t = p[i].ParameterType.IsByRef ? p[i].ParameterType.GetElementType() : p[i].ParameterType;
                    // IsInstanceOfType is false for null, so every argument, including the out
                    // one, must be a real object.
                    fits = fits && t.IsInstanceOfType(args[i]);
                }
                if (fits)
                {
                    // Invoke replaces each element of args that belongs to an out parameter with
                    // the value the method set.
                    m.Invoke(Activator.CreateInstance(type), args);
                    return args[args.Length - 1];
                }
            }
            throw new MissingMethodException(name, method);
        }

        [Fact]
        public void EncodingIsTakenFromTheBytes()
        {
            string dir = UI.TempDir();
            string utf8 = Path.Combine(dir, "u8.txt"), utf16 = Path.Combine(dir, "u16.txt"), gbk = Path.Combine(dir, "gbk.txt");
            File.WriteAllBytes(utf8, new UTF8Encoding(false).GetBytes("汉字ABC"));
            File.WriteAllText(utf16, "A汉字", Encoding.Unicode);
            File.WriteAllBytes(gbk, new byte[] { 0xBA, 0xBA, 0xD7, 0xD6 });
            // UTF-8 without a BOM must be recognised from the bytes alone.
            Assert.Equal(Encoding.UTF8, EncodingType.GetType(utf8));
            Assert.Equal(Encoding.Unicode, EncodingType.GetType(utf16));
            // A file that fits neither Unicode form is expected to give Encoding.Default.
            Assert.Equal(Encoding.Default, EncodingType.GetType(gbk));
            File.WriteAllText(utf16, "汉字", Encoding.Unicode);
            Assert.Equal(Encoding.Unicode, EncodingType.GetType(utf16));
            File.WriteAllBytes(utf16, new byte[] { 0xFF, 0xFE }); //只有 BOM 的空文件
            Assert.Equal(Encoding.Unicode, EncodingType.GetType(utf16));
            File.WriteAllBytes(gbk, new byte[] { 0x41, 0xE6, 0xB1 }); //末尾的字只有前两个字节
            Assert.Equal(Encoding.Default, EncodingType.GetType(gbk));
        }

        [Fact]
        public void ExtractTakesTheTextBetweenMarkersWithoutTags()
        {
            Extract ext = new Extract();
            Regex tags = new Regex(@"(?:<[^>]+>)");
            string output;
            ext.extract("头<t>中文<i>网</i>&nbsp;页</t>尾", "<t>", "</t>", tags, out output);
            // The regex drops the tags, and &nbsp; becomes a space.
            Assert.Equal("中文网 页", output);
            ext.extract("头<t>中文</t>尾", "<t>", "</x>", tags, out output);
            // When the end marker is missing, the result is empty.
            Assert.Equal("", output);
            ext.extract("<t>中文</t>尾", "<t>", "</t>", tags, out output);
            // The start marker may sit at the very first position.
            Assert.Equal("中文", output);
            ext.extract(" <p>中文</p>&nbsp;", tags, out output);
            // The overload without markers strips tags, &nbsp; and the surrounding spaces from the
            // whole text.
            Assert.Equal("中文", output);
        }

        [Fact]
        public void KeywordWeightsAndNestedWordsAreMerged()
        {
            Hashtable dict = new Hashtable { { "中国", 1.0 }, { "中国人", 2.0 } };
            Hashtable seg = new Hashtable { { "中国人", 4 }, { "中国", 1 }, { "人", 5 }, { "文化", 9 }, { "我们", 50 } };
            string keyWords;
            // 文化 is not in the list: 80 * sqrt(9/100) = 24; 中国人: 2 * sqrt(4/100) = 0.4; 中国: 0.1.
            new KeyWords().keywords(dict, new Hashtable { { "我们", 1 } }, seg, 100, 2, out keyWords);
            // A limit of 2 keeps the two heaviest words. 我们 is left out because it is in the
            // second table.
            Assert.Equal("文化|中国人", keyWords);
            new KeyWords().keywords(dict, new Hashtable { { "我们", 1 } }, seg, 100, 3, out keyWords);
            // With a limit of 3, 中国 lies inside 中国人 and is merged into it in brackets rather than
            // listed alone.
            Assert.Equal("文化|中国人(中国)", keyWords);
        }

        [Fact]
        public void SortsKeepTheTopItemsInEitherOrder()
        {
            SortedList input = new SortedList { { "a", 1.0 }, { "b", 3.0 }, { "c", 2.0 }, { "d", 0.5 } };
            SortedList down = (SortedList)Internal("HtbSort", "sort", input, 3, new SortedList());
            // Descending, top 3: b 3.0, c 2.0, a 1.0.
            Assert.Equal(new object[] { "b", "c", "a" }, new ArrayList(down.Keys).ToArray());
            ProgressBar bar = new ProgressBar();
            IntPtr handle = bar.Handle; //进度条经 Invoke 更新，要先有窗口句柄
            SortedList up = (SortedList)Internal("HtbSort", "sort", input, 2, 1, bar, new SortedList());
            // With the extra 1 the order is ascending, which gives the two smallest: d 0.5 and a
            // 1.0.
            Assert.Equal(new object[] { "d", "a" }, new ArrayList(up.Keys).ToArray());
        }

        [Fact]
        public void SyllabusLevelsAreCountedInTheirBuckets()
        {
            string dir = UI.TempDir();
            ArrayList sample = new ArrayList { "甲", "乙", "丙", "外" };
            Hashtable syllabus = new Hashtable { { "甲", "1" }, { "乙", "7" }, { "丙", "8" }, { "丁", "2" } };
            Internal("fb", "zcFB", sample, syllabus, 1, dir, "样本", "分布");
            string[] lines = File.ReadAllLines(Path.Combine(dir, "样本_分布.txt"));
            // 甲, 乙 and 丙 are shared; 外 is missing from the syllabus and 丁 from the sample. 3 of 4
            // on each side gives 75.00 %.
            Assert.Contains("二者共用字词种数为3，在字词表中的共用比例为75.00 %，在大纲中的共用比例为75.00 %。", lines);
            // The sample's levels 1, 7 and 8 are counted in their own columns.
            Assert.Contains("数量\t1\t0\t0\t0\t0\t0\t1\t1", lines);
            // Syllabus items missing from the sample are listed with their level in brackets.
            Assert.Contains("丁（2）、", lines);
        }

        [Fact]
        public void CosineSimilarityOfWeightTables()
        {
            KindSim sim = new KindSim();
            double result;
            sim.sim(new Hashtable { { "a", 1 }, { "b", 1 } }, new Hashtable { { "a", 1 } }, out result);
            // (1·1) / (√2 · 1) = 1/√2.
            Assert.Equal(1 / Math.Sqrt(2), result, 12);
            sim.sim(new Hashtable { { "a", 0 } }, new Hashtable { { "a", 1 } }, out result);
            // A zero vector gives 0 rather than a division by zero.
            Assert.Equal(0.0, result);
            sim.sim(new ArrayList { "a\t3", "b\t4" }, new ArrayList { "b\t1", "a\t0" }, out result);
            // Lines are word, tab, weight: (3·0 + 4·1) / (5 · 1) = 0.8.
            Assert.Equal(0.8, result, 12);
            sim.sim(new Hashtable { { "a", 1 }, { "b", 2 }, { "c", 9 } }, new Hashtable { { "a", 2 }, { "b", 4 } }, new ArrayList { "a", "b" }, out result);
            // Only a and b count: (1·2 + 2·4) / (√5 · √20) = 10/10 = 1.
            Assert.Equal(1.0, result, 12);
            sim.sim(new Hashtable { { "a", 1 } }, new Hashtable { { "a", 2 } }, new ArrayList { "b" }, out result);
            // When no listed word is in either table, the result is 0.
            Assert.Equal(0.0, result);
        }

        [Fact]
        public void JobsAnswerEmptyOrRelativeFoldersWithAMessage()
        {
            Form1 form = UI.NewForm();
            string corpus = UI.TempDir();
            string[][] jobs =
            {
                new[] { "hanziBase", "textBox13", "textBox12" },
                new[] { "word", "textBox19", "textBox18" },
                new[] { "keyWords", "textBox21", "textBox17" },
            };
            foreach (string[] job in jobs)
            {
                // An empty path and a relative one get the same message.
                foreach (string folder in new[] { "", "corpus" })
                {
                    UI.Get<TextBox>(form, job[1]).Text = folder;
                    UI.Get<TextBox>(form, job[2]).Text = corpus;
                    Assert.Equal(new[] { "请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！" }, UI.Run(() => UI.Call(form, job[0])));
                }
                UI.Get<TextBox>(form, job[1]).Text = corpus;
                UI.Get<TextBox>(form, job[2]).Text = "";
                // An empty output path is refused the same way.
                Assert.Equal(new[] { "请打开或输入语料库所在文件夹路径、保存结果所在文件夹路径！" }, UI.Run(() => UI.Call(form, job[0])));
                UI.Get<TextBox>(form, job[2]).Text = corpus;
                UI.Get<TextBox>(form, job[1]).Text = Path.Combine(corpus, "missing");
                // A corpus folder that does not exist gets its own, shorter message.
                Assert.Equal(new[] { "请打开或输入语料库所在文件夹路径！" }, UI.Run(() => UI.Call(form, job[0])));
            }
            // No refused job wrote anything into the folder it was given as output.
            Assert.Empty(Directory.GetFileSystemEntries(corpus));
        }
    }
}
