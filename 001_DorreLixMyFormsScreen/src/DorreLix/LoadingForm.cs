/*
 * Runs the startup sequence behind a borderless, rounded splash with a spinner and a status line,
 * then hands over to the connection check screen or ends the application. When the form is shown,
 * RunStartupChecksAsync creates folders, initializes the API helper, checks the license, makes the
 * offline sync start call and enforces the version rules, updating the label before each step. The
 * Shown handler hides the splash and opens the next form only if the checks returned true;
 * otherwise it calls Application.Exit.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BusinessLogic_Library.OnlineGet.APISolution;
using BusinessLogic_Library.Utility;

namespace DorreLix
{
    public class LoadingForm : Form
    {
        private Label lblStatus;
        private PictureBox loadingGif;


        public LoadingForm()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            // Setting Size raises Resize, which recenters the controls for 450 by 300, and the
            // rounded region below is built from this size, so Size must come first.
            Size = new Size(450, 300);
            BackColor = Color.Black;
            TransparencyKey = Color.Transparent;
            TopMost = true;
            ShowInTaskbar = false;
            Cursor = Cursors.WaitCursor;

            // Apply rounded corners (adjust radius by changing 30)
            this.Region = System.Drawing.Region.FromHrgn(
                CreateRoundRectRgn(0, 0, this.Width, this.Height, 30, 30)
            );
        }

        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(
            int nLeftRect, int nTopRect,
            int nRightRect, int nBottomRect,
            int nWidthEllipse, int nHeightEllipse
        );
        private void InitializeComponent()
        {
            lblStatus = new Label();
            loadingGif = new PictureBox();

            // ---✅ loadingGif ---
            loadingGif.Size = new Size(150, 150);
            loadingGif.SizeMode = PictureBoxSizeMode.Zoom;
            loadingGif.Image =
               Properties.Resources.spinner_12; // Set the image
            loadingGif.BackColor = Color.Transparent;

            // --- ✅ lblStatus ---
            lblStatus.Text = "Initializing...";
            lblStatus.AutoSize = true;
            lblStatus.Font = new Font("Segoe UI", 14F, FontStyle.Bold | FontStyle.Italic);
            lblStatus.ForeColor = Color.White;
            lblStatus.BackColor = Color.Transparent;
            lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            lblStatus.Width = 300;

            // add controls to form
            this.Controls.Add(loadingGif);
            this.Controls.Add(lblStatus);
            Shown += LoadingForm_Shown;
            this.Resize += (s, e) => CenterControls();
            CenterControls();
        }

        private async void LoadingForm_Shown(object sender, EventArgs e)
        {
            bool success = await RunStartupChecksAsync();
            await Task.Delay(300);
            // Hidden, not closed: Program passes this form to Application.Run, so closing it would
            // end the message loop and the next form with it.
            this.Hide();
            if (success)
            {
                try
                {
                    var startChecks = new MyFormsScreen.Login.StartingCheckConnection_form();
                    startChecks.Show();
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage("Fail Start Software UI crash:  " + ex.Message);
                    // Without this exit, the hidden splash would keep the process running with no
                    // visible window.
                    Application.Exit();
                }
            }
            else
            {
                Application.Exit();
            }
        }

        private async Task<bool> RunStartupChecksAsync()
        {
            try
            {
                // ✅ STEP 1: Create all folders FIRST (VERY IMPORTANT)
                UpdateStatus("Creating folders...");
                ApiHelper.CreateFolderStructure();


                // ✅ STEP 2: Fetch API key (LOCAL ONLY)
                UpdateStatus("Initializing...");
                await ApiHelper.InitializeAsync();
                UsersUISettings_BAL.LogMessageAdd("Fetch API key or perform all others necessary Api's");

                UpdateStatus("Checking License validity...");
                // An invalid license shows the expired-license dialog modally and returns false,
                // so the application exits once that dialog closes and the version check is never
                // reached.
                if (!ApiHelper.IsLicenseValid())
                {
                    this.Invoke((Action)(() =>
                    {
                        var expiredForm = new MyFormsScreen.Login.LicenseExpired_AzureForm();
                        expiredForm.ShowDialog();
                    }));

                    return false;
                }

                // Reached only after the license passed; it sends the SoftwareStart action name
                // with an empty database path and username.
                ApiHelper.PostOfflineSync_Start(
      "",
      LogginInformation.ActionCloud.SoftwareStart.ToString(),
      "");


                // --- ✅ STEP 3: Check software version before login ---
                UpdateStatus("Checking software version...");
                var versionCheck = await ApiHelper.CheckVersionEnforcementAsync();

                // ❌ Critical: Version below minimum support → force update
                if (versionCheck.IsBlocked)
                {
                    // A blocked version returns false whichever button is chosen: Yes runs the
                    // updater dialog first, No returns at once, and either way the Shown handler
                    // then exits.
                    var updateChoice = MessageBox.Show(
                        $"❌ Your software version is no longer supported.\n" +
                        $"You must update to continue.\n\n" +
                        $"You can also download it manually from our website: www.erp-vendor.example\n\n" +
                        $"Please update to continue using the software.",
                        "❌ Software Update Required",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Error
                    );

                    if (updateChoice == DialogResult.Yes)
                    {
                        this.Hide(); // optional: hide login while updating
                        var updateForm = new MyFormsScreen.Login.DorreLixVersionUpdaterForm();
                        updateForm.ShowDialog();
                        return false; // block login until update completes
                    }

                    return false; // refuse login anyway
                }

                // ⚠️ Update available but supported → optional update
                if (versionCheck.IsOutdated)
                {
                    // An outdated but supported version only asks. Yes runs the updater and
                    // returns false as in the blocked case, while No falls through and startup
                    // completes.
                    var updateChoice = MessageBox.Show(
                        $"🔔 A newer version of the software is available.\n\n" +
                        $"🗓 Current software Version: {versionCheck.CurrentVersion}\n" +
                        $"🆕 Latest software Version: {versionCheck.LatestVersion}\n\n" +
                        $"⚠️ Your software version is outdated.\n" +
                        $"⏳ Grace support: {versionCheck.GraceDaysLeft} day(s) left.\n\n" +
                        $"To continue receiving updates and support, please download the latest version now.\n\n" +
                        $"You can also download it manually from our website: www.erp-vendor.example\n\n" +
                        $"Do you want to download the latest version now?",
                        "⚠️ Software Update Available",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning
                    );

                    if (updateChoice == DialogResult.Yes)
                    {
                        // Run updater instead of continuing to login
                        this.Hide(); // optional: hide login while updating
                        var updateForm = new MyFormsScreen.Login.DorreLixVersionUpdaterForm();
                        updateForm.ShowDialog();
                        return false; // block login until update completes
                    }
                }

                UpdateStatus("Startup complete...");
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the steps above, dialogs included, is shown with a "Startup
                // failed" prefix and becomes false, so the application exits instead of reaching
                // login.
                UsersUISettings_BAL.ExceptionMessage("Startup failed: " + ex.Message);
                return false;
            }
        }


        private void UpdateStatus(string message)
        {
            lblStatus.Text = message;
            // AutoSize refits the label to the new text, so it is recentered with its current
            // width. Refresh repaints at once because steps such as folder creation run
            // synchronously on the UI thread before any await lets the form repaint.
            lblStatus.Left = (ClientSize.Width - lblStatus.Width) / 2;
            lblStatus.Refresh(); // force repaint
        }
        private void CenterControls()
        {
            // Center the loading gif
            loadingGif.Left = (ClientSize.Width - loadingGif.Width) / 2;
            loadingGif.Top = 60;

            // Center the status label
            lblStatus.Left = (ClientSize.Width - lblStatus.Width) / 2;
            // The 150-pixel spinner at top 60 ends at 210, which puts the label at 240 on the
            // 300-high form.
            lblStatus.Top = loadingGif.Bottom + 30;
        }
    }

}
