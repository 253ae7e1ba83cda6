/*
 * A TBCommanFeilds subclass holding twelve string properties, R5 to R7 and E2 to E10, and nothing
 * else. Each begins as string.Empty, so a caller that fills only some of them still gets non-null
 * text from the rest.
 */
namespace DataCreateLibrary
{
    internal class Tb19 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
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
