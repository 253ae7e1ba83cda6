using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Narration_for_All
{
    public class NarrationforAllVouchers_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.DtViewList = new System.Windows.Forms.DataGridView();
            this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmVoucherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmVoucherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrimaryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContextMenuStripConfigration = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ConfigrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelSearchBoxOuter = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblText = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.CmbFilterByVoucher = new System.Windows.Forms.ComboBox();
            this.Panel_PrintButtons = new System.Windows.Forms.Panel();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.CmbPrintFormats = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CmbVoucher = new System.Windows.Forms.ComboBox();
            this.TxtNarration = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnClear = new System.Windows.Forms.Button();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.PanelDtView = new System.Windows.Forms.Panel();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.LblTotal = new System.Windows.Forms.Label();
            this.LblSpace1 = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DtViewList)).BeginInit();
            this.ContextMenuStripConfigration.SuspendLayout();
            this.PanelSearchBoxOuter.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Panel_PrintButtons.SuspendLayout();
            this.PanelCenterMain.SuspendLayout();
            this.PanelDtView.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 654);
            this.PanelThemeLeft.TabIndex = 39;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(20, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1188, 20);
            this.PanelThemeTop.TabIndex = 40;
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1208, 0);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 654);
            this.PanelThemeRight.TabIndex = 41;
            // 
            // DtViewList
            // 
            this.DtViewList.AllowUserToAddRows = false;
            this.DtViewList.AllowUserToDeleteRows = false;
            this.DtViewList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DtViewList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DtViewList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DtViewList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DtViewList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtViewList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSrNo,
            this.ClmBtnDelete,
            this.ClmBtnEdit,
            this.ClmVoucherName,
            this.ClmNarration,
            this.ClmVoucherID,
            this.ClmPrimaryKey});
            this.DtViewList.ContextMenuStrip = this.ContextMenuStripConfigration;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DtViewList.DefaultCellStyle = dataGridViewCellStyle3;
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
            this.DtViewList.ShowCellToolTips = false;
            this.DtViewList.Size = new System.Drawing.Size(1188, 139);
            this.DtViewList.StandardTab = true;
            this.DtViewList.TabIndex = 1;
            this.DtViewList.TabStop = false;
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
            // ClmBtnDelete
            // 
            this.ClmBtnDelete.HeaderText = "Delete";
            this.ClmBtnDelete.MinimumWidth = 8;
            this.ClmBtnDelete.Name = "ClmBtnDelete";
            this.ClmBtnDelete.ReadOnly = true;
            this.ClmBtnDelete.Text = "Delete";
            this.ClmBtnDelete.ToolTipText = "Want to Edit this User Post";
            this.ClmBtnDelete.UseColumnTextForButtonValue = true;
            this.ClmBtnDelete.Width = 150;
            // 
            // ClmBtnEdit
            // 
            this.ClmBtnEdit.HeaderText = "Edit";
            this.ClmBtnEdit.MinimumWidth = 8;
            this.ClmBtnEdit.Name = "ClmBtnEdit";
            this.ClmBtnEdit.ReadOnly = true;
            this.ClmBtnEdit.Text = "Edit";
            this.ClmBtnEdit.ToolTipText = "Want to Edit this User Post";
            this.ClmBtnEdit.UseColumnTextForButtonValue = true;
            this.ClmBtnEdit.Width = 150;
            // 
            // ClmVoucherName
            // 
            this.ClmVoucherName.HeaderText = "Voucher Name";
            this.ClmVoucherName.MinimumWidth = 8;
            this.ClmVoucherName.Name = "ClmVoucherName";
            this.ClmVoucherName.ReadOnly = true;
            this.ClmVoucherName.Width = 150;
            // 
            // ClmNarration
            // 
            this.ClmNarration.HeaderText = "Narration";
            this.ClmNarration.MinimumWidth = 8;
            this.ClmNarration.Name = "ClmNarration";
            this.ClmNarration.ReadOnly = true;
            this.ClmNarration.Width = 150;
            // 
            // ClmVoucherID
            // 
            this.ClmVoucherID.HeaderText = "VoucherID";
            this.ClmVoucherID.MinimumWidth = 8;
            this.ClmVoucherID.Name = "ClmVoucherID";
            this.ClmVoucherID.ReadOnly = true;
            this.ClmVoucherID.Width = 150;
            // 
            // ClmPrimaryKey
            // 
            this.ClmPrimaryKey.HeaderText = "PrimaryKey";
            this.ClmPrimaryKey.MinimumWidth = 8;
            this.ClmPrimaryKey.Name = "ClmPrimaryKey";
            this.ClmPrimaryKey.ReadOnly = true;
            this.ClmPrimaryKey.Width = 150;
            // 
            // ContextMenuStripConfigration
            // 
            this.ContextMenuStripConfigration.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ContextMenuStripConfigration.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConfigrationToolStripMenuItem});
            this.ContextMenuStripConfigration.Name = "ContextMenuStripConfigration";
            this.ContextMenuStripConfigration.Size = new System.Drawing.Size(184, 36);
            // 
            // ConfigrationToolStripMenuItem
            // 
            this.ConfigrationToolStripMenuItem.Name = "ConfigrationToolStripMenuItem";
            this.ConfigrationToolStripMenuItem.Size = new System.Drawing.Size(183, 32);
            this.ConfigrationToolStripMenuItem.Text = "Configration";
            this.ConfigrationToolStripMenuItem.Click += new System.EventHandler(this.ConfigrationToolStripMenuItem_Click);
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 654);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1228, 20);
            this.PanelThemeBottam.TabIndex = 42;
            // 
            // PanelSearchBoxOuter
            // 
            this.PanelSearchBoxOuter.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelSearchBoxOuter.Controls.Add(this.panel1);
            this.PanelSearchBoxOuter.Controls.Add(this.label1);
            this.PanelSearchBoxOuter.Controls.Add(this.label4);
            this.PanelSearchBoxOuter.Controls.Add(this.CmbVoucher);
            this.PanelSearchBoxOuter.Controls.Add(this.TxtNarration);
            this.PanelSearchBoxOuter.Controls.Add(this.label3);
            this.PanelSearchBoxOuter.Controls.Add(this.label2);
            this.PanelSearchBoxOuter.Controls.Add(this.BtnSave);
            this.PanelSearchBoxOuter.Controls.Add(this.BtnClear);
            this.PanelSearchBoxOuter.Controls.Add(this.BtnUpdate);
            this.PanelSearchBoxOuter.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSearchBoxOuter.Location = new System.Drawing.Point(0, 0);
            this.PanelSearchBoxOuter.Name = "PanelSearchBoxOuter";
            this.PanelSearchBoxOuter.Size = new System.Drawing.Size(1188, 224);
            this.PanelSearchBoxOuter.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.panel1.Controls.Add(this.LblText);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.Panel_PrintButtons);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1188, 38);
            this.panel1.TabIndex = 19;
            // 
            // LblText
            // 
            this.LblText.AutoSize = true;
            this.LblText.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblText.Location = new System.Drawing.Point(0, 0);
            this.LblText.Name = "LblText";
            this.LblText.Size = new System.Drawing.Size(38, 21);
            this.LblText.TabIndex = 4;
            this.LblText.Text = "Text";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.CmbFilterByVoucher);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(406, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(443, 38);
            this.panel2.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 21);
            this.label5.TabIndex = 15;
            this.label5.Text = "Filter... ";
            // 
            // CmbFilterByVoucher
            // 
            this.CmbFilterByVoucher.Dock = System.Windows.Forms.DockStyle.Right;
            this.CmbFilterByVoucher.FormattingEnabled = true;
            this.CmbFilterByVoucher.Location = new System.Drawing.Point(86, 0);
            this.CmbFilterByVoucher.Name = "CmbFilterByVoucher";
            this.CmbFilterByVoucher.Size = new System.Drawing.Size(357, 29);
            this.CmbFilterByVoucher.TabIndex = 1;
            this.CmbFilterByVoucher.SelectedIndexChanged += new System.EventHandler(this.CmbFilterByVoucher_SelectedIndexChanged);
            // 
            // Panel_PrintButtons
            // 
            this.Panel_PrintButtons.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.Panel_PrintButtons.Controls.Add(this.BtnPrint);
            this.Panel_PrintButtons.Controls.Add(this.CmbPrintFormats);
            this.Panel_PrintButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_PrintButtons.Location = new System.Drawing.Point(849, 0);
            this.Panel_PrintButtons.Name = "Panel_PrintButtons";
            this.Panel_PrintButtons.Size = new System.Drawing.Size(339, 38);
            this.Panel_PrintButtons.TabIndex = 9;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPrint.FlatAppearance.BorderSize = 0;
            this.BtnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnPrint.Image = global::DorreLix.Properties.Resources.Preview_16x16;
            this.BtnPrint.Location = new System.Drawing.Point(47, 0);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(113, 38);
            this.BtnPrint.TabIndex = 5;
            this.BtnPrint.TabStop = false;
            this.BtnPrint.Text = "Print";
            this.BtnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // CmbPrintFormats
            // 
            this.CmbPrintFormats.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbPrintFormats.Dock = System.Windows.Forms.DockStyle.Right;
            this.CmbPrintFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPrintFormats.FormattingEnabled = true;
            this.CmbPrintFormats.Items.AddRange(new object[] {
            "format1",
            "format2"});
            this.CmbPrintFormats.Location = new System.Drawing.Point(160, 0);
            this.CmbPrintFormats.Name = "CmbPrintFormats";
            this.CmbPrintFormats.Size = new System.Drawing.Size(179, 29);
            this.CmbPrintFormats.TabIndex = 0;
            this.CmbPrintFormats.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(156, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 25);
            this.label1.TabIndex = 17;
            this.label1.Text = "*";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(156, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 25);
            this.label4.TabIndex = 18;
            this.label4.Text = "*";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbVoucher
            // 
            this.CmbVoucher.FormattingEnabled = true;
            this.CmbVoucher.Location = new System.Drawing.Point(207, 139);
            this.CmbVoucher.Name = "CmbVoucher";
            this.CmbVoucher.Size = new System.Drawing.Size(437, 29);
            this.CmbVoucher.TabIndex = 1;
            // 
            // TxtNarration
            // 
            this.TxtNarration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtNarration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtNarration.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtNarration.Location = new System.Drawing.Point(207, 87);
            this.TxtNarration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtNarration.Name = "TxtNarration";
            this.TxtNarration.Size = new System.Drawing.Size(947, 31);
            this.TxtNarration.TabIndex = 0;
            this.TxtNarration.Enter += new System.EventHandler(this.TxtNarration_Enter);
            this.TxtNarration.Leave += new System.EventHandler(this.TxtNarration_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 139);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 21);
            this.label3.TabIndex = 15;
            this.label3.Text = "Voucher Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 21);
            this.label2.TabIndex = 16;
            this.label2.Text = "Narration";
            // 
            // BtnSave
            // 
            this.BtnSave.FlatAppearance.BorderSize = 0;
            this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSave.Image = global::DorreLix.Properties.Resources.Database2_16x16;
            this.BtnSave.Location = new System.Drawing.Point(670, 137);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(120, 38);
            this.BtnSave.TabIndex = 2;
            this.BtnSave.Text = " Save";
            this.BtnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnClear
            // 
            this.BtnClear.FlatAppearance.BorderSize = 0;
            this.BtnClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnClear.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnClear.Location = new System.Drawing.Point(962, 137);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(120, 38);
            this.BtnClear.TabIndex = 4;
            this.BtnClear.Text = " Clear";
            this.BtnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.FlatAppearance.BorderSize = 0;
            this.BtnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnUpdate.Image = global::DorreLix.Properties.Resources.Upload_16x16;
            this.BtnUpdate.Location = new System.Drawing.Point(816, 137);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(120, 38);
            this.BtnUpdate.TabIndex = 3;
            this.BtnUpdate.Text = " Update";
            this.BtnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnUpdate.UseVisualStyleBackColor = true;
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelCenterMain.Controls.Add(this.PanelDtView);
            this.PanelCenterMain.Controls.Add(this.PanelSearchBoxOuter);
            this.PanelCenterMain.Controls.Add(this.PanelButtonsBottam);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelCenterMain.Location = new System.Drawing.Point(20, 86);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1188, 568);
            this.PanelCenterMain.TabIndex = 43;
            // 
            // PanelDtView
            // 
            this.PanelDtView.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelDtView.Controls.Add(this.DtViewList);
            this.PanelDtView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelDtView.Location = new System.Drawing.Point(0, 307);
            this.PanelDtView.Name = "PanelDtView";
            this.PanelDtView.Size = new System.Drawing.Size(1188, 205);
            this.PanelDtView.TabIndex = 10;
            // 
            // PanelButtonsBottam
            // 
            this.PanelButtonsBottam.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelButtonsBottam.Controls.Add(this.LblTotal);
            this.PanelButtonsBottam.Controls.Add(this.LblSpace1);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(0, 512);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1188, 56);
            this.PanelButtonsBottam.TabIndex = 27;
            // 
            // LblTotal
            // 
            this.LblTotal.AutoSize = true;
            this.LblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblTotal.Location = new System.Drawing.Point(0, 14);
            this.LblTotal.Name = "LblTotal";
            this.LblTotal.Size = new System.Drawing.Size(44, 21);
            this.LblTotal.TabIndex = 4;
            this.LblTotal.Text = "Total";
            // 
            // LblSpace1
            // 
            this.LblSpace1.AutoSize = true;
            this.LblSpace1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblSpace1.Location = new System.Drawing.Point(0, 35);
            this.LblSpace1.Name = "LblSpace1";
            this.LblSpace1.Size = new System.Drawing.Size(52, 21);
            this.LblSpace1.TabIndex = 5;
            this.LblSpace1.Text = "label5";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // NarrationforAllVouchers_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1228, 674);
            this.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "NarrationforAllVouchers_form";
            this.Text = "Narrations for any Voucher";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NarrationsAllAddNew_form_FormClosing);
            this.Load += new System.EventHandler(this.NarrationsAllAddNew_form_Load);
            this.BackColorChanged += new System.EventHandler(this.NarrationsAllAddNew_form_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.DtViewList)).EndInit();
            this.ContextMenuStripConfigration.ResumeLayout(false);
            this.PanelSearchBoxOuter.ResumeLayout(false);
            this.PanelSearchBoxOuter.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.Panel_PrintButtons.ResumeLayout(false);
            this.PanelCenterMain.ResumeLayout(false);
            this.PanelDtView.ResumeLayout(false);
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelButtonsBottam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.DataGridView DtViewList;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelSearchBoxOuter;
        private System.Windows.Forms.Panel Panel_PrintButtons;
        private System.Windows.Forms.Button BtnPrint;
        private System.Windows.Forms.ComboBox CmbPrintFormats;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LblText;
        private System.Windows.Forms.Panel PanelCenterMain;
        private System.Windows.Forms.Panel PanelDtView;
        private System.Windows.Forms.Panel PanelButtonsBottam;
        private System.Windows.Forms.Label LblTotal;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnUpdate;
        private System.Windows.Forms.Button BtnClear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CmbVoucher;
        private System.Windows.Forms.TextBox TxtNarration;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ContextMenuStrip ContextMenuStripConfigration;
        private System.Windows.Forms.ToolStripMenuItem ConfigrationToolStripMenuItem;
        private System.Windows.Forms.Label LblSpace1;

        public static bool IsConfigrationChanged { get; set; } = false;

        private bool IsVoucherID_inComBoBox(int voucherID, System.Windows.Forms.ComboBox comboBox)
        {
            try
            {
                if (comboBox == this.CmbVoucher)
                {
                    foreach (var item in CmbVoucher.Items)
                    {
                        if (((BusinessLogic_Library.AllBasicsTablesData.VoucherDataList_forNarrations_D)item).VoucherID == voucherID)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
            return false;
        }

        private void LoadVouchers()
        {
            CmbVoucher.DataSource = null;
            var list = BusinessLogic_Library.Utility.UtilityMethods_BAL.GetSortedList_ByStringValue(BusinessLogic_Library.AllBasicsTablesData.NarrationforAll_Service.GetVoucherListData(),
                                                         BusinessLogic_Library.Utility.SortOrder.Ascending);
            CmbVoucher.DataSource = list;
            CmbVoucher.ValueMember = BusinessLogic_Library.AllBasicsTablesData.VoucherNameListEnum.VoucherID.ToString();
            CmbVoucher.DisplayMember = BusinessLogic_Library.AllBasicsTablesData.VoucherNameListEnum.VoucherName.ToString();
            CmbVoucher.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            CmbVoucher.AutoCompleteSource = AutoCompleteSource.CustomSource;
            CmbVoucher.MaxDropDownItems = 10;
            CmbVoucher.DropDownHeight = 106;
            CmbVoucher.SelectedIndex = -1;
            AutoCompleteStringCollection autoLst = new AutoCompleteStringCollection();
            foreach (var item in list)
            {
                autoLst.Add(item.VoucherName);
            }
            CmbVoucher.AutoCompleteCustomSource = autoLst;

            CmbFilterByVoucher.DataSource = null;
            var list2 = BusinessLogic_Library.Utility.UtilityMethods_BAL.GetSortedList_ByStringValue(BusinessLogic_Library.AllBasicsTablesData.NarrationforAll_Service.GetVoucherListData(),
                                                         BusinessLogic_Library.Utility.SortOrder.Ascending);
            CmbFilterByVoucher.DataSource = list2;
            CmbFilterByVoucher.ValueMember = BusinessLogic_Library.AllBasicsTablesData.VoucherNameListEnum.VoucherID.ToString();
            CmbFilterByVoucher.DisplayMember = BusinessLogic_Library.AllBasicsTablesData.VoucherNameListEnum.VoucherName.ToString();
            CmbFilterByVoucher.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            CmbFilterByVoucher.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbFilterByVoucher.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbFilterByVoucher.MaxDropDownItems = 10;
            CmbFilterByVoucher.DropDownHeight = 106;
            CmbFilterByVoucher.SelectedIndex = -1;
        }

        /// <summary>
        /// Load the All Data From database in RowDataList List
        /// </summary>
        private void LoadDatafromDatabase()
        {
            RowDataList = BusinessLogic_Library.AllBasicsTablesData.NarrationforAll_Service.ReadData();
            AssignDatatoGridView(RowDataList);
        }

        /// <summary>
        /// DataGridView Series Wise Assign the Data
        /// </summary>
        private void AssignDatatoGridView(List<BusinessLogic_Library.AllBasicsTablesData.NarrationsforAll_D> list)
        {
            try
            {
                DtViewList.Rows.Clear();
                int Seri = 1;
                foreach (BusinessLogic_Library.AllBasicsTablesData.NarrationsforAll_D row in list)
                {
                    DtViewList.Rows.Add();
                    int index = DtViewList.RowCount - 1;
                    DtViewList.Rows[index].Cells[ClmSrNo.Index].Value = Seri.ToString();
                    DtViewList.Rows[index].Cells[ClmPrimaryKey.Index].Value = row.ID;
                    DtViewList.Rows[index].Cells[this.ClmNarration.Index].Value = row.Narration;
                    DtViewList.Rows[index].Cells[this.ClmVoucherName.Index].Value = row.VoucherName;
                    DtViewList.Rows[index].Cells[this.ClmVoucherID.Index].Value = row.VoucherID;
                    Seri += 1;
                }
                LblTotal.Text = "Total Narrations Add  :   " + DtViewList.RowCount.ToString();
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        // Show Or Hide DataGridView Fetures     

        private void ShowandHideDatagridView()
        {
            try
            {
                BusinessLogic_Library.Utility.UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(this.DtViewList, this.Font, this.BackColor);
                DtViewList.ShowCellToolTips = true;
                DtViewList.Columns[ClmPrimaryKey.Index].Width = 40;
                DtViewList.Columns[ClmSrNo.Index].Width = 40;
                DtViewList.Columns[ClmBtnEdit.Index].Width = 80;
                DtViewList.Columns[ClmBtnDelete.Index].Width = 80;
                DtViewList.Columns[ClmVoucherName.Index].Width = 250;
                DtViewList.Columns[ClmNarration.Index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DtViewList.Columns[ClmNarration.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DtViewList.Columns[ClmNarration.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DtViewList.Columns[ClmVoucherName.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DtViewList.Columns[ClmVoucherName.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DtViewList.Columns[ClmPrimaryKey.Index].Visible = false;
                DtViewList.Columns[ClmVoucherID.Index].Visible = false;
                DtViewList.Columns[ClmNarration.Index].HeaderText = "Narration";
                DtViewList.Columns[ClmVoucherName.Index].HeaderText = "Voucher Name";
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void SetStartingPoristion()
        {
            try
            {
                ShowandHideDatagridView();
                // For panel Theme Color 
                PanelThemeLeft.Width = 0;
                PanelThemeRight.Width = 0;
                PanelThemeTop.Height = 0;
                PanelThemeBottam.Height = 0;

                TxtNarration.MaxLength = 5000;

                PanelCenterMain.Dock = DockStyle.Fill;
                PanelDtView.Dock = DockStyle.Fill;
                DtViewList.Dock = DockStyle.Fill;
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
                PanelDtView.BorderStyle = BorderStyle.None;
                DtViewList.BorderStyle = BorderStyle.None;

                PanelCenterMain.BringToFront();
                PanelDtView.BringToFront();
                DtViewList.BringToFront();

                BtnClear.DialogResult = DialogResult.None;
                BtnSave.DialogResult = DialogResult.None;
                BtnUpdate.DialogResult = DialogResult.None;

                this.Text = string.Empty;
                LblText.Text = string.Empty;
                LblTotal.Text = string.Empty;
                LblSpace1.Text = string.Empty;

                BasicUtility.OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(
                    this.Name, BusinessLogic_Library.Utility.AllTablesNameEnum.NarrationAll_Table.GetHashCode(),
                    BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_EnumValues.Open);

                LoadVouchers();
                Show_Configration_Settings();
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void SetBackGroundColors()
        {
            if (BusinessLogic_Library.Utility.UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
            {
                DtViewList.AlternatingRowsDefaultCellStyle.BackColor = this.BackColor;
            }
            if (BusinessLogic_Library.Utility.UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
            {
                DtViewList.BackgroundColor = this.BackColor;
            }

            PanelThemeLeft.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
        }

        /// <summary>
        /// Set Starting Position of Form
        /// </summary>
        private void FormLoadfunction()
        {
            try
            {
                SetStartingPoristion();
                LoadDatafromDatabase();
                Resetform();
                LblText.Text = "Add Any Narration for any Voucher...";

            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void FilterDatabyVoucherNameOption()
        {
            if (CmbFilterByVoucher.SelectedIndex != -1)
            {
                var FilteredList_byVoucherID = BusinessLogic_Library.AllBasicsTablesData.NarrationforAll_Service.FilterNarrationsListByVoucherID(BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(CmbFilterByVoucher.SelectedValue));
                AssignDatatoGridView(FilteredList_byVoucherID);
            }
            else
            {
                AssignDatatoGridView(RowDataList);
            }
        }

        /// <summary>
        /// For Reset the Form Feild
        /// </summary>
        private void Resetform()
        {
            try
            {
                if (BusinessLogic_Library.Utility.UI_Settings.UI_NarrationforAllVouchers.IsAutoClear_theNarration())
                {
                    TxtNarration.Clear();
                }
                Cursor.Current = Cursors.Default;
                errorProvider.Clear();
                // Set twice: on a bound list that has a choice, -1 set once falls back to the first
                // voucher, which would then be saved for the next narration unnoticed.
                CmbVoucher.SelectedIndex = -1;
                CmbVoucher.SelectedIndex = -1;
                BtnClear.Enabled = true;
                BtnSave.Enabled = true;
                BtnPrint.Enabled = true;

                BtnUpdate.Enabled = false;

                UpdateMainRecord = new BusinessLogic_Library.AllBasicsTablesData.NarrationsforAll_D();
                RowIndex_dataGridViewList = -1;

                TxtNarration.Select();
                TxtNarration.Focus();
                FilterDatabyVoucherNameOption();
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);

            }
        }

        private BusinessLogic_Library.AllBasicsTablesData.NarrationsforAll_D UpdateMainRecord { get; set; } = new BusinessLogic_Library.AllBasicsTablesData.NarrationsforAll_D();

        private int RowIndex_dataGridViewList { get; set; } = -1;

        /// <summary>
        /// List to Store All database Rows in List Collection        
        /// </summary>
        private List<BusinessLogic_Library.AllBasicsTablesData.NarrationsforAll_D> RowDataList { get; set; } = new List<BusinessLogic_Library.AllBasicsTablesData.NarrationsforAll_D>();

        #region================================================================= DataGridView List Editing Functions =====================================
        private void EditDataGridViewList(DataGridViewRow row, DataGridViewCell cell)
        {
            try
            {
                string cmdText = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToString(cell.Value);
                if (cell.ColumnIndex == ClmBtnEdit.Index)
                {
                    if (cmdText == BusinessLogic_Library.Utility.ButtonName.Edit.ToString())
                    {
                        EditDataGridViewList2(row);
                    }
                    else if (cmdText == BusinessLogic_Library.Utility.ButtonName.Clear.ToString())
                    {
                        Resetform();
                    }
                }
                else if (cell.ColumnIndex == ClmBtnDelete.Index)
                {
                    if (cmdText == BusinessLogic_Library.Utility.ButtonName.Delete.ToString())
                    {
                        DeleteDataByEditfunction(row);
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void EditDataGridViewList2(DataGridViewRow row)
        {
            try
            {
                int PK = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(row.Cells[this.ClmPrimaryKey.Name].Value);
                int VoucherID = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(row.Cells[this.ClmVoucherID.Name].Value);
                string Narration = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToString(row.Cells[this.ClmNarration.Name].Value);

                if (VoucherID > 0 && PK > 0 && !string.IsNullOrEmpty(Narration))
                {
                    var getdata = BusinessLogic_Library.AllBasicsTablesData.NarrationforAll_Service.GetDatabyPrimaryKey(PK);
                    if (getdata != null && getdata.VoucherID > 0 && getdata.VoucherID == VoucherID && Narration == getdata.Narration)
                    {
                        if (IsVoucherID_inComBoBox(VoucherID, CmbVoucher))
                        {
                            CmbVoucher.SelectedValue = VoucherID;
                        }

                        TxtNarration.Text = Narration;

                        UpdateMainRecord = getdata;

                        BtnSave.Enabled = false;
                        BtnUpdate.Enabled = true;

                        if (RowIndex_dataGridViewList >= 0)
                        {
                            var celledit = ((DataGridViewButtonCell)DtViewList.Rows[RowIndex_dataGridViewList].Cells[this.ClmBtnEdit.Name]);
                            celledit.ReadOnly = false;
                            celledit.Value = BusinessLogic_Library.Utility.ButtonName.Edit.ToString();
                            celledit.ReadOnly = true;
                            celledit.UseColumnTextForButtonValue = true;
                        }

                        var cell = ((DataGridViewButtonCell)row.Cells[this.ClmBtnEdit.Name]);
                        cell.UseColumnTextForButtonValue = false;
                        cell.ReadOnly = false;
                        cell.Value = BusinessLogic_Library.Utility.ButtonName.Clear.ToString();
                        cell.ReadOnly = true;

                        RowIndex_dataGridViewList = row.Index;

                        TxtNarration.Select();
                        TxtNarration.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void DeleteDataByEditfunction(DataGridViewRow row)
        {
            try
            {
                int PK = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(row.Cells[this.ClmPrimaryKey.Name].Value);
                int VoucherID = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(row.Cells[this.ClmVoucherID.Name].Value);
                string Narration = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToString(row.Cells[this.ClmNarration.Name].Value);

                if (VoucherID > 0 && PK > 0 && !string.IsNullOrEmpty(Narration))
                {
                    var getdata = BusinessLogic_Library.AllBasicsTablesData.NarrationforAll_Service.GetDatabyPrimaryKey(PK);
                    if (getdata != null && getdata.VoucherID > 0 && getdata.VoucherID == VoucherID && Narration == getdata.Narration)
                    {
                        DeleteFunction(getdata);
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion ==============================================================================================================================================

        #region ================================= CrudOpration FOR DATABASE===================================================

        /// <summary>
        /// form Validations
        /// </summary>
        private bool IsFormValid()
        {
            if (string.IsNullOrEmpty(TxtNarration.Text.Trim()))
            {
                TxtNarration.Select();
                TxtNarration.Focus();
                errorProvider.SetError(TxtNarration, "Please Enter any Narration !");
                return false;
            }
            errorProvider.Clear();
            if (CmbVoucher.SelectedIndex == -1)
            {
                CmbVoucher.Select();
                CmbVoucher.Focus();
                errorProvider.SetError(CmbVoucher, "Please Select the Voucher Name !");
                return false;
            }

            errorProvider.Clear();
            return true;
        }

        private BusinessLogic_Library.AllBasicsTablesData.NarrationsforAll_D GetData()
        {
            string stringvalue1 = BusinessLogic_Library.Utility.UtilityMethods_BAL.GetTheString_Truncate(TxtNarration.Text.Trim(), TxtNarration.MaxLength);

            var getdata = new BusinessLogic_Library.AllBasicsTablesData.NarrationsforAll_D
            {
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,
                Narration = stringvalue1,
                VoucherID = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(CmbVoucher.SelectedValue)
            };
            return getdata;
        }

        private async void InsertFunction()
        {
            try
            {
                if (!BtnSave.Enabled)
                {
                    return;
                }
                if (!IsFormValid())
                {
                    return;
                }
                var getdata = GetData();
                if (!BusinessLogic_Library.AllBasicsTablesData.NarrationforAll_Service.IsDataOkforInsert(getdata))
                {
                    return;
                }
                if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_SaveConfirmation("", MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }
                BtnClear.Enabled = false;
                BtnSave.Enabled = false;
                BtnPrint.Enabled = false;
                bool Isinsert = false;
                await System.Threading.Tasks.Task.Run(() =>
                {
                    BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(
                this.Name, BusinessLogic_Library.Utility.AllTablesNameEnum.NarrationAll_Table.GetHashCode(),
                BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_EnumValues.Insert);
                    Isinsert = BusinessLogic_Library.AllBasicsTablesData.NarrationforAll_Service.Insert(getdata);
                });
                BtnClear.Enabled = true;
                if (Isinsert)
                {
                    LoadDatafromDatabase();
                    Resetform(); // For Remove all Feilds
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private async void UpdateFunction()
        {
            try
            {
                if (UpdateMainRecord.ID <= 0 || UpdateMainRecord.VoucherID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.Narration))
                {
                    return;
                }
                if (!BusinessLogic_Library.AllBasicsTablesData.NarrationforAll_Service.ISUpdatePermition(UpdateMainRecord))
                {
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }
                if (!IsFormValid())
                {
                    return;
                }
                var getdata = GetData();
                if (!BusinessLogic_Library.AllBasicsTablesData.NarrationforAll_Service.IsDataOkforUpdate(UpdateMainRecord.ID, getdata))
                {
                    return;
                }
                if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_UpdateConfirmation("",
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    true) == DialogResult.No)
                {
                    return;
                }
                BtnClear.Enabled = false;
                BtnUpdate.Enabled = false;
                BtnPrint.Enabled = false;
                bool Isupdate = false;
                await System.Threading.Tasks.Task.Run(() =>
                {
                    BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(
                this.Name, BusinessLogic_Library.Utility.AllTablesNameEnum.NarrationAll_Table.GetHashCode(),
                BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_EnumValues.Update);

                    Isupdate = BusinessLogic_Library.AllBasicsTablesData.NarrationforAll_Service.Update(UpdateMainRecord.ID, getdata);
                });
                BtnClear.Enabled = true;
                if (Isupdate)
                {
                    LoadDatafromDatabase();
                    Resetform(); // For Remove all Feilds
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private async void DeleteFunction(BusinessLogic_Library.AllBasicsTablesData.NarrationsforAll_D data)
        {
            try
            {
                if (data.ID <= 0 || data.VoucherID <= 0 || string.IsNullOrEmpty(data.Narration) || string.IsNullOrEmpty(data.VoucherName))
                {
                    return;
                }
                if (!BusinessLogic_Library.AllBasicsTablesData.NarrationforAll_Service.ISDeletePermition(data))
                {
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD("");
                    return;
                }
                if (!BusinessLogic_Library.AllBasicsTablesData.NarrationforAll_Service.IsDataOkforDelete(data))
                {
                    return;
                }
                if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_DeleteConfirmation("",
                   MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2,
                   true) == DialogResult.No)
                {
                    return;
                }
                BtnClear.Enabled = false;
                BtnSave.Enabled = false;
                BtnPrint.Enabled = false;
                bool Isdelete = false;
                await System.Threading.Tasks.Task.Run(() =>
                {
                    BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(
                       this.Name, BusinessLogic_Library.Utility.AllTablesNameEnum.NarrationAll_Table.GetHashCode(),
                       BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_EnumValues.Delete);
                    Isdelete = BusinessLogic_Library.AllBasicsTablesData.NarrationforAll_Service.Delete(data);
                });
                BtnClear.Enabled = true;
                if (Isdelete)
                {
                    LoadDatafromDatabase();
                    Resetform(); // For Remove all Feilds
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion====================================================================


        #region ============================ Configration  ===============================

        private void Show_Configration_Settings()
        {
            if (BusinessLogic_Library.Utility.UI_Settings.UI_NarrationforAllVouchers.IsShowPrintButton())
            {
                Panel_PrintButtons.Visible = true;
            }
            else
            {
                Panel_PrintButtons.Visible = false;
            }

            if (BusinessLogic_Library.Utility.UI_Settings.UI_NarrationforAllVouchers.IsShowDtViewVoucherName())
            {
                DtViewList.Columns[ClmNarration.Index].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                DtViewList.Columns[ClmNarration.Index].Width = 1000;
                DtViewList.Columns[ClmVoucherName.Index].Visible = true;
            }
            else
            {
                DtViewList.Columns[ClmVoucherName.Index].Visible = false;
                DtViewList.Columns[ClmNarration.Index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }

            if (BusinessLogic_Library.Utility.UI_Settings.UI_NarrationforAllVouchers.IsShowDeleteButton())
            {
                DtViewList.Columns[ClmBtnDelete.Index].Visible = true;
            }
            else
            {
                DtViewList.Columns[ClmBtnDelete.Index].Visible = false;
            }
        }

        private void OpenConfigrationform()
        {
            BasicUtility.OpenForms_inTabControl.ShowDialog_Configration(new NarrationforAllVouchers_formConfigration());
            if (IsConfigrationChanged)
            {
                IsConfigrationChanged = false;
                // Set All Configration Frmat Here              
                Show_Configration_Settings();
            }
        }
        #endregion

        #region ================================ Printing  ===============================

        private void PrintReport()
        {
            try
            {
                if (CmbPrintFormats.SelectedIndex == -1)
                {
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_PermissionDenied("Please Select the Print format", "format Not Select...    !");
                    return;
                }
                if (DtViewList.RowCount <= 0)
                {
                    return;
                }

                var rowList = new List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.Narrations_report_D>();
                foreach (DataGridViewRow dtrow in DtViewList.Rows)
                {
                    string sr = dtrow.Cells[this.ClmSrNo.Index].Value?.ToString();
                    string narration = dtrow.Cells[this.ClmNarration.Index].Value?.ToString();
                    string voucher = dtrow.Cells[this.ClmVoucherName.Index].Value?.ToString();
                    rowList.Add(new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.Narrations_report_D { Sr = sr, Narration = narration, Voucher = voucher });
                }
                if (rowList.Count <= 0)
                {
                    return;
                }
                if (CmbPrintFormats.SelectedIndex == 0)
                {
                    LoadCrystelReport1(rowList);
                }
                else if (CmbPrintFormats.SelectedIndex == 1)
                {
                    LoadCrystelReport2(rowList);
                }
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        #region ++++++++++++++++++++++++++ For Crystal report +++++++++++++++++++++

        private void LoadCrystelReport1(List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.Narrations_report_D> list)
        {
            try
            {
                System.Data.DataTable dataTable = new System.Data.DataTable();
                // Add columns based on the List<> structure
                foreach (var property in new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.Narrations_report_D().GetType().GetProperties())
                {
                    dataTable.Columns.Add(property.Name);
                }
                // Populate the DataTable with data

                foreach (var item in list)
                {
                    dataTable.Rows.Add(item.Sr, item.Narration, item.Voucher);
                }

                // Create the CrystalReport object and set the DataSource
                string filterVoucher = "All";
                if (CmbFilterByVoucher.SelectedIndex != -1)
                {
                    filterVoucher = CmbFilterByVoucher.Text.Trim();
                }
                DorreLix.MyFormsScreen.AddNew_ItemMaster.Narration_for_All.Reports.Narrations_CrystalReport1 cr = new DorreLix.MyFormsScreen.AddNew_ItemMaster.Narration_for_All.Reports.Narrations_CrystalReport1();
                (cr.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = BusinessLogic_Library.Utility.LogginInformation.CompanayInfo.CompanayPrintName;
                (cr.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherNameCrystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = filterVoucher;
                (cr.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;
                cr.SetDataSource(dataTable);
                var frm = new DorreLix.MyFormsScreen.Basic_Foundation_Forms.ReportPrintPreview_form();
                frm.crystalReportViewer1.ReportSource = cr;
                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(frm, this.BackColor, this.ForeColor);

            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void LoadCrystelReport2(List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.Narrations_report_D> list)
        {
            try
            {
                System.Data.DataTable dataTable = new System.Data.DataTable();
                // Add columns based on the List<> structure
                foreach (var property in new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.Narrations_report_D().GetType().GetProperties())
                {
                    dataTable.Columns.Add(property.Name);
                }
                // Populate the DataTable with data

                foreach (var item in list)
                {
                    dataTable.Rows.Add(item.Sr, item.Narration, item.Voucher);
                }

                // Create the CrystalReport object and set the DataSource
                string filterVoucher = "All";
                if (CmbFilterByVoucher.SelectedIndex != -1)
                {
                    filterVoucher = CmbFilterByVoucher.Text.Trim();
                }
                DorreLix.MyFormsScreen.AddNew_ItemMaster.Narration_for_All.Reports.Narrations_CrystalReport2 cr = new DorreLix.MyFormsScreen.AddNew_ItemMaster.Narration_for_All.Reports.Narrations_CrystalReport2();
                (cr.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = BusinessLogic_Library.Utility.LogginInformation.CompanayInfo.CompanayPrintName;
                (cr.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherNameCrystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = filterVoucher;
                (cr.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;
                cr.SetDataSource(dataTable);
                var frm = new DorreLix.MyFormsScreen.Basic_Foundation_Forms.ReportPrintPreview_form();
                frm.crystalReportViewer1.ReportSource = cr;
                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(frm, this.BackColor, this.ForeColor);

            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        #endregion +++++++++++++++++++++++++++++ End === For Crystal report ++++++++++++++++++++++
        #endregion =================================================================

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Up | Keys.Control))
            {
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }
            if (keyData == (Keys.Down | Keys.Control))
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region ================== all events Functions ==============================
        public NarrationforAllVouchers_form()
        {
            InitializeComponent();
        }

        private void NarrationsAllAddNew_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }

        private void NarrationsAllAddNew_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }

        private void NarrationsAllAddNew_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(
                this.Name, BusinessLogic_Library.Utility.AllTablesNameEnum.NarrationAll_Table.GetHashCode(),
                BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_EnumValues.Close);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            InsertFunction();
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            UpdateFunction();
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            CmbFilterByVoucher.SelectedIndexChanged -= CmbFilterByVoucher_SelectedIndexChanged;
            this.CmbFilterByVoucher.SelectedIndex = -1;
            CmbFilterByVoucher.SelectedIndexChanged += CmbFilterByVoucher_SelectedIndexChanged;
            Resetform();
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        private void DtViewList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DtViewList.RowCount > 0)
            {
                EditDataGridViewList(DtViewList.CurrentRow, DtViewList.CurrentCell);
            }
        }

        private void DtViewList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DtViewList.RowCount > 0)
            {
                EditDataGridViewList2(DtViewList.CurrentRow);
            }
        }

        private void DtViewList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DtViewList.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.BackColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DtViewList.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.ForeColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DtViewList.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.SelectionBackColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DtViewList.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.SelectionForeColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        private void DtViewList_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space))
            {
                if (DtViewList.RowCount > 0)
                {
                    EditDataGridViewList2(DtViewList.CurrentRow);
                }
            }
        }

        private void ConfigrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenConfigrationform();
        }

        private void TxtNarration_Enter(object sender, EventArgs e)
        {
            if (BusinessLogic_Library.Utility.UI_Settings.UI_NarrationforAllVouchers.IsAutoCapsLockOn_theNarration())
            {
                BusinessLogic_Library.Utility.UtilityMethods_BAL.TurnON_CapsLock();
            }
        }

        private void TxtNarration_Leave(object sender, EventArgs e)
        {
            BusinessLogic_Library.Utility.UtilityMethods_BAL.TurnOFF_CapsLock();
        }

        private void CmbFilterByVoucher_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterDatabyVoucherNameOption();
        }
        #endregion

        private Panel panel2;
        private Label label5;
        private ComboBox CmbFilterByVoucher;
        private DataGridViewTextBoxColumn ClmSrNo;
        private DataGridViewButtonColumn ClmBtnDelete;
        private DataGridViewButtonColumn ClmBtnEdit;
        private DataGridViewTextBoxColumn ClmVoucherName;
        private DataGridViewTextBoxColumn ClmNarration;
        private DataGridViewTextBoxColumn ClmVoucherID;
        private DataGridViewTextBoxColumn ClmPrimaryKey;
    }
}
