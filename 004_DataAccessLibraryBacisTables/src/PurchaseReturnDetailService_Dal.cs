/*
 * Reads every purchase-return line from the database, copies each into a PurchaseReturnDetailDal
 * and serves the list through the in-memory cache. ReadData is the public entry point, and
 * LoadDatafromDatabase is passed to the cache as the loader. PurchaseReturnMainService_Dal clears
 * CacheKey around its writes, so later reads are rebuilt from the database.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;

namespace DataAccess_Library.BacisTables
{
    public class PurchaseReturnDetailService_Dal
    {

        public static string GetTableName() => AllTablesNameEnum.PurchaseReturnDetail.ToString();
        /// <summary>
        /// For an int-backed enum, GetHashCode returns the member's numeric value, so this gives
        /// the table's enum number.
        /// </summary>
        public static int GetTableID() => AllTablesNameEnum.PurchaseReturnDetail.GetHashCode();

        #region Local Cache

        /// <summary>
        /// Internal so that PurchaseReturnMainService_Dal.RemoveData can clear this entry along
        /// with its own.
        /// </summary>
        internal static string CacheKey { get; } = AllTablesNameEnum.PurchaseReturnDetail.ToString();

        #endregion

        /// <summary>
        /// Builds a new list on each call, mapping the stored SaleVoucher_VoucherNo to
        /// Purchase_VoucherNo. An empty table gives an empty list.
        /// </summary>
        internal static List<PurchaseReturnDetailDal> LoadDatafromDatabase()
        {
            List<PurchaseReturnDetailDal> ListTemp = new List<PurchaseReturnDetailDal>();
            try
            {
                //================================================================

                List<PurchaseReturnDetail> ld=GetSet_DataBaseValues.PurchaseReturnDetails();

                foreach (var row in ld)
                {
                    PurchaseReturnDetailDal item = new PurchaseReturnDetailDal
                    {
                       ID= row.ID,
                       TableID= row.TableID,
                       CreatedBy=row.CreatedBy,
                       CreatedDate=row.CreatedDate,
                       CreatedByUserID=row.CreatedByUserID,

                        VoucherNo = row.VoucherNo,
                        VoucherDate=row.VoucherDate,
                        Quantity=row.Quantity,
                        ItemAmount=row.ItemAmount,
                        DiscountAmount=row.DiscountAmount,
                        FinalAmountReturn=row.FinalAmountReturn,
                        Narration=row.Narration,
                        BarcodeMainID=row.BarcodeMainID,
                        UserBarcode=row.UserBarcode,
                        Purchase_VoucherNo=row.SaleVoucher_VoucherNo,
                    };

                    ListTemp.Add(item);
                }

                //================================================================

            }
            catch (Exception ex)
            {
                throw;
            }
            return ListTemp;
        }

        public static List<PurchaseReturnDetailDal> ReadData()
        {
            try
            {
                // The loader goes in as a delegate, so the cache service decides when the database
                // is actually read for this key.
                return CacheMemorySystem.CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());

            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }

}
