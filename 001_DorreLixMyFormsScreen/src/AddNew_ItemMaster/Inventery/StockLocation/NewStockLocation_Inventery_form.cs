/*
 * Creates a new stock godown record or edits or deletes an existing one, with the mode set by
 * IsNewRecord or IsUpdateRecord before the form loads. On Load, FormLoadFunction hides every
 * action button and fills the parent picker from LogginInformation.StockGodownList. It then shows
 * Save/Clear, or Update/Delete, according to the mode and the user's permissions. Each action
 * button, and its Ctrl shortcut in ProcessCmdKey, runs the same chain: IsFormValid, GetData,
 * service checks, a confirmation, then the service call on a background task. UpdateMainRecord is
 * the shared record: GetData copies its ID and TableID, and update and delete read it directly.
 */
using DorreLix.BasicUtility;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockLocation
{
    public partial class NewStockLocation_Inventery_form : Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        #region Properties
        /// <summary>
        /// Selects create mode. FormLoadFunction tests it before IsUpdateRecord, so if both are
        /// true the form loads in create mode, and InsertFunction does nothing unless it is true.
        /// </summary>
        public bool IsNewRecord { get; set; }
        /// <summary>
        /// Selects edit mode, but only takes effect at load when UpdateMainRecord is non-null with
        /// ID &gt; 0; UpdateFunction and DeleteFunction also require a non-empty StockGodownName.
        /// </summary>
        public bool IsUpdateRecord { get; set; }
        /// <summary>
        /// The record being edited. In create mode it stays the instance assigned here unless a
        /// caller replaces it, and GetData still copies its ID and TableID into the new record.
        /// </summary>
        public StockGodown_D UpdateMainRecord { get; set; } = new StockGodown_D();
        /// <summary>
        /// One ToolTip shared by the four action buttons; SetStartingPositions sets their texts.
        /// </summary>
        ToolTip TooltipText { get; set; } = new ToolTip();
        #endregion

        #region SubFunction

        #region Start Position
        /// <summary>
        /// Walks the combo's Items, casts each one to CommanFeilds_BAL and returns true at the
        /// first ID match. If a cast or any other step throws, the exception is shown and the
        /// result is false. FormLoadFunction uses this before assigning SelectedValue.
        /// </summary>
        private bool ISValue_inComboBox(int groupid)
        {
            try
            {
                foreach (var item in CmbUnderGodown.Items)
                {
                    if (((CommanFeilds_BAL)item).ID == groupid)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            return false;
        }
        /// <summary>
        /// Puts the form into a neutral state before the mode is known. The edge panels are zeroed,
        /// button results are cleared, all captions are emptied and every action button is hidden;
        /// FormLoadFunction then reveals only what applies.
        /// </summary>
        private void SetStartingPositions()
        {
            #region startthemeColor
            // The edge panels are collapsed here and then handed to the theme helper at the end of
            // this method.
            PanelThemeLeft.Width = 0;
            PanelThemeRight.Width = 0;
            PanelThemeTop.Height = 0;
            PanelThemeBottam.Height = 0;
            #endregion

            this.TxtName.MaxLength = UsersUISettings_BAL.TxtMaxLength_20;
            this.TxtPrintName.MaxLength = UsersUISettings_BAL.TxtMaxLength_20;


            // The designer gives BtnClose DialogResult.Cancel. Setting every button back to None
            // means a click never closes the form by itself, so closing goes through
            // CloseFunction's confirmation.
            this.BtnClose.DialogResult = DialogResult.None;
            this.BtnClear.DialogResult = DialogResult.None;
            this.BtnSave.DialogResult = DialogResult.None;
            this.BtnUpdate.DialogResult = DialogResult.None;
            this.BtnDelete.DialogResult = DialogResult.None;
            Text = string.Empty;
            LblText.Text = string.Empty;
            LblUsed.Text = string.Empty;

            // Hidden by default; a button stays hidden when neither mode branch in
            // FormLoadFunction runs or when the user lacks the permission.
            BtnClear.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;

            TooltipText.SetToolTip(this.BtnClear, "Clear all Values...  (Ctrl + C)");
            TooltipText.SetToolTip(this.BtnDelete, "Delete this Record...  (Ctrl + D)");
            TooltipText.SetToolTip(this.BtnSave, "Save this Record...  (Ctrl + S)");
            TooltipText.SetToolTip(this.BtnUpdate, "Update this Record...  (Ctrl + S)");

            // An empty Size collapses the docked close panel to zero, so its close button is not
            // shown.
            PanelClose.Size = new Size();

            DorreLix.BasicUtility.OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
        }
        #endregion
        
        #region FormLoad
        /// <summary>
        /// Runs once from the Load event. It resets the layout, logs the load and then branches on
        /// the mode. Create mode offers every positive-ID godown as a parent. Edit mode fills the
        /// fields, offers only godowns that are neither the record itself nor its filtered-out
        /// children, and decides whether Delete may appear.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                SetStartingPositions();

                // Centres the group box horizontally when the form has a parent. For example, a
                // parent 1000 wide and a box 665 wide gives x = (1000 - 665) / 2 = 167 with
                // integer division, and y is kept.
                if (Parent != null && Parent.Size.Width > 0)
                {
                    groupBox1.Location = new Point((Parent.Size.Width - groupBox1.Size.Width) / 2, groupBox1.Location.Y);
                }

                UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockGodown_Table.GetHashCode(), UsersCompanyFormsActivity_EnumValues.FormLoad);
                if (IsNewRecord)
                {
                    this.Text = "Create New Stock Godown...";
                    // The caption label is filled only for a borderless form, where there is no
                    // title bar to show Text.
                    if (FormBorderStyle == FormBorderStyle.None)
                    {
                        LblText.Text = "  Create New Stock Godown...";
                    }
                    // Only godowns with ID > 0 can be chosen as a parent.
                    var data_underGodown = LogginInformation.StockGodownList.Where(x => x.ID > 0).ToList();
                    LoadUnderGodownList(data_underGodown);
                    BtnClear.Visible = true;
                    BtnSave.Visible = true;

                    // No parent is preselected, so IsFormValid forces the user to choose one.
                    CmbUnderGodown.SelectedIndex = -1;
                }
                else if (IsUpdateRecord && UpdateMainRecord != null && UpdateMainRecord.ID > 0)
                {
                    StockGodown_D GetData = UpdateMainRecord;

                    this.Text = " Update Stock Godown...";
                    LblText.Text = GetData.StockGodownName + "   | Under : " + GetData.ParentGodownName;
                    TxtName.Text = GetData.StockGodownName;
                    TxtPrintName.Text = GetData.StockGodownPrintName;
                    // Removes the record itself first, then AllData_Without_ItsChild filters
                    // further. A record must not become a parent of itself, and the count
                    // comparison below treats whatever this filter removes as the record's
                    // children.
                    var listdata_withoutme = LogginInformation.StockGodownList.Where(x => x.ID != GetData.ID).ToList();
                    var data_withoytitselfChild = StockGodown_Service.AllData_Without_ItsChild(GetData.ID, listdata_withoutme);
                    LoadUnderGodownList(data_withoytitselfChild);
                    // The current parent is preselected only if it survived the filter and is
                    // actually in the combo. Otherwise the combo stays at -1 and IsFormValid will
                    // ask for a choice.
                    if (GetData.ParentID > 0)
                    {
                        var up = data_withoytitselfChild.Find(x => x.ID == GetData.ParentID);
                        if (up != null && up.ID > 0)
                        {
                            if (ISValue_inComboBox(GetData.ParentID))
                            {
                                CmbUnderGodown.SelectedValue = GetData.ParentID;
                            }
                        }
                    }
                    // Equal counts mean the filter removed nothing, i.e. no child godowns. Only
                    // then is the usage count checked, and Delete appears only when the count is
                    // zero and the user has delete permission.
                    if (data_withoytitselfChild.Count == listdata_withoutme.Count)
                    {
                        int used = CheckRowisUsed_Service.UsedRowCounts(GetData.TableID, GetData.ID);
                        if (used <= 0)
                        {
                            if (LogginInformation.StockGodown_Permit.DeletePermit)
                            {
                                BtnDelete.Visible = true;
                            }
                        }
                        else
                        {
                            LblUsed.Text = UsersUISettings_BAL.AlreadyUsed(used);
                        }
                    }
                    else
                    {
                        // The count difference becomes the child count in words. For example, 10
                        // other godowns filtered down to 8 gives Math.Abs(8 - 10) = 2, which is
                        // passed to ConvertNumberToWords.
                        LblUsed.Text = UtilityMethods_BAL.PropercaseFirstWord("It has " + UtilityMethods_BAL.ConvertNumberToWords(Math.Abs(data_withoytitselfChild.Count - listdata_withoutme.Count)) + " child Godown So Can't be Delete");
                    }
                    // IDs up to StockGodown_EndValue are system records. This block runs after the
                    // usage checks, so it overrides them: Delete and the parent picker are hidden,
                    // and the label text is replaced.
                    if (GetData.ID <= TabelsDefaultValues.StockGodown_EndValue)
                    {
                        BtnDelete.Visible = false;
                        CmbUnderGodown.Visible = false;
                        LblCmbGodown.Visible = false;
                        LblCmbGodownStar.Visible = false;
                        LblUsed.Text = UsersUISettings_BAL.SystemGenratedRecord();
                    }
                    // Update is still offered for system records; for them only the name fields
                    // are editable, because the parent picker is hidden.
                    if (LogginInformation.StockGodown_Permit.UpdatePermit)
                    {
                        BtnUpdate.Visible = true;
                    }
                }
                LblTotalRows.Text = "Total :  " + LogginInformation.StockGodownList.Count.ToString();

                // Focus starts on the name field in both modes.
                TxtName.Select();
                TxtName.Focus();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Rebinds the parent combo to the given list and rebuilds autocomplete from the same
        /// names, so suggestions always match the selectable items.
        /// </summary>
        private void LoadUnderGodownList(List<StockGodown_D> data)
        {
            try
            {
                // Clearing DataSource first makes the combo drop its old items before binding the
                // new list.
                CmbUnderGodown.DataSource = null;
                CmbUnderGodown.DataSource = data;
                // Binding uses the enum names as property names, so StockGodownEnum.ID and
                // StockGodownEnum.StockGodownName must stay spelled the same as the StockGodown_D
                // properties.
                CmbUnderGodown.ValueMember = StockGodownEnum.ID.ToString();
                CmbUnderGodown.DisplayMember = StockGodownEnum.StockGodownName.ToString();

                CmbUnderGodown.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbUnderGodown.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbUnderGodown.MaxDropDownItems = 15;
                CmbUnderGodown.DropDownHeight = 106;
                // Binding a non-empty list selects its first item; resetting to -1 stops a parent
                // from being chosen without the user.
                CmbUnderGodown.SelectedIndex = -1;
                AutoCompleteStringCollection SchoolSubject_AutoCompleteCustomSource = new AutoCompleteStringCollection();
                foreach (StockGodown_D item in data)
                {
                    SchoolSubject_AutoCompleteCustomSource.Add(item.StockGodownName);
                }
                CmbUnderGodown.AutoCompleteCustomSource = SchoolSubject_AutoCompleteCustomSource;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion
        
        #region Checked Form Is Valid To Save
        /// <summary>
        /// In edit mode the edited record is passed along with the name; in create mode null is
        /// passed. How the record is used is decided inside CheckName_isExist.
        /// </summary>
        private bool IsExistStockLocationName(string value)
        {
            if (IsUpdateRecord && UpdateMainRecord.ID > 0)
            {
                return StockGodown_Service.CheckName_isExist(value, UpdateMainRecord);
            }
            else
            {
                return StockGodown_Service.CheckName_isExist(value, null);
            }
        }
        /// <summary>
        /// Checks, in order, a non-empty name, a chosen parent (except for system records) and a
        /// unique name, and stops at the first failure with focus and an error mark on that field.
        /// On success it also changes the inputs: the name is Propercased and an empty print name
        /// is filled from the name.
        /// </summary>
        private bool IsFormValid()
        {
            if (string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                errorProvider.SetError(TxtName, "Please Enter Stock Godown Name !");
                return false;
            }
            else
            {
                errorProvider.Clear();
            }

            // System records in edit mode have their parent picker hidden at load, so no parent is
            // required for them.
            bool ISmainGroup = true;
            if (IsUpdateRecord && UpdateMainRecord.ID <= TabelsDefaultValues.StockGodown_EndValue)
            {
                ISmainGroup = false;
            }
            if (ISmainGroup)
            {
                if (CmbUnderGodown.SelectedIndex == -1)
                {
                    CmbUnderGodown.Select();
                    CmbUnderGodown.Focus();
                    errorProvider.SetError(CmbUnderGodown, "Please Select the Main Godown, Which this Godown have Setteled");
                    return false;
                }
                else
                {
                    errorProvider.Clear();
                }
            }
            else
            {
                errorProvider.Clear();
            }

            if (IsExistStockLocationName(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                errorProvider.SetError(TxtName, "Already Exist this Stock Godown !");
                return false;
            }
            else
            {
                errorProvider.Clear();
                // The name is normalized here so that GetData, which runs next, reads the final
                // text.
                TxtName.Text = UtilityMethods_BAL.Propercase(TxtName.Text.Trim());
            }

            if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
            {
                TxtPrintName.Text = TxtName.Text.Trim();
            }

            return true;
        }

        /// <summary>
        /// Builds the record to save from the fields. It returns null when a parent is required but
        /// the combo value is not positive or is not found in LogginInformation.StockGodownList.
        /// System records keep ParentID 0.
        /// </summary>
        private StockGodown_D GetData()
        {
            StockGodown_D getdata = null;
            int parenetid = 0;
            bool ISmainGroup = true;
            if (IsUpdateRecord && UpdateMainRecord.ID <= TabelsDefaultValues.StockGodown_EndValue)
            {
                ISmainGroup = false;
            }
            if (ISmainGroup)
            {
                // SelectedValue holds the godown ID because ValueMember is ID. IsFormValid has
                // already ensured SelectedIndex is not -1 before this runs.
                parenetid = UtilityMethods_BAL.Convert_ToInt32(CmbUnderGodown.SelectedValue.ToString());
                if (parenetid <= 0)
                {
                    return getdata;
                }
                var parentdata = LogginInformation.StockGodownList.Find(x => x.ID == parenetid);
                if (parentdata == null || parentdata.ID == 0)
                {
                    return getdata;
                }
            }

            // ID and TableID come from UpdateMainRecord, so an update targets the edited row.
            getdata = new StockGodown_D
            {
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,
                StockGodownName = TxtName.Text.Trim(),
                StockGodownPrintName = TxtPrintName.Text.Trim(),
                ParentID = parenetid
            };
            return getdata;
        }

        #endregion
        
        #region ResetForm
        /// <summary>
        /// Clears the group box inputs for another entry. The exact-type comparison matches only
        /// those four control classes and not subclasses of them. The parent combo is reset again
        /// after the loop, together with error marks and focus.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                #region Controls Reset
                foreach (Control ctr in groupBox1.Controls)
                {
                    if (ctr.GetType() == typeof(TextBox))
                    {
                        TextBox txt = ctr as TextBox;
                        if (txt != null)
                            txt.Clear();
                    }
                    else if (ctr.GetType() == typeof(ComboBox))
                    {
                        ComboBox cmb = ctr as ComboBox;
                        if (cmb != null)
                            cmb.SelectedIndex = -1;
                    }
                    else if (ctr.GetType() == typeof(CheckBox))
                    {
                        CheckBox chk = ctr as CheckBox;
                        if (chk != null)
                            chk.Checked = false;
                    }
                    else if (ctr.GetType() == typeof(NumericUpDown))
                    {
                        NumericUpDown num = ctr as NumericUpDown;
                        if (num != null)
                            num.Value = 0;
                    }
                }

                #endregion

                LblTotalRows.Text = "Total :  " + LogginInformation.StockGodownList.Count.ToString();
                CmbUnderGodown.SelectedIndex = -1;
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

        #region Insert
        /// <summary>
        /// async void started from the Save click. It passes mode, permission, validation, the
        /// service data check and a confirmation before any write. After a successful insert the
        /// form stays open and is reset for the next entry.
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
                if (!LogginInformation.StockGodown_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }
                if (!IsFormValid())
                {
                    return;
                }
                StockGodown_D getdata = GetData();

                if (!StockGodown_Service.IsDataOkforInsert(getdata))
                {
                    return;
                }
                if (UsersUISettings_BAL.Message_SaveConfirmation() == DialogResult.No)
                {
                    return;
                }

                // During the save, a detached button with DialogResult None temporarily replaces
                // CancelButton, and Save and Clear are disabled so the insert cannot be started
                // twice.
                var cancelbuttoncurrent = this.CancelButton;
                Button btn = new Button() { DialogResult = DialogResult.None };
                this.CancelButton = btn;
                BtnClear.Enabled = false;
                BtnSave.Enabled = false;


                bool Isinsert = false;
                try
                {
                // The activity log and the insert run off the UI thread. The flag is read after
                // the await, on the UI thread that resumes the method.
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockGodown_Table.GetHashCode(), UsersCompanyFormsActivity_EnumValues.InsertRecordStart);
                    Isinsert = StockGodown_Service.Insert(getdata);
                });
                }
                finally
                {


                // The finally block restores the buttons and CancelButton even if the task throws;
                // the exception then reaches the outer catch.
                BtnSave.Enabled = true;
                BtnClear.Enabled = true;
                this.CancelButton = cancelbuttoncurrent;
                this.CancelButton.DialogResult = DialogResult.None;
                }
                if (Isinsert)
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
        #endregion
        
        #region Update
        /// <summary>
        /// Same pattern as InsertFunction, with an extra ISUpdatePermition check on the built
        /// record and Update/Delete disabled during the call. The form closes after a successful
        /// update.
        /// </summary>
        private async void UpdateFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.StockGodownName))
                {
                    return;
                }
                if (!LogginInformation.StockGodown_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }
                if (!IsFormValid())
                {
                    return;
                }
                StockGodown_D getdata = GetData();

                if (!StockGodown_Service.IsDataOkforUpdate(UpdateMainRecord.ID, getdata))
                {
                    return;
                }
                if (!StockGodown_Service.ISUpdatePermition(getdata))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }

                if (UsersUISettings_BAL.Message_UpdateConfirmation() == DialogResult.No)
                {
                    return;
                }

                // Update and Delete both act on the same record, so both are disabled until the
                // background update finishes.
                var cancelbuttoncurrent = this.CancelButton;
                Button btn = new Button() { DialogResult = DialogResult.None };
                this.CancelButton = btn;
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;


                bool Isupdate = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockGodown_Table.GetHashCode(), UsersCompanyFormsActivity_EnumValues.UpdateRecordStart);
                    Isupdate = StockGodown_Service.Update(UpdateMainRecord.ID, getdata);
                });
                }
                finally
                {


                BtnUpdate.Enabled = true;
                BtnDelete.Enabled = true;
                this.CancelButton = cancelbuttoncurrent;
                this.CancelButton.DialogResult = DialogResult.None;
                }
                if (Isupdate)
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

        #endregion

        #region Delete
        /// <summary>
        /// Rechecks everything at click time: system record, user permission, the service's own
        /// delete permission, the data check and the usage count. The usage count may have changed
        /// since load showed the Delete button. The form closes after a successful delete.
        /// </summary>
        private async void DeleteFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.StockGodownName))
                {
                    return;
                }

                if (UpdateMainRecord.ID <= TabelsDefaultValues.StockGodown_EndValue)
                {
                    UsersUISettings_BAL.MessageSystemDefault_PermissionDenied();
                    return;
                }
                if (!LogginInformation.StockGodown_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }
                if (!StockGodown_Service.ISDeletePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }
                if (!StockGodown_Service.IsDataOkforDelete(UpdateMainRecord))
                {
                    return;
                }
                // A positive count from any referencing rows blocks deletion with a message that
                // gives the count.
                int used = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (used > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(used);
                    return;
                }
                if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.No)
                {
                    return;
                }

                var cancelbuttoncurrent = this.CancelButton;
                Button btn = new Button() { DialogResult = DialogResult.None };
                this.CancelButton = btn;
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;


                bool Isdelete = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockGodown_Table.GetHashCode(), UsersCompanyFormsActivity_EnumValues.DeleteRecordStart);
                    Isdelete = StockGodown_Service.Delete(UpdateMainRecord);
                });
                }
                finally
                {


                BtnUpdate.Enabled = true;
                BtnDelete.Enabled = true;
                this.CancelButton = cancelbuttoncurrent;
                this.CancelButton.DialogResult = DialogResult.None;
                }
                if (Isdelete)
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
        #endregion

        #region Close
        /// <summary>
        /// The form closes only when the confirmation answer is Yes.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation() == DialogResult.Yes)
            {
                this.Close();
            }
        }
        #endregion

        #region Hot Keys
        /// <summary>
        /// Runs before the focused control sees the key. Because of this, Ctrl+C triggers Clear
        /// instead of copying whenever Clear is visible and enabled, which is create mode.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only one of Save and Update is made visible in each mode, so Ctrl+S acts on
            // whichever is present.
            if (keyData == (Keys.Control | Keys.S))
            {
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


            if (keyData == (Keys.Control | Keys.D))
            {
                if (BtnDelete.Visible && BtnDelete.Enabled)
                {
                    BtnDelete.PerformClick();
                    return true;
                }
            }

            if (keyData == (Keys.Control | Keys.C))
            {
                if (BtnClear.Visible && BtnClear.Enabled)
                {
                    BtnClear.PerformClick();
                    return true;
                }
            }



            // Ctrl+Up and Ctrl+Down move focus through tab stops, wrapping past the ends.
            if (keyData == (Keys.Control | Keys.Up))
            {
                this.SelectNextControl(ActiveControl, forward: false, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }

            if (keyData == (Keys.Control | Keys.Down))
            {
                this.SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            // Enter moves to the next field only from a filled name, a filled print name or a
            // chosen parent. Otherwise it returns false without calling the base class, leaving
            // the key to later processing.
            if (keyData == (Keys.Enter))
            {
                if (ActiveControl == TxtName && !string.IsNullOrEmpty(TxtName.Text.Trim()))
                {
                    this.SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                    return true;
                }
                else if (ActiveControl == TxtPrintName && !string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
                {
                    this.SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                    return true;
                }
                else if (ActiveControl == CmbUnderGodown && CmbUnderGodown.SelectedIndex != -1)
                {
                    this.SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #endregion

        #region FormEvents
        public NewStockLocation_Inventery_form()
        {
            InitializeComponent();
        }

        #region FormCloseLoad
        private void NewStockLocation_Inventery_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }
        /// <summary>
        /// Logs a FormClosed activity on every close path, including after a successful update or
        /// delete.
        /// </summary>
        private void NewStockLocation_Inventery_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockGodown_Table.GetHashCode(), UsersCompanyFormsActivity_EnumValues.FormClosed);
        }

        private void NewStockLocation_Inventery_form_BackColorChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Buttons Click
        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }
        private void BtnClear_Click(object sender, EventArgs e)
        {
            ResetForm();
        }
        /// <summary>
        /// Returns as soon as InsertFunction reaches its first await; errors are handled inside
        /// that method.
        /// </summary>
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
        #endregion

        #region Properties Changed
        
        /// <summary>
        /// When the name is filled it is Propercased, and an empty print name receives the trimmed
        /// text as typed, before Propercase. For example, typing " main store " gives a print name
        /// of "main store", while the name becomes whatever Propercase returns. An emptied name
        /// also clears the print name.
        /// </summary>
        private void TxtName_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                string getvalue = TxtName.Text.Trim();
                if (!string.IsNullOrEmpty(getvalue))
                {
                    TxtName.Text = UtilityMethods_BAL.Propercase(getvalue);
                }
                if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
                {
                    TxtPrintName.Text = getvalue;
                }
            }
            else
            {
                TxtPrintName.Clear();
            }
        }
        /// <summary>
        /// An empty print name falls back to the trimmed name, so it is never left blank while a
        /// name exists.
        /// </summary>
        private void TxtPrintName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
            {
                TxtPrintName.Text = TxtName.Text.Trim();
            }
        }
        /// <summary>
        /// Down opens the list only while the combo text is empty; with text present, Down keeps
        /// its default behaviour of moving the selection.
        /// </summary>
        private void CmbUnderGroup_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbUnderGodown.Text))
                {
                    CmbUnderGodown.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion

        #endregion


    }

}
