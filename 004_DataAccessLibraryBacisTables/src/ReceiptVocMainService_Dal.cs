/*
 * Manages receipt vouchers: a header with a debit ledger and a debit total, plus ledger lines that
 * each carry a debit or credit amount. Reads come from a cache keyed by table name. Insert, Update
 * and Delete validate first, then clear both the header and line caches, then write through
 * GetSet_DataBaseValues. Insert writes the header before the lines. Update deletes the old lines,
 * updates the header and inserts the new lines. Delete removes the lines before the header. Lines
 * belong to a header only through a shared VoucherNo.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataAccess_Library.BacisTables
{
    #region InterfaceTables

    public class ReceiptVocMainService_Dal
    {

        public static string GetTableName() => AllTablesNameEnum.ReceiptVoucherMain.ToString();
        /// <summary>
        /// For an int-backed enum this is the member's numeric value.
        /// </summary>
        public static int GetTableID() => AllTablesNameEnum.ReceiptVoucherMain.GetHashCode();

        #region Local Cache

        /// <summary>
        /// Private; the line cache key comes from ReceiptVocDetailService_Dal, so RemoveData can
        /// clear both.
        /// </summary>
        private static string CacheKey { get; } = AllTablesNameEnum.ReceiptVoucherMain.ToString();

        #endregion

        /// <summary>
        /// Copies only the common fields plus VoucherNo, VoucherDate, DebitAmountTotal and
        /// LedgerIDDebit into a new list. An empty table gives an empty list.
        /// </summary>
        private static List<ReceiptVocMainDal> LoadDatafromDatabase()
        {
            List<ReceiptVocMainDal> ListTemp = new List<ReceiptVocMainDal>();
            try
            {
                //================================================================

                List<ReceiptVocMain> ld=GetSet_DataBaseValues.ReceiptVoucherMains();

                foreach (var item in ld)
                {
                    ReceiptVocMainDal temp = new ReceiptVocMainDal
                    {
                       ID= item.ID,
                       TableID= item.TableID,
                       CreatedBy=item.CreatedBy,
                       CreatedDate=item.CreatedDate,
                       CreatedByUserID=item.CreatedByUserID,

                        VoucherNo =item.VoucherNo,
                        VoucherDate=item.VoucherDate,
                        DebitAmountTotal=item.DebitAmountTotal,
                        LedgerIDDebit=item.LedgerIDDebit,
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

        public static List<ReceiptVocMainDal> ReadData()
        {
            try
            {
                // The loader is passed as a delegate, so the cache service decides when the
                // database is read for this key.
                return CacheMemorySystem.CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        private static void RemoveData()
        {
            try
            {
                string key = CacheKey;
                // Clearing runs before any database write, so a write that throws still leaves the
                // next ReadData to reload from the database.
                CacheMemorySystem.CacheMemory_Service.Remove_inCache(key);
                // The line cache goes too, because every write here changes lines that
                // GetDataWithVoucherNo reads from it.
                CacheMemorySystem.CacheMemory_Service.Remove_inCache(ReceiptVocDetailService_Dal.CacheKey);
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        //======================================================================
        #region INSERTION METHODS

        static private bool IsDataOk_forInsertion(ReceiptVocMainDal Data, List<ReceiptVocDetailDal> list)
        {
            //===========================================================
            if (Data == null || Data.VoucherNo <= 0 || Data.LedgerIDDebit <= 0 || Data.DebitAmountTotal <= 0 || (list.Count <= 0))
            {
                // Rejected cases: a null header; a VoucherNo, LedgerIDDebit or DebitAmountTotal of
                // zero or less; or an empty list. Line amounts are not summed against
                // DebitAmountTotal.
                return false;
            }

            //===========================================================
            foreach (var item in list)
            {
                // Every line must carry the header's VoucherNo, because later updates and deletes
                // find lines by that number alone.
                if(Data.VoucherNo!=item.VoucherNo)
                {
                    return false;
                }

                // Only zero is refused, so a negative LedgerID passes.
                if(item.LedgerID==0)
                {
                    return false;
                }

                // Neither side of a line may be negative.
                if (item.DebitAmount < 0 || item.CreditAmount < 0)
                {
                    return false;
                }

                // At least one side must be non-zero. Debit 0 with credit 500 passes, and debit 0
                // with credit 0 fails. A line with both sides set, such as 100 and 50, also
                // passes.
                if (item.DebitAmount==0 && item.CreditAmount==0)
                {
                    return false;
                }

            }
            //===========================================================
            return true;
        }

        /// <summary>
        /// Copies the header into the stored ReceiptVocMain shape. A null header, or a VoucherNo of
        /// zero or less, yields a blank row, which validated callers never reach.
        /// </summary>
        static private ReceiptVocMain Get_MainData(ReceiptVocMainDal item)
        {
            if (item != null && item.VoucherNo > 0)
            {
                ReceiptVocMain x = new ReceiptVocMain();

                x.ID = item.ID;
                x.TableID = item.TableID;
                x.CreatedBy = item.CreatedBy;
                x.CreatedDate = item.CreatedDate;
                x.CreatedByUserID = item.CreatedByUserID;
         

                x.VoucherNo = item.VoucherNo;
                x.VoucherDate = item.VoucherDate;
                x.DebitAmountTotal = item.DebitAmountTotal;
                x.LedgerIDDebit = item.LedgerIDDebit;

                return x;

            }

            return new ReceiptVocMain();
        }

        /// <summary>
        /// Copies a line into ReceiptVocDetail, including LedgerID, both amounts and Narration. It
        /// has the same blank-row fallback as Get_MainData.
        /// </summary>
        static private ReceiptVocDetail Get_DetailData(ReceiptVocDetailDal Data)
        {
            var item = Data;
            if (item != null && item.VoucherNo > 0)
            {
                ReceiptVocDetail x = new ReceiptVocDetail();

                x.ID = item.ID;
                x.TableID = item.TableID;
                x.CreatedBy = item.CreatedBy;
                x.CreatedDate = item.CreatedDate;
                x.CreatedByUserID = item.CreatedByUserID;
            

                x.VoucherNo = item.VoucherNo;
                x.VoucherDate = item.VoucherDate;

                x.LedgerID = item.LedgerID;
                x.DebitAmount = item.DebitAmount;
                x.CreditAmount = item.CreditAmount;
                x.Narration = item.Narration;

                return x;

            }

            return new ReceiptVocDetail();
        }

        /// <summary>
        /// Filters the cached lines by VoucherNo into a new list, so clearing the cache does not
        /// affect a caller looping over it. A VoucherNo of zero or less returns an empty list
        /// without reading the cache.
        /// </summary>
        static private List<ReceiptVocDetailDal> GetDataWithVoucherNo( int VoucherNo)
        {
            List<ReceiptVocDetailDal> list = new List<ReceiptVocDetailDal>();
            if (VoucherNo > 0)
            {
                list = ReceiptVocDetailService_Dal.ReadData().Where(x => x.VoucherNo == VoucherNo).ToList();

            }

            return list;
        }


        /// <summary>
        /// Returns false if validation fails, and database errors propagate. After a successful run
        /// it returns true, because the guaranteed non-empty list sets res at least once.
        /// </summary>
        public static bool Insert(ReceiptVocMainDal Data, List<ReceiptVocDetailDal> list)
        {
            try
            {
                //=====================================================================
                if (IsDataOk_forInsertion(Data, list))
                {
                    //=====================================================================
                    //Remove Data From local Cache
                    RemoveData();
                    //=====================================================================
                    var main = Get_MainData(Data);
                    // The header is written before its lines; the lines link to it only by the
                    // VoucherNo the caller gave them.
                    GetSet_DataBaseValues.Insert_ReceiptVocMain(main);
                    //=====================================================================

                    bool res = false;

                    //=====================================================================
                    foreach (var item in list)
                    {
                        res = false;

                        var det = Get_DetailData(item);
                        GetSet_DataBaseValues.Insert_ReceiptVocDetail(det);

                        res = true;
                    }

                    //=====================================================================


                    return res;
                }

            }
            catch (Exception ex)
            {
                throw;
            }

            return false;
        }

        /// <summary>
        /// Replaces a voucher whose stored ID equals IDforUpdateDal and Data.ID. Old lines are
        /// found by the stored VoucherNo, so the header can be renumbered. For example, updating
        /// voucher 7, which has 4 lines, to VoucherNo 9 with 1 line deletes the 4 lines of voucher
        /// 7, updates the header and inserts 1 line numbered 9.
        /// </summary>
        public static bool Update(int IDforUpdateDal, ReceiptVocMainDal Data, List<ReceiptVocDetailDal> list)
        {
            try
            {

                //=========================================================================
                if (IDforUpdateDal > 0 && IDforUpdateDal == Data.ID && IsDataOk_forInsertion(Data, list))
                {
                    //=========================================================================

                    var temp = ReadData();

                    //=========================================================================
                    ReceiptVocMainDal OldData = temp.Find(x => x.ID == IDforUpdateDal);
                    // This lookup uses the cached headers, before RemoveData clears them below.
                    if (OldData == null || OldData.ID <= 0)
                    {
                        return false;
                    }
                    //=========================================================================
                    List<ReceiptVocDetailDal> Detaillist = GetDataWithVoucherNo(OldData.VoucherNo);
                    // The old details are looked up by the stored VoucherNo; if no lines are found,
                    // the update stops here.
                    if (Detaillist.Count==0)
                    {
                        return false;
                    }
                    //=========================================================================
                    //Remove Data From local Cache

                    RemoveData();

                    bool res = false;

                    //=========================================================================

                    foreach (var item in Detaillist)
                    {
                        res = false;

                        GetSet_DataBaseValues.Delete_ReceiptVocDetail(item.ID);

                        res = true;
                    }

                    // Detaillist is already known to be non-empty, so this only reflects the
                    // loop's flag.
                    if (res == false)
                    {
                        return false;
                    }
                    //=========================================================================
                    var main = Get_MainData(Data);
                    // The header is updated in place after the old lines are deleted and before
                    // the new ones are inserted.
                    GetSet_DataBaseValues.Update_ReceiptVocMain(IDforUpdateDal, main);
                    //=====================================================================

                     res = false;

                    //=====================================================================
                    foreach (var item in list)
                    {
                        res = false;

                        var det = Get_DetailData(item);
                        GetSet_DataBaseValues.Insert_ReceiptVocDetail(det);

                        res = true;
                    }

                    //=====================================================================

                    return res;
                }

            }
            catch (Exception ex)
            {
                throw;
            }

            return false;
        }

        /// <summary>
        /// Returns false when the header is not cached or no lines carry its VoucherNo. Otherwise
        /// it deletes the lines, then the header, and returns true. Database errors propagate.
        /// </summary>
        public static bool Delete(ReceiptVocMainDal data)
        {
            try
            {
                // ID and VoucherNo both come from the caller; the details are found by the
                // stored main row's VoucherNo.
                if (data != null && data.ID > 0 && data.VoucherNo > 0)
                {

                    var temp = ReadData();

                    var existing = temp.Find(x => x.ID == data.ID);
                    if (existing == null || existing.ID <= 0)
                    {
                        return false;
                    }

                    var Detaillist = GetDataWithVoucherNo(existing.VoucherNo);
                    if (Detaillist.Count == 0)
                    {
                        return false;
                    }
                    //=========================================================================
                    //Remove Data From local Cache
                    RemoveData();
                    //=========================================================================
                    bool res = false;

                    // All lines are removed before the header.
                    foreach (var item in Detaillist)
                    {
                        res = false;

                        GetSet_DataBaseValues.Delete_ReceiptVocDetail(item.ID);

                        res = true;
                    }

                    if (res == false)
                    {
                        return false;
                    }
                    //=========================================================================

                    GetSet_DataBaseValues.Delete_ReceiptVocMain(data.ID);


                    // Reached only after every line delete and the header delete have returned
                    // without throwing.
                    return true;
                }



            }
            catch (Exception ex)
            {
                throw;
            }

            return false;
        }


        //======================================================================

       

        #endregion

    }

   
    
    #endregion

}
