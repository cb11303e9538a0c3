/*
 * Mirrors an array of CheckBoxItem in a CheckedListBox, one line per item. SetToControl refills
 * the list from the items. User checks flow back through ItemCheck, and GetFormControl rereads
 * every line. Store marks the owner as modified only on a real change.
 */
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// One line of the list a check box item, titled by the item.
    /// </summary>
    class GuiCheckedListBox
    {
        protected CheckedListBox control;
        protected CheckBoxItem[] items;
        /// <summary>
        /// Set only while SetToControl refills the list, so that any ItemCheck raised by the refill
        /// does not reach Store.
        /// </summary>
        private bool updating;

        //
        // Constructor
        //
        public GuiCheckedListBox(CheckedListBox control, CheckBoxItem[] items)
        {
            this.control = control;
            this.items = items;
            this.control.ItemCheck += new ItemCheckEventHandler(EventItemCheck);
        }

        //
        // Feed to the UI
        //
        public void SetToControl()
        {
            updating = true;
            try
            {
                control.Items.Clear();
                foreach (CheckBoxItem item in items)
                {
                    control.Items.Add(item.Title, item.Checked);
                }
            }
            finally
            {
                updating = false;
            }
        }

        //
        // Import from UI
        //
        public void GetFormControl()
        {
            // The loop is bounded by both counts, so a list and an items array of different
            // lengths cause no out-of-range access.
            for (int i = 0; i < items.Length && i < control.Items.Count; i++)
            {
                Store(items[i], control.GetItemChecked(i));
            }
        }

        private void EventItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!updating)
            {
                // ItemCheck fires before the line's state changes, so the new state is taken from
                // NewValue and not from GetItemChecked.
                Store(items[e.Index], e.NewValue == CheckState.Checked);
            }
        }

        private static void Store(CheckBoxItem item, bool bChecked)
        {
            // An unchanged value leaves Modified as it is.
            if (item.Checked != bChecked)
            {
                item.Checked = bChecked;
                item.owner.Modified = true;
            }
        }
    }
}
