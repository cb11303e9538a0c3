/*
 * Runs the startup dialog where the user picks the scanner model, COM port and font size,
 * prefilled from the saved application settings. Load fills the three drop-down lists and selects
 * the saved values. The port list is rebuilt from Remote.GetPortNames each time it opens, and a
 * new font size resizes this form at once. OK writes back only the values that changed, saves the
 * settings once if any did, then passes the font and model to the static Settings class before
 * closing with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Calvelin.Scaner.SS;

namespace BCD160DN_SS {
    public partial class OpeningForm:Form {
        public OpeningForm() {
            InitializeComponent();
        }

        private void OpeningForm_Load(object sender,EventArgs e) {
            this.Font = new System.Drawing.Font("Arial", Properties.Settings.Default.FontSize);

            this.Text = "BCD160DN,BCD260DN_SS";

            comboBox_Model.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Model.Items.Add("BCD160DN");
            comboBox_Model.Items.Add("BCD260DN");
            // The saved TargetModel is used directly as an index, so 0 means BCD160DN and 1 means
            // BCD260DN, matching the order of the two Add calls above.
            comboBox_Model.SelectedIndex = Properties.Settings.Default.TargetModel;

            comboBox_ComPort.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ComPort.Items.AddRange(Remote.GetPortNames());
            comboBox_ComPort.Text = Properties.Settings.Default.ComPort;

            comboBox_FontSize.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_FontSize.Items.Add(9);
            comboBox_FontSize.Items.Add(10);
            comboBox_FontSize.Items.Add(11);
            comboBox_FontSize.Items.Add(12);
            comboBox_FontSize.Items.Add(14);
            comboBox_FontSize.Items.Add(16);
            comboBox_FontSize.Items.Add(20);
            comboBox_FontSize.Items.Add(24);
            comboBox_FontSize.Text = Properties.Settings.Default.FontSize.ToString();
        }

        private void comboBox_FontSize_SelectedIndexChanged(object sender,EventArgs e) {
            int Size;
            Int32.TryParse(comboBox_FontSize.Text, out Size);
            this.Font = new System.Drawing.Font("Arial", Size);
        }

        private void comboBox_ComPort_DropDown(object sender,EventArgs e) {
            // The current text is kept before Clear, because clearing the items drops the
            // selection; assigning it back reselects the port if it is still listed.
            string ComPort = comboBox_ComPort.Text;
            comboBox_ComPort.Items.Clear();
            comboBox_ComPort.Items.AddRange(Remote.GetPortNames());
            comboBox_ComPort.Text = ComPort;
        }

        private void button1_Click(object sender,EventArgs e) {
            bool IsModified = false;
            int Size;

            Int32.TryParse(comboBox_FontSize.Text,out Size);

            if(Properties.Settings.Default.TargetModel != comboBox_Model.SelectedIndex) {
                Properties.Settings.Default.TargetModel = comboBox_Model.SelectedIndex;
                IsModified = true;
            }
            if(Properties.Settings.Default.FontSize != Size) {
                Properties.Settings.Default.FontSize = Size;
                IsModified = true;
            }
            // An empty port text is skipped so that having no port selected never overwrites the
            // saved port.
            if(Properties.Settings.Default.ComPort!=comboBox_ComPort.Text && comboBox_ComPort.Text!="") {
                Properties.Settings.Default.ComPort = comboBox_ComPort.Text;
                IsModified = true;
            }
            if(IsModified) {
                Properties.Settings.Default.Save();
            }
            // The font and model are passed on every OK, even when nothing changed, so the rest of
            // the program always gets the chosen values.
            Settings.Font = new System.Drawing.Font("Arial",Size);
            Settings.SetTargetModel(Properties.Settings.Default.TargetModel);

            this.DialogResult = DialogResult.OK;
        }
    }
}
