namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Company
{
    partial class CompanyUpdate_form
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
            this.label1 = new System.Windows.Forms.Label();
            this.TxtCompanayName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtPrintName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtPhoneNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtEmail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TxtGstNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtPanNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TxtDateTime = new System.Windows.Forms.DateTimePicker();
            this.LblDayDate1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.TxtAddress = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TxtAddress_Line2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.TxtAddress_Line3 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TxtAddress_Line4 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.TxtBankDetail = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.TxtBank_Line2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TxtBank_Line3 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.TxtBank_Line4 = new System.Windows.Forms.TextBox();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.LinkLabelUploadPicture = new System.Windows.Forms.LinkLabel();
            this.LinkLabelClearPicture = new System.Windows.Forms.LinkLabel();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Company Name";
            // 
            // TxtCompanayName
            // 
            this.TxtCompanayName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtCompanayName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtCompanayName.Location = new System.Drawing.Point(190, 30);
            this.TxtCompanayName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtCompanayName.MaxLength = 50;
            this.TxtCompanayName.Name = "TxtCompanayName";
            this.TxtCompanayName.ShortcutsEnabled = false;
            this.TxtCompanayName.Size = new System.Drawing.Size(400, 31);
            this.TxtCompanayName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "Print Name";
            // 
            // TxtPrintName
            // 
            this.TxtPrintName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPrintName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPrintName.Location = new System.Drawing.Point(190, 80);
            this.TxtPrintName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtPrintName.MaxLength = 50;
            this.TxtPrintName.Name = "TxtPrintName";
            this.TxtPrintName.ShortcutsEnabled = false;
            this.TxtPrintName.Size = new System.Drawing.Size(400, 31);
            this.TxtPrintName.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 21);
            this.label4.TabIndex = 0;
            this.label4.Text = "Phone No";
            // 
            // TxtPhoneNo
            // 
            this.TxtPhoneNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPhoneNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPhoneNo.Location = new System.Drawing.Point(190, 130);
            this.TxtPhoneNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtPhoneNo.MaxLength = 50;
            this.TxtPhoneNo.Name = "TxtPhoneNo";
            this.TxtPhoneNo.ShortcutsEnabled = false;
            this.TxtPhoneNo.Size = new System.Drawing.Size(400, 31);
            this.TxtPhoneNo.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 184);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 21);
            this.label5.TabIndex = 0;
            this.label5.Text = "Email";
            // 
            // TxtEmail
            // 
            this.TxtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtEmail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtEmail.Location = new System.Drawing.Point(190, 180);
            this.TxtEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtEmail.MaxLength = 50;
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.ShortcutsEnabled = false;
            this.TxtEmail.Size = new System.Drawing.Size(400, 31);
            this.TxtEmail.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 234);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(123, 21);
            this.label6.TabIndex = 0;
            this.label6.Text = "GST No";
            // 
            // TxtGstNo
            // 
            this.TxtGstNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtGstNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtGstNo.Location = new System.Drawing.Point(190, 230);
            this.TxtGstNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtGstNo.MaxLength = 50;
            this.TxtGstNo.Name = "TxtGstNo";
            this.TxtGstNo.ShortcutsEnabled = false;
            this.TxtGstNo.Size = new System.Drawing.Size(400, 31);
            this.TxtGstNo.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 284);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(123, 21);
            this.label7.TabIndex = 0;
            this.label7.Text = "PAN No";
            // 
            // TxtPanNo
            // 
            this.TxtPanNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPanNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPanNo.Location = new System.Drawing.Point(190, 280);
            this.TxtPanNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtPanNo.MaxLength = 50;
            this.TxtPanNo.Name = "TxtPanNo";
            this.TxtPanNo.ShortcutsEnabled = false;
            this.TxtPanNo.Size = new System.Drawing.Size(400, 31);
            this.TxtPanNo.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 334);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(123, 21);
            this.label8.TabIndex = 0;
            this.label8.Text = "Books Starting";
            // 
            // TxtDateTime
            // 
            this.TxtDateTime.CustomFormat = "dd-MM-yyyy";
            this.TxtDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TxtDateTime.Location = new System.Drawing.Point(190, 330);
            this.TxtDateTime.Name = "TxtDateTime";
            this.TxtDateTime.Size = new System.Drawing.Size(200, 29);
            this.TxtDateTime.TabIndex = 7;
            this.TxtDateTime.ValueChanged += new System.EventHandler(this.TxtDateTime_ValueChanged);
            this.TxtDateTime.Leave += new System.EventHandler(this.TxtDateTime_Leave);
            // 
            // LblDayDate1
            // 
            this.LblDayDate1.AutoSize = true;
            this.LblDayDate1.Location = new System.Drawing.Point(405, 334);
            this.LblDayDate1.Name = "LblDayDate1";
            this.LblDayDate1.Size = new System.Drawing.Size(123, 21);
            this.LblDayDate1.TabIndex = 0;
            this.LblDayDate1.Text = "Day";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(640, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(123, 21);
            this.label9.TabIndex = 0;
            this.label9.Text = "Address";
            // 
            // TxtAddress
            // 
            this.TxtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAddress.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAddress.Location = new System.Drawing.Point(800, 30);
            this.TxtAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtAddress.MaxLength = 100;
            this.TxtAddress.Name = "TxtAddress";
            this.TxtAddress.ShortcutsEnabled = false;
            this.TxtAddress.Size = new System.Drawing.Size(460, 31);
            this.TxtAddress.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(640, 84);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(123, 21);
            this.label10.TabIndex = 0;
            this.label10.Text = "Address Line 2";
            // 
            // TxtAddress_Line2
            // 
            this.TxtAddress_Line2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAddress_Line2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAddress_Line2.Location = new System.Drawing.Point(800, 80);
            this.TxtAddress_Line2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtAddress_Line2.MaxLength = 100;
            this.TxtAddress_Line2.Name = "TxtAddress_Line2";
            this.TxtAddress_Line2.ShortcutsEnabled = false;
            this.TxtAddress_Line2.Size = new System.Drawing.Size(460, 31);
            this.TxtAddress_Line2.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(640, 134);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(123, 21);
            this.label11.TabIndex = 0;
            this.label11.Text = "Address Line 3";
            // 
            // TxtAddress_Line3
            // 
            this.TxtAddress_Line3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAddress_Line3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAddress_Line3.Location = new System.Drawing.Point(800, 130);
            this.TxtAddress_Line3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtAddress_Line3.MaxLength = 100;
            this.TxtAddress_Line3.Name = "TxtAddress_Line3";
            this.TxtAddress_Line3.ShortcutsEnabled = false;
            this.TxtAddress_Line3.Size = new System.Drawing.Size(460, 31);
            this.TxtAddress_Line3.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(640, 184);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(123, 21);
            this.label12.TabIndex = 0;
            this.label12.Text = "Address Line 4";
            // 
            // TxtAddress_Line4
            // 
            this.TxtAddress_Line4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAddress_Line4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAddress_Line4.Location = new System.Drawing.Point(800, 180);
            this.TxtAddress_Line4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtAddress_Line4.MaxLength = 100;
            this.TxtAddress_Line4.Name = "TxtAddress_Line4";
            this.TxtAddress_Line4.ShortcutsEnabled = false;
            this.TxtAddress_Line4.Size = new System.Drawing.Size(460, 31);
            this.TxtAddress_Line4.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(640, 234);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(123, 21);
            this.label13.TabIndex = 0;
            this.label13.Text = "Bank Detail";
            // 
            // TxtBankDetail
            // 
            this.TxtBankDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBankDetail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBankDetail.Location = new System.Drawing.Point(800, 230);
            this.TxtBankDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtBankDetail.MaxLength = 100;
            this.TxtBankDetail.Name = "TxtBankDetail";
            this.TxtBankDetail.ShortcutsEnabled = false;
            this.TxtBankDetail.Size = new System.Drawing.Size(460, 31);
            this.TxtBankDetail.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(640, 284);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(123, 21);
            this.label14.TabIndex = 0;
            this.label14.Text = "Bank Line 2";
            // 
            // TxtBank_Line2
            // 
            this.TxtBank_Line2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBank_Line2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBank_Line2.Location = new System.Drawing.Point(800, 280);
            this.TxtBank_Line2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtBank_Line2.MaxLength = 100;
            this.TxtBank_Line2.Name = "TxtBank_Line2";
            this.TxtBank_Line2.ShortcutsEnabled = false;
            this.TxtBank_Line2.Size = new System.Drawing.Size(460, 31);
            this.TxtBank_Line2.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(640, 334);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(123, 21);
            this.label15.TabIndex = 0;
            this.label15.Text = "Bank Line 3";
            // 
            // TxtBank_Line3
            // 
            this.TxtBank_Line3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBank_Line3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBank_Line3.Location = new System.Drawing.Point(800, 330);
            this.TxtBank_Line3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtBank_Line3.MaxLength = 100;
            this.TxtBank_Line3.Name = "TxtBank_Line3";
            this.TxtBank_Line3.ShortcutsEnabled = false;
            this.TxtBank_Line3.Size = new System.Drawing.Size(460, 31);
            this.TxtBank_Line3.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(640, 384);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(123, 21);
            this.label16.TabIndex = 0;
            this.label16.Text = "Bank Line 4";
            // 
            // TxtBank_Line4
            // 
            this.TxtBank_Line4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBank_Line4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBank_Line4.Location = new System.Drawing.Point(800, 380);
            this.TxtBank_Line4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtBank_Line4.MaxLength = 100;
            this.TxtBank_Line4.Name = "TxtBank_Line4";
            this.TxtBank_Line4.ShortcutsEnabled = false;
            this.TxtBank_Line4.Size = new System.Drawing.Size(460, 31);
            this.TxtBank_Line4.TabIndex = 15;
            // 
            // PictureBox1
            // 
            this.PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBox1.Location = new System.Drawing.Point(190, 380);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(150, 100);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            this.PictureBox1.DoubleClick += new System.EventHandler(this.PictureBox1_DoubleClick);
            // 
            // LinkLabelUploadPicture
            // 
            this.LinkLabelUploadPicture.AutoSize = true;
            this.LinkLabelUploadPicture.Location = new System.Drawing.Point(355, 390);
            this.LinkLabelUploadPicture.Name = "LinkLabelUploadPicture";
            this.LinkLabelUploadPicture.Size = new System.Drawing.Size(100, 21);
            this.LinkLabelUploadPicture.TabIndex = 0;
            this.LinkLabelUploadPicture.TabStop = false;
            this.LinkLabelUploadPicture.Text = "Upload Logo";
            this.LinkLabelUploadPicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelUploadPicture_LinkClicked);
            // 
            // LinkLabelClearPicture
            // 
            this.LinkLabelClearPicture.AutoSize = true;
            this.LinkLabelClearPicture.Location = new System.Drawing.Point(355, 430);
            this.LinkLabelClearPicture.Name = "LinkLabelClearPicture";
            this.LinkLabelClearPicture.Size = new System.Drawing.Size(100, 21);
            this.LinkLabelClearPicture.TabIndex = 0;
            this.LinkLabelClearPicture.TabStop = false;
            this.LinkLabelClearPicture.Text = "Clear";
            this.LinkLabelClearPicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelClearPicture_LinkClicked);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnUpdate.Location = new System.Drawing.Point(960, 510);
            this.BtnUpdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(145, 40);
            this.BtnUpdate.TabIndex = 16;
            this.BtnUpdate.Text = "Update";
            this.BtnUpdate.UseVisualStyleBackColor = true;
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(1115, 510);
            this.BtnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(145, 40);
            this.BtnClose.TabIndex = 17;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // CompanyUpdate_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1290, 580);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnUpdate);
            this.Controls.Add(this.LinkLabelClearPicture);
            this.Controls.Add(this.LinkLabelUploadPicture);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.TxtBank_Line4);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.TxtBank_Line3);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.TxtBank_Line2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.TxtBankDetail);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.TxtAddress_Line4);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.TxtAddress_Line3);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.TxtAddress_Line2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.TxtAddress);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.LblDayDate1);
            this.Controls.Add(this.TxtDateTime);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.TxtPanNo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TxtGstNo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TxtEmail);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TxtPhoneNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TxtPrintName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TxtCompanayName);
            this.Controls.Add(this.label1);
            this.Name = "CompanyUpdate_form";
            this.Text = " Update Company...";
            this.Load += new System.EventHandler(this.CompanyUpdate_form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtCompanayName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TxtPrintName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TxtPhoneNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TxtEmail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TxtGstNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TxtPanNo;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.DateTimePicker TxtDateTime;
        private System.Windows.Forms.Label LblDayDate1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TxtAddress;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TxtAddress_Line2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox TxtAddress_Line3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox TxtAddress_Line4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TxtBankDetail;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox TxtBank_Line2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox TxtBank_Line3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox TxtBank_Line4;
        private System.Windows.Forms.PictureBox PictureBox1;
        private System.Windows.Forms.LinkLabel LinkLabelUploadPicture;
        private System.Windows.Forms.LinkLabel LinkLabelClearPicture;
        private System.Windows.Forms.Button BtnUpdate;
        private System.Windows.Forms.Button BtnClose;
    }
}
