/*
 * Defines list items for the CTCSS/DCS tone and for the digital sub-code, together with the static
 * tables behind them and three further tables that are used only to build the audio option
 * dialog's choices. Each item's constructor sets its title, a default index of 0 and the matching
 * table. The digital item also reports whether its current row falls in the color code range. The
 * tables are static arrays that are created once and shared by every item and caller.
 */
namespace Calvelin.Scaner.SS
{
    public class CtcssDcsItem : ListItem
    {
        public CtcssDcsItem(ParamDb_Node owner) : base(owner)
        {
            TitleName = "CTCSS/DCS";
            DefaultIndex = 0;
            table = CtcssDcsList.GetParameterTable();
        }

        /// <summary>
        /// Read-only view of the inherited value, so callers can read the selection without being
        /// able to set it.
        /// </summary>
        public int Value
        {
            get
            {
                return value;
            }
        }
    }

    public class DigitalSubCodeItem : ListItem
    {
        public DigitalSubCodeItem(ParamDb_Node owner) : base(owner)
        {
            TitleName = "Digital code";
            DefaultIndex = 0;
            table = DigitalSubCodeList.GetParameterTable();
        }

        /// <summary>
        /// The value is the table row: rows 1 to 16 are the color codes CC0 to CC15 (codes 1000 to
        /// 100F); row 0 is search, and the RAN and area rows follow.
        /// </summary>
        public virtual bool IsColorCode()
        {
            return 1 <= value && value <= 16;
        }
    }

