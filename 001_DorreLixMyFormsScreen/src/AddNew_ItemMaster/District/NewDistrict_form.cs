/*
 * Creates, edits or deletes one district record, which belongs to a state picked from a combo box.
 * The caller sets IsNewRecord, or IsUpdateRecord together with UpdateMainRecord, before the form
 * loads. FormLoadFunction first hides every action button and clears the captions. It then shows
 * Save and Clear for a new record, or Update and Delete for an existing one, depending on the
 * user's permits and on whether the record is a system default or already in use. Save, Update and
 * Delete each run their checks and a confirmation in order, then make the database call on a
 * worker thread with their buttons and Esc held back. Form activity is logged on load, on close
 * and before each write.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.State;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.District
{
    public partial class NewDistrict_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Read by FormLoadFunction and InsertFunction. When this is true, load shows Save and
        /// Clear and the update branch is skipped, even if IsUpdateRecord is also true. When it is
        /// false, InsertFunction returns without doing anything.
        /// </summary>
        public bool IsNewRecord { get; set; }
        /// <summary>
        /// Only looked at when IsNewRecord is false. Update and Delete both require it to be true,
        /// together with a positive ID, a positive StateID and a non-empty DistrictName in
        /// UpdateMainRecord.
        /// </summary>
        public bool IsUpdateRecord { get; set; }
        private ToolTip TooltipText { get; set; } = new ToolTip(); 
        /// <summary>
        /// Starts as an empty District_D, so GetData can always read ID and TableID. For a new
        /// record these are whatever a fresh District_D holds. For an edit, the caller replaces it
        /// with the stored row. The Update and Delete guards read the original values from here,
        /// not from the edited fields.
        /// </summary>
        public District_D UpdateMainRecord { get; set; }= new District_D();
        public NewDistrict_form()
        {
            InitializeComponent();
        }

        #region Default Events----------------------------------

        private void NewDistrict_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }
        private void NewDistrict_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The table is identified by the hash code of the District_Table0 enum member, the
            // same value the load and write logs use.
            UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.District_Table0.GetHashCode(), UsersCompanyFormsActivity_EnumValues.FormClose);
        }
        private void NewDistrict_form_BackColorChanged(object sender, EventArgs e)
        {
        }
       
        #endregion

        #region Events----------------------------------
        
        private void BtnClose_Click(object sender, EventArgs e)
        {
            // The form does not close directly. CloseFunction asks for confirmation first.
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
        private void CmbState_KeyUp(object sender, KeyEventArgs e)
        {
            // F3 does the same as the Create New menu item. The permit checked is the State save
            // permit, not a District permit.
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.State_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewState_form { IsNewRecord = true });
                        // The list is rebuilt after the dialog returns so a newly added state can
                        // be picked. LoadStateList sets SelectedIndex to -1, so any state chosen
                        // earlier is cleared.
                        LoadStateList();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        }
        private void TxtName_Leave(object sender, EventArgs e)
        {
            // Leaving the box trims the name and rewrites it in proper case. An empty or blank
            // name is left untouched, so its spaces stay until IsFormValid rejects it.
            var val = TxtName.Text.Trim();
            if (!string.IsNullOrEmpty(val))
                TxtName.Text = UtilityMethods_BAL.Propercase(val);
        }



        private void CreateNewState_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (LogginInformation.State_Permit.SavePermit)
                {
                    OpenForms_inTabControl.ShowDialog_WithChanges(new NewState_form { IsNewRecord = true });
                    LoadStateList();
                }
                else
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
 
        private void ReloadStates_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Rebuilds the combo from the in-memory state list. The current state selection is
            // lost.
            LoadStateList();
        }
        #endregion

        #region Normal Methods---------------------------------- 

        private void SetStartingPositions()
        {
            // The border panels start collapsed. Their final look is left to
            // SetThemeColors_forNew, which is called at the end of this method.
            PanelThemeLeft.Width = 0;
            PanelThemeRight.Width = 0;

            PanelThemeTop.Height = 0;
            PanelThemeBottam.Height = 0;

            // Replaces the MaxLength of 50 set in the designer with the shared UI setting.
            TxtName.MaxLength = UsersUISettings_BAL.TxtMaxLength_20;

            // With DialogResult set to None, a click never closes a modal form by itself. Esc
            // still goes through CancelButton to BtnClose, and that runs the close confirmation.
            BtnClose.DialogResult = DialogResult.None;
            BtnClear.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;

            // The captions are blanked so that only the mode branch in FormLoadFunction fills them
            // in. If neither mode flag is set, they stay empty.
            this.Text = string.Empty;
            LblText.Text = string.Empty;
            LblUsed.Text = string.Empty;

            // All action buttons start hidden. FormLoadFunction shows only those that match the
            // mode and the user's permits.
            BtnClear.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;

            TooltipText.SetToolTip(BtnClear, "Clear all Values...  (Ctrl + C)");
            TooltipText.SetToolTip(BtnDelete, "Delete this Record...  (Ctrl + D)");
            TooltipText.SetToolTip(BtnSave, "Save this Record...  (Ctrl + S)");
            TooltipText.SetToolTip(BtnUpdate, "Update this Record...  (Ctrl + S)");

            // A zero size collapses the right-docked close panel, so the top bar shows no close
            // button. Esc and the window frame still close the form.
            PanelClose.Size = new Size();

            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
        }
        private void FormLoadFunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // SetStartingPositions must run first because it hides buttons and clears texts
                // that the branches below set again. LoadStateList must run before the update
                // branch, because CmbState.SelectedValue can only match an item in the bound list.
                SetStartingPositions();
                LoadStateList();


                // When the form is hosted inside another control, the group box is centred
                // horizontally in that parent and its Y position is kept. Example: a parent 1000
                // wide and a box 650 wide give X = (1000 - 650) / 2 = 175.
                if (this.Parent != null)
                {
                    if (Parent.Size.Width > 0)
                    {
                        groupBox1.Location = new Point((this.Parent.Size.Width - groupBox1.Size.Width) / 2, groupBox1.Location.Y);
                    }
                }
                UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.District_Table0.GetHashCode(), UsersCompanyFormsActivity_EnumValues.FormLoad);

                if (this.IsNewRecord == true)
                {
                    this.Text = "Create New District...";
                    // The LblText caption is filled only on a borderless form. A bordered form
                    // shows this.Text in its title bar instead.
                    if (this.FormBorderStyle == FormBorderStyle.None)
                    {
                        LblText.Text = "  Create New District...";
                    }
                    BtnClear.Visible = true;
                    BtnSave.Visible = true;                    
                    CmbState.SelectedIndex = -1;
                }
                else  if (IsUpdateRecord == true)
                {
                    // The edit branch runs only for a positive ID with a name. Otherwise the form
                    // keeps empty fields and shows no action buttons.
                    if (UpdateMainRecord != null && UpdateMainRecord.ID > 0 && !string.IsNullOrEmpty(UpdateMainRecord.DistrictName))
                    {
                        var getrowdata = UpdateMainRecord;
                        this.Text = " Update District...";
                        LblText.Text = getrowdata.DistrictName +"   | Under State : " + getrowdata.StateName ;
                        TxtName.Text = getrowdata.DistrictName;
                        // Selects the bound state whose ID equals the record's StateID.
                        CmbState.SelectedValue = getrowdata.StateID;

                        if (LogginInformation.District_Permit.UpdatePermit)
                        {
                            BtnUpdate.Visible = true;
                        }

                        // IDs up to District_EndValue are system-generated records. The state
                        // combo is locked and restyled in the form's colours, and Delete is never
                        // offered. The name stays editable, and Update is still shown if
                        // permitted.
                        if (getrowdata.ID <= TabelsDefaultValues.District_EndValue)
                        {
                            LblUsed.Text = UsersUISettings_BAL.SystemGenratedRecord();
                            CmbState.FlatStyle = FlatStyle.Flat;
                            CmbState.BackColor = this.BackColor;
                            CmbState.ForeColor = this.ForeColor;
                            CmbState.Enabled = false;
                        }
                        else if (LogginInformation.District_Permit.DeletePermit)
                        {
                            // The usage count is checked only when the user has the delete permit.
                            // A used record gets a locked state combo and a usage note, and only
                            // an unused record shows Delete.
                            int rowused = CheckRowisUsed_Service.UsedRowCounts(getrowdata.TableID, getrowdata.ID);
                            if (rowused > 0)
                            {
                                CmbState.Enabled = false;
                                LblUsed.Text = UsersUISettings_BAL.AlreadyUsed(rowused);
                            }
                            else
                            {
                                BtnDelete.Visible = true;
                            }
                        }

                    }
                }


                Cursor.Current = Cursors.Default;
                // The total comes from the cached district list, not from a fresh query.
                LblTotal.Text = "Total :  " + LogginInformation.DistrictList.Count.ToString();
                TxtName.Select();
                TxtName.Focus();

            }
            catch (Exception e)
            {
                UsersUISettings_BAL.ExceptionMessage(e);
            }
        }
        private void LoadStateList()
        {
            try
            {
                // The DataSource is cleared first so the combo rebinds to the new list. The filter
                // drops entries whose ID is not positive.
                CmbState.DataSource = null;
                var list = LogginInformation.StateList.Where(x => x.ID > 0).ToList(); 
                CmbState.DataSource = list;
                // The member names come from StateEnum. The state item's property names must match
                // those enum member names for binding to work.
                CmbState.ValueMember = StateEnum.ID.ToString();
                CmbState.DisplayMember = StateEnum.StateName.ToString();
                // Binding selects the first item, so the index is forced back to -1. This way no
                // state is chosen until the user picks one, which IsFormValid relies on.
                CmbState.SelectedIndex = -1;

                CmbState.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbState.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbState.DropDownHeight = 106; 
                CmbState.MaxDropDownItems = 15;

                // The suggestion list holds the same filtered state names, so typing suggests and
                // appends only states that can be selected.
                AutoCompleteStringCollection CountryMatch = new AutoCompleteStringCollection();
                foreach (var item in list)
                {
                    CountryMatch.Add(item.StateName);
                }
                CmbState.AutoCompleteCustomSource = CountryMatch;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
    
        private bool IsExistDistrictName(string value)
        {
            // In edit mode the record being edited is passed along with the name. For a new
            // record, or an edit whose ID is not positive, null is passed.
            if (IsUpdateRecord == true && UpdateMainRecord.ID > 0)
            {
                return District_Service.CheckName_isExist(value, UpdateMainRecord);
            }
            else
            {
                return District_Service.CheckName_isExist(value, null);
            }
        }
        private bool IsFormValid()
        {
            // Checks run in order: name, state, then duplicate. Each failure focuses the control,
            // sets an error icon and returns false. The Clear calls between steps remove the
            // previous icon, so at most one shows.
            if (string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                errorProvider.SetError(TxtName, "Please Enter the District Name !");
                return false;
            }
            errorProvider.Clear();

            if (CmbState.SelectedIndex == -1)
            {
                CmbState.Select();
                CmbState.Focus();
                errorProvider.SetError(CmbState, "Please Select the State, Which this District has Placed");
                return false;
            }
            errorProvider.Clear();

            // The duplicate check receives the trimmed text as typed, before proper case is
            // applied.
            if (IsExistDistrictName(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                errorProvider.SetError(TxtName, "Already Exist this District Name !");
                return false;
            }
            errorProvider.Clear();

            // Only a fully valid form gets its name rewritten, so GetData reads the final
            // proper-cased value.
            TxtName.Text = UtilityMethods_BAL.Propercase(TxtName.Text.Trim());
            return true;
        }
        private BusinessLogic_Library.AllBasicsTablesData.District_D GetData()
        {
            // ID and TableID are copied from UpdateMainRecord. StateID is the combo's
            // SelectedValue, converted to an int by Convert_ToInt32.
            var getvalue = new BusinessLogic_Library.AllBasicsTablesData.District_D
            {
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,
                DistrictName = TxtName.Text.Trim(),
                StateID = UtilityMethods_BAL.Convert_ToInt32(CmbState.SelectedValue),
            };

            return getvalue;
        }
      
        private void ResetForm()
        {
            try
            {
                // Resets only controls inside groupBox1. The exact type comparison means a control
                // derived from TextBox, ComboBox, CheckBox or NumericUpDown is not reset.
                foreach (Control control in groupBox1.Controls)
                {
                    if (control.GetType() == typeof(TextBox))
                    {
                        TextBox textBox = control as TextBox;
                        if (textBox != null)
                        {
                            textBox.Clear();
                        }
                    }
                    else if (control.GetType() == typeof(ComboBox))
                    {
                        ComboBox comboBox = control as ComboBox;
                        if (comboBox != null)
                        {
                            comboBox.SelectedIndex = -1;
                        }
                    }
                    else if (control.GetType() == typeof(CheckBox))
                    {
                        CheckBox comboBox = control as CheckBox;
                        if (comboBox != null)
                        {
                            comboBox.Checked = false;
                        }
                    }
                    else if (control.GetType() == typeof(NumericUpDown))
                    {
                        NumericUpDown comboBox = control as NumericUpDown;
                        if (comboBox != null)
                        {
                            comboBox.Value = (decimal)0.0;
                        }
                    }
                }
                CmbState.SelectedIndex = -1;


                LblTotal.Text = "Total :  " + LogginInformation.DistrictList.Count.ToString();
                errorProvider.Clear();
                TxtName.Select();
                TxtName.Focus();

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion

        #region Events Methods
        /// <summary>
        /// The steps run in order: mode guard, save permit, form validation, service data check,
        /// confirmation, then the background insert. Any step that fails returns early and leaves
        /// the entered values in place.
        /// </summary>
        private async void InsertFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (this.IsNewRecord == false)
                {
                    return;
                }


                if (!LogginInformation.District_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }
                if (!IsFormValid())
                {
                    return;
                }
                var getdata = GetData();

                // A false result stops the save without a message from this form.
                if (!District_Service.IsDataOkforInsert(getdata))
                {
                    return;
                }

                if (UsersUISettings_BAL.Message_SaveConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }

                // While the save runs, CancelButton is swapped for a new button that is not on the
                // form. Esc then cannot reach BtnClose mid-save. The original is restored in the
                // finally block.
                IButtonControl cancelbuttoncurrent = this.CancelButton;
                Button cancelbutton = new Button { DialogResult = DialogResult.None };
                this.CancelButton = cancelbutton;

                // With Save and Clear disabled, Ctrl+S and Ctrl+C also do nothing, because
                // ProcessCmdKey checks Enabled. This blocks a second insert while the first is
                // still running.
                BtnClear.Enabled = false;
                BtnSave.Enabled = false;
                bool Isinsert = false;
                try
                {
                // The activity log and the insert run on a thread-pool thread. Isinsert is
                // captured by the lambda and read on the UI thread after the await.
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.District_Table0.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Saving);
                    Isinsert = District_Service.Insert(getdata);
                });
                }
                finally
                {

                // The finally block restores the buttons and CancelButton even when the task
                // throws. The exception then reaches the outer catch.
                BtnSave.Enabled = true;
                BtnClear.Enabled = true;

                this.CancelButton = cancelbuttoncurrent;
                this.CancelButton.DialogResult = DialogResult.None;
                }

                // A successful save clears the form for the next entry and stays open. A failed
                // save keeps the values so the user can retry.
                if (Isinsert == true)
                {
                    ResetForm();
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                }

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }
        private async void UpdateFunction()
        {
            try
            {
                
                Cursor.Current = Cursors.Default;
                // The guard checks the stored record, not the edited fields. An edit form that
                // never received a valid row cannot update.
                if (IsUpdateRecord == false || UpdateMainRecord.ID <= 0 || UpdateMainRecord.StateID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.DistrictName))
                {
                  return;
                }
                if (!LogginInformation.District_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }
                if (!IsFormValid())
                {
                    return;
                }
                var getdata = GetData();

                if (!District_Service.IsDataOkforUpdate(UpdateMainRecord.ID, getdata))
                {
                    return;
                }
                // This is a second, service-side permission check, separate from the user's update
                // permit, and it shows its own denial message.
                if (!District_Service.ISUpdatePermition(getdata))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }

                if (UsersUISettings_BAL.Message_UpdateConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }

                IButtonControl cancelbuttoncurrent = this.CancelButton;
                Button cancelbutton = new Button { DialogResult = DialogResult.None };
                this.CancelButton = cancelbutton;

                // Update and Delete are disabled together so neither can start while the update
                // runs. Ctrl+S finds Save hidden and Update disabled, so it does nothing.
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                bool Isupdate = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.District_Table0.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Updating);
                    // The update targets the original record's ID, even though getdata carries the
                    // same ID.
                    Isupdate = District_Service.Update(UpdateMainRecord.ID, getdata);                
                    
                });
                }
                finally
                {
                BtnUpdate.Enabled = true;
                BtnDelete.Enabled = true;

                this.CancelButton = cancelbuttoncurrent;
                this.CancelButton.DialogResult = DialogResult.None;
                }

                // On success the form closes. On failure it stays open with the edits kept.
                if (Isupdate == true)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }
        private async void DeleteFunction() 
        {
            try
            {
                Cursor.Current = Cursors.Default;

                if (IsUpdateRecord == false || UpdateMainRecord.ID <= 0 || UpdateMainRecord.StateID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.DistrictName))
                {
                    return;
                }
                // The system-default check comes before the permission check, so default records
                // are refused even for users with the delete permit.
                if (UpdateMainRecord.ID <= TabelsDefaultValues.District_EndValue)
                {
                    UsersUISettings_BAL.MessageSystemDefault_PermissionDenied();
                    return;
                }
                else if (!LogginInformation.District_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }

                if (!District_Service.ISDeletePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }
                if (!District_Service.IsDataOkforDelete(UpdateMainRecord))
                {
                    return;
                }

                // The usage count is checked again at click time, in addition to the one done at
                // load.
                int rowused = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (rowused > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(rowused);
                    return;
                }

                // Unlike save and update, this confirmation uses a warning icon with the second
                // button as default.
                if (UsersUISettings_BAL.Message_DeleteConfirmation("", MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, true) == DialogResult.No)
                {
                    return;
                }
                IButtonControl cancelbuttoncurrent = this.CancelButton;
                Button cancelbutton = new Button { DialogResult = DialogResult.None };
                this.CancelButton = cancelbutton;

                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                bool Isdelete = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.District_Table0.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Deleting);
                    // The whole original record is passed to the service, not the edited field
                    // values.
                    Isdelete =  District_Service.Delete(UpdateMainRecord);                   
                });
                }
                finally
                {
                BtnUpdate.Enabled = true;
                BtnDelete.Enabled = true;

                this.CancelButton = cancelbuttoncurrent;
                this.CancelButton.DialogResult = DialogResult.None;
                }

                if (Isdelete == true)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void CloseFunction()
        {
            // Only an explicit Yes closes the form; any other answer keeps it open.
            if (UsersUISettings_BAL.Message_CloseConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
            {
                Close();
            }
        }
        #endregion

        #region Function Keys Events

        /// <summary>
        /// Returning true consumes the key. Any key not handled here is passed to the base method.
        /// For Ctrl+S, Save is tried before Update. Only one of the two is visible in each mode, so
        /// each form acts on a single record.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                if (BtnSave.Visible == true && BtnSave.Enabled == true)
                {
                    BtnSave.PerformClick();
                    return true;
                }
                else if (BtnUpdate.Visible == true && BtnUpdate.Enabled == true)
                {
                    BtnUpdate.PerformClick();
                    return true;
                }

            }
            else if (keyData == (Keys.Control | Keys.D))
            {
                if (BtnDelete.Visible == true && BtnDelete.Enabled == true)
                {
                    BtnDelete.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.C))
            {
                if (BtnClear.Visible == true && BtnClear.Enabled == true)
                {
                    BtnClear.PerformClick();
                    return true;
                }
            }       
            else if (keyData == (Keys.Control | Keys.Up))
            {
                // The arguments mean backward, tab stops only, nested controls included, and
                // wrapping from first to last.
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Down))
            {
               
                // Same as Ctrl+Up, but moving forward through the tab order and wrapping from last
                // to first.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == Keys.Return)
            {
                // Enter on the state combo moves on only once a state is selected. With no
                // selection, or on a button, false is returned without calling the base method, so
                // the combo or button handles Enter itself.
                if (this.ActiveControl == CmbState || this.ActiveControl is Button)
                {                 
                    if (this.ActiveControl == CmbState )
                    {
                        if (CmbState.SelectedIndex != -1 )
                        {
                            this.SelectNextControl(this.ActiveControl, true, true, true, true);
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                else if (this.ActiveControl is TextBox || this.ActiveControl is DateTimePicker || this.ActiveControl is ComboBox )
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    return true;
                }
            }
          

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
