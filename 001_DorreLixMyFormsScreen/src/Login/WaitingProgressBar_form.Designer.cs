namespace DorreLix.MyFormsScreen.Login
{
    partial class WaitingProgressBar_form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ProcessTextLbl = new System.Windows.Forms.Label();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.CloseTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // ProcessTextLbl
            // 
            this.ProcessTextLbl.AutoSize = true;
            this.ProcessTextLbl.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProcessTextLbl.Location = new System.Drawing.Point(20, 20);
            this.ProcessTextLbl.Name = "ProcessTextLbl";
            this.ProcessTextLbl.Size = new System.Drawing.Size(137, 23);
            this.ProcessTextLbl.TabIndex = 0;
            this.ProcessTextLbl.Text = "Please wait...";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(20, 60);
            this.ProgressBar1.MarqueeAnimationSpeed = 30;
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(340, 25);
            this.ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ProgressBar1.TabIndex = 1;
            // 
            // CloseTimer
            // 
            this.CloseTimer.Interval = 1500;
            this.CloseTimer.Tick += new System.EventHandler(this.CloseTimer_Tick);
            // 
            // WaitingProgressBar_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 111);
            this.ControlBox = false;
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.ProcessTextLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "WaitingProgressBar_form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Starting... Please wait";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.WaitingProgressBar_form_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label ProcessTextLbl;
        private System.Windows.Forms.ProgressBar ProgressBar1;
        private System.Windows.Forms.Timer CloseTimer;
    }
}
