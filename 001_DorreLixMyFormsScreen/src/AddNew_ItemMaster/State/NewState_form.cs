/*
 * A Windows Forms screen that creates, updates or deletes one State record, using the name typed
 * into TxtName. Before showing it, the caller sets IsNewRecord or IsUpdateRecord and, for updates,
 * UpdateMainRecord; Load reads these to choose the title and which buttons appear. Save, Update
 * and Delete each run a chain of validation, permission and confirmation checks on the UI thread.
 * Only then do they log the activity and call State_Service on a background task, disabling their
 * own buttons meanwhile. Opening, closing and each database action are logged through
 * UsersCompanyFormsActivity_Service under the State table id.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DorreLix.BasicUtility;
using DorreLix.Properties;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.State
{
    public partial class NewState_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Selects the create path; Load, InsertFunction and the Save shortcut all key off this
        /// flag, so it must be set before the form is shown.
        /// </summary>
        public bool IsNewRecord { get; set; }
        /// <summary>
        /// Selects the edit path; Load only enters it when UpdateMainRecord also has a positive ID
        /// and a non-empty StateName.
        /// </summary>
        public bool IsUpdateRecord { get; set; } 
        /// <summary>
        /// Starts as an empty State_D rather than null. UpdateFunction, DeleteFunction,
        /// IsExistStateName and GetData read its fields without a null check, so any record
        /// assigned here should be non-null.
        /// </summary>
        public State_D UpdateMainRecord { get; set; } = new State_D(); 
        /// <summary>
        /// Holds the hover texts assigned in SetStartingPositions; each text names the shortcut
        /// that ProcessCmdKey maps to that button.
        /// </summary>
        private System.Windows.Forms.ToolTip TooltipText { get; set; } = new System.Windows.Forms.ToolTip();

        
        public NewState_form()
        {
            InitializeComponent();
        }

        private void NewState_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        /// <summary>
        /// Logs a FormClose activity on every close path: the close button after confirmation, or
        /// the Close calls that follow a successful update or delete.
        /// </summary>
        private void NewState_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(Name, BusinessLogic_Library.Utility.AllTablesNameEnum.State.GetHashCode(), BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_EnumValues.FormClose);
        }

        private void NewState_form_BackColorChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Puts the form into a neutral state before Load decides what to show: no theme borders,
        /// no titles, and every action button hidden.
        /// </summary>
        private void SetStartingPositions()
        {
            // The theme panels start at zero size here; SetThemeColors_forNew at the end of this
            // method is then handed all four panels.
            PanelThemeLeft.Width = 0; PanelThemeRight.Width = 0; PanelThemeTop.Height = 0; PanelThemeBottam.Height = 0;

            // Replaces the designer's MaxLength of 50 with the shared setting, so the length limit
            // is controlled in one place.
            TxtName.MaxLength = UsersUISettings_BAL.TxtMaxLength_20;
            // Clearing DialogResult means a click on any of these buttons never closes the form as
            // a dialog by itself. Escape still clicks BtnClose as the CancelButton, which routes
            // through CloseFunction and its confirmation.
            BtnClose.DialogResult = System.Windows.Forms.DialogResult.None; BtnClear.DialogResult = System.Windows.Forms.DialogResult.None; BtnSave.DialogResult = System.Windows.Forms.DialogResult.None; BtnUpdate.DialogResult = System.Windows.Forms.DialogResult.None; BtnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            Text = string.Empty; LblText.Text = string.Empty; LblUsed.Text = string.Empty;
            BtnClear.Visible = false; BtnSave.Visible = false; BtnUpdate.Visible = false; BtnDelete.Visible = false;

            TooltipText.SetToolTip(this.BtnClear, "Clear all Values...  (Ctrl + C)"); TooltipText.SetToolTip(this.BtnDelete, "Delete this Record...  (Ctrl + D)");
            TooltipText.SetToolTip(this.BtnSave, "Save this Record...  (Ctrl + S)"); TooltipText.SetToolTip(this.BtnUpdate, "Update this Record...  (Ctrl + S)");

            // An empty Size collapses the close-button panel.
            PanelClose.Size = new System.Drawing.Size(); BasicUtility.OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
        }
        
        /// <summary>
        /// Runs once from Load. It resets the layout, centres the group box, logs FormOpen, and
        /// then configures the screen for create or edit mode.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                SetStartingPositions();

                // The group box is centred horizontally only when the form is hosted in a parent
                // of non-zero width. Example: a parent 978 wide and the 609-wide box give X = (978
                // - 609) / 2 = 184, using integer division.
                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0) { groupBox1.Location = new System.Drawing.Point((this.Parent.Size.Width - groupBox1.Size.Width) / 2, groupBox1.Location.Y); }
                }

                BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(Name, BusinessLogic_Library.Utility.AllTablesNameEnum.State.GetHashCode(), BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_EnumValues.FormOpen);

                // If neither mode is set, or the edit record is incomplete, no action buttons
                // become visible; only the total and focus are set.
                if (IsNewRecord == true)
                {
                    Text = "Create New State...";
                    // The in-form caption label is filled only for a borderless form, where the
                    // window title bar is not shown.
                    if (FormBorderStyle == System.Windows.Forms.FormBorderStyle.None) { LblText.Text = "  Create New State..."; }
                    BtnClear.Visible = true; BtnSave.Visible = true;
                }
                else if (IsUpdateRecord == true && UpdateMainRecord != null && UpdateMainRecord.ID > 0 && string.IsNullOrEmpty(UpdateMainRecord.StateName) == false)
                {
                    BusinessLogic_Library.AllBasicsTablesData.State_D data = UpdateMainRecord;
                    Text = " Update State...";
                    LblText.Text = data.StateName; TxtName.Text = data.StateName;

                    // The update button depends only on UpdatePermit, so it can appear for a
                    // system record too; UpdateFunction then refuses those IDs with its own
                    // message.
                    if (LogginInformation.State_Permit.UpdatePermit == true) { BtnUpdate.Visible = true; }
                    // IDs up to State_EndValue count as system records. They get a label in place
                    // of a delete button and skip the usage lookup.
                    if (data.ID <= TabelsDefaultValues.State_EndValue) { LblUsed.Text = UsersUISettings_BAL.SystemGenratedRecord(); }
                    else if (LogginInformation.State_Permit.DeletePermit == true)
                    {
                        // A record referenced elsewhere shows its usage count and stays
                        // undeletable. Only an unused record with DeletePermit gets the delete
                        // button.
                        int UsedCounts = CheckRowisUsed_Service.UsedRowCounts(data.TableID, data.ID); if (UsedCounts > 0) { LblUsed.Text = UsersUISettings_BAL.AlreadyUsed(UsedCounts); }
                        else { BtnDelete.Visible = true; }
                    }
                }

                LblTotal.Text = "Total :  " + LogginInformation.StateList.Count.ToString();
                TxtName.Select(); TxtName.Focus();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// In update mode the duplicate check passes the record being edited along with the name;
        /// otherwise it passes null.
        /// </summary>
        private bool IsExistStateName(string StateName)
        {
            if (IsUpdateRecord == true && UpdateMainRecord.ID > 0) { return BusinessLogic_Library.AllBasicsTablesData.State_Service.CheckName_isExist(StateName, UpdateMainRecord); }
            else { return BusinessLogic_Library.AllBasicsTablesData.State_Service.CheckName_isExist(StateName, null); }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which leaves focus and an error icon
        /// on TxtName: first an empty name, then a duplicate. On success the box is rewritten with
        /// Propercase's result for the trimmed text. The duplicate check sees the trimmed text
        /// before that case change.
        /// </summary>
        private bool IsFormValid()
        {
            if (string.IsNullOrEmpty(TxtName.Text.Trim())) { TxtName.Select(); TxtName.Focus(); errorProvider.SetError(TxtName, "Please Enter State Name !"); return false; }
            errorProvider.Clear(); if (IsExistStateName(TxtName.Text.Trim())) { TxtName.Select(); TxtName.Focus(); errorProvider.SetError(TxtName, "Already Exist this State Name !"); return false; }
            errorProvider.Clear(); TxtName.Text = BusinessLogic_Library.Utility.UtilityMethods_BAL.Propercase(TxtName.Text.Trim()); return true;
        }

        /// <summary>
        /// Must run after IsFormValid, so it reads the proper-cased name. ID and TableID come from
        /// UpdateMainRecord, which in create mode is the default-constructed State_D.
        /// </summary>
        private BusinessLogic_Library.AllBasicsTablesData.State_D GetData()
        {
            BusinessLogic_Library.AllBasicsTablesData.State_D data = new BusinessLogic_Library.AllBasicsTablesData.State_D();
            data.ID = UpdateMainRecord.ID; data.TableID = UpdateMainRecord.TableID; data.StateName = TxtName.Text.Trim();
            return data;
        }

        /// <summary>
        /// Clears input controls inside groupBox1 by type; labels are left untouched. It then
        /// refreshes the total and clears any error icon.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                foreach (System.Windows.Forms.Control ct in groupBox1.Controls)
                {
                    // The comparison uses the exact type, so a control derived from one of these
                    // types is not matched.
                    if (ct.GetType() == typeof(System.Windows.Forms.TextBox)) { System.Windows.Forms.TextBox tb = ct as System.Windows.Forms.TextBox; if (tb != null) { tb.Clear(); } }
                    else if (ct.GetType() == typeof(System.Windows.Forms.ComboBox)) { System.Windows.Forms.ComboBox cb = ct as System.Windows.Forms.ComboBox; if (cb != null) { cb.SelectedIndex = -1; } }
                    else if (ct.GetType() == typeof(System.Windows.Forms.CheckBox)) { System.Windows.Forms.CheckBox chk = ct as System.Windows.Forms.CheckBox; if (chk != null) { chk.Checked = false; } }
                    else if (ct.GetType() == typeof(System.Windows.Forms.NumericUpDown)) { System.Windows.Forms.NumericUpDown nmu = ct as System.Windows.Forms.NumericUpDown; if (nmu != null) { nmu.Value = 0; } }
                }

                LblTotal.Text = "Total :  " + LogginInformation.StateList.Count.ToString(); errorProvider.Clear(); TxtName.Select(); TxtName.Focus();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Runs as async void from the Save click, so every failure must be caught by its own
        /// catch. The guards run in order: create mode, SavePermit, form validation, the service's
        /// insert check, then user confirmation.
        /// </summary>
        private async void InsertFunction()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (IsNewRecord == false) { return; }
                if (LogginInformation.State_Permit.SavePermit == false)
                { BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageSave_PermissionDenied(""); return; }
                if (IsFormValid() == false) { return; }

                BusinessLogic_Library.AllBasicsTablesData.State_D dt = GetData(); if (BusinessLogic_Library.AllBasicsTablesData.State_Service.IsDataOkforInsert(dt) == false) { return; }
                if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_SaveConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == System.Windows.Forms.DialogResult.No) { return; }

                // While the task runs, Escape is pointed at a throwaway button with no dialog
                // result, so it cannot trigger BtnClose's close confirmation mid-save. The
                // original CancelButton is restored in finally.
                System.Windows.Forms.IButtonControl useBtn = this.CancelButton; System.Windows.Forms.Button bt = new System.Windows.Forms.Button(); bt.DialogResult = System.Windows.Forms.DialogResult.None; this.CancelButton = bt;
                // Disabling the buttons also blocks their shortcuts, since ProcessCmdKey only
                // clicks visible and enabled buttons.
                BtnClear.Enabled = false; BtnSave.Enabled = false;
                // The activity log entry is written before the insert in the same background task.
                // Isinsert is set inside the lambda and read only after the await completes.
                bool Isinsert = false; try { await Task.Run(() => { BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(Name, BusinessLogic_Library.Utility.AllTablesNameEnum.State.GetHashCode(), BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_EnumValues.DatabaseSaveRecord); Isinsert = BusinessLogic_Library.AllBasicsTablesData.State_Service.Insert(dt); }); }
                // Buttons and CancelButton are restored whether the task returns normally or
                // Insert throws.
                finally { BtnSave.Enabled = true; BtnClear.Enabled = true; this.CancelButton = useBtn; CancelButton.DialogResult = System.Windows.Forms.DialogResult.None; }

                // A successful insert clears the form for the next entry instead of closing it. A
                // false result leaves the entered text in place.
                if (Isinsert == true) { ResetForm(); UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save); }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Mirrors InsertFunction for edits. It refuses system records (ID &lt;= State_EndValue)
        /// before checking permission, then runs validation, the update-data check and
        /// ISUpdatePermition, and finally asks for confirmation.
        /// </summary>
        private async void UpdateFunction()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (IsUpdateRecord == false || UpdateMainRecord.ID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.StateName)) { return; }
                if (UpdateMainRecord.ID <= BusinessLogic_Library.Utility.TabelsDefaultValues.State_EndValue) { BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageSystemDefault_PermissionDenied(""); return; }
                if (LogginInformation.State_Permit.UpdatePermit == false)
                { BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageUpdate_PermissionDenied(""); return; }
                if (IsFormValid() == false) { return; }
                BusinessLogic_Library.AllBasicsTablesData.State_D dt = GetData(); if ( BusinessLogic_Library.AllBasicsTablesData.State_Service.IsDataOkforUpdate(UpdateMainRecord.ID, dt) == false) { return; }
                if (BusinessLogic_Library.AllBasicsTablesData.State_Service.ISUpdatePermition(dt) == false) { BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD(""); return; }
                if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_UpdateConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == System.Windows.Forms.DialogResult.No) { return; }

                System.Windows.Forms.IButtonControl useBtn = this.CancelButton; System.Windows.Forms.Button bt = new System.Windows.Forms.Button(); bt.DialogResult = System.Windows.Forms.DialogResult.None; this.CancelButton = bt;
                BtnUpdate.Enabled = false; BtnDelete.Enabled = false;
                // Update is keyed by the ID of the record the form was opened with, passed
                // alongside the newly built data.
                bool Isupdate = false; try { await Task.Run(() => { BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(Name, BusinessLogic_Library.Utility.AllTablesNameEnum.State.GetHashCode(), BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_EnumValues.DatabaseUpdateRecord); Isupdate = BusinessLogic_Library.AllBasicsTablesData.State_Service.Update(UpdateMainRecord.ID, dt); }); }
                finally { BtnUpdate.Enabled = true; BtnDelete.Enabled = true; this.CancelButton = useBtn; CancelButton.DialogResult = System.Windows.Forms.DialogResult.None; }

                // After a successful update the form closes, which also triggers the FormClose
                // log.
                if (Isupdate == true) { UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update); Close(); }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Same guard order as UpdateFunction, adding ISDeletePermition and IsDataOkforDelete. It
        /// passes the originally loaded record, not the text box contents.
        /// </summary>
        private async void DeleteFunction()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (IsUpdateRecord == false || UpdateMainRecord.ID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.StateName)) { return; }
                if (UpdateMainRecord.ID <= BusinessLogic_Library.Utility.TabelsDefaultValues.State_EndValue) { BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageSystemDefault_PermissionDenied(""); return; }
                if (LogginInformation.State_Permit.DeletePermit == false)
                { BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageDelete_PermissionDenied(""); return; }
                if (BusinessLogic_Library.AllBasicsTablesData.State_Service.ISDeletePermition(UpdateMainRecord) == false)
                { BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD(""); return; }
                if (BusinessLogic_Library.AllBasicsTablesData.State_Service.IsDataOkforDelete(UpdateMainRecord) == false) { return; }

                // The usage count is taken again at click time rather than reusing the value
                // computed in FormLoadFunction. Any count above zero aborts with a message.
                int UsedCounts = BusinessLogic_Library.TablesLogic.CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (UsedCounts > 0) { BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_NotDelete(UsedCounts, ""); return; }
                // The delete confirmation uses an exclamation icon and makes the second button the
                // default, while save and update default to the first.
                if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_DeleteConfirmation("", MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, true) == System.Windows.Forms.DialogResult.No) { return; }

                System.Windows.Forms.IButtonControl useBtn = this.CancelButton; System.Windows.Forms.Button bt = new System.Windows.Forms.Button(); bt.DialogResult = System.Windows.Forms.DialogResult.None; this.CancelButton = bt;
                BtnUpdate.Enabled = false; BtnDelete.Enabled = false;
                bool Isdelete = false; try { await Task.Run(() => { BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(Name, BusinessLogic_Library.Utility.AllTablesNameEnum.State.GetHashCode(), BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_EnumValues.DatabaseDeleteRecord); Isdelete = BusinessLogic_Library.AllBasicsTablesData.State_Service.Delete(UpdateMainRecord); }); }
                finally { BtnUpdate.Enabled = true; BtnDelete.Enabled = true; this.CancelButton = useBtn; CancelButton.DialogResult = System.Windows.Forms.DialogResult.None; }

                if (Isdelete == true) { UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete); Close(); }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Closes only on a Yes answer; any other result leaves the form open.
        /// </summary>
        private void CloseFunction()
        {
            if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_CloseConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == System.Windows.Forms.DialogResult.Yes) { Close(); }
        }
        


        /// <summary>
        /// Ctrl+S clicks Save if it is usable, otherwise Update; Ctrl+D and Ctrl+C click Delete and
        /// Clear. A shortcut whose button is hidden or disabled falls through to the base handler.
        /// The designer turns off TxtName's own shortcuts, so Ctrl+C there does not copy text.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)) { if (BtnSave.Visible == true && BtnSave.Enabled == true) { this.BtnSave.PerformClick(); return true; } else if (BtnUpdate.Visible == true && BtnUpdate.Enabled == true) { this.BtnUpdate.PerformClick(); return true; } }
            else if (keyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)) { if (BtnDelete.Visible == true && BtnDelete.Enabled == true) { this.BtnDelete.PerformClick(); return true; } }
            else if (keyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)) { if (BtnClear.Visible == true && BtnClear.Enabled == true) { this.BtnClear.PerformClick(); return true; } }
            else if (keyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.RButton))
            { this.SelectNextControl(this.ActiveControl, false, true, true, true); return true; }
            else if (keyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Back))
            { this.SelectNextControl(this.ActiveControl, true, true, true, true); return true; }
            else if (keyData == System.Windows.Forms.Keys.Enter) { if (this.ActiveControl == TxtName && string.IsNullOrEmpty(TxtName.Text.Trim()) == false) { this.SelectNextControl(this.ActiveControl, true, true, true, true); return true; } else { return false; } }
            // The two Space combinations move focus backward and forward. Enter moves focus
            // forward only from a non-empty TxtName, and otherwise returns false without consuming
            // the key.
            return base.ProcessCmdKey(ref msg, keyData);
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

        /// <summary>
        /// Proper-cases the name as soon as focus leaves the box. A blank or whitespace-only entry
        /// is left exactly as typed, not trimmed.
        /// </summary>
        private void TxtName_Leave(object sender, EventArgs e)
        {
            string temp = TxtName.Text.Trim();
            if (string.IsNullOrEmpty(temp) == false)
            {
                TxtName.Text = BusinessLogic_Library.Utility.UtilityMethods_BAL.Propercase(temp);
            }
        }
    }
}
