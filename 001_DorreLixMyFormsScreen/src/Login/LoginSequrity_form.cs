/*
 * Checks a user name and password against the company's users, which are read once when the form
 * loads. On a match it records the user in LogginInformation, closes the form, shows a waiting
 * form until that is dismissed, and then opens the dashboard. A wrong pair only shows a message
 * and clears the password. Every close the form makes itself goes through CloseFunction, which
 * sets IsProgrammaticClose so OnFormClosing does not bring the entry screen back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Dashbord;
using DorreLix.MyFormsScreen.Security;

namespace DorreLix.MyFormsScreen.Login
{
    /// <summary>
    /// Shown by SelectCompany_form when the company's login security is on. The company database
    /// is already chosen, so the users read here are that company's users.
    /// </summary>
    public partial class LoginSequrity_form : TempleteMainform_form
    {
        /// <summary>
        /// Set by CloseFunction just before Close and never cleared.
        /// </summary>
        private bool IsProgrammaticClose;

        private List<User_D> UsersList { get; set; } = new List<User_D>();

        public LoginSequrity_form()
        {
            InitializeComponent();
        }

        private void LoginSequrity_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void FormLoadFunction()
        {
            try
            {
                // The back button is shrunk to nothing but stays the form's CancelButton. With
                // DialogResult set to None, neither button closes the form by itself, so closing
                // runs through the click handlers and CloseFunction, and a failed login keeps the
                // form open.
                BtnBack.Location = new System.Drawing.Point();
                BtnBack.Size = new System.Drawing.Size();
                BtnBack.DialogResult = DialogResult.None;
                BtnLogin.DialogResult = DialogResult.None;

                LblText.Text = UtilityMethods_BAL.GetDatabaseName();
                LblMessage.Text = "";
                TxtPassword.UseSystemPasswordChar = true;

                // The list is read once, so users added or changed later are seen only after the
                // form is opened again.
                UsersList = User_Service.ReadData_forValnevex();

                AutoCompleteStringCollection autoComplete = new AutoCompleteStringCollection();
                // Only active users are suggested, matching FindUser, which refuses inactive users
                // as well.
                foreach (User_D user in UsersList)
                {
                    if (user.IsActive)
                    {
                        autoComplete.Add(user.UserName);
                    }
                }

                TxtUserName.AutoCompleteMode = AutoCompleteMode.Suggest;
                TxtUserName.AutoCompleteSource = AutoCompleteSource.CustomSource;
                TxtUserName.AutoCompleteCustomSource = autoComplete;

                // Enter in the password box clicks Login.
                AcceptButton = BtnLogin;
                // Enter in the name box goes to its KeyDown (next box), not to the Login button.
                TxtUserName.PreviewKeyDown += (s, e) => e.IsInputKey |= e.KeyCode == Keys.Return;
                TxtUserName.Select();
                TxtUserName.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The user must be active and both the name and the password must match exactly, the
        /// way the password recovery screen matches a user.
        /// </summary>
        private User_D FindUser()
        {
            // Only the name is trimmed: "  admin " finds "admin", but spaces typed around a
            // password count as part of it.
            string userName = TxtUserName.Text.Trim();
            string password = TxtPassword.Text;

            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
            {
                return null;
            }

            // String == compares ordinally, so case must match: "Admin" does not find "admin".
            // With duplicate names, the first matching active user in the list wins.
            return UsersList.Find(user => user.IsActive && user.UserName == userName && user.UserPassword == password);
        }

        private void LoginFunction()
        {
            try
            {
                User_D user = FindUser();
                if (user == null)
                {
                    // The name is kept, so only the password has to be typed again.
                    System.Media.SystemSounds.Beep.Play();
                    LblMessage.Text = "Wrong user name or password.";
                    TxtPassword.Clear();
                    TxtPassword.Select();
                    TxtPassword.Focus();
                    return;
                }

                string databaseName = UtilityMethods_BAL.GetDatabaseName();
                CurrentlyActiveCompaniesINfo_Service.Insert(databaseName);

                LogginInformation.UserID = user.ID;
                LogginInformation.UserPostID = user.UserPostID;
                LogginInformation.UserName = user.UserPrintName;
                LogginInformation.UserPassword = user.UserPassword;
                LogginInformation.User_ThatOpenDashboard = user;

                // Closing through CloseFunction before the dashboard opens keeps OnFormClosing
                // from showing the entry screen. The waiting form is modal, so the dashboard
                // appears only after it closes.
                CloseFunction();

                WaitingProgressBar_form loading = new WaitingProgressBar_form();
                loading.ProcessTextLbl.Text = "Loading...";
                loading.ShowDialog();

                DashbordMain_form dashboard = new DashbordMain_form();
                dashboard.Show();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void CloseFunction()
        {
            try
            {
                IsProgrammaticClose = true;
                Close();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void ReturnToPreviousForm()
        {
            SelectORCreate_form.Enteryform.Show();
            SelectORCreate_form.Enteryform.BringToFront();
            SelectORCreate_form.Enteryform.Select();
            SelectORCreate_form.Enteryform.Focus();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a close by the user goes back to the entry screen; a login or the recovery
            // screen closes this form without it.
            if (!IsProgrammaticClose && e.CloseReason == CloseReason.UserClosing)
            {
                ReturnToPreviousForm();
            }
        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            LoginFunction();
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            // The entry screen is shown here, and the flag that CloseFunction sets stops
            // OnFormClosing from showing it a second time.
            ReturnToPreviousForm();
            CloseFunction();
        }

        private void LinkLabelForgetPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The recovery screen opens before this form closes, and the flag keeps the entry
                // screen from reappearing.
                new ForgetPassword_form().Show();
                CloseFunction();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void TxtUserName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key press stops the Enter from also reaching the name box, where
                // it would be typed or beep.
                e.SuppressKeyPress = true;
                TxtPassword.Select();
                TxtPassword.Focus();
            }
        }
    }
}
