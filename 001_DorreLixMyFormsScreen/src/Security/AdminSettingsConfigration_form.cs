/*
 * A modal settings dialog that shows five yes/no admin security options in combo boxes and writes
 * them back through AdminSettings_Service. On load, FormLoadFunction applies theme colours, then
 * lays out the panels and labels, and then fills each combo from the service's current value.
 * Saving reads all five combos, calls the matching Update method for each in a fixed order, and
 * closes the form only after the fifth call returns. Keyboard shortcuts in ProcessCmdKey give
 * save, reload and row-to-row focus moves without the mouse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.Security
{
    /// <summary>
    /// The admin's security settings, opened from the admin menu of DashbordMain_form. Each row is
    /// read from AdminSettings_Service and saved back through its Update method, which stores the
    /// value for the company and drops the cached one. The dashboard applies them when the dialog
    /// closes. Turning the login security on while the admin still has the default user name is
    /// handled by the dashboard at its next start (it asks for a new name or turns security off).
    /// </summary>
    public partial class AdminSettingsConfigration_form : TempleteConfigration
    {
        public AdminSettingsConfigration_form()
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
                // Each combo's item order must match the numeric values of YEsNoEnumValues used
                // here, so that index Yes shows "yes". A service value of true selects the Yes
                // index, and false selects the No index.
                CmbLoginSequrity1.SelectedIndex = AdminSettings_Service.IsLoginSequrityStart() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbUserCanUpdateOldEntry2.SelectedIndex = AdminSettings_Service.IsUserCanUpdate_OldEntry() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbUserCanDeleteOldEntry3.SelectedIndex = AdminSettings_Service.IsUserCanDelete_OldEntry() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbUserCanSaveConfigurationSettings4.SelectedIndex = AdminSettings_Service.IsUserCan_SaveConfigurationSettings() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbSaveConfigurationSettingsEverytime5.SelectedIndex = AdminSettings_Service.IsConfigurationSettingsSave_Everytime() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();

                // Focus returns to the first row after every reload, including a press of the
                // defaults button.
                CmbLoginSequrity1.Select();
                CmbLoginSequrity1.Focus();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void AdminSettingsConfigration_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void SaveConfigrationValues()
        {
            try
            {
                // A combo with no selection has index -1, which is not the Yes index, so it is
                // read as false.
                bool Value_LoginSequrity1 = CmbLoginSequrity1.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_UserCanUpdateOldEntry2 = CmbUserCanUpdateOldEntry2.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_UserCanDeleteOldEntry3 = CmbUserCanDeleteOldEntry3.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_UserCanSaveConfigurationSettings4 = CmbUserCanSaveConfigurationSettings4.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_SaveConfigurationSettingsEverytime5 = CmbSaveConfigurationSettingsEverytime5.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();

                // The updates run one by one. If one throws, the ones before it stay stored, the
                // rest are skipped, and the form stays open with the error shown.
                AdminSettings_Service.Update_LoginPageSequrity(Value_LoginSequrity1);
                AdminSettings_Service.Update_OwnerUpdateSequrityfor_OldEntery(Value_UserCanUpdateOldEntry2);
                AdminSettings_Service.Update_OwnerDeleteSequrityfor_OldEntery(Value_UserCanDeleteOldEntry3);
                AdminSettings_Service.Update_UserCanSaveConfigurationSettingsSequrity(Value_UserCanSaveConfigurationSettings4);
                AdminSettings_Service.Update_SaveConfiurationSettingsEverytime(Value_SaveConfigurationSettingsEverytime5);

                // Close is reached only when all five updates succeed.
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

        private void SetStartingPositions()
        {
            try
            {
                // Fixed 10-pixel gutters on the left and top sit beside the docked panels.
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;
                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                // The label text set here is later prefixed by FormLoadFunction, so this
                // assignment must run first or the prefix would be lost.
                LblTextConfigration.Text = UsersUISettings_BAL.Cofiguration_Label_Text;

                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                BtnClose.TabStop = false;
                // With DialogResult.None, clicking BtnClose does not close the form by itself; the
                // click handler's Closefunction call does.
                BtnClose.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;

                // Bringing the main panel to the front puts it above sibling panels in the docking
                // order, so it fills the space left by the gutters.
                PanelBackMain3D.BringToFront();

                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                foreach (Control c in tableLayoutPanel1.Controls)
                {
                    // The exact type is compared, so only plain Labels are restyled and any
                    // subclass of Label is skipped.
                    if (c.GetType() == typeof(Label))
                    {
                        Label lbl = c as Label;

                        if (lbl != null)
                        {
                            lbl.Dock = DockStyle.Fill;
                            // AutoSize is turned off so the docked label fills its cell and
                            // MiddleLeft alignment centres the text vertically in the row.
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
                // The centre panel is hidden while layout and values are applied, then shown again
                // at the end.
                PanelCenterMain.Visible = false;
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                SetStartingPositions();
                SetDefaultValues();
                // The prefix is added once per load, onto the text taken from UsersUISettings_BAL
                // in SetStartingPositions.
                LblTextConfigration.Text = "Admin Security" + " " + LblTextConfigration.Text;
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
                // Close is wrapped so an exception raised while the form closes is reported
                // instead of escaping the caller.
                Close();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S saves directly only while the save button is visible and enabled. Otherwise
            // the key falls through to the base handling.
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
                    // PerformClick goes through the button's click handler, so the reload matches
                    // a mouse click.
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
                // Since TabIndex follows the table rows, Enter on a combo moves to the next row's
                // control. Returning true stops the key from reaching the control.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }

            // Any other key, or a shortcut whose button is hidden or disabled, goes to the default
            // processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
