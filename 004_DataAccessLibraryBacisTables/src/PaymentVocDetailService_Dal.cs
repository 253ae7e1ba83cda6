/*
 * Gives read-only access to payment voucher detail rows. ReadData returns the cached list, and
 * LoadDatafromDatabase builds that list when the cache service invokes it. This class has no write
 * methods, and CacheKey is internal, so other services in the assembly can clear this entry after
 * writing detail rows.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;

namespace DataAccess_Library.BacisTables
{
    // 3️⃣ CONVERSION: DataCreation_Library.PaymentVocDetail → DataAccess_Library.PaymentVocDetailDal
    public class PaymentVocDetailService_Dal
    {
        /// <summary>
        /// Equals GetTableName's string, so clearing by this key affects the same entry ReadData
        /// uses.
        /// </summary>
        internal static string CacheKey { get; } = AllTablesNameEnum.PaymentVoucherDetail.ToString();
        
        internal static List<PaymentVocDetailDal> LoadDatafromDatabase()
        {
            List<PaymentVocDetailDal> list = [];
            try
            {
                // Copies every database row into a PaymentVocDetailDal; a field added to the
                // source type must be added here too.
                foreach (var item in DataCreation_Library.GetSet_DataBaseValues.PaymentVoucherDetails())
                {
                    PaymentVocDetailDal data = new()
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        LedgerID = item.LedgerID,
                        DebitAmount = item.DebitAmount,
                        CreditAmount = item.CreditAmount,
                        Narration = item.Narration,
                    };
                    list.Add(data);
                }
            }
            catch (Exception ex) { throw; }
            return list;
        }

        public static List<PaymentVocDetailDal> ReadData()
        {
            try
            {
                // The loader lambda runs only when the cache service calls it, so repeated reads
                // do not hit the database.
                return CacheMemorySystem.CacheMemory_Service
                    .GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
            }
            catch (Exception ex) { throw; }
        }

        public static string GetTableName() => AllTablesNameEnum.PaymentVoucherDetail.ToString();
        
        /// <summary>
        /// The enum member's hash code, which for an int-based enum is its numeric value.
        /// </summary>
        public static int GetTableID() => AllTablesNameEnum.PaymentVoucherDetail.GetHashCode();
        
    }
}
