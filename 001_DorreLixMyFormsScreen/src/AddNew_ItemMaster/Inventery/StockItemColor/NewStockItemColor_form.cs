/*
 * Creates, edits or deletes a single stock item colour record. The caller sets IsNewRecord or
 * IsUpdateRecord, and UpdateMainRecord for an edit, before the form loads. FormLoadFunction first
 * hides every action button, then shows only those that fit the mode and the user's permissions.
 * Save, Update and Delete each run their checks and a confirmation on the UI thread, then run the
 * service call in Task.Run with their buttons disabled and the Cancel button swapped out, and
 * restore both in a finally block. Form load, form close and each data change are logged through
 * UsersCompanyFormsActivity_Service, and ProcessCmdKey maps Ctrl shortcuts onto the visible,
 * enabled buttons.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItemColor
{
    public partial class NewStockItemColor_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// If both flags are set, the new-record branch wins, because FormLoadFunction tests this
        /// flag first and checks the update mode only in an else-if.
        /// </summary>
        public bool IsNewRecord { get; set; }//New Record
        public bool IsUpdateRecord { get; set; }//Update
        /// <summary>
        /// Starts as an empty instance so GetData can read ID and TableID in new-record mode too,
        /// where the values come from this default object.
        /// </summary>
        public StockItemColors_D UpdateMainRecord { get; set; } = new StockItemColors_D();
        private ToolTip TooltipText { get; set; } = new ToolTip();

        public NewStockItemColor_form()
        {
            InitializeComponent();
        }
        private void NewStockItemColor_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }
        private void NewStockItemColor_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the Close calls made after a successful update or
            // delete.
            UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.StockItemColor.GetHashCode(), UsersCompanyFormsActivity_EnumValues.FormCloseEvent);
        }
        private void NewStockItemColor_form_BackColorChanged(object sender, EventArgs e)
        {
        }
        private void BtnClose_Click(object sender, EventArgs e) { CloseFunction(); }
        private void BtnClear_Click(object sender, EventArgs e) { ResetForm(); }
        private void BtnSave_Click(object sender, EventArgs e) { InsertFunction(); }
        private void BtnUpdate_Click(object sender, EventArgs e) { UpdateFunction(); }
        private void BtnDelete_Click(object sender, EventArgs e) { DeleteFunction(); }

        private void TxtName_Leave(object sender, EventArgs e)
        {
            // Despite its name, the variable holds the whole trimmed text. It is recased only when
            // the text equals its own lowercase form, e.g. "dark red" is recased but "Dark red" is
            // left as typed; text with no letters, such as "123", also passes the test.
            string Firstletter = TxtName.Text.Trim();
            if (!string.IsNullOrEmpty(Firstletter) && TxtName.Text.Trim() == Firstletter.ToLower())
            {
                TxtName.Text = UtilityMethods_BAL.Propercase(Firstletter);
            }
        }

        #region  ================ Create Function to Insert New or Update Call to Other Forms =================
        /// <summary>
        /// Resets the form to a blank state, with no titles, hidden action buttons and zero-sized
        /// theme and close panels. FormLoadFunction then turns on only what the current mode needs,
        /// so a form in neither mode shows no action buttons.
        /// </summary>
        private void SetStartingPositions()
        {
            PanelThemeLeft.Width =0;
            PanelThemeRight.Width = 0;
            PanelThemeTop.Height = 0;
            PanelThemeBottam.Height = 0;

            TxtName.MaxLength =UsersUISettings_BAL.TxtMaxLength_10;

           // The designer gives BtnClose a DialogResult of Cancel, which would close the form on
           // click without asking. Setting it to None sends Close through CloseFunction and its
           // confirmation; the other buttons are set to None for the same reason.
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
            PanelClose.Size = new System.Drawing.Size(0, 0);
            // The theme panels are passed after being zeroed; their final size and colour come
            // from this shared helper.
            BasicUtility.OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
        }
        private void FormLoadFunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SetStartingPositions();
                // Centres the group box horizontally within a hosting parent, e.g. a parent 1000
                // wide and a box 609 wide give x = (1000 - 609) / 2 = 195. The vertical position
                // is kept.
                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        groupBox1.Location = new System.Drawing.Point((this.Parent.Size.Width - groupBox1.Size.Width) / 2, groupBox1.Location.Y);
                    }
                }

                UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockItemColor.GetHashCode(), UsersCompanyFormsActivity_EnumValues.FormLoad);
                if (IsNewRecord)
                {
                    this.Text = "Create New Stock Item Colour...";
                    // The caption is copied into LblText only for borderless forms, which have no
                    // title bar to show this.Text.
                    if (this.FormBorderStyle == FormBorderStyle.None) { LblText.Text = "  "+ this.Text; }

                    BtnClear.Visible = true;
                    BtnSave.Visible = true;
                }
                else if (IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateMainRecord != null && !string.IsNullOrEmpty(UpdateMainRecord.ColorName))
                {
                    // Reached only in update mode with a positive ID and a non-empty ColorName; an
                    // update call without such a record leaves every action button hidden.
                    StockItemColors_D item = UpdateMainRecord;
                    this.Text = " Update Stock Item Colour...";
                    LblText.Text = "Colour Name :  " + item.ColorName;
                    TxtName.Text = item.ColorName;

                    if (LogginInformation.StockItem_Permit.UpdatePermit) { BtnUpdate.Visible = true; }
                    // A record referenced elsewhere never gets a Delete button: a count of 3, for
                    // example, fills LblUsed and skips the delete branch. Update depends only on
                    // the permission.
                    int usedrows_TotalCounts = CheckRowisUsed_Service.UsedRowCounts(item.TableID, item.ID);
                    if (usedrows_TotalCounts > 0)
                    {
                        LblUsed.Text = UsersUISettings_BAL.AlreadyUsed(usedrows_TotalCounts);
                    }
                    else { if (LogginInformation.StockItem_Permit.DeletePermit) { BtnDelete.Visible = true; } }
                }
                // The total is the count of the cached colour list in LogginInformation, not a
                // fresh query.
                LblTotal.Text = "Total :  " + LogginInformation.StockItemColorsList.Count.ToString();
                TxtName.Select(); TxtName.Focus();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion

        #region ================ Create Function to Form Controls Valies InSert and Update =================
        /// <summary>
        /// In update mode the record being edited is passed along with the name; otherwise null is
        /// passed. How the service uses it to judge a duplicate is decided inside
        /// CheckName_isExist.
        /// </summary>
        private bool IsExistStockItemColorName(string value)
        {
            if (IsUpdateRecord && UpdateMainRecord.ID > 0)
            {
                return StockItemColors_Service.CheckName_isExist(value, UpdateMainRecord);
            }
            return StockItemColors_Service.CheckName_isExist(value, null);
        }
        /// <summary>
        /// Checks run in a fixed order: empty name, then duplicate name, then proper-casing. The
        /// duplicate check therefore sees the trimmed text as typed, and GetData, which runs next,
        /// picks up the recased text.
        /// </summary>
        private bool IsFormValid()
        {
            if (string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                TxtName.Select(); TxtName.Focus(); errorProvider.SetError(TxtName, "Please Enter Stock Item Colour Name !");
                return false;
            }

            // Clears the empty-name error from an earlier attempt before the duplicate check can
            // set a new one.
            errorProvider.Clear();
            if (IsExistStockItemColorName(TxtName.Text.Trim()))
            {
                TxtName.Select(); TxtName.Focus(); errorProvider.SetError(TxtName, "Already Exist this Stock Item Colour Name !");
                return false;
            }


            errorProvider.Clear();
            // Set first letter to Capital of Name
            string Firstletter = TxtName.Text.Trim();
            if (!string.IsNullOrEmpty(Firstletter) && TxtName.Text.Trim() == Firstletter.ToLower())
            {
                TxtName.Text = UtilityMethods_BAL.Propercase(Firstletter);
            }
            return true;
        }
        /// <summary>
        /// Builds the record sent to the service, carrying the ID and TableID of UpdateMainRecord
        /// and the trimmed name from TxtName.
        /// </summary>
        private StockItemColors_D GetData()
        {
            StockItemColors_D Get_temp = new StockItemColors_D();
            Get_temp.ID = UpdateMainRecord.ID;
            Get_temp.TableID = UpdateMainRecord.TableID;
            Get_temp.ColorName = TxtName.Text.Trim();
            return Get_temp;
        }

        private void ResetForm()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only direct children of groupBox1 are visited. The exact-type comparisons skip
                // subclasses of these controls, and labels are not touched, so LblUsed keeps its
                // text.
                foreach (Control controlitem in groupBox1.Controls)
                {
                    if (controlitem.GetType() == typeof(TextBox))
                    {
                        TextBox TxtBox = controlitem as TextBox; if (TxtBox != null) { TxtBox.Clear(); }
                    }
                    else if (controlitem.GetType() == typeof(ComboBox))
                    {
                        ComboBox cbobox = controlitem as ComboBox; if (cbobox != null) { cbobox.SelectedIndex = -1; }
                    }
                    else if (controlitem.GetType() == typeof(CheckBox))
                    {
                        CheckBox checkbox = controlitem as CheckBox; if (checkbox != null) { checkbox.Checked = false; }
                    }
                    else if (controlitem.GetType() == typeof(NumericUpDown))
                    {
                        NumericUpDown nmcTxtbox = controlitem as NumericUpDown; if (nmcTxtbox != null) { nmcTxtbox.Value = 0; }
                    }
                }
                LblTotal.Text = "Total :  " + LogginInformation.StockItemColorsList.Count.ToString();
                errorProvider.Clear();
                TxtName.Select(); TxtName.Focus();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The guards run in order (mode, save permission, form checks, service pre-check,
        /// confirmation), and any failure returns before anything is written. As an async void
        /// handler, it relies on the outer catch to report errors.
        /// </summary>
        private async void InsertFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (!IsNewRecord) { return; }
                if (!LogginInformation.StockItem_Permit.SavePermit) { UsersUISettings_BAL.MessageSave_PermissionDenied(""); return; }
                if (!IsFormValid()) { return; }
                var getdata = GetData();
                if (!StockItemColors_Service.IsDataOkforInsert(getdata)) { return; }

                if (UsersUISettings_BAL.Message_SaveConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,true) == DialogResult.No) { return; }
                // With a dummy button as CancelButton, pressing Esc during the await clicks
                // nothing instead of BtnClose, so no close prompt can appear mid-insert.
                IButtonControl cancelbuttoncurrent = CancelButton; // Cancel key work when data inserting
                CancelButton = new Button() { DialogResult = DialogResult.None };
                // Controls Enabled False
                BtnClear.Enabled = false;
                BtnSave.Enabled = false;
                bool Isinsert = false;
                try
                {
                // The log entry and the insert run on a pool thread. Isinsert is read after the
                // await, once the handler has resumed on the UI thread.
                await Task.Run(() =>
                    {
                        UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockItemColor.GetHashCode(), UsersCompanyFormsActivity_EnumValues.DataEntryNew);
                        Isinsert = StockItemColors_Service.Insert(getdata);
                    });
                }
                finally
                {
                // Controls Enabled True
                BtnSave.Enabled = true;
                BtnClear.Enabled = true;
                CancelButton = cancelbuttoncurrent;
                // Assigning Form.CancelButton sets a button whose DialogResult is None to Cancel.
                // Resetting it to None keeps Esc going through CloseFunction's confirmation, as
                // SetStartingPositions arranged.
                CancelButton.DialogResult = DialogResult.None;
                }
                if (Isinsert)
                {
                    // After a successful insert the form stays open and is cleared for the next
                    // entry, while update and delete close the form.
                    ResetForm();
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                }
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }
        }
        /// <summary>
        /// Follows the same sequence as InsertFunction, with one more service check,
        /// ISUpdatePermition, on the assembled record. It closes the form on success.
        /// </summary>
        private async void UpdateFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // Uses the same mode and record test as FormLoadFunction, so a Ctrl+S or click
                // cannot update without a loaded record.
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.ColorName)) { return; }
                if (!LogginInformation.StockItem_Permit.UpdatePermit) { UsersUISettings_BAL.MessageUpdate_PermissionDenied(""); return; }
                if (!IsFormValid()) { return; }
                var getdata = GetData();
                if (!StockItemColors_Service.IsDataOkforUpdate(UpdateMainRecord.ID, getdata)) { return; }
                if (!StockItemColors_Service.ISUpdatePermition(getdata)) { UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD(""); return; }
                if (UsersUISettings_BAL.Message_UpdateConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,true) == DialogResult.No) { return; }
                IButtonControl cancelbuttoncurrent = CancelButton; // Cancel key work when data inserting
                CancelButton = new Button() { DialogResult = DialogResult.None };
                // Controls Enabled False
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                bool Isupdate = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockItemColor.GetHashCode(), UsersCompanyFormsActivity_EnumValues.DataEntryEdit);
                    Isupdate = StockItemColors_Service.Update(UpdateMainRecord.ID, getdata);

                });
                }
                finally
                {
                // Controls Enabled True
                BtnUpdate.Enabled = true;
                BtnDelete.Enabled = true;
                CancelButton = cancelbuttoncurrent;
                CancelButton.DialogResult = DialogResult.None;
                }
                if (Isupdate)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    Close();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Adds two blocks that update lacks: records whose ID is at or below
        /// TabelsDefaultValues.StockColors_EndValue are refused as system defaults, and the
        /// used-row count is taken again at click time. A reference added after the form loaded
        /// therefore still blocks deletion.
        /// </summary>
        private async void DeleteFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.ColorName)) { return; }
                if (UpdateMainRecord.ID <= TabelsDefaultValues.StockColors_EndValue) { UsersUISettings_BAL.MessageSystemDefault_PermissionDenied(""); return; }
                if (!LogginInformation.StockItem_Permit.DeletePermit) { UsersUISettings_BAL.MessageDelete_PermissionDenied(""); return; }
                if (!StockItemColors_Service.ISDeletePermition(UpdateMainRecord)) { UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD(""); return; }
                if (!StockItemColors_Service.IsDataOkforDelete(UpdateMainRecord)) { return; }

                int usedrows_TotalCounts = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (usedrows_TotalCounts > 0) { UsersUISettings_BAL.Message_NotDelete(usedrows_TotalCounts, ""); return; }

                // Passes Button2 as the default button, where the save and update confirmations
                // pass Button1.
                if (UsersUISettings_BAL.Message_DeleteConfirmation("", MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2,true) == DialogResult.No) { return; }

                IButtonControl cancelbuttoncurrent = CancelButton; // Cancel key work when data inserting
                CancelButton = new Button() { DialogResult = DialogResult.None };
                // Controls Enabled False
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                bool Isdelete = false;
                try
                {
                // The same disable, swap and restore pattern as InsertFunction protects the delete
                // while it runs off the UI thread.
                await Task.Run(() =>
                    {
                        UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockItemColor.GetHashCode(), UsersCompanyFormsActivity_EnumValues.DataEntryDelete);
                        Isdelete = StockItemColors_Service.Delete(UpdateMainRecord);

                    });
                }
                finally
                {
                // Controls Enabled True
                BtnUpdate.Enabled = true;
                BtnDelete.Enabled = true;
                CancelButton = cancelbuttoncurrent;
                CancelButton.DialogResult = DialogResult.None;
                }
                if (Isdelete)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);
                    Close();
                }
            }
            catch (Exception ex) { UsersUISettings_BAL.ExceptionMessage(ex); }

        }
        private void CloseFunction()
        {
            // The form closes only on an explicit Yes; any other answer leaves it open.
            if (UsersUISettings_BAL.Message_CloseConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes) { this.Close(); }
        }
        #endregion
        #region ================ CmdKey work Key Down UPDOWN Event perform Key Enter To ButtonClcik =================
        /// <summary>
        /// Shortcuts act only on buttons that are visible and enabled, so a key press during an
        /// awaited save finds the button disabled and does nothing. Ctrl+S tries Save before
        /// Update, and since only one is shown per mode, it maps to the active action.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.S | Keys.Control:
                    {
                        if (BtnSave.Visible && BtnSave.Enabled) { BtnSave.PerformClick(); return true; }
                        if (BtnUpdate.Visible && BtnUpdate.Enabled) { BtnUpdate.PerformClick(); return true; }
                        break;
                    }
                case Keys.D | Keys.Control:
                    {
                        if (BtnDelete.Visible && BtnDelete.Enabled) { BtnDelete.PerformClick(); return true; }
                        break;
                    }
                // Ctrl+C is taken for Clear here, not copy; TxtName already has ShortcutsEnabled
                // turned off in the designer.
                case Keys.C | Keys.Control:
                    {
                        if (BtnClear.Visible && BtnClear.Enabled) { BtnClear.PerformClick(); return true; }
                        break;
                    }

                case Keys.Up | Keys.Control:
                    {
                        this.SelectNextControl(this.ActiveControl, false, true, true, true);
                        return true;
                    }
                case Keys.Down | Keys.Control:
                    {
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        return true;
                    }
                // Enter moves focus forward only from a non-empty TxtName. In every other case it
                // returns false without calling the base method, leaving the key to normal
                // handling.
                case Keys.Enter:
                    {
                        if (this.ActiveControl == TxtName && !string.IsNullOrEmpty(TxtName.Text.Trim()))
                        {
                            this.SelectNextControl(this.ActiveControl, true, true, true, true);
                            return true;
                        }
                        return false;
                    }
            }
            // All other keys, and shortcuts whose button is hidden or disabled, fall through to
            // the standard form processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
