/*
 * Plain data holder for a sale return header, matched to its lines through VoucherNo. Narration
 * starts empty, not null.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class SaleReturnMainDal : CommanFeilds_Dal
    {
        public int VoucherNo { get; set; }

        public DateTime VoucherDate { get; set; }

        public int SaleVocMain_PrimaryKeyID { get; set; }

        public decimal ReturnAmountFinal { get; set; }

        public string Narration { get; set; } = string.Empty;

    }
}
