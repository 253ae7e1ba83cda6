using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Basic_Foundation_Forms
{
    /// <summary>
    /// Base of the list and statement windows that open in a dashboard tab. Each derived form's
    /// designer sets its own size, colours and controls.
    /// </summary>
    public partial class TempleteSubform_form : Form
    {
        public TempleteSubform_form()
        {
            InitializeComponent();
        }
    }
}
