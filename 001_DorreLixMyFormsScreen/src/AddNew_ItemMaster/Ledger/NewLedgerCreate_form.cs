/*
 * Drives the form for creating, editing and deleting a ledger record: the caller sets IsNewRecord
 * or IsUpdateRecord (and UpdateMainRecord when editing), and FormLoadFunction then shows the
 * matching buttons and fills the fields. Save, Update and Delete each run permission checks,
 * IsFormValid, GetData and service-side checks, then a confirmation, then the database call on a
 * background task while Escape and the action buttons are held off. GetData turns the controls
 * into a Ledger_D, taking the picture from three shared flags (IsChangeImage, OldImage,
 * OldImageBytes). ProcessCmdKey maps Ctrl shortcuts and Enter to buttons and focus moves, and
 * phone and remarks boxes recall values saved earlier in this form's session with Up and Down.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger
{
    public partial class NewLedgerCreate_form : MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        #region -----Global Value----

        /// <summary>
        /// Chooses the mode in FormLoadFunction and gates the actions: InsertFunction returns at
        /// once unless this is true, and UpdateFunction and DeleteFunction need IsUpdateRecord
        /// instead.
        /// </summary>
        public bool IsNewRecord { get; set; } = false;
        public bool IsUpdateRecord { get; set; } = false;
        /// <summary>
        /// Holds the record being edited; GetData copies its ID and TableID into every Ledger_D it
        /// builds, so in insert mode those two values come from this default instance.
        /// </summary>
        public Ledger_D UpdateMainRecord { get; set; } = new Ledger_D();

        /// <summary>
        /// Stored picture bytes of the edited record, reused by GetData when OldImage is true and
        /// no new image was chosen.
        /// </summary>
        private byte[] OldImageBytes { get; set; } = Array.Empty<byte>();

        /// <summary>
        /// Static, so it is shared by every instance of this form; OpenConfigrationform reads it
        /// after the configuration dialog closes and resets it to false.
        /// </summary>
        public static bool IsConfigrationChanged { get; set; } = false;
        /// <summary>
        /// True once a new image is loaded by the file dialog or drag-drop; GetData then reads
        /// bytes from PictureBox1 rather than OldImageBytes.
        /// </summary>
        private bool IsChangeImage { get; set; }
        private bool OldImage { get; set; }

        /// <summary>
        /// Remarks saved by InsertFunction during this form's life, without duplicates, recalled in
        /// TxtNarration with the Up and Down keys.
        /// </summary>
        List<string> Narration_List { get; set; } = new List<string>();
        /// <summary>
        /// Position in Narration_List reached by Up/Down; it runs from 0 to Narration_List.Count,
        /// where Count marks the spot just past the last entry.
        /// </summary>
        private int Narration_index { get; set; }
        /// <summary>
        /// While true, the next Up key jumps straight to the last saved remark; InsertFunction sets
        /// it back to true after each save.
        /// </summary>
        private bool Narration_FirstTime { get; set; } = true;
        List<string> PhoneNo_List { get; set; } = new List<string>();
        private int PhoneNo_index { get; set; }
        private bool PhoneNo_FirstTime { get; set; } = true;


        #endregion

        #region -----Form Loading and Other Function----
        /// <summary>
        /// Only builds the controls; filling data and choosing the mode wait for the Load event, so
        /// IsNewRecord, IsUpdateRecord and UpdateMainRecord can be set after construction but
        /// before the form is shown.
        /// </summary>
        public NewLedgerCreate_form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once the caller has set the mode properties, which FormLoadFunction needs to pick
        /// the new or update layout.
        /// </summary>
        private void NewLedgerCreate_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }
        private void NewLedgerCreate_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Logs a form-change activity for the ledger table every time the form closes,
            // whatever the reason for closing.
            UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.Ledger_T, UsersCompanyFormsActivity_EnumValues.ChangingForms_Activity);
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }

        /// <summary>
        /// Also reached from Ctrl+S through PerformClick in ProcessCmdKey when this button is
        /// visible and enabled.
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

        private void BtnClear_Click(object sender, EventArgs e)
        {
            ResetForm();
        }

        /// <summary>
        /// Tells whether a group ID is among the loaded group items, so callers only set
        /// CmbGroup.SelectedValue to an ID the list holds; IDs of zero or below return false at
        /// once, and any exception is reported and also yields false.
        /// </summary>
        private bool ISAcGroupforLedgerID_inComboBox(int groupid)
        {
            try
            {
                if (groupid <= 0)
                {
                    return false;
                }
                // Each item is cast to AcGroupforLedger_D, matching the list bound in
                // LoadAcGroupforLedger.
                foreach (AcGroupforLedger_D item in CmbGroup.Items)
                {
                    if (item.ID == groupid)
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
        /// Same check as the group version but for CmbCity, whose items are City_D objects bound in
        /// LoadCity; IDs of zero or below are rejected first.
        /// </summary>
        private bool ISCityID_inComboBox(int cityid)
        {
            try
            {
                if (cityid <= 0)
                {
                    return false;
                }
                foreach (City_D item in CmbCity.Items)
                {
                    if (item.ID == cityid)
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
        /// Prepares the controls before any data is loaded: theme margins shrunk, text limits set,
        /// all action buttons hidden so only the mode chosen later can reveal them, and shortcut
        /// tooltips added.
        /// </summary>
        private void SetStartingPositions()
        {
            #region -- Set Theme Size ---
            // The four docked theme panels get zero thickness here, before SetThemeColors_forNew
            // receives them at the end of this method.
            PanelThemeLeft.Width = 0;
            PanelThemeRight.Width = 0;
            PanelThemeTop.Height = 0;
            PanelThemeBottam.Height = 0;
            #endregion


            #region --Max Length of the Text Box---

            // These runtime limits replace the MaxLength values set in the designer, so the
            // designer numbers have no effect once the form loads.
            TxtName.MaxLength = UsersUISettings_BAL.TxtMaxLength_60;
            TxtPrintName.MaxLength = UsersUISettings_BAL.TxtMaxLength_60;
            TxtAmount.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtPhoneNo.MaxLength = UsersUISettings_BAL.TxtMaxLength_60;
            TxtNarration.MaxLength = UsersUISettings_BAL.TxtMaxLength_100;

            #endregion

            #region ---Border Hide ---
            PanelPictureBoxUnder.BorderStyle = BorderStyle.None;
            #endregion

            #region ---Set Controls Visible False---

            // Every action button starts hidden; FormLoadFunction shows Clear and Save for a new
            // record, and Update and Delete only for an edit with the matching permission.
            BtnClear.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;
            LblUsed.Visible = false;
            Label_IsActive.Visible = false;
            ChBoxIsActive.Visible = false;
            LinkLabelOldPicture.Visible = false;


            // With DialogResult set to None, clicking these buttons never closes a modal form by
            // itself; in the designer BtnClose had Cancel, so without this step a click would
            // close it without the confirmation in CloseFunction.
            BtnClose.DialogResult = DialogResult.None;
            BtnClear.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;

            // Titles and the amount-in-words label start empty, and FormLoadFunction sets the
            // title text for the chosen mode.
            Text = string.Empty;
            LblText.Text = string.Empty;
            LblDrCrAmount_inWords.Text = string.Empty;
            #endregion

            #region ---Tool Tips---
            // The shortcuts named in these tips are handled in ProcessCmdKey; Save and Update
            // share Ctrl+S, and whichever button is visible and enabled gets it.
            System.Windows.Forms.ToolTip toolTip1 = new System.Windows.Forms.ToolTip();
            toolTip1.SetToolTip(BtnClear, "Clear all Values...  (Ctrl + C)");
            toolTip1.SetToolTip(BtnDelete, "Delete this Record...  (Ctrl + D)");
            toolTip1.SetToolTip(BtnSave, "Save this Record...  (Ctrl + S)");
            toolTip1.SetToolTip(BtnUpdate, "Update this Record...  (Ctrl + S)");
            #endregion

            Show_Configration_Settings();

            // The default Size is 0 by 0, so the right-docked close panel takes no width; Escape
            // still reaches BtnClose because it stays the form's CancelButton.
            PanelClose.Size = default;

            #region --- Color schema----
            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
            #endregion

        }

        /// <summary>
        /// Loading order matters: controls are prepared, both combo boxes are filled, ResetForm
        /// then sets the blank defaults, and only after that are the mode-specific values written,
        /// so the edited record's values are not wiped by the reset.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Must run before the mode branches below, since it hides the buttons that those
                // branches reveal again.
                SetStartingPositions(); //---Set Controls Values & Positions--
                LoadAcGroupforLedger();
                LoadCity();
                LblOpeningDate.Text = LogginInformation.CompanayInfo.BooksStartingDate.ToShortDateString();

                UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.Ledger_T);

                // Runs before the update branch copies the record in, so it clears leftovers and
                // sets defaults (Dr, 0.00, Active) that the branch may override.
                ResetForm();
                // For a new record the group can be preselected from a setting, but only when that
                // ID is among the loaded groups.
                if (IsNewRecord)
                {
                    #region ---New record page--

                    this.Text = " Create New Ledger";
                    BtnClear.Visible = true;
                    BtnSave.Visible = true;

                    //---Auto Select the Default Group in Combo Box---

                    if (ISAcGroupforLedgerID_inComboBox(UI_Settings.UI_LedgersAddNew.GetDefaultLedgerAcGroupID()))
                    {
                        CmbGroup.SelectedValue = UI_Settings.UI_LedgersAddNew.GetDefaultLedgerAcGroupID();
                    }
                    #endregion
                }
                else if (IsUpdateRecord)
                {
                    // This local copy hides the property of the same name within the update
                    // branch.
                    Ledger_D UpdateMainRecord = this.UpdateMainRecord;
                    #region ---Update record page--

                    this.Text = " Update Ledger...";
                    LblText.Text = UpdateMainRecord.LedgerName + "   |  Group is : " + UpdateMainRecord.AcGroupforLedgerName;
                    if (UpdateMainRecord != null)
                    {
                        TxtName.Text = UpdateMainRecord.LedgerName;
                        TxtPrintName.Text = UpdateMainRecord.LedgerPrintName;
                        TxtPhoneNo.Text = UpdateMainRecord.PhoneNo;
                        TxtNarration.Text = UpdateMainRecord.Narration;
                        ChBoxIsActive.Checked = UpdateMainRecord.IsActive;

                        // Group and city are selected only when the stored ID is positive and
                        // present in the loaded list; otherwise the combo keeps the blank
                        // selection ResetForm left.
                        if (UpdateMainRecord.AcGroupforLedgerID > 0 && ISAcGroupforLedgerID_inComboBox(UpdateMainRecord.AcGroupforLedgerID))
                        {
                            CmbGroup.SelectedValue = UpdateMainRecord.AcGroupforLedgerID;
                        }
                        if (UpdateMainRecord.CityID > 0 && ISCityID_inComboBox(UpdateMainRecord.CityID))
                        {
                            CmbCity.SelectedValue = UpdateMainRecord.CityID;
                        }
                        // A stored picture is shown and also kept as OldImageBytes with OldImage
                        // set, so GetData saves the same bytes back unless the user loads or
                        // clears an image.
                        if (UpdateMainRecord.Picture != null && UpdateMainRecord.Picture.Length > 0)
                        {
                            PictureBox1.Image = GetImage(UpdateMainRecord.Picture);
                            OldImage = true;
                            OldImageBytes = UpdateMainRecord.Picture;
                        }
                        // The amount box shows whichever side is positive, debit checked first;
                        // the combo index follows the designer's item order, 0 for Dr and 1 for
                        // Cr. Example: DebitAmount 0 and CreditAmount 250 give 250 in the box with
                        // Cr selected.
                        if (UpdateMainRecord.DebitAmount > 0)
                        {
                            TxtAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(UpdateMainRecord.DebitAmount);
                            CmbDrCr.SelectedIndex = 0;
                        }
                        else if (UpdateMainRecord.CreditAmount > 0)
                        {
                            TxtAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(UpdateMainRecord.CreditAmount);
                            CmbDrCr.SelectedIndex = 1;
                        }
                        //---Activation Setting---
                        if (UpdateMainRecord.ID > TabelsDefaultValues.Ledger_EndValue)
                        {
                            //---Check this Ledger Used---
                            int GetRowUsed = BusinessLogic_Library.TablesLogic.CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                            // Applies only to records whose ID is above Ledger_EndValue: a usage
                            // count above zero shows LblUsed with the count in words and keeps
                            // Delete hidden; a count of zero shows Delete when the user has delete
                            // permission.
                            if (GetRowUsed > 0)
                            {

                                LblUsed.Visible = true;
                                LblUsed.Text = UtilityMethods_BAL.PropercaseFirstWord("It Used " +
                                    UtilityMethods_BAL.ConvertNumberToWords(GetRowUsed) + " time ,So Can't be Delete");
                            }
                            else
                            {
                                if (LogginInformation.Ledger_Permit.DeletePermit)
                                {
                                    BtnDelete.Visible = true;
                                }
                            }
                        }
                        else
                        {
                            // Records at or below Ledger_EndValue, which DeleteFunction also
                            // refuses to delete, have their name, group, contact, remarks, status
                            // and picture locked; the amount box and Dr/Cr combo stay enabled, so
                            // only the opening balance can still change.
                            TxtName.Enabled = false;
                            TxtPrintName.Enabled = false;

                            CmbGroup.Enabled = false;
                            TxtPhoneNo.Enabled = false;
                            CmbCity.Enabled = false;
                            TxtNarration.Enabled = false;
                            ChBoxIsActive.Enabled = false;
                            PanelPictureBox.Enabled = false;
                            BtnDelete.Visible = false;
                            CmbGroup.FlatStyle = FlatStyle.Flat;
                            CmbCity.FlatStyle = FlatStyle.Flat;
                        }

                        // The Update button and the OLD picture link need update permission,
                        // whichever ID range the record falls in.
                        if (LogginInformation.Ledger_Permit.UpdatePermit)
                        {
                            BtnUpdate.Visible = true;
                            LinkLabelOldPicture.Visible = true;
                        }




                    }
                    #endregion

                }

                // The count and the debit/credit totals are read again here so they reflect the
                // data after any mode-specific work.
                LblTotal.Text = "Total :  " + Ledger_Service.GetTotalLedgersCount().ToString();
                SumDRCR();
                TxtName.Select();
                TxtName.Focus();

                #region --Set Form Size and Position--
                // The form's size and position are fixed here, after everything else is loaded;
                // the form starts at the top offset of 50 while keeping its current left.
                Size = new System.Drawing.Size(800, 550);
                WindowState = FormWindowState.Normal;
                StartPosition = FormStartPosition.CenterScreen;
                this.Location = new System.Drawing.Point(this.Left, 50);

                #endregion
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        /// <summary>
        /// An empty path from the file dialog counts as no choice and leaves the picture and flags
        /// as they were; a chosen file is loaded and marked as a new image.
        /// </summary>
        private void OpenPictureDialogBox_Selection()
        {
            string fileloaction = UI_UtilityMethods_Erp.OpenPictureFileDialog();
            if (fileloaction.Length > 0)
            {
                PictureBox1.Image = Image.FromFile(fileloaction);
                IsChangeImage = true;
            }
        }
        private byte[] GetBytes(PictureBox pictureBox)
        {
            return UI_UtilityMethods_Erp.GetBytesFromPictureBox(pictureBox);
        }
        private Image GetImage(byte[] picturebyteArray)
        {
            return UI_UtilityMethods_Erp.GetImageForPictureBox(picturebyteArray);
        }
        /// <summary>
        /// Restores the edited record's stored picture, used by the OLD link; it first clears all
        /// picture state, then reloads it only when the record holds bytes, so a record without a
        /// picture ends up with an empty box. It does nothing unless UpdateMainRecord.ID is above
        /// zero.
        /// </summary>
        private void DefaultPictureSetting()
        {
            if (UpdateMainRecord.ID > 0)
            {
                Ledger_D GetOldData = this.UpdateMainRecord;
                IsChangeImage = false;
                PictureBox1.Image = null;
                OldImage = false;
                OldImageBytes = Array.Empty<byte>();

                if (GetOldData.Picture != null && GetOldData.Picture.Length > 0)
                {
                    PictureBox1.Image = GetImage(GetOldData.Picture);
                    OldImage = true;
                    OldImageBytes = GetOldData.Picture;
                }
            }
        }
        /// <summary>
        /// Clears all three picture flags along with the image, so GetData then stores an empty
        /// byte array for the picture.
        /// </summary>
        private void ClearPictureBoxfunction()
        {
            IsChangeImage = false;
            OldImage = false;
            OldImageBytes = Array.Empty<byte>();
            PictureBox1.Image = null;
        }

        /// <summary>
        /// Fills the opening-balance summary from the ledger list returned by
        /// ReadData_forNewLedgerCreate_FromUI: debit and credit are each summed over all rows and
        /// the balance is debit minus credit.
        /// </summary>
        private void SumDRCR()
        {
            List<Ledger_D> GetTOtalLedgers = Ledger_Service.ReadData_forNewLedgerCreate_FromUI();
            decimal TotalDebitAmount = GetTOtalLedgers.Sum(item => item.DebitAmount);
            decimal TotalCreditAmount = GetTOtalLedgers.Sum(item => item.CreditAmount);
            // Example: debits totalling 5000 and credits totalling 3000 give 2000, shown with Dr;
            // debits 1000 and credits 3000 give -2000, shown as 2000 with Cr through Math.Abs.
            decimal TotalBalance = TotalDebitAmount - TotalCreditAmount;


            // A side whose total is zero shows an empty label rather than a zero amount.
            LblTotalDebit.Text = TotalDebitAmount > 0 ?
                UtilityMethods_BAL.SetValue_WithDecimal_2(TotalDebitAmount) + " Dr" : string.Empty;
            LblTotalCredit.Text = TotalCreditAmount > 0 ?
                UtilityMethods_BAL.SetValue_WithDecimal_2(TotalCreditAmount) + " Cr" : string.Empty;

            if (TotalBalance > 0)
            {
                LblTotalBalance.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(TotalBalance) + " Dr";
            }
            else if (TotalBalance < 0)
            {
                LblTotalBalance.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(TotalBalance)) + " Cr";
            }
            else
            {
                LblTotalBalance.Text = string.Empty;
            }

            // The Difference caption appears only when debit and credit totals differ; an equal
            // total leaves both it and the balance label empty.
            LblDifference.Text = TotalBalance != 0 ? "Difference" : string.Empty;
        }

        /// <summary>
        /// Rebinds the group combo from the group list held in LogginInformation, keeping only IDs
        /// above zero, and builds a name list for typed suggestions; it is also called again after
        /// F3 adds a new group.
        /// </summary>
        private void LoadAcGroupforLedger()
        {
            try
            {
                // Clearing DataSource first lets the combo take a fresh list when this method runs
                // a second time after F3.
                CmbGroup.DataSource = null;
                List<AcGroupforLedger_D> GetData =
                    LogginInformation.AcGroupforLedgerList.Where(x => x.ID > 0).ToList();//To remove the default ID
                CmbGroup.DataSource = GetData;
                CmbGroup.ValueMember = AcGroupforLedgerEnum.ID.ToString();
                CmbGroup.DisplayMember = AcGroupforLedgerEnum.AcGroupforLedgerName.ToString();

                // No group is selected after binding, so FormLoadFunction or the update branch
                // decides the selection.
                CmbGroup.SelectedIndex = -1;
                CmbGroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                // Suggestions come from the names collected below rather than from the bound
                // items.
                CmbGroup.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbGroup.DropDownHeight = 106;
                CmbGroup.MaxDropDownItems = 15;
                AutoCompleteStringCollection stringCollection = new AutoCompleteStringCollection();
                foreach (AcGroupforLedger_D item in GetData)
                {
                    stringCollection.Add(item.AcGroupforLedgerName);
                }
                CmbGroup.AutoCompleteCustomSource = stringCollection;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Same binding steps as LoadAcGroupforLedger but for cities, with no ID filter, so every
        /// entry in the city list is shown; also rerun after F3 adds a city.
        /// </summary>
        private void LoadCity()
        {
            try
            {
                CmbCity.DataSource = null;
                List<City_D> GetData = LogginInformation.CityList;
                CmbCity.DataSource = GetData;
                CmbCity.ValueMember = CityEnum.ID.ToString();
                CmbCity.DisplayMember = CityEnum.CityName.ToString();

                CmbCity.SelectedIndex = -1;
                CmbCity.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbCity.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbCity.DropDownHeight = 106;
                CmbCity.MaxDropDownItems = 15;
                AutoCompleteStringCollection stringCollection = new AutoCompleteStringCollection();
                foreach (City_D item in GetData)
                {
                    stringCollection.Add(item.CityName);
                }
                CmbCity.AutoCompleteCustomSource = stringCollection;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion

        #region --Button Functions---


        #region --Save Function--
        /// <summary>
        /// Runs the name-exists check of Ledger_Service; when editing a saved record,
        /// UpdateMainRecord is passed along, and otherwise null. IsFormValid refuses to save when
        /// this returns true.
        /// </summary>
        private bool IsExistLedger(string value)
        {
            // This fuction for brfore save , To check Same name or code is exist in all table except us.

            if (IsUpdateRecord && UpdateMainRecord.ID > 0)
            {
                return Ledger_Service.CheckName_isExist(value, UpdateMainRecord);
            }
            else
            {
                return Ledger_Service.CheckName_isExist(value, null);
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order (name, group, amount format, duplicate name) and
        /// stops at the first failure, focusing that control and putting the message on the error
        /// provider; on success it proper-cases the name and fills an empty print name.
        /// </summary>
        private bool IsFormValid()
        {
            // Moving focus to the Save button first fires the Leave handler of the field being
            // edited, so TxtAmount and TxtName are formatted before the checks read them.
            BtnSave.Select();
            BtnSave.Focus();





            UtilityMethods_BAL.TurnOFF_CapsLock();
            if (string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                errorProvider.SetError(TxtName, "Please Enter Ledegr Name");
                return false;
            }
            errorProvider.Clear();

            // Typed text that matches no list item leaves SelectedIndex at -1, so a group must be
            // picked from the list.
            if (CmbGroup.SelectedIndex == -1)
            {
                CmbGroup.Select();
                CmbGroup.Focus();
                errorProvider.SetError(CmbGroup, "Please Select Ledger Group");
                return false;
            }
            errorProvider.Clear();


            // An empty amount passes here; only non-empty text must be a valid decimal.
            if (!string.IsNullOrEmpty(TxtAmount.Text.Trim()))
            {
                if (!UtilityMethods_BAL.IsValid_Decimal(TxtAmount.Text.Trim()))
                {
                    TxtAmount.Select();
                    TxtAmount.Focus();
                    errorProvider.SetError(TxtAmount, "Please Enter Valid Value or 0");
                    return false;
                }
            }

            errorProvider.Clear();


            // The duplicate check runs last, after the cheaper local checks, and uses the trimmed
            // name before it is proper-cased below.
            if (IsExistLedger(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                errorProvider.SetError(TxtName, "Already Exist this Ledger Name !");
                return false;
            }
            errorProvider.Clear();



            //Remove First and Last space in the Name
            TxtName.Text = UtilityMethods_BAL.Propercase(TxtName.Text.Trim());
            // An empty print name copies the proper-cased name, so both fields are filled before
            // GetData reads them.
            if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
            {
                TxtPrintName.Text = TxtName.Text;
            }




            return true;
        }

        /// <summary>
        /// Builds the Ledger_D to save from the controls; ID and TableID come from
        /// UpdateMainRecord, and the amount goes to debit or credit by the Dr/Cr text.
        /// </summary>
        private Ledger_D GetData()
        {
            #region ---Get the City ID
            int CityID = 0;

            // With no city selected the ID stays 0.
            if (CmbCity.SelectedIndex != -1)
            {
                CityID = UtilityMethods_BAL.Convert_ToInt32(CmbCity.SelectedValue);
            }
            #endregion

            #region ---Picture Store---
            // Picture precedence: a newly loaded image first, then the stored bytes of the edited
            // record, else an empty array.
            byte[] Picture = Array.Empty<byte>();
            if (IsChangeImage)
            {
                Picture = GetBytes(PictureBox1);
            }
            else if (OldImage)
            {
                Picture = OldImageBytes;
            }
            #endregion


            #region ---Collecting New Ledger---
            // Example: text 1500.00 with Dr selected gives DebitAmount 1500 and CreditAmount 0;
            // with Cr selected the two swap.
            decimal GetFirstLastAmount = UtilityMethods_BAL.Convert_ToDecimal(TxtAmount.Text.Trim());
            decimal TotalCreditAmount = 0;
            decimal TotalDebitAmount = 0;
            // Any Dr/Cr text other than the Dr enum name, including no selection, puts the amount
            // on the credit side.
            if (CmbDrCr.Text == DrCrEnum.Dr.ToString())
            {
                TotalDebitAmount = GetFirstLastAmount;
            }
            else
            {
                TotalCreditAmount = GetFirstLastAmount;
            }

            Ledger_D GetObj = new Ledger_D
            {
                #region --For Insert & Update--
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,
                LedgerName = TxtName.Text.Trim(),
                LedgerPrintName = TxtPrintName.Text.Trim(),
                AcGroupforLedgerID = UtilityMethods_BAL.Convert_ToInt32(CmbGroup.SelectedValue),
                PhoneNo = TxtPhoneNo.Text.Trim(),
                CityID = CityID,
                IsActive = ChBoxIsActive.Checked,
                Narration = TxtNarration.Text.Trim(),
                Picture = Picture,
                DebitAmount = TotalDebitAmount,
                CreditAmount = TotalCreditAmount
                #endregion
            };
            #endregion
            return GetObj;

        }

        #endregion

        #region --Reset Form Function--
        /// <summary>
        /// Brings the entry fields back to blank defaults: clears text boxes, unselects combos
        /// other than CmbGroup, resets the picture, reloads count and totals, and ends with Dr,
        /// 0.00 and Active. Any exception is reported instead of thrown.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                #region --Clear Text & Selection--
                // Types are compared exactly, so only plain TextBox, ComboBox, CheckBox and
                // NumericUpDown children of GroupBox1 are reset here.
                foreach (Control item in GroupBox1.Controls)
                {
                    if (item.GetType() == typeof(TextBox))
                    {
                        if (item as TextBox != null)
                        {
                            ((TextBox)item).Clear();
                        }
                    }
                    else if (item.GetType() == typeof(ComboBox))
                    {
                        if (item as ComboBox != null)
                        {
                            // The group is skipped so that it can stay selected between new
                            // entries; the IsResetAcGroup setting at the end decides whether it is
                            // cleared.
                            if (CmbGroup != (ComboBox)item)
                            {
                                ((ComboBox)item).SelectedIndex = -1;
                            }
                        }
                    }

                    else if (item.GetType() == typeof(CheckBox))
                    {
                        if (item as CheckBox != null)
                        {
                            ((CheckBox)item).Checked = false;
                        }

                    }
                    else if (item.GetType() == typeof(NumericUpDown))
                    {
                        if (item as NumericUpDown != null)
                        {
                            ((NumericUpDown)item).Value = 0;
                        }
                    }

                }
                #endregion


                //---For the Inserting record---

                CmbGroup.Enabled = true;
                // The used-count label belongs only to the update view, so a reset hides it.
                LblUsed.Visible = false;




                #region --- Picture Box & View Settings---
                // Also drops any stored old picture, so a later GetData stores an empty picture
                // unless a new one is loaded.
                ClearPictureBoxfunction();

                #endregion

                #region--Set the last Max ID--
                LblTotal.Text = "Total :  " + Ledger_Service.GetTotalLedgersCount().ToString();
                #endregion

                CmbCity.SelectedIndex = -1;

                SumDRCR();
                // Index 0 is Dr in the designer's item order, so a fresh entry defaults to a debit
                // of 0.00.
                CmbDrCr.SelectedIndex = 0;
                TxtAmount.Text = "0.00";
                errorProvider.Clear();

                TxtName.Select();
                TxtName.Focus();

                // The loop above unchecked the box; here it ends up checked, and its
                // CheckedChanged handler sets the text to Active.
                ChBoxIsActive.Checked = true;

                // Only when this setting is on does the group selection get cleared too.
                if (UI_Settings.UI_LedgersAddNew.IsResetAcGroup())
                {
                    CmbGroup.SelectedIndex = -1;
                }


            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion
        /// <summary>
        /// async void handler for Save: checks mode, permission, form, service pre-insert check and
        /// confirmation, then runs the logging and insert on a worker thread and resets the form on
        /// success. Exceptions are reported by the catch, including those thrown after the await.
        /// </summary>
        private async void InsertFunction()
        {


            try
            {
                Cursor.Current = Cursors.Default;

                // Save only works in new-record mode; the button is hidden otherwise, but Ctrl+S
                // paths still arrive here.
                if (!IsNewRecord) { return; }

                if (!LogginInformation.Ledger_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }

                #region ---Form Validation ---
                // Validation also proper-cases the name and fills the print name, so GetData must
                // come after it.
                if (!IsFormValid()) { return; }
                #endregion

                #region --- Get Inserting Form Data---
                Ledger_D getdata = GetData(); //---Set the Table Data
                #endregion


                //Before save check 
                if (!Ledger_Service.IsDataOkforInsert(getdata)) { return; }
                // No on the confirmation aborts before anything is written.
                if (UsersUISettings_BAL.Message_SaveConfirmation() == DialogResult.No) { return; }


                #region--If Inserted Data has Narration or Phone No, Then have to add in the List
                // After a save, history browsing restarts from the newest entry on the next Up
                // key.
                Narration_index = 0;
                Narration_FirstTime = true;
                PhoneNo_index = 0;
                PhoneNo_FirstTime = true;
                if (!string.IsNullOrEmpty(TxtNarration.Text.Trim()))
                {
                    string narrationtext = TxtNarration.Text.Trim();
                    // FirstOrDefault yields null when the text is not yet in the list, so the text
                    // is added only once; a duplicate remark is skipped.
                    if (string.IsNullOrEmpty(Narration_List.FirstOrDefault(x => x == narrationtext)))
                    {
                        Narration_List.Add(narrationtext);
                    }
                }
                if (!string.IsNullOrEmpty(TxtPhoneNo.Text.Trim()))
                {
                    string phonetext = TxtPhoneNo.Text.Trim();
                    if (string.IsNullOrEmpty(PhoneNo_List.FirstOrDefault(x => x == phonetext)))
                    {
                        PhoneNo_List.Add(phonetext);
                    }
                }
                #endregion


                #region ---Change the Cancel Buttonp Property. It press Escape in this form...---
                // While the insert runs, Escape would press the form's CancelButton; pointing it
                // at a detached button whose DialogResult is None makes Escape do nothing until
                // the finally block restores the original.
                IButtonControl currentcancelbutton = this.CancelButton;
                Button GetEscapeButton = new Button
                {
                    DialogResult = DialogResult.None
                };
                this.CancelButton = GetEscapeButton;
                #endregion

                #region ---Insert working starts----

                #region --After Insertion Need Disable Some Botton which are All button--
                // Disabling Save and Clear keeps a second click or Ctrl+S from starting another
                // insert during the await.
                BtnClear.Enabled = false;
                BtnSave.Enabled = false;
                #endregion
                bool Isinsert = false;
                try
                {
                // Activity logging and the insert run off the UI thread; the flag is written
                // inside and read after the await, which resumes on the UI thread.
                await Task.Run(() =>
                {
                    //Create (New record create) History table data.
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.Ledger_T, UsersCompanyFormsActivity_EnumValues.NewRecordPage_Save_Activity);
                    //call database server to insert  

                    Isinsert = Ledger_Service.Insert(getdata);

                });
                }
                finally
                {
                    #region --Enable button--
                    // The finally block restores the buttons and Escape even when the insert
                    // throws, before the outer catch reports the error.
                    BtnSave.Enabled = true;
                    BtnClear.Enabled = true;
                    #endregion
                    this.CancelButton = currentcancelbutton;
                    // This sets the restored cancel button's DialogResult to None, matching
                    // SetStartingPositions, so pressing Escape does not close a modal form
                    // directly.
                    CancelButton.DialogResult = DialogResult.None;
                }

                #region --If Insert successfully--
                // A failed insert leaves the entered values in place so the user can retry; only
                // success resets the form.
                if (Isinsert)
                {
                    ResetForm(); //After insertion Reset the Form
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);   //---Show the successfully message----

                }
                #endregion

                #endregion
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// async void handler for Update: the same guarded sequence as InsertFunction, but it
        /// passes UpdateMainRecord.ID to the service and closes the form after a successful update.
        /// </summary>
        private async void UpdateFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (!IsUpdateRecord) { return; }


                // A record without an ID above zero, a group ID above zero, a name or a print name
                // is silently ignored.
                if (UpdateMainRecord.ID <= 0 || UpdateMainRecord.AcGroupforLedgerID <= 0
               || string.IsNullOrEmpty(UpdateMainRecord.LedgerName) || string.IsNullOrEmpty(UpdateMainRecord.LedgerPrintName))
                {
                    return;
                }

                if (!LogginInformation.Ledger_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }

                // The form-level permission is checked first, then the per-record check of
                // Ledger_Service; each failure shows its own message.
                if (!Ledger_Service.ISUpdatePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }
                #region ---Form Validation ---
                if (!IsFormValid()) { return; }
                #endregion

                #region --- Get Inserting Form Data---
                // Built after IsFormValid so it carries the proper-cased name and filled print
                // name.
                Ledger_D getdata = GetData(); //---Set the Table Data
                #endregion



                //before update check----
                if (!Ledger_Service.IsDataOkforUpdate(UpdateMainRecord.ID, getdata)) { return; }

                //Want to Update?
                if (UsersUISettings_BAL.Message_UpdateConfirmation() == DialogResult.No) { return; }

                #region ---Change the Cancel Buttonp Property. It press Escape in this form...---
                IButtonControl currentcancelbutton = this.CancelButton;
                Button GetEscapeButton = new Button
                {
                    DialogResult = DialogResult.None
                };
                this.CancelButton = GetEscapeButton;

                #endregion

                #region ---Update Function Starts---

                #region --After Updation Need Disable Some Botton which are All button--
                // Update and Delete are both disabled during the await so neither can start while
                // the update runs.
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                #endregion
                bool Isupdate = false;

                try
                {
                // The update call and its activity log run on a worker thread; Isupdate is read
                // after the await resumes on the UI thread.
                await Task.Run(() =>
                {
                    //Create (New record create) History table data.
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.Ledger_T, UsersCompanyFormsActivity_EnumValues.UpdateRecordPage_Update_Activity);


                    Isupdate = Ledger_Service.Update(UpdateMainRecord.ID, getdata);
                });
                }
                finally
                {
                    #region --Enable button--
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    #endregion

                    // Restored in finally, so Escape works again even when the update fails.
                    CancelButton = currentcancelbutton;
                    CancelButton.DialogResult = DialogResult.None;
                }

                #region --If Updation Done---
                // Only a successful update closes the form; on failure the edited values stay on
                // screen.
                if (Isupdate)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);   //---Show the successfully message----
                    this.Close();                  //---Close the Form   
                }


                #endregion

                #endregion

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// async void handler for Delete: checks mode, record fields, default-record range,
        /// permissions, the service pre-delete check and the usage count before asking for
        /// confirmation, then deletes on a worker thread and closes on success.
        /// </summary>
        private async void DeleteFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (!IsUpdateRecord) { return; }

                if (UpdateMainRecord.ID <= 0 || UpdateMainRecord.AcGroupforLedgerID <= 0
               || string.IsNullOrEmpty(UpdateMainRecord.LedgerName) || string.IsNullOrEmpty(UpdateMainRecord.LedgerPrintName))
                {
                    return;
                }
                // IDs at or below Ledger_EndValue can never be deleted here, matching the fields
                // locked for them in FormLoadFunction.
                if (UpdateMainRecord.ID <= TabelsDefaultValues.Ledger_EndValue)
                {
                    UsersUISettings_BAL.MessageSystemDefault_PermissionDenied();
                    return;
                }
                if (!LogginInformation.Ledger_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }
                // Form-level delete permission is checked before the per-record check, each with
                // its own denial message.
                if (!Ledger_Service.ISDeletePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }


                //Before Delete Check
                if (!Ledger_Service.IsDataOkforDelete(UpdateMainRecord)) { return; }

                #region --This Ledger is Used or Not---
                // The usage count is read again here, not taken from load time, so a record used
                // since the form opened is refused with the count shown.
                int GetRowUsed = BusinessLogic_Library.TablesLogic.CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (GetRowUsed > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(GetRowUsed);
                    return;
                }
                #endregion

                // Confirmation comes last, after every check that could refuse the delete.
                if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.No) { return; }


                #region ---Change the Cancel Buttonp Property. It press Escape in this form...---
                IButtonControl currentcancelbutton = CancelButton;
                Button GetEscapeButton = new Button
                {
                    DialogResult = DialogResult.None
                };
                CancelButton = GetEscapeButton;

                #endregion

                #region ---Update Function Starts---


                #region --After Delete Need Disable Some Botton which are All button--
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                #endregion

                bool Isdelete = false;

                try
                {
                // The delete runs with the whole UpdateMainRecord, not just its ID, on a worker
                // thread together with the activity log.
                await Task.Run(() =>
                {
                    //Create (New record create) History table data.
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.Ledger_T, UsersCompanyFormsActivity_EnumValues.UpdateRecordPage_Delete_Activity);


                    Isdelete = Ledger_Service.Delete(UpdateMainRecord);
                });
                }
                finally
                {
                    #region --Enable button--

                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    #endregion

                    this.CancelButton = currentcancelbutton;
                    CancelButton.DialogResult = DialogResult.None;
                }

                #region --If Delete successfully--
                // Only success closes the form; on failure the buttons and Escape are already back
                // by the finally block.
                if (Isdelete)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);   //---Show the successfully message----
                    this.Close();                  //---Close the Form   
                }
                #endregion

                #endregion




            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The close button and Escape both arrive here; the form closes only on a Yes answer.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation() == DialogResult.Yes)
            {
                this.Close();
            }
        }
        #endregion


        #region --Configration---
        private void Show_Configration_Settings()
        {
        }
        /// <summary>
        /// The configuration dialog is shown through OpenForms_inTabControl; once it returns, a
        /// true IsConfigrationChanged is reset to false and the settings are applied again.
        /// </summary>
        private void OpenConfigrationform()
        {
            OpenForms_inTabControl.ShowDialog_Configration(new NewLedgerCreate_formConfigration());
            if (IsConfigrationChanged)
            {
                IsConfigrationChanged = false;
                Show_Configration_Settings();
            }
        }

        /// <summary>
        /// The same context menu is attached to the form, panels, group box and combo boxes, so
        /// this item can be reached from most of the form; F12 opens the same dialog.
        /// </summary>
        private void ConfigrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenConfigrationform();
        }

        #endregion

        #region -- Keys & Button --


        /// <summary>
        /// Form-wide shortcuts run before the focused control sees the keys; handled keys return
        /// true, and unhandled ones fall through to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // These are the Global Ctrl key for this form.
            if (keyData == (Keys.S | Keys.Control))
            {
                // Ctrl+S presses Save in new-record mode, or Update in edit mode, depending on
                // which button is visible and enabled; when neither is, the key passes on to the
                // base class.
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
            else if (keyData == (Keys.D | Keys.Control))
            {
                // Ctrl+D presses Delete only while it is visible and enabled, so it respects the
                // permission and used-count rules set at load.
                if (BtnDelete.Visible && BtnDelete.Enabled)
                {
                    BtnDelete.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                // Ctrl+C presses Clear when visible and enabled, taking the key before the focused
                // box sees it; in edit mode Clear is hidden and the key passes on.
                if (BtnClear.Visible && BtnClear.Enabled)
                {
                    BtnClear.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Space | Keys.MButton | Keys.RButton))   //Pressing Ctrl + Space + MiddleMouseClick +RightClick
            {
                // By the standard Keys values, RButton 2, MButton 4 and Space 32 add up to 38, the
                // value of Up, so this branch matches Ctrl+Up and moves focus to the previous
                // control in tab order.
                SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Space | Keys.Back))   //Pressing Ctrl + Space + Back
            {
                // Back 8 plus Space 32 is 40, the value of Down, so this branch matches Ctrl+Down
                // and moves focus forward.
                SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Return))
            {
                //---Combo Box is Selected & Text not selcted Then only work enter 
                if (this.ActiveControl == CmbGroup || this.ActiveControl == CmbCity)
                {
                    // In the group and city combos Enter moves on only after an item is selected;
                    // with nothing selected, false is returned so the key goes on to normal
                    // processing and focus stays in the combo.
                    if (this.ActiveControl == CmbGroup && CmbGroup.SelectedIndex != -1)
                    {
                        SelectNextControl(this.ActiveControl, true, true, true, true);
                        return true;
                    }
                    else if (this.ActiveControl == CmbCity && CmbCity.SelectedIndex != -1)
                    {
                        SelectNextControl(this.ActiveControl, true, true, true, true);
                        return true;
                    }
                    return false;
                }
                else
                {
                    // In any other text box, date picker or combo, Enter acts like Tab; for other
                    // focused controls such as buttons it goes to the base class.
                    if (this.ActiveControl is TextBox || this.ActiveControl is DateTimePicker || this.ActiveControl is ComboBox)
                    {
                        SelectNextControl(this.ActiveControl, true, true, true, true);
                        return true;
                    }
                }

            }
            else if (keyData == (Keys.F12))
            {
                // F12 opens the configuration dialog from anywhere in the form.
                OpenConfigrationform();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region --Button store Group & City---
        /// <summary>
        /// F3 in the group combo opens the new-group form as a dialog when the user may save
        /// groups, then reloads the list, which also clears the current selection.
        /// </summary>
        private void CmbGroup_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.AcGroupforLedger_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new AddNew_ItemMaster.AcGroupforLedger.NewAcGroupforLedger_form() { IsNewRecord = true });
                        LoadAcGroupforLedger();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        }
        /// <summary>
        /// F3 in the city combo opens the new-city form when the user may save cities, then reloads
        /// the city list, which clears the current selection.
        /// </summary>
        private void CmbCity_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.City_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new AddNew_ItemMaster.City.NewCity_form() { IsNewRecord = true });
                        LoadCity();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        }
        #endregion



        #region --- Amount---

        /// <summary>
        /// Key filtering for the amount is left to OnlyPress_Decimals.
        /// </summary>
        private void TxtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Decimals(sender, e);
        }

        /// <summary>
        /// Entering the box selects its text so typing replaces it, and shows the amount in words;
        /// empty text is shown as the words for 0.
        /// </summary>
        private void TxtAmount_Enter(object sender, EventArgs e)
        {
            TxtAmount.SelectAll();
            TxtAmount.Focus();

            if (!string.IsNullOrEmpty(TxtAmount.Text.Trim()))
            {
                decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtAmount.Text.Trim());
                LblDrCrAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(d);
            }
            else
            {
                LblDrCrAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            }
        }

        /// <summary>
        /// Normalizes the amount when focus leaves: a positive value is written back with two
        /// decimals; zero, a non-positive result or empty text becomes 0.00. Example: 1500 becomes
        /// 1500 with two decimals, and an empty box becomes 0.00.
        /// </summary>
        private void TxtAmount_Leave(object sender, EventArgs e)
        {
            try
            {
                string text = TxtAmount.Text.Trim();
                if (!string.IsNullOrEmpty(text))
                {
                    decimal d = UtilityMethods_BAL.Convert_ToDecimal(text);
                    if (d > 0)
                    {
                        TxtAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(d);
                    }
                    else
                    {
                        TxtAmount.Text = "0.00";
                    }
                }
                else
                {
                    TxtAmount.Text = "0.00";
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        /// <summary>
        /// Keeps the words label in step with every edit, showing the words for 0 when the box is
        /// empty.
        /// </summary>
        private void TxtAmount_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TxtAmount.Text.Trim()))
            {
                decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtAmount.Text.Trim());
                LblDrCrAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(d);
            }
            else
            {
                LblDrCrAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            }
        }

        /// <summary>
        /// Click and MouseClick repeat the Enter behaviour, so clicking inside an already focused
        /// box also selects all text and refreshes the words.
        /// </summary>
        private void TxtAmount_Click(object sender, EventArgs e)
        {
            TxtAmount.SelectAll();
            TxtAmount.Focus();

            if (!string.IsNullOrEmpty(TxtAmount.Text.Trim()))
            {
                decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtAmount.Text.Trim());
                LblDrCrAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(d);
            }
            else
            {
                LblDrCrAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            }
        }

        private void TxtAmount_MouseClick(object sender, MouseEventArgs e)
        {
            TxtAmount.SelectAll();
            TxtAmount.Focus();

            if (!string.IsNullOrEmpty(TxtAmount.Text.Trim()))
            {
                decimal d = UtilityMethods_BAL.Convert_ToDecimal(TxtAmount.Text.Trim());
                LblDrCrAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(d);
            }
            else
            {
                LblDrCrAmount_inWords.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            }
        }
        #endregion

        #region--Picture box---
        /// <summary>
        /// Double-clicking the picture or the Upload link opens the same file dialog.
        /// </summary>
        private void PictureBox1_DoubleClick(object sender, EventArgs e)
        {
            OpenPictureDialogBox_Selection();
        }
        private void LinkLabelUploadPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenPictureDialogBox_Selection();
        }
        #endregion

        /// <summary>
        /// When focus leaves the name, caps lock is switched off, the trimmed name is proper-cased,
        /// and an empty print name takes the name; clearing the name also clears the print name.
        /// </summary>
        private void TxtName_Leave(object sender, EventArgs e)
        {
            UtilityMethods_BAL.TurnOFF_CapsLock();

            if (!string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                string name = TxtName.Text.Trim();

                if (!string.IsNullOrEmpty(name))
                {
                    TxtName.Text = UtilityMethods_BAL.Propercase(name);
                }

                // The print name receives the trimmed text as typed, before proper-casing, and
                // only when the print name is empty.
                if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
                {
                    TxtPrintName.Text = name;
                }
            }
            else
            {
                TxtPrintName.Clear();
            }


        }

        /// <summary>
        /// Leaving an empty print name fills it from the trimmed name, so the two fields are never
        /// left with only the name filled.
        /// </summary>
        private void TxtPrintName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
            {
                TxtPrintName.Text = TxtName.Text.Trim();
            }
        }

        private void NewLedgerCreate_form_BackColorChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Caps lock is switched on when the name gets focus only if the ledger setting asks for
        /// it; TxtName_Leave and IsFormValid turn it off again.
        /// </summary>
        private void TxtName_Enter(object sender, EventArgs e)
        {
            if (UI_Settings.UI_LedgersAddNew.IsAutoCapsLockOn_theName())
            {
                UtilityMethods_BAL.TurnON_CapsLock();
            }
            TxtName.SelectAll();
            TxtName.Focus();

        }

        /// <summary>
        /// Selecting all on entry lets typing replace the existing value.
        /// </summary>
        private void TxtPrintName_Enter(object sender, EventArgs e)
        {
            TxtPrintName.SelectAll();
            TxtPrintName.Focus();
        }

        private void TxtPhoneNo_Enter(object sender, EventArgs e)
        {
            TxtPhoneNo.SelectAll();
            TxtPhoneNo.Focus();
        }






        /// <summary>
        /// Any drag is accepted as Copy here; whether the data is a usable image is only decided in
        /// DragDrop.
        /// </summary>
        private void PanelPictureBox_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Only the first dropped file is used; if GetImageForPictureBox returns null, the picture
        /// and IsChangeImage stay unchanged.
        /// </summary>
        private void PanelPictureBox_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data != null)
                {
                    object filepaths = e.Data.GetData(DataFormats.FileDrop);
                    if (filepaths != null)
                    {
                        // The file-drop data arrives as a string array of paths; other data or an
                        // empty array is ignored.
                        if (filepaths is string[] files && files.Length > 0)
                        {
                            string fileLocation = files[0];
                            Image GetImage = UI_UtilityMethods_Erp.GetImageForPictureBox(fileLocation);
                            if (GetImage != null)
                            {
                                PictureBox1.Image = GetImage;
                                IsChangeImage = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Brings back the picture stored with the edited record, discarding any new or cleared
        /// image.
        /// </summary>
        private void LinkLabelOldPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DefaultPictureSetting();
        }

        /// <summary>
        /// After clearing, GetData saves an empty picture, even for a record that had one.
        /// </summary>
        private void LinkLabelClearPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClearPictureBoxfunction();
        }

        /// <summary>
        /// The box caption follows the state, so Active or Not Active is always shown.
        /// </summary>
        private void ChBoxIsActive_CheckedChanged(object sender, EventArgs e)
        {
            if (ChBoxIsActive.Checked)
            {
                ChBoxIsActive.Text = "Active";
            }
            else
            {
                ChBoxIsActive.Text = "Not Active";
            }
        }

        /// <summary>
        /// Up and Down step through PhoneNo_List while it has entries. Example with A, B, C: the
        /// first Up shows C and sets the index to 3; further Ups show C, B, A as the index falls to
        /// 0; one more Up jumps back to C. Down from index 0 shows B; at the last position it
        /// clears the box.
        /// </summary>
        private void TxtPhoneNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (PhoneNo_List.Count > 0)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        // The first Up after a save or load jumps to the newest number and marks
                        // the index as one past the end.
                        if (PhoneNo_FirstTime)
                        {
                            string getlast = PhoneNo_List.Last();
                            if (!string.IsNullOrEmpty(getlast))
                            {
                                TxtPhoneNo.Text = getlast;
                                PhoneNo_index = PhoneNo_List.Count;
                                PhoneNo_FirstTime = false;
                            }
                        }
                        else if (PhoneNo_index > 0)
                        {
                            // The entry just below the current index is shown and the index moves
                            // down to it.
                            string getdata = PhoneNo_List[PhoneNo_index - 1];
                            if (!string.IsNullOrEmpty(getdata))
                            {
                                PhoneNo_index--;
                                TxtPhoneNo.Text = getdata;
                            }
                        }
                        else
                        {
                            // Once the index reaches 0, Up wraps back to the newest entry.
                            PhoneNo_index = PhoneNo_List.Count;
                            TxtPhoneNo.Text = PhoneNo_List.Last();
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        // Down shows the entry after the current index only if it exists;
                        // otherwise the box is emptied.
                        if (PhoneNo_List.Count > PhoneNo_index + 1)
                        {
                            string getdata = PhoneNo_List[PhoneNo_index + 1];
                            if (!string.IsNullOrEmpty(getdata))
                            {
                                PhoneNo_index++;
                                TxtPhoneNo.Text = getdata;
                            }
                        }
                        else
                        {
                            TxtPhoneNo.Text = "";
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same Up/Down history steps as TxtPhoneNo_KeyDown, applied to Narration_List,
        /// Narration_index and Narration_FirstTime for the remarks box.
        /// </summary>
        private void TxtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (Narration_List.Count > 0)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (Narration_FirstTime)
                        {
                            string getlast = Narration_List.Last();
                            if (!string.IsNullOrEmpty(getlast))
                            {
                                TxtNarration.Text = getlast;
                                Narration_index = Narration_List.Count;
                                Narration_FirstTime = false;
                            }
                        }
                        else if (Narration_index > 0)
                        {
                            string getdata = Narration_List[Narration_index - 1];
                            if (!string.IsNullOrEmpty(getdata))
                            {
                                Narration_index--;
                                TxtNarration.Text = getdata;
                            }
                        }
                        else
                        {
                            Narration_index = Narration_List.Count;
                            TxtNarration.Text = Narration_List.Last();
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        if (Narration_List.Count > Narration_index + 1)
                        {
                            string getdata = Narration_List[Narration_index + 1];
                            if (!string.IsNullOrEmpty(getdata))
                            {
                                Narration_index++;
                                TxtNarration.Text = getdata;
                            }
                        }
                        else
                        {
                            TxtNarration.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Down in an empty group combo opens the list, so arrow keys browse items rather than
        /// cycle the selection.
        /// </summary>
        private void CmbGroup_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbGroup.Text))
                {
                    CmbGroup.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Down in an empty city combo opens its drop-down list, as in the group combo.
        /// </summary>
        private void CmbCity_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbCity.Text))
                {
                    CmbCity.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
    }
}
