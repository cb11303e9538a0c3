/*
 * Drives the grid pages of the main window as a user would and checks that the edits reach the
 * channel objects and the saved file. The helpers find a page by its tab text, a grid by its
 * control name and a column by its header. They type into cells through the editing control, raise
 * content clicks that open option dialogs, and click context menu items. Dialogs answer the
 * windows a step opens. xUnit makes a new instance for each test and calls Dispose afterwards,
 * which closes the window the test started.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calvelin.Scaner.SS;
using Xunit;

namespace BCD160DN_SS.Tests
{
    public class GridTests : IDisposable
    {
        Main main;

        /// <summary>
        /// The first control of the tab page is the panel that holds the grid and its menu; First
        /// throws if no tab has that text.
        /// </summary>
        internal static Control Page(Main main, string text)
        {
            TabControl tabs = Ui.Get<TabControl>(main, "tabControl1");
            return tabs.TabPages.Cast<TabPage>().First(p => p.Text == text).Controls[0];
        }

        internal static DataGridView Grid(Control panel)
        {
            return Ui.Get<DataGridView>(panel, "dataGrid");
        }

        /// <summary>
        /// Columns are found by header text, so the tests keep working if the columns are
        /// reordered.
        /// </summary>
        internal static int Column(DataGridView grid, string title)
        {
            return grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == title).Index;
        }

        /// <summary>
        /// BeginEdit, setting the editor's text and EndEdit go the same way as typing, so the
        /// grid's parsing and range checks run. Setting Value directly would skip them.
        /// </summary>
        static void Type(DataGridView grid, int row, string title, string text)
        {
            grid.CurrentCell = grid[Column(grid, title), row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>
        /// OnCellContentClick is protected, so it is called by reflection to raise CellContentClick
        /// as a mouse click on the cell would.
        /// </summary>
        static void ClickCell(DataGridView grid, int row, string title)
        {
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(Column(grid, title), row) });
        }

        /// <summary>Answers an alert option dialog with the choices at these indexes.</summary>
        static Action<Form> Choose(int first, int second)
        {
            // The returned handler picks the two combo box indexes and accepts the dialog, for use
            // with Dialogs.
            return f =>
            {
                Ui.Get<ComboBox[]>(f, "choices")[0].SelectedIndex = first;
                Ui.Get<ComboBox[]>(f, "choices")[1].SelectedIndex = second;
                Dialogs.Accept(f);
            };
        }

        /// <summary>
        /// PerformClick raises the item's Click event without opening the menu.
        /// </summary>
        static void Menu(Control panel, string name)
        {
            Ui.Get<ToolStripMenuItem>(panel, name).PerformClick();
        }

        static hpdbCFrequency Channel(int bank, int slot)
        {
            return ((hpdbConventional)Database.ChannelDatabase.SystemList[bank]).ChannelList[slot];
        }

        /// <summary>
        /// This runs after each test, so every test must first set main through StartMain.
        /// </summary>
        public void Dispose()
        {
            Ui.Close(main);
        }

        [Fact]
        public void BankPageEditsReachTheChannelAndTheSavedFile()
        {
            // Index 0 selects the BCD160DN as the target model.
            main = Ui.StartMain(0);
            DataGridView grid = Grid(Page(main, "Bank 2"));
            Type(grid, 0, "Name", "FIRE");
            Type(grid, 0, "Frequency", "154.43");
            // The second value replaces the first. In the saved line it appears in Hz: 154.4305
            // MHz × 1,000,000 = 154430500.
            Type(grid, 0, "Frequency", "154.4305");
            // These cells are set through Value rather than the editor, because they take fixed
            // choices.
            grid[Column(grid, "Modulation"), 0].Value = "NFM";
            grid[Column(grid, "Lockout"), 0].Value = "L/O";
            // The handler answers the audio option dialog. With the choices made there, the cell
            // is expected to read "CTCSS 67.0Hz L/O".
            using (new Dialogs(f =>
            {
                Ui.Get<ComboBox>(f, "ComboBox_AudioOption").SelectedIndex = 1;
                Ui.Get<ComboBox>(f, "ComboBox_Ctcss").SelectedIndex = 1;
                Ui.Get<CheckBox>(f, "CheckBox_ToneLockout").Checked = true;
                Ui.Get<Button>(f, "button1").PerformClick();
            }))
            {
                ClickCell(grid, 0, "Audio Option");
            }
            using (new Dialogs(Choose(3, 5)))
                ClickCell(grid, 0, "Alert Tone");
            using (new Dialogs(Choose(1, 2)))
                ClickCell(grid, 0, "Alert Light");

            Assert.Equal("CTCSS 67.0Hz L/O", grid[Column(grid, "Audio Option"), 0].Value);
            // The alert tone is checked on the channel object rather than on the cell, so the
            // dialog's result must have reached the model. "Bank 2" is bank index 1.
            Assert.Equal("Tone 3, Level 5", Channel(1, 0).AlertToneOption.ToString());
            string file = Path.GetTempFileName();
            try
            {
                Database.Save(file);
                // The saved line must carry every edit made above as tab-separated fields,
                // including the name, the frequency in Hz, the modulation, the tone, the tone
                // level and the light settings.
                Assert.Contains("C-Freq\t101\tFIRE\t154430500\tNFM\t2\t1\tC67.0\tOn\tSrch\tOn\tOff\tOff\tOff\t3\t5\tRed\tSlow Blink\t400\t0",
                    File.ReadAllLines(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AFrequencyOutOfRangeIsRefusedAndTheChannelKeepsItsValue()
        {
            main = Ui.StartMain(0);
            DataGridView grid = Grid(Page(main, "Bank 1"));
            // A valid value is stored first so there is a known value that the refused entries
            // must leave in place.
            Type(grid, 3, "Frequency", "162.55");
            // Each refused entry opens one message box, so two OK answers are queued.
            using (Dialogs dialogs = new Dialogs(Dialogs.Press(DialogResult.OK), Dialogs.Press(DialogResult.OK)))
            {
                Type(grid, 3, "Frequency", "10.0");
                Type(grid, 3, "Frequency", "-5");
                Assert.Equal(new[] { "Frequency out of range.", "Frequency out of range." }, dialogs.Texts);
            }
            Assert.Equal("162.5500", Channel(0, 3).Frequency.ToString());
            // Both the model and the cell must go back to the old value, formatted with four
            // decimals.
            Assert.Equal("162.5500", grid[Column(grid, "Frequency"), 3].Value);
        }

        [Theory]
        [InlineData(0, true)]
        [InlineData(1, false)]
        public void RecordCellsAreEditableOnlyOnTheBcd260dn(int model, bool readOnly)
        {
            main = Ui.StartMain(model);
            DataGridView grid = Grid(Page(main, "Bank 1"));
            Assert.Equal(readOnly, grid[Column(grid, "Record"), 0].ReadOnly);
            // Setting Value in code ignores ReadOnly, so on model 0 the channel itself has to
            // refuse the change.
            grid[Column(grid, "Record"), 0].Value = "On";
            Assert.Equal(!readOnly, Channel(0, 0).Record.Checked);
        }

        [Fact]
        public void PastedLinesLandInTheCellsFromTheSelectedOneOn()
        {
            main = Ui.StartMain(0);
            Control panel = Page(main, "Bank 3");
            DataGridView grid = Grid(panel);
            grid.ClearSelection();
            // Only the Name cell of row 5 is selected, so pasting starts there and moves right and
            // down.
            grid[Column(grid, "Name"), 5].Selected = true;
            // Each line fills one row and each tab moves to the next column. Here that is Name and
            // then Frequency in rows 5 and 6.
            Clipboard.SetText("TOWER\t118.3\r\nGROUND\t121.9\r\n");
            Menu(panel, "pasteToolStripMenuItem");

            Assert.Equal("TOWER", Channel(2, 5).NameTag.ToString());
            Assert.Equal("118.3000", Channel(2, 5).Frequency.ToString());
            Assert.Equal("GROUND", Channel(2, 6).NameTag.ToString());
            Assert.Equal("121.9000", grid[Column(grid, "Frequency"), 6].Value);
        }

        [Fact]
        public void PasteKeepsEveryServiceSearchBandOfTheBcd260dn()
        {
            main = Ui.StartMain(1);
            Control panel = Page(main, "Service Search");
            DataGridView grid = Grid(panel);
            grid.ClearSelection();
            grid[Column(grid, "Delay"), 0].Selected = true;
            Clipboard.SetText("5sec");
            // No message may appear while pasting on the BCD260DN service search page.
            using (Dialogs none = new Dialogs())
            {
                Menu(panel, "pasteToolStripMenuItem");
                Assert.Empty(none.Texts);
            }
            // The paste must not drop any of the 26 bands, and band 13 must keep its name.
            Assert.Equal(26, grid.Rows.Count);
            Assert.Equal("Hamradio 23cm", Database.ServiceSearch.BankList[12].NameTag.ToString());
            Assert.Equal("5sec", Database.ServiceSearch.BankList[0].Delay.ToString());
        }

        [Fact]
        public void ClearChannelPutsTheSelectedChannelsBackToFrequencyZero()
        {
            main = Ui.StartMain(0);
            Control panel = Page(main, "Bank 1");
            DataGridView grid = Grid(panel);
            // The frequency is set to a nonzero value first so that clearing it has a visible
            // effect.
            Type(grid, 7, "Frequency", "460.0");
            grid.ClearSelection();
            grid[Column(grid, "Frequency"), 7].Selected = true;
            using (Dialogs dialogs = new Dialogs(Dialogs.Press(DialogResult.Yes)))
            {
                Menu(panel, "ClearToolStripMenuItem");
                // The confirmation counts the selected channels; answering Yes clears them.
                Assert.Equal(new[] { "Selected 1 Channel(s) will be cleared. OK?" }, dialogs.Texts);
            }
            Assert.Equal("0.0000", Channel(0, 7).Frequency.ToString());
            Assert.Equal("0.0000", grid[Column(grid, "Frequency"), 7].Value);
        }
    }
}
