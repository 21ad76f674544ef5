/*
 * Defines the IXVENIX main window: the designer controls, a set of DataTables and flags, startup
 * logic, file dialogs and a background job. The constructor builds the controls and points the
 * help provider at help.chm in the current directory. On load the form first shows Form2 modally,
 * then records the current directory. open and save each run a modal dialog and copy the chosen
 * path into filePathOpen or filePathSave. button26_Click clears richTextBox10 and runs hanziBase
 * on a new thread under a lock on fileNames, and ProcessDirectory fills fileNames from a whole
 * folder tree.
 */
using System;
using System.IO;
using System.Media;
using System.Management;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Timers;
using System.Diagnostics;
using System.Threading;

namespace IXVENIX
{
    /// <summary>
    /// Form1 的摘要说明。
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts as an empty string rather than null, so it can be concatenated or compared before
        /// anything assigns it.
        /// </summary>
        private string strZYBG = "";
        public string filePathCB;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.HelpProvider helpProvider2;
        private TabPage tabPage2;
        private TabPage tabPage29;
        private RichTextBox richTextBox9;
        private ProgressBar progressBar8;
        private GroupBox groupBox14;
        private Label label46;
        private Button button15;
        private TextBox textBox36;
        private Button button17;
        private TextBox textBox40;
        private Button button27;
        private GroupBox groupBox6;
        private Label label19;
        private Label label3;
        private Label label43;
        private TextBox textBox28;
        private TextBox textBox1;
        private CheckBox checkBox16;
        private TextBox textBox16;
        private CheckBox checkBox12;
        private CheckBox checkBox14;
        private TextBox textBox2;
        private CheckBox checkBox15;
        private Label label48;
        private Label label50;
        private Button button31;
        private TextBox textBox7;
        private Button button32;
        private GroupBox groupBox10;
        private CheckBox checkBox7;
        private Label label17;
        private Button button38;
        private TextBox textBox37;
        private Button button39;
        private TextBox textBox39;
        private Button button40;
        private TabPage tabPage20;
        private TabPage tabPage11;
        private DataGridView dataGridView4;
        private GroupBox groupBox2;
        private TextBox richTextBox6;
        private TextBox textBox22;
        private ProgressBar progressBar4;
        private Label label6;
        private Button button8;
        private TextBox textBox4;
        private Button button14;
        private TextBox textBox5;
        private Button button18;
        private TabPage tabPage12;
        private TabPage tabPage8;
        private DataGridView dataGridView5;
        private GroupBox groupBox4;
        private TextBox textBox27;
        private Label label10;
        private ProgressBar progressBar6;
        private CheckBox checkBox29;
        private TextBox textBox17;
        private TextBox textBox21;
        private TextBox textBox24;
        private CheckBox checkBox30;
        private Label label4;
        private Button button3;
        private Button button19;
        private Button button20;
        private TabPage tabPage4;
        private RichTextBox richTextBox3;
        private GroupBox groupBox5;
        private CheckBox checkBox13;
        private Label label7;
        private TextBox textBox15;
        private Button button16;
        private Button button4;
        private Button button10;
        private ProgressBar progressBar20;
        private TextBox textBox8;
        private CheckBox checkBox1;
        private CheckBox checkBox4;
        private CheckBox checkBox6;
        private CheckBox checkBox10;
        private CheckBox checkBox18;
        private CheckBox checkBox3;
        private Label label5;
        private CheckBox checkBox8;
        private TabPage tabPage7;
        private TabPage tabPage13;
        private TabPage tabPage14;
        private TabPage tabPage15;
        private TabPage tabPage16;
        private TabPage tabPage17;
        private TabPage tabPage18;
        private TabPage tabPage19;
        private TabControl tabControl4;
        private TabPage tabPage23;
        private TabPage tabPage27;
        private TabPage tabPage24;
        private TabPage tabPage28;
        private TabPage tabPage25;
        private TabPage tabPage26;
        private TabPage tabPage21;
        private TabPage tabPage22;
        private DataGridView dataGridView3;
        private TabPage tabPage1;
        private TabControl tabControl3;
        private RichTextBox richTextBox4;
        private DataGridView dataGridView2;
        private GroupBox groupBox7;
        private ProgressBar progressBar1;
        private TextBox textBox19;
        private CheckBox checkBox31;
        private Button button21;
        private TextBox textBox18;
        private Button button35;
        private Button button42;
        private TabPage tabPage3;
        private TabControl tabControl2;
        private TabPage tabPage10;
        private RichTextBox richTextBox10;
        private DataGridView dataGridView1;
        private GroupBox groupBox3;
        private TextBox textBox13;
        private TextBox textBox12;
        private Button button11;
        private ProgressBar pBar1;
        private Button button26;
        private Button button12;
        private TabPage tabPage6;
        private RichTextBox textBox50;
        private GroupBox groupBox11;
        private ProgressBar progressBar3;
        private Label label9;
        private Label label16;
        private Label label18;
        private TextBox textBox34;
        private ComboBox comboBox3;
        private TextBox textBox42;
        private Button button7;
        private Button button36;
        private TextBox textBox43;
        private Button button37;
        private TextBox textBox44;
        private TabPage tabPage9;
        private RichTextBox richTextBox1;
        private GroupBox groupBox8;
        private Label label14;
        private Button button28;
        private ProgressBar progressBar9;
        private Label label12;
        private Button button23;
        private TextBox textBox35;
        private TextBox textBox23;
        private Label label13;
        private Button button25;
        private TextBox textBox10;
        private ComboBox comboBox1;
        private TextBox textBox11;
        private TextBox textBox25;
        private TextBox textBox14;
        private CheckBox checkBox11;
        private CheckBox checkBox9;
        private TabPage tabPage5;
        private RichTextBox richTextBox7;
        private ListView listExplorer;
        private ColumnHeader columnHeader1;
        private GroupBox groupBox9;
        private Panel panel1;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private Button button24;
        private Label label24;
        private Button button30;
        private Label label57;
        /// <summary>
        /// The txtOther, txtTitle and txtText boxes are public, unlike most controls here, so code
        /// outside Form1 can reach them directly.
        /// </summary>
        public TextBox txtOther1;
        public TextBox txtOther2;
        private Label label56;
        private Button button1;
        private Label label47;
        private Label label52;
        private Label label53;
        public TextBox txtTitle1;
        public TextBox txtTitle2;
        public TextBox txtText1;
        public TextBox txtText2;
        private Label label54;
        private Label label55;
        private Button button9;
        private TextBox textBox6;
        private Button button13;
        private TextBox textBox9;
        private ProgressBar progressBar7;
        private TabControl tabControl1;
        private GroupBox groupBox1;
        private Label label1;
        private RichTextBox richTextBox2;
        private Button button22;
        private TextBox textBox20;
        private Label label2;
        private Button button2;
        private ProgressBar progressBar5;
        private TextBox textBox33;
        private CheckBox checkBox2;
        private Button button5;
        private CheckBox checkBox17;
        private Button button6;
        private CheckBox checkBox19;
        private TextBox textBox3;
        private TextBox textBox26;
        private CheckBox checkBox5;
        private TabPage tabPage30;
        private GroupBox groupBox15;
        private Label label21;
        private TextBox textBox41;
        private Label label22;
        private TextBox textBox45;
        private GroupBox groupBox12;
        private Label label11;
        private Label label20;
        private TextBox textBox31;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Button button33;
        private TextBox textBox38;
        private Button button34;
        private Label label8;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private Label label23;
        private PictureBox pictureBox3;
        private Label label15;
        private Label label27;
        private Label label25;
        private Label label29;
        private TextBox textBox30;
        private TextBox textBox29;
        /// <summary>
        /// Unlike the tables below, dtCYJL has no initializer, so it stays null until something
        /// assigns it.
        /// </summary>
        DataTable dtCYJL;


