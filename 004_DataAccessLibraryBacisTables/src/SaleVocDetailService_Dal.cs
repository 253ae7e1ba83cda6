/*
 * Reads every sale-voucher line from the database into SaleVocDetailDal objects and serves the
 * list through the in-memory cache under the table's name. This class only reads: it has no
 * insert, update or delete. ReadData is the public entry point, and LoadDatafromDatabase is the
 * loader handed to the cache.
 */
using System;
using System.Collections.Generic;

namespace DataAccess_Library.BacisTables
{
    #region    Services

    using DataCreation_Library;

    public class SaleVocDetailService_Dal
    {
        #region TableName

        public static string GetTableName() => AllTablesNameEnum.SaleVoucherDetail.ToString();
        /// <summary>
        /// For an int-backed enum this is the member's numeric value, giving the table's enum
        /// number.
        /// </summary>
        public static int GetTableID() => AllTablesNameEnum.SaleVoucherDetail.GetHashCode();

        #endregion

        #region Local Cache

        /// <summary>
        /// Internal so that other classes in this assembly can read or clear the same cache entry.
        /// </summary>
        internal static string CacheKey { get; } = AllTablesNameEnum.SaleVoucherDetail.ToString();

        #endregion

        /// <summary>
        /// Builds a new list on each call, copying every stored column one-to-one. This includes
        /// Picture, so the cached list holds each line's image bytes. An empty table gives an empty
        /// list.
        /// </summary>
        internal static List<SaleVocDetailDal> LoadDatafromDatabase()
        {
            List<SaleVocDetailDal> ListTemp = new List<SaleVocDetailDal>();
            try
            {
                //================================================================

                List<SaleVoucherDetail> ld=GetSet_DataBaseValues.SaleVoucherDetails();

                foreach (var item in ld)
                {
                    SaleVocDetailDal temp = new SaleVocDetailDal
                    {
                       ID= item.ID,
                       TableID= item.TableID,
                       CreatedBy=item.CreatedBy,
                       CreatedDate=item.CreatedDate,
                       CreatedByUserID=item.CreatedByUserID,

                        VoucherNo =item.VoucherNo,
                        VoucherDate=item.VoucherDate,
                        LedgerID=item.LedgerID,
                        ItemID=item.ItemID,
                        Quantity=item.Quantity,
                        Rate=item.Rate,
                        DebitAmount=item.DebitAmount,
                        CreditAmount=item.CreditAmount,
                        Narration=item.Narration,
                        BarcodeMainID=item.BarcodeMainID,
                        UserBarcode=item.UserBarcode,
                        BarcodeGenrateFormsID=item.BarcodeGenrateFormsID,
                        RatePerUnitID=item.RatePerUnitID,
                        DiscountValue=item.DiscountValue,
                        MRPAmount = item.MRPAmount,
                        Picture=item.Picture,
                        VoucherRowID_PrimaryKey  = item.VoucherRowID_PrimaryKey,
                        VoucherTableID = item.VoucherTableID ,
                    };

                    ListTemp.Add(temp);
                }



                //================================================================

            }
            catch (Exception ex)
            {
                throw;
            }
            return ListTemp;
        }

        public static List<SaleVocDetailDal> ReadData()
        {
            try
            {
                // The loader goes in as a delegate, so the cache service decides when the database
                // is read for this key.
                return CacheMemorySystem.CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());

            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
    #endregion
}   
