using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Calvelin.Scaner.SS;
using Xunit;

namespace BCD160DN_SS.Tests
{
    public class ScannerTests : IDisposable
    {
        Main main;
        /// <summary>
        /// The file saved before the write; read below holds the file saved after reading back.
        /// </summary>
        readonly string written = Path.GetTempFileName();
        readonly string read = Path.GetTempFileName();

        public void Dispose()
        {
            Ui.Close(main);
            File.Delete(written);
            File.Delete(read);
        }

        /// <summary>
        /// Channel in a system of the channel database; the cast throws if the system at that index
        /// is not conventional.
        /// </summary>
        static hpdbCFrequency Channel(int bank, int slot)
        {
            return ((hpdbConventional)Database.ChannelDatabase.SystemList[bank]).ChannelList[slot];
        }

        /// <summary>
        /// The entry is built owned by the list and set from the text a user would type, then
        /// appended.
        /// </summary>
        static void AddFrequency(DbSearchLockoutList list, string mhz)
        {
            FrequencyItem f = new FrequencyItem(list);
            f.FromGui(mhz);
            list.FrequenciesList.Add(f);
        }

        /// <summary>
        /// The file's lines with every frequency in Hz cut to the link's 100 Hz steps (custom
        /// search's default limits end in 99 Hz).
        /// </summary>
        static string[] In100Hz(string file)
        {
            // Each run of seven or more digits is cut to a multiple of 100, for example 900009999
            // to 900009900; shorter numbers stay as they are.
            return File.ReadAllLines(file).Select(line => Regex.Replace(line, @"\b\d{7,}\b", hz => (long.Parse(hz.Value) / 100 * 100).ToString())).ToArray();
        }

        [Theory]
        [InlineData(0, "BCD160DN")]
        [InlineData(1, "BCD260DN")]
        public void WhatIsWrittenToTheScannerIsReadBackIntoEveryPage(int model, string name)
        {
            using (new ScannerStandIn(name))
            {
                // Values are spread across channels, systems, searches, tone-outs, band defaults,
                // weather, broadcast screens, lockouts and global options. A page that fails to
                // come back then shows in the file comparison.
                Settings.SetTargetModel(model);
                Database.Clear();
                Channel(0, 0).NameTag.FromGui("POLICE DISPATCH");
                Channel(0, 0).Frequency.FromGui("460.125");
                Channel(0, 0).AudioOption.FromGui("DCS 023 L/O");
                Channel(0, 0).AlertLightOption.FromGui("Green, Fast Blink");
                Channel(6, 99).Frequency.FromGui("851.0125");
                Database.ChannelDatabase.SystemList[0].NameTag.FromGui("CITY");
                Database.ChannelDatabase.SystemList[8].Lockout.FromGui("L/O");
                Database.ServiceList.BankList[13].NameTag.FromGui("LAST LIST");
                Database.ServiceSearch.BankList.Last().Delay.FromGui("5sec");
                Database.CustomSearch.BankList[9].Upper.FromGui("900.0");
                Database.CustomSearch.BankList[3].BankStatus.FromGui("L/O");
                Database.ToneOut.List[2].ToneA.FromGui("1000.5");
                Database.BandDefaults.List[5].Step.FromGui("25.000");
                Database.WxSameGroup.List[4].WxFips[7].FromGui("000777");
                Database.PresetBroadcastScreen.BroadcastBands[3].FromGui("On");
                Database.CustomBroadcastScreen.Bands[1].Lower.FromGui("88.1");
                AddFrequency(Database.SearchLockouts, "154.28");
                AddFrequency(Database.SearchLockouts, "462.95");
                AddFrequency(Database.IfExchanges, "153.77");
                Database.GlobalOption.KeyBeep.FromGui("Level 7");
                Database.GlobalOption.OpeningMessage[3].FromGui("WELCOME");
                Database.Save(written);
                // The window loads the saved file through Open, so the write sends what Open read.
                main = Ui.StartMain(model);
                Properties.Settings.Default.ComPort = ScannerStandIn.Link;
                using (new Dialogs(Dialogs.FileName(written)))
                    Ui.Click(main, "openToolStripMenuItem");

                // Each dialog the write opens is pressed OK, and the last text must be the finish
                // message.
                using (Dialogs dialogs = new Dialogs(Dialogs.Press(DialogResult.OK), Dialogs.Press(DialogResult.OK)))
                {
                    Ui.Click(main, "writeToScannerToolStripMenuItem");
                    Assert.Equal("Finished writing to Scanner.", dialogs.Texts.Last());
                }
                // With no answers, any prompt would be cancelled and recorded. An empty Texts
                // shows that New cleared the data without asking.
                using (Dialogs none = new Dialogs())
                {
                    Ui.Click(main, "newToolStripMenuItem");
                    Assert.Empty(none.Texts);
                }
                // After New the first bank holds its default name, so the later CITY check proves
                // the name came from the scanner.
                Assert.Equal("Bank 1", Ui.Get<TextBox>(main, "textBox_ScanBankName1").Text);

                using (Dialogs dialogs = new Dialogs(Dialogs.Press(DialogResult.OK)))
                {
                    Ui.Click(main, "readFromScannerToolStripMenuItem");
                    Assert.Equal("Finished reading from Scanner.", dialogs.Texts.Last());
                }
                Assert.Equal("CITY", Ui.Get<TextBox>(main, "textBox_ScanBankName1").Text);
                Database.Save(read);
                // Only values the link carries in 100 Hz steps must match.
                Assert.Equal(In100Hz(written), In100Hz(read));
            }
        }

