namespace DorreLix.MyFormsScreen.Security
{
    partial class ImportExcelData_form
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
            this.PanelDtview_Import_Main = new System.Windows.Forms.Panel();
            this.DtView_Import = new System.Windows.Forms.DataGridView();
            this.PanelDtView_Import_InternalBottam = new System.Windows.Forms.Panel();
            this.LblTotalRecords_DtViewImport = new System.Windows.Forms.Label();
            this.BtnClose = new System.Windows.Forms.Button();
            this.CmbSelectSheet = new System.Windows.Forms.ComboBox();
            this.LblPathLabelName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LblPath = new System.Windows.Forms.Label();
            this.BtnBrowse = new System.Windows.Forms.Button();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.PanelDtView_Import_Top = new System.Windows.Forms.Panel();
            this.BtnDataFilter = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.PanelDtView_FilterData_Main = new System.Windows.Forms.Panel();
            this.DtView_FilterData = new System.Windows.Forms.DataGridView();
            this.ClmDateFilterData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmLedgerFilterData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmVoucherNameFilterData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDebitAmountFilterData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmCreditAmountFilterData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmNarrationFilterData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmEnteryIDVoucher_FilterData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelDtView_FilterData_InternalBottam = new System.Windows.Forms.Panel();
            this.LblTotalDrCr_DtViewFilterData = new System.Windows.Forms.Label();
            this.LblTotalRecords_DtViewFilterData = new System.Windows.Forms.Label();
            this.LblSpace1 = new System.Windows.Forms.Label();
            this.PanelDtView_FilterData_Top = new System.Windows.Forms.Panel();
            this.BtnGetLedgers = new System.Windows.Forms.Button();
            this.LblData_FromTodate = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.PanelDtView_LedgersCheck_Main = new System.Windows.Forms.Panel();
            this.DtView_LedgersData = new System.Windows.Forms.DataGridView();
            this.ClmSrNo_LedgersData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmName_DtViewLedgersCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGroup_DtViewLedgersCheck = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ClmDebitAmountOpening_LedgersData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmCreditAmountOpening_LedgersData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelDtView_LedgersCheck_InternalBottam = new System.Windows.Forms.Panel();
            this.LblTotalDrAmount = new System.Windows.Forms.Label();
            this.LblTotalCrAmount = new System.Windows.Forms.Label();
            this.LblTotalRows_DtViewLedgersData = new System.Windows.Forms.Label();
            this.LblSpace2 = new System.Windows.Forms.Label();
            this.PanelDtView_LedgersCheck_Top = new System.Windows.Forms.Panel();
            this.LblLedgerGroupMessage = new System.Windows.Forms.Label();
            this.BtnSaveLedgersAndAllData = new System.Windows.Forms.Button();
            this.PanelDtview_Import_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtView_Import)).BeginInit();
            this.PanelDtView_Import_InternalBottam.SuspendLayout();
            this.PanelCenterMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.PanelDtView_Import_Top.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.PanelDtView_FilterData_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtView_FilterData)).BeginInit();
            this.PanelDtView_FilterData_InternalBottam.SuspendLayout();
            this.PanelDtView_FilterData_Top.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.PanelDtView_LedgersCheck_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtView_LedgersData)).BeginInit();
            this.PanelDtView_LedgersCheck_InternalBottam.SuspendLayout();
            this.PanelDtView_LedgersCheck_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelDtview_Import_Main
            // 
            this.PanelDtview_Import_Main.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelDtview_Import_Main.Controls.Add(this.DtView_Import);
            this.PanelDtview_Import_Main.Controls.Add(this.PanelDtView_Import_InternalBottam);
            this.PanelDtview_Import_Main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelDtview_Import_Main.Location = new System.Drawing.Point(3, 227);
            this.PanelDtview_Import_Main.Name = "PanelDtview_Import_Main";
            this.PanelDtview_Import_Main.Size = new System.Drawing.Size(1168, 331);
            this.PanelDtview_Import_Main.TabIndex = 0;
            // 
            // DtView_Import
            // 
            this.DtView_Import.AllowUserToAddRows = false;
            this.DtView_Import.AllowUserToDeleteRows = false;
            this.DtView_Import.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtView_Import.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtView_Import.Location = new System.Drawing.Point(0, 0);
            this.DtView_Import.Name = "DtView_Import";
            this.DtView_Import.ReadOnly = true;
            this.DtView_Import.RowHeadersWidth = 62;
            this.DtView_Import.RowTemplate.Height = 28;
            this.DtView_Import.Size = new System.Drawing.Size(1164, 271);
            this.DtView_Import.TabIndex = 0;
            // 
            // PanelDtView_Import_InternalBottam
            // 
            this.PanelDtView_Import_InternalBottam.Controls.Add(this.LblTotalRecords_DtViewImport);
            this.PanelDtView_Import_InternalBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelDtView_Import_InternalBottam.Location = new System.Drawing.Point(0, 271);
            this.PanelDtView_Import_InternalBottam.Name = "PanelDtView_Import_InternalBottam";
            this.PanelDtView_Import_InternalBottam.Size = new System.Drawing.Size(1164, 56);
            this.PanelDtView_Import_InternalBottam.TabIndex = 1;
            // 
            // LblTotalRecords_DtViewImport
            // 
            this.LblTotalRecords_DtViewImport.AutoSize = true;
            this.LblTotalRecords_DtViewImport.Location = new System.Drawing.Point(17, 10);
            this.LblTotalRecords_DtViewImport.Name = "LblTotalRecords_DtViewImport";
            this.LblTotalRecords_DtViewImport.Size = new System.Drawing.Size(19, 21);
            this.LblTotalRecords_DtViewImport.TabIndex = 4;
            this.LblTotalRecords_DtViewImport.Text = "...";
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnClose.Location = new System.Drawing.Point(20, 20);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(1238, 21);
            this.BtnClose.TabIndex = 5;
            this.BtnClose.Text = "X";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // CmbSelectSheet
            // 
            this.CmbSelectSheet.FormattingEnabled = true;
            this.CmbSelectSheet.Location = new System.Drawing.Point(106, 58);
            this.CmbSelectSheet.Name = "CmbSelectSheet";
            this.CmbSelectSheet.Size = new System.Drawing.Size(438, 29);
            this.CmbSelectSheet.TabIndex = 1;
            this.CmbSelectSheet.SelectedIndexChanged += new System.EventHandler(this.CmbSelectWorkSheet_SelectedIndexChanged);
            // 
            // LblPathLabelName
            // 
            this.LblPathLabelName.AutoSize = true;
            this.LblPathLabelName.Location = new System.Drawing.Point(19, 17);
            this.LblPathLabelName.Name = "LblPathLabelName";
            this.LblPathLabelName.Size = new System.Drawing.Size(50, 21);
            this.LblPathLabelName.TabIndex = 4;
            this.LblPathLabelName.Text = "Path...";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 21);
            this.label2.TabIndex = 4;
            this.label2.Text = "Select...";
            // 
            // LblPath
            // 
            this.LblPath.AutoSize = true;
            this.LblPath.Location = new System.Drawing.Point(102, 17);
            this.LblPath.Name = "LblPath";
            this.LblPath.Size = new System.Drawing.Size(19, 21);
            this.LblPath.TabIndex = 4;
            this.LblPath.Text = "...";
            // 
            // BtnBrowse
            // 
            this.BtnBrowse.Image = global::DorreLix.Properties.Resources.Excel_2_16x16;
            this.BtnBrowse.Location = new System.Drawing.Point(563, 53);
            this.BtnBrowse.Name = "BtnBrowse";
            this.BtnBrowse.Size = new System.Drawing.Size(120, 40);
            this.BtnBrowse.TabIndex = 2;
            this.BtnBrowse.Text = "Import";
            this.BtnBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnBrowse.UseVisualStyleBackColor = true;
            this.BtnBrowse.Click += new System.EventHandler(this.BtnBrowse_Click);
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1258, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 704);
            this.PanelThemeRight.TabIndex = 29;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 704);
            this.PanelThemeLeft.TabIndex = 31;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1278, 20);
            this.PanelThemeTop.TabIndex = 32;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 724);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1278, 20);
            this.PanelThemeBottam.TabIndex = 30;
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.Controls.Add(this.tabControl1);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelCenterMain.Location = new System.Drawing.Point(20, 75);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1238, 649);
            this.PanelCenterMain.TabIndex = 33;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(27, 32);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1182, 598);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.PanelDtview_Import_Main);
            this.tabPage1.Controls.Add(this.PanelDtView_Import_Top);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1174, 561);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Import";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // PanelDtView_Import_Top
            // 
            this.PanelDtView_Import_Top.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelDtView_Import_Top.Controls.Add(this.CmbSelectSheet);
            this.PanelDtView_Import_Top.Controls.Add(this.label2);
            this.PanelDtView_Import_Top.Controls.Add(this.LblPathLabelName);
            this.PanelDtView_Import_Top.Controls.Add(this.LblPath);
            this.PanelDtView_Import_Top.Controls.Add(this.BtnDataFilter);
            this.PanelDtView_Import_Top.Controls.Add(this.BtnBrowse);
            this.PanelDtView_Import_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelDtView_Import_Top.Location = new System.Drawing.Point(3, 3);
            this.PanelDtView_Import_Top.Name = "PanelDtView_Import_Top";
            this.PanelDtView_Import_Top.Size = new System.Drawing.Size(1168, 108);
            this.PanelDtView_Import_Top.TabIndex = 5;
            // 
            // BtnDataFilter
            // 
            this.BtnDataFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDataFilter.Image = global::DorreLix.Properties.Resources.Copy_v2_16x16;
            this.BtnDataFilter.Location = new System.Drawing.Point(991, 51);
            this.BtnDataFilter.Name = "BtnDataFilter";
            this.BtnDataFilter.Size = new System.Drawing.Size(151, 40);
            this.BtnDataFilter.TabIndex = 2;
            this.BtnDataFilter.Text = "Filter Data";
            this.BtnDataFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnDataFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnDataFilter.UseVisualStyleBackColor = true;
            this.BtnDataFilter.Click += new System.EventHandler(this.BtnDataFilter_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.PanelDtView_FilterData_Main);
            this.tabPage2.Controls.Add(this.PanelDtView_FilterData_Top);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1174, 561);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Filter Data";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // PanelDtView_FilterData_Main
            // 
            this.PanelDtView_FilterData_Main.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelDtView_FilterData_Main.Controls.Add(this.DtView_FilterData);
            this.PanelDtView_FilterData_Main.Controls.Add(this.PanelDtView_FilterData_InternalBottam);
            this.PanelDtView_FilterData_Main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelDtView_FilterData_Main.Location = new System.Drawing.Point(3, 199);
            this.PanelDtView_FilterData_Main.Name = "PanelDtView_FilterData_Main";
            this.PanelDtView_FilterData_Main.Size = new System.Drawing.Size(1168, 359);
            this.PanelDtView_FilterData_Main.TabIndex = 7;
            // 
            // DtView_FilterData
            // 
            this.DtView_FilterData.AllowUserToAddRows = false;
            this.DtView_FilterData.AllowUserToDeleteRows = false;
            this.DtView_FilterData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtView_FilterData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmDateFilterData,
            this.ClmLedgerFilterData,
            this.ClmVoucherNameFilterData,
            this.ClmDebitAmountFilterData,
            this.ClmCreditAmountFilterData,
            this.ClmNarrationFilterData,
            this.ClmEnteryIDVoucher_FilterData});
            this.DtView_FilterData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtView_FilterData.Location = new System.Drawing.Point(0, 0);
            this.DtView_FilterData.Name = "DtView_FilterData";
            this.DtView_FilterData.ReadOnly = true;
            this.DtView_FilterData.RowHeadersVisible = false;
            this.DtView_FilterData.RowHeadersWidth = 62;
            this.DtView_FilterData.RowTemplate.Height = 28;
            this.DtView_FilterData.Size = new System.Drawing.Size(1164, 299);
            this.DtView_FilterData.TabIndex = 0;
            // 
            // ClmDateFilterData
            // 
            this.ClmDateFilterData.HeaderText = "Date";
            this.ClmDateFilterData.MinimumWidth = 8;
            this.ClmDateFilterData.Name = "ClmDateFilterData";
            this.ClmDateFilterData.ReadOnly = true;
            this.ClmDateFilterData.Width = 150;
            // 
            // ClmLedgerFilterData
            // 
            this.ClmLedgerFilterData.HeaderText = "Account";
            this.ClmLedgerFilterData.MinimumWidth = 8;
            this.ClmLedgerFilterData.Name = "ClmLedgerFilterData";
            this.ClmLedgerFilterData.ReadOnly = true;
            this.ClmLedgerFilterData.Width = 150;
            // 
            // ClmVoucherNameFilterData
            // 
            this.ClmVoucherNameFilterData.HeaderText = "Voucher";
            this.ClmVoucherNameFilterData.MinimumWidth = 8;
            this.ClmVoucherNameFilterData.Name = "ClmVoucherNameFilterData";
            this.ClmVoucherNameFilterData.ReadOnly = true;
            this.ClmVoucherNameFilterData.Width = 150;
            // 
            // ClmDebitAmountFilterData
            // 
            this.ClmDebitAmountFilterData.HeaderText = "Debit Amount";
            this.ClmDebitAmountFilterData.MinimumWidth = 8;
            this.ClmDebitAmountFilterData.Name = "ClmDebitAmountFilterData";
            this.ClmDebitAmountFilterData.ReadOnly = true;
            this.ClmDebitAmountFilterData.Width = 150;
            // 
            // ClmCreditAmountFilterData
            // 
            this.ClmCreditAmountFilterData.HeaderText = "Credit Amount";
            this.ClmCreditAmountFilterData.MinimumWidth = 8;
            this.ClmCreditAmountFilterData.Name = "ClmCreditAmountFilterData";
            this.ClmCreditAmountFilterData.ReadOnly = true;
            this.ClmCreditAmountFilterData.Width = 150;
            // 
            // ClmNarrationFilterData
            // 
            this.ClmNarrationFilterData.HeaderText = "Narration";
            this.ClmNarrationFilterData.MinimumWidth = 8;
            this.ClmNarrationFilterData.Name = "ClmNarrationFilterData";
            this.ClmNarrationFilterData.ReadOnly = true;
            this.ClmNarrationFilterData.Width = 150;
            // 
            // ClmEnteryIDVoucher_FilterData
            // 
            this.ClmEnteryIDVoucher_FilterData.HeaderText = "VocID";
            this.ClmEnteryIDVoucher_FilterData.MinimumWidth = 8;
            this.ClmEnteryIDVoucher_FilterData.Name = "ClmEnteryIDVoucher_FilterData";
            this.ClmEnteryIDVoucher_FilterData.ReadOnly = true;
            this.ClmEnteryIDVoucher_FilterData.Width = 80;
            // 
            // PanelDtView_FilterData_InternalBottam
            // 
            this.PanelDtView_FilterData_InternalBottam.Controls.Add(this.LblTotalDrCr_DtViewFilterData);
            this.PanelDtView_FilterData_InternalBottam.Controls.Add(this.LblTotalRecords_DtViewFilterData);
            this.PanelDtView_FilterData_InternalBottam.Controls.Add(this.LblSpace1);
            this.PanelDtView_FilterData_InternalBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelDtView_FilterData_InternalBottam.Location = new System.Drawing.Point(0, 299);
            this.PanelDtView_FilterData_InternalBottam.Name = "PanelDtView_FilterData_InternalBottam";
            this.PanelDtView_FilterData_InternalBottam.Size = new System.Drawing.Size(1164, 56);
            this.PanelDtView_FilterData_InternalBottam.TabIndex = 1;
            // 
            // LblTotalDrCr_DtViewFilterData
            // 
            this.LblTotalDrCr_DtViewFilterData.AutoSize = true;
            this.LblTotalDrCr_DtViewFilterData.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblTotalDrCr_DtViewFilterData.Location = new System.Drawing.Point(1023, 21);
            this.LblTotalDrCr_DtViewFilterData.Name = "LblTotalDrCr_DtViewFilterData";
            this.LblTotalDrCr_DtViewFilterData.Size = new System.Drawing.Size(141, 21);
            this.LblTotalDrCr_DtViewFilterData.TabIndex = 4;
            this.LblTotalDrCr_DtViewFilterData.Text = "Debit Amount 0.00";
            // 
            // LblTotalRecords_DtViewFilterData
            // 
            this.LblTotalRecords_DtViewFilterData.AutoSize = true;
            this.LblTotalRecords_DtViewFilterData.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblTotalRecords_DtViewFilterData.Location = new System.Drawing.Point(0, 21);
            this.LblTotalRecords_DtViewFilterData.Name = "LblTotalRecords_DtViewFilterData";
            this.LblTotalRecords_DtViewFilterData.Size = new System.Drawing.Size(117, 21);
            this.LblTotalRecords_DtViewFilterData.TabIndex = 4;
            this.LblTotalRecords_DtViewFilterData.Text = "Total Records 0";
            // 
            // LblSpace1
            // 
            this.LblSpace1.AutoSize = true;
            this.LblSpace1.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblSpace1.Location = new System.Drawing.Point(0, 0);
            this.LblSpace1.Name = "LblSpace1";
            this.LblSpace1.Size = new System.Drawing.Size(19, 21);
            this.LblSpace1.TabIndex = 5;
            this.LblSpace1.Text = "...";
            // 
            // PanelDtView_FilterData_Top
            // 
            this.PanelDtView_FilterData_Top.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelDtView_FilterData_Top.Controls.Add(this.BtnGetLedgers);
            this.PanelDtView_FilterData_Top.Controls.Add(this.LblData_FromTodate);
            this.PanelDtView_FilterData_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelDtView_FilterData_Top.Location = new System.Drawing.Point(3, 3);
            this.PanelDtView_FilterData_Top.Name = "PanelDtView_FilterData_Top";
            this.PanelDtView_FilterData_Top.Size = new System.Drawing.Size(1168, 108);
            this.PanelDtView_FilterData_Top.TabIndex = 6;
            // 
            // BtnGetLedgers
            // 
            this.BtnGetLedgers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnGetLedgers.Image = global::DorreLix.Properties.Resources.Right_Arrow2_24x24;
            this.BtnGetLedgers.Location = new System.Drawing.Point(900, 18);
            this.BtnGetLedgers.Name = "BtnGetLedgers";
            this.BtnGetLedgers.Size = new System.Drawing.Size(243, 40);
            this.BtnGetLedgers.TabIndex = 3;
            this.BtnGetLedgers.Text = "Get Ledgers and Data";
            this.BtnGetLedgers.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.BtnGetLedgers.UseVisualStyleBackColor = true;
            this.BtnGetLedgers.Click += new System.EventHandler(this.BtnGetLedgers_Click);
            // 
            // LblData_FromTodate
            // 
            this.LblData_FromTodate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblData_FromTodate.Font = new System.Drawing.Font("Book Antiqua", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblData_FromTodate.Location = new System.Drawing.Point(0, 75);
            this.LblData_FromTodate.Name = "LblData_FromTodate";
            this.LblData_FromTodate.Size = new System.Drawing.Size(1166, 31);
            this.LblData_FromTodate.TabIndex = 0;
            this.LblData_FromTodate.Text = "Data  1-4-23 to 31-3-23";
            this.LblData_FromTodate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.PanelDtView_LedgersCheck_Main);
            this.tabPage3.Controls.Add(this.PanelDtView_LedgersCheck_Top);
            this.tabPage3.Location = new System.Drawing.Point(4, 33);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1174, 561);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Ledgers";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // PanelDtView_LedgersCheck_Main
            // 
            this.PanelDtView_LedgersCheck_Main.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelDtView_LedgersCheck_Main.Controls.Add(this.DtView_LedgersData);
            this.PanelDtView_LedgersCheck_Main.Controls.Add(this.PanelDtView_LedgersCheck_InternalBottam);
            this.PanelDtView_LedgersCheck_Main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelDtView_LedgersCheck_Main.Location = new System.Drawing.Point(3, 225);
            this.PanelDtView_LedgersCheck_Main.Name = "PanelDtView_LedgersCheck_Main";
            this.PanelDtView_LedgersCheck_Main.Size = new System.Drawing.Size(1168, 333);
            this.PanelDtView_LedgersCheck_Main.TabIndex = 8;
            // 
            // DtView_LedgersData
            // 
            this.DtView_LedgersData.AllowUserToAddRows = false;
            this.DtView_LedgersData.AllowUserToDeleteRows = false;
            this.DtView_LedgersData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtView_LedgersData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSrNo_LedgersData,
            this.ClmName_DtViewLedgersCheck,
            this.ClmGroup_DtViewLedgersCheck,
            this.ClmDebitAmountOpening_LedgersData,
            this.ClmCreditAmountOpening_LedgersData});
            this.DtView_LedgersData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DtView_LedgersData.Location = new System.Drawing.Point(0, 0);
            this.DtView_LedgersData.Name = "DtView_LedgersData";
            this.DtView_LedgersData.ReadOnly = true;
            this.DtView_LedgersData.RowHeadersVisible = false;
            this.DtView_LedgersData.RowHeadersWidth = 62;
            this.DtView_LedgersData.RowTemplate.Height = 28;
            this.DtView_LedgersData.Size = new System.Drawing.Size(1164, 273);
            this.DtView_LedgersData.TabIndex = 0;
            this.DtView_LedgersData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DtView_LedgersData_CellEndEdit);
            this.DtView_LedgersData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DtView_LedgersCheck_EditingControlShowing);
            // 
            // ClmSrNo_LedgersData
            // 
            this.ClmSrNo_LedgersData.HeaderText = "Sr";
            this.ClmSrNo_LedgersData.MinimumWidth = 8;
            this.ClmSrNo_LedgersData.Name = "ClmSrNo_LedgersData";
            this.ClmSrNo_LedgersData.ReadOnly = true;
            this.ClmSrNo_LedgersData.Width = 150;
            // 
            // ClmName_DtViewLedgersCheck
            // 
            this.ClmName_DtViewLedgersCheck.HeaderText = "Ledger Name";
            this.ClmName_DtViewLedgersCheck.MinimumWidth = 8;
            this.ClmName_DtViewLedgersCheck.Name = "ClmName_DtViewLedgersCheck";
            this.ClmName_DtViewLedgersCheck.ReadOnly = true;
            this.ClmName_DtViewLedgersCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmName_DtViewLedgersCheck.Width = 150;
            // 
            // ClmGroup_DtViewLedgersCheck
            // 
            this.ClmGroup_DtViewLedgersCheck.HeaderText = "Group";
            this.ClmGroup_DtViewLedgersCheck.MinimumWidth = 8;
            this.ClmGroup_DtViewLedgersCheck.Name = "ClmGroup_DtViewLedgersCheck";
            this.ClmGroup_DtViewLedgersCheck.ReadOnly = true;
            this.ClmGroup_DtViewLedgersCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmGroup_DtViewLedgersCheck.ToolTipText = "Select The Group, for your Respective Ledger";
            this.ClmGroup_DtViewLedgersCheck.Width = 150;
            // 
            // ClmDebitAmountOpening_LedgersData
            // 
            this.ClmDebitAmountOpening_LedgersData.HeaderText = "Opening Debit";
            this.ClmDebitAmountOpening_LedgersData.MaxInputLength = 10;
            this.ClmDebitAmountOpening_LedgersData.MinimumWidth = 8;
            this.ClmDebitAmountOpening_LedgersData.Name = "ClmDebitAmountOpening_LedgersData";
            this.ClmDebitAmountOpening_LedgersData.ReadOnly = true;
            this.ClmDebitAmountOpening_LedgersData.Width = 150;
            // 
            // ClmCreditAmountOpening_LedgersData
            // 
            this.ClmCreditAmountOpening_LedgersData.HeaderText = "Opening Credit";
            this.ClmCreditAmountOpening_LedgersData.MaxInputLength = 10;
            this.ClmCreditAmountOpening_LedgersData.MinimumWidth = 8;
            this.ClmCreditAmountOpening_LedgersData.Name = "ClmCreditAmountOpening_LedgersData";
            this.ClmCreditAmountOpening_LedgersData.ReadOnly = true;
            this.ClmCreditAmountOpening_LedgersData.Width = 150;
            // 
            // PanelDtView_LedgersCheck_InternalBottam
            // 
            this.PanelDtView_LedgersCheck_InternalBottam.Controls.Add(this.LblTotalDrAmount);
            this.PanelDtView_LedgersCheck_InternalBottam.Controls.Add(this.LblTotalCrAmount);
            this.PanelDtView_LedgersCheck_InternalBottam.Controls.Add(this.LblTotalRows_DtViewLedgersData);
            this.PanelDtView_LedgersCheck_InternalBottam.Controls.Add(this.LblSpace2);
            this.PanelDtView_LedgersCheck_InternalBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelDtView_LedgersCheck_InternalBottam.Location = new System.Drawing.Point(0, 273);
            this.PanelDtView_LedgersCheck_InternalBottam.Name = "PanelDtView_LedgersCheck_InternalBottam";
            this.PanelDtView_LedgersCheck_InternalBottam.Size = new System.Drawing.Size(1164, 56);
            this.PanelDtView_LedgersCheck_InternalBottam.TabIndex = 1;
            // 
            // LblTotalDrAmount
            // 
            this.LblTotalDrAmount.AutoSize = true;
            this.LblTotalDrAmount.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblTotalDrAmount.Location = new System.Drawing.Point(1084, 21);
            this.LblTotalDrAmount.Name = "LblTotalDrAmount";
            this.LblTotalDrAmount.Size = new System.Drawing.Size(40, 21);
            this.LblTotalDrAmount.TabIndex = 22;
            this.LblTotalDrAmount.Text = "0.00";
            // 
            // LblTotalCrAmount
            // 
            this.LblTotalCrAmount.AutoSize = true;
            this.LblTotalCrAmount.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblTotalCrAmount.Location = new System.Drawing.Point(1124, 21);
            this.LblTotalCrAmount.Name = "LblTotalCrAmount";
            this.LblTotalCrAmount.Size = new System.Drawing.Size(40, 21);
            this.LblTotalCrAmount.TabIndex = 20;
            this.LblTotalCrAmount.Text = "0.00";
            // 
            // LblTotalRows_DtViewLedgersData
            // 
            this.LblTotalRows_DtViewLedgersData.AutoSize = true;
            this.LblTotalRows_DtViewLedgersData.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblTotalRows_DtViewLedgersData.Location = new System.Drawing.Point(0, 21);
            this.LblTotalRows_DtViewLedgersData.Name = "LblTotalRows_DtViewLedgersData";
            this.LblTotalRows_DtViewLedgersData.Size = new System.Drawing.Size(117, 21);
            this.LblTotalRows_DtViewLedgersData.TabIndex = 4;
            this.LblTotalRows_DtViewLedgersData.Text = "Total Records 0";
            // 
            // LblSpace2
            // 
            this.LblSpace2.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblSpace2.Location = new System.Drawing.Point(0, 0);
            this.LblSpace2.Name = "LblSpace2";
            this.LblSpace2.Size = new System.Drawing.Size(1164, 21);
            this.LblSpace2.TabIndex = 5;
            this.LblSpace2.Text = "...";
            // 
            // PanelDtView_LedgersCheck_Top
            // 
            this.PanelDtView_LedgersCheck_Top.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelDtView_LedgersCheck_Top.Controls.Add(this.LblLedgerGroupMessage);
            this.PanelDtView_LedgersCheck_Top.Controls.Add(this.BtnSaveLedgersAndAllData);
            this.PanelDtView_LedgersCheck_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelDtView_LedgersCheck_Top.Location = new System.Drawing.Point(3, 3);
            this.PanelDtView_LedgersCheck_Top.Name = "PanelDtView_LedgersCheck_Top";
            this.PanelDtView_LedgersCheck_Top.Size = new System.Drawing.Size(1168, 108);
            this.PanelDtView_LedgersCheck_Top.TabIndex = 7;
            // 
            // LblLedgerGroupMessage
            // 
            this.LblLedgerGroupMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblLedgerGroupMessage.Font = new System.Drawing.Font("Book Antiqua", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLedgerGroupMessage.Location = new System.Drawing.Point(0, 75);
            this.LblLedgerGroupMessage.Name = "LblLedgerGroupMessage";
            this.LblLedgerGroupMessage.Size = new System.Drawing.Size(1166, 31);
            this.LblLedgerGroupMessage.TabIndex = 4;
            this.LblLedgerGroupMessage.Text = "Please Select Yours Ledgers  Group Carefully...  it will decide your Records Result.";
            this.LblLedgerGroupMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BtnSaveLedgersAndAllData
            // 
            this.BtnSaveLedgersAndAllData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSaveLedgersAndAllData.Image = global::DorreLix.Properties.Resources.Upload_32x32;
            this.BtnSaveLedgersAndAllData.Location = new System.Drawing.Point(874, 8);
            this.BtnSaveLedgersAndAllData.Name = "BtnSaveLedgersAndAllData";
            this.BtnSaveLedgersAndAllData.Size = new System.Drawing.Size(280, 54);
            this.BtnSaveLedgersAndAllData.TabIndex = 3;
            this.BtnSaveLedgersAndAllData.Text = "Save Data in the System";
            this.BtnSaveLedgersAndAllData.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.BtnSaveLedgersAndAllData.UseVisualStyleBackColor = true;
            this.BtnSaveLedgersAndAllData.Click += new System.EventHandler(this.BtnSaveLedgersAndAllData_Click);
            // 
            // ImportExcelData_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1278, 744);
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.MaximizeBox = true;
            this.Name = "ImportExcelData_form";
            this.Text = "Import Data From Excel...";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ImportExcelData_form_Load);
            this.BackColorChanged += new System.EventHandler(this.ImportExcelData_form_BackColorChanged);
            this.PanelDtview_Import_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DtView_Import)).EndInit();
            this.PanelDtView_Import_InternalBottam.ResumeLayout(false);
            this.PanelDtView_Import_InternalBottam.PerformLayout();
            this.PanelCenterMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.PanelDtView_Import_Top.ResumeLayout(false);
            this.PanelDtView_Import_Top.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.PanelDtView_FilterData_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DtView_FilterData)).EndInit();
            this.PanelDtView_FilterData_InternalBottam.ResumeLayout(false);
            this.PanelDtView_FilterData_InternalBottam.PerformLayout();
            this.PanelDtView_FilterData_Top.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.PanelDtView_LedgersCheck_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DtView_LedgersData)).EndInit();
            this.PanelDtView_LedgersCheck_InternalBottam.ResumeLayout(false);
            this.PanelDtView_LedgersCheck_InternalBottam.PerformLayout();
            this.PanelDtView_LedgersCheck_Top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelDtview_Import_Main;
        private System.Windows.Forms.DataGridView DtView_Import;
        private System.Windows.Forms.ComboBox CmbSelectSheet;
        private System.Windows.Forms.Button BtnBrowse;
        private System.Windows.Forms.Label LblPathLabelName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LblPath;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Label LblTotalRecords_DtViewImport;
        private System.Windows.Forms.Panel PanelDtView_Import_InternalBottam;
        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelCenterMain;
        private System.Windows.Forms.Panel PanelDtView_Import_Top;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button BtnDataFilter;
        private System.Windows.Forms.Panel PanelDtView_FilterData_Top;
        private System.Windows.Forms.Panel PanelDtView_FilterData_Main;
        private System.Windows.Forms.DataGridView DtView_FilterData;
        private System.Windows.Forms.Panel PanelDtView_FilterData_InternalBottam;
        private System.Windows.Forms.Label LblTotalRecords_DtViewFilterData;
        private System.Windows.Forms.Label LblTotalDrCr_DtViewFilterData;
        private System.Windows.Forms.Label LblSpace1;
        private System.Windows.Forms.Label LblData_FromTodate;
        private System.Windows.Forms.Button BtnGetLedgers;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel PanelDtView_LedgersCheck_Main;
        private System.Windows.Forms.DataGridView DtView_LedgersData;
        private System.Windows.Forms.Panel PanelDtView_LedgersCheck_InternalBottam;
        private System.Windows.Forms.Label LblTotalRows_DtViewLedgersData;
        private System.Windows.Forms.Label LblSpace2;
        private System.Windows.Forms.Panel PanelDtView_LedgersCheck_Top;
        private System.Windows.Forms.Button BtnSaveLedgersAndAllData;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmDateFilterData;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmLedgerFilterData;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmVoucherNameFilterData;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmDebitAmountFilterData;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmCreditAmountFilterData;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmNarrationFilterData;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmEnteryIDVoucher_FilterData;
        private System.Windows.Forms.Label LblLedgerGroupMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSrNo_LedgersData;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmName_DtViewLedgersCheck;
        private System.Windows.Forms.DataGridViewComboBoxColumn ClmGroup_DtViewLedgersCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmDebitAmountOpening_LedgersData;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmCreditAmountOpening_LedgersData;
        private System.Windows.Forms.Label LblTotalDrAmount;
        private System.Windows.Forms.Label LblTotalCrAmount;
    }
}
