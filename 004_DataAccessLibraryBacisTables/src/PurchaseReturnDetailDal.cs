/*
 * Holds one purchase-return line: quantities and amounts, the barcode it refers to and the
 * purchase voucher it returns against, plus the common fields inherited from CommanFeilds_Dal.
 */
using DataCreation_Library;
using System;

namespace DataAccess_Library.BacisTables
{
    #region CLASS

    public class PurchaseReturnDetailDal : CommanFeilds_Dal
    {
        public PurchaseReturnDetailDal()
        {
           
        }
        public int VoucherNo { set; get; } 
        public DateTime VoucherDate { set; get; }
        public decimal Quantity { set; get; }
        public decimal ItemAmount { set; get; }
        public decimal DiscountAmount { set; get; }
        public decimal FinalAmountReturn { set; get; }
        public string Narration { set; get; } = string.Empty;
        public int BarcodeMainID { set; get; }
        public long UserBarcode { set; get; }
        /// <summary>
        /// The purchase-return services load this from the stored row's SaleVoucher_VoucherNo
        /// column and save it back there.
        /// </summary>
        public int Purchase_VoucherNo { set; get; }
    }

    #endregion

}
