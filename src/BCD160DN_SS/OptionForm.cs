/*
 * Edits the COM port that is stored in the user settings. The list is filled from
 * Remote.GetPortNames when the form loads and again each time it drops down. Search hands the
 * current ports to SearchSerialPortForm and selects the port that form returns. OK saves the
 * choice to Properties.Settings only when it is non-empty and differs from the stored value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Calvelin.Scaner.SS;

namespace BCD160DN_SS
{
    /// <summary>
    /// COM Port Setting: picks the port Read and Write from Scanner use, or finds the scanner's
    /// port with SearchSerialPortForm.
    /// </summary>
    public class OptionForm : Form
    {
        private ComboBox comboBox_ComPort;
        private Button button_Search;
        private Button button_OK;
        private Button button_Cancel;

        public OptionForm()
        {
            InitializeComponent();
        }

        private void OptionForm_Load(object sender, EventArgs e)
        {
            this.Font = Settings.Font;
            comboBox_ComPort.Items.AddRange(Remote.GetPortNames());
            // The saved port is selected in the list once the port names have been added.
            comboBox_ComPort.Text = Properties.Settings.Default.ComPort;
        }

        /// <summary>
        /// Rebuilds the port list each time it opens so newly attached ports appear.
        /// </summary>
        private void comboBox_ComPort_DropDown(object sender, EventArgs e)
        {
            // The current text is kept across the rebuild so that opening the list does not lose
            // the selection.
            string ComPort = comboBox_ComPort.Text;
            comboBox_ComPort.Items.Clear();
            comboBox_ComPort.Items.AddRange(Remote.GetPortNames());
            comboBox_ComPort.Text = ComPort;
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            string[] PortNames = Remote.GetPortNames();
            // With no ports found, a message is shown and the search dialog is never opened.
            if (PortNames.Length == 0)
            {
                SentinelMessage.Show(SntlMsgId.DidntDetectComPort);
                return;
            }
            SearchSerialPortForm form = new SearchSerialPortForm(PortNames);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The list is replaced by the port names the search was given, so the port it
                // returns is among the items.
                comboBox_ComPort.Items.Clear();
                comboBox_ComPort.Items.AddRange(PortNames);
                comboBox_ComPort.Text = form.PortName;
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // An empty or unchanged choice leaves the stored setting alone, but the dialog still
            // closes with OK.
            if (Properties.Settings.Default.ComPort != comboBox_ComPort.Text && comboBox_ComPort.Text != "")
            {
                Properties.Settings.Default.ComPort = comboBox_ComPort.Text;
                Properties.Settings.Default.Save();
            }
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            Label label1 = new Label();
            this.comboBox_ComPort = new ComboBox();
            this.button_Search = new Button();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new Point(12, 20);
            label1.Text = "COM Port";
            this.comboBox_ComPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_ComPort.Location = new Point(100, 16);
            this.comboBox_ComPort.Size = new Size(160, 24);
            this.comboBox_ComPort.DropDown += new EventHandler(this.comboBox_ComPort_DropDown);
            this.button_Search.Location = new Point(270, 14);
            this.button_Search.Size = new Size(100, 28);
            this.button_Search.Text = "&Search";
            this.button_Search.Click += new EventHandler(this.button_Search_Click);
            this.button_OK.Location = new Point(164, 64);
            this.button_OK.Size = new Size(100, 28);
            this.button_OK.Text = "&OK";
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(270, 64);
            this.button_Cancel.Size = new Size(100, 28);
            this.button_Cancel.Text = "Cancel";
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 106);
            this.Controls.AddRange(new Control[] { label1, this.comboBox_ComPort, this.button_Search, this.button_OK, this.button_Cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "COM Port Setting";
            this.Load += new EventHandler(this.OptionForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
