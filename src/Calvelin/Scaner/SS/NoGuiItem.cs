/*
 * Base for items with no editable GUI: it marks them Fixed, and FromGui and IsValidated accept any
 * text without checking it.
 */
namespace Calvelin.Scaner.SS {
    public abstract class NoGuiItem : ItemClass {
        public NoGuiItem(ParamDb_Node owner)
            : base(owner) {
            this.ItemType = ItemType.Fixed;
        }

        public override bool FromGui(string a) {
            return true;
        }

        public override bool IsValidated(string data) {
            //  nocheck
            return true;
        }
    }
}
