/*
 * Holds one header of a bulk purchase split voucher, together with the purchase bill it came from
 * and its party and purchase ledgers. The detail service copies its date, ID and purchase-bill
 * fields onto every detail row that has the same VoucherNo.
 */
using System;

using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class PurchaseBulkItemsSplitMain_D : CommanFeilds_BAL, ISortable_Integer, ISortable_DateTime
    {

        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }

        public int PurchaseVocMain_PKey_ID { get; set; }

        public decimal TotalAmount_Splitted { get; set; }

        //GETTING VALUE 
 
        public DateTime Sortby_DateTime()
        {
            // Date sorting orders headers by VoucherDate, while integer sorting uses ID.
            return this.VoucherDate;
        }

        public int Sortby_Integer()
        {
            return this.ID;
        }


        // HEADER OF VOUCHER

        public int PurchaseBill_VoucherNo { get; set; }
        public DateTime PurchaseBill_VoucherDate { get; set; }

        public int PartyLedgerID { get; set; }

        public int PurchaseLedgerID { get; set; }

        /// <summary>
        /// These text fields start as empty strings, so they hold null only if set to null.
        /// </summary>
        public string Narration { get; set; } = string.Empty;

        public string PartyLedgerName { get; set; } = string.Empty;

        public string PurchaseLedgerName { get; set; } = string.Empty;

        public string SupplierInvoiceNumber { get; set; } = string.Empty;

        public string SupplierBillfrom { get; set; } = string.Empty;
        public string SupplierMailingName { get; set; } = string.Empty;
    }

}
