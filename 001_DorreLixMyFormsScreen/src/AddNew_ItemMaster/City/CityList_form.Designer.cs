namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.City
{
    partial class CityList_form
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
            this.ClmDistrict = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LblSpace3 = new System.Windows.Forms.Label();
            this.PanelSearchBoxOuter = new System.Windows.Forms.Panel();
            this.PanelTxtSearch = new System.Windows.Forms.Panel();
            this.TxtSearch = new System.Windows.Forms.TextBox();
            this.BtnSearch = new System.Windows.Forms.Button();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.LblText = new System.Windows.Forms.Label();
            this.BtnNewCreate = new System.Windows.Forms.Button();
            this.BtnReload = new System.Windows.Forms.Button();
            this.LblTotalGridViewRows = new System.Windows.Forms.Label();
            this.LblSpace2 = new System.Windows.Forms.Label();
            this.LblCityName = new System.Windows.Forms.Label();
            this.PanelCenterMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).BeginInit();
            this.PanelSearchBoxOuter.SuspendLayout();
            this.PanelTxtSearch.SuspendLayout();
            this.PanelButtonsTop.SuspendLayout();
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
            this.PanelCenterMain.Controls.Add(this.DTView_List);
            this.PanelCenterMain.Controls.Add(this.LblSpace3);
            this.PanelCenterMain.Controls.Add(this.PanelSearchBoxOuter);
            this.PanelCenterMain.Controls.Add(this.PanelButtonsTop);
            this.PanelCenterMain.Controls.Add(this.LblTotalGridViewRows);
            this.PanelCenterMain.Controls.Add(this.LblSpace2);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelCenterMain.Location = new System.Drawing.Point(20, 109);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1010, 521);
            this.PanelCenterMain.TabIndex = 20;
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
            this.ClmDistrict,
            this.ClmState});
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
            this.DTView_List.Location = new System.Drawing.Point(0, 200);
            this.DTView_List.MultiSelect = false;
            this.DTView_List.Name = "DTView_List";
            this.DTView_List.ReadOnly = true;
            this.DTView_List.RowHeadersVisible = false;
            this.DTView_List.RowHeadersWidth = 62;
            this.DTView_List.RowTemplate.Height = 28;
            this.DTView_List.ShowCellToolTips = false;
            this.DTView_List.Size = new System.Drawing.Size(1010, 258);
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
            this.ClmName.HeaderText = "Name";
            this.ClmName.MinimumWidth = 8;
            this.ClmName.Name = "ClmName";
            this.ClmName.ReadOnly = true;
            this.ClmName.Width = 150;
            // 
            // ClmDistrict
            // 
            this.ClmDistrict.HeaderText = "District";
            this.ClmDistrict.MinimumWidth = 8;
            this.ClmDistrict.Name = "ClmDistrict";
            this.ClmDistrict.ReadOnly = true;
            this.ClmDistrict.Width = 150;
            // 
            // ClmState
            // 
            this.ClmState.HeaderText = "State";
            this.ClmState.MinimumWidth = 8;
            this.ClmState.Name = "ClmState";
            this.ClmState.ReadOnly = true;
            this.ClmState.Width = 150;
            // 
            // LblSpace3
            // 
            this.LblSpace3.AutoSize = true;
            this.LblSpace3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblSpace3.Location = new System.Drawing.Point(0, 458);
            this.LblSpace3.Name = "LblSpace3";
            this.LblSpace3.Size = new System.Drawing.Size(81, 21);
            this.LblSpace3.TabIndex = 13;
            this.LblSpace3.Text = "LblSpace3";
            // 
            // PanelSearchBoxOuter
            // 
            this.PanelSearchBoxOuter.Controls.Add(this.PanelTxtSearch);
            this.PanelSearchBoxOuter.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSearchBoxOuter.Location = new System.Drawing.Point(0, 40);
            this.PanelSearchBoxOuter.Name = "PanelSearchBoxOuter";
            this.PanelSearchBoxOuter.Size = new System.Drawing.Size(1010, 120);
            this.PanelSearchBoxOuter.TabIndex = 9;
            // 
            // PanelTxtSearch
            // 
            this.PanelTxtSearch.BackColor = System.Drawing.Color.White;
            this.PanelTxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelTxtSearch.Controls.Add(this.TxtSearch);
            this.PanelTxtSearch.Controls.Add(this.BtnSearch);
            this.PanelTxtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PanelTxtSearch.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.PanelTxtSearch.Location = new System.Drawing.Point(213, 40);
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
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.BtnPrint);
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.BtnNewCreate);
            this.PanelButtonsTop.Controls.Add(this.BtnReload);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(0, 0);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1010, 40);
            this.PanelButtonsTop.TabIndex = 6;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPrint.FlatAppearance.BorderSize = 0;
            this.BtnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnPrint.Image = global::DorreLix.Properties.Resources.Preview_16x16;
            this.BtnPrint.Location = new System.Drawing.Point(650, 0);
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
            // BtnNewCreate
            // 
            this.BtnNewCreate.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnNewCreate.FlatAppearance.BorderSize = 0;
            this.BtnNewCreate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnNewCreate.Image = global::DorreLix.Properties.Resources.Add_16x16;
            this.BtnNewCreate.Location = new System.Drawing.Point(770, 0);
            this.BtnNewCreate.Name = "BtnNewCreate";
            this.BtnNewCreate.Size = new System.Drawing.Size(120, 40);
            this.BtnNewCreate.TabIndex = 2;
            this.BtnNewCreate.Text = "  New";
            this.BtnNewCreate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnNewCreate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnNewCreate.UseVisualStyleBackColor = true;
            this.BtnNewCreate.Click += new System.EventHandler(this.BtnNewCreate_Click);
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
            // LblTotalGridViewRows
            // 
            this.LblTotalGridViewRows.AutoSize = true;
            this.LblTotalGridViewRows.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblTotalGridViewRows.Location = new System.Drawing.Point(0, 479);
            this.LblTotalGridViewRows.Name = "LblTotalGridViewRows";
            this.LblTotalGridViewRows.Size = new System.Drawing.Size(44, 21);
            this.LblTotalGridViewRows.TabIndex = 4;
            this.LblTotalGridViewRows.Text = "Total";
            // 
            // LblSpace2
            // 
            this.LblSpace2.AutoSize = true;
            this.LblSpace2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblSpace2.Location = new System.Drawing.Point(0, 500);
            this.LblSpace2.Name = "LblSpace2";
            this.LblSpace2.Size = new System.Drawing.Size(81, 21);
            this.LblSpace2.TabIndex = 12;
            this.LblSpace2.Text = "LblSpace2";
            // 
            // LblCityName
            // 
            this.LblCityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblCityName.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblCityName.Font = new System.Drawing.Font("Bookman Old Style", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCityName.Location = new System.Drawing.Point(20, 20);
            this.LblCityName.Name = "LblCityName";
            this.LblCityName.Size = new System.Drawing.Size(1010, 50);
            this.LblCityName.TabIndex = 32;
            this.LblCityName.Text = "LblCityName";
            this.LblCityName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // CityList_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 650);
            this.Controls.Add(this.LblCityName);
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "CityList_form";
            this.Text = "List of All Cities";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CityList_form_FormClosing);
            this.Load += new System.EventHandler(this.CityList_form_Load);
            this.BackColorChanged += new System.EventHandler(this.CityList_form_BackColorChanged);
            this.PanelCenterMain.ResumeLayout(false);
            this.PanelCenterMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).EndInit();
            this.PanelSearchBoxOuter.ResumeLayout(false);
            this.PanelTxtSearch.ResumeLayout(false);
            this.PanelTxtSearch.PerformLayout();
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.ResumeLayout(false);
        }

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
        private System.Windows.Forms.Label LblTotalGridViewRows;
        private System.Windows.Forms.Label LblSpace3;
        private System.Windows.Forms.Label LblSpace2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmPrimaryKey;
        private System.Windows.Forms.DataGridViewButtonColumn ClmBtnEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmDistrict;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmState;
        private System.Windows.Forms.Label LblCityName;
        private System.Windows.Forms.Button BtnPrint;
    }
}
