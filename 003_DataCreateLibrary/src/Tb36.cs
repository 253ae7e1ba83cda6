/*
 * Carries eleven strings, R5, R6 and E2 through E10, on top of TBCommanFeilds, and has no methods.
 * All are preset to string.Empty, so none reads as null unless a caller assigns null.
 */
namespace DataCreateLibrary
{
    internal class Tb36 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;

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
