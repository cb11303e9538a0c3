namespace Calvelin.Scaner.SS {
	static class PriorityMaxChannelList
	{
		private static ParameterTable[] table = null;

		/// <summary>
		/// 1 to 100 channels a priority scan; PriorityMaxChannelItem's default index 99 is 100.
		/// </summary>
		public static ParameterTable[] GetParameterTable()
		{
			if (table == null)
			{
				table = new ParameterTable[100];
				for (int i = 0; i < 100; i++)
				{
					table[i] = new ParameterTable((i + 1).ToString(), (i + 1).ToString() + "ch");
				}
			}
			return table;
		}
	}
}
