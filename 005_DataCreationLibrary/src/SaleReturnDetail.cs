using System;

namespace DataCreation_Library
{
    public class SaleReturnDetail : CommanFeilds
    {
        public int VoucherNo { get; set; }              // link with sale voucher or creat new sale return Voucher number using SaleReturnSummery.
        public DateTime VoucherDate { get; set; }       // "entryDate": "2025-08-21",   SaleReturnSummery,SaleReturnSummery            
        public decimal Quantity { get; set; }           // Item Returned     
        public decimal ItemAmount { get; set; }         // "PerItemAmount": 513.4 c
        public decimal DiscountAmount { get; set; }     // link with sale voucher Detail
        public decimal FinalAmountReturn
        {
            get;
            set;
        }    // "returnAmount": 4367750     

        public int BarcodeMainID { get; set; }        // Linked with barcode mainnumberid
        public long UserBarcode { get; set; }           //201112789014    
        public int SaleVoucher_VoucherNo { get; set; }           //link voucher of sale voucher
        public string Narration { get; set; } = string.Empty;
    }
}