        /// <summary>
        /// Each of these tables is created empty, with no columns, when the form is constructed, so
        /// their columns and rows must be added before the data can be read.
        /// </summary>
        DataTable dtHZP = new DataTable();
        DataTable dtHZS = new DataTable();
        DataTable dtFTZ = new DataTable();
        DataTable dtYTZ = new DataTable();
        DataTable dtBGFZ = new DataTable();
        DataTable dtHZ = new DataTable();
        DataTable dtBD = new DataTable();
        DataTable dtBJ = new DataTable();
        DataTable dtFGL = new DataTable();
        DataTable dtDJHF = new DataTable();
        DataTable dtHSK = new DataTable();
        DataTable dtCYZ = new DataTable();
        DataTable dtCYSYL = new DataTable();
        DataTable dtCYFCX = new DataTable();
        DataTable dtCYBFCX = new DataTable();
        DataTable dtCYZY = new DataTable();
        DataTable dtPXB21 = new DataTable();
        DataTable dtPXB12 = new DataTable();
        DataTable dtPLC21 = new DataTable();
        DataTable dtPLC12 = new DataTable();
        DataTable dtGDY = new DataTable();
        /// <summary>
        /// bj1 and bj2 hold an opening and a closing square bracket.
        /// </summary>
        string bj1 = "[";
        string bj2 = "]";
        /// <summary>
        /// bSeged2 starts false while bCQ, bDuoCi and bSSC below start true; these are only the
        /// initial values at construction.
        /// </summary>
        bool bSeged2 = false;
        DataTable dtFG = new DataTable();

