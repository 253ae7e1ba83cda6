/*
 * Runs a receipt voucher entry screen: one debit cash/bank ledger is picked in
 * CmbLedgerDr_CashBank, and any number of credited party lines are collected in the DTView_List
 * grid, whose sum is mirrored in the one-row DTView_Total grid. The Load event runs
 * FormLoadFuncion, which fills both ledger combo boxes, resets the grids and, in update mode,
 * refills the grid from UpdateMainRecord and DetailList supplied by the caller. The entry boxes
 * feed AddValue, which validates, writes a new or edited grid row and calls SumTotalValues; that
 * renumbers and totals the rows, clears the entry boxes and refreshes both balance labels. Save,
 * Update and Delete read the grid back through GetMainData and GetDetailList, run the service call
 * on a worker task, then reset, print or close. RowIndex_dataGridViewList links the entry boxes to
 * the grid row being edited and is -1 when the next add appends a row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger;

using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.Reciept.Reports;

using BusinessLogic_Library.Utility;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;


namespace DorreLix.MyFormsScreen.Vouchers.Reciept
{
    public partial class RecieptVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Header of the voucher being updated, set by the caller. Its ID, TableID, VoucherNo,
        /// VoucherDate and LedgerIDDebit drive the update and delete guards, the shown number and
        /// date, and the debit ledger selection. The default empty instance keeps those reads from
        /// meeting null; a LedgerIDDebit of 0 makes the form fall back to the default cash ledger.
        /// </summary>
        public ReceiptVocMain_D UpdateMainRecord { get; set; } = new ReceiptVocMain_D();
        /// <summary>
        /// Lines of the voucher being updated. LoadDatabyDayBookforUpdate copies only lines with a
        /// positive CreditAmount into the grid, and UpdateData and Deletefunction return without a
        /// message while this list is empty.
        /// </summary>
        public List<ReceiptVocDetail_D> DetailList { get; set; } = new List<ReceiptVocDetail_D>();

        /// <summary>
        /// Index of the grid row whose values sit in the entry boxes and whose Edit button reads
        /// Clear; -1 means AddValue appends a new row. ClearFormTextBoxes and a row delete set it
        /// back to -1.
        /// </summary>
        private int RowIndex_dataGridViewList { get; set; } = -1;
        /// <summary>
        /// One ToolTip instance carries the shortcut hints that SetStartingPositions attaches to
        /// the Add and bottom buttons.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        /// <summary>
        /// Static, so every open instance of this form sees the same value; OpenConfigrationform
        /// reads it after the configuration dialog closes, clears it and reapplies settings only
        /// when it was true.
        /// </summary>
        public static bool IsConfigrationChanged { get; set; }
        /// <summary>
        /// Selects the new-record mode: SetStartingPositions then shows Clear and Save, and
        /// InsertData returns at once unless this is true.
        /// </summary>
        public bool IsNewRecord { get; set; }
        /// <summary>
        /// Selects the update mode: keeps the voucher's own number and date, and is required by
        /// UpdateData and Deletefunction. With both flags false, none of Save, Clear, Update or
        /// Delete is shown.
        /// </summary>
        public bool IsUpdateRecord { get; set; }


        #region ComboBox all works are here

        /// <summary>
        /// Position in Amount_List used by the Up/Down recall in TxtAmount_KeyDown; AddValue puts
        /// it back to 0 after each add.
        /// </summary>
        private int Amount_index { get; set; }

        /// <summary>
        /// Position in Narration_List last shown in TxtNarration; -1 means nothing has been
        /// recalled since the last add.
        /// </summary>
        private int Narration_index { get; set; } = -1;
        /// <summary>
        /// Narration recall history: filled at load with stored narrations cut to
        /// TxtNarration.MaxLength plus one trailing empty string, then each new distinct narration
        /// is appended by AddValue.
        /// </summary>
        private List<string> Narration_List { get; set; } = new List<string>();
        /// <summary>
        /// While true, the next Up key jumps straight to the newest narration instead of stepping
        /// back one; AddValue sets it true again.
        /// </summary>
        private bool Narration_FirstTime { get; set; } = true;
        /// <summary>
        /// Distinct amount texts entered in this session, in entry order, for recall with Up/Down
        /// in TxtAmount.
        /// </summary>
        private List<string> Amount_List { get; set; } = new List<string>();
        /// <summary>
        /// While true, the next Up key in TxtAmount loads the newest amount; AddValue sets it true
        /// again.
        /// </summary>
        private bool Amount_FirstTime { get; set; } = true;

        /// <summary>
        /// Scans the items of one of the two ledger combos, each read as Ledger_D, for a matching
        /// ID, so callers assign SelectedValue only for an ID the list holds. Any other combo, or
        /// an exception during the scan (reported to the user), gives false.
        /// </summary>
        private bool ISLedgerID_inComBoBox(int LedgerID, ComboBox comboBox)
        {
            try
            {
                if (comboBox == CmbLedgerDr_CashBank)
                {
                    foreach (Ledger_D ledger in CmbLedgerDr_CashBank.Items)
                    {
                        if (ledger.ID == LedgerID)
                        {
                            return true;
                        }
                    }
                }
                else if (comboBox == CmbLedgerCr_Party)
                {
                    foreach (Ledger_D ledger in CmbLedgerCr_Party.Items)
                    {
                        if (ledger.ID == LedgerID)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            return false;
        }
        /// <summary>
        /// Reloads both ledger combos, party list first; it runs at load, after a ledger is created
        /// from F3 or the Create New menu item, and from the Reload menu item. The wait cursor is
        /// shown while the two service reads run.
        /// </summary>
        private void LoadLedgerfromDatabase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                LoadPartyLedgerCr();
                LoadCashBankLedgerDr();

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void LoadCashBankLedgerDr()
        {
            try
            {
                // Clearing the binding first makes the new list replace the old one even when the
                // combo is already bound.
                CmbLedgerDr_CashBank.DataSource = null;

                List<Ledger_D> ledger_Ds = Ledger_Service.ReadCashBankLedgers();

                CmbLedgerDr_CashBank.DataSource = ledger_Ds;
                // ValueMember and DisplayMember come from LedgerEnum names, so SelectedValue
                // yields the ledger ID used elsewhere and the box shows the ledger name.
                CmbLedgerDr_CashBank.ValueMember = LedgerEnum.ID.ToString();
                CmbLedgerDr_CashBank.DisplayMember = LedgerEnum.LedgerName.ToString();
                CmbLedgerDr_CashBank.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                // Suggestions come from storecollection built below from the same ledger names,
                // not from the bound items.
                CmbLedgerDr_CashBank.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbLedgerDr_CashBank.DropDownHeight = 106;
                CmbLedgerDr_CashBank.MaxDropDownItems = 15;

                // The debit ledger of a voucher under update is selected only when that ID is in
                // the list; otherwise the selection is left as the binding set it. With no debit
                // ledger on UpdateMainRecord, the CashInHand_catchID ledger of
                // LedgerDefaultValuesEnum is selected instead.
                if (UpdateMainRecord.LedgerIDDebit > 0)
                {
                    if (ISLedgerID_inComBoBox(UpdateMainRecord.LedgerIDDebit, CmbLedgerDr_CashBank))
                    {
                        CmbLedgerDr_CashBank.SelectedValue = UpdateMainRecord.LedgerIDDebit;
                    }
                }
                else
                {
                    CmbLedgerDr_CashBank.SelectedValue = (int)LedgerDefaultValuesEnum.CashInHand_catchID;
                }

                //for auto complete adding a item:
                AutoCompleteStringCollection storecollection = new AutoCompleteStringCollection();
                foreach (Ledger_D LedgerName in ledger_Ds)
                {
                    storecollection.Add(LedgerName.LedgerName);
                }
                CmbLedgerDr_CashBank.AutoCompleteCustomSource = storecollection;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Fills the party combo from ReadPartyLedgerPaymentRecipt with the same binding and
        /// autocomplete setup as the cash/bank combo.
        /// </summary>
        private void LoadPartyLedgerCr()
        {
            try
            {
                CmbLedgerCr_Party.DataSource = null;

                List<Ledger_D> ledger_Ds = Ledger_Service.ReadPartyLedgerPaymentRecipt();

                CmbLedgerCr_Party.DataSource = ledger_Ds;
                CmbLedgerCr_Party.ValueMember = LedgerEnum.ID.ToString();
                CmbLedgerCr_Party.DisplayMember = LedgerEnum.LedgerName.ToString();
                CmbLedgerCr_Party.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbLedgerCr_Party.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbLedgerCr_Party.DropDownHeight = 106;
                CmbLedgerCr_Party.MaxDropDownItems = 15;

                // No party is preselected; IsAddingValuesOK refuses an add until one is chosen.
                CmbLedgerCr_Party.SelectedIndex = -1;

                //for auto complete adding a item:
                AutoCompleteStringCollection storecollection = new AutoCompleteStringCollection();
                foreach (Ledger_D LedgerName in ledger_Ds)
                {
                    storecollection.Add(LedgerName.LedgerName);
                }
                CmbLedgerCr_Party.AutoCompleteCustomSource = storecollection;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion ComboBox all works are here

        #region Edit and Delete button clickecd func for DataGridview List

        /// <summary>
        /// Handles a single click on a grid cell. In the Edit column, the value Edit loads the row
        /// into the entry boxes and switches to edit mode, while Clear leaves edit mode through
        /// ClearFormTextBoxes. In the Delete column the row is removed after confirmation. Values
        /// are compared with ButtonName names, and clicks on other columns do nothing.
        /// </summary>
        private void EditDelete_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // For a button cell that uses the column text, Value reads as that column text
                // (Edit or Delete); once that is switched off, it reads as the cell's own stored
                // value, such as Clear.
                string Value = UtilityMethods_BAL.Convert_ToString(currentCell.Value);
                if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                {
                    if (Value == ButtonName.Edit.ToString())
                    {
                        // The hidden key column stores the party ledger ID as text, so it is
                        // converted back; a blank or unreadable value fails the positive check
                        // below.
                        int PrimarayKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKeyLedgerID.Name].Value);
                        if (PrimarayKey > 0)
                        {
                            if (ISLedgerID_inComBoBox(PrimarayKey, CmbLedgerCr_Party))
                            {
                                CmbLedgerCr_Party.SelectedValue = PrimarayKey;
                            }

                            TxtNarration.Text = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmNarration.Name].Value);
                            TxtAmount.Text = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmAmount.Name].Value);

                            // The row edited before, if any, gets its button back: ReadOnly is
                            // lifted only to write the value, and the column text is switched on
                            // again so it shows Edit.
                            if (RowIndex_dataGridViewList >= 0)
                            {
                                DataGridViewButtonCell _prevcell = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Name];
                                _prevcell.ReadOnly = false;
                                _prevcell.Value = ButtonName.Edit.ToString();
                                _prevcell.ReadOnly = true;
                                _prevcell.UseColumnTextForButtonValue = true;
                            }

                            // This row's button stops using the column text so its stored value
                            // Clear is shown, marking it as the row in edit.
                            DataGridViewButtonCell cell = (DataGridViewButtonCell)row.Cells[ClmBtnEdit.Name];
                            cell.UseColumnTextForButtonValue = false;
                            cell.ReadOnly = false;
                            cell.Value = ButtonName.Clear.ToString();
                            cell.ReadOnly = true;

                            // With Add reading Update, AddValue overwrites row
                            // RowIndex_dataGridViewList instead of appending, and IsFormValid
                            // refuses Save or Update until the edit is added or cleared.
                            BtnAdd.Text = ButtonName.Update.ToString();
                            RowIndex_dataGridViewList = row.Index;

                            // Focus goes to the party combo so the loaded line can be corrected
                            // from its first field.
                            CmbLedgerCr_Party.Select();
                            CmbLedgerCr_Party.Focus();
                        }
                    }
                    else if (Value == ButtonName.Clear.ToString())
                    {
                        ClearFormTextBoxes();
                    }
                }
                else if (currentCell.ColumnIndex == ClmBtnDelete.Index)
                {
                    if (Value == ButtonName.Delete.ToString())
                    {
                        if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.No)
                        {
                            return;
                        }

                        // The edit index is reset whichever row is removed, and SumTotalValues
                        // then renumbers Sr so no gap is left.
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
        /// Handles double click, Enter and Space on the grid. It always acts on the Edit column of
        /// the current row, whichever cell is current, asks for confirmation before editing or
        /// clearing, and has no delete path. Rows without a positive key or with an empty Edit
        /// value are skipped.
        /// </summary>
        private void EditDelete_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                int PrimarayKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKeyLedgerID.Name].Value);
                string Value = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmBtnEdit.Name].Value);

                if (PrimarayKey > 0 && !string.IsNullOrEmpty(Value))
                {
                    if (Value == ButtonName.Edit.ToString())
                    {
                        if (UsersUISettings_BAL.Message_EditConfirmation() == DialogResult.No)
                        {
                            return;
                        }

                        // Same load-into-entry-boxes steps as the single-click Edit path, taken
                        // only after the edit confirmation.
                        if (ISLedgerID_inComBoBox(PrimarayKey, CmbLedgerCr_Party))
                        {
                            CmbLedgerCr_Party.SelectedValue = PrimarayKey;
                        }

                        TxtNarration.Text = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmNarration.Name].Value);
                        TxtAmount.Text = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmAmount.Name].Value);

                        if (RowIndex_dataGridViewList >= 0)
                        {
                            DataGridViewButtonCell _prevcell = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Name];
                            _prevcell.ReadOnly = false;
                            _prevcell.Value = ButtonName.Edit.ToString();
                            _prevcell.ReadOnly = true;
                            _prevcell.UseColumnTextForButtonValue = true;
                        }

                        DataGridViewButtonCell cell = (DataGridViewButtonCell)row.Cells[ClmBtnEdit.Name];
                        cell.UseColumnTextForButtonValue = false;
                        cell.ReadOnly = false;
                        cell.Value = ButtonName.Clear.ToString();
                        cell.ReadOnly = true;

                        BtnAdd.Text = ButtonName.Update.ToString();
                        RowIndex_dataGridViewList = row.Index;

                        CmbLedgerCr_Party.Select();
                        CmbLedgerCr_Party.Focus();
                    }
                    else if (Value == ButtonName.Clear.ToString())
                    {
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

        #endregion Edit and Delete button clickecd func for DataGridview List

        /// <summary>
        /// Leaves edit mode and empties the entry area: restores the edited row's Edit button, puts
        /// Add back to Add, resets the edit index, empties every TextBox in PanelTextBoxEnteries,
        /// clears the party and error marks, and focuses the party combo. The debit ledger is kept
        /// between lines.
        /// </summary>
        private void ClearFormTextBoxes()
        {
            // The row count check keeps the indexed lookup off an emptied grid, as after ResetForm
            // clears the rows.
            if (DTView_List.RowCount > 0 && RowIndex_dataGridViewList >= 0)
            {
                DataGridViewButtonCell _celledit = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Index];
                _celledit.ReadOnly = false;
                _celledit.Value = ButtonName.Edit.ToString();
                _celledit.ReadOnly = true;
                _celledit.UseColumnTextForButtonValue = true;
            }

            BtnAdd.Text = ButtonName.Add.ToString();
            RowIndex_dataGridViewList = -1;

            foreach (Control item in PanelTextBoxEnteries.Controls)
            {
                // The exact type test matches only plain TextBox controls, here TxtAmount and
                // TxtNarration; combos and the date picker keep their values.
                if (item.GetType() == typeof(TextBox))
                {
                    TextBox textbox = item as TextBox;
                    textbox?.Clear();
                }
            }

            // The debit ledger is re-chosen only when nothing is selected, by the same rule
            // LoadCashBankLedgerDr uses: the voucher's own debit ledger if listed, else the
            // default cash ledger.
            if (CmbLedgerDr_CashBank.SelectedIndex == -1)
            {
                if (UpdateMainRecord.LedgerIDDebit > 0)
                {
                    if (ISLedgerID_inComBoBox(UpdateMainRecord.LedgerIDDebit, CmbLedgerDr_CashBank))
                    {
                        CmbLedgerDr_CashBank.SelectedValue = UpdateMainRecord.LedgerIDDebit;
                    }
                }
                else
                {
                    CmbLedgerDr_CashBank.SelectedValue = (int)LedgerDefaultValuesEnum.CashInHand_catchID;
                }
            }


            // Clearing the party fires its SelectedIndexChanged, which blanks the credit balance
            // label.
            CmbLedgerCr_Party.SelectedIndex = -1;

            CmbLedgerCr_Party.Select();
            CmbLedgerCr_Party.Focus();

            errorProvider.Clear();
        }

        #region Sum Values in DTView_Total...

        /// <summary>
        /// Recomputes everything that depends on the grid: writes Sr 1..n, sums the Amount cells,
        /// rebuilds the one total row, updates the amount labels, clears the entry boxes and
        /// refreshes both balances. For rows of 100.00 and 250.50, Sr becomes 1 and 2, the total
        /// row reads "Total :    2" and 350.50, and LblAmount_inDigits reads "350.50 Rs".
        /// </summary>
        private void SumTotalValues()
        {
            try
            {
                decimal Total_Credit = 0;

                if (DTView_List.RowCount > 0)
                {
                    int SrNo = 1;
                    foreach (DataGridViewRow row in DTView_List.Rows)
                    {
                        row.Cells[ClmSrNo.Index].Value = SrNo;
                        SrNo++;

                        // The Amount cell holds the two-decimal text written by AddValue or
                        // LoadDatabyDayBookforUpdate, converted back here with Convert_ToDecimal.
                        string curCredit = row.Cells[ClmAmount.Index].Value.ToString();
                        if (curCredit != null)
                        {
                            Total_Credit = Total_Credit + UtilityMethods_BAL.Convert_ToDecimal(curCredit);
                        }
                    }

                }

                // The total grid is rebuilt as exactly one row each time, and it is indexed with
                // the list grid's column indexes, so its columns must line up with those set up in
                // ShowAndHideDataGridViewList.
                DTView_Total.Rows.Clear();
                DTView_Total.Rows.Add();

                DTView_Total.Rows[0].Cells[ClmName.Index].Value = "Total :    " + DTView_List.RowCount.ToString();
                DTView_Total.Rows[0].Cells[ClmAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(Total_Credit);


                // LblAmount_inDigits is hidden by SetStartingPositions, but its text is still kept
                // up to date here.
                LblAmount_inDigits.Text = Total_Credit.ToString() + " Rs";

                // Every add, delete and reset ends here, so each of them also leaves edit mode and
                // empties the entry boxes.
                ClearFormTextBoxes();

                LblTotalRs.Text = "Total Amount is :-  " + UtilityMethods_BAL.ConvertAmountToWords(Total_Credit);

                // After ClearFormTextBoxes no party is selected, so the credit label ends empty,
                // while the debit label is recalculated for the kept cash/bank ledger.
                UpdateCreditLedgerBalance();
                UpdateDebitLedgerBalance();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion Sum Values in DTView_Total...

        /// <summary>
        /// Checks an entry before it is added, in order: debit ledger, party, amount present,
        /// amount a valid decimal, amount not zero. The first failure focuses that control, marks
        /// it with errorProvider and returns false; each pass clears the marks, so at most one
        /// error shows at a time.
        /// </summary>
        private bool IsAddingValuesOK()
        {
            if (CmbLedgerDr_CashBank.SelectedIndex == -1)
            {
                CmbLedgerDr_CashBank.Select();
                CmbLedgerDr_CashBank.Focus();
                errorProvider.SetError(CmbLedgerDr_CashBank, "Please Select Debit Ledegr");
                return false;
            }
            errorProvider.Clear();

            if (CmbLedgerCr_Party.SelectedIndex == -1)
            {
                CmbLedgerCr_Party.Focus();
                CmbLedgerCr_Party.Select();
                errorProvider.SetError(CmbLedgerCr_Party, "Please Select Party Ledegr");
                return false;
            }
            errorProvider.Clear();

            string curAmount = TxtAmount.Text.Trim();
            if (string.IsNullOrEmpty(curAmount))
            {
                TxtAmount.Select();
                TxtAmount.Focus();
                errorProvider.SetError(TxtAmount, "Please Enter Amount");
                return false;
            }
            errorProvider.Clear();

            if (!UtilityMethods_BAL.IsValid_Decimal(curAmount))
            {
                TxtAmount.Select();
                TxtAmount.Focus();
                errorProvider.SetError(TxtAmount, "Please Enter Valid Amount");
                return false;
            }
            errorProvider.Clear();

            // The zero test runs after the decimal check, so text such as 0 or 0.00 is refused
            // here rather than as invalid.
            if (UtilityMethods_BAL.Convert_ToDecimal(curAmount) == 0)
            {
                TxtAmount.Select();
                TxtAmount.Focus();
                errorProvider.SetError(TxtAmount, "Please Enter Amount Greater then 0");
                return false;
            }
            errorProvider.Clear();

            // On success TxtAmount is rewritten through SetValue_WithDecimal_2 before AddValue
            // reads it.
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtAmount);

            return true;
        }
        /// <summary>
        /// Adds the entry boxes as a grid line, or overwrites the line in edit, after
        /// IsAddingValuesOK passes; it also records the narration and amount for recall and resets
        /// the recall positions so the next Up starts from the newest entry.
        /// </summary>
        private void AddValue()
        {
            if (IsAddingValuesOK())
            {
                Narration_index = -1;
                Narration_FirstTime = true;

                Amount_index = 0;
                Amount_FirstTime = true;

                if (!string.IsNullOrEmpty(TxtNarration.Text.Trim()))
                {
                    string narrationtext = TxtNarration.Text.Trim();
                    // A null or empty result from FirstOrDefault means the text is not yet stored,
                    // so a repeated narration such as the same text twice is kept once; empty text
                    // never gets here because of the check above.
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

                // The target row is the row in edit when there is one; otherwise a new row is
                // appended and the last index is used.
                int rowindex;
                if (RowIndex_dataGridViewList != -1)
                {
                    rowindex = RowIndex_dataGridViewList;
                }
                else
                {
                    DTView_List.Rows.Add();
                    rowindex = DTView_List.RowCount - 1;
                }

                // The ledger ID is stored as text in the hidden key column; GetDetailList and the
                // edit paths convert it back to an int.
                DTView_List.Rows[rowindex].Cells[ClmPrimaryKeyLedgerID.Index].Value = CmbLedgerCr_Party.SelectedValue.ToString();
                DTView_List.Rows[rowindex].Cells[ClmName.Index].Value = CmbLedgerCr_Party.Text;
                decimal currentAmount = UtilityMethods_BAL.Convert_ToDecimal(TxtAmount.Text.Trim());
                DTView_List.Rows[rowindex].Cells[ClmAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(currentAmount);
                DTView_List.Rows[rowindex].Cells[ClmNarration.Index].Value = TxtNarration.Text.Trim();

                SumTotalValues();
            }
        }
        /// <summary>
        /// Shows the voucher number: a voucher under update keeps its own number, otherwise the
        /// service supplies the next new number. ResetForm calls it, and InsertData calls it again
        /// after each save attempt.
        /// </summary>
        private void GetVoucherNo()
        {
            try
            {
                int vocno;
                if (IsUpdateRecord && UpdateMainRecord.VoucherNo > 0)
                {
                    vocno = UpdateMainRecord.VoucherNo;
                }
                else
                {
                    vocno = ReceiptVocMain_Service.GetVoucherNo_New();
                }

                LblVocNo.Text = vocno.ToString();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Starts a fresh voucher: clears error marks, refreshes the number, empties both grids,
        /// lets SumTotalValues write the zero total row and clear the entry boxes, applies the date
        /// rule below and focuses the date.
        /// </summary>
        private void ResetForm()
        {
            errorProvider.Clear();

            GetVoucherNo();

            // The rows are emptied before SumTotalValues so the total row reads "Total :    0"
            // with a zero amount.
            DTView_List.Rows.Clear();
            DTView_Total.Rows.Clear();
            SumTotalValues();


            // The date is only moved to now when the configuration asks for it. Otherwise the last
            // date used stays for the next voucher.
            // A voucher opened for update keeps its own date.
            if (UI_Settings.UI_ReceiptVoucherAddNew.IsResetAutomatically_DateTime() && !IsUpdateRecord)
            {
                DateTime_Picker1.Value = DateTime.Now;
            }

            DateTime_Picker1.Select();
            DateTime_Picker1.Focus();
        }
        /// <summary>
        /// Refills the grid from DetailList when the form opens for update, but only if the header
        /// has a positive ID and debit ledger and there are lines. It runs after ResetForm has
        /// emptied the grid, so rows are appended to an empty list.
        /// </summary>
        private void LoadDatabyDayBookforUpdate()
        {
            if (UpdateMainRecord.ID > 0 && DetailList.Count > 0 && UpdateMainRecord.LedgerIDDebit > 0)
            {
                foreach (ReceiptVocDetail_D item in DetailList)
                {
                    // Only lines with a positive credit become grid rows; any other line in
                    // DetailList is not shown.
                    if (item.CreditAmount > 0)
                    {
                        DTView_List.Rows.Add();

                        int Index = DTView_List.RowCount - 1;

                        DTView_List.Rows[Index].Cells[ClmPrimaryKeyLedgerID.Index].Value = item.LedgerID.ToString();
                        DTView_List.Rows[Index].Cells[ClmName.Index].Value = item.LedgerName;
                        DTView_List.Rows[Index].Cells[ClmAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(item.CreditAmount);
                        DTView_List.Rows[Index].Cells[ClmNarration.Index].Value = item.Narration;
                    }
                }

                SumTotalValues();
            }
        }

        /// <summary>
        /// Shows the selected party's balance as of the picker date. A missing selection, or an
        /// item that is not a Ledger_D, blanks the label instead.
        /// </summary>
        private void UpdateCreditLedgerBalance()
        {
            if (CmbLedgerCr_Party.SelectedItem is Ledger_D selectedLedger)
            {
                DateTime BalanceDate = DateTime_Picker1.Value;


                decimal CreditCurBal = TrialBalance_ReportService.GetCurrentLedgerBalance(selectedLedger.ID, BalanceDate);

                // The form's own ForeColor is passed along with the balance and the target label
                // to SetLabelBalanceAndForeColor.
                TrialBalance_ReportService.SetLabelBalanceAndForeColor(CreditCurBal, LBLCreditLedger_CurrentBalance, ForeColor);
            }
            else
            {
                LBLCreditLedger_CurrentBalance.Text = "";
            }
        }
        /// <summary>
        /// Same as UpdateCreditLedgerBalance, for the debit cash/bank ledger and its label.
        /// </summary>
        private void UpdateDebitLedgerBalance()
        {
            if (CmbLedgerDr_CashBank.SelectedItem is Ledger_D selectedLedger)
            {
                DateTime BalanceDate = DateTime_Picker1.Value;


                decimal DebitCurBal = TrialBalance_ReportService.GetCurrentLedgerBalance(selectedLedger.ID, BalanceDate);

                TrialBalance_ReportService.SetLabelBalanceAndForeColor(DebitCurBal, LBLDebitLedger_CurrentBalance, ForeColor);
            }
            else
            {
                LBLDebitLedger_CurrentBalance.Text = "";
            }
        }

        #region SetStartingPositions

        /// <summary>
        /// Sets up the list grid at runtime: shared look from SetEqual_UIfor_DataGridViewMain,
        /// fixed column widths, alignments with Amount to the right, the key column hidden, headers
        /// renamed to Party and Credit, then the total grid's columns and fill sizing for the name
        /// column.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, Font, BackColor);
            DTView_List.BorderStyle = BorderStyle.FixedSingle;


            DTView_List.Columns[ClmSrNo.Index].Width = 40;
            DTView_List.Columns[ClmBtnDelete.Index].Width = 80;
            DTView_List.Columns[ClmBtnEdit.Index].Width = 80;
            DTView_List.Columns[ClmName.Index].Width = 200;
            DTView_List.Columns[ClmNarration.Index].Width = 600;

            DTView_List.Columns[ClmName.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmName.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmAmount.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[ClmAmount.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[ClmNarration.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmNarration.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // For index 1 -> ClmPrimaryKeyLedgerID
            DTView_List.Columns[ClmPrimaryKeyLedgerID.Index].Visible = false;

            DTView_List.Columns[ClmName.Index].HeaderText = "Party";
            DTView_List.Columns[ClmAmount.Index].HeaderText = "Credit";

            // The total grid's columns are built only after the list grid's widths are set.
            UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTView_List, DTView_Total, this.BackColor, this.ForeColor, this.Font);
            // The name column fills the remaining width in both grids, which keeps the other
            // columns at matching positions in the two grids.
            DTView_List.Columns[ClmName.Index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DTView_Total.Columns[ClmName.Index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
        /// <summary>
        /// Adjusts the InitializeComponent layout for use: collapses the theme border panels, docks
        /// the data area to fill, hides every bottom button and then shows only those the mode and
        /// permissions allow, sets titles and tooltips, and applies the configuration settings.
        /// </summary>
        private void SetStartingPositions()
        {
            ShowAndHideDataGridViewList();

            // The theme panels are collapsed to zero size before SetThemeColors_forNew is given
            // them further down.
            PanelThemeLeft.Width = 0;
            PanelThemeRight.Width = 0;
            PanelThemeTop.Height = 0;
            PanelThemeBottam.Height = 0;

            TxtNarration.MaxLength = UsersUISettings_BAL.TxtMaxLength_500;

            PanelCenterMain_Data.BorderStyle = BorderStyle.Fixed3D;
            PanelDateTime.BorderStyle = BorderStyle.None;
            Panel_DtView.BorderStyle = BorderStyle.None;

            // InitializeComponent docks these panels to the bottom; here they fill the remaining
            // space instead.
            PanelCenterMain_Data.Dock = DockStyle.Fill;
            Panel_DtView.Dock = DockStyle.Fill;
            DTView_List.Dock = DockStyle.Fill;

            // Bringing the fill-docked controls to the front makes them lay out last, so they take
            // only the space left by the other docked panels.
            PanelCenterMain_Data.BringToFront();
            Panel_DtView.BringToFront();
            DTView_List.BringToFront();

            // InitializeComponent gives BtnClose a Cancel dialog result; setting None here keeps
            // these buttons from closing a modal form by themselves, so closing goes through their
            // click handlers.
            BtnClose.DialogResult = DialogResult.None;

            BtnClear.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;

            Text = string.Empty;
            LblText.Text = string.Empty;
            LblAmount_inDigits.Text = string.Empty;
            LblAmount_inDigits.Visible = false;
            // Placeholder balance text shown until UpdateCreditLedgerBalance or
            // UpdateDebitLedgerBalance first runs.
            LBLCreditLedger_CurrentBalance.Text = $"Cur Bal {DateTime_Picker1.Value}: ₹0.00 Cr/Dr";
            LBLDebitLedger_CurrentBalance.Text = $"Cur Bal {DateTime_Picker1.Value}: ₹0.00 Cr/Dr";

            BtnClear.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;

            this.MaximizeBox = true;

            // A zero size hides the close button area set up in InitializeComponent.
            PanelClose.Size = new Size(0, 0);

            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

            TooltipText.SetToolTip(BtnAdd, "Save Values in List...  (Ctrl + A)");
            TooltipText.SetToolTip(BtnClear, "Clear all Values...  (Ctrl + C)");
            TooltipText.SetToolTip(BtnDelete, "Delete this Record...  (Ctrl + D)");
            TooltipText.SetToolTip(BtnSave, "Save this Record...  (Ctrl + S)");
            TooltipText.SetToolTip(BtnUpdate, "Update this Record...  (Ctrl + S)");

            // In new mode Clear and Save are shown with no permission test here; InsertData checks
            // SavePermit when Save is pressed.
            if (IsNewRecord)
            {
                this.Text = "Create Receipt Voucher...";
                if (FormBorderStyle == FormBorderStyle.None)
                {
                    LblText.Text = "  Create Receipt Voucher...";
                }

                BtnClear.Visible = true;
                BtnSave.Visible = true;
            }
            else if (IsUpdateRecord)
            {
                // In update mode Update and Delete are each shown only with the matching
                // permission, and Clear and Save stay hidden.
                if (LogginInformation.ReceiptVoucher_Permit.UpdatePermit)
                {
                    BtnUpdate.Visible = true;
                }
                if (LogginInformation.ReceiptVoucher_Permit.DeletePermit)
                {
                    BtnDelete.Visible = true;
                }

                this.Text = "Update Receipt Voucher...";
                if (FormBorderStyle == FormBorderStyle.None)
                {
                    LblText.Text = "  Update Receipt Voucher...";
                }
            }

            Show_Configration_Settings();
        }

        #endregion SetStartingPositions

        #region FormLoadFuncion...

        /// <summary>
        /// Load sequence, in an order the later steps rely on: log the form load, bound and set the
        /// date, lay out controls, fill ledgers, reset the voucher, then refill update lines and
        /// the narration history. An exception at any step is reported and the steps after it are
        /// skipped.
        /// </summary>
        private void FormLoadFuncion()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.RecieptMain_D.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Name_UI_FormLoad);

                // MinDate is set before Value; a DateTimePicker throws when given a Value below
                // MinDate, so an update voucher dated before BooksStartingDate would end in the
                // catch below.
                DateTime_Picker1.MinDate = LogginInformation.CompanayInfo.BooksStartingDate;

                if (IsUpdateRecord)
                {
                    DateTime_Picker1.Value = UpdateMainRecord.VoucherDate;
                }
                else
                {
                    DateTime_Picker1.Value = DateTime.Today;
                }

                // Shows the weekday then the long date, both formatted with the current culture.
                LblDateTme_Day.Text = DateTime_Picker1.Value.ToString("dddd") + ",  " + DateTime_Picker1.Value.ToString("D");
                LblTotalRs.Text = UtilityMethods_BAL.ConvertAmountToWords(0);

                // Ledgers are loaded before ResetForm because ResetForm reaches
                // ClearFormTextBoxes, which selects in the combos, and the update lines come last
                // because ResetForm empties the grid.
                SetStartingPositions();

                LoadLedgerfromDatabase();

                ResetForm();

                LoadDatabyDayBookforUpdate();


                // The stored narrations are loaded only once per form instance, each cut to the
                // box's MaxLength so a recalled text fits it, and an empty string is added at the
                // end.
                if (Narration_List.Count == 0)
                {
                    int length = TxtNarration.MaxLength;
                    List<string> list = NarrationforAll_Service.GetNarrationsList(AllTablesNameEnum.RecieptMain_D.GetHashCode());

                    Narration_List.AddRange(list.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, length)));
                    Narration_List.Add("");
                }

                // The form opens maximized.
                this.WindowState = FormWindowState.Maximized;

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion FormLoadFuncion...

        /// <summary>
        /// Builds one detail line per grid row whose hidden key is a positive ledger ID, stamped
        /// with the shown voucher number and the picker date. It returns an empty list when the
        /// grid is empty or the number label is not positive, and each ledger name is read from
        /// Ledger_Service rather than from the grid.
        /// </summary>
        private List<ReceiptVocDetail_D> GetDetailList()
        {
            List<ReceiptVocDetail_D> _DetailList = new List<ReceiptVocDetail_D>();

            if (DTView_List.RowCount <= 0)
                return _DetailList;


            int vochid = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text.Trim());
            if (vochid <= 0)
                return _DetailList;


            foreach (DataGridViewRow row in DTView_List.Rows)
            {
                int ledgerid = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKeyLedgerID.Index].Value);
                if (ledgerid > 0)
                {
                    ReceiptVocDetail_D item = new ReceiptVocDetail_D
                    {
                        VoucherNo = vochid,
                        VoucherDate = DateTime_Picker1.Value,

                        LedgerID = ledgerid,
                        CreditAmount = UtilityMethods_BAL.Convert_ToDecimal(row.Cells[ClmAmount.Index].Value),
                        Narration = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmNarration.Index].Value),

                        LedgerName = Ledger_Service.GetLedgerName(ledgerid)
                    };

                    _DetailList.Add(item);
                }
            }

            return _DetailList;
        }
        /// <summary>
        /// Builds the voucher header from the total row and the debit combo. ID and TableID are
        /// copied from UpdateMainRecord, so they stay 0 for a new voucher. Without a positive debit
        /// ledger ID an empty ReceiptVocMain_D is returned, and the service checks that follow
        /// receive that.
        /// </summary>
        private ReceiptVocMain_D GetMainData()
        {
            decimal totalamount = 0;
            if (DTView_Total.RowCount > 0)
            {
                // The total is parsed back from the formatted text SumTotalValues wrote in the
                // single total row.
                totalamount = UtilityMethods_BAL.Convert_ToDecimal(DTView_Total.Rows[0].Cells[ClmAmount.Index].Value);
            }


            int ledgerid = UtilityMethods_BAL.Convert_ToInt32(CmbLedgerDr_CashBank.SelectedValue);
            if (ledgerid > 0)
            {
                ReceiptVocMain_D MainD = new ReceiptVocMain_D
                {
                    ID = UpdateMainRecord.ID,
                    TableID = UpdateMainRecord.TableID,
                    VoucherNo = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text.Trim()),
                    VoucherDate = DateTime_Picker1.Value,

                    DebitAmountTotal = totalamount,

                    LedgerIDDebit = ledgerid,
                    LedgerName = Ledger_Service.GetLedgerName(ledgerid)
                };

                return MainD;
            }

            return new ReceiptVocMain_D();
        }

        #region InsertData, UpdateData & Deletefunction Data

        /// <summary>
        /// Allows saving or updating only when the grid has at least one line and no line is in
        /// edit, detected by Add reading Update.
        /// </summary>
        private bool IsFormValid()
        {
            if (DTView_List.RowCount <= 0)
            {
                MessageBox.Show("Please Enter Some Data, Press Add Button", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BtnAdd.Select();
                BtnAdd.Focus();
                return false;
            }

            if (BtnAdd.Text == ButtonName.Update.ToString())
            {
                MessageBox.Show("Your Data is in Edit Mode, Please add that or Clear that", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BtnAdd.Select();
                BtnAdd.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Results written inside the Task.Run lambdas and read after the await that follows each
        /// of them.
        /// </summary>
        private bool Isinsert, Isupdate, Isdelete;

        /// <summary>
        /// Saves a new voucher. Mode, permission, form and service checks plus a confirmation run
        /// first; then Save and Clear are disabled and the log and insert run on a worker task.
        /// After it, the number is refreshed and, on success, the voucher is printed or a
        /// notification shown before the form resets for the next voucher.
        /// </summary>
        private async void InsertData()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                if (!IsNewRecord)
                    return;

                if (!LogginInformation.ReceiptVoucher_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }

                if (!IsFormValid())
                {
                    return;
                }


                // Header and lines are read from the controls here on the UI thread, before the
                // worker task starts.
                ReceiptVocMain_D maindata = GetMainData();
                List<ReceiptVocDetail_D> detaildata = GetDetailList();

                if (!ReceiptVocMain_Service.IsDataOkforAdd(maindata, detaildata))
                    return;


                if (UsersUISettings_BAL.Message_SaveConfirmation() == DialogResult.No)
                {
                    return;
                }

                // A throwaway button with no dialog result stands in as CancelButton while the
                // save runs, so Escape has no effect on the form; the original is restored in
                // finally.
                IButtonControl cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new Button { DialogResult = DialogResult.None };

                BtnSave.Enabled = false;
                BtnClear.Enabled = false;
                Isinsert = false;
                try
                {
                // An exception thrown inside the task resurfaces at the await; finally still
                // re-enables the buttons and restores CancelButton before the outer catch reports
                // it.
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.RecieptMain_D.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Name_UI_Save);
                    Isinsert = ReceiptVocMain_Service.Insert(maindata, detaildata);
                });
                }
                finally
                {
                    BtnSave.Enabled = true;
                    BtnClear.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = DialogResult.None;
                }


                // The number is refreshed whether or not the insert succeeded.
                GetVoucherNo();

                if (Isinsert)
                {
                    bool isnotify = true;
                    // Printing is offered only with print permission and when the dashboard
                    // setting asks for it; choosing to print replaces the save notification.
                    if (LogginInformation.ReceiptVoucher_Permit.PrintPermit && UI_Settings.UI_DashbordMainForm.IsReceiptVoucher_AskforPrint())
                    {
                        if (UsersUISettings_BAL.Message_PrintConfirmation() == DialogResult.Yes)
                        {
                            isnotify = false;
                            PrintReport(maindata.LedgerName, maindata.DebitAmountTotal, detaildata);
                        }
                    }

                    if (isnotify)
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                    }
                    ResetForm();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Saves changes to the loaded voucher: it needs update mode, a positive ID and VoucherNo
        /// and a non-empty DetailList, then permission, form checks, IsDataOkforUpdate,
        /// ISUpdatePermition on the new data and a confirmation. The update runs on a worker task
        /// as in InsertData, and on success the form closes instead of resetting.
        /// </summary>
        private async void UpdateData()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || UpdateMainRecord.VoucherNo <= 0 || DetailList.Count == 0)
                {
                    return;
                }

                if (!LogginInformation.ReceiptVoucher_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }

                if (!IsFormValid())
                {
                    return;
                }


                ReceiptVocMain_D maindata = GetMainData();
                List<ReceiptVocDetail_D> detaildata = GetDetailList();

                if (!ReceiptVocMain_Service.IsDataOkforUpdate(UpdateMainRecord.ID, maindata, detaildata))
                    return;

                // ISUpdatePermition judges the newly built header, and its refusal uses the
                // separate PermissionDeniedOLD message.
                if (!ReceiptVocMain_Service.ISUpdatePermition(maindata))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }

                if (UsersUISettings_BAL.Message_UpdateConfirmation() == DialogResult.No)
                {
                    return;
                }


                IButtonControl cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new Button { DialogResult = DialogResult.None };

                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                Isupdate = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.RecieptMain_D.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Name_UI_Update);
                    Isupdate = ReceiptVocMain_Service.Update(UpdateMainRecord.ID, maindata, detaildata);
                });
                }
                finally
                {
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = DialogResult.None;
                }


                if (Isupdate)
                {
                    bool isnotify = true;
                    if (LogginInformation.ReceiptVoucher_Permit.PrintPermit && UI_Settings.UI_DashbordMainForm.IsReceiptVoucher_AskforPrint())
                    {
                        if (UsersUISettings_BAL.Message_PrintConfirmation() == DialogResult.Yes)
                        {
                            isnotify = false;
                            PrintReport(maindata.LedgerName, maindata.DebitAmountTotal, detaildata);
                        }
                    }

                    if (isnotify)
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    }
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Deletes the loaded voucher, with the same mode guard as UpdateData. It acts on
        /// UpdateMainRecord, not on the grid, and refuses on missing permission, on
        /// ISDeletePermition, on IsDataOkforDelete or when the record is still in use. On success
        /// the form closes.
        /// </summary>
        private async void Deletefunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || UpdateMainRecord.VoucherNo <= 0 || DetailList.Count == 0)
                {
                    return;
                }

                if (!LogginInformation.ReceiptVoucher_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }

                if (!ReceiptVocMain_Service.ISDeletePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }

                if (!ReceiptVocMain_Service.IsDataOkforDelete(UpdateMainRecord))
                    return;

                // UsedRowCounts is given the table and record IDs; any positive count blocks the
                // delete and is shown in the message.
                int rowisused = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (rowisused > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(rowisused);
                    return;
                }


                if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.No)
                {
                    return;
                }

                IButtonControl cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new Button { DialogResult = DialogResult.None };

                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                Isdelete = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.RecieptMain_D.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Name_UI_Delete);
                    Isdelete = ReceiptVocMain_Service.Delete(UpdateMainRecord);
                });
                }
                finally
                {
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = DialogResult.None;
                }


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


        #endregion InsertData, UpdateData & Deletefunction Data

        /// <summary>
        /// Closes the form only after the user confirms.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation() == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Prints only when reporting is installed. One report row is built per line with a
        /// positive credit, and every row repeats the same totals: TotalDebit fixed at zero,
        /// TotalCredit the sum of all lines and the amount in words taken from AmountDr. For lines
        /// of 100 and 0, a single row with SrNo 1 is printed and TotalCredit is 100.00.
        /// </summary>
        private void PrintReport(string LedgerNameDr, decimal AmountDr, List<ReceiptVocDetail_D> list)
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {

                List<ReceiptVoc_report_D> listreport = new List<ReceiptVoc_report_D>();

                string TotalDebit = UtilityMethods_BAL.SetValue_WithDecimal_2(0);
                string TotalCredit = UtilityMethods_BAL.SetValue_WithDecimal_2(list.Sum(x => x.CreditAmount));
                string AmountInWords = UtilityMethods_BAL.ConvertAmountToWords(AmountDr);

                int srno = 1;
                foreach (ReceiptVocDetail_D item in list)
                {
                    if (item.CreditAmount > 0)
                    {
                        ReceiptVoc_report_D row = new ReceiptVoc_report_D
                        {
                            VoucherNo = item.VoucherNo.ToString(),
                            VoucherDate = item.VoucherDate.ToString("d"),

                            LedgerDebitMain = LedgerNameDr,
                            DebitAmountTotal = UtilityMethods_BAL.SetValue_WithDecimal_2(AmountDr),

                            LedgersCredit = item.LedgerName,
                            CreditAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.CreditAmount),
                            Narration = item.Narration,

                            SrNo = srno.ToString(),

                            TotalDebit = TotalDebit,
                            TotalCredit = TotalCredit,

                            AmountinWords = AmountInWords
                        };

                        listreport.Add(row);
                        srno++;
                    }
                }
                LoadCrystelReport1(listreport);
            }
        }


        /// <summary>
        /// Fills the report: two text objects, found by section and object name, get the company
        /// print name and LogginInformation.Valnevex_Name_forReporting. A DataTable with one column
        /// per ReceiptVoc_report_D property is built, and the preview is shown as a dialog.
        /// </summary>
        private void LoadCrystelReport1(List<ReceiptVoc_report_D> datalist)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ReceiptVoc_CrystalReport1 report1 = new ReceiptVoc_CrystalReport1();

                ((CrystalDecisions.CrystalReports.Engine.TextObject)report1.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)report1.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;


                DataTable data = new DataTable();
                ReceiptVoc_report_D rowdata = new ReceiptVoc_report_D();
                // Columns are named from the properties in the order reflection returns them, and
                // rows below are added by position, so that order has to match the order of the
                // values listed in Rows.Add.
                foreach (PropertyInfo item in rowdata.GetType().GetProperties())
                {
                    data.Columns.Add(item.Name);
                }

                foreach (ReceiptVoc_report_D item in datalist)
                {
                    data.Rows.Add(item.VoucherNo, item.VoucherDate,
                        item.LedgerDebitMain, item.DebitAmountTotal,
                        item.LedgersCredit, item.CreditAmount, item.Narration,

                        item.SrNo, item.TotalDebit, item.TotalCredit,

                        item.AmountinWords);
                }

                report1.SetDataSource(data);

                ReportPrintPreview_form Pform1 = new ReportPrintPreview_form();
                Pform1.crystalReportViewer1.ReportSource = report1;

                OpenForms_inTabControl.ShowDialog_Report(Pform1, BackColor, ForeColor);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #region Show_Configration_Settings

        /// <summary>
        /// Applies the configured TabStop for the date picker; it runs at start-up and after the
        /// configuration dialog reports a change.
        /// </summary>
        private void Show_Configration_Settings()
        {
            if (UI_Settings.UI_ReceiptVoucherAddNew.IsTabStop_OnDateTime())
            {
                DateTime_Picker1.TabStop = true;
            }
            else
            {
                DateTime_Picker1.TabStop = false;
            }

        }

        #endregion Show_Configration_Settings

        #region ProcessCmdKey

        /// <summary>
        /// Handles shortcuts before the focused control sees the key. Ctrl+S presses Save or else
        /// Update, whichever is visible and enabled; Ctrl+D is Delete, Ctrl+C is Clear, Ctrl+A is
        /// Add and F12 opens configuration. Ctrl+Up and Ctrl+Down move focus backward and forward,
        /// and Ctrl+Shift+F toggles maximized for a modal form that has a maximize box. A shortcut
        /// whose button is hidden or disabled falls through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    BtnSave.PerformClick();
                    return true;
                }
                else if (BtnUpdate.Visible && BtnUpdate.Enabled)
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
                // Ctrl+C presses Clear when it is shown, so in new mode it does not reach a text
                // box as copy.
                if (BtnClear.Visible && BtnClear.Enabled)
                {
                    BtnClear.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Up))
            {
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Down))
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }

            else if (keyData == Keys.Enter)
            {
                // Returning false here leaves Enter to the two ledger combos and to buttons, so a
                // focused button is clicked and the combos handle Enter themselves.
                if (this.ActiveControl == CmbLedgerDr_CashBank || this.ActiveControl == CmbLedgerCr_Party || this.ActiveControl is Button)
                    return false;

                else if (this.ActiveControl is TextBox || this.ActiveControl is DateTimePicker || this.ActiveControl is ComboBox)
                {
                    // On text boxes, the date picker and any other combo, Enter moves focus
                    // forward like Tab.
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
                // Ctrl+Shift+F is handled only for a modal form whose maximize box is on;
                // otherwise it goes to the base handling.
                if (this.Modal)
                {
                    if (this.MaximizeBox)
                    {
                        if (this.WindowState == FormWindowState.Maximized)
                        {
                            this.WindowState = FormWindowState.Normal;
                        }
                        else
                        {
                            this.WindowState = FormWindowState.Maximized;
                        }
                        return true;
                    }
                }
            }
            else if (keyData == Keys.F12)
            {
                OpenConfigrationform();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Shows the configuration dialog and, only when IsConfigrationChanged was set, clears it
        /// and reapplies the settings.
        /// </summary>
        private void OpenConfigrationform()
        {
            OpenForms_inTabControl.ShowDialog_Configration(new Receipt_formConfigration());

            if (IsConfigrationChanged)
            {
                IsConfigrationChanged = false;
                Show_Configration_Settings();
            }
        }

        #endregion ProcessCmdKey
        #region Selectec Events..

        /// <summary>
        /// Builds the controls; data loading waits for the Load event.
        /// </summary>
        public RecieptVoucherAddNew_form()
        {
            InitializeComponent();
        }
        private void RecieptVoucherAddNew_form_Load(object sender, EventArgs e)
        {
            FormLoadFuncion();
        }
        private void RecieptVoucherAddNew_form_BackColorChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Logs the form close for every closing, whatever its cause.
        /// </summary>
        private void RecieptVoucherAddNew_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.RecieptMain_D.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Name_UI_FormClose);
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }
        /// <summary>
        /// Asks before resetting only when the grid holds lines; an empty voucher is reset at once.
        /// </summary>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            try
            {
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
                UsersUISettings_BAL.ExceptionMessage(ex);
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
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddValue();
        }
        /// <summary>
        /// F2 moves the date one day forward and Ctrl+F2 one day back, only when the new date stays
        /// within MinDate and MaxDate. From the 10th, F2 gives the 11th and Ctrl+F2 the 9th.
        /// </summary>
        private void DateTime_Picker1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.F2))
            {
                DateTime newdatetime = this.DateTime_Picker1.Value.AddDays(-1);
                if (newdatetime >= DateTime_Picker1.MinDate && newdatetime <= DateTime_Picker1.MaxDate)
                {
                    this.DateTime_Picker1.Value = newdatetime;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime newdatetime = this.DateTime_Picker1.Value.AddDays(1);
                if (newdatetime >= DateTime_Picker1.MinDate && newdatetime <= DateTime_Picker1.MaxDate)
                {
                    this.DateTime_Picker1.Value = newdatetime;
                }
            }
        }
        /// <summary>
        /// A new date changes the day label and both balances, since balances are read as of the
        /// picker date.
        /// </summary>
        private void DateTime_Picker1_ValueChanged(object sender, EventArgs e)
        {
            LblDateTme_Day.Text = DateTime_Picker1.Value.ToString("dddd") + ",  " + DateTime_Picker1.Value.ToString("D");
            UpdateCreditLedgerBalance();
            UpdateDebitLedgerBalance();
        }
        /// <summary>
        /// F3 opens ledger creation when the user may save ledgers, then reloads both combos so a
        /// new ledger can be picked.
        /// </summary>
        private void CmbLedgerDr_CashBank_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.Ledger_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form { IsNewRecord = true });
                        LoadLedgerfromDatabase();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        }
        /// <summary>
        /// Same F3 behaviour as the cash/bank combo, from the party combo.
        /// </summary>
        private void CmbLedgerCr_Party_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.Ledger_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form { IsNewRecord = true });
                        LoadLedgerfromDatabase();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        }
        /// <summary>
        /// Selecting all on entry lets typing replace the amount.
        /// </summary>
        private void TxtAmount_Enter(object sender, EventArgs e)
        {
            TxtAmount.SelectAll();
        }
        /// <summary>
        /// SetValue_WithDecimal_2 and the other checks run on text already filtered here by
        /// OnlyPress_Decimals.
        /// </summary>
        private void TxtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Decimals(sender, e);
        }
        /// <summary>
        /// The amount is reformatted through SetValue_WithDecimal_2 whenever focus leaves the box.
        /// </summary>
        private void TxtAmount_Leave(object sender, EventArgs e)
        {
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtAmount);
        }
        /// <summary>
        /// Sends the current row and cell to the single-click handler, which acts only on the Edit
        /// and Delete columns.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDelete_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }
        /// <summary>
        /// Double click goes to the confirming edit path, which ignores which cell was clicked.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDelete_DataGridViewList2(DTView_List.CurrentRow);
            }
        }
        /// <summary>
        /// Enter and Space on the grid take the same confirming edit path as a double click.
        /// </summary>
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {
                    EditDelete_DataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }
        /// <summary>
        /// Only the total grid has a horizontal scrollbar, so its offset is copied to the list grid
        /// to keep the columns in both grids at the same positions.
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
        /// Recalls earlier amounts with Up and Down. The first Up shows the newest amount and sets
        /// the index to Count; later Ups step back and wrap to the newest after index 0; Down steps
        /// forward and empties the box past the end. With 10.00, 20.00 and 30.00 stored: Up gives
        /// 30.00, Up gives 30.00 again at index 2, Up gives 20.00, Up gives 10.00, and the next Up
        /// shows 30.00.
        /// </summary>
        private void TxtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (Amount_List.Count > 0)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (Amount_FirstTime)
                        {
                            string data = Amount_List.Last();
                            if (!string.IsNullOrEmpty(data))
                            {
                                TxtAmount.Text = data;
                                Amount_index = Amount_List.Count;
                                Amount_FirstTime = false;
                            }
                        }
                        else
                        {
                            if (Amount_index > 0)
                            {
                                string data = Amount_List[Amount_index - 1];
                                if (!string.IsNullOrEmpty(data))
                                {
                                    Amount_index = Amount_index - 1;
                                    TxtAmount.Text = data;
                                }
                            }
                            else
                            {
                                Amount_index = Amount_List.Count;
                                TxtAmount.Text = Amount_List.Last();
                            }
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        // Because AddValue resets the index to 0, a Down before any Up shows the
                        // second stored amount.
                        if (Amount_List.Count > Amount_index + 1)
                        {
                            string data = Amount_List[Amount_index + 1];
                            if (!string.IsNullOrEmpty(data))
                            {
                                Amount_index = Amount_index + 1;
                                TxtAmount.Text = data;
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
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Recalls earlier narrations with Up and Down. The first Up jumps to the last entry; later
        /// Up and Down move one step, clamped to the list ends, and other keys change nothing. With
        /// A, B and the trailing empty string loaded, Up shows the empty string, then B, then A,
        /// and further Ups stay on A.
        /// </summary>
        private void TxtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (Narration_List == null || Narration_List.Count == 0)
                    return;

                int tempindex = Narration_index;

                if (e.KeyCode == Keys.Up)
                {
                    if (Narration_FirstTime)
                    {
                        tempindex = Narration_List.Count - 1;
                        Narration_FirstTime = false;
                    }
                    else
                    {
                        tempindex = Math.Max(0, Narration_index - 1);
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down before any Up moves the index from -1 to 0 and shows the first
                    // narration.
                    tempindex = Math.Min(Narration_List.Count - 1, Narration_index + 1);
                }
                else { return; }

                // When clamping leaves the index unchanged, the text is not rewritten, so what the
                // user typed stays.
                if (tempindex != Narration_index)
                {
                    string data = Narration_List[tempindex];
                    if (data != null)
                    {
                        TxtNarration.Text = data;
                        Narration_index = tempindex;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Same ledger creation and reload as F3 in the combos, started from the combo context
        /// menu.
        /// </summary>
        private void CreateNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (LogginInformation.Ledger_Permit.SavePermit)
                {
                    OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form { IsNewRecord = true });
                    LoadLedgerfromDatabase();
                }
                else
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Reloads both ledger lists without creating anything.
        /// </summary>
        private void ReloadComboBoxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadLedgerfromDatabase();
        }
        private void TxtAmount_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void TxtNarration_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Down on an empty cash/bank combo opens its list.
        /// </summary>
        private void CmbLedgerDr_CashBank_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (string.IsNullOrEmpty(CmbLedgerDr_CashBank.Text))
                    {
                        CmbLedgerDr_CashBank.DroppedDown = true;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Down on an empty party combo opens its list.
        /// </summary>
        private void CmbLedgerCr_Party_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (string.IsNullOrEmpty(CmbLedgerCr_Party.Text))
                    {
                        CmbLedgerCr_Party.DroppedDown = true;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Colours the Sr cell of the first added row; every Rows.Add call in this form adds one
        /// row, so each new line is coloured.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
        private void BtnConfiguration_Click(object sender, EventArgs e)
        {
            OpenConfigrationform();
        }
        /// <summary>
        /// A new debit selection, including a cleared one, refreshes the debit balance label.
        /// </summary>
        private void CmbLedgerDr_CashBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDebitLedgerBalance();
        }
        /// <summary>
        /// A new party selection, including one cleared by ClearFormTextBoxes, refreshes the credit
        /// balance label.
        /// </summary>
        private void CmbLedgerCr_Party_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCreditLedgerBalance();
        }
        /// <summary>
        /// When the typed text was erased but the label still shows a balance, it is recalculated,
        /// which blanks it if no ledger remains selected.
        /// </summary>
        private void CmbLedgerDr_CashBank_Leave(object sender, EventArgs e)
        {
            if (CmbLedgerDr_CashBank.Text == "" && LBLDebitLedger_CurrentBalance.Text != "")
            {
                UpdateDebitLedgerBalance();
            }
        }
        /// <summary>
        /// Same check as for the debit combo, for the party combo and its label.
        /// </summary>
        private void CmbLedgerCr_Party_Leave(object sender, EventArgs e)
        {
            if (CmbLedgerCr_Party.Text == "" && LBLCreditLedger_CurrentBalance.Text != "")
            {
                UpdateCreditLedgerBalance();
            }
        }

        #endregion Selectec Events..
    }
}
