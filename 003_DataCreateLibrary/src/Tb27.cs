/*
 * Extends TBCommanFeilds with R5 through R15 and E2 through E10, and has no methods. All of these
 * are strings except R14, which is a byte array. The strings start as string.Empty and R14 starts
 * as a zero-length array, so no declared member is null on a new instance.
 */
namespace DataCreateLibrary
{
    internal class Tb27 : TBCommanFeilds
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
        /// R14 sits between the string members R13 and R15, so any code that walks the R run
        /// expecting text must handle this one as bytes. It starts as the shared array from
        /// Array.Empty&lt;byte&gt;().
        /// </summary>
        public byte[] R14 { get; set; } = System.Array.Empty<byte>();
        public string R15 { get; set; } = string.Empty;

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
