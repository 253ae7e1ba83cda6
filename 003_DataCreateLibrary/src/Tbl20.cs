/*
 * Data holder on TBLCommanFeilds with one of the longer member lists: R5 to R11 as strings, R12 as
 * a byte array, then E2 to E18 as strings. That makes twenty-five properties, with the E group
 * running past the usual E10. The strings start empty, and the array starts with length zero.
 */
using SQLite;


namespace DataCreateLibrary
{
    internal class Tbl20 : TBLCommanFeilds
    {

        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        /// <summary>
        /// The binary member sits at R12 here, whereas Tbl11 and Tbl24 put theirs at R14.
        /// </summary>
        public byte[] R12 { get; set; }= [];
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
        /// <summary>
        /// E11 to E18 extend the E group beyond E10, where most Tbl classes stop.
        /// </summary>
        public string E11 { get; set; } = string.Empty;
        public string E12 { get; set; } = string.Empty;
        public string E13 { get; set; } = string.Empty;
        public string E14 { get; set; } = string.Empty;
        public string E15 { get; set; } = string.Empty;
        public string E16 { get; set; } = string.Empty;
        public string E17 { get; set; } = string.Empty;
        public string E18 { get; set; } = string.Empty;
    }
}
