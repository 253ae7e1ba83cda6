/*
 * Shows a day book of vouchers. DayBookData_ReportService.GetDayBook fills DayBookDataList; the
 * From/To pickers narrow it into FilterListDayBook; the search box can narrow that again;
 * AssignDatainGridView draws the result newest first. Loading and Reload both set the two pickers
 * to the latest voucher date, so the first view shows that single day. Each grid row keeps the
 * voucher's table ID in a hidden column next to its voucher number. The Edit and Print buttons,
 * double-click, Enter and the context menu use that pair to open, print or duplicate the voucher,
 * and after a change the data is fetched again and the current range re-applied.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.Contra;
using DorreLix.MyFormsScreen.Vouchers.Contra.ContraVoucherReports;
using DorreLix.MyFormsScreen.Vouchers.Journal;
using DorreLix.MyFormsScreen.Vouchers.Journal.JournalReports;
using DorreLix.MyFormsScreen.Vouchers.Payment;
using DorreLix.MyFormsScreen.Vouchers.Payment.Reports;
using DorreLix.MyFormsScreen.Vouchers.Purchase;
using DorreLix.MyFormsScreen.Vouchers.Purchase.Reports;
using DorreLix.MyFormsScreen.Vouchers.Purchase_Return;
using DorreLix.MyFormsScreen.Vouchers.Purchase_Return.Reports;
using DorreLix.MyFormsScreen.Vouchers.Reciept;
using DorreLix.MyFormsScreen.Vouchers.Reciept.Reports;
using DorreLix.MyFormsScreen.Vouchers.Sale;
using DorreLix.MyFormsScreen.Vouchers.Sale.Reports;
using DorreLix.MyFormsScreen.Vouchers.Sale_Return;
using DorreLix.MyFormsScreen.Vouchers.Sale_Return.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VoucherEnum = BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_EnumValues;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.FinacialStatments
{
    public partial class DayBook_form : TempleteSubform_form
    {
        #region ____FormLoad_and_Reload_And_Other_Basic_Methods_____
        /// <summary>
        /// All setup and the first fetch happen in FormLoadfunction, whose own catch reports any
        /// failure during load.
        /// </summary>
        private void DayBook_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }
        /// <summary>
        /// SetBackGroundColors reads this.BackColor, so grid and border colours are re-applied
        /// whenever the form's background colour changes.
        /// </summary>
        private void DayBook_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }
        /// <summary>
        /// Reload empties the search box, fetches everything again and resets both pickers to the
        /// latest voucher date, replacing any range the user had chosen.
        /// </summary>
        private void BtnReload_Click(object sender, EventArgs e)
        {
            ReloadDatafunction_BtnReload();
        }
        /// <summary>
        /// Same search path as pressing Enter in TxtSearch.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }
        /// <summary>
        /// Emptying the box restores the date-filtered list at once; non-empty text waits for Enter
        /// or the search button, so typing never searches on every key. Because of Trim, a box
        /// holding only spaces also counts as empty.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignDatainGridView(FilterListDayBook);
            }
        }
        /// <summary>
        /// Enter searches within FilterListDayBook, the current date range.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SearchData();
            }
        }
        /// <summary>
        /// A single click refreshes the summary label and then hands the row and clicked cell to
        /// Edit_DataGridViewList; only the Edit and Print button columns lead to any further
        /// action.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    // Example: Sr cell "3", ledger "Cash" and amount "250" give "Sr.3    Cash
                    // (250)". The same text is built in the key handlers and in
                    // AssignDatainGridView, so a format change has to be made in every place.
                    var srno = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    var particular = DTView_List.CurrentRow.Cells[ClmLedgerName.Name].Value.ToString();
                    var amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = srno + particular + "  (" + amount + ")";
                    Edit_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Double-click opens the voucher whatever column was hit, and passes editconfirmation as
        /// true; a single click only reacts to the Edit and Print columns.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    var srno = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    var particular = DTView_List.CurrentRow.Cells[ClmLedgerName.Name].Value.ToString();
                    var amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = srno + particular + "  (" + amount + ")";
                    Edit_DataGridViewList2(DTView_List.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    // Describes whichever row is current when the key goes down; DTView_List_KeyUp
                    // refreshes it again after navigation keys.
                    var srno = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    var particular = DTView_List.CurrentRow.Cells[ClmLedgerName.Name].Value.ToString();
                    var amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = srno + particular + "  (" + amount + ")";
                }
                // Enter and Space open the current row's voucher with confirmation, the keyboard
                // equivalent of double-click.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        Edit_DataGridViewList2(DTView_List.CurrentRow);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Runs on release of the navigation keys, so the summary describes the row that is
                // current after the move.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        var srno = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                        var particular = DTView_List.CurrentRow.Cells[ClmLedgerName.Name].Value.ToString();
                        var amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                        LblNameOfCustomer.Text = srno + particular + "  (" + amount + ")";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void DateTimePicker_FromDate_KeyUp(object sender, KeyEventArgs e)
        {
            // The Ctrl test comes first because a Ctrl+F2 press also has KeyCode F2 and would
            // otherwise take the forward branch.
            if (e.Control && e.KeyCode == Keys.F2)       //  Control and F2
            {
                // Ctrl+F2 steps one day back. Example: the 10th becomes the 9th. The value is
                // assigned only if it stays between MinDate and MaxDate, because DateTimePicker
                // throws for a value outside that range.
                var MyDate = DateTimePicker_FromDate.Value.AddDays(-1);
                if (MyDate >= DateTimePicker_FromDate.MinDate && MyDate <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = MyDate;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                // F2 alone steps one day forward, under the same range check.
                var MyDate = DateTimePicker_FromDate.Value.AddDays(+1);
                if (MyDate >= DateTimePicker_FromDate.MinDate && MyDate <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = MyDate;
                }
            }
        }
        /// <summary>
        /// Same F2 / Ctrl+F2 stepping as the From picker. Neither picker refilters by itself; the
        /// new range applies only on Find or Enter.
        /// </summary>
        private void DateTimePicker_ToDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)       //  Control and F2
            {
                var MyDate = DateTimePicker_ToDate.Value.AddDays(-1);
                if (MyDate >= DateTimePicker_ToDate.MinDate && MyDate <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = MyDate;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                var MyDate = DateTimePicker_ToDate.Value.AddDays(+1);
                if (MyDate >= DateTimePicker_ToDate.MinDate && MyDate <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = MyDate;
                }
            }
        }
        private void BtnFindData_Click(object sender, EventArgs e)
        {
            // Equal dates are allowed and show a single day. Example: From the 10th and To the 9th
            // fails this test, shows the error and puts focus back on the From picker so it can be
            // corrected.
            if (DateTimePicker_ToDate.Value >= DateTimePicker_FromDate.Value)
            {
                FilterDataByDatefunction();
            }
            else
            {
                MessageBox.Show("Please enter From-Date Less Then To-Date", "Wrong Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DateTimePicker_FromDate.Select();
                DateTimePicker_FromDate.Focus();
            }
        }
        #endregion
        public DayBook_form()
        {
            // Builds the controls and wires the control events handled in this class; loading
            // waits for the Load event.
            InitializeComponent();
        }
        /// <summary>
        /// Full result of the last database fetch. LoadDatafromDatabase replaces it rather than
        /// merging, and GetMaxDate reads it.
        /// </summary>
        private List<DayBook_DataModel> DayBookDataList { get; set; } = new List<DayBook_DataModel>();
        /// <summary>
        /// Subset of DayBookDataList inside the current From/To range. Searches and the
        /// empty-search restore both start from this list, never from the full one.
        /// </summary>
        private List<DayBook_DataModel> FilterListDayBook { get; set; } = new List<DayBook_DataModel>();
        /// <summary>
        /// One ToolTip instance holds all the hover texts set in FormLoadfunction.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();
        /// <summary>
        /// Left empty: a date change does not filter; filtering waits for Find or Enter in a
        /// picker.
        /// </summary>
        private void DateTimePicker_FromDate_ValueChanged(object sender, EventArgs e)
        {
        }
        private void DateTimePicker_ToDate_ValueChanged(object sender, EventArgs e)
        {
        }
        #region ____________RelodData_and_Filtering_functions_______________
        private void ReloadDatafunction_BtnReload()
        {
            // Order matters: the fetch comes first so GetMaxDate sees the new list, then both
            // pickers move to that date, then FilterDataByDatefunction reads the pickers.
            LoadDatafromDatabase();
            var date = GetMaxDate();
            DateTimePicker_FromDate.Value = date;
            DateTimePicker_ToDate.Value = date;
            FilterDataByDatefunction();
        }
        private DateTime GetMaxDate()
        {
            // Uses the latest VoucherDate, so the first view is the newest day that has entries
            // rather than today. Example: vouchers on the 3rd, 5th and 9th give the 9th.
            if (DayBookDataList.Count > 0)
            {
                return DayBookDataList.Select(x => x.VoucherDate).Max();
            }
            // With no data it returns tomorrow; DayBookDataList is empty, so the filter yields
            // nothing and the grid stays empty.
            return DateTime.Today.AddDays(1);
        }
        private void GetDayBookLabel()
        {
            // Both dates use the user's ShortFormat. LoadCrystalReport1 copies this label into the
            // printed header, so it must be rebuilt whenever the range changes.
            LblBalanceAsOn.Text = "Day Book  :     " + DateTimePicker_FromDate.Value.ToString(UsersUISettings_BAL.ShortFormat) + "    to    " + DateTimePicker_ToDate.Value.ToString(UsersUISettings_BAL.ShortFormat);
        }
        private void FilterDataByDatefunction()
        {
            // Both bounds are inclusive and compare whole DateTime values, so whatever time part
            // the pickers carry takes part in the match. Searches afterwards run on the list
            // stored here.
            FilterListDayBook = DayBookDataList.Where(x => x.VoucherDate >= DateTimePicker_FromDate.Value && x.VoucherDate <= DateTimePicker_ToDate.Value).ToList();
            GetDayBookLabel();
            AssignDatainGridView(FilterListDayBook);
        }
        private void LoadDatafromDatabase()
        {
            try
            {
                // The three buttons are disabled for the duration of the fetch.
                Cursor.Current = Cursors.WaitCursor;
                BtnReload.Enabled = false;
                BtnFindData.Enabled = false;
                BtnSearch.Enabled = false;
                // The search box is emptied first so old search text does not sit over the new
                // list. SearchBoxClear suppresses TextChanged, so the old filtered list is not
                // drawn again on the way.
                SearchBoxClear();
                // The only place the full list is replaced; if GetDayBook throws, the catch
                // reports it and DayBookDataList keeps its previous contents.
                DayBookDataList = DayBookData_ReportService.GetDayBook();
                BtnReload.Enabled = true;
                BtnFindData.Enabled = true;
                BtnSearch.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        private void AssignDatainGridView(List<DayBook_DataModel> list)
        {
            try
            {
                // Clearing first means each call redraws from scratch instead of appending to the
                // last result.
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }
                // Rebuilt on every call, so suggestions cover only the rows being shown; a name
                // used by several vouchers is added once per row.
                var Sstring_collection = new AutoCompleteStringCollection();         //  This Means my Data in type string
                if (list.Count > 0)
                {
                    // Rows are drawn in the order GetSortedList_ByDateValue returns for
                    // Descending, the newest first.
                    List<DayBook_DataModel> TList = list.GetSortedList_ByDateValue(BusinessLogic_Library.Utility.SortOrder.Descending);
                    // Sr follows display order, not any stored ID, so the same voucher can get a
                    // different Sr after a search or a new range.
                    var srno = 1;
                    foreach (var item in TList)
                    {
                        // Each Add raises DTView_List_RowsAdded, which styles the Sr cell of the
                        // new row.
                        DTView_List.Rows.Add();
                        // The row just added is always the last one, so its index is Count - 1.
                        var rowno = DTView_List.Rows.Count - 1;
                        DTView_List.Rows[rowno].Cells[ClmSrNo.Name].Value = srno.ToString();
                        // The hidden TableID column and the VocNo column together are the key that
                        // edit, print and duplicate read back from a row.
                        DTView_List.Rows[rowno].Cells[ClmTableID.Name].Value = item.VoucherTableID;
                        DTView_List.Rows[rowno].Cells[ClmVocNo.Name].Value = item.VoucherNo;
                        DTView_List.Rows[rowno].Cells[ClmVocName.Name].Value = item.VoucherName;
                        // The date is stored as formatted text; LoadCrystalReport1 parses it back
                        // with Convert.ToDateTime.
                        DTView_List.Rows[rowno].Cells[ClmVocDate.Name].Value = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                        DTView_List.Rows[rowno].Cells[ClmLedgerName.Name].Value = item.LedgerName;
                        // The amount cell holds the text from SetValue_WithDecimal_2; the day book
                        // report converts these strings back to decimal for its total.
                        DTView_List.Rows[rowno].Cells[ClmAmount.Name].Value = item.BalanceAmount.SetValue_WithDecimal_2();
                        Sstring_collection.Add(item.VoucherName);                  //  Here you can add as many as u want
                        Sstring_collection.Add(item.LedgerName);                  //  Here you can add as many as u want
                        srno += 1;
                    }
                }
                TxtSearch.AutoCompleteCustomSource = Sstring_collection;           //  Our Ready Data Assign here in TextBox
                // Counts the rows actually drawn, so after a search this is the number of matches,
                // not the size of the date range.
                LblTotalRows.Text = "Total Entries :-  " + DTView_List.RowCount;
                // Row 0 is the newest entry after sorting; the label describes it without
                // selecting it, and is emptied when nothing is shown.
                if (DTView_List.RowCount > 0)
                {
                    var srno = "Sr." + DTView_List.Rows[0].Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    var particular = DTView_List.Rows[0].Cells[ClmLedgerName.Name].Value.ToString();
                    var amount = DTView_List.Rows[0].Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = srno + particular + "  (" + amount + ")";
                }
                else
                {
                    LblNameOfCustomer.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region ________________OpenFormby__EditKey______________
        private void OpenFormby_Editfunction(int VoucherNo, int TableID, bool editconfirmation = false)
        {
            // OpenFormby_VoucherTableID opens the voucher form for this table ID and number. Only
            // when it returns true is the data fetched again and the range re-applied. The pickers
            // keep the user's range, unlike Reload, though the fetch still clears the search box.
            if (UI_UtilityMethods_Erp.OpenFormby_VoucherTableID(VoucherNo, TableID, editconfirmation))
            {
                LoadDatafromDatabase();
                FilterDataByDatefunction();
            }
        }
        #endregion
        #region __________________Edit__________________
        private void Edit_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // ColumnIndex above -1 excludes a cell with no column before comparing it with the
                // button columns' indexes.
                if (currentCell.ColumnIndex > -1)
                {
                    if (currentCell.ColumnIndex == ClmBtnEdit.Index || currentCell.ColumnIndex == ClmBtnPrint.Index)
                    {
                        // The table ID and voucher number come from the row's cells through
                        // UtilityMethods_BAL.Convert_ToInt32; nothing opens or prints unless both
                        // are positive.
                        var tableID = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmTableID.Name].Value);
                        var VoucherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Name].Value);
                        if (tableID > 0 && VoucherNo > 0)
                        {
                            if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                            {
                                // Edit opens the voucher without passing editconfirmation, unlike
                                // double-click and Enter.
                                OpenFormby_Editfunction(VoucherNo, tableID);
                            }
                            else if (currentCell.ColumnIndex == ClmBtnPrint.Index)
                            {
                                // Print goes through PrintReport, which has no catch of its own,
                                // so its exceptions land in this method's catch.
                                PrintReport(VoucherNo, tableID);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        private void Edit_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                // Called by double-click and Enter/Space; it reads the same key pair but ignores
                // the column.
                var tableID = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmTableID.Name].Value);
                var VoucherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Name].Value);
                if (tableID > 0 && VoucherNo > 0)
                {
                    // editconfirmation is true here, the only difference from the Edit button
                    // path.
                    OpenFormby_Editfunction(VoucherNo, tableID, true);
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        #endregion
        #region __________________Create_Duplicate_____________________________
        private void CreateDuplicateEntry(DataGridViewRow row)
        {
            try
            {
                // Copies a Contra, Journal, Payment or Receipt voucher under a new number; every
                // other type gets an error message and nothing is saved.
                var tableID = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmTableID.Name].Value);
                var VoucherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Name].Value);
                // Rows without a positive ID and voucher number do nothing.
                if (VoucherNo > 0 && tableID > 0)
                {
                    // The wait cursor covers only GetForm_ByTableID and is reset before any dialog
                    // appears.
                    Cursor.Current = Cursors.WaitCursor;
                    var formVoc = tableID.GetForm_ByTableID();
                    Cursor.Current = Cursors.Default;
                    string _message = "Do you Want to Create this Record as it New Record...";
                    string _capction = "Confirmation...   !";
                    // r_save controls the success notification and Refresh controls the reload.
                    // Refresh is set as soon as Insert has been called, so the grid is fetched
                    // again even when Insert returns false.
                    var r_save = false;
                    var Refresh = false;
                    // The branch is chosen by comparing the resolved form's Name with that of a
                    // new instance of each target form, plus an is check on the type; the new
                    // instance is only read for its Name.
                    if (formVoc.Name == new JournalVoucherAddNew_form().Name && formVoc is JournalVoucherAddNew_form)
                    {
                        // Without save permission a denial message shows and the method returns
                        // before reading any data, so no reload follows.
                        if (!LogginInformation.JournalVoucher_Permit.SavePermit)
                        {
                            UsersUISettings_BAL.MessageSave_PermissionDenied("");
                            return;
                        }
                        var mainData = JournalVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        var DetailList = JournalVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        // A missing main record or a voucher with no detail lines does nothing and
                        // shows no message.
                        if (mainData != null && DetailList.Count > 0)
                        {
                            System.Media.SystemSounds.Beep.Play();
                            if (MessageBox.Show(_message, _capction, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // The new number is taken only after the user says Yes. The main
                                // record and every detail line get it, so the copy's lines point
                                // at the copy, not at the source voucher.
                                var NewVocNo = JournalVocMain_Service.GetVoucherNo_New();
                                mainData.VoucherNo = NewVocNo;
                                foreach (var item in DetailList)
                                {
                                    item.VoucherNo = NewVocNo;
                                }
                                // If IsDataOkforAdd rejects the copy, nothing is logged or
                                // inserted and Refresh stays false.
                                if (JournalVocMain_Service.IsDataOkforAdd(mainData, DetailList))
                                {
                                    // The activity is logged, keyed by the table enum's hash code,
                                    // before Insert runs, so the log entry exists whatever Insert
                                    // returns.
                                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.JournalVocMain.GetHashCode(), VoucherEnum.Save);
                                    r_save = JournalVocMain_Service.Insert(mainData, DetailList);
                                    Refresh = true;
                                }
                            }
                        }
                    }
                    //***************************************************** for PaymentVoucher
                    else if (formVoc.Name == new PaymentVoucherAddNew_form().Name && formVoc is PaymentVoucherAddNew_form)
                    {
                        // Same steps as the Journal branch, using the Payment permission and
                        // services.
                        if (!LogginInformation.PaymentVoucher_Permit.SavePermit)
                        {
                            UsersUISettings_BAL.MessageSave_PermissionDenied("");
                            return;
                        }
                        var mainData = PaymentVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        var DetailList = PaymentVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (mainData != null && DetailList.Count > 0)
                        {
                            System.Media.SystemSounds.Beep.Play();
                            if (MessageBox.Show(_message, _capction, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                var NewVocNo = PaymentVocMain_Service.GetVoucherNo_New();
                                mainData.VoucherNo = NewVocNo;
                                foreach (var item in DetailList)
                                {
                                    item.VoucherNo = NewVocNo;
                                }
                                if (PaymentVocMain_Service.IsDataOkforAdd(mainData, DetailList))
                                {
                                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.PaymentVocMain.GetHashCode(), VoucherEnum.Save);
                                    r_save = PaymentVocMain_Service.Insert(mainData, DetailList);
                                    Refresh = true;
                                }
                            }
                        }
                    }
                    //*****************************************************   for ReceiptVoucher
                    else if (formVoc.Name == new RecieptVoucherAddNew_form().Name && formVoc is RecieptVoucherAddNew_form)
                    {
                        // Same steps as the Journal branch, using the Receipt permission and
                        // services.
                        if (!LogginInformation.ReceiptVoucher_Permit.SavePermit)
                        {
                            UsersUISettings_BAL.MessageSave_PermissionDenied("");
                            return;
                        }
                        var mainData = ReceiptVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        var DetailList = ReceiptVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (mainData != null && DetailList.Count > 0)
                        {
                            System.Media.SystemSounds.Beep.Play();
                            if (MessageBox.Show(_message, _capction, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                var NewVocNo = ReceiptVocMain_Service.GetVoucherNo_New();
                                mainData.VoucherNo = NewVocNo;
                                foreach (var item in DetailList)
                                {
                                    item.VoucherNo = NewVocNo;
                                }
                                if (ReceiptVocMain_Service.IsDataOkforAdd(mainData, DetailList))
                                {
                                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.ReceiptVocMain.GetHashCode(), VoucherEnum.Save);
                                    r_save = ReceiptVocMain_Service.Insert(mainData, DetailList);
                                    Refresh = true;
                                }
                            }
                        }
                    }
                    //*****************************************************   for ContraVoucher
                    else if (formVoc.Name == new ContraVoucherAddNew_form().Name && formVoc is ContraVoucherAddNew_form)
                    {
                        // Same steps as the Journal branch, using the Contra permission and
                        // services.
                        if (!LogginInformation.ContraVoucher_Permit.SavePermit)
                        {
                            UsersUISettings_BAL.MessageSave_PermissionDenied("");
                            return;
                        }
                        var mainData = ContraVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        var DetailList = ContraVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (mainData != null && DetailList.Count > 0)
                        {
                            System.Media.SystemSounds.Beep.Play();
                            if (MessageBox.Show(_message, _capction, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                var NewVocNo = ContraVocMain_Service.GetVoucherNo_New();
                                mainData.VoucherNo = NewVocNo;
                                foreach (var item in DetailList)
                                {
                                    item.VoucherNo = NewVocNo;
                                }
                                if (ContraVocMain_Service.IsDataOkforAdd(mainData, DetailList))
                                {
                                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.ContraVocMain.GetHashCode(), VoucherEnum.Save);
                                    r_save = ContraVocMain_Service.Insert(mainData, DetailList);
                                    Refresh = true;
                                }
                            }
                        }
                    }
                    //***************************************************** 
                    else
                    {
                        // Sale, Purchase, both return types and any other table ID end here.
                        MessageBox.Show("This Voucher Can't be Create Duplicate.\nOnly Contra, Journal, Payment and Receipt Can Create Duplicate.", "Permission Denied...   !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    if (r_save)
                    {
                        // The notification appears only when Insert reported success.
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                    }
                    if (Refresh)
                    {
                        // The fetch and refilter keep the current From/To range, so the copy shows
                        // only if its date falls inside it.
                        LoadDatafromDatabase();
                        FilterDataByDatefunction();
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        #endregion
        #region _________________ShowAndHideDataGridViewList___________________________
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                // Shared grid styling from the form's Font and BackColor comes first; the widths,
                // alignments and headers below then override it for this grid.
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);
                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 70;
                DTView_List.Columns[ClmBtnPrint.Name].Width = 70;
                DTView_List.Columns[ClmVocNo.Name].Width = 70;
                DTView_List.Columns[ClmVocDate.Name].Width = 80;
                DTView_List.Columns[ClmVocName.Name].Width = 150;
                DTView_List.Columns[ClmAmount.Name].Width = 150;
                // The ledger column takes whatever width the fixed-width columns leave.
                DTView_List.Columns[ClmLedgerName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DTView_List.Columns[ClmLedgerName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmLedgerName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmVocName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmVocName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Hidden, not removed: edit, print and duplicate still read the table ID from this
                // column.
                DTView_List.Columns[ClmTableID.Name].Visible = false;
                // These replace the designer headers "Name", "Voc" and "No".
                DTView_List.Columns[ClmLedgerName.Name].HeaderText = "Particular";
                DTView_List.Columns[ClmVocName.Name].HeaderText = "Voc Type";
                DTView_List.Columns[ClmVocNo.Name].HeaderText = "Voc No";
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        #endregion
        #region ______________________SetBackGroundColors______________________________
        private void SetBackGroundColors()
        {
            //*****************************************DtView Settings
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
            {
                DTView_List.AlternatingRowsDefaultCellStyle.BackColor = this.BackColor;
            }
            // The grid background follows BackColor only when this user setting is on.
            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
            {
                DTView_List.BackgroundColor = this.BackColor;
            }
            //*****************************************
            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            // The four border panels take OpenForms_inTabControl.PanelThemeBackColor no matter
            // what the settings say.
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }
        #endregion
        #region _______________FormLoad_Irresponsible_And_Refreh_____________________
        private void FormLoadfunction()
        {
            try
            {
                // Setup order: tooltips and theme, grid columns, runtime layout, centring, then
                // the same load, set-date and filter steps as Reload.
                Cursor.Current = Cursors.WaitCursor;
                TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
                TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                TooltipText.SetToolTip(BtnFindData, "Find All the Records Between  (From-Date and To-Date)");
                TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
                TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");
                // Border panels get their colours here on load; later BackColor changes re-apply
                // them through SetBackGroundColors.
                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                ShowAndHideDataGridViewList();
                LblSpace3.BorderStyle = BorderStyle.None;
                // Two spaces make the label act as a gap between the title and the books-start
                // text in the top panel.
                LblSpace3.Text = "  ";
                PanelBottamLabels.BorderStyle = BorderStyle.None;
                PanelReloadButton_Main.BorderStyle = BorderStyle.None;
                LblBalanceAsOn.BorderStyle = BorderStyle.None;
                LblNameOfCustomer.BorderStyle = BorderStyle.None;
                // Example: a form text of "Day Book" shows "Day Book...".
                LblText.Text = this.Text + "...";
                Panel_DtView.BorderStyle = BorderStyle.Fixed3D;
                // Docking follows z-order: controls at the front are docked last. BringToFront
                // makes each Fill control take only the space left after its Top, Bottom, Left and
                // Right docked siblings.
                Panel_DtView.Dock = DockStyle.Fill;
                Panel_DtView.BringToFront();
                DTView_List.BorderStyle = BorderStyle.None;
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();
                // The centre panel is switched from Bottom to Fill and brought to front, so it
                // fills the space between the heading label and the four border panels.
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
                PanelSearchBoxAndDateTimeOuter.BorderStyle = BorderStyle.None;
                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;
                // Suggestions come from the custom collection that AssignDatainGridView rebuilds
                // on every redraw.
                TxtSearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
                // Centres the search and date block horizontally when the form has a parent.
                // Example: parent width 1052 and block width 645 give x = 203; Y stays as
                // designed.
                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                        PanelSearchBoxAndDateTimeOuter.Location = new System.Drawing.Point((this.Parent.Size.Width - PanelSearchBoxAndDateTimeOuter.Size.Width) / 2, PanelSearchBoxAndDateTimeOuter.Location.Y);
                }
                LblBooksStart.Text = "Company Books Start at :  " + LogginInformation.CompanayInfo.BooksStartingDate.ToLongDateString();
                // Same sequence as ReloadDatafunction_BtnReload: fetch, move both pickers to the
                // latest voucher date, filter.
                LoadDatafromDatabase();
                var date = GetMaxDate();
                DateTimePicker_FromDate.Value = date;
                DateTimePicker_ToDate.Value = date;
                FilterDataByDatefunction();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        #endregion
        #region _____________ Text_Box_Main_Keypad_ Events____________
        private void SearchBoxClear()
        {
            // TxtSearch_TextChanged is detached around Clear so emptying the box during a load
            // does not redraw the old FilterListDayBook. Detach and reattach happen only when
            // there was text, so the handler stays attached exactly once.
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                TxtSearch.TextChanged -= new EventHandler(TxtSearch_TextChanged);
                TxtSearch.Clear();
                TxtSearch.TextChanged += new EventHandler(TxtSearch_TextChanged);
            }
        }
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Trimmed text is searched; blank input restores the whole date-filtered list.
                string SearchedValue = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(SearchedValue))
                {
                    // DayBookData_ReportService.SearchData receives the text and
                    // FilterListDayBook, so matches are always limited to the current date range.
                    // Its result is drawn but not stored, so clearing the box returns to
                    // FilterListDayBook.
                    var searchedList = DayBookData_ReportService.SearchData(SearchedValue, FilterListDayBook);
                    AssignDatainGridView(searchedList);
                }
                else
                {
                    AssignDatainGridView(FilterListDayBook);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        #endregion
        #region ________________Print_Functions________________
        #region ________________Day_Book_Report________________
        private void LoadCrystalReport1()
        {
            try
            {
                // Prints exactly the rows the grid shows, after any date filter and search, in
                // display order. Nothing happens when reporting is not installed.
                if (UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    // Without the day book print permission a message shows instead.
                    if (LogginInformation.DayBookReport_Permit.PrintPermit)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Columns come from DayBook_report_D's public properties in reflection
                        // order, and rows are filled by position, so Rows.Add below must follow
                        // that order.
                        var dt = new DataTable();
                        foreach (PropertyInfo PropT in new DayBook_report_D().GetType().GetProperties())
                        {
                            dt.Columns.Add(PropT.Name);           //  This is Necessary to add Columns
                        }
                        decimal totalAmount = 0;
                        var srno = 1;
                        foreach (DataGridViewRow item in DTView_List.Rows)
                        {
                            // Fallbacks for empty cells: today's short date and empty strings.
                            var Voucher_Date = DateTime.Today.ToShortDateString();
                            var ledgerName = "";
                            var VocName = "";
                            var BalanceAmount = "";
                            var value1 = item.Cells[ClmVocDate.Name].Value;
                            var value2 = item.Cells[ClmLedgerName.Name].Value;
                            var value3 = item.Cells[ClmVocName.Name].Value;
                            var value4 = item.Cells[ClmAmount.Name].Value;
                            if (value1 != null)
                            {
                                // The cell holds text in the user's ShortFormat;
                                // Convert.ToDateTime parses it under the current culture and it is
                                // written out again as a short date string.
                                Voucher_Date = Convert.ToDateTime(value1.ToString()).ToShortDateString();
                            }
                            if (value2 != null)
                            {
                                ledgerName = value2.ToString();
                            }
                            if (value3 != null)
                            {
                                VocName = value3.ToString();
                            }
                            if (value4 != null)
                            {
                                BalanceAmount = value4.ToString();
                                // The total is summed from the amount texts shown. Example: cells
                                // "100" and "250.50" give 350.50, written into the report footer.
                                totalAmount += BalanceAmount.Convert_ToDecimal();
                            }
                            // Sr restarts at 1 and follows grid order, matching the Sr the grid
                            // displays.
                            dt.Rows.Add(srno, Voucher_Date, ledgerName, VocName, BalanceAmount);
                            srno += 1;
                        }
                        // Text objects are found by section name and object name, so these names
                        // must match the report definition or the lookup fails.
                        var rpt = new Report.DayBook_CrystalReport1();
                        ((TextObject)rpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                        ((TextObject)rpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                        ((TextObject)rpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtBalanceAsonDate_Crystal"]).Text = LblBalanceAsOn.Text;
                        ((TextObject)rpt.ReportDefinition.Sections["Section4"].ReportObjects["TxtTotalAmount_Crystel"]).Text = totalAmount.SetValue_WithDecimal_2();
                        // The modal preview shows the report bound to the DataTable; the cursor is
                        // reset first so it is not left busy while the dialog is open.
                        rpt.SetDataSource(dt);
                        var frm = new ReportPrintPreview_form();
                        frm.crystalReportViewer1.ReportSource = rpt;
                        Cursor.Current = Cursors.Default;
                        frm.ShowDialog_Normal();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
            catch(Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        #endregion
        #region ________________Voucher_Report_____________
        private void PrintReport(int VoucherNo, int TableID)
        {
            // Dispatch covers eight voucher types: Journal, Contra, Payment, Receipt, Sale,
            // Purchase, Sale Return and Purchase Return. Each branch checks print permission,
            // loads the main and detail data, and asks for confirmation before calling its print
            // method. Nothing happens if reporting is not installed.
            if(UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                if (VoucherNo > 0 && TableID > 0)
                {
                    // Unlike CreateDuplicateEntry, branches here compare form Names only, without
                    // an is check.
                    var formVoc = TableID.GetForm_ByTableID();
                    //**************************************************************for Journal Voucher
                    if (formVoc.Name == new JournalVoucherAddNew_form().Name)
                    {
                        // Without print permission a denial shows and the method returns before
                        // reading any data.
                        if (!LogginInformation.JournalVoucher_Permit.PrintPermit)
                        {
                            UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                            return;
                        }
                        var mainData = JournalVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        var DetailList = JournalVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        // A voucher must have a positive main ID and at least one detail line, or
                        // nothing prints and no message appears.
                        if (DetailList.Count > 0 && mainData != null && mainData.ID > 0)
                        {
                            // Printing goes ahead only on a Yes answer in the shared print
                            // confirmation.
                            if (UsersUISettings_BAL.Message_PrintConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                            {
                                PrintJournalVoucher(mainData, DetailList);
                            }
                        }
                    }
                    //**************************************************************for Contra Voucher
                    else if (formVoc.Name == new ContraVoucherAddNew_form().Name)
                    {
                        // Same steps as the Journal branch, with the Contra permission and
                        // services.
                        if (!LogginInformation.ContraVoucher_Permit.PrintPermit)
                        {
                            UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                            return;
                        }
                        var mainData = ContraVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        var DetailList = ContraVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (DetailList.Count > 0 && mainData != null && mainData.ID > 0)
                        {
                            if (UsersUISettings_BAL.Message_PrintConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                            {
                                PrintContraVoucher(mainData, DetailList);
                            }
                        }
                    }
                    //**************************************************************for PaymentVoucher
                    else if (formVoc.Name == new PaymentVoucherAddNew_form().Name)
                    {
                        // Same steps, with the Payment permission and services.
                        if (!LogginInformation.PaymentVoucher_Permit.PrintPermit)
                        {
                            UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                            return;
                        }
                        var mainData = PaymentVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        var DetailList = PaymentVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (DetailList.Count > 0 && mainData != null && mainData.ID > 0)
                        {
                            if (UsersUISettings_BAL.Message_PrintConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                            {
                                PrintPaymentVoucher(mainData, DetailList);
                            }
                        }
                    }
                    //*****************************************************   for ReceiptVoucher
                    else if (formVoc.Name == new RecieptVoucherAddNew_form().Name)
                    {
                        // Same steps, with the Receipt permission and services.
                        if (!LogginInformation.ReceiptVoucher_Permit.PrintPermit)
                        {
                            UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                            return;
                        }
                        var mainData = ReceiptVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        var DetailList = ReceiptVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (DetailList.Count > 0 && mainData != null && mainData.ID > 0)
                        {
                            if (UsersUISettings_BAL.Message_PrintConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                            {
                                PrintReceiptVoucher(mainData, DetailList);
                            }
                        }
                    }
                    //*****************************************************    for SaleVoucher
                    else if (formVoc.Name == new SaleVoucherAddNew_form().Name)
                    {
                        // Same steps for Sale; the check order differs but all three conditions
                        // still apply.
                        if (!LogginInformation.SaleVoucher_Permit.PrintPermit)
                        {
                            UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                            return;
                        }
                        var Maindata = SaleVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        var list = SaleVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (Maindata != null && Maindata.ID > 0 && list.Count > 0)
                        {
                            if (UsersUISettings_BAL.Message_PrintConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                            {
                                PrintSaleVoucher(Maindata, list);
                            }
                        }
                    }
                    //*****************************************************    for PurchaseVoucher
                    else if (formVoc.Name == new PurchaseVoucherAddNew_form().Name)
                    {
                        // Same steps, with the Purchase permission and services.
                        if (!LogginInformation.PurchaseVoucher_Permit.PrintPermit)
                        {
                            UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                            return;
                        }
                        var Maindata = PurchaseVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        var list = PurchaseVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (Maindata != null && Maindata.ID > 0 && list.Count > 0)
                        {
                            if (UsersUISettings_BAL.Message_PrintConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                            {
                                PrintPurchaseVoucher(Maindata, list);
                            }
                        }
                    }
                    //*****************************************************    for SaleReturn
                    else if (formVoc.Name == new SaleReturn_form().Name)
                    {
                        // Same steps, with the Sale Return permission and services.
                        if (!LogginInformation.SaleReturn_Permit.PrintPermit)
                        {
                            UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                            return;
                        }
                        var Maindata = SaleReturnMain_Service.GetaDataWithVocherNo(VoucherNo);
                        var list = SaleReturnDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (Maindata != null && Maindata.ID > 0 && list.Count > 0)
                        {
                            if (UsersUISettings_BAL.Message_PrintConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                            {
                                PrintSaleReturnVoucher(Maindata, list);
                            }
                        }
                    }
                    //*****************************************************    for PurchaseReturn
                    else if (formVoc.Name == new PurchaseReturn_form().Name)
                    {
                        // Same steps, with the Purchase Return permission and services.
                        if (!LogginInformation.PurchaseReturn_Permit.PrintPermit)
                        {
                            UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                            return;
                        }
                        var Maindata = PurchaseReturnMain_Service.GetaDataWithVocherNo(VoucherNo);
                        var list = PurchaseReturnDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (Maindata != null && Maindata.ID > 0 && list.Count > 0)
                        {
                            if (UsersUISettings_BAL.Message_PrintConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                            {
                                PrintPurchaseReturnVoucher(Maindata, list);
                            }
                        }
                    }
                    //*****************************************************
                    else
                    {
                        // Reached when the table ID maps to none of the eight forms.
                        MessageBox.Show("Not to Proceed...", "apologize...   !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        private void PrintJournalVoucher(JournalVocMain_D mainData, List<JournalVocDetail_D> list)
        {
            try
            {
                // The main record and lines are checked again here, since each print method can
                // run on its own.
                if (mainData != null && mainData.ID > 0 && list.Count > 0)
                {
                    var PrintList = new List<JournalVoc_report_D>();
                    // Both voucher totals come from the main record and are repeated on every
                    // report row.
                    var totalDebit = mainData.DebitAmountTotal.SetValue_WithDecimal_2();
                    var totalCredit = mainData.CreditAmountTotal.SetValue_WithDecimal_2();
                    foreach (var item in list)
                    {
                        // Every detail line becomes a row; debit and credit start as empty
                        // strings.
                        JournalVoc_report_D TempData = new JournalVoc_report_D
                        {
                            VoucherNo = item.VoucherNo.ToString(),
                            VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                            Party = item.LedgerName,
                            Narration = item.Narration,
                            DebitTotal = totalDebit,
                            CreditTotal = totalCredit,
                            DebitAmount = "",
                            CreditAmount = ""
                        };
                        // A line shows its debit or its credit text only when that amount is
                        // positive. Example: debit 500 and credit 0 gives debit text and a blank
                        // credit cell.
                        if (item.DebitAmount > 0)
                        {
                            TempData.DebitAmount = item.DebitAmount.SetValue_WithDecimal_2();
                        }
                        if (item.CreditAmount > 0)
                        {
                            TempData.CreditAmount = item.CreditAmount.SetValue_WithDecimal_2();
                        }
                        PrintList.Add(TempData);
                    }
                    var rpt = new JournalVoc_CrystalReport2();
                    ((TextObject)rpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                    ((TextObject)rpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                    ((TextObject)rpt.ReportDefinition.Sections["Section4"].ReportObjects["TxtAmountInWords_Crystal"]).Text = mainData.DebitAmountTotal.ConvertAmountToWords();
                    // Columns come from JournalVoc_report_D's properties, and the positional rows
                    // below must follow the same order.
                    var dt = new DataTable();
                    foreach (PropertyInfo PropT in new JournalVoc_report_D().GetType().GetProperties())
                    {
                        dt.Columns.Add(PropT.Name);
                    }
                    foreach (var item in PrintList)
                    {
                        // The values are added by position and must follow the property order of
                        // JournalVoc_report_D.
                        dt.Rows.Add(item.VoucherNo,
                            item.VoucherDate,
                            item.Party,
                            item.DebitAmount,
                            item.CreditAmount,
                            item.Narration,
                            item.DebitTotal,
                            item.CreditTotal);
                    }
                    rpt.SetDataSource(dt);
                    var frm = new ReportPrintPreview_form();
                    frm.crystalReportViewer1.ReportSource = rpt;
                    // Cursor reset before the modal preview so it does not stay busy during the
                    // dialog.
                    Cursor.Current = Cursors.Default;
                    frm.ShowDialog_Normal();
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        private void PrintContraVoucher(ContraVocMain_D mainData, List<ContraVocDetail_D> list)
        {
            try
            {
                // Only lines with positive credit become rows; each is paired with the main
                // record's ledger as the debit party.
                if (mainData != null && mainData.ID > 0 && list.Count > 0)
                {
                    var PrintList = new List<ContraVoc_report_D>();
                    var totalDebit = mainData.DebitAmountTotal.SetValue_WithDecimal_2();
                    // TotalCredit is summed over every line, while the debit total and the amount
                    // in words come from the main record's DebitAmountTotal.
                    var TotalCredit = list.Sum(x => x.CreditAmount).SetValue_WithDecimal_2();
                    var AmountinWords = mainData.DebitAmountTotal.ConvertAmountToWords();
                    var counter = 1;
                    foreach (var item in list)
                    {
                        if (item.CreditAmount > 0)
                        {
                            ContraVoc_report_D TempData = new ContraVoc_report_D
                            {
                                VoucherNo = item.VoucherNo.ToString(),
                                VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                                Party_Debit = mainData.LedgerName,
                                DebitAmount = totalDebit,
                                PartiesCredit = item.LedgerName,
                                CreditAmount = item.CreditAmount.SetValue_WithDecimal_2(),
                                Narration = item.Narration,
                                SrNo = counter.ToString(),
                                TotalDebit = totalDebit,
                                TotalCredit = TotalCredit,
                                AmountinWords = AmountinWords
                            };
                            PrintList.Add(TempData);
                            counter += 1;
                        }
                    }
                    var rpt = new ContraVoc_CrystalReport1();
                    ((TextObject)rpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                    ((TextObject)rpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                    var dt = new DataTable();
                    foreach (PropertyInfo PropT in new ContraVoc_report_D().GetType().GetProperties())
                    {
                        dt.Columns.Add(PropT.Name);
                    }
                    foreach (var item in PrintList)
                    {
                        // Values are added by position and must follow ContraVoc_report_D's
                        // property order.
                        dt.Rows.Add(item.VoucherNo, item.VoucherDate, item.Party_Debit, item.DebitAmount, item.PartiesCredit, item.CreditAmount, item.Narration, item.SrNo, item.TotalDebit, item.TotalCredit, item.AmountinWords);
                    }
                    rpt.SetDataSource(dt);
                    var frm = new ReportPrintPreview_form();
                    frm.crystalReportViewer1.ReportSource = rpt;
                    Cursor.Current = Cursors.Default;
                    frm.ShowDialog_Normal();
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        private void PrintPaymentVoucher(PaymentVocMain_D mainData, List<PaymentVocDetail_D> list)
        {
            try
            {
                // The Contra layout with sides swapped: rows come from positive debit lines, and
                // the credit party comes from the main record.
                if (mainData != null && mainData.ID > 0 && list.Count > 0)
                {
                    var PrintList = new List<PaymentVoc_report_D>();
                    // TotalDebit is summed over every line; the credit total and the amount in
                    // words come from the main record's CreditAmountTotal.
                    var totalDebit = list.Sum(x => x.DebitAmount).SetValue_WithDecimal_2();
                    var TotalCredit = mainData.CreditAmountTotal.SetValue_WithDecimal_2();
                    var AmountinWords = mainData.CreditAmountTotal.ConvertAmountToWords();
                    var counter = 1;
                    foreach (var item in list)
                    {
                        if (item.DebitAmount > 0)
                        {
                            PaymentVoc_report_D TempData = new PaymentVoc_report_D
                            {
                                VoucherNo = item.VoucherNo.ToString(),
                                VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.FormatShort),
                                LedgerCreditMain = mainData.LedgerName,
                                LedgersDebit = item.LedgerName,
                                DebitAmount = (item.DebitAmount.SetValue_WithDecimal_2()),
                                CreditAmountTotal = TotalCredit,
                                Narration = item.Narration,
                                SrNo = counter.ToString(),
                                TotalDebit = totalDebit,
                                TotalCredit = TotalCredit,
                                AmountinWords = AmountinWords
                            };
                            PrintList.Add(TempData);
                            counter += 1;
                        }
                    }
                    var rpt = new PaymentVoc_CrystalReport1();
                    ((TextObject)rpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                    ((TextObject)rpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                    var dt = new DataTable();
                    foreach (PropertyInfo PropT in new PaymentVoc_report_D().GetType().GetProperties())
                    {
                        dt.Columns.Add(PropT.Name);
                    }
                    foreach (var item in PrintList)
                    {
                        // CreditAmountTotal is the fourth value, right after LedgerCreditMain; the
                        // order follows PaymentVoc_report_D's properties, not the initializer
                        // above.
                        dt.Rows.Add(item.VoucherNo, item.VoucherDate, item.LedgerCreditMain, item.CreditAmountTotal, item.LedgersDebit, item.DebitAmount, item.Narration, item.SrNo, item.TotalDebit, item.TotalCredit, item.AmountinWords);
                    }
                    rpt.SetDataSource(dt);
                    var frm = new ReportPrintPreview_form();
                    frm.crystalReportViewer1.ReportSource = rpt;
                    Cursor.Current = Cursors.Default;
                    frm.ShowDialog_Normal();
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        private void PrintReceiptVoucher(ReceiptVocMain_D mainData, List<ReceiptVocDetail_D> list)
        {
            try
            {
                // Same shape as the Contra print: rows from positive credit lines, debit side and
                // amount in words from the main record.
                if (mainData != null && mainData.ID > 0 && list.Count > 0)
                {
                    var PrintList = new List<ReceiptVoc_report_D>();
                    var totalDebit = mainData.DebitAmountTotal.SetValue_WithDecimal_2();
                    var TotalCredit = list.Sum(x => x.CreditAmount).SetValue_WithDecimal_2();
                    var AmountinWords = mainData.DebitAmountTotal.ConvertAmountToWords();
                    var counter = 1;
                    foreach (var item in list)
                    {
                        if (item.CreditAmount > 0)
                        {
                            ReceiptVoc_report_D TempData = new ReceiptVoc_report_D
                            {
                                VoucherNo = item.VoucherNo.ToString(),
                                VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                                LedgerDebitMain = mainData.LedgerName,
                                DebitAmountTotal = totalDebit,
                                LedgersCredit = item.LedgerName,
                                CreditAmount = item.CreditAmount.SetValue_WithDecimal_2(),
                                Narration = item.Narration,
                                SrNo = counter.ToString(),
                                TotalDebit = totalDebit,
                                TotalCredit = TotalCredit,
                                AmountinWords = AmountinWords
                            };
                            PrintList.Add(TempData);
                            counter += 1;
                        }
                    }
                    var rpt = new ReceiptVoc_CrystalReport1();
                    ((TextObject)rpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                    ((TextObject)rpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                    var dt = new DataTable();
                    foreach (PropertyInfo PropT in new ReceiptVoc_report_D().GetType().GetProperties())
                    {
                        dt.Columns.Add(PropT.Name);
                    }
                    foreach (var item in PrintList)
                    {
                        // Values are added by position and must follow ReceiptVoc_report_D's
                        // property order.
                        dt.Rows.Add(item.VoucherNo, item.VoucherDate, item.LedgerDebitMain, item.DebitAmountTotal, item.LedgersCredit, item.CreditAmount, item.Narration, item.SrNo, item.TotalDebit, item.TotalCredit, item.AmountinWords);
                    }
                    rpt.SetDataSource(dt);
                    var frm = new ReportPrintPreview_form();
                    frm.crystalReportViewer1.ReportSource = rpt;
                    Cursor.Current = Cursors.Default;
                    frm.ShowDialog_Normal();
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        private void PrintSaleVoucher(SaleVocMain_D Maindata, List<SaleVocDetail_D> list)
        {
            try
            {
                if (Maindata != null && Maindata.ID > 0 && list.Count > 0)
                {
                    var PrintList = new List<SaleVoc_report_D>();
                    // Party details come from the cached LogginInformation.LedgerList by
                    // PartyLedgerID.
                    var PartyData = LogginInformation.LedgerList.Find(x => x.ID == Maindata.PartyLedgerID);
                    if (PartyData == null)
                    {
                        // An empty Ledger_D stands in when no ledger matches, so the party fields
                        // read below always have an object.
                        PartyData = new Ledger_D();
                    }
                    // Quantity and gross amount totals are summed over every detail line, while
                    // only lines with positive ItemAmount become rows.
                    var TotalQty = list.Sum(x => x.Quantity).ToString();
                    var TotalGrossAmount = list.Sum(x => x.DebitNetAmount).SetValue_WithDecimal_2();
                    var BillDiscount = Maindata.BillDiscountAmount.SetValue_WithDecimal_2();
                    // The closing balance and the amount in words both come from DrAmountParty on
                    // the main record.
                    var LastBalance = Maindata.DrAmountParty.SetValue_WithDecimal_2();
                    var TotalInWords = Maindata.DrAmountParty.ConvertAmountToWords();
                    var counter = 1;
                    foreach (var item in list)
                    {
                        if (item.ItemAmount > 0)
                        {
                            SaleVoc_report_D TempData = new SaleVoc_report_D
                            {
                                VoucherNo = item.VoucherNo.ToString(),
                                VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                                PartyLedger = PartyData.LedgerName,
                                PartyPhone = PartyData.PhoneNo,
                                PartyAddress = PartyData.Address,
                                SalesLedger = Maindata.SalesLedgerName,
                                NarrationMainParty = Maindata.Narration,
                                SrNo = counter.ToString(),
                                StockGroup = item.GroupNameItem,
                                StockItem = item.ItemName,
                                Quantity = item.Quantity.ToString(),
                                Rate = item.SaleRate.ToString(),
                                PerUnitName = item.UnitNameItem,
                                Amount = item.DebitNetAmount.SetValue_WithDecimal_2(),
                                NarrationItem = item.Narration,
                                TotalQuantity = TotalQty,
                                TotalAmount = TotalGrossAmount,
                                BillDiscountAmount = BillDiscount,
                                LastBalanceAmount = LastBalance,
                                TotalAmountInWords = TotalInWords
                            };
                            PrintList.Add(TempData);
                            counter += 1;
                        }
                    }
                    // The voucher title printed in Section2 comes from
                    // UI_Settings.UI_SaleVoc_AddNew.VoucherNameReport.
                    var rpt = new SaleVoc_CrystalReport1();
                    ((TextObject)rpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                    ((TextObject)rpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                    ((TextObject)rpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_Settings.UI_SaleVoc_AddNew.VoucherNameReport();
                    var dt = new DataTable();
                    foreach (PropertyInfo PropT in new SaleVoc_report_D().GetType().GetProperties())
                    {
                        dt.Columns.Add(PropT.Name);
                    }
                    foreach (var item in PrintList)
                    {
                        // Twenty values added by position; they must follow SaleVoc_report_D's
                        // property order.
                        dt.Rows.Add(item.VoucherNo, item.VoucherDate, item.PartyLedger, item.PartyPhone, item.PartyAddress, item.SalesLedger, item.NarrationMainParty, item.SrNo, item.StockGroup, item.StockItem, item.Quantity, item.Rate, item.PerUnitName, item.Amount, item.NarrationItem, item.TotalQuantity, item.TotalAmount, item.BillDiscountAmount, item.LastBalanceAmount, item.TotalAmountInWords);
                    }
                    rpt.SetDataSource(dt);
                    var frm = new ReportPrintPreview_form();
                    frm.crystalReportViewer1.ReportSource = rpt;
                    Cursor.Current = Cursors.Default;
                    frm.ShowDialog_Normal();
                }
            }
            catch(Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        private void PrintPurchaseVoucher(PurchaseVocMain_D Maindata, List<PurchaseVocDetail_D> list)
        {
            try
            {
                // Mirrors the Sale print. The line amount and total come from
                // ItemNetAmount_Credit, the rate from item.Rate, and the balance and amount in
                // words from CrAmountParty.
                if (Maindata != null && Maindata.ID > 0 && list.Count > 0)
                {
                    var PrintList = new List<PurchaseVoc_report_D>();
                    // An empty Ledger_D stands in when the party ledger is missing from the cached
                    // list.
                    var PartyData = LogginInformation.LedgerList.Find(x => x.ID == Maindata.PartyLedgerID);
                    if (PartyData == null)
                    {
                        PartyData = new Ledger_D();
                    }
                    // Totals cover every detail line, including any skipped by the ItemAmount test
                    // below.
                    var TotalQty = list.Sum(x => x.Quantity).ToString();
                    var TotalGrossAmount = list.Sum(x => x.ItemNetAmount_Credit).SetValue_WithDecimal_2();
                    var BillDiscount = Maindata.BillDiscountAmount.SetValue_WithDecimal_2();
                    var LastBalance = Maindata.CrAmountParty.SetValue_WithDecimal_2();
                    var TotalInWords = Maindata.CrAmountParty.ConvertAmountToWords();
                    var counter = 1;
                    foreach (var item in list)
                    {
                        if (item.ItemAmount > 0)
                        {
                            PurchaseVoc_report_D TempData = new PurchaseVoc_report_D
                            {
                                VoucherNo = item.VoucherNo.ToString(),
                                VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                                PartyLedger = PartyData.LedgerName,
                                PartyPhone = PartyData.PhoneNo,
                                PartyAddress = PartyData.Address,
                                PurchaseLedger = Maindata.PurchaseLedgerName,
                                NarrationMainParty = Maindata.Narration,
                                SrNo = counter.ToString(),
                                StockGroup = item.GroupName_Item,
                                StockItem = item.ItemName,
                                Quantity = item.Quantity.ToString(),
                                Rate = item.Rate.ToString(),
                                PerUnitName = item.UnitNameItem,
                                Amount = item.ItemNetAmount_Credit.SetValue_WithDecimal_2(),
                                NarrationItem = item.NarrationItem,
                                TotalQuantity = TotalQty,
                                TotalAmount = TotalGrossAmount,
                                BillDiscountAmount = BillDiscount,
                                LastBalanceAmount = LastBalance,
                                TotalAmountInWords = TotalInWords
                            };
                            PrintList.Add(TempData);
                            counter += 1;
                        }
                    }
                    var rpt = new PurchaseVoc_CrystalReport1();
                    ((TextObject)rpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                    ((TextObject)rpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                    ((TextObject)rpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_Settings.UI_PurchaseVoc_AddNew.VoucherNameReport();
                    var dt = new DataTable();
                    foreach (PropertyInfo PropT in new PurchaseVoc_report_D().GetType().GetProperties())
                    {
                        dt.Columns.Add(PropT.Name);
                    }
                    foreach (var item in PrintList)
                    {
                        // Values are added by position and must follow PurchaseVoc_report_D's
                        // property order.
                        dt.Rows.Add(item.VoucherNo, item.VoucherDate, item.PartyLedger, item.PartyPhone, item.PartyAddress, item.PurchaseLedger, item.NarrationMainParty, item.SrNo, item.StockGroup, item.StockItem, item.Quantity, item.Rate, item.PerUnitName, item.Amount, item.NarrationItem, item.TotalQuantity, item.TotalAmount, item.BillDiscountAmount, item.LastBalanceAmount, item.TotalAmountInWords);
                    }
                    rpt.SetDataSource(dt);
                    var frm = new ReportPrintPreview_form();
                    frm.crystalReportViewer1.ReportSource = rpt;
                    Cursor.Current = Cursors.Default;
                    frm.ShowDialog_Normal();
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        private void PrintSaleReturnVoucher(SaleReturnMain_D Maindata, List<SaleReturnDetail_D> list)
        {
            try
            {
                // Sale print layout for returns: amounts come from NetAmount_Return, discount from
                // BillDiscount, and balance and amount in words from ReturnAmountFinal.
                if (Maindata != null && Maindata.ID > 0 && list.Count > 0)
                {
                    var PrintList = new List<SaleReturn_report_D>();
                    // An empty Ledger_D stands in when the party ledger is missing from the cached
                    // list.
                    var PartyData = LogginInformation.LedgerList.Find(x => x.ID == Maindata.PartyLedgerID);
                    if (PartyData == null)
                    {
                        PartyData = new Ledger_D();
                    }
                    var TotalQty = list.Sum(x => x.Quantity).ToString();
                    var TotalGrossAmount = list.Sum(x => x.NetAmount_Return).SetValue_WithDecimal_2();
                    var BillDiscount = Maindata.BillDiscount.SetValue_WithDecimal_2();
                    var LastBalance = Maindata.ReturnAmountFinal.SetValue_WithDecimal_2();
                    var TotalInWords = Maindata.ReturnAmountFinal.ConvertAmountToWords();
                    var counter = 1;
                    foreach (var item in list)
                    {
                        if (item.ItemAmount > 0)
                        {
                            SaleReturn_report_D TempData = new SaleReturn_report_D
                            {
                                VoucherNo = item.VoucherNo.ToString(),
                                VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                                PartyLedger = PartyData.LedgerName,
                                PartyPhone = PartyData.PhoneNo,
                                PartyAddress = PartyData.Address,
                                SalesLedger = Maindata.SalesLedgerName,
                                NarrationMainParty = Maindata.Narration,
                                SrNo = counter.ToString(),
                                StockGroup = item.GroupNameItem,
                                StockItem = item.ItemName,
                                Quantity = item.Quantity.ToString(),
                                Rate = item.SaleRate.ToString(),
                                PerUnitName = item.UnitNameItem,
                                Amount = item.NetAmount_Return.SetValue_WithDecimal_2(),
                                NarrationItem = item.Narration,
                                TotalQuantity = TotalQty,
                                TotalAmount = TotalGrossAmount,
                                BillDiscountAmount = BillDiscount,
                                LastBalanceAmount = LastBalance,
                                TotalAmountInWords = TotalInWords
                            };
                            PrintList.Add(TempData);
                            counter += 1;
                        }
                    }
                    var rpt = new SaleReturn_CrystalReport1();
                    ((TextObject)rpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                    ((TextObject)rpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                    ((TextObject)rpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_Settings.UI_SaleReturn_AddNew.VoucherNameReport();
                    var dt = new DataTable();
                    foreach (PropertyInfo PropT in new SaleReturn_report_D().GetType().GetProperties())
                    {
                        dt.Columns.Add(PropT.Name);
                    }
                    foreach (var item in PrintList)
                    {
                        // Values are added by position and must follow SaleReturn_report_D's
                        // property order.
                        dt.Rows.Add(item.VoucherNo, item.VoucherDate, item.PartyLedger, item.PartyPhone, item.PartyAddress, item.SalesLedger, item.NarrationMainParty, item.SrNo, item.StockGroup, item.StockItem, item.Quantity, item.Rate, item.PerUnitName, item.Amount, item.NarrationItem, item.TotalQuantity, item.TotalAmount, item.BillDiscountAmount, item.LastBalanceAmount, item.TotalAmountInWords);
                    }
                    rpt.SetDataSource(dt);
                    var frm = new ReportPrintPreview_form();
                    frm.crystalReportViewer1.ReportSource = rpt;
                    Cursor.Current = Cursors.Default;
                    frm.ShowDialog_Normal();
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        private void PrintPurchaseReturnVoucher(PurchaseReturnMain_D Maindata, List<PurchaseReturnDetail_D> list)
        {
            try
            {
                // Same as the Sale Return print, but with PurchaseLedgerName and PurchaseRate.
                if (Maindata != null && Maindata.ID > 0 && list.Count > 0)
                {
                    var PrintList = new List<PurchaseReturn_report_D>();
                    // An empty Ledger_D stands in when the party ledger is missing from the cached
                    // list.
                    var PartyData = LogginInformation.LedgerList.Find(x => x.ID == Maindata.PartyLedgerID);
                    if (PartyData == null)
                    {
                        PartyData = new Ledger_D();
                    }
                    var TotalQty = list.Sum(x => x.Quantity).ToString();
                    var TotalGrossAmount = list.Sum(x => x.NetAmount_Return).SetValue_WithDecimal_2();
                    var BillDiscount = Maindata.BillDiscount.SetValue_WithDecimal_2();
                    var LastBalance = Maindata.ReturnAmountFinal.SetValue_WithDecimal_2();
                    var TotalInWords = Maindata.ReturnAmountFinal.ConvertAmountToWords();
                    var counter = 1;
                    foreach (var item in list)
                    {
                        if (item.ItemAmount > 0)
                        {
                            PurchaseReturn_report_D TempData = new PurchaseReturn_report_D
                            {
                                VoucherNo = item.VoucherNo.ToString(),
                                VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                                PartyLedger = PartyData.LedgerName,
                                PartyPhone = PartyData.PhoneNo,
                                PartyAddress = PartyData.Address,
                                PurchaseLedger = Maindata.PurchaseLedgerName,
                                NarrationMainParty = Maindata.Narration,
                                SrNo = counter.ToString(),
                                StockGroup = item.GroupNameItem,
                                StockItem = item.ItemName,
                                Quantity = item.Quantity.ToString(),
                                Rate = item.PurchaseRate.ToString(),
                                PerUnitName = item.UnitNameItem,
                                Amount = item.NetAmount_Return.SetValue_WithDecimal_2(),
                                NarrationItem = item.Narration,
                                TotalQuantity = TotalQty,
                                TotalAmount = TotalGrossAmount,
                                BillDiscountAmount = BillDiscount,
                                LastBalanceAmount = LastBalance,
                                TotalAmountInWords = TotalInWords
                            };
                            PrintList.Add(TempData);
                            counter += 1;
                        }
                    }
                    var rpt = new PurchaseReturn_CrystalReport1();
                    ((TextObject)rpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                    ((TextObject)rpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                    ((TextObject)rpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_Settings.UI_PurchaseReturn_AddNew.VoucherNameReport();
                    var dt = new DataTable();
                    foreach (PropertyInfo PropT in new PurchaseReturn_report_D().GetType().GetProperties())
                    {
                        dt.Columns.Add(PropT.Name);
                    }
                    foreach (var item in PrintList)
                    {
                        // Values are added by position and must follow PurchaseReturn_report_D's
                        // property order.
                        dt.Rows.Add(item.VoucherNo, item.VoucherDate, item.PartyLedger, item.PartyPhone, item.PartyAddress, item.PurchaseLedger, item.NarrationMainParty, item.SrNo, item.StockGroup, item.StockItem, item.Quantity, item.Rate, item.PerUnitName, item.Amount, item.NarrationItem, item.TotalQuantity, item.TotalAmount, item.BillDiscountAmount, item.LastBalanceAmount, item.TotalAmountInWords);
                    }
                    rpt.SetDataSource(dt);
                    var frm = new ReportPrintPreview_form();
                    frm.crystalReportViewer1.ReportSource = rpt;
                    Cursor.Current = Cursors.Default;
                    frm.ShowDialog_Normal();
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        #endregion
        #endregion
        #region ________________KeyDown for All Function _____________________
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Checked before the focused control sees the key. Ctrl+R and Ctrl+P click their
            // button only when it is visible and enabled, returning true to consume the key;
            // otherwise the key falls through to base.ProcessCmdKey.
            if (keyData == (Keys.R | Keys.Control))       //  Control and R
            {
                if (BtnReload.Visible && BtnReload.Enabled)
                {
                    BtnReload.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.P | Keys.Control))       //  Control and P
            {
                if (BtnPrint.Visible && BtnPrint.Enabled)
                {
                    BtnPrint.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.F | Keys.Control))       //  Control and F
            {
                // Ctrl+F is always consumed. Clearing non-empty text fires TxtSearch_TextChanged,
                // which restores the date-filtered list before focus moves to the box.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        #region ContextMenu
        private void CreateDuplicateEnteryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts on the grid's current row, the one the context menu was opened over only if
            // that click also made it current.
            CreateDuplicateEntry(DTView_List.CurrentRow);
        }
        #endregion
        private void DateTimePicker_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in a picker behaves like the Find button, range check included, as long as the
            // button is enabled and visible.
            if (e.KeyCode == Keys.Return)
            {
                if (BtnFindData.Enabled && BtnFindData.Visible)
                {
                    BtnFindData.PerformClick();
                }
            }
        }
        private void DateTimePicker_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter-to-Find behaviour for the To picker.
            if (e.KeyCode == Keys.Return)
            {
                if (BtnFindData.Enabled && BtnFindData.Visible)
                {
                    BtnFindData.PerformClick();
                }
            }
        }
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // e.RowIndex is the first row of the added block; AssignDatainGridView adds one row at
            // a time, so it is the new row. Its Sr cell takes the user-set colours for normal and
            // selected states.
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // The Print button and Ctrl+P print the day book of the rows shown, not a single
            // voucher.
            LoadCrystalReport1();
        }
    }
}
