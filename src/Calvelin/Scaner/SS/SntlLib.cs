/*
 * Gathers small static helpers: character-set checks for text fields, a list membership test that
 * can skip one value, en-US date parsing and a message pump that keeps the cursor. None of them
 * keeps state apart from the constant set of allowed tag characters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Security.Principal;

namespace Calvelin.Scaner.SS
{
    public static class SntlLib
    {
        /// <summary>
        /// The allowed characters for alpha tags are letters, digits, the listed punctuation and
        /// the space character. A character outside this string, such as a comma or an underscore,
        /// fails IsAlphaTagChar.
        /// </summary>
        private static string ValidCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890!@#$%&*()-/<>.? ";

        //System.Text.Encoding.ASCII would send "??" if char is not in ACII Table.
        public static bool IsAsciiString(string sz)
        {
            if (sz == null)
                return true;

            foreach (char c in sz)
            {
                // Accepts only printable ASCII from space (32) to tilde (126), so a tab, a newline
                // or any accented letter fails. Null and empty strings pass.
                if ((c < 32) || (c > 126))
                    return false;
            }
            return true;
        }

        public static bool IsAlphaTagChar(string sz)
        {
            if (sz == null)
                return true;

            foreach (char c in sz)
            {
                // Checks each character with a linear search of the allowed set. Null and empty
                // strings pass.
                if (ValidCharacters.IndexOf(c) == -1)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Requires printable ASCII with no comma anywhere in the text.
        /// </summary>
        public static bool IsOpeningMessageChar(string sz)
        {
            // A null string passes, as it does IsAsciiString.
            if (IsAsciiString(sz) == true && (sz == null || sz.IndexOf(',') == -1))
                return true;

            return false;
        }

        /// <summary>
        /// Reports whether a is in List, except that a equal to a non-empty except counts as
        /// absent. That lets an entry keep its own current name without being seen as a duplicate.
        /// With an empty or null except, the list alone decides.
        /// </summary>
        public static bool IsExist(string a, List<string> List, string except)
        {
            if (string.IsNullOrEmpty(except) == false && a == except)
                return false;

            return (List.IndexOf(a) >= 0);
        }

        public static bool TryConvertStringToDateTime(string sz, out System.DateTime result)
        {
            // Passing false for useUserOverride keeps the fixed en-US formats regardless of the
            // user's regional settings, so month comes before day in numeric dates.
            CultureInfo ci = new CultureInfo("en-US", false);
            return System.DateTime.TryParse(sz, ci, DateTimeStyles.None, out result);
        }

        //https://msdn.microsoft.com/en-us/library/system.windows.forms.application.doevents.aspx
        public static void DoEvents()
        {
            Cursor cr = Cursor.Current;        //It isn't secure "Application.DoEvents()" broke Cursor value. 
            // Processes pending window messages on the calling thread before returning, so code
            // that calls this can be re-entered by UI events.
            Application.DoEvents();
            Cursor.Current = cr;
        }
    }//class SntlLib
}
