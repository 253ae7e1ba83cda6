using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.Login
{
    public partial class SelectORCreate_form : TempleteMainform_form
    {
        /// <summary>
        /// The one entry screen of the running program. The company screens hide it while they
        /// are open and show it again on Back; closing the dashboard closes it, which ends the
        /// program.
        /// </summary>
        public static SelectORCreate_form Enteryform { get; private set; }

        private List<string> DatabaseNamesList { get; set; } = new List<string>();

        public SelectORCreate_form()
        {
            InitializeComponent();
            Enteryform = this;
        }

        private void SelectORCreate_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void FormLoadFunction()
        {
            try
            {
                // The Close button is shrunk to nothing; it stays the CancelButton, so Esc still
                // closes the form.
                BtnClose.Location = new System.Drawing.Point();
                BtnClose.Size = new System.Drawing.Size();
                BtnClose.DialogResult = DialogResult.None;

                LblText.Text = "Select a company to open, or create a new one.";
                LoadDatabaseNames();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Read again each time this screen comes back, so a company created meanwhile is
        /// listed. With no company yet only Create is offered.
        /// </summary>
        private void LoadDatabaseNames()
        {
            DatabaseNamesList = UtilityMethods_BAL.GetAllDataBases_List();
            BtnSelectCompany.Enabled = DatabaseNamesList.Count > 0;
            LblCompanyCount.Text = "Companies :-  " + DatabaseNamesList.Count.ToString();

            if (BtnSelectCompany.Enabled)
            {
                BtnSelectCompany.Select();
            }
            else
            {
                BtnCreateNewCompany.Select();
            }
        }

        private void OpenSelectCompany()
        {
            try
            {
                var form = new SelectCompany_form { DatabaseNamesList = DatabaseNamesList };
                form.Show();
                Hide();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void OpenCreateNewCompany()
        {
            try
            {
                // The list is handed over for the duplicate-name check of the new company.
                var form = new CreateNewCompany_form { DatabaseNamesList = DatabaseNamesList };
                form.Show();
                Hide();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void BtnSelectCompany_Click(object sender, EventArgs e)
        {
            OpenSelectCompany();
        }

        private void BtnCreateNewCompany_Click(object sender, EventArgs e)
        {
            OpenCreateNewCompany();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation("Do you Realy Want to Exit the Application", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
            {
                Close();
            }
        }

        private void SelectORCreate_form_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && IsHandleCreated)
            {
                LoadDatabaseNames();
            }
        }

        /// <summary>
        /// This form outlives every other screen, so its end is the end of the program: the open
        /// company's mark is removed and the use is logged before the program exits.
        /// </summary>
        private void SelectORCreate_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            OpenForms_inTabControl.ApplicationExitMethod();
        }
    }
}
