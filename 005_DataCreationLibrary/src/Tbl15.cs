namespace DataCreation_Library
{
    /// <summary>
    /// Payment Voucher Detail Log Table Class
    /// Inherits from TBLCommanFeilds and adds payment-voucher-specific fields
    /// </summary>
    internal class Tbl15 : TBLCommanFeilds
    {
        #region Feilds

        /// <summary>
        /// Voucher Number
        /// Maps to Tb15.R5
        /// </summary>
        public string R5 { get; set; } = string.Empty;

        /// <summary>
        /// Voucher Date
        /// Maps to Tb15.R6
        /// </summary>
        public string R6 { get; set; } = string.Empty;

        /// <summary>
        /// Ledger ID
        /// Maps to Tb15.R7
        /// </summary>
        public string R7 { get; set; } = string.Empty;

        /// <summary>
        /// Debit Amount
        /// Maps to Tb15.R8
        /// </summary>
        public string R8 { get; set; } = string.Empty;

        /// <summary>
        /// Credit Amount
        /// Maps to Tb15.R9
        /// </summary>
        public string R9 { get; set; } = string.Empty;

        /// <summary>
        /// Narration
        /// Maps to Tb15.R10
        /// </summary>
        public string R10 { get; set; } = string.Empty;

        #endregion


        /// <summary>
        /// Reserved Field E2
        /// Available for future use
        /// </summary>
        public string E2 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E3
        /// Available for future use
        /// </summary>
        public string E3 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E4
        /// Available for future use
        /// </summary>
        public string E4 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E5
        /// Available for future use
        /// </summary>
        public string E5 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E6
        /// Available for future use
        /// </summary>
        public string E6 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E7
        /// Available for future use
        /// </summary>
        public string E7 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E8
        /// Available for future use
        /// </summary>
        public string E8 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E9
        /// Available for future use
        /// </summary>
        public string E9 { get; set; } = string.Empty;

        /// <summary>
        /// Reserved Field E10
        /// Available for future use
        /// </summary>
        public string E10 { get; set; } = string.Empty;
    }
}
