/*
 * Data holder on TBLCommanFeilds with a long R group (R5 to R18 as strings), then R19 as a byte
 * array, followed by E2 to E10 as strings. The twenty-four members carry no logic; the strings
 * start empty, and the array starts with length zero.
 */
using SQLite;


namespace DataCreateLibrary
{
    internal class Tbl5 : TBLCommanFeilds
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
        /// <summary>
        /// Binary member that closes the R group. sqlite-net stores a byte[] as a blob, and on a
        /// fresh instance this reports Length 0 rather than being null.
        /// </summary>
        public byte[] R19 { get; set; }= [];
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
