/*
 * Binds one CheckBox to one CheckBoxItem in both directions. SetToControl copies the item into the
 * control. CheckedChanged copies user changes back and marks the item's owner as modified only
 * when the value really differs.
 */
using System;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    class GuiCheckBox
    {
        protected CheckBox control;
        protected CheckBoxItem item;

        //
        // Constructor
        //
        public GuiCheckBox(CheckBox control, CheckBoxItem item)
        {
            this.control = control;
            this.item = item;
            // The control's Tag points back to its item, so the item can be found from the
            // control.
            this.control.Tag = item;        // set back pointer
            this.control.CheckedChanged += new EventHandler(EventCheckedChanged);
        }

        //
        // Feed to the UI
        //
        public void SetToControl()
        {
            control.Checked = item.Checked;
        }

        //
        // Import from UI
        //
        protected void EventCheckedChanged(object sender, EventArgs e)
        {
            // When SetToControl itself raises CheckedChanged, the values already match, so loading
            // the control does not mark the owner as modified.
            if (item.Checked != control.Checked)
            {
                item.Checked = control.Checked;
                item.owner.Modified = true;
            }
        }
    }
}
