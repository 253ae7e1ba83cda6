/*
 * Row type for stored opening-stock entries: R5–R22 hold encoded text of the model's values from
 * item ID through narration, R23 the raw picture bytes, and the key and creation fields come from
 * TBCommanFeilds. Its public property count is what OpeningStockAddService compares with the
 * table's columns.
 */
using DataCreateLibrary;
using SQLite;

namespace DataCreation_Library
{
    internal class Tb42 : TBCommanFeilds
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