        bool bCQ = true;
        bool bDuoCi = true;
        bool bSSC = true;
        /// <summary>
        /// Walks a folder tree depth first and adds every file path to fileNames. A folder's own
        /// files are added before any files from its subfolders. For example, if A holds a.txt and
        /// subfolder B holds b.txt, a.txt is added and then b.txt. Because the method is static,
        /// fileNames must be a static member.
        /// </summary>
        public static void ProcessDirectory(string targetDirectory)
        {
            // Process the list of files found in the directory.
            string[] fileEntries = Directory.GetFiles(targetDirectory);
            // Paths are appended to what fileNames already holds, so nothing here clears results
            // from an earlier walk.
            foreach (string fileName in fileEntries)
            {
                fileNames.Add(fileName);
            }
            // Exceptions from Directory.GetFiles or GetDirectories are not caught, for example a
            // missing folder or denied access. Such an exception ends the whole walk, including
            // any outer recursive calls.
            string[] subdirectoryEntries = Directory.GetDirectories(targetDirectory);
            //遍历文件夹中的所有文件
            foreach (string fileName in subdirectoryEntries)
            {
                //******  这里用递归的方式实现，把每次得到的子文件夹当作父文件夹，递归调用这个方法  ******
                ProcessDirectory(fileName);
            }
        }



        /// <summary>
        /// Builds the form and sets up help. InitializeComponent comes first because helpProvider2
        /// has no initializer and is only usable after the designer code has created it.
        /// </summary>
        public Form1()
        {

            InitializeComponent();
            //因为是线程开启的操作  加上这个属性就可以直接读取控件；改动控件则经 Invoke 交给界面线程，Mono 下在工作线程上改动控件会出错退出
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The path is based on the process's current working directory, not on the
            // executable's folder. Running from C:\Tools gives C:\Tools\help.chm.
            string str = System.Environment.CurrentDirectory + "\\help.chm";
            helpProvider2.HelpNamespace = str;

        }
        //开始导入数据文件

        private void open()
        {
            // Shows the OpenTY dialog modally, so the code below runs only after the user closes
            // it.
            OpenTY fm = new OpenTY();
            fm.ShowDialog();
            try
            {
                // On any result other than OK, filePathOpen keeps its previous value.
                if (fm.DialogResult == DialogResult.OK)
                {
                    Open openCtr = fm.Open;
                    filePathOpen = openCtr.filePath;
                }
            }
            catch (IOException ione)
            {
                // Only IOException is caught here. Any other exception leaves the method before
                // fm.Dispose runs.
                System.Windows.Forms.MessageBox.Show(ione.Message);
            }
            fm.Dispose();
        }

        //结束导出数据文件
        private void save()
        {
            // Works the same way as open, but uses the Save dialog and writes to filePathSave.
            Save fm = new Save();
            fm.ShowDialog();
            try
            {
                // If the user cancels, filePathSave keeps its previous value.
                if (fm.DialogResult == DialogResult.OK)
                {
                    SaveInfo saveCtr = fm.SaveInfo;
                    filePathSave = saveCtr.filePath;
                }
            }
            catch (IOException ione)
            {
                System.Windows.Forms.MessageBox.Show(ione.Message);
            }
            // The dialog is disposed only when the method gets this far, either normally or after
            // an IOException.
            fm.Dispose();
        }



        /// <summary>
        /// Starts hanziBase on a worker thread, so the window stays responsive while it runs.
        /// </summary>
        private void button26_Click(object sender, System.EventArgs e)
        {
            richTextBox10.Text = "";
            // Every thread started from this button locks the same fileNames object. Repeated
            // clicks therefore run hanziBase one at a time, as long as fileNames is not replaced
            // by a different object between runs.
            ThreadStart pt1 = new ThreadStart(() => { lock (fileNames) { hanziBase(); } });
            // The thread is not marked as a background thread, so the process keeps running until
            // hanziBase returns, even after the window closes.
            Thread t1 = new Thread(pt1);
            // Normal is the default thread priority, so this line leaves scheduling unchanged.
            t1.Priority = ThreadPriority.Normal;
            t1.Start();
            // Both paths are reset on the UI thread as soon as Start returns. Start does not wait
            // for hanziBase to finish.
            filePathOpen = "";
            filePathSave = "";
        }
        /// <summary>
        /// Form2 is shown modally before the main form finishes loading, so the main window only
        /// continues after Form2 is closed.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            Form2 fm2 = new Form2();
            fm2.ShowDialog();
            fm2.Dispose();
            // The directory is captured after Form2 has closed, so it reflects the current
            // directory at that point.
            strCurrentDirectory = System.Environment.CurrentDirectory;
        }

    }

}
