namespace DataCreation_Library
{
    /// <summary>
    /// Payment Voucher Main Table Class
    /// Inherits from TBCommanFeilds and adds payment-voucher-specific fields
    /// </summary>
    internal class Tb14 : TBCommanFeilds
    {
        #region Feilds

        /// <summary>
        /// Voucher Number
        /// Maps to PaymentVocMain.VoucherNo
        /// </summary>
        public string R5 { get; set; } = string.Empty;

        /// <summary>
        /// Voucher Date
        /// Maps to PaymentVocMain.VoucherDate
        /// </summary>
        public string R6 { get; set; } = string.Empty;

        /// <summary>
        /// Credit Amount Total
        /// Maps to PaymentVocMain.CreditAmountTotal
        /// </summary>
        public string R7 { get; set; } = string.Empty;

        /// <summary>
        /// Ledger ID Credit
        /// Maps to PaymentVocMain.LedgerIDCredit
        /// </summary>
        public string R8 { get; set; } = string.Empty;

        #endregion

        #region Reserved_feilds

        /// <summary>
        /// Reserved Field E2 - For future use
        /// </summary>
        public string E2 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E3 - For future use
        /// </summary>
        public string E3 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E4 - For future use
        /// </summary>
        public string E4 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E5 - For future use
        /// </summary>
        public string E5 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E6 - For future use
        /// </summary>
        public string E6 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E7 - For future use
        /// </summary>
        public string E7 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E8 - For future use
        /// </summary>
        public string E8 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E9 - For future use
        /// </summary>
        public string E9 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E10 - For future use
        /// </summary>
        public string E10 { get; set; } = string.Empty;

        #endregion
    }
}
