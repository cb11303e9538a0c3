/*
 * Shows a modal progress dialog that starts a subclass's work on a BackgroundWorker as soon as the
 * form loads. Setup runs just before the worker starts, so a subclass can fill the per-stage
 * messages and shares and the result message ids there, then do the work in AsynchronizeMain. The
 * work reports either a Report, which moves to a new stage, or a bare percentage within the
 * current stage; both become one position on a 0-100 bar. Completion picks a message and
 * DialogResult and closes the form. Closing while the worker runs waits for that completion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    public class ProgressBox : Form
    {
        private IContainer components;
        private ProgressBar progressBar1;
        private Label label1;
        private BackgroundWorker backgroundWorker1;

        /// <summary>
        /// Parallel lists indexed by stage: the label text and the share of the 100-point bar that
        /// stage takes; totals above 100 are clamped when shown.
        /// </summary>
        protected List<String> ProgressMessages = new List<String>();
        protected List<int> ProgressPercentages = new List<int>();
        protected Button Cancel_Button;

        /// <summary>
        /// SntlMsgId.None suppresses the message, but the completion handler still sets
        /// DialogResult.
        /// </summary>
        protected SntlMsgId msgId_Complete;
        protected SntlMsgId msgId_Failure;
        protected SntlMsgId msgId_Cancel;

        /// <summary>
        /// Cleared on every load; only a subclass can set it, and IsInitializeRequest reports it.
        /// </summary>
        protected bool bInitialRequest;

        /// <summary>
        /// A cancelled run exits the application only when this flag is set and the password field
        /// matches the value tested in the completion handler.
        /// </summary>
        protected bool bProcessCloseRequest;
        protected int nProcessClosePassword;

        /// <summary>
        /// Stage from the latest Report and the bar value where that stage starts, kept between
        /// events so a bare percentage can be placed inside its stage.
        /// </summary>
        private int CurrentStage;
        private int CurrentOffset;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProgressBox));
            this.Cancel_Button = new Button();
            this.progressBar1 = new ProgressBar();
            this.label1 = new Label();
            this.backgroundWorker1 = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = DialogResult.Cancel;
            this.Cancel_Button.Location = new Point(197, 89);
            this.Cancel_Button.Margin = new Padding(3, 4, 3, 4);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(87, 26);
            this.Cancel_Button.TabIndex = 2;
            this.Cancel_Button.TabStop = false;
            this.Cancel_Button.Text = "&Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 47);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(456, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 16);
            this.label1.TabIndex = 0;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // ProgressBox
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(480, 128);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.progressBar1);
            this.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressBox";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.ProgressForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.ProgressBox_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ProgressBox()
        {
            InitializeComponent();
        }

        public bool IsInitializeRequest()
        {
            return bInitialRequest;
        }

        protected virtual void Setup()
        {
        }

        private void ProgressForm_Load(object sender, EventArgs e)
        {
            // Reset on each load, so a close request or initial flag from an earlier showing of
            // the same form does not carry over.
            this.bInitialRequest = false;
            this.bProcessCloseRequest = false;
            this.nProcessClosePassword = 0;
            Setup();
            backgroundWorker1.RunWorkerAsync();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // Only requests cancellation; the work must check CancellationPending, and the dialog
            // stays open until the worker completes.
            this.backgroundWorker1.CancelAsync();
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A Report starts a stage. Its offset is the sum of the earlier shares: shares 20, 30
            // and 50 with stage 2 give 50. If the stage has no message, the label and bar keep
            // their old values.
            if (e.UserState != null)
            {
                Report Report = e.UserState as Report;
                CurrentStage = Report.Stage;
                Cancel_Button.Visible = Report.bCancel;
                if (ProgressMessages.Count > CurrentStage)
                {
                    label1.Text = ProgressMessages[CurrentStage];
                    CurrentOffset = 0;
                    for (int i = 0; i < CurrentStage; i++)
                    {
                        CurrentOffset += ProgressPercentages[i];
                    }
                    if (CurrentOffset > 100)
                    {
                        CurrentOffset = 100;
                    }
                    this.progressBar1.Value = CurrentOffset;
                }
            }
            else
            {
                // A bare percentage is scaled into the current stage's share and rounded half up.
                // With offset 50, share 30 and 50 percent, 15.0 + 0.5 truncates to 15 and the bar
                // shows 65; with share 25, 12.5 + 0.5 gives 13.
                int lPercentages = ProgressPercentages[CurrentStage];
                int Percent = CurrentOffset + (int)(lPercentages * e.ProgressPercentage / 100.0 + 0.5);        // 四捨五入的な計算式
                if (Percent > 100)
                {
                    Percent = 100;
                }
                this.progressBar1.Value = Percent;
            }
        }

        /// <summary>
        /// An exception thrown by the work, or a String in Result, means failure and holds the
        /// error text. Any other result counts as success.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled)
            {
                String ErrorMessageStr = null;
                if (e.Error != null)
                {
                    ErrorMessageStr = e.Error.Message;
                }
                else if ((e.Result != null) && (e.Result is String))
                {
                    ErrorMessageStr = e.Result as String;
                }
                if (ErrorMessageStr == null)
                {
                    if (msgId_Complete != SntlMsgId.None)
                    {
                        SentinelMessage.Show(msgId_Complete, SntlMsgLevel.Information);
                    }
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    if (msgId_Failure != SntlMsgId.None)
                    {
                        SentinelMessage.Show(msgId_Failure, ErrorMessageStr);
                    }
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                // The exit path is taken only for a cancelled run and only with both close fields
                // set as above.
                if (bProcessCloseRequest && nProcessClosePassword == 19700914)
                {
                    Application.Exit();
                }
                if (msgId_Cancel != SntlMsgId.None)
                {
                    SentinelMessage.Show(msgId_Cancel);
                }
                this.DialogResult = DialogResult.Cancel;
            }
            // By now the worker is no longer busy, so the FormClosing handler lets this close go
            // through.
            this.Close();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker Worker = sender as BackgroundWorker;
            // This runs on the worker thread, so the work should reach the UI through
            // Worker.ReportProgress, which raises ProgressChanged on the form's thread.
            AsynchronizeMain(Worker, e);
        }

        /// <summary>
        /// The base does nothing, so a dialog that does not override it completes at once with a
        /// null result and reports success.
        /// </summary>
        public virtual void AsynchronizeMain(System.ComponentModel.BackgroundWorker Worker, System.ComponentModel.DoWorkEventArgs Event)
        {
        }

        /// <summary>
        /// Closing asks the worker to stop and keeps the form open while it runs. The completion
        /// handler then closes the form again.
        /// </summary>
        private void ProgressBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = this.backgroundWorker1.IsBusy;
            this.backgroundWorker1.CancelAsync();
        }
    }
}
