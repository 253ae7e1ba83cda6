/*
 * Manages stock items for the business layer. It reads rows through StockItemService_Dal, turns
 * them into StockItem_D objects filled in with lookup names, and keeps the sorted list in a static
 * cache keyed by the table ID. Insert, Update and Delete each run a validation chain first. They
 * then drop the cache entry, write the barcode record through BarcodeService and finally write the
 * item row. They return false only when validation fails; exceptions are rethrown unchanged.
 * Validation and permission checks search the cached list rather than querying single rows, so
 * they depend on the cache being emptied after every write.
 */
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class StockItem_Service
    {
        /// <summary>
        /// One cache instance is shared by every call in the process; the stock item list is stored
        /// in it under Key.
        /// </summary>
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();

        /// <summary>
        /// Read once, when the type is initialised. Rows whose ID is at or below this value are
        /// refused by both the update and delete checks.
        /// </summary>
        internal static int Max_DefaultRecords { get; } = StockItemService_Dal.GetSystemDefaultRecords();

        /// <summary>
        /// Also read once at type initialisation; the table ID doubles as the cache key, so
        /// ReadData, ReloadDataAsync and the writers all address the same entry.
        /// </summary>
        private static int Key { get; } = GetTableID();

        public static string GetTableName()
        {
            return StockItemService_Dal.GetTableName();
        }
        public static int GetTableID()
        {
            return StockItemService_Dal.GetTableID();
        }

        /// <summary>
        /// Cache loader passed to GetOrAdd: it maps each DAL row to StockItem_D, fills in display
        /// names from lookup lists, then sorts ascending by the items' string sort key.
        /// </summary>
        private static List<StockItem_D> LoadDatafromDatabase()
        {
            var dataListFromDatabase = StockItemService_Dal.ReadData();
            // Several fields change name in the mapping below, for example StockGroupID to
            // GroupID, Amount to AmountItem, PurchasePrice to PurchaseRate and MinSaleQuantity to
            // MinimumQuantity.
            List<StockItem_D> finaldataments = new List<StockItem_D>();
            foreach (var item in dataListFromDatabase)
            {
                StockItem_D pdata = new()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    ItemName = item.ItemName,
                    ItemNamePrint = item.ItemNamePrint,
                    GroupID = item.StockGroupID,
                    UnitID = item.StockUnitID,
                    Quantity = item.Quantity,
                    Rate = item.Rate,
                    AmountItem = item.Amount,
                    CategoryID = item.StockCategoryID,
                    GodownID = item.StockGodownID,
                    GodownRackID = item.StockGodownRackID,
                    BarcodeMainNumber_ID = item.MainBarcodeNumber_ID,
                    UserBarcodeNumber = item.UserBarcodeNumber,
                    PurchaseRate = item.PurchasePrice,
                    SaleRate = item.SalePrice,
                    MinimumQuantity = item.MinSaleQuantity,
                    BatchNo = item.BatchNo,
                    MfgDate = item.MfgDate,
                    ExpDate = item.ExpDate,
                    SerialNo1 = item.SerialNo1,
                    SerialNo2 = item.SerialNo2,
                    ItemSizeID = item.SizeStockItem_ID,
                    ItemColorID = item.ColorStockItem_ID,
                    Narration = item.Narration,
                    Picture = item.Picture
                };
                finaldataments.Add(pdata);
            }


            // Reload Group, Unit, Category, Godown, GodownRack
            List<StockItem_D> AllData = new();
            // The lookup lists are taken as they stand when the cache is filled, so names added to
            // them later show up only after the next reload.
            var stockGroupList = LogginInformation.StockGroupList;
            var stockUnitList = LogginInformation.StockUnitList;
            var stockCategoryList = LogginInformation.StockCategoryList;
            var stockGodownList = LogginInformation.StockGodownList;
            var stockGodownRackList = LogginInformation.StockGodownRackList;
            var stockItemSizesList = LogginInformation.StockItemSizesList;
            var stockItemColorsList = LogginInformation.StockItemColorsList;

            foreach (var item in finaldataments)
            {
                var GroupOB = stockGroupList.Find(x => x.ID == item.GroupID);
                var UnitOB = stockUnitList.Find(x => x.ID == item.UnitID);
                var CategoryOB = stockCategoryList.Find(x => x.ID == item.CategoryID);
                var GodownOB = stockGodownList.Find(x => x.ID == item.GodownID);
                var GodownRackOB = stockGodownRackList.Find(x => x.ID == item.GodownRackID);
                var ItemSizeOB = stockItemSizesList.Find(x => x.ID == item.ItemSizeID);
                var ItemColorOB = stockItemColorsList.Find(x => x.ID == item.ItemColorID);

                // When an ID has no match, the name keeps its default value rather than failing
                // the load; for example, a GroupID of 0 leaves GroupName unset.
                if (GroupOB != null)
                {
                    item.GroupName = GroupOB.StockGroupName;
                }
                if (UnitOB != null)
                {
                    item.UnitName = UnitOB.UnitName;
                    item.UnitDecimalValue = UnitOB.NumberOfDecimal;
                }
                if (CategoryOB != null)
                {
                    item.CategoryName = CategoryOB.StockCategoryName;
                }
                if (GodownOB != null)
                {
                    item.GodownName = GodownOB.StockGodownName;
                }
                if (GodownRackOB != null)
                {
                    item.GodownRackName = GodownRackOB.RackName;
                }
                if(ItemSizeOB != null)
                {
                    item.ItemSizeName = ItemSizeOB.SizeName;
                }
                if(ItemColorOB != null)
                {
                    item.ItemColorName = ItemColorOB.ColorName;
                }
                // The barcode lookup runs only for items that have a main barcode ID; otherwise
                // IsBarcodeUserGenrated keeps its default.
                if (item.BarcodeMainNumber_ID > 0)
                {
                    item.IsBarcodeUserGenrated = BarcodeService.IsBarcodeUserGenrated(item.BarcodeMainNumber_ID, item.UserBarcodeNumber);
                }
                    AllData.Add(item);
            }
            return UtilityMethods_BAL.GetSortedList_ByStringValue(AllData, SortOrder.ASC);
        }
        /// <summary>
        /// Reverse mapping used by every writer. The audit fields are stamped with the current
        /// user, the current user ID and DateTime.Now instead of being copied from the item, and
        /// Mrp_Price is always written as zero.
        /// </summary>
        private static StockItemDal GetMainData(StockItem_D item)
        {
            string StrUserName = LogginInformation.Default_UserName();
            DateTime dateTime = DateTime.Now;

            StockItemDal stockItemDal = new()
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = StrUserName,
                CreatedDate = dateTime,
                CreatedByUserID = LogginInformation.UserID,

                ItemName = item.ItemName,
                ItemNamePrint = item.ItemNamePrint,
                StockGroupID = item.GroupID,
                StockUnitID = item.UnitID,
                Quantity = item.Quantity,
                Rate = item.Rate,
                Amount = item.AmountItem,
                StockCategoryID = item.CategoryID,
                StockGodownID = item.GodownID,
                StockGodownRackID = item.GodownRackID,
                MainBarcodeNumber_ID = item.BarcodeMainNumber_ID,
                UserBarcodeNumber = item.UserBarcodeNumber,
                PurchasePrice = item.PurchaseRate,
                SalePrice = item.SaleRate,
                Mrp_Price = decimal.Zero,
                MinSaleQuantity = item.MinimumQuantity,
                BatchNo = item.BatchNo,
                MfgDate = item.MfgDate,
                ExpDate = item.ExpDate,
                SerialNo1 = item.SerialNo1,
                SerialNo2 = item.SerialNo2,
                SizeStockItem_ID = item.ItemSizeID,
                ColorStockItem_ID = item.ItemColorID,
                Narration = item.Narration,
                Picture = item.Picture
            };
            return stockItemDal;
        }
        /// <summary>
        /// Runs on the thread pool: removing the entry and then calling ReadData forces
        /// LoadDatafromDatabase to run again and refill the cache.
        /// </summary>
        public static async Task ReloadDataAsync()
        {
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);
                ReadData();
            });
        }
        /// <summary>
        /// Existence is checked against the cached list, not by a database query, and the table IDs
        /// must also match. For example, data.ID 5 with TableID 0 fails even when item 5 is cached
        /// with TableID 3.
        /// </summary>
        private static bool IsExistDataInDatabase(StockItem_D data)
        {
            if (data == null || data.ID <= 0)
            {
                return false;
            }
            var item = ReadData().Find(x => x.ID == data.ID);

            if (item != null && item.ID > 0 && item.TableID > 0 && item.TableID == data.TableID)

            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns true when the name cannot be used. An empty name counts as taken. When stockItem
        /// is passed (the update case), keeping the item's own stored name is allowed. Example:
        /// item 7 stored as "Pen" and renamed "pen" gives false. Renaming it to "Ink" while item 9
        /// is "ink" gives true through the loop below.
        /// </summary>
        public static bool CheckName_isExist(string name, StockItem_D? stockItem = null)
        {
            try
            {
                if (string.IsNullOrEmpty(name))
                {
                    return true;
                }

                var allTaxes = ReadData();
                if (stockItem != null && stockItem.ID > 0 && !string.IsNullOrEmpty(stockItem.ItemName))
                {
                    // An item that is passed in but not found in the cache is reported as taken,
                    // which blocks the update.
                    if (!IsExistDataInDatabase(stockItem))
                    {
                        return true;
                    }
                    var main_Tax = allTaxes.Find(x => x.ID == stockItem.ID);
                    if (main_Tax == null || main_Tax.ID <= 0 || string.IsNullOrEmpty(main_Tax.ItemName))
                    {
                        return true;
                    }
                    // Comparison is case-insensitive through ToLower on both sides; the loop below
                    // compares names the same way.
                    if (main_Tax.ItemName.ToLower() == name.ToLower())
                    {
                        return false;
                    }
                }

                // The item being updated is in this list too, but its stored name cannot match
                // here, since an equal name already returned false above.
                foreach (var tax in allTaxes)
                {
                    if (!string.IsNullOrEmpty(tax.ItemName))
                    {
                        if (tax.ItemName.ToLower() == name.ToLower())
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Shared field rules for insert and update: both names must be non-empty and pass
        /// IsContainsLetter, and the group, category, main barcode, user barcode, godown, rack and
        /// unit IDs must all be positive. Size and colour IDs are not checked.
        /// </summary>
        private static bool Isdataok(StockItem_D data)
        {
            if (data == null)
            {
                return false;
            }
            // ItemName
            if (string.IsNullOrEmpty(data.ItemName))
            {
                return false;
            }
            // ItemNamePrint
            if (string.IsNullOrEmpty(data.ItemNamePrint))
            {
                return false;
            }

            // ItemName
            if (!UtilityMethods_BAL.IsContainsLetter(data.ItemName))
            {
                return false;
            }
            if (!UtilityMethods_BAL.IsContainsLetter(data.ItemNamePrint))
            {
                return false;
            }
            // GroupID
            if (data.GroupID <= 0)
            {
                return false;
            }  // CategoryID
            if (data.CategoryID <= 0)
            {
                return false;
            }  // BarcodeMainNumber_ID
            if (data.BarcodeMainNumber_ID <= 0)
            {
                return false;
            }  // UserBarcodeNumber
            if (data.UserBarcodeNumber <= 0)
            {
                return false;
            }  // GodownID
            if (data.GodownID <= 0)
            {
                return false;
            }  // GodownRackID
            if (data.GodownRackID <= 0)
            {
                return false;
            }  // UnitID
            if (data.UnitID <= 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// A new item's name must not match any cached item name, ignoring case.
        /// </summary>
        public static bool IsDataOkforInsert(StockItem_D data)
        {
            if (!Isdataok(data))
            {
                return false;
            }
            if (CheckName_isExist(data.ItemName))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks run from cheap to costly: ID agreement, field rules, the default-record guard,
        /// existence in the cache, owner permission and finally name uniqueness. Example: with
        /// Max_DefaultRecords at 10, an update of ID 10 is refused even when every other check
        /// would pass.
        /// </summary>
        public static bool IsDataOkforUpdate(int IDforupdate, StockItem_D data)
        {
            if (data == null || IDforupdate <= 0 || IDforupdate != data.ID)
            {
                return false;
            }
            if (!Isdataok(data))
            {
                return false;
            }
            if (IDforupdate <= Max_DefaultRecords)
            {
                return false;
            }
            if (!IsExistDataInDatabase(data))
            {
                return false;
            }
            if (!ISUpdatePermition(data))
            {
                return false;
            }
            if (CheckName_isExist(data.ItemName, data))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Deletion skips the name and field rules. It needs a positive barcode pair, an ID above
        /// the default records, a matching cached row and owner permission.
        /// </summary>
        public static bool IsDataOkforDelete(StockItem_D? data)
         {
            if (data == null)
            {
                return false;
            }
            if (data.ID <= Max_DefaultRecords)
            {
                return false;
            }
            if (data.BarcodeMainNumber_ID <= 0)
            {
                return false;
            }  
            if (data.UserBarcodeNumber <= 0)
            {
                return false;
            }
            if (!IsExistDataInDatabase(data))
            {
                return false;
            }
            if (!ISDeletePermition(data))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Every read goes through the cache. LoadDatafromDatabase runs only when the entry for Key
        /// is missing, for example after a writer or ReloadDataAsync has removed it.
        /// </summary>
        public static List<StockItem_D> ReadData()
        {
            try
            {
                return cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static bool Insert(StockItem_D data)
        {
            try
            {
                if (IsDataOkforInsert(data))
                {

                    // Validation has already passed, so the DAL object is built before anything is
                    // written. Removing the cache entry makes the next ReadData reload the table,
                    // new row included.
                    var stockItemDal = GetMainData(data);
                    cacheMemory.RemoveData(Key);
                    // The barcode record is written before the item row. If the item insert
                    // throws, the barcode insert is not rolled back here.
                    BarcodeService.Insert(BarcodeComeFrom.StockItemCreate, data.UserBarcodeNumber);
                    StockItemService_Dal.Insert(stockItemDal);
                    return true;
                    

                }
            }
            catch (Exception)
            {
                throw;
            }

            return false;
        }
        public static bool Update(int IDforUpdate, StockItem_D Data)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdate, Data))
                {
                    // BarcodeService.Update receives the item's main barcode ID together with its
                    // user barcode number, so a changed user number is written to the existing
                    // barcode record.
                    var stockItemDal = GetMainData(Data);
                    cacheMemory.RemoveData(Key);
                    BarcodeService.Update(Data.BarcodeMainNumber_ID, Data.UserBarcodeNumber);
                    // The row is addressed by IDforUpdate. The update checks have already
                    // confirmed that it equals Data.ID.
                    StockItemService_Dal.Update(IDforUpdate, stockItemDal);
                    return true;
                    
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        public static bool Delete(StockItem_D data)
        {
            try
            {
                if (IsDataOkforDelete(data))
                {
                    // The full DAL object is built and handed to the DAL delete. Its barcode
                    // record is removed first through BarcodeService.Delete.
                    var stockItemDal = GetMainData(data);
                    cacheMemory.RemoveData(Key);
                    BarcodeService.Delete(data.BarcodeMainNumber_ID);
                    StockItemService_Dal.Delete(stockItemDal);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        /// <summary>
        /// The permission test uses the CreatedDate stored in the cached row, not the date carried
        /// by the caller's object, so the caller cannot change the outcome through that field.
        /// </summary>
        public static bool ISUpdatePermition(StockItem_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            var data = ReadData().Find(x => x.ID == maindata.ID);
            if (data != null && LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(data.CreatedDate))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same lookup as ISUpdatePermition, but the stored CreatedDate is passed to the owner
        /// delete check.
        /// </summary>
        public static bool ISDeletePermition(StockItem_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }
            var data = ReadData().Find(x => x.ID == maindata.ID);
            if (data != null && LogginInformation.AllowAndCheck_ByOwner_DeletePermit(data.CreatedDate))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Filters only the list passed in, not the cache. Items whose name is null are skipped,
        /// and matching is done by UtilityMethods_BAL.Contains.
        /// </summary>
        public static List<StockItem_D> SearchData(string SearchValue, List<StockItem_D> DataList)
        {
            List<StockItem_D> finalList = new();
            foreach (var item in DataList)
            {
                if (item.ItemName != null && UtilityMethods_BAL.Contains(item.ItemName, SearchValue))
                {
                    finalList.Add(item);
                }
            }
            return finalList;
        }
        /// <summary>
        /// Never returns null. A non-positive or unknown ID yields a new empty StockItem_D; a hit
        /// returns the element of the list ReadData returned, not a copy.
        /// </summary>
        public static StockItem_D GetStockItem(int itemID)
        {
            StockItem_D defaultItem = new();
            if (itemID <= 0)
            {
                return defaultItem;
            }
            var itembyid = ReadData().Find(x => x.ID == itemID);

            if (itembyid != null && itembyid.ID > 0)
            {
                return itembyid;
            }
            return defaultItem;
        }
    }
}
