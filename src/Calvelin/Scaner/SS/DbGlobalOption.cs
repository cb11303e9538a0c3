/*
 * Groups the radio's global settings (backlight, display, keys, battery, audio, priority, weather,
 * search keys and opening message) as item fields created with defaults in the constructor. The
 * same fields are moved in several records. Each method sets the inherited CommandTag/FileItems
 * (file) or SioCommand/SioItems (radio) to one record's item list, then calls the base
 * ParamDb_Node code. These inherited fields therefore act as per-call state and must be set right
 * before each base call. The position of an item in a list is its field position in that record,
 * and Reserve fills positions this class does not hold.
 */
namespace Calvelin.Scaner.SS {
    /// <summary>
    /// グローバル・オプションに関するパラメータ
    /// </summary>
    public class DbGlobalOption:ParamDb_Node {
        public BacklightItem BacklightMode_for_Handy = null;
        public BacklightDimmerItem BacklightDimmer_for_Handy = null;
        public BacklightDimmer_Mobile_Item BacklightDimmer_for_Mobile = null;
        public BacklightColor_Mobile_Item BacklightColor_for_Mobile = null;
        public OnOffItem UpsideDown = null;
        public OnOffItem RxLed = null;
        public KeyBeepItem KeyBeep = null;
        public KeyLockItem KeyLock = null;
        public OnOffItem BatterySave = null;
        public BatteryChargeItem BatteryCharge = null;
        public LcdContrastItem LcdContrast = null;
        public AttenuatorItem G_Attenuator = null;
        public VolumeItem Volume = null;
        public SquelchItem Squelch = null;
        public PriorityScanItem PriorityScanMode = null;
        public PriorityIntervalItem PriorityInterval = null;
        public PriorityMaxChannelItem PriorityMaxChannel = null;
        public WxPriorityItem WxPriority = null;
        public AttenuatorItem WxAttenuator = null;
        public DelayItem WxDelay = null;
        public OnOffItem WxRecord = null;
        public SearchKeyItem SrchKey1 = null;
        public SearchKeyItem SrchKey2 = null;
        public SearchKeyItem SrchKey3 = null;
        public OpeningMessageItem[] OpeningMessage = new OpeningMessageItem[4];

        public DbGlobalOption(ParamDb_Node parent)
            : base(parent) {

            Sdbn_Level = SDBN_LEVEL.Root;

            BacklightMode_for_Handy = new BacklightItem(this);
            BacklightDimmer_for_Handy = new BacklightDimmerItem(this);
            BacklightDimmer_for_Mobile = new BacklightDimmer_Mobile_Item(this);
            BacklightColor_for_Mobile = new BacklightColor_Mobile_Item(this);
            UpsideDown = new OnOffItem(this,"UpsideDown",false);
            RxLed = new OnOffItem(this, "RX LED", true);
            KeyBeep = new KeyBeepItem(this);
            KeyLock = new KeyLockItem(this);
            BatterySave = new OnOffItem(this, "Battery Save", true);
            BatteryCharge = new BatteryChargeItem(this);
            LcdContrast = new LcdContrastItem(this);
            G_Attenuator = new AttenuatorItem(this);
            Volume = new VolumeItem(this);
            Squelch = new SquelchItem(this);

            PriorityScanMode = new PriorityScanItem(this);
            PriorityInterval = new PriorityIntervalItem(this);
            PriorityMaxChannel = new PriorityMaxChannelItem(this);

            WxPriority = new WxPriorityItem(this);
            WxAttenuator = new AttenuatorItem(this);
            WxDelay = new DelayItem(this);
            WxRecord = new OnOffItem(this, "Record", false);

            // The second default opening line is the model name, taken from Settings.TargetModel
            // when the object is built. Any model other than BCD160DN gets "BCD260DN", so
            // Settings.SetTargetModel should run before Database.Clear for the default to match.
            if (Settings.TargetModel == TargetFamily.BCD160DN) {
                OpeningMessage[0] = new OpeningMessageItem(this, "Calvelin Bearcat");
                OpeningMessage[1] = new OpeningMessageItem(this, "BCD160DN");
                OpeningMessage[2] = new OpeningMessageItem(this, "");
                OpeningMessage[3] = new OpeningMessageItem(this, "");
            } else {
                OpeningMessage[0] = new OpeningMessageItem(this, "Calvelin Bearcat");
                OpeningMessage[1] = new OpeningMessageItem(this, "BCD260DN");
                OpeningMessage[2] = new OpeningMessageItem(this, "");
                OpeningMessage[3] = new OpeningMessageItem(this, "");
            }

            SrchKey1 = new SearchKeyItem(this, "Srch Key1", 1);
            SrchKey2 = new SearchKeyItem(this, "Srch Key2", 5);
            SrchKey3 = new SearchKeyItem(this, "Srch Key3", 4);
        }

