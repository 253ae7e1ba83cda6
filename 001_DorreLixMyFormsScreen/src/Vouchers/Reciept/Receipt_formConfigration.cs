/*
 * Lets the user view and change two date-field settings, tab stop and automatic reset, for the
 * receipt voucher entry screen. On load, FormLoadFunction themes and re-docks the layout, then
 * SetDefaultValues copies the current settings from UI_Settings into the two Yes/No combo boxes.
 * Saving reads the combos back into booleans, writes them to UI_Settings, and may also store them
 * on the server before closing. The Default button and its shortcuts run SetDefaultValues again,
 * which reloads the stored settings and drops unsaved edits. ProcessCmdKey gives keyboard
 * shortcuts and makes Enter move between fields.
 */
namespace DorreLix.MyFormsScreen.Vouchers.Reciept
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using BasicUtility;
    using BusinessLogic_Library.GarleDex;
    using BusinessLogic_Library.Utility;
    using MyFormsScreen.Basic_Foundation_Forms;
    
    public partial class Receipt_formConfigration : TempleteConfigration
    {
        #region Global Declarations
        #endregion

        public Receipt_formConfigration()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Sets the default values.
        /// </summary>
        private void SetDefaultValues()
        {
            try
            {
                //Tab Stop On Date
                if (BusinessLogic_Library.Utility.UI_Settings.UI_ReceiptVoucherAddNew.IsTabStop_OnDateTime())
                {
                    // The combo items are "Yes" then "No", so the enum member's hash code is used
                    // as the list index; SaveConfigrationValues reads index 0 back as true.
                    CmbTabStopOnDate.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbTabStopOnDate.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                if (BusinessLogic_Library.Utility.UI_Settings.UI_ReceiptVoucherAddNew.IsResetAutomatically_DateTime())
                {
                    this.CmbResetDateAutomatically.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    this.CmbResetDateAutomatically.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                // Focus is put back on the first setting, so pressing Default also returns the
                // cursor to the top row.
                CmbTabStopOnDate.Select();
                CmbTabStopOnDate.Focus();
            }
            catch (Exception ex)
            {
                // Any failure is shown through the shared handler rather than thrown, so the form
                // stays open with whatever selections were already made.
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Saves the configration values.
        /// </summary>
        private async void SaveConfigrationValues()
        {
            // The method is async void, so callers cannot await it. Exceptions, including those
            // from the awaited insert, are caught here rather than reaching the caller.
            try
            {
                #region // Save Into Current Form Visible Values

                //Tab Stop On Date
                RecieptVoucherAddNew_form.IsConfigrationChanged = true;
                bool IsTabStop_OnDate;
                // Only index 0 ("Yes") counts as true, so "No" and no selection (-1) both give
                // false.
                if (CmbTabStopOnDate.SelectedIndex == 0)
                {
                    IsTabStop_OnDate = true;
                }
                else
                {
                    IsTabStop_OnDate = false;
                }

                ////Reset (Date) Automatically  
                bool IsResetAutomatically_Date;
                if (CmbResetDateAutomatically.SelectedIndex == 0)
                {
                    IsResetAutomatically_Date = true;
                }
                else
                {
                    IsResetAutomatically_Date = false;
                }
                
                // The settings are updated in memory before the optional server save, so they take
                // effect even when that save is skipped or fails.
                BusinessLogic_Library.Utility.UI_Settings.UI_ReceiptVoucherAddNew.Set_TabStop_OnDateTime(IsTabStop_OnDate);
                BusinessLogic_Library.Utility.UI_Settings.UI_ReceiptVoucherAddNew.Set_ResetAutomatically_DateTime(IsResetAutomatically_Date);

                #endregion

                // Server storage is per user and happens only when the logged-in user's options
                // allow it; otherwise the change is only made in memory.
                if (BusinessLogic_Library.Utility.LogginInformation.IsUserConfigurationSettingsSave())
                {
                    ////Save Values Into Server For this User
                    int FormId = (int)AllTablesNameEnum.Configration_ReceiptVoucherAddNew;

                    
                    // Each row is keyed by the form id plus a setting number: 1 is the tab stop
                    // flag and 2 is the reset flag. The boolean is passed in one slot and the
                    // other arguments are left empty or zero.
                    var saveList = new List<ConfigrationsSettings_D>
                    {
                        ConfigrationSettings_Service.GetUpdateData(FormId, 1, "", IsTabStop_OnDate, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(FormId, 2, "", IsResetAutomatically_Date, 0, 0, "", 0)
                    };
                    // The form closes only after the insert finishes. If the insert throws,
                    // control jumps to the catch and the form stays open.
                    await ConfigrationSettings_Service.InsertAsync(FormId, saveList);
                }
                Closefunction();
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        ///  Sets the starting positions.
        /// </summary>
        private void SetStartingPositions()
        {
            try
            {
                // The spacer panels are shrunk from their designer sizes (42 wide, 36 high) to 10
                // pixels.
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;

                LblTextConfigration.Font = BusinessLogic_Library.Utility.UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = BusinessLogic_Library.Utility.UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                LblTextConfigration.Text = BusinessLogic_Library.Utility.UsersUISettings_BAL.Cofiguration_Label_Text;
                PictureBoxSettings.Image = BusinessLogic_Library.Utility.UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = BusinessLogic_Library.Utility.UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                BtnClose.TabStop = false;
                // This overrides the designer's Cancel result, so the button closes the form only
                // through its click handler. Escape still triggers that handler because the button
                // remains the form's CancelButton.
                BtnClose.DialogResult = DialogResult.None;

                // Controls docked Top or Left in the designer are switched to Fill, so the content
                // stretches with the window.
                LblTextConfigration.Dock = DockStyle.Fill;
                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BringToFront();

                tableLayoutPanel1.Dock = DockStyle.Fill;
                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                foreach (Control control in tableLayoutPanel1.Controls)
                {
                    // An exact type match is used, so only plain Label instances get the fill and
                    // alignment changes.
                    if (control.GetType() == typeof(Label))
                    {
                        Label label = control as Label;
                        if (label != null)
                        {
                            label.Dock = DockStyle.Fill;
                            label.AutoSize = false;
                            label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        }
                    }
                    // Tab order follows the table row. For example, CmbTabStopOnDate in row 1 gets
                    // TabIndex 1 and CmbResetDateAutomatically in row 2 gets 2, so Tab moves from
                    // the first setting to the second. Labels share their row's index.
                    control.TabIndex = tableLayoutPanel1.GetRow(control);
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

    /// <summary>
    /// Forms the load function.
    /// </summary>
    private void FormLoadFunction()
    {
        try
        {
            // The centre panel stays hidden while it is re-docked and filled, then is shown once
            // both steps have run.
            PanelCenterMain.Visible = false;
            BasicUtility.OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, this.PanelThemeRight, this.PanelThemeTop, this.PanelThemeBottam);
            // Layout runs before the values are loaded, so the final focus call in
            // SetDefaultValues happens after the controls are in place.
            SetStartingPositions();
            SetDefaultValues();
            PanelCenterMain.Visible = true;
        }
        catch (Exception ex)
        {
            BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
        }
    }

    /// <summary>
    /// Closes the form.
    /// </summary>
    private void Closefunction()
    {
        try
        {
            // Every close path goes through here: the X button, Escape via CancelButton, and a
            // finished save.
            Close();
        }
        catch (Exception ex)
        {
            BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
        }
    }
    #endregion Methods

    #region Events

    /// <summary>
    /// Processes the command key.
    /// </summary>
    /// <param name="msg">The MSG.</param>
    /// <param name="keyData">The key data.</param>
    /// <returns>Msg.</returns>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // Each shortcut acts only while its button is visible and enabled; otherwise the key falls
        // through to the base handler.
        if (keyData == (Keys.S | Keys.Control))
        {
            if (BtnSave.Visible && BtnSave.Enabled)
            {
                // The save is started directly and true is returned at once, without waiting for
                // the asynchronous server write.
                SaveConfigrationValues();
                return true;
            }
        }
        else if (keyData == (Keys.D | Keys.Control))//Default
        {
            if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
            {
                BtnDefaultValues.PerformClick();
                return true;
            }
        }
        else if (keyData == (Keys.C | Keys.Control))
        {
            // Ctrl+D, Ctrl+C and Ctrl+R all click the Default button, which reloads the stored
            // settings.
            if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
            {
                this.BtnDefaultValues.PerformClick();
                return true;
            }
        }
        else if (keyData == (Keys.R | Keys.Control))//Reset
        {
            if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
            {
                BtnDefaultValues.PerformClick();
                return true;
            }
        }
        else if (keyData == (Keys.Up | Keys.Control))//skipBackControlNext
        {
            // Arguments are forward, tab-stop controls only, nested containers, and wrap around.
            // Here forward is false, so Ctrl+Up moves back one field.
            SelectNextControl(ActiveControl, false, true, true, true);
            return true;
        }
        else if (keyData == (Keys.Down | Keys.Control))//skipControlNext
        {
            SelectNextControl(ActiveControl, true, true, true, true);
            return true;
        }
        else if (keyData == (Keys.Return))//
        {
            // Returning false lets Enter reach the focused button, so it still activates it. On
            // any other control, Enter moves to the next field as Tab would.
            if (ActiveControl is Button)
            {
                return false;
            }
            SelectNextControl(ActiveControl, true, true, true, true);
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Handles the Load event of the Receipt_formConfigration control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void Receipt_formConfigration_Load(object sender, System.EventArgs e)
    {
        FormLoadFunction();
    }

    /// <summary>
    /// Handles the Click event of the BtnClose control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void BtnClose_Click(object sender, System.EventArgs e)
    {
        Closefunction();
    }

    /// <summary>
    /// Handles the Click event of the BtnDefaultValues control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void BtnDefaultValues_Click(object sender, System.EventArgs e)
    {
        SetDefaultValues();
    }

    /// <summary>
    /// Handles the Click event of the BtnSave control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void BtnSave_Click(object sender, System.EventArgs e)
    {
        SaveConfigrationValues();
    }
    #endregion
}
}
