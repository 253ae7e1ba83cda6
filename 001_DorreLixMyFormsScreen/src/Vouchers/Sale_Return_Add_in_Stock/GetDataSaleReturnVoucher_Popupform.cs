/*
 * Shows the session's cached sale return vouchers in a pop-up, lets the user filter them, and
 * hands one chosen voucher and its detail lines to the stock form. On load, the grid is laid out
 * and filled from LogginInformation.SaleReturn_MainList. A search refills it with a filtered list,
 * and clearing the search box brings back the full list. A click on the add column, a
 * double-click, or Enter or Space on a row reads that row's voucher number and runs
 * GetDataByVoucherNo. That method checks the voucher against saved stock entries, loads the
 * voucher and its lines, writes them to static fields on SaleReturnAddinStock_form and closes the
 * pop-up. The update flag and record given to the constructor let the entry being edited keep its
 * own voucher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock
{
    public partial class GetDataSaleReturnVoucher_Popupform : Form
    {
        /// <summary>
        /// The stock entry being edited. IsVoucher_AlreadyReturened compares its
        /// SaleReturnVoucherNo so that this entry's own return is not blocked.
        /// </summary>
        private SaleReturnAddinStockMain_D UpdateMainRecord { get; set; } = new SaleReturnAddinStockMain_D();
        private bool IsUpdateRecord { get; set; }
        /// <summary>
        /// dataname only sets the header label. isupdate and data together decide the
        /// duplicate-check exemption, and data is read only when isupdate is true.
        /// </summary>
        public GetDataSaleReturnVoucher_Popupform(string dataname, bool isupdate, SaleReturnAddinStockMain_D data)
        {
            InitializeComponent();
            LblGetDataSpecification.Text = dataname; IsUpdateRecord = isupdate; UpdateMainRecord = data;
        }
        /// <summary>
        /// Lays out the list grid and then passes both grids to the totals helper. The totals row
        /// later writes DtViewTotal cells using the list grid's column indexes, so both grids must
        /// keep the same column order.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DtViewList, Font, BackColor);
                DtViewList.BorderStyle = BorderStyle.None;

                DtViewList.Columns[ClmPrimaryKey.Name].Width = 40;
                DtViewList.Columns[ClmSrNo.Name].Width = 40;
                DtViewList.Columns[ClmBtnAdd.Name].Width = 80;
                DtViewList.Columns[ClmVocNo.Name].Width = 70;
                DtViewList.Columns[ClmVocDate.Name].Width = 100;
                DtViewList.Columns[ClmAmount.Name].Width = 150;

                DtViewList.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DtViewList.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DtViewList.Columns[ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DtViewList.Columns[ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The key column is hidden but is still filled on every row.
                DtViewList.Columns[ClmPrimaryKey.Name].Visible = false;
                DtViewList.Columns[ClmName.Name].HeaderText = "Party";
                DtViewList.Columns[ClmVocDate.Name].HeaderText = "Voc Date";
                DtViewList.Columns[ClmVocNo.Name].HeaderText = "Voc No";
                // The marker column has no header. Its cells hold either "In Stock" or an empty
                // string.
                DtViewList.Columns[ClmIsRetrun.Name].HeaderText = "";
                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DtViewList, DtViewTotal, BackColor, ForeColor, Font);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        private void SetStartingPositions()
        {
            this.ShowAndHideDataGridViewList();
            TxtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
            TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
            // The theme border panels are collapsed to zero before
            // SetThemeColors_forPopupGetDataForms styles them at the end of this method.
            PanelThemeLeft.Width = PanelThemeRight.Width = PanelThemeTop.Height = PanelThemeBottam.Height = 0;
            LblGetDataSpecification.Font = UsersUISettings_BAL.TotalLabel_TextFont;
            // With DialogResult None, BtnClose sets no dialog result, and BtnClose_Click closes
            // the form itself.
            BtnClose.DialogResult = DialogResult.None; BtnClose.Size = new System.Drawing.Size();
            PanelCenterMain.Dock = DockStyle.Fill; PanelDtView.Dock = DockStyle.Fill; DtViewList.Dock = DockStyle.Fill;
            PanelCenterMain.BringToFront(); PanelDtView.BringToFront(); DtViewList.BringToFront();
            PanelCenterMain.BorderStyle = BorderStyle.Fixed3D; LblGetDataSpecification.BorderStyle = BorderStyle.None;
            PanelTopConfigration.BorderStyle = BorderStyle.None; PanelDtView.BorderStyle = BorderStyle.None;
            BasicUtility.OpenForms_inTabControl.SetThemeColors_forPopupGetDataForms(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
        }
        /// <summary>
        /// Order matters: layout first, then the rows, then focus to the search box so the user can
        /// type at once.
        /// </summary>
        private void FormLoadFuncion()
        {
            try
            {
                this.SetStartingPositions();
                AssignData_dataGridViewList(LogginInformation.SaleReturn_MainList);
                TxtSearch.Select(); TxtSearch.Focus();
            }
            catch (Exception ex) { Cursor.Current = Cursors.Default; MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        /// <summary>
        /// The trimmed search text filters the cached full list. Blank or all-space text shows
        /// every voucher again instead of searching.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var fullList = LogginInformation.SaleReturn_MainList;
                var key = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(key)) {
                    var list = SaleReturnMain_Service.SearchData(key, fullList);
                    AssignData_dataGridViewList(list);
                } else { AssignData_dataGridViewList(fullList); }
                Cursor.Current = Cursors.Default;
            } catch (Exception ex) { Cursor.Current = Cursors.Default; MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Sorts the given vouchers by date in ascending order, rebuilds both grids from scratch,
        /// and resets the search suggestions to the parties shown.
        /// </summary>
        private void AssignData_dataGridViewList(List<SaleReturnMain_D> list)
        {
            try
            {
                list = UtilityMethods_BAL.GetSortedList_ByDateValue(list, BusinessLogic_Library.Utility.SortOrder.Acsending);
                // Both grids are cleared first, so repeated searches replace the rows instead of
                // adding to them.
                if (DtViewList.RowCount > 0) DtViewList.Rows.Clear();
                if (DtViewTotal.RowCount > 0) DtViewTotal.Rows.Clear();

                AutoCompleteStringCollection sourceCollection = new AutoCompleteStringCollection();
                List<SaleReturnAddinStockMain_D> mainList = LogginInformation.SaleReturnAddinStock_MainList;

                foreach (var item in list)
                {
                    // Sr No is read after the row is added, so numbering follows the sorted order
                    // from 1. For example, the third voucher shown gets "3".
                    DtViewList.Rows.Add(); var rowtable = DtViewList.Rows.Count - 1;
                    DtViewList.Rows[rowtable].Cells[ClmSrNo.Name].Value = DtViewList.RowCount.ToString();
                    DtViewList.Rows[rowtable].Cells[ClmPrimaryKey.Name].Value = item.ID;
                    DtViewList.Rows[rowtable].Cells[ClmName.Name].Value = item.PartyLedgerName;
                    DtViewList.Rows[rowtable].Cells[ClmVocDate.Name].Value = item.VoucherDate.ToString("d");
                    DtViewList.Rows[rowtable].Cells[ClmVocNo.Name].Value = item.VoucherNo;
                    // Math.Abs removes the sign before formatting, so a stored -150.5 is shown
                    // without its minus sign.
                    DtViewList.Rows[rowtable].Cells[ClmAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(item.ReturnAmountFinal));
                    
                    // This marker matches on the return's primary key, while
                    // IsVoucher_AlreadyReturened matches on the voucher number.
                    var itemInMainList = "";
                    // A row is marked "In Stock" only when a saved entry (ID > 0) already adds this
                    // return to the stock. Otherwise the mark is left as an empty string.
                    var AddedInStock = mainList.Find(x => x.SaleReturnMain_PKey_ID == item.ID);
                    if (AddedInStock != null && AddedInStock.ID > 0) { itemInMainList = "In Stock"; }
                    DtViewList.Rows[rowtable].Cells[ClmIsRetrun.Name].Value = itemInMainList;
                    // The same party name is added once per voucher, even when it repeats.
                    sourceCollection.Add(item.PartyLedgerName);
                }

                DtViewTotal.Rows.Add();
                // Only one totals row is ever created, and it is written to row 0.
                DtViewTotal.Rows[0].Cells[ClmName.Index].Value = "Total Entries :  " + list.Count.ToString();
                // The total adds the signed ReturnAmountFinal values and rounds to two places. For
                // example, 10.111 and 5.1 give 15.21.
                DtViewTotal.Rows[0].Cells[ClmAmount.Index].Value = Math.Round(list.Sum(x => x.ReturnAmountFinal), 2).ToString();
                
                // The suggestion source is replaced on each refill, so after a search only the
                // filtered parties are offered.
                TxtSearch.AutoCompleteCustomSource = sourceCollection;
            } catch (Exception ex) { Cursor.Current = Cursors.Default; MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Returns true when a saved stock entry already uses this voucher number. Find takes the
        /// first entry with a matching number.
        /// </summary>
        private bool IsVoucher_AlreadyReturened(int saleReturnVoucherNo)
        {
            // When an existing entry is being edited, its own sale return must still be
            // selectable, so it is not reported as already added. Any other return that a saved
            // entry (ID > 0) points at is blocked.
            if (IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateMainRecord.SaleReturnVoucherNo == saleReturnVoucherNo) { return false; }
            var AddedInStock = LogginInformation.SaleReturnAddinStock_MainList.Find(x => x.SaleReturnVoucherNo == saleReturnVoucherNo);
            if (AddedInStock != null && AddedInStock.ID > 0) { return true; }
            return false;
        }
        /// <summary>
        /// Runs its checks in a fixed order: a zero number is ignored with no message, then the
        /// voucher is checked for an existing stock entry, then it must exist, then it must have
        /// lines.
        /// </summary>
        private void GetDataByVoucherNo(int vocNo)
        {
            try
            {
                if (vocNo == 0) return;
                if (IsVoucher_AlreadyReturened(vocNo)) {
                    MessageBox.Show("This Voucher " + vocNo.ToString() + " is Already Added in Stock. You have to Update that value's from the List Reports", "Duplicate Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                var MainData = new SaleReturnMain_D(); var DetailData = new List<SaleReturnDetail_D>();
                // Find gives null when no voucher has this number. A match with ID 0 is treated as
                // not found as well.
                MainData = LogginInformation.SaleReturn_MainList.Find(x => x.VoucherNo == vocNo);
                if (MainData == null || MainData.ID == 0) {
                    MessageBox.Show("This Voucher No : " + vocNo.ToString() + " is not found in the System", "Wrong Invoice No.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The lines are fetched by voucher number through SaleReturnDetail_Service, not
                // from the cached list.
                DetailData = SaleReturnDetail_Service.GetaDataWithVocherNo(vocNo);
                // A return with no lines cannot be added to the stock, so the pop-up stays open and
                // shows a message.
                if (DetailData.Count == 0) {
                    MessageBox.Show("This Voucher No : " + vocNo.ToString() + " is found, But Their Respective Values are not found in the System", "Data Not found.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (MainData != null && MainData.ID > 0 && DetailData.Count > 0)
                {
                    // The chosen return and its lines are passed to the stock form through its
                    // static fields, and then the pop-up closes. This block runs only after every
                    // check above has passed, so the fields are never given a missing voucher or
                    // an empty line list.
                    SaleReturnAddinStock_form.SaleReturnVocMain_forGetData = MainData;
                    SaleReturnAddinStock_form.SaleReturnVoucherDetailData_forGetData = DetailData;
                    Close();
                }
            }
            catch (Exception ex) { Cursor.Current = Cursors.Default; MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        /// <summary>
        /// Acts only when the current cell is in the add-button column. A click on any other cell
        /// does nothing.
        /// </summary>
        private void Edit_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (currentCell.ColumnIndex > -1 && currentCell.ColumnIndex == ClmBtnAdd.Index && row.Cells[ClmVocNo.Name].Value != null)
                {
                    var value = row.Cells[ClmVocNo.Name].Value.ToString();
                    if (!string.IsNullOrEmpty(value))
                    {
                        // Zero or negative numbers from the conversion are ignored.
                        var vocNo = UtilityMethods_BAL.Convert_ToInt32(value);
                        if (vocNo > 0) { GetDataByVoucherNo(vocNo); }
                    }
                }
            } catch (Exception ex) { Cursor.Current = Cursors.Default; MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Works like Edit_DataGridViewList but ignores which column is current. It is used for
        /// double-click and for Enter or Space.
        /// </summary>
        private void Edit_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                if (row.Cells[ClmVocNo.Name].Value != null)
                {
                    var value = row.Cells[ClmVocNo.Name].Value.ToString();
                    if (!string.IsNullOrEmpty(value))
                    {
                        var vocNo = UtilityMethods_BAL.Convert_ToInt32(value);
                        if (vocNo > 0) { GetDataByVoucherNo(vocNo); }
                    }
                }
            } catch (Exception ex) { Cursor.Current = Cursors.Default; MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Ctrl+F moves focus to the search box when it is visible and enabled. Returning true
        /// stops the key from being processed further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.F) && TxtSearch.Visible && TxtSearch.Enabled) { TxtSearch.Select(); TxtSearch.Focus(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// The Party column is set to fill the remaining width in both grids, after the layout
        /// widths from FormLoadFuncion are applied.
        /// </summary>
        private void GetDataSaleReturnVoucher_Popupform_Load(object sender, EventArgs e) { this.FormLoadFuncion(); DtViewList.Columns[ClmName.Index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; DtViewTotal.Columns[ClmName.Index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; }
        private void BtnClose_Click(object sender, EventArgs e) => this.Close();
        /// <summary>
        /// Only clearing the box refreshes the list here. Typing text does not search; a search
        /// runs on Enter or the search button.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e) { if (string.IsNullOrEmpty(TxtSearch.Text.Trim())) { AssignData_dataGridViewList(LogginInformation.SaleReturn_MainList); } }
        private void BtnSearch_Click(object sender, EventArgs e) => this.SearchData();
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) { SearchData(); } }
        /// <summary>
        /// The handler uses the grid's CurrentRow and CurrentCell, not the event's row and column
        /// indexes.
        /// </summary>
        private void DtViewList_CellClick(object sender, DataGridViewCellEventArgs e) { try { if (DtViewList.RowCount > 0) Edit_DataGridViewList(DtViewList.CurrentRow, DtViewList.CurrentCell); } catch (Exception ex) { MessageBox.Show(ex.Message); } }
        private void DtViewList_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { try { if (DtViewList.RowCount > 0) Edit_DataGridViewList2(DtViewList.CurrentRow); } catch (Exception ex) { MessageBox.Show(ex.Message); } }
        private void DtViewList_KeyDown(object sender, KeyEventArgs e) { try { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space) { if (DtViewList.RowCount > 0) Edit_DataGridViewList2(DtViewList.CurrentRow); } } catch (Exception ex) { MessageBox.Show(ex.Message); } }
        /// <summary>
        /// Every added row gets the user's Sr No colours, including the selection colours.
        /// </summary>
        private void DtViewList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DtViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DtViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DtViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DtViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
        /// <summary>
        /// Scrolling the totals grid moves the list grid to the same horizontal offset, which keeps
        /// the total columns lined up. Any exception here is discarded.
        /// </summary>
        private void DtViewTotal_Scroll(object sender, ScrollEventArgs e) { try { DtViewList.HorizontalScrollingOffset = e.NewValue; } catch (Exception ex) { _ = ex.Message; } }
    }
}
