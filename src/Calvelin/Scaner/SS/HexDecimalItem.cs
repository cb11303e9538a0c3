using System;




namespace Calvelin.Scaner.SS

{
    /// <summary>

    /// Manage the numerical item expressed in hexadecimal.

    /// </summary>

    public class HexDecimalItem : NumericalItem

    {

        /// <summary>

        /// Create item.

        /// </summary>

        /// <param name="owner">Container of this item</param>

        public HexDecimalItem(ParamDb_Node owner) : base(owner) { }



        /// <summary>

        /// Get the string expressed in this item's value.

        /// </summary>

        /// <returns>String expressed in this item's value</returns>

        public override string ToString()

        {

            // An out-of-range value shows as Default instead of the stored number.
            int hex = base.Default;

            if((base.MinValue <= base.value) && (base.value <= base.MaxValue)) {

                hex = base.value;

            }



            // Uppercase hex with no prefix or padding, e.g. 255 gives "FF".
            return hex.ToString("X");

        }



        /// <summary>

        /// Set the value to me, based on input string.

        /// </summary>

        /// <param name="sz">Input string(It must be hexadecimal)</param>

        /// <returns>false: Verification failed. true: Success setting</returns>

        public override bool FromGui(string sz)

        {

            try {

                // Empty input resets the value to Default, marking the change, then parses
                // Default's own text so the same range check runs.
                if(string.IsNullOrEmpty(sz)) {

                    if(base.value != base.Default) {

                        this.owner.Modified = true;

                    }

                    base.value = base.Default;

                    sz = ToString();

                }



                // HexNumber does not accept a "0x" prefix. Bad or overflowing text throws and ends
                // in false.
                int hex = int.Parse(sz, System.Globalization.NumberStyles.HexNumber);

                if((base.MinValue <= hex) && (hex <= this.Maximum)) {

                    // set Modified flag if value is changed

                    if(base.value != hex) {

                        this.owner.Modified = true;

                        base.value = hex;

                    }

                    return true;

                }

            }

            catch(System.Exception) { }



            return false;

        }



        /// <summary>

        /// Get the number of digits expressed in value of this item.

        /// </summary>

        /// <returns>Number of digits</returns>

        public override int GetWidth()

        {

            // Width is the longer hex text of the two bounds, e.g. Min 0 and Max 0x3FF give 3.
            string szMax = MaxValue.ToString("X");

            string szMin = MinValue.ToString("X");



            return System.Math.Max(szMax.Length, szMin.Length);

        }



        /// <summary>

        /// Make the string expressed this items value and writen in paramerters file.

        /// </summary>

        /// <returns>Output value (widthout file separator)</returns>

        public override string ToFileString()

        {

            // The file holds decimal, not hex, e.g. 255 is written as "255".
            return base.value.ToString();

        }



        /// <summary>

        /// Make the string expressed this items value and writen in paramerters file.

        /// </summary>

        /// <returns>Output value (widthout file separator)</returns>

        public override string ToRmtString()

        {

            return ToFileString();

        }



        /// <summary>

        /// Set the value to me, based on input string.

        /// </summary>

        /// <param name="sz">Input string</param>

        public override void FromRmt(string sz)

        {

            FromFile(sz);

        }



        /// <summary>

        /// Returns whether or not the input string is in the range.

        /// </summary>

        /// <param name="sz">Input string</param>

        /// <returns>true: OK     false: Unset or Out of range</returns>

        public override bool IsValidated(string sz)

        {

            bool flg = false;

            // Empty passes here because FromGui turns it into Default.
            if(string.IsNullOrEmpty(sz)) {

                return true;

            }



            try {

                int hex = int.Parse(sz, System.Globalization.NumberStyles.HexNumber);

                if((hex >= MinValue) && (hex <= MaxValue)) {

                    flg = true;

                }



                if(!flg) {

                    // The message shows the limits in hex, e.g. "(Title = 0(H) - 3FF(H))".
                    string szLimit = "(" + Title + " = " + Minimum.ToString("X") + "(H) - "

                                         + Maximum.ToString("X") + "(H))";



                    SentinelMessage.Show(SntlMsgId.OverLimit,szLimit);

                }

            }

            catch(System.FormatException) {

                SentinelMessage.Show(SntlMsgId.FormatError_hex);

            }

            catch(System.Exception) { }



            // Overflow and other errors show no message and return false.
            return flg;

        }

    }
}
