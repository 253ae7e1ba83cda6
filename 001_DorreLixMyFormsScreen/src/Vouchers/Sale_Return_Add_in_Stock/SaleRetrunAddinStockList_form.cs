/*
 * Shows sale-return add-in-stock detail rows in a grid for a chosen date range, taken from the
 * in-memory lists on LogginInformation, with text search, editing, new-voucher entry, printing and
 * column configuration. On load, FormLoadfunction sets up the layout and sets both date pickers to
 * the latest voucher date. It then calls FilterDataByDatefunction, which stores the matching
 * detail rows in FilterList_MainData and hands them to AssignDatainGridView to fill the grid.
 * Search only narrows FilterList_MainData for display and never replaces it, so clearing the
 * search box restores the date-filtered rows. Edit paths fetch the voucher again by number, open
 * the entry form as a dialog and then re-filter. The static IsConfigrationChanged flag tells this
 * form to re-apply column visibility after the configuration dialog closes.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock
{
    public partial class SaleRetrunAddinStockList_form : TempleteSubform_form
    {
        /// <summary>
        /// One ToolTip instance carries the hover texts for all buttons and the search box;
        /// FormLoadfunction sets them.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();
        /// <summary>
        /// Detail rows that fall inside the current From/To range. SearchData filters this list and
        /// the empty-search path redisplays it, so it must be refreshed whenever the dates change.
        /// </summary>
        private List<SaleReturnAddinStockDetail_D> FilterList_MainData { get; set; } = new List<SaleReturnAddinStockDetail_D>();

        public SaleRetrunAddinStockList_form()
        {
            InitializeComponent();
        }

        //******************************
        //Form Controls Events Functions 
        //******************************

        private void SaleReturnAddinStockList_form_Load(object sender, EventArgs e)
        {
            // All setup lives in FormLoadfunction, which catches its own exceptions.
            FormLoadfunction();
        }

        private void SaleReturnAddinStockList_form_BackColorChanged(object sender, EventArgs e)
        {
            // Fired when the theme changes the form colour, so the grid and border panels follow
            // it.
            SetBackGroundColors();
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            // Resets both dates to the latest voucher date rather than keeping the current range.
            ReloadDatafunction_BtnReload();
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Same as pressing Enter or Space in the search box.
            SearchData();
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty. Typing other text does not search by itself;
            // only Enter, Space or the search button do that. Emptying the box brings back the
            // whole date-filtered list.
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignDatainGridView(FilterList_MainData);
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Space also triggers a search, so a search runs at each word break while the user
            // types.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                SearchData();
            }
        }

        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The label text is built from the current row as "Sr." + serial + four spaces +
                // item name + "  (" + amount + ")", for example "Sr.3    Shirt  (250)".
                if (DTView_List.RowCount > 0)
                {
                    string Sr_txt = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string txt1 = DTView_List.CurrentRow.Cells[ClmItemName.Name].Value.ToString();
                    // The amount cell stays empty when ItemAmount is not positive (see
                    // AssignDatainGridView), so ?. yields null here and the label ends with "()".
                    string Amount_txt = DTView_List.CurrentRow.Cells[ClmItemAmount.Name].Value?.ToString();

                    LblNameOfCustomer.Text = Sr_txt + txt1 + "  (" + Amount_txt + ")";
                    // Edit_DataGridViewList acts only when the clicked cell is in the Edit button
                    // column. Clicks elsewhere just update the label.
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
                    string Sr_txt = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string txt1 = DTView_List.CurrentRow.Cells[ClmItemName.Name].Value.ToString();
                    string Amount_txt = DTView_List.CurrentRow.Cells[ClmItemAmount.Name].Value?.ToString();

                    LblNameOfCustomer.Text = Sr_txt + txt1 + "  (" + Amount_txt + ")";

                    // Double-click opens the edit path that asks for confirmation first, from any
                    // column.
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
                // The label is refreshed here for any key. The grid has not yet moved its current
                // row when KeyDown fires, so arrow keys are covered again in KeyUp.
                if (DTView_List.RowCount > 0)
                {
                    string Sr_txt = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string txt1 = DTView_List.CurrentRow.Cells[ClmItemName.Name].Value.ToString();
                    string Amount_txt = DTView_List.CurrentRow.Cells[ClmItemAmount.Name].Value?.ToString();

                    LblNameOfCustomer.Text = Sr_txt + txt1 + "  (" + Amount_txt + ")";
                }

                // Enter or Space on a row uses the same confirming edit path as a double-click.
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
                // After a navigation key the current row has moved, so the label now shows the row
                // that was reached.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        string Sr_txt = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                        string txt1 = DTView_List.CurrentRow.Cells[ClmItemName.Name].Value.ToString();
                        string Amount_txt = DTView_List.CurrentRow.Cells[ClmItemAmount.Name].Value?.ToString();

                        LblNameOfCustomer.Text = Sr_txt + txt1 + "  (" + Amount_txt + ")";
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
            // Ctrl+F2 moves the date back one day and plain F2 moves it forward one day. The
            // Control test must come first, because a plain F2 check would also match Ctrl+F2.
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime date = DateTimePicker_FromDate.Value.AddDays(-1);
                // Setting Value outside MinDate/MaxDate throws, so out-of-range steps are dropped.
                // For example, with Value at the designer MinDate of 1 April 1990, Ctrl+F2 gives
                // 31 March 1990 and the date stays unchanged.
                if (date >= DateTimePicker_FromDate.MinDate && date <= DateTimePicker_FromDate.MaxDate) { DateTimePicker_FromDate.Value = date; }
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime date = DateTimePicker_FromDate.Value.AddDays(1);
                if (date >= DateTimePicker_FromDate.MinDate && date <= DateTimePicker_FromDate.MaxDate) { DateTimePicker_FromDate.Value = date; }
            }
        }

        private void DateTimePicker_ToDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime date = DateTimePicker_ToDate.Value.AddDays(-1);
                if (date >= DateTimePicker_ToDate.MinDate && date <= DateTimePicker_ToDate.MaxDate) { DateTimePicker_ToDate.Value = date; }
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime date = DateTimePicker_ToDate.Value.AddDays(1);
                if (date >= DateTimePicker_ToDate.MinDate && date <= DateTimePicker_ToDate.MaxDate) { DateTimePicker_ToDate.Value = date; }
            }
        }

        private void BtnFindData_Click(object sender, EventArgs e)
        {
            // Equal dates are allowed, which gives a single-day range. Only a From-Date later than
            // the To-Date is rejected.
            if (DateTimePicker_ToDate.Value >= DateTimePicker_FromDate.Value)
            {
                // The search text is cleared without a grid refresh, so the new range is not
                // displayed filtered by stale search text.
                SearchBoxClear();
                FilterDataByDatefunction();
            }
            else
            {
                MessageBox.Show("Please enter From-Date Less Then To-Date", "Wrong Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DateTimePicker_FromDate.Select(); DateTimePicker_FromDate.Focus();
            }
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            LoadCrystalReport1();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            // Save permission gates creating a voucher. Without it, the entry form is never
            // opened.
            if (LogginInformation.SaleReturnAddinStockVoucher_Permit.SavePermit)
            {
                // The entry form is shown as a dialog, so the reload below runs only after it
                // closes.
                OpenForms_inTabControl.ShowDialog_WithChanges(new SaleReturnAddinStock_form() { IsNewRecord = true });
                // Reload resets both dates to the latest VoucherDate in the shared main list and
                // rebuilds the grid.
                ReloadDatafunction_BtnReload();
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DateTimePicker_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in either date picker acts as the Find button, but only while that button can
            // be clicked.
            if (e.KeyCode == Keys.Return && BtnFindData.Enabled && BtnFindData.Visible) { BtnFindData.PerformClick(); }
        }

        private void DateTimePicker_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && BtnFindData.Enabled && BtnFindData.Visible) { BtnFindData.PerformClick(); }
        }

        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Styles only the Sr cell of the row at e.RowIndex. AssignDatainGridView adds rows one
            // at a time, so each added row gets styled this way.
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        private void ConfigrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenConfigrationform();
        }

        /// <summary>
        /// Used around report building so the user cannot start another action while it runs.
        /// </summary>
        private void ButtonFormControls_Disabled()
        {
            BtnSearch.Enabled = false;
            BtnReload.Enabled = false;
            BtnNew.Enabled = false;
            BtnPrint.Enabled = false;
            DTView_List.Enabled = false;
        }

        private void ButtonFormControls_Enabled()
        {
            BtnSearch.Enabled = true;
            BtnReload.Enabled = true;
            BtnNew.Enabled = true;
            BtnPrint.Enabled = true;
            DTView_List.Enabled = true;
            // Restores the normal cursor as well as the controls.
            Cursor.Current = Cursors.Default;
        }

        private void SearchBoxClear()
        {
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                // The handler is detached while clearing, because the TextChanged handler would
                // otherwise redraw the grid from the old FilterList_MainData just before the
                // caller re-filters.
                TxtSearch.TextChanged -= TxtSearch_TextChanged;
                TxtSearch.Clear();
                TxtSearch.TextChanged += TxtSearch_TextChanged;
            }
        }

        private void ReloadDatafunction_BtnReload()
        {
            SearchBoxClear();
            // The fallback when there are no vouchers is tomorrow's date. Otherwise both pickers
            // jump to the latest VoucherDate in the main list, while the rows themselves come from
            // the detail list.
            DateTime maxDate = DateTime.Today.AddDays(1);

            List<SaleReturnAddinStockMain_D> mainList = LogginInformation.SaleReturnAddinStock_MainList;
            if (mainList.Count > 0)
            {
                maxDate = mainList.Select(x => x.VoucherDate).Max();
            }

            DateTimePicker_FromDate.Value = maxDate;
            DateTimePicker_ToDate.Value = maxDate;
            FilterDataByDatefunction();
        }

        private void GetLabelText_BalanceAsON()
        {
            // The heading is built as "List of " + voucher name + " Entries  " + From date + "
            // to    " + To date, with both dates in the user's short date format.
            LblBalanceAsOn.Text = "List of " + UI_Settings.UI_SaleReturnItemsAddinStock.GetVoucherName() + " Entries  " +
                DateTimePicker_FromDate.Value.ToString(UsersUISettings_BAL.DateTimeformat_Short) + "    to    " +
                DateTimePicker_ToDate.Value.ToString(UsersUISettings_BAL.DateTimeformat_Short);
        }

        private void OpenFormby_Editfunction(SaleReturnAddinStockMain_D data, List<SaleReturnAddinStockDetail_D> list)
        {
            // The edit form receives the freshly loaded main record and its detail lines and runs
            // as a dialog.
            OpenForms_inTabControl.ShowDialog_WithChanges(new SaleReturnAddinStock_form { IsUpdateRecord = true, UpdateMainRecord = data, UpdateDataList = list });
            // Unlike BtnNew, editing keeps the current date range and only re-filters it.
            FilterDataByDatefunction();
        }

        private void FilterDataByDatefunction()
        {
            // Both ends are inclusive, and the comparison uses the pickers' full DateTime values,
            // including any time part.
            FilterList_MainData = LogginInformation.SaleReturnAddinStock_DetailList
                .Where(x => x.VoucherDate >= DateTimePicker_FromDate.Value && x.VoucherDate <= DateTimePicker_ToDate.Value)
                .ToList();

            // The heading is refreshed before the grid so both show the same range.
            GetLabelText_BalanceAsON();
            AssignDatainGridView(FilterList_MainData);
        }

        private void Edit_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // Returns at once unless the cell is in the Edit button column, so ordinary cell
                // clicks never open the editor.
                if (currentCell.ColumnIndex != ClmBtnEdit.Index) { return; }
                // General update permission for this voucher type is checked first. A second,
                // per-record check follows below.
                if (!LogginInformation.SaleReturnAddinStockVoucher_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }

                // The voucher number and key come from the grid cells. A cell that converts to
                // zero or less ends the method silently.
                int vocNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);
                if (vocNo <= 0 || PrimryKey <= 0) { return; }

                // The key cell holds the detail row's SaleReturnAddinStockPKey_ID, which is
                // matched against the ID of the records in the shared main list.
                SaleReturnAddinStockMain_D mainData = LogginInformation.SaleReturnAddinStock_MainList.Find(x => x.ID == PrimryKey);
                if (mainData == null || mainData.ID <= 0) { return; }

                // Per-record rule from the service. A refusal shows a different message from the
                // general permission check.
                if (!SaleReturnAddinStockMain_Service.ISUpdatePermition(mainData))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }

                // The voucher is reloaded from the service by number instead of reusing the
                // in-memory row. A voucher with no detail lines is not opened.
                SaleReturnAddinStockMain_D alldata = SaleReturnAddinStockMain_Service.GetaDataWithVocherNo(vocNo);
                List<SaleReturnAddinStockDetail_D> list = SaleReturnAddinStockDetail_Service.GetaDataWithVocherNo(vocNo);
                if (alldata == null || alldata.ID <= 0 || list.Count <= 0) { return; }

                OpenFormby_Editfunction(alldata, list);
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }

        private void Edit_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                // Same checks as Edit_DataGridViewList but with no column test. It is reached from
                // double-click and Enter/Space.
                if (!LogginInformation.SaleReturnAddinStockVoucher_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }

                int vocNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);
                if (vocNo <= 0 || PrimryKey <= 0) { return; }

                SaleReturnAddinStockMain_D mainData = LogginInformation.SaleReturnAddinStock_MainList.Find(x => x.ID == PrimryKey);
                if (mainData == null || mainData.ID <= 0) { return; }

                if (!SaleReturnAddinStockMain_Service.ISUpdatePermition(mainData))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }

                SaleReturnAddinStockMain_D alldata = SaleReturnAddinStockMain_Service.GetaDataWithVocherNo(vocNo);
                List<SaleReturnAddinStockDetail_D> list = SaleReturnAddinStockDetail_Service.GetaDataWithVocherNo(vocNo);
                if (alldata == null || alldata.ID <= 0 || list.Count <= 0) { return; }

                // Only an explicit No cancels; any other result opens the editor.
                DialogResult dialogResult = UsersUISettings_BAL.Message_EditConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true);
                if (dialogResult == DialogResult.No) { return; }

                OpenFormby_Editfunction(alldata, list);
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }

        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string txt = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(txt))
                {
                    // Matching is delegated to the service and runs only over FilterList_MainData,
                    // so results never leave the chosen date range. The list itself is not
                    // replaced.
                    List<SaleReturnAddinStockDetail_D> SearchList = SaleReturnAddinStockDetail_Service.SearchData(txt, FilterList_MainData);
                    AssignDatainGridView(SearchList);
                }
                else
                {
                    // An empty search shows the whole date-filtered list again.
                    AssignDatainGridView(FilterList_MainData);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }

        private void AssignDatainGridView(List<SaleReturnAddinStockDetail_D> list)
        {
            try
            {
                // The list is passed through the shared date-sort helper in ascending order before
                // display. The reassignment leaves the caller's list variable untouched.
                list = UtilityMethods_BAL.GetSortedList_ByDateValue(list, BusinessLogic_Library.Utility.SortOrder.Ascending);
                // Existing rows are removed so each call rebuilds the grid from scratch.
                if (DTView_List.RowCount > 0) { DTView_List.Rows.Clear(); }

                AutoCompleteStringCollection coll = new AutoCompleteStringCollection();
                int Sr = 1;

                foreach (SaleReturnAddinStockDetail_D data in list)
                {
                    DTView_List.Rows.Add();
                    // The row just added is the last one, so its index is RowCount - 1. This works
                    // because user-added rows are disabled.
                    int count = DTView_List.RowCount - 1;

                    // Sr numbers the rows in display order starting at 1. It is not a stored
                    // value, so it changes with every search or re-filter.
                    DTView_List.Rows[count].Cells[ClmSrNo.Name].Value = Sr.ToString();
                    // The hidden key column holds the detail row's parent key, which the edit
                    // paths use to find the main record.
                    DTView_List.Rows[count].Cells[ClmPrimaryKey.Name].Value = data.SaleReturnAddinStockPKey_ID;

                    DTView_List.Rows[count].Cells[ClmItemName.Name].Value = data.ItemName;
                    DTView_List.Rows[count].Cells[ClmQuantity.Name].Value = data.Quantity;
                    DTView_List.Rows[count].Cells[ClmUnitName.Name].Value = data.UnitName;
                    DTView_List.Rows[count].Cells[ClmVocNo.Name].Value = data.VoucherNo;
                    DTView_List.Rows[count].Cells[ClmVocDate.Name].Value = data.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short);

                    // Rate and amount cells are filled only for values above zero. A zero rate or
                    // amount leaves the cell blank instead of showing 0.
                    if (data.Rate > 0) { DTView_List.Rows[count].Cells[ClmRate.Name].Value = data.Rate; }
                    if (data.ItemAmount > 0) { DTView_List.Rows[count].Cells[ClmItemAmount.Name].Value = data.ItemAmount; }
                    if (data.SaleRate > 0) { DTView_List.Rows[count].Cells[ClmSaleRate.Name].Value = data.SaleRate; }
                    if (data.SaleAmount > 0) { DTView_List.Rows[count].Cells[ClmSaleAmount.Name].Value = data.SaleAmount; }
                    if (data.MRPAmount > 0) { DTView_List.Rows[count].Cells[ClmMrpAmount.Name].Value = data.MRPAmount; }

                    DTView_List.Rows[count].Cells[ClmBarcode.Name].Value = data.UserBarcode;
                    // The same barcode goes into both barcode columns. Show_Configration_Settings
                    // decides which of the two is visible.
                    DTView_List.Rows[count].Cells[ClmBarcode2.Name].Value = data.UserBarcode;
                    DTView_List.Rows[count].Cells[ClmNarration.Name].Value = data.Narration;
                    // The picture data is turned into a displayable image by the shared UI helper.
                    DTView_List.Rows[count].Cells[ClmPicture.Name].Value = UI_UtilityMethods_Erp.GetImageForPictureBox(data.Picture);

                    // The "created by" cell shows one of two fixed texts from the user settings,
                    // depending on IsBarcodeUserGenrated.
                    if (data.IsBarcodeUserGenrated) { DTView_List.Rows[count].Cells[ClmBarcodeCerated_info.Name].Value = UsersUISettings_BAL.UserBarcodeCreateinfo; }
                    else { DTView_List.Rows[count].Cells[ClmBarcodeCerated_info.Name].Value = UsersUISettings_BAL.CompanyBarcodeCreateinfo; }

                    DTView_List.Rows[count].Cells[ClmStockGroup.Name].Value = data.StockGroupName_Item;
                    DTView_List.Rows[count].Cells[ClmCategory.Name].Value = data.CategoryName;
                    DTView_List.Rows[count].Cells[ClmGodown.Name].Value = data.GodownName;
                    DTView_List.Rows[count].Cells[ClmGodownRack.Name].Value = data.GodownRackName;

                    DTView_List.Rows[count].Cells[ClmBatchNo.Name].Value = data.BatchNo;
                    DTView_List.Rows[count].Cells[ClmSerial1.Name].Value = data.SerialNo1;
                    DTView_List.Rows[count].Cells[ClmSerial2.Name].Value = data.SerialNo2;
                    DTView_List.Rows[count].Cells[ClmSize.Name].Value = data.ItemSizeName;
                    DTView_List.Rows[count].Cells[ClmColor.Name].Value = data.ItemColorName;
                    DTView_List.Rows[count].Cells[ClmMfgDate.Name].Value = data.MfgDate;
                    DTView_List.Rows[count].Cells[ClmExpDate.Name].Value = data.ExpDate;

                    Sr++;
                }

                TxtSearch.AutoCompleteCustomSource = coll;
                // The total reflects the rows now shown, so it drops while a search is active.
                LblTotalGridViewRows.Text = "Total Entries :  " + DTView_List.RowCount.ToString();

                // The status label starts on the first row after every refill and is cleared when
                // nothing matched.
                if (DTView_List.RowCount > 0)
                {
                    string Sr_txt = "Sr." + DTView_List.Rows[0].Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string iName = DTView_List.Rows[0].Cells[ClmItemName.Name].Value.ToString();
                    string iAmount = DTView_List.Rows[0].Cells[ClmItemAmount.Name].Value?.ToString();
                    LblNameOfCustomer.Text = Sr_txt + iName + "  (" + iAmount + ")";
                }
                else { LblNameOfCustomer.Text = ""; }

                // Print is hidden for an empty grid. ProcessCmdKey checks Visible, so Ctrl+P then
                // does nothing.
                if (DTView_List.RowCount > 0) { BtnPrint.Visible = true; }
                else { BtnPrint.Visible = false; }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }

        private void ShowAndHideDataGridViewList()
        {
            try
            {
                // Shared grid styling is applied first, using the form's font and back colour. The
                // widths set below then override the designer's widths.
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);
                // Every column is reset to 150 first. The lines below then narrow or widen
                // particular columns.
                foreach (DataGridViewColumn item in DTView_List.Columns) { item.Width = 150; }

                DTView_List.Columns[ClmPrimaryKey.Name].Width = 40;
                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmPicture.Name].Width = 40;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
                DTView_List.Columns[ClmUnitName.Name].Width = 80;
                DTView_List.Columns[ClmVocNo.Name].Width = 80;
                DTView_List.Columns[ClmVocDate.Name].Width = 100;
                DTView_List.Columns[ClmItemName.Name].Width = 300;
                DTView_List.Columns[ClmStockGroup.Name].Width = 200;
                DTView_List.Columns[ClmCategory.Name].Width = 200;
                DTView_List.Columns[ClmNarration.Name].Width = 400;

                // Text columns are left-aligned and the numeric columns below are right-aligned,
                // for both headers and cells.
                DTView_List.Columns[ClmItemName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmItemName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmStockGroup.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmStockGroup.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmCategory.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmCategory.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmNarration.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmNarration.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmQuantity.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmQuantity.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmRate.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmRate.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmSaleRate.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmSaleRate.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmSaleAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmSaleAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmMrpAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmMrpAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmItemAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmItemAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Header texts set here replace the ones given in the designer.
                DTView_List.Columns[ClmItemName.Name].HeaderText = "Item Name";
                DTView_List.Columns[ClmStockGroup.Name].HeaderText = "Stock Group";
                DTView_List.Columns[ClmUnitName.Name].HeaderText = "Unit";
                DTView_List.Columns[ClmQuantity.Name].HeaderText = "Quantity";
                DTView_List.Columns[ClmItemAmount.Name].HeaderText = "Amount";
                DTView_List.Columns[ClmBarcode.Name].HeaderText = "Barcode";
                DTView_List.Columns[ClmBarcode2.Name].HeaderText = "Barcode";
                DTView_List.Columns[ClmBarcodeCerated_info.Name].HeaderText = "Create By";
                DTView_List.Columns[ClmGodown.Name].HeaderText = "Godown";
                DTView_List.Columns[ClmGodownRack.Name].HeaderText = "Rack";
                DTView_List.Columns[ClmCategory.Name].HeaderText = "Category";
                // The key column is hidden but still holds its values, which the edit paths read.
                DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        void SetBackGroundColors()
        {
            // Alternating row colour and grid background follow the form colour only when the
            // matching user setting is on.
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor) { DTView_List.AlternatingRowsDefaultCellStyle.BackColor = this.BackColor; }
            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor) { DTView_List.BackgroundColor = this.BackColor; }
            // The four border panels always take the shared theme colour.
            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }

        private void FormLoadfunction()
        {
            try
            {
                TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
                TooltipText.SetToolTip(BtnNew, "Create New Record (Ctrl + N)");
                TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                TooltipText.SetToolTip(BtnFindData, "Find All the Records Between  (From-Date and To-Date)");
                TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
                TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");
                // The main panel is hidden while its layout and data are set up and shown again at
                // the end.
                PanelCenterMain.Visible = false;
                Cursor.Current = Cursors.WaitCursor;
                // Theme colours are applied to the border panels before the grid styling reads the
                // form colours.
                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                ShowAndHideDataGridViewList();

                LblBalanceAsOn.BorderStyle = BorderStyle.None;
                LblNameOfCustomer.BorderStyle = BorderStyle.None;
                LblText.Text = this.Text + "...";

                DTView_List.BorderStyle = BorderStyle.None;
                // Docking order follows z-order. Bringing the grid and then the main panel to the
                // front makes them Fill last, so they take only the space the docked bars leave.
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();

                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
                PanelSearchBoxAndDateTimeOuter.BorderStyle = BorderStyle.None;
                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;

                TxtSearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;

                // Centres the search and date panel horizontally in the parent. For example, a
                // parent 1049 wide and a panel 645 wide give x = (1049 - 645) / 2 = 202.
                if (Parent != null && Parent.Size.Width > 0)
                {
                    PanelSearchBoxAndDateTimeOuter.Location = new Point((Parent.Size.Width - PanelSearchBoxAndDateTimeOuter.Size.Width) / 2, PanelSearchBoxAndDateTimeOuter.Location.Y);
                }

                // Same date choice as ReloadDatafunction_BtnReload: the latest VoucherDate in the
                // main list, or tomorrow when that list is empty.
                DateTime maxDate = DateTime.Today.AddDays(1);
                List<SaleReturnAddinStockMain_D> mainList = LogginInformation.SaleReturnAddinStock_MainList;
                if (mainList.Count > 0) { maxDate = mainList.Select(x => x.VoucherDate).Max(); }
                DateTimePicker_FromDate.Value = maxDate;
                DateTimePicker_ToDate.Value = maxDate;

                // The grid is filled before the configuration settings are applied, and column
                // visibility does not depend on the rows.
                FilterDataByDatefunction();
                Show_Configration_Settings();
                PanelCenterMain.Visible = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }

        private void LoadCrystalReport1()
        {
            try
            {
                // When reporting is not installed the method returns without any message.
                if (UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    // Printing uses its own list-report permission, separate from the voucher
                    // permissions. Controls are disabled only once that permission passes.
                    if (LogginInformation.SaleReturnAddinStockListReport_Permit.PrintPermit)
                    {
                        ButtonFormControls_Disabled();
                        System.Data.DataTable dataTable = new System.Data.DataTable();
                        SaleReturnAddINStock_AllItems_report_D report = new SaleReturnAddINStock_AllItems_report_D();
                        // One text column is created per public property of the report row type.
                        // Rows are added by position, so the order of values below must match the
                        // order of these columns.
                        foreach (PropertyInfo item in report.GetType().GetProperties())
                        {
                            dataTable.Columns.Add(item.Name);
                        }

                        // The report takes every detail row in the shared list, not only the
                        // date-filtered or searched rows now in the grid.
                        List<SaleReturnAddinStockDetail_D> list = LogginInformation.SaleReturnAddinStock_DetailList;
                        List<SaleReturnAddINStock_AllItems_report_D> reportlist = new List<SaleReturnAddINStock_AllItems_report_D>();

                        // The report has its own serial numbering from 1, independent of the
                        // grid's Sr column.
                        int Sr = 1;
                        foreach (SaleReturnAddinStockDetail_D data in list)
                        {
                            SaleReturnAddINStock_AllItems_report_D report1 = new SaleReturnAddINStock_AllItems_report_D()
                            {
                                Sr = Sr.ToString(),
                                Name = data.ItemName,
                                Quantity = data.Quantity.ToString(),
                                Unit = data.UnitName,
                                Rate = UtilityMethods_BAL.SetValue_WithDecimal_2(data.Rate),
                                Amount = UtilityMethods_BAL.SetValue_WithDecimal_2(data.ItemAmount),

                                SaleRate = UtilityMethods_BAL.SetValue_WithDecimal_2(data.SaleRate),
                                MRPAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(data.MRPAmount),

                                Barcode = data.UserBarcode.ToString(),
                                MfgDate = data.MfgDate,
                                ExpDate = data.ExpDate,
                                Narration = data.Narration,

                                Picture = data.Picture
                            };
                            reportlist.Add(report1);
                            Sr++;
                        }
                        foreach (SaleReturnAddINStock_AllItems_report_D data in reportlist)
                        {
                            dataTable.Rows.Add(data.Sr, data.Name, data.Quantity, data.Unit, data.Rate, data.Amount,
                                data.SaleRate, data.MRPAmount, data.Barcode, data.MfgDate, data.ExpDate, data.Narration, data.Picture);
                        }

                        // The three text objects are looked up by section and object name inside
                        // the report definition, so renaming them in the report breaks these
                        // casts.
                        SaleReturnAddinStockAllItems_CrystalReport2 cryRpt = new SaleReturnAddinStockAllItems_CrystalReport2();
                        ((CrystalDecisions.CrystalReports.Engine.TextObject)cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                        ((CrystalDecisions.CrystalReports.Engine.TextObject)cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                        ((CrystalDecisions.CrystalReports.Engine.TextObject)cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_Settings.UI_SaleReturnItemsAddinStock.VoucherNameReportsAll();
                        // The filled table becomes the report's data source before the preview
                        // opens.
                        cryRpt.SetDataSource(dataTable);

                        // The preview runs as a dialog in the form's colours, and the controls are
                        // re-enabled after it closes. The catch block re-enables them too, so a
                        // failure does not leave the form locked.
                        OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = cryRpt } }, this.BackColor, this.ForeColor);
                        ButtonFormControls_Enabled();
                    }
                    else
                    {
                        // No controls were disabled on this path, so nothing needs restoring.
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex) { ButtonFormControls_Enabled(); UsersUISettings_BAL.ExceptionMessage(ex); }
        }

        void Show_Configration_Settings()
        {
            // Each setting switches a column or a group of columns on or off. The sale group
            // covers sale rate, sale amount and MRP amount together.
            if (UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_StockGroup())
            { DTView_List.Columns[ClmStockGroup.Name].Visible = true; }
            else { DTView_List.Columns[ClmStockGroup.Name].Visible = false; }

            if (UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_SaleRateandAmount())
            { DTView_List.Columns[ClmSaleAmount.Name].Visible = true; DTView_List.Columns[ClmSaleRate.Name].Visible = true; DTView_List.Columns[ClmMrpAmount.Name].Visible = true; }
            else { DTView_List.Columns[ClmSaleAmount.Name].Visible = false; DTView_List.Columns[ClmSaleRate.Name].Visible = false; DTView_List.Columns[ClmMrpAmount.Name].Visible = false; }

            if (UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_Category())
            { DTView_List.Columns[ClmCategory.Name].Visible = true; }
            else { DTView_List.Columns[ClmCategory.Name].Visible = false; }

            if (UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_GodownRack())
            { DTView_List.Columns[ClmGodown.Name].Visible = true; DTView_List.Columns[ClmGodownRack.Name].Visible = true; }
            else { DTView_List.Columns[ClmGodown.Name].Visible = false; DTView_List.Columns[ClmGodownRack.Name].Visible = false; }

            // There are two barcode columns: one near the start of the grid and one further along.
            // At most one of them is shown, chosen by IsShow_BarcodeinStarting, and neither shows
            // when barcodes are off.
            if (UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_Barcode())
            {
                if (UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_BarcodeinStarting())
                { DTView_List.Columns[ClmBarcode.Name].Visible = true; DTView_List.Columns[ClmBarcode2.Name].Visible = false; }
                else { DTView_List.Columns[ClmBarcode.Name].Visible = false; DTView_List.Columns[ClmBarcode2.Name].Visible = true; }
            }
            else { DTView_List.Columns[ClmBarcode.Name].Visible = false; DTView_List.Columns[ClmBarcode2.Name].Visible = false; }

            if (UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_BarcodeUserCreated())
            { DTView_List.Columns[ClmBarcodeCerated_info.Name].Visible = true; }
            else { DTView_List.Columns[ClmBarcodeCerated_info.Name].Visible = false; }

            if (UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_Picture())
            { DTView_List.Columns[ClmPicture.Name].Visible = true; }
            else { DTView_List.Columns[ClmPicture.Name].Visible = false; }

            // "Extra detail" controls seven columns together: batch, both serials, size, colour,
            // manufacture date and expiry date.
            if (UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_ExtraDetail())
            {
                DTView_List.Columns[ClmBatchNo.Name].Visible = true; DTView_List.Columns[ClmSerial1.Name].Visible = true;
                DTView_List.Columns[ClmSerial2.Name].Visible = true; DTView_List.Columns[ClmSize.Name].Visible = true;
                DTView_List.Columns[ClmColor.Name].Visible = true; DTView_List.Columns[ClmMfgDate.Name].Visible = true;
                DTView_List.Columns[ClmExpDate.Name].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmBatchNo.Name].Visible = false; DTView_List.Columns[ClmSerial1.Name].Visible = false;
                DTView_List.Columns[ClmSerial2.Name].Visible = false; DTView_List.Columns[ClmSize.Name].Visible = false;
                DTView_List.Columns[ClmColor.Name].Visible = false; DTView_List.Columns[ClmMfgDate.Name].Visible = false;
                DTView_List.Columns[ClmExpDate.Name].Visible = false;
            }

            if (UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_ShowVoucherNoAndDate())
            { DTView_List.Columns[ClmVocNo.Name].Visible = true; DTView_List.Columns[ClmVocDate.Name].Visible = true; }
            else { DTView_List.Columns[ClmVocNo.Name].Visible = false; DTView_List.Columns[ClmVocDate.Name].Visible = false; }
        }

        private void OpenConfigrationform()
        {
            // The configuration form opens as a dialog, so the flag is checked only after it
            // closes.
            OpenForms_inTabControl.ShowDialog_Configration(new SaleRetrunAddinStockList_formConfigration());
            // The flag is static and shared by every instance of this list form. It is reset here
            // before the column settings are applied again.
            if (IsConfigrationChanged)
            {
                IsConfigrationChanged = false;
                Show_Configration_Settings();
            }
        }

        /// <summary>
        /// Static so the configuration form can signal a change without holding a reference to this
        /// form.
        /// </summary>
        public static bool IsConfigrationChanged { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+N, Ctrl+R and Ctrl+P act only when their button is visible and enabled.
            // Otherwise the key goes on to the base handler.
            if (keyData == (Keys.N | Keys.Control))
            { if (BtnNew.Visible && BtnNew.Enabled) { BtnNew.PerformClick(); return true; } }
            else if (keyData == (Keys.R | Keys.Control))
            { if (BtnReload.Visible && BtnReload.Enabled) { BtnReload.PerformClick(); return true; } }
            else if (keyData == (Keys.P | Keys.Control))
            { if (BtnPrint.Visible && BtnPrint.Enabled) { BtnPrint.PerformClick(); return true; } }
            else if (keyData == (Keys.F | Keys.Control))
            { TxtSearch.Clear(); TxtSearch.Select(); TxtSearch.Focus(); return true; }
            // Ctrl+F clears the search box with TextChanged still attached, so the grid goes back
            // to the full date-filtered list before the box takes focus.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
