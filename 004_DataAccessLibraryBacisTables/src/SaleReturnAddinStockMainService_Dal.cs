/*
 * Writes SaleRetrunAddinStock vouchers as one header plus detail lines and reads headers from
 * cache. Insert validates the header and lines together, clears both caches, then writes the
 * header and each line. Update and Delete find the stored header through ReadData and load its old
 * lines by the stored voucher number. They delete those lines first, then update or delete the
 * header, and Update then inserts the new lines. Each write clears the header and detail caches
 * before touching the database, so the next reads reload both.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataAccess_Library.BacisTables
{
    public class SaleReturnAddinStockMainService_Dal
    {
        /// <summary>
        /// Private, unlike the detail service's key; RemoveData is the only place it is cleared.
        /// </summary>
        private static string CacheKey { get; } = AllTablesNameEnum.SaleReturnItems_AddinStock_Main.ToString();

        private static List<SaleRetrunAddinStockMainlDal> LoadDatafromDatabase()
        {
            List<SaleRetrunAddinStockMainlDal> list = [];
            try
            {
                foreach (var item in DataCreation_Library.GetSet_DataBaseValues.SaleReturnAddinStockMains())
                {
                    SaleRetrunAddinStockMainlDal data = new()
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        SaleReturnMain_PKey_ID = item.SaleReturnMain_PKey_ID,
                        Narration = item.Narration
                    };
                    list.Add(data);
                }
            }
            catch (Exception ex) { throw; }
            return list;
        }
        public static List<SaleRetrunAddinStockMainlDal> ReadData()
        {
            try
            {
                return CacheMemorySystem.CacheMemory_Service
                    .GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
            }
            catch (Exception ex) { throw; }
        }

        /// <summary>
        /// Both keys are cleared together because every header write here also writes or deletes
        /// detail rows.
        /// </summary>
        private static void RemoveData()
        {
            try
            {
                CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
                CacheMemorySystem.CacheMemory_Service.Remove_inCache(SaleReturnAddinStockDetailService_Dal.CacheKey);
            }
            catch (Exception ex) { throw; }
        }


        /// <summary>
        /// Requires a header with positive VoucherNo and SaleReturnMain_PKey_ID and at least one
        /// line; each line must share the header's VoucherNo and have positive ItemID, Quantity,
        /// Rate, GodownID, GodownRackID, ItemAmount and all four barcode values. ItemSizeID,
        /// ItemColorID, SaleRate and MRPAmount are not checked. Example: header VoucherNo 12 with
        /// one line carrying 13 returns false.
        /// </summary>
        private static bool IsDataOk_forInsertion(SaleRetrunAddinStockMainlDal Data, List<SaleRetrunAddinStockDetailDal> list)
        {
            if (Data == null || Data.VoucherNo <= 0 || Data.SaleReturnMain_PKey_ID <= 0 || list.Count <= 0)
                return false;
            else
            {
                foreach(var item in list)
                {
                    if (Data.VoucherNo != item.VoucherNo)
                        return false;
                    else
                    {
                        if (item.ItemID <= 0 || item.Quantity <= 0 || item.Rate <= 0 || item.GodownID <= 0
                            || item.GodownRackID <= 0 || item.ItemAmount <= 0)
                            return false;
                        if (item.BarcodeMainNumber_ID <= 0 || item.UserBarcodeNumber <= 0
                            || item.Old_SaleRetrun_BarcodeMainID <= 0 || item.Old_SaleRetrun_UserBarcode <= 0)
                            return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Maps the header to the database type; a null item or a VoucherNo of zero or less yields
        /// an empty SaleReturnAddinStockMain. Callers reach it only after validation, so the
        /// mapping branch is the one taken.
        /// </summary>
        private static SaleReturnAddinStockMain Get_MainData(SaleRetrunAddinStockMainlDal item)
        {
            if(item != null && item.VoucherNo > 0)
            {
                SaleReturnAddinStockMain data = new()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    SaleReturnMain_PKey_ID = item.SaleReturnMain_PKey_ID,
                    Narration = item.Narration
                };
                return data;
            }
           return new SaleReturnAddinStockMain();
        }

        /// <summary>
        /// Same pattern for a line: null or a non-positive VoucherNo gives an empty
        /// SaleReturnAddinStockDetail, otherwise every field including the old-barcode pair is
        /// copied.
        /// </summary>
        private static SaleReturnAddinStockDetail Get_DetailData(SaleRetrunAddinStockDetailDal Data)
        {
            SaleRetrunAddinStockDetailDal? item = Data;
            if (item != null && item.VoucherNo > 0)
            {
                SaleReturnAddinStockDetail data = new()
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

                    Old_SaleRetrun_BarcodeMainID= item.Old_SaleRetrun_BarcodeMainID,
                    Old_SaleRetrun_UserBarcode = item.Old_SaleRetrun_UserBarcode
                };
                return data;
            }
            return new SaleReturnAddinStockDetail();
        }

        /// <summary>
        /// A non-positive VoucherNo gives an empty list; otherwise the matching cached lines are
        /// copied into a new list, so the delete loops in Update and Delete do not iterate the
        /// cached list itself.
        /// </summary>
        private static List<SaleRetrunAddinStockDetailDal> GetDataWithVoucherNo(int VoucherNo)
        {
            List<SaleRetrunAddinStockDetailDal> list = [];
            if (VoucherNo > 0)
            {
                list = [.. SaleReturnAddinStockDetailService_Dal.ReadData().Where(x => x.VoucherNo == VoucherNo)];
            }
            return list;
        }

        public static bool Insert(SaleRetrunAddinStockMainlDal Data, List<SaleRetrunAddinStockDetailDal> list)
        {
            try
            {
                // Failed validation returns false before any cache is cleared or row written.
                if (IsDataOk_forInsertion(Data, list))
                {
                    RemoveData();
                    GetSet_DataBaseValues.Insert_SaleReturnAddinStockMain(Get_MainData(Data));
                    // Validation guarantees at least one line, so the loop runs and the method
                    // returns true after the last insert; a failing insert throws rather than
                    // returning false.
                    bool blnReturn = false;
                    foreach (SaleRetrunAddinStockDetailDal item in list)
                    {
                        blnReturn = false;
                        GetSet_DataBaseValues.Insert_SaleReturnAddinStockDetail(Get_DetailData(item));
                        blnReturn = true;
                    }
                    return blnReturn;
                }

            }
            catch (Exception ex) { throw; }
            return false;
        }


        public static bool Update(int IDforUpdateDal, SaleRetrunAddinStockMainlDal Data, List<SaleRetrunAddinStockDetailDal> list)
        {
            try
            {
                // Update needs a positive ID equal to Data.ID, valid data, an existing stored
                // header, and at least one stored line for that header.
                if (IDforUpdateDal > 0)
                {
                    if (IDforUpdateDal == Data.ID)
                    {
                        if (IsDataOk_forInsertion(Data, list))
                        {
                            SaleRetrunAddinStockMainlDal? item1 = ReadData().Find(x => x.ID == IDforUpdateDal);
                            if (item1 != null && item1.ID > 0)
                            {
                                // Old lines are found by the stored voucher number; if none exist the
                                // update returns false and nothing is written.
                                List<SaleRetrunAddinStockDetailDal> FilteredList = GetDataWithVoucherNo(item1.VoucherNo);
                                if (FilteredList.Count > 0)
                                {
                                    // Caches are cleared before the old lines are deleted, so
                                    // later reads reflect the new state.
                                    RemoveData();
                                    bool blnReturn = false;
                                    // Old lines are removed by their own IDs; the new voucher
                                    // number may differ, for example stored header 8 with new data
                                    // 9 deletes lines of 8, updates the header and inserts lines
                                    // carrying 9.
                                    foreach (SaleRetrunAddinStockDetailDal item in FilteredList)
                                    {
                                        blnReturn = false;
                                        GetSet_DataBaseValues.Delete_SaleReturnAddinStockDetail(item.ID);
                                        blnReturn = true;
                                    }
                                    // FilteredList has at least one entry, so this flag is true
                                    // once the delete loop finishes without throwing.
                                    if (blnReturn)
                                    {
                                        SaleReturnAddinStockMain data = Get_MainData(Data);
                                        GetSet_DataBaseValues.Update_SaleReturnAddinStockMain(IDforUpdateDal, data);

                                        // add data
                                        bool blnReturn2 = false;
                                        foreach (SaleRetrunAddinStockDetailDal item in list)
                                        {
                                            blnReturn2 = false;

                                            GetSet_DataBaseValues.Insert_SaleReturnAddinStockDetail(Get_DetailData(item));
                                            blnReturn2 = true;
                                        }
                                        // True after the last new line is inserted; validation
                                        // guarantees the list is not empty.
                                        return blnReturn2;
                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex) { throw; }
            return false;
        }


        public static bool Delete(SaleRetrunAddinStockMainlDal data)
        {
            try
            {
                // The VoucherNo check applies to the argument, but the lines removed are found by
                // the stored header's voucher number.
                if (data != null && data.ID > 0 && data.VoucherNo > 0)
                {
                    SaleRetrunAddinStockMainlDal? item1 = ReadData().Find(x => x.ID == data.ID);
                    if (item1 != null && item1.ID > 0)
                    {
                        List<SaleRetrunAddinStockDetailDal> FilteredList = GetDataWithVoucherNo(item1.VoucherNo);
                        // A stored header with no lines makes Delete return false and leaves that
                        // header in place.
                        if (FilteredList.Count > 0)
                        {
                            // Both caches are cleared before any row is deleted.
                            RemoveData();
                            bool blnReturn = false;
                            foreach (SaleRetrunAddinStockDetailDal item in FilteredList)
                            {
                                blnReturn = false;
                                GetSet_DataBaseValues.Delete_SaleReturnAddinStockDetail(item.ID);
                                blnReturn = true;
                            }
                            if (blnReturn)
                            {
                                // The header is deleted only after all of its lines.
                                GetSet_DataBaseValues.Delete_SaleReturnAddinStockMain(data.ID);
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { throw; }
            return false;
        }

        public static string GetTableName() => AllTablesNameEnum.SaleReturnItems_AddinStock_Main.ToString();

        /// <summary>
        /// The enum member's hash code, which for an int-based enum is its numeric value.
        /// </summary>
        public static int GetTableID() => AllTablesNameEnum.SaleReturnItems_AddinStock_Main.GetHashCode();


    }
}
