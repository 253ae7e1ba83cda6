/*
 * Creates, edits or deletes one stock godown rack, which is a rack name plus the godown it sits
 * under. On load, FormLoadFunction puts every control into a neutral state, fills the godown combo
 * from the cached LogginInformation.StockGodownList, then shows only the buttons that suit the
 * mode (IsNewRecord or IsUpdateRecord) and the user's StockGodown_Permit flags. Save, Update and
 * Delete each run their checks in order: mode, permission, form validation, service checks, then
 * the user's confirmation. The database call runs on a worker thread while the matching buttons
 * and the form's CancelButton are taken out of play, and they are restored afterwards. Open, save,
 * update, delete and close are each logged through UsersCompanyFormsActivity_Service, and
 * ProcessCmdKey maps keyboard shortcuts onto whichever buttons are visible and enabled.
 */
using System;
using System.Windows.Forms;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.AllBasicsTablesData;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockLocation;
using DorreLix.BasicUtility;
using System.Linq;
using System.Drawing;
using System.Threading.Tasks;
using BusinessLogic_Library.TablesLogic;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockGodownRack
{
    public partial class NewStockGodownRack_form : TempleteSubformNewCreation_form
    {
        #region --- ===== Public Property Or Variable ===== ---

        /// <summary>
        /// Callers set this before showing the form to choose create mode. FormLoadFunction tests
        /// it first, so it wins if IsUpdateRecord is also true.
        /// </summary>
        public bool IsNewRecord { get; set; }
        /// <summary>
        /// Update mode only takes effect at load when UpdateMainRecord also has ID &gt; 0 and a
        /// non-empty RackName. UpdateFunction and DeleteFunction check this again, and they also
        /// require GodownID &gt; 0.
        /// </summary>
        public bool IsUpdateRecord { get; set; }
        /// <summary>
        /// This is the record being edited. GetData copies its ID and TableID into every record it
        /// builds, so in create mode those two values come from this default instance.
        /// </summary>
        public StockGodownRack_D UpdateMainRecord { get; set; } = new StockGodownRack_D();
        /// <summary>
        /// One ToolTip is shared by the four action buttons; SetStartingPositions attaches the
        /// texts.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        #endregion

        #region --- ===== Self Made Function ===== ---


        /// <summary>
        /// Puts the form into a neutral state: titles blank, DialogResult cleared, and all four
        /// action buttons hidden. FormLoadFunction calls this before its mode-specific code,
        /// because running it afterwards would hide the buttons that code turns on.
        /// </summary>
        private void SetStartingPositions()
        {
            // Collapses the four theme border panels to zero size; SetThemeColors_forNew at the
            // end of this method receives them in that state.
            this.PanelThemeLeft.Width = 0;
            this.PanelThemeRight.Width = 0;
            this.PanelThemeTop.Height = 0;
            this.PanelThemeBottam.Height = 0;

            // Caps the rack name input at UsersUISettings_BAL.TxtMaxLength_20.
            this.TxtName.MaxLength = UsersUISettings_BAL.TxtMaxLength_20;

            // The designer gives BtnClose DialogResult.Cancel. Clearing it means a click, or Esc
            // through CancelButton, no longer ends a modal dialog on its own, so the confirmation
            // in CloseFunction decides whether the form closes.
            this.BtnClose.DialogResult = DialogResult.None;
            this.BtnClear.DialogResult = DialogResult.None;
            this.BtnSave.DialogResult = DialogResult.None;
            this.BtnUpdate.DialogResult = DialogResult.None;
            this.BtnDelete.DialogResult = DialogResult.None;

            this.Text = string.Empty;
            this.LblText.Text = string.Empty;
            this.LblUsed.Text = string.Empty;

            // Every action button starts hidden. FormLoadFunction shows only those that the mode
            // and the permissions allow, and ProcessCmdKey also checks Visible before it acts.
            this.BtnClear.Visible = false;
            this.BtnSave.Visible = false;
            this.BtnUpdate.Visible = false;
            this.BtnDelete.Visible = false;

            // The shortcuts named here are handled in ProcessCmdKey. Save and Update share Ctrl+S
            // because only one of the two is ever made visible.
            this.TooltipText.SetToolTip(this.BtnClear, "Clear all Values...  (Ctrl + C)");
            this.TooltipText.SetToolTip(this.BtnDelete, "Delete this Record...  (Ctrl + D)");
            this.TooltipText.SetToolTip(this.BtnSave, "Save this Record...  (Ctrl + S)");
            this.TooltipText.SetToolTip(this.BtnUpdate, "Update this Record...  (Ctrl + S)");

            // Shrinking PanelClose to zero hides the close button inside the header strip.
            this.PanelClose.Size = new Size(0, 0);

            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
        }


        // Form Load Function
        private void FormLoadFunction()
        {
            // An exception in any step goes to ExceptionMessage, and every later step is skipped,
            // including the reset of the cursor.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Set The form Location Function
                this.SetStartingPositions();

                // Load Stock Godown List..
                this.LoadStockGodownList();

                // Centres groupBox1 horizontally inside a parent that has a positive width, and
                // keeps its Y. For example, a parent 1000 wide and a group 650 wide give X = (1000
                // - 650) / 2 = 175.
                if (this.Parent != null)
                    if (this.Parent.Size.Width > 0)
                        this.groupBox1.Location = new Point((this.Parent.Size.Width - this.groupBox1.Size.Width) / 2, this.groupBox1.Location.Y);

                UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.StockGodownRack, UsersCompanyFormsActivity_EnumValues.Open);

                #region --- New Record ---
                // Create mode shows Clear and Save and leaves the godown unselected. LblText is
                // filled only on a borderless form; otherwise the title shows through Text.
                if (this.IsNewRecord)
                {
                    this.Text = "Create New Rack...";
                    if(this.FormBorderStyle == FormBorderStyle.None) this.LblText.Text = "  Create New Rack...";
                    this.BtnClear.Visible = true;
                    this.BtnSave.Visible = true;
                    this.CmbGodown.SelectedIndex = -1;
                }
                #endregion --- New Record ---

                #region --- Update Record ---
                else if (this.IsUpdateRecord && this.UpdateMainRecord != null && this.UpdateMainRecord.ID > 0 && !string.IsNullOrEmpty(this.UpdateMainRecord.RackName))
                {
                    // This branch runs only for an existing, named record. If neither branch
                    // matches, every action button stays hidden.
                    var Gdn = this.UpdateMainRecord;

                    this.Text = " Update Rack...";
                    LblText.Text = Gdn.RackName + "   | Under Godown : " + Gdn.GodownName;
                    this.TxtName.Text = Gdn.RackName;
                    // Selecting by GodownID works because LoadStockGodownList, which ran earlier,
                    // set ValueMember to the ID column.
                    this.CmbGodown.SelectedValue = Gdn.GodownID;

                    // The Update button depends on the StockGodown_Permit flags, the same set of
                    // flags used for save and delete on this form.
                    if (LogginInformation.StockGodown_Permit.UpdatePermit) this.BtnUpdate.Visible = true;
                    // IDs up to StockGodownRack_EndValue are treated as system-generated. They get
                    // the system label and a locked godown combo styled flat to blend with the
                    // form, and they never get the Delete button. The rack name stays editable.
                    if (Gdn.ID <= TabelsDefaultValues.StockGodownRack_EndValue)
                    {
                        this.LblUsed.Text = UsersUISettings_BAL.SystemGenratedRecord();

                        this.CmbGodown.FlatStyle = FlatStyle.Flat;
                        this.CmbGodown.BackColor = this.BackColor;
                        this.CmbGodown.ForeColor = this.ForeColor;
                        this.CmbGodown.Enabled = false;
                    }
                    else if (LogginInformation.StockGodown_Permit.DeletePermit)
                    {
                        // For other records, and only with delete permission, this counts the rows
                        // that refer to this rack. Any use locks the godown combo and shows the
                        // count, for example AlreadyUsed(3) for 3 rows. Only an unused rack gets
                        // the Delete button.
                        int UsedRow = CheckRowisUsed_Service.UsedRowCounts(Gdn.TableID, Gdn.ID);
                        if (UsedRow > 0)
                        {
                            this.CmbGodown.Enabled = false;
                            this.LblUsed.Text = UsersUISettings_BAL.AlreadyUsed(UsedRow);
                        }
                        else this.BtnDelete.Visible = true;
                    }
                }
                #endregion --- Update Record ---

                // The total comes from the cached LogginInformation.StockGodownRackList count and
                // does not query the database.
                LblTotal.Text = $"Total :  " + LogginInformation.StockGodownRackList.Count.ToString();
                this.TxtName.Select();
                this.TxtName.Focus();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        // Load GodownList
        private void LoadStockGodownList()
        {
            try
            {
                // Clearing DataSource first lets the combo rebind to a fresh list after a godown
                // is added or reloaded.
                this.CmbGodown.DataSource = null;

                // Only godowns with ID > 0 are offered. For example, a list with IDs 0, 1 and 5
                // shows godowns 1 and 5.
                var IDList = LogginInformation.StockGodownList.Where(x => x.ID > 0).ToList();

                this.CmbGodown.DataSource = IDList;
                // The enum member names are used as property names for binding, so they must match
                // the properties on the list items.
                this.CmbGodown.ValueMember = StockGodownEnum.ID.ToString();
                this.CmbGodown.DisplayMember = StockGodownEnum.StockGodownName.ToString();
                // Every reload ends with no godown selected, so a rack's earlier choice is cleared
                // when the list is reloaded.
                this.CmbGodown.SelectedIndex = -1;
                this.CmbGodown.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.CmbGodown.AutoCompleteSource = AutoCompleteSource.CustomSource;
                this.CmbGodown.DropDownHeight = 106;
                this.CmbGodown.MaxDropDownItems = 15;
                // Autocomplete suggestions come from this separate collection of godown names,
                // built from the same filtered list that is bound to the combo.
                var TmpIDString = new AutoCompleteStringCollection();
                foreach (var x in IDList) TmpIDString.Add(x.StockGodownName);
                this.CmbGodown.AutoCompleteCustomSource = TmpIDString;
            }
            catch (Exception eX)
            {
                UsersUISettings_BAL.ExceptionMessage(eX);
            }
        }


        // Check is Exist Godown Rack Name.. 02-11-2021
        private bool IsExistGodownRackName(string value, int GodownID)
        {
            // for Update..
            if (this.IsUpdateRecord == true && this.UpdateMainRecord.ID > 0)
                return StockGodownRack_Service.CheckName_isExist(value, GodownID, this.UpdateMainRecord);
            else
                // for New Create..
                return StockGodownRack_Service.CheckName_isExist(value, GodownID);
        }


        // Form valid Checking
        private bool IsFormValid()
        {
            #region Check Blank..

            // Checks run in order: blank name, missing godown, then duplicate name. The first
            // failure focuses its control, shows the error icon and returns false. A passing check
            // clears all errors, so at most one error shows at a time.
            if (string.IsNullOrEmpty(this.TxtName.Text.Trim()))
            {
                this.TxtName.Select();
                this.TxtName.Focus();
                this.errorProvider.SetError(this.TxtName, $"Please Enter Rack !");
                return false;
            }
            else this.errorProvider.Clear();


            // SelectedIndex -1 means no godown item is selected, whatever text the combo shows.
            if (CmbGodown.SelectedIndex == -1)
            {
                CmbGodown.Select();
                CmbGodown.Focus();
                this.errorProvider.SetError(this.CmbGodown, $"Please Select the Godown, Which this Rack has Placed");
                return false;
            }
            else this.errorProvider.Clear();

            #endregion --- Check Blank.. ---


            #region Check Same Name..

            // The duplicate check is limited to the chosen godown. In update mode
            // IsExistGodownRackName also passes UpdateMainRecord to the service; in create mode it
            // does not.
            if (IsExistGodownRackName(this.TxtName.Text.Trim(), UtilityMethods_BAL.Convert_ToInt32(this.CmbGodown.SelectedValue)))
            {
                this.TxtName.Select();
                this.TxtName.Focus();
                this.errorProvider.SetError(this.TxtName, $"Already Exist this Rack in Same Godown !");
                return false;
            }
            else this.errorProvider.Clear();

            // Current Proper Case Set..
            TxtName.Text = UtilityMethods_BAL.Propercase(TxtName.Text.Trim());

            #endregion -- Check Same Name..

            // Reaching this line means TxtName was also rewritten in proper case, so GetData reads
            // the normalised name.
            return true; // Data can Save in Database.
        }


        // Get Data
        private StockGodownRack_D GetData()
        {
            var get = new StockGodownRack_D();

            #region MyRegion

            // Identity fields come from UpdateMainRecord; the name and godown come from the
            // controls.
            get.ID = this.UpdateMainRecord.ID;
            get.TableID = this.UpdateMainRecord.TableID;

            get.RackName = this.TxtName.Text.Trim();
            // SelectedValue holds the godown ID because of the ValueMember binding;
            // Convert_ToInt32 turns it into the int field.
            get.GodownID = UtilityMethods_BAL.Convert_ToInt32(this.CmbGodown.SelectedValue);

            #endregion

            return get;
        }


        // Reset Form
        private void ResetForm()
        {
            try
            {
                // Only direct children of groupBox1 are visited, and the exact type is compared. A
                // control whose type derives from TextBox or ComboBox matches none of the
                // branches.
                foreach (Control ct in this.groupBox1.Controls)
                {
                    if (ct.GetType() == typeof(TextBox))
                    {
                        TextBox TB = ct as TextBox;
                        if (TB != null) TB.Clear();
                    }
                    else if (ct.GetType() == typeof(ComboBox))
                    {
                        ComboBox CB = ct as ComboBox;
                        if (CB != null) CB.SelectedIndex = -1;
                    }
                    else if (ct.GetType() == typeof(CheckBox))
                    {
                        var CHk = ct as CheckBox;
                        if (CHk != null) CHk.Checked = false;
                    }
                    else if (ct.GetType() == typeof(NumericUpDown))
                    {
                        var TnM = ct as NumericUpDown;
                        if (TnM != null) TnM.Value = 0;
                    }
                }

                // Refreshes the total from the cache, which picks up a rack just inserted by
                // InsertFunction.
                LblTotal.Text = $"Total :  " + LogginInformation.StockGodownRackList.Count.ToString();
                this.errorProvider.Clear();

                this.TxtName.Select();
                this.TxtName.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        // Insert Function
        private async void InsertFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // Runs only in create mode; the checks below each stop the save with a message or
                // silently.
                if (!this.IsNewRecord) return;
                if (!LogginInformation.StockGodown_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }
                // Validation runs before GetData, so the data read already has the trimmed,
                // proper-cased name.
                if (!this.IsFormValid()) return;
                var getdata = this.GetData();
                if (!StockGodownRack_Service.IsDataOkforInsert(getdata)) return;
                if (UsersUISettings_BAL.Message_SaveConfirmation() == DialogResult.No) return;


                #region DialogResult Cancel Can Cut..

                // While the insert runs, CancelButton is swapped for an unattached Button with
                // DialogResult None, so Esc no longer reaches BtnClose. The finally block puts the
                // original back.
                var cancelbuttoncurrent = this.CancelButton;
                CancelButton = new Button() { DialogResult = DialogResult.None };

                #endregion --- DialogResult Cancel Can Cut.. ---


                #region Forbidden Actions..

                // Disabled buttons also block the shortcuts, because ProcessCmdKey checks Enabled
                // before clicking.
                BtnClear.Enabled = false;
                BtnSave.Enabled = false;

                #endregion --- Forbidden Actions.. ---


                #region Insert..

                bool Isinsert = false;
                try
                {
                // Logging and the insert run on a thread-pool thread. The await resumes on the UI
                // thread, so the control changes afterwards are safe to make there.
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.StockGodownRack, UsersCompanyFormsActivity_EnumValues.Save);
                    Isinsert = StockGodownRack_Service.Insert(getdata);
                });
                }
                finally
                {

                #endregion --- Insert.. ---


                #region Open Actions..

                // Inside finally, the buttons and CancelButton come back even if the insert
                // throws; that exception then reaches the outer catch.
                BtnSave.Enabled = true;
                BtnClear.Enabled = true;

                #endregion --- Open Actions.. ---


                #region DialogResult Cancel Can Active..

                CancelButton = cancelbuttoncurrent;
                CancelButton.DialogResult = DialogResult.None;
                }

                #endregion --- DialogResult Cancel Can Active.. --


                #region Insert True False

                // On success the form stays open and is cleared for the next rack. On false the
                // user sees nothing further.
                if (Isinsert)
                {
                    ResetForm();
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                }

                #endregion --- Insert True False ---
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        // Update Function
        private async void UpdateFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // Same guard as the update branch at load, plus the stored GodownID must be
                // positive.
                if (!this.IsUpdateRecord || this.UpdateMainRecord.ID <= 0 || this.UpdateMainRecord.GodownID <= 0 || string.IsNullOrEmpty(this.UpdateMainRecord.RackName)) return;
                if (!LogginInformation.StockGodown_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }
                if (!this.IsFormValid()) return;
                var getdata = this.GetData();
                // The service data check runs first, then the service-level update permission with
                // its own message, then the user's confirmation.
                if (!StockGodownRack_Service.IsDataOkforUpdate(this.UpdateMainRecord.ID, getdata)) return;
                if (!StockGodownRack_Service.ISUpdatePermition(getdata))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }
                if (UsersUISettings_BAL.Message_UpdateConfirmation() == DialogResult.No) return;


                #region DialogResult Cancel Can Cut..

                // Esc is detached while the update runs, in the same way as in InsertFunction.
                var cancelbuttoncurrent = this.CancelButton;
                CancelButton = new Button() { DialogResult = DialogResult.None };

                #endregion --- DialogResult Cancel Can Cut.. ---


                #region Forbidden Actions..

                // Update and Delete are disabled together, since both act on the same record.
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;

                #endregion --- Forbidden Actions.. ---


                #region Update..

                bool Isupdate = false;
                try
                {
                // The activity log and the update run off the UI thread; Update receives the
                // original ID and the new data.
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.StockGodownRack, UsersCompanyFormsActivity_EnumValues.Update);
                    Isupdate = StockGodownRack_Service.Update(this.UpdateMainRecord.ID, getdata);
                });
                }
                finally
                {

                #endregion --- Update.. ---



                #region Open Actions..

                // Restored in finally, whatever the result of the update.
                BtnUpdate.Enabled = true;
                BtnDelete.Enabled = true;

                #endregion --- Open Actions.. ---


                #region DialogResult Cancel Can Active..

                CancelButton = cancelbuttoncurrent;
                CancelButton.DialogResult = DialogResult.None;
                }

                #endregion --- DialogResult Cancel Can Active.. --


                #region Update True False

                // A successful update closes the form, which also logs Close through FormClosing.
                if (Isupdate)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    this.Close();
                }

                #endregion --- Update True False ---
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        // Delete Function
        private async void DeleteFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // Needs a loaded existing record, as UpdateFunction does.
                if (!this.IsUpdateRecord || this.UpdateMainRecord.ID <= 0 || this.UpdateMainRecord.GodownID <= 0 || string.IsNullOrEmpty(this.UpdateMainRecord.RackName)) return;
                // System records are refused before any permission is checked, even though the
                // Delete button is never shown for them.
                if (this.UpdateMainRecord.ID <= TabelsDefaultValues.StockGodownRack_EndValue)
                {
                    UsersUISettings_BAL.MessageSystemDefault_PermissionDenied();
                    return;
                }
                else if (!LogginInformation.StockGodown_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }
                else if (!StockGodownRack_Service.ISDeletePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }
                else if (!StockGodownRack_Service.IsDataOkforDelete(this.UpdateMainRecord)) return;
                // Usage is counted again at delete time rather than trusting the count taken at
                // load, so a rack used since opening is refused with the count.
                var UsedRow = CheckRowisUsed_Service.UsedRowCounts(this.UpdateMainRecord.TableID, this.UpdateMainRecord.ID);
                if (UsedRow > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(UsedRow);
                    return;
                }
                else
                {
                    // Past this point the flow mirrors UpdateFunction: detach Esc, disable
                    // buttons, run on a worker thread, restore in finally.
                    if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.No) return;


                    #region DialogResult Cancel Can Cut..

                    var cancelbuttoncurrent = this.CancelButton;
                    CancelButton = new Button() { DialogResult = DialogResult.None };

                    #endregion --- DialogResult Cancel Can Cut.. ---


                    #region Forbidden Actions..

                    BtnUpdate.Enabled = false;
                    BtnDelete.Enabled = false;

                    #endregion --- Forbidden Actions.. ---


                    #region Delete..

                    bool Isdelete = false;
                    try
                    {
                    await Task.Run(() =>
                    {
                        UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.StockGodownRack, UsersCompanyFormsActivity_EnumValues.Delete);
                        Isdelete = StockGodownRack_Service.Delete(this.UpdateMainRecord);
                    });
                    }
                    finally
                    {

                    #endregion --- Delete.. ---


                    #region Open Actions..

                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;

                    #endregion --- Open Actions.. ---


                    #region DialogResult Cancel Can Active..

                    CancelButton = cancelbuttoncurrent;
                    CancelButton.DialogResult = DialogResult.None;
                    }

                    #endregion --- DialogResult Cancel Can Active.. --


                    #region Update True False

                    if (Isdelete)
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);
                        // After a successful delete the form closes; on failure it stays open with
                        // its buttons restored.
                        this.Close();
                    }

                    #endregion --- Update True False ---
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        // Close Function
        private void CloseFunction()
        {
            // Closes only when the user answers Yes. FormClosing then logs the close.
            if (UsersUISettings_BAL.Message_CloseConfirmation() == DialogResult.Yes) this.Close();
        }

        #endregion --- Self Made Function ---

        #region --- ===== Forms Events Actions ===== ---

        /// <summary>
        /// InitializeComponent builds the controls and wires every event handler used below.
        /// </summary>
        public NewStockGodownRack_form()
        {
            InitializeComponent();
        }


        // On Form Load
        private void NewStockGodownRack_form_Load(object sender, EventArgs e)
        {
            this.FormLoadFunction();
        }


        // On Form Closing Save MDI User Logging
        private void NewStockGodownRack_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Logs Close on every close, whether from confirmation, update or delete.
            UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.StockGodownRack, UsersCompanyFormsActivity_EnumValues.Close);
        }


        // Back Color Changed
        private void NewStockGodownRack_form_BackColorChanged(object sender, EventArgs e)
        {
        }


        #endregion --- Forms Events Actions ---

        #region --- ===== Forms Controls Event Actions ===== ---

        // Close Form
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.CloseFunction();
        }


        // ReSet Button
        private void BtnClear_Click(object sender, EventArgs e)
        {
            this.ResetForm();
        }


        // Save Button
        private void BtnSave_Click(object sender, EventArgs e)
        {
            this.InsertFunction();
        }


        // Update Button
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            this.UpdateFunction();
        }


        // Delete Button
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteFunction();
        }


        // Save New Godown..
        private void CmbGodown_KeyUp(object sender, KeyEventArgs e)
        {
            // F3 on the godown combo opens the godown creation form in create mode, then reloads
            // the list so a new godown can be picked. The reload clears the current selection.
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.StockGodown_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewStockLocation_Inventery_form() { IsNewRecord = true });
                        this.LoadStockGodownList();
                    }
                    else
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        }


        // Rack Name Proper Case..
        private void TxtName_Leave(object sender, EventArgs e)
        {
            // Proper-cases the trimmed name on leaving the box; a blank or whitespace-only value
            // is left untouched.
            string value = this.TxtName.Text.Trim();
            if (!string.IsNullOrEmpty(value)) this.TxtName.Text = UtilityMethods_BAL.Propercase(value);
        }


        // Create New Godown...
        private void CreateNewGodown_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Same action as F3 on the combo: the permission check, then create, then reload.
                if (LogginInformation.StockGodown_Permit.SavePermit)
                {
                    OpenForms_inTabControl.ShowDialog_WithChanges(new NewStockLocation_Inventery_form() { IsNewRecord = true });
                    this.LoadStockGodownList();
                }
                else
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        // Reload Godown..
        private void ReloadGodowns_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Rebinds from the cache and clears the selection.
            this.LoadStockGodownList();
        }

        #endregion --- Forms Controls Event Actions ---
    }


    #region ///// Key Preesing ProcessCmd /////

    partial class NewStockGodownRack_form
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S clicks Save if it is usable, otherwise Update. If neither is usable the key
            // falls through to the base handling at the end.
            if (keyData == (Keys.S | Keys.Control))
            {
                if (this.BtnSave.Visible && this.BtnSave.Enabled)
                {
                    this.BtnSave.PerformClick();
                    return true;
                }
                else if (this.BtnUpdate.Visible && this.BtnUpdate.Enabled)
                {
                    this.BtnUpdate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.D | Keys.Control))
            {
                // Ctrl+D only acts when Delete was shown at load and is not disabled by a running
                // operation.
                if (this.BtnDelete.Visible && this.BtnDelete.Enabled)
                {
                    this.BtnDelete.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                // Ctrl+C here clicks Clear when it is usable, so it takes priority over a copy in
                // the text box; TxtName has shortcuts turned off.
                if (this.BtnClear.Visible && this.BtnClear.Enabled)
                {
                    this.BtnClear.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.RButton | Keys.MButton | Keys.Space | Keys.Control))
            {
                // This Control key combination moves focus to the previous tab stop, wrapping
                // around.
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }

            else if (keyData == (Keys.Back | Keys.Space | Keys.Control))
            {
                // This Control key combination moves focus to the next tab stop, wrapping around.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }

            else if (keyData == (Keys.Return))
            {
                // Enter moves on from the name box only when it holds non-blank text, and from the
                // combo only when a godown is selected.
                if (this.ActiveControl == this.TxtName)
                    if (!string.IsNullOrEmpty(this.TxtName.Text.Trim()))
                    {
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        return true;
                    }

                if (this.ActiveControl == this.CmbGodown)
                    if (this.CmbGodown.SelectedIndex != -1)
                    {
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        return true;
                    }
                // Otherwise Enter returns false without calling the base method, so the key is
                // left to the focused control.
                return false;
            }
            // Every other key gets the base handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    #endregion --- Key Preesing ProcessCmd ---
}
