/*
 * Builds purchase-voucher detail lines for display and for return vouchers, and defines the
 * voucher header record. LoadDatafromDatabase maps data-access rows into PurchaseVocDetail_D
 * objects, then UpdateUiValues computes amounts and fills display names from the lookup lists
 * cached on LogginInformation, and the result is sorted ascending. The return-voucher methods
 * start from detail lines. Each line whose barcode was later split into bulk items becomes a copy
 * holding the unsplit remainder plus one line per split, all priced from the original line's
 * per-unit rate and discount percent. PurchaseVocMain_D carries header fields and gives
 * VoucherDate and ID as its sort keys.
 */
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// Stateless static service; everything it reads comes from the LogginInformation caches or the
    /// data-access layer, and it writes only into the detail objects it is given or creates.
    /// </summary>
    public sealed class PurchaseVocDetail_Service
    {
        /// <summary>
        /// Changes each element in place and returns the same list instance, so callers may use
        /// either the argument or the return value. Example: Rate 120 with a conversion value of 12
        /// gives 10.00, and Quantity 3 gives ItemAmount 30.00; DiscountPercent 5 then gives
        /// DiscountAmount 1.50.
        /// </summary>
        private static List<PurchaseVocDetail_D> UpdateUiValues(List<PurchaseVocDetail_D> list)
        {
            // The lookup lists are read once before the loop, so every row is resolved against the
            // same list references.
            List<StockItem_D> ItemList = LogginInformation.StockItemList;
            List<StockUnit_D> UnitList = LogginInformation.StockUnitList;
            List<StockGodown_D> GodownList = LogginInformation.StockGodownList;
            List<StockGodownRack_D> GodownRackList = LogginInformation.StockGodownRackList;
            List<StockItemSizes_D> ItemSizesList = LogginInformation.StockItemSizesList;
            List<StockItemColors_D> ItemColorsList = LogginInformation.StockItemColorsList;

            foreach (PurchaseVocDetail_D data in list)
            {
                //ItemAmount
                decimal ConversionValue = UtilityMethods_BAL.GetUnitConversionValue(data.ItemID, data.RatePerUnitID);
                // The rate is divided by the conversion value for the item and rate unit and
                // rounded to two places before multiplying by quantity. Rounding therefore happens
                // twice, and ItemAmount can differ slightly from rounding Quantity * Rate /
                // ConversionValue once.
                decimal Value = Math.Round(data.Rate / ConversionValue, 2);
                decimal ItemAmount = Math.Round(data.Quantity * Value, 2);
                data.ItemAmount = ItemAmount;

                // Every row gets the form ID and voucher name for BarcodeComeFrom.PurchaseVoucher,
                // whatever it held before.
                data.BarcodeGenrateFormsID = BarcodeService.GetVoucherFormID(BarcodeComeFrom.PurchaseVoucher);
                data.VoucherName_ThatGenrateBarcode = BarcodeService.GetVoucherName(BarcodeComeFrom.PurchaseVoucher);

                // A ledger ID of zero or less leaves LedgerName as it was.
                if (data.LedgerID > 0)
                {
                    data.LedgerName = Ledger_Service.GetLedgerName(data.LedgerID);
                }

                if (data.BarcodeMainNumber_ID > 0)
                {
                    data.IsBarcodeUserGenrated = BarcodeService.IsBarcodeUserGenrated(data.BarcodeMainNumber_ID, data.UserBarcodeNumber);
                }

                // When SaleRate is not positive, SaleAmount is left unchanged rather than reset.
                if (data.SaleRate > 0)
                {
                    data.SaleAmount = Math.Round(data.Quantity * data.SaleRate, 2);
                }

                // The discount is a percent of the rounded ItemAmount, not of Rate times Quantity.
                if (data.DiscountPercent > 0)
                {
                    decimal amount = (ItemAmount * data.DiscountPercent) / 100;
                    data.DiscountAmount = Math.Round(amount, 2);
                }
                else
                {
                    // For a zero percent this sets the discount amount to zero.
                    data.DiscountAmount = data.DiscountPercent;
                }
                // An item ID not found in the cached item list leaves the item, group, unit and
                // category fields unchanged. The same holds for each lookup below.
                if (data.ItemID > 0)
                {
                    var item = ItemList.Find(x => x.ID == data.ItemID);
                    if (item != null)
                    {
                        data.ItemName = item.ItemName;
                        data.GroupID_Item = item.GroupID;
                        data.GroupName_Item = item.GroupName;
                        data.UnitIDItem = item.UnitID;
                        data.UnitNameItem = item.UnitName;
                        data.UnitDecimalValue_Item = item.UnitDecimalValue;
                        data.CategoryIDItem = item.CategoryID;
                        data.CategoryNameItem = item.CategoryName;
                    }
                }
                // Quantity and rate units are resolved separately, because a line can state its
                // quantity in one unit and its rate in another.
                if (data.QuantityPerUnitID > 0)
                {
                    var unit = UnitList.Find(x => x.ID == data.QuantityPerUnitID);
                    if (unit != null)
                    {
                        data.QuantityPerUnitName = unit.UnitName;
                    }
                }
                if (data.RatePerUnitID > 0)
                {
                    var unit = UnitList.Find(x => x.ID == data.RatePerUnitID);
                    if (unit != null)
                    {
                        data.RatePerUnitName = unit.UnitName;
                    }
                }
                if (data.GodownID > 0)
                {
                    var godown = GodownList.Find(x => x.ID == data.GodownID);
                    if (godown != null)
                    {
                        data.GodownName = godown.StockGodownName;
                    }
                }
                if (data.GodownRackID > 0)
                {
                    var rack = GodownRackList.Find(x => x.ID == data.GodownRackID);
                    if (rack != null)
                    {
                        data.GodownRackName = rack.RackName;
                    }
                }
                if (data.ItemSizeID > 0)
                {
                    var size = ItemSizesList.Find(x => x.ID == data.ItemSizeID);
                    if (size != null)
                    {
                        data.ItemSizeName = size.SizeName;
                    }
                }
                if (data.ItemColorID > 0)
                {
                    var color = ItemColorsList.Find(x => x.ID == data.ItemColorID);
                    if (color != null)
                    {
                        data.ItemColorName = color.ColorName;
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Field names differ between layers. CreditAmount becomes ItemNetAmount_Credit, Narration
        /// becomes NarrationItem, and DiscountValue is treated as DiscountPercent.
        /// ItemNetAmount_Credit is the stored value and is not recomputed by UpdateUiValues.
        /// </summary>
        internal static List<PurchaseVocDetail_D> LoadDatafromDatabase()
        {
            List<PurchaseVocDetail_D> list = new List<PurchaseVocDetail_D>();
            List<DataAccess_Library.BacisTables.PurchaseVocDetailDal> dals = DataAccess_Library.BacisTables.PurchaseVocDetailService_Dal.ReadData();
            foreach (DataAccess_Library.BacisTables.PurchaseVocDetailDal data in dals)
            {


                PurchaseVocDetail_D obj = new PurchaseVocDetail_D()
                {
                    ID = data.ID,
                    TableID = data.TableID,
                    CreatedBy = data.CreatedBy,
                    CreatedDate = data.CreatedDate,
                    CreatedByUserID = data.CreatedByUserID,
                    VoucherNo = data.VoucherNo,
                    VoucherDate = data.VoucherDate,
                    LedgerID = data.LedgerID,
                    ItemID = data.ItemID,
                    Quantity = data.Quantity,
                    Rate = data.Rate,
                    ItemNetAmount_Credit = data.CreditAmount,
                    NarrationItem = data.Narration,
                    Picture = data.Picture,
                    QuantityPerUnitID = data.QuantityPerUnitID,
                    RatePerUnitID = data.RatePerUnitID,
                    GodownID = data.GodownID,
                    GodownRackID = data.GodownRackID,
                    ItemSizeID = data.ItemSizeID,
                    ItemColorID = data.ItemColorID,
                    DiscountPercent = data.DiscountValue,
                    SaleRate = data.SaleRate,
                    MRPAmount = data.MRPAmount,
                    BarcodeMainNumber_ID = data.BarcodeMainNumber_ID,
                    UserBarcodeNumber = data.UserBarcodeNumber,
                    BatchNo = data.BatchNo,
                    SerialNo1 = data.SerialNo1,
                    SerialNo2 = data.SerialNo2,
                    MfgDate = data.MfgDate,
                    ExpDate = data.ExpDate

                };
                list.Add(obj);
            }
            // Enrichment runs before sorting, and the list is ordered ascending by the integer
            // sort key of the detail type.
            return UtilityMethods_BAL.GetSortedList_ByIntegerValue<PurchaseVocDetail_D>(UpdateUiValues(list), SortOrder.ASC);
        }

        /// <summary>
        /// A voucher number of zero or less returns an empty list without scanning the cache.
        /// Otherwise the list is new, but its elements are the cached objects themselves, so
        /// changing them changes the cache.
        /// </summary>
        public static List<PurchaseVocDetail_D> GetaDataWithVocherNo(int VocherNo)
        {
            List<PurchaseVocDetail_D> list = new List<PurchaseVocDetail_D>();
            if (VocherNo > 0)
            {
                list = LogginInformation.PurchaseVoucher_DetailList.Where(x => x.VoucherNo == VocherNo).ToList();
            }
            return list;
        }

        /// <summary>
        /// Expands every cached purchase line through GetValuesfrom_BulkItems_toDetail. Lines
        /// without a positive quantity, barcode main ID and user barcode produce nothing and so
        /// drop out of the result.
        /// </summary>
        public static List<PurchaseVocDetail_D> GetUpdated_AllValues_forRetrunVoucher()
        {
            try
            {
                List<PurchaseVocDetail_D> list = new List<PurchaseVocDetail_D>();
                foreach (var data in LogginInformation.PurchaseVoucher_DetailList)
                {
                    list.AddRange(GetValuesfrom_BulkItems_toDetail(data));
                }
                // This uses the second integer sort helper, not the one used after loading from
                // the database.
                return UtilityMethods_BAL.GetSortedList_ByIntegerValue2<PurchaseVocDetail_D>(list, SortOrder.ASC);

            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its stack trace intact, so this
                // block has no effect on behaviour.
                throw;
            }

        }
        /// <summary>
        /// Does the same as the method above, but only for the lines passed in.
        /// </summary>
        public static List<PurchaseVocDetail_D> GetUpdate_DetailValues_forRetrunVoucher(List<PurchaseVocDetail_D> list)
        {
            try
            {
                // Builds a fresh list, so the caller's list is not reordered or resized. Its
                // elements may still be shared with it when a line had no splits.
                List<PurchaseVocDetail_D> NewList = new List<PurchaseVocDetail_D>();
                foreach (var data in list)
                {
                    NewList.AddRange(GetValuesfrom_BulkItems_toDetail(data));
                }
                return UtilityMethods_BAL.GetSortedList_ByIntegerValue2(NewList, SortOrder.ASC);

            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns zero, one or several lines for one purchase line. There is none when quantity or
        /// either barcode number is not positive. The original object is returned as is when no
        /// bulk split refers to its barcode. Otherwise the result is a remainder line followed by
        /// one line per matching split.
        /// </summary>
        private static List<PurchaseVocDetail_D> GetValuesfrom_BulkItems_toDetail(PurchaseVocDetail_D maindata)
        {
            try
            {
                List<PurchaseVocDetail_D> list = new List<PurchaseVocDetail_D>();
                if (maindata.Quantity > 0 && maindata.BarcodeMainNumber_ID > 0 && maindata.UserBarcodeNumber > 0)
                {
                    // A split belongs to this line only when both its old purchase barcode main ID
                    // and old user barcode equal this line's pair.
                    List<PurchaseBulkItemsSplitDetail_D> BulkItemList = LogginInformation.PurchaseBulkItemsSplit_DetailList.Where(x => x.Old_Purchase_BarcodeMainID > 0 && x.Old_Purchase_UserBarcode > 0).Where(x => x.Old_Purchase_BarcodeMainID == maindata.BarcodeMainNumber_ID && x.Old_Purchase_UserBarcode == maindata.UserBarcodeNumber).ToList();

                    if (BulkItemList.Count > 0)
                    {
                        // The remainder goes on a copy, so the cached purchase line keeps its
                        // quantity and amounts however often this view is built.
                        maindata = LogginInformation.CreateCopyDataModel(maindata);
                        // Example: Quantity 10 with splits of 3 and 4 leaves 3 on the remainder
                        // line.
                        decimal TotalSplittedQuantity = BulkItemList.Sum(x => x.Quantity);
                        //update data to Main Detail list
                        maindata.Quantity = maindata.Quantity - TotalSplittedQuantity;
                        decimal ConversionValue = UtilityMethods_BAL.GetUnitConversionValue(maindata.ItemID, maindata.RatePerUnitID);
                        // PurchaseRate is computed once from the main line's rate and rate unit
                        // and reused for every split, so all resulting lines share one per-unit
                        // price.
                        decimal PurchaseRate = Math.Round(maindata.Rate / ConversionValue, 2);
                        // If the splits add up to more than the purchased quantity, the remainder
                        // line is left out but the split lines are still added. A remainder of
                        // exactly zero is kept as a zero-amount line.
                        if (maindata.Quantity >= 0)
                        {
                            decimal NewItemAmount = Math.Round(maindata.Quantity * PurchaseRate, 2);
                            // Unlike UpdateUiValues, the discount is always computed from the
                            // percent here, and the net amount is recomputed instead of taken from
                            // storage. Example: 3 at 10.00 is 30.00, 5% gives 1.50, and the net is
                            // 28.50.
                            decimal DiscountAmount = Math.Round((NewItemAmount * maindata.DiscountPercent) / 100, 2);
                            decimal ItemNetAmount_Credit = Math.Round(NewItemAmount - DiscountAmount, 2);
                            maindata.ItemAmount = NewItemAmount;
                            maindata.DiscountAmount = DiscountAmount;
                            maindata.ItemNetAmount_Credit = ItemNetAmount_Credit;
                            list.Add(maindata);
                        }


                        // Location, size, colour, barcode and batch data come from the split
                        // record. Voucher, ledger, item, unit, rate and name fields are then
                        // copied from the remainder copy, so each split line reads as part of the
                        // same purchase.
                        foreach (PurchaseBulkItemsSplitDetail_D data in BulkItemList)
                        {
                            PurchaseVocDetail_D d = GetSplited_Quantity_and_OtherValues(data);
                            decimal NewItemAmount = Math.Round(d.Quantity * PurchaseRate, 2);
                            // Split lines use the main line's discount percent; the split record
                            // does not supply its own.
                            decimal DiscountAmount = Math.Round((NewItemAmount * maindata.DiscountPercent) / 100, 2);
                            decimal ItemNetAmount_Credit = Math.Round(NewItemAmount - DiscountAmount, 2);
                            d.ItemAmount = NewItemAmount;
                            d.DiscountAmount = DiscountAmount;
                            d.ItemNetAmount_Credit = ItemNetAmount_Credit;
                            d.VoucherNo = maindata.VoucherNo;
                            d.VoucherDate = maindata.VoucherDate;
                            d.LedgerID = maindata.LedgerID;
                            d.CategoryIDItem = maindata.CategoryIDItem;
                            d.DiscountPercent = maindata.DiscountPercent;
                            d.Rate = maindata.Rate;
                            d.SaleRate = maindata.SaleRate;
                            d.SaleAmount = maindata.SaleAmount;
                            d.MRPAmount = maindata.MRPAmount;
                            d.QuantityPerUnitID = maindata.QuantityPerUnitID;
                            d.RatePerUnitID = maindata.RatePerUnitID;
                            d.ItemID = maindata.ItemID;
                            d.GroupID_Item = maindata.GroupID_Item;
                            d.UnitIDItem = maindata.UnitIDItem;
                            d.UnitDecimalValue_Item = maindata.UnitDecimalValue_Item;
                            d.GroupName_Item = maindata.GroupName_Item;
                            d.ItemName = maindata.ItemName;
                            d.UnitNameItem = maindata.UnitNameItem;
                            d.LedgerName = maindata.LedgerName;
                            d.CategoryNameItem = maindata.CategoryNameItem;
                            d.QuantityPerUnitName = maindata.QuantityPerUnitName;
                            d.RatePerUnitName = maindata.RatePerUnitName;
                            list.Add(d);
                        }
                    }
                    else
                    {
                        // When no splits exist, the object returned is the original one rather
                        // than a copy, so later changes to it reach whichever list it came from.
                        list.Add(maindata);

                    }
                }

                return list;



            }
            catch (Exception)
            {

                throw;
            }

        }
        /// <summary>
        /// Creates a detail line with ID 0 from a bulk split record. It carries that record's
        /// already resolved godown, rack, size and colour names, and its barcode identity. Item,
        /// ledger, rate and amount fields stay at their defaults for the caller to fill.
        /// </summary>
        private static PurchaseVocDetail_D GetSplited_Quantity_and_OtherValues(PurchaseBulkItemsSplitDetail_D data)
        {
            try
            {
                PurchaseVocDetail_D d = new PurchaseVocDetail_D()
                {
                    ID = 0,
                    TableID = data.TableID,
                    CreatedBy = data.CreatedBy,
                    CreatedByUserID = data.CreatedByUserID,
                    CreatedDate = data.CreatedDate,
                    GodownID = data.GodownID,
                    GodownRackID = data.GodownRackID,
                    ItemSizeID = data.ItemSizeID,
                    ItemColorID = data.ItemColorID,
                    Quantity = data.Quantity,
                    BarcodeMainNumber_ID = data.BarcodeMainID,
                    UserBarcodeNumber = data.UserBarcode,
                    BatchNo = data.BatchNo,
                    SerialNo1 = data.SerialNo1,
                    SerialNo2 = data.SerialNo2,
                    MfgDate = data.MfgDate,
                    ExpDate = data.ExpDate,
                    NarrationItem = data.Narration,
                    Picture = data.Picture,
                    IsBarcodeUserGenrated = data.IsBarcodeUserGenrated,
                    GodownName = data.GodownName,
                    GodownRackName = data.GodownRackName,
                    ItemSizeName = data.ItemSizeName,
                    ItemColorName = data.ItemColorName,
                    BarcodeGenrateFormsID = data.BarcodeGenrateFormsID,
                    VoucherName_ThatGenrateBarcode = data.VoucherName_ThatGenrateBarcode


                };
                return d;
            }
            catch (Exception)
            {

                throw;
            }

        }
    }
    /// <summary>
    /// Header record for a purchase voucher, sortable by date or by integer key.
    /// </summary>
    public sealed class PurchaseVocMain_D : CommanFeilds_BAL, ISortable_DateTime, ISortable_Integer
    {
       

        public int VoucherNo { get; set; }
     
        /// <summary>
        /// The default date is taken when the object is created, with the time part removed.
        /// </summary>
        public DateTime VoucherDate { get; set; } = DateTime.Today.Date;
        public int PartyLedgerID { get; set; }
        public int PurchaseLedgerID { get; set; }

        public decimal CrAmountParty { get; set; }
        public decimal BillDiscountAmount { get; set; }
        /// <summary>
        /// Text properties default to empty strings, so a new header never holds null in them.
        /// </summary>
        public string Narration { get; set; } = string.Empty;

        public string ReceiptDocumentDetail { get; set; } = string.Empty;
     
        public string OtherReferences { get; set; } = string.Empty;
       
        public string DispatchedThrough { get; set; } = string.Empty;

        public string Destination { get; set; } = string.Empty;

        public string TermsofDelivery { get; set; } = string.Empty;
        public int SupplierLedger_ID { get; set; }
        public string SupplierBillfrom { get; set; } = string.Empty;


        public string SupplierMailingName { get; set; } = string.Empty;
        public string SupplierAddress { get; set; } = string.Empty;
        public int SupplierCity_ID { get; set; }
        public string SupplierGSTIN { get; set; } = string.Empty;
        public int SupplierRegistrationType_ID { get; set; }
        public int PlaceofSupply_StateID { get; set; }
        public string SupplierInvoiceNumber { get; set; } = string.Empty;
        public DateTime SupplierInvoiceDate { get; set; } = DateTime.Today.Date;

        /// <summary>
        /// Display names that go with the ID properties above; they start empty.
        /// </summary>
        public string PartyLedgerName { get; set; } = string.Empty;
        public string PurchaseLedgerName { get; set; } = string.Empty;
        public string SuppliarLedgerName { get; set; } = string.Empty;
        public string SuppliarCityName { get; set; } = string.Empty;
        public string PlaceofSupply_StateName { get; set; } = string.Empty;
        public string SupplierRegistrationTypeName { get; set; } = string.Empty;

        #region Inteface Methods
        /// <summary>
        /// Date sorting orders headers by voucher date.
        /// </summary>
        public DateTime Sortby_DateTime()
        {
            return VoucherDate;
        }
        /// <summary>
        /// Integer sorting uses the record ID, not VoucherNo.
        /// </summary>
        public int Sortby_Integer()
        {
            return ID;
        }
        #endregion
    }
}
