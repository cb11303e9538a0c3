/*
 * Builds the root of the conventional-channel tree: a fixed number of banks, each holding a fixed
 * number of frequency channels that are numbered consecutively across banks. "Bank" and "C-Freq"
 * file lines go to the bank or channel named by the 1-based index in field 1, and banks are
 * written out in order. Transfers to and from the scanner follow one sequence: bank lockouts
 * through "SCG", then for each bank its "BIN" id and name followed by each of its channels, with
 * progress reported and a check for cancellation. SioCommand and SioItems are reassigned before
 * each exchange, so afterwards they hold the last bank's values.
 */
using System.Collections.Generic;

namespace Calvelin.Scaner.SS
{
    public class ChannelDb : ParamDb_Node
    {
        /// <summary>
        /// Holds one hpdbConventional per bank, in bank order. GetBank and GetChannel index into
        /// this list by position, so the order must stay fixed.
        /// </summary>
        public List<hpdbSystem>     SystemList = new List<hpdbSystem>();

        #region Constructor
        public ChannelDb()
            : this(null)
        {
        }

        public ChannelDb(ChannelDb Parent)
            : base(Parent)
        {
            // At Root level this node is the one ParentRoot finds, so it holds the shared Modified
            // flag for every node beneath it.
            Sdbn_Level = SDBN_LEVEL.Root;

            SystemList.Clear();
            for (int i = 0; i < DEFINE.NumberOfScanBanks; i++)
            {
                hpdbConventional conventional = new hpdbConventional(this);
                for (int j = 0; j < DEFINE.NumberOfChannelsPerBank; j++)
                {
                    // Numbers run on across banks. With N channels per bank, bank index 1, slot 0
                    // gets channel N+1.
                    var channel = 1 + j + i * DEFINE.NumberOfChannelsPerBank;
                    var bankChannel = new hpdbCFrequency(conventional);
                    // The number is padded to three digits, so channel 7 gives "CH007".
                    bankChannel.GridRowHeader = "CH" + channel.ToString("d3");
                    bankChannel.MyId.Value = channel;
                    // The channel number never exceeds 1000, so only channel 1000 takes the unpadded
                    // format.
                    if (channel < 1000)
                    {
                        // {0,2} right-aligns the bank number in two columns: bank 1, channel 7
                        // gives "Bank 1- 007".
                        bankChannel.NameTag.FromFile(string.Format("Bank{0,2}- {1:000}", i + 1, channel));
                    }
                    else
                    {
                        // For example, bank 10, channel 1000 gives "Bank10-1000".
                        bankChannel.NameTag.FromFile(string.Format("Bank{0,2}-{1}", i + 1, channel));
                    }
                    conventional.ChannelList.Add(bankChannel);
                }
                SystemList.Add(conventional);
            }
            // Collects each bank's Lockout item so that one SCG exchange covers the lockouts of
            // all banks.
            CheckBoxItem[] bands = new CheckBoxItem[DEFINE.NumberOfScanBanks];
            for (int i = 0; i < DEFINE.NumberOfScanBanks; i++)
            {
                bands[i] = SystemList[i].Lockout;
                SystemList[i].Lockout.Title = "Bank " + (1 + i).ToString();
                SystemList[i].NameTag.FromFile("Bank " + (i + 1).ToString());
                // Bank ids are 1-based and match the index range that GetBank accepts.
                SystemList[i].MyId.Value = 1 + i;
            }
            // BankLockoutArray is built after the banks exist, because its bands are the banks'
            // own Lockout objects.
            BankLockoutArray = new CheckBoxListItem(this);
            BankLockoutArray.bands = bands;
        }

        /// <summary>
        /// The only SIO item of the SCG exchange. Its bands array holds the same Lockout objects as
        /// the banks, not copies.
        /// </summary>
        public CheckBoxListItem     BankLockoutArray;
        #endregion Constructor

        #region File
        /// <summary>
        /// Only these two tags are routed to this node, and ReadFile handles both.
        /// </summary>
        public override List<string> GetFileItemTags()
        {
            List<string> tags = new List<string>();
            tags.Add("Bank");
            tags.Add("C-Freq");
            return tags;
        }

        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            int index;
            // At least three fields must be present and field 1 must parse as the 1-based index;
            // otherwise the line is ignored. An index out of range makes GetBank return null, so
            // that line is skipped too.
            if (CmdTag == "Bank" && Parameter.Length > 2 && int.TryParse(Parameter[1], out index))
            {
                var link = this.GetBank(index);
                if (link != null)
                {
                    link.ReadFile(CmdTag, Parameter);
                }
            }
            // Channel lines follow the same rule, except that the index counts channels across all
            // banks.
            if (CmdTag == "C-Freq" && Parameter.Length > 2 && int.TryParse(Parameter[1], out index))
            {
                var link = this.GetChannel(index);
                if (link != null)
                {
                    link.ReadFile(CmdTag, Parameter);
                }
            }
        }

