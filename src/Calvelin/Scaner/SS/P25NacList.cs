/*
 * Gives callers outside the class the parameter table through one static accessor.
 */
using System.IO.Ports;
using System.Windows.Forms;


namespace Calvelin.Scaner.SS
{
    //***********************************************************
    //* P25NacList
    //***********************************************************
    internal static partial class P25NacList
    {
        static public ParameterTable[] GetParameterTable()
        {
            // Hands back the table member as it stands, with no checks or filtering here.
            return (table);
        }
    }
}
