/*
 * Builds and syncs the custom search bank settings: a fixed set of ss_CustomBank objects, each
 * seeded with preset lower and upper limits and a default name. DbCustomSearch reads these banks
 * from settings-file lines and writes them back, and it transfers them to and from the target
 * device. The device exchange happens in two steps. First a single "CSG" exchange carries every
 * bank's BankStatus through the shared SrchBanksAvoid list. Then one "CSP" exchange runs per bank
 * for its remaining fields, and a cancellation check comes before each bank.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Calvelin.Scaner.SS;


namespace BCD160DN_SS
{
    public class DbCustomSearch : ParamDb_Node
    {
        /// <summary>
        /// Preset search limits, one row per bank, in the same unit as FrequencyItem.Value. Column
        /// 0 is the lower limit and column 1 the upper. Row i seeds bank i+1, so bank 5 starts as
        /// 137000000 to 143999999.
        /// </summary>
        private static uint[,] inifreq = new uint[,] {
			{25000000,27999999},
			{28000000,29699999},
			{29700000,49999999},
			{50000000,53999999},
			{137000000,143999999},
			{144000000, 147999999},
			{406000000, 419999999},
			{420000000, 449999999},
			{450000000, 469999999},
			{806000000, 960000000}
        };

        /// <summary>
        /// Held in bank-number order, so bank n sits at index n-1. SearchBank relies on this
        /// mapping.
        /// </summary>
        public List<ss_CustomBank> BankList = new List<ss_CustomBank>();

        /// <summary>
        /// Its bands array holds the very BankStatus objects owned by the banks, not copies. When
        /// the "CSG" exchange updates this list, it updates each bank's status directly.
        /// </summary>
        public CheckBoxListItem SrchBanksAvoid;

        public DbCustomSearch()
            : this(null)
        {
        }

        public DbCustomSearch(ParamDb_Node parent)
            : base(parent)
        {
            Sdbn_Level = SDBN_LEVEL.Root;

            CheckBoxItem[] bnd = new CheckBoxItem[DEFINE.NumberOfCustomRanges];
            //建立基本儲存資料
            for (int i = 0; i < DEFINE.NumberOfCustomRanges; i++)
            {
                // Each bank gets this node as its parent and a 1-based id. Its limits and name
                // come from the preset table, not from a file, so the object is valid before any
                // load.
                ss_CustomBank o = new ss_CustomBank(this);
                o.MyId.Value = i + 1;
                o.Lower.Value = inifreq[i,0];
                o.Upper.Value = inifreq[i,1];
                o.NameTag.FromFile("Search Bank " + (i+1).ToString());
                BankList.Add(o);

                // This stores the bank's own BankStatus reference, which links the bank to the
                // shared checkbox list built below.
                bnd[i] = o.BankStatus;
                o.BankStatus.Title = "Bank " + (i + 1).ToString();
            }

            SrchBanksAvoid = new CheckBoxListItem(this);
            SrchBanksAvoid.bands = bnd;
        }

        /// <summary>
        /// Only lines tagged "Custom" are routed here. Each bank writes its own lines with that
        /// same tag.
        /// </summary>
        public override List<string> GetFileItemTags()
        {
            List<string> tags = new List<string>();
            tags.Add("Custom");

            return tags;
        }

        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            int nId;
            // This needs at least three fields and a numeric bank number in field 1. For example,
            // {"Custom","3",...} goes to the third bank, and a line with an unparsable id is
            // ignored.
            if (CmdTag == "Custom" && Parameter.Length > 2 && int.TryParse(Parameter[1], out nId))
            {
                ss_CustomBank bank = this.SearchBank(nId);
                if (bank != null)
                {
                    bank.ReadFile(CmdTag, Parameter);
                }
            }
        }

        public override void WriteFile(StreamWriter hFile)
        {
            foreach (ss_CustomBank bank in BankList)
            {
                bank.WriteFile(hFile);
            }
        }

        /// <summary>
        /// Converts a 1-based bank number to its list entry. It returns null outside
        /// 1..MaxCustomBankIndex, so callers skip unknown banks instead of failing.
        /// </summary>
        private ss_CustomBank SearchBank(int bankno)
        {
            if (bankno >= 1 && bankno <= DEFINE.MaxCustomBankIndex)
            {
                return BankList[bankno - 1];
            }
            return null;
        }

        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            // The "CSG" group exchange must run before the per-bank loop, because it alone carries
            // BankStatus, which the banks' own SioItems leave out. Cancellation is not checked
            // before this step.
            SioCommand = "CSG";
            SioItems = new ItemClass[] { SrchBanksAvoid };
            ReceiveFromTarget(rmt, SioCommand, SioItems);

            foreach (ss_CustomBank bank in BankList)
            {
                // Cancellation is checked before each bank. Banks already read keep their new
                // values and the rest keep their old ones.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                bank.ReadFromTarget(worker, e, rmt);
            }
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            // This uses the same command and item list as the read path, so the "CSG" group is
            // sent first and the per-bank writes follow.
            SioCommand = "CSG";
            SioItems = new ItemClass[] { SrchBanksAvoid };            
            base.WriteToTarget(worker, e, rmt);

            foreach (ss_CustomBank bank in BankList)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                bank.WriteToTarget(worker, e, rmt);
            }
        }
    }

    public class ss_CustomBank : ParamDb_Node
    {
        public FrequencyItem Lower, Upper;
        public BankStatusItem BankStatus;
        public StepItem Step;
        public ModulationItem Modulation;
        public AttenuatorItem Attenuator;
        public DelayItem Delay;
        public RecordItem Record;
        public P25WaitingTimeItem DigitalWaitingTime;

        public ss_CustomBank()
            : this(null)
        {
        }

        public ss_CustomBank(ParamDb_Node parent)
            : base(parent)
        {
            Lower = new FrequencyItem(this);
            Upper = new FrequencyItem(this);
            BankStatus = new BankStatusItem(this);
            Step = new StepItem(this);
            Modulation = new ModulationItem(this);
            Attenuator = new AttenuatorItem(this);
            Delay = new DelayItem(this);
            Record = new RecordItem(this);
            DigitalWaitingTime = new P25WaitingTimeItem(this);

            CommandTag = "Custom";

            this.Lower.Title = "Lower";
            this.Upper.Title = "Upper";
        }

        /// <summary>
        /// Settings-file field order. MyId comes first so DbCustomSearch can route a line by
        /// Parameter[1], and BankStatus is kept here even though the device exchange carries it
        /// separately.
        /// </summary>
        internal override ItemClass[] FileItems
        {
            get
            {
                return new ItemClass[] { MyId, NameTag, 
                    Lower,Upper,BankStatus,
                    Step,Modulation,Attenuator,
                     Delay,Record,DigitalWaitingTime};
            }
        }

        /// <summary>
        /// The editable columns. The id and BankStatus are absent, so they are not edited per row
        /// in this grid.
        /// </summary>
        internal override ItemClass[] GuiItems
        {
            get
            {
                return new ItemClass[] {
                        NameTag,Lower,Upper,
                        Step, Modulation, Delay,
                        Attenuator,Record,
                        DigitalWaitingTime};
            }
        }

        /// <summary>
        /// BankStatus is absent here. It travels in the "CSG" exchange of DbCustomSearch instead of
        /// in this bank's own "CSP" exchange.
        /// </summary>
        internal override ItemClass[] SioItems
        {
            get
            {
                return new ItemClass[] {
                    MyId,NameTag,    
                    Lower, Upper, Step, Modulation,
					Attenuator, Delay, Record,DigitalWaitingTime
                };
            }
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            // A write sends plain "CSP" and carries the bank id as the first SioItem (MyId).
            SioCommand = "CSP";
            base.WriteToTarget(worker, e, rmt);
        }

        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            // A read puts the bank id into the command itself, for example "CSP,3" for the third
            // bank.
            SioCommand = "CSP," + this.MyId.ToRmtString();
            ReceiveFromTarget(rmt, SioCommand, SioItems);
        }

        public override string RowHeader(int row)
        {
            return "Bank " + (row + 1).ToString();
        }

        public override int RowHeadersWidth
        {
            get
            {
                return 10;
            }
        }
    }
}
