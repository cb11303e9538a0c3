/*
 * Runs the main window's lifecycle. On load it gets the target model and font from an opening
 * dialog, or from saved settings when a data file was passed on the command line. It then resets
 * the shared Database and, if that file exists, loads it into the controls. A timer keeps the
 * title in step with the file name and the Database's modified state. On closing, the window size
 * is saved before the user is asked to save data, and that step can cancel the close.
 */
using System;
using System.Windows.Forms;
using System.IO;

using Calvelin.Scaner.SS;

namespace BCD160DN_SS
{
    public partial class Main : Form
    {
        public Main()
        {
            InitializeComponent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // GetSettingsName also stores the target model in both settings objects when the
            // argument has a known extension, so the else branch reads back the model just set.
            if (this.GetSettingsName() == null)
            {   //if no argument
                OpeningForm dlg = new OpeningForm();
                dlg.ShowDialog();
                this.Font = Calvelin.Scaner.SS.Settings.Font;
            }
            else
            {
                Calvelin.Scaner.SS.Settings.SetTargetModel(Properties.Settings.Default.TargetModel);
                Calvelin.Scaner.SS.Settings.Font = Properties.Settings.Default.MainWindow_Font;
                this.Font = Properties.Settings.Default.MainWindow_Font;
            }

            // The saved size is restored only if the font size is unchanged; a different font size
            // from the dialog keeps the form's current size.
            if (this.Font.Size == Properties.Settings.Default.MainWindow_Font.Size)
                ClientSize = Properties.Settings.Default.MainWindow_ClientSize;
            Properties.Settings.Default.MainWindow_Font = this.Font;

            this.Initialize();

            try
            {
                // Initialize ran first, so a load starts from a cleared Database and file name.
                string settingsName = this.GetSettingsName();
                if (!string.IsNullOrEmpty(settingsName) && File.Exists(settingsName))
                {
                    Database.Load(settingsName);
                    this.FileName = settingsName;
                    this.SetToControl();
                    this.ModifyTitle();
                }
            }
            catch (Exception ex)
            {
                // A failed load is reported, then the window is reset to an empty document.
                SentinelMessage.Show(SntlMsgId.FailureLoadFile, ex.Message);
                try
                {
                    this.Initialize();
                }
                catch (Exception)
                { }
            }
        }

        private string GetSettingsName()
        {
            string[] args = Environment.GetCommandLineArgs();
            // args[0] is the program path, so the data file is args[1]. The extension is
            // lowercased, so "A.BCD260DN_SS" takes the second branch; any other extension returns
            // null, like no argument.
            if (2 <= args.Length)
            {
                string fileExt = Path.GetExtension(args[1]).ToLower();
                if (fileExt == ".bcd160dn_ss")
                {
                    Properties.Settings.Default.TargetModel = Calvelin.Scaner.SS.Settings.ConvTargetModelToIndex(TargetFamily.BCD160DN);
                    Calvelin.Scaner.SS.Settings.TargetModel = TargetFamily.BCD160DN;
                    return Path.GetFullPath(args[1]);
                }

                if (fileExt == ".bcd260dn_ss")
                {
                    Properties.Settings.Default.TargetModel = Calvelin.Scaner.SS.Settings.ConvTargetModelToIndex(TargetFamily.BCD260DN);
                    Calvelin.Scaner.SS.Settings.TargetModel = TargetFamily.BCD260DN;
                    return Path.GetFullPath(args[1]);
                }
            }

            return null;
        }

        private void Initialize()
        {
            try
            {
                this.FileName = null;
                Database.Clear();
                this.ModifyTitle();

                // The tab control is hidden while SetToControl refills it.
                this.tabControl1.Visible = false;
                this.SetToControl();

                this.timer1.Start();

                this.tabControl1.Visible = true;
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureExecSS, ex.Message);
                // If the reset fails, the window closes.
                this.Close();
            }
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The size is saved before ConfirmAndSave, so it is kept even when the close is
            // cancelled.
            Properties.Settings.Default.MainWindow_ClientSize = ClientSize;
            Properties.Settings.Default.Save();

            if (!this.ConfirmAndSave())
                e.Cancel = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.ModifyTitle();
        }

        private void ModifyTitle()
        {
            string title = Calvelin.Scaner.SS.Settings.ApplicationName + " : ";

            if (string.IsNullOrEmpty(this.FileName))
                title += "[untitled]";
            else
                title += ("[" + this.FileName + "]");

            // For example, "<name> : [untitled] (updated)" for unsaved changes to a new document.
            if (Database.IsModified())
                title += " (updated)";

            this.Text = title;
        }
    }
}
