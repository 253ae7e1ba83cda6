/*
 * Runs a password-recovery flow in three stages on one form: the user gives a name and a post,
 * then answers the matched account's four security questions, then sees the stored password and
 * can open ChangePassword_form. FormLoadFunction loads all users into a static list and hides the
 * later stages. UserVerify stores the matched user in the static LoginUserData, which
 * UserQAnsVerify and the reset button then read. Each stage shows the next one, disables its own
 * group and moves AcceptButton so Enter submits the current stage. Static counters allow three
 * name checks and five answer checks, and the form closes on the last failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Login;

namespace DorreLix.MyFormsScreen.Security
{
    public partial class ForgetPassword_form : TempleteMainform_form
    {
        public ForgetPassword_form()
        {
            InitializeComponent();
        }

        #region Property

        /// <summary>
        /// These properties are static, so their values are shared by every instance of this form
        /// in the process and are not reset by the constructor.
        /// </summary>
        private static List<User_D> UserListValnevex { get; set; } = new List<User_D>();
        private static User_D LoginUserData { get; set; } = new User_D();
        /// <summary>
        /// Counts every submit, including a successful one, so the remaining-attempts label is 3 or
        /// 5 minus this value.
        /// </summary>
        private static int UserVerifyAttemts_HowMuchTime { get; set; } = 0;
        private static int UserQAnsAttemts_HowMuchTime { get; set; } = 0;

        #endregion

        #region Function

        /// <summary>
        /// Binds the post list to the combo box, using UserPostEnum names as the value and display
        /// member names.
        /// </summary>
        void LoadUserPost()
        {
            try
            {
                // Clearing the old binding first lets the member names be set again on a reload
                // without clashing with the previous list.
                CmbUserPost.DataSource = null;

                var UserPostList = UserPost_Service.ReadData();
                CmbUserPost.DataSource = UserPostList;
                CmbUserPost.ValueMember = UserPostEnum.ID.ToString();
                CmbUserPost.DisplayMember = UserPostEnum.UserPostName.ToString();
                // Leaves no post selected, so IsFormValid fails until the user picks one.
                CmbUserPost.SelectedIndex = -1;
                CmbUserPost.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbUserPost.AutoCompleteSource = AutoCompleteSource.ListItems;
                CmbUserPost.DropDownStyle = ComboBoxStyle.DropDownList;
                CmbUserPost.DropDownHeight = 106;
              
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Scans the cached user list for the first active user whose name matches exactly
        /// (case-sensitive) and whose post ID matches. On a match it stores that user in
        /// LoginUserData.
        /// </summary>
        bool IsUserExist()
        {
            string UserName = TxtUserName.Text.Trim();
            // UserVerify calls IsFormValid first and relies on && short-circuiting, so this line
            // only runs once a post is selected.
            int PostID = Convert.ToInt32(CmbUserPost.SelectedValue);

            foreach (User_D AllUserData_Row in UserListValnevex)
            {
                if (AllUserData_Row.IsActive && AllUserData_Row.UserName == UserName && AllUserData_Row.UserPostID == PostID)
                {
                    LoginUserData = AllUserData_Row;
                    return true;
                }
            }

            return false;
        }

        private bool IsFormValid()
        {
            if (string.IsNullOrEmpty(TxtUserName.Text.Trim()))
            {
                return false;
            }

            if (CmbUserPost.SelectedIndex == -1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets the form up in its first stage. Any exception is shown in a message box, which
        /// leaves the setup unfinished.
        /// </summary>
        void FormLoadFunction()
        {
            try
            {
                // When shown with ShowDialog, a button's DialogResult would close the dialog on
                // click. Clearing it lets BtnClose go through the confirmation prompt and keeps
                // the submit buttons from ending the dialog.
                if (Modal == true)
                {
                    BtnClose.DialogResult = DialogResult.None;
                    BtnChangePassword.DialogResult = DialogResult.None;
                    BtnQAns.DialogResult = DialogResult.None;
                    BtnUserVerify.DialogResult = DialogResult.None;
                }

                this.Text = " Password Recovery";

                // Loads all users once. Every later name check runs against this copy, not the
                // data source.
                UserListValnevex = User_Service.ReadData_forValnevex();

                LoadUserPost();

                //---------------UsersCompanyFormActivity

                UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.ResetPassword_tb.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Load);

                //---------------

                PanelHide.Size = new System.Drawing.Size();
                // Setting an empty Size collapses the top panel and the close button inside it.
                PanelTop.Size = new System.Drawing.Size();
                GroupBox2.Visible = false;


                TxtQ1.Enabled = false;
                TxtQ2.Enabled = false;
                TxtQ3.Enabled = false;
                TxtQ4.Enabled = false;

                LBLUserVerify.Text = "Attampt Left  " + 3.ToString();
                LBLQAns.Text = "Attampt Left  " + 5.ToString();

                TxtPasswordInfo.BackColor = this.BackColor;
                TxtPasswordInfo.ForeColor = this.ForeColor;
                TxtPasswordInfo.Enabled = false;

                LBLPassword.Visible = false;
                AlertPictureBox.Visible = false;
                TxtPasswordInfo.Visible = false;

                TxtPassword.Visible = false;
                BtnChangePassword.Visible = false;

                // Enter triggers the name check in the first stage. Later stages move this to
                // their own button.
                AcceptButton = BtnUserVerify;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void CloseFormNow()
        {
            if(MessageBox.Show("Do You Realy Want To Exit The Application" ,"Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// On a failed check, the third attempt shows a message and closes the form. For example,
        /// two failures show "Attampt Left  1", and a third failure closes the form. A success on
        /// any attempt moves the user to the question stage instead.
        /// </summary>
        void UserVerify()
        {
            bool FormCloseMode = true;

            System.Media.SystemSounds.Beep.Play();

            // A name or post that is empty or does not match counts as one used attempt.
            if (IsFormValid() == true && IsUserExist() == true)
            {
                TxtQ1.Text = LoginUserData.Question1;
                TxtQ2.Text = LoginUserData.Question2;
                TxtQ3.Text = LoginUserData.Question3;
                TxtQ4.Text = LoginUserData.Question4;

                GroupBox2.Visible = true;

                TxtAns1.Select();
                TxtAns1.Focus();

                GroupBox1.Enabled = false;

                FormCloseMode = false;
                AcceptButton = BtnQAns;
            }

            UserVerifyAttemts_HowMuchTime++;

            // The count is compared with ==, so closing happens only when the counter is exactly
            // 3.
            if(FormCloseMode == true && UserVerifyAttemts_HowMuchTime == 3)
            {
                MessageBox.Show("You Reach the Last Attampt and it also be Failed,Please Contact With Your Admnistrator", "Sorry !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }

            LBLUserVerify.Text = "Attampt Left  " + (3 - UserVerifyAttemts_HowMuchTime).ToString();
        }

        /// <summary>
        /// Works like UserVerify, but with five attempts: all four trimmed answers must equal the
        /// stored answers exactly, so a case difference fails the check.
        /// </summary>
        void UserQAnsVerify()
        {
            System.Media.SystemSounds.Beep.Play();

            string Ans1 = LoginUserData.Answer1;
            string Ans2 = LoginUserData.Answer2;
            string Ans3 = LoginUserData.Answer3;
            string Ans4 = LoginUserData.Answer4;

            string Ans1_User = TxtAns1.Text.Trim();
            string Ans2_User = TxtAns2.Text.Trim();
            string Ans3_User = TxtAns3.Text.Trim();
            string Ans4_User = TxtAns4.Text.Trim();

            bool FormCloseMode = true;

            // Only the typed answers are trimmed. A stored answer with leading or trailing spaces
            // can never match.
            if (Ans1 == Ans1_User && Ans2 == Ans2_User && Ans3 == Ans3_User && Ans4 == Ans4_User)
            {
                LBLPassword.Visible = true;
                AlertPictureBox.Visible = true;
                TxtPasswordInfo.Visible = true;

                TxtPassword.Visible = true;
                BtnChangePassword.Visible = true;
                // Shows the stored password in a text box and offers the reset button as the next
                // step.
                TxtPassword.Text = LoginUserData.UserPassword;

                TxtPassword.Select();
                TxtPassword.Focus();

                GroupBox2.Enabled = false;

                FormCloseMode = false;
                AcceptButton = BtnChangePassword;
            }

            UserQAnsAttemts_HowMuchTime++;

            if (FormCloseMode == true && UserQAnsAttemts_HowMuchTime == 5)
            {
                MessageBox.Show("You Reach the Last Attampt and it also be Failed,Please Contact With Your Admnistrator", "Sorry !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }

            LBLQAns.Text = "Attampt Left  " + (5 - UserQAnsAttemts_HowMuchTime).ToString();
        }

        /// <summary>
        /// Two Control key combinations move focus backward and forward through the tab order, and
        /// all other keys go to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.RButton | Keys.MButton | Keys.Space | Keys.Control))
            {
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }
            if (keyData == (Keys.Back | Keys.Space | Keys.Control))
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }

            // Call the base class
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Event

        private void ForgetPassword_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        /// <summary>
        /// Logs the Unload activity against the same table ID used for the Load entry, so the two
        /// records pair up.
        /// </summary>
        private void ForgetPassword_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            //---------------UsersCompanyFormActivity

            UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.ResetPassword_tb.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Unload);

            //---------------
        }

        /// <summary>
        /// Closing this form also closes the form held in SelectORCreate_form.Enteryform.
        /// </summary>
        private void ForgetPassword_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            SelectORCreate_form.Enteryform.Close();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFormNow();
        }

        private void BtnUserVerify_Click(object sender, EventArgs e)
        {
            UserVerify();
        }

        private void BtnQAns_Click(object sender, EventArgs e)
        {
            UserQAnsVerify();
        }

        /// <summary>
        /// Passes the matched user to the change form and hides this one instead of closing it, so
        /// FormClosed does not run yet.
        /// </summary>
        private void BtnChangePassword_Click(object sender, EventArgs e)
        {
            new ChangePassword_form { LoginUserData = LoginUserData }.Show();
            this.Hide();
        }

        /// <summary>
        /// The Enter and MouseClick handlers select all text in each answer box, so a retry
        /// overwrites the previous answer.
        /// </summary>
        private void TxtAns1_Enter(object sender, EventArgs e)
        {
            TxtAns1.SelectAll();
        }

        private void TxtAns1_MouseClick(object sender, MouseEventArgs e)
        {
            TxtAns1.SelectAll();
        }

        private void TxtAns2_Enter(object sender, EventArgs e)
        {
            TxtAns2.SelectAll();
        }

        private void TxtAns2_MouseClick(object sender, MouseEventArgs e)
        {
            TxtAns2.SelectAll();
        }

        private void TxtAns3_Enter(object sender, EventArgs e)
        {
            TxtAns3.SelectAll();
        }

        private void TxtAns3_MouseClick(object sender, MouseEventArgs e)
        {
            TxtAns3.SelectAll();
        }

        private void TxtAns4_Enter(object sender, EventArgs e)
        {
            TxtAns4.SelectAll();
        }

        private void TxtAns4_MouseClick(object sender, MouseEventArgs e)
        {
            TxtAns4.SelectAll();
        }

        #endregion
    }
}
