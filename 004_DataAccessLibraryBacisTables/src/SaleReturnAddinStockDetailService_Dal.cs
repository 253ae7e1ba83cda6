/*
 * Gives read-only, cached access to SaleRetrunAddinStock detail lines. ReadData returns the cached
 * list, and LoadDatafromDatabase builds that list when the cache service invokes it. This class
 * writes nothing. SaleReturnAddinStockMainService_Dal inserts and deletes these rows. It clears
 * this cache through the internal CacheKey, and its GetDataWithVoucherNo filters ReadData's list
 * to find a voucher's lines.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;

namespace DataAccess_Library.BacisTables
{
    public class SaleReturnAddinStockDetailService_Dal
    {

        /// <summary>
        /// Internal so SaleReturnAddinStockMainService_Dal.RemoveData can clear this entry whenever
        /// it writes detail rows; same string as GetTableName.
        /// </summary>
        internal static string CacheKey { get; } = AllTablesNameEnum.SaleReturnItems_AddinStock_Detail.ToString();
        internal static List<SaleRetrunAddinStockDetailDal> LoadDatafromDatabase()
        {
            List<SaleRetrunAddinStockDetailDal> list = [];
            try
            {
                // Copies every field, including both old-barcode fields; a field added to the
                // source type must be added here and in the main service's Get_DetailData.
                foreach (var item in DataCreation_Library.GetSet_DataBaseValues.SaleReturnAddinStockDetails())
                {
                    SaleRetrunAddinStockDetailDal data = new()
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        VoucherNo = item.VoucherNo,
                        ItemID = item.ItemID,
                        GodownID = item.GodownID,
                        GodownRackID = item.GodownRackID,
                        ItemSizeID = item.ItemSizeID,
                        ItemColorID = item.ItemColorID,
                        Quantity = item.Quantity,
                        Rate = item.Rate,
                        ItemAmount = item.ItemAmount,
                        SaleRate = item.SaleRate,
                        MRPAmount = item.MRPAmount,
                        BarcodeMainNumber_ID = item.BarcodeMainNumber_ID,
                        UserBarcodeNumber = item.UserBarcodeNumber,
                        BatchNo = item.BatchNo,
                        SerialNo1 = item.SerialNo1,
                        SerialNo2 = item.SerialNo2,
                        MfgDate = item.MfgDate,
                        ExpDate = item.ExpDate,
                        Narration = item.Narration,
                        Picture = item.Picture,
                        Old_SaleRetrun_BarcodeMainID = item.Old_SaleRetrun_BarcodeMainID,
                        Old_SaleRetrun_UserBarcode = item.Old_SaleRetrun_UserBarcode,
                    };
                    list.Add(data);
                }
            }
            catch (Exception ex) { throw; }
            return list;
        }

        public static List<SaleRetrunAddinStockDetailDal> ReadData()
        {
            try
            {
                // The loader lambda runs only when the cache service calls it, and the returned
                // list is what the main service filters by voucher number.
                return CacheMemorySystem.CacheMemory_Service
                    .GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
            }
            catch (Exception ex) { throw; }
        }

        public static string GetTableName() => AllTablesNameEnum.SaleReturnItems_AddinStock_Detail.ToString();

        /// <summary>
        /// The enum member's hash code, which for an int-based enum is its numeric value.
        /// </summary>
        public static int GetTableID() => AllTablesNameEnum.SaleReturnItems_AddinStock_Detail.GetHashCode();


    }
}
