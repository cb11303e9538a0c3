/*
 * Base node of the parameter tree. Each node keeps its parent, finds its root, system or
 * department ancestor by walking up the parent chain, and keeps the modified flag on the root so
 * the whole tree shares one flag. Nodes serialise themselves by position through item arrays:
 * FileItems for tab-separated file lines led by CommandTag, and SioItems for comma-separated
 * scanner commands led by SioCommand. When reading, field 0 is skipped and item i takes field i +
 * 1. Derived classes fill these arrays and tags; the base also builds the next free numbered
 * default name from the node title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Calvelin.Scaner.SS;

namespace Calvelin.Scaner.SS
{
    public class ParamDb_Node
    {
        private ParamDb_Node    parent;
        private string          szTitle;

        #region Constructor
        public ParamDb_Node()
            : this(null)
        {
        }

        //  コンストラクター(派生クラスのコンストラクターから呼び出される場合の親ノードを登録)
        public ParamDb_Node(ParamDb_Node Parent)
        {
            // MyId is owned by the parent node, while the other three items are owned by this
            // node.
            MyId            = new IdItem(Parent);
            NameTag         = new AlphaTagItem(this);
            Lockout         = new LockoutItem(this);
            Reserve         = new ReserveItem(this);
            //    手持ちの情報をクリアする。
            this.parent     = Parent;
            FileItems       = null;
            GuiItems        = null;

            CommandTag      = "";
            // Channel is the default level; derived nodes such as ChannelDb overwrite it after
            // this constructor runs.
            Sdbn_Level      = SDBN_LEVEL.Channel;

            bModified       = false;

            szTitle  		= "";
        }
        #endregion Constructor

        #region Property

        //  親ノードのplace holder
        //  親ピントへの参照
        public virtual ParamDb_Node Parent
        {
            set { parent = value; }
            get { return parent; }
        }

        //  Top-level root ノードを取得する。
        public ParamDb_Node ParentRoot
        {
            get
            {
                // The walk starts at this node, so a root node returns itself. It returns null
                // when no node in the chain is at Root level.
                for (ParamDb_Node node = this; node != null; node = node.parent)
                {
                    if (node.Sdbn_Level == SDBN_LEVEL.Root)
                    {
                        return node;
                    }
                }
                return null;
            }
        }

        //  root直下のシステムノードを取得する。
        public ParamDb_Node ParentSystem
        {
            get
            {
                // Same walk as ParentRoot, stopping at the first System-level node.
                for (ParamDb_Node node = this; node != null; node = node.parent)
                {
                    if (node.Sdbn_Level == SDBN_LEVEL.System)
                    {
                        return node;
                    }
                }
                return null;
            }
        }

        public ParamDb_Node ParentDepartment
        {
            get
            {
                // Same walk, stopping at the first Department-level node.
                for (ParamDb_Node node = this; node != null; node = node.parent)
                {
                    if (node.Sdbn_Level == SDBN_LEVEL.Department)
                    {
                        return node;
                    }
                }
                return null;
            }
        }

        public bool Modified
        {
            // Reads and writes the root's flag, so setting it on any node marks the whole tree. A
            // node whose chain has no Root-level node gets null from ParentRoot, so it cannot use
            // this property.
            set { this.ParentRoot.bModified = value; }
            get { return this.ParentRoot.bModified; }
        }

        /// <summary>
        /// Only meaningful on the root node; other nodes reach it through Modified.
        /// </summary>
        public bool            bModified;

        public virtual string Title
        {
            set { szTitle = value; }
            get { return szTitle; }
        }

        internal IdItem             MyId;
        internal AlphaTagItem       NameTag;
        internal LockoutItem        Lockout;
        internal ReserveItem        Reserve;

        internal SDBN_LEVEL Sdbn_Level;

        protected string CommandTag;
        /// <summary>
        /// Command prefix for scanner exchanges. Callers such as ChannelDb reassign it before each
        /// exchange.
        /// </summary>
        protected string SioCommand;
        // List of commonparameters for BCD160DN and BCDx60DN.
        internal virtual ItemClass[] FileItems
        {
            get { return mFileItems; }
            set { mFileItems = value; }
        }
        protected ItemClass[] mFileItems;

        // List of parameters for BCD160DN.
        internal virtual ItemClass[] GuiItems
        {
            get { return mGuiItems; }
            set { mGuiItems = value; }
        }
        protected ItemClass[] mGuiItems;

        // List of parameters for BCD160DN.
        internal virtual ItemClass[] SioItems
        {
            get { return mSioItems; }
            set { mSioItems = value; }
        }
        protected ItemClass[] mSioItems;

        internal virtual ItemClass[] EditorItems
        {
            get
            {
                // The editor shows the GUI items unless a derived class overrides this property.
                return GuiItems;
            }
        }
        #endregion Property

        #region File
        public virtual void ReadFile(string CmdTag, string[] Parameter)
        {
            // Only lines whose tag equals this node's CommandTag are read. Parameter[0] is the
            // tag, so item i takes Parameter[i + 1]. If the line has fewer fields than there are
            // items, the trailing items keep their values; extra fields are ignored.
            if (CmdTag == CommandTag)
            {
                for (int i = 0; i < FileItems.Length; i++)
                {
                    if (i < Parameter.Length - 1)
                    {
                        FileItems[i].FromFile(Parameter[i + 1]);
                    }
                } 
            }
        }

        public virtual void WriteFile(System.IO.StreamWriter hFile)
        {
            if (FileItems != null)
            {
                // Builds one tab-separated line: tag "X" with items "a" and "b" gives "X\ta\tb". A
                // node with no FileItems writes nothing.
                StringBuilder buffer = new StringBuilder(CommandTag);
                foreach (ItemClass param in FileItems)
                {
                    buffer.Append("\t" + param.ToFileString());
                }
                hFile.WriteLine(buffer.ToString());
            }
        }

        public virtual List<string> GetFileItemTags()
        {
            List<string> tags = new List<string>();
            // A base node claims only its own tag.
            tags.Add(CommandTag);
            return tags;
        }

        #endregion File

        #region Remote
        public virtual string GetCommandTag()
        {
            return CommandTag;
        }
        #endregion Remote
        
        #region ToString
        // ツリー上に表示されるノードの説明文
        public override string ToString()
        {
            return NameTag.ToString();
        }
        #endregion

        #region Lockout
        public virtual bool IsLockout()
        {
            return Lockout.Value;
        }
        #endregion Lockout

        #region Transmitter
        //  データをスキャナーへ送信する。
        //  site, department の送信
        public virtual void WriteToTarget(
                System.ComponentModel.BackgroundWorker      worker,
                System.ComponentModel.DoWorkEventArgs       e,
                Remote      rmt)
        {
            // This default overload waits for the scanner's response.
            WriteToTarget(worker, e, rmt, true);
        }

        public virtual void WriteToTarget(
                System.ComponentModel.BackgroundWorker      worker,
                System.ComponentModel.DoWorkEventArgs       e,
                Remote      rmt,
                bool        bCheckResponse)
        {
            // Joins the command and each item's remote string with commas. A null item leaves an
            // empty field, as in "CMD,1,,x".
            StringBuilder buffer = new StringBuilder(SioCommand);
            foreach (ItemClass item in SioItems)
            {
                if (item != null)
                {
                    buffer.Append("," + item.ToRmtString());
                }
                else
                {
                    buffer.Append(",");
                }
            }
            rmt.Command(buffer.ToString(), bCheckResponse);
        }
        #endregion Transmitter

        #region Receiver
        // データをスキャナーから受信する。
        public virtual void ReadFromTarget(
                System.ComponentModel.BackgroundWorker      worker,
                System.ComponentModel.DoWorkEventArgs       e,
                Remote      rmt)
        {
            // Sends SioCommand alone as the query and fills SioItems from the reply.
            ReceiveFromTarget(rmt, SioCommand, SioItems);
        }

        public virtual void ReceiveFromTarget(
            Remote    rmt,
            string    cmd,
            ItemClass[]     Items)
        {
            List<string> items = new List<string>();

            // The reply fields land in items, and field 0 is skipped, so Items[i] takes items[i +
            // 1]. Null slots, and items beyond the end of the reply, are left as they are.
            rmt.Command(cmd, items, false);
            for (int i = 0; i < Items.Length; i++)
            {
                if (i < items.Count - 1 && Items[i] != null)
                {
                    Items[i].FromRmt(items[i + 1]);
                }
            }
        }

        #endregion

        #region Treeview
        /// Header of rows in dataGridView
        public virtual string RowHeader(int row)
        {
            // Rows are 0-based but headers are 1-based, so row 0 gives "1".
            return (row + 1).ToString();
        }

        /// Header of rows in dataGridView
        public virtual int RowHeadersWidth
        {
            get { return 8; }
        }
        #endregion Treeview

        #region Names
        public virtual string CreateDefaultName<T>(List<T> ExistNames)
        {
            string prefix = this.Title;
            string defaultName;
            // Counts the space-separated words in the title; a name is a candidate only if it has
            // exactly one more word.
            int const_elements = prefix.Split(' ').Length;
            int next_number;

            // 既存の置局にも同じ名前がつけらていないか、呼び出し側でチェックする。重複があれば 000 を追加。
            next_number = 1;
            List<int> numbers = new List<int>();
            // Keeps names that start with the title, have one extra word and end in an integer.
            // With Title "Bank", the names "Bank 0003" and "Bank 7" give 3 and 7, while "Other 9"
            // and "Bank A" are skipped.
            foreach (T exist in ExistNames)
            {
                defaultName = exist.ToString();
                if (string.IsNullOrEmpty(defaultName) == false)
                {
                    int exist_elements = defaultName.Split(' ').Length;
                    if (exist_elements == const_elements + 1)
                    {
                        if (defaultName.IndexOf(prefix) == 0)
                        {
                            if (int.TryParse(defaultName.Split(' ')[exist_elements - 1], out next_number))
                            {
                                numbers.Add(next_number);
                            }
                        }
                    }
                }
            }

            numbers.Sort();
            next_number = 0;
            if (numbers.Count > 0)
            {
                // The highest number found is used, so gaps left by deleted names are not filled.
                next_number = numbers[numbers.Count - 1];
            }

            next_number++;
            // The next number is zero-padded to four digits: the example above gives "Bank 0008",
            // and an empty list gives "Bank 0001".
            defaultName = Title + " " + next_number.ToString("0000");
            numbers.Clear();

            return defaultName;
        }

        public virtual bool CheckDuplicationNameTag(string name, bool bExceptMe)
        {
            // A base node reports no duplicates; derived nodes can override this.
            return false;
        }

        #endregion Names
    }
}
