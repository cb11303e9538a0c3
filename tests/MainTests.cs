/*
 * Runs the whole program through its main window. The tests check start-up for each model, the
 * New, Open, Save, Save As and Exit menus with their save prompts and failures, the values each
 * settings page stores in the file, and the frequency list dialogs. Every test writes to one
 * temporary file path, which Dispose deletes along with closing any window still open. One test
 * starts the program as a separate process under mono and looks for its window title through
 * xwininfo, so it needs an X display.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calvelin.Scaner.SS;
using Xunit;

namespace BCD160DN_SS.Tests
{
    public class MainTests : IDisposable
    {
        Main main;
        /// <summary>
        /// The path is the same for every test, so Dispose deletes it after each one.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "main-test.bcd160dn_ss");

        public void Dispose()
        {
            // main is null when a test has already closed the window itself, as the Exit test
            // does.
            if (main != null)
                Ui.Close(main);
            File.Delete(file);
        }

        TextBox Box(string name)
        {
            return Ui.Get<TextBox>(main, name);
        }

        [Fact]
        public void StartWithNoArgumentBuildsThePagesForTheChosenModel()
        {
            // Index 1 must select the BCD260DN both in the static settings and in the stored user
            // settings.
            main = Ui.StartMain(1);
            Assert.Equal(TargetFamily.BCD260DN, Settings.TargetModel);
            Assert.Equal(1, Properties.Settings.Default.TargetModel);
            Assert.Equal("Target Model : BCD260DN", Ui.Get<ToolStripStatusLabel>(main, "TargetModelStatusLabel").Text);
            Assert.True(Ui.Get<GroupBox>(main, "groupBox_Bcd260dn").Enabled);
            Assert.False(Ui.Get<GroupBox>(main, "groupBox_Bcd160dn").Enabled);
            TabControl tabs = Ui.Get<TabControl>(main, "tabControl1");
            Assert.Contains("Bank 10", tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal(26, Database.ServiceSearch.BankList.Count);
            // Before anything is saved or opened, the title shows "[untitled]".
            Assert.EndsWith("[untitled]", main.Text);
        }

        [Fact]
        public void StartWithASettingsFileShowsItsPathInTheTitle()
        {
            string path = Path.Combine(Path.GetTempPath(), "start-test.bcd260dn_ss");
            Settings.TargetModel = TargetFamily.BCD260DN;
            Database.Clear();
            Database.Save(path);
            // The path is quoted so that a temporary directory containing spaces still reaches the
            // program as one argument.
            Process program = Process.Start(new ProcessStartInfo("mono", "\"" + Ui.ProgramPath + "\" \"" + path + "\"") { UseShellExecute = false });
            try
            {
                string title = "BCD160DN,BCD260DN_SS : [" + path + "]";
                // The window list is read again and again until a title holds the file path, for
                // up to 60000 ms.
                Assert.True(Ui.Until(() =>
                {
                    Process windows = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true });
                    string list = windows.StandardOutput.ReadToEnd();
                    windows.WaitForExit();
                    return list.Contains(title);
                }, 60000));
            }
            finally
            {
                // The process is killed in every case, so a failed wait does not leave the program
                // running.
                program.Kill();
                File.Delete(path);
            }
        }

        [Fact]
        public void FileMenuSavesOpensAndAsksOnlyAfterAnEdit()
        {
            main = Ui.StartMain(0);
            Ui.Enter(Box("textBox_ScanBankName1"), "POLICE");
            // Editing a bank name marks the data modified, and the title then ends with "
            // (updated)".
            Assert.True(Ui.Until(() => main.Text.EndsWith(" (updated)")));

            DataGridView grid = GridTests.Grid(GridTests.Page(main, "Bank 1"));
            grid.CurrentCell = grid[GridTests.Column(grid, "Name"), 0];
            // The edit is started but not ended. Save As must still write "TOWER", so a pending
            // cell edit has to be committed before saving.
            grid.BeginEdit(true);
            grid.EditingControl.Text = "TOWER";
            using (new Dialogs(Dialogs.FileName(file)))
                Ui.Click(main, "saveAsToolStripMenuItem");
            // A bank line holds its number, its name and its lockout state, separated by tabs.
            Assert.Contains("Bank\t1\tPOLICE\tOff", File.ReadAllLines(file));
            Assert.Contains(File.ReadAllLines(file), l => l.StartsWith("C-Freq\t") && l.Contains("\tTOWER\t"));
            Assert.True(Ui.Until(() => main.Text == "BCD160DN,BCD260DN_SS : [" + file + "]"));

            // Nothing has changed since the save, so New must not ask to save; the bank name goes
            // back to "Bank 1".
            using (Dialogs none = new Dialogs())
            {
                Ui.Click(main, "newToolStripMenuItem");
                Assert.Empty(none.Texts);
            }
            Assert.Equal("Bank 1", Box("textBox_ScanBankName1").Text);

            using (new Dialogs(Dialogs.FileName(file)))
                Ui.Click(main, "openToolStripMenuItem");
            Assert.Equal("POLICE", Box("textBox_ScanBankName1").Text);

            Ui.Enter(Box("textBox_ScanBankName2"), "FIRE");
            // Once a file is open, Save writes to it without asking for a name.
            Ui.Click(main, "saveToolStripMenuItem");
            Assert.Contains("Bank\t2\tFIRE\tOff", File.ReadAllLines(file));

            Ui.Enter(Box("textBox_ScanBankName3"), "EMS");
            // Cancelling the prompt abandons the open and keeps the unsaved edit.
            using (Dialogs prompt = new Dialogs(Dialogs.Press(DialogResult.Cancel)))
            {
                Ui.Click(main, "openToolStripMenuItem");
                Assert.Equal(new[] { "Save changes to \"" + file + "\"?" }, prompt.Texts);
            }
            Assert.Equal("EMS", Box("textBox_ScanBankName3").Text);
            File.Delete(file);
            // Replacing the file with a directory makes the save fail. Yes starts the save, and OK
            // dismisses its error message.
            Directory.CreateDirectory(file);
            using (Dialogs prompt = new Dialogs(Dialogs.Press(DialogResult.Yes), Dialogs.Press(DialogResult.OK)))
            {
                Ui.Click(main, "newToolStripMenuItem");
                Assert.StartsWith("Saving SS data file failed.", prompt.Texts[1]);
            }
            Directory.Delete(file);
            // A failed save stops New, so the edit is still there.
            Assert.Equal("EMS", Box("textBox_ScanBankName3").Text);
            // Answering No discards the edit and lets New go ahead.
            using (Dialogs prompt = new Dialogs(Dialogs.Press(DialogResult.No)))
            {
                Ui.Click(main, "newToolStripMenuItem");
                Assert.Equal(new[] { "Save changes to \"" + file + "\"?" }, prompt.Texts);
            }

            // The loader cannot read this path, so opening fails with an error message that OK
            // dismisses.
            using (Dialogs failure = new Dialogs(Dialogs.FileName("/proc/self/mem"), Dialogs.Press(DialogResult.OK)))
            {
                Ui.Click(main, "openToolStripMenuItem");
                Assert.StartsWith("Loading SS data file failed.", failure.Texts[1]);
            }
            Ui.Enter(Box("textBox_ScanBankName4"), "AIR");
            // After the failed load, the window still edits the database; box 4 writes the name of
            // bank index 3.
            Assert.Equal("AIR", Database.ChannelDatabase.SystemList[3].NameTag.ToString());

            using (Dialogs prompt = new Dialogs(Dialogs.Press(DialogResult.No)))
            {
                Ui.Click(main, "exitToolStripMenuItem");
                // Exit asks once about the unsaved edit; answering No closes the window without
                // saving.
                Assert.Single(prompt.Texts);
            }
            Assert.True(main.IsDisposed || !main.Visible);
            // Setting main to null stops Dispose from closing the window a second time.
            main = null;
        }

        [Fact]
        public void EachSettingsPageStoresItsValuesAndTheyAreSaved()
        {
            main = Ui.StartMain(0);
            // The test starts from a new database, and no prompt is answered.
            using (new Dialogs())
                Ui.Click(main, "newToolStripMenuItem");
            Ui.Enter(Box("textBox_ScanBankName5"), "RAIL");
            // After this menu item, every bank must read back as not locked out.
            Ui.Click(main, "clearAllScanBankToolStripMenuItem");
            Ui.Get<CheckedListBox>(main, "chkListBox_CustomBank").SetItemChecked(2, false);
            Ui.Get<ComboBox>(main, "comboBox_gsrchDelay").SelectedItem = "5sec";
            Ui.Get<CheckedListBox>(main, "checked_ListBroadcastScreen").SetItemChecked(1, true);
            Ui.Enter(Box("textBox_BcsLowerBand0"), "118.0");
            Ui.Enter(Box("textBox_BcsUpperBand0"), "137.0");
            Ui.Get<CheckBox>(main, "checkBox_BcsBand0").Checked = true;
            Ui.Enter(Box("textBox_WxName0"), "HOME");
            Ui.Enter(Box("textBox_WxFips0_1"), "012345");
            using (Dialogs refusal = new Dialogs(Dialogs.Press(DialogResult.OK)))
            {
                // A five-digit FIPS value is refused with an "Over Limit." message, and that slot
                // keeps "------".
                Ui.Enter(Box("textBox_WxFips0_2"), "12345");
                Assert.StartsWith("Over Limit.", refusal.Texts.Single());
            }
            Ui.Get<ComboBox>(main, "comboBox_Contrast").SelectedItem = "Contrast 3";
            Assert.True(Ui.Get<GroupBox>(main, "groupBox_Bcd160dn").Enabled);

            TabControl tabs = Ui.Get<TabControl>(main, "tabControl1");
            DataGridView services = GridTests.Grid(GridTests.Page(main, "Service List"));
            // Renaming service list 3 in its grid must show up, with its "(SVC3)" prefix, in the
            // search key choices on the search option page.
            services[GridTests.Column(services, "Service List Name"), 2].Value = "MY LIST";
            tabs.SelectedTab = tabs.TabPages["tabPage_SearchOption"];
            Assert.Contains("(SVC3)MY LIST", Ui.Get<ComboBox>(main, "comboBox_srchkey1").Items.Cast<string>());

            using (new Dialogs(Dialogs.FileName(file)))
                Ui.Click(main, "saveAsToolStripMenuItem");
            // The file is read back with Database.Load directly, so the checks below read the
            // saved values rather than the window.
            Database.Load(file);
            Assert.Equal("RAIL", Database.ChannelDatabase.SystemList[4].NameTag.ToString());
            Assert.True(Database.ChannelDatabase.SystemList.All(bank => !bank.Lockout.Checked));
            Assert.False(Database.CustomSearch.BankList[2].BankStatus.Checked);
            Assert.Equal("5sec", Database.GeneralSearch.Delay.ToString());
            Assert.True(Database.PresetBroadcastScreen.BroadcastBands[1].Checked);
            Assert.Equal("118.0000", Database.CustomBroadcastScreen.Bands[0].Lower.ToString());
            Assert.Equal("137.0000", Database.CustomBroadcastScreen.Bands[0].Upper.ToString());
            Assert.True(Database.CustomBroadcastScreen.Bands[0].BandEnable.Checked);
            Assert.Equal("HOME", Database.WxSameGroup.List[0].NameTag.ToString());
            Assert.Equal("012345", Database.WxSameGroup.List[0].WxFips[0].ToString());
            Assert.Equal("------", Database.WxSameGroup.List[0].WxFips[1].ToString());
            Assert.Equal("Contrast 3", Database.GlobalOption.LcdContrast.ToString());
            Assert.Equal("MY LIST", Database.ServiceList.GetServiceListNames()[2]);
        }

        /// <summary>
        /// For each frequency the handler types it and presses Add, then presses OK to close the
        /// dialog.
        /// </summary>
        static Action<Form> AddFrequencies(params string[] frequencies)
        {
            return f =>
            {
                foreach (string frequency in frequencies)
                {
                    Ui.Get<TextBox>(f, "textBox_Frequency").Text = frequency;
                    Ui.Click(f, "button_Add");
                }
                Ui.Click(f, "button_OK");
            };
        }

        [Fact]
        public void FrequencyListsKeepWhatIsAddedOnOk()
        {
            main = Ui.StartMain(0);
            TabControl tabs = Ui.Get<TabControl>(main, "tabControl1");
            tabs.SelectedTab = tabs.TabPages["tabPage_SearchOption"];
            // Of the four entries, 10.0 is out of range and 162.5500 repeats 162.55. Each refusal
            // opens one message box, which OK answers.
            using (Dialogs lockouts = new Dialogs(AddFrequencies("162.55", "10.0", "162.5500", "151.1"),
                Dialogs.Press(DialogResult.OK), Dialogs.Press(DialogResult.OK)))
            {
                Ui.Click(main, "button1");
                Assert.Equal(new[] { "Search L/O Frequencies", "Frequency out of range.", "Frequency already locked out." }, lockouts.Texts);
            }
            // The list comes back in ascending order, although 162.55 was added first.
            Assert.Equal(new[] { "151.1000", "162.5500" }, Ui.Get<ListBox>(main, "listBox_Gll").Items.Cast<string>());

            tabs.SelectedTab = tabs.TabPages["tabPageMiscellaneous"];
            using (Dialogs exchanges = new Dialogs(AddFrequencies("450.125", "450.125"), Dialogs.Press(DialogResult.OK)))
            {
                Ui.Click(main, "button_IfExchange");
                // The second add of the same IF exchange frequency is refused with its own
                // message.
                Assert.Equal("Frequency already exists.", exchanges.Texts[1]);
            }

            using (new Dialogs(Dialogs.FileName(file)))
                Ui.Click(main, "saveAsToolStripMenuItem");
            string[] lines = File.ReadAllLines(file);
            // The lockout frequencies are saved in Hz, in ascending order: 151.1 MHz becomes
            // 151100000.
            Assert.Contains(lines, l => l.StartsWith("AvoidFreqs\t\t151100000\t162550000\t"));
            Assert.Contains(lines, l => l.StartsWith("IfxFreqs\t\t450125000\t"));

            tabs.SelectedTab = tabs.TabPages["tabPage_SearchOption"];
            // Removing all entries and pressing OK must mark the data modified, so the following
            // Save rewrites the file without 151100000.
            using (new Dialogs(f => { Ui.Click(f, "button_RemoveAll"); Ui.Click(f, "button_OK"); }, Dialogs.Press(DialogResult.OK)))
                Ui.Click(main, "button1");
            Assert.True(Ui.Until(() => main.Text.EndsWith(" (updated)")));
            Ui.Click(main, "saveToolStripMenuItem");
            Assert.DoesNotContain(File.ReadAllLines(file), l => l.Contains("151100000"));
        }
    }
}
