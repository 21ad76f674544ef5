/*
 * Registration dialog: on load it shows SoftReg.GetMNum in the machine-code box. Register compares
 * the typed licence with SoftReg.GetRNum and, on a match, records it under HKEY_CURRENT_USER and
 * closes. The close button or any error ends the whole process.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
namespace IXVENIX
{
    public partial class Form3 : Form
    {
        SoftReg softReg = new SoftReg();
        public static bool state = true;
        public Form3()
        {
            InitializeComponent();
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            try
            {

                // The comparison is exact and case-sensitive, with no trimming, so stray spaces
                // make an otherwise matching code fail.
                if (this.txtLicence.Text == softReg.GetRNum())
                {
                    MessageBox.Show("注册成功！重启软件后生效！", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    RegistryKey keyvir = Registry.CurrentUser.OpenSubKey("Software", true);
                    RegistryKey keyvir1 = keyvir.CreateSubKey("examplevendor");
                    RegistryKey keyvir2 = keyvir1.CreateSubKey("Register.INI");
                    // The licence text becomes the innermost subkey name; CreateSubKey opens an
                    // existing key, so registering again does not fail.
                    RegistryKey keyvir3 = keyvir2.CreateSubKey(this.txtLicence.Text);
                    keyvir3.SetValue("UserName", "ExampleUser");
                    this.Close();
                }
                else
                {
                    MessageBox.Show("注册码错误！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtLicence.SelectAll();
                }
            }
            catch
            {
                // Any exception ends the application instead of returning to the dialog, including
                // a failed registry write after the success message.
                System.Environment.Exit(0);
                Process.GetCurrentProcess().Kill();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Ends the program, not only this dialog.
            System.Environment.Exit(0);
            Process.GetCurrentProcess().Kill();
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            this.txtHardware.Text = softReg.GetMNum();
        }
    }
}
