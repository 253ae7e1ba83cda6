/*
 * Adds string properties R5 to R13 and E2 to E10 to TBCommanFeilds, plus one byte array, E11, with
 * no behaviour attached. The strings default to string.Empty and E11 defaults to a zero-length
 * array, so nothing declared here is null after construction.
 */
namespace DataCreateLibrary
{
    internal class Tb22 : TBCommanFeilds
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
        /// E11 is the only binary member and closes the E run. It starts as the shared zero-length
        /// array from Array.Empty&lt;byte&gt;(), so storing bytes means assigning a new array
        /// rather than writing into this one.
        /// </summary>
        public byte[] E11 { get; set; } = System.Array.Empty<byte>();
    }
}
