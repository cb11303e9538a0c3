using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BCD160DN_SS.Tests
{
    /// <summary>
    /// Answers, in turn, each modal dialog that comes to the top while it lives, so that no test
    /// is left waiting on one; a dialog with no answer left is cancelled. Texts holds what each
    /// dialog said (a message box's message, else its title).
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly Queue<Action<Form>> answers;
        readonly Timer timer = new Timer();
        readonly List<Form> seen = new List<Form>();
        public readonly List<string> Texts = new List<string>();

        public Dialogs(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            timer.Interval = 100;
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            Form top = Application.OpenForms.Cast<Form>().ToArray().LastOrDefault(f => f.Modal && f.Visible);
            // A progress box closes itself when its transfer ends; it takes no answer.
            if (top == null || seen.Contains(top) || top is Calvelin.Scaner.SS.ProgressBox)
                return;
            seen.Add(top);
            FieldInfo message = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Texts.Add(message != null ? (string)message.GetValue(top) : top.Text);
            Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : Press(DialogResult.Cancel);
            // Queued, not run in the tick, so that a dialog the answer opens is answered in turn.
            top.BeginInvoke((MethodInvoker)(() =>
            {
                try
                {
                    answer(top);
                }
                catch (Exception)
                {
                    // Not the dialog the answer was for: never leave it waiting.
                    Texts.Add("(not answered as planned)");
                    top.DialogResult = DialogResult.Cancel;
                }
            }));
        }

        public static Action<Form> Press(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        public static readonly Action<Form> Accept = f => ((Button)f.AcceptButton).PerformClick();

        /// <summary>Types the path into a file dialog and presses its Open or Save button.</summary>
        public static Action<Form> FileName(string path)
        {
            return f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// Runs stubs/scanner.py answering as the model on a pseudo-terminal linked as Link (the
    /// tests run with stubs/ptyshim.so preloaded, as the README's command does).
    /// </summary>
    sealed class ScannerStandIn : IDisposable
    {
        public const string Link = "/dev/ttyUSB7";
        readonly System.Diagnostics.Process process;

        public ScannerStandIn(string model)
        {
            process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3",
                "\"" + System.IO.Path.Combine(Ui.Top, "stubs", "scanner.py") + "\" " + model + " " + Link)
            { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Equal(Link, process.StandardOutput.ReadLine());
        }

        /// <summary>Stops the stand-in answering: the link stays open and silent.</summary>
        public void Pause()
        {
            System.Diagnostics.Process.Start("kill", "-STOP " + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            System.IO.File.Delete(Link);
        }
    }

    static class Ui
    {
        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                    return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        static readonly string TestsOutput = System.IO.Path.GetDirectoryName(new Uri(typeof(Ui).Assembly.CodeBase).LocalPath);

        /// <summary>The checkout's top folder.</summary>
        public static readonly string Top = System.IO.Path.GetFullPath(System.IO.Path.Combine(TestsOutput, "..", "..", "..", ".."));

        /// <summary>The program as its own project builds it (with its own config file).</summary>
        public static string ProgramPath
        {
            get
            {
                string configuration = System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(TestsOutput));
                return System.IO.Path.Combine(Top, "src", "BCD160DN_SS", "bin", configuration, "net48", "BCD160DN_SS.exe");
            }
        }

        /// <summary>Types into a text box and leaves it, which validates and stores the text.</summary>
        public static void Enter(TextBox box, string text)
        {
            box.Text = text;
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { new System.ComponentModel.CancelEventArgs() });
        }

        public static void Click(object owner, string name)
        {
            object control = Get<object>(owner, name);
            if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
                ((Button)control).PerformClick();
        }

        /// <summary>Pumps the message loop until the condition holds or the time is up.</summary>
        public static bool Until(Func<bool> condition, int milliseconds = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// Starts the main window as Program does, answering the opening dialog with the model.
        /// </summary>
        public static Main StartMain(int model)
        {
            Main main = new Main();
            using (new Dialogs(f =>
            {
                Get<ComboBox>(f, "comboBox_Model").SelectedIndex = model;
                Dialogs.Accept(f);
            }))
            {
                main.Show();
            }
            return main;
        }

        /// <summary>Closes the main window, answering No to a save prompt.</summary>
        public static void Close(Main main)
        {
            using (new Dialogs(Dialogs.Press(DialogResult.No)))
            {
                main.Close();
            }
            main.Dispose();
        }
    }
}
