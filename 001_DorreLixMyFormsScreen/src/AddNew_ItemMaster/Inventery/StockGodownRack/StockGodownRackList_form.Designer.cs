using System.Drawing;
using System.Windows.Forms;
using DorreLix.Properties;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockGodownRack
{
    partial class StockGodownRackList_form
    {
        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.Label LblStockGodownRackName;
        private System.Windows.Forms.Button BtnPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmPrimaryKey;
        private System.Windows.Forms.DataGridViewButtonColumn ClmBtnEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmGodown;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            PanelThemeRight = new Panel();
            PanelThemeLeft = new Panel();
            PanelThemeTop = new Panel();
            PanelThemeBottam = new Panel();
            PanelCenterMain = new Panel();
            DTView_List = new DataGridView();
            LblTotalGridViewRows = new Label();
            LblSpace2 = new Label();
            LblSpace3 = new Label();
            PanelButtonsTop = new Panel();
            BtnPrint = new Button();
            LblText = new Label();
            BtnNewCreate = new Button();
            BtnReload = new Button();
            ClmSrNo = new DataGridViewTextBoxColumn();
            ClmPrimaryKey = new DataGridViewTextBoxColumn();
            ClmBtnEdit = new DataGridViewButtonColumn();
            ClmName = new DataGridViewTextBoxColumn();
            ClmGodown = new DataGridViewTextBoxColumn();
            LblStockGodownRackName = new Label();
            PanelSearchBoxOuter = new Panel();
            PanelTxtSearch = new Panel();
            TxtSearch = new TextBox();
            BtnSearch = new Button();
            PanelCenterMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DTView_List).BeginInit();
            PanelButtonsTop.SuspendLayout();
            PanelSearchBoxOuter.SuspendLayout();
            PanelTxtSearch.SuspendLayout();
            SuspendLayout();
            // 
            // PanelThemeRight
            // 
            PanelThemeRight.Dock = DockStyle.Right;
            PanelThemeRight.Location = new Point(1030, 20);
            PanelThemeRight.Name = "PanelThemeRight";
            PanelThemeRight.Size = new Size(20, 610);
            PanelThemeRight.TabIndex = 18;
            // 
            // PanelThemeLeft
            // 
            PanelThemeLeft.Dock = DockStyle.Left;
            PanelThemeLeft.Location = new Point(0, 20);
            PanelThemeLeft.Name = "PanelThemeLeft";
            PanelThemeLeft.Size = new Size(20, 610);
            PanelThemeLeft.TabIndex = 16;
            // 
            // PanelThemeTop
            // 
            PanelThemeTop.Dock = DockStyle.Top;
            PanelThemeTop.Location = new Point(0, 0);
            PanelThemeTop.Name = "PanelThemeTop";
            PanelThemeTop.Size = new Size(1050, 20);
            PanelThemeTop.TabIndex = 17;
            // 
            // PanelThemeBottam
            // 
            PanelThemeBottam.Dock = DockStyle.Bottom;
            PanelThemeBottam.Location = new Point(0, 630);
            PanelThemeBottam.Name = "PanelThemeBottam";
            PanelThemeBottam.Size = new Size(1050, 20);
            PanelThemeBottam.TabIndex = 19;
            // 
            // PanelCenterMain
            // 
            PanelCenterMain.Controls.Add(DTView_List);
            PanelCenterMain.Controls.Add(LblSpace3);
            PanelCenterMain.Controls.Add(PanelSearchBoxOuter);
            PanelCenterMain.Controls.Add(PanelButtonsTop);
            PanelCenterMain.Controls.Add(LblTotalGridViewRows);
            PanelCenterMain.Controls.Add(LblSpace2);
            PanelCenterMain.Dock = DockStyle.Bottom;
            PanelCenterMain.Location = new Point(20, 92);
            PanelCenterMain.Name = "PanelCenterMain";
            PanelCenterMain.Size = new Size(1010, 538);
            PanelCenterMain.TabIndex = 20;
            // 
            // DTView_List
            // 
            DTView_List.AllowUserToAddRows = false;
            DTView_List.AllowUserToDeleteRows = false;
            DTView_List.AllowUserToResizeRows = false;
            DTView_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DTView_List.BorderStyle = BorderStyle.None;
            DTView_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            DTView_List.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DTView_List.Columns.AddRange(new DataGridViewColumn[] { ClmSrNo, ClmPrimaryKey, ClmBtnEdit, ClmName, ClmGodown });
            DTView_List.DefaultCellStyle = dataGridViewCellStyle3;
            DTView_List.Dock = DockStyle.Bottom;
            DTView_List.EnableHeadersVisualStyles = false;
            DTView_List.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            DTView_List.Location = new Point(0, 250);
            DTView_List.MultiSelect = false;
            DTView_List.Name = "DTView_List";
            DTView_List.ReadOnly = true;
            DTView_List.RowHeadersVisible = false;
            DTView_List.RowHeadersWidth = 62;
            DTView_List.RowTemplate.Height = 28;
            DTView_List.ShowCellToolTips = false;
            DTView_List.Size = new Size(1010, 225);
            DTView_List.StandardTab = true;
            DTView_List.TabIndex = 1;
            DTView_List.CellClick += DTView_List_CellClick;
            DTView_List.CellDoubleClick += DTView_List_CellDoubleClick;
            DTView_List.RowsAdded += DTView_List_RowsAdded;
            DTView_List.KeyDown += DTView_List_KeyDown;
            DTView_List.KeyUp += DTView_List_KeyUp;
            dataGridViewCellStyle1.BackColor = SystemColors.MenuBar;
            dataGridViewCellStyle1.ForeColor = SystemColors.ActiveCaptionText;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.Navy;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.Navy;
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.Teal;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            // 
            // LblTotalGridViewRows
            // 
            LblTotalGridViewRows.AutoSize = true;
            LblTotalGridViewRows.Dock = DockStyle.Bottom;
            LblTotalGridViewRows.Location = new Point(0, 496);
            LblTotalGridViewRows.Name = "LblTotalGridViewRows";
            LblTotalGridViewRows.Size = new Size(44, 21);
            LblTotalGridViewRows.TabIndex = 4;
            LblTotalGridViewRows.Text = "Total";
            // 
            // LblSpace2
            // 
            LblSpace2.AutoSize = true;
            LblSpace2.Dock = DockStyle.Bottom;
            LblSpace2.Location = new Point(0, 517);
            LblSpace2.Name = "LblSpace2";
            LblSpace2.Size = new Size(81, 21);
            LblSpace2.TabIndex = 12;
            LblSpace2.Text = "LblSpace2";
            // 
            // LblSpace3
            // 
            LblSpace3.AutoSize = true;
            LblSpace3.Dock = DockStyle.Bottom;
            LblSpace3.Location = new Point(0, 475);
            LblSpace3.Name = "LblSpace3";
            LblSpace3.Size = new Size(81, 21);
            LblSpace3.TabIndex = 13;
            LblSpace3.Text = "LblSpace3";
            // 
            // PanelButtonsTop
            // 
            PanelButtonsTop.Controls.Add(BtnPrint);
            PanelButtonsTop.Controls.Add(LblText);
            PanelButtonsTop.Controls.Add(BtnNewCreate);
            PanelButtonsTop.Controls.Add(BtnReload);
            PanelButtonsTop.Dock = DockStyle.Top;
            PanelButtonsTop.Location = new Point(0, 0);
            PanelButtonsTop.Name = "PanelButtonsTop";
            PanelButtonsTop.Size = new Size(1010, 40);
            PanelButtonsTop.TabIndex = 6;
            // 
            // BtnPrint
            // 
            BtnPrint.Dock = DockStyle.Right;
            BtnPrint.FlatAppearance.BorderSize = 0;
            BtnPrint.FlatStyle = FlatStyle.Popup;
            BtnPrint.Image = Resources.Preview_16x16;
            BtnPrint.Location = new Point(650, 0);
            BtnPrint.Name = "BtnPrint";
            BtnPrint.Size = new Size(120, 40);
            BtnPrint.TabIndex = 6;
            BtnPrint.TabStop = false;
            BtnPrint.Text = "Print";
            BtnPrint.TextAlign = ContentAlignment.MiddleRight;
            BtnPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnPrint.UseVisualStyleBackColor = true;
            BtnPrint.Click += BtnPrint_Click;
            // 
            // LblText
            // 
            LblText.AutoSize = true;
            LblText.Dock = DockStyle.Left;
            LblText.Location = new Point(0, 0);
            LblText.Name = "LblText";
            LblText.Size = new Size(38, 21);
            LblText.TabIndex = 4;
            LblText.Text = "Text";
            // 
            // BtnNewCreate
            // 
            BtnNewCreate.Dock = DockStyle.Right;
            BtnNewCreate.FlatAppearance.BorderSize = 0;
            BtnNewCreate.FlatStyle = FlatStyle.Popup;
            BtnNewCreate.Image = Resources.Add_16x16;
            BtnNewCreate.Location = new Point(770, 0);
            BtnNewCreate.Name = "BtnNewCreate";
            BtnNewCreate.Size = new Size(120, 40);
            BtnNewCreate.TabIndex = 2;
            BtnNewCreate.Text = "  New";
            BtnNewCreate.TextAlign = ContentAlignment.MiddleRight;
            BtnNewCreate.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnNewCreate.UseVisualStyleBackColor = true;
            BtnNewCreate.Click += BtnNewCreate_Click;
            // 
            // BtnReload
            // 
            BtnReload.Dock = DockStyle.Right;
            BtnReload.FlatAppearance.BorderSize = 0;
            BtnReload.FlatStyle = FlatStyle.Popup;
            BtnReload.Image = Resources.Synchronize_16x16;
            BtnReload.Location = new Point(890, 0);
            BtnReload.Name = "BtnReload";
            BtnReload.Size = new Size(120, 40);
            BtnReload.TabIndex = 3;
            BtnReload.TabStop = false;
            BtnReload.Text = " Reload";
            BtnReload.TextAlign = ContentAlignment.MiddleRight;
            BtnReload.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnReload.UseVisualStyleBackColor = true;
            BtnReload.Click += BtnReload_Click;
            // 
            // ClmSrNo
            // 
            ClmSrNo.HeaderText = "Sr";
            ClmSrNo.MinimumWidth = 8;
            ClmSrNo.Name = "ClmSrNo";
            ClmSrNo.ReadOnly = true;
            ClmSrNo.Width = 150;
            // 
            // ClmPrimaryKey
            // 
            ClmPrimaryKey.HeaderText = "Key";
            ClmPrimaryKey.MinimumWidth = 8;
            ClmPrimaryKey.Name = "ClmPrimaryKey";
            ClmPrimaryKey.ReadOnly = true;
            ClmPrimaryKey.Width = 150;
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
            // ClmGodown
            // 
            ClmGodown.HeaderText = "Godown";
            ClmGodown.MinimumWidth = 8;
            ClmGodown.Name = "ClmGodown";
            ClmGodown.ReadOnly = true;
            ClmGodown.Width = 150;
            // 
            // LblStockGodownRackName
            // 
            LblStockGodownRackName.BorderStyle = BorderStyle.FixedSingle;
            LblStockGodownRackName.Dock = DockStyle.Top;
            LblStockGodownRackName.Font = new Font("Bookman Old Style", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblStockGodownRackName.Location = new Point(20, 20);
            LblStockGodownRackName.Name = "LblStockGodownRackName";
            LblStockGodownRackName.Size = new Size(1010, 50);
            LblStockGodownRackName.TabIndex = 32;
            LblStockGodownRackName.Text = "Lbl Rack Name";
            LblStockGodownRackName.TextAlign = ContentAlignment.BottomCenter;
            // 
            // PanelSearchBoxOuter
            // 
            PanelSearchBoxOuter.Controls.Add(PanelTxtSearch);
            PanelSearchBoxOuter.Dock = DockStyle.Top;
            PanelSearchBoxOuter.Location = new Point(0, 40);
            PanelSearchBoxOuter.Name = "PanelSearchBoxOuter";
            PanelSearchBoxOuter.Size = new Size(1010, 120);
            PanelSearchBoxOuter.TabIndex = 9;
            // 
            // PanelTxtSearch
            // 
            PanelTxtSearch.BackColor = Color.White;
            PanelTxtSearch.BorderStyle = BorderStyle.Fixed3D;
            PanelTxtSearch.Controls.Add(TxtSearch);
            PanelTxtSearch.Controls.Add(BtnSearch);
            PanelTxtSearch.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            PanelTxtSearch.ForeColor = Color.FromArgb(222, 0, 0, 0);
            PanelTxtSearch.Location = new Point(213, 40);
            PanelTxtSearch.Margin = new Padding(3, 4, 3, 4);
            PanelTxtSearch.Name = "PanelTxtSearch";
            PanelTxtSearch.Size = new Size(584, 40);
            PanelTxtSearch.TabIndex = 0;
            PanelTxtSearch.TabStop = true;
            // 
            // TxtSearch
            // 
            TxtSearch.BackColor = Color.White;
            TxtSearch.BorderStyle = BorderStyle.None;
            TxtSearch.Dock = DockStyle.Top;
            TxtSearch.Font = new Font("Microsoft Tai Le", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtSearch.ForeColor = Color.FromArgb(222, 0, 0, 0);
            TxtSearch.Location = new Point(0, 0);
            TxtSearch.Margin = new Padding(3, 4, 3, 4);
            TxtSearch.Name = "TxtSearch";
            TxtSearch.ShortcutsEnabled = false;
            TxtSearch.Size = new Size(536, 28);
            TxtSearch.TabIndex = 0;
            TxtSearch.TextChanged += TxtSearch_TextChanged;
            TxtSearch.KeyDown += TxtSearch_KeyDown;
            // 
            // BtnSearch
            // 
            BtnSearch.BackColor = Color.White;
            BtnSearch.BackgroundImageLayout = ImageLayout.Center;
            BtnSearch.Dock = DockStyle.Right;
            BtnSearch.FlatAppearance.BorderColor = SystemColors.ButtonHighlight;
            BtnSearch.FlatAppearance.BorderSize = 0;
            BtnSearch.FlatAppearance.MouseDownBackColor = SystemColors.ButtonHighlight;
            BtnSearch.FlatAppearance.MouseOverBackColor = Color.DarkGray;
            BtnSearch.FlatStyle = FlatStyle.Flat;
            BtnSearch.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            BtnSearch.ForeColor = Color.FromArgb(222, 0, 0, 0);
            BtnSearch.Image = Resources.Search_16x16;
            BtnSearch.Location = new Point(536, 0);
            BtnSearch.Margin = new Padding(3, 4, 3, 4);
            BtnSearch.Name = "BtnSearch";
            BtnSearch.Size = new Size(44, 36);
            BtnSearch.TabIndex = 2;
            BtnSearch.TabStop = false;
            BtnSearch.UseVisualStyleBackColor = false;
            BtnSearch.Click += BtnSearch_Click;
            // 
            // StockGodownRackList_form
            // 
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1050, 650);
            Controls.Add(LblStockGodownRackName);
            Controls.Add(PanelCenterMain);
            Controls.Add(PanelThemeRight);
            Controls.Add(PanelThemeLeft);
            Controls.Add(PanelThemeTop);
            Controls.Add(PanelThemeBottam);
            Name = "StockGodownRackList_form";
            Text = "List of All Godown Racks";
            FormClosing += StockGodownRackList_form_FormClosing;
            Load += StockGodownRackList_form_Load;
            BackColorChanged += StockGodownRackList_form_BackColorChanged;
            PanelCenterMain.ResumeLayout(false);
            PanelCenterMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DTView_List).EndInit();
            PanelButtonsTop.ResumeLayout(false);
            PanelButtonsTop.PerformLayout();
            PanelSearchBoxOuter.ResumeLayout(false);
            PanelTxtSearch.ResumeLayout(false);
            PanelTxtSearch.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
