/*
 * Shows purchase vouchers from the shared logged-in voucher list in a grid, newest first, with a
 * one-row totals grid beneath it, and lets the user filter them and pick one to load for a
 * bulk-item split. On load, SetStartingPositions lays out the grids, AssignData_dataGridViewList
 * fills them from RowDataList, and the search box takes focus. A pick comes from the Add button
 * cell, a double click, or Enter or Space on a row. It reads the voucher number, rejects vouchers
 * already split (except the one being edited), loads the voucher's detail lines, and hands header
 * and details to Purchase_BulkItemsSplit_Voucher_form through two static properties before
 * closing. The totals grid owns the horizontal scrollbar and drives the list's scroll offset.
 */
namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using BusinessLogic_Library.AllBasicsTablesData;
    using BasicUtility;
    using BusinessLogic_Library.Utility;

    public partial class GetDataPurchaseVoucher_Popupform : Form
    {
        /// <summary>
        /// Set from the constructor; when true and UpdateMainRecord has a positive ID, the voucher
        /// number already tied to that record may be picked again.
        /// </summary>
        private bool IsUpdateRecord { get; set; }
        /// <summary>
        /// dataname becomes the header label text, and data is the split record being edited, which
        /// only IsVoucher_AlreadyReturened reads.
        /// </summary>
        public GetDataPurchaseVoucher_Popupform(string dataname, bool isupdate, PurchaseBulkItemsSplitMain_D data)
        {
            InitializeComponent();
            LblGetDataSpecification.Text = dataname;
            IsUpdateRecord = isupdate;
            this.UpdateMainRecord = data;
        }
        private void GetDataPurchaseVoucher_Popupform_Load(object sender, EventArgs e)
        {
            FormLoadFuncion();

        }
        /// <summary>
        /// Applies the shared grid styling first, then overrides widths, alignments and headers.
        /// The totals grid columns are built from DtViewList last, and AssignData_dataGridViewList
        /// writes totals by DtViewList column indexes, so both grids must keep the same column
        /// order.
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
                DtViewList.Columns[ClmVocNo.Name].Width = 100;
                DtViewList.Columns[ClmVocDate.Name].Width = 120;
                DtViewList.Columns[ClmName.Name].Width = 400;
                DtViewList.Columns[ClmAmount.Name].Width = 150;
                DtViewList.Columns[ClmSupplierInvoiceNo.Name].Width = 120;
                DtViewList.Columns[ClmSupplierInvoiceVocDate.Name].Width = 140;
                DtViewList.Columns[ClmSupplierBillfrom.Name].Width = 300;
                DtViewList.Columns[ClmSupplierMailingName.Name].Width = 300;


                DtViewList.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DtViewList.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DtViewList.Columns[ClmSupplierBillfrom.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DtViewList.Columns[ClmSupplierBillfrom.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DtViewList.Columns[ClmSupplierMailingName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DtViewList.Columns[ClmSupplierMailingName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DtViewList.Columns[ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DtViewList.Columns[ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DtViewList.Columns[ClmPrimaryKey.Name].Visible = false;
                DtViewList.Columns[ClmName.Name].HeaderText = "Party";
                DtViewList.Columns[ClmVocDate.Name].HeaderText = "Voucher Date";
                DtViewList.Columns[ClmVocNo.Name].HeaderText = "Voucher No.";
                // The split column gets no header; its cells show either "Split" or nothing.
                DtViewList.Columns[ClmRecordisSplited.Name].HeaderText = "";

                DtViewList.Columns[ClmAmount.Name].HeaderText = "Purchase Amount";

                DtViewList.Columns[ClmSupplierInvoiceNo.Name].HeaderText = "Supplier Invoice No.";
                DtViewList.Columns[ClmSupplierInvoiceVocDate.Name].HeaderText = "Supplier Invoice Date";
                DtViewList.Columns[ClmSupplierBillfrom.Name].HeaderText = "Supplier Bill from.";
                DtViewList.Columns[ClmSupplierMailingName.Name].HeaderText = "Supplier Mailing Name";

                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DtViewList, DtViewTotal, BackColor, ForeColor, Font);
            }

            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Reshapes the designer layout at runtime: theme panels collapse to zero, and the close
        /// button shrinks to zero size but stays the form's CancelButton, so Escape still clicks it
        /// and BtnClose_Click closes the form.
        /// </summary>
        private void SetStartingPositions()
        {
            ShowAndHideDataGridViewList();


            this.TxtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;

            PanelThemeLeft.Width = 0; PanelThemeRight.Width = 0;
            PanelThemeTop.Height = 0; PanelThemeBottam.Height = 0;

            LblGetDataSpecification.Font = UsersUISettings_BAL.TotalLabel_TextFont;
            BtnClose.DialogResult = DialogResult.None;
            BtnClose.Size = new Size();

            // Docking runs from the back of the z-order to the front, so each Fill control is
            // brought to the front below to take only the space left after its docked siblings.
            // For example, DtViewList fills what remains of PanelDtView after DtViewTotal docks at
            // the bottom.
            PanelCenterMain.Dock = DockStyle.Fill;
            PanelDtView.Dock = DockStyle.Fill;
            DtViewList.Dock = DockStyle.Fill;

            PanelCenterMain.BringToFront();
            PanelDtView.BringToFront();
            DtViewList.BringToFront();

            PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
            LblGetDataSpecification.BorderStyle = BorderStyle.None;
            PanelTopConfigration.BorderStyle = BorderStyle.None;
            PanelDtView.BorderStyle = BorderStyle.None;

            OpenForms_inTabControl.SetThemeColors_forPopupGetDataForms(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

        }
        /// <summary>
        /// Layout must come before filling, because filling writes into DtViewTotal cells that
        /// exist only after SetStartingPositions has added its columns. Any exception resets the
        /// cursor and shows the message instead of closing the form.
        /// </summary>
        private void FormLoadFuncion()
        {
            try
            {
                SetStartingPositions();
                AssignData_dataGridViewList(RowDataList);
                TxtSearch.Select();
                TxtSearch.Focus();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Typing alone never filters; only clearing the box (or leaving just spaces) restores the
        /// full list. Filtering waits for Enter or the search button.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignData_dataGridViewList(RowDataList);

            }
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }
        /// <summary>
        /// Matching is done by PurchaseVocMain_Service.SearchData over RowDataList. Whitespace-only
        /// text counts as empty and shows every voucher.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string searchtext = TxtSearch.Text.Trim();

                if (!string.IsNullOrEmpty(searchtext))
                {
                    List<PurchaseVocMain_D> list = PurchaseVocMain_Service.SearchData(searchtext, RowDataList);
                    AssignData_dataGridViewList(list);
                }
                else
                {
                    AssignData_dataGridViewList(RowDataList);

                }
                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds both grids from scratch on every call. The incoming list is replaced by a copy
        /// sorted by date descending, and that sorted list also drives the totals and the
        /// autocomplete entries.
        /// </summary>
        private void AssignData_dataGridViewList(List<PurchaseVocMain_D> list)
        {
            try
            {
                list = UtilityMethods_BAL.GetSortedList_ByDateValue(list, BusinessLogic_Library.Utility.SortOrder.Descending);
                if (DtViewList.RowCount > 0)
                {
                    DtViewList.Rows.Clear();
                }
                if (DtViewTotal.RowCount > 0)
                {
                    DtViewTotal.Rows.Clear();
                }
                AutoCompleteStringCollection autoCompleteData = new AutoCompleteStringCollection();
                List<PurchaseBulkItemsSplitMain_D> purchaselist = BusinessLogic_Library.Utility.LogginInformation.PurchaseBulkItemsSplit_MainList;
                foreach (PurchaseVocMain_D item in list)
                {

                    DtViewList.Rows.Add();
                    int index = DtViewList.Rows.Count - 1;
                    // Rows were cleared first, so RowCount right after adding gives a 1-based
                    // serial; the third voucher added gets "3".
                    DtViewList.Rows[index].Cells[ClmSrNo.Name].Value = DtViewList.RowCount.ToString();
                    // The voucher ID sits in the hidden key column and is not read back by the
                    // pick handlers, which use the voucher number cell.
                    DtViewList.Rows[index].Cells[ClmPrimaryKey.Name].Value = item.ID;
                    DtViewList.Rows[index].Cells[ClmName.Name].Value = item.PartyLedgerName + ", " + item.PurchaseLedgerName;
                    DtViewList.Rows[index].Cells[ClmVocDate.Name].Value = item.VoucherDate.ToString(UsersUISettings_BAL.DateTimeformat_Short);

                    DtViewList.Rows[index].Cells[ClmVocNo.Name].Value = item.VoucherNo;
                    DtViewList.Rows[index].Cells[ClmAmount.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(item.CrAmountParty);
                    DtViewList.Rows[index].Cells[ClmSupplierInvoiceNo.Name].Value = item.SupplierInvoiceNumber;
                    DtViewList.Rows[index].Cells[ClmSupplierInvoiceVocDate.Name].Value = item.SupplierInvoiceDate.ToString(UsersUISettings_BAL.DateTimeformat_Short);
                    DtViewList.Rows[index].Cells[ClmSupplierBillfrom.Name].Value = item.SupplierBillfrom;
                    DtViewList.Rows[index].Cells[ClmSupplierMailingName.Name].Value = item.SupplierMailingName;
                  
                    // A voucher is marked "Split" when the split list holds a record with a
                    // positive ID whose PurchaseVocMain_PKey_ID equals this voucher's ID. The
                    // duplicate check in IsVoucher_AlreadyReturened matches on voucher number
                    // instead.
                    string recordsplited = "";

                    PurchaseBulkItemsSplitMain_D singlerecord = purchaselist.Find(x => x.PurchaseVocMain_PKey_ID == item.ID);
                    if (singlerecord != null && singlerecord.ID > 0)
                    {
                        recordsplited = "Split";
                    }
                    DtViewList.Rows[index].Cells[ClmRecordisSplited.Name].Value = recordsplited;

                    // Party name is always offered as a suggestion, and the supplier fields only
                    // when non-empty, so the search box suggests values from the rows currently
                    // shown.
                    autoCompleteData.Add(item.PartyLedgerName);
                    if (!string.IsNullOrEmpty(item.SupplierInvoiceNumber))
                        autoCompleteData.Add(item.SupplierInvoiceNumber);
                    if (!string.IsNullOrEmpty(item.SupplierBillfrom))
                        autoCompleteData.Add(item.SupplierBillfrom);
                    if (!string.IsNullOrEmpty(item.SupplierMailingName))
                        autoCompleteData.Add(item.SupplierMailingName);

                }
                // A single totals row holds the entry count and the rounded sum of CrAmountParty.
                // For example, amounts 100.25 and 50.10 give "Total Entries :  2" and "150.35". An
                // empty list still adds the row with count 0 and sum 0.
                DtViewTotal.Rows.Add();
                DtViewTotal.Rows[0].Cells[ClmName.Index].Value = "Total Entries :  " + list.Count.ToString();
                DtViewTotal.Rows[0].Cells[ClmAmount.Index].Value = Math.Round(list.Sum(x => x.CrAmountParty), 2).ToString();
                TxtSearch.AutoCompleteCustomSource = autoCompleteData;

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns true when a split record with a positive ID already uses this purchase bill
        /// voucher number. The exception is editing: if the record being edited has a positive ID
        /// and the same voucher number, it returns false so that voucher can be reloaded. Editing a
        /// record on voucher 15 and picking 15 gives false; picking 16 when 16 is already split
        /// gives true.
        /// </summary>
        private bool IsVoucher_AlreadyReturened(int saleVoucherNo)
        {

            if (IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateMainRecord.PurchaseBill_VoucherNo == saleVoucherNo)
            {
                return false;
            }
            PurchaseBulkItemsSplitMain_D purchasevoucherreturn = BusinessLogic_Library.Utility.LogginInformation.PurchaseBulkItemsSplit_MainList.Find(x => x.PurchaseBill_VoucherNo == saleVoucherNo);
            if (purchasevoucherreturn != null && purchasevoucherreturn.ID > 0)
            {

                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs its guards in order: zero is ignored silently, an already-split voucher is refused,
        /// the header is looked up in RowDataList by voucher number (first match), and the detail
        /// lines come from the service. Each failure shows a message and leaves the popup open for
        /// another pick.
        /// </summary>
        private void GetDataByVoucherNo(int vocNo)
        {
            try
            {

                if (vocNo == 0)
                {
                    return;
                }

                if (IsVoucher_AlreadyReturened(vocNo))
                {
                    MessageBox.Show("This Purchase Voucher " + vocNo.ToString() + " is Already Splited. You have to Update that value's from the List Reports", "Duplicate Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }



                PurchaseVocMain_D Reference = new PurchaseVocMain_D();
                List<PurchaseVocDetail_D> Detail = new List<PurchaseVocDetail_D>();
                Reference = this.RowDataList.Find(x => x.VoucherNo == vocNo);

                if (Reference == null || Reference.ID == 0)
                {
                    MessageBox.Show("This Purchase Voucher No : " + vocNo.ToString() + " is not found in the System", "Wrong Invoice No.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Detail = PurchaseVocDetail_Service.GetaDataWithVocherNo(vocNo);
                if (Detail.Count == 0)
                {
                    MessageBox.Show("This Purchase Voucher No : " + vocNo.ToString() + " is found, But Their Respective Values are not found in the System", "Data Not found.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (Reference != null && Reference.ID > 0 && Detail.Count > 0)
                {

                    // Results leave through static properties rather than a return value or
                    // DialogResult, so they are assigned before Close.
                    Purchase_BulkItemsSplit_Voucher_form.PurchaseVocMain_forGetData = Reference;
                    Purchase_BulkItemsSplit_Voucher_form.PurchaseVocDetailData_forGetData = Detail;
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Acts only when the current cell is in the Add button column. The voucher number cell is
        /// converted with the utility converter, and zero or negative results are ignored.
        /// </summary>
        private void Edit_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {

                if (currentCell.ColumnIndex > -1 && currentCell.ColumnIndex == ClmBtnAdd.Index && row.Cells[ClmVocNo.Name].Value != null)
                {
                    string searchstring = row.Cells[ClmVocNo.Name].Value.ToString();
                    if (!string.IsNullOrEmpty(searchstring))
                    {
                        int vocno = UtilityMethods_BAL.Convert_ToInt32(searchstring);
                        if (vocno > 0)
                        {
                            GetDataByVoucherNo(vocno);
                        }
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
        /// Works from the grid's current row and cell rather than the event's indexes, and skips
        /// the call when the grid has no rows.
        /// </summary>
        private void DtViewList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DtViewList.RowCount > 0)
                {
                    Edit_DataGridViewList(DtViewList.CurrentRow, DtViewList.CurrentCell);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Same pick as Edit_DataGridViewList but with no column check, so a double click or key
        /// press anywhere on a row loads that row's voucher.
        /// </summary>
        private void Edit_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                if (row.Cells[ClmVocNo.Name].Value != null)
                {
                    string searchstring = row.Cells[ClmVocNo.Name].Value.ToString();
                    if (!string.IsNullOrEmpty(searchstring))
                    {
                        int vocno = UtilityMethods_BAL.Convert_ToInt32(searchstring);
                        if (vocno > 0)
                        {
                            GetDataByVoucherNo(vocno);
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }

        }

        private void DtViewList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DtViewList.RowCount > 0)
                {
                    Edit_DataGridViewList2(DtViewList.CurrentRow);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Enter or Space on the grid picks the current row, giving a keyboard path equal to a
        /// double click.
        /// </summary>
        private void DtViewList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
                {
                    if (DtViewList.RowCount > 0)
                    {
                        Edit_DataGridViewList2(DtViewList.CurrentRow);
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Colors the serial-number cell of each new row from the user's UI settings.
        /// AssignData_dataGridViewList adds one row per call, so e.RowIndex covers every row.
        /// </summary>
        private void DtViewList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DtViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DtViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DtViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DtViewList.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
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
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Ctrl+F anywhere on the form jumps to the search box while it is visible and enabled;
        /// returning true stops the key from reaching other controls, and every other key goes to
        /// the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.F) && TxtSearch.Visible && TxtSearch.Enabled)
            {
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The list grid has no scrollbars, so scrolling the totals grid sets the list's horizontal
        /// offset to keep their columns aligned. Exceptions are caught and dropped without a
        /// message.
        /// </summary>
        private void DtViewTotal_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                DtViewList.HorizontalScrollingOffset = e.NewValue;
            }
            catch (Exception ex)
            {
                string message = ex.Message;
            }
        }

        /// <summary>
        /// Starts as an empty instance and is replaced in the constructor by the record being
        /// edited.
        /// </summary>
        private PurchaseBulkItemsSplitMain_D UpdateMainRecord { get; set; } = new PurchaseBulkItemsSplitMain_D();

        /// <summary>
        /// Set once when the form is built and holds a reference to the shared logged-in voucher
        /// list, not a copy, so every refill and search in this popup reads from that same list.
        /// </summary>
        List<PurchaseVocMain_D> RowDataList { get; } = BusinessLogic_Library.Utility.LogginInformation.PurchaseVoucher_MainList;

    }
}
