/*
 * Shapes the log row: columns R5 to R26 on top of those from TBLCommanFeilds, strings starting
 * empty. LogPurchaseBulkItemsSplitDetailService copies Tb50's R5–R26 into these by position. Its
 * column check counts these properties, so adding or removing one sends the table through
 * CreateTable.
 */
namespace DataCreation_Library
{
    internal class Tbl50 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;
        public string R13 { get; set; } = string.Empty;
        public string R14 { get; set; } = string.Empty;
        public string R15 { get; set; } = string.Empty;
        public string R16 { get; set; } = string.Empty;
        public string R17 { get; set; } = string.Empty;
        public string R18 { get; set; } = string.Empty;
        public string R19 { get; set; } = string.Empty;
        public string R20 { get; set; } = string.Empty;
        public string R21 { get; set; } = string.Empty;
        public string R22 { get; set; } = string.Empty;
        public string R23 { get; set; } = string.Empty;
        public string R24 { get; set; } = string.Empty;
        public string R25 { get; set; } = string.Empty;
        /// <summary>
        /// R26 carries the Picture bytes, which are copied unchanged when writing and when
        /// decoding.
        /// </summary>
        public byte[] R26 { get; set; } = System.Array.Empty<byte>();
    }
}