        public override void WriteFile(System.IO.StreamWriter hFile)
        {
            foreach (hpdbConventional conventional in this.SystemList)
            {
                // Banks are written in SystemList order; each bank's hpdbConventional.WriteFile
                // decides what lines it writes.
                conventional.WriteFile(hFile);
            }
        }
        #endregion File

        #region Remote
        public override void ReadFromTarget(System.ComponentModel.BackgroundWorker worker,
                                            System.ComponentModel.DoWorkEventArgs e,
                                            Remote rmt)
        {
            // Progress counts channels only, so the lockout and bank-header exchanges do not move
            // it.
            int maxCount = DEFINE.NumberOfScanChannels;
            int lastPercentage = 0;
            int count = 0;
            int percentage;

            this.SioCommand = "SCG";
            this.SioItems = new ItemClass[] { BankLockoutArray };

            // After the leading field of the reply is skipped, the remaining fields fill
            // BankLockoutArray.
            ReceiveFromTarget(rmt, SioCommand, SioItems);

            foreach (hpdbConventional conventional in this.SystemList)
            {
                // The query appends the bank id to "BIN". Reply fields 1 and 2 fill MyId and
                // NameTag.
                this.SioCommand = "BIN," +  conventional.MyId.ToRmtString();
                this.SioItems = new ItemClass[] { conventional.MyId, conventional.NameTag};
                conventional.ReceiveFromTarget(rmt, SioCommand, SioItems);

                foreach (var channel in conventional.ChannelList)
                {
                    // Cancellation is checked before each channel. When it is set, the rest of the
                    // banks and channels are left untouched, but the current bank's header has
                    // already been exchanged.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    channel.ReadFromTarget(worker, e, rmt);

                    count++;
                    // The count becomes per-mille, is scaled by 1.1 and then converted to percent.
                    // At 500 per mille, (500 + 50) / 10 = 55. The scaling reaches 100 at 910 per
                    // mille, so the cap below is needed.
                    percentage = (count * 1000 / maxCount);
                    percentage = (percentage + percentage / 10) / 10;
                    if (percentage > 100)
                    {
                        percentage = 100;
                    }
                    // The value never decreases, so reporting only on change reports each percent
                    // at most once.
                    if (percentage != lastPercentage)
                    {
                        lastPercentage = percentage;
                        worker.ReportProgress(lastPercentage);
                    }
                }
            }
        }

        public override void WriteToTarget(System.ComponentModel.BackgroundWorker worker,
                                           System.ComponentModel.DoWorkEventArgs e,
                                           Remote rmt)
        {
            int maxCount = DEFINE.NumberOfScanChannels;
            int lastPercentage = 0;
            int count = 0;
            int percentage;

            this.SioCommand = "SCG";
            this.SioItems = new ItemClass[] { BankLockoutArray };
            // Sends "SCG" plus the lockout item's remote string and waits for a response.
            base.WriteToTarget(worker, e, rmt);

            foreach (hpdbConventional conventional in this.SystemList)
            {
                // Unlike the read path, the command has no id in it. base.WriteToTarget appends
                // MyId and then NameTag, giving "BIN,<id>,<name>".
                this.SioCommand = "BIN";
                this.SioItems = new ItemClass[] { conventional.MyId, conventional.NameTag };
                base.WriteToTarget(worker, e, rmt);

                foreach (var channel in conventional.ChannelList)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    channel.WriteToTarget(worker, e, rmt);

                    count++;
                    // Uses the same per-mille scaling and 100 cap as ReadFromTarget.
                    percentage = (count * 1000 / maxCount);
                    percentage = (percentage + percentage / 10) / 10;
                    if (percentage > 100)
                    {
                        percentage = 100;
                    }
                    if (percentage != lastPercentage)
                    {
                        lastPercentage = percentage;
                        worker.ReportProgress(lastPercentage);
                    }
                }
            }
        }
        #endregion

        #region PrivateMember
        private hpdbConventional GetBank(int index)
        {
            // Accepts 1 through DEFINE.MaxScanBankIndex. Any other value gives null, which callers
            // skip.
            if (1 <= index && index <= DEFINE.MaxScanBankIndex)
            {
                index--;
                return this.SystemList[index] as hpdbConventional;
            }
            return null;
        }

        private hpdbCFrequency GetChannel(int index)
        {
            if (1 <= index && index <= DEFINE.MaxChannelIndex)
            {
                // Converts the 1-based channel number into a bank and a slot. With N channels per
                // bank, channel N+1 gives bank 1, slot 0.
                index--;
                var bank = index / DEFINE.NumberOfChannelsPerBank;
                index -= bank * DEFINE.NumberOfChannelsPerBank;
                var conventional = this.SystemList[bank] as hpdbConventional;
                return conventional.ChannelList[index];
            }
            return null;
        }
        #endregion PrivateMember
    }
}
