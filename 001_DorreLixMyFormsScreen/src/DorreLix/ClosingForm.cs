/*
 * Shows a small borderless, rounded, topmost overlay with a spinner while the close-time work
 * runs, then closes itself. The constructor stores the database path, action and username. The
 * Shown handler passes them to the offline sync close call and then uploads the local and
 * exception logs. Only after that work ends, or throws and is reported, does it wait half a second
 * and close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using BusinessLogic_Library.OnlineGet.APISolution;
using BusinessLogic_Library.Utility;

namespace DorreLix
{
    public class ClosingForm : Form
    {
        private Label lblStatus;
        private PictureBox loadingGif;

        private string _companyDbPath;
        private string _action;
        private string _username;

        public ClosingForm(
    string companyDbPath,
    string action,
    string username = "")
        {
            _companyDbPath = companyDbPath;
            _action = action;
            _username = username;

            // InitializeComponent runs before Size is set, so the positions it computes use the
            // default size. Setting Size below raises Resize, which reruns CenterControls for the
            // final 300 by 200.
            InitializeComponent();

            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(300, 200);
            BackColor = Color.Black;
            TransparencyKey = Color.Transparent;
            TopMost = true;
            ShowInTaskbar = false;

            Cursor = Cursors.WaitCursor;
            // The region is built from the size set above, so Size must be assigned first; later
            // resizes do not reshape the corners.
            Region = Region.FromHrgn(
                CreateRoundRectRgn(0, 0, Width, Height, 30, 30));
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

            // 🔹 Loading spinner
            loadingGif.Size = new Size(80, 80);
            loadingGif.SizeMode = PictureBoxSizeMode.Zoom;
            loadingGif.Image =
               Properties.Resources.spinner_2;
            loadingGif.BackColor = Color.Transparent;
            loadingGif.Location = new Point(
                (Width - loadingGif.Width) / 2,
                30);

            // 🔹 Status label
            lblStatus.Text = "Closing... Please wait";
            lblStatus.AutoSize = true;
            lblStatus.Font = new Font("Segoe UI", 10F, FontStyle.Italic);
            lblStatus.ForeColor = Color.White;
            lblStatus.BackColor = Color.Transparent;
            lblStatus.TextAlign = ContentAlignment.MiddleCenter;

            lblStatus.Location = new Point(
                (Width - 180) / 2,
                125);
            lblStatus.Width = 180;

            Controls.Add(loadingGif);
            Controls.Add(lblStatus);

            Shown += ClosingForm_Shown;
            Resize += (s, e) => CenterControls();
            CenterControls();
        }

        private async void ClosingForm_Shown(object sender, EventArgs e)
        {
            // The worker task is waited on synchronously, so the UI thread stays here until all
            // three calls finish. An exception from any of them skips the remaining uploads and is
            // shown as a message, and the form still closes.
            try
            {
                // 🔥 Run close + sync on a worker thread and wait for it to finish
                Task.Run(async () =>
                {
                    await ApiHelper.PostOfflineSync_Close(
                        _companyDbPath,
                        _action,
                        _username
                    );
                    // The company's and the program's logs go to blob storage with the close.
                    await ApiHelper.UploadAllLocalLogsAsync(_companyDbPath);
                    await ApiHelper.UploadAllExceptionLogsAsync();
                }).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }

            // 🔥 Small delay so spinner is visible & smooth
            await Task.Delay(500);

            // 🔥 Close overlay → ERP close continues
            Close();
        }

        private void CenterControls()
        {
            // With the 300-wide form and the 80-pixel spinner this gives a left of 110; the
            // spinner bottom is at 140, so the label top is 170.
            loadingGif.Left = (ClientSize.Width - loadingGif.Width) / 2;
            loadingGif.Top = 60;
            lblStatus.Left = (ClientSize.Width - lblStatus.Width) / 2;
            lblStatus.Top = loadingGif.Bottom + 30;
        }

    }
}
