/*
 * Keeps sale return vouchers for the business layer, and also holds a plain opening stock model.
 * SaleReturnMain_D carries a return header: the stored voucher fields, plus party, ledger, bill
 * and buyer fields copied from the linked sale voucher when the list is loaded.
 * SaleReturnMain_Service keeps the header list and the detail list in one static cache, keyed by
 * the two table IDs. Each list is loaded from the database on first read, or on the first read
 * after the cache is cleared. Insert, Update and Delete first validate, then convert to data-layer
 * rows, then clear both cache entries, and only then call the data layer. Permission checks and
 * voucher numbering read LogginInformation.SaleReturn_MainList instead of this cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System.Runtime.CompilerServices;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// Only ID, TableID, the created fields, VoucherNo, VoucherDate, SaleVocMain_PKeyID,
    /// ReturnAmountFinal and Narration are written back by GetConvertToMainData. The ledger, bill
    /// and buyer fields are filled on load from the matching sale voucher and never saved from
    /// here.
    /// </summary>
    public sealed class SaleReturnMain_D : CommanFeilds_BAL, ISortable_Integer, ISortable_DateTime
    {
        

        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int PartyLedgerID { get; set; }
        public int SalesLedgerID { get; set; }
        public int SaleBillVoucherNo { get; set; }
        public DateTime SaleBillVoucherDate { get; set; }
        public decimal SaleBillAmount { get; set; }
        /// <summary>
        /// Holds the ID of the linked sale voucher. The data layer stores it as
        /// SaleVocMain_PrimaryKeyID, and the load step uses it to look up the sale voucher in
        /// SaleVoucher_MainList.
        /// </summary>
        public int SaleVocMain_PKeyID { get; set; }
        public decimal ReturnAmountFinal { get; set; }
        public string Narration { get; set; } = string.Empty;


        public string PartyLedgerName { get; set; } = string.Empty;
        public string SalesLedgerName { get; set; } = string.Empty;

        public decimal BillDiscount { get; set; }
        public string BuyerBillfrom { get; set; } = string.Empty;
        public string BuyerMailingName { get; set; } = string.Empty;
        public string BuyerCityName { get; set; } = string.Empty;
        public string BuyerAddress { get; set; } = string.Empty;


        public int Sortby_Integer()
        {
            return this.ID;

        }

        /// <summary>
        /// Supplies VoucherDate as the date sort key for the ISortable_DateTime contract.
        /// </summary>
        public DateTime Sortby_DateTime()
        {
            return this.VoucherDate;
        }
    }



    public sealed class SaleReturnMain_Service
    {
        /// <summary>
        /// Shared by every call in the process. Both the header list and the detail list live here,
        /// under Key and Keydetail.
        /// </summary>
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        /// <summary>
        /// Both keys are read once from the data-layer table IDs when the type is first used.
        /// Because the headers and details sit under separate keys, RemoveData must clear both.
        /// </summary>
        private static int Key { get; } = GetTableID();
        private static int Keydetail { get; } = GetTableIDdetail();

        /// <summary>
        /// Returns the cached detail list. When the entry is missing it calls
        /// SaleReturnDetail_Service.LoadDatafromDatabase and stores the result. The static lambda
        /// captures no state.
        /// </summary>
        internal static List<SaleReturnDetail_D> ReadData_detail()
        {
            try
            {
               
                            return cacheMemory.GetOrAdd(Keydetail, static () => SaleReturnDetail_Service.LoadDatafromDatabase());
                
            }

            catch (Exception ex)
            {
                throw;
            }
        }
        public static string GetTableNamedetail() { return SaleReturnDetailService_Dal.GetTableName(); }
        public static int GetTableIDdetail() { return SaleReturnDetailService_Dal.GetTableID(); }

        public static string GetTableName() { return SaleReturnMainService_Dal.GetTableName(); }
        public static int GetTableID() { return SaleReturnMainService_Dal.GetTableID(); }

        /// <summary>
        /// Drops both entries, so the next ReadData or ReadData_detail call reloads from the
        /// database.
        /// </summary>
        private static void RemoveData()
        {
            try
            {

                cacheMemory.RemoveData(Key);
                cacheMemory.RemoveData(Keydetail);
            }

            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Works in two passes. The first maps each data-layer row to a header, copying the stored
        /// fields only. The second fills the display fields from the sale voucher list, and the
        /// result is then sorted.
        /// </summary>
        private static List<SaleReturnMain_D> LoadDatafromDatabase()
        {


            List<SaleReturnMain_D> datevalues = [];

            List<SaleReturnMainDal> main = SaleReturnMainService_Dal.ReadData();



            foreach (SaleReturnMainDal item in main)
            {
                SaleReturnMain_D newitem = new()

                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    SaleVocMain_PKeyID = item.SaleVocMain_PrimaryKeyID,
                    ReturnAmountFinal = item.ReturnAmountFinal,
                    Narration = item.Narration,


                };


                datevalues.Add(newitem);
            }

            // Headers whose SaleVocMain_PKeyID matches no voucher, or only a voucher with ID 0 or
            // less, keep their defaults: 0, empty strings and DateTime.MinValue.
            List<SaleVocMain_D> saleinvoice = BusinessLogic_Library.Utility.LogginInformation.SaleVoucher_MainList;


            foreach (SaleReturnMain_D item in datevalues)
            {
                SaleVocMain_D? staff = saleinvoice.Find(x => x.ID == item.SaleVocMain_PKeyID);

                if (staff != null)
                {
                    if (staff.ID > 0)
                    {

                        item.PartyLedgerID = staff.PartyLedgerID;
                        item.SalesLedgerID = staff.SalesLedgerID;

                        item.PartyLedgerName = staff.PartyLedgerName;
                        item.SalesLedgerName = staff.SalesLedgerName;


                        item.SaleBillVoucherNo = staff.VoucherNo;
                        // Only the date part is kept. A sale at 14:30 on some day becomes midnight
                        // of that day.
                        item.SaleBillVoucherDate = staff.VoucherDate.Date;
                        item.SaleBillAmount = staff.DrAmountParty;
                        item.BillDiscount = staff.BillDiscountAmount;

                        item.BuyerBillfrom = staff.BuyerBillfrom;
                        item.BuyerMailingName = staff.BuyerMailingName;
                        item.BuyerCityName = staff.BuyerCityName;
                        item.BuyerAddress = staff.BuyerAddress;

                    }
                }
            }



            // Sorts ascending by date value, so the oldest return comes first in ReadData.
            List<SaleReturnMain_D> dataList = UtilityMethods_BAL.GetSortedList_ByDateValue(datevalues, SortOrder.ASC);

            return dataList;
        }
        /// <summary>
        /// CreatedBy, CreatedDate and CreatedByUserID come from the current login and DateTime.Now,
        /// not from the item. So update and delete calls also pass the current user and time. A
        /// null item gives an empty SaleReturnMainDal.
        /// </summary>
        private static SaleReturnMainDal GetConvertToMainData(SaleReturnMain_D item)
        {




            if (item != null)
            {
                string createby = LogginInformation.Default_UserName();
                DateTime createdate = DateTime.Now;

                SaleReturnMainDal newitem = new()
                {

                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = createby,
                    CreatedDate = createdate,
                    CreatedByUserID = LogginInformation.UserID,


                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    SaleVocMain_PrimaryKeyID = item.SaleVocMain_PKeyID,
                    ReturnAmountFinal = item.ReturnAmountFinal,
                    Narration = item.Narration,





                };
                return newitem;

            }
            return new SaleReturnMainDal();
        }
        /// <summary>
        /// Maps each detail to a data-layer row, with NetAmount_Return stored as FinalAmountReturn.
        /// User, time and user ID are read once before the loop, so every row in one call has the
        /// same CreatedDate.
        /// </summary>
        private static List<SaleReturnDetailDal> GetConvertThistoThat(List<SaleReturnDetail_D> DataList)
        {
            try
            {


                List<SaleReturnDetailDal> convertedTable = [];



                string createby = LogginInformation.Default_UserName();
                DateTime createdate = DateTime.Now;
                int userid = LogginInformation.UserID;

                foreach (SaleReturnDetail_D item in DataList)
                {
                    SaleReturnDetailDal newitem = new()
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = createby,
                        CreatedDate = createdate,
                        CreatedByUserID = userid,



                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        Quantity = item.Quantity,
                        ItemAmount = item.ItemAmount,

                        DiscountAmount = item.DiscountAmount,
                        FinalAmountReturn = item.NetAmount_Return,

                        Narration = item.Narration,


                        BarcodeMainID = item.BarcodeMainID,
                        UserBarcode = item.UserBarcode,
                        SaleVoucher_VoucherNo = item.SaleVoucher_VoucherNo,
                    };
                    convertedTable.Add(newitem);

                }

                return convertedTable;
            }
            catch (Exception ex)
            {
                throw;
            }
        }




        /// <summary>
        /// The header needs a positive VoucherNo, SaleVocMain_PKeyID and ReturnAmountFinal. The
        /// detail list must not be empty, and a null list throws NullReferenceException at
        /// list.Count.
        /// </summary>
        public static bool IsDataOkforAdd(SaleReturnMain_D? Data, List<SaleReturnDetail_D> list)
        {
            if (Data == null)
            {
                return false;
            }

            if (Data.VoucherNo <= 0)
            {
                return false;
            }
            if (Data.SaleVocMain_PKeyID <= 0)
            {
                return false;
            }

            if (Data.ReturnAmountFinal <= 0)
            {
                return false;
            }




            if (list.Count == 0)
            {
                return false;
            }




            // Fails when both the quantity sum and the net return sum are zero or less. For
            // example, two lines with Quantity 0 and NetAmount_Return 0 return false here.
            bool isdatapresent = false;

            if (list.Count > 0)
            {
                decimal qtysum = list.Sum(x => x.Quantity);
                decimal sum = list.Sum(x => x.NetAmount_Return);

                if (qtysum > 0 || sum > 0)
                {
                    isdatapresent = true;
                }

            }


            if (isdatapresent == false)
            {
                return false;
            }
            // Every detail must carry the header's VoucherNo and positive Quantity, ItemAmount,
            // NetAmount_Return, BarcodeMainID, UserBarcode and SaleVoucher_VoucherNo. The first
            // failing line makes the whole set invalid.
            foreach (SaleReturnDetail_D item in list)
            {
                if (Data.VoucherNo != item.VoucherNo)
                {
                    return false;
                }

                if (item.Quantity <= 0)
                {
                    return false;
                }
                if (item.ItemAmount <= 0)
                {
                    return false;
                }
                if (item.NetAmount_Return <= 0)
                {
                    return false;
                }
                if (item.BarcodeMainID <= 0)
                {
                    return false;
                }

                if (item.UserBarcode <= 0)
                {
                    return false;
                }
                if (item.SaleVoucher_VoucherNo <= 0)
                {
                    return false;
                }





            }



            return true;

        }

        /// <summary>
        /// Data is dereferenced at once, so a null Data throws NullReferenceException instead of
        /// returning false. The ID in the call must equal Data.ID.
        /// </summary>
        public static bool IsDataOkforUpdate(int Idforupdate, SaleReturnMain_D? Data, List<SaleReturnDetail_D> list)
        {

            if (Idforupdate != Data!.ID)
            {
                return false;
            }


            // The stored record comes from the cached list, which may load it from the database.
            // TableID and VoucherNo must match that record, so an update cannot change the voucher
            // number.
            SaleReturnMain_D? check = ReadData().Find(x => x.ID == Idforupdate);

            if (check == null)
            {
                return false;
            }

            if (check.ID <= 0)
            {
                return false;
            }
            if (check.TableID <= 0)
            {
                return false;

            }

            if (check.TableID != Data!.TableID)
            {
                return false;
            }



            if (check.VoucherNo != Data.VoucherNo)
            {
                return false;
            }

            // The owner and date permission check runs before the content rules. Then the same
            // rules as for adding are applied to the header and details.
            bool Ispermitup = ISUpdatePermition(Data);
            if (Ispermitup == false)
            {
                return false;
            }




            bool isokdata = IsDataOkforAdd(Data, list);
            if (isokdata == false)
            {
                return false;
            }









            return true;
        }

        /// <summary>
        /// Needs a non-null header with a positive ID that still exists in the cache, with the same
        /// TableID and VoucherNo, and delete permission. The details are not checked.
        /// </summary>
        public static bool IsDataOkforDelete(SaleReturnMain_D? data)
        {






            if (data == null || data.ID <= 0)
            {
                return false;
            }
            SaleReturnMain_D? check = ReadData().Find(x => x.ID == data.ID);

            if (check == null)
            {
                return false;
            }

            if (check.ID <= 0)
            {
                return false;
            }
            if (check.TableID <= 0)
            {
                return false;

            }

            if (check.TableID != data!.TableID)
            {
                return false;
            }


            if (check.VoucherNo != data.VoucherNo)
            {
                return false;
            }




            bool Isperdel = ISDeletePermition(data);
            if (Isperdel == false)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Runs on a thread-pool thread. It clears both cache entries, then reloads the headers and
        /// the details in that order, so the lists are filled again before callers read them.
        /// </summary>
        public static async Task ReloadDataAsync()
            => await Task.Run(() =>
            {
                RemoveData();
                ReadData();
                ReadData_detail();


            });


        /// <summary>
        /// Returns the cached header list, loading and sorting it through LoadDatafromDatabase on a
        /// miss.
        /// </summary>
        public static List<SaleReturnMain_D> ReadData()
        {
            try
            {


                return cacheMemory.GetOrAdd(Key, static () => LoadDatafromDatabase());

            }


            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns false without touching the cache when validation fails. Otherwise the cache is
        /// cleared before the data-layer insert, so the next read reloads whether or not the insert
        /// succeeded.
        /// </summary>
        public static bool Insert(SaleReturnMain_D? Data, List<SaleReturnDetail_D> DetailList)
        {
            try
            {

                bool isdok = IsDataOkforAdd(Data, DetailList);
                if (isdok)
                {


                    SaleReturnMainDal item = GetConvertToMainData(Data!);
                    List<SaleReturnDetailDal> Dt = GetConvertThistoThat(DetailList);



                    RemoveData();

                    bool isinsert = SaleReturnMainService_Dal.Insert(item, Dt);



                    return isinsert;
                }
            }

            catch (Exception ex)
            {
                throw;
            }
            return false;
        }
        /// <summary>
        /// Runs the update checks, then clears the cache and passes IDforUpdate with the converted
        /// header and details to the data layer.
        /// </summary>
        public static bool Update(int IDforUpdate, SaleReturnMain_D? Data, List<SaleReturnDetail_D> DetailList)
        {
            try
            {




                bool isdok = IsDataOkforUpdate(IDforUpdate, Data, DetailList);
                if (isdok)
                {

                    SaleReturnMainDal item = GetConvertToMainData(Data!);
                    List<SaleReturnDetailDal> Dt = GetConvertThistoThat(DetailList);


                    RemoveData();

                    bool isUpdate = SaleReturnMainService_Dal.Update(IDforUpdate, item, Dt);

                    return isUpdate;
                }

            }
            catch (Exception ex)
            {
                throw;
            }
            return false;
        }

        /// <summary>
        /// Only the header row is sent to the data layer. No detail list goes with it.
        /// </summary>
        public static bool Delete(SaleReturnMain_D? data)
        {
            try
            {

                bool isdok = IsDataOkforDelete(data);
                if (isdok)
                {

                    SaleReturnMainDal item = GetConvertToMainData(data!);


                    RemoveData();

                    bool isdel = SaleReturnMainService_Dal.Delete(item);


                    return isdel;

                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return false;
        }

        /// <summary>
        /// The record is looked up in LogginInformation.SaleReturn_MainList, not in this service's
        /// cache. The CreatedDate of that stored entry, not the caller's copy, decides through
        /// AllowAndCheck_ByOwner_UpdatePermit.
        /// </summary>
        public static bool ISUpdatePermition(SaleReturnMain_D? maindata)
        {
            if (maindata == null)
            {
                return false;
            }
            if (maindata.ID <= 0 || maindata.VoucherNo <= 0)
            {
                return false;
            }


            SaleReturnMain_D? find = LogginInformation.SaleReturn_MainList.Find(x => x.ID == maindata.ID);



            if (find == null)
            {
                return false;
            }



            bool IsAllow = LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(find.CreatedDate);

            return IsAllow;
        }
        /// <summary>
        /// Works like ISUpdatePermition, but the stored CreatedDate goes to
        /// AllowAndCheck_ByOwner_DeletePermit.
        /// </summary>
        public static bool ISDeletePermition(SaleReturnMain_D? maindata)
        {
            if (maindata == null)
            {
                return false;
            }
            if (maindata.ID <= 0 || maindata.VoucherNo <= 0)
            {
                return false;
            }


            SaleReturnMain_D? find = LogginInformation.SaleReturn_MainList.Find(x => x.ID == maindata.ID);



            if (find == null)
            {
                return false;
            }



            bool IsAllow = LogginInformation.AllowAndCheck_ByOwner_DeletePermit(find.CreatedDate);

            return IsAllow;
        }




        public static int GetVoucherNo_New()
        {

            int newVoucherNo = 1;


            // The cast to int? makes Max return null on an empty list instead of throwing. So the
            // first voucher gets 1, and if the highest VoucherNo is 41 the next is 42.
            int? id = LogginInformation.SaleReturn_MainList.Max(x => (int?)x.VoucherNo);

            if (id.HasValue)
            {
                newVoucherNo += id.Value;
            }

            return newVoucherNo;

        }



        /// <summary>
        /// Never returns null. When voucherNo is 0 or less, or no entry matches, a new empty
        /// instance with ID 0 is returned, and callers can test for that.
        /// </summary>
        public static SaleReturnMain_D GetaDataWithVocherNo(int voucherNo)
        {
            List<SaleReturnMain_D> search = [];

            if (voucherNo > 0)
            {

                search = LogginInformation.SaleReturn_MainList
                    .Where(x => x.VoucherNo == voucherNo)
                    .ToList();
            }


            SaleReturnMain_D searchitem = new();


            if (search.Count > 0)
            {
                searchitem = search.First(x => x.VoucherNo == voucherNo);
            }
            return searchitem;






        }


        /// <summary>
        /// Keeps an item when its party ledger name, sales ledger name, voucher number or voucher
        /// date text contains SearchItem, as decided by UtilityMethods_BAL.Contains. The date text
        /// follows DateTime.ToString, so it depends on the current culture.
        /// </summary>
        public static List<SaleReturnMain_D> SearchData(string SearchItem, List<SaleReturnMain_D> DataList)
        {

            List<SaleReturnMain_D> templist = [];
            foreach (SaleReturnMain_D item in DataList)
            {


                // An item with a null PartyLedgerName or SalesLedgerName is left out even if its
                // number or date would match.
                if (item.PartyLedgerName != null && item.SalesLedgerName != null)
                {
                    if (!UtilityMethods_BAL.Contains(item.PartyLedgerName, SearchItem)
                        && !UtilityMethods_BAL.Contains(item.SalesLedgerName, SearchItem)
                        && !UtilityMethods_BAL.Contains(item.VoucherNo.ToString(), SearchItem)
                        && !UtilityMethods_BAL.Contains(item.VoucherDate.ToString(), SearchItem))
                    {
                        continue;
                    }

                    templist.Add(item);
                }



            }
            return templist;

        }






    }



    /// <summary>
    /// Models one opening stock line: item, godown, rack, size and colour IDs with quantity, rates
    /// and barcode. The name fields are for display, and the class can be sorted by item name or by
    /// ID.
    /// </summary>
    public sealed class OpeningStock_D : CommanFeilds_BAL, ISortable_String, ISortable_Integer
    {
        public int ItemID { get; set; }
        public int GodownID { get; set; }
        public int GodownRackID { get; set; }
        public int ItemSizeID { get; set; }
        public int ItemColorID { get; set; }
        public decimal Quantity { get; set; }
        public decimal Rate { get; set; }
        public decimal AmountPrice { get; set; }
        public decimal SaleRate { get; set; }
        public decimal MRPAmount { get; set; }
        public int BarcodeMainNumber_ID { get; set; }
        public long UserBarcodeNumber { get; set; }

        public int UnitDecimalValue { get; set; }
        public int UnitIDItem { get; set; }
        public int StockGroupID_Item { get; set; }
        public decimal SaleAmount { get; set; }
        public bool IsBarcodeUserGenrated { get; set; }

        public string BatchNo { get; set; } = string.Empty;
        public string SerialNo1 { get; set; } = string.Empty;
        public string SerialNo2 { get; set; } = string.Empty;
        public string MfgDate { get; set; } = string.Empty;
        public string ExpDate { get; set; } = string.Empty;
        public string Narration { get; set; } = string.Empty;
        /// <summary>
        /// Starts as an empty array, so a line without a picture never holds null.
        /// </summary>
        public byte[] Picture { get; set; } = Array.Empty<byte>();

        public string ItemName { get; set; } = string.Empty;
        public string UnitName { get; set; } = string.Empty;
        public string StockGroupName_Item { get; set; } = string.Empty;
        public string CategoryName { get; set; } = string.Empty;
        public string GodownName { get; set; } = string.Empty;
        public string GodownRackName { get; set; } = string.Empty;
        public string ItemSizeName { get; set; } = string.Empty;
        public string ItemColorName { get; set; } = string.Empty;


        /// <summary>
        /// Returns an empty string instead of null, so string sorting always has a key.
        /// </summary>
        public string Sortby_String()
        {
            if (this.ItemName == null)
            {
                return "";
            }
            return this.ItemName;
        }

        public int Sortby_Integer()
        {
            return this.ID;
        }
    }
}
