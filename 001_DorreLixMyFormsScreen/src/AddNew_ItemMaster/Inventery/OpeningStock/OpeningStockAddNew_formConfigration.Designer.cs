namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.OpeningStock
{
    partial class OpeningStockAddNew_formConfigration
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
        private System.Windows.Forms.Label LblProvide_SaleRateMRP1;
        private System.Windows.Forms.Label LblColonProvide_SaleRateMRP1;
        private System.Windows.Forms.ComboBox CmbProvide_SaleRateMRP1;
        private System.Windows.Forms.Label LblProvide_StockGodownRack2;
        private System.Windows.Forms.Label LblColonProvide_StockGodownRack2;
        private System.Windows.Forms.ComboBox CmbProvide_StockGodownRack2;
        private System.Windows.Forms.Label LblProvide_BarcodeManually3;
        private System.Windows.Forms.Label LblColonProvide_BarcodeManually3;
        private System.Windows.Forms.ComboBox CmbProvide_BarcodeManually3;
        private System.Windows.Forms.Label LblProvide_ExtraDetail_BatchMfgExpDates4;
        private System.Windows.Forms.Label LblColonProvide_ExtraDetail_BatchMfgExpDates4;
        private System.Windows.Forms.ComboBox CmbProvide_ExtraDetail_BatchMfgExpDates4;
        private System.Windows.Forms.Label LblProvide_PictureforItem5;
        private System.Windows.Forms.Label LblColonProvide_PictureforItem5;
        private System.Windows.Forms.ComboBox CmbProvide_PictureforItem5;
        private System.Windows.Forms.Label LblShow_Barcode6;
        private System.Windows.Forms.Label LblColonShow_Barcode6;
        private System.Windows.Forms.ComboBox CmbShow_Barcode6;
        private System.Windows.Forms.Label LblShow_ItemStockGroup7;
        private System.Windows.Forms.Label LblColonShow_ItemStockGroup7;
        private System.Windows.Forms.ComboBox CmbShow_ItemStockGroup7;
        private System.Windows.Forms.Label LblShow_ExtraDetail8;
        private System.Windows.Forms.Label LblColonShow_ExtraDetail8;
        private System.Windows.Forms.ComboBox CmbShow_ExtraDetail8;
        private System.Windows.Forms.Label LblShow_BarcodeSelfCreated9;
        private System.Windows.Forms.Label LblColonShow_BarcodeSelfCreated9;
        private System.Windows.Forms.ComboBox CmbShow_BarcodeSelfCreated9;
        private System.Windows.Forms.Label LblShow_BarcodeInStarting10;
        private System.Windows.Forms.Label LblColonShow_BarcodeInStarting10;
        private System.Windows.Forms.ComboBox CmbShow_BarcodeInStarting10;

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
            this.LblProvide_SaleRateMRP1 = new System.Windows.Forms.Label();
            this.LblColonProvide_SaleRateMRP1 = new System.Windows.Forms.Label();
            this.CmbProvide_SaleRateMRP1 = new System.Windows.Forms.ComboBox();
            this.LblProvide_StockGodownRack2 = new System.Windows.Forms.Label();
            this.LblColonProvide_StockGodownRack2 = new System.Windows.Forms.Label();
            this.CmbProvide_StockGodownRack2 = new System.Windows.Forms.ComboBox();
            this.LblProvide_BarcodeManually3 = new System.Windows.Forms.Label();
            this.LblColonProvide_BarcodeManually3 = new System.Windows.Forms.Label();
            this.CmbProvide_BarcodeManually3 = new System.Windows.Forms.ComboBox();
            this.LblProvide_ExtraDetail_BatchMfgExpDates4 = new System.Windows.Forms.Label();
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates4 = new System.Windows.Forms.Label();
            this.CmbProvide_ExtraDetail_BatchMfgExpDates4 = new System.Windows.Forms.ComboBox();
            this.LblProvide_PictureforItem5 = new System.Windows.Forms.Label();
            this.LblColonProvide_PictureforItem5 = new System.Windows.Forms.Label();
            this.CmbProvide_PictureforItem5 = new System.Windows.Forms.ComboBox();
            this.LblShow_Barcode6 = new System.Windows.Forms.Label();
            this.LblColonShow_Barcode6 = new System.Windows.Forms.Label();
            this.CmbShow_Barcode6 = new System.Windows.Forms.ComboBox();
            this.LblShow_ItemStockGroup7 = new System.Windows.Forms.Label();
            this.LblColonShow_ItemStockGroup7 = new System.Windows.Forms.Label();
            this.CmbShow_ItemStockGroup7 = new System.Windows.Forms.ComboBox();
            this.LblShow_ExtraDetail8 = new System.Windows.Forms.Label();
            this.LblColonShow_ExtraDetail8 = new System.Windows.Forms.Label();
            this.CmbShow_ExtraDetail8 = new System.Windows.Forms.ComboBox();
            this.LblShow_BarcodeSelfCreated9 = new System.Windows.Forms.Label();
            this.LblColonShow_BarcodeSelfCreated9 = new System.Windows.Forms.Label();
            this.CmbShow_BarcodeSelfCreated9 = new System.Windows.Forms.ComboBox();
            this.LblShow_BarcodeInStarting10 = new System.Windows.Forms.Label();
            this.LblColonShow_BarcodeInStarting10 = new System.Windows.Forms.Label();
            this.CmbShow_BarcodeInStarting10 = new System.Windows.Forms.ComboBox();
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
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_SaleRateMRP1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_SaleRateMRP1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_SaleRateMRP1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_StockGodownRack2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_StockGodownRack2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_StockGodownRack2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_BarcodeManually3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_BarcodeManually3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_BarcodeManually3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_ExtraDetail_BatchMfgExpDates4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_ExtraDetail_BatchMfgExpDates4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_ExtraDetail_BatchMfgExpDates4, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_PictureforItem5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_PictureforItem5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_PictureforItem5, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_Barcode6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_Barcode6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_Barcode6, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_ItemStockGroup7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_ItemStockGroup7, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_ItemStockGroup7, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_ExtraDetail8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_ExtraDetail8, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_ExtraDetail8, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_BarcodeSelfCreated9, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_BarcodeSelfCreated9, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_BarcodeSelfCreated9, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_BarcodeInStarting10, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_BarcodeInStarting10, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_BarcodeInStarting10, 3, 10);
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
            // LblProvide_SaleRateMRP1
            // 
            this.LblProvide_SaleRateMRP1.AutoSize = true;
            this.LblProvide_SaleRateMRP1.Location = new System.Drawing.Point(48, 45);
            this.LblProvide_SaleRateMRP1.Name = "LblProvide_SaleRateMRP1";
            this.LblProvide_SaleRateMRP1.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_SaleRateMRP1.TabIndex = 1;
            this.LblProvide_SaleRateMRP1.Text = "Provide Sale Rate and MRP";
            this.LblProvide_SaleRateMRP1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_SaleRateMRP1
            // 
            this.LblColonProvide_SaleRateMRP1.AutoSize = true;
            this.LblColonProvide_SaleRateMRP1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_SaleRateMRP1.Location = new System.Drawing.Point(735, 45);
            this.LblColonProvide_SaleRateMRP1.Name = "LblColonProvide_SaleRateMRP1";
            this.LblColonProvide_SaleRateMRP1.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_SaleRateMRP1.TabIndex = 1;
            this.LblColonProvide_SaleRateMRP1.Text = ":";
            this.LblColonProvide_SaleRateMRP1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_SaleRateMRP1
            // 
            this.CmbProvide_SaleRateMRP1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_SaleRateMRP1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_SaleRateMRP1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_SaleRateMRP1.FormattingEnabled = true;
            this.CmbProvide_SaleRateMRP1.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_SaleRateMRP1.Location = new System.Drawing.Point(780, 48);
            this.CmbProvide_SaleRateMRP1.Name = "CmbProvide_SaleRateMRP1";
            this.CmbProvide_SaleRateMRP1.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_SaleRateMRP1.TabIndex = 1;
            // 
            // LblProvide_StockGodownRack2
            // 
            this.LblProvide_StockGodownRack2.AutoSize = true;
            this.LblProvide_StockGodownRack2.Location = new System.Drawing.Point(48, 90);
            this.LblProvide_StockGodownRack2.Name = "LblProvide_StockGodownRack2";
            this.LblProvide_StockGodownRack2.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_StockGodownRack2.TabIndex = 2;
            this.LblProvide_StockGodownRack2.Text = "Provide Stock Godown and Rack";
            this.LblProvide_StockGodownRack2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_StockGodownRack2
            // 
            this.LblColonProvide_StockGodownRack2.AutoSize = true;
            this.LblColonProvide_StockGodownRack2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_StockGodownRack2.Location = new System.Drawing.Point(735, 90);
            this.LblColonProvide_StockGodownRack2.Name = "LblColonProvide_StockGodownRack2";
            this.LblColonProvide_StockGodownRack2.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_StockGodownRack2.TabIndex = 2;
            this.LblColonProvide_StockGodownRack2.Text = ":";
            this.LblColonProvide_StockGodownRack2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_StockGodownRack2
            // 
            this.CmbProvide_StockGodownRack2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_StockGodownRack2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_StockGodownRack2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_StockGodownRack2.FormattingEnabled = true;
            this.CmbProvide_StockGodownRack2.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_StockGodownRack2.Location = new System.Drawing.Point(780, 93);
            this.CmbProvide_StockGodownRack2.Name = "CmbProvide_StockGodownRack2";
            this.CmbProvide_StockGodownRack2.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_StockGodownRack2.TabIndex = 2;
            // 
            // LblProvide_BarcodeManually3
            // 
            this.LblProvide_BarcodeManually3.AutoSize = true;
            this.LblProvide_BarcodeManually3.Location = new System.Drawing.Point(48, 135);
            this.LblProvide_BarcodeManually3.Name = "LblProvide_BarcodeManually3";
            this.LblProvide_BarcodeManually3.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_BarcodeManually3.TabIndex = 3;
            this.LblProvide_BarcodeManually3.Text = "Provide Barcode Manually";
            this.LblProvide_BarcodeManually3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_BarcodeManually3
            // 
            this.LblColonProvide_BarcodeManually3.AutoSize = true;
            this.LblColonProvide_BarcodeManually3.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_BarcodeManually3.Location = new System.Drawing.Point(735, 135);
            this.LblColonProvide_BarcodeManually3.Name = "LblColonProvide_BarcodeManually3";
            this.LblColonProvide_BarcodeManually3.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_BarcodeManually3.TabIndex = 3;
            this.LblColonProvide_BarcodeManually3.Text = ":";
            this.LblColonProvide_BarcodeManually3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_BarcodeManually3
            // 
            this.CmbProvide_BarcodeManually3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_BarcodeManually3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_BarcodeManually3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_BarcodeManually3.FormattingEnabled = true;
            this.CmbProvide_BarcodeManually3.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_BarcodeManually3.Location = new System.Drawing.Point(780, 138);
            this.CmbProvide_BarcodeManually3.Name = "CmbProvide_BarcodeManually3";
            this.CmbProvide_BarcodeManually3.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_BarcodeManually3.TabIndex = 3;
            // 
            // LblProvide_ExtraDetail_BatchMfgExpDates4
            // 
            this.LblProvide_ExtraDetail_BatchMfgExpDates4.AutoSize = true;
            this.LblProvide_ExtraDetail_BatchMfgExpDates4.Location = new System.Drawing.Point(48, 180);
            this.LblProvide_ExtraDetail_BatchMfgExpDates4.Name = "LblProvide_ExtraDetail_BatchMfgExpDates4";
            this.LblProvide_ExtraDetail_BatchMfgExpDates4.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_ExtraDetail_BatchMfgExpDates4.TabIndex = 4;
            this.LblProvide_ExtraDetail_BatchMfgExpDates4.Text = "Provide Extra Detail (Batch No, Mfg and Exp Dates)";
            this.LblProvide_ExtraDetail_BatchMfgExpDates4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_ExtraDetail_BatchMfgExpDates4
            // 
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates4.AutoSize = true;
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates4.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates4.Location = new System.Drawing.Point(735, 180);
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates4.Name = "LblColonProvide_ExtraDetail_BatchMfgExpDates4";
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates4.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates4.TabIndex = 4;
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates4.Text = ":";
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_ExtraDetail_BatchMfgExpDates4
            // 
            this.CmbProvide_ExtraDetail_BatchMfgExpDates4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_ExtraDetail_BatchMfgExpDates4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_ExtraDetail_BatchMfgExpDates4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_ExtraDetail_BatchMfgExpDates4.FormattingEnabled = true;
            this.CmbProvide_ExtraDetail_BatchMfgExpDates4.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_ExtraDetail_BatchMfgExpDates4.Location = new System.Drawing.Point(780, 183);
            this.CmbProvide_ExtraDetail_BatchMfgExpDates4.Name = "CmbProvide_ExtraDetail_BatchMfgExpDates4";
            this.CmbProvide_ExtraDetail_BatchMfgExpDates4.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_ExtraDetail_BatchMfgExpDates4.TabIndex = 4;
            // 
            // LblProvide_PictureforItem5
            // 
            this.LblProvide_PictureforItem5.AutoSize = true;
            this.LblProvide_PictureforItem5.Location = new System.Drawing.Point(48, 225);
            this.LblProvide_PictureforItem5.Name = "LblProvide_PictureforItem5";
            this.LblProvide_PictureforItem5.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_PictureforItem5.TabIndex = 5;
            this.LblProvide_PictureforItem5.Text = "Provide Picture for the Item";
            this.LblProvide_PictureforItem5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_PictureforItem5
            // 
            this.LblColonProvide_PictureforItem5.AutoSize = true;
            this.LblColonProvide_PictureforItem5.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_PictureforItem5.Location = new System.Drawing.Point(735, 225);
            this.LblColonProvide_PictureforItem5.Name = "LblColonProvide_PictureforItem5";
            this.LblColonProvide_PictureforItem5.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_PictureforItem5.TabIndex = 5;
            this.LblColonProvide_PictureforItem5.Text = ":";
            this.LblColonProvide_PictureforItem5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_PictureforItem5
            // 
            this.CmbProvide_PictureforItem5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_PictureforItem5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_PictureforItem5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_PictureforItem5.FormattingEnabled = true;
            this.CmbProvide_PictureforItem5.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_PictureforItem5.Location = new System.Drawing.Point(780, 228);
            this.CmbProvide_PictureforItem5.Name = "CmbProvide_PictureforItem5";
            this.CmbProvide_PictureforItem5.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_PictureforItem5.TabIndex = 5;
            // 
            // LblShow_Barcode6
            // 
            this.LblShow_Barcode6.AutoSize = true;
            this.LblShow_Barcode6.Location = new System.Drawing.Point(48, 270);
            this.LblShow_Barcode6.Name = "LblShow_Barcode6";
            this.LblShow_Barcode6.Size = new System.Drawing.Size(400, 21);
            this.LblShow_Barcode6.TabIndex = 6;
            this.LblShow_Barcode6.Text = "Show Barcode in the List";
            this.LblShow_Barcode6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_Barcode6
            // 
            this.LblColonShow_Barcode6.AutoSize = true;
            this.LblColonShow_Barcode6.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_Barcode6.Location = new System.Drawing.Point(735, 270);
            this.LblColonShow_Barcode6.Name = "LblColonShow_Barcode6";
            this.LblColonShow_Barcode6.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_Barcode6.TabIndex = 6;
            this.LblColonShow_Barcode6.Text = ":";
            this.LblColonShow_Barcode6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_Barcode6
            // 
            this.CmbShow_Barcode6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_Barcode6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_Barcode6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_Barcode6.FormattingEnabled = true;
            this.CmbShow_Barcode6.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_Barcode6.Location = new System.Drawing.Point(780, 273);
            this.CmbShow_Barcode6.Name = "CmbShow_Barcode6";
            this.CmbShow_Barcode6.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_Barcode6.TabIndex = 6;
            // 
            // LblShow_ItemStockGroup7
            // 
            this.LblShow_ItemStockGroup7.AutoSize = true;
            this.LblShow_ItemStockGroup7.Location = new System.Drawing.Point(48, 315);
            this.LblShow_ItemStockGroup7.Name = "LblShow_ItemStockGroup7";
            this.LblShow_ItemStockGroup7.Size = new System.Drawing.Size(400, 21);
            this.LblShow_ItemStockGroup7.TabIndex = 7;
            this.LblShow_ItemStockGroup7.Text = "Show Stock Group in the List";
            this.LblShow_ItemStockGroup7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_ItemStockGroup7
            // 
            this.LblColonShow_ItemStockGroup7.AutoSize = true;
            this.LblColonShow_ItemStockGroup7.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_ItemStockGroup7.Location = new System.Drawing.Point(735, 315);
            this.LblColonShow_ItemStockGroup7.Name = "LblColonShow_ItemStockGroup7";
            this.LblColonShow_ItemStockGroup7.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_ItemStockGroup7.TabIndex = 7;
            this.LblColonShow_ItemStockGroup7.Text = ":";
            this.LblColonShow_ItemStockGroup7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_ItemStockGroup7
            // 
            this.CmbShow_ItemStockGroup7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_ItemStockGroup7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_ItemStockGroup7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_ItemStockGroup7.FormattingEnabled = true;
            this.CmbShow_ItemStockGroup7.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_ItemStockGroup7.Location = new System.Drawing.Point(780, 318);
            this.CmbShow_ItemStockGroup7.Name = "CmbShow_ItemStockGroup7";
            this.CmbShow_ItemStockGroup7.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_ItemStockGroup7.TabIndex = 7;
            // 
            // LblShow_ExtraDetail8
            // 
            this.LblShow_ExtraDetail8.AutoSize = true;
            this.LblShow_ExtraDetail8.Location = new System.Drawing.Point(48, 360);
            this.LblShow_ExtraDetail8.Name = "LblShow_ExtraDetail8";
            this.LblShow_ExtraDetail8.Size = new System.Drawing.Size(400, 21);
            this.LblShow_ExtraDetail8.TabIndex = 8;
            this.LblShow_ExtraDetail8.Text = "Show Extra Detail in the List";
            this.LblShow_ExtraDetail8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_ExtraDetail8
            // 
            this.LblColonShow_ExtraDetail8.AutoSize = true;
            this.LblColonShow_ExtraDetail8.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_ExtraDetail8.Location = new System.Drawing.Point(735, 360);
            this.LblColonShow_ExtraDetail8.Name = "LblColonShow_ExtraDetail8";
            this.LblColonShow_ExtraDetail8.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_ExtraDetail8.TabIndex = 8;
            this.LblColonShow_ExtraDetail8.Text = ":";
            this.LblColonShow_ExtraDetail8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_ExtraDetail8
            // 
            this.CmbShow_ExtraDetail8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_ExtraDetail8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_ExtraDetail8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_ExtraDetail8.FormattingEnabled = true;
            this.CmbShow_ExtraDetail8.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_ExtraDetail8.Location = new System.Drawing.Point(780, 363);
            this.CmbShow_ExtraDetail8.Name = "CmbShow_ExtraDetail8";
            this.CmbShow_ExtraDetail8.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_ExtraDetail8.TabIndex = 8;
            // 
            // LblShow_BarcodeSelfCreated9
            // 
            this.LblShow_BarcodeSelfCreated9.AutoSize = true;
            this.LblShow_BarcodeSelfCreated9.Location = new System.Drawing.Point(48, 405);
            this.LblShow_BarcodeSelfCreated9.Name = "LblShow_BarcodeSelfCreated9";
            this.LblShow_BarcodeSelfCreated9.Size = new System.Drawing.Size(400, 21);
            this.LblShow_BarcodeSelfCreated9.TabIndex = 9;
            this.LblShow_BarcodeSelfCreated9.Text = "Show Self Created Barcode";
            this.LblShow_BarcodeSelfCreated9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_BarcodeSelfCreated9
            // 
            this.LblColonShow_BarcodeSelfCreated9.AutoSize = true;
            this.LblColonShow_BarcodeSelfCreated9.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_BarcodeSelfCreated9.Location = new System.Drawing.Point(735, 405);
            this.LblColonShow_BarcodeSelfCreated9.Name = "LblColonShow_BarcodeSelfCreated9";
            this.LblColonShow_BarcodeSelfCreated9.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_BarcodeSelfCreated9.TabIndex = 9;
            this.LblColonShow_BarcodeSelfCreated9.Text = ":";
            this.LblColonShow_BarcodeSelfCreated9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_BarcodeSelfCreated9
            // 
            this.CmbShow_BarcodeSelfCreated9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_BarcodeSelfCreated9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_BarcodeSelfCreated9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_BarcodeSelfCreated9.FormattingEnabled = true;
            this.CmbShow_BarcodeSelfCreated9.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_BarcodeSelfCreated9.Location = new System.Drawing.Point(780, 408);
            this.CmbShow_BarcodeSelfCreated9.Name = "CmbShow_BarcodeSelfCreated9";
            this.CmbShow_BarcodeSelfCreated9.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_BarcodeSelfCreated9.TabIndex = 9;
            // 
            // LblShow_BarcodeInStarting10
            // 
            this.LblShow_BarcodeInStarting10.AutoSize = true;
            this.LblShow_BarcodeInStarting10.Location = new System.Drawing.Point(48, 450);
            this.LblShow_BarcodeInStarting10.Name = "LblShow_BarcodeInStarting10";
            this.LblShow_BarcodeInStarting10.Size = new System.Drawing.Size(400, 21);
            this.LblShow_BarcodeInStarting10.TabIndex = 10;
            this.LblShow_BarcodeInStarting10.Text = "Show Barcode in Starting";
            this.LblShow_BarcodeInStarting10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_BarcodeInStarting10
            // 
            this.LblColonShow_BarcodeInStarting10.AutoSize = true;
            this.LblColonShow_BarcodeInStarting10.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_BarcodeInStarting10.Location = new System.Drawing.Point(735, 450);
            this.LblColonShow_BarcodeInStarting10.Name = "LblColonShow_BarcodeInStarting10";
            this.LblColonShow_BarcodeInStarting10.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_BarcodeInStarting10.TabIndex = 10;
            this.LblColonShow_BarcodeInStarting10.Text = ":";
            this.LblColonShow_BarcodeInStarting10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_BarcodeInStarting10
            // 
            this.CmbShow_BarcodeInStarting10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_BarcodeInStarting10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_BarcodeInStarting10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_BarcodeInStarting10.FormattingEnabled = true;
            this.CmbShow_BarcodeInStarting10.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_BarcodeInStarting10.Location = new System.Drawing.Point(780, 453);
            this.CmbShow_BarcodeInStarting10.Name = "CmbShow_BarcodeInStarting10";
            this.CmbShow_BarcodeInStarting10.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_BarcodeInStarting10.TabIndex = 10;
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
            // OpeningStockAddNew_formConfigration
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
            this.Name = "OpeningStockAddNew_formConfigration";
            this.Text = " Configuration...";
            this.Load += new System.EventHandler(this.OpeningStockAddNew_formConfigration_Load);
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
