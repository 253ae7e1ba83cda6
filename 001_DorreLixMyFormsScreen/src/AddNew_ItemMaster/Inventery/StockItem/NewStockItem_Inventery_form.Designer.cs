namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItem
{
    partial class NewStockItem_Inventery_form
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
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.LblText = new System.Windows.Forms.Label();
            this.PanelClose = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.LblTotalRows = new System.Windows.Forms.Label();
            this.BtnClear = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.PaneSpace1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.GroupBoxExtraDetail = new System.Windows.Forms.GroupBox();
            this.LblUsed = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.LinkLabelClearPicture = new System.Windows.Forms.LinkLabel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.LblName = new System.Windows.Forms.Label();
            this.TxtName = new System.Windows.Forms.TextBox();
            this.LblNameStar = new System.Windows.Forms.Label();
            this.LblPrintName = new System.Windows.Forms.Label();
            this.TxtPrintName = new System.Windows.Forms.TextBox();
            this.LblCmbGroup = new System.Windows.Forms.Label();
            this.CmbUnderGroup = new System.Windows.Forms.ComboBox();
            this.LblCmbGroupStar = new System.Windows.Forms.Label();
            this.LblCmbUnit = new System.Windows.Forms.Label();
            this.CmbUnit = new System.Windows.Forms.ComboBox();
            this.LblCmbUnitStar = new System.Windows.Forms.Label();
            this.LblCmbCategory = new System.Windows.Forms.Label();
            this.CmbCategory = new System.Windows.Forms.ComboBox();
            this.LblCmbGodown = new System.Windows.Forms.Label();
            this.CmbGodown = new System.Windows.Forms.ComboBox();
            this.LblCmbGodownRack = new System.Windows.Forms.Label();
            this.CmbGodownRack = new System.Windows.Forms.ComboBox();
            this.LblBarcode = new System.Windows.Forms.Label();
            this.TxtBarcode = new System.Windows.Forms.TextBox();
            this.LblPurchaseRate = new System.Windows.Forms.Label();
            this.TxtPurchaseRate = new System.Windows.Forms.TextBox();
            this.LblSaleRate = new System.Windows.Forms.Label();
            this.TxtSaleRate = new System.Windows.Forms.TextBox();
            this.LblMinimumQuantity = new System.Windows.Forms.Label();
            this.TxtMinimumQuantity = new System.Windows.Forms.TextBox();
            this.LblQuantity = new System.Windows.Forms.Label();
            this.TxtQuantity = new System.Windows.Forms.TextBox();
            this.LblRate = new System.Windows.Forms.Label();
            this.TxtRate = new System.Windows.Forms.TextBox();
            this.LblAmount = new System.Windows.Forms.Label();
            this.TxtAmount = new System.Windows.Forms.TextBox();
            this.LblNarration = new System.Windows.Forms.Label();
            this.TxtNarration = new System.Windows.Forms.TextBox();
            this.LblBatchNo = new System.Windows.Forms.Label();
            this.TxtBatchNo = new System.Windows.Forms.TextBox();
            this.LblSerialNo1 = new System.Windows.Forms.Label();
            this.TxtSerialNo1 = new System.Windows.Forms.TextBox();
            this.LblSerialNo2 = new System.Windows.Forms.Label();
            this.TxtSerialNo2 = new System.Windows.Forms.TextBox();
            this.LblMfgDate = new System.Windows.Forms.Label();
            this.MfgdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.LblExpDate = new System.Windows.Forms.Label();
            this.ExpdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.LblCmbSize = new System.Windows.Forms.Label();
            this.CmbSize = new System.Windows.Forms.ComboBox();
            this.LblCmbColor = new System.Windows.Forms.Label();
            this.CmbColor = new System.Windows.Forms.ComboBox();
            this.PanelButtonsTop.SuspendLayout();
            this.PanelClose.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GroupBoxExtraDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(958, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 800);
            this.PanelThemeRight.TabIndex = 18;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 800);
            this.PanelThemeLeft.TabIndex = 16;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(978, 20);
            this.PanelThemeTop.TabIndex = 17;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 820);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(978, 20);
            this.PanelThemeBottam.TabIndex = 19;
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.PanelClose);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(20, 20);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(938, 30);
            this.PanelButtonsTop.TabIndex = 21;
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
            this.PanelClose.Location = new System.Drawing.Point(908, 0);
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
            this.PanelButtonsBottam.Controls.Add(this.LblTotalRows);
            this.PanelButtonsBottam.Controls.Add(this.BtnClear);
            this.PanelButtonsBottam.Controls.Add(this.BtnSave);
            this.PanelButtonsBottam.Controls.Add(this.BtnUpdate);
            this.PanelButtonsBottam.Controls.Add(this.BtnDelete);
            this.PanelButtonsBottam.Controls.Add(this.PaneSpace1);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(20, 772);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(938, 48);
            this.PanelButtonsBottam.TabIndex = 22;
            // 
            // LblTotalRows
            // 
            this.LblTotalRows.AutoSize = true;
            this.LblTotalRows.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblTotalRows.Location = new System.Drawing.Point(0, 17);
            this.LblTotalRows.Name = "LblTotalRows";
            this.LblTotalRows.Size = new System.Drawing.Size(44, 21);
            this.LblTotalRows.TabIndex = 4;
            this.LblTotalRows.Text = "Total";
            // 
            // BtnClear
            // 
            this.BtnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClear.FlatAppearance.BorderSize = 0;
            this.BtnClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnClear.Image = global::DorreLix.Properties.Resources.Refresh_16x16;
            this.BtnClear.Location = new System.Drawing.Point(458, 0);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(120, 38);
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
            this.BtnSave.Image = global::DorreLix.Properties.Resources.Database2_16x16;
            this.BtnSave.Location = new System.Drawing.Point(578, 0);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(120, 38);
            this.BtnSave.TabIndex = 1;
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
            this.BtnUpdate.Location = new System.Drawing.Point(698, 0);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(120, 38);
            this.BtnUpdate.TabIndex = 2;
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
            this.BtnDelete.Location = new System.Drawing.Point(818, 0);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(120, 38);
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
            this.PaneSpace1.Location = new System.Drawing.Point(0, 38);
            this.PaneSpace1.Name = "PaneSpace1";
            this.PaneSpace1.Size = new System.Drawing.Size(938, 10);
            this.PaneSpace1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LblName);
            this.groupBox1.Controls.Add(this.TxtName);
            this.groupBox1.Controls.Add(this.LblNameStar);
            this.groupBox1.Controls.Add(this.LblPrintName);
            this.groupBox1.Controls.Add(this.TxtPrintName);
            this.groupBox1.Controls.Add(this.LblCmbGroup);
            this.groupBox1.Controls.Add(this.CmbUnderGroup);
            this.groupBox1.Controls.Add(this.LblCmbGroupStar);
            this.groupBox1.Controls.Add(this.LblCmbUnit);
            this.groupBox1.Controls.Add(this.CmbUnit);
            this.groupBox1.Controls.Add(this.LblCmbUnitStar);
            this.groupBox1.Controls.Add(this.LblCmbCategory);
            this.groupBox1.Controls.Add(this.CmbCategory);
            this.groupBox1.Controls.Add(this.LblCmbGodown);
            this.groupBox1.Controls.Add(this.CmbGodown);
            this.groupBox1.Controls.Add(this.LblCmbGodownRack);
            this.groupBox1.Controls.Add(this.CmbGodownRack);
            this.groupBox1.Controls.Add(this.LblBarcode);
            this.groupBox1.Controls.Add(this.TxtBarcode);
            this.groupBox1.Controls.Add(this.LblPurchaseRate);
            this.groupBox1.Controls.Add(this.TxtPurchaseRate);
            this.groupBox1.Controls.Add(this.LblSaleRate);
            this.groupBox1.Controls.Add(this.TxtSaleRate);
            this.groupBox1.Controls.Add(this.LblMinimumQuantity);
            this.groupBox1.Controls.Add(this.TxtMinimumQuantity);
            this.groupBox1.Controls.Add(this.LblQuantity);
            this.groupBox1.Controls.Add(this.TxtQuantity);
            this.groupBox1.Controls.Add(this.LblRate);
            this.groupBox1.Controls.Add(this.TxtRate);
            this.groupBox1.Controls.Add(this.LblAmount);
            this.groupBox1.Controls.Add(this.TxtAmount);
            this.groupBox1.Controls.Add(this.LblNarration);
            this.groupBox1.Controls.Add(this.TxtNarration);
            this.groupBox1.Controls.Add(this.PictureBox1);
            this.groupBox1.Controls.Add(this.LinkLabelClearPicture);
            this.groupBox1.Controls.Add(this.LblUsed);
            this.groupBox1.Location = new System.Drawing.Point(49, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(880, 460);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Stock Item Detail";
            // 
            // GroupBoxExtraDetail
            // 
            this.GroupBoxExtraDetail.Controls.Add(this.LblBatchNo);
            this.GroupBoxExtraDetail.Controls.Add(this.TxtBatchNo);
            this.GroupBoxExtraDetail.Controls.Add(this.LblSerialNo1);
            this.GroupBoxExtraDetail.Controls.Add(this.TxtSerialNo1);
            this.GroupBoxExtraDetail.Controls.Add(this.LblSerialNo2);
            this.GroupBoxExtraDetail.Controls.Add(this.TxtSerialNo2);
            this.GroupBoxExtraDetail.Controls.Add(this.LblMfgDate);
            this.GroupBoxExtraDetail.Controls.Add(this.MfgdateTimePicker);
            this.GroupBoxExtraDetail.Controls.Add(this.LblExpDate);
            this.GroupBoxExtraDetail.Controls.Add(this.ExpdateTimePicker);
            this.GroupBoxExtraDetail.Controls.Add(this.LblCmbSize);
            this.GroupBoxExtraDetail.Controls.Add(this.CmbSize);
            this.GroupBoxExtraDetail.Controls.Add(this.LblCmbColor);
            this.GroupBoxExtraDetail.Controls.Add(this.CmbColor);
            this.GroupBoxExtraDetail.Location = new System.Drawing.Point(49, 530);
            this.GroupBoxExtraDetail.Name = "GroupBoxExtraDetail";
            this.GroupBoxExtraDetail.Size = new System.Drawing.Size(880, 220);
            this.GroupBoxExtraDetail.TabIndex = 1;
            this.GroupBoxExtraDetail.TabStop = false;
            this.GroupBoxExtraDetail.Text = "Extra Detail";
            // 
            // LblUsed
            // 
            this.LblUsed.AutoSize = true;
            this.LblUsed.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblUsed.Font = new System.Drawing.Font("Microsoft Tai Le", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUsed.Location = new System.Drawing.Point(3, 439);
            this.LblUsed.Name = "LblUsed";
            this.LblUsed.Size = new System.Drawing.Size(39, 18);
            this.LblUsed.TabIndex = 0;
            this.LblUsed.Text = "Used";
            // 
            // PictureBox1
            // 
            this.PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBox1.Location = new System.Drawing.Point(640, 305);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(150, 80);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            this.PictureBox1.DoubleClick += new System.EventHandler(this.PictureBox1_DoubleClick);
            // 
            // LinkLabelClearPicture
            // 
            this.LinkLabelClearPicture.AutoSize = true;
            this.LinkLabelClearPicture.Location = new System.Drawing.Point(795, 365);
            this.LinkLabelClearPicture.Name = "LinkLabelClearPicture";
            this.LinkLabelClearPicture.Size = new System.Drawing.Size(46, 21);
            this.LinkLabelClearPicture.TabIndex = 0;
            this.LinkLabelClearPicture.TabStop = false;
            this.LinkLabelClearPicture.Text = "Clear";
            this.LinkLabelClearPicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelClearPicture_LinkClicked);
            // 
            // LblName
            // 
            this.LblName.AutoSize = true;
            this.LblName.Location = new System.Drawing.Point(20, 40);
            this.LblName.Name = "LblName";
            this.LblName.Size = new System.Drawing.Size(120, 21);
            this.LblName.TabIndex = 0;
            this.LblName.Text = "Name";
            // 
            // TxtName
            // 
            this.TxtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtName.Location = new System.Drawing.Point(170, 36);
            this.TxtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtName.Name = "TxtName";
            this.TxtName.Size = new System.Drawing.Size(280, 31);
            this.TxtName.TabIndex = 1;
            this.TxtName.Leave += new System.EventHandler(this.TxtName_Leave);
            // 
            // LblNameStar
            // 
            this.LblNameStar.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNameStar.ForeColor = System.Drawing.Color.Red;
            this.LblNameStar.Location = new System.Drawing.Point(455, 40);
            this.LblNameStar.Name = "LblNameStar";
            this.LblNameStar.Size = new System.Drawing.Size(25, 25);
            this.LblNameStar.TabIndex = 0;
            this.LblNameStar.Text = "*";
            this.LblNameStar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblPrintName
            // 
            this.LblPrintName.AutoSize = true;
            this.LblPrintName.Location = new System.Drawing.Point(20, 85);
            this.LblPrintName.Name = "LblPrintName";
            this.LblPrintName.Size = new System.Drawing.Size(120, 21);
            this.LblPrintName.TabIndex = 0;
            this.LblPrintName.Text = "Print Name";
            // 
            // TxtPrintName
            // 
            this.TxtPrintName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPrintName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPrintName.Location = new System.Drawing.Point(170, 81);
            this.TxtPrintName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtPrintName.Name = "TxtPrintName";
            this.TxtPrintName.Size = new System.Drawing.Size(280, 31);
            this.TxtPrintName.TabIndex = 2;
            this.TxtPrintName.Leave += new System.EventHandler(this.TxtPrintName_Leave);
            // 
            // LblCmbGroup
            // 
            this.LblCmbGroup.AutoSize = true;
            this.LblCmbGroup.Location = new System.Drawing.Point(20, 130);
            this.LblCmbGroup.Name = "LblCmbGroup";
            this.LblCmbGroup.Size = new System.Drawing.Size(120, 21);
            this.LblCmbGroup.TabIndex = 0;
            this.LblCmbGroup.Text = "Under Group";
            // 
            // CmbUnderGroup
            // 
            this.CmbUnderGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUnderGroup.FormattingEnabled = true;
            this.CmbUnderGroup.Location = new System.Drawing.Point(170, 126);
            this.CmbUnderGroup.Name = "CmbUnderGroup";
            this.CmbUnderGroup.Size = new System.Drawing.Size(280, 29);
            this.CmbUnderGroup.TabIndex = 3;
            // 
            // LblCmbGroupStar
            // 
            this.LblCmbGroupStar.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCmbGroupStar.ForeColor = System.Drawing.Color.Red;
            this.LblCmbGroupStar.Location = new System.Drawing.Point(455, 130);
            this.LblCmbGroupStar.Name = "LblCmbGroupStar";
            this.LblCmbGroupStar.Size = new System.Drawing.Size(25, 25);
            this.LblCmbGroupStar.TabIndex = 0;
            this.LblCmbGroupStar.Text = "*";
            this.LblCmbGroupStar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblCmbUnit
            // 
            this.LblCmbUnit.AutoSize = true;
            this.LblCmbUnit.Location = new System.Drawing.Point(20, 175);
            this.LblCmbUnit.Name = "LblCmbUnit";
            this.LblCmbUnit.Size = new System.Drawing.Size(120, 21);
            this.LblCmbUnit.TabIndex = 0;
            this.LblCmbUnit.Text = "Unit";
            // 
            // CmbUnit
            // 
            this.CmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUnit.FormattingEnabled = true;
            this.CmbUnit.Location = new System.Drawing.Point(170, 171);
            this.CmbUnit.Name = "CmbUnit";
            this.CmbUnit.Size = new System.Drawing.Size(280, 29);
            this.CmbUnit.TabIndex = 4;
            // 
            // LblCmbUnitStar
            // 
            this.LblCmbUnitStar.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCmbUnitStar.ForeColor = System.Drawing.Color.Red;
            this.LblCmbUnitStar.Location = new System.Drawing.Point(455, 175);
            this.LblCmbUnitStar.Name = "LblCmbUnitStar";
            this.LblCmbUnitStar.Size = new System.Drawing.Size(25, 25);
            this.LblCmbUnitStar.TabIndex = 0;
            this.LblCmbUnitStar.Text = "*";
            this.LblCmbUnitStar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblCmbCategory
            // 
            this.LblCmbCategory.AutoSize = true;
            this.LblCmbCategory.Location = new System.Drawing.Point(20, 220);
            this.LblCmbCategory.Name = "LblCmbCategory";
            this.LblCmbCategory.Size = new System.Drawing.Size(120, 21);
            this.LblCmbCategory.TabIndex = 0;
            this.LblCmbCategory.Text = "Category";
            // 
            // CmbCategory
            // 
            this.CmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbCategory.FormattingEnabled = true;
            this.CmbCategory.Location = new System.Drawing.Point(170, 216);
            this.CmbCategory.Name = "CmbCategory";
            this.CmbCategory.Size = new System.Drawing.Size(280, 29);
            this.CmbCategory.TabIndex = 5;
            // 
            // LblCmbGodown
            // 
            this.LblCmbGodown.AutoSize = true;
            this.LblCmbGodown.Location = new System.Drawing.Point(20, 265);
            this.LblCmbGodown.Name = "LblCmbGodown";
            this.LblCmbGodown.Size = new System.Drawing.Size(120, 21);
            this.LblCmbGodown.TabIndex = 0;
            this.LblCmbGodown.Text = "Godown";
            // 
            // CmbGodown
            // 
            this.CmbGodown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbGodown.FormattingEnabled = true;
            this.CmbGodown.Location = new System.Drawing.Point(170, 261);
            this.CmbGodown.Name = "CmbGodown";
            this.CmbGodown.Size = new System.Drawing.Size(280, 29);
            this.CmbGodown.TabIndex = 6;
            this.CmbGodown.SelectionChangeCommitted += new System.EventHandler(this.CmbGodown_SelectionChangeCommitted);
            // 
            // LblCmbGodownRack
            // 
            this.LblCmbGodownRack.AutoSize = true;
            this.LblCmbGodownRack.Location = new System.Drawing.Point(20, 310);
            this.LblCmbGodownRack.Name = "LblCmbGodownRack";
            this.LblCmbGodownRack.Size = new System.Drawing.Size(120, 21);
            this.LblCmbGodownRack.TabIndex = 0;
            this.LblCmbGodownRack.Text = "Rack";
            // 
            // CmbGodownRack
            // 
            this.CmbGodownRack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbGodownRack.FormattingEnabled = true;
            this.CmbGodownRack.Location = new System.Drawing.Point(170, 306);
            this.CmbGodownRack.Name = "CmbGodownRack";
            this.CmbGodownRack.Size = new System.Drawing.Size(280, 29);
            this.CmbGodownRack.TabIndex = 7;
            // 
            // LblBarcode
            // 
            this.LblBarcode.AutoSize = true;
            this.LblBarcode.Location = new System.Drawing.Point(20, 355);
            this.LblBarcode.Name = "LblBarcode";
            this.LblBarcode.Size = new System.Drawing.Size(120, 21);
            this.LblBarcode.TabIndex = 0;
            this.LblBarcode.Text = "Barcode";
            // 
            // TxtBarcode
            // 
            this.TxtBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBarcode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBarcode.Location = new System.Drawing.Point(170, 351);
            this.TxtBarcode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtBarcode.Name = "TxtBarcode";
            this.TxtBarcode.Size = new System.Drawing.Size(280, 31);
            this.TxtBarcode.TabIndex = 8;
            this.TxtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNumbers_KeyPress);
            // 
            // LblPurchaseRate
            // 
            this.LblPurchaseRate.AutoSize = true;
            this.LblPurchaseRate.Location = new System.Drawing.Point(490, 40);
            this.LblPurchaseRate.Name = "LblPurchaseRate";
            this.LblPurchaseRate.Size = new System.Drawing.Size(120, 21);
            this.LblPurchaseRate.TabIndex = 0;
            this.LblPurchaseRate.Text = "Purchase Rate";
            // 
            // TxtPurchaseRate
            // 
            this.TxtPurchaseRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPurchaseRate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPurchaseRate.Location = new System.Drawing.Point(640, 36);
            this.TxtPurchaseRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtPurchaseRate.Name = "TxtPurchaseRate";
            this.TxtPurchaseRate.Size = new System.Drawing.Size(200, 31);
            this.TxtPurchaseRate.TabIndex = 9;
            this.TxtPurchaseRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDecimals_KeyPress);
            // 
            // LblSaleRate
            // 
            this.LblSaleRate.AutoSize = true;
            this.LblSaleRate.Location = new System.Drawing.Point(490, 85);
            this.LblSaleRate.Name = "LblSaleRate";
            this.LblSaleRate.Size = new System.Drawing.Size(120, 21);
            this.LblSaleRate.TabIndex = 0;
            this.LblSaleRate.Text = "Sale Rate";
            // 
            // TxtSaleRate
            // 
            this.TxtSaleRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSaleRate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtSaleRate.Location = new System.Drawing.Point(640, 81);
            this.TxtSaleRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtSaleRate.Name = "TxtSaleRate";
            this.TxtSaleRate.Size = new System.Drawing.Size(200, 31);
            this.TxtSaleRate.TabIndex = 10;
            this.TxtSaleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDecimals_KeyPress);
            // 
            // LblMinimumQuantity
            // 
            this.LblMinimumQuantity.AutoSize = true;
            this.LblMinimumQuantity.Location = new System.Drawing.Point(490, 130);
            this.LblMinimumQuantity.Name = "LblMinimumQuantity";
            this.LblMinimumQuantity.Size = new System.Drawing.Size(120, 21);
            this.LblMinimumQuantity.TabIndex = 0;
            this.LblMinimumQuantity.Text = "Minimum Qty";
            // 
            // TxtMinimumQuantity
            // 
            this.TxtMinimumQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtMinimumQuantity.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtMinimumQuantity.Location = new System.Drawing.Point(640, 126);
            this.TxtMinimumQuantity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtMinimumQuantity.Name = "TxtMinimumQuantity";
            this.TxtMinimumQuantity.Size = new System.Drawing.Size(200, 31);
            this.TxtMinimumQuantity.TabIndex = 11;
            this.TxtMinimumQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDecimals_KeyPress);
            // 
            // LblQuantity
            // 
            this.LblQuantity.AutoSize = true;
            this.LblQuantity.Location = new System.Drawing.Point(490, 175);
            this.LblQuantity.Name = "LblQuantity";
            this.LblQuantity.Size = new System.Drawing.Size(120, 21);
            this.LblQuantity.TabIndex = 0;
            this.LblQuantity.Text = "Opening Qty";
            // 
            // TxtQuantity
            // 
            this.TxtQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtQuantity.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtQuantity.Location = new System.Drawing.Point(640, 171);
            this.TxtQuantity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtQuantity.Name = "TxtQuantity";
            this.TxtQuantity.Size = new System.Drawing.Size(200, 31);
            this.TxtQuantity.TabIndex = 12;
            this.TxtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDecimals_KeyPress);
            this.TxtQuantity.TextChanged += new System.EventHandler(this.TxtQuantityRate_TextChanged);
            // 
            // LblRate
            // 
            this.LblRate.AutoSize = true;
            this.LblRate.Location = new System.Drawing.Point(490, 220);
            this.LblRate.Name = "LblRate";
            this.LblRate.Size = new System.Drawing.Size(120, 21);
            this.LblRate.TabIndex = 0;
            this.LblRate.Text = "Rate";
            // 
            // TxtRate
            // 
            this.TxtRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtRate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtRate.Location = new System.Drawing.Point(640, 216);
            this.TxtRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtRate.Name = "TxtRate";
            this.TxtRate.Size = new System.Drawing.Size(200, 31);
            this.TxtRate.TabIndex = 13;
            this.TxtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDecimals_KeyPress);
            this.TxtRate.TextChanged += new System.EventHandler(this.TxtQuantityRate_TextChanged);
            // 
            // LblAmount
            // 
            this.LblAmount.AutoSize = true;
            this.LblAmount.Location = new System.Drawing.Point(490, 265);
            this.LblAmount.Name = "LblAmount";
            this.LblAmount.Size = new System.Drawing.Size(120, 21);
            this.LblAmount.TabIndex = 0;
            this.LblAmount.Text = "Amount";
            // 
            // TxtAmount
            // 
            this.TxtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAmount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAmount.Location = new System.Drawing.Point(640, 261);
            this.TxtAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtAmount.Name = "TxtAmount";
            this.TxtAmount.Size = new System.Drawing.Size(200, 31);
            this.TxtAmount.TabIndex = 14;
            // 
            // LblNarration
            // 
            this.LblNarration.AutoSize = true;
            this.LblNarration.Location = new System.Drawing.Point(20, 400);
            this.LblNarration.Name = "LblNarration";
            this.LblNarration.Size = new System.Drawing.Size(120, 21);
            this.LblNarration.TabIndex = 0;
            this.LblNarration.Text = "Narration";
            // 
            // TxtNarration
            // 
            this.TxtNarration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtNarration.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtNarration.Location = new System.Drawing.Point(170, 396);
            this.TxtNarration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtNarration.Name = "TxtNarration";
            this.TxtNarration.Size = new System.Drawing.Size(670, 31);
            this.TxtNarration.TabIndex = 15;
            // 
            // LblBatchNo
            // 
            this.LblBatchNo.AutoSize = true;
            this.LblBatchNo.Location = new System.Drawing.Point(20, 40);
            this.LblBatchNo.Name = "LblBatchNo";
            this.LblBatchNo.Size = new System.Drawing.Size(120, 21);
            this.LblBatchNo.TabIndex = 0;
            this.LblBatchNo.Text = "Batch No";
            // 
            // TxtBatchNo
            // 
            this.TxtBatchNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBatchNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBatchNo.Location = new System.Drawing.Point(170, 36);
            this.TxtBatchNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtBatchNo.Name = "TxtBatchNo";
            this.TxtBatchNo.Size = new System.Drawing.Size(280, 31);
            this.TxtBatchNo.TabIndex = 16;
            // 
            // LblSerialNo1
            // 
            this.LblSerialNo1.AutoSize = true;
            this.LblSerialNo1.Location = new System.Drawing.Point(20, 85);
            this.LblSerialNo1.Name = "LblSerialNo1";
            this.LblSerialNo1.Size = new System.Drawing.Size(120, 21);
            this.LblSerialNo1.TabIndex = 0;
            this.LblSerialNo1.Text = "Serial No 1";
            // 
            // TxtSerialNo1
            // 
            this.TxtSerialNo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSerialNo1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtSerialNo1.Location = new System.Drawing.Point(170, 81);
            this.TxtSerialNo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtSerialNo1.Name = "TxtSerialNo1";
            this.TxtSerialNo1.Size = new System.Drawing.Size(280, 31);
            this.TxtSerialNo1.TabIndex = 17;
            // 
            // LblSerialNo2
            // 
            this.LblSerialNo2.AutoSize = true;
            this.LblSerialNo2.Location = new System.Drawing.Point(20, 130);
            this.LblSerialNo2.Name = "LblSerialNo2";
            this.LblSerialNo2.Size = new System.Drawing.Size(120, 21);
            this.LblSerialNo2.TabIndex = 0;
            this.LblSerialNo2.Text = "Serial No 2";
            // 
            // TxtSerialNo2
            // 
            this.TxtSerialNo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSerialNo2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtSerialNo2.Location = new System.Drawing.Point(170, 126);
            this.TxtSerialNo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtSerialNo2.Name = "TxtSerialNo2";
            this.TxtSerialNo2.Size = new System.Drawing.Size(280, 31);
            this.TxtSerialNo2.TabIndex = 18;
            // 
            // LblMfgDate
            // 
            this.LblMfgDate.AutoSize = true;
            this.LblMfgDate.Location = new System.Drawing.Point(490, 40);
            this.LblMfgDate.Name = "LblMfgDate";
            this.LblMfgDate.Size = new System.Drawing.Size(120, 21);
            this.LblMfgDate.TabIndex = 0;
            this.LblMfgDate.Text = "Mfg Date";
            // 
            // MfgdateTimePicker
            // 
            this.MfgdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.MfgdateTimePicker.Location = new System.Drawing.Point(640, 36);
            this.MfgdateTimePicker.Name = "MfgdateTimePicker";
            this.MfgdateTimePicker.ShowCheckBox = true;
            this.MfgdateTimePicker.Size = new System.Drawing.Size(200, 29);
            this.MfgdateTimePicker.TabIndex = 19;
            this.MfgdateTimePicker.ValueChanged += new System.EventHandler(this.MfgdateTimePicker_ValueChanged);
            // 
            // LblExpDate
            // 
            this.LblExpDate.AutoSize = true;
            this.LblExpDate.Location = new System.Drawing.Point(490, 85);
            this.LblExpDate.Name = "LblExpDate";
            this.LblExpDate.Size = new System.Drawing.Size(120, 21);
            this.LblExpDate.TabIndex = 0;
            this.LblExpDate.Text = "Exp Date";
            // 
            // ExpdateTimePicker
            // 
            this.ExpdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ExpdateTimePicker.Location = new System.Drawing.Point(640, 81);
            this.ExpdateTimePicker.Name = "ExpdateTimePicker";
            this.ExpdateTimePicker.ShowCheckBox = true;
            this.ExpdateTimePicker.Size = new System.Drawing.Size(200, 29);
            this.ExpdateTimePicker.TabIndex = 20;
            // 
            // LblCmbSize
            // 
            this.LblCmbSize.AutoSize = true;
            this.LblCmbSize.Location = new System.Drawing.Point(490, 130);
            this.LblCmbSize.Name = "LblCmbSize";
            this.LblCmbSize.Size = new System.Drawing.Size(120, 21);
            this.LblCmbSize.TabIndex = 0;
            this.LblCmbSize.Text = "Size";
            // 
            // CmbSize
            // 
            this.CmbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSize.FormattingEnabled = true;
            this.CmbSize.Location = new System.Drawing.Point(640, 126);
            this.CmbSize.Name = "CmbSize";
            this.CmbSize.Size = new System.Drawing.Size(200, 29);
            this.CmbSize.TabIndex = 21;
            // 
            // LblCmbColor
            // 
            this.LblCmbColor.AutoSize = true;
            this.LblCmbColor.Location = new System.Drawing.Point(490, 175);
            this.LblCmbColor.Name = "LblCmbColor";
            this.LblCmbColor.Size = new System.Drawing.Size(120, 21);
            this.LblCmbColor.TabIndex = 0;
            this.LblCmbColor.Text = "Color";
            // 
            // CmbColor
            // 
            this.CmbColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbColor.FormattingEnabled = true;
            this.CmbColor.Location = new System.Drawing.Point(640, 171);
            this.CmbColor.Name = "CmbColor";
            this.CmbColor.Size = new System.Drawing.Size(200, 29);
            this.CmbColor.TabIndex = 22;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.RightToLeft = true;
            // 
            // NewStockItem_Inventery_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(978, 840);
            this.Controls.Add(this.GroupBoxExtraDetail);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PanelButtonsTop);
            this.Controls.Add(this.PanelButtonsBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "NewStockItem_Inventery_form";
            this.Text = "Create New Stock Item";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewStockItem_Inventery_form_FormClosing);
            this.Load += new System.EventHandler(this.NewStockItem_Inventery_form_Load);
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.PanelClose.ResumeLayout(false);
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelButtonsBottam.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GroupBoxExtraDetail.ResumeLayout(false);
            this.GroupBoxExtraDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelButtonsTop;
        private System.Windows.Forms.Label LblText;
        private System.Windows.Forms.Panel PanelClose;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Panel PanelButtonsBottam;
        private System.Windows.Forms.Label LblTotalRows;
        private System.Windows.Forms.Button BtnClear;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnUpdate;
        private System.Windows.Forms.Button BtnDelete;
        private System.Windows.Forms.Panel PaneSpace1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox GroupBoxExtraDetail;
        private System.Windows.Forms.Label LblUsed;
        private System.Windows.Forms.PictureBox PictureBox1;
        private System.Windows.Forms.LinkLabel LinkLabelClearPicture;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label LblName;
        private System.Windows.Forms.TextBox TxtName;
        private System.Windows.Forms.Label LblNameStar;
        private System.Windows.Forms.Label LblPrintName;
        private System.Windows.Forms.TextBox TxtPrintName;
        private System.Windows.Forms.Label LblCmbGroup;
        private System.Windows.Forms.ComboBox CmbUnderGroup;
        private System.Windows.Forms.Label LblCmbGroupStar;
        private System.Windows.Forms.Label LblCmbUnit;
        private System.Windows.Forms.ComboBox CmbUnit;
        private System.Windows.Forms.Label LblCmbUnitStar;
        private System.Windows.Forms.Label LblCmbCategory;
        private System.Windows.Forms.ComboBox CmbCategory;
        private System.Windows.Forms.Label LblCmbGodown;
        private System.Windows.Forms.ComboBox CmbGodown;
        private System.Windows.Forms.Label LblCmbGodownRack;
        private System.Windows.Forms.ComboBox CmbGodownRack;
        private System.Windows.Forms.Label LblBarcode;
        private System.Windows.Forms.TextBox TxtBarcode;
        private System.Windows.Forms.Label LblPurchaseRate;
        private System.Windows.Forms.TextBox TxtPurchaseRate;
        private System.Windows.Forms.Label LblSaleRate;
        private System.Windows.Forms.TextBox TxtSaleRate;
        private System.Windows.Forms.Label LblMinimumQuantity;
        private System.Windows.Forms.TextBox TxtMinimumQuantity;
        private System.Windows.Forms.Label LblQuantity;
        private System.Windows.Forms.TextBox TxtQuantity;
        private System.Windows.Forms.Label LblRate;
        private System.Windows.Forms.TextBox TxtRate;
        private System.Windows.Forms.Label LblAmount;
        private System.Windows.Forms.TextBox TxtAmount;
        private System.Windows.Forms.Label LblNarration;
        private System.Windows.Forms.TextBox TxtNarration;
        private System.Windows.Forms.Label LblBatchNo;
        private System.Windows.Forms.TextBox TxtBatchNo;
        private System.Windows.Forms.Label LblSerialNo1;
        private System.Windows.Forms.TextBox TxtSerialNo1;
        private System.Windows.Forms.Label LblSerialNo2;
        private System.Windows.Forms.TextBox TxtSerialNo2;
        private System.Windows.Forms.Label LblMfgDate;
        private System.Windows.Forms.DateTimePicker MfgdateTimePicker;
        private System.Windows.Forms.Label LblExpDate;
        private System.Windows.Forms.DateTimePicker ExpdateTimePicker;
        private System.Windows.Forms.Label LblCmbSize;
        private System.Windows.Forms.ComboBox CmbSize;
        private System.Windows.Forms.Label LblCmbColor;
        private System.Windows.Forms.ComboBox CmbColor;
    }
}
