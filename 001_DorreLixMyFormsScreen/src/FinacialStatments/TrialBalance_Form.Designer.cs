namespace DorreLix.MyFormsScreen.FinacialStatments
{
    partial class TrialBalance_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelCenterMain;
        private System.Windows.Forms.Panel PanelSearchBoxOuter;
        private System.Windows.Forms.Panel PanelSearchBoxAndDateTimeOuter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker DateTimePicker_FromDate;
        private System.Windows.Forms.Button BtnFindData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DateTimePicker_ToDate;
        private System.Windows.Forms.Panel PanelTxtSearch;
        private System.Windows.Forms.TextBox TxtSearch;
        private System.Windows.Forms.Button BtnSearch;
        private System.Windows.Forms.Label LblBooksStart;
        private System.Windows.Forms.Label LblBalanceAsOn;
        private System.Windows.Forms.Panel PanelButtonsTop;
        private System.Windows.Forms.Label LblText;
        private System.Windows.Forms.Button BtnReload;
        private System.Windows.Forms.Label LblBalanceDiff;
        private System.Windows.Forms.Panel PanelBottamLabels;
        private System.Windows.Forms.Panel Panel_DtView;
        private System.Windows.Forms.DataGridView DTView_Total;
        private System.Windows.Forms.DataGridView DTView_List;
        private System.Windows.Forms.Label LblSpace3;
        private System.Windows.Forms.Panel PanelReloadButton_Main;
        private System.Windows.Forms.Panel PanelReloadButton_Internal;
        private System.Windows.Forms.Button BtnPrint;

        private System.Windows.Forms.Label LblNameOfCustomer;
        private System.Windows.Forms.Panel PanelFilterLedgers;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CmbGroup;
        private System.Windows.Forms.Button BtnClearCmbGroup;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmLedgerID;
        private System.Windows.Forms.DataGridViewButtonColumn ClmBtnEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmLedgerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmDebitAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmCreditAmount;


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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.Panel_DtView = new System.Windows.Forms.Panel();
            this.DTView_Total = new System.Windows.Forms.DataGridView();
            this.DTView_List = new System.Windows.Forms.DataGridView();
            this.PanelBottamLabels = new System.Windows.Forms.Panel();
            this.PanelFilterLedgers = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.LblBalanceDiff = new System.Windows.Forms.Label();
            this.CmbGroup = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.BtnClearCmbGroup = new System.Windows.Forms.Button();
            this.PanelSearchBoxOuter = new System.Windows.Forms.Panel();
            this.LblNameOfCustomer = new System.Windows.Forms.Label();
            this.PanelSearchBoxAndDateTimeOuter = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.DateTimePicker_FromDate = new System.Windows.Forms.DateTimePicker();
            this.BtnFindData = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.DateTimePicker_ToDate = new System.Windows.Forms.DateTimePicker();
            this.PanelTxtSearch = new System.Windows.Forms.Panel();
            this.TxtSearch = new System.Windows.Forms.TextBox();
            this.BtnSearch = new System.Windows.Forms.Button();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.LblBooksStart = new System.Windows.Forms.Label();
            this.LblSpace3 = new System.Windows.Forms.Label();
            this.LblText = new System.Windows.Forms.Label();
            this.PanelReloadButton_Main = new System.Windows.Forms.Panel();
            this.PanelReloadButton_Internal = new System.Windows.Forms.Panel();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.BtnReload = new System.Windows.Forms.Button();
            this.LblBalanceAsOn = new System.Windows.Forms.Label();
            this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmLedgerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmLedgerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDebitAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmCreditAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelCenterMain.SuspendLayout();
            this.Panel_DtView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).BeginInit();
            this.PanelBottamLabels.SuspendLayout();
            this.PanelFilterLedgers.SuspendLayout();
            this.PanelSearchBoxOuter.SuspendLayout();
            this.PanelSearchBoxAndDateTimeOuter.SuspendLayout();
            this.PanelTxtSearch.SuspendLayout();
            this.PanelButtonsTop.SuspendLayout();
            this.PanelReloadButton_Main.SuspendLayout();
            this.PanelReloadButton_Internal.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1021, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 622);
            this.PanelThemeRight.TabIndex = 18;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 622);
            this.PanelThemeLeft.TabIndex = 16;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1041, 20);
            this.PanelThemeTop.TabIndex = 17;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 642);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1041, 20);
            this.PanelThemeBottam.TabIndex = 19;
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.Controls.Add(this.Panel_DtView);
            this.PanelCenterMain.Controls.Add(this.PanelBottamLabels);
            this.PanelCenterMain.Controls.Add(this.PanelSearchBoxOuter);
            this.PanelCenterMain.Controls.Add(this.PanelButtonsTop);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelCenterMain.Location = new System.Drawing.Point(20, 109);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1001, 533);
            this.PanelCenterMain.TabIndex = 21;
            // 
            // Panel_DtView
            // 
            this.Panel_DtView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel_DtView.Controls.Add(this.DTView_Total);
            this.Panel_DtView.Controls.Add(this.DTView_List);
            this.Panel_DtView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_DtView.Location = new System.Drawing.Point(0, 298);
            this.Panel_DtView.Name = "Panel_DtView";
            this.Panel_DtView.Size = new System.Drawing.Size(1001, 191);
            this.Panel_DtView.TabIndex = 38;
            // 
            // DTView_Total
            // 
            this.DTView_Total.AllowUserToAddRows = false;
            this.DTView_Total.AllowUserToDeleteRows = false;
            this.DTView_Total.AllowUserToResizeColumns = false;
            this.DTView_Total.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTView_Total.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DTView_Total.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DTView_Total.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DTView_Total.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_Total.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DTView_Total.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_Total.DefaultCellStyle = dataGridViewCellStyle3;
            this.DTView_Total.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DTView_Total.EnableHeadersVisualStyles = false;
            this.DTView_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.DTView_Total.Location = new System.Drawing.Point(0, 148);
            this.DTView_Total.MultiSelect = false;
            this.DTView_Total.Name = "DTView_Total";
            this.DTView_Total.ReadOnly = true;
            this.DTView_Total.RowHeadersVisible = false;
            this.DTView_Total.RowHeadersWidth = 62;
            this.DTView_Total.RowTemplate.Height = 28;
            this.DTView_Total.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.DTView_Total.ShowCellToolTips = false;
            this.DTView_Total.Size = new System.Drawing.Size(997, 39);
            this.DTView_Total.StandardTab = true;
            this.DTView_Total.TabIndex = 3;
            this.DTView_Total.TabStop = false;
            // 
            // DTView_List
            // 
            this.DTView_List.AllowUserToAddRows = false;
            this.DTView_List.AllowUserToDeleteRows = false;
            this.DTView_List.AllowUserToResizeColumns = false;
            this.DTView_List.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTView_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DTView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSrNo,
            this.ClmLedgerID,
            this.ClmBtnEdit,
            this.ClmLedgerName,
            this.ClmDebitAmount,
            this.ClmCreditAmount});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_List.DefaultCellStyle = dataGridViewCellStyle6;
            this.DTView_List.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTView_List.EnableHeadersVisualStyles = false;
            this.DTView_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.DTView_List.Location = new System.Drawing.Point(0, 0);
            this.DTView_List.MultiSelect = false;
            this.DTView_List.Name = "DTView_List";
            this.DTView_List.ReadOnly = true;
            this.DTView_List.RowHeadersVisible = false;
            this.DTView_List.RowHeadersWidth = 62;
            this.DTView_List.RowTemplate.Height = 28;
            this.DTView_List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DTView_List.ShowCellToolTips = false;
            this.DTView_List.Size = new System.Drawing.Size(997, 98);
            this.DTView_List.StandardTab = true;
            this.DTView_List.TabIndex = 0;
            this.DTView_List.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellClick);
            this.DTView_List.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellDoubleClick);
            this.DTView_List.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DTView_List_RowsAdded);
            this.DTView_List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DTView_List_KeyDown);
            this.DTView_List.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DTView_List_KeyUp);
            // 
            // PanelBottamLabels
            // 
            this.PanelBottamLabels.Controls.Add(this.PanelFilterLedgers);
            this.PanelBottamLabels.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelBottamLabels.Location = new System.Drawing.Point(0, 489);
            this.PanelBottamLabels.Name = "PanelBottamLabels";
            this.PanelBottamLabels.Size = new System.Drawing.Size(1001, 44);
            this.PanelBottamLabels.TabIndex = 16;
            // 
            // PanelFilterLedgers
            // 
            this.PanelFilterLedgers.Controls.Add(this.label3);
            this.PanelFilterLedgers.Controls.Add(this.LblBalanceDiff);
            this.PanelFilterLedgers.Controls.Add(this.CmbGroup);
            this.PanelFilterLedgers.Controls.Add(this.BtnClearCmbGroup);
            this.PanelFilterLedgers.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelFilterLedgers.Location = new System.Drawing.Point(0, 0);
            this.PanelFilterLedgers.Name = "PanelFilterLedgers";
            this.PanelFilterLedgers.Size = new System.Drawing.Size(1001, 36);
            this.PanelFilterLedgers.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(526, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 21);
            this.label3.TabIndex = 17;
            this.label3.Text = "Filter By Group  ";
            // 
            // LblBalanceDiff
            // 
            this.LblBalanceDiff.AutoSize = true;
            this.LblBalanceDiff.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblBalanceDiff.Location = new System.Drawing.Point(0, 0);
            this.LblBalanceDiff.Name = "LblBalanceDiff";
            this.LblBalanceDiff.Size = new System.Drawing.Size(109, 21);
            this.LblBalanceDiff.TabIndex = 4;
            this.LblBalanceDiff.Text = "LblBalanceDiff";
            // 
            // CmbGroup
            // 
            this.CmbGroup.ContextMenuStrip = this.contextMenuStrip1;
            this.CmbGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.CmbGroup.FormattingEnabled = true;
            this.CmbGroup.Location = new System.Drawing.Point(648, 0);
            this.CmbGroup.MaxDropDownItems = 20;
            this.CmbGroup.Name = "CmbGroup";
            this.CmbGroup.Size = new System.Drawing.Size(313, 29);
            this.CmbGroup.TabIndex = 14;
            this.CmbGroup.TabStop = false;
            this.CmbGroup.SelectedIndexChanged += new System.EventHandler(this.CmbGroup_SelectedIndexChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // BtnClearCmbGroup
            // 
            this.BtnClearCmbGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClearCmbGroup.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClearCmbGroup.Location = new System.Drawing.Point(961, 0);
            this.BtnClearCmbGroup.Name = "BtnClearCmbGroup";
            this.BtnClearCmbGroup.Size = new System.Drawing.Size(40, 36);
            this.BtnClearCmbGroup.TabIndex = 16;
            this.BtnClearCmbGroup.TabStop = false;
            this.BtnClearCmbGroup.Text = "C";
            this.BtnClearCmbGroup.UseVisualStyleBackColor = true;
            this.BtnClearCmbGroup.Click += new System.EventHandler(this.BtnClearCmbGroup_Click);
            // 
            // PanelSearchBoxOuter
            // 
            this.PanelSearchBoxOuter.Controls.Add(this.LblNameOfCustomer);
            this.PanelSearchBoxOuter.Controls.Add(this.PanelSearchBoxAndDateTimeOuter);
            this.PanelSearchBoxOuter.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSearchBoxOuter.Location = new System.Drawing.Point(0, 44);
            this.PanelSearchBoxOuter.Name = "PanelSearchBoxOuter";
            this.PanelSearchBoxOuter.Size = new System.Drawing.Size(1001, 197);
            this.PanelSearchBoxOuter.TabIndex = 9;
            // 
            // LblNameOfCustomer
            // 
            this.LblNameOfCustomer.AutoSize = true;
            this.LblNameOfCustomer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblNameOfCustomer.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.LblNameOfCustomer.Location = new System.Drawing.Point(0, 176);
            this.LblNameOfCustomer.Name = "LblNameOfCustomer";
            this.LblNameOfCustomer.Size = new System.Drawing.Size(158, 21);
            this.LblNameOfCustomer.TabIndex = 33;
            this.LblNameOfCustomer.Text = "LblNameOfCustomer";
            this.LblNameOfCustomer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PanelSearchBoxAndDateTimeOuter
            // 
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.label1);
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.DateTimePicker_FromDate);
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.BtnFindData);
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.label2);
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.DateTimePicker_ToDate);
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.PanelTxtSearch);
            this.PanelSearchBoxAndDateTimeOuter.Location = new System.Drawing.Point(184, 15);
            this.PanelSearchBoxAndDateTimeOuter.Name = "PanelSearchBoxAndDateTimeOuter";
            this.PanelSearchBoxAndDateTimeOuter.Size = new System.Drawing.Size(645, 162);
            this.PanelSearchBoxAndDateTimeOuter.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 21);
            this.label1.TabIndex = 11;
            this.label1.Text = "From Date";
            // 
            // DateTimePicker_FromDate
            // 
            this.DateTimePicker_FromDate.Location = new System.Drawing.Point(32, 42);
            this.DateTimePicker_FromDate.MinDate = new System.DateTime(1990, 4, 1, 0, 0, 0, 0);
            this.DateTimePicker_FromDate.Name = "DateTimePicker_FromDate";
            this.DateTimePicker_FromDate.Size = new System.Drawing.Size(200, 28);
            this.DateTimePicker_FromDate.TabIndex = 0;
            this.DateTimePicker_FromDate.ValueChanged += new System.EventHandler(this.DateTimePicker_FromDate_ValueChanged);
            this.DateTimePicker_FromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DateTimePicker_FromDate_KeyDown);
            this.DateTimePicker_FromDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DateTimePicker_FromDate_KeyUp);
            // 
            // BtnFindData
            // 
            this.BtnFindData.FlatAppearance.BorderSize = 0;
            this.BtnFindData.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnFindData.Image = global::DorreLix.Properties.Resources.Search_16x16;
            this.BtnFindData.Location = new System.Drawing.Point(496, 38);
            this.BtnFindData.Name = "BtnFindData";
            this.BtnFindData.Size = new System.Drawing.Size(120, 40);
            this.BtnFindData.TabIndex = 2;
            this.BtnFindData.Text = "Find";
            this.BtnFindData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnFindData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnFindData.UseVisualStyleBackColor = true;
            this.BtnFindData.Click += new System.EventHandler(this.BtnFindData_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(321, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 21);
            this.label2.TabIndex = 11;
            this.label2.Text = "To Date";
            // 
            // DateTimePicker_ToDate
            // 
            this.DateTimePicker_ToDate.Location = new System.Drawing.Point(261, 42);
            this.DateTimePicker_ToDate.MinDate = new System.DateTime(1990, 4, 1, 0, 0, 0, 0);
            this.DateTimePicker_ToDate.Name = "DateTimePicker_ToDate";
            this.DateTimePicker_ToDate.Size = new System.Drawing.Size(200, 28);
            this.DateTimePicker_ToDate.TabIndex = 1;
            this.DateTimePicker_ToDate.ValueChanged += new System.EventHandler(this.DateTimePicker_ToDate_ValueChanged);
            this.DateTimePicker_ToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DateTimePicker_ToDate_KeyDown);
            this.DateTimePicker_ToDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DateTimePicker_ToDate_KeyUp);
            // 
            // PanelTxtSearch
            // 
            this.PanelTxtSearch.BackColor = System.Drawing.Color.White;
            this.PanelTxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelTxtSearch.Controls.Add(this.TxtSearch);
            this.PanelTxtSearch.Controls.Add(this.BtnSearch);
            this.PanelTxtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.PanelTxtSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PanelTxtSearch.Location = new System.Drawing.Point(32, 101);
            this.PanelTxtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelTxtSearch.Name = "PanelTxtSearch";
            this.PanelTxtSearch.Size = new System.Drawing.Size(584, 40);
            this.PanelTxtSearch.TabIndex = 3;
            this.PanelTxtSearch.TabStop = true;
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.White;
            this.TxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.TxtSearch.Font = new System.Drawing.Font("Microsoft Tai Le", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TxtSearch.Location = new System.Drawing.Point(0, 0);
            this.TxtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.ShortcutsEnabled = false;
            this.TxtSearch.Size = new System.Drawing.Size(536, 28);
            this.TxtSearch.TabIndex = 3;
            this.TxtSearch.TextChanged += new System.EventHandler(this.TxtSearch_TextChanged);
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // BtnSearch
            // 
            this.BtnSearch.BackColor = System.Drawing.Color.White;
            this.BtnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSearch.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BtnSearch.FlatAppearance.BorderSize = 0;
            this.BtnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BtnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.BtnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.BtnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BtnSearch.Image = global::DorreLix.Properties.Resources.Search_16x16;
            this.BtnSearch.Location = new System.Drawing.Point(536, 0);
            this.BtnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(44, 36);
            this.BtnSearch.TabIndex = 2;
            this.BtnSearch.TabStop = false;
            this.BtnSearch.UseVisualStyleBackColor = false;
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.LblBooksStart);
            this.PanelButtonsTop.Controls.Add(this.LblSpace3);
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.PanelReloadButton_Main);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(0, 0);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1001, 44);
            this.PanelButtonsTop.TabIndex = 6;
            // 
            // LblBooksStart
            // 
            this.LblBooksStart.AutoSize = true;
            this.LblBooksStart.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblBooksStart.Location = new System.Drawing.Point(121, 0);
            this.LblBooksStart.Name = "LblBooksStart";
            this.LblBooksStart.Size = new System.Drawing.Size(106, 21);
            this.LblBooksStart.TabIndex = 11;
            this.LblBooksStart.Text = "LblBooksStart";
            // 
            // LblSpace3
            // 
            this.LblSpace3.AutoSize = true;
            this.LblSpace3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSpace3.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblSpace3.Location = new System.Drawing.Point(38, 0);
            this.LblSpace3.Name = "LblSpace3";
            this.LblSpace3.Size = new System.Drawing.Size(83, 23);
            this.LblSpace3.TabIndex = 16;
            this.LblSpace3.Text = "LblSpace3";
            // 
            // LblText
            // 
            this.LblText.AutoSize = true;
            this.LblText.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblText.Location = new System.Drawing.Point(0, 0);
            this.LblText.Name = "LblText";
            this.LblText.Size = new System.Drawing.Size(38, 21);
            this.LblText.TabIndex = 4;
            this.LblText.Text = "Text";
            // 
            // PanelReloadButton_Main
            // 
            this.PanelReloadButton_Main.Controls.Add(this.PanelReloadButton_Internal);
            this.PanelReloadButton_Main.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelReloadButton_Main.Location = new System.Drawing.Point(587, 0);
            this.PanelReloadButton_Main.Name = "PanelReloadButton_Main";
            this.PanelReloadButton_Main.Size = new System.Drawing.Size(414, 44);
            this.PanelReloadButton_Main.TabIndex = 17;
            // 
            // PanelReloadButton_Internal
            // 
            this.PanelReloadButton_Internal.Controls.Add(this.BtnPrint);
            this.PanelReloadButton_Internal.Controls.Add(this.BtnReload);
            this.PanelReloadButton_Internal.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelReloadButton_Internal.Location = new System.Drawing.Point(0, 0);
            this.PanelReloadButton_Internal.Name = "PanelReloadButton_Internal";
            this.PanelReloadButton_Internal.Size = new System.Drawing.Size(414, 40);
            this.PanelReloadButton_Internal.TabIndex = 0;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPrint.FlatAppearance.BorderSize = 0;
            this.BtnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnPrint.Image = global::DorreLix.Properties.Resources.Preview_16x16;
            this.BtnPrint.Location = new System.Drawing.Point(174, 0);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(120, 40);
            this.BtnPrint.TabIndex = 5;
            this.BtnPrint.TabStop = false;
            this.BtnPrint.Text = "Print";
            this.BtnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // BtnReload
            // 
            this.BtnReload.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnReload.FlatAppearance.BorderSize = 0;
            this.BtnReload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnReload.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnReload.Location = new System.Drawing.Point(294, 0);
            this.BtnReload.Name = "BtnReload";
            this.BtnReload.Size = new System.Drawing.Size(120, 40);
            this.BtnReload.TabIndex = 4;
            this.BtnReload.TabStop = false;
            this.BtnReload.Text = " Reload";
            this.BtnReload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnReload.UseVisualStyleBackColor = true;
            this.BtnReload.Click += new System.EventHandler(this.BtnReload_Click);
            // 
            // LblBalanceAsOn
            // 
            this.LblBalanceAsOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblBalanceAsOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblBalanceAsOn.Font = new System.Drawing.Font("Bookman Old Style", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBalanceAsOn.Location = new System.Drawing.Point(20, 20);
            this.LblBalanceAsOn.Name = "LblBalanceAsOn";
            this.LblBalanceAsOn.Size = new System.Drawing.Size(1001, 50);
            this.LblBalanceAsOn.TabIndex = 11;
            this.LblBalanceAsOn.Text = "LblBalanceAsOn";
            this.LblBalanceAsOn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // ClmSrNo
            // 
            this.ClmSrNo.HeaderText = "Sr";
            this.ClmSrNo.MinimumWidth = 8;
            this.ClmSrNo.Name = "ClmSrNo";
            this.ClmSrNo.ReadOnly = true;
            this.ClmSrNo.Width = 150;
            // 
            // ClmLedgerID
            // 
            this.ClmLedgerID.HeaderText = "LedgerID";
            this.ClmLedgerID.MinimumWidth = 8;
            this.ClmLedgerID.Name = "ClmLedgerID";
            this.ClmLedgerID.ReadOnly = true;
            this.ClmLedgerID.Width = 150;
            // 
            // ClmBtnEdit
            // 
            this.ClmBtnEdit.HeaderText = "View";
            this.ClmBtnEdit.MinimumWidth = 8;
            this.ClmBtnEdit.Name = "ClmBtnEdit";
            this.ClmBtnEdit.ReadOnly = true;
            this.ClmBtnEdit.Text = "View";
            this.ClmBtnEdit.UseColumnTextForButtonValue = true;
            this.ClmBtnEdit.Width = 150;
            // 
            // ClmLedgerName
            // 
            this.ClmLedgerName.HeaderText = "Ledger";
            this.ClmLedgerName.MinimumWidth = 8;
            this.ClmLedgerName.Name = "ClmLedgerName";
            this.ClmLedgerName.ReadOnly = true;
            this.ClmLedgerName.Width = 150;
            // 
            // ClmDebitAmount
            // 
            this.ClmDebitAmount.HeaderText = "Debit";
            this.ClmDebitAmount.MinimumWidth = 8;
            this.ClmDebitAmount.Name = "ClmDebitAmount";
            this.ClmDebitAmount.ReadOnly = true;
            this.ClmDebitAmount.Width = 150;
            // 
            // ClmCreditAmount
            // 
            this.ClmCreditAmount.HeaderText = "Credit";
            this.ClmCreditAmount.MinimumWidth = 8;
            this.ClmCreditAmount.Name = "ClmCreditAmount";
            this.ClmCreditAmount.ReadOnly = true;
            this.ClmCreditAmount.Width = 150;
            // 
            // TrialBalance_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 662);
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.LblBalanceAsOn);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "TrialBalance_Form";
            this.Text = "Trial Balance";
            this.BackColorChanged += new System.EventHandler(this.TrialBalance_Form_BackColorChanged);
            this.Load += new System.EventHandler(this.TrialBalance_Form_Load);
            this.PanelCenterMain.ResumeLayout(false);
            this.Panel_DtView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).EndInit();
            this.PanelBottamLabels.ResumeLayout(false);
            this.PanelFilterLedgers.ResumeLayout(false);
            this.PanelFilterLedgers.PerformLayout();
            this.PanelSearchBoxOuter.ResumeLayout(false);
            this.PanelSearchBoxOuter.PerformLayout();
            this.PanelSearchBoxAndDateTimeOuter.ResumeLayout(false);
            this.PanelSearchBoxAndDateTimeOuter.PerformLayout();
            this.PanelTxtSearch.ResumeLayout(false);
            this.PanelTxtSearch.PerformLayout();
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.PanelReloadButton_Main.ResumeLayout(false);
            this.PanelReloadButton_Internal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
