/*
 * Drives the main window's menu, toolbar and status-bar commands the way a user would. Each test
 * starts a fresh main window and clicks an item. A Dialogs instance answers the modal dialogs that
 * open and records their texts. The test then checks those texts and the saved settings or rebuilt
 * pages. Dispose closes whatever window the test stored in main, answering No to a save prompt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Calvelin.Scaner.SS;
using Xunit;

namespace BCD160DN_SS.Tests
{
    public class MenuTests : IDisposable
    {
        Main main;

        public void Dispose()
        {
            Ui.Close(main);
        }

        /// <summary>
        /// The answer for the port dialog is queued on that dialog. Clicking Search opens a message
        /// box, and that click stays blocked until the next queued answer closes the box. Only then
        /// does OK close the port dialog. That is why Texts lists the dialog's title before the
        /// message.
        /// </summary>
        static Action<Form> SearchPortThenOk()
        {
            return f => f.BeginInvoke((MethodInvoker)(() =>
            {
                Ui.Click(f, "button_Search");
                Ui.Click(f, "button_OK");
            }));
        }

        [Fact]
        public void ComPortSettingFindsTheScannerAndSavesItsPort()
        {
            main = Ui.StartMain(0);
            Properties.Settings.Default.ComPort = "";
            using (new ScannerStandIn("BCD160DN"))
            using (Dialogs dialogs = new Dialogs(SearchPortThenOk(), Dialogs.Press(DialogResult.OK)))
            {
                Ui.Click(main, "optionsToolStripMenuItem");
                Assert.Equal(new[] { "COM Port Setting", "COM port is detected." }, dialogs.Texts);
            }
            Assert.Equal(ScannerStandIn.Link, Properties.Settings.Default.ComPort);

            using (Dialogs dialogs = new Dialogs(SearchPortThenOk(), Dialogs.Press(DialogResult.OK)))
            {
                Ui.Click(main, "toolStripButton3");
                Assert.StartsWith("COM port couldn't be detected.", dialogs.Texts[1]);
            }
            Assert.Equal(ScannerStandIn.Link, Properties.Settings.Default.ComPort);
        }

        [Fact]
        public void TargetModelRebuildsThePagesForTheNewModel()
        {
            main = Ui.StartMain(0);
            // Before the switch, the service-search list has no 23cm band. The later row-header
            // check shows the page was rebuilt from the new model's data.
            Assert.DoesNotContain(Database.ServiceSearch.BankList, band => band.NameTag.ToString() == "Hamradio 23cm");
            using (new Dialogs(f =>
            {
                // Index 1 in the model combo is the model named in the status label check below.
                Ui.Get<ComboBox>(f, "comboBox1").SelectedIndex = 1;
                Ui.Click(f, "button1");
            }))
            {
                Ui.Click(main, "TargetModelStatusLabel");
            }
            Assert.Equal("Target Model : BCD260DN", Ui.Get<ToolStripStatusLabel>(main, "TargetModelStatusLabel").Text);
            Assert.True(Ui.Get<GroupBox>(main, "groupBox_Bcd260dn").Enabled);
            DataGridView grid = GridTests.Grid(GridTests.Page(main, "Service Search"));
            Assert.Contains("Hamradio 23cm", grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.HeaderCell.Value));
        }

        [Fact]
        public void AboutShowsTheNameVersionAndCopyright()
        {
            main = Ui.StartMain(0);
            string shown = null;
            using (new Dialogs(f =>
            {
                // Labels are joined in the order of the form's control collection. An empty label
                // gives the blank line in the expected text.
                shown = string.Join("\n", f.Controls.OfType<Label>().Select(l => l.Text));
                Dialogs.Accept(f);
            }))
            {
                Ui.Click(main, "aboutToolStripMenuItem");
            }
            Assert.Equal("BCD160DN,BCD260DN_SS\nVersion 1.0.0\n\nCopyright(c) 2024 Calvelin Corporation. All rights reserved.", shown);
        }
    }
}
