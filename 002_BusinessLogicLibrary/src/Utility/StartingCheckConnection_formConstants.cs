/*
 * Holds the fixed texts, colors, font, delay and file path used by the startup check form and its
 * messages.
 */
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;


namespace BusinessLogic_Library.Utility
{
    public static class StartingCheckConnection_formConstants
    {
        public const string StartingCheckConnectionFormText = "Checking system components. Please wait...";        
        /// <summary>
        /// Color is a struct, not a compile-time constant, so the colors are static readonly fields
        /// rather than const.
        /// </summary>
        public static readonly Color StartingCheckConnectionBackColor = Color.Black;
        public static readonly Color StartingCheckConnectionForeColor = Color.White;
        public const string StartingCheckConnectionLabelText = "Contoso Labs (Fabrikam)";
        public static readonly Color StartingCheckConnectionLabelBackColor = Color.Black;
        public static readonly Color StartingCheckConnectionLabelForeColor = Color.White;
        /// <summary>
        /// Created once, when the class's static fields are first initialized, from the font name
        /// UtilityMethods_BAL returns; every user shares this one Font object, so disposing it
        /// would affect them all.
        /// </summary>
        public static readonly Font StartingCheckConnectionLabelFont = new Font(UtilityMethods_BAL.GetFontName(MyCommonFonts.Bookman_Old_Style), 14, FontStyle.Bold | FontStyle.Italic);
        public const int FormDelayTime = 100;
        public const string NewDeviceMessage = "New Device found. Please register this device first.";
        public const string GeneralErrorMessage = "Some License File Missing or some other error occurred. Please Contact our Team for support.";
        public const string SuccessMessage = "You have successfully installed the ERP Management Software. ";
        public const string ReportingSoftwareMessage = "Please install the Reporting Software from our website. Thanks...";
        public const string ContactInfo = "For any query, visit our website.";
        /// <summary>
        /// A fixed absolute path under Program Files (x86) to a DLL file, written as a verbatim
        /// string.
        /// </summary>
        public const string CrystalReportsPath = @"C:\\Program Files (x86)\\SAP BusinessObjects\\Crystal Reports for .NET Framework 4.0\\Common\\SAP BusinessObjects Enterprise XI 4.0\\win64_x64\\dotnet\\CrystalDecisions.Data.AdoDotNetInterop.dll";
    }
}
