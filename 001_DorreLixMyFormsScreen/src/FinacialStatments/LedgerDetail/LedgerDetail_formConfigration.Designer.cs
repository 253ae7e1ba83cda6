namespace DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail
{
    partial class LedgerDetail_formConfigration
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
        private System.Windows.Forms.Label LblShowCalculator1;
        private System.Windows.Forms.Label LblColonShowCalculator1;
        private System.Windows.Forms.ComboBox CmbShowCalculator1;
        private System.Windows.Forms.Label LblShowCompanyBooksDate2;
        private System.Windows.Forms.Label LblColonShowCompanyBooksDate2;
        private System.Windows.Forms.ComboBox CmbShowCompanyBooksDate2;
        private System.Windows.Forms.Label LblShowColumnVoucherNo3;
        private System.Windows.Forms.Label LblColonShowColumnVoucherNo3;
        private System.Windows.Forms.ComboBox CmbShowColumnVoucherNo3;
        private System.Windows.Forms.Label LblShowColumnBalance4;
        private System.Windows.Forms.Label LblColonShowColumnBalance4;
        private System.Windows.Forms.ComboBox CmbShowColumnBalance4;
        private System.Windows.Forms.Label LblShowColumnInterest5;
        private System.Windows.Forms.Label LblColonShowColumnInterest5;
        private System.Windows.Forms.ComboBox CmbShowColumnInterest5;
        private System.Windows.Forms.Label LblShowColumnDays6;
        private System.Windows.Forms.Label LblColonShowColumnDays6;
        private System.Windows.Forms.ComboBox CmbShowColumnDays6;
        private System.Windows.Forms.Label LblShowColumnDrCrValue7;
        private System.Windows.Forms.Label LblColonShowColumnDrCrValue7;
        private System.Windows.Forms.ComboBox CmbShowColumnDrCrValue7;
        private System.Windows.Forms.Label LblShowColumnNarration8;
        private System.Windows.Forms.Label LblColonShowColumnNarration8;
        private System.Windows.Forms.ComboBox CmbShowColumnNarration8;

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
            this.LblShowCalculator1 = new System.Windows.Forms.Label();
            this.LblColonShowCalculator1 = new System.Windows.Forms.Label();
            this.CmbShowCalculator1 = new System.Windows.Forms.ComboBox();
            this.LblShowCompanyBooksDate2 = new System.Windows.Forms.Label();
            this.LblColonShowCompanyBooksDate2 = new System.Windows.Forms.Label();
            this.CmbShowCompanyBooksDate2 = new System.Windows.Forms.ComboBox();
            this.LblShowColumnVoucherNo3 = new System.Windows.Forms.Label();
            this.LblColonShowColumnVoucherNo3 = new System.Windows.Forms.Label();
            this.CmbShowColumnVoucherNo3 = new System.Windows.Forms.ComboBox();
            this.LblShowColumnBalance4 = new System.Windows.Forms.Label();
            this.LblColonShowColumnBalance4 = new System.Windows.Forms.Label();
            this.CmbShowColumnBalance4 = new System.Windows.Forms.ComboBox();
            this.LblShowColumnInterest5 = new System.Windows.Forms.Label();
            this.LblColonShowColumnInterest5 = new System.Windows.Forms.Label();
            this.CmbShowColumnInterest5 = new System.Windows.Forms.ComboBox();
            this.LblShowColumnDays6 = new System.Windows.Forms.Label();
            this.LblColonShowColumnDays6 = new System.Windows.Forms.Label();
            this.CmbShowColumnDays6 = new System.Windows.Forms.ComboBox();
            this.LblShowColumnDrCrValue7 = new System.Windows.Forms.Label();
            this.LblColonShowColumnDrCrValue7 = new System.Windows.Forms.Label();
            this.CmbShowColumnDrCrValue7 = new System.Windows.Forms.ComboBox();
            this.LblShowColumnNarration8 = new System.Windows.Forms.Label();
            this.LblColonShowColumnNarration8 = new System.Windows.Forms.Label();
            this.CmbShowColumnNarration8 = new System.Windows.Forms.ComboBox();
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
            this.tableLayoutPanel1.Controls.Add(this.LblShowCalculator1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowCalculator1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowCalculator1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblShowCompanyBooksDate2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowCompanyBooksDate2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowCompanyBooksDate2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblShowColumnVoucherNo3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowColumnVoucherNo3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowColumnVoucherNo3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblShowColumnBalance4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowColumnBalance4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowColumnBalance4, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblShowColumnInterest5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowColumnInterest5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowColumnInterest5, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblShowColumnDays6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowColumnDays6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowColumnDays6, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblShowColumnDrCrValue7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowColumnDrCrValue7, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowColumnDrCrValue7, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblShowColumnNarration8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.LblColonShowColumnNarration8, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowColumnNarration8, 3, 8);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1122, 450);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // LblShowCalculator1
            // 
            this.LblShowCalculator1.AutoSize = true;
            this.LblShowCalculator1.Location = new System.Drawing.Point(48, 45);
            this.LblShowCalculator1.Name = "LblShowCalculator1";
            this.LblShowCalculator1.Size = new System.Drawing.Size(400, 21);
            this.LblShowCalculator1.TabIndex = 1;
            this.LblShowCalculator1.Text = "Show Calculator";
            this.LblShowCalculator1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowCalculator1
            // 
            this.LblColonShowCalculator1.AutoSize = true;
            this.LblColonShowCalculator1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowCalculator1.Location = new System.Drawing.Point(735, 45);
            this.LblColonShowCalculator1.Name = "LblColonShowCalculator1";
            this.LblColonShowCalculator1.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowCalculator1.TabIndex = 1;
            this.LblColonShowCalculator1.Text = ":";
            this.LblColonShowCalculator1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowCalculator1
            // 
            this.CmbShowCalculator1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowCalculator1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowCalculator1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowCalculator1.FormattingEnabled = true;
            this.CmbShowCalculator1.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowCalculator1.Location = new System.Drawing.Point(780, 48);
            this.CmbShowCalculator1.Name = "CmbShowCalculator1";
            this.CmbShowCalculator1.Size = new System.Drawing.Size(121, 29);
            this.CmbShowCalculator1.TabIndex = 1;
            // 
            // LblShowCompanyBooksDate2
            // 
            this.LblShowCompanyBooksDate2.AutoSize = true;
            this.LblShowCompanyBooksDate2.Location = new System.Drawing.Point(48, 90);
            this.LblShowCompanyBooksDate2.Name = "LblShowCompanyBooksDate2";
            this.LblShowCompanyBooksDate2.Size = new System.Drawing.Size(400, 21);
            this.LblShowCompanyBooksDate2.TabIndex = 2;
            this.LblShowCompanyBooksDate2.Text = "Show Company Books Date";
            this.LblShowCompanyBooksDate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowCompanyBooksDate2
            // 
            this.LblColonShowCompanyBooksDate2.AutoSize = true;
            this.LblColonShowCompanyBooksDate2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowCompanyBooksDate2.Location = new System.Drawing.Point(735, 90);
            this.LblColonShowCompanyBooksDate2.Name = "LblColonShowCompanyBooksDate2";
            this.LblColonShowCompanyBooksDate2.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowCompanyBooksDate2.TabIndex = 2;
            this.LblColonShowCompanyBooksDate2.Text = ":";
            this.LblColonShowCompanyBooksDate2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowCompanyBooksDate2
            // 
            this.CmbShowCompanyBooksDate2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowCompanyBooksDate2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowCompanyBooksDate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowCompanyBooksDate2.FormattingEnabled = true;
            this.CmbShowCompanyBooksDate2.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowCompanyBooksDate2.Location = new System.Drawing.Point(780, 93);
            this.CmbShowCompanyBooksDate2.Name = "CmbShowCompanyBooksDate2";
            this.CmbShowCompanyBooksDate2.Size = new System.Drawing.Size(121, 29);
            this.CmbShowCompanyBooksDate2.TabIndex = 2;
            // 
            // LblShowColumnVoucherNo3
            // 
            this.LblShowColumnVoucherNo3.AutoSize = true;
            this.LblShowColumnVoucherNo3.Location = new System.Drawing.Point(48, 135);
            this.LblShowColumnVoucherNo3.Name = "LblShowColumnVoucherNo3";
            this.LblShowColumnVoucherNo3.Size = new System.Drawing.Size(400, 21);
            this.LblShowColumnVoucherNo3.TabIndex = 3;
            this.LblShowColumnVoucherNo3.Text = "Show Column Voucher No";
            this.LblShowColumnVoucherNo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowColumnVoucherNo3
            // 
            this.LblColonShowColumnVoucherNo3.AutoSize = true;
            this.LblColonShowColumnVoucherNo3.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowColumnVoucherNo3.Location = new System.Drawing.Point(735, 135);
            this.LblColonShowColumnVoucherNo3.Name = "LblColonShowColumnVoucherNo3";
            this.LblColonShowColumnVoucherNo3.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowColumnVoucherNo3.TabIndex = 3;
            this.LblColonShowColumnVoucherNo3.Text = ":";
            this.LblColonShowColumnVoucherNo3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowColumnVoucherNo3
            // 
            this.CmbShowColumnVoucherNo3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowColumnVoucherNo3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowColumnVoucherNo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowColumnVoucherNo3.FormattingEnabled = true;
            this.CmbShowColumnVoucherNo3.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowColumnVoucherNo3.Location = new System.Drawing.Point(780, 138);
            this.CmbShowColumnVoucherNo3.Name = "CmbShowColumnVoucherNo3";
            this.CmbShowColumnVoucherNo3.Size = new System.Drawing.Size(121, 29);
            this.CmbShowColumnVoucherNo3.TabIndex = 3;
            // 
            // LblShowColumnBalance4
            // 
            this.LblShowColumnBalance4.AutoSize = true;
            this.LblShowColumnBalance4.Location = new System.Drawing.Point(48, 180);
            this.LblShowColumnBalance4.Name = "LblShowColumnBalance4";
            this.LblShowColumnBalance4.Size = new System.Drawing.Size(400, 21);
            this.LblShowColumnBalance4.TabIndex = 4;
            this.LblShowColumnBalance4.Text = "Show Column Balance";
            this.LblShowColumnBalance4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowColumnBalance4
            // 
            this.LblColonShowColumnBalance4.AutoSize = true;
            this.LblColonShowColumnBalance4.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowColumnBalance4.Location = new System.Drawing.Point(735, 180);
            this.LblColonShowColumnBalance4.Name = "LblColonShowColumnBalance4";
            this.LblColonShowColumnBalance4.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowColumnBalance4.TabIndex = 4;
            this.LblColonShowColumnBalance4.Text = ":";
            this.LblColonShowColumnBalance4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowColumnBalance4
            // 
            this.CmbShowColumnBalance4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowColumnBalance4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowColumnBalance4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowColumnBalance4.FormattingEnabled = true;
            this.CmbShowColumnBalance4.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowColumnBalance4.Location = new System.Drawing.Point(780, 183);
            this.CmbShowColumnBalance4.Name = "CmbShowColumnBalance4";
            this.CmbShowColumnBalance4.Size = new System.Drawing.Size(121, 29);
            this.CmbShowColumnBalance4.TabIndex = 4;
            // 
            // LblShowColumnInterest5
            // 
            this.LblShowColumnInterest5.AutoSize = true;
            this.LblShowColumnInterest5.Location = new System.Drawing.Point(48, 225);
            this.LblShowColumnInterest5.Name = "LblShowColumnInterest5";
            this.LblShowColumnInterest5.Size = new System.Drawing.Size(400, 21);
            this.LblShowColumnInterest5.TabIndex = 5;
            this.LblShowColumnInterest5.Text = "Show Column Interest";
            this.LblShowColumnInterest5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowColumnInterest5
            // 
            this.LblColonShowColumnInterest5.AutoSize = true;
            this.LblColonShowColumnInterest5.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowColumnInterest5.Location = new System.Drawing.Point(735, 225);
            this.LblColonShowColumnInterest5.Name = "LblColonShowColumnInterest5";
            this.LblColonShowColumnInterest5.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowColumnInterest5.TabIndex = 5;
            this.LblColonShowColumnInterest5.Text = ":";
            this.LblColonShowColumnInterest5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowColumnInterest5
            // 
            this.CmbShowColumnInterest5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowColumnInterest5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowColumnInterest5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowColumnInterest5.FormattingEnabled = true;
            this.CmbShowColumnInterest5.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowColumnInterest5.Location = new System.Drawing.Point(780, 228);
            this.CmbShowColumnInterest5.Name = "CmbShowColumnInterest5";
            this.CmbShowColumnInterest5.Size = new System.Drawing.Size(121, 29);
            this.CmbShowColumnInterest5.TabIndex = 5;
            // 
            // LblShowColumnDays6
            // 
            this.LblShowColumnDays6.AutoSize = true;
            this.LblShowColumnDays6.Location = new System.Drawing.Point(48, 270);
            this.LblShowColumnDays6.Name = "LblShowColumnDays6";
            this.LblShowColumnDays6.Size = new System.Drawing.Size(400, 21);
            this.LblShowColumnDays6.TabIndex = 6;
            this.LblShowColumnDays6.Text = "Show Column Days";
            this.LblShowColumnDays6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowColumnDays6
            // 
            this.LblColonShowColumnDays6.AutoSize = true;
            this.LblColonShowColumnDays6.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowColumnDays6.Location = new System.Drawing.Point(735, 270);
            this.LblColonShowColumnDays6.Name = "LblColonShowColumnDays6";
            this.LblColonShowColumnDays6.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowColumnDays6.TabIndex = 6;
            this.LblColonShowColumnDays6.Text = ":";
            this.LblColonShowColumnDays6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowColumnDays6
            // 
            this.CmbShowColumnDays6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowColumnDays6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowColumnDays6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowColumnDays6.FormattingEnabled = true;
            this.CmbShowColumnDays6.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowColumnDays6.Location = new System.Drawing.Point(780, 273);
            this.CmbShowColumnDays6.Name = "CmbShowColumnDays6";
            this.CmbShowColumnDays6.Size = new System.Drawing.Size(121, 29);
            this.CmbShowColumnDays6.TabIndex = 6;
            // 
            // LblShowColumnDrCrValue7
            // 
            this.LblShowColumnDrCrValue7.AutoSize = true;
            this.LblShowColumnDrCrValue7.Location = new System.Drawing.Point(48, 315);
            this.LblShowColumnDrCrValue7.Name = "LblShowColumnDrCrValue7";
            this.LblShowColumnDrCrValue7.Size = new System.Drawing.Size(400, 21);
            this.LblShowColumnDrCrValue7.TabIndex = 7;
            this.LblShowColumnDrCrValue7.Text = "Show Column Dr/Cr";
            this.LblShowColumnDrCrValue7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowColumnDrCrValue7
            // 
            this.LblColonShowColumnDrCrValue7.AutoSize = true;
            this.LblColonShowColumnDrCrValue7.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowColumnDrCrValue7.Location = new System.Drawing.Point(735, 315);
            this.LblColonShowColumnDrCrValue7.Name = "LblColonShowColumnDrCrValue7";
            this.LblColonShowColumnDrCrValue7.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowColumnDrCrValue7.TabIndex = 7;
            this.LblColonShowColumnDrCrValue7.Text = ":";
            this.LblColonShowColumnDrCrValue7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowColumnDrCrValue7
            // 
            this.CmbShowColumnDrCrValue7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowColumnDrCrValue7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowColumnDrCrValue7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowColumnDrCrValue7.FormattingEnabled = true;
            this.CmbShowColumnDrCrValue7.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowColumnDrCrValue7.Location = new System.Drawing.Point(780, 318);
            this.CmbShowColumnDrCrValue7.Name = "CmbShowColumnDrCrValue7";
            this.CmbShowColumnDrCrValue7.Size = new System.Drawing.Size(121, 29);
            this.CmbShowColumnDrCrValue7.TabIndex = 7;
            // 
            // LblShowColumnNarration8
            // 
            this.LblShowColumnNarration8.AutoSize = true;
            this.LblShowColumnNarration8.Location = new System.Drawing.Point(48, 360);
            this.LblShowColumnNarration8.Name = "LblShowColumnNarration8";
            this.LblShowColumnNarration8.Size = new System.Drawing.Size(400, 21);
            this.LblShowColumnNarration8.TabIndex = 8;
            this.LblShowColumnNarration8.Text = "Show Column Narration";
            this.LblShowColumnNarration8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblColonShowColumnNarration8
            // 
            this.LblColonShowColumnNarration8.AutoSize = true;
            this.LblColonShowColumnNarration8.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblColonShowColumnNarration8.Location = new System.Drawing.Point(735, 360);
            this.LblColonShowColumnNarration8.Name = "LblColonShowColumnNarration8";
            this.LblColonShowColumnNarration8.Size = new System.Drawing.Size(14, 21);
            this.LblColonShowColumnNarration8.TabIndex = 8;
            this.LblColonShowColumnNarration8.Text = ":";
            this.LblColonShowColumnNarration8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShowColumnNarration8
            // 
            this.CmbShowColumnNarration8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowColumnNarration8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowColumnNarration8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowColumnNarration8.FormattingEnabled = true;
            this.CmbShowColumnNarration8.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowColumnNarration8.Location = new System.Drawing.Point(780, 363);
            this.CmbShowColumnNarration8.Name = "CmbShowColumnNarration8";
            this.CmbShowColumnNarration8.Size = new System.Drawing.Size(121, 29);
            this.CmbShowColumnNarration8.TabIndex = 8;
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
            this.PanelTabellayoutValuesMain.Size = new System.Drawing.Size(1122, 452);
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
            // LedgerDetail_formConfigration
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
            this.Name = "LedgerDetail_formConfigration";
            this.Text = " Configuration...";
            this.Load += new System.EventHandler(this.LedgerDetail_formConfigration_Load);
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