        /// <summary>
        /// The tag picks which item list receives the line's fields, and the base reader fills
        /// those items in list order. For example, a "Priority" line fills PriorityScanMode,
        /// PriorityMaxChannel and PriorityInterval in that order.
        /// </summary>
        public override void ReadFile(string CmdTag, string[] Parameter) {
            // FileItems is reset so that a list left over from an earlier call is never used for
            // an unknown tag. With an unknown tag it stays null, and the line is ignored without
            // changing CommandTag.
            FileItems = null;
            switch (CmdTag) {
                case "Misc":
                    // This 15-item list must match the Misc list in WriteFile exactly, including
                    // Reserve as the 11th field, or fields would land in the wrong items when a
                    // saved file is read back.
                    FileItems = new ItemClass[] {
                        BacklightMode_for_Handy, BacklightDimmer_for_Handy,
                        KeyBeep, KeyLock, LcdContrast, BatterySave, BatteryCharge,
                        Volume, Squelch, G_Attenuator, Reserve,
                        BacklightDimmer_for_Mobile, BacklightColor_for_Mobile,
                        UpsideDown, RxLed
                    };
                    break;
                case "Priority":
                        FileItems = new ItemClass[] { PriorityScanMode, PriorityMaxChannel, PriorityInterval };
                    break;
                case "Weather":
                        FileItems = new ItemClass[] { WxPriority, WxDelay, WxAttenuator, WxRecord };
                    break;
                case "SrchKey":
                        FileItems = new ItemClass[] { SrchKey1, SrchKey2, SrchKey3, Reserve, Reserve, Reserve };
                    break;
                case "OpeningMessage":
                    FileItems = new ItemClass[] { OpeningMessage[0], OpeningMessage[1], OpeningMessage[2], OpeningMessage[3] };
                    break;
            }
            if (FileItems != null) {
                CommandTag = CmdTag;
                base.ReadFile(CmdTag, Parameter);
            }
        }

        /// <summary>
        /// Writes five records in the order Misc, Priority, Weather, SrchKey, OpeningMessage. Each
        /// list equals the one ReadFile uses for the same tag, so a saved file reads back into the
        /// same fields.
        /// </summary>
        public override void WriteFile(System.IO.StreamWriter hFile) {
            CommandTag = "Misc";
            FileItems = new ItemClass[] {
                BacklightMode_for_Handy, BacklightDimmer_for_Handy,
                KeyBeep, KeyLock, LcdContrast, BatterySave, BatteryCharge,
                Volume, Squelch, G_Attenuator, Reserve,
                BacklightDimmer_for_Mobile, BacklightColor_for_Mobile,
                UpsideDown, RxLed
            };
            base.WriteFile(hFile);

            CommandTag = "Priority";
            FileItems = new ItemClass[] { PriorityScanMode, PriorityMaxChannel, PriorityInterval };
            base.WriteFile(hFile);

            CommandTag = "Weather";
            // The file's Weather order (priority, delay, attenuator, record) differs from the
            // radio's WXS order below; each list must follow its own format.
            FileItems = new ItemClass[] { WxPriority, WxDelay, WxAttenuator, WxRecord };
            base.WriteFile(hFile);

            CommandTag = "SrchKey";
            FileItems = new ItemClass[] { SrchKey1, SrchKey2, SrchKey3, Reserve, Reserve, Reserve };
            base.WriteFile(hFile);

            CommandTag = "OpeningMessage";
            FileItems = new ItemClass[] { OpeningMessage[0], OpeningMessage[1], OpeningMessage[2], OpeningMessage[3] };
            base.WriteFile(hFile);
        }

        /// <summary>
        /// Database.Load routes lines to this node only by this list, so it must name every tag
        /// that ReadFile handles.
        /// </summary>
        public override System.Collections.Generic.List<string> GetFileItemTags() {
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
            lst.Add("Misc");
            lst.Add("Priority");
            lst.Add("Weather");
            lst.Add("SrchKey");
            lst.Add("OpeningMessage");
            return lst;
        }

