namespace Calvelin.Scaner.SS {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the children of one parent node in a DataGridView: one row a child, one column an
    /// item of the child's EditorItems. A value typed, pasted or answered by a cell's dialog is
    /// checked by its item and stored in it at once; a refused value puts the item's own back.
    /// </summary>
    public class GuiGridView<TParent, TChildren>
        where TParent : ParamDb_Node, new()
        where TChildren : ParamDb_Node, new() {

        private DataGridView grid;
        private List<TChildren> items;

        /// <summary>
        /// The second argument is not used; callers pass null. The rows are the parent's children
        /// in items.
        /// </summary>
        public GuiGridView(DataGridView grid, object reserved, TParent parent, List<TChildren> items, bool bAllowUserToAddRows) {
            this.grid = grid;
            this.items = items;

            grid.AllowUserToAddRows = bAllowUserToAddRows;
            grid.AllowUserToDeleteRows = false;
            grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            grid.CellValueChanged += new DataGridViewCellEventHandler(this.grid_CellValueChanged);
            grid.CellContentClick += new DataGridViewCellEventHandler(this.grid_CellContentClick);
            grid.CurrentCellDirtyStateChanged += new EventHandler(this.grid_CurrentCellDirtyStateChanged);
        }

        private ItemClass GetItem(int row, int column) {
            return this.items[row].EditorItems[column];
        }

        /// <summary>
        /// Builds the columns from the first child's items and fills one row a child.
        /// </summary>
        public void SetToControl() {
            this.grid.Rows.Clear();
            this.grid.Columns.Clear();

            TChildren template = (this.items.Count > 0) ? this.items[0] : new TChildren();
            int charWidth = TextRenderer.MeasureText("0000000000", this.grid.Font).Width / 10;

            foreach (ItemClass item in template.EditorItems) {
                DataGridViewColumn column;
                switch (item.ItemType) {
                    case ItemType.List:
                    case ItemType.Checked:
                        DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
                        combo.Items.AddRange(item.GetGuiChoices().ToArray());
                        combo.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                        combo.FlatStyle = FlatStyle.Flat;
                        column = combo;
                        break;
                    case ItemType.Button:
                        column = new DataGridViewButtonColumn();
                        break;
                    default:
                        DataGridViewTextBoxColumn text = new DataGridViewTextBoxColumn();
                        text.MaxInputLength = item.MaxLength;
                        text.ReadOnly = (item.ItemType == ItemType.Fixed);
                        column = text;
                        break;
                }
                column.HeaderText = item.GetEditorTitle();
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Width = (Math.Max(item.GetWidth(), column.HeaderText.Length) + 4) * charWidth;
                this.grid.Columns.Add(column);
            }
            this.grid.RowHeadersWidth = (template.RowHeadersWidth + 2) * charWidth;

            for (int row = 0; row < this.items.Count; row++) {
                this.grid.Rows.Add();
                SetRow(row);
            }
        }

        private void SetRow(int row) {
            DataGridViewRow gridRow = this.grid.Rows[row];
            gridRow.HeaderCell.Value = this.items[row].RowHeader(row);
            for (int column = 0; column < this.grid.ColumnCount; column++) {
                ItemClass item = GetItem(row, column);
                gridRow.Cells[column].Value = item.ToGuiString();
                if (!item.IsActive()) {
                    gridRow.Cells[column].ReadOnly = true;
                    gridRow.Cells[column].Style.ForeColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Stores the grid's values in the items (Main's EndEdit calls it before save, write and
        /// close).
        /// </summary>
        public void GetFormControl() {
            for (int row = 0; row < this.items.Count && row < this.grid.Rows.Count; row++) {
                for (int column = 0; column < this.grid.ColumnCount; column++) {
                    Store(row, column, Convert.ToString(this.grid[column, row].Value));
                }
            }
        }

        /// <summary>
        /// Checks the text with the item and stores it; the cell then shows what the item holds,
        /// so a refused text is replaced by the item's own value.
        /// </summary>
        private void Store(int row, int column, string text) {
            ItemClass item = GetItem(row, column);
            if (text == item.ToGuiString()) {
                return;
            }
            if (item.IsActive() && item.IsValidated(text)) {
                item.FromGui(text);
            }
            this.grid[column, row].Value = item.ToGuiString();
        }

        private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            if (0 <= e.RowIndex && e.RowIndex < this.items.Count && 0 <= e.ColumnIndex) {
                Store(e.RowIndex, e.ColumnIndex, Convert.ToString(this.grid[e.ColumnIndex, e.RowIndex].Value));
            }
        }

        /// <summary>
        /// A choice is stored as soon as it is picked, not when the cell is left.
        /// </summary>
        private void grid_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
            if (this.grid.IsCurrentCellDirty && this.grid.CurrentCell is DataGridViewComboBoxCell) {
                this.grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0 || e.RowIndex >= this.items.Count || e.ColumnIndex < 0) {
                return;
            }
            ButtonCellItem item = GetItem(e.RowIndex, e.ColumnIndex) as ButtonCellItem;
            if (item != null && item.IsActive()) {
                string answer = item.dialogbox(item.ToGuiString());
                // Under Mono the grid takes no keys after a dialog unless it is focused again.
                this.grid.Focus();
                if (answer != null) {
                    item.FromGui(answer);
                    this.grid[e.ColumnIndex, e.RowIndex].Value = item.ToGuiString();
                }
            }
        }

        public void SelectAll() {
            this.grid.SelectAll();
        }

        /// <summary>
        /// Takes tab-separated lines into the cells from the top-left selected cell on; each value
        /// is checked as if it were typed.
        /// </summary>
        public void Paste(string text) {
            int startRow = int.MaxValue;
            int startColumn = int.MaxValue;
            foreach (DataGridViewCell cell in this.grid.SelectedCells) {
                startRow = Math.Min(startRow, cell.RowIndex);
                startColumn = Math.Min(startColumn, cell.ColumnIndex);
            }
            string[] lines = (text ?? "").Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            if (startRow == int.MaxValue || text == null || startRow + lines.Length > this.items.Count) {
                throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.ErrorPasteFormat));
            }
            foreach (string line in lines) {
                if (startColumn + line.Split('\t').Length > this.grid.ColumnCount) {
                    throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.ErrorPasteFormat));
                }
            }
            this.grid.EndEdit();
            for (int i = 0; i < lines.Length; i++) {
                string[] values = lines[i].Split('\t');
                for (int j = 0; j < values.Length; j++) {
                    Store(startRow + i, startColumn + j, values[j]);
                }
            }
        }

        public void Delete(int row) {
            if (row < this.items.Count) {
                this.items.RemoveAt(row);
            }
            this.grid.Rows.RemoveAt(row);
        }

        /// <summary>
        /// Clear Channel: after the user agrees, the selected rows' editable values go back to
        /// those of a new child.
        /// </summary>
        public void Clear() {
            List<int> rows = new List<int>();
            foreach (DataGridViewCell cell in this.grid.SelectedCells) {
                if (cell.RowIndex < this.items.Count && rows.IndexOf(cell.RowIndex) < 0) {
                    rows.Add(cell.RowIndex);
                }
            }
            if (rows.Count == 0) {
                throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.ErrorNonSelectedCell));
            }
            rows.Sort();
            if (SentinelMessage.ShowClearConfirmDialog(this.items[rows[0]], rows.Count) != DialogResult.Yes) {
                return;
            }
            this.grid.EndEdit();
            ItemClass[] cleared = new TChildren().EditorItems;
            foreach (int row in rows) {
                for (int column = 0; column < this.grid.ColumnCount; column++) {
                    ItemClass item = GetItem(row, column);
                    if (item.IsActive()) {
                        item.FromGui(cleared[column].ToGuiString());
                        this.grid[column, row].Value = item.ToGuiString();
                    }
                }
            }
        }
    }
}
