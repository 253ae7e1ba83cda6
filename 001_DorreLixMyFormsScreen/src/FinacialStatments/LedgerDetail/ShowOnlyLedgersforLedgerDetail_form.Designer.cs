namespace DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail
{
    partial class ShowOnlyLedgersforLedgerDetail_form
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.LblText = new System.Windows.Forms.Label();
            this.BtnReload = new System.Windows.Forms.Button();
            this.DTView_List = new System.Windows.Forms.DataGridView();
            this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrimaryKeyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.TxtSearch = new System.Windows.Forms.TextBox();
            this.BtnSearch = new System.Windows.Forms.Button();
            this.LblLedgerName = new System.Windows.Forms.Label();
            this.PanelTxtSearch = new System.Windows.Forms.Panel();
            this.PanelSearchBoxOuter = new System.Windows.Forms.Panel();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.Panel_DtviewList = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PanelFilterLedgers = new System.Windows.Forms.Panel();
            this.LblBalanceDiff = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbGroup = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.BtnClearCmbGroup = new System.Windows.Forms.Button();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).BeginInit();
            this.PanelButtonsTop.SuspendLayout();
            this.PanelTxtSearch.SuspendLayout();
            this.PanelSearchBoxOuter.SuspendLayout();
            this.PanelCenterMain.SuspendLayout();
            this.Panel_DtviewList.SuspendLayout();
            this.panel1.SuspendLayout();
            this.PanelFilterLedgers.SuspendLayout();
            this.SuspendLayout();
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
            // BtnReload
            // 
            this.BtnReload.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnReload.FlatAppearance.BorderSize = 0;
            this.BtnReload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnReload.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnReload.Location = new System.Drawing.Point(970, 0);
            this.BtnReload.Name = "BtnReload";
            this.BtnReload.Size = new System.Drawing.Size(120, 40);
            this.BtnReload.TabIndex = 3;
            this.BtnReload.Text = " Reload";
            this.BtnReload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnReload.UseVisualStyleBackColor = true;
            this.BtnReload.Click += new System.EventHandler(this.BtnReload_Click);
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
            this.ClmPrimaryKeyID,
            this.ClmBtnEdit,
            this.ClmName,
            this.ClmGroupName});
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
            this.DTView_List.Size = new System.Drawing.Size(1086, 130);
            this.DTView_List.StandardTab = true;
            this.DTView_List.TabIndex = 1;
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
            // ClmPrimaryKeyID
            // 
            this.ClmPrimaryKeyID.HeaderText = "LedgerID";
            this.ClmPrimaryKeyID.MinimumWidth = 8;
            this.ClmPrimaryKeyID.Name = "ClmPrimaryKeyID";
            this.ClmPrimaryKeyID.ReadOnly = true;
            this.ClmPrimaryKeyID.Width = 150;
            // 
            // ClmBtnEdit
            // 
            this.ClmBtnEdit.HeaderText = "View";
            this.ClmBtnEdit.MinimumWidth = 8;
            this.ClmBtnEdit.Name = "ClmBtnEdit";
            this.ClmBtnEdit.ReadOnly = true;
            this.ClmBtnEdit.Text = "View";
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
            // ClmGroupName
            // 
            this.ClmGroupName.HeaderText = "Under";
            this.ClmGroupName.MinimumWidth = 8;
            this.ClmGroupName.Name = "ClmGroupName";
            this.ClmGroupName.ReadOnly = true;
            this.ClmGroupName.Width = 150;
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.BtnReload);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(0, 0);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1090, 40);
            this.PanelButtonsTop.TabIndex = 6;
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
            // LblLedgerName
            // 
            this.LblLedgerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblLedgerName.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblLedgerName.Font = new System.Drawing.Font("Bookman Old Style", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblLedgerName.Location = new System.Drawing.Point(20, 20);
            this.LblLedgerName.Name = "LblLedgerName";
            this.LblLedgerName.Size = new System.Drawing.Size(1090, 50);
            this.LblLedgerName.TabIndex = 30;
            this.LblLedgerName.Text = "LblLedgerName";
            this.LblLedgerName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // PanelTxtSearch
            // 
            this.PanelTxtSearch.BackColor = System.Drawing.Color.White;
            this.PanelTxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelTxtSearch.Controls.Add(this.TxtSearch);
            this.PanelTxtSearch.Controls.Add(this.BtnSearch);
            this.PanelTxtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PanelTxtSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PanelTxtSearch.Location = new System.Drawing.Point(253, 34);
            this.PanelTxtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelTxtSearch.Name = "PanelTxtSearch";
            this.PanelTxtSearch.Size = new System.Drawing.Size(584, 40);
            this.PanelTxtSearch.TabIndex = 0;
            this.PanelTxtSearch.TabStop = true;
            // 
            // PanelSearchBoxOuter
            // 
            this.PanelSearchBoxOuter.Controls.Add(this.PanelTxtSearch);
            this.PanelSearchBoxOuter.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSearchBoxOuter.Location = new System.Drawing.Point(0, 40);
            this.PanelSearchBoxOuter.Name = "PanelSearchBoxOuter";
            this.PanelSearchBoxOuter.Size = new System.Drawing.Size(1090, 108);
            this.PanelSearchBoxOuter.TabIndex = 9;
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.Controls.Add(this.Panel_DtviewList);
            this.PanelCenterMain.Controls.Add(this.PanelSearchBoxOuter);
            this.PanelCenterMain.Controls.Add(this.PanelButtonsTop);
            this.PanelCenterMain.Controls.Add(this.panel1);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelCenterMain.Location = new System.Drawing.Point(20, 148);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1090, 512);
            this.PanelCenterMain.TabIndex = 35;
            // 
            // Panel_DtviewList
            // 
            this.Panel_DtviewList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel_DtviewList.Controls.Add(this.DTView_List);
            this.Panel_DtviewList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_DtviewList.Location = new System.Drawing.Point(0, 329);
            this.Panel_DtviewList.Name = "Panel_DtviewList";
            this.Panel_DtviewList.Size = new System.Drawing.Size(1090, 134);
            this.Panel_DtviewList.TabIndex = 18;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PanelFilterLedgers);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 463);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1090, 49);
            this.panel1.TabIndex = 17;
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
            this.PanelFilterLedgers.Size = new System.Drawing.Size(1090, 40);
            this.PanelFilterLedgers.TabIndex = 15;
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(615, 0);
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
            this.CmbGroup.Location = new System.Drawing.Point(737, 0);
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
            this.BtnClearCmbGroup.Location = new System.Drawing.Point(1050, 0);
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
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 640);
            this.PanelThemeLeft.TabIndex = 31;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1110, 20);
            this.PanelThemeTop.TabIndex = 32;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 660);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1110, 20);
            this.PanelThemeBottam.TabIndex = 34;
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1110, 0);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 680);
            this.PanelThemeRight.TabIndex = 33;
            // 
            // ShowOnlyLedgersforLedgerDetail_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 680);
            this.Controls.Add(this.LblLedgerName);
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Name = "ShowOnlyLedgersforLedgerDetail_form";
            this.Text = "All Ledgers Balance";
            this.Load += new System.EventHandler(this.ShowOnlyLedgersforLedgerDetail_form_Load);
            this.BackColorChanged += new System.EventHandler(this.ShowOnlyLedgersforLedgerDetail_form_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).EndInit();
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.PanelTxtSearch.ResumeLayout(false);
            this.PanelTxtSearch.PerformLayout();
            this.PanelSearchBoxOuter.ResumeLayout(false);
            this.PanelCenterMain.ResumeLayout(false);
            this.Panel_DtviewList.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.PanelFilterLedgers.ResumeLayout(false);
            this.PanelFilterLedgers.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label LblText;
        private System.Windows.Forms.Button BtnReload;
        private System.Windows.Forms.DataGridView DTView_List;
        private System.Windows.Forms.Panel PanelButtonsTop;
        private System.Windows.Forms.TextBox TxtSearch;
        private System.Windows.Forms.Button BtnSearch;
        private System.Windows.Forms.Label LblLedgerName;
        private System.Windows.Forms.Panel PanelTxtSearch;
        private System.Windows.Forms.Panel PanelSearchBoxOuter;
        private System.Windows.Forms.Panel PanelCenterMain;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LblBalanceDiff;
        private System.Windows.Forms.Panel PanelFilterLedgers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CmbGroup;
        private System.Windows.Forms.Button BtnClearCmbGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmPrimaryKeyID;
        private System.Windows.Forms.DataGridViewButtonColumn ClmBtnEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmGroupName;
        private System.Windows.Forms.Panel Panel_DtviewList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    }
}
