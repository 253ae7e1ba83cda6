/*
 * Barcode record: common base fields plus user barcode number and form ID.
 */
namespace DataAccess_Library.BacisTables
{
    public class BarcodeManagment_Dal : CommanFeilds_Dal
    {
        public long UserBarcodeNumber { get; set; }
        public int BarcodeGenrateFormsID { get; set; }
    }
}
