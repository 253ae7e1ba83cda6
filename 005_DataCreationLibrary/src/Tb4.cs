/*
 * Stored form of an account group, made of strings holding encoded values: R5 is the name, R6
 * AcGroupID, E2 ParentID, and E3 to E10 receive the encoded default value; other columns are
 * inherited.
 */
namespace DataCreation_Library
{
    internal class Tb4 : TBCommanFeilds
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
