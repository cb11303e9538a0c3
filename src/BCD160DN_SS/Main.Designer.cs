namespace BCD160DN_SS
{
    public partial class Main : global::System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(BCD160DN_SS.Main));
            this.menuStrip1 = new global::System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new global::System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.scannerToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.readFromScannerToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.writeToScannerToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.targetModelToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new global::System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new global::System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new global::System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new global::System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new global::System.Windows.Forms.StatusStrip();
            this.TargetModelStatusLabel = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new global::System.Windows.Forms.TabControl();
            this.tabPage_ScanBank = new global::System.Windows.Forms.TabPage();
            this.panel2 = new global::System.Windows.Forms.Panel();
            this.textBox_ScanBankName10 = new global::System.Windows.Forms.TextBox();
            this.textBox_ScanBankName9 = new global::System.Windows.Forms.TextBox();
            this.textBox_ScanBankName8 = new global::System.Windows.Forms.TextBox();
            this.textBox_ScanBankName7 = new global::System.Windows.Forms.TextBox();
            this.textBox_ScanBankName6 = new global::System.Windows.Forms.TextBox();
            this.textBox_ScanBankName5 = new global::System.Windows.Forms.TextBox();
            this.textBox_ScanBankName4 = new global::System.Windows.Forms.TextBox();
            this.textBox_ScanBankName3 = new global::System.Windows.Forms.TextBox();
            this.textBox_ScanBankName2 = new global::System.Windows.Forms.TextBox();
            this.textBox_ScanBankName1 = new global::System.Windows.Forms.TextBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.label36 = new global::System.Windows.Forms.Label();
            this.label39 = new global::System.Windows.Forms.Label();
            this.label40 = new global::System.Windows.Forms.Label();
            this.label41 = new global::System.Windows.Forms.Label();
            this.label42 = new global::System.Windows.Forms.Label();
            this.label46 = new global::System.Windows.Forms.Label();
            this.label47 = new global::System.Windows.Forms.Label();
            this.label48 = new global::System.Windows.Forms.Label();
            this.label49 = new global::System.Windows.Forms.Label();
            this.tabPage_Dummy1 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy2 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy3 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy4 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy5 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy6 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy7 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy8 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy9 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy10 = new System.Windows.Forms.TabPage();
            this.tabPage_ServiceBank = new global::System.Windows.Forms.TabPage();
            this.tabPage_ServiceSearch = new global::System.Windows.Forms.TabPage();
            this.tabPage_CustomSearch = new global::System.Windows.Forms.TabPage();
            this.dataGridView_CustomSearch = new global::System.Windows.Forms.DataGridView();
            this.tabPage_QuickSearch = new global::System.Windows.Forms.TabPage();
            this.groupBox6 = new global::System.Windows.Forms.GroupBox();
            this.label_gsrchRec = new global::System.Windows.Forms.Label();
            this.label7 = new global::System.Windows.Forms.Label();
            this.comboBox_gsrchRec = new global::System.Windows.Forms.ComboBox();
            this.comboBox_gsrchAtt = new global::System.Windows.Forms.ComboBox();
            this.comboBox_gsrchDelay = new global::System.Windows.Forms.ComboBox();
            this.label28 = new global::System.Windows.Forms.Label();
            this.comboBox_gsrchDigitalWaitTime = new global::System.Windows.Forms.ComboBox();
            this.label27 = new global::System.Windows.Forms.Label();
            this.tabPage_SearchOption = new global::System.Windows.Forms.TabPage();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.label8 = new global::System.Windows.Forms.Label();
            this.comboBox_gsrchToneSearch = new global::System.Windows.Forms.ComboBox();
            this.groupBox11 = new global::System.Windows.Forms.GroupBox();
            this.listBox_Gll = new global::System.Windows.Forms.ListBox();
            this.button1 = new global::System.Windows.Forms.Button();
            this.groupBox5 = new global::System.Windows.Forms.GroupBox();
            this.label20 = new global::System.Windows.Forms.Label();
            this.label32 = new global::System.Windows.Forms.Label();
            this.label35 = new global::System.Windows.Forms.Label();
            this.comboBox_srchkey3 = new global::System.Windows.Forms.ComboBox();
            this.comboBox_srchkey2 = new global::System.Windows.Forms.ComboBox();
            this.comboBox_srchkey1 = new global::System.Windows.Forms.ComboBox();
            this.tabPage_BroadcastScreen = new global::System.Windows.Forms.TabPage();
            this.groupBox23 = new global::System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            this.textBox_BcsUpperBand1 = new global::System.Windows.Forms.TextBox();
            this.label80 = new global::System.Windows.Forms.Label();
            this.checkBox_BcsBand9 = new global::System.Windows.Forms.CheckBox();
            this.label79 = new global::System.Windows.Forms.Label();
            this.textBox_BcsUpperBand2 = new global::System.Windows.Forms.TextBox();
            this.checkBox_BcsBand8 = new global::System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand3 = new global::System.Windows.Forms.TextBox();
            this.checkBox_BcsBand7 = new global::System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand4 = new global::System.Windows.Forms.TextBox();
            this.checkBox_BcsBand6 = new global::System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand6 = new global::System.Windows.Forms.TextBox();
            this.checkBox_BcsBand5 = new global::System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand7 = new global::System.Windows.Forms.TextBox();
            this.checkBox_BcsBand4 = new global::System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand8 = new global::System.Windows.Forms.TextBox();
            this.checkBox_BcsBand3 = new global::System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand9 = new global::System.Windows.Forms.TextBox();
            this.checkBox_BcsBand2 = new global::System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand5 = new global::System.Windows.Forms.TextBox();
            this.checkBox_BcsBand1 = new global::System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand0 = new global::System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand0 = new global::System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand9 = new global::System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand1 = new global::System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand8 = new global::System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand2 = new global::System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand7 = new global::System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand3 = new global::System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand6 = new global::System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand4 = new global::System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand5 = new global::System.Windows.Forms.TextBox();
            this.checkBox_BcsBand0 = new global::System.Windows.Forms.CheckBox();
            this.groupBox21 = new global::System.Windows.Forms.GroupBox();
            this.checked_ListBroadcastScreen = new global::System.Windows.Forms.CheckedListBox();
            this.tabPageBankSettings = new global::System.Windows.Forms.TabPage();
            this.contextMenu_Banks = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllScanBankToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.clearAllScanBankToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.selectAllCustomBanksToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.clearAllCustomBanksToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.groupBox8 = new global::System.Windows.Forms.GroupBox();
            this.chkListBox_CustomBank = new global::System.Windows.Forms.CheckedListBox();
            this.groupBox7 = new global::System.Windows.Forms.GroupBox();
            this.chkListBox_ScanBank = new global::System.Windows.Forms.CheckedListBox();
            this.tabPage_Wx = new global::System.Windows.Forms.TabPage();
            this.groupBox25 = new global::System.Windows.Forms.GroupBox();
            this.textBox_WxName4 = new System.Windows.Forms.TextBox();
            this.label19 = new global::System.Windows.Forms.Label();
            this.textBox_WxFips0_3 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips4_8 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips0_4 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips4_7 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips0_2 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips4_6 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips0_5 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips4_1 = new System.Windows.Forms.TextBox();
            this.label29 = new global::System.Windows.Forms.Label();
            this.textBox_WxFips4_5 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips0_1 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips4_2 = new System.Windows.Forms.TextBox();
            this.label55 = new global::System.Windows.Forms.Label();
            this.textBox_WxFips4_4 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips0_6 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips4_3 = new System.Windows.Forms.TextBox();
            this.label56 = new global::System.Windows.Forms.Label();
            this.textBox_WxName3 = new System.Windows.Forms.TextBox();
            this.label60 = new global::System.Windows.Forms.Label();
            this.textBox_WxFips0_7 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips3_8 = new System.Windows.Forms.TextBox();
            this.label61 = new global::System.Windows.Forms.Label();
            this.textBox_WxFips3_7 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips0_8 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips3_6 = new System.Windows.Forms.TextBox();
            this.label67 = new global::System.Windows.Forms.Label();
            this.textBox_WxFips3_1 = new System.Windows.Forms.TextBox();
            this.label68 = new global::System.Windows.Forms.Label();
            this.textBox_WxFips3_5 = new System.Windows.Forms.TextBox();
            this.label69 = new global::System.Windows.Forms.Label();
            this.textBox_WxFips3_2 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips3_4 = new System.Windows.Forms.TextBox();
            this.textBox_WxName0 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips3_3 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_3 = new System.Windows.Forms.TextBox();
            this.textBox_WxName2 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_4 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_2 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_8 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_5 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_7 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_1 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_6 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_6 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_1 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_7 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_5 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_8 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_2 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_4 = new System.Windows.Forms.TextBox();
            this.textBox_WxName1 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_3 = new System.Windows.Forms.TextBox();
            this.groupBox24 = new global::System.Windows.Forms.GroupBox();
            this.comboBox_WxRecord = new global::System.Windows.Forms.ComboBox();
            this.label_WxRecord = new global::System.Windows.Forms.Label();
            this.label30 = new global::System.Windows.Forms.Label();
            this.comboBox_WxPriority = new global::System.Windows.Forms.ComboBox();
            this.comboBox_WxDelay = new global::System.Windows.Forms.ComboBox();
            this.label33 = new global::System.Windows.Forms.Label();
            this.comboBox_WxAtt = new global::System.Windows.Forms.ComboBox();
            this.label31 = new global::System.Windows.Forms.Label();
            this.tabPage_ToneOut = new global::System.Windows.Forms.TabPage();
            this.tabPageBandDefaults = new global::System.Windows.Forms.TabPage();
            this.tabPageMiscellaneous = new global::System.Windows.Forms.TabPage();
            this.groupBox_Bcd260dn = new global::System.Windows.Forms.GroupBox();
            this.comboBox_RxLed = new global::System.Windows.Forms.ComboBox();
            this.label9 = new global::System.Windows.Forms.Label();
            this.comboBox_LightColorMobile = new global::System.Windows.Forms.ComboBox();
            this.comboBox_LightModeMobile = new global::System.Windows.Forms.ComboBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.label16 = new global::System.Windows.Forms.Label();
            this.comboBox_UpsideDown = new global::System.Windows.Forms.ComboBox();
            this.label12 = new global::System.Windows.Forms.Label();
            this.groupBox_Bcd160dn = new global::System.Windows.Forms.GroupBox();
            this.comboBox_LightDimmerHandy = new global::System.Windows.Forms.ComboBox();
            this.comboBox_LightModeHandy = new global::System.Windows.Forms.ComboBox();
            this.label52 = new global::System.Windows.Forms.Label();
            this.label51 = new global::System.Windows.Forms.Label();
            this.comboBox_ChargeTime = new global::System.Windows.Forms.ComboBox();
            this.comboBox_BatterySave = new global::System.Windows.Forms.ComboBox();
            this.label66 = new global::System.Windows.Forms.Label();
            this.comboBox_Volume = new global::System.Windows.Forms.ComboBox();
            this.comboBox_Squelch = new global::System.Windows.Forms.ComboBox();
            this.label65 = new global::System.Windows.Forms.Label();
            this.label34 = new global::System.Windows.Forms.Label();
            this.label2 = new global::System.Windows.Forms.Label();
            this.comboBox_KeyLock = new global::System.Windows.Forms.ComboBox();
            this.label45 = new global::System.Windows.Forms.Label();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.textBox_OpeningMessage4 = new global::System.Windows.Forms.TextBox();
            this.textBox_OpeningMessage3 = new global::System.Windows.Forms.TextBox();
            this.textBox_OpeningMessage2 = new global::System.Windows.Forms.TextBox();
            this.textBox_OpeningMessage1 = new global::System.Windows.Forms.TextBox();
            this.groupBox4 = new global::System.Windows.Forms.GroupBox();
            this.comboBox_Contrast = new global::System.Windows.Forms.ComboBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.comboBox_GAttenuator = new global::System.Windows.Forms.ComboBox();
            this.comboBox_KeyBeep = new global::System.Windows.Forms.ComboBox();
            this.label44 = new global::System.Windows.Forms.Label();
            this.label3 = new global::System.Windows.Forms.Label();
            this.groupBox3 = new global::System.Windows.Forms.GroupBox();
            this.label43 = new global::System.Windows.Forms.Label();
            this.label38 = new global::System.Windows.Forms.Label();
            this.label37 = new global::System.Windows.Forms.Label();
            this.comboBox_PriorityMaxChannel = new global::System.Windows.Forms.ComboBox();
            this.comboBox_PriorityInterval = new global::System.Windows.Forms.ComboBox();
            this.comboBox_PriorityMode = new global::System.Windows.Forms.ComboBox();
            this.groupBox18 = new global::System.Windows.Forms.GroupBox();
            this.button_IfExchange = new global::System.Windows.Forms.Button();
            this.saveFileDialog = new global::System.Windows.Forms.SaveFileDialog();
            this.timer1 = new global::System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_ScanBank.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage_CustomSearch.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView_CustomSearch)).BeginInit();
            this.tabPage_QuickSearch.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage_SearchOption.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage_BroadcastScreen.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.tabPageBankSettings.SuspendLayout();
            this.contextMenu_Banks.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage_Wx.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.tabPageMiscellaneous.SuspendLayout();
            this.groupBox_Bcd260dn.SuspendLayout();
            this.groupBox_Bcd160dn.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.scannerToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new global::System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new global::System.Windows.Forms.Padding(8, 1, 0, 1);
            this.menuStrip1.Size = new global::System.Drawing.Size(1008, 26);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new global::System.Drawing.Size(44, 24);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((global::System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new global::System.Drawing.Size(176, 24);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new global::System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((global::System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new global::System.Drawing.Size(176, 24);
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new global::System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new global::System.Drawing.Size(173, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((global::System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new global::System.Drawing.Size(176, 24);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new global::System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new global::System.Drawing.Size(176, 24);
            this.saveAsToolStripMenuItem.Text = "Save &As...";
            this.saveAsToolStripMenuItem.Click += new global::System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new global::System.Drawing.Size(173, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new global::System.Drawing.Size(176, 24);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new global::System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // scannerToolStripMenuItem
            // 
            this.scannerToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.readFromScannerToolStripMenuItem,
            this.writeToScannerToolStripMenuItem});
            this.scannerToolStripMenuItem.Name = "scannerToolStripMenuItem";
            this.scannerToolStripMenuItem.Size = new global::System.Drawing.Size(73, 24);
            this.scannerToolStripMenuItem.Text = "Scanner";
            // 
            // readFromScannerToolStripMenuItem
            // 
            this.readFromScannerToolStripMenuItem.Name = "readFromScannerToolStripMenuItem";
            this.readFromScannerToolStripMenuItem.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.R)));
            this.readFromScannerToolStripMenuItem.Size = new global::System.Drawing.Size(263, 24);
            this.readFromScannerToolStripMenuItem.Text = "&Read from Scanner...";
            this.readFromScannerToolStripMenuItem.Click += new global::System.EventHandler(this.readFromScannerToolStripMenuItem_Click);
            // 
            // writeToScannerToolStripMenuItem
            // 
            this.writeToScannerToolStripMenuItem.Name = "writeToScannerToolStripMenuItem";
            this.writeToScannerToolStripMenuItem.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.W)));
            this.writeToScannerToolStripMenuItem.Size = new global::System.Drawing.Size(263, 24);
            this.writeToScannerToolStripMenuItem.Text = "&Write to Scanner ...";
            this.writeToScannerToolStripMenuItem.Click += new global::System.EventHandler(this.writeToScannerToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.targetModelToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new global::System.Drawing.Size(55, 24);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new global::System.Drawing.Size(202, 24);
            this.optionsToolStripMenuItem.Text = "COM Port Setting...";
            this.optionsToolStripMenuItem.Click += new global::System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // targetModelToolStripMenuItem
            // 
            this.targetModelToolStripMenuItem.Name = "targetModelToolStripMenuItem";
            this.targetModelToolStripMenuItem.Size = new global::System.Drawing.Size(202, 24);
            this.targetModelToolStripMenuItem.Text = "Target Model...";
            this.targetModelToolStripMenuItem.Visible = false;
            this.targetModelToolStripMenuItem.Click += new global::System.EventHandler(this.TargetModelStatusLabel_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new global::System.Drawing.Size(53, 24);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new global::System.Drawing.Size(128, 24);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new global::System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.toolStripSeparator6,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator7,
            this.toolStripButton3});
            this.toolStrip1.Location = new global::System.Drawing.Point(0, 26);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new global::System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new global::System.Drawing.Size(1008, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((global::System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new global::System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            this.newToolStripButton.Click += new global::System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((global::System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new global::System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "&Open";
            this.openToolStripButton.Click += new global::System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((global::System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new global::System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Click += new global::System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new global::System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::BCD160DN_SS.Properties.Resources.scn2;
            this.toolStripButton1.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new global::System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Read from Scanner...";
            this.toolStripButton1.Click += new global::System.EventHandler(this.readFromScannerToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::BCD160DN_SS.Properties.Resources.scn;
            this.toolStripButton2.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new global::System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Write to Scanner ...";
            this.toolStripButton2.Click += new global::System.EventHandler(this.writeToScannerToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new global::System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::BCD160DN_SS.Properties.Resources.Setting;
            this.toolStripButton3.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new global::System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "COM Port Setting";
            this.toolStripButton3.Click += new global::System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.TargetModelStatusLabel});
            this.statusStrip1.Location = new global::System.Drawing.Point(0, 524);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new global::System.Windows.Forms.Padding(2, 0, 16, 0);
            this.statusStrip1.Size = new global::System.Drawing.Size(1008, 25);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // TargetModelStatusLabel
            // 
            this.TargetModelStatusLabel.Name = "TargetModelStatusLabel";
            this.TargetModelStatusLabel.Size = new global::System.Drawing.Size(172, 20);
            this.TargetModelStatusLabel.Text = "Target Model : BCDxxxxx";
            this.TargetModelStatusLabel.Click += new global::System.EventHandler(this.TargetModelStatusLabel_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_ScanBank);
            this.tabControl1.Controls.Add(this.tabPage_Dummy1);
            this.tabControl1.Controls.Add(this.tabPage_Dummy2);
            this.tabControl1.Controls.Add(this.tabPage_Dummy3);
            this.tabControl1.Controls.Add(this.tabPage_Dummy4);
            this.tabControl1.Controls.Add(this.tabPage_Dummy5);
            this.tabControl1.Controls.Add(this.tabPage_Dummy6);
            this.tabControl1.Controls.Add(this.tabPage_Dummy7);
            this.tabControl1.Controls.Add(this.tabPage_Dummy8);
            this.tabControl1.Controls.Add(this.tabPage_Dummy9);
            this.tabControl1.Controls.Add(this.tabPage_Dummy10);
            this.tabControl1.Controls.Add(this.tabPage_ServiceBank);
            this.tabControl1.Controls.Add(this.tabPage_ServiceSearch);
            this.tabControl1.Controls.Add(this.tabPage_CustomSearch);
            this.tabControl1.Controls.Add(this.tabPage_QuickSearch);
            this.tabControl1.Controls.Add(this.tabPage_SearchOption);
            this.tabControl1.Controls.Add(this.tabPage_BroadcastScreen);
            this.tabControl1.Controls.Add(this.tabPageBankSettings);
            this.tabControl1.Controls.Add(this.tabPage_Wx);
            this.tabControl1.Controls.Add(this.tabPage_ToneOut);
            this.tabControl1.Controls.Add(this.tabPageBandDefaults);
            this.tabControl1.Controls.Add(this.tabPageMiscellaneous);
            this.tabControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new global::System.Drawing.Point(0, 51);
            this.tabControl1.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new global::System.Drawing.Size(1008, 473);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new global::System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage_ScanBank
            // 
            this.tabPage_ScanBank.Controls.Add(this.panel2);
            this.tabPage_ScanBank.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_ScanBank.Name = "tabPage_ScanBank";
            this.tabPage_ScanBank.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_ScanBank.Size = new global::System.Drawing.Size(1000, 378);
            this.tabPage_ScanBank.TabIndex = 22;
            this.tabPage_ScanBank.Text = "Scan Bank";
            this.tabPage_ScanBank.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.textBox_ScanBankName10);
            this.panel2.Controls.Add(this.textBox_ScanBankName9);
            this.panel2.Controls.Add(this.textBox_ScanBankName8);
            this.panel2.Controls.Add(this.textBox_ScanBankName7);
            this.panel2.Controls.Add(this.textBox_ScanBankName6);
            this.panel2.Controls.Add(this.textBox_ScanBankName5);
            this.panel2.Controls.Add(this.textBox_ScanBankName4);
            this.panel2.Controls.Add(this.textBox_ScanBankName3);
            this.panel2.Controls.Add(this.textBox_ScanBankName2);
            this.panel2.Controls.Add(this.textBox_ScanBankName1);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label36);
            this.panel2.Controls.Add(this.label39);
            this.panel2.Controls.Add(this.label40);
            this.panel2.Controls.Add(this.label41);
            this.panel2.Controls.Add(this.label42);
            this.panel2.Controls.Add(this.label46);
            this.panel2.Controls.Add(this.label47);
            this.panel2.Controls.Add(this.label48);
            this.panel2.Controls.Add(this.label49);
            this.panel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new global::System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new global::System.Drawing.Size(994, 372);
            this.panel2.TabIndex = 7;
            // 
            // textBox_ScanBankName10
            // 
            this.textBox_ScanBankName10.Location = new global::System.Drawing.Point(122, 462);
            this.textBox_ScanBankName10.Name = "textBox_ScanBankName10";
            this.textBox_ScanBankName10.Size = new global::System.Drawing.Size(240, 32);
            this.textBox_ScanBankName10.TabIndex = 49;
            // 
            // textBox_ScanBankName9
            // 
            this.textBox_ScanBankName9.Location = new global::System.Drawing.Point(122, 412);
            this.textBox_ScanBankName9.Name = "textBox_ScanBankName9";
            this.textBox_ScanBankName9.Size = new global::System.Drawing.Size(240, 32);
            this.textBox_ScanBankName9.TabIndex = 48;
            // 
            // textBox_ScanBankName8
            // 
            this.textBox_ScanBankName8.Location = new global::System.Drawing.Point(122, 361);
            this.textBox_ScanBankName8.Name = "textBox_ScanBankName8";
            this.textBox_ScanBankName8.Size = new global::System.Drawing.Size(240, 32);
            this.textBox_ScanBankName8.TabIndex = 47;
            // 
            // textBox_ScanBankName7
            // 
            this.textBox_ScanBankName7.Location = new global::System.Drawing.Point(122, 312);
            this.textBox_ScanBankName7.Name = "textBox_ScanBankName7";
            this.textBox_ScanBankName7.Size = new global::System.Drawing.Size(240, 32);
            this.textBox_ScanBankName7.TabIndex = 46;
            // 
            // textBox_ScanBankName6
            // 
            this.textBox_ScanBankName6.Location = new global::System.Drawing.Point(122, 263);
            this.textBox_ScanBankName6.Name = "textBox_ScanBankName6";
            this.textBox_ScanBankName6.Size = new global::System.Drawing.Size(240, 32);
            this.textBox_ScanBankName6.TabIndex = 45;
            // 
            // textBox_ScanBankName5
            // 
            this.textBox_ScanBankName5.Location = new global::System.Drawing.Point(122, 212);
            this.textBox_ScanBankName5.Name = "textBox_ScanBankName5";
            this.textBox_ScanBankName5.Size = new global::System.Drawing.Size(240, 32);
            this.textBox_ScanBankName5.TabIndex = 44;
            // 
            // textBox_ScanBankName4
            // 
            this.textBox_ScanBankName4.Location = new global::System.Drawing.Point(122, 162);
            this.textBox_ScanBankName4.Name = "textBox_ScanBankName4";
            this.textBox_ScanBankName4.Size = new global::System.Drawing.Size(240, 32);
            this.textBox_ScanBankName4.TabIndex = 43;
            // 
            // textBox_ScanBankName3
            // 
            this.textBox_ScanBankName3.Location = new global::System.Drawing.Point(122, 112);
            this.textBox_ScanBankName3.Name = "textBox_ScanBankName3";
            this.textBox_ScanBankName3.Size = new global::System.Drawing.Size(240, 32);
            this.textBox_ScanBankName3.TabIndex = 42;
            // 
            // textBox_ScanBankName2
            // 
            this.textBox_ScanBankName2.Location = new global::System.Drawing.Point(122, 62);
            this.textBox_ScanBankName2.Name = "textBox_ScanBankName2";
            this.textBox_ScanBankName2.Size = new global::System.Drawing.Size(240, 32);
            this.textBox_ScanBankName2.TabIndex = 41;
            // 
            // textBox_ScanBankName1
            // 
            this.textBox_ScanBankName1.Location = new global::System.Drawing.Point(122, 11);
            this.textBox_ScanBankName1.Name = "textBox_ScanBankName1";
            this.textBox_ScanBankName1.Size = new global::System.Drawing.Size(240, 32);
            this.textBox_ScanBankName1.TabIndex = 40;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new global::System.Drawing.Point(18, 464);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(87, 24);
            this.label6.TabIndex = 39;
            this.label6.Text = "Bank 10";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new global::System.Drawing.Point(18, 412);
            this.label36.Name = "label36";
            this.label36.Size = new global::System.Drawing.Size(75, 24);
            this.label36.TabIndex = 38;
            this.label36.Text = "Bank 9";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new global::System.Drawing.Point(18, 361);
            this.label39.Name = "label39";
            this.label39.Size = new global::System.Drawing.Size(75, 24);
            this.label39.TabIndex = 37;
            this.label39.Text = "Bank 8";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new global::System.Drawing.Point(18, 311);
            this.label40.Name = "label40";
            this.label40.Size = new global::System.Drawing.Size(75, 24);
            this.label40.TabIndex = 36;
            this.label40.Text = "Bank 7";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new global::System.Drawing.Point(18, 263);
            this.label41.Name = "label41";
            this.label41.Size = new global::System.Drawing.Size(75, 24);
            this.label41.TabIndex = 35;
            this.label41.Text = "Bank 6";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new global::System.Drawing.Point(18, 212);
            this.label42.Name = "label42";
            this.label42.Size = new global::System.Drawing.Size(75, 24);
            this.label42.TabIndex = 34;
            this.label42.Text = "Bank 5";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new global::System.Drawing.Point(18, 165);
            this.label46.Name = "label46";
            this.label46.Size = new global::System.Drawing.Size(75, 24);
            this.label46.TabIndex = 33;
            this.label46.Text = "Bank 4";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new global::System.Drawing.Point(18, 112);
            this.label47.Name = "label47";
            this.label47.Size = new global::System.Drawing.Size(75, 24);
            this.label47.TabIndex = 32;
            this.label47.Text = "Bank 3";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new global::System.Drawing.Point(18, 62);
            this.label48.Name = "label48";
            this.label48.Size = new global::System.Drawing.Size(75, 24);
            this.label48.TabIndex = 31;
            this.label48.Text = "Bank 2";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new global::System.Drawing.Point(16, 11);
            this.label49.Name = "label49";
            this.label49.Size = new global::System.Drawing.Size(75, 24);
            this.label49.TabIndex = 30;
            this.label49.Text = "Bank 1";
            // 
            // tabPage_Dummy1
            // 
            this.tabPage_Dummy1.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_Dummy1.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_Dummy1.Name = "tabPage_Dummy1";
            this.tabPage_Dummy1.Padding = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_Dummy1.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_Dummy1.TabIndex = 0;
            this.tabPage_Dummy1.Text = "Bank 1";
            this.tabPage_Dummy1.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy2
            // 
            this.tabPage_Dummy2.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_Dummy2.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_Dummy2.Name = "tabPage_Dummy2";
            this.tabPage_Dummy2.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_Dummy2.TabIndex = 6;
            this.tabPage_Dummy2.Text = "Bank 2";
            this.tabPage_Dummy2.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy3
            // 
            this.tabPage_Dummy3.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_Dummy3.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_Dummy3.Name = "tabPage_Dummy3";
            this.tabPage_Dummy3.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_Dummy3.TabIndex = 7;
            this.tabPage_Dummy3.Text = "Bank 3";
            this.tabPage_Dummy3.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy4
            // 
            this.tabPage_Dummy4.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_Dummy4.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_Dummy4.Name = "tabPage_Dummy4";
            this.tabPage_Dummy4.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_Dummy4.TabIndex = 8;
            this.tabPage_Dummy4.Text = "Bank 4";
            this.tabPage_Dummy4.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy5
            // 
            this.tabPage_Dummy5.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_Dummy5.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_Dummy5.Name = "tabPage_Dummy5";
            this.tabPage_Dummy5.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_Dummy5.TabIndex = 9;
            this.tabPage_Dummy5.Text = "Bank 5";
            this.tabPage_Dummy5.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy6
            // 
            this.tabPage_Dummy6.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_Dummy6.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_Dummy6.Name = "tabPage_Dummy6";
            this.tabPage_Dummy6.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_Dummy6.TabIndex = 10;
            this.tabPage_Dummy6.Text = "Bank 6";
            this.tabPage_Dummy6.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy7
            // 
            this.tabPage_Dummy7.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_Dummy7.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_Dummy7.Name = "tabPage_Dummy7";
            this.tabPage_Dummy7.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_Dummy7.TabIndex = 12;
            this.tabPage_Dummy7.Text = "Bank 7";
            this.tabPage_Dummy7.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy8
            // 
            this.tabPage_Dummy8.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_Dummy8.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_Dummy8.Name = "tabPage_Dummy8";
            this.tabPage_Dummy8.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_Dummy8.TabIndex = 11;
            this.tabPage_Dummy8.Text = "Bank 8";
            this.tabPage_Dummy8.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy9
            // 
            this.tabPage_Dummy9.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_Dummy9.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_Dummy9.Name = "tabPage_Dummy9";
            this.tabPage_Dummy9.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_Dummy9.TabIndex = 13;
            this.tabPage_Dummy9.Text = "Bank 9";
            this.tabPage_Dummy9.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy10
            // 
            this.tabPage_Dummy10.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_Dummy10.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_Dummy10.Name = "tabPage_Dummy10";
            this.tabPage_Dummy10.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_Dummy10.TabIndex = 14;
            this.tabPage_Dummy10.Text = "Bank 10";
            this.tabPage_Dummy10.UseVisualStyleBackColor = true;
            // 
            // tabPage_ServiceBank
            // 
            this.tabPage_ServiceBank.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_ServiceBank.Name = "tabPage_ServiceBank";
            this.tabPage_ServiceBank.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_ServiceBank.TabIndex = 23;
            this.tabPage_ServiceBank.Text = "Service List";
            this.tabPage_ServiceBank.UseVisualStyleBackColor = true;
            // 
            // tabPage_ServiceSearch
            // 
            this.tabPage_ServiceSearch.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_ServiceSearch.Name = "tabPage_ServiceSearch";
            this.tabPage_ServiceSearch.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_ServiceSearch.TabIndex = 18;
            this.tabPage_ServiceSearch.Text = "Service Search";
            this.tabPage_ServiceSearch.UseVisualStyleBackColor = true;
            // 
            // tabPage_CustomSearch
            // 
            this.tabPage_CustomSearch.Controls.Add(this.dataGridView_CustomSearch);
            this.tabPage_CustomSearch.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_CustomSearch.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_CustomSearch.Name = "tabPage_CustomSearch";
            this.tabPage_CustomSearch.Padding = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_CustomSearch.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_CustomSearch.TabIndex = 1;
            this.tabPage_CustomSearch.Text = "Custom Search";
            this.tabPage_CustomSearch.UseVisualStyleBackColor = true;
            // 
            // dataGridView_CustomSearch
            // 
            this.dataGridView_CustomSearch.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CustomSearch.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_CustomSearch.Location = new global::System.Drawing.Point(3, 4);
            this.dataGridView_CustomSearch.Name = "dataGridView_CustomSearch";
            this.dataGridView_CustomSearch.RowTemplate.Height = 21;
            this.dataGridView_CustomSearch.Size = new global::System.Drawing.Size(994, 346);
            this.dataGridView_CustomSearch.TabIndex = 0;
            // 
            // tabPage_QuickSearch
            // 
            this.tabPage_QuickSearch.Controls.Add(this.groupBox6);
            this.tabPage_QuickSearch.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_QuickSearch.Name = "tabPage_QuickSearch";
            this.tabPage_QuickSearch.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_QuickSearch.TabIndex = 24;
            this.tabPage_QuickSearch.Text = "Quick Search";
            this.tabPage_QuickSearch.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label_gsrchRec);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.comboBox_gsrchRec);
            this.groupBox6.Controls.Add(this.comboBox_gsrchAtt);
            this.groupBox6.Controls.Add(this.comboBox_gsrchDelay);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.comboBox_gsrchDigitalWaitTime);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Location = new global::System.Drawing.Point(8, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new global::System.Drawing.Size(458, 220);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Options";
            // 
            // label_gsrchRec
            // 
            this.label_gsrchRec.AutoSize = true;
            this.label_gsrchRec.Location = new global::System.Drawing.Point(11, 123);
            this.label_gsrchRec.Name = "label_gsrchRec";
            this.label_gsrchRec.Size = new global::System.Drawing.Size(78, 24);
            this.label_gsrchRec.TabIndex = 4;
            this.label_gsrchRec.Text = "Record";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new global::System.Drawing.Point(11, 35);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(64, 24);
            this.label7.TabIndex = 0;
            this.label7.Text = "Delay";
            // 
            // comboBox_gsrchRec
            // 
            this.comboBox_gsrchRec.FormattingEnabled = true;
            this.comboBox_gsrchRec.Location = new global::System.Drawing.Point(238, 120);
            this.comboBox_gsrchRec.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_gsrchRec.Name = "comboBox_gsrchRec";
            this.comboBox_gsrchRec.Size = new global::System.Drawing.Size(200, 32);
            this.comboBox_gsrchRec.TabIndex = 5;
            // 
            // comboBox_gsrchAtt
            // 
            this.comboBox_gsrchAtt.FormattingEnabled = true;
            this.comboBox_gsrchAtt.Location = new global::System.Drawing.Point(238, 76);
            this.comboBox_gsrchAtt.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_gsrchAtt.Name = "comboBox_gsrchAtt";
            this.comboBox_gsrchAtt.Size = new global::System.Drawing.Size(200, 32);
            this.comboBox_gsrchAtt.TabIndex = 3;
            // 
            // comboBox_gsrchDelay
            // 
            this.comboBox_gsrchDelay.FormattingEnabled = true;
            this.comboBox_gsrchDelay.Location = new global::System.Drawing.Point(238, 32);
            this.comboBox_gsrchDelay.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_gsrchDelay.Name = "comboBox_gsrchDelay";
            this.comboBox_gsrchDelay.Size = new global::System.Drawing.Size(200, 32);
            this.comboBox_gsrchDelay.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new global::System.Drawing.Point(11, 79);
            this.label28.Name = "label28";
            this.label28.Size = new global::System.Drawing.Size(106, 24);
            this.label28.TabIndex = 2;
            this.label28.Text = "Attenuator";
            // 
            // comboBox_gsrchDigitalWaitTime
            // 
            this.comboBox_gsrchDigitalWaitTime.FormattingEnabled = true;
            this.comboBox_gsrchDigitalWaitTime.Location = new global::System.Drawing.Point(238, 164);
            this.comboBox_gsrchDigitalWaitTime.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_gsrchDigitalWaitTime.Name = "comboBox_gsrchDigitalWaitTime";
            this.comboBox_gsrchDigitalWaitTime.Size = new global::System.Drawing.Size(200, 32);
            this.comboBox_gsrchDigitalWaitTime.TabIndex = 7;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new global::System.Drawing.Point(11, 166);
            this.label27.Name = "label27";
            this.label27.Size = new global::System.Drawing.Size(144, 24);
            this.label27.TabIndex = 6;
            this.label27.Text = "Digital Waiting";
            // 
            // tabPage_SearchOption
            // 
            this.tabPage_SearchOption.AutoScroll = true;
            this.tabPage_SearchOption.Controls.Add(this.groupBox1);
            this.tabPage_SearchOption.Controls.Add(this.groupBox11);
            this.tabPage_SearchOption.Controls.Add(this.groupBox5);
            this.tabPage_SearchOption.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_SearchOption.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage_SearchOption.Name = "tabPage_SearchOption";
            this.tabPage_SearchOption.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_SearchOption.TabIndex = 4;
            this.tabPage_SearchOption.Text = "Search Options";
            this.tabPage_SearchOption.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.comboBox_gsrchToneSearch);
            this.groupBox1.Location = new global::System.Drawing.Point(16, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(458, 142);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search Common";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new global::System.Drawing.Point(10, 35);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(184, 24);
            this.label8.TabIndex = 0;
            this.label8.Text = "Tone/Code Search";
            // 
            // comboBox_gsrchToneSearch
            // 
            this.comboBox_gsrchToneSearch.FormattingEnabled = true;
            this.comboBox_gsrchToneSearch.Location = new global::System.Drawing.Point(238, 32);
            this.comboBox_gsrchToneSearch.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_gsrchToneSearch.Name = "comboBox_gsrchToneSearch";
            this.comboBox_gsrchToneSearch.Size = new global::System.Drawing.Size(199, 32);
            this.comboBox_gsrchToneSearch.TabIndex = 1;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.listBox_Gll);
            this.groupBox11.Controls.Add(this.button1);
            this.groupBox11.Location = new global::System.Drawing.Point(480, 13);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new global::System.Drawing.Size(422, 338);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Search L/O List";
            // 
            // listBox_Gll
            // 
            this.listBox_Gll.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_Gll.FormattingEnabled = true;
            this.listBox_Gll.ItemHeight = 24;
            this.listBox_Gll.Location = new global::System.Drawing.Point(6, 30);
            this.listBox_Gll.Name = "listBox_Gll";
            this.listBox_Gll.Size = new global::System.Drawing.Size(409, 220);
            this.listBox_Gll.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new global::System.Drawing.Point(5, 285);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(410, 47);
            this.button1.TabIndex = 1;
            this.button1.Text = "Review && Edit";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new global::System.EventHandler(this.button1_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.comboBox_srchkey3);
            this.groupBox5.Controls.Add(this.comboBox_srchkey2);
            this.groupBox5.Controls.Add(this.comboBox_srchkey1);
            this.groupBox5.Location = new global::System.Drawing.Point(8, 161);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new global::System.Drawing.Size(466, 190);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Search Key";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new global::System.Drawing.Point(20, 117);
            this.label20.Name = "label20";
            this.label20.Size = new global::System.Drawing.Size(100, 24);
            this.label20.TabIndex = 4;
            this.label20.Text = "SR 3 Key";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new global::System.Drawing.Point(20, 74);
            this.label32.Name = "label32";
            this.label32.Size = new global::System.Drawing.Size(100, 24);
            this.label32.TabIndex = 2;
            this.label32.Text = "SR 2 Key";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new global::System.Drawing.Point(20, 34);
            this.label35.Name = "label35";
            this.label35.Size = new global::System.Drawing.Size(100, 24);
            this.label35.TabIndex = 0;
            this.label35.Text = "SR 1 Key";
            this.label35.TextAlign = global::System.Drawing.ContentAlignment.TopCenter;
            // 
            // comboBox_srchkey3
            // 
            this.comboBox_srchkey3.FormattingEnabled = true;
            this.comboBox_srchkey3.Location = new global::System.Drawing.Point(174, 114);
            this.comboBox_srchkey3.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_srchkey3.Name = "comboBox_srchkey3";
            this.comboBox_srchkey3.Size = new global::System.Drawing.Size(264, 32);
            this.comboBox_srchkey3.TabIndex = 5;
            // 
            // comboBox_srchkey2
            // 
            this.comboBox_srchkey2.FormattingEnabled = true;
            this.comboBox_srchkey2.Location = new global::System.Drawing.Point(174, 72);
            this.comboBox_srchkey2.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_srchkey2.Name = "comboBox_srchkey2";
            this.comboBox_srchkey2.Size = new global::System.Drawing.Size(264, 32);
            this.comboBox_srchkey2.TabIndex = 3;
            // 
            // comboBox_srchkey1
            // 
            this.comboBox_srchkey1.FormattingEnabled = true;
            this.comboBox_srchkey1.Location = new global::System.Drawing.Point(174, 29);
            this.comboBox_srchkey1.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_srchkey1.Name = "comboBox_srchkey1";
            this.comboBox_srchkey1.Size = new global::System.Drawing.Size(264, 32);
            this.comboBox_srchkey1.TabIndex = 1;
            // 
            // tabPage_BroadcastScreen
            // 
            this.tabPage_BroadcastScreen.AutoScroll = true;
            this.tabPage_BroadcastScreen.Controls.Add(this.groupBox23);
            this.tabPage_BroadcastScreen.Controls.Add(this.groupBox21);
            this.tabPage_BroadcastScreen.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_BroadcastScreen.Name = "tabPage_BroadcastScreen";
            this.tabPage_BroadcastScreen.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_BroadcastScreen.TabIndex = 15;
            this.tabPage_BroadcastScreen.Text = "Broadcast Screen";
            this.tabPage_BroadcastScreen.UseVisualStyleBackColor = true;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.tableLayoutPanel1);
            this.groupBox23.Location = new global::System.Drawing.Point(322, 16);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new global::System.Drawing.Size(669, 510);
            this.groupBox23.TabIndex = 2;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Custom Band Range";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand1, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label80, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand9, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.label79, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand2, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand8, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand3, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand7, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand4, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand6, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand6, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand5, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand7, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand4, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand8, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand3, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand9, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand5, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand0, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand0, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand9, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand8, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand7, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand3, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand6, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand4, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand5, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand0, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new global::System.Drawing.Point(3, 28);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Size = new global::System.Drawing.Size(663, 479);
            this.tableLayoutPanel1.TabIndex = 32;
            // 
            // textBox_BcsUpperBand1
            // 
            this.textBox_BcsUpperBand1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsUpperBand1.Location = new global::System.Drawing.Point(411, 87);
            this.textBox_BcsUpperBand1.Name = "textBox_BcsUpperBand1";
            this.textBox_BcsUpperBand1.Size = new global::System.Drawing.Size(249, 32);
            this.textBox_BcsUpperBand1.TabIndex = 7;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label80.Location = new global::System.Drawing.Point(411, 0);
            this.label80.Name = "label80";
            this.label80.Size = new global::System.Drawing.Size(249, 41);
            this.label80.TabIndex = 1;
            this.label80.Text = "Upper";
            // 
            // checkBox_BcsBand9
            // 
            this.checkBox_BcsBand9.AutoSize = true;
            this.checkBox_BcsBand9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BcsBand9.Location = new global::System.Drawing.Point(3, 431);
            this.checkBox_BcsBand9.Name = "checkBox_BcsBand9";
            this.checkBox_BcsBand9.Size = new global::System.Drawing.Size(148, 45);
            this.checkBox_BcsBand9.TabIndex = 29;
            this.checkBox_BcsBand9.Text = "Band 9";
            this.checkBox_BcsBand9.UseVisualStyleBackColor = true;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label79.Location = new global::System.Drawing.Point(157, 0);
            this.label79.Name = "label79";
            this.label79.Size = new global::System.Drawing.Size(248, 41);
            this.label79.TabIndex = 0;
            this.label79.Text = "Lower";
            // 
            // textBox_BcsUpperBand2
            // 
            this.textBox_BcsUpperBand2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsUpperBand2.Location = new global::System.Drawing.Point(411, 130);
            this.textBox_BcsUpperBand2.Name = "textBox_BcsUpperBand2";
            this.textBox_BcsUpperBand2.Size = new global::System.Drawing.Size(249, 32);
            this.textBox_BcsUpperBand2.TabIndex = 10;
            // 
            // checkBox_BcsBand8
            // 
            this.checkBox_BcsBand8.AutoSize = true;
            this.checkBox_BcsBand8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BcsBand8.Location = new global::System.Drawing.Point(3, 388);
            this.checkBox_BcsBand8.Name = "checkBox_BcsBand8";
            this.checkBox_BcsBand8.Size = new global::System.Drawing.Size(148, 37);
            this.checkBox_BcsBand8.TabIndex = 26;
            this.checkBox_BcsBand8.Text = "Band 8";
            this.checkBox_BcsBand8.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand3
            // 
            this.textBox_BcsUpperBand3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsUpperBand3.Location = new global::System.Drawing.Point(411, 173);
            this.textBox_BcsUpperBand3.Name = "textBox_BcsUpperBand3";
            this.textBox_BcsUpperBand3.Size = new global::System.Drawing.Size(249, 32);
            this.textBox_BcsUpperBand3.TabIndex = 13;
            // 
            // checkBox_BcsBand7
            // 
            this.checkBox_BcsBand7.AutoSize = true;
            this.checkBox_BcsBand7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BcsBand7.Location = new global::System.Drawing.Point(3, 345);
            this.checkBox_BcsBand7.Name = "checkBox_BcsBand7";
            this.checkBox_BcsBand7.Size = new global::System.Drawing.Size(148, 37);
            this.checkBox_BcsBand7.TabIndex = 23;
            this.checkBox_BcsBand7.Text = "Band 7";
            this.checkBox_BcsBand7.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand4
            // 
            this.textBox_BcsUpperBand4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsUpperBand4.Location = new global::System.Drawing.Point(411, 216);
            this.textBox_BcsUpperBand4.Name = "textBox_BcsUpperBand4";
            this.textBox_BcsUpperBand4.Size = new global::System.Drawing.Size(249, 32);
            this.textBox_BcsUpperBand4.TabIndex = 16;
            // 
            // checkBox_BcsBand6
            // 
            this.checkBox_BcsBand6.AutoSize = true;
            this.checkBox_BcsBand6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BcsBand6.Location = new global::System.Drawing.Point(3, 302);
            this.checkBox_BcsBand6.Name = "checkBox_BcsBand6";
            this.checkBox_BcsBand6.Size = new global::System.Drawing.Size(148, 37);
            this.checkBox_BcsBand6.TabIndex = 20;
            this.checkBox_BcsBand6.Text = "Band 6";
            this.checkBox_BcsBand6.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand6
            // 
            this.textBox_BcsUpperBand6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsUpperBand6.Location = new global::System.Drawing.Point(411, 302);
            this.textBox_BcsUpperBand6.Name = "textBox_BcsUpperBand6";
            this.textBox_BcsUpperBand6.Size = new global::System.Drawing.Size(249, 32);
            this.textBox_BcsUpperBand6.TabIndex = 22;
            // 
            // checkBox_BcsBand5
            // 
            this.checkBox_BcsBand5.AutoSize = true;
            this.checkBox_BcsBand5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BcsBand5.Location = new global::System.Drawing.Point(3, 259);
            this.checkBox_BcsBand5.Name = "checkBox_BcsBand5";
            this.checkBox_BcsBand5.Size = new global::System.Drawing.Size(148, 37);
            this.checkBox_BcsBand5.TabIndex = 17;
            this.checkBox_BcsBand5.Text = "Band 5";
            this.checkBox_BcsBand5.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand7
            // 
            this.textBox_BcsUpperBand7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsUpperBand7.Location = new global::System.Drawing.Point(411, 345);
            this.textBox_BcsUpperBand7.Name = "textBox_BcsUpperBand7";
            this.textBox_BcsUpperBand7.Size = new global::System.Drawing.Size(249, 32);
            this.textBox_BcsUpperBand7.TabIndex = 25;
            // 
            // checkBox_BcsBand4
            // 
            this.checkBox_BcsBand4.AutoSize = true;
            this.checkBox_BcsBand4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BcsBand4.Location = new global::System.Drawing.Point(3, 216);
            this.checkBox_BcsBand4.Name = "checkBox_BcsBand4";
            this.checkBox_BcsBand4.Size = new global::System.Drawing.Size(148, 37);
            this.checkBox_BcsBand4.TabIndex = 14;
            this.checkBox_BcsBand4.Text = "Band 4";
            this.checkBox_BcsBand4.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand8
            // 
            this.textBox_BcsUpperBand8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsUpperBand8.Location = new global::System.Drawing.Point(411, 388);
            this.textBox_BcsUpperBand8.Name = "textBox_BcsUpperBand8";
            this.textBox_BcsUpperBand8.Size = new global::System.Drawing.Size(249, 32);
            this.textBox_BcsUpperBand8.TabIndex = 28;
            // 
            // checkBox_BcsBand3
            // 
            this.checkBox_BcsBand3.AutoSize = true;
            this.checkBox_BcsBand3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BcsBand3.Location = new global::System.Drawing.Point(3, 173);
            this.checkBox_BcsBand3.Name = "checkBox_BcsBand3";
            this.checkBox_BcsBand3.Size = new global::System.Drawing.Size(148, 37);
            this.checkBox_BcsBand3.TabIndex = 11;
            this.checkBox_BcsBand3.Text = "Band 3";
            this.checkBox_BcsBand3.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand9
            // 
            this.textBox_BcsUpperBand9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsUpperBand9.Location = new global::System.Drawing.Point(411, 431);
            this.textBox_BcsUpperBand9.Name = "textBox_BcsUpperBand9";
            this.textBox_BcsUpperBand9.Size = new global::System.Drawing.Size(249, 32);
            this.textBox_BcsUpperBand9.TabIndex = 31;
            // 
            // checkBox_BcsBand2
            // 
            this.checkBox_BcsBand2.AutoSize = true;
            this.checkBox_BcsBand2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BcsBand2.Location = new global::System.Drawing.Point(3, 130);
            this.checkBox_BcsBand2.Name = "checkBox_BcsBand2";
            this.checkBox_BcsBand2.Size = new global::System.Drawing.Size(148, 37);
            this.checkBox_BcsBand2.TabIndex = 8;
            this.checkBox_BcsBand2.Text = "Band 2";
            this.checkBox_BcsBand2.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand5
            // 
            this.textBox_BcsUpperBand5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsUpperBand5.Location = new global::System.Drawing.Point(411, 259);
            this.textBox_BcsUpperBand5.Name = "textBox_BcsUpperBand5";
            this.textBox_BcsUpperBand5.Size = new global::System.Drawing.Size(249, 32);
            this.textBox_BcsUpperBand5.TabIndex = 19;
            // 
            // checkBox_BcsBand1
            // 
            this.checkBox_BcsBand1.AutoSize = true;
            this.checkBox_BcsBand1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BcsBand1.Location = new global::System.Drawing.Point(3, 87);
            this.checkBox_BcsBand1.Name = "checkBox_BcsBand1";
            this.checkBox_BcsBand1.Size = new global::System.Drawing.Size(148, 37);
            this.checkBox_BcsBand1.TabIndex = 5;
            this.checkBox_BcsBand1.Text = "Band 1";
            this.checkBox_BcsBand1.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand0
            // 
            this.textBox_BcsUpperBand0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsUpperBand0.Location = new global::System.Drawing.Point(411, 44);
            this.textBox_BcsUpperBand0.Name = "textBox_BcsUpperBand0";
            this.textBox_BcsUpperBand0.Size = new global::System.Drawing.Size(249, 32);
            this.textBox_BcsUpperBand0.TabIndex = 4;
            // 
            // textBox_BcsLowerBand0
            // 
            this.textBox_BcsLowerBand0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsLowerBand0.Location = new global::System.Drawing.Point(157, 44);
            this.textBox_BcsLowerBand0.Name = "textBox_BcsLowerBand0";
            this.textBox_BcsLowerBand0.Size = new global::System.Drawing.Size(248, 32);
            this.textBox_BcsLowerBand0.TabIndex = 3;
            // 
            // textBox_BcsLowerBand9
            // 
            this.textBox_BcsLowerBand9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsLowerBand9.Location = new global::System.Drawing.Point(157, 431);
            this.textBox_BcsLowerBand9.Name = "textBox_BcsLowerBand9";
            this.textBox_BcsLowerBand9.Size = new global::System.Drawing.Size(248, 32);
            this.textBox_BcsLowerBand9.TabIndex = 30;
            // 
            // textBox_BcsLowerBand1
            // 
            this.textBox_BcsLowerBand1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsLowerBand1.Location = new global::System.Drawing.Point(157, 87);
            this.textBox_BcsLowerBand1.Name = "textBox_BcsLowerBand1";
            this.textBox_BcsLowerBand1.Size = new global::System.Drawing.Size(248, 32);
            this.textBox_BcsLowerBand1.TabIndex = 6;
            // 
            // textBox_BcsLowerBand8
            // 
            this.textBox_BcsLowerBand8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsLowerBand8.Location = new global::System.Drawing.Point(157, 388);
            this.textBox_BcsLowerBand8.Name = "textBox_BcsLowerBand8";
            this.textBox_BcsLowerBand8.Size = new global::System.Drawing.Size(248, 32);
            this.textBox_BcsLowerBand8.TabIndex = 27;
            // 
            // textBox_BcsLowerBand2
            // 
            this.textBox_BcsLowerBand2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsLowerBand2.Location = new global::System.Drawing.Point(157, 130);
            this.textBox_BcsLowerBand2.Name = "textBox_BcsLowerBand2";
            this.textBox_BcsLowerBand2.Size = new global::System.Drawing.Size(248, 32);
            this.textBox_BcsLowerBand2.TabIndex = 9;
            // 
            // textBox_BcsLowerBand7
            // 
            this.textBox_BcsLowerBand7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsLowerBand7.Location = new global::System.Drawing.Point(157, 345);
            this.textBox_BcsLowerBand7.Name = "textBox_BcsLowerBand7";
            this.textBox_BcsLowerBand7.Size = new global::System.Drawing.Size(248, 32);
            this.textBox_BcsLowerBand7.TabIndex = 24;
            // 
            // textBox_BcsLowerBand3
            // 
            this.textBox_BcsLowerBand3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsLowerBand3.Location = new global::System.Drawing.Point(157, 173);
            this.textBox_BcsLowerBand3.Name = "textBox_BcsLowerBand3";
            this.textBox_BcsLowerBand3.Size = new global::System.Drawing.Size(248, 32);
            this.textBox_BcsLowerBand3.TabIndex = 12;
            // 
            // textBox_BcsLowerBand6
            // 
            this.textBox_BcsLowerBand6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsLowerBand6.Location = new global::System.Drawing.Point(157, 302);
            this.textBox_BcsLowerBand6.Name = "textBox_BcsLowerBand6";
            this.textBox_BcsLowerBand6.Size = new global::System.Drawing.Size(248, 32);
            this.textBox_BcsLowerBand6.TabIndex = 21;
            // 
            // textBox_BcsLowerBand4
            // 
            this.textBox_BcsLowerBand4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsLowerBand4.Location = new global::System.Drawing.Point(157, 216);
            this.textBox_BcsLowerBand4.Name = "textBox_BcsLowerBand4";
            this.textBox_BcsLowerBand4.Size = new global::System.Drawing.Size(248, 32);
            this.textBox_BcsLowerBand4.TabIndex = 15;
            // 
            // textBox_BcsLowerBand5
            // 
            this.textBox_BcsLowerBand5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BcsLowerBand5.Location = new global::System.Drawing.Point(157, 259);
            this.textBox_BcsLowerBand5.Name = "textBox_BcsLowerBand5";
            this.textBox_BcsLowerBand5.Size = new global::System.Drawing.Size(248, 32);
            this.textBox_BcsLowerBand5.TabIndex = 18;
            // 
            // checkBox_BcsBand0
            // 
            this.checkBox_BcsBand0.AutoSize = true;
            this.checkBox_BcsBand0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BcsBand0.Location = new global::System.Drawing.Point(3, 44);
            this.checkBox_BcsBand0.Name = "checkBox_BcsBand0";
            this.checkBox_BcsBand0.Size = new global::System.Drawing.Size(148, 37);
            this.checkBox_BcsBand0.TabIndex = 2;
            this.checkBox_BcsBand0.Text = "Band 0";
            this.checkBox_BcsBand0.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.checked_ListBroadcastScreen);
            this.groupBox21.Location = new global::System.Drawing.Point(22, 18);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new global::System.Drawing.Size(268, 507);
            this.groupBox21.TabIndex = 1;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Preset Broadcast";
            // 
            // checked_ListBroadcastScreen
            // 
            this.checked_ListBroadcastScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checked_ListBroadcastScreen.FormattingEnabled = true;
            this.checked_ListBroadcastScreen.Location = new global::System.Drawing.Point(3, 28);
            this.checked_ListBroadcastScreen.Name = "checked_ListBroadcastScreen";
            this.checked_ListBroadcastScreen.Size = new global::System.Drawing.Size(262, 476);
            this.checked_ListBroadcastScreen.TabIndex = 0;
            // 
            // tabPageBankSettings
            // 
            this.tabPageBankSettings.AutoScroll = true;
            this.tabPageBankSettings.ContextMenuStrip = this.contextMenu_Banks;
            this.tabPageBankSettings.Controls.Add(this.groupBox8);
            this.tabPageBankSettings.Controls.Add(this.groupBox7);
            this.tabPageBankSettings.Location = new global::System.Drawing.Point(4, 91);
            this.tabPageBankSettings.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPageBankSettings.Name = "tabPageBankSettings";
            this.tabPageBankSettings.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPageBankSettings.TabIndex = 3;
            this.tabPageBankSettings.Text = "Bank Settings";
            this.tabPageBankSettings.UseVisualStyleBackColor = true;
            // 
            // contextMenu_Banks
            // 
            this.contextMenu_Banks.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.selectAllScanBankToolStripMenuItem,
            this.clearAllScanBankToolStripMenuItem,
            this.toolStripSeparator3,
            this.selectAllCustomBanksToolStripMenuItem,
            this.clearAllCustomBanksToolStripMenuItem});
            this.contextMenu_Banks.Name = "contextMenu_Banks";
            this.contextMenu_Banks.Size = new global::System.Drawing.Size(285, 106);
            // 
            // selectAllScanBankToolStripMenuItem
            // 
            this.selectAllScanBankToolStripMenuItem.Name = "selectAllScanBankToolStripMenuItem";
            this.selectAllScanBankToolStripMenuItem.Size = new global::System.Drawing.Size(284, 24);
            this.selectAllScanBankToolStripMenuItem.Text = "Select All Scan Banks";
            this.selectAllScanBankToolStripMenuItem.Click += new global::System.EventHandler(this.selectAllScanBankToolStripMenuItem_Click);
            // 
            // clearAllScanBankToolStripMenuItem
            // 
            this.clearAllScanBankToolStripMenuItem.Name = "clearAllScanBankToolStripMenuItem";
            this.clearAllScanBankToolStripMenuItem.Size = new global::System.Drawing.Size(284, 24);
            this.clearAllScanBankToolStripMenuItem.Text = "Clear All Scan Banks";
            this.clearAllScanBankToolStripMenuItem.Click += new global::System.EventHandler(this.clearAllScanBankToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new global::System.Drawing.Size(281, 6);
            // 
            // selectAllCustomBanksToolStripMenuItem
            // 
            this.selectAllCustomBanksToolStripMenuItem.Name = "selectAllCustomBanksToolStripMenuItem";
            this.selectAllCustomBanksToolStripMenuItem.Size = new global::System.Drawing.Size(284, 24);
            this.selectAllCustomBanksToolStripMenuItem.Text = "Seletc All Custom Search Banks";
            this.selectAllCustomBanksToolStripMenuItem.Click += new global::System.EventHandler(this.selectAllCustomBanksToolStripMenuItem_Click);
            // 
            // clearAllCustomBanksToolStripMenuItem
            // 
            this.clearAllCustomBanksToolStripMenuItem.Name = "clearAllCustomBanksToolStripMenuItem";
            this.clearAllCustomBanksToolStripMenuItem.Size = new global::System.Drawing.Size(284, 24);
            this.clearAllCustomBanksToolStripMenuItem.Text = "Clear All Custom Search Banks";
            this.clearAllCustomBanksToolStripMenuItem.Click += new global::System.EventHandler(this.clearAllCustomBanksToolStripMenuItem_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chkListBox_CustomBank);
            this.groupBox8.Location = new global::System.Drawing.Point(372, 18);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new global::System.Drawing.Size(346, 401);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Custom Search Bank";
            // 
            // chkListBox_CustomBank
            // 
            this.chkListBox_CustomBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListBox_CustomBank.FormattingEnabled = true;
            this.chkListBox_CustomBank.Location = new global::System.Drawing.Point(3, 28);
            this.chkListBox_CustomBank.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkListBox_CustomBank.Name = "chkListBox_CustomBank";
            this.chkListBox_CustomBank.Size = new global::System.Drawing.Size(340, 370);
            this.chkListBox_CustomBank.TabIndex = 4;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chkListBox_ScanBank);
            this.groupBox7.Location = new global::System.Drawing.Point(20, 18);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new global::System.Drawing.Size(346, 401);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Scan Bank";
            // 
            // chkListBox_ScanBank
            // 
            this.chkListBox_ScanBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListBox_ScanBank.FormattingEnabled = true;
            this.chkListBox_ScanBank.Location = new global::System.Drawing.Point(3, 28);
            this.chkListBox_ScanBank.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkListBox_ScanBank.Name = "chkListBox_ScanBank";
            this.chkListBox_ScanBank.Size = new global::System.Drawing.Size(340, 370);
            this.chkListBox_ScanBank.TabIndex = 3;
            // 
            // tabPage_Wx
            // 
            this.tabPage_Wx.AutoScroll = true;
            this.tabPage_Wx.Controls.Add(this.groupBox25);
            this.tabPage_Wx.Controls.Add(this.groupBox24);
            this.tabPage_Wx.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_Wx.Name = "tabPage_Wx";
            this.tabPage_Wx.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_Wx.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_Wx.TabIndex = 21;
            this.tabPage_Wx.Text = "WX";
            this.tabPage_Wx.UseVisualStyleBackColor = true;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.textBox_WxName4);
            this.groupBox25.Controls.Add(this.label19);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_3);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_8);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_4);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_7);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_2);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_6);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_5);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_1);
            this.groupBox25.Controls.Add(this.label29);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_5);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_1);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_2);
            this.groupBox25.Controls.Add(this.label55);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_4);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_6);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_3);
            this.groupBox25.Controls.Add(this.label56);
            this.groupBox25.Controls.Add(this.textBox_WxName3);
            this.groupBox25.Controls.Add(this.label60);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_7);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_8);
            this.groupBox25.Controls.Add(this.label61);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_7);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_8);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_6);
            this.groupBox25.Controls.Add(this.label67);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_1);
            this.groupBox25.Controls.Add(this.label68);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_5);
            this.groupBox25.Controls.Add(this.label69);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_2);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_4);
            this.groupBox25.Controls.Add(this.textBox_WxName0);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_3);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_3);
            this.groupBox25.Controls.Add(this.textBox_WxName2);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_4);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_2);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_8);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_5);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_7);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_1);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_6);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_6);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_1);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_7);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_5);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_8);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_2);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_4);
            this.groupBox25.Controls.Add(this.textBox_WxName1);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_3);
            this.groupBox25.Location = new global::System.Drawing.Point(-6, 233);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new global::System.Drawing.Size(993, 287);
            this.groupBox25.TabIndex = 17;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "SAME";
            // 
            // textBox_WxName4
            // 
            this.textBox_WxName4.Location = new global::System.Drawing.Point(20, 232);
            this.textBox_WxName4.Name = "textBox_WxName4";
            this.textBox_WxName4.Size = new global::System.Drawing.Size(158, 32);
            this.textBox_WxName4.TabIndex = 49;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new global::System.Drawing.Point(22, 32);
            this.label19.Name = "label19";
            this.label19.Size = new global::System.Drawing.Size(64, 24);
            this.label19.TabIndex = 0;
            this.label19.Text = "Name";
            // 
            // textBox_WxFips0_3
            // 
            this.textBox_WxFips0_3.Location = new global::System.Drawing.Point(384, 66);
            this.textBox_WxFips0_3.Name = "textBox_WxFips0_3";
            this.textBox_WxFips0_3.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips0_3.TabIndex = 12;
            this.textBox_WxFips0_3.Text = "999999";
            // 
            // textBox_WxFips4_8
            // 
            this.textBox_WxFips4_8.Location = new global::System.Drawing.Point(884, 232);
            this.textBox_WxFips4_8.Name = "textBox_WxFips4_8";
            this.textBox_WxFips4_8.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips4_8.TabIndex = 57;
            this.textBox_WxFips4_8.Text = "999999";
            // 
            // textBox_WxFips0_4
            // 
            this.textBox_WxFips0_4.Location = new global::System.Drawing.Point(484, 66);
            this.textBox_WxFips0_4.Name = "textBox_WxFips0_4";
            this.textBox_WxFips0_4.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips0_4.TabIndex = 13;
            this.textBox_WxFips0_4.Text = "999999";
            // 
            // textBox_WxFips4_7
            // 
            this.textBox_WxFips4_7.Location = new global::System.Drawing.Point(784, 232);
            this.textBox_WxFips4_7.Name = "textBox_WxFips4_7";
            this.textBox_WxFips4_7.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips4_7.TabIndex = 56;
            this.textBox_WxFips4_7.Text = "999999";
            // 
            // textBox_WxFips0_2
            // 
            this.textBox_WxFips0_2.Location = new global::System.Drawing.Point(284, 66);
            this.textBox_WxFips0_2.Name = "textBox_WxFips0_2";
            this.textBox_WxFips0_2.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips0_2.TabIndex = 11;
            this.textBox_WxFips0_2.Text = "999999";
            // 
            // textBox_WxFips4_6
            // 
            this.textBox_WxFips4_6.Location = new global::System.Drawing.Point(684, 232);
            this.textBox_WxFips4_6.Name = "textBox_WxFips4_6";
            this.textBox_WxFips4_6.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips4_6.TabIndex = 55;
            this.textBox_WxFips4_6.Text = "999999";
            // 
            // textBox_WxFips0_5
            // 
            this.textBox_WxFips0_5.Location = new global::System.Drawing.Point(584, 66);
            this.textBox_WxFips0_5.Name = "textBox_WxFips0_5";
            this.textBox_WxFips0_5.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips0_5.TabIndex = 14;
            this.textBox_WxFips0_5.Text = "999999";
            // 
            // textBox_WxFips4_1
            // 
            this.textBox_WxFips4_1.Location = new global::System.Drawing.Point(184, 232);
            this.textBox_WxFips4_1.Name = "textBox_WxFips4_1";
            this.textBox_WxFips4_1.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips4_1.TabIndex = 50;
            this.textBox_WxFips4_1.Text = "999999";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new global::System.Drawing.Point(184, 32);
            this.label29.Name = "label29";
            this.label29.Size = new global::System.Drawing.Size(75, 24);
            this.label29.TabIndex = 1;
            this.label29.Text = "FIPS 1";
            // 
            // textBox_WxFips4_5
            // 
            this.textBox_WxFips4_5.Location = new global::System.Drawing.Point(584, 232);
            this.textBox_WxFips4_5.Name = "textBox_WxFips4_5";
            this.textBox_WxFips4_5.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips4_5.TabIndex = 54;
            this.textBox_WxFips4_5.Text = "999999";
            // 
            // textBox_WxFips0_1
            // 
            this.textBox_WxFips0_1.Location = new global::System.Drawing.Point(184, 66);
            this.textBox_WxFips0_1.Name = "textBox_WxFips0_1";
            this.textBox_WxFips0_1.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips0_1.TabIndex = 10;
            this.textBox_WxFips0_1.Text = "999999";
            // 
            // textBox_WxFips4_2
            // 
            this.textBox_WxFips4_2.Location = new global::System.Drawing.Point(284, 232);
            this.textBox_WxFips4_2.Name = "textBox_WxFips4_2";
            this.textBox_WxFips4_2.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips4_2.TabIndex = 51;
            this.textBox_WxFips4_2.Text = "999999";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new global::System.Drawing.Point(284, 32);
            this.label55.Name = "label55";
            this.label55.Size = new global::System.Drawing.Size(75, 24);
            this.label55.TabIndex = 2;
            this.label55.Text = "FIPS 2";
            // 
            // textBox_WxFips4_4
            // 
            this.textBox_WxFips4_4.Location = new global::System.Drawing.Point(484, 232);
            this.textBox_WxFips4_4.Name = "textBox_WxFips4_4";
            this.textBox_WxFips4_4.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips4_4.TabIndex = 53;
            this.textBox_WxFips4_4.Text = "999999";
            // 
            // textBox_WxFips0_6
            // 
            this.textBox_WxFips0_6.Location = new global::System.Drawing.Point(684, 66);
            this.textBox_WxFips0_6.Name = "textBox_WxFips0_6";
            this.textBox_WxFips0_6.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips0_6.TabIndex = 15;
            this.textBox_WxFips0_6.Text = "999999";
            // 
            // textBox_WxFips4_3
            // 
            this.textBox_WxFips4_3.Location = new global::System.Drawing.Point(384, 232);
            this.textBox_WxFips4_3.Name = "textBox_WxFips4_3";
            this.textBox_WxFips4_3.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips4_3.TabIndex = 52;
            this.textBox_WxFips4_3.Text = "999999";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new global::System.Drawing.Point(384, 32);
            this.label56.Name = "label56";
            this.label56.Size = new global::System.Drawing.Size(75, 24);
            this.label56.TabIndex = 3;
            this.label56.Text = "FIPS 3";
            // 
            // textBox_WxName3
            // 
            this.textBox_WxName3.Location = new global::System.Drawing.Point(20, 191);
            this.textBox_WxName3.Name = "textBox_WxName3";
            this.textBox_WxName3.Size = new global::System.Drawing.Size(158, 32);
            this.textBox_WxName3.TabIndex = 39;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new global::System.Drawing.Point(484, 32);
            this.label60.Name = "label60";
            this.label60.Size = new global::System.Drawing.Size(75, 24);
            this.label60.TabIndex = 4;
            this.label60.Text = "FIPS 4";
            // 
            // textBox_WxFips0_7
            // 
            this.textBox_WxFips0_7.Location = new global::System.Drawing.Point(784, 66);
            this.textBox_WxFips0_7.Name = "textBox_WxFips0_7";
            this.textBox_WxFips0_7.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips0_7.TabIndex = 16;
            this.textBox_WxFips0_7.Text = "999999";
            // 
            // textBox_WxFips3_8
            // 
            this.textBox_WxFips3_8.Location = new global::System.Drawing.Point(884, 191);
            this.textBox_WxFips3_8.Name = "textBox_WxFips3_8";
            this.textBox_WxFips3_8.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips3_8.TabIndex = 47;
            this.textBox_WxFips3_8.Text = "999999";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new global::System.Drawing.Point(584, 32);
            this.label61.Name = "label61";
            this.label61.Size = new global::System.Drawing.Size(75, 24);
            this.label61.TabIndex = 5;
            this.label61.Text = "FIPS 5";
            // 
            // textBox_WxFips3_7
            // 
            this.textBox_WxFips3_7.Location = new global::System.Drawing.Point(784, 191);
            this.textBox_WxFips3_7.Name = "textBox_WxFips3_7";
            this.textBox_WxFips3_7.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips3_7.TabIndex = 46;
            this.textBox_WxFips3_7.Text = "999999";
            // 
            // textBox_WxFips0_8
            // 
            this.textBox_WxFips0_8.Location = new global::System.Drawing.Point(884, 66);
            this.textBox_WxFips0_8.Name = "textBox_WxFips0_8";
            this.textBox_WxFips0_8.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips0_8.TabIndex = 17;
            this.textBox_WxFips0_8.Text = "999999";
            // 
            // textBox_WxFips3_6
            // 
            this.textBox_WxFips3_6.Location = new global::System.Drawing.Point(684, 191);
            this.textBox_WxFips3_6.Name = "textBox_WxFips3_6";
            this.textBox_WxFips3_6.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips3_6.TabIndex = 45;
            this.textBox_WxFips3_6.Text = "999999";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new global::System.Drawing.Point(684, 32);
            this.label67.Name = "label67";
            this.label67.Size = new global::System.Drawing.Size(75, 24);
            this.label67.TabIndex = 6;
            this.label67.Text = "FIPS 6";
            // 
            // textBox_WxFips3_1
            // 
            this.textBox_WxFips3_1.Location = new global::System.Drawing.Point(184, 191);
            this.textBox_WxFips3_1.Name = "textBox_WxFips3_1";
            this.textBox_WxFips3_1.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips3_1.TabIndex = 40;
            this.textBox_WxFips3_1.Text = "999999";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new global::System.Drawing.Point(784, 32);
            this.label68.Name = "label68";
            this.label68.Size = new global::System.Drawing.Size(75, 24);
            this.label68.TabIndex = 7;
            this.label68.Text = "FIPS 7";
            // 
            // textBox_WxFips3_5
            // 
            this.textBox_WxFips3_5.Location = new global::System.Drawing.Point(584, 191);
            this.textBox_WxFips3_5.Name = "textBox_WxFips3_5";
            this.textBox_WxFips3_5.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips3_5.TabIndex = 44;
            this.textBox_WxFips3_5.Text = "999999";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new global::System.Drawing.Point(884, 32);
            this.label69.Name = "label69";
            this.label69.Size = new global::System.Drawing.Size(75, 24);
            this.label69.TabIndex = 8;
            this.label69.Text = "FIPS 8";
            // 
            // textBox_WxFips3_2
            // 
            this.textBox_WxFips3_2.Location = new global::System.Drawing.Point(284, 191);
            this.textBox_WxFips3_2.Name = "textBox_WxFips3_2";
            this.textBox_WxFips3_2.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips3_2.TabIndex = 41;
            this.textBox_WxFips3_2.Text = "999999";
            // 
            // textBox_WxFips3_4
            // 
            this.textBox_WxFips3_4.Location = new global::System.Drawing.Point(484, 191);
            this.textBox_WxFips3_4.Name = "textBox_WxFips3_4";
            this.textBox_WxFips3_4.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips3_4.TabIndex = 43;
            this.textBox_WxFips3_4.Text = "999999";
            // 
            // textBox_WxName0
            // 
            this.textBox_WxName0.Location = new global::System.Drawing.Point(20, 66);
            this.textBox_WxName0.Name = "textBox_WxName0";
            this.textBox_WxName0.Size = new global::System.Drawing.Size(158, 32);
            this.textBox_WxName0.TabIndex = 9;
            // 
            // textBox_WxFips3_3
            // 
            this.textBox_WxFips3_3.Location = new global::System.Drawing.Point(384, 191);
            this.textBox_WxFips3_3.Name = "textBox_WxFips3_3";
            this.textBox_WxFips3_3.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips3_3.TabIndex = 42;
            this.textBox_WxFips3_3.Text = "999999";
            // 
            // textBox_WxFips1_3
            // 
            this.textBox_WxFips1_3.Location = new global::System.Drawing.Point(384, 107);
            this.textBox_WxFips1_3.Name = "textBox_WxFips1_3";
            this.textBox_WxFips1_3.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips1_3.TabIndex = 22;
            this.textBox_WxFips1_3.Text = "999999";
            // 
            // textBox_WxName2
            // 
            this.textBox_WxName2.Location = new global::System.Drawing.Point(20, 150);
            this.textBox_WxName2.Name = "textBox_WxName2";
            this.textBox_WxName2.Size = new global::System.Drawing.Size(158, 32);
            this.textBox_WxName2.TabIndex = 29;
            // 
            // textBox_WxFips1_4
            // 
            this.textBox_WxFips1_4.Location = new global::System.Drawing.Point(484, 107);
            this.textBox_WxFips1_4.Name = "textBox_WxFips1_4";
            this.textBox_WxFips1_4.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips1_4.TabIndex = 23;
            this.textBox_WxFips1_4.Text = "999999";
            // 
            // textBox_WxFips1_2
            // 
            this.textBox_WxFips1_2.Location = new global::System.Drawing.Point(284, 107);
            this.textBox_WxFips1_2.Name = "textBox_WxFips1_2";
            this.textBox_WxFips1_2.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips1_2.TabIndex = 21;
            this.textBox_WxFips1_2.Text = "999999";
            // 
            // textBox_WxFips2_8
            // 
            this.textBox_WxFips2_8.Location = new global::System.Drawing.Point(884, 150);
            this.textBox_WxFips2_8.Name = "textBox_WxFips2_8";
            this.textBox_WxFips2_8.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips2_8.TabIndex = 37;
            this.textBox_WxFips2_8.Text = "999999";
            // 
            // textBox_WxFips1_5
            // 
            this.textBox_WxFips1_5.Location = new global::System.Drawing.Point(584, 107);
            this.textBox_WxFips1_5.Name = "textBox_WxFips1_5";
            this.textBox_WxFips1_5.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips1_5.TabIndex = 24;
            this.textBox_WxFips1_5.Text = "999999";
            // 
            // textBox_WxFips2_7
            // 
            this.textBox_WxFips2_7.Location = new global::System.Drawing.Point(784, 150);
            this.textBox_WxFips2_7.Name = "textBox_WxFips2_7";
            this.textBox_WxFips2_7.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips2_7.TabIndex = 36;
            this.textBox_WxFips2_7.Text = "999999";
            // 
            // textBox_WxFips1_1
            // 
            this.textBox_WxFips1_1.Location = new global::System.Drawing.Point(184, 107);
            this.textBox_WxFips1_1.Name = "textBox_WxFips1_1";
            this.textBox_WxFips1_1.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips1_1.TabIndex = 20;
            this.textBox_WxFips1_1.Text = "999999";
            // 
            // textBox_WxFips2_6
            // 
            this.textBox_WxFips2_6.Location = new global::System.Drawing.Point(684, 150);
            this.textBox_WxFips2_6.Name = "textBox_WxFips2_6";
            this.textBox_WxFips2_6.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips2_6.TabIndex = 35;
            this.textBox_WxFips2_6.Text = "999999";
            // 
            // textBox_WxFips1_6
            // 
            this.textBox_WxFips1_6.Location = new global::System.Drawing.Point(684, 107);
            this.textBox_WxFips1_6.Name = "textBox_WxFips1_6";
            this.textBox_WxFips1_6.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips1_6.TabIndex = 25;
            this.textBox_WxFips1_6.Text = "999999";
            // 
            // textBox_WxFips2_1
            // 
            this.textBox_WxFips2_1.Location = new global::System.Drawing.Point(184, 150);
            this.textBox_WxFips2_1.Name = "textBox_WxFips2_1";
            this.textBox_WxFips2_1.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips2_1.TabIndex = 30;
            this.textBox_WxFips2_1.Text = "999999";
            // 
            // textBox_WxFips1_7
            // 
            this.textBox_WxFips1_7.Location = new global::System.Drawing.Point(784, 107);
            this.textBox_WxFips1_7.Name = "textBox_WxFips1_7";
            this.textBox_WxFips1_7.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips1_7.TabIndex = 26;
            this.textBox_WxFips1_7.Text = "999999";
            // 
            // textBox_WxFips2_5
            // 
            this.textBox_WxFips2_5.Location = new global::System.Drawing.Point(584, 150);
            this.textBox_WxFips2_5.Name = "textBox_WxFips2_5";
            this.textBox_WxFips2_5.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips2_5.TabIndex = 34;
            this.textBox_WxFips2_5.Text = "999999";
            // 
            // textBox_WxFips1_8
            // 
            this.textBox_WxFips1_8.Location = new global::System.Drawing.Point(884, 107);
            this.textBox_WxFips1_8.Name = "textBox_WxFips1_8";
            this.textBox_WxFips1_8.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips1_8.TabIndex = 27;
            this.textBox_WxFips1_8.Text = "999999";
            // 
            // textBox_WxFips2_2
            // 
            this.textBox_WxFips2_2.Location = new global::System.Drawing.Point(284, 150);
            this.textBox_WxFips2_2.Name = "textBox_WxFips2_2";
            this.textBox_WxFips2_2.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips2_2.TabIndex = 31;
            this.textBox_WxFips2_2.Text = "999999";
            // 
            // textBox_WxFips2_4
            // 
            this.textBox_WxFips2_4.Location = new global::System.Drawing.Point(484, 150);
            this.textBox_WxFips2_4.Name = "textBox_WxFips2_4";
            this.textBox_WxFips2_4.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips2_4.TabIndex = 33;
            this.textBox_WxFips2_4.Text = "999999";
            // 
            // textBox_WxName1
            // 
            this.textBox_WxName1.Location = new global::System.Drawing.Point(20, 107);
            this.textBox_WxName1.Name = "textBox_WxName1";
            this.textBox_WxName1.Size = new global::System.Drawing.Size(158, 32);
            this.textBox_WxName1.TabIndex = 19;
            // 
            // textBox_WxFips2_3
            // 
            this.textBox_WxFips2_3.Location = new global::System.Drawing.Point(384, 150);
            this.textBox_WxFips2_3.Name = "textBox_WxFips2_3";
            this.textBox_WxFips2_3.Size = new global::System.Drawing.Size(96, 32);
            this.textBox_WxFips2_3.TabIndex = 32;
            this.textBox_WxFips2_3.Text = "999999";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.comboBox_WxRecord);
            this.groupBox24.Controls.Add(this.label_WxRecord);
            this.groupBox24.Controls.Add(this.label30);
            this.groupBox24.Controls.Add(this.comboBox_WxPriority);
            this.groupBox24.Controls.Add(this.comboBox_WxDelay);
            this.groupBox24.Controls.Add(this.label33);
            this.groupBox24.Controls.Add(this.comboBox_WxAtt);
            this.groupBox24.Controls.Add(this.label31);
            this.groupBox24.Location = new global::System.Drawing.Point(8, 16);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new global::System.Drawing.Size(979, 212);
            this.groupBox24.TabIndex = 16;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Options";
            // 
            // comboBox_WxRecord
            // 
            this.comboBox_WxRecord.FormattingEnabled = true;
            this.comboBox_WxRecord.Location = new global::System.Drawing.Point(220, 157);
            this.comboBox_WxRecord.Name = "comboBox_WxRecord";
            this.comboBox_WxRecord.Size = new global::System.Drawing.Size(140, 32);
            this.comboBox_WxRecord.TabIndex = 17;
            // 
            // label_WxRecord
            // 
            this.label_WxRecord.AutoSize = true;
            this.label_WxRecord.Location = new global::System.Drawing.Point(129, 160);
            this.label_WxRecord.Name = "label_WxRecord";
            this.label_WxRecord.Size = new global::System.Drawing.Size(78, 24);
            this.label_WxRecord.TabIndex = 16;
            this.label_WxRecord.Text = "Record";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new global::System.Drawing.Point(28, 34);
            this.label30.Name = "label30";
            this.label30.Size = new global::System.Drawing.Size(165, 24);
            this.label30.TabIndex = 4;
            this.label30.Text = "WX Alert Priority";
            // 
            // comboBox_WxPriority
            // 
            this.comboBox_WxPriority.FormattingEnabled = true;
            this.comboBox_WxPriority.Location = new global::System.Drawing.Point(220, 31);
            this.comboBox_WxPriority.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_WxPriority.Name = "comboBox_WxPriority";
            this.comboBox_WxPriority.Size = new global::System.Drawing.Size(140, 32);
            this.comboBox_WxPriority.TabIndex = 15;
            // 
            // comboBox_WxDelay
            // 
            this.comboBox_WxDelay.FormattingEnabled = true;
            this.comboBox_WxDelay.Location = new global::System.Drawing.Point(220, 114);
            this.comboBox_WxDelay.Name = "comboBox_WxDelay";
            this.comboBox_WxDelay.Size = new global::System.Drawing.Size(140, 32);
            this.comboBox_WxDelay.TabIndex = 8;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new global::System.Drawing.Point(87, 76);
            this.label33.Name = "label33";
            this.label33.Size = new global::System.Drawing.Size(106, 24);
            this.label33.TabIndex = 1;
            this.label33.Text = "Attenuator";
            // 
            // comboBox_WxAtt
            // 
            this.comboBox_WxAtt.FormattingEnabled = true;
            this.comboBox_WxAtt.Location = new global::System.Drawing.Point(220, 73);
            this.comboBox_WxAtt.Name = "comboBox_WxAtt";
            this.comboBox_WxAtt.Size = new global::System.Drawing.Size(140, 32);
            this.comboBox_WxAtt.TabIndex = 7;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new global::System.Drawing.Point(129, 119);
            this.label31.Name = "label31";
            this.label31.Size = new global::System.Drawing.Size(64, 24);
            this.label31.TabIndex = 2;
            this.label31.Text = "Delay";
            // 
            // tabPage_ToneOut
            // 
            this.tabPage_ToneOut.Location = new global::System.Drawing.Point(4, 91);
            this.tabPage_ToneOut.Name = "tabPage_ToneOut";
            this.tabPage_ToneOut.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPage_ToneOut.TabIndex = 16;
            this.tabPage_ToneOut.Text = "Tone Out";
            this.tabPage_ToneOut.UseVisualStyleBackColor = true;
            // 
            // tabPageBandDefaults
            // 
            this.tabPageBandDefaults.Location = new global::System.Drawing.Point(4, 91);
            this.tabPageBandDefaults.Name = "tabPageBandDefaults";
            this.tabPageBandDefaults.Size = new global::System.Drawing.Size(1000, 354);
            this.tabPageBandDefaults.TabIndex = 17;
            this.tabPageBandDefaults.Text = "Band Defaults";
            this.tabPageBandDefaults.UseVisualStyleBackColor = true;
            // 
            // tabPageMiscellaneous
            // 
            this.tabPageMiscellaneous.AutoScroll = true;
            this.tabPageMiscellaneous.Controls.Add(this.groupBox_Bcd260dn);
            this.tabPageMiscellaneous.Controls.Add(this.groupBox_Bcd160dn);
            this.tabPageMiscellaneous.Controls.Add(this.groupBox2);
            this.tabPageMiscellaneous.Controls.Add(this.groupBox4);
            this.tabPageMiscellaneous.Controls.Add(this.groupBox3);
            this.tabPageMiscellaneous.Controls.Add(this.groupBox18);
            this.tabPageMiscellaneous.Location = new global::System.Drawing.Point(4, 91);
            this.tabPageMiscellaneous.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPageMiscellaneous.Name = "tabPageMiscellaneous";
            this.tabPageMiscellaneous.Size = new global::System.Drawing.Size(1000, 378);
            this.tabPageMiscellaneous.TabIndex = 5;
            this.tabPageMiscellaneous.Text = "Other Settings";
            this.tabPageMiscellaneous.UseVisualStyleBackColor = true;
            // 
            // groupBox_Bcd260dn
            // 
            this.groupBox_Bcd260dn.Controls.Add(this.comboBox_RxLed);
            this.groupBox_Bcd260dn.Controls.Add(this.label9);
            this.groupBox_Bcd260dn.Controls.Add(this.comboBox_LightColorMobile);
            this.groupBox_Bcd260dn.Controls.Add(this.comboBox_LightModeMobile);
            this.groupBox_Bcd260dn.Controls.Add(this.label5);
            this.groupBox_Bcd260dn.Controls.Add(this.label16);
            this.groupBox_Bcd260dn.Controls.Add(this.comboBox_UpsideDown);
            this.groupBox_Bcd260dn.Controls.Add(this.label12);
            this.groupBox_Bcd260dn.Location = new global::System.Drawing.Point(440, 271);
            this.groupBox_Bcd260dn.Name = "groupBox_Bcd260dn";
            this.groupBox_Bcd260dn.Size = new global::System.Drawing.Size(542, 350);
            this.groupBox_Bcd260dn.TabIndex = 4;
            this.groupBox_Bcd260dn.TabStop = false;
            this.groupBox_Bcd260dn.Text = "BCD260DN ONLY";
            // 
            // comboBox_RxLed
            // 
            this.comboBox_RxLed.FormattingEnabled = true;
            this.comboBox_RxLed.Location = new global::System.Drawing.Point(332, 157);
            this.comboBox_RxLed.Name = "comboBox_RxLed";
            this.comboBox_RxLed.Size = new global::System.Drawing.Size(184, 32);
            this.comboBox_RxLed.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new global::System.Drawing.Point(103, 161);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(86, 24);
            this.label9.TabIndex = 6;
            this.label9.Text = "RX LED";
            // 
            // comboBox_LightColorMobile
            // 
            this.comboBox_LightColorMobile.FormattingEnabled = true;
            this.comboBox_LightColorMobile.Location = new global::System.Drawing.Point(332, 72);
            this.comboBox_LightColorMobile.Name = "comboBox_LightColorMobile";
            this.comboBox_LightColorMobile.Size = new global::System.Drawing.Size(184, 32);
            this.comboBox_LightColorMobile.TabIndex = 3;
            // 
            // comboBox_LightModeMobile
            // 
            this.comboBox_LightModeMobile.FormattingEnabled = true;
            this.comboBox_LightModeMobile.Location = new global::System.Drawing.Point(332, 31);
            this.comboBox_LightModeMobile.Name = "comboBox_LightModeMobile";
            this.comboBox_LightModeMobile.Size = new global::System.Drawing.Size(184, 32);
            this.comboBox_LightModeMobile.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(246, 76);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(60, 24);
            this.label5.TabIndex = 2;
            this.label5.Text = "Color";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new global::System.Drawing.Point(212, 35);
            this.label16.Name = "label16";
            this.label16.Size = new global::System.Drawing.Size(94, 24);
            this.label16.TabIndex = 0;
            this.label16.Text = "Backlight";
            // 
            // comboBox_UpsideDown
            // 
            this.comboBox_UpsideDown.FormattingEnabled = true;
            this.comboBox_UpsideDown.Location = new global::System.Drawing.Point(332, 113);
            this.comboBox_UpsideDown.Name = "comboBox_UpsideDown";
            this.comboBox_UpsideDown.Size = new global::System.Drawing.Size(184, 32);
            this.comboBox_UpsideDown.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new global::System.Drawing.Point(103, 117);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(203, 24);
            this.label12.TabIndex = 4;
            this.label12.Text = "Screen Upside-down";
            // 
            // groupBox_Bcd160dn
            // 
            this.groupBox_Bcd160dn.Controls.Add(this.comboBox_LightDimmerHandy);
            this.groupBox_Bcd160dn.Controls.Add(this.comboBox_LightModeHandy);
            this.groupBox_Bcd160dn.Controls.Add(this.label52);
            this.groupBox_Bcd160dn.Controls.Add(this.label51);
            this.groupBox_Bcd160dn.Controls.Add(this.comboBox_ChargeTime);
            this.groupBox_Bcd160dn.Controls.Add(this.comboBox_BatterySave);
            this.groupBox_Bcd160dn.Controls.Add(this.label66);
            this.groupBox_Bcd160dn.Controls.Add(this.comboBox_Volume);
            this.groupBox_Bcd160dn.Controls.Add(this.comboBox_Squelch);
            this.groupBox_Bcd160dn.Controls.Add(this.label65);
            this.groupBox_Bcd160dn.Controls.Add(this.label34);
            this.groupBox_Bcd160dn.Controls.Add(this.label2);
            this.groupBox_Bcd160dn.Controls.Add(this.comboBox_KeyLock);
            this.groupBox_Bcd160dn.Controls.Add(this.label45);
            this.groupBox_Bcd160dn.Location = new global::System.Drawing.Point(14, 271);
            this.groupBox_Bcd160dn.Name = "groupBox_Bcd160dn";
            this.groupBox_Bcd160dn.Size = new global::System.Drawing.Size(420, 350);
            this.groupBox_Bcd160dn.TabIndex = 3;
            this.groupBox_Bcd160dn.TabStop = false;
            this.groupBox_Bcd160dn.Text = "BCD160DN ONLY";
            // 
            // comboBox_LightDimmerHandy
            // 
            this.comboBox_LightDimmerHandy.FormattingEnabled = true;
            this.comboBox_LightDimmerHandy.Location = new global::System.Drawing.Point(222, 157);
            this.comboBox_LightDimmerHandy.Name = "comboBox_LightDimmerHandy";
            this.comboBox_LightDimmerHandy.Size = new global::System.Drawing.Size(168, 32);
            this.comboBox_LightDimmerHandy.TabIndex = 7;
            // 
            // comboBox_LightModeHandy
            // 
            this.comboBox_LightModeHandy.FormattingEnabled = true;
            this.comboBox_LightModeHandy.Location = new global::System.Drawing.Point(222, 31);
            this.comboBox_LightModeHandy.Name = "comboBox_LightModeHandy";
            this.comboBox_LightModeHandy.Size = new global::System.Drawing.Size(168, 32);
            this.comboBox_LightModeHandy.TabIndex = 1;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new global::System.Drawing.Point(98, 161);
            this.label52.Name = "label52";
            this.label52.Size = new global::System.Drawing.Size(81, 24);
            this.label52.TabIndex = 6;
            this.label52.Text = "Dimmer";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new global::System.Drawing.Point(88, 35);
            this.label51.Name = "label51";
            this.label51.Size = new global::System.Drawing.Size(94, 24);
            this.label51.TabIndex = 0;
            this.label51.Text = "Backlight";
            // 
            // comboBox_ChargeTime
            // 
            this.comboBox_ChargeTime.FormattingEnabled = true;
            this.comboBox_ChargeTime.Location = new global::System.Drawing.Point(222, 114);
            this.comboBox_ChargeTime.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_ChargeTime.Name = "comboBox_ChargeTime";
            this.comboBox_ChargeTime.Size = new global::System.Drawing.Size(168, 32);
            this.comboBox_ChargeTime.TabIndex = 5;
            // 
            // comboBox_BatterySave
            // 
            this.comboBox_BatterySave.FormattingEnabled = true;
            this.comboBox_BatterySave.Location = new global::System.Drawing.Point(222, 72);
            this.comboBox_BatterySave.Name = "comboBox_BatterySave";
            this.comboBox_BatterySave.Size = new global::System.Drawing.Size(168, 32);
            this.comboBox_BatterySave.TabIndex = 3;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new global::System.Drawing.Point(98, 284);
            this.label66.Name = "label66";
            this.label66.Size = new global::System.Drawing.Size(84, 24);
            this.label66.TabIndex = 12;
            this.label66.Text = "Squelch";
            // 
            // comboBox_Volume
            // 
            this.comboBox_Volume.FormattingEnabled = true;
            this.comboBox_Volume.Location = new global::System.Drawing.Point(222, 239);
            this.comboBox_Volume.Name = "comboBox_Volume";
            this.comboBox_Volume.Size = new global::System.Drawing.Size(168, 32);
            this.comboBox_Volume.TabIndex = 11;
            // 
            // comboBox_Squelch
            // 
            this.comboBox_Squelch.FormattingEnabled = true;
            this.comboBox_Squelch.Location = new global::System.Drawing.Point(222, 280);
            this.comboBox_Squelch.Name = "comboBox_Squelch";
            this.comboBox_Squelch.Size = new global::System.Drawing.Size(168, 32);
            this.comboBox_Squelch.TabIndex = 13;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new global::System.Drawing.Point(105, 243);
            this.label65.Name = "label65";
            this.label65.Size = new global::System.Drawing.Size(77, 24);
            this.label65.TabIndex = 10;
            this.label65.Text = "Volume";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new global::System.Drawing.Point(52, 76);
            this.label34.Name = "label34";
            this.label34.Size = new global::System.Drawing.Size(133, 24);
            this.label34.TabIndex = 2;
            this.label34.Text = "Battery Save";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(51, 119);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(128, 24);
            this.label2.TabIndex = 4;
            this.label2.Text = "Charge Time";
            // 
            // comboBox_KeyLock
            // 
            this.comboBox_KeyLock.FormattingEnabled = true;
            this.comboBox_KeyLock.Location = new global::System.Drawing.Point(222, 198);
            this.comboBox_KeyLock.Name = "comboBox_KeyLock";
            this.comboBox_KeyLock.Size = new global::System.Drawing.Size(168, 32);
            this.comboBox_KeyLock.TabIndex = 9;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new global::System.Drawing.Point(51, 202);
            this.label45.Name = "label45";
            this.label45.Size = new global::System.Drawing.Size(132, 24);
            this.label45.TabIndex = 8;
            this.label45.Text = "Keypad Lock";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_OpeningMessage4);
            this.groupBox2.Controls.Add(this.textBox_OpeningMessage3);
            this.groupBox2.Controls.Add(this.textBox_OpeningMessage2);
            this.groupBox2.Controls.Add(this.textBox_OpeningMessage1);
            this.groupBox2.Location = new global::System.Drawing.Point(14, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new global::System.Drawing.Size(418, 224);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Opening Message";
            // 
            // textBox_OpeningMessage4
            // 
            this.textBox_OpeningMessage4.Location = new global::System.Drawing.Point(60, 162);
            this.textBox_OpeningMessage4.MaxLength = 24;
            this.textBox_OpeningMessage4.Name = "textBox_OpeningMessage4";
            this.textBox_OpeningMessage4.Size = new global::System.Drawing.Size(306, 32);
            this.textBox_OpeningMessage4.TabIndex = 3;
            // 
            // textBox_OpeningMessage3
            // 
            this.textBox_OpeningMessage3.Location = new global::System.Drawing.Point(60, 126);
            this.textBox_OpeningMessage3.MaxLength = 24;
            this.textBox_OpeningMessage3.Name = "textBox_OpeningMessage3";
            this.textBox_OpeningMessage3.Size = new global::System.Drawing.Size(306, 32);
            this.textBox_OpeningMessage3.TabIndex = 2;
            // 
            // textBox_OpeningMessage2
            // 
            this.textBox_OpeningMessage2.Location = new global::System.Drawing.Point(60, 88);
            this.textBox_OpeningMessage2.MaxLength = 24;
            this.textBox_OpeningMessage2.Name = "textBox_OpeningMessage2";
            this.textBox_OpeningMessage2.Size = new global::System.Drawing.Size(306, 32);
            this.textBox_OpeningMessage2.TabIndex = 1;
            this.textBox_OpeningMessage2.Text = "Bearcat Scanner";
            // 
            // textBox_OpeningMessage1
            // 
            this.textBox_OpeningMessage1.Location = new global::System.Drawing.Point(60, 49);
            this.textBox_OpeningMessage1.MaxLength = 24;
            this.textBox_OpeningMessage1.Name = "textBox_OpeningMessage1";
            this.textBox_OpeningMessage1.Size = new global::System.Drawing.Size(306, 32);
            this.textBox_OpeningMessage1.TabIndex = 0;
            this.textBox_OpeningMessage1.Text = "Calvelin";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.comboBox_Contrast);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.comboBox_GAttenuator);
            this.groupBox4.Controls.Add(this.comboBox_KeyBeep);
            this.groupBox4.Controls.Add(this.label44);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Location = new global::System.Drawing.Point(987, 24);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new global::System.Drawing.Size(414, 224);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "General Options";
            // 
            // comboBox_Contrast
            // 
            this.comboBox_Contrast.FormattingEnabled = true;
            this.comboBox_Contrast.Location = new global::System.Drawing.Point(228, 138);
            this.comboBox_Contrast.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_Contrast.Name = "comboBox_Contrast";
            this.comboBox_Contrast.Size = new global::System.Drawing.Size(164, 32);
            this.comboBox_Contrast.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(44, 143);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(138, 24);
            this.label4.TabIndex = 6;
            this.label4.Text = "LCD Contrast";
            // 
            // comboBox_GAttenuator
            // 
            this.comboBox_GAttenuator.FormattingEnabled = true;
            this.comboBox_GAttenuator.Location = new global::System.Drawing.Point(228, 49);
            this.comboBox_GAttenuator.Name = "comboBox_GAttenuator";
            this.comboBox_GAttenuator.Size = new global::System.Drawing.Size(164, 32);
            this.comboBox_GAttenuator.TabIndex = 3;
            // 
            // comboBox_KeyBeep
            // 
            this.comboBox_KeyBeep.FormattingEnabled = true;
            this.comboBox_KeyBeep.Location = new global::System.Drawing.Point(228, 95);
            this.comboBox_KeyBeep.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_KeyBeep.Name = "comboBox_KeyBeep";
            this.comboBox_KeyBeep.Size = new global::System.Drawing.Size(164, 32);
            this.comboBox_KeyBeep.TabIndex = 5;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new global::System.Drawing.Point(14, 54);
            this.label44.Name = "label44";
            this.label44.Size = new global::System.Drawing.Size(170, 24);
            this.label44.TabIndex = 2;
            this.label44.Text = "Global Attenuator";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(84, 97);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(102, 24);
            this.label3.TabIndex = 4;
            this.label3.Text = "Key Beep";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.comboBox_PriorityMaxChannel);
            this.groupBox3.Controls.Add(this.comboBox_PriorityInterval);
            this.groupBox3.Controls.Add(this.comboBox_PriorityMode);
            this.groupBox3.Location = new global::System.Drawing.Point(440, 24);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new global::System.Drawing.Size(542, 224);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Priority Scan Options";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new global::System.Drawing.Point(111, 54);
            this.label43.Name = "label43";
            this.label43.Size = new global::System.Drawing.Size(189, 24);
            this.label43.TabIndex = 0;
            this.label43.Text = "Priority Scan Mode";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new global::System.Drawing.Point(98, 97);
            this.label38.Name = "label38";
            this.label38.Size = new global::System.Drawing.Size(202, 24);
            this.label38.TabIndex = 2;
            this.label38.Text = "Priority Interval Time";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new global::System.Drawing.Point(32, 143);
            this.label37.Name = "label37";
            this.label37.Size = new global::System.Drawing.Size(269, 24);
            this.label37.TabIndex = 4;
            this.label37.Text = "Max Channels/Priority Scan";
            // 
            // comboBox_PriorityMaxChannel
            // 
            this.comboBox_PriorityMaxChannel.FormattingEnabled = true;
            this.comboBox_PriorityMaxChannel.Location = new global::System.Drawing.Point(351, 138);
            this.comboBox_PriorityMaxChannel.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_PriorityMaxChannel.Name = "comboBox_PriorityMaxChannel";
            this.comboBox_PriorityMaxChannel.Size = new global::System.Drawing.Size(164, 32);
            this.comboBox_PriorityMaxChannel.TabIndex = 5;
            // 
            // comboBox_PriorityInterval
            // 
            this.comboBox_PriorityInterval.FormattingEnabled = true;
            this.comboBox_PriorityInterval.Location = new global::System.Drawing.Point(351, 95);
            this.comboBox_PriorityInterval.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_PriorityInterval.Name = "comboBox_PriorityInterval";
            this.comboBox_PriorityInterval.Size = new global::System.Drawing.Size(164, 32);
            this.comboBox_PriorityInterval.TabIndex = 3;
            // 
            // comboBox_PriorityMode
            // 
            this.comboBox_PriorityMode.FormattingEnabled = true;
            this.comboBox_PriorityMode.Location = new global::System.Drawing.Point(351, 49);
            this.comboBox_PriorityMode.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_PriorityMode.Name = "comboBox_PriorityMode";
            this.comboBox_PriorityMode.Size = new global::System.Drawing.Size(164, 32);
            this.comboBox_PriorityMode.TabIndex = 1;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.button_IfExchange);
            this.groupBox18.Location = new global::System.Drawing.Point(987, 271);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new global::System.Drawing.Size(414, 350);
            this.groupBox18.TabIndex = 5;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Intermediate Frequency Exchange (IFX)";
            // 
            // button_IfExchange
            // 
            this.button_IfExchange.Location = new global::System.Drawing.Point(88, 167);
            this.button_IfExchange.Name = "button_IfExchange";
            this.button_IfExchange.Size = new global::System.Drawing.Size(232, 66);
            this.button_IfExchange.TabIndex = 0;
            this.button_IfExchange.Text = "Review && Edit";
            this.button_IfExchange.UseVisualStyleBackColor = true;
            this.button_IfExchange.Click += new global::System.EventHandler(this.button_IfExchange_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "BCD160DN Setting file(*.BCD160DN_SS)|*.BCD160DN_SS";
            this.saveFileDialog.RestoreDirectory = true;
            // 
            // timer1
            // 
            this.timer1.Tick += new global::System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1008, 549);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new global::System.Drawing.Font("Arial", 15.75F);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new global::System.Drawing.Size(640, 480);
            this.Name = "Main";
            this.Text = "BCxxxx SS";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new global::System.EventHandler(this.Main_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_ScanBank.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage_CustomSearch.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView_CustomSearch)).EndInit();
            this.tabPage_QuickSearch.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage_SearchOption.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage_BroadcastScreen.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.tabPageBankSettings.ResumeLayout(false);
            this.contextMenu_Banks.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.tabPage_Wx.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.tabPageMiscellaneous.ResumeLayout(false);
            this.groupBox_Bcd260dn.ResumeLayout(false);
            this.groupBox_Bcd260dn.PerformLayout();
            this.groupBox_Bcd160dn.ResumeLayout(false);
            this.groupBox_Bcd160dn.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
