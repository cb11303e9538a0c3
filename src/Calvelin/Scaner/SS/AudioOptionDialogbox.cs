/*
 * Modal dialog that edits one audio option string. The constructor stores the incoming value and
 * the code lists. `Load` fills the combo boxes, then splits the value into words to preset either
 * the analog or the digital controls. The audio type enables one group at a time, and `table`
 * links each digital radio button to its combo box. OK rebuilds `Current` from the active
 * controls, in the same word format that `Load` parses, and `Value` returns it. Cancel leaves the
 * incoming value in `Current`.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    public class AudioOptionDialogbox : System.Windows.Forms.Form
    {

        /// <summary>
        /// The order fixes indices 0, 1 and 2, which the switch statements use for all, analog and
        /// digital.
        /// </summary>
        private static string[] AudioTypes = { "All", "Analog", "Digital" };

        private string[] CtcssDcss;
        private string[] NacCodes;
        private string[] ColorCodes;
        private string[] AreaCodes;
        private string[] RanCodes;
        /// <summary>
        /// Holds the incoming value until OK overwrites it, so `Value` returns the original after
        /// Cancel.
        /// </summary>
        private string Current;

        /// <summary>
        /// Filled in `Load`. `radioButton_DigitalSearch` maps to null, which means no code value; a
        /// lookup before `Load` would throw `KeyNotFoundException`.
        /// </summary>
        private Dictionary<RadioButton, ComboBox> table = new Dictionary<RadioButton, ComboBox>();
        /// <summary>
        /// Read on OK to choose which combo box supplies the result.
        /// </summary>
        private RadioButton selected_digital_code;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox ComboBox_AudioOption;
        private System.Windows.Forms.ComboBox ComboBox_Ctcss;
        private System.Windows.Forms.CheckBox CheckBox_ToneLockout;
        private System.Windows.Forms.GroupBox GroupBox_Analog;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox GroupBox_Digital;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RadioButton radioButton_DigitalSearch;
        private System.Windows.Forms.ComboBox comboBox_NxdnRan;
        private System.Windows.Forms.ComboBox comboBox_NxdnArea;
        private System.Windows.Forms.ComboBox comboBox_DmrColor;
        private System.Windows.Forms.RadioButton radioButton_NxdnRan;
        private System.Windows.Forms.RadioButton radioButton_NxdnArea;
        private System.Windows.Forms.RadioButton radioButton_DmrColor;

        public AudioOptionDialogbox(string Current, string[] CtcssDcss, string[] NacCodes, string[] ColorCodes, string[] AreaCodes, string[] RanCodes)
        {
            this.Current = Current;
            this.CtcssDcss = CtcssDcss;
            this.NacCodes = NacCodes;
            this.ColorCodes = ColorCodes;
            this.AreaCodes = AreaCodes;
            this.RanCodes = RanCodes;

            InitializeComponent();
        }

        private void AudioOptionDialogbox_Load(object sender, EventArgs e)
        {
            this.Font = Settings.Font;

            // The three digital code arrays each lose their first entry below, so each must hold
            // at least one element or `RemoveAt(0)` throws. The CTCSS/DCS list keeps its first
            // entry.
            ComboBox_AudioOption.Items.AddRange(AudioTypes);
            ComboBox_Ctcss.Items.AddRange(CtcssDcss);
            comboBox_DmrColor.Items.AddRange(ColorCodes);
            comboBox_NxdnArea.Items.AddRange(AreaCodes);
            comboBox_NxdnRan.Items.AddRange(RanCodes);

            //　""を削除
            comboBox_DmrColor.Items.RemoveAt(0);
            comboBox_NxdnArea.Items.RemoveAt(0);
            comboBox_NxdnRan.Items.RemoveAt(0);

            // 初期選択
            ComboBox_AudioOption.SelectedIndex = 0;
            // Setting the indices fires the change handlers: audio type 0 disables both groups,
            // and CTCSS index 0 disables Tone L/O.
            ComboBox_Ctcss.SelectedIndex = 0;
            comboBox_DmrColor.SelectedIndex = 0;
            comboBox_NxdnArea.SelectedIndex = 0;
            comboBox_NxdnRan.SelectedIndex = 0;

            // 初期Disable
            comboBox_DmrColor.Enabled = false;
            comboBox_NxdnArea.Enabled = false;
            comboBox_NxdnRan.Enabled = false;

            // Setting `Checked` does not raise `Click`, so `selected_digital_code` is set by hand.
            radioButton_DigitalSearch.Checked = true;
            selected_digital_code = radioButton_DigitalSearch;
            table.Add(radioButton_DigitalSearch, null);
            table.Add(radioButton_DmrColor, comboBox_DmrColor);
            table.Add(radioButton_NxdnArea, comboBox_NxdnArea);
            table.Add(radioButton_NxdnRan, comboBox_NxdnRan);

            // Values with fewer than two words, such as "All", keep the defaults. For example,
            // "CTCSS 100.0 L/O" splits into three tokens: it selects analog, sets the combo to
            // "CTCSS 100.0", and ticks Tone L/O.
            String[] tokens = Current.Split(' ');
            if (tokens.Length >= 2)
            {
                switch (tokens[0])
                {
                    case "CTCSS":
                    case "DCS":
                    case "CTCSS/DCS":
                        ComboBox_AudioOption.SelectedIndex = 1;
                        GroupBox_Analog.Enabled = true;
                        GroupBox_Digital.Enabled = false;
                        ComboBox_Ctcss.Text = tokens[0] + " " + tokens[1];
                        if (tokens.Length >= 3)
                        {
                            CheckBox_ToneLockout.Checked = tokens[2] == "L/O";
                        }
                        break;
                    case "Color":
                    case "RAN":
                    case "Area":
                    case "NAC/Color":
                    case "Digital":
                        // The whole string is passed on because the digital combo boxes hold
                        // complete values. If none of them contains it, Digital Code Search stays
                        // selected.
                        set_DigitalMode(Current);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Setting index 2 also fires the audio type handler. Each code combo box is then tried in
        /// turn, so when several contain the value, the last one wins.
        /// </summary>
        private void set_DigitalMode(string value)
        {
            ComboBox_AudioOption.SelectedIndex = 2;
            GroupBox_Analog.Enabled = false;
            GroupBox_Digital.Enabled = true;
            set_DigitalModeRadioButton(radioButton_DmrColor, value);
            set_DigitalModeRadioButton(radioButton_NxdnArea, value);
            set_DigitalModeRadioButton(radioButton_NxdnRan, value);

        }

        /// <summary>
        /// The value must equal an item exactly. The match is enabled just as a click on the button
        /// would enable it.
        /// </summary>
        private void set_DigitalModeRadioButton(RadioButton radio_button, string value)
        {
            ComboBox combo_box = table[radio_button];
            if (combo_box != null && combo_box.Items.IndexOf(value) >= 0)
            {
                selected_digital_code = radio_button;
                radio_button.Checked = true;
                combo_box.Enabled = true;
                combo_box.Text = value;
            }
        }

        internal string Value
        {
            get
            {
                return Current;
            }
        }


        /// <summary>
        /// Index 0 ("All") leaves both groups disabled.
        /// </summary>
        private void ComboBox_AudioOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            GroupBox_Analog.Enabled = false;
            GroupBox_Digital.Enabled = false;
            
            ComboBox box = sender as ComboBox;
            switch (box.SelectedIndex)
            {
                case 1:
                    GroupBox_Analog.Enabled = true;
                    break;
                case 2:
                    GroupBox_Digital.Enabled = true;
                    break;
                default:
                    //　Do not nothing.
                    break;
            }
        }

        private void ComboBox_Ctcss_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            // The lockout box is usable only when an entry other than the first is chosen.
            CheckBox_ToneLockout.Enabled = (box.SelectedIndex != 0);
        }

        /// <summary>
        /// An analog choice of "DCS 23" with Tone L/O checked gives "DCS 23 L/O", which `Load`
        /// reads back as three tokens. Setting `DialogResult` closes the modal dialog.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            switch (ComboBox_AudioOption.SelectedIndex)
            {
                case 0:
                        Current = "All";
                        break;
                case 1:
                        Current = ComboBox_Ctcss.Text;
                        // A checked box counts only while it is enabled, so the first entry never
                        // gets " L/O".
                        if (CheckBox_ToneLockout.Enabled && CheckBox_ToneLockout.Checked) Current += " L/O";
                        break;
                case 2:
                        ComboBox combo_box = table[selected_digital_code];
                        if (combo_box == null)
                        {
                            Current = "Digital Code Search";
                        }
                        else
                        {
                            Current = combo_box.Text;
                        }
                        break;
                default:
                        break;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Shared by all four digital buttons. Every code combo box is disabled, then the one
        /// mapped to the clicked button is enabled. Digital Code Search maps to null, so nothing is
        /// enabled for it.
        /// </summary>
        private void radioButton_Digital_Click(object sender, EventArgs e)
        {
            RadioButton radio = sender as RadioButton;
            selected_digital_code = radio;
            comboBox_DmrColor.Enabled = false;
            comboBox_NxdnArea.Enabled = false;
            comboBox_NxdnRan.Enabled = false;
            ComboBox combo_box = table[radio];
            if (combo_box != null)
                combo_box.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the handlers. Hooking `Load` here means the
        /// setup in `AudioOptionDialogbox_Load` runs when the dialog is first shown. The Cancel
        /// button and `CancelButton` close the dialog without touching `Current`.
        /// </summary>
        private void InitializeComponent()
        {
            this.ComboBox_AudioOption = new System.Windows.Forms.ComboBox();
            this.ComboBox_Ctcss = new System.Windows.Forms.ComboBox();
            this.CheckBox_ToneLockout = new System.Windows.Forms.CheckBox();
            this.GroupBox_Analog = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.GroupBox_Digital = new System.Windows.Forms.GroupBox();
            this.comboBox_NxdnRan = new System.Windows.Forms.ComboBox();
            this.comboBox_NxdnArea = new System.Windows.Forms.ComboBox();
            this.comboBox_DmrColor = new System.Windows.Forms.ComboBox();
            this.radioButton_NxdnRan = new System.Windows.Forms.RadioButton();
            this.radioButton_NxdnArea = new System.Windows.Forms.RadioButton();
            this.radioButton_DmrColor = new System.Windows.Forms.RadioButton();
            this.radioButton_DigitalSearch = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.GroupBox_Analog.SuspendLayout();
            this.GroupBox_Digital.SuspendLayout();
            this.SuspendLayout();
            // 
            // ComboBox_AudioOption
            // 
            this.ComboBox_AudioOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_AudioOption.FormattingEnabled = true;
            this.ComboBox_AudioOption.Location = new System.Drawing.Point(38, 45);
            this.ComboBox_AudioOption.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.ComboBox_AudioOption.Name = "ComboBox_AudioOption";
            this.ComboBox_AudioOption.Size = new System.Drawing.Size(237, 32);
            this.ComboBox_AudioOption.TabIndex = 0;
            this.ComboBox_AudioOption.SelectedIndexChanged += new System.EventHandler(this.ComboBox_AudioOption_SelectedIndexChanged);
            // 
            // ComboBox_Ctcss
            // 
            this.ComboBox_Ctcss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Ctcss.FormattingEnabled = true;
            this.ComboBox_Ctcss.Location = new System.Drawing.Point(31, 78);
            this.ComboBox_Ctcss.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.ComboBox_Ctcss.Name = "ComboBox_Ctcss";
            this.ComboBox_Ctcss.Size = new System.Drawing.Size(287, 32);
            this.ComboBox_Ctcss.TabIndex = 1;
            this.ComboBox_Ctcss.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Ctcss_SelectedIndexChanged);
            // 
            // CheckBox_ToneLockout
            // 
            this.CheckBox_ToneLockout.AutoSize = true;
            this.CheckBox_ToneLockout.Location = new System.Drawing.Point(31, 130);
            this.CheckBox_ToneLockout.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.CheckBox_ToneLockout.Name = "CheckBox_ToneLockout";
            this.CheckBox_ToneLockout.Size = new System.Drawing.Size(120, 29);
            this.CheckBox_ToneLockout.TabIndex = 2;
            this.CheckBox_ToneLockout.Text = "Tone L/O";
            this.CheckBox_ToneLockout.UseVisualStyleBackColor = true;
            // 
            // GroupBox_Analog
            // 
            this.GroupBox_Analog.Controls.Add(this.label2);
            this.GroupBox_Analog.Controls.Add(this.ComboBox_Ctcss);
            this.GroupBox_Analog.Controls.Add(this.CheckBox_ToneLockout);
            this.GroupBox_Analog.Location = new System.Drawing.Point(24, 93);
            this.GroupBox_Analog.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.GroupBox_Analog.Name = "GroupBox_Analog";
            this.GroupBox_Analog.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.GroupBox_Analog.Size = new System.Drawing.Size(401, 238);
            this.GroupBox_Analog.TabIndex = 4;
            this.GroupBox_Analog.TabStop = false;
            this.GroupBox_Analog.Text = "Analog Options";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 38);
            this.label2.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 25);
            this.label2.TabIndex = 3;
            this.label2.Text = "CTCSS/DCS";
            // 
            // GroupBox_Digital
            // 
            this.GroupBox_Digital.Controls.Add(this.comboBox_NxdnRan);
            this.GroupBox_Digital.Controls.Add(this.comboBox_NxdnArea);
            this.GroupBox_Digital.Controls.Add(this.comboBox_DmrColor);
            this.GroupBox_Digital.Controls.Add(this.radioButton_NxdnRan);
            this.GroupBox_Digital.Controls.Add(this.radioButton_NxdnArea);
            this.GroupBox_Digital.Controls.Add(this.radioButton_DmrColor);
            this.GroupBox_Digital.Controls.Add(this.radioButton_DigitalSearch);
            this.GroupBox_Digital.Location = new System.Drawing.Point(454, 93);
            this.GroupBox_Digital.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.GroupBox_Digital.Name = "GroupBox_Digital";
            this.GroupBox_Digital.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.GroupBox_Digital.Size = new System.Drawing.Size(470, 238);
            this.GroupBox_Digital.TabIndex = 5;
            this.GroupBox_Digital.TabStop = false;
            this.GroupBox_Digital.Text = "Digital Option";
            // 
            // comboBox_NxdnRan
            // 
            this.comboBox_NxdnRan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NxdnRan.FormattingEnabled = true;
            this.comboBox_NxdnRan.Location = new System.Drawing.Point(213, 169);
            this.comboBox_NxdnRan.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.comboBox_NxdnRan.Name = "comboBox_NxdnRan";
            this.comboBox_NxdnRan.Size = new System.Drawing.Size(241, 32);
            this.comboBox_NxdnRan.TabIndex = 15;
            // 
            // comboBox_NxdnArea
            // 
            this.comboBox_NxdnArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NxdnArea.FormattingEnabled = true;
            this.comboBox_NxdnArea.Location = new System.Drawing.Point(213, 121);
            this.comboBox_NxdnArea.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.comboBox_NxdnArea.Name = "comboBox_NxdnArea";
            this.comboBox_NxdnArea.Size = new System.Drawing.Size(241, 32);
            this.comboBox_NxdnArea.TabIndex = 14;
            // 
            // comboBox_DmrColor
            // 
            this.comboBox_DmrColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DmrColor.FormattingEnabled = true;
            this.comboBox_DmrColor.Location = new System.Drawing.Point(213, 73);
            this.comboBox_DmrColor.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.comboBox_DmrColor.Name = "comboBox_DmrColor";
            this.comboBox_DmrColor.Size = new System.Drawing.Size(241, 32);
            this.comboBox_DmrColor.TabIndex = 13;
            // 
            // radioButton_NxdnRan
            // 
            this.radioButton_NxdnRan.AutoSize = true;
            this.radioButton_NxdnRan.Location = new System.Drawing.Point(31, 171);
            this.radioButton_NxdnRan.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.radioButton_NxdnRan.Name = "radioButton_NxdnRan";
            this.radioButton_NxdnRan.Size = new System.Drawing.Size(146, 29);
            this.radioButton_NxdnRan.TabIndex = 10;
            this.radioButton_NxdnRan.TabStop = true;
            this.radioButton_NxdnRan.Tag = "comboBox_NxdnRan";
            this.radioButton_NxdnRan.Text = "NXDN RAN";
            this.radioButton_NxdnRan.UseVisualStyleBackColor = true;
            this.radioButton_NxdnRan.Click += new System.EventHandler(this.radioButton_Digital_Click);
            // 
            // radioButton_NxdnArea
            // 
            this.radioButton_NxdnArea.AutoSize = true;
            this.radioButton_NxdnArea.Location = new System.Drawing.Point(31, 123);
            this.radioButton_NxdnArea.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.radioButton_NxdnArea.Name = "radioButton_NxdnArea";
            this.radioButton_NxdnArea.Size = new System.Drawing.Size(144, 29);
            this.radioButton_NxdnArea.TabIndex = 9;
            this.radioButton_NxdnArea.TabStop = true;
            this.radioButton_NxdnArea.Tag = "comboBox_NxdnArea";
            this.radioButton_NxdnArea.Text = "NXDN Area";
            this.radioButton_NxdnArea.UseVisualStyleBackColor = true;
            this.radioButton_NxdnArea.Click += new System.EventHandler(this.radioButton_Digital_Click);
            // 
            // radioButton_DmrColor
            // 
            this.radioButton_DmrColor.AutoSize = true;
            this.radioButton_DmrColor.Location = new System.Drawing.Point(31, 75);
            this.radioButton_DmrColor.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.radioButton_DmrColor.Name = "radioButton_DmrColor";
            this.radioButton_DmrColor.Size = new System.Drawing.Size(140, 29);
            this.radioButton_DmrColor.TabIndex = 8;
            this.radioButton_DmrColor.TabStop = true;
            this.radioButton_DmrColor.Tag = "comboBox_DmrColor";
            this.radioButton_DmrColor.Text = "DMR Color";
            this.radioButton_DmrColor.UseVisualStyleBackColor = true;
            this.radioButton_DmrColor.Click += new System.EventHandler(this.radioButton_Digital_Click);
            // 
            // radioButton_DigitalSearch
            // 
            this.radioButton_DigitalSearch.AutoSize = true;
            this.radioButton_DigitalSearch.Location = new System.Drawing.Point(31, 32);
            this.radioButton_DigitalSearch.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.radioButton_DigitalSearch.Name = "radioButton_DigitalSearch";
            this.radioButton_DigitalSearch.Size = new System.Drawing.Size(223, 29);
            this.radioButton_DigitalSearch.TabIndex = 6;
            this.radioButton_DigitalSearch.Text = "Digital Code Search";
            this.radioButton_DigitalSearch.UseVisualStyleBackColor = true;
            this.radioButton_DigitalSearch.Click += new System.EventHandler(this.radioButton_Digital_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 14);
            this.label1.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 25);
            this.label1.TabIndex = 6;
            this.label1.Text = "Audio Type";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(576, 384);
            this.button1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(151, 46);
            this.button1.TabIndex = 7;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(759, 384);
            this.button2.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(151, 46);
            this.button2.TabIndex = 8;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // AudioOptionDialogbox
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(946, 450);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GroupBox_Digital);
            this.Controls.Add(this.GroupBox_Analog);
            this.Controls.Add(this.ComboBox_AudioOption);
            this.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AudioOptionDialogbox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Audio Options";
            this.Load += new System.EventHandler(this.AudioOptionDialogbox_Load);
            this.GroupBox_Analog.ResumeLayout(false);
            this.GroupBox_Analog.PerformLayout();
            this.GroupBox_Digital.ResumeLayout(false);
            this.GroupBox_Digital.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
