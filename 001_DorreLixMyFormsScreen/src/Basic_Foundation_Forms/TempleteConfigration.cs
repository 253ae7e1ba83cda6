using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Basic_Foundation_Forms
{
    /// <summary>
    /// Base of the *_formConfigration windows, where the settings of one screen are chosen and
    /// saved. Each derived form's designer sets its own size, colours and controls.
    /// </summary>
    public partial class TempleteConfigration : Form
    {
        public TempleteConfigration()
        {
            InitializeComponent();
        }
    }
}
