namespace DataCreation_Library
{
    /// <summary>
    /// Audit copy of an opening-stock entry, with the same fields plus the base log fields filled
    /// in from the log row.
    /// </summary>
    public class LogOpeningStockAdd : LogCommanFeilds
    {
        /// <summary>
        /// These fields must stay in the same order and types as OpeningStockAdd, since the log
        /// copies its encrypted columns one to one.
        /// </summary>
        public int ItemID { get; set; }                 // Links to ItemCreation
        public int GodownID { get; set; }               // Links to GodownCreation
        public int GodownRackID { get; set; }           // Links to GodownRackCreation
        public int ItemSizeID { get; set; }             // Links to ItemSizeCreation
        public int ItemColorID { get; set; }            // Links to ItemColorCreation
        public decimal Quantity { get; set; }
        public decimal Rate { get; set; }
        public decimal AmountPrice { get; set; }
        public decimal SaleRate { get; set; }
        public decimal MRPAmount { get; set; }          // MRP
        public int Barcode_MainNumber_ID { get; set; }  // (Location ,Barcode Intital number)
        /// <summary>
        /// Read back as a 64-bit number, like the main entry.
        /// </summary>
        public long UserBarcodeNumber { get; set; }     // final barcode number 
        public string BatchNo { get; set; } = string.Empty;//  (Optional)
        public string SerialNo1 { get; set; } = string.Empty;// (Optional)
        public string SerialNo2 { get; set; } = string.Empty;// (Optional)
        public string MfgDate { get; set; } = string.Empty;  // Manufacturing Date (Optional)
        public string ExpDate { get; set; } = string.Empty;  // Expiry Date (Optional)
        public string Narration { get; set; } = string.Empty;  //combine narration
        /// <summary>
        /// Copied from the main row's picture bytes, unencrypted.
        /// </summary>
        public byte[] Picture { get; set; } = System.Array.Empty<byte>(); // Image/photo of the item (optional)

    }
}
