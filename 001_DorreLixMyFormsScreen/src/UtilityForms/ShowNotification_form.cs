using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.UtilityForms
{
    /// <summary>
    /// Small notice shown after a save, update or delete. It sits at the lower right of the
    /// screen and closes itself after Miliseconds.
    /// </summary>
    public partial class ShowNotification_form : Form
    {
        public string TitleText { get; set; } = string.Empty;

        public string MessageText { get; set; } = string.Empty;

        public int Miliseconds { get; set; } = 500;

        public ShowNotification_form()
        {
            InitializeComponent();
        }

        private void ShowNotification_form_Load(object sender, EventArgs e)
        {
            LblTitle.Text = TitleText;
            LblMessage.Text = MessageText;

            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);

            // A timer interval must be at least 1.
            CloseTimer.Interval = Math.Max(1, Miliseconds);
            CloseTimer.Start();
        }

        private void CloseTimer_Tick(object sender, EventArgs e)
        {
            CloseTimer.Stop();
            // Disposed rather than closed: Mono ignores Close on a form that a message box opened
            // meanwhile has disabled, and the notice would then stay up.
            Dispose();
        }
    }
}
