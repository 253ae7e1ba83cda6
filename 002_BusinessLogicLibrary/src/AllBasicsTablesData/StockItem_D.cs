/*
 * Holds one stock item's data: its own fields, the IDs of linked records (group, unit, category,
 * godown, rack, size, colour, barcode), the matching display names, and quantities and rates. It
 * is sortable by name through Sortby_String and by ID through Sortby_Integer.
 */
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class StockItem_D : CommanFeilds_BAL, ISortable_String, ISortable_Integer
    {
        public string ItemName { get; set; } = string.Empty;
        public string ItemNamePrint { get; set; } = string.Empty;
        public int GroupID { get; set; }
        public int UnitID { get; set; }
        public int CategoryID { get; set; }
        public int GodownID { get; set; }
        public int GodownRackID { get; set; }
        public int ItemSizeID { get; set; }
        public int ItemColorID { get; set; }
        public int BarcodeMainNumber_ID { get; set; }
        /// <summary>
        /// Kept separate from BarcodeMainNumber_ID, alongside the IsBarcodeUserGenrated flag.
        /// </summary>
        public long UserBarcodeNumber { get; set; }
        public string BatchNo { get; set; } = string.Empty;
        public string MfgDate { get; set; } = string.Empty;
        public string ExpDate { get; set; } = string.Empty;
        public string SerialNo1 { get; set; } = string.Empty;
        public string SerialNo2 { get; set; } = string.Empty;
        public string Narration { get; set; } = string.Empty;
        /// <summary>
        /// Starts as an empty array, not null.
        /// </summary>
        public byte[] Picture { get; set; } = [];
        public decimal Quantity { get; set; }
        public decimal Rate { get; set; }
        public decimal AmountItem { get; set; }
        public decimal MinimumQuantity { get; set; }
        public decimal PurchaseRate { get; set; }
        public decimal SaleRate { get; set; }
        public string GroupName { get; set; } = string.Empty;
        public string UnitName { get; set; } = string.Empty;
        public string CategoryName { get; set; } = string.Empty;
        public string GodownName { get; set; } = string.Empty;
        public string GodownRackName { get; set; } = string.Empty;
        public string ItemSizeName { get; set; } = string.Empty;
        public string ItemColorName { get; set; } = string.Empty;
        /// <summary>
        /// Returns an empty string instead of null, so string sorting never receives null even if
        /// ItemName is set to null.
        /// </summary>
        public string Sortby_String()
        {
            if (ItemName == null)
            {
                return "";
            }
            else
            {
                return ItemName;
            }
        }
        /// <summary>
        /// Integer sorting orders items by their ID.
        /// </summary>
        public int Sortby_Integer()
        {
            return ID;
        }
        public int UnitDecimalValue { get; set; }
        public bool IsBarcodeUserGenrated { get; set; }
    }
}
