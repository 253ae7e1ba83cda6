/*
 * Shows ten Yes/No combo boxes for the opening stock entry screen, filled from the in-memory
 * settings in UI_Settings.UI_OpeningStock_AddNew, and writes the user's choices back to them. On
 * load, FormLoadFunction hides the centre panel, applies theme colours, lays out the table, fills
 * the combos and puts the voucher name in front of the heading before showing the panel again.
 * Saving reads each combo, pushes all ten values into the settings, stores them as rows when the
 * user's settings are kept, then closes the dialog. ProcessCmdKey gives the Save and Default
 * buttons keyboard shortcuts and moves focus between rows.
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

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.OpeningStock
{
    /// <summary>
    /// Settings of Add_OpeningStock_form. Each row is one question that UI_OpeningStock_AddNew
    /// reads back from the rows stored under its form ID; saving sets the values in memory, stores
    /// them for the user and tells Add_OpeningStock_form to apply them again.
    /// </summary>
    public partial class OpeningStockAddNew_formConfigration : TempleteConfigration
    {
        /// <summary>
        /// Builds only the designer controls; the combos get their values later, when Load runs
        /// FormLoadFunction.
        /// </summary>
        public OpeningStockAddNew_formConfigration()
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
                // Each combo gets the Yes index when its getter returns true and the No index
                // otherwise. The enum's hash code is used as the list position, so the combo items
                // must be listed in the same order as YEsNoEnumValues. For example, if
                // IsProvide_SaleRateMRP() returns false, the first combo shows No.
                CmbProvide_SaleRateMRP1.SelectedIndex = UI_Settings.UI_OpeningStock_AddNew.IsProvide_SaleRateMRP() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_StockGodownRack2.SelectedIndex = UI_Settings.UI_OpeningStock_AddNew.IsProvide_StockGodownRack() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_BarcodeManually3.SelectedIndex = UI_Settings.UI_OpeningStock_AddNew.IsProvide_BarcodeManually() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_ExtraDetail_BatchMfgExpDates4.SelectedIndex = UI_Settings.UI_OpeningStock_AddNew.IsProvide_ExtraDetail_BatchMfgExp() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbProvide_PictureforItem5.SelectedIndex = UI_Settings.UI_OpeningStock_AddNew.IsProvide_PictureforItem() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_Barcode6.SelectedIndex = UI_Settings.UI_OpeningStock_AddNew.IsShow_Barcode() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_ItemStockGroup7.SelectedIndex = UI_Settings.UI_OpeningStock_AddNew.IsShow_ItemStockGroup() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_ExtraDetail8.SelectedIndex = UI_Settings.UI_OpeningStock_AddNew.IsShow_ExtraDetail() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_BarcodeSelfCreated9.SelectedIndex = UI_Settings.UI_OpeningStock_AddNew.IsShow_BarcodeSelfCreated() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShow_BarcodeInStarting10.SelectedIndex = UI_Settings.UI_OpeningStock_AddNew.IsShow_BarcodeinStarting() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();

                // Focus goes back to the first row so that, after a reload, the user can step down
                // the rows with Enter.
                CmbProvide_SaleRateMRP1.Select();
                CmbProvide_SaleRateMRP1.Focus();
            }
            catch (Exception Ex)
            {
                // A failure part way through stops the remaining combos from being set, so they
                // keep their earlier index, and the error goes to the shared message routine.
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Load runs all setup, so the controls are styled and filled before the user sees them.
        /// </summary>
        private void OpeningStockAddNew_formConfigration_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        /// <summary>
        /// Called by the Save button and by Ctrl+S. Because the method is async void, callers do
        /// not wait for it. The dialog closes only after InsertAsync completes, and an exception
        /// from the awaited insert is caught below, leaving the dialog open.
        /// </summary>
        private async void SaveConfigrationValues()
        {
            try
            {
                // The flag is raised before any value is read, so it stays set even if a later
                // step throws and the dialog stays open.
                Add_OpeningStock_form.IsConfigrationChanged = true;

                // A combo counts as true only when its index is exactly Yes. The No item, or no
                // selection at all (index -1), both give false.
                bool Value_Provide_SaleRateMRP1 = CmbProvide_SaleRateMRP1.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_StockGodownRack2 = CmbProvide_StockGodownRack2.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_BarcodeManually3 = CmbProvide_BarcodeManually3.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_ExtraDetail_BatchMfgExpDates4 = CmbProvide_ExtraDetail_BatchMfgExpDates4.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Provide_PictureforItem5 = CmbProvide_PictureforItem5.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_Barcode6 = CmbShow_Barcode6.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_ItemStockGroup7 = CmbShow_ItemStockGroup7.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_ExtraDetail8 = CmbShow_ExtraDetail8.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_BarcodeSelfCreated9 = CmbShow_BarcodeSelfCreated9.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_Show_BarcodeInStarting10 = CmbShow_BarcodeInStarting10.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();

                // All ten settings are written even when unchanged, so a save with no edits still
                // rewrites every value.
                UI_Settings.UI_OpeningStock_AddNew.Set_SaleRateMRP(Value_Provide_SaleRateMRP1);
                UI_Settings.UI_OpeningStock_AddNew.Set_StockGodownRack(Value_Provide_StockGodownRack2);
                UI_Settings.UI_OpeningStock_AddNew.Set_BarcodeManually(Value_Provide_BarcodeManually3);
                UI_Settings.UI_OpeningStock_AddNew.Set_ExtraDetail_BatchMfgExpDates(Value_Provide_ExtraDetail_BatchMfgExpDates4);
                UI_Settings.UI_OpeningStock_AddNew.Set_PictureBoxforItem(Value_Provide_PictureforItem5);
                UI_Settings.UI_OpeningStock_AddNew.Set_Show_Barcode(Value_Show_Barcode6);
                UI_Settings.UI_OpeningStock_AddNew.Set_Show_ItemStockGroup(Value_Show_ItemStockGroup7);
                UI_Settings.UI_OpeningStock_AddNew.Set_Show_ExtraDetail(Value_Show_ExtraDetail8);
                UI_Settings.UI_OpeningStock_AddNew.Set_Show_BarcodeSelfCreated(Value_Show_BarcodeSelfCreated9);
                UI_Settings.UI_OpeningStock_AddNew.Set_Show_BarcodeinStarting(Value_Show_BarcodeInStarting10);

                // The in-memory settings above always change; the rows are stored only when the user
                // settings are saved.
                if (LogginInformation.IsUserConfigurationSettingsSave())
                {
                    // The same form number UI_OpeningStock_AddNew reads these rows under.
                    int ScreenTypeID = (int)AllTablesNameEnum.Configration_OpeningStock_AddNew;
                    // One row per question. Each row carries the form number, that question's enum
                    // number and its Yes/No value in the boolean argument; the other arguments are
                    // empty strings and zeros.
                    List<ConfigrationsSettings_D> ListConfigrationSettings = new List<ConfigrationsSettings_D>
                    {
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_OpeningStock_AddNew.ConfigrationEnum.Provide_SaleRateMRP1, "", Value_Provide_SaleRateMRP1, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_OpeningStock_AddNew.ConfigrationEnum.Provide_StockGodownRack2, "", Value_Provide_StockGodownRack2, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_OpeningStock_AddNew.ConfigrationEnum.Provide_BarcodeManually3, "", Value_Provide_BarcodeManually3, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_OpeningStock_AddNew.ConfigrationEnum.Provide_ExtraDetail_BatchMfgExpDates4, "", Value_Provide_ExtraDetail_BatchMfgExpDates4, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_OpeningStock_AddNew.ConfigrationEnum.Provide_PictureforItem5, "", Value_Provide_PictureforItem5, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_OpeningStock_AddNew.ConfigrationEnum.Show_Barcode6, "", Value_Show_Barcode6, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_OpeningStock_AddNew.ConfigrationEnum.Show_ItemStockGroup7, "", Value_Show_ItemStockGroup7, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_OpeningStock_AddNew.ConfigrationEnum.Show_ExtraDetail8, "", Value_Show_ExtraDetail8, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_OpeningStock_AddNew.ConfigrationEnum.Show_BarcodeSelfCreated9, "", Value_Show_BarcodeSelfCreated9, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_OpeningStock_AddNew.ConfigrationEnum.Show_BarcodeInStarting10, "", Value_Show_BarcodeInStarting10, 0, 0, "", 0),
                    };

                    // The whole list goes to InsertAsync in a single call, together with the same
                    // form number.
                    await ConfigrationSettings_Service.InsertAsync(ScreenTypeID, ListConfigrationSettings);
                }
                // Reached after the awaited insert, or straight away when rows are not stored. An
                // exception skips this, so the dialog stays open.
                Closefunction();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Closing without saving discards any combo changes; only the save path writes settings.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Closefunction();
        }

        /// <summary>
        /// Undoes combo edits made since the dialog opened or since the last save, because it reads
        /// back the in-memory values.
        /// </summary>
        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Takes the same path as Ctrl+S in ProcessCmdKey.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveConfigrationValues();
        }

        /// <summary>
        /// Only layout and styling happen here, taken from UsersUISettings_BAL. No setting value is
        /// read or written.
        /// </summary>
        private void SetStartingPositions()
        {
            try
            {
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;
                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                // FormLoadFunction later puts the voucher name in front of this text, so running
                // this method again would reset the heading to its base text.
                LblTextConfigration.Text = UsersUISettings_BAL.Cofiguration_Label_Text;

                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                // Close is taken out of the tab order, so Enter and the focus shortcuts skip it.
                // With no dialog result, a click does not close the dialog by itself; the click
                // handler closes it through Closefunction.
                BtnClose.TabStop = false;
                BtnClose.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;

                // Bringing this panel to the front of the z-order makes it dock last among its
                // siblings, so it fills the space left between the edge panels.
                PanelBackMain3D.BringToFront();

                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                foreach (Control c in tableLayoutPanel1.Controls)
                {
                    // The exact type test reshapes only plain Label controls and leaves subclasses
                    // of Label as designed. Every control, label or not, still gets its tab index
                    // below.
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
        /// The centre panel stays hidden while it is laid out and filled, so the user does not see
        /// controls move. If any step throws, the catch leaves it hidden.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                PanelCenterMain.Visible = false;
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                SetStartingPositions();
                SetDefaultValues();
                // Must run after SetStartingPositions, which sets the base heading text; running
                // it earlier would lose the prefix.
                LblTextConfigration.Text = UI_Settings.UI_OpeningStock_AddNew.GetOpeningStockVoucherName() + " " + LblTextConfigration.Text;
                PanelCenterMain.Visible = true;
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        /// <summary>
        /// Every close path, from Save or the Close button, goes through here so that a failure
        /// while closing is reported rather than thrown.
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
        /// Sees shortcut keys before the focused control does; returning true consumes the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.S | Keys.Control))
            {
                // Ctrl+S saves only while the Save button is visible and enabled, so hiding or
                // disabling the button also turns off the shortcut. Otherwise the key falls
                // through to the base class.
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
                    // PerformClick goes through BtnDefaultValues_Click, whereas Ctrl+S calls the
                    // save method directly.
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Space | Keys.MButton | Keys.RButton | Keys.Control))
            {
                // The combined key value is compared exactly as written. This shortcut steps
                // backward through tab stops, wrapping from the first row to the last.
                this.SelectNextControl(this.ActiveControl, forward: false, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == (Keys.Space | Keys.Back | Keys.Control))
            {
                // Same kind of comparison, stepping forward and wrapping from the last row back to
                // the first.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Enter on a button is left to the button; elsewhere it moves to the next row.
                if (this.ActiveControl is Button) { return false; }
                // Enter in a combo moves to the next tab stop, wrapping to the first row after the
                // last, in the row-based tab order set in SetStartingPositions.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }

            // Any other key gets the normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
