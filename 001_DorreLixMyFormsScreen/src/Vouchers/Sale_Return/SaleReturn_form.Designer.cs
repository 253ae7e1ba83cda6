namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return
{
    partial class SaleReturn_form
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuBlank = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.LblVoucherDateLonginformation = new System.Windows.Forms.Label();
            this.PanelTotalAmount = new System.Windows.Forms.Panel();
            this.ContextMenuStripConfigration = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ConfigrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label6 = new System.Windows.Forms.Label();
            this.TxtTotalItemAmount = new System.Windows.Forms.TextBox();
            this.DtPicVoucherDate = new System.Windows.Forms.DateTimePicker();
            this.TxtNarration = new System.Windows.Forms.TextBox();
            this.PanelTxtNarration = new System.Windows.Forms.Panel();
            this.LblTotalSummaryLabel = new System.Windows.Forms.Label();
            this.PanelBillDiscount = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.TxtBillDiscountGet = new System.Windows.Forms.TextBox();
            this.PanelAddItems_inGridView = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LblDiscount = new System.Windows.Forms.Label();
            this.LblTxtDiscountAmount = new System.Windows.Forms.Label();
            this.TxtDiscountPercent = new System.Windows.Forms.TextBox();
            this.TxtDiscountAmount = new System.Windows.Forms.TextBox();
            this.TxtItemAmount = new System.Windows.Forms.TextBox();
            this.TxtNote_Item = new System.Windows.Forms.TextBox();
            this.TxtNetAmount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.LblFinalAmount = new System.Windows.Forms.Label();
            this.TxtRateUnit = new System.Windows.Forms.TextBox();
            this.TxtQuantityUnit = new System.Windows.Forms.TextBox();
            this.LblRateUnit = new System.Windows.Forms.Label();
            this.TxtQuantity = new System.Windows.Forms.TextBox();
            this.TxtRate = new System.Windows.Forms.TextBox();
            this.LblRate = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.LblQuantity = new System.Windows.Forms.Label();
            this.BtnClearTextValues = new System.Windows.Forms.Button();
            this.BtnAdd = new System.Windows.Forms.Button();
            this.TxtTotalFinalAmountReturn = new System.Windows.Forms.TextBox();
            this.TimerTabStops = new System.Windows.Forms.Timer(this.components);
            this.PanelCenterMainTop = new System.Windows.Forms.Panel();
            this.Panel_GetVoucherNoValues = new System.Windows.Forms.Panel();
            this.BtnGetSaleData = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtSaleVoucherNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LblSaleBillInformation = new System.Windows.Forms.Label();
            this.PanelDateTime = new System.Windows.Forms.Panel();
            this.LblWarningMessage = new System.Windows.Forms.Label();
            this.LblSpace1 = new System.Windows.Forms.Label();
            this.LblVocNo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PanelDtViewMain = new System.Windows.Forms.Panel();
            this.DTViewList = new System.Windows.Forms.DataGridView();
            this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnReturn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmUnitNameItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmRatePerUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmItemAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDiscountPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDiscountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmNetAmountReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBarcode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSerial1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSerial2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMfgDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPicture = new System.Windows.Forms.DataGridViewImageColumn();
            this.ClmBlank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrimaryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBarcodeMainID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSaleBillVoucherNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DTViewTotal = new System.Windows.Forms.DataGridView();
            this.PanrlFinalAmount = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.DTViewSaleReturnTotal = new System.Windows.Forms.DataGridView();
            this.PanelDtViewSaleReturn = new System.Windows.Forms.Panel();
            this.DTViewSaleReturn = new System.Windows.Forms.DataGridView();
            this.Panel_AllTotals = new System.Windows.Forms.Panel();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.LblTotalAmount_inWords = new System.Windows.Forms.Label();
            this.BtnResetAllValues = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.PaneSpace1 = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.LblText = new System.Windows.Forms.Label();
            this.PanelClose = new System.Windows.Forms.Panel();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.PanelTotalAmount.SuspendLayout();
            this.ContextMenuStripConfigration.SuspendLayout();
            this.PanelTxtNarration.SuspendLayout();
            this.PanelBillDiscount.SuspendLayout();
            this.PanelAddItems_inGridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.PanelCenterMainTop.SuspendLayout();
            this.Panel_GetVoucherNoValues.SuspendLayout();
            this.PanelDateTime.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.PanelDtViewMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTViewTotal)).BeginInit();
            this.PanrlFinalAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTViewSaleReturnTotal)).BeginInit();
            this.PanelDtViewSaleReturn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTViewSaleReturn)).BeginInit();
            this.Panel_AllTotals.SuspendLayout();
            this.PanelCenterMain.SuspendLayout();
            this.PanelClose.SuspendLayout();
            this.PanelButtonsTop.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuBlank
            // 
            this.contextMenuBlank.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuBlank.Name = "contextMenuBlank";
            this.contextMenuBlank.Size = new System.Drawing.Size(61, 4);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(179, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "Voucher Date   ";
            // 
            // LblVoucherDateLonginformation
            // 
            this.LblVoucherDateLonginformation.AutoSize = true;
            this.LblVoucherDateLonginformation.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblVoucherDateLonginformation.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblVoucherDateLonginformation.Location = new System.Drawing.Point(456, 0);
            this.LblVoucherDateLonginformation.Name = "LblVoucherDateLonginformation";
            this.LblVoucherDateLonginformation.Size = new System.Drawing.Size(62, 21);
            this.LblVoucherDateLonginformation.TabIndex = 1;
            this.LblVoucherDateLonginformation.Text = "Sunday";
            // 
            // PanelTotalAmount
            // 
            this.PanelTotalAmount.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelTotalAmount.Controls.Add(this.label6);
            this.PanelTotalAmount.Controls.Add(this.TxtTotalItemAmount);
            this.PanelTotalAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelTotalAmount.Location = new System.Drawing.Point(0, 26);
            this.PanelTotalAmount.Name = "PanelTotalAmount";
            this.PanelTotalAmount.Size = new System.Drawing.Size(330, 50);
            this.PanelTotalAmount.TabIndex = 34;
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
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(159, 21);
            this.label6.TabIndex = 33;
            this.label6.Text = "Item Return Amount :";
            // 
            // TxtTotalItemAmount
            // 
            this.TxtTotalItemAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtTotalItemAmount.Dock = System.Windows.Forms.DockStyle.Right;
            this.TxtTotalItemAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtTotalItemAmount.Location = new System.Drawing.Point(179, 0);
            this.TxtTotalItemAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtTotalItemAmount.Name = "TxtTotalItemAmount";
            this.TxtTotalItemAmount.ShortcutsEnabled = false;
            this.TxtTotalItemAmount.Size = new System.Drawing.Size(151, 28);
            this.TxtTotalItemAmount.TabIndex = 7;
            this.TxtTotalItemAmount.TabStop = false;
            this.TxtTotalItemAmount.Text = "0.00";
            this.TxtTotalItemAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DtPicVoucherDate
            // 
            this.DtPicVoucherDate.ContextMenuStrip = this.contextMenuBlank;
            this.DtPicVoucherDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.DtPicVoucherDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtPicVoucherDate.Location = new System.Drawing.Point(295, 0);
            this.DtPicVoucherDate.Name = "DtPicVoucherDate";
            this.DtPicVoucherDate.Size = new System.Drawing.Size(161, 28);
            this.DtPicVoucherDate.TabIndex = 0;
            this.DtPicVoucherDate.ValueChanged += new System.EventHandler(this.DtPicVoucherDate_ValueChanged);
            this.DtPicVoucherDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DtPicVoucherDate_KeyUp);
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
            // PanelTxtNarration
            // 
            this.PanelTxtNarration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelTxtNarration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelTxtNarration.Controls.Add(this.TxtNarration);
            this.PanelTxtNarration.Location = new System.Drawing.Point(1022, 47);
            this.PanelTxtNarration.Name = "PanelTxtNarration";
            this.PanelTxtNarration.Size = new System.Drawing.Size(637, 78);
            this.PanelTxtNarration.TabIndex = 3;
            this.PanelTxtNarration.TabStop = true;
            // 
            // LblTotalSummaryLabel
            // 
            this.LblTotalSummaryLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblTotalSummaryLabel.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTotalSummaryLabel.Location = new System.Drawing.Point(0, 0);
            this.LblTotalSummaryLabel.Name = "LblTotalSummaryLabel";
            this.LblTotalSummaryLabel.Size = new System.Drawing.Size(330, 26);
            this.LblTotalSummaryLabel.TabIndex = 33;
            this.LblTotalSummaryLabel.Text = "Total Summary";
            this.LblTotalSummaryLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PanelBillDiscount
            // 
            this.PanelBillDiscount.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelBillDiscount.Controls.Add(this.label9);
            this.PanelBillDiscount.Controls.Add(this.TxtBillDiscountGet);
            this.PanelBillDiscount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelBillDiscount.Location = new System.Drawing.Point(0, 76);
            this.PanelBillDiscount.Name = "PanelBillDiscount";
            this.PanelBillDiscount.Size = new System.Drawing.Size(330, 50);
            this.PanelBillDiscount.TabIndex = 35;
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
            // TxtBillDiscountGet
            // 
            this.TxtBillDiscountGet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBillDiscountGet.Dock = System.Windows.Forms.DockStyle.Right;
            this.TxtBillDiscountGet.Location = new System.Drawing.Point(179, 0);
            this.TxtBillDiscountGet.MaxLength = 7;
            this.TxtBillDiscountGet.Name = "TxtBillDiscountGet";
            this.TxtBillDiscountGet.ShortcutsEnabled = false;
            this.TxtBillDiscountGet.Size = new System.Drawing.Size(151, 28);
            this.TxtBillDiscountGet.TabIndex = 3;
            this.TxtBillDiscountGet.TabStop = false;
            this.TxtBillDiscountGet.Text = "0.00";
            this.TxtBillDiscountGet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PanelAddItems_inGridView
            // 
            this.PanelAddItems_inGridView.AllowDrop = true;
            this.PanelAddItems_inGridView.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelAddItems_inGridView.Controls.Add(this.pictureBox1);
            this.PanelAddItems_inGridView.Controls.Add(this.LblDiscount);
            this.PanelAddItems_inGridView.Controls.Add(this.LblTxtDiscountAmount);
            this.PanelAddItems_inGridView.Controls.Add(this.TxtDiscountPercent);
            this.PanelAddItems_inGridView.Controls.Add(this.TxtDiscountAmount);
            this.PanelAddItems_inGridView.Controls.Add(this.TxtItemAmount);
            this.PanelAddItems_inGridView.Controls.Add(this.TxtNote_Item);
            this.PanelAddItems_inGridView.Controls.Add(this.TxtNetAmount);
            this.PanelAddItems_inGridView.Controls.Add(this.label4);
            this.PanelAddItems_inGridView.Controls.Add(this.LblFinalAmount);
            this.PanelAddItems_inGridView.Controls.Add(this.TxtRateUnit);
            this.PanelAddItems_inGridView.Controls.Add(this.TxtQuantityUnit);
            this.PanelAddItems_inGridView.Controls.Add(this.LblRateUnit);
            this.PanelAddItems_inGridView.Controls.Add(this.TxtQuantity);
            this.PanelAddItems_inGridView.Controls.Add(this.TxtRate);
            this.PanelAddItems_inGridView.Controls.Add(this.LblRate);
            this.PanelAddItems_inGridView.Controls.Add(this.label8);
            this.PanelAddItems_inGridView.Controls.Add(this.LblQuantity);
            this.PanelAddItems_inGridView.Controls.Add(this.BtnClearTextValues);
            this.PanelAddItems_inGridView.Controls.Add(this.BtnAdd);
            this.PanelAddItems_inGridView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelAddItems_inGridView.Location = new System.Drawing.Point(3, 226);
            this.PanelAddItems_inGridView.Name = "PanelAddItems_inGridView";
            this.PanelAddItems_inGridView.Size = new System.Drawing.Size(1668, 135);
            this.PanelAddItems_inGridView.TabIndex = 4;
            this.PanelAddItems_inGridView.TabStop = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Location = new System.Drawing.Point(1544, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(124, 135);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 64;
            this.pictureBox1.TabStop = false;
            // 
            // LblDiscount
            // 
            this.LblDiscount.AutoSize = true;
            this.LblDiscount.Location = new System.Drawing.Point(705, 12);
            this.LblDiscount.Name = "LblDiscount";
            this.LblDiscount.Size = new System.Drawing.Size(92, 21);
            this.LblDiscount.TabIndex = 63;
            this.LblDiscount.Text = "Discount  %";
            // 
            // LblTxtDiscountAmount
            // 
            this.LblTxtDiscountAmount.AutoSize = true;
            this.LblTxtDiscountAmount.Location = new System.Drawing.Point(838, 12);
            this.LblTxtDiscountAmount.Name = "LblTxtDiscountAmount";
            this.LblTxtDiscountAmount.Size = new System.Drawing.Size(99, 21);
            this.LblTxtDiscountAmount.TabIndex = 60;
            this.LblTxtDiscountAmount.Text = "Dis.  Amount";
            // 
            // TxtDiscountPercent
            // 
            this.TxtDiscountPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtDiscountPercent.ContextMenuStrip = this.contextMenuBlank;
            this.TxtDiscountPercent.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtDiscountPercent.Location = new System.Drawing.Point(689, 45);
            this.TxtDiscountPercent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtDiscountPercent.Name = "TxtDiscountPercent";
            this.TxtDiscountPercent.ShortcutsEnabled = false;
            this.TxtDiscountPercent.Size = new System.Drawing.Size(120, 28);
            this.TxtDiscountPercent.TabIndex = 54;
            this.TxtDiscountPercent.TabStop = false;
            this.TxtDiscountPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtDiscountAmount
            // 
            this.TxtDiscountAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtDiscountAmount.ContextMenuStrip = this.contextMenuBlank;
            this.TxtDiscountAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtDiscountAmount.Location = new System.Drawing.Point(815, 45);
            this.TxtDiscountAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtDiscountAmount.Name = "TxtDiscountAmount";
            this.TxtDiscountAmount.ShortcutsEnabled = false;
            this.TxtDiscountAmount.Size = new System.Drawing.Size(155, 28);
            this.TxtDiscountAmount.TabIndex = 54;
            this.TxtDiscountAmount.TabStop = false;
            this.TxtDiscountAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtItemAmount
            // 
            this.TxtItemAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtItemAmount.ContextMenuStrip = this.contextMenuBlank;
            this.TxtItemAmount.Location = new System.Drawing.Point(528, 45);
            this.TxtItemAmount.MaxLength = 16;
            this.TxtItemAmount.Name = "TxtItemAmount";
            this.TxtItemAmount.ShortcutsEnabled = false;
            this.TxtItemAmount.Size = new System.Drawing.Size(155, 28);
            this.TxtItemAmount.TabIndex = 55;
            this.TxtItemAmount.TabStop = false;
            this.TxtItemAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtNote_Item
            // 
            this.TxtNote_Item.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtNote_Item.ContextMenuStrip = this.contextMenuBlank;
            this.TxtNote_Item.Location = new System.Drawing.Point(15, 84);
            this.TxtNote_Item.MaxLength = 16;
            this.TxtNote_Item.Name = "TxtNote_Item";
            this.TxtNote_Item.ShortcutsEnabled = false;
            this.TxtNote_Item.Size = new System.Drawing.Size(1115, 28);
            this.TxtNote_Item.TabIndex = 1;
            this.TxtNote_Item.Click += new System.EventHandler(this.TxtNote_Item_Click);
            this.TxtNote_Item.Enter += new System.EventHandler(this.TxtNote_Item_Enter);
            this.TxtNote_Item.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtNote_Item_KeyDown);
            this.TxtNote_Item.Leave += new System.EventHandler(this.TxtNote_Item_Leave);
            // 
            // TxtNetAmount
            // 
            this.TxtNetAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtNetAmount.ContextMenuStrip = this.contextMenuBlank;
            this.TxtNetAmount.Location = new System.Drawing.Point(976, 45);
            this.TxtNetAmount.MaxLength = 16;
            this.TxtNetAmount.Name = "TxtNetAmount";
            this.TxtNetAmount.ShortcutsEnabled = false;
            this.TxtNetAmount.Size = new System.Drawing.Size(155, 28);
            this.TxtNetAmount.TabIndex = 1;
            this.TxtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtNetAmount.Enter += new System.EventHandler(this.TxtFinalAmount_Enter);
            this.TxtNetAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtFinalAmount_KeyPress);
            this.TxtNetAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtFinalAmount_KeyUp);
            this.TxtNetAmount.Leave += new System.EventHandler(this.TxtFinalAmount_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(552, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 21);
            this.label4.TabIndex = 58;
            this.label4.Text = "Item Amount";
            // 
            // LblFinalAmount
            // 
            this.LblFinalAmount.AutoSize = true;
            this.LblFinalAmount.Location = new System.Drawing.Point(1002, 12);
            this.LblFinalAmount.Name = "LblFinalAmount";
            this.LblFinalAmount.Size = new System.Drawing.Size(95, 21);
            this.LblFinalAmount.TabIndex = 59;
            this.LblFinalAmount.Text = "Net Amount";
            // 
            // TxtRateUnit
            // 
            this.TxtRateUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtRateUnit.ContextMenuStrip = this.contextMenuBlank;
            this.TxtRateUnit.Location = new System.Drawing.Point(433, 45);
            this.TxtRateUnit.MaxLength = 50;
            this.TxtRateUnit.Name = "TxtRateUnit";
            this.TxtRateUnit.ShortcutsEnabled = false;
            this.TxtRateUnit.Size = new System.Drawing.Size(89, 28);
            this.TxtRateUnit.TabIndex = 40;
            this.TxtRateUnit.TabStop = false;
            this.TxtRateUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtQuantityUnit
            // 
            this.TxtQuantityUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtQuantityUnit.ContextMenuStrip = this.contextMenuBlank;
            this.TxtQuantityUnit.Location = new System.Drawing.Point(177, 45);
            this.TxtQuantityUnit.MaxLength = 50;
            this.TxtQuantityUnit.Name = "TxtQuantityUnit";
            this.TxtQuantityUnit.ShortcutsEnabled = false;
            this.TxtQuantityUnit.Size = new System.Drawing.Size(89, 28);
            this.TxtQuantityUnit.TabIndex = 40;
            this.TxtQuantityUnit.TabStop = false;
            this.TxtQuantityUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblRateUnit
            // 
            this.LblRateUnit.AutoSize = true;
            this.LblRateUnit.Location = new System.Drawing.Point(456, 12);
            this.LblRateUnit.Name = "LblRateUnit";
            this.LblRateUnit.Size = new System.Drawing.Size(39, 21);
            this.LblRateUnit.TabIndex = 46;
            this.LblRateUnit.Text = "Unit";
            // 
            // TxtQuantity
            // 
            this.TxtQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtQuantity.ContextMenuStrip = this.contextMenuBlank;
            this.TxtQuantity.Location = new System.Drawing.Point(15, 45);
            this.TxtQuantity.MaxLength = 4;
            this.TxtQuantity.Name = "TxtQuantity";
            this.TxtQuantity.ShortcutsEnabled = false;
            this.TxtQuantity.Size = new System.Drawing.Size(155, 28);
            this.TxtQuantity.TabIndex = 0;
            this.TxtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtQuantity.TextChanged += new System.EventHandler(this.TxtQuantity_TextChanged);
            this.TxtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtQuantity_KeyPress);
            this.TxtQuantity.Leave += new System.EventHandler(this.TxtQuantity_Leave);
            // 
            // TxtRate
            // 
            this.TxtRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtRate.ContextMenuStrip = this.contextMenuBlank;
            this.TxtRate.Location = new System.Drawing.Point(273, 45);
            this.TxtRate.MaxLength = 7;
            this.TxtRate.Name = "TxtRate";
            this.TxtRate.ShortcutsEnabled = false;
            this.TxtRate.Size = new System.Drawing.Size(155, 28);
            this.TxtRate.TabIndex = 41;
            this.TxtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblRate
            // 
            this.LblRate.AutoSize = true;
            this.LblRate.Location = new System.Drawing.Point(327, 12);
            this.LblRate.Name = "LblRate";
            this.LblRate.Size = new System.Drawing.Size(41, 21);
            this.LblRate.TabIndex = 43;
            this.LblRate.Text = "Rate";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(202, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 21);
            this.label8.TabIndex = 44;
            this.label8.Text = "Unit";
            // 
            // LblQuantity
            // 
            this.LblQuantity.AutoSize = true;
            this.LblQuantity.Location = new System.Drawing.Point(55, 12);
            this.LblQuantity.Name = "LblQuantity";
            this.LblQuantity.Size = new System.Drawing.Size(70, 21);
            this.LblQuantity.TabIndex = 45;
            this.LblQuantity.Text = "Quantity";
            // 
            // BtnClearTextValues
            // 
            this.BtnClearTextValues.AutoSize = true;
            this.BtnClearTextValues.FlatAppearance.BorderSize = 0;
            this.BtnClearTextValues.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnClearTextValues.Location = new System.Drawing.Point(1175, 72);
            this.BtnClearTextValues.Name = "BtnClearTextValues";
            this.BtnClearTextValues.Size = new System.Drawing.Size(111, 39);
            this.BtnClearTextValues.TabIndex = 4;
            this.BtnClearTextValues.TabStop = false;
            this.BtnClearTextValues.Text = "Clear";
            this.BtnClearTextValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClearTextValues.UseVisualStyleBackColor = true;
            this.BtnClearTextValues.Click += new System.EventHandler(this.BtnClearTextValues_Click);
            // 
            // BtnAdd
            // 
            this.BtnAdd.AutoSize = true;
            this.BtnAdd.FlatAppearance.BorderSize = 0;
            this.BtnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnAdd.Location = new System.Drawing.Point(1175, 12);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(111, 39);
            this.BtnAdd.TabIndex = 3;
            this.BtnAdd.Text = "  ADD";
            this.BtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnAdd.UseVisualStyleBackColor = true;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // TxtTotalFinalAmountReturn
            // 
            this.TxtTotalFinalAmountReturn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtTotalFinalAmountReturn.Dock = System.Windows.Forms.DockStyle.Right;
            this.TxtTotalFinalAmountReturn.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtTotalFinalAmountReturn.Location = new System.Drawing.Point(179, 0);
            this.TxtTotalFinalAmountReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtTotalFinalAmountReturn.Name = "TxtTotalFinalAmountReturn";
            this.TxtTotalFinalAmountReturn.ShortcutsEnabled = false;
            this.TxtTotalFinalAmountReturn.Size = new System.Drawing.Size(151, 28);
            this.TxtTotalFinalAmountReturn.TabIndex = 7;
            this.TxtTotalFinalAmountReturn.TabStop = false;
            this.TxtTotalFinalAmountReturn.Text = "0.00";
            this.TxtTotalFinalAmountReturn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PanelCenterMainTop
            // 
            this.PanelCenterMainTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelCenterMainTop.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelCenterMainTop.Controls.Add(this.Panel_GetVoucherNoValues);
            this.PanelCenterMainTop.Controls.Add(this.LblSaleBillInformation);
            this.PanelCenterMainTop.Controls.Add(this.PanelDateTime);
            this.PanelCenterMainTop.Controls.Add(this.PanelTxtNarration);
            this.PanelCenterMainTop.Controls.Add(this.groupBox1);
            this.PanelCenterMainTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelCenterMainTop.Location = new System.Drawing.Point(0, 0);
            this.PanelCenterMainTop.Name = "PanelCenterMainTop";
            this.PanelCenterMainTop.Size = new System.Drawing.Size(1678, 536);
            this.PanelCenterMainTop.TabIndex = 0;
            this.PanelCenterMainTop.TabStop = true;
            // 
            // Panel_GetVoucherNoValues
            // 
            this.Panel_GetVoucherNoValues.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.Panel_GetVoucherNoValues.Controls.Add(this.BtnGetSaleData);
            this.Panel_GetVoucherNoValues.Controls.Add(this.label5);
            this.Panel_GetVoucherNoValues.Controls.Add(this.TxtSaleVoucherNo);
            this.Panel_GetVoucherNoValues.Controls.Add(this.label2);
            this.Panel_GetVoucherNoValues.Location = new System.Drawing.Point(13, 49);
            this.Panel_GetVoucherNoValues.Name = "Panel_GetVoucherNoValues";
            this.Panel_GetVoucherNoValues.Size = new System.Drawing.Size(590, 41);
            this.Panel_GetVoucherNoValues.TabIndex = 1;
            this.Panel_GetVoucherNoValues.TabStop = true;
            // 
            // BtnGetSaleData
            // 
            this.BtnGetSaleData.AutoSize = true;
            this.BtnGetSaleData.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnGetSaleData.Location = new System.Drawing.Point(388, 0);
            this.BtnGetSaleData.Name = "BtnGetSaleData";
            this.BtnGetSaleData.Size = new System.Drawing.Size(109, 41);
            this.BtnGetSaleData.TabIndex = 2;
            this.BtnGetSaleData.Text = "Get Data";
            this.BtnGetSaleData.UseVisualStyleBackColor = true;
            this.BtnGetSaleData.Click += new System.EventHandler(this.BtnGetSaleData_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Left;
            this.label5.Location = new System.Drawing.Point(346, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 21);
            this.label5.TabIndex = 3;
            this.label5.Text = "        ";
            // 
            // TxtSaleVoucherNo
            // 
            this.TxtSaleVoucherNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSaleVoucherNo.ContextMenuStrip = this.contextMenuBlank;
            this.TxtSaleVoucherNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.TxtSaleVoucherNo.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtSaleVoucherNo.Location = new System.Drawing.Point(185, 0);
            this.TxtSaleVoucherNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtSaleVoucherNo.Name = "TxtSaleVoucherNo";
            this.TxtSaleVoucherNo.ShortcutsEnabled = false;
            this.TxtSaleVoucherNo.Size = new System.Drawing.Size(161, 28);
            this.TxtSaleVoucherNo.TabIndex = 1;
            this.TxtSaleVoucherNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtSaleVoucherNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSaleVoucherNo_KeyPress);
            this.TxtSaleVoucherNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtSaleVoucherNo_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(185, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "Enter Sale Voucher No.    ";
            // 
            // LblSaleBillInformation
            // 
            this.LblSaleBillInformation.AutoSize = true;
            this.LblSaleBillInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblSaleBillInformation.Location = new System.Drawing.Point(0, 147);
            this.LblSaleBillInformation.Name = "LblSaleBillInformation";
            this.LblSaleBillInformation.Size = new System.Drawing.Size(201, 21);
            this.LblSaleBillInformation.TabIndex = 1;
            this.LblSaleBillInformation.Text = "Voucher :  1 | Name :  Sample";
            // 
            // PanelDateTime
            // 
            this.PanelDateTime.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelDateTime.Controls.Add(this.LblWarningMessage);
            this.PanelDateTime.Controls.Add(this.LblVoucherDateLonginformation);
            this.PanelDateTime.Controls.Add(this.DtPicVoucherDate);
            this.PanelDateTime.Controls.Add(this.label1);
            this.PanelDateTime.Controls.Add(this.LblSpace1);
            this.PanelDateTime.Controls.Add(this.LblVocNo);
            this.PanelDateTime.Controls.Add(this.label3);
            this.PanelDateTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelDateTime.Location = new System.Drawing.Point(0, 0);
            this.PanelDateTime.Name = "PanelDateTime";
            this.PanelDateTime.Size = new System.Drawing.Size(1674, 39);
            this.PanelDateTime.TabIndex = 0;
            // 
            // LblWarningMessage
            // 
            this.LblWarningMessage.AutoSize = true;
            this.LblWarningMessage.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblWarningMessage.Location = new System.Drawing.Point(1522, 0);
            this.LblWarningMessage.Name = "LblWarningMessage";
            this.LblWarningMessage.Size = new System.Drawing.Size(152, 21);
            this.LblWarningMessage.TabIndex = 3;
            this.LblWarningMessage.Text = "LblWarningMessage";
            // 
            // LblSpace1
            // 
            this.LblSpace1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSpace1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblSpace1.Location = new System.Drawing.Point(75, 0);
            this.LblSpace1.Name = "LblSpace1";
            this.LblSpace1.Size = new System.Drawing.Size(104, 39);
            this.LblSpace1.TabIndex = 2;
            this.LblSpace1.Text = "          ";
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
            // groupBox1
            // 
            this.groupBox1.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.groupBox1.Controls.Add(this.PanelDtViewMain);
            this.groupBox1.Controls.Add(this.PanelAddItems_inGridView);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Location = new System.Drawing.Point(0, 168);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1674, 364);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sale Voucher Values";
            // 
            // PanelDtViewMain
            // 
            this.PanelDtViewMain.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelDtViewMain.Controls.Add(this.DTViewList);
            this.PanelDtViewMain.Controls.Add(this.DTViewTotal);
            this.PanelDtViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDtViewMain.Location = new System.Drawing.Point(3, 24);
            this.PanelDtViewMain.Name = "PanelDtViewMain";
            this.PanelDtViewMain.Size = new System.Drawing.Size(1668, 202);
            this.PanelDtViewMain.TabIndex = 4;
            this.PanelDtViewMain.TabStop = true;
            // 
            // DTViewList
            // 
            this.DTViewList.AllowUserToAddRows = false;
            this.DTViewList.AllowUserToDeleteRows = false;
            this.DTViewList.AllowUserToResizeColumns = false;
            this.DTViewList.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTViewList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTViewList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.DTViewList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTViewList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSrNo,
            this.ClmBtnReturn,
            this.ClmBarcode,
            this.ClmItemName,
            this.ClmQuantity,
            this.ClmUnitNameItem,
            this.ClmRate,
            this.ClmRatePerUnitName,
            this.ClmItemAmount,
            this.ClmDiscountPercent,
            this.ClmDiscountAmount,
            this.ClmNetAmountReturn,
            this.ClmMrp,
            this.ClmNarration,
            this.ClmBarcode2,
            this.ClmGroupName,
            this.ClmBatchNo,
            this.ClmSerial1,
            this.ClmSerial2,
            this.ClmSize,
            this.ClmColor,
            this.ClmMfgDate,
            this.ClmExpDate,
            this.ClmPicture,
            this.ClmBlank,
            this.ClmPrimaryKey,
            this.ClmBarcodeMainID,
            this.ClmSaleBillVoucherNo});
            this.DTViewList.ContextMenuStrip = this.ContextMenuStripConfigration;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTViewList.DefaultCellStyle = dataGridViewCellStyle11;
            this.DTViewList.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTViewList.EnableHeadersVisualStyles = false;
            this.DTViewList.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTViewList.Location = new System.Drawing.Point(0, 0);
            this.DTViewList.MultiSelect = false;
            this.DTViewList.Name = "DTViewList";
            this.DTViewList.ReadOnly = true;
            this.DTViewList.RowHeadersVisible = false;
            this.DTViewList.RowHeadersWidth = 62;
            this.DTViewList.RowTemplate.Height = 28;
            this.DTViewList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DTViewList.ShowCellToolTips = false;
            this.DTViewList.Size = new System.Drawing.Size(1668, 116);
            this.DTViewList.StandardTab = true;
            this.DTViewList.TabIndex = 0;
            this.DTViewList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTViewList_CellClick);
            this.DTViewList.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DTViewList_RowsAdded);
            this.DTViewList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DTViewList_KeyDown);
            // 
            // ClmSrNo
            // 
            this.ClmSrNo.HeaderText = "Sr";
            this.ClmSrNo.MinimumWidth = 8;
            this.ClmSrNo.Name = "ClmSrNo";
            this.ClmSrNo.ReadOnly = true;
            this.ClmSrNo.Width = 150;
            // 
            // ClmBtnReturn
            // 
            this.ClmBtnReturn.HeaderText = "Return";
            this.ClmBtnReturn.MinimumWidth = 8;
            this.ClmBtnReturn.Name = "ClmBtnReturn";
            this.ClmBtnReturn.ReadOnly = true;
            this.ClmBtnReturn.Text = "ADD";
            this.ClmBtnReturn.UseColumnTextForButtonValue = true;
            this.ClmBtnReturn.Width = 150;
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
            // ClmItemAmount
            // 
            this.ClmItemAmount.HeaderText = "Amount";
            this.ClmItemAmount.MinimumWidth = 8;
            this.ClmItemAmount.Name = "ClmItemAmount";
            this.ClmItemAmount.ReadOnly = true;
            this.ClmItemAmount.Width = 150;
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
            // ClmNetAmountReturn
            // 
            this.ClmNetAmountReturn.HeaderText = "Net Amount";
            this.ClmNetAmountReturn.MinimumWidth = 8;
            this.ClmNetAmountReturn.Name = "ClmNetAmountReturn";
            this.ClmNetAmountReturn.ReadOnly = true;
            this.ClmNetAmountReturn.ToolTipText = "After Discount";
            this.ClmNetAmountReturn.Width = 150;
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
            // ClmGroupName
            // 
            this.ClmGroupName.HeaderText = "Group";
            this.ClmGroupName.MinimumWidth = 8;
            this.ClmGroupName.Name = "ClmGroupName";
            this.ClmGroupName.ReadOnly = true;
            this.ClmGroupName.Width = 150;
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
            // ClmPrimaryKey
            // 
            this.ClmPrimaryKey.HeaderText = "PKey";
            this.ClmPrimaryKey.MinimumWidth = 8;
            this.ClmPrimaryKey.Name = "ClmPrimaryKey";
            this.ClmPrimaryKey.ReadOnly = true;
            this.ClmPrimaryKey.Width = 150;
            // 
            // ClmBarcodeMainID
            // 
            this.ClmBarcodeMainID.HeaderText = "BarcodeMainID";
            this.ClmBarcodeMainID.MinimumWidth = 8;
            this.ClmBarcodeMainID.Name = "ClmBarcodeMainID";
            this.ClmBarcodeMainID.ReadOnly = true;
            this.ClmBarcodeMainID.Width = 150;
            // 
            // ClmSaleBillVoucherNo
            // 
            this.ClmSaleBillVoucherNo.HeaderText = "SaleBill_No";
            this.ClmSaleBillVoucherNo.MinimumWidth = 8;
            this.ClmSaleBillVoucherNo.Name = "ClmSaleBillVoucherNo";
            this.ClmSaleBillVoucherNo.ReadOnly = true;
            this.ClmSaleBillVoucherNo.Width = 150;
            // 
            // DTViewTotal
            // 
            this.DTViewTotal.AllowUserToAddRows = false;
            this.DTViewTotal.AllowUserToDeleteRows = false;
            this.DTViewTotal.AllowUserToResizeColumns = false;
            this.DTViewTotal.AllowUserToResizeRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTViewTotal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.DTViewTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DTViewTotal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DTViewTotal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTViewTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DTViewTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTViewTotal.ContextMenuStrip = this.ContextMenuStripConfigration;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTViewTotal.DefaultCellStyle = dataGridViewCellStyle18;
            this.DTViewTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DTViewTotal.EnableHeadersVisualStyles = false;
            this.DTViewTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTViewTotal.Location = new System.Drawing.Point(0, 163);
            this.DTViewTotal.MultiSelect = false;
            this.DTViewTotal.Name = "DTViewTotal";
            this.DTViewTotal.ReadOnly = true;
            this.DTViewTotal.RowHeadersVisible = false;
            this.DTViewTotal.RowHeadersWidth = 62;
            this.DTViewTotal.RowTemplate.Height = 28;
            this.DTViewTotal.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.DTViewTotal.ShowCellToolTips = false;
            this.DTViewTotal.Size = new System.Drawing.Size(1668, 39);
            this.DTViewTotal.StandardTab = true;
            this.DTViewTotal.TabIndex = 3;
            this.DTViewTotal.TabStop = false;
            this.DTViewTotal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DTViewTotal_Scroll);
            // 
            // PanrlFinalAmount
            // 
            this.PanrlFinalAmount.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanrlFinalAmount.Controls.Add(this.label23);
            this.PanrlFinalAmount.Controls.Add(this.TxtTotalFinalAmountReturn);
            this.PanrlFinalAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanrlFinalAmount.Location = new System.Drawing.Point(0, 126);
            this.PanrlFinalAmount.Name = "PanrlFinalAmount";
            this.PanrlFinalAmount.Size = new System.Drawing.Size(330, 50);
            this.PanrlFinalAmount.TabIndex = 34;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Left;
            this.label23.Location = new System.Drawing.Point(0, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(161, 21);
            this.label23.TabIndex = 33;
            this.label23.Text = "Final Return Amount :";
            // 
            // DTViewSaleReturnTotal
            // 
            this.DTViewSaleReturnTotal.AllowUserToAddRows = false;
            this.DTViewSaleReturnTotal.AllowUserToDeleteRows = false;
            this.DTViewSaleReturnTotal.AllowUserToResizeColumns = false;
            this.DTViewSaleReturnTotal.AllowUserToResizeRows = false;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTViewSaleReturnTotal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.DTViewSaleReturnTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DTViewSaleReturnTotal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DTViewSaleReturnTotal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTViewSaleReturnTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.DTViewSaleReturnTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTViewSaleReturnTotal.ContextMenuStrip = this.ContextMenuStripConfigration;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTViewSaleReturnTotal.DefaultCellStyle = dataGridViewCellStyle21;
            this.DTViewSaleReturnTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DTViewSaleReturnTotal.EnableHeadersVisualStyles = false;
            this.DTViewSaleReturnTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTViewSaleReturnTotal.Location = new System.Drawing.Point(0, 94);
            this.DTViewSaleReturnTotal.MultiSelect = false;
            this.DTViewSaleReturnTotal.Name = "DTViewSaleReturnTotal";
            this.DTViewSaleReturnTotal.ReadOnly = true;
            this.DTViewSaleReturnTotal.RowHeadersVisible = false;
            this.DTViewSaleReturnTotal.RowHeadersWidth = 62;
            this.DTViewSaleReturnTotal.RowTemplate.Height = 28;
            this.DTViewSaleReturnTotal.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.DTViewSaleReturnTotal.ShowCellToolTips = false;
            this.DTViewSaleReturnTotal.Size = new System.Drawing.Size(1318, 39);
            this.DTViewSaleReturnTotal.StandardTab = true;
            this.DTViewSaleReturnTotal.TabIndex = 3;
            this.DTViewSaleReturnTotal.TabStop = false;
            this.DTViewSaleReturnTotal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DTViewSaleReturnTotal_Scroll);
            // 
            // PanelDtViewSaleReturn
            // 
            this.PanelDtViewSaleReturn.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelDtViewSaleReturn.Controls.Add(this.DTViewSaleReturn);
            this.PanelDtViewSaleReturn.Controls.Add(this.DTViewSaleReturnTotal);
            this.PanelDtViewSaleReturn.Controls.Add(this.Panel_AllTotals);
            this.PanelDtViewSaleReturn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelDtViewSaleReturn.Location = new System.Drawing.Point(0, 588);
            this.PanelDtViewSaleReturn.Name = "PanelDtViewSaleReturn";
            this.PanelDtViewSaleReturn.Size = new System.Drawing.Size(1678, 133);
            this.PanelDtViewSaleReturn.TabIndex = 5;
            this.PanelDtViewSaleReturn.TabStop = true;
            // 
            // DTViewSaleReturn
            // 
            this.DTViewSaleReturn.AllowUserToAddRows = false;
            this.DTViewSaleReturn.AllowUserToDeleteRows = false;
            this.DTViewSaleReturn.AllowUserToResizeColumns = false;
            this.DTViewSaleReturn.AllowUserToResizeRows = false;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTViewSaleReturn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle22;
            this.DTViewSaleReturn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DTViewSaleReturn.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DTViewSaleReturn.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTViewSaleReturn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.DTViewSaleReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTViewSaleReturn.ContextMenuStrip = this.ContextMenuStripConfigration;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTViewSaleReturn.DefaultCellStyle = dataGridViewCellStyle26;
            this.DTViewSaleReturn.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTViewSaleReturn.EnableHeadersVisualStyles = false;
            this.DTViewSaleReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTViewSaleReturn.Location = new System.Drawing.Point(0, 0);
            this.DTViewSaleReturn.MultiSelect = false;
            this.DTViewSaleReturn.Name = "DTViewSaleReturn";
            this.DTViewSaleReturn.ReadOnly = true;
            this.DTViewSaleReturn.RowHeadersVisible = false;
            this.DTViewSaleReturn.RowHeadersWidth = 62;
            this.DTViewSaleReturn.RowTemplate.Height = 28;
            this.DTViewSaleReturn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.DTViewSaleReturn.ShowCellToolTips = false;
            this.DTViewSaleReturn.Size = new System.Drawing.Size(1318, 77);
            this.DTViewSaleReturn.StandardTab = true;
            this.DTViewSaleReturn.TabIndex = 0;
            this.DTViewSaleReturn.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTViewSaleReturn_CellClick);
            this.DTViewSaleReturn.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DTViewSaleReturn_RowsAdded);
            this.DTViewSaleReturn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DTViewSaleReturn_KeyDown);
            // 
            // Panel_AllTotals
            // 
            this.Panel_AllTotals.AutoScroll = true;
            this.Panel_AllTotals.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel_AllTotals.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.Panel_AllTotals.Controls.Add(this.PanelTotalAmount);
            this.Panel_AllTotals.Controls.Add(this.LblTotalSummaryLabel);
            this.Panel_AllTotals.Controls.Add(this.PanelBillDiscount);
            this.Panel_AllTotals.Controls.Add(this.PanrlFinalAmount);
            this.Panel_AllTotals.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_AllTotals.Location = new System.Drawing.Point(1318, 0);
            this.Panel_AllTotals.Name = "Panel_AllTotals";
            this.Panel_AllTotals.Size = new System.Drawing.Size(360, 133);
            this.Panel_AllTotals.TabIndex = 0;
            this.Panel_AllTotals.TabStop = true;
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelCenterMain.Controls.Add(this.PanelDtViewSaleReturn);
            this.PanelCenterMain.Controls.Add(this.PanelCenterMainTop);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelCenterMain.Location = new System.Drawing.Point(21, 87);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1678, 721);
            this.PanelCenterMain.TabIndex = 47;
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
            // BtnResetAllValues
            // 
            this.BtnResetAllValues.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnResetAllValues.FlatAppearance.BorderSize = 0;
            this.BtnResetAllValues.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnResetAllValues.Image = global::DorreLix.Properties.Resources.Refresh_16x16;
            this.BtnResetAllValues.Location = new System.Drawing.Point(1198, 0);
            this.BtnResetAllValues.Name = "BtnResetAllValues";
            this.BtnResetAllValues.Size = new System.Drawing.Size(120, 39);
            this.BtnResetAllValues.TabIndex = 0;
            this.BtnResetAllValues.TabStop = false;
            this.BtnResetAllValues.Text = " Reset";
            this.BtnResetAllValues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnResetAllValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnResetAllValues.UseVisualStyleBackColor = true;
            this.BtnResetAllValues.Click += new System.EventHandler(this.BtnResetAllValues_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSave.FlatAppearance.BorderSize = 0;
            this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSave.Image = global::DorreLix.Properties.Resources.Database2_16x16;
            this.BtnSave.Location = new System.Drawing.Point(1318, 0);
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
            this.BtnUpdate.Location = new System.Drawing.Point(1438, 0);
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
            this.BtnDelete.Location = new System.Drawing.Point(1558, 0);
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
            this.PaneSpace1.Size = new System.Drawing.Size(1678, 10);
            this.PaneSpace1.TabIndex = 5;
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
            this.PanelClose.Location = new System.Drawing.Point(1648, 0);
            this.PanelClose.Name = "PanelClose";
            this.PanelClose.Size = new System.Drawing.Size(30, 30);
            this.PanelClose.TabIndex = 15;
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.PanelClose);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(21, 21);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1678, 30);
            this.PanelButtonsTop.TabIndex = 45;
            // 
            // PanelButtonsBottam
            // 
            this.PanelButtonsBottam.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelButtonsBottam.Controls.Add(this.LblTotalAmount_inWords);
            this.PanelButtonsBottam.Controls.Add(this.BtnResetAllValues);
            this.PanelButtonsBottam.Controls.Add(this.BtnSave);
            this.PanelButtonsBottam.Controls.Add(this.BtnUpdate);
            this.PanelButtonsBottam.Controls.Add(this.BtnDelete);
            this.PanelButtonsBottam.Controls.Add(this.PaneSpace1);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(21, 808);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1678, 49);
            this.PanelButtonsBottam.TabIndex = 46;
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1699, 21);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(21, 836);
            this.PanelThemeRight.TabIndex = 41;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 21);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(21, 836);
            this.PanelThemeLeft.TabIndex = 43;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1720, 21);
            this.PanelThemeTop.TabIndex = 44;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 857);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1720, 21);
            this.PanelThemeBottam.TabIndex = 42;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // SaleReturn_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1720, 878);
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.PanelButtonsTop);
            this.Controls.Add(this.PanelButtonsBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "SaleReturn_form";
            this.Text = "Sale Return Voucher";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaleReturn_form_FormClosing);
            this.Load += new System.EventHandler(this.SaleReturn_form_Load);
            this.PanelTotalAmount.ResumeLayout(false);
            this.PanelTotalAmount.PerformLayout();
            this.ContextMenuStripConfigration.ResumeLayout(false);
            this.PanelTxtNarration.ResumeLayout(false);
            this.PanelTxtNarration.PerformLayout();
            this.PanelBillDiscount.ResumeLayout(false);
            this.PanelBillDiscount.PerformLayout();
            this.PanelAddItems_inGridView.ResumeLayout(false);
            this.PanelAddItems_inGridView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.PanelCenterMainTop.ResumeLayout(false);
            this.PanelCenterMainTop.PerformLayout();
            this.Panel_GetVoucherNoValues.ResumeLayout(false);
            this.Panel_GetVoucherNoValues.PerformLayout();
            this.PanelDateTime.ResumeLayout(false);
            this.PanelDateTime.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.PanelDtViewMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTViewTotal)).EndInit();
            this.PanrlFinalAmount.ResumeLayout(false);
            this.PanrlFinalAmount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTViewSaleReturnTotal)).EndInit();
            this.PanelDtViewSaleReturn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTViewSaleReturn)).EndInit();
            this.Panel_AllTotals.ResumeLayout(false);
            this.PanelCenterMain.ResumeLayout(false);
            this.PanelClose.ResumeLayout(false);
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelButtonsBottam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
