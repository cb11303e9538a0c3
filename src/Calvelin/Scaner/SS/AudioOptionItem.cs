/*
 * Combines an audio type, a CTCSS/DCS tone, a tone lockout flag and a digital code into one button
 * cell whose text depends on the audio type. ToString uses the type's file code to pick which
 * sub-item to show. FromGui parses dialog text back into the sub-items, and dialogbox opens the
 * editing dialog with choice lists that are built once and kept in static fields shared by every
 * instance. Compare sorts items using only the sub-item that matches the type. The cell writes no
 * file text of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calvelin.Scaner.SS
{
    public class AudioOptionItem : ButtonCellItem
    {
        public AudioTypeItem AudioType;         //0=All, 1=CTCSS/DCS Only, 2=Digital Only 
        public CtcssDcsItem CtcssDcs;           //64=C67.0, ....
        public CheckBoxItem TLockout;           //Off, On
        /// <summary>
        /// Holds the DMR color code, RAN or area code that is used when the audio type is "2".
        /// </summary>
        public DigitalSubCodeItem DigitalSubCode;

        /// <summary>
        /// All four sub-items get the same owner as this cell, so edits made through any of them
        /// report to the same node.
        /// </summary>
        public AudioOptionItem(ParamDb_Node owner): base(owner)
        {
            ItemType = ItemType.Button;
            TitleName = "Audio Option";

            AudioType = new AudioTypeItem(owner);
            CtcssDcs = new CtcssDcsItem(owner);
            // Tone lockout starts off until FromGui or the sub-item itself changes it.
            TLockout = new CheckBoxItem(owner, "T L/O", false);
            DigitalSubCode = new DigitalSubCodeItem(owner);
        }

        /// <summary>
        /// The composite contributes nothing to the file line, and FromFile below ignores its
        /// input. File text comes from the sub-items, not from this cell.
        /// </summary>
        public override string ToFileString()
        {
            return "";
        }

        public override void FromFile(string sz)
        {}

        /// <summary>
        /// Shows only the sub-item that the audio type selects. For example, with type "1", a tone
        /// shown as "C67.0" and lockout on, the text is "C67.0 L/O". A type code other than "0",
        /// "1" or "2" gives an empty string.
        /// </summary>
        public override string ToString()
        {
            string atype;

            atype = "All";
            // Switches on the type's file code rather than its row, so the order of rows in
            // AudioTypeList does not matter here.
            switch (AudioType.ToFileString())
            {
                case "0":
                    break;

                case "1":
                    atype = CtcssDcs.ToString();
                    if (TLockout.Value)
                        atype += " L/O";

                    break;

                case "2":
                    atype = DigitalSubCode.ToString();
                    break;
                default:
                    atype = "";
                    break;
            }
            return atype;
        }

        public override string ToGuiString()
        {
            return ToString();
        }

        /// <summary>
        /// Returns true only when the text was recognised and the matching sub-item accepted it.
        /// The owner is marked modified only when the result is true and the displayed text
        /// actually changed, so applying the same value again leaves Modified untouched.
        /// </summary>
        public override bool FromGui(string sz)         //when OK dialog to update screen..Audio
        {
            string old;

            // The text is captured before any sub-item changes, so the comparison at the end can
            // see whether anything changed.
            old = ToString();

            // Null or empty text is rejected here, before any sub-item is touched.
            if (string.IsNullOrEmpty(sz))
                return false;

            bool Successful = false;
            
            if (string.IsNullOrEmpty(sz))
            {
                AudioType.FromFile("0");
                Successful = true;
            }
            else if (sz == "All")
            {
                AudioType.FromFile("0");
                Successful = true;
            }
            else
            {
                // Tokens are separated by single spaces. For example, "CTCSS 67.0Hz L/O" splits
                // into three tokens, and a text with one token changes nothing and returns false.
                string[] itm = sz.Split(' ');
                
                if (itm.Length >= 2)
                {
                    // Only the first two tokens go to the tone. For "CTCSS 67.0Hz L/O" the tone
                    // text is "CTCSS 67.0Hz" and the third token drives the lockout.
                    string tone = itm[0] + " " + itm[1];

                    switch (itm[0])
                    {
                        case "CTCSS":
                        case "DCS":
                        case "CTCSS/DCS":
                            // The audio type is set before the tone is parsed, and the tone parse
                            // alone decides the result.
                            AudioType.FromFile("1");
                            Successful = CtcssDcs.FromGui(tone);
                            // With only two tokens the lockout keeps its previous value. With a
                            // third token, anything other than "L/O" turns it off.
                            if (itm.Length >= 3)
                            {
                                if (itm[2] == "L/O")
                                {
                                    TLockout.FromGui("On");
                                }
                                else
                                {
                                    TLockout.FromGui("Off");
                                }
                            }
                            break;

                        // The full text goes to the digital code, and its parse decides success.
                        case "Digital":             //DMR Color Code 0
                        case "NAC":                 //NXDN/P25 Site Code 10
                        case "Color":               //Color Code 10
                        case "RAN":
                        case "Area":
                            AudioType.FromFile("2");
                            // Unlike the tone branch, the digital sub-item gets the whole original
                            // text, including its label words such as "Color Code 10".
                            Successful =  DigitalSubCode.FromGui(sz);
                            break;
                    }
                }
            }

            // A first token outside both groups leaves Successful false, and no sub-item was
            // touched, so nothing is marked.
            if (old != ToString())
            {
                if (Successful)
                    owner.Modified = true;
            }

            return Successful;
        }

        /// <summary>
        /// Fixed display width of the cell, in the units the base class uses.
        /// </summary>
        public override int GetWidth()
        {
            return 17;
        }

        /// <summary>
        /// Accepts any text; real checking happens in FromGui through the sub-items' own parsing.
        /// </summary>
        public override bool IsValidated(string data)
        {
            return true;
        }

        /// <summary>
        /// Returns the dialog's value when the user presses OK, and null on any other result. The
        /// caller is expected to pass a non-null result on to FromGui.
        /// </summary>
        public override string dialogbox(string sz)
        {
            
            // Each choice list is built on first use and kept in a static field, so later dialogs
            // from any instance reuse the same arrays.
            if (CtcssDcss == null)
                CtcssDcss = ChoicesList(CtcssDcsList.GetParameterTable());

            if (ColorCodes == null)
                ColorCodes = ChoicesList(DmrColorCodeList.GetParameterTable());

            if (AreaCodes == null)
                AreaCodes = ChoicesList(NxdnAreaCodeList.GetParameterTable());

            if (RanCodes == null)
                RanCodes = ChoicesList(NxdnRanCodeList.GetParameterTable());

            AudioOptionDialogbox Form = new AudioOptionDialogbox(sz, CtcssDcss, NacCodes, ColorCodes, AreaCodes, RanCodes);

            if (Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return Form.Value;
            
            return null;
        }

        /// <summary>
        /// Copies each row's szDisp into an array in table order, so the dialog lists its choices
        /// in the order the table defines.
        /// </summary>
        private string[] ChoicesList(ParameterTable[] table)
        {
            List<string> List = new List<string>();
            
            foreach (ParameterTable pt in table)
                List.Add(pt.szDisp);

            return List.ToArray();
        }

        /// <summary>
        /// Static caches of dialog choice strings, filled lazily by dialogbox and shared across all
        /// AudioOptionItem instances.
        /// </summary>
        private static string[] CtcssDcss;
        private static string[] NacCodes;
        private static string[] ColorCodes;
        private static string[] AreaCodes;
        private static string[] RanCodes;


        /// <summary>
        /// Casting with as turns a y of another type into null, which the static Compare then sorts
        /// before this item.
        /// </summary>
        public override int Compare(ItemClass y)
        {
            return Compare(this, y as AudioOptionItem);
        }

        /// <summary>
        /// Ordering: null sorts first, then inactive items, then items with no sub-items. After
        /// that the audio type decides: All, then tone items, ordered by tone and then lockout,
        /// then digital codes. Text comparison is the last resort.
        /// </summary>
        public static int Compare(AudioOptionItem x, AudioOptionItem y)
        {
            if (x == null && y == null)
                return 0;

            if (x == null)
                return -1;

            if (y == null)
                return 1;

            // Activity is checked before any sub-item, so two inactive items compare equal
            // whatever their settings.
            bool xactive = x.IsActive();
            bool yactive = y.IsActive();

            if (xactive == false && yactive == false)
                return 0;

            if (xactive == false)
                return -1;

            if (yactive == false)
                return 1;

            // These null checks cover items whose sub-items were never created; the constructor
            // normally creates both of them.
            if (x.CtcssDcs == null && x.DigitalSubCode == null && y.CtcssDcs == null && y.DigitalSubCode == null)
                return 0;

            if (x.CtcssDcs == null && x.DigitalSubCode == null)
                return -1;

            if (y.CtcssDcs == null && y.DigitalSubCode == null)
                return 1;

            // Only the sub-items of the type in use count; the others may hold stale values.
            string type = x.AudioType.ToFileString();
            // The codes are single digits, so the string order is "0" < "1" < "2": All sorts
            // before tone items, and tone items sort before digital items. Two items of type "0"
            // are equal, because no sub-item is used.
            int order = string.Compare(type, y.AudioType.ToFileString());
            if (order != 0 || type == "0")
                return order;

            // Digital items compare by digital code only; their tone and lockout values are
            // ignored.
            if (type == "2" && x.DigitalSubCode != null && y.DigitalSubCode != null)
                return x.DigitalSubCode.Compare(y.DigitalSubCode);

            // Reached by type "1", or by type "2" when a digital code is null. Equal tones fall
            // back to the lockout flag.
            if (x.CtcssDcs != null && y.CtcssDcs != null)
            {
                int a = x.CtcssDcs.Compare(y.CtcssDcs);
                if (a == 0)
                {
                    if (x.TLockout == null && y.TLockout == null)
                        return 0;

                    if (x.TLockout == null)
                        return -1;

                    if (y.TLockout == null)
                        return 1;

                    return x.TLockout.Compare(y.TLockout);
                }
                else
                    return a;
            }

            // When only one side has a tone, that side sorts first. When neither side has one, the
            // digital codes are tried next.
            if (x.CtcssDcs != null)
                return -1;

            if (y.CtcssDcs != null)
                return 1;

            if (x.DigitalSubCode != null && y.DigitalSubCode != null)
                return x.DigitalSubCode.Compare(y.DigitalSubCode);

            if (x.DigitalSubCode != null)
                return -1;

            if (y.DigitalSubCode != null)
                return 1;
            

            // Reached only when neither item has a tone or a digital code, so the display text
            // decides the order.
            return string.Compare(x.ToString(), y.ToString());
        }
    }
}
