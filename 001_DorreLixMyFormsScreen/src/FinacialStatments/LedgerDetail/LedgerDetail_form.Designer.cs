namespace DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail
    {
    partial class LedgerDetail_form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            Panel_FromToDate_Search = new System.Windows.Forms.Panel();
            ContextMenuStripConfigration = new System.Windows.Forms.ContextMenuStrip(components);
            ConfigrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            PanelToDateSearch_Center = new System.Windows.Forms.Panel();
            BtnClearLedgers = new System.Windows.Forms.Button();
            CmbTrasationsLedgers = new System.Windows.Forms.ComboBox();
            contextMenuStripBlank = new System.Windows.Forms.ContextMenuStrip(components);
            BtnReload = new System.Windows.Forms.Button();
            BtnFindData = new System.Windows.Forms.Button();
            LblfilterByLedgers = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            DateTimePicker_ToDate = new System.Windows.Forms.DateTimePicker();
            DateTimePicker_FromDate = new System.Windows.Forms.DateTimePicker();
            label2 = new System.Windows.Forms.Label();
            LblBooksStart = new System.Windows.Forms.Label();
            Panel_CalculaterOrDateSearch_Main = new System.Windows.Forms.Panel();
            Panel_CalculateInterst = new System.Windows.Forms.Panel();
            GroupBoxInterstCalculate = new System.Windows.Forms.GroupBox();
            Rd_CrAmount = new System.Windows.Forms.RadioButton();
            Rd_DrAmount = new System.Windows.Forms.RadioButton();
            label12 = new System.Windows.Forms.Label();
            Num_DaysLess = new System.Windows.Forms.NumericUpDown();
            BtnSave_intersetCalculation = new System.Windows.Forms.Button();
            TxtInterstYearly_Num = new System.Windows.Forms.NumericUpDown();
            LblInterstPresent = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            BtnCalculationClear = new System.Windows.Forms.Button();
            BtnCalculate = new System.Windows.Forms.Button();
            TxtCompaund_Num = new System.Windows.Forms.NumericUpDown();
            TxtInterstMonthely_Num = new System.Windows.Forms.NumericUpDown();
            label9 = new System.Windows.Forms.Label();
            DateTimePicker_ToDateforInterest = new System.Windows.Forms.DateTimePicker();
            LblDateTme_Day = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            PanelCenterTop_Main = new System.Windows.Forms.Panel();
            LblBalanceAsDate = new System.Windows.Forms.Label();
            LblLedgerName = new System.Windows.Forms.Label();
            LblClosingDebitAmount = new System.Windows.Forms.Label();
            LblClosingBalanceName = new System.Windows.Forms.Label();
            LblClosingCreditAmount = new System.Windows.Forms.Label();
            LblCurrentBalanceName = new System.Windows.Forms.Label();
            LblCurrentDebitAmount = new System.Windows.Forms.Label();
            LblCurrentCreditAmount = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            TableLayoutPanel_forTotal = new System.Windows.Forms.TableLayoutPanel();
            LblOpeningBalanceName = new System.Windows.Forms.Label();
            LblOpeningCreditAmount = new System.Windows.Forms.Label();
            LblOpeningDebitAmount = new System.Windows.Forms.Label();
            LBLGridRupees = new System.Windows.Forms.Label();
            PanelTableLayoutPanel_forTotal = new System.Windows.Forms.Panel();
            PanelToatlEnteriesBottam = new System.Windows.Forms.Panel();
            PanelButtons_Bottam = new System.Windows.Forms.Panel();
            BtnSave_PrintSettings = new System.Windows.Forms.Button();
            LblSpacePrint = new System.Windows.Forms.Label();
            CmbPrintFormats = new System.Windows.Forms.ComboBox();
            BtnPrint = new System.Windows.Forms.Button();
            PanelSpace1 = new System.Windows.Forms.Panel();
            PanelButtonsTop = new System.Windows.Forms.Panel();
            LblText = new System.Windows.Forms.Label();
            PanelClose = new System.Windows.Forms.Panel();
            BtnClose = new System.Windows.Forms.Button();
            PanelThemeLeft = new System.Windows.Forms.Panel();
            PanelThemeTop = new System.Windows.Forms.Panel();
            PanelThemeBottam = new System.Windows.Forms.Panel();
            PanelThemeRight = new System.Windows.Forms.Panel();
            errorProvider = new System.Windows.Forms.ErrorProvider(components);
            DTView_List = new System.Windows.Forms.DataGridView();
            ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            ClmVoucherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmLedgerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmVocName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmVocNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmDebitAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmCreditAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmBalanceAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmInterstPerDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmInterstDayCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmLastBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmDrCr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmLedgerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmTableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Panel_DtView = new System.Windows.Forms.Panel();
            DTView_Total = new System.Windows.Forms.DataGridView();
            PanelCenterBottam_Main = new System.Windows.Forms.Panel();
            PanelCenterMain_Data = new System.Windows.Forms.Panel();
            Timer1TabStop = new System.Windows.Forms.Timer(components);
            Panel_FromToDate_Search.SuspendLayout();
            ContextMenuStripConfigration.SuspendLayout();
            PanelToDateSearch_Center.SuspendLayout();
            Panel_CalculaterOrDateSearch_Main.SuspendLayout();
            Panel_CalculateInterst.SuspendLayout();
            GroupBoxInterstCalculate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Num_DaysLess).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtInterstYearly_Num).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCompaund_Num).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtInterstMonthely_Num).BeginInit();
            PanelCenterTop_Main.SuspendLayout();
            TableLayoutPanel_forTotal.SuspendLayout();
            PanelTableLayoutPanel_forTotal.SuspendLayout();
            PanelToatlEnteriesBottam.SuspendLayout();
            PanelButtons_Bottam.SuspendLayout();
            PanelButtonsTop.SuspendLayout();
            PanelClose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTView_List).BeginInit();
            Panel_DtView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DTView_Total).BeginInit();
            PanelCenterBottam_Main.SuspendLayout();
            PanelCenterMain_Data.SuspendLayout();
            SuspendLayout();
            // 
            // Panel_FromToDate_Search
            // 
            Panel_FromToDate_Search.ContextMenuStrip = ContextMenuStripConfigration;
            Panel_FromToDate_Search.Controls.Add(PanelToDateSearch_Center);
            Panel_FromToDate_Search.Controls.Add(LblBooksStart);
            Panel_FromToDate_Search.Dock = System.Windows.Forms.DockStyle.Right;
            Panel_FromToDate_Search.Location = new System.Drawing.Point(418, 0);
            Panel_FromToDate_Search.Name = "Panel_FromToDate_Search";
            Panel_FromToDate_Search.Size = new System.Drawing.Size(817, 174);
            Panel_FromToDate_Search.TabIndex = 32;
            // 
            // ContextMenuStripConfigration
            // 
            ContextMenuStripConfigration.ImageScalingSize = new System.Drawing.Size(24, 24);
            ContextMenuStripConfigration.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ConfigrationToolStripMenuItem });
            ContextMenuStripConfigration.Name = "ContextMenuStripConfigration";
            ContextMenuStripConfigration.Size = new System.Drawing.Size(184, 36);
            // 
            // ConfigrationToolStripMenuItem
            // 
            ConfigrationToolStripMenuItem.Name = "ConfigrationToolStripMenuItem";
            ConfigrationToolStripMenuItem.Size = new System.Drawing.Size(183, 32);
            ConfigrationToolStripMenuItem.Text = "Configration";
            ConfigrationToolStripMenuItem.Click += ConfigrationToolStripMenuItem_Click;
            // 
            // PanelToDateSearch_Center
            // 
            PanelToDateSearch_Center.ContextMenuStrip = ContextMenuStripConfigration;
            PanelToDateSearch_Center.Controls.Add(BtnClearLedgers);
            PanelToDateSearch_Center.Controls.Add(CmbTrasationsLedgers);
            PanelToDateSearch_Center.Controls.Add(BtnReload);
            PanelToDateSearch_Center.Controls.Add(BtnFindData);
            PanelToDateSearch_Center.Controls.Add(LblfilterByLedgers);
            PanelToDateSearch_Center.Controls.Add(label1);
            PanelToDateSearch_Center.Controls.Add(DateTimePicker_ToDate);
            PanelToDateSearch_Center.Controls.Add(DateTimePicker_FromDate);
            PanelToDateSearch_Center.Controls.Add(label2);
            PanelToDateSearch_Center.Location = new System.Drawing.Point(14, 44);
            PanelToDateSearch_Center.Name = "PanelToDateSearch_Center";
            PanelToDateSearch_Center.Size = new System.Drawing.Size(785, 107);
            PanelToDateSearch_Center.TabIndex = 17;
            // 
            // BtnClearLedgers
            // 
            BtnClearLedgers.AutoSize = true;
            BtnClearLedgers.Location = new System.Drawing.Point(262, 47);
            BtnClearLedgers.Name = "BtnClearLedgers";
            BtnClearLedgers.Size = new System.Drawing.Size(30, 31);
            BtnClearLedgers.TabIndex = 18;
            BtnClearLedgers.TabStop = false;
            BtnClearLedgers.Text = "C";
            BtnClearLedgers.UseVisualStyleBackColor = true;
            BtnClearLedgers.Click += BtnClearLedgers_Click;
            // 
            // CmbTrasationsLedgers
            // 
            CmbTrasationsLedgers.ContextMenuStrip = contextMenuStripBlank;
            CmbTrasationsLedgers.FormattingEnabled = true;
            CmbTrasationsLedgers.Location = new System.Drawing.Point(9, 49);
            CmbTrasationsLedgers.Name = "CmbTrasationsLedgers";
            CmbTrasationsLedgers.Size = new System.Drawing.Size(247, 29);
            CmbTrasationsLedgers.TabIndex = 17;
            CmbTrasationsLedgers.TabStop = false;
            CmbTrasationsLedgers.SelectedIndexChanged += CmbTrasationsLedgers_SelectedIndexChanged;
            CmbTrasationsLedgers.KeyDown += CmbTrasationsLedgers_KeyDown;
            // 
            // contextMenuStripBlank
            // 
            contextMenuStripBlank.ImageScalingSize = new System.Drawing.Size(24, 24);
            contextMenuStripBlank.Name = "contextMenuStripBlank";
            contextMenuStripBlank.Size = new System.Drawing.Size(61, 4);
            // 
            // BtnReload
            // 
            BtnReload.Image = Properties.Resources.Synchronize_16x16;
            BtnReload.Location = new System.Drawing.Point(634, 59);
            BtnReload.Name = "BtnReload";
            BtnReload.Size = new System.Drawing.Size(130, 45);
            BtnReload.TabIndex = 3;
            BtnReload.Text = " Reload";
            BtnReload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnReload.UseVisualStyleBackColor = true;
            BtnReload.Click += BtnReload_Click;
            // 
            // BtnFindData
            // 
            BtnFindData.FlatAppearance.BorderSize = 0;
            BtnFindData.Image = Properties.Resources.Search_16x16;
            BtnFindData.Location = new System.Drawing.Point(634, 9);
            BtnFindData.Name = "BtnFindData";
            BtnFindData.Size = new System.Drawing.Size(130, 45);
            BtnFindData.TabIndex = 2;
            BtnFindData.Text = "Find";
            BtnFindData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnFindData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnFindData.UseVisualStyleBackColor = true;
            BtnFindData.Click += BtnFindData_Click;
            // 
            // LblfilterByLedgers
            // 
            LblfilterByLedgers.AutoSize = true;
            LblfilterByLedgers.Location = new System.Drawing.Point(72, 24);
            LblfilterByLedgers.Name = "LblfilterByLedgers";
            LblfilterByLedgers.Size = new System.Drawing.Size(125, 21);
            LblfilterByLedgers.TabIndex = 15;
            LblfilterByLedgers.Text = "Filter By Ledgers";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(336, 26);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(83, 21);
            label1.TabIndex = 15;
            label1.Text = "From Date";
            // 
            // DateTimePicker_ToDate
            // 
            DateTimePicker_ToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            DateTimePicker_ToDate.Location = new System.Drawing.Point(465, 50);
            DateTimePicker_ToDate.MinDate = new System.DateTime(1990, 4, 1, 0, 0, 0, 0);
            DateTimePicker_ToDate.Name = "DateTimePicker_ToDate";
            DateTimePicker_ToDate.Size = new System.Drawing.Size(150, 28);
            DateTimePicker_ToDate.TabIndex = 1;
            DateTimePicker_ToDate.KeyDown += DateTimePicker_ToDate_KeyDown;
            DateTimePicker_ToDate.KeyUp += DateTimePicker_ToDate_KeyUp;
            // 
            // DateTimePicker_FromDate
            // 
            DateTimePicker_FromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            DateTimePicker_FromDate.Location = new System.Drawing.Point(309, 50);
            DateTimePicker_FromDate.MinDate = new System.DateTime(1990, 4, 1, 0, 0, 0, 0);
            DateTimePicker_FromDate.Name = "DateTimePicker_FromDate";
            DateTimePicker_FromDate.Size = new System.Drawing.Size(150, 28);
            DateTimePicker_FromDate.TabIndex = 0;
            DateTimePicker_FromDate.KeyDown += DateTimePicker_FromDate_KeyDown;
            DateTimePicker_FromDate.KeyUp += DateTimePicker_FromDate_KeyUp;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(503, 26);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(63, 21);
            label2.TabIndex = 16;
            label2.Text = "To Date";
            // 
            // LblBooksStart
            // 
            LblBooksStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            LblBooksStart.ContextMenuStrip = ContextMenuStripConfigration;
            LblBooksStart.Dock = System.Windows.Forms.DockStyle.Top;
            LblBooksStart.Location = new System.Drawing.Point(0, 0);
            LblBooksStart.Name = "LblBooksStart";
            LblBooksStart.Size = new System.Drawing.Size(817, 34);
            LblBooksStart.TabIndex = 12;
            LblBooksStart.Text = "LblBooksStart";
            LblBooksStart.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Panel_CalculaterOrDateSearch_Main
            // 
            Panel_CalculaterOrDateSearch_Main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel_CalculaterOrDateSearch_Main.ContextMenuStrip = ContextMenuStripConfigration;
            Panel_CalculaterOrDateSearch_Main.Controls.Add(Panel_FromToDate_Search);
            Panel_CalculaterOrDateSearch_Main.Controls.Add(Panel_CalculateInterst);
            Panel_CalculaterOrDateSearch_Main.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel_CalculaterOrDateSearch_Main.Location = new System.Drawing.Point(0, 80);
            Panel_CalculaterOrDateSearch_Main.Name = "Panel_CalculaterOrDateSearch_Main";
            Panel_CalculaterOrDateSearch_Main.Size = new System.Drawing.Size(1237, 176);
            Panel_CalculaterOrDateSearch_Main.TabIndex = 36;
            // 
            // Panel_CalculateInterst
            // 
            Panel_CalculateInterst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel_CalculateInterst.ContextMenuStrip = ContextMenuStripConfigration;
            Panel_CalculateInterst.Controls.Add(GroupBoxInterstCalculate);
            Panel_CalculateInterst.Dock = System.Windows.Forms.DockStyle.Left;
            Panel_CalculateInterst.Location = new System.Drawing.Point(0, 0);
            Panel_CalculateInterst.Name = "Panel_CalculateInterst";
            Panel_CalculateInterst.Size = new System.Drawing.Size(384, 174);
            Panel_CalculateInterst.TabIndex = 31;
            // 
            // GroupBoxInterstCalculate
            // 
            GroupBoxInterstCalculate.ContextMenuStrip = ContextMenuStripConfigration;
            GroupBoxInterstCalculate.Controls.Add(Rd_CrAmount);
            GroupBoxInterstCalculate.Controls.Add(Rd_DrAmount);
            GroupBoxInterstCalculate.Controls.Add(label12);
            GroupBoxInterstCalculate.Controls.Add(Num_DaysLess);
            GroupBoxInterstCalculate.Controls.Add(BtnSave_intersetCalculation);
            GroupBoxInterstCalculate.Controls.Add(TxtInterstYearly_Num);
            GroupBoxInterstCalculate.Controls.Add(LblInterstPresent);
            GroupBoxInterstCalculate.Controls.Add(label8);
            GroupBoxInterstCalculate.Controls.Add(label5);
            GroupBoxInterstCalculate.Controls.Add(BtnCalculationClear);
            GroupBoxInterstCalculate.Controls.Add(BtnCalculate);
            GroupBoxInterstCalculate.Controls.Add(TxtCompaund_Num);
            GroupBoxInterstCalculate.Controls.Add(TxtInterstMonthely_Num);
            GroupBoxInterstCalculate.Controls.Add(label9);
            GroupBoxInterstCalculate.Controls.Add(DateTimePicker_ToDateforInterest);
            GroupBoxInterstCalculate.Controls.Add(LblDateTme_Day);
            GroupBoxInterstCalculate.Controls.Add(label3);
            GroupBoxInterstCalculate.Dock = System.Windows.Forms.DockStyle.Fill;
            GroupBoxInterstCalculate.Location = new System.Drawing.Point(0, 0);
            GroupBoxInterstCalculate.Name = "GroupBoxInterstCalculate";
            GroupBoxInterstCalculate.Size = new System.Drawing.Size(382, 172);
            GroupBoxInterstCalculate.TabIndex = 2;
            GroupBoxInterstCalculate.TabStop = false;
            GroupBoxInterstCalculate.Text = "Calculate Vayaz";
            // 
            // Rd_CrAmount
            // 
            Rd_CrAmount.AutoSize = true;
            Rd_CrAmount.Location = new System.Drawing.Point(612, 82);
            Rd_CrAmount.Name = "Rd_CrAmount";
            Rd_CrAmount.Size = new System.Drawing.Size(149, 25);
            Rd_CrAmount.TabIndex = 6;
            Rd_CrAmount.Text = "Day Less Cr Amt";
            Rd_CrAmount.UseVisualStyleBackColor = true;
            // 
            // Rd_DrAmount
            // 
            Rd_DrAmount.AutoSize = true;
            Rd_DrAmount.Checked = true;
            Rd_DrAmount.Location = new System.Drawing.Point(612, 39);
            Rd_DrAmount.Name = "Rd_DrAmount";
            Rd_DrAmount.Size = new System.Drawing.Size(150, 25);
            Rd_DrAmount.TabIndex = 5;
            Rd_DrAmount.TabStop = true;
            Rd_DrAmount.Text = "Day Less Dr Amt";
            Rd_DrAmount.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(512, 43);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(71, 21);
            label12.TabIndex = 7;
            label12.Text = "Day Less";
            // 
            // Num_DaysLess
            // 
            Num_DaysLess.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Num_DaysLess.Location = new System.Drawing.Point(505, 67);
            Num_DaysLess.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            Num_DaysLess.Name = "Num_DaysLess";
            Num_DaysLess.Size = new System.Drawing.Size(90, 28);
            Num_DaysLess.TabIndex = 4;
            Num_DaysLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Num_DaysLess.Click += Num_DaysLess_Click;
            Num_DaysLess.Enter += Num_DaysLess_Enter;
            Num_DaysLess.KeyDown += Num_DaysLess_KeyDown;
            Num_DaysLess.Leave += Num_DaysLess_Leave;
            // 
            // BtnSave_intersetCalculation
            // 
            BtnSave_intersetCalculation.Image = Properties.Resources.Database2_16x16;
            BtnSave_intersetCalculation.Location = new System.Drawing.Point(787, 43);
            BtnSave_intersetCalculation.Name = "BtnSave_intersetCalculation";
            BtnSave_intersetCalculation.Size = new System.Drawing.Size(130, 50);
            BtnSave_intersetCalculation.TabIndex = 6;
            BtnSave_intersetCalculation.TabStop = false;
            BtnSave_intersetCalculation.Text = "Save";
            BtnSave_intersetCalculation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnSave_intersetCalculation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnSave_intersetCalculation.UseVisualStyleBackColor = true;
            BtnSave_intersetCalculation.Click += BtnSave_intersetCalculation_Click;
            // 
            // TxtInterstYearly_Num
            // 
            TxtInterstYearly_Num.DecimalPlaces = 2;
            TxtInterstYearly_Num.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            TxtInterstYearly_Num.Location = new System.Drawing.Point(289, 67);
            TxtInterstYearly_Num.Name = "TxtInterstYearly_Num";
            TxtInterstYearly_Num.Size = new System.Drawing.Size(90, 28);
            TxtInterstYearly_Num.TabIndex = 2;
            TxtInterstYearly_Num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            TxtInterstYearly_Num.ValueChanged += TxtInterstYearly_Num_ValueChanged;
            TxtInterstYearly_Num.Click += TxtInterstYearly_Num_Click;
            TxtInterstYearly_Num.Enter += TxtInterstYearly_Num_Enter;
            TxtInterstYearly_Num.KeyDown += TxtInterstYearly_Num_KeyDown;
            TxtInterstYearly_Num.Leave += TxtInterstYearly_Num_Leave;
            // 
            // LblInterstPresent
            // 
            LblInterstPresent.AutoSize = true;
            LblInterstPresent.Font = new System.Drawing.Font("Microsoft Tai Le", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LblInterstPresent.Location = new System.Drawing.Point(285, 126);
            LblInterstPresent.Name = "LblInterstPresent";
            LblInterstPresent.Size = new System.Drawing.Size(36, 23);
            LblInterstPresent.TabIndex = 1;
            LblInterstPresent.Text = "0%";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(190, 43);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(68, 21);
            label8.TabIndex = 1;
            label8.Text = "Monthly";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(302, 43);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 21);
            label5.TabIndex = 1;
            label5.Text = "Yearly";
            // 
            // BtnCalculationClear
            // 
            BtnCalculationClear.Image = Properties.Resources.Synchronize_16x16;
            BtnCalculationClear.Location = new System.Drawing.Point(787, 113);
            BtnCalculationClear.Name = "BtnCalculationClear";
            BtnCalculationClear.Size = new System.Drawing.Size(130, 50);
            BtnCalculationClear.TabIndex = 8;
            BtnCalculationClear.Text = "Clear";
            BtnCalculationClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnCalculationClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnCalculationClear.UseVisualStyleBackColor = true;
            BtnCalculationClear.Click += BtnCalculationClear_Click;
            // 
            // BtnCalculate
            // 
            BtnCalculate.Image = Properties.Resources.List3_16x16;
            BtnCalculate.Location = new System.Drawing.Point(612, 113);
            BtnCalculate.Name = "BtnCalculate";
            BtnCalculate.Size = new System.Drawing.Size(150, 50);
            BtnCalculate.TabIndex = 7;
            BtnCalculate.Text = "Calculate";
            BtnCalculate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnCalculate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnCalculate.UseVisualStyleBackColor = true;
            BtnCalculate.Click += BtnCalculate_Click;
            // 
            // TxtCompaund_Num
            // 
            TxtCompaund_Num.Location = new System.Drawing.Point(397, 67);
            TxtCompaund_Num.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            TxtCompaund_Num.Name = "TxtCompaund_Num";
            TxtCompaund_Num.Size = new System.Drawing.Size(90, 28);
            TxtCompaund_Num.TabIndex = 3;
            TxtCompaund_Num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            TxtCompaund_Num.Click += TxtCompaund_Num_Click;
            TxtCompaund_Num.Enter += TxtCompaund_Num_Enter;
            TxtCompaund_Num.KeyDown += TxtCompaund_Num_KeyDown;
            TxtCompaund_Num.Leave += TxtCompaund_Num_Leave;
            // 
            // TxtInterstMonthely_Num
            // 
            TxtInterstMonthely_Num.DecimalPlaces = 2;
            TxtInterstMonthely_Num.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            TxtInterstMonthely_Num.Location = new System.Drawing.Point(181, 67);
            TxtInterstMonthely_Num.Name = "TxtInterstMonthely_Num";
            TxtInterstMonthely_Num.Size = new System.Drawing.Size(90, 28);
            TxtInterstMonthely_Num.TabIndex = 1;
            TxtInterstMonthely_Num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            TxtInterstMonthely_Num.ValueChanged += TxtInterstMonthely_Num_ValueChanged;
            TxtInterstMonthely_Num.Click += TxtInterstMonthely_Num_Click;
            TxtInterstMonthely_Num.Enter += TxtInterstMonthely_Num_Enter;
            TxtInterstMonthely_Num.KeyDown += TxtInterstMonthely_Num_KeyDown;
            TxtInterstMonthely_Num.Leave += TxtInterstMonthely_Num_Leave;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(399, 43);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(88, 21);
            label9.TabIndex = 1;
            label9.Text = "Compound";
            // 
            // DateTimePicker_ToDateforInterest
            // 
            DateTimePicker_ToDateforInterest.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            DateTimePicker_ToDateforInterest.Location = new System.Drawing.Point(13, 67);
            DateTimePicker_ToDateforInterest.Name = "DateTimePicker_ToDateforInterest";
            DateTimePicker_ToDateforInterest.Size = new System.Drawing.Size(150, 28);
            DateTimePicker_ToDateforInterest.TabIndex = 0;
            DateTimePicker_ToDateforInterest.ValueChanged += DateTimePicker_ToDateforInterest_ValueChanged;
            DateTimePicker_ToDateforInterest.KeyDown += DateTimePicker_ToDateforInterest_KeyDown;
            DateTimePicker_ToDateforInterest.KeyUp += DateTimePicker_ToDateforInterest_KeyUp;
            // 
            // LblDateTme_Day
            // 
            LblDateTme_Day.AutoSize = true;
            LblDateTme_Day.Font = new System.Drawing.Font("Microsoft Tai Le", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblDateTme_Day.Location = new System.Drawing.Point(21, 124);
            LblDateTme_Day.Name = "LblDateTme_Day";
            LblDateTme_Day.Size = new System.Drawing.Size(53, 18);
            LblDateTme_Day.TabIndex = 1;
            LblDateTme_Day.Text = "Sunday";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(49, 43);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(63, 21);
            label3.TabIndex = 1;
            label3.Text = "To Date";
            // 
            // PanelCenterTop_Main
            // 
            PanelCenterTop_Main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PanelCenterTop_Main.Controls.Add(LblBalanceAsDate);
            PanelCenterTop_Main.Controls.Add(LblLedgerName);
            PanelCenterTop_Main.Controls.Add(Panel_CalculaterOrDateSearch_Main);
            PanelCenterTop_Main.Dock = System.Windows.Forms.DockStyle.Top;
            PanelCenterTop_Main.Location = new System.Drawing.Point(0, 0);
            PanelCenterTop_Main.Name = "PanelCenterTop_Main";
            PanelCenterTop_Main.Size = new System.Drawing.Size(1239, 258);
            PanelCenterTop_Main.TabIndex = 38;
            // 
            // LblBalanceAsDate
            // 
            LblBalanceAsDate.ContextMenuStrip = ContextMenuStripConfigration;
            LblBalanceAsDate.Dock = System.Windows.Forms.DockStyle.Top;
            LblBalanceAsDate.Location = new System.Drawing.Point(0, 44);
            LblBalanceAsDate.Name = "LblBalanceAsDate";
            LblBalanceAsDate.Size = new System.Drawing.Size(1237, 33);
            LblBalanceAsDate.TabIndex = 15;
            LblBalanceAsDate.Text = "1-4-2023  to 31-3-2024";
            LblBalanceAsDate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LblLedgerName
            // 
            LblLedgerName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            LblLedgerName.ContextMenuStrip = ContextMenuStripConfigration;
            LblLedgerName.Dock = System.Windows.Forms.DockStyle.Top;
            LblLedgerName.Font = new System.Drawing.Font("Bookman Old Style", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblLedgerName.Location = new System.Drawing.Point(0, 0);
            LblLedgerName.Name = "LblLedgerName";
            LblLedgerName.Size = new System.Drawing.Size(1237, 44);
            LblLedgerName.TabIndex = 33;
            LblLedgerName.Text = "Ledger";
            LblLedgerName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblClosingDebitAmount
            // 
            LblClosingDebitAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            LblClosingDebitAmount.Location = new System.Drawing.Point(183, 128);
            LblClosingDebitAmount.Margin = new System.Windows.Forms.Padding(0);
            LblClosingDebitAmount.Name = "LblClosingDebitAmount";
            LblClosingDebitAmount.Size = new System.Drawing.Size(209, 43);
            LblClosingDebitAmount.TabIndex = 2;
            LblClosingDebitAmount.Text = "0.00";
            LblClosingDebitAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblClosingBalanceName
            // 
            LblClosingBalanceName.Dock = System.Windows.Forms.DockStyle.Fill;
            LblClosingBalanceName.Location = new System.Drawing.Point(2, 128);
            LblClosingBalanceName.Margin = new System.Windows.Forms.Padding(0);
            LblClosingBalanceName.Name = "LblClosingBalanceName";
            LblClosingBalanceName.Size = new System.Drawing.Size(179, 43);
            LblClosingBalanceName.TabIndex = 2;
            LblClosingBalanceName.Text = "Closing Balance :";
            LblClosingBalanceName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblClosingCreditAmount
            // 
            LblClosingCreditAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            LblClosingCreditAmount.Location = new System.Drawing.Point(394, 128);
            LblClosingCreditAmount.Margin = new System.Windows.Forms.Padding(0);
            LblClosingCreditAmount.Name = "LblClosingCreditAmount";
            LblClosingCreditAmount.Size = new System.Drawing.Size(211, 43);
            LblClosingCreditAmount.TabIndex = 2;
            LblClosingCreditAmount.Text = "0.00";
            LblClosingCreditAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblCurrentBalanceName
            // 
            LblCurrentBalanceName.Dock = System.Windows.Forms.DockStyle.Fill;
            LblCurrentBalanceName.Location = new System.Drawing.Point(2, 86);
            LblCurrentBalanceName.Margin = new System.Windows.Forms.Padding(0);
            LblCurrentBalanceName.Name = "LblCurrentBalanceName";
            LblCurrentBalanceName.Size = new System.Drawing.Size(179, 40);
            LblCurrentBalanceName.TabIndex = 2;
            LblCurrentBalanceName.Text = "Current Total :";
            LblCurrentBalanceName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblCurrentDebitAmount
            // 
            LblCurrentDebitAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            LblCurrentDebitAmount.Location = new System.Drawing.Point(183, 86);
            LblCurrentDebitAmount.Margin = new System.Windows.Forms.Padding(0);
            LblCurrentDebitAmount.Name = "LblCurrentDebitAmount";
            LblCurrentDebitAmount.Size = new System.Drawing.Size(209, 40);
            LblCurrentDebitAmount.TabIndex = 2;
            LblCurrentDebitAmount.Text = "0.00";
            LblCurrentDebitAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblCurrentCreditAmount
            // 
            LblCurrentCreditAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            LblCurrentCreditAmount.Location = new System.Drawing.Point(394, 86);
            LblCurrentCreditAmount.Margin = new System.Windows.Forms.Padding(0);
            LblCurrentCreditAmount.Name = "LblCurrentCreditAmount";
            LblCurrentCreditAmount.Size = new System.Drawing.Size(211, 40);
            LblCurrentCreditAmount.TabIndex = 2;
            LblCurrentCreditAmount.Text = "0.00";
            LblCurrentCreditAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            label15.Dock = System.Windows.Forms.DockStyle.Fill;
            label15.Location = new System.Drawing.Point(183, 2);
            label15.Margin = new System.Windows.Forms.Padding(0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(209, 40);
            label15.TabIndex = 2;
            label15.Text = "Dr";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.Dock = System.Windows.Forms.DockStyle.Fill;
            label16.Location = new System.Drawing.Point(394, 2);
            label16.Margin = new System.Windows.Forms.Padding(0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(211, 40);
            label16.TabIndex = 2;
            label16.Text = "Cr";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TableLayoutPanel_forTotal
            // 
            TableLayoutPanel_forTotal.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            TableLayoutPanel_forTotal.ColumnCount = 3;
            TableLayoutPanel_forTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            TableLayoutPanel_forTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            TableLayoutPanel_forTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            TableLayoutPanel_forTotal.ContextMenuStrip = ContextMenuStripConfigration;
            TableLayoutPanel_forTotal.Controls.Add(LblOpeningBalanceName, 0, 1);
            TableLayoutPanel_forTotal.Controls.Add(LblOpeningCreditAmount, 2, 1);
            TableLayoutPanel_forTotal.Controls.Add(LblClosingDebitAmount, 1, 3);
            TableLayoutPanel_forTotal.Controls.Add(LblClosingBalanceName, 0, 3);
            TableLayoutPanel_forTotal.Controls.Add(LblClosingCreditAmount, 2, 3);
            TableLayoutPanel_forTotal.Controls.Add(LblCurrentBalanceName, 0, 2);
            TableLayoutPanel_forTotal.Controls.Add(LblCurrentDebitAmount, 1, 2);
            TableLayoutPanel_forTotal.Controls.Add(LblCurrentCreditAmount, 2, 2);
            TableLayoutPanel_forTotal.Controls.Add(label15, 1, 0);
            TableLayoutPanel_forTotal.Controls.Add(label16, 2, 0);
            TableLayoutPanel_forTotal.Controls.Add(LblOpeningDebitAmount, 1, 1);
            TableLayoutPanel_forTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel_forTotal.Location = new System.Drawing.Point(0, 0);
            TableLayoutPanel_forTotal.Name = "TableLayoutPanel_forTotal";
            TableLayoutPanel_forTotal.RowCount = 4;
            TableLayoutPanel_forTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            TableLayoutPanel_forTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            TableLayoutPanel_forTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            TableLayoutPanel_forTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            TableLayoutPanel_forTotal.Size = new System.Drawing.Size(607, 173);
            TableLayoutPanel_forTotal.TabIndex = 0;
            // 
            // LblOpeningBalanceName
            // 
            LblOpeningBalanceName.Dock = System.Windows.Forms.DockStyle.Fill;
            LblOpeningBalanceName.Location = new System.Drawing.Point(2, 44);
            LblOpeningBalanceName.Margin = new System.Windows.Forms.Padding(0);
            LblOpeningBalanceName.Name = "LblOpeningBalanceName";
            LblOpeningBalanceName.Size = new System.Drawing.Size(179, 40);
            LblOpeningBalanceName.TabIndex = 3;
            LblOpeningBalanceName.Text = "Opening Balance :";
            LblOpeningBalanceName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblOpeningCreditAmount
            // 
            LblOpeningCreditAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            LblOpeningCreditAmount.Location = new System.Drawing.Point(394, 44);
            LblOpeningCreditAmount.Margin = new System.Windows.Forms.Padding(0);
            LblOpeningCreditAmount.Name = "LblOpeningCreditAmount";
            LblOpeningCreditAmount.Size = new System.Drawing.Size(211, 40);
            LblOpeningCreditAmount.TabIndex = 3;
            LblOpeningCreditAmount.Text = "0.00";
            LblOpeningCreditAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblOpeningDebitAmount
            // 
            LblOpeningDebitAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            LblOpeningDebitAmount.Location = new System.Drawing.Point(183, 44);
            LblOpeningDebitAmount.Margin = new System.Windows.Forms.Padding(0);
            LblOpeningDebitAmount.Name = "LblOpeningDebitAmount";
            LblOpeningDebitAmount.Size = new System.Drawing.Size(209, 40);
            LblOpeningDebitAmount.TabIndex = 3;
            LblOpeningDebitAmount.Text = "0.00";
            LblOpeningDebitAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LBLGridRupees
            // 
            LBLGridRupees.ContextMenuStrip = ContextMenuStripConfigration;
            LBLGridRupees.Dock = System.Windows.Forms.DockStyle.Bottom;
            LBLGridRupees.Font = new System.Drawing.Font("Book Antiqua", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LBLGridRupees.Location = new System.Drawing.Point(0, 130);
            LBLGridRupees.Name = "LBLGridRupees";
            LBLGridRupees.Size = new System.Drawing.Size(630, 43);
            LBLGridRupees.TabIndex = 1;
            LBLGridRupees.Text = "Zero";
            // 
            // PanelTableLayoutPanel_forTotal
            // 
            PanelTableLayoutPanel_forTotal.Controls.Add(TableLayoutPanel_forTotal);
            PanelTableLayoutPanel_forTotal.Dock = System.Windows.Forms.DockStyle.Right;
            PanelTableLayoutPanel_forTotal.Location = new System.Drawing.Point(630, 0);
            PanelTableLayoutPanel_forTotal.Name = "PanelTableLayoutPanel_forTotal";
            PanelTableLayoutPanel_forTotal.Size = new System.Drawing.Size(607, 173);
            PanelTableLayoutPanel_forTotal.TabIndex = 1;
            // 
            // PanelToatlEnteriesBottam
            // 
            PanelToatlEnteriesBottam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PanelToatlEnteriesBottam.ContextMenuStrip = ContextMenuStripConfigration;
            PanelToatlEnteriesBottam.Controls.Add(PanelButtons_Bottam);
            PanelToatlEnteriesBottam.Controls.Add(LBLGridRupees);
            PanelToatlEnteriesBottam.Controls.Add(PanelTableLayoutPanel_forTotal);
            PanelToatlEnteriesBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelToatlEnteriesBottam.Location = new System.Drawing.Point(0, 122);
            PanelToatlEnteriesBottam.Name = "PanelToatlEnteriesBottam";
            PanelToatlEnteriesBottam.Size = new System.Drawing.Size(1239, 175);
            PanelToatlEnteriesBottam.TabIndex = 38;
            // 
            // PanelButtons_Bottam
            // 
            PanelButtons_Bottam.ContextMenuStrip = ContextMenuStripConfigration;
            PanelButtons_Bottam.Controls.Add(BtnSave_PrintSettings);
            PanelButtons_Bottam.Controls.Add(LblSpacePrint);
            PanelButtons_Bottam.Controls.Add(CmbPrintFormats);
            PanelButtons_Bottam.Controls.Add(BtnPrint);
            PanelButtons_Bottam.Dock = System.Windows.Forms.DockStyle.Top;
            PanelButtons_Bottam.Location = new System.Drawing.Point(0, 0);
            PanelButtons_Bottam.Name = "PanelButtons_Bottam";
            PanelButtons_Bottam.Size = new System.Drawing.Size(630, 40);
            PanelButtons_Bottam.TabIndex = 2;
            // 
            // BtnSave_PrintSettings
            // 
            BtnSave_PrintSettings.Dock = System.Windows.Forms.DockStyle.Right;
            BtnSave_PrintSettings.FlatAppearance.BorderSize = 0;
            BtnSave_PrintSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtnSave_PrintSettings.Image = Properties.Resources.Database2_16x16;
            BtnSave_PrintSettings.Location = new System.Drawing.Point(296, 0);
            BtnSave_PrintSettings.Name = "BtnSave_PrintSettings";
            BtnSave_PrintSettings.Size = new System.Drawing.Size(40, 40);
            BtnSave_PrintSettings.TabIndex = 10;
            BtnSave_PrintSettings.TabStop = false;
            BtnSave_PrintSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnSave_PrintSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnSave_PrintSettings.UseVisualStyleBackColor = true;
            BtnSave_PrintSettings.Click += BtnSave_PrintSettings_Click;
            // 
            // LblSpacePrint
            // 
            LblSpacePrint.AutoSize = true;
            LblSpacePrint.Dock = System.Windows.Forms.DockStyle.Right;
            LblSpacePrint.Location = new System.Drawing.Point(336, 0);
            LblSpacePrint.Name = "LblSpacePrint";
            LblSpacePrint.Size = new System.Drawing.Size(34, 21);
            LblSpacePrint.TabIndex = 11;
            LblSpacePrint.Text = "      ";
            // 
            // CmbPrintFormats
            // 
            CmbPrintFormats.ContextMenuStrip = contextMenuStripBlank;
            CmbPrintFormats.Dock = System.Windows.Forms.DockStyle.Right;
            CmbPrintFormats.FormattingEnabled = true;
            CmbPrintFormats.Location = new System.Drawing.Point(370, 0);
            CmbPrintFormats.Name = "CmbPrintFormats";
            CmbPrintFormats.Size = new System.Drawing.Size(140, 29);
            CmbPrintFormats.TabIndex = 0;
            CmbPrintFormats.TabStop = false;
            // 
            // BtnPrint
            // 
            BtnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            BtnPrint.FlatAppearance.BorderSize = 0;
            BtnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            BtnPrint.Image = Properties.Resources.Preview_16x16;
            BtnPrint.Location = new System.Drawing.Point(510, 0);
            BtnPrint.Name = "BtnPrint";
            BtnPrint.Size = new System.Drawing.Size(120, 40);
            BtnPrint.TabIndex = 8;
            BtnPrint.TabStop = false;
            BtnPrint.Text = " Print";
            BtnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnPrint.UseVisualStyleBackColor = true;
            BtnPrint.Click += BtnPrint_Click;
            // 
            // PanelSpace1
            // 
            PanelSpace1.ContextMenuStrip = ContextMenuStripConfigration;
            PanelSpace1.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelSpace1.Location = new System.Drawing.Point(20, 689);
            PanelSpace1.Name = "PanelSpace1";
            PanelSpace1.Size = new System.Drawing.Size(1239, 20);
            PanelSpace1.TabIndex = 3;
            // 
            // PanelButtonsTop
            // 
            PanelButtonsTop.ContextMenuStrip = ContextMenuStripConfigration;
            PanelButtonsTop.Controls.Add(LblText);
            PanelButtonsTop.Controls.Add(PanelClose);
            PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            PanelButtonsTop.Location = new System.Drawing.Point(20, 21);
            PanelButtonsTop.Name = "PanelButtonsTop";
            PanelButtonsTop.Size = new System.Drawing.Size(1239, 30);
            PanelButtonsTop.TabIndex = 42;
            // 
            // LblText
            // 
            LblText.AutoSize = true;
            LblText.Dock = System.Windows.Forms.DockStyle.Left;
            LblText.Location = new System.Drawing.Point(0, 0);
            LblText.Name = "LblText";
            LblText.Size = new System.Drawing.Size(38, 21);
            LblText.TabIndex = 3;
            LblText.Text = "Text";
            // 
            // PanelClose
            // 
            PanelClose.Controls.Add(BtnClose);
            PanelClose.Dock = System.Windows.Forms.DockStyle.Right;
            PanelClose.Location = new System.Drawing.Point(1209, 0);
            PanelClose.Name = "PanelClose";
            PanelClose.Size = new System.Drawing.Size(30, 30);
            PanelClose.TabIndex = 15;
            // 
            // BtnClose
            // 
            BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            BtnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnClose.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            BtnClose.Image = Properties.Resources.Close_24x24;
            BtnClose.Location = new System.Drawing.Point(0, 0);
            BtnClose.Name = "BtnClose";
            BtnClose.Size = new System.Drawing.Size(30, 30);
            BtnClose.TabIndex = 0;
            BtnClose.TabStop = false;
            BtnClose.UseVisualStyleBackColor = true;
            BtnClose.Click += BtnClose_Click;
            // 
            // PanelThemeLeft
            // 
            PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            PanelThemeLeft.Location = new System.Drawing.Point(0, 0);
            PanelThemeLeft.Name = "PanelThemeLeft";
            PanelThemeLeft.Size = new System.Drawing.Size(20, 730);
            PanelThemeLeft.TabIndex = 40;
            // 
            // PanelThemeTop
            // 
            PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            PanelThemeTop.Location = new System.Drawing.Point(20, 0);
            PanelThemeTop.Name = "PanelThemeTop";
            PanelThemeTop.Size = new System.Drawing.Size(1239, 21);
            PanelThemeTop.TabIndex = 41;
            // 
            // PanelThemeBottam
            // 
            PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelThemeBottam.Location = new System.Drawing.Point(20, 709);
            PanelThemeBottam.Name = "PanelThemeBottam";
            PanelThemeBottam.Size = new System.Drawing.Size(1239, 21);
            PanelThemeBottam.TabIndex = 39;
            // 
            // PanelThemeRight
            // 
            PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            PanelThemeRight.Location = new System.Drawing.Point(1259, 0);
            PanelThemeRight.Name = "PanelThemeRight";
            PanelThemeRight.Size = new System.Drawing.Size(20, 730);
            PanelThemeRight.TabIndex = 38;
            // 
            // errorProvider
            // 
            errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            errorProvider.ContainerControl = this;
            errorProvider.RightToLeft = true;
            // 
            // DTView_List
            // 
            DTView_List.AllowUserToAddRows = false;
            DTView_List.AllowUserToDeleteRows = false;
            DTView_List.AllowUserToResizeColumns = false;
            DTView_List.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DTView_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DTView_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            DTView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DTView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ClmSrNo, ClmBtnEdit, ClmVoucherDate, ClmLedgerName, ClmVocName, ClmVocNo, ClmDebitAmount, ClmCreditAmount, ClmBalanceAmount, ClmInterstPerDay, ClmInterstDayCount, ClmLastBalance, ClmDrCr, ClmNarration, ClmLedgerID, ClmTableID });
            DTView_List.ContextMenuStrip = ContextMenuStripConfigration;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DTView_List.DefaultCellStyle = dataGridViewCellStyle6;
            DTView_List.Dock = System.Windows.Forms.DockStyle.Top;
            DTView_List.EnableHeadersVisualStyles = false;
            DTView_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            DTView_List.Location = new System.Drawing.Point(0, 0);
            DTView_List.MultiSelect = false;
            DTView_List.Name = "DTView_List";
            DTView_List.ReadOnly = true;
            DTView_List.RowHeadersVisible = false;
            DTView_List.RowHeadersWidth = 62;
            DTView_List.RowTemplate.Height = 28;
            DTView_List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            DTView_List.ShowCellToolTips = false;
            DTView_List.Size = new System.Drawing.Size(1239, 55);
            DTView_List.TabIndex = 0;
            DTView_List.CellClick += DTView_List_CellClick;
            DTView_List.CellDoubleClick += DTView_List_CellDoubleClick;
            DTView_List.RowsAdded += DTView_List_RowsAdded;
            DTView_List.KeyDown += DTView_List_KeyDown;
            // 
            // ClmSrNo
            // 
            ClmSrNo.HeaderText = "Sr";
            ClmSrNo.MinimumWidth = 8;
            ClmSrNo.Name = "ClmSrNo";
            ClmSrNo.ReadOnly = true;
            ClmSrNo.Width = 150;
            // 
            // ClmBtnEdit
            // 
            ClmBtnEdit.HeaderText = "Edit";
            ClmBtnEdit.MinimumWidth = 8;
            ClmBtnEdit.Name = "ClmBtnEdit";
            ClmBtnEdit.ReadOnly = true;
            ClmBtnEdit.Text = "Edit";
            ClmBtnEdit.UseColumnTextForButtonValue = true;
            ClmBtnEdit.Width = 150;
            // 
            // ClmVoucherDate
            // 
            ClmVoucherDate.HeaderText = "Voc Date";
            ClmVoucherDate.MinimumWidth = 8;
            ClmVoucherDate.Name = "ClmVoucherDate";
            ClmVoucherDate.ReadOnly = true;
            ClmVoucherDate.Width = 150;
            // 
            // ClmLedgerName
            // 
            ClmLedgerName.HeaderText = "Ledger Name";
            ClmLedgerName.MinimumWidth = 8;
            ClmLedgerName.Name = "ClmLedgerName";
            ClmLedgerName.ReadOnly = true;
            ClmLedgerName.Width = 150;
            // 
            // ClmVocName
            // 
            ClmVocName.HeaderText = "Voc Name";
            ClmVocName.MinimumWidth = 8;
            ClmVocName.Name = "ClmVocName";
            ClmVocName.ReadOnly = true;
            ClmVocName.Width = 150;
            // 
            // ClmVocNo
            // 
            ClmVocNo.HeaderText = "Voc No";
            ClmVocNo.MinimumWidth = 8;
            ClmVocNo.Name = "ClmVocNo";
            ClmVocNo.ReadOnly = true;
            ClmVocNo.Width = 150;
            // 
            // ClmDebitAmount
            // 
            ClmDebitAmount.HeaderText = "Dr";
            ClmDebitAmount.MinimumWidth = 8;
            ClmDebitAmount.Name = "ClmDebitAmount";
            ClmDebitAmount.ReadOnly = true;
            ClmDebitAmount.Width = 150;
            // 
            // ClmCreditAmount
            // 
            ClmCreditAmount.HeaderText = "Cr";
            ClmCreditAmount.MinimumWidth = 8;
            ClmCreditAmount.Name = "ClmCreditAmount";
            ClmCreditAmount.ReadOnly = true;
            ClmCreditAmount.Width = 150;
            // 
            // ClmBalanceAmount
            // 
            ClmBalanceAmount.HeaderText = "Balance";
            ClmBalanceAmount.MinimumWidth = 8;
            ClmBalanceAmount.Name = "ClmBalanceAmount";
            ClmBalanceAmount.ReadOnly = true;
            ClmBalanceAmount.Width = 150;
            // 
            // ClmInterstPerDay
            // 
            ClmInterstPerDay.HeaderText = "Interst";
            ClmInterstPerDay.MinimumWidth = 8;
            ClmInterstPerDay.Name = "ClmInterstPerDay";
            ClmInterstPerDay.ReadOnly = true;
            ClmInterstPerDay.Width = 150;
            // 
            // ClmInterstDayCount
            // 
            ClmInterstDayCount.HeaderText = "Days";
            ClmInterstDayCount.MinimumWidth = 8;
            ClmInterstDayCount.Name = "ClmInterstDayCount";
            ClmInterstDayCount.ReadOnly = true;
            ClmInterstDayCount.Width = 150;
            // 
            // ClmLastBalance
            // 
            ClmLastBalance.HeaderText = "Last Balance";
            ClmLastBalance.MinimumWidth = 8;
            ClmLastBalance.Name = "ClmLastBalance";
            ClmLastBalance.ReadOnly = true;
            ClmLastBalance.Width = 150;
            // 
            // ClmDrCr
            // 
            ClmDrCr.HeaderText = "Dr/Cr";
            ClmDrCr.MinimumWidth = 8;
            ClmDrCr.Name = "ClmDrCr";
            ClmDrCr.ReadOnly = true;
            ClmDrCr.Width = 150;
            // 
            // ClmNarration
            // 
            ClmNarration.HeaderText = "Narration";
            ClmNarration.MinimumWidth = 8;
            ClmNarration.Name = "ClmNarration";
            ClmNarration.ReadOnly = true;
            ClmNarration.Width = 150;
            // 
            // ClmLedgerID
            // 
            ClmLedgerID.HeaderText = "LedgerID";
            ClmLedgerID.MinimumWidth = 8;
            ClmLedgerID.Name = "ClmLedgerID";
            ClmLedgerID.ReadOnly = true;
            ClmLedgerID.Width = 150;
            // 
            // ClmTableID
            // 
            ClmTableID.HeaderText = "TableID";
            ClmTableID.MinimumWidth = 8;
            ClmTableID.Name = "ClmTableID";
            ClmTableID.ReadOnly = true;
            ClmTableID.Width = 150;
            // 
            // Panel_DtView
            // 
            Panel_DtView.ContextMenuStrip = ContextMenuStripConfigration;
            Panel_DtView.Controls.Add(DTView_Total);
            Panel_DtView.Controls.Add(DTView_List);
            Panel_DtView.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel_DtView.Location = new System.Drawing.Point(0, 0);
            Panel_DtView.Name = "Panel_DtView";
            Panel_DtView.Size = new System.Drawing.Size(1239, 122);
            Panel_DtView.TabIndex = 37;
            // 
            // DTView_Total
            // 
            DTView_Total.AllowUserToAddRows = false;
            DTView_Total.AllowUserToDeleteRows = false;
            DTView_Total.AllowUserToResizeColumns = false;
            DTView_Total.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DTView_Total.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DTView_Total.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            DTView_Total.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DTView_Total.ContextMenuStrip = ContextMenuStripConfigration;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DTView_Total.DefaultCellStyle = dataGridViewCellStyle9;
            DTView_Total.Dock = System.Windows.Forms.DockStyle.Bottom;
            DTView_Total.EnableHeadersVisualStyles = false;
            DTView_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            DTView_Total.Location = new System.Drawing.Point(0, 79);
            DTView_Total.MultiSelect = false;
            DTView_Total.Name = "DTView_Total";
            DTView_Total.ReadOnly = true;
            DTView_Total.RowHeadersVisible = false;
            DTView_Total.RowHeadersWidth = 62;
            DTView_Total.RowTemplate.Height = 28;
            DTView_Total.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            DTView_Total.ShowCellToolTips = false;
            DTView_Total.Size = new System.Drawing.Size(1239, 43);
            DTView_Total.StandardTab = true;
            DTView_Total.TabIndex = 3;
            DTView_Total.TabStop = false;
            DTView_Total.Scroll += DTView_Total_Scroll;
            // 
            // PanelCenterBottam_Main
            // 
            PanelCenterBottam_Main.Controls.Add(Panel_DtView);
            PanelCenterBottam_Main.Controls.Add(PanelToatlEnteriesBottam);
            PanelCenterBottam_Main.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelCenterBottam_Main.Location = new System.Drawing.Point(0, 305);
            PanelCenterBottam_Main.Name = "PanelCenterBottam_Main";
            PanelCenterBottam_Main.Size = new System.Drawing.Size(1239, 297);
            PanelCenterBottam_Main.TabIndex = 38;
            // 
            // PanelCenterMain_Data
            // 
            PanelCenterMain_Data.ContextMenuStrip = ContextMenuStripConfigration;
            PanelCenterMain_Data.Controls.Add(PanelCenterBottam_Main);
            PanelCenterMain_Data.Controls.Add(PanelCenterTop_Main);
            PanelCenterMain_Data.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelCenterMain_Data.Location = new System.Drawing.Point(20, 87);
            PanelCenterMain_Data.Name = "PanelCenterMain_Data";
            PanelCenterMain_Data.Size = new System.Drawing.Size(1239, 602);
            PanelCenterMain_Data.TabIndex = 44;
            // 
            // Timer1TabStop
            // 
            Timer1TabStop.Tick += Timer1TabStop_Tick;
            // 
            // LedgerDetail_form
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = BtnClose;
            ClientSize = new System.Drawing.Size(1279, 730);
            ContextMenuStrip = ContextMenuStripConfigration;
            Controls.Add(PanelCenterMain_Data);
            Controls.Add(PanelButtonsTop);
            Controls.Add(PanelSpace1);
            Controls.Add(PanelThemeTop);
            Controls.Add(PanelThemeBottam);
            Controls.Add(PanelThemeRight);
            Controls.Add(PanelThemeLeft);
            Name = "LedgerDetail_form";
            Text = "Ledger Detail";
            FormClosing += LedgerDetail_form_FormClosing;
            Load += LedgerDetail_form_Load;
            Panel_FromToDate_Search.ResumeLayout(false);
            ContextMenuStripConfigration.ResumeLayout(false);
            PanelToDateSearch_Center.ResumeLayout(false);
            PanelToDateSearch_Center.PerformLayout();
            Panel_CalculaterOrDateSearch_Main.ResumeLayout(false);
            Panel_CalculateInterst.ResumeLayout(false);
            GroupBoxInterstCalculate.ResumeLayout(false);
            GroupBoxInterstCalculate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Num_DaysLess).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtInterstYearly_Num).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCompaund_Num).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtInterstMonthely_Num).EndInit();
            PanelCenterTop_Main.ResumeLayout(false);
            TableLayoutPanel_forTotal.ResumeLayout(false);
            PanelTableLayoutPanel_forTotal.ResumeLayout(false);
            PanelToatlEnteriesBottam.ResumeLayout(false);
            PanelButtons_Bottam.ResumeLayout(false);
            PanelButtons_Bottam.PerformLayout();
            PanelButtonsTop.ResumeLayout(false);
            PanelButtonsTop.PerformLayout();
            PanelClose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTView_List).EndInit();
            Panel_DtView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DTView_Total).EndInit();
            PanelCenterBottam_Main.ResumeLayout(false);
            PanelCenterMain_Data.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Panel_FromToDate_Search;
        private System.Windows.Forms.ContextMenuStrip ContextMenuStripConfigration;
        private System.Windows.Forms.ToolStripMenuItem ConfigrationToolStripMenuItem;
        private System.Windows.Forms.Panel PanelToDateSearch_Center;
        private System.Windows.Forms.Button BtnClearLedgers;
        private System.Windows.Forms.ComboBox CmbTrasationsLedgers;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripBlank;
        private System.Windows.Forms.Button BtnReload;
        private System.Windows.Forms.Button BtnFindData;
        private System.Windows.Forms.Label LblfilterByLedgers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker DateTimePicker_ToDate;
        private System.Windows.Forms.DateTimePicker DateTimePicker_FromDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LblBooksStart;
        private System.Windows.Forms.Panel Panel_CalculaterOrDateSearch_Main;
        private System.Windows.Forms.Panel Panel_CalculateInterst;
        private System.Windows.Forms.GroupBox GroupBoxInterstCalculate;
        private System.Windows.Forms.RadioButton Rd_CrAmount;
        private System.Windows.Forms.RadioButton Rd_DrAmount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown Num_DaysLess;
        private System.Windows.Forms.Button BtnSave_intersetCalculation;
        private System.Windows.Forms.NumericUpDown TxtInterstYearly_Num;
        private System.Windows.Forms.Label LblInterstPresent;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button BtnCalculationClear;
        private System.Windows.Forms.Button BtnCalculate;
        private System.Windows.Forms.NumericUpDown TxtCompaund_Num;
        private System.Windows.Forms.NumericUpDown TxtInterstMonthely_Num;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker DateTimePicker_ToDateforInterest;
        private System.Windows.Forms.Label LblDateTme_Day;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel PanelCenterTop_Main;
        private System.Windows.Forms.Label LblBalanceAsDate;
        private System.Windows.Forms.Label LblLedgerName;
        private System.Windows.Forms.Label LblClosingDebitAmount;
        private System.Windows.Forms.Label LblClosingBalanceName;
        private System.Windows.Forms.Label LblClosingCreditAmount;
        private System.Windows.Forms.Label LblCurrentBalanceName;
        private System.Windows.Forms.Label LblCurrentDebitAmount;
        private System.Windows.Forms.Label LblCurrentCreditAmount;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_forTotal;
        private System.Windows.Forms.Label LblOpeningBalanceName;
        private System.Windows.Forms.Label LblOpeningCreditAmount;
        private System.Windows.Forms.Label LblOpeningDebitAmount;
        private System.Windows.Forms.Label LBLGridRupees;
        private System.Windows.Forms.Panel PanelTableLayoutPanel_forTotal;
        private System.Windows.Forms.Panel PanelToatlEnteriesBottam;
        private System.Windows.Forms.Panel PanelButtons_Bottam;
        private System.Windows.Forms.Button BtnSave_PrintSettings;
        private System.Windows.Forms.Label LblSpacePrint;
        private System.Windows.Forms.ComboBox CmbPrintFormats;
        private System.Windows.Forms.Button BtnPrint;
        private System.Windows.Forms.Panel PanelSpace1;
        private System.Windows.Forms.Panel PanelButtonsTop;
        private System.Windows.Forms.Label LblText;
        private System.Windows.Forms.Panel PanelClose;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.DataGridView DTView_List;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSrNo;
        private System.Windows.Forms.DataGridViewButtonColumn ClmBtnEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmVoucherDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmLedgerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmVocName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmVocNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmDebitAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmCreditAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmBalanceAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmInterstPerDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmInterstDayCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmLastBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmDrCr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmNarration;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmLedgerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmTableID;
        private System.Windows.Forms.Panel Panel_DtView;
        private System.Windows.Forms.DataGridView DTView_Total;
        private System.Windows.Forms.Panel PanelCenterBottam_Main;
        private System.Windows.Forms.Panel PanelCenterMain_Data;
        private System.Windows.Forms.Timer Timer1TabStop;
    }
}
