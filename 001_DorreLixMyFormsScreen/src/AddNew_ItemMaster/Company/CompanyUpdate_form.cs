/*
 * Shows the logged-in company's record in an editable form and writes the changes back through
 * CompanyInfo_Service. On load, FormLoadFunction caps the books-start picker at the first
 * voucher's date, and then ShowCompanyData copies LogginInformation.CompanayInfo into the controls
 * and keeps it as CompanyData. On update, IsFormValid, GetData and a change check run in that
 * order, followed by a confirmation and the save. The form closes only when the save reports
 * success. IsChangeImage is shared by the logo handlers and GetData, and it decides whether the
 * stored logo bytes are kept, replaced or emptied.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Company
{
    /// <summary>
    /// Updates the open company's profile. The company name names the database, so it is shown but
    /// not changed.
    /// </summary>
    public partial class CompanyUpdate_form : TempleteMainform_form
    {
        /// <summary>
        /// The record as loaded; its ID and TableID identify the row to update.
        /// </summary>
        private CompanyInfo_D CompanyData { get; set; } = new CompanyInfo_D();

        /// <summary>
        /// True only while PictureBox1 holds a logo chosen on this form.
        /// </summary>
        private bool IsChangeImage { get; set; }

        public CompanyUpdate_form()
        {
            InitializeComponent();
            // Set here rather than on load: the data import reads this lower bound from a new,
            // unshown instance.
            TxtDateTime.MinDate = UtilityMethods_BAL.SoftwareMinimumDate;
        }

        private void FormLoadFunction()
        {
            try
            {
                // With DialogResult.None a click on either button does not close the form by
                // itself, so the form closes only through the explicit Close calls.
                BtnClose.DialogResult = DialogResult.None;
                BtnUpdate.DialogResult = DialogResult.None;

                ToolTip tooltip = new ToolTip();
                tooltip.SetToolTip(PictureBox1, "Double click to choose a logo (JPG, JPEG, PNG)");
                tooltip.SetToolTip(TxtDateTime, "Books can not start after the first voucher");

                // Books can not start after the first voucher already entered.
                if (CompanyInfo_Service.IsAnyVoucherEntered())
                {
                    // Date drops the time of day so that the cap compares whole days.
                    DateTime firstVoucher = CompanyInfo_Service.GetAllVouchers_MinimumDate().Date;
                    // The check keeps MaxDate from falling below MinDate, which the picker
                    // rejects. When the first voucher predates MinDate, no cap is applied.
                    if (firstVoucher >= TxtDateTime.MinDate)
                    {
                        TxtDateTime.MaxDate = firstVoucher;
                    }
                }

                // This runs after MaxDate is set so that ShowCompanyData's range check on the
                // stored date already sees the voucher cap.
                ShowCompanyData();
                TxtPrintName.Select();
                TxtPrintName.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void ShowCompanyData()
        {
            // When no company info is held, an empty record fills the controls without null
            // checks, and IsFormValid's ID check then decides whether an update can go ahead.
            CompanyData = LogginInformation.CompanayInfo ?? new CompanyInfo_D();

            TxtCompanayName.Text = CompanyData.CompanayName;
            // The name is locked because GetData copies it from CompanyData and never reads this
            // textbox back.
            TxtCompanayName.ReadOnly = true;
            TxtCompanayName.TabStop = false;
            TxtPrintName.Text = CompanyData.CompanayPrintName;
            TxtPhoneNo.Text = CompanyData.PhoneNo;
            TxtEmail.Text = CompanyData.Email;
            TxtGstNo.Text = CompanyData.GstNo;
            TxtPanNo.Text = CompanyData.PanNo;
            TxtAddress.Text = CompanyData.Address_Line1;
            TxtAddress_Line2.Text = CompanyData.Address_Line2;
            TxtAddress_Line3.Text = CompanyData.Address_Line3;
            TxtAddress_Line4.Text = CompanyData.Address_Line4;
            TxtBankDetail.Text = CompanyData.BankDetail_Line1;
            TxtBank_Line2.Text = CompanyData.BankDetail_Line2;
            TxtBank_Line3.Text = CompanyData.BankDetail_Line3;
            TxtBank_Line4.Text = CompanyData.BankDetail_Line4;

            DateTime books = CompanyData.BooksStartingDate;
            // A stored date outside the picker range is not assigned, because the picker rejects
            // such a value. The picker then keeps its current value, which is what a save would
            // write. For example, with books starting 2020-04-01 and a first voucher on
            // 2019-12-15, MaxDate becomes 2019-12-15 and the stored date is skipped.
            if (books >= TxtDateTime.MinDate && books <= TxtDateTime.MaxDate)
            {
                TxtDateTime.Value = books;
            }

            // A null or empty logo leaves the picture box as it was.
            if (CompanyData.Logo != null && CompanyData.Logo.Length > 0)
            {
                PictureBox1.Image = UI_UtilityMethods_Erp.GetImageForPictureBox(CompanyData.Logo);
            }
            // Loading from the record is not a user change, so the flag is reset after the image
            // is set.
            IsChangeImage = false;
        }

        private bool IsFormValid()
        {
            if (string.IsNullOrWhiteSpace(TxtPrintName.Text))
            {
                MessageBox.Show("Print name cannot be empty.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TxtPrintName.Focus();
                return false;
            }
            // This blocks an update for a record without a positive ID, which no row could match.
            if (CompanyData.ID <= 0)
            {
                MessageBox.Show("Company details not found.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private CompanyInfo_D GetData()
        {
            // There are three cases. A newly picked image is re-read as bytes from the picture
            // box. A cleared box with no new pick stores an empty array. Otherwise the loaded
            // bytes are reused unchanged.
            byte[] logo = CompanyData.Logo;
            if (IsChangeImage)
            {
                logo = UI_UtilityMethods_Erp.GetBytesFromPictureBox(PictureBox1);
            }
            else if (PictureBox1.Image == null)
            {
                logo = Array.Empty<byte>();
            }

            // ID, TableID, company name and TermsAndConditions come from the loaded record, not
            // from the controls. Text fields are trimmed, and GST and PAN numbers are also
            // upper-cased.
            return new CompanyInfo_D
            {
                ID = CompanyData.ID,
                TableID = CompanyData.TableID,
                CompanayName = CompanyData.CompanayName,
                CompanayPrintName = TxtPrintName.Text.Trim(),
                PhoneNo = TxtPhoneNo.Text.Trim(),
                Email = TxtEmail.Text.Trim(),
                GstNo = TxtGstNo.Text.Trim().ToUpper(),
                PanNo = TxtPanNo.Text.Trim().ToUpper(),
                Address_Line1 = TxtAddress.Text.Trim(),
                Address_Line2 = TxtAddress_Line2.Text.Trim(),
                Address_Line3 = TxtAddress_Line3.Text.Trim(),
                Address_Line4 = TxtAddress_Line4.Text.Trim(),
                BankDetail_Line1 = TxtBankDetail.Text.Trim(),
                BankDetail_Line2 = TxtBank_Line2.Text.Trim(),
                BankDetail_Line3 = TxtBank_Line3.Text.Trim(),
                BankDetail_Line4 = TxtBank_Line4.Text.Trim(),
                BooksStartingDate = TxtDateTime.Value.Date,
                Logo = logo,
                TermsAndConditions = CompanyData.TermsAndConditions,
            };
        }

        private void UpdateFunction()
        {
            try
            {
                if (!IsFormValid())
                {
                    return;
                }
                CompanyInfo_D data = GetData();
                // The service compares the built record with the stored one, and an unchanged form
                // stops here with a message instead of saving.
                if (!CompanyInfo_Service.IsAnyChangefromThePrevios(data))
                {
                    MessageBox.Show("Nothing has been changed.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Only a No answer aborts; any other result goes on to the save.
                if (UsersUISettings_BAL.Message_UpdateConfirmation("") == DialogResult.No)
                {
                    return;
                }

                // The wait cursor spans only the save call. The catch block also restores it,
                // because an exception skips the reset below.
                Cursor.Current = Cursors.WaitCursor;
                bool isUpdate = CompanyInfo_Service.Update(data);
                Cursor.Current = Cursors.Default;

                // When Update returns false, the form stays open and nothing is shown here.
                if (isUpdate)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    Close();
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void OpenPicture()
        {
            try
            {
                string path = UI_UtilityMethods_Erp.OpenPictureFileDialog();
                // An empty path is taken as no selection, and the current image and flag are left
                // as they were.
                if (path.Length > 0)
                {
                    PictureBox1.Image = Image.FromFile(path);
                    IsChangeImage = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void CompanyUpdate_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            UpdateFunction();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PictureBox1_DoubleClick(object sender, EventArgs e)
        {
            OpenPicture();
        }

        private void LinkLabelUploadPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenPicture();
        }

        private void LinkLabelClearPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing also resets the flag, so GetData sees a null image with no new pick and
            // stores an empty logo, even if a picture had been chosen before.
            PictureBox1.Image = null;
            IsChangeImage = false;
        }

        /// <summary>
        /// Books start on April 1, as for a new company; when April 1 of the picked year is past
        /// the first voucher, the year before is taken.
        /// </summary>
        private void TxtDateTime_Leave(object sender, EventArgs e)
        {
            try
            {
                // Take a picked date of 2023-09-10 with MaxDate 2023-02-20. April 1, 2023 is past
                // the cap, so 2022-04-01 is used.
                DateTime april = new DateTime(TxtDateTime.Value.Year, 4, 1);
                if (april > TxtDateTime.MaxDate)
                {
                    april = april.AddYears(-1);
                }
                // If the computed April 1 falls outside the picker range, for instance before
                // MinDate, the picked date is left as it is, since assigning it would be rejected.
                if (april >= TxtDateTime.MinDate && april <= TxtDateTime.MaxDate)
                {
                    TxtDateTime.Value = april;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void TxtDateTime_ValueChanged(object sender, EventArgs e)
        {
            // This shows the weekday name of the picked date, formatted by the current culture.
            LblDayDate1.Text = TxtDateTime.Value.ToString("dddd");
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S acts only while the update button is visible and enabled; otherwise the key
            // falls through to the base handling.
            if (keyData == (Keys.S | Keys.Control))
            {
                if (BtnUpdate.Visible && BtnUpdate.Enabled)
                {
                    BtnUpdate.PerformClick();
                    return true;
                }
            }
            else if (keyData == Keys.Return)
            {
                // Enter on the update button goes to the base handling so that the button can act
                // on it. Anywhere else it moves focus to the next tab stop, wrapping at the end,
                // and returning true marks the key as handled.
                if (ActiveControl == BtnUpdate)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
