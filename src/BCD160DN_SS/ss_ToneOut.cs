/*
 * Manages the tone-out channels: a fixed list of ss_ToneOutChannel objects, each with a 1-based
 * id, a default name and a default frequency. DbToneOut routes "ToneOut" settings-file lines to
 * the channel named by the id in field 1. It writes every channel back in list order and syncs
 * each channel with the device through "TON" commands. The channels lay out their fields
 * differently for the file, the GUI and the device exchange.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Calvelin.Scaner.SS;


namespace BCD160DN_SS
{
    public class DbToneOut : ParamDb_Node
    {
        /// <summary>
        /// Held in id order, so channel n sits at index n-1, which LookFor depends on.
        /// </summary>
        public List<ss_ToneOutChannel> List;

        public DbToneOut()
            : this(null)
        {
        }

        public DbToneOut(ParamDb_Node parent)
            : base(parent)
        {
            Sdbn_Level = SDBN_LEVEL.Root;

            List = new List<ss_ToneOutChannel>();

            CommandTag = "ToneOut";
            FileItems = null;

            // Seeding defaults in the constructor means that any channel missing from a loaded
            // file keeps these values.
            Clear();
        }

        /// <summary>
        /// Rebuilds every channel from scratch. Each call discards existing channel objects, so
        /// outside references to old channels go stale.
        /// </summary>
        public void Clear()
        {
            List.Clear();

            // The defaults step by 1000000 per channel: channel 1 gets 137000000, channel 2 gets
            // 138000000 and channel 3 gets 139000000.
            uint ini_freq = 137000000;

            for (int i = 0; i < DEFINE.NumberOfToneoutChannels; i++)
            {
                ss_ToneOutChannel o = new ss_ToneOutChannel(this);
                o.MyId.Value = i + 1;
                o.NameTag.FromFile("Tone-Out " + (i+1).ToString());
                o.Frequency.FromFile(ini_freq.ToString());
                ini_freq += 1000000;
                List.Add(o);
            }
        }

        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            // The channels use the same "ToneOut" tag, so each line written by a channel comes
            // back through here. Field 1 must hold its id.
            if (CmdTag == this.CommandTag && Parameter.Length > 1)
            {
                ss_ToneOutChannel o = LookFor(Parameter[1]);
                if (o != null)
                {
                    o.ReadFile(CmdTag, Parameter);
                }
            }
        }

        public override void WriteFile(StreamWriter hFile)
        {
            foreach (ss_ToneOutChannel o in List)
            {
                o.WriteFile(hFile);
            }
        }

        /// <summary>
        /// A non-numeric id fails TryParse and leaves nId at 0. That falls outside
        /// 1..NumberOfToneoutChannels, so the line is ignored.
        /// </summary>
        private ss_ToneOutChannel LookFor(string id)
        {
            int nId;
            int.TryParse(id, out nId);
            if (nId >= 1 && nId <= DEFINE.NumberOfToneoutChannels)
            {
                return List[nId - 1];
            }
            return null;
        }

        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            // No group command runs here, so each channel is read independently. Cancellation
            // stops the loop before the next channel, and channels already read keep their new
            // values.
            foreach (ss_ToneOutChannel o in List)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                o.ReadFromTarget(worker, e, rmt);
            }
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            foreach (ss_ToneOutChannel o in List)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                o.WriteToTarget(worker, e, rmt);
            }
        }
    }

    public class ss_ToneOutChannel : ParamDb_Node
    {
        public FrequencyItem Frequency;
        public ToneoutModulationItem Modulation;
        public ToneoutDelayItem Delay;
        public AttenuatorItem Attenuator;
        public AlertToneOptionItem AlertToneOption;
        public AlertLightOptionItem AlertLightOption;
        /// <summary>
        /// Both tones share one type and differ only by their display titles.
        /// </summary>
        public ToneoutTone ToneA;
        public ToneoutTone  ToneB;
        public RecordItem Record;

        public ss_ToneOutChannel()
            : this(null)
        {
        }

        public ss_ToneOutChannel(ParamDb_Node parent)
            : base(parent)
        {
            CommandTag = "ToneOut";

            Frequency = new FrequencyItem(this);
            Modulation = new ToneoutModulationItem(this);
            Delay = new ToneoutDelayItem(this,"Delay");
            Attenuator = new AttenuatorItem(this);

            AlertToneOption = new AlertToneOptionItem(this);
            AlertLightOption = new AlertLightOptionItem(this);

            ToneA = new ToneoutTone(this,"Tone A (Hz)");
            ToneB = new ToneoutTone(this,"Tone B (Hz)");

            Record = new RecordItem(this);
        }

        /// <summary>
        /// File layout with a Reserve field after the name. The two alert options are written as
        /// their four sub-items so each one gets its own field.
        /// </summary>
        internal override ItemClass[] FileItems
        {
            get {
                return new ItemClass[] { 
                    MyId, NameTag, Reserve, Frequency, Modulation, 
                    ToneA, ToneB, Attenuator, Delay, Record,
                    AlertToneOption.AlertTone, AlertToneOption.AlertVolume,
                    AlertLightOption.AlertColor, AlertLightOption.AlertPattern
                };
            }
        }

        /// <summary>
        /// The GUI shows the alert options as single items and hides MyId and Reserve.
        /// </summary>
        internal override ItemClass[] GuiItems
        {
            get
            {
                return new ItemClass[] {
                    NameTag, Frequency, Modulation,ToneA, ToneB, Attenuator, Delay, 
                    AlertToneOption,AlertLightOption, Record
                };
            }
        }

        /// <summary>
        /// Device field order, where Reserve fills the unused positions between the tones and after
        /// the alert pattern. The order here differs from FileItems, so the two arrays must be
        /// edited separately.
        /// </summary>
        internal override ItemClass[] SioItems
        {
            get
            {
                return new ItemClass[] { 
                     MyId,NameTag,
                    Frequency,Modulation,Attenuator,Delay,
                    AlertToneOption.AlertTone,AlertToneOption.AlertVolume,
			        ToneA , Reserve , 
			        ToneB, Reserve ,Reserve ,
			        Record,
			        AlertLightOption.AlertColor , AlertLightOption.AlertPattern , Reserve ,Reserve ,Reserve
                };
            }
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            // Write sends plain "TON" with MyId as the first item, while read below embeds the id
            // in the command, such as "TON,2".
            SioCommand = "TON";
            base.WriteToTarget(worker, e, rmt);
        }

        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
           SioCommand = "TON," + this.MyId.ToRmtString();
            ReceiveFromTarget(rmt, SioCommand, SioItems);
        }

        public override string RowHeader(int row)
        {
            return "No." + (row + 1).ToString();
        }
    }
}
