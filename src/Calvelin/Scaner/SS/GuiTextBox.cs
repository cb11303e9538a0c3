using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Calvelin.Scaner.SS
{
    class GuiTextBox
    {
        protected TextBox control;
        protected ItemClass item;

        //
        // Constructor
        //
        public GuiTextBox(TextBox control, TextboxItem item)
        {
            this.control = control;
            this.item = item;
            // The Tag lets handlers get back from the control to its item.
            this.control.Tag = item;        // set back pointer
            this.control.Validating += new CancelEventHandler(EventValidating);
        }

        //
        // Constructor
        //
        public GuiTextBox(TextBox control, FrequencyItem item)
        {
            this.control = control;
            this.item = item;
            this.control.Tag = item;        // set back pointer
            this.control.Validating += new CancelEventHandler(EventValidating);
        }

        //
        // Feed to the UI
        //
        public void SetToControl()
        {
            control.Text = item.ToString();
            control.MaxLength = item.GetWidth();
        }

        //
        // Import from UI
        //
        public void GetFormControl()
        {
            item.FromGui(control.Text.TrimEnd(' '));
        }

        //
        // Check if value is validated or not.
        //
        protected void EventValidating(System.Object sender, CancelEventArgs e)
        {
            // Main builds new wrappers for the same controls each time it fills the pages; only
            // the newest, whose item the control points back to, checks and stores the text.
            if (control.Tag != item)
            {
                return;
            }
            // Trailing spaces are removed before validation and before the value is stored, and
            // both steps see the same trimmed text.
            string data = control.Text.TrimEnd(' ');
            if (item.IsValidated(data))
            {
                bool bDuplicated = false;
                ParamDb_Node prmDbNode = item.owner;
                // The duplicate check runs only after the value passes validation, and only when
                // the owner's name tag cares about duplicates.
                if (prmDbNode.NameTag.DuplicationLevel != DuplicateAlert.NoProblem)
                {
                    bDuplicated = prmDbNode.CheckDuplicationNameTag(data, true);
                }
                if (!bDuplicated)
                {
                    // The value is committed only after it passes both checks, so a rejected entry
                    // never reaches the item.
                    GetFormControl();
                }
                else
                {
                    SentinelMessage.Show(prmDbNode.NameTag.GetEditorTitle()
                        + " already exists.");
                    // Cancelling keeps the focus in the text box until the user corrects the
                    // value.
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        public void Refresh()
        {
            control.Text = item.ToString();
        }

        public bool Focused { get { return ( control != null ) ? control.Focused : false; } }
    }
}
