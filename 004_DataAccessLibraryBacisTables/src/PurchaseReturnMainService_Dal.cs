/*
 * Manages purchase-return vouchers, each made of one header row and its lines, with reads served
 * from a cache keyed by table name. Insert, Update and Delete validate first, then clear both the
 * header and line caches, then write through GetSet_DataBaseValues in a fixed order. Insert writes
 * the header before the lines. Update deletes the old lines, updates the header and adds the new
 * lines. Delete removes the lines before the header. Lines are tied to a header only through
 * VoucherNo, which is why validation requires every line to carry the header's number.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataAccess_Library.BacisTables
{
    public class PurchaseReturnMainService_Dal
    {

        public static string GetTableName() => AllTablesNameEnum.PurchaseReturnMain.ToString();
        /// <summary>
        /// As in the line service, this is the enum member's numeric value when the enum is
        /// int-backed.
        /// </summary>
        public static int GetTableID() => AllTablesNameEnum.PurchaseReturnMain.GetHashCode();

        #region Local Cache

        private static string CacheKey { get; } = AllTablesNameEnum.PurchaseReturnMain.ToString();

        #endregion

        /// <summary>
        /// Maps each stored header row to a PurchaseReturnMainDal in a new list. No rows gives an
        /// empty list.
        /// </summary>
        private static List<PurchaseReturnMainDal> LoadDatafromDatabase()
        {
            List<PurchaseReturnMainDal> ListTemp = new List<PurchaseReturnMainDal>();
            try
            {
                //================================================================

                List<PurchaseReturnMain> ld=GetSet_DataBaseValues.PurchaseReturnMains();

                foreach (var item in ld)
                {
                    PurchaseReturnMainDal temp = new PurchaseReturnMainDal
                    {
                       ID= item.ID,
                       TableID= item.TableID,
                       CreatedBy=item.CreatedBy,
                       CreatedDate=item.CreatedDate,
                       CreatedByUserID=item.CreatedByUserID,

                        VoucherNo = item.VoucherNo,
                        VoucherDate=item.VoucherDate,
                        PurchaseVocMain_PrimaryKeyID=item.PurchaseVocMain_PrimaryKeyID,
                        ReturnAmountFinal=item.ReturnAmountFinal,
                        Narration=item.Narration,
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

        public static List<PurchaseReturnMainDal> ReadData()
        {
            try
            {
                return CacheMemorySystem.CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        //======================================================================
        private static void RemoveData()
        {
            try
            {
                // Clearing runs before any database write, so even if a later write throws, the
                // next ReadData reloads instead of serving the old lists.
                string key = CacheKey;

                CacheMemorySystem.CacheMemory_Service.Remove_inCache(key);
                // The line cache is cleared as well because every write here also changes lines;
                // keeping it would leave GetDataWithVoucherNo returning outdated rows.
                CacheMemorySystem.CacheMemory_Service.Remove_inCache(PurchaseReturnDetailService_Dal.CacheKey);

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //======================================================================
        #region INSERTION METHODS

        static private bool IsDataOk_forInsertion(PurchaseReturnMainDal Data, List<PurchaseReturnDetailDal> list)
        {
            //===========================================================
            if (Data == null || Data.VoucherNo <= 0 || Data.PurchaseVocMain_PrimaryKeyID <= 0 ||  Data.ReturnAmountFinal <= 0 || (list.Count<=0) )
            {
                // Rejected cases: a null header; a VoucherNo, PurchaseVocMain_PrimaryKeyID or
                // ReturnAmountFinal of zero or less; or an empty list. ReturnAmountFinal is not
                // compared with the sum of the lines.
                return false;
            }

            //===========================================================
            foreach (var item in list)
            {
                // Every line must share the header's VoucherNo, because GetDataWithVoucherNo later
                // finds a voucher's lines by that number alone.
                if(Data.VoucherNo!=item.VoucherNo)
                {
                    return false;
                }

                // Quantity, ItemAmount and FinalAmountReturn must all be positive. DiscountAmount
                // is not checked, so zero passes.
                if(item.Quantity<=0 || item.FinalAmountReturn<=0 || item.ItemAmount <= 0)
                {
                    return false;
                }

                // Each line needs a positive barcode row ID, a positive user barcode and a
                // positive purchase voucher number.
                if (item.BarcodeMainID <= 0 || item.UserBarcode <= 0 || item.Purchase_VoucherNo <= 0)
                {
                    return false;
                }

            }
            //===========================================================
            return true;
        }

        /// <summary>
        /// Copies the header into the stored PurchaseReturnMain shape, ID and creation fields
        /// included. A null header, or a VoucherNo of zero or less, yields a blank row instead.
        /// Insert and Update validate first, so they never reach that branch.
        /// </summary>
        static private PurchaseReturnMain Get_MainData(PurchaseReturnMainDal item)
        {
            if (item != null && item.VoucherNo > 0)
            {
                PurchaseReturnMain x = new PurchaseReturnMain();

                x.ID = item.ID;
                x.TableID = item.TableID;
                x.CreatedBy = item.CreatedBy;
                x.CreatedDate = item.CreatedDate;
                x.CreatedByUserID = item.CreatedByUserID;

                x.VoucherNo = item.VoucherNo;
                x.VoucherDate = item.VoucherDate;

                x.PurchaseVocMain_PrimaryKeyID = item.PurchaseVocMain_PrimaryKeyID;
                x.ReturnAmountFinal = item.ReturnAmountFinal;
                x.Narration = item.Narration;

                return x;

            }

            return new PurchaseReturnMain();
        }

        /// <summary>
        /// Copies a line into PurchaseReturnDetail, writing Purchase_VoucherNo into
        /// SaleVoucher_VoucherNo, the reverse of the load mapping. It has the same blank-row
        /// fallback as Get_MainData.
        /// </summary>
        static private PurchaseReturnDetail Get_DetailData(PurchaseReturnDetailDal Data)
        {
            var item = Data;
            if (item != null && item.VoucherNo > 0)
            {
                PurchaseReturnDetail x = new PurchaseReturnDetail();

                x.ID = item.ID;
                x.TableID = item.TableID;
                x.CreatedBy = item.CreatedBy;
                x.CreatedDate = item.CreatedDate;
                x.CreatedByUserID = item.CreatedByUserID;
            

                x.VoucherNo = item.VoucherNo;
                x.VoucherDate = item.VoucherDate;

                x.Quantity = item.Quantity;
                x.ItemAmount = item.ItemAmount;
                x.DiscountAmount = item.DiscountAmount;
                x.FinalAmountReturn = item.FinalAmountReturn;
                x.Narration = item.Narration;
                x.BarcodeMainID = item.BarcodeMainID;
                x.UserBarcode = item.UserBarcode;
                x.SaleVoucher_VoucherNo = item.Purchase_VoucherNo;

                return x;

            }

            return new PurchaseReturnDetail();
        }

        /// <summary>
        /// Returns the cached lines whose VoucherNo matches, as a new list. Because it is a copy,
        /// RemoveData clearing the cache does not disturb a caller looping over it. A VoucherNo of
        /// zero or less returns an empty list without reading the cache.
        /// </summary>
        static private List<PurchaseReturnDetailDal> GetDataWithVoucherNo( int VoucherNo)
        {
            List<PurchaseReturnDetailDal> list = new List<PurchaseReturnDetailDal>();
            if (VoucherNo > 0)
            {
                list = PurchaseReturnDetailService_Dal.ReadData().Where(x => x.VoucherNo == VoucherNo).ToList();

            }

            return list;
        }


        /// <summary>
        /// Returns false if validation fails, and database errors propagate to the caller. On
        /// success it returns true, because the loop sets res for each line and validation
        /// guarantees at least one line.
        /// </summary>
        public static bool Insert(PurchaseReturnMainDal Data, List<PurchaseReturnDetailDal> list)
        {
            try
            {
                //=====================================================================
                if (IsDataOk_forInsertion(Data, list))
                {
                    //Remove Data From local Cache
                    RemoveData();

                    //=====================================================================
                    var main = Get_MainData(Data);
                    // The header is written first. The lines hold no header ID, only the VoucherNo
                    // taken from the caller's objects.
                    GetSet_DataBaseValues.Insert_PurchaseReturnMain(main);
                    //=====================================================================

                    bool res = false;

                    //=====================================================================
                    foreach (var item in list)
                    {
                        // res ends true once any line has been written. With the non-empty list
                        // guaranteed, it cannot stay false.
                        res = false;

                        var det = Get_DetailData(item);
                        GetSet_DataBaseValues.Insert_PurchaseReturnDetail(det);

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
        /// Replaces a voucher. IDforUpdateDal must be positive and equal Data.ID, and the new
        /// header and lines must pass the insert checks. Old lines are found by the stored header's
        /// VoucherNo, not the new one, so the number can change. For example, updating voucher 12,
        /// which has 3 lines, to VoucherNo 15 with 2 lines deletes the 3 lines of voucher 12,
        /// updates the header row and inserts 2 lines numbered 15.
        /// </summary>
        public static bool Update(int IDforUpdateDal, PurchaseReturnMainDal Data, List<PurchaseReturnDetailDal> list)
        {
            try
            {

                //=========================================================================
                if (IDforUpdateDal > 0 && IDforUpdateDal == Data.ID && IsDataOk_forInsertion(Data, list))
                {
                    //=========================================================================

                    var temp = ReadData();

                    //=========================================================================
                    PurchaseReturnMainDal OldData = temp.Find(x => x.ID == IDforUpdateDal);
                    // This lookup runs against the cached headers, before RemoveData clears them.
                    if (OldData == null || OldData.ID <= 0)
                    {
                        return false;
                    }
                    //=========================================================================
                    List<PurchaseReturnDetailDal> Detaillist = GetDataWithVoucherNo(OldData.VoucherNo);
                    // Old lines are matched by the stored VoucherNo; if none are found the update
                    // returns false.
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

                        GetSet_DataBaseValues.Delete_PurchaseReturnDetail(item.ID);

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
                    // The header row is updated in place under IDforUpdateDal, after its old lines
                    // are gone and before the new ones are inserted.
                    GetSet_DataBaseValues.Update_PurchaseReturnMain(IDforUpdateDal, main);
                    //=====================================================================

                     res = false;

                    //=====================================================================
                    foreach (var item in list)
                    {
                        res = false;

                        var det = Get_DetailData(item);
                        GetSet_DataBaseValues.Insert_PurchaseReturnDetail(det);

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
        /// Needs a positive ID and VoucherNo on the argument. However, the lines are found from the
        /// cached header's VoucherNo, so the caller's VoucherNo only has to be positive. Returns
        /// false when the header is not cached or has no lines, which means a header without lines
        /// is not deleted here.
        /// </summary>
        public static bool Delete(PurchaseReturnMainDal data)
        {
            try
            {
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

                    // Lines are deleted first, then the header.
                    foreach (var item in Detaillist)
                    {
                        res = false;

                        GetSet_DataBaseValues.Delete_PurchaseReturnDetail(item.ID);

                        res = true;
                    }

                    if (res == false)
                    {
                        return false;
                    }
                    //=========================================================================

                    GetSet_DataBaseValues.Delete_PurchaseReturnMain(data.ID);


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

}
