namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    partial class SaleVoucherAddNew_formConfigration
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
        private System.Windows.Forms.Label LblProvide_DispatchDetail1;
        private System.Windows.Forms.Label LblColonProvide_DispatchDetail1;
        private System.Windows.Forms.ComboBox CmbProvide_DispatchDetail1;
        private System.Windows.Forms.Label LblProvide_BuyerDetail2;
        private System.Windows.Forms.Label LblColonProvide_BuyerDetail2;
        private System.Windows.Forms.ComboBox CmbProvide_BuyerDetail2;
        private System.Windows.Forms.Label LblProvide_DiscountOnEachItem3;
        private System.Windows.Forms.Label LblColonProvide_DiscountOnEachItem3;
        private System.Windows.Forms.ComboBox CmbProvide_DiscountOnEachItem3;
        private System.Windows.Forms.Label LblProvide_BarcodeManually4;
        private System.Windows.Forms.Label LblColonProvide_BarcodeManually4;
        private System.Windows.Forms.ComboBox CmbProvide_BarcodeManually4;
        private System.Windows.Forms.Label LblShow_ExtraDetailBatchMfgExpDates5;
        private System.Windows.Forms.Label LblColonShow_ExtraDetailBatchMfgExpDates5;
        private System.Windows.Forms.ComboBox CmbShow_ExtraDetailBatchMfgExpDates5;
        private System.Windows.Forms.Label LblSkip_GroupBox6;
        private System.Windows.Forms.Label LblColonSkip_GroupBox6;
        private System.Windows.Forms.ComboBox CmbSkip_GroupBox6;
        private System.Windows.Forms.Label LblSkip_AlternateCompoundUnits7;
        private System.Windows.Forms.Label LblColonSkip_AlternateCompoundUnits7;
        private System.Windows.Forms.ComboBox CmbSkip_AlternateCompoundUnits7;
        private System.Windows.Forms.Label LblSkip_NetAmountfield8;
        private System.Windows.Forms.Label LblColonSkip_NetAmountfield8;
        private System.Windows.Forms.ComboBox CmbSkip_NetAmountfield8;
        private System.Windows.Forms.Label LblSkip_MRPfield9;
        private System.Windows.Forms.Label LblColonSkip_MRPfield9;
        private System.Windows.Forms.ComboBox CmbSkip_MRPfield9;
        private System.Windows.Forms.Label LblWarn_On_MRPAmount10;
        private System.Windows.Forms.Label LblColonWarn_On_MRPAmount10;
        private System.Windows.Forms.ComboBox CmbWarn_On_MRPAmount10;
        private System.Windows.Forms.Label LblMrpAutoCalculate11;
        private System.Windows.Forms.Label LblColonMrpAutoCalculate11;
        private System.Windows.Forms.ComboBox CmbMrpAutoCalculate11;
        private System.Windows.Forms.Label LblUseDefaultDiscount12;
        private System.Windows.Forms.Label LblColonUseDefaultDiscount12;
        private System.Windows.Forms.ComboBox CmbUseDefaultDiscount12;
        private System.Windows.Forms.Label LblUsePurchaseRateOnSaleRate13;
        private System.Windows.Forms.Label LblColonUsePurchaseRateOnSaleRate13;
        private System.Windows.Forms.ComboBox CmbUsePurchaseRateOnSaleRate13;
        private System.Windows.Forms.Label LblShowClearTextBoxButton14;
        private System.Windows.Forms.Label LblColonShowClearTextBoxButton14;
        private System.Windows.Forms.ComboBox CmbShowClearTextBoxButton14;
        private System.Windows.Forms.Label LblShow_Barcode_Dtview16;
        private System.Windows.Forms.Label LblColonShow_Barcode_Dtview16;
        private System.Windows.Forms.ComboBox CmbShow_Barcode_Dtview16;
        private System.Windows.Forms.Label LblShow_ItemStockGroup_Dtview17;
        private System.Windows.Forms.Label LblColonShow_ItemStockGroup_Dtview17;
        private System.Windows.Forms.ComboBox CmbShow_ItemStockGroup_Dtview17;
        private System.Windows.Forms.Label LblShow_ExtraDetail_DtView18;
        private System.Windows.Forms.Label LblColonShow_ExtraDetail_DtView18;
        private System.Windows.Forms.ComboBox CmbShow_ExtraDetail_DtView18;
        private System.Windows.Forms.Label LblShow_MRPAmount19;
        private System.Windows.Forms.Label LblColonShow_MRPAmount19;
        private System.Windows.Forms.ComboBox CmbShow_MRPAmount19;
        private System.Windows.Forms.Label LblShow_BarcodeSelfCreated_Dtview20;
        private System.Windows.Forms.Label LblColonShow_BarcodeSelfCreated_Dtview20;
        private System.Windows.Forms.ComboBox CmbShow_BarcodeSelfCreated_Dtview20;
        private System.Windows.Forms.Label LblShow_BarcodeInStarting_Dtview21;
        private System.Windows.Forms.Label LblColonShow_BarcodeInStarting_Dtview21;
        private System.Windows.Forms.ComboBox CmbShow_BarcodeInStarting_Dtview21;
        private System.Windows.Forms.Label LblShow_PopupMessage22;
        private System.Windows.Forms.Label LblColonShow_PopupMessage22;
        private System.Windows.Forms.ComboBox CmbShow_PopupMessage22;
        private System.Windows.Forms.Label LblDefaultDiscountValue23;
        private System.Windows.Forms.Label LblColonDefaultDiscountValue23;
        private System.Windows.Forms.NumericUpDown NumDefaultDiscountValue23;
        private System.Windows.Forms.Label LblDefaultSaleRate24;
        private System.Windows.Forms.Label LblColonDefaultSaleRate24;
        private System.Windows.Forms.NumericUpDown NumDefaultSaleRate24;
        private System.Windows.Forms.Label LblPartyLedgerID25;
        private System.Windows.Forms.Label LblColonPartyLedgerID25;
        private System.Windows.Forms.ComboBox CmbPartyLedgerID25;
        private System.Windows.Forms.Label LblSaleLedgerID26;
        private System.Windows.Forms.Label LblColonSaleLedgerID26;
        private System.Windows.Forms.ComboBox CmbSaleLedgerID26;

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
            this.LblProvide_DispatchDetail1 = new System.Windows.Forms.Label();
            this.LblColonProvide_DispatchDetail1 = new System.Windows.Forms.Label();
            this.CmbProvide_DispatchDetail1 = new System.Windows.Forms.ComboBox();
            this.LblProvide_BuyerDetail2 = new System.Windows.Forms.Label();
            this.LblColonProvide_BuyerDetail2 = new System.Windows.Forms.Label();
            this.CmbProvide_BuyerDetail2 = new System.Windows.Forms.ComboBox();
            this.LblProvide_DiscountOnEachItem3 = new System.Windows.Forms.Label();
            this.LblColonProvide_DiscountOnEachItem3 = new System.Windows.Forms.Label();
            this.CmbProvide_DiscountOnEachItem3 = new System.Windows.Forms.ComboBox();
            this.LblProvide_BarcodeManually4 = new System.Windows.Forms.Label();
            this.LblColonProvide_BarcodeManually4 = new System.Windows.Forms.Label();
            this.CmbProvide_BarcodeManually4 = new System.Windows.Forms.ComboBox();
            this.LblShow_ExtraDetailBatchMfgExpDates5 = new System.Windows.Forms.Label();
            this.LblColonShow_ExtraDetailBatchMfgExpDates5 = new System.Windows.Forms.Label();
            this.CmbShow_ExtraDetailBatchMfgExpDates5 = new System.Windows.Forms.ComboBox();
            this.LblSkip_GroupBox6 = new System.Windows.Forms.Label();
            this.LblColonSkip_GroupBox6 = new System.Windows.Forms.Label();
            this.CmbSkip_GroupBox6 = new System.Windows.Forms.ComboBox();
            this.LblSkip_AlternateCompoundUnits7 = new System.Windows.Forms.Label();
            this.LblColonSkip_AlternateCompoundUnits7 = new System.Windows.Forms.Label();
            this.CmbSkip_AlternateCompoundUnits7 = new System.Windows.Forms.ComboBox();
            this.LblSkip_NetAmountfield8 = new System.Windows.Forms.Label();
            this.LblColonSkip_NetAmountfield8 = new System.Windows.Forms.Label();
            this.CmbSkip_NetAmountfield8 = new System.Windows.Forms.ComboBox();
            this.LblSkip_MRPfield9 = new System.Windows.Forms.Label();
            this.LblColonSkip_MRPfield9 = new System.Windows.Forms.Label();
            this.CmbSkip_MRPfield9 = new System.Windows.Forms.ComboBox();
            this.LblWarn_On_MRPAmount10 = new System.Windows.Forms.Label();
            this.LblColonWarn_On_MRPAmount10 = new System.Windows.Forms.Label();
            this.CmbWarn_On_MRPAmount10 = new System.Windows.Forms.ComboBox();
            this.LblMrpAutoCalculate11 = new System.Windows.Forms.Label();
            this.LblColonMrpAutoCalculate11 = new System.Windows.Forms.Label();
            this.CmbMrpAutoCalculate11 = new System.Windows.Forms.ComboBox();
            this.LblUseDefaultDiscount12 = new System.Windows.Forms.Label();
            this.LblColonUseDefaultDiscount12 = new System.Windows.Forms.Label();
            this.CmbUseDefaultDiscount12 = new System.Windows.Forms.ComboBox();
            this.LblUsePurchaseRateOnSaleRate13 = new System.Windows.Forms.Label();
            this.LblColonUsePurchaseRateOnSaleRate13 = new System.Windows.Forms.Label();
            this.CmbUsePurchaseRateOnSaleRate13 = new System.Windows.Forms.ComboBox();
            this.LblShowClearTextBoxButton14 = new System.Windows.Forms.Label();
            this.LblColonShowClearTextBoxButton14 = new System.Windows.Forms.Label();
            this.CmbShowClearTextBoxButton14 = new System.Windows.Forms.ComboBox();
            this.LblShow_Barcode_Dtview16 = new System.Windows.Forms.Label();
            this.LblColonShow_Barcode_Dtview16 = new System.Windows.Forms.Label();
            this.CmbShow_Barcode_Dtview16 = new System.Windows.Forms.ComboBox();
            this.LblShow_ItemStockGroup_Dtview17 = new System.Windows.Forms.Label();
            this.LblColonShow_ItemStockGroup_Dtview17 = new System.Windows.Forms.Label();
            this.CmbShow_ItemStockGroup_Dtview17 = new System.Windows.Forms.ComboBox();
            this.LblShow_ExtraDetail_DtView18 = new System.Windows.Forms.Label();
            this.LblColonShow_ExtraDetail_DtView18 = new System.Windows.Forms.Label();
            this.CmbShow_ExtraDetail_DtView18 = new System.Windows.Forms.ComboBox();
            this.LblShow_MRPAmount19 = new System.Windows.Forms.Label();
            this.LblColonShow_MRPAmount19 = new System.Windows.Forms.Label();
            this.CmbShow_MRPAmount19 = new System.Windows.Forms.ComboBox();
            this.LblShow_BarcodeSelfCreated_Dtview20 = new System.Windows.Forms.Label();
            this.LblColonShow_BarcodeSelfCreated_Dtview20 = new System.Windows.Forms.Label();
            this.CmbShow_BarcodeSelfCreated_Dtview20 = new System.Windows.Forms.ComboBox();
            this.LblShow_BarcodeInStarting_Dtview21 = new System.Windows.Forms.Label();
            this.LblColonShow_BarcodeInStarting_Dtview21 = new System.Windows.Forms.Label();
            this.CmbShow_BarcodeInStarting_Dtview21 = new System.Windows.Forms.ComboBox();
            this.LblShow_PopupMessage22 = new System.Windows.Forms.Label();
            this.LblColonShow_PopupMessage22 = new System.Windows.Forms.Label();
            this.CmbShow_PopupMessage22 = new System.Windows.Forms.ComboBox();
            this.LblDefaultDiscountValue23 = new System.Windows.Forms.Label();
            this.LblColonDefaultDiscountValue23 = new System.Windows.Forms.Label();
            this.NumDefaultDiscountValue23 = new System.Windows.Forms.NumericUpDown();
            this.LblDefaultSaleRate24 = new System.Windows.Forms.Label();
            this.LblColonDefaultSaleRate24 = new System.Windows.Forms.Label();
            this.NumDefaultSaleRate24 = new System.Windows.Forms.NumericUpDown();
            this.LblPartyLedgerID25 = new System.Windows.Forms.Label();
            this.LblColonPartyLedgerID25 = new System.Windows.Forms.Label();
            this.CmbPartyLedgerID25 = new System.Windows.Forms.ComboBox();
            this.LblSaleLedgerID26 = new System.Windows.Forms.Label();
            this.LblColonSaleLedgerID26 = new System.Windows.Forms.Label();
            this.CmbSaleLedgerID26 = new System.Windows.Forms.ComboBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.NumDefaultDiscountValue23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumDefaultSaleRate24)).BeginInit();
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
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_DispatchDetail1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_DispatchDetail1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_DispatchDetail1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_BuyerDetail2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_BuyerDetail2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_BuyerDetail2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_DiscountOnEachItem3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_DiscountOnEachItem3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_DiscountOnEachItem3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblProvide_BarcodeManually4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProvide_BarcodeManually4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.CmbProvide_BarcodeManually4, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_ExtraDetailBatchMfgExpDates5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_ExtraDetailBatchMfgExpDates5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_ExtraDetailBatchMfgExpDates5, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblSkip_GroupBox6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSkip_GroupBox6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.CmbSkip_GroupBox6, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblSkip_AlternateCompoundUnits7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSkip_AlternateCompoundUnits7, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.CmbSkip_AlternateCompoundUnits7, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblSkip_NetAmountfield8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSkip_NetAmountfield8, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.CmbSkip_NetAmountfield8, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.LblSkip_MRPfield9, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSkip_MRPfield9, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.CmbSkip_MRPfield9, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.LblWarn_On_MRPAmount10, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.LblColonWarn_On_MRPAmount10, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.CmbWarn_On_MRPAmount10, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.LblMrpAutoCalculate11, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.LblColonMrpAutoCalculate11, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.CmbMrpAutoCalculate11, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.LblUseDefaultDiscount12, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.LblColonUseDefaultDiscount12, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.CmbUseDefaultDiscount12, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.LblUsePurchaseRateOnSaleRate13, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.LblColonUsePurchaseRateOnSaleRate13, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.CmbUsePurchaseRateOnSaleRate13, 3, 13);
            this.tableLayoutPanel1.Controls.Add(this.LblShowClearTextBoxButton14, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowClearTextBoxButton14, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowClearTextBoxButton14, 3, 14);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_Barcode_Dtview16, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_Barcode_Dtview16, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_Barcode_Dtview16, 3, 15);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_ItemStockGroup_Dtview17, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_ItemStockGroup_Dtview17, 2, 16);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_ItemStockGroup_Dtview17, 3, 16);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_ExtraDetail_DtView18, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_ExtraDetail_DtView18, 2, 17);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_ExtraDetail_DtView18, 3, 17);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_MRPAmount19, 1, 18);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_MRPAmount19, 2, 18);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_MRPAmount19, 3, 18);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_BarcodeSelfCreated_Dtview20, 1, 19);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_BarcodeSelfCreated_Dtview20, 2, 19);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_BarcodeSelfCreated_Dtview20, 3, 19);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_BarcodeInStarting_Dtview21, 1, 20);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_BarcodeInStarting_Dtview21, 2, 20);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_BarcodeInStarting_Dtview21, 3, 20);
            this.tableLayoutPanel1.Controls.Add(this.LblShow_PopupMessage22, 1, 21);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShow_PopupMessage22, 2, 21);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_PopupMessage22, 3, 21);
            this.tableLayoutPanel1.Controls.Add(this.LblDefaultDiscountValue23, 1, 22);
            this.tableLayoutPanel1.Controls.Add(this.LblColonDefaultDiscountValue23, 2, 22);
            this.tableLayoutPanel1.Controls.Add(this.NumDefaultDiscountValue23, 3, 22);
            this.tableLayoutPanel1.Controls.Add(this.LblDefaultSaleRate24, 1, 23);
            this.tableLayoutPanel1.Controls.Add(this.LblColonDefaultSaleRate24, 2, 23);
            this.tableLayoutPanel1.Controls.Add(this.NumDefaultSaleRate24, 3, 23);
            this.tableLayoutPanel1.Controls.Add(this.LblPartyLedgerID25, 1, 24);
            this.tableLayoutPanel1.Controls.Add(this.LblColonPartyLedgerID25, 2, 24);
            this.tableLayoutPanel1.Controls.Add(this.CmbPartyLedgerID25, 3, 24);
            this.tableLayoutPanel1.Controls.Add(this.LblSaleLedgerID26, 1, 25);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSaleLedgerID26, 2, 25);
            this.tableLayoutPanel1.Controls.Add(this.CmbSaleLedgerID26, 3, 25);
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
            // LblProvide_DispatchDetail1
            // 
            this.LblProvide_DispatchDetail1.AutoSize = true;
            this.LblProvide_DispatchDetail1.Location = new System.Drawing.Point(48, 45);
            this.LblProvide_DispatchDetail1.Name = "LblProvide_DispatchDetail1";
            this.LblProvide_DispatchDetail1.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_DispatchDetail1.TabIndex = 1;
            this.LblProvide_DispatchDetail1.Text = "Provide Dispatch Detail";
            this.LblProvide_DispatchDetail1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_DispatchDetail1
            // 
            this.LblColonProvide_DispatchDetail1.AutoSize = true;
            this.LblColonProvide_DispatchDetail1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_DispatchDetail1.Location = new System.Drawing.Point(735, 45);
            this.LblColonProvide_DispatchDetail1.Name = "LblColonProvide_DispatchDetail1";
            this.LblColonProvide_DispatchDetail1.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_DispatchDetail1.TabIndex = 1;
            this.LblColonProvide_DispatchDetail1.Text = ":";
            this.LblColonProvide_DispatchDetail1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_DispatchDetail1
            // 
            this.CmbProvide_DispatchDetail1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_DispatchDetail1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_DispatchDetail1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_DispatchDetail1.FormattingEnabled = true;
            this.CmbProvide_DispatchDetail1.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_DispatchDetail1.Location = new System.Drawing.Point(780, 48);
            this.CmbProvide_DispatchDetail1.Name = "CmbProvide_DispatchDetail1";
            this.CmbProvide_DispatchDetail1.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_DispatchDetail1.TabIndex = 1;
            // 
            // LblProvide_BuyerDetail2
            // 
            this.LblProvide_BuyerDetail2.AutoSize = true;
            this.LblProvide_BuyerDetail2.Location = new System.Drawing.Point(48, 90);
            this.LblProvide_BuyerDetail2.Name = "LblProvide_BuyerDetail2";
            this.LblProvide_BuyerDetail2.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_BuyerDetail2.TabIndex = 2;
            this.LblProvide_BuyerDetail2.Text = "Provide Buyer Detail";
            this.LblProvide_BuyerDetail2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_BuyerDetail2
            // 
            this.LblColonProvide_BuyerDetail2.AutoSize = true;
            this.LblColonProvide_BuyerDetail2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_BuyerDetail2.Location = new System.Drawing.Point(735, 90);
            this.LblColonProvide_BuyerDetail2.Name = "LblColonProvide_BuyerDetail2";
            this.LblColonProvide_BuyerDetail2.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_BuyerDetail2.TabIndex = 2;
            this.LblColonProvide_BuyerDetail2.Text = ":";
            this.LblColonProvide_BuyerDetail2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_BuyerDetail2
            // 
            this.CmbProvide_BuyerDetail2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_BuyerDetail2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_BuyerDetail2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_BuyerDetail2.FormattingEnabled = true;
            this.CmbProvide_BuyerDetail2.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_BuyerDetail2.Location = new System.Drawing.Point(780, 93);
            this.CmbProvide_BuyerDetail2.Name = "CmbProvide_BuyerDetail2";
            this.CmbProvide_BuyerDetail2.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_BuyerDetail2.TabIndex = 2;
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
            // LblProvide_BarcodeManually4
            // 
            this.LblProvide_BarcodeManually4.AutoSize = true;
            this.LblProvide_BarcodeManually4.Location = new System.Drawing.Point(48, 180);
            this.LblProvide_BarcodeManually4.Name = "LblProvide_BarcodeManually4";
            this.LblProvide_BarcodeManually4.Size = new System.Drawing.Size(400, 21);
            this.LblProvide_BarcodeManually4.TabIndex = 4;
            this.LblProvide_BarcodeManually4.Text = "Provide Barcode Manually";
            this.LblProvide_BarcodeManually4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProvide_BarcodeManually4
            // 
            this.LblColonProvide_BarcodeManually4.AutoSize = true;
            this.LblColonProvide_BarcodeManually4.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProvide_BarcodeManually4.Location = new System.Drawing.Point(735, 180);
            this.LblColonProvide_BarcodeManually4.Name = "LblColonProvide_BarcodeManually4";
            this.LblColonProvide_BarcodeManually4.Size = new System.Drawing.Size(14, 21);
            this.LblColonProvide_BarcodeManually4.TabIndex = 4;
            this.LblColonProvide_BarcodeManually4.Text = ":";
            this.LblColonProvide_BarcodeManually4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProvide_BarcodeManually4
            // 
            this.CmbProvide_BarcodeManually4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProvide_BarcodeManually4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProvide_BarcodeManually4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProvide_BarcodeManually4.FormattingEnabled = true;
            this.CmbProvide_BarcodeManually4.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProvide_BarcodeManually4.Location = new System.Drawing.Point(780, 183);
            this.CmbProvide_BarcodeManually4.Name = "CmbProvide_BarcodeManually4";
            this.CmbProvide_BarcodeManually4.Size = new System.Drawing.Size(121, 29);
            this.CmbProvide_BarcodeManually4.TabIndex = 4;
            // 
            // LblShow_ExtraDetailBatchMfgExpDates5
            // 
            this.LblShow_ExtraDetailBatchMfgExpDates5.AutoSize = true;
            this.LblShow_ExtraDetailBatchMfgExpDates5.Location = new System.Drawing.Point(48, 225);
            this.LblShow_ExtraDetailBatchMfgExpDates5.Name = "LblShow_ExtraDetailBatchMfgExpDates5";
            this.LblShow_ExtraDetailBatchMfgExpDates5.Size = new System.Drawing.Size(400, 21);
            this.LblShow_ExtraDetailBatchMfgExpDates5.TabIndex = 5;
            this.LblShow_ExtraDetailBatchMfgExpDates5.Text = "Show Extra Detail (Batch No, Mfg and Exp Dates)";
            this.LblShow_ExtraDetailBatchMfgExpDates5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_ExtraDetailBatchMfgExpDates5
            // 
            this.LblColonShow_ExtraDetailBatchMfgExpDates5.AutoSize = true;
            this.LblColonShow_ExtraDetailBatchMfgExpDates5.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_ExtraDetailBatchMfgExpDates5.Location = new System.Drawing.Point(735, 225);
            this.LblColonShow_ExtraDetailBatchMfgExpDates5.Name = "LblColonShow_ExtraDetailBatchMfgExpDates5";
            this.LblColonShow_ExtraDetailBatchMfgExpDates5.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_ExtraDetailBatchMfgExpDates5.TabIndex = 5;
            this.LblColonShow_ExtraDetailBatchMfgExpDates5.Text = ":";
            this.LblColonShow_ExtraDetailBatchMfgExpDates5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_ExtraDetailBatchMfgExpDates5
            // 
            this.CmbShow_ExtraDetailBatchMfgExpDates5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_ExtraDetailBatchMfgExpDates5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_ExtraDetailBatchMfgExpDates5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_ExtraDetailBatchMfgExpDates5.FormattingEnabled = true;
            this.CmbShow_ExtraDetailBatchMfgExpDates5.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_ExtraDetailBatchMfgExpDates5.Location = new System.Drawing.Point(780, 228);
            this.CmbShow_ExtraDetailBatchMfgExpDates5.Name = "CmbShow_ExtraDetailBatchMfgExpDates5";
            this.CmbShow_ExtraDetailBatchMfgExpDates5.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_ExtraDetailBatchMfgExpDates5.TabIndex = 5;
            // 
            // LblSkip_GroupBox6
            // 
            this.LblSkip_GroupBox6.AutoSize = true;
            this.LblSkip_GroupBox6.Location = new System.Drawing.Point(48, 270);
            this.LblSkip_GroupBox6.Name = "LblSkip_GroupBox6";
            this.LblSkip_GroupBox6.Size = new System.Drawing.Size(400, 21);
            this.LblSkip_GroupBox6.TabIndex = 6;
            this.LblSkip_GroupBox6.Text = "Skip Group Box";
            this.LblSkip_GroupBox6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSkip_GroupBox6
            // 
            this.LblColonSkip_GroupBox6.AutoSize = true;
            this.LblColonSkip_GroupBox6.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSkip_GroupBox6.Location = new System.Drawing.Point(735, 270);
            this.LblColonSkip_GroupBox6.Name = "LblColonSkip_GroupBox6";
            this.LblColonSkip_GroupBox6.Size = new System.Drawing.Size(14, 21);
            this.LblColonSkip_GroupBox6.TabIndex = 6;
            this.LblColonSkip_GroupBox6.Text = ":";
            this.LblColonSkip_GroupBox6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSkip_GroupBox6
            // 
            this.CmbSkip_GroupBox6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSkip_GroupBox6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSkip_GroupBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSkip_GroupBox6.FormattingEnabled = true;
            this.CmbSkip_GroupBox6.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSkip_GroupBox6.Location = new System.Drawing.Point(780, 273);
            this.CmbSkip_GroupBox6.Name = "CmbSkip_GroupBox6";
            this.CmbSkip_GroupBox6.Size = new System.Drawing.Size(121, 29);
            this.CmbSkip_GroupBox6.TabIndex = 6;
            // 
            // LblSkip_AlternateCompoundUnits7
            // 
            this.LblSkip_AlternateCompoundUnits7.AutoSize = true;
            this.LblSkip_AlternateCompoundUnits7.Location = new System.Drawing.Point(48, 315);
            this.LblSkip_AlternateCompoundUnits7.Name = "LblSkip_AlternateCompoundUnits7";
            this.LblSkip_AlternateCompoundUnits7.Size = new System.Drawing.Size(400, 21);
            this.LblSkip_AlternateCompoundUnits7.TabIndex = 7;
            this.LblSkip_AlternateCompoundUnits7.Text = "Skip Alternate and Compound Units";
            this.LblSkip_AlternateCompoundUnits7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSkip_AlternateCompoundUnits7
            // 
            this.LblColonSkip_AlternateCompoundUnits7.AutoSize = true;
            this.LblColonSkip_AlternateCompoundUnits7.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSkip_AlternateCompoundUnits7.Location = new System.Drawing.Point(735, 315);
            this.LblColonSkip_AlternateCompoundUnits7.Name = "LblColonSkip_AlternateCompoundUnits7";
            this.LblColonSkip_AlternateCompoundUnits7.Size = new System.Drawing.Size(14, 21);
            this.LblColonSkip_AlternateCompoundUnits7.TabIndex = 7;
            this.LblColonSkip_AlternateCompoundUnits7.Text = ":";
            this.LblColonSkip_AlternateCompoundUnits7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSkip_AlternateCompoundUnits7
            // 
            this.CmbSkip_AlternateCompoundUnits7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSkip_AlternateCompoundUnits7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSkip_AlternateCompoundUnits7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSkip_AlternateCompoundUnits7.FormattingEnabled = true;
            this.CmbSkip_AlternateCompoundUnits7.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSkip_AlternateCompoundUnits7.Location = new System.Drawing.Point(780, 318);
            this.CmbSkip_AlternateCompoundUnits7.Name = "CmbSkip_AlternateCompoundUnits7";
            this.CmbSkip_AlternateCompoundUnits7.Size = new System.Drawing.Size(121, 29);
            this.CmbSkip_AlternateCompoundUnits7.TabIndex = 7;
            // 
            // LblSkip_NetAmountfield8
            // 
            this.LblSkip_NetAmountfield8.AutoSize = true;
            this.LblSkip_NetAmountfield8.Location = new System.Drawing.Point(48, 360);
            this.LblSkip_NetAmountfield8.Name = "LblSkip_NetAmountfield8";
            this.LblSkip_NetAmountfield8.Size = new System.Drawing.Size(400, 21);
            this.LblSkip_NetAmountfield8.TabIndex = 8;
            this.LblSkip_NetAmountfield8.Text = "Skip Net Amount Field";
            this.LblSkip_NetAmountfield8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSkip_NetAmountfield8
            // 
            this.LblColonSkip_NetAmountfield8.AutoSize = true;
            this.LblColonSkip_NetAmountfield8.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSkip_NetAmountfield8.Location = new System.Drawing.Point(735, 360);
            this.LblColonSkip_NetAmountfield8.Name = "LblColonSkip_NetAmountfield8";
            this.LblColonSkip_NetAmountfield8.Size = new System.Drawing.Size(14, 21);
            this.LblColonSkip_NetAmountfield8.TabIndex = 8;
            this.LblColonSkip_NetAmountfield8.Text = ":";
            this.LblColonSkip_NetAmountfield8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSkip_NetAmountfield8
            // 
            this.CmbSkip_NetAmountfield8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSkip_NetAmountfield8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSkip_NetAmountfield8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSkip_NetAmountfield8.FormattingEnabled = true;
            this.CmbSkip_NetAmountfield8.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSkip_NetAmountfield8.Location = new System.Drawing.Point(780, 363);
            this.CmbSkip_NetAmountfield8.Name = "CmbSkip_NetAmountfield8";
            this.CmbSkip_NetAmountfield8.Size = new System.Drawing.Size(121, 29);
            this.CmbSkip_NetAmountfield8.TabIndex = 8;
            // 
            // LblSkip_MRPfield9
            // 
            this.LblSkip_MRPfield9.AutoSize = true;
            this.LblSkip_MRPfield9.Location = new System.Drawing.Point(48, 405);
            this.LblSkip_MRPfield9.Name = "LblSkip_MRPfield9";
            this.LblSkip_MRPfield9.Size = new System.Drawing.Size(400, 21);
            this.LblSkip_MRPfield9.TabIndex = 9;
            this.LblSkip_MRPfield9.Text = "Skip MRP Field";
            this.LblSkip_MRPfield9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSkip_MRPfield9
            // 
            this.LblColonSkip_MRPfield9.AutoSize = true;
            this.LblColonSkip_MRPfield9.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSkip_MRPfield9.Location = new System.Drawing.Point(735, 405);
            this.LblColonSkip_MRPfield9.Name = "LblColonSkip_MRPfield9";
            this.LblColonSkip_MRPfield9.Size = new System.Drawing.Size(14, 21);
            this.LblColonSkip_MRPfield9.TabIndex = 9;
            this.LblColonSkip_MRPfield9.Text = ":";
            this.LblColonSkip_MRPfield9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSkip_MRPfield9
            // 
            this.CmbSkip_MRPfield9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSkip_MRPfield9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSkip_MRPfield9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSkip_MRPfield9.FormattingEnabled = true;
            this.CmbSkip_MRPfield9.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSkip_MRPfield9.Location = new System.Drawing.Point(780, 408);
            this.CmbSkip_MRPfield9.Name = "CmbSkip_MRPfield9";
            this.CmbSkip_MRPfield9.Size = new System.Drawing.Size(121, 29);
            this.CmbSkip_MRPfield9.TabIndex = 9;
            // 
            // LblWarn_On_MRPAmount10
            // 
            this.LblWarn_On_MRPAmount10.AutoSize = true;
            this.LblWarn_On_MRPAmount10.Location = new System.Drawing.Point(48, 450);
            this.LblWarn_On_MRPAmount10.Name = "LblWarn_On_MRPAmount10";
            this.LblWarn_On_MRPAmount10.Size = new System.Drawing.Size(400, 21);
            this.LblWarn_On_MRPAmount10.TabIndex = 10;
            this.LblWarn_On_MRPAmount10.Text = "Warn On MRP Amount";
            this.LblWarn_On_MRPAmount10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonWarn_On_MRPAmount10
            // 
            this.LblColonWarn_On_MRPAmount10.AutoSize = true;
            this.LblColonWarn_On_MRPAmount10.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonWarn_On_MRPAmount10.Location = new System.Drawing.Point(735, 450);
            this.LblColonWarn_On_MRPAmount10.Name = "LblColonWarn_On_MRPAmount10";
            this.LblColonWarn_On_MRPAmount10.Size = new System.Drawing.Size(14, 21);
            this.LblColonWarn_On_MRPAmount10.TabIndex = 10;
            this.LblColonWarn_On_MRPAmount10.Text = ":";
            this.LblColonWarn_On_MRPAmount10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbWarn_On_MRPAmount10
            // 
            this.CmbWarn_On_MRPAmount10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbWarn_On_MRPAmount10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbWarn_On_MRPAmount10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbWarn_On_MRPAmount10.FormattingEnabled = true;
            this.CmbWarn_On_MRPAmount10.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbWarn_On_MRPAmount10.Location = new System.Drawing.Point(780, 453);
            this.CmbWarn_On_MRPAmount10.Name = "CmbWarn_On_MRPAmount10";
            this.CmbWarn_On_MRPAmount10.Size = new System.Drawing.Size(121, 29);
            this.CmbWarn_On_MRPAmount10.TabIndex = 10;
            // 
            // LblMrpAutoCalculate11
            // 
            this.LblMrpAutoCalculate11.AutoSize = true;
            this.LblMrpAutoCalculate11.Location = new System.Drawing.Point(48, 495);
            this.LblMrpAutoCalculate11.Name = "LblMrpAutoCalculate11";
            this.LblMrpAutoCalculate11.Size = new System.Drawing.Size(400, 21);
            this.LblMrpAutoCalculate11.TabIndex = 11;
            this.LblMrpAutoCalculate11.Text = "Calculate MRP Automatically";
            this.LblMrpAutoCalculate11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonMrpAutoCalculate11
            // 
            this.LblColonMrpAutoCalculate11.AutoSize = true;
            this.LblColonMrpAutoCalculate11.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonMrpAutoCalculate11.Location = new System.Drawing.Point(735, 495);
            this.LblColonMrpAutoCalculate11.Name = "LblColonMrpAutoCalculate11";
            this.LblColonMrpAutoCalculate11.Size = new System.Drawing.Size(14, 21);
            this.LblColonMrpAutoCalculate11.TabIndex = 11;
            this.LblColonMrpAutoCalculate11.Text = ":";
            this.LblColonMrpAutoCalculate11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbMrpAutoCalculate11
            // 
            this.CmbMrpAutoCalculate11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbMrpAutoCalculate11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbMrpAutoCalculate11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbMrpAutoCalculate11.FormattingEnabled = true;
            this.CmbMrpAutoCalculate11.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbMrpAutoCalculate11.Location = new System.Drawing.Point(780, 498);
            this.CmbMrpAutoCalculate11.Name = "CmbMrpAutoCalculate11";
            this.CmbMrpAutoCalculate11.Size = new System.Drawing.Size(121, 29);
            this.CmbMrpAutoCalculate11.TabIndex = 11;
            // 
            // LblUseDefaultDiscount12
            // 
            this.LblUseDefaultDiscount12.AutoSize = true;
            this.LblUseDefaultDiscount12.Location = new System.Drawing.Point(48, 540);
            this.LblUseDefaultDiscount12.Name = "LblUseDefaultDiscount12";
            this.LblUseDefaultDiscount12.Size = new System.Drawing.Size(400, 21);
            this.LblUseDefaultDiscount12.TabIndex = 12;
            this.LblUseDefaultDiscount12.Text = "Use Default Discount";
            this.LblUseDefaultDiscount12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonUseDefaultDiscount12
            // 
            this.LblColonUseDefaultDiscount12.AutoSize = true;
            this.LblColonUseDefaultDiscount12.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonUseDefaultDiscount12.Location = new System.Drawing.Point(735, 540);
            this.LblColonUseDefaultDiscount12.Name = "LblColonUseDefaultDiscount12";
            this.LblColonUseDefaultDiscount12.Size = new System.Drawing.Size(14, 21);
            this.LblColonUseDefaultDiscount12.TabIndex = 12;
            this.LblColonUseDefaultDiscount12.Text = ":";
            this.LblColonUseDefaultDiscount12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbUseDefaultDiscount12
            // 
            this.CmbUseDefaultDiscount12.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbUseDefaultDiscount12.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbUseDefaultDiscount12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUseDefaultDiscount12.FormattingEnabled = true;
            this.CmbUseDefaultDiscount12.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbUseDefaultDiscount12.Location = new System.Drawing.Point(780, 543);
            this.CmbUseDefaultDiscount12.Name = "CmbUseDefaultDiscount12";
            this.CmbUseDefaultDiscount12.Size = new System.Drawing.Size(121, 29);
            this.CmbUseDefaultDiscount12.TabIndex = 12;
            // 
            // LblUsePurchaseRateOnSaleRate13
            // 
            this.LblUsePurchaseRateOnSaleRate13.AutoSize = true;
            this.LblUsePurchaseRateOnSaleRate13.Location = new System.Drawing.Point(48, 585);
            this.LblUsePurchaseRateOnSaleRate13.Name = "LblUsePurchaseRateOnSaleRate13";
            this.LblUsePurchaseRateOnSaleRate13.Size = new System.Drawing.Size(400, 21);
            this.LblUsePurchaseRateOnSaleRate13.TabIndex = 13;
            this.LblUsePurchaseRateOnSaleRate13.Text = "Use Purchase Rate as Sale Rate";
            this.LblUsePurchaseRateOnSaleRate13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonUsePurchaseRateOnSaleRate13
            // 
            this.LblColonUsePurchaseRateOnSaleRate13.AutoSize = true;
            this.LblColonUsePurchaseRateOnSaleRate13.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonUsePurchaseRateOnSaleRate13.Location = new System.Drawing.Point(735, 585);
            this.LblColonUsePurchaseRateOnSaleRate13.Name = "LblColonUsePurchaseRateOnSaleRate13";
            this.LblColonUsePurchaseRateOnSaleRate13.Size = new System.Drawing.Size(14, 21);
            this.LblColonUsePurchaseRateOnSaleRate13.TabIndex = 13;
            this.LblColonUsePurchaseRateOnSaleRate13.Text = ":";
            this.LblColonUsePurchaseRateOnSaleRate13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbUsePurchaseRateOnSaleRate13
            // 
            this.CmbUsePurchaseRateOnSaleRate13.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbUsePurchaseRateOnSaleRate13.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbUsePurchaseRateOnSaleRate13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUsePurchaseRateOnSaleRate13.FormattingEnabled = true;
            this.CmbUsePurchaseRateOnSaleRate13.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbUsePurchaseRateOnSaleRate13.Location = new System.Drawing.Point(780, 588);
            this.CmbUsePurchaseRateOnSaleRate13.Name = "CmbUsePurchaseRateOnSaleRate13";
            this.CmbUsePurchaseRateOnSaleRate13.Size = new System.Drawing.Size(121, 29);
            this.CmbUsePurchaseRateOnSaleRate13.TabIndex = 13;
            // 
            // LblShowClearTextBoxButton14
            // 
            this.LblShowClearTextBoxButton14.AutoSize = true;
            this.LblShowClearTextBoxButton14.Location = new System.Drawing.Point(48, 630);
            this.LblShowClearTextBoxButton14.Name = "LblShowClearTextBoxButton14";
            this.LblShowClearTextBoxButton14.Size = new System.Drawing.Size(400, 21);
            this.LblShowClearTextBoxButton14.TabIndex = 14;
            this.LblShowClearTextBoxButton14.Text = "Show Clear Text Box Button";
            this.LblShowClearTextBoxButton14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowClearTextBoxButton14
            // 
            this.LblColonShowClearTextBoxButton14.AutoSize = true;
            this.LblColonShowClearTextBoxButton14.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowClearTextBoxButton14.Location = new System.Drawing.Point(735, 630);
            this.LblColonShowClearTextBoxButton14.Name = "LblColonShowClearTextBoxButton14";
            this.LblColonShowClearTextBoxButton14.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowClearTextBoxButton14.TabIndex = 14;
            this.LblColonShowClearTextBoxButton14.Text = ":";
            this.LblColonShowClearTextBoxButton14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowClearTextBoxButton14
            // 
            this.CmbShowClearTextBoxButton14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowClearTextBoxButton14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowClearTextBoxButton14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowClearTextBoxButton14.FormattingEnabled = true;
            this.CmbShowClearTextBoxButton14.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowClearTextBoxButton14.Location = new System.Drawing.Point(780, 633);
            this.CmbShowClearTextBoxButton14.Name = "CmbShowClearTextBoxButton14";
            this.CmbShowClearTextBoxButton14.Size = new System.Drawing.Size(121, 29);
            this.CmbShowClearTextBoxButton14.TabIndex = 14;
            // 
            // LblShow_Barcode_Dtview16
            // 
            this.LblShow_Barcode_Dtview16.AutoSize = true;
            this.LblShow_Barcode_Dtview16.Location = new System.Drawing.Point(48, 675);
            this.LblShow_Barcode_Dtview16.Name = "LblShow_Barcode_Dtview16";
            this.LblShow_Barcode_Dtview16.Size = new System.Drawing.Size(400, 21);
            this.LblShow_Barcode_Dtview16.TabIndex = 15;
            this.LblShow_Barcode_Dtview16.Text = "Show Barcode in the List";
            this.LblShow_Barcode_Dtview16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_Barcode_Dtview16
            // 
            this.LblColonShow_Barcode_Dtview16.AutoSize = true;
            this.LblColonShow_Barcode_Dtview16.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_Barcode_Dtview16.Location = new System.Drawing.Point(735, 675);
            this.LblColonShow_Barcode_Dtview16.Name = "LblColonShow_Barcode_Dtview16";
            this.LblColonShow_Barcode_Dtview16.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_Barcode_Dtview16.TabIndex = 15;
            this.LblColonShow_Barcode_Dtview16.Text = ":";
            this.LblColonShow_Barcode_Dtview16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_Barcode_Dtview16
            // 
            this.CmbShow_Barcode_Dtview16.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_Barcode_Dtview16.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_Barcode_Dtview16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_Barcode_Dtview16.FormattingEnabled = true;
            this.CmbShow_Barcode_Dtview16.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_Barcode_Dtview16.Location = new System.Drawing.Point(780, 678);
            this.CmbShow_Barcode_Dtview16.Name = "CmbShow_Barcode_Dtview16";
            this.CmbShow_Barcode_Dtview16.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_Barcode_Dtview16.TabIndex = 15;
            // 
            // LblShow_ItemStockGroup_Dtview17
            // 
            this.LblShow_ItemStockGroup_Dtview17.AutoSize = true;
            this.LblShow_ItemStockGroup_Dtview17.Location = new System.Drawing.Point(48, 720);
            this.LblShow_ItemStockGroup_Dtview17.Name = "LblShow_ItemStockGroup_Dtview17";
            this.LblShow_ItemStockGroup_Dtview17.Size = new System.Drawing.Size(400, 21);
            this.LblShow_ItemStockGroup_Dtview17.TabIndex = 16;
            this.LblShow_ItemStockGroup_Dtview17.Text = "Show Stock Group in the List";
            this.LblShow_ItemStockGroup_Dtview17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_ItemStockGroup_Dtview17
            // 
            this.LblColonShow_ItemStockGroup_Dtview17.AutoSize = true;
            this.LblColonShow_ItemStockGroup_Dtview17.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_ItemStockGroup_Dtview17.Location = new System.Drawing.Point(735, 720);
            this.LblColonShow_ItemStockGroup_Dtview17.Name = "LblColonShow_ItemStockGroup_Dtview17";
            this.LblColonShow_ItemStockGroup_Dtview17.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_ItemStockGroup_Dtview17.TabIndex = 16;
            this.LblColonShow_ItemStockGroup_Dtview17.Text = ":";
            this.LblColonShow_ItemStockGroup_Dtview17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_ItemStockGroup_Dtview17
            // 
            this.CmbShow_ItemStockGroup_Dtview17.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_ItemStockGroup_Dtview17.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_ItemStockGroup_Dtview17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_ItemStockGroup_Dtview17.FormattingEnabled = true;
            this.CmbShow_ItemStockGroup_Dtview17.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_ItemStockGroup_Dtview17.Location = new System.Drawing.Point(780, 723);
            this.CmbShow_ItemStockGroup_Dtview17.Name = "CmbShow_ItemStockGroup_Dtview17";
            this.CmbShow_ItemStockGroup_Dtview17.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_ItemStockGroup_Dtview17.TabIndex = 16;
            // 
            // LblShow_ExtraDetail_DtView18
            // 
            this.LblShow_ExtraDetail_DtView18.AutoSize = true;
            this.LblShow_ExtraDetail_DtView18.Location = new System.Drawing.Point(48, 765);
            this.LblShow_ExtraDetail_DtView18.Name = "LblShow_ExtraDetail_DtView18";
            this.LblShow_ExtraDetail_DtView18.Size = new System.Drawing.Size(400, 21);
            this.LblShow_ExtraDetail_DtView18.TabIndex = 17;
            this.LblShow_ExtraDetail_DtView18.Text = "Show Extra Detail in the List";
            this.LblShow_ExtraDetail_DtView18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_ExtraDetail_DtView18
            // 
            this.LblColonShow_ExtraDetail_DtView18.AutoSize = true;
            this.LblColonShow_ExtraDetail_DtView18.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_ExtraDetail_DtView18.Location = new System.Drawing.Point(735, 765);
            this.LblColonShow_ExtraDetail_DtView18.Name = "LblColonShow_ExtraDetail_DtView18";
            this.LblColonShow_ExtraDetail_DtView18.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_ExtraDetail_DtView18.TabIndex = 17;
            this.LblColonShow_ExtraDetail_DtView18.Text = ":";
            this.LblColonShow_ExtraDetail_DtView18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_ExtraDetail_DtView18
            // 
            this.CmbShow_ExtraDetail_DtView18.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_ExtraDetail_DtView18.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_ExtraDetail_DtView18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_ExtraDetail_DtView18.FormattingEnabled = true;
            this.CmbShow_ExtraDetail_DtView18.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_ExtraDetail_DtView18.Location = new System.Drawing.Point(780, 768);
            this.CmbShow_ExtraDetail_DtView18.Name = "CmbShow_ExtraDetail_DtView18";
            this.CmbShow_ExtraDetail_DtView18.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_ExtraDetail_DtView18.TabIndex = 17;
            // 
            // LblShow_MRPAmount19
            // 
            this.LblShow_MRPAmount19.AutoSize = true;
            this.LblShow_MRPAmount19.Location = new System.Drawing.Point(48, 810);
            this.LblShow_MRPAmount19.Name = "LblShow_MRPAmount19";
            this.LblShow_MRPAmount19.Size = new System.Drawing.Size(400, 21);
            this.LblShow_MRPAmount19.TabIndex = 18;
            this.LblShow_MRPAmount19.Text = "Show MRP Amount in the List";
            this.LblShow_MRPAmount19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_MRPAmount19
            // 
            this.LblColonShow_MRPAmount19.AutoSize = true;
            this.LblColonShow_MRPAmount19.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_MRPAmount19.Location = new System.Drawing.Point(735, 810);
            this.LblColonShow_MRPAmount19.Name = "LblColonShow_MRPAmount19";
            this.LblColonShow_MRPAmount19.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_MRPAmount19.TabIndex = 18;
            this.LblColonShow_MRPAmount19.Text = ":";
            this.LblColonShow_MRPAmount19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_MRPAmount19
            // 
            this.CmbShow_MRPAmount19.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_MRPAmount19.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_MRPAmount19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_MRPAmount19.FormattingEnabled = true;
            this.CmbShow_MRPAmount19.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_MRPAmount19.Location = new System.Drawing.Point(780, 813);
            this.CmbShow_MRPAmount19.Name = "CmbShow_MRPAmount19";
            this.CmbShow_MRPAmount19.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_MRPAmount19.TabIndex = 18;
            // 
            // LblShow_BarcodeSelfCreated_Dtview20
            // 
            this.LblShow_BarcodeSelfCreated_Dtview20.AutoSize = true;
            this.LblShow_BarcodeSelfCreated_Dtview20.Location = new System.Drawing.Point(48, 855);
            this.LblShow_BarcodeSelfCreated_Dtview20.Name = "LblShow_BarcodeSelfCreated_Dtview20";
            this.LblShow_BarcodeSelfCreated_Dtview20.Size = new System.Drawing.Size(400, 21);
            this.LblShow_BarcodeSelfCreated_Dtview20.TabIndex = 19;
            this.LblShow_BarcodeSelfCreated_Dtview20.Text = "Show Self Created Barcode in the List";
            this.LblShow_BarcodeSelfCreated_Dtview20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_BarcodeSelfCreated_Dtview20
            // 
            this.LblColonShow_BarcodeSelfCreated_Dtview20.AutoSize = true;
            this.LblColonShow_BarcodeSelfCreated_Dtview20.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_BarcodeSelfCreated_Dtview20.Location = new System.Drawing.Point(735, 855);
            this.LblColonShow_BarcodeSelfCreated_Dtview20.Name = "LblColonShow_BarcodeSelfCreated_Dtview20";
            this.LblColonShow_BarcodeSelfCreated_Dtview20.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_BarcodeSelfCreated_Dtview20.TabIndex = 19;
            this.LblColonShow_BarcodeSelfCreated_Dtview20.Text = ":";
            this.LblColonShow_BarcodeSelfCreated_Dtview20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_BarcodeSelfCreated_Dtview20
            // 
            this.CmbShow_BarcodeSelfCreated_Dtview20.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_BarcodeSelfCreated_Dtview20.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_BarcodeSelfCreated_Dtview20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_BarcodeSelfCreated_Dtview20.FormattingEnabled = true;
            this.CmbShow_BarcodeSelfCreated_Dtview20.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_BarcodeSelfCreated_Dtview20.Location = new System.Drawing.Point(780, 858);
            this.CmbShow_BarcodeSelfCreated_Dtview20.Name = "CmbShow_BarcodeSelfCreated_Dtview20";
            this.CmbShow_BarcodeSelfCreated_Dtview20.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_BarcodeSelfCreated_Dtview20.TabIndex = 19;
            // 
            // LblShow_BarcodeInStarting_Dtview21
            // 
            this.LblShow_BarcodeInStarting_Dtview21.AutoSize = true;
            this.LblShow_BarcodeInStarting_Dtview21.Location = new System.Drawing.Point(48, 900);
            this.LblShow_BarcodeInStarting_Dtview21.Name = "LblShow_BarcodeInStarting_Dtview21";
            this.LblShow_BarcodeInStarting_Dtview21.Size = new System.Drawing.Size(400, 21);
            this.LblShow_BarcodeInStarting_Dtview21.TabIndex = 20;
            this.LblShow_BarcodeInStarting_Dtview21.Text = "Show Barcode in Starting";
            this.LblShow_BarcodeInStarting_Dtview21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_BarcodeInStarting_Dtview21
            // 
            this.LblColonShow_BarcodeInStarting_Dtview21.AutoSize = true;
            this.LblColonShow_BarcodeInStarting_Dtview21.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_BarcodeInStarting_Dtview21.Location = new System.Drawing.Point(735, 900);
            this.LblColonShow_BarcodeInStarting_Dtview21.Name = "LblColonShow_BarcodeInStarting_Dtview21";
            this.LblColonShow_BarcodeInStarting_Dtview21.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_BarcodeInStarting_Dtview21.TabIndex = 20;
            this.LblColonShow_BarcodeInStarting_Dtview21.Text = ":";
            this.LblColonShow_BarcodeInStarting_Dtview21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_BarcodeInStarting_Dtview21
            // 
            this.CmbShow_BarcodeInStarting_Dtview21.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_BarcodeInStarting_Dtview21.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_BarcodeInStarting_Dtview21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_BarcodeInStarting_Dtview21.FormattingEnabled = true;
            this.CmbShow_BarcodeInStarting_Dtview21.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_BarcodeInStarting_Dtview21.Location = new System.Drawing.Point(780, 903);
            this.CmbShow_BarcodeInStarting_Dtview21.Name = "CmbShow_BarcodeInStarting_Dtview21";
            this.CmbShow_BarcodeInStarting_Dtview21.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_BarcodeInStarting_Dtview21.TabIndex = 20;
            // 
            // LblShow_PopupMessage22
            // 
            this.LblShow_PopupMessage22.AutoSize = true;
            this.LblShow_PopupMessage22.Location = new System.Drawing.Point(48, 945);
            this.LblShow_PopupMessage22.Name = "LblShow_PopupMessage22";
            this.LblShow_PopupMessage22.Size = new System.Drawing.Size(400, 21);
            this.LblShow_PopupMessage22.TabIndex = 21;
            this.LblShow_PopupMessage22.Text = "Show Popup Message";
            this.LblShow_PopupMessage22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShow_PopupMessage22
            // 
            this.LblColonShow_PopupMessage22.AutoSize = true;
            this.LblColonShow_PopupMessage22.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShow_PopupMessage22.Location = new System.Drawing.Point(735, 945);
            this.LblColonShow_PopupMessage22.Name = "LblColonShow_PopupMessage22";
            this.LblColonShow_PopupMessage22.Size = new System.Drawing.Size(14, 21);
            this.LblColonShow_PopupMessage22.TabIndex = 21;
            this.LblColonShow_PopupMessage22.Text = ":";
            this.LblColonShow_PopupMessage22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_PopupMessage22
            // 
            this.CmbShow_PopupMessage22.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_PopupMessage22.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_PopupMessage22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_PopupMessage22.FormattingEnabled = true;
            this.CmbShow_PopupMessage22.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_PopupMessage22.Location = new System.Drawing.Point(780, 948);
            this.CmbShow_PopupMessage22.Name = "CmbShow_PopupMessage22";
            this.CmbShow_PopupMessage22.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_PopupMessage22.TabIndex = 21;
            // 
            // LblDefaultDiscountValue23
            // 
            this.LblDefaultDiscountValue23.AutoSize = true;
            this.LblDefaultDiscountValue23.Location = new System.Drawing.Point(48, 990);
            this.LblDefaultDiscountValue23.Name = "LblDefaultDiscountValue23";
            this.LblDefaultDiscountValue23.Size = new System.Drawing.Size(400, 21);
            this.LblDefaultDiscountValue23.TabIndex = 22;
            this.LblDefaultDiscountValue23.Text = "Default Discount Value";
            this.LblDefaultDiscountValue23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonDefaultDiscountValue23
            // 
            this.LblColonDefaultDiscountValue23.AutoSize = true;
            this.LblColonDefaultDiscountValue23.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonDefaultDiscountValue23.Location = new System.Drawing.Point(735, 990);
            this.LblColonDefaultDiscountValue23.Name = "LblColonDefaultDiscountValue23";
            this.LblColonDefaultDiscountValue23.Size = new System.Drawing.Size(14, 21);
            this.LblColonDefaultDiscountValue23.TabIndex = 22;
            this.LblColonDefaultDiscountValue23.Text = ":";
            this.LblColonDefaultDiscountValue23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NumDefaultDiscountValue23
            // 
            this.NumDefaultDiscountValue23.DecimalPlaces = 2;
            this.NumDefaultDiscountValue23.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.NumDefaultDiscountValue23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NumDefaultDiscountValue23.Location = new System.Drawing.Point(780, 993);
            this.NumDefaultDiscountValue23.Name = "NumDefaultDiscountValue23";
            this.NumDefaultDiscountValue23.Size = new System.Drawing.Size(150, 29);
            this.NumDefaultDiscountValue23.TabIndex = 22;
            // 
            // LblDefaultSaleRate24
            // 
            this.LblDefaultSaleRate24.AutoSize = true;
            this.LblDefaultSaleRate24.Location = new System.Drawing.Point(48, 1035);
            this.LblDefaultSaleRate24.Name = "LblDefaultSaleRate24";
            this.LblDefaultSaleRate24.Size = new System.Drawing.Size(400, 21);
            this.LblDefaultSaleRate24.TabIndex = 23;
            this.LblDefaultSaleRate24.Text = "Default Sale Rate";
            this.LblDefaultSaleRate24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonDefaultSaleRate24
            // 
            this.LblColonDefaultSaleRate24.AutoSize = true;
            this.LblColonDefaultSaleRate24.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonDefaultSaleRate24.Location = new System.Drawing.Point(735, 1035);
            this.LblColonDefaultSaleRate24.Name = "LblColonDefaultSaleRate24";
            this.LblColonDefaultSaleRate24.Size = new System.Drawing.Size(14, 21);
            this.LblColonDefaultSaleRate24.TabIndex = 23;
            this.LblColonDefaultSaleRate24.Text = ":";
            this.LblColonDefaultSaleRate24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NumDefaultSaleRate24
            // 
            this.NumDefaultSaleRate24.DecimalPlaces = 2;
            this.NumDefaultSaleRate24.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.NumDefaultSaleRate24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NumDefaultSaleRate24.Location = new System.Drawing.Point(780, 1038);
            this.NumDefaultSaleRate24.Name = "NumDefaultSaleRate24";
            this.NumDefaultSaleRate24.Size = new System.Drawing.Size(150, 29);
            this.NumDefaultSaleRate24.TabIndex = 23;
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
            // LblSaleLedgerID26
            // 
            this.LblSaleLedgerID26.AutoSize = true;
            this.LblSaleLedgerID26.Location = new System.Drawing.Point(48, 1125);
            this.LblSaleLedgerID26.Name = "LblSaleLedgerID26";
            this.LblSaleLedgerID26.Size = new System.Drawing.Size(400, 21);
            this.LblSaleLedgerID26.TabIndex = 25;
            this.LblSaleLedgerID26.Text = "Default Sale Ledger";
            this.LblSaleLedgerID26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSaleLedgerID26
            // 
            this.LblColonSaleLedgerID26.AutoSize = true;
            this.LblColonSaleLedgerID26.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSaleLedgerID26.Location = new System.Drawing.Point(735, 1125);
            this.LblColonSaleLedgerID26.Name = "LblColonSaleLedgerID26";
            this.LblColonSaleLedgerID26.Size = new System.Drawing.Size(14, 21);
            this.LblColonSaleLedgerID26.TabIndex = 25;
            this.LblColonSaleLedgerID26.Text = ":";
            this.LblColonSaleLedgerID26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSaleLedgerID26
            // 
            this.CmbSaleLedgerID26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSaleLedgerID26.FormattingEnabled = true;
            this.CmbSaleLedgerID26.Location = new System.Drawing.Point(780, 1128);
            this.CmbSaleLedgerID26.Name = "CmbSaleLedgerID26";
            this.CmbSaleLedgerID26.Size = new System.Drawing.Size(290, 29);
            this.CmbSaleLedgerID26.TabIndex = 25;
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
            // SaleVoucherAddNew_formConfigration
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
            this.Name = "SaleVoucherAddNew_formConfigration";
            this.Text = " Configuration...";
            this.Load += new System.EventHandler(this.SaleVoucherAddNew_formConfigration_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumDefaultDiscountValue23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumDefaultSaleRate24)).EndInit();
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
