namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock
{
    partial class SaleRetrunAddinStockList_formConfigration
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
        private System.Windows.Forms.Label LblShowStockGroup1;
        private System.Windows.Forms.Label LblColonShowStockGroup1;
        private System.Windows.Forms.ComboBox CmbShowStockGroup1;
        private System.Windows.Forms.Label LblShowSaleRateandAmount2;
        private System.Windows.Forms.Label LblColonShowSaleRateandAmount2;
        private System.Windows.Forms.ComboBox CmbShowSaleRateandAmount2;
        private System.Windows.Forms.Label LblShowCategory3;
        private System.Windows.Forms.Label LblColonShowCategory3;
        private System.Windows.Forms.ComboBox CmbShowCategory3;
        private System.Windows.Forms.Label LblShowGodownRack4;
        private System.Windows.Forms.Label LblColonShowGodownRack4;
        private System.Windows.Forms.ComboBox CmbShowGodownRack4;
        private System.Windows.Forms.Label LblShowBarcode5;
        private System.Windows.Forms.Label LblColonShowBarcode5;
        private System.Windows.Forms.ComboBox CmbShowBarcode5;
        private System.Windows.Forms.Label LblShowBarcodeinStarting6;
        private System.Windows.Forms.Label LblColonShowBarcodeinStarting6;
        private System.Windows.Forms.ComboBox CmbShowBarcodeinStarting6;
        private System.Windows.Forms.Label LblShowUserBarcodeCreateInformation7;
        private System.Windows.Forms.Label LblColonShowUserBarcodeCreateInformation7;
        private System.Windows.Forms.ComboBox CmbShowUserBarcodeCreateInformation7;
        private System.Windows.Forms.Label LblShowPicture8;
        private System.Windows.Forms.Label LblColonShowPicture8;
        private System.Windows.Forms.ComboBox CmbShowPicture8;
        private System.Windows.Forms.Label LblShowExtraDetails9;
        private System.Windows.Forms.Label LblColonShowExtraDetails9;
        private System.Windows.Forms.ComboBox CmbShowExtraDetails9;
        private System.Windows.Forms.Label LblShowVoucherNoAndDate10;
        private System.Windows.Forms.Label LblColonShowVoucherNoAndDate10;
        private System.Windows.Forms.ComboBox CmbShowVoucherNoAndDate10;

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
            this.LblShowStockGroup1 = new System.Windows.Forms.Label();
            this.LblColonShowStockGroup1 = new System.Windows.Forms.Label();
            this.CmbShowStockGroup1 = new System.Windows.Forms.ComboBox();
            this.LblShowSaleRateandAmount2 = new System.Windows.Forms.Label();
            this.LblColonShowSaleRateandAmount2 = new System.Windows.Forms.Label();
            this.CmbShowSaleRateandAmount2 = new System.Windows.Forms.ComboBox();
            this.LblShowCategory3 = new System.Windows.Forms.Label();
            this.LblColonShowCategory3 = new System.Windows.Forms.Label();
            this.CmbShowCategory3 = new System.Windows.Forms.ComboBox();
            this.LblShowGodownRack4 = new System.Windows.Forms.Label();
            this.LblColonShowGodownRack4 = new System.Windows.Forms.Label();
            this.CmbShowGodownRack4 = new System.Windows.Forms.ComboBox();
            this.LblShowBarcode5 = new System.Windows.Forms.Label();
            this.LblColonShowBarcode5 = new System.Windows.Forms.Label();
            this.CmbShowBarcode5 = new System.Windows.Forms.ComboBox();
            this.LblShowBarcodeinStarting6 = new System.Windows.Forms.Label();
            this.LblColonShowBarcodeinStarting6 = new System.Windows.Forms.Label();
            this.CmbShowBarcodeinStarting6 = new System.Windows.Forms.ComboBox();
            this.LblShowUserBarcodeCreateInformation7 = new System.Windows.Forms.Label();
            this.LblColonShowUserBarcodeCreateInformation7 = new System.Windows.Forms.Label();
            this.CmbShowUserBarcodeCreateInformation7 = new System.Windows.Forms.ComboBox();
            this.LblShowPicture8 = new System.Windows.Forms.Label();
            this.LblColonShowPicture8 = new System.Windows.Forms.Label();
            this.CmbShowPicture8 = new System.Windows.Forms.ComboBox();
            this.LblShowExtraDetails9 = new System.Windows.Forms.Label();
            this.LblColonShowExtraDetails9 = new System.Windows.Forms.Label();
            this.CmbShowExtraDetails9 = new System.Windows.Forms.ComboBox();
            this.LblShowVoucherNoAndDate10 = new System.Windows.Forms.Label();
            this.LblColonShowVoucherNoAndDate10 = new System.Windows.Forms.Label();
            this.CmbShowVoucherNoAndDate10 = new System.Windows.Forms.ComboBox();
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
            this.tableLayoutPanel1.Controls.Add(this.LblShowStockGroup1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowStockGroup1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowStockGroup1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblShowSaleRateandAmount2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowSaleRateandAmount2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowSaleRateandAmount2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblShowCategory3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowCategory3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowCategory3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblShowGodownRack4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowGodownRack4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowGodownRack4, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblShowBarcode5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowBarcode5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowBarcode5, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblShowBarcodeinStarting6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowBarcodeinStarting6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowBarcodeinStarting6, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblShowUserBarcodeCreateInformation7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowUserBarcodeCreateInformation7, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowUserBarcodeCreateInformation7, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblShowPicture8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowPicture8, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowPicture8, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.LblShowExtraDetails9, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowExtraDetails9, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowExtraDetails9, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.LblShowVoucherNoAndDate10, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowVoucherNoAndDate10, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowVoucherNoAndDate10, 3, 10);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1122, 540);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // LblShowStockGroup1
            // 
            this.LblShowStockGroup1.AutoSize = true;
            this.LblShowStockGroup1.Location = new System.Drawing.Point(48, 45);
            this.LblShowStockGroup1.Name = "LblShowStockGroup1";
            this.LblShowStockGroup1.Size = new System.Drawing.Size(400, 21);
            this.LblShowStockGroup1.TabIndex = 1;
            this.LblShowStockGroup1.Text = "Show Stock Group";
            this.LblShowStockGroup1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowStockGroup1
            // 
            this.LblColonShowStockGroup1.AutoSize = true;
            this.LblColonShowStockGroup1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowStockGroup1.Location = new System.Drawing.Point(735, 45);
            this.LblColonShowStockGroup1.Name = "LblColonShowStockGroup1";
            this.LblColonShowStockGroup1.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowStockGroup1.TabIndex = 1;
            this.LblColonShowStockGroup1.Text = ":";
            this.LblColonShowStockGroup1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowStockGroup1
            // 
            this.CmbShowStockGroup1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowStockGroup1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowStockGroup1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowStockGroup1.FormattingEnabled = true;
            this.CmbShowStockGroup1.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowStockGroup1.Location = new System.Drawing.Point(780, 48);
            this.CmbShowStockGroup1.Name = "CmbShowStockGroup1";
            this.CmbShowStockGroup1.Size = new System.Drawing.Size(121, 29);
            this.CmbShowStockGroup1.TabIndex = 1;
            // 
            // LblShowSaleRateandAmount2
            // 
            this.LblShowSaleRateandAmount2.AutoSize = true;
            this.LblShowSaleRateandAmount2.Location = new System.Drawing.Point(48, 90);
            this.LblShowSaleRateandAmount2.Name = "LblShowSaleRateandAmount2";
            this.LblShowSaleRateandAmount2.Size = new System.Drawing.Size(400, 21);
            this.LblShowSaleRateandAmount2.TabIndex = 2;
            this.LblShowSaleRateandAmount2.Text = "Show Sale Rate and Amount";
            this.LblShowSaleRateandAmount2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowSaleRateandAmount2
            // 
            this.LblColonShowSaleRateandAmount2.AutoSize = true;
            this.LblColonShowSaleRateandAmount2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowSaleRateandAmount2.Location = new System.Drawing.Point(735, 90);
            this.LblColonShowSaleRateandAmount2.Name = "LblColonShowSaleRateandAmount2";
            this.LblColonShowSaleRateandAmount2.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowSaleRateandAmount2.TabIndex = 2;
            this.LblColonShowSaleRateandAmount2.Text = ":";
            this.LblColonShowSaleRateandAmount2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowSaleRateandAmount2
            // 
            this.CmbShowSaleRateandAmount2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowSaleRateandAmount2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowSaleRateandAmount2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowSaleRateandAmount2.FormattingEnabled = true;
            this.CmbShowSaleRateandAmount2.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowSaleRateandAmount2.Location = new System.Drawing.Point(780, 93);
            this.CmbShowSaleRateandAmount2.Name = "CmbShowSaleRateandAmount2";
            this.CmbShowSaleRateandAmount2.Size = new System.Drawing.Size(121, 29);
            this.CmbShowSaleRateandAmount2.TabIndex = 2;
            // 
            // LblShowCategory3
            // 
            this.LblShowCategory3.AutoSize = true;
            this.LblShowCategory3.Location = new System.Drawing.Point(48, 135);
            this.LblShowCategory3.Name = "LblShowCategory3";
            this.LblShowCategory3.Size = new System.Drawing.Size(400, 21);
            this.LblShowCategory3.TabIndex = 3;
            this.LblShowCategory3.Text = "Show Category";
            this.LblShowCategory3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowCategory3
            // 
            this.LblColonShowCategory3.AutoSize = true;
            this.LblColonShowCategory3.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowCategory3.Location = new System.Drawing.Point(735, 135);
            this.LblColonShowCategory3.Name = "LblColonShowCategory3";
            this.LblColonShowCategory3.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowCategory3.TabIndex = 3;
            this.LblColonShowCategory3.Text = ":";
            this.LblColonShowCategory3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowCategory3
            // 
            this.CmbShowCategory3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowCategory3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowCategory3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowCategory3.FormattingEnabled = true;
            this.CmbShowCategory3.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowCategory3.Location = new System.Drawing.Point(780, 138);
            this.CmbShowCategory3.Name = "CmbShowCategory3";
            this.CmbShowCategory3.Size = new System.Drawing.Size(121, 29);
            this.CmbShowCategory3.TabIndex = 3;
            // 
            // LblShowGodownRack4
            // 
            this.LblShowGodownRack4.AutoSize = true;
            this.LblShowGodownRack4.Location = new System.Drawing.Point(48, 180);
            this.LblShowGodownRack4.Name = "LblShowGodownRack4";
            this.LblShowGodownRack4.Size = new System.Drawing.Size(400, 21);
            this.LblShowGodownRack4.TabIndex = 4;
            this.LblShowGodownRack4.Text = "Show Godown and Rack";
            this.LblShowGodownRack4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowGodownRack4
            // 
            this.LblColonShowGodownRack4.AutoSize = true;
            this.LblColonShowGodownRack4.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowGodownRack4.Location = new System.Drawing.Point(735, 180);
            this.LblColonShowGodownRack4.Name = "LblColonShowGodownRack4";
            this.LblColonShowGodownRack4.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowGodownRack4.TabIndex = 4;
            this.LblColonShowGodownRack4.Text = ":";
            this.LblColonShowGodownRack4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowGodownRack4
            // 
            this.CmbShowGodownRack4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowGodownRack4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowGodownRack4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowGodownRack4.FormattingEnabled = true;
            this.CmbShowGodownRack4.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowGodownRack4.Location = new System.Drawing.Point(780, 183);
            this.CmbShowGodownRack4.Name = "CmbShowGodownRack4";
            this.CmbShowGodownRack4.Size = new System.Drawing.Size(121, 29);
            this.CmbShowGodownRack4.TabIndex = 4;
            // 
            // LblShowBarcode5
            // 
            this.LblShowBarcode5.AutoSize = true;
            this.LblShowBarcode5.Location = new System.Drawing.Point(48, 225);
            this.LblShowBarcode5.Name = "LblShowBarcode5";
            this.LblShowBarcode5.Size = new System.Drawing.Size(400, 21);
            this.LblShowBarcode5.TabIndex = 5;
            this.LblShowBarcode5.Text = "Show Barcode";
            this.LblShowBarcode5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowBarcode5
            // 
            this.LblColonShowBarcode5.AutoSize = true;
            this.LblColonShowBarcode5.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowBarcode5.Location = new System.Drawing.Point(735, 225);
            this.LblColonShowBarcode5.Name = "LblColonShowBarcode5";
            this.LblColonShowBarcode5.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowBarcode5.TabIndex = 5;
            this.LblColonShowBarcode5.Text = ":";
            this.LblColonShowBarcode5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowBarcode5
            // 
            this.CmbShowBarcode5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowBarcode5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowBarcode5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowBarcode5.FormattingEnabled = true;
            this.CmbShowBarcode5.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowBarcode5.Location = new System.Drawing.Point(780, 228);
            this.CmbShowBarcode5.Name = "CmbShowBarcode5";
            this.CmbShowBarcode5.Size = new System.Drawing.Size(121, 29);
            this.CmbShowBarcode5.TabIndex = 5;
            // 
            // LblShowBarcodeinStarting6
            // 
            this.LblShowBarcodeinStarting6.AutoSize = true;
            this.LblShowBarcodeinStarting6.Location = new System.Drawing.Point(48, 270);
            this.LblShowBarcodeinStarting6.Name = "LblShowBarcodeinStarting6";
            this.LblShowBarcodeinStarting6.Size = new System.Drawing.Size(400, 21);
            this.LblShowBarcodeinStarting6.TabIndex = 6;
            this.LblShowBarcodeinStarting6.Text = "Show Barcode in Starting";
            this.LblShowBarcodeinStarting6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowBarcodeinStarting6
            // 
            this.LblColonShowBarcodeinStarting6.AutoSize = true;
            this.LblColonShowBarcodeinStarting6.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowBarcodeinStarting6.Location = new System.Drawing.Point(735, 270);
            this.LblColonShowBarcodeinStarting6.Name = "LblColonShowBarcodeinStarting6";
            this.LblColonShowBarcodeinStarting6.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowBarcodeinStarting6.TabIndex = 6;
            this.LblColonShowBarcodeinStarting6.Text = ":";
            this.LblColonShowBarcodeinStarting6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowBarcodeinStarting6
            // 
            this.CmbShowBarcodeinStarting6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowBarcodeinStarting6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowBarcodeinStarting6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowBarcodeinStarting6.FormattingEnabled = true;
            this.CmbShowBarcodeinStarting6.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowBarcodeinStarting6.Location = new System.Drawing.Point(780, 273);
            this.CmbShowBarcodeinStarting6.Name = "CmbShowBarcodeinStarting6";
            this.CmbShowBarcodeinStarting6.Size = new System.Drawing.Size(121, 29);
            this.CmbShowBarcodeinStarting6.TabIndex = 6;
            // 
            // LblShowUserBarcodeCreateInformation7
            // 
            this.LblShowUserBarcodeCreateInformation7.AutoSize = true;
            this.LblShowUserBarcodeCreateInformation7.Location = new System.Drawing.Point(48, 315);
            this.LblShowUserBarcodeCreateInformation7.Name = "LblShowUserBarcodeCreateInformation7";
            this.LblShowUserBarcodeCreateInformation7.Size = new System.Drawing.Size(400, 21);
            this.LblShowUserBarcodeCreateInformation7.TabIndex = 7;
            this.LblShowUserBarcodeCreateInformation7.Text = "Show Self Created Barcode Information";
            this.LblShowUserBarcodeCreateInformation7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowUserBarcodeCreateInformation7
            // 
            this.LblColonShowUserBarcodeCreateInformation7.AutoSize = true;
            this.LblColonShowUserBarcodeCreateInformation7.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowUserBarcodeCreateInformation7.Location = new System.Drawing.Point(735, 315);
            this.LblColonShowUserBarcodeCreateInformation7.Name = "LblColonShowUserBarcodeCreateInformation7";
            this.LblColonShowUserBarcodeCreateInformation7.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowUserBarcodeCreateInformation7.TabIndex = 7;
            this.LblColonShowUserBarcodeCreateInformation7.Text = ":";
            this.LblColonShowUserBarcodeCreateInformation7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowUserBarcodeCreateInformation7
            // 
            this.CmbShowUserBarcodeCreateInformation7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowUserBarcodeCreateInformation7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowUserBarcodeCreateInformation7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowUserBarcodeCreateInformation7.FormattingEnabled = true;
            this.CmbShowUserBarcodeCreateInformation7.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowUserBarcodeCreateInformation7.Location = new System.Drawing.Point(780, 318);
            this.CmbShowUserBarcodeCreateInformation7.Name = "CmbShowUserBarcodeCreateInformation7";
            this.CmbShowUserBarcodeCreateInformation7.Size = new System.Drawing.Size(121, 29);
            this.CmbShowUserBarcodeCreateInformation7.TabIndex = 7;
            // 
            // LblShowPicture8
            // 
            this.LblShowPicture8.AutoSize = true;
            this.LblShowPicture8.Location = new System.Drawing.Point(48, 360);
            this.LblShowPicture8.Name = "LblShowPicture8";
            this.LblShowPicture8.Size = new System.Drawing.Size(400, 21);
            this.LblShowPicture8.TabIndex = 8;
            this.LblShowPicture8.Text = "Show Picture";
            this.LblShowPicture8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowPicture8
            // 
            this.LblColonShowPicture8.AutoSize = true;
            this.LblColonShowPicture8.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowPicture8.Location = new System.Drawing.Point(735, 360);
            this.LblColonShowPicture8.Name = "LblColonShowPicture8";
            this.LblColonShowPicture8.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowPicture8.TabIndex = 8;
            this.LblColonShowPicture8.Text = ":";
            this.LblColonShowPicture8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowPicture8
            // 
            this.CmbShowPicture8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowPicture8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowPicture8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowPicture8.FormattingEnabled = true;
            this.CmbShowPicture8.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowPicture8.Location = new System.Drawing.Point(780, 363);
            this.CmbShowPicture8.Name = "CmbShowPicture8";
            this.CmbShowPicture8.Size = new System.Drawing.Size(121, 29);
            this.CmbShowPicture8.TabIndex = 8;
            // 
            // LblShowExtraDetails9
            // 
            this.LblShowExtraDetails9.AutoSize = true;
            this.LblShowExtraDetails9.Location = new System.Drawing.Point(48, 405);
            this.LblShowExtraDetails9.Name = "LblShowExtraDetails9";
            this.LblShowExtraDetails9.Size = new System.Drawing.Size(400, 21);
            this.LblShowExtraDetails9.TabIndex = 9;
            this.LblShowExtraDetails9.Text = "Show Extra Details";
            this.LblShowExtraDetails9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowExtraDetails9
            // 
            this.LblColonShowExtraDetails9.AutoSize = true;
            this.LblColonShowExtraDetails9.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowExtraDetails9.Location = new System.Drawing.Point(735, 405);
            this.LblColonShowExtraDetails9.Name = "LblColonShowExtraDetails9";
            this.LblColonShowExtraDetails9.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowExtraDetails9.TabIndex = 9;
            this.LblColonShowExtraDetails9.Text = ":";
            this.LblColonShowExtraDetails9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowExtraDetails9
            // 
            this.CmbShowExtraDetails9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowExtraDetails9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowExtraDetails9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowExtraDetails9.FormattingEnabled = true;
            this.CmbShowExtraDetails9.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowExtraDetails9.Location = new System.Drawing.Point(780, 408);
            this.CmbShowExtraDetails9.Name = "CmbShowExtraDetails9";
            this.CmbShowExtraDetails9.Size = new System.Drawing.Size(121, 29);
            this.CmbShowExtraDetails9.TabIndex = 9;
            // 
            // LblShowVoucherNoAndDate10
            // 
            this.LblShowVoucherNoAndDate10.AutoSize = true;
            this.LblShowVoucherNoAndDate10.Location = new System.Drawing.Point(48, 450);
            this.LblShowVoucherNoAndDate10.Name = "LblShowVoucherNoAndDate10";
            this.LblShowVoucherNoAndDate10.Size = new System.Drawing.Size(400, 21);
            this.LblShowVoucherNoAndDate10.TabIndex = 10;
            this.LblShowVoucherNoAndDate10.Text = "Show Voucher No and Date";
            this.LblShowVoucherNoAndDate10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowVoucherNoAndDate10
            // 
            this.LblColonShowVoucherNoAndDate10.AutoSize = true;
            this.LblColonShowVoucherNoAndDate10.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowVoucherNoAndDate10.Location = new System.Drawing.Point(735, 450);
            this.LblColonShowVoucherNoAndDate10.Name = "LblColonShowVoucherNoAndDate10";
            this.LblColonShowVoucherNoAndDate10.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowVoucherNoAndDate10.TabIndex = 10;
            this.LblColonShowVoucherNoAndDate10.Text = ":";
            this.LblColonShowVoucherNoAndDate10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowVoucherNoAndDate10
            // 
            this.CmbShowVoucherNoAndDate10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowVoucherNoAndDate10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowVoucherNoAndDate10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowVoucherNoAndDate10.FormattingEnabled = true;
            this.CmbShowVoucherNoAndDate10.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowVoucherNoAndDate10.Location = new System.Drawing.Point(780, 453);
            this.CmbShowVoucherNoAndDate10.Name = "CmbShowVoucherNoAndDate10";
            this.CmbShowVoucherNoAndDate10.Size = new System.Drawing.Size(121, 29);
            this.CmbShowVoucherNoAndDate10.TabIndex = 10;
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
            this.PanelTabellayoutValuesMain.Size = new System.Drawing.Size(1122, 542);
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
            // SaleRetrunAddinStockList_formConfigration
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
            this.Name = "SaleRetrunAddinStockList_formConfigration";
            this.Text = " Configuration...";
            this.Load += new System.EventHandler(this.SaleRetrunAddinStockList_formConfigration_Load);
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
