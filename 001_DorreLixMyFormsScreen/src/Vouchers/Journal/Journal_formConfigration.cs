/*
 * Lets the user edit two Journal voucher entry options through two Yes/No combo boxes: whether the
 * date field is a tab stop, and whether the date resets after a voucher is saved. On load the form
 * colours its four border panels, reworks the designer layout, and fills the combos from the
 * in-memory settings in UI_Settings.UI_JournalVoucherAddNew. Saving writes the choices back to
 * those settings and marks the voucher entry form as changed. If the user has configuration saving
 * enabled, it also stores the choices through ConfigrationSettings_Service, then closes. The
 * Default button and several Ctrl shortcuts only re-read the current settings into the combos.
 */
using System;
using System.Windows.Forms;
using BusinessLogic_Library.Utility;
using DorreLix.Properties;
using DorreLix.BasicUtility;
using System.Drawing;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Journal
{ 
    public partial class Journal_formConfigration : TempleteConfigration
    {
        public Journal_formConfigration()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wired to Load in the designer, so it runs after InitializeComponent has built every
        /// control.
        /// </summary>
        private void Journal_formConfigration_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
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

        /// <summary>
        /// Keys handled here return true and go no further; any other key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // If Save is hidden or disabled, Ctrl+S is left unhandled and reaches the base call at
            // the end.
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
                // Ctrl+C, like Ctrl+D and Ctrl+R, triggers the Default button, so it is taken here
                // before any focused control sees it.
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
            else if (keyData == (Keys.Control | Keys.Up))
            {
                // Ctrl+Up moves focus backwards in tab order, stepping into nested containers and
                // wrapping from the first control to the last.
                SelectNextControl(ActiveControl, false, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Down))
            {
                SelectNextControl(ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Return))
            {
                // Returning false leaves Enter unhandled, so a focused button receives its own
                // Enter press instead of focus moving on.
                if (ActiveControl is Button)
                    return false;
                
                SelectNextControl(ActiveControl, true, true, true, true);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        //------------------------------------------------config functions
       
        private void SetDefaultValues()
        {
            try
            {
                // Each selected index is the enum member's underlying value, so the enum must
                // follow the designer item order: "Yes" at 0, "No" at 1.
                if (UI_Settings.UI_JournalVoucherAddNew.IsTabStop_OnDateTime())
                    CmbTabStopOnDate.SelectedIndex = YEsNoEnumValues._YES.GetHashCode();
                else
                    CmbTabStopOnDate.SelectedIndex = YEsNoEnumValues._NO.GetHashCode();

                if (UI_Settings.UI_JournalVoucherAddNew.IsResetAutomatically_DateTime())
                    CmbResetDateAutomatically.SelectedIndex = YEsNoEnumValues._YES.GetHashCode();
                else
                    CmbResetDateAutomatically.SelectedIndex = YEsNoEnumValues._NO.GetHashCode();
             
                // Focus starts on the first option, which also has the lowest row-based tab index.
                CmbTabStopOnDate.Select();
                CmbTabStopOnDate.Focus();
                
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Because this is async void, callers cannot await it; a failure during the awaited insert
        /// is still caught by the catch below.
        /// </summary>
        private async void SaveConfigrationValues()
        {
            try
            {
                // The flag is set before anything else, so it stays true even when a later step
                // throws.
                JournalVoucherAddNew_form.IsConfigrationChanged = true;
                bool cmbTabStopOnDate;
                // Only index 0 ("Yes") counts as true; "No" and an empty selection (-1) both give
                // false.
                if (CmbTabStopOnDate.SelectedIndex == 0)
                    cmbTabStopOnDate = true;
                else
                    cmbTabStopOnDate = false;              

                bool cmbResetDateAutomatically;
                if (CmbResetDateAutomatically.SelectedIndex == 0)
                    cmbResetDateAutomatically = true;
                else
                    cmbResetDateAutomatically = false;
              
                UI_Settings.UI_JournalVoucherAddNew.Set_TabStop_OnDateTime(cmbTabStopOnDate);
                UI_Settings.UI_JournalVoucherAddNew.Set_ResetAutomatically_DateTime(cmbResetDateAutomatically);

                // When this check is false, the choices live only in the in-memory settings.
                if (LogginInformation.IsUserConfigurationSettingsSave())
                {
                    // Both rows share the Journal configuration type and are told apart by keys 1
                    // (tab stop) and 2 (date reset).
                    int conf_type = (int)AllTablesNameEnum.Configration_JournalVoucherAddNew;
                    System.Collections.Generic.List<BusinessLogic_Library.GarleDex.ConfigrationsSettings_D> listSettings
                        = new System.Collections.Generic.List<BusinessLogic_Library.GarleDex.ConfigrationsSettings_D>
                    {
                    BusinessLogic_Library.GarleDex.ConfigrationSettings_Service.
                    GetUpdateData(conf_type, 1, "" ,cmbTabStopOnDate , 0,0,"",0),
                    BusinessLogic_Library.GarleDex.ConfigrationSettings_Service.
                    GetUpdateData(conf_type, 2, "", cmbResetDateAutomatically, 0,0,"",0),
                    };
                    await BusinessLogic_Library.GarleDex.ConfigrationSettings_Service.InsertAsync(conf_type, listSettings);
                }

                // Runs only after the awaited insert has finished; if anything above throws, the
                // form stays open with the error shown.
                Closefunction();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void SetStartingPositions()
        {
            try
            {
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;

                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                LblTextConfigration.Text = UsersUISettings_BAL.Cofiguration_Label_Text;

                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                BtnClose.TabStop = false;
                // With DialogResult None, the click always goes through BtnClose_Click;
                // CancelButton still maps Esc to this button.
                BtnClose.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;

                // A control docked Fill takes whatever space is left only when it is at the front
                // of the z-order, inside the four theme border panels.
                PanelBackMain3D.BringToFront();

                tableLayoutPanel1.Dock = DockStyle.Fill;
                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                foreach (Control c in tableLayoutPanel1.Controls)
                {
                    // The exact type check skips classes derived from Label.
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
                    
                    // Tab order follows the table row: for example, CmbTabStopOnDate in row 1 gets
                    // 1 and CmbResetDateAutomatically in row 2 gets 2.
                    c.TabIndex = tableLayoutPanel1.GetRow(c);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void FormLoadFunction()
        {
            try
            {
                // The panel stays hidden while docking, fonts and values change, so it is shown
                // only once, in its final layout.
                PanelCenterMain.Visible = false;
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(
                    PanelThemeLeft,
                    PanelThemeRight,
                    PanelThemeTop,
                    PanelThemeBottam);

                SetStartingPositions();
                SetDefaultValues();
                PanelCenterMain.Visible = true;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void Closefunction()
        {
            try
            {
                // Both the close button and a finished save end here.
                Close();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
    }
}
