namespace DorreLix.MyFormsScreen.Dashbord
{
    partial class DashbordConfigration_form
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
        private System.Windows.Forms.Label LblSoundPlay_ON_Notification1;
        private System.Windows.Forms.Label LblColonSoundPlay_ON_Notification1;
        private System.Windows.Forms.ComboBox CmbSoundPlay_ON_Notification1;
        private System.Windows.Forms.Label LblProfitLoss_DefaultColor2;
        private System.Windows.Forms.Label LblColonProfitLoss_DefaultColor2;
        private System.Windows.Forms.ComboBox CmbProfitLoss_DefaultColor2;
        private System.Windows.Forms.Label LblBalanceSheet_DefaultColor3;
        private System.Windows.Forms.Label LblColonBalanceSheet_DefaultColor3;
        private System.Windows.Forms.ComboBox CmbBalanceSheet_DefaultColor3;
        private System.Windows.Forms.Label LblJournalVoc_AskforPrint4;
        private System.Windows.Forms.Label LblColonJournalVoc_AskforPrint4;
        private System.Windows.Forms.ComboBox CmbJournalVoc_AskforPrint4;
        private System.Windows.Forms.Label LblPaymentVoc_AskforPrint5;
        private System.Windows.Forms.Label LblColonPaymentVoc_AskforPrint5;
        private System.Windows.Forms.ComboBox CmbPaymentVoc_AskforPrint5;
        private System.Windows.Forms.Label LblReceiptVoc_AskforPrint6;
        private System.Windows.Forms.Label LblColonReceiptVoc_AskforPrint6;
        private System.Windows.Forms.ComboBox CmbReceiptVoc_AskforPrint6;
        private System.Windows.Forms.Label LblSaleVoc_AskforPrint7;
        private System.Windows.Forms.Label LblColonSaleVoc_AskforPrint7;
        private System.Windows.Forms.ComboBox CmbSaleVoc_AskforPrint7;
        private System.Windows.Forms.Label LblPurchaseVoc_AskforPrint8;
        private System.Windows.Forms.Label LblColonPurchaseVoc_AskforPrint8;
        private System.Windows.Forms.ComboBox CmbPurchaseVoc_AskforPrint8;
        private System.Windows.Forms.Label LblContraVoc_AskforPrint9;
        private System.Windows.Forms.Label LblColonContraVoc_AskforPrint9;
        private System.Windows.Forms.ComboBox CmbContraVoc_AskforPrint9;
        private System.Windows.Forms.Label LblSaleReturn_AskforPrint10;
        private System.Windows.Forms.Label LblColonSaleReturn_AskforPrint10;
        private System.Windows.Forms.ComboBox CmbSaleReturn_AskforPrint10;
        private System.Windows.Forms.Label LblPurchaseReturn_AskforPrint11;
        private System.Windows.Forms.Label LblColonPurchaseReturn_AskforPrint11;
        private System.Windows.Forms.ComboBox CmbPurchaseReturn_AskforPrint11;
        private System.Windows.Forms.Label LblInterestCalculator_AskforPrint12;
        private System.Windows.Forms.Label LblColonInterestCalculator_AskforPrint12;
        private System.Windows.Forms.ComboBox CmbInterestCalculator_AskforPrint12;
        private System.Windows.Forms.Label LblShowOnScreen_Keybord15;
        private System.Windows.Forms.Label LblColonShowOnScreen_Keybord15;
        private System.Windows.Forms.ComboBox CmbShowOnScreen_Keybord15;
        private System.Windows.Forms.Label LblShowCustom_ThemeButton16;
        private System.Windows.Forms.Label LblColonShowCustom_ThemeButton16;
        private System.Windows.Forms.ComboBox CmbShowCustom_ThemeButton16;
        private System.Windows.Forms.Label LblShowVouchers_ReturnButton17;
        private System.Windows.Forms.Label LblColonShowVouchers_ReturnButton17;
        private System.Windows.Forms.ComboBox CmbShowVouchers_ReturnButton17;
        private System.Windows.Forms.Label LblIsSetBackgroundColorLikeThemeColor18;
        private System.Windows.Forms.Label LblColonIsSetBackgroundColorLikeThemeColor18;
        private System.Windows.Forms.ComboBox CmbIsSetBackgroundColorLikeThemeColor18;
        private System.Windows.Forms.Label LblIsUseBackColorDtView_AlternatRowBackColor19;
        private System.Windows.Forms.Label LblColonIsUseBackColorDtView_AlternatRowBackColor19;
        private System.Windows.Forms.ComboBox CmbIsUseBackColorDtView_AlternatRowBackColor19;
        private System.Windows.Forms.Label LblIsSetDefaultCellStyleBackColorlikeBackgroundColor20;
        private System.Windows.Forms.Label LblColonIsSetDefaultCellStyleBackColorlikeBackgroundColor20;
        private System.Windows.Forms.ComboBox CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20;
        private System.Windows.Forms.Label LblDefaultIntersetCalculationByMonthelyDays21;
        private System.Windows.Forms.Label LblColonDefaultIntersetCalculationByMonthelyDays21;
        private System.Windows.Forms.NumericUpDown NumDefaultIntersetCalculationByMonthelyDays21;
        private System.Windows.Forms.Label LblIsDefaultIntersetCalculationByYearly22;
        private System.Windows.Forms.Label LblColonIsDefaultIntersetCalculationByYearly22;
        private System.Windows.Forms.ComboBox CmbIsDefaultIntersetCalculationByYearly22;
        private System.Windows.Forms.Label LblIsShow_MainScreenDateTime23;
        private System.Windows.Forms.Label LblColonIsShow_MainScreenDateTime23;
        private System.Windows.Forms.ComboBox CmbIsShow_MainScreenDateTime23;
        private System.Windows.Forms.Label LblIsColorChange_MainScreenDateTime24;
        private System.Windows.Forms.Label LblColonIsColorChange_MainScreenDateTime24;
        private System.Windows.Forms.ComboBox CmbIsColorChange_MainScreenDateTime24;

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
            this.LblSoundPlay_ON_Notification1 = new System.Windows.Forms.Label();
            this.LblColonSoundPlay_ON_Notification1 = new System.Windows.Forms.Label();
            this.CmbSoundPlay_ON_Notification1 = new System.Windows.Forms.ComboBox();
            this.LblProfitLoss_DefaultColor2 = new System.Windows.Forms.Label();
            this.LblColonProfitLoss_DefaultColor2 = new System.Windows.Forms.Label();
            this.CmbProfitLoss_DefaultColor2 = new System.Windows.Forms.ComboBox();
            this.LblBalanceSheet_DefaultColor3 = new System.Windows.Forms.Label();
            this.LblColonBalanceSheet_DefaultColor3 = new System.Windows.Forms.Label();
            this.CmbBalanceSheet_DefaultColor3 = new System.Windows.Forms.ComboBox();
            this.LblJournalVoc_AskforPrint4 = new System.Windows.Forms.Label();
            this.LblColonJournalVoc_AskforPrint4 = new System.Windows.Forms.Label();
            this.CmbJournalVoc_AskforPrint4 = new System.Windows.Forms.ComboBox();
            this.LblPaymentVoc_AskforPrint5 = new System.Windows.Forms.Label();
            this.LblColonPaymentVoc_AskforPrint5 = new System.Windows.Forms.Label();
            this.CmbPaymentVoc_AskforPrint5 = new System.Windows.Forms.ComboBox();
            this.LblReceiptVoc_AskforPrint6 = new System.Windows.Forms.Label();
            this.LblColonReceiptVoc_AskforPrint6 = new System.Windows.Forms.Label();
            this.CmbReceiptVoc_AskforPrint6 = new System.Windows.Forms.ComboBox();
            this.LblSaleVoc_AskforPrint7 = new System.Windows.Forms.Label();
            this.LblColonSaleVoc_AskforPrint7 = new System.Windows.Forms.Label();
            this.CmbSaleVoc_AskforPrint7 = new System.Windows.Forms.ComboBox();
            this.LblPurchaseVoc_AskforPrint8 = new System.Windows.Forms.Label();
            this.LblColonPurchaseVoc_AskforPrint8 = new System.Windows.Forms.Label();
            this.CmbPurchaseVoc_AskforPrint8 = new System.Windows.Forms.ComboBox();
            this.LblContraVoc_AskforPrint9 = new System.Windows.Forms.Label();
            this.LblColonContraVoc_AskforPrint9 = new System.Windows.Forms.Label();
            this.CmbContraVoc_AskforPrint9 = new System.Windows.Forms.ComboBox();
            this.LblSaleReturn_AskforPrint10 = new System.Windows.Forms.Label();
            this.LblColonSaleReturn_AskforPrint10 = new System.Windows.Forms.Label();
            this.CmbSaleReturn_AskforPrint10 = new System.Windows.Forms.ComboBox();
            this.LblPurchaseReturn_AskforPrint11 = new System.Windows.Forms.Label();
            this.LblColonPurchaseReturn_AskforPrint11 = new System.Windows.Forms.Label();
            this.CmbPurchaseReturn_AskforPrint11 = new System.Windows.Forms.ComboBox();
            this.LblInterestCalculator_AskforPrint12 = new System.Windows.Forms.Label();
            this.LblColonInterestCalculator_AskforPrint12 = new System.Windows.Forms.Label();
            this.CmbInterestCalculator_AskforPrint12 = new System.Windows.Forms.ComboBox();
            this.LblShowOnScreen_Keybord15 = new System.Windows.Forms.Label();
            this.LblColonShowOnScreen_Keybord15 = new System.Windows.Forms.Label();
            this.CmbShowOnScreen_Keybord15 = new System.Windows.Forms.ComboBox();
            this.LblShowCustom_ThemeButton16 = new System.Windows.Forms.Label();
            this.LblColonShowCustom_ThemeButton16 = new System.Windows.Forms.Label();
            this.CmbShowCustom_ThemeButton16 = new System.Windows.Forms.ComboBox();
            this.LblShowVouchers_ReturnButton17 = new System.Windows.Forms.Label();
            this.LblColonShowVouchers_ReturnButton17 = new System.Windows.Forms.Label();
            this.CmbShowVouchers_ReturnButton17 = new System.Windows.Forms.ComboBox();
            this.LblIsSetBackgroundColorLikeThemeColor18 = new System.Windows.Forms.Label();
            this.LblColonIsSetBackgroundColorLikeThemeColor18 = new System.Windows.Forms.Label();
            this.CmbIsSetBackgroundColorLikeThemeColor18 = new System.Windows.Forms.ComboBox();
            this.LblIsUseBackColorDtView_AlternatRowBackColor19 = new System.Windows.Forms.Label();
            this.LblColonIsUseBackColorDtView_AlternatRowBackColor19 = new System.Windows.Forms.Label();
            this.CmbIsUseBackColorDtView_AlternatRowBackColor19 = new System.Windows.Forms.ComboBox();
            this.LblIsSetDefaultCellStyleBackColorlikeBackgroundColor20 = new System.Windows.Forms.Label();
            this.LblColonIsSetDefaultCellStyleBackColorlikeBackgroundColor20 = new System.Windows.Forms.Label();
            this.CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20 = new System.Windows.Forms.ComboBox();
            this.LblDefaultIntersetCalculationByMonthelyDays21 = new System.Windows.Forms.Label();
            this.LblColonDefaultIntersetCalculationByMonthelyDays21 = new System.Windows.Forms.Label();
            this.NumDefaultIntersetCalculationByMonthelyDays21 = new System.Windows.Forms.NumericUpDown();
            this.LblIsDefaultIntersetCalculationByYearly22 = new System.Windows.Forms.Label();
            this.LblColonIsDefaultIntersetCalculationByYearly22 = new System.Windows.Forms.Label();
            this.CmbIsDefaultIntersetCalculationByYearly22 = new System.Windows.Forms.ComboBox();
            this.LblIsShow_MainScreenDateTime23 = new System.Windows.Forms.Label();
            this.LblColonIsShow_MainScreenDateTime23 = new System.Windows.Forms.Label();
            this.CmbIsShow_MainScreenDateTime23 = new System.Windows.Forms.ComboBox();
            this.LblIsColorChange_MainScreenDateTime24 = new System.Windows.Forms.Label();
            this.LblColonIsColorChange_MainScreenDateTime24 = new System.Windows.Forms.Label();
            this.CmbIsColorChange_MainScreenDateTime24 = new System.Windows.Forms.ComboBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.NumDefaultIntersetCalculationByMonthelyDays21)).BeginInit();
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
            this.tableLayoutPanel1.Controls.Add(this.LblSoundPlay_ON_Notification1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSoundPlay_ON_Notification1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.CmbSoundPlay_ON_Notification1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblProfitLoss_DefaultColor2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblColonProfitLoss_DefaultColor2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.CmbProfitLoss_DefaultColor2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblBalanceSheet_DefaultColor3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblColonBalanceSheet_DefaultColor3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.CmbBalanceSheet_DefaultColor3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblJournalVoc_AskforPrint4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblColonJournalVoc_AskforPrint4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.CmbJournalVoc_AskforPrint4, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblPaymentVoc_AskforPrint5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblColonPaymentVoc_AskforPrint5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.CmbPaymentVoc_AskforPrint5, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblReceiptVoc_AskforPrint6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblColonReceiptVoc_AskforPrint6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.CmbReceiptVoc_AskforPrint6, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblSaleVoc_AskforPrint7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSaleVoc_AskforPrint7, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.CmbSaleVoc_AskforPrint7, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblPurchaseVoc_AskforPrint8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.LblColonPurchaseVoc_AskforPrint8, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.CmbPurchaseVoc_AskforPrint8, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.LblContraVoc_AskforPrint9, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.LblColonContraVoc_AskforPrint9, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.CmbContraVoc_AskforPrint9, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.LblSaleReturn_AskforPrint10, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSaleReturn_AskforPrint10, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.CmbSaleReturn_AskforPrint10, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.LblPurchaseReturn_AskforPrint11, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.LblColonPurchaseReturn_AskforPrint11, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.CmbPurchaseReturn_AskforPrint11, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.LblInterestCalculator_AskforPrint12, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.LblColonInterestCalculator_AskforPrint12, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.CmbInterestCalculator_AskforPrint12, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.LblShowOnScreen_Keybord15, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowOnScreen_Keybord15, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowOnScreen_Keybord15, 3, 13);
            this.tableLayoutPanel1.Controls.Add(this.LblShowCustom_ThemeButton16, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowCustom_ThemeButton16, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowCustom_ThemeButton16, 3, 14);
            this.tableLayoutPanel1.Controls.Add(this.LblShowVouchers_ReturnButton17, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowVouchers_ReturnButton17, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowVouchers_ReturnButton17, 3, 15);
            this.tableLayoutPanel1.Controls.Add(this.LblIsSetBackgroundColorLikeThemeColor18, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.LblColonIsSetBackgroundColorLikeThemeColor18, 2, 16);
            this.tableLayoutPanel1.Controls.Add(this.CmbIsSetBackgroundColorLikeThemeColor18, 3, 16);
            this.tableLayoutPanel1.Controls.Add(this.LblIsUseBackColorDtView_AlternatRowBackColor19, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.LblColonIsUseBackColorDtView_AlternatRowBackColor19, 2, 17);
            this.tableLayoutPanel1.Controls.Add(this.CmbIsUseBackColorDtView_AlternatRowBackColor19, 3, 17);
            this.tableLayoutPanel1.Controls.Add(this.LblIsSetDefaultCellStyleBackColorlikeBackgroundColor20, 1, 18);
            this.tableLayoutPanel1.Controls.Add(this.LblColonIsSetDefaultCellStyleBackColorlikeBackgroundColor20, 2, 18);
            this.tableLayoutPanel1.Controls.Add(this.CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20, 3, 18);
            this.tableLayoutPanel1.Controls.Add(this.LblDefaultIntersetCalculationByMonthelyDays21, 1, 19);
            this.tableLayoutPanel1.Controls.Add(this.LblColonDefaultIntersetCalculationByMonthelyDays21, 2, 19);
            this.tableLayoutPanel1.Controls.Add(this.NumDefaultIntersetCalculationByMonthelyDays21, 3, 19);
            this.tableLayoutPanel1.Controls.Add(this.LblIsDefaultIntersetCalculationByYearly22, 1, 20);
            this.tableLayoutPanel1.Controls.Add(this.LblColonIsDefaultIntersetCalculationByYearly22, 2, 20);
            this.tableLayoutPanel1.Controls.Add(this.CmbIsDefaultIntersetCalculationByYearly22, 3, 20);
            this.tableLayoutPanel1.Controls.Add(this.LblIsShow_MainScreenDateTime23, 1, 21);
            this.tableLayoutPanel1.Controls.Add(this.LblColonIsShow_MainScreenDateTime23, 2, 21);
            this.tableLayoutPanel1.Controls.Add(this.CmbIsShow_MainScreenDateTime23, 3, 21);
            this.tableLayoutPanel1.Controls.Add(this.LblIsColorChange_MainScreenDateTime24, 1, 22);
            this.tableLayoutPanel1.Controls.Add(this.LblColonIsColorChange_MainScreenDateTime24, 2, 22);
            this.tableLayoutPanel1.Controls.Add(this.CmbIsColorChange_MainScreenDateTime24, 3, 22);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 24;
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1122, 1080);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // LblSoundPlay_ON_Notification1
            // 
            this.LblSoundPlay_ON_Notification1.AutoSize = true;
            this.LblSoundPlay_ON_Notification1.Location = new System.Drawing.Point(48, 45);
            this.LblSoundPlay_ON_Notification1.Name = "LblSoundPlay_ON_Notification1";
            this.LblSoundPlay_ON_Notification1.Size = new System.Drawing.Size(400, 21);
            this.LblSoundPlay_ON_Notification1.TabIndex = 1;
            this.LblSoundPlay_ON_Notification1.Text = "Play a Sound On Notification";
            this.LblSoundPlay_ON_Notification1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSoundPlay_ON_Notification1
            // 
            this.LblColonSoundPlay_ON_Notification1.AutoSize = true;
            this.LblColonSoundPlay_ON_Notification1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSoundPlay_ON_Notification1.Location = new System.Drawing.Point(735, 45);
            this.LblColonSoundPlay_ON_Notification1.Name = "LblColonSoundPlay_ON_Notification1";
            this.LblColonSoundPlay_ON_Notification1.Size = new System.Drawing.Size(14, 21);
            this.LblColonSoundPlay_ON_Notification1.TabIndex = 1;
            this.LblColonSoundPlay_ON_Notification1.Text = ":";
            this.LblColonSoundPlay_ON_Notification1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSoundPlay_ON_Notification1
            // 
            this.CmbSoundPlay_ON_Notification1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSoundPlay_ON_Notification1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSoundPlay_ON_Notification1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSoundPlay_ON_Notification1.FormattingEnabled = true;
            this.CmbSoundPlay_ON_Notification1.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSoundPlay_ON_Notification1.Location = new System.Drawing.Point(780, 48);
            this.CmbSoundPlay_ON_Notification1.Name = "CmbSoundPlay_ON_Notification1";
            this.CmbSoundPlay_ON_Notification1.Size = new System.Drawing.Size(121, 29);
            this.CmbSoundPlay_ON_Notification1.TabIndex = 1;
            // 
            // LblProfitLoss_DefaultColor2
            // 
            this.LblProfitLoss_DefaultColor2.AutoSize = true;
            this.LblProfitLoss_DefaultColor2.Location = new System.Drawing.Point(48, 90);
            this.LblProfitLoss_DefaultColor2.Name = "LblProfitLoss_DefaultColor2";
            this.LblProfitLoss_DefaultColor2.Size = new System.Drawing.Size(400, 21);
            this.LblProfitLoss_DefaultColor2.TabIndex = 2;
            this.LblProfitLoss_DefaultColor2.Text = "Profit and Loss: Use Default Colors";
            this.LblProfitLoss_DefaultColor2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonProfitLoss_DefaultColor2
            // 
            this.LblColonProfitLoss_DefaultColor2.AutoSize = true;
            this.LblColonProfitLoss_DefaultColor2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonProfitLoss_DefaultColor2.Location = new System.Drawing.Point(735, 90);
            this.LblColonProfitLoss_DefaultColor2.Name = "LblColonProfitLoss_DefaultColor2";
            this.LblColonProfitLoss_DefaultColor2.Size = new System.Drawing.Size(14, 21);
            this.LblColonProfitLoss_DefaultColor2.TabIndex = 2;
            this.LblColonProfitLoss_DefaultColor2.Text = ":";
            this.LblColonProfitLoss_DefaultColor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbProfitLoss_DefaultColor2
            // 
            this.CmbProfitLoss_DefaultColor2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbProfitLoss_DefaultColor2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbProfitLoss_DefaultColor2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProfitLoss_DefaultColor2.FormattingEnabled = true;
            this.CmbProfitLoss_DefaultColor2.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbProfitLoss_DefaultColor2.Location = new System.Drawing.Point(780, 93);
            this.CmbProfitLoss_DefaultColor2.Name = "CmbProfitLoss_DefaultColor2";
            this.CmbProfitLoss_DefaultColor2.Size = new System.Drawing.Size(121, 29);
            this.CmbProfitLoss_DefaultColor2.TabIndex = 2;
            // 
            // LblBalanceSheet_DefaultColor3
            // 
            this.LblBalanceSheet_DefaultColor3.AutoSize = true;
            this.LblBalanceSheet_DefaultColor3.Location = new System.Drawing.Point(48, 135);
            this.LblBalanceSheet_DefaultColor3.Name = "LblBalanceSheet_DefaultColor3";
            this.LblBalanceSheet_DefaultColor3.Size = new System.Drawing.Size(400, 21);
            this.LblBalanceSheet_DefaultColor3.TabIndex = 3;
            this.LblBalanceSheet_DefaultColor3.Text = "Balance Sheet: Use Default Colors";
            this.LblBalanceSheet_DefaultColor3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonBalanceSheet_DefaultColor3
            // 
            this.LblColonBalanceSheet_DefaultColor3.AutoSize = true;
            this.LblColonBalanceSheet_DefaultColor3.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonBalanceSheet_DefaultColor3.Location = new System.Drawing.Point(735, 135);
            this.LblColonBalanceSheet_DefaultColor3.Name = "LblColonBalanceSheet_DefaultColor3";
            this.LblColonBalanceSheet_DefaultColor3.Size = new System.Drawing.Size(14, 21);
            this.LblColonBalanceSheet_DefaultColor3.TabIndex = 3;
            this.LblColonBalanceSheet_DefaultColor3.Text = ":";
            this.LblColonBalanceSheet_DefaultColor3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbBalanceSheet_DefaultColor3
            // 
            this.CmbBalanceSheet_DefaultColor3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbBalanceSheet_DefaultColor3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbBalanceSheet_DefaultColor3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBalanceSheet_DefaultColor3.FormattingEnabled = true;
            this.CmbBalanceSheet_DefaultColor3.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbBalanceSheet_DefaultColor3.Location = new System.Drawing.Point(780, 138);
            this.CmbBalanceSheet_DefaultColor3.Name = "CmbBalanceSheet_DefaultColor3";
            this.CmbBalanceSheet_DefaultColor3.Size = new System.Drawing.Size(121, 29);
            this.CmbBalanceSheet_DefaultColor3.TabIndex = 3;
            // 
            // LblJournalVoc_AskforPrint4
            // 
            this.LblJournalVoc_AskforPrint4.AutoSize = true;
            this.LblJournalVoc_AskforPrint4.Location = new System.Drawing.Point(48, 180);
            this.LblJournalVoc_AskforPrint4.Name = "LblJournalVoc_AskforPrint4";
            this.LblJournalVoc_AskforPrint4.Size = new System.Drawing.Size(400, 21);
            this.LblJournalVoc_AskforPrint4.TabIndex = 4;
            this.LblJournalVoc_AskforPrint4.Text = "Journal Voucher: Ask for Print after Save";
            this.LblJournalVoc_AskforPrint4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonJournalVoc_AskforPrint4
            // 
            this.LblColonJournalVoc_AskforPrint4.AutoSize = true;
            this.LblColonJournalVoc_AskforPrint4.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonJournalVoc_AskforPrint4.Location = new System.Drawing.Point(735, 180);
            this.LblColonJournalVoc_AskforPrint4.Name = "LblColonJournalVoc_AskforPrint4";
            this.LblColonJournalVoc_AskforPrint4.Size = new System.Drawing.Size(14, 21);
            this.LblColonJournalVoc_AskforPrint4.TabIndex = 4;
            this.LblColonJournalVoc_AskforPrint4.Text = ":";
            this.LblColonJournalVoc_AskforPrint4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbJournalVoc_AskforPrint4
            // 
            this.CmbJournalVoc_AskforPrint4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbJournalVoc_AskforPrint4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbJournalVoc_AskforPrint4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbJournalVoc_AskforPrint4.FormattingEnabled = true;
            this.CmbJournalVoc_AskforPrint4.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbJournalVoc_AskforPrint4.Location = new System.Drawing.Point(780, 183);
            this.CmbJournalVoc_AskforPrint4.Name = "CmbJournalVoc_AskforPrint4";
            this.CmbJournalVoc_AskforPrint4.Size = new System.Drawing.Size(121, 29);
            this.CmbJournalVoc_AskforPrint4.TabIndex = 4;
            // 
            // LblPaymentVoc_AskforPrint5
            // 
            this.LblPaymentVoc_AskforPrint5.AutoSize = true;
            this.LblPaymentVoc_AskforPrint5.Location = new System.Drawing.Point(48, 225);
            this.LblPaymentVoc_AskforPrint5.Name = "LblPaymentVoc_AskforPrint5";
            this.LblPaymentVoc_AskforPrint5.Size = new System.Drawing.Size(400, 21);
            this.LblPaymentVoc_AskforPrint5.TabIndex = 5;
            this.LblPaymentVoc_AskforPrint5.Text = "Payment Voucher: Ask for Print after Save";
            this.LblPaymentVoc_AskforPrint5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonPaymentVoc_AskforPrint5
            // 
            this.LblColonPaymentVoc_AskforPrint5.AutoSize = true;
            this.LblColonPaymentVoc_AskforPrint5.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonPaymentVoc_AskforPrint5.Location = new System.Drawing.Point(735, 225);
            this.LblColonPaymentVoc_AskforPrint5.Name = "LblColonPaymentVoc_AskforPrint5";
            this.LblColonPaymentVoc_AskforPrint5.Size = new System.Drawing.Size(14, 21);
            this.LblColonPaymentVoc_AskforPrint5.TabIndex = 5;
            this.LblColonPaymentVoc_AskforPrint5.Text = ":";
            this.LblColonPaymentVoc_AskforPrint5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbPaymentVoc_AskforPrint5
            // 
            this.CmbPaymentVoc_AskforPrint5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbPaymentVoc_AskforPrint5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbPaymentVoc_AskforPrint5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPaymentVoc_AskforPrint5.FormattingEnabled = true;
            this.CmbPaymentVoc_AskforPrint5.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbPaymentVoc_AskforPrint5.Location = new System.Drawing.Point(780, 228);
            this.CmbPaymentVoc_AskforPrint5.Name = "CmbPaymentVoc_AskforPrint5";
            this.CmbPaymentVoc_AskforPrint5.Size = new System.Drawing.Size(121, 29);
            this.CmbPaymentVoc_AskforPrint5.TabIndex = 5;
            // 
            // LblReceiptVoc_AskforPrint6
            // 
            this.LblReceiptVoc_AskforPrint6.AutoSize = true;
            this.LblReceiptVoc_AskforPrint6.Location = new System.Drawing.Point(48, 270);
            this.LblReceiptVoc_AskforPrint6.Name = "LblReceiptVoc_AskforPrint6";
            this.LblReceiptVoc_AskforPrint6.Size = new System.Drawing.Size(400, 21);
            this.LblReceiptVoc_AskforPrint6.TabIndex = 6;
            this.LblReceiptVoc_AskforPrint6.Text = "Receipt Voucher: Ask for Print after Save";
            this.LblReceiptVoc_AskforPrint6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonReceiptVoc_AskforPrint6
            // 
            this.LblColonReceiptVoc_AskforPrint6.AutoSize = true;
            this.LblColonReceiptVoc_AskforPrint6.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonReceiptVoc_AskforPrint6.Location = new System.Drawing.Point(735, 270);
            this.LblColonReceiptVoc_AskforPrint6.Name = "LblColonReceiptVoc_AskforPrint6";
            this.LblColonReceiptVoc_AskforPrint6.Size = new System.Drawing.Size(14, 21);
            this.LblColonReceiptVoc_AskforPrint6.TabIndex = 6;
            this.LblColonReceiptVoc_AskforPrint6.Text = ":";
            this.LblColonReceiptVoc_AskforPrint6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbReceiptVoc_AskforPrint6
            // 
            this.CmbReceiptVoc_AskforPrint6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbReceiptVoc_AskforPrint6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbReceiptVoc_AskforPrint6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbReceiptVoc_AskforPrint6.FormattingEnabled = true;
            this.CmbReceiptVoc_AskforPrint6.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbReceiptVoc_AskforPrint6.Location = new System.Drawing.Point(780, 273);
            this.CmbReceiptVoc_AskforPrint6.Name = "CmbReceiptVoc_AskforPrint6";
            this.CmbReceiptVoc_AskforPrint6.Size = new System.Drawing.Size(121, 29);
            this.CmbReceiptVoc_AskforPrint6.TabIndex = 6;
            // 
            // LblSaleVoc_AskforPrint7
            // 
            this.LblSaleVoc_AskforPrint7.AutoSize = true;
            this.LblSaleVoc_AskforPrint7.Location = new System.Drawing.Point(48, 315);
            this.LblSaleVoc_AskforPrint7.Name = "LblSaleVoc_AskforPrint7";
            this.LblSaleVoc_AskforPrint7.Size = new System.Drawing.Size(400, 21);
            this.LblSaleVoc_AskforPrint7.TabIndex = 7;
            this.LblSaleVoc_AskforPrint7.Text = "Sale Voucher: Ask for Print after Save";
            this.LblSaleVoc_AskforPrint7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSaleVoc_AskforPrint7
            // 
            this.LblColonSaleVoc_AskforPrint7.AutoSize = true;
            this.LblColonSaleVoc_AskforPrint7.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSaleVoc_AskforPrint7.Location = new System.Drawing.Point(735, 315);
            this.LblColonSaleVoc_AskforPrint7.Name = "LblColonSaleVoc_AskforPrint7";
            this.LblColonSaleVoc_AskforPrint7.Size = new System.Drawing.Size(14, 21);
            this.LblColonSaleVoc_AskforPrint7.TabIndex = 7;
            this.LblColonSaleVoc_AskforPrint7.Text = ":";
            this.LblColonSaleVoc_AskforPrint7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSaleVoc_AskforPrint7
            // 
            this.CmbSaleVoc_AskforPrint7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSaleVoc_AskforPrint7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSaleVoc_AskforPrint7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSaleVoc_AskforPrint7.FormattingEnabled = true;
            this.CmbSaleVoc_AskforPrint7.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSaleVoc_AskforPrint7.Location = new System.Drawing.Point(780, 318);
            this.CmbSaleVoc_AskforPrint7.Name = "CmbSaleVoc_AskforPrint7";
            this.CmbSaleVoc_AskforPrint7.Size = new System.Drawing.Size(121, 29);
            this.CmbSaleVoc_AskforPrint7.TabIndex = 7;
            // 
            // LblPurchaseVoc_AskforPrint8
            // 
            this.LblPurchaseVoc_AskforPrint8.AutoSize = true;
            this.LblPurchaseVoc_AskforPrint8.Location = new System.Drawing.Point(48, 360);
            this.LblPurchaseVoc_AskforPrint8.Name = "LblPurchaseVoc_AskforPrint8";
            this.LblPurchaseVoc_AskforPrint8.Size = new System.Drawing.Size(400, 21);
            this.LblPurchaseVoc_AskforPrint8.TabIndex = 8;
            this.LblPurchaseVoc_AskforPrint8.Text = "Purchase Voucher: Ask for Print after Save";
            this.LblPurchaseVoc_AskforPrint8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonPurchaseVoc_AskforPrint8
            // 
            this.LblColonPurchaseVoc_AskforPrint8.AutoSize = true;
            this.LblColonPurchaseVoc_AskforPrint8.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonPurchaseVoc_AskforPrint8.Location = new System.Drawing.Point(735, 360);
            this.LblColonPurchaseVoc_AskforPrint8.Name = "LblColonPurchaseVoc_AskforPrint8";
            this.LblColonPurchaseVoc_AskforPrint8.Size = new System.Drawing.Size(14, 21);
            this.LblColonPurchaseVoc_AskforPrint8.TabIndex = 8;
            this.LblColonPurchaseVoc_AskforPrint8.Text = ":";
            this.LblColonPurchaseVoc_AskforPrint8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbPurchaseVoc_AskforPrint8
            // 
            this.CmbPurchaseVoc_AskforPrint8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbPurchaseVoc_AskforPrint8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbPurchaseVoc_AskforPrint8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPurchaseVoc_AskforPrint8.FormattingEnabled = true;
            this.CmbPurchaseVoc_AskforPrint8.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbPurchaseVoc_AskforPrint8.Location = new System.Drawing.Point(780, 363);
            this.CmbPurchaseVoc_AskforPrint8.Name = "CmbPurchaseVoc_AskforPrint8";
            this.CmbPurchaseVoc_AskforPrint8.Size = new System.Drawing.Size(121, 29);
            this.CmbPurchaseVoc_AskforPrint8.TabIndex = 8;
            // 
            // LblContraVoc_AskforPrint9
            // 
            this.LblContraVoc_AskforPrint9.AutoSize = true;
            this.LblContraVoc_AskforPrint9.Location = new System.Drawing.Point(48, 405);
            this.LblContraVoc_AskforPrint9.Name = "LblContraVoc_AskforPrint9";
            this.LblContraVoc_AskforPrint9.Size = new System.Drawing.Size(400, 21);
            this.LblContraVoc_AskforPrint9.TabIndex = 9;
            this.LblContraVoc_AskforPrint9.Text = "Contra Voucher: Ask for Print after Save";
            this.LblContraVoc_AskforPrint9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonContraVoc_AskforPrint9
            // 
            this.LblColonContraVoc_AskforPrint9.AutoSize = true;
            this.LblColonContraVoc_AskforPrint9.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonContraVoc_AskforPrint9.Location = new System.Drawing.Point(735, 405);
            this.LblColonContraVoc_AskforPrint9.Name = "LblColonContraVoc_AskforPrint9";
            this.LblColonContraVoc_AskforPrint9.Size = new System.Drawing.Size(14, 21);
            this.LblColonContraVoc_AskforPrint9.TabIndex = 9;
            this.LblColonContraVoc_AskforPrint9.Text = ":";
            this.LblColonContraVoc_AskforPrint9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbContraVoc_AskforPrint9
            // 
            this.CmbContraVoc_AskforPrint9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbContraVoc_AskforPrint9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbContraVoc_AskforPrint9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbContraVoc_AskforPrint9.FormattingEnabled = true;
            this.CmbContraVoc_AskforPrint9.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbContraVoc_AskforPrint9.Location = new System.Drawing.Point(780, 408);
            this.CmbContraVoc_AskforPrint9.Name = "CmbContraVoc_AskforPrint9";
            this.CmbContraVoc_AskforPrint9.Size = new System.Drawing.Size(121, 29);
            this.CmbContraVoc_AskforPrint9.TabIndex = 9;
            // 
            // LblSaleReturn_AskforPrint10
            // 
            this.LblSaleReturn_AskforPrint10.AutoSize = true;
            this.LblSaleReturn_AskforPrint10.Location = new System.Drawing.Point(48, 450);
            this.LblSaleReturn_AskforPrint10.Name = "LblSaleReturn_AskforPrint10";
            this.LblSaleReturn_AskforPrint10.Size = new System.Drawing.Size(400, 21);
            this.LblSaleReturn_AskforPrint10.TabIndex = 10;
            this.LblSaleReturn_AskforPrint10.Text = "Sale Return: Ask for Print after Save";
            this.LblSaleReturn_AskforPrint10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSaleReturn_AskforPrint10
            // 
            this.LblColonSaleReturn_AskforPrint10.AutoSize = true;
            this.LblColonSaleReturn_AskforPrint10.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSaleReturn_AskforPrint10.Location = new System.Drawing.Point(735, 450);
            this.LblColonSaleReturn_AskforPrint10.Name = "LblColonSaleReturn_AskforPrint10";
            this.LblColonSaleReturn_AskforPrint10.Size = new System.Drawing.Size(14, 21);
            this.LblColonSaleReturn_AskforPrint10.TabIndex = 10;
            this.LblColonSaleReturn_AskforPrint10.Text = ":";
            this.LblColonSaleReturn_AskforPrint10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSaleReturn_AskforPrint10
            // 
            this.CmbSaleReturn_AskforPrint10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSaleReturn_AskforPrint10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSaleReturn_AskforPrint10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSaleReturn_AskforPrint10.FormattingEnabled = true;
            this.CmbSaleReturn_AskforPrint10.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSaleReturn_AskforPrint10.Location = new System.Drawing.Point(780, 453);
            this.CmbSaleReturn_AskforPrint10.Name = "CmbSaleReturn_AskforPrint10";
            this.CmbSaleReturn_AskforPrint10.Size = new System.Drawing.Size(121, 29);
            this.CmbSaleReturn_AskforPrint10.TabIndex = 10;
            // 
            // LblPurchaseReturn_AskforPrint11
            // 
            this.LblPurchaseReturn_AskforPrint11.AutoSize = true;
            this.LblPurchaseReturn_AskforPrint11.Location = new System.Drawing.Point(48, 495);
            this.LblPurchaseReturn_AskforPrint11.Name = "LblPurchaseReturn_AskforPrint11";
            this.LblPurchaseReturn_AskforPrint11.Size = new System.Drawing.Size(400, 21);
            this.LblPurchaseReturn_AskforPrint11.TabIndex = 11;
            this.LblPurchaseReturn_AskforPrint11.Text = "Purchase Return: Ask for Print after Save";
            this.LblPurchaseReturn_AskforPrint11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonPurchaseReturn_AskforPrint11
            // 
            this.LblColonPurchaseReturn_AskforPrint11.AutoSize = true;
            this.LblColonPurchaseReturn_AskforPrint11.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonPurchaseReturn_AskforPrint11.Location = new System.Drawing.Point(735, 495);
            this.LblColonPurchaseReturn_AskforPrint11.Name = "LblColonPurchaseReturn_AskforPrint11";
            this.LblColonPurchaseReturn_AskforPrint11.Size = new System.Drawing.Size(14, 21);
            this.LblColonPurchaseReturn_AskforPrint11.TabIndex = 11;
            this.LblColonPurchaseReturn_AskforPrint11.Text = ":";
            this.LblColonPurchaseReturn_AskforPrint11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbPurchaseReturn_AskforPrint11
            // 
            this.CmbPurchaseReturn_AskforPrint11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbPurchaseReturn_AskforPrint11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbPurchaseReturn_AskforPrint11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPurchaseReturn_AskforPrint11.FormattingEnabled = true;
            this.CmbPurchaseReturn_AskforPrint11.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbPurchaseReturn_AskforPrint11.Location = new System.Drawing.Point(780, 498);
            this.CmbPurchaseReturn_AskforPrint11.Name = "CmbPurchaseReturn_AskforPrint11";
            this.CmbPurchaseReturn_AskforPrint11.Size = new System.Drawing.Size(121, 29);
            this.CmbPurchaseReturn_AskforPrint11.TabIndex = 11;
            // 
            // LblInterestCalculator_AskforPrint12
            // 
            this.LblInterestCalculator_AskforPrint12.AutoSize = true;
            this.LblInterestCalculator_AskforPrint12.Location = new System.Drawing.Point(48, 540);
            this.LblInterestCalculator_AskforPrint12.Name = "LblInterestCalculator_AskforPrint12";
            this.LblInterestCalculator_AskforPrint12.Size = new System.Drawing.Size(400, 21);
            this.LblInterestCalculator_AskforPrint12.TabIndex = 12;
            this.LblInterestCalculator_AskforPrint12.Text = "Interest Calculator: Ask for Print after Save";
            this.LblInterestCalculator_AskforPrint12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonInterestCalculator_AskforPrint12
            // 
            this.LblColonInterestCalculator_AskforPrint12.AutoSize = true;
            this.LblColonInterestCalculator_AskforPrint12.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonInterestCalculator_AskforPrint12.Location = new System.Drawing.Point(735, 540);
            this.LblColonInterestCalculator_AskforPrint12.Name = "LblColonInterestCalculator_AskforPrint12";
            this.LblColonInterestCalculator_AskforPrint12.Size = new System.Drawing.Size(14, 21);
            this.LblColonInterestCalculator_AskforPrint12.TabIndex = 12;
            this.LblColonInterestCalculator_AskforPrint12.Text = ":";
            this.LblColonInterestCalculator_AskforPrint12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbInterestCalculator_AskforPrint12
            // 
            this.CmbInterestCalculator_AskforPrint12.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbInterestCalculator_AskforPrint12.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbInterestCalculator_AskforPrint12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbInterestCalculator_AskforPrint12.FormattingEnabled = true;
            this.CmbInterestCalculator_AskforPrint12.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbInterestCalculator_AskforPrint12.Location = new System.Drawing.Point(780, 543);
            this.CmbInterestCalculator_AskforPrint12.Name = "CmbInterestCalculator_AskforPrint12";
            this.CmbInterestCalculator_AskforPrint12.Size = new System.Drawing.Size(121, 29);
            this.CmbInterestCalculator_AskforPrint12.TabIndex = 12;
            // 
            // LblShowOnScreen_Keybord15
            // 
            this.LblShowOnScreen_Keybord15.AutoSize = true;
            this.LblShowOnScreen_Keybord15.Location = new System.Drawing.Point(48, 585);
            this.LblShowOnScreen_Keybord15.Name = "LblShowOnScreen_Keybord15";
            this.LblShowOnScreen_Keybord15.Size = new System.Drawing.Size(400, 21);
            this.LblShowOnScreen_Keybord15.TabIndex = 13;
            this.LblShowOnScreen_Keybord15.Text = "Show the On-Screen Keyboard";
            this.LblShowOnScreen_Keybord15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowOnScreen_Keybord15
            // 
            this.LblColonShowOnScreen_Keybord15.AutoSize = true;
            this.LblColonShowOnScreen_Keybord15.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowOnScreen_Keybord15.Location = new System.Drawing.Point(735, 585);
            this.LblColonShowOnScreen_Keybord15.Name = "LblColonShowOnScreen_Keybord15";
            this.LblColonShowOnScreen_Keybord15.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowOnScreen_Keybord15.TabIndex = 13;
            this.LblColonShowOnScreen_Keybord15.Text = ":";
            this.LblColonShowOnScreen_Keybord15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowOnScreen_Keybord15
            // 
            this.CmbShowOnScreen_Keybord15.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowOnScreen_Keybord15.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowOnScreen_Keybord15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowOnScreen_Keybord15.FormattingEnabled = true;
            this.CmbShowOnScreen_Keybord15.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowOnScreen_Keybord15.Location = new System.Drawing.Point(780, 588);
            this.CmbShowOnScreen_Keybord15.Name = "CmbShowOnScreen_Keybord15";
            this.CmbShowOnScreen_Keybord15.Size = new System.Drawing.Size(121, 29);
            this.CmbShowOnScreen_Keybord15.TabIndex = 13;
            // 
            // LblShowCustom_ThemeButton16
            // 
            this.LblShowCustom_ThemeButton16.AutoSize = true;
            this.LblShowCustom_ThemeButton16.Location = new System.Drawing.Point(48, 630);
            this.LblShowCustom_ThemeButton16.Name = "LblShowCustom_ThemeButton16";
            this.LblShowCustom_ThemeButton16.Size = new System.Drawing.Size(400, 21);
            this.LblShowCustom_ThemeButton16.TabIndex = 14;
            this.LblShowCustom_ThemeButton16.Text = "Show the Custom Theme Button";
            this.LblShowCustom_ThemeButton16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowCustom_ThemeButton16
            // 
            this.LblColonShowCustom_ThemeButton16.AutoSize = true;
            this.LblColonShowCustom_ThemeButton16.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowCustom_ThemeButton16.Location = new System.Drawing.Point(735, 630);
            this.LblColonShowCustom_ThemeButton16.Name = "LblColonShowCustom_ThemeButton16";
            this.LblColonShowCustom_ThemeButton16.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowCustom_ThemeButton16.TabIndex = 14;
            this.LblColonShowCustom_ThemeButton16.Text = ":";
            this.LblColonShowCustom_ThemeButton16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowCustom_ThemeButton16
            // 
            this.CmbShowCustom_ThemeButton16.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowCustom_ThemeButton16.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowCustom_ThemeButton16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowCustom_ThemeButton16.FormattingEnabled = true;
            this.CmbShowCustom_ThemeButton16.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowCustom_ThemeButton16.Location = new System.Drawing.Point(780, 633);
            this.CmbShowCustom_ThemeButton16.Name = "CmbShowCustom_ThemeButton16";
            this.CmbShowCustom_ThemeButton16.Size = new System.Drawing.Size(121, 29);
            this.CmbShowCustom_ThemeButton16.TabIndex = 14;
            // 
            // LblShowVouchers_ReturnButton17
            // 
            this.LblShowVouchers_ReturnButton17.AutoSize = true;
            this.LblShowVouchers_ReturnButton17.Location = new System.Drawing.Point(48, 675);
            this.LblShowVouchers_ReturnButton17.Name = "LblShowVouchers_ReturnButton17";
            this.LblShowVouchers_ReturnButton17.Size = new System.Drawing.Size(400, 21);
            this.LblShowVouchers_ReturnButton17.TabIndex = 15;
            this.LblShowVouchers_ReturnButton17.Text = "Show the Return Vouchers in the Menu";
            this.LblShowVouchers_ReturnButton17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowVouchers_ReturnButton17
            // 
            this.LblColonShowVouchers_ReturnButton17.AutoSize = true;
            this.LblColonShowVouchers_ReturnButton17.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowVouchers_ReturnButton17.Location = new System.Drawing.Point(735, 675);
            this.LblColonShowVouchers_ReturnButton17.Name = "LblColonShowVouchers_ReturnButton17";
            this.LblColonShowVouchers_ReturnButton17.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowVouchers_ReturnButton17.TabIndex = 15;
            this.LblColonShowVouchers_ReturnButton17.Text = ":";
            this.LblColonShowVouchers_ReturnButton17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowVouchers_ReturnButton17
            // 
            this.CmbShowVouchers_ReturnButton17.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowVouchers_ReturnButton17.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowVouchers_ReturnButton17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowVouchers_ReturnButton17.FormattingEnabled = true;
            this.CmbShowVouchers_ReturnButton17.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowVouchers_ReturnButton17.Location = new System.Drawing.Point(780, 678);
            this.CmbShowVouchers_ReturnButton17.Name = "CmbShowVouchers_ReturnButton17";
            this.CmbShowVouchers_ReturnButton17.Size = new System.Drawing.Size(121, 29);
            this.CmbShowVouchers_ReturnButton17.TabIndex = 15;
            // 
            // LblIsSetBackgroundColorLikeThemeColor18
            // 
            this.LblIsSetBackgroundColorLikeThemeColor18.AutoSize = true;
            this.LblIsSetBackgroundColorLikeThemeColor18.Location = new System.Drawing.Point(48, 720);
            this.LblIsSetBackgroundColorLikeThemeColor18.Name = "LblIsSetBackgroundColorLikeThemeColor18";
            this.LblIsSetBackgroundColorLikeThemeColor18.Size = new System.Drawing.Size(400, 21);
            this.LblIsSetBackgroundColorLikeThemeColor18.TabIndex = 16;
            this.LblIsSetBackgroundColorLikeThemeColor18.Text = "Lists: Background Color like the Theme Color";
            this.LblIsSetBackgroundColorLikeThemeColor18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonIsSetBackgroundColorLikeThemeColor18
            // 
            this.LblColonIsSetBackgroundColorLikeThemeColor18.AutoSize = true;
            this.LblColonIsSetBackgroundColorLikeThemeColor18.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonIsSetBackgroundColorLikeThemeColor18.Location = new System.Drawing.Point(735, 720);
            this.LblColonIsSetBackgroundColorLikeThemeColor18.Name = "LblColonIsSetBackgroundColorLikeThemeColor18";
            this.LblColonIsSetBackgroundColorLikeThemeColor18.Size = new System.Drawing.Size(14, 21);
            this.LblColonIsSetBackgroundColorLikeThemeColor18.TabIndex = 16;
            this.LblColonIsSetBackgroundColorLikeThemeColor18.Text = ":";
            this.LblColonIsSetBackgroundColorLikeThemeColor18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbIsSetBackgroundColorLikeThemeColor18
            // 
            this.CmbIsSetBackgroundColorLikeThemeColor18.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbIsSetBackgroundColorLikeThemeColor18.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbIsSetBackgroundColorLikeThemeColor18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbIsSetBackgroundColorLikeThemeColor18.FormattingEnabled = true;
            this.CmbIsSetBackgroundColorLikeThemeColor18.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbIsSetBackgroundColorLikeThemeColor18.Location = new System.Drawing.Point(780, 723);
            this.CmbIsSetBackgroundColorLikeThemeColor18.Name = "CmbIsSetBackgroundColorLikeThemeColor18";
            this.CmbIsSetBackgroundColorLikeThemeColor18.Size = new System.Drawing.Size(121, 29);
            this.CmbIsSetBackgroundColorLikeThemeColor18.TabIndex = 16;
            // 
            // LblIsUseBackColorDtView_AlternatRowBackColor19
            // 
            this.LblIsUseBackColorDtView_AlternatRowBackColor19.AutoSize = true;
            this.LblIsUseBackColorDtView_AlternatRowBackColor19.Location = new System.Drawing.Point(48, 765);
            this.LblIsUseBackColorDtView_AlternatRowBackColor19.Name = "LblIsUseBackColorDtView_AlternatRowBackColor19";
            this.LblIsUseBackColorDtView_AlternatRowBackColor19.Size = new System.Drawing.Size(400, 21);
            this.LblIsUseBackColorDtView_AlternatRowBackColor19.TabIndex = 17;
            this.LblIsUseBackColorDtView_AlternatRowBackColor19.Text = "Lists: Background Color for Alternate Rows";
            this.LblIsUseBackColorDtView_AlternatRowBackColor19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonIsUseBackColorDtView_AlternatRowBackColor19
            // 
            this.LblColonIsUseBackColorDtView_AlternatRowBackColor19.AutoSize = true;
            this.LblColonIsUseBackColorDtView_AlternatRowBackColor19.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonIsUseBackColorDtView_AlternatRowBackColor19.Location = new System.Drawing.Point(735, 765);
            this.LblColonIsUseBackColorDtView_AlternatRowBackColor19.Name = "LblColonIsUseBackColorDtView_AlternatRowBackColor19";
            this.LblColonIsUseBackColorDtView_AlternatRowBackColor19.Size = new System.Drawing.Size(14, 21);
            this.LblColonIsUseBackColorDtView_AlternatRowBackColor19.TabIndex = 17;
            this.LblColonIsUseBackColorDtView_AlternatRowBackColor19.Text = ":";
            this.LblColonIsUseBackColorDtView_AlternatRowBackColor19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbIsUseBackColorDtView_AlternatRowBackColor19
            // 
            this.CmbIsUseBackColorDtView_AlternatRowBackColor19.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbIsUseBackColorDtView_AlternatRowBackColor19.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbIsUseBackColorDtView_AlternatRowBackColor19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbIsUseBackColorDtView_AlternatRowBackColor19.FormattingEnabled = true;
            this.CmbIsUseBackColorDtView_AlternatRowBackColor19.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbIsUseBackColorDtView_AlternatRowBackColor19.Location = new System.Drawing.Point(780, 768);
            this.CmbIsUseBackColorDtView_AlternatRowBackColor19.Name = "CmbIsUseBackColorDtView_AlternatRowBackColor19";
            this.CmbIsUseBackColorDtView_AlternatRowBackColor19.Size = new System.Drawing.Size(121, 29);
            this.CmbIsUseBackColorDtView_AlternatRowBackColor19.TabIndex = 17;
            // 
            // LblIsSetDefaultCellStyleBackColorlikeBackgroundColor20
            // 
            this.LblIsSetDefaultCellStyleBackColorlikeBackgroundColor20.AutoSize = true;
            this.LblIsSetDefaultCellStyleBackColorlikeBackgroundColor20.Location = new System.Drawing.Point(48, 810);
            this.LblIsSetDefaultCellStyleBackColorlikeBackgroundColor20.Name = "LblIsSetDefaultCellStyleBackColorlikeBackgroundColor20";
            this.LblIsSetDefaultCellStyleBackColorlikeBackgroundColor20.Size = new System.Drawing.Size(400, 21);
            this.LblIsSetDefaultCellStyleBackColorlikeBackgroundColor20.TabIndex = 18;
            this.LblIsSetDefaultCellStyleBackColorlikeBackgroundColor20.Text = "Lists: Cell Color like the Background Color";
            this.LblIsSetDefaultCellStyleBackColorlikeBackgroundColor20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonIsSetDefaultCellStyleBackColorlikeBackgroundColor20
            // 
            this.LblColonIsSetDefaultCellStyleBackColorlikeBackgroundColor20.AutoSize = true;
            this.LblColonIsSetDefaultCellStyleBackColorlikeBackgroundColor20.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonIsSetDefaultCellStyleBackColorlikeBackgroundColor20.Location = new System.Drawing.Point(735, 810);
            this.LblColonIsSetDefaultCellStyleBackColorlikeBackgroundColor20.Name = "LblColonIsSetDefaultCellStyleBackColorlikeBackgroundColor20";
            this.LblColonIsSetDefaultCellStyleBackColorlikeBackgroundColor20.Size = new System.Drawing.Size(14, 21);
            this.LblColonIsSetDefaultCellStyleBackColorlikeBackgroundColor20.TabIndex = 18;
            this.LblColonIsSetDefaultCellStyleBackColorlikeBackgroundColor20.Text = ":";
            this.LblColonIsSetDefaultCellStyleBackColorlikeBackgroundColor20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20
            // 
            this.CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20.FormattingEnabled = true;
            this.CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20.Location = new System.Drawing.Point(780, 813);
            this.CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20.Name = "CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20";
            this.CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20.Size = new System.Drawing.Size(121, 29);
            this.CmbIsSetDefaultCellStyleBackColorlikeBackgroundColor20.TabIndex = 18;
            // 
            // LblDefaultIntersetCalculationByMonthelyDays21
            // 
            this.LblDefaultIntersetCalculationByMonthelyDays21.AutoSize = true;
            this.LblDefaultIntersetCalculationByMonthelyDays21.Location = new System.Drawing.Point(48, 855);
            this.LblDefaultIntersetCalculationByMonthelyDays21.Name = "LblDefaultIntersetCalculationByMonthelyDays21";
            this.LblDefaultIntersetCalculationByMonthelyDays21.Size = new System.Drawing.Size(400, 21);
            this.LblDefaultIntersetCalculationByMonthelyDays21.TabIndex = 19;
            this.LblDefaultIntersetCalculationByMonthelyDays21.Text = "Interest: Days in a Month (1 to 31)";
            this.LblDefaultIntersetCalculationByMonthelyDays21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonDefaultIntersetCalculationByMonthelyDays21
            // 
            this.LblColonDefaultIntersetCalculationByMonthelyDays21.AutoSize = true;
            this.LblColonDefaultIntersetCalculationByMonthelyDays21.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonDefaultIntersetCalculationByMonthelyDays21.Location = new System.Drawing.Point(735, 855);
            this.LblColonDefaultIntersetCalculationByMonthelyDays21.Name = "LblColonDefaultIntersetCalculationByMonthelyDays21";
            this.LblColonDefaultIntersetCalculationByMonthelyDays21.Size = new System.Drawing.Size(14, 21);
            this.LblColonDefaultIntersetCalculationByMonthelyDays21.TabIndex = 19;
            this.LblColonDefaultIntersetCalculationByMonthelyDays21.Text = ":";
            this.LblColonDefaultIntersetCalculationByMonthelyDays21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NumDefaultIntersetCalculationByMonthelyDays21
            // 
            this.NumDefaultIntersetCalculationByMonthelyDays21.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumDefaultIntersetCalculationByMonthelyDays21.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.NumDefaultIntersetCalculationByMonthelyDays21.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumDefaultIntersetCalculationByMonthelyDays21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NumDefaultIntersetCalculationByMonthelyDays21.Location = new System.Drawing.Point(780, 858);
            this.NumDefaultIntersetCalculationByMonthelyDays21.Name = "NumDefaultIntersetCalculationByMonthelyDays21";
            this.NumDefaultIntersetCalculationByMonthelyDays21.Size = new System.Drawing.Size(150, 29);
            this.NumDefaultIntersetCalculationByMonthelyDays21.TabIndex = 19;
            // 
            // LblIsDefaultIntersetCalculationByYearly22
            // 
            this.LblIsDefaultIntersetCalculationByYearly22.AutoSize = true;
            this.LblIsDefaultIntersetCalculationByYearly22.Location = new System.Drawing.Point(48, 900);
            this.LblIsDefaultIntersetCalculationByYearly22.Name = "LblIsDefaultIntersetCalculationByYearly22";
            this.LblIsDefaultIntersetCalculationByYearly22.Size = new System.Drawing.Size(400, 21);
            this.LblIsDefaultIntersetCalculationByYearly22.TabIndex = 20;
            this.LblIsDefaultIntersetCalculationByYearly22.Text = "Interest: Calculate Yearly (365 Days)";
            this.LblIsDefaultIntersetCalculationByYearly22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonIsDefaultIntersetCalculationByYearly22
            // 
            this.LblColonIsDefaultIntersetCalculationByYearly22.AutoSize = true;
            this.LblColonIsDefaultIntersetCalculationByYearly22.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonIsDefaultIntersetCalculationByYearly22.Location = new System.Drawing.Point(735, 900);
            this.LblColonIsDefaultIntersetCalculationByYearly22.Name = "LblColonIsDefaultIntersetCalculationByYearly22";
            this.LblColonIsDefaultIntersetCalculationByYearly22.Size = new System.Drawing.Size(14, 21);
            this.LblColonIsDefaultIntersetCalculationByYearly22.TabIndex = 20;
            this.LblColonIsDefaultIntersetCalculationByYearly22.Text = ":";
            this.LblColonIsDefaultIntersetCalculationByYearly22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbIsDefaultIntersetCalculationByYearly22
            // 
            this.CmbIsDefaultIntersetCalculationByYearly22.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbIsDefaultIntersetCalculationByYearly22.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbIsDefaultIntersetCalculationByYearly22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbIsDefaultIntersetCalculationByYearly22.FormattingEnabled = true;
            this.CmbIsDefaultIntersetCalculationByYearly22.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbIsDefaultIntersetCalculationByYearly22.Location = new System.Drawing.Point(780, 903);
            this.CmbIsDefaultIntersetCalculationByYearly22.Name = "CmbIsDefaultIntersetCalculationByYearly22";
            this.CmbIsDefaultIntersetCalculationByYearly22.Size = new System.Drawing.Size(121, 29);
            this.CmbIsDefaultIntersetCalculationByYearly22.TabIndex = 20;
            // 
            // LblIsShow_MainScreenDateTime23
            // 
            this.LblIsShow_MainScreenDateTime23.AutoSize = true;
            this.LblIsShow_MainScreenDateTime23.Location = new System.Drawing.Point(48, 945);
            this.LblIsShow_MainScreenDateTime23.Name = "LblIsShow_MainScreenDateTime23";
            this.LblIsShow_MainScreenDateTime23.Size = new System.Drawing.Size(400, 21);
            this.LblIsShow_MainScreenDateTime23.TabIndex = 21;
            this.LblIsShow_MainScreenDateTime23.Text = "Show the Running Date and Time";
            this.LblIsShow_MainScreenDateTime23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonIsShow_MainScreenDateTime23
            // 
            this.LblColonIsShow_MainScreenDateTime23.AutoSize = true;
            this.LblColonIsShow_MainScreenDateTime23.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonIsShow_MainScreenDateTime23.Location = new System.Drawing.Point(735, 945);
            this.LblColonIsShow_MainScreenDateTime23.Name = "LblColonIsShow_MainScreenDateTime23";
            this.LblColonIsShow_MainScreenDateTime23.Size = new System.Drawing.Size(14, 21);
            this.LblColonIsShow_MainScreenDateTime23.TabIndex = 21;
            this.LblColonIsShow_MainScreenDateTime23.Text = ":";
            this.LblColonIsShow_MainScreenDateTime23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbIsShow_MainScreenDateTime23
            // 
            this.CmbIsShow_MainScreenDateTime23.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbIsShow_MainScreenDateTime23.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbIsShow_MainScreenDateTime23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbIsShow_MainScreenDateTime23.FormattingEnabled = true;
            this.CmbIsShow_MainScreenDateTime23.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbIsShow_MainScreenDateTime23.Location = new System.Drawing.Point(780, 948);
            this.CmbIsShow_MainScreenDateTime23.Name = "CmbIsShow_MainScreenDateTime23";
            this.CmbIsShow_MainScreenDateTime23.Size = new System.Drawing.Size(121, 29);
            this.CmbIsShow_MainScreenDateTime23.TabIndex = 21;
            // 
            // LblIsColorChange_MainScreenDateTime24
            // 
            this.LblIsColorChange_MainScreenDateTime24.AutoSize = true;
            this.LblIsColorChange_MainScreenDateTime24.Location = new System.Drawing.Point(48, 990);
            this.LblIsColorChange_MainScreenDateTime24.Name = "LblIsColorChange_MainScreenDateTime24";
            this.LblIsColorChange_MainScreenDateTime24.Size = new System.Drawing.Size(400, 21);
            this.LblIsColorChange_MainScreenDateTime24.TabIndex = 22;
            this.LblIsColorChange_MainScreenDateTime24.Text = "Change the Color of the Running Date and Time";
            this.LblIsColorChange_MainScreenDateTime24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonIsColorChange_MainScreenDateTime24
            // 
            this.LblColonIsColorChange_MainScreenDateTime24.AutoSize = true;
            this.LblColonIsColorChange_MainScreenDateTime24.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonIsColorChange_MainScreenDateTime24.Location = new System.Drawing.Point(735, 990);
            this.LblColonIsColorChange_MainScreenDateTime24.Name = "LblColonIsColorChange_MainScreenDateTime24";
            this.LblColonIsColorChange_MainScreenDateTime24.Size = new System.Drawing.Size(14, 21);
            this.LblColonIsColorChange_MainScreenDateTime24.TabIndex = 22;
            this.LblColonIsColorChange_MainScreenDateTime24.Text = ":";
            this.LblColonIsColorChange_MainScreenDateTime24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbIsColorChange_MainScreenDateTime24
            // 
            this.CmbIsColorChange_MainScreenDateTime24.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbIsColorChange_MainScreenDateTime24.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbIsColorChange_MainScreenDateTime24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbIsColorChange_MainScreenDateTime24.FormattingEnabled = true;
            this.CmbIsColorChange_MainScreenDateTime24.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbIsColorChange_MainScreenDateTime24.Location = new System.Drawing.Point(780, 993);
            this.CmbIsColorChange_MainScreenDateTime24.Name = "CmbIsColorChange_MainScreenDateTime24";
            this.CmbIsColorChange_MainScreenDateTime24.Size = new System.Drawing.Size(121, 29);
            this.CmbIsColorChange_MainScreenDateTime24.TabIndex = 22;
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
            this.PanelTabellayoutValuesMain.Size = new System.Drawing.Size(1122, 1082);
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
            // DashbordConfigration_form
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
            this.Name = "DashbordConfigration_form";
            this.Text = " Configuration...";
            this.Load += new System.EventHandler(this.DashbordConfigration_form_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumDefaultIntersetCalculationByMonthelyDays21)).EndInit();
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
