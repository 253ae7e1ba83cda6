using System.Drawing;
using System.Windows.Forms;
using BusinessLogic_Library.Utility;

namespace DorreLix.MyFormsScreen.Basic_Foundation_Forms
{
    /// <summary>
    /// Base of the top-level windows: start, login, company and dashboard forms. Each derived
    /// form's designer sets its own size, colours and controls.
    /// </summary>
    public partial class TempleteMainform_form : Form
    {
        public TempleteMainform_form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The default dashboard theme colours. The dashboard's shared theme colours start from
        /// these values before any colour is chosen.
        /// </summary>
        protected static Color ConfigrationBackColor2 { get; } = UsersUISettings_BAL.Dashbord_DefaultBackColor;

        protected static Color ConfigrationForeColor2 { get; } = UsersUISettings_BAL.Dashbord_DefaultForeColor;

        protected static Color ConfigrationThemeColor2 { get; } = UsersUISettings_BAL.Dashbord_DefaultThemePanelBackColor;

        /// <summary>
        /// The Ctrl + S shortcut of a chooser window opened by a main form: the active dialog is
        /// closed as accepted (OK), the same as pressing its OK button. A window that is not a
        /// modal dialog is left open.
        /// </summary>
        protected void MyShortcutPrint_SaveandClose()
        {
            Form activeForm = Form.ActiveForm;
            if (activeForm != null && activeForm != this && activeForm.Modal)
            {
                activeForm.DialogResult = DialogResult.OK;
            }
        }
    }
}
