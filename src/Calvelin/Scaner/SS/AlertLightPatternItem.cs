/*
 * Defines the alert light pattern setting as a list item backed by a fixed four-row table, and the
 * static class that holds that table. The item's constructor sets its title, a default index of 0
 * and the shared table.
 */
namespace Calvelin.Scaner.SS
{
    public class AlertLightPatternItem : ListItem
    {
        //AlertLightPattern
        public AlertLightPatternItem(ParamDb_Node owner) : base(owner)
        {
            TitleName = "Alert Pattern";
            DefaultIndex = 0;
            // The table is one static array, so every AlertLightPatternItem points at the same
            // rows, and a change to a row would show in all of them.
            table = AlertLightPatternList.GetParameterTable();
        }
    }

    internal static class AlertLightPatternList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        /// <summary>
        /// Rows run Off, On, Slow Blink, Fast Blink. The third field does not follow row order: row
        /// 0, Off, carries "3", and On, the second row, carries "0".
        /// </summary>
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("Off", "Off"          ,"3"),
            new ParameterTable("On", "On"           ,"0"),
            new ParameterTable("Slow Blink", "Slow Blink"    ,"1"),
            new ParameterTable("Fast Blink", "Fast Blink"    ,"2")
        };
    }
}
