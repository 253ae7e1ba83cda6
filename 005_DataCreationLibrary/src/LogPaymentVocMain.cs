using System;

namespace DataCreation_Library
{
    /// <summary>
    /// Payment Voucher Main Log Model
    /// Inherits from LogCommanFeilds and adds payment-voucher-specific fields
    /// </summary>
    public class LogPaymentVocMain : LogCommanFeilds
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
