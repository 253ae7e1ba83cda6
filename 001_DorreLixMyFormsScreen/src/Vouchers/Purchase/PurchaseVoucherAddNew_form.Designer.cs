namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    public partial class PurchaseVoucherAddNew_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.CmbGodown = new System.Windows.Forms.ComboBox();
            this.ContextMenuStrip1Blank = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CmbGodownRack = new System.Windows.Forms.ComboBox();
            this.TxtNetAmount = new System.Windows.Forms.TextBox();
            this.LblCmbGodownRack = new System.Windows.Forms.Label();
            this.LblCmbGodown = new System.Windows.Forms.Label();
            this.LblNetAmount = new System.Windows.Forms.Label();
            this.LblTxtRateName = new System.Windows.Forms.Label();
            this.TxtPurchaseRate = new System.Windows.Forms.TextBox();
            this.LblTxtQuantityName = new System.Windows.Forms.Label();
            this.TxtQuantity = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.TxtNote_Item = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.LblColorCMBlinkLabel = new System.Windows.Forms.LinkLabel();
            this.CmbColorStockItems = new System.Windows.Forms.ComboBox();
            this.LblSizeCMBlinkLabel = new System.Windows.Forms.LinkLabel();
            this.TxtSerialNo1 = new System.Windows.Forms.TextBox();
            this.LblTxtBatchNo = new System.Windows.Forms.Label();
            this.LblTxtSerialNo2 = new System.Windows.Forms.Label();
            this.TxtBatchNo = new System.Windows.Forms.TextBox();
            this.LblMfgDatelinkLabel = new System.Windows.Forms.LinkLabel();
            this.TxtSerialNo2 = new System.Windows.Forms.TextBox();
            this.MfgdateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.Panel_DtView = new System.Windows.Forms.Panel();
            this.ContextMenuStripConfigration = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ConfigrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DTView_Total = new System.Windows.Forms.DataGridView();
            this.DTView_List = new System.Windows.Forms.DataGridView();
            this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmIsBarcodeUserGenrated = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ClmBarcodeMainID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrimaryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBarcodeUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmRatePerUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmItemAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDiscountPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDiscountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmFinalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSaleRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSaleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGodownName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGodownRackName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBarcodeUser2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmUserBarcodeCreate_Information = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSerialNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSerialNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSizeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmColorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMFGDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmEXPDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPicture = new System.Windows.Forms.DataGridViewImageColumn();
            this.ClmBlankWhiteSpaceBlank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Panel_AllTotals = new System.Windows.Forms.Panel();
            this.PanelTotalNetAmount = new System.Windows.Forms.Panel();
            this.TxtTotalNetAmount = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.LblTotalSummaryLabel = new System.Windows.Forms.Label();
            this.PanelTotalBillDiscount = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtTotalBillDiscount = new System.Windows.Forms.TextBox();
            this.PanrlTotalFinalAmount = new System.Windows.Forms.Panel();
            this.TxtTotalFinalAmount = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.PanelItemfeilds = new System.Windows.Forms.Panel();
            this.BtnClearTextBoxes = new System.Windows.Forms.Button();
            this.TxtDiscount_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.PanelPictureBoxBaseRightDock = new System.Windows.Forms.Panel();
            this.PanelPictureBox = new System.Windows.Forms.Panel();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.PanelPictureBoxUnder = new System.Windows.Forms.Panel();
            this.LinkLabelOldPicture = new System.Windows.Forms.LinkLabel();
            this.LinkLabelClearPicture = new System.Windows.Forms.LinkLabel();
            this.LinkLabelUploadPicture = new System.Windows.Forms.LinkLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.CmbStockGroup = new System.Windows.Forms.ComboBox();
            this.LblCmbStockItemName = new System.Windows.Forms.LinkLabel();
            this.LblCmbStockGrouplinkLabel = new System.Windows.Forms.LinkLabel();
            this.LblCmbStockUnitQuantityValue = new System.Windows.Forms.Label();
            this.LblExpDate = new System.Windows.Forms.Label();
            this.LblUnitName = new System.Windows.Forms.Label();
            this.ExpdateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.LblExpDatelinkLabel = new System.Windows.Forms.LinkLabel();
            this.LblDiscount = new System.Windows.Forms.Label();
            this.LblMfgDate = new System.Windows.Forms.Label();
            this.CmbStockUnit_Rate = new System.Windows.Forms.ComboBox();
            this.CmbStockUnit_Quantity = new System.Windows.Forms.ComboBox();
            this.LblTxtSerialNo1 = new System.Windows.Forms.Label();
            this.LblCmbStockUnit_RateLabel = new System.Windows.Forms.Label();
            this.CmbSizeStockItems = new System.Windows.Forms.ComboBox();
            this.LblCmbStockUnit_QuantityLabel = new System.Windows.Forms.Label();
            this.BtnAdd = new System.Windows.Forms.Button();
            this.CmbStockItem = new System.Windows.Forms.ComboBox();
            this.TxtSaleAmountValue = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LblTxtSaleRate = new System.Windows.Forms.Label();
            this.TxtMRP = new System.Windows.Forms.TextBox();
            this.TxtBarcode = new System.Windows.Forms.TextBox();
            this.LblItemAmount = new System.Windows.Forms.Label();
            this.LblTxtDiscountAmount = new System.Windows.Forms.Label();
            this.TxtItemAmount = new System.Windows.Forms.TextBox();
            this.TxtDiscountAmount = new System.Windows.Forms.TextBox();
            this.TxtSaleRate = new System.Windows.Forms.TextBox();
            this.LblTxtSaleAmountValue = new System.Windows.Forms.Label();
            this.LblTxtMRP = new System.Windows.Forms.Label();
            this.LblTxtBarcodeName = new System.Windows.Forms.LinkLabel();
            this.LblTotalAmount_inWords = new System.Windows.Forms.Label();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.BtnResetForm = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.PaneSpace1 = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.LblText = new System.Windows.Forms.Label();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.PanelClose = new System.Windows.Forms.Panel();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.PanelVoucherPurchaseDetail = new System.Windows.Forms.Panel();
            this.PanelforPartyLedgerPurchaseLedger = new System.Windows.Forms.Panel();
            this.LblCmbPurchaseLedgerName = new System.Windows.Forms.LinkLabel();
            this.LblCmbPartyLedgerlinkLabel = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.DtpicVoucherDate = new System.Windows.Forms.DateTimePicker();
            this.PanelTxtNarration = new System.Windows.Forms.Panel();
            this.TxtNarration = new System.Windows.Forms.TextBox();
            this.CmbPurchaseLedger = new System.Windows.Forms.ComboBox();
            this.LblDateTme_MainVoucher = new System.Windows.Forms.Label();
            this.CmbPartyLedger = new System.Windows.Forms.ComboBox();
            this.PanelDateTime = new System.Windows.Forms.Panel();
            this.LblWarningMessage = new System.Windows.Forms.Label();
            this.LblVocNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LBLPurchaseLedger_CurrentBalance = new System.Windows.Forms.Label();
            this.LBLPartyLedger_CurrentBalance = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.Panel_DtView.SuspendLayout();
            this.ContextMenuStripConfigration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).BeginInit();
            this.Panel_AllTotals.SuspendLayout();
            this.PanelTotalNetAmount.SuspendLayout();
            this.PanelTotalBillDiscount.SuspendLayout();
            this.PanrlTotalFinalAmount.SuspendLayout();
            this.PanelItemfeilds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscount_NumericUpDown)).BeginInit();
            this.PanelPictureBoxBaseRightDock.SuspendLayout();
            this.PanelPictureBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.PanelPictureBoxUnder.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            this.PanelButtonsTop.SuspendLayout();
            this.PanelClose.SuspendLayout();
            this.PanelCenterMain.SuspendLayout();
            this.PanelVoucherPurchaseDetail.SuspendLayout();
            this.PanelforPartyLedgerPurchaseLedger.SuspendLayout();
            this.PanelTxtNarration.SuspendLayout();
            this.PanelDateTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // CmbGodown
            // 
            this.CmbGodown.ContextMenuStrip = this.ContextMenuStrip1Blank;
            this.CmbGodown.FormattingEnabled = true;
            this.CmbGodown.Location = new System.Drawing.Point(1175, 109);
            this.CmbGodown.Name = "CmbGodown";
            this.CmbGodown.Size = new System.Drawing.Size(154, 29);
            this.CmbGodown.TabIndex = 13;
            this.CmbGodown.SelectedIndexChanged += new System.EventHandler(this.CmbGodown_SelectedIndexChanged);
            this.CmbGodown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbGodown_KeyUp);
            this.CmbGodown.Leave += new System.EventHandler(this.CmbGodown_Leave);
            // 
            // ContextMenuStrip1Blank
            // 
            this.ContextMenuStrip1Blank.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ContextMenuStrip1Blank.Name = "ContextMenuStrip1Blank";
            this.ContextMenuStrip1Blank.Size = new System.Drawing.Size(61, 4);
            // 
            // CmbGodownRack
            // 
            this.CmbGodownRack.ContextMenuStrip = this.ContextMenuStrip1Blank;
            this.CmbGodownRack.FormattingEnabled = true;
            this.CmbGodownRack.Location = new System.Drawing.Point(1336, 109);
            this.CmbGodownRack.Name = "CmbGodownRack";
            this.CmbGodownRack.Size = new System.Drawing.Size(154, 29);
            this.CmbGodownRack.TabIndex = 14;
            this.CmbGodownRack.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbGodownRack_KeyUp);
            this.CmbGodownRack.Leave += new System.EventHandler(this.CmbGodownRack_Leave);
            // 
            // TxtNetAmount
            // 
            this.TxtNetAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtNetAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtNetAmount.Location = new System.Drawing.Point(1336, 37);
            this.TxtNetAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtNetAmount.Name = "TxtNetAmount";
            this.TxtNetAmount.ShortcutsEnabled = false;
            this.TxtNetAmount.Size = new System.Drawing.Size(155, 28);
            this.TxtNetAmount.TabIndex = 8;
            this.TxtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtNetAmount.Enter += new System.EventHandler(this.TxtNetAmount_Enter);
            this.TxtNetAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNetAmount_KeyPress);
            this.TxtNetAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtNetAmount_KeyUp);
            this.TxtNetAmount.Leave += new System.EventHandler(this.TxtNetAmount_Leave);
            // 
            // LblCmbGodownRack
            // 
            this.LblCmbGodownRack.AutoSize = true;
            this.LblCmbGodownRack.Location = new System.Drawing.Point(1392, 81);
            this.LblCmbGodownRack.Name = "LblCmbGodownRack";
            this.LblCmbGodownRack.Size = new System.Drawing.Size(43, 21);
            this.LblCmbGodownRack.TabIndex = 11;
            this.LblCmbGodownRack.Text = "Rack";
            // 
            // LblCmbGodown
            // 
            this.LblCmbGodown.AutoSize = true;
            this.LblCmbGodown.Location = new System.Drawing.Point(1212, 81);
            this.LblCmbGodown.Name = "LblCmbGodown";
            this.LblCmbGodown.Size = new System.Drawing.Size(69, 21);
            this.LblCmbGodown.TabIndex = 11;
            this.LblCmbGodown.Text = "Godown";
            // 
            // LblNetAmount
            // 
            this.LblNetAmount.AutoSize = true;
            this.LblNetAmount.Location = new System.Drawing.Point(1367, 7);
            this.LblNetAmount.Name = "LblNetAmount";
            this.LblNetAmount.Size = new System.Drawing.Size(95, 21);
            this.LblNetAmount.TabIndex = 11;
            this.LblNetAmount.Text = "Net Amount";
            // 
            // LblTxtRateName
            // 
            this.LblTxtRateName.AutoSize = true;
            this.LblTxtRateName.Location = new System.Drawing.Point(669, 7);
            this.LblTxtRateName.Name = "LblTxtRateName";
            this.LblTxtRateName.Size = new System.Drawing.Size(41, 21);
            this.LblTxtRateName.TabIndex = 11;
            this.LblTxtRateName.Text = "Rate";
            // 
            // TxtPurchaseRate
            // 
            this.TxtPurchaseRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPurchaseRate.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtPurchaseRate.Location = new System.Drawing.Point(615, 37);
            this.TxtPurchaseRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtPurchaseRate.Name = "TxtPurchaseRate";
            this.TxtPurchaseRate.ShortcutsEnabled = false;
            this.TxtPurchaseRate.Size = new System.Drawing.Size(155, 28);
            this.TxtPurchaseRate.TabIndex = 4;
            this.TxtPurchaseRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtPurchaseRate.Enter += new System.EventHandler(this.TxtRate_Enter);
            this.TxtPurchaseRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRate_KeyPress);
            this.TxtPurchaseRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtRate_KeyUp);
            this.TxtPurchaseRate.Leave += new System.EventHandler(this.TxtRate_Leave);
            // 
            // LblTxtQuantityName
            // 
            this.LblTxtQuantityName.AutoSize = true;
            this.LblTxtQuantityName.Location = new System.Drawing.Point(396, 7);
            this.LblTxtQuantityName.Name = "LblTxtQuantityName";
            this.LblTxtQuantityName.Size = new System.Drawing.Size(70, 21);
            this.LblTxtQuantityName.TabIndex = 11;
            this.LblTxtQuantityName.Text = "Quantity";
            // 
            // TxtQuantity
            // 
            this.TxtQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtQuantity.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtQuantity.Location = new System.Drawing.Point(355, 37);
            this.TxtQuantity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtQuantity.Name = "TxtQuantity";
            this.TxtQuantity.ShortcutsEnabled = false;
            this.TxtQuantity.Size = new System.Drawing.Size(155, 28);
            this.TxtQuantity.TabIndex = 2;
            this.TxtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtQuantity.Enter += new System.EventHandler(this.TxtQuantity_Enter);
            this.TxtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtQuantity_KeyPress);
            this.TxtQuantity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtQuantity_KeyUp);
            this.TxtQuantity.Leave += new System.EventHandler(this.TxtQuantity_Leave);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // TxtNote_Item
            // 
            this.TxtNote_Item.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtNote_Item.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtNote_Item.Location = new System.Drawing.Point(517, 112);
            this.TxtNote_Item.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtNote_Item.Name = "TxtNote_Item";
            this.TxtNote_Item.ShortcutsEnabled = false;
            this.TxtNote_Item.Size = new System.Drawing.Size(649, 28);
            this.TxtNote_Item.TabIndex = 12;
            this.TxtNote_Item.Click += new System.EventHandler(this.TxtNote_Item_Click);
            this.TxtNote_Item.Enter += new System.EventHandler(this.TxtNote_Item_Enter);
            this.TxtNote_Item.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtNote_Item_KeyDown);
            this.TxtNote_Item.Leave += new System.EventHandler(this.TxtNote_Item_Leave);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.TimerTabStop_Tick);
            // 
            // LblColorCMBlinkLabel
            // 
            this.LblColorCMBlinkLabel.AutoSize = true;
            this.LblColorCMBlinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblColorCMBlinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblColorCMBlinkLabel.LinkColor = System.Drawing.Color.Black;
            this.LblColorCMBlinkLabel.Location = new System.Drawing.Point(879, 158);
            this.LblColorCMBlinkLabel.Name = "LblColorCMBlinkLabel";
            this.LblColorCMBlinkLabel.Size = new System.Drawing.Size(57, 21);
            this.LblColorCMBlinkLabel.TabIndex = 20;
            this.LblColorCMBlinkLabel.TabStop = true;
            this.LblColorCMBlinkLabel.Text = "Colour";
            this.LblColorCMBlinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblColorCMBlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblColorCMBlinkLabel_LinkClicked);
            // 
            // CmbColorStockItems
            // 
            this.CmbColorStockItems.ContextMenuStrip = this.ContextMenuStrip1Blank;
            this.CmbColorStockItems.FormattingEnabled = true;
            this.CmbColorStockItems.Location = new System.Drawing.Point(847, 185);
            this.CmbColorStockItems.Name = "CmbColorStockItems";
            this.CmbColorStockItems.Size = new System.Drawing.Size(154, 29);
            this.CmbColorStockItems.TabIndex = 20;
            this.CmbColorStockItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbColorStockItems_KeyDown);
            this.CmbColorStockItems.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbColorStockItems_KeyUp);
            this.CmbColorStockItems.Leave += new System.EventHandler(this.CmbColorStockItems_Leave);
            // 
            // LblSizeCMBlinkLabel
            // 
            this.LblSizeCMBlinkLabel.AutoSize = true;
            this.LblSizeCMBlinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblSizeCMBlinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblSizeCMBlinkLabel.LinkColor = System.Drawing.Color.Black;
            this.LblSizeCMBlinkLabel.Location = new System.Drawing.Point(738, 158);
            this.LblSizeCMBlinkLabel.Name = "LblSizeCMBlinkLabel";
            this.LblSizeCMBlinkLabel.Size = new System.Drawing.Size(38, 21);
            this.LblSizeCMBlinkLabel.TabIndex = 19;
            this.LblSizeCMBlinkLabel.TabStop = true;
            this.LblSizeCMBlinkLabel.Text = "Size";
            this.LblSizeCMBlinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblSizeCMBlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblSizeCMBlinkLabel_LinkClicked);
            // 
            // TxtSerialNo1
            // 
            this.TxtSerialNo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSerialNo1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtSerialNo1.Location = new System.Drawing.Point(346, 185);
            this.TxtSerialNo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtSerialNo1.Name = "TxtSerialNo1";
            this.TxtSerialNo1.ShortcutsEnabled = false;
            this.TxtSerialNo1.Size = new System.Drawing.Size(155, 28);
            this.TxtSerialNo1.TabIndex = 17;
            this.TxtSerialNo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblTxtBatchNo
            // 
            this.LblTxtBatchNo.AutoSize = true;
            this.LblTxtBatchNo.Location = new System.Drawing.Point(210, 158);
            this.LblTxtBatchNo.Name = "LblTxtBatchNo";
            this.LblTxtBatchNo.Size = new System.Drawing.Size(76, 21);
            this.LblTxtBatchNo.TabIndex = 11;
            this.LblTxtBatchNo.Text = "Batch No.";
            // 
            // LblTxtSerialNo2
            // 
            this.LblTxtSerialNo2.AutoSize = true;
            this.LblTxtSerialNo2.Location = new System.Drawing.Point(549, 158);
            this.LblTxtSerialNo2.Name = "LblTxtSerialNo2";
            this.LblTxtSerialNo2.Size = new System.Drawing.Size(90, 21);
            this.LblTxtSerialNo2.TabIndex = 11;
            this.LblTxtSerialNo2.Text = "Serial No. 2";
            // 
            // TxtBatchNo
            // 
            this.TxtBatchNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBatchNo.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtBatchNo.Location = new System.Drawing.Point(175, 185);
            this.TxtBatchNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtBatchNo.Name = "TxtBatchNo";
            this.TxtBatchNo.ShortcutsEnabled = false;
            this.TxtBatchNo.Size = new System.Drawing.Size(155, 28);
            this.TxtBatchNo.TabIndex = 16;
            this.TxtBatchNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblMfgDatelinkLabel
            // 
            this.LblMfgDatelinkLabel.AutoSize = true;
            this.LblMfgDatelinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblMfgDatelinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblMfgDatelinkLabel.LinkColor = System.Drawing.Color.Black;
            this.LblMfgDatelinkLabel.Location = new System.Drawing.Point(1032, 158);
            this.LblMfgDatelinkLabel.Name = "LblMfgDatelinkLabel";
            this.LblMfgDatelinkLabel.Size = new System.Drawing.Size(77, 21);
            this.LblMfgDatelinkLabel.TabIndex = 21;
            this.LblMfgDatelinkLabel.TabStop = true;
            this.LblMfgDatelinkLabel.Text = "Mfg. Date";
            this.LblMfgDatelinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblMfgDatelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MfgDatelinkLabel_LinkClicked);
            // 
            // TxtSerialNo2
            // 
            this.TxtSerialNo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSerialNo2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtSerialNo2.Location = new System.Drawing.Point(517, 185);
            this.TxtSerialNo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtSerialNo2.Name = "TxtSerialNo2";
            this.TxtSerialNo2.ShortcutsEnabled = false;
            this.TxtSerialNo2.Size = new System.Drawing.Size(155, 28);
            this.TxtSerialNo2.TabIndex = 18;
            this.TxtSerialNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MfgdateTimePicker1
            // 
            this.MfgdateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.MfgdateTimePicker1.Location = new System.Drawing.Point(1011, 185);
            this.MfgdateTimePicker1.Name = "MfgdateTimePicker1";
            this.MfgdateTimePicker1.Size = new System.Drawing.Size(154, 28);
            this.MfgdateTimePicker1.TabIndex = 21;
            this.MfgdateTimePicker1.ValueChanged += new System.EventHandler(this.MfgdateTimePicker1_ValueChanged);
            // 
            // Panel_DtView
            // 
            this.Panel_DtView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_DtView.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.Panel_DtView.Controls.Add(this.DTView_Total);
            this.Panel_DtView.Controls.Add(this.DTView_List);
            this.Panel_DtView.Controls.Add(this.Panel_AllTotals);
            this.Panel_DtView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_DtView.Location = new System.Drawing.Point(0, 513);
            this.Panel_DtView.Name = "Panel_DtView";
            this.Panel_DtView.Size = new System.Drawing.Size(1880, 292);
            this.Panel_DtView.TabIndex = 38;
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
            // DTView_Total
            // 
            this.DTView_Total.AllowUserToAddRows = false;
            this.DTView_Total.AllowUserToDeleteRows = false;
            this.DTView_Total.AllowUserToResizeColumns = false;
            this.DTView_Total.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTView_Total.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DTView_Total.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DTView_Total.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DTView_Total.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_Total.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DTView_Total.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_Total.ContextMenuStrip = this.ContextMenuStripConfigration;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_Total.DefaultCellStyle = dataGridViewCellStyle3;
            this.DTView_Total.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DTView_Total.EnableHeadersVisualStyles = false;
            this.DTView_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTView_Total.Location = new System.Drawing.Point(0, 248);
            this.DTView_Total.MultiSelect = false;
            this.DTView_Total.Name = "DTView_Total";
            this.DTView_Total.ReadOnly = true;
            this.DTView_Total.RowHeadersVisible = false;
            this.DTView_Total.RowHeadersWidth = 62;
            this.DTView_Total.RowTemplate.Height = 28;
            this.DTView_Total.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.DTView_Total.ShowCellToolTips = false;
            this.DTView_Total.Size = new System.Drawing.Size(1572, 42);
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
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTView_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DTView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSrNo,
            this.ClmBtnDelete,
            this.ClmBtnEdit,
            this.ClmIsBarcodeUserGenrated,
            this.ClmBarcodeMainID,
            this.ClmPrimaryKey,
            this.ClmBarcodeUser,
            this.ClmItemName,
            this.ClmGroupName,
            this.ClmQuantity,
            this.ClmUnitName,
            this.ClmRate,
            this.ClmRatePerUnitName,
            this.ClmItemAmount,
            this.ClmDiscountPercent,
            this.ClmDiscountAmount,
            this.ClmFinalAmount,
            this.ClmSaleRate,
            this.ClmSaleAmount,
            this.ClmMRP,
            this.ClmNarration,
            this.ClmGodownName,
            this.ClmGodownRackName,
            this.ClmBarcodeUser2,
            this.ClmUserBarcodeCreate_Information,
            this.ClmBatchNo,
            this.ClmSerialNo1,
            this.ClmSerialNo2,
            this.ClmSizeName,
            this.ClmColorName,
            this.ClmMFGDate,
            this.ClmEXPDate,
            this.ClmPicture,
            this.ClmBlankWhiteSpaceBlank});
            this.DTView_List.ContextMenuStrip = this.ContextMenuStripConfigration;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_List.DefaultCellStyle = dataGridViewCellStyle6;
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
            this.DTView_List.Size = new System.Drawing.Size(1572, 126);
            this.DTView_List.StandardTab = true;
            this.DTView_List.TabIndex = 0;
            this.DTView_List.TabStop = false;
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
            // ClmIsBarcodeUserGenrated
            // 
            this.ClmIsBarcodeUserGenrated.HeaderText = "IS User Barcode";
            this.ClmIsBarcodeUserGenrated.MinimumWidth = 8;
            this.ClmIsBarcodeUserGenrated.Name = "ClmIsBarcodeUserGenrated";
            this.ClmIsBarcodeUserGenrated.ReadOnly = true;
            this.ClmIsBarcodeUserGenrated.Width = 150;
            // 
            // ClmBarcodeMainID
            // 
            this.ClmBarcodeMainID.HeaderText = "BarcodeMainID";
            this.ClmBarcodeMainID.MinimumWidth = 8;
            this.ClmBarcodeMainID.Name = "ClmBarcodeMainID";
            this.ClmBarcodeMainID.ReadOnly = true;
            this.ClmBarcodeMainID.Width = 150;
            // 
            // ClmPrimaryKey
            // 
            this.ClmPrimaryKey.HeaderText = "Key ID";
            this.ClmPrimaryKey.MinimumWidth = 8;
            this.ClmPrimaryKey.Name = "ClmPrimaryKey";
            this.ClmPrimaryKey.ReadOnly = true;
            this.ClmPrimaryKey.Width = 150;
            // 
            // ClmBarcodeUser
            // 
            this.ClmBarcodeUser.HeaderText = "Barcode";
            this.ClmBarcodeUser.MinimumWidth = 8;
            this.ClmBarcodeUser.Name = "ClmBarcodeUser";
            this.ClmBarcodeUser.ReadOnly = true;
            this.ClmBarcodeUser.Width = 150;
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
            // ClmQuantity
            // 
            this.ClmQuantity.HeaderText = "Quantity";
            this.ClmQuantity.MinimumWidth = 8;
            this.ClmQuantity.Name = "ClmQuantity";
            this.ClmQuantity.ReadOnly = true;
            this.ClmQuantity.Width = 150;
            // 
            // ClmUnitName
            // 
            this.ClmUnitName.HeaderText = "Unit";
            this.ClmUnitName.MinimumWidth = 8;
            this.ClmUnitName.Name = "ClmUnitName";
            this.ClmUnitName.ReadOnly = true;
            this.ClmUnitName.Width = 150;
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
            this.ClmRatePerUnitName.HeaderText = "R-Per Unit";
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
            this.ClmDiscountPercent.HeaderText = "Dis %";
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
            this.ClmFinalAmount.Width = 150;
            // 
            // ClmSaleRate
            // 
            this.ClmSaleRate.HeaderText = "Sale Rate";
            this.ClmSaleRate.MinimumWidth = 8;
            this.ClmSaleRate.Name = "ClmSaleRate";
            this.ClmSaleRate.ReadOnly = true;
            this.ClmSaleRate.Width = 150;
            // 
            // ClmSaleAmount
            // 
            this.ClmSaleAmount.HeaderText = "Sale Amount";
            this.ClmSaleAmount.MinimumWidth = 8;
            this.ClmSaleAmount.Name = "ClmSaleAmount";
            this.ClmSaleAmount.ReadOnly = true;
            this.ClmSaleAmount.Width = 150;
            // 
            // ClmMRP
            // 
            this.ClmMRP.HeaderText = "MRP";
            this.ClmMRP.MinimumWidth = 8;
            this.ClmMRP.Name = "ClmMRP";
            this.ClmMRP.ReadOnly = true;
            this.ClmMRP.Width = 150;
            // 
            // ClmNarration
            // 
            this.ClmNarration.HeaderText = "Narration Item";
            this.ClmNarration.MinimumWidth = 8;
            this.ClmNarration.Name = "ClmNarration";
            this.ClmNarration.ReadOnly = true;
            this.ClmNarration.Width = 150;
            // 
            // ClmGodownName
            // 
            this.ClmGodownName.HeaderText = "Godown";
            this.ClmGodownName.MinimumWidth = 8;
            this.ClmGodownName.Name = "ClmGodownName";
            this.ClmGodownName.ReadOnly = true;
            this.ClmGodownName.Width = 150;
            // 
            // ClmGodownRackName
            // 
            this.ClmGodownRackName.HeaderText = "Rack";
            this.ClmGodownRackName.MinimumWidth = 8;
            this.ClmGodownRackName.Name = "ClmGodownRackName";
            this.ClmGodownRackName.ReadOnly = true;
            this.ClmGodownRackName.Width = 150;
            // 
            // ClmBarcodeUser2
            // 
            this.ClmBarcodeUser2.HeaderText = "Barcode";
            this.ClmBarcodeUser2.MinimumWidth = 8;
            this.ClmBarcodeUser2.Name = "ClmBarcodeUser2";
            this.ClmBarcodeUser2.ReadOnly = true;
            this.ClmBarcodeUser2.Width = 150;
            // 
            // ClmUserBarcodeCreate_Information
            // 
            this.ClmUserBarcodeCreate_Information.HeaderText = "Cretae By";
            this.ClmUserBarcodeCreate_Information.MinimumWidth = 8;
            this.ClmUserBarcodeCreate_Information.Name = "ClmUserBarcodeCreate_Information";
            this.ClmUserBarcodeCreate_Information.ReadOnly = true;
            this.ClmUserBarcodeCreate_Information.Width = 150;
            // 
            // ClmBatchNo
            // 
            this.ClmBatchNo.HeaderText = "Batch No";
            this.ClmBatchNo.MinimumWidth = 8;
            this.ClmBatchNo.Name = "ClmBatchNo";
            this.ClmBatchNo.ReadOnly = true;
            this.ClmBatchNo.Width = 150;
            // 
            // ClmSerialNo1
            // 
            this.ClmSerialNo1.HeaderText = "Serial No. 1";
            this.ClmSerialNo1.MinimumWidth = 8;
            this.ClmSerialNo1.Name = "ClmSerialNo1";
            this.ClmSerialNo1.ReadOnly = true;
            this.ClmSerialNo1.Width = 150;
            // 
            // ClmSerialNo2
            // 
            this.ClmSerialNo2.HeaderText = "Serial No. 2";
            this.ClmSerialNo2.MinimumWidth = 8;
            this.ClmSerialNo2.Name = "ClmSerialNo2";
            this.ClmSerialNo2.ReadOnly = true;
            this.ClmSerialNo2.Width = 150;
            // 
            // ClmSizeName
            // 
            this.ClmSizeName.HeaderText = "Size";
            this.ClmSizeName.MinimumWidth = 8;
            this.ClmSizeName.Name = "ClmSizeName";
            this.ClmSizeName.ReadOnly = true;
            this.ClmSizeName.Width = 150;
            // 
            // ClmColorName
            // 
            this.ClmColorName.HeaderText = "Colour";
            this.ClmColorName.MinimumWidth = 8;
            this.ClmColorName.Name = "ClmColorName";
            this.ClmColorName.ReadOnly = true;
            this.ClmColorName.Width = 150;
            // 
            // ClmMFGDate
            // 
            this.ClmMFGDate.HeaderText = "Mfg. Date";
            this.ClmMFGDate.MinimumWidth = 8;
            this.ClmMFGDate.Name = "ClmMFGDate";
            this.ClmMFGDate.ReadOnly = true;
            this.ClmMFGDate.Width = 150;
            // 
            // ClmEXPDate
            // 
            this.ClmEXPDate.HeaderText = "Exp. Date";
            this.ClmEXPDate.MinimumWidth = 8;
            this.ClmEXPDate.Name = "ClmEXPDate";
            this.ClmEXPDate.ReadOnly = true;
            this.ClmEXPDate.Width = 150;
            // 
            // ClmPicture
            // 
            this.ClmPicture.HeaderText = "Picture";
            this.ClmPicture.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.ClmPicture.MinimumWidth = 8;
            this.ClmPicture.Name = "ClmPicture";
            this.ClmPicture.ReadOnly = true;
            this.ClmPicture.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmPicture.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ClmPicture.Width = 150;
            // 
            // ClmBlankWhiteSpaceBlank
            // 
            this.ClmBlankWhiteSpaceBlank.HeaderText = "Blank Space";
            this.ClmBlankWhiteSpaceBlank.MinimumWidth = 8;
            this.ClmBlankWhiteSpaceBlank.Name = "ClmBlankWhiteSpaceBlank";
            this.ClmBlankWhiteSpaceBlank.ReadOnly = true;
            this.ClmBlankWhiteSpaceBlank.Width = 150;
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
            this.Panel_AllTotals.Location = new System.Drawing.Point(1572, 0);
            this.Panel_AllTotals.Name = "Panel_AllTotals";
            this.Panel_AllTotals.Size = new System.Drawing.Size(306, 290);
            this.Panel_AllTotals.TabIndex = 5;
            // 
            // PanelTotalNetAmount
            // 
            this.PanelTotalNetAmount.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelTotalNetAmount.Controls.Add(this.TxtTotalNetAmount);
            this.PanelTotalNetAmount.Controls.Add(this.label6);
            this.PanelTotalNetAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelTotalNetAmount.Location = new System.Drawing.Point(0, 136);
            this.PanelTotalNetAmount.Name = "PanelTotalNetAmount";
            this.PanelTotalNetAmount.Size = new System.Drawing.Size(302, 50);
            this.PanelTotalNetAmount.TabIndex = 34;
            // 
            // TxtTotalNetAmount
            // 
            this.TxtTotalNetAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtTotalNetAmount.Dock = System.Windows.Forms.DockStyle.Right;
            this.TxtTotalNetAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtTotalNetAmount.Location = new System.Drawing.Point(147, 0);
            this.TxtTotalNetAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtTotalNetAmount.Name = "TxtTotalNetAmount";
            this.TxtTotalNetAmount.ShortcutsEnabled = false;
            this.TxtTotalNetAmount.Size = new System.Drawing.Size(155, 28);
            this.TxtTotalNetAmount.TabIndex = 34;
            this.TxtTotalNetAmount.TabStop = false;
            this.TxtTotalNetAmount.Text = "0.00";
            this.TxtTotalNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtTotalNetAmount.Click += new System.EventHandler(this.TxtTotalNetAmount_Click);
            this.TxtTotalNetAmount.Leave += new System.EventHandler(this.TxtTotalNetAmount_Leave);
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
            // LblTotalSummaryLabel
            // 
            this.LblTotalSummaryLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblTotalSummaryLabel.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.PanelTotalBillDiscount.Controls.Add(this.label3);
            this.PanelTotalBillDiscount.Controls.Add(this.TxtTotalBillDiscount);
            this.PanelTotalBillDiscount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelTotalBillDiscount.Location = new System.Drawing.Point(0, 186);
            this.PanelTotalBillDiscount.Name = "PanelTotalBillDiscount";
            this.PanelTotalBillDiscount.Size = new System.Drawing.Size(302, 50);
            this.PanelTotalBillDiscount.TabIndex = 36;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 21);
            this.label3.TabIndex = 33;
            this.label3.Text = "Bill Discount :";
            // 
            // TxtTotalBillDiscount
            // 
            this.TxtTotalBillDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtTotalBillDiscount.Dock = System.Windows.Forms.DockStyle.Right;
            this.TxtTotalBillDiscount.Location = new System.Drawing.Point(147, 0);
            this.TxtTotalBillDiscount.MaxLength = 7;
            this.TxtTotalBillDiscount.Name = "TxtTotalBillDiscount";
            this.TxtTotalBillDiscount.ShortcutsEnabled = false;
            this.TxtTotalBillDiscount.Size = new System.Drawing.Size(155, 28);
            this.TxtTotalBillDiscount.TabIndex = 3;
            this.TxtTotalBillDiscount.TabStop = false;
            this.TxtTotalBillDiscount.Text = "0.00";
            this.TxtTotalBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtTotalBillDiscount.Click += new System.EventHandler(this.TxtTotalBillDiscount_Click);
            this.TxtTotalBillDiscount.TextChanged += new System.EventHandler(this.TxtTotalBillDiscount_TextChanged);
            this.TxtTotalBillDiscount.Enter += new System.EventHandler(this.TxtTotalBillDiscount_Enter);
            this.TxtTotalBillDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtTotalBillDiscount_KeyPress);
            this.TxtTotalBillDiscount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtTotalBillDiscount_KeyUp);
            this.TxtTotalBillDiscount.Leave += new System.EventHandler(this.TxtTotalBillDiscount_Leave);
            // 
            // PanrlTotalFinalAmount
            // 
            this.PanrlTotalFinalAmount.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanrlTotalFinalAmount.Controls.Add(this.TxtTotalFinalAmount);
            this.PanrlTotalFinalAmount.Controls.Add(this.label23);
            this.PanrlTotalFinalAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanrlTotalFinalAmount.Location = new System.Drawing.Point(0, 236);
            this.PanrlTotalFinalAmount.Name = "PanrlTotalFinalAmount";
            this.PanrlTotalFinalAmount.Size = new System.Drawing.Size(302, 50);
            this.PanrlTotalFinalAmount.TabIndex = 34;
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
            this.TxtTotalFinalAmount.TabIndex = 34;
            this.TxtTotalFinalAmount.TabStop = false;
            this.TxtTotalFinalAmount.Text = "0.00";
            this.TxtTotalFinalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtTotalFinalAmount.Click += new System.EventHandler(this.TxtTotalFinalAmount_Click);
            this.TxtTotalFinalAmount.Leave += new System.EventHandler(this.TxtTotalFinalAmount_Leave);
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
            // PanelItemfeilds
            // 
            this.PanelItemfeilds.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelItemfeilds.Controls.Add(this.BtnClearTextBoxes);
            this.PanelItemfeilds.Controls.Add(this.TxtDiscount_NumericUpDown);
            this.PanelItemfeilds.Controls.Add(this.PanelPictureBoxBaseRightDock);
            this.PanelItemfeilds.Controls.Add(this.CmbStockGroup);
            this.PanelItemfeilds.Controls.Add(this.LblCmbStockItemName);
            this.PanelItemfeilds.Controls.Add(this.LblCmbStockGrouplinkLabel);
            this.PanelItemfeilds.Controls.Add(this.LblCmbStockUnitQuantityValue);
            this.PanelItemfeilds.Controls.Add(this.MfgdateTimePicker1);
            this.PanelItemfeilds.Controls.Add(this.LblExpDate);
            this.PanelItemfeilds.Controls.Add(this.LblUnitName);
            this.PanelItemfeilds.Controls.Add(this.ExpdateTimePicker2);
            this.PanelItemfeilds.Controls.Add(this.LblMfgDatelinkLabel);
            this.PanelItemfeilds.Controls.Add(this.LblExpDatelinkLabel);
            this.PanelItemfeilds.Controls.Add(this.LblDiscount);
            this.PanelItemfeilds.Controls.Add(this.LblMfgDate);
            this.PanelItemfeilds.Controls.Add(this.CmbStockUnit_Rate);
            this.PanelItemfeilds.Controls.Add(this.TxtSerialNo1);
            this.PanelItemfeilds.Controls.Add(this.CmbStockUnit_Quantity);
            this.PanelItemfeilds.Controls.Add(this.LblTxtSerialNo1);
            this.PanelItemfeilds.Controls.Add(this.CmbColorStockItems);
            this.PanelItemfeilds.Controls.Add(this.LblTxtSerialNo2);
            this.PanelItemfeilds.Controls.Add(this.LblCmbStockUnit_RateLabel);
            this.PanelItemfeilds.Controls.Add(this.TxtSerialNo2);
            this.PanelItemfeilds.Controls.Add(this.CmbSizeStockItems);
            this.PanelItemfeilds.Controls.Add(this.LblColorCMBlinkLabel);
            this.PanelItemfeilds.Controls.Add(this.LblCmbStockUnit_QuantityLabel);
            this.PanelItemfeilds.Controls.Add(this.LblSizeCMBlinkLabel);
            this.PanelItemfeilds.Controls.Add(this.BtnAdd);
            this.PanelItemfeilds.Controls.Add(this.CmbStockItem);
            this.PanelItemfeilds.Controls.Add(this.TxtSaleAmountValue);
            this.PanelItemfeilds.Controls.Add(this.label9);
            this.PanelItemfeilds.Controls.Add(this.label10);
            this.PanelItemfeilds.Controls.Add(this.label1);
            this.PanelItemfeilds.Controls.Add(this.LblTxtSaleRate);
            this.PanelItemfeilds.Controls.Add(this.TxtMRP);
            this.PanelItemfeilds.Controls.Add(this.LblTxtQuantityName);
            this.PanelItemfeilds.Controls.Add(this.TxtBarcode);
            this.PanelItemfeilds.Controls.Add(this.TxtQuantity);
            this.PanelItemfeilds.Controls.Add(this.TxtPurchaseRate);
            this.PanelItemfeilds.Controls.Add(this.LblTxtRateName);
            this.PanelItemfeilds.Controls.Add(this.TxtNote_Item);
            this.PanelItemfeilds.Controls.Add(this.LblItemAmount);
            this.PanelItemfeilds.Controls.Add(this.LblTxtDiscountAmount);
            this.PanelItemfeilds.Controls.Add(this.LblNetAmount);
            this.PanelItemfeilds.Controls.Add(this.TxtItemAmount);
            this.PanelItemfeilds.Controls.Add(this.TxtDiscountAmount);
            this.PanelItemfeilds.Controls.Add(this.TxtNetAmount);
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
            this.PanelItemfeilds.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelItemfeilds.Location = new System.Drawing.Point(0, 224);
            this.PanelItemfeilds.Name = "PanelItemfeilds";
            this.PanelItemfeilds.Size = new System.Drawing.Size(1880, 266);
            this.PanelItemfeilds.TabIndex = 19;
            // 
            // BtnClearTextBoxes
            // 
            this.BtnClearTextBoxes.AutoSize = true;
            this.BtnClearTextBoxes.Image = global::DorreLix.Properties.Resources.Refresh_16x16;
            this.BtnClearTextBoxes.Location = new System.Drawing.Point(1508, 172);
            this.BtnClearTextBoxes.Name = "BtnClearTextBoxes";
            this.BtnClearTextBoxes.Size = new System.Drawing.Size(156, 58);
            this.BtnClearTextBoxes.TabIndex = 45;
            this.BtnClearTextBoxes.TabStop = false;
            this.BtnClearTextBoxes.Text = " Clear";
            this.BtnClearTextBoxes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnClearTextBoxes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClearTextBoxes.UseVisualStyleBackColor = true;
            this.BtnClearTextBoxes.Click += new System.EventHandler(this.BtnClearTextBoxes_Click);
            // 
            // TxtDiscount_NumericUpDown
            // 
            this.TxtDiscount_NumericUpDown.DecimalPlaces = 2;
            this.TxtDiscount_NumericUpDown.Location = new System.Drawing.Point(872, 37);
            this.TxtDiscount_NumericUpDown.Name = "TxtDiscount_NumericUpDown";
            this.TxtDiscount_NumericUpDown.Size = new System.Drawing.Size(120, 28);
            this.TxtDiscount_NumericUpDown.TabIndex = 6;
            this.TxtDiscount_NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtDiscount_NumericUpDown.ValueChanged += new System.EventHandler(this.TxtDiscount_NumericUpDown_ValueChanged);
            this.TxtDiscount_NumericUpDown.Enter += new System.EventHandler(this.TxtDiscount_NumericUpDown_Enter);
            this.TxtDiscount_NumericUpDown.Leave += new System.EventHandler(this.TxtDiscount_NumericUpDown_Leave);
            // 
            // PanelPictureBoxBaseRightDock
            // 
            this.PanelPictureBoxBaseRightDock.Controls.Add(this.PanelPictureBox);
            this.PanelPictureBoxBaseRightDock.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelPictureBoxBaseRightDock.Location = new System.Drawing.Point(1687, 0);
            this.PanelPictureBoxBaseRightDock.Name = "PanelPictureBoxBaseRightDock";
            this.PanelPictureBoxBaseRightDock.Size = new System.Drawing.Size(193, 266);
            this.PanelPictureBoxBaseRightDock.TabIndex = 44;
            // 
            // PanelPictureBox
            // 
            this.PanelPictureBox.AllowDrop = true;
            this.PanelPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelPictureBox.Controls.Add(this.PictureBox1);
            this.PanelPictureBox.Controls.Add(this.PanelPictureBoxUnder);
            this.PanelPictureBox.Controls.Add(this.label12);
            this.PanelPictureBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelPictureBox.Location = new System.Drawing.Point(0, 0);
            this.PanelPictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelPictureBox.Name = "PanelPictureBox";
            this.PanelPictureBox.Size = new System.Drawing.Size(193, 247);
            this.PanelPictureBox.TabIndex = 23;
            this.PanelPictureBox.TabStop = true;
            this.PanelPictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PanelPictureBox_DragDrop);
            this.PanelPictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.PanelPictureBox_DragEnter);
            // 
            // PictureBox1
            // 
            this.PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox1.Location = new System.Drawing.Point(0, 34);
            this.PictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(191, 178);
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
            this.PanelPictureBoxUnder.Location = new System.Drawing.Point(0, 212);
            this.PanelPictureBoxUnder.Name = "PanelPictureBoxUnder";
            this.PanelPictureBoxUnder.Size = new System.Drawing.Size(191, 33);
            this.PanelPictureBoxUnder.TabIndex = 11;
            // 
            // LinkLabelOldPicture
            // 
            this.LinkLabelOldPicture.AutoSize = true;
            this.LinkLabelOldPicture.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LinkLabelOldPicture.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLabelOldPicture.LinkColor = System.Drawing.Color.Black;
            this.LinkLabelOldPicture.Location = new System.Drawing.Point(81, 5);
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
            this.LinkLabelClearPicture.Location = new System.Drawing.Point(140, 5);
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
            this.label12.Size = new System.Drawing.Size(191, 34);
            this.label12.TabIndex = 2;
            this.label12.Text = "Picture";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // CmbStockGroup
            // 
            this.CmbStockGroup.ContextMenuStrip = this.ContextMenuStrip1Blank;
            this.CmbStockGroup.FormattingEnabled = true;
            this.CmbStockGroup.Location = new System.Drawing.Point(10, 37);
            this.CmbStockGroup.Name = "CmbStockGroup";
            this.CmbStockGroup.Size = new System.Drawing.Size(178, 29);
            this.CmbStockGroup.TabIndex = 0;
            this.CmbStockGroup.SelectedIndexChanged += new System.EventHandler(this.CmbStockGroup_SelectedIndexChanged);
            this.CmbStockGroup.Click += new System.EventHandler(this.CmbStockGroup_Click);
            this.CmbStockGroup.Enter += new System.EventHandler(this.CmbStockGroup_Enter);
            this.CmbStockGroup.Leave += new System.EventHandler(this.CmbStockGroup_Leave);
            // 
            // LblCmbStockItemName
            // 
            this.LblCmbStockItemName.AutoSize = true;
            this.LblCmbStockItemName.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblCmbStockItemName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblCmbStockItemName.LinkColor = System.Drawing.Color.Black;
            this.LblCmbStockItemName.Location = new System.Drawing.Point(213, 7);
            this.LblCmbStockItemName.Name = "LblCmbStockItemName";
            this.LblCmbStockItemName.Size = new System.Drawing.Size(87, 21);
            this.LblCmbStockItemName.TabIndex = 0;
            this.LblCmbStockItemName.TabStop = true;
            this.LblCmbStockItemName.Text = "Item Name";
            this.LblCmbStockItemName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblCmbStockItemName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblCmbStockItemName_LinkClicked);
            // 
            // LblCmbStockGrouplinkLabel
            // 
            this.LblCmbStockGrouplinkLabel.AutoSize = true;
            this.LblCmbStockGrouplinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblCmbStockGrouplinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblCmbStockGrouplinkLabel.LinkColor = System.Drawing.Color.Black;
            this.LblCmbStockGrouplinkLabel.Location = new System.Drawing.Point(57, 7);
            this.LblCmbStockGrouplinkLabel.Name = "LblCmbStockGrouplinkLabel";
            this.LblCmbStockGrouplinkLabel.Size = new System.Drawing.Size(54, 21);
            this.LblCmbStockGrouplinkLabel.TabIndex = 0;
            this.LblCmbStockGrouplinkLabel.TabStop = true;
            this.LblCmbStockGrouplinkLabel.Text = "Group";
            this.LblCmbStockGrouplinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblCmbStockGrouplinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblCmbStockGrouplinkLabel_LinkClicked);
            // 
            // LblCmbStockUnitQuantityValue
            // 
            this.LblCmbStockUnitQuantityValue.AutoSize = true;
            this.LblCmbStockUnitQuantityValue.Location = new System.Drawing.Point(619, 77);
            this.LblCmbStockUnitQuantityValue.Name = "LblCmbStockUnitQuantityValue";
            this.LblCmbStockUnitQuantityValue.Size = new System.Drawing.Size(108, 21);
            this.LblCmbStockUnitQuantityValue.TabIndex = 42;
            this.LblCmbStockUnitQuantityValue.Text = "Q. Conversion";
            // 
            // LblExpDate
            // 
            this.LblExpDate.AutoSize = true;
            this.LblExpDate.Location = new System.Drawing.Point(1200, 218);
            this.LblExpDate.Name = "LblExpDate";
            this.LblExpDate.Size = new System.Drawing.Size(94, 21);
            this.LblExpDate.TabIndex = 11;
            this.LblExpDate.Text = "21-07-2024";
            // 
            // LblUnitName
            // 
            this.LblUnitName.AutoSize = true;
            this.LblUnitName.Location = new System.Drawing.Point(461, 77);
            this.LblUnitName.Name = "LblUnitName";
            this.LblUnitName.Size = new System.Drawing.Size(58, 21);
            this.LblUnitName.TabIndex = 43;
            this.LblUnitName.Text = "Q. Unit";
            // 
            // ExpdateTimePicker2
            // 
            this.ExpdateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ExpdateTimePicker2.Location = new System.Drawing.Point(1175, 185);
            this.ExpdateTimePicker2.Name = "ExpdateTimePicker2";
            this.ExpdateTimePicker2.Size = new System.Drawing.Size(154, 28);
            this.ExpdateTimePicker2.TabIndex = 22;
            this.ExpdateTimePicker2.ValueChanged += new System.EventHandler(this.ExpdateTimePicker2_ValueChanged);
            // 
            // LblExpDatelinkLabel
            // 
            this.LblExpDatelinkLabel.AutoSize = true;
            this.LblExpDatelinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblExpDatelinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblExpDatelinkLabel.LinkColor = System.Drawing.Color.Black;
            this.LblExpDatelinkLabel.Location = new System.Drawing.Point(1209, 158);
            this.LblExpDatelinkLabel.Name = "LblExpDatelinkLabel";
            this.LblExpDatelinkLabel.Size = new System.Drawing.Size(73, 21);
            this.LblExpDatelinkLabel.TabIndex = 22;
            this.LblExpDatelinkLabel.TabStop = true;
            this.LblExpDatelinkLabel.Text = "Exp. Date";
            this.LblExpDatelinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblExpDatelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExpDatelinkLabel_LinkClicked);
            // 
            // LblDiscount
            // 
            this.LblDiscount.AutoSize = true;
            this.LblDiscount.Location = new System.Drawing.Point(876, 7);
            this.LblDiscount.Name = "LblDiscount";
            this.LblDiscount.Size = new System.Drawing.Size(92, 21);
            this.LblDiscount.TabIndex = 41;
            this.LblDiscount.Text = "Discount  %";
            // 
            // LblMfgDate
            // 
            this.LblMfgDate.AutoSize = true;
            this.LblMfgDate.Location = new System.Drawing.Point(1032, 224);
            this.LblMfgDate.Name = "LblMfgDate";
            this.LblMfgDate.Size = new System.Drawing.Size(94, 21);
            this.LblMfgDate.TabIndex = 11;
            this.LblMfgDate.Text = "21-07-2024";
            // 
            // CmbStockUnit_Rate
            // 
            this.CmbStockUnit_Rate.ContextMenuStrip = this.ContextMenuStrip1Blank;
            this.CmbStockUnit_Rate.FormattingEnabled = true;
            this.CmbStockUnit_Rate.Location = new System.Drawing.Point(777, 37);
            this.CmbStockUnit_Rate.Name = "CmbStockUnit_Rate";
            this.CmbStockUnit_Rate.Size = new System.Drawing.Size(90, 29);
            this.CmbStockUnit_Rate.TabIndex = 5;
            this.CmbStockUnit_Rate.SelectedIndexChanged += new System.EventHandler(this.CmbStockUnit_Rate_SelectedIndexChanged);
            this.CmbStockUnit_Rate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbStockUnit_Rate_KeyDown);
            this.CmbStockUnit_Rate.Leave += new System.EventHandler(this.CmbStockUnit_Rate_Leave);
            // 
            // CmbStockUnit_Quantity
            // 
            this.CmbStockUnit_Quantity.ContextMenuStrip = this.ContextMenuStrip1Blank;
            this.CmbStockUnit_Quantity.FormattingEnabled = true;
            this.CmbStockUnit_Quantity.Location = new System.Drawing.Point(517, 37);
            this.CmbStockUnit_Quantity.Name = "CmbStockUnit_Quantity";
            this.CmbStockUnit_Quantity.Size = new System.Drawing.Size(90, 29);
            this.CmbStockUnit_Quantity.TabIndex = 3;
            this.CmbStockUnit_Quantity.SelectedIndexChanged += new System.EventHandler(this.CmbStockUnit_Quantity_SelectedIndexChanged);
            this.CmbStockUnit_Quantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbStockUnit_Quantity_KeyDown);
            this.CmbStockUnit_Quantity.Leave += new System.EventHandler(this.CmbStockUnit_Quantity_Leave);
            // 
            // LblTxtSerialNo1
            // 
            this.LblTxtSerialNo1.AutoSize = true;
            this.LblTxtSerialNo1.Location = new System.Drawing.Point(379, 158);
            this.LblTxtSerialNo1.Name = "LblTxtSerialNo1";
            this.LblTxtSerialNo1.Size = new System.Drawing.Size(90, 21);
            this.LblTxtSerialNo1.TabIndex = 11;
            this.LblTxtSerialNo1.Text = "Serial No. 1";
            // 
            // LblCmbStockUnit_RateLabel
            // 
            this.LblCmbStockUnit_RateLabel.AutoSize = true;
            this.LblCmbStockUnit_RateLabel.Location = new System.Drawing.Point(788, 7);
            this.LblCmbStockUnit_RateLabel.Name = "LblCmbStockUnit_RateLabel";
            this.LblCmbStockUnit_RateLabel.Size = new System.Drawing.Size(49, 21);
            this.LblCmbStockUnit_RateLabel.TabIndex = 36;
            this.LblCmbStockUnit_RateLabel.Text = "R-Per";
            // 
            // CmbSizeStockItems
            // 
            this.CmbSizeStockItems.ContextMenuStrip = this.ContextMenuStrip1Blank;
            this.CmbSizeStockItems.FormattingEnabled = true;
            this.CmbSizeStockItems.Location = new System.Drawing.Point(680, 185);
            this.CmbSizeStockItems.Name = "CmbSizeStockItems";
            this.CmbSizeStockItems.Size = new System.Drawing.Size(160, 29);
            this.CmbSizeStockItems.TabIndex = 19;
            this.CmbSizeStockItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbSizeStockItems_KeyDown);
            this.CmbSizeStockItems.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbSizeStockItems_KeyUp);
            this.CmbSizeStockItems.Leave += new System.EventHandler(this.CmbSizeStockItems_Leave);
            // 
            // LblCmbStockUnit_QuantityLabel
            // 
            this.LblCmbStockUnit_QuantityLabel.AutoSize = true;
            this.LblCmbStockUnit_QuantityLabel.Location = new System.Drawing.Point(534, 7);
            this.LblCmbStockUnit_QuantityLabel.Name = "LblCmbStockUnit_QuantityLabel";
            this.LblCmbStockUnit_QuantityLabel.Size = new System.Drawing.Size(51, 21);
            this.LblCmbStockUnit_QuantityLabel.TabIndex = 37;
            this.LblCmbStockUnit_QuantityLabel.Text = "Q-Per";
            // 
            // BtnAdd
            // 
            this.BtnAdd.Image = global::DorreLix.Properties.Resources.Check_16x16;
            this.BtnAdd.Location = new System.Drawing.Point(1336, 172);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(156, 58);
            this.BtnAdd.TabIndex = 24;
            this.BtnAdd.Text = "ADD";
            this.BtnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnAdd.UseVisualStyleBackColor = true;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // CmbStockItem
            // 
            this.CmbStockItem.ContextMenuStrip = this.ContextMenuStrip1Blank;
            this.CmbStockItem.FormattingEnabled = true;
            this.CmbStockItem.Location = new System.Drawing.Point(193, 37);
            this.CmbStockItem.Name = "CmbStockItem";
            this.CmbStockItem.Size = new System.Drawing.Size(154, 29);
            this.CmbStockItem.TabIndex = 1;
            this.CmbStockItem.SelectedIndexChanged += new System.EventHandler(this.CmbStockItem_SelectedIndexChanged);
            this.CmbStockItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbStockItem_KeyDown);
            this.CmbStockItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbStockItem_KeyUp);
            this.CmbStockItem.Leave += new System.EventHandler(this.CmbStockItem_Leave);
            // 
            // TxtSaleAmountValue
            // 
            this.TxtSaleAmountValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSaleAmountValue.Location = new System.Drawing.Point(193, 112);
            this.TxtSaleAmountValue.Name = "TxtSaleAmountValue";
            this.TxtSaleAmountValue.ShortcutsEnabled = false;
            this.TxtSaleAmountValue.Size = new System.Drawing.Size(155, 28);
            this.TxtSaleAmountValue.TabIndex = 10;
            this.TxtSaleAmountValue.TabStop = false;
            this.TxtSaleAmountValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtSaleAmountValue.Enter += new System.EventHandler(this.TxtSaleAmountValue_Enter);
            this.TxtSaleAmountValue.Leave += new System.EventHandler(this.TxtSaleAmountValue_Leave);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(192, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 25);
            this.label9.TabIndex = 12;
            this.label9.Text = "*";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(636, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 25);
            this.label10.TabIndex = 12;
            this.label10.Text = "*";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(365, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 25);
            this.label1.TabIndex = 12;
            this.label1.Text = "*";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblTxtSaleRate
            // 
            this.LblTxtSaleRate.AutoSize = true;
            this.LblTxtSaleRate.Location = new System.Drawing.Point(51, 83);
            this.LblTxtSaleRate.Name = "LblTxtSaleRate";
            this.LblTxtSaleRate.Size = new System.Drawing.Size(74, 21);
            this.LblTxtSaleRate.TabIndex = 18;
            this.LblTxtSaleRate.Text = "Sale Rate";
            // 
            // TxtMRP
            // 
            this.TxtMRP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtMRP.Location = new System.Drawing.Point(355, 112);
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
            // TxtBarcode
            // 
            this.TxtBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBarcode.Location = new System.Drawing.Point(10, 185);
            this.TxtBarcode.Name = "TxtBarcode";
            this.TxtBarcode.ShortcutsEnabled = false;
            this.TxtBarcode.Size = new System.Drawing.Size(155, 28);
            this.TxtBarcode.TabIndex = 15;
            this.TxtBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtBarcode.Enter += new System.EventHandler(this.TxtBarcode_Enter);
            this.TxtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBarcode_KeyPress);
            this.TxtBarcode.Leave += new System.EventHandler(this.TxtBarcode_Leave);
            // 
            // LblItemAmount
            // 
            this.LblItemAmount.AutoSize = true;
            this.LblItemAmount.Location = new System.Drawing.Point(1032, 7);
            this.LblItemAmount.Name = "LblItemAmount";
            this.LblItemAmount.Size = new System.Drawing.Size(101, 21);
            this.LblItemAmount.TabIndex = 11;
            this.LblItemAmount.Text = "Item Amount";
            // 
            // LblTxtDiscountAmount
            // 
            this.LblTxtDiscountAmount.AutoSize = true;
            this.LblTxtDiscountAmount.Location = new System.Drawing.Point(1200, 7);
            this.LblTxtDiscountAmount.Name = "LblTxtDiscountAmount";
            this.LblTxtDiscountAmount.Size = new System.Drawing.Size(99, 21);
            this.LblTxtDiscountAmount.TabIndex = 11;
            this.LblTxtDiscountAmount.Text = "Dis.  Amount";
            // 
            // TxtItemAmount
            // 
            this.TxtItemAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtItemAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtItemAmount.Location = new System.Drawing.Point(1011, 37);
            this.TxtItemAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtItemAmount.Name = "TxtItemAmount";
            this.TxtItemAmount.ShortcutsEnabled = false;
            this.TxtItemAmount.Size = new System.Drawing.Size(155, 28);
            this.TxtItemAmount.TabIndex = 8;
            this.TxtItemAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtItemAmount.Enter += new System.EventHandler(this.TxtDiscountAmount_Enter);
            this.TxtItemAmount.Leave += new System.EventHandler(this.TxtDiscountAmount_Leave);
            // 
            // TxtDiscountAmount
            // 
            this.TxtDiscountAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtDiscountAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtDiscountAmount.Location = new System.Drawing.Point(1175, 37);
            this.TxtDiscountAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtDiscountAmount.Name = "TxtDiscountAmount";
            this.TxtDiscountAmount.ShortcutsEnabled = false;
            this.TxtDiscountAmount.Size = new System.Drawing.Size(155, 28);
            this.TxtDiscountAmount.TabIndex = 8;
            this.TxtDiscountAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtDiscountAmount.Enter += new System.EventHandler(this.TxtDiscountAmount_Enter);
            this.TxtDiscountAmount.Leave += new System.EventHandler(this.TxtDiscountAmount_Leave);
            // 
            // TxtSaleRate
            // 
            this.TxtSaleRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSaleRate.Location = new System.Drawing.Point(10, 112);
            this.TxtSaleRate.Name = "TxtSaleRate";
            this.TxtSaleRate.ShortcutsEnabled = false;
            this.TxtSaleRate.Size = new System.Drawing.Size(177, 28);
            this.TxtSaleRate.TabIndex = 9;
            this.TxtSaleRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtSaleRate.TextChanged += new System.EventHandler(this.TxtSaleRate_TextChanged);
            this.TxtSaleRate.Enter += new System.EventHandler(this.TxtSaleRate_Enter);
            this.TxtSaleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSalePrice_KeyPress);
            this.TxtSaleRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtSaleRate_KeyUp);
            this.TxtSaleRate.Leave += new System.EventHandler(this.TxtSalePrice_Leave);
            // 
            // LblTxtSaleAmountValue
            // 
            this.LblTxtSaleAmountValue.AutoSize = true;
            this.LblTxtSaleAmountValue.Location = new System.Drawing.Point(213, 83);
            this.LblTxtSaleAmountValue.Name = "LblTxtSaleAmountValue";
            this.LblTxtSaleAmountValue.Size = new System.Drawing.Size(99, 21);
            this.LblTxtSaleAmountValue.TabIndex = 18;
            this.LblTxtSaleAmountValue.Text = "Sale Amount";
            // 
            // LblTxtMRP
            // 
            this.LblTxtMRP.AutoSize = true;
            this.LblTxtMRP.Location = new System.Drawing.Point(396, 83);
            this.LblTxtMRP.Name = "LblTxtMRP";
            this.LblTxtMRP.Size = new System.Drawing.Size(43, 21);
            this.LblTxtMRP.TabIndex = 18;
            this.LblTxtMRP.Text = "MRP";
            // 
            // LblTxtBarcodeName
            // 
            this.LblTxtBarcodeName.AutoSize = true;
            this.LblTxtBarcodeName.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblTxtBarcodeName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblTxtBarcodeName.LinkColor = System.Drawing.Color.Black;
            this.LblTxtBarcodeName.Location = new System.Drawing.Point(58, 158);
            this.LblTxtBarcodeName.Name = "LblTxtBarcodeName";
            this.LblTxtBarcodeName.Size = new System.Drawing.Size(66, 21);
            this.LblTxtBarcodeName.TabIndex = 15;
            this.LblTxtBarcodeName.TabStop = true;
            this.LblTxtBarcodeName.Text = "Barcode";
            this.LblTxtBarcodeName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblTxtBarcodeName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblTxtBarcodeName_LinkClicked);
            // 
            // LblTotalAmount_inWords
            // 
            this.LblTotalAmount_inWords.AutoSize = true;
            this.LblTotalAmount_inWords.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblTotalAmount_inWords.Font = new System.Drawing.Font("Century", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTotalAmount_inWords.Location = new System.Drawing.Point(0, 0);
            this.LblTotalAmount_inWords.Name = "LblTotalAmount_inWords";
            this.LblTotalAmount_inWords.Size = new System.Drawing.Size(42, 20);
            this.LblTotalAmount_inWords.TabIndex = 45;
            this.LblTotalAmount_inWords.Text = "Zero";
            // 
            // PanelButtonsBottam
            // 
            this.PanelButtonsBottam.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelButtonsBottam.Controls.Add(this.LblTotalAmount_inWords);
            this.PanelButtonsBottam.Controls.Add(this.BtnResetForm);
            this.PanelButtonsBottam.Controls.Add(this.BtnSave);
            this.PanelButtonsBottam.Controls.Add(this.BtnUpdate);
            this.PanelButtonsBottam.Controls.Add(this.BtnDelete);
            this.PanelButtonsBottam.Controls.Add(this.PaneSpace1);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(21, 919);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1882, 49);
            this.PanelButtonsBottam.TabIndex = 36;
            // 
            // BtnResetForm
            // 
            this.BtnResetForm.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnResetForm.FlatAppearance.BorderSize = 0;
            this.BtnResetForm.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnResetForm.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnResetForm.Location = new System.Drawing.Point(1402, 0);
            this.BtnResetForm.Name = "BtnResetForm";
            this.BtnResetForm.Size = new System.Drawing.Size(120, 39);
            this.BtnResetForm.TabIndex = 0;
            this.BtnResetForm.TabStop = false;
            this.BtnResetForm.Text = " Reset";
            this.BtnResetForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnResetForm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnResetForm.UseVisualStyleBackColor = true;
            this.BtnResetForm.Click += new System.EventHandler(this.BtnResetForm_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSave.FlatAppearance.BorderSize = 0;
            this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSave.Image = global::DorreLix.Properties.Resources.Database2_16x16;
            this.BtnSave.Location = new System.Drawing.Point(1522, 0);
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
            this.BtnUpdate.Location = new System.Drawing.Point(1642, 0);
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
            this.BtnDelete.Location = new System.Drawing.Point(1762, 0);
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
            this.PaneSpace1.Size = new System.Drawing.Size(1882, 10);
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
            this.BtnClose.Size = new System.Drawing.Size(30, 32);
            this.BtnClose.TabIndex = 0;
            this.BtnClose.TabStop = false;
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // LblText
            // 
            this.LblText.AutoSize = true;
            this.LblText.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblText.Location = new System.Drawing.Point(0, 0);
            this.LblText.Name = "LblText";
            this.LblText.Size = new System.Drawing.Size(38, 21);
            this.LblText.TabIndex = 3;
            this.LblText.Text = "Text";
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.PanelClose);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(21, 20);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1882, 32);
            this.PanelButtonsTop.TabIndex = 35;
            // 
            // PanelClose
            // 
            this.PanelClose.Controls.Add(this.BtnClose);
            this.PanelClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelClose.Location = new System.Drawing.Point(1852, 0);
            this.PanelClose.Name = "PanelClose";
            this.PanelClose.Size = new System.Drawing.Size(30, 32);
            this.PanelClose.TabIndex = 15;
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1903, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(21, 948);
            this.PanelThemeRight.TabIndex = 33;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(21, 948);
            this.PanelThemeLeft.TabIndex = 31;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1924, 20);
            this.PanelThemeTop.TabIndex = 32;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 968);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1924, 20);
            this.PanelThemeBottam.TabIndex = 34;
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelCenterMain.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelCenterMain.Controls.Add(this.Panel_DtView);
            this.PanelCenterMain.Controls.Add(this.PanelItemfeilds);
            this.PanelCenterMain.Controls.Add(this.PanelVoucherPurchaseDetail);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelCenterMain.Location = new System.Drawing.Point(21, 52);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1882, 807);
            this.PanelCenterMain.TabIndex = 37;
            // 
            // PanelVoucherPurchaseDetail
            // 
            this.PanelVoucherPurchaseDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelVoucherPurchaseDetail.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelVoucherPurchaseDetail.Controls.Add(this.PanelforPartyLedgerPurchaseLedger);
            this.PanelVoucherPurchaseDetail.Controls.Add(this.PanelDateTime);
            this.PanelVoucherPurchaseDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelVoucherPurchaseDetail.Location = new System.Drawing.Point(0, 0);
            this.PanelVoucherPurchaseDetail.Name = "PanelVoucherPurchaseDetail";
            this.PanelVoucherPurchaseDetail.Size = new System.Drawing.Size(1880, 224);
            this.PanelVoucherPurchaseDetail.TabIndex = 39;
            // 
            // PanelforPartyLedgerPurchaseLedger
            // 
            this.PanelforPartyLedgerPurchaseLedger.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelforPartyLedgerPurchaseLedger.Controls.Add(this.LBLPurchaseLedger_CurrentBalance);
            this.PanelforPartyLedgerPurchaseLedger.Controls.Add(this.LBLPartyLedger_CurrentBalance);
            this.PanelforPartyLedgerPurchaseLedger.Controls.Add(this.LblCmbPurchaseLedgerName);
            this.PanelforPartyLedgerPurchaseLedger.Controls.Add(this.LblCmbPartyLedgerlinkLabel);
            this.PanelforPartyLedgerPurchaseLedger.Controls.Add(this.label4);
            this.PanelforPartyLedgerPurchaseLedger.Controls.Add(this.DtpicVoucherDate);
            this.PanelforPartyLedgerPurchaseLedger.Controls.Add(this.PanelTxtNarration);
            this.PanelforPartyLedgerPurchaseLedger.Controls.Add(this.CmbPurchaseLedger);
            this.PanelforPartyLedgerPurchaseLedger.Controls.Add(this.LblDateTme_MainVoucher);
            this.PanelforPartyLedgerPurchaseLedger.Controls.Add(this.CmbPartyLedger);
            this.PanelforPartyLedgerPurchaseLedger.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelforPartyLedgerPurchaseLedger.Location = new System.Drawing.Point(0, 68);
            this.PanelforPartyLedgerPurchaseLedger.Name = "PanelforPartyLedgerPurchaseLedger";
            this.PanelforPartyLedgerPurchaseLedger.Size = new System.Drawing.Size(1878, 154);
            this.PanelforPartyLedgerPurchaseLedger.TabIndex = 2;
            this.PanelforPartyLedgerPurchaseLedger.TabStop = true;
            // 
            // LblCmbPurchaseLedgerName
            // 
            this.LblCmbPurchaseLedgerName.ActiveLinkColor = System.Drawing.SystemColors.WindowText;
            this.LblCmbPurchaseLedgerName.AutoSize = true;
            this.LblCmbPurchaseLedgerName.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LblCmbPurchaseLedgerName.LinkColor = System.Drawing.SystemColors.WindowText;
            this.LblCmbPurchaseLedgerName.Location = new System.Drawing.Point(15, 110);
            this.LblCmbPurchaseLedgerName.Name = "LblCmbPurchaseLedgerName";
            this.LblCmbPurchaseLedgerName.Size = new System.Drawing.Size(125, 21);
            this.LblCmbPurchaseLedgerName.TabIndex = 2;
            this.LblCmbPurchaseLedgerName.TabStop = true;
            this.LblCmbPurchaseLedgerName.Text = "Purchase Ledger";
            this.LblCmbPurchaseLedgerName.VisitedLinkColor = System.Drawing.SystemColors.WindowText;
            this.LblCmbPurchaseLedgerName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblCmbPurchaseLedgerName_LinkClicked);
            // 
            // LblCmbPartyLedgerlinkLabel
            // 
            this.LblCmbPartyLedgerlinkLabel.ActiveLinkColor = System.Drawing.SystemColors.WindowText;
            this.LblCmbPartyLedgerlinkLabel.AutoSize = true;
            this.LblCmbPartyLedgerlinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LblCmbPartyLedgerlinkLabel.LinkColor = System.Drawing.SystemColors.WindowText;
            this.LblCmbPartyLedgerlinkLabel.Location = new System.Drawing.Point(15, 60);
            this.LblCmbPartyLedgerlinkLabel.Name = "LblCmbPartyLedgerlinkLabel";
            this.LblCmbPartyLedgerlinkLabel.Size = new System.Drawing.Size(119, 21);
            this.LblCmbPartyLedgerlinkLabel.TabIndex = 2;
            this.LblCmbPartyLedgerlinkLabel.TabStop = true;
            this.LblCmbPartyLedgerlinkLabel.Text = "Party A/c Name";
            this.LblCmbPartyLedgerlinkLabel.VisitedLinkColor = System.Drawing.SystemColors.WindowText;
            this.LblCmbPartyLedgerlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblCmbPartyLedgerlinkLabel_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(131, 21);
            this.label4.TabIndex = 1;
            this.label4.Text = "Voucher Date :     ";
            // 
            // DtpicVoucherDate
            // 
            this.DtpicVoucherDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtpicVoucherDate.Location = new System.Drawing.Point(192, 10);
            this.DtpicVoucherDate.Name = "DtpicVoucherDate";
            this.DtpicVoucherDate.Size = new System.Drawing.Size(160, 28);
            this.DtpicVoucherDate.TabIndex = 0;
            this.DtpicVoucherDate.ValueChanged += new System.EventHandler(this.DateTime_Picker1_ValueChanged);
            this.DtpicVoucherDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DateTime_Picker1_KeyUp);
            // 
            // PanelTxtNarration
            // 
            this.PanelTxtNarration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelTxtNarration.Controls.Add(this.TxtNarration);
            this.PanelTxtNarration.Location = new System.Drawing.Point(776, 53);
            this.PanelTxtNarration.Name = "PanelTxtNarration";
            this.PanelTxtNarration.Size = new System.Drawing.Size(702, 78);
            this.PanelTxtNarration.TabIndex = 4;
            this.PanelTxtNarration.TabStop = true;
            // 
            // TxtNarration
            // 
            this.TxtNarration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtNarration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtNarration.Location = new System.Drawing.Point(0, 0);
            this.TxtNarration.MaxLength = 1000;
            this.TxtNarration.Multiline = true;
            this.TxtNarration.Name = "TxtNarration";
            this.TxtNarration.ShortcutsEnabled = false;
            this.TxtNarration.Size = new System.Drawing.Size(698, 74);
            this.TxtNarration.TabIndex = 4;
            this.TxtNarration.Tag = "";
            this.TxtNarration.Click += new System.EventHandler(this.TxtNarration_Click);
            this.TxtNarration.Enter += new System.EventHandler(this.TxtNarration_Enter);
            this.TxtNarration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtNarration_KeyDown);
            this.TxtNarration.Leave += new System.EventHandler(this.TxtNarration_Leave);
            // 
            // CmbPurchaseLedger
            // 
            this.CmbPurchaseLedger.ContextMenuStrip = this.ContextMenuStrip1Blank;
            this.CmbPurchaseLedger.FormattingEnabled = true;
            this.CmbPurchaseLedger.Location = new System.Drawing.Point(192, 102);
            this.CmbPurchaseLedger.Name = "CmbPurchaseLedger";
            this.CmbPurchaseLedger.Size = new System.Drawing.Size(260, 29);
            this.CmbPurchaseLedger.TabIndex = 3;
            this.CmbPurchaseLedger.SelectedIndexChanged += new System.EventHandler(this.CmbPurchaseLedger_SelectedIndexChanged);
            this.CmbPurchaseLedger.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbPurchaseLedger_KeyDown);
            this.CmbPurchaseLedger.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbPurchaseLedger_KeyUp);
            this.CmbPurchaseLedger.Leave += new System.EventHandler(this.CmbPurchaseLedger_Leave);
            // 
            // LblDateTme_MainVoucher
            // 
            this.LblDateTme_MainVoucher.AutoSize = true;
            this.LblDateTme_MainVoucher.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDateTme_MainVoucher.Location = new System.Drawing.Point(363, 17);
            this.LblDateTme_MainVoucher.Name = "LblDateTme_MainVoucher";
            this.LblDateTme_MainVoucher.Size = new System.Drawing.Size(62, 21);
            this.LblDateTme_MainVoucher.TabIndex = 1;
            this.LblDateTme_MainVoucher.Text = "Sunday";
            this.LblDateTme_MainVoucher.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbPartyLedger
            // 
            this.CmbPartyLedger.ContextMenuStrip = this.ContextMenuStrip1Blank;
            this.CmbPartyLedger.FormattingEnabled = true;
            this.CmbPartyLedger.Location = new System.Drawing.Point(192, 56);
            this.CmbPartyLedger.Name = "CmbPartyLedger";
            this.CmbPartyLedger.Size = new System.Drawing.Size(260, 29);
            this.CmbPartyLedger.TabIndex = 2;
            this.CmbPartyLedger.SelectedIndexChanged += new System.EventHandler(this.CmbPartyLedger_SelectedIndexChanged);
            this.CmbPartyLedger.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbPartyLedger_KeyDown);
            this.CmbPartyLedger.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbPartyLedger_KeyUp);
            this.CmbPartyLedger.Leave += new System.EventHandler(this.CmbPartyLedger_Leave);
            // 
            // PanelDateTime
            // 
            this.PanelDateTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelDateTime.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelDateTime.Controls.Add(this.LblWarningMessage);
            this.PanelDateTime.Controls.Add(this.LblVocNo);
            this.PanelDateTime.Controls.Add(this.label2);
            this.PanelDateTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelDateTime.Location = new System.Drawing.Point(0, 0);
            this.PanelDateTime.Name = "PanelDateTime";
            this.PanelDateTime.Size = new System.Drawing.Size(1878, 37);
            this.PanelDateTime.TabIndex = 1;
            this.PanelDateTime.TabStop = true;
            // 
            // LblWarningMessage
            // 
            this.LblWarningMessage.AutoSize = true;
            this.LblWarningMessage.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblWarningMessage.Location = new System.Drawing.Point(1724, 0);
            this.LblWarningMessage.Name = "LblWarningMessage";
            this.LblWarningMessage.Size = new System.Drawing.Size(152, 21);
            this.LblWarningMessage.TabIndex = 3;
            this.LblWarningMessage.Text = "LblWarningMessage";
            // 
            // LblVocNo
            // 
            this.LblVocNo.AutoSize = true;
            this.LblVocNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblVocNo.Location = new System.Drawing.Point(88, 0);
            this.LblVocNo.Name = "LblVocNo";
            this.LblVocNo.Size = new System.Drawing.Size(19, 21);
            this.LblVocNo.TabIndex = 1;
            this.LblVocNo.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "Voc  No.     ";
            // 
            // LBLPurchaseLedger_CurrentBalance
            // 
            this.LBLPurchaseLedger_CurrentBalance.AutoSize = true;
            this.LBLPurchaseLedger_CurrentBalance.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLPurchaseLedger_CurrentBalance.Location = new System.Drawing.Point(458, 108);
            this.LBLPurchaseLedger_CurrentBalance.Name = "LBLPurchaseLedger_CurrentBalance";
            this.LBLPurchaseLedger_CurrentBalance.Size = new System.Drawing.Size(157, 21);
            this.LBLPurchaseLedger_CurrentBalance.TabIndex = 7;
            this.LBLPurchaseLedger_CurrentBalance.Text = "Purchase Ledger Bal :";
            // 
            // LBLPartyLedger_CurrentBalance
            // 
            this.LBLPartyLedger_CurrentBalance.AutoSize = true;
            this.LBLPartyLedger_CurrentBalance.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLPartyLedger_CurrentBalance.Location = new System.Drawing.Point(458, 64);
            this.LBLPartyLedger_CurrentBalance.Name = "LBLPartyLedger_CurrentBalance";
            this.LBLPartyLedger_CurrentBalance.Size = new System.Drawing.Size(130, 21);
            this.LBLPartyLedger_CurrentBalance.TabIndex = 8;
            this.LBLPartyLedger_CurrentBalance.Text = "Party Ledger Bal :";
            // 
            // PurchaseVoucherAddNew_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1924, 988);
            this.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.PanelButtonsBottam);
            this.Controls.Add(this.PanelButtonsTop);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "PurchaseVoucherAddNew_form";
            this.Text = "Purchase Voucher";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PurchaseVoucherAddNew_form_FormClosing);
            this.Load += new System.EventHandler(this.PurchaseVoucherAddNew_form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.Panel_DtView.ResumeLayout(false);
            this.ContextMenuStripConfigration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).EndInit();
            this.Panel_AllTotals.ResumeLayout(false);
            this.PanelTotalNetAmount.ResumeLayout(false);
            this.PanelTotalNetAmount.PerformLayout();
            this.PanelTotalBillDiscount.ResumeLayout(false);
            this.PanelTotalBillDiscount.PerformLayout();
            this.PanrlTotalFinalAmount.ResumeLayout(false);
            this.PanrlTotalFinalAmount.PerformLayout();
            this.PanelItemfeilds.ResumeLayout(false);
            this.PanelItemfeilds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiscount_NumericUpDown)).EndInit();
            this.PanelPictureBoxBaseRightDock.ResumeLayout(false);
            this.PanelPictureBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.PanelPictureBoxUnder.ResumeLayout(false);
            this.PanelPictureBoxUnder.PerformLayout();
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelButtonsBottam.PerformLayout();
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.PanelClose.ResumeLayout(false);
            this.PanelCenterMain.ResumeLayout(false);
            this.PanelVoucherPurchaseDetail.ResumeLayout(false);
            this.PanelforPartyLedgerPurchaseLedger.ResumeLayout(false);
            this.PanelforPartyLedgerPurchaseLedger.PerformLayout();
            this.PanelTxtNarration.ResumeLayout(false);
            this.PanelTxtNarration.PerformLayout();
            this.PanelDateTime.ResumeLayout(false);
            this.PanelDateTime.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
