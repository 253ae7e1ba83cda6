/*
 * Runs a WinForms screen that creates, edits or deletes one stock unit record through
 * StockUnit_Service. The caller sets IsNewRecord or IsUpdateRecord (plus UpdateMainRecord) before
 * showing the form, and the Load handler reads those flags to pick a mode and reveal only the
 * matching buttons. In update mode the screen also shows a compound-unit conversion row, and it
 * locks fields when other units or table rows depend on the record. Save, Update and Delete each
 * run their checks and a confirmation first, then do the write plus an activity log entry on a
 * background task. Keyboard shortcuts are routed to the same buttons.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockUnit
{
    public partial class NewStockUnit_Inventery_form : TempleteSubformNewCreation_form
    {
        #region Properties

        /// <summary>
        /// Read only once, in FormLoadFunction, and again by InsertFunction; if both flags are
        /// true, the new-record branch wins because it is tested first.
        /// </summary>
        public bool IsNewRecord { get; set; }

        /// <summary>
        /// Update mode also needs UpdateMainRecord.ID above TabelsDefaultValues.StockUnits_EndValue
        /// at load time; otherwise no action button is shown.
        /// </summary>
        public bool IsUpdateRecord { get; set; }

        /// <summary>
        /// Starts as an empty instance, never null unless a caller assigns null. GetData copies ID
        /// and TableID from it, so a new record carries whatever the default instance holds.
        /// </summary>
        public StockUnit_D UpdateMainRecord { get; set; } = new StockUnit_D();

        /// <summary>
        /// Holds the tooltips that SetStartingPositions attaches to the action buttons.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        #endregion Properties

        #region New Code

        public NewStockUnit_Inventery_form()
        {
            InitializeComponent();
        }

        #endregion New Code

        #region FormBase Events

        /// <summary>
        /// All setup lives in FormLoadFunction so it runs after the form has a Parent and the
        /// caller has set the mode properties.
        /// </summary>
        private void NewStockUnit_Inventery_form_Load(object sender, EventArgs e) { FormLoadFunction(); }

        /// <summary>
        /// Logs a FormClosed activity for the stock unit table on every close, whether the close
        /// came from the close button, a successful update or delete, or anything else.
        /// </summary>
        private void NewStockUnit_Inventery_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.tbl_StockUnit.GetHashCode(), UsersCompanyFormsActivity_EnumValues.FormClosed);
        }

        private void NewStockUnit_Inventery_form_BackColorChanged(object sender, EventArgs e)
        {
        }

        #endregion FormBase Events

        #region All Button Events

        /// <summary>
        /// BtnClose is also the form's CancelButton, so Escape lands here too and goes through the
        /// close confirmation.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e) { CloseFunction(); }

        private void BtnClear_Click(object sender, EventArgs e) { ResetForm(); }

        private void BtnSave_Click(object sender, EventArgs e) { InsertFunction(); }

        private void BtnUpdate_Click(object sender, EventArgs e) { UpdateFunction(); }

        private void BtnDelete_Click(object sender, EventArgs e) { DeleteFunction(); }

        #endregion All Button Events

        #region TextBox LostFocus Events

        /// <summary>
        /// Normalises the short name when focus leaves it. The trimmed text with its inner spaces
        /// kept becomes the default print name, while the name box itself gets all spaces removed
        /// before Propercase. Example: "  kg box " gives print = "kg box"; TxtName becomes
        /// Propercase("kgbox"), and TxtPrintName is set to "kg box" only if it was empty.
        /// </summary>
        private void TxtName_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                string print = TxtName.Text.Trim();

                if (!string.IsNullOrEmpty(print))
                {
                    TxtName.Text = UtilityMethods_BAL.Propercase(print.Replace(" ", ""));
                }
                if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
                {
                    TxtPrintName.Text = print;
                }
            }
            else
            {
                // An empty or whitespace-only name also wipes the print name, so the two fields
                // stay in step.
                TxtPrintName.Clear();
            }
        }

        /// <summary>
        /// Falls back to the short name when the user leaves the print name blank; IsFormValid
        /// repeats this before saving.
        /// </summary>
        private void TxtPrintName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
            {
                TxtPrintName.Text = TxtName.Text.Trim();
            }
        }

        #endregion TextBox LostFocus Events

        #region TextBox TextChanged Events

        /// <summary>
        /// Keeps the conversion row's "1 &lt;name&gt; =" label in step with every keystroke. With a
        /// name of Box, a value of 12 and Pcs chosen in the combo, the row reads 1 Box = 12 Pcs.
        /// </summary>
        private void TxtName_TextChanged(object sender, EventArgs e)
        {
            LblShortName.Text = TxtName.Text;
        }

        #endregion TextBox TextChanged Events

        #region TextBox KeyPress Events

        /// <summary>
        /// Key filtering is handed to UtilityMethods_BAL.OnlyPress_Numbers, which receives the
        /// KeyPressEventArgs so it can mark unwanted keys as handled.
        /// </summary>
        private void TxtConversionValue_KeyPress(object sender, KeyPressEventArgs e) { UtilityMethods_BAL.OnlyPress_Numbers(this, e); }
        #endregion TextBox KeyPress Events

        #region ComboBox KeyDown Events

        /// <summary>
        /// Pressing Down in an empty combo opens the list, so the user can browse without typing
        /// first.
        /// </summary>
        private void CmbStockUnit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbStockUnit.Text))
                {
                    CmbStockUnit.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion ComboBox KeyDown Events

        #region Internal Functions/Methods

        /// <summary>
        /// Fills the conversion combo with the units that
        /// StockUnit_Service.GetAllData_Without_ItsParents returns for the given ID, and offers
        /// their names as autocomplete suggestions.
        /// </summary>
        private void LoadStockUnits_forCompoundUnit_Without_ItsParents(int MainID)
        {
            List<StockUnit_D> Datas = StockUnit_Service.GetAllData_Without_ItsParents(MainID);

            // Clearing DataSource first drops the previous binding before the new list is
            // attached.
            CmbStockUnit.DataSource = null;
            CmbStockUnit.DataSource = Datas;
            // ValueMember and DisplayMember come from StockUnitEnum member names, so SelectedValue
            // yields the unit's ID while the list shows UnitName.
            CmbStockUnit.ValueMember = StockUnitEnum.ID.ToString();
            CmbStockUnit.DisplayMember = StockUnitEnum.UnitName.ToString();

            CmbStockUnit.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            CmbStockUnit.AutoCompleteSource = AutoCompleteSource.CustomSource;
            CmbStockUnit.MaxDropDownItems = 15;
            CmbStockUnit.DropDownHeight = 106;
            // Binding a list selects its first item, so the selection is reset here;
            // FormLoadFunction then sets SelectedValue only when the record already has a
            // conversion.
            CmbStockUnit.SelectedIndex = -1;

            AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
            foreach (StockUnit_D item in Datas)
            {
                // Autocomplete suggests UnitName, the same name the list displays.
                acsc.Add(item.UnitName);
            }
            CmbStockUnit.AutoCompleteCustomSource = acsc;
        }

        /// <summary>
        /// Puts the form into a neutral state before the mode is chosen. Everything mode-specific
        /// is hidden here and revealed later by FormLoadFunction.
        /// </summary>
        private void SetStartingPositions()
        {
            // The theme border panels start at zero size and are passed to SetThemeColors_forNew
            // at the end of this method.
            PanelThemeLeft.Width = 0;
            PanelThemeRight.Width = 0;
            PanelThemeTop.Height = 0;
            PanelThemeBottam.Height = 0;

            // Length limits come from shared UI settings: 6 for the short name, 16 for the print
            // name and 4 for the conversion value.
            TxtName.MaxLength = UsersUISettings_BAL.TxtMaxLength_6;
            TxtPrintName.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtConversionValue.MaxLength = UsersUISettings_BAL.TxtMaxLength_4;

            // The designer gives BtnClose a Cancel result. Setting every button to None stops a
            // click from closing a modal dialog directly, so closing always goes through
            // CloseFunction and its confirmation.
            BtnClose.DialogResult = DialogResult.None;
            BtnClear.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;

            this.Text = string.Empty;
            LblText.Text = string.Empty;
            LblUsed.Text = string.Empty;

            // Every action button and the conversion group start hidden; each mode makes visible
            // only what it allows.
            LblUsed.Visible = false;
            GroupBoxConversion.Visible = false;
            BtnClear.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;

            // These shortcut hints match the key handling in ProcessCmdKey; Save and Update share
            // Ctrl + S because only one of them is visible in a given mode.
            TooltipText.SetToolTip(BtnClear, "Clear all Values...  (Ctrl + C)");
            TooltipText.SetToolTip(BtnDelete, "Delete this Record...  (Ctrl + D)");
            TooltipText.SetToolTip(BtnSave, "Save this Record...  (Ctrl + S)");
            TooltipText.SetToolTip(BtnUpdate, "Update this Record...  (Ctrl + S)");

            // A zero size hides the close-button panel, leaving Escape as the keyboard route to
            // close.
            this.PanelClose.Size = new System.Drawing.Size();
            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
        }

        /// <summary>
        /// Chooses the mode and applies it to the UI. Without a valid mode the form still loads,
        /// but with no action buttons.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SetStartingPositions();

                // When the form is hosted inside another control, the detail group is centred
                // horizontally in it. Example: a parent 1000 wide and a group 729 wide give x =
                // (1000 - 729) / 2 = 135 with integer division, and Y stays unchanged.
                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        groupBox1.Location = new System.Drawing.Point((this.Parent.Size.Width - groupBox1.Size.Width) / 2, groupBox1.Location.Y);
                    }
                }

                UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.tbl_StockUnit.GetHashCode(), UsersCompanyFormsActivity_EnumValues.FormLoad);

                if (IsNewRecord)
                {
                    this.Text = "Create New Stock Unit...";

                    // The caption label is filled only for a borderless form, which has no title
                    // bar to show this.Text.
                    if (this.FormBorderStyle == FormBorderStyle.None)
                    {
                        LblText.Text = "  Create New Stock Unit...";
                    }

                    BtnClear.Visible = true;
                    BtnSave.Visible = true;
                }
                else if (IsUpdateRecord && UpdateMainRecord != null && UpdateMainRecord.ID > TabelsDefaultValues.StockUnits_EndValue)
                {
                    StockUnit_D data = UpdateMainRecord;
                    this.Text = " Update Stock Unit...";
                    LblText.Text = "Name :  " + data.UnitName + ",  Print Name :  " + data.UnitNamePrint + ",  Decimal :  " + data.NumberOfDecimal.ToString();

                    GroupBoxConversion.Visible = true;
                    // The combo must be loaded before SelectedValue is set below, or the ChiledID
                    // would have no item to match.
                    LoadStockUnits_forCompoundUnit_Without_ItsParents(data.ID);
                    TxtName.Text = data.UnitName;
                    TxtPrintName.Text = data.UnitNamePrint;
                    TxtDecimal_Numaric.Value = data.NumberOfDecimal;
                    // A conversion is shown only when both the value and the linked unit are
                    // positive; GetData applies the same rule before it stores a linked unit.
                    if (data.ConversionValue > 0 && data.ChiledID > 0)
                    {
                        TxtConversionValue.Text = data.ConversionValue.ToString();
                        CmbStockUnit.SelectedValue = data.ChiledID;
                    }

                    // If another unit uses this one as its ChiledID, the name and decimal places
                    // are locked. The whole conversion group is locked as well when this unit has
                    // a conversion of its own. The message names the first unit in
                    // LogginInformation.StockUnitList whose ChiledID points at this record.
                    if (StockUnit_Service.IsTheirAnyParent(UpdateMainRecord.ID))
                    {
                        TxtName.Enabled = false;
                        TxtDecimal_Numaric.Enabled = false;
                        if (data.ConversionValue > 0 && data.ChiledID > 0)
                        {
                            CmbStockUnit.FlatStyle = FlatStyle.Flat;
                            GroupBoxConversion.Enabled = false;
                            LblUsed.Visible = true;
                            string units = LogginInformation.StockUnitList.FirstOrDefault(x => x.ChiledID == UpdateMainRecord.ID).UnitNamePrint;
                            LblUsed.Text = "This is the Base unit of another unit " + units + ", So Can't be Changed";
                        }
                        else
                        {
                            LblUsed.Visible = true;
                            string units = LogginInformation.StockUnitList.FirstOrDefault(x => x.ChiledID == UpdateMainRecord.ID).UnitNamePrint;
                            LblUsed.Text = "This is the Base unit of another unit " + units + ", So Can't be Change the Name or Decimal";
                        }
                    }
                    else
                    {
                        // When no unit depends on this one, rows elsewhere that reference it cause
                        // the same locking. Delete is offered only when the count is zero and the
                        // user has delete permission.
                        int rowscount = CheckRowisUsed_Service.UsedRowCounts(data.TableID, data.ID);
                        if (rowscount > 0)
                        {
                            TxtName.Enabled = false;
                            TxtDecimal_Numaric.Enabled = false;
                            if (data.ConversionValue > 0 && data.ChiledID > 0)
                            {
                                CmbStockUnit.FlatStyle = FlatStyle.Flat;
                                GroupBoxConversion.Enabled = false;
                                LblUsed.Visible = true;
                                LblUsed.Text = UsersUISettings_BAL.AlreadyUsed(rowscount);
                            }
                            else
                            {
                                LblUsed.Visible = true;
                                LblUsed.Text = "It Already Used " + UtilityMethods_BAL.ConvertNumberToWords(rowscount) + " time ,So Can't be Change the Name or Decimal";
                            }
                        }
                        else
                        {
                            if (LogginInformation.StockUnit_Permit.DeletePermit)
                            {
                                BtnDelete.Visible = true;
                            }
                        }
                    }

                    // Update is offered on permission alone; locked fields stay disabled, but
                    // editable ones such as the print name can still change.
                    if (LogginInformation.StockUnit_Permit.UpdatePermit)
                    {
                        BtnUpdate.Visible = true;
                    }
                }
                // The total counts the cached LogginInformation.StockUnitList, so it reflects that
                // list rather than a fresh query.
                LblTotal.Text = "Total :  " + LogginInformation.StockUnitList.Count.ToString();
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
        /// Duplicate name check. In update mode the record being edited is passed along so the
        /// service can compare against it; for a new record null is passed.
        /// </summary>
        private bool IsExistUnitName(string value)
        {
            if (IsUpdateRecord && UpdateMainRecord.ID > 0)
            {
                return StockUnit_Service.CheckName_isExist(value, UpdateMainRecord);
            }
            else
            {
                return StockUnit_Service.CheckName_isExist(value, null);
            }
        }

        /// <summary>
        /// Runs the checks in this order: the name is not empty, then it is not a duplicate, then
        /// the name is normalised. Each failure focuses the name box, sets one error and stops.
        /// errorProvider.Clear removes every shown error, not just the name's.
        /// </summary>
        private bool IsFormValid()
        {
            if (string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                errorProvider.SetError(TxtName, "Please Enter Unit Name !");
                return false;
            }
            else errorProvider.Clear();

            // The duplicate check sees the trimmed text as typed; Propercase is applied only after
            // it passes.
            if (IsExistUnitName(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                errorProvider.SetError(TxtName, "Already Exist this Unit !");
                return false;
            }
            else errorProvider.Clear();

            TxtName.Text = UtilityMethods_BAL.Propercase(TxtName.Text.Trim());

            // A blank print name is filled from the normalised short name so the saved record
            // always has one.
            if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
            {
                TxtPrintName.Text = TxtName.Text.Trim();
            }

            return true;
        }

        /// <summary>
        /// Builds the record to save from the controls. ChiledID stays 0 unless a unit is selected,
        /// the conversion value is above 0 and the selected ID is above 0. ConversionValue is
        /// stored as parsed even when no unit is linked. Example: value "12" with no unit selected
        /// gives ChiledID 0 and ConversionValue 12.
        /// </summary>
        private StockUnit_D GetData()
        {
            int conversionvalue = UtilityMethods_BAL.Convert_ToInt32(TxtConversionValue.Text.Trim());
            int stockunit = 0;

            if (CmbStockUnit.SelectedIndex != -1 && conversionvalue > 0)
            {
                int stock = UtilityMethods_BAL.Convert_ToInt32(CmbStockUnit.SelectedValue);
                if (stock > 0)
                {
                    stockunit = stock;
                }
            }

            // ID and TableID come from UpdateMainRecord so the service can target the edited row;
            // the other fields are read from the controls.
            StockUnit_D data = new StockUnit_D
            {
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,

                UnitName = TxtName.Text.Trim(),
                UnitNamePrint = TxtPrintName.Text.Trim(),
                NumberOfDecimal = UtilityMethods_BAL.Convert_ToInt32(TxtDecimal_Numaric.Value),
                ChiledID = stockunit,
                ConversionValue = conversionvalue
            };
            return data;
        }

        /// <summary>
        /// Clears entry controls after a save or on Clear. Only direct children of groupBox1 are
        /// visited, so TxtConversionValue and CmbStockUnit, which sit inside GroupBoxConversion,
        /// keep their values.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                foreach (Control item in groupBox1.Controls)
                {
                    // An exact type comparison is used, so a subclass of TextBox, ComboBox,
                    // CheckBox or NumericUpDown would not match any branch.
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
                        ComboBox cmb = item as ComboBox;
                        if (cmb != null)
                        {
                            cmb.SelectedIndex = -1;
                        }
                    }
                    else if (item.GetType() == typeof(CheckBox))
                    {
                        CheckBox cmb = item as CheckBox;
                        if (cmb != null)
                        {
                            cmb.Checked = false;
                        }
                    }
                    else if (item.GetType() == typeof(NumericUpDown))
                    {
                        NumericUpDown cmb = item as NumericUpDown;
                        if (cmb != null)
                        {
                            // 0 is the lower end of the decimal-places range; the designer caps
                            // the maximum at 3.
                            cmb.Value = 0;
                        }
                    }
                }
                LblTotal.Text = "Total :  " + LogginInformation.StockUnitList.Count.ToString();
                errorProvider.Clear();
                TxtName.Select();
                TxtName.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Saves a new record. The checks run in order: permission, form validation, the service's
        /// insert check, then user confirmation; any failure returns without writing. async void is
        /// needed for an event-driven call, so errors are handled by this method's own catch.
        /// </summary>
        private async void InsertFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                if (IsNewRecord)
                {
                    if (!LogginInformation.StockUnit_Permit.SavePermit)
                    {
                        UsersUISettings_BAL.MessageSave_PermissionDenied();
                        return;
                    }

                    if (!IsFormValid())
                    {
                        return;
                    }

                    var getdata = GetData();
                    if (!StockUnit_Service.IsDataOkforInsert(getdata))
                    {
                        return;
                    }

                    if (UsersUISettings_BAL.Message_SaveConfirmation() == DialogResult.No)
                    {
                        return;
                    }

                    // While the save runs, CancelButton points at a throwaway button with no
                    // result, so Escape cannot reach BtnClose and start closing mid-write.
                    IButtonControl cancelbuttoncurrent = this.CancelButton;
                    Button btncancel = new Button { DialogResult = DialogResult.None };
                    this.CancelButton = btncancel;

                    // Disabling Save and Clear stops a second click from starting another insert
                    // while the first is running.
                    BtnClear.Enabled = false;
                    BtnSave.Enabled = false;

                    bool Isinsert = false;

                    try
                    {
                    // Only the activity log call and the insert run off the UI thread. The result
                    // is kept in a captured local and read after the await returns to the UI
                    // thread.
                    await Task.Run(() =>
                    {
                        UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.tbl_StockUnit.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Insert);
                        Isinsert = StockUnit_Service.Insert(getdata);
                    });
                    }
                    finally
                    {

                    BtnSave.Enabled = true;
                    BtnClear.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = DialogResult.None;
                    }

                    // After a successful insert the form stays open and is cleared for the next
                    // entry, unlike update and delete, which close it.
                    if (Isinsert)
                    {
                        ResetForm();
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Saves edits to an existing record. The guard tests the originally loaded
        /// UpdateMainRecord, not the edited values. The checks then run in order: system default,
        /// user permission, form validation, the service's update check, the service's per-record
        /// update permission, and confirmation.
        /// </summary>
        private async void UpdateFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                if (IsUpdateRecord && UpdateMainRecord.ID > 0 && !string.IsNullOrEmpty(UpdateMainRecord.UnitName)
                    && !string.IsNullOrEmpty(UpdateMainRecord.UnitNamePrint) && UpdateMainRecord.NumberOfDecimal >= 0
                    && UpdateMainRecord.ConversionValue >= 0 && UpdateMainRecord.ChiledID >= 0)
                {
                    if (UpdateMainRecord.ID <= TabelsDefaultValues.StockUnits_EndValue)
                    {
                        UsersUISettings_BAL.MessageSystemDefault_PermissionDenied();
                        return;
                    }

                    if (!LogginInformation.StockUnit_Permit.UpdatePermit)
                    {
                        UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                        return;
                    }

                    if (!IsFormValid())
                    {
                        return;
                    }

                    var getdata = GetData();
                    if (!StockUnit_Service.IsDataOkforUpdate(UpdateMainRecord.ID, getdata))
                    {
                        return;
                    }

                    if (!StockUnit_Service.ISUpdatePermition(getdata))
                    {
                        UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                        return;
                    }

                    if (UsersUISettings_BAL.Message_UpdateConfirmation() == DialogResult.No)
                    {
                        return;
                    }

                    // Same cancel-button swap and button disabling as in InsertFunction, applied
                    // to the update-mode buttons.
                    IButtonControl cancelbuttoncurrent = this.CancelButton;
                    Button btncancel = new Button { DialogResult = DialogResult.None };
                    this.CancelButton = btncancel;

                    BtnUpdate.Enabled = false;
                    BtnDelete.Enabled = false;
                    bool Isupdate = false;

                    try
                    {
                    await Task.Run(() =>
                    {
                        UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.tbl_StockUnit.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Update);
                        Isupdate = StockUnit_Service.Update(UpdateMainRecord.ID, getdata);
                    });
                    }
                    finally
                    {

                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = DialogResult.None;
                    }

                    // On success the form closes, and FormClosing logs the closed event.
                    if (Isupdate)
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                        this.Close();
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Deletes the loaded record after the same system-default and permission checks as
        /// UpdateFunction. It then repeats the used-row and dependent-unit checks at click time,
        /// because the Delete button's visibility was decided only once, at load.
        /// </summary>
        private async void DeleteFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                if (IsUpdateRecord && UpdateMainRecord.ID > 0 && !string.IsNullOrEmpty(UpdateMainRecord.UnitName)
                    && !string.IsNullOrEmpty(UpdateMainRecord.UnitNamePrint) && UpdateMainRecord.NumberOfDecimal >= 0
                    && UpdateMainRecord.ConversionValue >= 0 && UpdateMainRecord.ChiledID >= 0)
                {
                    if (UpdateMainRecord.ID <= TabelsDefaultValues.StockUnits_EndValue)
                    {
                        UsersUISettings_BAL.MessageSystemDefault_PermissionDenied();
                        return;
                    }

                    if (!LogginInformation.StockUnit_Permit.DeletePermit)
                    {
                        UsersUISettings_BAL.MessageDelete_PermissionDenied();
                        return;
                    }

                    if (!StockUnit_Service.ISDeletePermition(UpdateMainRecord))
                    {
                        UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                        return;
                    }

                    if (!StockUnit_Service.IsDataOkforDelete(UpdateMainRecord))
                    {
                        return;
                    }

                    int rowscount = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                    if (rowscount > 0)
                    {
                        UsersUISettings_BAL.Message_NotDelete(rowscount);
                        return;
                    }
                    // Deleting a unit that another unit uses as its base is refused, matching the
                    // lock applied at load.
                    if (StockUnit_Service.IsTheirAnyParent(UpdateMainRecord.ID))
                    {
                        UsersUISettings_BAL.MessageDelete_ParentNodeAvailable();
                        return;
                    }

                    if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.No)
                    {
                        return;
                    }

                    // Same protection during the background delete as in the insert and update
                    // paths.
                    IButtonControl cancelbuttoncurrent = this.CancelButton;
                    Button btncancel = new Button { DialogResult = DialogResult.None };
                    this.CancelButton = btncancel;

                    BtnUpdate.Enabled = false;
                    BtnDelete.Enabled = false;

                    bool Isdelete = false;

                    try
                    {
                    await Task.Run(() =>
                    {
                        UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.tbl_StockUnit.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Delete);
                        Isdelete = StockUnit_Service.Delete(UpdateMainRecord);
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
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Every close request from the button or from Escape asks for confirmation; only Yes
        /// closes.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation() == DialogResult.Yes)
            {
                this.Close();
            }
        }

        #endregion Internal Functions/Methods

        #region ShortCuts Command

        /// <summary>
        /// Runs before the focused control sees the key, so these shortcuts win over the controls'
        /// own handling; the designer turns off text box shortcuts on the entry fields. A shortcut
        /// fires only when its button is both visible and enabled, so a hidden or busy button
        /// cannot be triggered from the keyboard.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl + S tries Save first, then Update, because each mode shows only one of them.
            if (keyData == (Keys.Control | Keys.S))
            {
                if (BtnSave.Visible == true && BtnSave.Enabled == true)
                {
                    BtnSave.PerformClick(); return true;
                }
                else if (BtnUpdate.Visible == true && BtnUpdate.Enabled == true)
                {
                    BtnUpdate.PerformClick(); return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.D))
            {
                if (BtnDelete.Visible == true && BtnDelete.Enabled == true)
                {
                    BtnDelete.PerformClick(); return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.C))
            {
                if (BtnClear.Visible == true && BtnClear.Enabled == true)
                {
                    BtnClear.PerformClick(); return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Up))
            {
                // Ctrl + Up and Ctrl + Down move focus backward and forward through tab order,
                // wrapping around and including nested controls.
                this.SelectNextControl(this.ActiveControl, false, true, true, true); return true;
            }
            else if (keyData == (Keys.Control | Keys.Down))
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true); return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Enter moves to the next field only when the current field has content or, for
                // the combo, a selection. Otherwise it returns false and the key is not handled
                // here.
                if (this.ActiveControl == TxtName && !string.IsNullOrEmpty(TxtName.Text.Trim()))
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true); return true;
                }
                else if (this.ActiveControl == TxtPrintName && !string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true); return true;
                }
                else if (this.ActiveControl == TxtDecimal_Numaric && !string.IsNullOrEmpty(TxtDecimal_Numaric.Text.Trim()))
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true); return true;
                }
                else if (this.ActiveControl == TxtConversionValue && !string.IsNullOrEmpty(TxtConversionValue.Text.Trim()))
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true); return true;
                }
                else if (this.ActiveControl == CmbStockUnit && CmbStockUnit.SelectedIndex != -1)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true); return true;
                }
                else return false;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // Reached when Ctrl + S, D or C matched but no eligible button was visible and
            // enabled, so the key gets the base handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion ShortCuts Command
    }
}
