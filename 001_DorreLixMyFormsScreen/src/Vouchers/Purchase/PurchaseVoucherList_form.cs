/*
 * Shows purchase vouchers in a grid, filtered by a date range and a search box, and opens vouchers
 * for editing or printing. Each load keeps the full voucher list in VoucherMainList_RowData, and
 * the date filter copies the matching subset into FilterList_MainData. Search results, the grid
 * refill after a search is cleared, and both list reports all start from that date-filtered
 * subset. Edits and new entries run in modal forms and then reload the list. Single-voucher and
 * list reports are built as string DataTables and shown in a Crystal Reports preview dialog.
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
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.Purchase.Reports;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    public partial class PurchaseVoucherList_form : TempleteSubform_form
    {
        /// <summary>
        /// Every voucher from the last database load. The date filter reads from it, and the edit
        /// paths look up the clicked row's ID here before checking update rights.
        /// </summary>
        List<PurchaseVocMain_D> VoucherMainList_RowData { get; set; } = new List<PurchaseVocMain_D>();
        /// <summary>
        /// Vouchers inside the current From/To range. Searching narrows it only for display; the
        /// grid refill after a search is cleared and the list reports always use this whole subset.
        /// </summary>
        List<PurchaseVocMain_D> FilterList_MainData { get; set; } = new List<PurchaseVocMain_D>();

        /// <summary>
        /// One ToolTip instance holds the hover texts set in FormLoadfunction for the toolbar
        /// buttons and the search box.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        public PurchaseVoucherList_form()
        {
            // Only builds and wires the controls here; no data is read until the Load event runs
            // FormLoadfunction.
            InitializeComponent();
        }



        #region Main and Basic Functions
        private void PurchaseVoucherList_form_Load(object sender, EventArgs e)
        {
            // Loading is kept out of the constructor so that Parent and the theme colours are
            // available when the search panel is centred and the data is read.
            FormLoadfunction();
        }

        private void PurchaseVoucherList_form_BackColorChanged(object sender, EventArgs e)
        {
            // Re-applies the grid and border-panel colours whenever the form's BackColor is
            // changed from outside, so the grid follows the active theme.
            SetBackGroundColors();
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            ReloadDatafunction_BtnReload();
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every keystroke but acts only once the trimmed text is empty,
            // for example after backspacing or when the box holds only spaces. It then restores
            // the full date-filtered list, so clearing the box undoes a search without pressing
            // Enter.
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()) == true)
            {
                AssignDatainGridView(FilterList_MainData);
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Space also runs the search. Typing "abc def" therefore searches for "abc" as soon as
            // the space is pressed, because SearchData trims the text first.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                SearchData();
            }
        }

        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Button columns still raise CellClick even though the grid is read-only. The row
                // summary label is updated for any cell, and Edit_DataGridViewList then ignores
                // clicks outside the Edit and Print columns.
                if (DTView_List.RowCount > 0)
                {
                    // The summary reads, for example, "Sr.3    Party Name  (1500.00)", built from
                    // the Sr, Particulars and Amount cells of the current row.
                    string srnostr = "Sr." + this.DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string CustomerNameStr = this.DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string AmountStr = this.DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = srnostr + CustomerNameStr + "  (" + AmountStr + ")";

                    Edit_DataGridViewList(this.DTView_List.CurrentRow, this.DTView_List.CurrentCell);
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
                    string srnostr = "Sr." + this.DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string CustomerNameStr = this.DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string AmountStr = this.DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = srnostr + CustomerNameStr + "  (" + AmountStr + ")";
                    // Double-click on any cell goes through the confirming edit path, unlike a
                    // single click, which only acts on the Edit button column.
                    Edit_DataGridViewList2(this.DTView_List.CurrentRow);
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
                // The summary label is refreshed on every key press, not only on navigation keys.
                if (DTView_List.RowCount > 0)
                {
                    string srnostr = "Sr." + this.DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string CustomerNameStr = this.DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string AmountStr = this.DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = srnostr + CustomerNameStr + "  (" + AmountStr + ")";
                }

                // Return or Space opens the current row through the confirming edit path, the
                // keyboard equivalent of a double-click.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        Edit_DataGridViewList2(this.DTView_List.CurrentRow);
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
                // After Up, Down, Tab or Return the grid may have moved to another row, so the
                // summary label is rebuilt from the new CurrentRow.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        string srnostr = "Sr." + this.DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                        string CustomerNameStr = this.DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                        string AmountStr = this.DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();
                        LblNameOfCustomer.Text = srnostr + CustomerNameStr + "  (" + AmountStr + ")";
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
            // Ctrl+F2 steps the From date back one day and plain F2 steps it forward one day. For
            // example, the 10th becomes the 9th with Ctrl+F2, or the 11th with F2. The Control
            // branch must be tested first, because plain F2 also matches the key of Ctrl+F2.
            if (e.Control == true && e.KeyCode == Keys.F2)
            {
                DateTime dt = DateTimePicker_FromDate.Value.AddDays(-1);
                // The new value is applied only if it stays within the picker's MinDate and
                // MaxDate, so stepping past a limit does nothing instead of throwing.
                if (dt >= DateTimePicker_FromDate.MinDate && dt <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = dt;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime dt = DateTimePicker_FromDate.Value.AddDays(1);
                if (dt >= DateTimePicker_FromDate.MinDate && dt <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = dt;
                }
            }
        }

        private void DateTimePicker_ToDate_KeyUp(object sender, KeyEventArgs e)
        {
            // Same day-stepping rule as the From picker: Ctrl+F2 goes back a day and F2 goes
            // forward a day, within the picker's limits.
            if (e.Control == true && e.KeyCode == Keys.F2)
            {
                DateTime dt = DateTimePicker_ToDate.Value.AddDays(-1);
                if (dt >= DateTimePicker_ToDate.MinDate && dt <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = dt;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTime dt = DateTimePicker_ToDate.Value.AddDays(1);
                if (dt >= DateTimePicker_ToDate.MinDate && dt <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = dt;
                }
            }
        }

        private void BtnFindData_Click(object sender, EventArgs e)
        {
            // Equal dates pass the check, so a single-day range is allowed. A From date later than
            // the To date is rejected before any filtering happens.
            if (DateTimePicker_ToDate.Value >= DateTimePicker_FromDate.Value)
            {
                // The search text is cleared without raising TextChanged, so the grid is filled
                // once, by the date filter, rather than twice.
                SearchBoxClear();
                FilterDataByDatefunction();
            }
            else
            {
                MessageBox.Show("Please enter From-Date Less Then To-Date", "Wrong Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DateTimePicker_FromDate.Select();
                // Focus moves back to the From picker so the user can correct it straight away.
                // Enter there clicks Find again.
                DateTimePicker_FromDate.Focus();
            }
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            PrintMainDataAllReports();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            // Creating a voucher needs the save right; without it only a message is shown and no
            // form opens.
            if (LogginInformation.PurchaseVoucher_Permit.SavePermit)
            {
                OpenForms_inTabControl.ShowDialog_WithChanges(new PurchaseVoucherAddNew_form() { IsNewRecord = true });

                // Runs after the modal add form closes, whether or not a voucher was saved. The
                // full reload moves both pickers to the latest voucher date.
                ReloadDatafunction_BtnReload();
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DateTimePicker_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in either date picker acts as Find, but only while the button is enabled and
            // visible. While a load or report has the button disabled, the key is ignored.
            if (e.KeyCode == Keys.Return && BtnFindData.Enabled == true && BtnFindData.Visible == true)
            {
                BtnFindData.PerformClick();
            }
        }

        private void DateTimePicker_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && BtnFindData.Enabled == true && BtnFindData.Visible == true)
            {
                BtnFindData.PerformClick();
            }
        }
        #endregion Main and Basic Functions

        #region Sub and Extra Basic Functions

        private void SearchBoxClear()
        {
            // Handler detachment keeps the clear from re-running TxtSearch_TextChanged and
            // refilling the grid. Callers always refill the grid themselves right after.
            if (string.IsNullOrEmpty(TxtSearch.Text) == false)
            {
                TxtSearch.TextChanged -= TxtSearch_TextChanged;
                TxtSearch.Clear();
                TxtSearch.TextChanged += TxtSearch_TextChanged;
            }
        }

        private void ButtonsFormDisabled()
        {
            // Disables the grid and all toolbar and search buttons so nothing can be clicked while
            // data is being read.
            DTView_List.Enabled = false;
            BtnPrint.Enabled = false;
            BtnNew.Enabled = false;
            BtnReload.Enabled = false;
            BtnSearch.Enabled = false;
            BtnFindData.Enabled = false;
        }
        private void ButtonsFormEnabaled()
        {
            DTView_List.Enabled = true;
            BtnPrint.Enabled = true;
            BtnNew.Enabled = true;
            BtnReload.Enabled = true;
            BtnSearch.Enabled = true;
            BtnFindData.Enabled = true;
        }

        private void ReloadDatafunction_BtnReload()
        {
            // Unlike the edit path, a reload resets the date range. Pickers move to the newest
            // voucher date, so only that day's vouchers are shown.
            SearchBoxClear();
            LoadDatafromDatabase();
            //get the latest voucher date available in the records
            DateTime maxDate = DateTime.Today.AddDays(1);
            // With vouchers dated the 3rd, 5th and 5th, maxDate is the 5th, both pickers are set
            // to it, and the grid shows the two vouchers from the 5th. With no vouchers, tomorrow
            // is used and the grid is empty.
            if (VoucherMainList_RowData.Count > 0)
            {
                maxDate = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
            }
            DateTimePicker_FromDate.Value = maxDate;
            DateTimePicker_ToDate.Value = maxDate;

            FilterDataByDatefunction();
        }

        private void GetLabelText_BalanceAsON()
        {
            // The heading shows the current picker range in the user's short date format. It is
            // rebuilt on every date filter so it matches the rows shown.
            LblBalanceAsOn.Text = "List of Purchase Voucher Entries  :     "
                                         + DateTimePicker_FromDate.Value.ToString(UsersUISettings_BAL.ShortFormat) + "    to    "
                                         + DateTimePicker_ToDate.Value.ToString(UsersUISettings_BAL.ShortFormat);
        }

        private void OpenFormby_Editfunction(PurchaseVocMain_D data, List<PurchaseVocDetail_D> list)
        {
            // The voucher must have a positive ID and voucher number and at least one detail line;
            // otherwise the edit form is not opened.
            if (data == null || data.ID <= 0 || data.VoucherNo <= 0 || list.Count <= 0)
            {
                return;
            }
            else
            {
                // The update form receives the freshly read header and detail lines through its
                // update properties, rather than the cached grid row.
                PurchaseVoucherAddNew_form frm = new PurchaseVoucherAddNew_form()
                {
                    IsUpdateRecord = true,
                    UpdateMainRecord = data,
                    UpdateDetailList = list
                };
                // The dialog is modal, so the reload below runs only after the user closes the
                // edit form.
                OpenForms_inTabControl.ShowDialog_WithChanges(frm);

                // Reloads from the database but keeps the current From/To range, so the user stays
                // on the dates they were viewing after an edit.
                LoadDatafromDatabase();
                FilterDataByDatefunction();
            }
        }

        private void LoadDatafromDatabase()
        {
            try
            {
                // The wait cursor and the disabled controls cover the synchronous database read.
                Cursor.Current = Cursors.WaitCursor;
                ButtonsFormDisabled();
                // The loaded list is sorted by date in the order given by the SortOrder argument.
                // Later code that uses First and Last of the filtered list depends on that order.
                VoucherMainList_RowData = PurchaseVocMain_Service.ReadData().GetSortedList_ByDateValue(BusinessLogic_Library.Utility.SortOrder.Descending);
              
               
                // The buttons are enabled again here, or by the catch if the load throws.
                ButtonsFormEnabaled();


                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ButtonsFormEnabaled();
                // On failure VoucherMainList_RowData keeps its previous contents, so the following
                // date filter works on the last successful load.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void FilterDataByDatefunction()
        {
            // Both ends of the range are inclusive and compare the full DateTime values held by
            // the pickers. The filtered list replaces FilterList_MainData, which search, reports
            // and search-clear all read.
            FilterList_MainData = VoucherMainList_RowData.Where(x => x.VoucherDate >= DateTimePicker_FromDate.Value && x.VoucherDate <= DateTimePicker_ToDate.Value).ToList();
            GetLabelText_BalanceAsON();
            // The heading is updated before the grid is refilled, so both reflect the same range.
            AssignDatainGridView(FilterList_MainData);

        }







        /// <summary>
        /// Handles clicks on the Edit and Print button columns; clicks on any other column do
        /// nothing.
        /// </summary>
        private void Edit_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (currentCell.ColumnIndex == ClmBtnEdit.Index || currentCell.ColumnIndex == ClmBtnPrint.Index)
                {
                    if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                    {
                        // Edit has two permission checks: first the user's general update right,
                        // then ISUpdatePermition on the cached record.
                        if (LogginInformation.PurchaseVoucher_Permit.UpdatePermit == false)
                        {
                            UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                            return;
                        }
                        // The voucher number and primary key come from the grid cells. Values that
                        // convert to zero or below stop the edit silently.
                        int VoucherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                        int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);

                        if (VoucherNo <= 0 || PrimryKey <= 0)
                        {
                            return;
                        }

                        // Finds the cached record by the hidden key column, so ISUpdatePermition
                        // can judge the record as loaded.
                        PurchaseVocMain_D Maindata = VoucherMainList_RowData.Where(x => x.ID == PrimryKey).FirstOrDefault();
                        if (Maindata == null || Maindata.ID <= 0)
                        {
                            return;
                        }

                        if (PurchaseVocMain_Service.ISUpdatePermition(Maindata) == false)
                        {
                            UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                            return;
                        }


                        // The header and detail lines are read again by voucher number, so the
                        // edit form gets current database values rather than the cached list.
                        PurchaseVocMain_D mainData = PurchaseVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        List<PurchaseVocDetail_D> detailList = PurchaseVocDetail_Service.GetaDataWithVocherNo(VoucherNo);

                        if (mainData == null || mainData.ID <= 0 || detailList.Count <= 0)
                        {
                            return;
                        }
                        OpenFormby_Editfunction(mainData, detailList);
                    }
                    else if (currentCell.ColumnIndex == ClmBtnPrint.Index)
                    {
                        // The Print button column needs the print right on purchase vouchers and a
                        // chosen format. If no format is selected, the combo is focused and
                        // opened.
                        if (LogginInformation.PurchaseVoucher_Permit.PrintPermit == false)
                        {
                            UsersUISettings_BAL.MessagePrint_PermissionDenied();
                            return;
                        }
                        if (CmbPrintFormats.SelectedIndex == -1)
                        {
                            MessageBox.Show("Please Select the format", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbPrintFormats.Select();
                            CmbPrintFormats.Focus();
                            CmbPrintFormats.DroppedDown = true;
                            return;
                        }
                        int voucherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                        if (voucherNo <= 0)
                        {
                            return;
                        }
                        // Printing uses only the voucher number. PrintReport reads the header and
                        // lines from the database itself.
                        PrintReport(voucherNo);
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void Edit_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                // Same checks and database reads as the Edit column path, with one added step: the
                // user must confirm before the edit form opens.
                if (LogginInformation.PurchaseVoucher_Permit.UpdatePermit == false)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }
                int VoucherNo = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmVocNo.Index].Value);
                int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);

                if (VoucherNo <= 0 || PrimryKey <= 0)
                {
                    return;
                }

                PurchaseVocMain_D Maindata = VoucherMainList_RowData.Where(x => x.ID == PrimryKey).FirstOrDefault();
                if (Maindata == null || Maindata.ID <= 0)
                {
                    return;
                }

                if (PurchaseVocMain_Service.ISUpdatePermition(Maindata) == false)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }

                PurchaseVocMain_D mainData = PurchaseVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                List<PurchaseVocDetail_D> detailList = PurchaseVocDetail_Service.GetaDataWithVocherNo(VoucherNo);

                if (mainData == null || mainData.ID <= 0 || detailList.Count <= 0)
                {
                    return;
                }

                // Answering No stops the edit. Only a No result stops it; any other result lets
                // the edit continue.
                if (UsersUISettings_BAL.Message_EditConfirmation() == DialogResult.No)
                {
                    return;
                }
                OpenFormby_Editfunction(mainData, detailList);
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
                Cursor.Current = Cursors.WaitCursor;
                // The search runs over the date-filtered list, never the full load, so matches
                // outside the current From/To range are not found.
                string searchValue = TxtSearch.Text.Trim();
                if (string.IsNullOrEmpty(searchValue) == false)
                {
                    List<PurchaseVocMain_D> searchlist = PurchaseVocMain_Service.SearchData(searchValue, FilterList_MainData);
                    AssignDatainGridView(searchlist);
                }
                else
                {
                    // An empty or space-only search shows the whole date-filtered list again.
                    AssignDatainGridView(FilterList_MainData);
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void AssignDatainGridView(List<PurchaseVocMain_D> list)
        {
            try
            {
                // Existing rows are removed first, so the grid always shows exactly the list
                // passed in.
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }

                AutoCompleteStringCollection autolist = new AutoCompleteStringCollection();

                if (list.Count > 0)
                {
                    // Sr numbers restart at 1 on each refill. A search result with three vouchers
                    // shows them as 1, 2 and 3, whatever their positions in the full list.
                    int sr = 1;
                    foreach (PurchaseVocMain_D item in list)
                    {
                        DTView_List.Rows.Add();

                        int rowCount = DTView_List.Rows.Count - 1;
                        DTView_List.Rows[rowCount].Cells[ClmSrNo.Name].Value = sr.ToString();
                        // The ID goes into the hidden key column; the edit paths read it back to
                        // find the cached record.
                        DTView_List.Rows[rowCount].Cells[ClmPrimaryKey.Name].Value = item.ID;
                        DTView_List.Rows[rowCount].Cells[ClmName.Name].Value = item.PartyLedgerName;
                        DTView_List.Rows[rowCount].Cells[ClmVocDate.Name].Value = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                        DTView_List.Rows[rowCount].Cells[ClmVocNo.Name].Value = item.VoucherNo;
                        // The amount column shows the absolute value of CrAmountParty, so a stored
                        // -2500 appears as 2500.00. The list reports use the signed value.
                        DTView_List.Rows[rowCount].Cells[ClmAmount.Name].Value = Math.Abs(item.CrAmountParty).SetValue_WithDecimal_2();

                        // Party names fill the search box suggestions, so the suggestions match
                        // the rows currently shown, including any repeated names.
                        autolist.Add(item.PartyLedgerName);
                        sr++;
                    }
                }
                TxtSearch.AutoCompleteCustomSource = autolist;
                // RowCount equals the list count here, because adding rows by the user is
                // disabled.
                LblTotalGridViewRows.Text = "Total Entries :  " + DTView_List.RowCount.ToString();

                if (DTView_List.RowCount > 0)
                {
                    // After a refill the summary label describes the first row, since no row has
                    // been clicked yet.
                    string srnostr = "Sr." + this.DTView_List.Rows[0].Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string CustomerNameStr = this.DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    string AmountStr = this.DTView_List.Rows[0].Cells[ClmAmount.Name].Value.ToString();
                    LblNameOfCustomer.Text = srnostr + CustomerNameStr + "  (" + AmountStr + ")";
                }
                else
                {
                    LblNameOfCustomer.Text = "";
                }

                if (DTView_List.RowCount > 0)
                {
                    // The format combo and Print button are hidden when the grid is empty. This
                    // also makes Ctrl+P do nothing, because the shortcut needs a visible button.
                    CmbPrintFormats.Visible = true;
                    BtnPrint.Visible = true;
                }
                else
                {
                    CmbPrintFormats.Visible = false;
                    BtnPrint.Visible = false;
                }
                // Resets the wait cursor set by callers such as SearchData.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void ShowAndHideDataGridViewList()
        {
            try
            {

                // SetEqual_UIfor_DataGridViewMain applies the shared grid styling from the form's
                // font and colour. The fixed widths below are set after it.
                DTView_List.SetEqual_UIfor_DataGridViewMain(this.Font, this.BackColor);

                DTView_List.Columns[ClmPrimaryKey.Name].Width = 40;
                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
                DTView_List.Columns[ClmBtnPrint.Name].Width = 80;
                DTView_List.Columns[ClmVocNo.Name].Width = 100;
                DTView_List.Columns[ClmVocDate.Name].Width = 100;
                DTView_List.Columns[ClmAmount.Name].Width = 160;

                // The Particulars column fills whatever width the fixed-width columns leave, so
                // the grid widens with the form.
                DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The key column stays in the grid, hidden, because the edit paths read the
                // voucher ID from it.
                DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;

                DTView_List.Columns[ClmName.Name].HeaderText = "Particular";
                DTView_List.Columns[ClmVocDate.Name].HeaderText = "Voc Date";
                DTView_List.Columns[ClmVocNo.Name].HeaderText = "Voc No";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SetBackGroundColors()
        {
            // User settings decide whether alternating rows and the grid background take the
            // form's BackColor. The four border panels always take the shared theme colour.
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
            {
                DTView_List.AlternatingRowsDefaultCellStyle.BackColor = BackColor;
            }
            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
            {
                DTView_List.BackgroundColor = BackColor;
            }

            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }

        private void FormLoadfunction()
        {
            try
            {
                // The tooltips name the keyboard shortcuts handled in ProcessCmdKey.
                TooltipText.SetToolTip((Control)BtnPrint, "Print Preview (Ctrl + P)");
                TooltipText.SetToolTip((Control)BtnNew, "Create New Record (Ctrl + N)");
                TooltipText.SetToolTip((Control)BtnReload, "Reload Data (Ctrl + R)");
                TooltipText.SetToolTip((Control)BtnFindData, "Find All the Records Between  (From-Date and To-Date)");
                TooltipText.SetToolTip((Control)BtnSearch, "Search all matching Records");
                TooltipText.SetToolTip((Control)TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");



                Cursor.Current = Cursors.WaitCursor;



                // Colours the four border panels from the shared theme before the grid is styled.
                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);



                ShowAndHideDataGridViewList();


                LblBalanceAsOn.BorderStyle = BorderStyle.None;
                LblNameOfCustomer.BorderStyle = BorderStyle.None;


                LblText.Text = this.Text + "...";
                DTView_List.BorderStyle = BorderStyle.None;
                // Docked to Fill in code and brought to the front, so the grid takes the space
                // left between the top panels and the total label.
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();



                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;


                PanelSearchBoxAndDateTimeOuter.BorderStyle = BorderStyle.None;
                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;


                // Suggestions come from the custom source that AssignDatainGridView rebuilds on
                // each grid refill.
                TxtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;



                if (Parent != null)
                {
                    if (Parent.Size.Width > 0)
                    {
                        // Centres the search and date panel horizontally inside the parent. For
                        // example, a parent 1049 wide and a panel 645 wide give x = (1049 - 645) /
                        // 2 = 202; the vertical position is kept.
                        PanelSearchBoxAndDateTimeOuter.Location = new Point((Parent.Size.Width - PanelSearchBoxAndDateTimeOuter.Size.Width) / 2, PanelSearchBoxAndDateTimeOuter.Location.Y);
                    }
                }



                // Same start-up sequence as a reload: load, set both pickers to the newest voucher
                // date (or tomorrow when there are none), then filter.
                LoadDatafromDatabase();
                //get the latest voucher date available in the records
                DateTime maxDate = DateTime.Today.AddDays(1);
                if (VoucherMainList_RowData.Count > 0)
                {
                    maxDate = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
                }
                DateTimePicker_FromDate.Value = maxDate;
                DateTimePicker_ToDate.Value = maxDate;

                FilterDataByDatefunction();
                // Selects the first print format by default, so the Print column and the Print
                // button work without the user choosing a format.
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
            try
            {
                // Nothing is printed, and no message is shown here, unless IsReporting_Installed
                // reports true.
                if (UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    if (LogginInformation.PurchaseVoucher_Permit.PrintPermit)
                    {

                        List<PurchaseVoc_report_D> reportlist = new List<PurchaseVoc_report_D>();

                        PurchaseVocMain_D Maindata = PurchaseVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        List<PurchaseVocDetail_D> detaillist = PurchaseVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        // The party ledger is found in the ledger list held by LogginInformation.
                        // If it is not found, an empty Ledger_D is used, so the party name, phone
                        // and address fields read from an object with default values instead of
                        // null.
                        Ledger_D partydata = LogginInformation.LedgerList.Find(x => x.ID == Maindata.PartyLedgerID);
                        if (partydata == null)
                        {
                            partydata = new Ledger_D();
                        }

                        // The totals are computed over every detail line, including lines skipped
                        // below because their ItemAmount is not positive.
                        string totalQuantity = detaillist.Sum(x => x.Quantity).ToString();
                        string totalAmount = detaillist.Sum(x => x.ItemNetAmount_Credit).SetValue_WithDecimal_2();
                        string BillDiscountAmount = Maindata.BillDiscountAmount.SetValue_WithDecimal_2();
                        string LastBalanceAmount = Maindata.CrAmountParty.SetValue_WithDecimal_2();
                        string TotalAmountInWords = Maindata.CrAmountParty.ConvertAmountToWords();

                        int sr = 1;
                        foreach (PurchaseVocDetail_D item in detaillist)
                        {
                            // Only lines with a positive ItemAmount become report rows. Sr counts
                            // only those rows, so with lines worth 100, 0 and 50 the report
                            // numbers them 1 and 2.
                            if (item.ItemAmount > 0)
                            {
                                PurchaseVoc_report_D oo = new PurchaseVoc_report_D
                                {
                                    VoucherNo = item.VoucherNo.ToString(),
                                    VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                                    PartyLedger = partydata.LedgerName,
                                    PartyPhone = partydata.PhoneNo,
                                    PartyAddress = partydata.Address,
                                    PurchaseLedger = Maindata.PurchaseLedgerName,
                                    NarrationMainParty = Maindata.Narration,
                                    SrNo = sr.ToString(),
                                    StockGroup = item.GroupName_Item,
                                    StockItem = item.ItemName,
                                    Quantity = item.Quantity.ToString(),
                                    Rate = item.Rate.ToString(),
                                    PerUnitName = item.UnitNameItem,
                                    Amount = item.ItemNetAmount_Credit.SetValue_WithDecimal_2(),
                                    NarrationItem = item.NarrationItem,

                                    TotalQuantity = totalQuantity,
                                    TotalAmount = totalAmount,
                                    BillDiscountAmount = BillDiscountAmount,
                                    LastBalanceAmount = LastBalanceAmount,
                                    TotalAmountInWords = TotalAmountInWords
                                };
                                reportlist.Add(oo);
                                sr++;
                            }
                        }
                        // Combo index 0 uses the first voucher layout and index 1 the second; any
                        // other selection builds the rows but shows nothing.
                        if (CmbPrintFormats.SelectedIndex == 0)
                        {
                            LoadCrystelReport1(reportlist);
                        }
                        else if (CmbPrintFormats.SelectedIndex == 1)
                        {
                            LoadCrystelReport2(reportlist);
                        }
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void LoadCrystelReport1(List<PurchaseVoc_report_D> datalist)
        {
            // These buttons are disabled while the report is built and previewed. They are
            // re-enabled after the try/catch, so they come back even if the report throws.
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The company print name and voucher title are written into named text objects of
                // the report sections before the data is bound.
                PurchaseVoc_CrystalReport1 rpt = new PurchaseVoc_CrystalReport1();
                (rpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                (rpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.Valnevex_Name_forReporting;
                (rpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = UI_Settings.UI_PurchaseVoc_AddNew.VoucherNameReport();


                DataTable dt = new DataTable();
                // Creates one string column per public property of PurchaseVoc_report_D, in the
                // order GetProperties returns them.
                foreach (PropertyInfo prop in new PurchaseVoc_report_D().GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }


                foreach (PurchaseVoc_report_D item in datalist)
                {
                    // Values are added by position. Their order here must match the column order
                    // built above, and a property added to PurchaseVoc_report_D needs the same
                    // change in all four report builders.
                    dt.Rows.Add(
                    item.VoucherNo,
                    item.VoucherDate,
                    item.PartyLedger,
                    item.PartyPhone,
                    item.PartyAddress,
                    item.PurchaseLedger,
                    item.NarrationMainParty,
                    item.SrNo,
                    item.StockGroup,
                    item.StockItem,
                    item.Quantity,
                    item.Rate,
                    item.PerUnitName,
                    item.Amount,
                    item.NarrationItem,

                    item.TotalQuantity,
                    item.TotalAmount,
                    item.BillDiscountAmount,
                    item.LastBalanceAmount,
                    item.TotalAmountInWords
                        );

                }
                rpt.SetDataSource(dt);
                // The preview opens as a modal dialog in the form's colours; the buttons are
                // re-enabled only after it closes.
                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = rpt } }, this.BackColor, this.ForeColor);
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

        private void LoadCrystelReport2(List<PurchaseVoc_report_D> datalist)
        {
            // Reload, Find and Search are disabled while the second layout is built and previewed,
            // and re-enabled after the try/catch.
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // This layout keeps the voucher-name text object in Section1, not Section2 as in
                // the first layout.
                PurchaseVoc_CrystalReport2 rpt = new PurchaseVoc_CrystalReport2();
                (rpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                (rpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.Valnevex_Name_forReporting;
                (rpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtVoucherName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = UI_Settings.UI_PurchaseVoc_AddNew.VoucherNameReport();

                DataTable dt = new DataTable();
                foreach (PropertyInfo prop in new PurchaseVoc_report_D().GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }

                foreach (PurchaseVoc_report_D item in datalist)
                {
                    dt.Rows.Add(
                    item.VoucherNo,
                    item.VoucherDate,
                    item.PartyLedger,
                    item.PartyPhone,
                    item.PartyAddress,
                    item.PurchaseLedger,
                    item.NarrationMainParty,
                    item.SrNo,
                    item.StockGroup,
                    item.StockItem,
                    item.Quantity,
                    item.Rate,
                    item.PerUnitName,
                    item.Amount,
                    item.NarrationItem,

                    item.TotalQuantity,
                    item.TotalAmount,
                    item.BillDiscountAmount,
                    item.LastBalanceAmount,
                    item.TotalAmountInWords
                        );
                }

                // Binding the same string table as the first layout lets both voucher layouts
                // share the column names taken from PurchaseVoc_report_D.
                rpt.SetDataSource(dt);

                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = rpt } }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }

        private void PrintMainDataAllReports()
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                // Printing the list uses a separate print right for the purchase voucher list
                // report, not the single-voucher print right.
                if (LogginInformation.PurchaseVoucherListReport_Permit.PrintPermit)
                {
                    // Index 0 prints the list layout and any other selected index prints the
                    // detail-view layout. Both ask first, with No as the default button.
                    if (CmbPrintFormats.SelectedIndex == 0)
                    {
                        if (MessageBox.Show("Do You Want to Print All the Records you have seen", "Printing Confirmation",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            LoadCrystelReportAllVouchers1();
                        }
                    }
                    else if (CmbPrintFormats.SelectedIndex != -1)
                    {
                        if (MessageBox.Show("Do You Want to Print All the Records you have seen in Detail View..", "Printing Confirmation",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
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

        /// <summary>
        /// Builds one report row per voucher in the date-filtered list, not the search result, with
        /// a grand total shared by every row.
        /// </summary>
        private void LoadCrystelReportAllVouchers1()
        {
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                List<PurchaseVoc_report_D> reportlist = new List<PurchaseVoc_report_D>();

                // The grand total sums the signed CrAmountParty values. Amounts of 100.50 and 200
                // give 300.50, which is then written out in words.
                decimal TotalAmount = FilterList_MainData.Sum(x => x.CrAmountParty);
                string TotalAmountInWords = TotalAmount.ConvertAmountToWords();

                int sr = 1;
                foreach (PurchaseVocMain_D item in FilterList_MainData)
                {
                    // Each voucher's party is looked up separately, with the same empty Ledger_D
                    // fallback as the single-voucher report.
                    Ledger_D partydata = LogginInformation.LedgerList.Find(x => x.ID == item.PartyLedgerID);
                    if (partydata == null)
                    {
                        partydata = new Ledger_D();
                    }

                    PurchaseVoc_report_D oo = new PurchaseVoc_report_D()
                    {
                        VoucherNo = item.VoucherNo.ToString(),
                        VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                        PartyLedger = partydata.LedgerName,
                        PartyPhone = partydata.PhoneNo,
                        PartyAddress = partydata.Address,
                        PurchaseLedger = item.PurchaseLedgerName,
                        NarrationMainParty = item.Narration,
                        Amount = item.CrAmountParty.SetValue_WithDecimal_2(),
                        SrNo = sr.ToString(),

                        TotalAmount = TotalAmount.SetValue_WithDecimal_2(),
                        BillDiscountAmount = "",
                        LastBalanceAmount = "",
                        TotalAmountInWords = TotalAmountInWords
                    };
                    reportlist.Add(oo);
                    sr++;
                }

                string TxtDatefromToDate = "";
                // The date-range heading takes the first and last entries of the filtered list as
                // ordered by the load. With no vouchers the heading stays empty.
                if (FilterList_MainData.Count > 0)
                {
                    PurchaseVocMain_D fromdate = FilterList_MainData.First();
                    PurchaseVocMain_D todate = FilterList_MainData.Last();

                    TxtDatefromToDate = fromdate.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat) + "   to   " + todate.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                }

                PurchaseVocAllValues_CrystalReport1 rpt = new PurchaseVocAllValues_CrystalReport1();
                (rpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                (rpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.Valnevex_Name_forReporting;
                (rpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = TxtDatefromToDate;
                (rpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = UI_Settings.UI_PurchaseVoc_AddNew.VoucherNameReportsAll();


                DataTable dt = new DataTable();
                foreach (PropertyInfo prop in new PurchaseVoc_report_D().GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }


                foreach (PurchaseVoc_report_D item in reportlist)
                {
                    dt.Rows.Add(
                    item.VoucherNo,
                    item.VoucherDate,
                    item.PartyLedger,
                    item.PartyPhone,
                    item.PartyAddress,
                    item.PurchaseLedger,
                    item.NarrationMainParty,
                    item.SrNo,
                    item.StockGroup,
                    item.StockItem,
                    item.Quantity,
                    item.Rate,
                    item.PerUnitName,
                    item.Amount,
                    item.NarrationItem,

                    item.TotalQuantity,
                    item.TotalAmount,
                    item.BillDiscountAmount,
                    item.LastBalanceAmount,
                    item.TotalAmountInWords
                        );
                }
                // The rows use the same column layout as the voucher reports, so the list report
                // reads the same field names.
                rpt.SetDataSource(dt);
                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = rpt } }, this.BackColor, this.ForeColor);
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
        /// Builds the same per-voucher rows, total and date-range text as the first list report,
        /// but binds them to the second list layout.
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

                List<PurchaseVoc_report_D> reportlist = new List<PurchaseVoc_report_D>();

                // Signed sum over the date-filtered list, shared by every row and converted to
                // words once.
                decimal TotalAmount = FilterList_MainData.Sum(x => x.CrAmountParty);
                string TotalAmountInWords = TotalAmount.ConvertAmountToWords();

                int sr = 1;
                foreach (PurchaseVocMain_D item in FilterList_MainData)
                {
                    Ledger_D partydata = LogginInformation.LedgerList.Find(x => x.ID == item.PartyLedgerID);
                    if (partydata == null)
                    {
                        partydata = new Ledger_D();
                    }

                    PurchaseVoc_report_D oo = new PurchaseVoc_report_D()
                    {
                        VoucherNo = item.VoucherNo.ToString(),
                        VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                        PartyLedger = partydata.LedgerName,
                        PartyPhone = partydata.PhoneNo,
                        PartyAddress = partydata.Address,
                        PurchaseLedger = item.PurchaseLedgerName,
                        NarrationMainParty = item.Narration,
                        Amount = item.CrAmountParty.SetValue_WithDecimal_2(),
                        SrNo = sr.ToString(),

                        TotalAmount = TotalAmount.SetValue_WithDecimal_2(),
                        BillDiscountAmount = "",
                        LastBalanceAmount = "",
                        TotalAmountInWords = TotalAmountInWords
                    };
                    reportlist.Add(oo);
                    sr++;
                }

                // Empty when the filtered list has no vouchers; otherwise built from the first and
                // last entries in list order.
                string TxtDatefromToDate = "";
                if (FilterList_MainData.Count > 0)
                {
                    PurchaseVocMain_D fromdate = FilterList_MainData.First();
                    PurchaseVocMain_D todate = FilterList_MainData.Last();

                    TxtDatefromToDate = fromdate.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat) + "   to   " + todate.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                }

                // Only the report class differs from the first list report; the section and text
                // object names written below are the same.
                PurchaseVocAllValues_CrystalReport2 rpt = new PurchaseVocAllValues_CrystalReport2();
                (rpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                (rpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.Valnevex_Name_forReporting;
                (rpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = TxtDatefromToDate;
                (rpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = UI_Settings.UI_PurchaseVoc_AddNew.VoucherNameReportsAll();



                DataTable dt = new DataTable();
                foreach (PropertyInfo prop in new PurchaseVoc_report_D().GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }


                foreach (PurchaseVoc_report_D item in reportlist)
                {
                    dt.Rows.Add(
                    item.VoucherNo,
                    item.VoucherDate,
                    item.PartyLedger,
                    item.PartyPhone,
                    item.PartyAddress,
                    item.PurchaseLedger,
                    item.NarrationMainParty,
                    item.SrNo,
                    item.StockGroup,
                    item.StockItem,
                    item.Quantity,
                    item.Rate,
                    item.PerUnitName,
                    item.Amount,
                    item.NarrationItem,

                    item.TotalQuantity,
                    item.TotalAmount,
                    item.BillDiscountAmount,
                    item.LastBalanceAmount,
                    item.TotalAmountInWords
                        );
                }
                // The table built from the rows is bound here, and the modal preview below keeps
                // the buttons disabled until it closes.
                rpt.SetDataSource(dt);

                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = rpt } }, this.BackColor, this.ForeColor);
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






        #endregion Sub and Extra Basic Functions

        #region ShortCut Key Controls
        /// <summary>
        /// Form-level shortcuts are checked before the focused control sees the key. Each button
        /// shortcut fires only if its button is visible and enabled; otherwise the key goes on to
        /// the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.N))
            {
                if (BtnNew.Visible == true && BtnNew.Enabled == true)
                {
                    BtnNew.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                if (BtnReload.Visible == true && BtnReload.Enabled == true)
                {
                    BtnReload.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.P))
            {
                if (BtnPrint.Visible == true && BtnPrint.Enabled == true)
                {
                    BtnPrint.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.F))
            {
                // Ctrl+F is always handled. Clearing the box raises TextChanged, which refills the
                // grid with the date-filtered list if a search was showing, and then the box gets
                // focus.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion ShortCut Key Controls

        /// <summary>
        /// Runs for each row added during a refill and colours the Sr cell from the user's
        /// settings, so the number column stands out from the alternating row colours.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
    }
}
