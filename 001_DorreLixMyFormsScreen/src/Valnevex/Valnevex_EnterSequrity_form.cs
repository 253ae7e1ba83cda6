using System;
using System.Windows.Forms;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.OnlineGet.APISolution;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.Valnevex
{
    /// <summary>
    /// Shown when the start checks stop: an unregistered device, a start error, or the licence
    /// details asked for from the licence screen. It only shows the reason with this device's
    /// id and the licence state, for the user to pass on to support; it lets no one past the
    /// check. The calling form hides itself, so closing this one ends the program.
    /// </summary>
    public partial class Valnevex_EnterSequrity_form : TempleteMainform_form
    {
        private Zenravia_Settingform_CallingForm_Enum CallingForm { get; }

        public string ErrorMessage { get; set; } = string.Empty;

        public Zenravia_Settingform_StartingWork_Enum StartingFormWork { get; set; } = Zenravia_Settingform_StartingWork_Enum.None;

        public Valnevex_EnterSequrity_form(Zenravia_Settingform_CallingForm_Enum callingForm)
        {
            InitializeComponent();
            CallingForm = callingForm;
        }

        private void FormLoadFunction()
        {
            try
            {
                BtnClose.DialogResult = DialogResult.None;

                if (CallingForm == Zenravia_Settingform_CallingForm_Enum.CloudInformation)
                {
                    LblText.Text = "License Information";
                }
                else if (StartingFormWork == Zenravia_Settingform_StartingWork_Enum.ExceptionError)
                {
                    LblText.Text = "Start Error";
                }
                else
                {
                    LblText.Text = "Device Registration";
                }

                // Without a message from the caller the licence message is shown.
                LblErrorMessage.Text = string.IsNullOrEmpty(ErrorMessage) ? ApiHelper.GetLicenseMessage() : ErrorMessage;

                TxtDeviceID.Text = HardwareInformation_Info_Service.GetDevice_MACAddress() ?? UtilityMethods_BAL.DefaultMacAddress;
                TxtLicenseStatus.Text = ApiHelper.GetLicenseStatus();
                TxtLicenseID.Text = ApiHelper.GetLicenseID();

                TxtDeviceID.ReadOnly = true;
                TxtLicenseStatus.ReadOnly = true;
                TxtLicenseID.ReadOnly = true;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void Valnevex_EnterSequrity_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void BtnCopytoClipbord_Click(object sender, EventArgs e)
        {
            UtilityMethods_BAL.CopyToClipboard("Device ID: " + TxtDeviceID.Text + Environment.NewLine + "License ID: " + TxtLicenseID.Text);
            MessageBox.Show("📋 Device details copied to clipboard!");
        }

        private void BtnContactSupport_Click(object sender, EventArgs e)
        {
            try
            {
                var link = ApiHelper.ContactUslinkAsync();
                if (string.IsNullOrEmpty(link))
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

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Valnevex_EnterSequrity_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
