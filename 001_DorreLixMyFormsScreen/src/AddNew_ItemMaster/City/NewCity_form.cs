/*
 * Lets a user create, edit or delete one city record, choosing its state and then its district
 * from the lists cached in LogginInformation. The caller sets IsNewRecord, or IsUpdateRecord
 * together with UpdateMainRecord, before the form loads. FormLoadFunction then shows only the
 * buttons that this mode and the user's City_Permit allow, and fills the fields. Selecting a state
 * rebuilds the district combo, so the state list must be bound before any state is selected. Save,
 * update and delete each validate and confirm first, then run the City_Service call and an
 * activity-log entry on a background task while their buttons are disabled and Escape points at a
 * button that does nothing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.TablesLogic;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.BasicUtility;

using DorreLix.Properties;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.District;


namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.City
{
    public partial class NewCity_form : TempleteSubformNewCreation_form
    {
        public NewCity_form()
        {
            InitializeComponent();
        }

        #region========================================= Properties =========================================

        /// <summary>
        /// Mode flags that the opener sets before the form is shown. IsNewRecord enables the
        /// Save/Clear path; IsUpdateRecord, with a filled UpdateMainRecord, enables the
        /// Update/Delete path.
        /// </summary>
        public bool IsNewRecord { get; set; } = false;
        public bool IsUpdateRecord { get; set; } = false;

        /// <summary>
        /// The record being edited in update mode. GetData copies its ID and TableID into the
        /// record it builds, and the update and delete calls use its ID.
        /// </summary>
        public City_D UpdateMainRecord { get; set; } = new City_D();
        private ToolTip TooltipText { get; set; } = new ToolTip();

        #endregion



        #region==================================== User Defined Function ==============================================================

        #region------- Commom Fuctons -------

        /// <summary>
        /// Scans the bound District_D items for the given ID and returns true at the first match.
        /// If the combo holds items of another type, the cast in the foreach throws; the catch
        /// reports it and the method returns false.
        /// </summary>
        private bool IsDistrictID_inComboBox(int primaryKey)
        {
            try
            {
                foreach (District_D item in CmbDistrict.Items)
                {
                    if (item.ID == primaryKey)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }

            return false;
        }


        /// <summary>
        /// Same scan as IsDistrictID_inComboBox, over the State_D items in CmbState.
        /// </summary>
        private bool IsStateID_inComboBox(int primaryKey)
        {
            try
            {
                foreach (State_D item in CmbState.Items)
                {
                    if (item.ID == primaryKey)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }

            return false;
        }

        #endregion  <<<----- End Commom Fuctons ----->>>

        #region  ---- Methods --------

        /// <summary>
        /// Puts every control into its neutral state. The theme panels collapse, the title text is
        /// cleared and all four action buttons are hidden; FormLoadFunction later shows only the
        /// buttons that the mode and permissions allow.
        /// </summary>
        private void SetStartingPositions()
        {
            this.PanelThemeLeft.Width = 0;
            this.PanelThemeRight.Width = 0;
            this.PanelThemeTop.Height = 0;
            this.PanelThemeBottam.Height = 0;

            // Replaces the designer's MaxLength of 50 with the shared UI setting.
            this.TxtName.MaxLength = UsersUISettings_BAL.TxtMaxLength_20;

            // With DialogResult None, clicking a button never closes the form on its own. Closing
            // only happens through CloseFunction's confirmation or after a successful update or
            // delete.
            this.BtnClose.DialogResult = DialogResult.None;
            BtnClear.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;

            this.Text = string.Empty;
            LblText.Text = string.Empty;
            LblUsed.Text = string.Empty;

            BtnClear.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;

            this.TooltipText.SetToolTip(this.BtnClear, "Clear all Values...  (Ctrl + C)");
            this.TooltipText.SetToolTip(this.BtnDelete, "Delete this Record...  (Ctrl + D)");
            this.TooltipText.SetToolTip(this.BtnSave, "Save this Record...  (Ctrl + S)");
            this.TooltipText.SetToolTip(this.BtnUpdate, "Update this Record...  (Ctrl + S)");

            // Collapses the close panel to zero size, so the close button takes no space. It stays
            // the form's CancelButton, so Escape still runs BtnClose_Click.
            PanelClose.Size = new Size();

            OpenForms_inTabControl.SetThemeColors_forNew(this.PanelThemeLeft, this.PanelThemeRight, this.PanelThemeTop, this.PanelThemeBottam);
        }


        /// <summary>
        /// Order matters here. The state list is bound before update mode sets
        /// CmbState.SelectedValue. That assignment fires CmbState_SelectedIndexChanged, which fills
        /// the district combo, so IsDistrictID_inComboBox has districts to search when it runs.
        /// </summary>
        private void FormLoadFunction()
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SetStartingPositions();
                LoadStateList();

                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        // Centres the group box horizontally inside the parent. For example, a
                        // parent 978 wide and a box 650 wide give x = (978 - 650) / 2 = 164.
                        this.groupBox1.Location = new Point((this.Parent.Size.Width - this.groupBox1.Size.Width) / 2, this.groupBox1.Location.Y);
                    }
                }

                // Writes a Form_Load entry to the activity log for the City table. Similar entries
                // are written on save, update, delete and closing.
                UsersCompanyFormsActivity_Service.Insert(Name, (int)AllTablesNameEnum.City_Master, UsersCompanyFormsActivity_EnumValues.Form_Load);


                if (IsNewRecord) //New Record
                {
                    this.Text = "Create New City...";

                    if (this.FormBorderStyle == FormBorderStyle.None)
                    {
                        LblText.Text = "  Create New City...";
                    }


                    BtnClear.Visible = true;
                    BtnSave.Visible = true;
                }
                else if (IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateMainRecord != null && !string.IsNullOrEmpty(UpdateMainRecord.CityName) && !string.IsNullOrEmpty(UpdateMainRecord.DistrictName))
                {

                    var UpdatedetailOBJ = UpdateMainRecord;
                    this.Text = " Update City...";

                    this.LblText.Text = UpdatedetailOBJ.CityName + "   | District : " + UpdatedetailOBJ.DistrictName;

                    // City_D carries only a DistrictID, so the state is found through that
                    // district's StateID in the cached district list. If the district is not
                    // cached, the fields stay empty and no button is shown.
                    var olddetailobj = LogginInformation.DistrictList.Find(x => x.ID == UpdatedetailOBJ.DistrictID);
                    if (olddetailobj != null)
                    {
                        this.TxtName.Text = UpdatedetailOBJ.CityName;

                        if (IsStateID_inComboBox(olddetailobj.StateID))
                        {
                            this.CmbState.SelectedValue = olddetailobj.StateID;
                        }

                        if (IsDistrictID_inComboBox(UpdatedetailOBJ.DistrictID))
                        {
                            this.CmbDistrict.SelectedValue = UpdatedetailOBJ.DistrictID;
                        }


                        if (LogginInformation.City_Permit.UpdatePermit)
                        {
                            BtnUpdate.Visible = true;
                        }

                        // IDs up to City_EndValue are system records. They only get a label and
                        // never a Delete button. Other records show Delete only when the user has
                        // delete permission and no rows reference the record; otherwise the usage
                        // count is shown.
                        if (UpdatedetailOBJ.ID <= TabelsDefaultValues.City_EndValue)
                        {
                            LblUsed.Text = UsersUISettings_BAL.SystemGenratedRecord();
                        }
                        else if (LogginInformation.City_Permit.DeletePermit)
                        {
                            int usedvalue = CheckRowisUsed_Service.UsedRowCounts(UpdatedetailOBJ.TableID, UpdatedetailOBJ.ID);
                            if (usedvalue > 0)
                            {
                                LblUsed.Text = UsersUISettings_BAL.AlreadyUsed(usedvalue);
                            }
                            else
                            {
                                BtnDelete.Visible = true;
                            }
                        }
                    }
                }

                LblTotal.Text = "Total :  " + LogginInformation.CityList.Count.ToString();

                // Select and Focus put the caret in the name box so typing can start at once. The
                // wait cursor set at the top is reset here, but only when no exception occurred.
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
        /// Binds only states with a positive ID, and fills the autocomplete list from the same
        /// state names. DataSource is set to null first so the combo drops its old binding before
        /// the new list is attached.
        /// </summary>
        private void LoadStateList()
        {
            try
            {
                this.CmbState.DataSource = null;

                List<State_D> unitlist = LogginInformation.StateList.Where(x => x.ID > 0).ToList();

                this.CmbState.DataSource = unitlist;
                this.CmbState.ValueMember = StateEnum.ID.ToString();
                this.CmbState.DisplayMember = StateEnum.StateName.ToString();
                this.CmbState.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.CmbState.AutoCompleteSource = AutoCompleteSource.CustomSource;
                this.CmbState.MaxDropDownItems = 15;
                this.CmbState.DropDownHeight = 106;
                // Leaves no state chosen after each (re)load, so the user must pick one.
                // IsFormValid rejects index -1.
                this.CmbState.SelectedIndex = -1;


                System.Windows.Forms.AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                foreach (State_D item in unitlist)
                {
                    col.Add(item.StateName);
                }

                this.CmbState.AutoCompleteCustomSource = col;

            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Rebuilds the district combo from the cached DistrictList for the selected state. It
        /// falls back to an empty list when no state is selected, or when SelectedValue is not a
        /// positive int (for example while a state binding is still being set up).
        /// </summary>
        private void LoadDistrictList_inComboBox()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                List<District_D> districtllist = new List<District_D>();

                if (CmbState.SelectedIndex != -1)
                {
                    object columnstate = CmbState.SelectedValue;
                    if (columnstate != null && columnstate is int)
                    {
                        int stateID = (int)columnstate;
                        if (stateID > 0)
                        {
                            districtllist = LogginInformation.DistrictList.Where(x => x.StateID == stateID).ToList();
                        }
                    }

                }

                this.CmbDistrict.DataSource = null;
                this.CmbDistrict.DataSource = districtllist;
                this.CmbDistrict.ValueMember = DistrictEnum.ID.ToString();
                this.CmbDistrict.DisplayMember = DistrictEnum.DistrictName.ToString();
                this.CmbDistrict.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.CmbDistrict.AutoCompleteSource = AutoCompleteSource.CustomSource;
                this.CmbDistrict.DropDownHeight = 106;
                this.CmbDistrict.MaxDropDownItems = 15;

                System.Windows.Forms.AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                foreach (District_D item in districtllist)
                {
                    col.Add(item.DistrictName);
                }

                this.CmbDistrict.AutoCompleteCustomSource = col;
                // Pre-selects the first district of the chosen state. A state with at least one
                // district therefore always has a district selected.
                if (CmbDistrict.Items.Count > 0)
                {
                    CmbDistrict.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }


        /// <summary>
        /// In update mode the record being edited goes to the service with the name; in new mode
        /// null is passed instead.
        /// </summary>
        private bool IsExistCityName(string value)
        {
            if (IsUpdateRecord && UpdateMainRecord.ID > 0)
            {
                return City_Service.CheckName_isExist(value, UpdateMainRecord);
            }
            return City_Service.CheckName_isExist(value, null);
        }

        #endregion

        #region  ..... Form All Control Events Functions ......

        /// <summary>
        /// Checks run in this order: name present, state selected, district selected, name not
        /// already taken. The first failure focuses its control, marks it through errorProvider and
        /// stops. Clearing the provider after each passed check removes any earlier mark.
        /// </summary>
        private bool IsFormValid()
        {

            if (string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                errorProvider.SetError(TxtName, "Please Enter City !");
                return false;
            }
            errorProvider.Clear();



            if (CmbState.SelectedIndex == -1)
            {
                CmbState.Select();
                CmbState.Focus();
                errorProvider.SetError(CmbState, "Please Select the State !");
                return false;
            }
            errorProvider.Clear();

            if (CmbDistrict.SelectedIndex == -1)
            {
                CmbDistrict.Select();
                CmbDistrict.Focus();
                errorProvider.SetError(CmbDistrict, "Please Select the District, Which this City has Placed");
                return false;
            }
            errorProvider.Clear();

            if (IsExistCityName(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                errorProvider.SetError(TxtName, "Already Exist this City Name !");
                return false;
            }
            errorProvider.Clear();
            // After all checks pass, the trimmed name is rewritten in proper case. GetData, called
            // next, therefore stores the normalized name.
            TxtName.Text = UtilityMethods_BAL.Propercase(TxtName.Text.Trim());


            return true;
        }

        /// <summary>
        /// Builds the record to save from the form. ID and TableID come from UpdateMainRecord, so
        /// in new mode they are whatever a fresh City_D holds. The district ID comes from
        /// SelectedValue, which is the ID because ValueMember is set to DistrictEnum.ID.
        /// </summary>
        private City_D GetData()
        {

            City_D getInsertdata = new City_D();
            getInsertdata.ID = UpdateMainRecord.ID;
            getInsertdata.TableID = UpdateMainRecord.TableID;
            getInsertdata.CityName = TxtName.Text.Trim();
            getInsertdata.DistrictID = Convert.ToInt32(CmbDistrict.SelectedValue);

            return getInsertdata;
        }

        /// <summary>
        /// Matches exact control types only, so subclasses of TextBox, ComboBox, CheckBox or
        /// NumericUpDown inside groupBox1 are left untouched. Setting CmbState to -1 clears the
        /// state, which in turn empties the district list through SelectedIndexChanged.
        /// </summary>
        private void ResetForm()
        {

            try
            {

                foreach (Control itemcon in this.groupBox1.Controls)
                {
                    if (itemcon.GetType() == typeof(TextBox))
                    {
                        TextBox textbox = itemcon as TextBox;
                        if (textbox != null)
                        {
                            textbox.Clear();
                        }
                    }
                    else if (itemcon.GetType() == typeof(ComboBox))
                    {
                        ComboBox combobox = itemcon as ComboBox;
                        if (combobox != null)
                        {
                            combobox.SelectedIndex = -1;
                        }
                    }
                    else if (itemcon.GetType() == typeof(CheckBox))
                    {
                        CheckBox checkbox = itemcon as CheckBox;
                        if (checkbox != null)
                        {
                            checkbox.Checked = false;
                        }
                    }
                    else if (itemcon.GetType() == typeof(NumericUpDown))
                    {
                        NumericUpDown numupdown = itemcon as NumericUpDown;
                        if (numupdown != null)
                        {
                            numupdown.Value = 0;
                        }
                    }

                }

                CmbDistrict.Enabled = true;
                CmbState.Enabled = true;

                // The total is read again from the cached CityList, so it reflects the count after
                // a successful save, provided the cache has been updated.
                LblTotal.Text = "Total :  " + LogginInformation.CityList.Count.ToString();
                CmbState.SelectedIndex = -1;
                CmbDistrict.SelectedIndex = -1;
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
        /// async void because it is started from a click handler. Its try/catch is the only place
        /// errors from the awaited task are reported. Each guard returns quietly except the
        /// permission guard, which shows a message.
        /// </summary>
        private async void InsertFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (!IsNewRecord)
                {
                    return;
                }

                if (!LogginInformation.City_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }

                if (!IsFormValid())
                {
                    return;
                }

                var getdata = GetData();
                if (!City_Service.IsDataOkforInsert(getdata))
                {
                    return;
                }


                if (UsersUISettings_BAL.Message_SaveConfirmation() == DialogResult.No)
                {
                    return;
                }
                // While the save runs, the form's CancelButton points at a throwaway button with
                // no handler, so Escape does nothing instead of opening the close prompt. The
                // finally block puts the original button back, even if the task throws.
                IButtonControl cancelbuttoncurrent = CancelButton;
                Button DailogButton = new Button();
                DailogButton.DialogResult = DialogResult.None;
                CancelButton = DailogButton;

                BtnClear.Enabled = false;
                BtnSave.Enabled = false;
                // The lambda sets this flag on the worker thread; it is read on the UI thread only
                // after the await completes.
                bool Isinsert = false;
                try
                {
                await Task.Run(() =>                                                          //Control line ready for save records
                {
                    UsersCompanyFormsActivity_Service.Insert(Name, (int)AllTablesNameEnum.City_Master, UsersCompanyFormsActivity_EnumValues.Form_ButtonSave);
                    Isinsert = City_Service.Insert(getdata);
                });
                }
                finally
                {


                BtnSave.Enabled = true;
                BtnClear.Enabled = true;
                CancelButton = cancelbuttoncurrent;
                CancelButton.DialogResult = DialogResult.None;
                }


                if (Isinsert)
                {
                    // A successful save keeps the form open and clears it for the next city;
                    // update and delete close the form instead.
                    ResetForm();
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                }

            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Uses the same guard and background pattern as InsertFunction. The update additionally
        /// needs the service's ISUpdatePermition check on the original record, and on success the
        /// form closes.
        /// </summary>
        private async void UpdateFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || UpdateMainRecord.DistrictID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.CityName))
                {
                    return;
                }

                if (!LogginInformation.City_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }

                if (!City_Service.ISUpdatePermition(this.UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }

                if (!IsFormValid())
                {
                    return;
                }

                var getdata = GetData();
                if (!City_Service.IsDataOkforUpdate(this.UpdateMainRecord.ID, getdata))
                {
                    return;
                }


                if (UsersUISettings_BAL.Message_UpdateConfirmation() == DialogResult.No)
                {
                    return;
                }

                IButtonControl cancelbuttoncurrent = CancelButton;
                Button DailogButton = new Button();
                DailogButton.DialogResult = DialogResult.None;
                CancelButton = DailogButton;

                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                bool Isupdate = false;
                try
                {
                await Task.Run(() =>                                                          //Control line ready for Update records
                {
                    UsersCompanyFormsActivity_Service.Insert(Name, (int)AllTablesNameEnum.City_Master, UsersCompanyFormsActivity_EnumValues.Form_ButtonUpdate);
                    Isupdate = City_Service.Update(this.UpdateMainRecord.ID, getdata);
                });
                }
                finally
                {

                BtnUpdate.Enabled = true;
                BtnDelete.Enabled = true;
                CancelButton = cancelbuttoncurrent;
                CancelButton.DialogResult = DialogResult.None;
                }

                if (Isupdate)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    this.Close();
                }


            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Checks run in this order: valid record, not a system record, user delete permission, the
        /// service's own permission and data checks, no referencing rows, then confirmation. The
        /// usage count is checked again here because it can change after the form loaded.
        /// </summary>
        private async void DeleteFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || UpdateMainRecord.DistrictID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.CityName))
                {
                    return;
                }

                if (UpdateMainRecord.ID <= TabelsDefaultValues.City_EndValue)
                {
                    UsersUISettings_BAL.MessageSystemDefault_PermissionDenied();
                    return;
                }

                if (!LogginInformation.City_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }

                if (!City_Service.ISDeletePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }

                if (!City_Service.IsDataOkforDelete(UpdateMainRecord))
                {
                    return;
                }

                int usedvalue = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (usedvalue > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(usedvalue);
                    return;
                }

                if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.No)
                {
                    return;
                }

                IButtonControl cancelbuttoncurrent = CancelButton;
                Button DailogButton = new Button();
                DailogButton.DialogResult = DialogResult.None;
                CancelButton = DailogButton;

                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                bool Isdelete = false;
                try
                {
                await Task.Run(() =>                                                          //Control line ready for Delete records
                {
                    UsersCompanyFormsActivity_Service.Insert(Name, (int)AllTablesNameEnum.City_Master, UsersCompanyFormsActivity_EnumValues.Form_ButtonDelete);
                    Isdelete = City_Service.Delete(UpdateMainRecord);
                });
                }
                finally
                {

                BtnUpdate.Enabled = true;
                BtnDelete.Enabled = true;
                CancelButton = cancelbuttoncurrent;
                CancelButton.DialogResult = DialogResult.None;
                }

                if (Isdelete)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Only closes after the user answers Yes; any other answer leaves the form open.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation() == DialogResult.Yes)
            {
                Close();
            }
        }

        #endregion

        #endregion


        #region =============================================== Form & All Controls Events ===============================================

        private void NewCity_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        /// <summary>
        /// Runs on every close path, including the Close calls after a successful update or delete,
        /// so each close writes one Form_Closing log entry.
        /// </summary>
        private void NewCity_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            UsersCompanyFormsActivity_Service.Insert(Name, (int)AllTablesNameEnum.City_Master, UsersCompanyFormsActivity_EnumValues.Form_Closing);
        }

        private void NewCity_form_BackColorChanged(object sender, EventArgs e)
        {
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
        /// Every change of the state selection, including programmatic ones, rebuilds the district
        /// combo and selects its first entry.
        /// </summary>
        private void CmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDistrictList_inComboBox();
        }


        /// <summary>
        /// F3 in the district combo opens a new-district form when the user has District save
        /// permission. Afterwards the state list is reloaded, which clears the current state
        /// selection.
        /// </summary>
        private void CmbDistrict_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.District_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewDistrict_form() { IsNewRecord = true });
                        LoadStateList();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception ex)
                {
                    ex.ExceptionMessage();
                }
            }
        }


        /// <summary>
        /// Normalizes the name to proper case as soon as focus leaves the box. An empty or
        /// whitespace-only entry is left as typed.
        /// </summary>
        private void TxtName_Leave(object sender, EventArgs e)
        {
            string str_value = TxtName.Text.Trim();
            if (!string.IsNullOrEmpty(str_value))
            {
                TxtName.Text = UtilityMethods_BAL.Propercase(str_value);
            }
        }

        /// <summary>
        /// After the new-district form returns, only the district combo is rebuilt, for the state
        /// that is still selected. A new district under a different state will not appear until
        /// that state is chosen.
        /// </summary>
        private void CreateNewDistrict_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (LogginInformation.District_Permit.SavePermit)
                {
                    OpenForms_inTabControl.ShowDialog_WithChanges(new NewDistrict_form() { IsNewRecord = true });
                    LoadDistrictList_inComboBox();
                }
                else
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        private void ReloadDistrict_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadDistrictList_inComboBox();
        }

        private void ReloadStates_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadStateList();
        }





        #endregion

        #region ===================================  All Key Control Event ===================================

        /// <summary>
        /// Maps the shortcuts in the tooltips onto the visible action buttons. Ctrl+S presses Save
        /// in new mode and Update in update mode, because only one of the two is visible. A
        /// shortcut whose button is hidden or disabled falls through to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (keyData == (Keys.S | Keys.Control))
            {
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    this.BtnSave.PerformClick();
                    return true;
                }
                else if (BtnUpdate.Visible && BtnUpdate.Enabled)
                {
                    this.BtnUpdate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.D | Keys.Control))
            {
                if (BtnDelete.Visible && BtnDelete.Enabled)
                {
                    this.BtnDelete.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                if (BtnClear.Visible && BtnClear.Enabled)
                {
                    this.BtnClear.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Up | Keys.Control))   //when press Ctrl + Up
            {
                // Ctrl+Up and Ctrl+Down move focus backward or forward through the tab order,
                // including nested controls and wrapping at the ends.
                SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Down | Keys.Control))   //when press Ctrl + Down
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == Keys.Enter)                               //Only Enter key
            {
                // On a state or district combo, Enter only advances focus once something is
                // selected. Otherwise, and on any button, returning false skips the base handler
                // and leaves the key to the control itself, so a focused button is clicked.
                if (this.ActiveControl == CmbState || this.ActiveControl == CmbDistrict || this.ActiveControl is Button)
                {

                    if (this.ActiveControl == CmbState && CmbState.SelectedIndex != -1)
                    {
                        SelectNextControl(this.ActiveControl, true, true, true, true);
                        return true;
                    }
                    else if (this.ActiveControl == CmbDistrict && CmbDistrict.SelectedIndex != -1)
                    {
                        SelectNextControl(this.ActiveControl, true, true, true, true);
                        return true;
                    }

                    return false;
                }

                else if (this.ActiveControl is TextBox || this.ActiveControl is DateTimePicker || this.ActiveControl is ComboBox)
                {

                    // In text boxes, date pickers and any other combo box, Enter moves focus to
                    // the next control.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    //select the next control
                    return true;
                }
            }
            #endregion

            return base.ProcessCmdKey(ref msg, keyData);
        }


    }
}
