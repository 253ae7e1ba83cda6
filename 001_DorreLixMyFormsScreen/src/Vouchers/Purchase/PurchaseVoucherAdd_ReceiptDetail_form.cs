/*
 * Lets the user edit five receipt fields of a purchase voucher that are held in static fields of
 * PurchaseVoucherAddNew_form. On load the form applies the theme, lays out its controls, then
 * copies the static values into the text boxes. Saving trims the box text, writes it back to those
 * statics, closes the form and may open the supplier detail dialog. Keys map Ctrl+S to save,
 * Ctrl+D to reload the held values, and Enter to moving focus. Nothing reaches the statics until
 * save, so closing any other way drops the edits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    /// <summary>
    /// Receipt details of the purchase voucher being entered, kept in PurchaseVoucherAddNew_form's
    /// static fields until the voucher is saved.
    /// </summary>
    public partial class PurchaseVoucherAdd_ReceiptDetail_form : TempleteConfigration
    {
        public PurchaseVoucherAdd_ReceiptDetail_form()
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
                // Reading straight from the statics replaces any unsaved typing, since this form
                // writes to them only on save.
                TxtReceiptDocumentDetail.Text = PurchaseVoucherAddNew_form.ReceiptDocumentDetail;
                TxtDispatchedThrough.Text = PurchaseVoucherAddNew_form.DispatchedThrough;
                TxtDestination.Text = PurchaseVoucherAddNew_form.Destination;
                TxtTermsofDelivery.Text = PurchaseVoucherAddNew_form.TermsofDelivery;
                TxtOtherReferences.Text = PurchaseVoucherAddNew_form.OtherReferences;

                // Puts the caret in the receipt document box, so typing starts there after load or
                // after Default.
                TxtReceiptDocumentDetail.Select();
                TxtReceiptDocumentDetail.Focus();
            }
            catch (Exception Ex)
            {
                // Errors are shown and swallowed, so a failure here leaves the boxes partly filled
                // instead of stopping the load.
                UsersUISettings_BAL.ExceptionMessage(Ex);
            }
        }

        private void PurchaseVoucherAdd_ReceiptDetail_form_Load(object sender, EventArgs e)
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
                // Each value is trimmed before storing; for example "  By road  " is kept as "By
                // road", and a box holding only spaces stores an empty string.
                PurchaseVoucherAddNew_form.ReceiptDocumentDetail = TxtReceiptDocumentDetail.Text.Trim();
                PurchaseVoucherAddNew_form.DispatchedThrough = TxtDispatchedThrough.Text.Trim();
                PurchaseVoucherAddNew_form.Destination = TxtDestination.Text.Trim();
                PurchaseVoucherAddNew_form.TermsofDelivery = TxtTermsofDelivery.Text.Trim();
                PurchaseVoucherAddNew_form.OtherReferences = TxtOtherReferences.Text.Trim();
                Closefunction();

                if (UI_Settings.UI_PurchaseVoc_AddNew.IsProvide_SupplierDetail())
                {
                    OpenForms_inTabControl.ShowDialog_Configration(new PurchaseVoucherAdd_SupplierDetail_form());
                }
            }
            catch (Exception Ex)
            {
                // An exception in any assignment skips the later ones, the close and the supplier
                // dialog, leaving this form open with the statics partly updated.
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
                // Fixed 10-pixel gutters on the left and top; the font, alignment, image and width
                // come from the shared configuration settings.
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;
                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                LblTextConfigration.Text = "Receipt Detail...";

                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                // With DialogResult set to None, clicking a button never closes the form by
                // itself, so closing happens only through Closefunction. The close button is also
                // taken out of the tab order.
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
                PanelBackMain3D.BringToFront();
                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                // Each direct child of the table is matched by exact type, so a subclass of Label
                // or TextBox keeps its designer settings.
                foreach (Control c in tableLayoutPanel1.Controls)
                {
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
                    else if (c.GetType() == typeof(TextBox))
                    {
                        // The value boxes take the width of the table cell.
                        c.Dock = DockStyle.Fill;
                    }
                    // Tab order follows the row: both controls on row 2 get TabIndex 2. Labels are
                    // not tab stops by default, so Tab and Enter walk the boxes from top to
                    // bottom.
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
                // The centre panel stays hidden while the theme, layout and values are applied, so
                // it appears only in its final state.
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

        /// <summary>
        /// Runs before the focused control sees the key. Ctrl+S and Ctrl+D act only while their
        /// button is visible and enabled; otherwise the key falls through to base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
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
                    // Default goes through PerformClick, which raises the button's Click. Save
                    // calls the method directly. Either way the key runs the same code as a mouse
                    // click.
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == Keys.Enter)
            {
                // On a button, Enter is returned unhandled without calling the base, so the
                // button's own key handling can act on it.
                if (this.ActiveControl is Button) { return false; }
                // Anywhere else, Enter moves to the next tab stop and wraps from the last back to
                // the first. Returning true means a text box never receives Enter itself.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
