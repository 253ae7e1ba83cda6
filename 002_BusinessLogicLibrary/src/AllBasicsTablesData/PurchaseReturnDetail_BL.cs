/*
 * Builds purchase-return detail rows for display. It reads raw rows from the data layer, then
 * fills each one with item, party, godown and barcode details taken from the purchase voucher line
 * it returns. A row is joined to its return header by voucher number. It is joined to its purchase
 * line by the two barcode numbers plus the purchase voucher number, and rows with no such purchase
 * line are dropped. Lookups by voucher number and the text search then work over the detail list
 * held in LogginInformation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessLogic_Library.Utility;
using DataAccess_Library;
using DataAccess_Library.BacisTables;
namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// One line of a purchase return. The stored fields come from the detail table; the rest are
    /// copied from the matching purchase line and return header during enrichment. The three sort
    /// keys are ID, BarcodeMainID and UserBarcode.
    /// </summary>
    public sealed class PurchaseReturnDetail_D : CommanFeilds_BAL,ISortable_Integer, ISortable_Integer2, ISortable_Long
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int BarcodeMainID { get; set; }
        public long UserBarcode { get; set; }
        public int Purchase_VoucherNo { get; set; }
        public decimal Quantity { get; set; }
        public decimal ItemAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal NetAmount_Return { get; set; }
        public int Sortby_Integer() { return ID; }
        public int Sortby_Integer2() { return BarcodeMainID; }
        public long Sortby_Long() { return UserBarcode; }
        public int LedgerIDParty { get; set; }
        public int ItemID { get; set; }
        public decimal SaleRate { get; set; }
        public decimal PurchaseRate { get; set; }
        public int RatePerUnitID { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal MRPAmount { get; set; }
        public int GroupIDItem { get; set; }
        public int UnitIDItem { get; set; }
        public int UnitDecimalValue_Item { get; set; }
        public int GodownID { get; set; }
        public int GodownRackID { get; set; }
        public int ItemSizeID { get; set; }        
        public int ItemColorID { get; set; }
        public int PurchaseReturn_Main_PKey_ID { get; set; }
        public int PurchaseVoucher_Main_PKeyID { get; set; }
        public string Narration { get; set; } = string.Empty;
        public byte[] Picture { get; set; } = Array.Empty<byte>();
        public string LedgerNameParty { get; set; } = string.Empty;
        public string ItemName { get; set; } = string.Empty;
        public string CategoryName { get; set; } = string.Empty;
        public string GroupNameItem { get; set; } = string.Empty;
        public string UnitNameItem { get; set; } = string.Empty;
        public string RatePerUnitName { get; set; } = string.Empty;
        public string GodownName { get; set; } = string.Empty;
        public string GodownRackName { get; set; } = string.Empty;
        public string BatchNo { get; set; } = string.Empty;
        public string SerialNo1 { get; set; } = string.Empty;
        public string SerialNo2 { get; set; } = string.Empty;
        public string ItemSizeName { get; set; } = string.Empty;
        public string ItemColorName { get; set; } = string.Empty;
        public string MfgDate { get; set; } = string.Empty;
        public string ExpDate { get; set; } = string.Empty;
        public string VoucherName_ThatGenrateBarcode { get; set; } = string.Empty;
    }
    public sealed class PurchaseReturnDetail_Service
    {
        /// <summary>
        /// Maps each data-layer row field by field, renaming FinalAmountReturn to NetAmount_Return.
        /// It then enriches the whole list and sorts it ascending by the integer key, which for
        /// this class is ID. Enrichment drops unmatched rows, so the result can be shorter than the
        /// table.
        /// </summary>
        internal static List<PurchaseReturnDetail_D> LoadDatafromDatabase()
        {
            List<PurchaseReturnDetail_D> list = new List<PurchaseReturnDetail_D>();
            List<PurchaseReturnDetailDal> DataDalList = PurchaseReturnDetailService_Dal.ReadData();
            foreach (var item in DataDalList)
            {
                var NewData = new PurchaseReturnDetail_D()
                {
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
                    NetAmount_Return = item.FinalAmountReturn,
                    Narration = item.Narration,
                    BarcodeMainID = item.BarcodeMainID,
                    UserBarcode = item.UserBarcode,
                    Purchase_VoucherNo = item.Purchase_VoucherNo
                };
                list.Add(NewData);
            }
            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(GetUpdateUIValuesAll(list), SortOrder.ASC);
        }
        public static List<PurchaseReturnDetail_D> GetaDataWithVocherNo(int VocherNo)
        {
            List<PurchaseReturnDetail_D> list = new List<PurchaseReturnDetail_D>();
            // A voucher number of zero or below skips the search and yields an empty list;
            // otherwise every cached detail row with that voucher number is returned.
            if (VocherNo > 0)
            {
                list = LogginInformation.PurchaseReturn_DetailList.Where(x => x.VoucherNo == VocherNo).ToList();
            }
            return list;
        }
        public static List<PurchaseReturnDetail_D> GetUpdateUIValuesAll(List<PurchaseReturnDetail_D> list)
        {
            // Items are changed in place, so the returned list holds the same objects as the
            // input, minus any row with no purchase line.
            List<PurchaseReturnDetail_D> newlist = new List<PurchaseReturnDetail_D>();
            List<PurchaseReturnMain_D> mainlist = LogginInformation.PurchaseReturn_MainList;
            // Fetched once before the loop so that every row is matched against the same set of
            // purchase lines.
            List<PurchaseVocDetail_D> purlist = PurchaseVocDetail_Service.GetUpdated_AllValues_forRetrunVoucher();
            foreach (var item in list)
            {
                var un = mainlist.Find(x => x.VoucherNo == item.VoucherNo);
                // Header keys are set only when a header with a positive ID shares the voucher
                // number. Otherwise both keys keep their previous values, which are zero for
                // freshly loaded rows.
                if (un != null && un.ID > 0)
                {
                    item.PurchaseReturn_Main_PKey_ID = un.ID;
                    item.PurchaseVoucher_Main_PKeyID = un.PurchaseVocMain_PKeyID;
                }
                // A purchase line matches only when BarcodeMainID, UserBarcode and
                // Purchase_VoucherNo all agree. For example, a row with barcodes 5 and 1005 from
                // purchase voucher 12 needs a purchase line with exactly 5, 1005 and voucher 12.
                var var = purlist.Find(x => x.BarcodeMainNumber_ID == item.BarcodeMainID && x.UserBarcodeNumber == item.UserBarcode && x.VoucherNo == item.Purchase_VoucherNo);
                if (var != null)
                {
                    PurchaseReturnDetail_D data = GetUpdateUIValuesAll(item, var);
                    newlist.Add(data);
                }
            }
            return newlist;
        }
        /// <summary>
        /// Copies the purchase line's descriptive and ID fields onto the return row and returns the
        /// same object. If either argument is null, the row is returned untouched, and that may be
        /// null. Rate becomes PurchaseRate and LedgerID becomes LedgerIDParty.
        /// </summary>
        public static PurchaseReturnDetail_D GetUpdateUIValuesAll(PurchaseReturnDetail_D item, PurchaseVocDetail_D purdata)
        {
            if (purdata != null && item != null)
            {
                item.LedgerIDParty = purdata.LedgerID;
                item.ItemID = purdata.ItemID;
                item.SaleRate = purdata.SaleRate;
                item.PurchaseRate = purdata.Rate;
                item.RatePerUnitID = purdata.RatePerUnitID;
                item.DiscountPercent = purdata.DiscountPercent;
                item.Picture = purdata.Picture;
                item.MRPAmount = purdata.MRPAmount;
                item.LedgerNameParty = purdata.LedgerName;
                item.ItemName = purdata.ItemName;
                item.CategoryName = purdata.CategoryNameItem;
                item.GroupIDItem = purdata.GroupID_Item;
                item.GroupNameItem = purdata.GroupName_Item;
                item.UnitIDItem = purdata.UnitIDItem;
                item.UnitNameItem = purdata.UnitNameItem;
                item.UnitDecimalValue_Item = purdata.UnitDecimalValue_Item;
                item.RatePerUnitName = purdata.RatePerUnitName;
                item.GodownName = purdata.GodownName;
                item.GodownRackName = purdata.GodownRackName;
                item.BatchNo = purdata.BatchNo;
                item.SerialNo1 = purdata.SerialNo1;
                item.SerialNo2 = purdata.SerialNo2;
                item.ItemSizeName = purdata.ItemSizeName;
                item.ItemColorName = purdata.ItemColorName;
                item.MfgDate = purdata.MfgDate;
                item.ExpDate = purdata.ExpDate;
                item.GodownID= purdata.GodownID;
                item.GodownRackID=purdata.GodownRackID;
                item.ItemSizeID=purdata.ItemSizeID;
                item.ItemColorID=purdata.ItemColorID;
            }
            return item;
        }
        public static List<PurchaseReturnDetail_D> SearchData(string SearchItem, List<PurchaseReturnDetail_D> DataList)
        {
            List<PurchaseReturnDetail_D> temp = new List<PurchaseReturnDetail_D>();
            // A null DataList throws in the foreach; an empty one gives an empty result.
            foreach (PurchaseReturnDetail_D data in DataList)
            {
                // A row with any of these seven text fields null is skipped entirely, even if its
                // voucher number would match.
                if (data.ItemName != null && data.UnitNameItem != null && data.GroupNameItem != null && data.GodownName != null && data.GodownRackName != null && data.ItemSizeName != null && data.ItemColorName != null)
                {
                    if (UtilityMethods_BAL.Contains(data.ItemName, SearchItem) || UtilityMethods_BAL.Contains(data.UnitNameItem, SearchItem) || UtilityMethods_BAL.Contains(data.GroupNameItem, SearchItem) || UtilityMethods_BAL.Contains(data.GodownName, SearchItem)
                        || UtilityMethods_BAL.Contains(data.GodownRackName, SearchItem) || UtilityMethods_BAL.Contains(data.ItemSizeName, SearchItem) || UtilityMethods_BAL.Contains(data.ItemColorName, SearchItem))
                    {
                        temp.Add(data);
                    }
                    else
                    {
                        // The voucher number and date are tried only when no text field matches,
                        // and both are compared as strings. The date text follows
                        // DateTime.ToString for the current culture.
                        if (UtilityMethods_BAL.Contains(data.VoucherNo.ToString(), SearchItem) || UtilityMethods_BAL.Contains(data.VoucherDate.ToString(), SearchItem))
                        {
                            temp.Add(data);
                        }
                    }
                }
            }
            return temp;
        }
    }
}
