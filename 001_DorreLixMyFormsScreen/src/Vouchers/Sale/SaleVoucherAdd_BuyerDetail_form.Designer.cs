#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using DorreLix.Properties;
using BusinessLogic_Library.Utility;

#endregion Using Directives

namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    partial class SaleVoucherAdd_BuyerDetail_form
    {
        private System.ComponentModel.IContainer components = null;

        #region InitializeComponent

        private System.Windows.Forms.Panel PanelTopSpace;
        private System.Windows.Forms.Panel PanelButtonsBottam;
        private System.Windows.Forms.Button BtnDefaultValues;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Panel PanelLeftSpace;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CmbStatePlaceOfSupply;
        private System.Windows.Forms.ComboBox CmbCity;
        private System.Windows.Forms.Panel PanelCenterMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox CmbRegistrationType;
        private System.Windows.Forms.Panel PanelBackMain3D;
        private System.Windows.Forms.Panel PanelTopConfigrationParty;
        private System.Windows.Forms.Label LblTextConfigration;
        private System.Windows.Forms.PictureBox PictureBoxSettings;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox TxtAddressBuyer;
        private System.Windows.Forms.TextBox TxtBuyerMailingName;
        private System.Windows.Forms.TextBox TxtBuyerName;
        private System.Windows.Forms.TextBox TxtGSTIN;
        private System.Windows.Forms.LinkLabel LinkLabelCmbCity;
        private System.Windows.Forms.Label LblCityDetail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CmbLedger;
        private System.Windows.Forms.LinkLabel LinkLabelCmbLedger;
        private System.Windows.Forms.Button BtnClose;

        #endregion InitializeComponent

        #region Dispose Method
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose Method

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelTopSpace = new System.Windows.Forms.Panel();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.BtnDefaultValues = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.PanelLeftSpace = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CmbStatePlaceOfSupply = new System.Windows.Forms.ComboBox();
            this.CmbCity = new System.Windows.Forms.ComboBox();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LinkLabelCmbLedger = new System.Windows.Forms.LinkLabel();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.CmbLedger = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.TxtGSTIN = new System.Windows.Forms.TextBox();
            this.CmbRegistrationType = new System.Windows.Forms.ComboBox();
            this.TxtAddressBuyer = new System.Windows.Forms.TextBox();
            this.LblCityDetail = new System.Windows.Forms.Label();
            this.TxtBuyerMailingName = new System.Windows.Forms.TextBox();
            this.TxtBuyerName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.LinkLabelCmbCity = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.PanelBackMain3D = new System.Windows.Forms.Panel();
            this.PanelTopConfigrationParty = new System.Windows.Forms.Panel();
            this.LblTextConfigration = new System.Windows.Forms.Label();
            this.PictureBoxSettings = new System.Windows.Forms.PictureBox();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelButtonsBottam.SuspendLayout();
            this.PanelCenterMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.PanelBackMain3D.SuspendLayout();
            this.PanelTopConfigrationParty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelTopSpace
            // 
            this.PanelTopSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopSpace.Location = new System.Drawing.Point(42, 0);
            this.PanelTopSpace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PanelTopSpace.Name = "PanelTopSpace";
            this.PanelTopSpace.Size = new System.Drawing.Size(996, 36);
            this.PanelTopSpace.TabIndex = 24;
            // 
            // PanelButtonsBottam
            // 
            this.PanelButtonsBottam.Controls.Add(this.BtnClose);
            this.PanelButtonsBottam.Controls.Add(this.BtnDefaultValues);
            this.PanelButtonsBottam.Controls.Add(this.BtnSave);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(20, 653);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1038, 40);
            this.PanelButtonsBottam.TabIndex = 1;
            this.PanelButtonsBottam.TabStop = true;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnClose.FlatAppearance.BorderSize = 0;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnClose.Location = new System.Drawing.Point(0, 0);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(59, 40);
            this.BtnClose.TabIndex = 3;
            this.BtnClose.TabStop = false;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnDefaultValues
            // 
            this.BtnDefaultValues.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnDefaultValues.FlatAppearance.BorderSize = 0;
            this.BtnDefaultValues.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnDefaultValues.Location = new System.Drawing.Point(798, 0);
            this.BtnDefaultValues.Name = "BtnDefaultValues";
            this.BtnDefaultValues.Size = new System.Drawing.Size(120, 40);
            this.BtnDefaultValues.TabIndex = 1;
            this.BtnDefaultValues.TabStop = false;
            this.BtnDefaultValues.Text = " Default";
            this.BtnDefaultValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnDefaultValues.UseVisualStyleBackColor = true;
            this.BtnDefaultValues.Click += new System.EventHandler(this.BtnDefaultValues_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSave.FlatAppearance.BorderSize = 0;
            this.BtnSave.Image = global::DorreLix.Properties.Resources.Database2_16x16;
            this.BtnSave.Location = new System.Drawing.Point(918, 0);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(120, 40);
            this.BtnSave.TabIndex = 0;
            this.BtnSave.Text = " Save";
            this.BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // PanelLeftSpace
            // 
            this.PanelLeftSpace.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelLeftSpace.Location = new System.Drawing.Point(0, 0);
            this.PanelLeftSpace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PanelLeftSpace.Name = "PanelLeftSpace";
            this.PanelLeftSpace.Size = new System.Drawing.Size(42, 534);
            this.PanelLeftSpace.TabIndex = 26;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 225);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(131, 21);
            this.label8.TabIndex = 27;
            this.label8.Text = "Registration Type";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 180);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 21);
            this.label7.TabIndex = 27;
            this.label7.Text = "Address";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(203, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 21);
            this.label4.TabIndex = 27;
            this.label4.Text = ":";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 21);
            this.label1.TabIndex = 32;
            this.label1.Text = "Buyer Mailing Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(203, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 21);
            this.label3.TabIndex = 27;
            this.label3.Text = ":";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 21);
            this.label2.TabIndex = 32;
            this.label2.Text = "Buyer ( Bill To )";
            // 
            // CmbStatePlaceOfSupply
            // 
            this.CmbStatePlaceOfSupply.FormattingEnabled = true;
            this.CmbStatePlaceOfSupply.Location = new System.Drawing.Point(243, 318);
            this.CmbStatePlaceOfSupply.Name = "CmbStatePlaceOfSupply";
            this.CmbStatePlaceOfSupply.Size = new System.Drawing.Size(243, 29);
            this.CmbStatePlaceOfSupply.TabIndex = 7;
            this.CmbStatePlaceOfSupply.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbStatePlaceOfSupply_KeyDown);
            this.CmbStatePlaceOfSupply.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbStatePlaceOfSupply_KeyUp);
            // 
            // CmbCity
            // 
            this.CmbCity.FormattingEnabled = true;
            this.CmbCity.Location = new System.Drawing.Point(243, 138);
            this.CmbCity.Name = "CmbCity";
            this.CmbCity.Size = new System.Drawing.Size(243, 29);
            this.CmbCity.TabIndex = 3;
            this.CmbCity.SelectedIndexChanged += new System.EventHandler(this.CmbCity_SelectedIndexChanged);
            this.CmbCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbCity_KeyDown);
            this.CmbCity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbCity_KeyUp);
            this.CmbCity.Leave += new System.EventHandler(this.CmbCity_Leave);
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.AutoScroll = true;
            this.PanelCenterMain.Controls.Add(this.tableLayoutPanel1);
            this.PanelCenterMain.Controls.Add(this.PanelTopSpace);
            this.PanelCenterMain.Controls.Add(this.PanelLeftSpace);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelCenterMain.Location = new System.Drawing.Point(0, 58);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1038, 534);
            this.PanelCenterMain.TabIndex = 32;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.LinkLabelCmbLedger, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label14, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label4, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label13, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.CmbLedger, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label9, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label10, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.CmbStatePlaceOfSupply, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.TxtGSTIN, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.CmbRegistrationType, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.TxtAddressBuyer, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblCityDetail, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.TxtBuyerMailingName, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.TxtBuyerName, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.LinkLabelCmbCity, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.CmbCity, 2, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(42, 36);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(996, 450);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // LinkLabelCmbLedger
            // 
            this.LinkLabelCmbLedger.ActiveLinkColor = System.Drawing.SystemColors.WindowText;
            this.LinkLabelCmbLedger.AutoSize = true;
            this.LinkLabelCmbLedger.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LinkLabelCmbLedger.LinkColor = System.Drawing.SystemColors.WindowText;
            this.LinkLabelCmbLedger.Location = new System.Drawing.Point(3, 0);
            this.LinkLabelCmbLedger.Name = "LinkLabelCmbLedger";
            this.LinkLabelCmbLedger.Size = new System.Drawing.Size(157, 21);
            this.LinkLabelCmbLedger.TabIndex = 36;
            this.LinkLabelCmbLedger.TabStop = true;
            this.LinkLabelCmbLedger.Text = "Buyers (in System)";
            this.LinkLabelCmbLedger.VisitedLinkColor = System.Drawing.SystemColors.WindowText;
            this.LinkLabelCmbLedger.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelCmbLedger_LinkClicked);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(203, 270);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(14, 21);
            this.label14.TabIndex = 33;
            this.label14.Text = ":";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(203, 225);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 21);
            this.label13.TabIndex = 33;
            this.label13.Text = ":";
            // 
            // CmbLedger
            // 
            this.CmbLedger.FormattingEnabled = true;
            this.CmbLedger.Location = new System.Drawing.Point(243, 3);
            this.CmbLedger.Name = "CmbLedger";
            this.CmbLedger.Size = new System.Drawing.Size(243, 29);
            this.CmbLedger.TabIndex = 0;
            this.CmbLedger.SelectedIndexChanged += new System.EventHandler(this.CmbLedger_SelectedIndexChanged);
            this.CmbLedger.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbLedger_KeyDown);
            this.CmbLedger.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbLedger_KeyUp);
            this.CmbLedger.Leave += new System.EventHandler(this.CmbLedger_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(203, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 21);
            this.label5.TabIndex = 33;
            this.label5.Text = ":";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(203, 135);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 21);
            this.label9.TabIndex = 33;
            this.label9.Text = ":";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(203, 180);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 21);
            this.label10.TabIndex = 33;
            this.label10.Text = ":";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 315);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(116, 21);
            this.label12.TabIndex = 36;
            this.label12.Text = "Place of Supply";
            // 
            // TxtGSTIN
            // 
            this.TxtGSTIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.TxtGSTIN, 2);
            this.TxtGSTIN.Location = new System.Drawing.Point(243, 273);
            this.TxtGSTIN.Name = "TxtGSTIN";
            this.TxtGSTIN.Size = new System.Drawing.Size(710, 28);
            this.TxtGSTIN.TabIndex = 6;
            this.TxtGSTIN.Enter += new System.EventHandler(this.TxtGSTIN_Enter);
            this.TxtGSTIN.Leave += new System.EventHandler(this.TxtGSTIN_Leave);
            // 
            // CmbRegistrationType
            // 
            this.CmbRegistrationType.FormattingEnabled = true;
            this.CmbRegistrationType.Location = new System.Drawing.Point(243, 228);
            this.CmbRegistrationType.Name = "CmbRegistrationType";
            this.CmbRegistrationType.Size = new System.Drawing.Size(243, 29);
            this.CmbRegistrationType.TabIndex = 5;
            this.CmbRegistrationType.SelectedIndexChanged += new System.EventHandler(this.CmbRegistrationType_SelectedIndexChanged);
            // 
            // TxtAddressBuyer
            // 
            this.TxtAddressBuyer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.TxtAddressBuyer, 2);
            this.TxtAddressBuyer.Location = new System.Drawing.Point(243, 183);
            this.TxtAddressBuyer.Name = "TxtAddressBuyer";
            this.TxtAddressBuyer.Size = new System.Drawing.Size(710, 28);
            this.TxtAddressBuyer.TabIndex = 4;
            // 
            // LblCityDetail
            // 
            this.LblCityDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblCityDetail.Location = new System.Drawing.Point(493, 135);
            this.LblCityDetail.Name = "LblCityDetail";
            this.LblCityDetail.Size = new System.Drawing.Size(500, 45);
            this.LblCityDetail.TabIndex = 34;
            this.LblCityDetail.Text = "LblCityDetail";
            this.LblCityDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtBuyerMailingName
            // 
            this.TxtBuyerMailingName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.TxtBuyerMailingName, 2);
            this.TxtBuyerMailingName.Location = new System.Drawing.Point(243, 93);
            this.TxtBuyerMailingName.Name = "TxtBuyerMailingName";
            this.TxtBuyerMailingName.Size = new System.Drawing.Size(710, 28);
            this.TxtBuyerMailingName.TabIndex = 2;
            // 
            // TxtBuyerName
            // 
            this.TxtBuyerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.TxtBuyerName, 2);
            this.TxtBuyerName.Location = new System.Drawing.Point(243, 48);
            this.TxtBuyerName.Name = "TxtBuyerName";
            this.TxtBuyerName.Size = new System.Drawing.Size(710, 28);
            this.TxtBuyerName.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 270);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 21);
            this.label11.TabIndex = 35;
            this.label11.Text = "GSTIN";
            // 
            // LinkLabelCmbCity
            // 
            this.LinkLabelCmbCity.ActiveLinkColor = System.Drawing.SystemColors.WindowText;
            this.LinkLabelCmbCity.AutoSize = true;
            this.LinkLabelCmbCity.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LinkLabelCmbCity.LinkColor = System.Drawing.SystemColors.WindowText;
            this.LinkLabelCmbCity.Location = new System.Drawing.Point(3, 135);
            this.LinkLabelCmbCity.Name = "LinkLabelCmbCity";
            this.LinkLabelCmbCity.Size = new System.Drawing.Size(37, 21);
            this.LinkLabelCmbCity.TabIndex = 35;
            this.LinkLabelCmbCity.TabStop = true;
            this.LinkLabelCmbCity.Text = "City";
            this.LinkLabelCmbCity.VisitedLinkColor = System.Drawing.SystemColors.WindowText;
            this.LinkLabelCmbCity.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelCmbCity_LinkClicked);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(203, 315);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 21);
            this.label6.TabIndex = 33;
            this.label6.Text = ":";
            // 
            // PanelBackMain3D
            // 
            this.PanelBackMain3D.Controls.Add(this.PanelCenterMain);
            this.PanelBackMain3D.Controls.Add(this.PanelTopConfigrationParty);
            this.PanelBackMain3D.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelBackMain3D.Location = new System.Drawing.Point(20, 20);
            this.PanelBackMain3D.Name = "PanelBackMain3D";
            this.PanelBackMain3D.Size = new System.Drawing.Size(1038, 611);
            this.PanelBackMain3D.TabIndex = 39;
            // 
            // PanelTopConfigrationParty
            // 
            this.PanelTopConfigrationParty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelTopConfigrationParty.Controls.Add(this.LblTextConfigration);
            this.PanelTopConfigrationParty.Controls.Add(this.PictureBoxSettings);
            this.PanelTopConfigrationParty.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopConfigrationParty.Location = new System.Drawing.Point(0, 0);
            this.PanelTopConfigrationParty.Name = "PanelTopConfigrationParty";
            this.PanelTopConfigrationParty.Size = new System.Drawing.Size(1038, 58);
            this.PanelTopConfigrationParty.TabIndex = 33;
            // 
            // LblTextConfigration
            // 
            this.LblTextConfigration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblTextConfigration.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblTextConfigration.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTextConfigration.Location = new System.Drawing.Point(40, 0);
            this.LblTextConfigration.Name = "LblTextConfigration";
            this.LblTextConfigration.Size = new System.Drawing.Size(996, 40);
            this.LblTextConfigration.TabIndex = 1;
            this.LblTextConfigration.Text = "Party Details";
            this.LblTextConfigration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PictureBoxSettings
            // 
            this.PictureBoxSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.PictureBoxSettings.Location = new System.Drawing.Point(0, 0);
            this.PictureBoxSettings.Name = "PictureBoxSettings";
            this.PictureBoxSettings.Size = new System.Drawing.Size(40, 56);
            this.PictureBoxSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBoxSettings.TabIndex = 0;
            this.PictureBoxSettings.TabStop = false;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 673);
            this.PanelThemeLeft.TabIndex = 35;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1058, 20);
            this.PanelThemeTop.TabIndex = 36;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 693);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1058, 20);
            this.PanelThemeBottam.TabIndex = 38;
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1058, 0);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 713);
            this.PanelThemeRight.TabIndex = 37;
            // 
            // SaleVoucherAdd_BuyerDetail_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1078, 713);
            this.Controls.Add(this.PanelButtonsBottam);
            this.Controls.Add(this.PanelBackMain3D);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Name = "SaleVoucherAdd_BuyerDetail_form";
            this.Text = "Buyer Party Detail";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaleVoucherAdd_BuyerDetail_form_FormClosing);
            this.Load += new System.EventHandler(this.SaleVoucherAdd_BuyerDetail_form_Load);
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelCenterMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.PanelBackMain3D.ResumeLayout(false);
            this.PanelTopConfigrationParty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettings)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
