/*
 * Shows that Form3 displays this machine's code from SoftReg, meets a wrong licence code with an
 * error box, stays open, and leaves no registry key named after that code under the current user.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace IXVENIX.Tests
{
    public class RegistrationTests
    {
        [Fact]
        public void WrongCodeIsRefusedAndNothingIsStored()
        {
            Form3 form = new Form3();
            form.Show();
            Assert.Equal(new SoftReg().GetMNum(), UI.Get<TextBox>(form, "txtHardware").Text);
            UI.Get<TextBox>(form, "txtLicence").Text = "WRONG-CODE";
            List<string> messages = UI.Run(() => UI.Call(form, "btnReg_Click", null, System.EventArgs.Empty));
            Assert.Equal(new[] { "注册码错误！" }, messages);
            Assert.True(form.Visible);
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\examplevendor\\Register.INI\\WRONG-CODE");
            Assert.Null(key);
            form.Close();
        }
    }
}
