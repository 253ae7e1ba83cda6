/*
 * Reads the bulk-split detail lines and serves them through the shared cache, under a key built
 * from the table's enum name. LoadDatafromDatabase copies each entity from GetSet_DataBaseValues
 * into a PurchaseBulkItemsSplitDetailDal field by field, and ReadData passes that loader to
 * CacheMemory_Service. The class has no write methods. PurchaseBulkItemsSplitMainService_Dal
 * writes the lines, and it uses the internal CacheKey to drop this entry along with its own.
 */
using System.Collections.Generic;
using System;
using DataCreation_Library;
using DataAccess_Library.CacheMemorySystem;
using DataAccess_Library.BacisTables;
namespace DataAccess_Library.BacisTables
{
    public class PurchaseBulkItemsSplitDetailService_Dal
    {
        /// <summary>
        /// Internal rather than private so the header service's RemoveData can clear this entry
        /// after it writes detail lines.
        /// </summary>
        internal static string CacheKey { get; } = DataCreation_Library.AllTablesNameEnum.PurchaseBulkItemsSplit_Detail.ToString();
        #region "Basic Methods"
        /// <summary>
        /// Copies every column, including the old purchase barcode IDs and the picture, so the list
        /// mirrors the table row for row; an empty table gives an empty list.
        /// </summary>
        internal static List<PurchaseBulkItemsSplitDetailDal> LoadDatafromDatabase()
        {
            var List = new List<PurchaseBulkItemsSplitDetailDal>();
            try
            {
                foreach (PurchaseBulkItemsSplitDetail item in GetSet_DataBaseValues.PurchaseBulkItemsSplitDetails())
                {
                    var Data = new PurchaseBulkItemsSplitDetailDal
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
                        BarcodeMainID = item.BarcodeMainID,
                        UserBarcode = item.UserBarcode,
                        Old_Purchase_BarcodeMainID = item.Old_Purchase_BarcodeMainID,
                        Old_Purchase_UserBarcode = item.Old_Purchase_UserBarcode,
                        BatchNo = item.BatchNo,
                        SerialNo1 = item.SerialNo1,
                        SerialNo2 = item.SerialNo2,
                        MfgDate = item.MfgDate,
                        ExpDate = item.ExpDate,
                        Narration = item.Narration,
                        Picture = item.Picture
                    };
                    List.Add(Data);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return List;
        }
        /// <summary>
        /// The header service's GetDataWithVoucherNo filters this list in memory by VoucherNo
        /// rather than querying the database per voucher.
        /// </summary>
        public static List<PurchaseBulkItemsSplitDetailDal> ReadData()
        {
            try
            {
                return CacheMemory_Service.GetOrAdd_inCache(CacheKey, () =>
                {
                    return LoadDatafromDatabase();
                });
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static string GetTableName() { return AllTablesNameEnum.PurchaseBulkItemsSplit_Detail.ToString(); }
        /// <summary>
        /// Hash code of the enum member, not a database value.
        /// </summary>
        public static int GetTableID() { return AllTablesNameEnum.PurchaseBulkItemsSplit_Detail.GetHashCode(); }
        #endregion
    }
}
