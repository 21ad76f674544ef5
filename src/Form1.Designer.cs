namespace IXVENIX
{
    partial class Form1
    {
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button12 = new System.Windows.Forms.Button();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.button11 = new System.Windows.Forms.Button();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.button26 = new System.Windows.Forms.Button();
            this.pBar1 = new System.Windows.Forms.ProgressBar();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.richTextBox10 = new System.Windows.Forms.RichTextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button42 = new System.Windows.Forms.Button();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.button21 = new System.Windows.Forms.Button();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.checkBox31 = new System.Windows.Forms.CheckBox();
            this.button35 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage26 = new System.Windows.Forms.TabPage();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.button22 = new System.Windows.Forms.Button();
            this.progressBar5 = new System.Windows.Forms.ProgressBar();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.tabPage27 = new System.Windows.Forms.TabPage();
            this.tabPage24 = new System.Windows.Forms.TabPage();
            this.tabPage28 = new System.Windows.Forms.TabPage();
            this.tabPage25 = new System.Windows.Forms.TabPage();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.button16 = new System.Windows.Forms.Button();
            this.progressBar20 = new System.Windows.Forms.ProgressBar();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button20 = new System.Windows.Forms.Button();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.button19 = new System.Windows.Forms.Button();
            this.progressBar6 = new System.Windows.Forms.ProgressBar();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.button25 = new System.Windows.Forms.Button();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.button23 = new System.Windows.Forms.Button();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.button28 = new System.Windows.Forms.Button();
            this.progressBar9 = new System.Windows.Forms.ProgressBar();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.button37 = new System.Windows.Forms.Button();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.button36 = new System.Windows.Forms.Button();
            this.progressBar3 = new System.Windows.Forms.ProgressBar();
            this.textBox50 = new System.Windows.Forms.RichTextBox();
            this.tabPage29 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.button40 = new System.Windows.Forms.Button();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.button38 = new System.Windows.Forms.Button();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.button39 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.button32 = new System.Windows.Forms.Button();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.button31 = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.button27 = new System.Windows.Forms.Button();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.button15 = new System.Windows.Forms.Button();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.progressBar8 = new System.Windows.Forms.ProgressBar();
            this.richTextBox9 = new System.Windows.Forms.RichTextBox();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button18 = new System.Windows.Forms.Button();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.button14 = new System.Windows.Forms.Button();
            this.progressBar4 = new System.Windows.Forms.ProgressBar();
            this.richTextBox6 = new System.Windows.Forms.TextBox();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.button13 = new System.Windows.Forms.Button();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label47 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtTitle1 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtTitle2 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtText1 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtText2 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtOther1 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtOther2 = new System.Windows.Forms.TextBox();
            this.button30 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.progressBar7 = new System.Windows.Forms.ProgressBar();
            this.listExplorer = new System.Windows.Forms.ListView();
            this.richTextBox7 = new System.Windows.Forms.RichTextBox();
            this.tabPage30 = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.button34 = new System.Windows.Forms.Button();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.button33 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider2 = new System.Windows.Forms.HelpProvider();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPage29.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabPage30.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage29);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage30);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1180, 720);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.tabControl2);
            this.tabPage3.Controls.Add(this.richTextBox10);
            this.tabPage3.Controls.Add(this.dataGridView1);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1172, 690);
            this.tabPage3.Text = "汉字统计";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.button12);
            this.groupBox3.Controls.Add(this.textBox13);
            this.groupBox3.Controls.Add(this.button11);
            this.groupBox3.Controls.Add(this.textBox12);
            this.groupBox3.Controls.Add(this.button26);
            this.groupBox3.Controls.Add(this.pBar1);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(440, 676);
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "汉字统计";
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(12, 26);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(116, 28);
            this.button12.Text = "打开语料库";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(134, 28);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(292, 25);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(12, 62);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(116, 28);
            this.button11.Text = "保存到";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(134, 64);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(292, 25);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(12, 98);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(140, 32);
            this.button26.Text = "开始统计";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // pBar1
            // 
            this.pBar1.Location = new System.Drawing.Point(12, 140);
            this.pBar1.Name = "pBar1";
            this.pBar1.Size = new System.Drawing.Size(414, 20);
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPage10);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage13);
            this.tabControl2.Controls.Add(this.tabPage14);
            this.tabControl2.Controls.Add(this.tabPage15);
            this.tabControl2.Controls.Add(this.tabPage16);
            this.tabControl2.Controls.Add(this.tabPage17);
            this.tabControl2.Controls.Add(this.tabPage18);
            this.tabControl2.Controls.Add(this.tabPage19);
            this.tabControl2.Location = new System.Drawing.Point(452, 6);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(714, 28);
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPage10
            // 
            this.tabPage10.Location = new System.Drawing.Point(4, 26);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(706, 0);
            this.tabPage10.Text = "摘要报告";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(4, 26);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(706, 0);
            this.tabPage7.Text = "汉字频率";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage13
            // 
            this.tabPage13.Location = new System.Drawing.Point(4, 26);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(706, 0);
            this.tabPage13.Text = "汉字使用率";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // tabPage14
            // 
            this.tabPage14.Location = new System.Drawing.Point(4, 26);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Size = new System.Drawing.Size(706, 0);
            this.tabPage14.Text = "繁体字";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // tabPage15
            // 
            this.tabPage15.Location = new System.Drawing.Point(4, 26);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Size = new System.Drawing.Size(706, 0);
            this.tabPage15.Text = "异体字";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // tabPage16
            // 
            this.tabPage16.Location = new System.Drawing.Point(4, 26);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Size = new System.Drawing.Size(706, 0);
            this.tabPage16.Text = "不规范字";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // tabPage17
            // 
            this.tabPage17.Location = new System.Drawing.Point(4, 26);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Size = new System.Drawing.Size(706, 0);
            this.tabPage17.Text = "标点符号";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // tabPage18
            // 
            this.tabPage18.Location = new System.Drawing.Point(4, 26);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Size = new System.Drawing.Size(706, 0);
            this.tabPage18.Text = "覆盖率";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // tabPage19
            // 
            this.tabPage19.Location = new System.Drawing.Point(4, 26);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Size = new System.Drawing.Size(706, 0);
            this.tabPage19.Text = "常用字对比";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // richTextBox10
            // 
            this.richTextBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox10.Location = new System.Drawing.Point(452, 36);
            this.richTextBox10.Name = "richTextBox10";
            this.richTextBox10.Size = new System.Drawing.Size(714, 646);
            this.richTextBox10.Text = "";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(452, 36);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(714, 646);
            this.dataGridView1.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.tabControl3);
            this.tabPage1.Controls.Add(this.richTextBox4);
            this.tabPage1.Controls.Add(this.dataGridView2);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1172, 690);
            this.tabPage1.Text = "词语统计";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox7.Controls.Add(this.button42);
            this.groupBox7.Controls.Add(this.textBox19);
            this.groupBox7.Controls.Add(this.button21);
            this.groupBox7.Controls.Add(this.textBox18);
            this.groupBox7.Controls.Add(this.checkBox31);
            this.groupBox7.Controls.Add(this.button35);
            this.groupBox7.Controls.Add(this.progressBar1);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(440, 676);
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "词语统计";
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(12, 26);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(116, 28);
            this.button42.Text = "打开语料库";
            this.button42.UseVisualStyleBackColor = true;
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(134, 28);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(292, 25);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(12, 62);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(116, 28);
            this.button21.Text = "保存到";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(134, 64);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(292, 25);
            // 
            // checkBox31
            // 
            this.checkBox31.AutoSize = true;
            this.checkBox31.Location = new System.Drawing.Point(12, 102);
            this.checkBox31.Name = "checkBox31";
            this.checkBox31.Text = "语料已分词标注";
            this.checkBox31.UseVisualStyleBackColor = true;
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(12, 134);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(140, 32);
            this.button35.Text = "开始统计";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 176);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(414, 20);
            // 
            // tabControl3
            // 
            this.tabControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl3.Controls.Add(this.tabPage26);
            this.tabControl3.Controls.Add(this.tabPage21);
            this.tabControl3.Controls.Add(this.tabPage22);
            this.tabControl3.Controls.Add(this.tabPage20);
            this.tabControl3.Location = new System.Drawing.Point(452, 6);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(714, 28);
            this.tabControl3.SelectedIndexChanged += new System.EventHandler(this.tabControl3_SelectedIndexChanged);
            // 
            // tabPage26
            // 
            this.tabPage26.Location = new System.Drawing.Point(4, 26);
            this.tabPage26.Name = "tabPage26";
            this.tabPage26.Size = new System.Drawing.Size(706, 0);
            this.tabPage26.Text = "摘要报告";
            this.tabPage26.UseVisualStyleBackColor = true;
            // 
            // tabPage21
            // 
            this.tabPage21.Location = new System.Drawing.Point(4, 26);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Size = new System.Drawing.Size(706, 0);
            this.tabPage21.Text = "不分词性";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // tabPage22
            // 
            this.tabPage22.Location = new System.Drawing.Point(4, 26);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Size = new System.Drawing.Size(706, 0);
            this.tabPage22.Text = "分词性";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // tabPage20
            // 
            this.tabPage20.Location = new System.Drawing.Point(4, 26);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Size = new System.Drawing.Size(706, 0);
            this.tabPage20.Text = "使用率";
            this.tabPage20.UseVisualStyleBackColor = true;
            // 
            // richTextBox4
            // 
            this.richTextBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox4.Location = new System.Drawing.Point(452, 36);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Size = new System.Drawing.Size(714, 646);
            this.richTextBox4.Text = "";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(452, 36);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Size = new System.Drawing.Size(714, 646);
            this.dataGridView2.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.tabControl4);
            this.tabPage2.Controls.Add(this.dataGridView3);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1172, 690);
            this.tabPage2.Text = "词表比较";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.textBox26);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.textBox20);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox33);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox17);
            this.groupBox1.Controls.Add(this.checkBox19);
            this.groupBox1.Controls.Add(this.button22);
            this.groupBox1.Controls.Add(this.progressBar5);
            this.groupBox1.Controls.Add(this.richTextBox2);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 676);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "词表比较";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(12, 26);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(116, 28);
            this.button6.Text = "打开词表1";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(134, 28);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(292, 25);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 62);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(116, 28);
            this.button2.Text = "打开词表2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(134, 64);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(292, 25);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(12, 98);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(116, 28);
            this.button5.Text = "保存到";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(134, 100);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(292, 25);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 140);
            this.label2.Name = "label2";
            this.label2.Text = "前N项：";
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(134, 136);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(120, 25);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(12, 174);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Text = "频率差";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new System.Drawing.Point(140, 174);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Text = "频序比";
            this.checkBox17.UseVisualStyleBackColor = true;
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(268, 174);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Text = "共用独用";
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(12, 206);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(140, 32);
            this.button22.Text = "开始比较";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click_1);
            // 
            // progressBar5
            // 
            this.progressBar5.Location = new System.Drawing.Point(12, 248);
            this.progressBar5.Name = "progressBar5";
            this.progressBar5.Size = new System.Drawing.Size(414, 20);
            // 
            // richTextBox2
            // 
            this.richTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.richTextBox2.Location = new System.Drawing.Point(12, 280);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(414, 384);
            this.richTextBox2.Text = "";
            // 
            // tabControl4
            // 
            this.tabControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl4.Controls.Add(this.tabPage23);
            this.tabControl4.Controls.Add(this.tabPage27);
            this.tabControl4.Controls.Add(this.tabPage24);
            this.tabControl4.Controls.Add(this.tabPage28);
            this.tabControl4.Controls.Add(this.tabPage25);
            this.tabControl4.Location = new System.Drawing.Point(452, 6);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(714, 28);
            this.tabControl4.SelectedIndexChanged += new System.EventHandler(this.tabControl4_SelectedIndexChanged);
            // 
            // tabPage23
            // 
            this.tabPage23.Location = new System.Drawing.Point(4, 26);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Size = new System.Drawing.Size(706, 0);
            this.tabPage23.Text = "频率差2-1";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // tabPage27
            // 
            this.tabPage27.Location = new System.Drawing.Point(4, 26);
            this.tabPage27.Name = "tabPage27";
            this.tabPage27.Size = new System.Drawing.Size(706, 0);
            this.tabPage27.Text = "频率差1-2";
            this.tabPage27.UseVisualStyleBackColor = true;
            // 
            // tabPage24
            // 
            this.tabPage24.Location = new System.Drawing.Point(4, 26);
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.Size = new System.Drawing.Size(706, 0);
            this.tabPage24.Text = "频序比2/1";
            this.tabPage24.UseVisualStyleBackColor = true;
            // 
            // tabPage28
            // 
            this.tabPage28.Location = new System.Drawing.Point(4, 26);
            this.tabPage28.Name = "tabPage28";
            this.tabPage28.Size = new System.Drawing.Size(706, 0);
            this.tabPage28.Text = "频序比1/2";
            this.tabPage28.UseVisualStyleBackColor = true;
            // 
            // tabPage25
            // 
            this.tabPage25.Location = new System.Drawing.Point(4, 26);
            this.tabPage25.Name = "tabPage25";
            this.tabPage25.Size = new System.Drawing.Size(706, 0);
            this.tabPage25.Text = "共用独用";
            this.tabPage25.UseVisualStyleBackColor = true;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Location = new System.Drawing.Point(452, 36);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.Size = new System.Drawing.Size(714, 646);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Controls.Add(this.richTextBox3);
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1172, 690);
            this.tabPage4.Text = "大纲比较";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox5.Controls.Add(this.button4);
            this.groupBox5.Controls.Add(this.textBox15);
            this.groupBox5.Controls.Add(this.button10);
            this.groupBox5.Controls.Add(this.textBox8);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.checkBox1);
            this.groupBox5.Controls.Add(this.checkBox3);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.checkBox4);
            this.groupBox5.Controls.Add(this.checkBox18);
            this.groupBox5.Controls.Add(this.checkBox10);
            this.groupBox5.Controls.Add(this.checkBox5);
            this.groupBox5.Controls.Add(this.checkBox6);
            this.groupBox5.Controls.Add(this.checkBox13);
            this.groupBox5.Controls.Add(this.button16);
            this.groupBox5.Controls.Add(this.progressBar20);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(440, 676);
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "大纲比较";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(12, 26);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(116, 28);
            this.button4.Text = "打开语料库";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(134, 28);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(292, 25);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(12, 62);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(116, 28);
            this.button10.Text = "保存到";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(134, 64);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(292, 25);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 104);
            this.label5.Name = "label5";
            this.label5.Text = "比较对象：";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Checked = true;
            this.checkBox1.Location = new System.Drawing.Point(134, 102);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "汉字";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(230, 102);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Text = "词语";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 140);
            this.label7.Name = "label7";
            this.label7.Text = "比较的大纲：";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(12, 174);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Text = "旧HSK";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(140, 174);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Text = "新HSK";
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(268, 174);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Text = "等级划分";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(12, 210);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Text = "等级标准";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(140, 210);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Text = "华文水平";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(268, 210);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Text = "自定义大纲";
            this.checkBox13.UseVisualStyleBackColor = true;
            this.checkBox13.CheckedChanged += new System.EventHandler(this.checkBox13_CheckedChanged);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(12, 242);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(140, 32);
            this.button16.Text = "开始比较";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // progressBar20
            // 
            this.progressBar20.Location = new System.Drawing.Point(12, 284);
            this.progressBar20.Name = "progressBar20";
            this.progressBar20.Size = new System.Drawing.Size(414, 20);
            // 
            // richTextBox3
            // 
            this.richTextBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox3.Location = new System.Drawing.Point(452, 6);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(714, 676);
            this.richTextBox3.Text = "";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox4);
            this.tabPage8.Controls.Add(this.dataGridView5);
            this.tabPage8.Location = new System.Drawing.Point(4, 26);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1172, 690);
            this.tabPage8.Text = "关键词";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox4.Controls.Add(this.button20);
            this.groupBox4.Controls.Add(this.textBox21);
            this.groupBox4.Controls.Add(this.button3);
            this.groupBox4.Controls.Add(this.textBox17);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.textBox24);
            this.groupBox4.Controls.Add(this.checkBox30);
            this.groupBox4.Controls.Add(this.checkBox29);
            this.groupBox4.Controls.Add(this.button19);
            this.groupBox4.Controls.Add(this.progressBar6);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.textBox27);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(440, 676);
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "关键词";
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(12, 26);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(116, 28);
            this.button20.Text = "打开语料库";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(134, 28);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(292, 25);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(12, 62);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(116, 28);
            this.button3.Text = "保存到";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(134, 64);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(292, 25);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 104);
            this.label4.Name = "label4";
            this.label4.Text = "关键词数：";
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(134, 100);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(120, 25);
            // 
            // checkBox30
            // 
            this.checkBox30.AutoSize = true;
            this.checkBox30.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox30.Checked = true;
            this.checkBox30.Location = new System.Drawing.Point(12, 138);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Text = "现汉词表";
            this.checkBox30.UseVisualStyleBackColor = true;
            this.checkBox30.CheckedChanged += new System.EventHandler(this.checkBox30_CheckedChanged);
            // 
            // checkBox29
            // 
            this.checkBox29.AutoSize = true;
            this.checkBox29.Location = new System.Drawing.Point(140, 138);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Text = "Cibiao词表";
            this.checkBox29.UseVisualStyleBackColor = true;
            this.checkBox29.CheckedChanged += new System.EventHandler(this.checkBox29_CheckedChanged);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(12, 170);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(140, 32);
            this.button19.Text = "开始提取";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // progressBar6
            // 
            this.progressBar6.Location = new System.Drawing.Point(12, 212);
            this.progressBar6.Name = "progressBar6";
            this.progressBar6.Size = new System.Drawing.Size(414, 20);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 248);
            this.label10.Name = "label10";
            this.label10.Text = "状态：";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(12, 280);
            this.textBox27.Multiline = true;
            this.textBox27.Name = "textBox27";
            this.textBox27.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox27.Size = new System.Drawing.Size(414, 120);
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.AllowUserToDeleteRows = false;
            this.dataGridView5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Location = new System.Drawing.Point(452, 6);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.ReadOnly = true;
            this.dataGridView5.Size = new System.Drawing.Size(714, 676);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.groupBox8);
            this.tabPage9.Controls.Add(this.richTextBox1);
            this.tabPage9.Location = new System.Drawing.Point(4, 26);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(1172, 690);
            this.tabPage9.Text = "例句检索";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox8.Controls.Add(this.button25);
            this.groupBox8.Controls.Add(this.textBox10);
            this.groupBox8.Controls.Add(this.button23);
            this.groupBox8.Controls.Add(this.textBox23);
            this.groupBox8.Controls.Add(this.checkBox9);
            this.groupBox8.Controls.Add(this.textBox11);
            this.groupBox8.Controls.Add(this.checkBox11);
            this.groupBox8.Controls.Add(this.comboBox1);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.textBox14);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.textBox25);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.textBox35);
            this.groupBox8.Controls.Add(this.button28);
            this.groupBox8.Controls.Add(this.progressBar9);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(440, 676);
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "例句检索";
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(12, 26);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(116, 28);
            this.button25.Text = "打开语料库";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(134, 28);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(292, 25);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(12, 62);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(116, 28);
            this.button23.Text = "保存到";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(134, 64);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(292, 25);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox9.Checked = true;
            this.checkBox9.Location = new System.Drawing.Point(12, 102);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Text = "单项检索（多个检索词以|隔开）：";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(12, 136);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(414, 25);
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(12, 174);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Text = "双词检索：";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "同出现",
            "不同出现"});
            this.comboBox1.Location = new System.Drawing.Point(134, 172);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndex = 0;
            this.comboBox1.Size = new System.Drawing.Size(150, 25);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 212);
            this.label12.Name = "label12";
            this.label12.Text = "词1：";
            // 
            // textBox14
            // 
            this.textBox14.Enabled = false;
            this.textBox14.Location = new System.Drawing.Point(134, 208);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(292, 25);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 248);
            this.label13.Name = "label13";
            this.label13.Text = "词2：";
            // 
            // textBox25
            // 
            this.textBox25.Enabled = false;
            this.textBox25.Location = new System.Drawing.Point(134, 244);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(292, 25);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 284);
            this.label14.Name = "label14";
            this.label14.Text = "距离（字）：";
            // 
            // textBox35
            // 
            this.textBox35.Enabled = false;
            this.textBox35.Location = new System.Drawing.Point(134, 280);
            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new System.Drawing.Size(120, 25);
            this.textBox35.Text = "5";
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(12, 314);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(140, 32);
            this.button28.Text = "开始检索";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // progressBar9
            // 
            this.progressBar9.Location = new System.Drawing.Point(12, 356);
            this.progressBar9.Name = "progressBar9";
            this.progressBar9.Size = new System.Drawing.Size(414, 20);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Location = new System.Drawing.Point(452, 6);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(714, 676);
            this.richTextBox1.Text = "";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox11);
            this.tabPage6.Controls.Add(this.textBox50);
            this.tabPage6.Location = new System.Drawing.Point(4, 26);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1172, 690);
            this.tabPage6.Text = "左右搭配";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox11.Controls.Add(this.button37);
            this.groupBox11.Controls.Add(this.textBox44);
            this.groupBox11.Controls.Add(this.button7);
            this.groupBox11.Controls.Add(this.textBox43);
            this.groupBox11.Controls.Add(this.label9);
            this.groupBox11.Controls.Add(this.comboBox3);
            this.groupBox11.Controls.Add(this.label16);
            this.groupBox11.Controls.Add(this.textBox42);
            this.groupBox11.Controls.Add(this.label18);
            this.groupBox11.Controls.Add(this.textBox34);
            this.groupBox11.Controls.Add(this.button36);
            this.groupBox11.Controls.Add(this.progressBar3);
            this.groupBox11.Location = new System.Drawing.Point(6, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(440, 676);
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "左右搭配";
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(12, 26);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(116, 28);
            this.button37.Text = "打开语料库";
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // textBox44
            // 
            this.textBox44.Location = new System.Drawing.Point(134, 28);
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new System.Drawing.Size(292, 25);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(12, 62);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(116, 28);
            this.button7.Text = "保存到";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(134, 64);
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new System.Drawing.Size(292, 25);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 104);
            this.label9.Name = "label9";
            this.label9.Text = "语料库类型：";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "北大语料库",
            "BCC语料库",
            "华语语料库",
            "其他"});
            this.comboBox3.Location = new System.Drawing.Point(134, 100);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.SelectedIndex = 0;
            this.comboBox3.Size = new System.Drawing.Size(200, 25);
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 140);
            this.label16.Name = "label16";
            this.label16.Text = "左标记：";
            // 
            // textBox42
            // 
            this.textBox42.Location = new System.Drawing.Point(134, 136);
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new System.Drawing.Size(120, 25);
            this.textBox42.Text = "[";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 176);
            this.label18.Name = "label18";
            this.label18.Text = "右标记：";
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(134, 172);
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new System.Drawing.Size(120, 25);
            this.textBox34.Text = "]";
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(12, 206);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(140, 32);
            this.button36.Text = "开始统计";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new System.Drawing.Point(12, 248);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(414, 20);
            // 
            // textBox50
            // 
            this.textBox50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox50.Location = new System.Drawing.Point(452, 6);
            this.textBox50.Name = "textBox50";
            this.textBox50.Size = new System.Drawing.Size(714, 676);
            this.textBox50.Text = "";
            // 
            // tabPage29
            // 
            this.tabPage29.Controls.Add(this.groupBox10);
            this.tabPage29.Controls.Add(this.groupBox6);
            this.tabPage29.Controls.Add(this.groupBox14);
            this.tabPage29.Controls.Add(this.progressBar8);
            this.tabPage29.Controls.Add(this.richTextBox9);
            this.tabPage29.Location = new System.Drawing.Point(4, 26);
            this.tabPage29.Name = "tabPage29";
            this.tabPage29.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage29.Size = new System.Drawing.Size(1172, 690);
            this.tabPage29.Text = "搭配库";
            this.tabPage29.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox10.Controls.Add(this.button40);
            this.groupBox10.Controls.Add(this.textBox39);
            this.groupBox10.Controls.Add(this.button38);
            this.groupBox10.Controls.Add(this.textBox37);
            this.groupBox10.Controls.Add(this.checkBox7);
            this.groupBox10.Controls.Add(this.button39);
            this.groupBox10.Location = new System.Drawing.Point(6, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(440, 168);
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "提取搭配";
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(12, 26);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(116, 28);
            this.button40.Text = "打开语料库";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // textBox39
            // 
            this.textBox39.Location = new System.Drawing.Point(134, 28);
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new System.Drawing.Size(292, 25);
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(12, 62);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(116, 28);
            this.button38.Text = "保存到";
            this.button38.UseVisualStyleBackColor = true;
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(134, 64);
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new System.Drawing.Size(292, 25);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(12, 102);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Text = "语料已分词标注";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(286, 98);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(140, 32);
            this.button39.Text = "开始提取";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox6.Controls.Add(this.button32);
            this.groupBox6.Controls.Add(this.textBox7);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.textBox1);
            this.groupBox6.Controls.Add(this.checkBox12);
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.textBox28);
            this.groupBox6.Controls.Add(this.checkBox14);
            this.groupBox6.Controls.Add(this.label50);
            this.groupBox6.Controls.Add(this.textBox2);
            this.groupBox6.Controls.Add(this.checkBox15);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.textBox16);
            this.groupBox6.Controls.Add(this.checkBox16);
            this.groupBox6.Controls.Add(this.button31);
            this.groupBox6.Location = new System.Drawing.Point(6, 180);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(440, 240);
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "筛选搭配";
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(12, 26);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(116, 28);
            this.button32.Text = "打开搭配库";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(134, 28);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(292, 25);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(12, 68);
            this.label43.Name = "label43";
            this.label43.Text = "互信息 >";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(134, 64);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(120, 25);
            this.textBox1.Text = "0";
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox12.Checked = true;
            this.checkBox12.Location = new System.Drawing.Point(270, 66);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Text = "启用";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(12, 104);
            this.label48.Name = "label48";
            this.label48.Text = "共现次数 >";
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(134, 100);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(120, 25);
            this.textBox28.Text = "0";
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox14.Checked = true;
            this.checkBox14.Location = new System.Drawing.Point(270, 102);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Text = "启用";
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(12, 140);
            this.label50.Name = "label50";
            this.label50.Text = "Z值 >";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(134, 136);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(120, 25);
            this.textBox2.Text = "0";
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox15.Checked = true;
            this.checkBox15.Location = new System.Drawing.Point(270, 138);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Text = "启用";
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 176);
            this.label19.Name = "label19";
            this.label19.Text = "排除的词性：";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(134, 172);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(120, 25);
            this.textBox16.Text = "";
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox16.Checked = true;
            this.checkBox16.Location = new System.Drawing.Point(270, 174);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Text = "启用";
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(286, 204);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(140, 32);
            this.button31.Text = "开始筛选";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox14.Controls.Add(this.button27);
            this.groupBox14.Controls.Add(this.textBox40);
            this.groupBox14.Controls.Add(this.button15);
            this.groupBox14.Controls.Add(this.textBox36);
            this.groupBox14.Controls.Add(this.button17);
            this.groupBox14.Location = new System.Drawing.Point(6, 426);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(440, 168);
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "搭配统计";
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(12, 26);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(116, 28);
            this.button27.Text = "打开搭配库";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // textBox40
            // 
            this.textBox40.Location = new System.Drawing.Point(134, 28);
            this.textBox40.Name = "textBox40";
            this.textBox40.Size = new System.Drawing.Size(292, 25);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(12, 62);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(116, 28);
            this.button15.Text = "保存到";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(134, 64);
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new System.Drawing.Size(292, 25);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(286, 98);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(140, 32);
            this.button17.Text = "开始统计";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // progressBar8
            // 
            this.progressBar8.Location = new System.Drawing.Point(6, 608);
            this.progressBar8.Name = "progressBar8";
            this.progressBar8.Size = new System.Drawing.Size(440, 20);
            // 
            // richTextBox9
            // 
            this.richTextBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox9.Location = new System.Drawing.Point(452, 6);
            this.richTextBox9.Name = "richTextBox9";
            this.richTextBox9.Size = new System.Drawing.Size(714, 676);
            this.richTextBox9.Text = "";
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.groupBox2);
            this.tabPage11.Controls.Add(this.dataGridView4);
            this.tabPage11.Location = new System.Drawing.Point(4, 26);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(1172, 690);
            this.tabPage11.Text = "风格计算";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.button18);
            this.groupBox2.Controls.Add(this.textBox5);
            this.groupBox2.Controls.Add(this.button8);
            this.groupBox2.Controls.Add(this.textBox4);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textBox22);
            this.groupBox2.Controls.Add(this.button14);
            this.groupBox2.Controls.Add(this.progressBar4);
            this.groupBox2.Controls.Add(this.richTextBox6);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(440, 676);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "风格计算";
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(12, 26);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(116, 28);
            this.button18.Text = "打开语料库";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(134, 28);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(292, 25);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(12, 62);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(116, 28);
            this.button8.Text = "保存到";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(134, 64);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(292, 25);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 104);
            this.label6.Name = "label6";
            this.label6.Text = "特定汉字词语（以，隔开）：";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(12, 136);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(414, 25);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(12, 170);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(140, 32);
            this.button14.Text = "开始计算";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // progressBar4
            // 
            this.progressBar4.Location = new System.Drawing.Point(12, 212);
            this.progressBar4.Name = "progressBar4";
            this.progressBar4.Size = new System.Drawing.Size(414, 20);
            // 
            // richTextBox6
            // 
            this.richTextBox6.Location = new System.Drawing.Point(12, 244);
            this.richTextBox6.Multiline = true;
            this.richTextBox6.Name = "richTextBox6";
            this.richTextBox6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.richTextBox6.Size = new System.Drawing.Size(414, 200);
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Location = new System.Drawing.Point(452, 6);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            this.dataGridView4.Size = new System.Drawing.Size(714, 676);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox9);
            this.tabPage5.Controls.Add(this.listExplorer);
            this.tabPage5.Controls.Add(this.richTextBox7);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1172, 690);
            this.tabPage5.Text = "网页语料";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox9.Controls.Add(this.button13);
            this.groupBox9.Controls.Add(this.textBox9);
            this.groupBox9.Controls.Add(this.button9);
            this.groupBox9.Controls.Add(this.textBox6);
            this.groupBox9.Controls.Add(this.panel1);
            this.groupBox9.Controls.Add(this.label47);
            this.groupBox9.Controls.Add(this.label52);
            this.groupBox9.Controls.Add(this.txtTitle1);
            this.groupBox9.Controls.Add(this.label53);
            this.groupBox9.Controls.Add(this.txtTitle2);
            this.groupBox9.Controls.Add(this.label54);
            this.groupBox9.Controls.Add(this.txtText1);
            this.groupBox9.Controls.Add(this.label55);
            this.groupBox9.Controls.Add(this.txtText2);
            this.groupBox9.Controls.Add(this.label56);
            this.groupBox9.Controls.Add(this.txtOther1);
            this.groupBox9.Controls.Add(this.label57);
            this.groupBox9.Controls.Add(this.txtOther2);
            this.groupBox9.Controls.Add(this.button30);
            this.groupBox9.Controls.Add(this.button24);
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.groupBox15);
            this.groupBox9.Controls.Add(this.button1);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.progressBar7);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(440, 676);
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "网页语料";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(12, 26);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(150, 28);
            this.button13.Text = "打开网页文件夹";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(168, 28);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(258, 25);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(12, 62);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(150, 28);
            this.button9.Text = "保存到";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(168, 64);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(258, 25);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton4);
            this.panel1.Controls.Add(this.radioButton3);
            this.panel1.Location = new System.Drawing.Point(12, 100);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(414, 30);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(0, 4);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Text = "标记抽取";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(140, 4);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Text = "自动抽取";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(12, 140);
            this.label47.Name = "label47";
            this.label47.Text = "抽取标记（左、右）：";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(12, 176);
            this.label52.Name = "label52";
            this.label52.Text = "标题左";
            // 
            // txtTitle1
            // 
            this.txtTitle1.Location = new System.Drawing.Point(84, 172);
            this.txtTitle1.Name = "txtTitle1";
            this.txtTitle1.Size = new System.Drawing.Size(130, 25);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(222, 176);
            this.label53.Name = "label53";
            this.label53.Text = "标题右";
            // 
            // txtTitle2
            // 
            this.txtTitle2.Location = new System.Drawing.Point(294, 172);
            this.txtTitle2.Name = "txtTitle2";
            this.txtTitle2.Size = new System.Drawing.Size(132, 25);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(12, 212);
            this.label54.Name = "label54";
            this.label54.Text = "正文左";
            // 
            // txtText1
            // 
            this.txtText1.Location = new System.Drawing.Point(84, 208);
            this.txtText1.Name = "txtText1";
            this.txtText1.Size = new System.Drawing.Size(130, 25);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(222, 212);
            this.label55.Name = "label55";
            this.label55.Text = "正文右";
            // 
            // txtText2
            // 
            this.txtText2.Location = new System.Drawing.Point(294, 208);
            this.txtText2.Name = "txtText2";
            this.txtText2.Size = new System.Drawing.Size(132, 25);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(12, 248);
            this.label56.Name = "label56";
            this.label56.Text = "其他左";
            // 
            // txtOther1
            // 
            this.txtOther1.Location = new System.Drawing.Point(84, 244);
            this.txtOther1.Name = "txtOther1";
            this.txtOther1.Size = new System.Drawing.Size(130, 25);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(222, 248);
            this.label57.Name = "label57";
            this.label57.Text = "其他右";
            // 
            // txtOther2
            // 
            this.txtOther2.Location = new System.Drawing.Point(294, 244);
            this.txtOther2.Name = "txtOther2";
            this.txtOther2.Size = new System.Drawing.Size(132, 25);
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(12, 278);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(116, 28);
            this.button30.Text = "检查标记";
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(140, 278);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(116, 28);
            this.button24.Text = "清空标记";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 326);
            this.label8.Name = "label8";
            this.label8.Text = "编码：";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.radioButton6);
            this.groupBox15.Controls.Add(this.radioButton5);
            this.groupBox15.Location = new System.Drawing.Point(84, 310);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(342, 44);
            this.groupBox15.TabStop = false;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Checked = true;
            this.radioButton6.Location = new System.Drawing.Point(12, 16);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Text = "UTF-8";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(140, 16);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Text = "GBK";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 358);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 32);
            this.button1.Text = "开始抽取";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(170, 364);
            this.label25.Name = "label25";
            this.label25.Text = "文件数：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(240, 364);
            this.label23.Name = "label23";
            this.label23.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(290, 364);
            this.label27.Name = "label27";
            this.label27.Text = "已抽取：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(360, 364);
            this.label24.Name = "label24";
            this.label24.Text = "0";
            // 
            // progressBar7
            // 
            this.progressBar7.Location = new System.Drawing.Point(12, 398);
            this.progressBar7.Name = "progressBar7";
            this.progressBar7.Size = new System.Drawing.Size(414, 20);
            // 
            // listExplorer
            // 
            this.listExplorer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.listExplorer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listExplorer.FullRowSelect = true;
            this.listExplorer.HideSelection = false;
            this.listExplorer.Location = new System.Drawing.Point(452, 6);
            this.listExplorer.Name = "listExplorer";
            this.listExplorer.Size = new System.Drawing.Size(300, 676);
            this.listExplorer.UseCompatibleStateImageBehavior = false;
            this.listExplorer.View = System.Windows.Forms.View.Details;
            this.listExplorer.Click += new System.EventHandler(this.listExplorer_Click);
            // 
            // richTextBox7
            // 
            this.richTextBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox7.Location = new System.Drawing.Point(758, 6);
            this.richTextBox7.Name = "richTextBox7";
            this.richTextBox7.Size = new System.Drawing.Size(408, 676);
            this.richTextBox7.Text = "";
            this.richTextBox7.MouseHover += new System.EventHandler(this.richTextBox7_MouseHover_1);
            // 
            // tabPage30
            // 
            this.tabPage30.Controls.Add(this.groupBox12);
            this.tabPage30.Location = new System.Drawing.Point(4, 26);
            this.tabPage30.Name = "tabPage30";
            this.tabPage30.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage30.Size = new System.Drawing.Size(1172, 690);
            this.tabPage30.Text = "词库维护";
            this.tabPage30.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox12.Controls.Add(this.radioButton1);
            this.groupBox12.Controls.Add(this.radioButton2);
            this.groupBox12.Controls.Add(this.label11);
            this.groupBox12.Controls.Add(this.textBox32);
            this.groupBox12.Controls.Add(this.button34);
            this.groupBox12.Controls.Add(this.textBox38);
            this.groupBox12.Controls.Add(this.button33);
            this.groupBox12.Controls.Add(this.label20);
            this.groupBox12.Controls.Add(this.textBox31);
            this.groupBox12.Location = new System.Drawing.Point(6, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(1160, 676);
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "词库维护";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(12, 30);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "添加词语";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(160, 30);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "非简化字";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 68);
            this.label11.Name = "label11";
            this.label11.Text = "新增条目（每行一条：词|值 或 词<Tab>值）：";
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(12, 100);
            this.textBox32.Multiline = true;
            this.textBox32.Name = "textBox32";
            this.textBox32.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox32.Size = new System.Drawing.Size(560, 396);
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(12, 510);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(116, 28);
            this.button34.Text = "打开文件";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click_1);
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(134, 512);
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new System.Drawing.Size(438, 25);
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(12, 550);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(140, 32);
            this.button33.Text = "开始";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click_1);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(590, 68);
            this.label20.Name = "label20";
            this.label20.Text = "处理结果：";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(590, 100);
            this.textBox31.Multiline = true;
            this.textBox31.Name = "textBox31";
            this.textBox31.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox31.Size = new System.Drawing.Size(556, 560);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Name = "columnHeader1";
            this.columnHeader1.Text = "文件";
            this.columnHeader1.Width = 280;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "文本文件|*.txt|所有文件|*.*";
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1180, 720);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "汉语语料分析";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabPage30.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage29.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
