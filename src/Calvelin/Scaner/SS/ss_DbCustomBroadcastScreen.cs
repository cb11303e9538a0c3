/*
 * Keeps the user-defined broadcast screen bands. DbCustomBroadcastScreen owns
 * DEFINE.NumberOfCustomBroadcastScreens ss_CustomBcsBand children, each with a lower and upper
 * frequency and an enable switch. File lines tagged CustomBroadcastScreen are routed to a band by
 * the number in their second field, and WriteFile writes the bands in order. Scanner transfers
 * walk the bands, stopping and marking the work cancelled when the worker asks. Each band uses CBS
 * and adds its id when reading.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    public class DbCustomBroadcastScreen : ParamDb_Node
    {
        public List<ss_CustomBcsBand> Bands = new List<ss_CustomBcsBand>();
        public DbCustomBroadcastScreen() : this(null) { }
        public DbCustomBroadcastScreen(ParamDb_Node parent)
            : base(parent)
        {
            Sdbn_Level = SDBN_LEVEL.Root;
            // Bands get ids 1 to N with both edges at 0. The same one-based number names the band,
            // titles its enable switch and selects it in SearchBank.
            for (int i = 0; i < DEFINE.NumberOfCustomBroadcastScreens; i++)
            {
                ss_CustomBcsBand bsi = new ss_CustomBcsBand(this);
                bsi.MyId.Value = i + 1;
                bsi.Lower.Value = 0;
                bsi.Upper.Value = 0;
                bsi.NameTag.FromFile("Band " + (i + 1).ToString());
                bsi.BandEnable.Title = "Band " + (i + 1).ToString();
                Bands.Add(bsi);
            }
        }

        public override List<string> GetFileItemTags()
        {
            List<string> strlst = new List<string>();
            strlst.Add("CustomBroadcastScreen");
            return strlst;
        }
        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            int bankNo;
            if (CmdTag == "CustomBroadcastScreen")
            {
                // At least three fields are required, and Parameter[1] must parse as the band
                // number; anything else is ignored.
                if (Parameter.Length > 2 && int.TryParse(Parameter[1], out bankNo))
                {
                    ss_CustomBcsBand band = SearchBank(bankNo);
                    if (band != null)
                        band.ReadFile(CmdTag, Parameter);
                }
            }
        }
        public override void WriteFile(System.IO.StreamWriter hFile)
        {
            foreach (ss_CustomBcsBand band in Bands)
            {
                band.WriteFile(hFile);
            }
        }
        /// <summary>
        /// Band number n maps to Bands[n-1], so 3 returns the third band. Numbers outside 1 to
        /// DEFINE.MaxCustomBscIndex return null.
        /// </summary>
        private ss_CustomBcsBand SearchBank(int bankno)
        {
            if (1 <= bankno && bankno <= DEFINE.MaxCustomBscIndex)
                return Bands[bankno - 1];
            else
                return null;
        }
        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            foreach (ss_CustomBcsBand band in Bands)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                band.ReadFromTarget(worker, e, rmt);
            }
        }
        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            foreach (ss_CustomBcsBand band in Bands)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                band.WriteToTarget(worker, e, rmt);
            }
        }

    }

    //---------------------------------------------------
    public class ss_CustomBcsBand : ParamDb_Node
    {
        public OnOffItem BandEnable;
        public FrequencyItem Lower;
        public FrequencyItem Upper;

        public ss_CustomBcsBand() : this(null) { }
        public ss_CustomBcsBand(ParamDb_Node parent)
            : base(parent)
        {
            Lower = new FrequencyItem(this, true);
            Upper = new FrequencyItem(this, true);
            BandEnable = new OnOffItem(this, "", false);

            CommandTag = "CustomBroadcastScreen";
            Lower.Title = "Lower";
            Upper.Title = "Upper";
        }

        /// <summary>
        /// The file record has a Reserve field after the id that neither the grid nor the CBS
        /// exchange carries.
        /// </summary>
        internal override ItemClass[] FileItems
        {
            get { return new ItemClass[] { MyId, Reserve, Lower, Upper, BandEnable }; }
        }
        internal override ItemClass[] GuiItems
        {
            get { return new ItemClass[] { MyId, Lower, Upper, BandEnable }; }
        }
        internal override ItemClass[] SioItems
        {
            get { return new ItemClass[] { MyId, Lower, Upper, BandEnable }; }
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            SioCommand = "CBS";	// Assign a value.
            base.WriteToTarget(worker, e, rmt);
        }
        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            SioCommand = "CBS," + MyId.ToRmtString();	// Assign an ID.
            ReceiveFromTarget(rmt, SioCommand, SioItems);
        }

        public override string RowHeader(int row)
        {
            // Row 0 is labelled Band 1, matching the names given in the constructor.
            return "Band " + (row + 1).ToString();
        }
        public override int RowHeadersWidth
        {
            get { return 10; }
        }
    }
}
