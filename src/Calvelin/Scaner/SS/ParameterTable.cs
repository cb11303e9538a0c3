/*
 * Holds three related strings; the two-argument constructor copies its file argument into both
 * szHpdb and szRemote, so those two fields start out equal.
 */
namespace Calvelin.Scaner.SS {
    public class ParameterTable {
        public string szHpdb;
        public string szDisp;
        public string szRemote;

        public ParameterTable(string szHpdb, string szDisp, string szRemote) {
            this.szHpdb = szHpdb;
            this.szDisp = szDisp;
            this.szRemote = szRemote;
        }

        public ParameterTable(string szFile, string szDisp) {
            this.szHpdb = szFile;
            this.szDisp = szDisp;
            this.szRemote = szFile;
        }
    } // ParameterTable
}
