/*
 * Lets the user create, edit or delete one stock category (a name, a print name and a parent
 * category), checking everything against the in-memory list LogginInformation.StockCategoryList
 * and the StockCategory_Service calls. The caller sets IsNewRecord, or IsUpdateRecord with
 * UpdateMainRecord, before the form loads. FormLoadFunction then picks the mode, fills the parent
 * combo and shows only the buttons that mode and the user's permissions allow. Save, Update and
 * Delete each run validation and confirmation on the UI thread, then do the database work inside
 * Task.Run while the buttons and the Escape key are held off. Every load, attempt and close is
 * also logged through UsersCompanyFormsActivity_Service.Insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using BusinessLogic_Library;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockCategory
{
    public partial class NewStockCategory_Inventery_form : MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        #region PropertiesIsNew
        /// <summary>
        /// Set by the caller before Load. FormLoadFunction checks it ahead of IsUpdateRecord, so
        /// when both are true the form opens in create mode.
        /// </summary>
        public bool IsNewRecord { get; set; }

        /// <summary>
        /// Update mode is used only when this is true and UpdateMainRecord has an ID above zero.
        /// UpdateFunction and DeleteFunction return at once without it.
        /// </summary>
        public bool IsUpdateRecord { get; set; }

        /// <summary>
        /// Starts as an empty instance, so in create mode reads of UpdateMainRecord.ID and TableID
        /// give that instance's defaults instead of throwing. GetData copies both values into the
        /// record it builds.
        /// </summary>
        public StockCategory_D UpdateMainRecord { get; set; } = new StockCategory_D();

        /// <summary>
        /// A single ToolTip instance carries the shortcut hints that SetStartingPositions sets on
        /// all four action buttons.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        /// <summary>
        /// Returns true only if an item bound to CmbUnderCategory has the given ID. Each item is
        /// cast to StockCategory_D, so the combo must be bound through LoadUnderCategoryList first.
        /// A failing cast or any other exception is reported and gives false.
        /// </summary>
        private bool ISValue_inComboBox(int groupid)
        {
            try
            {
                foreach (StockCategory_D item in CmbUnderCategory.Items)
                {
                    if (item.ID == groupid)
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
        /// Puts the form into a neutral state before the mode is chosen. The theme panels are
        /// collapsed, text limits come from UsersUISettings_BAL, titles and labels are blanked, and
        /// all action buttons are hidden. FormLoadFunction later makes visible only what the mode
        /// and permissions allow.
        /// </summary>
        private void SetStartingPositions()
        {
            PanelThemeLeft.Width = 0;
            PanelThemeRight.Width = 0;
            PanelThemeTop.Height = 0;
            PanelThemeBottam.Height = 0;
            TxtName.MaxLength = UsersUISettings_BAL.TxtMaxLength_20;
            TxtPrintName.MaxLength = UsersUISettings_BAL.TxtMaxLength_20;
            // The designer gives BtnClose DialogResult.Cancel. Setting None on every button means
            // a click never sets the form's DialogResult by itself, so closing only happens
            // through CloseFunction or after a successful update or delete.
            BtnClose.DialogResult = DialogResult.None;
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
            TooltipText.SetToolTip(BtnClear, "Clear all Values...  (Ctrl + C)");
            TooltipText.SetToolTip(BtnDelete, "Delete this Record...  (Ctrl + D)");
            TooltipText.SetToolTip(BtnSave, "Save this Record...  (Ctrl + S)");
            TooltipText.SetToolTip(BtnUpdate, "Update this Record...  (Ctrl + S)");
            // An empty Size collapses the panel that holds the close button.
            PanelClose.Size = new Size();
            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam); 
        }
        /// <summary>
        /// Runs once from the Load handler. It lays out the form, logs the load, and then fills
        /// either the create view or the update view from the cached category list. Any exception
        /// is reported through ExceptionMessage, and the cursor is then not reset here.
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
                        // Centres the group box horizontally inside the hosting parent and keeps
                        // its Y position. For example, a parent width of 1000 with the box's 665
                        // gives X = (1000 - 665) / 2 = 167, using integer division.
                        groupBox1.Location = new Point((this.Parent.Size.Width - groupBox1.Size.Width) / 2, groupBox1.Location.Y);
                    }
                }
                UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockCategory.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Load);

                #region IsNew
                if (IsNewRecord)
                {
                    this.Text = "Create New Stock Category...";
                    if (this.FormBorderStyle == FormBorderStyle.None)
                    {
                        LblText.Text = "  Create New Stock Category...";
                    }
                    // In create mode any existing category with a positive ID can be the parent.
                    List<StockCategory_D> olddata = LogginInformation.StockCategoryList.Where(x => x.ID > 0).ToList();
                    LoadUnderCategoryList(olddata);

                    BtnClear.Visible = true;
                    BtnSave.Visible = true;
                    // Clears the selection so the user has to choose a parent deliberately.
                    // IsFormValid rejects SelectedIndex -1.
                    CmbUnderCategory.SelectedIndex = -1;
                }
                #endregion

                #region IsUpdate
                else if (IsUpdateRecord && UpdateMainRecord != null && UpdateMainRecord.ID > 0)
                {
                    // In update mode the fields are filled from UpdateMainRecord, and the header
                    // label shows the name together with its current parent name.
                    var data = UpdateMainRecord;
                    this.Text = " Update Stock Category...";
                    LblText.Text = data.StockCategoryName + "   | Under : " + data.ParentCategoryName;
                    TxtName.Text = data.StockCategoryName;
                    TxtPrintName.Text = data.StockCategoryPrintName;
                    // The record itself is removed from the parent choices.
                    // AllData_Without_ItsChild then produces the final list, and that list, not
                    // olddata, is bound to the combo.
                    List<StockCategory_D> olddata = LogginInformation.StockCategoryList.Where(x => x.ID != data.ID).ToList();
                    List<StockCategory_D> newdata = StockCategory_Service.AllData_Without_ItsChild(data.ID, olddata);
                    LoadUnderCategoryList(newdata);
                    // The parent is preselected only when it is in the bound list and
                    // ISValue_inComboBox confirms it. Otherwise LoadUnderCategoryList has left the
                    // combo at index -1, and validation forces a choice.
                    if (data.ParentID > 0)
                    {
                        StockCategory_D GetName = newdata.Find(x => x.ID == data.ParentID);
                        if (GetName != null && GetName.ID > 0 && ISValue_inComboBox(data.ParentID))
                        {
                            CmbUnderCategory.SelectedValue = data.ParentID;
                        }
                    }
                    // Equal counts mean the filtering call removed nothing beyond the record
                    // itself, which this code treats as having no child categories. Only then is
                    // the used-row count checked for delete eligibility.
                    if (newdata.Count == olddata.Count)
                    {
                        // A row with no recorded uses can show Delete, but only if the user has
                        // delete permission. Otherwise the use count is shown in LblUsed.
                        int used = CheckRowisUsed_Service.UsedRowCounts(data.TableID, data.ID);
                        if (used <= 0)
                        {
                            if (LogginInformation.StockCategory_Permit.DeletePermit)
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
                        // The number of entries the filter removed is turned into words and shown
                        // as the reason Delete stays hidden. For example, olddata of 12 and
                        // newdata of 9 gives a difference of 3.
                        LblUsed.Text = UtilityMethods_BAL.PropercaseFirstWord("It has " + UtilityMethods_BAL.ConvertNumberToWords(Math.Abs(newdata.Count - olddata.Count)) + " child Category So Can't be Delete");
                    }
                    // IDs up to StockCategory_EndValue are system records. For these, Delete and
                    // the whole parent picker are hidden, and IsFormValid and GetData also skip
                    // the parent for such IDs, so the saved ParentID is 0.
                    if (data.ID <= TabelsDefaultValues.StockCategory_EndValue)
                    {
                        BtnDelete.Visible = false;
                        CmbUnderCategory.Visible = false;
                        LblCmbCategory.Visible = false;
                        LblCmbCategoryStar.Visible = false;
                        LblUsed.Text = UsersUISettings_BAL.SystemGenratedRecord();
                    }
                    // Update can still be shown for system records, since this check comes after
                    // the system-record block and depends only on permission.
                    if (LogginInformation.StockCategory_Permit.UpdatePermit)
                    {
                        BtnUpdate.Visible = true;
                    }
                }
                #endregion
                // Counts every entry in the cached list, including any that the create-mode filter
                // left out of the combo.
                LblTotalRows.Text = "Total :  " + LogginInformation.StockCategoryList.Count.ToString();
                TxtName.Select();
                TxtName.Focus();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        #endregion

        #region Function for Basic SetUp
        /// <summary>
        /// Rebinds the parent combo to the given list. ValueMember and DisplayMember are the names
        /// of StockCategoryEnum members, so they must match StockCategory_D property names for
        /// SelectedValue to return the ID.
        /// </summary>
        private void LoadUnderCategoryList(List<StockCategory_D> data)
        {
            try
            {
                // Detaching the old source first lets the combo rebind cleanly when the list
                // changes.
                CmbUnderCategory.DataSource = null;
                CmbUnderCategory.DataSource = data;
                CmbUnderCategory.ValueMember = StockCategoryEnum.ID.ToString();
                CmbUnderCategory.DisplayMember = StockCategoryEnum.StockCategoryName.ToString();
                CmbUnderCategory.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbUnderCategory.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbUnderCategory.MaxDropDownItems = 15;
                CmbUnderCategory.DropDownHeight = 106;
                // Binding a data source auto-selects its first item. Resetting to -1 here keeps
                // the combo empty until a parent is chosen or set explicitly.
                CmbUnderCategory.SelectedIndex = -1;
                // Auto-complete uses a custom source built from the same list's names, so
                // suggestions match exactly what the combo can select.
                AutoCompleteStringCollection allAcounts = new AutoCompleteStringCollection();
                foreach (StockCategory_D item in data)
                {
                    allAcounts.Add(item.StockCategoryName);
                }
                CmbUnderCategory.AutoCompleteCustomSource = allAcounts;
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        /// <summary>
        /// In update mode the record being edited is passed to CheckName_isExist along with the
        /// name. In create mode null is passed instead.
        /// </summary>
        private bool IsExistStockCategoryName(string value)
        {
            if (IsUpdateRecord && UpdateMainRecord.ID > 0)
            {
                return StockCategory_Service.CheckName_isExist(value, UpdateMainRecord);
            }
            else
            {
                return StockCategory_Service.CheckName_isExist(value, null);
            }
        }
        /// <summary>
        /// Validates in a fixed order, stopping at the first failure and focusing and flagging that
        /// control. The order is: name not blank, a parent chosen (skipped for system records in
        /// update mode), name not already taken. On success it also proper-cases TxtName and copies
        /// the name into an empty print name, so the form's text changes before GetData reads it.
        /// </summary>
        private bool IsFormValid()
        {
            if (string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                errorProvider.SetError(TxtName, "Please Enter Stock Category Name !");
                return false;
            }
            errorProvider.Clear();
            bool isValidunderCategory = true;
            if (IsUpdateRecord && UpdateMainRecord.ID <= TabelsDefaultValues.StockCategory_EndValue)
            {
                isValidunderCategory = false;
            }
            if (isValidunderCategory && CmbUnderCategory.SelectedIndex == -1)
            {
                CmbUnderCategory.Select();
                CmbUnderCategory.Focus();
                errorProvider.SetError(CmbUnderCategory, "Please Select the Main Category, Which this Category have Setteled");
                return false;
            }
            errorProvider.Clear();
            // The uniqueness check uses the trimmed text as typed, before the Propercase step
            // below changes it.
            if (IsExistStockCategoryName(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                errorProvider.SetError(TxtName, "Already Exist this Stock Category !");
                return false;
            }
            errorProvider.Clear();
            TxtName.Text = UtilityMethods_BAL.Propercase(TxtName.Text.Trim());
            if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
            {
                TxtPrintName.Text = TxtName.Text.Trim();
            }
            return true;
        }
        /// <summary>
        /// Builds the record to save from the form. It returns null when a parent is required but
        /// the selected value is not a positive ID, or that ID is missing from the cached list. The
        /// insert and update paths hand this result straight to the service's IsDataOkforInsert and
        /// IsDataOkforUpdate calls.
        /// </summary>
        private StockCategory_D GetData()
        {
            StockCategory_D data = null;
            #region Get And ReSetValues
            int parenetid = 0;
            bool isValidunderCategory = true;
            // Mirrors IsFormValid's rule that system records in update mode do not take a parent.
            if (IsUpdateRecord && UpdateMainRecord.ID <= TabelsDefaultValues.StockCategory_EndValue)
            {
                isValidunderCategory = false;
            }
            if (isValidunderCategory)
            {
                // SelectedValue holds the ID because ValueMember was set in LoadUnderCategoryList,
                // and Convert_ToInt32 turns its text into an int.
                parenetid = UtilityMethods_BAL.Convert_ToInt32(CmbUnderCategory.SelectedValue.ToString());
                if (parenetid <= 0)
                {
                    return data;
                }
                StockCategory_D sl2 = LogginInformation.StockCategoryList.Find(x => x.ID == parenetid);
                if (sl2 == null || sl2.ID == 0)
                {
                    return data;
                }
            }
            #endregion
            // ID and TableID come from UpdateMainRecord, which holds the edited row in update mode
            // and a fresh instance in create mode.
            data = new StockCategory_D
            {
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,
                StockCategoryName = TxtName.Text.Trim(),
                StockCategoryPrintName = TxtPrintName.Text.Trim(),
                ParentID = parenetid
            };
            return data;
        }
        /// <summary>
        /// Empties every input directly inside groupBox1, then refreshes the total and focuses the
        /// name. Used by the Clear button and after a successful insert, so the form stays open for
        /// the next entry.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                foreach (Control item in groupBox1.Controls)
                {
                    #region MyRegion
                    // The comparisons use the exact type, so a control of a class derived from
                    // these would not be reset.
                    if (item.GetType() == typeof(TextBox))
                    {
                        TextBox txt = item as TextBox;
                        if (txt != null)
                        {
                            txt.Clear();
                        }
                    }
                    else if (item.GetType() == typeof(ComboBox))
                    {
                        ComboBox txt = item as ComboBox;
                        if (txt != null)
                        {
                            txt.SelectedIndex = -1;
                        }
                    }
                    else if (item.GetType() == typeof(CheckBox))
                    {
                        CheckBox txt = item as CheckBox;
                        if (txt != null)
                        {
                            txt.Checked = false;
                        }
                    }
                    else if (item.GetType() == typeof(NumericUpDown))
                    {
                        NumericUpDown txt = item as NumericUpDown;
                        if (txt != null)
                        {
                            txt.Value = decimal.Zero;
                        }
                    }
                    #endregion
                }
                // The total is re-read because a successful insert may have changed the cached
                // list.
                LblTotalRows.Text = "Total :  " + LogginInformation.StockCategoryList.Count.ToString();
                CmbUnderCategory.SelectedIndex = -1;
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
        /// Runs the create path. The guards run in order: create mode, save permission, form
        /// validation, the service's data check, then user confirmation. Any exception, including
        /// one from the background work, is caught and reported. As an async void method its caller
        /// does not wait for it.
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
                if (!LogginInformation.StockCategory_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }
                if (!IsFormValid())
                {
                    return;
                }
                StockCategory_D data = GetData();
                if (!StockCategory_Service.IsDataOkforInsert(data))
                {
                    return;
                }
                if (UsersUISettings_BAL.Message_SaveConfirmation() == DialogResult.No)
                {
                    return;
                }
                // While the insert runs, a detached button with DialogResult None replaces the
                // form's CancelButton, so Escape does not trigger BtnClose. The finally block puts
                // the original back.
                IButtonControl currentsetting = this.CancelButton;
                Button btn = new Button
                {
                    DialogResult = DialogResult.None
                };
                this.CancelButton = btn;
                // Disabling Save and Clear stops a second click from starting another insert, or
                // clearing the fields, while the first insert is still running.
                BtnClear.Enabled = false;
                BtnSave.Enabled = false;
                bool Isinsert = false;
                try
                {
                // The activity log and the insert run on a thread-pool thread. The result is
                // captured in Isinsert and read after the await, back on the UI thread.
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockCategory.GetHashCode(), UsersCompanyFormsActivity_EnumValues.TryToInsert);
                    Isinsert = StockCategory_Service.Insert(data);
                });
                }
                finally
                {
                    BtnSave.Enabled = true;
                    BtnClear.Enabled = true;
                    this.CancelButton = currentsetting;
                    // Keeps the restored cancel button at DialogResult None, the same setting
                    // SetStartingPositions applied.
                    currentsetting.DialogResult = DialogResult.None;
                }
                // After a successful insert the form is cleared and stays open. Update and Delete
                // close the form instead.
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
        /// <summary>
        /// Runs the edit path with the same structure as InsertFunction. It needs a loaded record
        /// with a positive ID and a name, then checks update permission, form validation, the
        /// service data check and the service update-permission check for the new data, and finally
        /// asks for confirmation.
        /// </summary>
        private async void UpdateFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.StockCategoryName))
                {
                    return;
                }
                if (!LogginInformation.StockCategory_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }
                if (!IsFormValid())
                {
                    return;
                }
                StockCategory_D data = GetData();
                if (!StockCategory_Service.IsDataOkforUpdate(UpdateMainRecord.ID, data))
                {
                    return;
                }
                // This is a second permission gate based on the record's data, separate from the
                // user's UpdatePermit, and it shows its own denial message.
                if (!StockCategory_Service.ISUpdatePermition(data))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }
                if (UsersUISettings_BAL.Message_UpdateConfirmation() == DialogResult.No)
                {
                    return;
                }
                IButtonControl currentsetting = this.CancelButton;
                Button btn = new Button
                {
                    DialogResult = DialogResult.None
                };
                this.CancelButton = btn;
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                bool Isupdate = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockCategory.GetHashCode(), UsersCompanyFormsActivity_EnumValues.TryToUpdate);
                    Isupdate = StockCategory_Service.Update(UpdateMainRecord.ID, data);
                });
                }
                finally
                {
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    this.CancelButton = currentsetting;
                    currentsetting.DialogResult = DialogResult.None;
                }
                // After a successful update the form shows a notification and closes. On failure
                // it stays open with the entered values.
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
        /// <summary>
        /// Runs the delete path. The checks go in order: a loaded record, not a system record, user
        /// delete permission, the service's record-level permission and data checks, no recorded
        /// uses, no child categories, and finally confirmation. Each failing check shows its own
        /// message or simply returns.
        /// </summary>
        private async void DeleteFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.StockCategoryName))
                {
                    return;
                }
                if (UpdateMainRecord.ID <= TabelsDefaultValues.StockCategory_EndValue)
                {
                    UsersUISettings_BAL.MessageSystemDefault_PermissionDenied();
                    return;
                }
                if (!LogginInformation.StockCategory_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }
                if (!StockCategory_Service.ISDeletePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }
                if (!StockCategory_Service.IsDataOkforDelete(UpdateMainRecord))
                {
                    return;
                }
                // Usage and child checks are repeated here even though FormLoadFunction already
                // used them to decide Delete's visibility, so the state is read again at the
                // moment of deletion.
                int used = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (used > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(used);
                    return;
                }
                if (StockCategory_Service.IsTheirAnyChildNodeAvailable(UpdateMainRecord.ID))
                {
                    UsersUISettings_BAL.MessageDelete_ChiledNodeAvailable();
                    return;
                }
                if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.No)
                {
                    return;
                }
                // Uses the same Escape and button lockout around the background delete as the
                // insert and update paths.
                IButtonControl currentsetting = this.CancelButton;
                Button btn = new Button
                {
                    DialogResult = DialogResult.None
                };
                this.CancelButton = btn;
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                bool Isdelete = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockCategory.GetHashCode(), UsersCompanyFormsActivity_EnumValues.TryToDelete);
                    Isdelete = StockCategory_Service.Delete(UpdateMainRecord);
                });
                }
                finally
                {
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    this.CancelButton = currentsetting;
                    currentsetting.DialogResult = DialogResult.None;
                }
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
        /// <summary>
        /// Closes only after the user confirms. Both the close button and Escape (through the
        /// form's CancelButton) lead here.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation() == DialogResult.Yes)
            {
                Close();
            }
        }
        #endregion
        /// <summary>
        /// Maps the form's keyboard shortcuts. Ctrl+S clicks Save if it is visible and enabled,
        /// otherwise Update. Ctrl+D clicks Delete, and Ctrl+C clicks Clear. Each shortcut acts only
        /// when its button is visible and enabled; otherwise the key goes on to base handling.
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
                else if (BtnUpdate.Visible && BtnUpdate.Enabled)
                {
                    BtnUpdate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.D))
            {
                if (BtnDelete.Visible && BtnDelete.Enabled)
                {
                    BtnDelete.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.C))
            {
                if (BtnClear.Visible && BtnClear.Enabled)
                {
                    BtnClear.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Up))
            {
                // Ctrl+Up and Ctrl+Down move focus backward and forward among tab stops, including
                // nested controls, and wrap around at the ends.
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Down))
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Enter moves to the next control only when the current name field has text or the
                // parent combo has a selection. Otherwise it returns false, so the key is handled
                // normally.
                if (this.ActiveControl == TxtName)
                {
                    if (!string.IsNullOrEmpty(TxtName.Text.Trim()))
                    {
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        return true;
                    }
                }
                else if (this.ActiveControl == TxtPrintName)
                {
                    if (!string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
                    {
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        return true;
                    }
                }
                else if (this.ActiveControl == CmbUnderCategory)
                {
                    if (this.CmbUnderCategory.SelectedIndex != -1)
                    {
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        return true;
                    }
                }
                // Enter on any other control is not consumed here and does not reach
                // base.ProcessCmdKey.
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Constructor
        public NewStockCategory_Inventery_form()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// All setup depends on the mode properties, so those must be set before the form is shown.
        /// </summary>
        private void NewStockCategory_Inventery_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        /// <summary>
        /// Logs the close for every closing path, including after a successful update or delete.
        /// </summary>
        private void NewStockCategory_Inventery_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockCategory.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Close);
        }

        private void NewStockCategory_Inventery_form_BackColorChanged(object sender, EventArgs e)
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
        /// On leaving the name field, a non-blank name is proper-cased and copied into an empty
        /// print name. Note that the copy uses the trimmed text from before proper-casing. A blank
        /// name clears the print name.
        /// </summary>
        private void TxtName_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                string value = TxtName.Text.Trim();
                if (!string.IsNullOrEmpty(value))
                {
                    TxtName.Text = UtilityMethods_BAL.Propercase(value);
                }
                if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
                {
                    TxtPrintName.Text = value;
                }
            }
            else
            {
                TxtPrintName.Clear();
            }
        }

        /// <summary>
        /// An empty print name falls back to the trimmed name, so the print name is filled whenever
        /// a name exists.
        /// </summary>
        private void TxtPrintName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
            {
                TxtPrintName.Text = TxtName.Text.Trim();
            }
        }

        /// <summary>
        /// Pressing Down on an empty parent combo opens the list, so the user can browse before
        /// typing.
        /// </summary>
        private void CmbUnderGroup_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbUnderCategory.Text))
                {
                    CmbUnderCategory.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

    }
}
