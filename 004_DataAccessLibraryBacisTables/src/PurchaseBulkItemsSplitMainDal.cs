/*
 * Header of one bulk-split voucher: voucher number and date, the linked purchase voucher's key,
 * the total amount split, and a note.
 */
using System;

using DataCreation_Library;
namespace DataAccess_Library.BacisTables
{
    public class PurchaseBulkItemsSplitMainDal: CommanFeilds_Dal
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int PurchaseVocMain_PKey_ID { get; set; }
        public string Narration { get; set; } = string.Empty;
        public decimal TotalAmount_Splitted { get; set; }
    }
    
}
