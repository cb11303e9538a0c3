/*
 * Holds the default modulation and step for each band. DbBandDefaults is a root node that owns one
 * ss_BandDefaultElement per InitialBand entry, and Clear rebuilds that list with ids from 1 upward
 * using the table. File lines tagged BandDefault are routed to an element by the numeric id in
 * their second field, and WriteFile emits the elements in list order. Transfers to and from the
 * scanner walk the list and stop early, marking the work cancelled, when the BackgroundWorker asks
 * to cancel. Each element exchanges data with the scanner through DBC, adding its id when reading,
 * and takes its grid row header from the matching InitialBand label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace BCD160DN_SS
{
    /// <summary>
    /// One row of the built-in band table: a display label, a modulation name handed to the
    /// modulation item's FromFile, and a step value passed to the step item as text.
    /// </summary>
    public struct DefaultBandInitial
    {
        public string Name;
        public string Modulation;
        public int Step;
        public DefaultBandInitial(string Name, string Modulation, int Step)
        {
            this.Name = Name;
            this.Modulation = Modulation;
            this.Step = Step;
        }
    }

    public class DbBandDefaults : Calvelin.Scaner.SS.ParamDb_Node
    {
        /// <summary>
        /// Elements are kept in id order, so the element with id n sits at index n-1. LookFor
        /// relies on this.
        /// </summary>
        public List<ss_BandDefaultElement> List;

        public DbBandDefaults() : this(null) { }
        public DbBandDefaults(Calvelin.Scaner.SS.ParamDb_Node parent)
            : base(parent)
        {
            Sdbn_Level = Calvelin.Scaner.SS.SDBN_LEVEL.Root;

            List = new List<ss_BandDefaultElement>();

            CommandTag = "BandDefault";
            // The container has no file items of its own; WriteFile below writes each element
            // instead.
            FileItems = null;

            // InitialBand is a field initializer, so it is already filled when Clear runs here.
            Clear();
        }

        /// <summary>
        /// Built-in table with one entry per band. Its length fixes how many elements Clear
        /// creates, and RowHeader indexes it by grid row, so rows and entries must stay aligned.
        /// </summary>
        public DefaultBandInitial[] InitialBand = new DefaultBandInitial[] {
        new DefaultBandInitial("  25.0000 -   26.9600","AM",5000),
        new DefaultBandInitial("  26.9650 -   27.4050","AM",5000),
        new DefaultBandInitial("  27.4100 -   27.9950","AM",5000),
        new DefaultBandInitial("  28.0000 -   29.6800","NFM",20000),
        new DefaultBandInitial("  29.7000 -   49.9900","NFM",10000),
        new DefaultBandInitial("  50.0000 -   53.9800","NFM",20000),
        new DefaultBandInitial("  54.0000 -   71.9500","WFM",50000),
        new DefaultBandInitial("  72.0000 -   75.9950","FM",5000),
        new DefaultBandInitial("  76.0000 -   87.9500","WFM",50000),
        new DefaultBandInitial("  88.0000 -  107.9000","FMB",100000),
        new DefaultBandInitial(" 108.0000 -  136.9916","AM",8333),
        new DefaultBandInitial(" 137.0000 -  143.9875","NFM",12500),
        new DefaultBandInitial(" 144.0000 -  147.9950","NFM",5000),
        new DefaultBandInitial(" 148.0000 -  150.7875","NFM",12500),
        new DefaultBandInitial(" 150.8000 -  161.9950","NFM",5000),
        new DefaultBandInitial(" 162.0000 -  173.9875","NFM",12500),
        new DefaultBandInitial(" 174.0000 -  215.9500","WFM",50000),
        new DefaultBandInitial(" 216.0000 -  224.9800","NFM",20000),
        new DefaultBandInitial(" 225.0000 -  379.9750","AM",25000),
        new DefaultBandInitial(" 380.0000 -  399.9875","NFM",12500),
        new DefaultBandInitial(" 400.0000 -  405.9875","NFM",12500),
        new DefaultBandInitial(" 406.0000 -  419.9875","NFM",12500),
        new DefaultBandInitial(" 420.0000 -  449.9875","NFM",12500),
        new DefaultBandInitial(" 450.0000 -  469.9875","NFM",6250),
        new DefaultBandInitial(" 470.0000 -  512.0000","NFM",12500),
        new DefaultBandInitial(" 758.0000 -  787.9937","NFM",6250),
        new DefaultBandInitial(" 788.0000 -  805.9937","NFM",6250),
        new DefaultBandInitial(" 806.0000 -  823.9875","NFM",12500),
        new DefaultBandInitial(" 849.0125 -  868.9875","NFM",12500),
        new DefaultBandInitial(" 894.0125 -  960.0000","NFM",12500),
        new DefaultBandInitial("1240.0000 - 1300.0000","NFM",25000)
        };

        /// <summary>
        /// Discards every element, including values loaded from file or scanner, and recreates them
        /// from InitialBand. For example, entry 0 becomes id 1 with AM and step 5000.
        /// </summary>
        public void Clear()
        {
            List.Clear();

            for (int i = 0; i < InitialBand.Length; i++)
            {
                ss_BandDefaultElement add = new ss_BandDefaultElement(this);
                add.MyId.Value = i + 1;
                add.Modulation.FromFile(InitialBand[i].Modulation);
                add.Step.FromFile(InitialBand[i].Step.ToString());
                // The label counts from zero, so id 1 is named Band 0.
                add.NameTag.FromFile("Band " + i.ToString());
                List.Add(add);
            }
        }
        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            if (CmdTag == CommandTag)
            {
                // Parameter[1] carries the element id. Lines shorter than two fields, or whose id
                // matches no element, are ignored.
                if (Parameter.Length > 1)
                {
                    ss_BandDefaultElement element = LookFor(Parameter[1]);
                    if (element != null)
                    {
                        element.ReadFile(CmdTag, Parameter);
                    }
                }
            }
        }
        public override void WriteFile(System.IO.StreamWriter hFile)
        {
            foreach (ss_BandDefaultElement elm in List)
            {
                elm.WriteFile(hFile);
            }
        }
        /// <summary>
        /// Turns a one-based id string into a list index. A string that does not parse leaves index
        /// at 0, which becomes -1 and yields null; "3" gives index 2 and returns the third element.
        /// </summary>
        private ss_BandDefaultElement LookFor(string id)
        {
            int index;
            int.TryParse(id, out index);
            index--;
            if (0 <= index && index < List.Count)
                return List[index];

            return null;
        }
        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Calvelin.Scaner.SS.Remote rmt)
        {
            foreach (ss_BandDefaultElement bde in List)
            {
                // Cancellation is checked before each element, so elements already processed keep
                // their new values when the loop stops.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                bde.ReadFromTarget(worker, e, rmt);
            }
        }
        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Calvelin.Scaner.SS.Remote rmt)
        {
            foreach (ss_BandDefaultElement bde in List)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                bde.WriteToTarget(worker, e, rmt);
            }
        }
    }
    public class ss_BandDefaultElement : Calvelin.Scaner.SS.ParamDb_Node
    {
        public Calvelin.Scaner.SS.BandDefaultsModulationItem Modulation;
        public Calvelin.Scaner.SS.BandDefaultsStepItem Step;

        public ss_BandDefaultElement() : this(null) { }
        public ss_BandDefaultElement(Calvelin.Scaner.SS.ParamDb_Node parent)
            : base(parent)
        {
            Modulation = new Calvelin.Scaner.SS.BandDefaultsModulationItem(this);
            Step = new Calvelin.Scaner.SS.BandDefaultsStepItem(this);

            CommandTag = "BandDefault";
        }

        /// <summary>
        /// The file order is id, modulation, step. SioItems below swaps modulation and step for
        /// DBC, so the two layouts are not interchangeable.
        /// </summary>
        internal override Calvelin.Scaner.SS.ItemClass[] FileItems
        {
            get { return new Calvelin.Scaner.SS.ItemClass[] { MyId, Modulation, Step }; }
        }
        internal override Calvelin.Scaner.SS.ItemClass[] GuiItems
        {
            get { return new Calvelin.Scaner.SS.ItemClass[] { Modulation, Step }; }
        }
        internal override Calvelin.Scaner.SS.ItemClass[] SioItems
        {
            get { return new Calvelin.Scaner.SS.ItemClass[] { MyId, Step, Modulation }; }
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Calvelin.Scaner.SS.Remote rmt)
        {
            // Plain DBC is set before the base write, and MyId leads SioItems. The read command
            // below embeds the id in the command text instead.
            SioCommand = "DBC";
            base.WriteToTarget(worker, e, rmt);
        }
        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Calvelin.Scaner.SS.Remote rmt)
        {
            // Reading names the band by id in the command itself, then hands SioItems (id, step,
            // modulation) to ReceiveFromTarget.
            SioCommand = "DBC," + MyId.ToRmtString();
            ReceiveFromTarget(rmt, SioCommand, SioItems);
        }
        public override string RowHeader(int row)
        {
            // Row n shows the label of InitialBand[n]. Parent must be a DbBandDefaults, otherwise
            // p is null and the lookup throws, and row must be below InitialBand.Length.
            DbBandDefaults p = Parent as DbBandDefaults;
            return p.InitialBand[row].Name;
        }
        public override int RowHeadersWidth
        {
            get { return 19; }
        }
    }
}
