/*
 * Declares the stock-unit log types. LogStockUnit is the readable log record with the unit values,
 * and Tbl19 is the stored log row. Tbl19's string columns R5–R7 and E2–E10 match Tb19's by name.
 */
using SQLite;
using DataCreateLibrary;
namespace DataCreation_Library
{
    public class LogStockUnit : LogCommanFeilds
    {
        public string UnitName { get; set; } =string.Empty;
        public string UnitNamePrint { get; set; } = string.Empty;
        public int NumberOfDecimal { get; set; }
        public int ConversionValue { get; set; }
        public int ChiledID { get; set; }
    }
    internal class Tbl19 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;

    }
}
