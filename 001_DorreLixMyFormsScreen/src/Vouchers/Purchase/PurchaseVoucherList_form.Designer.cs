namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    partial class PurchaseVoucherList_form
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.DTView_List = new System.Windows.Forms.DataGridView();
            this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrimaryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmVocDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmVocNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnPrint = new System.Windows.Forms.DataGridViewButtonColumn();
            this.PanelSearchBoxOuter = new System.Windows.Forms.Panel();
            this.LblNameOfCustomer = new System.Windows.Forms.Label();
            this.PanelSearchBoxAndDateTimeOuter = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.PanelTxtSearch = new System.Windows.Forms.Panel();
            this.TxtSearch = new System.Windows.Forms.TextBox();
            this.BtnSearch = new System.Windows.Forms.Button();
            this.DateTimePicker_FromDate = new System.Windows.Forms.DateTimePicker();
            this.BtnFindData = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.DateTimePicker_ToDate = new System.Windows.Forms.DateTimePicker();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.Panel_PrintButtons = new System.Windows.Forms.Panel();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.CmbPrintFormats = new System.Windows.Forms.ComboBox();
            this.LblText = new System.Windows.Forms.Label();
            this.BtnNew = new System.Windows.Forms.Button();
            this.BtnReload = new System.Windows.Forms.Button();
            this.LblTotalGridViewRows = new System.Windows.Forms.Label();
            this.LblBalanceAsOn = new System.Windows.Forms.Label();
            this.PanelCenterMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).BeginInit();
            this.PanelSearchBoxOuter.SuspendLayout();
            this.PanelSearchBoxAndDateTimeOuter.SuspendLayout();
            this.PanelTxtSearch.SuspendLayout();
            this.PanelButtonsTop.SuspendLayout();
            this.Panel_PrintButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1029, 21);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 614);
            this.PanelThemeRight.TabIndex = 25;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 21);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 614);
            this.PanelThemeLeft.TabIndex = 27;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1049, 21);
            this.PanelThemeTop.TabIndex = 28;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 635);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1049, 21);
            this.PanelThemeBottam.TabIndex = 26;
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.Controls.Add(this.DTView_List);
            this.PanelCenterMain.Controls.Add(this.PanelSearchBoxOuter);
            this.PanelCenterMain.Controls.Add(this.PanelButtonsTop);
            this.PanelCenterMain.Controls.Add(this.LblTotalGridViewRows);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelCenterMain.Location = new System.Drawing.Point(20, 107);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1009, 528);
            this.PanelCenterMain.TabIndex = 29;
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
            this.ClmBtnEdit,
            this.ClmName,
            this.ClmVocDate,
            this.ClmVocNo,
            this.ClmAmount,
            this.ClmBtnPrint});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_List.DefaultCellStyle = dataGridViewCellStyle3;
            this.DTView_List.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DTView_List.EnableHeadersVisualStyles = false;
            this.DTView_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTView_List.Location = new System.Drawing.Point(0, 324);
            this.DTView_List.MultiSelect = false;
            this.DTView_List.Name = "DTView_List";
            this.DTView_List.ReadOnly = true;
            this.DTView_List.RowHeadersVisible = false;
            this.DTView_List.RowHeadersWidth = 62;
            this.DTView_List.RowTemplate.Height = 28;
            this.DTView_List.ShowCellToolTips = false;
            this.DTView_List.Size = new System.Drawing.Size(1009, 183);
            this.DTView_List.TabIndex = 11;
            this.DTView_List.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellClick);
            this.DTView_List.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellDoubleClick);
            this.DTView_List.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DTView_List_RowsAdded);
            this.DTView_List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DTView_List_KeyDown);
            this.DTView_List.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DTView_List_KeyUp);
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
            this.ClmName.HeaderText = "Particulars";
            this.ClmName.MinimumWidth = 8;
            this.ClmName.Name = "ClmName";
            this.ClmName.ReadOnly = true;
            this.ClmName.Width = 150;
            // 
            // ClmVocDate
            // 
            this.ClmVocDate.HeaderText = "Date";
            this.ClmVocDate.MinimumWidth = 8;
            this.ClmVocDate.Name = "ClmVocDate";
            this.ClmVocDate.ReadOnly = true;
            this.ClmVocDate.Width = 150;
            // 
            // ClmVocNo
            // 
            this.ClmVocNo.HeaderText = "Voc No";
            this.ClmVocNo.MinimumWidth = 8;
            this.ClmVocNo.Name = "ClmVocNo";
            this.ClmVocNo.ReadOnly = true;
            this.ClmVocNo.Width = 150;
            // 
            // ClmAmount
            // 
            this.ClmAmount.HeaderText = "Amount";
            this.ClmAmount.MinimumWidth = 8;
            this.ClmAmount.Name = "ClmAmount";
            this.ClmAmount.ReadOnly = true;
            this.ClmAmount.Width = 150;
            // 
            // ClmBtnPrint
            // 
            this.ClmBtnPrint.HeaderText = "Print";
            this.ClmBtnPrint.MinimumWidth = 8;
            this.ClmBtnPrint.Name = "ClmBtnPrint";
            this.ClmBtnPrint.ReadOnly = true;
            this.ClmBtnPrint.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmBtnPrint.Text = "Print";
            this.ClmBtnPrint.UseColumnTextForButtonValue = true;
            this.ClmBtnPrint.Width = 150;
            // 
            // PanelSearchBoxOuter
            // 
            this.PanelSearchBoxOuter.Controls.Add(this.LblNameOfCustomer);
            this.PanelSearchBoxOuter.Controls.Add(this.PanelSearchBoxAndDateTimeOuter);
            this.PanelSearchBoxOuter.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSearchBoxOuter.Location = new System.Drawing.Point(0, 40);
            this.PanelSearchBoxOuter.Name = "PanelSearchBoxOuter";
            this.PanelSearchBoxOuter.Size = new System.Drawing.Size(1009, 204);
            this.PanelSearchBoxOuter.TabIndex = 10;
            // 
            // LblNameOfCustomer
            // 
            this.LblNameOfCustomer.AutoSize = true;
            this.LblNameOfCustomer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblNameOfCustomer.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.LblNameOfCustomer.Location = new System.Drawing.Point(0, 183);
            this.LblNameOfCustomer.Name = "LblNameOfCustomer";
            this.LblNameOfCustomer.Size = new System.Drawing.Size(158, 21);
            this.LblNameOfCustomer.TabIndex = 33;
            this.LblNameOfCustomer.Text = "LblNameOfCustomer";
            this.LblNameOfCustomer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PanelSearchBoxAndDateTimeOuter
            // 
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.label1);
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.PanelTxtSearch);
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.DateTimePicker_FromDate);
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.BtnFindData);
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.label2);
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.DateTimePicker_ToDate);
            this.PanelSearchBoxAndDateTimeOuter.Location = new System.Drawing.Point(203, 15);
            this.PanelSearchBoxAndDateTimeOuter.Name = "PanelSearchBoxAndDateTimeOuter";
            this.PanelSearchBoxAndDateTimeOuter.Size = new System.Drawing.Size(645, 162);
            this.PanelSearchBoxAndDateTimeOuter.TabIndex = 30;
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
            // PanelTxtSearch
            // 
            this.PanelTxtSearch.BackColor = System.Drawing.Color.White;
            this.PanelTxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelTxtSearch.Controls.Add(this.TxtSearch);
            this.PanelTxtSearch.Controls.Add(this.BtnSearch);
            this.PanelTxtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PanelTxtSearch.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.PanelTxtSearch.Location = new System.Drawing.Point(32, 100);
            this.PanelTxtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelTxtSearch.Name = "PanelTxtSearch";
            this.PanelTxtSearch.Size = new System.Drawing.Size(584, 40);
            this.PanelTxtSearch.TabIndex = 0;
            this.PanelTxtSearch.TabStop = true;
            // 
            // TxtSearch
            // 
            this.TxtSearch.BackColor = System.Drawing.Color.White;
            this.TxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.TxtSearch.Font = new System.Drawing.Font("Microsoft Tai Le", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtSearch.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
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
            this.BtnSearch.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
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
            // DateTimePicker_FromDate
            // 
            this.DateTimePicker_FromDate.Location = new System.Drawing.Point(32, 42);
            this.DateTimePicker_FromDate.MinDate = new System.DateTime(1990, 4, 1, 0, 0, 0, 0);
            this.DateTimePicker_FromDate.Name = "DateTimePicker_FromDate";
            this.DateTimePicker_FromDate.Size = new System.Drawing.Size(200, 28);
            this.DateTimePicker_FromDate.TabIndex = 2;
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
            this.BtnFindData.TabIndex = 4;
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
            this.DateTimePicker_ToDate.TabIndex = 3;
            this.DateTimePicker_ToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DateTimePicker_ToDate_KeyDown);
            this.DateTimePicker_ToDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DateTimePicker_ToDate_KeyUp);
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.Panel_PrintButtons);
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.BtnNew);
            this.PanelButtonsTop.Controls.Add(this.BtnReload);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(0, 0);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1009, 40);
            this.PanelButtonsTop.TabIndex = 6;
            // 
            // Panel_PrintButtons
            // 
            this.Panel_PrintButtons.Controls.Add(this.BtnPrint);
            this.Panel_PrintButtons.Controls.Add(this.CmbPrintFormats);
            this.Panel_PrintButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_PrintButtons.Location = new System.Drawing.Point(430, 0);
            this.Panel_PrintButtons.Name = "Panel_PrintButtons";
            this.Panel_PrintButtons.Size = new System.Drawing.Size(339, 40);
            this.Panel_PrintButtons.TabIndex = 10;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPrint.FlatAppearance.BorderSize = 0;
            this.BtnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnPrint.Image = global::DorreLix.Properties.Resources.Preview_16x16;
            this.BtnPrint.Location = new System.Drawing.Point(219, 0);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(120, 40);
            this.BtnPrint.TabIndex = 12;
            this.BtnPrint.TabStop = false;
            this.BtnPrint.Text = " Print";
            this.BtnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // CmbPrintFormats
            // 
            this.CmbPrintFormats.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbPrintFormats.Dock = System.Windows.Forms.DockStyle.Left;
            this.CmbPrintFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPrintFormats.FormattingEnabled = true;
            this.CmbPrintFormats.Items.AddRange(new object[] {
            "format1",
            "format2"});
            this.CmbPrintFormats.Location = new System.Drawing.Point(0, 0);
            this.CmbPrintFormats.Name = "CmbPrintFormats";
            this.CmbPrintFormats.Size = new System.Drawing.Size(179, 29);
            this.CmbPrintFormats.TabIndex = 0;
            this.CmbPrintFormats.TabStop = false;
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
            // BtnNew
            // 
            this.BtnNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnNew.FlatAppearance.BorderSize = 0;
            this.BtnNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnNew.Image = global::DorreLix.Properties.Resources.Add_16x16;
            this.BtnNew.Location = new System.Drawing.Point(769, 0);
            this.BtnNew.Name = "BtnNew";
            this.BtnNew.Size = new System.Drawing.Size(120, 40);
            this.BtnNew.TabIndex = 11;
            this.BtnNew.TabStop = false;
            this.BtnNew.Text = " New";
            this.BtnNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnNew.UseVisualStyleBackColor = true;
            this.BtnNew.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // BtnReload
            // 
            this.BtnReload.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnReload.FlatAppearance.BorderSize = 0;
            this.BtnReload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnReload.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnReload.Location = new System.Drawing.Point(889, 0);
            this.BtnReload.Name = "BtnReload";
            this.BtnReload.Size = new System.Drawing.Size(120, 40);
            this.BtnReload.TabIndex = 3;
            this.BtnReload.TabStop = false;
            this.BtnReload.Text = " Reload";
            this.BtnReload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnReload.UseVisualStyleBackColor = true;
            this.BtnReload.Click += new System.EventHandler(this.BtnReload_Click);
            // 
            // LblTotalGridViewRows
            // 
            this.LblTotalGridViewRows.AutoSize = true;
            this.LblTotalGridViewRows.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblTotalGridViewRows.Location = new System.Drawing.Point(0, 507);
            this.LblTotalGridViewRows.Name = "LblTotalGridViewRows";
            this.LblTotalGridViewRows.Size = new System.Drawing.Size(44, 21);
            this.LblTotalGridViewRows.TabIndex = 4;
            this.LblTotalGridViewRows.Text = "Total";
            // 
            // LblBalanceAsOn
            // 
            this.LblBalanceAsOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblBalanceAsOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblBalanceAsOn.Font = new System.Drawing.Font("Bookman Old Style", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBalanceAsOn.Location = new System.Drawing.Point(20, 21);
            this.LblBalanceAsOn.Name = "LblBalanceAsOn";
            this.LblBalanceAsOn.Size = new System.Drawing.Size(1009, 50);
            this.LblBalanceAsOn.TabIndex = 13;
            this.LblBalanceAsOn.Text = "LblBalanceAsOn";
            this.LblBalanceAsOn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // PurchaseVoucherList_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 656);
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.LblBalanceAsOn);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "PurchaseVoucherList_form";
            this.Text = "List of Purchase Vouchers";
            this.Load += new System.EventHandler(this.PurchaseVoucherList_form_Load);
            this.BackColorChanged += new System.EventHandler(this.PurchaseVoucherList_form_BackColorChanged);
            this.PanelCenterMain.ResumeLayout(false);
            this.PanelCenterMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).EndInit();
            this.PanelSearchBoxOuter.ResumeLayout(false);
            this.PanelSearchBoxOuter.PerformLayout();
            this.PanelSearchBoxAndDateTimeOuter.ResumeLayout(false);
            this.PanelSearchBoxAndDateTimeOuter.PerformLayout();
            this.PanelTxtSearch.ResumeLayout(false);
            this.PanelTxtSearch.PerformLayout();
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.Panel_PrintButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelCenterMain;
        private System.Windows.Forms.Panel PanelButtonsTop;
        private System.Windows.Forms.Label LblText;
        private System.Windows.Forms.Button BtnReload;
        private System.Windows.Forms.Label LblTotalGridViewRows;
        private System.Windows.Forms.Panel Panel_PrintButtons;
        private System.Windows.Forms.Button BtnPrint;
        private System.Windows.Forms.ComboBox CmbPrintFormats;
        private System.Windows.Forms.Panel PanelSearchBoxOuter;
        private System.Windows.Forms.Panel PanelSearchBoxAndDateTimeOuter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel PanelTxtSearch;
        private System.Windows.Forms.TextBox TxtSearch;
        private System.Windows.Forms.Button BtnSearch;
        private System.Windows.Forms.DateTimePicker DateTimePicker_FromDate;
        private System.Windows.Forms.Button BtnFindData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DateTimePicker_ToDate;
        private System.Windows.Forms.Label LblBalanceAsOn;
        private System.Windows.Forms.DataGridView DTView_List;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmPrimaryKey;
        private System.Windows.Forms.DataGridViewButtonColumn ClmBtnEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmVocDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmVocNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmAmount;
        private System.Windows.Forms.DataGridViewButtonColumn ClmBtnPrint;
        private System.Windows.Forms.Label LblNameOfCustomer;
        private System.Windows.Forms.Button BtnNew;
    }
}
