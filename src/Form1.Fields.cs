/*
 * Holds the static state that Form1's parts share: separators, two file paths, the file list a job
 * walks, a shared text buffer, HSK frequency tables, segmentation samples, a tag-stripping regex
 * and the file encoding. It also defines a grid that retries failed paints and the delegate passed
 * to Invoke for UI work.
 */
#define youshu


using System;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Text.RegularExpressions;
using System.Management;
using Microsoft.Win32;
namespace IXVENIX
{
    public partial class Form1 : Form
    {
        static Char[] chars = new Char[] { ',', ' ', '\t', '\r', '\n' }; //分割符
        static string filePathOpen = ""; //打开标注文本的路径
        static string filePathSave = ""; //保存分词结果的路径
        static ArrayList fileNames = new ArrayList(); //需要训练的文件集；用它的作业共用这一列表，作业线程锁住它，一次只运行一个
        /// <summary>
        /// hanziBase appends whole reports here and removes them after each write, so any other
        /// user must leave it empty.
        /// </summary>
        static StringBuilder sbTemp = new StringBuilder(1000); //将分词加入的序列

        static byte[] Iv64 = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }; //初始化向量（占位）
        static byte[] byKey64 = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }; //密钥（占位）

        static Hashtable htbHSKOldC = new Hashtable(); //当前HSK1-6级构建的老继承词总频率，用于正规化
        static Hashtable htbHSKNewC = new Hashtable();//当前HSK1-6级构建的新继承词总频率，用于正规化
        static Hashtable htbHSKNew9C = new Hashtable();//当前HSK1-6级构建的新发展（除部分特殊类型词语）词总频率，用于正规化
        static Hashtable htbHSKDJC = new Hashtable();//当前HSK1-6级构建的单个语素词总频率，用于正规化
        static Hashtable htbHSKHCC = new Hashtable();//当前HSK1-6级构建的词语搭配词总频率，用于正规化

        static Hashtable htbHSKOldZ = new Hashtable(); //当前HSK1-6级构建的老继承词频率构建，当正向RFD值作为词语编码的判断依据之一
        static Hashtable htbHSKNewZ = new Hashtable();//当前HSK1-6级构建的新继承词频率构建，当正向RFD值作为词语编码的判断依据之一
        static Hashtable htbHSKNew9Z = new Hashtable();//当前HSK1-6级构建的新发展（除部分特殊类型词语）词频率构建，当正向RFD值作为词语编码的判断依据之一
        static Hashtable htbHSKDJZ = new Hashtable();//当前HSK1-6级构建的单个语素词频率词典，当正向RFD值作为词语编码的判断依据之一
        static Hashtable htbHSKHCZ = new Hashtable();//当前HSK1-6级构建的词语搭配词频率词典，当正向RFD值作为词语编码的判断依据之一

        static Hashtable htbHSKBBC = new Hashtable();//当前HSK1-6级各相关编码词语编码构建状况情况的字符串形式，HSK9是特殊类型词语数量以及编码状况
        static Hashtable htbHSKQT = new Hashtable();//当前HSK1-6级编码的词语总数和总频率

        static Hashtable htbforSeg = new Hashtable(); // 存放从标注文本生成的训练样本
        /// <summary>
        /// Read once when the class is initialized; every reference-list path in hanziBase starts
        /// here.
        /// </summary>
        public static string strCurrentDirectory = System.Environment.CurrentDirectory; //系统当前路径
        
        /// <summary>
        /// Matches one bracketed run with at least one character inside: "&lt;a b&gt;" matches,
        /// "&lt;&gt;" does not.
        /// </summary>
        static Regex myRegex = new Regex(@"(?:<[^>]+>)"); //用于分词数据的和仿句数据的去尖括号
        static Encoding code = Encoding.Default; //文件读写编码格式

        class DataGridViewForWs : System.Windows.Forms.DataGridView// 重写它的OnPaint方法来避免当重画时候因为数据被改变唤起的错误

        {

            protected override void OnPaint(PaintEventArgs e)

            {

                try

                {

                    base.OnPaint(e);

                }

                catch

                {

                    // Invalidate only queues another paint; while the data keeps changing, that
                    // paint may fail and queue one more.
                    this.Invalidate();

                }

            }

        }


        //跨线程处理。此代码会引发一次性能开销。     
        delegate void InvokeHandler();
    }

}
