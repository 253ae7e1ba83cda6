/*
 * Lets the user set eight yes/no display options of the ledger detail screen through combo boxes
 * laid out in one table. On load, FormLoadFunction applies theme colours and layout, then
 * SetDefaultValues copies the current in-memory settings into the combos. Saving reads each combo
 * back as a bool, writes it into UI_Settings.UI_LedgerDetailStatementForm and raises
 * LedgerDetail_form.IsConfigrationChanged. It then stores rows through
 * ConfigrationSettings_Service only when user settings are saved, and closes the form.
 * ProcessCmdKey turns Ctrl+S, Ctrl+D, Ctrl+Up, Ctrl+Down and Enter into save, reload and
 * row-to-row movement.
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

namespace DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail
{
    /// <summary>
    /// Settings of LedgerDetail_form. Each row is one question that UI_LedgerDetailStatementForm
    /// reads back from the rows stored under its form ID; saving sets the values in memory, stores
    /// them for the user and tells LedgerDetail_form to apply them again.
    /// </summary>
    public partial class LedgerDetail_formConfigration : TempleteConfigration
    {
        /// <summary>
        /// Only the designer controls are built here; nothing is read from settings until the Load
        /// event runs FormLoadFunction.
        /// </summary>
        public LedgerDetail_formConfigration()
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
                // For an int-based enum, GetHashCode returns its numeric value, so Yes and No act
                // directly as combo indexes. The combo items must therefore stay in the same order
                // as YEsNoEnumValues. For example, if IsShow_Calculator() returns true, the first
                // combo gets Yes's index.
                CmbShowCalculator1.SelectedIndex = UI_Settings.UI_LedgerDetailStatementForm.IsShow_Calculator() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowCompanyBooksDate2.SelectedIndex = UI_Settings.UI_LedgerDetailStatementForm.IsShow_CompanyBooksDate() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowColumnVoucherNo3.SelectedIndex = UI_Settings.UI_LedgerDetailStatementForm.IsShow_ColumnVoucherNo() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowColumnBalance4.SelectedIndex = UI_Settings.UI_LedgerDetailStatementForm.IsShow_ColumnBalance() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowColumnInterest5.SelectedIndex = UI_Settings.UI_LedgerDetailStatementForm.IsShow_ColumnInterest() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowColumnDays6.SelectedIndex = UI_Settings.UI_LedgerDetailStatementForm.IsShow_ColumnDays() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowColumnDrCrValue7.SelectedIndex = UI_Settings.UI_LedgerDetailStatementForm.IsShow_ColumnDrCr() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowColumnNarration8.SelectedIndex = UI_Settings.UI_LedgerDetailStatementForm.IsShow_ColumnNarration() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();

                // Focus lands on the first row both at load and after the defaults button, so
                // keyboard editing starts from the top.
                CmbShowCalculator1.Select();
                CmbShowCalculator1.Focus();
            }
            catch (Exception Ex)
            {
                // A getter that throws stops the remaining rows, which keep their previous
                // selections, and the error is shown through ExceptionMessage rather than
                // rethrown.
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Runs once, when the form is first shown.
        /// </summary>
        private void LedgerDetail_formConfigration_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        /// <summary>
        /// Because this is async void, callers can't await it, so every failure has to be caught
        /// inside. Control returns to the caller at the first await while the insert is still
        /// running.
        /// </summary>
        private async void SaveConfigrationValues()
        {
            try
            {
                // This is set first, so it stays true even when storing the rows is skipped or
                // fails.
                LedgerDetail_form.IsConfigrationChanged = true;

                // A combo with no selection (index -1), or with No selected, counts as false; only
                // Yes's index gives true.
                bool Value_ShowCalculator1 = CmbShowCalculator1.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowCompanyBooksDate2 = CmbShowCompanyBooksDate2.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowColumnVoucherNo3 = CmbShowColumnVoucherNo3.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowColumnBalance4 = CmbShowColumnBalance4.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowColumnInterest5 = CmbShowColumnInterest5.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowColumnDays6 = CmbShowColumnDays6.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowColumnDrCrValue7 = CmbShowColumnDrCrValue7.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowColumnNarration8 = CmbShowColumnNarration8.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();

                // These setters run whether or not the rows are stored below, so the new values
                // hold for the running session either way.
                UI_Settings.UI_LedgerDetailStatementForm.Set_ShowCalculator(Value_ShowCalculator1);
                UI_Settings.UI_LedgerDetailStatementForm.Set_ShowCompanyBooksDate(Value_ShowCompanyBooksDate2);
                UI_Settings.UI_LedgerDetailStatementForm.Set_ShowColumnVoucherNo(Value_ShowColumnVoucherNo3);
                UI_Settings.UI_LedgerDetailStatementForm.Set_ShowColumnBalance(Value_ShowColumnBalance4);
                UI_Settings.UI_LedgerDetailStatementForm.Set_ShowColumnInterest(Value_ShowColumnInterest5);
                UI_Settings.UI_LedgerDetailStatementForm.Set_ShowColumnDays(Value_ShowColumnDays6);
                UI_Settings.UI_LedgerDetailStatementForm.Set_ShowColumnDrCr(Value_ShowColumnDrCrValue7);
                UI_Settings.UI_LedgerDetailStatementForm.Set_ShowColumnNarration(Value_ShowColumnNarration8);

                // The in-memory settings above always change; the rows are stored only when the user
                // settings are saved.
                if (LogginInformation.IsUserConfigurationSettingsSave())
                {
                    // Form 108 keys these rows, the same number UI_LedgerDetailStatementForm reads them under.
                    int ScreenTypeID = (int)AllTablesNameEnum.Configration_LedgerDetailform;
                    // There is one row per option, keyed by the form ID and the option's
                    // ConfigrationEnum member. The option's value goes in the bool argument, and
                    // the remaining arguments are passed as empty strings and zeros.
                    List<ConfigrationsSettings_D> ListConfigrationSettings = new List<ConfigrationsSettings_D>
                    {
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_LedgerDetailStatementForm.ConfigrationEnum.ShowCalculator1, "", Value_ShowCalculator1, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_LedgerDetailStatementForm.ConfigrationEnum.ShowCompanyBooksDate2, "", Value_ShowCompanyBooksDate2, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_LedgerDetailStatementForm.ConfigrationEnum.ShowColumnVoucherNo3, "", Value_ShowColumnVoucherNo3, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_LedgerDetailStatementForm.ConfigrationEnum.ShowColumnBalance4, "", Value_ShowColumnBalance4, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_LedgerDetailStatementForm.ConfigrationEnum.ShowColumnInterest5, "", Value_ShowColumnInterest5, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_LedgerDetailStatementForm.ConfigrationEnum.ShowColumnDays6, "", Value_ShowColumnDays6, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_LedgerDetailStatementForm.ConfigrationEnum.ShowColumnDrCrValue7, "", Value_ShowColumnDrCrValue7, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_LedgerDetailStatementForm.ConfigrationEnum.ShowColumnNarration8, "", Value_ShowColumnNarration8, 0, 0, "", 0),
                    };

                    // The form closes only after this insert finishes. If it throws, the catch
                    // shows the error and the form stays open, with the in-memory settings already
                    // changed.
                    await ConfigrationSettings_Service.InsertAsync(ScreenTypeID, ListConfigrationSettings);
                }
                // This is reached on both paths: at once when settings aren't stored, or after the
                // await when they are.
                Closefunction();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Closes without saving; combo edits are dropped because the settings change only in
        /// SaveConfigrationValues.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Closefunction();
        }

        /// <summary>
        /// Discards unsaved combo edits by rereading the in-memory settings.
        /// </summary>
        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Not awaited: the handler returns at the save's first await, so the form stays responsive
        /// while the insert runs.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveConfigrationValues();
        }

        /// <summary>
        /// Applies fixed spacing, the shared configuration label and picture settings, and docking.
        /// It then normalises the label cells and tab order of tableLayoutPanel1.
        /// </summary>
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

                // With no tab stop, the row navigation in ProcessCmdKey (tabStopOnly) never lands
                // on Close. DialogResult.None means a click doesn't close a modal form by itself,
                // which leaves closing to Closefunction.
                BtnClose.TabStop = false;
                BtnClose.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;

                // WinForms docks controls from the back of the z-order to the front. The
                // front-most Fill panel is therefore laid out last and takes whatever space the
                // other docked panels leave.
                PanelBackMain3D.BringToFront();

                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                foreach (Control c in tableLayoutPanel1.Controls)
                {
                    // This is an exact type test, so controls derived from Label keep their
                    // designer layout.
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
        /// The order matters. SetStartingPositions sets the label text from the shared setting
        /// before the prefix is added, so swapping the two would lose "Ledger Detail".
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                // The centre panel is hidden while layout and values change and is shown again at
                // the end. If a step here throws, it stays hidden.
                PanelCenterMain.Visible = false;
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                SetStartingPositions();
                SetDefaultValues();
                // For example, a shared label text T becomes "Ledger Detail T".
                LblTextConfigration.Text = "Ledger Detail" + " " + LblTextConfigration.Text;
                PanelCenterMain.Visible = true;
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Close raises the form's closing events; errors from them are shown rather than rethrown.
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
        /// Runs before the focused control sees the key. Returning true consumes the key, and
        /// unmatched keys fall through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Calls the save directly instead of PerformClick. The visible and enabled check
            // limits the shortcut to the times the button itself could be used.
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
                    // This is reached only after the check above, so PerformClick clicks a
                    // visible, enabled button.
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Space | Keys.MButton | Keys.RButton | Keys.Control))
            {
                // Keys.Space | Keys.MButton | Keys.RButton is 32 | 4 | 2 = 38, the value of
                // Keys.Up, so together with Control this is Ctrl+Up. It moves to the previous tab
                // stop, and wrap sends focus from the first one to the last.
                this.SelectNextControl(this.ActiveControl, forward: false, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == (Keys.Space | Keys.Back | Keys.Control))
            {
                // Keys.Space | Keys.Back is 32 | 8 = 40, the value of Keys.Down, so this is
                // Ctrl+Down. It moves forward, wrapping from the last tab stop to the first.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Enter on a button is left to the button; elsewhere it moves to the next row.
                if (this.ActiveControl is Button) { return false; }
                // Because TabIndex follows the table row, Enter steps down the rows; from the last
                // tab stop it wraps to the first.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }

            // Other keys reach the base handling, and so do Ctrl+S and Ctrl+D when their button is
            // hidden or disabled.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
