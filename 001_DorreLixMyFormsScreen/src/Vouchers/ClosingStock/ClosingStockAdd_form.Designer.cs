namespace DorreLix.MyFormsScreen.Vouchers.ClosingStock
{
    partial class ClosingStockAdd_form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.PanelClose = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.LblText = new System.Windows.Forms.Label();
            this.BtnRefresh = new System.Windows.Forms.Button();
            this.LblTotal = new System.Windows.Forms.Label();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.PaneSpace1 = new System.Windows.Forms.Panel();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelCenterMain_Data = new System.Windows.Forms.Panel();
            this.Panel_DtView = new System.Windows.Forms.Panel();
            this.DTView_List = new System.Windows.Forms.DataGridView();
            this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrimaryKeyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmVoucherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDrCr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelTextBoxEnteriesMain = new System.Windows.Forms.Panel();
            this.PanelOpeningStock = new System.Windows.Forms.Panel();
            this.BtnUpdate_Opening = new System.Windows.Forms.Button();
            this.CmbAcGroup = new System.Windows.Forms.ComboBox();
            this.LblQuantity = new System.Windows.Forms.Label();
            this.CmbDrCr_Opening = new System.Windows.Forms.ComboBox();
            this.TxtPrintName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtAmountOpeningStock = new System.Windows.Forms.TextBox();
            this.LblCmbAcGroupName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.PanelClosingStock = new System.Windows.Forms.Panel();
            this.PanelBtnClosings = new System.Windows.Forms.Panel();
            this.BtnSave_Closing = new System.Windows.Forms.Button();
            this.BtnUpdate_Closing = new System.Windows.Forms.Button();
            this.LblDateTme_Day = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CmbDrCr_Closing = new System.Windows.Forms.ComboBox();
            this.DateTime_Picker1 = new System.Windows.Forms.DateTimePicker();
            this.LblGroup = new System.Windows.Forms.Label();
            this.TxtAmountClosingStock = new System.Windows.Forms.TextBox();
            this.LblLedgerName = new System.Windows.Forms.Label();
            this.LblOpeningStock = new System.Windows.Forms.Label();
            this.errorProviderClosing = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderOpening = new System.Windows.Forms.ErrorProvider(this.components);
            this.PanelClose.SuspendLayout();
            this.PanelButtonsTop.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            this.PanelCenterMain_Data.SuspendLayout();
            this.Panel_DtView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).BeginInit();
            this.PanelTextBoxEnteriesMain.SuspendLayout();
            this.PanelOpeningStock.SuspendLayout();
            this.PanelClosingStock.SuspendLayout();
            this.PanelBtnClosings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderClosing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderOpening)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelClose
            // 
            this.PanelClose.Controls.Add(this.BtnClose);
            this.PanelClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelClose.Location = new System.Drawing.Point(1263, 0);
            this.PanelClose.Name = "PanelClose";
            this.PanelClose.Size = new System.Drawing.Size(30, 30);
            this.PanelClose.TabIndex = 15;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnClose.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClose.Image = global::DorreLix.Properties.Resources.Close_24x24;
            this.BtnClose.Location = new System.Drawing.Point(0, 0);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(30, 30);
            this.BtnClose.TabIndex = 0;
            this.BtnClose.TabStop = false;
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // LblText
            // 
            this.LblText.AutoSize = true;
            this.LblText.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblText.Location = new System.Drawing.Point(0, 0);
            this.LblText.Name = "LblText";
            this.LblText.Size = new System.Drawing.Size(38, 21);
            this.LblText.TabIndex = 3;
            this.LblText.Text = "Text";
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnRefresh.FlatAppearance.BorderSize = 0;
            this.BtnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnRefresh.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnRefresh.Location = new System.Drawing.Point(1173, 0);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Size = new System.Drawing.Size(120, 38);
            this.BtnRefresh.TabIndex = 7;
            this.BtnRefresh.TabStop = false;
            this.BtnRefresh.Text = "Reset";
            this.BtnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnRefresh.UseVisualStyleBackColor = true;
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // LblTotal
            // 
            this.LblTotal.AutoSize = true;
            this.LblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblTotal.Location = new System.Drawing.Point(0, 17);
            this.LblTotal.Name = "LblTotal";
            this.LblTotal.Size = new System.Drawing.Size(44, 21);
            this.LblTotal.TabIndex = 4;
            this.LblTotal.Text = "Total";
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.PanelClose);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(20, 20);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1293, 30);
            this.PanelButtonsTop.TabIndex = 25;
            // 
            // PanelButtonsBottam
            // 
            this.PanelButtonsBottam.Controls.Add(this.LblTotal);
            this.PanelButtonsBottam.Controls.Add(this.BtnRefresh);
            this.PanelButtonsBottam.Controls.Add(this.PaneSpace1);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(20, 692);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1293, 48);
            this.PanelButtonsBottam.TabIndex = 26;
            // 
            // PaneSpace1
            // 
            this.PaneSpace1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PaneSpace1.Location = new System.Drawing.Point(0, 38);
            this.PaneSpace1.Name = "PaneSpace1";
            this.PaneSpace1.Size = new System.Drawing.Size(1293, 10);
            this.PaneSpace1.TabIndex = 9;
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1313, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 720);
            this.PanelThemeRight.TabIndex = 21;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 720);
            this.PanelThemeLeft.TabIndex = 23;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1333, 20);
            this.PanelThemeTop.TabIndex = 24;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 740);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1333, 20);
            this.PanelThemeBottam.TabIndex = 22;
            // 
            // PanelCenterMain_Data
            // 
            this.PanelCenterMain_Data.Controls.Add(this.Panel_DtView);
            this.PanelCenterMain_Data.Controls.Add(this.PanelTextBoxEnteriesMain);
            this.PanelCenterMain_Data.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelCenterMain_Data.Location = new System.Drawing.Point(20, 99);
            this.PanelCenterMain_Data.Name = "PanelCenterMain_Data";
            this.PanelCenterMain_Data.Size = new System.Drawing.Size(1293, 593);
            this.PanelCenterMain_Data.TabIndex = 41;
            // 
            // Panel_DtView
            // 
            this.Panel_DtView.Controls.Add(this.DTView_List);
            this.Panel_DtView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_DtView.Location = new System.Drawing.Point(0, 376);
            this.Panel_DtView.Name = "Panel_DtView";
            this.Panel_DtView.Size = new System.Drawing.Size(1293, 217);
            this.Panel_DtView.TabIndex = 37;
            // 
            // DTView_List
            // 
            this.DTView_List.AllowUserToAddRows = false;
            this.DTView_List.AllowUserToDeleteRows = false;
            this.DTView_List.AllowUserToResizeColumns = false;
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
            this.ClmPrimaryKeyID,
            this.ClmBtnDelete,
            this.ClmBtnEdit,
            this.ClmVoucherDate,
            this.ClmAmount,
            this.ClmDrCr});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_List.DefaultCellStyle = dataGridViewCellStyle3;
            this.DTView_List.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTView_List.EnableHeadersVisualStyles = false;
            this.DTView_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTView_List.Location = new System.Drawing.Point(0, 0);
            this.DTView_List.MultiSelect = false;
            this.DTView_List.Name = "DTView_List";
            this.DTView_List.ReadOnly = true;
            this.DTView_List.RowHeadersVisible = false;
            this.DTView_List.RowHeadersWidth = 62;
            this.DTView_List.RowTemplate.Height = 28;
            this.DTView_List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DTView_List.ShowCellToolTips = false;
            this.DTView_List.Size = new System.Drawing.Size(1293, 136);
            this.DTView_List.StandardTab = true;
            this.DTView_List.TabIndex = 0;
            this.DTView_List.TabStop = false;
            this.DTView_List.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellClick);
            this.DTView_List.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellDoubleClick);
            this.DTView_List.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DTView_List_RowsAdded);
            this.DTView_List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DTView_List_KeyDown);
            // 
            // ClmSrNo
            // 
            this.ClmSrNo.HeaderText = "Sr";
            this.ClmSrNo.MinimumWidth = 8;
            this.ClmSrNo.Name = "ClmSrNo";
            this.ClmSrNo.ReadOnly = true;
            this.ClmSrNo.Width = 150;
            // 
            // ClmPrimaryKeyID
            // 
            this.ClmPrimaryKeyID.HeaderText = "ID";
            this.ClmPrimaryKeyID.MinimumWidth = 8;
            this.ClmPrimaryKeyID.Name = "ClmPrimaryKeyID";
            this.ClmPrimaryKeyID.ReadOnly = true;
            this.ClmPrimaryKeyID.Width = 150;
            // 
            // ClmBtnDelete
            // 
            this.ClmBtnDelete.HeaderText = "Delete";
            this.ClmBtnDelete.MinimumWidth = 8;
            this.ClmBtnDelete.Name = "ClmBtnDelete";
            this.ClmBtnDelete.ReadOnly = true;
            this.ClmBtnDelete.Text = "Delete";
            this.ClmBtnDelete.UseColumnTextForButtonValue = true;
            this.ClmBtnDelete.Width = 150;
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
            // ClmVoucherDate
            // 
            this.ClmVoucherDate.HeaderText = "Date";
            this.ClmVoucherDate.MinimumWidth = 8;
            this.ClmVoucherDate.Name = "ClmVoucherDate";
            this.ClmVoucherDate.ReadOnly = true;
            this.ClmVoucherDate.Width = 150;
            // 
            // ClmAmount
            // 
            this.ClmAmount.HeaderText = "Amount";
            this.ClmAmount.MinimumWidth = 8;
            this.ClmAmount.Name = "ClmAmount";
            this.ClmAmount.ReadOnly = true;
            this.ClmAmount.Width = 150;
            // 
            // ClmDrCr
            // 
            this.ClmDrCr.HeaderText = "Dr/Cr";
            this.ClmDrCr.MinimumWidth = 8;
            this.ClmDrCr.Name = "ClmDrCr";
            this.ClmDrCr.ReadOnly = true;
            this.ClmDrCr.Width = 150;
            // 
            // PanelTextBoxEnteriesMain
            // 
            this.PanelTextBoxEnteriesMain.Controls.Add(this.PanelOpeningStock);
            this.PanelTextBoxEnteriesMain.Controls.Add(this.PanelClosingStock);
            this.PanelTextBoxEnteriesMain.Controls.Add(this.LblLedgerName);
            this.PanelTextBoxEnteriesMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTextBoxEnteriesMain.Location = new System.Drawing.Point(0, 0);
            this.PanelTextBoxEnteriesMain.Name = "PanelTextBoxEnteriesMain";
            this.PanelTextBoxEnteriesMain.Size = new System.Drawing.Size(1293, 283);
            this.PanelTextBoxEnteriesMain.TabIndex = 36;
            // 
            // PanelOpeningStock
            // 
            this.PanelOpeningStock.Controls.Add(this.BtnUpdate_Opening);
            this.PanelOpeningStock.Controls.Add(this.CmbAcGroup);
            this.PanelOpeningStock.Controls.Add(this.LblQuantity);
            this.PanelOpeningStock.Controls.Add(this.CmbDrCr_Opening);
            this.PanelOpeningStock.Controls.Add(this.TxtPrintName);
            this.PanelOpeningStock.Controls.Add(this.label4);
            this.PanelOpeningStock.Controls.Add(this.TxtAmountOpeningStock);
            this.PanelOpeningStock.Controls.Add(this.LblCmbAcGroupName);
            this.PanelOpeningStock.Controls.Add(this.label3);
            this.PanelOpeningStock.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelOpeningStock.Location = new System.Drawing.Point(0, 40);
            this.PanelOpeningStock.Name = "PanelOpeningStock";
            this.PanelOpeningStock.Size = new System.Drawing.Size(1293, 120);
            this.PanelOpeningStock.TabIndex = 31;
            // 
            // BtnUpdate_Opening
            // 
            this.BtnUpdate_Opening.Image = global::DorreLix.Properties.Resources.Upload_16x16;
            this.BtnUpdate_Opening.Location = new System.Drawing.Point(851, 28);
            this.BtnUpdate_Opening.Name = "BtnUpdate_Opening";
            this.BtnUpdate_Opening.Size = new System.Drawing.Size(200, 70);
            this.BtnUpdate_Opening.TabIndex = 2;
            this.BtnUpdate_Opening.Text = "Update";
            this.BtnUpdate_Opening.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnUpdate_Opening.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtnUpdate_Opening.UseVisualStyleBackColor = true;
            this.BtnUpdate_Opening.Click += new System.EventHandler(this.BtnUpdate_Opening_Click);
            this.BtnUpdate_Opening.Leave += new System.EventHandler(this.BtnUpdate_Opening_Leave);
            // 
            // CmbAcGroup
            // 
            this.CmbAcGroup.FormattingEnabled = true;
            this.CmbAcGroup.Location = new System.Drawing.Point(136, 73);
            this.CmbAcGroup.Name = "CmbAcGroup";
            this.CmbAcGroup.Size = new System.Drawing.Size(298, 29);
            this.CmbAcGroup.TabIndex = 3;
            // 
            // LblQuantity
            // 
            this.LblQuantity.AutoSize = true;
            this.LblQuantity.Location = new System.Drawing.Point(805, 31);
            this.LblQuantity.Name = "LblQuantity";
            this.LblQuantity.Size = new System.Drawing.Size(27, 21);
            this.LblQuantity.TabIndex = 33;
            this.LblQuantity.Text = "Rs";
            // 
            // CmbDrCr_Opening
            // 
            this.CmbDrCr_Opening.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbDrCr_Opening.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDrCr_Opening.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDrCr_Opening.FormattingEnabled = true;
            this.CmbDrCr_Opening.Items.AddRange(new object[] {
            "Dr",
            "Cr"});
            this.CmbDrCr_Opening.Location = new System.Drawing.Point(593, 65);
            this.CmbDrCr_Opening.Name = "CmbDrCr_Opening";
            this.CmbDrCr_Opening.Size = new System.Drawing.Size(80, 29);
            this.CmbDrCr_Opening.TabIndex = 1;
            this.CmbDrCr_Opening.Leave += new System.EventHandler(this.CmbDrCr_Opening_Leave);
            // 
            // TxtPrintName
            // 
            this.TxtPrintName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPrintName.Location = new System.Drawing.Point(136, 30);
            this.TxtPrintName.MaxLength = 50;
            this.TxtPrintName.Name = "TxtPrintName";
            this.TxtPrintName.ShortcutsEnabled = false;
            this.TxtPrintName.Size = new System.Drawing.Size(298, 28);
            this.TxtPrintName.TabIndex = 0;
            this.TxtPrintName.TabStop = false;
            this.TxtPrintName.Leave += new System.EventHandler(this.TxtPrintName_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 21);
            this.label4.TabIndex = 33;
            this.label4.Text = "Print Name";
            // 
            // TxtAmountOpeningStock
            // 
            this.TxtAmountOpeningStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAmountOpeningStock.Location = new System.Drawing.Point(593, 28);
            this.TxtAmountOpeningStock.MaxLength = 12;
            this.TxtAmountOpeningStock.Name = "TxtAmountOpeningStock";
            this.TxtAmountOpeningStock.ShortcutsEnabled = false;
            this.TxtAmountOpeningStock.Size = new System.Drawing.Size(206, 28);
            this.TxtAmountOpeningStock.TabIndex = 0;
            this.TxtAmountOpeningStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtAmountOpeningStock.Click += new System.EventHandler(this.TxtAmountOpeningStock_Click);
            this.TxtAmountOpeningStock.Enter += new System.EventHandler(this.TxtAmountOpeningStock_Enter);
            this.TxtAmountOpeningStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtAmountOpeningStock_KeyPress);
            this.TxtAmountOpeningStock.Leave += new System.EventHandler(this.TxtAmountOpeningStock_Leave);
            // 
            // LblCmbAcGroupName
            // 
            this.LblCmbAcGroupName.AutoSize = true;
            this.LblCmbAcGroupName.Location = new System.Drawing.Point(15, 73);
            this.LblCmbAcGroupName.Name = "LblCmbAcGroupName";
            this.LblCmbAcGroupName.Size = new System.Drawing.Size(101, 21);
            this.LblCmbAcGroupName.TabIndex = 33;
            this.LblCmbAcGroupName.Text = "Under Group";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(477, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 21);
            this.label3.TabIndex = 33;
            this.label3.Text = "Opening Bal :";
            // 
            // PanelClosingStock
            // 
            this.PanelClosingStock.Controls.Add(this.PanelBtnClosings);
            this.PanelClosingStock.Controls.Add(this.LblDateTme_Day);
            this.PanelClosingStock.Controls.Add(this.label2);
            this.PanelClosingStock.Controls.Add(this.CmbDrCr_Closing);
            this.PanelClosingStock.Controls.Add(this.DateTime_Picker1);
            this.PanelClosingStock.Controls.Add(this.LblGroup);
            this.PanelClosingStock.Controls.Add(this.TxtAmountClosingStock);
            this.PanelClosingStock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelClosingStock.Location = new System.Drawing.Point(0, 176);
            this.PanelClosingStock.Name = "PanelClosingStock";
            this.PanelClosingStock.Size = new System.Drawing.Size(1293, 107);
            this.PanelClosingStock.TabIndex = 34;
            // 
            // PanelBtnClosings
            // 
            this.PanelBtnClosings.Controls.Add(this.BtnSave_Closing);
            this.PanelBtnClosings.Controls.Add(this.BtnUpdate_Closing);
            this.PanelBtnClosings.Location = new System.Drawing.Point(676, 10);
            this.PanelBtnClosings.Name = "PanelBtnClosings";
            this.PanelBtnClosings.Size = new System.Drawing.Size(200, 70);
            this.PanelBtnClosings.TabIndex = 3;
            this.PanelBtnClosings.TabStop = true;
            // 
            // BtnSave_Closing
            // 
            this.BtnSave_Closing.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnSave_Closing.Image = global::DorreLix.Properties.Resources.Database2_16x16;
            this.BtnSave_Closing.Location = new System.Drawing.Point(0, 0);
            this.BtnSave_Closing.Name = "BtnSave_Closing";
            this.BtnSave_Closing.Size = new System.Drawing.Size(200, 35);
            this.BtnSave_Closing.TabIndex = 0;
            this.BtnSave_Closing.Text = "Save";
            this.BtnSave_Closing.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnSave_Closing.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtnSave_Closing.UseVisualStyleBackColor = true;
            this.BtnSave_Closing.Click += new System.EventHandler(this.BtnSave_Closing_Click);
            // 
            // BtnUpdate_Closing
            // 
            this.BtnUpdate_Closing.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BtnUpdate_Closing.Image = global::DorreLix.Properties.Resources.Upload_16x16;
            this.BtnUpdate_Closing.Location = new System.Drawing.Point(0, 49);
            this.BtnUpdate_Closing.Name = "BtnUpdate_Closing";
            this.BtnUpdate_Closing.Size = new System.Drawing.Size(200, 21);
            this.BtnUpdate_Closing.TabIndex = 1;
            this.BtnUpdate_Closing.Text = "Update";
            this.BtnUpdate_Closing.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnUpdate_Closing.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtnUpdate_Closing.UseVisualStyleBackColor = true;
            this.BtnUpdate_Closing.Click += new System.EventHandler(this.BtnUpdate_Closing_Click);
            // 
            // LblDateTme_Day
            // 
            this.LblDateTme_Day.AutoSize = true;
            this.LblDateTme_Day.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDateTme_Day.Location = new System.Drawing.Point(136, 59);
            this.LblDateTme_Day.Name = "LblDateTme_Day";
            this.LblDateTme_Day.Size = new System.Drawing.Size(62, 21);
            this.LblDateTme_Day.TabIndex = 1;
            this.LblDateTme_Day.Text = "Sunday";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(511, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 21);
            this.label2.TabIndex = 33;
            this.label2.Text = "Rs";
            // 
            // CmbDrCr_Closing
            // 
            this.CmbDrCr_Closing.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbDrCr_Closing.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDrCr_Closing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDrCr_Closing.FormattingEnabled = true;
            this.CmbDrCr_Closing.Items.AddRange(new object[] {
            "Dr",
            "Cr"});
            this.CmbDrCr_Closing.Location = new System.Drawing.Point(544, 25);
            this.CmbDrCr_Closing.Name = "CmbDrCr_Closing";
            this.CmbDrCr_Closing.Size = new System.Drawing.Size(80, 29);
            this.CmbDrCr_Closing.TabIndex = 2;
            // 
            // DateTime_Picker1
            // 
            this.DateTime_Picker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTime_Picker1.Location = new System.Drawing.Point(136, 25);
            this.DateTime_Picker1.Name = "DateTime_Picker1";
            this.DateTime_Picker1.Size = new System.Drawing.Size(143, 28);
            this.DateTime_Picker1.TabIndex = 0;
            this.DateTime_Picker1.ValueChanged += new System.EventHandler(this.DateTime_Picker1_ValueChanged);
            this.DateTime_Picker1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DateTime_Picker1_KeyUp);
            // 
            // LblGroup
            // 
            this.LblGroup.AutoSize = true;
            this.LblGroup.Location = new System.Drawing.Point(16, 32);
            this.LblGroup.Name = "LblGroup";
            this.LblGroup.Size = new System.Drawing.Size(104, 21);
            this.LblGroup.TabIndex = 33;
            this.LblGroup.Text = "Closing Stock";
            // 
            // TxtAmountClosingStock
            // 
            this.TxtAmountClosingStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAmountClosingStock.Location = new System.Drawing.Point(299, 25);
            this.TxtAmountClosingStock.MaxLength = 12;
            this.TxtAmountClosingStock.Name = "TxtAmountClosingStock";
            this.TxtAmountClosingStock.ShortcutsEnabled = false;
            this.TxtAmountClosingStock.Size = new System.Drawing.Size(206, 28);
            this.TxtAmountClosingStock.TabIndex = 1;
            this.TxtAmountClosingStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtAmountClosingStock.Click += new System.EventHandler(this.TxtAmountClosingStock_Click);
            this.TxtAmountClosingStock.Enter += new System.EventHandler(this.TxtAmountClosingStock_Enter);
            this.TxtAmountClosingStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtAmountClosingStock_KeyPress);
            this.TxtAmountClosingStock.Leave += new System.EventHandler(this.TxtAmountClosingStock_Leave);
            // 
            // LblLedgerName
            // 
            this.LblLedgerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblLedgerName.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblLedgerName.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLedgerName.Location = new System.Drawing.Point(0, 0);
            this.LblLedgerName.Name = "LblLedgerName";
            this.LblLedgerName.Size = new System.Drawing.Size(1293, 40);
            this.LblLedgerName.TabIndex = 1;
            this.LblLedgerName.Text = "StockLedger";
            this.LblLedgerName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblOpeningStock
            // 
            this.LblOpeningStock.AutoSize = true;
            this.LblOpeningStock.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblOpeningStock.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblOpeningStock.Location = new System.Drawing.Point(20, 50);
            this.LblOpeningStock.Name = "LblOpeningStock";
            this.LblOpeningStock.Size = new System.Drawing.Size(215, 21);
            this.LblOpeningStock.TabIndex = 1;
            this.LblOpeningStock.Text = "Opening Stock is 01-04-2014";
            // 
            // errorProviderClosing
            // 
            this.errorProviderClosing.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderClosing.ContainerControl = this;
            this.errorProviderClosing.RightToLeft = true;
            // 
            // errorProviderOpening
            // 
            this.errorProviderOpening.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderOpening.ContainerControl = this;
            this.errorProviderOpening.RightToLeft = true;
            // 
            // ClosingStockAdd_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1333, 760);
            this.Controls.Add(this.LblOpeningStock);
            this.Controls.Add(this.PanelCenterMain_Data);
            this.Controls.Add(this.PanelButtonsTop);
            this.Controls.Add(this.PanelButtonsBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "ClosingStockAdd_form";
            this.Text = "Stock Ledgers";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ClosingStockAdd_form_FormClosing);
            this.Load += new System.EventHandler(this.ClosingStockAdd_form_Load);
            this.BackColorChanged += new System.EventHandler(this.ClosingStockAdd_form_BackColorChanged);
            this.PanelClose.ResumeLayout(false);
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelButtonsBottam.PerformLayout();
            this.PanelCenterMain_Data.ResumeLayout(false);
            this.Panel_DtView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).EndInit();
            this.PanelTextBoxEnteriesMain.ResumeLayout(false);
            this.PanelOpeningStock.ResumeLayout(false);
            this.PanelOpeningStock.PerformLayout();
            this.PanelClosingStock.ResumeLayout(false);
            this.PanelClosingStock.PerformLayout();
            this.PanelBtnClosings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderClosing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderOpening)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel PanelClose;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Label LblText;
        private System.Windows.Forms.Button BtnRefresh;
        private System.Windows.Forms.Label LblTotal;
        private System.Windows.Forms.Panel PanelButtonsTop;
        private System.Windows.Forms.Panel PanelButtonsBottam;
        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelCenterMain_Data;
        private System.Windows.Forms.Panel Panel_DtView;
        private System.Windows.Forms.DataGridView DTView_List;
        private System.Windows.Forms.Panel PanelTextBoxEnteriesMain;
        private System.Windows.Forms.Panel PanelClosingStock;
        private System.Windows.Forms.Button BtnUpdate_Closing;
        private System.Windows.Forms.TextBox TxtAmountOpeningStock;
        private System.Windows.Forms.Label LblGroup;
        private System.Windows.Forms.Label LblQuantity;
        private System.Windows.Forms.ComboBox CmbAcGroup;
        private System.Windows.Forms.Label LblCmbAcGroupName;
        private System.Windows.Forms.ComboBox CmbDrCr_Opening;
        private System.Windows.Forms.Panel PanelOpeningStock;
        private System.Windows.Forms.Label LblDateTme_Day;
        private System.Windows.Forms.Label LblLedgerName;
        private System.Windows.Forms.DateTimePicker DateTime_Picker1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button BtnUpdate_Opening;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtAmountClosingStock;
        private System.Windows.Forms.ComboBox CmbDrCr_Closing;
        private System.Windows.Forms.Panel PanelBtnClosings;
        private System.Windows.Forms.Button BtnSave_Closing;
        private System.Windows.Forms.Label LblOpeningStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmPrimaryKeyID;
        private System.Windows.Forms.DataGridViewButtonColumn ClmBtnDelete;
        private System.Windows.Forms.DataGridViewButtonColumn ClmBtnEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmVoucherDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmDrCr;
        private System.Windows.Forms.ErrorProvider errorProviderClosing;
        private System.Windows.Forms.ErrorProvider errorProviderOpening;
        private System.Windows.Forms.Panel PaneSpace1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TxtPrintName;
    }
}
