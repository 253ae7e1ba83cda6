namespace DataCreation_Library
{
    /// <summary>
    /// Represents a log entry for BarcodeManagment operations.
    /// </summary>
    //AllTablesNameEnum 41
    //MasterTable - BarcodeManagment
    public class LogBarcodeManagment : LogCommanFeilds
    {
        /// <summary>
        /// Gets or sets the User Barcode Number.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="BarcodeManagment"/>
        /// </summary>
        public long UserBarcodeNumber { get; set; }

        /// <summary>
        /// Gets or sets the Barcode Genrate Form ID.
        /// <br/><see cref="AllTablesNameEnum"/>.<see cref="BarcodeManagment"/>
        /// </summary>
        public int BarcodeGenrateFormsID { get; set; }
    }
};
