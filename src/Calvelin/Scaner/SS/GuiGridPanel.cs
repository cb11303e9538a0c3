/*
 * Shows the child nodes of one parent node in a docked DataGridView, with a right-click menu for
 * select all, copy, paste and clear. InitializeComponent builds the grid, and the constructor then
 * hands the grid, the parent and the shared item list to a GuiGridView, which does the data work.
 * SetToControl, GetFormControl, SelectAll, Paste, Delete and Clear are forwarded to that view. The
 * panel itself commits pending edits, uses the clipboard, trims rows over the cap after a paste,
 * and reports failures through SentinelMessage.
 */
namespace Calvelin.Scaner.SS {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Lets callers drive a panel through one non-generic type, whatever its node types, using
    /// SetToControl, GetFormControl and EndEdit.
    /// </summary>
    public abstract class GuiGridPanelBase : Panel {
        public abstract void SetToControl();
        public abstract void GetFormControl();
        public abstract void EndEdit();
    }

    public class GuiGridPanel<TParent, TChildren> : GuiGridPanelBase
        where TParent : ParamDb_Node, new()
        where TChildren : ParamDb_Node, new() {

        private DataGridView dataGrid;
        private TParent ParentNode;

        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private List<TChildren> Items;
        /// <summary>
        /// Row cap applied after each paste; any rows beyond it are deleted from the end.
        /// </summary>
        private Int32 MaxSubItems;
        private ToolStripMenuItem ClearToolStripMenuItem;
        private GuiGridView<TParent, TChildren> guiDataGrid;

        public GuiGridPanel(TParent Parent, List<TChildren> items, Int32 MaxSubItems, Boolean bEnableClearChannelMenu) {
            // Must run first, because it creates dataGrid and contextMenu, which the lines below
            // use.
            this.InitializeComponent();
            this.ParentNode = Parent;
            this.Items = items;
            this.MaxSubItems = MaxSubItems;
            this.guiDataGrid = new GuiGridView<TParent, TChildren>(this.dataGrid, null, this.ParentNode, this.Items, false);
            for (Int32 i = 0; i < this.contextMenu.Items.Count; i++) {
                // Matched by Name, so this string must stay equal to the Name set in
                // InitializeComponent; otherwise the flag is never applied and the Clear item
                // keeps its default state.
                if (this.contextMenu.Items[i].Name == "ClearToolStripMenuItem") {
                    this.contextMenu.Items[i].Enabled = bEnableClearChannelMenu;
                }
            }
        }

        public override void SetToControl() {
            this.guiDataGrid.SetToControl();
        }

        public override void GetFormControl() {
            this.guiDataGrid.GetFormControl();
        }

        public override void EndEdit() {
            this.dataGrid.EndEdit();
        }

        /// <summary>
        /// An index past the last row is ignored. A read-only row's fore and back colors are both
        /// set to light gray, so its text is hidden; an editable row takes the grid's colors again.
        /// </summary>
        public void SetReadOnlyRow(Int32 index, Boolean bReadOnly) {
            if (index < this.dataGrid.Rows.Count) {
                this.dataGrid.Rows[index].ReadOnly = bReadOnly;

                for (Int32 i = 0; i < this.dataGrid.ColumnCount; i++) {
                    this.dataGrid[i, index].Style.BackColor = bReadOnly ? Color.LightGray : Color.Empty;
                    this.dataGrid[i, index].Style.ForeColor = bReadOnly ? Color.LightGray : Color.Empty;
                }
            }
        }


        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e) {
            guiDataGrid.SelectAll();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // Commits a cell still in edit mode so that its new text is part of what gets
                // copied.
                this.dataGrid.EndEdit();

                // If anything is not selected, the method will returns null.
                if (this.dataGrid.GetClipboardContent() == null) {
                    // Thrown here so that the catch below reports it under FailureCopy, with the
                    // select-cell text appended after a blank line.
                    throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.ErrorNonSelectedCell));
                }

                Clipboard.SetDataObject(this.dataGrid.GetClipboardContent());
            }
            catch (Exception f) {
                SentinelMessage.Show(SntlMsgId.FailureCopy, f.Message);
            }
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // A failed paste is reported but does not stop the row-cap check below, which runs
                // in its own try.
                this.guiDataGrid.Paste(Clipboard.GetText());
            }
            catch (System.Exception ExceptionVar) {
                SentinelMessage.Show(SntlMsgId.FailurePaste, ExceptionVar.Message);
            }
            try {
                if (this.dataGrid.Rows.Count > this.MaxSubItems) {
                    // Created only to read its Title for the message; for example, a MaxSubItems
                    // of 3 gives "( Max <Title> are 3. )".
                    TChildren Item = new TChildren();
                    String msg = "( Max " + Item.Title + " are "
                        + MaxSubItems.ToString() + ". )";
                    SentinelMessage.Show(SntlMsgId.OverLimit, msg);
                    // Deletes from the end down to the cap; for example, with 5 rows and a cap of
                    // 3 it calls Delete(4) and then Delete(3).
                    for (Int32 i = this.dataGrid.Rows.Count; i > this.MaxSubItems; i--) {
                        this.guiDataGrid.Delete(i - 1);
                    }
                }
            }
            catch (System.Exception ExceptionVar) {
                SentinelMessage.Show(SntlMsgId.FailurePaste, ExceptionVar.Message);
            }
        }
        private void clearToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // Errors from the view's Clear are shown under FailureOperation and go no further
                // than this handler.
                this.guiDataGrid.Clear();
            }
            catch (System.Exception ExceptionVar) {
                SentinelMessage.Show(SntlMsgId.FailureOperation, ExceptionVar.Message);
            }
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGrid
            // 
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.ContextMenuStrip = this.contextMenu;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RowTemplate.Height = 21;
            this.dataGrid.Size = new System.Drawing.Size(331, 349);
            this.dataGrid.TabIndex = 2;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.ClearToolStripMenuItem});
            this.contextMenu.Name = "zennerix_ContextMenu";
            this.contextMenu.Size = new System.Drawing.Size(178, 92);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // ClearToolStripMenuItem
            // 
            this.ClearToolStripMenuItem.Name = "ClearToolStripMenuItem";
            this.ClearToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.ClearToolStripMenuItem.Text = "Clear Channel";
            this.ClearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // GuiGridPanel
            // 
            this.Controls.Add(this.dataGrid);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Grid_Panel";
            this.Size = new System.Drawing.Size(331, 349);
            this.TabIndex = 1;
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
