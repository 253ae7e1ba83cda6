/*
 * Shows the dashboard settings as a table of Yes/No combo rows plus one day counter. On load it
 * themes and lays out the table, then fills each control from the current in-memory settings.
 * Saving, by button or Ctrl+S, reads every control back into booleans and one integer and pushes
 * them into UI_Settings.UI_DashbordMainForm and UsersUISettings_BAL. When the user's settings are
 * to be stored, it also sends one row per question to ConfigrationSettings_Service, then closes.
 * Combo indexes are tied to YEsNoEnumValues both ways, so each combo's item order must match that
 * enum.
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

namespace DorreLix.MyFormsScreen.Dashbord
{
    /// <summary>
    /// Settings of DashbordMain_form. Each row is one question that UI_DashbordMainForm reads back
    /// from the rows stored under its form ID; saving sets the values in memory, stores them for
    /// the user and tells DashbordMain_form to apply them again.
    /// </summary>
    public partial class DashbordConfigration_form : TempleteConfigration
    {
        /// <summary>
        /// Only builds the designer controls; layout and values are applied later by the Load
        /// handler, so nothing here reads settings.
        /// </summary>
        public DashbordConfigration_form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the controls from the current in-memory settings, not from fixed defaults.
        /// </summary>
        private void SetDefaultValues()
        {
            try
            {
                // Each row maps a stored boolean to the combo index of the matching
                // YEsNoEnumValues member; for an int-based enum, GetHashCode is its numeric value,
                // so the Yes and No items must sit at those indexes.
                CmbSoundPlay_ON_Notification1.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsSoundPlay_ON_Notification() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProfitLoss_DefaultColor2.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsProfitLoss_UseDefaultColor() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbBalanceSheet_DefaultColor3.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsBalanceSheet_UseDefaultColor() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbJournalVoc_AskforPrint4.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsJournalVoucher_AskforPrint() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbPaymentVoc_AskforPrint5.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsPaymentVoucher_AskforPrint() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbReceiptVoc_AskforPrint6.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsReceiptVoucher_AskforPrint() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSaleVoc_AskforPrint7.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsSaleVoucher_AskforPrint() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbPurchaseVoc_AskforPrint8.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsPurchaseVoucher_AskforPrint() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbContraVoc_AskforPrint9.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsContraVoucher_AskforPrint() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSaleReturn_AskforPrint10.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsSaleReturnVoucher_AskforPrint() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbPurchaseReturn_AskforPrint11.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsPurchaseReturnVoucher_AskforPrint() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbInterestCalculator_AskforPrint12.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsInterestCalculator_AskforPrint() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                // The on-screen keyboard and the three grid-colour rows below read
                // UsersUISettings_BAL rather than the dashboard settings, though they are saved
                // with the dashboard rows.
                CmbShowOnScreen_Keybord15.SelectedIndex = UsersUISettings_BAL.ISShowOnScreenKeybord() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowCustom_ThemeButton16.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsShowCustomThemeButton() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowVouchers_ReturnButton17.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsShowVouchersReturnButton() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbIsSetBackgroundColorLikeThemeColor18.SelectedIndex = UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbIsUseBackColorDtView_AlternatRowBackColor19.SelectedIndex = UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20.SelectedIndex = UsersUISettings_BAL.IsSetDefaultCellStyleBackColorlikeBackgroundColor ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                // A NumericUpDown throws when Value is set outside Minimum..Maximum, so the stored
                // day count is clamped first; with a range of 1 to 31, for instance, a stored 45
                // would show as 31 and a stored 0 as 1.
                NumDefaultIntersetCalculationByMonthelyDays21.Value = Math.Min(NumDefaultIntersetCalculationByMonthelyDays21.Maximum, Math.Max(NumDefaultIntersetCalculationByMonthelyDays21.Minimum, UI_Settings.UI_DashbordMainForm.GetUserDefaultDaysforInterestCalculation()));
                CmbIsDefaultIntersetCalculationByYearly22.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsDefaultInterestCalculation_doYearly() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbIsShow_MainScreenDateTime23.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsShow_MainScreenDateTime() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbIsColorChange_MainScreenDateTime24.SelectedIndex = UI_Settings.UI_DashbordMainForm.IsColorChange_MainScreenDateTime() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();

                // Puts the cursor on the first row, so Enter and the arrow shortcuts start from
                // the top of the table.
                CmbSoundPlay_ON_Notification1.Select();
                CmbSoundPlay_ON_Notification1.Focus();
            }
            catch (Exception Ex)
            {
                // Errors are shown rather than thrown; any combo after the failing one keeps
                // whatever it held before.
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// All setup is delegated to FormLoadFunction, so the same steps and their order live in
        /// one place.
        /// </summary>
        private void DashbordConfigration_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        /// <summary>
        /// Declared async void so the button and Ctrl+S handlers can call it without awaiting; the
        /// form closes only after the store finishes, and every failure is caught here because no
        /// caller could catch it.
        /// </summary>
        private async void SaveConfigrationValues()
        {
            try
            {
                // The main form is flagged before anything is read, so the flag stays set even
                // when a later step throws.
                DashbordMain_form.IsConfigrationChanged = true;

                // Any index other than the Yes value, including -1 when nothing is selected, reads
                // as false.
                bool Value_SoundPlay_ON_Notification1 = CmbSoundPlay_ON_Notification1.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ProfitLoss_DefaultColor2 = CmbProfitLoss_DefaultColor2.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_BalanceSheet_DefaultColor3 = CmbBalanceSheet_DefaultColor3.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_JournalVoc_AskforPrint4 = CmbJournalVoc_AskforPrint4.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_PaymentVoc_AskforPrint5 = CmbPaymentVoc_AskforPrint5.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ReceiptVoc_AskforPrint6 = CmbReceiptVoc_AskforPrint6.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_SaleVoc_AskforPrint7 = CmbSaleVoc_AskforPrint7.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_PurchaseVoc_AskforPrint8 = CmbPurchaseVoc_AskforPrint8.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ContraVoc_AskforPrint9 = CmbContraVoc_AskforPrint9.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_SaleReturn_AskforPrint10 = CmbSaleReturn_AskforPrint10.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_PurchaseReturn_AskforPrint11 = CmbPurchaseReturn_AskforPrint11.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_InterestCalculator_AskforPrint12 = CmbInterestCalculator_AskforPrint12.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowOnScreen_Keybord15 = CmbShowOnScreen_Keybord15.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowCustom_ThemeButton16 = CmbShowCustom_ThemeButton16.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowVouchers_ReturnButton17 = CmbShowVouchers_ReturnButton17.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_IsSetBackgroundColorLikeThemeColor18 = CmbIsSetBackgroundColorLikeThemeColor18.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_IsUseBackColorDtView_AlternatRowBackColor19 = CmbIsUseBackColorDtView_AlternatRowBackColor19.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_IsSetDefaultCellStyleBackColorlikeBackgroundColor20 = CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                // Convert.ToInt32 on a decimal rounds to the nearest whole number, with ties going
                // to the even one, so 30.5 would give 30.
                int Value_DefaultIntersetCalculationByMonthelyDays21 = Convert.ToInt32(NumDefaultIntersetCalculationByMonthelyDays21.Value);
                bool Value_IsDefaultIntersetCalculationByYearly22 = CmbIsDefaultIntersetCalculationByYearly22.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_IsShow_MainScreenDateTime23 = CmbIsShow_MainScreenDateTime23.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_IsColorChange_MainScreenDateTime24 = CmbIsColorChange_MainScreenDateTime24.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();

                // The in-memory setters run before storing, so the current session uses the new
                // values even when the user's settings are not stored.
                UI_Settings.UI_DashbordMainForm.Set_SoundPlay_ON_Notification(Value_SoundPlay_ON_Notification1);
                UI_Settings.UI_DashbordMainForm.Set_ProfitLoss_DefaultColor(Value_ProfitLoss_DefaultColor2);
                UI_Settings.UI_DashbordMainForm.Set_BalanceSheet_DefaultColor(Value_BalanceSheet_DefaultColor3);
                UI_Settings.UI_DashbordMainForm.Set_JournalVoucher_AskforPrint(Value_JournalVoc_AskforPrint4);
                UI_Settings.UI_DashbordMainForm.Set_PaymentVoucher_AskforPrint(Value_PaymentVoc_AskforPrint5);
                UI_Settings.UI_DashbordMainForm.Set_ReceiptVoucher_AskforPrint(Value_ReceiptVoc_AskforPrint6);
                UI_Settings.UI_DashbordMainForm.Set_SaleVoucher_AskforPrint(Value_SaleVoc_AskforPrint7);
                UI_Settings.UI_DashbordMainForm.Set_PurchaseVoucher_AskforPrint(Value_PurchaseVoc_AskforPrint8);
                UI_Settings.UI_DashbordMainForm.Set_ContraVoucher_AskforPrint(Value_ContraVoc_AskforPrint9);
                UI_Settings.UI_DashbordMainForm.Set_SaleReturnVoucher_AskforPrint(Value_SaleReturn_AskforPrint10);
                UI_Settings.UI_DashbordMainForm.Set_PurchaseReturnVoucher_AskforPrint(Value_PurchaseReturn_AskforPrint11);
                UI_Settings.UI_DashbordMainForm.Set_InterestCalculator_AskforPrint(Value_InterestCalculator_AskforPrint12);
                // These four go to UsersUISettings_BAL rather than the dashboard settings,
                // matching where SetDefaultValues reads them.
                UsersUISettings_BAL.SetShowOnScreenKeybord(Value_ShowOnScreen_Keybord15);
                UI_Settings.UI_DashbordMainForm.Set_ShowCustomThemeButton(Value_ShowCustom_ThemeButton16);
                UI_Settings.UI_DashbordMainForm.Set_ShowVouchersReturnButton(Value_ShowVouchers_ReturnButton17);
                UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor = Value_IsSetBackgroundColorLikeThemeColor18;
                UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor = Value_IsUseBackColorDtView_AlternatRowBackColor19;
                UsersUISettings_BAL.IsSetDefaultCellStyleBackColorlikeBackgroundColor = Value_IsSetDefaultCellStyleBackColorlikeBackgroundColor20;
                // The day count is passed on as the integer read from the counter, already kept
                // within its range by the control.
                UI_Settings.UI_DashbordMainForm.SetUserDefaultDaysforInterestCalculation(Value_DefaultIntersetCalculationByMonthelyDays21);
                UI_Settings.UI_DashbordMainForm.Set_DefaultInterestCalculation_doYearly(Value_IsDefaultIntersetCalculationByYearly22);
                UI_Settings.UI_DashbordMainForm.Set_ShowRunningDateTimeOnMainScreen(Value_IsShow_MainScreenDateTime23);
                UI_Settings.UI_DashbordMainForm.Set_ColorChangeRunningDateTimeOnMainScreen(Value_IsColorChange_MainScreenDateTime24);

                // The in-memory settings above always change; the rows are stored only when the user
                // settings are saved.
                if (LogginInformation.IsUserConfigurationSettingsSave())
                {
                    // Form 107 keys these rows, the same number UI_DashbordMainForm reads them
                    // under. Questions 13 and 14 have no public getter or setter, so nothing here
                    // can show or change them; they stay at their default (false).
                    int ScreenTypeID = (int)AllTablesNameEnum.Configration_DashbordMainform;
                    // Each entry carries one question number under ScreenTypeID; boolean questions
                    // pass their answer as the fourth argument with 0 after it, while the
                    // day-count row passes false there and its number as the fifth argument.
                    List<ConfigrationsSettings_D> ListConfigrationSettings = new List<ConfigrationsSettings_D>
                    {
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.SoundPlay_ON_Notification1, "", Value_SoundPlay_ON_Notification1, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.ProfitLoss_DefaultColor2, "", Value_ProfitLoss_DefaultColor2, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.BalanceSheet_DefaultColor3, "", Value_BalanceSheet_DefaultColor3, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.JournalVoc_AskforPrint4, "", Value_JournalVoc_AskforPrint4, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.PaymentVoc_AskforPrint5, "", Value_PaymentVoc_AskforPrint5, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.ReceiptVoc_AskforPrint6, "", Value_ReceiptVoc_AskforPrint6, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.SaleVoc_AskforPrint7, "", Value_SaleVoc_AskforPrint7, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.PurchaseVoc_AskforPrint8, "", Value_PurchaseVoc_AskforPrint8, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.ContraVoc_AskforPrint9, "", Value_ContraVoc_AskforPrint9, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.SaleReturn_AskforPrint10, "", Value_SaleReturn_AskforPrint10, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.PurchaseReturn_AskforPrint11, "", Value_PurchaseReturn_AskforPrint11, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.InterestCalculator_AskforPrint12, "", Value_InterestCalculator_AskforPrint12, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.ShowOnScreen_Keybord15, "", Value_ShowOnScreen_Keybord15, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.ShowCustom_ThemeButton16, "", Value_ShowCustom_ThemeButton16, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.ShowVouchers_ReturnButton17, "", Value_ShowVouchers_ReturnButton17, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.IsSetBackgroundColorLikeThemeColor18, "", Value_IsSetBackgroundColorLikeThemeColor18, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.IsUseBackColorDtView_AlternatRowBackColor19, "", Value_IsUseBackColorDtView_AlternatRowBackColor19, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.IsSetDefaultCellStyleBackColorlikeBackgroundColor20, "", Value_IsSetDefaultCellStyleBackColorlikeBackgroundColor20, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.DefaultIntersetCalculationByMonthelyDays21, "", false, Value_DefaultIntersetCalculationByMonthelyDays21, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.IsDefaultIntersetCalculationByYearly22, "", Value_IsDefaultIntersetCalculationByYearly22, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.IsShow_MainScreenDateTime23, "", Value_IsShow_MainScreenDateTime23, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_DashbordMainForm.ConfigrationEnum.IsColorChange_MainScreenDateTime24, "", Value_IsColorChange_MainScreenDateTime24, 0, 0, "", 0),
                    };

                    // Stores the whole list for this screen in one call; the await keeps
                    // Closefunction from running until it completes.
                    await ConfigrationSettings_Service.InsertAsync(ScreenTypeID, ListConfigrationSettings);
                }
                // Runs whether or not rows were stored; an exception anywhere above skips it and
                // leaves the form open with the edited values.
                Closefunction();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Closing here keeps whatever the controls hold unsaved; settings already applied in
        /// memory by an earlier save are not undone.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Closefunction();
        }

        /// <summary>
        /// Refills every control from the in-memory settings, which drops edits made since the form
        /// opened or since the last save.
        /// </summary>
        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Not awaited, since SaveConfigrationValues is async void and handles its own errors.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveConfigrationValues();
        }

        /// <summary>
        /// Builds the frame around the value table: spacing panels, a title label and image from
        /// shared settings, docking, borders, and a tab order that follows the rows.
        /// </summary>
        private void SetStartingPositions()
        {
            try
            {
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;
                // The title text comes from shared settings here; FormLoadFunction adds the
                // "Dashboard" prefix afterwards, so that order must be kept or the prefix is
                // overwritten.
                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                LblTextConfigration.Text = UsersUISettings_BAL.Cofiguration_Label_Text;

                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                // Taking Close out of the tab order keeps Enter and the arrow shortcuts moving
                // between rows; DialogResult None stops the button from ending a modal dialog by
                // itself, so closing goes through Closefunction.
                BtnClose.TabStop = false;
                BtnClose.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;

                // Three nested panels fill their parents, so the table grows with the form.
                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;

                // Docking is applied in reverse z-order, so bringing this Fill panel to the front
                // makes it take only the space left after the other docked panels.
                PanelBackMain3D.BringToFront();

                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                foreach (Control c in tableLayoutPanel1.Controls)
                {
                    // The exact type check matches plain labels only; subclasses such as LinkLabel
                    // are left untouched.
                    if (c.GetType() == typeof(Label))
                    {
                        Label lbl = c as Label;

                        if (lbl != null)
                        {
                            // Filling the cell with AutoSize off lets MiddleLeft centre the text
                            // vertically against the combo in the same row.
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

        /// <summary>
        /// Hides the value panel while themes, layout and values are applied, then shows it, so the
        /// user never sees a half-filled table.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                PanelCenterMain.Visible = false;
                // Colours the four edge panels through the shared helper used by the other
                // settings dialogs.
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                SetStartingPositions();
                // Values are loaded after layout, so the focus set at the end of SetDefaultValues
                // lands on a control that is already docked and sized.
                SetDefaultValues();
                LblTextConfigration.Text = "Dashboard" + " " + LblTextConfigration.Text;
                // Not reached when an earlier step throws, so the value panel then stays hidden.
                PanelCenterMain.Visible = true;
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Wraps Close so that errors raised while closing are shown instead of escaping the save
        /// or button handlers.
        /// </summary>
        private void Closefunction()
        {
            try
            {
                Close();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Handles shortcuts before the focused control sees them; returning true marks a key as
        /// handled so it goes no further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S calls the save directly rather than clicking the button, but only while the
            // button is visible and enabled, so a hidden or disabled Save also blocks the
            // shortcut.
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
                // Ctrl+D goes through PerformClick, so it runs the same handler as clicking
                // Default values.
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Space | Keys.MButton | Keys.RButton | Keys.Control))
            {
                this.SelectNextControl(this.ActiveControl, forward: false, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == (Keys.Space | Keys.Back | Keys.Control))
            {
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Enter on a button is left to the button; elsewhere it moves to the next row.
                if (this.ActiveControl is Button) { return false; }
                // Moving forward by tab stop, using the row-based TabIndex set in
                // SetStartingPositions, steps from one question to the next and wraps after the
                // last.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }

            // Every other key gets the normal handling of the base form.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
