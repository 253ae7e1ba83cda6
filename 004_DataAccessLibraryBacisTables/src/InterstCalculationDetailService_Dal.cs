/*
 * Loads detail rows from GetSet_DataBaseValues.InterstCalculationDetails into
 * InterstCalculationDetailDal objects and serves them through a cache entry named after the table.
 * It has no write methods. InterstCalculationMainService_Dal inserts and deletes these rows,
 * filters ReadData by VoucherNoMain, and uses the internal CacheKey to remove this entry along
 * with its own.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;

namespace DataAccess_Library.BacisTables
{
    public class InterstCalculationDetailService_Dal
    {
        #region================ Properties ================
        /// <summary>
        /// Internal so that InterstCalculationMainService_Dal.RemoveData can remove this entry
        /// before it writes header or detail rows.
        /// </summary>
        internal static string CacheKey { get; } = nameof(AllTablesNameEnum.InterstCalculationDetail);
        #endregion
        #region================= Commun Functions ================
        /// <summary>
        /// Copies every database row field by field. An empty source yields an empty list, and
        /// exceptions are rethrown unchanged.
        /// </summary>
        internal static List<InterstCalculationDetailDal> LoadDatafromDatabase()
        {
            List<InterstCalculationDetailDal> list = new();
            try
            {
                var data = GetSet_DataBaseValues.InterstCalculationDetails();

                foreach (var item in data)
                {
                    InterstCalculationDetailDal dal = new InterstCalculationDetailDal()
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,
                        VoucherNoMain = item.VoucherNoMain,
                        VoucherDate = item.VoucherDate,
                        DebitAmount = item.DebitAmount,
                        CreditAmount = item.CreditAmount,
                        Narration = item.Narration,
                        Descripition_Entery = item.Descripition_Entery,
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
        public static List<InterstCalculationDetailDal> ReadData()
        {
            try
            {
                // The loader runs LoadDatafromDatabase. Callers filter the returned list by
                // VoucherNoMain to find one voucher's rows.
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
            return AllTablesNameEnum.InterstCalculationDetail.ToString();
        }
        public static int GetTableID()
        {
            // An enum's GetHashCode is computed from the member's underlying value, so this
            // follows InterstCalculationDetail's number in AllTablesNameEnum.
            return AllTablesNameEnum.InterstCalculationDetail.GetHashCode();
        }
        #endregion
    }
}
