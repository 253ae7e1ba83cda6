/*
 * Shows the logged-in user's name read-only and checks that a new password is filled in and typed
 * twice the same. It then saves the password through User_Service.Update, using a copy of
 * LoginUserData. Load and FormClosing each write an activity record for this form, and FormClosed
 * closes SelectORCreate_form.Enteryform. LoginUserData must be set before the form is shown,
 * because Load reads the user name from it.
 */
using System;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Login;

namespace DorreLix.MyFormsScreen.Security
{
    /// <summary>
    /// Opened by the dashboard and by password recovery, each of which hides itself first. The
    /// program ends when this form closes, so the new password is used from the next login.
    /// </summary>
    public partial class ChangePassword_form : TempleteMainform_form
    {
        public ChangePassword_form()
        {
            InitializeComponent();
        }

        public User_D LoginUserData { get; set; } = new User_D();

        private void FormLoadFunction()
        {
            try
            {
                // The designer gives BtnClose a Cancel result, and Esc clicks it as the
                // CancelButton. Clearing both results stops a click from closing the form by
                // itself, so the confirmation in BtnClose_Click and a successful save are the only
                // ways out through the buttons.
                BtnClose.DialogResult = DialogResult.None;
                BtnSave.DialogResult = DialogResult.None;

                Text = " Change Password";
                TxtUserName.Text = LoginUserData.UserName;
                TxtUserName.ReadOnly = true;
                TxtUserName.TabStop = false;
                TxtNewPassword.UseSystemPasswordChar = true;
                TxtConfirmPassword.UseSystemPasswordChar = true;

                // The matching Unload record uses the same form name and table key, in
                // FormClosing.
                UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.ResetPassword_tb.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Load);

                // Enter now runs SaveFunction through BtnSave.
                AcceptButton = BtnSave;
                TxtNewPassword.Select();
                TxtNewPassword.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private bool IsFormValid()
        {
            // Only an empty box is refused; a password of spaces passes.
            if (string.IsNullOrEmpty(TxtNewPassword.Text))
            {
                MessageBox.Show("Password cannot be empty.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TxtNewPassword.Focus();
                return false;
            }

            // The comparison is ordinal and case-sensitive, so "abc" and "ABC" count as different.
            if (TxtNewPassword.Text != TxtConfirmPassword.Text)
            {
                MessageBox.Show("The two passwords are not the same.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TxtConfirmPassword.SelectAll();
                TxtConfirmPassword.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// A copy of the user is saved, so a refused update leaves the caller's record as it was.
        /// User_Service.Update applies its own rules, for example it refuses the system users.
        /// </summary>
        private void SaveFunction()
        {
            try
            {
                if (!IsFormValid())
                {
                    return;
                }

                User_D data = LogginInformation.CreateCopyDataModel(LoginUserData);
                // A missing copy or an ID of 0 or less ends the save with no message to the user.
                if (data == null || data.ID <= 0)
                {
                    return;
                }

                data.UserPassword = TxtNewPassword.Text;

                if (User_Service.Update(data.ID, data))
                {
                    // Only after a successful update does the caller's record take the new
                    // password.
                    LoginUserData.UserPassword = data.UserPassword;
                    UsersUISettings_BAL.Message_Information("Password changed. Please login again with your new password.", "Password Changed", true);
                    // Close raises FormClosing and then FormClosed, which also closes Enteryform.
                    Close();
                }
                else
                {
                    MessageBox.Show("The password could not be changed.", "Not Saved", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void ChangePassword_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void ChangePassword_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.ResetPassword_tb.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Unload);
        }

        private void ChangePassword_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close of this form, whether after a save or after a confirmed Close.
            SelectORCreate_form.Enteryform.Close();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveFunction();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Answering No leaves the form open with its input kept.
            if (MessageBox.Show("Do You Realy Want To Exit The Application", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                Close();
            }
        }
    }
}
