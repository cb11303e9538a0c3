/*
 * Lets the user pick the target scanner model from a fixed list, then saves the choice in
 * application settings and applies it through Settings.SetTargetModel when OK is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Calvelin.Scaner.SS;

namespace BCD160DN_SS
{
    public partial class OptionModelForm : Form
    {
        public OptionModelForm()
        {
            InitializeComponent();
        }

        private void OptionModelForm_Load(object sender, EventArgs e)
        {
            this.Font = Settings.Font;
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.Items.Add(TargetFamily.BCD160DN.ToString());
            comboBox1.Items.Add(TargetFamily.BCD260DN.ToString());
            // The saved index picks an item in the order they were added: 0 is BCD160DN and 1 is
            // BCD260DN.
            comboBox1.SelectedIndex = BCD160DN_SS.Properties.Settings.Default.TargetModel;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBox1.Text))
            {
                // Returning without setting DialogResult keeps the dialog open.
                return;
            }
            BCD160DN_SS.Properties.Settings.Default.TargetModel = comboBox1.SelectedIndex;
            BCD160DN_SS.Properties.Settings.Default.Save();
            Settings.SetTargetModel(BCD160DN_SS.Properties.Settings.Default.TargetModel);
            this.DialogResult = DialogResult.OK;
        }

    }

}
