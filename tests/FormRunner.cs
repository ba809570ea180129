using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace VelsaBex.Tests
{
    /// <summary>
    /// Runs the main window as the program does and closes any message box or dialog it opens,
    /// recording their texts.
    /// </summary>
    public class FormRunner : IDisposable
    {
        public MainForm Form;
        public List<string> Messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, including inside a modal dialog's message
        /// loop. This lets dialogs be closed while ShowDialog is blocking.
        /// </summary>
        private Timer closer = new Timer();

        /// <summary>
        /// Under "dotnet test" the program's StartupPath is the test host's folder: the data files
        /// that ship beside DalraNix.exe are put there too.
        /// </summary>
        static FormRunner()
        {
            string from = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in new[] { "config.xml", "DalraNixConfig.xml", "Language.xml", "OptionByte.ini", "downloadfile/SECURE.bin",
                "Resources_Pro/SetRead.Dat", "Resources_Pro/AutoRead", "Resources_Pro/Firmware.exe", "Resources_Pro/Read0.Dat", "Resources_Pro/Read1.Dat",
                "Resources_Pro/Read2.Dat", "Resources_Pro/Read0_Eng.Dat", "Resources_Pro/Read1_Eng.Dat", "Resources_Pro/Read2_Eng.Dat" })
            {
                string to = Path.Combine(Application.StartupPath, file);
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                // Overwriting keeps repeated runs from failing on files copied by an earlier run.
                File.Copy(Path.Combine(from, file), to, true);
            }
        }

        public FormRunner()
        {
            Form = new MainForm();
            closer.Interval = 50;
            closer.Tick += (s, e) => CloseDialogs();
            closer.Start();
            Form.Show();
            // Lets the Load and Shown work run before a test touches the window.
            Application.DoEvents();
        }

        /// <summary>
        /// A test's own handling of modal windows: each is handed to it once; when it returns false the
        /// window is recorded and closed as usual.
        /// </summary>
        public Func<System.Windows.Forms.Form, bool> Answer;
        private List<System.Windows.Forms.Form> answered = new List<System.Windows.Forms.Form>();

        public void CloseDialogs()
        {
            // The copy is needed because closing a window changes OpenForms during the loop.
            foreach (System.Windows.Forms.Form f in new List<System.Windows.Forms.Form>(Application.OpenForms.Cast()))
            {
                if (f != Form && f.Modal && !answered.Contains(f))
                {
                    if (Answer != null && Answer(f))
                    {
                        // Remembered so that later ticks neither hand the window over again nor
                        // close it while the test is working with it. The entry is dropped when
                        // the window closes.
                        answered.Add(f);
                        f.FormClosed += (sender, e) => answered.Remove(f);
                        continue;
                    }
                    Messages.Add(f.Text + ": " + AllText(f));
                    f.Close();
                }
            }
        }

        /// <summary>
        /// Mono's MessageBox keeps its text in a field, not in a control; null for other windows
        /// </summary>
        public static string MessageText(Control c)
        {
            // The null-conditional operator gives null when the window type has no such field.
            return (string)c.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(c);
        }

        private static string AllText(Control c)
        {
            // A null message text concatenates as an empty string.
            string s = MessageText(c) + " ";
            foreach (Control child in c.Controls)
            {
                s += child.Text + " " + AllText(child);
            }
            return s;
        }

        public T Control<T>(string name) where T : Control
        {
            // Searches nested controls as well. A missing name throws an index error.
            return (T)Form.Controls.Find(name, true)[0];
        }

        public object Call(string method, params object[] args)
        {
            // Reaches private members too. An unknown name fails with a null reference.
            return typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
        }

        public object Field(string name)
        {
            return typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public void Dispose()
        {
            closer.Stop();
            Form.Dispose();
        }
    }

    static class FormCollectionExtensions
    {
        /// <summary>
        /// FormCollection is non-generic, so this yields a typed sequence instead.
        /// </summary>
        public static IEnumerable<System.Windows.Forms.Form> Cast(this FormCollection forms)
        {
            foreach (System.Windows.Forms.Form f in forms)
            {
                yield return f;
            }
        }
    }
}
