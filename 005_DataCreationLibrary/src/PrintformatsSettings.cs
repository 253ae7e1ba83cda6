/*
 * Declares the per-form default print-format setting and Tb35, the string-only row that stores it.
 */
namespace DataCreation_Library
{
    //Print Formats Settings Table ID : 35
    public class PrintformatsSettings : CommanFeilds
    {
        public int FormID_forPrintformat { get; set; }
        public int PrintFormatDefaultIndex { get; set; }
    }


    class Tb35 : TBCommanFeilds
    {
        /// <summary>
        /// PrintformatsSettingsService stores the form ID in R5 and the default index in R6, both
        /// encrypted, and fills E2 to E10 with the encrypted default value.
        /// </summary>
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
