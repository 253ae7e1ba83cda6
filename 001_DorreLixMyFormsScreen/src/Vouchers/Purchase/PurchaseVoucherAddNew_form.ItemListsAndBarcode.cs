/*
 * Fills the purchase voucher's item-entry combo boxes from the cached lists on LogginInformation,
 * sets default units, quantity and rates when a stock item is picked, and works out barcode IDs
 * for detail rows. The group, item and unit loaders detach their SelectedIndexChanged handlers,
 * rebind the DataSource, reset SelectedIndex to -1 and then reattach, so rebinding does not run
 * selection logic. Picking an item rebinds the two unit combos, preselects the item's own unit,
 * fills empty quantity and rate boxes, and then calls QuantityChangeCheckfunction and
 * CalculateValues. The barcode methods share BarCodeMain_NewID, EnteredData_ItemDetail and
 * UpdateDetailList. GetNewBarcode must finish before the ID arithmetic in GetCurrentBarcodeMainID
 * and BarcodesUpdateinEditList_UseOn_NewAndDelete gives usable numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    public partial class PurchaseVoucherAddNew_form : Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        #region New Create             Methods

        /// <summary> 
        /// Description:  This is specially made for loading the data again in stock unites
        /// </summary>
        /// <param name="StockUnitID">PrimayID of the StockUnit</param>  
        private void LoadStockUnits_RateQuantity(int StockUnitID)
        {
            // Builds the list of units for the item: the unit itself plus what
            // StockUnit_Service.GetAllParents returns for it, sorted ascending. Each combo gets
            // its own list because controls bound to one list object in the same BindingContext
            // share a current position, and quantity and rate need different selections.
            try
            {
                // Make the Event off so that it does't fire the Event are the Rebinding  
                CmbStockUnit_Quantity.SelectedIndexChanged -= CmbStockUnit_Quantity_SelectedIndexChanged;
                CmbStockUnit_Rate.SelectedIndexChanged -= CmbStockUnit_Rate_SelectedIndexChanged;


                // Find returns null when StockUnitID is not in the cached list. The next line then
                // throws, the catch shows the error, and the handler reattach lines at the end are
                // skipped.
                StockUnit_D ItemUnit_Data = LogginInformation.StockUnitList.Find(x => (x.ID == StockUnitID));
                List<StockUnit_D> CurrentStockUnitList = StockUnit_Service.GetAllParents(ItemUnit_Data.ID);
                CurrentStockUnitList.Add(ItemUnit_Data);
                CurrentStockUnitList = UtilityMethods_BAL.GetSortedList_ByStringValue(CurrentStockUnitList, BusinessLogic_Library.Utility.SortOrder.Ascending);
                // Clearing the DataSource first drops the previous binding and items before the
                // new list is attached.
                CmbStockUnit_Quantity.DataSource = null;
                CmbStockUnit_Quantity.DataSource = CurrentStockUnitList;
                CmbStockUnit_Quantity.ValueMember = StockUnitEnum.ID.ToString();
                CmbStockUnit_Quantity.DisplayMember = StockUnitEnum.UnitName.ToString();
                CmbStockUnit_Quantity.AutoCompleteSource = AutoCompleteSource.ListItems;
                CmbStockUnit_Quantity.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbStockUnit_Quantity.DropDownStyle = ComboBoxStyle.DropDownList;
                CmbStockUnit_Quantity.MaxDropDownItems = 15;
                // This works out to 106 pixels, the same height set directly on the other combos.
                CmbStockUnit_Quantity.DropDownHeight = (25 * 4) + 6;
                // Leaves no unit chosen. StockItem_IndexChanged_function preselects the item's own
                // unit after this returns.
                CmbStockUnit_Quantity.SelectedIndex = -1;

                List<StockUnit_D> CurrentStockUnitList_forRateBind = StockUnit_Service.GetAllParents(ItemUnit_Data.ID);
                CurrentStockUnitList_forRateBind.Add(ItemUnit_Data);
                CurrentStockUnitList_forRateBind = UtilityMethods_BAL.GetSortedList_ByStringValue(CurrentStockUnitList_forRateBind, BusinessLogic_Library.Utility.SortOrder.Ascending);
                CmbStockUnit_Rate.DataSource = null;
                CmbStockUnit_Rate.DataSource = CurrentStockUnitList_forRateBind;
                CmbStockUnit_Rate.ValueMember = StockUnitEnum.ID.ToString();
                CmbStockUnit_Rate.DisplayMember = StockUnitEnum.UnitName.ToString();
                CmbStockUnit_Rate.AutoCompleteSource = AutoCompleteSource.ListItems;
                CmbStockUnit_Rate.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbStockUnit_Rate.DropDownStyle = ComboBoxStyle.DropDownList;
                CmbStockUnit_Rate.MaxDropDownItems = 15;
                CmbStockUnit_Rate.DropDownHeight = 106;
                CmbStockUnit_Rate.SelectedIndex = -1;

                // Now again make the Event on. So that It will fire When Event is call.  
                CmbStockUnit_Quantity.SelectedIndexChanged += CmbStockUnit_Quantity_SelectedIndexChanged;
                // The handlers are reattached only after the reset to -1, so neither the binding
                // nor the reset runs the unit-change logic.
                CmbStockUnit_Rate.SelectedIndexChanged += CmbStockUnit_Rate_SelectedIndexChanged;

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary> 
        /// Description:  This is specially made for loading the data again in Stock Group  if Suppler is change
        /// </summary>
        private void LoadStockGroup()
        {
            // Binds every cached stock group. Typed suggestions come from a custom string
            // collection of group names instead of the list items.
            try
            {
                // Make the Event off so that it does't fire the Event are the Rebinding   
                CmbStockGroup.SelectedIndexChanged -= CmbStockGroup_SelectedIndexChanged;

                List<StockGroup_D> SettingList = LogginInformation.StockGroupList;
                CmbStockGroup.DataSource = null;
                CmbStockGroup.DataSource = SettingList;
                CmbStockGroup.ValueMember = StockGroupEnum.ID.ToString();
                CmbStockGroup.DisplayMember = StockGroupEnum.StockGroupName.ToString();
                CmbStockGroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                // CustomSource makes the suggestions come from the acsc collection built below.
                // The unit and godown combos use ListItems with DropDownList style instead, and
                // this combo's style is left unchanged so placeholder text can be shown.
                CmbStockGroup.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbStockGroup.MaxDropDownItems = 15;
                CmbStockGroup.DropDownHeight = 106;
                CmbStockGroup.SelectedIndex = -1;

                AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
                foreach (StockGroup_D data in SettingList)
                {
                    acsc.Add(data.StockGroupName);
                }
                CmbStockGroup.AutoCompleteCustomSource = acsc;

                // The index was just reset to -1, so this holds here and the combo shows
                // StockGroupWatermark in dark grey until a group is chosen.
                if (CmbStockGroup.SelectedIndex == -1)
                {
                    CmbStockGroup.Text = StockGroupWatermark;
                    CmbStockGroup.ForeColor = Color.DarkGray;
                }

                // Now again make the Event on. So that It will fire When Event is call.  
                CmbStockGroup.SelectedIndexChanged += CmbStockGroup_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary> 
        /// Description:  This is specially made for loading the data again in Stock Items   
        /// </summary> 
        private void LoadStockItems()
        {
            // Binds all cached stock items unless a group with a positive ID is selected. For
            // example, with group ID 3 selected only items whose GroupID is 3 are listed; with no
            // group, or an ID of 0, every item is listed.
            try
            {
                // Make the Event off so that it does't fire the Event are the Rebinding   
                CmbStockItem.SelectedIndexChanged -= CmbStockItem_SelectedIndexChanged;

                List<StockItem_D> ListItemData = LogginInformation.StockItemList;
                if (CmbStockGroup.SelectedIndex != -1)
                {
                    // SelectedValue is turned into a string and then converted, so the group's ID
                    // value is read through UtilityMethods_BAL.Convert_ToInt32.
                    int GropID = UtilityMethods_BAL.Convert_ToInt32(CmbStockGroup.SelectedValue.ToString());
                    if (GropID > 0)
                    {
                        ListItemData = LogginInformation.StockItemList.Where(x => x.GroupID == GropID).ToList();
                    }
                }


                CmbStockItem.DataSource = null;
                CmbStockItem.DataSource = ListItemData;
                CmbStockItem.ValueMember = StockItemEnum.ID.ToString();
                CmbStockItem.DisplayMember = StockItemEnum.ItemName.ToString();
                CmbStockItem.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbStockItem.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbStockItem.MaxDropDownItems = 15;
                CmbStockItem.DropDownHeight = 106;
                CmbStockItem.SelectedIndex = -1;

                // The suggestions are built from the same filtered list, so typing only offers
                // items of the selected group.
                AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
                foreach (StockItem_D data in ListItemData)
                {
                    acsc.Add(data.ItemName);
                }
                CmbStockItem.AutoCompleteCustomSource = acsc;
                // Now again make the Event on. So that It will fire When Event is call. 
                CmbStockItem.SelectedIndexChanged += CmbStockItem_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>  
        /// Description:  This is specially made for loading the sizes of the items when item is selected
        /// </summary> 
        private void LoadStockItemSizes()
        {
            // Binds every cached size, not narrowed by the selected item. It has no try block and
            // does not detach any handler, so an exception goes to the caller.
            List<StockItemSizes_D> ListStockItemSizes = LogginInformation.StockItemSizesList;
            CmbSizeStockItems.DataSource = null;
            CmbSizeStockItems.DataSource = ListStockItemSizes;
            CmbSizeStockItems.ValueMember = StockItemSizesEnum.ID.ToString();
            CmbSizeStockItems.DisplayMember = StockItemSizesEnum.SizeName.ToString();
            CmbSizeStockItems.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            CmbSizeStockItems.AutoCompleteSource = AutoCompleteSource.CustomSource;
            // Only five rows show before the list scrolls. The item and group combos allow 15.
            CmbSizeStockItems.MaxDropDownItems = 5;
            CmbSizeStockItems.DropDownHeight = 106;
            CmbSizeStockItems.SelectedIndex = -1;

            AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
            foreach (StockItemSizes_D data in ListStockItemSizes)
            {
                acsc.Add(data.SizeName);
            }
            CmbSizeStockItems.AutoCompleteCustomSource = acsc;

        }

        /// <summary> 
        /// Description:  This is specially made for loading the colors of the items when item is selected
        /// </summary>
        private void LoadStockItemColors()
        {
            // Same pattern as the size loader, over the cached colors list, also without a try
            // block or handler detaching.
            List<StockItemColors_D> ListStockItemColors = LogginInformation.StockItemColorsList;
            CmbColorStockItems.DataSource = null;
            CmbColorStockItems.DataSource = ListStockItemColors;
            CmbColorStockItems.ValueMember = StockItemColorsEnum.ID.ToString();
            CmbColorStockItems.DisplayMember = StockItemColorsEnum.ColorName.ToString();
            CmbColorStockItems.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            CmbColorStockItems.AutoCompleteSource = AutoCompleteSource.CustomSource;
            CmbColorStockItems.MaxDropDownItems = 5;
            CmbColorStockItems.DropDownHeight = 106;
            CmbColorStockItems.SelectedIndex = -1;

            AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
            foreach (StockItemColors_D data in ListStockItemColors)
            {
                acsc.Add(data.ColorName);
            }
            CmbColorStockItems.AutoCompleteCustomSource = acsc;

        }

        /// <summary> 
        /// Description:  This is specially made for loading the StockGodown
        /// </summary> 
        private void LoadStockGodownItems()
        {
            try
            {
                // Binds every cached godown. DropDownList style limits the choice to listed
                // godowns.
                List<StockGodown_D> ListStockGodownItems = LogginInformation.StockGodownList;
                CmbGodown.DataSource = null;
                CmbGodown.DataSource = ListStockGodownItems;
                CmbGodown.ValueMember = StockGodownEnum.ID.ToString();
                CmbGodown.DisplayMember = StockGodownEnum.StockGodownName.ToString();
                CmbGodown.AutoCompleteSource = AutoCompleteSource.ListItems;
                CmbGodown.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbGodown.DropDownStyle = ComboBoxStyle.DropDownList;
                CmbGodown.MaxDropDownItems = 5;
                CmbGodown.DropDownHeight = 106;

                // For an int-based enum, GetHashCode gives the enum's numeric value, which is used
                // here as the godown ID. The default is selected only when that ID is actually in
                // the bound list; otherwise the combo keeps whatever selection the binding left.
                if (ISValueID_inComBoBox(StockGodown_DefaultValuesEnum.Godown.GetHashCode(), CmbGodown))
                {
                    CmbGodown.SelectedValue = StockGodown_DefaultValuesEnum.Godown.GetHashCode();   // This will be By Default.
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion END*************

        #region Indexchange_functions  Methods

        /// <summary>
        /// Returns the unit's name followed by its print name in parentheses, e.g. "Kilogram" with
        /// print name "Kg" gives "Kilogram (Kg)". It returns an empty string when the ID is not in
        /// the cache or the found unit's ID is not positive.
        /// </summary>
        private string SetLblUnitName(int unitID)
        {
            string strUnitName = "";
            StockUnit_D CurrentUnitData_Main = LogginInformation.StockUnitList.Find(x => x.ID == unitID);
            if (CurrentUnitData_Main != null && CurrentUnitData_Main.ID > 0)
            {
                strUnitName = CurrentUnitData_Main.UnitName + " (" + CurrentUnitData_Main.UnitNamePrint + ")";
            };
            return strUnitName;
        }

        // This function is call when StockItem is change by user
        void StockItem_IndexChanged_function()
        {
            // The unit label and UnitDecimals are cleared first, so a deselected or invalid item
            // leaves no stale unit or decimal setting behind.
            try
            {
                LblUnitName.Text = string.Empty;
                UnitDecimals = 0;
                if (CmbStockItem.SelectedIndex != -1)
                {
                    StockItem_D ReadData = GetStockItem_Selected();
                    if (ReadData.ID > 0)     // For Genral StockItem Case.   
                    {
                        UnitDecimals = ReadData.UnitDecimalValue;
                        LblUnitName.Text = SetLblUnitName(ReadData.UnitID);


                        // Rebinding leaves both unit combos at -1 with their handlers attached
                        // again, which is why they are detached just below before the defaults are
                        // set.
                        LoadStockUnits_RateQuantity(ReadData.UnitID);

                        // Off the events so they won't fire again and again while the defaults are set.
                        CmbStockUnit_Quantity.SelectedIndexChanged -= CmbStockUnit_Quantity_SelectedIndexChanged;
                        CmbStockUnit_Rate.SelectedIndexChanged -= CmbStockUnit_Rate_SelectedIndexChanged;
                        TxtSaleRate.TextChanged -= TxtSaleRate_TextChanged;

                        // The item's own unit is preselected in both combos only when it is in the
                        // rebound list. Because the handlers are off,
                        // CmbStockUnitQuantity_IndexChange and CmbStockUnitRate_IndexChange do not
                        // run; the compound values are reset further down instead.
                        if (ISValueID_inComBoBox(ReadData.UnitID, CmbStockUnit_Quantity))
                        {
                            CmbStockUnit_Quantity.SelectedValue = ReadData.UnitID;
                        }

                        if (ISValueID_inComBoBox(ReadData.UnitID, CmbStockUnit_Rate))
                        {
                            CmbStockUnit_Rate.SelectedValue = ReadData.UnitID;
                        }


                        #region Set the by default Quantity

                        // The item's minimum quantity fills the box only when it is positive and
                        // the box reads as zero, so a quantity the user already typed is kept. For
                        // example, MinimumQuantity 5 with an empty box gives "5" and
                        // QuantityEnterValue 5.
                        if (ReadData.MinimumQuantity > 0 && UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim()) == 0)
                        {
                            decimal MinimumQuantity = ReadData.MinimumQuantity;
                            TxtQuantity.Text = MinimumQuantity.ToString();
                            QuantityEnterValue = MinimumQuantity;
                        }
                        #endregion END***

                        #region Set the by default Rate

                        // Same rule for the purchase rate, shown with two decimals. This comes
                        // before the sale rate block so the increment below can use a rate filled
                        // in here.
                        if (ReadData.PurchaseRate > 0 && UtilityMethods_BAL.Convert_ToDecimal(TxtPurchaseRate.Text.Trim()) == 0)
                        {
                            decimal PurchaseRate = ReadData.PurchaseRate;
                            TxtPurchaseRate.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(PurchaseRate.ToString());
                            RateEnterValue = PurchaseRate;
                        }
                        #endregion END***

                        #region Set the by default SaleRate

                        // Filled only while the sale rate box reads as zero.
                        // TxtSaleRate_TextChanged is detached, so writing the text does not run
                        // its handler.
                        if (UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim()) == 0)
                        {
                            decimal SaleRate = ReadData.SaleRate;
                            // When the item has no sale rate and the increment setting is on, the
                            // sale rate is the purchase rate plus that percentage, rounded to two
                            // places. For example, rate 200 with increment 15 gives 200 * 15 / 100
                            // + 200 = 230.00.
                            if (SaleRate == 0 && UI_Settings.UI_PurchaseVoc_AddNew.Is_UseSaleRateIncrement())
                            {
                                decimal RateValue = UtilityMethods_BAL.Convert_ToDecimal(TxtPurchaseRate);
                                SaleRate = System.Math.Round(RateValue * UI_Settings.UI_PurchaseVoc_AddNew.GetSaleRateIncrement() / 100 + (RateValue), 2);
                            }
                            TxtSaleRate.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(SaleRate.ToString());
                        }

                        #endregion END***   

                        // On the Event again
                        CmbStockUnit_Quantity.SelectedIndexChanged += CmbStockUnit_Quantity_SelectedIndexChanged;
                        CmbStockUnit_Rate.SelectedIndexChanged += CmbStockUnit_Rate_SelectedIndexChanged;
                        TxtSaleRate.TextChanged += TxtSaleRate_TextChanged;

                        // Do all the things.
                        IsQuantityChange = true;
                        // Both factors go back to 1 because the item's own unit was just selected
                        // with the handlers off. QuantityChangeCheckfunction and CalculateValues
                        // then work from the defaults set above.
                        QuantityCompoundValue = 1;
                        RateCompoundValue = 1;
                        QuantityChangeCheckfunction();
                        CalculateValues();

                    }
                }

                // This runs even when no item is selected, so the quantity label is refreshed
                // after a deselection as well.
                if (LblCmbStockUnitQuantityValue.Visible == true)
                {
                    GetComboBoxQuantityLabelValue();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Reloads the racks of the selected godown. With no godown selected, the ID stays 0 and is
        /// still passed to StockGodownRack_Service.GetDataBYGodownID. When racks come back, the
        /// first one is selected.
        /// </summary>
        private void Godown_IndexChanged_function()
        {
            try
            {
                int GodownID = 0;
                if (CmbGodown.SelectedIndex != -1)
                {
                    GodownID = UtilityMethods_BAL.Convert_ToInt32(CmbGodown.SelectedValue.ToString());
                }

                List<StockGodownRack_D> ListStockGodownItems = StockGodownRack_Service.GetDataBYGodownID(GodownID);
                CmbGodownRack.DataSource = null;
                CmbGodownRack.DataSource = ListStockGodownItems;
                CmbGodownRack.ValueMember = StockGodownRackEnum.ID.ToString();
                CmbGodownRack.DisplayMember = StockGodownRackEnum.RackName.ToString();
                CmbGodownRack.AutoCompleteSource = AutoCompleteSource.ListItems;
                CmbGodownRack.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbGodownRack.DropDownStyle = ComboBoxStyle.DropDownList;
                CmbGodownRack.MaxDropDownItems = 5;
                CmbGodownRack.DropDownHeight = 106;
                if (CmbGodownRack.Items.Count > 0)
                {
                    CmbGodownRack.SelectedIndex = 0;   // This will be By Default.
                }

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        //======it will call when comboBox of unit in quantity is changes.
        void CmbStockUnitQuantity_IndexChange()
        {
            // Runs only for a selected unit and a stock item with a positive ID.
            // QuantityCompoundValue becomes the conversion value for that item and unit from
            // GetUnitConversionValue, and then the totals are recalculated with it.
            try
            {
                if (CmbStockUnit_Quantity.SelectedIndex != -1)
                {
                    StockItem_D ReadData = GetStockItem_Selected();
                    if (ReadData.ID > 0)     // For Genral StockItem Case
                    {
                        int primaryUnitID = UtilityMethods_BAL.Convert_ToInt32(CmbStockUnit_Quantity.SelectedValue.ToString());
                        QuantityCompoundValue = UtilityMethods_BAL.GetUnitConversionValue(ReadData.ID, primaryUnitID);

                        if (LblCmbStockUnitQuantityValue.Visible == true)
                        {
                            GetComboBoxQuantityLabelValue();
                        }
                        IsQuantityChange = true;
                        QuantityChangeCheckfunction();
                        CalculateValues();

                        // Initialized again at the last always.
                        decimal QuantityValue = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
                        StockItem_D StockitemData = GetStockItem_Selected();
                        // The words label shows the quantity box's number in words followed by the
                        // item's UnitName. It reads the quantity after CalculateValues has run.
                        LblTotalAmount_inWords.Text = UtilityMethods_BAL.ConvertNumberToWords(QuantityValue) + "  " + StockitemData.UnitName;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        //======it will call whencmbRate when User change its value

        void CmbStockUnitRate_IndexChange()
        {
            try
            {
                // Because of this reset, a cleared selection, a non-positive item ID, or an
                // exception from the conversion lookup all leave RateCompoundValue at 1. Unlike
                // the quantity handler, this one does not recalculate the totals.
                RateCompoundValue = 1;  // Init it by default always.
                if (CmbStockUnit_Rate.SelectedIndex != -1)
                {
                    StockItem_D ReadData = GetStockItem_Selected();
                    if (ReadData.ID > 0)     // For Genral StockItem Case
                    {
                        int primaryUnitID = UtilityMethods_BAL.Convert_ToInt32(CmbStockUnit_Rate.SelectedValue.ToString());
                        decimal RateCompoundValue1 = UtilityMethods_BAL.GetUnitConversionValue(ReadData.ID, primaryUnitID);
                        RateCompoundValue = RateCompoundValue1;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion END***

        /// <summary>
        /// Runs on the thread pool and changes the rows of EnteredData_ItemDetail in place, so
        /// callers must await it before reading the rows. It counts the orphaned rows, meaning rows
        /// of UpdateDetailList whose positive barcode ID no entered row still uses. Rows past
        /// position UpdateDetailList.Count minus that count get consecutive new IDs starting at
        /// BarCodeMain_NewID.
        /// </summary>
        private async Task BarcodesUpdateinEditList_UseOn_NewAndDelete()
        {
            await Task.Run(() =>
            {
                HashSet<int> findListIds = new HashSet<int>(EnteredData_ItemDetail.Select(p => p.BarcodeMainNumber_ID));
                // Worked example: UpdateDetailList has 4 rows and one of them is orphaned, so
                // counts starts at 2. For 5 entered rows, counts runs 2 through 6, so rows 4 and 5
                // (counts 5 and 6, above 4) get BarCodeMain_NewID and BarCodeMain_NewID + 1.
                int counts = UpdateDetailList.Where(p => p.BarcodeMainNumber_ID > 0 && !findListIds.Contains(p.BarcodeMainNumber_ID)).ToList().Count + 1;

                int BarCodeMain_New_ID = BarCodeMain_NewID;
                foreach (PurchaseVocDetail_D ItemData in EnteredData_ItemDetail)
                {
                    if (counts > UpdateDetailList.Count)
                    {
                        ItemData.BarcodeMainNumber_ID = BarCodeMain_New_ID;
                        // Only barcodes not entered by the user are replaced with the system
                        // number for the new ID; a user-generated barcode keeps its number but
                        // still gets the new ID.
                        if (ItemData.IsBarcodeUserGenrated == false)
                        {
                            ItemData.UserBarcodeNumber = (long)BarcodeService.GetUserBarcode(BarCodeMain_New_ID);
                        }
                        BarCodeMain_New_ID = BarCodeMain_New_ID + 1;
                    }
                    counts = counts + 1;
                }
            });
        }

        private void ApplyBarcodeOnTextBox()
        {
            try
            {
                // Clearing the flag marks the shown barcode as system-generated, so it comes from
                // GetUserBarcode for the current main ID.
                IsBarcode_UserCreated = false; // We are doing it off for now.

                int BarcodeMainID = GetCurrentBarcodeMainID();
                TxtBarcode.Text = Convert.ToString(BarcodeService.GetUserBarcode(BarcodeMainID));
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Stores the next barcode ID in BarCodeMain_NewID, which the ID arithmetic elsewhere in
        /// this class depends on. An exception inside Task.Run is rethrown at the await and shown
        /// by the catch; in that case the field keeps its earlier value.
        /// </summary>
        private async Task GetNewBarcode()
        {
            try
            {
                await Task.Run(() =>
                {
                    BarCodeMain_NewID = BarcodeService.GetNewBarCode();
                });
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// In edit mode the row's own barcode and its user-generated flag are restored. Otherwise a
        /// random number is shown and marked as user-created.
        /// </summary>
        private void GenrateRandomBarcode()
        {
            if (IsDataEdit == true)
            {
                TxtBarcode.Text = DataEdit_ItemDetail.UserBarcodeNumber.ToString();
                IsBarcode_UserCreated = DataEdit_ItemDetail.IsBarcodeUserGenrated;
                return;
            }
            IsBarcode_UserCreated = true;
            TxtBarcode.Text = Convert.ToString(BarcodeService.GenrateRandomNumber());

        }


        /// <summary>
        /// In edit mode this returns the row's own ID. For an updated record, the lowest orphaned
        /// barcode ID from UpdateDetailList is reused. Otherwise the next ID is BarCodeMain_NewID +
        /// entered rows - original rows; for example, 1000 + 5 - 4 = 1001. With no original rows
        /// and two rows entered, it gives 1002, matching the third ID that
        /// BarcodesUpdateinEditList_UseOn_NewAndDelete assigns.
        /// </summary>
        private int GetCurrentBarcodeMainID()
        {
            if (IsDataEdit == true)
            {
                return DataEdit_ItemDetail.BarcodeMainNumber_ID;
            }
            else if (IsUpdateRecord == true)
            {
                HashSet<int> findListIds = new HashSet<int>(EnteredData_ItemDetail.Select(p => p.BarcodeMainNumber_ID));
                var MaxValue_List = UpdateDetailList.Where(p => p.BarcodeMainNumber_ID > 0 && !findListIds.Contains(p.BarcodeMainNumber_ID)).ToList();
                if (MaxValue_List.Count > 0)
                {
                    int MinValue = MaxValue_List.Where(x => x.BarcodeMainNumber_ID > 0).Min(x => x.BarcodeMainNumber_ID);
                    if (MinValue > 0)
                    {
                        return MinValue;
                    }
                }
            }
            return BarCodeMain_NewID + EnteredData_ItemDetail.Count - UpdateDetailList.Count;
        }

        /// <summary>
        /// In edit mode this returns the row's own ID. For an updated record, it returns the
        /// primary key of an orphaned original row so the new entry takes over that row. In every
        /// other case it returns 0.
        /// </summary>
        private int GetCurrentPrimaryKeyID()
        {
            if (IsDataEdit == true)
            {
                return DataEdit_ItemDetail.ID;
            }
            else if (IsUpdateRecord == true)
            {
                HashSet<int> findListIds = new HashSet<int>(EnteredData_ItemDetail.Select(p => p.BarcodeMainNumber_ID));
                var MaxValue_List = UpdateDetailList.Where(p => p.BarcodeMainNumber_ID > 0 && !findListIds.Contains(p.BarcodeMainNumber_ID)).ToList();
                if (MaxValue_List.Count > 0)
                {
                    // This follows the same orphaned rows as GetCurrentBarcodeMainID and takes the
                    // ID of the row with the smallest barcode ID, so the primary key and the
                    // barcode ID come from the same row.
                    int MinValue = MaxValue_List.OrderBy(x => x.BarcodeMainNumber_ID).First().ID;
                    if (MinValue > 0)
                    {
                        return MinValue;
                    }
                }
            }
            return 0;
        }
        //<<<<<============= Check Barcode is Change by user...if the value is not change..then this will not apply the New Barcode==
        private void CheckBarcodeISChange()
        {
            // A user-created barcode is downgraded to system-generated when its text equals the
            // system barcode for the current main ID. Text that differs, such as a random number
            // from GenrateRandomBarcode, keeps the flag set.
            if (IsBarcode_UserCreated == true)
            {
                int BacrodeMainID = GetCurrentBarcodeMainID();
                string UserBarcode = Convert.ToString(BarcodeService.GetUserBarcode(BacrodeMainID));
                if (TxtBarcode.Text.Trim() == UserBarcode)
                {
                    IsBarcode_UserCreated = false;  // Change the bool if user is not changed the value
                }
            }
        }
    }
}
