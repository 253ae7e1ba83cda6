/*
 * Shows a settings dialog with five yes/no drop-downs that control how the narration screen
 * behaves. On load, FormLoadFunction hides the centre panel, applies theme colours, lays out the
 * table, fills each drop-down from the in-memory settings in
 * UI_Settings.UI_NarrationforAllVouchers, and prefixes the title with the voucher name. Saving, by
 * button or Ctrl+S, turns each drop-down into a bool, writes it back to UI_Settings, may store it
 * as rows keyed by form and question number, and then closes the dialog. ProcessCmdKey adds
 * keyboard shortcuts and makes Enter move between rows. Each step catches its own exceptions and
 * passes them to UsersUISettings_BAL.ExceptionMessage instead of rethrowing.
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

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Narration_for_All
{
    /// <summary>
    /// Settings of NarrationforAllVouchers_form. Each row is one question that
    /// UI_NarrationforAllVouchers reads back from the rows stored under its form ID; saving sets
    /// the values in memory, stores them for the user and tells NarrationforAllVouchers_form to
    /// apply them again.
    /// </summary>
    public partial class NarrationforAllVouchers_formConfigration : TempleteConfigration
    {
        public NarrationforAllVouchers_formConfigration()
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
                // Each drop-down's index is the Yes or No member's GetHashCode, which for an enum
                // member is its underlying number. The item order in every combo must therefore
                // match the YEsNoEnumValues numbering.
                CmbAutoCapsLockOnNarration1.SelectedIndex = UI_Settings.UI_NarrationforAllVouchers.IsAutoCapsLockOn_theNarration() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbNarrationAutoClear2.SelectedIndex = UI_Settings.UI_NarrationforAllVouchers.IsAutoClear_theNarration() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowTheVoucherNameDtView3.SelectedIndex = UI_Settings.UI_NarrationforAllVouchers.IsShowDtViewVoucherName() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowTheDeleteButtonDtView4.SelectedIndex = UI_Settings.UI_NarrationforAllVouchers.IsShowDeleteButton() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowThePrintButton5.SelectedIndex = UI_Settings.UI_NarrationforAllVouchers.IsShowPrintButton() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();

                // Puts keyboard focus on the first row, both when the form loads and after the
                // Defaults button, so editing can begin at once.
                CmbAutoCapsLockOnNarration1.Select();
                CmbAutoCapsLockOnNarration1.Focus();
            }
            catch (Exception Ex)
            {
                // If one getter throws, the drop-downs after it keep their previous selection.
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void NarrationforAllVouchers_formConfigration_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        /// <summary>
        /// This is async void and is started from the Save button and from Ctrl+S without awaiting,
        /// so the caller returns at the first await. Any exception after that point is caught only
        /// by this method's own try.
        /// </summary>
        private async void SaveConfigrationValues()
        {
            try
            {
                // The flag is raised before anything else, so it stays true even when a later step
                // throws and the dialog stays open.
                NarrationforAllVouchers_form.IsConfigrationChanged = true;

                // Only the Yes index counts as true. Any other index, including -1 when nothing is
                // selected, saves as false.
                bool Value_AutoCapsLockOnNarration1 = CmbAutoCapsLockOnNarration1.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_NarrationAutoClear2 = CmbNarrationAutoClear2.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowTheVoucherNameDtView3 = CmbShowTheVoucherNameDtView3.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowTheDeleteButtonDtView4 = CmbShowTheDeleteButtonDtView4.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowThePrintButton5 = CmbShowThePrintButton5.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();

                // These setters take effect at once for code that reads the UI_Settings getters,
                // whether or not the rows below are stored.
                UI_Settings.UI_NarrationforAllVouchers.Set_AutoCapsLockOn_theNarration(Value_AutoCapsLockOnNarration1);
                UI_Settings.UI_NarrationforAllVouchers.Set_AutoClear_theNarration(Value_NarrationAutoClear2);
                UI_Settings.UI_NarrationforAllVouchers.Set_ShowDtViewVoucherName(Value_ShowTheVoucherNameDtView3);
                UI_Settings.UI_NarrationforAllVouchers.Set_ShowDeleteButton(Value_ShowTheDeleteButtonDtView4);
                UI_Settings.UI_NarrationforAllVouchers.Set_ShowPrintButton(Value_ShowThePrintButton5);

                // The in-memory settings above always change; the rows are stored only when the user
                // settings are saved.
                if (LogginInformation.IsUserConfigurationSettingsSave())
                {
                    // The same form number UI_NarrationforAllVouchers reads these rows under.
                    int ScreenTypeID = (int)UI_Settings.Enum_ConfigurationForms.NarrationForAllVoucher;
                    // There is one row per drop-down. Each row gets the screen number, the
                    // question number from ConfigrationEnum and the bool in the fourth argument,
                    // and the other arguments are left empty or zero.
                    List<ConfigrationsSettings_D> ListConfigrationSettings = new List<ConfigrationsSettings_D>
                    {
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_NarrationforAllVouchers.ConfigrationEnum.AutoCapsLockOnNarration1, "", Value_AutoCapsLockOnNarration1, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_NarrationforAllVouchers.ConfigrationEnum.NarrationAutoClear2, "", Value_NarrationAutoClear2, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_NarrationforAllVouchers.ConfigrationEnum.ShowTheVoucherNameDtView3, "", Value_ShowTheVoucherNameDtView3, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_NarrationforAllVouchers.ConfigrationEnum.ShowTheDeleteButtonDtView4, "", Value_ShowTheDeleteButtonDtView4, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_NarrationforAllVouchers.ConfigrationEnum.ShowThePrintButton5, "", Value_ShowThePrintButton5, 0, 0, "", 0),
                    };

                    // The dialog closes only after this insert finishes. If the insert throws,
                    // Closefunction is skipped and the dialog stays open with the new in-memory
                    // values already applied.
                    await ConfigrationSettings_Service.InsertAsync(ScreenTypeID, ListConfigrationSettings);
                }
                Closefunction();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Closefunction();
        }

        /// <summary>
        /// Throws away unsaved drop-down changes by reloading the current in-memory settings.
        /// </summary>
        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            SetDefaultValues();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveConfigrationValues();
        }

        private void SetStartingPositions()
        {
            try
            {
                // Fixed 10-pixel gaps on the left and top edges.
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;
                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                // This sets the base title text, which FormLoadFunction later prefixes.
                // SetStartingPositions must therefore run before that prefix is added, or the
                // prefix would be overwritten.
                LblTextConfigration.Text = UsersUISettings_BAL.Cofiguration_Label_Text;

                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                // With DialogResult None, clicking Close does not end the dialog by itself.
                // Closing goes through BtnClose_Click and Closefunction instead.
                BtnClose.TabStop = false;
                BtnClose.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;

                // WinForms docks controls from the back of the z-order to the front. Bringing this
                // Fill panel to the front means it is docked last and takes the space left by the
                // edge panels.
                PanelBackMain3D.BringToFront();

                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                foreach (Control c in tableLayoutPanel1.Controls)
                {
                    // The exact type comparison leaves out controls that derive from Label.
                    if (c.GetType() == typeof(Label))
                    {
                        Label lbl = c as Label;

                        if (lbl != null)
                        {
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
        /// The order matters: the panel is hidden, laid out, filled and titled, then shown again,
        /// so the intermediate layout is not drawn.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                PanelCenterMain.Visible = false;
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                SetStartingPositions();
                SetDefaultValues();
                // For example, a voucher name "V" and a base title "T" give the title "V T".
                LblTextConfigration.Text = UI_Settings.UI_NarrationforAllVouchers.GetVoucherName() + " " + LblTextConfigration.Text;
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
                // Close is wrapped so that a failure while closing is reported instead of escaping
                // to the caller.
                Close();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S works only while the Save button is visible and enabled. It calls the save
            // method directly instead of clicking the button.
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
                    // Ctrl+D goes through PerformClick, so it runs the same handler as clicking
                    // Defaults.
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
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }

            // All other keys keep the base form's handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
