/*
 * Shows two Yes/No combo boxes for payment-voucher date settings and writes the user's choices
 * back to UI_Settings. On load the form hides its center panel, applies theme colors and layout
 * overrides, fills both combos from the current UI_Settings values, then shows the panel again.
 * Saving marks the payment voucher form as changed, updates UI_Settings, and may also persist both
 * values as two numbered records under one screen type before closing. ProcessCmdKey maps keyboard
 * shortcuts onto save, reload and focus movement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using BusinessLogic_Library.Utility;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Payment
{
    public partial class Payment_formConfigration : TempleteConfigration
    {
        public Payment_formConfigration()
        {
            InitializeComponent();
        }

       /// <summary>
       /// Reloads both combos from the values currently held in UI_Settings, not from fixed
       /// constants. The "Default" button and Ctrl+D/C/R all end up here.
       /// </summary>
       private void SetDefaultValues()
        {
            try
            {
                // The selected index comes from the enum member's GetHashCode, which for an enum
                // is its underlying value. The save path reads index 0 as true, and the designer
                // lists "Yes" at index 0.
                if (UI_Settings.UI_PaymentVoucherAddNew.IsTabStop_OnDateTime())
                    CmbTabStopOnDate.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                else
                    CmbTabStopOnDate.SelectedIndex = YEsNoEnumValues.No.GetHashCode();

                if (UI_Settings.UI_PaymentVoucherAddNew.IsResetAutomatically_DateTime())
                    CmbResetDateAutomatically.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                else
                    CmbResetDateAutomatically.SelectedIndex = YEsNoEnumValues.No.GetHashCode();

                // Focus returns to the first combo so keyboard navigation starts at the top row.
                CmbTabStopOnDate.Select();
                CmbTabStopOnDate.Focus();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void Payment_formConfigration_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        /// <summary>
        /// Because this method is async void, callers cannot await it. Every exception, including
        /// one thrown after the await, is handled by the catch below rather than reaching the
        /// caller.
        /// </summary>
        private async void SaveConfigrationValues()
        {
            try
            {
                // This flag is set before any step that could throw, so a failed save still leaves
                // the voucher form marked as changed.
                PaymentVoucherAddNew_form.IsConfigrationChanged = true;

                // Index 0 maps to true and every other index maps to false, so an unselected combo
                // (-1) also saves as false.
                bool IsTabStop_OnDate = CmbTabStopOnDate.SelectedIndex == 0 ? true : false;
                bool IsReset_DateAutomatically = CmbResetDateAutomatically.SelectedIndex == 0 ? true : false;

                UI_Settings.UI_PaymentVoucherAddNew.Set_TabStop_OnDateTime(IsTabStop_OnDate);
                UI_Settings.UI_PaymentVoucherAddNew.Set_ResetAutomatically_DateTime(IsReset_DateAutomatically);

                // The in-memory settings above are applied either way. Database persistence
                // happens only when this check passes.
                if (LogginInformation.IsUserConfigurationSettingsSave())
                {
                    int ScreenTypeID = (int)AllTablesNameEnum.Configration_PaymentVoucherAddNew;
                    // Each setting is one record under the same screen type ID, keyed 1 for tab
                    // stop and 2 for reset. The same keys must be used wherever these records are
                    // read back.
                    List<BusinessLogic_Library.GarleDex.ConfigrationsSettings_D> ListConfigrationSettings = new
                        List<BusinessLogic_Library.GarleDex.ConfigrationsSettings_D> {
                        BusinessLogic_Library.GarleDex.ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, 1, "", IsTabStop_OnDate, 0, 0, "", 0),
                        BusinessLogic_Library.GarleDex.ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, 2, "", IsReset_DateAutomatically, 0, 0, "", 0)
                    };

                    await BusinessLogic_Library.GarleDex.ConfigrationSettings_Service.InsertAsync(ScreenTypeID, ListConfigrationSettings);
                }
                // Close runs only after the awaited insert completes. If the insert throws, the
                // catch runs instead and the form stays open.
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

        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            SetDefaultValues();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveConfigrationValues();
        }

        #region "Move To Basic Class"

        private void SetStartingPositions()
        {
            try
            {
                // This replaces the designer's 42-pixel left spacer and 36-pixel top spacer with
                // 10 pixels each.
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;
                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                LblTextConfigration.Text = UsersUISettings_BAL.Cofiguration_Label_Text;

                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                BtnClose.TabStop = false;
                // This clears the designer's Cancel result. Because the form's CancelButton is
                // still BtnClose, Escape clicks it and closes the form through Closefunction.
                BtnClose.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;

                // Bringing the back panel to the front puts it first in the docking order, so it
                // fills only the space left after the four theme border panels dock.
                PanelBackMain3D.BringToFront();

                tableLayoutPanel1.Dock = DockStyle.Fill;
                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                foreach (Control c in tableLayoutPanel1.Controls)
                {
                    // This is an exact type check, so subclasses of Label keep their designer
                    // layout.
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
                    // Tab order follows the table rows. A label and the combo beside it share the
                    // same index, and row 1 comes before row 2.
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
                // The panel stays hidden while theme, layout and values are applied, and is shown
                // once all three steps finish. If any step throws, the catch runs and the panel
                // stays hidden.
                PanelCenterMain.Visible = false;
                BasicUtility.OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                SetStartingPositions();
                SetDefaultValues();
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
                Close();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {          
            // Ctrl+S calls the save routine directly instead of BtnSave.PerformClick, but it still
            // respects the button's Visible and Enabled state.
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
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.R | Keys.Control))
            {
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
                // Returning false when a button has focus leaves Enter unhandled here, so the
                // button can process it normally. Everywhere else, Enter acts like Tab.
                if (this.ActiveControl is Button) { return false; }
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
