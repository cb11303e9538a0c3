using System;
using System.Drawing;
using System.Windows.Forms;
using Calvelin.Scaner.SS;

namespace BCD160DN_SS
{
    /// <summary>
    /// Help > About: the program's name, version and copyright.
    /// </summary>
    public class AboutForm : Form
    {
        public AboutForm()
        {
            PictureBox picture = new PictureBox();
            // The picture is drawn zoomed into a 64 by 64 box, so images of any size keep their
            // aspect ratio within it.
            picture.Image = Properties.Resources.bearcat;
            picture.Location = new Point(12, 12);
            picture.Size = new Size(64, 64);
            picture.SizeMode = PictureBoxSizeMode.Zoom;

            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(90, 12);
            label.Text = Settings.ApplicationName + "\n"
                + "Version " + DEFINE.MajorVersion + "." + DEFINE.MiddleVersion + "." + DEFINE.MinorVersion + "\n\n"
                + DEFINE.CopyrightMessage;

            Button ok = new Button();
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(380, 100);
            ok.Size = new Size(100, 28);
            ok.Text = "OK";

            // The OK button is both the accept and the cancel button, so Enter and Esc each close
            // the dialog with DialogResult.OK.
            this.AcceptButton = ok;
            this.CancelButton = ok;
            this.ClientSize = new Size(492, 140);
            this.Controls.AddRange(new Control[] { picture, label, ok });
            this.Font = Settings.Font;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About " + Settings.ApplicationName;
        }
    }
}
