/*
 * Starts the application, opening Form1 when a registry subkey under the current user's key
 * matches this machine's registration code from SoftReg, and Form3 otherwise.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace IXVENIX
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。已注册则打开主窗体，否则打开注册窗体。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (IsRegistered())
            {
                Application.Run(new Form1());
            }
            else
            {
                Application.Run(new Form3());
            }
        }

        //注册表 HKCU\Software\examplevendor\Register.INI 下有以注册码命名的子键即为已注册
        static bool IsRegistered()
        {
            // Any exception, such as denied registry access, falls through to false.
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\examplevendor\\Register.INI"))
                {
                    if (key == null)
                    {
                        return false;
                    }
                    // The code is computed on this machine, so a subkey matches only where the
                    // machine and user names give the same code.
                    string rnum = new SoftReg().GetRNum();
                    foreach (string name in key.GetSubKeyNames())
                    {
                        if (name == rnum)
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }
    }
}
