/*
 * Creates a new stock group or edits or deletes an existing one, with a name, a print name and the
 * parent group it sits under. The caller sets IsNewRecord, or IsUpdateRecord together with
 * UpdateMainRecord, before the form loads, because FormLoadFunction reads them once to decide
 * which fields and buttons to show. The Save, Update and Delete buttons and their Ctrl shortcuts
 * lead to InsertFunction, UpdateFunction and DeleteFunction. Each of these checks permissions,
 * runs IsFormValid, builds a record with GetData, asks StockGroup_Service to approve it and asks
 * the user to confirm. The database call then runs on a worker thread while the buttons and the
 * Esc key are blocked. The form shares the cached LogginInformation.StockGroupList and
 * StockGroup_Permit with the rest of the program.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockGroup
{
    public partial class NewStockGroup_Inventery_form : TempleteSubformNewCreation_form
    {

        #region Public & Private Variables

        /// <summary>
        /// The record being edited. It starts as an empty object rather than null, so
        /// IsExistStockGroupName, GetData and the guard checks can read its ID without a null test.
        /// In new-record mode GetData still copies its ID and TableID into the record it builds.
        /// </summary>
        public BusinessLogic_Library.AllBasicsTablesData.StockGroup_D UpdateMainRecord { get; set; } = new BusinessLogic_Library.AllBasicsTablesData.StockGroup_D();

        /// <summary>
        /// Holds the shortcut hints that SetStartingPositions attaches to the four action buttons.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        #endregion

        #region Constructor
        /// <summary>
        /// Only builds the controls here. All mode-dependent setup waits for the Load event, so
        /// flags and the record set after construction still take effect.
        /// </summary>
        public NewStockGroup_Inventery_form()
        {
            InitializeComponent();

        }

        #endregion

        #region Infrastructure

        /// <summary>
        /// Read by FormLoadFunction before IsUpdateRecord, so new-record mode wins if both are
        /// true. InsertFunction does nothing unless this is set.
        /// </summary>
        public bool IsNewRecord { get; set; }

        /// <summary>
        /// Must come with an UpdateMainRecord whose ID is above zero; otherwise load shows no edit
        /// fields and UpdateFunction and DeleteFunction return at their first guard.
        /// </summary>
        public bool IsUpdateRecord { get; set; }

        /// <summary>
        /// Walks the combo's items, casting each one to StockGroup_D, and returns true at the first
        /// matching ID. It returns false when nothing matches, and also when a cast throws, after
        /// the error message has been shown.
        /// </summary>
        private bool ISValue_inComboBox(int groupid)
        {
            try
            {
                foreach (var item in CmbUnderGroup.Items)
                {
                    var data = (StockGroup_D)item;
                    if (data.ID == groupid)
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
        /// Resets the layout to a neutral state before FormLoadFunction decides what to show: theme
        /// borders collapsed, all action buttons hidden, and titles and the usage label blank.
        /// </summary>
        private void SetStartingPositions()
        {
            this.PanelThemeLeft.Width = 0;
            this.PanelThemeRight.Width = 0;
            this.PanelThemeTop.Height = 0;
            this.PanelThemeBottam.Height = 0;

            TxtName.MaxLength = UsersUISettings_BAL.TxtMaxLength_20;
            TxtPrintName.MaxLength = UsersUISettings_BAL.TxtMaxLength_20;

            // The designer gives BtnClose DialogResult.Cancel. Setting every button to None stops
            // a click from closing a modal dialog by itself, so CloseFunction's confirmation
            // decides whether the form closes.
            this.BtnClose.DialogResult = DialogResult.None;
            this.BtnClear.DialogResult = DialogResult.None;
            this.BtnSave.DialogResult = DialogResult.None;
            this.BtnUpdate.DialogResult = DialogResult.None;
            this.BtnDelete.DialogResult = DialogResult.None;

            this.Text = string.Empty;
            this.LblText.Text = string.Empty;
            this.LblUsed.Text = string.Empty;

            this.BtnClear.Visible = false;
            this.BtnSave.Visible = false;
            this.BtnUpdate.Visible = false;
            this.BtnDelete.Visible = false;

            this.TooltipText.SetToolTip(this.BtnClear, "Clear all Values...  (Ctrl + C)");
            this.TooltipText.SetToolTip(this.BtnDelete, "Delete this Record...  (Ctrl + D)");
            this.TooltipText.SetToolTip(this.BtnSave, "Save this Record...  (Ctrl + S)");
            this.TooltipText.SetToolTip(this.BtnUpdate, "Update this Record...  (Ctrl + S)");

            // A zero size hides the panel that holds the close button, even though the button
            // itself stays enabled.
            this.PanelClose.Size = default(System.Drawing.Size);

            // Runs after the widths and heights are zeroed; it receives the four theme panels to
            // colour.
            DorreLix.BasicUtility.OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
        }

        /// <summary>
        /// Runs once from the Load handler. It lays out and logs the opening, then fills the form
        /// for either new-record or update mode. Any exception is shown through ExceptionMessage
        /// instead of being thrown on.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SetStartingPositions();

                // Centres the detail group box horizontally when the form is hosted in a parent.
                // For example, a parent 1000 wide and a box 665 wide give x = (1000 - 665) / 2 =
                // 167 with integer division, while the box keeps its designer Y.
                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        this.groupBox1.Location = new System.Drawing.Point((this.Parent.Size.Width - this.groupBox1.Size.Width) / 2, this.groupBox1.Location.Y);
                    }
                }

                // Logs that this form was opened for the stock group table; FormClosing logs the
                // matching close entry.
                UsersCompanyFormsActivity_Service.Insert(this.Name
                    , AllTablesNameEnum.StockGroup_AllTablesName.GetHashCode()
                    , UsersCompanyFormsActivity_EnumValues.OpenReport_EnumValue);

                if (this.IsNewRecord)
                {
                    this.Text = "Create New Stock Group...";
                    // A borderless form has no caption bar, so the title is repeated in LblText
                    // only in that case.
                    if (this.FormBorderStyle == System.Windows.Forms.FormBorderStyle.None)
                    {
                        LblText.Text = "  Create New Stock Group...";
                    }
                    // Any group with an ID above zero may be chosen as the parent of a new group.
                    List<StockGroup_D> get = LogginInformation.StockGroupList.Where(x => x.ID > 0).ToList();
                    LoadUnderGroupList(get);
                    this.BtnClear.Visible = true;
                    this.BtnSave.Visible = true;
                    // Cleared after binding so the user must pick a parent on purpose; IsFormValid
                    // rejects index -1.
                    this.CmbUnderGroup.SelectedIndex = -1;
                }
                else if (this.IsUpdateRecord && this.UpdateMainRecord != null && this.UpdateMainRecord.ID > 0)
                {
                    // Update mode: the fields are filled from the record, and the parent list
                    // excludes the record itself and its descendants, so a group cannot be placed
                    // under itself or under one of its own children.
                    StockGroup_D data = this.UpdateMainRecord;
                    this.Text = " Update Stock Group...";
                    // Header shows the current name and current parent, taken from the record and
                    // not from the edited fields.
                    this.LblText.Text = data.StockGroupName + "   | Under : " + data.ParentGroupName;

                    this.TxtName.Text = data.StockGroupName;
                    this.TxtPrintName.Text = data.StockGroupPrintName;

                    // remove this updating record.
                    var get = LogginInformation.StockGroupList.Where(x => x.ID != data.ID).ToList();

                    // remove this updating record & its child id record is called by parent id (self join)
                    var getid = StockGroup_Service.AllData_Without_ItsChild(data.ID, get);

                    LoadUnderGroupList(getid);
                    // Preselects the current parent only when it is still in the filtered list and
                    // actually present in the combo items; otherwise the combo stays empty.
                    if (data.ParentID > 0)
                    {
                        var ss = getid.Find(x => x.ID == data.ParentID);
                        if (ss != null && ss.ID > 0)
                        {
                            if (ISValue_inComboBox(data.ParentID) == true)
                            {
                                CmbUnderGroup.SelectedValue = data.ParentID;
                            }
                        }
                    }

                    // If AllData_Without_ItsChild removed nothing beyond the record itself, the
                    // group has no child groups, so its usage in other tables decides whether
                    // Delete is offered.
                    if (getid.Count == get.Count)
                    {
                        // Delete is shown only for a row with no uses and only when the user holds
                        // the delete permission. A used row instead shows its use count in
                        // LblUsed.
                        int UsedRow = CheckRowisUsed_Service.UsedRowCounts(data.TableID, data.ID);
                        if (UsedRow <= 0)
                        {
                            if (LogginInformation.StockGroup_Permit.DeletePermit)
                            {
                                this.BtnDelete.Visible = true;
                            }
                        }
                        else
                        {
                            this.LblUsed.Text = UsedRow.AlreadyUsed();
                        }
                    }
                    else
                    {
                        // The two lists differ by the number of child groups removed. For example,
                        // 12 against 9 gives Math.Abs(9 - 12) = 3, which is turned into words for
                        // the message, and Delete stays hidden.
                        this.LblUsed.Text = ("It has " + UtilityMethods_BAL.ConvertNumberToWords(Math.Abs(getid.Count - get.Count)) + " child group So Can't be Delete").PropercaseFirstWord();
                    }


                    // IDs up to StockGroup_EndValue are system-defined groups. This runs after the
                    // usage check, so it overrides both the Delete button and the LblUsed text,
                    // and it hides the parent picker so the parent cannot change.
                    if (data.ID <= TabelsDefaultValues.StockGroup_EndValue)
                    {
                        this.BtnDelete.Visible = false;
                        CmbUnderGroup.Visible = false;
                        LblCmbGroup.Visible = false;
                        this.LblCmbGroupStar.Visible = false;
                        LblUsed.Text = UsersUISettings_BAL.SystemGenratedRecord();

                    }
                    // Update stays hidden without the permission, and Ctrl+S then does nothing in
                    // this mode.
                    if (LogginInformation.StockGroup_Permit.UpdatePermit)
                    {
                        this.BtnUpdate.Visible = true;
                    }
                }
                // Counts the whole cached list, not the filtered list shown in the combo.
                this.LblTotalRows.Text = "Total :  " + LogginInformation.StockGroupList.Count.ToString();

                this.TxtName.Select();
                this.TxtName.Focus();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Binds the given groups to the parent combo, with ID as the value and StockGroupName as
        /// the text, and builds name suggestions from the same list.
        /// </summary>
        private void LoadUnderGroupList(List<StockGroup_D> data)
        {
            try
            {
                // Setting the source to null first detaches the old list, so the new list is bound
                // again even if the same list object is passed in.
                this.CmbUnderGroup.DataSource = null;
                this.CmbUnderGroup.DataSource = data;
                this.CmbUnderGroup.ValueMember = StockGroupEnum.ID.ToString();
                this.CmbUnderGroup.DisplayMember = StockGroupEnum.StockGroupName.ToString();

                this.CmbUnderGroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.CmbUnderGroup.AutoCompleteSource = AutoCompleteSource.CustomSource;
                this.CmbUnderGroup.MaxDropDownItems = 15;
                this.CmbUnderGroup.DropDownHeight = 106;
                // Binding a non-empty list selects its first item, so the selection is cleared
                // again here.
                this.CmbUnderGroup.SelectedIndex = -1;

                AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
                foreach (var item in data)
                {
                    acsc.Add(item.StockGroupName);
                }
                this.CmbUnderGroup.AutoCompleteCustomSource = acsc;
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// In update mode the record being edited is passed along with the name; for a new record
        /// null is passed. StockGroup_Service.CheckName_isExist decides whether the name is taken.
        /// </summary>
        private bool IsExistStockGroupName(string value)
        {
            if (this.IsUpdateRecord && this.UpdateMainRecord.ID > 0)
            {
                return StockGroup_Service.CheckName_isExist(value, this.UpdateMainRecord);
            }
            else
            {
                return StockGroup_Service.CheckName_isExist(value, null);
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which focuses the offending control
        /// and marks it with the error provider. The order is: name not blank, parent chosen unless
        /// the record is a system group being updated, and name not already used. On success it
        /// also rewrites TxtName and may fill TxtPrintName, and GetData reads those values
        /// afterwards.
        /// </summary>
        private bool IsFormValid()
        {
            if (string.IsNullOrEmpty(this.TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                errorProvider.SetError((Control)TxtName, "Please Enter Stock Group Name !");
                return false;
            }
            else
            {
                errorProvider.Clear();
            }


            // System-defined groups have their parent combo hidden at load, so the parent
            // requirement is skipped for them.
            bool istrue = true;
            if (IsUpdateRecord && this.UpdateMainRecord.ID <= TabelsDefaultValues.StockGroup_EndValue)
            {
                istrue = false;
            }

            if (istrue && this.CmbUnderGroup.SelectedIndex == -1)
            {
                CmbUnderGroup.Select();
                CmbUnderGroup.Focus();
                errorProvider.SetError((Control)CmbUnderGroup, "Please Select the Under Group Name, Which this Group have Setteled");
                return false;
            }
            else
            {
                errorProvider.Clear();
            }


            // The uniqueness check uses the trimmed text as typed, before Propercase is applied on
            // the next branch.
            if (IsExistStockGroupName(this.TxtName.Text.Trim()))
            {
                this.TxtName.Select();
                this.TxtName.Focus();
                errorProvider.SetError((Control)this.TxtName, "Already Exist this Stock Group !");
                return false;
            }
            else
            {
                errorProvider.Clear();
                this.TxtName.Text = this.TxtName.Text.Trim().Propercase();
            }

            // A blank print name defaults to the final, proper-cased name.
            if (string.IsNullOrEmpty(this.TxtPrintName.Text.Trim()))
            {
                this.TxtPrintName.Text = this.TxtName.Text.Trim();
            }
            return true;
        }

        /// <summary>
        /// Builds the record to save from the fields and UpdateMainRecord. It returns null when the
        /// selected parent ID is not above zero or is not in the cached StockGroupList, and the
        /// service checks in the callers then receive that null. For a system group being updated,
        /// the parent ID stays 0.
        /// </summary>
        private StockGroup_D GetData()
        {
            StockGroup_D getdata = null;

            int parenetid = 0;
            bool istrue = true;

            if (IsUpdateRecord && this.UpdateMainRecord.ID <= TabelsDefaultValues.StockGroup_EndValue)
            {
                istrue = false;
            }
            if (istrue)
            {
                // IsFormValid has already made sure an item is selected, so SelectedValue holds a
                // bound group ID here.
                parenetid = this.CmbUnderGroup.SelectedValue.ToString().Convert_ToInt32();
                if (parenetid <= 0)
                {
                    return getdata;
                }
                var ee = LogginInformation.StockGroupList.Find(x => x.ID == parenetid);
                if (ee == null || ee.ID == 0)
                {
                    return getdata;
                }
            }

            getdata = new StockGroup_D
            {
                ID = this.UpdateMainRecord.ID,
                TableID = this.UpdateMainRecord.TableID,
                StockGroupName = this.TxtName.Text.Trim(),
                StockGroupPrintName = this.TxtPrintName.Text.Trim(),
                ParentID = parenetid
            };

            return getdata;
        }

        /// <summary>
        /// Clears the inputs inside the detail group box. Controls are matched by exact type, so a
        /// subclass of TextBox or ComboBox would not be cleared. It also refreshes the total count
        /// and clears errors so the form is ready for another entry.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                foreach (Control ctrlset in this.groupBox1.Controls)
                {
                    if (ctrlset.GetType() == typeof(TextBox))
                    {
                        TextBox txt = ctrlset as TextBox;
                        if (txt != null)
                        {
                            txt.Clear();
                        }
                    }
                    else if (ctrlset.GetType() == typeof(ComboBox))
                    {
                        ComboBox enm = ctrlset as ComboBox;
                        if (enm != null)
                        {
                            enm.SelectedIndex = -1;
                        }
                    }
                    else if (ctrlset.GetType() == typeof(CheckBox))
                    {
                        CheckBox chkbox = ctrlset as CheckBox;
                        if (chkbox != null)
                        {
                            chkbox.Checked = false;
                        }
                    }
                    else if (ctrlset.GetType() == typeof(NumericUpDown))
                    {
                        NumericUpDown nmud = ctrlset as NumericUpDown;
                        if (nmud != null)
                        {
                            nmud.Value = 0.0M;
                        }
                    }
                }
                LblTotalRows.Text = "Total :  " + LogginInformation.StockGroupList.Count.ToString();
                CmbUnderGroup.SelectedIndex = -1;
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
        /// The save path for new records. It checks the mode, the permission, the form, the service
        /// check and the user's confirmation, in that order, and then inserts on a worker thread.
        /// Because the method is async void, its own try/catch is the only place where errors from
        /// the insert are caught.
        /// </summary>
        private async void InsertFunction()
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (!IsNewRecord)
                {
                    return;
                }
                if (!LogginInformation.StockGroup_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied("");
                    return;
                }

                if (!IsFormValid())
                {
                    return;
                }

                var getdata = GetData();
                if (!StockGroup_Service.IsDataOkforInsert(getdata))
                {
                    return;
                }
                if (UsersUISettings_BAL.Message_SaveConfirmation("") == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                // A dummy cancel button is swapped in so that pressing Esc during the background
                // insert does not trigger BtnClose; the original is put back in the finally block.
                var cancelbuttoncurrent = this.CancelButton;
                Button dummyButton = new Button() { DialogResult = DialogResult.None };
                this.CancelButton = dummyButton;

                // Disabling the buttons also blocks Ctrl+S and Ctrl+C, because ProcessCmdKey
                // checks Enabled before it clicks.
                BtnClear.Enabled = false;
                BtnSave.Enabled = false;

                bool Isinsert = false;
                try
                {
                // Logging and the insert run off the UI thread; Isinsert is set inside the lambda
                // and read only after the await completes.
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name
                       , AllTablesNameEnum.StockGroup_AllTablesName.GetHashCode()
                       , UsersCompanyFormsActivity_EnumValues.NewRecord_EnumValue);

                    Isinsert = StockGroup_Service.Insert(getdata);
                });
                }
                finally
                {

                // The buttons and cancel key are restored whether the awaited work returns
                // normally or throws; if it throws, the catch below then shows the message.
                BtnSave.Enabled = true;
                BtnClear.Enabled = true;
                this.CancelButton = cancelbuttoncurrent;
                // Keeps the restored close button from closing the form through a DialogResult, in
                // line with SetStartingPositions.
                this.CancelButton.DialogResult = DialogResult.None;
                }


                // After a successful insert the form stays open and is cleared for the next entry,
                // unlike update and delete, which close the form.
                if (Isinsert == true)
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

        /// <summary>
        /// The update path. It requires update mode, a record with an ID above zero and a stored
        /// name, plus the update permission, a valid form and two service checks, one on the data
        /// and one on permission for this record, before the confirmation. On success it shows a
        /// notification and closes the form.
        /// </summary>
        private async void UpdateFunction()
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (!this.IsUpdateRecord || this.UpdateMainRecord.ID <= 0 || string.IsNullOrEmpty(this.UpdateMainRecord.StockGroupName))
                {
                    return;
                }
                if (!LogginInformation.StockGroup_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }
                if (!IsFormValid())
                {
                    return;
                }

                var getdata = GetData();
                if (!StockGroup_Service.IsDataOkforUpdate(this.UpdateMainRecord.ID, getdata))
                {
                    return;
                }

                if (!StockGroup_Service.ISUpdatePermition(getdata))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }


                if (UsersUISettings_BAL.Message_UpdateConfirmation("") == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                var cancelbuttoncurrent = this.CancelButton;
                Button dummyButton = new Button() { DialogResult = DialogResult.None };
                this.CancelButton = dummyButton;

                this.BtnUpdate.Enabled = false;
                this.BtnDelete.Enabled = false;

                bool Isupdate = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name
                     , AllTablesNameEnum.StockGroup_AllTablesName.GetHashCode()
                     , UsersCompanyFormsActivity_EnumValues.UpdateData_EnumValue);

                    // The original ID is passed separately from the edited record built by
                    // GetData.
                    Isupdate = StockGroup_Service.Update(this.UpdateMainRecord.ID, getdata);
                });
                }
                finally
                {

                this.BtnUpdate.Enabled = true;
                this.BtnDelete.Enabled = true;
                this.CancelButton = cancelbuttoncurrent;
                this.CancelButton.DialogResult = DialogResult.None;
                }


                if (Isupdate == true)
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
        /// The delete path. It refuses system-defined groups, missing permissions and rows that are
        /// still in use. The use count is read again here because it may have changed since the
        /// form loaded. On success the form closes.
        /// </summary>
        private async void DeleteFunction()
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (!this.IsUpdateRecord || this.UpdateMainRecord.ID <= 0 || string.IsNullOrEmpty(this.UpdateMainRecord.StockGroupName))
                {
                    return;
                }
                if (this.UpdateMainRecord.ID <= TabelsDefaultValues.StockGroup_EndValue)
                {
                    UsersUISettings_BAL.MessageSystemDefault_PermissionDenied("");
                    return;
                }

                if (!LogginInformation.StockGroup_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied("");
                    return;
                }

                if (!StockGroup_Service.ISDeletePermition(this.UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD("");
                    return;
                }

                if (!StockGroup_Service.IsDataOkforDelete(this.UpdateMainRecord))
                {
                    return;
                }
                int UsedRow = CheckRowisUsed_Service.UsedRowCounts(this.UpdateMainRecord.TableID, this.UpdateMainRecord.ID);
                if (UsedRow > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(UsedRow);
                    return;
                }


                if (UsersUISettings_BAL.Message_DeleteConfirmation("", System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }


                var cancelbuttoncurrent = this.CancelButton;
                Button dummyButton = new Button() { DialogResult = DialogResult.None };
                this.CancelButton = dummyButton;

                this.BtnUpdate.Enabled = false;
                this.BtnDelete.Enabled = false;

                bool Isdelete = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name
                     , AllTablesNameEnum.StockGroup_AllTablesName.GetHashCode()
                     , UsersCompanyFormsActivity_EnumValues.DeleteData_EnumValue);

                    Isdelete = StockGroup_Service.Delete(this.UpdateMainRecord);
                });
                }
                finally
                {

                this.BtnUpdate.Enabled = true;
                this.BtnDelete.Enabled = true;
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
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Closes only when the user answers Yes. FormClosing then logs the close.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation("", System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Keyboard shortcuts act only on buttons that are visible and enabled, so they follow the
        /// mode chosen at load and the disabled state during background work. Ctrl+C is handled
        /// here before the focused control sees it, so while Clear is visible it clears the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == (Keys.S | Keys.Control))
            {
                // Save is tried before Update, so one key works in both modes because load never
                // shows both.
                if (BtnSave.Visible && BtnSave.Enabled == true)
                {
                    BtnSave.PerformClick();
                    return true;
                }
                else if (BtnUpdate.Visible && BtnUpdate.Enabled == true)
                {
                    BtnUpdate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.D | Keys.Control))
            {
                if (BtnDelete.Visible == true && BtnDelete.Enabled == true)
                {
                    BtnDelete.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                if (BtnClear.Visible == true && BtnClear.Enabled == true)
                {
                    BtnClear.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Down | Keys.Space | Keys.Control))
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Left | Keys.Space | Keys.Control))
            {
                SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }

            else if (keyData == Keys.Enter)
            {
                if (this.ActiveControl == this.TxtName && !String.IsNullOrEmpty(this.TxtName.Text.Trim()))
                {
                    SelectNextControl(this.ActiveControl, true, true, true, true);
                    return true;
                }
                else if (this.ActiveControl == this.TxtPrintName && !String.IsNullOrEmpty(this.TxtPrintName.Text.Trim()))
                {
                    SelectNextControl(this.ActiveControl, true, true, true, true);
                    return true;
                }
                else if (this.ActiveControl == this.CmbUnderGroup && this.CmbUnderGroup.SelectedIndex != -1)
                {
                    SelectNextControl(this.ActiveControl, true, true, true, true);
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

            #region Main Methods

        #endregion

        #region Methods

        private void NewStockGroup_Inventery_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        /// <summary>
        /// Logs a close entry for every close, including the automatic close after a successful
        /// update or delete.
        /// </summary>
        private void NewStockGroup_Inventery_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            UsersCompanyFormsActivity_Service.Insert(this.Name
                        , AllTablesNameEnum.StockGroup_AllTablesName.GetHashCode()
                        , UsersCompanyFormsActivity_EnumValues.CloseReport_EnumValue);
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

        private void NewStockGroup_Inventery_form_BackColorChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Proper-cases the name on leaving the field. An empty print name receives the trimmed
        /// text as typed, before proper-casing. Clearing the name also clears the print name.
        /// </summary>
        private void TxtName_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.TxtName.Text.Trim()))
            {
                string correct = this.TxtName.Text.Trim();

                if (!string.IsNullOrEmpty(correct))
                {
                    this.TxtName.Text = correct.Propercase();
                }
                if (string.IsNullOrEmpty(this.TxtPrintName.Text.Trim()))
                {
                    this.TxtPrintName.Text = correct;
                }
            }
            else
            {
                this.TxtPrintName.Clear();
            }
        }

        /// <summary>
        /// Keeps the print name from being left blank by copying the trimmed name.
        /// </summary>
        private void TxtPrintName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.TxtPrintName.Text.Trim()))
            {
                this.TxtPrintName.Text = this.TxtName.Text.Trim();
            }
        }

        /// <summary>
        /// With no text in the combo, the Down key opens the list instead of only stepping through
        /// the items.
        /// </summary>
        private void CmbUnderGroup_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down && String.IsNullOrEmpty(CmbUnderGroup.Text))
                {
                    CmbUnderGroup.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        #endregion
    }
}
