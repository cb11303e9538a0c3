/*
 * Holds the general search settings and two frequency lists. DbSearchOption is a single record
 * that uses the same item layout for the file, under GeneralSearch, and for SCO.
 * DbSearchLockoutList keeps the AvoidFreqs frequencies. The file stores them as lines of 16, the
 * scanner receives one LOF per frequency with percentage progress, and reading repeats GLF until a
 * value outside the valid range arrives, then sorts. DbIfExchanges reuses that list handling under
 * IfxFreqs with RIE and GIE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    public class DbSearchOption : ParamDb_Node
    {
        public ModulationItem Modulation;
        public DelayItem Delay;
        public ToneCodeSearchItem ToneSearch;
        public AttenuatorItem Attenuator;
        public RecordItem Record;
        public P25WaitingTimeItem DigitalWaitingTime;
        public DbSearchOption(ParamDb_Node parent)
            : base(parent)
        {
            Sdbn_Level = SDBN_LEVEL.Root;
            Modulation = new ModulationItem(this);
            Delay = new DelayItem(this);
            ToneSearch = new ToneCodeSearchItem(this);
            Attenuator = new AttenuatorItem(this);
            Record = new RecordItem(this);
            DigitalWaitingTime = new P25WaitingTimeItem(this);

            CommandTag = "GeneralSearch";
            // Reserve fills the first and seventh slots in both layouts, so each real item sits at
            // the same position in the file record and in the SCO exchange.
            FileItems = new ItemClass[] { Reserve, Modulation, Attenuator, Delay, Record, ToneSearch, Reserve, DigitalWaitingTime };
            SioCommand = "SCO";
            SioItems = new ItemClass[] { Reserve, Modulation, Attenuator, Delay, Record, ToneSearch, Reserve, DigitalWaitingTime };
        }
        public override List<string> GetFileItemTags()
        {
            List<string> strlst = new List<string>();
            strlst.Add(CommandTag);
            return strlst;
        }
    }

    public class DbSearchLockoutList : ParamDb_Node
    {
        public List<FrequencyItem> FrequenciesList;
        private class GllComparer : IComparer<FrequencyItem>
        {
            /// <summary>
            /// Null entries sort before any frequency; otherwise the order is left to
            /// FrequencyItem.Compare.
            /// </summary>
            public int Compare(FrequencyItem x, FrequencyItem y)
            {
                if (x == null && y == null) return 0;
                if (x == null) return -1;
                if (y == null) return 1;

                return x.Compare(y);
            }
        }
        public DbSearchLockoutList() : this(null) { }
        public DbSearchLockoutList(ParamDb_Node parent)
            : base(parent)
        {
            Sdbn_Level = SDBN_LEVEL.Root;
            FrequenciesList = new List<FrequencyItem>();

            CommandTag = "AvoidFreqs";
        }
        public override List<string> GetFileItemTags()
        {
            List<string> strlst = new List<string>();
            strlst.Add(CommandTag);
            return strlst;
        }
        /// <summary>
        /// Frequencies start at Parameter[2], and any value outside FrequencyLib's range is
        /// dropped. The list is not cleared first, so several AvoidFreqs lines, or a second load,
        /// append to it, and duplicates are kept.
        /// </summary>
        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            if (CmdTag == CommandTag)
            {
                for (int i = 2; i < Parameter.Length; i++)
                {
                    FrequencyItem f = new FrequencyItem(this);
                    f.FromFile(Parameter[i]);
                    if (FrequencyLib.InRange(f.Value,false))
                        FrequenciesList.Add(f);
                }
            }
        }
        public override void WriteFile(System.IO.StreamWriter hFile)
        {
            List<ItemClass> items = new List<ItemClass>();
            // Ceiling division into lines of 16. For example, 17 frequencies give (17+15)/16 = 2
            // pages, the second holding one frequency and 15 Reserve slots; an empty list writes
            // no line.
            int pages = (FrequenciesList.Count + 15) / 16;

            for (int page = 0; page < pages; page++)
            {
                items.Clear();
                items.Add(Reserve);

                for (int i = 0; i < 16; i++)
                {
                    if (FrequenciesList.Count > page * 16 + i)
                        items.Add(FrequenciesList[page * 16 + i]);
                    else
                        items.Add(Reserve);
                }
                // FileItems is swapped for each page so that base.WriteFile emits that page. It
                // keeps the last page's items afterwards.
                FileItems = items.ToArray();

                base.WriteFile(hFile);
            }
        }

        /// <summary>
        /// Walks backward so RemoveAt does not shift entries not yet visited, which removes every
        /// entry equal to freq.
        /// </summary>
        public void Remove(uint freq)
        {
            for (int i = FrequenciesList.Count - 1; i >= 0; i--)
            {
                if (FrequenciesList[i].Value == freq)
                {
                    FrequenciesList.RemoveAt(i);
                }
            }
        }

        public void Sort()
        {
            FrequenciesList.Sort(new GllComparer());
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            int cnt = FrequenciesList.Count;
            int progress = 0;
            int index = 0;
            SioCommand = "LOF";
            foreach (FrequencyItem freq in FrequenciesList)
            {
                SioItems = new ItemClass[] { freq };
                base.WriteToTarget(worker, e, rmt);
                index++;
                // Percent done, rounded to the nearest whole number. With 3 frequencies, index 1
                // gives (333+5)/10 = 33 and index 3 gives 100. An empty list never enters the
                // loop, so cnt is never zero here.
                int currentProgress = ((index * 1000 / cnt) + 5) / 10;
                if (currentProgress != progress)
                {
                    progress = currentProgress;
                    worker.ReportProgress(progress);
                }
            }
        }
        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            // The list is replaced, not merged. GLF is sent repeatedly, one frequency per reply,
            // and the first out-of-range value marks the end and is not stored.
            FrequenciesList.Clear();
            while (true)
            {
                FrequencyItem freq = new FrequencyItem(this);
                SioCommand = "GLF";
                SioItems = new ItemClass[] { freq };
                ReceiveFromTarget(rmt, SioCommand, SioItems);
                if (!FrequencyLib.InRange(freq.Value, false)) break;
                FrequenciesList.Add(freq);
            }
            Sort();
        }
    }
    /// <summary>
    /// Same list, file paging, Remove and Sort behaviour as DbSearchLockoutList, under the IfxFreqs
    /// tag.
    /// </summary>
    public class DbIfExchanges : DbSearchLockoutList
    {
        public DbIfExchanges(ParamDb_Node parent)
            : base(parent)
        {
            CommandTag = "IfxFreqs";
        }
        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            int cnt = FrequenciesList.Count;
            int progress = 0;
            int index = 0;
            SioCommand = "RIE";
            foreach (FrequencyItem freq in FrequenciesList)
            {
                SioItems = new ItemClass[] { freq };
                // Unlike the lockout list, this calls the four-argument base overload with true.
                base.WriteToTarget(worker, e, rmt,true);
                index++;
                int currentProgress = ((index * 1000 / cnt) + 5) / 10;
                if (currentProgress != progress)
                {
                    progress = currentProgress;
                    worker.ReportProgress(progress);
                }
            }
        }
        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            // Same end-of-list rule as the lockout read, using GIE.
            FrequenciesList.Clear();
            while (true)
            {
                FrequencyItem freq = new FrequencyItem(this);
                SioCommand = "GIE";
                SioItems = new ItemClass[] { freq };
                ReceiveFromTarget(rmt, SioCommand, SioItems);
                if (!FrequencyLib.InRange(freq.Value, false)) break;
                FrequenciesList.Add(freq);
            }
            Sort();
        }
    }
}
