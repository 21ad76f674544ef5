/*
 * Reflection and UI helpers that the tests share. Get and Call reach private fields and methods of
 * any form. Run drives a job while a 50 ms WinForms timer closes every open form that has a
 * msgbox_text field and collects its text. NewForm builds a Form1 whose working directory is a
 * fresh temporary folder holding copies of the .txt data files from the test output folder. Test
 * parallelization is off for the whole assembly because Form1.strCurrentDirectory is static and
 * every form in the run shares it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IXVENIX;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IXVENIX.Tests
{
    /// <summary>
    /// 测试用的辅助方法：读写窗体的私有成员，关闭作业弹出的消息框，准备临时文件夹。
    /// </summary>
    static class UI
    {
        /// <summary>
        /// Covers instance and static members of any visibility, so one lookup finds private
        /// fields, jobs and click handlers alike.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(method, All).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the job's own exception rather than the reflection wrapper, so a
                // failing test shows the real error.
                throw e.InnerException;
            }
        }

        /// <summary>运行 action，关闭其间打开的每个消息框，返回消息框的文字。</summary>
        public static List<string> Run(Action action)
        {
            List<string> messages = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            // The tick only fires while a message loop runs, such as the modal loop of a message
            // box, so boxes shown during action are closed from inside their own loop.
            timer.Tick += (s, e) =>
            {
                // Copies the open forms first, because closing one inside the loop would change
                // Application.OpenForms while it is being enumerated.
                foreach (Form f in ToList())
                {
                    FieldInfo fi = f.GetType().GetField("msgbox_text", All);
                    if (fi != null)
                    {
                        messages.Add((string)fi.GetValue(f));
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }

        static List<Form> ToList()
        {
            List<Form> list = new List<Form>();
            foreach (Form f in Application.OpenForms)
                list.Add(f);
            return list;
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ixvenix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>把数据文件复制到临时文件夹，作为程序的工作目录。</summary>
        public static Form1 NewForm()
        {
            string data = TempDir();
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.txt"))
                File.Copy(f, Path.Combine(data, Path.GetFileName(f)));
            // Static, so it must be set before the form is built, and it stays in force for every
            // later form in the run.
            Form1.strCurrentDirectory = data;
            Form1 form = new Form1();
            // Reading Handle creates the window, which Control.Invoke calls made by the form's
            // jobs need.
            IntPtr handle = form.Handle;
            return form;
        }

        public static void Write(string dir, string name, string text)
        {
            // UTF-8 without a byte order mark, so the file starts directly with the text.
            File.WriteAllText(Path.Combine(dir, name), text, new System.Text.UTF8Encoding(false));
        }
    }
}
