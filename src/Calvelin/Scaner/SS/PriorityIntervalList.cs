/*
 * Holds a fixed table of ten priority interval choices. Each entry pairs a value string from 1 to
 * 10 with its seconds label.
 */
namespace Calvelin.Scaner.SS {
	static class PriorityIntervalList
	{
		static ParameterTable[] table = new ParameterTable[]
		{
			new ParameterTable("1"  , "1sec"     ),
			new ParameterTable("2"  , "2sec"     ),
			new ParameterTable("3"  , "3sec"     ),
			new ParameterTable("4"  , "4sec"     ),
			new ParameterTable("5"  , "5sec"     ),
			new ParameterTable("6"  , "6sec"     ),
			new ParameterTable("7"  , "7sec"     ),
			new ParameterTable("8"  , "8sec"     ),
			new ParameterTable("9"  , "9sec"     ),
			new ParameterTable("10" , "10sec"    ),

		};

		/// <summary>
		/// Returns the single static array, not a copy, so every caller shares it.
		/// </summary>
		public static ParameterTable[] GetParameterTable()
		{
			return table;
		}
		
	}
}
