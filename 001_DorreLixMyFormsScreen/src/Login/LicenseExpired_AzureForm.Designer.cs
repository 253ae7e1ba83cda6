namespace DorreLix.MyFormsScreen.Login
{
    partial class LicenseExpired_AzureForm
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
            this.LblErrorMessage = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.PanelHide = new System.Windows.Forms.Panel();
            this.TxtFocus = new System.Windows.Forms.TextBox();
            this.BtnClose = new System.Windows.Forms.Button();
            this.BtnRefresh = new System.Windows.Forms.Button();
            this.BtnContactSupport = new System.Windows.Forms.Button();
            this.TxtLicenseID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnCopytoClipbord = new System.Windows.Forms.Button();
            this.Panel1TxtLicense = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.PanelHide.SuspendLayout();
            this.Panel1TxtLicense.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblErrorMessage
            // 
            this.LblErrorMessage.AutoSize = true;
            this.LblErrorMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblErrorMessage.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblErrorMessage.ForeColor = System.Drawing.Color.Red;
            this.LblErrorMessage.Location = new System.Drawing.Point(0, 0);
            this.LblErrorMessage.Name = "LblErrorMessage";
            this.LblErrorMessage.Size = new System.Drawing.Size(172, 20);
            this.LblErrorMessage.TabIndex = 1;
            this.LblErrorMessage.Text = " Software Expire...";
            // 
            // PictureBox1
            // 
            this.PictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictureBox1.Image = global::DorreLix.Properties.Resources.Lock2;
            this.PictureBox1.Location = new System.Drawing.Point(442, 126);
            this.PictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(194, 192);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 2;
            this.PictureBox1.TabStop = false;
            // 
            // PanelHide
            // 
            this.PanelHide.Controls.Add(this.TxtFocus);
            this.PanelHide.Controls.Add(this.BtnClose);
            this.PanelHide.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelHide.Location = new System.Drawing.Point(0, 617);
            this.PanelHide.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelHide.Name = "PanelHide";
            this.PanelHide.Size = new System.Drawing.Size(1078, 27);
            this.PanelHide.TabIndex = 3;
            // 
            // TxtFocus
            // 
            this.TxtFocus.Dock = System.Windows.Forms.DockStyle.Left;
            this.TxtFocus.Location = new System.Drawing.Point(70, 0);
            this.TxtFocus.Name = "TxtFocus";
            this.TxtFocus.ReadOnly = true;
            this.TxtFocus.Size = new System.Drawing.Size(62, 28);
            this.TxtFocus.TabIndex = 7;
            this.TxtFocus.TabStop = false;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnClose.Location = new System.Drawing.Point(0, 0);
            this.BtnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(70, 27);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.TabStop = false;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.AutoSize = true;
            this.BtnRefresh.Location = new System.Drawing.Point(245, 376);
            this.BtnRefresh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Size = new System.Drawing.Size(208, 58);
            this.BtnRefresh.TabIndex = 0;
            this.BtnRefresh.Text = "🔄 Refresh License";
            this.BtnRefresh.UseVisualStyleBackColor = true;
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // BtnContactSupport
            // 
            this.BtnContactSupport.AutoSize = true;
            this.BtnContactSupport.Location = new System.Drawing.Point(626, 376);
            this.BtnContactSupport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnContactSupport.Name = "BtnContactSupport";
            this.BtnContactSupport.Size = new System.Drawing.Size(208, 58);
            this.BtnContactSupport.TabIndex = 1;
            this.BtnContactSupport.Text = "🌐 Contact Support";
            this.BtnContactSupport.UseVisualStyleBackColor = true;
            this.BtnContactSupport.Click += new System.EventHandler(this.BtnContactSupport_Click);
            // 
            // TxtLicenseID
            // 
            this.TxtLicenseID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtLicenseID.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TxtLicenseID.Font = new System.Drawing.Font("Microsoft Tai Le", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtLicenseID.Location = new System.Drawing.Point(0, 0);
            this.TxtLicenseID.Name = "TxtLicenseID";
            this.TxtLicenseID.ReadOnly = true;
            this.TxtLicenseID.Size = new System.Drawing.Size(1043, 38);
            this.TxtLicenseID.TabIndex = 5;
            this.TxtLicenseID.TabStop = false;
            this.TxtLicenseID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtLicenseID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtLicenseID_KeyDown);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Font = new System.Drawing.Font("Bookman Old Style", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(0, 542);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1078, 35);
            this.label1.TabIndex = 6;
            this.label1.Text = "License ID... ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BtnCopytoClipbord
            // 
            this.BtnCopytoClipbord.AutoSize = true;
            this.BtnCopytoClipbord.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnCopytoClipbord.FlatAppearance.BorderSize = 0;
            this.BtnCopytoClipbord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCopytoClipbord.Location = new System.Drawing.Point(1043, 0);
            this.BtnCopytoClipbord.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnCopytoClipbord.Name = "BtnCopytoClipbord";
            this.BtnCopytoClipbord.Size = new System.Drawing.Size(33, 38);
            this.BtnCopytoClipbord.TabIndex = 1;
            this.BtnCopytoClipbord.Text = "🗐";
            this.BtnCopytoClipbord.UseVisualStyleBackColor = true;
            this.BtnCopytoClipbord.Click += new System.EventHandler(this.BtnCopytoClipbord_Click);
            // 
            // Panel1TxtLicense
            // 
            this.Panel1TxtLicense.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel1TxtLicense.Controls.Add(this.TxtLicenseID);
            this.Panel1TxtLicense.Controls.Add(this.BtnCopytoClipbord);
            this.Panel1TxtLicense.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel1TxtLicense.Location = new System.Drawing.Point(0, 577);
            this.Panel1TxtLicense.Name = "Panel1TxtLicense";
            this.Panel1TxtLicense.Size = new System.Drawing.Size(1078, 40);
            this.Panel1TxtLicense.TabIndex = 7;
            // 
            // LicenseExpired_AzureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1078, 644);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Panel1TxtLicense);
            this.Controls.Add(this.BtnContactSupport);
            this.Controls.Add(this.BtnRefresh);
            this.Controls.Add(this.PanelHide);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.LblErrorMessage);
            this.MinimizeBox = true;
            this.Name = "LicenseExpired_AzureForm";
            this.Text = "License...";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LicenseExpired_AzureForm_FormClosed);
            this.Load += new System.EventHandler(this.LicenseExpired_AzureForm_Load);
            this.Click += new System.EventHandler(this.LicenseExpired_AzureForm_Click);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.PanelHide.ResumeLayout(false);
            this.PanelHide.PerformLayout();
            this.Panel1TxtLicense.ResumeLayout(false);
            this.Panel1TxtLicense.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LblErrorMessage;
        private System.Windows.Forms.PictureBox PictureBox1;
        private System.Windows.Forms.Panel PanelHide;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Button BtnRefresh;
        private System.Windows.Forms.Button BtnContactSupport;
        private System.Windows.Forms.TextBox TxtLicenseID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtFocus;
        private System.Windows.Forms.Button BtnCopytoClipbord;
        private System.Windows.Forms.Panel Panel1TxtLicense;
    }
}
