/*
 * Gives cached, validated access to stock unit records, which hold a name, a print name, a decimal
 * count, a conversion value and a ChiledID. ReadData hands LoadDatafromDatabase to
 * CacheMemory_Service under CacheKey. Insert, Update and Delete each run a validator, remove the
 * cache entry and then call GetSet_DataBaseValues. The validators build on one another:
 * IsDataOkforUpdate and IsDataOkforDelete check IDs and existence through IsExistDataInDatabase,
 * then finish with the field checks of IsDataOkforInsert. Failed checks return false with no cache
 * or database change, and exceptions are rethrown unchanged.
 */
using System;
using System.Collections.Generic;

using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;



namespace DataAccess_Library.BacisTables
{
    public class StockUnitService_Dal
    {
        private static string CacheKey { get; } = AllTablesNameEnum.StockUnit.ToString();

        /// <summary>
        /// Copies every column, including ConversionValue and ChiledID, from each database row; an
        /// empty table gives an empty list.
        /// </summary>
        private static List<StockUnitDal> LoadDatafromDatabase()
        {
            List<StockUnitDal> AllData = [];
            try
            {
                var dbData = GetSet_DataBaseValues.StockUnits();
                foreach (var item in dbData)
                {
                    var data = new StockUnitDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,
                        UnitName = item.UnitName,
                        UnitNamePrint = item.UnitNamePrint,
                        NumberOfDecimal = item.NumberOfDecimal,
                        ConversionValue = item.ConversionValue,
                        ChiledID = item.ChiledID,
                    };
                    AllData.Add(data);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return AllData;
        }


        /// <summary>
        /// Field-for-field copy into the StockUnit type that the insert and update database calls
        /// take.
        /// </summary>
        private static StockUnit GetMainData(StockUnitDal item)
        {
            StockUnit data = new()
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,
                UnitName = item.UnitName,
                UnitNamePrint = item.UnitNamePrint,
                NumberOfDecimal = item.NumberOfDecimal,
                ConversionValue = item.ConversionValue,
                ChiledID = item.ChiledID,
            };
            return data;
        }
        private static bool IsDataOkforInsert(StockUnitDal? data)
        {
            if (data == null) return false;
            if (string.IsNullOrEmpty(data.UnitName)) return false;
            if (string.IsNullOrEmpty(data.UnitNamePrint)) return false;
            // NumberOfDecimal must lie between 0 and Default_unit_MaxDecimals inclusive; if that
            // returned 4, values 0 to 4 pass while 5 and -1 fail.
            if (data.NumberOfDecimal > ApplicationConstants.TablesConstants.Stunit.Default_unit_MaxDecimals()) return false;
            if (data.NumberOfDecimal < 0) return false;

            // ConversionValue
            if (data.ConversionValue < 0) return false;
            // ChiledID
            if (data.ChiledID < 0) return false;
            // Zero is accepted for both ConversionValue and ChiledID, since only negative values
            // are rejected above.
            return true;
        }
        /// <summary>
        /// Searches the list from ReadData, which may be the cached copy; a missing record, or one
        /// whose ID is 0 or less, counts as absent.
        /// </summary>
        private static bool IsExistDataInDatabase(int id)
        {
            var dbdata = ReadData().Find(x => x.ID == id);
            if (dbdata == null || dbdata.ID <= 0) return false;
            return true;
        }
        private static bool IsDataOkforUpdate(int IDforupdate, StockUnitDal data)
        {
            if (IDforupdate <= 0) return false;
            if (IDforupdate != data.ID) return false;

            // Rows with IDs up to DefaultsystemRecords cannot be updated; the cheap ID checks run
            // before IsExistDataInDatabase, which may trigger a full reload through ReadData.
            if (IDforupdate <= ApplicationConstants.TablesConstants.Stunit.DefaultsystemRecords()) return false;
            if (!IsExistDataInDatabase(IDforupdate)) return false;
            return IsDataOkforInsert(data);
        }
        private static bool IsDataOkforDelete(StockUnitDal? data)
        {
            if (data == null) return false;
            if (data.ID <= ApplicationConstants.TablesConstants.Stunit.DefaultsystemRecords()) return false;
            if (!IsExistDataInDatabase(data.ID)) return false;
            // A delete must also pass the insert field checks, so a stored record with, for
            // example, an empty UnitName cannot be removed through Delete.
            return IsDataOkforInsert(data);
        }

        public static List<StockUnitDal> ReadData()
        {
            try
            {
                return CacheMemory_Service.GetOrAdd_inCache(CacheKey, LoadDatafromDatabase);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static bool Insert(StockUnitDal Data)
        {
            try
            {
                if (IsDataOkforInsert(Data))
                {
                    StockUnit DataforInsert = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Insert_StockUnit(DataforInsert);
                    return true;
                }
                else return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool Update(int IDforUpdateDal, StockUnitDal Data)
        {
            try
            {
                if (IsDataOkforUpdate(IDforUpdateDal, Data))
                {
                    StockUnit DataforUpdate = GetMainData(Data);
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Update_StockUnit(IDforUpdateDal, DataforUpdate);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static bool Delete(StockUnitDal Data)
        {
            try
            {
                if (IsDataOkforDelete(Data))
                {
                    CacheMemory_Service.Remove_inCache(CacheKey);
                    // Only Data.ID goes to the database; the other fields served only for
                    // validation.
                    GetSet_DataBaseValues.Delete_StockUnit(Data.ID);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static string GetTableName() => AllTablesNameEnum.StockUnit.ToString();
        /// <summary>
        /// The table ID is the enum member's hash code, so it changes if that member's underlying
        /// value in AllTablesNameEnum changes.
        /// </summary>
        public static int GetTableID() => AllTablesNameEnum.StockUnit.GetHashCode(); //DONT CHAANGE THIS
        // SYSTEM CONSTANT VALUES AND LOGIC DEFAULT DATA
        public static int GetSystemDefaultRecords() => ApplicationConstants.TablesConstants.Stunit.DefaultsystemRecords();
        /// <summary>
        /// Exposes the same upper bound that IsDataOkforInsert applies to NumberOfDecimal, so
        /// callers can check input against it.
        /// </summary>
        public static int GetSystemMaxDecimals() => DataCreation_Library.ApplicationConstants.TablesConstants.Stunit.Default_unit_MaxDecimals();


    }
}
