/*
 * Manages opening-stock entries. It reads them through the data layer into a cached list and fills
 * in item, godown, rack, size and color names from the session's lookup lists. Each write also
 * goes to the barcode service, which registers, updates or deletes the entry's barcode along with
 * the stock row. ReadData fills the cache on first use, and every successful write drops the cache
 * before calling the data layer, so the next read reloads. Insert takes a whole list that must
 * pass validation as a batch, while update and delete handle one entry each.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class OpeningStock_Service
    {
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        /// <summary>
        /// Cache key for this table's list, taken from the data layer's table ID.
        /// </summary>
        private static int Key { get; } = GetTableID();

        public static string GetTableName() { return OpeningStockAddService_Dal.GetTableName(); }
        public static int GetTableID() { return OpeningStockAddService_Dal.GetTableID(); }

        private static List<OpeningStock_D> LoadDatafromDatabase()
        {
            var list = new List<OpeningStock_D>();
            var rdata = OpeningStockAddService_Dal.ReadData();
            // The first pass copies only stored fields; names and derived values are added in the
            // second pass below.
            foreach (OpeningStockAddDal item in rdata)
            {
                var data = new OpeningStock_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    ItemID = item.ItemID,
                    GodownID = item.GodownID,
                    GodownRackID = item.GodownRackID,
                    ItemSizeID = item.ItemSizeID,
                    ItemColorID = item.ItemColorID,
                    Quantity = item.Quantity,
                    Rate = item.Rate,
                    AmountPrice = item.AmountPrice,
                    SaleRate = item.SaleRate,
                    MRPAmount = item.MRPAmount,
                    BarcodeMainNumber_ID = item.Barcode_MainNumber_ID,
                    UserBarcodeNumber = item.UserBarcodeNumber,
                    BatchNo = item.BatchNo,
                    MfgDate = item.MfgDate,
                    ExpDate = item.ExpDate,
                    SerialNo1 = item.SerialNo1,
                    SerialNo2 = item.SerialNo2,
                    Narration = item.Narration,
                    Picture = item.Picture
                };
                list.Add(data);
            }

            // Lookups use the logged-in session's lists. An ID not found in its list leaves the
            // matching name fields at their defaults.
            var stockitems = LogginInformation.StockItemList;
            var stockgowns = LogginInformation.StockGodownList;
            var stockgodownrack = LogginInformation.StockGodownRackList;
            var stockitemsize = LogginInformation.StockItemSizesList;
            var stockitemcolor = LogginInformation.StockItemColorsList;

            var list1 = new List<OpeningStock_D>();
            foreach (OpeningStock_D item in list)
            {
                var Item = stockitems.Find(x => x.ID == item.ItemID);
                var Godown = stockgowns.Find(x => x.ID == item.GodownID);
                var Rack = stockgodownrack.Find(x => x.ID == item.GodownRackID);
                var Size = stockitemsize.Find(x => x.ID == item.ItemSizeID);
                var Color = stockitemcolor.Find(x => x.ID == item.ItemColorID);
                // Item data fills in unit, group and category as well as the name, so a missing
                // item leaves all of these unset.
                if (Item != null)
                {
                    item.ItemName = Item.ItemName;
                    item.UnitName = Item.UnitName;
                    item.UnitIDItem = Item.UnitID;
                    item.UnitDecimalValue = Item.UnitDecimalValue;
                    item.StockGroupID_Item = Item.GroupID;
                    item.StockGroupName_Item = Item.GroupName;
                    item.CategoryName = Item.CategoryName;
                }
                if (Godown != null)
                {
                    item.GodownName = Godown.StockGodownName;
                }
                if (Rack != null)
                {
                    item.GodownRackName = Rack.RackName;
                }
                if (Size != null)
                {
                    item.ItemSizeName = Size.SizeName;
                }
                if (Color != null)
                {
                    item.ItemColorName = Color.ColorName;
                }

                // Sale value is derived here and rounded to two decimals, for example Quantity 3
                // and SaleRate 10.257 give 30.771, stored as 30.77.
                item.SaleAmount = Math.Round(item.Quantity * item.SaleRate, 2);

                // Only entries with a positive barcode ID are checked with the barcode service;
                // the others keep the default flag.
                if (item.BarcodeMainNumber_ID > 0)
                {
                    item.IsBarcodeUserGenrated = BarcodeService.IsBarcodeUserGenrated(item.BarcodeMainNumber_ID, item.UserBarcodeNumber);
                }
                list1.Add(item);
            }
            // Sorted ascending by OpeningStock_D's string sort key.
            return UtilityMethods_BAL.GetSortedList_ByStringValue(list1, SortOrder.ASC);
        }
        /// <summary>
        /// Builds the data-layer row. The created-by fields are always set to the current user and
        /// the time of the call, so the row sent for an insert, update or delete carries those
        /// values, not the stored ones.
        /// </summary>
        private static OpeningStockAddDal GetMainData(OpeningStock_D item)
        {
            string username = LogginInformation.Default_UserName();
            DateTime datetime = DateTime.Now;
            var data = new OpeningStockAddDal
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = username,
                CreatedDate = datetime,
                CreatedByUserID = LogginInformation.UserID,
                ItemID = item.ItemID,
                GodownID = item.GodownID,
                GodownRackID = item.GodownRackID,
                ItemSizeID = item.ItemSizeID,
                ItemColorID = item.ItemColorID,
                Quantity = item.Quantity,
                Rate = item.Rate,
                AmountPrice = item.AmountPrice,
                SaleRate = item.SaleRate,
                MRPAmount = item.MRPAmount,
                Barcode_MainNumber_ID = item.BarcodeMainNumber_ID,
                UserBarcodeNumber = item.UserBarcodeNumber,
                BatchNo = item.BatchNo,
                MfgDate = item.MfgDate,
                ExpDate = item.ExpDate,
                SerialNo1 = item.SerialNo1,
                SerialNo2 = item.SerialNo2,
                Narration = item.Narration,
                Picture = item.Picture
            };
            return data;
        }

        public static async Task ReloadDataAsync()
        {
            // Drops the cached list and reloads it on a thread-pool thread, so the next ReadData
            // call can find it already cached.
            await Task.Run(() => { cacheMemory.RemoveData(Key); _ = ReadData(); });
        }

        /// <summary>
        /// Every ID, the quantity, rate, amount and both barcode numbers must be positive.
        /// ItemSizeID and ItemColorID are not checked, so 0 is allowed for them.
        /// </summary>
        private static bool IsDataOkforInsert(OpeningStock_D data)
        {
            if (data == null) { return false; }
            if (data.ItemID <= 0) { return false; }
            if (data.GodownID <= 0) { return false; }
            if (data.GodownRackID <= 0) { return false; }
            if (data.Quantity <= 0) { return false; }
            if (data.Rate <= 0) { return false; }
            if (data.AmountPrice <= 0) { return false; }
            if (data.BarcodeMainNumber_ID <= 0) { return false; }
            if (data.UserBarcodeNumber <= 0) { return false; }
            return true;
        }
        /// <summary>
        /// Stops at the first invalid entry, so a batch with one bad entry is refused as a whole.
        /// An empty list passes here, and a null list throws when enumerated.
        /// </summary>
        public static bool IsOpeningStockList_DataOkforInsert(List<OpeningStock_D> datalist)
        {
            foreach (OpeningStock_D item in datalist)
            {
                if (!IsDataOkforInsert(item))
                {
                    return false;
                }
            }
            return true;//its mean we can insert data..
        }

        /// <summary>
        /// True only when a cached entry has the same ID and the same positive TableID; an ID of 0
        /// or less returns false without reading the cache.
        /// </summary>
        private static bool IsExistDataInDatabase(OpeningStock_D data)
        {
            if (data == null || data.ID <= 0) { return false; }
            var data1 = ReadData().Find(x => x.ID == data.ID);
            if (data1 == null) { return false; }
            if (data1.ID <= 0) { return false; }
            if (data1.TableID <= 0) { return false; }
            if (data1.TableID != data.TableID) { return false; }
            return true;
        }
        public static bool IsDataOkforUpdate(int IDforupdate, OpeningStock_D data)
        {
            // Precondition: data is not null, because its ID is read before any other check.
            if (IDforupdate <= 0 || IDforupdate != data.ID) { return false; }
            if (!IsExistDataInDatabase(data)) { return false; }
            if (!ISUpdatePermition(data)) { return false; }
            // The insert field checks are applied last, after the existence and owner-permission
            // checks.
            return IsDataOkforInsert(data); ;//its mean we can update data..
        }
        /// <summary>
        /// Unlike cities, no default-record floor applies; any existing entry that passes the owner
        /// delete check can be removed.
        /// </summary>
        public static bool IsDataOkforDelete(OpeningStock_D data)
        {
            if (data == null) { return false; }
            if (!IsExistDataInDatabase(data)) { return false; }
            if (!ISDeletePermition(data)) { return false; }
            return true;//its mean we can Delete data..
        }

        public static List<OpeningStock_D> ReadData()
        {
            try
            {
                // Loads from the database only when the cache has no entry under Key.
                return cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());
            }
            catch (Exception) { throw; }
        }
        public static bool Insert(List<OpeningStock_D> datalist)
        {
            try
            {
                if (IsOpeningStockList_DataOkforInsert(datalist))
                {
                    // The cache is dropped once, before the loop. For each entry, its
                    // UserBarcodeNumber is first registered with the barcode service under
                    // OpeningStockEnter, and then the stock row is written. An empty list passes
                    // validation but writes nothing and returns false, because issave is never
                    // set. An exception stops the loop and is rethrown.
                    cacheMemory.RemoveData(Key);
                    bool issave = false;
                    foreach (var data in datalist)
                    {
                        issave = false;
                        var data1 = GetMainData(data);
                        BarcodeService.Insert(BarcodeComeFrom.OpeningStockEnter, data.UserBarcodeNumber);
                        OpeningStockAddService_Dal.Insert(data1);
                        issave = true;
                    }
                    return issave;
                }
            }
            catch (Exception) { throw; }
            return false;
        }
        public static bool Update(int IDforUpdate, OpeningStock_D data)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, data))
                {
                    var dal = GetMainData(data);
                    cacheMemory.RemoveData(Key);
                    // The barcode is updated before the stock row, using the stored barcode ID and
                    // the entry's current user number.
                    BarcodeService.Update(data.BarcodeMainNumber_ID, data.UserBarcodeNumber);
                    OpeningStockAddService_Dal.Update(IDforUpdate, dal);
                    return true;
                }
            }
            catch (Exception) { throw; }
            return false;
        }
        public static bool Delete(OpeningStock_D data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {
                    var dal = GetMainData(data);
                    cacheMemory.RemoveData(Key);
                    // The entry's barcode is deleted before its stock row.
                    BarcodeService.Delete(data.BarcodeMainNumber_ID);
                    OpeningStockAddService_Dal.Delete(dal);
                    return true;
                }
            }
            catch (Exception) { throw; }
            return false;
        }

        /// <summary>
        /// Looks the entry up in the cache by ID and passes its stored CreatedDate, not the
        /// caller's, to the session's owner-based update check.
        /// </summary>
        public static bool ISUpdatePermition(OpeningStock_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0) { return false; }
            var Data = ReadData().Find(x => x.ID == maindata.ID);
            if (Data == null) { return false; }
            if (!LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(Data.CreatedDate))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same lookup as ISUpdatePermition, but it uses the session's delete check.
        /// </summary>
        public static bool ISDeletePermition(OpeningStock_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0) { return false; }
            var Data = ReadData().Find(x => x.ID == maindata.ID);
            if (Data == null) { return false; }
            if (!LogginInformation.AllowAndCheck_ByOwner_DeletePermit(Data.CreatedDate))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Searches the list passed in rather than the cache, so an already filtered list can be
        /// narrowed further. An entry with any of the five names null is skipped, even when another
        /// name would match. Size and color names are not searched.
        /// </summary>
        public static List<OpeningStock_D> SearchData(string SearchValue, List<OpeningStock_D> DataList)
        {
            //string SearchValue, should be change to lower case before call this function..
            var finaldata = new List<OpeningStock_D>();
            foreach (OpeningStock_D item in DataList)
            {
                if (item.ItemName == null || item.StockGroupName_Item == null || item.GodownName == null || item.GodownRackName == null || item.CategoryName == null)
                {
                    continue;
                }
                else if (UtilityMethods_BAL.Contains(item.ItemName, SearchValue) || UtilityMethods_BAL.Contains(item.StockGroupName_Item, SearchValue) || UtilityMethods_BAL.Contains(item.GodownName, SearchValue) || UtilityMethods_BAL.Contains(item.GodownRackName, SearchValue) || UtilityMethods_BAL.Contains(item.CategoryName, SearchValue))
                {
                    finaldata.Add(item);
                }
            }
            return finaldata;
        }
    }
}
