namespace DorreLix.MyFormsScreen.Login
{
    partial class SelectORCreate_form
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
            this.BtnSelectCompany = new System.Windows.Forms.Button();
            this.BtnCreateNewCompany = new System.Windows.Forms.Button();
            this.LblCompanyCount = new System.Windows.Forms.Label();
            this.BtnClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // LblText
            // 
            this.LblText.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblText.Location = new System.Drawing.Point(0, 0);
            this.LblText.Name = "LblText";
            this.LblText.Size = new System.Drawing.Size(520, 60);
            this.LblText.TabIndex = 0;
            this.LblText.Text = "LblText";
            this.LblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnSelectCompany
            // 
            this.BtnSelectCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSelectCompany.Location = new System.Drawing.Point(60, 80);
            this.BtnSelectCompany.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnSelectCompany.Name = "BtnSelectCompany";
            this.BtnSelectCompany.Size = new System.Drawing.Size(400, 60);
            this.BtnSelectCompany.TabIndex = 1;
            this.BtnSelectCompany.Text = "Select Company";
            this.BtnSelectCompany.UseVisualStyleBackColor = true;
            this.BtnSelectCompany.Click += new System.EventHandler(this.BtnSelectCompany_Click);
            // 
            // BtnCreateNewCompany
            // 
            this.BtnCreateNewCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCreateNewCompany.Location = new System.Drawing.Point(60, 160);
            this.BtnCreateNewCompany.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnCreateNewCompany.Name = "BtnCreateNewCompany";
            this.BtnCreateNewCompany.Size = new System.Drawing.Size(400, 60);
            this.BtnCreateNewCompany.TabIndex = 2;
            this.BtnCreateNewCompany.Text = "Create New Company";
            this.BtnCreateNewCompany.UseVisualStyleBackColor = true;
            this.BtnCreateNewCompany.Click += new System.EventHandler(this.BtnCreateNewCompany_Click);
            // 
            // LblCompanyCount
            // 
            this.LblCompanyCount.Location = new System.Drawing.Point(60, 235);
            this.LblCompanyCount.Name = "LblCompanyCount";
            this.LblCompanyCount.Size = new System.Drawing.Size(400, 30);
            this.LblCompanyCount.TabIndex = 3;
            this.LblCompanyCount.Text = "Companies";
            this.LblCompanyCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(470, 10);
            this.BtnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(40, 40);
            this.BtnClose.TabIndex = 4;
            this.BtnClose.TabStop = false;
            this.BtnClose.Text = "X";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 280);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(520, 25);
            this.panel1.TabIndex = 5;
            // 
            // SelectORCreate_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(520, 305);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.LblCompanyCount);
            this.Controls.Add(this.BtnCreateNewCompany);
            this.Controls.Add(this.BtnSelectCompany);
            this.Controls.Add(this.LblText);
            this.Controls.Add(this.panel1);
            this.Name = "SelectORCreate_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Company...";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectORCreate_form_FormClosed);
            this.Load += new System.EventHandler(this.SelectORCreate_form_Load);
            this.VisibleChanged += new System.EventHandler(this.SelectORCreate_form_VisibleChanged);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label LblText;
        private System.Windows.Forms.Button BtnSelectCompany;
        private System.Windows.Forms.Button BtnCreateNewCompany;
        private System.Windows.Forms.Label LblCompanyCount;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Panel panel1;
    }
}
