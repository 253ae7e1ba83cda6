using System;

namespace DataCreation_Library
{
    /// <summary>
    /// Payment Voucher Detail Log Model
    /// Inherits from LogCommanFeilds and adds payment-voucher-specific fields
    /// </summary>
    public class LogPaymentVocDetail : LogCommanFeilds
    {
        #region Feilds

        /// <summary>
        /// Voucher Number
        /// </summary>
        public int VoucherNo { get; set; }

        /// <summary>
        /// Voucher Date
        /// </summary>
        public DateTime VoucherDate { get; set; }

        /// <summary>
        /// Ledger ID
        /// </summary>
        public int LedgerID { get; set; }

        /// <summary>
        /// Debit Amount
        /// </summary>
        public decimal DebitAmount { get; set; }

        /// <summary>
        /// Credit Amount
        /// </summary>
        public decimal CreditAmount { get; set; }

        /// <summary>
        /// Narration
        /// </summary>
        public string Narration { get; set; } = string.Empty;

        #endregion
    }
}
