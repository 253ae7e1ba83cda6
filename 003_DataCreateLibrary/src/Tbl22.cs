/*
 * Data holder on TBLCommanFeilds with nine R strings (R5 to R13), then E2 to E10 as strings, and a
 * final byte array, E11. The strings default to empty and the array to zero length.
 */
using SQLite;



namespace DataCreateLibrary
{
    internal class Tbl22 : TBLCommanFeilds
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
        /// The only E member that holds binary data. sqlite-net stores byte[] as a blob, and this
        /// one starts as an empty array, not null.
        /// </summary>
        public byte[] E11 { get; set; }= [];
    }
}
