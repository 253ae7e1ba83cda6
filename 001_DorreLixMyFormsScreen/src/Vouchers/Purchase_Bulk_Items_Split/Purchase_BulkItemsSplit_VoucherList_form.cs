/*
 * Lists bulk-items-split purchase vouchers in a grid and lets the user filter them by date range
 * and search text, open one for editing, or start a new one. On load, every voucher is read
 * through PurchaseBulkItemsSplitMain_Service into VoucherMainList_RowData, sorted newest date
 * first. Both date pickers are then set to the latest voucher date, and FilterDataByDatefunction
 * copies the vouchers in range into FilterList_MainData and fills the grid. Text search only
 * narrows FilterList_MainData, and an emptied search box restores it. Editing or creating opens
 * Purchase_BulkItemsSplit_Voucher_form and then reloads the lists, and the Print button builds a
 * report from LogginInformation's detail list.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split.Reports;
using DorreLix.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split
{
    public partial class Purchase_BulkItemsSplit_VoucherList_form : TempleteSubform_form
    {
        /// <summary>
        /// Every voucher from the last database read, in the descending date order returned by
        /// GetSortedList_ByDateValue. Edit lookups find rows here by ID, and the date filter always
        /// starts from this list. When a read throws, the list keeps its previous contents.
        /// </summary>
        List<PurchaseBulkItemsSplitMain_D> VoucherMainList_RowData { get; set; } = new List<PurchaseBulkItemsSplitMain_D>();
        /// <summary>
        /// The vouchers inside the current From/To range, rebuilt by FilterDataByDatefunction.
        /// Searches run over this list rather than the full one, the grid falls back to it when the
        /// search box is emptied, and the all-vouchers reports list and sum it.
        /// </summary>
        List<PurchaseBulkItemsSplitMain_D> FilterList_MainData { get; set; } = new List<PurchaseBulkItemsSplitMain_D>();
        /// <summary>
        /// Holds the hover hints that FormLoadfunction sets on the buttons and the search box.
        /// </summary>
        ToolTip TooltipText { get; set; } = new ToolTip();

        /// <summary>
        /// Only builds the designer controls; no data is read until the Load event runs
        /// FormLoadfunction.
        /// </summary>
        public Purchase_BulkItemsSplit_VoucherList_form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empties the search box without letting TxtSearch_TextChanged fire, because that handler
        /// would refill the grid from FilterList_MainData before the caller has rebuilt it. The
        /// handler is detached only around the Clear call and attached again right after, so later
        /// typing still reaches it. A box that is already empty is left alone.
        /// </summary>
        private void SearchBoxClear()
        {
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                TxtSearch.TextChanged -= TxtSearch_TextChanged;
                TxtSearch.Clear();
                TxtSearch.TextChanged += TxtSearch_TextChanged;
            }
        }

        /// <summary>
        /// Full refresh for the Reload button and after a new voucher is saved: clears the search,
        /// re-reads every voucher, then moves both date pickers to the newest voucher date. For
        /// example, with vouchers dated the 3rd, 5th and 7th, both pickers take the value of the
        /// 7th and the filter keeps the vouchers whose VoucherDate lies between the two picker
        /// values.
        /// </summary>
        private void ReloadDatafunction_BtnReload()
        {
            SearchBoxClear();
            LoadDatafromDatabase();
            // Tomorrow is only the fallback when no voucher was read; Max throws on an empty
            // sequence, which the Count check avoids.
            DateTime dt = DateTime.Today.AddDays(1);
            if (VoucherMainList_RowData.Count > 0)
            {
                dt = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
            }
            DateTimePicker_FromDate.Value = dt;
            DateTimePicker_ToDate.Value = dt;

            FilterDataByDatefunction();
        }

        /// <summary>
        /// Builds the heading above the grid from the voucher name in UI_Settings and the two
        /// picker values, both formatted with UsersUISettings_BAL.ShortFormat. It reads the pickers
        /// directly, so it must run after they are set, as FilterDataByDatefunction does.
        /// </summary>
        private void GetLabelText_BalanceAsON()
        {
            LblBalanceAsOn.Text = "List of "
                + UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetVoucherName()
                + " Entries  " + DateTimePicker_FromDate.Value.ToString(UsersUISettings_BAL.ShortFormat) + "    to    " + DateTimePicker_ToDate.Value.ToString(UsersUISettings_BAL.ShortFormat);
        }

        /// <summary>
        /// Opens the voucher form in update mode with the given main record and its detail lines,
        /// then re-reads all vouchers and reapplies the current date range so changes made in the
        /// form show in the grid. Unlike ReloadDatafunction_BtnReload, it keeps the pickers where
        /// the user left them. A null record, a non-positive ID or voucher number, or an empty
        /// detail list returns without opening anything.
        /// </summary>
        private void OpenFormby_Editfunction(PurchaseBulkItemsSplitMain_D data, List<PurchaseBulkItemsSplitDetail_D> list)
        {
            if (data == null || data.ID <= 0 || data.VoucherNo <= 0 || list.Count <= 0)
            {
                return;
            }

            OpenForms_inTabControl.ShowDialog_WithChanges(new Purchase_BulkItemsSplit_Voucher_form()
            {
                IsUpdateRecord = true,
                UpdateMainRecord = data,
                UpdateDetailList = list,
            });

            LoadDatafromDatabase();
            FilterDataByDatefunction();
        }


        /// <summary>
        /// Reads every voucher and stores it, newest date first, in VoucherMainList_RowData. While
        /// the read runs, the action buttons and the grid are disabled and the wait cursor is
        /// shown, so no click can act on half-loaded data. It does not refresh the grid itself;
        /// callers follow it with FilterDataByDatefunction.
        /// </summary>
        private void LoadDatafromDatabase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                BtnReload.Enabled = false;
                BtnSearch.Enabled = false;
                BtnFindData.Enabled = false;
                BtnNew.Enabled = false;
                BtnPrint.Enabled = false;
                DTView_List.Enabled = false;

                // The assignment happens only if ReadData and the sort both succeed, so a thrown
                // exception leaves the previous list in place.
                VoucherMainList_RowData = PurchaseBulkItemsSplitMain_Service.ReadData().GetSortedList_ByDateValue(BusinessLogic_Library.Utility.SortOrder.DESCENDING);
                // The controls are re-enabled here, or by the catch, which also shows the error,
                // if ReadData throws.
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
                BtnReload.Enabled = true;
                BtnSearch.Enabled = true;
                BtnFindData.Enabled = true;
                BtnNew.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Keeps the vouchers whose VoucherDate lies between the From and To picker values, both
        /// ends included, then refreshes the heading and the grid. The comparison uses the full
        /// DateTime values, so any time part on either side takes part. Where keeps source order,
        /// so the newest-first order carries over. If From is later than To the result is empty;
        /// BtnFindData_Click checks the order before calling.
        /// </summary>
        private void FilterDataByDatefunction()
        {
            FilterList_MainData = VoucherMainList_RowData.Where(x => x.VoucherDate >= DateTimePicker_FromDate.Value && x.VoucherDate <= DateTimePicker_ToDate.Value)
                .ToList();

            GetLabelText_BalanceAsON();
            AssignDatainGridView(FilterList_MainData);
        }


        /// <summary>
        /// Handles a single click in the grid and returns at once unless the clicked cell is in the
        /// Edit button column, so clicks on other cells only update the summary label set by the
        /// caller. For the Edit column it checks the user's update permission, reads the voucher
        /// number and key from the row, finds the loaded record by ID, asks ISUpdatePermition
        /// whether this record may be changed, and loads fresh main and detail data before opening
        /// the edit form with no confirmation prompt.
        /// </summary>
        private void Edit_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                bool PrintButton_Enable = false;
                if (currentCell.ColumnIndex != ClmBtnEdit.Index)
                {
                    return;
                }
                if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                {
                    if (!LogginInformation.PurchaseBulkItemsSplitVoucher_Permit.UpdatePermit)
                    {
                        UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                        return;
                    }

                    // The voucher number comes from the visible Voc No column and the key from the
                    // hidden Key column, both filled by AssignDatainGridView; a value of zero or
                    // less ends the handler without a message.
                    int VoucherNo = row.Cells[ClmVocNo.Index].Value.Convert_ToInt32();
                    int PrimryKey = row.Cells[ClmPrimaryKey.Index].Value.Convert_ToInt32();

                    if (VoucherNo <= 0 || PrimryKey <= 0)
                    {
                        return;
                    }

                    // The in-memory row serves only the per-record permission check; the data
                    // handed to the form is read again below by voucher number, so the form gets
                    // the current stored values rather than those from the last load.
                    PurchaseBulkItemsSplitMain_D MaindataRow = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);

                    if (MaindataRow == null || MaindataRow.ID <= 0)
                    {
                        return;
                    }
                    if (!PurchaseBulkItemsSplitMain_Service.ISUpdatePermition(MaindataRow))
                    {
                        UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                        return;
                    }
                    PurchaseBulkItemsSplitMain_D Maindata = PurchaseBulkItemsSplitMain_Service.GetaDataWithVocherNo(VoucherNo);

                    // An empty detail list stops the edit here, matching the guard in
                    // OpenFormby_Editfunction, which also refuses empty detail lists.
                    List<PurchaseBulkItemsSplitDetail_D> Detaildata = PurchaseBulkItemsSplitDetail_Service.GetaDataWithVocherNo(VoucherNo);

                    if (Maindata == null || Maindata.ID <= 0 || Detaildata.Count <= 0)
                    {
                        return;
                    }

                    OpenFormby_Editfunction(Maindata, Detaildata);
                }
                else if (currentCell.ColumnIndex == ClmBtnPrint.Index)
                {
                    if (PrintButton_Enable)
                    {
                        if (!LogginInformation.PurchaseBulkItemsSplitVoucher_Permit.PrintPermit)
                        {
                            UsersUISettings_BAL.MessagePrint_PermissionDenied();
                            return;
                        }

                        if (CmbPrintFormats.SelectedIndex == -1)
                        {
                            MessageBox.Show("Please Select the format", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            CmbPrintFormats.Select();
                            CmbPrintFormats.Focus();
                            CmbPrintFormats.DroppedDown = true;
                            return;
                        }

                        int VoucherNo = row.Cells[ClmVocNo.Index].Value.Convert_ToInt32();
                        if (VoucherNo <= 0)
                        {
                            return;
                        }

                        PrintReport(VoucherNo);
                    }

                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Edit path for double-click, Enter and Space in the grid. It runs the same permission
        /// checks and fresh reads as Edit_DataGridViewList but does not look at which column was
        /// hit, and it asks for confirmation through Message_EditConfirmation before opening the
        /// form; answering No leaves everything unchanged.
        /// </summary>
        private void Edit_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                if (!LogginInformation.PurchaseBulkItemsSplitVoucher_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }

                int VoucherNo = row.Cells[ClmVocNo.Index].Value.Convert_ToInt32();
                int PrimryKey = row.Cells[ClmPrimaryKey.Index].Value.Convert_ToInt32();

                if (VoucherNo <= 0 || PrimryKey <= 0)
                {
                    return;
                }

                PurchaseBulkItemsSplitMain_D MaindataRow = VoucherMainList_RowData.Find(x => x.ID == PrimryKey);

                if (MaindataRow == null || MaindataRow.ID <= 0)
                {
                    return;
                }
                if (!PurchaseBulkItemsSplitMain_Service.ISUpdatePermition(MaindataRow))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }
                PurchaseBulkItemsSplitMain_D Maindata = PurchaseBulkItemsSplitMain_Service.GetaDataWithVocherNo(VoucherNo);

                List<PurchaseBulkItemsSplitDetail_D> Detaildata = PurchaseBulkItemsSplitDetail_Service.GetaDataWithVocherNo(VoucherNo);

                if (Maindata == null || Maindata.ID <= 0 || Detaildata.Count <= 0)
                {
                    return;
                }
                // Confirmation is asked only after all checks and reads have passed, so the user
                // is never prompted about a voucher that cannot be opened.
                if (UsersUISettings_BAL.Message_EditConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }
                OpenFormby_Editfunction(Maindata, Detaildata);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }



        /// <summary>
        /// Runs a text search within FilterList_MainData, so only vouchers already inside the date
        /// range can match; the matching itself is done by
        /// PurchaseBulkItemsSplitMain_Service.SearchData. Blank or whitespace-only text shows the
        /// whole date-filtered list again. FilterList_MainData itself is not changed, so emptying
        /// the search box later restores the full range.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string str = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(str))
                {
                    List<PurchaseBulkItemsSplitMain_D> filterData = PurchaseBulkItemsSplitMain_Service.SearchData(str, FilterList_MainData);

                    AssignDatainGridView(filterData);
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

        /// <summary>
        /// Rebuilds the grid from the given list, numbering rows from 1 in list order, and
        /// refreshes everything that depends on the shown rows: the search suggestions, the total
        /// label, the summary label and the visibility of the Print button. It is the one place
        /// that adds grid rows, called by the date filter, the search and the text-changed handler.
        /// </summary>
        private void AssignDatainGridView(List<PurchaseBulkItemsSplitMain_D> list)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }

                // Suggestions are collected fresh on each fill, so they hold only party names,
                // supplier invoice numbers and bill-from values of the rows now shown.
                AutoCompleteStringCollection allSource = new AutoCompleteStringCollection();

                int Srnowithoutroomno = 1;
                foreach (var item in list)
                {
                    DTView_List.Rows.Add();
                    // AllowUserToAddRows is false in the designer, so there is no placeholder row
                    // and the row just added is always the last one, at Count - 1. Each Add also
                    // raises RowsAdded, which styles the Sr cell.
                    int index = DTView_List.Rows.Count - 1;

                    DTView_List.Rows[index].Cells[ClmSrNo.Name].Value = Srnowithoutroomno.ToString();
                    DTView_List.Rows[index].Cells[ClmPrimaryKey.Name].Value = item.ID;
                    // Particulars joins the party and purchase ledger names with a comma; for
                    // example a party Alpha and a ledger Purchases give "Alpha, Purchases".
                    DTView_List.Rows[index].Cells[ClmName.Name].Value = item.PartyLedgerName + ", " + item.PurchaseLedgerName;
                    DTView_List.Rows[index].Cells[ClmVocDate.Name].Value = item.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short);
                    DTView_List.Rows[index].Cells[ClmVocNo.Name].Value = item.VoucherNo;
                    DTView_List.Rows[index].Cells[ClmAmount.Name].Value = item.TotalAmount_Splitted.SetValue_WithDecimal_2();

                    DTView_List.Rows[index].Cells[ClmPurchaseVoucherNo.Name].Value = item.PurchaseBill_VoucherNo;
                    DTView_List.Rows[index].Cells[ClmPurchaseVoucherDate.Name].Value = item.PurchaseBill_VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short);
                    DTView_List.Rows[index].Cells[ClmSupplierInvoiceNumber.Name].Value = item.SupplierInvoiceNumber;
                    DTView_List.Rows[index].Cells[ClmSupplierBillfrom.Name].Value = item.SupplierBillfrom;
                    DTView_List.Rows[index].Cells[ClmSupplierMailingName.Name].Value = item.SupplierMailingName;

                    // The party name is added even when empty; the two supplier fields are added
                    // only when they have text.
                    allSource.Add(item.PartyLedgerName);
                    if (!string.IsNullOrEmpty(item.SupplierInvoiceNumber))
                    {
                        allSource.Add(item.SupplierInvoiceNumber);
                    }
                    if (!string.IsNullOrEmpty(item.SupplierBillfrom))
                    {
                        allSource.Add(item.SupplierBillfrom);
                    }

                    Srnowithoutroomno = Srnowithoutroomno + 1;
                }
                TxtSearch.AutoCompleteCustomSource = allSource;
                // For example, a list of three vouchers gives Sr values 1, 2 and 3 and the text
                // "Total Entries :  3".
                LblTotalGridViewRows.Text = "Total Entries :  " + DTView_List.RowCount.ToString();

                if (DTView_List.RowCount > 0)
                {
                    // The summary label is set from the first row here; the cell click and key
                    // handlers later change it to the current row. With no rows it is cleared.
                    string srno = "Sr." + DTView_List.Rows[0].Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string partyname = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    string amount = DTView_List.Rows[0].Cells[ClmAmount.Name].Value.ToString();

                    LblNameOfCustomer.Text = srno + partyname + "  (" + amount + ")";
                }
                else
                {
                    LblNameOfCustomer.Text = "";

                }

                // Hiding Print on an empty grid also turns off Ctrl + P, since ProcessCmdKey only
                // clicks a visible, enabled button.
                if (DTView_List.RowCount > 0)
                {
                    BtnPrint.Visible = true;
                }
                else
                {
                    BtnPrint.Visible = false;
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Applies the shared grid look from SetEqual_UIfor_DataGridViewMain with the form's font
        /// and back colour, then fixes column widths, alignments and headers. It runs once from
        /// FormLoadfunction, before any data is loaded. The Key column is hidden but still holds
        /// the ID the edit handlers read, and the per-row Print button column is hidden too.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {

                DTView_List.SetEqual_UIfor_DataGridViewMain(Font, BackColor);

                DTView_List.Columns[ClmPrimaryKey.Name].Width = 40;
                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
                DTView_List.Columns[ClmBtnPrint.Name].Width = 80;

                DTView_List.Columns[ClmVocNo.Name].Width = 100;
                DTView_List.Columns[ClmVocDate.Name].Width = 100;
                DTView_List.Columns[ClmAmount.Name].Width = 160;
                DTView_List.Columns[ClmName.Name].Width = 400;

                DTView_List.Columns[ClmPurchaseVoucherNo.Name].Width = 120;
                DTView_List.Columns[ClmPurchaseVoucherDate.Name].Width = 120;
                DTView_List.Columns[ClmSupplierInvoiceNumber.Name].Width = 120;
                DTView_List.Columns[ClmSupplierBillfrom.Name].Width = 250;
                DTView_List.Columns[ClmSupplierMailingName.Name].Width = 250;

                DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmSupplierBillfrom.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmSupplierBillfrom.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmSupplierMailingName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmSupplierMailingName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                // Amounts are right-aligned so the numbers line up down the column.
                DTView_List.Columns[ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;
                DTView_List.Columns[ClmBtnPrint.Name].Visible = false;

                // These header texts replace the ones set in the designer.
                DTView_List.Columns[ClmName.Name].HeaderText = "Particular";
                DTView_List.Columns[ClmVocDate.Name].HeaderText = "Voc Date";
                DTView_List.Columns[ClmVocNo.Name].HeaderText = "Voc No";
                DTView_List.Columns[ClmAmount.Name].HeaderText = "Total Split Amount";
                DTView_List.Columns[ClmPurchaseVoucherDate.Name].HeaderText = "Purchase Date";
                DTView_List.Columns[ClmPurchaseVoucherNo.Name].HeaderText = "Purchase Voc No";
                DTView_List.Columns[ClmSupplierInvoiceNumber.Name].HeaderText = "Supplier Invoice No.";
                DTView_List.Columns[ClmSupplierBillfrom.Name].HeaderText = "Supplier Bill from.";
                DTView_List.Columns[ClmSupplierMailingName.Name].HeaderText = "Supplier Mailing Name";

            }
            catch (Exception ex)
            {
                // Errors here go to a plain MessageBox rather than ExceptionMessage, and the rest
                // of the column setup is skipped.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs whenever the form's BackColor changes. The grid's alternate-row and background
        /// colours follow the form colour only when the matching user settings are on; the four
        /// edge panels always take OpenForms_inTabControl.PanelThemeBackColor.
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
        /// Prepares the form on Load: tooltips, theme panels, grid columns and docking, search
        /// auto-complete, then the first data load with both pickers set to the newest voucher
        /// date, and last the default print format. An exception in any step is shown through
        /// ExceptionMessage and skips the steps after it.
        /// </summary>
        private void FormLoadfunction()
        {
            try
            {
                //Tool Tips
                TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
                TooltipText.SetToolTip(BtnNew, "Create New Record (Ctrl + N)");
                TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                TooltipText.SetToolTip(BtnFindData, "Find All the Records Between  (From-Date and To-Date)");
                TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
                TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");

                Cursor.Current = Cursors.WaitCursor;

                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                // Column widths and headers are set before any rows exist, so they are in place
                // when AssignDatainGridView adds the first rows.
                ShowAndHideDataGridViewList();

                LblBalanceAsOn.BorderStyle = BorderStyle.None;
                LblNameOfCustomer.BorderStyle = BorderStyle.None;

                LblText.Text = this.Text + "...";

                // The format list stays hidden; it is still set to its first entry at the end of
                // this method, and the single-voucher print code reads its SelectedIndex.
                CmbPrintFormats.Visible = false;

                DTView_List.BorderStyle = BorderStyle.None;
                // Docking follows z-order: the control brought to the front is docked last, so the
                // grid, set to Fill and brought forward, takes the space left by the top-docked
                // button and search panels and the bottom-docked total label. The same holds for
                // PanelCenterMain inside the form, within the theme panels and the heading label.
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
                PanelSearchBoxAndDateTimeOuter.BorderStyle = BorderStyle.None;
                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;

                // AutoCompleteCustomSource is replaced on every grid fill, so these modes make the
                // box suggest only values from the rows shown at that moment.
                TxtSearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;

                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        // Centres the search and date panel horizontally in the parent while
                        // keeping its vertical position. For example, a parent 1045 pixels wide
                        // and the panel's 645 give an X of (1045 - 645) / 2 = 200. A parent of
                        // zero width leaves the designer position.
                        PanelSearchBoxAndDateTimeOuter.Location = new System.Drawing.Point((this.Parent.Size.Width - PanelSearchBoxAndDateTimeOuter.Size.Width) / 2, PanelSearchBoxAndDateTimeOuter.Location.Y);
                    }
                }

                // From here the steps match ReloadDatafunction_BtnReload except for clearing the
                // search box, which holds no text on first load.
                LoadDatafromDatabase();

                DateTime dt = DateTime.Today.AddDays(1);
                if (VoucherMainList_RowData.Count > 0)
                {
                    dt = VoucherMainList_RowData.Select(x => x.VoucherDate).Max();
                }

                DateTimePicker_FromDate.Value = dt;
                DateTimePicker_ToDate.Value = dt;

                FilterDataByDatefunction();

                // Index 0 is the first of the two entries the designer puts in the list, so
                // PrintReport takes its LoadCrystelReport1 branch unless the selection is changed.
                CmbPrintFormats.SelectedIndex = 0;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Prints one voucher: when reporting is installed and the user may print these vouchers,
        /// it reads the main record and detail lines again by voucher number, turns each line into
        /// a report row and passes the rows to the layout chosen in CmbPrintFormats. Without
        /// reporting installed it does nothing; without print permission it shows a message.
        /// </summary>
        private void PrintReport(int VoucherNo)
        {
            try
            {
                bool IsReportingInstalled = UI_UtilityMethods_Erp.IsReporting_Installed();
                if (IsReportingInstalled)
                {

                    if (LogginInformation.PurchaseBulkItemsSplitVoucher_Permit.PrintPermit)
                    {
                        List<PurchaseBulkItemsSplit_report_D> datalist = new List<PurchaseBulkItemsSplit_report_D>();

                        PurchaseBulkItemsSplitMain_D Maindata = PurchaseBulkItemsSplitMain_Service.GetaDataWithVocherNo(VoucherNo);

                        List<PurchaseBulkItemsSplitDetail_D> Detaildata = PurchaseBulkItemsSplitDetail_Service.GetaDataWithVocherNo(VoucherNo);


                        // First throws when no ledger in LogginInformation.LedgerList has the
                        // voucher's party ID; the catch below then shows the error and no report
                        // opens.
                        Ledger_D PartyLedger = LogginInformation.LedgerList.First(x => x.ID == Maindata.PartyLedgerID);

                        // The totals are taken over all detail lines, while the loop below keeps
                        // only lines with ItemAmount above zero. For example, lines of 100, 0 and
                        // 50 give two report rows, numbered 1 and 2, each carrying the total 150;
                        // the quantity of the zero-amount line still counts in TotalQuantity.
                        string totalItemQty = Detaildata.Sum(x => x.Quantity).SetValue_WithDecimal_2();
                        decimal totalItemAmount = Detaildata.Sum(x => x.ItemAmount);
                        string totalAmountInWords = totalItemAmount.ConvertAmountToWords();

                        int index = 1;
                        foreach (var item in Detaildata)
                        {
                            if (item.ItemAmount > 0)
                            {
                                // Each row repeats the voucher-level fields, the party ledger
                                // details and the totals, since the report reads one flat table.
                                PurchaseBulkItemsSplit_report_D row = new PurchaseBulkItemsSplit_report_D()
                                {
                                    VoucherNo = item.VoucherNo.ToString(),
                                    VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),

                                    PartyLedger = PartyLedger.LedgerName,
                                    PartyPhone = PartyLedger.PhoneNo,
                                    PartyAddress = PartyLedger.Address,
                                    PurchaseLedger = Maindata.PurchaseLedgerName,
                                    NarrationMainParty = Maindata.Narration,

                                    SrNo = index.ToString(),
                                    StockGroup = item.StockGroupName_Item,
                                    StockItem = item.ItemName,
                                    Quantity = item.Quantity.ToString(),
                                    Rate = item.Rate.ToString(),
                                    PerUnitName = item.UnitName,
                                    Amount = item.ItemAmount.SetValue_WithDecimal_2(),
                                    NarrationItem = item.Narration,

                                    TotalQuantity = totalItemQty,
                                    TotalAmount = totalItemAmount.SetValue_WithDecimal_2(),

                                    

                                    BillDiscountAmount = "",
                                    LastBalanceAmount = "",
                                    TotalAmountInWords = totalAmountInWords,
                                };
                                datalist.Add(row);
                                index = index + 1;
                            }
                        }



                        // Index 0 picks the first layout and index 1 the second; any other index
                        // builds the rows but opens no report.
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
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Opens the first single-voucher layout. It writes the company name, the developer name
        /// and the voucher title into named text objects of the report, copies the rows into a
        /// DataTable and shows the report in ReportPrintPreview_form. Print, Reload, Find and
        /// Search are disabled meanwhile and enabled again after the try block, whether or not it
        /// threw.
        /// </summary>
        private void LoadCrystelReport1(List<PurchaseBulkItemsSplit_report_D> datalist)
        {
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                PurchaseBulkItemsSplit_CrystalReport1 cryRpt = new PurchaseBulkItemsSplit_CrystalReport1();

                // The text objects are looked up by section and object name in the report
                // definition, so renaming either in the report design makes this step fail and end
                // in the catch.
                TextObject tx_CompanayName = (TextObject)cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"];
                tx_CompanayName.Text = LogginInformation.CompanayInfo.CompanayPrintName;
                TextObject tx_ValneVex_BillingSw = (TextObject)cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"];
                tx_ValneVex_BillingSw.Text = LogginInformation.Valnevex_Name_forReporting;

                TextObject tx_SubTitle = (TextObject)cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"];
                tx_SubTitle.Text = UI_Settings.UI_PurchaseBill_BulkStockItems_Split.VoucherNameReport();

                DataTable Dt_Report_Data = new DataTable();
                // Column names come from the public properties of PurchaseBulkItemsSplit_report_D,
                // all as string columns because no type is given. Rows are then added by position,
                // so each value lands in the column at the same place in the order GetProperties
                // returned; the twenty values below must match that count and order.
                PropertyInfo[] myPropertyInfo = new PurchaseBulkItemsSplit_report_D().GetType().GetProperties();
                foreach (PropertyInfo info in myPropertyInfo)
                {
                    Dt_Report_Data.Columns.Add(info.Name);
                }

                foreach (var item in datalist)
                {
                    Dt_Report_Data.Rows.Add(item.VoucherNo,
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
                        item.TotalAmountInWords);
                }

                cryRpt.SetDataSource(Dt_Report_Data);
                // The report object goes to the viewer of a new ReportPrintPreview_form, shown
                // through OpenForms_inTabControl with this form's colours.
                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form
                {
                    crystalReportViewer1 = {ReportSource=cryRpt}
                }, this.BackColor, this.ForeColor);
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
        /// Same steps as LoadCrystelReport1 for the second layout,
        /// PurchaseBulkItemsSplit_CrystalReport2, whose voucher title object is looked up in
        /// Section1 instead of Section2. Reload, Find and Search are disabled during the work and
        /// enabled again afterwards.
        /// </summary>
        private void LoadCrystelReport2(List<PurchaseBulkItemsSplit_report_D> datalist)
        {
            BtnReload.Enabled = false;
            BtnFindData.Enabled = false;
            BtnSearch.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                PurchaseBulkItemsSplit_CrystalReport2 cryRpt = new PurchaseBulkItemsSplit_CrystalReport2();

                TextObject tx_CompanayName = (TextObject)cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"];
                tx_CompanayName.Text = LogginInformation.CompanayInfo.CompanayPrintName;
                TextObject tx_ValneVex_BillingSw = (TextObject)cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"];
                tx_ValneVex_BillingSw.Text = LogginInformation.Valnevex_Name_forReporting;

                TextObject tx_SubTitle = (TextObject)cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtVoucherName_Crystel"];
                tx_SubTitle.Text = UI_Settings.UI_PurchaseBill_BulkStockItems_Split.VoucherNameReport();

                DataTable Dt_Report_Data = new DataTable();
                PropertyInfo[] myPropertyInfo = new PurchaseBulkItemsSplit_report_D().GetType().GetProperties();
                foreach (PropertyInfo info in myPropertyInfo)
                {
                    Dt_Report_Data.Columns.Add(info.Name);
                }

                foreach (var item in datalist)
                {
                    Dt_Report_Data.Rows.Add(item.VoucherNo,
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
                        item.TotalAmountInWords);
                }

                cryRpt.SetDataSource(Dt_Report_Data);
                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form
                {
                    crystalReportViewer1 = { ReportSource = cryRpt }
                }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            BtnReload.Enabled = true;
            BtnFindData.Enabled = true;
            BtnSearch.Enabled = true;
        }













        /// <summary>
        /// Builds the all-values report from LogginInformation.PurchaseBulkItemsSplit_DetailList,
        /// not from the grid or the date range. It needs reporting to be installed and the
        /// list-report print permission, numbers the detail lines from 1, formats rates and amounts
        /// with SetValue_WithDecimal_2 and shows PurchaseBulkItemsSplitAllValues_CrystalReport3 in
        /// the preview form. An empty detail list still opens the report, with no rows.
        /// </summary>
        private void LoadCrystalReportOne()
        {
            try
            {
                bool IsReportingInstalled = UI_UtilityMethods_Erp.IsReporting_Installed();
                if (IsReportingInstalled)
                {
                    if (LogginInformation.PurchaseBulkItemsSplit_ListReport_Permit.PrintPermit)
                    {
                        BtnPrint.Enabled = false;
                        BtnReload.Enabled = false;
                        BtnFindData.Enabled = false;
                        BtnSearch.Enabled = false;

                        DataTable Dt_Report_Data = new DataTable();
                        // The DataTable columns follow the properties of
                        // PurchaseBulkItemsSplit_2_report_D, and the thirteen values added per row
                        // further down are matched to them by position.
                        PropertyInfo[] myPropertyInfo = new PurchaseBulkItemsSplit_2_report_D().GetType().GetProperties();
                        foreach (PropertyInfo info in myPropertyInfo)
                        {
                            Dt_Report_Data.Columns.Add(info.Name);
                        }

                        List<PurchaseBulkItemsSplitDetail_D> defaultsDataList = LogginInformation.PurchaseBulkItemsSplit_DetailList;


                        // Rows are first built as report objects and then copied into the table in
                        // a second loop that keeps list order, so Sr runs 1, 2, 3 down the report.
                        List<PurchaseBulkItemsSplit_2_report_D> dataList = new List<PurchaseBulkItemsSplit_2_report_D>();
                        int sr = 1;
                        foreach (var item in defaultsDataList)
                        {
                            PurchaseBulkItemsSplit_2_report_D row = new PurchaseBulkItemsSplit_2_report_D
                            {
                                Sr = sr.ToString(),

                                Name = item.ItemName,
                                
                                Quantity = item.Quantity.ToString(),
                                Unit = item.UnitName,
                                Rate = item.Rate.SetValue_WithDecimal_2(),
                                Amount = item.ItemAmount.SetValue_WithDecimal_2(),

                                SaleRate = item.SaleRate.SetValue_WithDecimal_2(),
                                MRPAmount = item.MRPAmount.SetValue_WithDecimal_2(),

                                Barcode = item.UserBarcode.ToString(),

                                MfgDate = item.MfgDate,
                                ExpDate = item.ExpDate,

                                Narration = item.Narration,

                                Picture = item.Picture,
                            };

                            dataList.Add(row);
                            sr = sr + 1;
                        }


                        foreach (var item in dataList)
                        {
                            Dt_Report_Data.Rows.Add(item.Sr,
                                item.Name,

                                item.Quantity,
                                item.Unit,
                                item.Rate,
                                item.Amount,

                                item.SaleRate,
                                item.MRPAmount,

                                item.Barcode,

                                item.MfgDate,
                                item.ExpDate,

                                item.Narration,

                                item.Picture
                                );
                        }

                        PurchaseBulkItemsSplitAllValues_CrystalReport3 cryRpt = new PurchaseBulkItemsSplitAllValues_CrystalReport3();

                        TextObject tx_CompanayName = (TextObject)cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"];
                        tx_CompanayName.Text = LogginInformation.CompanayInfo.CompanayPrintName;
                        TextObject tx_ValneVex_BillingSw = (TextObject)cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"];
                        tx_ValneVex_BillingSw.Text = LogginInformation.Valnevex_Name_forReporting;

                        TextObject tx_SubTitle = (TextObject)cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"];
                        // The title uses VoucherNameReportsAll rather than the single-voucher
                        // VoucherNameReport.
                        tx_SubTitle.Text = UI_Settings.UI_PurchaseBill_BulkStockItems_Split.VoucherNameReportsAll();

                        cryRpt.SetDataSource(Dt_Report_Data);
                        OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form
                        {
                            crystalReportViewer1 = { ReportSource = cryRpt }
                        }, this.BackColor, this.ForeColor);

                        // The buttons are re-enabled here on the success path. An exception after
                        // they were disabled is caught below, which enables Print, Reload, Find
                        // and Search again.
                        BtnPrint.Enabled = true;
                        BtnReload.Enabled = true;
                        BtnFindData.Enabled = true;
                        BtnSearch.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                BtnPrint.Enabled = true;
                BtnReload.Enabled = true;
                BtnFindData.Enabled = true;
                BtnSearch.Enabled = true;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Runs for the Print button and for Ctrl + P. It always starts with LoadCrystalReportOne,
        /// which checks reporting, permission and errors on its own, so a failure there shows its
        /// own message and does not stop this method.
        /// </summary>
        private void PrintMainDataAllReports()
        {
            bool PrintButton_Enable = false;
            LoadCrystalReportOne();

            try
            {
                bool IsReportingInstalled = UI_UtilityMethods_Erp.IsReporting_Installed();
                if (PrintButton_Enable)
                {
                    if (IsReportingInstalled)
                    {
                        if (LogginInformation.PurchaseBulkItemsSplit_ListReport_Permit.PrintPermit)
                        {
                            if (CmbPrintFormats.SelectedIndex == 0)
                            {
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
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Builds a list report with one row per voucher in FilterList_MainData: the voucher's
        /// split total goes into Amount, and the sum of all these totals, with its amount in words,
        /// goes into every row. The stock and quantity fields are left unset on these rows. The
        /// list comes from the date range, not from a search result shown in the grid.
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

                List<PurchaseBulkItemsSplit_report_D> datalist = new List<PurchaseBulkItemsSplit_report_D>();

                // For example, three vouchers with split totals 100, 250 and 50 give TotalAmount
                // 400 on each row and SrNo 1, 2 and 3 in the list's newest-first order.
                decimal totalVouchersAmount = FilterList_MainData.Sum(x => x.TotalAmount_Splitted);

                string totalAmountInWords = totalVouchersAmount.ConvertAmountToWords();
                int index = 1;
                foreach (var item in FilterList_MainData)
                {
                    // A voucher whose party ID is missing from LedgerList makes First throw, and
                    // the catch then ends the report for all vouchers.
                    Ledger_D PartyLedger = LogginInformation.LedgerList.First(x => x.ID == item.PartyLedgerID);
                    PurchaseBulkItemsSplit_report_D row = new PurchaseBulkItemsSplit_report_D()
                    {
                        VoucherNo = item.VoucherNo.ToString(),
                        VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),

                        PartyLedger = PartyLedger.LedgerName,
                        PartyPhone = PartyLedger.PhoneNo,
                        PartyAddress = PartyLedger.Address,
                        PurchaseLedger = item.PurchaseLedgerName,
                        NarrationMainParty = item.Narration,

                        Amount = item.TotalAmount_Splitted.SetValue_WithDecimal_2(),
                        

                        SrNo = index.ToString(),

                        TotalAmount = totalVouchersAmount.SetValue_WithDecimal_2(),

                        BillDiscountAmount = "",
                        LastBalanceAmount = "",
                        TotalAmountInWords = totalAmountInWords,
                    };
                    datalist.Add(row);
                    index = index + 1;
                }

                string str_DateRange = "";
                if (FilterList_MainData.Count > 0)
                {
                    // FilterList_MainData keeps the newest-first order of VoucherMainList_RowData,
                    // so First holds the latest voucher date and Last the earliest; with no
                    // vouchers the range text stays empty.
                    PurchaseBulkItemsSplitMain_D fd = FilterList_MainData.First();
                    PurchaseBulkItemsSplitMain_D ld = FilterList_MainData.Last();
                    str_DateRange = fd.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat) + "   to   " + ld.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                }
                PurchaseBulkItemsSplitAllValues_CrystalReport1 cryRpt = new PurchaseBulkItemsSplitAllValues_CrystalReport1();

                TextObject tx_CompanayName = (TextObject)cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"];
                tx_CompanayName.Text = LogginInformation.CompanayInfo.CompanayPrintName;
                TextObject tx_ValneVex_BillingSw = (TextObject)cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"];
                tx_ValneVex_BillingSw.Text = LogginInformation.Valnevex_Name_forReporting;

                // This layout has an extra text object for the date range.
                TextObject tx_DateRange = (TextObject)cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"];
                tx_DateRange.Text = str_DateRange;

                TextObject tx_SubTitle = (TextObject)cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"];
                tx_SubTitle.Text = UI_Settings.UI_PurchaseBill_BulkStockItems_Split.VoucherNameReportsAll();

                DataTable Dt_Report_Data = new DataTable();
                PropertyInfo[] myPropertyInfo = new PurchaseBulkItemsSplit_report_D().GetType().GetProperties();
                foreach (PropertyInfo info in myPropertyInfo)
                {
                    Dt_Report_Data.Columns.Add(info.Name);
                }

                foreach (var item in datalist)
                {
                    Dt_Report_Data.Rows.Add(item.VoucherNo,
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
                        item.TotalAmountInWords);
                }

                cryRpt.SetDataSource(Dt_Report_Data);
                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form
                {
                    crystalReportViewer1 = { ReportSource = cryRpt }
                }, this.BackColor, this.ForeColor);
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
        /// Same data and steps as LoadCrystelReportAllVouchers1, with the second all-vouchers
        /// layout, PurchaseBulkItemsSplitAllValues_CrystalReport2.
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

                List<PurchaseBulkItemsSplit_report_D> datalist = new List<PurchaseBulkItemsSplit_report_D>();

                decimal totalVouchersAmount = FilterList_MainData.Sum(x => x.TotalAmount_Splitted);

                string totalAmountInWords = totalVouchersAmount.ConvertAmountToWords();
                int index = 1;
                foreach (var item in FilterList_MainData)
                {
                    Ledger_D PartyLedger = LogginInformation.LedgerList.First(x => x.ID == item.PartyLedgerID);
                    PurchaseBulkItemsSplit_report_D row = new PurchaseBulkItemsSplit_report_D()
                    {
                        VoucherNo = item.VoucherNo.ToString(),
                        VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),

                        PartyLedger = PartyLedger.LedgerName,
                        PartyPhone = PartyLedger.PhoneNo,
                        PartyAddress = PartyLedger.Address,
                        PurchaseLedger = item.PurchaseLedgerName,
                        NarrationMainParty = item.Narration,

                        Amount = item.TotalAmount_Splitted.SetValue_WithDecimal_2(),


                        SrNo = index.ToString(),

                        TotalAmount = totalVouchersAmount.SetValue_WithDecimal_2(),

                        BillDiscountAmount = "",
                        LastBalanceAmount = "",
                        TotalAmountInWords = totalAmountInWords,
                    };
                    datalist.Add(row);
                    index = index + 1;
                }

                string str_DateRange = "";
                if (FilterList_MainData.Count > 0)
                {
                    PurchaseBulkItemsSplitMain_D fd = FilterList_MainData.First();
                    PurchaseBulkItemsSplitMain_D ld = FilterList_MainData.Last();
                    str_DateRange = fd.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat) + "   to   " + ld.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat);
                }

                PurchaseBulkItemsSplitAllValues_CrystalReport2 cryRpt = new PurchaseBulkItemsSplitAllValues_CrystalReport2();

                TextObject tx_CompanayName = (TextObject)cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"];
                tx_CompanayName.Text = LogginInformation.CompanayInfo.CompanayPrintName;
                TextObject tx_ValneVex_BillingSw = (TextObject)cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"];
                tx_ValneVex_BillingSw.Text = LogginInformation.Valnevex_Name_forReporting;

                TextObject tx_DateRange = (TextObject)cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtDatefromToDate_Crystal"];
                tx_DateRange.Text = str_DateRange;

                TextObject tx_SubTitle = (TextObject)cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"];
                tx_SubTitle.Text = UI_Settings.UI_PurchaseBill_BulkStockItems_Split.VoucherNameReportsAll();

                DataTable Dt_Report_Data = new DataTable();
                PropertyInfo[] myPropertyInfo = new PurchaseBulkItemsSplit_report_D().GetType().GetProperties();
                foreach (PropertyInfo info in myPropertyInfo)
                {
                    Dt_Report_Data.Columns.Add(info.Name);
                }

                foreach (var item in datalist)
                {
                    Dt_Report_Data.Rows.Add(item.VoucherNo,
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
                        item.TotalAmountInWords);
                }

                cryRpt.SetDataSource(Dt_Report_Data);
                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form
                {
                    crystalReportViewer1 = { ReportSource = cryRpt }
                }, this.BackColor, this.ForeColor);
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
        /// Handles keyboard shortcuts before the focused control sees them. Ctrl + N, Ctrl + R and
        /// Ctrl + P click their buttons only when those are visible and enabled, so they do nothing
        /// while a load or report has disabled the buttons or while Print is hidden on an empty
        /// grid; the key then falls through to the base class. Ctrl + F always clears and focuses
        /// the search box; if it held text, TxtSearch_TextChanged then shows the whole
        /// date-filtered list again.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.N))
            {
                if (BtnNew.Visible && BtnNew.Enabled)
                {
                    BtnNew.PerformClick();
                    // Returning true marks the key as handled so it is not passed on.
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                if (BtnReload.Visible && BtnReload.Enabled)
                {
                    BtnReload.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.P))
            {
                if (BtnPrint.Visible && BtnPrint.Enabled)
                {
                    BtnPrint.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.F))
            {
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }



        /// <summary>
        /// Runs the full setup and the first data load once, when the form loads.
        /// </summary>
        private void Purchase_BulkItemsSplit_VoucherList_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }

        /// <summary>
        /// Keeps grid and theme panel colours in step with the form whenever its back colour
        /// changes.
        /// </summary>
        private void Purchase_BulkItemsSplit_VoucherList_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }

        /// <summary>
        /// Reload resets the search and date range; see ReloadDatafunction_BtnReload.
        /// </summary>
        private void BtnReload_Click(object sender, EventArgs e)
        {
            ReloadDatafunction_BtnReload();
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// Acts only when the box becomes blank or whitespace, restoring the date-filtered list;
        /// typing text does not search by itself, since searches run on Enter, Space or the search
        /// button. SearchBoxClear detaches this handler so that clearing the box there does not
        /// trigger it.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignDatainGridView(FilterList_MainData);
            }
        }

        /// <summary>
        /// Enter and Space both start a search. KeyDown fires before the space is typed, so the
        /// search uses the text as it was, and SearchData trims it anyway; for example, typing
        /// "abc" then Space searches for "abc".
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SearchData();
            }
            else
            if (e.KeyCode == Keys.Space)
            {
                SearchData();
            }
        }

        /// <summary>
        /// On a click, shows the current row's Sr, particulars and amount in the summary label and
        /// passes the row and current cell on; only a click in the Edit button column goes further,
        /// straight to the edit form with no confirmation.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    // Example label text: Sr 2, particulars "Alpha, Purchases" and amount 150 give
                    // "Sr.2    Alpha, Purchases  (150)".
                    string srno = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string partyname = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();

                    LblNameOfCustomer.Text = srno + partyname + "  (" + amount + ")";

                    Edit_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A double-click updates the summary label the same way and then goes through
        /// Edit_DataGridViewList2, which asks for confirmation before opening the voucher.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string srno = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string partyname = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();

                    LblNameOfCustomer.Text = srno + partyname + "  (" + amount + ")";

                    Edit_DataGridViewList2(DTView_List.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Updates the summary label from the row that is current before the key moves the
        /// selection; DTView_List_KeyUp updates it again afterwards. Enter and Space open the
        /// current voucher through the confirming edit path.
        /// </summary>
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string srno = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                    string partyname = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();

                    LblNameOfCustomer.Text = srno + partyname + "  (" + amount + ")";
                }
                if (e.KeyCode == Keys.Return)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        Edit_DataGridViewList2(DTView_List.CurrentRow);
                    }
                }
                else
                if (e.KeyCode == Keys.Space)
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

        /// <summary>
        /// Runs after arrow, Tab and Enter keys have moved the selection, so the summary label
        /// shows the row the user has moved to.
        /// </summary>
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        string srno = "Sr." + DTView_List.CurrentRow.Cells[ClmSrNo.Name].Value.ToString() + "    ";
                        string partyname = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                        string amount = DTView_List.CurrentRow.Cells[ClmAmount.Name].Value.ToString();

                        LblNameOfCustomer.Text = srno + partyname + "  (" + amount + ")";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// F2 moves the From date one day forward and Ctrl + F2 one day back; the Control test
        /// comes first because e.KeyCode is F2 in both cases. A new value outside MinDate and
        /// MaxDate is skipped, since setting it would make the picker throw. The grid is not
        /// refiltered until Find is pressed.
        /// </summary>
        private void DateTimePicker_FromDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime dt = DateTimePicker_FromDate.Value.AddDays(-1);
                if (dt >= DateTimePicker_FromDate.MinDate && dt <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = dt;
                }
            }
            else
            if (e.KeyCode == Keys.F2)
            {
                DateTime dt = DateTimePicker_FromDate.Value.AddDays(1);
                if (dt >= DateTimePicker_FromDate.MinDate && dt <= DateTimePicker_FromDate.MaxDate)
                {
                    DateTimePicker_FromDate.Value = dt;
                }
            }
        }

        /// <summary>
        /// Same F2 and Ctrl + F2 day steps for the To date, bounded by its own MinDate and MaxDate.
        /// </summary>
        private void DateTimePicker_ToDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime dt = DateTimePicker_ToDate.Value.AddDays(-1);
                if (dt >= DateTimePicker_ToDate.MinDate && dt <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = dt;
                }
            }
            else
            if (e.KeyCode == Keys.F2)
            {
                DateTime dt = DateTimePicker_ToDate.Value.AddDays(1);
                if (dt >= DateTimePicker_ToDate.MinDate && dt <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = dt;
                }
            }
        }

        /// <summary>
        /// Applies the picked range after checking that To is not earlier than From; equal dates
        /// are allowed. The search box is cleared first because FilterDataByDatefunction shows the
        /// whole range and ignores the search text. A wrong order shows a message and puts focus
        /// back on From.
        /// </summary>
        private void BtnFindData_Click(object sender, EventArgs e)
        {
            if (DateTimePicker_ToDate.Value >= DateTimePicker_FromDate.Value)
            {
                SearchBoxClear();
                FilterDataByDatefunction();
            }
            else
            {
                MessageBox.Show("Please enter From-Date Less Then To-Date", "Wrong Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DateTimePicker_FromDate.Select();
                DateTimePicker_FromDate.Focus();
            }
        }

        /// <summary>
        /// Receives both the button click and Ctrl + P, which ProcessCmdKey turns into
        /// PerformClick.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            PrintMainDataAllReports();
        }

        /// <summary>
        /// Creating needs the save permission. After the new-voucher form call returns, a full
        /// reload resets the search and moves both pickers to the newest voucher date, so a voucher
        /// saved with the latest date shows in the grid.
        /// </summary>
        private void BtnNew_Click(object sender, EventArgs e)
        {
            if (LogginInformation.PurchaseBulkItemsSplitVoucher_Permit.SavePermit)
            {
                OpenForms_inTabControl.ShowDialog_WithChanges(new Purchase_BulkItemsSplit_Voucher_form
                {
                    IsNewRecord = true,
                });

                ReloadDatafunction_BtnReload();
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter in the From picker acts like the Find button, but only while that button is
        /// enabled and visible.
        /// </summary>
        private void DateTimePicker_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (BtnFindData.Enabled && BtnFindData.Visible)
                {
                    BtnFindData.PerformClick();
                }
            }
        }

        /// <summary>
        /// Enter in the To picker acts like the Find button under the same conditions.
        /// </summary>
        private void DateTimePicker_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (BtnFindData.Enabled && BtnFindData.Visible)
                {
                    BtnFindData.PerformClick();
                }
            }
        }

        /// <summary>
        /// Colours the Sr cell of each added row with the user's Sr-column colours. Only e.RowIndex
        /// is styled, which covers every row here because AssignDatainGridView adds rows one at a
        /// time.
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
