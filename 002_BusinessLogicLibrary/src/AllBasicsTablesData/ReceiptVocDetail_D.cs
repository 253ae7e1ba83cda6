/*
 * Holds one credit line of a receipt voucher against a ledger, with the ledger's name and grouping
 * IDs filled in after loading; VoucherDate and ID serve as its date and integer sort values.
 */
using System;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class ReceiptVocDetail_D : Utility.CommanFeilds_BAL, Utility.ISortable_DateTime, Utility.ISortable_Integer
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public decimal CreditAmount { get; set; }
        /// <summary>
        /// These four IDs and LedgerName keep their defaults, zero and empty, when the ledger is
        /// not found during loading.
        /// </summary>
        public int AcGroupforLedgerID { get; set; }
        public int AcGroupID { get; set; }
        public int AcGroupHeadID { get; set; }
        public int AcNatureID { get; set; }
        public DateTime Sortby_DateTime()
        {
            return VoucherDate;
        }
        public int Sortby_Integer()
        {
            return ID;
        }
        public string Narration { get; set; } = string.Empty;
        public string LedgerName { get; set; } = string.Empty;


    }

}
