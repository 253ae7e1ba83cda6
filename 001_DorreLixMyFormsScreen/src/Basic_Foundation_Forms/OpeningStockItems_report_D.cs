namespace DorreLix.MyFormsScreen.Basic_Foundation_Forms
{
    /// <summary>
    /// Opening stock list print row. The property order is the column order of the report
    /// table, and OpeningStockList_form adds the row values in this order.
    /// </summary>
    public class OpeningStockItems_report_D
    {
        public  string? Sr { get; set; }
        public  string? Name { get; set; }
        public  string? OpeningQt { get; set; }
        public  string? Unit { get; set; }
        public  string? Rate { get; set; }
        public  string? Amount { get; set; }
        public  string? SaleRate { get; set; }
        public  string? MRP { get; set; }
        public  string? Barcode { get; set; }
        public  string? MfgDate { get; set; }
        public  string? ExpDate { get; set; }
        public  string? Narration { get; set; }
        public  byte[]? Picture { get; set; }
    }
}
