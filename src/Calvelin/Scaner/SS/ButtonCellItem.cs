namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// A grid cell edited through a dialog and shown as one text. The cell itself has no field on
    /// the serial link: it travels in the file and on the link through its sub-items.
    /// </summary>
    public abstract class ButtonCellItem : ItemClass
    {
        public ButtonCellItem(ParamDb_Node owner)
            : base(owner)
        {
            ItemType = ItemType.Button;
        }

        public override string ToRmtString()
        {
            return "";
        }

        public override void FromRmt(string a)
        {
        }

        /// <summary>
        /// Opens the cell's dialog with the cell's current text; returns the new text, or null when
        /// the dialog is cancelled.
        /// </summary>
        public abstract string dialogbox(string current);
    }
}
