/*
 * Data holder on TBLCommanFeilds with the longest member list among the Tbl classes shown: R5 to
 * R13 as strings, R14 as a byte array, and E2 to E18 as strings, twenty-seven properties in total.
 * The strings start empty and the byte array starts with length zero, so no member is null on a
 * fresh instance.
 */
using SQLite;



namespace DataCreateLibrary
{
    internal class Tbl24 : TBLCommanFeilds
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
        /// <summary>
        /// Binary member, in the same R14 slot as in Tbl11 and Tbl27.
        /// </summary>
        public byte[] R14 { get; set; }= [];
        public string E2 { get; set; }= string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
        /// <summary>
        /// E11 to E18 go past E10, where most Tbl classes stop.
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
