/*
 * Defines the AdminSettings model, which holds one yes/no answer to a numbered settings question
 * on top of the shared fields from CommanFeilds. It also defines Tb10, a row shape that adds only
 * string columns to TBCommanFeilds: R5 to R7 and E2 to E10.
 */
using DataCreateLibrary;

namespace DataCreation_Library
{
    /// <summary>
    /// AdminSettingAnswer is a plain bool, so an unanswered question reads as false.
    /// </summary>
    public class AdminSettings : CommanFeilds
    {
        public int AdminSettingQuistion_ID { get; set; }
        public string AdminSettingQuistion { get; set; } = string.Empty;
        public bool AdminSettingAnswer { get; set; }
    }
    /// <summary>
    /// Every added column is a string that starts out empty, so a new Tb10 never holds null in
    /// these columns.
    /// </summary>
    internal class Tb10 : TBCommanFeilds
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
