/*
 * Lists sale vouchers in a grid for a chosen date range, lets the user search within that range,
 * open a voucher for editing or create a new one, and preview Crystal Reports for one voucher or
 * for every voucher in the range. On load and on reload, all vouchers are read into
 * VoucherMainList_RowData and both date pickers are set to the latest voucher date.
 * FilterDataByDatefunction then copies the vouchers in the picker range into FilterList_MainData,
 * and AssignDatainGridView draws whichever list it is given. Text search only changes what the
 * grid shows and leaves FilterList_MainData alone, so clearing the search brings back the date
 * range. Editing, creating and printing each check a permission flag from LogginInformation before
 * acting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.UI_Settings;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    public partial class SaleVoucherList_form : TempleteSubform_form
    {
        /// <summary>
        /// Every voucher from the last database read, kept in the order returned by
        /// GetSortedList_ByDateValue with Ascending. Edit lookups by primary key and the default
        /// picker date come from this list, and it changes only in LoadDatafromDatabase.
        /// </summary>
        private List<SaleVocMain_D> VoucherMainList_RowData { get; set; } = new List<SaleVocMain_D>();
        /// <summary>
        /// The vouchers whose date falls between the two pickers. Searches run over this list, and
        /// the all-vouchers reports print it. A search never narrows it, so a report prints the
        /// whole date range even while the grid shows only search hits.
        /// </summary>
        private List<SaleVocMain_D> FilterList_MainData    { get; set; } = new List<SaleVocMain_D>();
        /// <summary>
        /// A single ToolTip instance for every hint set in FormLoadfunction, so all the button and
        /// search-box hints share one component.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        public SaleVoucherList_form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All setup, the first data load and the first grid fill run once here rather than in the
        /// constructor, after the designer controls exist.
        /// </summary>
        private void SaleVoucherList_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }
        /// <summary>
        /// Reapplies theme colours to the grid and the border panels whenever the host changes this
        /// form's BackColor.
        /// </summary>
        private void SaleVoucherList_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }
        /// <summary>
        /// Reload resets the date range to the newest voucher date. This differs from returning
        /// from an edit, which keeps the current range.
        /// </summary>
        private void BtnReload_Click(object sender, EventArgs e)
        {
            ReloadDatafunction_BtnReload();
        }
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Only an emptied box is handled here; typing text does not search on every keystroke.
            // When the user deletes the text, the full date-range list returns without pressing
            // Search.
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignDatainGridView(FilterList_MainData);
            }
        }
        /// <summary>
        /// Runs the same search as pressing Enter or Space in the search box.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }


        /// <summary>
        /// Keyboard stepping for the From date: F2 moves it one day forward and Ctrl+F2 one day
        /// back. The picker is left unchanged if the step would cross MinDate or MaxDate.
        /// </summary>
        private void DateTimePicker_FromDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime date = DateTimePicker_FromDate.Value.AddDays(-1);
                // Assigning a value outside MinDate or MaxDate would make the picker throw, so the
                // step is skipped at the bounds. For example, the From picker's designer MinDate
                // is 1 April 1990, so Ctrl+F2 on that day does nothing.
                if (date >= DateTimePicker_FromDate.MinDate && date <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = date;
                }
                // Returning here keeps the plain F2 branch from also running on the same Ctrl+F2
                // key-up.
                return;
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime date = DateTimePicker_FromDate.Value.AddDays(1);
                if (date >= DateTimePicker_FromDate.MinDate && date <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = date;
                }
            }
            
        }
        /// <summary>
        /// The To-date picker gets the same F2 and Ctrl+F2 day stepping as the From-date picker,
        /// with the same bounds check.
        /// </summary>
        private void DateTimePicker_ToDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime date = DateTimePicker_ToDate.Value.AddDays(-1);
                if (date >= DateTimePicker_ToDate.MinDate && date <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = date;
                }
                return;
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime date = DateTimePicker_ToDate.Value.AddDays(1);
                if (date >= DateTimePicker_ToDate.MinDate && date <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = date;
                }
            }
        }
        /// <summary>
        /// Refilters the cached vouchers by the two picker values without reading the database
        /// again.
        /// </summary>
        private void BtnFindData_Click(object sender, EventArgs e)
        {
            // Equal dates are allowed, so a single day can be shown by setting both pickers to it.
            if (DateTimePicker_ToDate.Value >= DateTimePicker_FromDate.Value)
            {
                // The search text is cleared first, so the grid shows the full new date range
                // rather than a stale search over the old one.
                SearchBoxClear();
                FilterDataByDatefunction();
                return;
            }
            // For an inverted range, the user is warned and focus returns to the From picker
            // instead of showing an empty grid.
            MessageBox.Show("Please enter From-Date Less Then To-Date", "Wrong Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            DateTimePicker_FromDate.Select();
            DateTimePicker_FromDate.Focus();
        }
        /// <summary>
        /// A single click updates the summary label for the clicked row. It acts only when the
        /// click lands on the Edit or Print button column; Edit_DataGridViewList checks the column.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    // The summary label is built as "Sr." + serial + four spaces + party name +
                    // two spaces + amount in brackets. For example, row 3 for a party A with
                    // 1,200.00 gives "Sr.3    A  (1,200.00)". The same format is repeated in the
                    // other grid handlers and in AssignDatainGridView.
                    string sr= "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString()+"    ";
                    string name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string amt= DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = sr+ name + "  (" +amt+")";
                    // The current cell is passed so the edit or print action can be chosen by its
                    // column index.
                    Edit_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
                }
            }
            catch(Exception ex){MessageBox.Show(ex.Message);}
        }
        /// <summary>
        /// A double-click on any cell of a row takes the edit path, which asks for confirmation
        /// first. A click on the Edit button opens the editor without that prompt.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string sr = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string amt = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = sr + name + "  (" + amt + ")";
                    // Edit_DataGridViewList2 ignores the column, so a double-click on the Print
                    // button column also leads to editing.
                    Edit_DataGridViewList2(DTView_List.CurrentRow);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Enter or Space on a grid row opens the same confirm-then-edit path as a double-click.
        /// </summary>
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The label is refreshed here before the grid has moved its current row for this
                // key. DTView_List_KeyUp refreshes it again once the move is done.
                if(DTView_List.RowCount > 0)
                {
                    string sr = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string amt = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = sr + name + "  (" + amt + ")";
                }
                // Enter and Space are both used as the edit key, so they never move the selection
                // to another row here.
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        Edit_DataGridViewList2(DTView_List.CurrentRow);
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// After Up, Down, Tab or Enter has been handled by the grid, the label is rewritten for
        /// the row that is now current.
        /// </summary>
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        string sr = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                        string name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                        string amt = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                        LblNameOfCustomer.Text = sr + name + "  (" + amt + ")";
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Printing from the top bar covers every voucher in the date range. A single voucher is
        /// printed with a row's Print button instead.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            PrintMainDataAllReports();
        }
        /// <summary>
        /// Enter or Space in the search box starts the search. The box's own auto-complete appends
        /// party names as the user types.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space) { SearchData(); }
        }
        /// <summary>
        /// BtnNew is only a trigger; the permission decides whether anything opens.
        /// </summary>
        private void BtnNew_Click(object sender, EventArgs e)
        {
            // Without SavePermit, the user gets a denial message and the editor never opens.
            if (LogginInformation.SaleVoucher_Permit.SavePermit)
            {
                OpenForms_inTabControl.ShowDialog_WithChanges(new SaleVoucherAddNew_form() { IsNewRecord = true });
                // The editor is shown as a dialog, so this reload runs only after it closes. The
                // date range then moves to the newest voucher, so a freshly saved voucher on the
                // latest date is shown.
                ReloadDatafunction_BtnReload();
                return;
            }
            MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        /// <summary>
        /// Enter in either date picker acts like pressing Find, but only while the button is
        /// enabled and visible. During a database load the buttons are disabled, so Enter is
        /// ignored.
        /// </summary>
        private void DateTimePicker_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && BtnFindData.Enabled && BtnFindData.Visible)
            {
                BtnFindData.PerformClick();
            }
        }
        /// <summary>
        /// Same Enter-to-Find shortcut as the From picker.
        /// </summary>
        private void DateTimePicker_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && BtnFindData.Enabled && BtnFindData.Visible)
            {
                BtnFindData.PerformClick();
            }
        }
        /// <summary>
        /// The serial-number cell of every new row gets the colours from the user's UI settings, so
        /// that column stands out from the rest of the row.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        /// <summary>
        /// Clears the search box without letting TxtSearch_TextChanged react to the clear.
        /// </summary>
        private void SearchBoxClear()
        {
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                // While detached, the clear does not redraw the grid with the old
                // FilterList_MainData. The caller is about to build a new list, so a redraw here
                // would be wasted and briefly show old rows.
                TxtSearch.TextChanged -= TxtSearch_TextChanged;
                TxtSearch.Clear();
                TxtSearch.TextChanged += TxtSearch_TextChanged;
            }
        }
        /// <summary>
        /// Full refresh: re-read from the database, then reset both pickers to the latest voucher
        /// date and refilter.
        /// </summary>
        private void ReloadDatafunction_BtnReload()
        {
            SearchBoxClear();
            LoadDatafromDatabase();
            // Tomorrow is the fallback when there are no vouchers, so the range shows an empty
            // grid for a date that has no entries yet.
            DateTime date = DateTime.Today.AddDays(1);
            if (VoucherMainList_RowData.Count > 0)
            {
                // The range becomes the single newest voucher date. For example, if the latest
                // voucher is dated 10 March, both pickers become 10 March and only that day's
                // vouchers are listed.
                date = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
            }
            // A date beyond a picker's MinDate or MaxDate would make this assignment throw.
            DateTimePicker_FromDate.Value = date;
            DateTimePicker_ToDate.Value = date;
            FilterDataByDatefunction();
        }
        /// <summary>
        /// The header label repeats the active date range in the user's short date format, so it
        /// must be refreshed whenever the pickers are used to filter.
        /// </summary>
        private void GetLabelText_BalanceAsON()
        {
            LblBalanceAsOn.Text = "List of Sale Voucher Entries  :     "+DateTimePicker_FromDate.Value.ToString(UsersUISettings_BAL.ShortFormat)+"    to    "+ DateTimePicker_ToDate.Value.ToString(UsersUISettings_BAL.ShortFormat);
        }
        /// <summary>
        /// Opens the editor dialog for an existing voucher, then reloads the data. Unlike a full
        /// reload, the current picker range is kept, so the user returns to the same range.
        /// </summary>
        private void OpenFormby_Editfunction(SaleVocMain_D data, List<SaleVocDetail_D> list)
        {
            // An editor is never opened without a saved main record and at least one detail line.
            // A null list here would throw rather than return.
            if (data == null || data.ID <= 0 || data.VoucherNo <= 0 || list.Count <= 0)
            {
                return;
            }
            OpenForms_inTabControl.ShowDialog_WithChanges(new SaleVoucherAddNew_form() { IsUpdateRecord = true, UpdateMainRecord = data, UpdateDetailList = list });
            // The edit may have changed or removed the voucher, so the cache is read again before
            // refiltering.
            LoadDatafromDatabase();
            FilterDataByDatefunction();
        }
        /// <summary>
        /// Reads all sale vouchers into VoucherMainList_RowData. The action buttons and the grid
        /// are disabled meanwhile so no other action can start during the read.
        /// </summary>
        private void LoadDatafromDatabase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Disabling the buttons also blocks their keyboard shortcuts, because
                // ProcessCmdKey and the date-picker Enter handlers check Enabled.
                BtnReload.Enabled = false;
                BtnSearch.Enabled = false;
                BtnFindData.Enabled = false;
                BtnNew.Enabled = false;
                BtnPrint.Enabled = false;
                DTView_List.Enabled = false;
                // If the read or the sort throws, the assignment never happens and the previous
                // list stays in use. The error is shown through ExceptionMessage.
                VoucherMainList_RowData =UtilityMethods_BAL.GetSortedList_ByDateValue(SaleVocMain_Service.ReadData(), BusinessLogic_Library.Utility.SortOrder.Ascending);
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
            finally
            {
                // The finally block re-enables every control even when the read fails, so a failed
                // load cannot leave the form locked.
                BtnReload.Enabled = true;
                BtnSearch.Enabled = true;
                BtnFindData.Enabled = true;
                BtnNew.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Rebuilds the date-range list from the cached vouchers, then updates the header label and
        /// the grid. This never goes to the database.
        /// </summary>
        private void FilterDataByDatefunction()
        {
            // Both bounds are inclusive and compare the full picker Value against VoucherDate.
            FilterList_MainData = VoucherMainList_RowData.Where(x => x.VoucherDate >= DateTimePicker_FromDate.Value && x.VoucherDate <= DateTimePicker_ToDate.Value).ToList();
            GetLabelText_BalanceAsON();
            AssignDatainGridView(FilterList_MainData);
        }
        /// <summary>
        /// Handles a click on the Edit or Print button column of a row. Clicks on any other column
        /// do nothing.
        /// </summary>
        private void Edit_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // The outer check filters out every other column before either branch runs.
                if (currentCell.ColumnIndex == ClmBtnEdit.Index || currentCell.ColumnIndex == ClmBtnPrint.Index)
                {
                    if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                    {
                        // Edit needs the user's UpdatePermit. Without it a denial message is shown
                        // and nothing else happens.
                        if (!LogginInformation.SaleVoucher_Permit.UpdatePermit) { UsersUISettings_BAL.MessageUpdate_PermissionDenied(""); return; }
                        int vocherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                        int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);
                        // Voucher number and key are read from the hidden cells. A value of zero
                        // or less, including whatever Convert_ToInt32 gives for a blank cell,
                        // stops the edit.
                        if (vocherNo <= 0 || PrimryKey <= 0) { return; }
                        // The cached record is found by primary key so the service can judge
                        // whether this voucher may still be edited.
                        SaleVocMain_D dataPrimary = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);
                        if (dataPrimary == null || dataPrimary.ID <= 0) { return; }
                        // Separate from the user permission, the service can refuse edits for this
                        // specific voucher. That case shows a different message.
                        if (!SaleVocMain_Service.ISUpdatePermition(dataPrimary)) { UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD(""); return; }
                        // The main record and its detail lines are fetched again by voucher
                        // number, so the editor starts from the database state rather than the
                        // cached copy.
                        SaleVocMain_D data = SaleVocMain_Service.GetaDataWithVocherNo(vocherNo);
                        List<SaleVocDetail_D> details = SaleVocDetail_Service.GetaDataWithVocherNo(vocherNo);
                        // A voucher with no detail lines is not opened for editing.
                        if (data == null || data.ID <= 0 || details.Count <= 0) { return; }
                        OpenFormby_Editfunction(data, details);
                    }
                    else if (currentCell.ColumnIndex == ClmBtnPrint.Index)
                    {
                        // The per-row Print button uses PrintPermit from SaleVoucher_Permit. The
                        // top-bar print uses a different permission.
                        if (!LogginInformation.SaleVoucher_Permit.PrintPermit) { UsersUISettings_BAL.MessagePrint_PermissionDenied(""); return; }
                        // With no print format chosen, the format list is focused and dropped down
                        // so the user can pick one, and nothing is printed.
                        if (CmbPrintFormats.SelectedIndex == -1)
                        {
                            MessageBox.Show("Please Select the format", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbPrintFormats.Select();
                            CmbPrintFormats.Focus();
                            CmbPrintFormats.DroppedDown = true;
                            return;
                        }
                        int vocherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                        if (vocherNo <= 0) { return; }
                        // The row's voucher number is enough; PrintReport fetches the main and
                        // detail data itself.
                        PrintReport(vocherNo);
                    }
                }
            }catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }
        /// <summary>
        /// Keyboard and double-click edit path. It runs the same checks as the Edit button, then
        /// asks the user to confirm before opening the editor.
        /// </summary>
        private void Edit_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                if (!LogginInformation.SaleVoucher_Permit.UpdatePermit) { UsersUISettings_BAL.MessageUpdate_PermissionDenied(""); return; }
                int vocherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);
                if (vocherNo <= 0 || PrimryKey <= 0) { return; }
                SaleVocMain_D dataPrimary = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);
                if (dataPrimary == null || dataPrimary.ID <= 0) { return; }
                if (!SaleVocMain_Service.ISUpdatePermition(dataPrimary)) { UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD(""); return; }
                SaleVocMain_D data = SaleVocMain_Service.GetaDataWithVocherNo(vocherNo);
                List<SaleVocDetail_D> details = SaleVocDetail_Service.GetaDataWithVocherNo(vocherNo);
                if (data == null || data.ID <= 0 || details.Count <= 0) { return; }
                // The prompt comes after every check, so the user is never asked to confirm an
                // edit that would be refused.
                if (UsersUISettings_BAL.Message_EditConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No) { return; }
                OpenFormby_Editfunction(data, details);
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }
        
        /// <summary>
        /// Searches within the current date range only, through SaleVocMain_Service.SearchData. The
        /// result is shown in the grid but is not stored.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string filter = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(filter))
                {
                    // FilterList_MainData is passed as the source, so a search never returns
                    // vouchers outside the picker range.
                    List<SaleVocMain_D> data = SaleVocMain_Service.SearchData(filter, FilterList_MainData);
                    AssignDatainGridView(data);
                }
                else { AssignDatainGridView(FilterList_MainData); }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }
        /// <summary>
        /// Redraws the grid from the given list, numbers the rows from 1, and refreshes the
        /// auto-complete names, the row count, the summary label and the print controls.
        /// </summary>
        private void AssignDatainGridView(List<SaleVocMain_D> list)
        {
            try
            {
                // Old rows are removed first, so each call shows exactly the given list.
                if (DTView_List.RowCount > 0) { DTView_List.Rows.Clear(); }
                AutoCompleteStringCollection autoText = new AutoCompleteStringCollection();
                if (list.Count > 0)
                {
                    // The serial is the position in this list, not a stored value. It restarts at
                    // 1 after every search or refilter.
                    int I = 1;
                    foreach (var item in list)
                    {
                        DTView_List.Rows.Add();
                        int rowCount = DTView_List.Rows.Count - 1;
                        DTView_List.Rows[rowCount].Cells[ClmSrNo.Name].Value = I.ToString();
                        DTView_List.Rows[rowCount].Cells[ClmPrimaryKey.Name].Value = item.ID;
                        DTView_List.Rows[rowCount].Cells[ClmName.Name].Value = item.PartyLedgerName;
                        DTView_List.Rows[rowCount].Cells[ClmVocDate.Name].Value = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                        DTView_List.Rows[rowCount].Cells[ClmVocNo.Name].Value = item.VoucherNo;
                        // The amount column shows the absolute value of DrAmountParty with two
                        // decimals, so a negative amount is displayed without its sign.
                        DTView_List.Rows[rowCount].Cells[ClmAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(item.DrAmountParty));

                        // Each listed party name is offered as an auto-complete suggestion, so
                        // suggestions follow what is currently shown.
                        autoText.Add(item.PartyLedgerName);
                        I += 1;
                    }
                }
                // The suggestion list is replaced each time rather than added to, so names from an
                // earlier range do not remain.
                TxtSearch.AutoCompleteCustomSource = autoText;
                LblTotalGridViewRows.Text = "Total Entries :  " + DTView_List.RowCount.ToString();
                // The label defaults to the first row, matching the grid's initial current row.
                if(DTView_List.RowCount > 0)
                {
                    string sr = "Sr." + DTView_List.Rows[0].Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string name = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    string amt = DTView_List.Rows[0].Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = sr + name + "  (" + amt + ")";
                }
                else
                {
                    LblNameOfCustomer.Text = "";
                }
                // With an empty grid the print controls are hidden. Because ProcessCmdKey requires
                // BtnPrint to be visible, this also disables Ctrl+P.
                if(DTView_List.RowCount > 0)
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
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Applies the shared grid look from SetEqual_UIfor_DataGridViewMain, then fixes column
        /// widths, alignments and headers for this list.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                // The shared styling runs first, so the width and header settings below override
                // anything it sets for these columns.
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);
                DTView_List.Columns[ClmPrimaryKey.Name].Width = 40;
                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
                DTView_List.Columns[ClmBtnPrint.Name].Width = 80;
                DTView_List.Columns[ClmVocNo.Name].Width = 100;
                DTView_List.Columns[ClmVocDate.Name].Width = 100;
                DTView_List.Columns[ClmAmount.Name].Width = 160;
                // The name column takes whatever width is left after the fixed-width columns.
                DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The primary-key column is hidden but still filled, because edit lookups read the
                // key from it.
                DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;
                DTView_List.Columns[ClmName.Name].HeaderText = "Particular";
                DTView_List.Columns[ClmVocDate.Name].HeaderText = "Voc Date";
                DTView_List.Columns[ClmVocNo.Name].HeaderText = "Voc No";
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Copies theme colours onto the grid and the four border panels. The two grid colour
        /// changes happen only when the matching user setting is on.
        /// </summary>
        private void SetBackGroundColors()
        {
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
            {
                DTView_List.AlternatingRowsDefaultCellStyle.BackColor = this.BackColor;
            }
            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
            {
                DTView_List.BackgroundColor = this.BackColor;
            }
            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }
        /// <summary>
        /// One-time setup on load: tooltips, theme colours, grid layout, centring of the search
        /// panel, the first data load, the default date range and the default print format.
        /// </summary>
        private void FormLoadfunction()
        {
            try
            {
                // The shortcut keys named in these hints are handled in ProcessCmdKey.
                TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
                TooltipText.SetToolTip(BtnNew, "Create New Record (Ctrl + N)");
                TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                TooltipText.SetToolTip(BtnFindData, "Find All the Records Between  (From-Date and To-Date)");
                TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
                TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");
                Cursor.Current = Cursors.WaitCursor;
                // Theme colours are applied before the first data load, so the form is already
                // styled when the grid fills.
                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                ShowAndHideDataGridViewList();
                LblBalanceAsOn.BorderStyle = BorderStyle.None;
                LblNameOfCustomer.BorderStyle = BorderStyle.None;
                LblText.Text = this.Text + "...";
                DTView_List.BorderStyle = BorderStyle.None;
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
                PanelSearchBoxAndDateTimeOuter.BorderStyle = BorderStyle.None;
                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;
                TxtSearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;


                // The search panel is centred horizontally in the parent's width. It stays in
                // place if the form has no parent or the width is zero.
                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        // For example, with a parent 1066 wide and the panel 645 wide, x = (1066 -
                        // 645) / 2 = 210.
                        PanelSearchBoxAndDateTimeOuter.Location = new Point((this.Parent.Size.Width - PanelSearchBoxAndDateTimeOuter.Size.Width) / 2, PanelSearchBoxAndDateTimeOuter.Location.Y);
                    }
                }
                // This is the same load, default date and filter sequence as
                // ReloadDatafunction_BtnReload, except that the search box is not cleared, since
                // it is still empty at this point.
                LoadDatafromDatabase();
                DateTime date = DateTime.Today.AddDays(1);
                if (VoucherMainList_RowData.Count > 0)
                {
                    date = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
                }
                DateTimePicker_FromDate.Value = date;
                DateTimePicker_ToDate.Value = date;
                FilterDataByDatefunction();
                // The first format is selected, so row Print buttons work at once without the user
                // picking one.
                CmbPrintFormats.SelectedIndex = 0;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }

       

        /// <summary>
        /// Builds one report row per detail line of a voucher and previews it in the selected
        /// format. Nothing happens if the reporting component is not installed, and a denial
        /// message is shown if PrintPermit is off.
        /// </summary>
        private void PrintReport(int VoucherNo)
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                if (LogginInformation.SaleVoucher_Permit.PrintPermit)
                {
                    List<Reporting.ReportBasicClasses.SaleVoc_report_D> printdatalist = new List<Reporting.ReportBasicClasses.SaleVoc_report_D>();
                    SaleVocMain_D Maindata = SaleVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                    List<SaleVocDetail_D> details = SaleVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                    // The party is looked up in the cached ledger list. An empty Ledger_D stands
                    // in when it is not found, so the report still prints with blank party fields.
                    Ledger_D Party = LogginInformation.LedgerList.Find(x => x.ID == Maindata.PartyLedgerID);
                    if(Party == null) { Party= new Ledger_D(); }
                    // The totals are summed over every detail line, including lines skipped below
                    // for having no ItemAmount.
                    string totalQty = details.Sum(x=>x.Quantity).ToString();
                    string totalAmt =UtilityMethods_BAL.SetValue_WithDecimal_2(details.Sum(x=>x.DebitNetAmount));
                    string BillDisAmt = UtilityMethods_BAL.SetValue_WithDecimal_2(Maindata.BillDiscountAmount);
                    string BalanceAmt = UtilityMethods_BAL.SetValue_WithDecimal_2(Maindata.DrAmountParty);
                    // The amount in words comes from DrAmountParty, the same value printed as the
                    // last balance.
                    string totalAmtWords = UtilityMethods_BAL.ConvertAmountToWords(Maindata.DrAmountParty);
                    int Sr = 1;
                    foreach (var item in details)
                    {
                        // Only lines with a positive ItemAmount are printed. The serial counts
                        // printed lines only, so skipped lines leave no gaps in the numbering.
                        if(item.ItemAmount > 0)
                        {
                            Reporting.ReportBasicClasses.SaleVoc_report_D report = new Reporting.ReportBasicClasses.SaleVoc_report_D
                            {
                                VoucherNo = item.VoucherNo.ToString(),
                                VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                                PartyLedger = Party.LedgerName,
                                PartyPhone = Party.PhoneNo,
                                PartyAddress = Party.Address,
                                SalesLedger = Maindata.SalesLedgerName,
                                NarrationMainParty = Maindata.Narration,
                                SrNo = Sr.ToString(),
                                StockGroup = item.GroupNameItem,
                                StockItem = item.ItemName,
                                Quantity = item.Quantity.ToString(),
                                Rate = item.SaleRate.ToString(),
                                PerUnitName = item.UnitNameItem,
                                Amount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.DebitNetAmount),
                                NarrationItem = item.Narration,
                                TotalQuantity = totalQty,
                                TotalAmount = totalAmt,
                                BillDiscountAmount = BillDisAmt,
                                LastBalanceAmount = BalanceAmt,
                                TotalAmountInWords = totalAmtWords
                            };
                            printdatalist.Add(report);
                            // The serial increments only for printed lines.
                            Sr = Sr + 1;
                        }
                    }
                    // Format index 0 uses report layout 1 and index 1 uses layout 2. Any other
                    // index builds the rows but shows no preview.
                    if (CmbPrintFormats.SelectedIndex == 0)
                    {
                        LoadCrystelReport1(printdatalist);
                    }
                    else if (CmbPrintFormats.SelectedIndex == 1)
                    {
                        LoadCrystelReport2(printdatalist);
                    }
                }
                else
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// Fills report layout 1 with the rows and shows it in a preview dialog. The print, reload,
        /// find and search buttons are disabled while the report is being built.
        /// </summary>
        private void LoadCrystelReport1(List<Reporting.ReportBasicClasses.SaleVoc_report_D> datalist)
        {
            // Disabling the buttons blocks a second print or a reload from starting while the
            // report is being prepared.
            BtnPrint.Enabled = false; BtnReload.Enabled = false; BtnFindData.Enabled = false; BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Header texts are set by section and object name, so those names must exist in
                // the report layout or the lookup fails and the error is shown.
                Reports.SaleVoc_CrystalReport1 SaleVoc_CrystalReport = new Reports.SaleVoc_CrystalReport1();
                ((TextObject)SaleVoc_CrystalReport.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)SaleVoc_CrystalReport.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((TextObject)SaleVoc_CrystalReport.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_SaleVoc_AddNew.VoucherNameReport();

                // A string-column table is built from the property names of SaleVoc_report_D and
                // used as the report's data source.
                DataTable printingTable = new DataTable();
                foreach (PropertyInfo item in (new Reporting.ReportBasicClasses.SaleVoc_report_D()).GetType().GetProperties())
                {
                    printingTable.Columns.Add(item.Name);
                }
                foreach (var item in datalist)
                {
                    // Rows are filled by position, so this value order must match the column order
                    // produced by GetProperties above. Adding or reordering a property of
                    // SaleVoc_report_D means changing this list as well.
                    printingTable.Rows.Add(item.VoucherNo, item.VoucherDate, item.PartyLedger, item.PartyPhone, item.PartyAddress, item.SalesLedger, item.NarrationMainParty, item.SrNo, item.StockGroup, item.StockItem, item.Quantity, item.Rate, item.PerUnitName, item.Amount, item.NarrationItem, item.TotalQuantity, item.TotalAmount, item.BillDiscountAmount,item.LastBalanceAmount,item.TotalAmountInWords);
                }
                SaleVoc_CrystalReport.SetDataSource(printingTable);
                // The preview dialog uses this form's colours.
                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = SaleVoc_CrystalReport } }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
            // The buttons are re-enabled after the try and catch, whether the report succeeded or
            // failed.
            BtnPrint.Enabled = true; BtnReload.Enabled = true; BtnFindData.Enabled = true; BtnSearch.Enabled = true;
        }
        /// <summary>
        /// Same as LoadCrystelReport1 but with report layout 2. In this layout the voucher name
        /// object is in Section1 rather than Section2.
        /// </summary>
        private void LoadCrystelReport2(List<Reporting.ReportBasicClasses.SaleVoc_report_D> datalist)
        {
            BtnPrint.Enabled = false; BtnReload.Enabled = false; BtnFindData.Enabled = false; BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The company and developer text objects use the same section and object names as
                // layout 1.
                Reports.SaleVoc_CrystalReport2 SaleVoc_CrystalReport = new Reports.SaleVoc_CrystalReport2();
                ((TextObject)SaleVoc_CrystalReport.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)SaleVoc_CrystalReport.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((TextObject)SaleVoc_CrystalReport.ReportDefinition.Sections["Section1"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_SaleVoc_AddNew.VoucherNameReport();

                DataTable printingTable = new DataTable();
                foreach (PropertyInfo item in (new Reporting.ReportBasicClasses.SaleVoc_report_D()).GetType().GetProperties())
                {
                    printingTable.Columns.Add(item.Name);
                }
                foreach (var item in datalist)
                {
                    printingTable.Rows.Add(item.VoucherNo, item.VoucherDate, item.PartyLedger, item.PartyPhone, item.PartyAddress, item.SalesLedger, item.NarrationMainParty, item.SrNo, item.StockGroup, item.StockItem, item.Quantity, item.Rate, item.PerUnitName, item.Amount, item.NarrationItem, item.TotalQuantity, item.TotalAmount, item.BillDiscountAmount,item.LastBalanceAmount,item.TotalAmountInWords);
                }
                SaleVoc_CrystalReport.SetDataSource(printingTable);
                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = SaleVoc_CrystalReport } }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
            BtnPrint.Enabled = true; BtnReload.Enabled = true; BtnFindData.Enabled = true; BtnSearch.Enabled = true;
        }


        /// <summary>
        /// Top-bar print of every voucher in the date range, guarded by
        /// SaleVoucherListReport_Permit rather than the single-voucher permission. Format 0 gives
        /// the summary layout, and any other chosen format gives the detail-view layout.
        /// </summary>
        private void PrintMainDataAllReports()
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                // Without this permit the user gets a denial message and no report is built.
                if (LogginInformation.SaleVoucherListReport_Permit.PrintPermit)
                {
                    // Both confirmations default to No, so an accidental Enter does not start a
                    // large report.
                    if(CmbPrintFormats.SelectedIndex == 0)
                    {
                        if (MessageBox.Show("Do You Want to Print All the Records you have seen", "Printing Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            LoadCrystelReportAllVouchers1();
                        }
                    }
                    else if(CmbPrintFormats.SelectedIndex != -1)
                    {
                        // Any selected format other than the first, not only index 1, leads to the
                        // second layout.
                        if (MessageBox.Show("Do You Want to Print All the Records you have seen in Detail View..", "Printing Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            LoadCrystelReportAllVouchers2();
                        }
                    }
                    
                }
                else
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// Builds one report row per voucher in FilterList_MainData for the summary layout. The
        /// date range comes from that list, not from the current search results.
        /// </summary>
        private void LoadCrystelReportAllVouchers1()
        {
            BtnPrint.Enabled = false; BtnReload.Enabled = false; BtnFindData.Enabled = false; BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                List<Reporting.ReportBasicClasses.SaleVoc_report_D> printdatalist = new List<Reporting.ReportBasicClasses.SaleVoc_report_D> { };
                // The total sums DrAmountParty with its sign, while the grid shows absolute
                // amounts. A negative voucher therefore lowers this total.
                decimal totalAmt = FilterList_MainData.Sum(x=>x.DrAmountParty);
                string totalAmtWords = UtilityMethods_BAL.ConvertAmountToWords(totalAmt);
                int Sr = 1;
                // Each voucher gets a running serial starting at 1. Every row carries the same
                // grand total and total in words.
                foreach (var item in FilterList_MainData)
                {
                    // A missing party falls back to an empty Ledger_D, so its name, phone and
                    // address print blank.
                    Ledger_D Party = LogginInformation.LedgerList.Find(x => x.ID == item.PartyLedgerID);
                    if(Party == null) { Party= new Ledger_D(); }
                    Reporting.ReportBasicClasses.SaleVoc_report_D report = new Reporting.ReportBasicClasses.SaleVoc_report_D
                    {
                        VoucherNo = item.VoucherNo.ToString(),
                        VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                        PartyLedger = Party.LedgerName,
                        PartyPhone = Party.PhoneNo,
                        PartyAddress = Party.Address,
                        SalesLedger = item.SalesLedgerName,
                        NarrationMainParty = item.Narration,
                        Amount =UtilityMethods_BAL.SetValue_WithDecimal_2(item.DrAmountParty),
                        SrNo = Sr.ToString(),
                        TotalAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(totalAmt),
                        TotalAmountInWords = totalAmtWords
                    };
                    printdatalist.Add(report);
                    Sr = Sr + 1;
                }
                // The heading date range is taken from the first and last vouchers in the list,
                // not from the pickers. For example, with a picker range of 1–31 March and
                // vouchers only on 3 and 28 March, the heading reads "3 March   to   28 March" in
                // the short date format. It stays empty when there are no vouchers.
                string filterdate = "";
                if (FilterList_MainData.Count > 0)
                {
                    // First and last depend on list order. The date-sorted cache keeps them as
                    // earliest and latest.
                    SaleVocMain_D first = FilterList_MainData.First();
                    SaleVocMain_D last = FilterList_MainData.Last();
                    filterdate = first.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat) + "   to   " + last.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                }
                // The company, developer, date-range and voucher-name texts are set on the summary
                // report before the data source is attached.
                Reports.SaleVocAllValues_CrystalReport1 SaleVoc_CrystalReport = new Reports.SaleVocAllValues_CrystalReport1();
                ((TextObject)SaleVoc_CrystalReport.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)SaleVoc_CrystalReport.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((TextObject)SaleVoc_CrystalReport.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"]).Text = filterdate;
                ((TextObject)SaleVoc_CrystalReport.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_SaleVoc_AddNew.VoucherNameReportsAll();

                // The per-item fields were never set on these rows, so those columns stay null in
                // the table.
                DataTable printingTable = new DataTable();
                foreach (PropertyInfo item in (new Reporting.ReportBasicClasses.SaleVoc_report_D()).GetType().GetProperties())
                {
                    printingTable.Columns.Add(item.Name);
                }
                foreach (var item in printdatalist)
                {
                    printingTable.Rows.Add(item.VoucherNo, item.VoucherDate, item.PartyLedger, item.PartyPhone, item.PartyAddress, item.SalesLedger, item.NarrationMainParty, item.SrNo, item.StockGroup, item.StockItem, item.Quantity, item.Rate, item.PerUnitName, item.Amount, item.NarrationItem, item.TotalQuantity, item.TotalAmount, item.BillDiscountAmount, item.LastBalanceAmount, item.TotalAmountInWords);
                }
                SaleVoc_CrystalReport.SetDataSource(printingTable);
                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = SaleVoc_CrystalReport } }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
            BtnPrint.Enabled = true; BtnReload.Enabled = true; BtnFindData.Enabled = true; BtnSearch.Enabled = true;
        }
        /// <summary>
        /// Same as LoadCrystelReportAllVouchers1 but with the second all-vouchers layout. Bill
        /// discount and last balance are set to empty strings instead of being left null.
        /// </summary>
        private void LoadCrystelReportAllVouchers2()
        {
            BtnPrint.Enabled = false; BtnReload.Enabled = false; BtnFindData.Enabled = false; BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                List<Reporting.ReportBasicClasses.SaleVoc_report_D> printdatalist = new List<Reporting.ReportBasicClasses.SaleVoc_report_D> { };
                // The grand total is signed and summed over the date-range list, as in the first
                // layout.
                decimal totalAmt = FilterList_MainData.Sum(x=>x.DrAmountParty);
                string totalAmtWords = UtilityMethods_BAL.ConvertAmountToWords(totalAmt);
                int Sr = 1;
                foreach (var item in FilterList_MainData)
                {
                    Ledger_D Party = LogginInformation.LedgerList.Find(x => x.ID == item.PartyLedgerID);
                    if(Party == null) { Party= new Ledger_D(); }
                    // The only difference from layout 1's row construction is the two explicit
                    // empty strings.
                    Reporting.ReportBasicClasses.SaleVoc_report_D report = new Reporting.ReportBasicClasses.SaleVoc_report_D
                    {
                        VoucherNo = item.VoucherNo.ToString(),
                        VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                        PartyLedger = Party.LedgerName,
                        PartyPhone = Party.PhoneNo,
                        PartyAddress = Party.Address,
                        SalesLedger = item.SalesLedgerName,
                        NarrationMainParty = item.Narration,
                        Amount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.DrAmountParty),
                        SrNo = Sr.ToString(),
                        TotalAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(totalAmt),
                        BillDiscountAmount = "",
                        LastBalanceAmount = "",
                        TotalAmountInWords = totalAmtWords
                    };
                    printdatalist.Add(report);
                    Sr = Sr + 1;
                }
                // The heading range again comes from the first and last list entries, or stays
                // empty when the list is empty.
                string filterdate = "";
                if (FilterList_MainData.Count > 0)
                {
                    SaleVocMain_D first = FilterList_MainData.First();
                    SaleVocMain_D last = FilterList_MainData.Last();
                    filterdate = first.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat) + "   to   " + last.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                }
                // Report layout 2 for all vouchers takes its texts from the same section and
                // object names as layout 1.
                Reports.SaleVocAllValues_CrystalReport2 SaleVoc_CrystalReport = new Reports.SaleVocAllValues_CrystalReport2();
                ((TextObject)SaleVoc_CrystalReport.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)SaleVoc_CrystalReport.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((TextObject)SaleVoc_CrystalReport.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"]).Text = filterdate;
                ((TextObject)SaleVoc_CrystalReport.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_SaleVoc_AddNew.VoucherNameReportsAll();

                DataTable printingTable = new DataTable();
                foreach (PropertyInfo item in (new Reporting.ReportBasicClasses.SaleVoc_report_D()).GetType().GetProperties())
                {
                    printingTable.Columns.Add(item.Name);
                }
                foreach (var item in printdatalist)
                {
                    printingTable.Rows.Add(item.VoucherNo, item.VoucherDate, item.PartyLedger, item.PartyPhone, item.PartyAddress, item.SalesLedger, item.NarrationMainParty, item.SrNo, item.StockGroup, item.StockItem, item.Quantity, item.Rate, item.PerUnitName, item.Amount, item.NarrationItem, item.TotalQuantity, item.TotalAmount, item.BillDiscountAmount, item.LastBalanceAmount, item.TotalAmountInWords);
                }
                SaleVoc_CrystalReport.SetDataSource(printingTable);
                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = SaleVoc_CrystalReport } }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
            BtnPrint.Enabled = true; BtnReload.Enabled = true; BtnFindData.Enabled = true; BtnSearch.Enabled = true;
        }

        /// <summary>
        /// Form-wide shortcuts handled before any child control sees the keys: Ctrl+N, Ctrl+R and
        /// Ctrl+P press their buttons, and Ctrl+F jumps to the search box.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Each button shortcut fires only while its button is visible and enabled. Otherwise
            // the key falls through to base handling, so shortcuts do nothing during a load or
            // when printing is hidden.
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
                // Clearing raises TextChanged when there was text, which restores the full
                // date-range list before focus moves to the box.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }
            
            // Keys not handled above keep their normal behaviour.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
