/*
 * Holds one sale-voucher line: ledger, item and barcode references, quantity, rate, discount,
 * debit and credit amounts, MRP, narration and a picture, plus the common fields from
 * CommanFeilds_Dal. SaleVocDetailService_Dal fills every property from the stored row.
 */
using DataCreation_Library;
using System;

namespace DataAccess_Library.BacisTables
{
    #region CLASS

    public class SaleVocDetailDal : CommanFeilds_Dal
    {
        public SaleVocDetailDal()
        {
           
        }
        public int VoucherNo { set; get; } 
        public DateTime VoucherDate { set; get; }
        public int LedgerID { set; get; }
        public int BarcodeMainID { set; get; }
        public long UserBarcode { set; get; }
        public int BarcodeGenrateFormsID { set; get; }
        public int VoucherRowID_PrimaryKey { set; get; }
        public int VoucherTableID { set; get; }
        public int ItemID { set; get; }
        public decimal Quantity { set; get; }
        public decimal Rate { set; get; }
        public int RatePerUnitID { set; get; }
        public decimal DiscountValue { set; get; }
        public decimal DebitAmount { set; get; }
        public decimal CreditAmount { set; get; }
        public decimal MRPAmount { set; get; }
        public string Narration { set; get; } = string.Empty;
        /// <summary>
        /// Starts as an empty array rather than null. The loader then overwrites it with the stored
        /// value.
        /// </summary>
        public byte[] Picture { set; get; }= new byte[0];
      
    }
    

    #endregion

}
