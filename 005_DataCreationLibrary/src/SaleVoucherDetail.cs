/*
 * Plain data model for one line of a sale voucher, adding item, ledger, quantity, pricing and
 * barcode values to the fields inherited from CommanFeilds; it holds no logic.
 */
using System;

namespace DataCreation_Library
{
    public class SaleVoucherDetail : CommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public int ItemID { get; set; }
        public decimal Quantity { get; set; }
        public decimal Rate { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public int BarcodeMainID { get; set; }
        public long UserBarcode { get; set; }
        public int BarcodeGenrateFormsID { get; set; }
        public int VoucherRowID_PrimaryKey { get; set; }
        public int VoucherTableID { get; set; }
        public int RatePerUnitID { get; set; }
        public decimal DiscountValue { get; set; }
        public decimal MRPAmount { get; set; }
        /// <summary>
        /// Narration and Picture start as an empty string and an empty array, so a new object never
        /// carries null in them.
        /// </summary>
        public string Narration { get; set; } = string.Empty;
        public byte[] Picture { get; set; } = Array.Empty<byte>();
    }
}
