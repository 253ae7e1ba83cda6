/*
 * Extends TBCommanFeilds with a single run of properties, R5 through R23, and has no E members and
 * no methods. R5 to R22 are strings that start as string.Empty, so unset ones read as empty rather
 * than null. The last, R23, is a byte array.
 */
namespace DataCreateLibrary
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
        /// <summary>
        /// R23 starts as the shared zero-length array from Array.Empty&lt;byte&gt;(), so store
        /// bytes by assigning a new array rather than writing into this one.
        /// </summary>
        public byte[] R23 { get; set; } = System.Array.Empty<byte>();
    }
}
