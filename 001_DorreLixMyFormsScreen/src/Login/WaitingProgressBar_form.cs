using System;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Login
{
    /// <summary>
    /// Short modal pause with a moving bar, shown between the company screens and the dashboard.
    /// It closes itself when the timer ticks, so ShowDialog returns without user action.
    /// </summary>
    public partial class WaitingProgressBar_form : Form
    {
        public WaitingProgressBar_form()
        {
            InitializeComponent();
        }

        private void WaitingProgressBar_form_Shown(object sender, EventArgs e)
        {
            CloseTimer.Start();
        }

        private void CloseTimer_Tick(object sender, EventArgs e)
        {
            CloseTimer.Stop();
            Close();
        }
    }
}
