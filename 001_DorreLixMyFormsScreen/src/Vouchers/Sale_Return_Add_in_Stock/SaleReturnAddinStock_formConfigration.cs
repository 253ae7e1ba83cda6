/*
 * Edits the voucher name and the yes/no options of the sale-return-into-stock voucher screen
 * through one text box and a column of combo boxes. On load the controls are laid out, filled from
 * the in-memory UI_Settings.UI_SaleReturnItemsAddinStock values, and the heading gets the current
 * voucher name put in front of it. Saving reads every control, passes each value to its setter
 * and, when the logged-in user's settings are to be kept, hands one row per setting to
 * ConfigrationSettings_Service before the form closes. ProcessCmdKey maps keys to save, reload and
 * moving between rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock
{
    /// <summary>
    /// Settings of SaleReturnAddinStock_form. Each row is one question that
    /// UI_SaleReturnItemsAddinStock reads back from the rows stored under its form ID; saving sets
    /// the values in memory, stores them for the user and tells SaleReturnAddinStock_form to apply
    /// them again.
    /// </summary>
    public partial class SaleReturnAddinStock_formConfigration : TempleteConfigration
    {
        public SaleReturnAddinStock_formConfigration()
        {
            // Creates the controls; nothing is laid out or filled until the Load event runs
            // FormLoadFunction.
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the controls from the current in-memory settings, not from fixed defaults.
        /// </summary>
        private void SetDefaultValues()
        {
            try
            {
                // The name is shown as held in memory; trimming happens only on save.
                TxtVoucherName.Text = UI_Settings.UI_SaleReturnItemsAddinStock.GetVoucherName();
                // SelectedIndex comes from YEsNoEnumValues via GetHashCode, which for an enum
                // gives its underlying value. Every combo's item order must therefore match the
                // enum: a true setting selects the index equal to Yes, and a false one the index
                // equal to No. Saving uses the same mapping in reverse.
                CmbUseOldRetrunNarration.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.Is_UseOldRetrunNarration() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbUseMRPIncriment.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.Is_UseMRPIncrement() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbUseSaleRateIncriment.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.Is_UseSaleRateIncrement() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_SaleRateMRP.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsProvide_SaleRateMRP() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_StockGodownRack.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsProvide_StockGodownRack() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_BarcodeManually.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsProvide_BarcodeManually() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_ExtraDetail_BatchMfgExpDates.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsProvide_ExtraDetail_BatchMfgExp() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_PictureforItem.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsProvide_PictureforItem() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSkip_NetAmountfield.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsSkip_NetAmountfeild() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSkip_SaleRatefield.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsSkip_SaleRatefeild() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSkip_MRPfield.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsSkip_MRPfeild() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSkip_PictureBoxfield.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsSkip_PictureBoxfeild() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowResetTextBoxButton.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsShow_ResetTextBoxButton() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_ItemStockGroup_Dtview.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsShow_ItemStockGroup_Dtview() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_DiscountaAndNetAmountOfRetrunItems.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsShow_DiscountaAndNetAmountOfRetrunItems() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_SaleRateMRPAmount.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsShow_SaleMrpRateAmount_DtView() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_ExtraDetail_DtView.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsShow_ExtraDetail_Dtview() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_Barcode_Dtview.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsShow_Barcode_Dtview() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_BarcodeInStarting_Dtview.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsShow_BarcodeinStarting_Dtview() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_BarcodeSelfCreated.SelectedIndex = UI_Settings.UI_SaleReturnItemsAddinStock.IsShow_BarcodeSelfCreated() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();

                // Select then Focus put the cursor back in the first field, so a reload also
                // returns the user to the top of the list.
                TxtVoucherName.Select();
                TxtVoucherName.Focus();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void SaleReturnAddinStock_formConfigration_Load(object sender, EventArgs e)
        {
            // All load work goes through FormLoadFunction, which shows its own error message if a
            // step throws.
            FormLoadFunction();
        }

        private async void SaveConfigrationValues()
        {
            try
            {
                // Raised before any control is read, so the flag stays set even if a later step
                // throws and the form stays open.
                SaleReturnAddinStock_form.IsConfigrationChanged = true;

                // Trimmed here, so leading or trailing spaces never reach the setter or the stored
                // row; a box holding only spaces gives an empty name.
                string Value_VoucherName = TxtVoucherName.Text.Trim();
                // Any index other than Yes counts as false, including -1 when nothing is selected.
                bool Value_UseOldRetrunNarration = CmbUseOldRetrunNarration.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_UseMRPIncriment = CmbUseMRPIncriment.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_UseSaleRateIncriment = CmbUseSaleRateIncriment.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_SaleRateMRP = CmbProvide_SaleRateMRP.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_StockGodownRack = CmbProvide_StockGodownRack.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_BarcodeManually = CmbProvide_BarcodeManually.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_ExtraDetail_BatchMfgExpDates = CmbProvide_ExtraDetail_BatchMfgExpDates.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_PictureforItem = CmbProvide_PictureforItem.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Skip_NetAmountfield = CmbSkip_NetAmountfield.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Skip_SaleRatefield = CmbSkip_SaleRatefield.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Skip_MRPfield = CmbSkip_MRPfield.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Skip_PictureBoxfield = CmbSkip_PictureBoxfield.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowResetTextBoxButton = CmbShowResetTextBoxButton.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_ItemStockGroup_Dtview = CmbShow_ItemStockGroup_Dtview.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_DiscountaAndNetAmountOfRetrunItems = CmbShow_DiscountaAndNetAmountOfRetrunItems.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_SaleRateMRPAmount = CmbShow_SaleRateMRPAmount.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_ExtraDetail_DtView = CmbShow_ExtraDetail_DtView.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_Barcode_Dtview = CmbShow_Barcode_Dtview.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_BarcodeInStarting_Dtview = CmbShow_BarcodeInStarting_Dtview.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_BarcodeSelfCreated = CmbShow_BarcodeSelfCreated.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();

                // The setters run before the store check, so these values change whether or not
                // any row is written.
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_SaleReturnAddinStock_VoucherName(Value_VoucherName);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_UseOldRetrunNarration(Value_UseOldRetrunNarration);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_UseMRPIncrement(Value_UseMRPIncriment);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_UseSaleRateIncrement(Value_UseSaleRateIncriment);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_SaleRateMRP(Value_Provide_SaleRateMRP);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_StockGodownRack(Value_Provide_StockGodownRack);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_BarcodeManually(Value_Provide_BarcodeManually);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_ExtraDetail_BatchMfgExpDates(Value_Provide_ExtraDetail_BatchMfgExpDates);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_PictureBoxforItem(Value_Provide_PictureforItem);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_Skip_NetAmountfeild(Value_Skip_NetAmountfield);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_Skip_SaleRatefeild(Value_Skip_SaleRatefield);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_Skip_MRPfeild(Value_Skip_MRPfield);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_Skip_PictureBoxfeild(Value_Skip_PictureBoxfield);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_ResetTextBoxButton(Value_ShowResetTextBoxButton);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_Show_ItemStockGroup_DtView(Value_Show_ItemStockGroup_Dtview);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_Show_DiscountaAndNetAmountOfRetrunItems(Value_Show_DiscountaAndNetAmountOfRetrunItems);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_Show_SaleRateMrpAmount_DtView(Value_Show_SaleRateMRPAmount);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_Show_ExtraDetail_DtView(Value_Show_ExtraDetail_DtView);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_Show_BarcodeDt_View(Value_Show_Barcode_Dtview);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_Show_BarcodeinStarting_DtView(Value_Show_BarcodeInStarting_Dtview);
                UI_Settings.UI_SaleReturnItemsAddinStock.Set_Show_BarcodeSelfCreated(Value_Show_BarcodeSelfCreated);

                // The in-memory settings above always change; the rows are stored only when the user
                // settings are saved.
                if (LogginInformation.IsUserConfigurationSettingsSave())
                {
                    // Form 125 keys these rows, the same number UI_SaleReturnItemsAddinStock reads them under.
                    int ScreenTypeID = (int)AllTablesNameEnum.Configration_SaleReturnItemsAddinStock;
                    // One row per setting, keyed by its ConfigrationEnum value. The voucher-name
                    // row carries the text in the string slot and false in the bool slot. Every
                    // other row carries its bool and an empty string. The name is read back
                    // through GetVoucherName after the setter, so the row holds whatever the
                    // setter kept rather than the trimmed text itself.
                    List<ConfigrationsSettings_D> ListConfigrationSettings = new List<ConfigrationsSettings_D>
                    {
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.VoucherName, "", false, 0, 0, UI_Settings.UI_SaleReturnItemsAddinStock.GetVoucherName(), 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.UseOldRetrunNarration, "", Value_UseOldRetrunNarration, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.UseMRPIncriment, "", Value_UseMRPIncriment, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.UseSaleRateIncriment, "", Value_UseSaleRateIncriment, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Provide_SaleRateMRP, "", Value_Provide_SaleRateMRP, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Provide_StockGodownRack, "", Value_Provide_StockGodownRack, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Provide_BarcodeManually, "", Value_Provide_BarcodeManually, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Provide_ExtraDetail_BatchMfgExpDates, "", Value_Provide_ExtraDetail_BatchMfgExpDates, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Provide_PictureforItem, "", Value_Provide_PictureforItem, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Skip_NetAmountfield, "", Value_Skip_NetAmountfield, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Skip_SaleRatefield, "", Value_Skip_SaleRatefield, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Skip_MRPfield, "", Value_Skip_MRPfield, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Skip_PictureBoxfield, "", Value_Skip_PictureBoxfield, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.ShowResetTextBoxButton, "", Value_ShowResetTextBoxButton, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Show_ItemStockGroup_Dtview, "", Value_Show_ItemStockGroup_Dtview, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Show_DiscountaAndNetAmountOfRetrunItems, "", Value_Show_DiscountaAndNetAmountOfRetrunItems, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Show_SaleRateMRPAmount, "", Value_Show_SaleRateMRPAmount, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Show_ExtraDetail_DtView, "", Value_Show_ExtraDetail_DtView, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Show_Barcode_Dtview, "", Value_Show_Barcode_Dtview, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Show_BarcodeInStarting_Dtview, "", Value_Show_BarcodeInStarting_Dtview, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleReturnItemsAddinStock.ConfigrationEnum.Show_BarcodeSelfCreated, "", Value_Show_BarcodeSelfCreated, 0, 0, "", 0),
                    };

                    // Awaited, so Closefunction runs only after the insert finishes. A throw here
                    // jumps to the catch: the message is shown, the form stays open, and the
                    // in-memory values are already changed.
                    await ConfigrationSettings_Service.InsertAsync(ScreenTypeID, ListConfigrationSettings);
                }
                // Reached both when rows were stored and when storing was skipped; an exception
                // anywhere above skips it.
                Closefunction();
            }
            catch (Exception Ex)
            {
                // Every failure in the save path, including one from the awaited insert, ends here
                // instead of escaping the async void method.
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Closes without reading the controls, so unsaved edits are dropped and the in-memory
            // settings stay as they were.
            Closefunction();
        }

        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            // Reloads the controls from memory, so any edits not yet saved are discarded.
            SetDefaultValues();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // SaveConfigrationValues is async void. This handler returns at its first await, and
            // errors are shown by the method's own catch.
            SaveConfigrationValues();
        }

        private void SetStartingPositions()
        {
            try
            {
                // Fixed 10-pixel margins on the left and top.
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;
                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                // Sets the base heading. FormLoadFunction puts the voucher name in front of it
                // afterwards, so this must run first or the name would be overwritten.
                LblTextConfigration.Text = UsersUISettings_BAL.Cofiguration_Label_Text;

                // Image and width come from shared configuration-screen values, so every settings
                // form built this way looks the same.
                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                // Keeps the Close button out of Tab and Enter navigation. With DialogResult None,
                // a click closes the form only through Closefunction.
                BtnClose.TabStop = false;
                BtnClose.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;

                // Brings the docked back panel to the front so it isn't covered by the other
                // docked panels.
                PanelBackMain3D.BringToFront();

                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                // Removes all table borders, leaving the rows separated only by their layout.
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                foreach (Control c in tableLayoutPanel1.Controls)
                {
                    // An exact type test, so subclasses of Label keep their designer layout.
                    if (c.GetType() == typeof(Label))
                    {
                        Label lbl = c as Label;

                        if (lbl != null)
                        {
                            // Filling the cell with AutoSize off lets MiddleLeft centre each label
                            // vertically against its combo box.
                            lbl.Dock = DockStyle.Fill;
                            lbl.AutoSize = false;
                            lbl.TextAlign = ContentAlignment.MiddleLeft;
                        }
                    }
                    // Tab order follows the table rows, top to bottom.
                    c.TabIndex = tableLayoutPanel1.GetRow(c);
                }
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void FormLoadFunction()
        {
            try
            {
                // Hidden while docking changes and values are filled so the rearranging isn't
                // drawn, then shown again once ready.
                PanelCenterMain.Visible = false;
                // Paints the four theme edge panels shared with the other settings screens.
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                SetStartingPositions();
                SetDefaultValues();
                // For example, voucher name "Returns" and base heading "Settings" give "Returns
                // Settings"; an empty name leaves a leading space.
                LblTextConfigration.Text = UI_Settings.UI_SaleReturnItemsAddinStock.GetVoucherName() + " " + LblTextConfigration.Text;
                PanelCenterMain.Visible = true;
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void Closefunction()
        {
            try
            {
                // Close raises the normal closing events; any exception from them is shown rather
                // than thrown.
                Close();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S calls the save method directly rather than clicking BtnSave, but only when
            // that button is visible and enabled; otherwise the key goes to the base handler.
            if (keyData == (Keys.S | Keys.Control))
            {
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    SaveConfigrationValues();
                    return true;
                }
            }
            else if (keyData == (Keys.D | Keys.Control))
            {
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    // PerformClick goes through BtnDefaultValues_Click, so the shortcut and the
                    // button reload the controls the same way.
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Space | Keys.MButton | Keys.RButton | Keys.Control))
            {
                // Space | MButton | RButton is 32 + 4 + 2 = 38, the value of Keys.Up, so this
                // branch is Ctrl+Up. It moves to the previous tab stop, wrapping from the first
                // control to the last.
                this.SelectNextControl(this.ActiveControl, forward: false, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == (Keys.Space | Keys.Back | Keys.Control))
            {
                // Space | Back is 32 + 8 = 40, the value of Keys.Down, so Ctrl+Down moves to the
                // next tab stop, wrapping from the last control to the first.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Enter on a button is left to the button; elsewhere it moves to the next row.
                if (this.ActiveControl is Button) { return false; }
                // Labels and controls in the same row share a TabIndex, and labels can't take
                // focus. So Enter lands on the next row's input, and from the last row it wraps to
                // the top.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }

            // Any other key, and Ctrl+S or Ctrl+D while their button is hidden or disabled, get
            // the default handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
