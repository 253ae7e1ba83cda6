/*
 * Handles the sale voucher form's line arithmetic, running totals, ledger balance labels, and
 * loading a sale item chosen by barcode. An item can arrive in three ways: a typed barcode
 * (Barcodefind_EnteredValue), a combo selection (CmbStockIitemIndexChanged), or the popup picker
 * (OpenItemsforSelection). Each of these ends in LoadNewItemforSale_Now, which rejects items
 * already in EnterDataList and then sends the barcode's source record to one of three SetValues
 * methods. Those methods fill the item fields with the form's events stopped, then restart the
 * events and compute the amounts. RateEnterValue, RateCompoundValue, StockItemSelected,
 * BarcodeData, MyBarcodelistValues and EnterDataList are form state shared by all of these paths.
 */
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllInventoryTablesBAL;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    public partial class SaleVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        #region CalculationMethod

        /// <summary>
        /// Works backwards from a net amount typed by the user. It derives the rate, rebuilds the
        /// gross amount and MRP, and clears the discount so the typed figure is taken as final.
        /// Example: net 250 with quantity 3 gives rate round(250/3, 2) = 83.33, and the amount
        /// shown becomes 3 × 83.33 = 249.99, not 250.
        /// </summary>
        private void Amountleavefunction()
        {
            try
            {
                // The flag is reset before any work, so a second leave event without a new edit
                // does nothing.
                if (IsAmountChange)
                {
                    IsAmountChange = false;

                    var inDecimal = UtilityMethods_BAL.Convert_ToDecimal(TxtNetAmount.Text.Trim());

                    // A zero or negative net amount skips the back-calculation and resets amount,
                    // net and MRP to MinimumValueRs0, leaving the rate and discount fields as they
                    // were.
                    if (inDecimal > 0)
                    {
                        // Detached so that setting discount, rate and unit from code below doesn't
                        // run their change handlers. They are attached again after all fields are
                        // set.
                        TxtDiscount_NumericUpDown.ValueChanged -= TxtDiscount_NumericUpDown_ValueChanged;
                        TxtSaleRate.TextChanged -= TxtRate_TextChanged;
                        CmbStockUnit_Rate.SelectedIndexChanged -= CmbStockUnit_Rate_SelectedIndexChanged;

                        UtilityMethods_BAL.SetValue_WithDecimal_2(TxtNetAmount);

                        var quantity_Value = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());

                        // A zero quantity gives rate 0 instead of dividing by zero, which leads to
                        // the branch that clears the rate and unit.
                        var rateValue = quantity_Value != 0 ? Math.Round(inDecimal / quantity_Value, 2) : 0;

                        var amountValue = Math.Round(quantity_Value * rateValue, 2);

                        TxtItemAmountReadOnly.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(amountValue);

                        if (UI_Settings.UI_SaleVoc_AddNew.IsMRP_AutoCalculate())
                        {
                            // The MRP is the amount plus a percentage from settings. With amount
                            // 249.99 and a 10% increment: 249.99 × 0.10 + 249.99 = 274.989,
                            // rounded to 274.99.
                            var mrp = Math.Round((amountValue * (UI_Settings.UI_SaleVoc_AddNew.Get_MRPIncrimentValueSale() / 100)) + amountValue, 2);

                            TxtMRP.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(mrp);
                        }

                        // The discount is zeroed because the typed net amount already includes any
                        // reduction.
                        TxtDiscount_NumericUpDown.Value = 0;
                        TxtDiscountAmount.Text = MinimumValueRs0;

                        if (rateValue > 0)
                        {
                            RateEnterValue = rateValue;
                            // RateCompoundValue is set to 1 so that CalculateValues, which divides
                            // RateEnterValue by it, recovers this same rate.
                            RateCompoundValue = 1;
                            TxtSaleRate.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(rateValue);

                            // The item's own unit is selected only if the unit combo contains that
                            // ID. Otherwise the current selection is kept.
                            if (StockItemSelected.UnitID > 0 && ISValueID_inComBoBox(StockItemSelected.UnitID, CmbStockUnit_Rate))
                            {
                                CmbStockUnit_Rate.SelectedValue = StockItemSelected.UnitID;
                            }
                        }
                        else
                        {
                            // A rate that rounds to 0 (quantity 0, or a very small amount) blanks
                            // the rate and deselects the unit.
                            TxtSaleRate.Text = MinimumValueRs0;
                            CmbStockUnit_Rate.SelectedIndex = -1;
                        }

                        TxtDiscount_NumericUpDown.ValueChanged += TxtDiscount_NumericUpDown_ValueChanged;
                        TxtSaleRate.TextChanged += TxtRate_TextChanged;
                        CmbStockUnit_Rate.SelectedIndexChanged += CmbStockUnit_Rate_SelectedIndexChanged;
                    }
                    else
                    {
                        TxtItemAmountReadOnly.Text = MinimumValueRs0;
                        TxtNetAmount.Text = MinimumValueRs0;
                        TxtMRP.Text = MinimumValueRs0;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Computes the line forward from quantity and rate. Amount = quantity × (RateEnterValue /
        /// RateCompoundValue), discount = amount × percent / 100, net = amount − discount, each
        /// rounded to 2 places. Example: quantity 2, rate 150, discount 10% gives amount 300,
        /// discount 30 and net 270. When auto-calculation is on in settings, the MRP is rewritten
        /// too.
        /// </summary>
        private void CalculateValues()
        {
            try
            {
                var quantityValue = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
                // RateCompoundValue divides the entered rate. If it is 0, the decimal division
                // throws and the exception goes to the catch message.
                var rateValue = Math.Round(RateEnterValue / RateCompoundValue, 2);

                var amountValue = Math.Round(quantityValue * rateValue, 2);

                var discountAmountValue = Math.Round(amountValue * TxtDiscount_NumericUpDown.Value / 100, 2);

                var netAmountValue = Math.Round(amountValue - discountAmountValue, 2);

                TxtItemAmountReadOnly.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(amountValue);
                TxtDiscountAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(discountAmountValue);
                TxtNetAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(netAmountValue);

                if (UI_Settings.UI_SaleVoc_AddNew.IsMRP_AutoCalculate())
                {
                    var mrp = Math.Round((amountValue * (UI_Settings.UI_SaleVoc_AddNew.Get_MRPIncrimentValueSale() / 100)) + amountValue, 2);

                    TxtMRP.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(mrp);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Totals the voucher. It sums DebitNetAmount over every entered line and subtracts the
        /// bill discount text from that sum. Example: lines of 500 and 250 with a bill discount of
        /// 50 give a total of 750 and a final amount of 700. An empty list gives 0. Unlike its
        /// neighbours, this method has no try/catch.
        /// </summary>
        private void SumTotalValues()
        {
            var sumValue = EnterDataList.Sum(x => x.DebitNetAmount);

            var otherCharges = UtilityMethods_BAL.Convert_ToDecimal(TxtBillDiscount.Text.Trim());

            var totalFinalValue = sumValue - otherCharges;

            TxtTotalAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(sumValue);
            TxtTotalFinalAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(totalFinalValue);
        }

        #endregion

        /// <summary>
        /// Shows the selected party ledger's balance as of the voucher date, or empties the label
        /// when no Ledger_D is selected.
        /// </summary>
        private void UpdatePartyLedgerBalance()
        {
            var partyLedger = CmbPartyLedger.SelectedItem as Ledger_D;

            if (partyLedger != null)
            {
                var date = this.DtPicVoucherDate.Value;
                // The balance is read for the date in the voucher date picker, so the label has to
                // be refreshed after that date changes.
                TrialBalance_ReportService.SetLabelBalanceAndForeColor(TrialBalance_ReportService.GetCurrentLedgerBalance(partyLedger.ID, date), LBLPartyLedger_CurrentBalance, this.ForeColor);
            }
            else
            {
                LBLPartyLedger_CurrentBalance.Text = "";
            }
        }

        /// <summary>
        /// Same as the party balance update, but for the sales ledger combo and its label, using
        /// the voucher date.
        /// </summary>
        private void UpdateSalesLedgerBalance()
        {
            Ledger_D salesLedger = CmbSaleLedger.SelectedItem as Ledger_D;

            if (salesLedger != null)
            {
                var date = this.DtPicVoucherDate.Value;
                TrialBalance_ReportService.SetLabelBalanceAndForeColor(TrialBalance_ReportService.GetCurrentLedgerBalance(salesLedger.ID, date),LBLSalesLedger_CurrentBalance, this.ForeColor);
            }
            else
            {
                LBLSalesLedger_CurrentBalance.Text = "";
            }
        }

        /// <summary>
        /// Does the same amount, discount and net arithmetic as CalculateValues, but never touches
        /// TxtMRP. The loaders call it when the source record carries its own MRP, so that figure
        /// is kept rather than recomputed from the settings percentage.
        /// </summary>
        private void Calculate_forNewItemAdd()
        {
            try
            {
                var quantityValue = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
                var rateValue = Math.Round(RateEnterValue / RateCompoundValue, 2);

                var amountValue = Math.Round(quantityValue * rateValue, 2);
                var discountAmountValue = Math.Round(amountValue * TxtDiscount_NumericUpDown.Value / 100, 2);
                var netAmountValue = Math.Round(amountValue - discountAmountValue, 2);

                TxtItemAmountReadOnly.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(amountValue);
                TxtDiscountAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(discountAmountValue);
                TxtNetAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(netAmountValue);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Loads the item for the combo's current barcode entry. When nothing is selected (index
        /// −1), StockItemSelected is replaced with an empty StockItem_D, not null, so later reads
        /// of its UnitID still work.
        /// </summary>
        private void CmbStockIitemIndexChanged()
        {
            if (CmbBarcodeStockItems_forSale.SelectedIndex != -1)
            {
                var barcodeData = GetBarcodeData();

                // GetBarcodeData returns an empty object instead of null when there is no match,
                // so the ID > 0 test is what screens out a selection that is not in the list.
                if (barcodeData != null && barcodeData.ID > 0)
                {
                    LoadNewItemforSale_Now(barcodeData);
                }
            }
            else
            {
                StockItemSelected = new StockItem_D();
            }
        }

        /// <summary>
        /// Looks up the typed barcode number in MyBarcodelistValues and loads the matching item. A
        /// blank box, or text that converts to 0, returns silently without a message.
        /// </summary>
        private void Barcodefind_EnteredValue()
        {
            try
            {
                if (string.IsNullOrEmpty(TxtBarcode.Text.Trim()))
                {
                    return;
                }

                var _outBarcode = UtilityMethods_BAL.Convert_ToInt64(TxtBarcode.Text.Trim());
                if (_outBarcode == 0)
                {
                    return;
                }

                // Matches on UserBarcodeNumber, the number the user types or scans, rather than
                // the record ID used by the combo.
                var barcodeResult = MyBarcodelistValues.Find(x => x.UserBarcodeNumber == _outBarcode);

                if (barcodeResult != null && barcodeResult.ID > 0)
                {
                    // The handler is detached while the combo is pointed at the found entry, so
                    // that setting SelectedValue doesn't run it. The item is then loaded once,
                    // explicitly, on the next line.
                    CmbBarcodeStockItems_forSale.SelectedIndexChanged -= CmbBarcodeStockItems_forSale_SelectedIndexChanged;
                    CmbBarcodeStockItems_forSale.SelectedValue = barcodeResult.ID;
                    CmbBarcodeStockItems_forSale.SelectedIndexChanged += CmbBarcodeStockItems_forSale_SelectedIndexChanged;
                    LoadNewItemforSale_Now(barcodeResult);
                }
                else
                {
                    // Shown when the number is not in MyBarcodelistValues.
                    UsersUISettings_BAL.Message_Information("Not Found", "Sold or Not available", true);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Opens the modal picker of sale items. The list and the entered lines are passed to it,
        /// and afterwards the form's BarcodeData is read as the user's choice.
        /// </summary>
        private void OpenItemsforSelection()
        {
            try
            {
                // BarcodeData is cleared before the dialog opens, so a value left from an earlier
                // pick is not mistaken for a new selection when the popup is closed without
                // choosing.
                BarcodeData = new Barcode_D();

                var frm = new GetSaleItems_Popupform("List of All Sale Items", this.MyBarcodelistValues, EnterDataList, IsNewRecord, IsUpdateRecord);

                OpenForms_inTabControl.ShowDialog_Popup_GetDataForms(frm);

                // Only a BarcodeData with a positive ID after the dialog closes counts as a
                // selection. The combo is synced with its handler detached, the item is loaded
                // once, and focus moves to quantity.
                if (BarcodeData != null && BarcodeData.ID > 0)
                {
                    CmbBarcodeStockItems_forSale.SelectedIndexChanged -= CmbBarcodeStockItems_forSale_SelectedIndexChanged;
                    CmbBarcodeStockItems_forSale.SelectedValue = BarcodeData.ID;
                    CmbBarcodeStockItems_forSale.SelectedIndexChanged += CmbBarcodeStockItems_forSale_SelectedIndexChanged;
                    LoadNewItemforSale_Now(BarcodeData);

                    // Reset again after loading so the next call starts from an empty selection.
                    BarcodeData = new Barcode_D();
                    TxtQuantity.Select();
                    TxtQuantity.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error... !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Central loader for a chosen barcode. It first refuses an item whose barcode record
        /// already appears in EnterDataList, then sends the barcode's source record to the matching
        /// SetValues method. A null barcode or an ID of 0 does nothing.
        /// </summary>
        private void LoadNewItemforSale_Now(Barcode_D barcode)
        {
            try
            {
                if (barcode != null && barcode.ID > 0)
                {
                    string strValue = "";
                    bool _flag = false;

                    errorProvider.Clear();

                    if (this.EnterDataList.Count > 0)
                    {
                        foreach (var item in this.EnterDataList)
                        {
                            if (item.BarcodeMainID == barcode.ID)
                            {
                                int lineNo = this.EnterDataList.IndexOf(item) + 1;
                                strValue = "This Item   " + barcode.CmbJointNameValues + "   Already Entered in Line No. " + lineNo + "\nyou Can Change that Value... !";

                                _flag = true;
                            }
                        }
                    }

                    // On a duplicate, the settings decide whether the user sees a message box or
                    // an error icon on the item label. In both cases focus returns to the item
                    // combo and no fields are changed.
                    if (_flag)
                    {
                        if (UI_Settings.UI_SaleVoc_AddNew.IsShow_PopupMessage())
                        {
                            MessageBox.Show(strValue, "Duplicate Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            errorProvider.SetError(LblItemlinkLabel, strValue + " Duplicate Value");
                        }

                        CmbBarcodeStockItems_forSale.Select();
                        CmbBarcodeStockItems_forSale.Focus();
                    }
                    else
                    {
                        var barcodeGenrateFormsID = barcode.BarcodeGenrateFormsID;
                        var VoucherRowID_PrimaryKey = barcode.VoucherRowID_PrimaryKey;

                        // Both the source form ID and the source row key must be positive, or
                        // nothing is cleared or loaded.
                        if (barcodeGenrateFormsID > 0 && VoucherRowID_PrimaryKey > 0)
                        {
                            // Fields are cleared before the dispatch. A source ID matching none of
                            // the three cases therefore leaves cleared fields and only the voucher
                            // name label set.
                            ClearItemFeildsValues();

                            LblVoucherName.Text = "Voucher : " + barcode.VoucherName_ThatGenrateBarcode + ", ";

                            // The stored source ID is compared with the enum member's GetHashCode,
                            // which for an int-based enum is its integer value.
                            if (barcodeGenrateFormsID == BarcodeComeFrom.StockItemMaster.GetHashCode())
                            {
                                SetValuesStockItemCreate(VoucherRowID_PrimaryKey);
                            }
                            else if (barcodeGenrateFormsID == BarcodeComeFrom.OpeningStock.GetHashCode())
                            {
                                SetValuesOpeningStockEnter(VoucherRowID_PrimaryKey);
                            }
                            else if (barcodeGenrateFormsID == BarcodeComeFrom.Purchase.GetHashCode())
                            {
                                SetValuesPurchaseVoucher(VoucherRowID_PrimaryKey);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error...  !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads an item whose barcode came from the stock item master, looked up by primary key in
        /// LogginInformation.StockItemList. It returns without changes when the item is missing,
        /// has no barcode main ID, or its barcode number has fewer than 4 digits.
        /// </summary>
        private void SetValuesStockItemCreate(int primarykey)
        {
            try
            {
                var stockItem = LogginInformation.StockItemList.Find(x => x.ID == primarykey);

                if (stockItem == null || stockItem.ID <= 0 || stockItem.BarcodeMainNumber_ID <= 0 || stockItem.UserBarcodeNumber.ToString().Length < 4)
                {
                    return;
                }

                // Events are stopped before any field is written and restarted just before the
                // amounts are computed. This keeps the handlers quiet while fields are only half
                // filled.
                StopAllEvents();

                StockItemSelected = stockItem;

                // The unit combo is reloaded for this item's unit before that unit is selected.
                // The selection only happens if the reload put that ID in the list.
                LoadStockUnits_Rate(stockItem.UnitID);

                if (ISValueID_inComBoBox(stockItem.UnitID, CmbStockUnit_Rate))
                {
                    CmbStockUnit_Rate.SelectedValue = stockItem.UnitID;
                }

                TxtBarcode.Text = stockItem.UserBarcodeNumber.ToString();
                TxtUnitName.Text = stockItem.UnitName.ToString();

                TxtDiscountAmount.Text = MinimumValueRs0;
                TxtItemAmountReadOnly.Text = MinimumValueRs0;

                // The rate divisor is reset to 1 so the sale rate loaded below is used as is.
                RateCompoundValue = 1;
                UnitDecimals = stockItem.UnitDecimalValue;

                // Quantity defaults to 1 unless the item defines a positive minimum quantity.
                var quantity = 1M;
                var SaleRate = stockItem.SaleRate;
                decimal discountValue = 0;

                if (stockItem.MinimumQuantity > 0)
                {
                    quantity = stockItem.MinimumQuantity;
                }

                // The sale rate falls back in steps. First the item's own sale rate. If that is 0
                // and settings allow, the purchase rate plus a percentage, or failing that the
                // item's Rate plus the same percentage. Then the default rate from settings.
                // Example: sale rate 0, purchase rate 80, increment 25% gives 80 × 0.25 + 80 =
                // 100.
                if (UI_Settings.UI_SaleVoc_AddNew.IsUsePurchaseRate() && SaleRate == 0)
                {
                    var percent = UI_Settings.UI_SaleVoc_AddNew.Get_SaleRateIncriment();

                    if (stockItem.PurchaseRate > 0)
                    {
                        SaleRate = Math.Round((stockItem.PurchaseRate * (percent / 100)) + stockItem.PurchaseRate, 2);
                    }
                    else if (stockItem.Rate > 0)
                    {
                        SaleRate = Math.Round((stockItem.Rate * (percent / 100)) + stockItem.Rate, 2);
                    }
                }

                if (UI_Settings.UI_SaleVoc_AddNew.IsUseDefaultDiscount())
                {
                    discountValue = UI_Settings.UI_SaleVoc_AddNew.Get_DefaultDiscountValueSale();
                }

                // The settings default applies whenever the earlier steps leave the rate at 0,
                // including when the purchase-rate option is off.
                if (SaleRate == 0)
                {
                    SaleRate = UI_Settings.UI_SaleVoc_AddNew.Get_DefaultSaleRate();
                }

                TxtQuantity.Text = quantity.ToString();

                // Unlike the other two loaders, the rate is written with plain ToString rather
                // than the 2-decimal formatter.
                TxtSaleRate.Text = SaleRate.ToString();

                this.RateEnterValue = SaleRate;

                this.TxtDiscount_NumericUpDown.Value = discountValue;

                // QuantityLeavefunction runs here while events are still stopped, after quantity,
                // rate and discount have been set.
                QuantityLeavefunction();

                // Each detail label is written only when its value is non-empty. An empty value
                // leaves the label as ClearItemFeildsValues left it.
                if (stockItem.GodownName.Length > 0)
                {
                    LblGodown.Text = " Godown : " + stockItem.GodownName;
                }

                if (stockItem.GodownRackName.Length > 0)
                {
                    LblRack.Text = ", Rack : " + stockItem.GodownRackName;
                }

                if (stockItem.BatchNo.Length > 0)
                {
                    LblBatchNo.Text = ", Batch No : " + stockItem.BatchNo;
                }

                if (stockItem.SerialNo1.Length > 0)
                {
                    LblSerial1.Text = ", Serial 1 : " + stockItem.SerialNo1;
                }

                if (stockItem.SerialNo2.Length > 0)
                {
                    LblSerial2.Text = ", Serial 2 : " + stockItem.SerialNo2;
                }

                if (stockItem.ItemSizeName.Length > 0)
                {
                    LblSize.Text = ", Size : " + stockItem.ItemSizeName;
                }

                if (stockItem.ItemColorName.Length > 0)
                {
                    LblColor.Text = ", Colour : " + stockItem.ItemColorName;
                }

                if (stockItem.MfgDate.Length > 0)
                {
                    LblMfgDate.Text = ", Mfg Date : " + stockItem.MfgDate;
                }

                if (stockItem.ExpDate.Length > 0)
                {
                    LblExpDate.Text = ", Exp. Date : " + stockItem.ExpDate;
                }

                // A stored picture is shown and its bytes kept as OldImageBytes. With OldImage
                // true and IsChangeImage false, the image is marked as the record's existing one
                // rather than a new upload.
                if (stockItem.Picture.Length != 0)
                {
                    this.pictureBox1.Image = GetImage(stockItem.Picture);
                    OldImage = true;
                    OldImageBytes = stockItem.Picture;
                    IsChangeImage = false;
                }

                StartAllEvents();

                // CalculateValues, not Calculate_forNewItemAdd, is used here, so the MRP is
                // recomputed whenever auto-calculation is on.
                CalculateValues();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Loads an item whose barcode came from an opening stock entry. The entry is found by
        /// primary key, then its stock item by ItemID, and both must exist with a barcode main ID.
        /// Unit, quantity, rate, MRP and detail labels come from the opening stock row, while
        /// StockItemSelected and the unit decimals come from the stock item.
        /// </summary>
        private void SetValuesOpeningStockEnter(int primarykey)
        {
            try
            {
                var openingStock = LogginInformation.OpeningStockList.Find(x => x.ID == primarykey);

                // Same 4-digit minimum on the barcode number as the stock item loader.
                if (openingStock == null || openingStock.ID <= 0 || openingStock.BarcodeMainNumber_ID <= 0 || openingStock.UserBarcodeNumber.ToString().Length < 4)
                {
                    return;
                }

                var stockItem = LogginInformation.StockItemList.Find(x => x.ID == openingStock.ItemID);

                if (stockItem == null || stockItem.ID <= 0 || stockItem.BarcodeMainNumber_ID <= 0)
                {
                    return;
                }

                StockItemSelected = stockItem;

                StopAllEvents();

                LoadStockUnits_Rate(openingStock.UnitIDItem);

                if (ISValueID_inComBoBox(openingStock.UnitIDItem, CmbStockUnit_Rate))
                {
                    CmbStockUnit_Rate.SelectedValue = openingStock.UnitIDItem;
                }

                TxtBarcode.Text = openingStock.UserBarcodeNumber.ToString();
                TxtUnitName.Text = openingStock.UnitName.ToString();

                TxtDiscountAmount.Text = MinimumValueRs0;
                TxtItemAmountReadOnly.Text = MinimumValueRs0;

                RateCompoundValue = 1;
                UnitDecimals = stockItem.UnitDecimalValue;

                // Quantity is taken from the opening stock row as is, with no minimum-quantity or
                // default-to-1 rule.
                var quantity = openingStock.Quantity;
                var SaleRate = openingStock.SaleRate;
                decimal discountValue = 0;

                // With no sale rate on the row, the rate becomes the row's Rate plus the settings
                // percentage. There is no separate purchase-rate step here. Example: Rate 200 and
                // 10% gives 220.
                if (UI_Settings.UI_SaleVoc_AddNew.IsUsePurchaseRate() && SaleRate == 0)
                {
                    var percent = UI_Settings.UI_SaleVoc_AddNew.Get_SaleRateIncriment();
                    SaleRate = Math.Round((openingStock.Rate * (percent / 100)) + openingStock.Rate, 2);
                }

                if (UI_Settings.UI_SaleVoc_AddNew.IsUseDefaultDiscount())
                {
                    discountValue = UI_Settings.UI_SaleVoc_AddNew.Get_DefaultDiscountValueSale();
                }

                if (SaleRate == 0)
                {
                    SaleRate = UI_Settings.UI_SaleVoc_AddNew.Get_DefaultSaleRate();
                }

                this.RateEnterValue = SaleRate;

                TxtQuantity.Text = quantity.ToString();
                TxtSaleRate.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(SaleRate);
                // The row's own MRP is written here. The choice of calculation at the end decides
                // whether it survives.
                TxtMRP.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(openingStock.MRPAmount);

                this.TxtDiscount_NumericUpDown.Value = discountValue;

                QuantityLeavefunction();

                if (openingStock.GodownName.Length > 0)
                {
                    LblGodown.Text = " Godown : " + openingStock.GodownName;
                }

                if (openingStock.GodownRackName.Length > 0)
                {
                    LblRack.Text = ", Rack : " + openingStock.GodownRackName;
                }

                if (openingStock.BatchNo.Length > 0)
                {
                    LblBatchNo.Text = ", Batch No : " + openingStock.BatchNo;
                }

                if (openingStock.SerialNo1.Length > 0)
                {
                    LblSerial1.Text = ", Serial 1 : " + openingStock.SerialNo1;
                }

                if (openingStock.SerialNo2.Length > 0)
                {
                    LblSerial2.Text = ", Serial 2 : " + openingStock.SerialNo2;
                }

                if (openingStock.ItemSizeName.Length > 0)
                {
                    LblSize.Text = ", Size : " + openingStock.ItemSizeName;
                }

                if (openingStock.ItemColorName.Length > 0)
                {
                    LblColor.Text = ", Colour : " + openingStock.ItemColorName;
                }

                if (openingStock.MfgDate.Length > 0)
                {
                    LblMfgDate.Text = ", Mfg Date : " + openingStock.MfgDate;
                }

                if (openingStock.ExpDate.Length > 0)
                {
                    LblExpDate.Text = ", Exp. Date : " + openingStock.ExpDate;
                }

                if (openingStock.Picture.Length != 0)
                {
                    this.pictureBox1.Image = GetImage(openingStock.Picture);
                    OldImage = true;
                    OldImageBytes = openingStock.Picture;
                    IsChangeImage = false;
                }

                StartAllEvents();

                // A positive MRP on the row is kept by calling the calculation that leaves TxtMRP
                // alone. Otherwise CalculateValues may fill the MRP from the settings percentage.
                if (openingStock.MRPAmount > 0)
                {
                    Calculate_forNewItemAdd();
                }
                else
                {
                    CalculateValues();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Loads an item whose barcode came from a purchase voucher line. The line is found by
        /// primary key in LogginInformation.PurchaseVoucher_DetailList, and the stock item through
        /// its ItemID. Quantity, unit, rate, MRP and details come from the purchase line, following
        /// the same steps and fallbacks as the opening stock loader.
        /// </summary>
        private void SetValuesPurchaseVoucher(int primarykey)
        {
            try
            {
                var purch_D = LogginInformation.PurchaseVoucher_DetailList.Find(x => x.ID == primarykey);

                // Here the barcode digit check is delegated to BarcodeService instead of the
                // inline length test used by the other two loaders.
                if (purch_D == null || purch_D.ID <= 0 || purch_D.BarcodeMainNumber_ID <= 0 || !BarcodeService.IsBarcodeDigitsLengthisOK(purch_D.UserBarcodeNumber))
                {
                    return;
                }

                var stockItem = LogginInformation.StockItemList.Find(x => x.ID == purch_D.ItemID);

                if (stockItem == null || stockItem.ID <= 0 || stockItem.BarcodeMainNumber_ID <= 0)
                {
                    return;
                }

                StockItemSelected = stockItem;

                StopAllEvents();

                LoadStockUnits_Rate(purch_D.UnitIDItem);

                if (ISValueID_inComBoBox(purch_D.UnitIDItem, CmbStockUnit_Rate))
                {
                    CmbStockUnit_Rate.SelectedValue = purch_D.UnitIDItem;
                }

                TxtBarcode.Text = purch_D.UserBarcodeNumber.ToString();
                TxtUnitName.Text = purch_D.UnitNameItem.ToString();

                TxtDiscountAmount.Text = MinimumValueRs0;
                TxtItemAmountReadOnly.Text = MinimumValueRs0;

                RateCompoundValue = 1;
                UnitDecimals = stockItem.UnitDecimalValue;

                var quantity = purch_D.Quantity;
                var SaleRate = purch_D.SaleRate;
                decimal discountValue = 0;

                if (UI_Settings.UI_SaleVoc_AddNew.IsUsePurchaseRate() && SaleRate == 0)
                {
                    var percent = UI_Settings.UI_SaleVoc_AddNew.Get_SaleRateIncriment();
                    // With no sale rate on the line, the rate becomes the line's purchase Rate
                    // plus the settings percentage. Example: 120 at 15% gives 138.
                    SaleRate = Math.Round((purch_D.Rate * (percent / 100)) + purch_D.Rate, 2);
                }

                if (UI_Settings.UI_SaleVoc_AddNew.IsUseDefaultDiscount())
                {
                    discountValue = UI_Settings.UI_SaleVoc_AddNew.Get_DefaultDiscountValueSale();
                }

                if (SaleRate == 0)
                {
                    SaleRate = UI_Settings.UI_SaleVoc_AddNew.Get_DefaultSaleRate();
                }

                this.RateEnterValue = SaleRate;

                TxtQuantity.Text = quantity.ToString();
                TxtSaleRate.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(SaleRate);
                TxtMRP.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(purch_D.MRPAmount);

                this.TxtDiscount_NumericUpDown.Value = discountValue;

                QuantityLeavefunction();

                if (purch_D.GodownName.Length > 0)
                {
                    LblGodown.Text = " Godown : " + purch_D.GodownName;
                }

                if (purch_D.GodownRackName.Length > 0)
                {
                    LblRack.Text = ", Rack : " + purch_D.GodownRackName;
                }

                if (purch_D.BatchNo.Length > 0)
                {
                    LblBatchNo.Text = ", Batch No : " + purch_D.BatchNo;
                }

                if (purch_D.SerialNo1.Length > 0)
                {
                    LblSerial1.Text = ", Serial 1 : " + purch_D.SerialNo1;
                }

                if (purch_D.SerialNo2.Length > 0)
                {
                    LblSerial2.Text = ", Serial 2 : " + purch_D.SerialNo2;
                }

                if (purch_D.ItemSizeName.Length > 0)
                {
                    LblSize.Text = ", Size : " + purch_D.ItemSizeName;
                }

                if (purch_D.ItemColorName.Length > 0)
                {
                    LblColor.Text = ", Colour : " + purch_D.ItemColorName;
                }

                if (purch_D.MfgDate.Length > 0)
                {
                    LblMfgDate.Text = ", Mfg Date : " + purch_D.MfgDate;
                }

                if (purch_D.ExpDate.Length > 0)
                {
                    LblExpDate.Text = ", Exp. Date : " + purch_D.ExpDate;
                }

                if (purch_D.Picture.Length != 0)
                {
                    this.pictureBox1.Image = GetImage(purch_D.Picture);
                    OldImage = true;
                    OldImageBytes = purch_D.Picture;
                    IsChangeImage = false;
                }

                StartAllEvents();

                // As with opening stock, a positive MRP on the purchase line is kept. A zero MRP
                // lets CalculateValues derive one when auto-calculation is on.
                if (purch_D.MRPAmount > 0)
                {
                    Calculate_forNewItemAdd();
                }
                else
                {
                    CalculateValues();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Resolves the combo's selected value to its entry in MyBarcodelistValues, matching on
        /// record ID. It never returns null: with no match it returns a new Barcode_D, and callers
        /// test ID &gt; 0 to tell the two cases apart.
        /// </summary>
        private Barcode_D GetBarcodeData()
        {
            var _barcodeData = new Barcode_D();

            var barcodeResult = MyBarcodelistValues.Find(x => x.ID == UtilityMethods_BAL.Convert_ToInt32(CmbBarcodeStockItems_forSale.SelectedValue));

            if (barcodeResult != null && barcodeResult.ID > 0)
            {
                return barcodeResult;
            }
            else
            {
                return _barcodeData;
            }
        }
    }
}
