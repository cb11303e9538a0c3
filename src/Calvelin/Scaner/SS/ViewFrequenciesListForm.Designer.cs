namespace Calvelin.Scaner.SS
{
    partial class ViewFrequenciesListForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewFrequenciesListForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listBox_Frequencies = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_RemoveSelected = new System.Windows.Forms.Button();
            this.button_RemoveAll = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_Add = new System.Windows.Forms.Button();
            this.textBox_Frequency = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.listBox_Frequencies);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.button_OK);
            this.splitContainer1.Panel2.Controls.Add(this.button_Cancel);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(924, 645);
            this.splitContainer1.SplitterDistance = 497;
            this.splitContainer1.SplitterWidth = 9;
            this.splitContainer1.TabIndex = 0;
            // 
            // listBox_Frequencies
            // 
            this.listBox_Frequencies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Frequencies.FormattingEnabled = true;
            this.listBox_Frequencies.ItemHeight = 24;
            this.listBox_Frequencies.Location = new System.Drawing.Point(0, 0);
            this.listBox_Frequencies.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.listBox_Frequencies.Name = "listBox_Frequencies";
            this.listBox_Frequencies.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_Frequencies.Size = new System.Drawing.Size(497, 645);
            this.listBox_Frequencies.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_RemoveSelected);
            this.groupBox2.Controls.Add(this.button_RemoveAll);
            this.groupBox2.Location = new System.Drawing.Point(29, 212);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.groupBox2.Size = new System.Drawing.Size(353, 192);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Remove Frequency";
            // 
            // button_RemoveSelected
            // 
            this.button_RemoveSelected.Location = new System.Drawing.Point(30, 109);
            this.button_RemoveSelected.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.button_RemoveSelected.Name = "button_RemoveSelected";
            this.button_RemoveSelected.Size = new System.Drawing.Size(287, 48);
            this.button_RemoveSelected.TabIndex = 1;
            this.button_RemoveSelected.Text = "Remove Selected";
            this.button_RemoveSelected.UseVisualStyleBackColor = true;
            this.button_RemoveSelected.Click += new System.EventHandler(this.button_RemoveSelected_Click);
            // 
            // button_RemoveAll
            // 
            this.button_RemoveAll.Location = new System.Drawing.Point(30, 50);
            this.button_RemoveAll.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.button_RemoveAll.Name = "button_RemoveAll";
            this.button_RemoveAll.Size = new System.Drawing.Size(287, 48);
            this.button_RemoveAll.TabIndex = 0;
            this.button_RemoveAll.Text = "Remove All";
            this.button_RemoveAll.UseVisualStyleBackColor = true;
            this.button_RemoveAll.Click += new System.EventHandler(this.button_RemoveAll_Click);
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_OK.Location = new System.Drawing.Point(78, 579);
            this.button_OK.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(129, 48);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(217, 579);
            this.button_Cancel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(129, 48);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_Add);
            this.groupBox1.Controls.Add(this.textBox_Frequency);
            this.groupBox1.Location = new System.Drawing.Point(29, 26);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.groupBox1.Size = new System.Drawing.Size(353, 174);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Enter Frequency";
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(188, 116);
            this.button_Add.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(129, 48);
            this.button_Add.TabIndex = 2;
            this.button_Add.Text = "Add";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // textBox_Frequency
            // 
            this.textBox_Frequency.Location = new System.Drawing.Point(45, 48);
            this.textBox_Frequency.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBox_Frequency.MaxLength = 11;
            this.textBox_Frequency.Name = "textBox_Frequency";
            this.textBox_Frequency.Size = new System.Drawing.Size(272, 32);
            this.textBox_Frequency.TabIndex = 1;
            this.textBox_Frequency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Frequency_KeyDown);
            // 
            // ViewFrequenciesListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(924, 645);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.MinimumSize = new System.Drawing.Size(640, 651);
            this.Name = "ViewFrequenciesListForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search Avoidings";
            this.Load += new System.EventHandler(this.ViewFrequenciesListForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListBox listBox_Frequencies;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.TextBox textBox_Frequency;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_RemoveSelected;
        private System.Windows.Forms.Button button_RemoveAll;
    }
}
