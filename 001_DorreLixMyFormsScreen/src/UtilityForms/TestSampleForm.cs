using System;
using System.Drawing;
using System.Windows.Forms;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.UtilityForms
{
    /// <summary>
    /// Blank form in the look of the other dialogs, opened by the hidden Sample Form button of the
    /// dashboard to try out the common form settings.
    /// </summary>
    public partial class TestSampleForm : TempleteSubformNewCreation_form
    {
        public TestSampleForm()
        {
            InitializeComponent();
        }

        private void TestSampleForm_Load(object sender, EventArgs e)
        {
            // Hidden but still the CancelButton, so Esc closes the form.
            BtnClose.DialogResult = DialogResult.None;
            BtnClose.Size = new Size(0, 0);
            LblText.Text = Text + "...";
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
