/*
 * Keeps sale return headers and their detail lines in step across the database and the in-memory
 * cache. ReadData serves headers from the cache and fills it from the database on demand.
 * GetDataWithVoucherNo filters the detail service's cached lines by VoucherNo. Insert and Update
 * validate the header and lines together, and all three writes clear both the header and detail
 * cache entries before touching the database. Insert writes the header and then each line; Update
 * deletes the stored voucher's old lines, rewrites the header and inserts the new lines; Delete
 * removes the lines before the header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;

namespace DataAccess_Library.BacisTables
{
    public class SaleReturnMainService_Dal
    {
        /// <summary>
        /// By default, the records of `SaleReturnMain` are set in memory.
        /// </summary>
        private static string CacheKey { get; } = nameof(AllTablesNameEnum.SaleReturnMain);

        /// <summary>
        /// Loads Sale return main data from the database into a list.
        /// </summary>
        private static List<SaleReturnMainDal> LoadDatafromDatabase()
        {
            var listOfData = new List<SaleReturnMainDal>();
            try
            {
                foreach (var item in GetSet_DataBaseValues.SaleReturnMains())
                {
                    var xapiData = new SaleReturnMainDal()
                    {
                        //  Tth Commanfeilds Are On Top Of commanfeilds _Dal
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        SaleVocMain_PrimaryKeyID = item.SaleVocMain_PrimaryKeyID,
                        ReturnAmountFinal = item.ReturnAmountFinal,
                        Narration = item.Narration,
                    };
                    listOfData.Add(xapiData);
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so callers see the original exception and stack trace and no
                // partial list is returned.
                throw;
            }
            return listOfData;
        }

        /// <summary>
        /// THIS PART FETCHING DATA
        /// </summary>
        public static List<SaleReturnMainDal> ReadData()
        {
            List<SaleReturnMainDal> data;
            try
            {
                // The lambda is handed to the cache helper rather than called here, so
                // LoadDatafromDatabase runs only when the helper invokes it for this CacheKey.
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
        /// It clears the cached main and detail records before data insertion, updation and deletion
        /// </summary>
        private static void RemoveData()
        {
            try
            {
                // Both keys are cleared because every write in this class changes header and
                // detail rows together; clearing only the header key could leave
                // SaleReturnDetailService_Dal.ReadData serving the old lines.
                CacheMemory_Service.Remove_inCache(CacheKey);
                CacheMemory_Service.Remove_inCache(SaleReturnDetailService_Dal.CacheKey);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Operational Tasks
        /// <summary>
        /// THIS PART FOR DATA VALIDATION
        /// </summary>
        private static bool IsDataOk_forInsertion(SaleReturnMainDal Data, List<SaleReturnDetailDal> list)
        {
            var flag = true;
            // A header is rejected when it is null, when VoucherNo, SaleVocMain_PrimaryKeyID or
            // ReturnAmountFinal is zero or negative, or when no lines are supplied. The null test
            // comes first, so the member reads after it are never reached on null.
            if (Data == null
                || Data.VoucherNo <= 0
                || Data.SaleVocMain_PrimaryKeyID <= 0
                || Data.ReturnAmountFinal <= 0 || list.Count <= 0
                )
            {
                return false;
            }

            // Each line must carry the header's VoucherNo. For example, header VoucherNo 7 with
            // any line at VoucherNo 8 fails the whole batch, and the first failing line ends the
            // check.
            foreach (var item in list)
            {
                if (Data.VoucherNo != item.VoucherNo) { return false; }

                // Quantity and ItemAmount must be positive, while FinalAmountReturn may be zero;
                // DiscountAmount and Narration are not checked.
                if (item.Quantity <= 0
                    || item.ItemAmount <= 0
                    || item.FinalAmountReturn < 0
                    )
                {
                    return false;
                }

                // Each line also needs a positive BarcodeMainID, UserBarcode and original sale
                // voucher number.
                if (item.BarcodeMainID <= 0
                    || item.UserBarcode <= 0
                    || item.SaleVoucher_VoucherNo <= 0)
                {
                    return false;
                }
            }

            // flag is never changed, so reaching this line means the header and every line passed.
            return flag;
        }

        // THIS PART FOR DATA CONVERTIONS
        private static DataCreation_Library.SaleReturnMain Get_MainData(SaleReturnMainDal item)
        {
            // A null header or a VoucherNo of zero or less yields a blank SaleReturnMain instead
            // of null. Insert and Update call this only after validation has required VoucherNo
            // above zero.
            if (item != null)
            {
                if (item.VoucherNo > 0)
                {
                    // Copies the common fields and the header fields one to one into the
                    // database-layer type.
                    DataCreation_Library.SaleReturnMain Main = new DataCreation_Library.SaleReturnMain()
                    {
                        //  Tth Commanfeilds Are On Top Of Main Function
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedByUserID = item.CreatedByUserID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,

                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        SaleVocMain_PrimaryKeyID = item.SaleVocMain_PrimaryKeyID,
                        ReturnAmountFinal = item.ReturnAmountFinal,
                        Narration = item.Narration,
                    };
                    return Main;
                }
            }
            return new DataCreation_Library.SaleReturnMain();
        }

        // THIS PART FOR DATA CONVERTIONS
        private static DataCreation_Library.SaleReturnDetail Get_DetailData(SaleReturnDetailDal Data)
        {
            SaleReturnDetailDal item = Data;
            if (item != null)
            {
                // Same rule as Get_MainData: a null line or a non-positive VoucherNo gives a blank
                // SaleReturnDetail, and validated lines always have a VoucherNo above zero.
                if (item.VoucherNo > 0)
                {
                    DataCreation_Library.SaleReturnDetail Main = new DataCreation_Library.SaleReturnDetail()
                    {
                        //  Tth Commanfeilds Are On Top Of Main Function
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedByUserID = item.CreatedByUserID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,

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
                    return Main;
                }
            }
            return new DataCreation_Library.SaleReturnDetail();
        }

        /// <summary>
        /// It will give the sale return detail data of one voucher, means multiple records
        /// </summary>
        private static List<SaleReturnDetailDal> GetDataWithVoucherNo(int VoucherNo)
        {
            var _list = new List<SaleReturnDetailDal>();
            // A non-positive VoucherNo returns the empty list without reading the cache.
            if (VoucherNo > 0)
            {
                // Filters the detail service's cached list; ToList builds a new list, so callers
                // iterate their own copy rather than the cached collection.
                _list = SaleReturnDetailService_Dal.ReadData().Where(b => b.VoucherNo == VoucherNo).ToList();
            }
            return _list;
        }
        #endregion

        #region DataTasks
        /// <summary>
        /// THIS PART FOR INSERTING DATA INTO MEMORY OF DATABASE
        /// </summary>  
        public static bool Insert(SaleReturnMainDal Data, List<SaleReturnDetailDal> list)
        {
            try
            {
                // Input that fails validation falls through to the final return false, with no
                // change to the cache or the database.
                if (IsDataOk_forInsertion(Data, list))
                {
                    var Main = Get_MainData(Data);

                    // The caches are cleared before the writes, so the first read after Insert
                    // reloads from the database and sees the new header and lines.
                    RemoveData();
                    // The header is written before any line; its VoucherNo is the one every line
                    // was checked against.
                    DataCreation_Library.GetSet_DataBaseValues.Insert_SaleReturnMain(Main);

                    bool inserted_flag = false;
                    // Validation required at least one line, so this loop runs and inserted_flag
                    // ends true. For example, a header with three lines gives one header insert
                    // and three line inserts, then true.
                    foreach (var item in list)
                    {
                        inserted_flag = false;
                        DataCreation_Library.SaleReturnDetail _d = Get_DetailData(item);
                        DataCreation_Library.GetSet_DataBaseValues.Insert_SaleReturnDetail(_d);
                        inserted_flag = true;
                    }

                    return inserted_flag;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        /// <summary>
        /// THIS PART FOR UPDATING RECORDS
        /// </summary>     
        public static bool Update(int IDforUpdateDal, SaleReturnMainDal Data, List<SaleReturnDetailDal> list)
        {
            try
            {
                // A non-positive ID, an ID that differs from Data.ID, or failed validation each
                // return false with nothing changed.
                if (IDforUpdateDal > 0)
                {
                    if (IDforUpdateDal == Data.ID && IsDataOk_forInsertion(Data, list))
                    {
                        var _list = ReadData();
                        // The stored header is found by ID in the cached list; if it is missing,
                        // false is returned before any cache is cleared.
                        var _main = _list.Find(x => x.ID == IDforUpdateDal);
                        if (_main == null || _main.ID <= 0) { return false; }


                        // The old lines are looked up by the stored header's VoucherNo; a voucher
                        // with no lines cannot be updated.
                        var _voucherDetail = GetDataWithVoucherNo(_main.VoucherNo);
                        if (_voucherDetail.Count == 0) { return false; }

                        // The caches are cleared only after both lookups succeed, so a rejected
                        // update leaves them intact.
                        RemoveData();
                        var DeleteFlag = false;
                        // Every stored line of the old voucher is deleted first, which lets the
                        // new list have more, fewer or different lines. For example, old voucher
                        // 12 with three lines and a new list of two gives three deletes, one
                        // header update and two inserts.
                        foreach (var item in _voucherDetail)
                        {
                            DeleteFlag = false;
                            DataCreation_Library.GetSet_DataBaseValues.Delete_SaleReturnDetail(item.ID);

                            DeleteFlag = true;
                        }
                        if (!DeleteFlag) { return false; }

                        // The header is rewritten from the incoming Data, so its VoucherNo may
                        // differ from the stored one whose lines were just removed.
                        var Main = Get_MainData(Data);

                        DataCreation_Library.GetSet_DataBaseValues.Update_SaleReturnMain(IDforUpdateDal, Main);

                        bool inserted_flag = false;
                        // The new lines are inserted after the header update; because list was
                        // validated as non-empty, the result is true unless a call throws.
                        foreach (var item in list)
                        {
                            inserted_flag = false;
                            DataCreation_Library.SaleReturnDetail _d = Get_DetailData(item);
                            DataCreation_Library.GetSet_DataBaseValues.Insert_SaleReturnDetail(_d);

                            inserted_flag = true;
                        }
                        return inserted_flag;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        /// <summary>
        /// THIS PART FOR DELETING RECORDS
        /// </summary>
        public static bool Delete(SaleReturnMainDal data)
        {
            try
            {
                if (data != null)
                {
                    // Both ID and VoucherNo must be positive, but the lines to delete are found by
                    // the stored header's VoucherNo, not by data.VoucherNo.
                    if (data.ID > 0 && data.VoucherNo > 0)
                    {
                        var _list = ReadData();
                        var _main = _list.Find(x => x.ID == data.ID);
                        if (_main == null || _main.ID <= 0) { return false; }

                        // A header with no stored lines is not deleted: false is returned and the
                        // caches stay as they were.
                        var _voucherDetail = GetDataWithVoucherNo(_main.VoucherNo);
                        if (_voucherDetail.Count == 0) { return false; }

                        // Clearing happens after the lookups, so ReadData and GetDataWithVoucherNo
                        // above still read the cached lists.
                        RemoveData();
                        var DeleteFlag = false;
                        // Lines go before the header, so if a line delete throws partway, the
                        // header is still present.
                        foreach (var item in _voucherDetail)
                        {
                            DeleteFlag = false;
                            DataCreation_Library.GetSet_DataBaseValues.Delete_SaleReturnDetail(item.ID);

                            DeleteFlag = true;
                        }
                        if (!DeleteFlag) { return false; }

                        // The header is deleted by data.ID, which the lookup above matched to a
                        // stored record.
                        DataCreation_Library.GetSet_DataBaseValues.Delete_SaleReturnMain(data.ID);

                        return true;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }
        #endregion
        /// <summary>
        /// THIS PART FOR GETTING NAME OF TABLE BASED ON ENUM
        /// </summary>
        public static string GetTableName()
        {
            // Returns the same member name that CacheKey is built from with nameof.
            return AllTablesNameEnum.SaleReturnMain.ToString();
        }

        /// <summary>
        /// THIS PART FOR GETTING ID OF TABLE BASED ON ENUM
        /// </summary>
        public static int GetTableID()
        {
            // GetHashCode on an enum member gives the hash of its underlying value; for an
            // int-based enum that is the numeric value itself.
            return AllTablesNameEnum.SaleReturnMain.GetHashCode();
        }
    }
}
