/*
 * A Windows form that creates a new company user, or edits or deletes an existing one; the caller
 * chooses which by setting IsNewRecord or IsUpdateRecord before the form loads. On load it sets
 * field limits, hides the action buttons and binds the post list. It then shows Save and Clear for
 * a new user, or fills the fields from UpdateMainRecord and shows Update, plus Delete unless the
 * record is a system user. Each action validates the screen, builds a User_D with GetData, lets
 * User_Service accept or refuse it, asks for confirmation, and then runs the activity-log entry
 * and the database call on a worker thread through RunSaveStep. Keyboard shortcuts in
 * ProcessCmdKey press the same buttons.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.User
{
    /// <summary>
    /// Creates, updates and deletes one user of the company: names, password, post and the four
    /// recovery questions that User_Service requires. The system users keep their post and cannot
    /// be deleted.
    /// </summary>
    public partial class NewUserCreate_form : TempleteSubformNewCreation_form
    {
        #region Public & Private Variables

        /// <summary>
        /// Set by the caller before the form is shown; only FormLoadFunction and the action methods
        /// read it, so changing it later does not change which buttons are visible.
        /// </summary>
        public bool IsNewRecord { get; set; }

        public bool IsUpdateRecord { get; set; }

        /// <summary>
        /// Starts as an empty User_D, so GetData can still read ID, TableID and Picture for a new
        /// user; the caller replaces it with the user being edited.
        /// </summary>
        public User_D UpdateMainRecord { get; set; } = new User_D();

        private ToolTip TooltipText { get; set; } = new ToolTip();

        #endregion

        public NewUserCreate_form()
        {
            InitializeComponent();
        }

        #region Infrastructure

        /// <summary>
        /// Puts the controls into a neutral state; FormLoadFunction then shows only the buttons
        /// that suit the mode. If neither mode flag is set, only Close stays usable.
        /// </summary>
        private void SetStartingPositions()
        {
            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

            TxtName.MaxLength = UsersUISettings_BAL.TxtMaxLength_20;
            TxtPrintName.MaxLength = UsersUISettings_BAL.TxtMaxLength_20;
            TxtPassword.MaxLength = UsersUISettings_BAL.TxtMaxLength_20;
            TxtNarration.MaxLength = UsersUISettings_BAL.TxtMaxLength_200;
            foreach (TextBox txt in new[] { TxtQ1, TxtQ2, TxtQ3, TxtQ4, TxtAns1, TxtAns2, TxtAns3, TxtAns4 })
            {
                txt.MaxLength = UsersUISettings_BAL.TxtMaxLength_100;
            }

            // With DialogResult None, clicking these buttons does not close the form when it is
            // shown as a dialog; closing goes only through Close().
            BtnClose.DialogResult = DialogResult.None;
            BtnClear.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;

            Text = string.Empty;
            LblText.Text = string.Empty;
            LblUsed.Text = string.Empty;

            BtnClear.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;

            TooltipText.SetToolTip(BtnClear, "Clear all Values...  (Ctrl + C)");
            TooltipText.SetToolTip(BtnDelete, "Delete this Record...  (Ctrl + D)");
            TooltipText.SetToolTip(BtnSave, "Save this Record...  (Ctrl + S)");
            TooltipText.SetToolTip(BtnUpdate, "Update this Record...  (Ctrl + S)");

            // A default Size is 0 by 0, so the close panel takes no space.
            PanelClose.Size = default(Size);
        }

        private void LoadUserPost()
        {
            // Clearing the source first makes the combo rebind from a fresh ReadData list.
            CmbUserPost.DataSource = null;
            CmbUserPost.DataSource = UserPost_Service.ReadData();
            CmbUserPost.ValueMember = UserPostEnum.ID.ToString();
            CmbUserPost.DisplayMember = UserPostEnum.UserPostName.ToString();
            CmbUserPost.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            CmbUserPost.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbUserPost.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbUserPost.DropDownHeight = 106;
            // Leaves no post chosen, so IsFormValid forces the user to pick one for a new record.
            CmbUserPost.SelectedIndex = -1;
        }

        private bool IsPostInComboBox(int postID)
        {
            // This is true only when the bound source is a List<UserPost_D> holding that ID. A
            // post missing from the list therefore leaves the selection at -1, and validation asks
            // for a post instead of the form selecting nothing silently.
            return CmbUserPost.DataSource is System.Collections.Generic.List<UserPost_D> posts && posts.Exists(x => x.ID == postID);
        }

        private bool IsSystemUser()
        {
            // Only edited records count. An ID equal to User_EndValue is a system user, and one
            // above it is not.
            return IsUpdateRecord && UpdateMainRecord.ID <= TabelsDefaultValues.User_EndValue;
        }

        private void FormLoadFunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SetStartingPositions();
                LoadUserPost();

                if (Parent != null && Parent.Size.Width > 0)
                {
                    // Centers the group box across the parent using integer division. For example,
                    // a parent 1000 wide and a box 600 wide give an X of 200, while Y keeps its
                    // designer value.
                    groupBox1.Location = new Point((Parent.Size.Width - groupBox1.Size.Width) / 2, groupBox1.Location.Y);
                }

                UsersCompanyFormsActivity_Service.Insert(Name, (int)AllTablesNameEnum.UserTable, UsersCompanyFormsActivity_EnumValues.FormOpened);

                if (IsNewRecord)
                {
                    Text = "Create New User...";
                    if (FormBorderStyle == FormBorderStyle.None)
                    {
                        LblText.Text = "  Create New User...";
                    }
                    ChkIsActive.Checked = true;
                    BtnClear.Visible = true;
                    BtnSave.Visible = true;
                }
                else if (IsUpdateRecord && UpdateMainRecord != null && UpdateMainRecord.ID > 0)
                {
                    User_D data = UpdateMainRecord;
                    Text = " Update User...";
                    LblText.Text = data.UserName + "   | Post : " + data.UserPostName;

                    TxtName.Text = data.UserName;
                    TxtPrintName.Text = data.UserPrintName;
                    TxtPassword.Text = data.UserPassword;
                    if (IsPostInComboBox(data.UserPostID))
                    {
                        CmbUserPost.SelectedValue = data.UserPostID;
                    }
                    ChkIsActive.Checked = data.IsActive;
                    TxtNarration.Text = data.Narration;
                    TxtQ1.Text = data.Question1;
                    TxtQ2.Text = data.Question2;
                    TxtQ3.Text = data.Question3;
                    TxtQ4.Text = data.Question4;
                    TxtAns1.Text = data.Answer1;
                    TxtAns2.Text = data.Answer2;
                    TxtAns3.Text = data.Answer3;
                    TxtAns4.Text = data.Answer4;

                    if (IsSystemUser())
                    {
                        // The system users keep their post and stay active.
                        CmbUserPost.Enabled = false;
                        ChkIsActive.Enabled = false;
                        LblUsed.Text = UsersUISettings_BAL.SystemGenratedRecord();
                    }
                    else
                    {
                        BtnDelete.Visible = true;
                    }
                    BtnUpdate.Visible = true;
                }

                // Counts every user that ReadData returns, in both modes.
                LblTotalRows.Text = "Total :  " + User_Service.ReadData().Count.ToString();
                TxtName.Select();
                TxtName.Focus();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// In update mode the edited record is passed along with the name; for a new user, null is
        /// passed.
        /// </summary>
        private bool IsExistUserName(string value)
        {
            if (IsUpdateRecord && UpdateMainRecord.ID > 0)
            {
                return User_Service.CheckName_isExist(value, UpdateMainRecord);
            }
            return User_Service.CheckName_isExist(value, null);
        }

        /// <summary>
        /// Always returns false, so IsFormValid can end with return SetError(...) and report
        /// failure in one step.
        /// </summary>
        private bool SetError(Control control, string message)
        {
            control.Select();
            control.Focus();
            errorProvider.SetError(control, message);
            return false;
        }

        /// <summary>
        /// Checks every field User_Service requires, in screen order; the first failure focuses
        /// its field and stops.
        /// </summary>
        private bool IsFormValid()
        {
            // Removes marks left by an earlier failed attempt, because only the first failing
            // field gets a new mark.
            errorProvider.Clear();

            if (string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                return SetError(TxtName, "Please Enter User Name !");
            }
            if (IsExistUserName(TxtName.Text.Trim()))
            {
                return SetError(TxtName, "Already Exist this User Name !");
            }
            if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
            {
                // The print name is filled here, before GetData reads it, so an empty print name
                // never blocks saving.
                TxtPrintName.Text = TxtName.Text.Trim();
            }
            // The password is checked and stored untrimmed, so surrounding spaces count as
            // characters.
            if (string.IsNullOrEmpty(TxtPassword.Text))
            {
                return SetError(TxtPassword, "Please Enter the Password !");
            }
            if (CmbUserPost.SelectedIndex == -1)
            {
                return SetError(CmbUserPost, "Please Select the Post of this User");
            }
            // The order pairs each question with its answer, so focus lands on the first gap as it
            // appears on screen.
            foreach (TextBox txt in new[] { TxtQ1, TxtAns1, TxtQ2, TxtAns2, TxtQ3, TxtAns3, TxtQ4, TxtAns4 })
            {
                if (string.IsNullOrEmpty(txt.Text.Trim()))
                {
                    return SetError(txt, "Please fill all four Questions and their Answers !");
                }
            }
            return true;
        }

        /// <summary>
        /// Must run after IsFormValid, which guarantees a post is selected and the print name is
        /// set. It runs on the UI thread, so the worker step never reads controls.
        /// </summary>
        private User_D GetData()
        {
            return new User_D
            {
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,
                UserName = TxtName.Text.Trim(),
                UserPrintName = TxtPrintName.Text.Trim(),
                UserPassword = TxtPassword.Text,
                UserPostID = CmbUserPost.SelectedValue.Convert_ToInt32(),
                IsActive = ChkIsActive.Checked,
                Narration = TxtNarration.Text.Trim(),
                Question1 = TxtQ1.Text.Trim(),
                Question2 = TxtQ2.Text.Trim(),
                Question3 = TxtQ3.Text.Trim(),
                Question4 = TxtQ4.Text.Trim(),
                Answer1 = TxtAns1.Text.Trim(),
                Answer2 = TxtAns2.Text.Trim(),
                Answer3 = TxtAns3.Text.Trim(),
                Answer4 = TxtAns4.Text.Trim(),
                Picture = UpdateMainRecord.Picture ?? Array.Empty<byte>(),
            };
        }

        private void ResetForm()
        {
            try
            {
                // Controls holds only direct children, so only text boxes sitting directly in
                // these two group boxes are cleared.
                foreach (Control ctrlset in groupBox1.Controls.Cast<Control>().Concat(GroupBoxQuestions.Controls.Cast<Control>()))
                {
                    if (ctrlset is TextBox txt)
                    {
                        txt.Clear();
                    }
                }
                // Set twice: on a bound list that has a choice, -1 set once falls back to the first
                // post, which would then be saved for the next user unnoticed.
                CmbUserPost.SelectedIndex = -1;
                CmbUserPost.SelectedIndex = -1;
                // Restores the same active default a new record gets on load.
                ChkIsActive.Checked = true;
                LblTotalRows.Text = "Total :  " + User_Service.ReadData().Count.ToString();
                errorProvider.Clear();
                TxtName.Select();
                TxtName.Focus();
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Runs a save step off the UI thread with Escape pointed at a dummy button, so the form
        /// cannot be closed halfway; the buttons come back when the step returns or throws.
        /// </summary>
        private async Task<bool> RunSaveStep(Func<bool> step, params Button[] buttons)
        {
            // Kept so it can be restored in the finally block.
            var cancelbuttoncurrent = CancelButton;
            CancelButton = new Button() { DialogResult = DialogResult.None };
            // The disabled buttons also stop ProcessCmdKey from firing a second save while the
            // first is still running, since it checks Enabled.
            foreach (Button b in buttons) b.Enabled = false;

            bool done;
            try
            {
            // The continuation returns to the UI thread, so the finally block and the callers can
            // touch controls again.
            done = await Task.Run(step);
            }
            finally
            {

            foreach (Button b in buttons) b.Enabled = true;
            CancelButton = cancelbuttoncurrent;
            CancelButton.DialogResult = DialogResult.None;
            }
            return done;
        }

        /// <summary>
        /// Async void: any exception inside the await surfaces here and is caught below. Steps run
        /// in order, and any refusal ends the method without touching the database.
        /// </summary>
        private async void InsertFunction()
        {
            try
            {
                if (!IsNewRecord || !IsFormValid())
                {
                    return;
                }
                var getdata = GetData();
                if (!User_Service.IsDataOkforInsert(getdata))
                {
                    return;
                }
                if (UsersUISettings_BAL.Message_SaveConfirmation("") == DialogResult.No)
                {
                    return;
                }

                // The TryToInsert log entry is written before the insert, so a failed insert is
                // logged too.
                bool Isinsert = await RunSaveStep(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(Name, (int)AllTablesNameEnum.UserTable, UsersCompanyFormsActivity_EnumValues.TryToInsert);
                    return User_Service.Insert(getdata);
                }, BtnClear, BtnSave);

                // After a successful insert the form stays open and clears itself, ready for the
                // next user.
                if (Isinsert)
                {
                    ResetForm();
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        private async void UpdateFunction()
        {
            try
            {
                // Update mode needs a real ID; for a new record the empty UpdateMainRecord has
                // none, so the method stops here.
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || !IsFormValid())
                {
                    return;
                }
                var getdata = GetData();
                if (!User_Service.IsDataOkforUpdate(UpdateMainRecord.ID, getdata))
                {
                    return;
                }
                if (UsersUISettings_BAL.Message_UpdateConfirmation("") == DialogResult.No)
                {
                    return;
                }

                bool Isupdate = await RunSaveStep(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(Name, (int)AllTablesNameEnum.UserTable, UsersCompanyFormsActivity_EnumValues.TryToUpdate);
                    return User_Service.Update(UpdateMainRecord.ID, getdata);
                }, BtnUpdate, BtnDelete);

                // A successful update closes the form without asking, which also logs FormClosed.
                if (Isupdate)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    Close();
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        private async void DeleteFunction()
        {
            try
            {
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0)
                {
                    return;
                }
                // Delete is hidden for system users, but this check still blocks a delete that
                // arrives some other way, before the service is asked.
                if (IsSystemUser())
                {
                    UsersUISettings_BAL.MessageSystemDefault_PermissionDenied("");
                    return;
                }
                if (!User_Service.IsDataOkforDelete(UpdateMainRecord))
                {
                    return;
                }
                if (UsersUISettings_BAL.Message_DeleteConfirmation("", MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return;
                }

                // Update and Delete are disabled together, so neither can start while the other is
                // running.
                bool Isdelete = await RunSaveStep(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(Name, (int)AllTablesNameEnum.UserTable, UsersCompanyFormsActivity_EnumValues.TryToDelete);
                    return User_Service.Delete(UpdateMainRecord);
                }, BtnUpdate, BtnDelete);

                if (Isdelete)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);
                    Close();
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        private void CloseFunction()
        {
            // Only Yes closes the form; any other answer leaves it open with its contents
            // unchanged.
            if (UsersUISettings_BAL.Message_CloseConfirmation("", MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Close();
            }
        }

        /// <summary>
        /// Runs before the focused control sees the key. So while Clear is visible (new mode),
        /// Ctrl+C clears the form instead of copying text; in update mode Clear is hidden and the
        /// key falls through to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.S | Keys.Control))
            {
                // Save wins when visible; the two buttons are never shown together by
                // FormLoadFunction, so Ctrl+S presses whichever one suits the mode.
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    BtnSave.PerformClick();
                    return true;
                }
                else if (BtnUpdate.Visible && BtnUpdate.Enabled)
                {
                    BtnUpdate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.D | Keys.Control))
            {
                if (BtnDelete.Visible && BtnDelete.Enabled)
                {
                    BtnDelete.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                if (BtnClear.Visible && BtnClear.Enabled)
                {
                    BtnClear.PerformClick();
                    return true;
                }
            }
            else if (keyData == Keys.Enter)
            {
                // Enter moves forward only from a filled text box, a combo with a choice, or any
                // check box. Tab stops only, nested containers and wraparound at the end apply.
                if ((ActiveControl is TextBox txt && !string.IsNullOrEmpty(txt.Text.Trim()))
                    || (ActiveControl is ComboBox cmb && cmb.SelectedIndex != -1)
                    || ActiveControl is CheckBox)
                {
                    SelectNextControl(ActiveControl, true, true, true, true);
                    return true;
                }
                // Returning false lets the focused control handle Enter itself, so focus stays on
                // an empty field.
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Events

        private void NewUserCreate_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void NewUserCreate_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Logged for every close, including those made by Close() after an update or delete.
            UsersCompanyFormsActivity_Service.Insert(Name, (int)AllTablesNameEnum.UserTable, UsersCompanyFormsActivity_EnumValues.FormClosed);
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            ResetForm();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            InsertFunction();
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            UpdateFunction();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            DeleteFunction();
        }

        private void TxtName_Leave(object sender, EventArgs e)
        {
            // Uses the same fill-in rule as IsFormValid, so the print name follows the user name
            // as soon as the name field is left.
            if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
            {
                TxtPrintName.Text = TxtName.Text.Trim();
            }
        }

        #endregion
    }
}
