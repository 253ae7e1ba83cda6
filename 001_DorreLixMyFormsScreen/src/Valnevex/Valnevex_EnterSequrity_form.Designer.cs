namespace DorreLix.MyFormsScreen.Valnevex
{
    partial class Valnevex_EnterSequrity_form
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
            this.LblText = new System.Windows.Forms.Label();
            this.LblErrorMessage = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtDeviceID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtLicenseStatus = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtLicenseID = new System.Windows.Forms.TextBox();
            this.BtnCopytoClipbord = new System.Windows.Forms.Button();
            this.BtnContactSupport = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblText
            // 
            this.LblText.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblText.Location = new System.Drawing.Point(0, 0);
            this.LblText.Name = "LblText";
            this.LblText.Size = new System.Drawing.Size(600, 50);
            this.LblText.TabIndex = 0;
            this.LblText.Text = "LblText";
            this.LblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblErrorMessage
            // 
            this.LblErrorMessage.ForeColor = System.Drawing.Color.Red;
            this.LblErrorMessage.Location = new System.Drawing.Point(30, 60);
            this.LblErrorMessage.Name = "LblErrorMessage";
            this.LblErrorMessage.Size = new System.Drawing.Size(540, 70);
            this.LblErrorMessage.TabIndex = 0;
            this.LblErrorMessage.Text = "LblErrorMessage";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Device ID";
            // 
            // TxtDeviceID
            // 
            this.TxtDeviceID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtDeviceID.Location = new System.Drawing.Point(180, 140);
            this.TxtDeviceID.Name = "TxtDeviceID";
            this.TxtDeviceID.Size = new System.Drawing.Size(390, 28);
            this.TxtDeviceID.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 184);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "License Status";
            // 
            // TxtLicenseStatus
            // 
            this.TxtLicenseStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtLicenseStatus.Location = new System.Drawing.Point(180, 180);
            this.TxtLicenseStatus.Name = "TxtLicenseStatus";
            this.TxtLicenseStatus.Size = new System.Drawing.Size(390, 28);
            this.TxtLicenseStatus.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 224);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "License ID";
            // 
            // TxtLicenseID
            // 
            this.TxtLicenseID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtLicenseID.Location = new System.Drawing.Point(180, 220);
            this.TxtLicenseID.Name = "TxtLicenseID";
            this.TxtLicenseID.Size = new System.Drawing.Size(390, 28);
            this.TxtLicenseID.TabIndex = 3;
            // 
            // BtnCopytoClipbord
            // 
            this.BtnCopytoClipbord.Location = new System.Drawing.Point(30, 275);
            this.BtnCopytoClipbord.Name = "BtnCopytoClipbord";
            this.BtnCopytoClipbord.Size = new System.Drawing.Size(170, 40);
            this.BtnCopytoClipbord.TabIndex = 4;
            this.BtnCopytoClipbord.Text = "🗐 Copy Details";
            this.BtnCopytoClipbord.UseVisualStyleBackColor = true;
            this.BtnCopytoClipbord.Click += new System.EventHandler(this.BtnCopytoClipbord_Click);
            // 
            // BtnContactSupport
            // 
            this.BtnContactSupport.Location = new System.Drawing.Point(215, 275);
            this.BtnContactSupport.Name = "BtnContactSupport";
            this.BtnContactSupport.Size = new System.Drawing.Size(170, 40);
            this.BtnContactSupport.TabIndex = 5;
            this.BtnContactSupport.Text = "🌐 Contact Support";
            this.BtnContactSupport.UseVisualStyleBackColor = true;
            this.BtnContactSupport.Click += new System.EventHandler(this.BtnContactSupport_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(400, 275);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(170, 40);
            this.BtnClose.TabIndex = 6;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // Valnevex_EnterSequrity_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(600, 340);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnContactSupport);
            this.Controls.Add(this.BtnCopytoClipbord);
            this.Controls.Add(this.TxtLicenseID);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TxtLicenseStatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtDeviceID);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LblErrorMessage);
            this.Controls.Add(this.LblText);
            this.Name = "Valnevex_EnterSequrity_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Device...";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Valnevex_EnterSequrity_form_FormClosed);
            this.Load += new System.EventHandler(this.Valnevex_EnterSequrity_form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label LblText;
        private System.Windows.Forms.Label LblErrorMessage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtDeviceID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtLicenseStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TxtLicenseID;
        private System.Windows.Forms.Button BtnCopytoClipbord;
        private System.Windows.Forms.Button BtnContactSupport;
        private System.Windows.Forms.Button BtnClose;
    }
}
