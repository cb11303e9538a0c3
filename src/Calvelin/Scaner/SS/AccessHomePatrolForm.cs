/*
 * Runs a full read or write between the scanner and Database on a BackgroundWorker, behind a
 * progress dialog. Setup chooses the stage messages, the percentage weight of each stage and the
 * result message ids for the selected mode. AsynchronizeMain opens the port, checks that the
 * connected model matches the selected target, enters program mode and hands the open Remote to
 * Database. Report objects carry the stage number and optional text through ReportProgress. Any
 * exception ends the run with its message stored in Event.Result, and the finally block closes the
 * port whenever a Remote was created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// Progress payload passed through ReportProgress. bCancel is true unless the third constructor
    /// is given false.
    /// </summary>
    public class Report
    {
        public int Stage;
        public string Message;
        public bool bCancel;
        public Report(int Stage,string Message)
        {
            this.Stage = Stage;
            this.Message = Message;
			this.bCancel = true;
        }
		public Report(int Stage)
		{
			this.Stage = Stage;
			this.Message = null;
			this.bCancel = true;
		}
		public Report(int Stage,bool bCancel)
		{
			this.Stage = Stage;
			this.Message = null;
			this.bCancel = bCancel;
		}
    }

    public class AccessHomePatrolForm : ProgressBox
    {
        private bool bWriteMode;
        private string PortName;

        public AccessHomePatrolForm(bool bWriteMode, string PortName)
            : base()
        {
            this.bWriteMode = bWriteMode;
            this.PortName = PortName;
        }

        protected override void Setup()
        {
            this.Text = Settings.ApplicationName;
            int[] percentages;
            string[] messages;
            if (bWriteMode)
			{
                messages = new string[] { 
					"Connecting  to Scanner",
					"Erasing Memory",
                    "Writing to Scanner", "Writing to Scanner", "Writing to Scanner",
                    "Writing to Scanner", "Writing to Scanner", "Writing to Scanner",
                    "Writing to Scanner", "Writing to Scanner", "Writing to Scanner",
                    "Writing to Scanner", "Writing to Scanner", "Writing to Scanner",
					"Writing to Scanner", 
                    "Complete"};
                // One weight per entry of messages above (16 each), summing to 100. The last
                // writing stage carries 60 and Complete carries 0.
                percentages = new int[] { 3,10,   2, 2, 1, 2, 2, 8, 5, 1, 1, 1, 1, 1, 60, 0 };
                	 
                msgId_Complete = SntlMsgId.CompleteWritingToTarget;
				msgId_Failure = SntlMsgId.FailureWriteToTarget;
				msgId_Cancel = SntlMsgId.ConfirmRestoreSetting;
			}
			else
			{
				messages = new string[] { 
                    "Connecting  to Scanner", 
                    "Reading from Scanner", "Reading from Scanner", "Reading from Scanner",
                    "Reading from Scanner", "Reading from Scanner", "Reading from Scanner",
                    "Reading from Scanner", "Reading from Scanner", "Reading from Scanner",
					"Reading from Scanner", "Reading from Scanner", "Reading from Scanner",
					"Reading from Scanner", 
                    "Complete" };
                // Reading has 15 messages and 15 weights, again summing to 100, with 77 on the
                // last reading stage.
                percentages = new int[] { 5,1, 2, 1, 1, 1, 4, 2, 1, 1, 1, 1, 2,77, 0 };
                msgId_Complete = SntlMsgId.CompleteReadingFormTarget;
				msgId_Failure = SntlMsgId.FailureReadingFormTarget;
				msgId_Cancel = SntlMsgId.ConfirmRestoreSetting;
			}

            ProgressMessages.Clear();
            ProgressMessages.AddRange(messages);
            ProgressPercentages.Clear();
            ProgressPercentages.AddRange(percentages);
        }

		public override void AsynchronizeMain(BackgroundWorker Worker, DoWorkEventArgs Event)
		{
			Remote remote = null;
			try
			{
				int stage = 0;
				
				Worker.ReportProgress(0, new Report(stage++));
				remote = new Remote();

				remote.Open(PortName);
				remote.dummy();

                // An empty reply means the scanner did not answer, and any name other than the two
                // supported models is rejected. A supported model must also equal
                // Settings.TargetModel when that is one of the two families checked below.
                string model = remote.GetModelName();
                if (String.IsNullOrEmpty(model))
                {
                    throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.RemoteNoResponse));
                }
                else if (model != "BCD160DN" && model != "BCD260DN")
                {
                    throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.RemoteInvalidModel) + "(" + model + ")");
                }
                else
                {
                    switch (Settings.TargetModel)
                    {
                        case TargetFamily.BCD160DN:
                            if (model != "BCD160DN")
                                throw new ApplicationException("The target model is BCD160DN. " + model + " is connected.");
                            break;
                        case TargetFamily.BCD260DN:
                            if (model != "BCD260DN")
                                throw new ApplicationException("The target model is BCD260DN. " + model + " is connected.");
                            break;
                    }
                }

                remote.GetVersion();
                remote.Command("EPG", true);
				remote.Command("EPG", true);
                remote.Command("PRG", true);        // Enter to Program Mode

				Worker.ReportProgress(0, new Report(0));
				if (bWriteMode)
					Database.WriteToTarget(Worker, Event, remote);
				else
				{
                    Database.ReadFromTarget(Worker, Event, remote);
					// bInitialRequest is raised only after a read, not after a write.
					bInitialRequest = true;
				}
				remote.Command("EPG", true);		// Exit Menu
				remote.Close();
			}
			catch (Exception ex)
			{
				// Failures do not propagate out of the worker; the caller receives the message as
				// the result instead.
				Event.Result = ex.Message;
			}
			finally
			{
                if (remote != null)
                    remote.Close();
			}
		}
	}
}
