using System;

namespace DataCreation_Library
{
    /// <summary>
    /// Represents Payment Voucher Main Table
    /// No DataCreation builder - just the main table structure with public properties
    /// </summary>
    public class PaymentVocMain : CommanFeilds
    {
        #region Private Feilds

        /// <summary>
        /// Voucher Number
        /// </summary>
        public int VoucherNo { get; set; }

        /// <summary>
        /// Voucher Date
        /// </summary>
        public DateTime VoucherDate { get; set; }

        /// <summary>
        /// Total Credit Amount
        /// </summary>
        public decimal CreditAmountTotal { get; set; }

        /// <summary>
        /// Ledger ID for Credit Entry
        /// </summary>
        public int LedgerIDCredit { get; set; }

        #endregion
    }
}
