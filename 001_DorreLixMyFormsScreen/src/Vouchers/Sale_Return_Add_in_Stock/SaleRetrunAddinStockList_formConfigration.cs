/*
 * Lets the user pick, with ten yes/no combo boxes, which parts the sale-return add-in-stock list
 * view shows. On load the form lays out its panels, fills each combo from the current
 * UI_Settings.UI_SaleRetrunItemAddinStock_ListView values and puts the voucher name in front of
 * the heading. Saving reads the combos back as booleans, writes them to those in-memory settings,
 * stores them as configuration rows when the user's settings are to be saved, and then closes. The
 * static SaleRetrunAddinStockList_form.IsConfigrationChanged flag is the state shared with the
 * list form. ProcessCmdKey adds shortcuts for the Save and Default buttons and for moving between
 * rows.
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
    /// Settings of SaleRetrunAddinStockList_form. Each row is one question that
    /// UI_SaleRetrunItemAddinStock_ListView reads back from the rows stored under its form ID;
    /// saving sets the values in memory, stores them for the user and tells
    /// SaleRetrunAddinStockList_form to apply them again.
    /// </summary>
    public partial class SaleRetrunAddinStockList_formConfigration : TempleteConfigration
    {
        public SaleRetrunAddinStockList_formConfigration()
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
                // Each combo holds No and Yes at the positions of YEsNoEnumValues, and an enum's
                // GetHashCode returns its underlying value, so a true setting selects the Yes
                // index and a false one the No index. The nine rows below follow the same pattern,
                // each paired with one IsShow_ getter.
                CmbShowStockGroup1.SelectedIndex = UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_StockGroup() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowSaleRateandAmount2.SelectedIndex = UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_SaleRateandAmount() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowCategory3.SelectedIndex = UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_Category() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowGodownRack4.SelectedIndex = UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_GodownRack() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowBarcode5.SelectedIndex = UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_Barcode() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowBarcodeinStarting6.SelectedIndex = UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_BarcodeinStarting() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowUserBarcodeCreateInformation7.SelectedIndex = UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_BarcodeUserCreated() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowPicture8.SelectedIndex = UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_Picture() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowExtraDetails9.SelectedIndex = UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_ExtraDetail() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();
                CmbShowVoucherNoAndDate10.SelectedIndex = UI_Settings.UI_SaleRetrunItemAddinStock_ListView.IsShow_ShowVoucherNoAndDate() ? YEsNoEnumValues.Yes.GetHashCode() : YEsNoEnumValues.No.GetHashCode();

                // Select and Focus put the caret on the first row, so after load or after Default
                // values the user starts from the top with the keyboard.
                CmbShowStockGroup1.Select();
                CmbShowStockGroup1.Focus();
            }
            catch (Exception Ex)
            {
                // If one getter throws, the message is shown and the combos after it keep the
                // index they already had.
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void SaleRetrunAddinStockList_formConfigration_Load(object sender, EventArgs e)
        {
            // All load work runs in FormLoadFunction, so errors during layout or value loading are
            // reported there and do not escape the Load event.
            FormLoadFunction();
        }

        /// <summary>
        /// This is async void because a button click and a shortcut start it. The try/catch also
        /// covers the awaited insert, so a failed store is reported and the form stays open, since
        /// Closefunction is never reached.
        /// </summary>
        private async void SaveConfigrationValues()
        {
            try
            {
                // The flag is raised before anything else, so it stays set even when a later step
                // throws and the form does not close.
                SaleRetrunAddinStockList_form.IsConfigrationChanged = true;

                // A combo counts as true only when its index equals the Yes value. No, or an
                // unselected combo (index -1), gives false.
                bool Value_ShowStockGroup1 = CmbShowStockGroup1.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowSaleRateandAmount2 = CmbShowSaleRateandAmount2.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowCategory3 = CmbShowCategory3.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowGodownRack4 = CmbShowGodownRack4.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowBarcode5 = CmbShowBarcode5.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowBarcodeinStarting6 = CmbShowBarcodeinStarting6.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowUserBarcodeCreateInformation7 = CmbShowUserBarcodeCreateInformation7.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowPicture8 = CmbShowPicture8.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowExtraDetails9 = CmbShowExtraDetails9.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();
                bool Value_ShowVoucherNoAndDate10 = CmbShowVoucherNoAndDate10.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode();

                // These setters change the settings the list view reads, whether or not the values
                // are stored afterwards.
                UI_Settings.UI_SaleRetrunItemAddinStock_ListView.Set_StockGroup(Value_ShowStockGroup1);
                UI_Settings.UI_SaleRetrunItemAddinStock_ListView.Set_PurchaseandSaleRate(Value_ShowSaleRateandAmount2);
                UI_Settings.UI_SaleRetrunItemAddinStock_ListView.Set_Category(Value_ShowCategory3);
                UI_Settings.UI_SaleRetrunItemAddinStock_ListView.Set_GodownRack(Value_ShowGodownRack4);
                UI_Settings.UI_SaleRetrunItemAddinStock_ListView.Set_Barcode(Value_ShowBarcode5);
                UI_Settings.UI_SaleRetrunItemAddinStock_ListView.Set_BarcodeinStarting(Value_ShowBarcodeinStarting6);
                UI_Settings.UI_SaleRetrunItemAddinStock_ListView.Set_BarcodeUserCreated(Value_ShowUserBarcodeCreateInformation7);
                UI_Settings.UI_SaleRetrunItemAddinStock_ListView.Set_Picture(Value_ShowPicture8);
                UI_Settings.UI_SaleRetrunItemAddinStock_ListView.Set_ExtraDetail(Value_ShowExtraDetails9);
                UI_Settings.UI_SaleRetrunItemAddinStock_ListView.Set_ShowVoucherNoAndDate(Value_ShowVoucherNoAndDate10);

                // The in-memory settings above always change; the rows are stored only when the user
                // settings are saved.
                if (LogginInformation.IsUserConfigurationSettingsSave())
                {
                    // Form 126 keys these rows, the same number UI_SaleRetrunItemAddinStock_ListView reads them under.
                    int ScreenTypeID = (int)AllTablesNameEnum.Configration_SaleReturnItemsAddinStockListView;
                    // There is one row per setting. The enum member is the key within the screen,
                    // the boolean carries the choice, and the other text and number arguments are
                    // passed empty or zero.
                    List<ConfigrationsSettings_D> ListConfigrationSettings = new List<ConfigrationsSettings_D>
                    {
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleRetrunItemAddinStock_ListView.ConfigrationEnum.ShowStockGroup1, "", Value_ShowStockGroup1, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleRetrunItemAddinStock_ListView.ConfigrationEnum.ShowSaleRateandAmount2, "", Value_ShowSaleRateandAmount2, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleRetrunItemAddinStock_ListView.ConfigrationEnum.ShowCategory3, "", Value_ShowCategory3, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleRetrunItemAddinStock_ListView.ConfigrationEnum.ShowGodownRack4, "", Value_ShowGodownRack4, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleRetrunItemAddinStock_ListView.ConfigrationEnum.ShowBarcode5, "", Value_ShowBarcode5, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleRetrunItemAddinStock_ListView.ConfigrationEnum.ShowBarcodeinStarting6, "", Value_ShowBarcodeinStarting6, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleRetrunItemAddinStock_ListView.ConfigrationEnum.ShowUserBarcodeCreateInformation7, "", Value_ShowUserBarcodeCreateInformation7, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleRetrunItemAddinStock_ListView.ConfigrationEnum.ShowPicture8, "", Value_ShowPicture8, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleRetrunItemAddinStock_ListView.ConfigrationEnum.ShowExtraDetails9, "", Value_ShowExtraDetails9, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(ScreenTypeID, (int)UI_Settings.UI_SaleRetrunItemAddinStock_ListView.ConfigrationEnum.ShowVoucherNoAndDate10, "", Value_ShowVoucherNoAndDate10, 0, 0, "", 0),
                    };

                    // InsertAsync gets the screen ID and the whole list in one call, and the form
                    // closes only after that call completes.
                    await ConfigrationSettings_Service.InsertAsync(ScreenTypeID, ListConfigrationSettings);
                }
                // Reached after a successful store, or at once when the user settings are not
                // saved.
                Closefunction();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Closing drops any combo choices that were not saved; the in-memory settings stay as
            // they were.
            Closefunction();
        }

        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            // SetDefaultValues reads the in-memory settings, so this button undoes the edits made
            // since load or since the last save.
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
                // Fixed 10-pixel margins on the left and top. The heading font, alignment, text,
                // picture and picture width come from UsersUISettings_BAL rather than the
                // designer.
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;
                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                LblTextConfigration.Text = UsersUISettings_BAL.Cofiguration_Label_Text;

                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                // The close button is kept out of the Tab order and sets no dialog result by
                // itself, so Tab and Enter move only among the rows.
                BtnClose.TabStop = false;
                BtnClose.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;

                // WinForms docks controls in reverse z-order. Bringing the filled back panel to
                // the front makes it docked last, so it takes the space left by the theme panels.
                PanelBackMain3D.BringToFront();

                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                foreach (Control c in tableLayoutPanel1.Controls)
                {
                    // The exact type check stretches and left-aligns only plain Label controls;
                    // types derived from Label are left as they are.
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

        private void FormLoadFunction()
        {
            try
            {
                // The center panel is hidden while themes, layout and values are applied and shown
                // again only at the end. If a step throws, the catch runs and the panel stays
                // hidden.
                PanelCenterMain.Visible = false;
                // Colours the four border panels around the form with the settings theme.
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                SetStartingPositions();
                SetDefaultValues();
                // This must run after SetStartingPositions, which resets the heading text. The
                // result is the voucher name, " List ", then the shared heading: name "X" and
                // heading "Y" give "X List Y".
                LblTextConfigration.Text = UI_Settings.UI_SaleReturnItemsAddinStock.GetVoucherName() + " List" + " " + LblTextConfigration.Text;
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
                // Any exception raised while closing, including from closing handlers, is shown in
                // a message and goes no further.
                Close();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks a key as handled, so it never reaches the focused control. Keys
            // that don't match any case fall through to the base class.
            if (keyData == (Keys.S | Keys.Control))
            {
                // Ctrl+S saves only when the Save button is visible and enabled. It calls the save
                // method directly instead of clicking the button.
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
                    // PerformClick runs BtnDefaultValues_Click, which reloads the combos.
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Space | Keys.MButton | Keys.RButton | Keys.Control))
            {
                // Space | MButton | RButton is 0x20 | 0x04 | 0x02 = 0x26, the value of Keys.Up, so
                // this is Ctrl+Up. It moves back one tab stop and wraps from the first row to the
                // last.
                this.SelectNextControl(this.ActiveControl, forward: false, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == (Keys.Space | Keys.Back | Keys.Control))
            {
                // Space | Back is 0x20 | 0x08 = 0x28, the value of Keys.Down, so Ctrl+Down moves
                // forward one tab stop and wraps from the last row to the first.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Enter on a button is left to the button; elsewhere it moves to the next row.
                if (this.ActiveControl is Button) { return false; }
                // TabIndex follows the table row and labels take no tab stop, so Enter on a combo
                // moves to the combo in the next row.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }

            // Any other key goes to the handling in TempleteConfigration.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
