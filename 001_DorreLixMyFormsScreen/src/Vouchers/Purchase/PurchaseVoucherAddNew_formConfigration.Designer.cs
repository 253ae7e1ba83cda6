namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    partial class PurchaseVoucherAddNew_formConfigration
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
        private System.Windows.Forms.Label LblProvide_ReceiptDetail1;
        private System.Windows.Forms.Label LblColonProvide_ReceiptDetail1;
        private System.Windows.Forms.ComboBox CmbProvide_ReceiptDetail1;
        private System.Windows.Forms.Label LblProvide_SupplierDetail2;
        private System.Windows.Forms.Label LblColonProvide_SupplierDetail2;
        private System.Windows.Forms.ComboBox CmbProvide_SupplierDetail2;
        private System.Windows.Forms.Label LblProvide_DiscountOnEachItem3;
        private System.Windows.Forms.Label LblColonProvide_DiscountOnEachItem3;
        private System.Windows.Forms.ComboBox CmbProvide_DiscountOnEachItem3;
        private System.Windows.Forms.Label LblProvide_SaleRateMRP4;
        private System.Windows.Forms.Label LblColonProvide_SaleRateMRP4;
        private System.Windows.Forms.ComboBox CmbProvide_SaleRateMRP4;
        private System.Windows.Forms.Label LblProvide_StockGodownRack5;
        private System.Windows.Forms.Label LblColonProvide_StockGodownRack5;
        private System.Windows.Forms.ComboBox CmbProvide_StockGodownRack5;
        private System.Windows.Forms.Label LblProvide_BarcodeManually6;
        private System.Windows.Forms.Label LblColonProvide_BarcodeManually6;
        private System.Windows.Forms.ComboBox CmbProvide_BarcodeManually6;
        private System.Windows.Forms.Label LblProvide_ExtraDetail_BatchMfgExpDates7;
        private System.Windows.Forms.Label LblColonProvide_ExtraDetail_BatchMfgExpDates7;
        private System.Windows.Forms.ComboBox CmbProvide_ExtraDetail_BatchMfgExpDates7;
        private System.Windows.Forms.Label LblProvide_PictureforItem8;
        private System.Windows.Forms.Label LblColonProvide_PictureforItem8;
        private System.Windows.Forms.ComboBox CmbProvide_PictureforItem8;
        private System.Windows.Forms.Label LblSkip_GroupBox9;
        private System.Windows.Forms.Label LblColonSkip_GroupBox9;
        private System.Windows.Forms.ComboBox CmbSkip_GroupBox9;
        private System.Windows.Forms.Label LblSkip_AlternateCompoundUnits10;
        private System.Windows.Forms.Label LblColonSkip_AlternateCompoundUnits10;
        private System.Windows.Forms.ComboBox CmbSkip_AlternateCompoundUnits10;
        private System.Windows.Forms.Label LblSkip_NetAmountfield11;
        private System.Windows.Forms.Label LblColonSkip_NetAmountfield11;
        private System.Windows.Forms.ComboBox CmbSkip_NetAmountfield11;
        private System.Windows.Forms.Label LblSkip_SaleRatefield12;
        private System.Windows.Forms.Label LblColonSkip_SaleRatefield12;
        private System.Windows.Forms.ComboBox CmbSkip_SaleRatefield12;
        private System.Windows.Forms.Label LblSkip_MRPfield13;
        private System.Windows.Forms.Label LblColonSkip_MRPfield13;
        private System.Windows.Forms.ComboBox CmbSkip_MRPfield13;
        private System.Windows.Forms.Label LblSkip_PictureBoxfield14;
        private System.Windows.Forms.Label LblColonSkip_PictureBoxfield14;
        private System.Windows.Forms.ComboBox CmbSkip_PictureBoxfield14;
        private System.Windows.Forms.Label LblShow_Barcode15;
        private System.Windows.Forms.Label LblColonShow_Barcode15;
        private System.Windows.Forms.ComboBox CmbShow_Barcode15;
        private System.Windows.Forms.Label LblShow_ItemStockGroup16;
        private System.Windows.Forms.Label LblColonShow_ItemStockGroup16;
        private System.Windows.Forms.ComboBox CmbShow_ItemStockGroup16;
        private System.Windows.Forms.Label LblShow_ExtraDetail17;
        private System.Windows.Forms.Label LblColonShow_ExtraDetail17;
        private System.Windows.Forms.ComboBox CmbShow_ExtraDetail17;
        private System.Windows.Forms.Label LblShow_BarcodeSelfCreated18;
        private System.Windows.Forms.Label LblColonShow_BarcodeSelfCreated18;
        private System.Windows.Forms.ComboBox CmbShow_BarcodeSelfCreated18;
        private System.Windows.Forms.Label LblShow_BarcodeInStarting19;
        private System.Windows.Forms.Label LblColonShow_BarcodeInStarting19;
        private System.Windows.Forms.ComboBox CmbShow_BarcodeInStarting19;
        private System.Windows.Forms.Label LblUseMRPIncriment20;
        private System.Windows.Forms.Label LblColonUseMRPIncriment20;
        private System.Windows.Forms.ComboBox CmbUseMRPIncriment20;
        private System.Windows.Forms.Label LblUseSaleRateIncriment21;
        private System.Windows.Forms.Label LblColonUseSaleRateIncriment21;
        private System.Windows.Forms.ComboBox CmbUseSaleRateIncriment21;
        private System.Windows.Forms.Label LblSaleRateIncrementEveryTime22;
        private System.Windows.Forms.Label LblColonSaleRateIncrementEveryTime22;
        private System.Windows.Forms.ComboBox CmbSaleRateIncrementEveryTime22;
        private System.Windows.Forms.Label LblShowClearTextBoxButton23;
        private System.Windows.Forms.Label LblColonShowClearTextBoxButton23;
        private System.Windows.Forms.ComboBox CmbShowClearTextBoxButton23;
        private System.Windows.Forms.Label LblPartyLedgerID25;
        private System.Windows.Forms.Label LblColonPartyLedgerID25;
        private System.Windows.Forms.ComboBox CmbPartyLedgerID25;
        private System.Windows.Forms.Label LblPurchaseLedgerID26;
        private System.Windows.Forms.Label LblColonPurchaseLedgerID26;
        private System.Windows.Forms.ComboBox CmbPurchaseLedgerID26;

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
            this.LblProvide_ReceiptDetail1 = new System.Windows.Forms.Label();
            this.LblColonProvide_ReceiptDetail1 = new System.Windows.Forms.Label();
            this.CmbProvide_ReceiptDetail1 = new System.Windows.Forms.ComboBox();
            this.LblProvide_SupplierDetail2 = new System.Windows.Forms.Label();
            this.LblColonProvide_SupplierDetail2 = new System.Windows.Forms.Label();
            this.CmbProvide_SupplierDetail2 = new System.Windows.Forms.ComboBox();
            this.LblProvide_DiscountOnEachItem3 = new System.Windows.Forms.Label();
            this.LblColonProvide_DiscountOnEachItem3 = new System.Windows.Forms.Label();
            this.CmbProvide_DiscountOnEachItem3 = new System.Windows.Forms.ComboBox();
            this.LblProvide_SaleRateMRP4 = new System.Windows.Forms.Label();
            this.LblColonProvide_SaleRateMRP4 = new System.Windows.Forms.Label();
            this.CmbProvide_SaleRateMRP4 = new System.Windows.Forms.ComboBox();
            this.LblProvide_StockGodownRack5 = new System.Windows.Forms.Label();
            this.LblColonProvide_StockGodownRack5 = new System.Windows.Forms.Label();
            this.CmbProvide_StockGodownRack5 = new System.Windows.Forms.ComboBox();
            this.LblProvide_BarcodeManually6 = new System.Windows.Forms.Label();
            this.LblColonProvide_BarcodeManually6 = new System.Windows.Forms.Label();
            this.CmbProvide_BarcodeManually6 = new System.Windows.Forms.ComboBox();
            this.LblProvide_ExtraDetail_BatchMfgExpDates7 = new System.Windows.Forms.Label();
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates7 = new System.Windows.Forms.Label();
            this.CmbProvide_ExtraDetail_BatchMfgExpDates7 = new System.Windows.Forms.ComboBox();
            this.LblProvide_PictureforItem8 = new System.Windows.Forms.Label();
            this.LblColonProvide_PictureforItem8 = new System.Windows.Forms.Label();
            this.CmbProvide_PictureforItem8 = new System.Windows.Forms.ComboBox();
            this.LblSkip_GroupBox9 = new System.Windows.Forms.Label();
            this.LblColonSkip_GroupBox9 = new System.Windows.Forms.Label();
            this.CmbSkip_GroupBox9 = new System.Windows.Forms.ComboBox();
            this.LblSkip_AlternateCompoundUnits10 = new System.Windows.Forms.Label();
            this.LblColonSkip_AlternateCompoundUnits10 = new System.Windows.Forms.Label();
            this.CmbSkip_AlternateCompoundUnits10 = new System.Windows.Forms.ComboBox();
            this.LblSkip_NetAmountfield11 = new System.Windows.Forms.Label();
            this.LblColonSkip_NetAmountfield11 = new System.Windows.Forms.Label();
            this.CmbSkip_NetAmountfield11 = new System.Windows.Forms.ComboBox();
            this.LblSkip_SaleRatefield12 = new System.Windows.Forms.Label();
            this.LblColonSkip_SaleRatefield12 = new System.Windows.Forms.Label();
            this.CmbSkip_SaleRatefield12 = new System.Windows.Forms.ComboBox();
            this.LblSkip_MRPfield13 = new System.Windows.Forms.Label();
            this.LblColonSkip_MRPfield13 = new System.Windows.Forms.Label();
            this.CmbSkip_MRPfield13 = new System.Windows.Forms.ComboBox();
            this.LblSkip_PictureBoxfield14 = new System.Windows.Forms.Label();
            this.LblColonSkip_PictureBoxfield14 = new System.Windows.Forms.Label();
            this.CmbSkip_PictureBoxfield14 = new System.Windows.Forms.ComboBox();
            this.LblShow_Barcode15 = new System.Windows.Forms.Label();
            this.LblColonShow_Barcode15 = new System.Windows.Forms.Label();
            this.CmbShow_Barcode15 = new System.Windows.Forms.ComboBox();
            this.LblShow_ItemStockGroup16 = new System.Windows.Forms.Label();
            this.LblColonShow_ItemStockGroup16 = new System.Windows.Forms.Label();
            this.CmbShow_ItemStockGroup16 = new System.Windows.Forms.ComboBox();
            this.LblShow_ExtraDetail17 = new System.Windows.Forms.Label();
            this.LblColonShow_ExtraDetail17 = new System.Windows.Forms.Label();
            this.CmbShow_ExtraDetail17 = new System.Windows.Forms.ComboBox();
            this.LblShow_BarcodeSelfCreated18 = new System.Windows.Forms.Label();
            this.LblColonShow_BarcodeSelfCreated18 = new System.Windows.Forms.Label();
            this.CmbShow_BarcodeSelfCreated18 = new System.Windows.Forms.ComboBox();
            this.LblShow_BarcodeInStarting19 = new System.Windows.Forms.Label();
            this.LblColonShow_BarcodeInStarting19 = new System.Windows.Forms.Label();
            this.CmbShow_BarcodeInStarting19 = new System.Windows.Forms.ComboBox();
            this.LblUseMRPIncriment20 = new System.Windows.Forms.Label();
            this.LblColonUseMRPIncriment20 = new System.Windows.Forms.Label();
            this.CmbUseMRPIncriment20 = new System.Windows.Forms.ComboBox();
            this.LblUseSaleRateIncriment21 = new System.Windows.Forms.Label();
            this.LblColonUseSaleRateIncriment21 = new System.Windows.Forms.Label();
            this.CmbUseSaleRateIncriment21 = new System.Windows.Forms.ComboBox();
            this.LblSaleRateIncrementEveryTime22 = new System.Windows.Forms.Label();
            this.LblColonSaleRateIncrementEveryTime22 = new System.Windows.Forms.Label();
            this.CmbSaleRateIncrementEveryTime22 = new System.Windows.Forms.ComboBox();
            this.LblShowClearTextBoxButton23 = new System.Windows.Forms.Label();
            this.LblColonShowClearTextBoxButton23 = new System.Windows.Forms.Label();
            this.CmbShowClearTextBoxButton23 = new System.Windows.Forms.ComboBox();
            this.LblPartyLedgerID25 = new System.Windows.Forms.Label();
            this.LblColonPartyLedgerID25 = new System.Windows.Forms.Label();
            this.CmbPartyLedgerID25 = new System.Windows.Forms.ComboBox();
            this.LblPurchaseLedgerID26 = new System.Windows.Forms.Label();
            this.LblColonPurchaseLedgerID26 = new System.Windows.Forms.Label();
            this.CmbPurchaseLedgerID26 = new System.Windows.Forms.ComboBox();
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
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_ReceiptDetail1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_ReceiptDetail1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_ReceiptDetail1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_SupplierDetail2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_SupplierDetail2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_SupplierDetail2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_DiscountOnEachItem3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_DiscountOnEachItem3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_DiscountOnEachItem3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_SaleRateMRP4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_SaleRateMRP4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_SaleRateMRP4, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_StockGodownRack5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_StockGodownRack5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_StockGodownRack5, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_BarcodeManually6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_BarcodeManually6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_BarcodeManually6, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_ExtraDetail_BatchMfgExpDates7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_ExtraDetail_BatchMfgExpDates7, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_ExtraDetail_BatchMfgExpDates7, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_PictureforItem8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_PictureforItem8, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_PictureforItem8, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.LblSkip_GroupBox9, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSkip_GroupBox9, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.CmbSkip_GroupBox9, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.LblSkip_AlternateCompoundUnits10, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSkip_AlternateCompoundUnits10, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.CmbSkip_AlternateCompoundUnits10, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.LblSkip_NetAmountfield11, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSkip_NetAmountfield11, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.CmbSkip_NetAmountfield11, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.LblSkip_SaleRatefield12, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSkip_SaleRatefield12, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.CmbSkip_SaleRatefield12, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.LblSkip_MRPfield13, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSkip_MRPfield13, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.CmbSkip_MRPfield13, 3, 13);
            this.tableLayoutPanel1.Controls.Add(this.LblSkip_PictureBoxfield14, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSkip_PictureBoxfield14, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.CmbSkip_PictureBoxfield14, 3, 14);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_Barcode15, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_Barcode15, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_Barcode15, 3, 15);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_ItemStockGroup16, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_ItemStockGroup16, 2, 16);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_ItemStockGroup16, 3, 16);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_ExtraDetail17, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_ExtraDetail17, 2, 17);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_ExtraDetail17, 3, 17);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_BarcodeSelfCreated18, 1, 18);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_BarcodeSelfCreated18, 2, 18);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_BarcodeSelfCreated18, 3, 18);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_BarcodeInStarting19, 1, 19);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_BarcodeInStarting19, 2, 19);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_BarcodeInStarting19, 3, 19);
            this.tableLayoutPanel1.Controls.Add(this.LblUseMRPIncriment20, 1, 20);
            this.tableLayoutPanel1.Controls.Add(this.LblColonUseMRPIncriment20, 2, 20);
            this.tableLayoutPanel1.Controls.Add(this.CmbUseMRPIncriment20, 3, 20);
            this.tableLayoutPanel1.Controls.Add(this.LblUseSaleRateIncriment21, 1, 21);
            this.tableLayoutPanel1.Controls.Add(this.LblColonUseSaleRateIncriment21, 2, 21);
            this.tableLayoutPanel1.Controls.Add(this.CmbUseSaleRateIncriment21, 3, 21);
            this.tableLayoutPanel1.Controls.Add(this.LblSaleRateIncrementEveryTime22, 1, 22);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSaleRateIncrementEveryTime22, 2, 22);
            this.tableLayoutPanel1.Controls.Add(this.CmbSaleRateIncrementEveryTime22, 3, 22);
            this.tableLayoutPanel1.Controls.Add(this.LblShowClearTextBoxButton23, 1, 23);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowClearTextBoxButton23, 2, 23);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowClearTextBoxButton23, 3, 23);
            this.tableLayoutPanel1.Controls.Add(this.LblPartyLedgerID25, 1, 24);
            this.tableLayoutPanel1.Controls.Add(this.LblColonPartyLedgerID25, 2, 24);
            this.tableLayoutPanel1.Controls.Add(this.CmbPartyLedgerID25, 3, 24);
            this.tableLayoutPanel1.Controls.Add(this.LblPurchaseLedgerID26, 1, 25);
            this.tableLayoutPanel1.Controls.Add(this.LblColonPurchaseLedgerID26, 2, 25);
            this.tableLayoutPanel1.Controls.Add(this.CmbPurchaseLedgerID26, 3, 25);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 27;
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1122, 1215);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // LblProvide_ReceiptDetail1
            // 
            this.LblProvide_ReceiptDetail1.AutoSize = true;
            this.LblProvide_ReceiptDetail1.Location = new System.Drawing.Point(48, 45);
            this.LblProvide_ReceiptDetail1.Name = "LblProvide_ReceiptDetail1";
            this.LblProvide_ReceiptDetail1.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_ReceiptDetail1.TabIndex = 1;
            this.LblProvide_ReceiptDetail1.Text = "Provide Receipt Detail";
            this.LblProvide_ReceiptDetail1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_ReceiptDetail1
            // 
            this.LblColonProvide_ReceiptDetail1.AutoSize = true;
            this.LblColonProvide_ReceiptDetail1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_ReceiptDetail1.Location = new System.Drawing.Point(735, 45);
            this.LblColonProvide_ReceiptDetail1.Name = "LblColonProvide_ReceiptDetail1";
            this.LblColonProvide_ReceiptDetail1.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_ReceiptDetail1.TabIndex = 1;
            this.LblColonProvide_ReceiptDetail1.Text = ":";
            this.LblColonProvide_ReceiptDetail1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_ReceiptDetail1
            // 
            this.CmbProvide_ReceiptDetail1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_ReceiptDetail1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_ReceiptDetail1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_ReceiptDetail1.FormattingEnabled = true;
            this.CmbProvide_ReceiptDetail1.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_ReceiptDetail1.Location = new System.Drawing.Point(780, 48);
            this.CmbProvide_ReceiptDetail1.Name = "CmbProvide_ReceiptDetail1";
            this.CmbProvide_ReceiptDetail1.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_ReceiptDetail1.TabIndex = 1;
            // 
            // LblProvide_SupplierDetail2
            // 
            this.LblProvide_SupplierDetail2.AutoSize = true;
            this.LblProvide_SupplierDetail2.Location = new System.Drawing.Point(48, 90);
            this.LblProvide_SupplierDetail2.Name = "LblProvide_SupplierDetail2";
            this.LblProvide_SupplierDetail2.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_SupplierDetail2.TabIndex = 2;
            this.LblProvide_SupplierDetail2.Text = "Provide Supplier Detail";
            this.LblProvide_SupplierDetail2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_SupplierDetail2
            // 
            this.LblColonProvide_SupplierDetail2.AutoSize = true;
            this.LblColonProvide_SupplierDetail2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_SupplierDetail2.Location = new System.Drawing.Point(735, 90);
            this.LblColonProvide_SupplierDetail2.Name = "LblColonProvide_SupplierDetail2";
            this.LblColonProvide_SupplierDetail2.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_SupplierDetail2.TabIndex = 2;
            this.LblColonProvide_SupplierDetail2.Text = ":";
            this.LblColonProvide_SupplierDetail2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_SupplierDetail2
            // 
            this.CmbProvide_SupplierDetail2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_SupplierDetail2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_SupplierDetail2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_SupplierDetail2.FormattingEnabled = true;
            this.CmbProvide_SupplierDetail2.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_SupplierDetail2.Location = new System.Drawing.Point(780, 93);
            this.CmbProvide_SupplierDetail2.Name = "CmbProvide_SupplierDetail2";
            this.CmbProvide_SupplierDetail2.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_SupplierDetail2.TabIndex = 2;
            // 
            // LblProvide_DiscountOnEachItem3
            // 
            this.LblProvide_DiscountOnEachItem3.AutoSize = true;
            this.LblProvide_DiscountOnEachItem3.Location = new System.Drawing.Point(48, 135);
            this.LblProvide_DiscountOnEachItem3.Name = "LblProvide_DiscountOnEachItem3";
            this.LblProvide_DiscountOnEachItem3.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_DiscountOnEachItem3.TabIndex = 3;
            this.LblProvide_DiscountOnEachItem3.Text = "Provide Discount On Each Item";
            this.LblProvide_DiscountOnEachItem3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_DiscountOnEachItem3
            // 
            this.LblColonProvide_DiscountOnEachItem3.AutoSize = true;
            this.LblColonProvide_DiscountOnEachItem3.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_DiscountOnEachItem3.Location = new System.Drawing.Point(735, 135);
            this.LblColonProvide_DiscountOnEachItem3.Name = "LblColonProvide_DiscountOnEachItem3";
            this.LblColonProvide_DiscountOnEachItem3.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_DiscountOnEachItem3.TabIndex = 3;
            this.LblColonProvide_DiscountOnEachItem3.Text = ":";
            this.LblColonProvide_DiscountOnEachItem3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_DiscountOnEachItem3
            // 
            this.CmbProvide_DiscountOnEachItem3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_DiscountOnEachItem3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_DiscountOnEachItem3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_DiscountOnEachItem3.FormattingEnabled = true;
            this.CmbProvide_DiscountOnEachItem3.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_DiscountOnEachItem3.Location = new System.Drawing.Point(780, 138);
            this.CmbProvide_DiscountOnEachItem3.Name = "CmbProvide_DiscountOnEachItem3";
            this.CmbProvide_DiscountOnEachItem3.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_DiscountOnEachItem3.TabIndex = 3;
            // 
            // LblProvide_SaleRateMRP4
            // 
            this.LblProvide_SaleRateMRP4.AutoSize = true;
            this.LblProvide_SaleRateMRP4.Location = new System.Drawing.Point(48, 180);
            this.LblProvide_SaleRateMRP4.Name = "LblProvide_SaleRateMRP4";
            this.LblProvide_SaleRateMRP4.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_SaleRateMRP4.TabIndex = 4;
            this.LblProvide_SaleRateMRP4.Text = "Provide Sale Rate and MRP";
            this.LblProvide_SaleRateMRP4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_SaleRateMRP4
            // 
            this.LblColonProvide_SaleRateMRP4.AutoSize = true;
            this.LblColonProvide_SaleRateMRP4.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_SaleRateMRP4.Location = new System.Drawing.Point(735, 180);
            this.LblColonProvide_SaleRateMRP4.Name = "LblColonProvide_SaleRateMRP4";
            this.LblColonProvide_SaleRateMRP4.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_SaleRateMRP4.TabIndex = 4;
            this.LblColonProvide_SaleRateMRP4.Text = ":";
            this.LblColonProvide_SaleRateMRP4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_SaleRateMRP4
            // 
            this.CmbProvide_SaleRateMRP4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_SaleRateMRP4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_SaleRateMRP4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_SaleRateMRP4.FormattingEnabled = true;
            this.CmbProvide_SaleRateMRP4.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_SaleRateMRP4.Location = new System.Drawing.Point(780, 183);
            this.CmbProvide_SaleRateMRP4.Name = "CmbProvide_SaleRateMRP4";
            this.CmbProvide_SaleRateMRP4.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_SaleRateMRP4.TabIndex = 4;
            // 
            // LblProvide_StockGodownRack5
            // 
            this.LblProvide_StockGodownRack5.AutoSize = true;
            this.LblProvide_StockGodownRack5.Location = new System.Drawing.Point(48, 225);
            this.LblProvide_StockGodownRack5.Name = "LblProvide_StockGodownRack5";
            this.LblProvide_StockGodownRack5.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_StockGodownRack5.TabIndex = 5;
            this.LblProvide_StockGodownRack5.Text = "Provide Stock Godown and Rack";
            this.LblProvide_StockGodownRack5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_StockGodownRack5
            // 
            this.LblColonProvide_StockGodownRack5.AutoSize = true;
            this.LblColonProvide_StockGodownRack5.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_StockGodownRack5.Location = new System.Drawing.Point(735, 225);
            this.LblColonProvide_StockGodownRack5.Name = "LblColonProvide_StockGodownRack5";
            this.LblColonProvide_StockGodownRack5.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_StockGodownRack5.TabIndex = 5;
            this.LblColonProvide_StockGodownRack5.Text = ":";
            this.LblColonProvide_StockGodownRack5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_StockGodownRack5
            // 
            this.CmbProvide_StockGodownRack5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_StockGodownRack5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_StockGodownRack5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_StockGodownRack5.FormattingEnabled = true;
            this.CmbProvide_StockGodownRack5.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_StockGodownRack5.Location = new System.Drawing.Point(780, 228);
            this.CmbProvide_StockGodownRack5.Name = "CmbProvide_StockGodownRack5";
            this.CmbProvide_StockGodownRack5.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_StockGodownRack5.TabIndex = 5;
            // 
            // LblProvide_BarcodeManually6
            // 
            this.LblProvide_BarcodeManually6.AutoSize = true;
            this.LblProvide_BarcodeManually6.Location = new System.Drawing.Point(48, 270);
            this.LblProvide_BarcodeManually6.Name = "LblProvide_BarcodeManually6";
            this.LblProvide_BarcodeManually6.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_BarcodeManually6.TabIndex = 6;
            this.LblProvide_BarcodeManually6.Text = "Provide Barcode Manually";
            this.LblProvide_BarcodeManually6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_BarcodeManually6
            // 
            this.LblColonProvide_BarcodeManually6.AutoSize = true;
            this.LblColonProvide_BarcodeManually6.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_BarcodeManually6.Location = new System.Drawing.Point(735, 270);
            this.LblColonProvide_BarcodeManually6.Name = "LblColonProvide_BarcodeManually6";
            this.LblColonProvide_BarcodeManually6.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_BarcodeManually6.TabIndex = 6;
            this.LblColonProvide_BarcodeManually6.Text = ":";
            this.LblColonProvide_BarcodeManually6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_BarcodeManually6
            // 
            this.CmbProvide_BarcodeManually6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_BarcodeManually6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_BarcodeManually6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_BarcodeManually6.FormattingEnabled = true;
            this.CmbProvide_BarcodeManually6.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_BarcodeManually6.Location = new System.Drawing.Point(780, 273);
            this.CmbProvide_BarcodeManually6.Name = "CmbProvide_BarcodeManually6";
            this.CmbProvide_BarcodeManually6.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_BarcodeManually6.TabIndex = 6;
            // 
            // LblProvide_ExtraDetail_BatchMfgExpDates7
            // 
            this.LblProvide_ExtraDetail_BatchMfgExpDates7.AutoSize = true;
            this.LblProvide_ExtraDetail_BatchMfgExpDates7.Location = new System.Drawing.Point(48, 315);
            this.LblProvide_ExtraDetail_BatchMfgExpDates7.Name = "LblProvide_ExtraDetail_BatchMfgExpDates7";
            this.LblProvide_ExtraDetail_BatchMfgExpDates7.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_ExtraDetail_BatchMfgExpDates7.TabIndex = 7;
            this.LblProvide_ExtraDetail_BatchMfgExpDates7.Text = "Provide Extra Detail (Batch No, Mfg and Exp Dates)";
            this.LblProvide_ExtraDetail_BatchMfgExpDates7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_ExtraDetail_BatchMfgExpDates7
            // 
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates7.AutoSize = true;
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates7.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates7.Location = new System.Drawing.Point(735, 315);
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates7.Name = "LblColonProvide_ExtraDetail_BatchMfgExpDates7";
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates7.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates7.TabIndex = 7;
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates7.Text = ":";
            this.LblColonProvide_ExtraDetail_BatchMfgExpDates7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_ExtraDetail_BatchMfgExpDates7
            // 
            this.CmbProvide_ExtraDetail_BatchMfgExpDates7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_ExtraDetail_BatchMfgExpDates7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_ExtraDetail_BatchMfgExpDates7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_ExtraDetail_BatchMfgExpDates7.FormattingEnabled = true;
            this.CmbProvide_ExtraDetail_BatchMfgExpDates7.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_ExtraDetail_BatchMfgExpDates7.Location = new System.Drawing.Point(780, 318);
            this.CmbProvide_ExtraDetail_BatchMfgExpDates7.Name = "CmbProvide_ExtraDetail_BatchMfgExpDates7";
            this.CmbProvide_ExtraDetail_BatchMfgExpDates7.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_ExtraDetail_BatchMfgExpDates7.TabIndex = 7;
            // 
            // LblProvide_PictureforItem8
            // 
            this.LblProvide_PictureforItem8.AutoSize = true;
            this.LblProvide_PictureforItem8.Location = new System.Drawing.Point(48, 360);
            this.LblProvide_PictureforItem8.Name = "LblProvide_PictureforItem8";
            this.LblProvide_PictureforItem8.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_PictureforItem8.TabIndex = 8;
            this.LblProvide_PictureforItem8.Text = "Provide Picture for the Item";
            this.LblProvide_PictureforItem8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_PictureforItem8
            // 
            this.LblColonProvide_PictureforItem8.AutoSize = true;
            this.LblColonProvide_PictureforItem8.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_PictureforItem8.Location = new System.Drawing.Point(735, 360);
            this.LblColonProvide_PictureforItem8.Name = "LblColonProvide_PictureforItem8";
            this.LblColonProvide_PictureforItem8.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_PictureforItem8.TabIndex = 8;
            this.LblColonProvide_PictureforItem8.Text = ":";
            this.LblColonProvide_PictureforItem8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_PictureforItem8
            // 
            this.CmbProvide_PictureforItem8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_PictureforItem8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_PictureforItem8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_PictureforItem8.FormattingEnabled = true;
            this.CmbProvide_PictureforItem8.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_PictureforItem8.Location = new System.Drawing.Point(780, 363);
            this.CmbProvide_PictureforItem8.Name = "CmbProvide_PictureforItem8";
            this.CmbProvide_PictureforItem8.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_PictureforItem8.TabIndex = 8;
            // 
            // LblSkip_GroupBox9
            // 
            this.LblSkip_GroupBox9.AutoSize = true;
            this.LblSkip_GroupBox9.Location = new System.Drawing.Point(48, 405);
            this.LblSkip_GroupBox9.Name = "LblSkip_GroupBox9";
            this.LblSkip_GroupBox9.Size = new System.Drawing.Size(400, 21);
            this.LblSkip_GroupBox9.TabIndex = 9;
            this.LblSkip_GroupBox9.Text = "Skip Group Box";
            this.LblSkip_GroupBox9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSkip_GroupBox9
            // 
            this.LblColonSkip_GroupBox9.AutoSize = true;
            this.LblColonSkip_GroupBox9.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSkip_GroupBox9.Location = new System.Drawing.Point(735, 405);
            this.LblColonSkip_GroupBox9.Name = "LblColonSkip_GroupBox9";
            this.LblColonSkip_GroupBox9.Size = new System.Drawing.Size(14, 21);
            this.LblColonSkip_GroupBox9.TabIndex = 9;
            this.LblColonSkip_GroupBox9.Text = ":";
            this.LblColonSkip_GroupBox9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSkip_GroupBox9
            // 
            this.CmbSkip_GroupBox9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSkip_GroupBox9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSkip_GroupBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSkip_GroupBox9.FormattingEnabled = true;
            this.CmbSkip_GroupBox9.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSkip_GroupBox9.Location = new System.Drawing.Point(780, 408);
            this.CmbSkip_GroupBox9.Name = "CmbSkip_GroupBox9";
            this.CmbSkip_GroupBox9.Size = new System.Drawing.Size(121, 29);
            this.CmbSkip_GroupBox9.TabIndex = 9;
            // 
            // LblSkip_AlternateCompoundUnits10
            // 
            this.LblSkip_AlternateCompoundUnits10.AutoSize = true;
            this.LblSkip_AlternateCompoundUnits10.Location = new System.Drawing.Point(48, 450);
            this.LblSkip_AlternateCompoundUnits10.Name = "LblSkip_AlternateCompoundUnits10";
            this.LblSkip_AlternateCompoundUnits10.Size = new System.Drawing.Size(400, 21);
            this.LblSkip_AlternateCompoundUnits10.TabIndex = 10;
            this.LblSkip_AlternateCompoundUnits10.Text = "Skip Alternate and Compound Units";
            this.LblSkip_AlternateCompoundUnits10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSkip_AlternateCompoundUnits10
            // 
            this.LblColonSkip_AlternateCompoundUnits10.AutoSize = true;
            this.LblColonSkip_AlternateCompoundUnits10.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSkip_AlternateCompoundUnits10.Location = new System.Drawing.Point(735, 450);
            this.LblColonSkip_AlternateCompoundUnits10.Name = "LblColonSkip_AlternateCompoundUnits10";
            this.LblColonSkip_AlternateCompoundUnits10.Size = new System.Drawing.Size(14, 21);
            this.LblColonSkip_AlternateCompoundUnits10.TabIndex = 10;
            this.LblColonSkip_AlternateCompoundUnits10.Text = ":";
            this.LblColonSkip_AlternateCompoundUnits10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSkip_AlternateCompoundUnits10
            // 
            this.CmbSkip_AlternateCompoundUnits10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSkip_AlternateCompoundUnits10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSkip_AlternateCompoundUnits10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSkip_AlternateCompoundUnits10.FormattingEnabled = true;
            this.CmbSkip_AlternateCompoundUnits10.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSkip_AlternateCompoundUnits10.Location = new System.Drawing.Point(780, 453);
            this.CmbSkip_AlternateCompoundUnits10.Name = "CmbSkip_AlternateCompoundUnits10";
            this.CmbSkip_AlternateCompoundUnits10.Size = new System.Drawing.Size(121, 29);
            this.CmbSkip_AlternateCompoundUnits10.TabIndex = 10;
            // 
            // LblSkip_NetAmountfield11
            // 
            this.LblSkip_NetAmountfield11.AutoSize = true;
            this.LblSkip_NetAmountfield11.Location = new System.Drawing.Point(48, 495);
            this.LblSkip_NetAmountfield11.Name = "LblSkip_NetAmountfield11";
            this.LblSkip_NetAmountfield11.Size = new System.Drawing.Size(400, 21);
            this.LblSkip_NetAmountfield11.TabIndex = 11;
            this.LblSkip_NetAmountfield11.Text = "Skip Net Amount Field";
            this.LblSkip_NetAmountfield11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSkip_NetAmountfield11
            // 
            this.LblColonSkip_NetAmountfield11.AutoSize = true;
            this.LblColonSkip_NetAmountfield11.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSkip_NetAmountfield11.Location = new System.Drawing.Point(735, 495);
            this.LblColonSkip_NetAmountfield11.Name = "LblColonSkip_NetAmountfield11";
            this.LblColonSkip_NetAmountfield11.Size = new System.Drawing.Size(14, 21);
            this.LblColonSkip_NetAmountfield11.TabIndex = 11;
            this.LblColonSkip_NetAmountfield11.Text = ":";
            this.LblColonSkip_NetAmountfield11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSkip_NetAmountfield11
            // 
            this.CmbSkip_NetAmountfield11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSkip_NetAmountfield11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSkip_NetAmountfield11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSkip_NetAmountfield11.FormattingEnabled = true;
            this.CmbSkip_NetAmountfield11.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSkip_NetAmountfield11.Location = new System.Drawing.Point(780, 498);
            this.CmbSkip_NetAmountfield11.Name = "CmbSkip_NetAmountfield11";
            this.CmbSkip_NetAmountfield11.Size = new System.Drawing.Size(121, 29);
            this.CmbSkip_NetAmountfield11.TabIndex = 11;
            // 
            // LblSkip_SaleRatefield12
            // 
            this.LblSkip_SaleRatefield12.AutoSize = true;
            this.LblSkip_SaleRatefield12.Location = new System.Drawing.Point(48, 540);
            this.LblSkip_SaleRatefield12.Name = "LblSkip_SaleRatefield12";
            this.LblSkip_SaleRatefield12.Size = new System.Drawing.Size(400, 21);
            this.LblSkip_SaleRatefield12.TabIndex = 12;
            this.LblSkip_SaleRatefield12.Text = "Skip Sale Rate Field";
            this.LblSkip_SaleRatefield12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSkip_SaleRatefield12
            // 
            this.LblColonSkip_SaleRatefield12.AutoSize = true;
            this.LblColonSkip_SaleRatefield12.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSkip_SaleRatefield12.Location = new System.Drawing.Point(735, 540);
            this.LblColonSkip_SaleRatefield12.Name = "LblColonSkip_SaleRatefield12";
            this.LblColonSkip_SaleRatefield12.Size = new System.Drawing.Size(14, 21);
            this.LblColonSkip_SaleRatefield12.TabIndex = 12;
            this.LblColonSkip_SaleRatefield12.Text = ":";
            this.LblColonSkip_SaleRatefield12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSkip_SaleRatefield12
            // 
            this.CmbSkip_SaleRatefield12.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSkip_SaleRatefield12.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSkip_SaleRatefield12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSkip_SaleRatefield12.FormattingEnabled = true;
            this.CmbSkip_SaleRatefield12.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSkip_SaleRatefield12.Location = new System.Drawing.Point(780, 543);
            this.CmbSkip_SaleRatefield12.Name = "CmbSkip_SaleRatefield12";
            this.CmbSkip_SaleRatefield12.Size = new System.Drawing.Size(121, 29);
            this.CmbSkip_SaleRatefield12.TabIndex = 12;
            // 
            // LblSkip_MRPfield13
            // 
            this.LblSkip_MRPfield13.AutoSize = true;
            this.LblSkip_MRPfield13.Location = new System.Drawing.Point(48, 585);
            this.LblSkip_MRPfield13.Name = "LblSkip_MRPfield13";
            this.LblSkip_MRPfield13.Size = new System.Drawing.Size(400, 21);
            this.LblSkip_MRPfield13.TabIndex = 13;
            this.LblSkip_MRPfield13.Text = "Skip MRP Field";
            this.LblSkip_MRPfield13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSkip_MRPfield13
            // 
            this.LblColonSkip_MRPfield13.AutoSize = true;
            this.LblColonSkip_MRPfield13.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSkip_MRPfield13.Location = new System.Drawing.Point(735, 585);
            this.LblColonSkip_MRPfield13.Name = "LblColonSkip_MRPfield13";
            this.LblColonSkip_MRPfield13.Size = new System.Drawing.Size(14, 21);
            this.LblColonSkip_MRPfield13.TabIndex = 13;
            this.LblColonSkip_MRPfield13.Text = ":";
            this.LblColonSkip_MRPfield13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSkip_MRPfield13
            // 
            this.CmbSkip_MRPfield13.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSkip_MRPfield13.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSkip_MRPfield13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSkip_MRPfield13.FormattingEnabled = true;
            this.CmbSkip_MRPfield13.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSkip_MRPfield13.Location = new System.Drawing.Point(780, 588);
            this.CmbSkip_MRPfield13.Name = "CmbSkip_MRPfield13";
            this.CmbSkip_MRPfield13.Size = new System.Drawing.Size(121, 29);
            this.CmbSkip_MRPfield13.TabIndex = 13;
            // 
            // LblSkip_PictureBoxfield14
            // 
            this.LblSkip_PictureBoxfield14.AutoSize = true;
            this.LblSkip_PictureBoxfield14.Location = new System.Drawing.Point(48, 630);
            this.LblSkip_PictureBoxfield14.Name = "LblSkip_PictureBoxfield14";
            this.LblSkip_PictureBoxfield14.Size = new System.Drawing.Size(400, 21);
            this.LblSkip_PictureBoxfield14.TabIndex = 14;
            this.LblSkip_PictureBoxfield14.Text = "Skip Picture Field";
            this.LblSkip_PictureBoxfield14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSkip_PictureBoxfield14
            // 
            this.LblColonSkip_PictureBoxfield14.AutoSize = true;
            this.LblColonSkip_PictureBoxfield14.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSkip_PictureBoxfield14.Location = new System.Drawing.Point(735, 630);
            this.LblColonSkip_PictureBoxfield14.Name = "LblColonSkip_PictureBoxfield14";
            this.LblColonSkip_PictureBoxfield14.Size = new System.Drawing.Size(14, 21);
            this.LblColonSkip_PictureBoxfield14.TabIndex = 14;
            this.LblColonSkip_PictureBoxfield14.Text = ":";
            this.LblColonSkip_PictureBoxfield14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSkip_PictureBoxfield14
            // 
            this.CmbSkip_PictureBoxfield14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSkip_PictureBoxfield14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSkip_PictureBoxfield14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSkip_PictureBoxfield14.FormattingEnabled = true;
            this.CmbSkip_PictureBoxfield14.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSkip_PictureBoxfield14.Location = new System.Drawing.Point(780, 633);
            this.CmbSkip_PictureBoxfield14.Name = "CmbSkip_PictureBoxfield14";
            this.CmbSkip_PictureBoxfield14.Size = new System.Drawing.Size(121, 29);
            this.CmbSkip_PictureBoxfield14.TabIndex = 14;
            // 
            // LblShow_Barcode15
            // 
            this.LblShow_Barcode15.AutoSize = true;
            this.LblShow_Barcode15.Location = new System.Drawing.Point(48, 675);
            this.LblShow_Barcode15.Name = "LblShow_Barcode15";
            this.LblShow_Barcode15.Size = new System.Drawing.Size(400, 21);
            this.LblShow_Barcode15.TabIndex = 15;
            this.LblShow_Barcode15.Text = "Show Barcode in the List";
            this.LblShow_Barcode15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_Barcode15
            // 
            this.LblColonShow_Barcode15.AutoSize = true;
            this.LblColonShow_Barcode15.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_Barcode15.Location = new System.Drawing.Point(735, 675);
            this.LblColonShow_Barcode15.Name = "LblColonShow_Barcode15";
            this.LblColonShow_Barcode15.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_Barcode15.TabIndex = 15;
            this.LblColonShow_Barcode15.Text = ":";
            this.LblColonShow_Barcode15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_Barcode15
            // 
            this.CmbShow_Barcode15.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_Barcode15.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_Barcode15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_Barcode15.FormattingEnabled = true;
            this.CmbShow_Barcode15.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_Barcode15.Location = new System.Drawing.Point(780, 678);
            this.CmbShow_Barcode15.Name = "CmbShow_Barcode15";
            this.CmbShow_Barcode15.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_Barcode15.TabIndex = 15;
            // 
            // LblShow_ItemStockGroup16
            // 
            this.LblShow_ItemStockGroup16.AutoSize = true;
            this.LblShow_ItemStockGroup16.Location = new System.Drawing.Point(48, 720);
            this.LblShow_ItemStockGroup16.Name = "LblShow_ItemStockGroup16";
            this.LblShow_ItemStockGroup16.Size = new System.Drawing.Size(400, 21);
            this.LblShow_ItemStockGroup16.TabIndex = 16;
            this.LblShow_ItemStockGroup16.Text = "Show Stock Group in the List";
            this.LblShow_ItemStockGroup16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_ItemStockGroup16
            // 
            this.LblColonShow_ItemStockGroup16.AutoSize = true;
            this.LblColonShow_ItemStockGroup16.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_ItemStockGroup16.Location = new System.Drawing.Point(735, 720);
            this.LblColonShow_ItemStockGroup16.Name = "LblColonShow_ItemStockGroup16";
            this.LblColonShow_ItemStockGroup16.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_ItemStockGroup16.TabIndex = 16;
            this.LblColonShow_ItemStockGroup16.Text = ":";
            this.LblColonShow_ItemStockGroup16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_ItemStockGroup16
            // 
            this.CmbShow_ItemStockGroup16.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_ItemStockGroup16.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_ItemStockGroup16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_ItemStockGroup16.FormattingEnabled = true;
            this.CmbShow_ItemStockGroup16.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_ItemStockGroup16.Location = new System.Drawing.Point(780, 723);
            this.CmbShow_ItemStockGroup16.Name = "CmbShow_ItemStockGroup16";
            this.CmbShow_ItemStockGroup16.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_ItemStockGroup16.TabIndex = 16;
            // 
            // LblShow_ExtraDetail17
            // 
            this.LblShow_ExtraDetail17.AutoSize = true;
            this.LblShow_ExtraDetail17.Location = new System.Drawing.Point(48, 765);
            this.LblShow_ExtraDetail17.Name = "LblShow_ExtraDetail17";
            this.LblShow_ExtraDetail17.Size = new System.Drawing.Size(400, 21);
            this.LblShow_ExtraDetail17.TabIndex = 17;
            this.LblShow_ExtraDetail17.Text = "Show Extra Detail in the List";
            this.LblShow_ExtraDetail17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_ExtraDetail17
            // 
            this.LblColonShow_ExtraDetail17.AutoSize = true;
            this.LblColonShow_ExtraDetail17.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_ExtraDetail17.Location = new System.Drawing.Point(735, 765);
            this.LblColonShow_ExtraDetail17.Name = "LblColonShow_ExtraDetail17";
            this.LblColonShow_ExtraDetail17.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_ExtraDetail17.TabIndex = 17;
            this.LblColonShow_ExtraDetail17.Text = ":";
            this.LblColonShow_ExtraDetail17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_ExtraDetail17
            // 
            this.CmbShow_ExtraDetail17.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_ExtraDetail17.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_ExtraDetail17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_ExtraDetail17.FormattingEnabled = true;
            this.CmbShow_ExtraDetail17.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_ExtraDetail17.Location = new System.Drawing.Point(780, 768);
            this.CmbShow_ExtraDetail17.Name = "CmbShow_ExtraDetail17";
            this.CmbShow_ExtraDetail17.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_ExtraDetail17.TabIndex = 17;
            // 
            // LblShow_BarcodeSelfCreated18
            // 
            this.LblShow_BarcodeSelfCreated18.AutoSize = true;
            this.LblShow_BarcodeSelfCreated18.Location = new System.Drawing.Point(48, 810);
            this.LblShow_BarcodeSelfCreated18.Name = "LblShow_BarcodeSelfCreated18";
            this.LblShow_BarcodeSelfCreated18.Size = new System.Drawing.Size(400, 21);
            this.LblShow_BarcodeSelfCreated18.TabIndex = 18;
            this.LblShow_BarcodeSelfCreated18.Text = "Show Self Created Barcode";
            this.LblShow_BarcodeSelfCreated18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_BarcodeSelfCreated18
            // 
            this.LblColonShow_BarcodeSelfCreated18.AutoSize = true;
            this.LblColonShow_BarcodeSelfCreated18.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_BarcodeSelfCreated18.Location = new System.Drawing.Point(735, 810);
            this.LblColonShow_BarcodeSelfCreated18.Name = "LblColonShow_BarcodeSelfCreated18";
            this.LblColonShow_BarcodeSelfCreated18.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_BarcodeSelfCreated18.TabIndex = 18;
            this.LblColonShow_BarcodeSelfCreated18.Text = ":";
            this.LblColonShow_BarcodeSelfCreated18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_BarcodeSelfCreated18
            // 
            this.CmbShow_BarcodeSelfCreated18.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_BarcodeSelfCreated18.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_BarcodeSelfCreated18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_BarcodeSelfCreated18.FormattingEnabled = true;
            this.CmbShow_BarcodeSelfCreated18.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_BarcodeSelfCreated18.Location = new System.Drawing.Point(780, 813);
            this.CmbShow_BarcodeSelfCreated18.Name = "CmbShow_BarcodeSelfCreated18";
            this.CmbShow_BarcodeSelfCreated18.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_BarcodeSelfCreated18.TabIndex = 18;
            // 
            // LblShow_BarcodeInStarting19
            // 
            this.LblShow_BarcodeInStarting19.AutoSize = true;
            this.LblShow_BarcodeInStarting19.Location = new System.Drawing.Point(48, 855);
            this.LblShow_BarcodeInStarting19.Name = "LblShow_BarcodeInStarting19";
            this.LblShow_BarcodeInStarting19.Size = new System.Drawing.Size(400, 21);
            this.LblShow_BarcodeInStarting19.TabIndex = 19;
            this.LblShow_BarcodeInStarting19.Text = "Show Barcode in Starting";
            this.LblShow_BarcodeInStarting19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_BarcodeInStarting19
            // 
            this.LblColonShow_BarcodeInStarting19.AutoSize = true;
            this.LblColonShow_BarcodeInStarting19.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_BarcodeInStarting19.Location = new System.Drawing.Point(735, 855);
            this.LblColonShow_BarcodeInStarting19.Name = "LblColonShow_BarcodeInStarting19";
            this.LblColonShow_BarcodeInStarting19.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_BarcodeInStarting19.TabIndex = 19;
            this.LblColonShow_BarcodeInStarting19.Text = ":";
            this.LblColonShow_BarcodeInStarting19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_BarcodeInStarting19
            // 
            this.CmbShow_BarcodeInStarting19.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_BarcodeInStarting19.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_BarcodeInStarting19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_BarcodeInStarting19.FormattingEnabled = true;
            this.CmbShow_BarcodeInStarting19.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_BarcodeInStarting19.Location = new System.Drawing.Point(780, 858);
            this.CmbShow_BarcodeInStarting19.Name = "CmbShow_BarcodeInStarting19";
            this.CmbShow_BarcodeInStarting19.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_BarcodeInStarting19.TabIndex = 19;
            // 
            // LblUseMRPIncriment20
            // 
            this.LblUseMRPIncriment20.AutoSize = true;
            this.LblUseMRPIncriment20.Location = new System.Drawing.Point(48, 900);
            this.LblUseMRPIncriment20.Name = "LblUseMRPIncriment20";
            this.LblUseMRPIncriment20.Size = new System.Drawing.Size(400, 21);
            this.LblUseMRPIncriment20.TabIndex = 20;
            this.LblUseMRPIncriment20.Text = "Use MRP Increment";
            this.LblUseMRPIncriment20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonUseMRPIncriment20
            // 
            this.LblColonUseMRPIncriment20.AutoSize = true;
            this.LblColonUseMRPIncriment20.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonUseMRPIncriment20.Location = new System.Drawing.Point(735, 900);
            this.LblColonUseMRPIncriment20.Name = "LblColonUseMRPIncriment20";
            this.LblColonUseMRPIncriment20.Size = new System.Drawing.Size(14, 21);
            this.LblColonUseMRPIncriment20.TabIndex = 20;
            this.LblColonUseMRPIncriment20.Text = ":";
            this.LblColonUseMRPIncriment20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbUseMRPIncriment20
            // 
            this.CmbUseMRPIncriment20.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbUseMRPIncriment20.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbUseMRPIncriment20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUseMRPIncriment20.FormattingEnabled = true;
            this.CmbUseMRPIncriment20.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbUseMRPIncriment20.Location = new System.Drawing.Point(780, 903);
            this.CmbUseMRPIncriment20.Name = "CmbUseMRPIncriment20";
            this.CmbUseMRPIncriment20.Size = new System.Drawing.Size(121, 29);
            this.CmbUseMRPIncriment20.TabIndex = 20;
            // 
            // LblUseSaleRateIncriment21
            // 
            this.LblUseSaleRateIncriment21.AutoSize = true;
            this.LblUseSaleRateIncriment21.Location = new System.Drawing.Point(48, 945);
            this.LblUseSaleRateIncriment21.Name = "LblUseSaleRateIncriment21";
            this.LblUseSaleRateIncriment21.Size = new System.Drawing.Size(400, 21);
            this.LblUseSaleRateIncriment21.TabIndex = 21;
            this.LblUseSaleRateIncriment21.Text = "Use Sale Rate Increment";
            this.LblUseSaleRateIncriment21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonUseSaleRateIncriment21
            // 
            this.LblColonUseSaleRateIncriment21.AutoSize = true;
            this.LblColonUseSaleRateIncriment21.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonUseSaleRateIncriment21.Location = new System.Drawing.Point(735, 945);
            this.LblColonUseSaleRateIncriment21.Name = "LblColonUseSaleRateIncriment21";
            this.LblColonUseSaleRateIncriment21.Size = new System.Drawing.Size(14, 21);
            this.LblColonUseSaleRateIncriment21.TabIndex = 21;
            this.LblColonUseSaleRateIncriment21.Text = ":";
            this.LblColonUseSaleRateIncriment21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbUseSaleRateIncriment21
            // 
            this.CmbUseSaleRateIncriment21.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbUseSaleRateIncriment21.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbUseSaleRateIncriment21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUseSaleRateIncriment21.FormattingEnabled = true;
            this.CmbUseSaleRateIncriment21.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbUseSaleRateIncriment21.Location = new System.Drawing.Point(780, 948);
            this.CmbUseSaleRateIncriment21.Name = "CmbUseSaleRateIncriment21";
            this.CmbUseSaleRateIncriment21.Size = new System.Drawing.Size(121, 29);
            this.CmbUseSaleRateIncriment21.TabIndex = 21;
            // 
            // LblSaleRateIncrementEveryTime22
            // 
            this.LblSaleRateIncrementEveryTime22.AutoSize = true;
            this.LblSaleRateIncrementEveryTime22.Location = new System.Drawing.Point(48, 990);
            this.LblSaleRateIncrementEveryTime22.Name = "LblSaleRateIncrementEveryTime22";
            this.LblSaleRateIncrementEveryTime22.Size = new System.Drawing.Size(400, 21);
            this.LblSaleRateIncrementEveryTime22.TabIndex = 22;
            this.LblSaleRateIncrementEveryTime22.Text = "Sale Rate Increment Every Time";
            this.LblSaleRateIncrementEveryTime22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSaleRateIncrementEveryTime22
            // 
            this.LblColonSaleRateIncrementEveryTime22.AutoSize = true;
            this.LblColonSaleRateIncrementEveryTime22.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSaleRateIncrementEveryTime22.Location = new System.Drawing.Point(735, 990);
            this.LblColonSaleRateIncrementEveryTime22.Name = "LblColonSaleRateIncrementEveryTime22";
            this.LblColonSaleRateIncrementEveryTime22.Size = new System.Drawing.Size(14, 21);
            this.LblColonSaleRateIncrementEveryTime22.TabIndex = 22;
            this.LblColonSaleRateIncrementEveryTime22.Text = ":";
            this.LblColonSaleRateIncrementEveryTime22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSaleRateIncrementEveryTime22
            // 
            this.CmbSaleRateIncrementEveryTime22.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSaleRateIncrementEveryTime22.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSaleRateIncrementEveryTime22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSaleRateIncrementEveryTime22.FormattingEnabled = true;
            this.CmbSaleRateIncrementEveryTime22.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSaleRateIncrementEveryTime22.Location = new System.Drawing.Point(780, 993);
            this.CmbSaleRateIncrementEveryTime22.Name = "CmbSaleRateIncrementEveryTime22";
            this.CmbSaleRateIncrementEveryTime22.Size = new System.Drawing.Size(121, 29);
            this.CmbSaleRateIncrementEveryTime22.TabIndex = 22;
            // 
            // LblShowClearTextBoxButton23
            // 
            this.LblShowClearTextBoxButton23.AutoSize = true;
            this.LblShowClearTextBoxButton23.Location = new System.Drawing.Point(48, 1035);
            this.LblShowClearTextBoxButton23.Name = "LblShowClearTextBoxButton23";
            this.LblShowClearTextBoxButton23.Size = new System.Drawing.Size(400, 21);
            this.LblShowClearTextBoxButton23.TabIndex = 23;
            this.LblShowClearTextBoxButton23.Text = "Show Clear Text Box Button";
            this.LblShowClearTextBoxButton23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowClearTextBoxButton23
            // 
            this.LblColonShowClearTextBoxButton23.AutoSize = true;
            this.LblColonShowClearTextBoxButton23.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowClearTextBoxButton23.Location = new System.Drawing.Point(735, 1035);
            this.LblColonShowClearTextBoxButton23.Name = "LblColonShowClearTextBoxButton23";
            this.LblColonShowClearTextBoxButton23.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowClearTextBoxButton23.TabIndex = 23;
            this.LblColonShowClearTextBoxButton23.Text = ":";
            this.LblColonShowClearTextBoxButton23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowClearTextBoxButton23
            // 
            this.CmbShowClearTextBoxButton23.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowClearTextBoxButton23.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowClearTextBoxButton23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowClearTextBoxButton23.FormattingEnabled = true;
            this.CmbShowClearTextBoxButton23.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowClearTextBoxButton23.Location = new System.Drawing.Point(780, 1038);
            this.CmbShowClearTextBoxButton23.Name = "CmbShowClearTextBoxButton23";
            this.CmbShowClearTextBoxButton23.Size = new System.Drawing.Size(121, 29);
            this.CmbShowClearTextBoxButton23.TabIndex = 23;
            // 
            // LblPartyLedgerID25
            // 
            this.LblPartyLedgerID25.AutoSize = true;
            this.LblPartyLedgerID25.Location = new System.Drawing.Point(48, 1080);
            this.LblPartyLedgerID25.Name = "LblPartyLedgerID25";
            this.LblPartyLedgerID25.Size = new System.Drawing.Size(400, 21);
            this.LblPartyLedgerID25.TabIndex = 24;
            this.LblPartyLedgerID25.Text = "Default Party";
            this.LblPartyLedgerID25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonPartyLedgerID25
            // 
            this.LblColonPartyLedgerID25.AutoSize = true;
            this.LblColonPartyLedgerID25.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonPartyLedgerID25.Location = new System.Drawing.Point(735, 1080);
            this.LblColonPartyLedgerID25.Name = "LblColonPartyLedgerID25";
            this.LblColonPartyLedgerID25.Size = new System.Drawing.Size(14, 21);
            this.LblColonPartyLedgerID25.TabIndex = 24;
            this.LblColonPartyLedgerID25.Text = ":";
            this.LblColonPartyLedgerID25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbPartyLedgerID25
            // 
            this.CmbPartyLedgerID25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPartyLedgerID25.FormattingEnabled = true;
            this.CmbPartyLedgerID25.Location = new System.Drawing.Point(780, 1083);
            this.CmbPartyLedgerID25.Name = "CmbPartyLedgerID25";
            this.CmbPartyLedgerID25.Size = new System.Drawing.Size(290, 29);
            this.CmbPartyLedgerID25.TabIndex = 24;
            // 
            // LblPurchaseLedgerID26
            // 
            this.LblPurchaseLedgerID26.AutoSize = true;
            this.LblPurchaseLedgerID26.Location = new System.Drawing.Point(48, 1125);
            this.LblPurchaseLedgerID26.Name = "LblPurchaseLedgerID26";
            this.LblPurchaseLedgerID26.Size = new System.Drawing.Size(400, 21);
            this.LblPurchaseLedgerID26.TabIndex = 25;
            this.LblPurchaseLedgerID26.Text = "Default Purchase Ledger";
            this.LblPurchaseLedgerID26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonPurchaseLedgerID26
            // 
            this.LblColonPurchaseLedgerID26.AutoSize = true;
            this.LblColonPurchaseLedgerID26.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonPurchaseLedgerID26.Location = new System.Drawing.Point(735, 1125);
            this.LblColonPurchaseLedgerID26.Name = "LblColonPurchaseLedgerID26";
            this.LblColonPurchaseLedgerID26.Size = new System.Drawing.Size(14, 21);
            this.LblColonPurchaseLedgerID26.TabIndex = 25;
            this.LblColonPurchaseLedgerID26.Text = ":";
            this.LblColonPurchaseLedgerID26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbPurchaseLedgerID26
            // 
            this.CmbPurchaseLedgerID26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPurchaseLedgerID26.FormattingEnabled = true;
            this.CmbPurchaseLedgerID26.Location = new System.Drawing.Point(780, 1128);
            this.CmbPurchaseLedgerID26.Name = "CmbPurchaseLedgerID26";
            this.CmbPurchaseLedgerID26.Size = new System.Drawing.Size(290, 29);
            this.CmbPurchaseLedgerID26.TabIndex = 25;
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
            this.PanelTabellayoutValuesMain.Size = new System.Drawing.Size(1122, 1217);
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
            // PurchaseVoucherAddNew_formConfigration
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
            this.Name = "PurchaseVoucherAddNew_formConfigration";
            this.Text = " Configuration...";
            this.Load += new System.EventHandler(this.PurchaseVoucherAddNew_formConfigration_Load);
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
