/*
 * Binds a drop-down-only ComboBox to one ListItem. SetToControl fills the box with the item's
 * choices and selects its text, and a pick by the user goes back through FromGui; the updating
 * flag stops the changes made while filling from being stored.
 */
using System;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    class GuiCombobox
    {
        protected ComboBox control;
        protected ListItem item;
        private bool updating;

        //
        // Constructor
        //
        public GuiCombobox(ComboBox control, ListItem item)
        {
            this.control = control;
            this.item = item;
            this.control.Tag = item;        // set back pointer
            this.control.DropDownStyle = ComboBoxStyle.DropDownList;
            this.control.SelectedIndexChanged += new EventHandler(EventSelectedIndexChanged);
        }

        //
        // Feed to the UI: the item's choices, with its value selected
        //
        public void SetToControl()
        {
            updating = true;
            try
            {
                control.Items.Clear();
                control.Items.AddRange(item.GetGuiChoices().ToArray());
                // If the item's text is not among the choices, IndexOf gives -1 and nothing is
                // selected.
                control.SelectedIndex = control.Items.IndexOf(item.ToString());
            }
            finally
            {
                updating = false;
            }
        }

        //
        // The choice texts changed (service list names): show them again
        //
        public void UpdateItems()
        {
            SetToControl();
        }

        //
        // Import from UI
        //
        protected void EventSelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips changes raised while filling, and a selection of -1 after Clear.
            if (!updating && control.SelectedIndex >= 0)
            {
                item.FromGui(control.Text);
            }
        }
    }
}
