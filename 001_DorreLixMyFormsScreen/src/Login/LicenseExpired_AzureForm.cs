/*
 * Shows the license-status dialog and lets the user refresh the license, open a support link, copy
 * the license ID or close the application. Load fills the title, ID box and message from
 * ApiHelper, and the refresh handler fills them again the same way. Every path that closes the
 * form, whether a confirmed close, a successful refresh or a load failure, goes through FormClosed
 * and so reaches OpenForms_inTabControl.ApplicationExitMethod.
 */
using System;
using System.Windows.Forms;
using BusinessLogic_Library.OnlineGet.APISolution;
using BusinessLogic_Library.OnlineGet;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System.Drawing;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Valnevex;

namespace DorreLix.MyFormsScreen.Login
{
    public partial class LicenseExpired_AzureForm : TempleteMainform_form
    {
        /// <summary>
        /// Runs from Load; any exception shows its message and closes the form, which still
        /// triggers the FormClosed exit handler.
        /// </summary>
        private void FormLoadfunction()
        {
            try
            {
                // The designer gives BtnClose DialogResult.Cancel and makes it the CancelButton.
                // Resetting it here means neither the click nor Escape closes the form directly:
                // both only run BtnClose_Click and its confirmation.
                BtnClose.DialogResult = DialogResult.None;
                BtnRefresh.DialogResult = DialogResult.None;
                BtnContactSupport.DialogResult = DialogResult.None;
                BtnCopytoClipbord.DialogResult = DialogResult.None;

                BtnCopytoClipbord.BackColor =SystemColors.Highlight;

                // Collapses the bottom panel to zero size, hiding the Close button and TxtFocus
                // while Escape still reaches BtnClose through CancelButton.
                PanelHide.Size = new Size();
                LblErrorMessage.Text = string.Empty;
                TxtLicenseID.BorderStyle =BorderStyle.None;
                Panel1TxtLicense.BorderStyle =BorderStyle.None;

                // The window title carries the license status rather than a fixed caption.
                Text = ApiHelper.GetLicenseStatus();
                TxtLicenseID.Text = ApiHelper.GetLicenseID();
                LblErrorMessage.Text = ApiHelper.GetLicenseMessage();

                ToolTip toolTip = new ToolTip();
                toolTip.SetToolTip(BtnCopytoClipbord, "Copy to clipboard");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Close();
            }
        }

        public LicenseExpired_AzureForm()
        {
            InitializeComponent();
        }

        private void LicenseExpired_AzureForm_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // The form closes only when the user answers Yes, and closing then exits through
            // FormClosed.
            if (UsersUISettings_BAL.Message_CloseConfirmation("Do you Realy Want to Exit the Application", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
            {
                Close();
            }
        }

        private void LicenseExpired_AzureForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            OpenForms_inTabControl.ApplicationExitMethod();
        }

        private async void BtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // This returns before the button is disabled, so there is nothing to re-enable on
                // this path.
                if (!ApiHelper.IsInternetAvailable())
                {
                    UsersUISettings_BAL.Message_Information("Internet is Off", "", true);
                    return;
                }

                // Disabled while awaiting the refresh so a second click cannot start another one;
                // the line after the catch re-enables it even when the refresh throws.
                BtnRefresh.Enabled = false;
                await ApiHelper.LicenseRefresh();
                Text = ApiHelper.GetLicenseStatus();
                TxtLicenseID.Text = ApiHelper.GetLicenseID();
                LblErrorMessage.Text = ApiHelper.GetLicenseMessage();
                BtnRefresh.Select();

                if (ApiHelper.IsLicenseValid())
                {
                    UsersUISettings_BAL.Message_Information("✅ License Update Successfully. Please Restart the app...", "", true);
                    // Closing here runs FormClosed, so a valid license ends the app and the user
                    // must start it again.
                    Close();
                }
                else
                {
                    UsersUISettings_BAL.Message_Information(ApiHelper.GetUserFriendlyLicenseMessage(), "", true);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

            BtnRefresh.Enabled = true;
        }

        private void BtnContactSupport_Click(object sender, EventArgs e)
        {
            try
            {
                var link = ApiHelper.LicenseExpiredlinkAsync();
                // Only an empty result falls back to the website link.
                if (link == string.Empty)
                {
                    link = UtilityMethods_BAL.OurWebsiteLink;
                }

                UtilityMethods_BAL.StartAnyProcess(link);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void LicenseExpired_AzureForm_Click(object sender, EventArgs e)
        {
            // The click handler moves focus to the read-only box inside the collapsed panel,
            // taking it away from the visible controls.
            TxtFocus.Select();
            TxtFocus.Focus();
        }

        private void TxtLicenseID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The bool operands make & a non-short-circuit logical AND, so this is true only
                // for Ctrl+Shift+Alt+F10 together.
                if ((e.Control & e.Shift) & (e.Alt & (e.KeyCode == Keys.F10)))
                {
                   var zenravia = new Valnevex_EnterSequrity_form(Zenravia_Settingform_CallingForm_Enum.CloudInformation);
                   // The form is hidden rather than closed, so FormClosed does not run and the
                   // application keeps going while the opened form is shown.
                   this.Hide();
                   zenravia.Show();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
                Environment.Exit(0);
                Application.Exit();
            }
        }

        private void BtnCopytoClipbord_Click(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CopyToClipboard(TxtLicenseID.Text);
            MessageBox.Show("📋 License ID copied to clipboard!");
        }
    }
}
