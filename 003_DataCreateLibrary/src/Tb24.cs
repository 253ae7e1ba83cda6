/*
 * Holds twenty-six string properties, R5 to R13 and E2 to E18, and one byte array, R14, added to
 * TBCommanFeilds, and it has no methods. Assigned values are stored unchanged. The strings start
 * as string.Empty and R14 starts as a zero-length array, so every declared member reads as empty,
 * not null, until a caller sets it.
 */
namespace DataCreateLibrary
{
    internal class Tb24 : TBCommanFeilds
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
        /// R14 is the only binary member. Array.Empty&lt;byte&gt;() returns one shared zero-length
        /// array, so storing data means assigning a new array, not writing into this one.
        /// </summary>
        public byte[] R14 { get; set; } = System.Array.Empty<byte>();

        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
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
