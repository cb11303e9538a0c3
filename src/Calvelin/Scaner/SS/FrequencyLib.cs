using System.Linq;

namespace Calvelin.Scaner.SS
{
    static class FrequencyLib
    {
        //============================================================================
        //
        //  IsValidated( ), is make to accept string argument
        //  This function analyze argument string and make it to value if it is OK,
        //  check range by IsValidated ( uint ) and return it.
        //============================================================================
        public static bool IsValidated(string freq, bool Accept0MHz)
        {
            // A parse failure returns false without checking any range; the text is read as MHz,
            // so "162.55" becomes 162550000 Hz.
            decimal value;
            bool rc = false;

            if (decimal.TryParse(freq, out value))
            {
                rc = IsValidated(value, Accept0MHz);
            }
            return rc;
        }

        /// <summary>
        /// The decimal is taken as MHz and converted to Hz before the band check.
        /// </summary>
        public static bool IsValidated(decimal freq, bool Accept0MHz)
        {
            return IsValidated(ToUInt32(freq), Accept0MHz);
        }

        /// <summary>
        /// The argument is in Hz; with Accept0MHz set, 0 passes even though no band in the table
        /// contains it.
        /// </summary>
        public static bool IsValidated(uint freq, bool Accept0MHz)
        {
            bool rc = false;

            // Allow 0MHz?
            if (Accept0MHz)
            {
                // 0MHz?
                if (freq == 0) return true;
            }

            // Check validity
            int cnt = FrequencyTable.Length / 2;
            // Bands are inclusive at both ends; the first band that contains the value ends the
            // search, so overlapping rows do no harm.
            for (int i = 0; i < cnt; i++)
            {
                if (FrequencyTable[i, 0] <= freq && freq <= FrequencyTable[i, 1])
                {
                    rc = true;
                    break;
                }
            }
            return rc;
        }

        //============================================================================
        // InRange ( )
        // Identify as valid value or not
        // The "valid" mean that your input value can be converted to frequency of 
        // BCDx36TN or not.
        //
        // The difference from IsValidated( ) is to check just range or block of range.
        //============================================================================
        public static bool InRange(decimal freq, bool Accept0MHz)
        {
            return InRange(ToUInt32(freq), Accept0MHz);
        }

        public static bool InRange(uint freq, bool Accept0MHz)
        {
            // Every path returns true except 0 when Accept0MHz is false, so any nonzero value,
            // including the clamped maximum, counts as in range.
            if (freq <= 3999999999u)
            {
                if (Accept0MHz == false)
                {
                    if (freq == 0)
                    {
                        return false;
                    }
                }
                return true;
            }
            return true;
        }

        public static uint ToUInt32(decimal freq)
        {
            // Input is MHz. Values of 4000 MHz or more, and negative ones, clamp to 3999999999 Hz,
            // which no band holds, so that the cast cannot overflow uint; for example, 162.55
            // becomes 162550000.
            if (0 <= freq && freq < 4000)
            {
                // The cast truncates sub-Hz digits.
                return (uint)(freq * 1000 * 1000);
            }
            else
            {
                return 3999999999u;
            }
        }
        public static uint ToUInt32(string freq)
        {
            uint value = 0;
            decimal valueDecimal;
            // Unparsable text gives 0 Hz, which is the same result as entering "0".
            if (decimal.TryParse(freq, out valueDecimal))
            {
                value = ToUInt32(valueDecimal);
            }
            return value;
        }

        public static decimal ToDecimal(uint freq)
        {
            return freq;
        }

        /// <summary>
        /// Each row is an inclusive pair {low Hz, high Hz}, and IsValidated reads them in order.
        /// The loop count is Length / 2 because Length counts every cell in the array.
        /// </summary>
        static uint[,] FrequencyTable = {
            { 25000000,  26964999 },
            { 26965000,  27409999 },
            { 27410000,  27999999 },
            { 28000000,  29699999 },
            { 29700000,  49999999 },
            { 50000000,  53999999 },
            { 54000000,  71999999 },
            { 72000000,  75999999 },
            { 76000000,  87999999 },
            { 88000000, 107999999 },
            {108000000, 136999999 },
            {137000000, 143999999 },
            {144000000, 147999999 },
            {148000000, 150799999 },
            {150800000, 161999999 },
            {162000000, 173999999 },
            {174000000, 215999999 },
            {216000000, 224999999 },
            {225000000, 380000000 },
            {225000000, 379999999 },
            {380000000, 399999999 },
            {400000000, 405999999 },
            {406000000, 419999999 },
            {420000000, 449999999 },
            {450000000, 469999999 },
            {470000000, 512000000 },
            {758000000, 787999999 },
            {788000000, 805999999 },
            {806000000, 823987500 },
            {849012500, 868987500 },
            {894012500, 960000000 },
            {1240000000, 1300000000} };

    }

}
