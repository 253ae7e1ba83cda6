using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using DorreLix.Properties;
using System.Text.RegularExpressions;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    public partial class SaleVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Builds the voucher screen; the grid column order set here is the order DTView_List
        /// shows, and the layout is suspended until every control is added so docking is calculated
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.ContextMenuStripConfigration = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ConfigrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LblText = new System.Windows.Forms.Label();
            this.PanelClose = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.LblTotalAmount_inWords = new System.Windows.Forms.Label();
            this.BtnClear = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.PaneSpace1 = new System.Windows.Forms.Panel();
            this.PanelCenterMain_Data = new System.Windows.Forms.Panel();
            this.Panel_DtView = new System.Windows.Forms.Panel();
            this.DTView_Total = new System.Windows.Forms.DataGridView();
            this.DTView_List = new System.Windows.Forms.DataGridView();
            this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmVoucherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmUnitNameItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmRatePerUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDiscountPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDiscountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmFinalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBarcode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGodown = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmRack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSerial1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSerial2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMfgDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPicture = new System.Windows.Forms.DataGridViewImageColumn();
            this.ClmBlank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Panel_AllTotals = new System.Windows.Forms.Panel();
            this.PanelTotalNetAmount = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.TxtTotalAmount = new System.Windows.Forms.TextBox();
            this.LblTotalSummaryLabel = new System.Windows.Forms.Label();
            this.PanelTotalBillDiscount = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.TxtBillDiscount = new System.Windows.Forms.TextBox();
            this.PanrlTotalFinalAmount = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.TxtTotalFinalAmount = new System.Windows.Forms.TextBox();
            this.PanelTextBoxEnteriesMain = new System.Windows.Forms.Panel();
            this.LBLSalesLedger_CurrentBalance = new System.Windows.Forms.Label();
            this.LBLPartyLedger_CurrentBalance = new System.Windows.Forms.Label();
            this.LblCmbSaleLedgerName = new System.Windows.Forms.LinkLabel();
            this.LblCmbPartyLedgerlinkLabel = new System.Windows.Forms.LinkLabel();
            this.PanelTxtNarration = new System.Windows.Forms.Panel();
            this.TxtNarration = new System.Windows.Forms.TextBox();
            this.contextMenuBlank = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DtPicVoucherDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.LblVoucherDateLonginformation = new System.Windows.Forms.Label();
            this.PanelGroupItemsRateAmount = new System.Windows.Forms.Panel();
            this.TxtDiscount_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.LblDiscount = new System.Windows.Forms.Label();
            this.PanelfilterGroupItemBarcode = new System.Windows.Forms.Panel();
            this.CmbStockGroup = new System.Windows.Forms.ComboBox();
            this.TxtBarcode = new System.Windows.Forms.TextBox();
            this.LblGrouplinkLabel = new System.Windows.Forms.LinkLabel();
            this.LblItemlinkLabel = new System.Windows.Forms.LinkLabel();
            this.CmbBarcodeStockItems_forSale = new System.Windows.Forms.ComboBox();
            this.LblBarcodelinkLabel = new System.Windows.Forms.LinkLabel();
            this.PanelAllLabelsExtraDetail = new System.Windows.Forms.Panel();
            this.LblExpDate = new System.Windows.Forms.Label();
            this.LblMfgDate = new System.Windows.Forms.Label();
            this.LblColor = new System.Windows.Forms.Label();
            this.LblSize = new System.Windows.Forms.Label();
            this.LblSerial2 = new System.Windows.Forms.Label();
            this.LblSerial1 = new System.Windows.Forms.Label();
            this.LblBatchNo = new System.Windows.Forms.Label();
            this.LblRack = new System.Windows.Forms.Label();
            this.LblGodown = new System.Windows.Forms.Label();
            this.LblVoucherName = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.TxtMRP = new System.Windows.Forms.TextBox();
            this.BtnResetTextBoxes = new System.Windows.Forms.Button();
            this.BtnAdd = new System.Windows.Forms.Button();
            this.LblMRP = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtItemAmountReadOnly = new System.Windows.Forms.TextBox();
            this.TxtUnitName = new System.Windows.Forms.TextBox();
            this.LblTxtDiscountAmount = new System.Windows.Forms.Label();
            this.TxtDiscountAmount = new System.Windows.Forms.TextBox();
            this.CmbStockUnit_Rate = new System.Windows.Forms.ComboBox();
            this.LblCmbStockUnit_RateLabel = new System.Windows.Forms.Label();
            this.TxtNote_Item = new System.Windows.Forms.TextBox();
            this.TxtNetAmount = new System.Windows.Forms.TextBox();
            this.TxtQuantity = new System.Windows.Forms.TextBox();
            this.TxtSaleRate = new System.Windows.Forms.TextBox();
            this.LblNetAmount = new System.Windows.Forms.Label();
            this.LblRate = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.LblQuantity = new System.Windows.Forms.Label();
            this.CmbPartyLedger = new System.Windows.Forms.ComboBox();
            this.CmbSaleLedger = new System.Windows.Forms.ComboBox();
            this.PanelDateTime = new System.Windows.Forms.Panel();
            this.LblWarningMessage = new System.Windows.Forms.Label();
            this.LblVocNo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.TimerTabStops = new System.Windows.Forms.Timer(this.components);
            this.PanelButtonsTop.SuspendLayout();
            this.ContextMenuStripConfigration.SuspendLayout();
            this.PanelClose.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            this.PanelCenterMain_Data.SuspendLayout();
            this.Panel_DtView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).BeginInit();
            this.Panel_AllTotals.SuspendLayout();
            this.PanelTotalNetAmount.SuspendLayout();
            this.PanelTotalBillDiscount.SuspendLayout();
            this.PanrlTotalFinalAmount.SuspendLayout();
            this.PanelTextBoxEnteriesMain.SuspendLayout();
            this.PanelTxtNarration.SuspendLayout();
            this.PanelGroupItemsRateAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscount_NumericUpDown)).BeginInit();
            this.PanelfilterGroupItemBarcode.SuspendLayout();
            this.PanelAllLabelsExtraDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.PanelDateTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1765, 21);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(21, 836);
            this.PanelThemeRight.TabIndex = 25;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 21);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(21, 836);
            this.PanelThemeLeft.TabIndex = 27;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1786, 21);
            this.PanelThemeTop.TabIndex = 28;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 857);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1786, 21);
            this.PanelThemeBottam.TabIndex = 26;
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.PanelClose);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(21, 21);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1744, 30);
            this.PanelButtonsTop.TabIndex = 29;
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
            // LblText
            // 
            this.LblText.AutoSize = true;
            this.LblText.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblText.Location = new System.Drawing.Point(0, 0);
            this.LblText.Name = "LblText";
            this.LblText.Size = new System.Drawing.Size(38, 21);
            this.LblText.TabIndex = 3;
            this.LblText.Text = "Text";
            // 
            // PanelClose
            // 
            this.PanelClose.Controls.Add(this.BtnClose);
            this.PanelClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelClose.Location = new System.Drawing.Point(1714, 0);
            this.PanelClose.Name = "PanelClose";
            this.PanelClose.Size = new System.Drawing.Size(30, 30);
            this.PanelClose.TabIndex = 15;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnClose.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClose.Image = global::DorreLix.Properties.Resources.Close_24x24;
            this.BtnClose.Location = new System.Drawing.Point(0, 0);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(30, 30);
            this.BtnClose.TabIndex = 0;
            this.BtnClose.TabStop = false;
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // PanelButtonsBottam
            // 
            this.PanelButtonsBottam.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelButtonsBottam.Controls.Add(this.LblTotalAmount_inWords);
            this.PanelButtonsBottam.Controls.Add(this.BtnClear);
            this.PanelButtonsBottam.Controls.Add(this.BtnSave);
            this.PanelButtonsBottam.Controls.Add(this.BtnUpdate);
            this.PanelButtonsBottam.Controls.Add(this.BtnDelete);
            this.PanelButtonsBottam.Controls.Add(this.PaneSpace1);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(21, 808);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1744, 49);
            this.PanelButtonsBottam.TabIndex = 30;
            // 
            // LblTotalAmount_inWords
            // 
            this.LblTotalAmount_inWords.AutoSize = true;
            this.LblTotalAmount_inWords.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblTotalAmount_inWords.Font = new System.Drawing.Font("Georgia", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTotalAmount_inWords.Location = new System.Drawing.Point(0, 21);
            this.LblTotalAmount_inWords.Name = "LblTotalAmount_inWords";
            this.LblTotalAmount_inWords.Size = new System.Drawing.Size(41, 18);
            this.LblTotalAmount_inWords.TabIndex = 4;
            this.LblTotalAmount_inWords.Text = "Zero";
            // 
            // BtnClear
            // 
            this.BtnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClear.FlatAppearance.BorderSize = 0;
            this.BtnClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnClear.Image = global::DorreLix.Properties.Resources.Refresh_16x16;
            this.BtnClear.Location = new System.Drawing.Point(1264, 0);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(120, 39);
            this.BtnClear.TabIndex = 0;
            this.BtnClear.TabStop = false;
            this.BtnClear.Text = " Clear";
            this.BtnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSave.FlatAppearance.BorderSize = 0;
            this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSave.Image = DorreLix.Properties.Resources.Database2_16x16;
            this.BtnSave.Location = new System.Drawing.Point(1384, 0);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(120, 39);
            this.BtnSave.TabIndex = 1;
            this.BtnSave.TabStop = false;
            this.BtnSave.Text = " Save";
            this.BtnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnUpdate.FlatAppearance.BorderSize = 0;
            this.BtnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnUpdate.Image = global::DorreLix.Properties.Resources.Upload_16x16;
            this.BtnUpdate.Location = new System.Drawing.Point(1504, 0);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(120, 39);
            this.BtnUpdate.TabIndex = 2;
            this.BtnUpdate.TabStop = false;
            this.BtnUpdate.Text = " Update";
            this.BtnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnUpdate.UseVisualStyleBackColor = true;
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnDelete.FlatAppearance.BorderSize = 0;
            this.BtnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnDelete.Image = global::DorreLix.Properties.Resources.Delete_16x16;
            this.BtnDelete.Location = new System.Drawing.Point(1624, 0);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(120, 39);
            this.BtnDelete.TabIndex = 3;
            this.BtnDelete.TabStop = false;
            this.BtnDelete.Text = " Delete";
            this.BtnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnDelete.UseVisualStyleBackColor = true;
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // PaneSpace1
            // 
            this.PaneSpace1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PaneSpace1.Location = new System.Drawing.Point(0, 39);
            this.PaneSpace1.Name = "PaneSpace1";
            this.PaneSpace1.Size = new System.Drawing.Size(1744, 10);
            this.PaneSpace1.TabIndex = 5;
            // 
            // PanelCenterMain_Data
            // 
            this.PanelCenterMain_Data.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelCenterMain_Data.Controls.Add(this.Panel_DtView);
            this.PanelCenterMain_Data.Controls.Add(this.PanelTextBoxEnteriesMain);
            this.PanelCenterMain_Data.Controls.Add(this.PanelDateTime);
            this.PanelCenterMain_Data.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelCenterMain_Data.Location = new System.Drawing.Point(21, 87);
            this.PanelCenterMain_Data.Name = "PanelCenterMain_Data";
            this.PanelCenterMain_Data.Size = new System.Drawing.Size(1744, 721);
            this.PanelCenterMain_Data.TabIndex = 40;
            // 
            // Panel_DtView
            // 
            this.Panel_DtView.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.Panel_DtView.Controls.Add(this.DTView_Total);
            this.Panel_DtView.Controls.Add(this.DTView_List);
            this.Panel_DtView.Controls.Add(this.Panel_AllTotals);
            this.Panel_DtView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_DtView.Location = new System.Drawing.Point(0, 474);
            this.Panel_DtView.Name = "Panel_DtView";
            this.Panel_DtView.Size = new System.Drawing.Size(1744, 247);
            this.Panel_DtView.TabIndex = 1;
            this.Panel_DtView.TabStop = true;
            // 
            // DTView_Total
            // 
            this.DTView_Total.AllowUserToAddRows = false;
            this.DTView_Total.AllowUserToDeleteRows = false;
            this.DTView_Total.AllowUserToResizeColumns = false;
            this.DTView_Total.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTView_Total.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.DTView_Total.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DTView_Total.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DTView_Total.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_Total.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DTView_Total.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_Total.ContextMenuStrip = this.ContextMenuStripConfigration;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_Total.DefaultCellStyle = dataGridViewCellStyle5;
            this.DTView_Total.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DTView_Total.EnableHeadersVisualStyles = false;
            this.DTView_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTView_Total.Location = new System.Drawing.Point(0, 208);
            this.DTView_Total.MultiSelect = false;
            this.DTView_Total.Name = "DTView_Total";
            this.DTView_Total.ReadOnly = true;
            this.DTView_Total.RowHeadersVisible = false;
            this.DTView_Total.RowHeadersWidth = 62;
            this.DTView_Total.RowTemplate.Height = 28;
            this.DTView_Total.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.DTView_Total.ShowCellToolTips = false;
            this.DTView_Total.Size = new System.Drawing.Size(1438, 39);
            this.DTView_Total.StandardTab = true;
            this.DTView_Total.TabIndex = 3;
            this.DTView_Total.TabStop = false;
            this.DTView_Total.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_Total_CellEnter);
            this.DTView_Total.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DTView_Total_Scroll);
            this.DTView_Total.Leave += new System.EventHandler(this.DTView_Total_Leave);
            // 
            // DTView_List
            // 
            this.DTView_List.AllowUserToAddRows = false;
            this.DTView_List.AllowUserToDeleteRows = false;
            this.DTView_List.AllowUserToResizeColumns = false;
            this.DTView_List.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTView_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DTView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSrNo,
            this.ClmBtnDelete,
            this.ClmBtnEdit,
            this.ClmBarcode,
            this.ClmItemName,
            this.ClmGroupName,
            this.ClmVoucherName,
            this.ClmQuantity,
            this.ClmUnitNameItem,
            this.ClmRate,
            this.ClmRatePerUnitName,
            this.ClmAmount,
            this.ClmDiscountPercent,
            this.ClmDiscountAmount,
            this.ClmFinalAmount,
            this.ClmMrp,
            this.ClmNarration,
            this.ClmBarcode2,
            this.ClmGodown,
            this.ClmRack,
            this.ClmBatchNo,
            this.ClmSerial1,
            this.ClmSerial2,
            this.ClmSize,
            this.ClmColor,
            this.ClmMfgDate,
            this.ClmExpDate,
            this.ClmPicture,
            this.ClmBlank});
            this.DTView_List.ContextMenuStrip = this.ContextMenuStripConfigration;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_List.DefaultCellStyle = dataGridViewCellStyle10;
            this.DTView_List.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTView_List.EnableHeadersVisualStyles = false;
            this.DTView_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTView_List.Location = new System.Drawing.Point(0, 0);
            this.DTView_List.MultiSelect = false;
            this.DTView_List.Name = "DTView_List";
            this.DTView_List.ReadOnly = true;
            this.DTView_List.RowHeadersVisible = false;
            this.DTView_List.RowHeadersWidth = 62;
            this.DTView_List.RowTemplate.Height = 28;
            this.DTView_List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DTView_List.ShowCellToolTips = false;
            this.DTView_List.Size = new System.Drawing.Size(1438, 125);
            this.DTView_List.StandardTab = true;
            this.DTView_List.TabIndex = 0;
            this.DTView_List.TabStop = false;
            this.DTView_List.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellClick);
            this.DTView_List.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellDoubleClick);
            this.DTView_List.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellEnter);
            this.DTView_List.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DTView_List_RowsAdded);
            this.DTView_List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DTView_List_KeyDown);
            this.DTView_List.Leave += new System.EventHandler(this.DTView_List_Leave);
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
            this.ClmBtnEdit.UseColumnTextForButtonValue = true;
            this.ClmBtnEdit.Width = 150;
            // 
            // ClmBarcode
            // 
            this.ClmBarcode.HeaderText = "Barcode";
            this.ClmBarcode.MinimumWidth = 8;
            this.ClmBarcode.Name = "ClmBarcode";
            this.ClmBarcode.ReadOnly = true;
            this.ClmBarcode.Width = 150;
            // 
            // ClmItemName
            // 
            this.ClmItemName.HeaderText = "Item";
            this.ClmItemName.MinimumWidth = 8;
            this.ClmItemName.Name = "ClmItemName";
            this.ClmItemName.ReadOnly = true;
            this.ClmItemName.Width = 150;
            // 
            // ClmGroupName
            // 
            this.ClmGroupName.HeaderText = "Group";
            this.ClmGroupName.MinimumWidth = 8;
            this.ClmGroupName.Name = "ClmGroupName";
            this.ClmGroupName.ReadOnly = true;
            this.ClmGroupName.Width = 150;
            // 
            // ClmVoucherName
            // 
            this.ClmVoucherName.HeaderText = "Voucher";
            this.ClmVoucherName.MinimumWidth = 8;
            this.ClmVoucherName.Name = "ClmVoucherName";
            this.ClmVoucherName.ReadOnly = true;
            this.ClmVoucherName.Width = 150;
            // 
            // ClmQuantity
            // 
            this.ClmQuantity.HeaderText = "Quantity";
            this.ClmQuantity.MinimumWidth = 8;
            this.ClmQuantity.Name = "ClmQuantity";
            this.ClmQuantity.ReadOnly = true;
            this.ClmQuantity.Width = 150;
            // 
            // ClmUnitNameItem
            // 
            this.ClmUnitNameItem.HeaderText = "Unit";
            this.ClmUnitNameItem.MinimumWidth = 8;
            this.ClmUnitNameItem.Name = "ClmUnitNameItem";
            this.ClmUnitNameItem.ReadOnly = true;
            this.ClmUnitNameItem.Width = 150;
            // 
            // ClmRate
            // 
            this.ClmRate.HeaderText = "Rate";
            this.ClmRate.MinimumWidth = 8;
            this.ClmRate.Name = "ClmRate";
            this.ClmRate.ReadOnly = true;
            this.ClmRate.Width = 150;
            // 
            // ClmRatePerUnitName
            // 
            this.ClmRatePerUnitName.HeaderText = "R-Per";
            this.ClmRatePerUnitName.MinimumWidth = 8;
            this.ClmRatePerUnitName.Name = "ClmRatePerUnitName";
            this.ClmRatePerUnitName.ReadOnly = true;
            this.ClmRatePerUnitName.Width = 150;
            // 
            // ClmAmount
            // 
            this.ClmAmount.HeaderText = "Amount";
            this.ClmAmount.MinimumWidth = 8;
            this.ClmAmount.Name = "ClmAmount";
            this.ClmAmount.ReadOnly = true;
            this.ClmAmount.Width = 150;
            // 
            // ClmDiscountPercent
            // 
            this.ClmDiscountPercent.HeaderText = "Dis. %";
            this.ClmDiscountPercent.MinimumWidth = 8;
            this.ClmDiscountPercent.Name = "ClmDiscountPercent";
            this.ClmDiscountPercent.ReadOnly = true;
            this.ClmDiscountPercent.Width = 150;
            // 
            // ClmDiscountAmount
            // 
            this.ClmDiscountAmount.HeaderText = "Discount";
            this.ClmDiscountAmount.MinimumWidth = 8;
            this.ClmDiscountAmount.Name = "ClmDiscountAmount";
            this.ClmDiscountAmount.ReadOnly = true;
            this.ClmDiscountAmount.Width = 150;
            // 
            // ClmFinalAmount
            // 
            this.ClmFinalAmount.HeaderText = "Final Amount";
            this.ClmFinalAmount.MinimumWidth = 8;
            this.ClmFinalAmount.Name = "ClmFinalAmount";
            this.ClmFinalAmount.ReadOnly = true;
            this.ClmFinalAmount.ToolTipText = "After Discount";
            this.ClmFinalAmount.Width = 150;
            // 
            // ClmMrp
            // 
            this.ClmMrp.HeaderText = "MRP";
            this.ClmMrp.MinimumWidth = 8;
            this.ClmMrp.Name = "ClmMrp";
            this.ClmMrp.ReadOnly = true;
            this.ClmMrp.Width = 150;
            // 
            // ClmNarration
            // 
            this.ClmNarration.HeaderText = "Narration";
            this.ClmNarration.MinimumWidth = 8;
            this.ClmNarration.Name = "ClmNarration";
            this.ClmNarration.ReadOnly = true;
            this.ClmNarration.Width = 150;
            // 
            // ClmBarcode2
            // 
            this.ClmBarcode2.HeaderText = "Barcode";
            this.ClmBarcode2.MinimumWidth = 8;
            this.ClmBarcode2.Name = "ClmBarcode2";
            this.ClmBarcode2.ReadOnly = true;
            this.ClmBarcode2.Width = 150;
            // 
            // ClmGodown
            // 
            this.ClmGodown.HeaderText = "Godown";
            this.ClmGodown.MinimumWidth = 8;
            this.ClmGodown.Name = "ClmGodown";
            this.ClmGodown.ReadOnly = true;
            this.ClmGodown.Width = 150;
            // 
            // ClmRack
            // 
            this.ClmRack.HeaderText = "Rack";
            this.ClmRack.MinimumWidth = 8;
            this.ClmRack.Name = "ClmRack";
            this.ClmRack.ReadOnly = true;
            this.ClmRack.Width = 150;
            // 
            // ClmBatchNo
            // 
            this.ClmBatchNo.HeaderText = "Batch No";
            this.ClmBatchNo.MinimumWidth = 8;
            this.ClmBatchNo.Name = "ClmBatchNo";
            this.ClmBatchNo.ReadOnly = true;
            this.ClmBatchNo.Width = 150;
            // 
            // ClmSerial1
            // 
            this.ClmSerial1.HeaderText = "Serial 1";
            this.ClmSerial1.MinimumWidth = 8;
            this.ClmSerial1.Name = "ClmSerial1";
            this.ClmSerial1.ReadOnly = true;
            this.ClmSerial1.Width = 150;
            // 
            // ClmSerial2
            // 
            this.ClmSerial2.HeaderText = "Serial 2";
            this.ClmSerial2.MinimumWidth = 8;
            this.ClmSerial2.Name = "ClmSerial2";
            this.ClmSerial2.ReadOnly = true;
            this.ClmSerial2.Width = 150;
            // 
            // ClmSize
            // 
            this.ClmSize.HeaderText = "Size";
            this.ClmSize.MinimumWidth = 8;
            this.ClmSize.Name = "ClmSize";
            this.ClmSize.ReadOnly = true;
            this.ClmSize.Width = 150;
            // 
            // ClmColor
            // 
            this.ClmColor.HeaderText = "Colour";
            this.ClmColor.MinimumWidth = 8;
            this.ClmColor.Name = "ClmColor";
            this.ClmColor.ReadOnly = true;
            this.ClmColor.Width = 150;
            // 
            // ClmMfgDate
            // 
            this.ClmMfgDate.HeaderText = "Mfg. Date";
            this.ClmMfgDate.MinimumWidth = 8;
            this.ClmMfgDate.Name = "ClmMfgDate";
            this.ClmMfgDate.ReadOnly = true;
            this.ClmMfgDate.Width = 150;
            // 
            // ClmExpDate
            // 
            this.ClmExpDate.HeaderText = "Exp. Date";
            this.ClmExpDate.MinimumWidth = 8;
            this.ClmExpDate.Name = "ClmExpDate";
            this.ClmExpDate.ReadOnly = true;
            this.ClmExpDate.Width = 150;
            // 
            // ClmPicture
            // 
            this.ClmPicture.HeaderText = "Picture";
            this.ClmPicture.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.ClmPicture.MinimumWidth = 8;
            this.ClmPicture.Name = "ClmPicture";
            this.ClmPicture.ReadOnly = true;
            this.ClmPicture.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ClmPicture.Width = 150;
            // 
            // ClmBlank
            // 
            this.ClmBlank.HeaderText = "Blank";
            this.ClmBlank.MinimumWidth = 8;
            this.ClmBlank.Name = "ClmBlank";
            this.ClmBlank.ReadOnly = true;
            this.ClmBlank.Width = 150;
            // 
            // Panel_AllTotals
            // 
            this.Panel_AllTotals.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel_AllTotals.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.Panel_AllTotals.Controls.Add(this.PanelTotalNetAmount);
            this.Panel_AllTotals.Controls.Add(this.LblTotalSummaryLabel);
            this.Panel_AllTotals.Controls.Add(this.PanelTotalBillDiscount);
            this.Panel_AllTotals.Controls.Add(this.PanrlTotalFinalAmount);
            this.Panel_AllTotals.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_AllTotals.Location = new System.Drawing.Point(1438, 0);
            this.Panel_AllTotals.Name = "Panel_AllTotals";
            this.Panel_AllTotals.Size = new System.Drawing.Size(306, 247);
            this.Panel_AllTotals.TabIndex = 0;
            this.Panel_AllTotals.TabStop = true;
            // 
            // PanelTotalNetAmount
            // 
            this.PanelTotalNetAmount.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelTotalNetAmount.Controls.Add(this.label6);
            this.PanelTotalNetAmount.Controls.Add(this.TxtTotalAmount);
            this.PanelTotalNetAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelTotalNetAmount.Location = new System.Drawing.Point(0, 93);
            this.PanelTotalNetAmount.Name = "PanelTotalNetAmount";
            this.PanelTotalNetAmount.Size = new System.Drawing.Size(302, 50);
            this.PanelTotalNetAmount.TabIndex = 34;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 21);
            this.label6.TabIndex = 33;
            this.label6.Text = "Net Amount :";
            // 
            // TxtTotalAmount
            // 
            this.TxtTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtTotalAmount.Dock = System.Windows.Forms.DockStyle.Right;
            this.TxtTotalAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtTotalAmount.Location = new System.Drawing.Point(147, 0);
            this.TxtTotalAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtTotalAmount.Name = "TxtTotalAmount";
            this.TxtTotalAmount.ShortcutsEnabled = false;
            this.TxtTotalAmount.Size = new System.Drawing.Size(155, 28);
            this.TxtTotalAmount.TabIndex = 7;
            this.TxtTotalAmount.TabStop = false;
            this.TxtTotalAmount.Text = "0.00";
            this.TxtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtTotalAmount.Click += new System.EventHandler(this.TxtTotalAmount_Click);
            this.TxtTotalAmount.Leave += new System.EventHandler(this.TxtTotalAmount_Leave);
            // 
            // LblTotalSummaryLabel
            // 
            this.LblTotalSummaryLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblTotalSummaryLabel.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTotalSummaryLabel.Location = new System.Drawing.Point(0, 0);
            this.LblTotalSummaryLabel.Name = "LblTotalSummaryLabel";
            this.LblTotalSummaryLabel.Size = new System.Drawing.Size(302, 26);
            this.LblTotalSummaryLabel.TabIndex = 33;
            this.LblTotalSummaryLabel.Text = "Total Summary";
            this.LblTotalSummaryLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PanelTotalBillDiscount
            // 
            this.PanelTotalBillDiscount.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelTotalBillDiscount.Controls.Add(this.label9);
            this.PanelTotalBillDiscount.Controls.Add(this.TxtBillDiscount);
            this.PanelTotalBillDiscount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelTotalBillDiscount.Location = new System.Drawing.Point(0, 143);
            this.PanelTotalBillDiscount.Name = "PanelTotalBillDiscount";
            this.PanelTotalBillDiscount.Size = new System.Drawing.Size(302, 50);
            this.PanelTotalBillDiscount.TabIndex = 35;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Left;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 21);
            this.label9.TabIndex = 33;
            this.label9.Text = "Bill Discount :";
            // 
            // TxtBillDiscount
            // 
            this.TxtBillDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBillDiscount.Dock = System.Windows.Forms.DockStyle.Right;
            this.TxtBillDiscount.Location = new System.Drawing.Point(147, 0);
            this.TxtBillDiscount.MaxLength = 7;
            this.TxtBillDiscount.Name = "TxtBillDiscount";
            this.TxtBillDiscount.ShortcutsEnabled = false;
            this.TxtBillDiscount.Size = new System.Drawing.Size(155, 28);
            this.TxtBillDiscount.TabIndex = 3;
            this.TxtBillDiscount.TabStop = false;
            this.TxtBillDiscount.Text = "0.00";
            this.TxtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtBillDiscount.Click += new System.EventHandler(this.TxtBillDiscount_Click);
            this.TxtBillDiscount.TextChanged += new System.EventHandler(this.TxtBillDiscount_TextChanged);
            this.TxtBillDiscount.Enter += new System.EventHandler(this.TxtBillDiscount_Enter);
            this.TxtBillDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBillDiscount_KeyPress);
            this.TxtBillDiscount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtBillDiscount_KeyUp);
            this.TxtBillDiscount.Leave += new System.EventHandler(this.TxtBillDiscount_Leave);
            // 
            // PanrlTotalFinalAmount
            // 
            this.PanrlTotalFinalAmount.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanrlTotalFinalAmount.Controls.Add(this.label23);
            this.PanrlTotalFinalAmount.Controls.Add(this.TxtTotalFinalAmount);
            this.PanrlTotalFinalAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanrlTotalFinalAmount.Location = new System.Drawing.Point(0, 193);
            this.PanrlTotalFinalAmount.Name = "PanrlTotalFinalAmount";
            this.PanrlTotalFinalAmount.Size = new System.Drawing.Size(302, 50);
            this.PanrlTotalFinalAmount.TabIndex = 34;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Left;
            this.label23.Location = new System.Drawing.Point(0, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(110, 21);
            this.label23.TabIndex = 33;
            this.label23.Text = "Final Amount :";
            // 
            // TxtTotalFinalAmount
            // 
            this.TxtTotalFinalAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtTotalFinalAmount.Dock = System.Windows.Forms.DockStyle.Right;
            this.TxtTotalFinalAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtTotalFinalAmount.Location = new System.Drawing.Point(147, 0);
            this.TxtTotalFinalAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtTotalFinalAmount.Name = "TxtTotalFinalAmount";
            this.TxtTotalFinalAmount.ShortcutsEnabled = false;
            this.TxtTotalFinalAmount.Size = new System.Drawing.Size(155, 28);
            this.TxtTotalFinalAmount.TabIndex = 7;
            this.TxtTotalFinalAmount.TabStop = false;
            this.TxtTotalFinalAmount.Text = "0.00";
            this.TxtTotalFinalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtTotalFinalAmount.Click += new System.EventHandler(this.TxtTotalFinalAmount_Click);
            this.TxtTotalFinalAmount.Leave += new System.EventHandler(this.TxtTotalFinalAmount_Leave);
            // 
            // PanelTextBoxEnteriesMain
            // 
            this.PanelTextBoxEnteriesMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelTextBoxEnteriesMain.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelTextBoxEnteriesMain.Controls.Add(this.LBLSalesLedger_CurrentBalance);
            this.PanelTextBoxEnteriesMain.Controls.Add(this.LBLPartyLedger_CurrentBalance);
            this.PanelTextBoxEnteriesMain.Controls.Add(this.LblCmbSaleLedgerName);
            this.PanelTextBoxEnteriesMain.Controls.Add(this.LblCmbPartyLedgerlinkLabel);
            this.PanelTextBoxEnteriesMain.Controls.Add(this.PanelTxtNarration);
            this.PanelTextBoxEnteriesMain.Controls.Add(this.DtPicVoucherDate);
            this.PanelTextBoxEnteriesMain.Controls.Add(this.label1);
            this.PanelTextBoxEnteriesMain.Controls.Add(this.LblVoucherDateLonginformation);
            this.PanelTextBoxEnteriesMain.Controls.Add(this.PanelGroupItemsRateAmount);
            this.PanelTextBoxEnteriesMain.Controls.Add(this.CmbPartyLedger);
            this.PanelTextBoxEnteriesMain.Controls.Add(this.CmbSaleLedger);
            this.PanelTextBoxEnteriesMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTextBoxEnteriesMain.Location = new System.Drawing.Point(0, 35);
            this.PanelTextBoxEnteriesMain.Name = "PanelTextBoxEnteriesMain";
            this.PanelTextBoxEnteriesMain.Size = new System.Drawing.Size(1744, 379);
            this.PanelTextBoxEnteriesMain.TabIndex = 0;
            this.PanelTextBoxEnteriesMain.TabStop = true;
            // 
            // LBLSalesLedger_CurrentBalance
            // 
            this.LBLSalesLedger_CurrentBalance.AutoSize = true;
            this.LBLSalesLedger_CurrentBalance.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLSalesLedger_CurrentBalance.Location = new System.Drawing.Point(448, 108);
            this.LBLSalesLedger_CurrentBalance.Name = "LBLSalesLedger_CurrentBalance";
            this.LBLSalesLedger_CurrentBalance.Size = new System.Drawing.Size(130, 21);
            this.LBLSalesLedger_CurrentBalance.TabIndex = 5;
            this.LBLSalesLedger_CurrentBalance.Text = "Sales Ledger Bal :";
            // 
            // LBLPartyLedger_CurrentBalance
            // 
            this.LBLPartyLedger_CurrentBalance.AutoSize = true;
            this.LBLPartyLedger_CurrentBalance.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLPartyLedger_CurrentBalance.Location = new System.Drawing.Point(448, 61);
            this.LBLPartyLedger_CurrentBalance.Name = "LBLPartyLedger_CurrentBalance";
            this.LBLPartyLedger_CurrentBalance.Size = new System.Drawing.Size(130, 21);
            this.LBLPartyLedger_CurrentBalance.TabIndex = 6;
            this.LBLPartyLedger_CurrentBalance.Text = "Party Ledger Bal :";
            // 
            // LblCmbSaleLedgerName
            // 
            this.LblCmbSaleLedgerName.ActiveLinkColor = System.Drawing.SystemColors.WindowText;
            this.LblCmbSaleLedgerName.AutoSize = true;
            this.LblCmbSaleLedgerName.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LblCmbSaleLedgerName.LinkColor = System.Drawing.SystemColors.WindowText;
            this.LblCmbSaleLedgerName.Location = new System.Drawing.Point(22, 105);
            this.LblCmbSaleLedgerName.Name = "LblCmbSaleLedgerName";
            this.LblCmbSaleLedgerName.Size = new System.Drawing.Size(91, 21);
            this.LblCmbSaleLedgerName.TabIndex = 2;
            this.LblCmbSaleLedgerName.TabStop = true;
            this.LblCmbSaleLedgerName.Text = "Sale Ledger";
            this.LblCmbSaleLedgerName.VisitedLinkColor = System.Drawing.SystemColors.WindowText;
            this.LblCmbSaleLedgerName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblCmbSaleLedgerName_LinkClicked);
            // 
            // LblCmbPartyLedgerlinkLabel
            // 
            this.LblCmbPartyLedgerlinkLabel.ActiveLinkColor = System.Drawing.SystemColors.WindowText;
            this.LblCmbPartyLedgerlinkLabel.AutoSize = true;
            this.LblCmbPartyLedgerlinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LblCmbPartyLedgerlinkLabel.LinkColor = System.Drawing.SystemColors.WindowText;
            this.LblCmbPartyLedgerlinkLabel.Location = new System.Drawing.Point(22, 60);
            this.LblCmbPartyLedgerlinkLabel.Name = "LblCmbPartyLedgerlinkLabel";
            this.LblCmbPartyLedgerlinkLabel.Size = new System.Drawing.Size(119, 21);
            this.LblCmbPartyLedgerlinkLabel.TabIndex = 1;
            this.LblCmbPartyLedgerlinkLabel.TabStop = true;
            this.LblCmbPartyLedgerlinkLabel.Text = "Party A/c Name";
            this.LblCmbPartyLedgerlinkLabel.VisitedLinkColor = System.Drawing.SystemColors.WindowText;
            this.LblCmbPartyLedgerlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblCmbPartyLedgerlinkLabel_LinkClicked);
            // 
            // PanelTxtNarration
            // 
            this.PanelTxtNarration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelTxtNarration.Controls.Add(this.TxtNarration);
            this.PanelTxtNarration.Location = new System.Drawing.Point(730, 51);
            this.PanelTxtNarration.Name = "PanelTxtNarration";
            this.PanelTxtNarration.Size = new System.Drawing.Size(637, 78);
            this.PanelTxtNarration.TabIndex = 3;
            this.PanelTxtNarration.TabStop = true;
            // 
            // TxtNarration
            // 
            this.TxtNarration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtNarration.ContextMenuStrip = this.contextMenuBlank;
            this.TxtNarration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtNarration.Location = new System.Drawing.Point(0, 0);
            this.TxtNarration.MaxLength = 1000;
            this.TxtNarration.Multiline = true;
            this.TxtNarration.Name = "TxtNarration";
            this.TxtNarration.ShortcutsEnabled = false;
            this.TxtNarration.Size = new System.Drawing.Size(633, 74);
            this.TxtNarration.TabIndex = 0;
            this.TxtNarration.Click += new System.EventHandler(this.TxtNarration_Click);
            this.TxtNarration.Enter += new System.EventHandler(this.TxtNarration_Enter);
            this.TxtNarration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtNarration_KeyDown);
            this.TxtNarration.Leave += new System.EventHandler(this.TxtNarration_Leave);
            // 
            // contextMenuBlank
            // 
            this.contextMenuBlank.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuBlank.Name = "contextMenuBlank";
            this.contextMenuBlank.Size = new System.Drawing.Size(61, 4);
            // 
            // DtPicVoucherDate
            // 
            this.DtPicVoucherDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPicVoucherDate.Location = new System.Drawing.Point(167, 14);
            this.DtPicVoucherDate.Name = "DtPicVoucherDate";
            this.DtPicVoucherDate.Size = new System.Drawing.Size(143, 28);
            this.DtPicVoucherDate.TabIndex = 0;
            this.DtPicVoucherDate.ValueChanged += new System.EventHandler(this.DateTime_Picker1_ValueChanged);
            this.DtPicVoucherDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DateTime_Picker1_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "Date     ";
            // 
            // LblVoucherDateLonginformation
            // 
            this.LblVoucherDateLonginformation.AutoSize = true;
            this.LblVoucherDateLonginformation.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblVoucherDateLonginformation.Location = new System.Drawing.Point(320, 20);
            this.LblVoucherDateLonginformation.Name = "LblVoucherDateLonginformation";
            this.LblVoucherDateLonginformation.Size = new System.Drawing.Size(62, 21);
            this.LblVoucherDateLonginformation.TabIndex = 1;
            this.LblVoucherDateLonginformation.Text = "Sunday";
            // 
            // PanelGroupItemsRateAmount
            // 
            this.PanelGroupItemsRateAmount.AllowDrop = true;
            this.PanelGroupItemsRateAmount.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelGroupItemsRateAmount.Controls.Add(this.TxtDiscount_NumericUpDown);
            this.PanelGroupItemsRateAmount.Controls.Add(this.LblDiscount);
            this.PanelGroupItemsRateAmount.Controls.Add(this.PanelfilterGroupItemBarcode);
            this.PanelGroupItemsRateAmount.Controls.Add(this.PanelAllLabelsExtraDetail);
            this.PanelGroupItemsRateAmount.Controls.Add(this.pictureBox1);
            this.PanelGroupItemsRateAmount.Controls.Add(this.TxtMRP);
            this.PanelGroupItemsRateAmount.Controls.Add(this.BtnResetTextBoxes);
            this.PanelGroupItemsRateAmount.Controls.Add(this.BtnAdd);
            this.PanelGroupItemsRateAmount.Controls.Add(this.LblMRP);
            this.PanelGroupItemsRateAmount.Controls.Add(this.label2);
            this.PanelGroupItemsRateAmount.Controls.Add(this.TxtItemAmountReadOnly);
            this.PanelGroupItemsRateAmount.Controls.Add(this.TxtUnitName);
            this.PanelGroupItemsRateAmount.Controls.Add(this.LblTxtDiscountAmount);
            this.PanelGroupItemsRateAmount.Controls.Add(this.TxtDiscountAmount);
            this.PanelGroupItemsRateAmount.Controls.Add(this.CmbStockUnit_Rate);
            this.PanelGroupItemsRateAmount.Controls.Add(this.LblCmbStockUnit_RateLabel);
            this.PanelGroupItemsRateAmount.Controls.Add(this.TxtNote_Item);
            this.PanelGroupItemsRateAmount.Controls.Add(this.TxtNetAmount);
            this.PanelGroupItemsRateAmount.Controls.Add(this.TxtQuantity);
            this.PanelGroupItemsRateAmount.Controls.Add(this.TxtSaleRate);
            this.PanelGroupItemsRateAmount.Controls.Add(this.LblNetAmount);
            this.PanelGroupItemsRateAmount.Controls.Add(this.LblRate);
            this.PanelGroupItemsRateAmount.Controls.Add(this.label8);
            this.PanelGroupItemsRateAmount.Controls.Add(this.LblQuantity);
            this.PanelGroupItemsRateAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelGroupItemsRateAmount.Location = new System.Drawing.Point(0, 151);
            this.PanelGroupItemsRateAmount.Name = "PanelGroupItemsRateAmount";
            this.PanelGroupItemsRateAmount.Size = new System.Drawing.Size(1740, 224);
            this.PanelGroupItemsRateAmount.TabIndex = 4;
            this.PanelGroupItemsRateAmount.TabStop = true;
            this.PanelGroupItemsRateAmount.DragDrop += new System.Windows.Forms.DragEventHandler(this.PanelGroupItemsRateAmount_DragDrop);
            this.PanelGroupItemsRateAmount.DragEnter += new System.Windows.Forms.DragEventHandler(this.PanelGroupItemsRateAmount_DragEnter);
            // 
            // TxtDiscount_NumericUpDown
            // 
            this.TxtDiscount_NumericUpDown.DecimalPlaces = 2;
            this.TxtDiscount_NumericUpDown.Location = new System.Drawing.Point(1420, 46);
            this.TxtDiscount_NumericUpDown.Name = "TxtDiscount_NumericUpDown";
            this.TxtDiscount_NumericUpDown.Size = new System.Drawing.Size(120, 28);
            this.TxtDiscount_NumericUpDown.TabIndex = 5;
            this.TxtDiscount_NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtDiscount_NumericUpDown.ValueChanged += new System.EventHandler(this.TxtDiscount_NumericUpDown_ValueChanged);
            this.TxtDiscount_NumericUpDown.Enter += new System.EventHandler(this.TxtDiscount_NumericUpDown_Enter);
            this.TxtDiscount_NumericUpDown.Leave += new System.EventHandler(this.TxtDiscount_NumericUpDown_Leave);
            // 
            // LblDiscount
            // 
            this.LblDiscount.AutoSize = true;
            this.LblDiscount.Location = new System.Drawing.Point(1432, 13);
            this.LblDiscount.Name = "LblDiscount";
            this.LblDiscount.Size = new System.Drawing.Size(92, 21);
            this.LblDiscount.TabIndex = 43;
            this.LblDiscount.Text = "Discount  %";
            // 
            // PanelfilterGroupItemBarcode
            // 
            this.PanelfilterGroupItemBarcode.Controls.Add(this.CmbStockGroup);
            this.PanelfilterGroupItemBarcode.Controls.Add(this.TxtBarcode);
            this.PanelfilterGroupItemBarcode.Controls.Add(this.LblGrouplinkLabel);
            this.PanelfilterGroupItemBarcode.Controls.Add(this.LblItemlinkLabel);
            this.PanelfilterGroupItemBarcode.Controls.Add(this.CmbBarcodeStockItems_forSale);
            this.PanelfilterGroupItemBarcode.Controls.Add(this.LblBarcodelinkLabel);
            this.PanelfilterGroupItemBarcode.Location = new System.Drawing.Point(4, 12);
            this.PanelfilterGroupItemBarcode.Name = "PanelfilterGroupItemBarcode";
            this.PanelfilterGroupItemBarcode.Size = new System.Drawing.Size(720, 70);
            this.PanelfilterGroupItemBarcode.TabIndex = 0;
            this.PanelfilterGroupItemBarcode.TabStop = true;
            // 
            // CmbStockGroup
            // 
            this.CmbStockGroup.ContextMenuStrip = this.contextMenuBlank;
            this.CmbStockGroup.FormattingEnabled = true;
            this.CmbStockGroup.Location = new System.Drawing.Point(10, 33);
            this.CmbStockGroup.Name = "CmbStockGroup";
            this.CmbStockGroup.Size = new System.Drawing.Size(179, 29);
            this.CmbStockGroup.TabIndex = 0;
            this.CmbStockGroup.SelectedIndexChanged += new System.EventHandler(this.CmbStockGroup_SelectedIndexChanged);
            this.CmbStockGroup.Click += new System.EventHandler(this.CmbStockGroup_Click);
            this.CmbStockGroup.Enter += new System.EventHandler(this.CmbStockGroup_Enter);
            this.CmbStockGroup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbStockGroup_KeyUp);
            this.CmbStockGroup.Leave += new System.EventHandler(this.CmbStockGroup_Leave);
            // 
            // TxtBarcode
            // 
            this.TxtBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBarcode.Location = new System.Drawing.Point(561, 33);
            this.TxtBarcode.Name = "TxtBarcode";
            this.TxtBarcode.ShortcutsEnabled = false;
            this.TxtBarcode.Size = new System.Drawing.Size(155, 28);
            this.TxtBarcode.TabIndex = 2;
            this.TxtBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtBarcode.Click += new System.EventHandler(this.TxtBarcode_Click);
            this.TxtBarcode.Enter += new System.EventHandler(this.TxtBarcode_Enter);
            this.TxtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBarcode_KeyPress);
            this.TxtBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtBarcode_KeyUp);
            this.TxtBarcode.Leave += new System.EventHandler(this.TxtBarcode_Leave);
            // 
            // LblGrouplinkLabel
            // 
            this.LblGrouplinkLabel.AutoSize = true;
            this.LblGrouplinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblGrouplinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblGrouplinkLabel.LinkColor = System.Drawing.Color.Black;
            this.LblGrouplinkLabel.Location = new System.Drawing.Point(66, 9);
            this.LblGrouplinkLabel.Name = "LblGrouplinkLabel";
            this.LblGrouplinkLabel.Size = new System.Drawing.Size(54, 21);
            this.LblGrouplinkLabel.TabIndex = 0;
            this.LblGrouplinkLabel.TabStop = true;
            this.LblGrouplinkLabel.Text = "Group";
            this.LblGrouplinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblGrouplinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblGrouplinkLabel_LinkClicked);
            // 
            // LblItemlinkLabel
            // 
            this.LblItemlinkLabel.AutoSize = true;
            this.LblItemlinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblItemlinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblItemlinkLabel.LinkColor = System.Drawing.Color.Black;
            this.LblItemlinkLabel.Location = new System.Drawing.Point(327, 9);
            this.LblItemlinkLabel.Name = "LblItemlinkLabel";
            this.LblItemlinkLabel.Size = new System.Drawing.Size(41, 21);
            this.LblItemlinkLabel.TabIndex = 1;
            this.LblItemlinkLabel.TabStop = true;
            this.LblItemlinkLabel.Text = "Item";
            this.LblItemlinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblItemlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblItemlinkLabel_LinkClicked);
            // 
            // CmbBarcodeStockItems_forSale
            // 
            this.CmbBarcodeStockItems_forSale.ContextMenuStrip = this.contextMenuBlank;
            this.CmbBarcodeStockItems_forSale.FormattingEnabled = true;
            this.CmbBarcodeStockItems_forSale.Location = new System.Drawing.Point(195, 33);
            this.CmbBarcodeStockItems_forSale.Name = "CmbBarcodeStockItems_forSale";
            this.CmbBarcodeStockItems_forSale.Size = new System.Drawing.Size(347, 29);
            this.CmbBarcodeStockItems_forSale.TabIndex = 1;
            this.CmbBarcodeStockItems_forSale.SelectedIndexChanged += new System.EventHandler(this.CmbBarcodeStockItems_forSale_SelectedIndexChanged);
            this.CmbBarcodeStockItems_forSale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbBarcodeStockItems_forSale_KeyDown);
            // 
            // LblBarcodelinkLabel
            // 
            this.LblBarcodelinkLabel.AutoSize = true;
            this.LblBarcodelinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblBarcodelinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblBarcodelinkLabel.LinkColor = System.Drawing.Color.Black;
            this.LblBarcodelinkLabel.Location = new System.Drawing.Point(600, 9);
            this.LblBarcodelinkLabel.Name = "LblBarcodelinkLabel";
            this.LblBarcodelinkLabel.Size = new System.Drawing.Size(66, 21);
            this.LblBarcodelinkLabel.TabIndex = 2;
            this.LblBarcodelinkLabel.TabStop = true;
            this.LblBarcodelinkLabel.Text = "Barcode";
            this.LblBarcodelinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblBarcodelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblTxtBarcodeName_LinkClicked);
            // 
            // PanelAllLabelsExtraDetail
            // 
            this.PanelAllLabelsExtraDetail.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelAllLabelsExtraDetail.Controls.Add(this.LblExpDate);
            this.PanelAllLabelsExtraDetail.Controls.Add(this.LblMfgDate);
            this.PanelAllLabelsExtraDetail.Controls.Add(this.LblColor);
            this.PanelAllLabelsExtraDetail.Controls.Add(this.LblSize);
            this.PanelAllLabelsExtraDetail.Controls.Add(this.LblSerial2);
            this.PanelAllLabelsExtraDetail.Controls.Add(this.LblSerial1);
            this.PanelAllLabelsExtraDetail.Controls.Add(this.LblBatchNo);
            this.PanelAllLabelsExtraDetail.Controls.Add(this.LblRack);
            this.PanelAllLabelsExtraDetail.Controls.Add(this.LblGodown);
            this.PanelAllLabelsExtraDetail.Controls.Add(this.LblVoucherName);
            this.PanelAllLabelsExtraDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelAllLabelsExtraDetail.Location = new System.Drawing.Point(0, 190);
            this.PanelAllLabelsExtraDetail.Name = "PanelAllLabelsExtraDetail";
            this.PanelAllLabelsExtraDetail.Size = new System.Drawing.Size(1740, 34);
            this.PanelAllLabelsExtraDetail.TabIndex = 51;
            // 
            // LblExpDate
            // 
            this.LblExpDate.AutoSize = true;
            this.LblExpDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblExpDate.Location = new System.Drawing.Point(590, 0);
            this.LblExpDate.Name = "LblExpDate";
            this.LblExpDate.Size = new System.Drawing.Size(70, 21);
            this.LblExpDate.TabIndex = 45;
            this.LblExpDate.Text = "Exp Date";
            // 
            // LblMfgDate
            // 
            this.LblMfgDate.AutoSize = true;
            this.LblMfgDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblMfgDate.Location = new System.Drawing.Point(516, 0);
            this.LblMfgDate.Name = "LblMfgDate";
            this.LblMfgDate.Size = new System.Drawing.Size(74, 21);
            this.LblMfgDate.TabIndex = 45;
            this.LblMfgDate.Text = "Mfg Date";
            // 
            // LblColor
            // 
            this.LblColor.AutoSize = true;
            this.LblColor.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblColor.Location = new System.Drawing.Point(468, 0);
            this.LblColor.Name = "LblColor";
            this.LblColor.Size = new System.Drawing.Size(48, 21);
            this.LblColor.TabIndex = 45;
            this.LblColor.Text = "Color";
            // 
            // LblSize
            // 
            this.LblSize.AutoSize = true;
            this.LblSize.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblSize.Location = new System.Drawing.Point(430, 0);
            this.LblSize.Name = "LblSize";
            this.LblSize.Size = new System.Drawing.Size(38, 21);
            this.LblSize.TabIndex = 45;
            this.LblSize.Text = "Size";
            // 
            // LblSerial2
            // 
            this.LblSerial2.AutoSize = true;
            this.LblSerial2.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblSerial2.Location = new System.Drawing.Point(368, 0);
            this.LblSerial2.Name = "LblSerial2";
            this.LblSerial2.Size = new System.Drawing.Size(62, 21);
            this.LblSerial2.TabIndex = 45;
            this.LblSerial2.Text = "Serial 2";
            // 
            // LblSerial1
            // 
            this.LblSerial1.AutoSize = true;
            this.LblSerial1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblSerial1.Location = new System.Drawing.Point(306, 0);
            this.LblSerial1.Name = "LblSerial1";
            this.LblSerial1.Size = new System.Drawing.Size(62, 21);
            this.LblSerial1.TabIndex = 45;
            this.LblSerial1.Text = "Serial 1";
            // 
            // LblBatchNo
            // 
            this.LblBatchNo.AutoSize = true;
            this.LblBatchNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblBatchNo.Location = new System.Drawing.Point(226, 0);
            this.LblBatchNo.Name = "LblBatchNo";
            this.LblBatchNo.Size = new System.Drawing.Size(80, 21);
            this.LblBatchNo.TabIndex = 45;
            this.LblBatchNo.Text = "Batch No :";
            // 
            // LblRack
            // 
            this.LblRack.AutoSize = true;
            this.LblRack.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblRack.Location = new System.Drawing.Point(183, 0);
            this.LblRack.Name = "LblRack";
            this.LblRack.Size = new System.Drawing.Size(43, 21);
            this.LblRack.TabIndex = 45;
            this.LblRack.Text = "Rack";
            // 
            // LblGodown
            // 
            this.LblGodown.AutoSize = true;
            this.LblGodown.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblGodown.Location = new System.Drawing.Point(114, 0);
            this.LblGodown.Name = "LblGodown";
            this.LblGodown.Size = new System.Drawing.Size(69, 21);
            this.LblGodown.TabIndex = 45;
            this.LblGodown.Text = "Godown";
            // 
            // LblVoucherName
            // 
            this.LblVoucherName.AutoSize = true;
            this.LblVoucherName.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblVoucherName.Location = new System.Drawing.Point(0, 0);
            this.LblVoucherName.Name = "LblVoucherName";
            this.LblVoucherName.Size = new System.Drawing.Size(114, 21);
            this.LblVoucherName.TabIndex = 47;
            this.LblVoucherName.Text = "Voucher Name";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Location = new System.Drawing.Point(1566, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(154, 162);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 50;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.PictureBox1_DragDrop);
            this.pictureBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.PictureBox1_DragEnter);
            this.pictureBox1.DoubleClick += new System.EventHandler(this.PictureBox1_DoubleClick);
            // 
            // TxtMRP
            // 
            this.TxtMRP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtMRP.Location = new System.Drawing.Point(999, 127);
            this.TxtMRP.Name = "TxtMRP";
            this.TxtMRP.ShortcutsEnabled = false;
            this.TxtMRP.Size = new System.Drawing.Size(155, 28);
            this.TxtMRP.TabIndex = 11;
            this.TxtMRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtMRP.Enter += new System.EventHandler(this.TxtMRP_Enter);
            this.TxtMRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMRP_KeyPress);
            this.TxtMRP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtMRP_KeyUp);
            this.TxtMRP.Leave += new System.EventHandler(this.TxtMRP_Leave);
            // 
            // BtnResetTextBoxes
            // 
            this.BtnResetTextBoxes.AutoSize = true;
            this.BtnResetTextBoxes.Image = DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnResetTextBoxes.Location = new System.Drawing.Point(1189, 109);
            this.BtnResetTextBoxes.Name = "BtnResetTextBoxes";
            this.BtnResetTextBoxes.Size = new System.Drawing.Size(155, 60);
            this.BtnResetTextBoxes.TabIndex = 12;
            this.BtnResetTextBoxes.TabStop = false;
            this.BtnResetTextBoxes.Text = " Reset";
            this.BtnResetTextBoxes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnResetTextBoxes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnResetTextBoxes.UseVisualStyleBackColor = true;
            this.BtnResetTextBoxes.Click += new System.EventHandler(this.BtnResetTextBoxes_Click);
            // 
            // BtnAdd
            // 
            this.BtnAdd.Image = global::DorreLix.Properties.Resources.Check_16x16;
            this.BtnAdd.Location = new System.Drawing.Point(1385, 109);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(155, 60);
            this.BtnAdd.TabIndex = 12;
            this.BtnAdd.Text = "  ADD";
            this.BtnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnAdd.UseVisualStyleBackColor = true;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // LblMRP
            // 
            this.LblMRP.AutoSize = true;
            this.LblMRP.Location = new System.Drawing.Point(1052, 97);
            this.LblMRP.Name = "LblMRP";
            this.LblMRP.Size = new System.Drawing.Size(43, 21);
            this.LblMRP.TabIndex = 49;
            this.LblMRP.Text = "MRP";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1281, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 21);
            this.label2.TabIndex = 33;
            this.label2.Text = "Item Amount";
            // 
            // TxtItemAmountReadOnly
            // 
            this.TxtItemAmountReadOnly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtItemAmountReadOnly.Location = new System.Drawing.Point(1259, 46);
            this.TxtItemAmountReadOnly.MaxLength = 16;
            this.TxtItemAmountReadOnly.Name = "TxtItemAmountReadOnly";
            this.TxtItemAmountReadOnly.ShortcutsEnabled = false;
            this.TxtItemAmountReadOnly.Size = new System.Drawing.Size(155, 28);
            this.TxtItemAmountReadOnly.TabIndex = 8;
            this.TxtItemAmountReadOnly.TabStop = false;
            this.TxtItemAmountReadOnly.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtItemAmountReadOnly.Enter += new System.EventHandler(this.TxtAmountReadOnly_Enter);
            this.TxtItemAmountReadOnly.Leave += new System.EventHandler(this.TxtAmountReadOnly_Leave);
            // 
            // TxtUnitName
            // 
            this.TxtUnitName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtUnitName.Location = new System.Drawing.Point(898, 46);
            this.TxtUnitName.MaxLength = 50;
            this.TxtUnitName.Name = "TxtUnitName";
            this.TxtUnitName.ShortcutsEnabled = false;
            this.TxtUnitName.Size = new System.Drawing.Size(89, 28);
            this.TxtUnitName.TabIndex = 2;
            this.TxtUnitName.TabStop = false;
            this.TxtUnitName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblTxtDiscountAmount
            // 
            this.LblTxtDiscountAmount.AutoSize = true;
            this.LblTxtDiscountAmount.Location = new System.Drawing.Point(44, 97);
            this.LblTxtDiscountAmount.Name = "LblTxtDiscountAmount";
            this.LblTxtDiscountAmount.Size = new System.Drawing.Size(99, 21);
            this.LblTxtDiscountAmount.TabIndex = 45;
            this.LblTxtDiscountAmount.Text = "Dis.  Amount";
            // 
            // TxtDiscountAmount
            // 
            this.TxtDiscountAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtDiscountAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtDiscountAmount.Location = new System.Drawing.Point(14, 127);
            this.TxtDiscountAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtDiscountAmount.Name = "TxtDiscountAmount";
            this.TxtDiscountAmount.ShortcutsEnabled = false;
            this.TxtDiscountAmount.Size = new System.Drawing.Size(179, 28);
            this.TxtDiscountAmount.TabIndex = 7;
            this.TxtDiscountAmount.TabStop = false;
            this.TxtDiscountAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtDiscountAmount.Enter += new System.EventHandler(this.TxtDiscountAmount_Enter);
            this.TxtDiscountAmount.Leave += new System.EventHandler(this.TxtDiscountAmount_Leave);
            // 
            // CmbStockUnit_Rate
            // 
            this.CmbStockUnit_Rate.ContextMenuStrip = this.contextMenuBlank;
            this.CmbStockUnit_Rate.FormattingEnabled = true;
            this.CmbStockUnit_Rate.Location = new System.Drawing.Point(1163, 45);
            this.CmbStockUnit_Rate.Name = "CmbStockUnit_Rate";
            this.CmbStockUnit_Rate.Size = new System.Drawing.Size(90, 29);
            this.CmbStockUnit_Rate.TabIndex = 4;
            this.CmbStockUnit_Rate.SelectedIndexChanged += new System.EventHandler(this.CmbStockUnit_Rate_SelectedIndexChanged);
            this.CmbStockUnit_Rate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbStockUnit_Rate_KeyDown);
            this.CmbStockUnit_Rate.Leave += new System.EventHandler(this.CmbStockUnit_Rate_Leave);
            // 
            // LblCmbStockUnit_RateLabel
            // 
            this.LblCmbStockUnit_RateLabel.AutoSize = true;
            this.LblCmbStockUnit_RateLabel.Location = new System.Drawing.Point(1185, 13);
            this.LblCmbStockUnit_RateLabel.Name = "LblCmbStockUnit_RateLabel";
            this.LblCmbStockUnit_RateLabel.Size = new System.Drawing.Size(49, 21);
            this.LblCmbStockUnit_RateLabel.TabIndex = 38;
            this.LblCmbStockUnit_RateLabel.Text = "R-Per";
            // 
            // TxtNote_Item
            // 
            this.TxtNote_Item.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtNote_Item.Location = new System.Drawing.Point(394, 127);
            this.TxtNote_Item.MaxLength = 500;
            this.TxtNote_Item.Name = "TxtNote_Item";
            this.TxtNote_Item.ShortcutsEnabled = false;
            this.TxtNote_Item.Size = new System.Drawing.Size(593, 28);
            this.TxtNote_Item.TabIndex = 10;
            this.TxtNote_Item.Click += new System.EventHandler(this.TxtNote_Item_Click);
            this.TxtNote_Item.Enter += new System.EventHandler(this.TxtNote_Item_Enter);
            this.TxtNote_Item.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtNote_Item_KeyDown);
            this.TxtNote_Item.Leave += new System.EventHandler(this.TxtNote_Item_Leave);
            // 
            // TxtNetAmount
            // 
            this.TxtNetAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtNetAmount.Location = new System.Drawing.Point(216, 127);
            this.TxtNetAmount.MaxLength = 16;
            this.TxtNetAmount.Name = "TxtNetAmount";
            this.TxtNetAmount.ShortcutsEnabled = false;
            this.TxtNetAmount.Size = new System.Drawing.Size(155, 28);
            this.TxtNetAmount.TabIndex = 9;
            this.TxtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtNetAmount.Enter += new System.EventHandler(this.TxtFinalAmount_Enter);
            this.TxtNetAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtFinalAmount_KeyPress);
            this.TxtNetAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtFinalAmount_KeyUp);
            this.TxtNetAmount.Leave += new System.EventHandler(this.TxtFinalAmount_Leave);
            // 
            // TxtQuantity
            // 
            this.TxtQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtQuantity.Location = new System.Drawing.Point(730, 46);
            this.TxtQuantity.MaxLength = 4;
            this.TxtQuantity.Name = "TxtQuantity";
            this.TxtQuantity.ShortcutsEnabled = false;
            this.TxtQuantity.Size = new System.Drawing.Size(155, 28);
            this.TxtQuantity.TabIndex = 1;
            this.TxtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtQuantity.TextChanged += new System.EventHandler(this.TxtQuantity_TextChanged);
            this.TxtQuantity.Enter += new System.EventHandler(this.TxtQuantity_Enter);
            this.TxtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtQuantity_KeyPress);
            this.TxtQuantity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtQuantity_KeyUp);
            this.TxtQuantity.Leave += new System.EventHandler(this.TxtQuantity_Leave);
            // 
            // TxtSaleRate
            // 
            this.TxtSaleRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSaleRate.Location = new System.Drawing.Point(999, 46);
            this.TxtSaleRate.MaxLength = 7;
            this.TxtSaleRate.Name = "TxtSaleRate";
            this.TxtSaleRate.ShortcutsEnabled = false;
            this.TxtSaleRate.Size = new System.Drawing.Size(155, 28);
            this.TxtSaleRate.TabIndex = 3;
            this.TxtSaleRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtSaleRate.TextChanged += new System.EventHandler(this.TxtRate_TextChanged);
            this.TxtSaleRate.Enter += new System.EventHandler(this.TxtRate_Enter);
            this.TxtSaleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRate_KeyPress);
            this.TxtSaleRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtRate_KeyUp);
            this.TxtSaleRate.Leave += new System.EventHandler(this.TxtRate_Leave);
            // 
            // LblNetAmount
            // 
            this.LblNetAmount.AutoSize = true;
            this.LblNetAmount.Location = new System.Drawing.Point(241, 97);
            this.LblNetAmount.Name = "LblNetAmount";
            this.LblNetAmount.Size = new System.Drawing.Size(95, 21);
            this.LblNetAmount.TabIndex = 33;
            this.LblNetAmount.Text = "Net Amount";
            // 
            // LblRate
            // 
            this.LblRate.AutoSize = true;
            this.LblRate.Location = new System.Drawing.Point(1054, 13);
            this.LblRate.Name = "LblRate";
            this.LblRate.Size = new System.Drawing.Size(41, 21);
            this.LblRate.TabIndex = 33;
            this.LblRate.Text = "Rate";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(915, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 21);
            this.label8.TabIndex = 33;
            this.label8.Text = "Unit";
            // 
            // LblQuantity
            // 
            this.LblQuantity.AutoSize = true;
            this.LblQuantity.Location = new System.Drawing.Point(769, 13);
            this.LblQuantity.Name = "LblQuantity";
            this.LblQuantity.Size = new System.Drawing.Size(70, 21);
            this.LblQuantity.TabIndex = 33;
            this.LblQuantity.Text = "Quantity";
            // 
            // CmbPartyLedger
            // 
            this.CmbPartyLedger.ContextMenuStrip = this.contextMenuBlank;
            this.CmbPartyLedger.FormattingEnabled = true;
            this.CmbPartyLedger.Location = new System.Drawing.Point(167, 58);
            this.CmbPartyLedger.Name = "CmbPartyLedger";
            this.CmbPartyLedger.Size = new System.Drawing.Size(271, 29);
            this.CmbPartyLedger.TabIndex = 1;
            this.CmbPartyLedger.SelectedIndexChanged += new System.EventHandler(this.CmbPartyLedger_SelectedIndexChanged);
            this.CmbPartyLedger.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbPartyLedger_KeyDown);
            this.CmbPartyLedger.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbPartyLedger_KeyUp);
            this.CmbPartyLedger.Leave += new System.EventHandler(this.CmbPartyLedger_Leave);
            // 
            // CmbSaleLedger
            // 
            this.CmbSaleLedger.ContextMenuStrip = this.contextMenuBlank;
            this.CmbSaleLedger.FormattingEnabled = true;
            this.CmbSaleLedger.Location = new System.Drawing.Point(167, 102);
            this.CmbSaleLedger.Name = "CmbSaleLedger";
            this.CmbSaleLedger.Size = new System.Drawing.Size(271, 29);
            this.CmbSaleLedger.TabIndex = 2;
            this.CmbSaleLedger.SelectedIndexChanged += new System.EventHandler(this.CmbSaleLedger_SelectedIndexChanged);
            this.CmbSaleLedger.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbSaleLedger_KeyDown);
            this.CmbSaleLedger.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbSaleLedger_KeyUp);
            this.CmbSaleLedger.Leave += new System.EventHandler(this.CmbSaleLedger_Leave);
            // 
            // PanelDateTime
            // 
            this.PanelDateTime.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelDateTime.Controls.Add(this.LblWarningMessage);
            this.PanelDateTime.Controls.Add(this.LblVocNo);
            this.PanelDateTime.Controls.Add(this.label3);
            this.PanelDateTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelDateTime.Location = new System.Drawing.Point(0, 0);
            this.PanelDateTime.Name = "PanelDateTime";
            this.PanelDateTime.Size = new System.Drawing.Size(1744, 35);
            this.PanelDateTime.TabIndex = 31;
            // 
            // LblWarningMessage
            // 
            this.LblWarningMessage.AutoSize = true;
            this.LblWarningMessage.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblWarningMessage.Location = new System.Drawing.Point(1592, 0);
            this.LblWarningMessage.Name = "LblWarningMessage";
            this.LblWarningMessage.Size = new System.Drawing.Size(152, 21);
            this.LblWarningMessage.TabIndex = 2;
            this.LblWarningMessage.Text = "LblWarningMessage";
            // 
            // LblVocNo
            // 
            this.LblVocNo.AutoSize = true;
            this.LblVocNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblVocNo.Location = new System.Drawing.Point(56, 0);
            this.LblVocNo.Name = "LblVocNo";
            this.LblVocNo.Size = new System.Drawing.Size(19, 21);
            this.LblVocNo.TabIndex = 1;
            this.LblVocNo.Text = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 21);
            this.label3.TabIndex = 1;
            this.label3.Text = "Voc     ";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // TimerTabStops
            // 
            this.TimerTabStops.Tick += new System.EventHandler(this.TimerTabStops_Tick);
            // 
            // SaleVoucherAddNew_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1786, 878);
            this.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.Controls.Add(this.PanelCenterMain_Data);
            this.Controls.Add(this.PanelButtonsTop);
            this.Controls.Add(this.PanelButtonsBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "SaleVoucherAddNew_form";
            this.Text = "Sale Voucher";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaleVoucherAddNew_form_FormClosing);
            this.Load += new System.EventHandler(this.SaleVoucherAddNew_form_Load);
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.ContextMenuStripConfigration.ResumeLayout(false);
            this.PanelClose.ResumeLayout(false);
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelButtonsBottam.PerformLayout();
            this.PanelCenterMain_Data.ResumeLayout(false);
            this.Panel_DtView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).EndInit();
            this.Panel_AllTotals.ResumeLayout(false);
            this.PanelTotalNetAmount.ResumeLayout(false);
            this.PanelTotalNetAmount.PerformLayout();
            this.PanelTotalBillDiscount.ResumeLayout(false);
            this.PanelTotalBillDiscount.PerformLayout();
            this.PanrlTotalFinalAmount.ResumeLayout(false);
            this.PanrlTotalFinalAmount.PerformLayout();
            this.PanelTextBoxEnteriesMain.ResumeLayout(false);
            this.PanelTextBoxEnteriesMain.PerformLayout();
            this.PanelTxtNarration.ResumeLayout(false);
            this.PanelTxtNarration.PerformLayout();
            this.PanelGroupItemsRateAmount.ResumeLayout(false);
            this.PanelGroupItemsRateAmount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscount_NumericUpDown)).EndInit();
            this.PanelfilterGroupItemBarcode.ResumeLayout(false);
            this.PanelfilterGroupItemBarcode.PerformLayout();
            this.PanelAllLabelsExtraDetail.ResumeLayout(false);
            this.PanelAllLabelsExtraDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.PanelDateTime.ResumeLayout(false);
            this.PanelDateTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
