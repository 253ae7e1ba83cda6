namespace DorreLix.MyFormsScreen.Vouchers.Contra
{
    partial class ContraVoucherAddNew_form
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.LblText = new System.Windows.Forms.Label();
            this.PanelClose = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.BtnConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.LblTotalRs = new System.Windows.Forms.Label();
            this.BtnClear = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.PaneSpace1 = new System.Windows.Forms.Panel();
            this.PanelCenterMain_Data = new System.Windows.Forms.Panel();
            this.Panel_DtView = new System.Windows.Forms.Panel();
            this.DTView_Total = new System.Windows.Forms.DataGridView();
            this.DTView_List = new System.Windows.Forms.DataGridView();
            this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrimaryKeyLedgerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelTextBoxEnteries = new System.Windows.Forms.Panel();
            this.CmbDebitLedger = new System.Windows.Forms.ComboBox();
            this.DateTime_Picker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.LblDateTme_Day = new System.Windows.Forms.Label();
            this.LblAmount_inDigits = new System.Windows.Forms.Label();
            this.BtnAdd = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtNarration = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CmbCreditLedger = new System.Windows.Forms.ComboBox();
            this.TxtAmount = new System.Windows.Forms.TextBox();
            this.PanelDateTime = new System.Windows.Forms.Panel();
            this.LblVocNo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ContextMenuStrip_ComboBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CreateNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReloadComboBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.LBLDebitLedger_CurrentBalance = new System.Windows.Forms.Label();
            this.LBLCreditLedger_CurrentBalance = new System.Windows.Forms.Label();
            this.PanelButtonsTop.SuspendLayout();
            this.PanelClose.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.PanelCenterMain_Data.SuspendLayout();
            this.Panel_DtView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).BeginInit();
            this.PanelTextBoxEnteries.SuspendLayout();
            this.PanelDateTime.SuspendLayout();
            this.ContextMenuStrip_ComboBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1158, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 704);
            this.PanelThemeRight.TabIndex = 25;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 704);
            this.PanelThemeLeft.TabIndex = 27;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1178, 20);
            this.PanelThemeTop.TabIndex = 28;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 724);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1178, 20);
            this.PanelThemeBottam.TabIndex = 26;
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.PanelClose);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(20, 20);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1138, 30);
            this.PanelButtonsTop.TabIndex = 29;
            // 
            // LblText
            // 
            this.LblText.AutoSize = true;
            this.LblText.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblText.Location = new System.Drawing.Point(0, 0);
            this.LblText.Name = "LblText";
            this.LblText.Size = new System.Drawing.Size(38, 21);
            this.LblText.TabIndex = 3;
            this.LblText.Text = "Text";
            // 
            // PanelClose
            // 
            this.PanelClose.Controls.Add(this.BtnClose);
            this.PanelClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelClose.Location = new System.Drawing.Point(1108, 0);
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
            // PanelButtonsBottam
            // 
            this.PanelButtonsBottam.ContextMenuStrip = this.contextMenuStrip1;
            this.PanelButtonsBottam.Controls.Add(this.LblTotalRs);
            this.PanelButtonsBottam.Controls.Add(this.BtnClear);
            this.PanelButtonsBottam.Controls.Add(this.BtnSave);
            this.PanelButtonsBottam.Controls.Add(this.BtnUpdate);
            this.PanelButtonsBottam.Controls.Add(this.BtnDelete);
            this.PanelButtonsBottam.Controls.Add(this.PaneSpace1);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(20, 676);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1138, 48);
            this.PanelButtonsBottam.TabIndex = 30;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnConfiguration});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(194, 36);
            // 
            // BtnConfiguration
            // 
            this.BtnConfiguration.Name = "BtnConfiguration";
            this.BtnConfiguration.Size = new System.Drawing.Size(193, 32);
            this.BtnConfiguration.Text = "Configuration";
            this.BtnConfiguration.Click += new System.EventHandler(this.BtnConfiguration_Click);
            // 
            // LblTotalRs
            // 
            this.LblTotalRs.AutoSize = true;
            this.LblTotalRs.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblTotalRs.Font = new System.Drawing.Font("Georgia", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTotalRs.Location = new System.Drawing.Point(0, 20);
            this.LblTotalRs.Name = "LblTotalRs";
            this.LblTotalRs.Size = new System.Drawing.Size(41, 18);
            this.LblTotalRs.TabIndex = 4;
            this.LblTotalRs.Text = "Zero";
            // 
            // BtnClear
            // 
            this.BtnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClear.FlatAppearance.BorderSize = 0;
            this.BtnClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnClear.Image = global::DorreLix.Properties.Resources.Refresh_16x16;
            this.BtnClear.Location = new System.Drawing.Point(658, 0);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(120, 38);
            this.BtnClear.TabIndex = 0;
            this.BtnClear.TabStop = false;
            this.BtnClear.Text = " Clear";
            this.BtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSave.FlatAppearance.BorderSize = 0;
            this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSave.Image = global::DorreLix.Properties.Resources.Database2_16x16;
            this.BtnSave.Location = new System.Drawing.Point(778, 0);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(120, 38);
            this.BtnSave.TabIndex = 1;
            this.BtnSave.TabStop = false;
            this.BtnSave.Text = " Save";
            this.BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnUpdate.FlatAppearance.BorderSize = 0;
            this.BtnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnUpdate.Image = global::DorreLix.Properties.Resources.Upload_16x16;
            this.BtnUpdate.Location = new System.Drawing.Point(898, 0);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(120, 38);
            this.BtnUpdate.TabIndex = 2;
            this.BtnUpdate.TabStop = false;
            this.BtnUpdate.Text = " Update";
            this.BtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnUpdate.UseVisualStyleBackColor = true;
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnDelete.FlatAppearance.BorderSize = 0;
            this.BtnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnDelete.Image = global::DorreLix.Properties.Resources.Delete_16x16;
            this.BtnDelete.Location = new System.Drawing.Point(1018, 0);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(120, 38);
            this.BtnDelete.TabIndex = 3;
            this.BtnDelete.TabStop = false;
            this.BtnDelete.Text = " Delete";
            this.BtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnDelete.UseVisualStyleBackColor = true;
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // PaneSpace1
            // 
            this.PaneSpace1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PaneSpace1.Location = new System.Drawing.Point(0, 38);
            this.PaneSpace1.Name = "PaneSpace1";
            this.PaneSpace1.Size = new System.Drawing.Size(1138, 10);
            this.PaneSpace1.TabIndex = 5;
            // 
            // PanelCenterMain_Data
            // 
            this.PanelCenterMain_Data.ContextMenuStrip = this.contextMenuStrip1;
            this.PanelCenterMain_Data.Controls.Add(this.Panel_DtView);
            this.PanelCenterMain_Data.Controls.Add(this.PanelTextBoxEnteries);
            this.PanelCenterMain_Data.Controls.Add(this.PanelDateTime);
            this.PanelCenterMain_Data.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelCenterMain_Data.Location = new System.Drawing.Point(20, 153);
            this.PanelCenterMain_Data.Name = "PanelCenterMain_Data";
            this.PanelCenterMain_Data.Size = new System.Drawing.Size(1138, 523);
            this.PanelCenterMain_Data.TabIndex = 39;
            // 
            // Panel_DtView
            // 
            this.Panel_DtView.ContextMenuStrip = this.contextMenuStrip1;
            this.Panel_DtView.Controls.Add(this.DTView_Total);
            this.Panel_DtView.Controls.Add(this.DTView_List);
            this.Panel_DtView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_DtView.Location = new System.Drawing.Point(0, 385);
            this.Panel_DtView.Name = "Panel_DtView";
            this.Panel_DtView.Size = new System.Drawing.Size(1138, 138);
            this.Panel_DtView.TabIndex = 37;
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_Total.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DTView_Total.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_Total.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_Total.DefaultCellStyle = dataGridViewCellStyle3;
            this.DTView_Total.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DTView_Total.EnableHeadersVisualStyles = false;
            this.DTView_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTView_Total.Location = new System.Drawing.Point(0, 99);
            this.DTView_Total.MultiSelect = false;
            this.DTView_Total.Name = "DTView_Total";
            this.DTView_Total.ReadOnly = true;
            this.DTView_Total.RowHeadersVisible = false;
            this.DTView_Total.RowHeadersWidth = 62;
            this.DTView_Total.RowTemplate.Height = 28;
            this.DTView_Total.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.DTView_Total.ShowCellToolTips = false;
            this.DTView_Total.Size = new System.Drawing.Size(1138, 39);
            this.DTView_Total.StandardTab = true;
            this.DTView_Total.TabIndex = 3;
            this.DTView_Total.TabStop = false;
            this.DTView_Total.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DTView_Total_Scroll);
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
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DTView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSrNo,
            this.ClmPrimaryKeyLedgerID,
            this.ClmBtnDelete,
            this.ClmBtnEdit,
            this.ClmName,
            this.ClmAmount,
            this.ClmNarration});
            this.DTView_List.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_List.DefaultCellStyle = dataGridViewCellStyle6;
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
            this.DTView_List.Size = new System.Drawing.Size(1138, 75);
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
            // ClmPrimaryKeyLedgerID
            // 
            this.ClmPrimaryKeyLedgerID.HeaderText = "Key";
            this.ClmPrimaryKeyLedgerID.MinimumWidth = 8;
            this.ClmPrimaryKeyLedgerID.Name = "ClmPrimaryKeyLedgerID";
            this.ClmPrimaryKeyLedgerID.ReadOnly = true;
            this.ClmPrimaryKeyLedgerID.Width = 150;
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
            // ClmName
            // 
            this.ClmName.HeaderText = "Ledger Name";
            this.ClmName.MinimumWidth = 8;
            this.ClmName.Name = "ClmName";
            this.ClmName.ReadOnly = true;
            this.ClmName.Width = 150;
            // 
            // ClmAmount
            // 
            this.ClmAmount.HeaderText = "Amount";
            this.ClmAmount.MinimumWidth = 8;
            this.ClmAmount.Name = "ClmAmount";
            this.ClmAmount.ReadOnly = true;
            this.ClmAmount.Width = 150;
            // 
            // ClmNarration
            // 
            this.ClmNarration.HeaderText = "Narration";
            this.ClmNarration.MinimumWidth = 8;
            this.ClmNarration.Name = "ClmNarration";
            this.ClmNarration.ReadOnly = true;
            this.ClmNarration.Width = 150;
            // 
            // PanelTextBoxEnteries
            // 
            this.PanelTextBoxEnteries.ContextMenuStrip = this.contextMenuStrip1;
            this.PanelTextBoxEnteries.Controls.Add(this.LBLDebitLedger_CurrentBalance);
            this.PanelTextBoxEnteries.Controls.Add(this.LBLCreditLedger_CurrentBalance);
            this.PanelTextBoxEnteries.Controls.Add(this.CmbDebitLedger);
            this.PanelTextBoxEnteries.Controls.Add(this.DateTime_Picker1);
            this.PanelTextBoxEnteries.Controls.Add(this.label1);
            this.PanelTextBoxEnteries.Controls.Add(this.LblDateTme_Day);
            this.PanelTextBoxEnteries.Controls.Add(this.BtnAdd);
            this.PanelTextBoxEnteries.Controls.Add(this.label5);
            this.PanelTextBoxEnteries.Controls.Add(this.TxtNarration);
            this.PanelTextBoxEnteries.Controls.Add(this.label6);
            this.PanelTextBoxEnteries.Controls.Add(this.label4);
            this.PanelTextBoxEnteries.Controls.Add(this.label7);
            this.PanelTextBoxEnteries.Controls.Add(this.CmbCreditLedger);
            this.PanelTextBoxEnteries.Controls.Add(this.TxtAmount);
            this.PanelTextBoxEnteries.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTextBoxEnteries.Location = new System.Drawing.Point(0, 35);
            this.PanelTextBoxEnteries.Name = "PanelTextBoxEnteries";
            this.PanelTextBoxEnteries.Size = new System.Drawing.Size(1138, 254);
            this.PanelTextBoxEnteries.TabIndex = 36;
            // 
            // CmbDebitLedger
            // 
            this.CmbDebitLedger.ContextMenuStrip = this.contextMenuStrip1;
            this.CmbDebitLedger.FormattingEnabled = true;
            this.CmbDebitLedger.Location = new System.Drawing.Point(127, 61);
            this.CmbDebitLedger.Name = "CmbDebitLedger";
            this.CmbDebitLedger.Size = new System.Drawing.Size(271, 29);
            this.CmbDebitLedger.TabIndex = 1;
            this.CmbDebitLedger.SelectedIndexChanged += new System.EventHandler(this.CmbDebitLedger_SelectedIndexChanged);
            this.CmbDebitLedger.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbDebitLedger_KeyDown);
            this.CmbDebitLedger.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbDebitLedger_KeyUp);
            this.CmbDebitLedger.Leave += new System.EventHandler(this.CmbDebitLedger_Leave);
            // 
            // DateTime_Picker1
            // 
            this.DateTime_Picker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTime_Picker1.Location = new System.Drawing.Point(127, 17);
            this.DateTime_Picker1.Name = "DateTime_Picker1";
            this.DateTime_Picker1.Size = new System.Drawing.Size(143, 28);
            this.DateTime_Picker1.TabIndex = 0;
            this.DateTime_Picker1.ValueChanged += new System.EventHandler(this.DateTime_Picker1_ValueChanged);
            this.DateTime_Picker1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DateTime_Picker1_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "Date     ";
            // 
            // LblDateTme_Day
            // 
            this.LblDateTme_Day.AutoSize = true;
            this.LblDateTme_Day.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDateTme_Day.Location = new System.Drawing.Point(285, 23);
            this.LblDateTme_Day.Name = "LblDateTme_Day";
            this.LblDateTme_Day.Size = new System.Drawing.Size(62, 21);
            this.LblDateTme_Day.TabIndex = 1;
            this.LblDateTme_Day.Text = "Sunday";
            // 
            // LblAmount_inDigits
            // 
            this.LblAmount_inDigits.AutoSize = true;
            this.LblAmount_inDigits.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblAmount_inDigits.Font = new System.Drawing.Font("Microsoft Tai Le", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAmount_inDigits.Location = new System.Drawing.Point(1061, 0);
            this.LblAmount_inDigits.Name = "LblAmount_inDigits";
            this.LblAmount_inDigits.Size = new System.Drawing.Size(77, 18);
            this.LblAmount_inDigits.TabIndex = 1;
            this.LblAmount_inDigits.Text = "Dr Amount";
            // 
            // BtnAdd
            // 
            this.BtnAdd.Image = global::DorreLix.Properties.Resources.Check_16x16;
            this.BtnAdd.Location = new System.Drawing.Point(889, 170);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(200, 70);
            this.BtnAdd.TabIndex = 5;
            this.BtnAdd.Text = "  ADD";
            this.BtnAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtnAdd.UseVisualStyleBackColor = true;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 21);
            this.label5.TabIndex = 33;
            this.label5.Text = "Cr Ledger";
            // 
            // TxtNarration
            // 
            this.TxtNarration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtNarration.Location = new System.Drawing.Point(127, 200);
            this.TxtNarration.Name = "TxtNarration";
            this.TxtNarration.ShortcutsEnabled = false;
            this.TxtNarration.Size = new System.Drawing.Size(736, 28);
            this.TxtNarration.TabIndex = 4;
            this.TxtNarration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtNarration_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 21);
            this.label6.TabIndex = 33;
            this.label6.Text = "Amount";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 21);
            this.label4.TabIndex = 33;
            this.label4.Text = "Dr Ledger";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 202);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 21);
            this.label7.TabIndex = 33;
            this.label7.Text = "Narration";
            // 
            // CmbCreditLedger
            // 
            this.CmbCreditLedger.ContextMenuStrip = this.contextMenuStrip1;
            this.CmbCreditLedger.FormattingEnabled = true;
            this.CmbCreditLedger.Location = new System.Drawing.Point(127, 110);
            this.CmbCreditLedger.Name = "CmbCreditLedger";
            this.CmbCreditLedger.Size = new System.Drawing.Size(271, 29);
            this.CmbCreditLedger.TabIndex = 2;
            this.CmbCreditLedger.SelectedIndexChanged += new System.EventHandler(this.CmbCreditLedger_SelectedIndexChanged);
            this.CmbCreditLedger.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbCreditLedger_KeyDown);
            this.CmbCreditLedger.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbCreditLedger_KeyUp);
            this.CmbCreditLedger.Leave += new System.EventHandler(this.CmbCreditLedger_Leave);
            // 
            // TxtAmount
            // 
            this.TxtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAmount.Location = new System.Drawing.Point(127, 154);
            this.TxtAmount.MaxLength = 16;
            this.TxtAmount.Name = "TxtAmount";
            this.TxtAmount.ShortcutsEnabled = false;
            this.TxtAmount.Size = new System.Drawing.Size(271, 28);
            this.TxtAmount.TabIndex = 3;
            this.TxtAmount.Click += new System.EventHandler(this.TxtAmount_Click);
            this.TxtAmount.Enter += new System.EventHandler(this.TxtAmount_Enter);
            this.TxtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtAmount_KeyDown);
            this.TxtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtAmount_KeyPress);
            this.TxtAmount.Leave += new System.EventHandler(this.TxtAmount_Leave);
            // 
            // PanelDateTime
            // 
            this.PanelDateTime.ContextMenuStrip = this.contextMenuStrip1;
            this.PanelDateTime.Controls.Add(this.LblVocNo);
            this.PanelDateTime.Controls.Add(this.label3);
            this.PanelDateTime.Controls.Add(this.LblAmount_inDigits);
            this.PanelDateTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelDateTime.Location = new System.Drawing.Point(0, 0);
            this.PanelDateTime.Name = "PanelDateTime";
            this.PanelDateTime.Size = new System.Drawing.Size(1138, 35);
            this.PanelDateTime.TabIndex = 31;
            // 
            // LblVocNo
            // 
            this.LblVocNo.AutoSize = true;
            this.LblVocNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblVocNo.Location = new System.Drawing.Point(56, 0);
            this.LblVocNo.Name = "LblVocNo";
            this.LblVocNo.Size = new System.Drawing.Size(19, 21);
            this.LblVocNo.TabIndex = 1;
            this.LblVocNo.Text = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 21);
            this.label3.TabIndex = 1;
            this.label3.Text = "Voc     ";
            // 
            // ContextMenuStrip_ComboBox
            // 
            this.ContextMenuStrip_ComboBox.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ContextMenuStrip_ComboBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreateNewToolStripMenuItem,
            this.ReloadComboBoxToolStripMenuItem});
            this.ContextMenuStrip_ComboBox.Name = "ContextMenuStrip_ComboBox";
            this.ContextMenuStrip_ComboBox.Size = new System.Drawing.Size(175, 68);
            this.ContextMenuStrip_ComboBox.Text = "comboc alex ";
            // 
            // CreateNewToolStripMenuItem
            // 
            this.CreateNewToolStripMenuItem.Name = "CreateNewToolStripMenuItem";
            this.CreateNewToolStripMenuItem.Size = new System.Drawing.Size(174, 32);
            this.CreateNewToolStripMenuItem.Text = "Create New";
            this.CreateNewToolStripMenuItem.Click += new System.EventHandler(this.CreateNewToolStripMenuItem_Click);
            // 
            // ReloadComboBoxToolStripMenuItem
            // 
            this.ReloadComboBoxToolStripMenuItem.Name = "ReloadComboBoxToolStripMenuItem";
            this.ReloadComboBoxToolStripMenuItem.Size = new System.Drawing.Size(174, 32);
            this.ReloadComboBoxToolStripMenuItem.Text = "Reload";
            this.ReloadComboBoxToolStripMenuItem.Click += new System.EventHandler(this.ReloadComboBoxToolStripMenuItem_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.RightToLeft = true;
            // 
            // LBLDebitLedger_CurrentBalance
            // 
            this.LBLDebitLedger_CurrentBalance.AutoSize = true;
            this.LBLDebitLedger_CurrentBalance.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLDebitLedger_CurrentBalance.Location = new System.Drawing.Point(404, 64);
            this.LBLDebitLedger_CurrentBalance.Name = "LBLDebitLedger_CurrentBalance";
            this.LBLDebitLedger_CurrentBalance.Size = new System.Drawing.Size(123, 21);
            this.LBLDebitLedger_CurrentBalance.TabIndex = 34;
            this.LBLDebitLedger_CurrentBalance.Text = "Dr Led Curr Bal :";
            // 
            // LBLCreditLedger_CurrentBalance
            // 
            this.LBLCreditLedger_CurrentBalance.AutoSize = true;
            this.LBLCreditLedger_CurrentBalance.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLCreditLedger_CurrentBalance.Location = new System.Drawing.Point(404, 118);
            this.LBLCreditLedger_CurrentBalance.Name = "LBLCreditLedger_CurrentBalance";
            this.LBLCreditLedger_CurrentBalance.Size = new System.Drawing.Size(122, 21);
            this.LBLCreditLedger_CurrentBalance.TabIndex = 35;
            this.LBLCreditLedger_CurrentBalance.Text = "Cr Led Curr Bal :";
            // 
            // ContraVoucherAddNew_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1178, 744);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.PanelCenterMain_Data);
            this.Controls.Add(this.PanelButtonsTop);
            this.Controls.Add(this.PanelButtonsBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "ContraVoucherAddNew_form";
            this.Text = "Contra Voucher";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ContraVoucherAddNew_form_FormClosing);
            this.Load += new System.EventHandler(this.ContraVoucherAdd_form_Load);
            this.BackColorChanged += new System.EventHandler(this.ContraVoucherAddNew_form_BackColorChanged);
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.PanelClose.ResumeLayout(false);
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelButtonsBottam.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.PanelCenterMain_Data.ResumeLayout(false);
            this.Panel_DtView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).EndInit();
            this.PanelTextBoxEnteries.ResumeLayout(false);
            this.PanelTextBoxEnteries.PerformLayout();
            this.PanelDateTime.ResumeLayout(false);
            this.PanelDateTime.PerformLayout();
            this.ContextMenuStrip_ComboBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelButtonsTop;
        private System.Windows.Forms.Label LblText;
        private System.Windows.Forms.Panel PanelClose;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Panel PanelButtonsBottam;
        private System.Windows.Forms.Button BtnClear;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnUpdate;
        private System.Windows.Forms.Label LblTotalRs;
        private System.Windows.Forms.Button BtnDelete;
        private System.Windows.Forms.Panel PaneSpace1;
        private System.Windows.Forms.Panel PanelCenterMain_Data;
        private System.Windows.Forms.Panel Panel_DtView;
        private System.Windows.Forms.DataGridView DTView_Total;
        private System.Windows.Forms.DataGridView DTView_List;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmPrimaryKeyLedgerID;
        private System.Windows.Forms.DataGridViewButtonColumn ClmBtnDelete;
        private System.Windows.Forms.DataGridViewButtonColumn ClmBtnEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmNarration;
        private System.Windows.Forms.Panel PanelTextBoxEnteries;
        private System.Windows.Forms.ComboBox CmbDebitLedger;
        private System.Windows.Forms.Label LblAmount_inDigits;
        private System.Windows.Forms.Button BtnAdd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TxtNarration;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CmbCreditLedger;
        private System.Windows.Forms.TextBox TxtAmount;
        private System.Windows.Forms.Panel PanelDateTime;
        private System.Windows.Forms.Label LblVocNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LblDateTme_Day;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker DateTime_Picker1;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ContextMenuStrip ContextMenuStrip_ComboBox;
        private System.Windows.Forms.ToolStripMenuItem CreateNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReloadComboBoxToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem BtnConfiguration;
        private System.Windows.Forms.Label LBLDebitLedger_CurrentBalance;
        private System.Windows.Forms.Label LBLCreditLedger_CurrentBalance;
    }
}
