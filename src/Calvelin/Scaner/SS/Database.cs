/*
 * Holds the whole scanner configuration as static state: a fixed set of root nodes, each a
 * ParamDb_Node, that Clear recreates with default values. Load and Save move that state to and
 * from a tab-separated text file. WriteToTarget and ReadFromTarget move it to and from the radio
 * through a Remote, walking RootNodes in order and reporting one progress step per node to a
 * BackgroundWorker. Load, ReadFromTarget and Clear build RootNodes; Save, WriteToTarget and the
 * Modified helpers need one of them to have run first.
 */
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;
using BCD160DN_SS;

namespace Calvelin.Scaner.SS {
    /// <summary>
    /// PC-メモリー間で共有するデータベース
    /// </summary>
    public static class Database {
        public static ParamDb_Node[] RootNodes;
        public static ChannelDb ChannelDatabase;
        public static DbGlobalOption GlobalOption;
        public static DbServiceList ServiceList;
        public static DbServiceSearch ServiceSearch;
        public static DbCustomSearch CustomSearch;
        public static DbSearchOption GeneralSearch;
        public static DbWxSameGroup WxSameGroup;
        public static DbToneOut ToneOut;
        public static DbBandDefaults BandDefaults;
        public static DbSearchLockoutList SearchLockouts;
        public static DbIfExchanges IfExchanges;
        public static DbPresetBroadcastScreen PresetBroadcastScreen;
        public static DbCustomBroadcastScreen CustomBroadcastScreen;

        public static void Clear() {
            ChannelDatabase = new ChannelDb();
            GlobalOption = new DbGlobalOption(null);
            ServiceList = new DbServiceList(null);
            ServiceSearch = new DbServiceSearch(null);
            CustomSearch = new DbCustomSearch(null);
            GeneralSearch = new DbSearchOption(null);
            SearchLockouts = new DbSearchLockoutList(null);
            IfExchanges = new DbIfExchanges(null);
            PresetBroadcastScreen = new DbPresetBroadcastScreen(null);
            CustomBroadcastScreen = new DbCustomBroadcastScreen(null);
            WxSameGroup = new DbWxSameGroup(null);
            ToneOut = new DbToneOut(null);
            BandDefaults = new DbBandDefaults(null);

            // The order of this array is the order in which nodes are written to the file and sent
            // to or read from the radio, and it sets the progress step numbers; ChannelDatabase
            // comes last.
            RootNodes = new ParamDb_Node[] {
                GlobalOption, ServiceList, ServiceSearch, CustomSearch, GeneralSearch, SearchLockouts,
                IfExchanges,  PresetBroadcastScreen, CustomBroadcastScreen,WxSameGroup,ToneOut,BandDefaults,
                ChannelDatabase
            };
        }

        /// <summary>
        /// Clear runs first, so values the file does not mention keep their defaults. Each line is
        /// split on tabs, and its first field is the tag. The line goes to every root node whose
        /// GetFileItemTags list contains that tag. Nodes that return null are skipped, and lines
        /// with unknown tags are ignored. Example: "Weather\t..." goes only to
        /// GlobalOption.ReadFile("Weather", fields).
        /// </summary>
        public static void Load(string FileName) {
            Clear();

            StreamReader f = null;

            try {
                f = new StreamReader(FileName);

                List<List<string>> Tags = new List<List<string>>();
                foreach (ParamDb_Node n in RootNodes) {
                    Tags.Add(n.GetFileItemTags());
                }

                string Line;
                while ((Line = f.ReadLine()) != null) {
                    string[] Parameter = Line.Split('\t');

                    for (int i = 0; i < Tags.Count; ++i) {
                        List<string> lst = Tags[i];
                        if (lst != null && lst.IndexOf(Parameter[0]) >= 0) {
                            RootNodes[i].ReadFile(Parameter[0], Parameter);
                        }
                    }
                }
            } catch(System.Exception e) {
                // Any failure, including a missing file, is rethrown as an ApplicationException
                // that carries only the message.
                throw new System.ApplicationException(e.Message);
            } finally {
                if (f != null) {
                    f.Close();
                }
            }
        }

        /// <summary>
        /// The file is overwritten, not appended to. Each node's Modified flag is cleared right
        /// after its own write, so if a later node throws, the nodes already written stay marked
        /// unmodified.
        /// </summary>
        public static void Save(string FileName) {
            StreamWriter f = null;
            try {
                f = new StreamWriter(FileName,false);
                foreach (ParamDb_Node n in RootNodes) {
                    n.WriteFile(f);
                    n.Modified = false;
                }
            } catch(System.Exception e) {
                throw new System.ApplicationException(e.Message);
            } finally {
                if (f != null) {
                    f.Close();
                }
            }
        }

        /// <summary>
        /// Progress trace with the 13 root nodes: Report(1) is sent before CLR, then Report(2) to
        /// Report(14), one before each node, and a final Report(15).
        /// </summary>
        public static void WriteToTarget(BackgroundWorker Worker,DoWorkEventArgs Event,Remote rmt) {
            int n = 1;
            Worker.ReportProgress(0, new Report(n++));

            rmt.Command("CLR",true,false,100000);

            foreach (ParamDb_Node node in RootNodes) {
                // Cancellation is checked only between nodes, so a node that has started
                // transferring runs to its end. On cancel, the final report is skipped.
                if (Worker.CancellationPending) {
                    Event.Cancel = true;
                    return;
                }
                Worker.ReportProgress(0, new Report(n++));
                node.WriteToTarget(Worker,Event,rmt);
            }

            Worker.ReportProgress(0, new Report(n));
        }

        /// <summary>
        /// With 13 nodes this reports 1 to 13 before each node and 14 at the end; there is no step
        /// before the first node. Clear runs first, so after a cancel, the nodes not yet read hold
        /// their defaults.
        /// </summary>
        public static void ReadFromTarget(BackgroundWorker Worker,DoWorkEventArgs Event,Remote rmt) {
            int n = 1;
            Clear();

            foreach (ParamDb_Node node in RootNodes) {
                if (Worker.CancellationPending) {
                    Event.Cancel = true;
                    return;
                }
                Worker.ReportProgress(0, new Report(n++));
                node.ReadFromTarget(Worker,Event,rmt);
            }

            Worker.ReportProgress(0, new Report(n));
        }

        /// <summary>
        /// データベースが変更されているかどうか調べる
        /// </summary>
        public static bool IsModified() {
            foreach (ParamDb_Node node in RootNodes) {
                if (node.Modified) { return true; }
            }
            return false;
        }

        public static void ClearModified() {
            foreach (ParamDb_Node node in RootNodes) {
                node.Modified = false;
            }
        }

        /// <summary>
        /// 更新済ﾌﾗｸﾞを設定する。
        /// </summary>
        public static void SetModified() {
            foreach (ParamDb_Node node in RootNodes) {
                node.Modified = true;
            }
        }
    }
}
