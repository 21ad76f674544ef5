/*
 * Provides folder-choosing dialogs: Open is a text box plus a browse button, and OpenTY is a form
 * that hosts an Open control with OK and Cancel. Save reuses the same form with a SaveInfo control
 * and another title. The path, typed or picked, stays in textBox1 until OK copies it, trimmed,
 * into filePath, so callers read filePath after ShowDialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXVENIX
{
    /// <summary>
    /// 选择文件夹的控件：文本框 + 浏览…按钮。确定后 filePath 为所选文件夹。
    /// </summary>
    public class Open : UserControl
    {
        /// <summary>
        /// Null until OK is clicked; Cancel leaves it unchanged.
        /// </summary>
        public string filePath;
        public TextBox textBox1 = new TextBox();
        private Button button1 = new Button();

        public Open()
        {
            this.textBox1.Location = new Point(8, 8);
            this.textBox1.Size = new Size(330, 25);
            this.button1.Location = new Point(346, 6);
            this.button1.Size = new Size(80, 28);
            this.button1.Text = "浏览…";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Size = new Size(436, 42);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // Starts the browser at the path already in the text box.
            fbd.SelectedPath = this.textBox1.Text;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                this.textBox1.Text = fbd.SelectedPath;
            }
        }
    }

    /// <summary>
    /// 保存位置的文件夹控件。
    /// </summary>
    public class SaveInfo : Open
    {
    }

    /// <summary>
    /// 打开文件夹对话框。
    /// </summary>
    public class OpenTY : Form
    {
        public Open Open;
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public OpenTY() : this(new Open(), "打开文件夹")
        {
        }

        /// <summary>
        /// Lets a subclass pass in its own Open-derived control and title.
        /// </summary>
        protected OpenTY(Open ctr, string title)
        {
            this.Open = ctr;
            this.Open.Location = new Point(4, 4);
            this.btnOK.Location = new Point(250, 56);
            this.btnOK.Size = new Size(80, 30);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(350, 56);
            this.btnCancel.Size = new Size(80, 30);
            this.btnCancel.Text = "取消";
            // Clicking Cancel closes the modal form through its DialogResult without a handler,
            // leaving filePath untouched.
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.Open);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            // Enter triggers OK and Esc triggers Cancel.
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(444, 96);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = title;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Open.filePath = this.Open.textBox1.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 保存到文件夹对话框。
    /// </summary>
    public class Save : OpenTY
    {
        public SaveInfo SaveInfo;

        public Save() : base(new SaveInfo(), "保存到文件夹")
        {
            // The cast always succeeds because the base constructor was given a SaveInfo; both
            // fields refer to the same control.
            this.SaveInfo = (SaveInfo)this.Open;
        }
    }
}
