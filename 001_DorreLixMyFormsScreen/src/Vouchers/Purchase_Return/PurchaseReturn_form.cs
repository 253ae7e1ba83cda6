/*
 * Loads one purchase voucher so that its items can be returned, and lets the user pick single
 * lines from it for the return. A voucher arrives either from the popup list or from the number
 * typed in TxtPurchaseVoucherNo. Every load first clears the form through ResetValuesforVoucherNo,
 * then AddDataInPurchaseVoucherGridViewMain builds the bill summary and fills the bill grid with
 * its totals row. The loaded lines are kept in List_Purchase_ItemDetails and the voucher header in
 * Purchase_MainData. When a row's Return button is clicked, its barcode ID is used to find the
 * matching stored line, which is checked and then handed to the entry text boxes through
 * Return_Item_Details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Return
{
    public partial class PurchaseReturn_form : TempleteSubformNewCreation_form
    {


        #region "          Controls           "

        private IContainer components;
        private ContextMenuStrip contextMenuBlank;
        private Label label1;
        private Label LblVoucherDateLonginformation;
        private Panel PanelTotalAmount;
        private ContextMenuStrip ContextMenuStripConfigration;
        private ToolStripMenuItem ConfigrationToolStripMenuItem;
        private Label label6;
        private TextBox TxtTotalItemAmount;
        private DateTimePicker DtPicVoucherDate;
        private TextBox TxtNarration;
        private Panel PanelTxtNarration;
        private Label LblTotalSummaryLabel;
        private Panel PanelBillDiscount;
        private Label label9;
        private TextBox TxtBillDiscountGet;
        private Panel PanelAddItems_inGridView;
        private TextBox TxtTotalFinalAmountReturn;
        private Timer TimerTabStops;
        private Panel PanelCenterMainTop;
        private Panel PanrlFinalAmount;
        private Label label23;
        /// <summary>
        /// Single-row totals grid under the return grid; its horizontal scroll offset is reset
        /// along with DTViewTotal so the two start at the left edge.
        /// </summary>
        private DataGridView DTViewPurchaseReturnTotal;
        private Panel PanelDtViewPurchaseReturn;
        private Panel Panel_AllTotals;
        private Panel PanelCenterMain;
        private Label LblTotalAmount_inWords;
        private Button BtnResetAllValues;
        private Button BtnSave;
        private Button BtnUpdate;
        private Button BtnDelete;
        private Panel PaneSpace1;
        private Button BtnClose;
        private Label LblText;
        private Panel PanelClose;
        private Panel PanelButtonsTop;
        private Panel PanelButtonsBottam;
        private Panel PanelThemeRight;
        private Panel PanelThemeLeft;
        private Panel PanelThemeTop;
        private Panel PanelThemeBottam;
        /// <summary>
        /// Lookup failures (voucher already returned or not found) are shown as errors on
        /// BtnGetPurchaseData and cleared on the next successful lookup.
        /// </summary>
        private ErrorProvider errorProvider;
        private Panel PanelDateTime;
        private Label LblVocNo;
        private Label label3;
        private TextBox TxtPurchaseVoucherNo;
        private Label label2;
        private Button BtnGetPurchaseData;
        private Panel PanelDtViewMain;
        /// <summary>
        /// Single-row totals grid for the bill lines; it is indexed with the bill grid's column
        /// indexes, so its columns must sit at the same positions as DTViewList's.
        /// </summary>
        private DataGridView DTViewTotal;
        private Label LblSpace1;
        private Label LblPurchaseBillInformation;
        private Button BtnAdd;
        private TextBox TxtQuantityUnit;
        private Label LblRateUnit;
        private TextBox TxtQuantity;
        private TextBox TxtRate;
        private Label LblRate;
        private Label label8;
        private Label LblQuantity;
        private Label LblTxtDiscountAmount;
        private TextBox TxtDiscountAmount;
        private TextBox TxtItemAmount;
        private TextBox TxtNetAmount;
        private Label label4;
        private Label LblFinalAmount;
        private Label LblDiscount;
        private TextBox TxtDiscountPercent;
        private TextBox TxtRateUnit;
        /// <summary>
        /// Bill grid showing the valid lines of the loaded purchase voucher; each row carries a
        /// Return button in ClmBtnReturn.
        /// </summary>
        private DataGridView DTViewList;
        /// <summary>
        /// Lines already chosen for return; EditDataGridViewMain_PurchaseVoucher scans its
        /// ClmBarcodeMainID cells so the same barcode cannot be added twice.
        /// </summary>
        private DataGridView DTViewPurchaseReturn;
        private Panel Panel_GetVoucherNoValues;
        private PictureBox pictureBox1;
        private Label label5;
        private Button BtnClearTextValues;
        private TextBox TxtNote_Item;
        private GroupBox groupBox1;
        private Label LblWarningMessage;
        private DataGridViewTextBoxColumn ClmSrNo;
        private DataGridViewButtonColumn ClmBtnReturn;
        private DataGridViewTextBoxColumn ClmBarcode;
        private DataGridViewTextBoxColumn ClmItemName;
        private DataGridViewTextBoxColumn ClmQuantity;
        private DataGridViewTextBoxColumn ClmUnitNameItem;
        private DataGridViewTextBoxColumn ClmRate;
        private DataGridViewTextBoxColumn ClmRatePerUnitName;
        private DataGridViewTextBoxColumn ClmItemAmount;
        private DataGridViewTextBoxColumn ClmDiscountPercent;
        private DataGridViewTextBoxColumn ClmDiscountAmount;
        private DataGridViewTextBoxColumn ClmNetAmountReturn;
        private DataGridViewTextBoxColumn ClmMrp;
        private DataGridViewTextBoxColumn ClmNarration;
        private DataGridViewTextBoxColumn ClmBarcode2;
        private DataGridViewTextBoxColumn ClmBarcodeGenrateBy;
        private DataGridViewTextBoxColumn ClmGroupName;
        private DataGridViewTextBoxColumn ClmBatchNo;
        private DataGridViewTextBoxColumn ClmSerial1;
        private DataGridViewTextBoxColumn ClmSerial2;
        private DataGridViewTextBoxColumn ClmSize;
        private DataGridViewTextBoxColumn ClmColor;
        private DataGridViewTextBoxColumn ClmMfgDate;
        private DataGridViewTextBoxColumn ClmExpDate;
        private DataGridViewImageColumn ClmPicture;
        private DataGridViewTextBoxColumn ClmBlank;
        private DataGridViewTextBoxColumn ClmPrimaryKey;
        /// <summary>
        /// Barcode main ID of the row, used to find the row's line in List_Purchase_ItemDetails and
        /// to detect duplicates in the return grid.
        /// </summary>
        private DataGridViewTextBoxColumn ClmBarcodeMainID;
        private DataGridViewTextBoxColumn ClmPurchaseBillVoucherNo;

        #endregion


        #region "          Variables           "








        #endregion










        #region "               Set Values For New ,Exist,First,Next,Previous,Last  Mehtods            "



        /// <summary>
        /// Makes the voucher-lookup panel usable and puts the cursor in the voucher number box so
        /// the user can type at once.
        /// </summary>
        private void MainPurchaseVoucherGetButtonEnabled()
        {
            Panel_GetVoucherNoValues.Enabled = true;
            TxtPurchaseVoucherNo.Select();
            TxtPurchaseVoucherNo.Focus();
        }

        /// <summary>
        /// Locks the voucher-lookup panel so the bill source cannot be changed while it is
        /// disabled.
        /// </summary>
        private void MainPurchaseVoucherGetButtonDisabled()
        {
            Panel_GetVoucherNoValues.Enabled = false;
        }




        #endregion End_Set Values



        #region "                               Get Data From Grid View                "



        /// <summary>
        /// Opens the purchase voucher list as a dialog and, if a voucher with lines comes back in
        /// the _forGetData holders, loads it the same way a typed voucher number would be loaded.
        /// </summary>
        private void OpenGetData_PurchaseVoucherValues()
        {
            try
            {
                // The holders are emptied before the dialog opens, so a selection left over from
                // an earlier opening cannot be loaded again when the user closes without choosing.
                PurchaseVocMain_forGetData = new PurchaseVocMain_D();
                PurchaseVoucherDetailData_forGetData = new List<PurchaseVocDetail_D>();
                // The update flag and the record being edited go to the popup along with the
                // title.
                OpenForms_inTabControl.ShowDialog_Popup_GetDataForms(new GetDataPurchaseVoucher_Popupform
                    ("List of All Purchase Vouchers", IsUpdateRecord, UpdateMainRecord));



                // A voucher is loaded only if the holder is non-null, has a positive ID and has at
                // least one detail line; otherwise the form is left as it was.
                if (PurchaseVocMain_forGetData != null && PurchaseVocMain_forGetData.ID > 0 &&
                    PurchaseVoucherDetailData_forGetData.Count > 0)
                {
                    // The form is cleared before the new voucher is shown, so no grid rows or
                    // totals from a previous voucher remain.
                    ResetValuesforVoucherNo();

                    this.TxtPurchaseVoucherNo.Text = PurchaseVocMain_forGetData.VoucherNo.ToString();


                    AddDataInPurchaseVoucherGridViewMain(PurchaseVocMain_forGetData, PurchaseVoucherDetailData_forGetData);

                    // The holders are emptied after use so the next dialog starts without a
                    // selection.
                    PurchaseVocMain_forGetData = new PurchaseVocMain_D();
                    PurchaseVoucherDetailData_forGetData = new List<PurchaseVocDetail_D>();

                    // Focus moves to the bill grid so the user can go straight to picking lines to
                    // return.
                    DTViewList.Select();
                    DTViewList.Focus();
                }


            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion


        #region "               Get Value By Recipt No Methods            "



        /// <summary>
        /// Clears every piece of state tied to the loaded voucher: the entry fields, summary label,
        /// stored lines and header, all four grids and the three amount boxes. It is called before
        /// any new voucher is loaded, whether or not the lookup then succeeds.
        /// </summary>
        private void ResetValuesforVoucherNo()
        {
            try
            {
                ClearAddItemFeilds();

                LblPurchaseBillInformation.Text = string.Empty;

                // New empty objects are stored here rather than null, so later Find calls on the
                // list still work with no voucher loaded.
                List_Purchase_ItemDetails = new List<PurchaseVocDetail_D>();
                Purchase_MainData = new PurchaseVocMain_D();

                this.DTViewList.Rows.Clear();
                DTViewTotal.Rows.Clear();

                DTViewPurchaseReturn.Rows.Clear();
                DTViewPurchaseReturnTotal.Rows.Clear();

                this.TxtTotalItemAmount.Text = MinimumValueRs0;
                TxtBillDiscountGet.Text = MinimumValueRs0;
                TxtTotalFinalAmountReturn.Text = MinimumValueRs0;

                // Scroll offsets go back to zero so the totals rows line up with freshly filled
                // grids.
                DTViewTotal.HorizontalScrollingOffset = 0;
                DTViewPurchaseReturnTotal.HorizontalScrollingOffset = 0;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }



        // check if voc already returened
        private bool IsVoucher_AlreadyReturened(int purchaseVoucherNo)
        {
            // While the form is editing an existing return, that return's own purchase voucher is
            // not counted as already returned, so it can be reloaded.
            if (IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateMainRecord.PurchaseVoucherNo == purchaseVoucherNo)
            {
                return false;
            }


            // Find returns the first match or null; the checks below treat null and a zero ID
            // alike as not returned.
            PurchaseReturnMain_D data = LogginInformation.PurchaseReturn_MainList.Find(
            x => x.PurchaseVoucherNo == purchaseVoucherNo);
            if (data != null && data.ID > 0 && data.PurchaseVoucherNo == purchaseVoucherNo)
                return true;
            return false;
        }


        /// <summary>
        /// Builds the bill summary label and fills the bill grid; nothing happens unless the
        /// voucher has a positive ID and at least one line.
        /// </summary>
        private void AddDataInPurchaseVoucherGridViewMain(PurchaseVocMain_D data, List<PurchaseVocDetail_D> datalist)
        {
            if (data != null && data.ID > 0 && datalist.Count > 0)
            {
                // Lines lacking a positive quantity, barcode main ID, user barcode or item ID are
                // dropped before any totals are taken.
                datalist = (from x in datalist
                    where x.Quantity > 0 && x.BarcodeMainNumber_ID > 0 && x.UserBarcodeNumber > 0 && x.ItemID > 0
                    select x).ToList();


                // Each total is the rounded sum over the filtered lines. For example, item amounts
                // of 100.00 and 50.00 give an Amount of 150.00.
                decimal itemAmount = Math.Round(datalist.Sum(x => x.ItemAmount), 2);
                decimal DiscountAmount = Math.Round(datalist.Sum(x => x.DiscountAmount), 2);
                decimal netAmount = Math.Round(datalist.Sum(x => x.ItemNetAmount_Credit), 2);


                string name = "Voucher No. :  " + data.VoucherNo 
                              + " ,    Date :  " + data.VoucherDate.ToShortDateString() 
                              + " ,    Party :  " + data.PartyLedgerName;
                name = name + "\nAmount :  " + itemAmount.SetValue_WithDecimal_2()
                            + "      Discount :  " + DiscountAmount.SetValue_WithDecimal_2()
                            + "      Net Amount :  " + netAmount.SetValue_WithDecimal_2()
                            + "      Bill Discount :  " + data.BillDiscountAmount.SetValue_WithDecimal_2()
                            + "      Final Purchase Amount :  " + data.CrAmountParty.SetValue_WithDecimal_2();


                if (!string.IsNullOrEmpty(data.SupplierMailingName))
                    name = name + "\nSupplier Bill from :  " + data.SupplierMailingName + " ,    ";

                if (!string.IsNullOrEmpty(data.SupplierAddress))
                {
                    // When the supplier line was added, the text already runs to three lines and
                    // the address continues on that line after its trailing separator; otherwise a
                    // line break is inserted first so the address starts its own line.
                    if (name.GetNumberofLinesInaString() < 3)
                    {
                        name += "\n";
                    }
                    name = name + "Supplier Address :  " + data.SupplierAddress;
                }
                // The party's balance is only added when a ledger ID is present, and it is
                // computed as of the date set in the voucher date picker.
                if (data.PartyLedgerID > 0)
                {
                    name = name + ",  Current Balance : " + 
                           TrialBalance_ReportService.GetCurrentBalanceText(data.PartyLedgerID, DtPicVoucherDate.Value);
                }

                // The service's reworked list of the filtered lines replaces them; this list is
                // the one stored for the Return button lookup and shown in the grid.
                var newList = PurchaseVocDetail_Service.GetUpdate_DetailValues_forRetrunVoucher(datalist);

                // Lines, label and header are stored together so the Return button handler and the
                // summary always refer to the same voucher.
                List_Purchase_ItemDetails = newList;
                LblPurchaseBillInformation.Text = name;
                Purchase_MainData = data;

                TxtBillDiscountGet.Text = data.BillDiscountAmount.SetValue_WithDecimal_2();

                AssignValueinGridviewMain(newList);
            }
        }


        /// <summary>
        /// Loads a voucher from the typed number. The order is: reset the form, reject zero, reject
        /// a voucher that is already returned, then search on a worker thread and show the voucher
        /// or a not-found error.
        /// </summary>
        private async void GetDataByVoucherNo()
        {
            string message;
            try
            {
                // The form is reset first, so a failed lookup still leaves empty grids rather than
                // the previous voucher.
                ResetValuesforVoucherNo();

                int vocNo = TxtPurchaseVoucherNo.Text.Trim().Convert_ToInt32();

                // A zero voucher number ends the lookup here, with the form already cleared and no
                // error shown.
                if (vocNo == 0)
                    return;

                // check if voucher already returned
                bool isVocav = IsVoucher_AlreadyReturened(vocNo);
                if (isVocav)
                {
                    message = "This Voucher No : " + vocNo + "  (Already Returned, Duplicate Value)";
                    errorProvider.SetError(BtnGetPurchaseData, message);
                    return;
                }


                // Old errors are removed only after the duplicate check passes, so a duplicate
                // message stays visible.
                errorProvider.Clear();
                PurchaseVocMain_D data = new PurchaseVocMain_D();
                List<PurchaseVocDetail_D> datalist = new List<PurchaseVocDetail_D>();

                // The search runs off the UI thread and writes into the captured locals. When no
                // header is found, datalist stays empty, which sends execution to the not-found
                // message below.
                await Task.Run(() =>
                {
                    data = LogginInformation.PurchaseVoucher_MainList.Find(x => x.VoucherNo == vocNo);
                    if (data == null || data.ID == 0)  
                        return;
                    datalist = PurchaseVocDetail_Service.GetaDataWithVocherNo(vocNo);
                    var count = datalist.Count;
                });



                // Both a valid header and at least one line are needed; a header with no lines is
                // reported as not found.
                if (data != null && data.ID > 0
                                 && datalist.Count > 0)
                {
                    AddDataInPurchaseVoucherGridViewMain(data, datalist);
                    return;
                }

                message = "This Voucher No : " + vocNo + "  (Do Not found in the System)";
                errorProvider.SetError(BtnGetPurchaseData, message);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Accepts a line only if every key and amount field is positive and the barcode passes
        /// BarcodeService's digit-length check. One zero field, such as a Rate of 0, keeps the line
        /// out of the bill grid.
        /// </summary>
        private bool IsDataOkforAdd(PurchaseVocDetail_D data)
        {
            if (data.BarcodeMainNumber_ID <= 0
                || data.UserBarcodeNumber <= 0
                || !BarcodeService.IsBarcodeDigitsLengthisOK(data.UserBarcodeNumber)
                || data.VoucherNo <= 0
                || data.ItemID <= 0
                || data.Quantity <= 0
                || data.Rate <= 0
                || data.RatePerUnitID <= 0
                || data.ItemNetAmount_Credit <= 0)
                return false;
            return true;
        }


        /// <summary>
        /// Rebuilds the bill grid from the given lines and writes a single totals row into
        /// DTViewTotal.
        /// </summary>
        private void AssignValueinGridviewMain(List<PurchaseVocDetail_D> datalist)
        {
            try
            {
                // Both grids are cleared first, so the totals row added below is always at index
                // 0.
                if (DTViewList.RowCount > 0)
                    DTViewList.Rows.Clear();
                if (DTViewTotal.RowCount > 0)
                    DTViewTotal.Rows.Clear();


                decimal totalItemamount = 0;
                decimal totalDiscountAmount = 0;
                decimal totalNetAmount = 0;
                decimal totalMrpAmount = 0;

                // The serial number goes up only for lines that are shown. With three lines where
                // the second fails validation, the rows are numbered 1 and 2.
                int srNo = 1;

                foreach (PurchaseVocDetail_D item in datalist)
                {
                    if (IsDataOkforAdd(item))
                    {
                        // The row is added and then filled through its index, which is the last
                        // row in the grid.
                        DTViewList.Rows.Add();
                        int lastrow = DTViewList.RowCount - 1;

                        DTViewList.Rows[lastrow].Cells[ClmSrNo.Index].Value = srNo;
                        DTViewList.Rows[lastrow].Cells[ClmBarcodeMainID.Index].Value = item.BarcodeMainNumber_ID.ToString();
                        DTViewList.Rows[lastrow].Cells[ClmPurchaseBillVoucherNo.Index].Value = item.VoucherNo.ToString();
                        // The user barcode is written to both barcode columns.
                        DTViewList.Rows[lastrow].Cells[ClmBarcode.Index].Value = item.UserBarcodeNumber;
                        DTViewList.Rows[lastrow].Cells[ClmBarcode2.Index].Value = item.UserBarcodeNumber;
                        DTViewList.Rows[lastrow].Cells[ClmItemName.Index].Value = item.ItemName;
                        DTViewList.Rows[lastrow].Cells[ClmGroupName.Index].Value = item.GroupName_Item;
                        DTViewList.Rows[lastrow].Cells[ClmQuantity.Index].Value = item.Quantity;
                        DTViewList.Rows[lastrow].Cells[ClmUnitNameItem.Index].Value = item.UnitNameItem;
                        DTViewList.Rows[lastrow].Cells[ClmRatePerUnitName.Index].Value = item.RatePerUnitName;
                        DTViewList.Rows[lastrow].Cells[ClmRate.Index].Value = item.Rate.SetValue_WithDecimal_2();
                        DTViewList.Rows[lastrow].Cells[ClmItemAmount.Index].Value = item.ItemAmount.SetValue_WithDecimal_2();
                        // Discount percent is shown with one decimal place; the amounts use two.
                        DTViewList.Rows[lastrow].Cells[ClmDiscountPercent.Index].Value = item.DiscountPercent.SetValue_WithDecimal_1();
                        DTViewList.Rows[lastrow].Cells[ClmDiscountAmount.Index].Value =
                            item.DiscountAmount.SetValue_WithDecimal_2();
                        DTViewList.Rows[lastrow].Cells[ClmNetAmountReturn.Index].Value = item.ItemNetAmount_Credit
                            .SetValue_WithDecimal_2();
                        DTViewList.Rows[lastrow].Cells[ClmMrp.Index].Value = item.MRPAmount.SetValue_WithDecimal_2();
                        DTViewList.Rows[lastrow].Cells[ClmNarration.Index].Value = item.NarrationItem;
                        DTViewList.Rows[lastrow].Cells[ClmPicture.Index].Value = UI_UtilityMethods_Erp.GetImageForPictureBox(item.Picture);
                        DTViewList.Rows[lastrow].Cells[ClmBatchNo.Index].Value = item.BatchNo;
                        DTViewList.Rows[lastrow].Cells[ClmSerial1.Index].Value = item.SerialNo1;
                        DTViewList.Rows[lastrow].Cells[ClmSerial2.Index].Value = item.SerialNo2;
                        DTViewList.Rows[lastrow].Cells[ClmSize.Index].Value = item.ItemSizeName;
                        DTViewList.Rows[lastrow].Cells[ClmColor.Index].Value = item.ItemColorName;
                        DTViewList.Rows[lastrow].Cells[ClmMfgDate.Index].Value = item.MfgDate;
                        DTViewList.Rows[lastrow].Cells[ClmExpDate.Index].Value = item.ExpDate;
                        DTViewList.Rows[lastrow].Cells[ClmBarcodeGenrateBy.Index].Value = item.VoucherName_ThatGenrateBarcode;


                        srNo++;
                    }
                }



                // The totals and the item count cover every entry in datalist, including any line
                // that failed IsDataOkforAdd and was left out of the grid above.
                totalItemamount = datalist.Sum(x => x.ItemAmount);
                totalDiscountAmount = datalist.Sum(x => x.DiscountAmount);
                totalNetAmount = datalist.Sum(x => x.ItemNetAmount_Credit);
                totalMrpAmount = datalist.Sum(x => x.MRPAmount);

                DTViewTotal.Rows.Add();
                // The totals grid is addressed with the bill grid's column indexes, so each total
                // sits under its matching column.
                DTViewTotal.Rows[0].Cells[ClmItemName.Index].Value = "Total Items :  " + datalist.Count.ToString();
                DTViewTotal.Rows[0].Cells[ClmItemAmount.Index].Value = totalItemamount.SetValue_WithDecimal_2();
                DTViewTotal.Rows[0].Cells[ClmDiscountAmount.Index].Value = totalDiscountAmount.SetValue_WithDecimal_2();
                DTViewTotal.Rows[0].Cells[ClmNetAmountReturn.Index].Value = totalNetAmount.SetValue_WithDecimal_2();
                DTViewTotal.Rows[0].Cells[ClmMrp.Index].Value = totalMrpAmount.SetValue_WithDecimal_2();


                DTViewTotal.HorizontalScrollingOffset = 0;
                DTViewPurchaseReturnTotal.HorizontalScrollingOffset = 0;
            }
            catch (Exception e)
            {
                UsersUISettings_BAL.ExceptionMessage(e);
            }
        }


        #endregion



        #region "                     Return Item[ Add_Delete Sales Bill Record In Grid         "


        /// <summary>
        /// Handles a cell of the bill grid. When the clicked cell is a Return button, it finds the
        /// matching stored line, refuses it if it is sold or already in the return grid, and
        /// otherwise loads it into the entry boxes.
        /// </summary>
        private void EditDataGridViewMain_PurchaseVoucher(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {

                // Only cells whose value is a non-empty string go any further; null or other value
                // types are ignored.
                if (currentCell.Value is string str)
                {
                    if (string.IsNullOrEmpty(str))
                        return;

                    // Clicks on any column other than the Return button column are ignored.
                    if (currentCell.ColumnIndex != ClmBtnReturn.Index)
                        return;

                    // Only the Return caption the bill grid's buttons carry triggers loading;
                    // any other button text in the column does nothing here.
                    if (str == ButtonName.Return.ToString())
                    {
                        // A missing or non-positive barcode main ID in the row ends the handling.
                        int barcodeid = row.Cells[ClmBarcodeMainID.Index].Value.Convert_ToInt32();
                        if (barcodeid <= 0)
                            return;

                        // The line is looked up in the stored list rather than read from the grid
                        // cells, so the loaded values come from the stored line.
                        PurchaseVocDetail_D data = List_Purchase_ItemDetails.Find(x => x.BarcodeMainNumber_ID == barcodeid);
                        if (data == null)
                            return;
                        if (data.BarcodeMainNumber_ID <= 0)
                            return;


                        // check if this value is already sold
                        if (PurchaseVocMain_Service.IsThisPurchaseitemSold(data))
                        {
                            MessageBox.Show(UtilityMethods_BAL.Propercase("This Value is Sold. So We Can't Retrun it"), "Sold, Not to Proceed on this Value...   !",
                              MessageBoxButtons.OK, MessageBoxIcon.Hand);

                            return;
                        }




                        // The return grid is scanned row by row. If a row already holds this
                        // barcode main ID, its line number (row index plus one) is reported and
                        // nothing is loaded.
                        if (DTViewPurchaseReturn.RowCount > 0)
                        {
                            foreach (DataGridViewRow old_row in DTViewPurchaseReturn.Rows)
                            {
                                if (old_row.Cells[ClmBarcodeMainID.Index].Value.Convert_ToInt32() ==
                                    data.BarcodeMainNumber_ID)
                                {
                                    MessageBox.Show(UtilityMethods_BAL.Propercase(
                                            "This Value Already Added in Line No. " +
                                            (old_row.Index + 1) +
                                            "\nif you change or add again delete that Value first."),
                                        "Duplicate Value...   !",
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                        }

                        // Return_Item_Details must be set before
                        // LoadPurchaseVoucherValuesinTextBoxes is called, because the fields are
                        // filled from the line stored here.
                        Return_Item_Details = data;
                        LoadPurchaseVoucherValuesinTextBoxes();
                    }
                }
            }
            catch (Exception e)
            {
                UsersUISettings_BAL.ExceptionMessage(e);
            }
        }


        #endregion
    }
}
