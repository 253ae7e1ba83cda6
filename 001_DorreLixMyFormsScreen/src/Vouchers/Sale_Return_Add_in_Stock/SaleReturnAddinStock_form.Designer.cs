namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock
{
    public partial class SaleReturnAddinStock_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuBlank = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.LblVoucherDateTime_Voucher = new System.Windows.Forms.Label();
            this.ContextMenuStripConfigration = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ConfigrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DtPicVoucherDate = new System.Windows.Forms.DateTimePicker();
            this.TxtNarration = new System.Windows.Forms.TextBox();
            this.PanelTxtNarration = new System.Windows.Forms.Panel();
            this.TimerTabStops = new System.Windows.Forms.Timer(this.components);
            this.PanelCenterMainTop = new System.Windows.Forms.Panel();
            this.Panel_GetVoucherNoValues = new System.Windows.Forms.Panel();
            this.BtnGetSaleReturnData = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtSaleReturnVoucherNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LblSaleReturnBill_info = new System.Windows.Forms.Label();
            this.PanelDateTime = new System.Windows.Forms.Panel();
            this.LblWarningMessage = new System.Windows.Forms.Label();
            this.LblSpace1 = new System.Windows.Forms.Label();
            this.LblVocNo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PanelDtView_SaleReturnValues = new System.Windows.Forms.Panel();
            this.DTView_SaleReturnValues = new System.Windows.Forms.DataGridView();
            this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnAdd = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmUnitNameItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmItemAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDiscountPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDiscountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmNetAmountReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSerial1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSerial2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMfgDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPurchaseRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPicture = new System.Windows.Forms.DataGridViewImageColumn();
            this.ClmBlank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrimaryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DTView_SaleReturnValuesTotal = new System.Windows.Forms.DataGridView();
            this.PanelItemfeilds = new System.Windows.Forms.Panel();
            this.PanelPictureBox = new System.Windows.Forms.Panel();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.PanelPictureBoxUnder = new System.Windows.Forms.Panel();
            this.LinkLabelOldPicture = new System.Windows.Forms.LinkLabel();
            this.LinkLabelClearPicture = new System.Windows.Forms.LinkLabel();
            this.LinkLabelUploadPicture = new System.Windows.Forms.LinkLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.BtnClearTextValues = new System.Windows.Forms.Button();
            this.MfgdateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.LblExpDate = new System.Windows.Forms.Label();
            this.LblUnitName = new System.Windows.Forms.Label();
            this.ExpdateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.LblMfgDatelinkLabel = new System.Windows.Forms.LinkLabel();
            this.LblExpDatelinkLabel = new System.Windows.Forms.LinkLabel();
            this.LblMfgDate = new System.Windows.Forms.Label();
            this.TxtSerialNo1 = new System.Windows.Forms.TextBox();
            this.LblTxtSerialNo1 = new System.Windows.Forms.Label();
            this.CmbColorStockItems = new System.Windows.Forms.ComboBox();
            this.LblTxtSerialNo2 = new System.Windows.Forms.Label();
            this.TxtSerialNo2 = new System.Windows.Forms.TextBox();
            this.CmbSizeStockItems = new System.Windows.Forms.ComboBox();
            this.LblColorCMBlinkLabel = new System.Windows.Forms.LinkLabel();
            this.LblSizeCMBlinkLabel = new System.Windows.Forms.LinkLabel();
            this.BtnAdd = new System.Windows.Forms.Button();
            this.TxtSaleAmountValue = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LblTxtSaleRate = new System.Windows.Forms.Label();
            this.TxtMRP = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.LblTxtQuantityName = new System.Windows.Forms.Label();
            this.TxtBarcode = new System.Windows.Forms.TextBox();
            this.TxtStockItemName = new System.Windows.Forms.TextBox();
            this.TxtQuantity = new System.Windows.Forms.TextBox();
            this.TxtRate = new System.Windows.Forms.TextBox();
            this.LblTxtRateName = new System.Windows.Forms.Label();
            this.TxtNote_Item = new System.Windows.Forms.TextBox();
            this.LblItemAmount = new System.Windows.Forms.Label();
            this.TxtItemAmount = new System.Windows.Forms.TextBox();
            this.TxtSaleRate = new System.Windows.Forms.TextBox();
            this.LblTxtSaleAmountValue = new System.Windows.Forms.Label();
            this.LblTxtMRP = new System.Windows.Forms.Label();
            this.CmbGodown = new System.Windows.Forms.ComboBox();
            this.LblCmbGodown = new System.Windows.Forms.Label();
            this.LblTxtBarcodeName = new System.Windows.Forms.LinkLabel();
            this.CmbGodownRack = new System.Windows.Forms.ComboBox();
            this.LblCmbGodownRack = new System.Windows.Forms.Label();
            this.LblTxtBatchNo = new System.Windows.Forms.Label();
            this.TxtBatchNo = new System.Windows.Forms.TextBox();
            this.DTView_AddData_inStockTotal = new System.Windows.Forms.DataGridView();
            this.PanelDtView_AddDatainStock = new System.Windows.Forms.Panel();
            this.DTView_AddData_inStock = new System.Windows.Forms.DataGridView();
            this.ClmSrNo_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmIsBarcodeUserGenrated_AddinStock = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ClmBarcodeMainID_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBarcodeMainID_SaleRetrunOLD_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmUserBarcode_SaleRetrunOLD_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrimaryKeyID_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBarcodeUser_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGroupName_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmItemName_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmQuantity_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmUnitName_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmRate_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmItemAmount_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSaleRate_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSaleAmount_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMrp_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmNarration_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGodownName_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGodownRackName_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBarcodeUser2_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmUserBarcodeCreate_Information = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBatchNo_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSerialNo1_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSerialNo2_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSizeName_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmColorName_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMfgDate_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmExpDate_AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPicture_AddinStock = new System.Windows.Forms.DataGridViewImageColumn();
            this.ClmBlankWhiteSpace__AddinStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.PanelCenterMain3DAllBasic = new System.Windows.Forms.Panel();
            this.ContextMenuStripConfigration.SuspendLayout();
            this.PanelTxtNarration.SuspendLayout();
            this.PanelCenterMainTop.SuspendLayout();
            this.Panel_GetVoucherNoValues.SuspendLayout();
            this.PanelDateTime.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.PanelDtView_SaleReturnValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_SaleReturnValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_SaleReturnValuesTotal)).BeginInit();
            this.PanelItemfeilds.SuspendLayout();
            this.PanelPictureBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.PanelPictureBoxUnder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_AddData_inStockTotal)).BeginInit();
            this.PanelDtView_AddDatainStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_AddData_inStock)).BeginInit();
            this.PanelCenterMain.SuspendLayout();
            this.PanelClose.SuspendLayout();
            this.PanelButtonsTop.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.PanelCenterMain3DAllBasic.SuspendLayout();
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
            // LblVoucherDateTime_Voucher
            // 
            this.LblVoucherDateTime_Voucher.AutoSize = true;
            this.LblVoucherDateTime_Voucher.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblVoucherDateTime_Voucher.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblVoucherDateTime_Voucher.Location = new System.Drawing.Point(456, 0);
            this.LblVoucherDateTime_Voucher.Name = "LblVoucherDateTime_Voucher";
            this.LblVoucherDateTime_Voucher.Size = new System.Drawing.Size(62, 21);
            this.LblVoucherDateTime_Voucher.TabIndex = 1;
            this.LblVoucherDateTime_Voucher.Text = "Sunday";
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
            this.PanelTxtNarration.Location = new System.Drawing.Point(1103, 47);
            this.PanelTxtNarration.Name = "PanelTxtNarration";
            this.PanelTxtNarration.Size = new System.Drawing.Size(637, 78);
            this.PanelTxtNarration.TabIndex = 3;
            this.PanelTxtNarration.TabStop = true;
            // 
            // TimerTabStops
            // 
            this.TimerTabStops.Tick += new System.EventHandler(this.TimerTabStops_Tick);
            // 
            // PanelCenterMainTop
            // 
            this.PanelCenterMainTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelCenterMainTop.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelCenterMainTop.Controls.Add(this.Panel_GetVoucherNoValues);
            this.PanelCenterMainTop.Controls.Add(this.LblSaleReturnBill_info);
            this.PanelCenterMainTop.Controls.Add(this.PanelDateTime);
            this.PanelCenterMainTop.Controls.Add(this.PanelTxtNarration);
            this.PanelCenterMainTop.Controls.Add(this.groupBox1);
            this.PanelCenterMainTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelCenterMainTop.Location = new System.Drawing.Point(0, 0);
            this.PanelCenterMainTop.Name = "PanelCenterMainTop";
            this.PanelCenterMainTop.Size = new System.Drawing.Size(1757, 605);
            this.PanelCenterMainTop.TabIndex = 0;
            this.PanelCenterMainTop.TabStop = true;
            // 
            // Panel_GetVoucherNoValues
            // 
            this.Panel_GetVoucherNoValues.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.Panel_GetVoucherNoValues.Controls.Add(this.BtnGetSaleReturnData);
            this.Panel_GetVoucherNoValues.Controls.Add(this.label5);
            this.Panel_GetVoucherNoValues.Controls.Add(this.TxtSaleReturnVoucherNo);
            this.Panel_GetVoucherNoValues.Controls.Add(this.label2);
            this.Panel_GetVoucherNoValues.Location = new System.Drawing.Point(13, 47);
            this.Panel_GetVoucherNoValues.Name = "Panel_GetVoucherNoValues";
            this.Panel_GetVoucherNoValues.Size = new System.Drawing.Size(733, 41);
            this.Panel_GetVoucherNoValues.TabIndex = 1;
            this.Panel_GetVoucherNoValues.TabStop = true;
            // 
            // BtnGetSaleReturnData
            // 
            this.BtnGetSaleReturnData.AutoSize = true;
            this.BtnGetSaleReturnData.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnGetSaleReturnData.Location = new System.Drawing.Point(439, 0);
            this.BtnGetSaleReturnData.Name = "BtnGetSaleReturnData";
            this.BtnGetSaleReturnData.Size = new System.Drawing.Size(109, 41);
            this.BtnGetSaleReturnData.TabIndex = 2;
            this.BtnGetSaleReturnData.Text = "Get Data";
            this.BtnGetSaleReturnData.UseVisualStyleBackColor = true;
            this.BtnGetSaleReturnData.Click += new System.EventHandler(this.BtnGetSaleData_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Left;
            this.label5.Location = new System.Drawing.Point(397, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 21);
            this.label5.TabIndex = 3;
            this.label5.Text = "        ";
            // 
            // TxtSaleReturnVoucherNo
            // 
            this.TxtSaleReturnVoucherNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSaleReturnVoucherNo.ContextMenuStrip = this.contextMenuBlank;
            this.TxtSaleReturnVoucherNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.TxtSaleReturnVoucherNo.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtSaleReturnVoucherNo.Location = new System.Drawing.Point(236, 0);
            this.TxtSaleReturnVoucherNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtSaleReturnVoucherNo.Name = "TxtSaleReturnVoucherNo";
            this.TxtSaleReturnVoucherNo.ShortcutsEnabled = false;
            this.TxtSaleReturnVoucherNo.Size = new System.Drawing.Size(161, 28);
            this.TxtSaleReturnVoucherNo.TabIndex = 1;
            this.TxtSaleReturnVoucherNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtSaleReturnVoucherNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSaleVoucherNo_KeyPress);
            this.TxtSaleReturnVoucherNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtSaleVoucherNo_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(236, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "Enter Sale Return Voucher No.    ";
            // 
            // LblSaleReturnBill_info
            // 
            this.LblSaleReturnBill_info.AutoSize = true;
            this.LblSaleReturnBill_info.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblSaleReturnBill_info.Location = new System.Drawing.Point(0, 153);
            this.LblSaleReturnBill_info.Name = "LblSaleReturnBill_info";
            this.LblSaleReturnBill_info.Size = new System.Drawing.Size(201, 21);
            this.LblSaleReturnBill_info.TabIndex = 1;
            this.LblSaleReturnBill_info.Text = "Voucher :  1 | Name :  Jordan";
            // 
            // PanelDateTime
            // 
            this.PanelDateTime.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelDateTime.Controls.Add(this.LblWarningMessage);
            this.PanelDateTime.Controls.Add(this.LblVoucherDateTime_Voucher);
            this.PanelDateTime.Controls.Add(this.DtPicVoucherDate);
            this.PanelDateTime.Controls.Add(this.label1);
            this.PanelDateTime.Controls.Add(this.LblSpace1);
            this.PanelDateTime.Controls.Add(this.LblVocNo);
            this.PanelDateTime.Controls.Add(this.label3);
            this.PanelDateTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelDateTime.Location = new System.Drawing.Point(0, 0);
            this.PanelDateTime.Name = "PanelDateTime";
            this.PanelDateTime.Size = new System.Drawing.Size(1753, 39);
            this.PanelDateTime.TabIndex = 0;
            // 
            // LblWarningMessage
            // 
            this.LblWarningMessage.AutoSize = true;
            this.LblWarningMessage.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblWarningMessage.Location = new System.Drawing.Point(1601, 0);
            this.LblWarningMessage.Name = "LblWarningMessage";
            this.LblWarningMessage.Size = new System.Drawing.Size(152, 21);
            this.LblWarningMessage.TabIndex = 4;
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
            this.groupBox1.Controls.Add(this.PanelDtView_SaleReturnValues);
            this.groupBox1.Controls.Add(this.PanelItemfeilds);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Location = new System.Drawing.Point(0, 174);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1753, 427);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sale Return Voucher Values";
            // 
            // PanelDtView_SaleReturnValues
            // 
            this.PanelDtView_SaleReturnValues.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelDtView_SaleReturnValues.Controls.Add(this.DTView_SaleReturnValues);
            this.PanelDtView_SaleReturnValues.Controls.Add(this.DTView_SaleReturnValuesTotal);
            this.PanelDtView_SaleReturnValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDtView_SaleReturnValues.Location = new System.Drawing.Point(3, 24);
            this.PanelDtView_SaleReturnValues.Name = "PanelDtView_SaleReturnValues";
            this.PanelDtView_SaleReturnValues.Size = new System.Drawing.Size(1747, 162);
            this.PanelDtView_SaleReturnValues.TabIndex = 0;
            this.PanelDtView_SaleReturnValues.TabStop = true;
            // 
            // DTView_SaleReturnValues
            // 
            this.DTView_SaleReturnValues.AllowUserToAddRows = false;
            this.DTView_SaleReturnValues.AllowUserToDeleteRows = false;
            this.DTView_SaleReturnValues.AllowUserToResizeColumns = false;
            this.DTView_SaleReturnValues.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTView_SaleReturnValues.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_SaleReturnValues.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DTView_SaleReturnValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_SaleReturnValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSrNo,
            this.ClmBtnAdd,
            this.ClmGroupName,
            this.ClmItemName,
            this.ClmQuantity,
            this.ClmUnitNameItem,
            this.ClmRate,
            this.ClmItemAmount,
            this.ClmDiscountPercent,
            this.ClmDiscountAmount,
            this.ClmNetAmountReturn,
            this.ClmMrp,
            this.ClmNarration,
            this.ClmBatchNo,
            this.ClmSerial1,
            this.ClmSerial2,
            this.ClmSize,
            this.ClmColor,
            this.ClmMfgDate,
            this.ClmExpDate,
            this.ClmPurchaseRate,
            this.ClmPicture,
            this.ClmBlank,
            this.ClmPrimaryKey});
            this.DTView_SaleReturnValues.ContextMenuStrip = this.ContextMenuStripConfigration;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_SaleReturnValues.DefaultCellStyle = dataGridViewCellStyle3;
            this.DTView_SaleReturnValues.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTView_SaleReturnValues.EnableHeadersVisualStyles = false;
            this.DTView_SaleReturnValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTView_SaleReturnValues.Location = new System.Drawing.Point(0, 0);
            this.DTView_SaleReturnValues.MultiSelect = false;
            this.DTView_SaleReturnValues.Name = "DTView_SaleReturnValues";
            this.DTView_SaleReturnValues.ReadOnly = true;
            this.DTView_SaleReturnValues.RowHeadersVisible = false;
            this.DTView_SaleReturnValues.RowHeadersWidth = 62;
            this.DTView_SaleReturnValues.RowTemplate.Height = 28;
            this.DTView_SaleReturnValues.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DTView_SaleReturnValues.ShowCellToolTips = false;
            this.DTView_SaleReturnValues.Size = new System.Drawing.Size(1747, 87);
            this.DTView_SaleReturnValues.StandardTab = true;
            this.DTView_SaleReturnValues.TabIndex = 0;
            this.DTView_SaleReturnValues.TabStop = false;
            this.DTView_SaleReturnValues.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_SaleReturnValues_CellClick);
            this.DTView_SaleReturnValues.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_SaleReturnValues_CellDoubleClick);
            this.DTView_SaleReturnValues.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DTView_SaleReturnValues_RowsAdded);
            this.DTView_SaleReturnValues.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DTView_SaleReturnValues_KeyDown);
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
            // ClmGroupName
            // 
            this.ClmGroupName.HeaderText = "Group";
            this.ClmGroupName.MinimumWidth = 8;
            this.ClmGroupName.Name = "ClmGroupName";
            this.ClmGroupName.ReadOnly = true;
            this.ClmGroupName.Width = 150;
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
            this.ClmRate.HeaderText = "Sale Rate";
            this.ClmRate.MinimumWidth = 8;
            this.ClmRate.Name = "ClmRate";
            this.ClmRate.ReadOnly = true;
            this.ClmRate.Width = 150;
            // 
            // ClmItemAmount
            // 
            this.ClmItemAmount.HeaderText = "Item Amount";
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
            // ClmPurchaseRate
            // 
            this.ClmPurchaseRate.HeaderText = "Purchase Rate";
            this.ClmPurchaseRate.MinimumWidth = 8;
            this.ClmPurchaseRate.Name = "ClmPurchaseRate";
            this.ClmPurchaseRate.ReadOnly = true;
            this.ClmPurchaseRate.Width = 150;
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
            // DTView_SaleReturnValuesTotal
            // 
            this.DTView_SaleReturnValuesTotal.AllowUserToAddRows = false;
            this.DTView_SaleReturnValuesTotal.AllowUserToDeleteRows = false;
            this.DTView_SaleReturnValuesTotal.AllowUserToResizeColumns = false;
            this.DTView_SaleReturnValuesTotal.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTView_SaleReturnValuesTotal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.DTView_SaleReturnValuesTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DTView_SaleReturnValuesTotal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DTView_SaleReturnValuesTotal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_SaleReturnValuesTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DTView_SaleReturnValuesTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_SaleReturnValuesTotal.ContextMenuStrip = this.ContextMenuStripConfigration;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_SaleReturnValuesTotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.DTView_SaleReturnValuesTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DTView_SaleReturnValuesTotal.EnableHeadersVisualStyles = false;
            this.DTView_SaleReturnValuesTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTView_SaleReturnValuesTotal.Location = new System.Drawing.Point(0, 123);
            this.DTView_SaleReturnValuesTotal.MultiSelect = false;
            this.DTView_SaleReturnValuesTotal.Name = "DTView_SaleReturnValuesTotal";
            this.DTView_SaleReturnValuesTotal.ReadOnly = true;
            this.DTView_SaleReturnValuesTotal.RowHeadersVisible = false;
            this.DTView_SaleReturnValuesTotal.RowHeadersWidth = 62;
            this.DTView_SaleReturnValuesTotal.RowTemplate.Height = 28;
            this.DTView_SaleReturnValuesTotal.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.DTView_SaleReturnValuesTotal.ShowCellToolTips = false;
            this.DTView_SaleReturnValuesTotal.Size = new System.Drawing.Size(1747, 39);
            this.DTView_SaleReturnValuesTotal.StandardTab = true;
            this.DTView_SaleReturnValuesTotal.TabIndex = 3;
            this.DTView_SaleReturnValuesTotal.TabStop = false;
            this.DTView_SaleReturnValuesTotal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DTViewTotal_Scroll);
            // 
            // PanelItemfeilds
            // 
            this.PanelItemfeilds.AllowDrop = true;
            this.PanelItemfeilds.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelItemfeilds.Controls.Add(this.PanelPictureBox);
            this.PanelItemfeilds.Controls.Add(this.BtnClearTextValues);
            this.PanelItemfeilds.Controls.Add(this.MfgdateTimePicker1);
            this.PanelItemfeilds.Controls.Add(this.LblExpDate);
            this.PanelItemfeilds.Controls.Add(this.LblUnitName);
            this.PanelItemfeilds.Controls.Add(this.ExpdateTimePicker2);
            this.PanelItemfeilds.Controls.Add(this.LblMfgDatelinkLabel);
            this.PanelItemfeilds.Controls.Add(this.LblExpDatelinkLabel);
            this.PanelItemfeilds.Controls.Add(this.LblMfgDate);
            this.PanelItemfeilds.Controls.Add(this.TxtSerialNo1);
            this.PanelItemfeilds.Controls.Add(this.LblTxtSerialNo1);
            this.PanelItemfeilds.Controls.Add(this.CmbColorStockItems);
            this.PanelItemfeilds.Controls.Add(this.LblTxtSerialNo2);
            this.PanelItemfeilds.Controls.Add(this.TxtSerialNo2);
            this.PanelItemfeilds.Controls.Add(this.CmbSizeStockItems);
            this.PanelItemfeilds.Controls.Add(this.LblColorCMBlinkLabel);
            this.PanelItemfeilds.Controls.Add(this.LblSizeCMBlinkLabel);
            this.PanelItemfeilds.Controls.Add(this.BtnAdd);
            this.PanelItemfeilds.Controls.Add(this.TxtSaleAmountValue);
            this.PanelItemfeilds.Controls.Add(this.label10);
            this.PanelItemfeilds.Controls.Add(this.label7);
            this.PanelItemfeilds.Controls.Add(this.LblTxtSaleRate);
            this.PanelItemfeilds.Controls.Add(this.TxtMRP);
            this.PanelItemfeilds.Controls.Add(this.label4);
            this.PanelItemfeilds.Controls.Add(this.LblTxtQuantityName);
            this.PanelItemfeilds.Controls.Add(this.TxtBarcode);
            this.PanelItemfeilds.Controls.Add(this.TxtStockItemName);
            this.PanelItemfeilds.Controls.Add(this.TxtQuantity);
            this.PanelItemfeilds.Controls.Add(this.TxtRate);
            this.PanelItemfeilds.Controls.Add(this.LblTxtRateName);
            this.PanelItemfeilds.Controls.Add(this.TxtNote_Item);
            this.PanelItemfeilds.Controls.Add(this.LblItemAmount);
            this.PanelItemfeilds.Controls.Add(this.TxtItemAmount);
            this.PanelItemfeilds.Controls.Add(this.TxtSaleRate);
            this.PanelItemfeilds.Controls.Add(this.LblTxtSaleAmountValue);
            this.PanelItemfeilds.Controls.Add(this.LblTxtMRP);
            this.PanelItemfeilds.Controls.Add(this.CmbGodown);
            this.PanelItemfeilds.Controls.Add(this.LblCmbGodown);
            this.PanelItemfeilds.Controls.Add(this.LblTxtBarcodeName);
            this.PanelItemfeilds.Controls.Add(this.CmbGodownRack);
            this.PanelItemfeilds.Controls.Add(this.LblCmbGodownRack);
            this.PanelItemfeilds.Controls.Add(this.LblTxtBatchNo);
            this.PanelItemfeilds.Controls.Add(this.TxtBatchNo);
            this.PanelItemfeilds.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelItemfeilds.Location = new System.Drawing.Point(3, 186);
            this.PanelItemfeilds.Name = "PanelItemfeilds";
            this.PanelItemfeilds.Size = new System.Drawing.Size(1747, 238);
            this.PanelItemfeilds.TabIndex = 1;
            this.PanelItemfeilds.TabStop = true;
            this.PanelItemfeilds.DragDrop += new System.Windows.Forms.DragEventHandler(this.PanelItemfeilds_DragDrop);
            this.PanelItemfeilds.DragEnter += new System.Windows.Forms.DragEventHandler(this.PanelItemfeilds_DragEnter);
            // 
            // PanelPictureBox
            // 
            this.PanelPictureBox.AllowDrop = true;
            this.PanelPictureBox.Controls.Add(this.PictureBox1);
            this.PanelPictureBox.Controls.Add(this.PanelPictureBoxUnder);
            this.PanelPictureBox.Controls.Add(this.label12);
            this.PanelPictureBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelPictureBox.Location = new System.Drawing.Point(1557, 0);
            this.PanelPictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelPictureBox.Name = "PanelPictureBox";
            this.PanelPictureBox.Size = new System.Drawing.Size(190, 238);
            this.PanelPictureBox.TabIndex = 23;
            this.PanelPictureBox.TabStop = true;
            this.PanelPictureBox.Leave += new System.EventHandler(this.PanelPictureBox_Leave);
            // 
            // PictureBox1
            // 
            this.PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox1.Location = new System.Drawing.Point(0, 30);
            this.PictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(190, 175);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            this.PictureBox1.DoubleClick += new System.EventHandler(this.PictureBox1_DoubleClick);
            // 
            // PanelPictureBoxUnder
            // 
            this.PanelPictureBoxUnder.Controls.Add(this.LinkLabelOldPicture);
            this.PanelPictureBoxUnder.Controls.Add(this.LinkLabelClearPicture);
            this.PanelPictureBoxUnder.Controls.Add(this.LinkLabelUploadPicture);
            this.PanelPictureBoxUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelPictureBoxUnder.Location = new System.Drawing.Point(0, 205);
            this.PanelPictureBoxUnder.Name = "PanelPictureBoxUnder";
            this.PanelPictureBoxUnder.Size = new System.Drawing.Size(190, 33);
            this.PanelPictureBoxUnder.TabIndex = 11;
            // 
            // LinkLabelOldPicture
            // 
            this.LinkLabelOldPicture.AutoSize = true;
            this.LinkLabelOldPicture.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LinkLabelOldPicture.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLabelOldPicture.LinkColor = System.Drawing.Color.Black;
            this.LinkLabelOldPicture.Location = new System.Drawing.Point(76, 5);
            this.LinkLabelOldPicture.Name = "LinkLabelOldPicture";
            this.LinkLabelOldPicture.Size = new System.Drawing.Size(41, 21);
            this.LinkLabelOldPicture.TabIndex = 1;
            this.LinkLabelOldPicture.TabStop = true;
            this.LinkLabelOldPicture.Text = "OLD";
            this.LinkLabelOldPicture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LinkLabelOldPicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelOldPicture_LinkClicked);
            // 
            // LinkLabelClearPicture
            // 
            this.LinkLabelClearPicture.AutoSize = true;
            this.LinkLabelClearPicture.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LinkLabelClearPicture.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLabelClearPicture.LinkColor = System.Drawing.Color.Black;
            this.LinkLabelClearPicture.Location = new System.Drawing.Point(130, 5);
            this.LinkLabelClearPicture.Name = "LinkLabelClearPicture";
            this.LinkLabelClearPicture.Size = new System.Drawing.Size(46, 21);
            this.LinkLabelClearPicture.TabIndex = 2;
            this.LinkLabelClearPicture.TabStop = true;
            this.LinkLabelClearPicture.Text = "Clear";
            this.LinkLabelClearPicture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LinkLabelClearPicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelClearPicture_LinkClicked);
            // 
            // LinkLabelUploadPicture
            // 
            this.LinkLabelUploadPicture.AutoSize = true;
            this.LinkLabelUploadPicture.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LinkLabelUploadPicture.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLabelUploadPicture.LinkColor = System.Drawing.Color.Black;
            this.LinkLabelUploadPicture.Location = new System.Drawing.Point(3, 5);
            this.LinkLabelUploadPicture.Name = "LinkLabelUploadPicture";
            this.LinkLabelUploadPicture.Size = new System.Drawing.Size(60, 21);
            this.LinkLabelUploadPicture.TabIndex = 0;
            this.LinkLabelUploadPicture.TabStop = true;
            this.LinkLabelUploadPicture.Text = "Upload";
            this.LinkLabelUploadPicture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LinkLabelUploadPicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelUploadPicture_LinkClicked);
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(190, 30);
            this.label12.TabIndex = 2;
            this.label12.Text = "Picture";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BtnClearTextValues
            // 
            this.BtnClearTextValues.AutoSize = true;
            this.BtnClearTextValues.Image = global::DorreLix.Properties.Resources.Refresh_16x16;
            this.BtnClearTextValues.Location = new System.Drawing.Point(1358, 155);
            this.BtnClearTextValues.Name = "BtnClearTextValues";
            this.BtnClearTextValues.Size = new System.Drawing.Size(156, 58);
            this.BtnClearTextValues.TabIndex = 19;
            this.BtnClearTextValues.TabStop = false;
            this.BtnClearTextValues.Text = "Clear";
            this.BtnClearTextValues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnClearTextValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClearTextValues.UseVisualStyleBackColor = true;
            this.BtnClearTextValues.Click += new System.EventHandler(this.BtnClearTextValues_Click);
            // 
            // MfgdateTimePicker1
            // 
            this.MfgdateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.MfgdateTimePicker1.Location = new System.Drawing.Point(843, 171);
            this.MfgdateTimePicker1.Name = "MfgdateTimePicker1";
            this.MfgdateTimePicker1.Size = new System.Drawing.Size(154, 28);
            this.MfgdateTimePicker1.TabIndex = 16;
            this.MfgdateTimePicker1.ValueChanged += new System.EventHandler(this.MfgdateTimePicker1_ValueChanged);
            // 
            // LblExpDate
            // 
            this.LblExpDate.AutoSize = true;
            this.LblExpDate.Location = new System.Drawing.Point(1034, 205);
            this.LblExpDate.Name = "LblExpDate";
            this.LblExpDate.Size = new System.Drawing.Size(94, 21);
            this.LblExpDate.TabIndex = 11;
            this.LblExpDate.Text = "21-07-2024";
            // 
            // LblUnitName
            // 
            this.LblUnitName.AutoSize = true;
            this.LblUnitName.Location = new System.Drawing.Point(374, 67);
            this.LblUnitName.Name = "LblUnitName";
            this.LblUnitName.Size = new System.Drawing.Size(39, 21);
            this.LblUnitName.TabIndex = 43;
            this.LblUnitName.Text = "Unit";
            // 
            // ExpdateTimePicker2
            // 
            this.ExpdateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ExpdateTimePicker2.Location = new System.Drawing.Point(1014, 171);
            this.ExpdateTimePicker2.Name = "ExpdateTimePicker2";
            this.ExpdateTimePicker2.Size = new System.Drawing.Size(154, 28);
            this.ExpdateTimePicker2.TabIndex = 17;
            this.ExpdateTimePicker2.ValueChanged += new System.EventHandler(this.ExpdateTimePicker2_ValueChanged);
            // 
            // LblMfgDatelinkLabel
            // 
            this.LblMfgDatelinkLabel.AutoSize = true;
            this.LblMfgDatelinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblMfgDatelinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblMfgDatelinkLabel.LinkColor = System.Drawing.Color.Black;
            this.LblMfgDatelinkLabel.Location = new System.Drawing.Point(879, 143);
            this.LblMfgDatelinkLabel.Name = "LblMfgDatelinkLabel";
            this.LblMfgDatelinkLabel.Size = new System.Drawing.Size(77, 21);
            this.LblMfgDatelinkLabel.TabIndex = 16;
            this.LblMfgDatelinkLabel.TabStop = true;
            this.LblMfgDatelinkLabel.Text = "Mfg. Date";
            this.LblMfgDatelinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblMfgDatelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblMfgDatelinkLabel_LinkClicked);
            // 
            // LblExpDatelinkLabel
            // 
            this.LblExpDatelinkLabel.AutoSize = true;
            this.LblExpDatelinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblExpDatelinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblExpDatelinkLabel.LinkColor = System.Drawing.Color.Black;
            this.LblExpDatelinkLabel.Location = new System.Drawing.Point(1040, 143);
            this.LblExpDatelinkLabel.Name = "LblExpDatelinkLabel";
            this.LblExpDatelinkLabel.Size = new System.Drawing.Size(73, 21);
            this.LblExpDatelinkLabel.TabIndex = 17;
            this.LblExpDatelinkLabel.TabStop = true;
            this.LblExpDatelinkLabel.Text = "Exp. Date";
            this.LblExpDatelinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblExpDatelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblExpDatelinkLabel_LinkClicked);
            // 
            // LblMfgDate
            // 
            this.LblMfgDate.AutoSize = true;
            this.LblMfgDate.Location = new System.Drawing.Point(861, 205);
            this.LblMfgDate.Name = "LblMfgDate";
            this.LblMfgDate.Size = new System.Drawing.Size(94, 21);
            this.LblMfgDate.TabIndex = 11;
            this.LblMfgDate.Text = "21-07-2024";
            // 
            // TxtSerialNo1
            // 
            this.TxtSerialNo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSerialNo1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtSerialNo1.Location = new System.Drawing.Point(175, 171);
            this.TxtSerialNo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtSerialNo1.Name = "TxtSerialNo1";
            this.TxtSerialNo1.ShortcutsEnabled = false;
            this.TxtSerialNo1.Size = new System.Drawing.Size(155, 28);
            this.TxtSerialNo1.TabIndex = 12;
            this.TxtSerialNo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblTxtSerialNo1
            // 
            this.LblTxtSerialNo1.AutoSize = true;
            this.LblTxtSerialNo1.Location = new System.Drawing.Point(208, 143);
            this.LblTxtSerialNo1.Name = "LblTxtSerialNo1";
            this.LblTxtSerialNo1.Size = new System.Drawing.Size(90, 21);
            this.LblTxtSerialNo1.TabIndex = 11;
            this.LblTxtSerialNo1.Text = "Serial No. 1";
            // 
            // CmbColorStockItems
            // 
            this.CmbColorStockItems.ContextMenuStrip = this.contextMenuBlank;
            this.CmbColorStockItems.FormattingEnabled = true;
            this.CmbColorStockItems.Location = new System.Drawing.Point(672, 171);
            this.CmbColorStockItems.Name = "CmbColorStockItems";
            this.CmbColorStockItems.Size = new System.Drawing.Size(154, 29);
            this.CmbColorStockItems.TabIndex = 15;
            this.CmbColorStockItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbColorStockItems_KeyDown);
            this.CmbColorStockItems.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbColorStockItems_KeyUp);
            this.CmbColorStockItems.Leave += new System.EventHandler(this.CmbColorStockItems_Leave);
            // 
            // LblTxtSerialNo2
            // 
            this.LblTxtSerialNo2.AutoSize = true;
            this.LblTxtSerialNo2.Location = new System.Drawing.Point(374, 143);
            this.LblTxtSerialNo2.Name = "LblTxtSerialNo2";
            this.LblTxtSerialNo2.Size = new System.Drawing.Size(90, 21);
            this.LblTxtSerialNo2.TabIndex = 11;
            this.LblTxtSerialNo2.Text = "Serial No. 2";
            // 
            // TxtSerialNo2
            // 
            this.TxtSerialNo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSerialNo2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtSerialNo2.Location = new System.Drawing.Point(342, 171);
            this.TxtSerialNo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtSerialNo2.Name = "TxtSerialNo2";
            this.TxtSerialNo2.ShortcutsEnabled = false;
            this.TxtSerialNo2.Size = new System.Drawing.Size(155, 28);
            this.TxtSerialNo2.TabIndex = 13;
            this.TxtSerialNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CmbSizeStockItems
            // 
            this.CmbSizeStockItems.ContextMenuStrip = this.contextMenuBlank;
            this.CmbSizeStockItems.FormattingEnabled = true;
            this.CmbSizeStockItems.Location = new System.Drawing.Point(505, 171);
            this.CmbSizeStockItems.Name = "CmbSizeStockItems";
            this.CmbSizeStockItems.Size = new System.Drawing.Size(160, 29);
            this.CmbSizeStockItems.TabIndex = 14;
            this.CmbSizeStockItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbSizeStockItems_KeyDown);
            this.CmbSizeStockItems.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbSizeStockItems_KeyUp);
            this.CmbSizeStockItems.Leave += new System.EventHandler(this.CmbSizeStockItems_Leave);
            // 
            // LblColorCMBlinkLabel
            // 
            this.LblColorCMBlinkLabel.AutoSize = true;
            this.LblColorCMBlinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblColorCMBlinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblColorCMBlinkLabel.LinkColor = System.Drawing.Color.Black;
            this.LblColorCMBlinkLabel.Location = new System.Drawing.Point(705, 143);
            this.LblColorCMBlinkLabel.Name = "LblColorCMBlinkLabel";
            this.LblColorCMBlinkLabel.Size = new System.Drawing.Size(57, 21);
            this.LblColorCMBlinkLabel.TabIndex = 15;
            this.LblColorCMBlinkLabel.TabStop = true;
            this.LblColorCMBlinkLabel.Text = "Colour";
            this.LblColorCMBlinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblColorCMBlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblColorCMBlinkLabel_LinkClicked);
            // 
            // LblSizeCMBlinkLabel
            // 
            this.LblSizeCMBlinkLabel.AutoSize = true;
            this.LblSizeCMBlinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblSizeCMBlinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblSizeCMBlinkLabel.LinkColor = System.Drawing.Color.Black;
            this.LblSizeCMBlinkLabel.Location = new System.Drawing.Point(563, 143);
            this.LblSizeCMBlinkLabel.Name = "LblSizeCMBlinkLabel";
            this.LblSizeCMBlinkLabel.Size = new System.Drawing.Size(38, 21);
            this.LblSizeCMBlinkLabel.TabIndex = 14;
            this.LblSizeCMBlinkLabel.TabStop = true;
            this.LblSizeCMBlinkLabel.Text = "Size";
            this.LblSizeCMBlinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblSizeCMBlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblSizeCMBlinkLabel_LinkClicked);
            // 
            // BtnAdd
            // 
            this.BtnAdd.ContextMenuStrip = this.contextMenuBlank;
            this.BtnAdd.Image = global::DorreLix.Properties.Resources.Check_16x16;
            this.BtnAdd.Location = new System.Drawing.Point(1185, 155);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(156, 58);
            this.BtnAdd.TabIndex = 18;
            this.BtnAdd.Text = "ADD";
            this.BtnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnAdd.UseVisualStyleBackColor = true;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            this.BtnAdd.Leave += new System.EventHandler(this.BtnAdd_Leave);
            // 
            // TxtSaleAmountValue
            // 
            this.TxtSaleAmountValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSaleAmountValue.Location = new System.Drawing.Point(1014, 35);
            this.TxtSaleAmountValue.Name = "TxtSaleAmountValue";
            this.TxtSaleAmountValue.ShortcutsEnabled = false;
            this.TxtSaleAmountValue.Size = new System.Drawing.Size(155, 28);
            this.TxtSaleAmountValue.TabIndex = 5;
            this.TxtSaleAmountValue.TabStop = false;
            this.TxtSaleAmountValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtSaleAmountValue.Enter += new System.EventHandler(this.TxtSaleAmountValue_Enter);
            this.TxtSaleAmountValue.Leave += new System.EventHandler(this.TxtSaleAmountValue_Leave);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(496, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 25);
            this.label10.TabIndex = 12;
            this.label10.Text = "*";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(291, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 25);
            this.label7.TabIndex = 12;
            this.label7.Text = "*";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblTxtSaleRate
            // 
            this.LblTxtSaleRate.AutoSize = true;
            this.LblTxtSaleRate.Location = new System.Drawing.Point(879, 10);
            this.LblTxtSaleRate.Name = "LblTxtSaleRate";
            this.LblTxtSaleRate.Size = new System.Drawing.Size(74, 21);
            this.LblTxtSaleRate.TabIndex = 18;
            this.LblTxtSaleRate.Text = "Sale Rate";
            // 
            // TxtMRP
            // 
            this.TxtMRP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtMRP.Location = new System.Drawing.Point(1185, 35);
            this.TxtMRP.Name = "TxtMRP";
            this.TxtMRP.ShortcutsEnabled = false;
            this.TxtMRP.Size = new System.Drawing.Size(155, 28);
            this.TxtMRP.TabIndex = 6;
            this.TxtMRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtMRP.Enter += new System.EventHandler(this.TxtMRP_Enter);
            this.TxtMRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMRP_KeyPress);
            this.TxtMRP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtMRP_KeyUp);
            this.TxtMRP.Leave += new System.EventHandler(this.TxtMRP_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(89, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 21);
            this.label4.TabIndex = 11;
            this.label4.Text = "Item Name";
            // 
            // LblTxtQuantityName
            // 
            this.LblTxtQuantityName.AutoSize = true;
            this.LblTxtQuantityName.Location = new System.Drawing.Point(321, 10);
            this.LblTxtQuantityName.Name = "LblTxtQuantityName";
            this.LblTxtQuantityName.Size = new System.Drawing.Size(70, 21);
            this.LblTxtQuantityName.TabIndex = 11;
            this.LblTxtQuantityName.Text = "Quantity";
            // 
            // TxtBarcode
            // 
            this.TxtBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBarcode.Location = new System.Drawing.Point(1185, 102);
            this.TxtBarcode.Name = "TxtBarcode";
            this.TxtBarcode.ShortcutsEnabled = false;
            this.TxtBarcode.Size = new System.Drawing.Size(155, 28);
            this.TxtBarcode.TabIndex = 10;
            this.TxtBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtBarcode.Enter += new System.EventHandler(this.TxtBarcode_Enter);
            this.TxtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBarcode_KeyPress);
            this.TxtBarcode.Leave += new System.EventHandler(this.TxtBarcode_Leave);
            // 
            // TxtStockItemName
            // 
            this.TxtStockItemName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtStockItemName.ContextMenuStrip = this.contextMenuBlank;
            this.TxtStockItemName.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtStockItemName.Location = new System.Drawing.Point(14, 35);
            this.TxtStockItemName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtStockItemName.Name = "TxtStockItemName";
            this.TxtStockItemName.ShortcutsEnabled = false;
            this.TxtStockItemName.Size = new System.Drawing.Size(248, 28);
            this.TxtStockItemName.TabIndex = 0;
            this.TxtStockItemName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtQuantity
            // 
            this.TxtQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtQuantity.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtQuantity.Location = new System.Drawing.Point(274, 35);
            this.TxtQuantity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtQuantity.Name = "TxtQuantity";
            this.TxtQuantity.ShortcutsEnabled = false;
            this.TxtQuantity.Size = new System.Drawing.Size(155, 28);
            this.TxtQuantity.TabIndex = 1;
            this.TxtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtQuantity.Enter += new System.EventHandler(this.TxtQuantity_Enter);
            this.TxtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtQuantity_KeyPress);
            this.TxtQuantity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtQuantity_KeyUp);
            this.TxtQuantity.Leave += new System.EventHandler(this.TxtQuantity_Leave);
            // 
            // TxtRate
            // 
            this.TxtRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtRate.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtRate.Location = new System.Drawing.Point(467, 35);
            this.TxtRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtRate.Name = "TxtRate";
            this.TxtRate.ShortcutsEnabled = false;
            this.TxtRate.Size = new System.Drawing.Size(155, 28);
            this.TxtRate.TabIndex = 2;
            this.TxtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtRate.Enter += new System.EventHandler(this.TxtRate_Enter);
            this.TxtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRate_KeyPress);
            this.TxtRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtRate_KeyUp);
            this.TxtRate.Leave += new System.EventHandler(this.TxtRate_Leave);
            // 
            // LblTxtRateName
            // 
            this.LblTxtRateName.AutoSize = true;
            this.LblTxtRateName.Location = new System.Drawing.Point(526, 10);
            this.LblTxtRateName.Name = "LblTxtRateName";
            this.LblTxtRateName.Size = new System.Drawing.Size(41, 21);
            this.LblTxtRateName.TabIndex = 11;
            this.LblTxtRateName.Text = "Rate";
            // 
            // TxtNote_Item
            // 
            this.TxtNote_Item.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtNote_Item.ContextMenuStrip = this.contextMenuBlank;
            this.TxtNote_Item.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtNote_Item.Location = new System.Drawing.Point(14, 102);
            this.TxtNote_Item.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtNote_Item.Name = "TxtNote_Item";
            this.TxtNote_Item.ShortcutsEnabled = false;
            this.TxtNote_Item.Size = new System.Drawing.Size(812, 28);
            this.TxtNote_Item.TabIndex = 7;
            this.TxtNote_Item.Click += new System.EventHandler(this.TxtNote_Item_Click);
            this.TxtNote_Item.Enter += new System.EventHandler(this.TxtNote_Item_Enter);
            this.TxtNote_Item.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtNote_Item_KeyDown);
            this.TxtNote_Item.Leave += new System.EventHandler(this.TxtNote_Item_Leave);
            // 
            // LblItemAmount
            // 
            this.LblItemAmount.AutoSize = true;
            this.LblItemAmount.Location = new System.Drawing.Point(693, 10);
            this.LblItemAmount.Name = "LblItemAmount";
            this.LblItemAmount.Size = new System.Drawing.Size(101, 21);
            this.LblItemAmount.TabIndex = 11;
            this.LblItemAmount.Text = "Item Amount";
            // 
            // TxtItemAmount
            // 
            this.TxtItemAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtItemAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtItemAmount.Location = new System.Drawing.Point(671, 35);
            this.TxtItemAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtItemAmount.Name = "TxtItemAmount";
            this.TxtItemAmount.ShortcutsEnabled = false;
            this.TxtItemAmount.Size = new System.Drawing.Size(155, 28);
            this.TxtItemAmount.TabIndex = 3;
            this.TxtItemAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtItemAmount.Enter += new System.EventHandler(this.TxtItemAmount_Enter);
            this.TxtItemAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtItemAmount_KeyPress);
            this.TxtItemAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtItemAmount_KeyUp);
            this.TxtItemAmount.Leave += new System.EventHandler(this.TxtItemAmount_Leave);
            // 
            // TxtSaleRate
            // 
            this.TxtSaleRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSaleRate.Location = new System.Drawing.Point(843, 35);
            this.TxtSaleRate.Name = "TxtSaleRate";
            this.TxtSaleRate.ShortcutsEnabled = false;
            this.TxtSaleRate.Size = new System.Drawing.Size(155, 28);
            this.TxtSaleRate.TabIndex = 4;
            this.TxtSaleRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtSaleRate.TextChanged += new System.EventHandler(this.TxtSaleRate_TextChanged);
            this.TxtSaleRate.Enter += new System.EventHandler(this.TxtSaleRate_Enter);
            this.TxtSaleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSaleRate_KeyPress);
            this.TxtSaleRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtSaleRate_KeyUp);
            this.TxtSaleRate.Leave += new System.EventHandler(this.TxtSaleRate_Leave);
            // 
            // LblTxtSaleAmountValue
            // 
            this.LblTxtSaleAmountValue.AutoSize = true;
            this.LblTxtSaleAmountValue.Location = new System.Drawing.Point(1034, 10);
            this.LblTxtSaleAmountValue.Name = "LblTxtSaleAmountValue";
            this.LblTxtSaleAmountValue.Size = new System.Drawing.Size(99, 21);
            this.LblTxtSaleAmountValue.TabIndex = 18;
            this.LblTxtSaleAmountValue.Text = "Sale Amount";
            // 
            // LblTxtMRP
            // 
            this.LblTxtMRP.AutoSize = true;
            this.LblTxtMRP.Location = new System.Drawing.Point(1241, 10);
            this.LblTxtMRP.Name = "LblTxtMRP";
            this.LblTxtMRP.Size = new System.Drawing.Size(43, 21);
            this.LblTxtMRP.TabIndex = 18;
            this.LblTxtMRP.Text = "MRP";
            // 
            // CmbGodown
            // 
            this.CmbGodown.ContextMenuStrip = this.contextMenuBlank;
            this.CmbGodown.FormattingEnabled = true;
            this.CmbGodown.Location = new System.Drawing.Point(843, 102);
            this.CmbGodown.Name = "CmbGodown";
            this.CmbGodown.Size = new System.Drawing.Size(154, 29);
            this.CmbGodown.TabIndex = 8;
            this.CmbGodown.SelectedIndexChanged += new System.EventHandler(this.CmbGodown_SelectedIndexChanged);
            this.CmbGodown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbGodown_KeyUp);
            this.CmbGodown.Leave += new System.EventHandler(this.CmbGodown_Leave);
            // 
            // LblCmbGodown
            // 
            this.LblCmbGodown.AutoSize = true;
            this.LblCmbGodown.Location = new System.Drawing.Point(885, 76);
            this.LblCmbGodown.Name = "LblCmbGodown";
            this.LblCmbGodown.Size = new System.Drawing.Size(69, 21);
            this.LblCmbGodown.TabIndex = 11;
            this.LblCmbGodown.Text = "Godown";
            // 
            // LblTxtBarcodeName
            // 
            this.LblTxtBarcodeName.AutoSize = true;
            this.LblTxtBarcodeName.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblTxtBarcodeName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblTxtBarcodeName.LinkColor = System.Drawing.Color.Black;
            this.LblTxtBarcodeName.Location = new System.Drawing.Point(1227, 76);
            this.LblTxtBarcodeName.Name = "LblTxtBarcodeName";
            this.LblTxtBarcodeName.Size = new System.Drawing.Size(66, 21);
            this.LblTxtBarcodeName.TabIndex = 10;
            this.LblTxtBarcodeName.TabStop = true;
            this.LblTxtBarcodeName.Text = "Barcode";
            this.LblTxtBarcodeName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblTxtBarcodeName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblTxtBarcodeName_LinkClicked);
            // 
            // CmbGodownRack
            // 
            this.CmbGodownRack.ContextMenuStrip = this.contextMenuBlank;
            this.CmbGodownRack.FormattingEnabled = true;
            this.CmbGodownRack.Location = new System.Drawing.Point(1014, 102);
            this.CmbGodownRack.Name = "CmbGodownRack";
            this.CmbGodownRack.Size = new System.Drawing.Size(154, 29);
            this.CmbGodownRack.TabIndex = 9;
            this.CmbGodownRack.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbGodownRack_KeyUp);
            this.CmbGodownRack.Leave += new System.EventHandler(this.CmbGodownRack_Leave);
            // 
            // LblCmbGodownRack
            // 
            this.LblCmbGodownRack.AutoSize = true;
            this.LblCmbGodownRack.Location = new System.Drawing.Point(1068, 76);
            this.LblCmbGodownRack.Name = "LblCmbGodownRack";
            this.LblCmbGodownRack.Size = new System.Drawing.Size(43, 21);
            this.LblCmbGodownRack.TabIndex = 11;
            this.LblCmbGodownRack.Text = "Rack";
            // 
            // LblTxtBatchNo
            // 
            this.LblTxtBatchNo.AutoSize = true;
            this.LblTxtBatchNo.Location = new System.Drawing.Point(51, 143);
            this.LblTxtBatchNo.Name = "LblTxtBatchNo";
            this.LblTxtBatchNo.Size = new System.Drawing.Size(76, 21);
            this.LblTxtBatchNo.TabIndex = 11;
            this.LblTxtBatchNo.Text = "Batch No.";
            // 
            // TxtBatchNo
            // 
            this.TxtBatchNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBatchNo.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtBatchNo.Location = new System.Drawing.Point(14, 171);
            this.TxtBatchNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtBatchNo.Name = "TxtBatchNo";
            this.TxtBatchNo.ShortcutsEnabled = false;
            this.TxtBatchNo.Size = new System.Drawing.Size(155, 28);
            this.TxtBatchNo.TabIndex = 11;
            this.TxtBatchNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DTView_AddData_inStockTotal
            // 
            this.DTView_AddData_inStockTotal.AllowUserToAddRows = false;
            this.DTView_AddData_inStockTotal.AllowUserToDeleteRows = false;
            this.DTView_AddData_inStockTotal.AllowUserToResizeColumns = false;
            this.DTView_AddData_inStockTotal.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTView_AddData_inStockTotal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.DTView_AddData_inStockTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DTView_AddData_inStockTotal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DTView_AddData_inStockTotal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_AddData_inStockTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.DTView_AddData_inStockTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_AddData_inStockTotal.ContextMenuStrip = this.ContextMenuStripConfigration;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_AddData_inStockTotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.DTView_AddData_inStockTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DTView_AddData_inStockTotal.EnableHeadersVisualStyles = false;
            this.DTView_AddData_inStockTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTView_AddData_inStockTotal.Location = new System.Drawing.Point(0, 59);
            this.DTView_AddData_inStockTotal.MultiSelect = false;
            this.DTView_AddData_inStockTotal.Name = "DTView_AddData_inStockTotal";
            this.DTView_AddData_inStockTotal.ReadOnly = true;
            this.DTView_AddData_inStockTotal.RowHeadersVisible = false;
            this.DTView_AddData_inStockTotal.RowHeadersWidth = 62;
            this.DTView_AddData_inStockTotal.RowTemplate.Height = 28;
            this.DTView_AddData_inStockTotal.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.DTView_AddData_inStockTotal.ShowCellToolTips = false;
            this.DTView_AddData_inStockTotal.Size = new System.Drawing.Size(1757, 39);
            this.DTView_AddData_inStockTotal.StandardTab = true;
            this.DTView_AddData_inStockTotal.TabIndex = 3;
            this.DTView_AddData_inStockTotal.TabStop = false;
            this.DTView_AddData_inStockTotal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DTView_AddData_inStockTotal_Scroll);
            // 
            // PanelDtView_AddDatainStock
            // 
            this.PanelDtView_AddDatainStock.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelDtView_AddDatainStock.Controls.Add(this.DTView_AddData_inStock);
            this.PanelDtView_AddDatainStock.Controls.Add(this.DTView_AddData_inStockTotal);
            this.PanelDtView_AddDatainStock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelDtView_AddDatainStock.Location = new System.Drawing.Point(0, 628);
            this.PanelDtView_AddDatainStock.Name = "PanelDtView_AddDatainStock";
            this.PanelDtView_AddDatainStock.Size = new System.Drawing.Size(1757, 98);
            this.PanelDtView_AddDatainStock.TabIndex = 5;
            this.PanelDtView_AddDatainStock.TabStop = true;
            // 
            // DTView_AddData_inStock
            // 
            this.DTView_AddData_inStock.AllowUserToAddRows = false;
            this.DTView_AddData_inStock.AllowUserToDeleteRows = false;
            this.DTView_AddData_inStock.AllowUserToResizeColumns = false;
            this.DTView_AddData_inStock.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTView_AddData_inStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_AddData_inStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.DTView_AddData_inStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_AddData_inStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSrNo_AddinStock,
            this.ClmBtnDelete,
            this.ClmIsBarcodeUserGenrated_AddinStock,
            this.ClmBarcodeMainID_AddinStock,
            this.ClmBarcodeMainID_SaleRetrunOLD_AddinStock,
            this.ClmUserBarcode_SaleRetrunOLD_AddinStock,
            this.ClmPrimaryKeyID_AddinStock,
            this.ClmBarcodeUser_AddinStock,
            this.ClmGroupName_AddinStock,
            this.ClmItemName_AddinStock,
            this.ClmQuantity_AddinStock,
            this.ClmUnitName_AddinStock,
            this.ClmRate_AddinStock,
            this.ClmItemAmount_AddinStock,
            this.ClmSaleRate_AddinStock,
            this.ClmSaleAmount_AddinStock,
            this.ClmMrp_AddinStock,
            this.ClmNarration_AddinStock,
            this.ClmGodownName_AddinStock,
            this.ClmGodownRackName_AddinStock,
            this.ClmBarcodeUser2_AddinStock,
            this.ClmUserBarcodeCreate_Information,
            this.ClmBatchNo_AddinStock,
            this.ClmSerialNo1_AddinStock,
            this.ClmSerialNo2_AddinStock,
            this.ClmSizeName_AddinStock,
            this.ClmColorName_AddinStock,
            this.ClmMfgDate_AddinStock,
            this.ClmExpDate_AddinStock,
            this.ClmPicture_AddinStock,
            this.ClmBlankWhiteSpace__AddinStock});
            this.DTView_AddData_inStock.ContextMenuStrip = this.ContextMenuStripConfigration;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_AddData_inStock.DefaultCellStyle = dataGridViewCellStyle12;
            this.DTView_AddData_inStock.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTView_AddData_inStock.EnableHeadersVisualStyles = false;
            this.DTView_AddData_inStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTView_AddData_inStock.Location = new System.Drawing.Point(0, 0);
            this.DTView_AddData_inStock.MultiSelect = false;
            this.DTView_AddData_inStock.Name = "DTView_AddData_inStock";
            this.DTView_AddData_inStock.ReadOnly = true;
            this.DTView_AddData_inStock.RowHeadersVisible = false;
            this.DTView_AddData_inStock.RowHeadersWidth = 62;
            this.DTView_AddData_inStock.RowTemplate.Height = 28;
            this.DTView_AddData_inStock.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DTView_AddData_inStock.ShowCellToolTips = false;
            this.DTView_AddData_inStock.Size = new System.Drawing.Size(1757, 52);
            this.DTView_AddData_inStock.StandardTab = true;
            this.DTView_AddData_inStock.TabIndex = 4;
            this.DTView_AddData_inStock.TabStop = false;
            this.DTView_AddData_inStock.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_AddData_inStock_CellClick);
            this.DTView_AddData_inStock.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_AddData_inStock_CellDoubleClick);
            this.DTView_AddData_inStock.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DTView_AddData_inStock_RowsAdded);
            this.DTView_AddData_inStock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DTView_AddData_inStock_KeyDown);
            // 
            // ClmSrNo_AddinStock
            // 
            this.ClmSrNo_AddinStock.HeaderText = "Sr";
            this.ClmSrNo_AddinStock.MinimumWidth = 8;
            this.ClmSrNo_AddinStock.Name = "ClmSrNo_AddinStock";
            this.ClmSrNo_AddinStock.ReadOnly = true;
            this.ClmSrNo_AddinStock.Width = 150;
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
            // ClmIsBarcodeUserGenrated_AddinStock
            // 
            this.ClmIsBarcodeUserGenrated_AddinStock.HeaderText = "IS User Barcode";
            this.ClmIsBarcodeUserGenrated_AddinStock.MinimumWidth = 8;
            this.ClmIsBarcodeUserGenrated_AddinStock.Name = "ClmIsBarcodeUserGenrated_AddinStock";
            this.ClmIsBarcodeUserGenrated_AddinStock.ReadOnly = true;
            this.ClmIsBarcodeUserGenrated_AddinStock.Width = 150;
            // 
            // ClmBarcodeMainID_AddinStock
            // 
            this.ClmBarcodeMainID_AddinStock.HeaderText = "BarcodeMainID";
            this.ClmBarcodeMainID_AddinStock.MinimumWidth = 8;
            this.ClmBarcodeMainID_AddinStock.Name = "ClmBarcodeMainID_AddinStock";
            this.ClmBarcodeMainID_AddinStock.ReadOnly = true;
            this.ClmBarcodeMainID_AddinStock.Width = 150;
            // 
            // ClmBarcodeMainID_SaleRetrunOLD_AddinStock
            // 
            this.ClmBarcodeMainID_SaleRetrunOLD_AddinStock.HeaderText = "OLDBarcodeMainID";
            this.ClmBarcodeMainID_SaleRetrunOLD_AddinStock.MinimumWidth = 8;
            this.ClmBarcodeMainID_SaleRetrunOLD_AddinStock.Name = "ClmBarcodeMainID_SaleRetrunOLD_AddinStock";
            this.ClmBarcodeMainID_SaleRetrunOLD_AddinStock.ReadOnly = true;
            this.ClmBarcodeMainID_SaleRetrunOLD_AddinStock.Width = 150;
            // 
            // ClmUserBarcode_SaleRetrunOLD_AddinStock
            // 
            this.ClmUserBarcode_SaleRetrunOLD_AddinStock.HeaderText = "OLDUserBarcode";
            this.ClmUserBarcode_SaleRetrunOLD_AddinStock.MinimumWidth = 8;
            this.ClmUserBarcode_SaleRetrunOLD_AddinStock.Name = "ClmUserBarcode_SaleRetrunOLD_AddinStock";
            this.ClmUserBarcode_SaleRetrunOLD_AddinStock.ReadOnly = true;
            this.ClmUserBarcode_SaleRetrunOLD_AddinStock.Width = 150;
            // 
            // ClmPrimaryKeyID_AddinStock
            // 
            this.ClmPrimaryKeyID_AddinStock.HeaderText = "PrimaryKeyID";
            this.ClmPrimaryKeyID_AddinStock.MinimumWidth = 8;
            this.ClmPrimaryKeyID_AddinStock.Name = "ClmPrimaryKeyID_AddinStock";
            this.ClmPrimaryKeyID_AddinStock.ReadOnly = true;
            this.ClmPrimaryKeyID_AddinStock.Width = 150;
            // 
            // ClmBarcodeUser_AddinStock
            // 
            this.ClmBarcodeUser_AddinStock.HeaderText = "Barcode";
            this.ClmBarcodeUser_AddinStock.MinimumWidth = 8;
            this.ClmBarcodeUser_AddinStock.Name = "ClmBarcodeUser_AddinStock";
            this.ClmBarcodeUser_AddinStock.ReadOnly = true;
            this.ClmBarcodeUser_AddinStock.Width = 150;
            // 
            // ClmGroupName_AddinStock
            // 
            this.ClmGroupName_AddinStock.HeaderText = "Group";
            this.ClmGroupName_AddinStock.MinimumWidth = 8;
            this.ClmGroupName_AddinStock.Name = "ClmGroupName_AddinStock";
            this.ClmGroupName_AddinStock.ReadOnly = true;
            this.ClmGroupName_AddinStock.Width = 150;
            // 
            // ClmItemName_AddinStock
            // 
            this.ClmItemName_AddinStock.HeaderText = "Item";
            this.ClmItemName_AddinStock.MinimumWidth = 8;
            this.ClmItemName_AddinStock.Name = "ClmItemName_AddinStock";
            this.ClmItemName_AddinStock.ReadOnly = true;
            this.ClmItemName_AddinStock.Width = 150;
            // 
            // ClmQuantity_AddinStock
            // 
            this.ClmQuantity_AddinStock.HeaderText = "Quantity";
            this.ClmQuantity_AddinStock.MinimumWidth = 8;
            this.ClmQuantity_AddinStock.Name = "ClmQuantity_AddinStock";
            this.ClmQuantity_AddinStock.ReadOnly = true;
            this.ClmQuantity_AddinStock.Width = 150;
            // 
            // ClmUnitName_AddinStock
            // 
            this.ClmUnitName_AddinStock.HeaderText = "Unit";
            this.ClmUnitName_AddinStock.MinimumWidth = 8;
            this.ClmUnitName_AddinStock.Name = "ClmUnitName_AddinStock";
            this.ClmUnitName_AddinStock.ReadOnly = true;
            this.ClmUnitName_AddinStock.Width = 150;
            // 
            // ClmRate_AddinStock
            // 
            this.ClmRate_AddinStock.HeaderText = "Rate";
            this.ClmRate_AddinStock.MinimumWidth = 8;
            this.ClmRate_AddinStock.Name = "ClmRate_AddinStock";
            this.ClmRate_AddinStock.ReadOnly = true;
            this.ClmRate_AddinStock.Width = 150;
            // 
            // ClmItemAmount_AddinStock
            // 
            this.ClmItemAmount_AddinStock.HeaderText = "Amount";
            this.ClmItemAmount_AddinStock.MinimumWidth = 8;
            this.ClmItemAmount_AddinStock.Name = "ClmItemAmount_AddinStock";
            this.ClmItemAmount_AddinStock.ReadOnly = true;
            this.ClmItemAmount_AddinStock.Width = 150;
            // 
            // ClmSaleRate_AddinStock
            // 
            this.ClmSaleRate_AddinStock.HeaderText = "Sale Rate";
            this.ClmSaleRate_AddinStock.MinimumWidth = 8;
            this.ClmSaleRate_AddinStock.Name = "ClmSaleRate_AddinStock";
            this.ClmSaleRate_AddinStock.ReadOnly = true;
            this.ClmSaleRate_AddinStock.Width = 150;
            // 
            // ClmSaleAmount_AddinStock
            // 
            this.ClmSaleAmount_AddinStock.HeaderText = "Sale Amount";
            this.ClmSaleAmount_AddinStock.MinimumWidth = 8;
            this.ClmSaleAmount_AddinStock.Name = "ClmSaleAmount_AddinStock";
            this.ClmSaleAmount_AddinStock.ReadOnly = true;
            this.ClmSaleAmount_AddinStock.Width = 150;
            // 
            // ClmMrp_AddinStock
            // 
            this.ClmMrp_AddinStock.HeaderText = "MRP";
            this.ClmMrp_AddinStock.MinimumWidth = 8;
            this.ClmMrp_AddinStock.Name = "ClmMrp_AddinStock";
            this.ClmMrp_AddinStock.ReadOnly = true;
            this.ClmMrp_AddinStock.Width = 150;
            // 
            // ClmNarration_AddinStock
            // 
            this.ClmNarration_AddinStock.HeaderText = "Narration Item";
            this.ClmNarration_AddinStock.MinimumWidth = 8;
            this.ClmNarration_AddinStock.Name = "ClmNarration_AddinStock";
            this.ClmNarration_AddinStock.ReadOnly = true;
            this.ClmNarration_AddinStock.Width = 150;
            // 
            // ClmGodownName_AddinStock
            // 
            this.ClmGodownName_AddinStock.HeaderText = "Godown";
            this.ClmGodownName_AddinStock.MinimumWidth = 8;
            this.ClmGodownName_AddinStock.Name = "ClmGodownName_AddinStock";
            this.ClmGodownName_AddinStock.ReadOnly = true;
            this.ClmGodownName_AddinStock.Width = 150;
            // 
            // ClmGodownRackName_AddinStock
            // 
            this.ClmGodownRackName_AddinStock.HeaderText = "Rack";
            this.ClmGodownRackName_AddinStock.MinimumWidth = 8;
            this.ClmGodownRackName_AddinStock.Name = "ClmGodownRackName_AddinStock";
            this.ClmGodownRackName_AddinStock.ReadOnly = true;
            this.ClmGodownRackName_AddinStock.Width = 150;
            // 
            // ClmBarcodeUser2_AddinStock
            // 
            this.ClmBarcodeUser2_AddinStock.HeaderText = "Barcode";
            this.ClmBarcodeUser2_AddinStock.MinimumWidth = 8;
            this.ClmBarcodeUser2_AddinStock.Name = "ClmBarcodeUser2_AddinStock";
            this.ClmBarcodeUser2_AddinStock.ReadOnly = true;
            this.ClmBarcodeUser2_AddinStock.Width = 150;
            // 
            // ClmUserBarcodeCreate_Information
            // 
            this.ClmUserBarcodeCreate_Information.HeaderText = "Cretae By";
            this.ClmUserBarcodeCreate_Information.MinimumWidth = 8;
            this.ClmUserBarcodeCreate_Information.Name = "ClmUserBarcodeCreate_Information";
            this.ClmUserBarcodeCreate_Information.ReadOnly = true;
            this.ClmUserBarcodeCreate_Information.Width = 150;
            // 
            // ClmBatchNo_AddinStock
            // 
            this.ClmBatchNo_AddinStock.HeaderText = "Batch No";
            this.ClmBatchNo_AddinStock.MinimumWidth = 8;
            this.ClmBatchNo_AddinStock.Name = "ClmBatchNo_AddinStock";
            this.ClmBatchNo_AddinStock.ReadOnly = true;
            this.ClmBatchNo_AddinStock.Width = 150;
            // 
            // ClmSerialNo1_AddinStock
            // 
            this.ClmSerialNo1_AddinStock.HeaderText = "Serial No. 1";
            this.ClmSerialNo1_AddinStock.MinimumWidth = 8;
            this.ClmSerialNo1_AddinStock.Name = "ClmSerialNo1_AddinStock";
            this.ClmSerialNo1_AddinStock.ReadOnly = true;
            this.ClmSerialNo1_AddinStock.Width = 150;
            // 
            // ClmSerialNo2_AddinStock
            // 
            this.ClmSerialNo2_AddinStock.HeaderText = "Serial No. 2";
            this.ClmSerialNo2_AddinStock.MinimumWidth = 8;
            this.ClmSerialNo2_AddinStock.Name = "ClmSerialNo2_AddinStock";
            this.ClmSerialNo2_AddinStock.ReadOnly = true;
            this.ClmSerialNo2_AddinStock.Width = 150;
            // 
            // ClmSizeName_AddinStock
            // 
            this.ClmSizeName_AddinStock.HeaderText = "Size";
            this.ClmSizeName_AddinStock.MinimumWidth = 8;
            this.ClmSizeName_AddinStock.Name = "ClmSizeName_AddinStock";
            this.ClmSizeName_AddinStock.ReadOnly = true;
            this.ClmSizeName_AddinStock.Width = 150;
            // 
            // ClmColorName_AddinStock
            // 
            this.ClmColorName_AddinStock.HeaderText = "Colour";
            this.ClmColorName_AddinStock.MinimumWidth = 8;
            this.ClmColorName_AddinStock.Name = "ClmColorName_AddinStock";
            this.ClmColorName_AddinStock.ReadOnly = true;
            this.ClmColorName_AddinStock.Width = 150;
            // 
            // ClmMfgDate_AddinStock
            // 
            this.ClmMfgDate_AddinStock.HeaderText = "Mfg. Date";
            this.ClmMfgDate_AddinStock.MinimumWidth = 8;
            this.ClmMfgDate_AddinStock.Name = "ClmMfgDate_AddinStock";
            this.ClmMfgDate_AddinStock.ReadOnly = true;
            this.ClmMfgDate_AddinStock.Width = 150;
            // 
            // ClmExpDate_AddinStock
            // 
            this.ClmExpDate_AddinStock.HeaderText = "Exp. Date";
            this.ClmExpDate_AddinStock.MinimumWidth = 8;
            this.ClmExpDate_AddinStock.Name = "ClmExpDate_AddinStock";
            this.ClmExpDate_AddinStock.ReadOnly = true;
            this.ClmExpDate_AddinStock.Width = 150;
            // 
            // ClmPicture_AddinStock
            // 
            this.ClmPicture_AddinStock.HeaderText = "Picture";
            this.ClmPicture_AddinStock.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.ClmPicture_AddinStock.MinimumWidth = 8;
            this.ClmPicture_AddinStock.Name = "ClmPicture_AddinStock";
            this.ClmPicture_AddinStock.ReadOnly = true;
            this.ClmPicture_AddinStock.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmPicture_AddinStock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ClmPicture_AddinStock.Width = 150;
            // 
            // ClmBlankWhiteSpace__AddinStock
            // 
            this.ClmBlankWhiteSpace__AddinStock.HeaderText = "Blank Space";
            this.ClmBlankWhiteSpace__AddinStock.MinimumWidth = 8;
            this.ClmBlankWhiteSpace__AddinStock.Name = "ClmBlankWhiteSpace__AddinStock";
            this.ClmBlankWhiteSpace__AddinStock.ReadOnly = true;
            this.ClmBlankWhiteSpace__AddinStock.Width = 150;
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelCenterMain.Controls.Add(this.PanelDtView_AddDatainStock);
            this.PanelCenterMain.Controls.Add(this.PanelCenterMainTop);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelCenterMain.Location = new System.Drawing.Point(0, 40);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1757, 726);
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
            this.BtnResetAllValues.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnResetAllValues.Location = new System.Drawing.Point(1277, 0);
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
            this.BtnSave.Location = new System.Drawing.Point(1397, 0);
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
            this.BtnUpdate.Location = new System.Drawing.Point(1517, 0);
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
            this.BtnDelete.Location = new System.Drawing.Point(1637, 0);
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
            this.PaneSpace1.Size = new System.Drawing.Size(1757, 10);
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
            this.BtnClose.Size = new System.Drawing.Size(30, 34);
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
            this.PanelClose.Location = new System.Drawing.Point(1727, 0);
            this.PanelClose.Name = "PanelClose";
            this.PanelClose.Size = new System.Drawing.Size(30, 34);
            this.PanelClose.TabIndex = 15;
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.PanelClose);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(0, 0);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1757, 34);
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
            this.PanelButtonsBottam.Location = new System.Drawing.Point(0, 766);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1757, 49);
            this.PanelButtonsBottam.TabIndex = 46;
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1778, 21);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(21, 850);
            this.PanelThemeRight.TabIndex = 41;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 21);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(21, 850);
            this.PanelThemeLeft.TabIndex = 43;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1799, 21);
            this.PanelThemeTop.TabIndex = 44;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 871);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1799, 21);
            this.PanelThemeBottam.TabIndex = 42;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // PanelCenterMain3DAllBasic
            // 
            this.PanelCenterMain3DAllBasic.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelCenterMain3DAllBasic.Controls.Add(this.PanelCenterMain);
            this.PanelCenterMain3DAllBasic.Controls.Add(this.PanelButtonsTop);
            this.PanelCenterMain3DAllBasic.Controls.Add(this.PanelButtonsBottam);
            this.PanelCenterMain3DAllBasic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelCenterMain3DAllBasic.Location = new System.Drawing.Point(21, 56);
            this.PanelCenterMain3DAllBasic.Name = "PanelCenterMain3DAllBasic";
            this.PanelCenterMain3DAllBasic.Size = new System.Drawing.Size(1757, 815);
            this.PanelCenterMain3DAllBasic.TabIndex = 48;
            // 
            // SaleReturnAddinStock_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1799, 892);
            this.Controls.Add(this.PanelCenterMain3DAllBasic);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "SaleReturnAddinStock_form";
            this.Text = "Sale Return Items Add in Stock";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaleReturnAddinStock_form_FormClosing);
            this.Load += new System.EventHandler(this.SaleReturnAddinStock_form_Load);
            this.ContextMenuStripConfigration.ResumeLayout(false);
            this.PanelTxtNarration.ResumeLayout(false);
            this.PanelTxtNarration.PerformLayout();
            this.PanelCenterMainTop.ResumeLayout(false);
            this.PanelCenterMainTop.PerformLayout();
            this.Panel_GetVoucherNoValues.ResumeLayout(false);
            this.Panel_GetVoucherNoValues.PerformLayout();
            this.PanelDateTime.ResumeLayout(false);
            this.PanelDateTime.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.PanelDtView_SaleReturnValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTView_SaleReturnValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_SaleReturnValuesTotal)).EndInit();
            this.PanelItemfeilds.ResumeLayout(false);
            this.PanelItemfeilds.PerformLayout();
            this.PanelPictureBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.PanelPictureBoxUnder.ResumeLayout(false);
            this.PanelPictureBoxUnder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_AddData_inStockTotal)).EndInit();
            this.PanelDtView_AddDatainStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTView_AddData_inStock)).EndInit();
            this.PanelCenterMain.ResumeLayout(false);
            this.PanelClose.ResumeLayout(false);
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelButtonsBottam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.PanelCenterMain3DAllBasic.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
