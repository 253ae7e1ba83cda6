/*
 * Runs the startup checks when the application launches: the constructor builds extra status
 * controls, shows a loading text, and after a short delay calls LoadFunction. LoadFunction first
 * makes sure a reporting component's DLL exists. When it is absent and a connection answers, it
 * offers to download a zipped setup to the Desktop, and it exits the application whenever that
 * check returns false. It then ensures the local database exists and that this machine's MAC
 * address is registered, handing control to the selection form or to the registration form and
 * hiding this one. The download path shares the progress bar, the status and percentage labels and
 * the dot-animation timer.
 */
using System;
using System.Drawing;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using BusinessLogic_Library.OnlineGet.APISolution;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Valnevex;
using System.ComponentModel;

#pragma warning disable IDE1006 // Naming Styles
namespace DorreLix.MyFormsScreen.Login
#pragma warning restore IDE1006 // Naming Styles
{
    public partial class StartingCheckConnection_form : TempleteMainform_form
    {
        /// <summary>
        /// Centered headline text set by ShowLoadingMessage; CenterLabel repositions it on every
        /// resize of the form.
        /// </summary>
        private Label loadingLabel;
        /// <summary>
        /// Shows download progress from 0 to 100, the same range as the percentages reported by
        /// WebClient; hidden until a download starts.
        /// </summary>
        private ProgressBar downloadProgressBar;
        private Label labelPercentage;// Percentage;
        private Label labelStatusMessage;//Your message;
        /// <summary>
        /// Number of trailing dots written by AnimationTimer_Tick, always kept in the range 0 to 5.
        /// </summary>
        private int dotCount;

        /// <summary>
        /// Treats the machine as online when a read stream to the configured website link can be
        /// opened; the stream is disposed unread on return, and any exception, whatever its cause,
        /// yields false.
        /// </summary>
        private bool IsInternetAvailable()
        {
            try
            {
                using (var client = new WebClient())
                {
                    client.Headers.Add("User-Agent", "ERP-Client");
                    using (var stream = client.OpenRead(UtilityMethods_BAL.OurWebsiteLink))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the DLL already exists at the fixed path. Every other outcome
        /// returns false: no connection, the user declining, a download error, an empty file, and
        /// also a finished download, after which the user must install manually and restart.
        /// </summary>
        private async Task<bool> CheckReportingSoftwareAsync()
        {
            string repsoftpath = @"C:\Program Files (x86)\SAP BusinessObjects\Crystal Reports for .NET Framework 4.0\Common\SAP BusinessObjects Enterprise XI 4.0\win64_x64\dotnet\CrystalDecisions.Data.AdoDotNetInterop.dll";
            if (System.IO.File.Exists(repsoftpath))
            {
                return true;
            }

            // No internet? Tell user and exit early
            if ( !IsInternetAvailable())
            {
                MessageBox.Show("Reporting software is not installed, and an internet connection is not available.\nPlease connect to the internet and try again.","Reporting Tool Missing or Not Installed...   !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Internet available, ask the user
            DialogResult result = MessageBox.Show(
                           "Reporting software is not installed.\n" +
                           "To generate reports, you need to download and install it.\n" +
                           "This component is required for the ERP to work properly.\n" +
                           "You can also download it manually from our website: www.examplevendor.example"
                           ,
                "Reporting Tool Missing or Not Installed...   !",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            // Choosing No ends the check without creating any folder or starting a download.
            if (result != DialogResult.Yes)
            {
                return false;
            }

            try
            {
                // The timestamp, to the second, is shared by the folder, zip and readme names, so
                // repeated runs write to separate folders on the Desktop.
                string timestamp = DateTime.Now.ToString("dd-MM-yyyy_HHmmss");

                string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                string folderName = "ExampleVendor_" + timestamp;
                string fullFolderPath = System.IO.Path.Combine(desktopPath, folderName);
                System.IO.Directory.CreateDirectory(fullFolderPath);

                string fileName = "ReportingSetup_" + timestamp + ".zip";
                string destinationPath = System.IO.Path.Combine(fullFolderPath, fileName);

                // Reset UI before download
                downloadProgressBar.Value = 0;
                downloadProgressBar.Visible = true;
                labelPercentage.Visible = true;

                using (var client = new WebClient())
                {
                    // The status text is reset to regular weight and the form's fore colour
                    // because the end of a download switches it to bold. The timer then rewrites
                    // the text every 400 ms with 0 to 5 dots.
                    Invoke(new MethodInvoker(() =>
                    {
                        //reset font
                        labelStatusMessage.ForeColor = this.ForeColor;
                        labelStatusMessage.Font = new Font(labelStatusMessage.Font, FontStyle.Regular);
                        labelStatusMessage.Text = "Downloading reporting software. Please wait.....";
                        labelStatusMessage.Visible = true;
                        labelPercentage.Text = "0%";
                        labelPercentage.Visible = true;
                        AnimationTimer.Start();
                    }));
                    // Each progress event goes through Invoke before touching the bar and label,
                    // and the reported percentage stays within the bar's 0 to 100 range.
                    client.DownloadProgressChanged += (s, e) =>
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            downloadProgressBar.Value = e.ProgressPercentage;
                            labelPercentage.Text = $"{e.ProgressPercentage}%";
                        }));
                    };

                    // Use a TaskCompletionSource to await the download completion
                    var tcs = new TaskCompletionSource<bool>();

                    // Bridges the event-based download to an awaitable task. An error faults the
                    // task, so the await below rethrows it into the catch block; otherwise the
                    // task completes with true. TrySet calls ignore any second signal.
                    client.DownloadFileCompleted += (s, e) =>
                    {
                        if (e.Error != null)
                        {
                            tcs.TrySetException(e.Error);
                        }
                        else
                        {
                            tcs.TrySetResult(true);
                        }
                    };

                    // Starts the download without blocking; the zip is written to destinationPath
                    // inside the timestamped folder.
                    client.DownloadFileAsync(new Uri(UtilityMethods_BAL.ReportingSoftwareEndPoint), destinationPath);

                    // Wait for complete (or exception)
                    await tcs.Task.ConfigureAwait(false);

                    // The await above uses ConfigureAwait(false), so this code may run on a pool
                    // thread, and UI changes therefore go through Invoke. Stopping the timer first
                    // keeps later ticks from overwriting the completion text.
                    Invoke(new MethodInvoker(() =>
                    {
                        AnimationTimer.Stop();

                        //Emphasize final message
                        labelStatusMessage.Font = new Font(labelStatusMessage.Font, FontStyle.Bold);

                        labelStatusMessage.Text = "✅ Download complete!";
                        labelPercentage.Text = "";
                    }));

                    // Ensure file is valid
                    if (!System.IO.File.Exists(destinationPath) || new System.IO.FileInfo(destinationPath).Length == 0)
                    {
                        // Reached when the completed file is absent or zero bytes long.
                        MessageBox.Show("Downloaded file is empty or missing.", "Empty or Missing file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    // Writes plain-text install steps beside the zip, named with the same
                    // timestamp so they pair up inside the folder.
                    string installReadmePath = System.IO.Path.Combine(fullFolderPath, "HowToInstall_" + timestamp + ".txt");
                    System.IO.File.WriteAllText(installReadmePath,
                        "Installation Guide:\n\n" +
                        "1. Right-click on the .Zip Folder and extract it :- " + fileName + "\n" +
                        "2. Open the extracted folder.\n" +
                        "3. Open and run setup as Administrator\n" +
                        "4. Follow the setup instructions.\n\n" +
                        "📞 Support: www.examplevendor.example"
                    );

                    MessageBox.Show(
                        "✅ Reporting software has been downloaded successfully.\n\n" +
                        "The folder has been saved to your Desktop as:\n" +
                        $"{folderName}\n\n" +
                        "Please extract the file, install the software, and then restart the ERP manually.",
                        "Download Complete – Installation Pending",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    // Optional small delay to make it smoother
                    await Task.Delay(1000);
                    // Opens the new folder in Explorer so the user can find the zip; the
                    // application exits right after.
                    System.Diagnostics.Process.Start("explorer.exe", fullFolderPath);

                    // Exit the DorreLix so user installs manually
                    Application.Exit();

                    // Returns false even after a successful download; the caller's false branch
                    // also calls Application.Exit.
                    return false;
                }
            }
            catch (Exception ex)
            {
                string friendlyMessage;

                // Lowercases the exception text and matches any of four phrases. For example, a
                // message containing "timed out" gives the connection-lost text, while any other
                // error shows its own message under a generic heading.
                if (ex.Message.ToLower().Contains("unable to connect") ||
                    ex.Message.ToLower().Contains("timed out") ||
                    ex.Message.ToLower().Contains("remote name could not be resolved") ||
                    ex.Message.ToLower().Contains("network"))
                {
                    friendlyMessage = "❌ Internet connection was lost during the download.\n\nPlease check your connection and try again.";
                }
                else
                {
                    friendlyMessage = "❌ Download failed.\n\n" + ex.Message;
                }

                MessageBox.Show(friendlyMessage, "Download Error...   !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Runs the startup decisions in order: reporting component, then database, then device
        /// registration. Any exception from these steps is logged, and the user is sent to the
        /// registration form with the error text and the ExceptionError status.
        /// </summary>
        private async void LoadFunction()
        {
            try
            {
                // Step 2: Check Reporting Software
                bool haseverythingDownloaded = await CheckReportingSoftwareAsync();
                // False covers a missing component with no internet, a declined download, a
                // failed download and a finished download awaiting manual install; in each case
                // the app exits.
                if (!haseverythingDownloaded)
                {
                    Application.Exit();
                    return;
                }

                // A missing database is treated as a first run: HandleMissingDatabase creates it
                // and registers this machine, and this method stops there.
                if (!HardwareInformation_Info_Service.IsSoftwareDatabasePresent())
                {
                    HandleMissingDatabase();
                    return;
                }
                // Falls back to the default address when no MAC address is read, so the lookup
                // below always compares against a value.
                string macAddress = HardwareInformation_Info_Service.GetDevice_MACAddress() ?? UtilityMethods_BAL.DefaultMacAddress;

                var devices = HardwareInformation_Info_Service.RegisterdDevices_ReadData();

                // A device counts as known when a registered record holds this machine's address
                // or the default address. Either match opens the selection form as topmost and
                // hides this form.
                if (devices.Exists(device => device.MACaddress_ID == macAddress || device.MACaddress_ID == UtilityMethods_BAL.DefaultMacAddress))
                {
                    var selectForm = new SelectORCreate_form { TopMost = true };
                    Hide();
                    selectForm.Show();
                    selectForm.BringToFront();
                    selectForm.Select();
                    selectForm.Focus();
                }
                else
                {
                    // No matching record, so the registration form opens with the NewDeviceFound
                    // status.
                    ShowRegistrationForm("New Device found. Please register this device first.", Zenravia_Settingform_StartingWork_Enum.NewDeviceFound);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
                ShowRegistrationForm("Error found: " + ex.Message, Zenravia_Settingform_StartingWork_Enum.ExceptionError);
            }
        }

        /// <summary>
        /// Creates the database, then checks that it now exists before inserting this machine's
        /// address as a registered device. The license check only decides which message appears; on
        /// both branches this form closes afterwards.
        /// </summary>
        private void HandleMissingDatabase()
        {
            HardwareInformation_Info_Service.CreateSoftwareDatabase();
            string macAddress = HardwareInformation_Info_Service.GetDevice_MACAddress() ?? UtilityMethods_BAL.DefaultMacAddress;

            if (HardwareInformation_Info_Service.IsSoftwareDatabasePresent())
            {
                HardwareInformation_Info_Service.InsertRegisterdDevice(macAddress);

                if (ApiHelper.IsLicenseValid())
                {
                    ShowSuccessMessage();
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Some License File Missing or some other error occurred. Please Contact our Team for support.");
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Opens the security entry form with the caller's message and status and tells it that
        /// this form started it. This form is hidden, not closed.
        /// </summary>
        private void ShowRegistrationForm(string message, Zenravia_Settingform_StartingWork_Enum status)
        {
            var registrationForm = new Valnevex_EnterSequrity_form(Zenravia_Settingform_CallingForm_Enum.StartingCheckConnectionForm)
            {
                ErrorMessage = message,
                StartingFormWork = status
            };

            Hide();
            registrationForm.Show();
            registrationForm.BringToFront();
            registrationForm.Select();
            registrationForm.Focus();
        }

        /// <summary>
        /// Builds the first-run welcome text from the license expiry, the license message and
        /// whether the reporting DLL exists. Failures here are shown and logged but not rethrown,
        /// so HandleMissingDatabase still closes the form.
        /// </summary>
        private void ShowSuccessMessage()
        {
            try
            {
                var expiryDate = ApiHelper.GetLicenseExpiryDate();
                // Days keeps whole days only: an expiry 2 days and 23 hours away reports 2.
                int daysLeft = (expiryDate - DateTime.Now).Days;
                string licenseMessage = ApiHelper.GetLicenseMessage();

                string installedPath = @"C:\Program Files (x86)\SAP BusinessObjects\Crystal Reports for .NET Framework 4.0\Common\SAP BusinessObjects Enterprise XI 4.0\win64_x64\dotnet\CrystalDecisions.Data.AdoDotNetInterop.dll";


                string innerMessage = $"🎉 Welcome to our ERP Management Software!{licenseMessage}\n"
                        + $"You are on a trial license valid for {daysLeft} more day(s).\n\n";

                // Uses the same fixed DLL path as CheckReportingSoftwareAsync; the footer asks for
                // installation only when that file is absent.
                string footerMessage = System.IO.File.Exists(installedPath) != true //if not installed = false
                            ? "Please install the Reporting Software from our website. Thanks..."
                            : "For any query, visit our website.\nThanks for installing all components!";

                UsersUISettings_BAL.Message_Information(
                    "You have successfully installed the ERP Management Software. \n\n" +
                    innerMessage + footerMessage, "Congratulations!", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred while displaying welcome message.\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>.
        /// Initializes a new instance of the <see cref="StartingCheckConnection_form"/> class
        /// and sets up the form.
        /// </summary>
        public StartingCheckConnection_form()
        {
            // The designer label is cleared and then filled again by InitializeUI. That call must
            // come before InitializeFormSettings, because ShowLoadingMessage writes to
            // loadingLabel, which InitializeUI creates.
            InitializeComponent();
            LblText.Text = "";
            InitializeUI();
            // The returned task is not awaited. The method runs up to its delay and returns, so
            // the constructor finishes and the rest of startup runs after the delay.
            InitializeFormSettings();
        }

        /// <summary>
        /// Initializes form settings and loads the required modules.
        /// </summary>
        private async Task InitializeFormSettings()
        {
            ShowLoadingMessage("Example Vendor (Sample Works)");
            await Task.Delay(100); // gives Windows time to draw the form;
            // LoadFunction is async void, so this call returns at its first await, and it handles
            // its own exceptions inside.
            LoadFunction();
        }

        /// <summary>
        /// Initializes the user interface.
        /// </summary>
        private void InitializeUI()
        {
            // With no border the form has no title bar, so the designer's top panel with its X
            // button serves as the header.
            FormBorderStyle = FormBorderStyle.None;
            Text = "Checking system components. Please wait...";
            BackColor = StartingCheckConnection_formConstants.StartingCheckConnectionBackColor;
            ForeColor = StartingCheckConnection_formConstants.StartingCheckConnectionForeColor;

            loadingLabel = new Label
            {
                Text = "",
                AutoSize = true,
                Font = StartingCheckConnection_formConstants.StartingCheckConnectionLabelFont,
                BackColor = StartingCheckConnection_formConstants.StartingCheckConnectionLabelBackColor,
                ForeColor = StartingCheckConnection_formConstants.StartingCheckConnectionLabelForeColor,
                Location = new System.Drawing.Point(10, 10)
            };
            Controls.Add(loadingLabel);

            // ✅ Add Label for message display (starts hidden)
            labelStatusMessage = new Label
            {
                Text = "",
                AutoSize = true,
                Visible = false,
                Location = new Point(85, 170)
            };
            Controls.Add(labelStatusMessage);

            // ✅ Add progress bar below label (attached under it)
            downloadProgressBar = new ProgressBar
            {
                Visible = false,
                Minimum = 0,
                Maximum = 100,
                Step = 1,
                Size = new Size(380, 20),
                Location = new Point(80, labelStatusMessage.Bottom + 8) // +8px gap
            };
            // The controls form a chain: the bar's top is 8 pixels below the status label's
            // bottom, and the percentage label sits 8 pixels below the bar. These positions use
            // the sizes known at creation and are not recomputed later.
            Controls.Add(downloadProgressBar);

            // ✅ Add percentage label attached under progress bar
            labelPercentage = new Label
            {
                Text = "",
                AutoSize = true,
                Visible = false,
                Location = new Point(85, downloadProgressBar.Bottom + 8) // Exactly below with 8px gap
            };
            Controls.Add(labelPercentage);

            // Finally center the main loadingLabel
            CenterLabel();


            LblText.Text = "Checking system components. Please wait...";
            LblText.BackColor = StartingCheckConnection_formConstants.StartingCheckConnectionLabelBackColor;
            LblText.ForeColor = StartingCheckConnection_formConstants.StartingCheckConnectionLabelForeColor;

            BtnClose.FlatAppearance.MouseDownBackColor = StartingCheckConnection_formConstants.StartingCheckConnectionLabelBackColor;
            BtnClose.FlatAppearance.MouseOverBackColor = StartingCheckConnection_formConstants.StartingCheckConnectionLabelBackColor;
            BtnClose.ForeColor = StartingCheckConnection_formConstants.StartingCheckConnectionLabelForeColor;

            // Recenter the label if the form is resized
            Resize += (s, e) => CenterLabel();
            Padding = new Padding(0, 0, 0, 20);
        }

        /// <summary>
        /// Centers the loading label on the form.
        /// </summary>
        private void CenterLabel()
        {
            // Does nothing until loadingLabel exists. Example: a client area 463 pixels wide and a
            // label 200 pixels wide give Left = (463 - 200) / 2 = 131, with integer division
            // dropping the half pixel.
            if (loadingLabel != null)
            {
                loadingLabel.Left = (ClientSize.Width - loadingLabel.Width) / 2;
                loadingLabel.Top = (ClientSize.Height - loadingLabel.Height) / 2;
            }
        }

        /// <summary>
        /// Displays a loading message on the form.
        /// </summary>
        /// <param name="message">The message to display.</param>
        private void ShowLoadingMessage(string message)
        {
            loadingLabel.Text = message;
            loadingLabel.Visible = true;
        }

        /// <summary>
        /// Event handler to close the form.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Closing ends the whole application, not only this form.
            Application.Exit();
        }
        private void AnimationTimer_Tick(object sender, EventArgs e)
        {
            // At the timer's 400 ms interval the dots grow from none to five and then reset, a
            // full cycle every 2.4 seconds. The tick after dotCount reaches 5 shows the bare base
            // text.
            string baseMessage = "Downloading reporting software. Please wait"; // base text, no dots
            dotCount = (dotCount + 1) % 6; // Loop from 0 → 1 → 2 → 3 → 4 → 5 → 0...
            string dots = new string('.', dotCount); // build dots manually

            labelStatusMessage.Text = baseMessage + dots;
        }
    }
}
