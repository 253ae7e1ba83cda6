namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split.Reports
{
    /// <summary>
    /// One item line of the all-items list (PurchaseBulkItemsSplitAllValues_CrystalReport3).
    /// The caller names its DataTable columns after these properties and adds the values in
    /// this order.
    /// </summary>
    public class PurchaseBulkItemsSplit_2_report_D
    {
        public string? Sr { get; set; }
        public string? Name { get; set; }
        public string? Quantity { get; set; }
        public string? Unit { get; set; }
        public string? Rate { get; set; }
        public string? Amount { get; set; }
        public string? SaleRate { get; set; }
        public string? MRPAmount { get; set; }
        public string? Barcode { get; set; }
        public string? MfgDate { get; set; }
        public string? ExpDate { get; set; }
        public string? Narration { get; set; }
        public byte[] Picture { get; set; }
    }
}
