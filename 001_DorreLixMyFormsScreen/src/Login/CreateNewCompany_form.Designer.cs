namespace DorreLix.MyFormsScreen.Login
{
    partial class CreateNewCompany_form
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
            this.label1 = new System.Windows.Forms.Label();
            this.TxtCompanayName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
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
            this.PanelPictureBox = new System.Windows.Forms.Panel();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.PanelPictureBoxUnder = new System.Windows.Forms.Panel();
            this.LinkLabelClearPicture = new System.Windows.Forms.LinkLabel();
            this.LinkLabelUploadPicture = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.TxtDateTime = new System.Windows.Forms.DateTimePicker();
            this.LinkLabelTermsCondition = new System.Windows.Forms.LinkLabel();
            this.ChAgreeTerms = new System.Windows.Forms.CheckBox();
            this.LblDayDate1 = new System.Windows.Forms.Label();
            this.BtnClose = new System.Windows.Forms.Button();
            this.BtnCreateDatabase = new System.Windows.Forms.Button();
            this.TxtAddress_Line2 = new System.Windows.Forms.TextBox();
            this.TxtAddress = new System.Windows.Forms.TextBox();
            this.TxtBank_Line2 = new System.Windows.Forms.TextBox();
            this.TxtBankDetail = new System.Windows.Forms.TextBox();
            this.TabStopTimer = new System.Windows.Forms.Timer(this.components);
            this.PanelPictureBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.PanelPictureBoxUnder.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Company Name";
            // 
            // TxtCompanayName
            // 
            this.TxtCompanayName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtCompanayName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtCompanayName.Location = new System.Drawing.Point(190, 38);
            this.TxtCompanayName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtCompanayName.MaxLength = 50;
            this.TxtCompanayName.Name = "TxtCompanayName";
            this.TxtCompanayName.ShortcutsEnabled = false;
            this.TxtCompanayName.Size = new System.Drawing.Size(438, 31);
            this.TxtCompanayName.TabIndex = 0;
            this.TxtCompanayName.TextChanged += new System.EventHandler(this.TxtCompanayName_TextChanged);
            this.TxtCompanayName.Enter += new System.EventHandler(this.TxtCompanayName_Enter);
            this.TxtCompanayName.Leave += new System.EventHandler(this.TxtCompanayName_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(155, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 37);
            this.label2.TabIndex = 0;
            this.label2.Text = "*";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "Print Name";
            // 
            // TxtPrintName
            // 
            this.TxtPrintName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPrintName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPrintName.Location = new System.Drawing.Point(190, 94);
            this.TxtPrintName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtPrintName.MaxLength = 50;
            this.TxtPrintName.Name = "TxtPrintName";
            this.TxtPrintName.ShortcutsEnabled = false;
            this.TxtPrintName.Size = new System.Drawing.Size(438, 31);
            this.TxtPrintName.TabIndex = 1;
            this.TxtPrintName.Enter += new System.EventHandler(this.TxtPrintName_Enter);
            this.TxtPrintName.Leave += new System.EventHandler(this.TxtPrintName_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 21);
            this.label4.TabIndex = 0;
            this.label4.Text = "Phone No";
            // 
            // TxtPhoneNo
            // 
            this.TxtPhoneNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPhoneNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPhoneNo.Location = new System.Drawing.Point(190, 151);
            this.TxtPhoneNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtPhoneNo.MaxLength = 50;
            this.TxtPhoneNo.Name = "TxtPhoneNo";
            this.TxtPhoneNo.ShortcutsEnabled = false;
            this.TxtPhoneNo.Size = new System.Drawing.Size(438, 31);
            this.TxtPhoneNo.TabIndex = 2;
            this.TxtPhoneNo.Enter += new System.EventHandler(this.TxtPhoneNo_Enter);
            this.TxtPhoneNo.Leave += new System.EventHandler(this.TxtPhoneNo_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 206);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 21);
            this.label5.TabIndex = 0;
            this.label5.Text = "Email";
            // 
            // TxtEmail
            // 
            this.TxtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtEmail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtEmail.Location = new System.Drawing.Point(190, 206);
            this.TxtEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtEmail.MaxLength = 50;
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.ShortcutsEnabled = false;
            this.TxtEmail.Size = new System.Drawing.Size(438, 31);
            this.TxtEmail.TabIndex = 3;
            this.TxtEmail.Enter += new System.EventHandler(this.TxtEmail_Enter);
            this.TxtEmail.Leave += new System.EventHandler(this.TxtEmail_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 261);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 21);
            this.label6.TabIndex = 0;
            this.label6.Text = "GSTIN";
            // 
            // TxtGstNo
            // 
            this.TxtGstNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtGstNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtGstNo.Location = new System.Drawing.Point(190, 261);
            this.TxtGstNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtGstNo.MaxLength = 16;
            this.TxtGstNo.Name = "TxtGstNo";
            this.TxtGstNo.ShortcutsEnabled = false;
            this.TxtGstNo.Size = new System.Drawing.Size(233, 31);
            this.TxtGstNo.TabIndex = 4;
            this.TxtGstNo.Enter += new System.EventHandler(this.TxtGstNo_Enter);
            this.TxtGstNo.Leave += new System.EventHandler(this.TxtGstNo_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 318);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 21);
            this.label7.TabIndex = 0;
            this.label7.Text = "PAN";
            // 
            // TxtPanNo
            // 
            this.TxtPanNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPanNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPanNo.Location = new System.Drawing.Point(190, 318);
            this.TxtPanNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtPanNo.MaxLength = 10;
            this.TxtPanNo.Name = "TxtPanNo";
            this.TxtPanNo.ShortcutsEnabled = false;
            this.TxtPanNo.Size = new System.Drawing.Size(168, 31);
            this.TxtPanNo.TabIndex = 5;
            this.TxtPanNo.Enter += new System.EventHandler(this.TxtPanNo_Enter);
            this.TxtPanNo.Leave += new System.EventHandler(this.TxtPanNo_Leave);
            // 
            // PanelPictureBox
            // 
            this.PanelPictureBox.AllowDrop = true;
            this.PanelPictureBox.Controls.Add(this.PictureBox1);
            this.PanelPictureBox.Controls.Add(this.PanelPictureBoxUnder);
            this.PanelPictureBox.Controls.Add(this.label8);
            this.PanelPictureBox.Location = new System.Drawing.Point(713, 61);
            this.PanelPictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelPictureBox.Name = "PanelPictureBox";
            this.PanelPictureBox.Size = new System.Drawing.Size(256, 288);
            this.PanelPictureBox.TabIndex = 11;
            this.PanelPictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PanelPictureBox_DragDrop);
            this.PanelPictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.PanelPictureBox_DragEnter);
            // 
            // PictureBox1
            // 
            this.PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox1.Location = new System.Drawing.Point(0, 30);
            this.PictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(256, 223);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            this.PictureBox1.DoubleClick += new System.EventHandler(this.PictureBox1_DoubleClick);
            // 
            // PanelPictureBoxUnder
            // 
            this.PanelPictureBoxUnder.Controls.Add(this.LinkLabelClearPicture);
            this.PanelPictureBoxUnder.Controls.Add(this.LinkLabelUploadPicture);
            this.PanelPictureBoxUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelPictureBoxUnder.Location = new System.Drawing.Point(0, 253);
            this.PanelPictureBoxUnder.Name = "PanelPictureBoxUnder";
            this.PanelPictureBoxUnder.Size = new System.Drawing.Size(256, 35);
            this.PanelPictureBoxUnder.TabIndex = 11;
            // 
            // LinkLabelClearPicture
            // 
            this.LinkLabelClearPicture.Dock = System.Windows.Forms.DockStyle.Right;
            this.LinkLabelClearPicture.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LinkLabelClearPicture.LinkColor = System.Drawing.Color.Black;
            this.LinkLabelClearPicture.Location = new System.Drawing.Point(146, 0);
            this.LinkLabelClearPicture.Name = "LinkLabelClearPicture";
            this.LinkLabelClearPicture.Size = new System.Drawing.Size(110, 35);
            this.LinkLabelClearPicture.TabIndex = 12;
            this.LinkLabelClearPicture.TabStop = true;
            this.LinkLabelClearPicture.Text = "Clear";
            this.LinkLabelClearPicture.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.LinkLabelClearPicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelClearPicture_LinkClicked);
            // 
            // LinkLabelUploadPicture
            // 
            this.LinkLabelUploadPicture.Dock = System.Windows.Forms.DockStyle.Left;
            this.LinkLabelUploadPicture.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LinkLabelUploadPicture.LinkColor = System.Drawing.Color.Black;
            this.LinkLabelUploadPicture.Location = new System.Drawing.Point(0, 0);
            this.LinkLabelUploadPicture.Name = "LinkLabelUploadPicture";
            this.LinkLabelUploadPicture.Size = new System.Drawing.Size(110, 35);
            this.LinkLabelUploadPicture.TabIndex = 11;
            this.LinkLabelUploadPicture.TabStop = true;
            this.LinkLabelUploadPicture.Text = "Upload";
            this.LinkLabelUploadPicture.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LinkLabelUploadPicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelUploadPicture_LinkClicked);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(256, 30);
            this.label8.TabIndex = 0;
            this.label8.Text = "Logo";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 389);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 21);
            this.label9.TabIndex = 0;
            this.label9.Text = "Address";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(21, 505);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 21);
            this.label10.TabIndex = 0;
            this.label10.Text = "Bank Details";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 642);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 21);
            this.label11.TabIndex = 0;
            this.label11.Text = "Books Start";
            // 
            // TxtDateTime
            // 
            this.TxtDateTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtDateTime.Location = new System.Drawing.Point(188, 642);
            this.TxtDateTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtDateTime.MinDate = new System.DateTime(2000, 4, 1, 0, 0, 0, 0);
            this.TxtDateTime.Name = "TxtDateTime";
            this.TxtDateTime.Size = new System.Drawing.Size(229, 31);
            this.TxtDateTime.TabIndex = 10;
            this.TxtDateTime.ValueChanged += new System.EventHandler(this.TxtDateTime_ValueChanged);
            this.TxtDateTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtDateTime_KeyUp);
            this.TxtDateTime.Leave += new System.EventHandler(this.TxtDateTime_Leave);
            // 
            // LinkLabelTermsCondition
            // 
            this.LinkLabelTermsCondition.AutoSize = true;
            this.LinkLabelTermsCondition.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkLabelTermsCondition.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLabelTermsCondition.Location = new System.Drawing.Point(805, 643);
            this.LinkLabelTermsCondition.Name = "LinkLabelTermsCondition";
            this.LinkLabelTermsCondition.Size = new System.Drawing.Size(162, 21);
            this.LinkLabelTermsCondition.TabIndex = 14;
            this.LinkLabelTermsCondition.TabStop = true;
            this.LinkLabelTermsCondition.Text = "Terms and Conditions";
            this.LinkLabelTermsCondition.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelTermsCondition_LinkClicked);
            // 
            // ChAgreeTerms
            // 
            this.ChAgreeTerms.AutoSize = true;
            this.ChAgreeTerms.Location = new System.Drawing.Point(635, 642);
            this.ChAgreeTerms.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChAgreeTerms.Name = "ChAgreeTerms";
            this.ChAgreeTerms.Size = new System.Drawing.Size(129, 25);
            this.ChAgreeTerms.TabIndex = 13;
            this.ChAgreeTerms.Text = "I Agree to the";
            this.ChAgreeTerms.UseVisualStyleBackColor = true;
            this.ChAgreeTerms.CheckedChanged += new System.EventHandler(this.ChAgreeTerms_CheckedChanged);
            // 
            // LblDayDate1
            // 
            this.LblDayDate1.AutoSize = true;
            this.LblDayDate1.Font = new System.Drawing.Font("Microsoft Tai Le", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDayDate1.Location = new System.Drawing.Point(196, 677);
            this.LblDayDate1.Name = "LblDayDate1";
            this.LblDayDate1.Size = new System.Drawing.Size(53, 18);
            this.LblDayDate1.TabIndex = 32;
            this.LblDayDate1.Text = "Sunday";
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Image = global::DorreLix.Properties.Resources.Close_16x16;
            this.BtnClose.Location = new System.Drawing.Point(1023, 13);
            this.BtnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(40, 40);
            this.BtnClose.TabIndex = 7;
            this.BtnClose.TabStop = false;
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnCreateDatabase
            // 
            this.BtnCreateDatabase.Font = new System.Drawing.Font("Baskerville Old Face", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCreateDatabase.Image = global::DorreLix.Properties.Resources.Check_32x32;
            this.BtnCreateDatabase.Location = new System.Drawing.Point(635, 677);
            this.BtnCreateDatabase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnCreateDatabase.Name = "BtnCreateDatabase";
            this.BtnCreateDatabase.Size = new System.Drawing.Size(332, 70);
            this.BtnCreateDatabase.TabIndex = 15;
            this.BtnCreateDatabase.Text = "Create";
            this.BtnCreateDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCreateDatabase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnCreateDatabase.UseVisualStyleBackColor = true;
            this.BtnCreateDatabase.Click += new System.EventHandler(this.BtnCreateDatabase_Click);
            // 
            // TxtAddress_Line2
            // 
            this.TxtAddress_Line2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAddress_Line2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAddress_Line2.Location = new System.Drawing.Point(188, 436);
            this.TxtAddress_Line2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtAddress_Line2.MaxLength = 100;
            this.TxtAddress_Line2.Name = "TxtAddress_Line2";
            this.TxtAddress_Line2.ShortcutsEnabled = false;
            this.TxtAddress_Line2.Size = new System.Drawing.Size(779, 31);
            this.TxtAddress_Line2.TabIndex = 7;
            this.TxtAddress_Line2.Enter += new System.EventHandler(this.TxtAddress_Line2_Enter);
            this.TxtAddress_Line2.Leave += new System.EventHandler(this.TxtAddress_Line2_Leave);
            // 
            // TxtAddress
            // 
            this.TxtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAddress.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAddress.Location = new System.Drawing.Point(188, 389);
            this.TxtAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtAddress.MaxLength = 100;
            this.TxtAddress.Name = "TxtAddress";
            this.TxtAddress.ShortcutsEnabled = false;
            this.TxtAddress.Size = new System.Drawing.Size(779, 31);
            this.TxtAddress.TabIndex = 6;
            this.TxtAddress.Enter += new System.EventHandler(this.TxtAddress_Enter);
            this.TxtAddress.Leave += new System.EventHandler(this.TxtAddress_Leave);
            // 
            // TxtBank_Line2
            // 
            this.TxtBank_Line2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBank_Line2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBank_Line2.Location = new System.Drawing.Point(190, 553);
            this.TxtBank_Line2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtBank_Line2.MaxLength = 100;
            this.TxtBank_Line2.Name = "TxtBank_Line2";
            this.TxtBank_Line2.ShortcutsEnabled = false;
            this.TxtBank_Line2.Size = new System.Drawing.Size(779, 31);
            this.TxtBank_Line2.TabIndex = 9;
            this.TxtBank_Line2.Enter += new System.EventHandler(this.TxtBank_Line2_Enter);
            this.TxtBank_Line2.Leave += new System.EventHandler(this.TxtBank_Line2_Leave);
            // 
            // TxtBankDetail
            // 
            this.TxtBankDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBankDetail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBankDetail.Location = new System.Drawing.Point(190, 505);
            this.TxtBankDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtBankDetail.MaxLength = 100;
            this.TxtBankDetail.Name = "TxtBankDetail";
            this.TxtBankDetail.ShortcutsEnabled = false;
            this.TxtBankDetail.Size = new System.Drawing.Size(779, 31);
            this.TxtBankDetail.TabIndex = 8;
            this.TxtBankDetail.Enter += new System.EventHandler(this.TxtBankDetail_Enter);
            this.TxtBankDetail.Leave += new System.EventHandler(this.TxtBankDetail_Leave);
            // 
            // TabStopTimer
            // 
            this.TabStopTimer.Tick += new System.EventHandler(this.TabStopTimer_Tick);
            // 
            // CreateNewCompany_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1075, 802);
            this.Controls.Add(this.TxtBank_Line2);
            this.Controls.Add(this.TxtAddress_Line2);
            this.Controls.Add(this.TxtBankDetail);
            this.Controls.Add(this.TxtAddress);
            this.Controls.Add(this.LblDayDate1);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnCreateDatabase);
            this.Controls.Add(this.ChAgreeTerms);
            this.Controls.Add(this.LinkLabelTermsCondition);
            this.Controls.Add(this.TxtDateTime);
            this.Controls.Add(this.PanelPictureBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.TxtPanNo);
            this.Controls.Add(this.TxtGstNo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TxtEmail);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TxtPhoneNo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TxtPrintName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TxtCompanayName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "CreateNewCompany_form";
            this.Text = "Create New Company...";
            this.Load += new System.EventHandler(this.CreateNewCompanay_form_Load);
            this.PanelPictureBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.PanelPictureBoxUnder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtCompanayName;
        private System.Windows.Forms.Label label2;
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
        private System.Windows.Forms.Panel PanelPictureBox;
        private System.Windows.Forms.LinkLabel LinkLabelClearPicture;
        private System.Windows.Forms.LinkLabel LinkLabelUploadPicture;
        private System.Windows.Forms.PictureBox PictureBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker TxtDateTime;
        private System.Windows.Forms.LinkLabel LinkLabelTermsCondition;
        private System.Windows.Forms.CheckBox ChAgreeTerms;
        private System.Windows.Forms.Button BtnCreateDatabase;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Panel PanelPictureBoxUnder;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label LblDayDate1;
        private System.Windows.Forms.TextBox TxtAddress_Line2;
        private System.Windows.Forms.TextBox TxtAddress;
        private System.Windows.Forms.TextBox TxtBank_Line2;
        private System.Windows.Forms.TextBox TxtBankDetail;
        private System.Windows.Forms.Timer TabStopTimer;
    }
}
