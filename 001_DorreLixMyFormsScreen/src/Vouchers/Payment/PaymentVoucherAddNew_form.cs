/*
 * Runs the payment voucher entry screen: one cash or bank ledger is credited and any number of
 * party lines are debited, each line built from the party combo, amount and narration boxes and
 * kept as a row of DTView_List, with a single running total row in DTView_Total. Load calls
 * FormLoadFuncion, which lays out the screen, binds both ledger combos, resets the voucher and, in
 * update mode, refills the rows from DetailList. AddValue validates the inputs and either appends
 * a row or overwrites the row named by RowIndex_dataGridViewList, and SumTotalValues then
 * renumbers, totals, clears the inputs and refreshes the ledger balances. Save, update and delete
 * build a main record and a detail list from the grids, run the service call inside Task.Run and,
 * after success, offer a printed report. IsNewRecord, IsUpdateRecord, UpdateMainRecord and
 * DetailList are read during Load, so a caller has to set them before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using System.Data.SqlClient;
using System.Data;
using DorreLix.BasicUtility;
using System.Reflection;
using DorreLix.MyFormsScreen.Vouchers.Journal;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System.Threading.Tasks;
using DorreLix.MyFormsScreen.Reporting;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.Payment.Reports;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Payment
{
    public partial class PaymentVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        #region Variables and Properties

        /// <summary>
        /// Static, so every instance of this form shares one flag. This class only reads it and
        /// sets it back to false: OpenConfigrationform checks it after the configuration dialog
        /// returns and, when it is true, reapplies the settings.
        /// </summary>
        public static bool IsConfigrationChanged { get; set; } = false;
        /// <summary>
        /// Selects create mode. SetStartingPositions shows Clear and Save only when this is true,
        /// and InsertData returns at once when it is false. Because it is tested before
        /// IsUpdateRecord, create mode wins if both are set.
        /// </summary>
        public bool IsNewRecord { get; set; }
        /// <summary>
        /// Selects update mode. The voucher then keeps its stored number and date, ResetForm does
        /// not reset the date, and Update and Delete appear only if the logged-in user's
        /// permissions allow them.
        /// </summary>
        public bool IsUpdateRecord { get; set; }

        /// <summary>
        /// The voucher being edited. Its ID and TableID are copied into every record that
        /// GetMainData builds, and a positive LedgerIDCredit chooses the cash or bank ledger that
        /// is selected when the combos load or the inputs are cleared. Deletefunction works on this
        /// object, not on the grid.
        /// </summary>
        public PaymentVocMain_D UpdateMainRecord { get; set; } = new PaymentVocMain_D();
        /// <summary>
        /// Detail lines of the voucher opened for update. LoadDatabyDayBookforUpdate shows only the
        /// lines with a positive DebitAmount, and UpdateData and Deletefunction both return without
        /// doing anything while the list is empty.
        /// </summary>
        public List<PaymentVocDetail_D> DetailList { get; set; } = new List<PaymentVocDetail_D>();

        //List Datagridview variables..
        int RowIndex_dataGridViewList { get; set; } = -1;
        /// <summary>
        /// One ToolTip instance holds the shortcut hints that SetStartingPositions attaches to the
        /// Add, Clear, Delete, Save and Update buttons.
        /// </summary>
        ToolTip TooltipText { get; set; } = new ToolTip();

        // Textbox autocomplete variables..
        int Narration_index { get; set; } = -1;
        /// <summary>
        /// Recall history for the narration box, stepped through with Up and Down in
        /// TxtNarration_KeyDown. At load it is seeded with the stored narrations, each cut to the
        /// box's MaxLength, followed by one empty string. AddValue then appends each new, not yet
        /// listed narration after that empty string.
        /// </summary>
        List<string> Narration_List { get; set; } = new List<string>();
        /// <summary>
        /// True until the first Up press after load or after each Add, and that first Up jumps to
        /// the last entry instead of stepping back from Narration_index.
        /// </summary>
        bool Narration_FirstTime { get; set; } = true;

        /// <summary>
        /// Amounts added during this session, stored as the text left in the box after
        /// IsAddingValuesOK has formatted it. AddValue adds an amount only if the exact same text
        /// is not listed yet.
        /// </summary>
        List<string> Amount_List { get; set; } = new List<string>();
        /// <summary>
        /// Tells TxtAmount_KeyDown that the next Up press should show the last stored amount
        /// instead of stepping back from Amount_index.
        /// </summary>
        bool Amount_FirstTime { get; set; } = true;
        /// <summary>
        /// Cursor into Amount_List. AddValue sets it back to 0. The first Up sets it to Count, one
        /// position past the last entry, and each later Up reads the entry just before it and moves
        /// it back by one.
        /// </summary>
        private int Amount_index { get; set; }

        #endregion

        #region First load Methods

        /// <summary>
        /// Only builds the controls. All data loading, and every read of the mode flags, waits for
        /// the Load event.
        /// </summary>
        public PaymentVoucherAddNew_form()
        {
            // Creates the controls and connects their event handlers. It has to run before any
            // other member touches a control.
            InitializeComponent();
        }
        
        /// <summary>
        /// Load handler. All of the start-up work happens in FormLoadFuncion, so any exception
        /// during start-up is reported there rather than escaping the event.
        /// </summary>
        private void PaymentVoucherAddNew_form_Load(object sender, EventArgs e)
        {
            FormLoadFuncion();
        }

        private void PaymentVoucherAddNew_form_BackColorChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs for every close, including the Close calls made after a successful update or
        /// delete, and writes a Closed activity entry against the payment voucher table. It never
        /// cancels the close.
        /// </summary>
        private void PaymentVoucherAddNew_form_FormClosing(object sender, FormClosingEventArgs e)
        {

            UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.Voucher_PaymentMain, UsersCompanyFormsActivity_EnumValues.Closed);
        }

        #endregion

        #region Functions

        /// <summary>
        /// Reports whether a ledger ID is one of the items of the given combo. Only the two ledger
        /// combos are recognised, and any other combo gives false. Items are cast to Ledger_D, so
        /// an item of another type throws; the exception is reported and false is returned. Callers
        /// use this check before assigning SelectedValue, so that an ID missing from the list is
        /// never applied.
        /// </summary>
        bool ISLedgerID_inComBoBox(int LedgerID, ComboBox comboBox)
        {
            try
            {
                // Matching is by reference to the actual control, so the combo must be one of the
                // two fields and not a copy of it.
                if (comboBox == CmbLedgerCr_CashBank)
                {
                    foreach (object item in CmbLedgerCr_CashBank.Items)
                    {
                        // Returns on the first match, so a duplicate ID in the list makes no
                        // difference.
                        if (((Ledger_D)item).ID == LedgerID) return true;
                    }
                }
                else if (comboBox == CmbLedgerDr_Party)
                {
                    foreach (object item in CmbLedgerDr_Party.Items)
                    {
                        if (((Ledger_D)item).ID == LedgerID) return true;
                    }
                }
            }
            catch (Exception ex)
            {

                UsersUISettings_BAL.ExceptionMessage(ex);
            }

            // Reached when nothing matched, when the combo is not one of the two ledger combos, or
            // after an exception.
            return false;
        }

        /// <summary>
        /// Rebinds both ledger combos from the database. It is called at load, after a new ledger
        /// is created through F3 or the Create New menu item, and from the Reload menu item. Each
        /// reload selects the party ledger no longer and sets the credit ledger back to its
        /// default.
        /// </summary>
        private void LoadLedgerfromDatabase()
        {
            try
            {
                // Shows the wait cursor while both service reads run on the UI thread.
                Cursor.Current = Cursors.WaitCursor;
                LoadCashBankLedgerCr();
                LoadPartyLedgerDr();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Binds the cash and bank ledgers that can be credited, chooses the starting selection,
        /// and builds the autocomplete list from the same data.
        /// </summary>
        private void LoadCashBankLedgerCr()
        {
            try
            {
                // Detaches the old list before the new one is bound, so the combo does not keep
                // items or a selection from the previous binding.
                CmbLedgerCr_CashBank.DataSource = null;
                List<Ledger_D> Sqlbind = Ledger_Service.ReadCashBankLedgers();
                CmbLedgerCr_CashBank.DataSource = Sqlbind;
                // The member names come from the LedgerEnum names, so they have to match
                // Ledger_D's property names. SelectedValue then gives the ledger ID, which
                // GetMainData reads.
                CmbLedgerCr_CashBank.ValueMember = LedgerEnum.ID.ToString();
                CmbLedgerCr_CashBank.DisplayMember = LedgerEnum.LedgerName.ToString();
                // Autocomplete draws on a custom source, which is filled only after the selection
                // is made, at the end of this method.
                CmbLedgerCr_CashBank.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbLedgerCr_CashBank.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbLedgerCr_CashBank.DropDownHeight = 106;
                CmbLedgerCr_CashBank.MaxDropDownItems = 15;

                // When a voucher with a positive credit ledger is loaded, that ledger is selected
                // if it is still in the list; if it is not, the selection left by binding stays.
                // Otherwise the default cash ledger ID from LedgerDefaultValuesEnum is selected.
                if (UpdateMainRecord.LedgerIDCredit > 0)
                {
                    if (ISLedgerID_inComBoBox(UpdateMainRecord.LedgerIDCredit, CmbLedgerCr_CashBank))
                    {
                        CmbLedgerCr_CashBank.SelectedValue = UpdateMainRecord.LedgerIDCredit;
                    }
                }
                else
                {
                    CmbLedgerCr_CashBank.SelectedValue = (int)LedgerDefaultValuesEnum.Cash_in_hand;
                }

                // The suggestions are the ledger names in the order the service returned them.
                // Duplicate names are added as they are.
                AutoCompleteStringCollection source = new AutoCompleteStringCollection();
                foreach (Ledger_D item in Sqlbind)
                {
                    source.Add(item.LedgerName);
                }
                CmbLedgerCr_CashBank.AutoCompleteCustomSource = source;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Binds the party ledgers that can be debited, using the same settings as the credit
        /// combo, but with no starting selection.
        /// </summary>
        private void LoadPartyLedgerDr()
        {
            try
            {
                CmbLedgerDr_Party.DataSource = null;
                List<Ledger_D> Sqlbind = Ledger_Service.ReadPartyLedgerPaymentRecipt();
                CmbLedgerDr_Party.DataSource = Sqlbind;
                CmbLedgerDr_Party.ValueMember = LedgerEnum.ID.ToString();
                CmbLedgerDr_Party.DisplayMember = LedgerEnum.LedgerName.ToString();
                CmbLedgerDr_Party.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbLedgerDr_Party.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbLedgerDr_Party.DropDownHeight = 106;
                // No party is preselected, so each line needs an explicit choice; IsAddingValuesOK
                // rejects an index of -1. This also means a reload drops any party already chosen.
                CmbLedgerDr_Party.SelectedIndex = -1;
                CmbLedgerDr_Party.MaxDropDownItems = 15;

                AutoCompleteStringCollection source = new AutoCompleteStringCollection();
                foreach (Ledger_D item in Sqlbind)
                {
                    source.Add(item.LedgerName);
                }
                CmbLedgerDr_Party.AutoCompleteCustomSource = source;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);

            }
        }
     
        //************************************** Particular Data Gridview Functions******************************************************

        private void EditDelete_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // Single-click handler logic for the Edit and Delete button columns. While
                // UseColumnTextForButtonValue is on, a button cell reports its column's Text as
                // its value. This is why the code turns that option off before it stores Discard
                // in a cell, and turns it back on after storing Edit.
                string value = UtilityMethods_BAL.Convert_ToString(currentCell.Value);
                // An Edit button either starts editing its row or, if it already reads Discard,
                // leaves edit mode. Clicks on any other column except Delete do nothing.
                if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                {
                    if (value == ButtonName.Edit.ToString())
                    {
                        int LedgerID = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKeyLedgerID.Name].Value);
                        // A row without a positive ledger key is left alone.
                        if (LedgerID > 0)
                        {
                            // If the party ledger is no longer in the combo, for example after a
                            // reload, the current party selection stays as it is, while narration
                            // and amount are still copied into the boxes.
                            if (ISLedgerID_inComBoBox(LedgerID, CmbLedgerDr_Party))
                            {
                                CmbLedgerDr_Party.SelectedValue = LedgerID;
                            }

                            TxtNarration.Text = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmNarration.Name].Value);
                            TxtAmount.Text = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmAmount.Name].Value);

                            //******** For edit delete botton show perpose only.....***
                            if (RowIndex_dataGridViewList >= 0)
                            {
                                // The row that was being edited before gets its Edit caption back
                                // before this row is marked, so that at most one row shows Discard
                                // at a time.
                                DataGridViewButtonCell cell1 = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Name];
                                cell1.ReadOnly = false;
                                cell1.Value = ButtonName.Edit.ToString();
                                cell1.ReadOnly = true;
                                cell1.UseColumnTextForButtonValue = true;
                            }
                            DataGridViewButtonCell cell = (DataGridViewButtonCell)row.Cells[ClmBtnEdit.Name];
                            cell.UseColumnTextForButtonValue = false;
                            cell.ReadOnly = false;
                            cell.Value = ButtonName.Discard.ToString();
                            cell.ReadOnly = true;
                            // BtnAdd's caption doubles as the edit-mode flag. IsFormValid refuses
                            // to save while it reads Update, and ClearFormTextBoxes sets it back.
                            BtnAdd.Text = ButtonName.Update.ToString();
                            // AddValue overwrites the row at this index instead of appending a new
                            // one, until ClearFormTextBoxes sets the index back to -1.
                            RowIndex_dataGridViewList = row.Index;
                            // Moves the focus to the party combo so the loaded line can be changed
                            // at once.
                            CmbLedgerDr_Party.Select();
                            CmbLedgerDr_Party.Focus();
                            //********
                        }
                    }
                    else if (value == ButtonName.Discard.ToString())
                    {
                        // Discard keeps the row as it was: only the inputs are cleared and edit
                        // mode ends.
                        ClearFormTextBoxes();
                    }
                }
                else if (currentCell.ColumnIndex == ClmBtnDelete.Index)
                {
                    if (value == ButtonName.Delete.ToString())
                    {
                        // The confirmation's default button is the second one, so pressing Enter
                        // at once does not delete the line.
                        if (UsersUISettings_BAL.Message_DeleteConfirmation("", MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, true) == DialogResult.No) return;
                        DTView_List.Rows.Remove(row);
                        // Removing a row shifts the indexes of every later row, so the stored edit
                        // index is dropped instead of being left pointing at a different row.
                        RowIndex_dataGridViewList = -1;
                        // Recomputes the serial numbers and totals for the remaining rows; this
                        // also clears the inputs.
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
        /// Used for a double click and for Enter or Space in the grid. It reads the row's Edit cell
        /// whatever cell was hit, asks for confirmation, and then either starts editing the row or
        /// discards the edit. This path never deletes.
        /// </summary>
        private void EditDelete_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                int LedgerID = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKeyLedgerID.Name].Value);
                string value = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmBtnEdit.Name].Value);

                // Needs a positive ledger key and a non-empty button value. The button value is
                // the column text (Edit) while the column text is in use, or Discard on the row
                // being edited.
                if (LedgerID > 0 && !string.IsNullOrEmpty(value))
                {
                    if (value == ButtonName.Edit.ToString())
                    {
                        // Answering No leaves the grid and the inputs untouched.
                        if (UsersUISettings_BAL.Message_EditConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No) return;

                        if (ISLedgerID_inComBoBox(LedgerID, CmbLedgerDr_Party))
                        {
                            CmbLedgerDr_Party.SelectedValue = LedgerID;
                        }

                        TxtNarration.Text = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmNarration.Name].Value);
                        TxtAmount.Text = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmAmount.Name].Value);

                        //******** For edit delete botton show perpose only.....***
                        if (RowIndex_dataGridViewList >= 0)
                        {
                            DataGridViewButtonCell cell1 = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Name];
                            cell1.ReadOnly = false;
                            cell1.Value = ButtonName.Edit.ToString();
                            cell1.ReadOnly = true;
                            cell1.UseColumnTextForButtonValue = true;
                        }
                        DataGridViewButtonCell cell = (DataGridViewButtonCell)row.Cells[ClmBtnEdit.Name];
                        cell.UseColumnTextForButtonValue = false;
                        cell.ReadOnly = false;
                        cell.Value = ButtonName.Discard.ToString();
                        cell.ReadOnly = true;
                        BtnAdd.Text = ButtonName.Update.ToString();
                        RowIndex_dataGridViewList = row.Index;
                        CmbLedgerDr_Party.Select();
                        CmbLedgerDr_Party.Focus();
                        //********
                    }
                    else if (value == ButtonName.Discard.ToString())
                    {
                        // Discarding through this path asks first, unlike the single-click path,
                        // which clears without asking.
                        if (UsersUISettings_BAL.Message_ClearConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No) return;
                        ClearFormTextBoxes();
                    }
                }

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        //************************************** Particular Data Gridview Functions End ************************************************


        //************************************** Add List Functions *******************************************************************

        private void ClearFormTextBoxes()
        {
            //**** for Show perpose only.....       
            if (DTView_List.RowCount > 0 && RowIndex_dataGridViewList >= 0)
            {
                // Puts the Edit caption back on the row that was being edited, if any. The row
                // count check keeps the stored index from being used on an empty grid.
                DataGridViewButtonCell cell1 = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Index];
                cell1.ReadOnly = false;
                cell1.Value = ButtonName.Edit.ToString();
                cell1.ReadOnly = true;
                cell1.UseColumnTextForButtonValue = true;
            }
            // Leaves edit mode: Add is labelled Add again, and the next AddValue appends a new
            // row.
            BtnAdd.Text = ButtonName.Add.ToString();
            RowIndex_dataGridViewList = -1;
            //******
            foreach (Control item in PanelTextBoxEnteries.Controls)
            {
                // Only TextBoxes placed directly on the entry panel are cleared, which means
                // amount and narration. The test is on the exact type, so a subclass of TextBox
                // would be skipped.
                if (item.GetType() == typeof(TextBox))
                {
                    TextBox txt = item as TextBox;
                    if (txt != null) txt.Clear();
                }
            }
            // The credit ledger is set again only when nothing is selected. A cash or bank ledger
            // the user picked therefore stays in place from one line to the next.
            if (CmbLedgerCr_CashBank.SelectedIndex == -1)
            {
                if (UpdateMainRecord.LedgerIDCredit > 0)
                {
                    if (ISLedgerID_inComBoBox(UpdateMainRecord.LedgerIDCredit, CmbLedgerCr_CashBank))
                    {
                        CmbLedgerCr_CashBank.SelectedValue = UpdateMainRecord.LedgerIDCredit;
                    }
                }
                else
                {
                    CmbLedgerCr_CashBank.SelectedValue = (int)LedgerDefaultValuesEnum.Cash_in_hand;
                }
            }
           
            // The party is cleared after each line, so every line needs its own party choice. This
            // also blanks the debit balance label through SelectedIndexChanged.
            CmbLedgerDr_Party.SelectedIndex = -1;
            CmbLedgerDr_Party.Select();
            CmbLedgerDr_Party.Focus();

            // Removes any validation marks left by IsAddingValuesOK.
            errorProvider.Clear();
        }

        /// <summary>
        /// Renumbers the rows from 1, sums their amounts into the single row of the total grid,
        /// writes the sum in words, clears the inputs and refreshes both balance labels. For
        /// example, rows of 100.00 and 250.50 are numbered 1 and 2, and the total row shows "Total
        /// :    2" with the amount 350.50.
        /// </summary>
        private void SumTotalValues()
        {
            try
            {
                decimal SumAmount = 0;
                if (DTView_List.RowCount > 0)
                {
                    int i = 1;
                    foreach (DataGridViewRow row in DTView_List.Rows)
                    {
                        row.Cells[ClmSrNo.Index].Value = i;
                        i++;
                        // Relies on every row having an amount. AddValue and
                        // LoadDatabyDayBookforUpdate both write one before they call this method.
                        string str1 = row.Cells[ClmAmount.Index].Value.ToString();
                        if (str1 != null) SumAmount = SumAmount + UtilityMethods_BAL.Convert_ToDecimal(str1);
                    }
                }
                // The total grid is addressed with DTView_List's column indexes, so its columns
                // have to line up with the list's. Both sets of columns are arranged in
                // ShowAndHideDataGridViewList.
                DTView_Total.Rows.Clear();
                DTView_Total.Rows.Add();
                DTView_Total.Rows[0].Cells[ClmName.Index].Value = "Total :    " + DTView_List.RowCount.ToString();
                // GetMainData later reads the voucher's credit total back from this cell, so the
                // formatted sum stored here becomes the saved credit amount.
                DTView_Total.Rows[0].Cells[ClmAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(SumAmount);
                // This label is hidden by SetStartingPositions but is still kept up to date.
                LblAmount_inDigits.Text = SumAmount.ToString() + " Rs";
                // Every recompute ends with the inputs cleared and edit mode left, so adding,
                // deleting and resetting all finish in a clean entry state.
                ClearFormTextBoxes();

                LblTotalRs.Text = "Total Amount is :-  " + UtilityMethods_BAL.ConvertAmountToWords(SumAmount);

                UpdateCreditLedgerBalance();
                UpdateDebitLedgerBalance();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Checks, in order, the credit ledger, the party ledger, that an amount is present, that
        /// it parses as a decimal, and that it is not zero. The first failure focuses its control,
        /// marks it with the error provider and returns false. Clearing the provider between checks
        /// means only one mark is ever shown.
        /// </summary>
        private bool IsAddingValuesOK()
        {
            if (CmbLedgerCr_CashBank.SelectedIndex == -1)
            {
                CmbLedgerCr_CashBank.Select();
                CmbLedgerCr_CashBank.Focus();
                errorProvider.SetError(CmbLedgerCr_CashBank, "Please Select Credit Ledegr");
                return false;
            }
            errorProvider.Clear();
            if (CmbLedgerDr_Party.SelectedIndex == -1)
            {
                CmbLedgerDr_Party.Select();
                CmbLedgerDr_Party.Focus();
                errorProvider.SetError(CmbLedgerDr_Party, "Please Select Party Ledegr");
                return false;
            }
            errorProvider.Clear();

            string text0 = TxtAmount.Text.Trim();
            if (string.IsNullOrEmpty(text0))
            {
                TxtAmount.Select();
                TxtAmount.Focus();
                errorProvider.SetError(TxtAmount, "Please Enter Amount");
                return false;
            }
            errorProvider.Clear();

            if (!UtilityMethods_BAL.IsValid_Decimal(text0))
            {
                TxtAmount.Select();
                TxtAmount.Focus();
                errorProvider.SetError(TxtAmount, "Please Enter Valid Amount");
                return false;
            }
            errorProvider.Clear();
            // Only exactly zero is rejected here, so an amount such as 0.00 fails while any other
            // valid decimal passes.
            if (UtilityMethods_BAL.Convert_ToDecimal(text0) == 0)
            {
                TxtAmount.Select();
                TxtAmount.Focus();
                errorProvider.SetError(TxtAmount, "Please Enter Amount Greater then 0");
                return false;
            }
            errorProvider.Clear();
            // Formats the amount in the box to two decimals in place. AddValue and Amount_List
            // both use this formatted text.
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtAmount);
            return true;
        }

        /// <summary>
        /// Adds the entered line to the grid, or replaces the line being edited, once
        /// IsAddingValuesOK has passed. It then records the narration and amount for Up/Down recall
        /// and recomputes the totals.
        /// </summary>
        private void AddValue()
        {
            if (IsAddingValuesOK())
            {

                // Resets both recall cursors, so the next Up in either box starts again from the
                // most recent entry.
                Narration_index = -1;
                Narration_FirstTime = true;

                Amount_index = 0;
                Amount_FirstTime = true;

                if (!string.IsNullOrEmpty(TxtNarration.Text.Trim()))
                {
                    string narrationtext = TxtNarration.Text.Trim();
                    // FirstOrDefault returns null when the text is not listed yet. Since the
                    // narration here is never empty, this adds only new, distinct narrations.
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

                int IndexNo;
                // While a row is being edited its index is reused, which overwrites that row;
                // otherwise a new row is appended and filled at the last index.
                if (RowIndex_dataGridViewList != -1)
                {
                    IndexNo = RowIndex_dataGridViewList;
                }
                else
                {
                    DTView_List.Rows.Add();
                    IndexNo = DTView_List.RowCount - 1;
                }
                // The party ID is stored as text. GetDetailList converts it back to an integer and
                // skips rows whose ID is not positive.
                DTView_List.Rows[IndexNo].Cells[ClmPrimaryKeyLedgerID.Index].Value = CmbLedgerDr_Party.SelectedValue.ToString();
                // The name shown in the grid is the combo's display text at the moment of adding.
                // The saved detail instead takes its name from Ledger_Service.
                DTView_List.Rows[IndexNo].Cells[ClmName.Index].Value = CmbLedgerDr_Party.Text;

                decimal amt_dr = UtilityMethods_BAL.Convert_ToDecimal(TxtAmount.Text.Trim());
                DTView_List.Rows[IndexNo].Cells[ClmAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(amt_dr);

                DTView_List.Rows[IndexNo].Cells[ClmNarration.Index].Value = TxtNarration.Text.Trim();
                // Also takes the form out of edit mode, because SumTotalValues ends by calling
                // ClearFormTextBoxes.
                SumTotalValues();
            }
        }

        #endregion

        #region Form Load

        /// <summary>
        /// Shows the voucher number in LblVocNo. A voucher opened for update keeps its positive
        /// number, and in every other case the service supplies a new one. GetDetailList and
        /// GetMainData read the number back from this label.
        /// </summary>
        private void GetVoucherNo()
        {
            try
            {
                int VoucherNo;
                if (IsUpdateRecord && UpdateMainRecord.VoucherNo > 0)
                {
                    VoucherNo = UpdateMainRecord.VoucherNo;
                }
                else
                {
                    VoucherNo = PaymentVocMain_Service.GetVoucherNo_New();
                }
                LblVocNo.Text = VoucherNo.ToString();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Brings the form back to an empty voucher: a fresh or kept voucher number, no rows, a
        /// total row of zero, cleared inputs and the focus on the date. It runs at load, from Clear
        /// and after each successful insert.
        /// </summary>
        private void ResetForm()
        {
            errorProvider.Clear();
            GetVoucherNo();
            DTView_List.Rows.Clear();
            DTView_Total.Rows.Clear();
            // With both grids empty, this writes a total row of "Total :    0" with a zero amount.
            SumTotalValues();
            // A voucher opened for update keeps its own date.
            if (UI_Settings.UI_PaymentVoucherAddNew.IsResetAutomatically_DateTime() && !IsUpdateRecord)
            {
                DateTime_Picker1.Value = DateTime.Now;
            }
            // The date picker takes the focus even when its TabStop has been turned off by the
            // configuration.
            DateTime_Picker1.Select();
            DateTime_Picker1.Focus();
        }

        /// <summary>
        /// Fills the grid from DetailList when a voucher with an ID, a credit ledger and at least
        /// one detail line has been loaded for update. Lines whose DebitAmount is not positive are
        /// skipped, since the credit side comes from the main record. It has to run after
        /// ResetForm, which clears the grid.
        /// </summary>
        private void LoadDatabyDayBookforUpdate()
        {
            if (UpdateMainRecord.ID > 0 && DetailList.Count > 0 && UpdateMainRecord.LedgerIDCredit > 0)
            {
                foreach (PaymentVocDetail_D Detail in DetailList)
                {
                    if (Detail.DebitAmount > 0)
                    {
                        DTView_List.Rows.Add();
                        int i = DTView_List.RowCount - 1;

                        DTView_List.Rows[i].Cells[ClmPrimaryKeyLedgerID.Index].Value = Detail.LedgerID.ToString();
                        DTView_List.Rows[i].Cells[ClmName.Index].Value = Detail.LedgerName;
                        DTView_List.Rows[i].Cells[ClmAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(Detail.DebitAmount);
                        DTView_List.Rows[i].Cells[ClmNarration.Index].Value = Detail.Narration;
                    }
                }
                SumTotalValues();
            }
        }

        /// <summary>
        /// Shows the selected cash or bank ledger's balance as of the picker's date. When the
        /// selected item is not a Ledger_D, including when nothing is selected, the label is
        /// blanked.
        /// </summary>
        private void UpdateCreditLedgerBalance()
        {
            Ledger_D item1 = CmbLedgerCr_CashBank.SelectedItem as Ledger_D;
            if (item1 != null)
            {
                var endDate = DateTime_Picker1.Value;
                // The balance is taken as of the picker's date, not today, so changing the date
                // changes the figure shown.
                var bal = TrialBalance_ReportService.GetCurrentLedgerBalance(item1.ID, endDate);
                TrialBalance_ReportService.SetLabelBalanceAndForeColor(bal, LBLCreditLedger_CurrentBalance, this.ForeColor);
            }
            else
            {
                LBLCreditLedger_CurrentBalance.Text = "";
            }
        }
        
        /// <summary>
        /// Same as UpdateCreditLedgerBalance for the party combo. Because the party is cleared
        /// after every added line, this label is usually blank until a new party is picked.
        /// </summary>
        private void UpdateDebitLedgerBalance()
        {
            Ledger_D item1 = CmbLedgerDr_Party.SelectedItem as Ledger_D;
            if (item1 != null)
            {
                var endDate = DateTime_Picker1.Value;
                var bal = TrialBalance_ReportService.GetCurrentLedgerBalance(item1.ID, endDate);
                TrialBalance_ReportService.SetLabelBalanceAndForeColor(bal, LBLDebitLedger_CurrentBalance, this.ForeColor);
            }
            else
            {
                LBLDebitLedger_CurrentBalance.Text = "";
            }
        }

        /// <summary>
        /// Styles the line grid, sets fixed widths, hides the ledger key column and renames the
        /// headers. It then builds the total grid's columns from the list's, so the two grids share
        /// column indexes, as SumTotalValues and GetMainData require.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);
            DTView_List.BorderStyle = BorderStyle.FixedSingle;
            DTView_List.Columns[ClmSrNo.Index].Width = 40;
            DTView_List.Columns[ClmBtnDelete.Index].Width = 80;
            DTView_List.Columns[ClmBtnEdit.Index].Width = 80;
            DTView_List.Columns[ClmName.Index].Width = 200;            
            DTView_List.Columns[ClmNarration.Index].Width = 600;


            DTView_List.Columns[ClmName.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmName.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmAmount.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[ClmAmount.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[ClmNarration.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmNarration.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The key column stays in the grid as data for editing and saving, but it is hidden
            // from view.
            DTView_List.Columns[ClmPrimaryKeyLedgerID.Index].Visible = false;

            DTView_List.Columns[ClmName.Index].HeaderText = "Party";
            DTView_List.Columns[ClmAmount.Index].HeaderText = "Debit";
            UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTView_List, DTView_Total, this.BackColor, this.ForeColor, this.Font);
            // The name column fills the remaining width in both grids, so their columns stay the
            // same width and line up.
            DTView_List.Columns[ClmName.Index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DTView_Total.Columns[ClmName.Index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Sets up the layout and the mode for the form. This must run before the grids are used,
        /// since the total grid gets its columns here. The theme panels shrink to zero, the data
        /// panels fill the form, and every bottom button starts hidden until the mode reveals the
        /// right ones.
        /// </summary>
        private void SetStartingPositions()
        {
            ShowAndHideDataGridViewList();

            PanelThemeLeft.Width = 0;
            PanelThemeRight.Width = 0;
            PanelThemeTop.Height = 0;
            PanelThemeBottam.Height = 0;
            TxtNarration.MaxLength = UsersUISettings_BAL.TxtMaxLength_500;
            PanelCenterMain_Data.BorderStyle = BorderStyle.Fixed3D;
            PanelDateTime.BorderStyle = BorderStyle.None;
            Panel_DtView.BorderStyle = BorderStyle.None;
            PanelCenterMain_Data.Dock = DockStyle.Fill;
            Panel_DtView.Dock = DockStyle.Fill;
            DTView_List.Dock = DockStyle.Fill;
            PanelCenterMain_Data.BringToFront();
            Panel_DtView.BringToFront();
            DTView_List.BringToFront();
            // Clearing DialogResult on Close means Escape, which clicks CancelButton (set to
            // BtnClose in InitializeComponent), runs CloseFunction's confirmation instead of
            // ending a modal dialog straight away.
            BtnClose.DialogResult = DialogResult.None;
            BtnClear.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;
            this.Text = string.Empty;
            LblText.Text = string.Empty;
            LblAmount_inDigits.Text = string.Empty;
            LblAmount_inDigits.Visible = false;

            // These are placeholder texts only. The balance methods overwrite them as soon as a
            // ledger is selected or the date changes.
            LBLCreditLedger_CurrentBalance.Text = $"Cur Bal as of {DateTime_Picker1.Value.ToString()}: ₹0.00 Cr/Dr";
            LBLDebitLedger_CurrentBalance.Text = $"Cur Bal as of {DateTime_Picker1.Value.ToString()}: ₹0.00 Cr/Dr";

            BtnClear.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;
            MaximizeBox = true;
            // Shrinking the panel hides the close button, while it stays the CancelButton and so
            // keeps reacting to Escape.
            PanelClose.Size = new Size(0, 0);
            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
            TooltipText.SetToolTip(BtnAdd, "Save Values in List...  (Ctrl + A)");
            TooltipText.SetToolTip(BtnClear, "Clear all Values...  (Ctrl + C)");
            TooltipText.SetToolTip(BtnDelete, "Delete this Record...  (Ctrl + D)");
            TooltipText.SetToolTip(BtnSave, "Save this Record...  (Ctrl + S)");
            TooltipText.SetToolTip(BtnUpdate, "Update this Record...  (Ctrl + S)");

            // In create mode, Clear and Save are shown to every user; in update mode, Update and
            // Delete are shown only when the user's permissions allow them.
            if (IsNewRecord)
            {
                this.Text = "Create Payment Voucher...";
                // The title label is filled only for a borderless form, where the window caption
                // is not visible.
                if (this.FormBorderStyle == FormBorderStyle.None)
                {
                    LblText.Text = "  Create Payment Voucher...";
                }
                BtnClear.Visible = true;
                BtnSave.Visible = true;
            }
            else if (IsUpdateRecord)
            {
                if (LogginInformation.PaymentVoucher_Permit.UpdatePermit)
                {
                    BtnUpdate.Visible = true;
                }
                if (LogginInformation.PaymentVoucher_Permit.DeletePermit)
                {
                    BtnDelete.Visible = true;
                }

                this.Text = "Update Payment Voucher...";
                if (this.FormBorderStyle == FormBorderStyle.None)
                {
                    LblText.Text = "  Update Payment Voucher...";
                }
            }
            // Applies the saved configuration, which currently sets whether Tab stops on the date
            // picker.
            Show_Configration_Settings();
        }

        #region Muti Thread

        /// <summary>
        /// Start-up sequence. Layout comes first, so the grid columns exist; then the opened
        /// activity is logged, the date is set, the ledgers are bound, the form is reset, and
        /// update rows are loaded. Ledger binding has to come before ResetForm, because ResetForm
        /// ends in ClearFormTextBoxes and the balance updates, which read both combos.
        /// </summary>
        private void FormLoadFuncion()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SetStartingPositions();
                UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.Voucher_PaymentMain, UsersCompanyFormsActivity_EnumValues.Opened);

                // MinDate is set before Value, because a DateTimePicker throws if its Value falls
                // below MinDate. An update voucher dated before the books' starting date would
                // therefore fail here and be reported.
                DateTime_Picker1.MinDate = LogginInformation.CompanayInfo.BooksStartingDate;
                if (IsUpdateRecord)
                {
                    DateTime_Picker1.Value = UpdateMainRecord.VoucherDate;
                }
                else
                {
                    DateTime_Picker1.Value = DateTime.Today;
                }

                // For example "Monday,  " followed by the long date. Both parts follow the current
                // culture's formats.
                LblDateTme_Day.Text = DateTime_Picker1.Value.ToString("dddd") + ",  " + DateTime_Picker1.Value.ToString("D");
                LblTotalRs.Text = UtilityMethods_BAL.ConvertAmountToWords(0);

                LoadLedgerfromDatabase();
                ResetForm();

                LoadDatabyDayBookforUpdate();

                // Narrations are loaded only once for each form instance. The empty string at the
                // end makes the first Up press blank the box: with stored entries a and b, the
                // list is [a, b, ""], and the Up presses show "", b, a, and then stay on a.
                if (Narration_List.Count == 0)
                {
                    int maxlength = TxtNarration.MaxLength;
                    List<string> templist = NarrationforAll_Service.GetNarrationsList((int)AllTablesNameEnum.Voucher_PaymentMain);
                    Narration_List.AddRange(templist.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, maxlength)));

                    Narration_List.Add(string.Empty);
                }

                // The form is maximized only after all the data is loaded.
                WindowState = FormWindowState.Maximized;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion

        #endregion

        #region Save and Update Process

        /// <summary>
        /// Turns each grid row with a positive ledger key into a detail line that carries the
        /// voucher number from LblVocNo and the picker's date. It returns an empty list when the
        /// grid is empty or the label does not hold a positive number.
        /// </summary>
        private List<PaymentVocDetail_D> GetDetailList()
        {
            List<PaymentVocDetail_D> list = new List<PaymentVocDetail_D>();
            if (DTView_List.RowCount <= 0) return list;
            int voucherno = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text.Trim());
            if (voucherno <= 0) return list;

            foreach (DataGridViewRow row in DTView_List.Rows)
            {
                int col1 = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKeyLedgerID.Index].Value);
                if (col1 > 0)
                {
                    PaymentVocDetail_D itemDetail = new PaymentVocDetail_D()
                    {
                        VoucherNo = voucherno,
                        VoucherDate = DateTime_Picker1.Value,
                        LedgerID = col1,
                        DebitAmount = UtilityMethods_BAL.Convert_ToDecimal(row.Cells[ClmAmount.Index].Value),
                        Narration = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmNarration.Index].Value),
                        LedgerName = Ledger_Service.GetLedgerName(col1)
                    };
                    list.Add(itemDetail);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the main record. The credit total comes from the total row, the credit ledger
        /// from the cash/bank combo's SelectedValue, and the ID and TableID from UpdateMainRecord.
        /// When no positive ledger ID is selected, a fresh record is returned instead, which leaves
        /// the decision to the service's IsDataOkforAdd or IsDataOkforUpdate.
        /// </summary>
        private PaymentVocMain_D GetMainData()
        {
            decimal Credit = 0;
            if (DTView_Total.RowCount > 0)
            {
                Credit = UtilityMethods_BAL.Convert_ToDecimal(DTView_Total.Rows[0].Cells[ClmAmount.Index].Value);
            }

            var cmbiindex = UtilityMethods_BAL.Convert_ToInt32(CmbLedgerCr_CashBank.SelectedValue);
            if (cmbiindex > 0)
            {
                PaymentVocMain_D itemMain = new PaymentVocMain_D()
               {
                   ID = UpdateMainRecord.ID,
                   TableID = UpdateMainRecord.TableID,
                   VoucherNo = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text.Trim()),
                   VoucherDate = DateTime_Picker1.Value,
                   CreditAmountTotal = Credit,
                   LedgerIDCredit = cmbiindex,
                   LedgerName = Ledger_Service.GetLedgerName(cmbiindex)
               };
                return itemMain;
            }
            return new PaymentVocMain_D();
        }

        /// <summary>
        /// Saving needs at least one line, and must not happen in edit mode. This blocks saving a
        /// row whose Discard edit is still pending in the boxes.
        /// </summary>
        private bool IsFormValid()
        {
            if (DTView_List.RowCount <= 0)
            {
                MessageBox.Show("Please Enter Some Data, Press Add Button", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                BtnAdd.Select();
                BtnAdd.Focus();
                return false;
            }

            if (BtnAdd.Text == ButtonName.Update.ToString())
            {
                MessageBox.Show("Your Data is in Edit Mode, Please add that or Clear that", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                BtnAdd.Select();
                BtnAdd.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves a new voucher. The steps are: mode and permission checks, form validation,
        /// building the records, the service's own check, and a confirmation prompt. The insert
        /// then runs in Task.Run with the buttons disabled. Because the method is async void, its
        /// own try/catch is the only place an exception from the awaited work is handled.
        /// </summary>
        private async void InsertData()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // Only runs in create mode. Ctrl+S also reaches this method only while Save is
                // visible.
                if (!IsNewRecord) return;

                if (!LogginInformation.PaymentVoucher_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied("");
                    return;
                }

                if (!IsFormValid()) return; //******************************* ProcessForm Check.....*****            

                PaymentVocMain_D getdata = GetMainData();
                List<PaymentVocDetail_D> getdatalist = GetDetailList();

                // The service decides whether the data is acceptable and gives the user any
                // message. This method simply stops on false.
                if (!PaymentVocMain_Service.IsDataOkforAdd(getdata, getdatalist)) return;

                if (UsersUISettings_BAL.Message_SaveConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No) return;

                // The current CancelButton is kept so the finally block can restore it whatever
                // happens during the save.
                IButtonControl cancelbuttoncurrent = CancelButton;
                // While the save runs in the background, a dummy button with DialogResult.None
                // stands in as CancelButton. This means pressing Escape does not reach BtnClose
                // during the operation. The real button is put back once the awaited work returns or
                // throws.
                CancelButton = new Button() { DialogResult = DialogResult.None };
                // With Save and Clear disabled, the Ctrl+S and Ctrl+C shortcuts do nothing either,
                // because ProcessCmdKey checks Enabled.
                BtnSave.Enabled = false;
                BtnClear.Enabled = false;
                bool Isinsert = false;

                try
                {
                // The activity entry is written before the insert, so a SubmitInserted entry
                // exists even when the insert fails.
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.Voucher_PaymentMain, UsersCompanyFormsActivity_EnumValues.SubmitInserted);
                    Isinsert = PaymentVocMain_Service.Insert(getdata, getdatalist);
                });
                }
                finally
                {
                    BtnSave.Enabled = true;
                    BtnClear.Enabled = true;
                    CancelButton = cancelbuttoncurrent;
                    // Sets DialogResult to None again, so Escape on the restored button keeps
                    // going through the close confirmation.
                    CancelButton.DialogResult = DialogResult.None;
                }
                // Runs whether or not the insert succeeded, so the label shows whatever number the
                // service gives next.
                GetVoucherNo();

                if (Isinsert)
                {
                    // The save notification appears only when no report was requested. Once the
                    // user answers Yes to printing, it is skipped even if PrintReport finds no
                    // reporting installed.
                    bool IsPrintOpen = true;                    
                    if (LogginInformation.PaymentVoucher_Permit.PrintPermit && UI_Settings.UI_DashbordMainForm.IsPaymentVoucher_AskforPrint())
                    {
                        if (UsersUISettings_BAL.Message_PrintConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                        {
                            IsPrintOpen = false;
                            PrintReport(getdata.LedgerName, getdata.CreditAmountTotal, getdatalist);
                        }
                    }

                    if (IsPrintOpen)
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                    }
                    
                    // After a successful insert the form is cleared for the next voucher, while a
                    // failed insert keeps the entered lines.
                    ResetForm();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Updates the voucher that was opened. It needs update mode, a loaded ID and number, and
        /// at least one original detail line. It checks permissions, the form, the service's data
        /// check and its per-voucher update permission, then asks for confirmation before running
        /// the update in Task.Run.
        /// </summary>
        private async void UpdateData()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || UpdateMainRecord.VoucherNo <= 0 || DetailList.Count == 0) return;

                if (!LogginInformation.PaymentVoucher_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }

                if (!IsFormValid()) return; //******************************* ProcessForm Check.....*****            

                PaymentVocMain_D getdata = GetMainData();
                List<PaymentVocDetail_D> getdatalist = GetDetailList();
                if (!PaymentVocMain_Service.IsDataOkforUpdate(UpdateMainRecord.ID, getdata, getdatalist)) return;

                // This is a second permission check made by the service on the edited record,
                // separate from the user's general UpdatePermit. It has its own denial message.
                if (!PaymentVocMain_Service.ISUpdatePermition(getdata))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }

                if (UsersUISettings_BAL.Message_UpdateConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No) return;

                IButtonControl cancelbuttoncurrent = CancelButton;
                CancelButton = new Button() { DialogResult = DialogResult.None };
                // Update and Delete are disabled together, so neither one can be started while the
                // other is running.
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                bool Isupdate = false;

                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.Voucher_PaymentMain, UsersCompanyFormsActivity_EnumValues.SubmitUpdated);
                    // The update is keyed on the ID of the voucher that was opened, while
                    // GetMainData also carries that ID in its record.
                    Isupdate = PaymentVocMain_Service.Update(UpdateMainRecord.ID, getdata, getdatalist);
                });
                }
                finally
                {
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    CancelButton = cancelbuttoncurrent;
                    CancelButton.DialogResult = DialogResult.None;
                }

                if (Isupdate)
                {
                    bool IsPrintOpen = true;
                    if (LogginInformation.PaymentVoucher_Permit.PrintPermit && UI_Settings.UI_DashbordMainForm.IsPaymentVoucher_AskforPrint())
                    {
                        if (UsersUISettings_BAL.Message_PrintConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                        {
                            IsPrintOpen = false;
                            PrintReport(getdata.LedgerName, getdata.CreditAmountTotal, getdatalist);
                        }
                    }
                    if (IsPrintOpen)
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    }
                    // A successful update closes the form, which logs the close through
                    // FormClosing.
                    Close();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Deletes the voucher that was opened, as held in UpdateMainRecord; any unsaved changes in
        /// the grid are ignored. The checks run in order: the user's permission, the service's
        /// per-voucher permission, its data check, and whether other rows still reference this
        /// record. Only then does it ask for confirmation and delete in Task.Run.
        /// </summary>
        private async void Deletefunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || UpdateMainRecord.VoucherNo <= 0 || DetailList.Count == 0) return;

                if (!LogginInformation.PaymentVoucher_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied("");
                    return;
                }

                if (!PaymentVocMain_Service.ISDeletePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD("");
                    return;
                }

                if (!PaymentVocMain_Service.IsDataOkforDelete(UpdateMainRecord)) return;

                // A positive count means other records still use this voucher. The count is shown
                // to the user and nothing is deleted.
                int Count = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (Count > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(Count, "");
                    return;
                }

                // The default button is the second one, so a quick Enter does not confirm the
                // delete.
                if (UsersUISettings_BAL.Message_DeleteConfirmation("", MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, true) == DialogResult.No) return;

                IButtonControl cancelbuttoncurrent = CancelButton;
                CancelButton = new Button() { DialogResult = DialogResult.None };
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                bool Isdelete = false;

                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.Voucher_PaymentMain, UsersCompanyFormsActivity_EnumValues.SubmitDeleted);
                    Isdelete = PaymentVocMain_Service.Delete(UpdateMainRecord);
                });
                }
                finally
                {
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    CancelButton = cancelbuttoncurrent;
                    CancelButton.DialogResult = DialogResult.None;
                }

                if (Isdelete)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);
                    Close();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Asks before closing. Both BtnClose and Escape end up here.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
            {
                Close();
            }
        }

        #endregion

        #region Print Report

        /// <summary>
        /// Builds one report row for each detail line with a positive debit, numbering them 1, 2, …
        /// in that order, and opens the preview. When reporting is not installed, it does nothing.
        /// </summary>
        private void PrintReport(string LedgerNameCr, decimal AmountCr, List<PaymentVocDetail_D> list)
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                List<PaymentVoc_report_D> DatatList = new List<PaymentVoc_report_D>();

                // TotalDebit is the sum over the whole list, but TotalCredit is always a formatted
                // zero, and the credit figure travels in CreditAmountTotal. For example, lines of
                // 100 and 50 with a credit of 150 give a TotalDebit of 150 and a TotalCredit of 0,
                // both written with two decimals.
                string SumAmountDebit = UtilityMethods_BAL.SetValue_WithDecimal_2(list.Sum(x => x.DebitAmount));
                string SumAmountCredit = UtilityMethods_BAL.SetValue_WithDecimal_2(0);
                // The amount in words comes from the credit total passed in, not from the debit
                // sum.
                string AmtinWords = UtilityMethods_BAL.ConvertAmountToWords(AmountCr);
                int i = 1;
                foreach (PaymentVocDetail_D item in list)
                {
                    if (item.DebitAmount > 0)
                    {
                        PaymentVoc_report_D item2 = new PaymentVoc_report_D()
                        {

                            VoucherNo = item.VoucherNo.ToString(),
                            VoucherDate = item.VoucherDate.ToString("d"),
                            LedgerCreditMain = LedgerNameCr,
                            CreditAmountTotal = UtilityMethods_BAL.SetValue_WithDecimal_2(AmountCr),
                            LedgersDebit = item.LedgerName,
                            DebitAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.DebitAmount),
                            Narration = item.Narration,
                            SrNo = i.ToString(),
                            TotalDebit = SumAmountDebit,
                            TotalCredit = SumAmountCredit,
                            AmountinWords = AmtinWords
                        };
                        DatatList.Add(item2);
                        i++;
                    }
                }
                LoadCrystelReport1(DatatList);
            }
        }

        /// <summary>
        /// Fills the report's header and footer text objects, loads the rows into a DataTable and
        /// shows the report in a preview dialog. The text objects are looked up by section and
        /// object name, so those names must exist in the report definition.
        /// </summary>
        private void LoadCrystelReport1(List<PaymentVoc_report_D> datalist)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The report object names used below have to match the objects defined in this
                // report class.
                PaymentVoc_CrystalReport1 report = new PaymentVoc_CrystalReport1();
                (report.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                (report.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as TextObject).Text = LogginInformation.Valnevex_Name_forReporting;

                DataTable dt = new DataTable();
                // The columns are named after PaymentVoc_report_D's properties, in the order
                // reflection returns them.
                foreach (PropertyInfo prop in new PaymentVoc_report_D().GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }
                foreach (PaymentVoc_report_D item in datalist)
                {
                    // The values are added by position, so this list has to follow the same order
                    // as the property-derived columns and give one value for each property.
                    dt.Rows.Add(item.VoucherNo, item.VoucherDate, item.LedgerCreditMain, item.CreditAmountTotal, item.LedgersDebit,
                          item.DebitAmount, item.Narration, item.SrNo, item.TotalDebit, item.TotalCredit, item.AmountinWords);
                }
                report.SetDataSource(dt);

                // The report is handed to the viewer of the preview form, which then opens as a
                // dialog in the form's colours.
                ReportPrintPreview_form form2 = new ReportPrintPreview_form()
                {
                    crystalReportViewer1 = { ReportSource = report }
                };

                OpenForms_inTabControl.ShowDialog_Report(form2, this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion

        #region Configration Settings

        /// <summary>
        /// Only the date picker's TabStop follows this setting. The date-reset setting is read
        /// fresh each time ResetForm runs.
        /// </summary>
        private void Show_Configration_Settings()
        {
            if (UI_Settings.UI_PaymentVoucherAddNew.IsTabStop_OnDateTime())
            {
                DateTime_Picker1.TabStop = true;
            }
            else
            {
                DateTime_Picker1.TabStop = false;
            }
        }
        
        /// <summary>
        /// Opens the configuration dialog, then reapplies the settings only when the shared flag
        /// says they changed, and clears the flag so the next opening starts fresh.
        /// </summary>
        private void OpenConfigrationform()
        {
            OpenForms_inTabControl.ShowDialog_Configration(new Payment_formConfigration());
            if (IsConfigrationChanged)
            {
                IsConfigrationChanged = false;
                Show_Configration_Settings();
            }
        }

        #endregion

        #region KeyDown Methods

        /// <summary>
        /// Keyboard shortcuts for the whole form. Ctrl+S saves or updates, Ctrl+D deletes, Ctrl+C
        /// clears, Ctrl+A adds a line, Ctrl+Left and Ctrl+Down move the focus, Enter moves on,
        /// Ctrl+Shift+F switches between maximized and normal, and F12 opens the configuration. A
        /// shortcut whose button is hidden or disabled falls through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.S | Keys.Control))
            {
                // Only one of Save and Update is visible in a given mode, so Ctrl+S serves both.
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
            else if (keyData == (Keys.D | Keys.Control))
            {
                if (BtnDelete.Visible && BtnDelete.Enabled)
                {
                    BtnDelete.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                // Ctrl+C is taken over only while Clear is visible and enabled. Otherwise it
                // reaches the focused control as usual.
                if (BtnClear.Visible && BtnClear.Enabled)
                {
                    BtnClear.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.RButton | Keys.MButton | Keys.Space | Keys.Control))
            {
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Back | Keys.Space | Keys.Control))
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Returning false without calling the base lets Enter reach the ledger combos and
                // the buttons directly, so a focused button is clicked.
                if (this.ActiveControl == CmbLedgerCr_CashBank || this.ActiveControl == CmbLedgerDr_Party || this.ActiveControl is Button)
                {
                    return false;
                }
                else if (this.ActiveControl is TextBox || this.ActiveControl is DateTimePicker || this.ActiveControl is ComboBox)
                {
                    // In the other text boxes, the date picker and other combos, Enter behaves
                    // like Tab.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    return true;
                }
            }
            else if (keyData == (Keys.A | Keys.Control))
            {
                // This replaces select-all in the text boxes with adding the current line.
                if (BtnAdd.Visible && BtnAdd.Enabled)
                {
                    BtnAdd.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.F | Keys.Shift | Keys.Control))
            {
                // Switches between maximized and normal only for a modal form that allows
                // maximizing.
                if (this.Modal && this.MaximizeBox)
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
            else if (keyData == Keys.F12)
            {
                OpenConfigrationform();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Form Events
        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }

        /// <summary>
        /// Resets straight away when there are no lines, and asks first when lines would be lost.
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

        //**************************** For F3 Ledger Creation Inside Combobox ***********************
        private void CmbLedgerCr_CashBank_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.Ledger_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form() { IsNewRecord = true });
                        LoadLedgerfromDatabase();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        }

        /// <summary>
        /// Same F3 shortcut for the party combo, with the same reload of both combos afterwards.
        /// </summary>
        private void CmbLedgerDr_Party_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.Ledger_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form() { IsNewRecord = true });
                        LoadLedgerfromDatabase();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        }
        //***************************************************************************************************
        private void TxtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters the typed characters through the shared decimal-only rule. Paste is already
            // blocked because the box has ShortcutsEnabled turned off.
            UtilityMethods_BAL.OnlyPress_Decimals(sender, e);
        }

        private void TxtAmount_Leave(object sender, EventArgs e)
        {
            // Formats the amount to two decimals when the focus leaves the box, before AddValue
            // reads it.
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtAmount);
        }

        private void TxtAmount_Enter(object sender, EventArgs e)
        {
            TxtAmount.SelectAll();
        }

        /// <summary>
        /// A single click acts only on the Edit and Delete button columns;
        /// EditDelete_DataGridViewList ignores other cells.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDelete_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }

        /// <summary>
        /// A double click anywhere on a row starts or discards editing of that row, after
        /// confirmation.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDelete_DataGridViewList2(DTView_List.CurrentRow);
            }
        }

        /// <summary>
        /// Enter or Space in the grid works like a double click on the current row.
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
        /// The total grid scrolls only horizontally and the list only vertically. Copying the
        /// offset keeps the list's columns lined up under the totals.
        /// </summary>
        private void DTView_Total_Scroll(object sender, ScrollEventArgs e)
        {
            DTView_List.HorizontalScrollingOffset = e.NewValue;
        }
        
        /// <summary>
        /// F2 moves the date one day forward and Ctrl+F2 one day back. A step that would pass
        /// MinDate or MaxDate is ignored, so Ctrl+F2 on the books' starting date leaves the date
        /// unchanged.
        /// </summary>
        private void DateTime_Picker1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime newValue = DateTime_Picker1.Value.AddDays(-1);
                if (newValue >= DateTime_Picker1.MinDate && newValue <= DateTime_Picker1.MaxDate)
                {
                    DateTime_Picker1.Value = newValue;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime newValue = DateTime_Picker1.Value.AddDays(1);
                if (newValue >= DateTime_Picker1.MinDate && newValue <= DateTime_Picker1.MaxDate)
                {
                    DateTime_Picker1.Value = newValue;
                }
            }
        }

        /// <summary>
        /// Keeps the day label and both balances in step with the picker, since balances are taken
        /// as of this date.
        /// </summary>
        private void DateTime_Picker1_ValueChanged(object sender, EventArgs e)
        {
            LblDateTme_Day.Text = DateTime_Picker1.Value.ToString("dddd") + ",  " + DateTime_Picker1.Value.ToString("D");
            UpdateCreditLedgerBalance();
            UpdateDebitLedgerBalance();
        }
        
        private void TxtAmount_Click(object sender, EventArgs e)
        {
            TxtAmount.SelectAll();
        }
        
        /// <summary>
        /// Walks back through Amount_List with Up and forward with Down. For example, with [100.00,
        /// 250.00], Up shows 250.00 (cursor 2), Up shows 250.00 (cursor 1), Up shows 100.00 (cursor
        /// 0), and the next Up goes back to 250.00 with the cursor at 2. Down from cursor 0 shows
        /// 250.00 (cursor 1), and a further Down clears the box.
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
                            string text2 = Amount_List.Last();
                            if (!string.IsNullOrEmpty(text2))
                            {
                                TxtAmount.Text = text2;
                                Amount_index = Amount_List.Count;
                                Amount_FirstTime = false;
                            }
                        }
                        else
                        {
                            if (Amount_index > 0)
                            {
                                string text2 = Amount_List[Amount_index - 1];
                                if (!string.IsNullOrEmpty(text2))
                                {
                                    Amount_index = Amount_index - 1;
                                    TxtAmount.Text = text2;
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
                        if (Amount_List.Count > Amount_index + 1)
                        {
                            string text2 = Amount_List[Amount_index + 1];
                            if (!string.IsNullOrEmpty(text2))
                            {
                                Amount_index = Amount_index + 1;
                                TxtAmount.Text = text2;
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
        /// Moves through Narration_List, staying within its ends. The first Up goes to the last
        /// entry, later Ups step back down to index 0, and Down steps up to the last entry. A Down
        /// straight after an Add starts from cursor -1, so it shows the first entry.
        /// </summary>
        private void TxtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (Narration_List == null || Narration_List.Count == 0) return;

                int newIndex = Narration_index;

                if (e.KeyCode == Keys.Up)
                {
                    if (Narration_FirstTime)
                    {
                        newIndex = Narration_List.Count - 1;
                        Narration_FirstTime = false;
                    }
                    else
                    {
                        // Clamping at 0 makes further Up presses at the start change nothing,
                        // because the index check below then skips the update.
                        newIndex = Math.Max(0, Narration_index - 1);
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    newIndex = Math.Min(Narration_List.Count - 1, Narration_index + 1);
                }
                else
                {
                    return; // Not Up/Down key, exit early
                }

                // The box and the cursor change only when the index actually moves and the entry
                // is not null.
                if (newIndex != Narration_index)
                {
                    string newValue = Narration_List[newIndex];
                    if (newValue != null) // Check if value is not null before updating
                    {
                        TxtNarration.Text = newValue;
                        Narration_index = newIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        
        /// <summary>
        /// Menu version of F3: with ledger save permission, it opens a new-ledger dialog and then
        /// reloads both combos.
        /// </summary>
        private void CreateNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (LogginInformation.Ledger_Permit.SavePermit)
                {
                    OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form() { IsNewRecord = true });
                    LoadLedgerfromDatabase();
                }
                else
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Rebinds both combos from the database, which drops the party selection and sets the
        /// credit ledger back to its default.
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
        
        private void CmbLedgerCr_CashBank_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Pressing Down in an empty credit combo opens the list instead of moving the
                // selection.
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbLedgerCr_CashBank.Text))
                {
                    CmbLedgerCr_CashBank.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Same drop-down behaviour for the party combo.
        /// </summary>
        private void CmbLedgerDr_Party_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbLedgerDr_Party.Text))
                {
                    CmbLedgerDr_Party.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Colours the serial-number cell of each new row. Rows are added one at a time here, so
        /// e.RowIndex is the row just added.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
        
        /// <summary>
        /// The context menu on the panels and grids reaches the same configuration dialog as F12.
        /// </summary>
        private void BtnConfiguration_Click(object sender, EventArgs e)
        {
            OpenConfigrationform();
        }

        /// <summary>
        /// Also fires while the combo is rebound and when the selection is set in code, so the
        /// balance label follows every change.
        /// </summary>
        private void CmbLedgerCr_CashBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCreditLedgerBalance();
        }
        private void CmbLedgerDr_Party_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDebitLedgerBalance();
        }
        
        /// <summary>
        /// If the text has been emptied but a balance is still shown, the balance is worked out
        /// again from whatever SelectedItem holds; a null item blanks the label.
        /// </summary>
        private void CmbLedgerCr_CashBank_Leave(object sender, EventArgs e)
        {
            if (CmbLedgerCr_CashBank.Text == "" && LBLCreditLedger_CurrentBalance.Text != "")
            {
                UpdateCreditLedgerBalance();
            }
        }
        
        /// <summary>
        /// Same check for the party combo and its balance label.
        /// </summary>
        private void CmbLedgerDr_Party_Leave(object sender, EventArgs e)
        {
            if (CmbLedgerDr_Party.Text == "" && LBLDebitLedger_CurrentBalance.Text != "")
            {
                UpdateDebitLedgerBalance();
            }
        }    
        #endregion

    }
}
