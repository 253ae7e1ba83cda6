/*
 * Downloads an update as soon as the form is first shown. It first checks that a website can be
 * reached, then downloads a zip from a fixed endpoint into a new timestamped folder on the
 * desktop, while a progress bar, a percentage label and animated status text follow the download.
 * It then writes an installation text file beside the zip, opens that folder in Explorer and exits
 * the application. When a step fails, a message is shown and the application exits as well. The
 * close button also exits, after cancelling the download through the shared client field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.Login
{
    public class DorreLixVersionUpdaterForm : TempleteMainform_form
    {
        /// <summary>
        /// Kept as a field so the close button can cancel the running download; it is null until a
        /// download starts.
        /// </summary>
        private WebClient client;
        private ProgressBar downloadProgressBar;
        private Label labelPercentage;
        private Label labelStatusMessage;
        private int dotCount;
        private IContainer components;
        private System.Windows.Forms.Timer AnimationTimer;
        private Panel PanelTop;
        private Panel panel1;
        private Button BtnClose;

        /// <summary>
        /// The network counts as reachable only if a response stream for the site link can be
        /// opened. Any exception, such as a failed name lookup, a timeout or an HTTP error status,
        /// gives false. The stream is closed at once, so only the connection is tested.
        /// </summary>
        private bool IsInternetAvailable()
        {
            try
            {
                using (var client = new WebClient())
                {
                    client.Headers.Add("User-Agent", "ERP-Client");
                    using (client.OpenRead(UtilityMethods_BAL.OurWebsiteLink))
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
        /// The probe runs first so an offline machine gets a plain warning instead of a download
        /// error. A failed probe or a false download result both end the application.
        /// </summary>
        private async Task CheckERPVersionAndDownloadAsync()
        {
            if (!IsInternetAvailable())
            {
                MessageBox.Show("⚠️ Internet not available. Cannot download the latest version.", "Update Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
                return;
            }

            bool isDownloaded = await DownloadLatestERPVersionAsync();
            if (!isDownloaded)
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// Returns true only when the zip exists, is not empty and the instruction file has been
        /// written. In that case it also opens the folder and exits. Download errors arrive through
        /// the completion source, fall into the catch and return false.
        /// </summary>
        private async Task<bool> DownloadLatestERPVersionAsync()
        {
            try
            {
                // The stamp is day-month-year plus hours, minutes and seconds. The folder, the zip
                // and the instruction file share it. Two runs in the same second reuse the same
                // folder, which CreateDirectory accepts.
                string timestamp = DateTime.Now.ToString("dd-MM-yyyy_HHmmss");
                string baseFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                string baseFolderName = $"DorreLix_ERP_{timestamp}";
                string fullFolderPath = Path.Combine(baseFolder, baseFolderName);
                Directory.CreateDirectory(fullFolderPath);
                string fileName = $"UpdatedDorreLix_{timestamp}.zip";
                string destinationPath = Path.Combine(fullFolderPath, fileName);

                downloadProgressBar.Value = 0;
                downloadProgressBar.Visible = true;

                client = new WebClient();

                // ✅ Make the labels visible
                this.Invoke(new MethodInvoker(() =>
                {
                    labelStatusMessage.ForeColor = this.ForeColor;
                    labelStatusMessage.Font = new Font(labelStatusMessage.Font, FontStyle.Regular);
                    labelStatusMessage.Text = "📦 Downloading latest ERP version";
                    labelPercentage.Text = $"0%";
                    labelPercentage.Visible = true;
                    labelStatusMessage.Visible = true;
                    AnimationTimer.Start();
                }));

                // The download is started from the Shown handler's thread, so this event arrives
                // there and Invoke runs inline. ProgressPercentage runs from 0 to 100, which
                // matches the bar's range.
                client.DownloadProgressChanged += (s, e) =>
                {
                    try
                    {
                        if (!this.IsDisposed && !this.Disposing)
                        {
                            this.Invoke(new MethodInvoker(() =>
                            {
                                downloadProgressBar.Value = e.ProgressPercentage;
                                labelPercentage.Text = $"{e.ProgressPercentage}%";
                            }));
                        }
                    }
                    catch { }
                };

                // Lets the event-based download be awaited. The completed handler sets a result or
                // an exception, and the await below either resumes or throws into the catch.
                var downloadTaskCompletionSource = new TaskCompletionSource<bool>();

                client.DownloadFileCompleted += (s, e) =>
                {
                    try
                    {
                        // A cancel comes from the close button. This branch ends the application
                        // directly instead of returning to the caller.
                        if (e.Cancelled)
                        {
                            MessageBox.Show("Download cancelled. Please try again later.", "Update Cancelled", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Application.Exit();
                        }
                        else if (e.Error != null)
                        {
                            downloadTaskCompletionSource.TrySetException(e.Error);

                        }
                        else
                        {
                            downloadTaskCompletionSource.TrySetResult(true);
                        }
                    }
                    catch (Exception ex)
                    {
                        downloadTaskCompletionSource.TrySetException(ex);
                    }
                };

                client.DownloadFileAsync(new Uri(UtilityMethods_BAL.DorreLixEndPoint), destinationPath);
                // ConfigureAwait(false) lets the code after this point run off the UI thread,
                // which is why the label updates below go through Invoke.
                await downloadTaskCompletionSource.Task.ConfigureAwait(false);

                // ✅ Show "Download Complete!" after file is finished
                this.Invoke(new MethodInvoker(() =>
                {
                    AnimationTimer.Stop();
                    labelStatusMessage.Font = new Font(labelStatusMessage.Font, FontStyle.Bold);
                    labelStatusMessage.Text = "✅ Download Complete!";
                    labelPercentage.Text = "";
                    labelPercentage.Visible = false;
                }));

                // Check if the file was actually downloaded and not empty
                if (!System.IO.File.Exists(destinationPath) || new System.IO.FileInfo(destinationPath).Length == 0)
                {
                    MessageBox.Show("Downloaded file is empty or missing.", "Empty or Missing file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                string howToInstallPath = Path.Combine(fullFolderPath, $"HowToInstall_{timestamp}.txt");
                string installInstructions = "Installation Guide:\n\n" +
                    $"1. Right-click on the .Zip Folder and extract it :- {fileName}\n" +
                    "2. Open the extracted folder.\n" +
                    "3. Open and run setup as Administrator\n" +
                    "4. Follow the setup instructions.\n\n" +
                    "📞 Support: www.dorrelix.com";

                File.WriteAllText(howToInstallPath, installInstructions);

                // Leaves the completion text visible for one second before Explorer opens and the
                // application exits.
                await Task.Delay(1000);

                Process.Start("explorer.exe", fullFolderPath);
                Application.Exit();
                return true;
            }
            catch (Exception ex)
            {
                string friendlyMessage;
                // Sorts errors by the lowercased message text. For example, "Timed Out" becomes
                // "timed out" and gets the connection-lost text; any message that does not match
                // shows its own text.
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

                MessageBox.Show(friendlyMessage, "Download Error...   !", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Stacks the controls top to bottom: the status label at y 40, the bar at the label's
        /// Bottom plus 8, and the percentage label at the bar's Bottom plus 8. Each position is
        /// read from the control above, so the creation order matters.
        /// </summary>
        private void InitializeUI()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = StartingCheckConnection_formConstants.StartingCheckConnectionBackColor;
            ForeColor = StartingCheckConnection_formConstants.StartingCheckConnectionForeColor;

            labelStatusMessage = new Label
            {
                Text = "",
                AutoSize = true,
                Visible = false,
                Location = new Point(20, 40)
            };
            Controls.Add(labelStatusMessage);

            downloadProgressBar = new ProgressBar
            {
                Visible = false,
                Minimum = 0,
                Maximum = 100,
                Step = 1,
                Size = new Size(380, 20),
                Location = new Point(15, labelStatusMessage.Bottom + 8)
            };
            Controls.Add(downloadProgressBar);

            labelPercentage = new Label
            {
                Text = "",
                AutoSize = true,
                Visible = false,
                Location = new Point(20, downloadProgressBar.Bottom + 8)
            };
            Controls.Add(labelPercentage);
        }
        /// <summary>
        /// The download waits for Shown, so the window has a handle for Invoke and is visible while
        /// the probe runs.
        /// </summary>
        public DorreLixVersionUpdaterForm()
        {
            InitializeComponent();
            InitializeUI();
            this.Shown += async (s, e) =>
            {
                await CheckERPVersionAndDownloadAsync();
            };
        }
        /// <summary>
        /// Each 400 ms tick moves the counter mod 6 (0, 1, …, 5, then back to 0), so one full cycle
        /// of dots takes six ticks, or 2.4 seconds.
        /// </summary>
        private void AnimationTimer_Tick(object sender, EventArgs e)
        {
            string fullMessage = "Downloading DorreLix. Please wait";
            dotCount = (dotCount + 1) % 6; // cycles from 0 to 5 dots max
            string dots = new string('.', dotCount);
            labelStatusMessage.Text = fullMessage + dots;

        }


        /// <summary>
        /// Before a download starts the client is null, and the null-conditional call skips it. The
        /// application exits whether or not a cancel was sent.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                client?.CancelAsync(); // Cancel the download if in progress
            }
            catch { }

            this.Close(); // Close the form
            Application.Exit(); // Exit the application as well
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.AnimationTimer = new System.Windows.Forms.Timer(this.components);
            this.PanelTop = new Panel();
            this.panel1 = new Panel();
            this.BtnClose = new Button();
            this.PanelTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // AnimationTimer
            // 
            this.AnimationTimer.Interval = 400;
            this.AnimationTimer.Tick += new EventHandler(this.AnimationTimer_Tick);
            // 
            // PanelTop
            // 
            this.PanelTop.Controls.Add(this.panel1);
            this.PanelTop.Dock = DockStyle.Top;
            this.PanelTop.Location = new Point(0, 0);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new Size(628, 32);
            this.PanelTop.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtnClose);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new Point(587, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(41, 32);
            this.panel1.TabIndex = 2;
            // 
            // BtnClose
            // 
            this.BtnClose.Cursor = Cursors.Hand;
            this.BtnClose.Dock = DockStyle.Fill;
            this.BtnClose.FlatAppearance.BorderSize = 0;
            this.BtnClose.FlatStyle = FlatStyle.Flat;
            this.BtnClose.Font = new Font("Microsoft Tai Le", 8F, FontStyle.Bold, GraphicsUnit.Point);
            this.BtnClose.Location = new Point(0, 0);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new Size(41, 32);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.Text = "X";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new EventHandler(this.BtnClose_Click);
            // 
            // DorreLixVersionUpdaterForm
            // 
            this.AutoScaleDimensions = new SizeF(9F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(628, 194);
            this.Controls.Add(this.PanelTop);
            this.Name = "DorreLixVersionUpdaterForm";
            this.Text = "Downloadig DorreLix";
            this.PanelTop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
