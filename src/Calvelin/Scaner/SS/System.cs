/*
 * Defines the parameter values attached to tree nodes and how each one converts between its file,
 * GUI and scanner-command text. ItemClass is the abstract contract. ListItem stores a selected
 * index into a ParameterTable array and reads each entry's szHpdb, szDisp and szRemote strings for
 * file, display and remote text, falling back to DefaultIndex while it holds no valid index. Most
 * subclasses only choose a title, a default index and a static table; CheckBoxItem adds a boolean
 * view over an on/off table. A GUI edit that changes the index sets the owner's Modified flag, but
 * file and remote loads do not.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    #region ItemClass
    public abstract class ItemClass
    {
        public DuplicateAlert DuplicationLevel { get; set; }
        public bool DuplicateIgnoreCase { get; set; }
        public ParamDb_Node owner;
        public ItemType ItemType;
        private int defaultIndex;
        protected ParameterTable[] table;
        protected string editorTitleName;
        protected int maxInputLength;
        /// <summary>
        /// The owner is the node whose Modified flag GUI edits set. Duplicate checks start at
        /// NoProblem and are case-sensitive.
        /// </summary>
        public ItemClass(ParamDb_Node owner)
        {
            this.owner = owner;
            DuplicationLevel = DuplicateAlert.NoProblem;
            DuplicateIgnoreCase = false;
        }

        public abstract string ToFileString();
        public abstract void FromFile(string sz);

        public abstract bool FromGui(string a);


        /// <summary>
        /// Defaults to ToString, which ListItem maps to the display text.
        /// </summary>
        public virtual string ToGuiString()
        {
            return this.ToString();
        }

        public abstract string ToRmtString();
        public abstract void FromRmt(string a);

        public virtual string Title 
        { 
            set { this.TitleName = value; }
            get { return this.TitleName; }
        }

        protected string TitleName = "";

        /// <summary>
        /// ListItem overrides this so that setting the default also selects it as the current
        /// value.
        /// </summary>
        protected virtual int DefaultIndex
        {
            set { this.defaultIndex = value; }
            get { return this.defaultIndex; }
        }

        public virtual int GetWidth()
        {
            // The base returns 0; ListItem works out a width from its texts.
            return 0;
        }

        public virtual List<string> GetGuiChoices()
        {
            return null;
        }

        public virtual bool IsActive()
        {
            return true;
        }
        public virtual int MaxLength
        {
            get
            {
                // An input length of 0 means none was set, so GetWidth is used instead.
                if (this.maxInputLength == 0)
                {
                    return this.GetWidth();
                }
                return this.maxInputLength;
            }
        }

        public virtual string GetEditorTitle()
        {
            // Without an explicit editor title, the item title is shown.
            if (this.editorTitleName == null)
            {
                return this.TitleName;
            }
            return this.editorTitleName;
        }

        public virtual void SetEditorTitle(string sz)
        {
            // Assigns only when the text differs; the result is the same either way.
            if (this.editorTitleName != sz)
            {
                this.editorTitleName = sz;
            }
        }
        public abstract bool IsValidated(string data);

        public bool RefreshEditorRequest { get; set; }

        public virtual int Compare(ItemClass y)
        {
            return Compare(this, y);
        }

        /// <summary>
        /// Sort order: a null y counts as smaller than x. Inactive items sort before active ones
        /// and two inactive items tie; two active items are ordered by their ToString text.
        /// </summary>
        public static int Compare(ItemClass x, ItemClass y)
        {
            if (y == null)
            {
                return 1;
            }
            var xActive = x.IsActive();
            var yActive = y.IsActive();
            if (xActive == false && yActive == false)
            {
                return 0;
            }
            if (xActive == false)
            {
                return -1;
            }
            else if (yActive == false)
            {
                return 1;
            }
            return string.Compare(x.ToString(), y.ToString());
        }
    }
    #endregion ItemClass

    #region ListItem
    public class ListItem : ItemClass
    {
        public ListItem(ParamDb_Node owner)
            :base(owner)
        {
            ItemType = ItemType.List;
        }

        /// <summary>
        /// -1 means no index is loaded, and every conversion then falls back to DefaultIndex.
        /// </summary>
        protected int   value = -1;

        protected override int DefaultIndex
        {
            set 
            { 
                // Setting the default also makes it the current value, so a subclass constructor
                // that sets DefaultIndex starts with that entry selected.
                this.value = value;
                base.DefaultIndex = value; 
            }
            get { return base.DefaultIndex; }
        }

        public override string ToString()
        {
            // Returns the display text of the current index, or of DefaultIndex when no index is
            // held.
            int Index = DefaultIndex;

            if (0 <= this.value && this.value <= table.Length)
            {
                Index = this.value;
            }
            return table[Index].szDisp;
        }

        public override string ToFileString()
        {
            int Index = DefaultIndex;

            // An unset or out-of-range value falls back to the file text at DefaultIndex.
            if (0 <= this.value && this.value < table.Length)
            {
                Index = this.value;
            }
            return table[Index].szHpdb;
        }

        public override void FromFile(string sz)
        {
            // The first entry whose file text matches exactly wins. With no match the value is
            // kept, and Modified is not touched in either case.
            for (int Index = 0; Index < table.Length; Index++)
            {
                if (table[Index].szHpdb == sz)
                {
                    value = Index;
                    break;
                }
            }
        }

        public override bool FromGui(string a)
        {
            // Matches display text first and marks the owner modified only when the index actually
            // changes. It still returns true when the index is unchanged.
            for (int Index = 0; Index < table.Length; Index++)
            {
                if (table[Index].szDisp == a)
                {
                    if (this.value != Index)
                    {
                        owner.Modified = true;
                        this.value = Index;
                    }
                    return true;
                }
            }
            decimal v1;
            // Falls back to numeric matching, so "10.0" selects an entry displayed as "10".
            // Differences below 0.00001 count as equal, and the first such entry wins.
            if (decimal.TryParse(a, out v1))
            {
                for (int Index = 0; Index < table.Length; Index++)
                {
                    decimal v2;
                    if (decimal.TryParse(table[Index].szDisp, out v2)
                        && System.Math.Abs(v1 - v2) < 0.00001M)
                        {
                            if (this.value != Index)
                            {
                                owner.Modified = true;
                                this.value = Index;
                            }
                            return true;
                        }
                }   
            }
            // When neither a text nor a number matches, the value stays unchanged.
            return false;
        }

        public override string ToRmtString()
        {
            // Returns the remote text of the current index, with the same fallback as
            // ToFileString.
            int Index = DefaultIndex;

            if (0 <= this.value && this.value < table.Length)
            {
                Index = this.value;
            }
            return table[Index].szRemote;
        }

        public override void FromRmt(string a)
        {
            // The same exact first-match lookup as FromFile, against the remote texts; no match
            // keeps the value.
            for (int Index = 0; Index < table.Length; Index++)
            {
                if (table[Index].szRemote == a)
                {
                    value = Index;
                    break;
                }
            }
        }

        public override int GetWidth()
        {
            // Takes the widest of the title and all display texts, with a minimum of 5. For
            // BacklightItem, "Backlight" (9) beats "Keypress" and "Infinite" (8), giving 9.
            int a = this.TitleName.Length;

            foreach (ParameterTable b in this.table)
            {
                string b_str = b.szDisp;
                if (b_str.Length > a)
                {
                    a = b_str.Length;
                }
            }
            if (a < 5)
            {
                a = 5;
            }
            return a;
        }

        /// ListItemに対応するStringで入力データを検証します。
        public override bool IsValidated(string data)
        {
            // Any text passes here; FromGui is where an unknown choice is rejected, by returning
            // false.
            return true;
        }

        /// <summary>
        /// DataGridViewComboBoxのDataSourceに対応するList(Of String)を返します。
        /// </summary>
        /// <returns></returns>
        public override List<string> GetGuiChoices()
        {
            // Lists the display texts in table order, so a choice's position in the list equals
            // its index.
            List<string> values = new List<string>();

            foreach (ParameterTable v in table)
            {
                values.Add(v.szDisp);
            }
            return values;
        }
        public override int Compare(ItemClass item)
        {
            // A null or non-ListItem argument counts as smaller than this item.
            ListItem y = item as ListItem;
            if (y == null)
            {
                return 1;
            }
            var xActive = IsActive();
            var yActive = y.IsActive();
            if (xActive == false && yActive == false)
            {
                return 0;
            }
            if (xActive == false)
            {
                return -1;
            }
            else if (yActive == false)
            {
                return 1;
            }
            // Compares by index, not by text, so table position decides the order: in
            // PriorityScanList, "Priority DND" at index 1 sorts before "Priority Scan" at index 2.
            return value - y.value;
        }
    }
    #endregion ListItem

    #region Backlight and Key Beep
    public class BacklightItem : ListItem
    {
        public BacklightItem(ParamDb_Node owner)
            : base(owner)
        {
            this.TitleName = "Backlight";
            // Index 0 selects the "10sec" entry.
            this.DefaultIndex = 0;
            this.table = BacklightList.GetParameterTable();
        }
    }

    static class BacklightList
    {
        public static ParameterTable[] GetParameterTable()
        {
            // Returns the shared static array itself, not a copy, so a change through it affects
            // every item that uses this table.
            return table;
        }

        /// <summary>
        /// DefaultIndex values in the item classes point into these arrays by position, so
        /// reordering entries changes which default is selected.
        /// </summary>
        static ParameterTable[] table = 
        {
            new ParameterTable("10",        "10sec",        "10"),
            new ParameterTable("30",        "30sec",        "30"),
            new ParameterTable("KY",        "Keypress",     "KY"),
            new ParameterTable("SQ",        "Squelch",      "SQ"),
            new ParameterTable("IF",        "Infinite",     "IF"),
        };

    }

    public class BacklightDimmerItem : ListItem
    {
        public BacklightDimmerItem(ParamDb_Node owner)
            : base(owner)
        {
            this.TitleName = "BacklightDimmer";
            // Index 2 selects "High", the last entry.
            this.DefaultIndex = 2;
            this.table = BacklightDimmerList.GetParameterTable();
        }
    }

    static class BacklightDimmerList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        static ParameterTable[] table = 
        {
            new ParameterTable("1",         "Low"),
            new ParameterTable("2",         "Middle"),
            new ParameterTable("3",         "High"),
        };

    }

    public class BacklightDimmer_Mobile_Item : ListItem
    {
        public BacklightDimmer_Mobile_Item(ParamDb_Node owner)
            : base(owner)
        {
            // Uses the same title as BacklightItem, but with its own six-entry table.
            this.TitleName = "Backlight";
            // Index 4 selects the "Polarity +(Auto)" entry.
            this.DefaultIndex = 4;
            this.table = BacklightDimmer_Mobile_List.GetParameterTable();
        }
    }

    static class BacklightDimmer_Mobile_List
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        static ParameterTable[] table = 
        {
            new ParameterTable("Off",        "Off   (Manual)",        "OFF"),
            new ParameterTable("Low",       "Low   (Manual)",       "LOW"),
            new ParameterTable("Middle",        "Middle(Manual)",        "MIDL"),
            new ParameterTable("High",       "High  (Manual)",       "HIGH"),
            new ParameterTable("Auto+",        "Polarity +(Auto)",        "+POL"),
            new ParameterTable("Auto-",       "Polarity -(Auto)",       "-POL"),
        };

    }

    public class BacklightColor_Mobile_Item : ListItem
    {
        public BacklightColor_Mobile_Item(ParamDb_Node owner)
            : base(owner)
        {
            this.TitleName = "Backlight Color";
            // Index 6 selects "White", the last entry.
            this.DefaultIndex = 6;
            this.table = BacklightColorList.GetParameterTable();
        }
    }

    static class BacklightColorList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        static ParameterTable[] table = 
        {
            new ParameterTable("Blue",        "Blue",        "BLUE"),
            new ParameterTable("Red",       "Red",       "RED"),
            new ParameterTable("Magenta",        "Magenta",        "MAGENTA"),
            new ParameterTable("Green",       "Green",       "GREEN"),
            new ParameterTable("Cyan",        "Cyan",        "CYAN"),
            new ParameterTable("Yellow",       "Yellow",       "YELLOW"),
            new ParameterTable("White",       "White",       "WHITE"),
        };

    }

    public class KeyBeepItem : ListItem
    {
        public KeyBeepItem(ParamDb_Node owner)
            : base(owner)
        {
            this.TitleName = "Key Beep";
            // Index 16 is the last entry, "Auto"; "Off" sits at index 0.
            this.DefaultIndex = 16;
            this.table = KeyBeepList.GetParameterTable();
        }
    }

    internal static class KeyBeepList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        /// <summary>
        /// In the third column, "99" and "0" belong to the two end entries, so those texts do not
        /// follow table order.
        /// </summary>
        static ParameterTable[] table = 
        {
            new ParameterTable("Off",       "Off",          "99"),
            new ParameterTable("1",         "Level 1",      "1"),
            new ParameterTable("2",         "Level 2",      "2"),
            new ParameterTable("3",         "Level 3",      "3"),
            new ParameterTable("4",         "Level 4",      "4"),
            new ParameterTable("5",         "Level 5",      "5"),
            new ParameterTable("6",         "Level 6",      "6"),
            new ParameterTable("7",         "Level 7",      "7"),
            new ParameterTable("8",         "Level 8",      "8"),
            new ParameterTable("9",         "Level 9",      "9"),
            new ParameterTable("10",        "Level 10",     "10"),
            new ParameterTable("11",        "Level 11",     "11"),
            new ParameterTable("12",        "Level 12",     "12"),
            new ParameterTable("13",        "Level 13",     "13"),
            new ParameterTable("14",        "Level 14",     "14"),
            new ParameterTable("15",        "Level 15",     "15"),
            new ParameterTable("Auto",      "Auto",         "0"),
        };
    }
    #endregion Backlight and Key Beep

    #region Check Box
    public class CheckBoxItem : ListItem
    {
        /// <summary>
        /// Uses the shared on/off table. An initial value of true selects index 1 and false selects
        /// index 0, setting both the default and the current value.
        /// </summary>
        public CheckBoxItem(ParamDb_Node owner, string title, bool initial)
            : base(owner)
        {
            this.ItemType = ItemType.Checked;
            this.table = OnOffList.GetParameterTable();
            this.TitleName = title;
            if (initial)
            {
                this.DefaultIndex = 1;
                this.value = 1;
            }
            else
            {
                this.DefaultIndex = 0;
                this.value = 0;
            }
        }

        public bool Value
        {
            get
            {
                // Index 0 reads as false and any other index reads as true.
                if (this.value == 0)
                {
                    return false;
                }
                return true;
            }
            set
            {
                // Writes 0 or 1 directly, without setting the owner's Modified flag.
                if (value == true)
                {
                    this.value = 1;
                }
                else
                {
                    this.value = 0;
                }
            }
        }

        /// <summary>
        /// The same state as Value under another name, with the same 0 and nonzero rule.
        /// </summary>
        public bool Checked
        {
            get
            {
                return (this.value != 0);
            }
            set
            {
                if (value == true)
                {
                    this.value = 1;
                }
                else
                {
                    this.value = 0;
                }
            }
        }
    }
    public class KeyLockItem : CheckBoxItem
    {
        /// <summary>
        /// A key lock starts unchecked.
        /// </summary>
        public KeyLockItem(ParamDb_Node owner)
            : base(owner, "Key Lock", false)
        {
        }
    }

    #endregion Check Box

    #region BCD160DN Only...
    public class BatteryChargeItem : ListItem
    {
        public BatteryChargeItem(ParamDb_Node owner)
            : base(owner)
        {
            this.TitleName = "Battery Charge Time";
            // Index 13 selects "14 hours", the last entry.
            this.DefaultIndex = 13;
            this.table = BatteryChargeList.GetParameterTable();
        }
    }

    internal static class BatteryChargeList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        static ParameterTable[] table = 
        {
            new ParameterTable("1",         "1 hour",       "1"),
            new ParameterTable("2",         "2 hours",      "2"),
            new ParameterTable("3",         "3 hours",      "3"),
            new ParameterTable("4",         "4 hours",      "4"),
            new ParameterTable("5",         "5 hours",      "5"),
            new ParameterTable("6",         "6 hours",      "6"),
            new ParameterTable("7",         "7 hours",      "7"),
            new ParameterTable("8",         "8 hours",      "8"),
            new ParameterTable("9",         "9 hours",      "9"),
            new ParameterTable("10",        "10 hours",     "10"),
            new ParameterTable("11",        "11 hours",     "11"),
            new ParameterTable("12",        "12 hours",     "12"),
            new ParameterTable("13",        "13 hours",     "13"),
            new ParameterTable("14",        "14 hours",     "14"),
        };
    }
    #endregion 160

    #region BCD160DN & BCD260DN

    public class LcdContrastItem : ListItem
    {
        public LcdContrastItem(ParamDb_Node owner)
            : base(owner)
        {
            this.TitleName = "LCD Contrast";
            // Index 7 selects "Contrast 8", because this table starts at 1.
            this.DefaultIndex = 7;
            this.table = LcdContrastList.GetParameterTable();
        }
    }

    internal static class LcdContrastList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        static ParameterTable[] table = 
        {
            new ParameterTable("1",         "Contrast 1",       "1"),
            new ParameterTable("2",         "Contrast 2",       "2"),
            new ParameterTable("3",         "Contrast 3",       "3"),
            new ParameterTable("4",         "Contrast 4",       "4"),
            new ParameterTable("5",         "Contrast 5",       "5"),
            new ParameterTable("6",         "Contrast 6",       "6"),
            new ParameterTable("7",         "Contrast 7",       "7"),
            new ParameterTable("8",         "Contrast 8",       "8"),
            new ParameterTable("9",         "Contrast 9",       "9"),
            new ParameterTable("10",        "Contrast 10",      "10"),
            new ParameterTable("11",        "Contrast 11",      "11"),
            new ParameterTable("12",        "Contrast 12",      "12"),
            new ParameterTable("13",        "Contrast 13",      "13"),
            new ParameterTable("14",        "Contrast 14",       "14"),
            new ParameterTable("15",        "Contrast 15",       "15"),
        };
    }

    public class VolumeItem : ListItem
    {
        public VolumeItem(ParamDb_Node owner)
            : base(owner)
        {
            this.TitleName = "Volume";
            // Index 6 selects "Level 6", because this table starts at level 0.
            this.DefaultIndex = 6;
            this.table = VolumeList.GetParameterTable();
        }
    }

    internal static class VolumeList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        static ParameterTable[] table = 
        {
            new ParameterTable("0",        "Level 0",      "0"),
            new ParameterTable("1",        "Level 1",      "1"),
            new ParameterTable("2",        "Level 2",      "2"),
            new ParameterTable("3",        "Level 3",      "3"),
            new ParameterTable("4",        "Level 4",      "4"),
            new ParameterTable("5",        "Level 5",      "5"),
            new ParameterTable("6",        "Level 6",      "6"),
            new ParameterTable("7",        "Level 7",      "7"),
            new ParameterTable("8",        "Level 8",      "8"),
            new ParameterTable("9",        "Level 9",      "9"),
            new ParameterTable("10",       "Level 10",     "10"),
            new ParameterTable("11",       "Level 11",     "11"),
            new ParameterTable("12",       "Level 12",     "12"),
            new ParameterTable("13",       "Level 13",     "13"),
            new ParameterTable("14",       "Level 14",     "14"),
            new ParameterTable("15",       "Level 15",     "15"),
        };
    }

    public class SquelchItem : ListItem
    {
        public SquelchItem(ParamDb_Node owner)
            : base(owner)
        {
            this.TitleName = "Squelch";
            // Index 2 selects "Level 2".
            this.DefaultIndex = 2;
            this.table = SquelchList.GetParameterTable();
        }
    }

    internal static class SquelchList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        static ParameterTable[] table = 
        {
            new ParameterTable("0",        "Level 0",      "0"),
            new ParameterTable("1",        "Level 1",      "1"),
            new ParameterTable("2",        "Level 2",      "2"),
            new ParameterTable("3",        "Level 3",      "3"),
            new ParameterTable("4",        "Level 4",      "4"),
            new ParameterTable("5",        "Level 5",      "5"),
            new ParameterTable("6",        "Level 6",      "6"),
            new ParameterTable("7",        "Level 7",      "7"),
            new ParameterTable("8",        "Level 8",      "8"),
            new ParameterTable("9",        "Level 9",      "9"),
            new ParameterTable("10",       "Level 10",     "10"),
            new ParameterTable("11",       "Level 11",     "11"),
            new ParameterTable("12",       "Level 12",     "12"),
            new ParameterTable("13",       "Level 13",     "13"),
            new ParameterTable("14",       "Level 14",     "14"),
            new ParameterTable("15",       "Level 15",     "15"),
        };
    }

    public class PriorityScanItem : ListItem
    {
        public PriorityScanItem(ParamDb_Node owner)
            : base(owner)
        {
            this.TitleName = "Priority Scan";
            // Index 0 selects "Priority Off".
            this.DefaultIndex = 0;
            this.table = PriorityScanList.GetParameterTable();
        }
    }

    internal static class PriorityScanList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        /// <summary>
        /// The third texts run 0, 3, 1, 2, so index order and that column differ; ListItem.Compare
        /// follows the index order.
        /// </summary>
        static ParameterTable[] table =
        {
            new ParameterTable("Off", "Priority Off", "0"),
            new ParameterTable("DND", "Priority DND", "3"),
            new ParameterTable("On",  "Priority Scan", "1"),
            new ParameterTable("Plus", "Priority Plus", "2"),
        };
    }

    public class PriorityIntervalItem : ListItem
    {
        public PriorityIntervalItem(ParamDb_Node owner)
            : base(owner)
        {
            this.TitleName = "Priority Scan Interval";
            // Index 1 selects the second entry of PriorityIntervalList.
            this.DefaultIndex = 1;
            this.table = PriorityIntervalList.GetParameterTable();
        }
    }
    #endregion 160 & 260
}
