namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// A row of check boxes that travels as one field: one character a band, each band's own
    /// remote value, in the order of bands.
    /// </summary>
    public class CheckBoxListItem : ItemClass
    {
        public CheckBoxItem[] bands;

        public CheckBoxListItem(ParamDb_Node owner)
            : base(owner)
        {
            ItemType = ItemType.Fixed;
        }

        public override string ToRmtString()
        {
            string sz = "";
            foreach (CheckBoxItem band in bands)
            {
                sz += band.ToRmtString();
            }
            return sz;
        }

        public override void FromRmt(string a)
        {
            for (int i = 0; i < bands.Length && i < a.Length; i++)
            {
                bands[i].FromRmt(a.Substring(i, 1));
            }
        }

        public override string ToFileString()
        {
            return ToRmtString();
        }

        public override void FromFile(string sz)
        {
            FromRmt(sz);
        }

        public override bool FromGui(string a)
        {
            return false;
        }

        public override bool IsValidated(string data)
        {
            return true;
        }
    }
}
