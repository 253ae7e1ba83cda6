using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Basic_Foundation_Forms
{
    /// <summary>
    /// Print preview for the Crystal reports. Callers fill crystalReportViewer1.ReportSource
    /// before showing the form.
    /// </summary>
    public partial class ReportPrintPreview_form : TempleteSubformNewCreation_form
    {
        public ReportPrintPreview_form()
        {
            InitializeComponent();
            this.Size = new Size(900, 650);
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Shows the preview as a dialog through OpenForms_inTabControl.ShowDialog_Normal.
        /// </summary>
        public void ShowDialog_Normal()
        {
            DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_Normal(this);
        }

        private void ReportPrintPreview_form_Load(object sender, EventArgs e)
        {
            // A zero size hides the Close button while Esc still closes the form, since it is the
            // CancelButton.
            BtnClose.Size = new Size();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
