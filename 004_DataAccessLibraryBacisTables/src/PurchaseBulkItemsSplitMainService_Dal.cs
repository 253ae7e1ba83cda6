/*
 * Keeps a bulk-split voucher, one header plus its detail lines, consistent across insert, update
 * and delete. Lines belong to a header by sharing its VoucherNo rather than by a key column, so
 * the writes check or look up lines by that number. Reads go through the cache, which holds one
 * entry per table. Every write removes both the header entry and the detail entry before the
 * database is touched. Failed checks return false, and exceptions from the cache or database calls
 * are rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccess_Library.BacisTables;
using DataCreation_Library;
using DataAccess_Library.CacheMemorySystem;

namespace DataAccess_Library.BacisTables
{
    public class PurchaseBulkItemsSplitMainService_Dal
    {
        private static string CacheKey { get; } = DataCreation_Library.AllTablesNameEnum.PurchaseBulkItemsSplit_Main.ToString();

        #region "Private Methods"
        /// <summary>
        /// Maps each stored header to a PurchaseBulkItemsSplitMainDal; it is called only as the
        /// cache loader in ReadData.
        /// </summary>
        private static List<PurchaseBulkItemsSplitMainDal> LoadDatafromDatabase()
        {
            var List = new List<PurchaseBulkItemsSplitMainDal>();

            try
            {
                foreach (PurchaseBulkItemsSplitMain item in GetSet_DataBaseValues.PurchaseBulkItemsSplitMains())
                {
                    var Data = new PurchaseBulkItemsSplitMainDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,
                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        PurchaseVocMain_PKey_ID = item.PurchaseVocMain_PKey_ID,
                        TotalAmount_Splitted = item.TotalAmount_Splitted,
                        Narration = item.Narration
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
        #endregion

        #region "Public Area"
        public static List<PurchaseBulkItemsSplitMainDal> ReadData()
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
        /// <summary>
        /// Clears the header entry and the detail entry together, because every write method here
        /// changes rows in both tables.
        /// </summary>
        private static void RemoveData()
        {
            try
            {
                CacheMemory_Service.Remove_inCache(CacheKey);
                CacheMemory_Service.Remove_inCache(PurchaseBulkItemsSplitDetailService_Dal.CacheKey);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Accepts a header only with a positive voucher number, purchase key and split total, and
        /// at least one line. Each line must carry the header's VoucherNo and positive item,
        /// godown, rack, quantity, rate, amount and all four barcode IDs. The first failing line
        /// ends the check. Example: header VoucherNo 7 with lines numbered 7, 7, 8 fails on the
        /// third line. Size and colour IDs are not checked, so zero passes.
        /// </summary>
        private static bool IsDataOk_forInsertion(PurchaseBulkItemsSplitMainDal Data, List<PurchaseBulkItemsSplitDetailDal> list)
        {
            bool IsOk = true;

            if (Data == null || Data.VoucherNo <= 0 || Data.PurchaseVocMain_PKey_ID <= 0 || Data.TotalAmount_Splitted <= 0 || list.Count <= 0)
            {
                IsOk = false;
            }
            else
            {
                foreach (var item in list)
                {
                    if (Data.VoucherNo != item.VoucherNo)
                    {
                        IsOk = false;
                        return IsOk;
                    }
                    if (item.ItemID <= 0 || item.GodownID <= 0 || item.GodownRackID <= 0 || item.Quantity <= 0 || item.Rate <= 0 || item.ItemAmount <= 0)
                    {
                        IsOk = false;
                        return IsOk;
                    }
                    if (item.BarcodeMainID <= 0 || item.UserBarcode <= 0 || item.Old_Purchase_BarcodeMainID <= 0 || item.Old_Purchase_UserBarcode <= 0)
                    {
                        IsOk = false;
                        return IsOk;
                    }
                }
            }

            return IsOk;
        }

        /// <summary>
        /// Returns an empty entity instead of null when the header is null or has no voucher
        /// number. Insert and Update pass only data already accepted by IsDataOk_forInsertion, so
        /// they never reach that branch.
        /// </summary>
        private static PurchaseBulkItemsSplitMain Get_MainData(PurchaseBulkItemsSplitMainDal item)
        {
            if (item != null && item.VoucherNo > 0)
            {
                var Data = new PurchaseBulkItemsSplitMain
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    PurchaseVocMain_PKey_ID = item.PurchaseVocMain_PKey_ID,
                    Narration = item.Narration,
                    TotalAmount_Splitted = item.TotalAmount_Splitted
                };
                return Data;
            }
            return new PurchaseBulkItemsSplitMain();
        }
        /// <summary>
        /// Same fallback as Get_MainData; lines reaching it from Insert and Update have already
        /// passed the per-line checks.
        /// </summary>
        private static PurchaseBulkItemsSplitDetail Get_DetailData(PurchaseBulkItemsSplitDetailDal Data)
        {
            var item = Data;
            if (item != null && item.VoucherNo > 0)
            {
                var Main = new PurchaseBulkItemsSplitDetail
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

                return Main;
            }
            return new PurchaseBulkItemsSplitDetail();
        }
        /// <summary>
        /// A non-positive VoucherNo returns an empty list without reading the cache; otherwise the
        /// lines are filtered from the cached detail list.
        /// </summary>
        private static List<PurchaseBulkItemsSplitDetailDal> GetDataWithVoucherNo(int VoucherNo)
        {
            var list = new List<PurchaseBulkItemsSplitDetailDal>();
            if (VoucherNo > 0)
            {
                list = PurchaseBulkItemsSplitDetailService_Dal.ReadData().Where(x => x.VoucherNo == VoucherNo).ToList();
            }
            return list;
        }
        #endregion
        #region "Manage Master Data"
        /// <summary>
        /// Clears both caches, writes the header, then writes each line in order. Validation
        /// rejects an empty list, so isOk is true after the last line, and a false result means
        /// validation failed. A throw from any database call propagates after the earlier rows are
        /// already written.
        /// </summary>
        public static bool Insert(PurchaseBulkItemsSplitMainDal Data, List<PurchaseBulkItemsSplitDetailDal> list)
        {
            try
            {
                if (IsDataOk_forInsertion(Data, list))
                {
                    RemoveData();
                    GetSet_DataBaseValues.Insert_PurchaseBulkItemsSplitMain(Get_MainData(Data));
                    bool isOk = false;
                    foreach (var item in list)
                    {
                        isOk = false;
                        GetSet_DataBaseValues.Insert_PurchaseBulkItemsSplitDetail(Get_DetailData(item));
                        isOk = true;
                    }
                    return isOk;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        /// <summary>
        /// The update replaces the lines: existing lines for the voucher are deleted, the header is
        /// updated, and the new lines are inserted. Lines are found by the stored header's VoucherNo,
        /// so a changed voucher number still replaces this header's own lines.
        /// </summary>
        public static bool Update(int IDforUpdateDal, PurchaseBulkItemsSplitMainDal Data, List<PurchaseBulkItemsSplitDetailDal> list)
        {
            try
            {
                // IDforUpdateDal must be positive and equal Data.ID, and the new header and lines
                // must pass the same checks as an insert.
                if (IDforUpdateDal > 0 && IDforUpdateDal == Data.ID && IsDataOk_forInsertion(Data, list))
                {
                    // A header ID not found in the cached list ends the update with false before
                    // anything is removed or written.
                    var itemHold = ReadData().Find(x => x.ID == IDforUpdateDal);
                    if (itemHold == null || itemHold.ID <= 0) { return false; }
                    var list_rec = GetDataWithVoucherNo(itemHold.VoucherNo);
                    // A stored header with no lines is refused, so an update cannot add lines to a
                    // voucher that has none.
                    if (list_rec.Count == 0) { return false; }
                    RemoveData();
                    bool IsOk = false;
                    foreach (var item in list_rec)
                    {
                        IsOk = false;
                        GetSet_DataBaseValues.Delete_PurchaseBulkItemsSplitDetail(item.ID);
                        IsOk = true;
                    }
                    // list_rec was checked to be non-empty above, so IsOk is true on reaching this
                    // line unless a delete threw.
                    if (!IsOk) { return false; }
                    PurchaseBulkItemsSplitMain main = Get_MainData(Data);
                    // The header row is chosen by IDforUpdateDal; its new VoucherNo comes from
                    // Data, and the new lines were validated against that same number.
                    GetSet_DataBaseValues.Update_PurchaseBulkItemsSplitMain(IDforUpdateDal, main);

                    IsOk = false;
                    foreach (var item in list)
                    {
                        IsOk = false;
                        GetSet_DataBaseValues.Insert_PurchaseBulkItemsSplitDetail(Get_DetailData(item));
                        IsOk = true;
                    }
                    return IsOk;
                }
            }
            catch (Exception) { throw; }
            return false;
        }

        /// <summary>
        /// Needs only a positive ID and a positive VoucherNo from data; the stored header's
        /// VoucherNo, not data's, selects the lines. Lines are deleted before the header. A header
        /// without stored lines is not deleted, and the call returns false.
        /// </summary>
        public static bool Delete(PurchaseBulkItemsSplitMainDal data)
        {
            try
            {
                if (data != null && data.ID > 0 && data.VoucherNo > 0)
                {
                    var itemHold = ReadData().Find(x => x.ID == data.ID);
                    if (itemHold == null || itemHold.ID <= 0) { return false; }
                    var list_rec = GetDataWithVoucherNo(itemHold.VoucherNo);
                    if (list_rec.Count == 0) { return false; }
                    RemoveData();
                    bool IsOk = false;
                    foreach (var item in list_rec)
                    {
                        IsOk = false;
                        GetSet_DataBaseValues.Delete_PurchaseBulkItemsSplitDetail(item.ID);
                        IsOk = true;
                    }
                    if (!IsOk) { return false; }
                    // Deletes by data.ID, which equals itemHold.ID because Find matched on it.
                    GetSet_DataBaseValues.Delete_PurchaseBulkItemsSplitMain(data.ID);
                    return true;
                }
            }
            catch (Exception) { throw; }
            return false;
        }
        public static string GetTableName() { return AllTablesNameEnum.PurchaseBulkItemsSplit_Main.ToString(); }
        /// <summary>
        /// Hash code of the enum member, not a database value.
        /// </summary>
        public static int GetTableID() { return AllTablesNameEnum.PurchaseBulkItemsSplit_Main.GetHashCode(); }
        #endregion
    }
}
