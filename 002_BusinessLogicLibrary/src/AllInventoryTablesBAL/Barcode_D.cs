/*
 * Carries one barcode row: the voucher and form that produced it, the user's barcode number, and
 * the item's group, name, unit and quantity. The four Sortby methods supply the keys required by
 * the ISortable interfaces it implements: ID as the integer, ItemName as the string,
 * BarcodeGenrateFormsID as the second integer and UserBarcodeNumber as the long.
 * CmbJointNameValues is a plain string with an empty default.
 */
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllInventoryTablesBAL
{
    public sealed class Barcode_D : CommanFeilds_BAL, ISortable_Integer, ISortable_String, ISortable_Integer2, ISortable_Long
    {
       
        public string VoucherName_ThatGenrateBarcode { get; set; } = string.Empty;
        public long UserBarcodeNumber { get; set; } = 0;

        public int BarcodeGenrateFormsID { get; set; } = 0;

        public int Sortby_Integer()
        {
            return ID;
        }
        public string Sortby_String()
        {
            return ItemName;
        }

        public int Sortby_Integer2()
        {
            return BarcodeGenrateFormsID;
        }

        public long Sortby_Long()
        {
            return UserBarcodeNumber;
        }

        public int VoucherRowID_PrimaryKey { get; set; } = 0;
        public int ItemGroupID { get; set; } = 0;
        public string ItemGroupName { get; set; } = string.Empty;
        public string ItemName { get; set; } = string.Empty;  
        public string UnitName { get; set; } = string.Empty;
        public decimal Qunatity { get; set; } = 0;

        public string CmbJointNameValues { get; set; } = string.Empty;
      
      

    }
}
