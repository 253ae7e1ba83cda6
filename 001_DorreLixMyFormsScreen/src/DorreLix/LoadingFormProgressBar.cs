/*
 * A plain dialog-style splash with a marquee bar that performs no checks. Once shown, it waits 300
 * ms, hides itself and opens the connection check form. It exits the application only if creating
 * or showing that form throws.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorreLix
{
    public class LoadingFormProgressBar : Form
    {
        private Label lblStatus;
        private ProgressBar progressBar;

        public LoadingFormProgressBar()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblStatus = new Label();
            progressBar = new ProgressBar();

            // Form setup
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(400, 150);
            Text = "Starting... Please wait";
            ControlBox = false;
            TopMost = true;

            // Status label
            lblStatus.Text = "Initializing...";
            lblStatus.AutoSize = true;
            lblStatus.Location = new Point(20, 20);
            lblStatus.Font = new Font("Segoe UI", 10F);

            // Progress bar
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.MarqueeAnimationSpeed = 30;
            progressBar.Location = new Point(20, 60);
            progressBar.Size = new Size(340, 25);

            Controls.Add(lblStatus);
            Controls.Add(progressBar);

            Shown += LoadingForm_Shown;
        }

        private async void LoadingForm_Shown(object sender, EventArgs e)
        {
            bool success = true; // we removed server dependency

            await Task.Delay(300);
            // Hidden rather than closed, so a caller running it as the main form keeps its message
            // loop alive for the next form.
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
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(
                        "Fail Start Software UI crash:  " + ex.Message);
                    Application.Exit();
                }
            }
            else
            {
                Application.Exit();
            }
        }

    }
}
