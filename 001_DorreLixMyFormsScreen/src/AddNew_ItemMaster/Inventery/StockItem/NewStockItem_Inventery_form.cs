/*
 * Runs a WinForms screen that creates, updates or deletes one stock item. The caller sets
 * IsNewRecord, or IsUpdateRecord with UpdateMainRecord, before the form loads. On load,
 * FormLoadFunction binds the lookup lists from the cached LogginInformation lists and applies the
 * item settings. It then sets defaults and a fresh barcode for a new item, or copies the record
 * into the controls for an update. Save, Update, Delete and their Ctrl shortcuts each run one
 * chain: permission, IsFormValid, GetData, the StockItem_Service checks, a confirmation, then
 * RunSaveStep off the UI thread. BarcodeMainID and IsChangeImage carry state between these steps,
 * and on success the barcode data is reloaded before the form resets or closes.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItem
{
    /// <summary>
    /// Creates, updates and deletes one stock item. Which optional parts show (category, godown
    /// and rack, extra detail, narration, a barcode typed by hand) follows UI_StockItem_AddNew; a
    /// hidden part keeps its default value, because StockItem_Service requires every lookup and
    /// both barcode numbers on each save.
    /// </summary>
    public partial class NewStockItem_Inventery_form : TempleteSubformNewCreation_form
    {
        #region Public & Private Variables

        /// <summary>
        /// Read once by FormLoadFunction, where it is tested first, so new mode wins if both flags
        /// are set; InsertFunction does nothing while it is false.
        /// </summary>
        public bool IsNewRecord { get; set; }

        /// <summary>
        /// Takes effect on load only together with UpdateMainRecord.ID &gt; 0. It also decides
        /// whether the name check passes the edited record, whether the item's own barcode is
        /// exempt from the clash check, and whether GetData may reuse the stored picture.
        /// </summary>
        public bool IsUpdateRecord { get; set; }

        /// <summary>
        /// Starts as a fresh StockItem_D, so GetData and the update and delete guards can read its
        /// ID and TableID in new mode too; GetData copies both into every record it builds.
        /// </summary>
        public StockItem_D UpdateMainRecord { get; set; } = new StockItem_D();

        /// <summary>
        /// One ToolTip holds all the hints set in SetStartingPositions.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        /// <summary>
        /// Barcode row ID a new item will get; the saved row of an update keeps its own.
        /// </summary>
        private int BarcodeMainID { get; set; }

        /// <summary>
        /// True only while PictureBox1 holds a picture chosen on this form.
        /// </summary>
        private bool IsChangeImage { get; set; }

        #endregion

        /// <summary>
        /// Builds the designer controls only; all data and mode setup waits for the Load event.
        /// </summary>
        public NewStockItem_Inventery_form()
        {
            InitializeComponent();
        }

        #region Infrastructure

        /// <summary>
        /// First step of FormLoadFunction: theme colours, input limits, button states and hints,
        /// before any list is bound or any mode is chosen.
        /// </summary>
        private void SetStartingPositions()
        {
            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

            TxtName.MaxLength = UsersUISettings_BAL.TxtMaxLength_50;
            TxtPrintName.MaxLength = UsersUISettings_BAL.TxtMaxLength_50;
            // Caps typing at the barcode service's maximum digit count, the same upper bound that
            // IsFormValid checks.
            TxtBarcode.MaxLength = BarcodeService.UserBarcode_DigitsLength_Maximum;
            TxtBatchNo.MaxLength = UsersUISettings_BAL.TxtMaxLength_30;
            TxtSerialNo1.MaxLength = UsersUISettings_BAL.TxtMaxLength_30;
            TxtSerialNo2.MaxLength = UsersUISettings_BAL.TxtMaxLength_30;
            TxtNarration.MaxLength = UsersUISettings_BAL.TxtMaxLength_200;

            // With DialogResult.None a click never closes a modal form by itself, so closing is
            // left to CloseFunction and to a successful update or delete.
            BtnClose.DialogResult = DialogResult.None;
            BtnClear.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;

            Text = string.Empty;
            LblText.Text = string.Empty;
            LblUsed.Text = string.Empty;

            // Every action button starts hidden; FormLoadFunction shows only those that the mode
            // and the user's permits allow.
            BtnClear.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;

            TooltipText.SetToolTip(BtnClear, "Clear all Values...  (Ctrl + C)");
            TooltipText.SetToolTip(BtnDelete, "Delete this Record...  (Ctrl + D)");
            TooltipText.SetToolTip(BtnSave, "Save this Record...  (Ctrl + S)");
            TooltipText.SetToolTip(BtnUpdate, "Update this Record...  (Ctrl + S)");
            TooltipText.SetToolTip(PictureBox1, "Double click to choose a picture (JPG, JPEG, PNG)");

            // A zero size leaves PanelClose taking no room on the form.
            PanelClose.Size = default(Size);

            // The amount is computed, never typed: CalculateAmount fills it from quantity times
            // rate.
            TxtAmount.ReadOnly = true;
            TxtAmount.TabStop = false;
        }

        /// <summary>
        /// Shows the optional parts the item settings ask for.
        /// </summary>
        private void Show_Configration_Settings()
        {
            // Each setting below is read every time the form loads, so a change takes effect the
            // next time the form opens.
            bool category = UI_Settings.UI_StockItem_AddNew.IsProvideStockCategory_CreateStockItem();
            LblCmbCategory.Visible = category;
            CmbCategory.Visible = category;

            // The godown and rack lists show or hide as a pair, because racks are loaded per
            // godown.
            bool godown = UI_Settings.UI_StockItem_AddNew.IsProvideStockGodownAndRacks();
            LblCmbGodown.Visible = godown;
            CmbGodown.Visible = godown;
            LblCmbGodownRack.Visible = godown;
            CmbGodownRack.Visible = godown;

            GroupBoxExtraDetail.Visible = UI_Settings.UI_StockItem_AddNew.IsProvideExtraDetail();

            bool narration = UI_Settings.UI_StockItem_AddNew.IsProvideNarration();
            LblNarration.Visible = narration;
            TxtNarration.Visible = narration;

            // Without manual barcodes the number is the one the barcode service gives.
            TxtBarcode.ReadOnly = !UI_Settings.UI_StockItem_AddNew.IsProvideBarcodeManually();
            // Tab skips the barcode box whenever it cannot be edited.
            TxtBarcode.TabStop = !TxtBarcode.ReadOnly;
        }

        /// <summary>
        /// Binds one lookup list and leaves nothing selected, so the caller picks a row afterwards
        /// with SelectValue.
        /// </summary>
        private static void BindComboBox(ComboBox comboBox, IList data, string valueMember, string displayMember)
        {
            // Clearing the source first makes a rebind start over, as LoadGodownRacks does each
            // time the godown changes.
            comboBox.DataSource = null;
            comboBox.DataSource = data;
            comboBox.ValueMember = valueMember;
            comboBox.DisplayMember = displayMember;
            comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            comboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox.MaxDropDownItems = 15;
            comboBox.DropDownHeight = 106;
            comboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Selects the row with this ID, or nothing when the list does not hold it.
        /// </summary>
        private static void SelectValue(ComboBox comboBox, int id)
        {
            // Clearing first means an ID that is not found leaves the box empty rather than on the
            // previous row.
            comboBox.SelectedIndex = -1;
            // An ID of 0 or below stands for no choice; for example, an item saved with ItemSizeID
            // 0 shows a blank size.
            if (id <= 0 || comboBox.DataSource == null)
            {
                return;
            }
            // SelectedValue is set only after a CommanFeilds_BAL row with the same ID is found;
            // list items of any other type never match.
            foreach (var item in (IList)comboBox.DataSource)
            {
                if (item is CommanFeilds_BAL row && row.ID == id)
                {
                    comboBox.SelectedValue = id;
                    return;
                }
            }
        }

        /// <summary>
        /// Nothing chosen gives 0; this is how a blank optional size or colour is saved.
        /// </summary>
        private static int SelectedID(ComboBox comboBox)
        {
            return comboBox.SelectedIndex != -1 ? comboBox.SelectedValue.Convert_ToInt32() : 0;
        }

        /// <summary>
        /// Binds the lookups from the lists cached in LogginInformation, keeping only rows with ID
        /// &gt; 0. Racks are not bound here because they depend on the chosen godown.
        /// </summary>
        private void LoadLists()
        {
            BindComboBox(CmbUnderGroup, LogginInformation.StockGroupList.Where(x => x.ID > 0).ToList(), StockGroupEnum.ID.ToString(), StockGroupEnum.StockGroupName.ToString());
            BindComboBox(CmbUnit, LogginInformation.StockUnitList.Where(x => x.ID > 0).ToList(), StockUnitEnum.ID.ToString(), StockUnitEnum.UnitName.ToString());
            BindComboBox(CmbCategory, LogginInformation.StockCategoryList.Where(x => x.ID > 0).ToList(), StockCategoryEnum.ID.ToString(), StockCategoryEnum.StockCategoryName.ToString());
            BindComboBox(CmbGodown, LogginInformation.StockGodownList.Where(x => x.ID > 0).ToList(), StockGodownEnum.ID.ToString(), StockGodownEnum.StockGodownName.ToString());
            BindComboBox(CmbSize, LogginInformation.StockItemSizesList.Where(x => x.ID > 0).ToList(), StockItemSizesEnum.ID.ToString(), StockItemSizesEnum.SizeName.ToString());
            BindComboBox(CmbColor, LogginInformation.StockItemColorsList.Where(x => x.ID > 0).ToList(), StockItemColorsEnum.ID.ToString(), StockItemColorsEnum.ColorName.ToString());
        }

        /// <summary>
        /// The racks offered are those of the chosen godown.
        /// </summary>
        private void LoadGodownRacks()
        {
            // With no godown chosen, godownID is 0 and that is the value passed to the rack query.
            int godownID = SelectedID(CmbGodown);
            BindComboBox(CmbGodownRack, StockGodownRack_Service.GetDataBYGodownID(godownID), StockGodownRackEnum.ID.ToString(), StockGodownRackEnum.RackName.ToString());
        }

        /// <summary>
        /// Category, godown and rack start on their primary rows, which is what a hidden part
        /// saves.
        /// </summary>
        private void SetDefaultLookups()
        {
            // Selecting a value in code does not raise SelectionChangeCommitted, which fires only
            // for a user's choice. That is why the godown is set first, then its racks are loaded
            // explicitly, and only then is the rack chosen.
            SelectValue(CmbCategory, (int)StockCategoryDefaultValuesEnum.Primary);
            SelectValue(CmbGodown, (int)StockGodown_DefaultValuesEnum.Primary);
            LoadGodownRacks();
            SelectValue(CmbGodownRack, (int)StockGodownRack_DefaultValuesEnum.Primary);
        }

        private void SetNewBarcode()
        {
            // Called in new mode and by every reset, so each blank form holds a freshly issued
            // barcode ID and its user number.
            BarcodeMainID = BarcodeService.GetNewBarCode();
            TxtBarcode.Text = BarcodeService.GetUserBarcode(BarcodeMainID).ToString();
        }

        private void FormLoadFunction()
        {
            try
            {
                // Steps run in a fixed order: limits and buttons, then lists, then settings, then
                // the mode. SetDefaultLookups and ShowRecord need the lists bound before they can
                // select anything.
                Cursor.Current = Cursors.WaitCursor;
                SetStartingPositions();
                LoadLists();
                Show_Configration_Settings();

                // Centres groupBox1 across the parent's width; for example, a 1000-wide parent and
                // a 600-wide box give X = 200. It is skipped when there is no parent.
                if (Parent != null && Parent.Size.Width > 0)
                {
                    groupBox1.Location = new Point((Parent.Size.Width - groupBox1.Size.Width) / 2, groupBox1.Location.Y);
                }

                // Records a Load entry for this form; the save steps and FormClosing add their own
                // entries the same way.
                UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.StockItem.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Load);

                // If neither mode applies, the fields stay empty and no action button is ever
                // shown.
                if (IsNewRecord)
                {
                    Text = "Create " + UI_Settings.UI_StockItem_AddNew.GetStockItemVoucherName() + "...";
                    // The title is copied into LblText only for a borderless form, which has no
                    // title bar to show it.
                    if (FormBorderStyle == FormBorderStyle.None)
                    {
                        LblText.Text = "  " + Text;
                    }
                    // Defaults come before the barcode, and both dates start unchecked, so GetData
                    // stores empty date strings unless the user ticks a picker.
                    SetDefaultLookups();
                    SetNewBarcode();
                    MfgdateTimePicker.Checked = false;
                    ExpdateTimePicker.Checked = false;

                    BtnClear.Visible = true;
                    BtnSave.Visible = true;
                }
                else if (IsUpdateRecord && UpdateMainRecord != null && UpdateMainRecord.ID > 0)
                {
                    // Update mode works on the record the caller passed in; ShowRecord copies it
                    // into the controls.
                    StockItem_D data = UpdateMainRecord;
                    Text = " Update Stock Item...";
                    LblText.Text = data.ItemName + "   | Under : " + data.GroupName;
                    ShowRecord(data);

                    // Counts the rows that use this item. Delete is offered only when the count is
                    // zero and the user holds the delete permit; otherwise LblUsed shows the
                    // count.
                    int UsedRow = CheckRowisUsed_Service.UsedRowCounts(data.TableID, data.ID);
                    if (UsedRow <= 0)
                    {
                        if (LogginInformation.StockItem_Permit.DeletePermit)
                        {
                            BtnDelete.Visible = true;
                        }
                    }
                    else
                    {
                        LblUsed.Text = UsedRow.AlreadyUsed();
                    }

                    if (LogginInformation.StockItem_Permit.UpdatePermit)
                    {
                        BtnUpdate.Visible = true;
                    }
                }

                // The total comes from the cached item list, not from a new query.
                LblTotalRows.Text = "Total :  " + LogginInformation.StockItemList.Count.ToString();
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
        /// Fills every control from a saved record; this runs in update mode only.
        /// </summary>
        private void ShowRecord(StockItem_D data)
        {
            TxtName.Text = data.ItemName;
            TxtPrintName.Text = data.ItemNamePrint;
            SelectValue(CmbUnderGroup, data.GroupID);
            SelectValue(CmbUnit, data.UnitID);
            SelectValue(CmbCategory, data.CategoryID);
            // The godown is selected before its racks are loaded, and the rack after, for the same
            // reason as in SetDefaultLookups.
            SelectValue(CmbGodown, data.GodownID);
            LoadGodownRacks();
            SelectValue(CmbGodownRack, data.GodownRackID);
            SelectValue(CmbSize, data.ItemSizeID);
            SelectValue(CmbColor, data.ItemColorID);

            // Keeps the saved barcode row, so an update never draws a new barcode ID.
            BarcodeMainID = data.BarcodeMainNumber_ID;
            TxtBarcode.Text = data.UserBarcodeNumber.ToString();

            TxtPurchaseRate.Text = data.PurchaseRate.ToString();
            TxtSaleRate.Text = data.SaleRate.ToString();
            TxtMinimumQuantity.Text = data.MinimumQuantity.ToString();
            TxtQuantity.Text = data.Quantity.ToString();
            TxtRate.Text = data.Rate.ToString();
            TxtAmount.Text = data.AmountItem.ToString();

            TxtBatchNo.Text = data.BatchNo;
            TxtSerialNo1.Text = data.SerialNo1;
            TxtSerialNo2.Text = data.SerialNo2;
            // Setting the expiry after the manufacturing date lets the stored expiry stand over
            // any date derived from the manufacturing date.
            SetDatePicker(MfgdateTimePicker, data.MfgDate);
            SetDatePicker(ExpdateTimePicker, data.ExpDate);
            TxtNarration.Text = data.Narration;

            // A stored picture is shown, but IsChangeImage stays false, so GetData saves the
            // stored bytes unless the user picks or clears a picture.
            if (data.Picture != null && data.Picture.Length > 0)
            {
                PictureBox1.Image = UI_UtilityMethods_Erp.GetImageForPictureBox(data.Picture);
            }
        }

        /// <summary>
        /// A stored date turns the picker on; an empty or unreadable one leaves it off.
        /// </summary>
        private static void SetDatePicker(DateTimePicker picker, string value)
        {
            // The range check is needed because assigning a Value outside MinDate and MaxDate
            // throws. An empty string fails TryParse and leaves the picker unchecked.
            if (DateTime.TryParse(value, out DateTime date) && date >= picker.MinDate && date <= picker.MaxDate)
            {
                picker.Value = date;
                picker.Checked = true;
            }
            else
            {
                picker.Checked = false;
            }
        }

        private static string GetDatePicker(DateTimePicker picker)
        {
            // An unchecked picker gives an empty string, which SetDatePicker later reads back as
            // unchecked. A checked one gives the current culture's short date form.
            return picker.Checked ? picker.Value.ToShortDateString() : string.Empty;
        }

        /// <summary>
        /// Name clash check used by IsFormValid; it passes the edited record only in update mode
        /// and null for a new item.
        /// </summary>
        private bool IsExistStockItemName(string value)
        {
            if (IsUpdateRecord && UpdateMainRecord.ID > 0)
            {
                return StockItem_Service.CheckName_isExist(value, UpdateMainRecord);
            }
            return StockItem_Service.CheckName_isExist(value, null);
        }

        /// <summary>
        /// Checks the fields StockItem_Service needs, in screen order; the first failure focuses
        /// its field and stops.
        /// </summary>
        private bool IsFormValid()
        {
            // Clears old marks so that only the current failure shows an error icon.
            errorProvider.Clear();

            // A name of only spaces counts as empty.
            if (string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                return SetError(TxtName, "Please Enter Stock Item Name !");
            }
            if (IsExistStockItemName(TxtName.Text.Trim()))
            {
                return SetError(TxtName, "Already Exist this Stock Item !");
            }
            // Propercase is applied only after the clash check has used the trimmed text as typed.
            TxtName.Text = TxtName.Text.Trim().Propercase();
            // Here the print name gets the already Propercased name, unlike TxtName_Leave, which
            // copies the text as typed.
            if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
            {
                TxtPrintName.Text = TxtName.Text.Trim();
            }

            if (CmbUnderGroup.SelectedIndex == -1)
            {
                return SetError(CmbUnderGroup, "Please Select the Stock Group of this Item");
            }
            if (CmbUnit.SelectedIndex == -1)
            {
                return SetError(CmbUnit, "Please Select the Unit of this Item");
            }
            // Category, godown and rack are required even when hidden. A hidden part passes only
            // if SetDefaultLookups found its primary row in the list.
            if (CmbCategory.SelectedIndex == -1)
            {
                return SetError(CmbCategory, "Please Select the Stock Category of this Item");
            }
            if (CmbGodown.SelectedIndex == -1)
            {
                return SetError(CmbGodown, "Please Select the Godown of this Item");
            }
            if (CmbGodownRack.SelectedIndex == -1)
            {
                return SetError(CmbGodownRack, "Please Select the Godown Rack of this Item");
            }

            long barcode = TxtBarcode.Text.Trim().Convert_ToInt64();
            // Rejects any barcode whose digit count falls outside the service's minimum to maximum
            // range; the message quotes both bounds.
            if (!BarcodeService.IsBarcodeDigitsLengthisOK(barcode))
            {
                return SetError(TxtBarcode, "Barcode must have " + BarcodeService.UserBarcode_DigitsLength_Minimum.ToString() + " to " + BarcodeService.UserBarcode_DigitsLength_Maximum.ToString() + " digits");
            }
            // The item's own saved barcode is not a clash.
            bool ownBarcode = IsUpdateRecord && barcode == UpdateMainRecord.UserBarcodeNumber;
            if (!ownBarcode && BarcodeService.ISExist_UserBarcodeinDatabase(barcode))
            {
                return SetError(TxtBarcode, "Already Exist this Barcode !");
            }
            return true;
        }

        /// <summary>
        /// Focuses the faulty control and marks it. It returns false so IsFormValid can return the
        /// result directly.
        /// </summary>
        private bool SetError(Control control, string message)
        {
            control.Select();
            control.Focus();
            errorProvider.SetError(control, message);
            return false;
        }

        /// <summary>
        /// Builds the record to save from the controls. ID, TableID and BarcodeMainNumber_ID come
        /// from state rather than from input.
        /// </summary>
        private StockItem_D GetData()
        {
            decimal quantity = TxtQuantity.Text.Trim().Convert_ToDecimal();
            decimal rate = TxtRate.Text.Trim().Convert_ToDecimal();

            // Picture rules: a picture chosen here saves its bytes. In update mode, if the shown
            // picture was not changed or cleared, the stored bytes are kept. In every other case
            // an empty array is saved, including after LinkLabelClearPicture.
            byte[] picture = Array.Empty<byte>();
            if (IsChangeImage)
            {
                picture = UI_UtilityMethods_Erp.GetBytesFromPictureBox(PictureBox1);
            }
            else if (IsUpdateRecord && PictureBox1.Image != null && UpdateMainRecord.Picture != null)
            {
                picture = UpdateMainRecord.Picture;
            }

            // AmountItem is recomputed here and not read from TxtAmount; for example, quantity 3
            // and rate 12.50 give 37.50.
            return new StockItem_D
            {
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,
                ItemName = TxtName.Text.Trim(),
                ItemNamePrint = TxtPrintName.Text.Trim(),
                GroupID = SelectedID(CmbUnderGroup),
                UnitID = SelectedID(CmbUnit),
                CategoryID = SelectedID(CmbCategory),
                GodownID = SelectedID(CmbGodown),
                GodownRackID = SelectedID(CmbGodownRack),
                ItemSizeID = SelectedID(CmbSize),
                ItemColorID = SelectedID(CmbColor),
                BarcodeMainNumber_ID = BarcodeMainID,
                UserBarcodeNumber = TxtBarcode.Text.Trim().Convert_ToInt64(),
                PurchaseRate = TxtPurchaseRate.Text.Trim().Convert_ToDecimal(),
                SaleRate = TxtSaleRate.Text.Trim().Convert_ToDecimal(),
                MinimumQuantity = TxtMinimumQuantity.Text.Trim().Convert_ToDecimal(),
                Quantity = quantity,
                Rate = rate,
                AmountItem = quantity * rate,
                BatchNo = TxtBatchNo.Text.Trim(),
                MfgDate = GetDatePicker(MfgdateTimePicker),
                ExpDate = GetDatePicker(ExpdateTimePicker),
                SerialNo1 = TxtSerialNo1.Text.Trim(),
                SerialNo2 = TxtSerialNo2.Text.Trim(),
                Narration = TxtNarration.Text.Trim(),
                Picture = picture,
            };
        }

        /// <summary>
        /// Returns the form to a blank new item. It is reached from BtnClear, which is shown only
        /// in new mode, and after a successful insert.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                // Only the direct children of the two group boxes are cleared; controls nested
                // inside further containers are not reached.
                foreach (Control ctrlset in groupBox1.Controls.Cast<Control>().Concat(GroupBoxExtraDetail.Controls.Cast<Control>()))
                {
                    if (ctrlset is TextBox txt)
                    {
                        txt.Clear();
                    }
                    else if (ctrlset is ComboBox cmb)
                    {
                        cmb.SelectedIndex = -1;
                    }
                }
                // Defaults are reapplied after the loop, because the loop has just cleared every
                // combo box, category, godown and rack included.
                SetDefaultLookups();
                // A new barcode is drawn so that the next item does not reuse the number just
                // saved.
                SetNewBarcode();
                MfgdateTimePicker.Checked = false;
                ExpdateTimePicker.Checked = false;
                PictureBox1.Image = null;
                IsChangeImage = false;

                LblTotalRows.Text = "Total :  " + LogginInformation.StockItemList.Count.ToString();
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
        /// Runs a save step off the UI thread with Escape pointed at a dummy button, so the form
        /// cannot be closed halfway; the buttons come back when the step returns or throws.
        /// </summary>
        private async Task<bool> RunSaveStep(Func<bool> step, params Button[] buttons)
        {
            // Keeps the real cancel button so the finally block can restore it.
            var cancelbuttoncurrent = CancelButton;
            CancelButton = new Button() { DialogResult = DialogResult.None };
            // Disabling the buttons blocks a second click, and also the Ctrl shortcuts, which
            // check Enabled, while the step runs.
            foreach (Button b in buttons) b.Enabled = false;

            bool done;
            try
            {
            // The step runs on the thread pool, so it must not touch controls; each step used here
            // only calls services. An exception from the step passes through finally to the
            // caller's catch.
            done = await Task.Run(step);
            }
            finally
            {

            // After the await, WinForms resumes on the UI thread, so the buttons and CancelButton
            // can be changed here.
            foreach (Button b in buttons) b.Enabled = true;
            CancelButton = cancelbuttoncurrent;
            CancelButton.DialogResult = DialogResult.None;
            }
            return done;
        }

        /// <summary>
        /// Runs as async void from the click handler, so every failure is caught here. Checks run
        /// in order: mode, permission, validation, the service's insert check, then confirmation.
        /// Any failed check stops without saving.
        /// </summary>
        private async void InsertFunction()
        {
            try
            {
                if (!IsNewRecord)
                {
                    return;
                }
                if (!LogginInformation.StockItem_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied("");
                    return;
                }
                if (!IsFormValid())
                {
                    return;
                }
                var getdata = GetData();
                // When the service's check fails, the form returns here without a message of its
                // own.
                if (!StockItem_Service.IsDataOkforInsert(getdata))
                {
                    return;
                }
                if (UsersUISettings_BAL.Message_SaveConfirmation("") == DialogResult.No)
                {
                    return;
                }

                // The activity log entry and the insert both run off the UI thread, with Clear and
                // Save disabled.
                bool Isinsert = await RunSaveStep(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.StockItem.GetHashCode(), UsersCompanyFormsActivity_EnumValues.TryToInsert);
                    return StockItem_Service.Insert(getdata);
                }, BtnClear, BtnSave);

                if (Isinsert)
                {
                    // The barcode data is reloaded before ResetForm, which draws the next barcode
                    // through SetNewBarcode.
                    await BarcodeService.ReloadDataAsync();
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
        /// Needs a loaded record with an ID and a name. The service's permission check and data
        /// check both see the edited data before the user is asked to confirm.
        /// </summary>
        private async void UpdateFunction()
        {
            try
            {
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.ItemName))
                {
                    return;
                }
                if (!LogginInformation.StockItem_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }
                if (!IsFormValid())
                {
                    return;
                }
                var getdata = GetData();
                if (!StockItem_Service.ISUpdatePermition(getdata))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }
                if (!StockItem_Service.IsDataOkforUpdate(UpdateMainRecord.ID, getdata))
                {
                    return;
                }
                if (UsersUISettings_BAL.Message_UpdateConfirmation("") == DialogResult.No)
                {
                    return;
                }

                // Update and Delete are disabled together, so neither can start while the other
                // runs.
                bool Isupdate = await RunSaveStep(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.StockItem.GetHashCode(), UsersCompanyFormsActivity_EnumValues.TryToUpdate);
                    return StockItem_Service.Update(UpdateMainRecord.ID, getdata);
                }, BtnUpdate, BtnDelete);

                if (Isupdate)
                {
                    await BarcodeService.ReloadDataAsync();
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    // A successful update closes the form, which also logs the Close entry.
                    Close();
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Checks the record and the user's permit, then the service's two checks on the saved
        /// record, then the fresh usage count, and only then asks for confirmation.
        /// </summary>
        private async void DeleteFunction()
        {
            try
            {
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.ItemName))
                {
                    return;
                }
                if (!LogginInformation.StockItem_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied("");
                    return;
                }
                if (!StockItem_Service.ISDeletePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD("");
                    return;
                }
                if (!StockItem_Service.IsDataOkforDelete(UpdateMainRecord))
                {
                    return;
                }
                // Counted again: entries may use the item since the form opened.
                int UsedRow = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (UsedRow > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(UsedRow);
                    return;
                }
                if (UsersUISettings_BAL.Message_DeleteConfirmation("", MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return;
                }

                // Deletes the record as it was loaded, not the edited fields.
                bool Isdelete = await RunSaveStep(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.StockItem.GetHashCode(), UsersCompanyFormsActivity_EnumValues.TryToDelete);
                    return StockItem_Service.Delete(UpdateMainRecord);
                }, BtnUpdate, BtnDelete);

                if (Isdelete)
                {
                    await BarcodeService.ReloadDataAsync();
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
        /// Closes only on a Yes answer. FormClosing logs on every close, including the ones after
        /// an update or delete.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation("", MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Close();
            }
        }

        /// <summary>
        /// Loads a chosen file into PictureBox1. An empty path leaves both the picture and
        /// IsChangeImage as they were.
        /// </summary>
        private void OpenPicture()
        {
            try
            {
                string path = UI_UtilityMethods_Erp.OpenPictureFileDialog();
                if (path.Length > 0)
                {
                    PictureBox1.Image = UI_UtilityMethods_Erp.GetImageForPictureBox(path);
                    // The flag is set only when an image actually loaded, so GetData never reads
                    // bytes from an empty box.
                    IsChangeImage = PictureBox1.Image != null;
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// For example, quantity 4 and rate 2.5 show 10.0; text that does not parse is left to
        /// Convert_ToDecimal.
        /// </summary>
        private void CalculateAmount()
        {
            decimal amount = TxtQuantity.Text.Trim().Convert_ToDecimal() * TxtRate.Text.Trim().Convert_ToDecimal();
            TxtAmount.Text = amount.ToString();
        }

        /// <summary>
        /// Ctrl+S goes to Save or Update, depending on which one the mode has shown. Each shortcut
        /// acts only through a visible, enabled button; otherwise the key passes to the base class,
        /// so Ctrl+C still copies text in update mode.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.S | Keys.Control))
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
            else if (keyData == (Keys.D | Keys.Control))
            {
                if (BtnDelete.Visible && BtnDelete.Enabled)
                {
                    BtnDelete.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                if (BtnClear.Visible && BtnClear.Enabled)
                {
                    BtnClear.PerformClick();
                    return true;
                }
            }
            else if (keyData == Keys.Enter)
            {
                // Enter moves on from a filled box or a chosen list entry; elsewhere it is left to
                // the control.
                if ((ActiveControl is TextBox txt && !string.IsNullOrEmpty(txt.Text.Trim()) && !txt.Multiline)
                    || (ActiveControl is ComboBox cmb && cmb.SelectedIndex != -1))
                {
                    // Moves forward in tab order through nested containers and wraps at the end.
                    SelectNextControl(ActiveControl, true, true, true, true);
                    return true;
                }
                // Returning false hands Enter to the control, for example an empty text box or a
                // multiline narration box.
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Events

        private void NewStockItem_Inventery_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void NewStockItem_Inventery_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Logs a Close entry on every close path.
            UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.StockItem.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Close);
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

        private void TxtName_Leave(object sender, EventArgs e)
        {
            // Propercases the name on leaving the box and fills an empty print name with the
            // trimmed text as typed, not the Propercased form.
            string name = TxtName.Text.Trim();
            if (!string.IsNullOrEmpty(name))
            {
                TxtName.Text = name.Propercase();
                if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
                {
                    TxtPrintName.Text = name;
                }
            }
        }

        private void TxtPrintName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()))
            {
                TxtPrintName.Text = TxtName.Text.Trim();
            }
        }

        private void CmbGodown_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only a user's choice fires this event. Rebinding clears the rack, so a rack must be
            // chosen again for the new godown.
            LoadGodownRacks();
        }

        private void TxtNumbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Numbers(sender, e);
        }

        private void TxtDecimals_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Decimals(sender, e);
        }

        private void TxtQuantityRate_TextChanged(object sender, EventArgs e)
        {
            // Keeps TxtAmount in step whenever quantity or rate changes.
            CalculateAmount();
        }

        /// <summary>
        /// The expiry date follows the manufacturing date by the default number of days.
        /// </summary>
        private void MfgdateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // For example, a default of 30 days sets expiry 30 days after the manufacturing day.
            // The checked state of the expiry picker is not changed.
            DateTime exp = MfgdateTimePicker.Value.Date.AddDays(UI_Settings.UI_StockItem_AddNew.GetExpDefaultDays());
            // A date outside the picker's range would throw, so such a date leaves the expiry as
            // it was.
            if (exp >= ExpdateTimePicker.MinDate && exp <= ExpdateTimePicker.MaxDate)
            {
                ExpdateTimePicker.Value = exp;
            }
        }

        private void PictureBox1_DoubleClick(object sender, EventArgs e)
        {
            OpenPicture();
        }

        private void LinkLabelClearPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With the image gone and the flag off, GetData saves an empty picture, even in update
            // mode.
            PictureBox1.Image = null;
            IsChangeImage = false;
        }

        #endregion
    }
}
