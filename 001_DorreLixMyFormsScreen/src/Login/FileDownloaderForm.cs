/*
 * Downloads a zip from a URL given by the caller into a new timestamped desktop folder, writes an
 * installation text file beside it, opens the folder in Explorer and then closes the form. Work
 * starts on a thread-pool thread when the form is first shown. Control changes are passed to the
 * UI thread through Invoke, and the download itself is started on the UI thread so the client's
 * progress and completion events arrive there. The _isDownloadInProgress flag links Cancel and
 * Retry to the completion handler: it is set when a download begins, and the completion handler or
 * the error catch clears it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using BusinessLogic_Library.Utility;

namespace DorreLix.MyFormsScreen.Login
{
    public class FileDownloaderForm : Form
    {
        private readonly string _downloadUrl;
        private readonly string _filePrefix;
        private readonly string _title;
        /// <summary>
        /// Only decides whether the Retry button is shown; when it is hidden, Cancel is moved to
        /// the centre.
        /// </summary>
        private readonly bool _enableRetry;

        private WebClient _webClient;
        private ProgressBar downloadProgressBar;
        private Label labelStatusMessage;
        private Label labelPercentage;
        private Button btnCancel;
        private Button btnRetry;
        /// <summary>
        /// Stops a second download from starting. It is set before a retry is queued and again on
        /// the UI thread when a download begins.
        /// </summary>
        private bool _isDownloadInProgress = false;
        /// <summary>
        /// Stored in a field so the completion handler can check the file written by the current
        /// attempt.
        /// </summary>
        private string _destinationPath;
        /// <summary>
        /// A Windows Forms timer, so its ticks run on the UI thread and can set label text
        /// directly.
        /// </summary>
        private Timer animationTimer;

        public FileDownloaderForm(string downloadUrl, string filePrefix, string title,Color colorback,Color colorfore,
              bool enableRetry = false)
        {
            _downloadUrl = downloadUrl;
            _filePrefix = filePrefix;
            _title = title;
            _enableRetry = enableRetry;

            this.BackColor = colorback;
            this.ForeColor = colorfore;

            SetupUIControls();

            // Task.Run moves the blocking connectivity probe off the UI thread, which is why
            // StartDownloadAsync changes controls only through Invoke.
            this.Shown += (s, e) => Task.Run(() => StartDownloadAsync());
        }
        private void SetupUIControls()
        {
            this.Size = new Size(600, 260);
            this.Text = "Download " + _title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            labelStatusMessage = new Label
            {
                AutoSize = false,
                Size = new Size(550, 30),
                Location = new Point(50, 40),
                Font = new Font("Segoe UI", 10, FontStyle.Bold),
                ForeColor = Color.DarkBlue,
                Text = "Preparing to download..."
            };
            this.Controls.Add(labelStatusMessage);

            downloadProgressBar = new ProgressBar
            {
                Size = new Size(500, 25),
                Location = new Point(50, 80),
                Visible = false
            };
            this.Controls.Add(downloadProgressBar);

            labelPercentage = new Label
            {
                AutoSize = false,
                Size = new Size(80, 25),
                Location = new Point(260, 110),
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Segoe UI", 9, FontStyle.Regular),
                Visible = false
            };
            this.Controls.Add(labelPercentage);

            btnCancel = new Button
            {
                Text = "Cancel",
                Size = new Size(100, 30),
                Location = new Point(150, 160),
                Visible = false
            };
            btnCancel.Click += BtnCancel_Click;
            this.Controls.Add(btnCancel);

            btnRetry = new Button
            {
                Text = "Retry",
                Size = new Size(100, 30),
                Location = new Point(320, 160),
                Visible = false
            };
            // The flag is set before the work is queued, so a second click made before the worker
            // runs is ignored.
            btnRetry.Click += (s, e) =>
            {
                if (_isDownloadInProgress) return;
                _isDownloadInProgress = true;
                Task.Run(() => StartDownloadAsync());
            };
            this.Controls.Add(btnRetry);

            animationTimer = new Timer { Interval = 400 };
            // Captured by the tick lambda, so the dot count carries over between ticks and between
            // timer restarts. Zero to five dots repeat every six ticks, or 2.4 seconds.
            int dotC = 0;
            animationTimer.Tick += (s, e) =>
            {
                string fullMessage = "Downloading " + _title + ". Please wait";
                dotC = (dotC + 1) % 6;
                string dots = new string('.', dotC);
                labelStatusMessage.Text = fullMessage + dots;
            };
        }
        /// <summary>
        /// Runs on a worker thread and returns nothing. Each attempt makes a new folder, client and
        /// set of handlers, so a retry writes into its own folder unless both attempts fall in the
        /// same second.
        /// </summary>
        private void StartDownloadAsync()
        {
            if (!IsInternetAvailable())
            {
                MessageBox.Show("❌ Internet connection is not available.", "No Internet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Invoke(new MethodInvoker(() => { this.Close(); }));
                return;
            }

            this.Invoke(new MethodInvoker(() =>
            {
                _isDownloadInProgress = true;
                downloadProgressBar.Visible = true;
                labelPercentage.Visible = true;
                btnCancel.Visible = true;
                btnRetry.Visible = _enableRetry;

                if (!btnRetry.Visible)
                {
                    // Without Retry, Cancel is centred near the bottom. For a client area of 584
                    // by 221, x = (584 - 100) / 2 = 242 and y = 221 - 30 - 20 = 171.
                    int centerX = (this.ClientSize.Width - btnCancel.Width) / 2;
                    int bottomY = this.ClientSize.Height - btnCancel.Height - 20;
                    btnCancel.Anchor = AnchorStyles.None;
                    btnCancel.Location = new Point(centerX, bottomY);
                }
            }));

            try
            {
                string timestamp = DateTime.Now.ToString("dd-MM-yyyy_HHmmss");
                var baseFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                var baseFolderName = "DorreLix_" + _filePrefix + "_" + timestamp;
                var fullFolderPath = Path.Combine(baseFolder, baseFolderName);
                Directory.CreateDirectory(fullFolderPath);
                var fileName = _filePrefix + "_" + timestamp + ".zip";
                _destinationPath = Path.Combine(fullFolderPath, fileName);

                // Each attempt replaces the field with a new client, so Cancel acts on the most
                // recent download.
                _webClient = new WebClient();
                _webClient.DownloadProgressChanged += (s, e) =>
                {
                    // Skips updates once the form has no handle or has been disposed. Any Invoke
                    // exception that still occurs is swallowed.
                    if (!this.IsHandleCreated || this.IsDisposed) return;
                    try
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            if (!this.IsDisposed)
                            {
                                downloadProgressBar.Value = e.ProgressPercentage;
                                labelPercentage.Text = $"{e.ProgressPercentage}%";
                            }
                        }));
                    }
                    catch { }
                };



                _webClient.DownloadFileCompleted += (s, e) =>
                {
                    if (!this.IsHandleCreated || this.IsDisposed) return;
                    try
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            // Checked again inside Invoke, because the form may be disposed
                            // between the outer check and this delegate running.
                            if (!this.IsHandleCreated || this.IsDisposed)
                                return;

                            // The timer, the flag and the Cancel button are reset before the
                            // branches, so a cancel or an error still leaves Retry usable.
                            animationTimer.Stop();
                            _isDownloadInProgress = false;
                            btnCancel.Visible = false;

                            if (e.Cancelled)
                            {
                                labelStatusMessage.Text = "⛔ Download was cancelled.";
                                return;
                            }

                            if (e.Error != null)
                            {
                                MessageBox.Show("❌ Download failed.\n\n" + e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // A completion without an error can still leave a zero-length file,
                            // which is treated the same as a missing one.
                            if (!System.IO.File.Exists(_destinationPath) || new System.IO.FileInfo(_destinationPath).Length == 0)
                            {
                                MessageBox.Show("❌ Downloaded file is empty or missing.", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            

                            // Uses this attempt's captured timestamp and fileName, so the text
                            // file shares the zip's stamp and names the exact zip.
                            var howToInstallPath = Path.Combine(Path.GetDirectoryName(_destinationPath), "HowToInstall_" + _filePrefix + "_" + timestamp + ".txt");
                            string installInstructions = "Installation Guide " + _title + ":\n\n" +
                                "1. Make sure the DorreLix is not open before starting the installation.\n" +
                                "2. Right-click on the .Zip Folder and extract it :- " + fileName + "\n" +
                                "3. Open the extracted folder.\n" +
                                "4. Open and run setup as Administrator\n" +
                                "5. Follow the setup instructions.\n\n" +
                                "📞 Support: www.dorrelix.com";

                            System.IO.File.WriteAllText(howToInstallPath, installInstructions);
                            labelStatusMessage.Text = "✅ Download Complete!";
                            labelPercentage.Visible = false;

                            // The continuation runs on a pool thread, so the close goes back
                            // through Invoke. The one-second delay keeps the completion text
                            // visible first.
                            Task.Delay(1000).ContinueWith(_ =>
                            {
                                try
                                {
                                    Process.Start("explorer.exe", Path.GetDirectoryName(_destinationPath));
                                    if (this.IsHandleCreated && !this.IsDisposed)
                                    {
                                        this.Invoke(new MethodInvoker(() =>
                                        {
                                            this.Close();
                                        }));
                                    }
                                }
                                catch { }
                            });
                        }));
                    }
                    catch { }
                };

                this.Invoke(new MethodInvoker(() =>
                {
                    if (!this.IsHandleCreated || this.IsDisposed) return;
                    labelStatusMessage.Text = $"Downloading {_title}";
                    animationTimer.Start();
                    // Started inside Invoke so the client captures the UI thread's context and
                    // raises its events there.
                    _webClient.DownloadFileAsync(new Uri(_downloadUrl), _destinationPath);
                }));
            }
            catch (Exception ex)
            {
                // Handles errors from creating the folder or setting up the client. An invalid URL
                // also lands here: the Uri exception thrown inside Invoke is rethrown on this
                // thread.
                _isDownloadInProgress = false;
                if (this.IsHandleCreated && !this.IsDisposed)
                {
                    MessageBox.Show("❌ Error occurred.\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Acts only while a download is running. The button is disabled so repeated clicks do
        /// nothing; the completed handler later hides it and reports the cancel.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (_isDownloadInProgress && _webClient != null)
            {
                _webClient.CancelAsync();
                animationTimer.Stop();
                btnCancel.Enabled = false;
            }
        }
        /// <summary>
        /// Reachable only if a response stream for the site link opens; any exception gives false.
        /// It is called on the worker thread, so its blocking does not freeze the form.
        /// </summary>
        private bool IsInternetAvailable()
        {
            try
            {
                using (var client = new System.Net.WebClient())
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
    }
}
