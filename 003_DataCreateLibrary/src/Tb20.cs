/*
 * Adds strings R5 to R11 and E2 to E18 and one byte array, R12, to TBCommanFeilds, with no
 * methods. The strings start as string.Empty and R12 starts as a zero-length array, so no member
 * declared here is null on a new instance.
 */
namespace DataCreateLibrary
{
    internal class Tb20 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        /// <summary>
        /// R12 is the only non-string member here. Array.Empty&lt;byte&gt;() hands out a shared
        /// zero-length array, so to store data you assign a new array rather than write into this
        /// one.
        /// </summary>
        public byte[] R12 { get; set; } = System.Array.Empty<byte>();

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
