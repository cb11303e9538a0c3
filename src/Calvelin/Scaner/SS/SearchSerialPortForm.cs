/*
 * Probes a list of serial ports in a background worker to find the first one that reports one of
 * two accepted model names. Setup fills the base class's progress messages and percentages with
 * one step per port plus a final completion step, and it picks the message ids for complete,
 * failure and cancel. AsynchronizeMain then opens each port in turn, asks for the model name,
 * closes the port, and stores the first match in PortName.
 */
namespace Calvelin.Scaner.SS {
    using System;
    using System.ComponentModel;

    public class SearchSerialPortForm : ProgressBox {
        string[] PortNames;
        /// <summary>
        /// Stays null until AsynchronizeMain finds a matching port.
        /// </summary>
        public string PortName {get;set;}

        public SearchSerialPortForm(string[] PortNames) {
            this.PortName = null;
            this.PortNames = PortNames;
        }

        protected override void Setup() {
            this.Text = Settings.ApplicationName;

            Int32[] percentages;
            String[] messages = new string[this.PortNames.Length+1];
            percentages = new Int32[this.PortNames.Length+1];

            for (Int32 i = 0; i < this.PortNames.Length; i++) {
                messages[i] = "Checking " + this.PortNames[i];
                // Each port's share of 100 percent, rounded; for example, 3 ports give (333 + 5) /
                // 10 = 33. With an empty port list this loop does not run, so no division by zero
                // happens here.
                percentages[i] = (((1000 / this.PortNames.Length) + 5) / 10);
            }
            
            messages[this.PortNames.Length] = "Complete";
            percentages[this.PortNames.Length] = 0;

            this.msgId_Complete = SntlMsgId.DetectedComPort;
            this.msgId_Failure = SntlMsgId.DidntDetectComPort;
            this.msgId_Cancel = SntlMsgId.ConfirmRestoreSetting;

            this.ProgressMessages.Clear();
            this.ProgressMessages.AddRange(messages);

            ProgressPercentages.Clear();
            this.ProgressPercentages.AddRange(percentages);
        }

        public override void AsynchronizeMain(BackgroundWorker Worker, DoWorkEventArgs Event) {
            Remote Remote = null;
            Int32 Rate = 0;
            String name = null;

            Remote = new Remote(); // BUG03-0001

            foreach (string portName in this.PortNames) {
                Worker.ReportProgress(0, new Report(Rate++));

                try {
                    name = null;

                    // BUG03-0001
                    if (Worker.CancellationPending) {
                        // Checked before each port, so cancelling takes effect between probes, and
                        // Result is left unset.
                        Event.Cancel = true;
                        return;
                    }
                    Remote.Open(portName);
                    Remote.dummy();
                    name = Remote.GetModelName();

                }
                catch (Exception) {
                }
                finally {
                    // Close is called for every port, including one whose probe threw.
                    Remote.Close();
                }
                // Any exception above leaves name null, so that port counts as not matching.
                if (name == "BCD160DN" || name == "BCD260DN") {

                    Worker.ReportProgress(0, new Report(PortNames.Length));
                    this.PortName = portName;
                    break;
                }
                else
                    Worker.ReportProgress(0, new Report(Rate++));
            }

            if (String.IsNullOrEmpty(this.PortName)) {
                // A single space marks that no port matched; PortName stays null in that case.
                Event.Result = " ";
            }
        }
    }
}
