/*
 * Lists sale return vouchers in a grid for a chosen date range, and lets the user search, open,
 * create and print them. Data moves one way: LoadDatafromDatabase fills VoucherMainList_RowData,
 * FilterDataByDatefunction copies the vouchers inside the picker range into FilterList_MainData,
 * and AssignDatainGridView draws either that list or a text search over it. Edit and print
 * requests read the voucher number and the hidden key from the selected row, then fetch the
 * voucher again from the services before opening the editor or a Crystal Reports preview. After an
 * editor closes, the lists are reloaded and refiltered so the grid matches stored data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.UI_Settings;
using DorreLix.BasicUtility;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return
{
    public partial class SaleReturnList_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubform_form
    {
        /// <summary>
        /// Builds the controls and wires every handler below through InitializeComponent; data
        /// loading waits for the Load event rather than running here.
        /// </summary>
        public SaleReturnList_form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every voucher from the last successful LoadDatafromDatabase call, in the order the sort
        /// helper returned. Edit lookups by key and the default picker date both come from this
        /// list.
        /// </summary>
        List<SaleReturnMain_D> VoucherMainList_RowData { get; set; } = new List<SaleReturnMain_D>();
        /// <summary>
        /// The part of VoucherMainList_RowData inside the current From/To range, rebuilt by
        /// FilterDataByDatefunction. Text search and the list-wide print reports work on this list,
        /// not on the full one.
        /// </summary>
        List<SaleReturnMain_D> FilterList_MainData { get; set; } = new List<SaleReturnMain_D>();

        /// <summary>
        /// One ToolTip instance shared by the buttons and the search box; its texts are set once in
        /// FormLoadfunction.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        private void SaleReturnList_form_Load(object sender, EventArgs e)
        {
            // All start-up work runs from Load, including the first database read, so the
            // designer-built controls already exist when layout and data steps use them.
            FormLoadfunction();
        }
        private void SaleReturnList_form_BackColorChanged(object sender, EventArgs e)
        {
            // SetBackGroundColors copies this.BackColor into the grid and theme panels instead of
            // binding to it, so the copy is refreshed whenever the form colour changes.
            SetBackGroundColors();
        }
        private void BtnReload_Click(object sender, EventArgs e)
        {
            // Reload resets the search box and both date pickers, while the Find button keeps the
            // dates the user chose.
            ReloadDatafunction_BtnReload();
        }
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Only an empty or whitespace-only box acts here, and it restores the grid to the
            // date-filtered list. Typing text does not filter live; a search runs only through
            // BtnSearch or Enter/Space in the box. Example: deleting the last character of "abc"
            // shows every voucher in FilterList_MainData again.
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignDatainGridView(FilterList_MainData);
            }
        }
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Runs the same search as Enter or Space in the search box.
            SearchData();
        }
        private void DateTimePicker_FromDate_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 moves the From date forward one day and Ctrl+F2 moves it back one day. Ctrl is
            // tested first because e.KeyCode is F2 in both cases; with the checks reversed,
            // Ctrl+F2 would also step forward.
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime d = DateTimePicker_FromDate.Value.AddDays(-1);
                // DateTimePicker throws ArgumentOutOfRangeException when Value is set outside
                // MinDate..MaxDate, so a step past either bound is ignored. Pressing Ctrl+F2 while
                // the picker already shows MinDate leaves it unchanged.
                if (d >= DateTimePicker_FromDate.MinDate && d <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = d;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime d = DateTimePicker_FromDate.Value.AddDays(1);
                if (d >= DateTimePicker_FromDate.MinDate && d <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = d;
                }
            }
        }
        private void DateTimePicker_ToDate_KeyUp(object sender, KeyEventArgs e)
        {
            // Applies the same F2 and Ctrl+F2 day stepping to the To date. The two pickers step on
            // their own, so the range can become inverted until Find checks it.
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime d = DateTimePicker_ToDate.Value.AddDays(-1);
                if (d >= DateTimePicker_ToDate.MinDate && d <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = d;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime d = DateTimePicker_ToDate.Value.AddDays(1);
                if (d >= DateTimePicker_ToDate.MinDate && d <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = d;
                }
            }
        }
        private void BtnFindData_Click(object sender, EventArgs e)
        {
            // Equal dates are accepted and give a single-day range; only a To date earlier than
            // the From date is rejected.
            if (DateTimePicker_ToDate.Value >= DateTimePicker_FromDate.Value)
            {
                // The search text is cleared without firing TextChanged, so the grid is drawn
                // once, by the refilter, and shows the whole new range rather than an old search
                // result.
                SearchBoxClear();
                FilterDataByDatefunction();
            }
            else
            {
                // On a reversed range nothing is refiltered: the grid keeps its previous contents
                // and focus goes back to the From picker for correction.
                MessageBox.Show("Please enter From-Date Less Then To-Date", "Wrong Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DateTimePicker_FromDate.Select();
                DateTimePicker_FromDate.Focus();
            }
        }
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowCount is checked first because CurrentRow has no row to give on an empty
                // grid. With rows present, the label is built from "Sr." plus the serial, the
                // party name and the amount in brackets.
                if (DTView_List.RowCount > 0)
                {
                    string r1 = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string r2 = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string r3 = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = r1 + r2 + "  (" + r3 + ")";

                    // The current cell is passed so that only clicks in the Edit or Print button
                    // columns act; a click anywhere else just updates the label.
                    Edit_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string r1 = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string r2 = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string r3 = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = r1 + r2 + "  (" + r3 + ")";

                    // A double-click on any cell takes the confirming edit path rather than the
                    // column-specific one used by single clicks.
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
                // The label is refreshed on every key that reaches the grid. DTView_List_KeyUp
                // refreshes it again after navigation keys, once the current row has moved.
                if (DTView_List.RowCount > 0)
                {
                    string r1 = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string r2 = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string r3 = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = r1 + r2 + "  (" + r3 + ")";
                }

                // Enter or Space opens the current voucher through the confirming path. The second
                // RowCount test guards CurrentRow when the grid is empty.
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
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
                // Only keys that can change the current row refresh the label. Running this on
                // KeyUp means the grid has already moved to the new row.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        string r1 = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                        string r2 = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                        string r3 = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                        LblNameOfCustomer.Text = r1 + r2 + "  (" + r3 + ")";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // Prints the whole date-filtered list; a single voucher is printed through the Print
            // button column instead.
            PrintMainDataAllReports();
        }
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Space starts the search. Space is not suppressed, so the space is still
            // typed into the box. The search uses the text as it was before that key, trimmed.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                SearchData();
            }
        }
        private void BtnNew_Click(object sender, EventArgs e)
        {
            // Creating a voucher needs SavePermit. The editor opens in new-record mode, and after
            // that call returns, a full reload moves both dates to the newest voucher. A new
            // voucher dated on or after all the others is therefore listed.
            if (LogginInformation.SaleReturn_Permit.SavePermit)
            {
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new SaleReturn_form()
                {
                    IsNewRecord = true
                });
                ReloadDatafunction_BtnReload();
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void DateTimePicker_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in a date picker triggers Find only while the button is visible and enabled,
            // so it cannot get past the disabled state set during loading or printing.
            if (e.KeyCode == Keys.Enter && BtnFindData.Enabled && BtnFindData.Visible)
            {
                BtnFindData.PerformClick();
            }
        }
        private void DateTimePicker_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && BtnFindData.Enabled && BtnFindData.Visible)
            {
                BtnFindData.PerformClick();
            }
        }
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // AssignDatainGridView adds rows one at a time, so styling only e.RowIndex reaches
            // every row it adds. The Sr cell takes its normal and selection colours from the user
            // UI settings.
            this.DTView_List.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            this.DTView_List.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            this.DTView_List.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            this.DTView_List.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        private void SearchBoxClear()
        {
            // Acts only when there is text. The TextChanged handler is detached around Clear
            // because it would otherwise redraw the grid from FilterList_MainData, and both
            // callers redraw the grid themselves straight after.
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                TxtSearch.TextChanged -= TxtSearch_TextChanged;
                TxtSearch.Clear();
                TxtSearch.TextChanged += TxtSearch_TextChanged;
            }
        }
        private void ReloadDatafunction_BtnReload()
        {
            SearchBoxClear();
            LoadDatafromDatabase();
            // Both pickers are set to the newest VoucherDate in the loaded data, so the grid opens
            // on the most recent day only. With no vouchers the pickers show tomorrow. Example: if
            // the newest voucher is dated day D, From = To = D and only the day-D vouchers show.
            DateTime MaxDate = DateTime.Today.AddDays(1);
            if (VoucherMainList_RowData.Count > 0)
            {
                MaxDate = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
            }
            DateTimePicker_FromDate.Value = MaxDate;
            DateTimePicker_ToDate.Value = MaxDate;
            FilterDataByDatefunction();
        }
        private void GetLabelText_BalanceAsON()
        {
            // Builds the heading above the grid from the voucher name given by
            // UI_SaleReturn_AddNew and both picker dates in the user's short date format. It
            // reflects the pickers at filter time, not the search text.
            LblBalanceAsOn.Text = "List of " + UI_SaleReturn_AddNew.GetVoucherName() + " Entries  " + DateTimePicker_FromDate.Value.ToString(UsersUISettings_BAL.DateTimeformat_Short) + "    to    " + DateTimePicker_ToDate.Value.ToString(UsersUISettings_BAL.DateTimeformat_Short);
        }
        private void OpenFormby_Editfunction(SaleReturnMain_D data, List<SaleReturnDetail_D> list)
        {
            // The editor opens only for a record with a positive ID and voucher number and at
            // least one detail line. Otherwise nothing opens and no message is shown.
            if (data != null && data.ID > 0 && data.VoucherNo > 0 && list.Count > 0)
            {
                // IsUpdateRecord, with the fetched main record and detail list, puts
                // SaleReturn_form into edit mode. The reload below runs once
                // ShowDialog_WithChanges returns.
                OpenForms_inTabControl.ShowDialog_WithChanges(new SaleReturn_form()
                {
                    IsUpdateRecord = true,
                    UpdateMainRecord = data,
                    UpdateDataList = list
                });
                // This reload and refilter keep the user's current From/To dates, unlike
                // ReloadDatafunction_BtnReload, so the edited voucher stays in view while its date
                // is still in range.
                LoadDatafromDatabase();
                FilterDataByDatefunction();
            }
        }

        private void LoadDatafromDatabase()
        {
            try
            {
                // Every action button and the grid stay disabled during the read, so no handler
                // can start another load, edit or print against a list that is being replaced.
                Cursor.Current = Cursors.WaitCursor;
                BtnReload.Enabled = false;
                BtnSearch.Enabled = false;
                BtnFindData.Enabled = false;
                BtnNew.Enabled = false;
                BtnPrint.Enabled = false;
                DTView_List.Enabled = false;

                // Reads the whole table and sorts it by date with the Descending order argument.
                // All later filtering and searching happen in memory on this list.
                VoucherMainList_RowData = UtilityMethods_BAL.GetSortedList_ByDateValue(SaleReturnMain_Service.ReadData(), BusinessLogic_Library.Utility.SortOrder.Descending);

                BtnReload.Enabled = true;
                BtnSearch.Enabled = true;
                BtnFindData.Enabled = true;
                BtnNew.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // On failure the list keeps what it held before, because the assignment above
                // never completes. The controls are re-enabled before the error is shown.
                BtnReload.Enabled = true;
                BtnSearch.Enabled = true;
                BtnFindData.Enabled = true;
                BtnNew.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void FilterDataByDatefunction()
        {
            // Both bounds are inclusive, and the picker values are read for each voucher. Example:
            // From = day 5 and To = day 7 keep the vouchers of days 5, 6 and 7. The values are
            // compared as full DateTime values, time of day included.
            FilterList_MainData = VoucherMainList_RowData.Where(x => x.VoucherDate >= DateTimePicker_FromDate.Value && x.VoucherDate <= DateTimePicker_ToDate.Value).ToList();
            // The heading and the grid are rebuilt from the new range; search text left in the box
            // is not applied again.
            GetLabelText_BalanceAsON();
            AssignDatainGridView(FilterList_MainData);
        }
        private void Edit_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // Only the Edit and Print button columns act; any other column returns at once.
                if (currentCell.ColumnIndex != ClmBtnEdit.Index && currentCell.ColumnIndex != ClmBtnPrint.Index)
                {
                    return;
                }

                if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                {
                    // Editing passes two permission checks: the user-level UpdatePermit, then
                    // ISUpdatePermition for this record. Each check has its own denial message.
                    if (LogginInformation.SaleReturn_Permit.UpdatePermit)
                    {
                        // The voucher number and the hidden primary key come from the row's cells
                        // through Convert_ToInt32. A result that is not positive stops the edit
                        // without a message.
                        int VoucherNO = UtilityMethods_BAL.Convert_ToInt32(row.Cells[this.ClmVocNo.Index].Value);
                        int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[this.ClmPrimaryKey.Index].Value);
                        if (VoucherNO > 0 && PrimryKey > 0)
                        {
                            // The key is matched against the cached list first, to get a record
                            // for the per-record permission check.
                            SaleReturnMain_D EditMainData = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);
                            if (EditMainData != null && EditMainData.ID > 0)
                            {

                                if (SaleReturnMain_Service.ISUpdatePermition(EditMainData))
                                {
                                    // The record and its details are then read again by voucher
                                    // number, so the editor works on stored data rather than on
                                    // the cached copy.
                                    SaleReturnMain_D updaterecord = SaleReturnMain_Service.GetaDataWithVocherNo(VoucherNO);

                                    List<SaleReturnDetail_D> EditdetailsData = SaleReturnDetail_Service.GetaDataWithVocherNo(VoucherNO);

                                    if (updaterecord != null && updaterecord.ID > 0 && EditdetailsData.Count > 0)
                                    {
                                        OpenFormby_Editfunction(updaterecord, EditdetailsData);
                                    }
                                }
                                else
                                {
                                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                                }
                            }
                        }
                    }
                    else
                    {
                        // A user without UpdatePermit gets the general denial. A user who has it
                        // but fails the per-record check above gets
                        // MessageUpdate_PermissionDeniedOLD instead.
                        UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    }
                }
                else if (currentCell.ColumnIndex == ClmBtnPrint.Index)
                {
                    if (LogginInformation.SaleReturn_Permit.PrintPermit)
                    {
                        // Printing one voucher needs a chosen format. When none is selected, the
                        // drop-down is opened for the user and nothing prints.
                        if(CmbPrintFormats.SelectedIndex == -1)
                        {
                            MessageBox.Show("Please Select the format", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbPrintFormats.Select();
                            CmbPrintFormats.Focus();
                            CmbPrintFormats.DroppedDown = true;
                            return;
                        }
                        // Only the voucher number is needed here: PrintReport fetches everything
                        // else itself and repeats the print permission check.
                        int VoucherNO = UtilityMethods_BAL.Convert_ToInt32(row.Cells[this.ClmVocNo.Index].Value);
                        if(VoucherNO> 0)
                        {
                            PrintReport(VoucherNO);                            
                        }                       
                    }
                    else
                    {
                        UsersUISettings_BAL.MessagePrint_PermissionDenied("");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in lookup, fetch, edit or print is reported through the shared
                // exception message, and the grid is left as it was.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void Edit_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                // Double-click and Enter/Space reach this path. Unlike the Edit button column, it
                // asks for confirmation before opening the voucher, and it stops on No (Esc is No
                // too).
                if (LogginInformation.SaleReturn_Permit.UpdatePermit)
                {
                    int VoucherNO = UtilityMethods_BAL.Convert_ToInt32(row.Cells[this.ClmVocNo.Index].Value);
                    int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[this.ClmPrimaryKey.Index].Value);
                    if (VoucherNO > 0 && PrimryKey > 0)
                    {
                        // Uses the same cached lookup, per-record permission check and fresh read
                        // by voucher number as the Edit button column; only the confirmation step
                        // differs.
                        SaleReturnMain_D EditMainData = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);
                        if (EditMainData != null && EditMainData.ID > 0)
                        {
                            if (SaleReturnMain_Service.ISUpdatePermition(EditMainData))
                            {
                                SaleReturnMain_D updaterecord = SaleReturnMain_Service.GetaDataWithVocherNo(VoucherNO);

                                List<SaleReturnDetail_D> EditdetailsData = SaleReturnDetail_Service.GetaDataWithVocherNo(VoucherNO);

                                if (updaterecord != null && updaterecord.ID > 0 && EditdetailsData.Count > 0)
                                {
                                    // The test is against No, so every other result returned by
                                    // the confirmation, not only Yes, opens the editor.
                                    if (UsersUISettings_BAL.Message_EditConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) != DialogResult.No)
                                    {
                                        OpenFormby_Editfunction(updaterecord, EditdetailsData);
                                    }
                                }
                            }
                            else
                            {
                                UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                            }
                        }
                    }
                }
                else
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void SearchData()
        {
            try
            {
                // The wait cursor is set before the search so that a slow search shows as busy.
                Cursor.Current = Cursors.WaitCursor;
                // The trimmed text decides the branch: blank input shows the unsearched date range
                // again.
                string SearchByText = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(SearchByText))
                {
                    // The search runs over FilterList_MainData only, so vouchers outside the
                    // From/To range are never matched. The result is displayed but not stored, and
                    // FilterList_MainData is left unchanged.
                    List<SaleReturnMain_D> SearchdResult = SaleReturnMain_Service.SearchData(SearchByText, FilterList_MainData);

                    AssignDatainGridView(SearchdResult);
                }
                else
                {
                    AssignDatainGridView(FilterList_MainData);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void AssignDatainGridView(List<SaleReturnMain_D> list)
        {
            try
            {
                // Existing rows are cleared before refilling, so each call replaces the grid's
                // contents completely.
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }

                // A fresh autocomplete list is built from the rows shown, so suggestions follow
                // the current filter or search. A party on several vouchers is added once per
                // voucher.
                AutoCompleteStringCollection autoCompleteStringCollection = new AutoCompleteStringCollection();

                if (list.Count > 0)
                {
                    // Serial numbers start at 1 on each call and follow the list order. Example:
                    // three vouchers give Sr 1, 2 and 3 and the label "Total Entries :  3".
                    int srno = 1;
                    foreach (SaleReturnMain_D PurchaseMainList_Rowdata in list)
                    {
                        DTView_List.Rows.Add();
                        // Rows.Add() appends at the end, and AllowUserToAddRows is off, so the
                        // last index is the new row.
                        int rowIndex = DTView_List.Rows.Count - 1;
                        DTView_List.Rows[rowIndex].Cells[this.ClmSrNo.Name].Value = srno.ToString();
                        // The hidden key column holds the voucher ID, which the edit handlers read
                        // back to find the record.
                        DTView_List.Rows[rowIndex].Cells[this.ClmPrimaryKey.Name].Value = PurchaseMainList_Rowdata.ID;
                        DTView_List.Rows[rowIndex].Cells[this.ClmName.Name].Value = PurchaseMainList_Rowdata.PartyLedgerName;
                        DTView_List.Rows[rowIndex].Cells[this.ClmVocDate.Name].Value = PurchaseMainList_Rowdata.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short);
                        DTView_List.Rows[rowIndex].Cells[this.ClmVocNo.Name].Value = PurchaseMainList_Rowdata.VoucherNo;
                        // Amounts are stored as the text returned by SetValue_WithDecimal_2, so
                        // the cell holds the displayed string rather than a number.
                        DTView_List.Rows[rowIndex].Cells[this.ClmAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(PurchaseMainList_Rowdata.ReturnAmountFinal);

                        DTView_List.Rows[rowIndex].Cells[this.ClmSaleBillNo.Name].Value = PurchaseMainList_Rowdata.SaleBillVoucherNo;
                        DTView_List.Rows[rowIndex].Cells[this.ClmSaleBillDate.Name].Value = PurchaseMainList_Rowdata.SaleBillVoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short);
                        DTView_List.Rows[rowIndex].Cells[this.ClmSaleBillAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(PurchaseMainList_Rowdata.SaleBillAmount);

                        DTView_List.Rows[rowIndex].Cells[this.ClmSaleBuyerBillfrom.Name].Value = PurchaseMainList_Rowdata.BuyerBillfrom;
                        DTView_List.Rows[rowIndex].Cells[this.ClmSaleBuyerMailingName.Name].Value = PurchaseMainList_Rowdata.BuyerMailingName;
                        DTView_List.Rows[rowIndex].Cells[this.ClmBuyerCityName.Name].Value = PurchaseMainList_Rowdata.BuyerCityName;
                        DTView_List.Rows[rowIndex].Cells[this.ClmSaleBuyerAddress.Name].Value = PurchaseMainList_Rowdata.BuyerAddress;

                        autoCompleteStringCollection.Add(PurchaseMainList_Rowdata.PartyLedgerName);

                        srno += 1;
                    }
                }

                // The new collection replaces the old suggestion source as a whole.
                TxtSearch.AutoCompleteCustomSource = autoCompleteStringCollection;
                LblTotalGridViewRows.Text = "Total Entries :  " + (this.DTView_List.RowCount).ToString();

                // After each refill the customer label shows the first row; an empty grid blanks
                // it.
                if (DTView_List.RowCount > 0)
                {
                    string t1 = "Sr." + DTView_List.Rows[0].Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string t2 = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    string t3 = DTView_List.Rows[0].Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = t1 + t2 + "  (" + t3 + ")";
                }
                else
                {
                    LblNameOfCustomer.Text = "";
                }

                // The print format list and the Print button are hidden on an empty grid. This
                // also turns off Ctrl+P, because ProcessCmdKey checks Visible.
                if (DTView_List.RowCount > 0)
                {
                    CmbPrintFormats.Visible = true;
                    BtnPrint.Visible = true;
                }
                else
                {
                    CmbPrintFormats.Visible = false;
                    BtnPrint.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Errors while filling the grid show as plain message boxes, and rows added before
                // the error stay in the grid.
                MessageBox.Show(ex.Message);
            }

        }
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                // The shared grid styling is applied first, so the widths, alignments and headers
                // set after it are the values left on the columns.
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(this.DTView_List, this.Font, this.BackColor);

                DTView_List.Columns[ClmPrimaryKey.Name].Width = 40;
                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
                DTView_List.Columns[ClmBtnPrint.Name].Width = 80;
                DTView_List.Columns[ClmVocNo.Name].Width = 100;
                DTView_List.Columns[ClmVocDate.Name].Width = 100;
                DTView_List.Columns[ClmAmount.Name].Width = 160;
                DTView_List.Columns[ClmName.Name].Width = 380;

                DTView_List.Columns[ClmSaleBillNo.Name].Width = 120;
                DTView_List.Columns[ClmSaleBillDate.Name].Width = 120;
                DTView_List.Columns[ClmSaleBillAmount.Name].Width = 160;

                DTView_List.Columns[ClmSaleBuyerBillfrom.Name].Width = 250;
                DTView_List.Columns[ClmSaleBuyerMailingName.Name].Width = 250;
                DTView_List.Columns[ClmBuyerCityName.Name].Width = 250;
                DTView_List.Columns[ClmSaleBuyerAddress.Name].Width = 400;


                this.DTView_List.Columns[this.ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.DTView_List.Columns[this.ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.DTView_List.Columns[this.ClmSaleBuyerBillfrom.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.DTView_List.Columns[this.ClmSaleBuyerBillfrom.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.DTView_List.Columns[this.ClmSaleBuyerMailingName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.DTView_List.Columns[this.ClmSaleBuyerMailingName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.DTView_List.Columns[this.ClmBuyerCityName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.DTView_List.Columns[this.ClmBuyerCityName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.DTView_List.Columns[this.ClmSaleBuyerAddress.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.DTView_List.Columns[this.ClmSaleBuyerAddress.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[this.ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[this.ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[this.ClmSaleBillAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[this.ClmSaleBillAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The primary key column is hidden but still read through its cells by the edit
                // and print handlers.
                DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;

                // These header texts replace the ones the designer gives the same columns.
                DTView_List.Columns[ClmName.Name].HeaderText = "Particular";
                DTView_List.Columns[ClmVocDate.Name].HeaderText = "Voc Date";
                DTView_List.Columns[ClmVocNo.Name].HeaderText = "Voc No";
                DTView_List.Columns[ClmAmount.Name].HeaderText = "Amount";

                DTView_List.Columns[ClmSaleBillNo.Name].HeaderText = "Sale Invoice No";
                DTView_List.Columns[ClmSaleBillDate.Name].HeaderText = "Sale Invoice Date";
                DTView_List.Columns[ClmSaleBillAmount.Name].HeaderText = "Sale Amount";

                DTView_List.Columns[ClmSaleBuyerBillfrom.Name].HeaderText = "Buyer Bill from";
                DTView_List.Columns[ClmSaleBuyerMailingName.Name].HeaderText = "Buyer Mailing Name";
                DTView_List.Columns[ClmBuyerCityName.Name].HeaderText = "Buyer City";
                DTView_List.Columns[ClmSaleBuyerAddress.Name].HeaderText = "Buyer Address";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void SetBackGroundColors()
        {
            // Both colour copies depend on user settings: the alternating rows follow the form's
            // back colour only when the first flag is set.
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
            {
                DTView_List.AlternatingRowsDefaultCellStyle.BackColor = this.BackColor;
            }
            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
            {
                // With the theme-colour option on, the empty area below the rows matches the
                // form's back colour.
                DTView_List.BackgroundColor = this.BackColor;
            }
            // The four edge panels take PanelThemeBackColor each time the form colour changes.
            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }
        private void FormLoadfunction()
        {
            try
            {
                // The shortcuts named in these tooltips are the ones handled in ProcessCmdKey.
                TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
                TooltipText.SetToolTip(BtnNew, "Create New Record (Ctrl + N)");
                TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");

                TooltipText.SetToolTip(BtnFindData, "Find All the Records Between  (From-Date and To-Date)");
                TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
                TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");
                Cursor.Current = Cursors.WaitCursor;

                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                // The label borders shown in the designer are removed at run time.
                LblBalanceAsOn.BorderStyle = BorderStyle.None;
                LblNameOfCustomer.BorderStyle = BorderStyle.None;

                LblText.Text = this.Text + "...";
                ShowAndHideDataGridViewList();
                DTView_List.BorderStyle = BorderStyle.None;

                // Docking is switched to Fill here. BringToFront changes the z-order so that the
                // filled control takes the space left by the docked siblings.
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();

                // PanelCenterMain also changes from Bottom to Fill docking, so it takes the space
                // between LblBalanceAsOn and the theme panels.
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;

                PanelSearchBoxAndDateTimeOuter.BorderStyle = BorderStyle.None;
                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;

                // Autocomplete suggests and appends from the custom source that
                // AssignDatainGridView rebuilds after each refill.
                TxtSearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;

                //Setting UI Startup
                if (this.Parent != null)
                {
                    // Centres the search and date panel horizontally in the parent. It is skipped
                    // when the form has no parent or the parent width is zero. Example: a parent
                    // width of 1045 and a panel width of 645 give X = 200.
                    if (this.Parent.Size.Width > 0)
                    {
                        PanelSearchBoxAndDateTimeOuter.Location = new Point(((this.Parent.Size.Width - PanelSearchBoxAndDateTimeOuter.Size.Width) / 2), PanelSearchBoxAndDateTimeOuter.Location.Y);
                    }
                }

                // Uses the same load and newest-day default as the Reload button, without clearing
                // the search box, which starts empty.
                LoadDatafromDatabase();
                DateTime MaxDate = DateTime.Today.AddDays(1);
                if (VoucherMainList_RowData.Count > 0)
                {
                    MaxDate = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
                }
                DateTimePicker_FromDate.Value = MaxDate;
                DateTimePicker_ToDate.Value = MaxDate;
                FilterDataByDatefunction();

                // The first print format is preselected after the data is shown, so the Print
                // column works without asking for a format.
                CmbPrintFormats.SelectedIndex = 0;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void PrintReport(int VoucherNo)
        {
            // When the reporting component is not reported as installed, nothing happens and this
            // method shows no message.
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                if (LogginInformation.SaleReturn_Permit.PrintPermit)
                {
                    List<Reporting.ReportBasicClasses.SaleReturn_report_D> datalist = new List<Reporting.ReportBasicClasses.SaleReturn_report_D>();
                    SaleReturnMain_D Maindata = SaleReturnMain_Service.GetaDataWithVocherNo(VoucherNo);
                    List<SaleReturnDetail_D> Detailsdata = SaleReturnDetail_Service.GetaDataWithVocherNo(VoucherNo);

                    // Party details come from the cached ledger list. An unknown ledger ID falls
                    // back to an empty Ledger_D, so the report's party fields stay empty rather
                    // than failing.
                    Ledger_D Partydata = LogginInformation.LedgerList.Find(x => x.ID == Maindata.PartyLedgerID);
                    if(Partydata == null)
                    {
                        Partydata = new Ledger_D();
                    }

                    // Totals are computed over every detail line, including the lines skipped
                    // below. Example: lines with ItemAmount 100, 0 and 50 give two report rows
                    // numbered 1 and 2, while TotalQty sums all three quantities.
                    string TotalQty = Detailsdata.Sum(x => x.Quantity).ToString();
                    string TotalAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Detailsdata.Sum(x => x.NetAmount_Return));
                    string BillDiscountAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Maindata.BillDiscount);
                    string LastBalanceAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Maindata.ReturnAmountFinal);
                    // LastBalanceAmount and the amount in words come from ReturnAmountFinal on the
                    // main record. TotalAmount is the sum of the lines' NetAmount_Return. These
                    // figures come from different sources and are not reconciled here.
                    string TotalAmountInWords = UtilityMethods_BAL.ConvertAmountToWords(Maindata.ReturnAmountFinal);

                    int srno = 1;
                    foreach (SaleReturnDetail_D Details in Detailsdata)
                    {
                        // Only lines with a positive ItemAmount become report rows. srno advances
                        // only for those lines, so the printed numbering has no gaps.
                        if (Details.ItemAmount > 0)
                        {
                            // Each report row repeats the voucher header, the party fields and all
                            // totals; only the line fields vary from row to row.
                            Reporting.ReportBasicClasses.SaleReturn_report_D data = new Reporting.ReportBasicClasses.SaleReturn_report_D()
                            {
                                VoucherNo = Details.VoucherNo.ToString(),                            
                                VoucherDate = Details.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short),

                                PartyLedger = Partydata.LedgerName,
                                PartyPhone = Partydata.PhoneNo,
                                PartyAddress = Partydata.Address,

                                SalesLedger = Maindata.SalesLedgerName,
                                NarrationMainParty = Maindata.Narration,

                                SrNo = srno.ToString(),
                                StockGroup = Details.GroupNameItem,
                                StockItem = Details.ItemName,
                                Quantity = Details.Quantity.ToString(),
                                Rate = Details.SaleRate.ToString(),
                                PerUnitName = Details.UnitNameItem,
                                Amount = UtilityMethods_BAL.SetValue_WithDecimal_2(Details.NetAmount_Return),
                                NarrationItem = Details.Narration,

                                TotalQuantity = TotalQty,
                                TotalAmount = TotalAmount,
                                BillDiscountAmount = BillDiscountAmount,
                                LastBalanceAmount = LastBalanceAmount,
                                TotalAmountInWords = TotalAmountInWords
                            };
                            datalist.Add(data);
                            srno+= 1;
                        }
                    }

                    // Format index 0 uses the first layout and index 1 the second; any other index
                    // builds the data but shows no report.
                    if (CmbPrintFormats.SelectedIndex == 0)
                    {
                        LoadCrystelReport1(datalist);
                    }
                    else if (CmbPrintFormats.SelectedIndex == 1)
                    {
                        LoadCrystelReport2(datalist);
                    }
                }
                else
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void LoadCrystelReport1(List<Reporting.ReportBasicClasses.SaleReturn_report_D> datalist)
        {
            // Print, Reload, Find and Search are disabled while the report is built and previewed.
            // They are re-enabled after the try block, so both success and failure restore them.
            BtnPrint.Enabled = false;

            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The report's text objects are looked up by section and object name. Those names
                // must exist in the report layout; otherwise the lookup throws and the error goes
                // to ExceptionMessage.
                Vouchers.Sale_Return.Reports.SaleReturn_CrystalReport1 cryRpt = new Vouchers.Sale_Return.Reports.SaleReturn_CrystalReport1();

                ((CrystalDecisions.CrystalReports.Engine.TextObject)(cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"])).Text = LogginInformation.CompanayInfo.CompanayPrintName;

                ((CrystalDecisions.CrystalReports.Engine.TextObject)(cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"])).Text = LogginInformation.Valnevex_Name_forReporting;

                ((CrystalDecisions.CrystalReports.Engine.TextObject)(cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"])).Text = UI_SaleReturn_AddNew.VoucherNameReport();

                // Columns are created from SaleReturn_report_D's public property names through
                // reflection, as untyped string columns, and filled by position below.
                System.Data.DataTable dataTable = new System.Data.DataTable();
                foreach (var property in new Reporting.ReportBasicClasses.SaleReturn_report_D().GetType().GetProperties())
                {
                    dataTable.Columns.Add(property.Name);
                }

                foreach (var item in datalist)
                {
                    // Rows are filled by position, so this argument order must match the column
                    // order that GetProperties produces. Adding, removing or reordering a property
                    // in SaleReturn_report_D requires changing this list in all four report
                    // methods.
                    dataTable.Rows.Add(item.VoucherNo, item.VoucherDate, item.PartyLedger, item.PartyPhone, item.PartyAddress, item.SalesLedger,
                        item.NarrationMainParty, item.SrNo, item.StockGroup, item.StockItem, item.Quantity, item.Rate, item.PerUnitName,
                        item.Amount, item.NarrationItem, item.TotalQuantity, item.TotalAmount, item.BillDiscountAmount, item.LastBalanceAmount, item.TotalAmountInWords);
                }

                cryRpt.SetDataSource(dataTable);

                // The preview gets the report and this form's colours. The buttons stay disabled
                // until ShowDialog_Report returns.
                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new Basic_Foundation_Forms.ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = cryRpt, }, }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

            BtnPrint.Enabled = true;

            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }
        /// <summary>
        /// Follows the same steps as LoadCrystelReport1 with the second report layout. A change to
        /// column order or to text-object names must be made in both methods.
        /// </summary>
        private void LoadCrystelReport2(List<Reporting.ReportBasicClasses.SaleReturn_report_D> datalist)
        {
            BtnPrint.Enabled = false;

            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Vouchers.Sale_Return.Reports.SaleReturn_CrystalReport2 cryRpt = new Vouchers.Sale_Return.Reports.SaleReturn_CrystalReport2();
                ((CrystalDecisions.CrystalReports.Engine.TextObject)(cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"])).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)(cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"])).Text = LogginInformation.Valnevex_Name_forReporting;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)(cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"])).Text = UI_SaleReturn_AddNew.VoucherNameReport();

                System.Data.DataTable dataTable = new System.Data.DataTable();
                foreach (var property in new Reporting.ReportBasicClasses.SaleReturn_report_D().GetType().GetProperties())
                {
                    dataTable.Columns.Add(property.Name);
                }

                foreach (var item in datalist)
                {
                    dataTable.Rows.Add(item.VoucherNo, item.VoucherDate, item.PartyLedger, item.PartyPhone, item.PartyAddress, item.SalesLedger,
                        item.NarrationMainParty, item.SrNo, item.StockGroup, item.StockItem, item.Quantity, item.Rate, item.PerUnitName,
                        item.Amount, item.NarrationItem, item.TotalQuantity, item.TotalAmount, item.BillDiscountAmount, item.LastBalanceAmount, item.TotalAmountInWords);
                }

                cryRpt.SetDataSource(dataTable);

                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new Basic_Foundation_Forms.ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = cryRpt, }, }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

            BtnPrint.Enabled = true;

            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }
        private void PrintMainDataAllReports()
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                // The list-wide print checks SaleReturnListReport_Permit, a permission separate
                // from the single-voucher print.
                if (LogginInformation.SaleReturnListReport_Permit.PrintPermit)
                {
                    if (CmbPrintFormats.SelectedIndex == 0)
                    {
                        // Index 0 asks for the summary print, and any other selected index asks
                        // for the detail-view print. No is the default button, so pressing Enter
                        // cancels.
                        if (MessageBox.Show("Do You Want to Print All the Records you have seen", "Printing Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            LoadCrystelReportAllVouchers1();
                        }
                    }
                    else if (CmbPrintFormats.SelectedIndex != -1)
                    {
                        if (MessageBox.Show("Do You Want to Print All the Records you have seen in Detail View..", "Printing Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            LoadCrystelReportAllVouchers2();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void LoadCrystelReportAllVouchers1()
        {
            BtnPrint.Enabled = false;

            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                List<Reporting.ReportBasicClasses.SaleReturn_report_D> datalist = new List<Reporting.ReportBasicClasses.SaleReturn_report_D>();

                // Sums ReturnAmountFinal over FilterList_MainData, the whole date range,
                // regardless of any search text narrowing the grid. Example: two vouchers of 150
                // and 250 give a total of 400, written on every row and converted to words once.
                decimal AllvouchersTotalAmount = FilterList_MainData.Sum(x => x.ReturnAmountFinal);
                string TotalAmountInWords = UtilityMethods_BAL.ConvertAmountToWords(AllvouchersTotalAmount);

                int srno = 1;
                foreach (SaleReturnMain_D item in FilterList_MainData)
                {
                    // Each voucher looks up its own party in the cached ledger list, with an empty
                    // Ledger_D when the ID is not found.
                    Ledger_D Partydata = LogginInformation.LedgerList.Find(x => x.ID == item.PartyLedgerID);
                    if (Partydata == null)
                    {
                        Partydata = new Ledger_D();
                    }
                    // One row per voucher: the item fields such as StockItem and Quantity stay
                    // unset, and the discount and balance fields are empty strings.
                    Reporting.ReportBasicClasses.SaleReturn_report_D data = new Reporting.ReportBasicClasses.SaleReturn_report_D()
                    {
                        VoucherNo = item.VoucherNo.ToString(),
                        VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short),

                        PartyLedger = Partydata.LedgerName,
                        PartyPhone = Partydata.PhoneNo,
                        PartyAddress = Partydata.Address,

                        SalesLedger = item.SalesLedgerName,
                        NarrationMainParty = item.Narration,
                        Amount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.ReturnAmountFinal),

                        SrNo = srno.ToString(),
                        TotalAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(AllvouchersTotalAmount),
                        BillDiscountAmount = "",
                        LastBalanceAmount = "",
                        TotalAmountInWords = TotalAmountInWords
                    };
                    datalist.Add(data);
                    srno+=1;
                }

                string DateFromToDate = "";
                // The range text takes the dates of the first and last vouchers in the list's
                // stored order, so it follows the sort applied at load. With an empty list it
                // stays blank.
                if (FilterList_MainData.Count > 0)
                {
                    SaleReturnMain_D first = FilterList_MainData.First();
                    SaleReturnMain_D last = FilterList_MainData.Last();
                    DateFromToDate = first.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short) + "   to   " + last.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short);
                }

                // The summary layout receives the company name, footer name, range text and
                // voucher name through its named text objects.
                Vouchers.Sale_Return.Reports.SaleReturnAllValues_CrystalReport1 cryRpt = new Vouchers.Sale_Return.Reports.SaleReturnAllValues_CrystalReport1();
                ((CrystalDecisions.CrystalReports.Engine.TextObject)(cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"])).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)(cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"])).Text = LogginInformation.Valnevex_Name_forReporting;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)(cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"])).Text = DateFromToDate;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)(cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"])).Text = UI_SaleReturn_AddNew.VoucherNameReportsAll();

                // Uses the same reflection-built columns and positional rows as the single-voucher
                // reports.
                System.Data.DataTable dataTable = new System.Data.DataTable();
                foreach (var property in new Reporting.ReportBasicClasses.SaleReturn_report_D().GetType().GetProperties())
                {
                    dataTable.Columns.Add(property.Name);
                }

                foreach (var item in datalist)
                {
                    dataTable.Rows.Add(item.VoucherNo, item.VoucherDate, item.PartyLedger, item.PartyPhone, item.PartyAddress, item.SalesLedger,
                        item.NarrationMainParty, item.SrNo, item.StockGroup, item.StockItem, item.Quantity, item.Rate, item.PerUnitName,
                        item.Amount, item.NarrationItem, item.TotalQuantity, item.TotalAmount, item.BillDiscountAmount, item.LastBalanceAmount, item.TotalAmountInWords);
                }

                cryRpt.SetDataSource(dataTable);

                // Makes the same preview call and the same control restore as the single-voucher
                // reports.
                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new Basic_Foundation_Forms.ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = cryRpt, }, }, this.BackColor, this.ForeColor);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

            BtnPrint.Enabled = true;

            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }
        /// <summary>
        /// Builds the same data and range text as LoadCrystelReportAllVouchers1; only the report
        /// class differs.
        /// </summary>
        private void LoadCrystelReportAllVouchers2()
        {
            BtnPrint.Enabled = false;

            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                List<Reporting.ReportBasicClasses.SaleReturn_report_D> datalist = new List<Reporting.ReportBasicClasses.SaleReturn_report_D>();

                decimal AllvouchersTotalAmount = FilterList_MainData.Sum(x => x.ReturnAmountFinal);
                string TotalAmountInWords = UtilityMethods_BAL.ConvertAmountToWords(AllvouchersTotalAmount);

                int srno = 1;
                foreach (SaleReturnMain_D item in FilterList_MainData)
                {
                    // The party lookup and row building match LoadCrystelReportAllVouchers1 line
                    // for line.
                    Ledger_D Partydata = LogginInformation.LedgerList.Find(x => x.ID == item.PartyLedgerID);

                    if (Partydata == null)
                    {
                        Partydata = new Ledger_D();
                    }
                    Reporting.ReportBasicClasses.SaleReturn_report_D data = new Reporting.ReportBasicClasses.SaleReturn_report_D()
                    {
                        VoucherNo = item.VoucherNo.ToString(),
                        VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short),

                        PartyLedger = Partydata.LedgerName,
                        PartyPhone = Partydata.PhoneNo,
                        PartyAddress = Partydata.Address,

                        SalesLedger = item.SalesLedgerName,
                        NarrationMainParty = item.Narration,
                        Amount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.ReturnAmountFinal),

                        SrNo =srno.ToString(),
                        TotalAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(AllvouchersTotalAmount),
                        BillDiscountAmount = "",
                        LastBalanceAmount = "",
                        TotalAmountInWords = TotalAmountInWords
                    };
                    datalist.Add(data);
                    srno+=1;
                }

                string DateFromToDate = "";
                if (FilterList_MainData.Count > 0)
                {
                    SaleReturnMain_D first = FilterList_MainData.First();
                    SaleReturnMain_D last = FilterList_MainData.Last();
                    DateFromToDate = first.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short) + "   to   " + last.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short);
                }

                Vouchers.Sale_Return.Reports.SaleReturnAllValues_CrystalReport2 cryRpt = new Vouchers.Sale_Return.Reports.SaleReturnAllValues_CrystalReport2();
                ((CrystalDecisions.CrystalReports.Engine.TextObject)(cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"])).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)(cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"])).Text = LogginInformation.Valnevex_Name_forReporting;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)(cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"])).Text = DateFromToDate;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)(cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"])).Text = UI_SaleReturn_AddNew.VoucherNameReportsAll();

                System.Data.DataTable dataTable = new System.Data.DataTable();
                foreach (var property in new Reporting.ReportBasicClasses.SaleReturn_report_D().GetType().GetProperties())
                {
                    dataTable.Columns.Add(property.Name);
                }

                foreach (var item in datalist)
                {
                    dataTable.Rows.Add(item.VoucherNo, item.VoucherDate, item.PartyLedger, item.PartyPhone, item.PartyAddress, item.SalesLedger,
                        item.NarrationMainParty, item.SrNo, item.StockGroup, item.StockItem, item.Quantity, item.Rate, item.PerUnitName,
                        item.Amount, item.NarrationItem, item.TotalQuantity, item.TotalAmount, item.BillDiscountAmount, item.LastBalanceAmount, item.TotalAmountInWords);
                }

                cryRpt.SetDataSource(dataTable);

                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new Basic_Foundation_Forms.ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = cryRpt, }, }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

            BtnPrint.Enabled = true;

            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+N, Ctrl+R and Ctrl+P press their buttons only while the button is visible and
            // enabled, and returning true consumes the key. When the button is unavailable, the
            // key falls through to base.ProcessCmdKey.
            if (keyData == (Keys.N | Keys.Control))
            {
                if (BtnNew.Visible && BtnNew.Enabled)
                {
                    BtnNew.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.R | Keys.Control))
            {
                if (BtnReload.Visible && BtnReload.Enabled)
                {
                    BtnReload.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.P | Keys.Control))
            {
                if (BtnPrint.Visible && BtnPrint.Enabled)
                {
                    BtnPrint.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.F | Keys.Control))
            {
                // Ctrl+F is always handled. Clearing a non-empty box fires TextChanged, which
                // restores the date-filtered list in the grid, and focus then moves to the box.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }

            // Keys not handled above keep their normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
