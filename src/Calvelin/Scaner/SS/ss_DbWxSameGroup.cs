/*
 * Keeps the SAME groups. DbWxSameGroup owns DEFINE.NumberOfWxSames ss_WxSameElement children, each
 * holding an id, a name and eight WxFipsCodeItem entries. File lines tagged WxSameList are routed
 * to a group by the id in their second field. Scanner transfers walk the groups, stopping and
 * marking the work cancelled when the worker asks. Each group uses SGP, adding its id when
 * reading, with the same item layout as its file line.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    public class DbWxSameGroup : ParamDb_Node
    {        
        public List<ss_WxSameElement> List;

        public DbWxSameGroup(ParamDb_Node parent) : base(parent)
        {
            Sdbn_Level = SDBN_LEVEL.Root;
            CommandTag = "WxSameList";
            FileItems = null;
            List = new List<ss_WxSameElement>();
            Clear();
        }

        /// <summary>
        /// Drops every group and rebuilds ids 1 to N, named SAME 1 to SAME N, with fresh code
        /// items.
        /// </summary>
        public void Clear()
        {
            List.Clear();

            for (int i = 0; i < DEFINE.NumberOfWxSames; i++)
            {
                ss_WxSameElement add = new ss_WxSameElement(this);
                add.MyId.Value = i + 1;
                add.NameTag.FromFile("SAME " + (i + 1).ToString());
                List.Add(add);
            }
        }
        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            int id;

            if (CmdTag == CommandTag)
            {
                // Parameter[1] must parse as the group id; shorter lines or a non-numeric id are
                // ignored.
                if ((Parameter.Length > 1) && int.TryParse(Parameter[1], out id))
                {
                    ss_WxSameElement element = LookFor(id);
                    if (element != null)
                    {
                        element.ReadFile(CmdTag, Parameter);
                    }
                }
            }
        }
        public override void WriteFile(System.IO.StreamWriter hFile)
        {
            foreach (ss_WxSameElement elm in List)
            {
                elm.WriteFile(hFile);
            }
        }
        /// <summary>
        /// Id n maps to List[n-1], so 2 returns the second group. Ids outside 1 to
        /// DEFINE.MaxWxSameGroupIndex return null.
        /// </summary>
        private ss_WxSameElement LookFor(int id_value)
        {
            if ((1 <= id_value) && (id_value <= DEFINE.MaxWxSameGroupIndex))
                return List[id_value - 1];

            return null;
        }
        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            foreach (ss_WxSameElement element in List)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                element.ReadFromTarget(worker, e, rmt);
            }
        }
        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            foreach (ss_WxSameElement element in List)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                element.WriteToTarget(worker, e, rmt);
            }
        }

    }

    //---------------------------------------------------
    public class ss_WxSameElement : ParamDb_Node
    {
        public WxFipsCodeItem[] WxFips;

        public ss_WxSameElement(ParamDb_Node parent)
            : base(parent)
        {
            CommandTag = "WxSameList";

            // SgpId,SgpName,WxFips.
            WxFips = new WxFipsCodeItem[8];
            for (int i = 0; i < 8; i++)
            {
                WxFips[i] = new WxFipsCodeItem(this);
            }

            // Id, name, then the eight codes in array order; SioItems returns this same array.
            FileItems = new ItemClass[] { MyId, NameTag, WxFips[0], WxFips[1], WxFips[2], WxFips[3], WxFips[4],
                WxFips[5],WxFips[6],WxFips[7]};
        }
        internal override ItemClass[] SioItems
        {
            // Serial and file layouts are identical, so the name is part of the SGP exchange too.
            get { return FileItems; }
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            SioCommand = "SGP";	// Assign a value.
            base.WriteToTarget(worker, e, rmt);
        }
        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            SioCommand = "SGP," + MyId.ToRmtString();	// Assign an ID.
            ReceiveFromTarget(rmt, SioCommand, SioItems);
        }
    }
}
