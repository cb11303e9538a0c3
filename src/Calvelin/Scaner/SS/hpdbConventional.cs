/*
 * Holds a bank of conventional channels in ChannelList. Its file output is its own Bank line (id,
 * name, lockout) followed by each channel's lines in list order.
 */
using System.Collections.Generic;
using System.IO;

namespace Calvelin.Scaner.SS
{
    public class hpdbConventional : hpdbSystem
    {
        public hpdbConventional()
            : this(null)
        {
        }

        public List<hpdbCFrequency> ChannelList = new List<hpdbCFrequency>();
        public hpdbConventional(ParamDb_Node parent)
            : base(parent)
        {
            // The Bank tag names the line that base.WriteFile writes for this node.
            CommandTag = "Bank";

            NameTag.Title = "Bank Name";
        }

        internal override ItemClass[] FileItems
        {
            get
            {
                return (new ItemClass[] { MyId, NameTag, Lockout });
            }
        }

        public override void WriteFile(StreamWriter hFile)
        {
            base.WriteFile(hFile);
            foreach (hpdbCFrequency Channel in ChannelList)
            {
                Channel.WriteFile(hFile);
            }
        }

        public override bool CheckDuplicationNameTag(string name, bool bExceptMe)
        {
            switch (NameTag.DuplicationLevel)
            {
                case DuplicateAlert.NoProblem:
                    return false;
            }
            return false;
        }
    }
}
