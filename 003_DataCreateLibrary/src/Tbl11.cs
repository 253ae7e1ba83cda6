/*
 * Data holder on TBLCommanFeilds with two groups of members: R5 to R13 as strings plus R14 as a
 * byte array, then E2 to E10 as strings. Every string starts empty, and the byte array starts with
 * length zero.
 */
using SQLite;


namespace DataCreateLibrary
{
    internal class Tbl11 : TBLCommanFeilds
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
        /// The only binary member; under sqlite-net a byte[] property is stored as a blob.
        /// </summary>
        public byte[] R14 { get; set; }= [];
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
