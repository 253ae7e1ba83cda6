/*
 * Reads, inserts and updates company information records, converting between CompanayInfoDal and
 * the CompanayInfo type used by GetSet_DataBaseValues. ReadData serves the list cached under
 * CacheKey, which LoadDatafromDatabase fills by copying every column, including the logo bytes and
 * all address and bank lines. Insert and Update clear that cache entry before the database write,
 * so later reads reload the changed data. Update also requires the target ID to match the record's
 * own ID and to exist in the current list.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataAccess_Library.BacisTables
{
    public class CompanayInfoService_Dal
    {
        /// <summary>
        /// Load the Data from Database
        /// </summary>
        /// <returns>Data List</returns>
        /// <exception cref="Exception">Throw Exception</exception>
        private static List<CompanayInfoDal> LoadDatafromDatabase()
        {
            // An empty list is returned when the database holds no company rows.
            List<CompanayInfoDal> list_rec_dal = [];

            try
            {
                var list_rec = GetSet_DataBaseValues.CompanayInformations();

                foreach (var item in list_rec)
                {
                    // All sixteen profile fields plus the common fields are copied; a new column
                    // must be added here and in GetMainData or it will not round-trip.
                    var item_rec = new CompanayInfoDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        CompanayName = item.CompanayName,
                        CompanayPrintName = item.CompanayPrintName,
                        PhoneNo = item.PhoneNo,
                        Email = item.Email,
                        GstNo = item.GstNo,
                        PanNo = item.PanNo,

                        Address_Line1 = item.Address_Line1,
                        Address_Line2 = item.Address_Line2,
                        Address_Line3 = item.Address_Line3,
                        Address_Line4 = item.Address_Line4,

                        BankDetail_Line1 = item.BankDetail_Line1,
                        BankDetail_Line2 = item.BankDetail_Line2,
                        BankDetail_Line3 = item.BankDetail_Line3,
                        BankDetail_Line4 = item.BankDetail_Line4,

                        BooksStartingDate = item.BooksStartingDate,
                        Logo = item.Logo,
                        TermsAndConditions = item.TermsAndConditions,

                    };
                    list_rec_dal.Add(item_rec);
                }
            }
            catch (Exception)
            {
                // Rethrows the original exception so load failures reach the ReadData caller.
                throw;
            }

            return list_rec_dal;
        }

        /// <summary>
        /// Check the Data before Insertion
        /// </summary>
        /// <param name="data">Data Model</param>
        /// <returns>true/false</returns>
        private static bool IsDataOk_forInsertion(CompanayInfoDal data)
        {
            return true;
        }

        /// <summary>
        /// Maps the caller's model into the database-layer CompanayInfo, keeping the ID so Update
        /// can address the stored row.
        /// </summary>
        private static CompanayInfo GetMainData(CompanayInfoDal item)
        {
            return new CompanayInfo()
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = item.CreatedBy,
                CreatedDate = item.CreatedDate,
                CreatedByUserID = item.CreatedByUserID,

                CompanayName = item.CompanayName,
                CompanayPrintName = item.CompanayPrintName,
                PhoneNo = item.PhoneNo,
                Email = item.Email,
                GstNo = item.GstNo,
                PanNo = item.PanNo,
                Address_Line1 = item.Address_Line1,
                Address_Line2 = item.Address_Line2,
                Address_Line3 = item.Address_Line3,
                Address_Line4 = item.Address_Line4,

                BankDetail_Line1 = item.BankDetail_Line1,
                BankDetail_Line2 = item.BankDetail_Line2,
                BankDetail_Line3 = item.BankDetail_Line3,
                BankDetail_Line4 = item.BankDetail_Line4,

                BooksStartingDate = item.BooksStartingDate,
                Logo = item.Logo,
                TermsAndConditions = item.TermsAndConditions,
            };

        }

        /// <summary>
        /// Read the Data Values
        /// </summary>
        /// <returns>Retrun the List</returns>
        /// <exception cref="Exception">Throw Exceptions</exception>
        public static List<CompanayInfoDal> ReadData()
        {
            try
            {
                // The loader delegate runs only when the cache helper asks for it under CacheKey.
                return CacheMemorySystem.CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Insert the Recode
        /// </summary>
        /// <param name="Data">Data Value</param>
        /// <returns>true if the data was saved</returns>
        /// <exception cref="Exception">Throw Exceptions</exception>
        public static bool Insert(CompanayInfoDal Data)
        {
            try
            {
                if (IsDataOk_forInsertion(Data) == true)
                {
                    var item = GetMainData(Data);

                    // The cache entry is dropped before Insert_CompanayInfo, so the next ReadData
                    // includes the new record.
                    CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Insert_CompanayInfo(item);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            // Reached only when the validation check fails.
            return false;
        }

        /// <summary>
        /// Update the data
        /// </summary>
        /// <param name="IDforUpdateDal">Primary KEy ID</param>
        /// <param name="Data">Data to Update</param>
        /// <exception cref="Exception">Throw Exceptions</exception>
        public static bool Update(int IDforUpdateDal, CompanayInfoDal Data)
        {
            try
            {
                // The argument must equal Data.ID; for example Update(3, data with ID 4) returns
                // false with no write.
                if (IsDataOk_forInsertion(Data) == true
                    && IDforUpdateDal == Data.ID)
                {
                    // Only records already in the current list can be updated; a found item with
                    // ID 0 or less is also refused, so Update(0, data with ID 0) returns false.
                    var item = ReadData().Find(x => x.ID == IDforUpdateDal);
                    if (item == null || item.ID <= 0)
                        return false;

                    var item_rec = GetMainData(Data);

                    // Clearing before the write makes later reads reload the updated record.
                    CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                    GetSet_DataBaseValues.Update_CompanayInfo(IDforUpdateDal, item_rec);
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
        /// get table name
        /// </summary>
        private static string CacheKey { get; } = AllTablesNameEnum.CompanayInfo.ToString();


        /// <summary>
        /// Get table name for service
        /// </summary>
        /// <returns>Retrun table name</returns>
        public static string GetTableName()
        {
            // Same enum name that keys this table in the cache.
            return AllTablesNameEnum.CompanayInfo.ToString();
        }

        public static int GetTableID()
        {
            // Numeric value of the CompanayInfo enum member.
            return (int)AllTablesNameEnum.CompanayInfo;
        }
    }
}
