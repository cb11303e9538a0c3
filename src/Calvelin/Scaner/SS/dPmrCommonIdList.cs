/*
 * Builds a table of dPMR common-ID names on the first request, keeps it in a static field and
 * returns it on later calls.
 */
namespace Calvelin.Scaner.SS {
    /// <summary>
    /// dPMR Common IDのParameterTableリストの作成・返還を行うクラスです。
    /// </summary>
    static class dPmrCommonIdList {
        
        /// <summary>
        /// ParameterTableのクラス変数
        /// </summary>
        private static ParameterTable[] table = null;

        /// <summary>
        /// クラス変数のParameterTableリストを返します。
        /// </summary>
        public static ParameterTable[] GetParameterTable() {
            if (table == null) {
                // Runs only while the field is still null.
                makeList();
            }
            return table;
        }
        
        /// <summary>
        /// クラス変数ParameterTableの作成と初期化を行います。
        /// </summary>
        private static void makeList() {
            // Index 0 holds the Search entry, and indexes 1 to 255 match their common ID.
            table = new ParameterTable[256];
			table[0] = new ParameterTable("Srch", "Search");
            for (uint cc = 1; cc <= 255; ++cc) {
                // For example, cc = 7 gives "CMM7" and "Common ID 7".
                table[cc] = new ParameterTable("CMM" + cc.ToString(), "Common ID " + cc.ToString());
            }
        }
          
    }
}
