using System;
using System.Collections.Generic;
using System.Linq;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;

namespace DataAccess_Library.BacisTables
{
    /// <summary>
    /// Read-only cached access to return detail lines; all writes go through
    /// SaleReturnMainService_Dal, which also clears this cache.
    /// </summary>
    public class SaleReturnDetailService_Dal
    {
        /// <summary>
        /// By default, the records of `SaleReturnDetail` are set in memory.
        /// </summary>
        internal static string CacheKey { get; } = nameof(AllTablesNameEnum.SaleReturnDetail);

        /// <summary>
        /// Loads Sale return detail data from the database into a list.
        /// </summary>
        internal static List<SaleReturnDetailDal> LoadDatafromDatabase()
        {
            var listOfData = new List<SaleReturnDetailDal>();
            try
            {
                // All detail lines of every voucher are loaded into one list; per-voucher
                // filtering is done by the callers.
                foreach (var item in GetSet_DataBaseValues.SaleReturnDetails())
                {
                    var xapiData = new SaleReturnDetailDal()
                    {
                        //  Tth Commanfeilds Are On Top Of commanfeilds _Dal
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        Quantity = item.Quantity,
                        ItemAmount = item.ItemAmount,
                        DiscountAmount = item.DiscountAmount,
                        FinalAmountReturn = item.FinalAmountReturn,
                        Narration = item.Narration,
                        BarcodeMainID = item.BarcodeMainID,
                        UserBarcode = item.UserBarcode,
                        SaleVoucher_VoucherNo = item.SaleVoucher_VoucherNo,
                    };
                    listOfData.Add(xapiData);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return listOfData;
        }

        /// <summary>
        /// THIS PART FETCHING DATA
        /// </summary>
        public static List<SaleReturnDetailDal> ReadData()
        {
            List<SaleReturnDetailDal> data;
            try
            {
                // On a cache miss the whole detail table is loaded; the list is shared until a
                // main-voucher write removes the key.
                data = CacheMemory_Service.GetOrAdd_inCache(CacheKey, () =>
                {
                    return LoadDatafromDatabase();
                });
                return data;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// THIS PART FOR GETTING NAME OF TABLE BASED ON ENUM
        /// </summary>
        public static string GetTableName()
        {
            return AllTablesNameEnum.SaleReturnDetail.ToString();
        }

        /// <summary>
        /// THIS PART FOR GETTING ID OF TABLE BASED ON ENUM
        /// </summary>
        public static int GetTableID()
        {
            // Returns the underlying integer of the enum member.
            return AllTablesNameEnum.SaleReturnDetail.GetHashCode();
        }
    }
}
