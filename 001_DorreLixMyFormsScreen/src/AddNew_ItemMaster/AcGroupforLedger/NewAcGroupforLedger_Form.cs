/*
 * Builds a form that creates, edits or deletes one ledger account group: a name plus a parent
 * group picked from a combo box. On load it picks a mode from IsNewRecord, IsUpdateRecord and
 * UpdateMainRecord. It fills the parent list from the shared LogginInformation group list and
 * shows only the buttons that the mode and the user's permissions allow. Save, Update and Delete
 * each run their guards, validation and service checks in a fixed order and ask for confirmation.
 * They then log the activity and call the service on a background task while their buttons are
 * disabled. The caller must set the mode flags and UpdateMainRecord before the form loads, because
 * FormLoadFunction reads them only once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorreLix.BasicUtility;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System.Threading.Tasks;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.AcGroupforLedger
{
    public class NewAcGroupforLedger_form : TempleteSubformNewCreation_form
    {
        #region ======================================================> Properties <======================================================

        /// <summary>
        /// Record being edited; it starts as a default-constructed instance so GetData can copy its
        /// ID and TableID in new-record mode too. Update and Delete check and act on this stored
        /// record, not on the edited fields.
        /// </summary>
        public AcGroupforLedger_D UpdateMainRecord { get; set; } = new AcGroupforLedger_D();
        /// <summary>
        /// One tooltip component serves every action button; SetStartingPositions sets its texts.
        /// </summary>
        ToolTip TooltipText { get; set; } = new ToolTip();

        #endregion

        #region ======================================================> Form Properties <======================================================

        /// <summary>
        /// FormLoadFunction tests this flag before IsUpdateRecord, so new-record mode wins when
        /// both are true.
        /// </summary>
        public bool IsNewRecord { get; set; }
        public bool IsUpdateRecord { get; set; }
        #endregion

        #region ======================================================> Constructor <======================================================
        public NewAcGroupforLedger_form()
        {
            InitializeComponent();
        }

        #endregion

        #region ======================================================> Form Events and Function <======================================================

        private void NewAcGroupforLedger_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }


        /// <summary>
        /// Runs on every close, including the Close calls made after a successful update or delete,
        /// so each of those also logs a Closing entry.
        /// </summary>
        private void NewAcGroupforLedger_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.AcGroupforLedger.GetHashCode(),
                          UsersCompanyFormsActivity_EnumValues.Closing);
        }

        private void NewAcGroupforLedger_form_BackColorChanged(object sender, EventArgs e)
        {

        }
        #region=============> About Controles Event Area


        /// <summary>
        /// The wait cursor covers only ResetForm, which does no database work.
        /// </summary>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ResetForm();
            Cursor.Current = Cursors.Default;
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

        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }

        /// <summary>
        /// Whitespace-only text is left as it is here; IsFormValid later rejects it because it
        /// checks the trimmed text.
        /// </summary>
        private void TxtName_Leave(object sender, EventArgs e)
        {
            string value = TxtName.Text.Trim();
            if (!string.IsNullOrEmpty(value))
            {
                TxtName.Text = UtilityMethods_BAL.Propercase(value);
            }
        }

        /// <summary>
        /// The drop-down opens on Down only while the combo text is empty; otherwise the combo
        /// handles the key as usual and moves the selection.
        /// </summary>
        private void CmbUnderGroup_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbUnderGroup.Text))
                {
                    CmbUnderGroup.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion

        /// <summary>
        /// Scans the bound items one by one; if an item is not an AcGroupforLedger_D, the foreach
        /// cast throws, the error is reported, and the method returns false. The caller checks this
        /// before assigning SelectedValue, so the value is set only when that parent is actually in
        /// the list.
        /// </summary>
        private bool ISAcGroupforLedgerID_inComboBox(int groupid)
        {
            try
            {
                foreach (AcGroupforLedger_D uservalue in CmbUnderGroup.Items)
                {
                    if (uservalue.ID == groupid) { return true; }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            return false;
        }

        /// <summary>
        /// Binds the given list with ID as the value and the group name as the display text. It
        /// also fills the autocomplete source with the same names, so typed suggestions match the
        /// list. An empty list leaves both the combo and the suggestions empty.
        /// </summary>
        private void LoadUnderGroupList(List<AcGroupforLedger_D> data)
        {
            try
            {
                // Clearing the source first drops the previous binding before the new list is
                // attached.
                CmbUnderGroup.DataSource = null;
                CmbUnderGroup.DataSource = data;
                CmbUnderGroup.ValueMember = AcGroupforLedgerEnum.ID.ToString();
                CmbUnderGroup.DisplayMember = AcGroupforLedgerEnum.AcGroupforLedgerName.ToString();
                CmbUnderGroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbUnderGroup.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbUnderGroup.MaxDropDownItems = 15;
                CmbUnderGroup.DropDownHeight = 106;

                // Binding a list selects its first item; resetting to -1 leaves no parent chosen,
                // so the user must pick one before IsFormValid passes.
                CmbUnderGroup.SelectedIndex = -1;
                AutoCompleteStringCollection SourceAutoComplete = new AutoCompleteStringCollection();
                foreach (AcGroupforLedger_D uservalue in data)
                {
                    SourceAutoComplete.Add(uservalue.AcGroupforLedgerName);
                }
                CmbUnderGroup.AutoCompleteCustomSource = SourceAutoComplete;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #region =================> Basics Methods

        /// <summary>
        /// Resets the form to a neutral state before FormLoadFunction shows what the mode needs. It
        /// collapses the theme panels before the theme helper colours them and hides all four
        /// action buttons. Setting every DialogResult to None stops any button from closing a modal
        /// form on its own. That includes BtnClose, which the designer set to Cancel, so closing
        /// always goes through CloseFunction's confirmation.
        /// </summary>
        private void SetStartingPositions()
        {
            PanelThemeLeft.Width = 0;
            PanelThemeRight.Width = 0;
            PanelThemeTop.Height = 0;
            PanelThemeBottam.Height = 0;

            // Replaces the designer's MaxLength of 50 with the shared limit.
            TxtName.MaxLength = UsersUISettings_BAL.TxtMaxLength_20;

            BtnClose.DialogResult = DialogResult.None;
            BtnClear.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;
            this.Text = string.Empty;
            LblText.Text = string.Empty;
            lblUsed.Text = string.Empty;

            BtnClear.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;

            TooltipText.SetToolTip(BtnClear, "Clear all Values...  " + '(' + "Ctrl + C" + ')');
            TooltipText.SetToolTip(BtnDelete, "Delete this Record...  " + '(' + "Ctrl + D" + ')');
            TooltipText.SetToolTip(BtnSave, "Save this Record...  " + '(' + "Ctrl + S" + ')');
            // Update shares Ctrl + S with Save, matching ProcessCmdKey, which presses whichever of
            // the two is visible.
            TooltipText.SetToolTip(BtnUpdate, "Update this Record...  " + '(' + "Ctrl + S" + ')');
            // Shrinks the close panel to zero size; BtnClose stays the form's CancelButton.
            PanelClose.Size = new Size();
            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight,
                                   PanelThemeTop, PanelThemeBottam);
        }

        /// <summary>
        /// Runs once on Load. Layout and logging happen first, then the mode branch fills the
        /// parent combo and decides which buttons to show. Any exception is reported through
        /// ExceptionMessage and leaves the form open in whatever state it reached.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SetStartingPositions();

                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        // Centres the group box horizontally in the host; for example, a host 978
                        // wide and a box 650 wide give x = (978 - 650) / 2 = 164.
                        groupBox1.Location = new Point((this.Parent.Size.Width - groupBox1.Size.Width) / 2, groupBox1.Location.Y);
                    }
                }
                UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.AcGroupforLedger.GetHashCode(),
                           UsersCompanyFormsActivity_EnumValues.FormLoad);
                // Update mode also needs a non-null UpdateMainRecord with ID above
                // AcGroupforLedger_EndValue. A record at or below that bound, or a load with
                // neither flag set, gets no mode and every action button stays hidden.
                if (IsNewRecord)
                {
                    this.Text = "Create New Ac Group...";
                    if (FormBorderStyle == FormBorderStyle.None)
                    {
                        LblText.Text = "  Create New Ac Group...";
                    }

                    // Only entries with a positive ID are offered as parents.
                    var List = LogginInformation.AcGroupforLedgerList.Where(x => x.ID > 0).ToList();
                    LoadUnderGroupList(List);

                    BtnClear.Visible = true;
                    BtnSave.Visible = true;
                    CmbUnderGroup.SelectedIndex = -1;
                }
                else if (IsUpdateRecord && UpdateMainRecord != null && UpdateMainRecord.ID > TabelsDefaultValues.AcGroupforLedger_EndValue)
                {
                    // Update mode shows the current name and parent in the header and preloads the
                    // name box.
                    var data = UpdateMainRecord;
                    this.Text = " Update Account Group...";
                    LblText.Text = data.AcGroupforLedgerName + "   | Under : " + data.ParentGroupName;
                    TxtName.Text = data.AcGroupforLedgerName;

                    // The group itself is taken out of the candidates, then
                    // AllData_Without_ItsChild filters the rest. The code treats any drop in count
                    // as child groups having been removed.
                    var collection = LogginInformation.AcGroupforLedgerList.Where(x => x.ID != data.ID).ToList();
                    var AfterChecking = AcGroupforLedger_Service.AllData_Without_ItsChild(data.ID, collection);

                    // Equal counts mean nothing was filtered out, so the group has no children and
                    // is a candidate for deletion.
                    if (AfterChecking.Count == collection.Count)
                    {
                        LoadUnderGroupList(AfterChecking);
                        var uservalue = AfterChecking.Find(x => x.ID == data.ParentID);
                        if (uservalue != null && uservalue.ID > 0)
                        {
                            if (ISAcGroupforLedgerID_inComboBox(data.ParentID))
                            {
                                CmbUnderGroup.SelectedValue = data.ParentID;
                            }
                        }
                        // Delete is offered only when no rows use this group and the user has
                        // delete permission; otherwise the label shows the usage count.
                        int counts = CheckRowisUsed_Service.UsedRowCounts(data.TableID, data.ID);
                        if (counts <= 0)
                        {
                            if (LogginInformation.AcGroupforLedger_Permit.DeletePermit)
                            {
                                BtnDelete.Visible = true;
                            }
                        }
                        else
                        {
                            lblUsed.Text = UsersUISettings_BAL.AlreadyUsed(counts);
                        }
                    }
                    else
                    {
                        // The count difference is reported as the child count; for example, 12
                        // candidates reduced to 9 passes ConvertNumberToWords(3). In this branch
                        // the Delete button is never shown.
                        lblUsed.Text = UtilityMethods_BAL.PropercaseFirstWord("It has " + UtilityMethods_BAL.ConvertNumberToWords(Math.Abs(AfterChecking.Count - collection.Count)) + " child group So Can't be Delete");
                        LoadUnderGroupList(AfterChecking);
                        var UnderGroup = AfterChecking.Find(x => x.ID == data.ParentID);
                        if (UnderGroup != null && UnderGroup.ID > 0)
                        {
                            if (ISAcGroupforLedgerID_inComboBox(data.ParentID))
                            {
                                CmbUnderGroup.SelectedValue = data.ParentID;
                            }
                        }
                    }

                    // Update permission is checked apart from the child and usage results, so a
                    // used or parent group can still be renamed or moved.
                    if (LogginInformation.AcGroupforLedger_Permit.UpdatePermit)
                    {
                        BtnUpdate.Visible = true;
                    }
                }

                // Counts every entry in the shared list, not only the positive-ID entries offered
                // in the combo.
                LblTotal.Text = "Total :  " + LogginInformation.AcGroupforLedgerList.Count.ToString();
                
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
        /// Builds the record to save from the form. It returns null when no parent is selected, or
        /// when the parent is missing from the shared list or has a zero ID or AcGroupID. ID and
        /// TableID come from UpdateMainRecord. AcGroupID is copied from the chosen parent, so a
        /// group always takes its parent's AcGroupID.
        /// </summary>
        private AcGroupforLedger_D GetData()
        {
            AcGroupforLedger_D getdata = null;
            int parenetid = UtilityMethods_BAL.Convert_ToInt32(CmbUnderGroup.SelectedValue);
            if (parenetid <= 0) { return getdata; }

            AcGroupforLedger_D AcData = LogginInformation.AcGroupforLedgerList.Find(x => x.ID == parenetid);
            if (AcData == null || AcData.ID == 0 || AcData.AcGroupID == 0)
            {
                return getdata;
            }

            getdata = new AcGroupforLedger_D
            {
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,
                AcGroupforLedgerName = TxtName.Text.Trim(),
                ParentID = parenetid,
                AcGroupID = AcData.AcGroupID,
            };

            return getdata;
        }

        /// <summary>
        /// In update mode the current record is passed along with the name; otherwise null is
        /// passed.
        /// </summary>
        private bool IsExistGroupName(string value)
        {
            if (IsUpdateRecord && UpdateMainRecord.ID > 0)
            {
                return AcGroupforLedger_Service.CheckName_isExist(value, UpdateMainRecord);
            }
            return AcGroupforLedger_Service.CheckName_isExist(value, null);
        }

        /// <summary>
        /// Checks run in order: the name is not empty, a parent is selected, and the name is not a
        /// duplicate. The first failure focuses its control, sets one error and returns false.
        /// Clearing the provider between checks leaves at most one error visible.
        /// </summary>
        private bool IsFormValid()
        {

            if (string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                errorProvider.SetError(TxtName, "Please Enter Group !");
                return false;
            }
            errorProvider.Clear();

            if ((CmbUnderGroup.SelectedIndex == -1))
            {
                CmbUnderGroup.Select();
                CmbUnderGroup.Focus();
                errorProvider.SetError(CmbUnderGroup, "Please Select the Under Group Name, Which this Group have Setteled");
                return false;
            }
            errorProvider.Clear();

            // The duplicate check sees the trimmed text before the proper-casing below is applied.
            if (IsExistGroupName(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                errorProvider.SetError(TxtName, "Already Exist this Group !");
                return false;
            }
            errorProvider.Clear();
            // Proper-casing here, before GetData reads the text box, means the stored name is
            // always trimmed and proper-cased.
            TxtName.Text = UtilityMethods_BAL.Propercase(TxtName.Text.Trim());
            return true;
        }


        /// <summary>
        /// Resets only the direct children of groupBox1, matched by exact type, so subclasses and
        /// labels such as lblUsed keep their values. The combo's bound list is not reloaded.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                foreach (Control ctrl in groupBox1.Controls)
                {
                    if (ctrl.GetType() == typeof(TextBox))
                    {
                        TextBox txtbox = (TextBox)ctrl as TextBox;
                        if (txtbox != null) { txtbox.Clear(); }
                    }
                    else if (ctrl.GetType() == typeof(ComboBox))
                    {
                        ComboBox cmb = (ComboBox)ctrl as ComboBox;
                        if (cmb != null) { cmb.SelectedIndex = -1; }
                    }
                    else if (ctrl.GetType() == typeof(CheckBox))
                    {
                        CheckBox chkbox = (CheckBox)ctrl as CheckBox;
                        if (chkbox != null) { chkbox.Checked = false; }
                    }
                    else if (ctrl.GetType() == typeof(NumericUpDown))
                    {
                        NumericUpDown num = (NumericUpDown)ctrl as NumericUpDown;
                        if (num != null) { num.Value = 0; }
                    }
                }
                // Refreshes the total from the shared list, which may have grown after an insert.
                LblTotal.Text = "Total :  " + LogginInformation.AcGroupforLedgerList.Count.ToString();
                CmbUnderGroup.SelectedIndex = -1;
                errorProvider.Clear();
                TxtName.Select();
                TxtName.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #region=============> Database Function

        /// <summary>
        /// Runs as async void from the Save click. Guards run in order: new-record mode, save
        /// permission, form validation, GetData plus IsDataOkforInsert, then confirmation. Each
        /// guard returns quietly or after its own message.
        /// </summary>
        private async void InsertFunction()
        {
            bool Isinsert = false;
            AcGroupforLedger_D getdata = null;
            try
            {
                Cursor.Current = Cursors.Default;
                if (!IsNewRecord) { return; }

                if (!LogginInformation.AcGroupforLedger_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }
                if (!IsFormValid()) { return; }

                getdata = GetData();
                if (!AcGroupforLedger_Service.IsDataOkforInsert(getdata)) return;

                DialogResult dialogResult = UsersUISettings_BAL.Message_SaveConfirmation("", MessageBoxIcon.Question);
                if (dialogResult == DialogResult.No) { return; }

                // While the task runs, the form's CancelButton is swapped for a detached button
                // with no DialogResult so Escape cannot close the form. Save and Clear are
                // disabled, which also makes Ctrl + S and Ctrl + C skip them.
                var cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new Button { DialogResult = DialogResult.None };
                BtnClear.Enabled = false;
                BtnSave.Enabled = false;

                Isinsert = false;
                try
                {
                // The activity log and the insert both run off the UI thread; Isinsert is set
                // inside the lambda and read after the await.
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.AcGroupforLedger.GetHashCode(),
                              UsersCompanyFormsActivity_EnumValues.Save);
                    Isinsert = AcGroupforLedger_Service.Insert(getdata);
                });
                }
                finally
                {

                // The finally block re-enables the buttons and restores the original CancelButton
                // even when the task throws; the exception then reaches the outer catch.
                BtnSave.Enabled = true;
                BtnClear.Enabled = true;
                this.CancelButton = cancelbuttoncurrent;
                this.CancelButton.DialogResult = DialogResult.None;
                }

                // On success the form stays open and is cleared for the next entry; on failure
                // nothing more happens here.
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

        /// <summary>
        /// Mirrors InsertFunction for an existing record. The stored record must have a positive
        /// ID, AcGroupID and ParentID and a name. System default groups at or below
        /// AcGroupforLedger_EndValue are refused, and update permission is checked before
        /// validation.
        /// </summary>
        private async void UpdateFunction()
        {
            bool Isupdate = false;
            AcGroupforLedger_D getdata = null;
            try
            {
                Cursor.Current = Cursors.Default;
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || UpdateMainRecord.AcGroupID <= 0
                   || UpdateMainRecord.ParentID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.AcGroupforLedgerName))
                {
                    return;
                }

                if (UpdateMainRecord.ID <= TabelsDefaultValues.AcGroupforLedger_EndValue)
                {
                    UsersUISettings_BAL.MessageSystemDefault_PermissionDenied();
                    return;
                }

                if (!LogginInformation.AcGroupforLedger_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }

                if (!IsFormValid()) { return; }

                getdata = GetData();
                // Service checks run on the newly built data against the stored ID, and a separate
                // ISUpdatePermition check can still refuse it with its own message.
                if (!AcGroupforLedger_Service.IsDataOkforUpdate(UpdateMainRecord.ID, getdata)) return;

                if (!AcGroupforLedger_Service.ISUpdatePermition(getdata))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }

                DialogResult dialogResult = UsersUISettings_BAL.Message_UpdateConfirmation("", MessageBoxIcon.Question);
                if (dialogResult == DialogResult.No) { return; }

                // Same Escape and button lockout as in InsertFunction, here covering Update and
                // Delete.
                var cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new Button { DialogResult = DialogResult.None };
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                Isupdate = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.AcGroupforLedger.GetHashCode(),
                              UsersCompanyFormsActivity_EnumValues.Update);
                    Isupdate = AcGroupforLedger_Service.Update(UpdateMainRecord.ID, getdata);
                });
                }
                finally
                {

                BtnUpdate.Enabled = true;
                BtnDelete.Enabled = true;
                this.CancelButton = cancelbuttoncurrent;
                this.CancelButton.DialogResult = DialogResult.None;
                }

                // A successful update closes the form, which also logs the Closing activity.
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

        /// <summary>
        /// Deletes the stored UpdateMainRecord, not the edited fields. The guards run from cheapest
        /// to service-backed. The usage-count and child checks are repeated here even though
        /// FormLoadFunction already used them to decide whether Delete is visible.
        /// </summary>
        private async void DeleteFunction()
        {
            bool Isdelete = false;
            try
            {
                Cursor.Current = Cursors.Default;
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || UpdateMainRecord.AcGroupID <= 0
                   || UpdateMainRecord.ParentID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.AcGroupforLedgerName))
                {
                    return;
                }

                if (UpdateMainRecord.ID <= TabelsDefaultValues.AcGroupforLedger_EndValue)
                {
                    UsersUISettings_BAL.MessageSystemDefault_PermissionDenied();
                    return;
                }
                if (!LogginInformation.AcGroupforLedger_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }

                if (!AcGroupforLedger_Service.ISDeletePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }

                if (!AcGroupforLedger_Service.IsDataOkforDelete(UpdateMainRecord)) return;

                // Any row using this group blocks the delete and reports the count.
                int counts = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (counts > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(counts);
                    return;
                }

                if (AcGroupforLedger_Service.IsTheirAnyChildNodeAvailable(UpdateMainRecord.ID))
                {
                    UsersUISettings_BAL.MessageDelete_ChiledNodeAvailable();
                    return;
                }

                // Button2 is the default, so pressing Enter at the prompt picks the second button
                // rather than confirming.
                DialogResult dialogResult = UsersUISettings_BAL.Message_DeleteConfirmation("", MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.No) { return; }

                var cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new Button { DialogResult = DialogResult.None };
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                Isdelete = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.AcGroupforLedger.GetHashCode(),
                            UsersCompanyFormsActivity_EnumValues.Delete);
                    Isdelete = AcGroupforLedger_Service.Delete(UpdateMainRecord);
                });
                }
                finally
                {

                BtnUpdate.Enabled = true;
                BtnDelete.Enabled = true;
                this.CancelButton = cancelbuttoncurrent;
                this.CancelButton.DialogResult = DialogResult.None;
                }

                // On success the form closes; on failure it stays open with the buttons
                // re-enabled.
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

        /// <summary>
        /// Closes only on an explicit Yes.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation("", MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        #endregion


     
        /// <summary>
        /// Keyboard shortcuts only press buttons that are visible and enabled, so hidden buttons
        /// and the disabled ones during a background task are skipped. Unhandled keys go to the
        /// base method.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (keyData == (Keys.Control | Keys.S))
            {
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    BtnSave.PerformClick();
                    return true;
                }
                // Only one of Save and Update is shown in a mode, so Ctrl + S reaches whichever
                // applies.
                if (BtnUpdate.Visible && BtnUpdate.Enabled)
                {
                    BtnUpdate.PerformClick();
                    return true;
                }
            } //key for save ,Ctrl+s
            else if (keyData == (Keys.Control | Keys.D))
            {

                if (BtnDelete.Visible && BtnDelete.Enabled)
                {
                    BtnDelete.PerformClick();
                    return true;
                }
            } //key for Delete ,Ctrl+D
            else if (keyData == (Keys.Control | Keys.C))
            {

                // When Clear is hidden, as in update mode, Ctrl + C falls through to normal
                // handling.
                if (BtnClear.Visible && BtnClear.Enabled)
                {
                    BtnClear.PerformClick();
                    return true;
                }
            } //key for Clear ,Ctrl+C
            else if (keyData == (Keys.Control | Keys.Up))
            {
                // Moves focus backward through tab stops, including nested controls, and wraps at
                // the ends.
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            } //key for Backword Control ,Ctrl + Up
            else if (keyData == (Keys.Control | Keys.Down))
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            } //key for forward Control ,Ctrl + Down
            else if (keyData == (Keys.Return))
            {
                // This test comes before the general ComboBox case below. Enter on the parent
                // combo moves on only once a parent is selected. Returning false for a button, or
                // for the combo with nothing selected, leaves Enter to normal processing, so it
                // activates the focused button.
                if (this.ActiveControl == CmbUnderGroup || (this.ActiveControl is Button))
                {
                    if (this.ActiveControl == CmbUnderGroup && (CmbUnderGroup.SelectedIndex != -1))
                    {
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        return true;
                    }
                    return false;
                }
                else if (this.ActiveControl is TextBox || this.ActiveControl is DateTimePicker || this.ActiveControl is ComboBox)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    return true;
                }
            } //key for forward Control ,enter

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #endregion

        #region ======================================================> Designer <======================================================

        private IContainer components;
        private Panel PanelThemeRight;
        private Panel PanelThemeLeft;
        private Panel PanelThemeTop;
        private Panel PanelThemeBottam;
        private Panel PanelButtonsTop;
        private Label LblText;
        private Panel PanelClose;
        private Button BtnClose;
        private Panel PanelButtonsBottam;
        private Button BtnClear;
        private Button BtnSave;
        private Button BtnUpdate;
        private Label LblTotal;
        private Button BtnDelete;
        private Panel PaneSpace1;
        private GroupBox groupBox1;
        private Label label4;
        private ComboBox CmbUnderGroup;
        private TextBox TxtName;
        private Label lblUsed;
        private Label label3;
        private Label label2;
        private Label label1;
        private ErrorProvider errorProvider;

        /// <summary>
        /// Disposes the designer container, which owns the error provider, before the base dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. SetStartingPositions overrides several values at load: theme panel
        /// sizes, TxtName's MaxLength and BtnClose's DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.PanelThemeRight = new Panel();
            this.PanelThemeLeft = new Panel();
            this.PanelThemeTop = new Panel();
            this.PanelThemeBottam = new Panel();
            this.PanelButtonsTop = new Panel();
            this.LblText = new Label();
            this.PanelClose = new Panel();
            this.BtnClose = new Button();
            this.PanelButtonsBottam = new Panel();
            this.LblTotal = new Label();
            this.BtnClear = new Button();
            this.BtnSave = new Button();
            this.BtnUpdate = new Button();
            this.BtnDelete = new Button();
            this.PaneSpace1 = new Panel();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.label4 = new Label();
            this.CmbUnderGroup = new ComboBox();
            this.TxtName = new TextBox();
            this.lblUsed = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.errorProvider = new ErrorProvider(this.components);
            this.PanelButtonsTop.SuspendLayout();
            this.PanelClose.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = DockStyle.Right;
            this.PanelThemeRight.Location = new Point(958, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new Size(20, 554);
            this.PanelThemeRight.TabIndex = 18;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = DockStyle.Left;
            this.PanelThemeLeft.Location = new Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new Size(20, 554);
            this.PanelThemeLeft.TabIndex = 16;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = DockStyle.Top;
            this.PanelThemeTop.Location = new Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new Size(978, 20);
            this.PanelThemeTop.TabIndex = 17;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = DockStyle.Bottom;
            this.PanelThemeBottam.Location = new Point(0, 574);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new Size(978, 20);
            this.PanelThemeBottam.TabIndex = 19;
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.PanelClose);
            this.PanelButtonsTop.Dock = DockStyle.Top;
            this.PanelButtonsTop.Location = new Point(20, 20);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new Size(938, 30);
            this.PanelButtonsTop.TabIndex = 21;
            // 
            // LblText
            // 
            this.LblText.AutoSize = true;
            this.LblText.Dock = DockStyle.Top;
            this.LblText.Location = new Point(0, 0);
            this.LblText.Name = "LblText";
            this.LblText.Size = new Size(38, 21);
            this.LblText.TabIndex = 3;
            this.LblText.Text = "Text";
            // 
            // PanelClose
            // 
            this.PanelClose.Controls.Add(this.BtnClose);
            this.PanelClose.Dock = DockStyle.Right;
            this.PanelClose.Location = new Point(908, 0);
            this.PanelClose.Name = "PanelClose";
            this.PanelClose.Size = new Size(30, 30);
            this.PanelClose.TabIndex = 15;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = DialogResult.Cancel;
            this.BtnClose.Dock = DockStyle.Fill;
            this.BtnClose.Font = new Font("Microsoft Tai Le", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnClose.Image = DorreLix.Properties.Resources.Close_24x24;
            this.BtnClose.Location = new Point(0, 0);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new Size(30, 30);
            this.BtnClose.TabIndex = 0;
            this.BtnClose.TabStop = false;
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new EventHandler(this.BtnClose_Click);
            // 
            // PanelButtonsBottam
            // 
            this.PanelButtonsBottam.Controls.Add(this.LblTotal);
            this.PanelButtonsBottam.Controls.Add(this.BtnClear);
            this.PanelButtonsBottam.Controls.Add(this.BtnSave);
            this.PanelButtonsBottam.Controls.Add(this.BtnUpdate);
            this.PanelButtonsBottam.Controls.Add(this.BtnDelete);
            this.PanelButtonsBottam.Controls.Add(this.PaneSpace1);
            this.PanelButtonsBottam.Dock = DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new Point(20, 526);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new Size(938, 48);
            this.PanelButtonsBottam.TabIndex = 22;
            // 
            // LblTotal
            // 
            this.LblTotal.AutoSize = true;
            this.LblTotal.Dock = DockStyle.Bottom;
            this.LblTotal.Location = new Point(0, 17);
            this.LblTotal.Name = "LblTotal";
            this.LblTotal.Size = new Size(44, 21);
            this.LblTotal.TabIndex = 4;
            this.LblTotal.Text = "Total";
            // 
            // BtnClear
            // 
            this.BtnClear.Dock = DockStyle.Right;
            this.BtnClear.FlatAppearance.BorderSize = 0;
            this.BtnClear.FlatStyle = FlatStyle.Popup;
            this.BtnClear.Image = DorreLix.Properties.Resources.Refresh_16x16;
            this.BtnClear.Location = new Point(458, 0);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new Size(120, 38);
            this.BtnClear.TabIndex = 0;
            this.BtnClear.TabStop = false;
            this.BtnClear.Text = " Clear";
            this.BtnClear.TextAlign = ContentAlignment.MiddleRight;
            this.BtnClear.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.Click += new EventHandler(this.BtnClear_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Dock = DockStyle.Right;
            this.BtnSave.FlatAppearance.BorderSize = 0;
            this.BtnSave.FlatStyle = FlatStyle.Popup;
            this.BtnSave.Image = DorreLix.Properties.Resources.Database2_16x16;
            this.BtnSave.Location = new Point(578, 0);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new Size(120, 38);
            this.BtnSave.TabIndex = 1;
            this.BtnSave.TabStop = false;
            this.BtnSave.Text = " Save";
            this.BtnSave.TextAlign = ContentAlignment.MiddleRight;
            this.BtnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new EventHandler(this.BtnSave_Click);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Dock = DockStyle.Right;
            this.BtnUpdate.FlatAppearance.BorderSize = 0;
            this.BtnUpdate.FlatStyle = FlatStyle.Popup;
            this.BtnUpdate.Image = DorreLix.Properties.Resources.Upload_16x16;
            this.BtnUpdate.Location = new Point(698, 0);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new Size(120, 38);
            this.BtnUpdate.TabIndex = 2;
            this.BtnUpdate.TabStop = false;
            this.BtnUpdate.Text = " Update";
            this.BtnUpdate.TextAlign = ContentAlignment.MiddleRight;
            this.BtnUpdate.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnUpdate.UseVisualStyleBackColor = true;
            this.BtnUpdate.Click += new EventHandler(this.BtnUpdate_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Dock = DockStyle.Right;
            this.BtnDelete.FlatAppearance.BorderSize = 0;
            this.BtnDelete.FlatStyle = FlatStyle.Popup;
            this.BtnDelete.Image = DorreLix.Properties.Resources.Delete_16x16;
            this.BtnDelete.Location = new Point(818, 0);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new Size(120, 38);
            this.BtnDelete.TabIndex = 3;
            this.BtnDelete.TabStop = false;
            this.BtnDelete.Text = " Delete";
            this.BtnDelete.TextAlign = ContentAlignment.MiddleRight;
            this.BtnDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnDelete.UseVisualStyleBackColor = true;
            this.BtnDelete.Click += new EventHandler(this.BtnDelete_Click);
            // 
            // PaneSpace1
            // 
            this.PaneSpace1.Dock = DockStyle.Bottom;
            this.PaneSpace1.Location = new Point(0, 38);
            this.PaneSpace1.Name = "PaneSpace1";
            this.PaneSpace1.Size = new Size(938, 10);
            this.PaneSpace1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.CmbUnderGroup);
            this.groupBox1.Controls.Add(this.TxtName);
            this.groupBox1.Controls.Add(this.lblUsed);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(164, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(650, 330);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Group";
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(525, 106);
            this.label1.Name = "label1";
            this.label1.Size = new Size(25, 25);
            this.label1.TabIndex = 12;
            this.label1.Text = "*";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(525, 190);
            this.label4.Name = "label4";
            this.label4.Size = new Size(25, 25);
            this.label4.TabIndex = 12;
            this.label4.Text = "*";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // CmbUnderGroup
            // 
            this.CmbUnderGroup.FormattingEnabled = true;
            this.CmbUnderGroup.Location = new Point(202, 186);
            this.CmbUnderGroup.Name = "CmbUnderGroup";
            this.CmbUnderGroup.Size = new Size(301, 29);
            this.CmbUnderGroup.TabIndex = 8;
            this.CmbUnderGroup.KeyDown += new KeyEventHandler(this.CmbUnderGroup_KeyDown);
            // 
            // TxtName
            // 
            this.TxtName.BorderStyle = BorderStyle.FixedSingle;
            this.TxtName.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TxtName.Location = new Point(202, 100);
            this.TxtName.Margin = new Padding(3, 4, 3, 4);
            this.TxtName.MaxLength = 50;
            this.TxtName.Name = "TxtName";
            this.TxtName.ShortcutsEnabled = false;
            this.TxtName.Size = new Size(301, 31);
            this.TxtName.TabIndex = 7;
            this.TxtName.Leave += new EventHandler(this.TxtName_Leave);
            // 
            // lblUsed
            // 
            this.lblUsed.AutoSize = true;
            this.lblUsed.Dock = DockStyle.Bottom;
            this.lblUsed.Font = new Font("Microsoft Tai Le", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblUsed.Location = new Point(3, 309);
            this.lblUsed.Name = "lblUsed";
            this.lblUsed.Size = new Size(39, 18);
            this.lblUsed.TabIndex = 9;
            this.lblUsed.Text = "Used";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(49, 186);
            this.label3.Name = "label3";
            this.label3.Size = new Size(101, 21);
            this.label3.TabIndex = 10;
            this.label3.Text = "Under Group";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(49, 100);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 21);
            this.label2.TabIndex = 11;
            this.label2.Text = "Name";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.RightToLeft = true;
            // 
            // NewAcGroupforLedger_form
            // 
            this.AutoScaleDimensions = new SizeF(9F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new Size(978, 594);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PanelButtonsTop);
            this.Controls.Add(this.PanelButtonsBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "NewAcGroupforLedger_form";
            this.Text = "Create New Ac Group";
            this.FormClosing += new FormClosingEventHandler(this.NewAcGroupforLedger_form_FormClosing);
            this.Load += new EventHandler(this.NewAcGroupforLedger_form_Load);
            this.BackColorChanged += new EventHandler(this.NewAcGroupforLedger_form_BackColorChanged);
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.PanelClose.ResumeLayout(false);
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelButtonsBottam.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }

}
