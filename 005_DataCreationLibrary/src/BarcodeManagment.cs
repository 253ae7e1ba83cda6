/*
 * Adds UserBarcodeNumber (long) and BarcodeGenrateFormsID (int) to the shared CommanFeilds model.
 */
namespace DataCreation_Library
{
    public class BarcodeManagment : CommanFeilds
    {
        #region AreasPropertyForApps
        public long UserBarcodeNumber { get; set; }
       
        public int BarcodeGenrateFormsID { get; set; }
        #endregion

    }
}
