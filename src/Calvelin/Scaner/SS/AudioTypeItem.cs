/*
 * Defines the audio type setting as a list item over a three-row table of type codes.
 * AudioOptionItem reads the file code it produces, where "0" is All, "1" selects the tone and
 * lockout sub-items and "2" selects the digital code.
 */
using System;

namespace Calvelin.Scaner.SS
{
    public class AudioTypeItem : ListItem
    {
        public AudioTypeItem(ParamDb_Node owner) : base(owner)
        {
            TitleName = "Audio Type";
            DefaultIndex = 0;
            table = AudioTypeList.GetParameterTable();
        }
    }

    internal static class  AudioTypeList
    {

        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        /// <summary>
        /// Rows are in display order, so code "2", Digital Only, sits before code "1", Analog Only.
        /// Row position and code are not the same.
        /// </summary>
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("0", "All"),
            new ParameterTable("2", "Digital Only"),
            new ParameterTable("1", "Analog Only"),
        };
    }
}
