/*
 * Carries one customer review's text and key together with the shared fields from
 * CommanFeilds_BAL.
 */
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.UI_Settings;

namespace BusinessLogic_Library.GarleDex
{
    public class CustReview_D : CommanFeilds_BAL
    {
        public int PrimaryKey { get; set; }
        public string Review { get; set; } = string.Empty;
    }
}
