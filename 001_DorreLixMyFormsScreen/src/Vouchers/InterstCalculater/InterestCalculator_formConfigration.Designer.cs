namespace DorreLix.MyFormsScreen.Vouchers.InterstCalculater
{
    partial class InterestCalculator_formConfigration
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
        private System.Windows.Forms.Label LblSetVoucherName1;
        private System.Windows.Forms.Label LblColonSetVoucherName1;
        private System.Windows.Forms.TextBox TxtSetVoucherName1;
        private System.Windows.Forms.Label LblTabStopDateTime2;
        private System.Windows.Forms.Label LblColonTabStopDateTime2;
        private System.Windows.Forms.ComboBox CmbTabStopDateTime2;
        private System.Windows.Forms.Label LblResetAutomaticallyDateTime3;
        private System.Windows.Forms.Label LblColonResetAutomaticallyDateTime3;
        private System.Windows.Forms.ComboBox CmbResetAutomaticallyDateTime3;
        private System.Windows.Forms.Label LblShowVoucherNo4;
        private System.Windows.Forms.Label LblColonShowVoucherNo4;
        private System.Windows.Forms.ComboBox CmbShowVoucherNo4;
        private System.Windows.Forms.Label LblShowColumnBalance5;
        private System.Windows.Forms.Label LblColonShowColumnBalance5;
        private System.Windows.Forms.ComboBox CmbShowColumnBalance5;
        private System.Windows.Forms.Label LblShowColumnInterest6;
        private System.Windows.Forms.Label LblColonShowColumnInterest6;
        private System.Windows.Forms.ComboBox CmbShowColumnInterest6;
        private System.Windows.Forms.Label LblShowColumnDays7;
        private System.Windows.Forms.Label LblColonShowColumnDays7;
        private System.Windows.Forms.ComboBox CmbShowColumnDays7;
        private System.Windows.Forms.Label LblShowColumnDrCrValue8;
        private System.Windows.Forms.Label LblColonShowColumnDrCrValue8;
        private System.Windows.Forms.ComboBox CmbShowColumnDrCrValue8;
        private System.Windows.Forms.Label LblShowColumnNarration9;
        private System.Windows.Forms.Label LblColonShowColumnNarration9;
        private System.Windows.Forms.ComboBox CmbShowColumnNarration9;
        private System.Windows.Forms.Label LblWriteNarrationSameasDescription10;
        private System.Windows.Forms.Label LblColonWriteNarrationSameasDescription10;
        private System.Windows.Forms.ComboBox CmbWriteNarrationSameasDescription10;
        private System.Windows.Forms.Label LblWarningMessageOnInterestRateZero11;
        private System.Windows.Forms.Label LblColonWarningMessageOnInterestRateZero11;
        private System.Windows.Forms.ComboBox CmbWarningMessageOnInterestRateZero11;
        private System.Windows.Forms.Label LblShowCalculator12;
        private System.Windows.Forms.Label LblColonShowCalculator12;
        private System.Windows.Forms.ComboBox CmbShowCalculator12;
        private System.Windows.Forms.Label LblSetDescriptionName13;
        private System.Windows.Forms.Label LblColonSetDescriptionName13;
        private System.Windows.Forms.TextBox TxtSetDescriptionName13;
        private System.Windows.Forms.Label LblSetNarrationName14;
        private System.Windows.Forms.Label LblColonSetNarrationName14;
        private System.Windows.Forms.TextBox TxtSetNarrationName14;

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
            this.LblSetVoucherName1 = new System.Windows.Forms.Label();
            this.LblColonSetVoucherName1 = new System.Windows.Forms.Label();
            this.TxtSetVoucherName1 = new System.Windows.Forms.TextBox();
            this.LblTabStopDateTime2 = new System.Windows.Forms.Label();
            this.LblColonTabStopDateTime2 = new System.Windows.Forms.Label();
            this.CmbTabStopDateTime2 = new System.Windows.Forms.ComboBox();
            this.LblResetAutomaticallyDateTime3 = new System.Windows.Forms.Label();
            this.LblColonResetAutomaticallyDateTime3 = new System.Windows.Forms.Label();
            this.CmbResetAutomaticallyDateTime3 = new System.Windows.Forms.ComboBox();
            this.LblShowVoucherNo4 = new System.Windows.Forms.Label();
            this.LblColonShowVoucherNo4 = new System.Windows.Forms.Label();
            this.CmbShowVoucherNo4 = new System.Windows.Forms.ComboBox();
            this.LblShowColumnBalance5 = new System.Windows.Forms.Label();
            this.LblColonShowColumnBalance5 = new System.Windows.Forms.Label();
            this.CmbShowColumnBalance5 = new System.Windows.Forms.ComboBox();
            this.LblShowColumnInterest6 = new System.Windows.Forms.Label();
            this.LblColonShowColumnInterest6 = new System.Windows.Forms.Label();
            this.CmbShowColumnInterest6 = new System.Windows.Forms.ComboBox();
            this.LblShowColumnDays7 = new System.Windows.Forms.Label();
            this.LblColonShowColumnDays7 = new System.Windows.Forms.Label();
            this.CmbShowColumnDays7 = new System.Windows.Forms.ComboBox();
            this.LblShowColumnDrCrValue8 = new System.Windows.Forms.Label();
            this.LblColonShowColumnDrCrValue8 = new System.Windows.Forms.Label();
            this.CmbShowColumnDrCrValue8 = new System.Windows.Forms.ComboBox();
            this.LblShowColumnNarration9 = new System.Windows.Forms.Label();
            this.LblColonShowColumnNarration9 = new System.Windows.Forms.Label();
            this.CmbShowColumnNarration9 = new System.Windows.Forms.ComboBox();
            this.LblWriteNarrationSameasDescription10 = new System.Windows.Forms.Label();
            this.LblColonWriteNarrationSameasDescription10 = new System.Windows.Forms.Label();
            this.CmbWriteNarrationSameasDescription10 = new System.Windows.Forms.ComboBox();
            this.LblWarningMessageOnInterestRateZero11 = new System.Windows.Forms.Label();
            this.LblColonWarningMessageOnInterestRateZero11 = new System.Windows.Forms.Label();
            this.CmbWarningMessageOnInterestRateZero11 = new System.Windows.Forms.ComboBox();
            this.LblShowCalculator12 = new System.Windows.Forms.Label();
            this.LblColonShowCalculator12 = new System.Windows.Forms.Label();
            this.CmbShowCalculator12 = new System.Windows.Forms.ComboBox();
            this.LblSetDescriptionName13 = new System.Windows.Forms.Label();
            this.LblColonSetDescriptionName13 = new System.Windows.Forms.Label();
            this.TxtSetDescriptionName13 = new System.Windows.Forms.TextBox();
            this.LblSetNarrationName14 = new System.Windows.Forms.Label();
            this.LblColonSetNarrationName14 = new System.Windows.Forms.Label();
            this.TxtSetNarrationName14 = new System.Windows.Forms.TextBox();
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
            this.tableLayoutPanel1.Controls.Add(this.LblSetVoucherName1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSetVoucherName1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.TxtSetVoucherName1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblTabStopDateTime2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblColonTabStopDateTime2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.CmbTabStopDateTime2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblResetAutomaticallyDateTime3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblColonResetAutomaticallyDateTime3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.CmbResetAutomaticallyDateTime3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblShowVoucherNo4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowVoucherNo4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowVoucherNo4, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblShowColumnBalance5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowColumnBalance5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowColumnBalance5, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblShowColumnInterest6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowColumnInterest6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowColumnInterest6, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblShowColumnDays7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowColumnDays7, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowColumnDays7, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblShowColumnDrCrValue8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowColumnDrCrValue8, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowColumnDrCrValue8, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.LblShowColumnNarration9, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowColumnNarration9, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowColumnNarration9, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.LblWriteNarrationSameasDescription10, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.LblColonWriteNarrationSameasDescription10, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.CmbWriteNarrationSameasDescription10, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.LblWarningMessageOnInterestRateZero11, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.LblColonWarningMessageOnInterestRateZero11, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.CmbWarningMessageOnInterestRateZero11, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.LblShowCalculator12, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowCalculator12, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowCalculator12, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.LblSetDescriptionName13, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSetDescriptionName13, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.TxtSetDescriptionName13, 3, 13);
            this.tableLayoutPanel1.Controls.Add(this.LblSetNarrationName14, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.LblColonSetNarrationName14, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.TxtSetNarrationName14, 3, 14);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 16;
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1122, 720);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // LblSetVoucherName1
            // 
            this.LblSetVoucherName1.AutoSize = true;
            this.LblSetVoucherName1.Location = new System.Drawing.Point(48, 45);
            this.LblSetVoucherName1.Name = "LblSetVoucherName1";
            this.LblSetVoucherName1.Size = new System.Drawing.Size(400, 21);
            this.LblSetVoucherName1.TabIndex = 1;
            this.LblSetVoucherName1.Text = "Voucher Name (up to 25 letters)";
            this.LblSetVoucherName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSetVoucherName1
            // 
            this.LblColonSetVoucherName1.AutoSize = true;
            this.LblColonSetVoucherName1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSetVoucherName1.Location = new System.Drawing.Point(735, 45);
            this.LblColonSetVoucherName1.Name = "LblColonSetVoucherName1";
            this.LblColonSetVoucherName1.Size = new System.Drawing.Size(14, 21);
            this.LblColonSetVoucherName1.TabIndex = 1;
            this.LblColonSetVoucherName1.Text = ":";
            this.LblColonSetVoucherName1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtSetVoucherName1
            // 
            this.TxtSetVoucherName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSetVoucherName1.MaxLength = 25;
            this.TxtSetVoucherName1.Location = new System.Drawing.Point(780, 48);
            this.TxtSetVoucherName1.Name = "TxtSetVoucherName1";
            this.TxtSetVoucherName1.Size = new System.Drawing.Size(290, 29);
            this.TxtSetVoucherName1.TabIndex = 1;
            // 
            // LblTabStopDateTime2
            // 
            this.LblTabStopDateTime2.AutoSize = true;
            this.LblTabStopDateTime2.Location = new System.Drawing.Point(48, 90);
            this.LblTabStopDateTime2.Name = "LblTabStopDateTime2";
            this.LblTabStopDateTime2.Size = new System.Drawing.Size(400, 21);
            this.LblTabStopDateTime2.TabIndex = 2;
            this.LblTabStopDateTime2.Text = "Tab Stop On Date";
            this.LblTabStopDateTime2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonTabStopDateTime2
            // 
            this.LblColonTabStopDateTime2.AutoSize = true;
            this.LblColonTabStopDateTime2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonTabStopDateTime2.Location = new System.Drawing.Point(735, 90);
            this.LblColonTabStopDateTime2.Name = "LblColonTabStopDateTime2";
            this.LblColonTabStopDateTime2.Size = new System.Drawing.Size(14, 21);
            this.LblColonTabStopDateTime2.TabIndex = 2;
            this.LblColonTabStopDateTime2.Text = ":";
            this.LblColonTabStopDateTime2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbTabStopDateTime2
            // 
            this.CmbTabStopDateTime2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbTabStopDateTime2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbTabStopDateTime2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbTabStopDateTime2.FormattingEnabled = true;
            this.CmbTabStopDateTime2.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbTabStopDateTime2.Location = new System.Drawing.Point(780, 93);
            this.CmbTabStopDateTime2.Name = "CmbTabStopDateTime2";
            this.CmbTabStopDateTime2.Size = new System.Drawing.Size(121, 29);
            this.CmbTabStopDateTime2.TabIndex = 2;
            // 
            // LblResetAutomaticallyDateTime3
            // 
            this.LblResetAutomaticallyDateTime3.AutoSize = true;
            this.LblResetAutomaticallyDateTime3.Location = new System.Drawing.Point(48, 135);
            this.LblResetAutomaticallyDateTime3.Name = "LblResetAutomaticallyDateTime3";
            this.LblResetAutomaticallyDateTime3.Size = new System.Drawing.Size(400, 21);
            this.LblResetAutomaticallyDateTime3.TabIndex = 3;
            this.LblResetAutomaticallyDateTime3.Text = "Reset (Date) Automatically When New Voucher Saved";
            this.LblResetAutomaticallyDateTime3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonResetAutomaticallyDateTime3
            // 
            this.LblColonResetAutomaticallyDateTime3.AutoSize = true;
            this.LblColonResetAutomaticallyDateTime3.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonResetAutomaticallyDateTime3.Location = new System.Drawing.Point(735, 135);
            this.LblColonResetAutomaticallyDateTime3.Name = "LblColonResetAutomaticallyDateTime3";
            this.LblColonResetAutomaticallyDateTime3.Size = new System.Drawing.Size(14, 21);
            this.LblColonResetAutomaticallyDateTime3.TabIndex = 3;
            this.LblColonResetAutomaticallyDateTime3.Text = ":";
            this.LblColonResetAutomaticallyDateTime3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbResetAutomaticallyDateTime3
            // 
            this.CmbResetAutomaticallyDateTime3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbResetAutomaticallyDateTime3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbResetAutomaticallyDateTime3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbResetAutomaticallyDateTime3.FormattingEnabled = true;
            this.CmbResetAutomaticallyDateTime3.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbResetAutomaticallyDateTime3.Location = new System.Drawing.Point(780, 138);
            this.CmbResetAutomaticallyDateTime3.Name = "CmbResetAutomaticallyDateTime3";
            this.CmbResetAutomaticallyDateTime3.Size = new System.Drawing.Size(121, 29);
            this.CmbResetAutomaticallyDateTime3.TabIndex = 3;
            // 
            // LblShowVoucherNo4
            // 
            this.LblShowVoucherNo4.AutoSize = true;
            this.LblShowVoucherNo4.Location = new System.Drawing.Point(48, 180);
            this.LblShowVoucherNo4.Name = "LblShowVoucherNo4";
            this.LblShowVoucherNo4.Size = new System.Drawing.Size(400, 21);
            this.LblShowVoucherNo4.TabIndex = 4;
            this.LblShowVoucherNo4.Text = "Show Voucher No";
            this.LblShowVoucherNo4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowVoucherNo4
            // 
            this.LblColonShowVoucherNo4.AutoSize = true;
            this.LblColonShowVoucherNo4.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowVoucherNo4.Location = new System.Drawing.Point(735, 180);
            this.LblColonShowVoucherNo4.Name = "LblColonShowVoucherNo4";
            this.LblColonShowVoucherNo4.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowVoucherNo4.TabIndex = 4;
            this.LblColonShowVoucherNo4.Text = ":";
            this.LblColonShowVoucherNo4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowVoucherNo4
            // 
            this.CmbShowVoucherNo4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowVoucherNo4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowVoucherNo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowVoucherNo4.FormattingEnabled = true;
            this.CmbShowVoucherNo4.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowVoucherNo4.Location = new System.Drawing.Point(780, 183);
            this.CmbShowVoucherNo4.Name = "CmbShowVoucherNo4";
            this.CmbShowVoucherNo4.Size = new System.Drawing.Size(121, 29);
            this.CmbShowVoucherNo4.TabIndex = 4;
            // 
            // LblShowColumnBalance5
            // 
            this.LblShowColumnBalance5.AutoSize = true;
            this.LblShowColumnBalance5.Location = new System.Drawing.Point(48, 225);
            this.LblShowColumnBalance5.Name = "LblShowColumnBalance5";
            this.LblShowColumnBalance5.Size = new System.Drawing.Size(400, 21);
            this.LblShowColumnBalance5.TabIndex = 5;
            this.LblShowColumnBalance5.Text = "Show Column Balance";
            this.LblShowColumnBalance5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowColumnBalance5
            // 
            this.LblColonShowColumnBalance5.AutoSize = true;
            this.LblColonShowColumnBalance5.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowColumnBalance5.Location = new System.Drawing.Point(735, 225);
            this.LblColonShowColumnBalance5.Name = "LblColonShowColumnBalance5";
            this.LblColonShowColumnBalance5.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowColumnBalance5.TabIndex = 5;
            this.LblColonShowColumnBalance5.Text = ":";
            this.LblColonShowColumnBalance5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowColumnBalance5
            // 
            this.CmbShowColumnBalance5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowColumnBalance5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowColumnBalance5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowColumnBalance5.FormattingEnabled = true;
            this.CmbShowColumnBalance5.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowColumnBalance5.Location = new System.Drawing.Point(780, 228);
            this.CmbShowColumnBalance5.Name = "CmbShowColumnBalance5";
            this.CmbShowColumnBalance5.Size = new System.Drawing.Size(121, 29);
            this.CmbShowColumnBalance5.TabIndex = 5;
            // 
            // LblShowColumnInterest6
            // 
            this.LblShowColumnInterest6.AutoSize = true;
            this.LblShowColumnInterest6.Location = new System.Drawing.Point(48, 270);
            this.LblShowColumnInterest6.Name = "LblShowColumnInterest6";
            this.LblShowColumnInterest6.Size = new System.Drawing.Size(400, 21);
            this.LblShowColumnInterest6.TabIndex = 6;
            this.LblShowColumnInterest6.Text = "Show Column Interest";
            this.LblShowColumnInterest6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowColumnInterest6
            // 
            this.LblColonShowColumnInterest6.AutoSize = true;
            this.LblColonShowColumnInterest6.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowColumnInterest6.Location = new System.Drawing.Point(735, 270);
            this.LblColonShowColumnInterest6.Name = "LblColonShowColumnInterest6";
            this.LblColonShowColumnInterest6.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowColumnInterest6.TabIndex = 6;
            this.LblColonShowColumnInterest6.Text = ":";
            this.LblColonShowColumnInterest6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowColumnInterest6
            // 
            this.CmbShowColumnInterest6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowColumnInterest6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowColumnInterest6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowColumnInterest6.FormattingEnabled = true;
            this.CmbShowColumnInterest6.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowColumnInterest6.Location = new System.Drawing.Point(780, 273);
            this.CmbShowColumnInterest6.Name = "CmbShowColumnInterest6";
            this.CmbShowColumnInterest6.Size = new System.Drawing.Size(121, 29);
            this.CmbShowColumnInterest6.TabIndex = 6;
            // 
            // LblShowColumnDays7
            // 
            this.LblShowColumnDays7.AutoSize = true;
            this.LblShowColumnDays7.Location = new System.Drawing.Point(48, 315);
            this.LblShowColumnDays7.Name = "LblShowColumnDays7";
            this.LblShowColumnDays7.Size = new System.Drawing.Size(400, 21);
            this.LblShowColumnDays7.TabIndex = 7;
            this.LblShowColumnDays7.Text = "Show Column Days";
            this.LblShowColumnDays7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowColumnDays7
            // 
            this.LblColonShowColumnDays7.AutoSize = true;
            this.LblColonShowColumnDays7.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowColumnDays7.Location = new System.Drawing.Point(735, 315);
            this.LblColonShowColumnDays7.Name = "LblColonShowColumnDays7";
            this.LblColonShowColumnDays7.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowColumnDays7.TabIndex = 7;
            this.LblColonShowColumnDays7.Text = ":";
            this.LblColonShowColumnDays7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowColumnDays7
            // 
            this.CmbShowColumnDays7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowColumnDays7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowColumnDays7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowColumnDays7.FormattingEnabled = true;
            this.CmbShowColumnDays7.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowColumnDays7.Location = new System.Drawing.Point(780, 318);
            this.CmbShowColumnDays7.Name = "CmbShowColumnDays7";
            this.CmbShowColumnDays7.Size = new System.Drawing.Size(121, 29);
            this.CmbShowColumnDays7.TabIndex = 7;
            // 
            // LblShowColumnDrCrValue8
            // 
            this.LblShowColumnDrCrValue8.AutoSize = true;
            this.LblShowColumnDrCrValue8.Location = new System.Drawing.Point(48, 360);
            this.LblShowColumnDrCrValue8.Name = "LblShowColumnDrCrValue8";
            this.LblShowColumnDrCrValue8.Size = new System.Drawing.Size(400, 21);
            this.LblShowColumnDrCrValue8.TabIndex = 8;
            this.LblShowColumnDrCrValue8.Text = "Show Column Dr/Cr";
            this.LblShowColumnDrCrValue8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowColumnDrCrValue8
            // 
            this.LblColonShowColumnDrCrValue8.AutoSize = true;
            this.LblColonShowColumnDrCrValue8.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowColumnDrCrValue8.Location = new System.Drawing.Point(735, 360);
            this.LblColonShowColumnDrCrValue8.Name = "LblColonShowColumnDrCrValue8";
            this.LblColonShowColumnDrCrValue8.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowColumnDrCrValue8.TabIndex = 8;
            this.LblColonShowColumnDrCrValue8.Text = ":";
            this.LblColonShowColumnDrCrValue8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowColumnDrCrValue8
            // 
            this.CmbShowColumnDrCrValue8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowColumnDrCrValue8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowColumnDrCrValue8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowColumnDrCrValue8.FormattingEnabled = true;
            this.CmbShowColumnDrCrValue8.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowColumnDrCrValue8.Location = new System.Drawing.Point(780, 363);
            this.CmbShowColumnDrCrValue8.Name = "CmbShowColumnDrCrValue8";
            this.CmbShowColumnDrCrValue8.Size = new System.Drawing.Size(121, 29);
            this.CmbShowColumnDrCrValue8.TabIndex = 8;
            // 
            // LblShowColumnNarration9
            // 
            this.LblShowColumnNarration9.AutoSize = true;
            this.LblShowColumnNarration9.Location = new System.Drawing.Point(48, 405);
            this.LblShowColumnNarration9.Name = "LblShowColumnNarration9";
            this.LblShowColumnNarration9.Size = new System.Drawing.Size(400, 21);
            this.LblShowColumnNarration9.TabIndex = 9;
            this.LblShowColumnNarration9.Text = "Show Column Narration";
            this.LblShowColumnNarration9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowColumnNarration9
            // 
            this.LblColonShowColumnNarration9.AutoSize = true;
            this.LblColonShowColumnNarration9.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowColumnNarration9.Location = new System.Drawing.Point(735, 405);
            this.LblColonShowColumnNarration9.Name = "LblColonShowColumnNarration9";
            this.LblColonShowColumnNarration9.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowColumnNarration9.TabIndex = 9;
            this.LblColonShowColumnNarration9.Text = ":";
            this.LblColonShowColumnNarration9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowColumnNarration9
            // 
            this.CmbShowColumnNarration9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowColumnNarration9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowColumnNarration9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowColumnNarration9.FormattingEnabled = true;
            this.CmbShowColumnNarration9.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowColumnNarration9.Location = new System.Drawing.Point(780, 408);
            this.CmbShowColumnNarration9.Name = "CmbShowColumnNarration9";
            this.CmbShowColumnNarration9.Size = new System.Drawing.Size(121, 29);
            this.CmbShowColumnNarration9.TabIndex = 9;
            // 
            // LblWriteNarrationSameasDescription10
            // 
            this.LblWriteNarrationSameasDescription10.AutoSize = true;
            this.LblWriteNarrationSameasDescription10.Location = new System.Drawing.Point(48, 450);
            this.LblWriteNarrationSameasDescription10.Name = "LblWriteNarrationSameasDescription10";
            this.LblWriteNarrationSameasDescription10.Size = new System.Drawing.Size(400, 21);
            this.LblWriteNarrationSameasDescription10.TabIndex = 10;
            this.LblWriteNarrationSameasDescription10.Text = "Write Narration Same as Description";
            this.LblWriteNarrationSameasDescription10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonWriteNarrationSameasDescription10
            // 
            this.LblColonWriteNarrationSameasDescription10.AutoSize = true;
            this.LblColonWriteNarrationSameasDescription10.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonWriteNarrationSameasDescription10.Location = new System.Drawing.Point(735, 450);
            this.LblColonWriteNarrationSameasDescription10.Name = "LblColonWriteNarrationSameasDescription10";
            this.LblColonWriteNarrationSameasDescription10.Size = new System.Drawing.Size(14, 21);
            this.LblColonWriteNarrationSameasDescription10.TabIndex = 10;
            this.LblColonWriteNarrationSameasDescription10.Text = ":";
            this.LblColonWriteNarrationSameasDescription10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbWriteNarrationSameasDescription10
            // 
            this.CmbWriteNarrationSameasDescription10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbWriteNarrationSameasDescription10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbWriteNarrationSameasDescription10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbWriteNarrationSameasDescription10.FormattingEnabled = true;
            this.CmbWriteNarrationSameasDescription10.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbWriteNarrationSameasDescription10.Location = new System.Drawing.Point(780, 453);
            this.CmbWriteNarrationSameasDescription10.Name = "CmbWriteNarrationSameasDescription10";
            this.CmbWriteNarrationSameasDescription10.Size = new System.Drawing.Size(121, 29);
            this.CmbWriteNarrationSameasDescription10.TabIndex = 10;
            // 
            // LblWarningMessageOnInterestRateZero11
            // 
            this.LblWarningMessageOnInterestRateZero11.AutoSize = true;
            this.LblWarningMessageOnInterestRateZero11.Location = new System.Drawing.Point(48, 495);
            this.LblWarningMessageOnInterestRateZero11.Name = "LblWarningMessageOnInterestRateZero11";
            this.LblWarningMessageOnInterestRateZero11.Size = new System.Drawing.Size(400, 21);
            this.LblWarningMessageOnInterestRateZero11.TabIndex = 11;
            this.LblWarningMessageOnInterestRateZero11.Text = "Warning Message On Interest Rate Zero";
            this.LblWarningMessageOnInterestRateZero11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonWarningMessageOnInterestRateZero11
            // 
            this.LblColonWarningMessageOnInterestRateZero11.AutoSize = true;
            this.LblColonWarningMessageOnInterestRateZero11.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonWarningMessageOnInterestRateZero11.Location = new System.Drawing.Point(735, 495);
            this.LblColonWarningMessageOnInterestRateZero11.Name = "LblColonWarningMessageOnInterestRateZero11";
            this.LblColonWarningMessageOnInterestRateZero11.Size = new System.Drawing.Size(14, 21);
            this.LblColonWarningMessageOnInterestRateZero11.TabIndex = 11;
            this.LblColonWarningMessageOnInterestRateZero11.Text = ":";
            this.LblColonWarningMessageOnInterestRateZero11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbWarningMessageOnInterestRateZero11
            // 
            this.CmbWarningMessageOnInterestRateZero11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbWarningMessageOnInterestRateZero11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbWarningMessageOnInterestRateZero11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbWarningMessageOnInterestRateZero11.FormattingEnabled = true;
            this.CmbWarningMessageOnInterestRateZero11.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbWarningMessageOnInterestRateZero11.Location = new System.Drawing.Point(780, 498);
            this.CmbWarningMessageOnInterestRateZero11.Name = "CmbWarningMessageOnInterestRateZero11";
            this.CmbWarningMessageOnInterestRateZero11.Size = new System.Drawing.Size(121, 29);
            this.CmbWarningMessageOnInterestRateZero11.TabIndex = 11;
            // 
            // LblShowCalculator12
            // 
            this.LblShowCalculator12.AutoSize = true;
            this.LblShowCalculator12.Location = new System.Drawing.Point(48, 540);
            this.LblShowCalculator12.Name = "LblShowCalculator12";
            this.LblShowCalculator12.Size = new System.Drawing.Size(400, 21);
            this.LblShowCalculator12.TabIndex = 12;
            this.LblShowCalculator12.Text = "Show Calculator";
            this.LblShowCalculator12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowCalculator12
            // 
            this.LblColonShowCalculator12.AutoSize = true;
            this.LblColonShowCalculator12.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowCalculator12.Location = new System.Drawing.Point(735, 540);
            this.LblColonShowCalculator12.Name = "LblColonShowCalculator12";
            this.LblColonShowCalculator12.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowCalculator12.TabIndex = 12;
            this.LblColonShowCalculator12.Text = ":";
            this.LblColonShowCalculator12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowCalculator12
            // 
            this.CmbShowCalculator12.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowCalculator12.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowCalculator12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowCalculator12.FormattingEnabled = true;
            this.CmbShowCalculator12.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowCalculator12.Location = new System.Drawing.Point(780, 543);
            this.CmbShowCalculator12.Name = "CmbShowCalculator12";
            this.CmbShowCalculator12.Size = new System.Drawing.Size(121, 29);
            this.CmbShowCalculator12.TabIndex = 12;
            // 
            // LblSetDescriptionName13
            // 
            this.LblSetDescriptionName13.AutoSize = true;
            this.LblSetDescriptionName13.Location = new System.Drawing.Point(48, 585);
            this.LblSetDescriptionName13.Name = "LblSetDescriptionName13";
            this.LblSetDescriptionName13.Size = new System.Drawing.Size(400, 21);
            this.LblSetDescriptionName13.TabIndex = 13;
            this.LblSetDescriptionName13.Text = "Description Name (up to 15 letters)";
            this.LblSetDescriptionName13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSetDescriptionName13
            // 
            this.LblColonSetDescriptionName13.AutoSize = true;
            this.LblColonSetDescriptionName13.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSetDescriptionName13.Location = new System.Drawing.Point(735, 585);
            this.LblColonSetDescriptionName13.Name = "LblColonSetDescriptionName13";
            this.LblColonSetDescriptionName13.Size = new System.Drawing.Size(14, 21);
            this.LblColonSetDescriptionName13.TabIndex = 13;
            this.LblColonSetDescriptionName13.Text = ":";
            this.LblColonSetDescriptionName13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtSetDescriptionName13
            // 
            this.TxtSetDescriptionName13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSetDescriptionName13.MaxLength = 15;
            this.TxtSetDescriptionName13.Location = new System.Drawing.Point(780, 588);
            this.TxtSetDescriptionName13.Name = "TxtSetDescriptionName13";
            this.TxtSetDescriptionName13.Size = new System.Drawing.Size(290, 29);
            this.TxtSetDescriptionName13.TabIndex = 13;
            // 
            // LblSetNarrationName14
            // 
            this.LblSetNarrationName14.AutoSize = true;
            this.LblSetNarrationName14.Location = new System.Drawing.Point(48, 630);
            this.LblSetNarrationName14.Name = "LblSetNarrationName14";
            this.LblSetNarrationName14.Size = new System.Drawing.Size(400, 21);
            this.LblSetNarrationName14.TabIndex = 14;
            this.LblSetNarrationName14.Text = "Narration Name (up to 15 letters)";
            this.LblSetNarrationName14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonSetNarrationName14
            // 
            this.LblColonSetNarrationName14.AutoSize = true;
            this.LblColonSetNarrationName14.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonSetNarrationName14.Location = new System.Drawing.Point(735, 630);
            this.LblColonSetNarrationName14.Name = "LblColonSetNarrationName14";
            this.LblColonSetNarrationName14.Size = new System.Drawing.Size(14, 21);
            this.LblColonSetNarrationName14.TabIndex = 14;
            this.LblColonSetNarrationName14.Text = ":";
            this.LblColonSetNarrationName14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtSetNarrationName14
            // 
            this.TxtSetNarrationName14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSetNarrationName14.MaxLength = 15;
            this.TxtSetNarrationName14.Location = new System.Drawing.Point(780, 633);
            this.TxtSetNarrationName14.Name = "TxtSetNarrationName14";
            this.TxtSetNarrationName14.Size = new System.Drawing.Size(290, 29);
            this.TxtSetNarrationName14.TabIndex = 14;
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
            this.PanelTabellayoutValuesMain.Size = new System.Drawing.Size(1122, 722);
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
            // InterestCalculator_formConfigration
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
            this.Name = "InterestCalculator_formConfigration";
            this.Text = " Configuration...";
            this.Load += new System.EventHandler(this.InterestCalculator_formConfigration_Load);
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
