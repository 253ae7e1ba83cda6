/*
 * Lists the items of an existing sale return in a grid, with a one-row totals grid, and lets the
 * user pick one item to load into the entry fields for adding back into stock.
 * AddData_in_SaleReturnGridView filters the detail list, builds the bill summary label, stores the
 * list and header in form fields, and passes the list to AssignValueinGridview_SaleReturn to fill
 * both grids. Picking a row, by its Add button or directly, finds the item by ID in that stored
 * list. The item is refused if its BarcodeMainID is already in the add-in-stock grid; otherwise it
 * becomes Edit_ReturnItem and LoadDatainTextBoxValues fills the entry fields. The godown, rack,
 * size and colour combo boxes are filled from login-time lists or the rack service, and the
 * quantity and amount leave handlers reformat text and derive the rate.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Data;
using global::System.Drawing;
using global::System.IO;
using global::System.Linq;
using global::System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock
{
    public partial class SaleReturnAddinStock_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// A row is shown only when both its ID and its quantity are positive, so an item with ID 0
        /// or quantity 0 is skipped.
        /// </summary>
        private bool IsDataOkforAdd(SaleReturnDetail_D data)
        {
            if (data.ID > 0 && data.Quantity > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the detail grid and the totals grid from scratch, so calling it again replaces
        /// rather than appends rows.
        /// </summary>
        private void AssignValueinGridview_SaleReturn(List<SaleReturnDetail_D> datalist)
        {
            try
            {
                if (DTView_SaleReturnValues.RowCount > 0)
                {
                    DTView_SaleReturnValues.Rows.Clear();
                }
                if (DTView_SaleReturnValuesTotal.RowCount > 0)
                {
                    DTView_SaleReturnValuesTotal.Rows.Clear();
                }
                // Serial numbers count only the rows actually added, so they stay consecutive when
                // items are skipped.
                int num = 1;
                foreach (SaleReturnDetail_D item in datalist)
                {
                    if (IsDataOkforAdd(item))
                    {
                        DTView_SaleReturnValues.Rows.Add();
                        // The row just added is always the last one, so its index is RowCount - 1.
                        int index = DTView_SaleReturnValues.RowCount - 1;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmSrNo.Index].Value = num;
                        // The ID is stored as text; the edit handlers convert it back to an int to
                        // find the item in ListData_SaleReturnDetaildata.
                        DTView_SaleReturnValues.Rows[index].Cells[ClmPrimaryKey.Index].Value = item.ID.ToString();
                        DTView_SaleReturnValues.Rows[index].Cells[ClmQuantity.Index].Value = item.Quantity;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmItemAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(item.ItemAmount);
                        DTView_SaleReturnValues.Rows[index].Cells[ClmDiscountAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(item.DiscountAmount);
                        DTView_SaleReturnValues.Rows[index].Cells[ClmNetAmountReturn.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(item.NetAmount_Return);
                        DTView_SaleReturnValues.Rows[index].Cells[ClmNarration.Index].Value = item.Narration;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmItemName.Index].Value = item.ItemName;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmGroupName.Index].Value = item.GroupNameItem;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmUnitNameItem.Index].Value = item.UnitNameItem;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmPicture.Index].Value = UI_UtilityMethods_Erp.GetImageForPictureBox(item.Picture);
                        DTView_SaleReturnValues.Rows[index].Cells[ClmBatchNo.Index].Value = item.BatchNo;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmSerial1.Index].Value = item.SerialNo1;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmSerial2.Index].Value = item.SerialNo2;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmSize.Index].Value = item.ItemSizeName;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmColor.Index].Value = item.ItemColorName;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmMfgDate.Index].Value = item.MfgDate;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmExpDate.Index].Value = item.ExpDate;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmRate.Index].Value = item.SaleRate;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmPurchaseRate.Index].Value = item.PurchaseRate;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmDiscountPercent.Index].Value = item.DiscountPercent;
                        DTView_SaleReturnValues.Rows[index].Cells[ClmMrp.Index].Value = item.MRPAmount;
                        num++;
                    }
                }
                // Totals are summed over the whole list passed in, not only over rows that passed
                // IsDataOkforAdd, and each is rounded to 2 places; for example, item amounts
                // 10.005 and 5.50 give 15.51.
                decimal num2 = Math.Round(datalist.Sum((SaleReturnDetail_D x) => x.ItemAmount), 2);
                decimal num3 = Math.Round(datalist.Sum((SaleReturnDetail_D x) => x.DiscountAmount), 2);
                decimal num4 = Math.Round(datalist.Sum((SaleReturnDetail_D x) => x.NetAmount_Return), 2);
                decimal num5 = Math.Round(datalist.Sum((SaleReturnDetail_D x) => x.MRPAmount), 2);
                DTView_SaleReturnValuesTotal.Rows.Add();
                // The count is datalist.Count, so it includes every item in the list, including
                // any skipped by IsDataOkforAdd.
                DTView_SaleReturnValuesTotal.Rows[0].Cells[ClmItemName.Index].Value = "Total Return Items :  " + datalist.Count;
                DTView_SaleReturnValuesTotal.Rows[0].Cells[ClmItemAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(num2);
                DTView_SaleReturnValuesTotal.Rows[0].Cells[ClmDiscountAmount.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(num3);
                DTView_SaleReturnValuesTotal.Rows[0].Cells[ClmNetAmountReturn.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(num4);
                DTView_SaleReturnValuesTotal.Rows[0].Cells[ClmMrp.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(num5);
                // Resets the totals grid to its leftmost scroll position after it is refilled.
                DTView_SaleReturnValuesTotal.HorizontalScrollingOffset = 0;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Does nothing unless the header is non-null with a positive ID and the list has at least
        /// one item; in that case the label, the stored state and the grids keep their previous
        /// contents.
        /// </summary>
        private void AddData_in_SaleReturnGridView(SaleReturnMain_D data, List<SaleReturnDetail_D> datalist)
        {
            if (data != null && data.ID > 0 && datalist.Count > 0)
            {
                // Keeps only lines with positive quantity, barcode IDs and item ID; lines with ID
                // 0 still pass here but are then left out of the grid by IsDataOkforAdd.
                datalist = datalist.Where((SaleReturnDetail_D x) => x.Quantity > 0 && x.BarcodeMainID > 0 && x.UserBarcode > 0 && x.ItemID > 0).ToList();
                // These three totals are computed from the filtered list for the summary label;
                // AssignValueinGridview_SaleReturn later sums the same list for its totals row.
                decimal num = Math.Round(datalist.Sum((SaleReturnDetail_D x) => x.ItemAmount), 2);
                decimal num2 = Math.Round(datalist.Sum((SaleReturnDetail_D x) => x.DiscountAmount), 2);
                decimal num3 = Math.Round(datalist.Sum((SaleReturnDetail_D x) => x.NetAmount_Return), 2);
                // The first line holds the return date, the sale bill date and number, and the
                // party name; the buyer lines and the amounts line are added after it.
                string text = "Return Date :  " + data.VoucherDate.ToShortDateString() + " ,    Sale Bill Date :  " + data.SaleBillVoucherDate.ToShortDateString() + " ,  Sale Bill No. :  " + data.SaleBillVoucherNo + " ,    Party Name :  " + data.PartyLedgerName;
                if (!string.IsNullOrEmpty(data.BuyerMailingName))
                {
                    text = text + "\nBuyer Bill to :  " + data.BuyerMailingName;
                }
                // The address goes on the second line: if the text has fewer than two lines a
                // break is added, and if it then counts two lines a comma separator is added so
                // the address follows the buyer name.
                if (!string.IsNullOrEmpty(data.BuyerAddress))
                {
                    if (UtilityMethods_BAL.GetNumberofLinesInaString(text) < 2)
                    {
                        text += "\n";
                    }
                    if (UtilityMethods_BAL.GetNumberofLinesInaString(text) == 2)
                    {
                        text += "  ,  ";
                    }
                    text = text + "Buyer Address :  " + data.BuyerAddress;
                }
                // The amounts always start on a new line, after the header and any buyer lines.
                text = text + "\nItem Amount :  " + UtilityMethods_BAL.SetValue_WithDecimal_2(num) + "      Discount Amount :  " + UtilityMethods_BAL.SetValue_WithDecimal_2(num2) + "      Final Sale Return Amount :  " + UtilityMethods_BAL.SetValue_WithDecimal_2(num3);
                LblSaleReturnBill_info.Text = text;
                // The filtered list and header are kept in form fields because the row-pick
                // handlers look items up in ListData_SaleReturnDetaildata by ID.
                ListData_SaleReturnDetaildata = datalist;
                SaleReturnMainData = data;
                AssignValueinGridview_SaleReturn(datalist);
            }
        }

        /// <summary>
        /// Runs only when the clicked cell is in the add button column and its text is the Add
        /// button name the column shows. Any other cell, or a null or empty value, is ignored.
        /// </summary>
        private void EditDataGridView_SaleReturnValues(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // The pattern match also filters out null and non-string cell values before the
                // other checks run.
                if (currentCell.Value is string text)
                {
                    if (string.IsNullOrEmpty(text))
                    {
                        return;
                    }
                    if (currentCell.ColumnIndex != ClmBtnAdd.Index)
                    {
                        return;
                    }
                    // The cell text is compared with the enum name, so a renamed ButtonName member
                    // changes which text triggers the load.
                    if (text == ButtonName.Add.ToString())
                    {
                        int num = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);
                        // An empty or non-numeric key cell converts to 0 or less and stops here.
                        if (num <= 0)
                        {
                            return;
                        }
                        SaleReturnDetail_D edit_ReturnItem = ListData_SaleReturnDetaildata.Find((SaleReturnDetail_D x) => x.ID == num);
                        if (edit_ReturnItem == null || edit_ReturnItem.ID <= 0)
                        {
                            return;
                        }
                        // Guard against duplicates: a return line whose BarcodeMainID already
                        // appears in the add-in-stock grid is refused, and the message gives that
                        // grid row as a 1-based line number.
                        if (DTView_AddData_inStock.RowCount > 0)
                        {
                            foreach (DataGridViewRow row2 in DTView_AddData_inStock.Rows)
                            {
                                if (UtilityMethods_BAL.Convert_ToInt32(row2.Cells[ClmBarcodeMainID_SaleRetrunOLD_AddinStock.Index].Value) == edit_ReturnItem.BarcodeMainID)
                                {
                                    MessageBox.Show(UtilityMethods_BAL.Propercase("This Value Already Added in Line No. " + (row2.Index + 1) + "\nif you change or add again delete that Value first."), "Duplicate Value...   !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                        }
                        // Order matters: the fields are cleared first, then Edit_ReturnItem is
                        // set, because LoadDatainTextBoxValues reads Edit_ReturnItem.
                        ClearTextBoxValues_AddItemFeilds();
                        Edit_ReturnItem = edit_ReturnItem;
                        LoadDatainTextBoxValues();
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Same lookup, duplicate check and load as EditDataGridView_SaleReturnValues, but it takes
        /// any row without checking which cell was clicked or its Add text.
        /// </summary>
        private void EditDataGridView_SaleReturnValues2(DataGridViewRow row)
        {
            try
            {
                int num = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Index].Value);
                // A key of 0 or less, from an empty or unparsable cell, leaves the entry fields
                // unchanged.
                if (num > 0)
                {
                    SaleReturnDetail_D edit_ReturnItem = ListData_SaleReturnDetaildata.Find((SaleReturnDetail_D x) => x.ID == num);
                    if (edit_ReturnItem == null || edit_ReturnItem.ID <= 0)
                    {
                        return;
                    }
                    if (DTView_AddData_inStock.RowCount > 0)
                    {
                        foreach (DataGridViewRow row2 in DTView_AddData_inStock.Rows)
                        {
                            if (UtilityMethods_BAL.Convert_ToInt32(row2.Cells[ClmBarcodeMainID_SaleRetrunOLD_AddinStock.Index].Value) == edit_ReturnItem.BarcodeMainID)
                            {
                                MessageBox.Show(UtilityMethods_BAL.Propercase("This Value Already Added in Line No. " + (row2.Index + 1) + "\nif you change or add again delete that Value first."), "Duplicate Value...   !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                    }
                    // Clearing before assigning keeps values from an earlier pick out of the
                    // fields; LoadDatainTextBoxValues then fills them from Edit_ReturnItem.
                    ClearTextBoxValues_AddItemFeilds();
                    Edit_ReturnItem = edit_ReturnItem;
                    LoadDatainTextBoxValues();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Fills the item entry panel from Edit_ReturnItem and shows it. Nothing happens when that
        /// item's ID is 0 or less.
        /// </summary>
        private void LoadDatainTextBoxValues()
        {
            SaleReturnDetail_D saleReturnDetail_D = Edit_ReturnItem;
            if (saleReturnDetail_D.ID > 0)
            {
                PanelItemfeilds.Visible = true;
                TxtStockItemName.Text = saleReturnDetail_D.ItemName;
                LblUnitName.Text = saleReturnDetail_D.UnitNameItem;
                TxtQuantity.Text = saleReturnDetail_D.Quantity.ToString();
                // Quantity is reformatted to the unit's decimal places, 0 to 3; for any other
                // value the plain ToString text is left as is.
                switch (saleReturnDetail_D.UnitDecimalValue_Item)
                {
                    case 0:
                        UtilityMethods_BAL.SetValue_WithDecimal_0(TxtQuantity);
                        break;
                    case 1:
                        UtilityMethods_BAL.SetValue_WithDecimal_1(TxtQuantity);
                        break;
                    case 2:
                        UtilityMethods_BAL.SetValue_WithDecimal_2(TxtQuantity);
                        break;
                    case 3:
                        UtilityMethods_BAL.SetValue_WithDecimal_3(TxtQuantity);
                        break;
                }
                // The entry rate is taken from the purchase rate, not the sale rate.
                // CalculateValues runs only after both quantity and rate are set, so it works from
                // the loaded values.
                TxtRate.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(saleReturnDetail_D.PurchaseRate);
                CalculateValues();
                TxtBatchNo.Text = saleReturnDetail_D.BatchNo;
                TxtSerialNo1.Text = saleReturnDetail_D.SerialNo1;
                TxtSerialNo2.Text = saleReturnDetail_D.SerialNo2;
                ApplyBarcodeOnTextBox();
                // Each combo selection is set only when the list holds that ID, so an unknown ID
                // leaves the current selection as it was.
                if (ISValueID_inComBoBox(saleReturnDetail_D.GodownID, CmbGodown))
                {
                    CmbGodown.SelectedValue = saleReturnDetail_D.GodownID;
                }
                if (ISValueID_inComBoBox(saleReturnDetail_D.GodownRackID, CmbGodownRack))
                {
                    CmbGodownRack.SelectedValue = saleReturnDetail_D.GodownRackID;
                }
                if (ISValueID_inComBoBox(saleReturnDetail_D.ItemSizeID, CmbSizeStockItems))
                {
                    CmbSizeStockItems.SelectedValue = saleReturnDetail_D.ItemSizeID;
                }
                if (ISValueID_inComBoBox(saleReturnDetail_D.ItemColorID, CmbColorStockItems))
                {
                    CmbColorStockItems.SelectedValue = saleReturnDetail_D.ItemColorID;
                }
                // Dates are copied only when they are valid; otherwise the pickers keep their
                // current values.
                if (UtilityMethods_BAL.IsValidDateTime(saleReturnDetail_D.MfgDate))
                {
                    MfgdateTimePicker1.Value = UtilityMethods_BAL.Convert_ToDateTime(saleReturnDetail_D.MfgDate);
                }
                if (UtilityMethods_BAL.IsValidDateTime(saleReturnDetail_D.ExpDate))
                {
                    ExpdateTimePicker2.Value = UtilityMethods_BAL.Convert_ToDateTime(saleReturnDetail_D.ExpDate);
                }
                // A non-empty stored picture is marked as old and its bytes are kept in
                // OldImageBytes alongside the displayed image.
                if (saleReturnDetail_D.Picture.Length != 0)
                {
                    OldImage = true;
                    OldImageBytes = saleReturnDetail_D.Picture;
                    PictureBox1.Image = GetImage(saleReturnDetail_D.Picture);
                }
                // The old narration is copied only when the setting allows it, the text is not the
                // note watermark, and it is non-empty.
                if (UI_Settings.UI_SaleReturnItemsAddinStock.Is_UseOldRetrunNarration() && saleReturnDetail_D.Narration != NoteWatermark && saleReturnDetail_D.Narration.Length > 0)
                {
                    TxtNote_Item.Text = saleReturnDetail_D.Narration.ToString();
                }
                // Focus moves to quantity so the user can adjust it first.
                TxtQuantity.Select();
                TxtQuantity.Focus();
            }
        }

        /// <summary>
        /// Returns true only when one of the four known combo boxes holds an item with the given
        /// ID. Any other combo box, no match, or an exception that is reported gives false.
        /// </summary>
        private bool ISValueID_inComBoBox(int primaryKey, ComboBox comboBox)
        {
            try
            {
                if (comboBox == CmbGodown)
                {
                    // The cast assumes the combo items are StockGodown_D objects as bound by
                    // LoadStockGodownNames; an item of another type throws and is reported by the
                    // catch.
                    foreach (StockGodown_D item in (IEnumerable)CmbGodown.Items)
                    {
                        if (item.ID == primaryKey)
                        {
                            return true;
                        }
                    }
                }
                else if (comboBox == CmbGodownRack)
                {
                    foreach (StockGodownRack_D item2 in (IEnumerable)CmbGodownRack.Items)
                    {
                        if (item2.ID == primaryKey)
                        {
                            return true;
                        }
                    }
                }
                else if (comboBox == CmbSizeStockItems)
                {
                    foreach (StockItemSizes_D item3 in (IEnumerable)CmbSizeStockItems.Items)
                    {
                        if (item3.ID == primaryKey)
                        {
                            return true;
                        }
                    }
                }
                else if (comboBox == CmbColorStockItems)
                {
                    foreach (StockItemColors_D item4 in (IEnumerable)CmbColorStockItems.Items)
                    {
                        if (item4.ID == primaryKey)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            return false;
        }

        /// <summary>
        /// Binds the size combo to the login-time size list with nothing selected, and suggests
        /// names from a custom autocomplete list built from the same items.
        /// </summary>
        private void LoadStockItemSizes()
        {
            List<StockItemSizes_D> stockItemSizesList = LogginInformation.StockItemSizesList;
            // Setting DataSource to null first forces a clean rebind when this runs again.
            CmbSizeStockItems.DataSource = null;
            CmbSizeStockItems.DataSource = stockItemSizesList;
            CmbSizeStockItems.ValueMember = StockItemSizesEnum.ID.ToString();
            CmbSizeStockItems.DisplayMember = StockItemSizesEnum.SizeName.ToString();
            CmbSizeStockItems.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            CmbSizeStockItems.AutoCompleteSource = AutoCompleteSource.CustomSource;
            CmbSizeStockItems.MaxDropDownItems = 5;
            CmbSizeStockItems.DropDownHeight = 106;
            // SelectedIndex -1 leaves the combo empty until the user or LoadDatainTextBoxValues
            // picks a size.
            CmbSizeStockItems.SelectedIndex = -1;
            // AutoCompleteSource is CustomSource, so suggestions come only from this collection of
            // size names.
            AutoCompleteStringCollection autoCompleteStringCollection = new AutoCompleteStringCollection();
            foreach (StockItemSizes_D item in stockItemSizesList)
            {
                autoCompleteStringCollection.Add(item.SizeName);
            }
            CmbSizeStockItems.AutoCompleteCustomSource = autoCompleteStringCollection;
        }

        /// <summary>
        /// Same binding pattern as LoadStockItemSizes, applied to the colour list and colour names.
        /// </summary>
        private void LoadStockItemColors()
        {
            List<StockItemColors_D> stockItemColorsList = LogginInformation.StockItemColorsList;
            CmbColorStockItems.DataSource = null;
            CmbColorStockItems.DataSource = stockItemColorsList;
            CmbColorStockItems.ValueMember = StockItemColorsEnum.ID.ToString();
            CmbColorStockItems.DisplayMember = StockItemColorsEnum.ColorName.ToString();
            CmbColorStockItems.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            CmbColorStockItems.AutoCompleteSource = AutoCompleteSource.CustomSource;
            CmbColorStockItems.MaxDropDownItems = 5;
            CmbColorStockItems.DropDownHeight = 106;
            // No colour is preselected; a loaded return item may set one later through
            // ISValueID_inComBoBox.
            CmbColorStockItems.SelectedIndex = -1;
            AutoCompleteStringCollection autoCompleteStringCollection = new AutoCompleteStringCollection();
            foreach (StockItemColors_D item in stockItemColorsList)
            {
                autoCompleteStringCollection.Add(item.ColorName);
            }
            CmbColorStockItems.AutoCompleteCustomSource = autoCompleteStringCollection;
        }

        /// <summary>
        /// Unlike size and colour, the godown combo uses DropDownList style with list-item
        /// autocomplete, so only existing godowns can be chosen.
        /// </summary>
        private void LoadStockGodownNames()
        {
            try
            {
                List<StockGodown_D> stockGodownList = LogginInformation.StockGodownList;
                CmbGodown.DataSource = null;
                CmbGodown.DataSource = stockGodownList;
                CmbGodown.ValueMember = StockGodownEnum.ID.ToString();
                CmbGodown.DisplayMember = StockGodownEnum.StockGodownName.ToString();
                CmbGodown.AutoCompleteSource = AutoCompleteSource.ListItems;
                CmbGodown.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbGodown.DropDownStyle = ComboBoxStyle.DropDownList;
                CmbGodown.MaxDropDownItems = 5;
                CmbGodown.DropDownHeight = 106;
                // The BranchGodown default is selected only if an item with that ID is in the
                // list; otherwise no selection is set here.
                if (ISValueID_inComBoBox(StockGodown_DefaultValuesEnum.BranchGodown.GetHashCode(), CmbGodown))
                {
                    CmbGodown.SelectedValue = StockGodown_DefaultValuesEnum.BranchGodown.GetHashCode();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Reloads the rack combo for the chosen godown. With no godown selected, racks are fetched
        /// for ID 0.
        /// </summary>
        private void Godown_IndexChanged_function()
        {
            try
            {
                int goDownID = 0;
                if (CmbGodown.SelectedIndex != -1)
                {
                    goDownID = UtilityMethods_BAL.Convert_ToInt32(CmbGodown.SelectedValue.ToString());
                }
                List<StockGodownRack_D> dataBYGodownID = StockGodownRack_Service.GetDataBYGodownID(goDownID);
                CmbGodownRack.DataSource = null;
                CmbGodownRack.DataSource = dataBYGodownID;
                CmbGodownRack.ValueMember = StockGodownRackEnum.ID.ToString();
                CmbGodownRack.DisplayMember = StockGodownRackEnum.RackName.ToString();
                CmbGodownRack.AutoCompleteSource = AutoCompleteSource.ListItems;
                CmbGodownRack.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbGodownRack.DropDownStyle = ComboBoxStyle.DropDownList;
                CmbGodownRack.MaxDropDownItems = 5;
                CmbGodownRack.DropDownHeight = 106;
                // The first rack is selected whenever any exist, so a godown change always resets
                // the rack choice.
                if (CmbGodownRack.Items.Count > 0)
                {
                    CmbGodownRack.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Resets the amount-in-words label, normalises the quantity text, and recalculates only
        /// when the quantity was marked as changed.
        /// </summary>
        private void QuantityLeavefunction()
        {
            try
            {
                LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
                string text = TxtQuantity.Text.Trim();
                decimal num = UtilityMethods_BAL.Convert_ToDecimal(text);
                // Empty text is replaced with the zero placeholder; only valid positive quantities
                // with a loaded return item are reformatted to the unit's decimal places.
                if (string.IsNullOrEmpty(text))
                {
                    TxtQuantity.Text = MinimumValue0;
                }
                else if (UtilityMethods_BAL.IsValid_Decimal(text) && num > 0m && Edit_ReturnItem.ID > 0)
                {
                    switch (Edit_ReturnItem.UnitDecimalValue_Item)
                    {
                        case 0:
                            UtilityMethods_BAL.SetValue_WithDecimal_0(TxtQuantity);
                            break;
                        case 1:
                            UtilityMethods_BAL.SetValue_WithDecimal_1(TxtQuantity);
                            break;
                        case 2:
                            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtQuantity);
                            break;
                        case 3:
                            UtilityMethods_BAL.SetValue_WithDecimal_3(TxtQuantity);
                            break;
                    }
                }
                // IsQuantityChange gates recalculation, so leaving the field without an edit keeps
                // the current values.
                if (IsQuantityChange)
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
        /// Runs only after an amount edit, and clears the flag first so a second leave does
        /// nothing.
        /// </summary>
        private void AmountLeaveCheckfunction()
        {
            try
            {
                if (!IsAmountChange)
                {
                    return;
                }
                IsAmountChange = false;
                decimal num = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity);
                decimal num2 = default(decimal);
                decimal num3 = default(decimal);
                // Empty amount text is reset to the zero placeholder and the rate is left
                // unchanged.
                if (string.IsNullOrEmpty(TxtItemAmount.Text.Trim()))
                {
                    TxtItemAmount.Text = MinimumValueRs0;
                }
                else
                {
                    num2 = UtilityMethods_BAL.Convert_ToDecimal(TxtItemAmount.Text.Trim());
                    if (num2 > 0m && num > 0m)
                    {
                        // Rate is amount divided by quantity, rounded to 2 places; for example,
                        // amount 250 and quantity 3 give 83.33. A zero quantity or amount skips
                        // the division.
                        num3 = Math.Round(num2 / num, 2);
                    }
                    // The rate box is overwritten only by a positive result, so a zero amount or
                    // zero quantity keeps the previous rate.
                    if (num3 > 0m)
                    {
                        TxtRate.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(num3);
                    }
                    UtilityMethods_BAL.SetValue_WithDecimal_2(TxtItemAmount);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
    }
}
