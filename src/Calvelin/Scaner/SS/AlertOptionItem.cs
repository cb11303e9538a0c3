/*
 * Defines grid cells that pack two choice sub-items into one text joined by ", ", such as the tone
 * with its volume or the light colour with its pattern. A cell's text is split back into
 * per-sub-item texts for checking, storing and preselecting the dialog. Each text must be one of
 * its sub-item's GUI choices. The dialog's answers are joined in sub-item order, so its result has
 * the form that FromGui and IsValidated accept. The tone and volume lists come from
 * AlertLevelList, and the colour list is the backlight colour table.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// A button cell made of choice sub-items, shown as their texts joined by ", " and edited in
    /// AlertOptionDialogbox, one choice box a sub-item.
    /// </summary>
    public abstract class AlertOptionItem : ButtonCellItem
    {
        private const string Separator = ", ";
        protected ListItem[] SubItems;

        public AlertOptionItem(ParamDb_Node owner)
            : base(owner)
        {
        }

        /// <summary>
        /// The sub-items' texts in a cell's text.
        /// </summary>
        private static string[] Texts(string cell)
        {
            // StringSplitOptions.None keeps empty pieces, so a malformed text still yields a count
            // that IsValidated can compare. For example, "Tone 3, Level 5" gives two pieces.
            return cell.Split(new string[] { Separator }, System.StringSplitOptions.None);
        }

        public override string ToString()
        {
            List<string> texts = new List<string>();
            foreach (ListItem item in SubItems)
            {
                texts.Add(item.ToString());
            }
            return string.Join(Separator, texts);
        }

        /// <summary>
        /// Nothing is written for the cell itself; its sub-items have fields of their own.
        /// </summary>
        public override string ToFileString()
        {
            return "";
        }

        /// <summary>
        /// Nothing is read for the cell itself, in step with ToFileString.
        /// </summary>
        public override void FromFile(string sz)
        {
        }

        public override bool FromGui(string a)
        {
            // Validation runs first, so no sub-item is changed unless every piece is acceptable.
            if (!IsValidated(a))
            {
                return false;
            }
            string[] texts = Texts(a);
            for (int i = 0; i < SubItems.Length; i++)
            {
                SubItems[i].FromGui(texts[i]);
            }
            return true;
        }

        public override bool IsValidated(string data)
        {
            string[] texts = Texts(data);
            // The count must match exactly. For example, "Tone 3" alone against two sub-items is
            // refused.
            if (texts.Length != SubItems.Length)
            {
                return false;
            }
            for (int i = 0; i < SubItems.Length; i++)
            {
                // Each piece must be one of its own sub-item's displayed choices, compared by
                // exact text.
                if (SubItems[i].GetGuiChoices().IndexOf(texts[i]) < 0)
                {
                    return false;
                }
            }
            return true;
        }

        public override int GetWidth()
        {
            int width = 0;
            foreach (ListItem item in SubItems)
            {
                // Each sub-item's width is counted along with a two-character separator. For
                // example, widths 6 and 8 give 6+2+8+2 = 18.
                width += item.GetWidth() + Separator.Length;
            }
            return width;
        }

        public override string dialogbox(string current)
        {
            // The current text is split so that the dialog can preselect each sub-item's present
            // choice.
            AlertOptionDialogbox Form = new AlertOptionDialogbox(Title, SubItems, Texts(current));
            if (Form.ShowDialog() == DialogResult.OK)
            {
                // OK gives the joined choices, and cancel gives null, which the caller treats as
                // no change.
                return string.Join(Separator, Form.Values);
            }
            return null;
        }
    }

    public class AlertToneOptionItem : AlertOptionItem
    {
        public AlertToneItem AlertTone;
        public AlertVolumeItem AlertVolume;

        public AlertToneOptionItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Alert Tone";
            AlertTone = new AlertToneItem(owner);
            AlertVolume = new AlertVolumeItem(owner);
            // The order here sets the order of the texts in the cell, in the dialog and in
            // FromGui.
            SubItems = new ListItem[] { AlertTone, AlertVolume };
        }
    }

    public class AlertLightOptionItem : AlertOptionItem
    {
        public AlertColorItem AlertColor;
        public AlertLightPatternItem AlertPattern;

        public AlertLightOptionItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Alert Light";
            AlertColor = new AlertColorItem(owner);
            AlertPattern = new AlertLightPatternItem(owner);
            SubItems = new ListItem[] { AlertColor, AlertPattern };
        }
    }

    public class AlertToneItem : ListItem
    {
        /// <summary>
        /// Gives "Off" coded "0", then "Tone 1" to "Tone 9" coded "1" to "9", which makes 10
        /// entries shared by every instance.
        /// </summary>
        private static ParameterTable[] tones = AlertLevelList.MakeList("Tone ", 9);

        public AlertToneItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Tone";
            DefaultIndex = 0;
            table = tones;
        }
    }

    public class AlertVolumeItem : ListItem
    {
        /// <summary>
        /// Gives "Off" plus "Level 1" to "Level 15", which makes 16 entries.
        /// </summary>
        private static ParameterTable[] levels = AlertLevelList.MakeList("Level ", 15);

        public AlertVolumeItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Volume";
            DefaultIndex = 0;
            table = levels;
        }
    }

    public class AlertColorItem : ListItem
    {
        public AlertColorItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Color";
            DefaultIndex = 0;
            table = BacklightColorList.GetParameterTable();
        }
    }

    internal static class AlertLevelList
    {
        /// <summary>
        /// "Off" (code "0"), then levels 1 to count, each coded by its number.
        /// </summary>
        public static ParameterTable[] MakeList(string prefix, int count)
        {
            // The array is one longer than count to make room for the "Off" entry at index 0.
            ParameterTable[] table = new ParameterTable[count + 1];
            table[0] = new ParameterTable("0", "Off");
            for (int i = 1; i <= count; i++)
            {
                table[i] = new ParameterTable(i.ToString(), prefix + i.ToString());
            }
            return table;
        }
    }

    /// <summary>
    /// Dialog with one choice box for each sub-item of an AlertOptionItem.
    /// </summary>
    public class AlertOptionDialogbox : Form
    {
        private ComboBox[] choices;

        public AlertOptionDialogbox(string title, ListItem[] items, string[] current)
        {
            Text = title;
            Font = Settings.Font;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            TableLayoutPanel panel = new TableLayoutPanel();
            panel.AutoSize = true;
            panel.ColumnCount = 2;
            panel.Padding = new Padding(10);
            // There is one choice box for each sub-item, in the same order as items, so Values
            // lines up with SubItems.
            choices = new ComboBox[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                Label label = new Label();
                label.Text = items[i].Title;
                label.AutoSize = true;
                label.Anchor = AnchorStyles.Left;
                choices[i] = new ComboBox();
                choices[i].DropDownStyle = ComboBoxStyle.DropDownList;
                choices[i].Width = 200;
                choices[i].Items.AddRange(items[i].GetGuiChoices().ToArray());
                // The first choice is selected by default. A missing piece, or one that is not
                // among the choices, leaves it selected.
                choices[i].SelectedIndex = 0;
                if (i < current.Length && choices[i].Items.IndexOf(current[i]) >= 0)
                {
                    choices[i].SelectedIndex = choices[i].Items.IndexOf(current[i]);
                }
                panel.Controls.Add(label, 0, i);
                panel.Controls.Add(choices[i], 1, i);
            }

            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            // The buttons take the row after the last sub-item's row.
            panel.Controls.Add(ok, 0, items.Length);
            panel.Controls.Add(cancel, 1, items.Length);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(panel);
        }

        internal string[] Values
        {
            get
            {
                string[] values = new string[choices.Length];
                for (int i = 0; i < choices.Length; i++)
                {
                    // Each choice box's displayed text is read, which is the chosen GUI string
                    // that IsValidated will look up.
                    values[i] = choices[i].Text;
                }
                return values;
            }
        }
    }
}
