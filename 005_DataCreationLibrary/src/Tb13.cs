/*
 * Stored row shape for journal voucher lines: R5 to R11 hold the encrypted voucher fields and E2
 * to E10 hold padded extra columns, each declared one starting as an empty string.
 */
namespace DataCreation_Library
{
    #region Table
    /// <summary>
    /// R1 to R4 and E1, which the service also writes, come from TBCommanFeilds. Together with
    /// these, they set the expected column count.
    /// </summary>
    class Tb13 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;

    }
    #endregion
}
