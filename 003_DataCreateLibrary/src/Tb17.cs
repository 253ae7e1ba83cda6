/*
 * Adds fifteen string properties to TBCommanFeilds in two runs, R5 through R10 and E2 through E10,
 * and holds no logic. Values are stored exactly as assigned, with no length or format checks. Each
 * initializer sets string.Empty, so properties that are never touched read as empty text rather
 * than null.
 */
namespace DataCreateLibrary
{
    internal class Tb17 : TBCommanFeilds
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
    }
}
