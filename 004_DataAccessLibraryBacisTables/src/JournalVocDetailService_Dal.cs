/*
 * Loads journal voucher detail rows from GetSet_DataBaseValues.JournalVoucherDetails into
 * JournalVocDetailDal objects and serves them through a cache entry named after the table. It has
 * no write methods. JournalVocMainService_Dal inserts and deletes these rows, filters ReadData by
 * VoucherNo, and uses the internal CacheKey to remove this entry together with the header entry.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;

namespace DataAccess_Library.BacisTables
{
    public class JournalVocDetailService_Dal
    {
        #region================ Properties ================
        /// <summary>
        /// Internal so that JournalVocMainService_Dal.RemoveData can remove this entry whenever it
        /// writes header or detail rows.
        /// </summary>
        internal static string CacheKey { get; }= nameof(AllTablesNameEnum.JournalVoucherDetail);
        #endregion
        #region================= Commun Functions ================
        /// <summary>
        /// Copies every row field by field. An empty source gives an empty list, and exceptions are
        /// rethrown unchanged.
        /// </summary>
        internal static List<JournalVocDetailDal> LoadDatafromDatabase()
        {
            List<JournalVocDetailDal> list = new();
            try
            {
                var data = GetSet_DataBaseValues.JournalVoucherDetails();

                foreach (var item in data)
                {
                    JournalVocDetailDal dal = new JournalVocDetailDal()
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        CreatedByUserID = item.CreatedByUserID,
                        LedgerID = item.LedgerID,
                        DrCrValue = item.DrCrValue,
                        DebitAmount = item.DebitAmount,
                        CreditAmount = item.CreditAmount,
                        Narration = item.Narration,
                    };
                    list.Add(dal);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return list;
        }
        #endregion
        #region==================Main Functions ===============
        public static List<JournalVocDetailDal> ReadData()
        {
            try
            {
                // The loader runs LoadDatafromDatabase. JournalVocMainService_Dal filters the
                // returned list by VoucherNo to find one voucher's lines.
                return CacheMemorySystem.CacheMemory_Service.GetOrAdd_inCache(CacheKey, () =>
                {
                    return LoadDatafromDatabase();
                });
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region=========Table ID and Name ======================
        public static string GetTableName()
        {
            return AllTablesNameEnum.JournalVoucherDetail.ToString();
        }
        public static int GetTableID()
        {
            // An enum's GetHashCode is computed from the member's underlying value.
            return AllTablesNameEnum.JournalVoucherDetail.GetHashCode(); 
        }
        #endregion
    }
}