        /// <summary>
        /// The Misc file record is split here across BLT, BKL, DUD, BSV, KBP, CNT and SCN. The
        /// commands are sent in the order written, one base call per command.
        /// </summary>
        public override void WriteToTarget(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, Remote rmt) {
            SioCommand = "BLT";
            // BLT carries a reserved second field between the handheld backlight mode and the
            // dimmer.
            SioItems = new ItemClass[] { BacklightMode_for_Handy, Reserve, BacklightDimmer_for_Handy };
            base.WriteToTarget(worker, e, rmt);

            SioCommand = "BKL";
            SioItems = new ItemClass[] { BacklightDimmer_for_Mobile, BacklightColor_for_Mobile };
            base.WriteToTarget(worker, e, rmt);

            SioCommand = "DUD";
            SioItems = new ItemClass[] { UpsideDown };
            base.WriteToTarget(worker, e, rmt);

            SioCommand = "BSV";
            SioItems = new ItemClass[] { BatterySave, BatteryCharge };
            base.WriteToTarget(worker, e, rmt);

            SioCommand = "KBP";
            SioItems = new ItemClass[] { KeyBeep, KeyLock };
            base.WriteToTarget(worker, e, rmt);

            SioCommand = "CNT";
            SioItems = new ItemClass[] { LcdContrast };
            base.WriteToTarget(worker, e, rmt);

            // SCN has 21 fields, and this class fills only the 4th (G_Attenuator) and the 9th
            // (RxLed); all others are Reserve.
            SioCommand = "SCN";
            SioItems = new ItemClass[] {
                Reserve, Reserve, Reserve, G_Attenuator, Reserve, Reserve, Reserve, Reserve, RxLed,
                Reserve, Reserve, Reserve, Reserve, Reserve, Reserve, Reserve, Reserve, Reserve, Reserve, Reserve, Reserve
            };
            base.WriteToTarget(worker, e, rmt);

            // Volume and Squelch are sent only to the BCD160DN. For the other model they are kept
            // in the file but never written to the radio.
            if (Settings.TargetModel == TargetFamily.BCD160DN) {
                SioCommand = "VOL";
                SioItems = new ItemClass[] { Volume };
                base.WriteToTarget(worker, e, rmt);

                SioCommand = "SQL";
                SioItems = new ItemClass[] { Squelch };
                base.WriteToTarget(worker, e, rmt);
            }

            SioCommand = "PRI";
            SioItems = new ItemClass[] { PriorityScanMode, PriorityMaxChannel, PriorityInterval };
            base.WriteToTarget(worker, e, rmt);

            SioCommand = "SHK";
            SioItems = new ItemClass[] { SrchKey1, SrchKey2, SrchKey3, Reserve, Reserve, Reserve };
            base.WriteToTarget(worker, e, rmt);

            // WXS order is delay, attenuator, priority, record, unlike the Weather file record.
            SioCommand = "WXS";
            SioItems = new ItemClass[] { WxDelay, WxAttenuator, WxPriority, WxRecord };
            base.WriteToTarget(worker, e, rmt);

            SioCommand = "OMS";
            SioItems = new ItemClass[] { OpeningMessage[0], OpeningMessage[1], OpeningMessage[2], OpeningMessage[3] };
            base.WriteToTarget(worker, e, rmt);
        }

        /// <summary>
        /// Mirrors WriteToTarget command for command with the same item lists. It calls
        /// ReceiveFromTarget directly, without the worker or event, so within this node there is no
        /// cancellation or progress step.
        /// </summary>
        public override void ReadFromTarget(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, Remote rmt) {
            SioCommand = "BLT";
            SioItems = new ItemClass[] { BacklightMode_for_Handy, Reserve, BacklightDimmer_for_Handy };
            ReceiveFromTarget(rmt, SioCommand, SioItems);

            SioCommand = "BKL";
            SioItems = new ItemClass[] { BacklightDimmer_for_Mobile, BacklightColor_for_Mobile };
            ReceiveFromTarget(rmt, SioCommand, SioItems);

            SioCommand = "DUD";
            SioItems = new ItemClass[] { UpsideDown };
            ReceiveFromTarget(rmt, SioCommand, SioItems);

            SioCommand = "BSV";
            SioItems = new ItemClass[] { BatterySave, BatteryCharge };
            ReceiveFromTarget(rmt, SioCommand, SioItems);

            SioCommand = "KBP";
            SioItems = new ItemClass[] { KeyBeep, KeyLock };
            ReceiveFromTarget(rmt, SioCommand, SioItems);

            SioCommand = "CNT";
            SioItems = new ItemClass[] { LcdContrast };
            ReceiveFromTarget(rmt, SioCommand, SioItems);

            SioCommand = "SCN";
            SioItems = new ItemClass[] {
                Reserve, Reserve, Reserve, G_Attenuator, Reserve, Reserve, Reserve, Reserve, RxLed,
                Reserve, Reserve, Reserve, Reserve, Reserve, Reserve, Reserve, Reserve, Reserve, Reserve, Reserve, Reserve
            };
            ReceiveFromTarget(rmt, SioCommand, SioItems);

            // For models other than BCD160DN, Volume and Squelch are not read. Because
            // Database.ReadFromTarget clears first, they keep their constructor defaults.
            if (Settings.TargetModel == TargetFamily.BCD160DN) {
                SioCommand = "VOL";
                SioItems = new ItemClass[] { Volume };
                ReceiveFromTarget(rmt, SioCommand, SioItems);

                SioCommand = "SQL";
                SioItems = new ItemClass[] { Squelch };
                ReceiveFromTarget(rmt, SioCommand, SioItems);
            }

            SioCommand = "PRI";
            SioItems = new ItemClass[] { PriorityScanMode, PriorityMaxChannel, PriorityInterval };
            ReceiveFromTarget(rmt, SioCommand, SioItems);

            SioCommand = "SHK";
            SioItems = new ItemClass[] { SrchKey1, SrchKey2, SrchKey3, Reserve, Reserve, Reserve };
            ReceiveFromTarget(rmt, SioCommand, SioItems);

            SioCommand = "WXS";
            SioItems = new ItemClass[] { WxDelay, WxAttenuator, WxPriority, WxRecord };
            ReceiveFromTarget(rmt, SioCommand, SioItems);

            SioCommand = "OMS";
            SioItems = new ItemClass[] { OpeningMessage[0], OpeningMessage[1], OpeningMessage[2], OpeningMessage[3] };
            ReceiveFromTarget(rmt, SioCommand, SioItems);
        }
    }
}
