namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    partial class GetSaleItems_Popupform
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
            System.Windows.Forms.DataGridViewCellStyle totalAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle totalHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle totalDefaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle listAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle listHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle listDefaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.PanelDtView = new System.Windows.Forms.Panel();
            this.DtViewTotal = new System.Windows.Forms.DataGridView();
            this.DtViewList = new System.Windows.Forms.DataGridView();
            this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnAdd = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrimaryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelTopConfigration = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.PanelTxtSearch = new System.Windows.Forms.Panel();
            this.TxtSearch = new System.Windows.Forms.TextBox();
            this.BtnSearch = new System.Windows.Forms.Button();
            this.LblGetDataSpecification = new System.Windows.Forms.Label();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelCenterMain.SuspendLayout();
            this.PanelDtView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtViewTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtViewList)).BeginInit();
            this.PanelTopConfigration.SuspendLayout();
            this.PanelTxtSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.AutoScroll = true;
            this.PanelCenterMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelCenterMain.Controls.Add(this.PanelDtView);
            this.PanelCenterMain.Controls.Add(this.PanelTopConfigration);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelCenterMain.Location = new System.Drawing.Point(21, 68);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1268, 546);
            this.PanelCenterMain.TabIndex = 32;
            // 
            // PanelDtView
            // 
            this.PanelDtView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelDtView.Controls.Add(this.DtViewTotal);
            this.PanelDtView.Controls.Add(this.DtViewList);
            this.PanelDtView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelDtView.Location = new System.Drawing.Point(0, 288);
            this.PanelDtView.Name = "PanelDtView";
            this.PanelDtView.Size = new System.Drawing.Size(1264, 254);
            this.PanelDtView.TabIndex = 37;
            // 
            // DtViewTotal
            // 
            this.DtViewTotal.AllowUserToAddRows = false;
            this.DtViewTotal.AllowUserToDeleteRows = false;
            this.DtViewTotal.AllowUserToResizeRows = false;
            totalAlternatingStyle.BackColor = System.Drawing.SystemColors.MenuBar;
            totalAlternatingStyle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DtViewTotal.AlternatingRowsDefaultCellStyle = totalAlternatingStyle;
            this.DtViewTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            totalHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            totalHeaderStyle.BackColor = System.Drawing.Color.Navy;
            totalHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            totalHeaderStyle.ForeColor = System.Drawing.Color.White;
            totalHeaderStyle.SelectionBackColor = System.Drawing.Color.Navy;
            totalHeaderStyle.SelectionForeColor = System.Drawing.Color.White;
            totalHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DtViewTotal.ColumnHeadersDefaultCellStyle = totalHeaderStyle;
            this.DtViewTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            totalDefaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            totalDefaultStyle.BackColor = System.Drawing.Color.White;
            totalDefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            totalDefaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            totalDefaultStyle.SelectionBackColor = System.Drawing.Color.Teal;
            totalDefaultStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            totalDefaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DtViewTotal.DefaultCellStyle = totalDefaultStyle;
            this.DtViewTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DtViewTotal.EnableHeadersVisualStyles = false;
            this.DtViewTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DtViewTotal.Location = new System.Drawing.Point(0, 191);
            this.DtViewTotal.MultiSelect = false;
            this.DtViewTotal.Name = "DtViewTotal";
            this.DtViewTotal.ReadOnly = true;
            this.DtViewTotal.RowHeadersVisible = false;
            this.DtViewTotal.RowHeadersWidth = 62;
            this.DtViewTotal.RowTemplate.Height = 28;
            this.DtViewTotal.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.DtViewTotal.ShowCellToolTips = false;
            this.DtViewTotal.Size = new System.Drawing.Size(1262, 61);
            this.DtViewTotal.TabIndex = 14;
            this.DtViewTotal.TabStop = false;
            this.DtViewTotal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DtViewTotal_Scroll);
            // 
            // DtViewList
            // 
            this.DtViewList.AllowUserToAddRows = false;
            this.DtViewList.AllowUserToDeleteRows = false;
            this.DtViewList.AllowUserToResizeRows = false;
            listAlternatingStyle.BackColor = System.Drawing.SystemColors.MenuBar;
            listAlternatingStyle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DtViewList.AlternatingRowsDefaultCellStyle = listAlternatingStyle;
            this.DtViewList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            listHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            listHeaderStyle.BackColor = System.Drawing.Color.Navy;
            listHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            listHeaderStyle.ForeColor = System.Drawing.Color.White;
            listHeaderStyle.SelectionBackColor = System.Drawing.Color.Navy;
            listHeaderStyle.SelectionForeColor = System.Drawing.Color.White;
            listHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DtViewList.ColumnHeadersDefaultCellStyle = listHeaderStyle;
            this.DtViewList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtViewList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSrNo,
            this.ClmBtnAdd,
            this.ClmGroup,
            this.ClmName,
            this.ClmQuantity,
            this.ClmUnit,
            this.ClmBarcode,
            this.ClmPrimaryKey});
            listDefaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            listDefaultStyle.BackColor = System.Drawing.Color.White;
            listDefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            listDefaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            listDefaultStyle.SelectionBackColor = System.Drawing.Color.Teal;
            listDefaultStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            listDefaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DtViewList.DefaultCellStyle = listDefaultStyle;
            this.DtViewList.Dock = System.Windows.Forms.DockStyle.Top;
            this.DtViewList.EnableHeadersVisualStyles = false;
            this.DtViewList.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DtViewList.Location = new System.Drawing.Point(0, 0);
            this.DtViewList.MultiSelect = false;
            this.DtViewList.Name = "DtViewList";
            this.DtViewList.ReadOnly = true;
            this.DtViewList.RowHeadersVisible = false;
            this.DtViewList.RowHeadersWidth = 62;
            this.DtViewList.RowTemplate.Height = 28;
            this.DtViewList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DtViewList.ShowCellToolTips = false;
            this.DtViewList.Size = new System.Drawing.Size(1262, 102);
            this.DtViewList.TabIndex = 0;
            this.DtViewList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DtViewList_CellClick);
            this.DtViewList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DtViewList_CellDoubleClick);
            this.DtViewList.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DtViewList_RowsAdded);
            this.DtViewList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DtViewList_KeyDown);
            // 
            // ClmSrNo
            // 
            this.ClmSrNo.HeaderText = "Sr";
            this.ClmSrNo.MinimumWidth = 8;
            this.ClmSrNo.Name = "ClmSrNo";
            this.ClmSrNo.ReadOnly = true;
            this.ClmSrNo.Width = 150;
            // 
            // ClmBtnAdd
            // 
            this.ClmBtnAdd.HeaderText = "Add";
            this.ClmBtnAdd.MinimumWidth = 8;
            this.ClmBtnAdd.Name = "ClmBtnAdd";
            this.ClmBtnAdd.ReadOnly = true;
            this.ClmBtnAdd.Text = "Add";
            this.ClmBtnAdd.UseColumnTextForButtonValue = true;
            this.ClmBtnAdd.Width = 150;
            // 
            // ClmGroup
            // 
            this.ClmGroup.HeaderText = "Group";
            this.ClmGroup.MinimumWidth = 8;
            this.ClmGroup.Name = "ClmGroup";
            this.ClmGroup.ReadOnly = true;
            this.ClmGroup.Width = 150;
            // 
            // ClmName
            // 
            this.ClmName.HeaderText = "Item Name";
            this.ClmName.MinimumWidth = 8;
            this.ClmName.Name = "ClmName";
            this.ClmName.ReadOnly = true;
            this.ClmName.Width = 150;
            // 
            // ClmQuantity
            // 
            this.ClmQuantity.HeaderText = "Quantity";
            this.ClmQuantity.MinimumWidth = 8;
            this.ClmQuantity.Name = "ClmQuantity";
            this.ClmQuantity.ReadOnly = true;
            this.ClmQuantity.Width = 150;
            // 
            // ClmUnit
            // 
            this.ClmUnit.HeaderText = "Unit";
            this.ClmUnit.MinimumWidth = 8;
            this.ClmUnit.Name = "ClmUnit";
            this.ClmUnit.ReadOnly = true;
            this.ClmUnit.Width = 150;
            // 
            // ClmBarcode
            // 
            this.ClmBarcode.HeaderText = "Barcode";
            this.ClmBarcode.MinimumWidth = 8;
            this.ClmBarcode.Name = "ClmBarcode";
            this.ClmBarcode.ReadOnly = true;
            this.ClmBarcode.Width = 150;
            // 
            // ClmPrimaryKey
            // 
            this.ClmPrimaryKey.HeaderText = "Key";
            this.ClmPrimaryKey.MinimumWidth = 8;
            this.ClmPrimaryKey.Name = "ClmPrimaryKey";
            this.ClmPrimaryKey.ReadOnly = true;
            this.ClmPrimaryKey.Width = 150;
            // 
            // PanelTopConfigration
            // 
            this.PanelTopConfigration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelTopConfigration.Controls.Add(this.BtnClose);
            this.PanelTopConfigration.Controls.Add(this.PanelTxtSearch);
            this.PanelTopConfigration.Controls.Add(this.LblGetDataSpecification);
            this.PanelTopConfigration.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopConfigration.Location = new System.Drawing.Point(0, 0);
            this.PanelTopConfigration.Name = "PanelTopConfigration";
            this.PanelTopConfigration.Size = new System.Drawing.Size(1264, 136);
            this.PanelTopConfigration.TabIndex = 34;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnClose.FlatAppearance.BorderSize = 0;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnClose.Location = new System.Drawing.Point(0, 33);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(1262, 19);
            this.BtnClose.TabIndex = 0;
            this.BtnClose.TabStop = false;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // PanelTxtSearch
            // 
            this.PanelTxtSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PanelTxtSearch.BackColor = System.Drawing.Color.White;
            this.PanelTxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelTxtSearch.Controls.Add(this.TxtSearch);
            this.PanelTxtSearch.Controls.Add(this.BtnSearch);
            this.PanelTxtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PanelTxtSearch.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.PanelTxtSearch.Location = new System.Drawing.Point(339, 71);
            this.PanelTxtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelTxtSearch.Name = "PanelTxtSearch";
            this.PanelTxtSearch.Size = new System.Drawing.Size(584, 39);
            this.PanelTxtSearch.TabIndex = 2;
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
            this.BtnSearch.Size = new System.Drawing.Size(44, 35);
            this.BtnSearch.TabIndex = 2;
            this.BtnSearch.TabStop = false;
            this.BtnSearch.UseVisualStyleBackColor = false;
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // LblGetDataSpecification
            // 
            this.LblGetDataSpecification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblGetDataSpecification.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblGetDataSpecification.Location = new System.Drawing.Point(0, 0);
            this.LblGetDataSpecification.Name = "LblGetDataSpecification";
            this.LblGetDataSpecification.Size = new System.Drawing.Size(1262, 33);
            this.LblGetDataSpecification.TabIndex = 1;
            this.LblGetDataSpecification.Text = "LblGetData";
            this.LblGetDataSpecification.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1289, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(21, 594);
            this.PanelThemeRight.TabIndex = 37;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(21, 594);
            this.PanelThemeLeft.TabIndex = 35;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 614);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1310, 20);
            this.PanelThemeBottam.TabIndex = 38;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1310, 20);
            this.PanelThemeTop.TabIndex = 36;
            // 
            // GetSaleItems_Popupform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1310, 634);
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeBottam);
            this.Controls.Add(this.PanelThemeTop);
            this.Name = "GetSaleItems_Popupform";
            this.Text = "Sale Items";
            this.Load += new System.EventHandler(this.GetSaleItems_Popupform_Load);
            this.PanelCenterMain.ResumeLayout(false);
            this.PanelDtView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DtViewTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtViewList)).EndInit();
            this.PanelTopConfigration.ResumeLayout(false);
            this.PanelTxtSearch.ResumeLayout(false);
            this.PanelTxtSearch.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel PanelCenterMain;
        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelTopConfigration;
        private System.Windows.Forms.Label LblGetDataSpecification;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Panel PanelDtView;
        private System.Windows.Forms.Panel PanelTxtSearch;
        private System.Windows.Forms.TextBox TxtSearch;
        private System.Windows.Forms.Button BtnSearch;
        private System.Windows.Forms.DataGridView DtViewList;
        private System.Windows.Forms.DataGridView DtViewTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSrNo;
        private System.Windows.Forms.DataGridViewButtonColumn ClmBtnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmPrimaryKey;
    }
}
