namespace DorreLix.MyFormsScreen.FinacialStatments
{
    partial class BalanceSheet_form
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
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.LblText = new System.Windows.Forms.Label();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.BtnReload = new System.Windows.Forms.Button();
            this.PanelSearchBoxAndDateTimeOuter = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.DateTimePicker_ToDate = new System.Windows.Forms.DateTimePicker();
            this.BtnFindData = new System.Windows.Forms.Button();
            this.ChkShowGroups = new System.Windows.Forms.CheckBox();
            this.ChkShowLedgers = new System.Windows.Forms.CheckBox();
            this.LblBalanceAsOn = new System.Windows.Forms.Label();
            this.TableLayoutPanelLists = new System.Windows.Forms.TableLayoutPanel();
            this.DTView_Left = new System.Windows.Forms.DataGridView();
            this.ClmLeftName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmLeftAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DTView_Right = new System.Windows.Forms.DataGridView();
            this.ClmRightName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmRightAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableLayoutPanelTotals = new System.Windows.Forms.TableLayoutPanel();
            this.LblTotalLeft = new System.Windows.Forms.Label();
            this.LblTotalRight = new System.Windows.Forms.Label();
            this.LblBooksStart = new System.Windows.Forms.Label();
            this.PanelCenterMain.SuspendLayout();
            this.PanelButtonsTop.SuspendLayout();
            this.PanelSearchBoxAndDateTimeOuter.SuspendLayout();
            this.TableLayoutPanelLists.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Right)).BeginInit();
            this.TableLayoutPanelTotals.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1030, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 610);
            this.PanelThemeRight.TabIndex = 18;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 610);
            this.PanelThemeLeft.TabIndex = 16;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1050, 20);
            this.PanelThemeTop.TabIndex = 17;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 630);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1050, 20);
            this.PanelThemeBottam.TabIndex = 19;
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.Controls.Add(this.TableLayoutPanelLists);
            this.PanelCenterMain.Controls.Add(this.TableLayoutPanelTotals);
            this.PanelCenterMain.Controls.Add(this.LblBalanceAsOn);
            this.PanelCenterMain.Controls.Add(this.PanelSearchBoxAndDateTimeOuter);
            this.PanelCenterMain.Controls.Add(this.PanelButtonsTop);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelCenterMain.Location = new System.Drawing.Point(20, 50);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1010, 580);
            this.PanelCenterMain.TabIndex = 20;
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.BtnPrint);
            this.PanelButtonsTop.Controls.Add(this.BtnReload);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(0, 0);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1010, 40);
            this.PanelButtonsTop.TabIndex = 6;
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
            // BtnPrint
            // 
            this.BtnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPrint.FlatAppearance.BorderSize = 0;
            this.BtnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnPrint.Image = global::DorreLix.Properties.Resources.Preview_16x16;
            this.BtnPrint.Location = new System.Drawing.Point(770, 0);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(120, 40);
            this.BtnPrint.TabIndex = 6;
            this.BtnPrint.TabStop = false;
            this.BtnPrint.Text = " Print";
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
            this.BtnReload.Location = new System.Drawing.Point(890, 0);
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
            // PanelSearchBoxAndDateTimeOuter
            // 
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.label2);
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.DateTimePicker_ToDate);
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.BtnFindData);
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.ChkShowGroups);
            this.PanelSearchBoxAndDateTimeOuter.Controls.Add(this.ChkShowLedgers);
            this.PanelSearchBoxAndDateTimeOuter.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSearchBoxAndDateTimeOuter.Location = new System.Drawing.Point(0, 40);
            this.PanelSearchBoxAndDateTimeOuter.Name = "PanelSearchBoxAndDateTimeOuter";
            this.PanelSearchBoxAndDateTimeOuter.Size = new System.Drawing.Size(1010, 50);
            this.PanelSearchBoxAndDateTimeOuter.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 14);
            this.label2.Text = "As On";
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 21);
            this.label2.TabIndex = 0;
            // 
            // DateTimePicker_ToDate
            // 
            this.DateTimePicker_ToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimePicker_ToDate.Location = new System.Drawing.Point(80, 10);
            this.DateTimePicker_ToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DateTimePicker_KeyDown);
            this.DateTimePicker_ToDate.Name = "DateTimePicker_ToDate";
            this.DateTimePicker_ToDate.Size = new System.Drawing.Size(150, 29);
            this.DateTimePicker_ToDate.TabIndex = 1;
            // 
            // BtnFindData
            // 
            this.BtnFindData.Location = new System.Drawing.Point(240, 8);
            this.BtnFindData.Text = "Find";
            this.BtnFindData.UseVisualStyleBackColor = true;
            this.BtnFindData.Click += new System.EventHandler(this.BtnFindData_Click);
            this.BtnFindData.Name = "BtnFindData";
            this.BtnFindData.Size = new System.Drawing.Size(90, 34);
            this.BtnFindData.TabIndex = 2;
            // 
            // ChkShowGroups
            // 
            this.ChkShowGroups.AutoSize = true;
            this.ChkShowGroups.Location = new System.Drawing.Point(340, 14);
            this.ChkShowGroups.Text = "Show Groups";
            this.ChkShowGroups.UseVisualStyleBackColor = true;
            this.ChkShowGroups.CheckedChanged += new System.EventHandler(this.ChkShow_CheckedChanged);
            this.ChkShowGroups.Name = "ChkShowGroups";
            this.ChkShowGroups.Size = new System.Drawing.Size(140, 21);
            this.ChkShowGroups.TabIndex = 3;
            // 
            // ChkShowLedgers
            // 
            this.ChkShowLedgers.AutoSize = true;
            this.ChkShowLedgers.Location = new System.Drawing.Point(490, 14);
            this.ChkShowLedgers.Text = "Show Ledgers";
            this.ChkShowLedgers.UseVisualStyleBackColor = true;
            this.ChkShowLedgers.CheckedChanged += new System.EventHandler(this.ChkShow_CheckedChanged);
            this.ChkShowLedgers.Name = "ChkShowLedgers";
            this.ChkShowLedgers.Size = new System.Drawing.Size(140, 21);
            this.ChkShowLedgers.TabIndex = 4;
            // 
            // LblBalanceAsOn
            // 
            this.LblBalanceAsOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblBalanceAsOn.Location = new System.Drawing.Point(0, 90);
            this.LblBalanceAsOn.Name = "LblBalanceAsOn";
            this.LblBalanceAsOn.Size = new System.Drawing.Size(1010, 30);
            this.LblBalanceAsOn.TabIndex = 7;
            this.LblBalanceAsOn.Text = "LblBalanceAsOn";
            this.LblBalanceAsOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TableLayoutPanelLists
            // 
            this.TableLayoutPanelLists.ColumnCount = 2;
            this.TableLayoutPanelLists.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelLists.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelLists.Controls.Add(this.DTView_Left, 0, 0);
            this.TableLayoutPanelLists.Controls.Add(this.DTView_Right, 1, 0);
            this.TableLayoutPanelLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelLists.Location = new System.Drawing.Point(0, 120);
            this.TableLayoutPanelLists.Name = "TableLayoutPanelLists";
            this.TableLayoutPanelLists.RowCount = 1;
            this.TableLayoutPanelLists.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanelLists.Size = new System.Drawing.Size(1010, 420);
            this.TableLayoutPanelLists.TabIndex = 1;
            // 
            // DTView_Left
            // 
            this.DTView_Left.AllowUserToAddRows = false;
            this.DTView_Left.AllowUserToDeleteRows = false;
            this.DTView_Left.AllowUserToResizeRows = false;
            this.DTView_Left.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_Left.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmLeftName,
            this.ClmLeftAmount});
            this.DTView_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTView_Left.EnableHeadersVisualStyles = false;
            this.DTView_Left.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTView_Left.MultiSelect = false;
            this.DTView_Left.Name = "DTView_Left";
            this.DTView_Left.ReadOnly = true;
            this.DTView_Left.RowHeadersVisible = false;
            this.DTView_Left.RowHeadersWidth = 62;
            this.DTView_Left.RowTemplate.Height = 28;
            this.DTView_Left.ShowCellToolTips = false;
            this.DTView_Left.Size = new System.Drawing.Size(499, 414);
            this.DTView_Left.StandardTab = true;
            this.DTView_Left.TabIndex = 0;
            // 
            // ClmLeftName
            // 
            this.ClmLeftName.HeaderText = "Liabilities";
            this.ClmLeftName.MinimumWidth = 8;
            this.ClmLeftName.Name = "ClmLeftName";
            this.ClmLeftName.ReadOnly = true;
            this.ClmLeftName.Width = 300;
            // 
            // ClmLeftAmount
            // 
            this.ClmLeftAmount.HeaderText = "Amount";
            this.ClmLeftAmount.MinimumWidth = 8;
            this.ClmLeftAmount.Name = "ClmLeftAmount";
            this.ClmLeftAmount.ReadOnly = true;
            this.ClmLeftAmount.Width = 150;
            // 
            // DTView_Right
            // 
            this.DTView_Right.AllowUserToAddRows = false;
            this.DTView_Right.AllowUserToDeleteRows = false;
            this.DTView_Right.AllowUserToResizeRows = false;
            this.DTView_Right.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_Right.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmRightName,
            this.ClmRightAmount});
            this.DTView_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTView_Right.EnableHeadersVisualStyles = false;
            this.DTView_Right.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTView_Right.MultiSelect = false;
            this.DTView_Right.Name = "DTView_Right";
            this.DTView_Right.ReadOnly = true;
            this.DTView_Right.RowHeadersVisible = false;
            this.DTView_Right.RowHeadersWidth = 62;
            this.DTView_Right.RowTemplate.Height = 28;
            this.DTView_Right.ShowCellToolTips = false;
            this.DTView_Right.Size = new System.Drawing.Size(499, 414);
            this.DTView_Right.StandardTab = true;
            this.DTView_Right.TabIndex = 0;
            // 
            // ClmRightName
            // 
            this.ClmRightName.HeaderText = "Assets";
            this.ClmRightName.MinimumWidth = 8;
            this.ClmRightName.Name = "ClmRightName";
            this.ClmRightName.ReadOnly = true;
            this.ClmRightName.Width = 300;
            // 
            // ClmRightAmount
            // 
            this.ClmRightAmount.HeaderText = "Amount";
            this.ClmRightAmount.MinimumWidth = 8;
            this.ClmRightAmount.Name = "ClmRightAmount";
            this.ClmRightAmount.ReadOnly = true;
            this.ClmRightAmount.Width = 150;
            // 
            // TableLayoutPanelTotals
            // 
            this.TableLayoutPanelTotals.ColumnCount = 2;
            this.TableLayoutPanelTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanelTotals.Controls.Add(this.LblTotalLeft, 0, 0);
            this.TableLayoutPanelTotals.Controls.Add(this.LblTotalRight, 1, 0);
            this.TableLayoutPanelTotals.Controls.Add(this.LblBooksStart, 0, 1);
            this.TableLayoutPanelTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TableLayoutPanelTotals.Location = new System.Drawing.Point(0, 540);
            this.TableLayoutPanelTotals.Name = "TableLayoutPanelTotals";
            this.TableLayoutPanelTotals.RowCount = 2;
            this.TableLayoutPanelTotals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutPanelTotals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutPanelTotals.Size = new System.Drawing.Size(1010, 60);
            this.TableLayoutPanelTotals.TabIndex = 2;
            // 
            // LblTotalLeft
            // 
            this.LblTotalLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblTotalLeft.Name = "LblTotalLeft";
            this.LblTotalLeft.TabIndex = 0;
            this.LblTotalLeft.Text = "Total";
            this.LblTotalLeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblTotalRight
            // 
            this.LblTotalRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblTotalRight.Name = "LblTotalRight";
            this.LblTotalRight.TabIndex = 1;
            this.LblTotalRight.Text = "Total";
            this.LblTotalRight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblBooksStart
            // 
            this.LblBooksStart.AutoSize = true;
            this.LblBooksStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblBooksStart.Name = "LblBooksStart";
            this.LblBooksStart.TabIndex = 2;
            this.LblBooksStart.Text = "Books Start";
            // 
            // BalanceSheet_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 650);
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "BalanceSheet_form";
            this.Text = "Balance Sheet";
            this.Load += new System.EventHandler(this.BalanceSheet_form_Load);
            this.BackColorChanged += new System.EventHandler(this.BalanceSheet_form_BackColorChanged);
            this.PanelCenterMain.ResumeLayout(false);
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.PanelSearchBoxAndDateTimeOuter.ResumeLayout(false);
            this.PanelSearchBoxAndDateTimeOuter.PerformLayout();
            this.TableLayoutPanelLists.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Right)).EndInit();
            this.TableLayoutPanelTotals.ResumeLayout(false);
            this.TableLayoutPanelTotals.PerformLayout();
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
        private System.Windows.Forms.Button BtnPrint;
        private System.Windows.Forms.Button BtnReload;
        private System.Windows.Forms.Panel PanelSearchBoxAndDateTimeOuter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DateTimePicker_ToDate;
        private System.Windows.Forms.Button BtnFindData;
        private System.Windows.Forms.CheckBox ChkShowGroups;
        private System.Windows.Forms.CheckBox ChkShowLedgers;
        private System.Windows.Forms.Label LblBalanceAsOn;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelLists;
        private System.Windows.Forms.DataGridView DTView_Left;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmLeftName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmLeftAmount;
        private System.Windows.Forms.DataGridView DTView_Right;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmRightName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmRightAmount;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelTotals;
        private System.Windows.Forms.Label LblTotalLeft;
        private System.Windows.Forms.Label LblTotalRight;
        private System.Windows.Forms.Label LblBooksStart;
    }
}
