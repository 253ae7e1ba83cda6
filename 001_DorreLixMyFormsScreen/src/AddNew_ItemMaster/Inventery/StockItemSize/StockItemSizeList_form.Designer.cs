namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItemSize
{
    partial class StockItemSizeList_form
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
            System.Windows.Forms.DataGridViewCellStyle cellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            PanelThemeRight = new System.Windows.Forms.Panel();
            PanelThemeLeft = new System.Windows.Forms.Panel();
            PanelThemeTop = new System.Windows.Forms.Panel();
            PanelThemeBottam = new System.Windows.Forms.Panel();
            PanelCenterMain = new System.Windows.Forms.Panel();
            DTView_List = new System.Windows.Forms.DataGridView();
            ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            ClmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmPrimaryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel1 = new System.Windows.Forms.Panel();
            LblTotalGridViewRows = new System.Windows.Forms.Label();
            PanelSearchBoxOuter = new System.Windows.Forms.Panel();
            PanelTxtSearch = new System.Windows.Forms.Panel();
            TxtSearch = new System.Windows.Forms.TextBox();
            BtnSearch = new System.Windows.Forms.Button();
            PanelButtonsTop = new System.Windows.Forms.Panel();
            BtnPrint = new System.Windows.Forms.Button();
            LblText = new System.Windows.Forms.Label();
            BtnNewCreate = new System.Windows.Forms.Button();
            BtnReload = new System.Windows.Forms.Button();
            LblStockItemColorName = new System.Windows.Forms.Label();
            PanelCenterMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DTView_List).BeginInit();
            panel1.SuspendLayout();
            PanelSearchBoxOuter.SuspendLayout();
            PanelTxtSearch.SuspendLayout();
            PanelButtonsTop.SuspendLayout();
            SuspendLayout();
            // 
            // PanelThemeRight
            // 
            PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            PanelThemeRight.Location = new System.Drawing.Point(1030, 20);
            PanelThemeRight.Name = "PanelThemeRight";
            PanelThemeRight.Size = new System.Drawing.Size(20, 610);
            PanelThemeRight.TabIndex = 18;
            // 
            // PanelThemeLeft
            // 
            PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            PanelThemeLeft.Name = "PanelThemeLeft";
            PanelThemeLeft.Size = new System.Drawing.Size(20, 610);
            PanelThemeLeft.TabIndex = 16;
            // 
            // PanelThemeTop
            // 
            PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            PanelThemeTop.Name = "PanelThemeTop";
            PanelThemeTop.Size = new System.Drawing.Size(1050, 20);
            PanelThemeTop.TabIndex = 17;
            // 
            // PanelThemeBottam
            // 
            PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelThemeBottam.Location = new System.Drawing.Point(0, 630);
            PanelThemeBottam.Name = "PanelThemeBottam";
            PanelThemeBottam.Size = new System.Drawing.Size(1050, 20);
            PanelThemeBottam.TabIndex = 19;
            // 
            // PanelCenterMain
            // 
            PanelCenterMain.Controls.Add(DTView_List);
            PanelCenterMain.Controls.Add(panel1);
            PanelCenterMain.Controls.Add(PanelSearchBoxOuter);
            PanelCenterMain.Controls.Add(PanelButtonsTop);
            PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelCenterMain.Location = new System.Drawing.Point(20, 121);
            PanelCenterMain.Name = "PanelCenterMain";
            PanelCenterMain.Size = new System.Drawing.Size(1010, 509);
            PanelCenterMain.TabIndex = 20;
            // 
            // DTView_List
            // 
            DTView_List.AllowUserToAddRows = false;
            DTView_List.AllowUserToDeleteRows = false;
            DTView_List.AllowUserToResizeRows = false;
            cellStyle1.BackColor = System.Drawing.SystemColors.MenuBar;
            cellStyle1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DTView_List.AlternatingRowsDefaultCellStyle = cellStyle1;
            DTView_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle2.BackColor = System.Drawing.Color.Navy;
            cellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cellStyle2.ForeColor = System.Drawing.Color.White;
            cellStyle2.SelectionBackColor = System.Drawing.Color.Navy;
            cellStyle2.SelectionForeColor = System.Drawing.Color.White;
            cellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DTView_List.ColumnHeadersDefaultCellStyle = cellStyle2;
            DTView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DTView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ClmSrNo, ClmBtnEdit, ClmName, ClmPrimaryKey });
            cellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle3.BackColor = System.Drawing.Color.White;
            cellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle3.SelectionBackColor = System.Drawing.Color.Teal;
            cellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DTView_List.DefaultCellStyle = cellStyle3;
            DTView_List.Dock = System.Windows.Forms.DockStyle.Bottom;
            DTView_List.EnableHeadersVisualStyles = false;
            DTView_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            DTView_List.Location = new System.Drawing.Point(0, 267);
            DTView_List.MultiSelect = false;
            DTView_List.Name = "DTView_List";
            DTView_List.ReadOnly = true;
            DTView_List.RowHeadersVisible = false;
            DTView_List.RowHeadersWidth = 62;
            DTView_List.RowTemplate.Height = 28;
            DTView_List.ShowCellToolTips = false;
            DTView_List.Size = new System.Drawing.Size(1010, 196);
            DTView_List.StandardTab = true;
            DTView_List.TabIndex = 1;
            DTView_List.CellClick += DTView_List_CellClick;
            DTView_List.CellDoubleClick += DTView_List_CellDoubleClick;
            DTView_List.RowsAdded += DTView_List_RowsAdded;
            DTView_List.KeyDown += DTView_List_KeyDown;
            DTView_List.KeyUp += DTView_List_KeyUp;
            // 
            // ClmSrNo
            // 
            ClmSrNo.HeaderText = "Sr";
            ClmSrNo.MinimumWidth = 8;
            ClmSrNo.Name = "ClmSrNo";
            ClmSrNo.ReadOnly = true;
            ClmSrNo.Width = 150;
            // 
            // ClmBtnEdit
            // 
            ClmBtnEdit.HeaderText = "Edit";
            ClmBtnEdit.MinimumWidth = 8;
            ClmBtnEdit.Name = "ClmBtnEdit";
            ClmBtnEdit.ReadOnly = true;
            ClmBtnEdit.Text = "Edit";
            ClmBtnEdit.UseColumnTextForButtonValue = true;
            ClmBtnEdit.Width = 150;
            // 
            // ClmName
            // 
            ClmName.HeaderText = "Name";
            ClmName.MinimumWidth = 8;
            ClmName.Name = "ClmName";
            ClmName.ReadOnly = true;
            ClmName.Width = 150;
            // 
            // ClmPrimaryKey
            // 
            ClmPrimaryKey.HeaderText = "PrimaryKey";
            ClmPrimaryKey.MinimumWidth = 8;
            ClmPrimaryKey.Name = "ClmPrimaryKey";
            ClmPrimaryKey.ReadOnly = true;
            ClmPrimaryKey.Width = 150;
            // 
            // panel1
            // 
            panel1.Controls.Add(LblTotalGridViewRows);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 463);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1010, 46);
            panel1.TabIndex = 16;
            // 
            // LblTotalGridViewRows
            // 
            LblTotalGridViewRows.AutoSize = true;
            LblTotalGridViewRows.Dock = System.Windows.Forms.DockStyle.Left;
            LblTotalGridViewRows.Location = new System.Drawing.Point(0, 0);
            LblTotalGridViewRows.Name = "LblTotalGridViewRows";
            LblTotalGridViewRows.Size = new System.Drawing.Size(44, 21);
            LblTotalGridViewRows.TabIndex = 4;
            LblTotalGridViewRows.Text = "Total";
            // 
            // PanelSearchBoxOuter
            // 
            PanelSearchBoxOuter.Controls.Add(PanelTxtSearch);
            PanelSearchBoxOuter.Dock = System.Windows.Forms.DockStyle.Top;
            PanelSearchBoxOuter.Location = new System.Drawing.Point(0, 40);
            PanelSearchBoxOuter.Name = "PanelSearchBoxOuter";
            PanelSearchBoxOuter.Size = new System.Drawing.Size(1010, 120);
            PanelSearchBoxOuter.TabIndex = 9;
            // 
            // PanelTxtSearch
            // 
            PanelTxtSearch.BackColor = System.Drawing.Color.White;
            PanelTxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelTxtSearch.Controls.Add(TxtSearch);
            PanelTxtSearch.Controls.Add(BtnSearch);
            PanelTxtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            PanelTxtSearch.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            PanelTxtSearch.Location = new System.Drawing.Point(213, 40);
            PanelTxtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            PanelTxtSearch.Name = "PanelTxtSearch";
            PanelTxtSearch.Size = new System.Drawing.Size(584, 40);
            PanelTxtSearch.TabIndex = 0;
            PanelTxtSearch.TabStop = true;
            // 
            // TxtSearch
            // 
            TxtSearch.BackColor = System.Drawing.Color.White;
            TxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            TxtSearch.Dock = System.Windows.Forms.DockStyle.Top;
            TxtSearch.Font = new System.Drawing.Font("Microsoft Tai Le", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TxtSearch.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            TxtSearch.Location = new System.Drawing.Point(0, 0);
            TxtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtSearch.Name = "TxtSearch";
            TxtSearch.ShortcutsEnabled = false;
            TxtSearch.Size = new System.Drawing.Size(536, 28);
            TxtSearch.TabIndex = 0;
            TxtSearch.TextChanged += TxtSearch_TextChanged;
            TxtSearch.KeyDown += TxtSearch_KeyDown;
            // 
            // BtnSearch
            // 
            BtnSearch.BackColor = System.Drawing.Color.White;
            BtnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            BtnSearch.Dock = System.Windows.Forms.DockStyle.Right;
            BtnSearch.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            BtnSearch.FlatAppearance.BorderSize = 0;
            BtnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            BtnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            BtnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            BtnSearch.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            BtnSearch.Image = Properties.Resources.Search_16x16;
            BtnSearch.Location = new System.Drawing.Point(536, 0);
            BtnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            BtnSearch.Name = "BtnSearch";
            BtnSearch.Size = new System.Drawing.Size(44, 36);
            BtnSearch.TabIndex = 2;
            BtnSearch.TabStop = false;
            BtnSearch.UseVisualStyleBackColor = false;
            BtnSearch.Click += BtnSearch_Click;
            // 
            // PanelButtonsTop
            // 
            PanelButtonsTop.Controls.Add(BtnPrint);
            PanelButtonsTop.Controls.Add(LblText);
            PanelButtonsTop.Controls.Add(BtnNewCreate);
            PanelButtonsTop.Controls.Add(BtnReload);
            PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            PanelButtonsTop.Location = new System.Drawing.Point(0, 0);
            PanelButtonsTop.Name = "PanelButtonsTop";
            PanelButtonsTop.Size = new System.Drawing.Size(1010, 40);
            PanelButtonsTop.TabIndex = 6;
            // 
            // BtnPrint
            // 
            BtnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            BtnPrint.FlatAppearance.BorderSize = 0;
            BtnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            BtnPrint.Image = Properties.Resources.Preview_16x16;
            BtnPrint.Location = new System.Drawing.Point(650, 0);
            BtnPrint.Name = "BtnPrint";
            BtnPrint.Size = new System.Drawing.Size(120, 40);
            BtnPrint.TabIndex = 6;
            BtnPrint.TabStop = false;
            BtnPrint.Text = "Print";
            BtnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnPrint.UseVisualStyleBackColor = true;
            BtnPrint.Click += BtnPrint_Click;
            // 
            // LblText
            // 
            LblText.AutoSize = true;
            LblText.Dock = System.Windows.Forms.DockStyle.Left;
            LblText.Location = new System.Drawing.Point(0, 0);
            LblText.Name = "LblText";
            LblText.Size = new System.Drawing.Size(38, 21);
            LblText.TabIndex = 4;
            LblText.Text = "Text";
            // 
            // BtnNewCreate
            // 
            BtnNewCreate.Dock = System.Windows.Forms.DockStyle.Right;
            BtnNewCreate.FlatAppearance.BorderSize = 0;
            BtnNewCreate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            BtnNewCreate.Image = Properties.Resources.Add_16x16;
            BtnNewCreate.Location = new System.Drawing.Point(770, 0);
            BtnNewCreate.Name = "BtnNewCreate";
            BtnNewCreate.Size = new System.Drawing.Size(120, 40);
            BtnNewCreate.TabIndex = 2;
            BtnNewCreate.Text = "  New";
            BtnNewCreate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnNewCreate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnNewCreate.UseVisualStyleBackColor = true;
            BtnNewCreate.Click += BtnNewCreate_Click;
            // 
            // BtnReload
            // 
            BtnReload.Dock = System.Windows.Forms.DockStyle.Right;
            BtnReload.FlatAppearance.BorderSize = 0;
            BtnReload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            BtnReload.Image = Properties.Resources.Synchronize_16x16;
            BtnReload.Location = new System.Drawing.Point(890, 0);
            BtnReload.Name = "BtnReload";
            BtnReload.Size = new System.Drawing.Size(120, 40);
            BtnReload.TabIndex = 3;
            BtnReload.TabStop = false;
            BtnReload.Text = " Reload";
            BtnReload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnReload.UseVisualStyleBackColor = true;
            BtnReload.Click += BtnReload_Click;
            // 
            // LblStockItemColorName
            // 
            LblStockItemColorName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            LblStockItemColorName.Dock = System.Windows.Forms.DockStyle.Top;
            LblStockItemColorName.Font = new System.Drawing.Font("Bookman Old Style", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblStockItemColorName.Location = new System.Drawing.Point(20, 20);
            LblStockItemColorName.Name = "LblStockItemColorName";
            LblStockItemColorName.Size = new System.Drawing.Size(1010, 50);
            LblStockItemColorName.TabIndex = 32;
            LblStockItemColorName.Text = "Stock Item Size Name";
            LblStockItemColorName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // StockItemSizeList_form
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1050, 650);
            Controls.Add(LblStockItemColorName);
            Controls.Add(PanelCenterMain);
            Controls.Add(PanelThemeRight);
            Controls.Add(PanelThemeLeft);
            Controls.Add(PanelThemeTop);
            Controls.Add(PanelThemeBottam);
            Name = "StockItemSizeList_form";
            Text = "List of All Stock Item Sizes";
            FormClosing += StockLocationList_Inventery_form_FormClosing;
            Load += StockLocationList_Inventery_form_Load;
            BackColorChanged += StockLocationList_Inventery_form_BackColorChanged;
            PanelCenterMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DTView_List).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            PanelSearchBoxOuter.ResumeLayout(false);
            PanelTxtSearch.ResumeLayout(false);
            PanelTxtSearch.PerformLayout();
            PanelButtonsTop.ResumeLayout(false);
            PanelButtonsTop.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelCenterMain;
        private System.Windows.Forms.Panel PanelSearchBoxOuter;
        private System.Windows.Forms.Panel PanelTxtSearch;
        private System.Windows.Forms.TextBox TxtSearch;
        private System.Windows.Forms.Button BtnSearch;
        private System.Windows.Forms.Panel PanelButtonsTop;
        private System.Windows.Forms.Label LblText;
        private System.Windows.Forms.Button BtnNewCreate;
        private System.Windows.Forms.Button BtnReload;
        private System.Windows.Forms.DataGridView DTView_List;
        private System.Windows.Forms.Label LblStockItemColorName;
        private System.Windows.Forms.Button BtnPrint;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LblTotalGridViewRows;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSrNo;
        private System.Windows.Forms.DataGridViewButtonColumn ClmBtnEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmPrimaryKey;
    }
}
