/*
 * Works out the money values for a sale-return item being put back into stock, checks the entered
 * item before it is added to the list, and builds the stock detail record from the form.
 * CalculateValues turns quantity × rate into the item amount and may raise the sale rate, then
 * calls SaleAmountCalculate, which fills the sale amount and, if enabled, the MRP.
 * IsReturnValueOkforAdd runs its checks in a fixed order and stops at the first failure; it calls
 * IsExistBarcode, which passes its text back through the shared MsgBarcodeExistMessage field.
 * GetRetrunData_Converted_AddinStock reads the controls and Edit_ReturnItem into a
 * SaleReturnAddinStockDetail_D, and IsDataAddinStockOk checks the required fields of that result.
 */
using System;
using System.Windows.Forms;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.AllBasicsTablesData;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;
namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock
{
    public partial class SaleReturnAddinStock_form : TempleteSubformNewCreation_form
    {

        #region "ALL METHODS"


        /// <summary>
        /// Recomputes the item amount from TxtQuantity and TxtRate, may replace the sale rate with
        /// an increment over the rate, and always finishes by calling SaleAmountCalculate so the
        /// sale amount and MRP follow the new values.
        /// </summary>
        private void CalculateValues()
        {
            // Any exception is shown through ExceptionMessage and not rethrown, so fields not yet
            // written keep their earlier text.
            try
            {
                decimal currentstockqty = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
                decimal rate = UtilityMethods_BAL.Convert_ToDecimal(TxtRate.Text.Trim());

                // Math.Round with no mode uses banker's rounding: 2.5 × 40.333 = 100.8325 gives
                // 100.83, and a midpoint such as 2.125 gives 2.12, not 2.13.
                decimal amount = Math.Round((currentstockqty * rate), 2);
                TxtItemAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(amount);

                //Calculating Sale Rate and Sale Amount

                decimal saleRateIncrement = UI_Settings.UI_SaleReturnItemsAddinStock.GetSaleRateIncrement();
                // The increment only applies when it is positive, the setting is switched on and a
                // purchase rate exists, so a zero rate never produces a sale rate.
                if (saleRateIncrement > 0 && UI_Settings.UI_SaleReturnItemsAddinStock.Is_UseSaleRateIncrement() && rate > 0)
                {
                    decimal saleRate = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate);
                    // A sale rate the user typed at or above the purchase rate is kept; only a
                    // missing or lower one is replaced.
                    if (saleRate < rate || saleRate == 0)
                    {
                        // Adds the increment as a percentage of the rate: rate 100 with increment
                        // 10 gives 100 × 10 / 100 + 100 = 110.00.
                        saleRate = Math.Round((((rate * saleRateIncrement) / 100) + rate), 2);
                        // The handler is detached while the computed value is written, so this
                        // write does not fire TxtSaleRate_TextChanged, and it is attached again
                        // right after.
                        TxtSaleRate.TextChanged -= TxtSaleRate_TextChanged;
                        TxtSaleRate.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(saleRate);
                        TxtSaleRate.TextChanged += TxtSaleRate_TextChanged;
                    }
                }

                SaleAmountCalculate();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Fills TxtSaleAmountValue with quantity × sale rate and, when the MRP increment setting
        /// is on, writes an MRP derived from that total.
        /// </summary>
        private void SaleAmountCalculate()
        {
            try
            {
                decimal quantity = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
                decimal rate = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim());

                decimal amount = Math.Round((quantity * rate), 2);
                TxtSaleAmountValue.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(amount);

                //Filling MRP depend on above UI Settings

                if (UI_Settings.UI_SaleReturnItemsAddinStock.Is_UseMRPIncrement())
                {
                    // MRP is built on the total sale amount, not on the per-unit sale rate: amount
                    // 220 with increment 5 gives 220 × 5 / 100 + 220 = 231.00.
                    // IsReturnValueOkforAdd later compares this MRP against the same total.
                    decimal MRP = Math.Round((((amount * UI_Settings.UI_SaleReturnItemsAddinStock.GetMRPIncrement()) / 100) + amount), 2);
                    TxtMRP.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(MRP);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Returns true when the barcode is already in use and stores the reason in
        /// MsgBarcodeExistMessage for the caller to show; returns false without changing that
        /// field.
        /// </summary>
        private bool IsExistBarcode(long barcodenumber)
        {
            // While editing a saved record, a barcode that appears in UpdateDataList skips the
            // database lookup and is only checked against the grid rows.
            if (IsUpdateRecord && UpdateMainRecord.ID > 0)
            {
                foreach (SaleReturnAddinStockDetail_D itm in UpdateDataList)
                {
                    if (itm.UserBarcode == barcodenumber)
                    {
                        foreach (System.Windows.Forms.DataGridViewRow dgvItmRow in DTView_AddData_inStock.Rows)
                        {
                            if (UtilityMethods_BAL.Convert_ToInt64(dgvItmRow.Cells[ClmBarcodeUser_AddinStock.Name].Value.ToString()) == barcodenumber)
                            {
                                // Row indexes start at 0, so the first grid row is reported as
                                // Line Number = 1.
                                int lineNumber = dgvItmRow.Index + 1;

                                MsgBarcodeExistMessage = "Already Exist this Barcode in the List, Line Number = " + lineNumber + " !";
                                return true;
                            }
                        }

                        // The barcode matched an entry in UpdateDataList but no grid row, so it
                        // counts as free even though the database check below was never made.
                        return false;
                    }
                }
            }

            // For new records, or barcodes not in UpdateDataList, the database is checked first
            // and the grid only afterwards, so a barcode in both reports the database message.
            if (BarcodeService.ISExist_UserBarcodeinDatabase(barcodenumber))
            {
                MsgBarcodeExistMessage = "Already Exist this Barcode in The System !";
                return true;
            }
            else
            {
                foreach (System.Windows.Forms.DataGridViewRow dgvItmRow in DTView_AddData_inStock.Rows)
                {
                    if (UtilityMethods_BAL.Convert_ToInt64(dgvItmRow.Cells[ClmBarcodeUser_AddinStock.Name].Value.ToString()) == barcodenumber)
                    {
                        int lineNumber = dgvItmRow.Index + 1;

                        MsgBarcodeExistMessage = "Already Exist this Barcode in the List, Line Number = " + lineNumber + " !";
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Validates the entered item in a fixed order: return item, quantity, rate, item amount,
        /// barcode, dates, sale rate, then MRP. The first failure focuses its control, puts an
        /// error on its label and returns false. Some checks only ask for confirmation, and the
        /// default button is No, so pressing Enter cancels.
        /// </summary>
        private bool IsReturnValueOkforAdd()
        {
            // Resets the cursor and moves focus onto BtnAdd before any field is read, so each
            // later Focus call starts from the same place.
            Cursor.Current = Cursors.Default;
            BtnAdd.Select();
            BtnAdd.Focus();
            // Without a loaded return item the method fails at once and sets no error.
            if (Edit_ReturnItem.ID <= 0)
            {
                return false;
            }

            //Check Quantity
            if (string.IsNullOrEmpty(TxtQuantity.Text.Trim()))
            {
                TxtQuantity.Select();
                TxtQuantity.Focus();
                errorProvider.SetError(LblTxtQuantityName, "Please Enter Item Quantity !");
                return false;
            }

            // Each errorProvider.Clear removes the error left by an earlier failed attempt before
            // the next check runs.
            errorProvider.Clear();
            // The text is trimmed and known to be non-empty here; a value at or below zero is then
            // rejected.
            decimal quantity = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
            if (quantity <= 0)
            {
                TxtQuantity.Select();
                TxtQuantity.Focus();
                errorProvider.SetError(LblTxtQuantityName, "Quantity must be greater then 0 !");
                return false;
            }

            //Check Rate
            errorProvider.Clear();
            if (string.IsNullOrEmpty(TxtRate.Text.Trim()))
            {
                TxtRate.Select();
                TxtRate.Focus();
                errorProvider.SetError(LblTxtRateName, "Please Enter Item Rate !");
                return false;
            }
            else
            {
                errorProvider.Clear();
                if (UtilityMethods_BAL.Convert_ToDecimal(TxtRate.Text.Trim()) <= 0)
                {
                    TxtRate.Select();
                    TxtRate.Focus();
                    errorProvider.SetError(LblTxtRateName, "Rate must be greater then 0 !");
                    return false;
                }
            }

            //Check Item Amount
            errorProvider.Clear();
            if (string.IsNullOrEmpty(TxtItemAmount.Text.Trim()))
            {
                TxtItemAmount.Select();
                TxtItemAmount.Focus();
                errorProvider.SetError(LblItemAmount, "Please Enter Item Amount !");
                return false;
            }

            errorProvider.Clear();
            // The amount is rounded to 2 places before the zero test and is reused for the sale
            // and MRP comparisons below.
            decimal itmamount = Math.Round(UtilityMethods_BAL.Convert_ToDecimal(TxtItemAmount.Text.Trim()), 2);
            if (itmamount <= 0)
            {
                TxtItemAmount.Select();
                TxtItemAmount.Focus();
                errorProvider.SetError(LblItemAmount, "Amount must be greater then 0 !");
                return false;
            }

            errorProvider.Clear();
            string barcode = TxtBarcode.Text.Trim();
            // An empty barcode, or one shorter than 4 characters, makes the form call
            // ApplyBarcodeOnTextBox. TxtBarcode is read again afterwards, so the barcode that gets
            // checked is whatever that call leaves in the box.
            if (string.IsNullOrEmpty(barcode) || barcode.Length < 4)
            {
                ApplyBarcodeOnTextBox();
            }
            long barcodenumber = UtilityMethods_BAL.Convert_ToInt64(TxtBarcode.Text.Trim());

            //IS Exist
            if (IsExistBarcode(barcodenumber))
            {
                // Shows and unlocks the barcode box and its label, so the user can change a
                // clashing barcode even if the layout had hidden them.
                TxtBarcode.ReadOnly = false;
                TxtBarcode.Enabled = true;
                TxtBarcode.Visible = true;
                LblTxtBarcodeName.Enabled = true;
                LblTxtBarcodeName.Visible = true;
                TxtBarcode.Select();
                TxtBarcode.Focus();
                errorProvider.SetError(LblTxtBarcodeName, MsgBarcodeExistMessage);
                return false;
            }

            errorProvider.Clear();
            //Small Barcode Message

            if ((IsBarcode_UserCreated) && barcodenumber.ToString().Length < BarcodeService.UserBarcode_DigitsLength_Maximum)
            {
                if (MessageBox.Show("Do you Want to Continue... ?\nPlease Give Barcode at least 13 Digit Numbers (it will interrupt you in the future)", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                {
                    TxtBarcode.ReadOnly = false;
                    TxtBarcode.Enabled = true;
                    TxtBarcode.Visible = true;
                    LblTxtBarcodeName.Enabled = true;
                    LblTxtBarcodeName.Visible = true;
                    TxtBarcode.Select();
                    TxtBarcode.Focus();
                    errorProvider.SetError(LblTxtBarcodeName, "Please Give Barcode at least 13 Digit Numbers (it will interrupt you in the future)");
                    return false;
                }
            }

            errorProvider.Clear();

            //Optional
            int mfgtextlen = LblMfgDate.Text.Length;
            int exptextlen = LblExpDate.Text.Length;

            if (mfgtextlen > 0 || exptextlen > 0)
            {
                DateTime mfgdate = UtilityMethods_BAL.Convert_ToDateTime(LblMfgDate.Text.Trim());
                DateTime expdate = UtilityMethods_BAL.Convert_ToDateTime(LblExpDate.Text.Trim());

                // An expiry date earlier than the manufacturing date is always rejected, with no
                // prompt.
                if (expdate < mfgdate)
                {
                    // Enables and shows both date pickers and labels so the user can correct
                    // either date, then focuses the expiry picker.
                    LblMfgDatelinkLabel.Enabled = true;
                    MfgdateTimePicker1.Enabled = true;
                    LblMfgDatelinkLabel.Visible = true;
                    MfgdateTimePicker1.Visible = true;
                    LblMfgDate.Visible = true;
                    LblExpDatelinkLabel.Enabled = true;
                    ExpdateTimePicker2.Enabled = true;
                    LblExpDatelinkLabel.Visible = true;
                    ExpdateTimePicker2.Visible = true;
                    LblExpDate.Visible = true;

                    ExpdateTimePicker2.Select();
                    ExpdateTimePicker2.Focus();
                    errorProvider.SetError(LblExpDatelinkLabel, "Expiry Date is Less Then from Mfg. Date !");
                    return false;
                }
                else
                {
                    // Because of the && short-circuit, the dialog only appears for a future
                    // manufacturing date. If the user answers Yes, the condition is false and the
                    // else-if goes on to test the expiry date.
                    if (mfgdate > System.DateTime.Today &&
                           MessageBox.Show("Do you Want to Continue... ?\nMfg. Date (" + mfgdate.ToShortDateString() + ") is Greater Then from the Current Date. (" + System.DateTime.Today.ToShortDateString() + ") it is not Possible in Real time.", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                    {
                        LblMfgDatelinkLabel.Enabled = true;
                        MfgdateTimePicker1.Enabled = true;
                        LblMfgDatelinkLabel.Visible = true;
                        MfgdateTimePicker1.Visible = true;
                        LblMfgDate.Visible = true;
                        LblExpDatelinkLabel.Enabled = true;
                        ExpdateTimePicker2.Enabled = true;
                        LblExpDatelinkLabel.Visible = true;
                        ExpdateTimePicker2.Visible = true;
                        LblExpDate.Visible = true;

                        MfgdateTimePicker1.Select();
                        MfgdateTimePicker1.Focus();
                        errorProvider.SetError(LblMfgDatelinkLabel, "Mfg. Date is Greater Then from Current Date !");
                        return false;
                    }
                    else if (expdate < System.DateTime.Today &&
                        MessageBox.Show("Do you Want to Continue... ?\nExp. Date (" + expdate.ToShortDateString() + ") is Less Then from the Current Date. (" + System.DateTime.Today.ToShortDateString() + ") it Seen this Product is Expired.", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                    {
                        LblMfgDatelinkLabel.Enabled = true;
                        MfgdateTimePicker1.Enabled = true;
                        LblMfgDatelinkLabel.Visible = true;
                        MfgdateTimePicker1.Visible = true;
                        LblMfgDate.Visible = true;
                        LblExpDatelinkLabel.Enabled = true;
                        ExpdateTimePicker2.Enabled = true;
                        LblExpDatelinkLabel.Visible = true;
                        ExpdateTimePicker2.Visible = true;
                        LblExpDate.Visible = true;

                        ExpdateTimePicker2.Select();
                        ExpdateTimePicker2.Focus();
                        errorProvider.SetError(LblExpDatelinkLabel, "Exp. Date is Less Then from Current Date !");
                        return false;
                    }
                }
            }

            errorProvider.Clear();
            //Check Sale Rate
            decimal saleRate = Math.Round(UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim()), 2);
            if (saleRate > 0)
            {
                decimal saleAmount = Math.Round((quantity * saleRate), 2);
                // Selling below cost only asks for confirmation: quantity 2 at rate 50 gives an
                // item amount of 100, and a sale rate of 45 gives 90 < 100, which opens the
                // prompt.
                if (saleAmount < itmamount &&
                    MessageBox.Show("Do you Want to Continue... ?\nYour Sale Amount (" + saleAmount + ") is Less then from your Item Amount  (" + itmamount + ").   Rate is : " + TxtRate.Text.Trim(), "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                {
                    TxtSaleRate.Select();
                    TxtSaleRate.Focus();
                    errorProvider.SetError(LblTxtSaleRate, "Sale Amount (" + saleAmount + ") is Less then from your Item Amount (" + itmamount + ").   Rate is : " + TxtRate.Text.Trim());
                    return false;
                }

                //Check MRP
                decimal mrp = Math.Round(UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim()), 2);
                if (mrp > 0)
                {
                    // An MRP below the sale amount is a hard error with no prompt.
                    if (mrp < saleAmount)
                    {
                        TxtMRP.Select();
                        TxtMRP.Focus();
                        errorProvider.SetError(LblTxtMRP, "Your MRP (" + mrp + ") is Less then from your (Sale Amount) Quantity * Sale Rate (" + saleAmount + ")");
                        return false;
                    }
                    else
                    if (mrp < itmamount &&
                        MessageBox.Show("Do you Want to Continue... ?\nYour MRP (" + mrp + ") is Less then from your Item Amount  (" + itmamount + ")", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                    {
                        TxtMRP.Select();
                        TxtMRP.Focus();
                        errorProvider.SetError(LblTxtMRP, "MRP (" + mrp + ") is Less then from your Item Amount (" + itmamount + ")");
                        return false;
                    }
                }
                else
                {
                    // With no MRP given, the check writes quantity × sale rate into TxtMRP and, if
                    // the sale amount box reads zero, copies it there too. Validation can
                    // therefore change form fields even when it returns true.
                    TxtMRP.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Round((quantity * saleRate), 2));

                    if (Math.Round(UtilityMethods_BAL.Convert_ToDecimal(TxtSaleAmountValue.Text.Trim()), 2) == 0)
                    {
                        TxtSaleAmountValue.Text = TxtMRP.Text;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Builds the stock detail for the return item in Edit_ReturnItem from the current controls
        /// and hands it to SaleReturnAddinStockDetail_Service.GetUpdateUIValuesAll. Any failed
        /// precondition or exception yields a fresh empty object instead of null.
        /// </summary>
        private SaleReturnAddinStockDetail_D GetRetrunData_Converted_AddinStock()
        {
            try
            {
                SaleReturnDetail_D salereturn = Edit_ReturnItem;
                // All four identifiers of the original return line must be positive. The original
                // barcode values are kept so the new record carries a link back to them.
                if (salereturn.ID > 0 && salereturn.ItemID > 0 && salereturn.BarcodeMainID > 0 && salereturn.UserBarcode > 0)
                {
                    int old_barcodemainID = salereturn.BarcodeMainID;
                    long old_userbarcode = salereturn.UserBarcode;

                    int itemid = salereturn.ItemID;
                    // Godown, rack, size and color stay 0 when their combo has no selection.
                    // IsDataAddinStockOk rejects a 0 godown or rack, but accepts a 0 size or
                    // color.
                    int godownid = 0;
                    int godownrackid = 0;
                    int sizeid = 0;
                    int colorid = 0;

                    int barcodemainid = GetCurrentBarcodeMainID();
                    long barcodenumber = UtilityMethods_BAL.Convert_ToInt64(TxtBarcode);

                    string mfgdate = LblMfgDate.Text.Trim();
                    string exp_date = LblExpDate.Text.Trim();
                    string itemnarration = string.Empty;
                    byte[] picture = Array.Empty<byte>();

                    //Get Godown ID
                    if (CmbGodown.SelectedIndex != -1)
                    {
                        godownid = UtilityMethods_BAL.Convert_ToInt32(CmbGodown.SelectedValue);
                    }

                    //Get Godown Rack ID
                    if (CmbGodownRack.SelectedIndex != -1)
                    {
                        godownrackid = UtilityMethods_BAL.Convert_ToInt32(CmbGodownRack.SelectedValue);
                    }

                    //Get Size ID
                    if (CmbSizeStockItems.SelectedIndex != -1)
                    {
                        sizeid = UtilityMethods_BAL.Convert_ToInt32(CmbSizeStockItems.SelectedValue);
                    }

                    //Get Color ID
                    if (CmbColorStockItems.SelectedIndex != -1)
                    {
                        colorid = UtilityMethods_BAL.Convert_ToInt32(CmbColorStockItems.SelectedValue);
                    }

                    //Item Narration
                    if (TxtNote_Item.Text.Trim() != NoteWatermark)
                    {
                        itemnarration = TxtNote_Item.Text.Trim();
                    }

                    //Convert Image to bytes

                    if (IsChangeImage == true)
                    {
                        picture = GetBytes(PictureBox1);
                    }//IF NOT CHANGE PICTURE
                    else if (OldImage == true)
                    {
                        picture = OldImageBytes;
                    }

                    // Quantity, rates and amounts are read again from the text boxes. They include
                    // any MRP or sale amount that IsReturnValueOkforAdd wrote back.
                    SaleReturnAddinStockDetail_D obj = new SaleReturnAddinStockDetail_D()
                    {
                        ID = GetCurrentPrimaryKeyID(),
                        VoucherNo = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text.Trim()),
                        ItemID = itemid,
                        GodownID = godownid,
                        GodownRackID = godownrackid,
                        ItemSizeID = sizeid,
                        ItemColorID = colorid,
                        Quantity = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim()),
                        Rate = UtilityMethods_BAL.Convert_ToDecimal(TxtRate.Text.Trim()),
                        ItemAmount = UtilityMethods_BAL.Convert_ToDecimal(TxtItemAmount.Text.Trim()),
                        SaleRate = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim()),
                        MRPAmount = UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim()),
                        BarcodeMainID = barcodemainid,
                        UserBarcode = barcodenumber,
                        BatchNo = TxtBatchNo.Text.Trim(),
                        SerialNo1 = TxtSerialNo1.Text.Trim(),
                        SerialNo2 = TxtSerialNo2.Text.Trim(),
                        MfgDate = mfgdate,
                        ExpDate = exp_date,
                        Narration = itemnarration,
                        Picture = picture,
                        Old_SaleRetrun_BarcodeMainID = old_barcodemainID,
                        Old_SaleRetrun_UserBarcode = old_userbarcode

                    };

                    // The object returned is the one the service gives back, not necessarily obj
                    // itself.
                    return SaleReturnAddinStockDetail_Service.GetUpdateUIValuesAll(obj);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

            // This is reached when the return item lacks a required identifier or an exception was
            // shown. Callers should run the result through IsDataAddinStockOk.
            return new SaleReturnAddinStockDetail_D();
        }

        private bool IsDataAddinStockOk(SaleReturnAddinStockDetail_D data)
        {
            // Requires a positive item, godown, rack, quantity, rate and item amount, a barcode
            // that passes the length check, and both original return barcode values. Sale rate,
            // MRP, size and color may be zero.
            if (data != null && data.ItemID > 0 && data.GodownID > 0 && data.GodownRackID > 0 && data.Quantity > 0 && data.Rate > 0 && data.ItemAmount > 0 && data.BarcodeMainID > 0 && BarcodeService.IsBarcodeDigitsLengthisOK(data.UserBarcode) && data.Old_SaleRetrun_BarcodeMainID > 0 && data.Old_SaleRetrun_UserBarcode > 0)
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
