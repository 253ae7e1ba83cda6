/*
 * Runs the contra voucher entry screen: one debit ledger is picked in CmbDebitLedger, and one or
 * more credit lines (ledger, amount, narration) are collected in DTView_List, with a one-row
 * running total in DTView_Total below it. On load, FormLoadFuncion lays out the screen, binds both
 * ledger combos to cash/bank ledgers and resets the form; in update mode it then fills the grid
 * from DetailList. AddValue either appends a grid row or rewrites the row marked by
 * RowIndex_dataGridViewList, and SumTotalValues then renumbers, re-totals and empties the entry
 * fields. Save, update and delete read the grid through GetMainData and GetDetailList and pass the
 * result to ContraVocMain_Service inside a background task. IsNewRecord, IsUpdateRecord,
 * UpdateMainRecord and DetailList are read during Load, so the caller must set them before the
 * form is shown.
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

using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;

using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.Contra.ContraVoucherReports;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Contra
{
    public partial class ContraVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        #region //   Properties / field 
        
        /// <summary>
        /// Header of the voucher being edited. LedgerIDDebit &gt; 0 makes LoadLedgerfromDatabase
        /// and ClearFormTextBoxes reselect the saved debit ledger instead of the default.
        /// GetMainData copies its ID and TableID into every header it builds. It starts as a fresh
        /// instance, so reads of its fields do not meet a null reference when nothing was passed
        /// in.
        /// </summary>
        public ContraVocMain_D UpdateMainRecord { get; set; } = new ContraVocMain_D();
        /// <summary>
        /// Stored detail lines of the voucher being edited. LoadDatabyDayBookforUpdate shows only
        /// the lines with CreditAmount &gt; 0. UpdateData and Deletefunction stop at once when this
        /// list is empty.
        /// </summary>
        public List<ContraVocDetail_D> DetailList { get; set; } = new List<ContraVocDetail_D>();
        /// <summary>
        /// Static, so it is shared by every open instance of this form. OpenConfigrationform reads
        /// it after the configuration dialog closes and resets it to false once the settings have
        /// been reapplied.
        /// </summary>
        public static bool IsConfigrationChanged { get; set; }
        /// <summary>
        /// Index of the grid row currently loaded into the entry fields for editing; -1 when no row
        /// is in edit mode. AddValue overwrites this row instead of appending a new one.
        /// ClearFormTextBoxes puts that row's Edit button back and returns the value to -1.
        /// </summary>
        private int RowIndex_dataGridViewList { get; set; } = -1;
        /// <summary>
        /// Chooses create mode. SetStartingPositions shows Save and Clear only in this mode, and
        /// InsertData returns at once unless it is set.
        /// </summary>
        public bool IsNewRecord { get; set; }
        /// <summary>
        /// Chooses update mode. It keeps the stored voucher number and date, allows Update and
        /// Delete (subject to permits), and stops ResetForm from moving the date to now. If neither
        /// this nor IsNewRecord is set, none of the four bottom buttons becomes visible.
        /// </summary>
        public bool IsUpdateRecord { get; set; }
        private ToolTip TooltipText { get; set; } = new ToolTip();

        /// <summary>
        /// Position in Narration_List last written into TxtNarration by Up/Down; -1 means no entry
        /// has been recalled since the last add.
        /// </summary>
        private int Narration_index { get; set; } = -1;
        /// <summary>
        /// Narrations offered by Up/Down in TxtNarration. It is loaded once from stored narrations,
        /// ends with an empty entry, and grows with each new distinct narration added through
        /// AddValue.
        /// </summary>
        private List<string> Narration_List { get; set; } = new List<string>();
        /// <summary>
        /// While true, the next Up in TxtNarration jumps to the last list entry instead of stepping
        /// back from Narration_index.
        /// </summary>
        private bool Narration_FirstTime { get; set; } = true;

        /// <summary>
        /// Recall position for Up/Down in TxtAmount. Unlike Narration_index it starts at 0, and the
        /// first Up sets it to Amount_List.Count.
        /// </summary>
        private int Amount_index { get; set; } = 0;
        /// <summary>
        /// Distinct amount texts entered this session, in the order they were first added; nothing
        /// is loaded from storage.
        /// </summary>
        private List<string> Amount_List { get; set; } = new List<string>();
        private bool Amount_FirstTime { get; set; } = true;

        #endregion

        #region  //   Constructor

        public ContraVoucherAddNew_form()
        {
            InitializeComponent();

        }
        #endregion

        #region //   Form Load 

        private void ContraVoucherAdd_form_Load(object sender, EventArgs e)
        {
            FormLoadFuncion();
        }

        /// <summary>
        /// Records a Close activity for this form against the contra voucher table. It runs on
        /// every close, including the Close calls made after a successful update or delete.
        /// </summary>
        private void ContraVoucherAddNew_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.ContraVoucher,
                    UsersCompanyFormsActivity_EnumValues.Close);
        }
        private void ContraVoucherAddNew_form_BackColorChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region //   Datetime

        /// <summary>
        /// Builds the weekday label as the day name followed by the long date, both in the current
        /// culture. Both ledger balances are recomputed because GetCurrentLedgerBalance is
        /// evaluated as of the picker date.
        /// </summary>
        private void DateTime_Picker1_ValueChanged(object sender, EventArgs e)
        {
            LblDateTme_Day.Text = DateTime_Picker1.Value.ToString("dddd") + ",  " + DateTime_Picker1.Value.ToString("D");

            UpdateCreditLedgerBalance();
            UpdateDebitLedgerBalance();
        }

        private void DateTime_Picker1_KeyUp(object sender, KeyEventArgs e)
        {

            // Ctrl+F2 is tested before plain F2 because e.KeyCode is F2 in both cases. If the two
            // branches were swapped, Ctrl+F2 would move the date forward.
            if (e.Control && e.KeyCode == Keys.F2)                // CTRL + F2 :-->  back one day
            {
                DateTime curdate = DateTime_Picker1.Value.AddDays(-1);
                // DateTimePicker throws when Value is set outside MinDate..MaxDate. MinDate is set
                // to the books starting date at load, so on that date Ctrl+F2 does nothing.
                if (curdate >= DateTime_Picker1.MinDate && curdate <= DateTime_Picker1.MaxDate)
                {
                    DateTime_Picker1.Value = curdate;
                }

            }
            else if (e.KeyCode == Keys.F2)                       // F2 :-->  forward one day 
            {
                DateTime curdate = DateTime_Picker1.Value.AddDays(1);
                if (curdate >= DateTime_Picker1.MinDate && curdate <= DateTime_Picker1.MaxDate)
                {
                    DateTime_Picker1.Value = curdate;
                }
            }
        }

        #endregion

        #region //   Private Methods

        /// <summary>
        /// Shows the selected credit ledger's balance as of the picker date; the service sets the
        /// label's text and colour. SelectedItem is null when nothing is selected, and the label is
        /// then emptied.
        /// </summary>
        private void UpdateCreditLedgerBalance()
        {
            Ledger_D creditLedger = CmbCreditLedger.SelectedItem as Ledger_D;
            if (creditLedger != null)
            {
                TrialBalance_ReportService.SetLabelBalanceAndForeColor(
                    TrialBalance_ReportService.GetCurrentLedgerBalance(creditLedger.ID, DateTime_Picker1.Value),
                    LBLCreditLedger_CurrentBalance,
                    this.ForeColor);
            }
            else
            {
                LBLCreditLedger_CurrentBalance.Text = "";
            }
        }

        /// <summary>
        /// Mirror of UpdateCreditLedgerBalance for the debit combo and its balance label.
        /// </summary>
        private void UpdateDebitLedgerBalance()
        {
            Ledger_D debitLedger = CmbDebitLedger.SelectedItem as Ledger_D;
            if (debitLedger != null)
            {
                TrialBalance_ReportService.SetLabelBalanceAndForeColor(
                    TrialBalance_ReportService.GetCurrentLedgerBalance(debitLedger.ID, DateTime_Picker1.Value),
                    LBLDebitLedger_CurrentBalance,
                    this.ForeColor);
            }
            else
            {
                LBLDebitLedger_CurrentBalance.Text = "";
            }
        }

        /// <summary>
        /// Linear search of a ledger combo's bound Ledger_D items for an ID. Only the two ledger
        /// combos are recognised; any other combo gets false. Callers use it before assigning
        /// SelectedValue, so a combo is only pointed at an ID it actually lists, for example a
        /// saved ledger that is no longer among the cash/bank ledgers. An exception is reported and
        /// also yields false.
        /// </summary>
        private bool ISLedgerID_inComBoBox(int LedgerID, ComboBox comboBox)
        {
            try
            {
                if (comboBox == CmbDebitLedger)
                {
                    foreach (Ledger_D item in CmbDebitLedger.Items)
                    {
                        if (item.ID == LedgerID)
                        {
                            return true;
                        }
                    }
                }
                else if (comboBox == CmbCreditLedger)
                {
                    foreach (Ledger_D item in CmbCreditLedger.Items)
                    {
                        if (item.ID == LedgerID)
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
        /// Rebinds both ledger combos and sets their starting selection. It runs at load, and again
        /// after a ledger is created or Reload is chosen, so any selection the user made is
        /// replaced by the rules below.
        /// </summary>
        private void LoadLedgerfromDatabase()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Each combo is bound to the result of its own call. Two combos bound to one list
                // object would share a single position through the form's BindingContext, so
                // picking a ledger in one would move the other.
                List<Ledger_D> ListLedgers_Credit = Ledger_Service.ReadCashBankLedgers();

                // Clearing DataSource first drops the old binding before the new list is attached,
                // which lets a reload pick up ledgers created since the last load.
                CmbCreditLedger.DataSource = null;
                CmbCreditLedger.DataSource = ListLedgers_Credit;
                // The enum names are used as Ledger_D property names: SelectedValue yields the ID,
                // and the list shows LedgerName.
                CmbCreditLedger.ValueMember = LedgerEnum.ID.ToString();
                CmbCreditLedger.DisplayMember = LedgerEnum.LedgerName.ToString();
                CmbCreditLedger.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                // Suggestions come from a custom source filled with these ledger names, so typed
                // text completes only to ledgers in this combo.
                CmbCreditLedger.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbCreditLedger.DropDownHeight = 106;
                // Binding a list selects its first item; the credit combo is reset to no selection
                // here. The debit combo is not reset because its selection is set just below.
                CmbCreditLedger.SelectedIndex = -1;
                CmbCreditLedger.MaxDropDownItems = 15;

                AutoCompleteStringCollection stringSource = new AutoCompleteStringCollection();
                foreach (var item in ListLedgers_Credit)
                {
                    stringSource.Add(item.LedgerName);
                }
                CmbCreditLedger.AutoCompleteCustomSource = stringSource;

                // -----------  Debit leger 

                List<Ledger_D> ListLedgers_debit = Ledger_Service.ReadCashBankLedgers();

                CmbDebitLedger.DataSource = null;
                CmbDebitLedger.DataSource = ListLedgers_debit;
                CmbDebitLedger.ValueMember = LedgerEnum.ID.ToString();
                CmbDebitLedger.DisplayMember = LedgerEnum.LedgerName.ToString();
                CmbDebitLedger.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbDebitLedger.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbDebitLedger.DropDownHeight = 106;
                CmbDebitLedger.MaxDropDownItems = 15;

                AutoCompleteStringCollection stringSource2 = new AutoCompleteStringCollection();
                foreach (var item in ListLedgers_debit)
                {
                    stringSource2.Add(item.LedgerName);
                }
                CmbDebitLedger.AutoCompleteCustomSource = stringSource2;

                // Update mode restores the saved debit ledger and leaves the credit combo empty.
                // Create mode picks the cash and bank defaults, matched by value against the ID
                // column.
                if (UpdateMainRecord.LedgerIDDebit > 0)
                {
                    if (ISLedgerID_inComBoBox(UpdateMainRecord.LedgerIDDebit, CmbDebitLedger))
                    {
                        CmbDebitLedger.SelectedValue = UpdateMainRecord.LedgerIDDebit;
                    }
                }
                else
                {
                    CmbDebitLedger.SelectedValue = (int)LedgerDefaultValuesEnum.CashinHand;
                    CmbCreditLedger.SelectedValue = (int)LedgerDefaultValuesEnum.Bank;
                }
                System.Windows.Forms.Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Single-click handler for the grid's button columns, driven by the text stored in the
        /// clicked cell. In the Edit column, "Edit" loads that row into the entry fields and turns
        /// the row into the edit target; its button then holds Delete text, and clicking it again
        /// cancels editing through ClearFormTextBoxes. In the Delete column, a Clear value asks for
        /// confirmation, removes the row and re-totals.
        /// </summary>
        private void EditDelete_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                string buttonValue = UtilityMethods_BAL.Convert_ToString(currentCell.Value);
                if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                {
                    if (buttonValue == ButtonName.Edit.ToString())
                    {
                        // The ledger ID comes from the hidden key column. A row without a positive
                        // ID is left alone.
                        int LedgerID = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKeyLedgerID.Name].Value);
                        if (LedgerID > 0)
                        {
                            if (ISLedgerID_inComBoBox(LedgerID, CmbCreditLedger))
                            {
                                CmbCreditLedger.SelectedValue = LedgerID;
                            }
                            TxtNarration.Text = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmNarration.Name].Value);
                            TxtAmount.Text = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmAmount.Name].Value);

                            // If another row was already in edit mode, its button goes back to
                            // showing the column's own text, so only one row at a time shows the
                            // cancel label.
                            if (RowIndex_dataGridViewList >= 0)
                            {
                                DataGridViewButtonCell buttoncell = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Name];
                                buttoncell.ReadOnly = false;
                                buttoncell.Value = ButtonName.Edit.ToString();
                                buttoncell.ReadOnly = true;
                                buttoncell.UseColumnTextForButtonValue = true;
                            }
                            // With UseColumnTextForButtonValue off, the button shows the cell's
                            // own value. Together with BtnAdd reading Update, this marks edit
                            // mode, which IsFormValid checks to block saving.
                            DataGridViewButtonCell buttoncell2 = (DataGridViewButtonCell)row.Cells[ClmBtnEdit.Name];
                            buttoncell2.UseColumnTextForButtonValue = false;
                            buttoncell2.ReadOnly = false;
                            buttoncell2.Value = ButtonName.Delete.ToString();
                            buttoncell2.ReadOnly = true;

                            BtnAdd.Text = ButtonName.Update.ToString();
                            // Remembered so that the next AddValue rewrites this row in place.
                            RowIndex_dataGridViewList = row.Index;

                            CmbCreditLedger.Select();
                            CmbCreditLedger.Focus();
                        }
                    }
                    else if (buttonValue == ButtonName.Delete.ToString())
                    {
                        ClearFormTextBoxes();
                    }
                }
                else if (currentCell.ColumnIndex == ClmBtnDelete.Index)
                {
                    if (buttonValue == ButtonName.Clear.ToString())
                    {

                        // Button2 is the default answer, so pressing Enter on the prompt takes the
                        // second button rather than confirming the delete.
                        if (UsersUISettings_BAL.Message_DeleteConfirmation("", MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, true) == DialogResult.No)
                        {
                            return;
                        }
                        // The edit index is dropped because the row indexes after the removed one
                        // shift down. SumTotalValues then renumbers the Sr column and recomputes
                        // the total.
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
        /// Double-click, Enter and Space path. Whatever cell was used, it always reads the row's
        /// Edit-column value. "Edit" asks for confirmation and then does what a single click on
        /// Edit does; the cancel text asks for confirmation and then leaves edit mode. A row with
        /// no positive ledger ID or an empty button value is ignored.
        /// </summary>
        private void EditDelete_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                int LedgerID = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKeyLedgerID.Name].Value);
                string buttonValue = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmBtnEdit.Name].Value);

                if (LedgerID > 0 && !string.IsNullOrEmpty(buttonValue))
                {
                    if (buttonValue == ButtonName.Edit.ToString())
                    {
                        if (UsersUISettings_BAL.Message_EditConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                        {
                            return;
                        }
                        if (ISLedgerID_inComBoBox(LedgerID, CmbCreditLedger))
                        {
                            CmbCreditLedger.SelectedValue = LedgerID;
                        }
                        TxtNarration.Text = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmNarration.Name].Value);
                        TxtAmount.Text = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmAmount.Name].Value);

                        if (RowIndex_dataGridViewList >= 0)
                        {
                            DataGridViewButtonCell buttoncell = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Name];
                            buttoncell.ReadOnly = false;
                            buttoncell.Value = ButtonName.Edit.ToString();
                            buttoncell.ReadOnly = true;
                            buttoncell.UseColumnTextForButtonValue = true;
                        }
                        DataGridViewButtonCell buttoncell2 = (DataGridViewButtonCell)row.Cells[ClmBtnEdit.Name];
                        buttoncell2.UseColumnTextForButtonValue = false;
                        buttoncell2.ReadOnly = false;
                        buttoncell2.Value = ButtonName.Delete.ToString();
                        buttoncell2.ReadOnly = true;

                        BtnAdd.Text = ButtonName.Update.ToString();
                        RowIndex_dataGridViewList = row.Index;

                        CmbCreditLedger.Select();
                        CmbCreditLedger.Focus();

                    }
                    else if (buttonValue == ButtonName.Delete.ToString())
                    {
                        if (UsersUISettings_BAL.Message_ClearConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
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
        /// Ends edit mode and empties the entry fields. The credit selection is kept, while the
        /// debit combo is refilled only when empty. Only direct TextBox children of
        /// PanelTextBoxEnteries are cleared, matched by exact type, which covers TxtAmount and
        /// TxtNarration.
        /// </summary>
        private void ClearFormTextBoxes()
        {
            // The RowCount test keeps a left-over index from being used after ResetForm has
            // already emptied the grid.
            if (DTView_List.RowCount > 0 && RowIndex_dataGridViewList >= 0)
            {
                DataGridViewButtonCell buttoncell = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Name];
                buttoncell.ReadOnly = false;
                buttoncell.Value = ButtonName.Edit.ToString();
                buttoncell.ReadOnly = true;
                buttoncell.UseColumnTextForButtonValue = true;
            }
            BtnAdd.Text = ButtonName.Add.ToString();
            RowIndex_dataGridViewList = -1;

            foreach (Control item in PanelTextBoxEnteries.Controls)
            {
                if (item.GetType() == typeof(TextBox))
                {
                    TextBox TB = item as TextBox;
                    if (TB != null)
                    {
                        TB.Clear();
                    }
                }
            }

            // Same fallback as LoadLedgerfromDatabase: the saved debit ledger in update mode,
            // otherwise the cash default. A debit ledger the user already chose is kept.
            if (CmbDebitLedger.SelectedIndex == -1)
            {
                if (UpdateMainRecord.LedgerIDDebit > 0)
                {
                    if (ISLedgerID_inComBoBox(UpdateMainRecord.LedgerIDDebit, CmbDebitLedger))
                    {
                        CmbDebitLedger.SelectedValue = UpdateMainRecord.LedgerIDDebit;
                    }
                }
                else
                {
                    CmbDebitLedger.SelectedValue = (int)LedgerDefaultValuesEnum.CashinHand;
                }
            }

            CmbCreditLedger.Select();
            CmbCreditLedger.Focus();

            errorProvider.Clear();
        }

        /// <summary>
        /// Recomputes everything derived from the grid rows. Example: rows of 1500.00 and 250.50
        /// get Sr values 1 and 2, the total row reads "Total :    2" with 1750.50, and the words
        /// label is built from 1750.50. With no rows it writes a zero total row. It then clears the
        /// entry fields and refreshes both balances.
        /// </summary>
        private void SumTotalValues()
        {
            try
            {
                decimal RowTotalamount;
                RowTotalamount = 0;

                if (DTView_List.RowCount > 0)
                {
                    int SrNo = 1;
                    foreach (DataGridViewRow row in DTView_List.Rows)
                    {
                        row.Cells[ClmSrNo.Name].Value = SrNo;
                        SrNo++;

                        string ItemCode = row.Cells[ClmAmount.Name].Value.ToString();
                        if (ItemCode != null)
                        {
                            RowTotalamount += UtilityMethods_BAL.Convert_ToDecimal(ItemCode);
                        }
                    }
                }

                // The total grid is rebuilt as a single row each time. Its cells are addressed by
                // the list grid's column indexes. GetMainData later reads the voucher's debit
                // total back from row 0 of this grid, so the header total always comes from this
                // sum.
                DTView_Total.Rows.Clear();
                DTView_Total.Rows.Add();
                DTView_Total.Rows[0].Cells[ClmName.Index].Value = "Total :    " + DTView_List.RowCount.ToString();
                DTView_Total.Rows[0].Cells[ClmAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(RowTotalamount);

                LblAmount_inDigits.Text = RowTotalamount.ToString() + " Rs";

                // Placed here so that every add, row removal and reset leaves the entry fields
                // empty and edit mode off.
                ClearFormTextBoxes();

                LblTotalRs.Text = "Total Amount is :-  " + UtilityMethods_BAL.ConvertAmountToWords(RowTotalamount);

                UpdateCreditLedgerBalance();
                UpdateDebitLedgerBalance();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Checks the entry line before it goes into the grid: a credit ledger is chosen, the
        /// amount is not blank, it parses as a decimal, and it is not zero. The first failing check
        /// moves focus to its field, sets an error marker and returns false. Clearing the provider
        /// between checks keeps at most one marker on screen.
        /// </summary>
        private bool IsAddingValuesOK()
        {


            if (CmbCreditLedger.SelectedIndex == -1)
            {
                CmbCreditLedger.Select();
                CmbCreditLedger.Focus();
                errorProvider.SetError(CmbCreditLedger, "Please Select Credit Ledegr");
                return false;
            }
            errorProvider.Clear();



            string Amt = TxtAmount.Text.Trim();
            if (string.IsNullOrEmpty(Amt))
            {
                TxtAmount.Select();
                TxtAmount.Focus();
                errorProvider.SetError(TxtAmount, "Please Enter Amount");
                return false;
            }
            errorProvider.Clear();
            if (!UtilityMethods_BAL.IsValid_Decimal(Amt))
            {

                TxtAmount.Select();
                TxtAmount.Focus();
                errorProvider.SetError(TxtAmount, "Please Enter Valid Amount");
                return false;
            }
            errorProvider.Clear();

            if (UtilityMethods_BAL.Convert_ToDecimal(Amt) == 0)
            {
                TxtAmount.Select();
                TxtAmount.Focus();
                errorProvider.SetError(TxtAmount, "Please Enter Amount Greater then 0");
                return false;
            }
            errorProvider.Clear();
            // Rewrites TxtAmount through SetValue_WithDecimal_2 before AddValue reads it, so the
            // amount recall list stores the rewritten text.
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtAmount);
            return true;


        }

        /// <summary>
        /// Adds the entry line to the grid, or rewrites the row being edited, after
        /// IsAddingValuesOK passes. The narration and amount texts are remembered for Up/Down
        /// recall. SumTotalValues then renumbers, re-totals and clears the fields.
        /// </summary>
        private void AddValue()
        {
            if (IsAddingValuesOK())
            {
                // Recall positions restart so that the next Up shows the newest entry first.
                Narration_index = -1;
                Narration_FirstTime = true;

                Amount_index = 0;
                Amount_FirstTime = true;

                // Narration list data 
                if (!string.IsNullOrEmpty(TxtNarration.Text.Trim()))
                {
                    string narrationtext = TxtNarration.Text.Trim();
                    // Duplicates are skipped by exact, case-sensitive comparison, so "Cash
                    // deposit" and "cash deposit" are both kept.
                    string narrationInList = Narration_List.FirstOrDefault(x => x == narrationtext);

                    if (string.IsNullOrEmpty(narrationInList))
                    {
                        Narration_List.Add(narrationtext);
                    }
                }

                // Amount LIST DATa
                if (!string.IsNullOrEmpty(TxtAmount.Text.Trim()))
                {
                    string Amounttext = TxtAmount.Text.Trim();
                    string amountInList = Amount_List.FirstOrDefault(x => x == Amounttext);

                    if (string.IsNullOrEmpty(amountInList))
                    {
                        Amount_List.Add(Amounttext);
                    }
                }

                // ADD DATA
                int RowIndex = 0;

                // Edit mode rewrites the remembered row; otherwise a row is appended. For example,
                // with three rows and the second in edit mode, index 1 is rewritten; with none in
                // edit mode, a fourth row is added at index 3.
                if (RowIndex_dataGridViewList != -1)
                {
                    RowIndex = RowIndex_dataGridViewList;
                }
                else
                {
                    DTView_List.Rows.Add();
                    RowIndex = DTView_List.RowCount - 1;
                }

                // The ID is stored as text in the hidden key column, and GetDetailList converts it
                // back to an int. The name column takes the text shown in the combo.
                DTView_List.Rows[RowIndex].Cells[ClmPrimaryKeyLedgerID.Name].Value = CmbCreditLedger.SelectedValue.ToString();
                DTView_List.Rows[RowIndex].Cells[ClmName.Name].Value = CmbCreditLedger.Text;

                decimal Amount = UtilityMethods_BAL.Convert_ToDecimal(TxtAmount.Text.Trim());

                DTView_List.Rows[RowIndex].Cells[ClmAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(Amount);
                DTView_List.Rows[RowIndex].Cells[ClmNarration.Name].Value = TxtNarration.Text.Trim();

                SumTotalValues();


            }
        }

        #endregion

        #region //   Open Form / Load Form 

        /// <summary>
        /// In update mode the stored voucher number is kept; otherwise the service's next new
        /// number is shown. GetMainData and GetDetailList parse the number back out of LblVocNo, so
        /// the label is the source of the number that gets saved.
        /// </summary>
        private void GetVoucherNo()
        {
            try
            {
                int Vno = 0;
                if (IsUpdateRecord && UpdateMainRecord.VoucherNo > 0)
                {
                    Vno = UpdateMainRecord.VoucherNo;
                }
                else
                {
                    Vno = ContraVocMain_Service.GetVoucherNo_New();
                }
                LblVocNo.Text = Vno.ToString();
            }
            catch (Exception ex)
            {

                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Puts the stored credit lines of the voucher being edited into the grid. It needs a
        /// positive ID, at least one detail line and a saved debit ledger. Lines with CreditAmount
        /// of 0 or less are skipped. It must run after ResetForm, because ResetForm empties the
        /// grid.
        /// </summary>
        private void LoadDatabyDayBookforUpdate()
        {
            // ADD DATA
            if (UpdateMainRecord.ID > 0 && DetailList.Count > 0 && UpdateMainRecord.LedgerIDDebit > 0)
            {
                foreach (var item in DetailList)
                {
                    if (item.CreditAmount > 0)
                    {
                        DTView_List.Rows.Add();

                        int RowIndex = DTView_List.RowCount - 1;

                        DTView_List.Rows[RowIndex].Cells[ClmPrimaryKeyLedgerID.Name].Value = item.LedgerID.ToString();
                        DTView_List.Rows[RowIndex].Cells[ClmName.Name].Value = item.LedgerName;
                        DTView_List.Rows[RowIndex].Cells[ClmAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(item.CreditAmount);
                        DTView_List.Rows[RowIndex].Cells[ClmNarration.Name].Value = item.Narration;
                    }


                }

                SumTotalValues();
            }

        }

        /// <summary>
        /// Returns the form to an empty voucher: fresh or kept voucher number, no grid rows, a zero
        /// total row and cleared entry fields. It also runs after every successful save so the next
        /// voucher can be typed at once.
        /// </summary>
        private void ResetForm()
        {
            errorProvider.Clear();
            GetVoucherNo();

            // Both grids are emptied before SumTotalValues, so the rebuilt total row shows a count
            // of 0 and a zero amount.
            DTView_List.Rows.Clear();
            DTView_Total.Rows.Clear();

            SumTotalValues();

            // Whether the date returns to now after each save is a user setting. Otherwise the
            // last date is kept for the next voucher.
            // A voucher opened for update keeps its own date.
            if (UI_Settings.UI_ContraVoucherAddNew.IsResetAutomatically_DateTime() && !IsUpdateRecord)
            {
                DateTime_Picker1.Value = DateTime.Now;
            }

            // Initial focus follows the same setting that decides, in Show_Configration_Settings,
            // whether the date picker is a tab stop.
            if (UI_Settings.UI_ContraVoucherAddNew.IsTabStop_OnDateTime())
            {
                DateTime_Picker1.Select();
                DateTime_Picker1.Focus();
            }
            else
            {
                CmbDebitLedger.Select();
                CmbDebitLedger.Focus();
            }
        }

        /// <summary>
        /// Sets column widths, alignment and headers on the list grid, hides the ledger key column,
        /// and builds the total grid's columns from the list grid. An exception here is reported,
        /// and the rest of the layout is skipped.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);
                DTView_List.BorderStyle = BorderStyle.FixedSingle;

                DTView_List.Columns[ClmSrNo.Name].Width = 40;

                DTView_List.Columns[ClmBtnDelete.Name].Width = 80;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
                DTView_List.Columns[ClmName.Name].Width = 200;
                DTView_List.Columns[ClmNarration.Name].Width = 600;

                DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmNarration.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmNarration.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmPrimaryKeyLedgerID.Name].Visible = false;

                DTView_List.Columns[ClmName.Name].HeaderText = "Ledger";
                DTView_List.Columns[ClmAmount.Name].HeaderText = "Credit";

                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTView_List, DTView_Total, this.BackColor, this.ForeColor, this.Font);

                // Setting Fill on the total grid indexes its columns, so this must come after
                // AddColumns_inDataGridViewTotal has created them.
                DTView_List.Columns[ClmName.Index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DTView_Total.Columns[ClmName.Index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            catch (Exception ex)
            {

                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        /// <summary>
        /// Final layout done at load. Theme border panels collapse to zero, the data panels fill
        /// the form, and buttons are shown or hidden by mode and permit.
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

            // With DialogResult None, clicking these buttons does not end a modal form by itself.
            // In particular, Escape on BtnClose, the CancelButton, goes through CloseFunction's
            // confirmation instead of closing straight away.
            BtnClose.DialogResult = DialogResult.None;
            BtnClear.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;
            this.Text = string.Empty;
            LblText.Text = string.Empty;

            LblAmount_inDigits.Text = string.Empty;
            LblAmount_inDigits.Visible = false;

            // Current Ledger Balance 
            LBLCreditLedger_CurrentBalance.Text = string.Format("Cur Bal as of {0}: ₹0.00 Cr/Dr", DateTime_Picker1.Value);
            LBLDebitLedger_CurrentBalance.Text = string.Format("Cur Bal as of {0}: ₹0.00 Cr/Dr", DateTime_Picker1.Value);


            BtnClear.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;
            this.MaximizeBox = true;
            // An empty Size collapses the close-button panel to zero width and height.
            this.PanelClose.Size = new Size();

            // change colors this form Acording to theamColors.
            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

            // Set Tol tip Text 
            TooltipText.SetToolTip(this.BtnAdd, "Save Values in List...  (Ctrl + A)");
            TooltipText.SetToolTip(this.BtnClear, "Clear all Values...  (Ctrl + C)");
            TooltipText.SetToolTip(this.BtnDelete, "Delete this Record...  (Ctrl + D)");
            TooltipText.SetToolTip(this.BtnSave, "Save this Record...  (Ctrl + S)");
            TooltipText.SetToolTip(this.BtnUpdate, "Update this Record...  (Ctrl + S)");

            // Create mode shows Clear and Save. Update mode shows Update and Delete only where the
            // matching permit is set. The caption text is also placed in LblText when the form has
            // no border.
            if (IsNewRecord)
            {
                this.Text = "Create Contra Voucher...";
                if (this.FormBorderStyle == FormBorderStyle.None)
                { LblText.Text = "  Create Contra Voucher..."; }
                BtnClear.Visible = true;
                BtnSave.Visible = true;
            }
            else if (IsUpdateRecord)
            {
                if (LogginInformation.ContraVoucher_Permit.UpdatePermit)
                {
                    BtnUpdate.Visible = true;
                }
                if (LogginInformation.ContraVoucher_Permit.DeletePermit)
                {
                    BtnDelete.Visible = true;
                }

                this.Text = "Update Contra Voucher...";
                if (this.FormBorderStyle == FormBorderStyle.None)
                { LblText.Text = "  Update Contra Voucher..."; }
            }
            Show_Configration_Settings();
        }

        /// <summary>
        /// Load sequence. The order matters: the layout must exist before dates are set, the
        /// ledgers must be bound before ResetForm falls back to a debit ledger, and stored lines
        /// are loaded only after ResetForm has emptied the grid. Any exception stops the remaining
        /// steps and is reported.
        /// </summary>
        private void FormLoadFuncion()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.ContraVoucher,
                          UsersCompanyFormsActivity_EnumValues.Load);

                SetStartingPositions();

                // MinDate is set before Value. A stored voucher date earlier than the books
                // starting date throws when assigned, and the catch then ends the load before the
                // ledgers are bound.
                DateTime_Picker1.MinDate = LogginInformation.CompanayInfo.BooksStartingDate;
                if (IsUpdateRecord)
                {
                    DateTime_Picker1.Value = UpdateMainRecord.VoucherDate;
                }
                else
                {
                    DateTime_Picker1.Value = DateTime.Today;
                }

                // Set directly because ValueChanged is not raised when the assigned date equals
                // the picker's current value.
                LblDateTme_Day.Text = DateTime_Picker1.Value.ToString("dddd") + ",  " + DateTime_Picker1.Value.ToString("D");

                LblTotalRs.Text = UtilityMethods_BAL.ConvertAmountToWords(0);

                LoadLedgerfromDatabase();

                ResetForm();

                LoadDatabyDayBookforUpdate();

                // Narration List 
                if (Narration_List.Count == 0)
                {
                    int maxlength = TxtNarration.MaxLength;

                    List<string> ListNarration = new List<string>();
                    ListNarration = NarrationforAll_Service.GetNarrationsList((int)AllTablesNameEnum.ContraVoucher);
                    Narration_List.AddRange(ListNarration.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, maxlength)));
                    Narration_List.Add(string.Empty);
                }

                this.WindowState = FormWindowState.Maximized;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion

        #region //   Form Checking / Data Geting From UI Controls 


        /// <summary>
        /// Turns the grid rows into detail records that all carry the voucher number from LblVocNo
        /// and the picker date. It returns an empty list when there are no rows or the number is
        /// not positive. Rows without a positive ledger ID are skipped. The ledger name is looked
        /// up once per row. On an exception, the records built so far are returned.
        /// </summary>
        private List<ContraVocDetail_D> GetDetailList()
        {
            List<ContraVocDetail_D> list = new List<ContraVocDetail_D>();

            try
            {
                if (DTView_List.RowCount <= 0) { return list; }

                int billNO = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text.Trim());
                if (billNO <= 0) { return list; }

                foreach (DataGridViewRow row in DTView_List.Rows)
                {
                    int LedgerID = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKeyLedgerID.Name].Value);
                    if (LedgerID > 0)
                    {
                        ContraVocDetail_D bal = new ContraVocDetail_D();
                        bal.VoucherNo = billNO;
                        bal.VoucherDate = DateTime_Picker1.Value;
                        bal.LedgerID = LedgerID;
                        bal.CreditAmount = UtilityMethods_BAL.Convert_ToDecimal(row.Cells[ClmAmount.Name].Value);
                        bal.Narration = UtilityMethods_BAL.Convert_ToString(row.Cells[ClmNarration.Name].Value);
                        bal.LedgerName = Ledger_Service.GetLedgerName(LedgerID);
                        list.Add(bal);
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            return list;
        }

        /// <summary>
        /// Builds the voucher header from the debit combo and the total grid. The debit total is
        /// parsed back from the formatted total cell, so it equals the sum of the credit rows. An
        /// empty header is returned when no debit ledger is selected, its ID is not positive, or an
        /// exception occurs.
        /// </summary>
        private ContraVocMain_D GetMainData()
        {
            try
            {
                    if (CmbDebitLedger.SelectedIndex == -1)
                    {
                        return new ContraVocMain_D();
                    }
                decimal Totalamount;
                Totalamount = 0;
                if (DTView_Total.RowCount > 0)
                {
                    Totalamount = UtilityMethods_BAL.Convert_ToDecimal(DTView_Total.Rows[0].Cells[ClmAmount.Index].Value);
                }

                    int LedgerID = UtilityMethods_BAL.Convert_ToInt32(CmbDebitLedger.SelectedValue);
                    if (LedgerID > 0)
                    {
                        ContraVocMain_D bal = new ContraVocMain_D();
                        bal.ID = UpdateMainRecord.ID;
                        bal.TableID = UpdateMainRecord.TableID;
                        bal.VoucherNo = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text.Trim());
                        bal.VoucherDate = DateTime_Picker1.Value;
                        bal.DebitAmountTotal = Totalamount;
                        bal.LedgerIDDebit = LedgerID;
                        bal.LedgerName = Ledger_Service.GetLedgerName(LedgerID);
                        return bal;
                    }
                
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            return new ContraVocMain_D();
        }

        /// <summary>
        /// Checks at form level before save or update: at least one row, a debit ledger chosen, and
        /// no row left in edit mode. BtnAdd showing Update means a row was loaded for editing but
        /// has not been re-added or cleared.
        /// </summary>
        private bool IsFormValid()
        {

            if (DTView_List.RowCount <= 0)
            {
                MessageBox.Show("Please Enter Some Data, Press Add Button", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                BtnAdd.Select();
                BtnAdd.Focus();
                return false;
            }

            if (CmbDebitLedger.SelectedIndex == -1)
            {
                CmbDebitLedger.Select();
                CmbDebitLedger.Focus();
                errorProvider.SetError(CmbDebitLedger, "Please Select Debit Ledegr..");
                return false;
            }
            errorProvider.Clear();

            if (BtnAdd.Text == ButtonName.Update.ToString())
            {
                MessageBox.Show("Your Data is in Edit Mode, Please add that or Clear that", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                BtnAdd.Select();
                BtnAdd.Focus();
                return false;
            }
            return true;

        }

        #endregion

        #region //   Common Button Functions 

        /// <summary>
        /// Save path for a new voucher. Guards run in order: mode, save permit, IsFormValid,
        /// service validation, user confirmation. The grid and controls are read into getdata and
        /// getdatalist on the UI thread before the background task starts. As an async void
        /// handler, any exception after the await is caught here, since there is no caller to
        /// receive it.
        /// </summary>
        private async void InsertData()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                if (!IsNewRecord) { return; }

                if (!LogginInformation.ContraVoucher_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied("");
                    return;
                }

                if (!IsFormValid()) { return; }
                ContraVocMain_D getdata = GetMainData();
                List<ContraVocDetail_D> getdatalist = GetDetailList();

                if (!ContraVocMain_Service.IsDataOkforAdd(getdata, getdatalist)) { return; }
                if (UsersUISettings_BAL.Message_SaveConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }

                // While the save runs in the background, Escape is routed to a throwaway button
                // whose DialogResult is None, so pressing it cannot close the form or end a dialog
                // mid-save. The real cancel button is kept here and put back once the await
                // returns or throws.
                System.Windows.Forms.IButtonControl cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new System.Windows.Forms.Button { DialogResult = System.Windows.Forms.DialogResult.None };

                // Disabling the buttons also blocks Ctrl+S and Ctrl+C, because ProcessCmdKey
                // clicks a button only when it is both visible and enabled. This keeps the same
                // voucher from being sent twice or cleared mid-save.
                BtnSave.Enabled = false;
                BtnClear.Enabled = false;
                bool Isinsert = false;


                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.ContraVoucher,
                        UsersCompanyFormsActivity_EnumValues.Save);
                    Isinsert = ContraVocMain_Service.Insert(getdata, getdatalist);
                });
                }
                finally
                {
                    BtnSave.Enabled = true;
                    BtnClear.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    // The restored button is again given DialogResult None, so Escape keeps going
                    // through the close confirmation and does not end the form directly.
                    this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.None;
                }

                // The number is refreshed whether or not the insert succeeded, so the label shows
                // whatever number the service now gives for a new voucher.
                GetVoucherNo();
                if (Isinsert)
                {

                    bool NoDataisSaveMessegaeShow = true;
                    // The print question is asked only when the print permit and the ask-for-print
                    // setting are both true, because && stops at the first false. Printing
                    // replaces the save notification.
                    if (LogginInformation.ContraVoucher_Permit.PrintPermit && UI_Settings.UI_DashbordMainForm.IsContraVoucher_AskforPrint() &&
                        UsersUISettings_BAL.Message_PrintConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                    {
                        NoDataisSaveMessegaeShow = false;
                        PrintReport(getdata.LedgerName, getdata.DebitAmountTotal, getdatalist);
                    }
                    if (NoDataisSaveMessegaeShow)
                    {
                        DorreLix.BasicUtility.UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                    }
                    // Only a successful insert clears the form. On failure the lines stay on
                    // screen to be corrected or saved again.
                    ResetForm();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Update path for an existing voucher. It follows InsertData, with extra guards on the
        /// stored record and a service-level update permission check on the new header. On success
        /// the form closes instead of resetting.
        /// </summary>
        private async void UpdateData()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || UpdateMainRecord.VoucherNo <= 0 || DetailList.Count == 0) { return; }
                if (!LogginInformation.ContraVoucher_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }
                if (!IsFormValid()) { return; }
                ContraVocMain_D getdata = GetMainData();
                List<ContraVocDetail_D> getdatalist = GetDetailList();

                if (!ContraVocMain_Service.IsDataOkforUpdate(UpdateMainRecord.ID, getdata, getdatalist)) { return; }
                if (!ContraVocMain_Service.ISUpdatePermition(getdata))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }

                if (UsersUISettings_BAL.Message_UpdateConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }

                System.Windows.Forms.IButtonControl cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new System.Windows.Forms.Button { DialogResult = System.Windows.Forms.DialogResult.None };

                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                bool Isupdate = false;


                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.ContraVoucher,
                        UsersCompanyFormsActivity_EnumValues.Update);
                    // The stored ID is passed separately, and GetMainData has also copied it into
                    // getdata.ID.
                    Isupdate = ContraVocMain_Service.Update(UpdateMainRecord.ID, getdata, getdatalist);
                });
                }
                finally
                {
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.None;
                }

                if (Isupdate)
                {
                    bool NoDataisSaveMessegaeShow = true;
                    if (LogginInformation.ContraVoucher_Permit.PrintPermit && UI_Settings.UI_DashbordMainForm.IsContraVoucher_AskforPrint() &&
                        UsersUISettings_BAL.Message_PrintConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                    {

                        NoDataisSaveMessegaeShow = false;
                        PrintReport(getdata.LedgerName, getdata.DebitAmountTotal, getdatalist);
                    }
                    if (NoDataisSaveMessegaeShow)
                    {
                        DorreLix.BasicUtility.UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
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
        /// Delete path for the stored voucher; the grid contents play no part. Guards run in order:
        /// mode and stored record, user permit, service-level permission, service data check, then
        /// a usage count. Any positive count means the row is used elsewhere, so the voucher is
        /// kept and the count is shown. The confirmation defaults to its second button.
        /// </summary>
        private async void Deletefunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || UpdateMainRecord.VoucherNo <= 0 || DetailList.Count == 0) { return; }

                if (!LogginInformation.ContraVoucher_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied("");
                    return;
                }

                if (!ContraVocMain_Service.ISDeletePermition(this.UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD("");
                    return;
                }

                if (!ContraVocMain_Service.IsDataOkforDelete(UpdateMainRecord))
                {
                    return;
                }

                int check = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (check > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(check, string.Empty);
                    return;
                }

                if (UsersUISettings_BAL.Message_DeleteConfirmation("", MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, true) == DialogResult.No)
                {
                    return;
                }

                System.Windows.Forms.IButtonControl cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new System.Windows.Forms.Button { DialogResult = System.Windows.Forms.DialogResult.None };

                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                bool Isdelete = false;

                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.ContraVoucher,
                        UsersCompanyFormsActivity_EnumValues.Delete);
                    Isdelete = ContraVocMain_Service.Delete(UpdateMainRecord);
                });
                }
                finally
                {
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.None;
                }

                if (Isdelete)
                {
                    DorreLix.BasicUtility.UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Closes only after the user answers Yes. FormClosing then records the Close activity.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
            {
                Close();
            }
        }

        #endregion

        #region  //   Reporting 

        /// <summary>
        /// Builds one report row per credit line with a positive amount. Each row repeats the debit
        /// ledger name and amount and the shared totals. Example: credit lines of 1000 and 500 with
        /// a debit of 1500 give rows with SrNo 1 and 2, DebitAmount 1500 on both, and TotalCredit
        /// 1500. Nothing happens unless reporting is installed.
        /// </summary>
        private void PrintReport(string LedgerNameDr, decimal AmountDr, List<ContraVocDetail_D> list)
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                List<ContraVoc_report_D> Reportlist = new List<ContraVoc_report_D>();
                string TotalDebit = UtilityMethods_BAL.SetValue_WithDecimal_2(0);
                // TotalCredit sums every line passed in, including any with an amount of zero or
                // less that the loop below leaves out.
                string TotalCredit = UtilityMethods_BAL.SetValue_WithDecimal_2(list.Sum(x => x.CreditAmount));
                string amountInWords = UtilityMethods_BAL.ConvertAmountToWords(AmountDr);

                int SrNo = 1;
                foreach (var x in list)
                {
                    if (x.CreditAmount > 0)
                    {
                        ContraVoc_report_D item = new ContraVoc_report_D();
                        item.VoucherNo = x.VoucherNo.ToString();
                        item.VoucherDate = x.VoucherDate.ToString("d");
                        item.Party_Debit = LedgerNameDr;
                        item.DebitAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(AmountDr);
                        item.PartiesCredit = x.LedgerName;
                        item.CreditAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(x.CreditAmount);
                        item.Narration = x.Narration;
                        item.SrNo = SrNo.ToString();
                        item.TotalDebit = TotalDebit;
                        item.TotalCredit = TotalCredit;
                        item.AmountinWords = amountInWords;

                        Reportlist.Add(item);
                        SrNo++;
                    }
                }

                LoadCrystelReport1(Reportlist);
            }
        }

        /// <summary>
        /// Fills the Crystal report and shows it in a modal preview. The two text objects are
        /// looked up by section and object name, so those names must exist in the report definition
        /// or the lookup throws and is reported.
        /// </summary>
        private void LoadCrystelReport1(List<ContraVoc_report_D> list)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ContraVoc_CrystalReport1 cr = new ContraVoc_CrystalReport1();

                ((CrystalDecisions.CrystalReports.Engine.TextObject)cr.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)cr.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;

                DataTable dt = new DataTable();
                // The DataTable columns are named after ContraVoc_report_D properties and hold
                // strings, since no column type is given.
                PropertyInfo[] origFields = new ContraVoc_report_D().GetType().GetProperties();
                foreach (PropertyInfo item in origFields)
                {
                    dt.Columns.Add(item.Name);
                }

                foreach (var item in list)
                {
                    // Values are passed by position, so their order must match the column order
                    // produced by GetProperties above.
                    dt.Rows.Add(item.VoucherNo, item.VoucherDate, item.Party_Debit, item.DebitAmount,
                        item.PartiesCredit, item.CreditAmount, item.Narration, item.SrNo,
                        item.TotalDebit, item.TotalCredit, item.AmountinWords);
                }
                cr.SetDataSource(dt);

                ReportPrintPreview_form dialogfrm = new ReportPrintPreview_form();
                dialogfrm.crystalReportViewer1.ReportSource = cr;
                Cursor.Current = Cursors.Default;
                OpenForms_inTabControl.ShowDialog_Normal(dialogfrm);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion

        #region  //   Configration 

        /// <summary>
        /// Makes the date picker a tab stop or not according to the saved setting, which changes
        /// the Enter and Ctrl+Up/Down focus order.
        /// </summary>
        private void Show_Configration_Settings()
        {
            // date TABStop  true or false 
            if (UI_Settings.UI_ContraVoucherAddNew.IsTabStop_OnDateTime())
            {
                DateTime_Picker1.TabStop = true;
            }
            else
            {
                DateTime_Picker1.TabStop = false;
            }
        }

        /// <summary>
        /// The configuration dialog is modal. The static flag is checked afterwards, and reset, so
        /// the settings are reapplied only when something has changed.
        /// </summary>
        private void OpenConfigrationform()
        {
            OpenForms_inTabControl.ShowDialog_Configration(new Contra_formConfigration());
            if (ContraVoucherAddNew_form.IsConfigrationChanged)
            {
                ContraVoucherAddNew_form.IsConfigrationChanged = false;
                Show_Configration_Settings();
            }
        }

        #endregion

        #region //   Process CmdKey 

        /// <summary>
        /// Keyboard shortcuts, handled before the focused control sees the key. Returning true
        /// consumes the key; unhandled cases go to the base class. Ctrl+S prefers Save over Update,
        /// since only one of them is visible in each mode. Ctrl+C and Ctrl+A click Clear and Add
        /// whenever those buttons are usable, so copy and select-all do not reach the text boxes in
        /// that case.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.S | Keys.Control))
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
                if (BtnClear.Visible && BtnClear.Enabled)
                {
                    BtnClear.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Up | Keys.Control))
            {

                // Ctrl+Up and Ctrl+Down move focus backward and forward through tab stops,
                // wrapping at either end.
                this.SelectNextControl(this.ActiveControl, forward: false, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == (Keys.Down | Keys.Control))
            {
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Returning false without calling the base class lets Enter reach the focused
                // button as a normal press. Enter on BtnAdd therefore adds the line.
                if (this.ActiveControl is Button)
                {
                    return false;
                }
                else if (this.ActiveControl == CmbDebitLedger)
                {
                    // Enter leaves a ledger combo only when a ledger is selected. With no
                    // selection it falls through to base handling and focus stays. By tab index
                    // the Enter chain runs date, debit, credit, amount, narration, then BtnAdd.
                    if (CmbDebitLedger.SelectedIndex != -1)
                    {
                        this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                        return true;
                    }
                }
                else if (this.ActiveControl == CmbCreditLedger)
                {
                    if (CmbCreditLedger.SelectedIndex != -1)
                    {
                        this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                        return true;
                    }
                }
                else if (this.ActiveControl is TextBox || this.ActiveControl is DateTimePicker || this.ActiveControl is ComboBox)
                {
                    this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                    return true;
                }
            }
            else if (keyData == (Keys.A | Keys.Control))
            {
                if (BtnAdd.Visible && BtnAdd.Enabled)
                {
                    BtnAdd.PerformClick();
                    return true;
                }
            }

            else if (keyData == (Keys.F | Keys.Control))
            {
                CmbDebitLedger.Select();
                CmbDebitLedger.Focus();
                return true;
            }
            else if (keyData == (Keys.F | Keys.Shift | Keys.Control))
            {
                // Form as Full SCreen 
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
                // Configration 
                OpenConfigrationform();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region  //   All Button Clicks 

        /// <summary>
        /// Asks before discarding lines only when the grid has rows; an empty grid is reset without
        /// a prompt.
        /// </summary>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    if (MessageBox.Show("Do you Want Clear the Values...", "Confirmation",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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

        #endregion  //   All Button Clicks 

        #region //   All Leger COmboBox Fucntions 

        /// <summary>
        /// F3 opens new-ledger creation when the ledger save permit is set. Afterwards both combos
        /// are rebound, so selections return to the defaults: cash and bank in create mode, or the
        /// saved debit ledger with an empty credit combo in update mode.
        /// </summary>
        private void CmbDebitLedger_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.Ledger_Permit.SavePermit)
                    {
                        DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger.NewLedgerCreate_form() { IsNewRecord = true });
                        LoadLedgerfromDatabase();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }

            }
        }

        /// <summary>
        /// Same F3 behaviour as the debit combo.
        /// </summary>
        private void CmbCreditLedger_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.Ledger_Permit.SavePermit)
                    {
                        DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger.NewLedgerCreate_form() { IsNewRecord = true });
                        LoadLedgerfromDatabase();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }

            }
        }

        #endregion

        #region  //   Txt amount 

        /// <summary>
        /// Entering the box selects its text, so typing replaces the amount instead of adding to
        /// it.
        /// </summary>
        private void TxtAmount_Enter(object sender, EventArgs e)
        {
            TxtAmount.SelectAll();
        }

        private void TxtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }

        /// <summary>
        /// Leaving the box rewrites its text through SetValue_WithDecimal_2, the same call
        /// IsAddingValuesOK makes before adding.
        /// </summary>
        private void TxtAmount_Leave(object sender, EventArgs e)
        {
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtAmount);
        }

        #endregion

        #region //   All DataGRidViewFuncions 

        /// <summary>
        /// Works from CurrentRow and CurrentCell, which the click has moved to the clicked cell.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDelete_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }

        /// <summary>
        /// A double-click on any cell goes through the row's Edit-column value, with confirmation
        /// first.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDelete_DataGridViewList2(DTView_List.CurrentRow);
            }
        }

        /// <summary>
        /// Enter and Space on a selected row open the same confirm-and-edit path as a double-click.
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
        /// Only the total grid has a horizontal scrollbar; the list grid is vertical only.
        /// Scrolling the total grid moves the list grid by the same offset, which keeps their
        /// columns lined up.
        /// </summary>
        private void DTView_Total_Scroll(object sender, ScrollEventArgs e)
        {
            DTView_List.HorizontalScrollingOffset = e.NewValue;
        }

        #endregion  //   All DataGRidViewFuncions 

        #region //   Close 

        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }

        #endregion

        #region   //   Narration Txt Logic 

        /// <summary>
        /// Click also selects all, because Enter is not raised again when the box already has
        /// focus.
        /// </summary>
        private void TxtAmount_Click(object sender, EventArgs e)
        {
            TxtAmount.SelectAll();
        }

        /// <summary>
        /// Up/Down recall of earlier amounts. With list ["100.00","250.00","75.00"], the first Up
        /// shows 75.00 and sets the index to 3. The following Ups show 75.00 (index 2), 250.00
        /// (index 1) and 100.00 (index 0), and the next Up wraps to 75.00 with index 3. Down from
        /// index 0 shows 250.00. Down with no later entry empties the box.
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
                            string WriteAmount = Amount_List.Last();
                            if (!string.IsNullOrEmpty(WriteAmount))
                            {
                                TxtAmount.Text = WriteAmount;
                                Amount_index = Amount_List.Count;
                                Amount_FirstTime = false;
                            }
                        }
                        else
                        {
                            if (Amount_index > 0)
                            {
                                string WriteAmount = Amount_List[Amount_index - 1];
                                if (!string.IsNullOrEmpty(WriteAmount))
                                {
                                    Amount_index--;
                                    TxtAmount.Text = WriteAmount;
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
                            string WriteAmount = Amount_List[Amount_index + 1];
                            if (!string.IsNullOrEmpty(WriteAmount))
                            {
                                Amount_index++;
                                TxtAmount.Text = WriteAmount;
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
        /// Up/Down recall of narrations with clamped, non-wrapping steps. With list
        /// ["Rent","Fees",""], the first Up goes to index 2 and writes the blank entry; later Ups
        /// give "Fees" then "Rent" and then stop. Down before any Up goes from -1 to index 0,
        /// "Rent". The text is rewritten only when the index actually changes.
        /// </summary>
        private void TxtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (Narration_List == null || Narration_List.Count == 0)
                {
                    return;
                }

                int currentIndex = Narration_index;

                if (e.KeyCode == Keys.Up)
                {
                    if (Narration_FirstTime)
                    {
                        currentIndex = Narration_List.Count - 1;
                        Narration_FirstTime = false;
                    }
                    else
                    {
                        currentIndex = Math.Max(0, Narration_index - 1);
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    currentIndex = Math.Min(Narration_List.Count - 1, Narration_index + 1);
                }
                else
                {
                    return;
                }

                if (currentIndex != Narration_index)
                {
                    var narration = Narration_List[currentIndex];
                    if (narration != null)
                    {
                        TxtNarration.Text = narration;
                        Narration_index = currentIndex;

                    }
                }
            }
            catch (Exception ex)
            {

                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion

        #region   //   COntextMneu Click functions

        /// <summary>
        /// Same as F3 in a ledger combo: creates a ledger when permitted, then rebinds both combos
        /// with their default selections.
        /// </summary>
        private void CreateNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (LogginInformation.Ledger_Permit.SavePermit)
                {
                    DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger.NewLedgerCreate_form() { IsNewRecord = true });
                    LoadLedgerfromDatabase();
                }
                else
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }



        private void ReloadComboBoxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadLedgerfromDatabase();
        }

        #endregion  //   COntextMneu Click functions

        #region  //   ComboBox FirstIndex 
        /// <summary>
        /// Down on an empty combo opens the list. With text present, Down keeps its usual
        /// step-through behaviour.
        /// </summary>
        private void CmbDebitLedger_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (string.IsNullOrEmpty(CmbDebitLedger.Text))
                    {
                        CmbDebitLedger.DroppedDown = true;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void CmbCreditLedger_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (string.IsNullOrEmpty(CmbCreditLedger.Text))
                    {
                        CmbCreditLedger.DroppedDown = true;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion

        #region  //   RowCOunt changes 
        /// <summary>
        /// AddValue and LoadDatabyDayBookforUpdate add rows one at a time, so styling the cell at
        /// e.RowIndex colours the Sr column of every new row.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Sr.No Column color change 
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
        #endregion

        private void BtnConfiguration_Click(object sender, EventArgs e)
        {
            OpenConfigrationform();
        }

        /// <summary>
        /// Raised by code-driven selection changes as well, such as rebinding in
        /// LoadLedgerfromDatabase, so the balance label follows every change.
        /// </summary>
        private void CmbDebitLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDebitLedgerBalance();
        }

        private void CmbCreditLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCreditLedgerBalance();
        }

        /// <summary>
        /// When the user has emptied the combo text while the label still shows a balance, the
        /// balance is refreshed from the current SelectedItem, and the label is emptied if no item
        /// is selected.
        /// </summary>
        private void CmbDebitLedger_Leave(object sender, EventArgs e)
        {
            if (CmbDebitLedger.Text == "" && LBLDebitLedger_CurrentBalance.Text != "")
            {
                UpdateDebitLedgerBalance();
            }
        }

        private void CmbCreditLedger_Leave(object sender, EventArgs e)
        {
            if (CmbCreditLedger.Text == "" && LBLCreditLedger_CurrentBalance.Text != "")
            {
                UpdateCreditLedgerBalance();
            }
        }
    }
}
