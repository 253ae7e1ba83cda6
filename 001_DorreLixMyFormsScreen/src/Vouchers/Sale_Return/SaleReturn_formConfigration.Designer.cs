namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return
{
    partial class SaleReturn_formConfigration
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelTopSpace = new System.Windows.Forms.Panel();
            this.PanelLeftSpace = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.BtnDefaultValues = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.CmbShowBarcode = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.CmbShowBarcodeinStarting = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.CmbShowStockGroup = new System.Windows.Forms.ComboBox();
            this.CmbShowMrpAmount = new System.Windows.Forms.ComboBox();
            this.CmbShowExtraDetail = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.LblVoucherAskForPrint = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CmbVoucherAskPrint = new System.Windows.Forms.ComboBox();
            this.PanelBackMain3D = new System.Windows.Forms.Panel();
            this.PanelTopConfigration = new System.Windows.Forms.Panel();
            this.LblTextConfigration = new System.Windows.Forms.Label();
            this.PictureBoxSettings = new System.Windows.Forms.PictureBox();
            this.PanelButtonsBottam.SuspendLayout();
            this.PanelCenterMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.PanelBackMain3D.SuspendLayout();
            this.PanelTopConfigration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1357, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(21, 804);
            this.PanelThemeRight.TabIndex = 22;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(21, 804);
            this.PanelThemeLeft.TabIndex = 20;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1378, 20);
            this.PanelThemeTop.TabIndex = 21;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 824);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1378, 20);
            this.PanelThemeBottam.TabIndex = 23;
            // 
            // PanelTopSpace
            // 
            this.PanelTopSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopSpace.Location = new System.Drawing.Point(42, 0);
            this.PanelTopSpace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PanelTopSpace.Name = "PanelTopSpace";
            this.PanelTopSpace.Size = new System.Drawing.Size(1290, 43);
            this.PanelTopSpace.TabIndex = 24;
            // 
            // PanelLeftSpace
            // 
            this.PanelLeftSpace.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelLeftSpace.Location = new System.Drawing.Point(0, 0);
            this.PanelLeftSpace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PanelLeftSpace.Name = "PanelLeftSpace";
            this.PanelLeftSpace.Size = new System.Drawing.Size(42, 719);
            this.PanelLeftSpace.TabIndex = 26;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClose.FlatAppearance.BorderSize = 0;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClose.Location = new System.Drawing.Point(1295, 0);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(39, 39);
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
            this.PanelButtonsBottam.Location = new System.Drawing.Point(21, 782);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1336, 42);
            this.PanelButtonsBottam.TabIndex = 1;
            this.PanelButtonsBottam.TabStop = true;
            // 
            // BtnDefaultValues
            // 
            this.BtnDefaultValues.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnDefaultValues.FlatAppearance.BorderSize = 0;
            this.BtnDefaultValues.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnDefaultValues.Location = new System.Drawing.Point(1092, 0);
            this.BtnDefaultValues.Name = "BtnDefaultValues";
            this.BtnDefaultValues.Size = new System.Drawing.Size(122, 42);
            this.BtnDefaultValues.TabIndex = 0;
            this.BtnDefaultValues.TabStop = false;
            this.BtnDefaultValues.Text = " Default";
            this.BtnDefaultValues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnDefaultValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnDefaultValues.UseVisualStyleBackColor = true;
            this.BtnDefaultValues.Click += new System.EventHandler(this.BtnDefaultValues_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSave.FlatAppearance.BorderSize = 0;
            this.BtnSave.Image = global::DorreLix.Properties.Resources.Database2_16x16;
            this.BtnSave.Location = new System.Drawing.Point(1214, 0);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(122, 42);
            this.BtnSave.TabIndex = 1;
            this.BtnSave.Text = " Save";
            this.BtnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.AutoScroll = true;
            this.PanelCenterMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelCenterMain.Controls.Add(this.tabControl1);
            this.PanelCenterMain.Controls.Add(this.PanelTopSpace);
            this.PanelCenterMain.Controls.Add(this.PanelLeftSpace);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelCenterMain.Location = new System.Drawing.Point(0, 39);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1334, 721);
            this.PanelCenterMain.TabIndex = 32;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(42, 43);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1290, 676);
            this.tabControl1.TabIndex = 27;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1282, 639);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "List View Items";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 193F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Controls.Add(this.label23, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label24, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label25, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowBarcode, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label29, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label31, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label30, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowBarcodeinStarting, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label26, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label27, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label47, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowStockGroup, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowMrpAmount, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowExtraDetail, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.label48, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblVoucherAskForPrint, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.CmbVoucherAskPrint, 2, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1276, 354);
            this.tableLayoutPanel1.TabIndex = 2;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(996, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(14, 21);
            this.label23.TabIndex = 27;
            this.label23.Text = ":";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(996, 45);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(14, 21);
            this.label24.TabIndex = 33;
            this.label24.Text = ":";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(109, 21);
            this.label25.TabIndex = 32;
            this.label25.Text = "Show Barcode";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbShowBarcode
            // 
            this.CmbShowBarcode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowBarcode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowBarcode.FormattingEnabled = true;
            this.CmbShowBarcode.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowBarcode.Location = new System.Drawing.Point(1041, 3);
            this.CmbShowBarcode.Name = "CmbShowBarcode";
            this.CmbShowBarcode.Size = new System.Drawing.Size(121, 29);
            this.CmbShowBarcode.TabIndex = 0;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(996, 135);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(14, 21);
            this.label29.TabIndex = 27;
            this.label29.Text = ":";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(996, 180);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(14, 21);
            this.label31.TabIndex = 27;
            this.label31.Text = ":";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(3, 45);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(211, 21);
            this.label30.TabIndex = 32;
            this.label30.Text = "Show Barcode in the Starting";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbShowBarcodeinStarting
            // 
            this.CmbShowBarcodeinStarting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowBarcodeinStarting.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowBarcodeinStarting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowBarcodeinStarting.FormattingEnabled = true;
            this.CmbShowBarcodeinStarting.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowBarcodeinStarting.Location = new System.Drawing.Point(1041, 48);
            this.CmbShowBarcodeinStarting.Name = "CmbShowBarcodeinStarting";
            this.CmbShowBarcodeinStarting.Size = new System.Drawing.Size(121, 29);
            this.CmbShowBarcodeinStarting.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(3, 90);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(174, 21);
            this.label26.TabIndex = 32;
            this.label26.Text = "Show Item Stock Group";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 135);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(142, 21);
            this.label27.TabIndex = 32;
            this.label27.Text = "Show Mrp Amount";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(3, 180);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(364, 21);
            this.label47.TabIndex = 32;
            this.label47.Text = "Show Extra Detail Like Batch No, Mfg-Exp. Date, etc.";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbShowStockGroup
            // 
            this.CmbShowStockGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowStockGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowStockGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowStockGroup.FormattingEnabled = true;
            this.CmbShowStockGroup.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowStockGroup.Location = new System.Drawing.Point(1041, 93);
            this.CmbShowStockGroup.Name = "CmbShowStockGroup";
            this.CmbShowStockGroup.Size = new System.Drawing.Size(121, 29);
            this.CmbShowStockGroup.TabIndex = 3;
            // 
            // CmbShowMrpAmount
            // 
            this.CmbShowMrpAmount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowMrpAmount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowMrpAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowMrpAmount.FormattingEnabled = true;
            this.CmbShowMrpAmount.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowMrpAmount.Location = new System.Drawing.Point(1041, 138);
            this.CmbShowMrpAmount.Name = "CmbShowMrpAmount";
            this.CmbShowMrpAmount.Size = new System.Drawing.Size(121, 29);
            this.CmbShowMrpAmount.TabIndex = 3;
            // 
            // CmbShowExtraDetail
            // 
            this.CmbShowExtraDetail.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowExtraDetail.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowExtraDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowExtraDetail.FormattingEnabled = true;
            this.CmbShowExtraDetail.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowExtraDetail.Location = new System.Drawing.Point(1041, 183);
            this.CmbShowExtraDetail.Name = "CmbShowExtraDetail";
            this.CmbShowExtraDetail.Size = new System.Drawing.Size(121, 29);
            this.CmbShowExtraDetail.TabIndex = 4;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(996, 90);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(14, 21);
            this.label48.TabIndex = 27;
            this.label48.Text = ":";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblVoucherAskForPrint
            // 
            this.LblVoucherAskForPrint.AutoSize = true;
            this.LblVoucherAskForPrint.Location = new System.Drawing.Point(3, 225);
            this.LblVoucherAskForPrint.Name = "LblVoucherAskForPrint";
            this.LblVoucherAskForPrint.Size = new System.Drawing.Size(242, 21);
            this.LblVoucherAskForPrint.TabIndex = 32;
            this.LblVoucherAskForPrint.Text = "Sale Return Voucher Ask for Print";
            this.LblVoucherAskForPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(996, 225);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 21);
            this.label2.TabIndex = 27;
            this.label2.Text = ":";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbVoucherAskPrint
            // 
            this.CmbVoucherAskPrint.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbVoucherAskPrint.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbVoucherAskPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVoucherAskPrint.FormattingEnabled = true;
            this.CmbVoucherAskPrint.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbVoucherAskPrint.Location = new System.Drawing.Point(1041, 228);
            this.CmbVoucherAskPrint.Name = "CmbVoucherAskPrint";
            this.CmbVoucherAskPrint.Size = new System.Drawing.Size(121, 29);
            this.CmbVoucherAskPrint.TabIndex = 4;
            // 
            // PanelBackMain3D
            // 
            this.PanelBackMain3D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelBackMain3D.Controls.Add(this.PanelCenterMain);
            this.PanelBackMain3D.Controls.Add(this.PanelTopConfigration);
            this.PanelBackMain3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelBackMain3D.Location = new System.Drawing.Point(21, 20);
            this.PanelBackMain3D.Name = "PanelBackMain3D";
            this.PanelBackMain3D.Size = new System.Drawing.Size(1336, 762);
            this.PanelBackMain3D.TabIndex = 33;
            // 
            // PanelTopConfigration
            // 
            this.PanelTopConfigration.Controls.Add(this.BtnClose);
            this.PanelTopConfigration.Controls.Add(this.LblTextConfigration);
            this.PanelTopConfigration.Controls.Add(this.PictureBoxSettings);
            this.PanelTopConfigration.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopConfigration.Location = new System.Drawing.Point(0, 0);
            this.PanelTopConfigration.Name = "PanelTopConfigration";
            this.PanelTopConfigration.Size = new System.Drawing.Size(1334, 39);
            this.PanelTopConfigration.TabIndex = 33;
            // 
            // LblTextConfigration
            // 
            this.LblTextConfigration.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblTextConfigration.Location = new System.Drawing.Point(40, 0);
            this.LblTextConfigration.Name = "LblTextConfigration";
            this.LblTextConfigration.Size = new System.Drawing.Size(895, 39);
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
            this.PictureBoxSettings.Size = new System.Drawing.Size(40, 39);
            this.PictureBoxSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBoxSettings.TabIndex = 0;
            this.PictureBoxSettings.TabStop = false;
            // 
            // SaleReturn_formConfigration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1378, 844);
            this.Controls.Add(this.PanelBackMain3D);
            this.Controls.Add(this.PanelButtonsBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "SaleReturn_formConfigration";
            this.Text = " Configuration...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaleReturn_formConfigration_FormClosing);
            this.Load += new System.EventHandler(this.SaleReturn_formConfigration_Load);
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelCenterMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.PanelBackMain3D.ResumeLayout(false);
            this.PanelTopConfigration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettings)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelTopSpace;
        private System.Windows.Forms.Panel PanelLeftSpace;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Panel PanelButtonsBottam;
        private System.Windows.Forms.Button BtnDefaultValues;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Panel PanelCenterMain;
        private System.Windows.Forms.Panel PanelBackMain3D;
        private System.Windows.Forms.Panel PanelTopConfigration;
        private System.Windows.Forms.Label LblTextConfigration;
        private System.Windows.Forms.PictureBox PictureBoxSettings;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox CmbShowBarcode;
        private System.Windows.Forms.ComboBox CmbShowStockGroup;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox CmbShowExtraDetail;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox CmbShowBarcodeinStarting;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox CmbShowMrpAmount;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label LblVoucherAskForPrint;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CmbVoucherAskPrint;
    }
}
