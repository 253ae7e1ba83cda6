/*
 * A data holder built on TBCommanFeilds that adds twenty string properties in two runs: R5 through
 * R10 and E2 through E15. There are no methods, checks or conversions, so any value a caller
 * assigns, including null, is kept exactly as given. Every property is initialized to
 * string.Empty, so a newly created instance returns empty text from each of these members until it
 * is set.
 */
namespace DataCreateLibrary
{
    internal class Tb21 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;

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
    }
}
