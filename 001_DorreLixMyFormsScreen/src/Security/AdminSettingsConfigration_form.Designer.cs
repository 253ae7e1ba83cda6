namespace DorreLix.MyFormsScreen.Security
{
    partial class AdminSettingsConfigration_form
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
        private System.Windows.Forms.Label LblLoginSequrity1;
        private System.Windows.Forms.Label LblColonLoginSequrity1;
        private System.Windows.Forms.ComboBox CmbLoginSequrity1;
        private System.Windows.Forms.Label LblUserCanUpdateOldEntry2;
        private System.Windows.Forms.Label LblColonUserCanUpdateOldEntry2;
        private System.Windows.Forms.ComboBox CmbUserCanUpdateOldEntry2;
        private System.Windows.Forms.Label LblUserCanDeleteOldEntry3;
        private System.Windows.Forms.Label LblColonUserCanDeleteOldEntry3;
        private System.Windows.Forms.ComboBox CmbUserCanDeleteOldEntry3;
        private System.Windows.Forms.Label LblUserCanSaveConfigurationSettings4;
        private System.Windows.Forms.Label LblColonUserCanSaveConfigurationSettings4;
        private System.Windows.Forms.ComboBox CmbUserCanSaveConfigurationSettings4;
        private System.Windows.Forms.Label LblSaveConfigurationSettingsEverytime5;
        private System.Windows.Forms.Label LblColonSaveConfigurationSettingsEverytime5;
        private System.Windows.Forms.ComboBox CmbSaveConfigurationSettingsEverytime5;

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
            this.LblLoginSequrity1 = new System.Windows.Forms.Label();
            this.LblColonLoginSequrity1 = new System.Windows.Forms.Label();
            this.CmbLoginSequrity1 = new System.Windows.Forms.ComboBox();
            this.LblUserCanUpdateOldEntry2 = new System.Windows.Forms.Label();
            this.LblColonUserCanUpdateOldEntry2 = new System.Windows.Forms.Label();
            this.CmbUserCanUpdateOldEntry2 = new System.Windows.Forms.ComboBox();
            this.LblUserCanDeleteOldEntry3 = new System.Windows.Forms.Label();
            this.LblColonUserCanDeleteOldEntry3 = new System.Windows.Forms.Label();
            this.CmbUserCanDeleteOldEntry3 = new System.Windows.Forms.ComboBox();
            this.LblUserCanSaveConfigurationSettings4 = new System.Windows.Forms.Label();
            this.LblColonUserCanSaveConfigurationSettings4 = new System.Windows.Forms.Label();
            this.CmbUserCanSaveConfigurationSettings4 = new System.Windows.Forms.ComboBox();
            this.LblSaveConfigurationSettingsEverytime5 = new System.Windows.Forms.Label();
            this.LblColonSaveConfigurationSettingsEverytime5 = new System.Windows.Forms.Label();
            this.CmbSaveConfigurationSettingsEverytime5 = new System.Windows.Forms.ComboBox();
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
            this.tableLayoutPanel1.Controls.Add(this.LblLoginSequrity1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblColonLoginSequrity1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.CmbLoginSequrity1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblUserCanUpdateOldEntry2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblColonUserCanUpdateOldEntry2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.CmbUserCanUpdateOldEntry2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblUserCanDeleteOldEntry3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblColonUserCanDeleteOldEntry3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.CmbUserCanDeleteOldEntry3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblUserCanSaveConfigurationSettings4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblColonUserCanSaveConfigurationSettings4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.CmbUserCanSaveConfigurationSettings4, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblSaveConfigurationSettingsEverytime5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSaveConfigurationSettingsEverytime5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.CmbSaveConfigurationSettingsEverytime5, 3, 5);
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
            // LblLoginSequrity1
            // 
            this.LblLoginSequrity1.AutoSize = true;
            this.LblLoginSequrity1.Location = new System.Drawing.Point(48, 45);
            this.LblLoginSequrity1.Name = "LblLoginSequrity1";
            this.LblLoginSequrity1.Size = new System.Drawing.Size(400, 21);
            this.LblLoginSequrity1.TabIndex = 1;
            this.LblLoginSequrity1.Text = "Ask User Name and Password at Login";
            this.LblLoginSequrity1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonLoginSequrity1
            // 
            this.LblColonLoginSequrity1.AutoSize = true;
            this.LblColonLoginSequrity1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonLoginSequrity1.Location = new System.Drawing.Point(735, 45);
            this.LblColonLoginSequrity1.Name = "LblColonLoginSequrity1";
            this.LblColonLoginSequrity1.Size = new System.Drawing.Size(14, 21);
            this.LblColonLoginSequrity1.TabIndex = 1;
            this.LblColonLoginSequrity1.Text = ":";
            this.LblColonLoginSequrity1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbLoginSequrity1
            // 
            this.CmbLoginSequrity1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbLoginSequrity1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbLoginSequrity1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLoginSequrity1.FormattingEnabled = true;
            this.CmbLoginSequrity1.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbLoginSequrity1.Location = new System.Drawing.Point(780, 48);
            this.CmbLoginSequrity1.Name = "CmbLoginSequrity1";
            this.CmbLoginSequrity1.Size = new System.Drawing.Size(121, 29);
            this.CmbLoginSequrity1.TabIndex = 1;
            // 
            // LblUserCanUpdateOldEntry2
            // 
            this.LblUserCanUpdateOldEntry2.AutoSize = true;
            this.LblUserCanUpdateOldEntry2.Location = new System.Drawing.Point(48, 90);
            this.LblUserCanUpdateOldEntry2.Name = "LblUserCanUpdateOldEntry2";
            this.LblUserCanUpdateOldEntry2.Size = new System.Drawing.Size(400, 21);
            this.LblUserCanUpdateOldEntry2.TabIndex = 2;
            this.LblUserCanUpdateOldEntry2.Text = "Users can Update Old Entries";
            this.LblUserCanUpdateOldEntry2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonUserCanUpdateOldEntry2
            // 
            this.LblColonUserCanUpdateOldEntry2.AutoSize = true;
            this.LblColonUserCanUpdateOldEntry2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonUserCanUpdateOldEntry2.Location = new System.Drawing.Point(735, 90);
            this.LblColonUserCanUpdateOldEntry2.Name = "LblColonUserCanUpdateOldEntry2";
            this.LblColonUserCanUpdateOldEntry2.Size = new System.Drawing.Size(14, 21);
            this.LblColonUserCanUpdateOldEntry2.TabIndex = 2;
            this.LblColonUserCanUpdateOldEntry2.Text = ":";
            this.LblColonUserCanUpdateOldEntry2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbUserCanUpdateOldEntry2
            // 
            this.CmbUserCanUpdateOldEntry2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbUserCanUpdateOldEntry2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbUserCanUpdateOldEntry2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUserCanUpdateOldEntry2.FormattingEnabled = true;
            this.CmbUserCanUpdateOldEntry2.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbUserCanUpdateOldEntry2.Location = new System.Drawing.Point(780, 93);
            this.CmbUserCanUpdateOldEntry2.Name = "CmbUserCanUpdateOldEntry2";
            this.CmbUserCanUpdateOldEntry2.Size = new System.Drawing.Size(121, 29);
            this.CmbUserCanUpdateOldEntry2.TabIndex = 2;
            // 
            // LblUserCanDeleteOldEntry3
            // 
            this.LblUserCanDeleteOldEntry3.AutoSize = true;
            this.LblUserCanDeleteOldEntry3.Location = new System.Drawing.Point(48, 135);
            this.LblUserCanDeleteOldEntry3.Name = "LblUserCanDeleteOldEntry3";
            this.LblUserCanDeleteOldEntry3.Size = new System.Drawing.Size(400, 21);
            this.LblUserCanDeleteOldEntry3.TabIndex = 3;
            this.LblUserCanDeleteOldEntry3.Text = "Users can Delete Old Entries";
            this.LblUserCanDeleteOldEntry3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonUserCanDeleteOldEntry3
            // 
            this.LblColonUserCanDeleteOldEntry3.AutoSize = true;
            this.LblColonUserCanDeleteOldEntry3.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonUserCanDeleteOldEntry3.Location = new System.Drawing.Point(735, 135);
            this.LblColonUserCanDeleteOldEntry3.Name = "LblColonUserCanDeleteOldEntry3";
            this.LblColonUserCanDeleteOldEntry3.Size = new System.Drawing.Size(14, 21);
            this.LblColonUserCanDeleteOldEntry3.TabIndex = 3;
            this.LblColonUserCanDeleteOldEntry3.Text = ":";
            this.LblColonUserCanDeleteOldEntry3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbUserCanDeleteOldEntry3
            // 
            this.CmbUserCanDeleteOldEntry3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbUserCanDeleteOldEntry3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbUserCanDeleteOldEntry3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUserCanDeleteOldEntry3.FormattingEnabled = true;
            this.CmbUserCanDeleteOldEntry3.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbUserCanDeleteOldEntry3.Location = new System.Drawing.Point(780, 138);
            this.CmbUserCanDeleteOldEntry3.Name = "CmbUserCanDeleteOldEntry3";
            this.CmbUserCanDeleteOldEntry3.Size = new System.Drawing.Size(121, 29);
            this.CmbUserCanDeleteOldEntry3.TabIndex = 3;
            // 
            // LblUserCanSaveConfigurationSettings4
            // 
            this.LblUserCanSaveConfigurationSettings4.AutoSize = true;
            this.LblUserCanSaveConfigurationSettings4.Location = new System.Drawing.Point(48, 180);
            this.LblUserCanSaveConfigurationSettings4.Name = "LblUserCanSaveConfigurationSettings4";
            this.LblUserCanSaveConfigurationSettings4.Size = new System.Drawing.Size(400, 21);
            this.LblUserCanSaveConfigurationSettings4.TabIndex = 4;
            this.LblUserCanSaveConfigurationSettings4.Text = "Users can Save their Configuration Settings";
            this.LblUserCanSaveConfigurationSettings4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonUserCanSaveConfigurationSettings4
            // 
            this.LblColonUserCanSaveConfigurationSettings4.AutoSize = true;
            this.LblColonUserCanSaveConfigurationSettings4.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonUserCanSaveConfigurationSettings4.Location = new System.Drawing.Point(735, 180);
            this.LblColonUserCanSaveConfigurationSettings4.Name = "LblColonUserCanSaveConfigurationSettings4";
            this.LblColonUserCanSaveConfigurationSettings4.Size = new System.Drawing.Size(14, 21);
            this.LblColonUserCanSaveConfigurationSettings4.TabIndex = 4;
            this.LblColonUserCanSaveConfigurationSettings4.Text = ":";
            this.LblColonUserCanSaveConfigurationSettings4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbUserCanSaveConfigurationSettings4
            // 
            this.CmbUserCanSaveConfigurationSettings4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbUserCanSaveConfigurationSettings4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbUserCanSaveConfigurationSettings4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUserCanSaveConfigurationSettings4.FormattingEnabled = true;
            this.CmbUserCanSaveConfigurationSettings4.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbUserCanSaveConfigurationSettings4.Location = new System.Drawing.Point(780, 183);
            this.CmbUserCanSaveConfigurationSettings4.Name = "CmbUserCanSaveConfigurationSettings4";
            this.CmbUserCanSaveConfigurationSettings4.Size = new System.Drawing.Size(121, 29);
            this.CmbUserCanSaveConfigurationSettings4.TabIndex = 4;
            // 
            // LblSaveConfigurationSettingsEverytime5
            // 
            this.LblSaveConfigurationSettingsEverytime5.AutoSize = true;
            this.LblSaveConfigurationSettingsEverytime5.Location = new System.Drawing.Point(48, 225);
            this.LblSaveConfigurationSettingsEverytime5.Name = "LblSaveConfigurationSettingsEverytime5";
            this.LblSaveConfigurationSettingsEverytime5.Size = new System.Drawing.Size(400, 21);
            this.LblSaveConfigurationSettingsEverytime5.TabIndex = 5;
            this.LblSaveConfigurationSettingsEverytime5.Text = "Store Configuration Settings (for every Login)";
            this.LblSaveConfigurationSettingsEverytime5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSaveConfigurationSettingsEverytime5
            // 
            this.LblColonSaveConfigurationSettingsEverytime5.AutoSize = true;
            this.LblColonSaveConfigurationSettingsEverytime5.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSaveConfigurationSettingsEverytime5.Location = new System.Drawing.Point(735, 225);
            this.LblColonSaveConfigurationSettingsEverytime5.Name = "LblColonSaveConfigurationSettingsEverytime5";
            this.LblColonSaveConfigurationSettingsEverytime5.Size = new System.Drawing.Size(14, 21);
            this.LblColonSaveConfigurationSettingsEverytime5.TabIndex = 5;
            this.LblColonSaveConfigurationSettingsEverytime5.Text = ":";
            this.LblColonSaveConfigurationSettingsEverytime5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSaveConfigurationSettingsEverytime5
            // 
            this.CmbSaveConfigurationSettingsEverytime5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSaveConfigurationSettingsEverytime5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSaveConfigurationSettingsEverytime5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSaveConfigurationSettingsEverytime5.FormattingEnabled = true;
            this.CmbSaveConfigurationSettingsEverytime5.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbSaveConfigurationSettingsEverytime5.Location = new System.Drawing.Point(780, 228);
            this.CmbSaveConfigurationSettingsEverytime5.Name = "CmbSaveConfigurationSettingsEverytime5";
            this.CmbSaveConfigurationSettingsEverytime5.Size = new System.Drawing.Size(121, 29);
            this.CmbSaveConfigurationSettingsEverytime5.TabIndex = 5;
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
            // AdminSettingsConfigration_form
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
            this.Name = "AdminSettingsConfigration_form";
            this.Text = " Configuration...";
            this.Load += new System.EventHandler(this.AdminSettingsConfigration_form_Load);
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
