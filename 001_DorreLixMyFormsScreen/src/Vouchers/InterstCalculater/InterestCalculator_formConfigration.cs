/*
 * Shows the interest calculator's settings as table rows of text boxes and Yes/No combos, filled
 * from and written back to UI_Settings.UI_InterstCalculatorform. Load hides the centre panel,
 * applies theme and layout, fills the controls from the current in-memory settings, prefixes the
 * header with the voucher name, and then shows the panel. Save, by button or Ctrl+S, raises
 * InterstCalculaterAddNew_form.IsConfigrationChanged, pushes every control into the settings,
 * stores them as rows when user settings are saved, and closes only after that storage finishes.
 * Enter, Ctrl+Up and Ctrl+Down move focus between rows in table order.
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

namespace DorreLix.MyFormsScreen.Vouchers.InterstCalculater
{
    /// <summary>
    /// Settings of InterstCalculaterAddNew_form. Each row is one question that
    /// UI_InterstCalculatorform reads back from the rows stored under its form ID; saving sets the
    /// values in memory, stores them for the user and tells InterstCalculaterAddNew_form to apply
    /// them again.
    /// </summary>
    public partial class InterestCalculator_formConfigration : TempleteConfigration
    {
        public InterestCalculator_formConfigration()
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
                TxtSetVoucherName1.Text = UI_Settings.UI_InterstCalculatorform.GetVoucherName();
                // Each Yes/No combo's item order must match YEsNoEnumValues: for an int-based enum
                // GetHashCode returns the member's numeric value, so a true setting selects the
                // item at Yes's position and false the item at No's.
                CmbTabStopDateTime2.SelectedIndex = UI_Settings.UI_InterstCalculatorform.IsTabStop_OnDateTime() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbResetAutomaticallyDateTime3.SelectedIndex = UI_Settings.UI_InterstCalculatorform.IsResetAutomatically_DateTime() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowVoucherNo4.SelectedIndex = UI_Settings.UI_InterstCalculatorform.IsShowVoucherNo() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowColumnBalance5.SelectedIndex = UI_Settings.UI_InterstCalculatorform.IsShow_ColumnBalance() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowColumnInterest6.SelectedIndex = UI_Settings.UI_InterstCalculatorform.IsShow_ColumnInterest() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowColumnDays7.SelectedIndex = UI_Settings.UI_InterstCalculatorform.IsShow_ColumnDays() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowColumnDrCrValue8.SelectedIndex = UI_Settings.UI_InterstCalculatorform.IsShow_ColumnDrCr() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowColumnNarration9.SelectedIndex = UI_Settings.UI_InterstCalculatorform.IsShow_ColumnNarration() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbWriteNarrationSameasDescription10.SelectedIndex = UI_Settings.UI_InterstCalculatorform.IsWriteNarrationSameasDescription() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbWarningMessageOnInterestRateZero11.SelectedIndex = UI_Settings.UI_InterstCalculatorform.IsWarningMessageShowOn_InterestRateZero() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowCalculator12.SelectedIndex = UI_Settings.UI_InterstCalculatorform.IsShowCalculator() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                TxtSetDescriptionName13.Text = UI_Settings.UI_InterstCalculatorform.GetDescriptionName();
                TxtSetNarrationName14.Text = UI_Settings.UI_InterstCalculatorform.GetNarrationName();

                // Select and Focus put the cursor back in the first row, also after the Defaults
                // button has taken focus.
                TxtSetVoucherName1.Select();
                TxtSetVoucherName1.Focus();
            }
            catch (Exception Ex)
            {
                // If one getter throws, the controls after it keep their previous contents and
                // only the message is shown.
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void InterestCalculator_formConfigration_Load(object sender, EventArgs e)
        {
            // All setup lives in FormLoadFunction so that its own try/catch covers it.
            FormLoadFunction();
        }

        /// <summary>
        /// As async void it returns to its caller at the first await, so the Save button and Ctrl+S
        /// do not wait for storage; exceptions from the awaited insert still reach this catch
        /// because the await sits inside the try.
        /// </summary>
        private async void SaveConfigrationValues()
        {
            try
            {
                // The flag is raised before any value is read, so it stays set even when a later
                // step throws.
                InterstCalculaterAddNew_form.IsConfigrationChanged = true;

                // Text values are trimmed, so a box holding only spaces saves as an empty name.
                string Value_SetVoucherName1 = TxtSetVoucherName1.Text.Trim();
                // A combo with no selection has SelectedIndex -1, which never equals Yes, so it
                // saves as No.
                bool Value_TabStopDateTime2 = CmbTabStopDateTime2.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ResetAutomaticallyDateTime3 = CmbResetAutomaticallyDateTime3.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowVoucherNo4 = CmbShowVoucherNo4.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowColumnBalance5 = CmbShowColumnBalance5.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowColumnInterest6 = CmbShowColumnInterest6.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowColumnDays7 = CmbShowColumnDays7.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowColumnDrCrValue8 = CmbShowColumnDrCrValue8.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowColumnNarration9 = CmbShowColumnNarration9.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_WriteNarrationSameasDescription10 = CmbWriteNarrationSameasDescription10.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_WarningMessageOnInterestRateZero11 = CmbWarningMessageOnInterestRateZero11.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowCalculator12 = CmbShowCalculator12.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                string Value_SetDescriptionName13 = TxtSetDescriptionName13.Text.Trim();
                string Value_SetNarrationName14 = TxtSetNarrationName14.Text.Trim();

                // The setters run before the storage rows are built because the text rows below
                // read their values back through the getters.
                UI_Settings.UI_InterstCalculatorform.Set_VoucherName(Value_SetVoucherName1);
                UI_Settings.UI_InterstCalculatorform.Set_TabStop_OnDateTime(Value_TabStopDateTime2);
                UI_Settings.UI_InterstCalculatorform.Set_ResetAutomatically_DateTime(Value_ResetAutomaticallyDateTime3);
                UI_Settings.UI_InterstCalculatorform.Set_ShowVoucherNo(Value_ShowVoucherNo4);
                UI_Settings.UI_InterstCalculatorform.Set_ShowColumnBalance(Value_ShowColumnBalance5);
                UI_Settings.UI_InterstCalculatorform.Set_ShowColumnInterest(Value_ShowColumnInterest6);
                UI_Settings.UI_InterstCalculatorform.Set_ShowColumnDays(Value_ShowColumnDays7);
                UI_Settings.UI_InterstCalculatorform.Set_ShowColumnDrCr(Value_ShowColumnDrCrValue8);
                UI_Settings.UI_InterstCalculatorform.Set_ShowColumnNarration(Value_ShowColumnNarration9);
                UI_Settings.UI_InterstCalculatorform.Set_WriteNarrationSameasDescription(Value_WriteNarrationSameasDescription10);
                UI_Settings.UI_InterstCalculatorform.Set_WarningMessageShowOn_InterestRateZero(Value_WarningMessageOnInterestRateZero11);
                UI_Settings.UI_InterstCalculatorform.Set_ShowCalculator(Value_ShowCalculator12);
                UI_Settings.UI_InterstCalculatorform.Set_DescriptionName(Value_SetDescriptionName13);
                UI_Settings.UI_InterstCalculatorform.Set_NarrationName(Value_SetNarrationName14);

                // The in-memory settings above always change; the rows are stored only when the user
                // settings are saved.
                if (LogginInformation.IsUserConfigurationSettingsSave())
                {
                    // Form 115 keys these rows, the same number UI_InterstCalculatorform reads them under.
                    int ScreenTypeID = (int)AllTablesNameEnum.Configration_InterstCalculatorform;
                    // Each row pairs ScreenTypeID with one ConfigrationEnum key; Yes/No rows carry
                    // their value in the fourth argument with empty text, while text rows pass
                    // false there and put the getter's text in the seventh, so a text row stores
                    // whatever the getter returns rather than the trimmed box directly.
                    List<ConfigrationsSettings_D> ListConfigrationSettings = new List<ConfigrationsSettings_D>
                    {
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_InterstCalculatorform.ConfigrationEnum.SetVoucherName1, "", false, 0, 0, UI_Settings.UI_InterstCalculatorform.GetVoucherName(), 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_InterstCalculatorform.ConfigrationEnum.TabStopDateTime2, "", Value_TabStopDateTime2, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_InterstCalculatorform.ConfigrationEnum.ResetAutomaticallyDateTime3, "", Value_ResetAutomaticallyDateTime3, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_InterstCalculatorform.ConfigrationEnum.ShowVoucherNo4, "", Value_ShowVoucherNo4, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_InterstCalculatorform.ConfigrationEnum.ShowColumnBalance5, "", Value_ShowColumnBalance5, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_InterstCalculatorform.ConfigrationEnum.ShowColumnInterest6, "", Value_ShowColumnInterest6, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_InterstCalculatorform.ConfigrationEnum.ShowColumnDays7, "", Value_ShowColumnDays7, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_InterstCalculatorform.ConfigrationEnum.ShowColumnDrCrValue8, "", Value_ShowColumnDrCrValue8, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_InterstCalculatorform.ConfigrationEnum.ShowColumnNarration9, "", Value_ShowColumnNarration9, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_InterstCalculatorform.ConfigrationEnum.WriteNarrationSameasDescription10, "", Value_WriteNarrationSameasDescription10, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_InterstCalculatorform.ConfigrationEnum.WarningMessageOnInterestRateZero11, "", Value_WarningMessageOnInterestRateZero11, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_InterstCalculatorform.ConfigrationEnum.ShowCalculator12, "", Value_ShowCalculator12, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_InterstCalculatorform.ConfigrationEnum.SetDescriptionName13, "", false, 0, 0, UI_Settings.UI_InterstCalculatorform.GetDescriptionName(), 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_InterstCalculatorform.ConfigrationEnum.SetNarrationName14, "", false, 0, 0, UI_Settings.UI_InterstCalculatorform.GetNarrationName(), 0),
                    };

                    // Closefunction runs only after this insert completes; if the insert throws,
                    // the catch reports it and the form stays open with the in-memory values
                    // already changed.
                    await ConfigrationSettings_Service.InsertAsync(ScreenTypeID, ListConfigrationSettings);
                }
                // When rows are not stored, the form closes straight after the in-memory update.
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
            // Refilling from the in-memory settings discards any unsaved edits in the controls.
            SetDefaultValues();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The call is not awaited, so this handler returns while the insert may still be
            // running.
            SaveConfigrationValues();
        }

        private void SetStartingPositions()
        {
            try
            {
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;
                // The label gets the shared base text here and FormLoadFunction prefixes the
                // voucher name after this call; keeping that order means the name is added only
                // once per load.
                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                LblTextConfigration.Text = UsersUISettings_BAL.Cofiguration_Label_Text;

                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                // The click handler does the closing instead of a dialog result, and Tab skips the
                // button.
                BtnClose.TabStop = false;
                BtnClose.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;

                // Puts PanelBackMain3D above its sibling controls in z-order.
                PanelBackMain3D.BringToFront();

                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                foreach (Control c in tableLayoutPanel1.Controls)
                {
                    // An exact type comparison, so controls derived from Label are not restyled.
                    if (c.GetType() == typeof(Label))
                    {
                        Label lbl = c as Label;

                        if (lbl != null)
                        {
                            // Filling the cell with AutoSize off lets MiddleLeft centre the text
                            // vertically within its row.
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
                // The panel stays hidden while theme, layout and values are applied and appears in
                // one step; if any step throws, the catch leaves it hidden.
                PanelCenterMain.Visible = false;
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                SetStartingPositions();
                SetDefaultValues();
                // With a voucher name A and base label text B, the header reads "A B".
                LblTextConfigration.Text = UI_Settings.UI_InterstCalculatorform.GetVoucherName() + " " + LblTextConfigration.Text;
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
            // Ctrl+S calls the save routine directly rather than through the button; when the
            // button is hidden or disabled, the key falls through to the base handling at the end.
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
                    // PerformClick routes through BtnDefaultValues_Click, which refills the
                    // controls from the in-memory settings.
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Space | Keys.MButton | Keys.RButton | Keys.Control))
            {
                // Space, MButton and RButton are 0x20, 0x04 and 0x02, which combine to 0x26, the
                // value of Keys.Up, so this is Ctrl+Up: focus goes to the previous tab stop,
                // wrapping from the first control to the last.
                this.SelectNextControl(this.ActiveControl, forward: false, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == (Keys.Space | Keys.Back | Keys.Control))
            {
                // Space and Back are 0x20 and 0x08, which combine to 0x28, the value of Keys.Down,
                // so this is Ctrl+Down: focus goes forward, wrapping from the last control to the
                // first.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Enter on a button is left to the button; elsewhere it moves to the next row.
                if (this.ActiveControl is Button) { return false; }
                // Because TabIndex equals the table row, Enter advances one row, and on the last
                // row wrap returns focus to the first.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }

            // Every other key, and Ctrl+S or Ctrl+D when their button is unavailable, gets the
            // base form's processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
