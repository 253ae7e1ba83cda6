namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger
{
    partial class LedgerListData_form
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DTView_List = new System.Windows.Forms.DataGridView();
            this.PanelTxtSearch = new System.Windows.Forms.Panel();
            this.TxtSearch = new System.Windows.Forms.TextBox();
            this.BtnSearch = new System.Windows.Forms.Button();
            this.LblBalanceDiff = new System.Windows.Forms.Label();
            this.LblText = new System.Windows.Forms.Label();
            this.BtnNewCreate = new System.Windows.Forms.Button();
            this.BtnReload = new System.Windows.Forms.Button();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.Panel_PrintButtons = new System.Windows.Forms.Panel();
            this.CmbPrintFormats = new System.Windows.Forms.ComboBox();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.PanelFilterLedgers = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbGroup = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.BtnClearCmbGroup = new System.Windows.Forms.Button();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.Panel_DtviewList = new System.Windows.Forms.Panel();
            this.PanelSearchBoxOuter = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblLedgerName = new System.Windows.Forms.Label();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrimaryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmCityName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDebitAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmCreditAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGroupLedger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmIsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).BeginInit();
            this.PanelTxtSearch.SuspendLayout();
            this.PanelButtonsTop.SuspendLayout();
            this.Panel_PrintButtons.SuspendLayout();
            this.PanelFilterLedgers.SuspendLayout();
            this.PanelCenterMain.SuspendLayout();
            this.Panel_DtviewList.SuspendLayout();
            this.PanelSearchBoxOuter.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DTView_List
            // 
            this.DTView_List.AllowUserToAddRows = false;
            this.DTView_List.AllowUserToDeleteRows = false;
            this.DTView_List.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTView_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DTView_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DTView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSrNo,
            this.ClmPrimaryKey,
            this.ClmCityName,
            this.ClmBtnEdit,
            this.ClmName,
            this.ClmDebitAmount,
            this.ClmCreditAmount,
            this.ClmGroupLedger,
            this.ClmAddress,
            this.ClmIsActive});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_List.DefaultCellStyle = dataGridViewCellStyle3;
            this.DTView_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTView_List.EnableHeadersVisualStyles = false;
            this.DTView_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTView_List.Location = new System.Drawing.Point(0, 0);
            this.DTView_List.MultiSelect = false;
            this.DTView_List.Name = "DTView_List";
            this.DTView_List.ReadOnly = true;
            this.DTView_List.RowHeadersVisible = false;
            this.DTView_List.RowHeadersWidth = 62;
            this.DTView_List.RowTemplate.Height = 28;
            this.DTView_List.ShowCellToolTips = false;
            this.DTView_List.Size = new System.Drawing.Size(1050, 193);
            this.DTView_List.StandardTab = true;
            this.DTView_List.TabIndex = 1;
            this.DTView_List.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewList_CellClick);
            this.DTView_List.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewList_CellDoubleClick);
            this.DTView_List.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DTView_List_RowsAdded);
            this.DTView_List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataGridViewList_KeyDown);
            this.DTView_List.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DTView_List_KeyUp);
            // 
            // PanelTxtSearch
            // 
            this.PanelTxtSearch.BackColor = System.Drawing.Color.White;
            this.PanelTxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelTxtSearch.Controls.Add(this.TxtSearch);
            this.PanelTxtSearch.Controls.Add(this.BtnSearch);
            this.PanelTxtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PanelTxtSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PanelTxtSearch.Location = new System.Drawing.Point(235, 34);
            this.PanelTxtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelTxtSearch.Name = "PanelTxtSearch";
            this.PanelTxtSearch.Size = new System.Drawing.Size(584, 40);
            this.PanelTxtSearch.TabIndex = 0;
            this.PanelTxtSearch.TabStop = true;
            this.PanelTxtSearch.Enter += new System.EventHandler(this.PanelTxtSearch_Enter);
            this.PanelTxtSearch.Leave += new System.EventHandler(this.PanelTxtSearch_Leave);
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
            this.TxtSearch.TabIndex = 0;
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
            this.BtnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            // BtnNewCreate
            // 
            this.BtnNewCreate.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnNewCreate.FlatAppearance.BorderSize = 0;
            this.BtnNewCreate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnNewCreate.Image = global::DorreLix.Properties.Resources.Add_16x16;
            this.BtnNewCreate.Location = new System.Drawing.Point(814, 0);
            this.BtnNewCreate.Name = "BtnNewCreate";
            this.BtnNewCreate.Size = new System.Drawing.Size(120, 40);
            this.BtnNewCreate.TabIndex = 2;
            this.BtnNewCreate.Text = "  New";
            this.BtnNewCreate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnNewCreate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnNewCreate.UseVisualStyleBackColor = true;
            this.BtnNewCreate.Click += new System.EventHandler(this.BtnNewCreate_Click);
            // 
            // BtnReload
            // 
            this.BtnReload.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnReload.FlatAppearance.BorderSize = 0;
            this.BtnReload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnReload.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnReload.Location = new System.Drawing.Point(934, 0);
            this.BtnReload.Name = "BtnReload";
            this.BtnReload.Size = new System.Drawing.Size(120, 40);
            this.BtnReload.TabIndex = 3;
            this.BtnReload.TabStop = false;
            this.BtnReload.Text = " Reload";
            this.BtnReload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnReload.UseVisualStyleBackColor = true;
            this.BtnReload.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.Panel_PrintButtons);
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.BtnNewCreate);
            this.PanelButtonsTop.Controls.Add(this.BtnReload);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(0, 0);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1054, 40);
            this.PanelButtonsTop.TabIndex = 6;
            // 
            // Panel_PrintButtons
            // 
            this.Panel_PrintButtons.Controls.Add(this.CmbPrintFormats);
            this.Panel_PrintButtons.Controls.Add(this.BtnPrint);
            this.Panel_PrintButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_PrintButtons.Location = new System.Drawing.Point(509, 0);
            this.Panel_PrintButtons.Name = "Panel_PrintButtons";
            this.Panel_PrintButtons.Size = new System.Drawing.Size(305, 40);
            this.Panel_PrintButtons.TabIndex = 7;
            // 
            // CmbPrintFormats
            // 
            this.CmbPrintFormats.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbPrintFormats.Dock = System.Windows.Forms.DockStyle.Right;
            this.CmbPrintFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPrintFormats.FormattingEnabled = true;
            this.CmbPrintFormats.Items.AddRange(new object[] {
            "format1",
            "format2",
            "format3"});
            this.CmbPrintFormats.Location = new System.Drawing.Point(13, 0);
            this.CmbPrintFormats.Name = "CmbPrintFormats";
            this.CmbPrintFormats.Size = new System.Drawing.Size(179, 29);
            this.CmbPrintFormats.TabIndex = 0;
            this.CmbPrintFormats.TabStop = false;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPrint.FlatAppearance.BorderSize = 0;
            this.BtnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnPrint.Image = global::DorreLix.Properties.Resources.Preview_16x16;
            this.BtnPrint.Location = new System.Drawing.Point(192, 0);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(113, 40);
            this.BtnPrint.TabIndex = 5;
            this.BtnPrint.TabStop = false;
            this.BtnPrint.Text = " Print";
            this.BtnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // PanelFilterLedgers
            // 
            this.PanelFilterLedgers.Controls.Add(this.LblBalanceDiff);
            this.PanelFilterLedgers.Controls.Add(this.label1);
            this.PanelFilterLedgers.Controls.Add(this.CmbGroup);
            this.PanelFilterLedgers.Controls.Add(this.BtnClearCmbGroup);
            this.PanelFilterLedgers.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelFilterLedgers.Location = new System.Drawing.Point(0, 0);
            this.PanelFilterLedgers.Name = "PanelFilterLedgers";
            this.PanelFilterLedgers.Size = new System.Drawing.Size(1054, 40);
            this.PanelFilterLedgers.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(579, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 21);
            this.label1.TabIndex = 17;
            this.label1.Text = "Filter By Group  ";
            // 
            // CmbGroup
            // 
            this.CmbGroup.ContextMenuStrip = this.contextMenuStrip1;
            this.CmbGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.CmbGroup.FormattingEnabled = true;
            this.CmbGroup.Location = new System.Drawing.Point(701, 0);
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
            this.BtnClearCmbGroup.Location = new System.Drawing.Point(1014, 0);
            this.BtnClearCmbGroup.Name = "BtnClearCmbGroup";
            this.BtnClearCmbGroup.Size = new System.Drawing.Size(40, 40);
            this.BtnClearCmbGroup.TabIndex = 16;
            this.BtnClearCmbGroup.TabStop = false;
            this.BtnClearCmbGroup.Text = "C";
            this.BtnClearCmbGroup.UseVisualStyleBackColor = true;
            this.BtnClearCmbGroup.Click += new System.EventHandler(this.BtnClearCmbGroup_Click);
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 630);
            this.PanelThemeLeft.TabIndex = 7;
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.Controls.Add(this.Panel_DtviewList);
            this.PanelCenterMain.Controls.Add(this.PanelSearchBoxOuter);
            this.PanelCenterMain.Controls.Add(this.PanelButtonsTop);
            this.PanelCenterMain.Controls.Add(this.panel1);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelCenterMain.Location = new System.Drawing.Point(20, 132);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1054, 518);
            this.PanelCenterMain.TabIndex = 8;
            // 
            // Panel_DtviewList
            // 
            this.Panel_DtviewList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel_DtviewList.Controls.Add(this.DTView_List);
            this.Panel_DtviewList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_DtviewList.Location = new System.Drawing.Point(0, 274);
            this.Panel_DtviewList.Name = "Panel_DtviewList";
            this.Panel_DtviewList.Size = new System.Drawing.Size(1054, 197);
            this.Panel_DtviewList.TabIndex = 17;
            // 
            // PanelSearchBoxOuter
            // 
            this.PanelSearchBoxOuter.Controls.Add(this.PanelTxtSearch);
            this.PanelSearchBoxOuter.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSearchBoxOuter.Location = new System.Drawing.Point(0, 40);
            this.PanelSearchBoxOuter.Name = "PanelSearchBoxOuter";
            this.PanelSearchBoxOuter.Size = new System.Drawing.Size(1054, 108);
            this.PanelSearchBoxOuter.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PanelFilterLedgers);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 471);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1054, 47);
            this.panel1.TabIndex = 16;
            // 
            // LblLedgerName
            // 
            this.LblLedgerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblLedgerName.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblLedgerName.Font = new System.Drawing.Font("Bookman Old Style", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLedgerName.Location = new System.Drawing.Point(20, 20);
            this.LblLedgerName.Name = "LblLedgerName";
            this.LblLedgerName.Size = new System.Drawing.Size(1054, 50);
            this.LblLedgerName.TabIndex = 31;
            this.LblLedgerName.Text = "LblLedgerName";
            this.LblLedgerName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1094, 20);
            this.PanelThemeTop.TabIndex = 9;
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1074, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 630);
            this.PanelThemeRight.TabIndex = 10;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 650);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1094, 20);
            this.PanelThemeBottam.TabIndex = 11;
            // 
            // ClmSrNo
            // 
            this.ClmSrNo.HeaderText = "Sr";
            this.ClmSrNo.MinimumWidth = 8;
            this.ClmSrNo.Name = "ClmSrNo";
            this.ClmSrNo.ReadOnly = true;
            this.ClmSrNo.Width = 150;
            // 
            // ClmPrimaryKey
            // 
            this.ClmPrimaryKey.HeaderText = "Key";
            this.ClmPrimaryKey.MinimumWidth = 8;
            this.ClmPrimaryKey.Name = "ClmPrimaryKey";
            this.ClmPrimaryKey.ReadOnly = true;
            this.ClmPrimaryKey.Width = 150;
            // 
            // ClmCityName
            // 
            this.ClmCityName.HeaderText = "City";
            this.ClmCityName.MinimumWidth = 8;
            this.ClmCityName.Name = "ClmCityName";
            this.ClmCityName.ReadOnly = true;
            this.ClmCityName.Width = 150;
            // 
            // ClmBtnEdit
            // 
            this.ClmBtnEdit.HeaderText = "Edit";
            this.ClmBtnEdit.MinimumWidth = 8;
            this.ClmBtnEdit.Name = "ClmBtnEdit";
            this.ClmBtnEdit.ReadOnly = true;
            this.ClmBtnEdit.Text = "Edit";
            this.ClmBtnEdit.UseColumnTextForButtonValue = true;
            this.ClmBtnEdit.Width = 150;
            // 
            // ClmName
            // 
            this.ClmName.HeaderText = "Name";
            this.ClmName.MinimumWidth = 8;
            this.ClmName.Name = "ClmName";
            this.ClmName.ReadOnly = true;
            this.ClmName.Width = 150;
            // 
            // ClmDebitAmount
            // 
            this.ClmDebitAmount.HeaderText = "Dr";
            this.ClmDebitAmount.MinimumWidth = 8;
            this.ClmDebitAmount.Name = "ClmDebitAmount";
            this.ClmDebitAmount.ReadOnly = true;
            this.ClmDebitAmount.Width = 150;
            // 
            // ClmCreditAmount
            // 
            this.ClmCreditAmount.HeaderText = "Cr";
            this.ClmCreditAmount.MinimumWidth = 8;
            this.ClmCreditAmount.Name = "ClmCreditAmount";
            this.ClmCreditAmount.ReadOnly = true;
            this.ClmCreditAmount.Width = 150;
            // 
            // ClmGroupLedger
            // 
            this.ClmGroupLedger.HeaderText = "Group";
            this.ClmGroupLedger.MinimumWidth = 8;
            this.ClmGroupLedger.Name = "ClmGroupLedger";
            this.ClmGroupLedger.ReadOnly = true;
            this.ClmGroupLedger.Width = 150;
            // 
            // ClmAddress
            // 
            this.ClmAddress.HeaderText = "Address";
            this.ClmAddress.MinimumWidth = 8;
            this.ClmAddress.Name = "ClmAddress";
            this.ClmAddress.ReadOnly = true;
            this.ClmAddress.Width = 150;
            // 
            // ClmIsActive
            // 
            this.ClmIsActive.HeaderText = "Active";
            this.ClmIsActive.MinimumWidth = 8;
            this.ClmIsActive.Name = "ClmIsActive";
            this.ClmIsActive.ReadOnly = true;
            this.ClmIsActive.Width = 150;
            // 
            // LedgerListData_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1094, 670);
            this.Controls.Add(this.LblLedgerName);
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "LedgerListData_form";
            this.Text = "Opening Ledgers";
            this.Load += new System.EventHandler(this.NewLedgerList_form_Load);
            this.BackColorChanged += new System.EventHandler(this.NewLedgerList_form_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).EndInit();
            this.PanelTxtSearch.ResumeLayout(false);
            this.PanelTxtSearch.PerformLayout();
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.Panel_PrintButtons.ResumeLayout(false);
            this.PanelFilterLedgers.ResumeLayout(false);
            this.PanelFilterLedgers.PerformLayout();
            this.PanelCenterMain.ResumeLayout(false);
            this.Panel_DtviewList.ResumeLayout(false);
            this.PanelSearchBoxOuter.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView DTView_List;
        private System.Windows.Forms.Panel PanelTxtSearch;
        private System.Windows.Forms.TextBox TxtSearch;
        private System.Windows.Forms.Button BtnSearch;
        private System.Windows.Forms.Label LblBalanceDiff;
        private System.Windows.Forms.Label LblText;
        private System.Windows.Forms.Button BtnNewCreate;
        private System.Windows.Forms.Button BtnReload;
        private System.Windows.Forms.Panel PanelButtonsTop;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelCenterMain;
        private System.Windows.Forms.Panel PanelSearchBoxOuter;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Label LblLedgerName;
        private System.Windows.Forms.Button BtnPrint;
        private System.Windows.Forms.Panel Panel_PrintButtons;
        private System.Windows.Forms.ComboBox CmbPrintFormats;
        private System.Windows.Forms.ComboBox CmbGroup;
        private System.Windows.Forms.Panel PanelFilterLedgers;
        private System.Windows.Forms.Button BtnClearCmbGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel Panel_DtviewList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmPrimaryKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmCityName;
        private System.Windows.Forms.DataGridViewButtonColumn ClmBtnEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmDebitAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmCreditAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmGroupLedger;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmAddress;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ClmIsActive;
    }
}
