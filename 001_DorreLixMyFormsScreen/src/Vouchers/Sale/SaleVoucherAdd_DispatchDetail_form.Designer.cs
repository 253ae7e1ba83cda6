namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    partial class SaleVoucherAdd_DispatchDetail_form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel PanelCenterMain;
        private System.Windows.Forms.Panel PanelTabellayoutValuesMain;
        private System.Windows.Forms.Panel PanelTopSpace;
        private System.Windows.Forms.Panel PanelLeftSpace;
        private System.Windows.Forms.Button BtnDefaultValues;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Panel PanelButtonsBottam;
        private System.Windows.Forms.Panel PanelBackMain3D;
        private System.Windows.Forms.Panel PanelTopConfigration;
        private System.Windows.Forms.Label LblTextConfigration;
        private System.Windows.Forms.PictureBox PictureBoxSettings;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Label LblDispatchDocumentDetail;
        private System.Windows.Forms.Label LblColonDispatchDocumentDetail;
        private System.Windows.Forms.TextBox TxtDispatchDocumentDetail;
        private System.Windows.Forms.Label LblDispatchedThrough;
        private System.Windows.Forms.Label LblColonDispatchedThrough;
        private System.Windows.Forms.TextBox TxtDispatchedThrough;
        private System.Windows.Forms.Label LblDestination;
        private System.Windows.Forms.Label LblColonDestination;
        private System.Windows.Forms.TextBox TxtDestination;
        private System.Windows.Forms.Label LblTermsofDelivery;
        private System.Windows.Forms.Label LblColonTermsofDelivery;
        private System.Windows.Forms.TextBox TxtTermsofDelivery;
        private System.Windows.Forms.Label LblOtherReferences;
        private System.Windows.Forms.Label LblColonOtherReferences;
        private System.Windows.Forms.TextBox TxtOtherReferences;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LblDispatchDocumentDetail = new System.Windows.Forms.Label();
            this.LblColonDispatchDocumentDetail = new System.Windows.Forms.Label();
            this.TxtDispatchDocumentDetail = new System.Windows.Forms.TextBox();
            this.LblDispatchedThrough = new System.Windows.Forms.Label();
            this.LblColonDispatchedThrough = new System.Windows.Forms.Label();
            this.TxtDispatchedThrough = new System.Windows.Forms.TextBox();
            this.LblDestination = new System.Windows.Forms.Label();
            this.LblColonDestination = new System.Windows.Forms.Label();
            this.TxtDestination = new System.Windows.Forms.TextBox();
            this.LblTermsofDelivery = new System.Windows.Forms.Label();
            this.LblColonTermsofDelivery = new System.Windows.Forms.Label();
            this.TxtTermsofDelivery = new System.Windows.Forms.TextBox();
            this.LblOtherReferences = new System.Windows.Forms.Label();
            this.LblColonOtherReferences = new System.Windows.Forms.Label();
            this.TxtOtherReferences = new System.Windows.Forms.TextBox();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.PanelTabellayoutValuesMain = new System.Windows.Forms.Panel();
            this.PanelTopSpace = new System.Windows.Forms.Panel();
            this.PanelLeftSpace = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.BtnDefaultValues = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.PanelBackMain3D = new System.Windows.Forms.Panel();
            this.PanelTopConfigration = new System.Windows.Forms.Panel();
            this.LblTextConfigration = new System.Windows.Forms.Label();
            this.PictureBoxSettings = new System.Windows.Forms.PictureBox();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.PanelCenterMain.SuspendLayout();
            this.PanelTabellayoutValuesMain.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            this.PanelBackMain3D.SuspendLayout();
            this.PanelTopConfigration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Controls.Add(this.LblDispatchDocumentDetail, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblColonDispatchDocumentDetail, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.TxtDispatchDocumentDetail, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblDispatchedThrough, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblColonDispatchedThrough, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.TxtDispatchedThrough, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblDestination, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblColonDestination, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.TxtDestination, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblTermsofDelivery, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblColonTermsofDelivery, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.TxtTermsofDelivery, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblOtherReferences, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblColonOtherReferences, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.TxtOtherReferences, 3, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1122, 315);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // LblDispatchDocumentDetail
            // 
            this.LblDispatchDocumentDetail.AutoSize = true;
            this.LblDispatchDocumentDetail.Location = new System.Drawing.Point(48, 45);
            this.LblDispatchDocumentDetail.Name = "LblDispatchDocumentDetail";
            this.LblDispatchDocumentDetail.Size = new System.Drawing.Size(400, 21);
            this.LblDispatchDocumentDetail.TabIndex = 1;
            this.LblDispatchDocumentDetail.Text = "Dispatch Document No.";
            this.LblDispatchDocumentDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonDispatchDocumentDetail
            // 
            this.LblColonDispatchDocumentDetail.AutoSize = true;
            this.LblColonDispatchDocumentDetail.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonDispatchDocumentDetail.Location = new System.Drawing.Point(735, 45);
            this.LblColonDispatchDocumentDetail.Name = "LblColonDispatchDocumentDetail";
            this.LblColonDispatchDocumentDetail.Size = new System.Drawing.Size(14, 21);
            this.LblColonDispatchDocumentDetail.TabIndex = 1;
            this.LblColonDispatchDocumentDetail.Text = ":";
            this.LblColonDispatchDocumentDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtDispatchDocumentDetail
            // 
            this.TxtDispatchDocumentDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtDispatchDocumentDetail.MaxLength = 200;
            this.TxtDispatchDocumentDetail.Location = new System.Drawing.Point(780, 48);
            this.TxtDispatchDocumentDetail.Name = "TxtDispatchDocumentDetail";
            this.TxtDispatchDocumentDetail.Size = new System.Drawing.Size(290, 29);
            this.TxtDispatchDocumentDetail.TabIndex = 1;
            // 
            // LblDispatchedThrough
            // 
            this.LblDispatchedThrough.AutoSize = true;
            this.LblDispatchedThrough.Location = new System.Drawing.Point(48, 90);
            this.LblDispatchedThrough.Name = "LblDispatchedThrough";
            this.LblDispatchedThrough.Size = new System.Drawing.Size(400, 21);
            this.LblDispatchedThrough.TabIndex = 2;
            this.LblDispatchedThrough.Text = "Dispatched Through";
            this.LblDispatchedThrough.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonDispatchedThrough
            // 
            this.LblColonDispatchedThrough.AutoSize = true;
            this.LblColonDispatchedThrough.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonDispatchedThrough.Location = new System.Drawing.Point(735, 90);
            this.LblColonDispatchedThrough.Name = "LblColonDispatchedThrough";
            this.LblColonDispatchedThrough.Size = new System.Drawing.Size(14, 21);
            this.LblColonDispatchedThrough.TabIndex = 2;
            this.LblColonDispatchedThrough.Text = ":";
            this.LblColonDispatchedThrough.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtDispatchedThrough
            // 
            this.TxtDispatchedThrough.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtDispatchedThrough.MaxLength = 200;
            this.TxtDispatchedThrough.Location = new System.Drawing.Point(780, 93);
            this.TxtDispatchedThrough.Name = "TxtDispatchedThrough";
            this.TxtDispatchedThrough.Size = new System.Drawing.Size(290, 29);
            this.TxtDispatchedThrough.TabIndex = 2;
            // 
            // LblDestination
            // 
            this.LblDestination.AutoSize = true;
            this.LblDestination.Location = new System.Drawing.Point(48, 135);
            this.LblDestination.Name = "LblDestination";
            this.LblDestination.Size = new System.Drawing.Size(400, 21);
            this.LblDestination.TabIndex = 3;
            this.LblDestination.Text = "Destination";
            this.LblDestination.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonDestination
            // 
            this.LblColonDestination.AutoSize = true;
            this.LblColonDestination.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonDestination.Location = new System.Drawing.Point(735, 135);
            this.LblColonDestination.Name = "LblColonDestination";
            this.LblColonDestination.Size = new System.Drawing.Size(14, 21);
            this.LblColonDestination.TabIndex = 3;
            this.LblColonDestination.Text = ":";
            this.LblColonDestination.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtDestination
            // 
            this.TxtDestination.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtDestination.MaxLength = 200;
            this.TxtDestination.Location = new System.Drawing.Point(780, 138);
            this.TxtDestination.Name = "TxtDestination";
            this.TxtDestination.Size = new System.Drawing.Size(290, 29);
            this.TxtDestination.TabIndex = 3;
            // 
            // LblTermsofDelivery
            // 
            this.LblTermsofDelivery.AutoSize = true;
            this.LblTermsofDelivery.Location = new System.Drawing.Point(48, 180);
            this.LblTermsofDelivery.Name = "LblTermsofDelivery";
            this.LblTermsofDelivery.Size = new System.Drawing.Size(400, 21);
            this.LblTermsofDelivery.TabIndex = 4;
            this.LblTermsofDelivery.Text = "Terms of Delivery";
            this.LblTermsofDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonTermsofDelivery
            // 
            this.LblColonTermsofDelivery.AutoSize = true;
            this.LblColonTermsofDelivery.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonTermsofDelivery.Location = new System.Drawing.Point(735, 180);
            this.LblColonTermsofDelivery.Name = "LblColonTermsofDelivery";
            this.LblColonTermsofDelivery.Size = new System.Drawing.Size(14, 21);
            this.LblColonTermsofDelivery.TabIndex = 4;
            this.LblColonTermsofDelivery.Text = ":";
            this.LblColonTermsofDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtTermsofDelivery
            // 
            this.TxtTermsofDelivery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtTermsofDelivery.MaxLength = 200;
            this.TxtTermsofDelivery.Location = new System.Drawing.Point(780, 183);
            this.TxtTermsofDelivery.Name = "TxtTermsofDelivery";
            this.TxtTermsofDelivery.Size = new System.Drawing.Size(290, 29);
            this.TxtTermsofDelivery.TabIndex = 4;
            // 
            // LblOtherReferences
            // 
            this.LblOtherReferences.AutoSize = true;
            this.LblOtherReferences.Location = new System.Drawing.Point(48, 225);
            this.LblOtherReferences.Name = "LblOtherReferences";
            this.LblOtherReferences.Size = new System.Drawing.Size(400, 21);
            this.LblOtherReferences.TabIndex = 5;
            this.LblOtherReferences.Text = "Other References";
            this.LblOtherReferences.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonOtherReferences
            // 
            this.LblColonOtherReferences.AutoSize = true;
            this.LblColonOtherReferences.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonOtherReferences.Location = new System.Drawing.Point(735, 225);
            this.LblColonOtherReferences.Name = "LblColonOtherReferences";
            this.LblColonOtherReferences.Size = new System.Drawing.Size(14, 21);
            this.LblColonOtherReferences.TabIndex = 5;
            this.LblColonOtherReferences.Text = ":";
            this.LblColonOtherReferences.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtOtherReferences
            // 
            this.TxtOtherReferences.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtOtherReferences.MaxLength = 200;
            this.TxtOtherReferences.Location = new System.Drawing.Point(780, 228);
            this.TxtOtherReferences.Name = "TxtOtherReferences";
            this.TxtOtherReferences.Size = new System.Drawing.Size(290, 29);
            this.TxtOtherReferences.TabIndex = 5;
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.AutoScroll = true;
            this.PanelCenterMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelCenterMain.Controls.Add(this.PanelTabellayoutValuesMain);
            this.PanelCenterMain.Controls.Add(this.PanelTopSpace);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelCenterMain.Location = new System.Drawing.Point(42, 40);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1124, 379);
            this.PanelCenterMain.TabIndex = 32;
            // 
            // PanelTabellayoutValuesMain
            // 
            this.PanelTabellayoutValuesMain.AutoScroll = true;
            this.PanelTabellayoutValuesMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelTabellayoutValuesMain.Controls.Add(this.tableLayoutPanel1);
            this.PanelTabellayoutValuesMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTabellayoutValuesMain.Location = new System.Drawing.Point(0, 36);
            this.PanelTabellayoutValuesMain.Name = "PanelTabellayoutValuesMain";
            this.PanelTabellayoutValuesMain.Size = new System.Drawing.Size(1122, 317);
            this.PanelTabellayoutValuesMain.TabIndex = 0;
            // 
            // PanelTopSpace
            // 
            this.PanelTopSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopSpace.Location = new System.Drawing.Point(0, 0);
            this.PanelTopSpace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PanelTopSpace.Name = "PanelTopSpace";
            this.PanelTopSpace.Size = new System.Drawing.Size(1122, 36);
            this.PanelTopSpace.TabIndex = 24;
            // 
            // PanelLeftSpace
            // 
            this.PanelLeftSpace.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelLeftSpace.Location = new System.Drawing.Point(0, 0);
            this.PanelLeftSpace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PanelLeftSpace.Name = "PanelLeftSpace";
            this.PanelLeftSpace.Size = new System.Drawing.Size(42, 535);
            this.PanelLeftSpace.TabIndex = 26;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClose.FlatAppearance.BorderSize = 0;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClose.Location = new System.Drawing.Point(1084, 0);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(40, 40);
            this.BtnClose.TabIndex = 0;
            this.BtnClose.TabStop = false;
            this.BtnClose.Text = "X";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // PanelButtonsBottam
            // 
            this.PanelButtonsBottam.Controls.Add(this.BtnDefaultValues);
            this.PanelButtonsBottam.Controls.Add(this.BtnSave);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(42, 495);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1124, 40);
            this.PanelButtonsBottam.TabIndex = 34;
            this.PanelButtonsBottam.TabStop = true;
            // 
            // BtnDefaultValues
            // 
            this.BtnDefaultValues.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnDefaultValues.FlatAppearance.BorderSize = 0;
            this.BtnDefaultValues.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnDefaultValues.Location = new System.Drawing.Point(884, 0);
            this.BtnDefaultValues.Name = "BtnDefaultValues";
            this.BtnDefaultValues.Size = new System.Drawing.Size(120, 40);
            this.BtnDefaultValues.TabIndex = 0;
            this.BtnDefaultValues.TabStop = false;
            this.BtnDefaultValues.Text = " Default";
            this.BtnDefaultValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnDefaultValues.UseVisualStyleBackColor = true;
            this.BtnDefaultValues.Click += new System.EventHandler(this.BtnDefaultValues_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSave.FlatAppearance.BorderSize = 0;
            this.BtnSave.Image = global::DorreLix.Properties.Resources.Database2_16x16;
            this.BtnSave.Location = new System.Drawing.Point(1004, 0);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(120, 40);
            this.BtnSave.TabIndex = 1;
            this.BtnSave.Text = " Save";
            this.BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // PanelBackMain3D
            // 
            this.PanelBackMain3D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelBackMain3D.Controls.Add(this.PanelCenterMain);
            this.PanelBackMain3D.Controls.Add(this.PanelButtonsBottam);
            this.PanelBackMain3D.Controls.Add(this.PanelTopConfigration);
            this.PanelBackMain3D.Controls.Add(this.PanelLeftSpace);
            this.PanelBackMain3D.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelBackMain3D.Location = new System.Drawing.Point(20, 20);
            this.PanelBackMain3D.Name = "PanelBackMain3D";
            this.PanelBackMain3D.Size = new System.Drawing.Size(1168, 537);
            this.PanelBackMain3D.TabIndex = 39;
            // 
            // PanelTopConfigration
            // 
            this.PanelTopConfigration.Controls.Add(this.BtnClose);
            this.PanelTopConfigration.Controls.Add(this.LblTextConfigration);
            this.PanelTopConfigration.Controls.Add(this.PictureBoxSettings);
            this.PanelTopConfigration.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopConfigration.Location = new System.Drawing.Point(42, 0);
            this.PanelTopConfigration.Name = "PanelTopConfigration";
            this.PanelTopConfigration.Size = new System.Drawing.Size(1124, 40);
            this.PanelTopConfigration.TabIndex = 33;
            // 
            // LblTextConfigration
            // 
            this.LblTextConfigration.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblTextConfigration.Location = new System.Drawing.Point(40, 0);
            this.LblTextConfigration.Name = "LblTextConfigration";
            this.LblTextConfigration.Size = new System.Drawing.Size(743, 40);
            this.LblTextConfigration.TabIndex = 1;
            this.LblTextConfigration.Text = "Configuration...";
            this.LblTextConfigration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PictureBoxSettings
            // 
            this.PictureBoxSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.PictureBoxSettings.Image = global::DorreLix.Properties.Resources.Settings_24x24;
            this.PictureBoxSettings.Location = new System.Drawing.Point(0, 0);
            this.PictureBoxSettings.Name = "PictureBoxSettings";
            this.PictureBoxSettings.Size = new System.Drawing.Size(40, 40);
            this.PictureBoxSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBoxSettings.TabIndex = 0;
            this.PictureBoxSettings.TabStop = false;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 604);
            this.PanelThemeLeft.TabIndex = 35;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1188, 20);
            this.PanelThemeTop.TabIndex = 36;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 624);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1188, 20);
            this.PanelThemeBottam.TabIndex = 38;
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1188, 0);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 644);
            this.PanelThemeRight.TabIndex = 37;
            // 
            // SaleVoucherAdd_DispatchDetail_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1208, 644);
            this.Controls.Add(this.PanelBackMain3D);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Name = "SaleVoucherAdd_DispatchDetail_form";
            this.Text = " Dispatch Detail...";
            this.Load += new System.EventHandler(this.SaleVoucherAdd_DispatchDetail_form_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.PanelCenterMain.ResumeLayout(false);
            this.PanelTabellayoutValuesMain.ResumeLayout(false);
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelBackMain3D.ResumeLayout(false);
            this.PanelTopConfigration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettings)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
