namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Return
{
    partial class PurchaseReturn_formConfigration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            PanelThemeRight = new System.Windows.Forms.Panel();
            PanelThemeLeft = new System.Windows.Forms.Panel();
            PanelThemeTop = new System.Windows.Forms.Panel();
            PanelThemeBottam = new System.Windows.Forms.Panel();
            PanelTopSpace = new System.Windows.Forms.Panel();
            PanelLeftSpace = new System.Windows.Forms.Panel();
            BtnClose = new System.Windows.Forms.Button();
            PanelButtonsBottam = new System.Windows.Forms.Panel();
            BtnDefaultValues = new System.Windows.Forms.Button();
            BtnSave = new System.Windows.Forms.Button();
            PanelCenterMain = new System.Windows.Forms.Panel();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            CmbShowBarcode = new System.Windows.Forms.ComboBox();
            label29 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            CmbShowBarcodeinStarting = new System.Windows.Forms.ComboBox();
            label26 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            CmbShowStockGroup = new System.Windows.Forms.ComboBox();
            CmbShowMrpAmount = new System.Windows.Forms.ComboBox();
            CmbShowExtraDetail = new System.Windows.Forms.ComboBox();
            label48 = new System.Windows.Forms.Label();
            LblVoucherAskForPrint = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            CmbVoucherAskPrint = new System.Windows.Forms.ComboBox();
            PanelBackMain3D = new System.Windows.Forms.Panel();
            PanelTopConfigration = new System.Windows.Forms.Panel();
            LblTextConfigration = new System.Windows.Forms.Label();
            PictureBoxSettings = new System.Windows.Forms.PictureBox();
            PanelButtonsBottam.SuspendLayout();
            PanelCenterMain.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            PanelBackMain3D.SuspendLayout();
            PanelTopConfigration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBoxSettings).BeginInit();
            SuspendLayout();
            // 
            // PanelThemeRight
            // 
            PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            PanelThemeRight.Location = new System.Drawing.Point(1357, 20);
            PanelThemeRight.Name = "PanelThemeRight";
            PanelThemeRight.Size = new System.Drawing.Size(21, 804);
            PanelThemeRight.TabIndex = 22;
            // 
            // PanelThemeLeft
            // 
            PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            PanelThemeLeft.Name = "PanelThemeLeft";
            PanelThemeLeft.Size = new System.Drawing.Size(21, 804);
            PanelThemeLeft.TabIndex = 20;
            // 
            // PanelThemeTop
            // 
            PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            PanelThemeTop.Name = "PanelThemeTop";
            PanelThemeTop.Size = new System.Drawing.Size(1378, 20);
            PanelThemeTop.TabIndex = 21;
            // 
            // PanelThemeBottam
            // 
            PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelThemeBottam.Location = new System.Drawing.Point(0, 824);
            PanelThemeBottam.Name = "PanelThemeBottam";
            PanelThemeBottam.Size = new System.Drawing.Size(1378, 20);
            PanelThemeBottam.TabIndex = 23;
            // 
            // PanelTopSpace
            // 
            PanelTopSpace.Dock = System.Windows.Forms.DockStyle.Top;
            PanelTopSpace.Location = new System.Drawing.Point(42, 0);
            PanelTopSpace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            PanelTopSpace.Name = "PanelTopSpace";
            PanelTopSpace.Size = new System.Drawing.Size(1290, 43);
            PanelTopSpace.TabIndex = 24;
            // 
            // PanelLeftSpace
            // 
            PanelLeftSpace.Dock = System.Windows.Forms.DockStyle.Left;
            PanelLeftSpace.Location = new System.Drawing.Point(0, 0);
            PanelLeftSpace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            PanelLeftSpace.Name = "PanelLeftSpace";
            PanelLeftSpace.Size = new System.Drawing.Size(42, 719);
            PanelLeftSpace.TabIndex = 26;
            // 
            // BtnClose
            // 
            BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            BtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            BtnClose.FlatAppearance.BorderSize = 0;
            BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtnClose.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BtnClose.Location = new System.Drawing.Point(1295, 0);
            BtnClose.Name = "BtnClose";
            BtnClose.Size = new System.Drawing.Size(39, 39);
            BtnClose.TabIndex = 0;
            BtnClose.TabStop = false;
            BtnClose.Text = "X";
            BtnClose.UseVisualStyleBackColor = true;
            BtnClose.Click += BtnClose_Click;
            // 
            // PanelButtonsBottam
            // 
            PanelButtonsBottam.Controls.Add(BtnDefaultValues);
            PanelButtonsBottam.Controls.Add(BtnSave);
            PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelButtonsBottam.Location = new System.Drawing.Point(21, 782);
            PanelButtonsBottam.Name = "PanelButtonsBottam";
            PanelButtonsBottam.Size = new System.Drawing.Size(1336, 42);
            PanelButtonsBottam.TabIndex = 1;
            PanelButtonsBottam.TabStop = true;
            // 
            // BtnDefaultValues
            // 
            BtnDefaultValues.Dock = System.Windows.Forms.DockStyle.Right;
            BtnDefaultValues.FlatAppearance.BorderSize = 0;
            BtnDefaultValues.Image = Properties.Resources.Synchronize_16x16;
            BtnDefaultValues.Location = new System.Drawing.Point(1092, 0);
            BtnDefaultValues.Name = "BtnDefaultValues";
            BtnDefaultValues.Size = new System.Drawing.Size(122, 42);
            BtnDefaultValues.TabIndex = 0;
            BtnDefaultValues.TabStop = false;
            BtnDefaultValues.Text = " Default";
            BtnDefaultValues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnDefaultValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnDefaultValues.UseVisualStyleBackColor = true;
            BtnDefaultValues.Click += BtnDefaultValues_Click;
            // 
            // BtnSave
            // 
            BtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            BtnSave.FlatAppearance.BorderSize = 0;
            BtnSave.Image = Properties.Resources.Database2_16x16;
            BtnSave.Location = new System.Drawing.Point(1214, 0);
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new System.Drawing.Size(122, 42);
            BtnSave.TabIndex = 1;
            BtnSave.Text = " Save";
            BtnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnSave.UseVisualStyleBackColor = true;
            BtnSave.Click += BtnSave_Click;
            // 
            // PanelCenterMain
            // 
            PanelCenterMain.AutoScroll = true;
            PanelCenterMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PanelCenterMain.Controls.Add(tabControl1);
            PanelCenterMain.Controls.Add(PanelTopSpace);
            PanelCenterMain.Controls.Add(PanelLeftSpace);
            PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelCenterMain.Location = new System.Drawing.Point(0, 39);
            PanelCenterMain.Name = "PanelCenterMain";
            PanelCenterMain.Size = new System.Drawing.Size(1334, 721);
            PanelCenterMain.TabIndex = 32;
            // 
            // tabControl1
            // 
            tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(42, 43);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1290, 676);
            tabControl1.TabIndex = 27;
            // 
            // tabPage1
            // 
            tabPage1.AutoScroll = true;
            tabPage1.Controls.Add(tableLayoutPanel1);
            tabPage1.Location = new System.Drawing.Point(4, 33);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(1282, 639);
            tabPage1.TabIndex = 1;
            tabPage1.Text = "List View Items";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 193F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.Controls.Add(label23, 1, 0);
            tableLayoutPanel1.Controls.Add(label24, 1, 1);
            tableLayoutPanel1.Controls.Add(label25, 0, 0);
            tableLayoutPanel1.Controls.Add(CmbShowBarcode, 2, 0);
            tableLayoutPanel1.Controls.Add(label29, 1, 3);
            tableLayoutPanel1.Controls.Add(label31, 1, 4);
            tableLayoutPanel1.Controls.Add(label30, 0, 1);
            tableLayoutPanel1.Controls.Add(CmbShowBarcodeinStarting, 2, 1);
            tableLayoutPanel1.Controls.Add(label26, 0, 2);
            tableLayoutPanel1.Controls.Add(label27, 0, 3);
            tableLayoutPanel1.Controls.Add(label47, 0, 4);
            tableLayoutPanel1.Controls.Add(CmbShowStockGroup, 2, 2);
            tableLayoutPanel1.Controls.Add(CmbShowMrpAmount, 2, 3);
            tableLayoutPanel1.Controls.Add(CmbShowExtraDetail, 2, 4);
            tableLayoutPanel1.Controls.Add(label48, 1, 2);
            tableLayoutPanel1.Controls.Add(LblVoucherAskForPrint, 0, 5);
            tableLayoutPanel1.Controls.Add(label2, 1, 5);
            tableLayoutPanel1.Controls.Add(CmbVoucherAskPrint, 2, 5);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1276, 354);
            tableLayoutPanel1.TabIndex = 2;
            tableLayoutPanel1.TabStop = true;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label23.Location = new System.Drawing.Point(996, 0);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(14, 21);
            label23.TabIndex = 27;
            label23.Text = ":";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label24.Location = new System.Drawing.Point(996, 45);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(14, 21);
            label24.TabIndex = 33;
            label24.Text = ":";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(3, 0);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(109, 21);
            label25.TabIndex = 32;
            label25.Text = "Show Barcode";
            label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbShowBarcode
            // 
            CmbShowBarcode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            CmbShowBarcode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            CmbShowBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbShowBarcode.FormattingEnabled = true;
            CmbShowBarcode.Items.AddRange(new object[] { "Yes", "No" });
            CmbShowBarcode.Location = new System.Drawing.Point(1041, 3);
            CmbShowBarcode.Name = "CmbShowBarcode";
            CmbShowBarcode.Size = new System.Drawing.Size(121, 29);
            CmbShowBarcode.TabIndex = 0;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label29.Location = new System.Drawing.Point(996, 135);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(14, 21);
            label29.TabIndex = 27;
            label29.Text = ":";
            label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label31.Location = new System.Drawing.Point(996, 180);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(14, 21);
            label31.TabIndex = 27;
            label31.Text = ":";
            label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(3, 45);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(211, 21);
            label30.TabIndex = 32;
            label30.Text = "Show Barcode in the Starting";
            label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbShowBarcodeinStarting
            // 
            CmbShowBarcodeinStarting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            CmbShowBarcodeinStarting.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            CmbShowBarcodeinStarting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbShowBarcodeinStarting.FormattingEnabled = true;
            CmbShowBarcodeinStarting.Items.AddRange(new object[] { "Yes", "No" });
            CmbShowBarcodeinStarting.Location = new System.Drawing.Point(1041, 48);
            CmbShowBarcodeinStarting.Name = "CmbShowBarcodeinStarting";
            CmbShowBarcodeinStarting.Size = new System.Drawing.Size(121, 29);
            CmbShowBarcodeinStarting.TabIndex = 1;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label26.Location = new System.Drawing.Point(3, 90);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(174, 21);
            label26.TabIndex = 32;
            label26.Text = "Show Item Stock Group";
            label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(3, 135);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(142, 21);
            label27.TabIndex = 32;
            label27.Text = "Show Mrp Amount";
            label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(3, 180);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(364, 21);
            label47.TabIndex = 32;
            label47.Text = "Show Extra Detail Like Batch No, Mfg-Exp. Date, etc.";
            label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbShowStockGroup
            // 
            CmbShowStockGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            CmbShowStockGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            CmbShowStockGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbShowStockGroup.FormattingEnabled = true;
            CmbShowStockGroup.Items.AddRange(new object[] { "Yes", "No" });
            CmbShowStockGroup.Location = new System.Drawing.Point(1041, 93);
            CmbShowStockGroup.Name = "CmbShowStockGroup";
            CmbShowStockGroup.Size = new System.Drawing.Size(121, 29);
            CmbShowStockGroup.TabIndex = 3;
            // 
            // CmbShowMrpAmount
            // 
            CmbShowMrpAmount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            CmbShowMrpAmount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            CmbShowMrpAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbShowMrpAmount.FormattingEnabled = true;
            CmbShowMrpAmount.Items.AddRange(new object[] { "Yes", "No" });
            CmbShowMrpAmount.Location = new System.Drawing.Point(1041, 138);
            CmbShowMrpAmount.Name = "CmbShowMrpAmount";
            CmbShowMrpAmount.Size = new System.Drawing.Size(121, 29);
            CmbShowMrpAmount.TabIndex = 3;
            // 
            // CmbShowExtraDetail
            // 
            CmbShowExtraDetail.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            CmbShowExtraDetail.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            CmbShowExtraDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbShowExtraDetail.FormattingEnabled = true;
            CmbShowExtraDetail.Items.AddRange(new object[] { "Yes", "No" });
            CmbShowExtraDetail.Location = new System.Drawing.Point(1041, 183);
            CmbShowExtraDetail.Name = "CmbShowExtraDetail";
            CmbShowExtraDetail.Size = new System.Drawing.Size(121, 29);
            CmbShowExtraDetail.TabIndex = 4;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label48.Location = new System.Drawing.Point(996, 90);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(14, 21);
            label48.TabIndex = 27;
            label48.Text = ":";
            label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblVoucherAskForPrint
            // 
            LblVoucherAskForPrint.AutoSize = true;
            LblVoucherAskForPrint.Location = new System.Drawing.Point(3, 225);
            LblVoucherAskForPrint.Name = "LblVoucherAskForPrint";
            LblVoucherAskForPrint.Size = new System.Drawing.Size(276, 21);
            LblVoucherAskForPrint.TabIndex = 32;
            LblVoucherAskForPrint.Text = "Purchase Return Voucher Ask for Print";
            LblVoucherAskForPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(996, 225);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(14, 21);
            label2.TabIndex = 27;
            label2.Text = ":";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbVoucherAskPrint
            // 
            CmbVoucherAskPrint.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            CmbVoucherAskPrint.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            CmbVoucherAskPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbVoucherAskPrint.FormattingEnabled = true;
            CmbVoucherAskPrint.Items.AddRange(new object[] { "Yes", "No" });
            CmbVoucherAskPrint.Location = new System.Drawing.Point(1041, 228);
            CmbVoucherAskPrint.Name = "CmbVoucherAskPrint";
            CmbVoucherAskPrint.Size = new System.Drawing.Size(121, 29);
            CmbVoucherAskPrint.TabIndex = 4;
            // 
            // PanelBackMain3D
            // 
            PanelBackMain3D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PanelBackMain3D.Controls.Add(PanelCenterMain);
            PanelBackMain3D.Controls.Add(PanelTopConfigration);
            PanelBackMain3D.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelBackMain3D.Location = new System.Drawing.Point(21, 20);
            PanelBackMain3D.Name = "PanelBackMain3D";
            PanelBackMain3D.Size = new System.Drawing.Size(1336, 762);
            PanelBackMain3D.TabIndex = 33;
            // 
            // PanelTopConfigration
            // 
            PanelTopConfigration.Controls.Add(BtnClose);
            PanelTopConfigration.Controls.Add(LblTextConfigration);
            PanelTopConfigration.Controls.Add(PictureBoxSettings);
            PanelTopConfigration.Dock = System.Windows.Forms.DockStyle.Top;
            PanelTopConfigration.Location = new System.Drawing.Point(0, 0);
            PanelTopConfigration.Name = "PanelTopConfigration";
            PanelTopConfigration.Size = new System.Drawing.Size(1334, 39);
            PanelTopConfigration.TabIndex = 33;
            // 
            // LblTextConfigration
            // 
            LblTextConfigration.Dock = System.Windows.Forms.DockStyle.Left;
            LblTextConfigration.Location = new System.Drawing.Point(40, 0);
            LblTextConfigration.Name = "LblTextConfigration";
            LblTextConfigration.Size = new System.Drawing.Size(895, 39);
            LblTextConfigration.TabIndex = 1;
            LblTextConfigration.Text = "Configuration...";
            LblTextConfigration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PictureBoxSettings
            // 
            PictureBoxSettings.Dock = System.Windows.Forms.DockStyle.Left;
            PictureBoxSettings.Image = Properties.Resources.Settings_24x24;
            PictureBoxSettings.Location = new System.Drawing.Point(0, 0);
            PictureBoxSettings.Name = "PictureBoxSettings";
            PictureBoxSettings.Size = new System.Drawing.Size(40, 39);
            PictureBoxSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            PictureBoxSettings.TabIndex = 0;
            PictureBoxSettings.TabStop = false;
            // 
            // PurchaseReturn_formConfigration
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = BtnClose;
            ClientSize = new System.Drawing.Size(1378, 844);
            Controls.Add(PanelBackMain3D);
            Controls.Add(PanelButtonsBottam);
            Controls.Add(PanelThemeRight);
            Controls.Add(PanelThemeLeft);
            Controls.Add(PanelThemeTop);
            Controls.Add(PanelThemeBottam);
            Name = "PurchaseReturn_formConfigration";
            Text = " Configuration...";
            FormClosing += PurchaseReturn_formConfigration_FormClosing;
            Load += PurchaseReturn_formConfigration_Load;
            PanelButtonsBottam.ResumeLayout(false);
            PanelCenterMain.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            PanelBackMain3D.ResumeLayout(false);
            PanelTopConfigration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureBoxSettings).EndInit();
            ResumeLayout(false);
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
