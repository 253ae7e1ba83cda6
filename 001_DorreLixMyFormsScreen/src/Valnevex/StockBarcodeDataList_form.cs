/*
 * Lists stored stock barcodes in a read-only grid and opens the voucher or master record that
 * created a chosen barcode for editing. On load the form rearranges its designer layout, then
 * LoadDatafromDatabase reads every barcode record on a background task into BarcodeDataList, which
 * also feeds the search box's autocomplete. AssignData_dataGridViewList turns any list into grid
 * rows, skipping deleted or unlinked barcodes. Searches filter the cached list rather than
 * reloading it, and clearing the search text restores the full list. Double-click, Enter or Space
 * on a row routes through EditDataGridViewList2 to one of five OpenForm_ methods by the row's
 * hidden source-form ID, and each of those reloads the list after its edit dialog closes.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.OpeningStock;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItem;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Vouchers.Purchase;
using DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split;
using DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllInventoryTablesBAL;

namespace DorreLix.MyFormsScreen.Valnevex
{
    public partial class StockBarcodeDataList_form : TempleteSubform_form
    {
        /// <summary>
        /// Cached copy of every barcode record from the last load. Searches run against it and an
        /// empty search box shows it again, so it only changes when LoadDatafromDatabase runs. It
        /// starts empty, so the grid is blank until the first load finishes.
        /// </summary>
        List<Barcode_D> BarcodeDataList { get; set; } = new List<Barcode_D>();
        public StockBarcodeDataList_form()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the whole setup, including the first data load, once the form is created and shown.
        /// </summary>
        private void StockItemList_Inventery_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }
        /// <summary>
        /// Re-applies theme-dependent colours whenever the form's back colour is changed, so the
        /// grid and border panels follow the theme.
        /// </summary>
        private void StockItemList_Inventery_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }
        private void BtnReload_Click(object sender, EventArgs e)
        {
            LoadDatafromDatabase();
        }
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }
        /// <summary>
        /// Only reacts when the text becomes empty or whitespace, restoring the full list without
        /// needing Enter; typed text is not searched until Enter or the search button. Ctrl+F
        /// clears the box, which also lands here.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Focus goes back to the box because AssignData_dataGridViewList moves focus to the
            // grid when it has rows.
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignData_dataGridViewList(BarcodeDataList);
                TxtSearch.Select();
                TxtSearch.Focus();
            }
        }
        /// <summary>
        /// Enter in the search box runs the same search as the search button.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SearchData();
            }
        }
        /// <summary>
        /// Shows a one-line summary of the current row above the grid, in the form "Item  (Qty)
        /// Unit  (Barcode)  Voucher", for example "Pen  (5)  Pcs  (1001)  Purchase". It reads
        /// CurrentRow rather than the event's row index and uses the hidden-free visible columns
        /// only.
        /// </summary>
        private void DTView_List_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Cleared first so an empty grid leaves no summary from a previous row.
            LblStockItemsName.Text = string.Empty;
            if (DTView_List.RowCount > 0)
            {
                var no = DTView_List.CurrentRow.Index;
                string s = UtilityMethods_BAL.Convert_ToString(DTView_List.Rows[no].Cells[ClmItemName.Name].Value);
                s = s + "  (" + UtilityMethods_BAL.Convert_ToString(DTView_List.Rows[no].Cells[ClmQuantity.Name].Value) + ")";
                s = s + "  " + UtilityMethods_BAL.Convert_ToString(DTView_List.Rows[no].Cells[ClmUnit.Name].Value);
                s = s + "  (" + UtilityMethods_BAL.Convert_ToString(DTView_List.Rows[no].Cells[ClmUserBarcode.Name].Value) + ")";
                s = s + "  " + UtilityMethods_BAL.Convert_ToString(DTView_List.Rows[no].Cells[ClmVoucherName.Name].Value);
                if (!string.IsNullOrEmpty(s))
                {
                    LblStockItemsName.Text = s;
                }
            }
        }
        /// <summary>
        /// Double-click opens the source record of the current row; the RowCount guard avoids a
        /// null CurrentRow on an empty grid.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDataGridViewList2(DTView_List.CurrentRow);
            }
        }
        /// <summary>
        /// Enter or Space gives the keyboard the same open action as a double-click.
        /// </summary>
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {
                    EditDataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }
        /// <summary>
        /// Declared async void, so callers such as FormLoadFunction and the OpenForm_ methods
        /// return before the data arrives. Both buttons are disabled until it finishes, which also
        /// blocks Ctrl+R from starting a second overlapping load.
        /// </summary>
        private async void LoadDatafromDatabase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.BtnSearch.Enabled = false;
                this.BtnReload.Enabled = false;
                // Built off the UI thread and assigned after the await, back on the UI thread, so
                // the text box only sees a finished collection.
                var searchdata = new AutoCompleteStringCollection();
                await System.Threading.Tasks.Task.Run(() =>
                {
                    // Replaces the cached list before the autocomplete loop runs. Any exception
                    // inside this task, including from the ToString calls below, is rethrown at
                    // the await and handled by the catch.
                    BarcodeDataList = BarcodeService.ReadData();
                    foreach (var item in BarcodeDataList)
                    {
                        // Three suggestions per record: barcode number, item name and the name of
                        // the voucher that produced it, matching what a user is likely to type.
                        searchdata.Add(item.UserBarcodeNumber.ToString());
                        searchdata.Add(item.ItemName.ToString());
                        searchdata.Add(item.VoucherName_ThatGenrateBarcode.ToString());
                    }
                });
                TxtSearch.AutoCompleteCustomSource = searchdata;
                // Back on the UI thread after the await, so touching the grid here is allowed.
                AssignData_dataGridViewList(BarcodeDataList);

                // These lines are skipped if the load throws. The catch then enables both buttons
                // again, so Ctrl+R, which checks BtnReload.Enabled, still works.
                this.BtnSearch.Enabled = true;
                this.BtnReload.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Restores the same state as the success path so the form stays usable after a
                // failed load.
                this.BtnSearch.Enabled = true;
                this.BtnReload.Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the grid from the given list, used both for the full cache and for search
        /// results. Rows are always cleared first, so calling it twice never duplicates rows.
        /// </summary>
        private void AssignData_dataGridViewList(List<Barcode_D> list)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }
                int SrNo = 1;
                foreach (var item in list)
                {
                    // Skips records whose barcode number is not above the deleted-barcode marker
                    // or which have no linked voucher row, since those cannot be opened from this
                    // list.
                    if (item.UserBarcodeNumber > BarcodeService.DeletedUserBaecodeNumber && item.VoucherRowID_PrimaryKey > 0)
                    {
                        // Each Rows.Add raises RowsAdded, which colours the Sr. cell of the new
                        // row before its values are filled in.
                        DTView_List.Rows.Add();
                        var gridrow = DTView_List.RowCount - 1;

                        // SrNo only counts rows actually shown, so numbering stays contiguous: of
                        // three records where the second is skipped, the others show as 1 and 2.
                        DTView_List.Rows[gridrow].Cells[ClmSrNo.Name].Value = SrNo.ToString();
                        // These three keys go into hidden columns and are read back by
                        // EditDataGridViewList2 to find and open the source record.
                        DTView_List.Rows[gridrow].Cells[ClmPrimaryKeyBarcode.Name].Value = item.ID;
                        DTView_List.Rows[gridrow].Cells[ClmBarcodeGenrateFormID.Name].Value = item.BarcodeGenrateFormsID;
                        DTView_List.Rows[gridrow].Cells[ClmVoucherName.Name].Value = item.VoucherName_ThatGenrateBarcode;
                        DTView_List.Rows[gridrow].Cells[ClmUserBarcode.Name].Value = item.UserBarcodeNumber;
                        DTView_List.Rows[gridrow].Cells[ClmVoucherPrimaryKey.Name].Value = item.VoucherRowID_PrimaryKey;
                        DTView_List.Rows[gridrow].Cells[ClmItemName.Name].Value = item.ItemName;
                        DTView_List.Rows[gridrow].Cells[ClmQuantity.Name].Value = item.Qunatity;
                        DTView_List.Rows[gridrow].Cells[ClmUnit.Name].Value = item.UnitName;
                        SrNo++;
                    }
                }
                // After a refill the summary line is built from row 0, since the previous current
                // row no longer exists; the format matches DTView_List_CellEnter.
                LblStockItemsName.Text = string.Empty;
                if (DTView_List.RowCount > 0)
                {
                    var no = 0;
                    string s = UtilityMethods_BAL.Convert_ToString(DTView_List.Rows[no].Cells[ClmItemName.Name].Value);
                    s = s + "  (" + UtilityMethods_BAL.Convert_ToString(DTView_List.Rows[no].Cells[ClmQuantity.Name].Value) + ")";
                    s = s + "  " + UtilityMethods_BAL.Convert_ToString(DTView_List.Rows[no].Cells[ClmUnit.Name].Value);
                    s = s + "  (" + UtilityMethods_BAL.Convert_ToString(DTView_List.Rows[no].Cells[ClmUserBarcode.Name].Value) + ")";
                    s = s + "  " + UtilityMethods_BAL.Convert_ToString(DTView_List.Rows[no].Cells[ClmVoucherName.Name].Value);
                    if (!string.IsNullOrEmpty(s))
                    {
                        LblStockItemsName.Text = s;
                    }
                }
                // Counts shown rows, not the list passed in, so filtered-out records are not
                // included in the total.
                LblTotalGridViewRows.Text = "Total Stock Items :-  " + DTView_List.RowCount.ToString();
                if (DTView_List.RowCount > 0)
                {
                    // The grid only takes focus when it has rows, letting arrow keys and Enter
                    // work on it straight away.
                    DTView_List.Select();
                    DTView_List.Focus();
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Applies the shared grid look first, then sets this form's widths, alignments and header
        /// texts after it so they are the ones that remain. The three key columns stay in the grid,
        /// hidden, because row actions read them.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);
            DTView_List.Columns[ClmSrNo.Name].Width = 40;
            DTView_List.Columns[ClmQuantity.Name].Width = 150;
            DTView_List.Columns[ClmVoucherName.Name].Width = 250;
            // Item Name takes whatever width the fixed-width columns leave.
            DTView_List.Columns[ClmItemName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DTView_List.Columns[ClmItemName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmItemName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmVoucherName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmVoucherName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Quantity is right-aligned, header and cells alike, so numbers line up.
            DTView_List.Columns[ClmQuantity.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[ClmQuantity.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[ClmSrNo.Name].HeaderText = "Sr.";
            DTView_List.Columns[ClmUserBarcode.Name].HeaderText = "Barcode";
            DTView_List.Columns[ClmItemName.Name].HeaderText = "Item Name";
            DTView_List.Columns[ClmQuantity.Name].HeaderText = "Quantity";
            DTView_List.Columns[ClmUnit.Name].HeaderText = "Unit";
            DTView_List.Columns[ClmVoucherName.Name].HeaderText = "Created By (Voucher Name)";
            DTView_List.Columns[ClmPrimaryKeyBarcode.Name].Visible = false;
            DTView_List.Columns[ClmVoucherPrimaryKey.Name].Visible = false;
            DTView_List.Columns[ClmBarcodeGenrateFormID.Name].Visible = false;
        }
        /// <summary>
        /// Each of the two grid colour changes depends on its own user setting; the four border
        /// panels always take the shared theme colour.
        /// </summary>
        private void SetBackGroundColors()
        {
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
            {
                this.DTView_List.AlternatingRowsDefaultCellStyle.BackColor = this.BackColor;
            }
            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
            {
                this.DTView_List.BackgroundColor = this.BackColor;
            }
            PanelThemeLeft.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
        }
        /// <summary>
        /// Turns the designer layout into the working layout, then starts the first load. Setting
        /// Dock to Fill and calling BringToFront on the grid and centre panel makes them take the
        /// space left over by the panels docked at the top and the labels docked at the bottom.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Colours the four border panels through the shared theme helper, the same panels
                // SetBackGroundColors recolours later.
                BasicUtility.OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                ShowAndHideDataGridViewList();
                LblSpace2.BorderStyle = BorderStyle.None;
                LblSpace3.BorderStyle = BorderStyle.None;
                // The designer gives these labels placeholder text; two spaces keep their height
                // as spacing without showing text.
                LblSpace2.Text = "  ";
                LblSpace3.Text = "  ";
                LblStockItemsName.Text = "";
                LblStockItemsName.BorderStyle = BorderStyle.None;
                // The heading reuses the window title, for example "List of Stock Barcodes...".
                LblText.Text = this.Text + "...";

                DTView_List.BorderStyle = BorderStyle.None;
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();

                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;

                // Suggestions come from the collection LoadDatafromDatabase builds, so none are
                // offered until the first load completes.
                TxtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
                // Centres the search panel horizontally within the parent: with a parent 1050 wide
                // and a 584-wide panel, x = (1050 - 584) / 2 = 233. The form must already have a
                // parent here; otherwise the exception skips the data load below and goes to the
                // catch.
                PanelTxtSearch.Location = new Point((this.Parent.Size.Width - PanelTxtSearch.Size.Width) / 2, PanelTxtSearch.Location.Y);
                // Not awaited, so the cursor reset below runs at once; LoadDatafromDatabase sets
                // and resets its own wait cursor.
                LoadDatafromDatabase();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Filters the cached list instead of reading the database again, so results reflect the
        /// last load only. Buttons are disabled while it runs, as in LoadDatafromDatabase.
        /// </summary>
        private async void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.BtnSearch.Enabled = false;
                this.BtnReload.Enabled = false;
                string search = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(search))
                {
                    // Filled inside the background task and read only after the await, so the grid
                    // gets the completed result.
                    var data = new List<Barcode_D>();
                    await System.Threading.Tasks.Task.Run(() =>
                    {
                        data = BarcodeService.SearchData(search, BarcodeDataList);
                    });
                    AssignData_dataGridViewList(data);
                }
                else
                {
                    // An empty or whitespace search shows the full cached list.
                    AssignData_dataGridViewList(BarcodeDataList);
                }

                // Focus returns to the search box because filling the grid moved it to the grid,
                // letting the user refine the search at once.
                TxtSearch.Select();
                TxtSearch.Focus();
                this.BtnSearch.Enabled = true;
                this.BtnReload.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.BtnSearch.Enabled = true;
                this.BtnReload.Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Opens an opening-stock record for editing. The checks run in order: module permission
        /// (update or delete is enough), a valid key and a non-empty cache, the record found in the
        /// cache, then an owner check against its created date, each stopping early. Missing keys
        /// or records stop without a message.
        /// </summary>
        private void OpenForm_OpeningStock_Voucher(int primarykey)
        {
            try
            {
                if (!LogginInformation.OpeningStockAdd_Permit.UpdatePermit && !LogginInformation.OpeningStockAdd_Permit.DeletePermit)
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (primarykey <= 0 || LogginInformation.OpeningStockList.Count == 0)
                {
                    return;
                }
                OpeningStock_D currentformdata = LogginInformation.OpeningStockList.Find(x => x.ID == primarykey);
                if (currentformdata == null)
                {
                    return;
                }
                if (!BarcodeService.IsAllowAndCheck_ByOwner_UpdatePermit(currentformdata.CreatedDate))
                {
                    MessageBox.Show("You Don't Have the Permission for Update the OLD Entery...", "Update Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (MessageBox.Show("Do you Want to Open this Record details...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The edit dialog is modal, so the reload below runs only after it closes and
                    // shows any changes made there.
                    Add_OpeningStock_form frm = new Add_OpeningStock_form() { IsUpdateRecord = true, UpdateMainRecord = currentformdata };
                    BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(frm);
                    LoadDatafromDatabase();
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same flow as OpenForm_OpeningStock_Voucher but for stock item master records, using the
        /// stock item permission and cached list.
        /// </summary>
        private void OpenForm_StockItemCreate_Voucher(int primarykey)
        {
            try
            {
                if (!LogginInformation.StockItem_Permit.UpdatePermit && !LogginInformation.StockItem_Permit.DeletePermit)
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (primarykey <= 0 || LogginInformation.StockItemList.Count == 0)
                {
                    return;
                }
                StockItem_D currentitem = LogginInformation.StockItemList.Find(x => x.ID == primarykey);
                if (currentitem == null)
                {
                    return;
                }
                if (!BarcodeService.IsAllowAndCheck_ByOwner_UpdatePermit(currentitem.CreatedDate))
                {
                    MessageBox.Show("You Don't Have the Permission for Update the OLD Entery...", "Update Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (MessageBox.Show("Do you Want to Open this Record details...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    NewStockItem_Inventery_form frmstockitem = new NewStockItem_Inventery_form() { IsUpdateRecord = true, UpdateMainRecord = currentitem };
                    BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(frmstockitem);
                    LoadDatafromDatabase();
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Opens a purchase voucher from one of its detail rows. Unlike the two methods above it
        /// checks the key before the permission. The detail row is looked up in the cached detail
        /// list, then the voucher header and all its detail rows are fetched by voucher number.
        /// </summary>
        private void OpenForm_Purchase_Voucher(int primarykey)
        {
            try
            {
                if (primarykey <= 0)
                {
                    return;
                }
                if (!LogginInformation.PurchaseVoucher_Permit.UpdatePermit && !LogginInformation.PurchaseVoucher_Permit.DeletePermit)
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                PurchaseVocDetail_D currentdetailitem = LogginInformation.PurchaseVoucher_DetailList.Find(x => x.ID == primarykey);
                if (currentdetailitem == null || currentdetailitem.ID <= 0 || currentdetailitem.VoucherNo <= 0)
                {
                    return;
                }
                PurchaseVocMain_D voucher_Main = PurchaseVocMain_Service.GetaDataWithVocherNo(currentdetailitem.VoucherNo);
                List<PurchaseVocDetail_D> voucher_Detail_s = PurchaseVocDetail_Service.GetaDataWithVocherNo(currentdetailitem.VoucherNo);
                // A missing header or a voucher with no detail rows ends silently, since the edit
                // form needs both.
                if (voucher_Main == null || voucher_Main.ID <= 0 || voucher_Detail_s.Count <= 0)
                {
                    return;
                }
                // The owner date check uses the header's created date, not the detail row's.
                if (!BarcodeService.IsAllowAndCheck_ByOwner_UpdatePermit(voucher_Main.CreatedDate))
                {
                    MessageBox.Show("You Don't Have the Permission for Update the OLD Entery...", "Update Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (MessageBox.Show("Do you Want to Open this Record details...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    PurchaseVoucherAddNew_form frm = new PurchaseVoucherAddNew_form() { IsUpdateRecord = true, UpdateMainRecord = voucher_Main, UpdateDetailList = voucher_Detail_s };
                    BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(frm);
                    LoadDatafromDatabase();
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same flow as OpenForm_Purchase_Voucher, applied to bulk items split vouchers with their
        /// own permission, cached detail list and services.
        /// </summary>
        private void OpenForm_PurchaseBulkItemsSplit_Voucher(int primarykey)
        {
            try
            {
                if (primarykey <= 0)
                {
                    return;
                }
                if (!LogginInformation.PurchaseBulkItemsSplitVoucher_Permit.UpdatePermit && !LogginInformation.PurchaseBulkItemsSplitVoucher_Permit.DeletePermit)
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                PurchaseBulkItemsSplitDetail_D currentdetailitem = LogginInformation.PurchaseBulkItemsSplit_DetailList.Find(x => x.ID == primarykey);
                if (currentdetailitem == null || currentdetailitem.ID <= 0 || currentdetailitem.VoucherNo <= 0)
                {
                    return;
                }
                PurchaseBulkItemsSplitMain_D voucher_Main = PurchaseBulkItemsSplitMain_Service.GetaDataWithVocherNo(currentdetailitem.VoucherNo);
                List<PurchaseBulkItemsSplitDetail_D> voucher_Detail_s = PurchaseBulkItemsSplitDetail_Service.GetaDataWithVocherNo(currentdetailitem.VoucherNo);
                if (voucher_Main == null || voucher_Main.ID <= 0 || voucher_Detail_s.Count <= 0)
                {
                    return;
                }
                if (!BarcodeService.IsAllowAndCheck_ByOwner_UpdatePermit(voucher_Main.CreatedDate))
                {
                    MessageBox.Show("You Don't Have the Permission for Update the OLD Entery...", "Update Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (MessageBox.Show("Do you Want to Open this Record details...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Purchase_BulkItemsSplit_Voucher_form frm = new Purchase_BulkItemsSplit_Voucher_form() { IsUpdateRecord = true, UpdateMainRecord = voucher_Main, UpdateDetailList = voucher_Detail_s };
                    BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(frm);
                    LoadDatafromDatabase();
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same flow as OpenForm_Purchase_Voucher, applied to sale return add-in-stock vouchers;
        /// the edit form takes the detail rows through UpdateDataList rather than UpdateDetailList.
        /// </summary>
        private void OpenForm_SaleRetrunItemsAddinStock_Voucher(int primarykey)
        {
            try
            {
                if (primarykey <= 0)
                {
                    return;
                }
                if (!LogginInformation.SaleReturnAddinStockVoucher_Permit.UpdatePermit && !LogginInformation.SaleReturnAddinStockVoucher_Permit.DeletePermit)
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                SaleReturnAddinStockDetail_D currentdetailitem = LogginInformation.SaleReturnAddinStock_DetailList.Find(x => x.ID == primarykey);
                if (currentdetailitem == null || currentdetailitem.ID <= 0 || currentdetailitem.VoucherNo <= 0)
                {
                    return;
                }
                SaleReturnAddinStockMain_D voucher_Main = SaleReturnAddinStockMain_Service.GetaDataWithVocherNo(currentdetailitem.VoucherNo);
                List<SaleReturnAddinStockDetail_D> voucher_Detail_s = SaleReturnAddinStockDetail_Service.GetaDataWithVocherNo(currentdetailitem.VoucherNo);
                if (voucher_Main == null || voucher_Main.ID <= 0 || voucher_Detail_s.Count <= 0)
                {
                    return;
                }
                if (!BarcodeService.IsAllowAndCheck_ByOwner_UpdatePermit(voucher_Main.CreatedDate))
                {
                    MessageBox.Show("You Don't Have the Permission for Update the OLD Entery...", "Update Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (MessageBox.Show("Do you Want to Open this Record details...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SaleReturnAddinStock_form frm = new SaleReturnAddinStock_form() { IsUpdateRecord = true, UpdateMainRecord = voucher_Main, UpdateDataList = voucher_Detail_s };
                    BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(frm);
                    LoadDatafromDatabase();
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Routes a grid row to the method that opens its source record. Both hidden IDs must be
        /// positive; a form ID that matches none of the five branches does nothing.
        /// </summary>
        private void EditDataGridViewList2(DataGridViewRow currentRow)
        {
            try
            {
                int bfrmid = UtilityMethods_BAL.Convert_ToInt32(currentRow.Cells[ClmBarcodeGenrateFormID.Name].Value.ToString());
                int vocprimaryKey = UtilityMethods_BAL.Convert_ToInt32(currentRow.Cells[ClmVoucherPrimaryKey.Name].Value.ToString());
                if (bfrmid > 0 && vocprimaryKey > 0)
                {
                    // Compares against each enum member's GetHashCode, which for an enum is the
                    // hash of its underlying value, so the stored form ID must hold that value.
                    if (bfrmid == BarcodeComeFrom.FromForm_StockItemMaster.GetHashCode())
                    {
                        OpenForm_StockItemCreate_Voucher(vocprimaryKey);
                    }
                    else if (bfrmid == BarcodeComeFrom.FromForm_OpeningStock.GetHashCode())
                    {
                        OpenForm_OpeningStock_Voucher(vocprimaryKey);
                    }
                    else if (bfrmid == BarcodeComeFrom.FromForm_PurchaseVoucher.GetHashCode())
                    {
                        OpenForm_Purchase_Voucher(vocprimaryKey);
                    }
                    else if (bfrmid == BarcodeComeFrom.FromForm_PurchaseBulkItemsSplit_Voucher.GetHashCode())
                    {
                        OpenForm_PurchaseBulkItemsSplit_Voucher(vocprimaryKey);
                    }
                    else if (bfrmid == BarcodeComeFrom.FromFor_SaleReturn_AddinStock_Voucher.GetHashCode())
                    {
                        OpenForm_SaleRetrunItemsAddinStock_Voucher(vocprimaryKey);
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Handles shortcuts at form level so they work whichever control has focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.R))
            {
                // Ctrl+R only reloads while the button is visible and enabled, so it cannot start
                // a load while one is running; otherwise the key goes on to the base handler.
                if (BtnReload.Visible && BtnReload.Enabled)
                {
                    BtnReload.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.F))
            {
                // Clearing the text fires TxtSearch_TextChanged, which restores the full list, so
                // Ctrl+F also undoes any filter.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Colours the Sr. cell from user settings as rows are added. e.RowIndex is the first added
        /// row; AssignData_dataGridViewList adds rows one at a time, so every row gets coloured.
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
