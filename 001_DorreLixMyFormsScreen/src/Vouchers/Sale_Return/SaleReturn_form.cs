/*
 * Loads one existing sale voucher into the sale-return form, either from a typed voucher number or
 * from a pick in a popup list. A voucher number that already has a return is refused. The bill's
 * header and lines go into DTViewList, with a summary label and a totals row. Clicking a row's Add
 * button copies that sold line into Return_ItemDetail and the entry boxes, so a return quantity
 * can be entered and checked against what was sold. List_Sale_ItemDetailsData and SaleVoc_MainData
 * carry the loaded bill between these steps. ResetValuesforVoucherNo runs before each load so
 * nothing from the previous voucher remains.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return
{
    public partial class SaleReturn_form : TempleteSubformNewCreation_form
    {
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

        private DataGridView DTViewSaleReturnTotal;

        private Panel PanelDtViewSaleReturn;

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

        private ErrorProvider errorProvider;

        private Panel PanelDateTime;

        private Label LblVocNo;

        private Label label3;

        private TextBox TxtSaleVoucherNo;

        private Label label2;

        private Button BtnGetSaleData;

        private Panel PanelDtViewMain;

        private DataGridView DTViewTotal;

        private Label LblSpace1;

        private Label LblSaleBillInformation;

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

        private DataGridView DTViewList;

        private DataGridView DTViewSaleReturn;

        private Panel Panel_GetVoucherNoValues;

        private PictureBox pictureBox1;

        private Label label5;

        private Button BtnClearTextValues;

        private TextBox TxtNote_Item;

        private GroupBox groupBox1;

        private Label LblWarningMessage;

        private DataGridViewTextBoxColumn ClmSrNo;

        /// <summary>
        /// Button column whose cell text, when equal to ButtonName.Add, marks a sold line that can
        /// be picked for return in EditDataGridViewMain_SaleVoucher.
        /// </summary>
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

        /// <summary>
        /// Holds the sale detail ID of each row; EditDataGridViewMain_SaleVoucher uses it to find
        /// the line again in List_Sale_ItemDetailsData.
        /// </summary>
        private DataGridViewTextBoxColumn ClmPrimaryKey;

        /// <summary>
        /// Holds the barcode main ID, compared against rows already in DTViewSaleReturn to stop the
        /// same sold line being returned twice.
        /// </summary>
        private DataGridViewTextBoxColumn ClmBarcodeMainID;

        private DataGridViewTextBoxColumn ClmSaleBillVoucherNo;

        public bool IsNewRecord { get; set; }

        /// <summary>
        /// In update mode the sale voucher tied to the return being edited is not treated as
        /// already returned, and the flag is also passed to the voucher popup.
        /// </summary>
        public bool IsUpdateRecord { get; set; }

        /// <summary>
        /// Unlocks the voucher-number entry panel and puts the caret in the number box so a number
        /// can be typed at once.
        /// </summary>
        private void MainsaleVoucherGetButtonEnabled()
        {
            Panel_GetVoucherNoValues.Enabled = true;
            TxtSaleVoucherNo.Select();
            TxtSaleVoucherNo.Focus();
        }

        private void MainsaleVoucherGetButtonDisabled()
        {
            Panel_GetVoucherNoValues.Enabled = false;
        }

        /// <summary>
        /// Shows the sale voucher list as a modal popup, then reads the chosen voucher back from
        /// SaleVocMain_forGetData and SaleVoucherDetailData_forGetData once the dialog closes.
        /// </summary>
        private void OpenGetData_SaleVoucherValues()
        {
            try
            {
                // Both holders are emptied before the dialog so a pick from an earlier opening
                // cannot be loaded again if this one is cancelled.
                SaleVocMain_forGetData = new SaleVocMain_D();
                SaleVoucherDetailData_forGetData = new List<SaleVocDetail_D>();
                OpenForms_inTabControl.ShowDialog_Popup_GetDataForms(new GetDataSaleVoucher_Popupform("List of All Sale Vouchers", IsUpdateRecord, UpdateMainRecord));
                // Loads only when a header with a positive ID came back together with at least one
                // detail line; otherwise the form keeps its current contents.
                if (SaleVocMain_forGetData != null && SaleVocMain_forGetData.ID > 0 && SaleVoucherDetailData_forGetData.Count > 0)
                {
                    ResetValuesforVoucherNo();
                    TxtSaleVoucherNo.Text = SaleVocMain_forGetData.VoucherNo.ToString();
                    AddDataInSaleVoucherGridViewMain(SaleVocMain_forGetData, SaleVoucherDetailData_forGetData);
                    // The holders are emptied again after loading so the next popup starts from a
                    // blank selection.
                    SaleVocMain_forGetData = new SaleVocMain_D();
                    SaleVoucherDetailData_forGetData = new List<SaleVocDetail_D>();
                    DTViewList.Select();
                    DTViewList.Focus();
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Empties every part of the form that depends on the loaded voucher: the entry boxes, the
        /// bill summary, both data holders, all four grids and the three total boxes.
        /// </summary>
        private void ResetValuesforVoucherNo()
        {
            try
            {
                ClearAddItemFeilds();
                LblSaleBillInformation.Text = string.Empty;
                List_Sale_ItemDetailsData = new List<SaleVocDetail_D>();
                SaleVoc_MainData = new SaleVocMain_D();
                DTViewList.Rows.Clear();
                DTViewTotal.Rows.Clear();
                DTViewSaleReturn.Rows.Clear();
                DTViewSaleReturnTotal.Rows.Clear();
                TxtTotalItemAmount.Text = MinimumValueRs0;
                TxtBillDiscountGet.Text = MinimumValueRs0;
                TxtTotalFinalAmountReturn.Text = MinimumValueRs0;
                // Scroll offsets are reset with the rows so the totals grids start aligned at
                // their first column.
                DTViewTotal.HorizontalScrollingOffset = 0;
                DTViewSaleReturnTotal.HorizontalScrollingOffset = 0;
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Decides whether a sale voucher number already has a sale return, using the cached
        /// SaleReturn_MainList.
        /// </summary>
        private bool IsVoucher_AlreadyReturened(int saleVoucherNo)
        {
            // When editing a return whose own sale bill is this number, the number counts as free.
            // For example, editing a return made against bill 15 lets bill 15 load again, while
            // bill 16 with an existing return is refused.
            if (IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateMainRecord.SaleBillVoucherNo == saleVoucherNo)
            {
                return false;
            }
            // A match counts only when the found return has a positive ID; no match or a zero ID
            // means the voucher may be returned.
            SaleReturnMain_D saleReturnMain_D = LogginInformation.SaleReturn_MainList.Find((SaleReturnMain_D x) => x.SaleBillVoucherNo == saleVoucherNo);
            if (saleReturnMain_D != null && saleReturnMain_D.ID > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the bill summary text and fills the main grid from a sale header and its detail
        /// lines.
        /// </summary>
        private void AddDataInSaleVoucherGridViewMain(SaleVocMain_D data, List<SaleVocDetail_D> datalist)
        {
            // The count is checked before filtering, so the filtered list can still end up empty;
            // the header is then stored with zero totals.
            if (data != null && data.ID > 0 && datalist.Count > 0)
            {
                // Keeps only lines with a positive quantity and positive barcode and item keys;
                // the summary amounts and the stored list are taken from this filtered list.
                datalist = (from x in datalist
                            where x.Quantity > 0m && x.BarcodeMainID > 0 && x.UserBarcode > 0 && x.ItemID > 0
                            select x).ToList();
                // Item, discount and net totals are each rounded to 2 decimal places for the
                // summary text.
                decimal value = Math.Round(datalist.Sum((SaleVocDetail_D x) => x.ItemAmount), 2);
                decimal value2 = Math.Round(datalist.Sum((SaleVocDetail_D x) => x.DiscountAmount), 2);
                decimal value3 = Math.Round(datalist.Sum((SaleVocDetail_D x) => x.DebitNetAmount), 2);
                string text = "Voucher No. :  " + data.VoucherNo + " ,    Date :  " + data.VoucherDate.ToShortDateString() + " ,    Party :  " + data.PartyLedgerName;
                text = text + "\nAmount :  " + value.SetValue_WithDecimal_2() + "      Discount :  " + value2.SetValue_WithDecimal_2() + "      Net Amount :  " + value3.SetValue_WithDecimal_2() + "      Bill Discount :  " + data.BillDiscountAmount.SetValue_WithDecimal_2() + "      Final Sale Amount :  " + data.DrAmountParty.SetValue_WithDecimal_2();
                if (!string.IsNullOrEmpty(data.BuyerMailingName))
                {
                    text = text + "\nBuyer Bill to :  " + data.BuyerMailingName + " ,    ";
                }
                if (!string.IsNullOrEmpty(data.BuyerAddress))
                {
                    // The address starts a new line only when the helper reports fewer than three
                    // lines so far. With a buyer name present, the address follows on the buyer
                    // line after its trailing comma; without one, it gets its own third line.
                    if (text.GetNumberofLinesInaString() < 3)
                    {
                        text += "\n";
                    }
                    text = text + "Buyer Address :  " + data.BuyerAddress;
                }
                if (data.PartyLedgerID > 0)
                {
                    // The party's balance is taken as of the date currently set in
                    // DtPicVoucherDate, not the sale voucher's own date.
                    text = text + ",  Current Balance : " + TrialBalance_ReportService.GetCurrentBalanceText(data.PartyLedgerID, DtPicVoucherDate.Value);
                }
                LblSaleBillInformation.Text = text;
                // The filtered lines become List_Sale_ItemDetailsData, the list the Add-button
                // handler searches by detail ID.
                List_Sale_ItemDetailsData = datalist;
                SaleVoc_MainData = data;
                TxtBillDiscountGet.Text = data.BillDiscountAmount.SetValue_WithDecimal_2();
                AssignValueinGridviewMain(datalist);
            }
        }

        /// <summary>
        /// Async void because it is started from the UI; the lookups run on a worker thread and the
        /// results are shown after the await.
        /// </summary>
        private async void GetDataByVoucherNo()
        {
            try
            {
                // The form is cleared first, so a failed or refused number leaves it empty rather
                // than showing the previous voucher.
                ResetValuesforVoucherNo();
                int vocNo = TxtSaleVoucherNo.Text.Trim().Convert_ToInt32();
                // A number that converts to 0 stops here with no error shown.
                if (vocNo == 0)
                {
                    return;
                }
                // The duplicate check runs before any data is fetched; its message is attached to
                // BtnGetSaleData through the error provider.
                if (IsVoucher_AlreadyReturened(vocNo))
                {
                    string errorValue = "Sale Voucher No : " + vocNo + "  (Already Returned, Duplicate Value)";
                    errorProvider.SetError(BtnGetSaleData, errorValue);
                    return;
                }
                // The earlier error is cleared only after the duplicate check passes, so a
                // duplicate message stays until a usable number is entered.
                errorProvider.Clear();
                SaleVocMain_D data = new SaleVocMain_D();
                List<SaleVocDetail_D> datalist = new List<SaleVocDetail_D>();
                // The header comes from the cached SaleVoucher_MainList, and details are fetched
                // from SaleVocDetail_Service only when that header was found.
                await Task.Run(delegate
                {
                    data = LogginInformation.SaleVoucher_MainList.Find((SaleVocMain_D x) => x.VoucherNo == vocNo);
                    if (data != null && data.ID != 0)
                    {
                        datalist = SaleVocDetail_Service.GetaDataWithVocherNo(vocNo);
                    }
                });
                // After the await, execution returns to the WinForms synchronization context, so
                // the grid and label updates below run on the UI thread.
                if (data != null && data.ID > 0 && datalist.Count > 0)
                {
                    AddDataInSaleVoucherGridViewMain(data, datalist);
                    return;
                }
                // Reached when the header is missing or has no detail lines.
                string errorValue2 = "Sale Voucher No : " + vocNo + "  (Do Not found in the System)";
                errorProvider.SetError(BtnGetSaleData, errorValue2);
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// A line is usable only when every key, the barcode, quantity, sale rate, rate unit and
        /// net amount are positive and the barcode passes the length check; any single zero or
        /// negative value rejects it.
        /// </summary>
        private bool IsDataOkforAdd(SaleVocDetail_D data)
        {
            if (data.BarcodeMainID <= 0 || data.UserBarcode <= 0 || !BarcodeService.IsBarcodeDigitsLengthisOK(data.UserBarcode) || data.VoucherNo <= 0 || data.ItemID <= 0 || data.Quantity <= 0m || data.SaleRate <= 0m || data.RatePerUnitID <= 0 || data.DebitNetAmount <= 0m)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rewrites DTViewList with one row per usable line and puts a single totals row into
        /// DTViewTotal.
        /// </summary>
        private void AssignValueinGridviewMain(List<SaleVocDetail_D> datalist)
        {
            try
            {
                if (DTViewList.RowCount > 0)
                {
                    DTViewList.Rows.Clear();
                }
                if (DTViewTotal.RowCount > 0)
                {
                    DTViewTotal.Rows.Clear();
                }
                // The serial number advances only for rows actually added, so skipped lines leave
                // no gaps. For example, three lines with the middle one rejected are numbered 1
                // and 2.
                int num = 1;
                foreach (SaleVocDetail_D data in datalist)
                {
                    if (!IsDataOkforAdd(data))
                    {
                        continue;
                    }
                    DTViewList.Rows.Add();
                    int index = DTViewList.RowCount - 1;
                    DTViewList.Rows[index].Cells[ClmSrNo.Index].Value = num;
                    // The primary key, barcode main ID and sale voucher number are stored as
                    // strings in their cells and are read back later through Convert_ToInt32.
                    DTViewList.Rows[index].Cells[ClmPrimaryKey.Index].Value = data.ID.ToString();
                    DTViewList.Rows[index].Cells[ClmBarcodeMainID.Index].Value = data.BarcodeMainID.ToString();
                    DTViewList.Rows[index].Cells[ClmSaleBillVoucherNo.Index].Value = data.VoucherNo.ToString();
                    // The user barcode is written to two barcode columns.
                    DTViewList.Rows[index].Cells[ClmBarcode.Index].Value = data.UserBarcode;
                    DTViewList.Rows[index].Cells[ClmBarcode2.Index].Value = data.UserBarcode;
                    DTViewList.Rows[index].Cells[ClmItemName.Index].Value = data.ItemName;
                    DTViewList.Rows[index].Cells[ClmGroupName.Index].Value = data.GroupNameItem;
                    DTViewList.Rows[index].Cells[ClmQuantity.Index].Value = data.Quantity;
                    DTViewList.Rows[index].Cells[ClmUnitNameItem.Index].Value = data.UnitNameItem;
                    DTViewList.Rows[index].Cells[ClmRatePerUnitName.Index].Value = data.RatePerUnitName;
                    DTViewList.Rows[index].Cells[ClmRate.Index].Value = data.SaleRate.SetValue_WithDecimal_2();
                    DTViewList.Rows[index].Cells[ClmItemAmount.Index].Value = data.ItemAmount.SetValue_WithDecimal_2();
                    // The discount percent is shown with one decimal place and the money columns
                    // with two.
                    DTViewList.Rows[index].Cells[ClmDiscountPercent.Index].Value = data.DiscountPercent.SetValue_WithDecimal_1();
                    DTViewList.Rows[index].Cells[ClmDiscountAmount.Index].Value = data.DiscountAmount.SetValue_WithDecimal_2();
                    DTViewList.Rows[index].Cells[ClmNetAmountReturn.Index].Value = data.DebitNetAmount.SetValue_WithDecimal_2();
                    DTViewList.Rows[index].Cells[ClmMrp.Index].Value = data.MRPAmount.SetValue_WithDecimal_2();
                    DTViewList.Rows[index].Cells[ClmNarration.Index].Value = data.Narration;
                    DTViewList.Rows[index].Cells[ClmPicture.Index].Value = data.Picture.GetImageForPictureBox();
                    DTViewList.Rows[index].Cells[ClmBatchNo.Index].Value = data.BatchNo;
                    DTViewList.Rows[index].Cells[ClmSerial1.Index].Value = data.SerialNo1;
                    DTViewList.Rows[index].Cells[ClmSerial2.Index].Value = data.SerialNo2;
                    DTViewList.Rows[index].Cells[ClmSize.Index].Value = data.ItemSizeName;
                    DTViewList.Rows[index].Cells[ClmColor.Index].Value = data.ItemColorName;
                    DTViewList.Rows[index].Cells[ClmMfgDate.Index].Value = data.MfgDate;
                    DTViewList.Rows[index].Cells[ClmExpDate.Index].Value = data.ExpDate;
                    num++;
                }
                // These totals are summed over every line in the list passed in, including lines
                // that IsDataOkforAdd kept out of the grid, and the item count uses the same list.
                decimal value = datalist.Sum((SaleVocDetail_D x) => x.ItemAmount);
                decimal value2 = datalist.Sum((SaleVocDetail_D x) => x.DiscountAmount);
                decimal value3 = datalist.Sum((SaleVocDetail_D x) => x.DebitNetAmount);
                decimal value4 = datalist.Sum((SaleVocDetail_D x) => x.MRPAmount);
                // Row 0 always exists here because DTViewTotal was cleared above and this is its
                // only added row.
                DTViewTotal.Rows.Add();
                DTViewTotal.Rows[0].Cells[ClmItemName.Index].Value = "Total Items :  " + datalist.Count;
                DTViewTotal.Rows[0].Cells[ClmItemAmount.Index].Value = value.SetValue_WithDecimal_2();
                DTViewTotal.Rows[0].Cells[ClmDiscountAmount.Index].Value = value2.SetValue_WithDecimal_2();
                DTViewTotal.Rows[0].Cells[ClmNetAmountReturn.Index].Value = value3.SetValue_WithDecimal_2();
                DTViewTotal.Rows[0].Cells[ClmMrp.Index].Value = value4.SetValue_WithDecimal_2();
                DTViewTotal.HorizontalScrollingOffset = 0;
                DTViewSaleReturnTotal.HorizontalScrollingOffset = 0;
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Checks the typed return quantity against the chosen sold line when the quantity box is
        /// left.
        /// </summary>
        private void QuantityLeavefunction()
        {
            try
            {
                // The TextChanged handler is detached while this method rewrites the box, so its
                // own edits here do not run that handler, and it is attached again at the end.
                TxtQuantity.TextChanged -= TxtQuantity_TextChanged;
                if (TxtQuantity.Text.Trim().IsValid_Decimal() && Return_ItemDetail.ID > 0)
                {
                    // A return worth more than the sold line is not allowed. If the net amount box
                    // shows 600 for a line sold at a net 500, all four boxes go back to the sold
                    // quantity and amounts.
                    if (TxtNetAmount.Convert_ToDecimal() > Return_ItemDetail.DebitNetAmount)
                    {
                        TxtQuantity.Text = Return_ItemDetail.Quantity.ToString();
                        TxtItemAmount.Text = Return_ItemDetail.ItemAmount.SetValue_WithDecimal_2();
                        TxtDiscountAmount.Text = Return_ItemDetail.DiscountAmount.SetValue_WithDecimal_2();
                        TxtNetAmount.Text = Return_ItemDetail.DebitNetAmount.SetValue_WithDecimal_2();
                    }
                    else
                    {
                        // Otherwise the quantity is reformatted to the item unit's decimal places
                        // from 0 to 3; any other setting leaves the text as typed.
                        switch (Return_ItemDetail.UnitDecimalValue_Item)
                        {
                            case 0:
                                TxtQuantity.SetValue_WithDecimal_0();
                                break;
                            case 1:
                                TxtQuantity.SetValue_WithDecimal_1();
                                break;
                            case 2:
                                TxtQuantity.SetValue_WithDecimal_2();
                                break;
                            case 3:
                                TxtQuantity.SetValue_WithDecimal_3();
                                break;
                        }
                    }
                }
                else
                {
                    // Non-numeric text, or no sold line chosen yet, resets the quantity to
                    // MinimumValue0.
                    TxtQuantity.Text = MinimumValue0;
                }
                TxtQuantity.TextChanged += TxtQuantity_TextChanged;
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Handles a click on a DTViewList row and acts only when the clicked cell is the return
        /// button column showing the Add text.
        /// </summary>
        private void EditDataGridViewMain_SaleVoucher(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // The pattern match also skips empty or non-string cell values, so clicks on other
                // columns or blank buttons do nothing.
                if (currentCell.Value is string text && !string.IsNullOrEmpty(text) && currentCell.ColumnIndex == ClmBtnReturn.Index && text == ButtonName.Add.ToString())
                {
                    int primaryID = row.Cells[ClmPrimaryKey.Index].Value.Convert_ToInt32();
                    if (primaryID > 0)
                    {
                        // The row's stored detail ID is looked up in List_Sale_ItemDetailsData; an
                        // ID of 0 or no match ends the handler silently.
                        SaleVocDetail_D saleVocDetail_D = List_Sale_ItemDetailsData.Find((SaleVocDetail_D x) => x.ID == primaryID);
                        if (saleVocDetail_D != null && saleVocDetail_D.ID > 0)
                        {
                            if (DTViewSaleReturn.RowCount > 0)
                            {
                                foreach (DataGridViewRow item in DTViewSaleReturn.Rows)
                                {
                                    if (item.Cells[ClmBarcodeMainID.Index].Value.Convert_ToInt32() == saleVocDetail_D.BarcodeMainID)
                                    {
                                        MessageBox.Show(("This Value Already Added in Line No. " + (item.Index + 1) + "\nif you change or add again delete that Value first.").Propercase(), "Duplicate Value...   !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        return;
                                    }
                                }
                            }
                            // The chosen line becomes Return_ItemDetail before the boxes are
                            // filled; QuantityLeavefunction later checks entered quantities
                            // against this line.
                            Return_ItemDetail = saleVocDetail_D;
                            LoadSaleVoucherValuesinTextBoxes();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
    }
}
