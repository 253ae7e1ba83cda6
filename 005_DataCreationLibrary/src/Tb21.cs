/*
 * Defines a storage row shape in which every added column is a string starting empty, so none of
 * them is null on insert. Unlike Tbl22 it has no byte column, and its E columns run to E15.
 */
namespace DataCreation_Library
{
    internal class Tb21 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;

        public string R6 { get; set; } = string.Empty;

        public string R7 { get; set; } = string.Empty;

        public string R8 { get; set; } = string.Empty;

        public string R9 { get; set; } = string.Empty;

        public string R10 { get; set; } = string.Empty;

        /// <summary>
        /// E2 to E15 follow on from R5 to R10, alongside the columns inherited from TBCommanFeilds.
        /// </summary>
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
