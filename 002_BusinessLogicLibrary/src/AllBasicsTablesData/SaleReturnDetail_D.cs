/*
 * Turns sale return detail rows from the data layer into business objects and fills each one with
 * item, ledger, godown and descriptive fields copied from the matching sale voucher line. After
 * enrichment the rows are returned sorted by integer key. Enrichment reads the sale return header
 * list and the sale voucher detail list from LogginInformation. Rows whose sale voucher line
 * cannot be found are left out of the result. Lookup and text search helpers work on the detail
 * list exposed by LogginInformation.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// Sale return line: the block before the sort methods maps to stored columns, and the
    /// remaining properties are filled only in memory from the sale voucher line and the sale
    /// return header.
    /// </summary>
    public sealed class SaleReturnDetail_D : CommanFeilds_BAL, ISortable_Integer, ISortable_Integer2, ISortable_Long
    {
        //fron table main
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public string Narration { get; set; } = string.Empty;
        public int BarcodeMainID { get; set; }
        public long UserBarcode { get; set; }
        public int SaleVoucher_VoucherNo { get; set; }
        public decimal Quantity { get; set; }
        public decimal ItemAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal NetAmount_Return { get; set; }

        /// <summary>
        /// Three sort keys are offered: the record ID, the barcode main ID and the user barcode.
        /// </summary>
        public int Sortby_Integer()
        {
            return ID;
        }
        public int Sortby_Integer2()
        {
            return BarcodeMainID;
        }
        public long Sortby_Long()
        {
            return UserBarcode;
        }
        //From code logic
        public int LedgerIDParty { get; set; }

        /// <summary>
        /// The fields from here to ExpDate are copied from the matched sale voucher line by the
        /// single-item GetUpdateUIValuesAll.
        /// </summary>
        public int ItemID { get; set; }
        public decimal SaleRate { get; set; }
        public decimal PurchaseRate { get; set; }
        public int RatePerUnitID { get; set; }

        public decimal DiscountPercent { get; set; }
        public byte[] Picture { get; set; } = [];
        public decimal MRPAmount { get; set; }
        public string LedgerName { get; set; } = string.Empty;

        public string ItemName { get; set; } = string.Empty;
        public string CategoryName { get; set; } = string.Empty;
        public int GroupIDItem { get; set; }
        public string GroupNameItem { get; set; } = string.Empty;

        public int UnitIDItem { get; set; }
        public string UnitNameItem { get; set; } = string.Empty;
        public int UnitDecimalValue_Item { get; set; }

        public string RatePerUnitName { get; set; } = string.Empty;

        //trecking the stock godown and racks wise stock
        public int GodownID { get; set; }
        public string GodownName { get; set; } = string.Empty;

        public int GodownRackID { get; set; }
        public string GodownRackName { get; set; } = string.Empty;
        //emits feild display
        public string BatchNo { get; set; } = string.Empty;
        public string SerialNo1 { get; set; } = string.Empty;
        public string SerialNo2 { get; set; } = string.Empty;

        public int ItemSizeID { get; set; }
        public string ItemSizeName { get; set; } = string.Empty;

        public int ItemColorID { get; set; }
        public string ItemColorName { get; set; } = string.Empty;

        public string MfgDate { get; set; } = string.Empty;
        public string ExpDate { get; set; } = string.Empty;
        //for updation in sale return main
        public int SaleReturnMain_PKey_ID { get; set; }
        /// <summary>
        /// Set together with SaleReturnMain_PKey_ID from the sale return header with the same
        /// voucher number.
        /// </summary>
        public int SaleVocMain_PKeyID { get; set; }

    }

    public sealed class SaleReturnDetail_Service
    {
        /// <summary>
        /// Maps each data-layer row, with FinalAmountReturn becoming NetAmount_Return, then
        /// enriches the rows and sorts them ascending by integer value. Only rows that find a sale
        /// voucher line survive enrichment.
        /// </summary>
        internal static List<SaleReturnDetail_D> LoadDatafromDatabase()
        {
            List<SaleReturnDetailDal> list = SaleReturnDetailService_Dal.ReadData();
            List<SaleReturnDetail_D> datalist = new List<SaleReturnDetail_D>();

            foreach (var item in list)
            {
                SaleReturnDetail_D newdata = new()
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
                    SaleVoucher_VoucherNo = item.SaleVoucher_VoucherNo
                };

                datalist.Add(newdata);
            }
            datalist = UtilityMethods_BAL.GetSortedList_ByIntegerValue(GetUpdateUIValuesAll(datalist), SortOrder.ASC);

            return datalist;
        }

        /// <summary>
        /// Returns every cached return line with this voucher number, or an empty list when the
        /// number is not positive.
        /// </summary>
        public static List<SaleReturnDetail_D> GetaDataWithVocherNo(int VocherNo)
        {
            List<SaleReturnDetail_D> list = [];
            if (VocherNo > 0)
            {

                list = [.. LogginInformation.SaleReturn_DetailList.Where(x

      => x.VoucherNo == VocherNo)];

            }

            return list;
        }

        /// <summary>
        /// For each line, the header link is taken from the first sale return header sharing the
        /// line's voucher number. The line is kept only when a sale voucher line matches both its
        /// barcode main ID and its sale voucher number.
        /// </summary>
        public static List<SaleReturnDetail_D> GetUpdateUIValuesAll(List<SaleReturnDetail_D> list)
        {
            List<SaleReturnDetail_D> newSaleReturndetail = new();
            List<SaleReturnMain_D> saleReturnmainList = LogginInformation.SaleReturn_MainList;
            List<SaleVocDetail_D> saleVocDetailList = LogginInformation.SaleVoucher_DetailList;

            foreach (var item in list)
            {
                //for upadate sale return Main

                SaleReturnMain_D maindata = saleReturnmainList.Find(x => x.VoucherNo == item.VoucherNo);

                // Without a matching header, the two header keys stay 0, but the line can still be
                // kept if its sale voucher line is found.
                if (maindata != null && maindata.ID > 0)
                {
                    item.SaleReturnMain_PKey_ID = maindata.ID;
                    item.SaleVocMain_PKeyID = maindata.SaleVocMain_PKeyID;
                }



                // Both conditions must match; the same barcode on another sale voucher does not
                // count.
                SaleVocDetail_D saleVocData = saleVocDetailList.Find(x => x.BarcodeMainID == item.BarcodeMainID
                  && x.VoucherNo == item.SaleVoucher_VoucherNo);

                if (saleVocData != null && saleVocData.ID > 0)
                {
                    SaleReturnDetail_D data = GetUpdateUIValuesAll(item, saleVocData);

                    newSaleReturndetail.Add(data);
                }

            }


            return newSaleReturndetail;
        }
        /// <summary>
        /// Copies the display fields from the sale line onto the same instance and returns it. If
        /// either argument is null, the item comes back unchanged.
        /// </summary>
        public static SaleReturnDetail_D GetUpdateUIValuesAll(SaleReturnDetail_D item, SaleVocDetail_D saledata)
        {

            if (saledata != null && item != null)
            {
                item.LedgerIDParty = saledata.LedgerIDParty;
                item.ItemID = saledata.ItemID;
                item.SaleRate = saledata.SaleRate;
                item.PurchaseRate = saledata.PurchaseRate;
                item.RatePerUnitID = saledata.RatePerUnitID;
                item.DiscountPercent = saledata.DiscountPercent;
                // The picture array is assigned by reference, so the return line and the sale line
                // share one byte array.
                item.Picture = saledata.Picture;
                item.MRPAmount = saledata.MRPAmount;
                item.LedgerName = saledata.LedgerName;
                item.ItemName = saledata.ItemName;
                item.CategoryName = saledata.CategoryName;
                item.GroupIDItem = saledata.GroupIDItem;
                item.GroupNameItem = saledata.GroupNameItem;
                item.UnitIDItem = saledata.UnitIDItem;
                item.UnitNameItem = saledata.UnitNameItem;
                item.UnitDecimalValue_Item = saledata.UnitDecimalValue_Item;
                item.RatePerUnitName = saledata.RatePerUnitName;
                item.GodownName = saledata.GodownName;
                item.GodownRackName = saledata.GodownRackName;
                item.BatchNo = saledata.BatchNo;
                item.SerialNo1 = saledata.SerialNo1;
                item.SerialNo2 = saledata.SerialNo2;
                item.ItemSizeName = saledata.ItemSizeName;
                item.ItemColorName = saledata.ItemColorName;
                item.MfgDate = saledata.MfgDate;
                item.ExpDate = saledata.ExpDate;
                item.GodownID = saledata.GodownID;
                item.GodownRackID = saledata.GodownRackID;
                item.ItemSizeID = saledata.ItemSizeID;
                item.ItemColorID = saledata.ItemColorID;


            }


            return item;
        }

        /// <summary>
        /// Keeps a line when any of the seven text fields, the voucher number text or the voucher
        /// date text contains the search text. A line with any of those seven fields null is
        /// dropped without being checked.
        /// </summary>
        public static List<SaleReturnDetail_D> SearchData(string SearchItem, List<SaleReturnDetail_D> DataList)
        {
            List<SaleReturnDetail_D> newList = [];
            foreach (var item in DataList)
            {
                if (item.ItemName != null && item.UnitNameItem != null
                      && item.GroupNameItem != null
                          && item.GodownName != null
                              && item.GodownRackName != null
                                  && item.ItemSizeName != null
                                      && item.ItemColorName != null)
                {
                    if (UtilityMethods_BAL.Contains(item.ItemName, SearchItem) == false
                        && UtilityMethods_BAL.Contains(item.UnitNameItem, SearchItem) == false
                            && UtilityMethods_BAL.Contains(item.GroupNameItem, SearchItem) == false
                                && UtilityMethods_BAL.Contains(item.GodownName, SearchItem) == false
                                    && UtilityMethods_BAL.Contains(item.GodownRackName, SearchItem) == false
                                        && UtilityMethods_BAL.Contains(item.ItemSizeName, SearchItem) == false
                                            && UtilityMethods_BAL.Contains(item.ItemColorName, SearchItem) == false)

                    {
                        if (UtilityMethods_BAL.Contains(item.VoucherNo.ToString(), SearchItem) == false)
                        {
                            if (UtilityMethods_BAL.Contains(item.VoucherDate.ToString(), SearchItem) == false)
                            {


                                continue;

                            }
                        }


                    }



                    newList.Add(item);

                }

            }

            return newList;
        }



    }
}
