/*
 * Supplies the fixed choices for the DMR TDMA slot, which DmrTdmaSlotItem takes as its selection
 * list.
 */
using System.Collections.Generic;



namespace Calvelin.Scaner.SS
{

/// Data definition and List management of DMR TDMA slot.

internal static class DmrTdmaSlotList

{

    #region Get the list.



    public static ParameterTable[] GetParameterTable()

    {

        // Returns the shared array itself, so a caller's change reaches every user.
        return table;

    }

    #endregion



    #region Internal data



    private static ParameterTable[] table = new ParameterTable[] {

        new ParameterTable("Any", "Any", "15"),

        new ParameterTable("1", "Slot 1", "0"),

        new ParameterTable("2", "Slot 2", "1"),

    };

    #endregion

}
}
