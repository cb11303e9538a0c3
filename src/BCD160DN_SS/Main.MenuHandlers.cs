/*
 * Runs the main window's menu and button actions over the shared `Database`, `FileName` and
 * `Settings.TargetModel`. Any action that replaces the current data first calls `ConfirmAndSave`,
 * and goes on only when it returns true. Any action that saves or sends data first calls
 * `EndEdit`, so that edits still open in grids or text boxes reach `Database`. The target model
 * picks the file filter for every open and save dialog. After data is loaded or read,
 * `SetToControl` pushes it into the pages. `Initialize` rebuilds the pages after a new file, a
 * model change or a failed load.
 */
using System;
using System.Windows.Forms;
using Calvelin.Scaner.SS;

namespace BCD160DN_SS
{
    public partial class Main : Form
    {
        /// <summary>
        /// The current data is dropped only when `ConfirmAndSave` allows it; a cancel leaves
        /// everything as it was.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfirmAndSave())
            {
                Initialize();
            }
        }

        /// <summary>
        /// Returns true when the caller may discard the current data: nothing was modified, the
        /// user chose No, or the save succeeded. It returns false on Cancel, on a dismissed file
        /// dialog, or on a save that threw. For example, Yes with no file name and then Cancel in
        /// the save dialog leaves `result` false.
        /// </summary>
        private bool ConfirmAndSave()
        {
            // Pending edits are committed before `IsModified` is asked, so an open cell edit
            // counts as a change.
            EndEdit();
            bool result = true;
            if (Database.IsModified())
            {
                switch (SentinelMessage.ShowSaveConfirmDialog(FileName))
                {
                    case DialogResult.Yes:
                        result = true;
                        // Data that was never saved has no path yet, so one is asked for with the
                        // filter of the current model.
                        if (string.IsNullOrEmpty(FileName))
                        {
                            if (Settings.TargetModel == TargetFamily.BCD160DN)
                            {
                                saveFileDialog.Filter = "BCD160DN SS(*.bcd160dn_ss)|*.bcd160dn_ss";
                            }
                            else
                            {
                                saveFileDialog.Filter = "BCD260DN SS(*.bcd260dn_ss)|*.bcd260dn_ss";
                            }
                            result = saveFileDialog.ShowDialog() == DialogResult.OK;
                            if (result)
                            {
                                // The chosen name is kept even if the following save fails.
                                FileName = saveFileDialog.FileName;
                            }
                        }
                        if (result)
                        {
                            // A failed save keeps the data: the caller does not go on.
                            try
                            {
                                Database.Save(FileName);
                            }
                            catch (Exception ex)
                            {
                                SentinelMessage.Show(SntlMsgId.FailureSaveFile, ex.Message);
                                result = false;
                            }
                        }
                        break;
                    case DialogResult.No:
                        result = true;
                        break;
                    // Cancel and any other dialog result stop the caller.
                    default:
                        result = false;
                        break;
                }
            }
            return result;
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ConfirmAndSave())
            {
                return;
            }
            // `ProcedureOpen` catches its own exceptions, so the tab control is shown again after
            // a failed load too.
            tabControl1.Visible = false;
            ProcedureOpen();
            tabControl1.Visible = true;
        }

        private void ProcedureOpen()
        {
            try
            {
                if (Settings.TargetModel == TargetFamily.BCD160DN)
                {
                    openFileDialog1.Filter = "BCD160DN SS(*.bcd160dn_ss)|*.bcd160dn_ss";
                }
                else
                {
                    openFileDialog1.Filter = "BCD260DN SS(*.bcd260dn_ss)|*.bcd260dn_ss";
                }
                // The dialog starts from the current file name.
                openFileDialog1.FileName = FileName;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FileName = openFileDialog1.FileName;
                    Database.Load(FileName);
                    // The controls are refilled from the loaded data, then the title is updated to
                    // show the new `FileName`.
                    SetToControl();
                    ModifyTitle();
                }
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureLoadFile, ex.Message);
                // Database.Load has already replaced the nodes the pages were built on, so the
                // pages are rebuilt, as a failed load at start does.
                Initialize();
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EndEdit();
            // With no file name, Save behaves like Save As; cancelling the dialog saves nothing.
            if (string.IsNullOrEmpty(FileName))
            {
                if (Settings.TargetModel == TargetFamily.BCD160DN)
                {
                    saveFileDialog.Filter = "BCD160DN SS(*.bcd160dn_ss)|*.bcd160dn_ss";
                }
                else
                {
                    saveFileDialog.Filter = "BCD260DN SS(*.bcd260dn_ss)|*.bcd260dn_ss";
                }
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                FileName = saveFileDialog.FileName;
            }
            ProcedureSave(FileName);
        }

        /// <summary>
        /// The parameter hides the `FileName` field. The title is refreshed only when the save
        /// succeeds. A failure is reported, but `FileName` keeps the value the caller set.
        /// </summary>
        private void ProcedureSave(string FileName)
        {
            try
            {
                Database.Save(FileName);
                ModifyTitle();
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureSaveFile, ex.Message);
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Save As always asks for a path, even when `FileName` is already set.
            EndEdit();
            if (Settings.TargetModel == TargetFamily.BCD160DN)
            {
                saveFileDialog.Filter = "BCD160DN SS(*.bcd160dn_ss)|*.bcd160dn_ss";
            }
            else
            {
                saveFileDialog.Filter = "BCD260DN SS(*.bcd260dn_ss)|*.bcd260dn_ss";
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileName = saveFileDialog.FileName;
                ProcedureSave(FileName);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "BCD160DN_SS.chm");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm form = new AboutForm();
            form.ShowDialog();
        }

        /// <summary>
        /// Reading replaces the data, so the current data is offered for saving first.
        /// `SetToControl` and `SetModified` run however the scanner form was closed, so whatever
        /// the form left in `Database` counts as unsaved. This handler passes false to the form,
        /// and the write handler passes true.
        /// </summary>
        private void readFromScannerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConfirmAndSave())
                {
                    AccessHomePatrolForm form = new AccessHomePatrolForm(false, Properties.Settings.Default.ComPort);
                    form.ShowDialog();
                    SetToControl();
                    Database.SetModified();
                }
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureLoadFile, ex.Message);
            }
        }

        private void writeToScannerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edits are committed first, so that what is sent matches the pages. Nothing happens
            // unless the confirmation returns OK.
            EndEdit();
            if (SentinelMessage.Show(SntlMsgId.ConfirmRestoreSetting, SntlMsgLevel.Confirm) == DialogResult.OK)
            {
                AccessHomePatrolForm form = new AccessHomePatrolForm(true, Properties.Settings.Default.ComPort);
                form.ShowDialog();
            }
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OptionForm form = new OptionForm();
            form.ShowDialog();
        }

        /// <summary>
        /// The search lockout list holds at most `DEFINE.MaxGlobalLockout` entries. On OK it is
        /// sorted before the list box is rebuilt, so the displayed order follows the sorted list.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ViewFrequenciesListForm form = new ViewFrequenciesListForm(Database.SearchLockouts.FrequenciesList, DEFINE.MaxGlobalLockout, Database.SearchLockouts, "Search L/O Frequencies");
            if (form.ShowDialog() == DialogResult.OK)
            {
                listBox_Gll.Items.Clear();
                Database.SearchLockouts.Sort();
                foreach (FrequencyItem item in Database.SearchLockouts.FrequenciesList)
                {
                    listBox_Gll.Items.Add(item.ToGuiString());
                }
            }
        }

        private void selectAllScanBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCheckedBoxesOnBanksTab(chkListBox_ScanBank, true);
        }

        private void clearAllScanBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCheckedBoxesOnBanksTab(chkListBox_ScanBank, false);
        }

        private void selectAllCustomBanksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCheckedBoxesOnBanksTab(chkListBox_CustomBank, true);
        }

        private void clearAllCustomBanksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCheckedBoxesOnBanksTab(chkListBox_CustomBank, false);
        }

        private void selectAllServiceBanksToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void clearAllServiceBanksToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void selectAllScanBanksToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void clearAllScanBanksToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets every item of the given list. Then every `GuiCheckedListBox` runs `GetFormControl`,
        /// the same call `EndEdit` makes after ending an edit, so the new check states are taken
        /// from the controls.
        /// </summary>
        private void ChangeCheckedBoxesOnBanksTab(CheckedListBox ctrl, bool stat)
        {
            for (int i = 0; i < ctrl.Items.Count; i++)
            {
                ctrl.SetItemChecked(i, stat);
            }
            foreach (GuiCheckedListBox listBox in GuiCheckedListBoxes)
            {
                listBox.GetFormControl();
            }
        }

        /// <summary>
        /// Only controls placed directly on a tab page are checked for `GuiGridPanelBase`. Each
        /// panel ends its edit and then reads its values back. Only the text box that has focus is
        /// read back. Any exception is caught, so callers continue either way.
        /// </summary>
        private void EndEdit()
        {
            try
            {
                foreach (TabPage page in tabControl1.TabPages)
                {
                    foreach (Control control in page.Controls)
                    {
                        GuiGridPanelBase panel = control as GuiGridPanelBase;
                        if (panel != null)
                        {
                            panel.EndEdit();
                            panel.GetFormControl();
                        }
                    }
                }
                foreach (GuiTextBox textBox in GuiTextBoxes)
                {
                    if (textBox.Focused)
                    {
                        textBox.GetFormControl();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void button_IfExchange_Click(object sender, EventArgs e)
        {
            // The list is limited to `DEFINE.MaxIfxFrequencies` entries, and duplicates are
            // reported with the IF exchange message. The dialog result is not used.
            ViewFrequenciesListForm form = new ViewFrequenciesListForm(Database.IfExchanges.FrequenciesList, DEFINE.MaxIfxFrequencies, Database.IfExchanges, "Intermediate Frequency Exchange");
            form.DuplicatedMessage = SntlMsgId.Duplicated_IfxFrequency;
            form.ShowDialog();
        }

        /// <summary>
        /// When the search option tab is opened, the service list names are passed to
        /// `SearchKeyList`. The first three entries of `GuiComboBoxes` then rebuild their items, so
        /// names changed on other tabs appear there; the list must hold at least three entries.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.TabPages[tabControl1.SelectedIndex].Name == "tabPage_SearchOption")
            {
                string[] names = Database.ServiceList.GetServiceListNames();
                SearchKeyList.Feedback_ServiceListName(names);
                GuiComboBoxes[0].UpdateItems();
                GuiComboBoxes[1].UpdateItems();
                GuiComboBoxes[2].UpdateItems();
            }
        }

        private void TargetModelStatusLabel_Click(object sender, EventArgs e)
        {
            // The data being edited belongs to the current model, so it is offered for saving
            // before the model changes; the pages are then rebuilt for the new model.
            if (ConfirmAndSave())
            {
                OptionModelForm form = new OptionModelForm();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // If the model dialog is cancelled, the pages are not rebuilt, although the
                    // data may already have been saved.
                    Initialize();
                }
            }
        }
    }
}
