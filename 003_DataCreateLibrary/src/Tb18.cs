/*
 * Stores eleven strings, R5 and R6 plus E2 through E10, alongside the TBCommanFeilds members, with
 * no behaviour of its own. All start as string.Empty, so any that are left unset read as empty,
 * not null.
 */
namespace DataCreateLibrary
{
    internal class Tb18 : TBCommanFeilds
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
