using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Basic_Foundation_Forms
{
    /// <summary>
    /// Base of the entry and voucher windows that create, update and delete one record. Each
    /// derived form's designer sets its own size, colours and controls.
    /// </summary>
    public partial class TempleteSubformNewCreation_form : Form
    {
        public TempleteSubformNewCreation_form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The value for the last (sound) argument of the UsersUISettings_BAL confirmation
        /// messages: Yes plays the notification sound with the message.
        /// </summary>
        protected static class IsShowMessage
        {
            public const bool Yes = true;
        }
    }
}
