namespace DataCreation_Library
{
    /// <summary>
    /// Plain, unencrypted opening-stock entry used by callers; the service maps it to and from the
    /// encrypted row Tb42, so adding a property here also needs a column there and a line in both
    /// mappers.
    /// </summary>
    public class OpeningStockAdd : CommanFeilds
    {
        public int ItemID { get; set; }                 // Links to ItemCreation
        public int GodownID { get; set; }               // Links to GodownCreation
        public int GodownRackID { get; set; }           // Links to GodownRackCreation
        public int ItemSizeID { get; set; }             // Links to ItemSizeCreation
        public int ItemColorID { get; set; }            // Links to ItemColorCreation
        /// <summary>
        /// Inserts and updates are dropped unless Quantity, Rate and AmountPrice are all greater
        /// than zero.
        /// </summary>
        public decimal Quantity { get; set; }
        public decimal Rate { get; set; }
        public decimal AmountPrice { get; set; }
        public decimal SaleRate { get; set; }
        public decimal MRPAmount { get; set; }          // MRP
        public int Barcode_MainNumber_ID { get; set; }  // (Location ,Barcode Intital number)
        /// <summary>
        /// Stored as text in R16 and read back as a 64-bit number, so it must stay a long to keep
        /// its full value.
        /// </summary>
        public long UserBarcodeNumber { get; set; }     // final barcode number 
        public string BatchNo { get; set; } = string.Empty;//  (Optional)
        public string SerialNo1 { get; set; } = string.Empty;// (Optional)
        public string SerialNo2 { get; set; } = string.Empty;// (Optional)
        /// <summary>
        /// Kept as free text, not DateTime; no date format is checked on save.
        /// </summary>
        public string MfgDate { get; set; } = string.Empty;  // Manufacturing Date (Optional)
        public string ExpDate { get; set; } = string.Empty;  // Expiry Date (Optional)
        public string Narration { get; set; } = string.Empty;  //combine narration
        /// <summary>
        /// Stored as raw bytes without encryption, unlike every other field.
        /// </summary>
        public byte[] Picture { get; set; } = System.Array.Empty<byte>(); // Image/photo of the item (optional)
    }
}
