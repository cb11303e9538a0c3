/*
 * Rebuilds the main form from the loaded settings in `Database` so that every control shows the
 * current values. Fixed controls are first paired with their settings in four wrapper arrays
 * (`GuiTextBoxes`, `GuiComboBoxes`, `GuiCheckBoxes`, `GuiCheckedListBoxes`), and each pair's
 * `SetToControl` copies the stored value into its control. The search lockout list is then
 * refilled. The per-bank, service and custom search tab pages are discarded and rebuilt as
 * `GuiGridPanel` grids at fixed tab positions, and the Tone Out and Band Defaults pages are
 * rebuilt in place. The tab control is hidden for the whole rebuild, and any failure comes back to
 * the caller as an `ApplicationException`.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calvelin.Scaner.SS;
using BCD160DN_SS;

namespace BCD160DN_SS
{
    /// <summary>
    /// 設定値をフォームにセットしたり、開放したりするロジックを集めたクラスです。
    /// </summary>
    public partial class Main : Form
    {

        /// <summary>
        /// Run after settings are loaded or replaced. Every step reads `Database` and
        /// `Settings.TargetModel`, so both must be ready before the call. The control pairings are
        /// created fresh on each call and replace the ones from the last call.
        /// </summary>
        public void SetToControl()
        {
            // The view goes back to the first tab before the rebuild, since inserting and
            // disposing pages can leave a different page selected.
            tabControl1.SelectedIndex = 0;

            // The tab control stays hidden while pages are removed and inserted. The `finally`
            // block makes it visible again even when the rebuild throws part way through.
            tabControl1.Visible = false;
            try
            {
                #region フォームを構築

                //////////////////////////////////////////////////////////////////////////
                // Setting...
                GuiTextBoxes = new GuiTextBox[79]{
                        new GuiTextBox(textBox_ScanBankName1,   Database.ChannelDatabase.SystemList[0].NameTag),
 	                    new GuiTextBox(textBox_ScanBankName2,   Database.ChannelDatabase.SystemList[1].NameTag),
 	                    new GuiTextBox(textBox_ScanBankName3,   Database.ChannelDatabase.SystemList[2].NameTag),
 	                    new GuiTextBox(textBox_ScanBankName4,   Database.ChannelDatabase.SystemList[3].NameTag),
 	                    new GuiTextBox(textBox_ScanBankName5,   Database.ChannelDatabase.SystemList[4].NameTag),
 	                    new GuiTextBox(textBox_ScanBankName6,   Database.ChannelDatabase.SystemList[5].NameTag),
 	                    new GuiTextBox(textBox_ScanBankName7,   Database.ChannelDatabase.SystemList[6].NameTag),
 	                    new GuiTextBox(textBox_ScanBankName8,   Database.ChannelDatabase.SystemList[7].NameTag),
 	                    new GuiTextBox(textBox_ScanBankName9,   Database.ChannelDatabase.SystemList[8].NameTag),
 	                    new GuiTextBox(textBox_ScanBankName10,  Database.ChannelDatabase.SystemList[9].NameTag),
                        new GuiTextBox(textBox_BcsLowerBand0,   Database.CustomBroadcastScreen.Bands[0].Lower),
	                    new GuiTextBox(textBox_BcsLowerBand1,   Database.CustomBroadcastScreen.Bands[1].Lower),
	                    new GuiTextBox(textBox_BcsLowerBand2,   Database.CustomBroadcastScreen.Bands[2].Lower),
	                    new GuiTextBox(textBox_BcsLowerBand3,   Database.CustomBroadcastScreen.Bands[3].Lower),
	                    new GuiTextBox(textBox_BcsLowerBand4,   Database.CustomBroadcastScreen.Bands[4].Lower),
	                    new GuiTextBox(textBox_BcsLowerBand5,   Database.CustomBroadcastScreen.Bands[5].Lower),
	                    new GuiTextBox(textBox_BcsLowerBand6,   Database.CustomBroadcastScreen.Bands[6].Lower),
	                    new GuiTextBox(textBox_BcsLowerBand7,   Database.CustomBroadcastScreen.Bands[7].Lower),
	                    new GuiTextBox(textBox_BcsLowerBand8,   Database.CustomBroadcastScreen.Bands[8].Lower),
	                    new GuiTextBox(textBox_BcsLowerBand9,   Database.CustomBroadcastScreen.Bands[9].Lower),
	                    new GuiTextBox(textBox_BcsUpperBand0,   Database.CustomBroadcastScreen.Bands[0].Upper),
	                    new GuiTextBox(textBox_BcsUpperBand1,   Database.CustomBroadcastScreen.Bands[1].Upper),
	                    new GuiTextBox(textBox_BcsUpperBand2,   Database.CustomBroadcastScreen.Bands[2].Upper),
	                    new GuiTextBox(textBox_BcsUpperBand3,   Database.CustomBroadcastScreen.Bands[3].Upper),
 	                    new GuiTextBox(textBox_BcsUpperBand4,   Database.CustomBroadcastScreen.Bands[4].Upper),
	                    new GuiTextBox(textBox_BcsUpperBand5,   Database.CustomBroadcastScreen.Bands[5].Upper),
	                    new GuiTextBox(textBox_BcsUpperBand6,   Database.CustomBroadcastScreen.Bands[6].Upper),
	                    new GuiTextBox(textBox_BcsUpperBand7,   Database.CustomBroadcastScreen.Bands[7].Upper),
 	                    new GuiTextBox(textBox_BcsUpperBand8,   Database.CustomBroadcastScreen.Bands[8].Upper),
 	                    new GuiTextBox(textBox_BcsUpperBand9,   Database.CustomBroadcastScreen.Bands[9].Upper),
	 	                new GuiTextBox(textBox_OpeningMessage1, Database.GlobalOption.OpeningMessage[0]),
	                    new GuiTextBox(textBox_OpeningMessage2, Database.GlobalOption.OpeningMessage[1]),
	                    new GuiTextBox(textBox_OpeningMessage3, Database.GlobalOption.OpeningMessage[2]),
	                    new GuiTextBox(textBox_OpeningMessage4, Database.GlobalOption.OpeningMessage[3]),
	                    new GuiTextBox(textBox_WxName0,         Database.WxSameGroup.List[0].NameTag),
	                    new GuiTextBox(textBox_WxName1,         Database.WxSameGroup.List[1].NameTag),
 	                    new GuiTextBox(textBox_WxName2,         Database.WxSameGroup.List[2].NameTag),
 	                    new GuiTextBox(textBox_WxName3,         Database.WxSameGroup.List[3].NameTag),
 	                    new GuiTextBox(textBox_WxName4,         Database.WxSameGroup.List[4].NameTag),
	                    new GuiTextBox(textBox_WxFips0_1,       Database.WxSameGroup.List[0].WxFips[0]),
	                    new GuiTextBox(textBox_WxFips0_2,       Database.WxSameGroup.List[0].WxFips[1]),
	                    new GuiTextBox(textBox_WxFips0_3,       Database.WxSameGroup.List[0].WxFips[2]),
	                    new GuiTextBox(textBox_WxFips0_4,       Database.WxSameGroup.List[0].WxFips[3]),
	                    new GuiTextBox(textBox_WxFips0_5,       Database.WxSameGroup.List[0].WxFips[4]),
	                    new GuiTextBox(textBox_WxFips0_6,       Database.WxSameGroup.List[0].WxFips[5]),
	                    new GuiTextBox(textBox_WxFips0_7,       Database.WxSameGroup.List[0].WxFips[6]),
	                    new GuiTextBox(textBox_WxFips0_8,       Database.WxSameGroup.List[0].WxFips[7]),
	                    new GuiTextBox(textBox_WxFips1_1,       Database.WxSameGroup.List[1].WxFips[0]),
	                    new GuiTextBox(textBox_WxFips1_2,       Database.WxSameGroup.List[1].WxFips[1]),
	                    new GuiTextBox(textBox_WxFips1_3,       Database.WxSameGroup.List[1].WxFips[2]),
	                    new GuiTextBox(textBox_WxFips1_4,       Database.WxSameGroup.List[1].WxFips[3]),
	                    new GuiTextBox(textBox_WxFips1_5,       Database.WxSameGroup.List[1].WxFips[4]),
	                    new GuiTextBox(textBox_WxFips1_6,       Database.WxSameGroup.List[1].WxFips[5]),
	                    new GuiTextBox(textBox_WxFips1_7,       Database.WxSameGroup.List[1].WxFips[6]),
 	                    new GuiTextBox(textBox_WxFips1_8,       Database.WxSameGroup.List[1].WxFips[7]),
 	                    new GuiTextBox(textBox_WxFips2_1,       Database.WxSameGroup.List[2].WxFips[0]),
	                    new GuiTextBox(textBox_WxFips2_2,       Database.WxSameGroup.List[2].WxFips[1]),
	                    new GuiTextBox(textBox_WxFips2_3,       Database.WxSameGroup.List[2].WxFips[2]),
	                    new GuiTextBox(textBox_WxFips2_4,       Database.WxSameGroup.List[2].WxFips[3]),
	                    new GuiTextBox(textBox_WxFips2_5,       Database.WxSameGroup.List[2].WxFips[4]),
	                    new GuiTextBox(textBox_WxFips2_6,       Database.WxSameGroup.List[2].WxFips[5]),
	                    new GuiTextBox(textBox_WxFips2_7,       Database.WxSameGroup.List[2].WxFips[6]),
 	                    new GuiTextBox(textBox_WxFips2_8,       Database.WxSameGroup.List[2].WxFips[7]),
 	                    new GuiTextBox(textBox_WxFips3_1,       Database.WxSameGroup.List[3].WxFips[0]),
	                    new GuiTextBox(textBox_WxFips3_2,       Database.WxSameGroup.List[3].WxFips[1]),
	                    new GuiTextBox(textBox_WxFips3_3,       Database.WxSameGroup.List[3].WxFips[2]),
	                    new GuiTextBox(textBox_WxFips3_4,       Database.WxSameGroup.List[3].WxFips[3]),
	                    new GuiTextBox(textBox_WxFips3_5,       Database.WxSameGroup.List[3].WxFips[4]),
	                    new GuiTextBox(textBox_WxFips3_6,       Database.WxSameGroup.List[3].WxFips[5]),
	                    new GuiTextBox(textBox_WxFips3_7,       Database.WxSameGroup.List[3].WxFips[6]),
	                    new GuiTextBox(textBox_WxFips3_8,       Database.WxSameGroup.List[3].WxFips[7]),
	                    new GuiTextBox(textBox_WxFips4_1,       Database.WxSameGroup.List[4].WxFips[0]),
	                    new GuiTextBox(textBox_WxFips4_2,       Database.WxSameGroup.List[4].WxFips[1]),
	                    new GuiTextBox(textBox_WxFips4_3,       Database.WxSameGroup.List[4].WxFips[2]),
	                    new GuiTextBox(textBox_WxFips4_4,       Database.WxSameGroup.List[4].WxFips[3]),
 	                    new GuiTextBox(textBox_WxFips4_5,       Database.WxSameGroup.List[4].WxFips[4]),
 	                    new GuiTextBox(textBox_WxFips4_6,       Database.WxSameGroup.List[4].WxFips[5]),
 	                    new GuiTextBox(textBox_WxFips4_7,       Database.WxSameGroup.List[4].WxFips[6]),
 	                    new GuiTextBox(textBox_WxFips4_8,       Database.WxSameGroup.List[4].WxFips[7]),
                };


                // There are 29 combo box pairings: global options, general search options, weather
                // options and display options, in no required order. Each pairing is filled by its
                // own `SetToControl` below.
                GuiComboBoxes = new GuiCombobox[29]{
                    // CB setting 
                        new GuiCombobox(comboBox_srchkey1, Database.GlobalOption.SrchKey1),
                        new GuiCombobox(comboBox_srchkey2, Database.GlobalOption.SrchKey2),
                        new GuiCombobox(comboBox_srchkey3, Database.GlobalOption.SrchKey3),
                        new GuiCombobox(comboBox_Contrast, Database.GlobalOption.LcdContrast),
                        new GuiCombobox(comboBox_KeyBeep, Database.GlobalOption.KeyBeep),
                        new GuiCombobox(comboBox_GAttenuator, Database.GlobalOption.G_Attenuator),
                        new GuiCombobox(comboBox_PriorityMode, Database.GlobalOption.PriorityScanMode),
                        new GuiCombobox(comboBox_PriorityInterval, Database.GlobalOption.PriorityInterval),
                        new GuiCombobox(comboBox_PriorityMaxChannel, Database.GlobalOption.PriorityMaxChannel),
                        new GuiCombobox(comboBox_Volume, Database.GlobalOption.Volume),
                        new GuiCombobox(comboBox_Squelch, Database.GlobalOption.Squelch),
                        new GuiCombobox(comboBox_KeyLock, Database.GlobalOption.KeyLock),
                        new GuiCombobox(comboBox_BatterySave, Database.GlobalOption.BatterySave),
                        new GuiCombobox(comboBox_ChargeTime, Database.GlobalOption.BatteryCharge),
                        new GuiCombobox(comboBox_LightModeHandy, Database.GlobalOption.BacklightMode_for_Handy),
                        new GuiCombobox(comboBox_LightDimmerHandy, Database.GlobalOption.BacklightDimmer_for_Handy),
                        new GuiCombobox(comboBox_gsrchDelay, Database.GeneralSearch.Delay),
                        new GuiCombobox(comboBox_gsrchToneSearch, Database.GeneralSearch.ToneSearch),
                        new GuiCombobox(comboBox_gsrchAtt, Database.GeneralSearch.Attenuator),
                        new GuiCombobox(comboBox_gsrchRec, Database.GeneralSearch.Record),
                        new GuiCombobox(comboBox_gsrchDigitalWaitTime, Database.GeneralSearch.DigitalWaitingTime),
                        new GuiCombobox(comboBox_WxPriority, Database.GlobalOption.WxPriority),
                        new GuiCombobox(comboBox_WxAtt, Database.GlobalOption.WxAttenuator),
                        new GuiCombobox(comboBox_WxDelay, Database.GlobalOption.WxDelay),
                        new GuiCombobox(comboBox_WxRecord, Database.GlobalOption.WxRecord),
                        new GuiCombobox(comboBox_LightModeMobile, Database.GlobalOption.BacklightDimmer_for_Mobile),
	                    new GuiCombobox(comboBox_LightColorMobile, Database.GlobalOption.BacklightColor_for_Mobile),
                        new GuiCombobox(comboBox_UpsideDown, Database.GlobalOption.UpsideDown),
                        new GuiCombobox(comboBox_RxLed, Database.GlobalOption.RxLed),
                        
                };
                // There are ten check boxes, one per custom broadcast screen band, indexed 0 to 9
                // like the band edge text boxes above.
                GuiCheckBoxes = new GuiCheckBox[10]{
                        new GuiCheckBox(checkBox_BcsBand0, Database.CustomBroadcastScreen.Bands[0].BandEnable),
	                    new GuiCheckBox(checkBox_BcsBand1, Database.CustomBroadcastScreen.Bands[1].BandEnable),
	                    new GuiCheckBox(checkBox_BcsBand2, Database.CustomBroadcastScreen.Bands[2].BandEnable),
	                    new GuiCheckBox(checkBox_BcsBand3, Database.CustomBroadcastScreen.Bands[3].BandEnable),
	                    new GuiCheckBox(checkBox_BcsBand4, Database.CustomBroadcastScreen.Bands[4].BandEnable),
	                    new GuiCheckBox(checkBox_BcsBand5, Database.CustomBroadcastScreen.Bands[5].BandEnable),
	                    new GuiCheckBox(checkBox_BcsBand6, Database.CustomBroadcastScreen.Bands[6].BandEnable),
	                    new GuiCheckBox(checkBox_BcsBand7, Database.CustomBroadcastScreen.Bands[7].BandEnable),
	                    new GuiCheckBox(checkBox_BcsBand8, Database.CustomBroadcastScreen.Bands[8].BandEnable),
	                    new GuiCheckBox(checkBox_BcsBand9, Database.CustomBroadcastScreen.Bands[9].BandEnable),
                };

                // Each checked list box is bound to a collection of per-item flags, for scan bank
                // lockout, custom search banks to avoid and the preset broadcast screen bands. The
                // wrapper turns these flags into item check states.
                GuiCheckedListBoxes = new GuiCheckedListBox[3]{
                        new GuiCheckedListBox(chkListBox_ScanBank,   Database.ChannelDatabase.BankLockoutArray.bands),
	                    new GuiCheckedListBox(chkListBox_CustomBank, Database.CustomSearch.SrchBanksAvoid.bands),
	                    new GuiCheckedListBox(checked_ListBroadcastScreen, Database.PresetBroadcastScreen.BroadcastBands)
                };
                //////////////////////////////////////////////////////////////////////////

                listBox_Gll.Items.Clear();
                // Sorting runs before the loop, so the list box shows the lockout frequencies in
                // sorted order.
                Database.SearchLockouts.Sort();
                foreach (FrequencyItem fi in Database.SearchLockouts.FrequenciesList)
                {
                    // Each entry is the display text of a frequency item, so the list box holds
                    // strings, not the `FrequencyItem` objects.
                    listBox_Gll.Items.Add(fi.ToGuiString());
                }

                #region 画面要素にテキストをセットします。

                foreach (GuiTextBox guiText in GuiTextBoxes)
                {
                    // Each wrapper copies its own stored value into its own control. The order
                    // does not matter here, because no wrapper reads another one.
                    guiText.SetToControl();
                }
                #endregion

                #region コンボボックスを構築します。
                foreach (GuiCombobox guiCb in GuiComboBoxes)
                {
                    // Filling a combo box sets its selected entry from the bound option value.
                    guiCb.SetToControl();
                }
                #endregion

                #region チェックボックスを構築します。
                foreach (GuiCheckBox guiChkbox in GuiCheckBoxes)
                {
                    // Each band enable flag becomes the `Checked` state of its check box.
                    guiChkbox.SetToControl();
                }
                #endregion

                #region チェック リスト ボックス を構築します。
                foreach (GuiCheckedListBox guiChecked in GuiCheckedListBoxes)
                {
                    // The checked list boxes are filled after the other control groups, but
                    // nothing above depends on that order.
                    guiChecked.SetToControl();
                }
                #endregion

                #region ロックアウトチャネルリストを構築します。

                // The list is cleared again before it is refilled, so each lockout appears once
                // even though the same list was already filled earlier in this method.
                listBox_Gll.Items.Clear();
                Database.SearchLockouts.Sort();
                foreach (FrequencyItem fi in Database.SearchLockouts.FrequenciesList)
                {
                    listBox_Gll.Items.Add(fi.ToGuiString());
                }

                #endregion

                #region おまけ。カスタマイズタブを更新します。

                #region 祖のだし方を間違っていたので修正
                // System Bankだけ消していく。RemoveAt使うと、ソート処理がうまくいかなくなる。。
                for (int i = 0; i <= 12; i++)
                {
                    // Disposing a page removes it from the tab control, so the next page slides
                    // into index 1. Thirteen passes (i from 0 through 12) remove the thirteen
                    // pages that the previous call inserted at positions 1 to 13, and the first
                    // tab stays in place.
                    tabControl1.TabPages[1].Dispose();
                }

                #endregion

                #region 各Bankページを動的に構築
                // Conventional
                for (int i = 0; i < DEFINE.NumberOfScanBanks; i++)
                {
                    // If a system entry is not `hpdbConventional`, `s` is null. The next statement
                    // then throws, and the catch block reports that as an `ApplicationException`.
                    hpdbConventional s = Database.ChannelDatabase.SystemList[i] as hpdbConventional;

                    // The grid shows the bank's channel list with a fixed row count of
                    // `DEFINE.NumberOfChannelsPerBank`, whatever the list currently holds.
                    GuiGridPanel<hpdbSystem, hpdbCFrequency> gui =
                        new GuiGridPanel<hpdbSystem, hpdbCFrequency>(s, s.ChannelList, DEFINE.NumberOfChannelsPerBank, true);

                    // The grid is filled from its data before it is placed on a page.
                    gui.SetToControl();

                    // Page titles count from one, so i = 0 gives "Bank 1".
                    TabPage tbPage = new TabPage("Bank " + (i + 1).ToString());
                    tbPage.Controls.Add(gui);

                    // Bank pages are inserted just after the first tab, so bank i lands at
                    // position i + 1.
                    tabControl1.TabPages.Insert(i + 1, tbPage);
                }

                // Service List Bank
                {
                    // One grid row is shown per service list, `DEFINE.NumberOfServiceLists` rows
                    // in all.
                    GuiGridPanel<DbServiceList, ss_ServiceList> guiServiceList =
                        new GuiGridPanel<DbServiceList, ss_ServiceList>(Database.ServiceList, Database.ServiceList.BankList, DEFINE.NumberOfServiceLists, false);

                    guiServiceList.SetToControl();

                    TabPage tbServiceList = new TabPage("Service List");
                    tbServiceList.Controls.Add(guiServiceList);

                    // Positions 11, 12 and 13 follow directly after the bank pages only when those
                    // pages fill positions 1 through 10. The thirteen disposals above depend on
                    // the same layout.
                    tabControl1.TabPages.Insert(11, tbServiceList);
                }

                // Service SearchBank
                {
                    // Unlike the other grids, this one takes its row count from the current length
                    // of `BankList`, so it shows as many ranges as the data holds.
                    GuiGridPanel<DbServiceSearch, ss_ServiceRange> guiServiceSearch =
                        new GuiGridPanel<DbServiceSearch, ss_ServiceRange>(Database.ServiceSearch, Database.ServiceSearch.BankList,
                        Database.ServiceSearch.BankList.Count, false);

                    guiServiceSearch.SetToControl();

                    TabPage tbServiceSearch = new TabPage("Service Search");
                    tbServiceSearch.Controls.Add(guiServiceSearch);

                    // This page goes right after the Service List page.
                    tabControl1.TabPages.Insert(12, tbServiceSearch);
                }

                // Custom Search
                {
                    // The custom search grid shows `DEFINE.NumberOfCustomRanges` rows from the
                    // custom search bank list.
                    GuiGridPanel<DbCustomSearch, ss_CustomBank> guiCustomSearch =
                        new GuiGridPanel<DbCustomSearch, ss_CustomBank>(Database.CustomSearch, Database.CustomSearch.BankList, DEFINE.NumberOfCustomRanges, false);

                    guiCustomSearch.SetToControl();

                    TabPage tbCustomSearch = new TabPage("Custom Search");
                    tbCustomSearch.Controls.Add(guiCustomSearch);

                    // The custom search page takes position 13, the last of the thirteen slots
                    // that the next rebuild will dispose.
                    tabControl1.TabPages.Insert(13, tbCustomSearch);
                }

                // ToneOut ver1.01 Add
                {
                    // The Tone Out page is found by its `Name` key, and its position is saved
                    // before disposal, so the new page takes the same place in the tab order.
                    int index = tabControl1.TabPages.IndexOf(tabControl1.TabPages["tabPage_ToneOut"]);
                    // The old Tone Out page is disposed, which removes it from the tab control
                    // before the new one is built.
                    tabControl1.TabPages["tabPage_ToneOut"].Dispose();

                    // The Tone Out grid has `DEFINE.NumberOfToneoutChannels` rows from the tone
                    // out channel list.
                    GuiGridPanel<DbToneOut, ss_ToneOutChannel> guiToneOut =
                        new GuiGridPanel<DbToneOut, ss_ToneOutChannel>(Database.ToneOut, Database.ToneOut.List, DEFINE.NumberOfToneoutChannels, false);

                    guiToneOut.SetToControl();

                    TabPage tbToneOut = new TabPage("Tone Out");
                    tbToneOut.Controls.Add(guiToneOut);
                    // The new page is given the same `Name`, so the key lookup above finds it
                    // again on the next rebuild. Without the name, `TabPages["tabPage_ToneOut"]`
                    // would return null and the next `Dispose` call would throw.
                    tbToneOut.Name = "tabPage_ToneOut";
                    tabControl1.TabPages.Insert(index, tbToneOut);


                    // Band Defaults  ver1.01 Add

                    index = tabControl1.TabPages.IndexOf(tabControl1.TabPages["tabPageBandDefaults"]);
                    // The Band Defaults page is replaced the same way as Tone Out: its position is
                    // saved, the old page is disposed and a new one goes in at that spot.
                    tabControl1.TabPages["tabPageBandDefaults"].Dispose();

                    // The row count follows the current length of the band defaults list.
                    GuiGridPanel<DbBandDefaults, ss_BandDefaultElement> guiBandDefaults =
                        new GuiGridPanel<DbBandDefaults, ss_BandDefaultElement>(Database.BandDefaults, Database.BandDefaults.List,
                        Database.BandDefaults.List.Count, true);

                    guiBandDefaults.SetToControl();

                    TabPage tbBandDefaults = new TabPage("Band Defaults");
                    tbBandDefaults.Controls.Add(guiBandDefaults);
                    // The name is kept so the next rebuild can find and replace this page.
                    tbBandDefaults.Name = "tabPageBandDefaults";
                    tabControl1.TabPages.Insert(index, tbBandDefaults);

                    // Settings that only one model supports are enabled or disabled here: the
                    // record options and the `groupBox_Bcd260dn` group for BCD260DN, and the
                    // `groupBox_Bcd160dn` group for every other model.
                    if (Settings.TargetModel == TargetFamily.BCD260DN)
                    {
                        label_WxRecord.Enabled = true;
                        comboBox_WxRecord.Enabled = true;
                        label_gsrchRec.Enabled = true;
                        comboBox_gsrchRec.Enabled = true;
                        groupBox_Bcd260dn.Enabled = true;
                        groupBox_Bcd160dn.Enabled = false;
                    }
                    else
                    {
                        // For any model other than BCD260DN, the weather and general search record
                        // selectors are turned off along with their labels.
                        label_WxRecord.Enabled = false;
                        comboBox_WxRecord.Enabled = false;
                        label_gsrchRec.Enabled = false;
                        comboBox_gsrchRec.Enabled = false;
                        groupBox_Bcd260dn.Enabled = false;
                        groupBox_Bcd160dn.Enabled = true;

                        // Only on this branch is the last band defaults row made read-only. For
                        // example, with 12 entries, row 11 is locked.
                        guiBandDefaults.SetReadOnlyRow(Database.BandDefaults.List.Count - 1, true);

                    }
                    // The status bar shows the model that the controls were just set up for.
                    TargetModelStatusLabel.Text = "Target Model : " + Settings.TargetModel.ToString();

                    // The modified state is cleared last, after every grid and control has been
                    // filled, so the values just loaded start out unmodified.
                    Database.ClearModified();
                }
                #endregion

                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                // Callers get an `ApplicationException` carrying the original exception's message,
                // whichever step failed.
                throw new ApplicationException(ex.Message);
            }
            finally
            {
                // The tab control becomes visible again whether the rebuild finished or threw part
                // way.
                tabControl1.Visible = true;
            }
        }
    }
}
