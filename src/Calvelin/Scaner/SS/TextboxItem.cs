namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// A text value typed into a text box or a grid cell. The file and the serial link carry the
    /// text as it is.
    /// </summary>
    public class TextboxItem : ItemClass
    {
        protected string text = "";

        public TextboxItem(ParamDb_Node owner)
            : base(owner)
        {
            ItemType = ItemType.Input;
            maxInputLength = 16;
        }

        public override string ToString()
        {
            return text;
        }

        public override string ToFileString()
        {
            return ToString();
        }

        public override void FromFile(string sz)
        {
            text = sz ?? "";
        }

        public override bool FromGui(string sz)
        {
            if (text != sz)
            {
                text = sz;
                owner.Modified = true;
            }
            return true;
        }

        public override string ToRmtString()
        {
            return ToFileString();
        }

        public override void FromRmt(string a)
        {
            FromFile(a);
        }

        public override int GetWidth()
        {
            return maxInputLength;
        }

        /// <summary>
        /// Only the length is checked here; the derived items check the characters.
        /// </summary>
        public override bool IsValidated(string data)
        {
            if (data.Length > GetWidth())
            {
                SentinelMessage.Show(SntlMsgId.OverLength, "(Max " + GetWidth().ToString() + " characters)");
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// A whole number kept between MinValue and MaxValue; text that is not a number sets Default.
    /// </summary>
    public class NumericalItem : TextboxItem
    {
        protected int value;
        public int Default;
        public int MinValue;
        public int MaxValue;

        public NumericalItem(ParamDb_Node owner)
            : base(owner)
        {
        }

        public int Minimum
        {
            get { return MinValue; }
        }

        public int Maximum
        {
            get { return MaxValue; }
        }

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public override void FromFile(string sz)
        {
            if (!int.TryParse(sz, out value))
            {
                value = Default;
            }
        }

        public override bool FromGui(string sz)
        {
            int newValue;
            if (!int.TryParse(sz, out newValue))
            {
                newValue = Default;
            }
            if (value != newValue)
            {
                value = newValue;
                owner.Modified = true;
            }
            return true;
        }

        public override int GetWidth()
        {
            return MaxValue.ToString().Length;
        }

        public override bool IsValidated(string data)
        {
            int v;
            if (int.TryParse(data, out v) && MinValue <= v && v <= MaxValue)
            {
                return true;
            }
            SentinelMessage.Show(SntlMsgId.OverLimit, "(" + Title + " = " + Minimum.ToString() + " - " + Maximum.ToString() + ")");
            return false;
        }
    }

    /// <summary>
    /// The name of a node (bank, channel, list); only the characters of SntlLib.IsAlphaTagChar.
    /// </summary>
    public class AlphaTagItem : TextboxItem
    {
        public AlphaTagItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Name";
        }

        public override bool IsValidated(string data)
        {
            if (!SntlLib.IsAlphaTagChar(data))
            {
                SentinelMessage.Show(SntlMsgId.InvalidAscii);
                return false;
            }
            return base.IsValidated(data);
        }
    }

    /// <summary>
    /// One line of the opening message; any printable character but the comma.
    /// </summary>
    public class OpeningMessageItem : TextboxItem
    {
        public OpeningMessageItem(ParamDb_Node owner, string defaultText)
            : base(owner)
        {
            TitleName = "Opening Message";
            text = defaultText;
        }

        public override bool IsValidated(string data)
        {
            if (!SntlLib.IsOpeningMessageChar(data))
            {
                SentinelMessage.Show(SntlMsgId.InvalidAscii);
                return false;
            }
            return base.IsValidated(data);
        }
    }
}
