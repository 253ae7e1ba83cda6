/*
 * Gives the rest of the program cached reads and checked insert, update and delete for opening
 * stock entries. ReadData passes LoadDatafromDatabase to CacheMemory_Service under CacheKey, and
 * that loader copies each row from OpeningStocksAdd into an OpeningStockAddDal. Each write runs
 * the other way: IsDataOk_forInsertion checks the input, GetMainData copies it into a
 * DataCreation_Library.OpeningStockAdd, the cache entry is removed, and then the matching
 * GetSet_DataBaseValues method runs. Update and Delete first look up the target ID through
 * ReadData, so they may fill the cache just before removing it.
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
    public class OpeningStockAddService_Dal
    {
        #region *Variable- CacheKey
        /// <summary>
        /// Holds the same text that GetTableName returns. Every read and write in this class uses
        /// this one key, so they all share one cached list.
        /// </summary>
        private static string CacheKey { get; } = AllTablesNameEnum.OpeningStockAdd.ToString();
        #endregion
        #region *Method- Load data from database

        /// <summary>
        /// Builds a new list on each call, so an empty source gives an empty list rather than null.
        /// The catch only rethrows, so a failure in OpeningStocksAdd reaches the caller with its
        /// stack unchanged.
        /// </summary>
        private static List<OpeningStockAddDal> LoadDatafromDatabase()
        {
            var data_Riturn = new List<OpeningStockAddDal>();
            try
            {
                var dbData = OpeningStocksAdd();
                foreach (var item in dbData)
                {   
                    // The fields are copied one to one. A column added to the table needs a line
                    // here and a matching line in GetMainData, or its value is dropped on the
                    // round trip.
                    var serv = new OpeningStockAddDal
                    {// tables fields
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
                        Barcode_MainNumber_ID = item.Barcode_MainNumber_ID,
                        UserBarcodeNumber = item.UserBarcodeNumber,
                        BatchNo = item.BatchNo,
                        MfgDate = item.MfgDate,
                        ExpDate = item.ExpDate,
                        SerialNo1 = item.SerialNo1,
                        SerialNo2 = item.SerialNo2,
                        Narration = item.Narration,
                        Picture = item.Picture,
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
        /// Rejects null input and any zero or negative ItemID, GodownID, GodownRackID, Quantity,
        /// Rate, AmountPrice, Barcode_MainNumber_ID or UserBarcodeNumber. SaleRate, MRPAmount,
        /// size, colour and the text fields are not checked. For example, Quantity 2, Rate 10,
        /// AmountPrice 20 and SaleRate 0 still passes.
        /// </summary>
        private static bool IsDataOk_forInsertion(OpeningStockAddDal data)
        {
            if (data == null) { return false; }
            if (data.ItemID <= 0) { return false; }
            if (data.GodownID <= 0) { return false; }
            if (data.GodownRackID <= 0) { return false; }
            if (data.Quantity <= 0) { return false; }
            if (data.Rate <= 0) { return false; }
            if (data.AmountPrice <= 0) { return false; }
            if (data.Barcode_MainNumber_ID <= 0) { return false; }
            if (data.UserBarcodeNumber <= 0) { return false; }
            return true;
        }
        #endregion
        #region *Method- get Main data
        /// <summary>
        /// Mirrors the copy in LoadDatafromDatabase toward the database type. ID is copied as well,
        /// so Insert passes on whatever ID the caller set.
        /// </summary>
        private static OpeningStockAdd GetMainData(OpeningStockAddDal item)
        {
            var inData = new DataCreation_Library.OpeningStockAdd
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
                Barcode_MainNumber_ID = item.Barcode_MainNumber_ID,
                UserBarcodeNumber = item.UserBarcodeNumber,
                BatchNo = item.BatchNo,
                MfgDate = item.MfgDate,
                ExpDate = item.ExpDate,
                SerialNo1 = item.SerialNo1,
                SerialNo2 = item.SerialNo2,
                Narration = item.Narration,
                Picture = item.Picture,
            };
            return inData;
        }
        #endregion
        #region *Method- Read data
        /// <summary>
        /// LoadDatafromDatabase is handed to the cache service as the factory and is never called
        /// directly here. The caller receives whatever list CacheMemory_Service returns for
        /// CacheKey.
        /// </summary>
        public static List<OpeningStockAddDal> ReadData()
        {
            try
            {
                var valuesForDbCache = CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => {
                    return LoadDatafromDatabase();
                });
                return valuesForDbCache;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region *Method- Insert
        /// <summary>
        /// Failed validation returns false, and neither the cache nor the database is touched. On
        /// success the cache entry is removed before Insert_OpeningStockAdd runs, so if that call
        /// throws, the entry is already gone when the exception propagates.
        /// </summary>
        public static bool Insert(OpeningStockAddDal Data)
        {
            try
            {
                if (IsDataOk_forInsertion(Data))
                {// here checking data posible for database not
                    var item = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    Insert_OpeningStockAdd(item);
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
        public static bool Update(int IDforUpdateDal, OpeningStockAddDal Data)
        {//IDforUpdateDal- ukwa kwa record ni put kuni bu current // Data- data jo user dega record update krne k liya
            try
            {
                // Needs valid data, a positive ID, and Data.ID equal to that ID. For example,
                // IDforUpdateDal 5 with Data.ID 6 returns false before any lookup.
                if (IsDataOk_forInsertion(Data) && IDforUpdateDal > 0 && IDforUpdateDal == Data.ID)
                {//Data main id bilkul IDforUpdateDal k equal hy
                    // Checks that the record exists in the cached list. ReadData may load that
                    // list here, and the next steps then remove it.
                    var getrecord = ReadData().Find(x => x.ID == IDforUpdateDal);
                    if (getrecord == null || getrecord.ID <= 0) { return false; }
                    var item = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    Update_OpeningStockAdd(IDforUpdateDal, item);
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
        /// <summary>
        /// Only Data.ID is read. Any positive ID found in ReadData can be deleted, because this
        /// class does not consult GetSystemDefaultRecords here.
        /// </summary>
        public static bool Delete(OpeningStockAddDal Data)
        {
            try
            {
                if (Data != null && Data.ID > 0)
                {// ok
                    var getdata = ReadData().Find(x => x.ID == Data.ID);
                    if (getdata == null || getdata.ID <= 0) { return false; }// delete nhi ho kb get data hi ni h 
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    Delete_OpeningStockAdd(Data.ID);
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
            return AllTablesNameEnum.OpeningStockAdd.ToString();
        }
        #endregion
        #region *Method- Get TableID
        public static int GetTableID()
        {
#pragma warning disable CS8604 // Possible null reference argument.
            // Parsing a member's own name gives back that same member, so the result is the
            // underlying value of AllTablesNameEnum.OpeningStockAdd.
            return (int)Enum.Parse(typeof(AllTablesNameEnum), AllTablesNameEnum.OpeningStockAdd.ToString());
#pragma warning restore CS8604 // Possible null reference argument.
        }
        #endregion
        #region *Method- Get System DefaultRecords

        public static int GetSystemDefaultRecords()
        {

            return StOpeningStock.DefaultsystemRecords();
        }
        #endregion

    }
}
