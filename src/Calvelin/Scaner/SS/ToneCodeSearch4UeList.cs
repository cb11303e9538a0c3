/*
 * Supplies three fixed tone code search choices: off, CTCSS/DCS, and color/RAN/area/common ID.
 */
namespace Calvelin.Scaner.SS
{

internal static class ToneCodeSearch4UeList

{

    public static ParameterTable[] GetParameterTable()

    {

        // Returns the shared array, not a copy.
        return table;

    }



    private static ParameterTable[] table = new ParameterTable[] {

        new ParameterTable("0", "Off", "0"),

        new ParameterTable("1", "CTCSS/DCS", "1"),

        new ParameterTable("2", "Color/RAN/Area/CommonID", "2"),

    };

}
}
