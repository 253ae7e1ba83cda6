namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.OpeningStock
{
    partial class Add_OpeningStock_form
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.CmbGodown = new System.Windows.Forms.ComboBox();
            this.ContextMenuStrip1Blank = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CmbGodownRack = new System.Windows.Forms.ComboBox();
            this.TxtAmount = new System.Windows.Forms.TextBox();
            this.LblCmbGodownRack = new System.Windows.Forms.Label();
            this.LblCmbGodown = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtRate = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TxtQuantity = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.TxtNarration = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.LblColorCMBlinkLabel = new System.Windows.Forms.LinkLabel();
            this.CmbColorStockItems = new System.Windows.Forms.ComboBox();
            this.LblSizeCMBlinkLabel = new System.Windows.Forms.LinkLabel();
            this.TxtSerialNo1 = new System.Windows.Forms.TextBox();
            this.LblTxtBatchNo = new System.Windows.Forms.Label();
            this.LblSerialNo2 = new System.Windows.Forms.Label();
            this.TxtBatchNo = new System.Windows.Forms.TextBox();
            this.MfgDatelinkLabel = new System.Windows.Forms.LinkLabel();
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
            this.ClmBarcodeUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmStockGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.ClmMFGDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmEXPDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSizeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmColorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPicture = new System.Windows.Forms.DataGridViewImageColumn();
            this.ClmBlankWhiteSpaceBlank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBarcodeMainID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGodownID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmGodownRackID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmSizeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmColorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmIsBarcodeUserGenrated = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ClmUnitDecimalsValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelCenterTop = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LblMrp = new System.Windows.Forms.Label();
            this.LblTxtBarcodeName = new System.Windows.Forms.LinkLabel();
            this.LblExpDate = new System.Windows.Forms.Label();
            this.LblMfgDate = new System.Windows.Forms.Label();
            this.ExpDatelinkLabel = new System.Windows.Forms.LinkLabel();
            this.TxtBarcode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LblSerialNo1 = new System.Windows.Forms.Label();
            this.CmbSizeStockItems = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LblSaleRate = new System.Windows.Forms.Label();
            this.LblSaleAmountName = new System.Windows.Forms.Label();
            this.LblTxtNarrationName = new System.Windows.Forms.Label();
            this.TxtMRP = new System.Windows.Forms.TextBox();
            this.TxtSaleAmountValue = new System.Windows.Forms.TextBox();
            this.TxtSaleRate = new System.Windows.Forms.TextBox();
            this.CmbStockItem = new System.Windows.Forms.ComboBox();
            this.LblUnitStockItem = new System.Windows.Forms.Label();
            this.ExpdateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.BtnAdd = new System.Windows.Forms.Button();
            this.PanelPictureBoxRightDock = new System.Windows.Forms.Panel();
            this.PanelPictureBox = new System.Windows.Forms.Panel();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.PanelPictureBoxUnder = new System.Windows.Forms.Panel();
            this.LinkLabelOldPicture = new System.Windows.Forms.LinkLabel();
            this.LinkLabelClearPicture = new System.Windows.Forms.LinkLabel();
            this.LinkLabelUploadPicture = new System.Windows.Forms.LinkLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.TxtExtraBox = new System.Windows.Forms.TextBox();
            this.BtnClear = new System.Windows.Forms.Button();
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
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.Panel_DtView.SuspendLayout();
            this.ContextMenuStripConfigration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).BeginInit();
            this.PanelCenterTop.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.PanelPictureBoxRightDock.SuspendLayout();
            this.PanelPictureBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.PanelPictureBoxUnder.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            this.PanelButtonsTop.SuspendLayout();
            this.PanelClose.SuspendLayout();
            this.PanelCenterMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // CmbGodown
            // 
            this.CmbGodown.ContextMenuStrip = this.ContextMenuStrip1Blank;
            this.CmbGodown.FormattingEnabled = true;
            this.CmbGodown.Location = new System.Drawing.Point(603, 23);
            this.CmbGodown.Name = "CmbGodown";
            this.CmbGodown.Size = new System.Drawing.Size(154, 29);
            this.CmbGodown.TabIndex = 8;
            this.CmbGodown.SelectedIndexChanged += new System.EventHandler(this.CmbGodown_SelectedIndexChanged);
            this.CmbGodown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbGodown_KeyUp);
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
            this.CmbGodownRack.Location = new System.Drawing.Point(603, 68);
            this.CmbGodownRack.Name = "CmbGodownRack";
            this.CmbGodownRack.Size = new System.Drawing.Size(154, 29);
            this.CmbGodownRack.TabIndex = 9;
            this.CmbGodownRack.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbGodownRack_KeyUp);
            // 
            // TxtAmount
            // 
            this.TxtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtAmount.Location = new System.Drawing.Point(193, 159);
            this.TxtAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtAmount.Name = "TxtAmount";
            this.TxtAmount.ShortcutsEnabled = false;
            this.TxtAmount.Size = new System.Drawing.Size(200, 28);
            this.TxtAmount.TabIndex = 3;
            this.TxtAmount.Click += new System.EventHandler(this.TxtAmount_Click);
            this.TxtAmount.Enter += new System.EventHandler(this.TxtAmount_Enter);
            this.TxtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtAmount_KeyPress);
            this.TxtAmount.Leave += new System.EventHandler(this.TxtAmount_Leave);
            // 
            // LblCmbGodownRack
            // 
            this.LblCmbGodownRack.AutoSize = true;
            this.LblCmbGodownRack.Location = new System.Drawing.Point(483, 65);
            this.LblCmbGodownRack.Name = "LblCmbGodownRack";
            this.LblCmbGodownRack.Size = new System.Drawing.Size(43, 21);
            this.LblCmbGodownRack.TabIndex = 11;
            this.LblCmbGodownRack.Text = "Rack";
            // 
            // LblCmbGodown
            // 
            this.LblCmbGodown.AutoSize = true;
            this.LblCmbGodown.Location = new System.Drawing.Point(483, 20);
            this.LblCmbGodown.Name = "LblCmbGodown";
            this.LblCmbGodown.Size = new System.Drawing.Size(69, 21);
            this.LblCmbGodown.TabIndex = 11;
            this.LblCmbGodown.Text = "Godown";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(43, 155);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 21);
            this.label8.TabIndex = 11;
            this.label8.Text = "Net Amount";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(43, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 21);
            this.label7.TabIndex = 11;
            this.label7.Text = "Rate";
            // 
            // TxtRate
            // 
            this.TxtRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtRate.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtRate.Location = new System.Drawing.Point(193, 114);
            this.TxtRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtRate.Name = "TxtRate";
            this.TxtRate.ShortcutsEnabled = false;
            this.TxtRate.Size = new System.Drawing.Size(200, 28);
            this.TxtRate.TabIndex = 2;
            this.TxtRate.Click += new System.EventHandler(this.TxtRate_Click);
            this.TxtRate.TextChanged += new System.EventHandler(this.TxtRate_TextChanged);
            this.TxtRate.Enter += new System.EventHandler(this.TxtRate_Enter);
            this.TxtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRate_KeyPress);
            this.TxtRate.Leave += new System.EventHandler(this.TxtRate_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(43, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 21);
            this.label6.TabIndex = 11;
            this.label6.Text = "Quantity";
            // 
            // TxtQuantity
            // 
            this.TxtQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtQuantity.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtQuantity.Location = new System.Drawing.Point(193, 69);
            this.TxtQuantity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtQuantity.Name = "TxtQuantity";
            this.TxtQuantity.ShortcutsEnabled = false;
            this.TxtQuantity.Size = new System.Drawing.Size(200, 28);
            this.TxtQuantity.TabIndex = 1;
            this.TxtQuantity.Click += new System.EventHandler(this.TxtQuantity_Click);
            this.TxtQuantity.TextChanged += new System.EventHandler(this.TxtQuantity_TextChanged);
            this.TxtQuantity.Enter += new System.EventHandler(this.TxtQuantity_Enter);
            this.TxtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtQuantity_KeyPress);
            this.TxtQuantity.Leave += new System.EventHandler(this.TxtQuantity_Leave);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.RightToLeft = true;
            // 
            // TxtNarration
            // 
            this.TxtNarration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.TxtNarration, 6);
            this.TxtNarration.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtNarration.Location = new System.Drawing.Point(193, 339);
            this.TxtNarration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtNarration.Name = "TxtNarration";
            this.TxtNarration.ShortcutsEnabled = false;
            this.TxtNarration.Size = new System.Drawing.Size(200, 28);
            this.TxtNarration.TabIndex = 7;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.Timer1TabStop_Tick);
            // 
            // LblColorCMBlinkLabel
            // 
            this.LblColorCMBlinkLabel.AutoSize = true;
            this.LblColorCMBlinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblColorCMBlinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblColorCMBlinkLabel.LinkColor = System.Drawing.Color.Black;
            this.LblColorCMBlinkLabel.Location = new System.Drawing.Point(815, 200);
            this.LblColorCMBlinkLabel.Name = "LblColorCMBlinkLabel";
            this.LblColorCMBlinkLabel.Size = new System.Drawing.Size(57, 21);
            this.LblColorCMBlinkLabel.TabIndex = 12;
            this.LblColorCMBlinkLabel.TabStop = true;
            this.LblColorCMBlinkLabel.Text = "Colour";
            this.LblColorCMBlinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblColorCMBlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblColorCMBlinkLabel_LinkClicked);
            // 
            // CmbColorStockItems
            // 
            this.CmbColorStockItems.ContextMenuStrip = this.ContextMenuStrip1Blank;
            this.CmbColorStockItems.FormattingEnabled = true;
            this.CmbColorStockItems.Location = new System.Drawing.Point(965, 203);
            this.CmbColorStockItems.Name = "CmbColorStockItems";
            this.CmbColorStockItems.Size = new System.Drawing.Size(155, 29);
            this.CmbColorStockItems.TabIndex = 15;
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
            this.LblSizeCMBlinkLabel.Location = new System.Drawing.Point(815, 155);
            this.LblSizeCMBlinkLabel.Name = "LblSizeCMBlinkLabel";
            this.LblSizeCMBlinkLabel.Size = new System.Drawing.Size(38, 21);
            this.LblSizeCMBlinkLabel.TabIndex = 12;
            this.LblSizeCMBlinkLabel.TabStop = true;
            this.LblSizeCMBlinkLabel.Text = "Size";
            this.LblSizeCMBlinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblSizeCMBlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblSizeCMBlinkLabel_LinkClicked);
            // 
            // TxtSerialNo1
            // 
            this.TxtSerialNo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSerialNo1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtSerialNo1.Location = new System.Drawing.Point(965, 69);
            this.TxtSerialNo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtSerialNo1.Name = "TxtSerialNo1";
            this.TxtSerialNo1.ShortcutsEnabled = false;
            this.TxtSerialNo1.Size = new System.Drawing.Size(155, 28);
            this.TxtSerialNo1.TabIndex = 12;
            // 
            // LblTxtBatchNo
            // 
            this.LblTxtBatchNo.AutoSize = true;
            this.LblTxtBatchNo.Location = new System.Drawing.Point(815, 20);
            this.LblTxtBatchNo.Name = "LblTxtBatchNo";
            this.LblTxtBatchNo.Size = new System.Drawing.Size(80, 21);
            this.LblTxtBatchNo.TabIndex = 11;
            this.LblTxtBatchNo.Text = "Batch No :";
            // 
            // LblSerialNo2
            // 
            this.LblSerialNo2.AutoSize = true;
            this.LblSerialNo2.Location = new System.Drawing.Point(815, 110);
            this.LblSerialNo2.Name = "LblSerialNo2";
            this.LblSerialNo2.Size = new System.Drawing.Size(90, 21);
            this.LblSerialNo2.TabIndex = 11;
            this.LblSerialNo2.Text = "Serial No. 2";
            // 
            // TxtBatchNo
            // 
            this.TxtBatchNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBatchNo.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtBatchNo.Location = new System.Drawing.Point(965, 24);
            this.TxtBatchNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtBatchNo.Name = "TxtBatchNo";
            this.TxtBatchNo.ShortcutsEnabled = false;
            this.TxtBatchNo.Size = new System.Drawing.Size(155, 28);
            this.TxtBatchNo.TabIndex = 11;
            // 
            // MfgDatelinkLabel
            // 
            this.MfgDatelinkLabel.AutoSize = true;
            this.MfgDatelinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.MfgDatelinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.MfgDatelinkLabel.LinkColor = System.Drawing.Color.Black;
            this.MfgDatelinkLabel.Location = new System.Drawing.Point(815, 245);
            this.MfgDatelinkLabel.Name = "MfgDatelinkLabel";
            this.MfgDatelinkLabel.Size = new System.Drawing.Size(77, 21);
            this.MfgDatelinkLabel.TabIndex = 12;
            this.MfgDatelinkLabel.TabStop = true;
            this.MfgDatelinkLabel.Text = "Mfg. Date";
            this.MfgDatelinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.MfgDatelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MfgDatelinkLabel_LinkClicked);
            // 
            // TxtSerialNo2
            // 
            this.TxtSerialNo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSerialNo2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtSerialNo2.Location = new System.Drawing.Point(965, 114);
            this.TxtSerialNo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtSerialNo2.Name = "TxtSerialNo2";
            this.TxtSerialNo2.ShortcutsEnabled = false;
            this.TxtSerialNo2.Size = new System.Drawing.Size(155, 28);
            this.TxtSerialNo2.TabIndex = 13;
            // 
            // MfgdateTimePicker1
            // 
            this.MfgdateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.MfgdateTimePicker1.Location = new System.Drawing.Point(965, 248);
            this.MfgdateTimePicker1.Name = "MfgdateTimePicker1";
            this.MfgdateTimePicker1.Size = new System.Drawing.Size(155, 28);
            this.MfgdateTimePicker1.TabIndex = 16;
            this.MfgdateTimePicker1.ValueChanged += new System.EventHandler(this.MfgdateTimePicker1_ValueChanged);
            // 
            // Panel_DtView
            // 
            this.Panel_DtView.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.Panel_DtView.Controls.Add(this.DTView_Total);
            this.Panel_DtView.Controls.Add(this.DTView_List);
            this.Panel_DtView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_DtView.Location = new System.Drawing.Point(0, 484);
            this.Panel_DtView.Name = "Panel_DtView";
            this.Panel_DtView.Size = new System.Drawing.Size(1516, 200);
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
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTView_Total.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.DTView_Total.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DTView_Total.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DTView_Total.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_Total.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DTView_Total.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_Total.ContextMenuStrip = this.ContextMenuStripConfigration;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_Total.DefaultCellStyle = dataGridViewCellStyle6;
            this.DTView_Total.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DTView_Total.EnableHeadersVisualStyles = false;
            this.DTView_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DTView_Total.Location = new System.Drawing.Point(0, 150);
            this.DTView_Total.MultiSelect = false;
            this.DTView_Total.Name = "DTView_Total";
            this.DTView_Total.ReadOnly = true;
            this.DTView_Total.RowHeadersVisible = false;
            this.DTView_Total.RowHeadersWidth = 62;
            this.DTView_Total.RowTemplate.Height = 28;
            this.DTView_Total.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.DTView_Total.ShowCellToolTips = false;
            this.DTView_Total.Size = new System.Drawing.Size(1516, 50);
            this.DTView_Total.StandardTab = true;
            this.DTView_Total.TabIndex = 3;
            this.DTView_Total.TabStop = false;
            this.DTView_Total.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DTView_Total_Scroll);
            // 
            // DTView_List
            // 
            this.DTView_List.AllowUserToAddRows = false;
            this.DTView_List.AllowUserToDeleteRows = false;
            this.DTView_List.AllowUserToResizeColumns = false;
            this.DTView_List.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DTView_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DTView_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.DTView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSrNo,
            this.ClmBtnDelete,
            this.ClmBtnEdit,
            this.ClmBarcodeUser,
            this.ClmItemName,
            this.ClmStockGroup,
            this.ClmQuantity,
            this.ClmUnitName,
            this.ClmRate,
            this.ClmAmount,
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
            this.ClmMFGDate,
            this.ClmEXPDate,
            this.ClmSizeName,
            this.ClmColorName,
            this.ClmPicture,
            this.ClmBlankWhiteSpaceBlank,
            this.ClmBarcodeMainID,
            this.ClmItemID,
            this.ClmGodownID,
            this.ClmGodownRackID,
            this.ClmSizeID,
            this.ClmColorID,
            this.ClmIsBarcodeUserGenrated,
            this.ClmUnitDecimalsValue});
            this.DTView_List.ContextMenuStrip = this.ContextMenuStripConfigration;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DTView_List.DefaultCellStyle = dataGridViewCellStyle9;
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
            this.DTView_List.Size = new System.Drawing.Size(1516, 105);
            this.DTView_List.StandardTab = true;
            this.DTView_List.TabIndex = 0;
            this.DTView_List.TabStop = false;
            this.DTView_List.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellClick);
            this.DTView_List.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellDoubleClick);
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
            this.ClmNarration.HeaderText = "Narration";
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
            this.ClmUserBarcodeCreate_Information.HeaderText = "User Created";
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
            // ClmBarcodeMainID
            // 
            this.ClmBarcodeMainID.HeaderText = "BarcodeID";
            this.ClmBarcodeMainID.MinimumWidth = 8;
            this.ClmBarcodeMainID.Name = "ClmBarcodeMainID";
            this.ClmBarcodeMainID.ReadOnly = true;
            this.ClmBarcodeMainID.Width = 150;
            // 
            // ClmItemID
            // 
            this.ClmItemID.HeaderText = "ItemID";
            this.ClmItemID.MinimumWidth = 8;
            this.ClmItemID.Name = "ClmItemID";
            this.ClmItemID.ReadOnly = true;
            this.ClmItemID.Width = 150;
            // 
            // ClmGodownID
            // 
            this.ClmGodownID.HeaderText = "GodownID";
            this.ClmGodownID.MinimumWidth = 8;
            this.ClmGodownID.Name = "ClmGodownID";
            this.ClmGodownID.ReadOnly = true;
            this.ClmGodownID.Width = 150;
            // 
            // ClmGodownRackID
            // 
            this.ClmGodownRackID.HeaderText = "GodownRackID";
            this.ClmGodownRackID.MinimumWidth = 8;
            this.ClmGodownRackID.Name = "ClmGodownRackID";
            this.ClmGodownRackID.ReadOnly = true;
            this.ClmGodownRackID.Width = 150;
            // 
            // ClmSizeID
            // 
            this.ClmSizeID.HeaderText = "SizeID";
            this.ClmSizeID.MinimumWidth = 8;
            this.ClmSizeID.Name = "ClmSizeID";
            this.ClmSizeID.ReadOnly = true;
            this.ClmSizeID.Width = 150;
            // 
            // ClmColorID
            // 
            this.ClmColorID.HeaderText = "ColorID";
            this.ClmColorID.MinimumWidth = 8;
            this.ClmColorID.Name = "ClmColorID";
            this.ClmColorID.ReadOnly = true;
            this.ClmColorID.Width = 150;
            // 
            // ClmIsBarcodeUserGenrated
            // 
            this.ClmIsBarcodeUserGenrated.HeaderText = "UserBarcode";
            this.ClmIsBarcodeUserGenrated.MinimumWidth = 8;
            this.ClmIsBarcodeUserGenrated.Name = "ClmIsBarcodeUserGenrated";
            this.ClmIsBarcodeUserGenrated.ReadOnly = true;
            this.ClmIsBarcodeUserGenrated.Width = 150;
            // 
            // ClmUnitDecimalsValue
            // 
            this.ClmUnitDecimalsValue.HeaderText = "ClmUnitdecimals";
            this.ClmUnitDecimalsValue.MinimumWidth = 8;
            this.ClmUnitDecimalsValue.Name = "ClmUnitDecimalsValue";
            this.ClmUnitDecimalsValue.ReadOnly = true;
            this.ClmUnitDecimalsValue.Width = 150;
            // 
            // PanelCenterTop
            // 
            this.PanelCenterTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelCenterTop.Controls.Add(this.tableLayoutPanel1);
            this.PanelCenterTop.Controls.Add(this.PanelPictureBoxRightDock);
            this.PanelCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelCenterTop.Location = new System.Drawing.Point(0, 0);
            this.PanelCenterTop.Name = "PanelCenterTop";
            this.PanelCenterTop.Size = new System.Drawing.Size(1516, 449);
            this.PanelCenterTop.TabIndex = 19;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 212F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 212F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 176F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.tableLayoutPanel1.Controls.Add(this.LblMrp, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.LblSerialNo2, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.TxtSerialNo2, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblTxtBarcodeName, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.LblExpDate, 8, 7);
            this.tableLayoutPanel1.Controls.Add(this.MfgdateTimePicker1, 7, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblMfgDate, 8, 6);
            this.tableLayoutPanel1.Controls.Add(this.ExpDatelinkLabel, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.TxtBarcode, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.TxtSerialNo1, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblSerialNo1, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.MfgDatelinkLabel, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.TxtBatchNo, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.CmbGodown, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.CmbColorStockItems, 7, 5);
            this.tableLayoutPanel1.Controls.Add(this.CmbGodownRack, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblColorCMBlinkLabel, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.CmbSizeStockItems, 7, 4);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblCmbGodownRack, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblSizeCMBlinkLabel, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblCmbGodown, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label7, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label8, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblSaleRate, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.LblSaleAmountName, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.LblTxtNarrationName, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.TxtNarration, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.TxtMRP, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.TxtSaleAmountValue, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.TxtSaleRate, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.TxtAmount, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.TxtRate, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.TxtQuantity, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.CmbStockItem, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblUnitStockItem, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblTxtBatchNo, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.ExpdateTimePicker2, 7, 7);
            this.tableLayoutPanel1.Controls.Add(this.BtnAdd, 8, 8);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1176, 447);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // LblMrp
            // 
            this.LblMrp.AutoSize = true;
            this.LblMrp.Location = new System.Drawing.Point(43, 290);
            this.LblMrp.Name = "LblMrp";
            this.LblMrp.Size = new System.Drawing.Size(43, 21);
            this.LblMrp.TabIndex = 18;
            this.LblMrp.Text = "MRP";
            // 
            // LblTxtBarcodeName
            // 
            this.LblTxtBarcodeName.AutoSize = true;
            this.LblTxtBarcodeName.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblTxtBarcodeName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LblTxtBarcodeName.LinkColor = System.Drawing.Color.Black;
            this.LblTxtBarcodeName.Location = new System.Drawing.Point(483, 110);
            this.LblTxtBarcodeName.Name = "LblTxtBarcodeName";
            this.LblTxtBarcodeName.Size = new System.Drawing.Size(66, 21);
            this.LblTxtBarcodeName.TabIndex = 12;
            this.LblTxtBarcodeName.TabStop = true;
            this.LblTxtBarcodeName.Text = "Barcode";
            this.LblTxtBarcodeName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LblTxtBarcodeName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblTxtBarcodeName_LinkClicked);
            // 
            // LblExpDate
            // 
            this.LblExpDate.AutoSize = true;
            this.LblExpDate.Location = new System.Drawing.Point(1141, 290);
            this.LblExpDate.Name = "LblExpDate";
            this.LblExpDate.Size = new System.Drawing.Size(94, 21);
            this.LblExpDate.TabIndex = 11;
            this.LblExpDate.Text = "21-07-2024";
            // 
            // LblMfgDate
            // 
            this.LblMfgDate.AutoSize = true;
            this.LblMfgDate.Location = new System.Drawing.Point(1141, 245);
            this.LblMfgDate.Name = "LblMfgDate";
            this.LblMfgDate.Size = new System.Drawing.Size(94, 21);
            this.LblMfgDate.TabIndex = 11;
            this.LblMfgDate.Text = "21-07-2024";
            // 
            // ExpDatelinkLabel
            // 
            this.ExpDatelinkLabel.AutoSize = true;
            this.ExpDatelinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ExpDatelinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.ExpDatelinkLabel.LinkColor = System.Drawing.Color.Black;
            this.ExpDatelinkLabel.Location = new System.Drawing.Point(815, 290);
            this.ExpDatelinkLabel.Name = "ExpDatelinkLabel";
            this.ExpDatelinkLabel.Size = new System.Drawing.Size(73, 21);
            this.ExpDatelinkLabel.TabIndex = 12;
            this.ExpDatelinkLabel.TabStop = true;
            this.ExpDatelinkLabel.Text = "Exp. Date";
            this.ExpDatelinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ExpDatelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExpDatelinkLabel_LinkClicked);
            // 
            // TxtBarcode
            // 
            this.TxtBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtBarcode.Location = new System.Drawing.Point(603, 113);
            this.TxtBarcode.Name = "TxtBarcode";
            this.TxtBarcode.ShortcutsEnabled = false;
            this.TxtBarcode.Size = new System.Drawing.Size(155, 28);
            this.TxtBarcode.TabIndex = 10;
            this.TxtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBarcode_KeyPress);
            this.TxtBarcode.Leave += new System.EventHandler(this.TxtBarcode_Leave);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 25);
            this.label1.TabIndex = 12;
            this.label1.Text = "*";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblSerialNo1
            // 
            this.LblSerialNo1.AutoSize = true;
            this.LblSerialNo1.Location = new System.Drawing.Point(815, 65);
            this.LblSerialNo1.Name = "LblSerialNo1";
            this.LblSerialNo1.Size = new System.Drawing.Size(90, 21);
            this.LblSerialNo1.TabIndex = 11;
            this.LblSerialNo1.Text = "Serial No. 1";
            // 
            // CmbSizeStockItems
            // 
            this.CmbSizeStockItems.ContextMenuStrip = this.ContextMenuStrip1Blank;
            this.CmbSizeStockItems.FormattingEnabled = true;
            this.CmbSizeStockItems.Location = new System.Drawing.Point(965, 158);
            this.CmbSizeStockItems.Name = "CmbSizeStockItems";
            this.CmbSizeStockItems.Size = new System.Drawing.Size(155, 29);
            this.CmbSizeStockItems.TabIndex = 14;
            this.CmbSizeStockItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbSizeStockItems_KeyDown);
            this.CmbSizeStockItems.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbSizeStockItems_KeyUp);
            this.CmbSizeStockItems.Leave += new System.EventHandler(this.CmbSizeStockItems_Leave);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(3, 20);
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
            this.label10.Location = new System.Drawing.Point(3, 110);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 25);
            this.label10.TabIndex = 12;
            this.label10.Text = "*";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 21);
            this.label3.TabIndex = 11;
            this.label3.Text = "Item Name";
            // 
            // LblSaleRate
            // 
            this.LblSaleRate.AutoSize = true;
            this.LblSaleRate.Location = new System.Drawing.Point(43, 200);
            this.LblSaleRate.Name = "LblSaleRate";
            this.LblSaleRate.Size = new System.Drawing.Size(74, 21);
            this.LblSaleRate.TabIndex = 18;
            this.LblSaleRate.Text = "Sale Rate";
            // 
            // LblSaleAmountName
            // 
            this.LblSaleAmountName.AutoSize = true;
            this.LblSaleAmountName.Location = new System.Drawing.Point(43, 245);
            this.LblSaleAmountName.Name = "LblSaleAmountName";
            this.LblSaleAmountName.Size = new System.Drawing.Size(99, 21);
            this.LblSaleAmountName.TabIndex = 18;
            this.LblSaleAmountName.Text = "Sale Amount";
            // 
            // LblTxtNarrationName
            // 
            this.LblTxtNarrationName.AutoSize = true;
            this.LblTxtNarrationName.Location = new System.Drawing.Point(43, 335);
            this.LblTxtNarrationName.Name = "LblTxtNarrationName";
            this.LblTxtNarrationName.Size = new System.Drawing.Size(77, 21);
            this.LblTxtNarrationName.TabIndex = 11;
            this.LblTxtNarrationName.Text = "Narration";
            // 
            // TxtMRP
            // 
            this.TxtMRP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtMRP.Location = new System.Drawing.Point(193, 293);
            this.TxtMRP.Name = "TxtMRP";
            this.TxtMRP.ShortcutsEnabled = false;
            this.TxtMRP.Size = new System.Drawing.Size(200, 28);
            this.TxtMRP.TabIndex = 6;
            this.TxtMRP.Enter += new System.EventHandler(this.TxtMRP_Enter);
            this.TxtMRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMRP_KeyPress);
            this.TxtMRP.Leave += new System.EventHandler(this.TxtMRP_Leave);
            // 
            // TxtSaleAmountValue
            // 
            this.TxtSaleAmountValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSaleAmountValue.Location = new System.Drawing.Point(193, 248);
            this.TxtSaleAmountValue.Name = "TxtSaleAmountValue";
            this.TxtSaleAmountValue.ShortcutsEnabled = false;
            this.TxtSaleAmountValue.Size = new System.Drawing.Size(200, 28);
            this.TxtSaleAmountValue.TabIndex = 5;
            this.TxtSaleAmountValue.TabStop = false;
            // 
            // TxtSaleRate
            // 
            this.TxtSaleRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSaleRate.Location = new System.Drawing.Point(193, 203);
            this.TxtSaleRate.Name = "TxtSaleRate";
            this.TxtSaleRate.ShortcutsEnabled = false;
            this.TxtSaleRate.Size = new System.Drawing.Size(200, 28);
            this.TxtSaleRate.TabIndex = 4;
            this.TxtSaleRate.TextChanged += new System.EventHandler(this.TxtSaleRate_TextChanged);
            this.TxtSaleRate.Enter += new System.EventHandler(this.TxtSaleRate_Enter);
            this.TxtSaleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSalePrice_KeyPress);
            this.TxtSaleRate.Leave += new System.EventHandler(this.TxtSalePrice_Leave);
            // 
            // CmbStockItem
            // 
            this.CmbStockItem.ContextMenuStrip = this.ContextMenuStrip1Blank;
            this.CmbStockItem.FormattingEnabled = true;
            this.CmbStockItem.Location = new System.Drawing.Point(193, 23);
            this.CmbStockItem.Name = "CmbStockItem";
            this.CmbStockItem.Size = new System.Drawing.Size(200, 29);
            this.CmbStockItem.TabIndex = 0;
            this.CmbStockItem.SelectedIndexChanged += new System.EventHandler(this.CmbStockItem_SelectedIndexChanged);
            this.CmbStockItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbStockItem_KeyDown);
            this.CmbStockItem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbStockItem_KeyUp);
            this.CmbStockItem.Leave += new System.EventHandler(this.CmbStockItem_Leave);
            // 
            // LblUnitStockItem
            // 
            this.LblUnitStockItem.AutoSize = true;
            this.LblUnitStockItem.Location = new System.Drawing.Point(405, 65);
            this.LblUnitStockItem.Name = "LblUnitStockItem";
            this.LblUnitStockItem.Size = new System.Drawing.Size(39, 21);
            this.LblUnitStockItem.TabIndex = 11;
            this.LblUnitStockItem.Text = "Unit";
            // 
            // ExpdateTimePicker2
            // 
            this.ExpdateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ExpdateTimePicker2.Location = new System.Drawing.Point(965, 293);
            this.ExpdateTimePicker2.Name = "ExpdateTimePicker2";
            this.ExpdateTimePicker2.Size = new System.Drawing.Size(155, 28);
            this.ExpdateTimePicker2.TabIndex = 17;
            this.ExpdateTimePicker2.ValueChanged += new System.EventHandler(this.ExpdateTimePicker2_ValueChanged);
            // 
            // BtnAdd
            // 
            this.BtnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnAdd.Image = global::DorreLix.Properties.Resources.Check_16x16;
            this.BtnAdd.Location = new System.Drawing.Point(1173, 338);
            this.BtnAdd.Name = "BtnAdd";
            this.tableLayoutPanel1.SetRowSpan(this.BtnAdd, 2);
            this.BtnAdd.Size = new System.Drawing.Size(180, 65);
            this.BtnAdd.TabIndex = 18;
            this.BtnAdd.Text = "ADD";
            this.BtnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnAdd.UseVisualStyleBackColor = true;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // PanelPictureBoxRightDock
            // 
            this.PanelPictureBoxRightDock.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelPictureBoxRightDock.Controls.Add(this.PanelPictureBox);
            this.PanelPictureBoxRightDock.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelPictureBoxRightDock.Location = new System.Drawing.Point(1176, 0);
            this.PanelPictureBoxRightDock.Name = "PanelPictureBoxRightDock";
            this.PanelPictureBoxRightDock.Size = new System.Drawing.Size(338, 447);
            this.PanelPictureBoxRightDock.TabIndex = 1;
            // 
            // PanelPictureBox
            // 
            this.PanelPictureBox.AllowDrop = true;
            this.PanelPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelPictureBox.Controls.Add(this.PictureBox1);
            this.PanelPictureBox.Controls.Add(this.PanelPictureBoxUnder);
            this.PanelPictureBox.Controls.Add(this.label12);
            this.PanelPictureBox.Location = new System.Drawing.Point(20, 9);
            this.PanelPictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelPictureBox.Name = "PanelPictureBox";
            this.PanelPictureBox.Size = new System.Drawing.Size(298, 371);
            this.PanelPictureBox.TabIndex = 1;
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
            this.PictureBox1.Size = new System.Drawing.Size(296, 302);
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
            this.PanelPictureBoxUnder.Location = new System.Drawing.Point(0, 336);
            this.PanelPictureBoxUnder.Name = "PanelPictureBoxUnder";
            this.PanelPictureBoxUnder.Size = new System.Drawing.Size(296, 33);
            this.PanelPictureBoxUnder.TabIndex = 11;
            // 
            // LinkLabelOldPicture
            // 
            this.LinkLabelOldPicture.AutoSize = true;
            this.LinkLabelOldPicture.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LinkLabelOldPicture.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLabelOldPicture.LinkColor = System.Drawing.Color.Black;
            this.LinkLabelOldPicture.Location = new System.Drawing.Point(126, 5);
            this.LinkLabelOldPicture.Name = "LinkLabelOldPicture";
            this.LinkLabelOldPicture.Size = new System.Drawing.Size(41, 21);
            this.LinkLabelOldPicture.TabIndex = 2;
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
            this.LinkLabelClearPicture.Location = new System.Drawing.Point(212, 5);
            this.LinkLabelClearPicture.Name = "LinkLabelClearPicture";
            this.LinkLabelClearPicture.Size = new System.Drawing.Size(46, 21);
            this.LinkLabelClearPicture.TabIndex = 1;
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
            this.LinkLabelUploadPicture.Location = new System.Drawing.Point(21, 5);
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
            this.label12.Size = new System.Drawing.Size(296, 34);
            this.label12.TabIndex = 2;
            this.label12.Text = "Picture";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PanelButtonsBottam
            // 
            this.PanelButtonsBottam.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelButtonsBottam.Controls.Add(this.TxtExtraBox);
            this.PanelButtonsBottam.Controls.Add(this.BtnClear);
            this.PanelButtonsBottam.Controls.Add(this.BtnSave);
            this.PanelButtonsBottam.Controls.Add(this.BtnUpdate);
            this.PanelButtonsBottam.Controls.Add(this.BtnDelete);
            this.PanelButtonsBottam.Controls.Add(this.PaneSpace1);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(21, 779);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1520, 49);
            this.PanelButtonsBottam.TabIndex = 36;
            // 
            // TxtExtraBox
            // 
            this.TxtExtraBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtExtraBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.TxtExtraBox.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.TxtExtraBox.Location = new System.Drawing.Point(906, 0);
            this.TxtExtraBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtExtraBox.Name = "TxtExtraBox";
            this.TxtExtraBox.ReadOnly = true;
            this.TxtExtraBox.ShortcutsEnabled = false;
            this.TxtExtraBox.Size = new System.Drawing.Size(134, 28);
            this.TxtExtraBox.TabIndex = 6;
            // 
            // BtnClear
            // 
            this.BtnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClear.FlatAppearance.BorderSize = 0;
            this.BtnClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnClear.Image = global::DorreLix.Properties.Resources.Refresh_16x16;
            this.BtnClear.Location = new System.Drawing.Point(1040, 0);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(120, 39);
            this.BtnClear.TabIndex = 0;
            this.BtnClear.TabStop = false;
            this.BtnClear.Text = "Clear";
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
            this.BtnSave.Location = new System.Drawing.Point(1160, 0);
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
            this.BtnUpdate.Location = new System.Drawing.Point(1280, 0);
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
            this.BtnDelete.Location = new System.Drawing.Point(1400, 0);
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
            this.PaneSpace1.Size = new System.Drawing.Size(1520, 10);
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
            this.BtnClose.Size = new System.Drawing.Size(30, 35);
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
            this.PanelButtonsTop.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.PanelClose);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(21, 20);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1520, 35);
            this.PanelButtonsTop.TabIndex = 35;
            // 
            // PanelClose
            // 
            this.PanelClose.Controls.Add(this.BtnClose);
            this.PanelClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelClose.Location = new System.Drawing.Point(1490, 0);
            this.PanelClose.Name = "PanelClose";
            this.PanelClose.Size = new System.Drawing.Size(30, 35);
            this.PanelClose.TabIndex = 15;
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1541, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(21, 808);
            this.PanelThemeRight.TabIndex = 33;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(21, 808);
            this.PanelThemeLeft.TabIndex = 31;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1562, 20);
            this.PanelThemeTop.TabIndex = 32;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 828);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1562, 20);
            this.PanelThemeBottam.TabIndex = 34;
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelCenterMain.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelCenterMain.Controls.Add(this.PanelCenterTop);
            this.PanelCenterMain.Controls.Add(this.Panel_DtView);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelCenterMain.Location = new System.Drawing.Point(21, 55);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1520, 688);
            this.PanelCenterMain.TabIndex = 37;
            // 
            // Add_OpeningStock_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1562, 848);
            this.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.PanelButtonsBottam);
            this.Controls.Add(this.PanelButtonsTop);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "Add_OpeningStock_form";
            this.Text = "Add Opening Stock";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Add_OpeningStock_form_FormClosing);
            this.Load += new System.EventHandler(this.Add_OpeningStock_form_Load);
            this.BackColorChanged += new System.EventHandler(this.Add_OpeningStock_form_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.Panel_DtView.ResumeLayout(false);
            this.ContextMenuStripConfigration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).EndInit();
            this.PanelCenterTop.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.PanelPictureBoxRightDock.ResumeLayout(false);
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
            this.ResumeLayout(false);
        }
    }
}
