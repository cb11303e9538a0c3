/*
 * Defines the scanner setting items an editor shows, stores and sends, each an item class tied to
 * a static table of choices or to its own text conversions. Each list item's constructor sets a
 * title, a default index and a table taken from a matching static provider class. Items on one
 * table share that array, so any change to it, as SearchKeyList makes, shows in every such item.
 * FrequencyItem keeps a frequency in Hz and converts it between MHz text for the GUI, plain Hz
 * text for files and 100 Hz units for the remote form, checking bands through FrequencyLib.
 * ToneoutTone uses the same plumbing but stores tenths and checks its own range.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calvelin.Scaner.SS
{
    public class OnOffItem : CheckBoxItem
    {
        public OnOffItem(ParamDb_Node owner, string title, bool initial)
            : base(owner, title, initial)
        {
        }
    }

    /// <summary>
    /// A check box titled Attenuator that starts off.
    /// </summary>
    public class AttenuatorItem : OnOffItem
    {
        public AttenuatorItem(ParamDb_Node owner)
            : base(owner, "Attenuator", false)
        {
        }
    }

    //
    // P25 Waiting Time
    //
    public class P25WaitingTimeItem : ListItem
    {
        /// <summary>
        /// Index 4 selects the fifth entry P25WaitingTimeList builds, the 400 ms one.
        /// </summary>
        public P25WaitingTimeItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Digital Waiting Time";
            DefaultIndex = 4;
            table = P25WaitingTimeList.GetParameterTable();
        }
    }

    internal static class P25WaitingTimeList
    {
        /// <summary>
        /// Stays null until the first GetParameterTable call builds it; every later call returns
        /// the same array.
        /// </summary>
        static private ParameterTable[] table;

        static public ParameterTable[] GetParameterTable()
        {
            // Builds the table on first use only, so later callers share one array rather than
            // rebuilding it.
            if (table == null)
            {
                makeList();
            }
            return table;
        }
        static void makeList()
        {
            int num = 0;
            // Eleven entries in 100 ms steps: index 0 is "0"/"0ms", index 4 is "400"/"400ms",
            // index 10 is "1000"/"1000ms".
            table = new ParameterTable[11];
            for (uint i = 0; i < 11; i++)
            {
                table[i] = new ParameterTable(num.ToString(), num.ToString() + "ms");
                num += 100;
            }
        }
    }


    //
    // Volume Offset
    //
    public class VolumeOffsetItem : ListItem
    {
        public VolumeOffsetItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Volume Offset";
            // Index 3 is the "0" row, so the offset starts at no change.
            DefaultIndex = 3;
            table = VolumeOffsetList.GetParameterTable();
        }
    }
    internal static class VolumeOffsetList
    {
        static public ParameterTable[] GetParameterTable() { return table; }
        //                                       0          1        file value
        static ParameterTable[] table = {
			new ParameterTable( "-3", "-3",  "-3"   ),
			new ParameterTable( "-2", "-2",  "-2"   ),
			new ParameterTable( "-1", "-1",  "-1"   ),
			new ParameterTable( "0",  "0",   "0"    ),
			new ParameterTable( "1",  "+1",  "1"    ),
			new ParameterTable( "2",  "+2",  "2"    ),
			new ParameterTable( "3",  "+3",  "3"    ),
		};
    }

    //
    // ToneCodeSearchItem
    //
    public class ToneCodeSearchItem : ListItem
    {
        public ToneCodeSearchItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Tone/Code Search";
            // Index 0 is the "Off" row.
            DefaultIndex = 0;
            table = ToneCodeSearchList.GetParameterTable();
        }
    }
    internal static class ToneCodeSearchList
    {
        static public ParameterTable[] GetParameterTable() { return table; }
        //                                       0          1        file value
        static ParameterTable[] table = {
			new ParameterTable( "0", "Off",  "0"   ),
			new ParameterTable( "1", "CTCSS/DCS",  "1"   ),
			new ParameterTable( "2", "Color/RAN/Area",  "2"   ),
		};
    }

    //
    // ToneoutModulationItem
    //
    public class ToneoutModulationItem : ListItem
    {
        public ToneoutModulationItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Modulation";
            // Index 2 is the "FM" row of ToneoutModulationList.
            DefaultIndex = 2;
            table = ToneoutModulationList.GetParameterTable();
        }
    }
    internal static class ToneoutModulationList
    {
        static public ParameterTable[] GetParameterTable() { return table; }
        //                                       0          1        file value
        static ParameterTable[] table = {
			new ParameterTable( "AUTO", "Auto" ),
			new ParameterTable( "NFM",  "NFM" ),
			new ParameterTable( "FM",   "FM" ),
		};
    }

    //
    // ToneoutDelayItem
    //
    public class ToneoutDelayItem : ListItem
    {
        public ToneoutDelayItem(ParamDb_Node owner, string Title)
            : base(owner)
        {
            TitleName = "Delay";
            // Index 2 is the "2"/"2sec" row; the Title argument is not read here, the title is
            // always "Delay".
            DefaultIndex = 2;
            table = ToneoutDelayList.GetParameterTable();
        }
    }
    internal static class ToneoutDelayList
    {
        static public ParameterTable[] GetParameterTable() { return table; }
        //                                       0          1        file value
        static ParameterTable[] table = {
			new ParameterTable( "0",    "0sec"     ),
			new ParameterTable( "1",    "1sec"     ),
			new ParameterTable( "2",    "2sec"     ),
			new ParameterTable( "5",    "5sec"     ),
			new ParameterTable( "10",   "10sec"    ),
			new ParameterTable( "30",   "30sec"    ),
			new ParameterTable( "INF",    "Infinite"   ),
		};
    }

    //
    // FrequencyItem
    //
    public class FrequencyItem : ItemClass
    {
        /// <summary>
        /// Held in Hz by this class, since FrequencyLib.ToUInt32 scales MHz by one million;
        /// ToneoutTone keeps tenths in the same field instead.
        /// </summary>
        protected uint Frequency;

        /// <summary>
        /// Handed to FrequencyLib.IsValidated, where true lets 0 pass before the band table is
        /// searched.
        /// </summary>
        public bool Accept0MHz { get; set; }

        public FrequencyItem(ParamDb_Node owner)
            : this(owner, false)
        {
        }
        public FrequencyItem(ParamDb_Node owner, bool bAccept0MHz)
            : base(owner)
        {
            ItemType = ItemType.Input;
            TitleName = "Frequency";
            Accept0MHz = bAccept0MHz;
        }

        /// <summary>
        /// Gives Compare and other code the raw stored number, with no unit change.
        /// </summary>
        internal uint Value
        {
            get { return Frequency; }
            set { Frequency = value; }
        }
        public override string ToString()
        {
            // Splits Hz into whole MHz and 100 Hz steps: 162550000 gives 162 and 5500, shown as
            // "162.5500"; digits below 100 Hz are not shown.
            uint HighFreq = Frequency / 1000000;
            uint LowFreq = ( Frequency % 1000000 ) / 100;

            return string.Format("{0:D}.{1:D4}", HighFreq, LowFreq);
        }

        public override string ToFileString()
        {
            return Frequency.ToString();
        }

        public override void FromFile(string sz)
        {
            // An empty file value reads as 0, and text that does not parse as a uint also leaves
            // 0.
            if (string.IsNullOrEmpty(sz))
            {
                sz = "0";
            }
            uint val;
            if (UInt32.TryParse(sz, out val))
            {
                Frequency = val;
            }
            else
            {
                Frequency = 0;
            }
        }

        public override string ToRmtString()
        {
            // For example 162550000 Hz becomes 1625500, padded to "01625500".
            return (Frequency / 100).ToString( "D8" );	// remote format, Hz to 100's Hz
        }

        public override void FromRmt(string a)
        {
            uint val;
            if (uint.TryParse(a, out val))
            {
                // The reverse of ToRmtString: "01625500" becomes 162550000 Hz; text that does not
                // parse gives 0.
                Frequency = val * 100;	// remote format, 100's Hz to Hz
            }
            else
            {
                Frequency = 0;
            }
        }

        /// <summary>
        /// Returns 0 for empty or unparseable text and leaves Frequency untouched.
        /// </summary>
        protected uint Parse(string sz)
        {
            uint sRc = 0;
            {
                if (string.IsNullOrEmpty(sz))
                {
                    sz = "0";
                }
                uint val;
                if (uint.TryParse(sz, out val))
                {
                    sRc = val;
                }
            }
            return sRc;
        }

        /// <summary>
        /// Takes MHz text: "162.55" becomes 162550000 Hz, which lies in the 162000000 to 173999999
        /// band, so it is accepted. Returns true for a valid value even when nothing changed, and
        /// false, keeping the old value, for text that does not parse or lies outside every band.
        /// </summary>
        public override bool FromGui(string sz)
        {
            decimal freq;
            if (decimal.TryParse(sz, out freq))
            {
                uint newFreq = FrequencyLib.ToUInt32(freq);
                if (FrequencyLib.IsValidated(newFreq, Accept0MHz))
                {
                    // Compared at 100 Hz, the precision shown, so the modified flag does not come
                    // from the display cutting off the digits below 100 Hz.
                    if (Frequency / 100 != newFreq / 100)
                    {
                        Frequency = newFreq;
                        owner.Modified = true;
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// GuiTextBox uses this as the text box MaxLength; "1240.0000" fills the 9 characters.
        /// </summary>
        public override int GetWidth()
        {
            return 9;       // Character width without: Margin of dot (.)
        }

        /// <summary>
        /// GuiTextBox calls this when the text box is validating; on false it shows the invalid
        /// frequency message and the edit is cancelled there.
        /// </summary>
        public override bool IsValidated(string data)
        {
            bool rc = FrequencyLib.IsValidated(data, Accept0MHz);
            if (!rc)
            {
                SentinelMessage.Show(SntlMsgId.InvalidFrequency);
            }
            return rc;
        }

        /// <summary>
        /// Sorts inactive items before active ones and treats two inactive items as equal whatever
        /// they hold; only when both are active are the stored values compared. Anything that is
        /// not a FrequencyItem counts as smaller than this item.
        /// </summary>
        public override int Compare(ItemClass item)
        {
            FrequencyItem comp = item as FrequencyItem;
            if (comp == null)
            {
                return 1;
            }
            bool thisActive = IsActive();
            bool compActive = comp.IsActive();
            if (!thisActive && !compActive)
            {
                return 0;
            }
            if (!thisActive)
            {
                return -1;
            }
            if (!compActive)
            {
                return 1;
            }
            if (this.Value > comp.Value)
            {
                return 1;
            }
            else if (this.Value < comp.Value)
            {
                return -1;
            }
            return 0;
        }
    }

    //
    // ToneoutFreqItem
    //
    public class ToneoutTone : FrequencyItem
    {
        /// <summary>
        /// Passes true so that 0 is accepted as an empty tone.
        /// </summary>
        public ToneoutTone(ParamDb_Node owner, string Title)
            : base(owner, true)
        {
            this.Title = Title;
        }

        public override string ToString()
        {
            // Frequency holds tenths here: 12346 splits into 1234 and 6 and shows as "1234.6".
            uint HighFreq = Frequency / 10;
            uint LowFreq = Frequency % 10;

            return string.Format("{0:D}.{1:D1}",
                HighFreq, LowFreq);
        }

        public override string ToFileString()
        {
            return Frequency.ToString();
        }

        public override void FromFile(string sz)
        {
            if (string.IsNullOrEmpty(sz))
            {
                sz = "0";
            }
            uint val;
            if (UInt32.TryParse(sz, out val))
            {
                Frequency = val;
            }
            else
            {
                Frequency = 0;
            }
        }

        public override string ToRmtString()
        {
            // The remote form is the stored tenths as they stand, with no scaling, unlike
            // FrequencyItem.
            return Frequency.ToString();
        }

        public override void FromRmt(string a)
        {
            uint val;
            if (uint.TryParse(a, out val))
            {
                Frequency = val;
            }
            else
            {
                Frequency = 0;
            }
        }

        public override bool FromGui(string sz)
        {
            decimal freq;
            if (decimal.TryParse(sz, out freq))
            {
                // The range is checked on the typed value before scaling; 0 is allowed as well as
                // 250 to 3500.
                if ((freq == 0)
                    || ((250.0M <= freq) && (freq <= 3500.0M)))
                {
                    // Adding 0.05 before the truncating cast rounds half up: 1234.56 becomes
                    // 1234.61, then 12346.1, stored as 12346.
                    uint newFreq = (uint)((freq + 0.05M) * 10); // Round to one place
                    if (Frequency != newFreq)
                    {
                        Frequency = newFreq;
                        owner.Modified = true;
                    }
                    return true;
                }
            }
            return false;
        }

        public override int GetWidth()
        {
            // Room for the longest text this class shows: "3500.0" is 6 characters.
            return 11;
        }

        /// <summary>
        /// Uses the same 0 or 250 to 3500 rule as FromGui, so text that passes here is stored by
        /// FromGui without change.
        /// </summary>
        public override bool IsValidated(string data)
        {
            bool rc = false;
            decimal freq;
            if (decimal.TryParse(data, out freq))
            {
                if ((freq == 0)
                    || ((250.0M <= freq) && (freq <= 3500.0M)))
                {
                    rc = true;
                }
            }
            if (!rc)
            {
                SentinelMessage.Show(SntlMsgId.InvalidFrequency);
            }
            return rc;
        }

        public override int Compare(ItemClass item)
        {
            FrequencyItem comp = item as FrequencyItem;
            if (comp == null)
            {
                return 1;
            }
            bool thisActive = IsActive();
            bool compActive = comp.IsActive();
            if (!thisActive && !compActive)
            {
                return 0;
            }
            if (!thisActive)
            {
                return -1;
            }
            if (!compActive)
            {
                return 1;
            }
            if (this.Value > comp.Value)
            {
                return 1;
            }
            else if (this.Value < comp.Value)
            {
                return -1;
            }
            return 0;
        }
    }

    //
    // BandDefaultsModulationItem
    //
    public class BandDefaultsModulationItem : ListItem
    {
        public BandDefaultsModulationItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Modulation";
            DefaultIndex = 0;
            table = BandDefaultsModulationList.GetParameterTable();
        }
    }
    internal static class BandDefaultsModulationList
    {
        static public ParameterTable[] GetParameterTable() { return table; }
        //                                       0          1        file value
        static ParameterTable[] table = {
			new ParameterTable( "AM", "AM" ),
			new ParameterTable( "NFM",  "NFM" ),
			new ParameterTable( "FM",   "FM" ),
			new ParameterTable( "WFM",  "WFM" ),
			new ParameterTable( "FMB", "FMB" ),
		};
    }

    //
    // BandDefaultsStepItem
    //
    public class BandDefaultsStepItem : ListItem
    {
        public BandDefaultsStepItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Step";
            // Index 0 is the 5 kHz row.
            DefaultIndex = 0;
            table = BandDefaultsStepList.GetParameterTable();
        }
    }
    internal static class BandDefaultsStepList
    {
        static public ParameterTable[] GetParameterTable() { return table; }
        //                                       0          1        file value
        static ParameterTable[] table = {
			new ParameterTable( "5000",   "5.000",  "500"   ),
			new ParameterTable( "6250",   "6.250",  "625"   ),
			new ParameterTable( "7500",   "7.500",  "750"   ),
			new ParameterTable( "8333",   "8.333",  "833"   ),
			new ParameterTable( "10000",  "10.000", "1000"  ),
			new ParameterTable( "12500",  "12.500", "1250"  ),
			new ParameterTable( "15000",  "15.000", "1500"  ),
			new ParameterTable( "20000",  "20.000", "2000"  ),
			new ParameterTable( "25000",  "25.000", "2500"  ),
			new ParameterTable( "50000",  "50.000", "5000"  ),
			new ParameterTable( "100000", "100.000","10000" ),
		};
    }

    //
    // SearchKeyItem
    //
    public class SearchKeyItem : ListItem
    {
        /// <summary>
        /// Unlike the other list items, the caller chooses the title and the starting index into
        /// SearchKeyList.
        /// </summary>
        public SearchKeyItem(ParamDb_Node owner, string Title, int Initial )
            : base(owner)
        {
            TitleName = Title;
            DefaultIndex = Initial;
            table = SearchKeyList.GetParameterTable();
        }
    }
    internal static class SearchKeyList
    {
        static public ParameterTable[] GetParameterTable() { return table; }
        /// <summary>
        /// Writes service list names into rows 5 onward: Names[0] = "Fire" turns row 5 into
        /// "(SVC1)Fire". A null name leaves its row unchanged but still moves to the next row, and
        /// names past the 14 service rows are dropped. Because the static table is changed in
        /// place, every SearchKeyItem sees the new text.
        /// </summary>
        static public void Feedback_ServiceListName( string[] Names )
        {
			int index = 0;
			if( Names != null ) {
				foreach( string name in Names ) {
					if( name != null ) {
						if( 5 + index < table.Length ) {
							table[ 5 + index ].szDisp = "(SVC" + ( index + 1 ).ToString() + ")" + name;
						}
					}
					index++;
				}
			}
        }
        //                                       0              1								file value
        static ParameterTable[] table = {
            new ParameterTable( ".",          "Not Assign"   ),// 0
            new ParameterTable( "CTM_SEARCH", "Custom Search" ),// 1
            new ParameterTable( "WX",         "Weather Channels" ),// 2
            new ParameterTable( "TONE_OUT",   "Tone Out" ),// 3
            new ParameterTable( "B_SCOPE",    "Band Scope" ),// 4
            new ParameterTable( "SVC_1",      "Service List 1" ),// 5
            new ParameterTable( "SVC_2",      "Service List 2" ),// 6
            new ParameterTable( "SVC_3",      "Service List 3" ),// 7
            new ParameterTable( "SVC_4",      "Service List 4" ),// 8
            new ParameterTable( "SVC_5",      "Service List 5" ),// 9
            new ParameterTable( "SVC_6",      "Service List 6" ),// 10
            new ParameterTable( "SVC_7",      "Service List 7" ),// 11
            new ParameterTable( "SVC_8",      "Service List 8" ),// 12
            new ParameterTable( "SVC_9",      "Service List 9" ),// 13
            new ParameterTable( "SVC_10",     "Service List 10" ),// 14
            new ParameterTable( "SVC_11",     "Service List 11" ),// 15
            new ParameterTable( "SVC_12",     "Service List 12" ),// 16
            new ParameterTable( "SVC_13",     "Service List 13" ),// 17
            new ParameterTable( "SVC_14",     "Service List 14" ),// 18
        };
    }

    //
    // WxFipsCode
    //
    public class WxFipsCodeItem : NumericalItem
    {
        /// <summary>
        /// Lies outside min to max, so an item left at this value prints as notUsed.
        /// </summary>
        public const int INVALID = -1;
        public const int min = 0;
        public const int max = 999999;
        public const string notUsed = "------";

        public WxFipsCodeItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "FIPS ccde";
            Default = INVALID;
            // A new item starts invalid and so prints "------" until a code is set.
            value = Default;
            MinValue = min;
            MaxValue = max;
        }

        /// <summary>
        /// Accepts text only when it parses as an int within 0 to 999999.
        /// </summary>
        public bool IsValid(string s)
        {
            bool rc = false;
            int cc;
            if (int.TryParse(s, out cc) && (min <= cc) && (cc <= max))
            {
                rc = true;
            }
            return rc;
        }

        public bool IsValid()
        {
            int iCc = this.value;
            return (min <= iCc) && (iCc <= max);
        }

        //
        // export function for file
        //
        public override string ToString()
        {
            string szCc = notUsed;
            if( IsValid() )
			{
                // Pads with leading zeros to six digits: 12345 becomes "012345".
                szCc = value.ToString("d06");
            }
            return szCc;
        }

        //
        // export function for file
        //
        public override string ToFileString()
        {
            return ToString();
        }

        //
        // check if the string is valid.
        // @param[in] sz 
        //
        public override bool IsValidated(string sz)
        {
            bool rc = false;
            // Demands exactly six characters, so "12345" is rejected even though it is in range,
            // while "012345" and "------" pass.
            if (sz.Length == 6)
            {
                if (sz == notUsed)
                {
                    rc = true;
                }
                else if (IsValid(sz))
                {
                    rc = true;
                }
            }
            if (!rc)
            {
                // Names the allowed range and the "------" choice in the message shown on
                // rejection.
                string msg = "(" + Title + " = " + Minimum.ToString("d06") + " - "
                    + Maximum.ToString("d06") + " or \"------\")";
                SentinelMessage.Show(SntlMsgId.OverLimit, msg);
            }
            return rc;
        }
        public override int GetWidth()
        {
            // Matches the six characters of a padded code or "------".
            return 6;       // Character width without: Margin of dot (.)
        }
    }

    public class IdItem : NumericalItem
    {
        public IdItem( ParamDb_Node owner ) : base( owner )
        {
            // Restricts the identifier to 1 through 1000.
            MinValue = 1;
            MaxValue = 1000;
        }

        public override void FromFile( string sz )
        {
        }
    }

    //
    // OnOffList
    //
    internal static class OnOffList
    {
        static public ParameterTable[] GetParameterTable() { return table; }
        //                                       0          1        file value
        static ParameterTable[] table = {
			new ParameterTable( "Off", "Off", "0" ),
			new ParameterTable( "On", "On", "1" ),
		};
    }

    //
    // ModulationItem
    //
    public class ModulationItem : ListItem
    {
        public ModulationItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Modulation";
            // Index 0 is the "Auto" row.
            DefaultIndex = 0;
            table = ModulationList.GetParameterTable();
        }
    }
    internal static class ModulationList
    {
        static public ParameterTable[] GetParameterTable() { return table; }
        //                                       0          1        file value
        static ParameterTable[] table = {
			new ParameterTable( "Auto", "Auto", "AUTO" ),
			new ParameterTable( "AM",   "AM",   "AM" ),
			new ParameterTable( "NFM",  "NFM",  "NFM" ),
			new ParameterTable( "FM",   "FM",   "FM" ),
			new ParameterTable( "WFM",  "WFM",  "WFM" ),
			new ParameterTable( "FMB",  "FMB",  "FMB" ),
		};
    }

    //
    // StepItem
    //
    public class StepItem : ListItem
    {
        public StepItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Step";
            DefaultIndex = 0;
            // Index 0 is the "AUTO" row.
            table = StepList.GetParameterTable();
        }
    }
    internal static class StepList
    {
        static public ParameterTable[] GetParameterTable() { return table; }
        //                                       0          1        file value
        static ParameterTable[] table = {
			new ParameterTable( "AUTO",   "Auto"     ),
			new ParameterTable( "500",   "5.0kHz"    ),
			new ParameterTable( "625",   "6.25kHz"   ),
			new ParameterTable( "750",   "7.5kHz"    ),
			new ParameterTable( "833",   "8.33kHz"   ),
			new ParameterTable( "1000",  "10.0kHz"   ),
			new ParameterTable( "1250",  "12.5kHz"   ),
			new ParameterTable( "1500",  "15.0kHz"   ),
			new ParameterTable( "2000",  "20.0kHz"   ),
			new ParameterTable( "2500",  "25.0kHz"   ),
			new ParameterTable( "5000",  "50.0kHz"   ),
			new ParameterTable( "10000", "100.0kHz"  ),
		};
    }

    //
    // DelayItem
    //
    public class DelayItem : ListItem
    {
        public DelayItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Delay";
            // Index 5 is the "2"/"2sec" row.
            DefaultIndex = 5;
            table = DelayList.GetParameterTable();
        }
    }
    internal static class DelayList
    {
        static public ParameterTable[] GetParameterTable() { return table; }
        //                                       0          1        file value
        static ParameterTable[] table = {
			new ParameterTable( "-10", "-10sec",  "-10" ),
			new ParameterTable( "-5",  "-5sec",   "-5"  ),
			new ParameterTable( "-2",  "-2sec",   "-2"  ),
			new ParameterTable( "0",   "0sec",    "0"   ),
			new ParameterTable( "1",   "1sec",    "1"   ),
			new ParameterTable( "2",   "2sec",    "2"   ),
			new ParameterTable( "5",   "5sec",    "5"   ),
			new ParameterTable( "10",  "10sec",   "10"  ),
			new ParameterTable( "30",  "30sec",   "30"  ),
		};
    }

    //
    // Lockout
    //
    public class LockoutItem : CheckBoxItem
    {
        /// <summary>
        /// Swaps the check box table for LockoutList, so Off shows "-" and On shows "L/O".
        /// </summary>
        internal LockoutItem(ParamDb_Node owner)
            : base(owner, "Lockout", false)
        {
            table = LockoutList.GetParameterTable();
            RefreshEditorRequest = true;
        }
    }
    internal static class LockoutList
    {
        static public ParameterTable[] GetParameterTable() { return table; }
        //                                       0          1        file value
        static ParameterTable[] table = {
			new ParameterTable( "Off", "-",   "0" ),
			new ParameterTable( "On",  "L/O", "1" ),
		};
    }

    //
    // BankStatusItem
    //
    public class BankStatusItem : LockoutItem
    {
        /// <summary>
        /// The LockoutItem constructor runs first, so its table is replaced by BankStatusList right
        /// after.
        /// </summary>
        internal BankStatusItem(ParamDb_Node owner)
            : base(owner)
        {
            // The rows are in reverse order, so index 0 is On and index 1, the default below, is
            // Off.
            table = BankStatusList.GetParameterTable();
            DefaultIndex = 1;
        }
    }
    internal static class BankStatusList
    {
        static public ParameterTable[] GetParameterTable() { return table; }
        //                                       0          1        file value
        static ParameterTable[] table = {
			new ParameterTable( "On", "L/O", "1" ),
			new ParameterTable( "Off",  "-",   "0" ),
		};
    }

    //
    // Reserve
    //
    public class ReserveItem : TextboxItem
    {
        /// <summary>
        /// A placeholder column that shows and saves nothing and accepts any input.
        /// </summary>
        public ReserveItem(ParamDb_Node owner)
            : base(owner)
        {
            ItemType = ItemType.Input;
        }

        //
        // export function for GUI
        //
        public override string ToString()
        {
            // Always empty, so whatever was read in is never shown or written back.
            return "";
        }

        //
        // export function for file
        //
        public override string ToFileString()
        {
            return "";
        }

        //
        // interface function from file
        //
        public override void FromFile(string sz)
        {
        }

        //
        // interface function from GUI
        //
        public override bool FromGui(string sz)
        {
            return true;
        }

        //
        // check if the string is valid.
        // @param[in] sz 
        //
        public override bool IsValidated(string data)
        {
            // Never rejects, so a validating text box never cancels on this item.
            return true;
        }
    }

    //
    // PriorityChannel
    //
    public class PriorityChannelItem : CheckBoxItem
    {
        internal PriorityChannelItem(ParamDb_Node owner)
            : base(owner, "Priority", false)
        {
            // PriorityChannelList shows "-" for off and "P-Ch" for on.
            table = PriorityChannelList.GetParameterTable();
            RefreshEditorRequest = true;
        }

        public override bool FromGui(string data)
        {
            // The base CheckBoxItem does the parsing, and its result is returned unchanged.
            bool ret = base.FromGui(data);
            if (ret && Value == true)
            {
                Value = true;
            }
            return ret;
        }
    }
    internal static class PriorityChannelList
    {
        static public ParameterTable[] GetParameterTable() { return table; }

        //                                       0          1        file value
        static ParameterTable[] table = 
        {
			new ParameterTable( "Off",  "-",   "0" ),
			new ParameterTable( "On",   "P-Ch","1" ),
		};
    }

    //
    // Record
    //
    public class RecordItem : CheckBoxItem
    {
        internal RecordItem(ParamDb_Node owner)
            : base(owner, "Record", false)
        {
            // Uses the plain Off/On table with file values "0" and "1".
            table = OnOffList.GetParameterTable();
            RefreshEditorRequest = true;
        }

        //
        // Return if the Item is active.
        // 
        public override bool IsActive()
        {
            // The item is active only when the target model is BCD260DN; for any other model it
            // reports inactive.
            if (Settings.TargetModel == TargetFamily.BCD260DN)
            {
                return true;
            }
            return false;
        }
    }

}
