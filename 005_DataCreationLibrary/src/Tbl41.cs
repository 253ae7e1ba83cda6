namespace DataCreation_Library
{
    // Table 41 -
    // Data To DataBaseQuery
    internal class Tbl41 : TBLCommanFeilds
    {
        /// <summary>
        /// UserBarcodeNumber 
        /// </summary>
        public string R5 { get; set; } = string.Empty;

        /// <summary>
        /// BarcodeGenrateFormsID 
        /// </summary>
        public string R6 { get; set; } = string.Empty;
    }
}
