/*
 * Holds one conventional channel in a bank: it creates eleven setting items and lists them in
 * three orders, for file lines, for the serial protocol and for the editing grid. The file and
 * serial lists are identical and split the composite items (AudioOption and the two alert options)
 * into their parts. The grid list takes those items whole. File lines carry the C-Freq tag. Device
 * transfer uses the CIN command, and the read path puts the channel id into SioCommand.
 */
using System;
using System.ComponentModel;

namespace Calvelin.Scaner.SS
{
    public class hpdbCFrequency : ParamDb_Node
    {
        public FrequencyItem Frequency;
        public ModulationItem Modulation;
        public DelayItem Delay;
        public AudioOptionItem AudioOption;
        public PriorityChannelItem PriChannel;
        public AttenuatorItem Attenuator;
        public AlertToneOptionItem AlertToneOption;
        public AlertLightOptionItem AlertLightOption;
        public VolumeOffsetItem VolumeOffset;
        public RecordItem Record;
        public P25WaitingTimeItem DigitalWaitingTime;
        
        public hpdbCFrequency() :this(null)
        {
        }

        /// <summary>
        /// The parent is typed hpdbConventional, so a channel is created either under a bank node
        /// or with no parent.
        /// </summary>
        public hpdbCFrequency(hpdbConventional parent)
            : base(parent)
        {
            Frequency = new FrequencyItem(this, true);
            Modulation = new ModulationItem(this);
            Delay = new DelayItem(this);
            AudioOption = new AudioOptionItem(this);
            PriChannel = new PriorityChannelItem(this);
            Attenuator = new AttenuatorItem(this);
            AlertToneOption = new AlertToneOptionItem(this);
            AlertLightOption = new AlertLightOptionItem(this);
            VolumeOffset = new VolumeOffsetItem(this);
            Record = new RecordItem(this);
            DigitalWaitingTime = new P25WaitingTimeItem(this);

            Title = "Channel";
            CommandTag = "C-Freq";
            SioCommand = "CIN";
            NameTag.Title = "Name";
            // A repeated frequency raises a warning, not an error; hpdbSystem marks repeated bank
            // names as errors.
            Frequency.DuplicationLevel = DuplicateAlert.Warning;
        }

        /// <summary>
        /// Each call returns a new array. SioItems lists the same items in the same order, so file
        /// and serial layouts match only while the two lists are kept alike.
        /// </summary>
        internal override ItemClass[] FileItems
        {
            get
            {
                return (new ItemClass[]
                { 
                    MyId,
                    NameTag,
                    Frequency,
                    Modulation,
                    Delay,
                    AudioOption.AudioType, 
                    AudioOption.CtcssDcs, 
                    AudioOption.TLockout,
                    AudioOption.DigitalSubCode,
                    Lockout,
                    PriChannel, 
                    Attenuator,
                    Record,
                    AlertToneOption.AlertTone, 
                    AlertToneOption.AlertVolume,
                    AlertLightOption.AlertColor, 
                    AlertLightOption.AlertPattern,
                    DigitalWaitingTime,
                    VolumeOffset
                });
            }
        }

        /// <summary>
        /// The grid leaves out MyId, takes AudioOption and the alert options whole, and puts
        /// AudioOption before Modulation, unlike the file order.
        /// </summary>
        internal override ItemClass[] GuiItems
        {

            get
            {
                return (new ItemClass[] 
                { 
                    NameTag,
                    Frequency,
                    AudioOption,
                    Modulation,
                    Delay,
                    Attenuator,
                    PriChannel, 
                    AlertToneOption,
                    AlertLightOption,
                    Record,
                    Lockout,
                    VolumeOffset,
                    DigitalWaitingTime
                });
            }
        }

        /// <summary>
        /// ReadFromTarget hands this list to ReceiveFromTarget together with the CIN request.
        /// </summary>
        internal override ItemClass[] SioItems
        {
            get
            {
                return
                    (new ItemClass[] 
                    { 
                        MyId,
                        NameTag,
                        Frequency,
                        Modulation,
                        Delay,
                        AudioOption.AudioType, 
                        AudioOption.CtcssDcs, 
                        AudioOption.TLockout,
                        AudioOption.DigitalSubCode,
                        Lockout,
                        PriChannel, 
                        Attenuator,
                        Record,
                        AlertToneOption.AlertTone, 
                        AlertToneOption.AlertVolume,
                        AlertLightOption.AlertColor, 
                        AlertLightOption.AlertPattern,
                        DigitalWaitingTime,
                        VolumeOffset
                    });
            }
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            // ReadFromTarget leaves SioCommand as CIN plus the id, so it is reset to the bare
            // command before each write.
            SioCommand = "CIN";

            base.WriteToTarget(worker, e, rmt);
        }

        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            // The read request carries the channel id, e.g. an id that renders as 5 gives CIN,5.
            // Reading goes straight to ReceiveFromTarget instead of base.ReadFromTarget.
            SioCommand = String.Format("CIN,{0}", this.MyId.ToRmtString());

            ReceiveFromTarget(rmt, SioCommand, SioItems);
        }

        string _GridRowHeader;
        public string GridRowHeader
        {
            get
            {
                return _GridRowHeader;
            }
            set
            {
                _GridRowHeader = value;
            }
        }

        /// <summary>
        /// The row argument is ignored; every row gets the single GridRowHeader string, which is
        /// null until it is set.
        /// </summary>
        public override string RowHeader(int row)
        {
                return _GridRowHeader;
        }
    }
}
