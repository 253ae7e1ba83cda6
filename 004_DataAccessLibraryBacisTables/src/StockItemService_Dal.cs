/*
 * Serves cached reads and checked writes for stock items, converting between StockItemDal and the
 * StockItem database type. ReadData passes LoadDatafromDatabase to CacheMemory_Service under
 * CacheKey. Insert, Update and Delete each check their input, remove that cache entry, and then
 * call the matching GetSet_DataBaseValues method. Update relies on the insert checks plus an ID
 * match and has no ParentID rule. Delete refuses IDs up to the threshold from
 * StItem.DefaultsystemRecords.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;
using static DataCreation_Library.GetSet_DataBaseValues;
using static DataCreation_Library.ApplicationConstants.TablesConstants;

namespace DataAccess_Library.BacisTables
{
    public class StockItemService_Dal
    {
        private static string CacheKey { get; } = AllTablesNameEnum.StockItem.ToString();
        #region *Method- Load data from database

        /// <summary>
        /// Builds a new list each call, and an empty source gives an empty list. Any exception from
        /// StockItems is rethrown with its stack intact.
        /// </summary>
        private static List<StockItemDal> LoadDatafromDatabase()
        {
            var data_Riturn = new List<StockItemDal>();
            try
            {
                var dbData = StockItems();
                foreach (var item in dbData)
                {
                    // Most fields copy by the same name. Four are renamed: MainBarcodeNumberID,
                    // MrpPrice, SizeStockItemID and ColorStockItemID gain an underscore, and
                    // GetMainData must reverse exactly these four.
                    var serv = new StockItemDal
                    {// tables fields
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,
                        ItemName = item.ItemName,
                        ItemNamePrint = item.ItemNamePrint,
                        StockGroupID = item.StockGroupID,
                        StockUnitID = item.StockUnitID,
                        Quantity = item.Quantity,
                        Rate = item.Rate,
                        Amount = item.Amount,
                        StockCategoryID = item.StockCategoryID,
                        StockGodownID = item.StockGodownID,
                        StockGodownRackID = item.StockGodownRackID,
                        MainBarcodeNumber_ID = item.MainBarcodeNumberID,
                        UserBarcodeNumber = item.UserBarcodeNumber,
                        PurchasePrice = item.PurchasePrice,
                        SalePrice = item.SalePrice,
                        Mrp_Price = item.MrpPrice,
                        MinSaleQuantity = item.MinSaleQuantity,
                        BatchNo = item.BatchNo,
                        MfgDate = item.MfgDate,
                        ExpDate = item.ExpDate,
                        SerialNo1 = item.SerialNo1,
                        SerialNo2 = item.SerialNo2,
                        SizeStockItem_ID = item.SizeStockItemID,
                        ColorStockItem_ID = item.ColorStockItemID,
                        Narration= item.Narration,
                        Picture = item.Picture
                    };
                    data_Riturn.Add(serv);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return data_Riturn;
        }
        #endregion
        #region *Method- Is data ok for insertion
        /// <summary>
        /// Rejects null data, either empty name, and any zero or negative StockGroupID,
        /// StockCategoryID, MainBarcodeNumber_ID, UserBarcodeNumber, StockGodownID,
        /// StockGodownRackID or StockUnitID. Quantity, prices, size and colour are not checked, so
        /// an item with Quantity 0 and SalePrice 0 still passes.
        /// </summary>
        private static bool IsDataOk_forInsertion(StockItemDal data)
        {
            if (data == null) { return false; }
            if (String.IsNullOrEmpty(data.ItemName)) { return false; }
            if (String.IsNullOrEmpty(data.ItemNamePrint)) { return false; }
            if (data.StockGroupID <= 0) { return false; }
            if (data.StockCategoryID <= 0) { return false; }
            if (data.MainBarcodeNumber_ID <= 0) { return false; }
            if (data.UserBarcodeNumber <= 0) { return false; }
            if (data.StockGodownID <= 0) { return false; }
            if (data.StockGodownRackID <= 0) { return false; }
            if (data.StockUnitID <= 0) { return false; }
            return true;
        }
        #endregion
        #region *Method- get Main data
        /// <summary>
        /// The reverse of the copy in LoadDatafromDatabase. A field missed here would reach the
        /// database with the StockItem type's default value.
        /// </summary>
        private static StockItem GetMainData(StockItemDal item)
        {
            var inData = new StockItem
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,
                ItemName = item.ItemName,
                ItemNamePrint = item.ItemNamePrint,
                StockGroupID = item.StockGroupID,
                StockUnitID = item.StockUnitID,
                Quantity = item.Quantity,
                Rate = item.Rate,
                Amount = item.Amount,
                StockCategoryID = item.StockCategoryID,
                StockGodownID = item.StockGodownID,
                StockGodownRackID = item.StockGodownRackID,
                MainBarcodeNumberID = item.MainBarcodeNumber_ID,
                UserBarcodeNumber = item.UserBarcodeNumber,
                PurchasePrice = item.PurchasePrice,
                SalePrice = item.SalePrice,
                MrpPrice = item.Mrp_Price,
                MinSaleQuantity = item.MinSaleQuantity,
                BatchNo = item.BatchNo,
                MfgDate = item.MfgDate,
                ExpDate = item.ExpDate,
                SerialNo1 = item.SerialNo1,
                SerialNo2 = item.SerialNo2,
                SizeStockItemID = item.SizeStockItem_ID,
                ColorStockItemID = item.ColorStockItem_ID,
                Narration= item.Narration,
                Picture = item.Picture
            };
            return inData;
        }
        #endregion
        #region *Method- Read data
        public static List<StockItemDal> ReadData()
        {
            try
            {
                // LoadDatafromDatabase is handed to the cache service as the factory and is not
                // called directly.
                return CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region *Method- Insert
        /// <summary>
        /// Failed validation returns false without touching the cache or the database. On success
        /// the entry is removed before Insert_StockItem, so an exception from the write leaves the
        /// cache already cleared.
        /// </summary>
        public static bool Insert(StockItemDal Data)
        {
            try
            {
                if (IsDataOk_forInsertion(Data))
                {// here checking data posible for database not
                    var item = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    Insert_StockItem(item);
                    return true;
                }
            }
            catch (Exception)
            {

                throw;
            }
            return false;
        }
        #endregion
        #region *Method- Update
        public static bool Update(int IDforUpdateDal, StockItemDal Data)
        {//IDforUpdateDal- ukwa kwa record ni put kuni bu current // Data- data jo user dega record update krne k liya
            try
            {
                // Uses the insert checks plus a positive ID that equals Data.ID. For example,
                // IDforUpdateDal 8 with Data.ID 8 passes this step, while Data.ID 0 fails it.
                if (IsDataOk_forInsertion(Data) && IDforUpdateDal > 0 && IDforUpdateDal == Data.ID)
                {//Data main id bilkul IDforUpdateDal k equal hy
                    // Confirms the record exists in the cached list. ReadData may load that list
                    // here, and the next steps remove it.
                    var getrecord = ReadData().Find(x => x.ID == IDforUpdateDal);
                    if (getrecord == null || getrecord.ID <= 0) { return false; }
                    var item = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    Update_StockItem(IDforUpdateDal, item);
                    return true;

                }
            }
            catch (Exception)
            {

                throw;
            }
            return false;
        }
        #endregion
        #region *Method- Delete
        public static bool Delete(StockItemDal Data)
        {
            try
            {
                // IDs at or below the threshold are refused. With a threshold of 2, IDs 1 and 2
                // and any zero or negative ID return false, and ID 3 is deleted only if ReadData
                // holds it.
                if (Data != null && Data.ID > GetSystemDefaultRecords())
                {// ok
                    var getdata = ReadData().Find(x => x.ID == Data.ID);
                    if (getdata == null || getdata.ID <= 0) { return false; }// delete nhi ho kb get data hi ni h 
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    Delete_StockItem(Data.ID);
                    return true;
                }
            }
            catch (Exception)
            {

                throw;
            }
            return false;
        }

        #endregion

        #region *Method- Get table name
        public static string GetTableName()
        {
            return AllTablesNameEnum.StockItem.ToString();
        }
        #endregion
        #region *Method- Get TableID
        public static int GetTableID()
        {
#pragma warning disable CS8604 // Possible null reference argument.
            // Returns the underlying value of AllTablesNameEnum.StockItem, because the member's
            // own name is parsed back.
            return (int)Enum.Parse(typeof(AllTablesNameEnum), AllTablesNameEnum.StockItem.ToString());
#pragma warning restore CS8604 // Possible null reference argument.
        }
        #endregion
        #region *Method- Get System DefaultRecords
        /// <summary>
        /// Passes on the value from StItem.DefaultsystemRecords unchanged.
        /// </summary>
        public static int GetSystemDefaultRecords()
        {
            return StItem.DefaultsystemRecords();
        }
        #endregion

    }
}
