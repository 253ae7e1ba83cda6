using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItem
{
    partial class StockItemList_Inventery_form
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
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.DTView_List = new System.Windows.Forms.DataGridView();
            this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmStockGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDecimals = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSaleRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPurchaseRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrintName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBarcode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBarcodeUserCreated_info = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGodown = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGodownRack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLmBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSerialNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSerialNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMfgDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPicture = new System.Windows.Forms.DataGridViewImageColumn();
            this.ClmNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrimaryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.LblStockItemsName = new System.Windows.Forms.Label();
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
            this.PanelThemeRight.Location = new System.Drawing.Point(1029, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(21, 612);
            this.PanelThemeRight.TabIndex = 18;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(21, 612);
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
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 632);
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
            this.PanelCenterMain.Location = new System.Drawing.Point(21, 107);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1008, 525);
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DTView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSrNo,
            this.ClmBtnEdit,
            this.ClmBarcode,
            this.ClmItemName,
            this.ClmStockGroup,
            this.ClmQuantity,
            this.ClmUnit,
            this.ClmDecimals,
            this.ClmRate,
            this.ClmAmount,
            this.ClmSaleRate,
            this.ClmPurchaseRate,
            this.ClmPrintName,
            this.ClmBarcode2,
            this.ClmBarcodeUserCreated_info,
            this.ClmCategory,
            this.ClmGodown,
            this.ClmGodownRack,
            this.CLmBatchNo,
            this.ClmSerialNo1,
            this.ClmSerialNo2,
            this.ClmSize,
            this.ClmColor,
            this.ClmMfgDate,
            this.ClmExpDate,
            this.ClmPicture,
            this.ClmNarration,
            this.ClmPrimaryKey});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_List.DefaultCellStyle = dataGridViewCellStyle3;
            this.DTView_List.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DTView_List.EnableHeadersVisualStyles = false;
            this.DTView_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.DTView_List.Location = new System.Drawing.Point(0, 256);
            this.DTView_List.MultiSelect = false;
            this.DTView_List.Name = "DTView_List";
            this.DTView_List.ReadOnly = true;
            this.DTView_List.RowHeadersVisible = false;
            this.DTView_List.RowHeadersWidth = 62;
            this.DTView_List.RowTemplate.Height = 28;
            this.DTView_List.ShowCellToolTips = false;
            this.DTView_List.Size = new System.Drawing.Size(1008, 206);
            this.DTView_List.StandardTab = true;
            this.DTView_List.TabIndex = 1;
            this.DTView_List.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellClick);
            this.DTView_List.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellDoubleClick);
            this.DTView_List.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellEnter);
            this.DTView_List.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DTView_List_RowsAdded);
            this.DTView_List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DTView_List_KeyDown);
            // 
            // ClmSrNo
            // 
            this.ClmSrNo.HeaderText = "Sr";
            this.ClmSrNo.MinimumWidth = 8;
            this.ClmSrNo.Name = "ClmSrNo";
            this.ClmSrNo.ReadOnly = true;
            this.ClmSrNo.Width = 150;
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
            this.ClmItemName.HeaderText = "Item Name";
            this.ClmItemName.MinimumWidth = 8;
            this.ClmItemName.Name = "ClmItemName";
            this.ClmItemName.ReadOnly = true;
            this.ClmItemName.Width = 150;
            // 
            // ClmStockGroup
            // 
            this.ClmStockGroup.HeaderText = "Group";
            this.ClmStockGroup.MinimumWidth = 8;
            this.ClmStockGroup.Name = "ClmStockGroup";
            this.ClmStockGroup.ReadOnly = true;
            this.ClmStockGroup.Width = 150;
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
            // ClmDecimals
            // 
            this.ClmDecimals.HeaderText = "Decimal";
            this.ClmDecimals.MinimumWidth = 8;
            this.ClmDecimals.Name = "ClmDecimals";
            this.ClmDecimals.ReadOnly = true;
            this.ClmDecimals.Width = 150;
            // 
            // ClmRate
            // 
            this.ClmRate.HeaderText = "Rate";
            this.ClmRate.MinimumWidth = 8;
            this.ClmRate.Name = "ClmRate";
            this.ClmRate.ReadOnly = true;
            this.ClmRate.Width = 150;
            // 
            // ClmAmount
            // 
            this.ClmAmount.HeaderText = "Amount";
            this.ClmAmount.MinimumWidth = 8;
            this.ClmAmount.Name = "ClmAmount";
            this.ClmAmount.ReadOnly = true;
            this.ClmAmount.Width = 150;
            // 
            // ClmSaleRate
            // 
            this.ClmSaleRate.HeaderText = "Sale Rate";
            this.ClmSaleRate.MinimumWidth = 8;
            this.ClmSaleRate.Name = "ClmSaleRate";
            this.ClmSaleRate.ReadOnly = true;
            this.ClmSaleRate.Width = 150;
            // 
            // ClmPurchaseRate
            // 
            this.ClmPurchaseRate.HeaderText = "Purchase Rate";
            this.ClmPurchaseRate.MinimumWidth = 8;
            this.ClmPurchaseRate.Name = "ClmPurchaseRate";
            this.ClmPurchaseRate.ReadOnly = true;
            this.ClmPurchaseRate.Width = 150;
            // 
            // ClmPrintName
            // 
            this.ClmPrintName.HeaderText = "Print Name";
            this.ClmPrintName.MinimumWidth = 8;
            this.ClmPrintName.Name = "ClmPrintName";
            this.ClmPrintName.ReadOnly = true;
            this.ClmPrintName.Width = 150;
            // 
            // ClmBarcode2
            // 
            this.ClmBarcode2.HeaderText = "Barcode";
            this.ClmBarcode2.MinimumWidth = 8;
            this.ClmBarcode2.Name = "ClmBarcode2";
            this.ClmBarcode2.ReadOnly = true;
            this.ClmBarcode2.Width = 150;
            // 
            // ClmBarcodeUserCreated_info
            // 
            this.ClmBarcodeUserCreated_info.HeaderText = "Created By";
            this.ClmBarcodeUserCreated_info.MinimumWidth = 8;
            this.ClmBarcodeUserCreated_info.Name = "ClmBarcodeUserCreated_info";
            this.ClmBarcodeUserCreated_info.ReadOnly = true;
            this.ClmBarcodeUserCreated_info.Width = 150;
            // 
            // ClmCategory
            // 
            this.ClmCategory.HeaderText = "Category";
            this.ClmCategory.MinimumWidth = 8;
            this.ClmCategory.Name = "ClmCategory";
            this.ClmCategory.ReadOnly = true;
            this.ClmCategory.Width = 150;
            // 
            // ClmGodown
            // 
            this.ClmGodown.HeaderText = "Godown";
            this.ClmGodown.MinimumWidth = 8;
            this.ClmGodown.Name = "ClmGodown";
            this.ClmGodown.ReadOnly = true;
            this.ClmGodown.Width = 150;
            // 
            // ClmGodownRack
            // 
            this.ClmGodownRack.HeaderText = "Rack";
            this.ClmGodownRack.MinimumWidth = 8;
            this.ClmGodownRack.Name = "ClmGodownRack";
            this.ClmGodownRack.ReadOnly = true;
            this.ClmGodownRack.Width = 150;
            // 
            // CLmBatchNo
            // 
            this.CLmBatchNo.HeaderText = "Batch No";
            this.CLmBatchNo.MinimumWidth = 8;
            this.CLmBatchNo.Name = "CLmBatchNo";
            this.CLmBatchNo.ReadOnly = true;
            this.CLmBatchNo.Width = 150;
            // 
            // ClmSerialNo1
            // 
            this.ClmSerialNo1.HeaderText = "Serial No 1";
            this.ClmSerialNo1.MinimumWidth = 8;
            this.ClmSerialNo1.Name = "ClmSerialNo1";
            this.ClmSerialNo1.ReadOnly = true;
            this.ClmSerialNo1.Width = 150;
            // 
            // ClmSerialNo2
            // 
            this.ClmSerialNo2.HeaderText = "Serial No 2";
            this.ClmSerialNo2.MinimumWidth = 8;
            this.ClmSerialNo2.Name = "ClmSerialNo2";
            this.ClmSerialNo2.ReadOnly = true;
            this.ClmSerialNo2.Width = 150;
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
            this.ClmPicture.Width = 150;
            // 
            // ClmNarration
            // 
            this.ClmNarration.HeaderText = "Narration";
            this.ClmNarration.MinimumWidth = 8;
            this.ClmNarration.Name = "ClmNarration";
            this.ClmNarration.ReadOnly = true;
            this.ClmNarration.Width = 150;
            // 
            // ClmPrimaryKey
            // 
            this.ClmPrimaryKey.HeaderText = "PrimaryKey";
            this.ClmPrimaryKey.MinimumWidth = 8;
            this.ClmPrimaryKey.Name = "ClmPrimaryKey";
            this.ClmPrimaryKey.ReadOnly = true;
            this.ClmPrimaryKey.Width = 150;
            // 
            // LblSpace3
            // 
            this.LblSpace3.AutoSize = true;
            this.LblSpace3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblSpace3.Location = new System.Drawing.Point(0, 462);
            this.LblSpace3.Name = "LblSpace3";
            this.LblSpace3.Size = new System.Drawing.Size(81, 21);
            this.LblSpace3.TabIndex = 13;
            this.LblSpace3.Text = "LblSpace3";
            // 
            // PanelSearchBoxOuter
            // 
            this.PanelSearchBoxOuter.Controls.Add(this.PanelTxtSearch);
            this.PanelSearchBoxOuter.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSearchBoxOuter.Location = new System.Drawing.Point(0, 39);
            this.PanelSearchBoxOuter.Name = "PanelSearchBoxOuter";
            this.PanelSearchBoxOuter.Size = new System.Drawing.Size(1008, 119);
            this.PanelSearchBoxOuter.TabIndex = 9;
            // 
            // PanelTxtSearch
            // 
            this.PanelTxtSearch.BackColor = System.Drawing.Color.White;
            this.PanelTxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelTxtSearch.Controls.Add(this.TxtSearch);
            this.PanelTxtSearch.Controls.Add(this.BtnSearch);
            this.PanelTxtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.PanelTxtSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PanelTxtSearch.Location = new System.Drawing.Point(213, 39);
            this.PanelTxtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelTxtSearch.Name = "PanelTxtSearch";
            this.PanelTxtSearch.Size = new System.Drawing.Size(584, 39);
            this.PanelTxtSearch.TabIndex = 0;
            this.PanelTxtSearch.TabStop = true;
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
            this.BtnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.BtnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.BtnPrint);
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.BtnNewCreate);
            this.PanelButtonsTop.Controls.Add(this.BtnReload);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(0, 0);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1008, 39);
            this.PanelButtonsTop.TabIndex = 6;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPrint.FlatAppearance.BorderSize = 0;
            this.BtnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnPrint.Image = global::DorreLix.Properties.Resources.Preview_16x16;
            this.BtnPrint.Location = new System.Drawing.Point(648, 0);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(120, 39);
            this.BtnPrint.TabIndex = 6;
            this.BtnPrint.TabStop = false;
            this.BtnPrint.Text = "Print";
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
            this.BtnNewCreate.Location = new System.Drawing.Point(768, 0);
            this.BtnNewCreate.Name = "BtnNewCreate";
            this.BtnNewCreate.Size = new System.Drawing.Size(120, 39);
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
            this.BtnReload.Location = new System.Drawing.Point(888, 0);
            this.BtnReload.Name = "BtnReload";
            this.BtnReload.Size = new System.Drawing.Size(120, 39);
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
            this.LblTotalGridViewRows.Location = new System.Drawing.Point(0, 483);
            this.LblTotalGridViewRows.Name = "LblTotalGridViewRows";
            this.LblTotalGridViewRows.Size = new System.Drawing.Size(44, 21);
            this.LblTotalGridViewRows.TabIndex = 4;
            this.LblTotalGridViewRows.Text = "Total";
            // 
            // LblSpace2
            // 
            this.LblSpace2.AutoSize = true;
            this.LblSpace2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblSpace2.Location = new System.Drawing.Point(0, 504);
            this.LblSpace2.Name = "LblSpace2";
            this.LblSpace2.Size = new System.Drawing.Size(81, 21);
            this.LblSpace2.TabIndex = 12;
            this.LblSpace2.Text = "LblSpace2";
            // 
            // LblStockItemsName
            // 
            this.LblStockItemsName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblStockItemsName.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblStockItemsName.Font = new System.Drawing.Font("Bookman Old Style", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblStockItemsName.Location = new System.Drawing.Point(21, 20);
            this.LblStockItemsName.Name = "LblStockItemsName";
            this.LblStockItemsName.Size = new System.Drawing.Size(1008, 51);
            this.LblStockItemsName.TabIndex = 32;
            this.LblStockItemsName.Text = "LblStockItemName";
            this.LblStockItemsName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // StockItemList_Inventery_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 652);
            this.Controls.Add(this.LblStockItemsName);
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "StockItemList_Inventery_form";
            this.Text = "List of All Stock Items";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StockItemList_Inventery_form_FormClosing);
            this.Load += new System.EventHandler(this.StockItemList_Inventery_form_Load);
            this.BackColorChanged += new System.EventHandler(this.StockItemList_Inventery_form_BackColorChanged);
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

        #endregion
        private Panel PanelThemeRight;
        private Panel PanelThemeLeft;
        private Panel PanelThemeTop;
        private Panel PanelThemeBottam;
        private Panel PanelCenterMain;
        private Panel PanelSearchBoxOuter;
        private Panel PanelTxtSearch;
        private TextBox TxtSearch;
        private Button BtnSearch;
        private Panel PanelButtonsTop;
        private Label LblText;
        private Button BtnNewCreate;
        private Button BtnReload;
        private DataGridView DTView_List;
        private Label LblTotalGridViewRows;
        private Label LblSpace3;
        private Label LblSpace2;
        private Label LblStockItemsName;
        private Button BtnPrint;
        private DataGridViewTextBoxColumn ClmSrNo;
        private DataGridViewButtonColumn ClmBtnEdit;
        private DataGridViewTextBoxColumn ClmBarcode;
        private DataGridViewTextBoxColumn ClmItemName;
        private DataGridViewTextBoxColumn ClmStockGroup;
        private DataGridViewTextBoxColumn ClmQuantity;
        private DataGridViewTextBoxColumn ClmUnit;
        private DataGridViewTextBoxColumn ClmDecimals;
        private DataGridViewTextBoxColumn ClmRate;
        private DataGridViewTextBoxColumn ClmAmount;
        private DataGridViewTextBoxColumn ClmSaleRate;
        private DataGridViewTextBoxColumn ClmPurchaseRate;
        private DataGridViewTextBoxColumn ClmPrintName;
        private DataGridViewTextBoxColumn ClmBarcode2;
        private DataGridViewTextBoxColumn ClmBarcodeUserCreated_info;
        private DataGridViewTextBoxColumn ClmCategory;
        private DataGridViewTextBoxColumn ClmGodown;
        private DataGridViewTextBoxColumn ClmGodownRack;
        private DataGridViewTextBoxColumn CLmBatchNo;
        private DataGridViewTextBoxColumn ClmSerialNo1;
        private DataGridViewTextBoxColumn ClmSerialNo2;
        private DataGridViewTextBoxColumn ClmSize;
        private DataGridViewTextBoxColumn ClmColor;
        private DataGridViewTextBoxColumn ClmMfgDate;
        private DataGridViewTextBoxColumn ClmExpDate;
        private DataGridViewImageColumn ClmPicture;
        private DataGridViewTextBoxColumn ClmNarration;
        private DataGridViewTextBoxColumn ClmPrimaryKey;
    }
}
