/*
 * Holds state in static members, so every instance of this partial form class sees the same flags,
 * tab control, colours and counter.
 */
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System.Drawing;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Dashbord
{
    public partial class DashbordMain_form : TempleteMainform_form
    {
        /// <summary>
        /// These flags start false and keep any value set until code resets them.
        /// </summary>
        public static bool ISCompanyDataUpdate { get; set; } = false;
        public static bool IsConfigrationChanged { get; set; } = false;
        public static bool IsInterestCalculatorConfigrationChanged { get; set; } = false;
        public static bool IsActiveUser_ValuesChange { get; set; } = false;
        public static bool IsConfigration_Change_forColors { get; set; } = false;

        /// <summary>
        /// Created once with the class, so instances share this control unless the setter replaces
        /// it.
        /// </summary>
        public static TabControl MyDashbordTabControl { get; set; } = new TabControl();
       
        /// <summary>
        /// new Color() is the default struct value, equal to Color.Empty, until assigned.
        /// </summary>
        private static Color ConfigrationBackColor2 = new Color();
        private static Color ConfigrationForeColor2 = new Color();
        private static Color ConfigrationThemeColor2 = new Color();

        private static  bool isFunctionMappingsInitialized = false;
       
        public static  int DefaultTabs = 0;
    }
}
