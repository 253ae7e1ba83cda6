/*
 * Lets the user edit six Yes/No display settings of the sale return screen and write them back to
 * UI_Settings. On load the form hides its centre panel, applies theme colours and layout tweaks,
 * then fills each combo from the stored setting and shows the panel again. Save (button or Ctrl+S)
 * turns each combo index into a bool, marks SaleReturn_form as changed, writes the values through
 * the UI_Settings setters and closes the form. The Default button and Ctrl+D, Ctrl+C or Ctrl+R
 * reload the combos from the stored settings, dropping unsaved edits.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DorreLix.BasicUtility;
using BusinessLogic_Library.Utility;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return
{
    public partial class SaleReturn_formConfigration : MyFormsScreen.Basic_Foundation_Forms.TempleteConfigration
    {
        #region Methods..

        /// <summary>
        /// Reads the current stored settings, not fixed factory values, and selects the matching
        /// combo item; the Yes or No hash code is used as the combo index, so it must match the
        /// designer's item order of "Yes" at 0 and "No" at 1.
        /// </summary>
        private void SetDefaultValues()
        {
            try
            {
                if (UI_Settings.UI_SaleReturn_AddNew.IsShow_Barcode_Dtview() == true)
                {
                    CmbShowBarcode.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowBarcode.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }

                if (UI_Settings.UI_SaleReturn_AddNew.IsShow_ItemStockGroup_Dtview() == true)
                {
                    CmbShowStockGroup.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowStockGroup.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }

                if (UI_Settings.UI_SaleReturn_AddNew.IsShow_ExtraDetail_Dtview() == true)
                {
                    CmbShowExtraDetail.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowExtraDetail.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }


                if (UI_Settings.UI_SaleReturn_AddNew.IsShow_BarcodeinStarting_Dtview() == true)
                {
                    CmbShowBarcodeinStarting.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowBarcodeinStarting.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }

                // This setting lives under UI_DashbordMainForm, unlike the other five, so save
                // must write it back through that same object.
                if (UI_Settings.UI_DashbordMainForm.IsSaleReturnVoucher_AskforPrint() == true)
                {
                    CmbVoucherAskPrint.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbVoucherAskPrint.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }

                if (UI_Settings.UI_SaleReturn_AddNew.IsShow_MrpAmountDtView() == true)
                {
                    CmbShowMrpAmount.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowMrpAmount.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                // Focus goes to the first setting row so keyboard editing starts at the top.
                CmbShowBarcode.Select();
                CmbShowBarcode.Focus();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                // Any failure reading a setting stops the remaining rows; those combos keep
                // whatever selection they had.
                MessageBox.Show(ex.Message);
            }
        }


        private void SaveConfigrationValues()
        {
            try
            {
                // The flag is raised before any value is converted or stored, so it is already
                // true even if a later setter throws.
                SaleReturn_form.IsConfigrationChanged = true;

                bool ShowBarcode;
                // Only the Yes index gives true; No, and -1 when nothing is selected, both give
                // false.
                if (CmbShowBarcode.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode())
                {
                    ShowBarcode = true;
                }
                else
                {
                    ShowBarcode = false;
                }

                bool ShowItemStockGroup;
                if (CmbShowStockGroup.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode())
                {
                    ShowItemStockGroup = true;
                }
                else
                {
                    ShowItemStockGroup = false;
                }

                bool ShowExtraDetail;
                if (CmbShowExtraDetail.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode())
                {
                    ShowExtraDetail = true;
                }
                else
                {
                    ShowExtraDetail = false;
                }


                bool ShowBarcodeinStarting;
                if (CmbShowBarcodeinStarting.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode())
                {
                    ShowBarcodeinStarting = true;
                }
                else
                {
                    ShowBarcodeinStarting = false;
                }

                bool ShowMrpAmount;
                if (CmbShowMrpAmount.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode())
                {
                    ShowMrpAmount = true;
                }
                else
                {
                    ShowMrpAmount = false;
                }

                bool VoucherAskforPrint;
                if (CmbVoucherAskPrint.SelectedIndex == YEsNoEnumValues.Yes.GetHashCode())
                {
                    VoucherAskforPrint = true;
                }
                else
                {
                    VoucherAskforPrint = false;
                }

                UI_Settings.UI_SaleReturn_AddNew.Set_Show_BarcodeDtView(ShowBarcode);
                UI_Settings.UI_SaleReturn_AddNew.Set_Show_ItemStockGroupDtView(ShowItemStockGroup);
                UI_Settings.UI_SaleReturn_AddNew.Set_Show_ExtraDetailDtView(ShowExtraDetail);
                UI_Settings.UI_SaleReturn_AddNew.Set_Show_BarcodeinStartingDtView(ShowBarcodeinStarting);
                UI_Settings.UI_SaleReturn_AddNew.Set_Show_MrpAmountDtView(ShowMrpAmount);
                // The print prompt setting goes to the dashboard settings object, matching where
                // SetDefaultValues reads it from.
                UI_Settings.UI_DashbordMainForm.Set_SaleReturnVoucher_AskforPrint(VoucherAskforPrint);


                // The form closes only after all six setters return; if one throws, the catch
                // shows the message and the form stays open with the user's choices intact.
                Closefunction();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Overrides designer layout at run time: spacing panels shrink to 10, the header takes its
        /// font, text and image from UsersUISettings_BAL, and the main panels fill the form.
        /// </summary>
        private void SetStartingPositions()
        {
            try
            {
                this.PanelTopSpace.Height = 10;
                this.PanelLeftSpace.Width = 10;
                this.LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                this.LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                this.LblTextConfigration.Text = UsersUISettings_BAL.Cofiguration_Label_Text;
                this.PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                this.PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                this.BtnClose.TabStop = false;

                // The designer sets Cancel here; with None the click closes only through
                // BtnClose_Click, while CancelButton still routes Esc to that same handler.
                this.BtnClose.DialogResult = DialogResult.None;

                this.LblTextConfigration.Dock = DockStyle.Fill;
                this.PanelBackMain3D.Dock = DockStyle.Fill;
                this.PanelCenterMain.Dock = DockStyle.Fill;
                this.tableLayoutPanel1.Dock = DockStyle.Fill;
                this.PanelBackMain3D.BorderStyle = BorderStyle.Fixed3D;
                this.PanelCenterMain.BorderStyle = BorderStyle.None;
                this.tableLayoutPanel1.BorderStyle = BorderStyle.None;
                this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                // The label text is built from the voucher name, so the visible wording follows
                // GetVoucherName rather than the designer text.
                this.LblVoucherAskForPrint.Text = UI_Settings.UI_SaleReturn_AddNew.GetVoucherName() + " Voucher Ask for Print On Add or Update a Record";

                foreach (Control item in tableLayoutPanel1.Controls)
                {                                                                                                                    
                    // An exact type check, so only plain Label controls are restyled; subclasses
                    // of Label keep their designer settings.
                    if (item.GetType() == typeof(System.Windows.Forms.Label))
                    {
                        var labl = item as System.Windows.Forms.Label;
                        if (labl != null)
                        {
                            labl.Dock = DockStyle.Fill;
                            labl.AutoSize = false;
                            labl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        }
                    }
                    // Each control's TabIndex becomes its table row, so Tab moves down the rows;
                    // the label, colon and combo in one row share the same index.
                    item.TabIndex = tableLayoutPanel1.GetRow(item);
                }


                // Each tab page is selected in turn while it and its children take the form's
                // BackColor, and tabPage1 is selected again afterwards so the form opens on the
                // first page.
                foreach (TabPage item in tabControl1.TabPages)
                {
                    item.BorderStyle = BorderStyle.FixedSingle;
                    item.BackColor = BackColor;
                    tabControl1.SelectedTab = item;
                    tabControl1.BackColor = BackColor;
                    foreach (Control item1 in item.Controls)
                        item1.BackColor = BackColor;
                }
                tabControl1.SelectedTab = this.tabPage1;

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// The centre panel is hidden while themes, layout and values are applied, then shown once
        /// everything is in place; if any step throws, the catch shows the message and the panel
        /// stays hidden.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                PanelCenterMain.Visible = false;

                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight,
                    PanelThemeTop, PanelThemeBottam);

                SetStartingPositions();
                SetDefaultValues();
                PanelCenterMain.Visible = true;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Used by both the close button and a successful save, so any extra work needed on closing
        /// belongs here.
        /// </summary>
        private void Closefunction()
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Handles shortcuts before the focused control sees them; returning true consumes the key,
        /// and a key whose button is hidden or disabled falls through to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    // Calls the save method directly rather than clicking the button, giving the
                    // same result as BtnSave_Click.
                    SaveConfigrationValues();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.D))
            {
                if ((BtnDefaultValues.Visible == true) && (BtnDefaultValues.Enabled == true))
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.C))
            {
                // Ctrl+C also reloads stored values, so it does not reach the focused control as a
                // copy command while the Default button is visible and enabled.
                if ((BtnDefaultValues.Visible == true) && (BtnDefaultValues.Enabled == true))
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                if ((BtnDefaultValues.Visible == true) && (BtnDefaultValues.Enabled == true))
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Up))
            {
                // Moves focus backward through tab order, wrapping from the first control to the
                // last; Ctrl+Down below does the same forward.
                SelectNextControl(ActiveControl, false, true, true, true);
                return true;
            }
            else if ((keyData == (Keys.Control | Keys.Down)))
            {
                SelectNextControl(ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                if (ActiveControl is Button)
                {
                    // Returning false without calling base lets Enter reach the focused button so
                    // it clicks as usual.
                    return false;
                }
                else
                {
                    // On any other control, Enter acts like Tab and moves to the next control,
                    // wrapping at the end.
                    SelectNextControl(ActiveControl, true, true, true, true);
                    return true;
                }

            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        #region Constructors..

        public SaleReturn_formConfigration()
        {
            InitializeComponent();
        }
        #endregion
        #region Form Events..

        private void SaleReturn_formConfigration_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void SaleReturn_formConfigration_FormClosing(object sender, FormClosingEventArgs e)
        {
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
        #endregion
    }
}
