/*
 * Log row for opening-stock changes: R5–R23 repeat Tb42's columns and are filled by copying the
 * main row's already encoded values, while TBLCommanFeilds adds the main row's key and the insert,
 * update and delete flags. LogOpeningStockAddService compares its property count with the table's
 * columns.
 */
using DataCreateLibrary;
using SQLite;

namespace DataCreation_Library
{
    internal class Tbl42 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;


        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;
        public string R13 { get; set; } = string.Empty;

        public string R14 { get; set; } = string.Empty;
        public string R15 { get; set; } = string.Empty;
        public string R16 { get; set; } = string.Empty;
        public string R17 { get; set; } = string.Empty;
        public string R18 { get; set; } = string.Empty;
        public string R19 { get; set; } = string.Empty;
        public string R20 { get; set; } = string.Empty;
        public string R21 { get; set; } = string.Empty;
        public string R22 { get; set; } = string.Empty;
        public byte[] R23 { get; set; } = System.Array.Empty<byte>();

    }
}
