/*
 * Defines a purchase voucher detail line and a read-only service that loads every stored line into
 * an in-memory cache. LoadDatafromDatabase copies each PurchaseVoucherDetail field by field into a
 * PurchaseVocDetailDal, and ReadData caches that list under CacheKey. The service has no write
 * methods. PurchaseVocMainService_Dal writes the lines, evicts CacheKey from its own RemoveData
 * and filters ReadData by VoucherNo.
 */
using System;
using System.Collections.Generic;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;



namespace DataAccess_Library.BacisTables
{
    /// <summary>
    /// Each line belongs to one voucher through VoucherNo, which the header's validation requires
    /// to equal its own. For a line to pass that validation, it needs a nonzero debit or credit and
    /// positive item, quantity, rate, godown, rack, unit and barcode values.
    /// </summary>
    public class PurchaseVocDetailDal : CommanFeilds_Dal
    {
        public int VoucherNo { get; set; }

        public DateTime VoucherDate { get; set; }

        public int LedgerID { get; set; }

        public int ItemID { get; set; }

        public decimal Quantity { get; set; }

        public decimal Rate { get; set; }

        public decimal DebitAmount { get; set; }

        public decimal CreditAmount { get; set; }

        public string Narration { get; set; } = string.Empty;


        public int QuantityPerUnitID { get; set; }

        public int RatePerUnitID { get; set; }

        public int GodownID { get; set; }

        public int GodownRackID { get; set; }

        public int ItemSizeID { get; set; }

        public int ItemColorID { get; set; }

        public decimal DiscountValue { get; set; }

        public decimal SaleRate { get; set; }

        public decimal MRPAmount { get; set; }

        public int BarcodeMainNumber_ID { get; set; }

        public long UserBarcodeNumber { get; set; }

        /// <summary>
        /// The batch, serial and date strings start empty instead of null. MfgDate and ExpDate are
        /// held as text, not as DateTime.
        /// </summary>
        public string BatchNo { get; set; } = string.Empty;


        public string SerialNo1 { get; set; } = string.Empty;


        public string SerialNo2 { get; set; } = string.Empty;


        public string MfgDate { get; set; } = string.Empty;


        public string ExpDate { get; set; } = string.Empty;

        /// <summary>
        /// Declared nullable but starts as an empty array. Loaded rows take whatever the database
        /// entity holds.
        /// </summary>
        public byte[]? Picture { get; set; } = [];

    }

    public class PurchaseVocDetailService_Dal
    {
        /// <summary>
        /// Internal so that PurchaseVocMainService_Dal can evict it together with its header key
        /// after each write.
        /// </summary>
        internal static string CacheKey { get; } = AllTablesNameEnum.PurchaseVoucherDetail.ToString();

        /// <summary>
        /// Builds a whole new list on every call; ReadData passes it to the cache service instead
        /// of calling it directly. Failures are rethrown unchanged.
        /// </summary>
        internal static List<PurchaseVocDetailDal> LoadDatafromDatabase()
        {
            List<PurchaseVocDetailDal> list = new List<PurchaseVocDetailDal>();
            try
            {
                foreach (PurchaseVoucherDetail purchaseVoucherDetail in GetSet_DataBaseValues.PurchaseVoucherDetails())
                {
                    PurchaseVocDetailDal item = new PurchaseVocDetailDal
                    {
                        ID = purchaseVoucherDetail.ID,
                        TableID = purchaseVoucherDetail.TableID,
                        CreatedBy = purchaseVoucherDetail.CreatedBy,
                        CreatedDate = purchaseVoucherDetail.CreatedDate,
                        CreatedByUserID = purchaseVoucherDetail.CreatedByUserID,
                        VoucherNo = purchaseVoucherDetail.VoucherNo,
                        VoucherDate = purchaseVoucherDetail.VoucherDate,
                        LedgerID = purchaseVoucherDetail.LedgerID,
                        ItemID = purchaseVoucherDetail.ItemID,
                        Quantity = purchaseVoucherDetail.Quantity,
                        Rate = purchaseVoucherDetail.Rate,
                        DebitAmount = purchaseVoucherDetail.DebitAmount,
                        CreditAmount = purchaseVoucherDetail.CreditAmount,
                        Narration = purchaseVoucherDetail.Narration,
                        Picture = purchaseVoucherDetail.Picture,
                        QuantityPerUnitID = purchaseVoucherDetail.QuantityPerUnitID,
                        RatePerUnitID = purchaseVoucherDetail.RatePerUnitID,
                        GodownID = purchaseVoucherDetail.GodownID,
                        GodownRackID = purchaseVoucherDetail.GodownRackID,
                        ItemSizeID = purchaseVoucherDetail.ItemSizeID,
                        ItemColorID = purchaseVoucherDetail.ItemColorID,
                        DiscountValue = purchaseVoucherDetail.DiscountValue,
                        SaleRate = purchaseVoucherDetail.SaleRate,
                        MRPAmount = purchaseVoucherDetail.MRPAmount,
                        BarcodeMainNumber_ID = purchaseVoucherDetail.BarcodeMainNumber_ID,
                        UserBarcodeNumber = purchaseVoucherDetail.UserBarcodeNumber,
                        BatchNo = purchaseVoucherDetail.BatchNo,
                        SerialNo1 = purchaseVoucherDetail.SerialNo1,
                        SerialNo2 = purchaseVoucherDetail.SerialNo2,
                        MfgDate = purchaseVoucherDetail.MfgDate,
                        ExpDate = purchaseVoucherDetail.ExpDate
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
        /// Returns the full, unfiltered list. The lambda loads from the database only when the
        /// cache service invokes it, as after an eviction.
        /// </summary>
        public static List<PurchaseVocDetailDal> ReadData()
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
            return AllTablesNameEnum.PurchaseVoucherDetail.ToString();
        }

        /// <summary>
        /// Uses the same GetHashCode derivation as GetTableName's enum member,
        /// PurchaseVoucherDetail.
        /// </summary>
        public static int GetTableID()
        {
            return AllTablesNameEnum.PurchaseVoucherDetail.GetHashCode();
        }
    }
}
