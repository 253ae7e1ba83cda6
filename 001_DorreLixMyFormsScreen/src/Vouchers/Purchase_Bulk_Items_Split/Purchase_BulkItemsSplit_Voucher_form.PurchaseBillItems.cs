/*
 * Loads one purchase voucher and its item lines into this split form, then starts the split of a
 * single line. Add_PurchaseBill_DataValues_All filters the lines, writes a summary label, stores
 * the voucher and lines in form fields and passes the lines to AssignValueinGridview. That method
 * fills the item grid with the lines that pass IsDataEnterPurDetailValuesOK and adds a one-row
 * totals grid. When a row is chosen, either EditDelete handler finds that row's line by ID in the
 * stored list and refuses it if it is sold, returned or already fully split. Otherwise the handler
 * puts the line in EditData_forSplit, and LoadDatainTextBoxValues copies it into the entry fields
 * with the quantity still left to split, so the stored list must be set before any grid row can be
 * acted on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split
{
    public partial class Purchase_BulkItemsSplit_Voucher_form : MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Takes a voucher header and its detail lines and shows them as the bill being split.
        /// </summary>
        private void Add_PurchaseBill_DataValues_All(BusinessLogic_Library.AllBasicsTablesData.PurchaseVocMain_D data, List<BusinessLogic_Library.AllBasicsTablesData.PurchaseVocDetail_D> datalist)
        {
            // Nothing changes unless the voucher has a positive ID and the list holds at least one
            // line; in that case the label, both grids and the stored fields keep what they held
            // before.
            if (data != null && data.ID > 0 && datalist.Count > 0)
            {
                // Lines without a positive quantity, barcode main ID, user barcode number and item
                // ID are dropped here, so the label sums, the stored list and the grid all
                // describe only the kept lines.
                datalist = datalist.Where(x => x.Quantity > 0 && x.BarcodeMainNumber_ID > 0 && x.UserBarcodeNumber > 0 && x.ItemID > 0).ToList();
                //Check Sum  
                decimal ItemAmountSum = Math.Round(datalist.Sum(x => x.ItemAmount), 2);
                decimal DiscountAmountSum = Math.Round(datalist.Sum(x => x.DiscountAmount), 2);
                decimal FinalAmountSum = Math.Round(datalist.Sum(x => x.ItemNetAmount_Credit), 2);

                // The label text is built as lines joined by "\n": voucher number and date first,
                // then party and supplier invoice, then the bill-from line when it is present.
                string AllData = string.Empty;
                AllData += "Purchase Voucher No. :  " + data.VoucherNo.ToString() + ",  Purchase Voucher Date :  " + data.VoucherDate.ToShortDateString();
                AllData += "\nParty Name :  " + data.PartyLedgerName + " ,  Supplier Invoice No. :  " + data.SupplierInvoiceNumber.ToString() + ",   Supplier Invoice Date :  " + data.SupplierInvoiceDate.ToShortDateString();
                if (!string.IsNullOrEmpty(data.SupplierBillfrom)) { AllData += "\nSupplier Bill from :  " + data.SupplierBillfrom; }
                // The supplier address is placed by the helper's line count. Below 3 lines, a
                // newline is added first. The second check then reads the string after that
                // newline may have been added, so both branches can apply in one call, depending
                // on how the helper counts lines. At exactly 3 lines the address joins the current
                // line after "  ,  ".
                if (!string.IsNullOrEmpty(data.SupplierAddress))
                {
                    if (BusinessLogic_Library.Utility.UtilityMethods_BAL.GetNumberofLinesInaString(AllData) < 3) { AllData += "\n"; }
                    if (BusinessLogic_Library.Utility.UtilityMethods_BAL.GetNumberofLinesInaString(AllData) == 3) { AllData += "  ,  "; }
                    AllData += "Supplier Address :  " + data.SupplierAddress;
                }
                // The amounts line is always last and uses the rounded sums from above.
                AllData += "\nItems Amount :  " + BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(ItemAmountSum) + "      Discount Amount :  " + BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(DiscountAmountSum)
                    + "      Final Purchase Amount :  " + BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(FinalAmountSum);

                LblPurchaseBill_info.Text = AllData;

                // The filtered list stored here is the same list the grid is built from, so every
                // grid row's primary key can be found in it by the split handlers.
                PurchaseVocMainData = data;
                ListData_PurchaseVocDetail = datalist;

                AssignValueinGridview(datalist);
            }
        }

        /// <summary>
        /// Decides whether a line is complete enough to show. Every ID, the quantity, the rate and
        /// the net amount must be positive, and the item and unit names must be non-empty. The
        /// barcode number must also pass the barcode service's length check. A null line returns
        /// false. A decimal-places value of zero passes and only a negative one fails.
        /// </summary>
        private bool IsDataEnterPurDetailValuesOK(BusinessLogic_Library.AllBasicsTablesData.PurchaseVocDetail_D data)
        {
            if (data == null || data.ItemID <= 0 || data.QuantityPerUnitID <= 0 || data.RatePerUnitID <= 0 || data.GodownID <= 0 || data.GodownRackID <= 0 ||
                data.Quantity <= 0 || data.Rate <= 0 || data.ItemNetAmount_Credit <= 0 || data.UnitIDItem <= 0 || data.UnitDecimalValue_Item < 0 ||
                data.ItemName == string.Empty || data.ItemName == null || data.UnitNameItem == string.Empty || data.UnitNameItem == null ||
                !BusinessLogic_Library.AllBasicsTablesData.BarcodeService.IsBarcodeDigitsLengthisOK(data.UserBarcodeNumber))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Rebuilds the item grid and the totals grid from scratch on each call.
        /// </summary>
        private void AssignValueinGridview(List<BusinessLogic_Library.AllBasicsTablesData.PurchaseVocDetail_D> datalist)
        {
            try
            {
                // Clearing first lets a new voucher replace the old rows without leftovers, and it
                // also lets the totals row be written at index 0 below.
                if (DTView_List.RowCount > 0) { DTView_List.Rows.Clear(); }
                if (DTView_Total.RowCount > 0) { DTView_Total.Rows.Clear(); }
                // The counter rises only when a row is really added, so serial numbers have no
                // gaps. For example, with lines A valid, B invalid and C valid, A shows 1 and C
                // shows 2.
                int counter = 1;
                foreach (BusinessLogic_Library.AllBasicsTablesData.PurchaseVocDetail_D data in datalist)
                {
                    if (IsDataEnterPurDetailValuesOK(data))
                    {
                        DTView_List.Rows.Add();
                        // The row just added is the last one, so its index is RowCount - 1.
                        int Row = DTView_List.RowCount - 1;

                        DTView_List.Rows[Row].Cells[ClmSrNo.Index].Value = counter.ToString();
                        DTView_List.Rows[Row].Cells[ClmPrimaryKey.Index].Value = data.ID.ToString();
                        // The quantity is first written as plain ToString text. The switch below
                        // replaces it with 0 to 3 decimals according to the unit's setting, and
                        // any other setting leaves the plain text.
                        DTView_List.Rows[Row].Cells[ClmQuantity.Index].Value = data.Quantity.ToString();
                        switch (data.UnitDecimalValue_Item)
                        {
                            case 0: DTView_List.Rows[Row].Cells[ClmQuantity.Index].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_0(data.Quantity); break;
                            case 1: DTView_List.Rows[Row].Cells[ClmQuantity.Index].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_1(data.Quantity); break;
                            case 2: DTView_List.Rows[Row].Cells[ClmQuantity.Index].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(data.Quantity); break;
                            case 3: DTView_List.Rows[Row].Cells[ClmQuantity.Index].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_3(data.Quantity); break;
                        }
                        DTView_List.Rows[Row].Cells[ClmRate.Index].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(data.Rate);
                        DTView_List.Rows[Row].Cells[ClmItemAmount.Index].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(data.ItemAmount);
                        DTView_List.Rows[Row].Cells[ClmFinalAmount.Index].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(data.ItemNetAmount_Credit);
                        DTView_List.Rows[Row].Cells[ClmSaleRate.Index].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(data.SaleRate);
                        DTView_List.Rows[Row].Cells[ClmMRP.Index].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(data.MRPAmount);
                        // The _OLD barcode columns and the current barcode columns start with the
                        // same barcode number and main ID from the purchase line.
                        DTView_List.Rows[Row].Cells[ClmPurchaseOldUserBarcode_OLD.Index].Value = data.UserBarcodeNumber;
                        DTView_List.Rows[Row].Cells[ClmBarcodeUser.Index].Value = data.UserBarcodeNumber;
                        DTView_List.Rows[Row].Cells[ClmBarcodeUser2.Index].Value = data.UserBarcodeNumber;
                        DTView_List.Rows[Row].Cells[ClmBatchNo.Index].Value = data.BatchNo;
                        DTView_List.Rows[Row].Cells[ClmSerialNo1.Index].Value = data.SerialNo1;
                        DTView_List.Rows[Row].Cells[ClmSerialNo2.Index].Value = data.SerialNo2;
                        DTView_List.Rows[Row].Cells[ClmMFGDate.Index].Value = data.MfgDate;
                        DTView_List.Rows[Row].Cells[ClmEXPDate.Index].Value = data.ExpDate;
                        DTView_List.Rows[Row].Cells[ClmNarration.Index].Value = data.NarrationItem;
                        DTView_List.Rows[Row].Cells[ClmPicture.Index].Value = GetImage(data.Picture);// Value displayed in this Picture 
                        // The barcode info text shown depends on whether this line's barcode was
                        // user-generated.
                        if (data.IsBarcodeUserGenrated)
                        {
                            DTView_List.Rows[Row].Cells[ClmUserBarcodeCreate_Information.Index].Value = BusinessLogic_Library.Utility.UsersUISettings_BAL.UserBarcodeCreateinfo;
                        }
                        else
                        {
                            DTView_List.Rows[Row].Cells[ClmUserBarcodeCreate_Information.Index].Value = BusinessLogic_Library.Utility.UsersUISettings_BAL.CompanyBarcodeCreateinfo;
                        }
                        DTView_List.Rows[Row].Cells[ClmIsBarcodeUserGenrated.Index].Value = data.IsBarcodeUserGenrated;
                        DTView_List.Rows[Row].Cells[ClmPurchaseOldBarcodeMainID_OLD.Index].Value = data.BarcodeMainNumber_ID;
                        DTView_List.Rows[Row].Cells[ClmBarcodeMainID.Index].Value = data.BarcodeMainNumber_ID;
                        DTView_List.Rows[Row].Cells[ClmSaleAmount.Index].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(data.SaleAmount);
                        DTView_List.Rows[Row].Cells[ClmItemName.Index].Value = data.ItemName;
                        DTView_List.Rows[Row].Cells[ClmGroupName.Index].Value = data.GroupName_Item;
                        DTView_List.Rows[Row].Cells[ClmUnitName.Index].Value = data.UnitNameItem;
                        DTView_List.Rows[Row].Cells[ClmRatePerUnitName.Index].Value = data.RatePerUnitName;
                        DTView_List.Rows[Row].Cells[ClmDiscountPercent.Index].Value = data.DiscountPercent;
                        DTView_List.Rows[Row].Cells[ClmDiscountAmount.Index].Value = data.DiscountAmount;
                        DTView_List.Rows[Row].Cells[ClmGodownName.Index].Value = data.GodownName;
                        DTView_List.Rows[Row].Cells[ClmGodownRackName.Index].Value = data.GodownRackName;
                        DTView_List.Rows[Row].Cells[ClmSizeName.Index].Value = data.ItemSizeName;
                        DTView_List.Rows[Row].Cells[ClmColorName.Index].Value = data.ItemColorName;

                        #region For reading data for autocompletesource
                        Narration_index2 = -1; // this will why Narration Start from zero id comboe box and reset always when it fecth again
                        Narration_FirstTime2 = true; // this will why Narration Start from zero id comboe box and reset always when it fecth again
                        // A narration joins the autocomplete list only when it is non-empty, is
                        // not the watermark text and is not already listed. FirstOrDefault returns
                        // null when no match exists, which IsNullOrEmpty treats as missing, so
                        // each narration is listed once.
                        if (!string.IsNullOrEmpty(data.NarrationItem) && data.NarrationItem != NoteWatermark && string.IsNullOrEmpty(Narration_List2.FirstOrDefault(x => x == data.NarrationItem)))
                        {
                            Narration_List2.Add(data.NarrationItem);
                        }
                        #endregion
                        // The counter is only incremented inside the validity check, which keeps
                        // the numbering continuous.
                        counter++;
                    }
                }

                #region For Total Value

                // These totals, and the item count on the totals row, are taken over the whole
                // list passed in, not only over the rows added above.
                decimal ItemAmountSum = datalist.Sum(x => x.ItemAmount);
                decimal ItemDiscountSum = datalist.Sum(x => x.DiscountAmount);
                decimal ItemFinalAmountSum = datalist.Sum(x => x.ItemNetAmount_Credit);
                decimal ItemSaleAmountSum = datalist.Sum(x => x.SaleAmount);
                decimal ItemMRPAmountSum = datalist.Sum(x => x.MRPAmount);

                // The totals grid gets one row, and it is addressed through the list grid's column
                // indices, so both grids share one column layout.
                DTView_Total.Rows.Add();
                DTView_Total.Rows[0].Cells[ClmItemName.Index].Value = "Total Items Purchase :  " + datalist.Count.ToString();
                DTView_Total.Rows[0].Cells[ClmItemAmount.Index].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(ItemAmountSum);
                DTView_Total.Rows[0].Cells[ClmDiscountAmount.Index].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(ItemDiscountSum);
                DTView_Total.Rows[0].Cells[ClmFinalAmount.Index].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(ItemFinalAmountSum);
                DTView_Total.Rows[0].Cells[ClmSaleAmount.Index].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(ItemSaleAmountSum);
                DTView_Total.Rows[0].Cells[ClmMRP.Index].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(ItemMRPAmountSum);
                // Scrolls the totals grid back to its left edge after it is refilled.
                DTView_Total.HorizontalScrollingOffset = 0;
                #endregion

            }
            catch (Exception Ex)
            {
                // Any exception is shown through the shared message helper, and the grids keep
                // whatever rows were already added.
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }
        /// <summary>
        /// Grid cell handler for starting a split. It acts only when the cell holds a non-empty
        /// string in the ClmBtnAdd column that equals the Split button name. Cells holding other
        /// value types give null from the as-cast and are ignored.
        /// </summary>
        private void EditDelete_DTView_PurchaseBillItems(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                var ValueinCell = currentCell.Value as string;
                if (ValueinCell != null)
                {
                    if (string.IsNullOrEmpty(ValueinCell)) { return; }
                    // Only the button column, whose buttons read Split, starts a split.
                    if (currentCell.ColumnIndex != ClmBtnAdd.Index) { return; }
                    if (ValueinCell == BusinessLogic_Library.Utility.ButtonName.Split.ToString())
                    {
                        // The line's ID is read from the primary key column, and a result of zero
                        // or less stops here.
                        int ID = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);
                        if (ID <= 0) { return; }
                        // The line is taken from the stored list, not rebuilt from the grid cells.
                        BusinessLogic_Library.AllBasicsTablesData.PurchaseVocDetail_D data = ListData_PurchaseVocDetail.Find(x => x.ID == ID);
                        if (data == null || data.ID <= 0) { return; }

                        // Lines already sold or returned are refused with an error box before any
                        // split data is touched.
                        if (BusinessLogic_Library.AllBasicsTablesData.PurchaseVocMain_Service.IsThisPurchaseitemSold(data))
                        {
                            MessageBox.Show(BusinessLogic_Library.Utility.UtilityMethods_BAL.Propercase("This Value is Sold. So We Can't Split it"), "Sold, Not to Proceed on this Value...   !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (BusinessLogic_Library.AllBasicsTablesData.PurchaseReturnMain_Service.IsThisPurchaseitem_ReturnOrNot(data))
                        {
                            MessageBox.Show(BusinessLogic_Library.Utility.UtilityMethods_BAL.Propercase("This Value is Return. So We Can't Split it"), "Return, Not to Proceed on this Value...   !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // The already-split quantity sums the entered split lines that share this
                        // line's barcode main ID. For example, a quantity of 10 with splits of 4
                        // and 6 gives 10, which is not below 10, so the line is refused. With only
                        // 4 entered, 4 is below 10 and the split goes on.
                        List<BusinessLogic_Library.AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D> ListData = EnteredSplitData_ItemDetail.Where(x => x.Old_Purchase_BarcodeMainID == data.BarcodeMainNumber_ID).ToList();
                        if (ListData.Sum(y => y.Quantity) >= data.Quantity)
                        {
                            MessageBox.Show("This Item Alredy Splited all the Quantity in " + ListData.Count.ToString() + " Lines... ", "Alredy Splited", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // The order matters: the entry fields are cleared first, then
                        // EditData_forSplit is set, because LoadDatainTextBoxValues reads its line
                        // from that field.
                        ClearTextBoxValues_AddItemFeilds();
                        EditData_forSplit = data;
                        LoadDatainTextBoxValues();
                    }
                }
            }
            catch (Exception Ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }
        /// <summary>
        /// Runs the same lookup and checks as the cell handler but without testing the cell, for
        /// callers that have only the row.
        /// </summary>
        private void EditDelete_DTView_PurchaseBillItems2(DataGridViewRow row)
        {
            try
            {
                int ID = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);
                if (ID <= 0) { return; }
                BusinessLogic_Library.AllBasicsTablesData.PurchaseVocDetail_D data = ListData_PurchaseVocDetail.Find(x => x.ID == ID);
                if (data == null || data.ID <= 0) { return; }

                if (BusinessLogic_Library.AllBasicsTablesData.PurchaseVocMain_Service.IsThisPurchaseitemSold(data))
                {
                    MessageBox.Show(BusinessLogic_Library.Utility.UtilityMethods_BAL.Propercase("This Value is Sold. So We Can't Split it"), "Sold, Not to Proceed on this Value...   !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (BusinessLogic_Library.AllBasicsTablesData.PurchaseReturnMain_Service.IsThisPurchaseitem_ReturnOrNot(data))
                {
                    MessageBox.Show(BusinessLogic_Library.Utility.UtilityMethods_BAL.Propercase("This Value is Return. So We Can't Split it"), "Return, Not to Proceed on this Value...   !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                List<BusinessLogic_Library.AllBasicsTablesData.PurchaseBulkItemsSplitDetail_D> ListData = EnteredSplitData_ItemDetail.Where(x => x.Old_Purchase_BarcodeMainID == data.BarcodeMainNumber_ID).ToList();
                // Example: a quantity of 5 with split lines of 2 and 3 sums to 5, so the item
                // counts as fully split and no form is loaded.
                if (ListData.Sum(y => y.Quantity) >= data.Quantity)
                {
                    MessageBox.Show("This Item Alredy Splited all the Quantity in " + ListData.Count.ToString() + " Lines... ", "Alredy Splited", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The clear, the assignment and the load follow the same order as in the cell
                // handler.
                ClearTextBoxValues_AddItemFeilds();
                EditData_forSplit = data;
                LoadDatainTextBoxValues();
            }
            catch (Exception Ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }
        /// <summary>
        /// Copies EditData_forSplit into the entry panel. It dereferences that field, so the field
        /// must be set first, and it does nothing unless the ID, barcode number and quantity are
        /// all positive.
        /// </summary>
        private void LoadDatainTextBoxValues()
        {
            BusinessLogic_Library.AllBasicsTablesData.PurchaseVocDetail_D data = EditData_forSplit;
            if (data.ID > 0 && data.UserBarcodeNumber > 0 && data.Quantity > 0)
            {
                PanelItemfeilds.Visible = true;

                TxtStockItemName.Text = data.ItemName;
                LblQnt_UnitName.Text = data.UnitNameItem.ToString();
                // The TextChanged handler is detached while the quantity is set from code, so it
                // does not run on a partly loaded form, and it is attached again after formatting.
                TxtQuantity.TextChanged -= TxtQuantity_TextChanged;
                // The quantity offered is what remains after earlier splits of the same barcode
                // main ID. For example, 10 purchased with 4 already split shows 6.
                decimal QuantityDone = EnteredSplitData_ItemDetail.Where(x => x.Old_Purchase_BarcodeMainID == data.BarcodeMainNumber_ID).Sum(y => y.Quantity);

                TxtQuantity.Text = (data.Quantity - QuantityDone).ToString();
                // The textbox text is formatted in place to the unit's 0 to 3 decimals, and any
                // other setting leaves it unformatted.
                switch (data.UnitDecimalValue_Item)
                {
                    case 0: BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_0(TxtQuantity); break;
                    case 1: BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_1(TxtQuantity); break;
                    case 2: BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(TxtQuantity); break;
                    case 3: BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_3(TxtQuantity); break;
                }
                TxtQuantity.TextChanged += TxtQuantity_TextChanged;

                // The sale rate is set with its handler detached in the same way as the quantity.
                TxtSaleRate.TextChanged -= TxtSaleRate_TextChanged;
                TxtSaleRate.Text = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(data.SaleRate);
                TxtSaleRate.TextChanged += TxtSaleRate_TextChanged;
                // The stored rate is divided by the unit conversion value for the item's rate
                // unit. For example, a rate of 120 with a conversion of 12 shows 10.00.
                TxtRate.Text = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(data.Rate / BusinessLogic_Library.Utility.UtilityMethods_BAL.GetUnitConversionValue(data.ItemID, data.RatePerUnitID));

                TxtSaleAmountValue.Text = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(data.SaleAmount);
                TxtMRP.Text = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(data.MRPAmount);
                TxtBatchNo.Text = data.BatchNo;
                TxtSerialNo1.Text = data.SerialNo1;
                TxtSerialNo2.Text = data.SerialNo2;
                // Each combo box selection is set only when the ID exists in that box; otherwise
                // the box keeps its previous selection.
                if (ISValueID_inComBoBox(data.GodownID, CmbGodown))
                {
                    CmbGodown.SelectedValue = data.GodownID;
                }
                if (ISValueID_inComBoBox(data.GodownRackID, CmbGodownRack))
                {
                    CmbGodownRack.SelectedValue = data.GodownRackID;
                }
                if (ISValueID_inComBoBox(data.ItemSizeID, CmbSizeStockItems))
                {
                    CmbSizeStockItems.SelectedValue = data.ItemSizeID;
                }
                if (ISValueID_inComBoBox(data.ItemColorID, CmbColorStockItems))
                {
                    CmbColorStockItems.SelectedValue = data.ItemColorID;
                }

                // The date pickers are set only for valid dates; otherwise they keep their
                // previous values.
                if (BusinessLogic_Library.Utility.UtilityMethods_BAL.IsValidDateTime(data.MfgDate))
                {
                    MfgdateTimePicker1.Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToDateTime(data.MfgDate);
                }
                if (BusinessLogic_Library.Utility.UtilityMethods_BAL.IsValidDateTime(data.ExpDate))
                {
                    ExpdateTimePicker2.Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToDateTime(data.ExpDate);
                }

                // An existing picture sets the OldImage flag and keeps its bytes along with
                // showing it, so later code can tell that the image came from the purchase line.
                if (data.Picture.Length != 0)
                {
                    OldImage = true;
                    OldImageBytes = data.Picture;
                    PictureBox1.Image = GetImage(data.Picture);
                }

                // The narration is shown only when it is real text and not the watermark, and the
                // textbox color is then set to the form's ForeColor.
                if (data.NarrationItem != NoteWatermark && data.NarrationItem.Length > 0)
                {
                    TxtNote_Item.Text = data.NarrationItem.ToString();
                    TxtNote_Item.ForeColor = ForeColor;
                }

                // Values are recalculated and the barcode is applied only after every field is
                // filled, then focus moves to the quantity so the split amount can be edited
                // first.
                CalculateValues();
                ApplyBarcodeOnTextBox();
                TxtQuantity.Select();
                TxtQuantity.Focus();
            }
        }

    }
}
