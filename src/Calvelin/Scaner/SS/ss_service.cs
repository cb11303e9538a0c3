/*
 * Holds a service range's scan settings and provides the dialog that edits a frequency list.
 * ss_ServiceRange carries per-service attenuator, delay, record and digital-wait settings and
 * exchanges them with the device through "SSP" commands. ViewFrequenciesListForm edits a
 * caller-owned List<FrequencyItem> indirectly. It copies the values into a sorted list box as
 * text, lets the user add and remove entries there, and rebuilds the caller's list only when OK is
 * pressed after a change. Cancel leaves the caller's list untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    public class ss_ServiceRange: ParamDb_Node
    {
        public AttenuatorItem Attenuator;
        public DelayItem Delay;
        public RecordItem Record;
        public P25WaitingTimeItem DigitalWaitingTime;

        public ss_ServiceRange():this(null)
        {
        }

        public ss_ServiceRange(ParamDb_Node parent)
            : base(parent)
        {
            Sdbn_Level = SDBN_LEVEL.System;

            // Lockout is inherited but created here. It is saved to file yet is not in SioItems,
            // so it is never sent to the device.
            Lockout = new LockoutItem(this);

            Attenuator = new AttenuatorItem(this);

            Delay = new DelayItem(this);
            Record = new RecordItem(this);
            DigitalWaitingTime = new P25WaitingTimeItem(this);

            CommandTag = "Service";

        }

        internal override ItemClass[] FileItems
        {
            get
            {
                return new ItemClass[] {MyId, NameTag, Lockout, Attenuator, Delay,
                    DigitalWaitingTime, Record }; 
            }
        }

        internal override ItemClass[] GuiItems
        {
            get
            {
                return new ItemClass[] {
                    Delay,
                    Attenuator,Record,DigitalWaitingTime
                };
            }
        }

        /// <summary>
        /// Only the id and four settings go to the device. The name and lockout stay in the
        /// settings file.
        /// </summary>
        internal override ItemClass[] SioItems
        {
            get
            {
                return new ItemClass[] {
                    MyId,
                    Delay,
                    Attenuator,Record,DigitalWaitingTime};
            }
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            SioCommand = "SSP";
            base.WriteToTarget(worker, e, rmt);
        }

        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            // The read command embeds the id, as in "SSP,5", while a write sends plain "SSP" with
            // MyId as the first item.
            SioCommand = "SSP," + this.MyId.ToRmtString();
            ReceiveFromTarget(rmt, SioCommand, SioItems);
        }

        /// <summary>
        /// Rows are labelled by the service name rather than by row number, so the row argument is
        /// unused.
        /// </summary>
        public override string RowHeader(int row)
        {
            return NameTag.ToString();
        }

        public override int RowHeadersWidth
        {
            get
            {
                return 16;
            }
        }

    }

    public partial class ViewFrequenciesListForm : Form
    {
        /// <summary>
        /// Set by any add or remove, and checked on OK to decide whether the caller's list is
        /// rebuilt.
        /// </summary>
        private bool bModified;
        /// <summary>
        /// This is the caller's list object itself, so clearing and refilling it on OK changes the
        /// caller's data in place.
        /// </summary>
        private List<FrequencyItem> FrequenciesList;
        private uint max_length;
        private ParamDb_Node owner;

        /// <summary>
        /// Defaults to the global-avoid wording. A caller can assign another message after
        /// construction for other lists.
        /// </summary>
        public SntlMsgId DuplicatedMessage;
        public ViewFrequenciesListForm(List<FrequencyItem> FrequenciesList, uint max_length, ParamDb_Node owner, string Title)
        {
            bModified = false;

            this.FrequenciesList = FrequenciesList;

            this.max_length = max_length;

            this.owner = owner;

            InitializeComponent();
            this.Text = Title;

            DuplicatedMessage = SntlMsgId.Duplicated_GlobalAvoids;

        }

        private void ViewFrequenciesListForm_Load(object sender, EventArgs e)
        {
            this.Font = Settings.Font;

            // Values are sorted as numbers before formatting. For example, 162550000 is shown as
            // 162.5500.
            List<uint> list = new List<uint>();
            foreach (FrequencyItem item in FrequenciesList)
            {
                list.Add(item.Value);
            }

            list.Sort();

            listBox_Frequencies.Items.Clear();
            decimal d;

            foreach(uint value in list)
            {
                d = ((decimal)value) / 1000 / 1000;
                listBox_Frequencies.Items.Add(d.ToString("F4"));
            }
        }

        /// <summary>
        /// SuppressKeyPress stops Return from reaching the text box after the entry is added.
        /// </summary>
        private void textBox_Frequency_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Append_LockoutFrequency();
                e.SuppressKeyPress = true;
            }
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            Append_LockoutFrequency();
        }

        private void Append_LockoutFrequency()
        {
            // Input is truncated to four decimals, not rounded. For example, 162.55678 becomes
            // 1625567.8, is floored to 1625567, and ends as 162.5567.
            if (FrequencyLib.IsValidated(textBox_Frequency.Text, false))
            {
                decimal value;
                decimal.TryParse(textBox_Frequency.Text, out value);
                value = value * 10000;
                value = decimal.Floor(value);
                value = value / 10000;

                string msg;
                // The capacity check runs before the duplicate check, so a full list reports the
                // limit even for a value already present.
                if (listBox_Frequencies.Items.Count >= max_length)
                {
                    msg = SentinelMessage.GetMessage(SntlMsgId.OverLimit_Frequencies);
                    SentinelMessage.Show(msg + " (Max " + max_length.ToString() + " frequencies).");
                    return;
                }
                List<decimal> list = new List<decimal>();
                decimal d;
                // The list box text is parsed back to decimals for the duplicate check. Decimal
                // equality ignores scale, so a typed 162.55 matches a shown "162.5500".
                for (int i = 0; i < listBox_Frequencies.Items.Count; i++)
                {
                    decimal.TryParse(listBox_Frequencies.Items[i].ToString(), out d);
                    list.Add(d);
                }
                if (list.IndexOf(value) < 0)
                {
                    //列表中不存在此资料
                    list.Add(value);
                    // The box is rebuilt from the sorted list to keep the order numeric. TopIndex
                    // then scrolls to the new entry.
                    list.Sort();
                    listBox_Frequencies.Items.Clear();

                    foreach (decimal item in list)
                    {
                        listBox_Frequencies.Items.Add(item.ToString("F4"));
                    }
                    textBox_Frequency.Text = "";

                    int index = list.IndexOf(value);
                    listBox_Frequencies.TopIndex = index;
                    bModified = true;                    
                }
                else
                {
                    SentinelMessage.Show(DuplicatedMessage);
                }
            }
            else
            {
                SentinelMessage.Show(SntlMsgId.InvalidFrequency);
            }
        }

        private void button_RemoveAll_Click(object sender, EventArgs e)
        {
            if (listBox_Frequencies.Items.Count > 0)
            {
                if (SentinelMessage.Show(SntlMsgId.ConfirmRemoveAllFrequencies, SntlMsgLevel.Confirm) == DialogResult.OK)
                {
                    listBox_Frequencies.Items.Clear();
                    bModified = true;
                }
            }
        }

        private void button_RemoveSelected_Click(object sender, EventArgs e)
        {
            if (listBox_Frequencies.SelectedItems.Count > 0)
            {
                // Removing an item also removes it from SelectedItems, so the loop ends.
                // Items.Remove deletes the first entry whose text matches the selected string.
                while (listBox_Frequencies.SelectedItems.Count > 0)
                {
                    object o = listBox_Frequencies.SelectedItems[0].ToString();
                    listBox_Frequencies.Items.Remove(o);
                }
                bModified = true;
            }
            else
            {
                SentinelMessage.Show(SntlMsgId.ErrorNonSelectedFrequency);
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (bModified)
            {
                // The caller's list is refilled from the displayed strings. Each new FrequencyItem
                // belongs to owner and is parsed through FromGui, and owner is flagged as
                // modified.
                FrequenciesList.Clear();
                owner.Modified = true;
                
                FrequencyItem item;
                foreach (string str in listBox_Frequencies.Items)
                {
                    item = new FrequencyItem(owner, false);
                    item.FromGui(str);
                    FrequenciesList.Add(item);
                }
            }

            // OK always returns DialogResult.OK, even with no change, in which case the caller's
            // list is left as it was.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
