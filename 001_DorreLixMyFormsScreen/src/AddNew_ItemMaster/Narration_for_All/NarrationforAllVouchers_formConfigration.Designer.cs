namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Narration_for_All
{
    partial class NarrationforAllVouchers_formConfigration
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
        private System.Windows.Forms.Label LblAutoCapsLockOnNarration1;
        private System.Windows.Forms.Label LblColonAutoCapsLockOnNarration1;
        private System.Windows.Forms.ComboBox CmbAutoCapsLockOnNarration1;
        private System.Windows.Forms.Label LblNarrationAutoClear2;
        private System.Windows.Forms.Label LblColonNarrationAutoClear2;
        private System.Windows.Forms.ComboBox CmbNarrationAutoClear2;
        private System.Windows.Forms.Label LblShowTheVoucherNameDtView3;
        private System.Windows.Forms.Label LblColonShowTheVoucherNameDtView3;
        private System.Windows.Forms.ComboBox CmbShowTheVoucherNameDtView3;
        private System.Windows.Forms.Label LblShowTheDeleteButtonDtView4;
        private System.Windows.Forms.Label LblColonShowTheDeleteButtonDtView4;
        private System.Windows.Forms.ComboBox CmbShowTheDeleteButtonDtView4;
        private System.Windows.Forms.Label LblShowThePrintButton5;
        private System.Windows.Forms.Label LblColonShowThePrintButton5;
        private System.Windows.Forms.ComboBox CmbShowThePrintButton5;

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
            this.LblAutoCapsLockOnNarration1 = new System.Windows.Forms.Label();
            this.LblColonAutoCapsLockOnNarration1 = new System.Windows.Forms.Label();
            this.CmbAutoCapsLockOnNarration1 = new System.Windows.Forms.ComboBox();
            this.LblNarrationAutoClear2 = new System.Windows.Forms.Label();
            this.LblColonNarrationAutoClear2 = new System.Windows.Forms.Label();
            this.CmbNarrationAutoClear2 = new System.Windows.Forms.ComboBox();
            this.LblShowTheVoucherNameDtView3 = new System.Windows.Forms.Label();
            this.LblColonShowTheVoucherNameDtView3 = new System.Windows.Forms.Label();
            this.CmbShowTheVoucherNameDtView3 = new System.Windows.Forms.ComboBox();
            this.LblShowTheDeleteButtonDtView4 = new System.Windows.Forms.Label();
            this.LblColonShowTheDeleteButtonDtView4 = new System.Windows.Forms.Label();
            this.CmbShowTheDeleteButtonDtView4 = new System.Windows.Forms.ComboBox();
            this.LblShowThePrintButton5 = new System.Windows.Forms.Label();
            this.LblColonShowThePrintButton5 = new System.Windows.Forms.Label();
            this.CmbShowThePrintButton5 = new System.Windows.Forms.ComboBox();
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
            this.tableLayoutPanel1.Controls.Add(this.LblAutoCapsLockOnNarration1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblColonAutoCapsLockOnNarration1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.CmbAutoCapsLockOnNarration1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblNarrationAutoClear2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblColonNarrationAutoClear2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.CmbNarrationAutoClear2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblShowTheVoucherNameDtView3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowTheVoucherNameDtView3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowTheVoucherNameDtView3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblShowTheDeleteButtonDtView4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowTheDeleteButtonDtView4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowTheDeleteButtonDtView4, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblShowThePrintButton5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowThePrintButton5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowThePrintButton5, 3, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1122, 315);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // LblAutoCapsLockOnNarration1
            // 
            this.LblAutoCapsLockOnNarration1.AutoSize = true;
            this.LblAutoCapsLockOnNarration1.Location = new System.Drawing.Point(48, 45);
            this.LblAutoCapsLockOnNarration1.Name = "LblAutoCapsLockOnNarration1";
            this.LblAutoCapsLockOnNarration1.Size = new System.Drawing.Size(400, 21);
            this.LblAutoCapsLockOnNarration1.TabIndex = 1;
            this.LblAutoCapsLockOnNarration1.Text = "Caps Lock On Automatically in the Narration";
            this.LblAutoCapsLockOnNarration1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonAutoCapsLockOnNarration1
            // 
            this.LblColonAutoCapsLockOnNarration1.AutoSize = true;
            this.LblColonAutoCapsLockOnNarration1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonAutoCapsLockOnNarration1.Location = new System.Drawing.Point(735, 45);
            this.LblColonAutoCapsLockOnNarration1.Name = "LblColonAutoCapsLockOnNarration1";
            this.LblColonAutoCapsLockOnNarration1.Size = new System.Drawing.Size(14, 21);
            this.LblColonAutoCapsLockOnNarration1.TabIndex = 1;
            this.LblColonAutoCapsLockOnNarration1.Text = ":";
            this.LblColonAutoCapsLockOnNarration1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbAutoCapsLockOnNarration1
            // 
            this.CmbAutoCapsLockOnNarration1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbAutoCapsLockOnNarration1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbAutoCapsLockOnNarration1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbAutoCapsLockOnNarration1.FormattingEnabled = true;
            this.CmbAutoCapsLockOnNarration1.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbAutoCapsLockOnNarration1.Location = new System.Drawing.Point(780, 48);
            this.CmbAutoCapsLockOnNarration1.Name = "CmbAutoCapsLockOnNarration1";
            this.CmbAutoCapsLockOnNarration1.Size = new System.Drawing.Size(121, 29);
            this.CmbAutoCapsLockOnNarration1.TabIndex = 1;
            // 
            // LblNarrationAutoClear2
            // 
            this.LblNarrationAutoClear2.AutoSize = true;
            this.LblNarrationAutoClear2.Location = new System.Drawing.Point(48, 90);
            this.LblNarrationAutoClear2.Name = "LblNarrationAutoClear2";
            this.LblNarrationAutoClear2.Size = new System.Drawing.Size(400, 21);
            this.LblNarrationAutoClear2.TabIndex = 2;
            this.LblNarrationAutoClear2.Text = "Clear the Narration Automatically after Save";
            this.LblNarrationAutoClear2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonNarrationAutoClear2
            // 
            this.LblColonNarrationAutoClear2.AutoSize = true;
            this.LblColonNarrationAutoClear2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonNarrationAutoClear2.Location = new System.Drawing.Point(735, 90);
            this.LblColonNarrationAutoClear2.Name = "LblColonNarrationAutoClear2";
            this.LblColonNarrationAutoClear2.Size = new System.Drawing.Size(14, 21);
            this.LblColonNarrationAutoClear2.TabIndex = 2;
            this.LblColonNarrationAutoClear2.Text = ":";
            this.LblColonNarrationAutoClear2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbNarrationAutoClear2
            // 
            this.CmbNarrationAutoClear2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbNarrationAutoClear2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbNarrationAutoClear2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbNarrationAutoClear2.FormattingEnabled = true;
            this.CmbNarrationAutoClear2.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbNarrationAutoClear2.Location = new System.Drawing.Point(780, 93);
            this.CmbNarrationAutoClear2.Name = "CmbNarrationAutoClear2";
            this.CmbNarrationAutoClear2.Size = new System.Drawing.Size(121, 29);
            this.CmbNarrationAutoClear2.TabIndex = 2;
            // 
            // LblShowTheVoucherNameDtView3
            // 
            this.LblShowTheVoucherNameDtView3.AutoSize = true;
            this.LblShowTheVoucherNameDtView3.Location = new System.Drawing.Point(48, 135);
            this.LblShowTheVoucherNameDtView3.Name = "LblShowTheVoucherNameDtView3";
            this.LblShowTheVoucherNameDtView3.Size = new System.Drawing.Size(400, 21);
            this.LblShowTheVoucherNameDtView3.TabIndex = 3;
            this.LblShowTheVoucherNameDtView3.Text = "Show the Voucher Name in the List";
            this.LblShowTheVoucherNameDtView3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowTheVoucherNameDtView3
            // 
            this.LblColonShowTheVoucherNameDtView3.AutoSize = true;
            this.LblColonShowTheVoucherNameDtView3.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowTheVoucherNameDtView3.Location = new System.Drawing.Point(735, 135);
            this.LblColonShowTheVoucherNameDtView3.Name = "LblColonShowTheVoucherNameDtView3";
            this.LblColonShowTheVoucherNameDtView3.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowTheVoucherNameDtView3.TabIndex = 3;
            this.LblColonShowTheVoucherNameDtView3.Text = ":";
            this.LblColonShowTheVoucherNameDtView3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowTheVoucherNameDtView3
            // 
            this.CmbShowTheVoucherNameDtView3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowTheVoucherNameDtView3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowTheVoucherNameDtView3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowTheVoucherNameDtView3.FormattingEnabled = true;
            this.CmbShowTheVoucherNameDtView3.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowTheVoucherNameDtView3.Location = new System.Drawing.Point(780, 138);
            this.CmbShowTheVoucherNameDtView3.Name = "CmbShowTheVoucherNameDtView3";
            this.CmbShowTheVoucherNameDtView3.Size = new System.Drawing.Size(121, 29);
            this.CmbShowTheVoucherNameDtView3.TabIndex = 3;
            // 
            // LblShowTheDeleteButtonDtView4
            // 
            this.LblShowTheDeleteButtonDtView4.AutoSize = true;
            this.LblShowTheDeleteButtonDtView4.Location = new System.Drawing.Point(48, 180);
            this.LblShowTheDeleteButtonDtView4.Name = "LblShowTheDeleteButtonDtView4";
            this.LblShowTheDeleteButtonDtView4.Size = new System.Drawing.Size(400, 21);
            this.LblShowTheDeleteButtonDtView4.TabIndex = 4;
            this.LblShowTheDeleteButtonDtView4.Text = "Show the Delete Button in the List";
            this.LblShowTheDeleteButtonDtView4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowTheDeleteButtonDtView4
            // 
            this.LblColonShowTheDeleteButtonDtView4.AutoSize = true;
            this.LblColonShowTheDeleteButtonDtView4.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowTheDeleteButtonDtView4.Location = new System.Drawing.Point(735, 180);
            this.LblColonShowTheDeleteButtonDtView4.Name = "LblColonShowTheDeleteButtonDtView4";
            this.LblColonShowTheDeleteButtonDtView4.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowTheDeleteButtonDtView4.TabIndex = 4;
            this.LblColonShowTheDeleteButtonDtView4.Text = ":";
            this.LblColonShowTheDeleteButtonDtView4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowTheDeleteButtonDtView4
            // 
            this.CmbShowTheDeleteButtonDtView4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowTheDeleteButtonDtView4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowTheDeleteButtonDtView4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowTheDeleteButtonDtView4.FormattingEnabled = true;
            this.CmbShowTheDeleteButtonDtView4.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowTheDeleteButtonDtView4.Location = new System.Drawing.Point(780, 183);
            this.CmbShowTheDeleteButtonDtView4.Name = "CmbShowTheDeleteButtonDtView4";
            this.CmbShowTheDeleteButtonDtView4.Size = new System.Drawing.Size(121, 29);
            this.CmbShowTheDeleteButtonDtView4.TabIndex = 4;
            // 
            // LblShowThePrintButton5
            // 
            this.LblShowThePrintButton5.AutoSize = true;
            this.LblShowThePrintButton5.Location = new System.Drawing.Point(48, 225);
            this.LblShowThePrintButton5.Name = "LblShowThePrintButton5";
            this.LblShowThePrintButton5.Size = new System.Drawing.Size(400, 21);
            this.LblShowThePrintButton5.TabIndex = 5;
            this.LblShowThePrintButton5.Text = "Show the Print Button";
            this.LblShowThePrintButton5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowThePrintButton5
            // 
            this.LblColonShowThePrintButton5.AutoSize = true;
            this.LblColonShowThePrintButton5.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowThePrintButton5.Location = new System.Drawing.Point(735, 225);
            this.LblColonShowThePrintButton5.Name = "LblColonShowThePrintButton5";
            this.LblColonShowThePrintButton5.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowThePrintButton5.TabIndex = 5;
            this.LblColonShowThePrintButton5.Text = ":";
            this.LblColonShowThePrintButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowThePrintButton5
            // 
            this.CmbShowThePrintButton5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowThePrintButton5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowThePrintButton5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowThePrintButton5.FormattingEnabled = true;
            this.CmbShowThePrintButton5.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowThePrintButton5.Location = new System.Drawing.Point(780, 228);
            this.CmbShowThePrintButton5.Name = "CmbShowThePrintButton5";
            this.CmbShowThePrintButton5.Size = new System.Drawing.Size(121, 29);
            this.CmbShowThePrintButton5.TabIndex = 5;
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
            this.PanelTabellayoutValuesMain.Size = new System.Drawing.Size(1122, 317);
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
            // NarrationforAllVouchers_formConfigration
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
            this.Name = "NarrationforAllVouchers_formConfigration";
            this.Text = " Configuration...";
            this.Load += new System.EventHandler(this.NarrationforAllVouchers_formConfigration_Load);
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
