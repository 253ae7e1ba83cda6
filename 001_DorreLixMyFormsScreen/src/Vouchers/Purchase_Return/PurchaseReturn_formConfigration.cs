/*
 * Shows six Yes/No dropdowns for purchase return display options and the print prompt, filling
 * them from the stored UI_Settings values and writing them back on save. On Load, FormLoadFunction
 * hides the centre panel, applies theme colours, restyles the layout in SetStartingPositions,
 * fills the dropdowns in SetDefaultValues, then shows the panel again. SaveConfigrationValues
 * turns each dropdown into a bool, with index 0 ("Yes") as true, passes it to the matching setter,
 * flags PurchaseReturn_form.IsConfigrationChanged and closes the form. ProcessCmdKey maps keyboard
 * shortcuts onto save, default and focus movement.
 */
using BusinessLogic_Library.Utility;
using DorreLix.Properties;
using System;
using System.Windows.Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Return
{
    public partial class PurchaseReturn_formConfigration : Basic_Foundation_Forms.TempleteConfigration
    {
        #region "Local My Own Functions---------"

        /// <summary>
        /// Reads the values currently stored in UI_Settings rather than fixed factory values, so
        /// the Default button throws away unsaved choices and shows the saved state again. Each
        /// dropdown index comes from the YEsNoEnumValues member's hash code. The save path reads
        /// index 0 as Yes, following the designer's item order "Yes", "No".
        /// </summary>
        private void SetDefaultValues()
        {
            try
            {
                if (UI_Settings.UI_PurchaseReturn_AddNew.IsShow_Barcode_Dtview() == true)
                {
                    CmbShowBarcode.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowBarcode.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }

                if (UI_Settings.UI_PurchaseReturn_AddNew.IsShow_ItemStockGroup_Dtview() == true)
                {
                    CmbShowStockGroup.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowStockGroup.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
              
                if (UI_Settings.UI_PurchaseReturn_AddNew.IsShow_ExtraDetail_Dtview() == true)
                {
                    CmbShowExtraDetail.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowExtraDetail.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }

               
                if (UI_Settings.UI_PurchaseReturn_AddNew.IsShow_BarcodeinStarting_Dtview() == true)
                {
                    CmbShowBarcodeinStarting.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowBarcodeinStarting.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
               
                // This option is read from the dashboard settings group, not the purchase return
                // group; its setter in SaveConfigrationValues also goes to that dashboard group.
                if(UI_Settings.UI_DashbordMainForm.IsPurchaseReturnVoucher_AskforPrint() == true)
                {
                    CmbVoucherAskPrint.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbVoucherAskPrint.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }

                if (UI_Settings.UI_PurchaseReturn_AddNew.IsShow_MrpAmountDtView() == true)
                {
                    CmbShowMrpAmount.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowMrpAmount.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }

                // Focus returns to the first row after every reload, including a Default click.
                CmbShowBarcode.Select();
                CmbShowBarcode.Focus();
            }
            catch (Exception ex)
            {
                // The cursor is reset so a busy cursor set elsewhere does not remain behind the
                // error box. Each helper in this class handles errors this way.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Any SelectedIndex other than 0, including -1 when nothing is chosen, is saved as false.
        /// </summary>
        private void SaveConfigrationValues()
        {
            try
            {
                // The flag is set before any setter runs, so it is already true if a later setter
                // throws and the form stays open.
                PurchaseReturn_form.IsConfigrationChanged = true;
                bool IsShowBarcode;
                if (CmbShowBarcode.SelectedIndex == 0)
                {
                    IsShowBarcode = true;
                }
                else
                {
                    IsShowBarcode = false;
                }

                bool IsShowStockGroup;
                if (CmbShowStockGroup.SelectedIndex == 0)
                {
                    IsShowStockGroup = true;
                }
                else
                {
                    IsShowStockGroup = false;
                }

                bool IsShowExtraDetail;
                if (CmbShowExtraDetail.SelectedIndex == 0)
                {
                    IsShowExtraDetail = true;
                }
                else
                {
                    IsShowExtraDetail = false;
                }

                bool IsShowBarcodeStart;
                if (CmbShowBarcodeinStarting.SelectedIndex == 0)
                {
                    IsShowBarcodeStart = true;
                }
                else
                {
                    IsShowBarcodeStart = false;
                }

                bool IsShowMrpAmt;
                if (CmbShowMrpAmount.SelectedIndex == 0)
                {
                    IsShowMrpAmt = true;
                }
                else
                {
                    IsShowMrpAmt = false;
                }

                bool IsAskPrintVoucher;
                if (CmbVoucherAskPrint.SelectedIndex == 0)
                {
                    IsAskPrintVoucher = true;
                }
                else
                {
                    IsAskPrintVoucher = false;
                }


                UI_Settings.UI_PurchaseReturn_AddNew.Set_Show_BarcodeDtView(IsShowBarcode);

                UI_Settings.UI_PurchaseReturn_AddNew.Set_Show_ItemStockGroupDtView(IsShowStockGroup);

                UI_Settings.UI_PurchaseReturn_AddNew.Set_Show_ExtraDetailDtView(IsShowExtraDetail);

                

                UI_Settings.UI_PurchaseReturn_AddNew.Set_Show_BarcodeinStartingDtView(IsShowBarcodeStart);

                UI_Settings.UI_PurchaseReturn_AddNew.Set_Show_MrpAmountDtView(IsShowMrpAmt);

                UI_Settings.UI_DashbordMainForm.Set_PurchaseReturnVoucher_AskforPrint(IsAskPrintVoucher);
               

                // Closes only after all six setters have run; an exception skips the close and
                // leaves the form open with the message shown.
                Closefunction();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
        #region "--Local Functions------------"

        /// <summary>
        /// Overrides several designer settings at runtime, so changes made only in the designer to
        /// these properties have no effect.
        /// </summary>
        private void SetStartingPositions()
        {
            try
            {
                PanelTopSpace.Height = 10;
                PanelLeftSpace.Width = 10;

                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                LblTextConfigration.Text = UsersUISettings_BAL.Cofiguration_Label_Text;
                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;
               
                BtnClose.TabStop = false;
                // Clearing the designer's Cancel result means BtnClose no longer closes the form
                // by itself. Escape still reaches it through CancelButton, and its Click handler
                // closes the form.
                BtnClose.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                tableLayoutPanel1.Dock = DockStyle.Fill;

                PanelBackMain3D.BorderStyle = BorderStyle.Fixed3D;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;
               
                // The row label is rebuilt from the voucher name that UI_Settings returns,
                // replacing the designer text.
                LblVoucherAskForPrint.Text = UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName() + " Voucher Ask for Print On Add or Update a Record";

                //Assign Dock Style = FILL to ALL servere label
                foreach (Control tblctrl in tableLayoutPanel1.Controls)
                {

                    // This is an exact type match, so classes derived from Label are not restyled
                    // here.
                    if (tblctrl.GetType() == typeof(Label))
                    {
                        Label lbl = tblctrl as Label;
                        if (lbl != null)
                        {
                            lbl.Dock = DockStyle.Fill;
                            lbl.AutoSize = false;
                            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        }
                    }
                    // Tab order follows table rows. The label, colon and dropdown in one row share
                    // the same index; for example, row 5 gives LblVoucherAskForPrint, label2 and
                    // CmbVoucherAskPrint all TabIndex 5.
                    tblctrl.TabIndex = tableLayoutPanel1.GetRow(tblctrl);
                }

                // Assign tab pages backcolor = form backcolor
                foreach (TabPage tabpg in tabControl1.TabPages)
                {
                    tabpg.BorderStyle = BorderStyle.FixedSingle;
                    tabpg.BackColor = this.BackColor;
                    // Each page is selected in turn while it is coloured, which leaves the last
                    // page selected.
                    tabControl1.SelectedTab = tabpg;
                    tabControl1.BackColor = this.BackColor;
                    foreach (Control tbpgCtrl in tabpg.Controls)
                    {
                        tbpgCtrl.BackColor = this.BackColor;
                    }
                }

                // Reselects the first page after the loop above.
                tabControl1.SelectedTab = tabPage1;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void FormLoadFunction()
        {
            try
            {
              
                // The centre panel stays hidden while layout and values change, so the user sees
                // only the finished screen.
                PanelCenterMain.Visible = false;
                
                DorreLix.BasicUtility.OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                // Layout is set before values so that SetDefaultValues focuses CmbShowBarcode
                // after the controls are in their final state.
                SetStartingPositions();
                SetDefaultValues();

                PanelCenterMain.Visible = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void Closefunction()
        {
            try
            {
                // Close raises FormClosing, whose handler in this class is empty.
                Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region "KeyDown Events-------"
        /// <summary>
        /// Returning true consumes the key. A shortcut whose button is hidden or disabled falls
        /// through to base.ProcessCmdKey.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Calls SaveConfigrationValues directly instead of clicking BtnSave; both paths save
            // the same way.
            if (keyData == (Keys.Control | Keys.S))
            {
                if (BtnSave.Visible == true)
                {
                    if (BtnSave.Enabled == true)
                    {
                        SaveConfigrationValues();
                        return true;
                    }
                }
            }
            else if (keyData == (Keys.Control | Keys.D))
            {
                if (BtnDefaultValues.Visible == true)
                {
                    if (BtnDefaultValues.Enabled == true)
                    {
                        BtnDefaultValues.PerformClick();
                        return true;
                    }

                }
            }
            else if (keyData == (Keys.Control | Keys.C))
            {
                if (BtnDefaultValues.Visible == true)
                {
                    if (BtnDefaultValues.Enabled == true)
                    {
                        BtnDefaultValues.PerformClick();
                        return true;
                    }

                }
            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                if (BtnDefaultValues.Visible == true)
                {
                    if (BtnDefaultValues.Enabled == true)
                    {
                        BtnDefaultValues.PerformClick();
                        return true;
                    }

                }
            }
            else if (keyData == (Keys.Control | Keys.Up))
            {
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }

            else if (keyData == (Keys.Control | Keys.Space | Keys.Back))
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }

            else if (keyData == Keys.Enter)
            {
                // Returning false here lets Enter reach the focused button and activate it instead
                // of moving focus.
                if (this.ActiveControl is Button)
                {
                    return false;
                }
                else
                {
                    // Outside a button, Enter behaves like Tab and moves to the next tab stop,
                    // wrapping at the end.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    return true;
                }

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        #endregion

        public PurchaseReturn_formConfigration()
        {
            // Creates the controls and hooks up the Load, FormClosing and button Click handlers
            // that drive the rest of the class.
            InitializeComponent();
        }

        private void PurchaseReturn_formConfigration_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }
        /// <summary>
        /// Left empty; nothing runs when the form closes, so unsaved dropdown changes are
        /// discarded.
        /// </summary>
        private void PurchaseReturn_formConfigration_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Closefunction();
        }

        /// <summary>
        /// Reloads the stored settings; nothing is written until Save.
        /// </summary>
        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            SetDefaultValues();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveConfigrationValues();
        }

       
    }
}
