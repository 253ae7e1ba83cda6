namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock
{
    partial class SaleReturnAddinStock_formConfigration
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
        private System.Windows.Forms.Label LblVoucherName;
        private System.Windows.Forms.Label LblColonVoucherName;
        private System.Windows.Forms.TextBox TxtVoucherName;
        private System.Windows.Forms.Label LblUseOldRetrunNarration;
        private System.Windows.Forms.Label LblColonUseOldRetrunNarration;
        private System.Windows.Forms.ComboBox CmbUseOldRetrunNarration;
        private System.Windows.Forms.Label LblUseMRPIncriment;
        private System.Windows.Forms.Label LblColonUseMRPIncriment;
        private System.Windows.Forms.ComboBox CmbUseMRPIncriment;
        private System.Windows.Forms.Label LblUseSaleRateIncriment;
        private System.Windows.Forms.Label LblColonUseSaleRateIncriment;
        private System.Windows.Forms.ComboBox CmbUseSaleRateIncriment;
        private System.Windows.Forms.Label LblProvide_SaleRateMRP;
        private System.Windows.Forms.Label LblColonProvide_SaleRateMRP;
        private System.Windows.Forms.ComboBox CmbProvide_SaleRateMRP;
        private System.Windows.Forms.Label LblProvide_StockGodownRack;
        private System.Windows.Forms.Label LblColonProvide_StockGodownRack;
        private System.Windows.Forms.ComboBox CmbProvide_StockGodownRack;
        private System.Windows.Forms.Label LblProvide_BarcodeManually;
        private System.Windows.Forms.Label LblColonProvide_BarcodeManually;
        private System.Windows.Forms.ComboBox CmbProvide_BarcodeManually;
        private System.Windows.Forms.Label LblProvide_ExtraDetail_BatchMfgExpDates;
        private System.Windows.Forms.Label LblColonProvide_ExtraDetail_BatchMfgExpDates;
        private System.Windows.Forms.ComboBox CmbProvide_ExtraDetail_BatchMfgExpDates;
        private System.Windows.Forms.Label LblProvide_PictureforItem;
        private System.Windows.Forms.Label LblColonProvide_PictureforItem;
        private System.Windows.Forms.ComboBox CmbProvide_PictureforItem;
        private System.Windows.Forms.Label LblSkip_NetAmountfield;
        private System.Windows.Forms.Label LblColonSkip_NetAmountfield;
        private System.Windows.Forms.ComboBox CmbSkip_NetAmountfield;
        private System.Windows.Forms.Label LblSkip_SaleRatefield;
        private System.Windows.Forms.Label LblColonSkip_SaleRatefield;
        private System.Windows.Forms.ComboBox CmbSkip_SaleRatefield;
        private System.Windows.Forms.Label LblSkip_MRPfield;
        private System.Windows.Forms.Label LblColonSkip_MRPfield;
        private System.Windows.Forms.ComboBox CmbSkip_MRPfield;
        private System.Windows.Forms.Label LblSkip_PictureBoxfield;
        private System.Windows.Forms.Label LblColonSkip_PictureBoxfield;
        private System.Windows.Forms.ComboBox CmbSkip_PictureBoxfield;
        private System.Windows.Forms.Label LblShowResetTextBoxButton;
        private System.Windows.Forms.Label LblColonShowResetTextBoxButton;
        private System.Windows.Forms.ComboBox CmbShowResetTextBoxButton;
        private System.Windows.Forms.Label LblShow_ItemStockGroup_Dtview;
        private System.Windows.Forms.Label LblColonShow_ItemStockGroup_Dtview;
        private System.Windows.Forms.ComboBox CmbShow_ItemStockGroup_Dtview;
        private System.Windows.Forms.Label LblShow_DiscountaAndNetAmountOfRetrunItems;
        private System.Windows.Forms.Label LblColonShow_DiscountaAndNetAmountOfRetrunItems;
        private System.Windows.Forms.ComboBox CmbShow_DiscountaAndNetAmountOfRetrunItems;
        private System.Windows.Forms.Label LblShow_SaleRateMRPAmount;
        private System.Windows.Forms.Label LblColonShow_SaleRateMRPAmount;
        private System.Windows.Forms.ComboBox CmbShow_SaleRateMRPAmount;
        private System.Windows.Forms.Label LblShow_ExtraDetail_DtView;
        private System.Windows.Forms.Label LblColonShow_ExtraDetail_DtView;
        private System.Windows.Forms.ComboBox CmbShow_ExtraDetail_DtView;
        private System.Windows.Forms.Label LblShow_Barcode_Dtview;
        private System.Windows.Forms.Label LblColonShow_Barcode_Dtview;
        private System.Windows.Forms.ComboBox CmbShow_Barcode_Dtview;
        private System.Windows.Forms.Label LblShow_BarcodeInStarting_Dtview;
        private System.Windows.Forms.Label LblColonShow_BarcodeInStarting_Dtview;
        private System.Windows.Forms.ComboBox CmbShow_BarcodeInStarting_Dtview;
        private System.Windows.Forms.Label LblShow_BarcodeSelfCreated;
        private System.Windows.Forms.Label LblColonShow_BarcodeSelfCreated;
        private System.Windows.Forms.ComboBox CmbShow_BarcodeSelfCreated;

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
            this.LblVoucherName = new System.Windows.Forms.Label();
            this.LblColonVoucherName = new System.Windows.Forms.Label();
            this.TxtVoucherName = new System.Windows.Forms.TextBox();
            this.LblUseOldRetrunNarration = new System.Windows.Forms.Label();
            this.LblColonUseOldRetrunNarration = new System.Windows.Forms.Label();
            this.CmbUseOldRetrunNarration = new System.Windows.Forms.ComboBox();
            this.LblUseMRPIncriment = new System.Windows.Forms.Label();
            this.LblColonUseMRPIncriment = new System.Windows.Forms.Label();
            this.CmbUseMRPIncriment = new System.Windows.Forms.ComboBox();
            this.LblUseSaleRateIncriment = new System.Windows.Forms.Label();
            this.LblColonUseSaleRateIncriment = new System.Windows.Forms.Label();
            this.CmbUseSaleRateIncriment = new System.Windows.Forms.ComboBox();
            this.LblProvide_SaleRateMRP = new System.Windows.Forms.Label();
            this.LblColonProvide_SaleRateMRP = new System.Windows.Forms.Label();
            this.CmbProvide_SaleRateMRP = new System.Windows.Forms.ComboBox();
            this.LblProvide_StockGodownRack = new System.Windows.Forms.Label();
            this.LblColonProvide_StockGodownRack = new System.Windows.Forms.Label();
            this.CmbProvide_StockGodownRack = new System.Windows.Forms.ComboBox();
            this.LblProvide_BarcodeManually = new System.Windows.Forms.Label();
            this.LblColonProvide_BarcodeManually = new System.Windows.Forms.Label();
            this.CmbProvide_BarcodeManually = new System.Windows.Forms.ComboBox();
            this.LblProvide_ExtraDetail_BatchMfgExpDates = new System.Windows.Forms.Label();
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates = new System.Windows.Forms.Label();
            this.CmbProvide_ExtraDetail_BatchMfgExpDates = new System.Windows.Forms.ComboBox();
            this.LblProvide_PictureforItem = new System.Windows.Forms.Label();
            this.LblColonProvide_PictureforItem = new System.Windows.Forms.Label();
            this.CmbProvide_PictureforItem = new System.Windows.Forms.ComboBox();
            this.LblSkip_NetAmountfield = new System.Windows.Forms.Label();
            this.LblColonSkip_NetAmountfield = new System.Windows.Forms.Label();
            this.CmbSkip_NetAmountfield = new System.Windows.Forms.ComboBox();
            this.LblSkip_SaleRatefield = new System.Windows.Forms.Label();
            this.LblColonSkip_SaleRatefield = new System.Windows.Forms.Label();
            this.CmbSkip_SaleRatefield = new System.Windows.Forms.ComboBox();
            this.LblSkip_MRPfield = new System.Windows.Forms.Label();
            this.LblColonSkip_MRPfield = new System.Windows.Forms.Label();
            this.CmbSkip_MRPfield = new System.Windows.Forms.ComboBox();
            this.LblSkip_PictureBoxfield = new System.Windows.Forms.Label();
            this.LblColonSkip_PictureBoxfield = new System.Windows.Forms.Label();
            this.CmbSkip_PictureBoxfield = new System.Windows.Forms.ComboBox();
            this.LblShowResetTextBoxButton = new System.Windows.Forms.Label();
            this.LblColonShowResetTextBoxButton = new System.Windows.Forms.Label();
            this.CmbShowResetTextBoxButton = new System.Windows.Forms.ComboBox();
            this.LblShow_ItemStockGroup_Dtview = new System.Windows.Forms.Label();
            this.LblColonShow_ItemStockGroup_Dtview = new System.Windows.Forms.Label();
            this.CmbShow_ItemStockGroup_Dtview = new System.Windows.Forms.ComboBox();
            this.LblShow_DiscountaAndNetAmountOfRetrunItems = new System.Windows.Forms.Label();
            this.LblColonShow_DiscountaAndNetAmountOfRetrunItems = new System.Windows.Forms.Label();
            this.CmbShow_DiscountaAndNetAmountOfRetrunItems = new System.Windows.Forms.ComboBox();
            this.LblShow_SaleRateMRPAmount = new System.Windows.Forms.Label();
            this.LblColonShow_SaleRateMRPAmount = new System.Windows.Forms.Label();
            this.CmbShow_SaleRateMRPAmount = new System.Windows.Forms.ComboBox();
            this.LblShow_ExtraDetail_DtView = new System.Windows.Forms.Label();
            this.LblColonShow_ExtraDetail_DtView = new System.Windows.Forms.Label();
            this.CmbShow_ExtraDetail_DtView = new System.Windows.Forms.ComboBox();
            this.LblShow_Barcode_Dtview = new System.Windows.Forms.Label();
            this.LblColonShow_Barcode_Dtview = new System.Windows.Forms.Label();
            this.CmbShow_Barcode_Dtview = new System.Windows.Forms.ComboBox();
            this.LblShow_BarcodeInStarting_Dtview = new System.Windows.Forms.Label();
            this.LblColonShow_BarcodeInStarting_Dtview = new System.Windows.Forms.Label();
            this.CmbShow_BarcodeInStarting_Dtview = new System.Windows.Forms.ComboBox();
            this.LblShow_BarcodeSelfCreated = new System.Windows.Forms.Label();
            this.LblColonShow_BarcodeSelfCreated = new System.Windows.Forms.Label();
            this.CmbShow_BarcodeSelfCreated = new System.Windows.Forms.ComboBox();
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
            this.tableLayoutPanel1.Controls.Add(this.LblVoucherName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblColonVoucherName, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.TxtVoucherName, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblUseOldRetrunNarration, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblColonUseOldRetrunNarration, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.CmbUseOldRetrunNarration, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblUseMRPIncriment, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblColonUseMRPIncriment, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.CmbUseMRPIncriment, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblUseSaleRateIncriment, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblColonUseSaleRateIncriment, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.CmbUseSaleRateIncriment, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_SaleRateMRP, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_SaleRateMRP, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_SaleRateMRP, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_StockGodownRack, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_StockGodownRack, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_StockGodownRack, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_BarcodeManually, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_BarcodeManually, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_BarcodeManually, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_ExtraDetail_BatchMfgExpDates, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_ExtraDetail_BatchMfgExpDates, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_ExtraDetail_BatchMfgExpDates, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_PictureforItem, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_PictureforItem, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_PictureforItem, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.LblSkip_NetAmountfield, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSkip_NetAmountfield, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.CmbSkip_NetAmountfield, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.LblSkip_SaleRatefield, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSkip_SaleRatefield, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.CmbSkip_SaleRatefield, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.LblSkip_MRPfield, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSkip_MRPfield, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.CmbSkip_MRPfield, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.LblSkip_PictureBoxfield, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSkip_PictureBoxfield, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.CmbSkip_PictureBoxfield, 3, 13);
            this.tableLayoutPanel1.Controls.Add(this.LblShowResetTextBoxButton, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowResetTextBoxButton, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowResetTextBoxButton, 3, 14);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_ItemStockGroup_Dtview, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_ItemStockGroup_Dtview, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_ItemStockGroup_Dtview, 3, 15);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_DiscountaAndNetAmountOfRetrunItems, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_DiscountaAndNetAmountOfRetrunItems, 2, 16);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_DiscountaAndNetAmountOfRetrunItems, 3, 16);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_SaleRateMRPAmount, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_SaleRateMRPAmount, 2, 17);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_SaleRateMRPAmount, 3, 17);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_ExtraDetail_DtView, 1, 18);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_ExtraDetail_DtView, 2, 18);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_ExtraDetail_DtView, 3, 18);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_Barcode_Dtview, 1, 19);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_Barcode_Dtview, 2, 19);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_Barcode_Dtview, 3, 19);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_BarcodeInStarting_Dtview, 1, 20);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_BarcodeInStarting_Dtview, 2, 20);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_BarcodeInStarting_Dtview, 3, 20);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_BarcodeSelfCreated, 1, 21);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_BarcodeSelfCreated, 2, 21);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_BarcodeSelfCreated, 3, 21);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 23;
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1122, 1035);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // LblVoucherName
            // 
            this.LblVoucherName.AutoSize = true;
            this.LblVoucherName.Location = new System.Drawing.Point(48, 45);
            this.LblVoucherName.Name = "LblVoucherName";
            this.LblVoucherName.Size = new System.Drawing.Size(400, 21);
            this.LblVoucherName.TabIndex = 1;
            this.LblVoucherName.Text = "Voucher Name";
            this.LblVoucherName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonVoucherName
            // 
            this.LblColonVoucherName.AutoSize = true;
            this.LblColonVoucherName.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonVoucherName.Location = new System.Drawing.Point(735, 45);
            this.LblColonVoucherName.Name = "LblColonVoucherName";
            this.LblColonVoucherName.Size = new System.Drawing.Size(14, 21);
            this.LblColonVoucherName.TabIndex = 1;
            this.LblColonVoucherName.Text = ":";
            this.LblColonVoucherName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtVoucherName
            // 
            this.TxtVoucherName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtVoucherName.MaxLength = 50;
            this.TxtVoucherName.Location = new System.Drawing.Point(780, 48);
            this.TxtVoucherName.Name = "TxtVoucherName";
            this.TxtVoucherName.Size = new System.Drawing.Size(290, 29);
            this.TxtVoucherName.TabIndex = 1;
            // 
            // LblUseOldRetrunNarration
            // 
            this.LblUseOldRetrunNarration.AutoSize = true;
            this.LblUseOldRetrunNarration.Location = new System.Drawing.Point(48, 90);
            this.LblUseOldRetrunNarration.Name = "LblUseOldRetrunNarration";
            this.LblUseOldRetrunNarration.Size = new System.Drawing.Size(400, 21);
            this.LblUseOldRetrunNarration.TabIndex = 2;
            this.LblUseOldRetrunNarration.Text = "Use the Narration of the Returned Voucher";
            this.LblUseOldRetrunNarration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonUseOldRetrunNarration
            // 
            this.LblColonUseOldRetrunNarration.AutoSize = true;
            this.LblColonUseOldRetrunNarration.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonUseOldRetrunNarration.Location = new System.Drawing.Point(735, 90);
            this.LblColonUseOldRetrunNarration.Name = "LblColonUseOldRetrunNarration";
            this.LblColonUseOldRetrunNarration.Size = new System.Drawing.Size(14, 21);
            this.LblColonUseOldRetrunNarration.TabIndex = 2;
            this.LblColonUseOldRetrunNarration.Text = ":";
            this.LblColonUseOldRetrunNarration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbUseOldRetrunNarration
            // 
            this.CmbUseOldRetrunNarration.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbUseOldRetrunNarration.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbUseOldRetrunNarration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUseOldRetrunNarration.FormattingEnabled = true;
            this.CmbUseOldRetrunNarration.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbUseOldRetrunNarration.Location = new System.Drawing.Point(780, 93);
            this.CmbUseOldRetrunNarration.Name = "CmbUseOldRetrunNarration";
            this.CmbUseOldRetrunNarration.Size = new System.Drawing.Size(121, 29);
            this.CmbUseOldRetrunNarration.TabIndex = 2;
            // 
            // LblUseMRPIncriment
            // 
            this.LblUseMRPIncriment.AutoSize = true;
            this.LblUseMRPIncriment.Location = new System.Drawing.Point(48, 135);
            this.LblUseMRPIncriment.Name = "LblUseMRPIncriment";
            this.LblUseMRPIncriment.Size = new System.Drawing.Size(400, 21);
            this.LblUseMRPIncriment.TabIndex = 3;
            this.LblUseMRPIncriment.Text = "Use MRP Increment";
            this.LblUseMRPIncriment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonUseMRPIncriment
            // 
            this.LblColonUseMRPIncriment.AutoSize = true;
            this.LblColonUseMRPIncriment.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonUseMRPIncriment.Location = new System.Drawing.Point(735, 135);
            this.LblColonUseMRPIncriment.Name = "LblColonUseMRPIncriment";
            this.LblColonUseMRPIncriment.Size = new System.Drawing.Size(14, 21);
            this.LblColonUseMRPIncriment.TabIndex = 3;
            this.LblColonUseMRPIncriment.Text = ":";
            this.LblColonUseMRPIncriment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbUseMRPIncriment
            // 
            this.CmbUseMRPIncriment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbUseMRPIncriment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbUseMRPIncriment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUseMRPIncriment.FormattingEnabled = true;
            this.CmbUseMRPIncriment.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbUseMRPIncriment.Location = new System.Drawing.Point(780, 138);
            this.CmbUseMRPIncriment.Name = "CmbUseMRPIncriment";
            this.CmbUseMRPIncriment.Size = new System.Drawing.Size(121, 29);
            this.CmbUseMRPIncriment.TabIndex = 3;
            // 
            // LblUseSaleRateIncriment
            // 
            this.LblUseSaleRateIncriment.AutoSize = true;
            this.LblUseSaleRateIncriment.Location = new System.Drawing.Point(48, 180);
            this.LblUseSaleRateIncriment.Name = "LblUseSaleRateIncriment";
            this.LblUseSaleRateIncriment.Size = new System.Drawing.Size(400, 21);
            this.LblUseSaleRateIncriment.TabIndex = 4;
            this.LblUseSaleRateIncriment.Text = "Use Sale Rate Increment";
            this.LblUseSaleRateIncriment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonUseSaleRateIncriment
            // 
            this.LblColonUseSaleRateIncriment.AutoSize = true;
            this.LblColonUseSaleRateIncriment.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonUseSaleRateIncriment.Location = new System.Drawing.Point(735, 180);
            this.LblColonUseSaleRateIncriment.Name = "LblColonUseSaleRateIncriment";
            this.LblColonUseSaleRateIncriment.Size = new System.Drawing.Size(14, 21);
            this.LblColonUseSaleRateIncriment.TabIndex = 4;
            this.LblColonUseSaleRateIncriment.Text = ":";
            this.LblColonUseSaleRateIncriment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbUseSaleRateIncriment
            // 
            this.CmbUseSaleRateIncriment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbUseSaleRateIncriment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbUseSaleRateIncriment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUseSaleRateIncriment.FormattingEnabled = true;
            this.CmbUseSaleRateIncriment.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbUseSaleRateIncriment.Location = new System.Drawing.Point(780, 183);
            this.CmbUseSaleRateIncriment.Name = "CmbUseSaleRateIncriment";
            this.CmbUseSaleRateIncriment.Size = new System.Drawing.Size(121, 29);
            this.CmbUseSaleRateIncriment.TabIndex = 4;
            // 
            // LblProvide_SaleRateMRP
            // 
            this.LblProvide_SaleRateMRP.AutoSize = true;
            this.LblProvide_SaleRateMRP.Location = new System.Drawing.Point(48, 225);
            this.LblProvide_SaleRateMRP.Name = "LblProvide_SaleRateMRP";
            this.LblProvide_SaleRateMRP.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_SaleRateMRP.TabIndex = 5;
            this.LblProvide_SaleRateMRP.Text = "Provide Sale Rate and MRP";
            this.LblProvide_SaleRateMRP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_SaleRateMRP
            // 
            this.LblColonProvide_SaleRateMRP.AutoSize = true;
            this.LblColonProvide_SaleRateMRP.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_SaleRateMRP.Location = new System.Drawing.Point(735, 225);
            this.LblColonProvide_SaleRateMRP.Name = "LblColonProvide_SaleRateMRP";
            this.LblColonProvide_SaleRateMRP.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_SaleRateMRP.TabIndex = 5;
            this.LblColonProvide_SaleRateMRP.Text = ":";
            this.LblColonProvide_SaleRateMRP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_SaleRateMRP
            // 
            this.CmbProvide_SaleRateMRP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_SaleRateMRP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_SaleRateMRP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_SaleRateMRP.FormattingEnabled = true;
            this.CmbProvide_SaleRateMRP.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_SaleRateMRP.Location = new System.Drawing.Point(780, 228);
            this.CmbProvide_SaleRateMRP.Name = "CmbProvide_SaleRateMRP";
            this.CmbProvide_SaleRateMRP.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_SaleRateMRP.TabIndex = 5;
            // 
            // LblProvide_StockGodownRack
            // 
            this.LblProvide_StockGodownRack.AutoSize = true;
            this.LblProvide_StockGodownRack.Location = new System.Drawing.Point(48, 270);
            this.LblProvide_StockGodownRack.Name = "LblProvide_StockGodownRack";
            this.LblProvide_StockGodownRack.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_StockGodownRack.TabIndex = 6;
            this.LblProvide_StockGodownRack.Text = "Provide Stock Godown and Rack";
            this.LblProvide_StockGodownRack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_StockGodownRack
            // 
            this.LblColonProvide_StockGodownRack.AutoSize = true;
            this.LblColonProvide_StockGodownRack.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_StockGodownRack.Location = new System.Drawing.Point(735, 270);
            this.LblColonProvide_StockGodownRack.Name = "LblColonProvide_StockGodownRack";
            this.LblColonProvide_StockGodownRack.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_StockGodownRack.TabIndex = 6;
            this.LblColonProvide_StockGodownRack.Text = ":";
            this.LblColonProvide_StockGodownRack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_StockGodownRack
            // 
            this.CmbProvide_StockGodownRack.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_StockGodownRack.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_StockGodownRack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_StockGodownRack.FormattingEnabled = true;
            this.CmbProvide_StockGodownRack.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_StockGodownRack.Location = new System.Drawing.Point(780, 273);
            this.CmbProvide_StockGodownRack.Name = "CmbProvide_StockGodownRack";
            this.CmbProvide_StockGodownRack.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_StockGodownRack.TabIndex = 6;
            // 
            // LblProvide_BarcodeManually
            // 
            this.LblProvide_BarcodeManually.AutoSize = true;
            this.LblProvide_BarcodeManually.Location = new System.Drawing.Point(48, 315);
            this.LblProvide_BarcodeManually.Name = "LblProvide_BarcodeManually";
            this.LblProvide_BarcodeManually.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_BarcodeManually.TabIndex = 7;
            this.LblProvide_BarcodeManually.Text = "Provide Barcode Manually";
            this.LblProvide_BarcodeManually.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_BarcodeManually
            // 
            this.LblColonProvide_BarcodeManually.AutoSize = true;
            this.LblColonProvide_BarcodeManually.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_BarcodeManually.Location = new System.Drawing.Point(735, 315);
            this.LblColonProvide_BarcodeManually.Name = "LblColonProvide_BarcodeManually";
            this.LblColonProvide_BarcodeManually.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_BarcodeManually.TabIndex = 7;
            this.LblColonProvide_BarcodeManually.Text = ":";
            this.LblColonProvide_BarcodeManually.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_BarcodeManually
            // 
            this.CmbProvide_BarcodeManually.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_BarcodeManually.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_BarcodeManually.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_BarcodeManually.FormattingEnabled = true;
            this.CmbProvide_BarcodeManually.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_BarcodeManually.Location = new System.Drawing.Point(780, 318);
            this.CmbProvide_BarcodeManually.Name = "CmbProvide_BarcodeManually";
            this.CmbProvide_BarcodeManually.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_BarcodeManually.TabIndex = 7;
            // 
            // LblProvide_ExtraDetail_BatchMfgExpDates
            // 
            this.LblProvide_ExtraDetail_BatchMfgExpDates.AutoSize = true;
            this.LblProvide_ExtraDetail_BatchMfgExpDates.Location = new System.Drawing.Point(48, 360);
            this.LblProvide_ExtraDetail_BatchMfgExpDates.Name = "LblProvide_ExtraDetail_BatchMfgExpDates";
            this.LblProvide_ExtraDetail_BatchMfgExpDates.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_ExtraDetail_BatchMfgExpDates.TabIndex = 8;
            this.LblProvide_ExtraDetail_BatchMfgExpDates.Text = "Provide Extra Detail (Batch No, Mfg and Exp Dates)";
            this.LblProvide_ExtraDetail_BatchMfgExpDates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_ExtraDetail_BatchMfgExpDates
            // 
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates.AutoSize = true;
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates.Location = new System.Drawing.Point(735, 360);
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates.Name = "LblColonProvide_ExtraDetail_BatchMfgExpDates";
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates.TabIndex = 8;
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates.Text = ":";
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_ExtraDetail_BatchMfgExpDates
            // 
            this.CmbProvide_ExtraDetail_BatchMfgExpDates.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_ExtraDetail_BatchMfgExpDates.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_ExtraDetail_BatchMfgExpDates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_ExtraDetail_BatchMfgExpDates.FormattingEnabled = true;
            this.CmbProvide_ExtraDetail_BatchMfgExpDates.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_ExtraDetail_BatchMfgExpDates.Location = new System.Drawing.Point(780, 363);
            this.CmbProvide_ExtraDetail_BatchMfgExpDates.Name = "CmbProvide_ExtraDetail_BatchMfgExpDates";
            this.CmbProvide_ExtraDetail_BatchMfgExpDates.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_ExtraDetail_BatchMfgExpDates.TabIndex = 8;
            // 
            // LblProvide_PictureforItem
            // 
            this.LblProvide_PictureforItem.AutoSize = true;
            this.LblProvide_PictureforItem.Location = new System.Drawing.Point(48, 405);
            this.LblProvide_PictureforItem.Name = "LblProvide_PictureforItem";
            this.LblProvide_PictureforItem.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_PictureforItem.TabIndex = 9;
            this.LblProvide_PictureforItem.Text = "Provide Picture for the Item";
            this.LblProvide_PictureforItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_PictureforItem
            // 
            this.LblColonProvide_PictureforItem.AutoSize = true;
            this.LblColonProvide_PictureforItem.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_PictureforItem.Location = new System.Drawing.Point(735, 405);
            this.LblColonProvide_PictureforItem.Name = "LblColonProvide_PictureforItem";
            this.LblColonProvide_PictureforItem.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_PictureforItem.TabIndex = 9;
            this.LblColonProvide_PictureforItem.Text = ":";
            this.LblColonProvide_PictureforItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_PictureforItem
            // 
            this.CmbProvide_PictureforItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_PictureforItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_PictureforItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_PictureforItem.FormattingEnabled = true;
            this.CmbProvide_PictureforItem.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_PictureforItem.Location = new System.Drawing.Point(780, 408);
            this.CmbProvide_PictureforItem.Name = "CmbProvide_PictureforItem";
            this.CmbProvide_PictureforItem.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_PictureforItem.TabIndex = 9;
            // 
            // LblSkip_NetAmountfield
            // 
            this.LblSkip_NetAmountfield.AutoSize = true;
            this.LblSkip_NetAmountfield.Location = new System.Drawing.Point(48, 450);
            this.LblSkip_NetAmountfield.Name = "LblSkip_NetAmountfield";
            this.LblSkip_NetAmountfield.Size = new System.Drawing.Size(400, 21);
            this.LblSkip_NetAmountfield.TabIndex = 10;
            this.LblSkip_NetAmountfield.Text = "Skip Net Amount Field";
            this.LblSkip_NetAmountfield.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSkip_NetAmountfield
            // 
            this.LblColonSkip_NetAmountfield.AutoSize = true;
            this.LblColonSkip_NetAmountfield.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSkip_NetAmountfield.Location = new System.Drawing.Point(735, 450);
            this.LblColonSkip_NetAmountfield.Name = "LblColonSkip_NetAmountfield";
            this.LblColonSkip_NetAmountfield.Size = new System.Drawing.Size(14, 21);
            this.LblColonSkip_NetAmountfield.TabIndex = 10;
            this.LblColonSkip_NetAmountfield.Text = ":";
            this.LblColonSkip_NetAmountfield.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSkip_NetAmountfield
            // 
            this.CmbSkip_NetAmountfield.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSkip_NetAmountfield.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSkip_NetAmountfield.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSkip_NetAmountfield.FormattingEnabled = true;
            this.CmbSkip_NetAmountfield.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSkip_NetAmountfield.Location = new System.Drawing.Point(780, 453);
            this.CmbSkip_NetAmountfield.Name = "CmbSkip_NetAmountfield";
            this.CmbSkip_NetAmountfield.Size = new System.Drawing.Size(121, 29);
            this.CmbSkip_NetAmountfield.TabIndex = 10;
            // 
            // LblSkip_SaleRatefield
            // 
            this.LblSkip_SaleRatefield.AutoSize = true;
            this.LblSkip_SaleRatefield.Location = new System.Drawing.Point(48, 495);
            this.LblSkip_SaleRatefield.Name = "LblSkip_SaleRatefield";
            this.LblSkip_SaleRatefield.Size = new System.Drawing.Size(400, 21);
            this.LblSkip_SaleRatefield.TabIndex = 11;
            this.LblSkip_SaleRatefield.Text = "Skip Sale Rate Field";
            this.LblSkip_SaleRatefield.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSkip_SaleRatefield
            // 
            this.LblColonSkip_SaleRatefield.AutoSize = true;
            this.LblColonSkip_SaleRatefield.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSkip_SaleRatefield.Location = new System.Drawing.Point(735, 495);
            this.LblColonSkip_SaleRatefield.Name = "LblColonSkip_SaleRatefield";
            this.LblColonSkip_SaleRatefield.Size = new System.Drawing.Size(14, 21);
            this.LblColonSkip_SaleRatefield.TabIndex = 11;
            this.LblColonSkip_SaleRatefield.Text = ":";
            this.LblColonSkip_SaleRatefield.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSkip_SaleRatefield
            // 
            this.CmbSkip_SaleRatefield.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSkip_SaleRatefield.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSkip_SaleRatefield.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSkip_SaleRatefield.FormattingEnabled = true;
            this.CmbSkip_SaleRatefield.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSkip_SaleRatefield.Location = new System.Drawing.Point(780, 498);
            this.CmbSkip_SaleRatefield.Name = "CmbSkip_SaleRatefield";
            this.CmbSkip_SaleRatefield.Size = new System.Drawing.Size(121, 29);
            this.CmbSkip_SaleRatefield.TabIndex = 11;
            // 
            // LblSkip_MRPfield
            // 
            this.LblSkip_MRPfield.AutoSize = true;
            this.LblSkip_MRPfield.Location = new System.Drawing.Point(48, 540);
            this.LblSkip_MRPfield.Name = "LblSkip_MRPfield";
            this.LblSkip_MRPfield.Size = new System.Drawing.Size(400, 21);
            this.LblSkip_MRPfield.TabIndex = 12;
            this.LblSkip_MRPfield.Text = "Skip MRP Field";
            this.LblSkip_MRPfield.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSkip_MRPfield
            // 
            this.LblColonSkip_MRPfield.AutoSize = true;
            this.LblColonSkip_MRPfield.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSkip_MRPfield.Location = new System.Drawing.Point(735, 540);
            this.LblColonSkip_MRPfield.Name = "LblColonSkip_MRPfield";
            this.LblColonSkip_MRPfield.Size = new System.Drawing.Size(14, 21);
            this.LblColonSkip_MRPfield.TabIndex = 12;
            this.LblColonSkip_MRPfield.Text = ":";
            this.LblColonSkip_MRPfield.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSkip_MRPfield
            // 
            this.CmbSkip_MRPfield.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSkip_MRPfield.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSkip_MRPfield.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSkip_MRPfield.FormattingEnabled = true;
            this.CmbSkip_MRPfield.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSkip_MRPfield.Location = new System.Drawing.Point(780, 543);
            this.CmbSkip_MRPfield.Name = "CmbSkip_MRPfield";
            this.CmbSkip_MRPfield.Size = new System.Drawing.Size(121, 29);
            this.CmbSkip_MRPfield.TabIndex = 12;
            // 
            // LblSkip_PictureBoxfield
            // 
            this.LblSkip_PictureBoxfield.AutoSize = true;
            this.LblSkip_PictureBoxfield.Location = new System.Drawing.Point(48, 585);
            this.LblSkip_PictureBoxfield.Name = "LblSkip_PictureBoxfield";
            this.LblSkip_PictureBoxfield.Size = new System.Drawing.Size(400, 21);
            this.LblSkip_PictureBoxfield.TabIndex = 13;
            this.LblSkip_PictureBoxfield.Text = "Skip Picture Field";
            this.LblSkip_PictureBoxfield.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSkip_PictureBoxfield
            // 
            this.LblColonSkip_PictureBoxfield.AutoSize = true;
            this.LblColonSkip_PictureBoxfield.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSkip_PictureBoxfield.Location = new System.Drawing.Point(735, 585);
            this.LblColonSkip_PictureBoxfield.Name = "LblColonSkip_PictureBoxfield";
            this.LblColonSkip_PictureBoxfield.Size = new System.Drawing.Size(14, 21);
            this.LblColonSkip_PictureBoxfield.TabIndex = 13;
            this.LblColonSkip_PictureBoxfield.Text = ":";
            this.LblColonSkip_PictureBoxfield.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSkip_PictureBoxfield
            // 
            this.CmbSkip_PictureBoxfield.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSkip_PictureBoxfield.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSkip_PictureBoxfield.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSkip_PictureBoxfield.FormattingEnabled = true;
            this.CmbSkip_PictureBoxfield.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSkip_PictureBoxfield.Location = new System.Drawing.Point(780, 588);
            this.CmbSkip_PictureBoxfield.Name = "CmbSkip_PictureBoxfield";
            this.CmbSkip_PictureBoxfield.Size = new System.Drawing.Size(121, 29);
            this.CmbSkip_PictureBoxfield.TabIndex = 13;
            // 
            // LblShowResetTextBoxButton
            // 
            this.LblShowResetTextBoxButton.AutoSize = true;
            this.LblShowResetTextBoxButton.Location = new System.Drawing.Point(48, 630);
            this.LblShowResetTextBoxButton.Name = "LblShowResetTextBoxButton";
            this.LblShowResetTextBoxButton.Size = new System.Drawing.Size(400, 21);
            this.LblShowResetTextBoxButton.TabIndex = 14;
            this.LblShowResetTextBoxButton.Text = "Show Clear Text Box Button";
            this.LblShowResetTextBoxButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowResetTextBoxButton
            // 
            this.LblColonShowResetTextBoxButton.AutoSize = true;
            this.LblColonShowResetTextBoxButton.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowResetTextBoxButton.Location = new System.Drawing.Point(735, 630);
            this.LblColonShowResetTextBoxButton.Name = "LblColonShowResetTextBoxButton";
            this.LblColonShowResetTextBoxButton.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowResetTextBoxButton.TabIndex = 14;
            this.LblColonShowResetTextBoxButton.Text = ":";
            this.LblColonShowResetTextBoxButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowResetTextBoxButton
            // 
            this.CmbShowResetTextBoxButton.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowResetTextBoxButton.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowResetTextBoxButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowResetTextBoxButton.FormattingEnabled = true;
            this.CmbShowResetTextBoxButton.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowResetTextBoxButton.Location = new System.Drawing.Point(780, 633);
            this.CmbShowResetTextBoxButton.Name = "CmbShowResetTextBoxButton";
            this.CmbShowResetTextBoxButton.Size = new System.Drawing.Size(121, 29);
            this.CmbShowResetTextBoxButton.TabIndex = 14;
            // 
            // LblShow_ItemStockGroup_Dtview
            // 
            this.LblShow_ItemStockGroup_Dtview.AutoSize = true;
            this.LblShow_ItemStockGroup_Dtview.Location = new System.Drawing.Point(48, 675);
            this.LblShow_ItemStockGroup_Dtview.Name = "LblShow_ItemStockGroup_Dtview";
            this.LblShow_ItemStockGroup_Dtview.Size = new System.Drawing.Size(400, 21);
            this.LblShow_ItemStockGroup_Dtview.TabIndex = 15;
            this.LblShow_ItemStockGroup_Dtview.Text = "Show Stock Group in the List";
            this.LblShow_ItemStockGroup_Dtview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_ItemStockGroup_Dtview
            // 
            this.LblColonShow_ItemStockGroup_Dtview.AutoSize = true;
            this.LblColonShow_ItemStockGroup_Dtview.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_ItemStockGroup_Dtview.Location = new System.Drawing.Point(735, 675);
            this.LblColonShow_ItemStockGroup_Dtview.Name = "LblColonShow_ItemStockGroup_Dtview";
            this.LblColonShow_ItemStockGroup_Dtview.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_ItemStockGroup_Dtview.TabIndex = 15;
            this.LblColonShow_ItemStockGroup_Dtview.Text = ":";
            this.LblColonShow_ItemStockGroup_Dtview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_ItemStockGroup_Dtview
            // 
            this.CmbShow_ItemStockGroup_Dtview.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_ItemStockGroup_Dtview.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_ItemStockGroup_Dtview.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_ItemStockGroup_Dtview.FormattingEnabled = true;
            this.CmbShow_ItemStockGroup_Dtview.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_ItemStockGroup_Dtview.Location = new System.Drawing.Point(780, 678);
            this.CmbShow_ItemStockGroup_Dtview.Name = "CmbShow_ItemStockGroup_Dtview";
            this.CmbShow_ItemStockGroup_Dtview.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_ItemStockGroup_Dtview.TabIndex = 15;
            // 
            // LblShow_DiscountaAndNetAmountOfRetrunItems
            // 
            this.LblShow_DiscountaAndNetAmountOfRetrunItems.AutoSize = true;
            this.LblShow_DiscountaAndNetAmountOfRetrunItems.Location = new System.Drawing.Point(48, 720);
            this.LblShow_DiscountaAndNetAmountOfRetrunItems.Name = "LblShow_DiscountaAndNetAmountOfRetrunItems";
            this.LblShow_DiscountaAndNetAmountOfRetrunItems.Size = new System.Drawing.Size(400, 21);
            this.LblShow_DiscountaAndNetAmountOfRetrunItems.TabIndex = 16;
            this.LblShow_DiscountaAndNetAmountOfRetrunItems.Text = "Show Discount and Net Amount of the Returned Items";
            this.LblShow_DiscountaAndNetAmountOfRetrunItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_DiscountaAndNetAmountOfRetrunItems
            // 
            this.LblColonShow_DiscountaAndNetAmountOfRetrunItems.AutoSize = true;
            this.LblColonShow_DiscountaAndNetAmountOfRetrunItems.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_DiscountaAndNetAmountOfRetrunItems.Location = new System.Drawing.Point(735, 720);
            this.LblColonShow_DiscountaAndNetAmountOfRetrunItems.Name = "LblColonShow_DiscountaAndNetAmountOfRetrunItems";
            this.LblColonShow_DiscountaAndNetAmountOfRetrunItems.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_DiscountaAndNetAmountOfRetrunItems.TabIndex = 16;
            this.LblColonShow_DiscountaAndNetAmountOfRetrunItems.Text = ":";
            this.LblColonShow_DiscountaAndNetAmountOfRetrunItems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_DiscountaAndNetAmountOfRetrunItems
            // 
            this.CmbShow_DiscountaAndNetAmountOfRetrunItems.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_DiscountaAndNetAmountOfRetrunItems.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_DiscountaAndNetAmountOfRetrunItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_DiscountaAndNetAmountOfRetrunItems.FormattingEnabled = true;
            this.CmbShow_DiscountaAndNetAmountOfRetrunItems.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_DiscountaAndNetAmountOfRetrunItems.Location = new System.Drawing.Point(780, 723);
            this.CmbShow_DiscountaAndNetAmountOfRetrunItems.Name = "CmbShow_DiscountaAndNetAmountOfRetrunItems";
            this.CmbShow_DiscountaAndNetAmountOfRetrunItems.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_DiscountaAndNetAmountOfRetrunItems.TabIndex = 16;
            // 
            // LblShow_SaleRateMRPAmount
            // 
            this.LblShow_SaleRateMRPAmount.AutoSize = true;
            this.LblShow_SaleRateMRPAmount.Location = new System.Drawing.Point(48, 765);
            this.LblShow_SaleRateMRPAmount.Name = "LblShow_SaleRateMRPAmount";
            this.LblShow_SaleRateMRPAmount.Size = new System.Drawing.Size(400, 21);
            this.LblShow_SaleRateMRPAmount.TabIndex = 17;
            this.LblShow_SaleRateMRPAmount.Text = "Show Sale Rate and MRP Amount in the List";
            this.LblShow_SaleRateMRPAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_SaleRateMRPAmount
            // 
            this.LblColonShow_SaleRateMRPAmount.AutoSize = true;
            this.LblColonShow_SaleRateMRPAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_SaleRateMRPAmount.Location = new System.Drawing.Point(735, 765);
            this.LblColonShow_SaleRateMRPAmount.Name = "LblColonShow_SaleRateMRPAmount";
            this.LblColonShow_SaleRateMRPAmount.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_SaleRateMRPAmount.TabIndex = 17;
            this.LblColonShow_SaleRateMRPAmount.Text = ":";
            this.LblColonShow_SaleRateMRPAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_SaleRateMRPAmount
            // 
            this.CmbShow_SaleRateMRPAmount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_SaleRateMRPAmount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_SaleRateMRPAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_SaleRateMRPAmount.FormattingEnabled = true;
            this.CmbShow_SaleRateMRPAmount.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_SaleRateMRPAmount.Location = new System.Drawing.Point(780, 768);
            this.CmbShow_SaleRateMRPAmount.Name = "CmbShow_SaleRateMRPAmount";
            this.CmbShow_SaleRateMRPAmount.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_SaleRateMRPAmount.TabIndex = 17;
            // 
            // LblShow_ExtraDetail_DtView
            // 
            this.LblShow_ExtraDetail_DtView.AutoSize = true;
            this.LblShow_ExtraDetail_DtView.Location = new System.Drawing.Point(48, 810);
            this.LblShow_ExtraDetail_DtView.Name = "LblShow_ExtraDetail_DtView";
            this.LblShow_ExtraDetail_DtView.Size = new System.Drawing.Size(400, 21);
            this.LblShow_ExtraDetail_DtView.TabIndex = 18;
            this.LblShow_ExtraDetail_DtView.Text = "Show Extra Detail in the List";
            this.LblShow_ExtraDetail_DtView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_ExtraDetail_DtView
            // 
            this.LblColonShow_ExtraDetail_DtView.AutoSize = true;
            this.LblColonShow_ExtraDetail_DtView.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_ExtraDetail_DtView.Location = new System.Drawing.Point(735, 810);
            this.LblColonShow_ExtraDetail_DtView.Name = "LblColonShow_ExtraDetail_DtView";
            this.LblColonShow_ExtraDetail_DtView.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_ExtraDetail_DtView.TabIndex = 18;
            this.LblColonShow_ExtraDetail_DtView.Text = ":";
            this.LblColonShow_ExtraDetail_DtView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_ExtraDetail_DtView
            // 
            this.CmbShow_ExtraDetail_DtView.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_ExtraDetail_DtView.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_ExtraDetail_DtView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_ExtraDetail_DtView.FormattingEnabled = true;
            this.CmbShow_ExtraDetail_DtView.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_ExtraDetail_DtView.Location = new System.Drawing.Point(780, 813);
            this.CmbShow_ExtraDetail_DtView.Name = "CmbShow_ExtraDetail_DtView";
            this.CmbShow_ExtraDetail_DtView.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_ExtraDetail_DtView.TabIndex = 18;
            // 
            // LblShow_Barcode_Dtview
            // 
            this.LblShow_Barcode_Dtview.AutoSize = true;
            this.LblShow_Barcode_Dtview.Location = new System.Drawing.Point(48, 855);
            this.LblShow_Barcode_Dtview.Name = "LblShow_Barcode_Dtview";
            this.LblShow_Barcode_Dtview.Size = new System.Drawing.Size(400, 21);
            this.LblShow_Barcode_Dtview.TabIndex = 19;
            this.LblShow_Barcode_Dtview.Text = "Show Barcode in the List";
            this.LblShow_Barcode_Dtview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_Barcode_Dtview
            // 
            this.LblColonShow_Barcode_Dtview.AutoSize = true;
            this.LblColonShow_Barcode_Dtview.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_Barcode_Dtview.Location = new System.Drawing.Point(735, 855);
            this.LblColonShow_Barcode_Dtview.Name = "LblColonShow_Barcode_Dtview";
            this.LblColonShow_Barcode_Dtview.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_Barcode_Dtview.TabIndex = 19;
            this.LblColonShow_Barcode_Dtview.Text = ":";
            this.LblColonShow_Barcode_Dtview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_Barcode_Dtview
            // 
            this.CmbShow_Barcode_Dtview.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_Barcode_Dtview.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_Barcode_Dtview.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_Barcode_Dtview.FormattingEnabled = true;
            this.CmbShow_Barcode_Dtview.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_Barcode_Dtview.Location = new System.Drawing.Point(780, 858);
            this.CmbShow_Barcode_Dtview.Name = "CmbShow_Barcode_Dtview";
            this.CmbShow_Barcode_Dtview.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_Barcode_Dtview.TabIndex = 19;
            // 
            // LblShow_BarcodeInStarting_Dtview
            // 
            this.LblShow_BarcodeInStarting_Dtview.AutoSize = true;
            this.LblShow_BarcodeInStarting_Dtview.Location = new System.Drawing.Point(48, 900);
            this.LblShow_BarcodeInStarting_Dtview.Name = "LblShow_BarcodeInStarting_Dtview";
            this.LblShow_BarcodeInStarting_Dtview.Size = new System.Drawing.Size(400, 21);
            this.LblShow_BarcodeInStarting_Dtview.TabIndex = 20;
            this.LblShow_BarcodeInStarting_Dtview.Text = "Show Barcode in Starting";
            this.LblShow_BarcodeInStarting_Dtview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_BarcodeInStarting_Dtview
            // 
            this.LblColonShow_BarcodeInStarting_Dtview.AutoSize = true;
            this.LblColonShow_BarcodeInStarting_Dtview.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_BarcodeInStarting_Dtview.Location = new System.Drawing.Point(735, 900);
            this.LblColonShow_BarcodeInStarting_Dtview.Name = "LblColonShow_BarcodeInStarting_Dtview";
            this.LblColonShow_BarcodeInStarting_Dtview.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_BarcodeInStarting_Dtview.TabIndex = 20;
            this.LblColonShow_BarcodeInStarting_Dtview.Text = ":";
            this.LblColonShow_BarcodeInStarting_Dtview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_BarcodeInStarting_Dtview
            // 
            this.CmbShow_BarcodeInStarting_Dtview.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_BarcodeInStarting_Dtview.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_BarcodeInStarting_Dtview.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_BarcodeInStarting_Dtview.FormattingEnabled = true;
            this.CmbShow_BarcodeInStarting_Dtview.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_BarcodeInStarting_Dtview.Location = new System.Drawing.Point(780, 903);
            this.CmbShow_BarcodeInStarting_Dtview.Name = "CmbShow_BarcodeInStarting_Dtview";
            this.CmbShow_BarcodeInStarting_Dtview.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_BarcodeInStarting_Dtview.TabIndex = 20;
            // 
            // LblShow_BarcodeSelfCreated
            // 
            this.LblShow_BarcodeSelfCreated.AutoSize = true;
            this.LblShow_BarcodeSelfCreated.Location = new System.Drawing.Point(48, 945);
            this.LblShow_BarcodeSelfCreated.Name = "LblShow_BarcodeSelfCreated";
            this.LblShow_BarcodeSelfCreated.Size = new System.Drawing.Size(400, 21);
            this.LblShow_BarcodeSelfCreated.TabIndex = 21;
            this.LblShow_BarcodeSelfCreated.Text = "Show Self Created Barcode";
            this.LblShow_BarcodeSelfCreated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_BarcodeSelfCreated
            // 
            this.LblColonShow_BarcodeSelfCreated.AutoSize = true;
            this.LblColonShow_BarcodeSelfCreated.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_BarcodeSelfCreated.Location = new System.Drawing.Point(735, 945);
            this.LblColonShow_BarcodeSelfCreated.Name = "LblColonShow_BarcodeSelfCreated";
            this.LblColonShow_BarcodeSelfCreated.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_BarcodeSelfCreated.TabIndex = 21;
            this.LblColonShow_BarcodeSelfCreated.Text = ":";
            this.LblColonShow_BarcodeSelfCreated.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_BarcodeSelfCreated
            // 
            this.CmbShow_BarcodeSelfCreated.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_BarcodeSelfCreated.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_BarcodeSelfCreated.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_BarcodeSelfCreated.FormattingEnabled = true;
            this.CmbShow_BarcodeSelfCreated.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_BarcodeSelfCreated.Location = new System.Drawing.Point(780, 948);
            this.CmbShow_BarcodeSelfCreated.Name = "CmbShow_BarcodeSelfCreated";
            this.CmbShow_BarcodeSelfCreated.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_BarcodeSelfCreated.TabIndex = 21;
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
            this.PanelTabellayoutValuesMain.Size = new System.Drawing.Size(1122, 1037);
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
            // SaleReturnAddinStock_formConfigration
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
            this.Name = "SaleReturnAddinStock_formConfigration";
            this.Text = " Configuration...";
            this.Load += new System.EventHandler(this.SaleReturnAddinStock_formConfigration_Load);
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
