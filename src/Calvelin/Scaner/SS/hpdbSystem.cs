/*
 * Serves as the base for bank nodes: it marks the node at system level, makes duplicate bank names
 * an error and shows only the bank status item in the grid.
 */
namespace Calvelin.Scaner.SS
{
    public class hpdbSystem : ParamDb_Node
    {
        public hpdbSystem()
            : this(null)
        {
        }
        public hpdbSystem(ParamDb_Node parent)
            : base(parent)
        {
            Title = "Bank";
            Sdbn_Level = SDBN_LEVEL.System;

            NameTag.Title = "Bank Name";
            NameTag.DuplicationLevel = DuplicateAlert.Error;
            // Lockout here is a BankStatusItem, the same kind of item DbServiceSearch uses for its
            // ten banks.
            Lockout = new BankStatusItem(this);
        }
        
        internal override ItemClass[] GuiItems
        {
            get
            {
                return new ItemClass[] { Lockout };
            }
        }
    }
}
