using System.Windows.Forms;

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
    }
}
