/*
 * Adds or replaces one item line on the purchase voucher and redraws the item grid. AddData runs
 * IsFormValuesValid_forAddinGridView, which checks the entry controls one at a time, fills a
 * barcode when none is usable and asks IsExistBarcode whether the barcode is already taken. If
 * every check passes, GetData builds a PurchaseVocDetail_D from the controls, and AddData puts it
 * into EnteredData_ItemDetail, sorts that list and clears the fields. AssignValueinGridview then
 * rebuilds DTView_List and DTView_Total from the whole list. IsExistBarcode passes its message to
 * the validator through MsgBarcodeExistMessage, and RowIndex_dataGridViewList decides between
 * replacing a line and appending one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using Microsoft.VisualBasic;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    public partial class PurchaseVoucherAddNew_form : TempleteSubformNewCreation_form
    {

        /// <summary>
        /// Reads the current control values into a new detail record and does not check them;
        /// IsFormValuesValid_forAddinGridView is expected to have passed first. Item name, group
        /// and unit come from LogginInformation.StockItemList, not from the combo. ItemAmount is
        /// worked out again at the end from rate, unit conversion and quantity.
        /// </summary>
        PurchaseVocDetail_D GetData()
        {
            // Zero means nothing was selected. IsDataEnterPurDetailValuesOK rejects a record whose
            // item, quantity unit, rate unit, godown or rack ID is still zero, so that line is
            // never drawn in the grid. Size and colour may stay zero.
            int itemID = 0;
            int godownid = 0;
            int godownRackID = 0;
            int sizeid = 0;
            int colorid = 0;
            int ratepackSizeid = 0;
            int quantityunitid = 0;

            // Stays empty when the note box shows only NoteWatermark, so the placeholder text is
            // never stored as the line's narration.
            string note = "";



            // SelectedIndex -1 means no selection, and SelectedValue is not read in that case.
            if (CmbStockItem.SelectedIndex != -1)
                itemID = CmbStockItem.SelectedValue.ToString().Convert_ToInt32();


            if (CmbGodown.SelectedIndex != -1)
                godownid = CmbGodown.SelectedValue.ToString().Convert_ToInt32();

            if (CmbGodownRack.SelectedIndex != -1)
                godownRackID = CmbGodownRack.SelectedValue.ToString().Convert_ToInt32();


            if (CmbSizeStockItems.SelectedIndex != -1)
                sizeid = CmbSizeStockItems.SelectedValue.ToString().Convert_ToInt32();

            if (CmbColorStockItems.SelectedIndex != -1)
                colorid = CmbColorStockItems.SelectedValue.ToString().Convert_ToInt32();


            if (CmbStockUnit_Rate.SelectedIndex != -1)
                ratepackSizeid = CmbStockUnit_Rate.SelectedValue.ToString().Convert_ToInt32();


            if (CmbStockUnit_Quantity.SelectedIndex != -1)
                quantityunitid = CmbStockUnit_Quantity.SelectedValue.ToString().Convert_ToInt32();


            if (TxtNote_Item.Text.Trim() != NoteWatermark)
                note = TxtNote_Item.Text.Trim();

            // Picture priority: a newly chosen image from PictureBox1, then the stored
            // OldImageBytes, and otherwise an empty array rather than null.
            byte[] pictureBytes = Array.Empty<byte>();
            if (IsChangeImage)
                pictureBytes = GetBytes(PictureBox1);
            else if (OldImage)
                pictureBytes = OldImageBytes;


            int barcodeMainid = GetCurrentBarcodeMainID();


            // Display names are copied from the combo Text so the grid can show them without a
            // lookup. ItemAmount set here from TxtItemAmount is a temporary value that gets
            // replaced below.
            var Value = new PurchaseVocDetail_D
            {
                ID = GetCurrentPrimaryKeyID(),
                ItemID = itemID,
                QuantityPerUnitID = quantityunitid,
                RatePerUnitID = ratepackSizeid,
                GodownID = godownid,
                GodownRackID = godownRackID,
                ItemSizeID = sizeid,
                ItemColorID = colorid,
                Quantity = TxtQuantity.Convert_ToDecimal(),
                Rate = TxtPurchaseRate.Text.Trim().Convert_ToDecimal(),
                DiscountPercent = TxtDiscount_NumericUpDown.Value,
                DiscountAmount = TxtDiscountAmount.Convert_ToDecimal(),
                ItemAmount = TxtItemAmount.Convert_ToDecimal(),
                ItemNetAmount_Credit = TxtNetAmount.Convert_ToDecimal(),
                SaleRate = TxtSaleRate.Convert_ToDecimal(),
                MRPAmount = TxtMRP.Convert_ToDecimal(),
                BarcodeMainNumber_ID = barcodeMainid,
                UserBarcodeNumber = TxtBarcode.Convert_ToInt64(),
                BatchNo = TxtBatchNo.Text.Trim(),
                SerialNo1 = TxtSerialNo1.Text.Trim(),
                SerialNo2 = TxtSerialNo2.Text.Trim(),
                MfgDate = LblMfgDate.Text.Trim(),
                ExpDate = LblExpDate.Text.Trim(),
                NarrationItem = note,
                Picture = pictureBytes,
                QuantityPerUnitName = CmbStockUnit_Quantity.Text,
                RatePerUnitName = CmbStockUnit_Rate.Text,
                GodownName = CmbGodown.Text,
                GodownRackName = CmbGodownRack.Text,
                ItemSizeName = CmbSizeStockItems.Text,
                ItemColorName = CmbColorStockItems.Text,
                SaleAmount = TxtSaleAmountValue.Convert_ToDecimal(),
                IsBarcodeUserGenrated = IsBarcode_UserCreated,
            };

            // When the item is missing from StockItemList, ItemName and the unit fields keep their
            // defaults, and IsDataEnterPurDetailValuesOK later keeps the record out of the grid.
            if (itemID > 0)
            {
                var foundsizesddddd = LogginInformation.StockItemList.Find(x => x.ID == itemID);
                if (foundsizesddddd is not null)
                {
                    Value.ItemName = foundsizesddddd.ItemName;
                    Value.GroupID_Item = foundsizesddddd.GroupID;
                    Value.GroupName_Item = foundsizesddddd.GroupName;
                    Value.UnitIDItem = foundsizesddddd.UnitID;
                    Value.UnitNameItem = foundsizesddddd.UnitName;
                    Value.UnitDecimalValue_Item = foundsizesddddd.UnitDecimalValue;
                }
            }

            // Converts the rate to a per-unit value, then multiplies by quantity, rounding to 2
            // places at each step. Example: rate 120 with a conversion value of 12 gives 10.00,
            // and quantity 5 gives an ItemAmount of 50.00.
            decimal itemunitvalue = Math.Round(Value.Rate / UtilityMethods_BAL.GetUnitConversionValue(Value.ItemID, Value.RatePerUnitID), 2);
            var ItemAmount2d = Math.Round(Value.Quantity * itemunitvalue, 2);
            Value.ItemAmount = ItemAmount2d;
            return Value;
        }


        /// <summary>
        /// Returns true when the barcode is already in use and leaves the reason in
        /// MsgBarcodeExistMessage for the caller to show. Checks run in this order: the saved lines
        /// of the voucher being updated, the line being edited, the database, and then the grid
        /// rows.
        /// </summary>
        bool IsExistBarcode(long barcodenumber)
        {
            // When updating a saved voucher, its own lines are already in the database, so a
            // barcode found in UpdateDetailList is checked only against the grid. If it is in the
            // grid it is a duplicate; if not, it is free. Only the first matching saved line
            // decides the result.
            if (IsUpdateRecord && UpdateMainRecord.ID > 0)
            {
                // A line being edited that keeps its own barcode does not count as a duplicate of
                // itself.
                if (IsDataEdit && DataEdit_ItemDetail.UserBarcodeNumber == barcodenumber)
                    return false;
                foreach (var dr in UpdateDetailList)
                {
                    if (dr.UserBarcodeNumber == barcodenumber)
                    {
                        foreach (DataGridViewRow dr2 in DTView_List.Rows)
                        {
                            if (dr2.Cells[ClmBarcodeUser.Name].Value.ToString().Convert_ToInt64() == barcodenumber)
                            {
                                // Grid rows are zero-based, so the message adds 1. A match on row
                                // index 2 reports "Line Number = 3".
                                int index = dr2.Index + 1;
                                MsgBarcodeExistMessage = "Already Exist this Barcode in the List, Line Number = " + index.ToString() + " !";
                                return true;
                            }
                        }
                        return false;
                    }
                }
            }


            // The same self-match rule as above, for new vouchers and for barcodes not found among
            // the saved lines.
            if (IsDataEdit && DataEdit_ItemDetail.UserBarcodeNumber == barcodenumber)
                return false;

            // The database is checked before the grid, so a barcode found in both reports the
            // system-wide message.
            if (BarcodeService.ISExist_UserBarcodeinDatabase(barcodenumber))
            {
                MsgBarcodeExistMessage = "Already Exist this Barcode in The System !";
                return true;
            }

            // Each ClmBarcodeUser cell is converted back to a number and compared.
            // AssignValueinGridview is what fills that column.
            foreach (DataGridViewRow dr in DTView_List.Rows)
            {
                if (dr.Cells[ClmBarcodeUser.Name].Value.ToString().Convert_ToInt64() == barcodenumber)
                {
                    int index = dr.Index + 1;
                    MsgBarcodeExistMessage = "Already Exist this Barcode in the List, Line Number = " + index.ToString() + " !";
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Runs its checks in a fixed order and stops at the first failure. A failure focuses the
        /// control at fault, sets an error on its label and returns false. errorProvider.Clear
        /// between steps leaves at most one error showing. Some checks are hard errors; others are
        /// Yes/No prompts with No as the default. This method can also write to TxtBarcode, TxtMRP
        /// and TxtSaleAmountValue.
        /// </summary>
        private bool IsFormValuesValid_forAddinGridView()
        {

            // Resets the cursor and moves focus to BtnAdd. Any check that fails below moves focus
            // on to the control at fault.
            Cursor.Current = Cursors.Default;
            BtnAdd.Focus();
            BtnAdd.Select();



            if (CmbStockItem.SelectedIndex == -1)
            {
                CmbStockItem.Select();
                CmbStockItem.Focus();
                // Opens the item list so a choice can be made right away.
                CmbStockItem.DroppedDown = true;
                errorProvider.SetError(this.LblCmbStockItemName, "Please Select Stock Item !");
                return false;
            }
            errorProvider.Clear();
            if (string.IsNullOrEmpty(TxtQuantity.Text.Trim()))
            {
                TxtQuantity.Select();
                TxtQuantity.Focus();
                errorProvider.SetError(this.LblTxtQuantityName, "Please Enter Item Quantity !");
                return false;
            }
            errorProvider.Clear();
            // Parsed once here and used again in the sale-amount check further down.
            decimal itemquanitity = TxtQuantity.Text.Trim().Convert_ToDecimal();
            if (itemquanitity <= 0)
            {
                TxtQuantity.Select();
                TxtQuantity.Focus();
                errorProvider.SetError(this.LblTxtQuantityName, "Quantity must be greater then 0 !");
                return false;
            }

            errorProvider.Clear();
            if (string.IsNullOrEmpty(TxtPurchaseRate.Text.Trim()))
            {
                TxtPurchaseRate.Select();
                TxtPurchaseRate.Focus();
                errorProvider.SetError(this.LblTxtRateName, "Please Enter Item Rate !");
                return false;
            }
            errorProvider.Clear();
            if (TxtPurchaseRate.Text.Trim().Convert_ToDecimal() <= 0)
            {
                TxtPurchaseRate.Select();
                TxtPurchaseRate.Focus();
                errorProvider.SetError(this.LblTxtRateName, "Rate must be greater then 0 !");
                return false;
            }

            errorProvider.Clear();

            if (string.IsNullOrEmpty(TxtNetAmount.Text.Trim()))
            {
                TxtNetAmount.Select();
                TxtNetAmount.Focus();
                errorProvider.SetError(this.LblNetAmount, "Please Enter Item Amount !");
                return false;
            }

            errorProvider.Clear();

            // The net amount is rounded to 2 places before it is compared with the sale amount and
            // the MRP.
            decimal itemnetamount = Math.Round(TxtNetAmount.Text.Trim().Convert_ToDecimal(), 2);

            if (itemnetamount <= 0)
            {
                TxtNetAmount.Select();
                TxtNetAmount.Focus();
                errorProvider.SetError(this.LblNetAmount, "Amount must be greater then 0 !");
                return false;
            }

            errorProvider.Clear();

            // When the barcode is empty or BarcodeService rejects its digit count,
            // ApplyBarcodeOnTextBox fills the box. The value is then read back from the text box,
            // not from newBarcode.
            string newBarcode = TxtBarcode.Text.Trim();

            if (string.IsNullOrEmpty(newBarcode) || !BarcodeService.IsBarcodeDigitsLengthisOK(newBarcode))
            {
                ApplyBarcodeOnTextBox();
            }

            long barcodenumber = TxtBarcode.Text.Trim().Convert_ToInt64();

            // On true, MsgBarcodeExistMessage holds the text placed on the barcode label.
            bool isbarcodeexist = IsExistBarcode(barcodenumber);

            if (isbarcodeexist)
            {
                TxtBarcode.Select();
                TxtBarcode.Focus();
                errorProvider.SetError(this.LblTxtBarcodeName, MsgBarcodeExistMessage);
                return false;
            }
            errorProvider.Clear();

            // A user-made barcode shorter than UserBarcode_DigitsLength_Maximum digits needs a
            // confirmation. The length is taken from the parsed long, so leading zeros are
            // dropped: "000123" counts as 3 digits.
            if (IsBarcode_UserCreated)
            {
                if (barcodenumber.ToString().Length < BarcodeService.UserBarcode_DigitsLength_Maximum)
                {
                    var result = MessageBox.Show("Do you Want to Continue... ?\nPlease Give Barcode at least 13 Digit Numbers (it will interrupt you in the future)", "Confirmation",
                                                   MessageBoxButtons.YesNo,
                                                   MessageBoxIcon.Exclamation,
                                                   MessageBoxDefaultButton.Button2);
                    if (result != DialogResult.Yes)
                    {
                        TxtBarcode.Select();
                        TxtBarcode.Focus();
                        errorProvider.SetError(this.LblTxtBarcodeName, "Please Give Barcode at least 13 Digit Numbers (it will interrupt you in the future)");
                        return false;
                    }
                }
            }

            errorProvider.Clear();


            // The date checks run only when either label has text. Expiry before manufacture is a
            // hard error and is checked first. A manufacture date after today and an expiry date
            // before today each ask for confirmation.
            int mfgdatelength = LblMfgDate.Text.Length;
            int expdatelength = LblExpDate.Text.Length;

            if (mfgdatelength > 0 || expdatelength > 0)
            {
                DateTime mfgdate = LblMfgDate.Text.Trim().Convert_ToDateTime();
                DateTime expdate = LblExpDate.Text.Trim().Convert_ToDateTime();
                if (expdate < mfgdate)
                {
                    ExpdateTimePicker2.Select();
                    ExpdateTimePicker2.Focus();
                    errorProvider.SetError(this.LblExpDatelinkLabel, "Expiry Date is Less Then from Mfg. Date !");
                    return false;
                }
                if (mfgdate > DateTime.Today)
                {
                    var result = MessageBox.Show("Do you Want to Continue... ?\nMfg. Date (" + mfgdate.ToShortDateString() + ") is Greater Then from the Current Date. (" + DateTime.Today.ToShortDateString() + ") it is not Possible in Real time.", "Confirmation",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Exclamation,
                                                    MessageBoxDefaultButton.Button2);
                    if (result != DialogResult.Yes)
                    {
                        MfgdateTimePicker1.Select();
                        MfgdateTimePicker1.Focus();
                        errorProvider.SetError(this.LblMfgDatelinkLabel, "Mfg. Date is Greater Then from Current Date !");
                        return false;
                    }
                }
                // Only the date parts are compared, so an item that expires today passes without a
                // prompt.
                if (expdate.Date < DateTime.Today.Date)//only compare date not time
                {
                    var result = MessageBox.Show("Do you Want to Continue... ?\nExp. Date (" + expdate.ToString(UsersUISettings_BAL.DateTimeformat_Short) + ") is Less Then from the Current Date. (" + DateTime.Today.ToString(UsersUISettings_BAL.DateTimeformat_Short) + ") it Seen this Product is Expired.", "Confirmation",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Exclamation,
                                                    MessageBoxDefaultButton.Button2);
                    if (result != DialogResult.Yes)
                    {
                        ExpdateTimePicker2.Select();
                        ExpdateTimePicker2.Focus();
                        errorProvider.SetError(this.LblExpDatelinkLabel, "Exp. Date is Less Then from Current Date !");
                        return false;
                    }
                }
            }

            errorProvider.Clear();




            // The sale and MRP checks run only when a sale rate above zero is given.
            decimal salerate1 = Math.Round(TxtSaleRate.Text.Trim().Convert_ToDecimal(), 2);


            if (salerate1 > 0)
            {


                // Total sale value of the line. Example: quantity 4 at sale rate 25.50 gives
                // 102.00; with a net amount of 110.00 the prompt below is shown.
                decimal itemSaleAmount = Math.Round(salerate1 * itemquanitity, 2);


                if (itemSaleAmount < itemnetamount)
                {
                    if (MessageBox.Show("Do you Want to Continue... ?\nYour Sale Amount (" + itemSaleAmount.ToString() + ") is Less then from your Item Purchase Amount  (" + itemnetamount.ToString() + ").   Purchase Rate is : " + TxtPurchaseRate.Text.Trim(), "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        TxtSaleRate.Select();
                        TxtSaleRate.Focus();
                        errorProvider.SetError(this.LblTxtSaleRate, "Sale Amount (" + itemSaleAmount.ToString() + ") is Less then from your Item Purchase Amount (" + itemnetamount.ToString() + ").   Purchase Rate is : " + TxtPurchaseRate.Text.Trim());
                        return false;
                    }
                }


                // The MRP is compared as entered against line totals, not multiplied by quantity.
                // Below the sale amount it is a hard error; below the net purchase amount it asks
                // for confirmation.
                decimal mrpvalue = Math.Round(TxtMRP.Text.Trim().Convert_ToDecimal(), 2);
                if (mrpvalue > 0)
                {
                    if (mrpvalue < itemSaleAmount)
                    {
                        TxtMRP.Select();
                        TxtMRP.Focus();
                        errorProvider.SetError(this.LblTxtMRP, "Your MRP (" + mrpvalue.ToString() + ") is Less then from your (Sale Amount) Quantity * Sale Rate (" + itemSaleAmount.ToString() + ")");
                        return false;
                    }
                    if (mrpvalue < itemnetamount)
                    {
                        if (MessageBox.Show("Do you Want to Continue... ?\nYour MRP (" + mrpvalue.ToString() + ") is Less then from your Item Purchase Amount  (" + itemnetamount.ToString() + ")", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        {
                            TxtMRP.Select();
                            TxtMRP.Focus();
                            errorProvider.SetError(this.LblTxtMRP, "MRP (" + mrpvalue.ToString() + ") is Less then from your Item Purchase Amount (" + itemnetamount.ToString() + ")");
                            return false;
                        }
                    }

                }
                else
                {
                    // With no MRP given, the MRP box is filled with quantity times sale rate (4 ×
                    // 25.50 gives 102.00), formatted by SetValue_WithDecimal_2. The sale amount
                    // box is given the same text only if it is still zero.
                    TxtMRP.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Round(itemquanitity * salerate1, 2));
                    if (Math.Round(TxtSaleAmountValue.Text.Trim().Convert_ToDecimal(), 2) == 0)
                        TxtSaleAmountValue.Text = TxtMRP.Text;
                }
            }//if (salerate1 > 0)




            return true;
        }


        /// <summary>
        /// it will check all propert value if any miss use this function
        /// </summary>
        /// <returns></returns>
        bool IsDataEnterPurDetailValuesOK(PurchaseVocDetail_D data)
        {
            // Returns false for null, for any required ID, quantity, rate or net amount that is
            // not above zero, for a negative decimal count, for an empty or null item name, or for
            // an empty unit name. A null unit name fails only when the barcode's digit count is
            // also rejected.
            if (data is null || data.ItemID <= 0 || data.QuantityPerUnitID <= 0 || data.RatePerUnitID <= 0 || data.GodownID <= 0 || data.GodownRackID <= 0 || data.Quantity <= 0 || data.Rate <= 0 || data.ItemNetAmount_Credit <= 0 || data.UnitIDItem <= 0 || data.UnitDecimalValue_Item < 0 || data.ItemName == string.Empty || data.ItemName == null || data.UnitNameItem == string.Empty || (data.UnitNameItem == null && !BarcodeService.IsBarcodeDigitsLengthisOK(data.UserBarcodeNumber)))
                return false;
            return true;
        }


        /// <summary>
        /// Rebuilds both grids from scratch on every call. Each record that passes
        /// IsDataEnterPurDetailValuesOK becomes one row, and serial numbers count only the rows
        /// actually drawn. The totals and the item count are taken over every record in datalist.
        /// </summary>
        void AssignValueinGridview(List<PurchaseVocDetail_D> datalist)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }
                if (DTView_Total.RowCount > 0)
                {
                    DTView_Total.Rows.Clear();
                }
                int srno = 1;
                foreach (var data in datalist)
                {
                    if (IsDataEnterPurDetailValuesOK(data))
                    {
                        DTView_List.Rows.Add();

                        // RowCount - 1 is the row just added by Rows.Add().
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmSrNo.Name].Value = srno.ToString();
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmPrimaryKey.Name].Value = data.ID.ToString();
                        // The raw quantity is written first and then replaced by a format picked
                        // by UnitDecimalValue_Item from 0 to 3. Any other value keeps the raw
                        // text. For example, a count of 2 uses SetValue_WithDecimal_2.
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmQuantity.Name].Value = data.Quantity.ToString();


                        int _intdec = data.UnitDecimalValue_Item;
                        switch (_intdec)
                        {
                            case 0:
                                DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmQuantity.Name].Value = data.Quantity.SetValue_WithDecimal_0();
                                break;
                            case 1:
                                DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmQuantity.Name].Value = data.Quantity.SetValue_WithDecimal_1();
                                break;
                            case 2:
                                DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmQuantity.Name].Value = data.Quantity.SetValue_WithDecimal_2();
                                break;
                            case 3:
                                DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmQuantity.Name].Value = data.Quantity.SetValue_WithDecimal_3();
                                break;
                            default:
                                break;
                        }


                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmRate.Name].Value = data.Rate.SetValue_WithDecimal_2();
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmItemAmount.Name].Value = data.ItemAmount.SetValue_WithDecimal_2();

                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmFinalAmount.Name].Value = data.ItemNetAmount_Credit.SetValue_WithDecimal_2();
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmSaleRate.Name].Value = data.SaleRate.SetValue_WithDecimal_2();
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmMRP.Name].Value = data.MRPAmount.SetValue_WithDecimal_2();

                        // The same barcode goes into two columns. IsExistBarcode scans
                        // ClmBarcodeUser when looking for duplicates.
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmBarcodeUser.Name].Value = data.UserBarcodeNumber;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmBarcodeUser2.Name].Value = data.UserBarcodeNumber;

                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmBatchNo.Name].Value = data.BatchNo;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmSerialNo1.Name].Value = data.SerialNo1;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmSerialNo2.Name].Value = data.SerialNo2;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmMFGDate.Name].Value = data.MfgDate;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmEXPDate.Name].Value = data.ExpDate;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmNarration.Name].Value = data.NarrationItem;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmPicture.Name].Value = GetImage(data.Picture);

                        // The information column shows the user-created or the company-created
                        // text, depending on who made the barcode.
                        if (data.IsBarcodeUserGenrated)
                            DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmUserBarcodeCreate_Information.Name].Value = UsersUISettings_BAL.UserBarcodeCreateinfo;
                        else
                            DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmUserBarcodeCreate_Information.Name].Value = UsersUISettings_BAL.CompanyBarcodeCreateinfo;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmIsBarcodeUserGenrated.Name].Value = data.IsBarcodeUserGenrated;

                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmBarcodeMainID.Name].Value = data.BarcodeMainNumber_ID;

                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmSaleAmount.Name].Value = data.SaleAmount.SetValue_WithDecimal_2();


                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmItemName.Name].Value = data.ItemName;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmGroupName.Name].Value = data.GroupName_Item;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmUnitName.Name].Value = data.UnitNameItem; ;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmRatePerUnitName.Name].Value = data.RatePerUnitName;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmDiscountPercent.Name].Value = data.DiscountPercent;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmDiscountAmount.Name].Value = data.DiscountAmount;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmGodownName.Name].Value = data.GodownName;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmGodownRackName.Name].Value = data.GodownRackName;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmSizeName.Name].Value = data.ItemSizeName;
                        DTView_List.Rows[DTView_List.RowCount - 1].Cells[this.ClmColorName.Name].Value = data.ItemColorName;
                        // Resets the narration cursor state and adds each new, non-empty,
                        // non-watermark narration to Narration_List2 once. FirstOrDefault returns
                        // null when the text is absent, so duplicates are skipped.
                        Narration_index2 = -1;
                        Narration_FirstTime2 = true;
                        if (!string.IsNullOrEmpty(data.NarrationItem) && data.NarrationItem != NoteWatermark)
                        {
                            if (string.IsNullOrEmpty(Narration_List2.FirstOrDefault(x => x == data.NarrationItem)))
                            {
                                Narration_List2.Add(data.NarrationItem);
                            }
                        }


                        srno = srno + 1;




                    }
                }


                // Totals are summed over the whole list, including records that were not drawn.
                decimal ItemAmount_Total = datalist.Sum(x => x.ItemAmount);
                decimal DiscountAmount_Total = datalist.Sum(x => x.DiscountAmount);
                decimal ItemNetAmount_Total = datalist.Sum(x => x.ItemNetAmount_Credit);
                decimal SaleAmount_Total = datalist.Sum(x => x.SaleAmount);
                decimal MRPAmount_Total = datalist.Sum(x => x.MRPAmount);


                // DTView_Total holds a single row. Its cells are addressed by the column indexes
                // of the list grid, so both grids rely on the same column order.
                DTView_Total.Rows.Add();

                DTView_Total.Rows[0].Cells[this.ClmItemName.Index].Value = ("Total Items Add :  " + datalist.Count.ToString());
                DTView_Total.Rows[0].Cells[this.ClmItemAmount.Index].Value = ItemAmount_Total.SetValue_WithDecimal_2();
                DTView_Total.Rows[0].Cells[this.ClmDiscountAmount.Index].Value = DiscountAmount_Total.SetValue_WithDecimal_2();
                DTView_Total.Rows[0].Cells[this.ClmFinalAmount.Index].Value = ItemNetAmount_Total.SetValue_WithDecimal_2();
                DTView_Total.Rows[0].Cells[this.ClmSaleAmount.Index].Value = SaleAmount_Total.SetValue_WithDecimal_2();
                DTView_Total.Rows[0].Cells[this.ClmMRP.Index].Value = MRPAmount_Total.SetValue_WithDecimal_2();

                // Scrolls the totals grid back to its first column.
                DTView_Total.HorizontalScrollingOffset = 0;


                // Runs after the grid is rebuilt. A fresh barcode is then put in place for the
                // next line, and focus returns to the item combo.
                SumTotalValues();

                ApplyBarcodeOnTextBox();

                CmbStockItem.Select();
                CmbStockItem.Focus();

            }
            catch (Exception ex)
            {
                // An exception is only shown, so the grids can be left partly filled.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Entry point for adding or saving a line. Nothing changes unless validation passes. A
        /// RowIndex_dataGridViewList other than -1 replaces the record at that list position;
        /// otherwise the new record is appended.
        /// </summary>
        void AddData()
        {
            try
            {
                if (IsFormValuesValid_forAddinGridView())
                {

                    if (RowIndex_dataGridViewList != -1)
                    {
                        // The old record is removed and a new one inserted at the same index. The
                        // grid row index is used directly as the list position.
                        UtilityMethods_BAL.RemoveElementAtIndexInList(EnteredData_ItemDetail, RowIndex_dataGridViewList);

                        EnteredData_ItemDetail.Insert(RowIndex_dataGridViewList, GetData());

                    }
                    else
                    {
                        EnteredData_ItemDetail.Add(GetData());
                    }




                    // The list is replaced by the sorted list that GetSortedList_ByIntegerValue2
                    // returns, in descending order.
                    EnteredData_ItemDetail = UtilityMethods_BAL.GetSortedList_ByIntegerValue2(EnteredData_ItemDetail, BusinessLogic_Library.Utility.SortOrder.Descending);


                    // The fields must be cleared after GetData has read them; clearing first would
                    // store empty values.
                    ClearItemFeildsValues();

                    // Redraws both grids from the updated list, so the new line and the totals
                    // appear together.
                    AssignValueinGridview(EnteredData_ItemDetail);

                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
    }
}
