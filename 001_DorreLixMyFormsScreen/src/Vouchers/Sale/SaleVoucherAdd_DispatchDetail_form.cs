/*
 * A dialog edits the sale voucher's five dispatch entries, which live in static members of
 * SaleVoucherAddNew_form rather than in this form. On load it applies the theme, lays out the
 * table, then copies the stored values into the boxes. Saving trims the boxes, writes them back,
 * closes, and may chain to the buyer detail dialog. Keyboard shortcuts route into the same save
 * and default paths as the buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    /// <summary>
    /// Dispatch details of the sale voucher being entered, kept in SaleVoucherAddNew_form's
    /// static fields until the voucher is saved.
    /// </summary>
    public partial class SaleVoucherAdd_DispatchDetail_form : TempleteConfigration
    {
        public SaleVoucherAdd_DispatchDetail_form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the details held by the voucher now; Default brings them back after edits.
        /// </summary>
        private void SetDefaultValues()
        {
            try
            {
                TxtDispatchDocumentDetail.Text = SaleVoucherAddNew_form.DispatchDocumentDetail;
                TxtDispatchedThrough.Text = SaleVoucherAddNew_form.DispatchedThrough;
                TxtDestination.Text = SaleVoucherAddNew_form.Destination;
                TxtTermsofDelivery.Text = SaleVoucherAddNew_form.TermsofDelivery;
                TxtOtherReferences.Text = SaleVoucherAddNew_form.OtherReferences;

                // Putting the caret in the first box means pressing Default also restarts entry at
                // the top of the table.
                TxtDispatchDocumentDetail.Select();
                TxtDispatchDocumentDetail.Focus();
            }
            catch (Exception Ex)
            {
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void SaleVoucherAdd_DispatchDetail_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        /// <summary>
        /// Hands the details back to the voucher. When the party detail is asked for as well, it
        /// opens next, since the voucher opens only this form when both are on.
        /// </summary>
        private void SaveConfigrationValues()
        {
            try
            {
                // Trim means a box holding only spaces is stored as an empty string, and "  By
                // Road  " is stored as "By Road".
                SaleVoucherAddNew_form.DispatchDocumentDetail = TxtDispatchDocumentDetail.Text.Trim();
                SaleVoucherAddNew_form.DispatchedThrough = TxtDispatchedThrough.Text.Trim();
                SaleVoucherAddNew_form.Destination = TxtDestination.Text.Trim();
                SaleVoucherAddNew_form.TermsofDelivery = TxtTermsofDelivery.Text.Trim();
                SaleVoucherAddNew_form.OtherReferences = TxtOtherReferences.Text.Trim();
                // The values are already written back before the close, so the voucher keeps them
                // even when the buyer detail step follows.
                Closefunction();

                if (UI_Settings.UI_SaleVoc_AddNew.IsProvide_BuyerDetail())
                {
                    OpenForms_inTabControl.ShowDialog_Configration(new SaleVoucherAdd_BuyerDetail_form());
                }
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
                // Fixed 10-pixel gutters on the left and top, whatever the theme settings.
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;
                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                LblTextConfigration.Text = "Dispatch Detail...";

                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                // A button whose DialogResult is not None would end a modal dialog on its own when
                // clicked; with None, the form closes only through Closefunction.
                BtnClose.TabStop = false;
                BtnClose.DialogResult = DialogResult.None;
                BtnSave.DialogResult = DialogResult.None;
                BtnDefaultValues.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;
                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;
                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;
                // In WinForms docking, the control at the front of the z-order is docked last, so
                // this Fill panel takes only the space left after the other docked panels.
                PanelBackMain3D.BringToFront();
                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                foreach (Control c in tableLayoutPanel1.Controls)
                {
                    // The exact type comparison skips subclasses of Label or TextBox, which keep
                    // their designer layout.
                    if (c.GetType() == typeof(Label))
                    {
                        Label lbl = c as Label;
                        // After the exact type check this cast cannot yield null, so the null test
                        // never skips a label.
                        if (lbl != null)
                        {
                            lbl.Dock = DockStyle.Fill;
                            lbl.AutoSize = false;
                            lbl.TextAlign = ContentAlignment.MiddleLeft;
                        }
                    }
                    else if (c.GetType() == typeof(TextBox))
                    {
                        // The value boxes take the width of the table cell.
                        c.Dock = DockStyle.Fill;
                    }
                    // Each control's tab index becomes its row, so Tab and Enter walk the table
                    // top to bottom. For example, the label and the box in row 2 both get index 2,
                    // and within a row the order falls back to z-order.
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
                // The centre panel stays hidden while the layout and values are set, so the
                // half-built layout is not drawn. If the theme call throws, the next lines are
                // skipped and the panel stays hidden.
                PanelCenterMain.Visible = false;
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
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
            // Ctrl+S saves only while the Save button is visible and enabled. Otherwise the
            // keystroke falls through to the base handling.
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
                    // PerformClick goes through BtnDefaultValues_Click, so Ctrl+D and the button
                    // share one path.
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == Keys.Enter)
            {
                // Returning false lets a focused button receive Enter itself and click, instead of
                // the focus moving on.
                if (this.ActiveControl is Button) { return false; }
                // Wrapping sends focus from the last box back to the first. BtnClose is never
                // reached this way, because its TabStop is off.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
