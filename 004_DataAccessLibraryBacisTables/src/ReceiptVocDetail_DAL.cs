/*
 * Defines a receipt voucher detail line and a read-only service that loads every stored line into
 * a cache. LoadDatafromDatabase copies each ReceiptVocDetail into a ReceiptVocDetailDal, and
 * ReadData passes that loader to the cache service under CacheKey. The service has no write
 * methods.
 */
using System;
using System.Collections.Generic;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;



namespace DataAccess_Library.BacisTables
{
    /// <summary>
    /// A line carries its voucher's number and date, one ledger, and a debit and a credit amount.
    /// Narration starts as an empty string instead of null.
    /// </summary>
    public class ReceiptVocDetailDal : CommanFeilds_Dal
    {
        public int VoucherNo { get; set; }

        public DateTime VoucherDate { get; set; }

        public int LedgerID { get; set; }

        public decimal DebitAmount { get; set; }

        public decimal CreditAmount { get; set; }

        public string Narration { get; set; } = string.Empty;

    }

    public class ReceiptVocDetailService_Dal
    {
        /// <summary>
        /// Internal, so other classes in this assembly can read this key to evict the detail list.
        /// </summary>
        internal static string CacheKey { get; } = AllTablesNameEnum.ReceiptVoucherDetail.ToString();

        /// <summary>
        /// Builds a fresh list from every stored row on each call and rethrows failures unchanged.
        /// </summary>
        internal static List<ReceiptVocDetailDal> LoadDatafromDatabase()
        {
            List<ReceiptVocDetailDal> list = new List<ReceiptVocDetailDal>();
            try
            {
                foreach (ReceiptVocDetail receiptVoucherDetail in GetSet_DataBaseValues.ReceiptVoucherDetails())
                {
                    ReceiptVocDetailDal item = new ReceiptVocDetailDal
                    {
                        ID = receiptVoucherDetail.ID,
                        TableID = receiptVoucherDetail.TableID,
                        CreatedBy = receiptVoucherDetail.CreatedBy,
                        CreatedDate = receiptVoucherDetail.CreatedDate,
                        CreatedByUserID = receiptVoucherDetail.CreatedByUserID,
                        VoucherNo = receiptVoucherDetail.VoucherNo,
                        VoucherDate = receiptVoucherDetail.VoucherDate,
                        LedgerID = receiptVoucherDetail.LedgerID,
                        DebitAmount = receiptVoucherDetail.DebitAmount,
                        CreditAmount = receiptVoucherDetail.CreditAmount,
                        Narration = receiptVoucherDetail.Narration
                    };
                    list.Add(item);
                }

                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The lambda defers the database read until the cache service invokes it.
        /// </summary>
        public static List<ReceiptVocDetailDal> ReadData()
        {
            try
            {
                return CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static string GetTableName()
        {
            return AllTablesNameEnum.ReceiptVoucherDetail.ToString();
        }

        /// <summary>
        /// Derives the number from GetHashCode on the ReceiptVoucherDetail enum member.
        /// </summary>
        public static int GetTableID()
        {
            return AllTablesNameEnum.ReceiptVoucherDetail.GetHashCode();
        }
    }
}
