/*
 * Builds the service-search branch of the scanner parameter tree. A fixed table of numbered bands
 * becomes a list of ss_ServiceRange children, and ten bank status items are shared with a checkbox
 * list. The constructor reads Settings.TargetModel once to decide which bands exist, so the band
 * list does not follow a later model change. File output writes one bank-status line and then lets
 * each band write its own lines. File input sends each "Service" line to the band whose id matches
 * its second field. Device reads and writes walk the bands in list order and stop at a pending
 * cancellation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// One row of the band table: the id that file lines and lookups use, the display name, and
    /// whether the band is built when the target model is not the one family that takes every row.
    /// </summary>
    public struct ServiceRange
    {
        public String Name;
        public int id;
        public bool b_Enable160;
 
        public ServiceRange(int id, String Name, bool b_Enable160)
        {
            this.Name = Name;
            this.id = id;
            this.b_Enable160 = b_Enable160;
        }
    }

    public class DbServiceSearch : ParamDb_Node
    {
        /// <summary>
        /// Checkbox list built over the same ten objects as BankStatus, set up at the end of the
        /// constructor.
        /// </summary>
        public CheckBoxListItem SrchBanksAvoid;
        /// <summary>
        /// After construction it always has ten entries, titled Bank 1 to Bank 10; ReadFile and
        /// WriteFile index all ten directly.
        /// </summary>
        public BankStatusItem[] BankStatus;
        public DbServiceSearch()
            : this(null)
        {
        }
        /// <summary>
        /// Only the bands built for the current model, in table order; this order is the order of
        /// file output and of device transfer.
        /// </summary>
        public List<ss_ServiceRange> BankList = new List<ss_ServiceRange>();

        //定義のリスト
        //[2014/10/20]バンドテーブルを更新した
        //---
        private ServiceRange[] ServiceRangeInfo = {
            new ServiceRange(2,"Airband 25k", true),
            new ServiceRange(3,"Airband 8.33k", true),
            new ServiceRange(4,"CB Radio AM", true),
            new ServiceRange(5,"CB Radio FM", true),
            new ServiceRange(6,"FM Broadcast", true), 
            new ServiceRange(7,"FRS/GMRS/MURS", true), 
            new ServiceRange(8, "Hamradio 10m", true),
            new ServiceRange(9, "Hamradio 6m", true),
            new ServiceRange(10,"Hamradio 2m", true),
            new ServiceRange(11,"Hamradio 1.25m", true),
            new ServiceRange(12,"Hamradio 70cm", true),
            new ServiceRange(13, "Hamradio 33cm", true),
            new ServiceRange(27, "Hamradio 23cm", false),
            new ServiceRange(14, "Marine USA", true),
            new ServiceRange(15,"Marine Canada", true),
            new ServiceRange(16,"Marine INTL", true), 
            new ServiceRange(17,"Media", true), 
            new ServiceRange(18,"Military Air", true), 
            new ServiceRange(19,"Pub.Safety LOW", true), 
            new ServiceRange(20,"Pub.Safety HI", true), 
            new ServiceRange(21,"Pub.Safety UHF", true), 
            new ServiceRange(22,"Pub.Safety 800", true), 
            new ServiceRange(23,"Racing", true), 
            new ServiceRange(24,"Railroad STD", true), 
            new ServiceRange(25,"Railroad SPLT", true), 
            new ServiceRange(26,"Railroad Data", true), 
        }; 
        //---

        public DbServiceSearch(ParamDb_Node parent)
            : base(parent)
        {
            Sdbn_Level = SDBN_LEVEL.Root;
            
            //ここでバンドの数だけ作っています
            CheckBoxItem[] Bands = new CheckBoxItem[DEFINE.NumberOfServiceRanges];
            // The loop walks the table, not Bands. For the family tested below every row is built
            // (26 bands); on any other model the single row flagged false (id 27) is skipped,
            // leaving 25.
            for (int loop = 0; loop < ServiceRangeInfo.Length; loop++)
            {
                bool bEna;
                if (Settings.TargetModel == TargetFamily.BCD260DN)
                {
                    bEna = true;
                }else
                {
                    bEna = ServiceRangeInfo[loop].b_Enable160;
                }
                if (bEna)
                {
                    ss_ServiceRange Bank = new ss_ServiceRange(this);
                    Bank.MyId.Value = ServiceRangeInfo[loop].id;
                    Bank.NameTag.FromFile(ServiceRangeInfo[loop].Name);
                    BankList.Add(Bank);
                    // The lockout title is the band name, so each band's lockout shows under the
                    // band's own name.
                    Bank.Lockout.Title = ServiceRangeInfo[loop].Name;
                }
            }

            // Bank statuses do not depend on the band table or the model: ten are made every time.
            BankStatus = new BankStatusItem[10];            //バンクは10個
            for (int loop = 0; loop < 10; loop++)
            {
                BankStatus[loop] = new BankStatusItem(this);
                // The same objects go into BankStatus and Bands, so a change made through the
                // checkbox list is what the file code reads and writes.
                Bands[loop] = BankStatus[loop];
                BankStatus[loop].Title = "Bank " + (loop + 1).ToString();
            }
            SrchBanksAvoid = new CheckBoxListItem(this);
            SrchBanksAvoid.bands = Bands;
        }

        /// <summary>
        /// Tags routed to this node when a file is read; ReadFile acts on ServiceBankStatus and
        /// Service, and a ServiceBankKind line reaches it but is ignored.
        /// </summary>
        public override List<String> GetFileItemTags() 
        {
            List<String> nRet = new List<string>();
            nRet.Add("ServiceBankStatus");
            nRet.Add("ServiceBankKind");
            nRet.Add("Service");
            return nRet;

        }
        public override void ReadFile(String CmdTag, String[] Parameter)
        {
            //このタグはファイル入力専用だった
            //送受信には使わないので、ここに定義することにしよう
            if (CmdTag == "ServiceBankStatus")
            {
                // FileItems and CommandTag are set before base.ReadFile runs, so the base reader
                // works on the ten bank statuses in bank order 1 to 10.
                FileItems = new ItemClass[]{BankStatus[0],BankStatus[1],BankStatus[2],BankStatus[3],BankStatus[4],
                                        BankStatus[5],BankStatus[6],BankStatus[7],BankStatus[8],BankStatus[9]};
                this.CommandTag = CmdTag;
                base.ReadFile(CmdTag, Parameter);
            }else if (CmdTag == "Service")
            {
                int nLevel;
                // The line needs at least three fields and a numeric second field: Service,12,...
                // goes to the band with id 12. A shorter line, a non-numeric id or an id with no
                // built band (27 when that row was skipped) is dropped without an error.
                if ((Parameter.Length > 2) && Int32.TryParse(Parameter[1],out nLevel))
                {
                    ss_ServiceRange pBank = SearchBank(nLevel);
                    if (pBank != null)
                    {
                        pBank.ReadFile(CmdTag, Parameter);
                    }
                }
            }
        }

        public override void WriteFile(StreamWriter hFile)
        {
            // The base writer uses CommandTag and FileItems, so both are set first; the
            // bank-status line is written before any band line.
            this.CommandTag = "ServiceBankStatus";
            FileItems = new ItemClass[]{BankStatus[0],BankStatus[1],BankStatus[2],BankStatus[3],BankStatus[4],
                                        BankStatus[5],BankStatus[6],BankStatus[7],BankStatus[8],BankStatus[9]};
            base.WriteFile(hFile);
            foreach (ss_ServiceRange Bank in BankList)
            {
                Bank.WriteFile(hFile);
            }
        }

        private ss_ServiceRange SearchBank(int bankno)
        {
            //バンクNO 2-27
            // The band is found by its id, not by its list position: id 27 sits before id 14, and
            // bands skipped on models other than BCD260DN are not in the list at all.
            return BankList.Find(bank => bank.MyId.Value == bankno);
        }

        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            foreach (ss_ServiceRange Bank in BankList)
            {
                // Cancellation is checked only between bands, so a band already started finishes;
                // bands after it are not read. Setting e.Cancel makes the worker complete as
                // cancelled.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                Bank.ReadFromTarget(worker, e, rmt);
            }
        }
        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            foreach (ss_ServiceRange Bank in BankList)
            {
                // As with reading, a cancel request stops before the next band and leaves the
                // remaining bands unsent.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                Bank.WriteToTarget(worker, e, rmt);
            }
        }
    }
}
