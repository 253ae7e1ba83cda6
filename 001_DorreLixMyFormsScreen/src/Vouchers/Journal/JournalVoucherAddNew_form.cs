/*
 * Builds a journal voucher as a list of ledger lines in DTView_List and saves, updates or deletes
 * it through the JournalVocMain_Service calls. A caller sets IsNewRecord or IsUpdateRecord (and,
 * for update, UpdateMainRecord and Detail_ListData) before the form loads, and that choice decides
 * which buttons show and which save path runs. The user fills ledger, Dr/Cr side, amount and
 * narration, and AddValue writes them into a grid row. SumTotalValues then rebuilds the one-row
 * DTView_Total, clears the inputs and lets AmountBalance prefill the amount that would balance the
 * voucher. RowIndex_dataGridViewList and the BtnAdd caption together mark whether a grid row is
 * being edited. Save and update only go ahead once IsFormValid finds equal, non-zero debit and
 * credit totals.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.Journal.JournalReports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Journal
{
    public partial class JournalVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Holds the shortcut hints for the action buttons; they are assigned in
        /// SetStartingPositions.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();
        private ToolTip ToolTip_ProgressBar { get; set; } = new ToolTip();

        /// <summary>
        /// Read and reset only in OpenConfigrationform. When it is true after the configuration
        /// dialog returns, the settings are applied again. Being static, one value is shared by
        /// every open instance of this form.
        /// </summary>
        public static bool IsConfigrationChanged { get; set; } = false;

        /// <summary>
        /// Picks the mode and must be set before Load. New mode shows Clear and Save. Update mode
        /// shows Update and Delete according to permissions. InsertData returns at once unless
        /// IsNewRecord is true, and UpdateData and Deletefunction need IsUpdateRecord.
        /// </summary>
        public bool IsNewRecord { get; set; } = false;
        public bool IsUpdateRecord { get; set; } = false;
        /// <summary>
        /// In update mode this supplies the existing ID, TableID, VoucherNo and VoucherDate.
        /// GetMainData always copies ID and TableID from here, so in new mode the values of a
        /// default-constructed object are sent.
        /// </summary>
        public JournalVocMain_D UpdateMainRecord { get; set; } = new JournalVocMain_D();
        /// <summary>
        /// Lines of the voucher being updated. LoadDatabyDayBookforUpdate copies them into the
        /// grid, and update and delete both refuse to run while this list is empty.
        /// </summary>
        public List<JournalVocDetail_D> Detail_ListData { get; set; } = new List<JournalVocDetail_D>();

        /// <summary>
        /// Index of the grid row loaded into the inputs for editing. -1 means no row is being
        /// edited, so AddValue appends a new row. It is set back to -1 by ClearFormTextBoxes and
        /// after a row is deleted.
        /// </summary>
        private int RowIndex_dataGridViewList { get; set; } = -1;

        /// <summary>
        /// Cursor and history for recalling earlier narrations with Up/Down in TxtNarration.
        /// Narration_FirstTime makes the first Up jump to the end of the list. AddValue resets both
        /// cursor fields after every accepted line.
        /// </summary>
        private int Narration_index { get; set; } = -1;
        private List<string> Narration_List { get; set; } = new List<string>();
        private bool Narration_FirstTime { get; set; } = true;
        /// <summary>
        /// History of amounts already added, recalled with Up/Down in TxtAmount. Amount_index is
        /// the cursor, and Amount_FirstTime makes the first Up show the newest entry.
        /// </summary>
        private List<string> Amount_List { get; set; } = new List<string>();
        private int Amount_index { get; set; } = 0;
        private bool Amount_FirstTime { get; set; } = true;

        /// <summary>
        /// Shows the selected ledger's balance as of the picked date. It is called when the date
        /// changes, when the ledger changes and after every totals rebuild.
        /// </summary>
        private void UpdateDebitLedgerBalance()
        {
            // The pattern match fails when nothing is selected, because SelectedItem is then null,
            // so the label is blanked instead.
            if (CmbLedger.SelectedItem is Ledger_D ledger)
            {
                DateTime ToDate = DateTime_Picker1.Value;
                // The balance is taken up to the picker's date, so moving the date changes the
                // figure shown for the same ledger.
                var currentbalance = TrialBalance_ReportService.GetCurrentLedgerBalance(ledger.ID, ToDate);
                TrialBalance_ReportService.SetLabelBalanceAndForeColor(currentbalance, LBLDebitLedger_CurrentBalance, this.ForeColor);
            }
            else
            {
                LBLDebitLedger_CurrentBalance.Text = "";
            }
        }

        /// <summary>
        /// Formats the list grid and then builds the totals grid from it. SumTotalValues,
        /// AmountBalance, IsFormValid and GetMainData all read DTView_Total cells through the list
        /// grid's column indexes, so the two grids must keep their columns in the same positions.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);
            DTView_List.BorderStyle = BorderStyle.FixedSingle;

            // Every column starts at 150 so that the specific widths below only override the
            // columns that differ.
            foreach (DataGridViewColumn column in DTView_List.Columns)
            {
                column.Width = 150;
            }

            DTView_List.Columns[ClmSrNo.Index].Width = 40;
            DTView_List.Columns[ClmDrCrValue.Index].Width = 80;
            DTView_List.Columns[ClmBtnDelete.Index].Width = 80;
            DTView_List.Columns[ClmBtnEdit.Index].Width = 80;
            DTView_List.Columns[ClmName.Index].Width = 600;
            DTView_List.Columns[ClmNarration.Index].Width = 800;

            DTView_List.Columns[ClmName.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmName.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmDebitAmount.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[ClmDebitAmount.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[ClmCreditAmount.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[ClmCreditAmount.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[ClmNarration.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmNarration.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The key column is hidden but still holds the ledger ID. Editing, GetDetailList and
            // the edit handlers all read it back from this column.
            DTView_List.Columns[ClmPrimaryKeyLedgerID.Index].Visible = false;
            DTView_List.Columns[ClmName.Index].HeaderText = "Party";
            DTView_List.Columns[ClmDebitAmount.Index].HeaderText = "Debit";
            DTView_List.Columns[ClmCreditAmount.Index].HeaderText = "Credit";

            // Runs after the widths, alignments and header texts above are set, so the totals grid
            // is created from the finished list grid.
            UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTView_List, DTView_Total, BackColor, ForeColor, Font);
        }
        /// <summary>
        /// Sets the layout, titles, tooltips and button visibility. Button visibility depends on
        /// the mode and on the journal voucher permissions.
        /// </summary>
        private void SetStartingPositions()
        {
            ShowAndHideDataGridViewList();

            // The theme border panels are collapsed to zero size before SetThemeColors_forNew
            // styles them further down.
            PanelThemeLeft.Width = 0;
            PanelThemeRight.Width = 0;
            PanelThemeTop.Height = 0;
            PanelThemeBottam.Height = 0;

            TxtNarration.MaxLength = UsersUISettings_BAL.TxtMaxLength_500;

            PanelCenterMain_Data.BorderStyle = BorderStyle.Fixed3D;
            PanelDateTime.BorderStyle = BorderStyle.None;
            Panel_DtView.BorderStyle = BorderStyle.None;

            // Fill docking plus BringToFront moves each of these controls to the front of its
            // parent's z-order. WinForms docks that control last, so it takes only the space the
            // top and bottom panels leave.
            PanelCenterMain_Data.Dock = DockStyle.Fill;
            Panel_DtView.Dock = DockStyle.Fill;
            DTView_List.Dock = DockStyle.Fill;

            PanelCenterMain_Data.BringToFront();
            Panel_DtView.BringToFront();
            DTView_List.BringToFront();

            // The designer gave BtnClose a Cancel result, which would close a modal form at once.
            // Setting it to None makes a click, or Escape through CancelButton, go through
            // CloseFunction's confirmation.
            BtnClose.DialogResult = DialogResult.None;
            BtnClear.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;

            // Titles are emptied first and only refilled by the mode branches below. If neither
            // mode flag is set, the form stays untitled with only Add and Close usable.
            this.Text = string.Empty;
            LblText.Text = string.Empty;

            this.BtnClear.Visible = false;
            this.BtnSave.Visible = false;
            this.BtnUpdate.Visible = false;

            this.BtnDelete.Visible = false;

            progressBar1.BackColor = this.BackColor;
            progressBar1.Visible = false;
            LblProgress.Visible = false;
            this.MaximizeBox = true;

            PanelClose.Size = new Size();

            // Runs after the panels were collapsed above, so it receives the zero-sized panels.
            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

            TooltipText.SetToolTip(BtnAdd, "Save Values in List...  (Ctrl + A)");
            TooltipText.SetToolTip(BtnClear, "Clear all Values...  (Ctrl + C)");
            TooltipText.SetToolTip(BtnDelete, "Delete this Record...  (Ctrl + D)");
            TooltipText.SetToolTip(BtnSave, "Save this Record...  (Ctrl + S)");
            TooltipText.SetToolTip(BtnUpdate, "Update this Record...  (Ctrl + S)");

            ToolTip_ProgressBar.SetToolTip(progressBar1, "Time is Depend on your Data Size... !");
            ToolTip_ProgressBar.SetToolTip(PanelProgressBarMain, "Time is Depend on your Data Size... !");
            ToolTip_ProgressBar.SetToolTip(LblProgress, "Time is Depend on your Data Size... !");

            // New mode shows Clear and Save with no permission check here. The save permission is
            // checked later in InsertData. Delete and Update stay hidden in new mode.
            if (IsNewRecord)
            {
                this.Text = "Create Journal Voucher...";
                // LblText stands in for the caption only when the form has no border, because then
                // the window title is not drawn.
                if (FormBorderStyle == FormBorderStyle.None)
                {
                    LblText.Text = "  Create Journal Voucher...";
                }

                this.BtnClear.Visible = true;
                this.BtnSave.Visible = true;
            }
            else if (IsUpdateRecord)
            {
                // In update mode each button appears only with its permit. A user with neither
                // permit sees no save-type button at all.
                if (LogginInformation.JournalVoucher_Permit.UpdatePermit)
                {
                    this.BtnUpdate.Visible = true;
                }
                if (LogginInformation.JournalVoucher_Permit.DeletePermit)
                {
                    this.BtnDelete.Visible = true;
                }

                this.Text = "Update Journal Voucher...";
                if (FormBorderStyle == FormBorderStyle.None)
                {
                    LblText.Text = "  Update Journal Voucher...";
                }
            }
        }

        /// <summary>
        /// Linear search of the ledger combo for an ID. Any combo other than CmbLedger returns
        /// false. Callers use it so that an ID missing from the combo list is never assigned to
        /// SelectedValue, which leaves the current selection unchanged.
        /// </summary>
        private bool ISLedgerID_inComBoBox(int LedgerID, ComboBox comboBox)
        {
            try
            {
                if (comboBox == CmbLedger)
                {
                    foreach (var item in CmbLedger.Items)
                    {
                        // The cast relies on the combo being bound to Ledger_D items by
                        // LoadLedgerfromdatabase. Any exception is shown in a message box and the
                        // method returns false.
                        int id = ((Ledger_D)item).ID;
                        if (id == LedgerID)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached when the ID is not found or the scan failed.
            return false;
        }

        /// <summary>
        /// Binds the Dr/Cr choices. AmountBalance later selects entries by position 0 and 1, so the
        /// order of this list matters to the automatic prefill.
        /// </summary>
        private void LoadDrCrValues()
        {
            try
            {
                var list = UtilityMethods_BAL.DrCrValuesReadData();

                // Clearing DataSource first makes a reload replace the earlier binding instead of
                // layering on it.
                CmbDrCr.DataSource = null;
                CmbDrCr.DataSource = list;
                CmbDrCr.ValueMember = "ID";
                CmbDrCr.DisplayMember = "Name";
                // No side is chosen at first, and IsAddingValuesOK rejects an index of -1, so the
                // user must pick one.
                CmbDrCr.SelectedIndex = -1;
                CmbDrCr.AutoCompleteMode = AutoCompleteMode.Append;
                CmbDrCr.AutoCompleteSource = AutoCompleteSource.ListItems;
                // DropDownList stops free typing. CmbDrCr_KeyDown instead lets the C and D keys
                // pick a side by its text.
                CmbDrCr.DropDownStyle = ComboBoxStyle.DropDownList;
                CmbDrCr.DropDownHeight = 106;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Rebinds the ledger combo from the service. It runs at load, after a new ledger is
        /// created through F3 or the context menu, and on Reload. Each run leaves no ledger
        /// selected.
        /// </summary>
        private void LoadLedgerfromdatabase()
        {
            try
            {
                CmbLedger.DataSource = null;
                // Only ledgers returned by ReadLedgerJournalVoc can be chosen. An edited row whose
                // ledger is not in this list keeps its ID, but ISLedgerID_inComBoBox will not
                // select it.
                List<Ledger_D> list = Ledger_Service.ReadLedgerJournalVoc();
                CmbLedger.DataSource = list;
                CmbLedger.ValueMember = LedgerEnum.ID.ToString();
                CmbLedger.DisplayMember = LedgerEnum.LedgerName.ToString();
                CmbLedger.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                // The suggestions come from a custom source, built below from the same list, so
                // every suggestion matches an item.
                CmbLedger.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbLedger.MaxDropDownItems = 15;
                CmbLedger.DropDownHeight = 106;
                // Clearing the selection raises SelectedIndexChanged, which blanks the account
                // group and balance labels.
                CmbLedger.SelectedIndex = -1;

                // One name per bound ledger, added in list order.
                AutoCompleteStringCollection AutoComplStrings = new AutoCompleteStringCollection();
                foreach (var item in list)
                {
                    AutoComplStrings.Add(item.LedgerName);
                }
                CmbLedger.AutoCompleteCustomSource = AutoComplStrings;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Single-click handler for the grid's button columns. Edit copies the row into the inputs
        /// and marks the row as being edited by turning its button caption into Clear. Clear ends
        /// editing without asking. Delete removes the row after confirmation. Clicks on any other
        /// column do nothing.
        /// </summary>
        private void EditDelete_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // While UseColumnTextForButtonValue is on, the Edit cell reads as the column text.
                // Once that is switched off below, it reads as its own stored value. The caption
                // therefore doubles as the row's edit state.
                string EditDeleteValue = UtilityMethods_BAL.Convert_ToString(currentCell.Value);

                if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                {
                    if (EditDeleteValue == ButtonName.Edit.ToString())
                    {
                        int RowLedgerId = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKeyLedgerID.Index].Value);
                        string RowDrCrValue = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmDrCrValue.Index].Value);

                        // Rows without a positive ledger ID or without a side are ignored, so
                        // clicking Edit on them does nothing.
                        if (RowLedgerId > 0 && !string.IsNullOrEmpty(RowDrCrValue))
                        {
                            // The ledger is selected only if it is still in the combo. Otherwise
                            // the combo keeps whatever it showed.
                            if (ISLedgerID_inComBoBox(RowLedgerId, CmbLedger))
                            {
                                CmbLedger.SelectedValue = RowLedgerId;
                            }

                            // Narration, side and amount are copied from the row into the input
                            // controls.
                            TxtNarration.Text = row.Cells[ClmNarration.Index].Value.ToString();
                            CmbDrCr.Text = RowDrCrValue;

                            TxtAmount.Clear();
                            // The amount is read from the column that matches the row's side,
                            // because the other column holds "0.00". For example, a Cr row with
                            // 300.00 fills TxtAmount with 300.00 from the credit column.
                            if (RowDrCrValue == DrCrEnum.Dr.ToString())
                            {
                                string value = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmDebitAmount.Index].Value);
                                if (UtilityMethods_BAL.IsValid_Decimal(value))
                                {
                                    TxtAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(value);
                                };
                            }
                            else
                            {
                                string value = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmCreditAmount.Index].Value);
                                if (UtilityMethods_BAL.IsValid_Decimal(value))
                                {
                                    TxtAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(value);
                                };
                            }

                            // old One Reset
                            if (RowIndex_dataGridViewList >= 0)
                            {
                                // A row that was already being edited gets its Edit caption back
                                // first, so that only one row ever shows Clear.
                                DataGridViewButtonCell buttonCell2Old = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Index];
                                buttonCell2Old.ReadOnly = false;
                                buttonCell2Old.Value = ButtonName.Edit.ToString();
                                buttonCell2Old.ReadOnly = true;
                                buttonCell2Old.UseColumnTextForButtonValue = true;
                            }

                            // The new row stops using the column text so that its own value,
                            // Clear, is what shows. ReadOnly is lifted only while the value is
                            // written.
                            DataGridViewButtonCell buttonCell2New = (DataGridViewButtonCell)row.Cells[ClmBtnEdit.Index];
                            buttonCell2New.UseColumnTextForButtonValue = false;
                            buttonCell2New.ReadOnly = false;
                            buttonCell2New.Value = ButtonName.Clear.ToString();
                            buttonCell2New.ReadOnly = true;

                            // The Update_ caption is what IsFormValid checks to block saving, and
                            // RowIndex_dataGridViewList tells AddValue to overwrite this row
                            // instead of appending.
                            BtnAdd.Text = ButtonName.Update_.ToString();
                            RowIndex_dataGridViewList = row.Index;


                            CmbLedger.Select();
                            CmbLedger.Focus();
                        }
                    }
                    else if (EditDeleteValue == ButtonName.Clear.ToString())
                    {
                        // In the single-click path, cancelling an edit asks no question. The
                        // double-click and keyboard path asks first.
                        ClearFormTextBoxes();
                    }
                }
                else if (currentCell.ColumnIndex == ClmBtnDelete.Index)
                {
                    if (EditDeleteValue == ButtonName.Delete.ToString())
                    {
                        // Declining the confirmation leaves the grid untouched.
                        if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.No)
                        {
                            return;
                        }

                        // Indexes of the rows after this one shift once it is removed, so the edit
                        // pointer is dropped. SumTotalValues then renumbers Sr, recomputes the
                        // totals and clears the inputs.
                        DTView_List.Rows.Remove(row);
                        RowIndex_dataGridViewList = -1;
                        SumTotalValues();
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Double-click and Enter/Space variant. It acts on the row's Edit cell wherever the user
        /// clicked and asks for confirmation before editing or clearing. It has no delete path.
        /// </summary>
        private void EditDelete_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                int RowLedgerId = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKeyLedgerID.Index].Value);
                string RowDrCrValue = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmDrCrValue.Index].Value);
                // The Edit cell is read by column name here, which addresses the same cell as
                // ClmBtnEdit.Index.
                string RowEditDeleteValue = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmBtnEdit.Name].Value);

                if (RowLedgerId > 0 && !string.IsNullOrEmpty(RowDrCrValue) && !string.IsNullOrEmpty(RowEditDeleteValue))
                {
                    if (RowEditDeleteValue == ButtonName.Edit.ToString())
                    {
                        // Declining leaves both the inputs and the row's edit state as they were.
                        if (UsersUISettings_BAL.Message_EditConfirmation() == DialogResult.No)
                        {
                            return;
                        }

                        if (ISLedgerID_inComBoBox(RowLedgerId, CmbLedger))
                        {
                            CmbLedger.SelectedValue = RowLedgerId;
                        }

                        TxtNarration.Text = row.Cells[ClmNarration.Index].Value.ToString();
                        CmbDrCr.Text = RowDrCrValue;

                        TxtAmount.Clear();
                        if (RowDrCrValue == DrCrEnum.Dr.ToString())
                        {
                            string value = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmDebitAmount.Index].Value);
                            if (UtilityMethods_BAL.IsValid_Decimal(value))
                            {
                                TxtAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(value);
                            }
                        }
                        else
                        {
                            string value = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmCreditAmount.Index].Value);
                            if (UtilityMethods_BAL.IsValid_Decimal(value))
                            {
                                TxtAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(value);
                            }
                        }

                        // if Alredy Select Than Reset old
                        if (RowIndex_dataGridViewList >= 0)
                        {
                            DataGridViewButtonCell buttonCell2Old = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Index];
                            buttonCell2Old.ReadOnly = false;
                            buttonCell2Old.Value = ButtonName.Edit.ToString();
                            buttonCell2Old.ReadOnly = true;
                            buttonCell2Old.UseColumnTextForButtonValue = true;
                        }

                        DataGridViewButtonCell buttonCell2New = (DataGridViewButtonCell)row.Cells[ClmBtnEdit.Index];

                        buttonCell2New.UseColumnTextForButtonValue = false;
                        buttonCell2New.ReadOnly = false;
                        buttonCell2New.Value = ButtonName.Clear.ToString();
                        buttonCell2New.ReadOnly = true;

                        BtnAdd.Text = ButtonName.Update_.ToString();
                        RowIndex_dataGridViewList = row.Index;

                        CmbLedger.Select();
                        CmbLedger.Focus();
                    }
                    else if (RowEditDeleteValue == ButtonName.Clear.ToString())
                    {
                        // Clearing the inputs here also ends edit mode, after the user confirms.
                        if (UsersUISettings_BAL.Message_ClearConfirmation() == DialogResult.No)
                        {
                            return;
                        }
                        ClearFormTextBoxes();
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Ends edit mode and empties the entry panel. Type checks are exact, so only plain
        /// TextBox, ComboBox, CheckBox and NumericUpDown children are reset. The DateTimePicker and
        /// the labels are left alone, so the voucher date survives.
        /// </summary>
        private void ClearFormTextBoxes()
        {
            errorProvider.Clear();
            // Puts the Edit caption back on the row being edited, if any. The RowCount test covers
            // a grid emptied while an index was still set.
            if (DTView_List.RowCount > 0 && RowIndex_dataGridViewList >= 0)
            {
                DataGridViewButtonCell buttonCell2Old = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Index];
                buttonCell2Old.ReadOnly = false;
                buttonCell2Old.Value = ButtonName.Edit.ToString();
                buttonCell2Old.ReadOnly = true;
                buttonCell2Old.UseColumnTextForButtonValue = true;
            }
            // Restoring the Add caption is what lets IsFormValid allow a save again.
            BtnAdd.Text = ButtonName.Add.ToString();
            RowIndex_dataGridViewList = -1;

            // Only direct children of PanelTextBoxEnteries are visited.
            foreach (Control item in PanelTextBoxEnteries.Controls)
            {
                // This branch empties both TxtAmount and TxtNarration.
                if (item.GetType() == typeof(TextBox))
                {
                    TextBox textBox = item as TextBox;
                    if (textBox != null)
                    {
                        textBox.Clear();
                    }
                }
                else if (item.GetType() == typeof(ComboBox))
                {
                    ComboBox comboBox = item as ComboBox;
                    if (comboBox != null)
                    {
                        // Clearing CmbLedger fires its SelectedIndexChanged, which blanks the
                        // account group and balance labels. Clearing CmbDrCr leaves no side
                        // chosen.
                        comboBox.SelectedIndex = -1;
                    }
                }
                else if (item.GetType() == typeof(CheckBox))
                {
                    CheckBox checkBox = item as CheckBox;
                    if (checkBox != null)
                    {
                        checkBox.Checked = false;
                    }
                }
                else if (item.GetType() == typeof(NumericUpDown))
                {
                    NumericUpDown numericUpDown = item as NumericUpDown;
                    if (numericUpDown != null)
                    {
                        numericUpDown.Value = 0;
                    }
                }
            }

            // Focus returns to the ledger combo, which is the first input of the next line.
            CmbLedger.Select();
            CmbLedger.Focus();
        }

        /// <summary>
        /// Recomputes everything from the grid rows. It renumbers Sr from 1, sums the debit and
        /// credit columns, rebuilds the totals row, then clears the inputs and prefills the
        /// balancing amount. For example, rows Dr 500.00 and Cr 300.00 give totals 500.00 and
        /// 300.00 and the name cell "Total :     2". Every add, edit, delete, reset and load ends
        /// here.
        /// </summary>
        private void SumTotalValues()
        {
            try
            {
                decimal totalDrAmount = 0;
                decimal totalCrAmount = 0;

                if (DTView_List.RowCount > 0)
                {
                    // Sr numbers are rewritten on every call, so they stay consecutive after a row
                    // is deleted.
                    int i = 1;
                    foreach (DataGridViewRow row in DTView_List.Rows)
                    {
                        row.Cells[ClmSrNo.Index].Value = i;
                        i++;
                        string dramount = row.Cells[ClmDebitAmount.Index].Value.ToString();
                        string cramount = row.Cells[ClmCreditAmount.Index].Value.ToString();
                        if (dramount != null)
                        {
                            totalDrAmount = totalDrAmount + UtilityMethods_BAL.Convert_ToDecimal(dramount);
                        }
                        if (cramount != null)
                        {
                            totalCrAmount = totalCrAmount + UtilityMethods_BAL.Convert_ToDecimal(cramount);
                        }
                    }
                }

                // The totals grid is rebuilt with exactly one row, even when the list is empty, in
                // which case it shows 0.00 and 0.00. AmountBalance, IsFormValid and GetMainData
                // all read row 0.
                DTView_Total.Rows.Clear();
                DTView_Total.Rows.Add();
                DTView_Total.Rows[0].Cells[ClmDebitAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(totalDrAmount);
                DTView_Total.Rows[0].Cells[ClmCreditAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(totalCrAmount);
                // The row count goes into the name column, so the totals row shows how many lines
                // the voucher has.
                DTView_Total.Rows[0].Cells[ClmName.Index].Value = "Total :     " + DTView_List.RowCount.ToString();

                // Order matters here. The inputs are cleared first so that the amount and side
                // that AmountBalance prefills are not wiped straight away.
                ClearFormTextBoxes();
                AmountBalance();
                UpdateDebitLedgerBalance();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Reads the totals row and, when the two sides differ, fills TxtAmount and CmbDrCr with
        /// the entry that would balance them, so the user only needs to choose a ledger. It also
        /// writes the difference in words to LblTotalRs.
        /// </summary>
        private void AmountBalance()
        {
            try
            {
                decimal totalDrAmount = 0;
                decimal totalCrAmount = 0;

                // The totals row always exists after SumTotalValues, so both totals are normally
                // read from it.
                if (DTView_Total.RowCount > 0)
                {
                    string dramount = DTView_Total.Rows[0].Cells[ClmDebitAmount.Index].Value.ToString();
                    string cramount = DTView_Total.Rows[0].Cells[ClmCreditAmount.Index].Value.ToString();
                    if (dramount != null)
                    {
                        totalDrAmount = UtilityMethods_BAL.Convert_ToDecimal(dramount);
                    }

                    if (cramount != null)
                    {
                        totalCrAmount = UtilityMethods_BAL.Convert_ToDecimal(cramount);
                    }
                }

                // Equal totals leave the inputs empty. Example: Dr 500 and Cr 300 give diff 200,
                // so TxtAmount becomes 200.00 and CmbDrCr takes index 1. Dr 100 and Cr 250 give
                // diff -150, so TxtAmount becomes 150.00 with index 0.
                if (totalDrAmount != totalCrAmount)
                {
                    decimal diff = totalDrAmount - totalCrAmount;
                    TxtAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(diff));
                    if (diff > 0)
                    {
                        // A debit surplus selects the second Dr/Cr entry, in the order
                        // LoadDrCrValues bound.
                        CmbDrCr.SelectedIndex = 1;
                    }
                    else
                    {
                        // A credit surplus selects the first Dr/Cr entry.
                        CmbDrCr.SelectedIndex = 0;
                    }
                }

                // The words are built from the signed difference, so they are always shown, even
                // when it is zero.
                LblTotalRs.Text = "Balance Diff :-  " + UtilityMethods_BAL.ConvertAmountToWords(totalDrAmount - totalCrAmount);
                // The numeric figure in brackets is added only when debits exceed credits. With Dr
                // 500 and Cr 300 it appends "( 200 )".
                if (totalDrAmount - totalCrAmount > 0)
                {
                    LblTotalRs.Text += "   ( " + (Math.Abs(totalDrAmount - totalCrAmount)).ToString() + " )";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Checks the inputs for one line in a fixed order: ledger, side, amount present, amount a
        /// valid decimal, amount not zero. The first failure focuses that control, sets an error
        /// icon and returns false. Each passed check clears the provider, so at most one error
        /// shows at a time.
        /// </summary>
        private bool IsAddingValuesOK()
        {
            // An index of -1 also covers typed text that matches no ledger item.
            if (CmbLedger.SelectedIndex == -1)
            {
                CmbLedger.Select();
                CmbLedger.Focus();
                errorProvider.SetError(CmbLedger, "Please Select Ledegr Name");
                return false;
            }
            errorProvider.Clear();

            if (CmbDrCr.SelectedIndex == -1)
            {
                CmbDrCr.Select();
                CmbDrCr.Focus();
                errorProvider.SetError(CmbDrCr, "Please Select Dr/Cr Value");
                return false;
            }
            errorProvider.Clear();

            string RowAmount = TxtAmount.Text.Trim();
            if (string.IsNullOrEmpty(RowAmount))
            {
                TxtAmount.Select();
                TxtAmount.Focus();
                errorProvider.SetError(TxtAmount, "Please Enter Amount");
                return false;
            }
            errorProvider.Clear();

            if (!UtilityMethods_BAL.IsValid_Decimal(RowAmount))
            {
                TxtAmount.Select();
                TxtAmount.Focus();
                errorProvider.SetError(TxtAmount, "Please Enter Valid Amount");
                return false;
            }
            errorProvider.Clear();

            // Zero is rejected even though it is a valid decimal, so that no empty line is ever
            // added.
            if (UtilityMethods_BAL.Convert_ToDecimal(RowAmount) == 0)
            {
                TxtAmount.Select();
                TxtAmount.Focus();
                errorProvider.SetError(TxtAmount, "Please Enter Amount Greater then 0");
                return false;
            }
            errorProvider.Clear();

            // Rewrites TxtAmount to two decimals in place, so AddValue and the amount history
            // store the normalised text.
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtAmount);

            return true;
        }

        /// <summary>
        /// Adds or overwrites one grid line from the inputs. It returns with nothing changed if
        /// validation fails. Otherwise it records the narration and amount for later recall, fills
        /// the row and lets SumTotalValues redo the totals and clear the inputs.
        /// </summary>
        private void AddValue()
        {
            if (IsAddingValuesOK())
            {
                // The recall cursors start over after every accepted line, so the next Up press
                // begins from the newest entry again.
                Narration_index = -1;
                Narration_FirstTime = true;

                Amount_index = 0;
                Amount_FirstTime = true;

                if (!string.IsNullOrEmpty(TxtNarration.Text.Trim()))
                {
                    string narrationtext = TxtNarration.Text.Trim();
                    // FirstOrDefault returns null when nothing matches. The trimmed text is never
                    // empty, so an empty result can only mean it is not yet in the list, and
                    // duplicates are skipped.
                    if (string.IsNullOrEmpty(Narration_List.FirstOrDefault(x => x == narrationtext)))
                    {
                        Narration_List.Add(narrationtext);
                    }
                }

                if (!string.IsNullOrEmpty(TxtAmount.Text.Trim()))
                {
                    string Amounttext = TxtAmount.Text.Trim();
                    if (string.IsNullOrEmpty(Amount_List.FirstOrDefault(x => x == Amounttext)))
                    {
                        Amount_List.Add(Amounttext);
                    }
                }

                int RowIndex;
                // In edit mode the marked row is overwritten in place. Otherwise a new row is
                // appended and its index is the last one.
                if (RowIndex_dataGridViewList != -1)
                {
                    RowIndex = RowIndex_dataGridViewList;
                }
                else
                {
                    DTView_List.Rows.Add();
                    RowIndex = DTView_List.RowCount - 1;
                }

                // The ledger ID is stored as text. GetDetailList and the edit handlers convert it
                // back with Convert_ToInt32.
                DTView_List.Rows[RowIndex].Cells[ClmPrimaryKeyLedgerID.Index].Value = CmbLedger.SelectedValue.ToString();
                DTView_List.Rows[RowIndex].Cells[ClmDrCrValue.Index].Value = CmbDrCr.Text;
                DTView_List.Rows[RowIndex].Cells[ClmName.Index].Value = CmbLedger.Text;
                decimal amount = UtilityMethods_BAL.Convert_ToDecimal(TxtAmount.Text.Trim());
                // The side is compared with the Dr text. Any other text is written as a credit.
                if (CmbDrCr.Text == DrCrEnum.Dr.ToString())
                {
                    DTView_List.Rows[RowIndex].Cells[ClmDebitAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(amount);
                    // The unused side gets "0.00" rather than staying empty, so SumTotalValues and
                    // GetDetailList read zero from it.
                    DTView_List.Rows[RowIndex].Cells[ClmCreditAmount.Index].Value = "0.00";
                }
                else
                {
                    DTView_List.Rows[RowIndex].Cells[ClmCreditAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(amount);
                    DTView_List.Rows[RowIndex].Cells[ClmDebitAmount.Index].Value = "0.00";
                }
                DTView_List.Rows[RowIndex].Cells[ClmNarration.Index].Value = TxtNarration.Text.Trim();

                // This also clears the inputs and ends edit mode through ClearFormTextBoxes.
                SumTotalValues();
            }
        }

        /// <summary>
        /// Shows the voucher number. The lookup runs on the thread pool and the label is set on the
        /// UI thread after the await. Being async void, it returns to its caller at the await, so
        /// the label changes later. VocNo stays 1 if the lookup itself throws.
        /// </summary>
        private async void GetVoucherNo()
        {
            int VocNo = 1;
            try
            {
                await Task.Run(() =>
                {
                    // An update keeps the voucher's own number. Every other case asks the service
                    // for the next new number.
                    if (IsUpdateRecord && UpdateMainRecord.VoucherNo > 0)
                    {
                        VocNo = UpdateMainRecord.VoucherNo;
                    }
                    else
                    {
                        VocNo = JournalVocMain_Service.GetVoucherNo_New();
                    }
                });

                // GetMainData and GetDetailList read the voucher number back from this label text.
                LblVocNo.Text = VocNo.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Empties both grids and the inputs, re-enables the entry controls and hides the progress
        /// indicator. It resets the date only when the setting asks for it and the form is not
        /// updating.
        /// </summary>
        private void ResetForm()
        {
            errorProvider.Clear();
            DTView_List.Rows.Clear();
            DTView_Total.Rows.Clear();
            // Called on empty grids, SumTotalValues rebuilds a zero totals row and also clears the
            // inputs.
            SumTotalValues();

            // Re-enables the controls that InsertData disabled for its save.
            BtnAdd.Enabled = true;
            BtnSave.Enabled = true;
            BtnClear.Enabled = true;

            DTView_List.Enabled = true;

            progressBar1.Visible = false;
            LblProgress.Visible = false;

            // A voucher opened for update keeps its own date.
            if (UI_Settings.UI_JournalVoucherAddNew.IsResetAutomatically_DateTime() && !IsUpdateRecord)
            {
                // The new date also raises ValueChanged, which refreshes the day label and the
                // ledger balance.
                DateTime_Picker1.Value = DateTime.Now;
            }
            DateTime_Picker1.Select();
            DateTime_Picker1.Focus();
        }
        /// <summary>
        /// Fills the grid with the stored lines of the voucher being updated. It does nothing
        /// unless the header has a positive ID and number and there is at least one line.
        /// FormLoadFuncion calls ResetForm first, so the grid is empty when this runs.
        /// </summary>
        private void LoadDatabyDayBookforUpdate()
        {
            // Update Mode Than Only Work
            if (UpdateMainRecord.ID > 0 && UpdateMainRecord.VoucherNo > 0 && Detail_ListData.Count > 0)
            {
                foreach (JournalVocDetail_D item in Detail_ListData)
                {
                    // One grid row per stored line, added in list order.
                    DTView_List.Rows.Add();
                    var rowIndex = DTView_List.RowCount - 1;

                    DTView_List.Rows[rowIndex].Cells[ClmPrimaryKeyLedgerID.Index].Value = item.LedgerID.ToString();
                    DTView_List.Rows[rowIndex].Cells[ClmDrCrValue.Index].Value = item.DrCrValue;
                    DTView_List.Rows[rowIndex].Cells[ClmName.Index].Value = item.LedgerName;
                    DTView_List.Rows[rowIndex].Cells[ClmDebitAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(item.DebitAmount);
                    DTView_List.Rows[rowIndex].Cells[ClmCreditAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(item.CreditAmount);
                    DTView_List.Rows[rowIndex].Cells[ClmNarration.Index].Value = item.Narration;
                }
                // The stored lines are totalled the same way as hand-entered rows.
                SumTotalValues();
            }
        }
        /// <summary>
        /// Load sequence. Log the opening, lay out the form, bound and set the date, load both
        /// combos, reset, fetch the voucher number, add the existing lines, apply the
        /// configuration, then load the narration history once. Any exception stops the sequence
        /// and is reported.
        /// </summary>
        private void FormLoadFuncion()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The activity log receives the form name, the journal voucher table value and the
                // open event.
                UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.JournalVoucher.GetHashCode(), UsersCompanyFormsActivity_EnumValues.OpenForm);

                SetStartingPositions();

                // MinDate is set before Value because a DateTimePicker throws when Value is below
                // MinDate. An update voucher dated before the books start would land in the catch
                // below.
                DateTime_Picker1.MinDate = LogginInformation.CompanayInfo.BooksStartingDate;
                if (IsUpdateRecord)
                {
                    DateTime_Picker1.Value = UpdateMainRecord.VoucherDate;
                }
                else
                {
                    DateTime_Picker1.Value = DateTime.Today;
                }

                // Day name and long date, for example "Sunday,  " followed by the long date
                // pattern of the current culture.
                LblDateTme_Day.Text = DateTime_Picker1.Value.ToString("dddd") + ",  " + DateTime_Picker1.Value.ToString("D");
                LblTotalRs.Text = UtilityMethods_BAL.ConvertAmountToWords(0);

                LoadLedgerfromdatabase();
                LoadDrCrValues();
                // Runs after the combos are bound, because its clearing and balancing steps set
                // indexes on both combos.
                ResetForm();
                // Not awaited, so the following steps run before the voucher number label is
                // updated.
                GetVoucherNo();
                LoadDatabyDayBookforUpdate();

                Show_Configration_Settings();

                #region Narration
                // Loaded once per form instance. Each stored narration is cut to TxtNarration's
                // limit, and an empty string is appended as a blank slot. With [A, B, ""] the
                // first Up clears the box, the next shows B, then A. Narrations added later in the
                // session come after the blank slot, so the first Up then shows the newest one.
                if (Narration_List.Count == 0)
                {
                    int MaxLength = TxtNarration.MaxLength;
                    var NarrationListOfDb = NarrationforAll_Service.GetNarrationsList(AllTablesNameEnum.JournalVoucher.GetHashCode());
                    // The enum's GetHashCode gives its numeric value, which here selects the
                    // journal voucher narrations.
                    Narration_List.AddRange(NarrationListOfDb.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, MaxLength)));
                    // The empty entry lets Up/Down return to a blank narration.
                    Narration_List.Add(string.Empty);
                }
                #endregion

                // The window is maximised only after everything else has loaded.
                WindowState = FormWindowState.Maximized;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Turns each grid row into a detail record with the shown voucher number and date. Rows
        /// without a positive ledger ID are skipped. The list comes back empty when the grid is
        /// empty or the voucher number label does not parse to a positive number.
        /// </summary>
        private List<JournalVocDetail_D> GetDetailList()
        {
            List<JournalVocDetail_D> GetdataList = new List<JournalVocDetail_D>();

            if (DTView_List.RowCount > 0)
            {
                // The number is read back from the label text that GetVoucherNo set.
                int VoucherNo = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text);

                if (VoucherNo > 0)
                {
                    foreach (DataGridViewRow row in DTView_List.Rows)
                    {
                        int LedgerID = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKeyLedgerID.Index].Value);

                        // Only rows with a real ledger ID become detail records.
                        if (LedgerID > 0)
                        {
                            // Amounts are taken from the grid cells, so the unused side is 0.
                            // LedgerName is looked up from the service once per row rather than
                            // taken from the grid text.
                            JournalVocDetail_D GetData = new JournalVocDetail_D
                            {
                                VoucherNo = VoucherNo,
                                VoucherDate = DateTime_Picker1.Value,
                                LedgerID = LedgerID,
                                DrCrValue = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmDrCrValue.Index].Value),
                                DebitAmount = UtilityMethods_BAL.Convert_ToDecimal(row.Cells[ClmDebitAmount.Index].Value),
                                CreditAmount = UtilityMethods_BAL.Convert_ToDecimal(row.Cells[ClmCreditAmount.Index].Value),
                                Narration = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmNarration.Index].Value),

                                LedgerName = Ledger_Service.GetLedgerName(LedgerID)
                            };
                            GetdataList.Add(GetData);
                        }
                    }
                }
            }

            return GetdataList;
        }
        /// <summary>
        /// Builds the voucher header from the totals row, the voucher number label and the picked
        /// date. Totals stay 0 if the totals grid has no row.
        /// </summary>
        private JournalVocMain_D GetMainData()
        {
            decimal DebitTotal = 0;
            decimal CreaditTotal = 0;

            if (DTView_Total.RowCount > 0)
            {
                DebitTotal = UtilityMethods_BAL.Convert_ToDecimal(DTView_Total.Rows[0].Cells[ClmDebitAmount.Index].Value);
                CreaditTotal = UtilityMethods_BAL.Convert_ToDecimal(DTView_Total.Rows[0].Cells[ClmCreditAmount.Index].Value);
            }

            // ID and TableID identify the existing voucher in update mode. In new mode they come
            // from the default UpdateMainRecord.
            JournalVocMain_D GetData = new JournalVocMain_D
            {
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,
                VoucherNo = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text),
                VoucherDate = DateTime_Picker1.Value,
                DebitAmountTotal = DebitTotal,
                CreditAmountTotal = CreaditTotal
            };
            return GetData;
        }
        /// <summary>
        /// Save rules, checked in order: at least one line, non-zero debit total, non-zero credit
        /// total, equal totals, and no line still being edited. Dr 500 against Cr 500 passes. A
        /// single Dr 500 line fails on the zero credit total, and Dr 500 against Cr 300 fails on
        /// equality.
        /// </summary>
        private bool IsFormValid()
        {
            // An empty grid sends focus to Add so the user can enter the first line.
            if (DTView_List.RowCount <= 0)
            {
                MessageBox.Show("Please Enter Some Data, Press Add Button", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BtnAdd.Select();
                BtnAdd.Focus();
                return false;
            }
            decimal totalDrAmount = 0;
            decimal totalCrAmount = 0;

            if (DTView_Total.RowCount > 0)
            {
                string dramount = DTView_Total.Rows[0].Cells[ClmDebitAmount.Index].Value.ToString();
                string cramount = DTView_Total.Rows[0].Cells[ClmCreditAmount.Index].Value.ToString();
                if (dramount != null)
                {
                    totalDrAmount = UtilityMethods_BAL.Convert_ToDecimal(dramount);
                }

                if (cramount != null)
                {
                    totalCrAmount = UtilityMethods_BAL.Convert_ToDecimal(cramount);
                }
            }

            // Totals come from the rebuilt totals row, not from a fresh pass over the grid.
            if (totalDrAmount == 0)
            {
                MessageBox.Show("Debit Amount is Zero, Please Enter Some Dr Amount");
                CmbLedger.Select();
                CmbLedger.Focus();
                return false;
            }
            if (totalCrAmount == 0)
            {
                MessageBox.Show("Credit Amount is Zero, Please Enter Some Cr Amount");
                CmbLedger.Select();
                CmbLedger.Focus();
                return false;
            }

            // Both totals are decimals parsed from the two-decimal text, so equality is exact to
            // the cent.
            if (totalDrAmount != totalCrAmount)
            {
                MessageBox.Show("Debit Amount Must be Equel to Credit Amount");
                CmbLedger.Select();
                CmbLedger.Focus();
                return false;
            }
            // The Update_ caption means inputs were loaded from a row but not yet written back.
            // Saving then would ignore those pending changes, so the user must Add or Clear first.
            if (BtnAdd.Text == ButtonName.Update_.ToString())
            {
                MessageBox.Show("Your Data is in Edit Mode, Please add that or Clear that", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BtnAdd.Select();
                BtnAdd.Focus();
                return false;
            }

            return true;
        }
        /// <summary>
        /// New-voucher save. It checks mode, permission, form rules, the service's own check and
        /// the user's confirmation, then captures the data and resets the form. The insert runs in
        /// the background, the next voucher number is fetched, and the user may print. Any failure
        /// is reported by the outer catch.
        /// </summary>
        private async void InsertData()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // Only a form opened in new mode can insert.
                if (!IsNewRecord)
                {
                    return;
                }

                if (!LogginInformation.JournalVoucher_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }

                if (!IsFormValid())
                {
                    return;
                }

                var getdata = GetMainData();
                var getdatalist = GetDetailList();
                // The service gets the final header and lines and can reject them. It is expected
                // to explain the rejection itself, since nothing is shown here.
                if (!JournalVocMain_Service.IsDataOkforAdd(getdata, getdatalist))
                {
                    return;
                }

                if (UsersUISettings_BAL.Message_SaveConfirmation() == DialogResult.No)
                {
                    return;
                }


                // The grid can be reset before the save because the header and lines were already
                // copied into getdata and getdatalist.
                this.ResetForm();

                this.BtnClose.DialogResult = DialogResult.None;
                var cancelbutton1 = this.CancelButton;
                // A dummy cancel button stops Escape from closing the form while the save runs;
                // the original one is restored once the save returns or throws.
                this.CancelButton = new Button() { DialogResult = DialogResult.None };

                // Save and Clear are disabled during the await. ProcessCmdKey checks Enabled too,
                // so Ctrl+S and Ctrl+C cannot start a second save or a reset meanwhile.
                this.BtnSave.Enabled = false;
                this.BtnClear.Enabled = false;
                this.progressBar1.Visible = true;
                this.LblProgress.Visible = true;

                try
                {
                // The activity log entry and the insert both run off the UI thread. An exception
                // from either passes back through the await, and the finally block restores the UI
                // before the outer catch reports it.
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.JournalVoucher.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Save);
                    JournalVocMain_Service.Insert(getdata, getdatalist);
                });
                }
                finally
                {
                    this.BtnSave.Enabled = true;
                    this.BtnClear.Enabled = true;
                    this.progressBar1.Visible = false;
                    this.LblProgress.Visible = false;
                    this.CancelButton = cancelbutton1;
                }

                // Fetches the number the next voucher will use, now that this one is stored.
                GetVoucherNo();

                bool Showinsertmessage = true;
                // Printing needs the permission, the ask-for-print setting and a Yes from the
                // user. Printing replaces the save notification.
                if (LogginInformation.JournalVoucher_Permit.PrintPermit)
                {
                    if (UI_Settings.UI_DashbordMainForm.IsJournalVoucher_AskforPrint())
                    {
                        if (UsersUISettings_BAL.Message_PrintConfirmation() == DialogResult.Yes)
                        {
                            Showinsertmessage = false;
                            PrintReport(getdatalist);
                        }
                    }
                }

                if (Showinsertmessage)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Update of an existing voucher. It checks mode and record, permission, form rules, the
        /// service's data check and update permission, then asks for confirmation and saves in the
        /// background. The form closes only when the service reports success, so a failed update
        /// leaves the lines on screen.
        /// </summary>
        private async void UpdateData()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // All four conditions must hold: update mode, stored ID, stored voucher number and
                // at least one loaded line.
                if (!(IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateMainRecord.VoucherNo > 0 && Detail_ListData.Count > 0))
                {
                    return;
                }

                if (!LogginInformation.JournalVoucher_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }


                if (!IsFormValid())
                {
                    return;
                }

                var getdata = GetMainData();
                var getdatalist = GetDetailList();
                // The service receives the stored ID together with the new header and lines.
                if (!JournalVocMain_Service.IsDataOkforUpdate(UpdateMainRecord.ID, getdata, getdatalist))
                {
                    return;
                }

                // A second service-side permission check that looks at the new header. It can
                // refuse an update even when the user's update permit is set.
                if (!JournalVocMain_Service.ISUpdatePermition(getdata))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }

                if (UsersUISettings_BAL.Message_UpdateConfirmation() == DialogResult.No)
                {
                    return;
                }

                // The same Escape guard as in InsertData. A dummy cancel button is used while the
                // update runs, and the saved one is put back in the finally block.
                var cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new Button() { DialogResult = DialogResult.None };

                this.BtnAdd.Enabled = false;
                this.BtnUpdate.Enabled = false;
                this.BtnDelete.Enabled = false;
                bool Isupdate = false;

                DTView_List.Enabled = false;
                this.progressBar1.Visible = true;
                this.LblProgress.Visible = true;

                try
                {
                // Isupdate is written inside the task and read after the await, by which point the
                // task has finished.
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.JournalVoucher.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Update);
                    Isupdate = JournalVocMain_Service.Update(UpdateMainRecord.ID, getdata, getdatalist);
                });
                }
                finally
                {
                    this.BtnUpdate.Enabled = true;
                    this.BtnDelete.Enabled = true;

                    DTView_List.Enabled = true;
                    this.progressBar1.Visible = false;
                    this.LblProgress.Visible = false;

                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = DialogResult.None;
                }

                // If the service returns false, the form stays open with the lines intact.
                if (Isupdate)
                {
                    bool Showinsertmessage = true;
                    if (LogginInformation.JournalVoucher_Permit.PrintPermit)
                    {
                        if (UI_Settings.UI_DashbordMainForm.IsJournalVoucher_AskforPrint())
                        {
                            if (UsersUISettings_BAL.Message_PrintConfirmation() == DialogResult.Yes)
                            {
                                Showinsertmessage = false;
                                PrintReport(getdatalist);
                            }
                        }
                    }

                    if (Showinsertmessage)
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    }

                    // A successful update closes the form, whether or not a report was printed.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Delete of the voucher being updated. It checks the record and permission, asks the
        /// service whether deletion is allowed and the data fits, and refuses while other records
        /// still use the voucher. After confirmation it deletes in the background and closes the
        /// form on success.
        /// </summary>
        private async void Deletefunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (!(IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateMainRecord.VoucherNo > 0 && Detail_ListData.Count > 0))
                {
                    return;
                }

                if (!LogginInformation.JournalVoucher_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }

                // A service-side check on the stored header, separate from the user's delete
                // permit.
                if (!JournalVocMain_Service.ISDeletePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }

                if (!JournalVocMain_Service.IsDataOkforDelete(UpdateMainRecord))
                {
                    return;
                }
                // Counts the rows elsewhere that use this voucher, found by its table ID and
                // record ID. Any count above zero is shown to the user and stops the delete.
                int UsedRowcounts = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (UsedRowcounts > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(UsedRowcounts);
                    return;
                }

                if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.No)
                {
                    return;
                }

                var cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new Button() { DialogResult = DialogResult.None };

                this.BtnAdd.Enabled = false;
                this.BtnUpdate.Enabled = false;
                this.BtnDelete.Enabled = false;
                bool Isdelete = false;

                DTView_List.Enabled = false;
                this.progressBar1.Visible = true;
                this.LblProgress.Visible = true;

                try
                {
                // Isdelete is set inside the task and read after the await.
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.JournalVoucher.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Delete);

                    Isdelete = JournalVocMain_Service.Delete(UpdateMainRecord);
                });
                }
                finally
                {
                    this.BtnUpdate.Enabled = true;
                    this.BtnDelete.Enabled = true;

                    DTView_List.Enabled = true;
                    this.progressBar1.Visible = false;
                    this.LblProgress.Visible = false;

                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = DialogResult.None;
                }

                // The form closes only when the service reports success.
                if (Isdelete)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Closes only after the user confirms. BtnClose and Escape, through CancelButton, both end
        /// up here.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation() == DialogResult.Yes)
            {
                Close();
            }
        }

        /// <summary>
        /// Builds one report row per detail line, each carrying the voucher totals, then opens the
        /// report. It does nothing when reporting is not installed. A zero amount prints blank, so
        /// a Dr 500 line shows 500.00 in Debit and nothing in Credit.
        /// </summary>
        private void PrintReport(List<JournalVocDetail_D> list)
        {
            // Reporting may be absent, in which case saving still finishes and only the printout
            // is skipped.
            bool IsReportingInstalled = UI_UtilityMethods_Erp.IsReporting_Installed();
            if (IsReportingInstalled)
            {
                List<JournalVoc_report_D> reports = new List<JournalVoc_report_D>();

                // The totals are recomputed from the saved lines, not read from the totals grid.
                var drTotal = list.Sum(x => x.DebitAmount);
                var crTotal = list.Sum(x => x.CreditAmount);
                // Only the debit total is spelled out. PrintReport is reached only after
                // IsFormValid found the two grid totals equal.
                string amountInWords = UtilityMethods_BAL.ConvertAmountToWords(drTotal);

                foreach (var item in list)
                {
                    JournalVoc_report_D journalVoc_ = new JournalVoc_report_D()
                    {
                        VoucherNo = item.VoucherNo.ToString(),
                        VoucherDate = item.VoucherDate.ToString("d"),
                        Party = item.LedgerName,
                        Narration = item.Narration,
                        DebitTotal = UtilityMethods_BAL.SetValue_WithDecimal_2(drTotal),
                        CreditTotal = UtilityMethods_BAL.SetValue_WithDecimal_2(crTotal),
                    };
                    // Both amounts start blank, and only a side with a positive amount gets a
                    // value.
                    journalVoc_.DebitAmount = "";
                    journalVoc_.CreditAmount = "";
                    if (item.DebitAmount > 0)
                    {
                        journalVoc_.DebitAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.DebitAmount);
                    }
                    if (item.CreditAmount > 0)
                    {
                        journalVoc_.CreditAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.CreditAmount);
                    }

                    reports.Add(journalVoc_);
                }

                LoadCrystelReport2(reports, amountInWords);
            }
        }
        /// <summary>
        /// Loads the report definition and fills three named text objects with the company name,
        /// the developer name and the amount in words. It then builds a DataTable from the report
        /// rows and shows a print preview. Any failure, such as a missing section or object name,
        /// is reported.
        /// </summary>
        private void LoadCrystelReport2(List<JournalVoc_report_D> list, string AmountinWords)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                JournalVoc_CrystalReport2 report = new JournalVoc_CrystalReport2();

                ((TextObject)report.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)report.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;

                ((TextObject)report.ReportDefinition.Sections["Section4"].ReportObjects["TxtAmountInWords_Crystal"]).Text = AmountinWords;

                // One text column per public property of JournalVoc_report_D, named after the
                // property.
                DataTable data = new DataTable();
                foreach (var info in new JournalVoc_report_D().GetType().GetProperties())
                {
                    data.Columns.Add(info.Name);
                }

                // Rows.Add fills columns by position, so the value order here must match the
                // column order that GetProperties produced above.
                foreach (var item in list)
                {
                    data.Rows.Add(item.VoucherNo, item.VoucherDate, item.Party, item.DebitAmount,
                        item.CreditAmount,item.Narration, item.DebitTotal, item.CreditTotal);
                }

                // The report is bound to the table before the preview opens.
                report.SetDataSource(data);

                // The preview dialog uses this form's colours and shows the bound report.
                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form()
                {
                    crystalReportViewer1 = { ReportSource = report }
                }, BackColor, ForeColor);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Applies the saved configuration. At present that only decides whether Tab stops on the
        /// date picker. It is called at load and after a changed configuration.
        /// </summary>
        private void Show_Configration_Settings()
        {
            if (UI_Settings.UI_JournalVoucherAddNew.IsTabStop_OnDateTime())
            {
                DateTime_Picker1.TabStop = true;
            }
            else
            {
                DateTime_Picker1.TabStop = false;
            }
        }
        /// <summary>
        /// Opens the configuration dialog. The settings are applied again only if
        /// IsConfigrationChanged is true afterwards, and the flag is reset so the next dialog
        /// starts from false.
        /// </summary>
        private void OpenConfigrationform()
        {
            OpenForms_inTabControl.ShowDialog_Configration(new Journal_formConfigration());

            // ShowDialog_Configration is expected to return only after the dialog closes, so the
            // flag reflects what the user did there.
            if (IsConfigrationChanged)
            {
                IsConfigrationChanged = false;

                this.Show_Configration_Settings();
            }
        }

        /// <summary>
        /// Keyboard shortcuts handled before the focused control sees the key. Returning true
        /// consumes the key. A shortcut whose button is hidden or disabled falls through to the
        /// base handler, so for example Ctrl+C only means Clear while Clear can be clicked.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S means Save in new mode and Update in update mode, because only one of those
            // buttons is visible.
            if (keyData == (Keys.Control | Keys.S))
            {
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    BtnSave.PerformClick();
                    return true;
                }
                if (BtnUpdate.Visible && BtnUpdate.Enabled)
                {
                    BtnUpdate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.D))
            {
                if (BtnDelete.Visible && BtnDelete.Enabled)
                {
                    BtnDelete.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.C))
            {
                if (BtnClear.Visible && BtnClear.Enabled)
                {
                    BtnClear.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Down))
            {
                // Ctrl+Down and Ctrl+Up move focus through the tab order, nested controls
                // included, wrapping at the ends.
                SelectNextControl(ActiveControl, true, true, true, true); // Forward
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Up))
            {
                SelectNextControl(ActiveControl, false, true, true, true);  // Backward
                return true;
            }
            else if (keyData == (Keys.Enter))
            {
                // Enter in the ledger combo and on buttons returns false without calling the base
                // handler, so the key reaches the control. On a focused button that presses it.
                if (this.ActiveControl == CmbLedger)
                {
                    return false;
                }
                else if (this.ActiveControl is Button)
                {
                    return false;
                }
                else if (this.ActiveControl is TextBox || this.ActiveControl is DateTimePicker || this.ActiveControl is ComboBox)
                {
                    // In other text boxes, pickers and combos, Enter moves to the next control in
                    // the same way as Tab.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.A))
            {
                if (BtnAdd.Visible && BtnAdd.Enabled)
                {
                    BtnAdd.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Shift | Keys.F))
            {
                // The maximise toggle only works for a modal form whose MaximizeBox is enabled.
                // SetStartingPositions turns MaximizeBox on.
                if (Modal && this.MaximizeBox)
                {
                    if (WindowState == FormWindowState.Maximized)
                    {
                        WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        WindowState = FormWindowState.Maximized;
                    }
                    return true;
                }
            }
            else if (keyData == (Keys.F12))
            {
                // F12 opens the configuration wherever the focus is.
                OpenConfigrationform();
                return true;
            }
            // Every key not consumed above goes through the base form's handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public JournalVoucherAddNew_form()
        {
            // The designer builds the controls. All data loading waits for the Load event.
            InitializeComponent();
        }

        private void JournalVoucherAddNew_form_Load(object sender, EventArgs e)
        {
            FormLoadFuncion();
        }
        /// <summary>
        /// Writes a close entry to the activity log on every close attempt, including ones started
        /// by Update or Delete.
        /// </summary>
        private void JournalVoucherAddNew_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.JournalVoucher.GetHashCode(), UsersCompanyFormsActivity_EnumValues.CloseForm);
        }
        private void JournalVoucherAddNew_form_BackColorChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the day label and the ledger balance in step with the picked date. It also runs
        /// when the code itself sets Value.
        /// </summary>
        private void DateTime_Picker1_ValueChanged(object sender, EventArgs e)
        {
            LblDateTme_Day.Text = DateTime_Picker1.Value.ToString("dddd") + ",  " + DateTime_Picker1.Value.ToString("D");
            UpdateDebitLedgerBalance();
        }
        /// <summary>
        /// The account group label comes from the logged-in ledger list, looked up by the selected
        /// ID. If that ID is missing from the list, the previous group text stays.
        /// </summary>
        private void CmbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmbLedger.SelectedIndex != -1)
            {
                // The group is looked up only when SelectedValue holds an int ID.
                if (CmbLedger.SelectedValue is int Id)
                {
                    // Find returns null when no ledger has this ID, which the next check handles.
                    Ledger_D ledgerData = LogginInformation.LedgerList.Find(x => x.ID == Id);
                    if (ledgerData != null)
                    {
                        LblAcGroup.Text = ledgerData.AcGroupforLedgerName;
                    }
                }
            }
            else if (CmbLedger.SelectedIndex == -1)
            {
                LblAcGroup.Text = "";
            }

            UpdateDebitLedgerBalance();
        }
        private void CmbLedger_KeyUp(object sender, KeyEventArgs e)
        {
            // F3 creates a ledger from the combo. Without the save permit, a message is shown
            // instead.
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.Ledger_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form()
                        {
                            IsNewRecord = true
                        });
                        // Reloading picks up the new ledger but also clears the current ledger
                        // selection.
                        LoadLedgerfromdatabase();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// C and D pick the side by its text. Because the combo is a DropDownList, the matching
        /// item is selected.
        /// </summary>
        private void CmbDrCr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C)
            {
                CmbDrCr.Text = DrCrEnum.Cr.ToString();
            }
            else if (e.KeyCode == Keys.D)
            {
                CmbDrCr.Text = DrCrEnum.Dr.ToString();
            }
        }
        /// <summary>
        /// Selecting all on focus lets a typed amount replace the prefilled balancing amount.
        /// </summary>
        private void TxtAmount_Enter(object sender, EventArgs e)
        {
            TxtAmount.SelectAll();
        }
        private void TxtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Decimals(sender, e);
        }
        /// <summary>
        /// Leaving the box normalises the text to two decimals, as IsAddingValuesOK also does.
        /// </summary>
        private void TxtAmount_Leave(object sender, EventArgs e)
        {
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtAmount);
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddValue();
        }
        private void BtnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // The user is asked only when there are lines to lose. An empty grid is reset
                // straight away.
                if (DTView_List.RowCount > 0)
                {
                    if (MessageBox.Show("Do you Want Clear the Values...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ResetForm();
                    }
                }
                else
                {
                    ResetForm();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void BtnSave_Click(object sender, EventArgs e)
        {
            InsertData();
        }
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            UpdateData();
        }
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            Deletefunction();
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }

        /// <summary>
        /// F2 moves the date one day forward and Ctrl+F2 one day back, never past MinDate or
        /// MaxDate, since setting Value outside them would throw. The Ctrl test comes first because
        /// a plain F2 test would also match Ctrl+F2.
        /// </summary>
        private void DateTime_Picker1_KeyUp(object sender, KeyEventArgs e)
        {
            // e.Control is true for Ctrl+F2, so this branch catches it before the plain F2 branch
            // below.
            if (e.Control && e.KeyCode == Keys.F2)
            {
                var previousdate = DateTime_Picker1.Value.AddDays(-1);
                if (previousdate >= DateTime_Picker1.MinDate && previousdate <= DateTime_Picker1.MaxDate)
                {
                    DateTime_Picker1.Value = previousdate;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                var NextDate = DateTime_Picker1.Value.AddDays(1);
                if (NextDate >= DateTime_Picker1.MinDate && NextDate <= DateTime_Picker1.MaxDate)
                {
                    DateTime_Picker1.Value = NextDate;
                }
            }
        }

        /// <summary>
        /// The handler uses the grid's current row and cell rather than the event indexes.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDelete_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }
        /// <summary>
        /// Double-click goes to the confirming edit and clear variant, which has no delete.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDelete_DataGridViewList2(DTView_List.CurrentRow);
            }
        }
        /// <summary>
        /// Enter and Space on the grid also use the confirming variant.
        /// </summary>
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {
                    EditDelete_DataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }
        /// <summary>
        /// The totals grid has only a horizontal scroll bar and the list grid only a vertical one.
        /// Copying the offset keeps the columns of both grids lined up.
        /// </summary>
        private void DTView_Total_Scroll(object sender, ScrollEventArgs e)
        {
            DTView_List.HorizontalScrollingOffset = e.NewValue;
        }
        private void TxtAmount_Click(object sender, EventArgs e)
        {
            TxtAmount.SelectAll();
        }

        /// <summary>
        /// Up and Down recall earlier amounts. With ["100.00","250.00"] the first Up shows 250.00
        /// and sets the index to 2. Further Up presses walk the index down through 1 and 0, and an
        /// Up at 0 wraps back to the last entry. Down moves toward the end and empties the box once
        /// it has no further entry.
        /// </summary>
        private void TxtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (Amount_List.Count > 0)
                {
                    // Up Arrow Key
                    if (e.KeyCode == Keys.Up)
                    {
                        // The first Up after each added line starts from the newest amount.
                        if (Amount_FirstTime)
                        {
                            var val = Amount_List.Last();
                            if (!string.IsNullOrEmpty(val))
                            {
                                TxtAmount.Text = val;
                                Amount_index = Amount_List.Count;
                                Amount_FirstTime = false;
                            }
                        }
                        else if (Amount_index > 0)
                        {
                            var val = Amount_List[Amount_index - 1];
                            if (!string.IsNullOrEmpty(val))
                            {
                                Amount_index--;
                                TxtAmount.Text = val;
                            }
                        }
                        else
                        {
                            // At the start of the list, Up wraps around to the newest amount.
                            Amount_index = Amount_List.Count;
                            TxtAmount.Text = Amount_List.Last();
                        }
                    }
                    // Down Arrow Key
                    else if (e.KeyCode == Keys.Down)
                    {
                        // Down shows the next entry while one exists after the cursor, and
                        // otherwise blanks the box without moving the cursor.
                        if (Amount_List.Count > Amount_index + 1)
                        {
                            var val = Amount_List[Amount_index + 1];
                            if (!string.IsNullOrEmpty(val))
                            {
                                Amount_index++;
                                TxtAmount.Text = val;
                            }
                        }
                        else
                        {
                            TxtAmount.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Up and Down step through the narration history without wrapping, and the index is
        /// clamped to both ends. Other keys return at once. The text changes only when the index
        /// actually moves, so pressing Up at the first entry does nothing.
        /// </summary>
        private void TxtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (Narration_List == null || Narration_List.Count == 0)
                {
                    return;
                }

                int NewIndex = Narration_index;

                if (e.KeyCode == Keys.Up)
                {
                    // The first Up after a line is added jumps to the last entry, which is the
                    // newest added narration or else the blank slot.
                    if (Narration_FirstTime)
                    {
                        NewIndex = Narration_List.Count - 1;
                        Narration_FirstTime = false;
                    }
                    else
                    {
                        // Math.Max stops at the first entry instead of going below zero.
                        NewIndex = Math.Max(0, Narration_index - 1);
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    NewIndex = Math.Min(Narration_List.Count - 1, Narration_index + 1);
                }
                else
                {
                    return;
                }

                // Only a real move writes the box, so typed text is never overwritten by a
                // repeated key at the ends.
                if (NewIndex != Narration_index)
                {
                    string val = Narration_List[NewIndex];
                    if (val != null)
                    {
                        TxtNarration.Text = val;
                        Narration_index = NewIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The same ledger creation as F3 in the ledger combo, with the same permission check and
        /// reload.
        /// </summary>
        private void CreateNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (LogginInformation.Ledger_Permit.SavePermit)
                {
                    OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form()
                    {
                        IsNewRecord = true
                    });
                    LoadLedgerfromdatabase();
                }
                else
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ReloadComboBoxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadLedgerfromdatabase();
        }
        /// <summary>
        /// Down on an empty ledger combo opens the list.
        /// </summary>
        private void CmbLedger_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (string.IsNullOrEmpty(CmbLedger.Text))
                    {
                        CmbLedger.DroppedDown = true;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Colours the Sr cell of each new row with the configured colours. Rows are added one at a
        /// time in this form, so e.RowIndex is the new row.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        /// <summary>
        /// The context menu item opens the same configuration as F12.
        /// </summary>
        private void BtnConfiguration_Click(object sender, EventArgs e)
        {
            OpenConfigrationform();
        }

        /// <summary>
        /// When the ledger text has been emptied but a balance is still shown, refreshing blanks
        /// the label, because no ledger item is selected.
        /// </summary>
        private void CmbLedger_Leave(object sender, EventArgs e)
        {
            if (CmbLedger.Text == "" && LBLDebitLedger_CurrentBalance.Text != "")
            {
                UpdateDebitLedgerBalance();
            }
        }
    }
}
