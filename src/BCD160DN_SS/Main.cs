/*
 * Declares the fields of the main form: the menu, tool and status strips, a tab control with its
 * pages, and the combo boxes, text boxes, check boxes and list boxes on those pages, plus four
 * arrays of Gui wrapper types and the current file name. Every field starts out null, so none of
 * them can be used until it is assigned. The single method, Dispose, releases the components
 * container first and then hands over to the Form base class, which tears down the window and its
 * child controls.
 */
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using Calvelin.Scaner.SS;

namespace BCD160DN_SS
{
    public partial class Main : Form
    {
        /// <summary>
        /// Container for non-visual components. Fields with no access modifier, like this one and
        /// the three strips below, are private by C# default. Dispose only touches it when it is
        /// not null, so a form that never creates it still disposes cleanly.
        /// </summary>
        IContainer components;
        MenuStrip menuStrip1;
        ToolStrip toolStrip1;
        StatusStrip statusStrip1;
        /// <summary>
        /// Declaring the tab control and its pages only creates references. A page shows nothing
        /// until it is added to the control's TabPages collection.
        /// </summary>
        private TabControl tabControl1;
        /// <summary>
        /// Ten Dummy pages are declared, numbered 1 to 10. tabPage_Dummy8 is declared before
        /// tabPage_Dummy7, so declaration order is not numeric order and must not be relied on for
        /// indexing.
        /// </summary>
        private TabPage tabPage_Dummy1;
        private TabPage tabPage_CustomSearch;
        private TabPage tabPageBankSettings;
        private TabPage tabPage_SearchOption;
        private TabPage tabPageMiscellaneous;
        private Label label4;
        private Label label3;
        private ComboBox comboBox_gsrchToneSearch;
        private Label label8;
        private ComboBox comboBox_PriorityMode;
        private ComboBox comboBox_Contrast;
        private ComboBox comboBox_KeyBeep;
        private CheckedListBox chkListBox_CustomBank;
        private CheckedListBox chkListBox_ScanBank;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// Toolbar buttons and menu items are separate controls even where their names share a
        /// purpose, such as saveToolStripButton and saveToolStripMenuItem. Each raises its own
        /// Click event.
        /// </summary>
        private ToolStripButton newToolStripButton;
        private ToolStripButton openToolStripButton;
        private ToolStripButton saveToolStripButton;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem scannerToolStripMenuItem;
        private ToolStripMenuItem readFromScannerToolStripMenuItem;
        private ToolStripMenuItem writeToScannerToolStripMenuItem;
        private TabPage tabPage_Dummy2;
        private TabPage tabPage_Dummy3;
        private TabPage tabPage_Dummy4;
        private TabPage tabPage_Dummy5;
        private TabPage tabPage_Dummy6;
        private TabPage tabPage_Dummy8;
        private TabPage tabPage_Dummy7;
        private TabPage tabPage_Dummy9;
        private TabPage tabPage_Dummy10;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        /// <summary>
        /// The save dialog and openFileDialog1 are separate instances, so a path chosen in one is
        /// not carried into the other.
        /// </summary>
        private SaveFileDialog saveFileDialog;
        private DataGridView dataGridView_CustomSearch;
        /// <summary>
        /// Resolves to System.Windows.Forms.Timer because that is the only Timer namespace
        /// imported. Its Tick events therefore run on the UI thread and may touch controls
        /// directly, but a long handler blocks the form.
        /// </summary>
        private Timer timer1;
        private ContextMenuStrip contextMenu_Banks;
        private ToolStripMenuItem selectAllScanBankToolStripMenuItem;
        private ToolStripMenuItem clearAllScanBankToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem selectAllCustomBanksToolStripMenuItem;
        private ToolStripMenuItem clearAllCustomBanksToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private ToolStripButton toolStripButton3;
        private TabPage tabPage_BroadcastScreen;
        private TabPage tabPage_ToneOut;
        private TabPage tabPageBandDefaults;
        private TabPage tabPage_ServiceSearch;
        private GroupBox groupBox23;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Three families of ten controls each, numbered 0 to 9: textBox_BcsUpperBand,
        /// textBox_BcsLowerBand and checkBox_BcsBand. They are declared out of numeric order (upper
        /// boxes 1, 2, 3, 4, 6, 7, 8, 9, 5, 0; check boxes 9 down to 0). Code that matches them by
        /// number must use the name suffix, not their position here.
        /// </summary>
        private TextBox textBox_BcsUpperBand1;
        private Label label80;
        private CheckBox checkBox_BcsBand9;
        private Label label79;
        private TextBox textBox_BcsUpperBand2;
        private CheckBox checkBox_BcsBand8;
        private TextBox textBox_BcsUpperBand3;
        private CheckBox checkBox_BcsBand7;
        private TextBox textBox_BcsUpperBand4;
        private CheckBox checkBox_BcsBand6;
        private TextBox textBox_BcsUpperBand6;
        private CheckBox checkBox_BcsBand5;
        private TextBox textBox_BcsUpperBand7;
        private CheckBox checkBox_BcsBand4;
        private TextBox textBox_BcsUpperBand8;
        private CheckBox checkBox_BcsBand3;
        private TextBox textBox_BcsUpperBand9;
        private CheckBox checkBox_BcsBand2;
        private TextBox textBox_BcsUpperBand5;
        private CheckBox checkBox_BcsBand1;
        private TextBox textBox_BcsUpperBand0;
        private TextBox textBox_BcsLowerBand0;
        private TextBox textBox_BcsLowerBand9;
        private TextBox textBox_BcsLowerBand1;
        private TextBox textBox_BcsLowerBand8;
        private TextBox textBox_BcsLowerBand2;
        private TextBox textBox_BcsLowerBand7;
        private TextBox textBox_BcsLowerBand3;
        private TextBox textBox_BcsLowerBand6;
        private TextBox textBox_BcsLowerBand4;
        private TextBox textBox_BcsLowerBand5;
        private CheckBox checkBox_BcsBand0;
        private GroupBox groupBox21;
        private CheckedListBox checked_ListBroadcastScreen;
        private ComboBox comboBox_srchkey1;
        private GroupBox groupBox18;
        private Button button_IfExchange;
        private GroupBox groupBox5;
        private Label label20;
        private Label label32;
        private Label label35;
        private GroupBox groupBox4;
        private ComboBox comboBox_GAttenuator;
        private Label label44;
        private GroupBox groupBox3;
        private Label label43;
        private Label label38;
        private Label label37;
        private GroupBox groupBox2;
        /// <summary>
        /// Four opening message boxes, numbered 1 to 4 and declared from 4 down to 1.
        /// </summary>
        private TextBox textBox_OpeningMessage4;
        private TextBox textBox_OpeningMessage3;
        private TextBox textBox_OpeningMessage2;
        private TextBox textBox_OpeningMessage1;
        private ComboBox comboBox_PriorityMaxChannel;
        private ComboBox comboBox_PriorityInterval;
        private TabPage tabPage_Wx;
        private ComboBox comboBox_WxPriority;
        private ComboBox comboBox_srchkey3;
        private ComboBox comboBox_srchkey2;
        private GroupBox groupBox25;
        /// <summary>
        /// The textBox_WxFips fields are named row_column, with rows 0 to 4 and columns 1 to 8,
        /// which gives forty boxes, eight per row. Each row index matches one of textBox_WxName0 to
        /// textBox_WxName4. For example, textBox_WxFips3_8 is row 3, column 8, and pairs by name
        /// with textBox_WxName3.
        /// </summary>
        private TextBox textBox_WxName4;
        private Label label19;
        private TextBox textBox_WxFips0_3;
        private TextBox textBox_WxFips4_8;
        private TextBox textBox_WxFips0_4;
        private TextBox textBox_WxFips4_7;
        private TextBox textBox_WxFips0_2;
        private TextBox textBox_WxFips4_6;
        private TextBox textBox_WxFips0_5;
        private TextBox textBox_WxFips4_1;
        private Label label29;
        private TextBox textBox_WxFips4_5;
        private TextBox textBox_WxFips0_1;
        private TextBox textBox_WxFips4_2;
        private Label label55;
        private TextBox textBox_WxFips4_4;
        private TextBox textBox_WxFips0_6;
        private TextBox textBox_WxFips4_3;
        private Label label56;
        private TextBox textBox_WxName3;
        private Label label60;
        private TextBox textBox_WxFips0_7;
        private TextBox textBox_WxFips3_8;
        private Label label61;
        private TextBox textBox_WxFips3_7;
        private TextBox textBox_WxFips0_8;
        private TextBox textBox_WxFips3_6;
        private Label label67;
        private TextBox textBox_WxFips3_1;
        private Label label68;
        private TextBox textBox_WxFips3_5;
        private Label label69;
        private TextBox textBox_WxFips3_2;
        private TextBox textBox_WxFips3_4;
        private TextBox textBox_WxName0;
        private TextBox textBox_WxFips3_3;
        private TextBox textBox_WxFips1_3;
        private TextBox textBox_WxName2;
        private TextBox textBox_WxFips1_4;
        private TextBox textBox_WxFips1_2;
        private TextBox textBox_WxFips2_8;
        private TextBox textBox_WxFips1_5;
        private TextBox textBox_WxFips2_7;
        private TextBox textBox_WxFips1_1;
        private TextBox textBox_WxFips2_6;
        private TextBox textBox_WxFips1_6;
        private TextBox textBox_WxFips2_1;
        private TextBox textBox_WxFips1_7;
        private TextBox textBox_WxFips2_5;
        private TextBox textBox_WxFips1_8;
        private TextBox textBox_WxFips2_2;
        private TextBox textBox_WxFips2_4;
        private TextBox textBox_WxName1;
        private TextBox textBox_WxFips2_3;
        private GroupBox groupBox24;
        private Label label30;
        private ComboBox comboBox_WxDelay;
        private Label label33;
        private ComboBox comboBox_WxAtt;
        private Label label31;
        private TabPage tabPage_ScanBank;
        private Panel panel2;
        /// <summary>
        /// Ten scan bank name boxes are numbered 1 to 10, unlike the 0-based Bcs band fields. An
        /// index taken from a 0-based loop needs one added to reach the matching name, so index 0
        /// maps to textBox_ScanBankName1.
        /// </summary>
        private TextBox textBox_ScanBankName10;
        private TextBox textBox_ScanBankName9;
        private TextBox textBox_ScanBankName8;
        private TextBox textBox_ScanBankName7;
        private TextBox textBox_ScanBankName6;
        private TextBox textBox_ScanBankName5;
        private TextBox textBox_ScanBankName4;
        private TextBox textBox_ScanBankName3;
        private TextBox textBox_ScanBankName2;
        private TextBox textBox_ScanBankName1;
        private Label label6;
        private Label label36;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private TabPage tabPage_ServiceBank;
        private GroupBox groupBox8;
        private GroupBox groupBox7;
        private Button button1;
        private ListBox listBox_Gll;
        private GroupBox groupBox11;
        private GroupBox groupBox1;
        private ComboBox comboBox_WxRecord;
        private Label label_WxRecord;
        private ToolStripStatusLabel TargetModelStatusLabel;
        private ToolStripMenuItem targetModelToolStripMenuItem;
        /// <summary>
        /// groupBox_Bcd260dn and groupBox_Bcd160dn below are independent fields. Setting Visible or
        /// Enabled on one leaves the other unchanged, and a GroupBox passes those settings down to
        /// the controls placed inside it.
        /// </summary>
        private GroupBox groupBox_Bcd260dn;
        private ComboBox comboBox_LightColorMobile;
        private ComboBox comboBox_LightModeMobile;
        private Label label5;
        private Label label16;
        private ComboBox comboBox_UpsideDown;
        private Label label12;
        private GroupBox groupBox_Bcd160dn;
        private ComboBox comboBox_LightDimmerHandy;
        private ComboBox comboBox_LightModeHandy;
        private Label label52;
        private Label label51;
        private ComboBox comboBox_ChargeTime;
        private ComboBox comboBox_BatterySave;
        private Label label34;
        private Label label2;
        private ComboBox comboBox_Volume;
        private Label label65;
        private ComboBox comboBox_KeyLock;
        private Label label45;
        private Label label66;
        private ComboBox comboBox_Squelch;
        private ComboBox comboBox_RxLed;
        private Label label9;
        private TabPage tabPage_QuickSearch;
        private GroupBox groupBox6;
        private Label label_gsrchRec;
        private Label label7;
        private ComboBox comboBox_gsrchRec;
        private ComboBox comboBox_gsrchAtt;
        private ComboBox comboBox_gsrchDelay;
        private Label label28;
        private ComboBox comboBox_gsrchDigitalWaitTime;
        private Label label27;
        /// <summary>
        /// These arrays are null until assigned, so looping over one before that throws a
        /// NullReferenceException. An assigned array still holds null slots until each one is
        /// filled.
        /// </summary>
        private GuiTextBox[] GuiTextBoxes;
        private GuiCombobox[] GuiComboBoxes;
        private GuiCheckBox[] GuiCheckBoxes;
        private GuiCheckedListBox[] GuiCheckedListBoxes;
        /// <summary>
        /// Private by default and null until set, so a string.IsNullOrEmpty check covers both the
        /// unset and the empty case.
        /// </summary>
        string FileName;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when this is called from Dispose() and false when it is called
            // from a finalizer. Managed objects are only released in the true case, because during
            // finalization they may already have been finalized.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component added to it, so those
                // components need no separate Dispose calls here.
                components.Dispose();
            }
            // Runs whether or not the block above ran, so the Form base class always performs its
            // own cleanup. It comes last so that this class's resources are released before the
            // base tears down the window.
            base.Dispose(disposing);
        }
    }
}
