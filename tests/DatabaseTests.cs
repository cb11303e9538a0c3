/*
 * Round-trips the shared database through its file format for each model. A test fills many kinds
 * of settings, saves them, loads the file back, checks every value, and saves again to compare the
 * two files as text. A second test checks that loading from a path that cannot be opened throws
 * ApplicationException.
 */
using System;
using System.IO;
using System.Linq;
using BCD160DN_SS;
using Calvelin.Scaner.SS;
using Xunit;

namespace BCD160DN_SS.Tests
{
    /// <summary>
    /// Sharing the "Program" collection keeps these tests from running in parallel with others that
    /// use the static Database and Settings.
    /// </summary>
    [Collection("Program")]
    public class DatabaseTests
    {
        /// <summary>
        /// Bank and slot are zero-based positions, and the bank is cast to the conventional type
        /// that holds channels.
        /// </summary>
        static hpdbCFrequency Channel(int bank, int slot)
        {
            return ((hpdbConventional)Database.ChannelDatabase.SystemList[bank]).ChannelList[slot];
        }

        /// <summary>
        /// The band is found by its MyId rather than by position; First throws if no band has that
        /// id.
        /// </summary>
        static ss_ServiceRange Band(int id)
        {
            return Database.ServiceSearch.BankList.First(b => b.MyId.Value == id);
        }

        /// <summary>
        /// The item is owned by the list it joins, is filled the way the GUI would fill it, and is
        /// then appended.
        /// </summary>
        static void AddFrequency(DbSearchLockoutList list, string mhz)
        {
            FrequencyItem f = new FrequencyItem(list);
            f.FromGui(mhz);
            list.FrequenciesList.Add(f);
        }

        [Theory]
        [InlineData(TargetFamily.BCD160DN, 20)]
        [InlineData(TargetFamily.BCD260DN, 27)]
        public void SavedFileLoadsBackTheSameValues(TargetFamily model, int bandId)
        {
            // The model is chosen before the database is cleared, because the band ids used below
            // depend on it.
            Settings.TargetModel = model;
            Database.Clear();
            hpdbCFrequency channel = Channel(2, 4);
            Assert.True(channel.NameTag.FromGui("FIRE DISPATCH"));
            Assert.True(channel.Frequency.FromGui("154.4300"));
            Assert.True(channel.AudioOption.FromGui("CTCSS 67.0Hz L/O"));
            Assert.True(channel.AlertToneOption.FromGui("Tone 3, Level 5"));
            Assert.True(channel.AlertLightOption.FromGui("Red, Slow Blink"));
            Database.ChannelDatabase.SystemList[1].NameTag.FromGui("POLICE");
            Database.ChannelDatabase.SystemList[3].Lockout.FromGui("L/O");
            Database.CustomSearch.BankList[4].Lower.FromGui("138.0000");
            Database.CustomSearch.BankList[4].Upper.FromGui("139.5000");
            Band(bandId).Delay.FromGui("10sec");
            Band(bandId).Attenuator.FromGui("On");
            Database.ServiceList.BankList[2].NameTag.FromGui("MY LIST");
            Database.WxSameGroup.List[1].NameTag.FromGui("HOME");
            Database.WxSameGroup.List[1].WxFips[0].FromGui("012345");
            Database.GlobalOption.OpeningMessage[2].FromGui("HELLO, WORLD");
            AddFrequency(Database.SearchLockouts, "162.5500");
            AddFrequency(Database.IfExchanges, "450.1250");

            // GetTempFileName creates both files empty, and the finally block removes them even
            // when an assertion fails.
            string first = Path.GetTempFileName();
            string second = Path.GetTempFileName();
            try
            {
                Database.Save(first);
                // A save must leave nothing marked as modified.
                Assert.False(Database.IsModified());
                Database.Load(first);

                // The channel is fetched again so the checks read the objects the load left in the
                // database.
                channel = Channel(2, 4);
                Assert.Equal("FIRE DISPATCH", channel.NameTag.ToString());
                Assert.Equal("154.4300", channel.Frequency.ToString());
                Assert.Equal("CTCSS 67.0Hz L/O", channel.AudioOption.ToString());
                Assert.Equal("Tone 3, Level 5", channel.AlertToneOption.ToString());
                Assert.Equal("Red, Slow Blink", channel.AlertLightOption.ToString());
                Assert.Equal("POLICE", Database.ChannelDatabase.SystemList[1].NameTag.ToString());
                Assert.False(Database.ChannelDatabase.SystemList[3].Lockout.Checked);
                Assert.Equal("138.0000", Database.CustomSearch.BankList[4].Lower.ToString());
                Assert.Equal("139.5000", Database.CustomSearch.BankList[4].Upper.ToString());
                Assert.Equal("10sec", Band(bandId).Delay.ToString());
                Assert.Equal("On", Band(bandId).Attenuator.ToString());
                // Band 14 is never edited, so it must keep the default delay through the save and
                // load.
                Assert.Equal("2sec", Band(14).Delay.ToString());
                Assert.Equal("MY LIST", Database.ServiceList.GetServiceListNames()[2]);
                Assert.Equal("HOME", Database.WxSameGroup.List[1].NameTag.ToString());
                Assert.Equal("012345", Database.WxSameGroup.List[1].WxFips[0].ToString());
                // The second FIPS slot is never set and reads back as "------".
                Assert.Equal("------", Database.WxSameGroup.List[1].WxFips[1].ToString());
                Assert.Equal("HELLO, WORLD", Database.GlobalOption.OpeningMessage[2].ToString());
                Assert.Equal("162.5500", Database.SearchLockouts.FrequenciesList.Single().ToString());
                Assert.Equal("450.1250", Database.IfExchanges.FrequenciesList.Single().ToString());

                Database.Save(second);
                // Saving the loaded data must reproduce the first file exactly, so no field may be
                // lost or reformatted between load and save.
                Assert.Equal(File.ReadAllText(first), File.ReadAllText(second));
            }
            finally
            {
                File.Delete(first);
                File.Delete(second);
            }
        }

        [Fact]
        public void LoadOfAFileThatCannotBeReadThrowsApplicationException()
        {
            Settings.TargetModel = TargetFamily.BCD160DN;
            // The directory does not exist, so opening fails and Load is expected to report that
            // as ApplicationException.
            Assert.Throws<ApplicationException>(() => Database.Load(Path.Combine(Path.GetTempPath(), "no-such-dir", "x.bcd160dn_ss")));
        }
    }
}
