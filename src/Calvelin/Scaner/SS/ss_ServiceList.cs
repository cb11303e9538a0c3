/*
 * Keeps the scanner's service lists as a root node with one child per list, each child holding an
 * id and a name. The root builds every list up front with ids counting from 1 and default names.
 * It then hands each file line to the child whose id the line names, writes the children in order,
 * and walks them over the serial link. Between lists it stops as soon as the worker is asked to
 * cancel. A child writes its id and name with the SLN command and reads one list back by adding
 * its own id to that command.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// Root node holding the 14 service lists. List id n is always at index n - 1.
    /// </summary>
    public class DbServiceList : ParamDb_Node
    {
        /// <summary>
        /// Filled once in the constructor and never resized here, so the id-to-index rule depends
        /// on the order of the loop below.
        /// </summary>
        public List<ss_ServiceList> BankList = new List<ss_ServiceList>();

        public DbServiceList()
            : this(null)
        {
        }

        public DbServiceList(ParamDb_Node parent)
            : base(parent)
        {
            Sdbn_Level = SDBN_LEVEL.Root;
            CommandTag = "ServiceList";

            for (int i = 0; i < DEFINE.NumberOfServiceLists; i++)
            {
                // FromFile is used for the default name so building the list does not set the
                // Modified flag that FromGui would set. For example, i = 2 gives id 3 named
                // "Service List 3".
                ss_ServiceList list = new ss_ServiceList(this);
                list.MyId.Value = i + 1;
                list.NameTag.FromFile("Service List " + (i + 1).ToString());
                BankList.Add(list);
            }
        }

        /// <summary>
        /// Names come back in list order, so index 2 holds the name of list id 3.
        /// </summary>
        public string[] GetServiceListNames()
        {
            List<string> names = new List<string>();
            foreach (ss_ServiceList list in BankList)
            {
                names.Add(list.NameTag.ToString());
            }
            return names.ToArray();
        }

        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            int id;
            // Parameter[1] is the list id; lines with an unknown id are ignored.
            if (CmdTag == CommandTag && Parameter.Length > 1 && int.TryParse(Parameter[1], out id)
                && 1 <= id && id <= BankList.Count)
            {
                // Both the root and the children use the tag "ServiceList", so the line is passed
                // on whole and the child reads its own fields from it.
                BankList[id - 1].ReadFile(CmdTag, Parameter);
            }
        }

        public override void WriteFile(StreamWriter hFile)
        {
            foreach (ss_ServiceList list in BankList)
            {
                list.WriteFile(hFile);
            }
        }

        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            foreach (ss_ServiceList list in BankList)
            {
                // Cancellation is checked only between lists; a list already being sent finishes
                // first.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                list.ReadFromTarget(worker, e, rmt);
            }
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            foreach (ss_ServiceList list in BankList)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                list.WriteToTarget(worker, e, rmt);
            }
        }
    }

    /// <summary>
    /// One service list: its id and its name, in the file and on the link alike.
    /// </summary>
    public class ss_ServiceList : ParamDb_Node
    {
        public ss_ServiceList()
            : this(null)
        {
        }

        public ss_ServiceList(ParamDb_Node parent)
            : base(parent)
        {
            CommandTag = "ServiceList";
            NameTag.Title = "Service List Name";
        }

        /// <summary>
        /// The id goes to the file and the link, but only the name is shown for editing.
        /// </summary>
        internal override ItemClass[] FileItems
        {
            get { return new ItemClass[] { MyId, NameTag }; }
        }

        internal override ItemClass[] GuiItems
        {
            get { return new ItemClass[] { NameTag }; }
        }

        internal override ItemClass[] SioItems
        {
            get { return FileItems; }
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            // The command is set again on every write because ReadFromTarget leaves the id
            // appended to this shared field.
            SioCommand = "SLN";
            base.WriteToTarget(worker, e, rmt);
        }

        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            // The read asks for one list by id, for example "SLN,3", and fills the items from the
            // reply.
            SioCommand = "SLN," + MyId.ToRmtString();
            ReceiveFromTarget(rmt, SioCommand, SioItems);
        }
    }
}
