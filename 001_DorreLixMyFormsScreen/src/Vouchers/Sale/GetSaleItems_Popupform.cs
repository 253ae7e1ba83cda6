/*
 * Shows a pick list of sellable item barcodes for the sale voucher and hands the chosen one back
 * through a static field on the voucher form. The constructor stores the barcode pool, the rows
 * already on the voucher and the new/edit flags. The Load handler styles the grids, computes
 * AvailableList once and fills the grid from it. Searching, clearing the search box and every pick
 * read AvailableList rather than the rows on screen, so the grid is only a view of it. A pick by
 * Add-button click, double-click, Enter or Space writes the item and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.AllInventoryTablesBAL;
using BusinessLogic_Library.Utility;

namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    /// <summary>
    /// Lists the items that can still be sold, in the layout of the voucher pick lists. The picked
    /// item is handed back through SaleVoucherAddNew_form.BarcodeData.
    /// </summary>
    public partial class GetSaleItems_Popupform : Form
    {
        /// <summary>
        /// Full barcode pool from the caller; only GetAvailableItems reads it, once during load, to
        /// build AvailableList.
        /// </summary>
        private List<Barcode_D> BarcodeList { get; set; } = new List<Barcode_D>();
        /// <summary>
        /// Rows already on the voucher: their BarcodeMainID values hide barcodes from the list, and
        /// in edit mode the first row's VoucherNo names the voucher being edited.
        /// </summary>
        private List<SaleVocDetail_D> EnteredList { get; set; } = new List<SaleVocDetail_D>();
        /// <summary>
        /// If both flags are true the new-voucher rule wins; if both are false no sale rows are
        /// excluded at all.
        /// </summary>
        private bool IsNewRecord { get; set; }
        private bool IsUpdateRecord { get; set; }

        /// <summary>
        /// Items sellable now; searches run over this list.
        /// </summary>
        private List<Barcode_D> AvailableList { get; set; } = new List<Barcode_D>();

        /// <summary>
        /// dataname becomes the caption label. barcodes are all the item barcodes, entered the rows
        /// already on the voucher, and the two flags tell a new voucher from one being edited.
        /// </summary>
        public GetSaleItems_Popupform(string dataname, List<Barcode_D> barcodes, List<SaleVocDetail_D> entered, bool isnew, bool isupdate)
        {
            InitializeComponent();
            LblGetDataSpecification.Text = dataname;
            BarcodeList = barcodes ?? new List<Barcode_D>();
            EnteredList = entered ?? new List<SaleVocDetail_D>();
            IsNewRecord = isnew;
            IsUpdateRecord = isupdate;
        }

        /// <summary>
        /// The same rule as the voucher's own item list: only barcodes above the deleted marker and
        /// linked to a voucher row, less those already sold; when a voucher is edited its own rows
        /// do not count as sold. Rows already on the voucher are left out too.
        /// </summary>
        private List<Barcode_D> GetAvailableItems()
        {
            // Candidates must have a barcode number above the deleted marker and a voucher row key
            // above zero.
            List<Barcode_D> candidates = BarcodeList.Where(x => x.UserBarcodeNumber > BarcodeService.DeletedUserBaecodeNumber && x.VoucherRowID_PrimaryKey > 0).ToList();
            // Sale detail rows come from shared static login state, so its contents when the
            // pop-up opens decide what counts as sold.
            List<SaleVocDetail_D> saleDetails = LogginInformation.SaleVoucher_DetailList;
            List<int> soldKeys = new List<int>();

            if (IsNewRecord)
            {
                // New voucher: every sale row not generated from a purchase voucher marks its key
                // as sold.
                soldKeys = saleDetails.Where(x => x.BarcodeGenrateFormsID != (int)BarcodeComeFrom.FromPurchaeVoucher).ToList().GetListAll_PrimaryKeysID();
            }
            else if (IsUpdateRecord)
            {
                // Number of the voucher being edited, taken from its first entered row; with no
                // entered rows it is 0, so only rows with VoucherNo 0 are spared.
                int thisVoucherNo = EnteredList.Count > 0 ? EnteredList[0].VoucherNo : 0;
                // Edit: rows with a generating form above zero on other vouchers count as sold,
                // while rows of this voucher do not, so its own items stay pickable. Example:
                // editing voucher 7, a row for key 15 on voucher 7 keeps barcode key 15 listed,
                // while a row for key 20 on voucher 9 removes key 20.
                soldKeys = saleDetails.Where(x => x.BarcodeGenrateFormsID > 0 && x.VoucherNo != thisVoucherNo).ToList().GetListAll_PrimaryKeysID();
            }

            // Items already on the voucher are matched by barcode ID, not by voucher row key as
            // the sold test is.
            List<int> enteredBarcodes = EnteredList.Select(x => x.BarcodeMainID).ToList();
            List<Barcode_D> available = candidates.Where(x => !soldKeys.Contains(x.VoucherRowID_PrimaryKey) && !enteredBarcodes.Contains(x.ID)).ToList();
            // Result is sorted ascending before it becomes AvailableList, so the grid shows it in
            // that order.
            return UtilityMethods_BAL.GetSortedList_ByStringValue(available, BusinessLogic_Library.Utility.SortOrder.Ascending);
        }

        /// <summary>
        /// Styles the list grid with fixed widths for the narrow columns, a left-aligned name and a
        /// right-aligned quantity. It then hands the configured list grid to
        /// AddColumns_inDataGridViewTotal together with the total grid.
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
                DtViewList.Columns[ClmBarcode.Name].Width = 150;
                DtViewList.Columns[ClmGroup.Name].Width = 150;
                DtViewList.Columns[ClmQuantity.Name].Width = 100;
                DtViewList.Columns[ClmUnit.Name].Width = 80;

                DtViewList.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DtViewList.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DtViewList.Columns[ClmQuantity.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DtViewList.Columns[ClmQuantity.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Hidden but still filled: SelectItem reads the picked item's ID from this column.
                DtViewList.Columns[ClmPrimaryKey.Name].Visible = false;
                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DtViewList, DtViewTotal, BackColor, ForeColor, Font);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// One-time layout for the pop-up: the theme panels are collapsed to zero size before they
        /// are passed to the theme helper.
        /// </summary>
        private void SetStartingPositions()
        {
            this.ShowAndHideDataGridViewList();
            // Suggestions come from the custom source that AssignData_dataGridViewList rebuilds on
            // every fill.
            TxtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
            TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
            PanelThemeLeft.Width = PanelThemeRight.Width = PanelThemeTop.Height = PanelThemeBottam.Height = 0;
            LblGetDataSpecification.Font = UsersUISettings_BAL.TotalLabel_TextFont;
            // Hidden but still the CancelButton, so Esc closes the pop-up.
            BtnClose.DialogResult = DialogResult.None; BtnClose.Size = new System.Drawing.Size();
            PanelCenterMain.Dock = DockStyle.Fill; PanelDtView.Dock = DockStyle.Fill; DtViewList.Dock = DockStyle.Fill;
            PanelCenterMain.BringToFront(); PanelDtView.BringToFront(); DtViewList.BringToFront();
            PanelCenterMain.BorderStyle = BorderStyle.Fixed3D; LblGetDataSpecification.BorderStyle = BorderStyle.None;
            PanelTopConfigration.BorderStyle = BorderStyle.None; PanelDtView.BorderStyle = BorderStyle.None;
            BasicUtility.OpenForms_inTabControl.SetThemeColors_forPopupGetDataForms(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
        }

        /// <summary>
        /// Load order matters: layout first, then AvailableList, then the grid, because search and
        /// selection both read AvailableList. Any failure resets the cursor and shows the message.
        /// </summary>
        private void FormLoadFuncion()
        {
            try
            {
                this.SetStartingPositions();
                AvailableList = GetAvailableItems();
                AssignData_dataGridViewList(AvailableList);
                // Focus starts in the search box so typing filters at once.
                TxtSearch.Select(); TxtSearch.Focus();
            }
            catch (Exception ex) { Cursor.Current = Cursors.Default; MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Runs BarcodeService.SearchData on the trimmed text against the full AvailableList. Each
        /// search therefore starts over rather than narrowing the previous result, and empty text
        /// shows the whole list again.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var key = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(key)) { AssignData_dataGridViewList(BarcodeService.SearchData(key, AvailableList)); }
                else { AssignData_dataGridViewList(AvailableList); }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex) { Cursor.Current = Cursors.Default; MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Rebuilds both grids from list: clears them, adds one row per item, then one total row at
        /// index 0 of the total grid.
        /// </summary>
        private void AssignData_dataGridViewList(List<Barcode_D> list)
        {
            try
            {
                if (DtViewList.RowCount > 0) DtViewList.Rows.Clear();
                if (DtViewTotal.RowCount > 0) DtViewTotal.Rows.Clear();

                AutoCompleteStringCollection sourceCollection = new AutoCompleteStringCollection();
                foreach (var item in list)
                {
                    DtViewList.Rows.Add(); var rowtable = DtViewList.Rows.Count - 1;
                    // Serial number is the grid's row count just after the add, so the first item
                    // gets "1".
                    DtViewList.Rows[rowtable].Cells[ClmSrNo.Name].Value = DtViewList.RowCount.ToString();
                    DtViewList.Rows[rowtable].Cells[ClmPrimaryKey.Name].Value = item.ID;
                    DtViewList.Rows[rowtable].Cells[ClmBarcode.Name].Value = item.UserBarcodeNumber;
                    DtViewList.Rows[rowtable].Cells[ClmName.Name].Value = item.ItemName;
                    DtViewList.Rows[rowtable].Cells[ClmGroup.Name].Value = item.ItemGroupName;
                    DtViewList.Rows[rowtable].Cells[ClmQuantity.Name].Value = item.Qunatity;
                    DtViewList.Rows[rowtable].Cells[ClmUnit.Name].Value = item.UnitName;
                    // Autocomplete offers only the names of items now shown, so it follows the
                    // current search.
                    sourceCollection.Add(item.ItemName);
                }

                DtViewTotal.Rows.Add();
                // Uses the list grid's name-column index in the total grid, so both grids need
                // their columns in matching positions.
                DtViewTotal.Rows[0].Cells[ClmName.Index].Value = "Total Items :  " + list.Count.ToString();
                TxtSearch.AutoCompleteCustomSource = sourceCollection;
            }
            catch (Exception ex) { Cursor.Current = Cursors.Default; MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Hands the picked item back to the sale voucher and closes.
        /// </summary>
        private void SelectItem(DataGridViewRow row)
        {
            // Rows whose key cell is empty or not above zero are ignored.
            int primaryKey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
            if (primaryKey <= 0) { return; }
            // Looked up in AvailableList, which every shown row comes from, rather than rebuilt
            // from the cells.
            Barcode_D item = AvailableList.Find(x => x.ID == primaryKey);
            if (item == null || item.ID <= 0) { return; }
            // Static hand-off: the voucher form reads BarcodeData after this form closes; no
            // DialogResult is set here.
            SaleVoucherAddNew_form.BarcodeData = item;
            Close();
        }

        private void DtViewList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A single click acts only on the Add button column.
                if (DtViewList.RowCount > 0 && DtViewList.CurrentCell != null && DtViewList.CurrentCell.ColumnIndex == ClmBtnAdd.Index)
                {
                    SelectItem(DtViewList.CurrentRow);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Double-click picks the row from any cell, unlike the single click, which needs the Add
        /// column.
        /// </summary>
        private void DtViewList_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { try { if (DtViewList.RowCount > 0) SelectItem(DtViewList.CurrentRow); } catch (Exception ex) { MessageBox.Show(ex.Message); } }
        /// <summary>
        /// Enter or Space on the grid picks the current row.
        /// </summary>
        private void DtViewList_KeyDown(object sender, KeyEventArgs e) { try { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space) { if (DtViewList.RowCount > 0) SelectItem(DtViewList.CurrentRow); } } catch (Exception ex) { MessageBox.Show(ex.Message); } }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+F moves to the search box from anywhere on the form; returning true stops
            // further handling of the key.
            if (keyData == (Keys.Control | Keys.F) && TxtSearch.Visible && TxtSearch.Enabled) { TxtSearch.Select(); TxtSearch.Focus(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Fill sizing of the name columns is set only after the load sequence has styled both
        /// grids.
        /// </summary>
        private void GetSaleItems_Popupform_Load(object sender, EventArgs e) { this.FormLoadFuncion(); DtViewList.Columns[ClmName.Index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; DtViewTotal.Columns[ClmName.Index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; }
        private void BtnClose_Click(object sender, EventArgs e) => this.Close();
        /// <summary>
        /// Only clearing the box restores the full list; typed text is applied by Enter or the
        /// search button.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e) { if (string.IsNullOrEmpty(TxtSearch.Text.Trim())) { AssignData_dataGridViewList(AvailableList); } }
        private void BtnSearch_Click(object sender, EventArgs e) => this.SearchData();
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) { SearchData(); } }
        private void DtViewList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Colours the serial-number cell of each row as it is added.
            DtViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DtViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DtViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DtViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
        /// <summary>
        /// The list grid follows the total grid's horizontal scroll; any error here is ignored.
        /// </summary>
        private void DtViewTotal_Scroll(object sender, ScrollEventArgs e) { try { DtViewList.HorizontalScrollingOffset = e.NewValue; } catch (Exception ex) { _ = ex.Message; } }
    }
}