        [Fact]
        public void TheTransferStopsWhenTheOtherModelAnswers()
        {
            using (new ScannerStandIn("BCD260DN"))
            {
                main = Ui.StartMain(0);
                Properties.Settings.Default.ComPort = ScannerStandIn.Link;
                using (Dialogs dialogs = new Dialogs(Dialogs.Press(DialogResult.OK), Dialogs.Press(DialogResult.OK)))
                {
                    Ui.Click(main, "writeToScannerToolStripMenuItem");
                    Assert.Equal("Writing to scanner failed.\n\nThe target model is BCD160DN. BCD260DN is connected.", dialogs.Texts.Last());
                }
            }
        }

        [Fact]
        public void CancelKeepsTheProgressBoxUntilTheTransferHasStopped()
        {
            using (ScannerStandIn scanner = new ScannerStandIn("BCD160DN"))
            using (Timer cancel = new Timer { Interval = 50 })
            {
                scanner.Pause();
                main = Ui.StartMain(0);
                Properties.Settings.Default.ComPort = ScannerStandIn.Link;
                // The Click below blocks while the transfer runs, but this timer still fires.
                // Every 50 ms it presses Cancel on each open progress box.
                cancel.Tick += (sender, e) =>
                {
                    foreach (ProgressBox box in Application.OpenForms.OfType<ProgressBox>().ToArray())
                        Ui.Click(box, "Cancel_Button");
                };
                using (Dialogs dialogs = new Dialogs(Dialogs.Press(DialogResult.OK), Dialogs.Press(DialogResult.OK)))
                {
                    cancel.Start();
                    Ui.Click(main, "writeToScannerToolStripMenuItem");
                    cancel.Stop();
                    // Dialogs never answers progress boxes. The expected failure text shows the
                    // cancelled write ended as an unanswered transfer.
                    Assert.Equal("Writing to scanner failed.\n\nNo response from scanner.", dialogs.Texts.Last());
                }
            }
        }

        [Fact]
        public void ReadingFailsWhenNoPortIsSaved()
        {
            main = Ui.StartMain(0);
            Properties.Settings.Default.ComPort = "";
            using (Dialogs dialogs = new Dialogs(Dialogs.Press(DialogResult.OK)))
            {
                Ui.Click(main, "readFromScannerToolStripMenuItem");
                Assert.Equal("Reading from scanner failed.\n\nCOM port is not selected", dialogs.Texts.Last());
            }
        }
    }
}