    /// <summary>
    /// Supplies the shared tone table that CtcssDcsItem uses and that AudioOptionItem.dialogbox
    /// turns into dialog choices.
    /// </summary>
    internal static class CtcssDcsList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }
        
        /// <summary>
        /// Row 0 is search, with third field "127". The CTCSS rows follow in rising frequency with
        /// third fields 64 to 113, one step per row; for example, the thirteenth tone, C100.0, is
        /// "76". The DCS rows are in rising code order. Most of them take third fields from 128
        /// upward in table order, up to D754 at "231". The eight rows D006, D007, D015, D017, D021,
        /// D050, D141 and D214 instead carry "232" to "239" and sit in code order among the others,
        /// so the third field is not monotonic over the DCS rows.
        /// </summary>
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("Srch",      "CTCSS/DCS Search"  ,"127"),
            new ParameterTable("C67.0",     "CTCSS 67.0Hz"      ,"64"),
            new ParameterTable("C69.3",     "CTCSS 69.3Hz"      ,"65"),
            new ParameterTable("C71.9",     "CTCSS 71.9Hz"      ,"66"),
            new ParameterTable("C74.4",     "CTCSS 74.4Hz"      ,"67"),
            new ParameterTable("C77.0",     "CTCSS 77.0Hz"      ,"68"),
            new ParameterTable("C79.7",     "CTCSS 79.7Hz"      ,"69"),
            new ParameterTable("C82.5",     "CTCSS 82.5Hz"      ,"70"),
            new ParameterTable("C85.4",     "CTCSS 85.4Hz"      ,"71"),
            new ParameterTable("C88.5",     "CTCSS 88.5Hz"      ,"72"),
            new ParameterTable("C91.5",     "CTCSS 91.5Hz"      ,"73"),
            new ParameterTable("C94.8",     "CTCSS 94.8Hz"      ,"74"),
            new ParameterTable("C97.4",     "CTCSS 97.4Hz"      ,"75"),
            new ParameterTable("C100.0",    "CTCSS 100.0Hz"     ,"76"),
            new ParameterTable("C103.5",    "CTCSS 103.5Hz"     ,"77"),
            new ParameterTable("C107.2",    "CTCSS 107.2Hz"     ,"78"),
            new ParameterTable("C110.9",    "CTCSS 110.9Hz"     ,"79"),
            new ParameterTable("C114.8",    "CTCSS 114.8Hz"     ,"80"),
            new ParameterTable("C118.8",    "CTCSS 118.8Hz"     ,"81"),
            new ParameterTable("C123.0",    "CTCSS 123.0Hz"     ,"82"),
            new ParameterTable("C127.3",    "CTCSS 127.3Hz"     ,"83"),
            new ParameterTable("C131.8",    "CTCSS 131.8Hz"     ,"84"),
            new ParameterTable("C136.5",    "CTCSS 136.5Hz"     ,"85"),
            new ParameterTable("C141.3",    "CTCSS 141.3Hz"     ,"86"),
            new ParameterTable("C146.2",    "CTCSS 146.2Hz"     ,"87"),
            new ParameterTable("C151.4",    "CTCSS 151.4Hz"     ,"88"),
            new ParameterTable("C156.7",    "CTCSS 156.7Hz"     ,"89"),
            new ParameterTable("C159.8",    "CTCSS 159.8Hz"     ,"90"),
            new ParameterTable("C162.2",    "CTCSS 162.2Hz"     ,"91"),
            new ParameterTable("C165.5",    "CTCSS 165.5Hz"     ,"92"),
            new ParameterTable("C167.9",    "CTCSS 167.9Hz"     ,"93"),
            new ParameterTable("C171.3",    "CTCSS 171.3Hz"     ,"94"),
            new ParameterTable("C173.8",    "CTCSS 173.8Hz"     ,"95"),
            new ParameterTable("C177.3",    "CTCSS 177.3Hz"     ,"96"),
            new ParameterTable("C179.9",    "CTCSS 179.9Hz"     ,"97"),
            new ParameterTable("C183.5",    "CTCSS 183.5Hz"     ,"98"),
            new ParameterTable("C186.2",    "CTCSS 186.2Hz"     ,"99"),
            new ParameterTable("C189.9",    "CTCSS 189.9Hz"     ,"100"),
            new ParameterTable("C192.8",    "CTCSS 192.8Hz"     ,"101"),
            new ParameterTable("C196.6",    "CTCSS 196.6Hz"     ,"102"),
            new ParameterTable("C199.5",    "CTCSS 199.5Hz"     ,"103"),
            new ParameterTable("C203.5",    "CTCSS 203.5Hz"     ,"104"),
            new ParameterTable("C206.5",    "CTCSS 206.5Hz"     ,"105"),
            new ParameterTable("C210.7",    "CTCSS 210.7Hz"     ,"106"),
            new ParameterTable("C218.1",    "CTCSS 218.1Hz"     ,"107"),
            new ParameterTable("C225.7",    "CTCSS 225.7Hz"     ,"108"),
            new ParameterTable("C229.1",    "CTCSS 229.1Hz"     ,"109"),
            new ParameterTable("C233.6",    "CTCSS 233.6Hz"     ,"110"),
            new ParameterTable("C241.8",    "CTCSS 241.8Hz"     ,"111"),
            new ParameterTable("C250.3",    "CTCSS 250.3Hz"     ,"112"),
            new ParameterTable("C254.1",    "CTCSS 254.1Hz"     ,"113"),
            new ParameterTable("D023",      "DCS 023"           ,"128"),
            new ParameterTable("D006",      "DCS 006"           ,"232"),
            new ParameterTable("D007",      "DCS 007"           ,"233"),
            new ParameterTable("D015",      "DCS 015"           ,"234"),
            new ParameterTable("D017",      "DCS 017"           ,"235"),
            new ParameterTable("D021",      "DCS 021"           ,"236"),
            new ParameterTable("D025",      "DCS 025"           ,"129"),
            new ParameterTable("D026",      "DCS 026"           ,"130"),
            new ParameterTable("D031",      "DCS 031"           ,"131"),
            new ParameterTable("D032",      "DCS 032"           ,"132"),
            new ParameterTable("D036",      "DCS 036"           ,"133"),
            new ParameterTable("D043",      "DCS 043"           ,"134"),
            new ParameterTable("D047",      "DCS 047"           ,"135"),
            new ParameterTable("D050",      "DCS 050"           ,"237"),
            new ParameterTable("D051",      "DCS 051"           ,"136"),
            new ParameterTable("D053",      "DCS 053"           ,"137"),
            new ParameterTable("D054",      "DCS 054"           ,"138"),
            new ParameterTable("D065",      "DCS 065"           ,"139"),
            new ParameterTable("D071",      "DCS 071"           ,"140"),
            new ParameterTable("D072",      "DCS 072"           ,"141"),
            new ParameterTable("D073",      "DCS 073"           ,"142"),
            new ParameterTable("D074",      "DCS 074"           ,"143"),
            new ParameterTable("D114",      "DCS 114"           ,"144"),
            new ParameterTable("D115",      "DCS 115"           ,"145"),
            new ParameterTable("D116",      "DCS 116"           ,"146"),
            new ParameterTable("D122",      "DCS 122"           ,"147"),
            new ParameterTable("D125",      "DCS 125"           ,"148"),
            new ParameterTable("D131",      "DCS 131"           ,"149"),
            new ParameterTable("D132",      "DCS 132"           ,"150"),
            new ParameterTable("D134",      "DCS 134"           ,"151"),
            new ParameterTable("D141",      "DCS 141"           ,"238"),
            new ParameterTable("D143",      "DCS 143"           ,"152"),
            new ParameterTable("D145",      "DCS 145"           ,"153"),
            new ParameterTable("D152",      "DCS 152"           ,"154"),
            new ParameterTable("D155",      "DCS 155"           ,"155"),
            new ParameterTable("D156",      "DCS 156"           ,"156"),
            new ParameterTable("D162",      "DCS 162"           ,"157"),
            new ParameterTable("D165",      "DCS 165"           ,"158"),
            new ParameterTable("D172",      "DCS 172"           ,"159"),
            new ParameterTable("D174",      "DCS 174"           ,"160"),
            new ParameterTable("D205",      "DCS 205"           ,"161"),
            new ParameterTable("D212",      "DCS 212"           ,"162"),
            new ParameterTable("D214",      "DCS 214"           ,"239"),
            new ParameterTable("D223",      "DCS 223"           ,"163"),
            new ParameterTable("D225",      "DCS 225"           ,"164"),
            new ParameterTable("D226",      "DCS 226"           ,"165"),
            new ParameterTable("D243",      "DCS 243"           ,"166"),
            new ParameterTable("D244",      "DCS 244"           ,"167"),
            new ParameterTable("D245",      "DCS 245"           ,"168"),
            new ParameterTable("D246",      "DCS 246"           ,"169"),
            new ParameterTable("D251",      "DCS 251"           ,"170"),
            new ParameterTable("D252",      "DCS 252"           ,"171"),
            new ParameterTable("D255",      "DCS 255"           ,"172"),
            new ParameterTable("D261",      "DCS 261"           ,"173"),
            new ParameterTable("D263",      "DCS 263"           ,"174"),
            new ParameterTable("D265",      "DCS 265"           ,"175"),
            new ParameterTable("D266",      "DCS 266"           ,"176"),
            new ParameterTable("D271",      "DCS 271"           ,"177"),
            new ParameterTable("D274",      "DCS 274"           ,"178"),
            new ParameterTable("D306",      "DCS 306"           ,"179"),
            new ParameterTable("D311",      "DCS 311"           ,"180"),
            new ParameterTable("D315",      "DCS 315"           ,"181"),
            new ParameterTable("D325",      "DCS 325"           ,"182"),
            new ParameterTable("D331",      "DCS 331"           ,"183"),
            new ParameterTable("D332",      "DCS 332"           ,"184"),
            new ParameterTable("D343",      "DCS 343"           ,"185"),
            new ParameterTable("D346",      "DCS 346"           ,"186"),
            new ParameterTable("D351",      "DCS 351"           ,"187"),
            new ParameterTable("D356",      "DCS 356"           ,"188"),
            new ParameterTable("D364",      "DCS 364"           ,"189"),
            new ParameterTable("D365",      "DCS 365"           ,"190"),
            new ParameterTable("D371",      "DCS 371"           ,"191"),
            new ParameterTable("D411",      "DCS 411"           ,"192"),
            new ParameterTable("D412",      "DCS 412"           ,"193"),
            new ParameterTable("D413",      "DCS 413"           ,"194"),
            new ParameterTable("D423",      "DCS 423"           ,"195"),
            new ParameterTable("D431",      "DCS 431"           ,"196"),
            new ParameterTable("D432",      "DCS 432"           ,"197"),
            new ParameterTable("D445",      "DCS 445"           ,"198"),
            new ParameterTable("D446",      "DCS 446"           ,"199"),
            new ParameterTable("D452",      "DCS 452"           ,"200"),
            new ParameterTable("D454",      "DCS 454"           ,"201"),
            new ParameterTable("D455",      "DCS 455"           ,"202"),
            new ParameterTable("D462",      "DCS 462"           ,"203"),
            new ParameterTable("D464",      "DCS 464"           ,"204"),
            new ParameterTable("D465",      "DCS 465"           ,"205"),
            new ParameterTable("D466",      "DCS 466"           ,"206"),
            new ParameterTable("D503",      "DCS 503"           ,"207"),
            new ParameterTable("D506",      "DCS 506"           ,"208"),
            new ParameterTable("D516",      "DCS 516"           ,"209"),
            new ParameterTable("D523",      "DCS 523"           ,"210"),
            new ParameterTable("D526",      "DCS 526"           ,"211"),
            new ParameterTable("D532",      "DCS 532"           ,"212"),
            new ParameterTable("D546",      "DCS 546"           ,"213"),
            new ParameterTable("D565",      "DCS 565"           ,"214"),
            new ParameterTable("D606",      "DCS 606"           ,"215"),
            new ParameterTable("D612",      "DCS 612"           ,"216"),
            new ParameterTable("D624",      "DCS 624"           ,"217"),
            new ParameterTable("D627",      "DCS 627"           ,"218"),
            new ParameterTable("D631",      "DCS 631"           ,"219"),
            new ParameterTable("D632",      "DCS 632"           ,"220"),
            new ParameterTable("D654",      "DCS 654"           ,"221"),
            new ParameterTable("D662",      "DCS 662"           ,"222"),
            new ParameterTable("D664",      "DCS 664"           ,"223"),
            new ParameterTable("D703",      "DCS 703"           ,"224"),
            new ParameterTable("D712",      "DCS 712"           ,"225"),
            new ParameterTable("D723",      "DCS 723"           ,"226"),
            new ParameterTable("D731",      "DCS 731"           ,"227"),
            new ParameterTable("D732",      "DCS 732"           ,"228"),
            new ParameterTable("D734",      "DCS 734"           ,"229"),
            new ParameterTable("D743",      "DCS 743"           ,"230"),
            new ParameterTable("D754",      "DCS 754"           ,"231"),
            };
    }

    /// <summary>
    /// Supplies the table behind DigitalSubCodeItem, whose row positions IsColorCode relies on.
    /// </summary>
    internal static class DigitalSubCodeList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        /// <summary>
        /// Rows are search, then CC0 to CC15, RAN0 to RAN63, and AREA0 and AREA1, which puts them
        /// at rows 0, 1–16, 17–80 and 81–82. Apart from search, the third field is four characters:
        /// a leading 1, 2 or 3 for color code, RAN or area, then the code number in hexadecimal.
        /// For example, CC10 is "100A" and RAN42 is "202A". Inserting or removing a row before CC15
        /// would shift the range that IsColorCode checks.
        /// </summary>
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("Srch",      "Digital Code Search"  ,"SRCH"),
            new ParameterTable("CC0",       "Color Code 0"  ,"1000"),
            new ParameterTable("CC1",       "Color Code 1"  ,"1001"),
            new ParameterTable("CC2",       "Color Code 2"  ,"1002"),
            new ParameterTable("CC3",       "Color Code 3"  ,"1003"),
            new ParameterTable("CC4",       "Color Code 4"  ,"1004"),
            new ParameterTable("CC5",       "Color Code 5"  ,"1005"),
            new ParameterTable("CC6",       "Color Code 6"  ,"1006"),
            new ParameterTable("CC7",       "Color Code 7"  ,"1007"),
            new ParameterTable("CC8",       "Color Code 8"  ,"1008"),
            new ParameterTable("CC9",       "Color Code 9"  ,"1009"),
            new ParameterTable("CC10",      "Color Code 10"  ,"100A"),
            new ParameterTable("CC11",      "Color Code 11"  ,"100B"),
            new ParameterTable("CC12",      "Color Code 12"  ,"100C"),
            new ParameterTable("CC13",      "Color Code 13"  ,"100D"),
            new ParameterTable("CC14",      "Color Code 14"  ,"100E"),
            new ParameterTable("CC15",      "Color Code 15"  ,"100F"),
            new ParameterTable("RAN0",      "RAN 0"         ,"2000"),
            new ParameterTable("RAN1",      "RAN 1"         ,"2001"),
            new ParameterTable("RAN2",      "RAN 2"         ,"2002"),
            new ParameterTable("RAN3",      "RAN 3"         ,"2003"),
            new ParameterTable("RAN4",      "RAN 4"         ,"2004"),
            new ParameterTable("RAN5",      "RAN 5"         ,"2005"),
            new ParameterTable("RAN6",      "RAN 6"         ,"2006"),
            new ParameterTable("RAN7",      "RAN 7"         ,"2007"),
            new ParameterTable("RAN8",      "RAN 8"         ,"2008"),
            new ParameterTable("RAN9",      "RAN 9"         ,"2009"),
            new ParameterTable("RAN10",     "RAN 10"        ,"200A"),
            new ParameterTable("RAN11",     "RAN 11"        ,"200B"),
            new ParameterTable("RAN12",     "RAN 12"        ,"200C"),
            new ParameterTable("RAN13",     "RAN 13"        ,"200D"),
            new ParameterTable("RAN14",     "RAN 14"        ,"200E"),
            new ParameterTable("RAN15",     "RAN 15"        ,"200F"),
            new ParameterTable("RAN16",     "RAN 16"        ,"2010"),
            new ParameterTable("RAN17",     "RAN 17"        ,"2011"),
            new ParameterTable("RAN18",     "RAN 18"        ,"2012"),
            new ParameterTable("RAN19",     "RAN 19"        ,"2013"),
            new ParameterTable("RAN20",     "RAN 20"        ,"2014"),
            new ParameterTable("RAN21",     "RAN 21"        ,"2015"),
            new ParameterTable("RAN22",     "RAN 22"        ,"2016"),
            new ParameterTable("RAN23",     "RAN 23"        ,"2017"),
            new ParameterTable("RAN24",     "RAN 24"        ,"2018"),
            new ParameterTable("RAN25",     "RAN 25"        ,"2019"),
            new ParameterTable("RAN26",     "RAN 26"        ,"201A"),
            new ParameterTable("RAN27",     "RAN 27"        ,"201B"),
            new ParameterTable("RAN28",     "RAN 28"        ,"201C"),
            new ParameterTable("RAN29",     "RAN 29"        ,"201D"),
            new ParameterTable("RAN30",     "RAN 30"        ,"201E"),
            new ParameterTable("RAN31",     "RAN 31"        ,"201F"),
            new ParameterTable("RAN32",     "RAN 32"        ,"2020"),
            new ParameterTable("RAN33",     "RAN 33"        ,"2021"),
            new ParameterTable("RAN34",     "RAN 34"        ,"2022"),
            new ParameterTable("RAN35",     "RAN 35"        ,"2023"),
            new ParameterTable("RAN36",     "RAN 36"        ,"2024"),
            new ParameterTable("RAN37",     "RAN 37"        ,"2025"),
            new ParameterTable("RAN38",     "RAN 38"        ,"2026"),
            new ParameterTable("RAN39",     "RAN 39"        ,"2027"),
            new ParameterTable("RAN40",     "RAN 40"        ,"2028"),
            new ParameterTable("RAN41",     "RAN 41"        ,"2029"),
            new ParameterTable("RAN42",     "RAN 42"        ,"202A"),
            new ParameterTable("RAN43",     "RAN 43"        ,"202B"),
            new ParameterTable("RAN44",     "RAN 44"        ,"202C"),
            new ParameterTable("RAN45",     "RAN 45"        ,"202D"),
            new ParameterTable("RAN46",     "RAN 46"        ,"202E"),
            new ParameterTable("RAN47",     "RAN 47"        ,"202F"),
            new ParameterTable("RAN48",     "RAN 48"        ,"2030"),
            new ParameterTable("RAN49",     "RAN 49"        ,"2031"),
            new ParameterTable("RAN50",     "RAN 50"        ,"2032"),
            new ParameterTable("RAN51",     "RAN 51"        ,"2033"),
            new ParameterTable("RAN52",     "RAN 52"        ,"2034"),
            new ParameterTable("RAN53",     "RAN 53"        ,"2035"),
            new ParameterTable("RAN54",     "RAN 54"        ,"2036"),
            new ParameterTable("RAN55",     "RAN 55"        ,"2037"),
            new ParameterTable("RAN56",     "RAN 56"        ,"2038"),
            new ParameterTable("RAN57",     "RAN 57"        ,"2039"),
            new ParameterTable("RAN58",     "RAN 58"        ,"203A"),
            new ParameterTable("RAN59",     "RAN 59"        ,"203B"),
            new ParameterTable("RAN60",     "RAN 60"        ,"203C"),
            new ParameterTable("RAN61",     "RAN 61"        ,"203D"),
            new ParameterTable("RAN62",     "RAN 62"        ,"203E"),
            new ParameterTable("RAN63",     "RAN 63"        ,"203F"),
            new ParameterTable("AREA0",     "Area 0"        ,"3000"),
            new ParameterTable("AREA1",     "Area 1"        ,"3001"),
        };
    }

    /// <summary>
    /// Dialog choices for DMR color codes: search, then 0 to 15, for 17 rows.
    /// AudioOptionItem.dialogbox reads only their display text.
    /// </summary>
    internal static class DmrColorCodeList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("Srch",      "NAC/Color Code Search"  ),
            new ParameterTable("0",         "Color Code 0"  ),
            new ParameterTable("1",         "Color Code 1"  ),
            new ParameterTable("2",         "Color Code 2"  ),
            new ParameterTable("3",         "Color Code 3"  ),
            new ParameterTable("4",         "Color Code 4"  ),
            new ParameterTable("5",         "Color Code 5"  ),
            new ParameterTable("6",         "Color Code 6"  ),
            new ParameterTable("7",         "Color Code 7"  ),
            new ParameterTable("8",         "Color Code 8"  ),
            new ParameterTable("9",         "Color Code 9"  ),
            new ParameterTable("10",         "Color Code 10"  ),
            new ParameterTable("11",         "Color Code 11"  ),
            new ParameterTable("12",         "Color Code 12"  ),
            new ParameterTable("13",         "Color Code 13"  ),
            new ParameterTable("14",         "Color Code 14"  ),
            new ParameterTable("15",         "Color Code 15"  ),
            };
    }

    /// <summary>
    /// Dialog choices for RAN: search, then 0 to 63, for 65 rows, read by AudioOptionItem.dialogbox
    /// for display text only.
    /// </summary>
    internal static class NxdnRanCodeList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("Srch",      "Search"),
            new ParameterTable("0",         "RAN 0"),
            new ParameterTable("1",         "RAN 1"),
            new ParameterTable("2",         "RAN 2"),
            new ParameterTable("3",         "RAN 3"),
            new ParameterTable("4",         "RAN 4"),
            new ParameterTable("5",         "RAN 5"),
            new ParameterTable("6",         "RAN 6"),
            new ParameterTable("7",         "RAN 7"),
            new ParameterTable("8",         "RAN 8"),
            new ParameterTable("9",         "RAN 9"),
            new ParameterTable("10",         "RAN 10"),
            new ParameterTable("11",         "RAN 11"),
            new ParameterTable("12",         "RAN 12"),
            new ParameterTable("13",         "RAN 13"),
            new ParameterTable("14",         "RAN 14"),
            new ParameterTable("15",         "RAN 15"),
            new ParameterTable("16",        "RAN 16"          ),
            new ParameterTable("17",        "RAN 17"          ),
            new ParameterTable("18",        "RAN 18"          ),
            new ParameterTable("19",        "RAN 19"          ),
            new ParameterTable("20",        "RAN 20"          ),
            new ParameterTable("21",        "RAN 21"          ),
            new ParameterTable("22",        "RAN 22"          ),
            new ParameterTable("23",        "RAN 23"          ),
            new ParameterTable("24",        "RAN 24"          ),
            new ParameterTable("25",        "RAN 25"          ),
            new ParameterTable("26",        "RAN 26"          ),
            new ParameterTable("27",        "RAN 27"          ),
            new ParameterTable("28",        "RAN 28"          ),
            new ParameterTable("29",        "RAN 29"          ),
            new ParameterTable("30",        "RAN 30"          ),
            new ParameterTable("31",        "RAN 31"          ),
            new ParameterTable("32",        "RAN 32"          ),
            new ParameterTable("33",        "RAN 33"          ),
            new ParameterTable("34",        "RAN 34"          ),
            new ParameterTable("35",        "RAN 35"          ),
            new ParameterTable("36",        "RAN 36"          ),
            new ParameterTable("37",        "RAN 37"          ),
            new ParameterTable("38",        "RAN 38"          ),
            new ParameterTable("39",        "RAN 39"          ),
            new ParameterTable("40",        "RAN 40"          ),
            new ParameterTable("41",        "RAN 41"          ),
            new ParameterTable("42",        "RAN 42"          ),
            new ParameterTable("43",        "RAN 43"          ),
            new ParameterTable("44",        "RAN 44"          ),
            new ParameterTable("45",        "RAN 45"          ),
            new ParameterTable("46",        "RAN 46"          ),
            new ParameterTable("47",        "RAN 47"          ),
            new ParameterTable("48",        "RAN 48"          ),
            new ParameterTable("49",        "RAN 49"          ),
            new ParameterTable("50",        "RAN 50"          ),
            new ParameterTable("51",        "RAN 51"          ),
            new ParameterTable("52",        "RAN 52"          ),
            new ParameterTable("53",        "RAN 53"          ),
            new ParameterTable("54",        "RAN 54"          ),
            new ParameterTable("55",        "RAN 55"          ),
            new ParameterTable("56",        "RAN 56"          ),
            new ParameterTable("57",        "RAN 57"          ),
            new ParameterTable("58",        "RAN 58"          ),
            new ParameterTable("59",        "RAN 59"          ),
            new ParameterTable("60",        "RAN 60"          ),
            new ParameterTable("61",        "RAN 61"          ),
            new ParameterTable("62",        "RAN 62"          ),
            new ParameterTable("63",        "RAN 63"          )
            };
    }

    /// <summary>
    /// Dialog choices for area: search, then 0 and 1.
    /// </summary>
    internal static class NxdnAreaCodeList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("Srch",     "Search"  ),
            new ParameterTable("0",        "Area 0"  ),
            new ParameterTable("1",        "Area 1"  ),
            };
    }
}
