namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split
{
    public partial class Purchase_BulkItemsSplit_Voucher_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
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
            PanelPictureBox = new System.Windows.Forms.Panel();
            PictureBox1 = new System.Windows.Forms.PictureBox();
            PanelPictureBoxUnder = new System.Windows.Forms.Panel();
            LinkLabelOldPicture = new System.Windows.Forms.LinkLabel();
            LinkLabelClearPicture = new System.Windows.Forms.LinkLabel();
            LinkLabelUploadPicture = new System.Windows.Forms.LinkLabel();
            label12 = new System.Windows.Forms.Label();
            PanelDtView_AddSplitedData = new System.Windows.Forms.Panel();
            ContextMenuStripConfigration = new System.Windows.Forms.ContextMenuStrip(components);
            ConfigrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            DtViewSplit = new System.Windows.Forms.DataGridView();
            DtViewSplitTotal = new System.Windows.Forms.DataGridView();
            TxtSerialNo2 = new System.Windows.Forms.TextBox();
            errorProvider = new System.Windows.Forms.ErrorProvider(components);
            BtnClearTextValues = new System.Windows.Forms.Button();
            MfgdateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            LblExpDate = new System.Windows.Forms.Label();
            LblQnt_UnitName = new System.Windows.Forms.Label();
            ExpdateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            LblMfgDatelinkLabel = new System.Windows.Forms.LinkLabel();
            LblExpDatelinkLabel = new System.Windows.Forms.LinkLabel();
            LblMfgDate = new System.Windows.Forms.Label();
            TxtSerialNo1 = new System.Windows.Forms.TextBox();
            LblTxtSerialNo1 = new System.Windows.Forms.Label();
            CmbColorStockItems = new System.Windows.Forms.ComboBox();
            contextMenuBlank = new System.Windows.Forms.ContextMenuStrip(components);
            LblTxtSerialNo2 = new System.Windows.Forms.Label();
            CmbSizeStockItems = new System.Windows.Forms.ComboBox();
            LblColorCMBlinkLabel = new System.Windows.Forms.LinkLabel();
            LblSizeCMBlinkLabel = new System.Windows.Forms.LinkLabel();
            BtnAdd = new System.Windows.Forms.Button();
            TxtSaleAmountValue = new System.Windows.Forms.TextBox();
            PanelCenterMain3DAllBasic = new System.Windows.Forms.Panel();
            PanelCenterMain = new System.Windows.Forms.Panel();
            PanelCenterMainTop = new System.Windows.Forms.Panel();
            Panel_GetVoucherNoValues = new System.Windows.Forms.Panel();
            BtnGet_PurchaseVoucherData = new System.Windows.Forms.Button();
            label5 = new System.Windows.Forms.Label();
            TxtPurchaseVoucherNo = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            LblPurchaseBill_info = new System.Windows.Forms.Label();
            PanelDateTime = new System.Windows.Forms.Panel();
            LblWarningMessage = new System.Windows.Forms.Label();
            LblVoucherDateTime_Voucher = new System.Windows.Forms.Label();
            DtPicVoucherDate = new System.Windows.Forms.DateTimePicker();
            label1 = new System.Windows.Forms.Label();
            LblSpace1 = new System.Windows.Forms.Label();
            LblVocNo = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            PanelTxtNarration = new System.Windows.Forms.Panel();
            TxtNarration = new System.Windows.Forms.TextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            PanelDtView_PurchaseItemsValues = new System.Windows.Forms.Panel();
            DTView_List = new System.Windows.Forms.DataGridView();
            ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmBtnAdd = new System.Windows.Forms.DataGridViewButtonColumn();
            ClmIsBarcodeUserGenrated = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ClmPurchaseOldBarcodeMainID_OLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmPurchaseOldUserBarcode_OLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmBarcodeMainID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmPrimaryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmBarcodeUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmRatePerUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmItemAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmDiscountPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmDiscountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmFinalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmSaleRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmSaleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmMRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmGodownName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmGodownRackName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmBarcodeUser2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmUserBarcodeCreate_Information = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmSerialNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmSerialNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmSizeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmColorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmMFGDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmEXPDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClmPicture = new System.Windows.Forms.DataGridViewImageColumn();
            ClmBlankWhiteSpaceBlank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DTView_Total = new System.Windows.Forms.DataGridView();
            PanelItemfeilds = new System.Windows.Forms.Panel();
            LblNetAmount = new System.Windows.Forms.Label();
            LblTxtDiscountAmount = new System.Windows.Forms.Label();
            TxtNetAmount = new System.Windows.Forms.TextBox();
            TxtDiscountAmount = new System.Windows.Forms.TextBox();
            TxtMRP = new System.Windows.Forms.TextBox();
            LblTxtMRP = new System.Windows.Forms.Label();
            LblTxtSaleRate = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            LblTxtQuantityName = new System.Windows.Forms.Label();
            TxtBarcode = new System.Windows.Forms.TextBox();
            TxtStockItemName = new System.Windows.Forms.TextBox();
            TxtQuantity = new System.Windows.Forms.TextBox();
            TxtRate = new System.Windows.Forms.TextBox();
            LblTxtRateName = new System.Windows.Forms.Label();
            TxtNote_Item = new System.Windows.Forms.TextBox();
            LblItemAmount = new System.Windows.Forms.Label();
            TxtItemAmount = new System.Windows.Forms.TextBox();
            TxtSaleRate = new System.Windows.Forms.TextBox();
            LblTxtSaleAmountValue = new System.Windows.Forms.Label();
            CmbGodown = new System.Windows.Forms.ComboBox();
            LblCmbGodown = new System.Windows.Forms.Label();
            LblTxtBarcodeName = new System.Windows.Forms.LinkLabel();
            CmbGodownRack = new System.Windows.Forms.ComboBox();
            LblCmbGodownRack = new System.Windows.Forms.Label();
            LblTxtBatchNo = new System.Windows.Forms.Label();
            TxtBatchNo = new System.Windows.Forms.TextBox();
            PanelButtonsTop = new System.Windows.Forms.Panel();
            LblText = new System.Windows.Forms.Label();
            PanelClose = new System.Windows.Forms.Panel();
            BtnClose = new System.Windows.Forms.Button();
            PanelButtonsBottam = new System.Windows.Forms.Panel();
            LblTotalAmount_inWords = new System.Windows.Forms.Label();
            BtnResetAllValues = new System.Windows.Forms.Button();
            BtnSave = new System.Windows.Forms.Button();
            BtnUpdate = new System.Windows.Forms.Button();
            BtnDelete = new System.Windows.Forms.Button();
            PaneSpace1 = new System.Windows.Forms.Panel();
            PanelThemeRight = new System.Windows.Forms.Panel();
            PanelThemeLeft = new System.Windows.Forms.Panel();
            PanelThemeTop = new System.Windows.Forms.Panel();
            PanelThemeBottam = new System.Windows.Forms.Panel();
            TimerTabStops = new System.Windows.Forms.Timer(components);
            PanelPictureBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            PanelPictureBoxUnder.SuspendLayout();
            PanelDtView_AddSplitedData.SuspendLayout();
            ContextMenuStripConfigration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DtViewSplit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DtViewSplitTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            PanelCenterMain3DAllBasic.SuspendLayout();
            PanelCenterMain.SuspendLayout();
            PanelCenterMainTop.SuspendLayout();
            Panel_GetVoucherNoValues.SuspendLayout();
            PanelDateTime.SuspendLayout();
            PanelTxtNarration.SuspendLayout();
            groupBox1.SuspendLayout();
            PanelDtView_PurchaseItemsValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DTView_List).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTView_Total).BeginInit();
            PanelItemfeilds.SuspendLayout();
            PanelButtonsTop.SuspendLayout();
            PanelClose.SuspendLayout();
            PanelButtonsBottam.SuspendLayout();
            SuspendLayout();
            // 
            // PanelPictureBox
            // 
            PanelPictureBox.AllowDrop = true;
            PanelPictureBox.Controls.Add(PictureBox1);
            PanelPictureBox.Controls.Add(PanelPictureBoxUnder);
            PanelPictureBox.Controls.Add(label12);
            PanelPictureBox.Dock = System.Windows.Forms.DockStyle.Right;
            PanelPictureBox.Location = new System.Drawing.Point(1567, 0);
            PanelPictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            PanelPictureBox.Name = "PanelPictureBox";
            PanelPictureBox.Size = new System.Drawing.Size(190, 248);
            PanelPictureBox.TabIndex = 23;
            PanelPictureBox.TabStop = true;
            PanelPictureBox.Leave += PanelPictureBox_Leave;
            // 
            // PictureBox1
            // 
            PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            PictureBox1.Location = new System.Drawing.Point(0, 30);
            PictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new System.Drawing.Size(190, 185);
            PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            PictureBox1.TabIndex = 0;
            PictureBox1.TabStop = false;
            PictureBox1.DoubleClick += PictureBox1_DoubleClick;
            // 
            // PanelPictureBoxUnder
            // 
            PanelPictureBoxUnder.Controls.Add(LinkLabelOldPicture);
            PanelPictureBoxUnder.Controls.Add(LinkLabelClearPicture);
            PanelPictureBoxUnder.Controls.Add(LinkLabelUploadPicture);
            PanelPictureBoxUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelPictureBoxUnder.Location = new System.Drawing.Point(0, 215);
            PanelPictureBoxUnder.Name = "PanelPictureBoxUnder";
            PanelPictureBoxUnder.Size = new System.Drawing.Size(190, 33);
            PanelPictureBoxUnder.TabIndex = 11;
            // 
            // LinkLabelOldPicture
            // 
            LinkLabelOldPicture.AutoSize = true;
            LinkLabelOldPicture.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            LinkLabelOldPicture.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            LinkLabelOldPicture.LinkColor = System.Drawing.Color.Black;
            LinkLabelOldPicture.Location = new System.Drawing.Point(76, 5);
            LinkLabelOldPicture.Name = "LinkLabelOldPicture";
            LinkLabelOldPicture.Size = new System.Drawing.Size(41, 21);
            LinkLabelOldPicture.TabIndex = 1;
            LinkLabelOldPicture.TabStop = true;
            LinkLabelOldPicture.Text = "OLD";
            LinkLabelOldPicture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LinkLabelOldPicture.LinkClicked += LinkLabelOldPicture_LinkClicked;
            // 
            // LinkLabelClearPicture
            // 
            LinkLabelClearPicture.AutoSize = true;
            LinkLabelClearPicture.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            LinkLabelClearPicture.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            LinkLabelClearPicture.LinkColor = System.Drawing.Color.Black;
            LinkLabelClearPicture.Location = new System.Drawing.Point(130, 5);
            LinkLabelClearPicture.Name = "LinkLabelClearPicture";
            LinkLabelClearPicture.Size = new System.Drawing.Size(46, 21);
            LinkLabelClearPicture.TabIndex = 2;
            LinkLabelClearPicture.TabStop = true;
            LinkLabelClearPicture.Text = "Clear";
            LinkLabelClearPicture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LinkLabelClearPicture.LinkClicked += LinkLabelClearPicture_LinkClicked;
            // 
            // LinkLabelUploadPicture
            // 
            LinkLabelUploadPicture.AutoSize = true;
            LinkLabelUploadPicture.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            LinkLabelUploadPicture.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            LinkLabelUploadPicture.LinkColor = System.Drawing.Color.Black;
            LinkLabelUploadPicture.Location = new System.Drawing.Point(3, 5);
            LinkLabelUploadPicture.Name = "LinkLabelUploadPicture";
            LinkLabelUploadPicture.Size = new System.Drawing.Size(60, 21);
            LinkLabelUploadPicture.TabIndex = 0;
            LinkLabelUploadPicture.TabStop = true;
            LinkLabelUploadPicture.Text = "Upload";
            LinkLabelUploadPicture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LinkLabelUploadPicture.LinkClicked += LinkLabelUploadPicture_LinkClicked;
            // 
            // label12
            // 
            label12.Dock = System.Windows.Forms.DockStyle.Top;
            label12.Location = new System.Drawing.Point(0, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(190, 30);
            label12.TabIndex = 2;
            label12.Text = "Picture";
            label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PanelDtView_AddSplitedData
            // 
            PanelDtView_AddSplitedData.ContextMenuStrip = ContextMenuStripConfigration;
            PanelDtView_AddSplitedData.Controls.Add(DtViewSplit);
            PanelDtView_AddSplitedData.Controls.Add(DtViewSplitTotal);
            PanelDtView_AddSplitedData.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelDtView_AddSplitedData.Location = new System.Drawing.Point(0, 649);
            PanelDtView_AddSplitedData.Name = "PanelDtView_AddSplitedData";
            PanelDtView_AddSplitedData.Size = new System.Drawing.Size(1767, 118);
            PanelDtView_AddSplitedData.TabIndex = 5;
            PanelDtView_AddSplitedData.TabStop = true;
            // 
            // ContextMenuStripConfigration
            // 
            ContextMenuStripConfigration.ImageScalingSize = new System.Drawing.Size(24, 24);
            ContextMenuStripConfigration.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ConfigrationToolStripMenuItem });
            ContextMenuStripConfigration.Name = "ContextMenuStripConfigration";
            ContextMenuStripConfigration.Size = new System.Drawing.Size(184, 36);
            // 
            // ConfigrationToolStripMenuItem
            // 
            ConfigrationToolStripMenuItem.Name = "ConfigrationToolStripMenuItem";
            ConfigrationToolStripMenuItem.Size = new System.Drawing.Size(183, 32);
            ConfigrationToolStripMenuItem.Text = "Configration";
            ConfigrationToolStripMenuItem.Click += ConfigrationToolStripMenuItem_Click;
            // 
            // DtViewSplit
            // 
            DtViewSplit.AllowUserToAddRows = false;
            DtViewSplit.AllowUserToDeleteRows = false;
            DtViewSplit.AllowUserToResizeColumns = false;
            DtViewSplit.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DtViewSplit.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DtViewSplit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            DtViewSplit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DtViewSplit.ContextMenuStrip = ContextMenuStripConfigration;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DtViewSplit.DefaultCellStyle = dataGridViewCellStyle3;
            DtViewSplit.Dock = System.Windows.Forms.DockStyle.Top;
            DtViewSplit.EnableHeadersVisualStyles = false;
            DtViewSplit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            DtViewSplit.Location = new System.Drawing.Point(0, 0);
            DtViewSplit.MultiSelect = false;
            DtViewSplit.Name = "DtViewSplit";
            DtViewSplit.ReadOnly = true;
            DtViewSplit.RowHeadersVisible = false;
            DtViewSplit.RowHeadersWidth = 62;
            DtViewSplit.RowTemplate.Height = 28;
            DtViewSplit.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            DtViewSplit.ShowCellToolTips = false;
            DtViewSplit.Size = new System.Drawing.Size(1767, 58);
            DtViewSplit.StandardTab = true;
            DtViewSplit.TabIndex = 5;
            DtViewSplit.TabStop = false;
            DtViewSplit.CellClick += DtViewSplit_CellClick;
            DtViewSplit.CellDoubleClick += DtViewSplit_CellDoubleClick;
            DtViewSplit.RowsAdded += DtViewSplit_RowsAdded;
            DtViewSplit.KeyDown += DtViewSplit_KeyDown;
            // 
            // DtViewSplitTotal
            // 
            DtViewSplitTotal.AllowUserToAddRows = false;
            DtViewSplitTotal.AllowUserToDeleteRows = false;
            DtViewSplitTotal.AllowUserToResizeColumns = false;
            DtViewSplitTotal.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DtViewSplitTotal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            DtViewSplitTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            DtViewSplitTotal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            DtViewSplitTotal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DtViewSplitTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            DtViewSplitTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DtViewSplitTotal.ContextMenuStrip = ContextMenuStripConfigration;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DtViewSplitTotal.DefaultCellStyle = dataGridViewCellStyle6;
            DtViewSplitTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            DtViewSplitTotal.EnableHeadersVisualStyles = false;
            DtViewSplitTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            DtViewSplitTotal.Location = new System.Drawing.Point(0, 79);
            DtViewSplitTotal.MultiSelect = false;
            DtViewSplitTotal.Name = "DtViewSplitTotal";
            DtViewSplitTotal.ReadOnly = true;
            DtViewSplitTotal.RowHeadersVisible = false;
            DtViewSplitTotal.RowHeadersWidth = 62;
            DtViewSplitTotal.RowTemplate.Height = 28;
            DtViewSplitTotal.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            DtViewSplitTotal.ShowCellToolTips = false;
            DtViewSplitTotal.Size = new System.Drawing.Size(1767, 39);
            DtViewSplitTotal.StandardTab = true;
            DtViewSplitTotal.TabIndex = 3;
            DtViewSplitTotal.TabStop = false;
            DtViewSplitTotal.Scroll += DtViewSplitTotal_Scroll;
            // 
            // TxtSerialNo2
            // 
            TxtSerialNo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtSerialNo2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            TxtSerialNo2.Location = new System.Drawing.Point(369, 180);
            TxtSerialNo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtSerialNo2.Name = "TxtSerialNo2";
            TxtSerialNo2.ShortcutsEnabled = false;
            TxtSerialNo2.Size = new System.Drawing.Size(155, 28);
            TxtSerialNo2.TabIndex = 13;
            TxtSerialNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // errorProvider
            // 
            errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            errorProvider.ContainerControl = this;
            // 
            // BtnClearTextValues
            // 
            BtnClearTextValues.AutoSize = true;
            BtnClearTextValues.Image = Properties.Resources.Refresh_16x16;
            BtnClearTextValues.Location = new System.Drawing.Point(1398, 165);
            BtnClearTextValues.Name = "BtnClearTextValues";
            BtnClearTextValues.Size = new System.Drawing.Size(156, 58);
            BtnClearTextValues.TabIndex = 19;
            BtnClearTextValues.TabStop = false;
            BtnClearTextValues.Text = "Clear";
            BtnClearTextValues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnClearTextValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnClearTextValues.UseVisualStyleBackColor = true;
            BtnClearTextValues.Click += BtnClearTextValues_Click;
            // 
            // MfgdateTimePicker1
            // 
            MfgdateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            MfgdateTimePicker1.Location = new System.Drawing.Point(900, 180);
            MfgdateTimePicker1.Name = "MfgdateTimePicker1";
            MfgdateTimePicker1.Size = new System.Drawing.Size(154, 28);
            MfgdateTimePicker1.TabIndex = 16;
            MfgdateTimePicker1.ValueChanged += MfgdateTimePicker1_ValueChanged;
            // 
            // LblExpDate
            // 
            LblExpDate.AutoSize = true;
            LblExpDate.Location = new System.Drawing.Point(1088, 214);
            LblExpDate.Name = "LblExpDate";
            LblExpDate.Size = new System.Drawing.Size(94, 21);
            LblExpDate.TabIndex = 11;
            LblExpDate.Text = "21-07-2024";
            // 
            // LblQnt_UnitName
            // 
            LblQnt_UnitName.AutoSize = true;
            LblQnt_UnitName.Location = new System.Drawing.Point(365, 67);
            LblQnt_UnitName.Name = "LblQnt_UnitName";
            LblQnt_UnitName.Size = new System.Drawing.Size(39, 21);
            LblQnt_UnitName.TabIndex = 43;
            LblQnt_UnitName.Text = "Unit";
            // 
            // ExpdateTimePicker2
            // 
            ExpdateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            ExpdateTimePicker2.Location = new System.Drawing.Point(1068, 180);
            ExpdateTimePicker2.Name = "ExpdateTimePicker2";
            ExpdateTimePicker2.Size = new System.Drawing.Size(154, 28);
            ExpdateTimePicker2.TabIndex = 17;
            ExpdateTimePicker2.ValueChanged += ExpdateTimePicker2_ValueChanged;
            // 
            // LblMfgDatelinkLabel
            // 
            LblMfgDatelinkLabel.AutoSize = true;
            LblMfgDatelinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            LblMfgDatelinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            LblMfgDatelinkLabel.LinkColor = System.Drawing.Color.Black;
            LblMfgDatelinkLabel.Location = new System.Drawing.Point(936, 152);
            LblMfgDatelinkLabel.Name = "LblMfgDatelinkLabel";
            LblMfgDatelinkLabel.Size = new System.Drawing.Size(77, 21);
            LblMfgDatelinkLabel.TabIndex = 16;
            LblMfgDatelinkLabel.TabStop = true;
            LblMfgDatelinkLabel.Text = "Mfg. Date";
            LblMfgDatelinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            LblMfgDatelinkLabel.LinkClicked += LblMfgDatelinkLabel_LinkClicked;
            // 
            // LblExpDatelinkLabel
            // 
            LblExpDatelinkLabel.AutoSize = true;
            LblExpDatelinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            LblExpDatelinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            LblExpDatelinkLabel.LinkColor = System.Drawing.Color.Black;
            LblExpDatelinkLabel.Location = new System.Drawing.Point(1094, 152);
            LblExpDatelinkLabel.Name = "LblExpDatelinkLabel";
            LblExpDatelinkLabel.Size = new System.Drawing.Size(73, 21);
            LblExpDatelinkLabel.TabIndex = 17;
            LblExpDatelinkLabel.TabStop = true;
            LblExpDatelinkLabel.Text = "Exp. Date";
            LblExpDatelinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            LblExpDatelinkLabel.LinkClicked += LblExpDatelinkLabel_LinkClicked;
            // 
            // LblMfgDate
            // 
            LblMfgDate.AutoSize = true;
            LblMfgDate.Location = new System.Drawing.Point(918, 214);
            LblMfgDate.Name = "LblMfgDate";
            LblMfgDate.Size = new System.Drawing.Size(94, 21);
            LblMfgDate.TabIndex = 11;
            LblMfgDate.Text = "21-07-2024";
            // 
            // TxtSerialNo1
            // 
            TxtSerialNo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtSerialNo1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            TxtSerialNo1.Location = new System.Drawing.Point(192, 180);
            TxtSerialNo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtSerialNo1.Name = "TxtSerialNo1";
            TxtSerialNo1.ShortcutsEnabled = false;
            TxtSerialNo1.Size = new System.Drawing.Size(155, 28);
            TxtSerialNo1.TabIndex = 12;
            TxtSerialNo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblTxtSerialNo1
            // 
            LblTxtSerialNo1.AutoSize = true;
            LblTxtSerialNo1.Location = new System.Drawing.Point(222, 152);
            LblTxtSerialNo1.Name = "LblTxtSerialNo1";
            LblTxtSerialNo1.Size = new System.Drawing.Size(90, 21);
            LblTxtSerialNo1.TabIndex = 11;
            LblTxtSerialNo1.Text = "Serial No. 1";
            // 
            // CmbColorStockItems
            // 
            CmbColorStockItems.ContextMenuStrip = contextMenuBlank;
            CmbColorStockItems.FormattingEnabled = true;
            CmbColorStockItems.Location = new System.Drawing.Point(729, 180);
            CmbColorStockItems.Name = "CmbColorStockItems";
            CmbColorStockItems.Size = new System.Drawing.Size(154, 29);
            CmbColorStockItems.TabIndex = 15;
            CmbColorStockItems.KeyDown += CmbColorStockItems_KeyDown;
            CmbColorStockItems.KeyUp += CmbColorStockItems_KeyUp;
            CmbColorStockItems.Leave += CmbColorStockItems_Leave;
            // 
            // contextMenuBlank
            // 
            contextMenuBlank.ImageScalingSize = new System.Drawing.Size(24, 24);
            contextMenuBlank.Name = "contextMenuBlank";
            contextMenuBlank.Size = new System.Drawing.Size(61, 4);
            // 
            // LblTxtSerialNo2
            // 
            LblTxtSerialNo2.AutoSize = true;
            LblTxtSerialNo2.Location = new System.Drawing.Point(399, 152);
            LblTxtSerialNo2.Name = "LblTxtSerialNo2";
            LblTxtSerialNo2.Size = new System.Drawing.Size(90, 21);
            LblTxtSerialNo2.TabIndex = 11;
            LblTxtSerialNo2.Text = "Serial No. 2";
            // 
            // CmbSizeStockItems
            // 
            CmbSizeStockItems.ContextMenuStrip = contextMenuBlank;
            CmbSizeStockItems.FormattingEnabled = true;
            CmbSizeStockItems.Location = new System.Drawing.Point(546, 180);
            CmbSizeStockItems.Name = "CmbSizeStockItems";
            CmbSizeStockItems.Size = new System.Drawing.Size(160, 29);
            CmbSizeStockItems.TabIndex = 14;
            CmbSizeStockItems.KeyDown += CmbSizeStockItems_KeyDown;
            CmbSizeStockItems.KeyUp += CmbSizeStockItems_KeyUp;
            CmbSizeStockItems.Leave += CmbSizeStockItems_Leave;
            // 
            // LblColorCMBlinkLabel
            // 
            LblColorCMBlinkLabel.AutoSize = true;
            LblColorCMBlinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            LblColorCMBlinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            LblColorCMBlinkLabel.LinkColor = System.Drawing.Color.Black;
            LblColorCMBlinkLabel.Location = new System.Drawing.Point(779, 152);
            LblColorCMBlinkLabel.Name = "LblColorCMBlinkLabel";
            LblColorCMBlinkLabel.Size = new System.Drawing.Size(57, 21);
            LblColorCMBlinkLabel.TabIndex = 15;
            LblColorCMBlinkLabel.TabStop = true;
            LblColorCMBlinkLabel.Text = "Colour";
            LblColorCMBlinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            LblColorCMBlinkLabel.LinkClicked += LblColorCMBlinkLabel_LinkClicked;
            // 
            // LblSizeCMBlinkLabel
            // 
            LblSizeCMBlinkLabel.AutoSize = true;
            LblSizeCMBlinkLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            LblSizeCMBlinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            LblSizeCMBlinkLabel.LinkColor = System.Drawing.Color.Black;
            LblSizeCMBlinkLabel.Location = new System.Drawing.Point(611, 152);
            LblSizeCMBlinkLabel.Name = "LblSizeCMBlinkLabel";
            LblSizeCMBlinkLabel.Size = new System.Drawing.Size(38, 21);
            LblSizeCMBlinkLabel.TabIndex = 14;
            LblSizeCMBlinkLabel.TabStop = true;
            LblSizeCMBlinkLabel.Text = "Size";
            LblSizeCMBlinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            LblSizeCMBlinkLabel.LinkClicked += LblSizeCMBlinkLabel_LinkClicked;
            // 
            // BtnAdd
            // 
            BtnAdd.ContextMenuStrip = contextMenuBlank;
            BtnAdd.Image = Properties.Resources.Check_16x16;
            BtnAdd.Location = new System.Drawing.Point(1237, 164);
            BtnAdd.Name = "BtnAdd";
            BtnAdd.Size = new System.Drawing.Size(156, 58);
            BtnAdd.TabIndex = 18;
            BtnAdd.Text = "ADD";
            BtnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnAdd.UseVisualStyleBackColor = true;
            BtnAdd.Click += BtnAdd_Click;
            BtnAdd.Leave += BtnAdd_Leave;
            // 
            // TxtSaleAmountValue
            // 
            TxtSaleAmountValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtSaleAmountValue.Location = new System.Drawing.Point(1237, 35);
            TxtSaleAmountValue.Name = "TxtSaleAmountValue";
            TxtSaleAmountValue.ShortcutsEnabled = false;
            TxtSaleAmountValue.Size = new System.Drawing.Size(155, 28);
            TxtSaleAmountValue.TabIndex = 5;
            TxtSaleAmountValue.TabStop = false;
            TxtSaleAmountValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            TxtSaleAmountValue.Enter += TxtSaleAmountValue_Enter;
            TxtSaleAmountValue.Leave += TxtSaleAmountValue_Leave;
            // 
            // PanelCenterMain3DAllBasic
            // 
            PanelCenterMain3DAllBasic.ContextMenuStrip = ContextMenuStripConfigration;
            PanelCenterMain3DAllBasic.Controls.Add(PanelCenterMain);
            PanelCenterMain3DAllBasic.Controls.Add(PanelButtonsTop);
            PanelCenterMain3DAllBasic.Controls.Add(PanelButtonsBottam);
            PanelCenterMain3DAllBasic.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelCenterMain3DAllBasic.Location = new System.Drawing.Point(21, 57);
            PanelCenterMain3DAllBasic.Name = "PanelCenterMain3DAllBasic";
            PanelCenterMain3DAllBasic.Size = new System.Drawing.Size(1767, 884);
            PanelCenterMain3DAllBasic.TabIndex = 53;
            // 
            // PanelCenterMain
            // 
            PanelCenterMain.ContextMenuStrip = ContextMenuStripConfigration;
            PanelCenterMain.Controls.Add(PanelDtView_AddSplitedData);
            PanelCenterMain.Controls.Add(PanelCenterMainTop);
            PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelCenterMain.Location = new System.Drawing.Point(0, 68);
            PanelCenterMain.Name = "PanelCenterMain";
            PanelCenterMain.Size = new System.Drawing.Size(1767, 767);
            PanelCenterMain.TabIndex = 47;
            // 
            // PanelCenterMainTop
            // 
            PanelCenterMainTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelCenterMainTop.ContextMenuStrip = ContextMenuStripConfigration;
            PanelCenterMainTop.Controls.Add(Panel_GetVoucherNoValues);
            PanelCenterMainTop.Controls.Add(LblPurchaseBill_info);
            PanelCenterMainTop.Controls.Add(PanelDateTime);
            PanelCenterMainTop.Controls.Add(PanelTxtNarration);
            PanelCenterMainTop.Controls.Add(groupBox1);
            PanelCenterMainTop.Dock = System.Windows.Forms.DockStyle.Top;
            PanelCenterMainTop.Location = new System.Drawing.Point(0, 0);
            PanelCenterMainTop.Name = "PanelCenterMainTop";
            PanelCenterMainTop.Size = new System.Drawing.Size(1767, 605);
            PanelCenterMainTop.TabIndex = 0;
            PanelCenterMainTop.TabStop = true;
            // 
            // Panel_GetVoucherNoValues
            // 
            Panel_GetVoucherNoValues.ContextMenuStrip = ContextMenuStripConfigration;
            Panel_GetVoucherNoValues.Controls.Add(BtnGet_PurchaseVoucherData);
            Panel_GetVoucherNoValues.Controls.Add(label5);
            Panel_GetVoucherNoValues.Controls.Add(TxtPurchaseVoucherNo);
            Panel_GetVoucherNoValues.Controls.Add(label2);
            Panel_GetVoucherNoValues.Location = new System.Drawing.Point(13, 47);
            Panel_GetVoucherNoValues.Name = "Panel_GetVoucherNoValues";
            Panel_GetVoucherNoValues.Size = new System.Drawing.Size(733, 41);
            Panel_GetVoucherNoValues.TabIndex = 1;
            Panel_GetVoucherNoValues.TabStop = true;
            // 
            // BtnGet_PurchaseVoucherData
            // 
            BtnGet_PurchaseVoucherData.AutoSize = true;
            BtnGet_PurchaseVoucherData.Dock = System.Windows.Forms.DockStyle.Left;
            BtnGet_PurchaseVoucherData.Location = new System.Drawing.Point(422, 0);
            BtnGet_PurchaseVoucherData.Name = "BtnGet_PurchaseVoucherData";
            BtnGet_PurchaseVoucherData.Size = new System.Drawing.Size(109, 41);
            BtnGet_PurchaseVoucherData.TabIndex = 2;
            BtnGet_PurchaseVoucherData.Text = "Get Data";
            BtnGet_PurchaseVoucherData.UseVisualStyleBackColor = true;
            BtnGet_PurchaseVoucherData.Click += BtnGet_PurchaseVoucherData_Click;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = System.Windows.Forms.DockStyle.Left;
            label5.Location = new System.Drawing.Point(380, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(42, 21);
            label5.TabIndex = 3;
            label5.Text = "        ";
            // 
            // TxtPurchaseVoucherNo
            // 
            TxtPurchaseVoucherNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtPurchaseVoucherNo.ContextMenuStrip = contextMenuBlank;
            TxtPurchaseVoucherNo.Dock = System.Windows.Forms.DockStyle.Left;
            TxtPurchaseVoucherNo.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            TxtPurchaseVoucherNo.Location = new System.Drawing.Point(219, 0);
            TxtPurchaseVoucherNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtPurchaseVoucherNo.Name = "TxtPurchaseVoucherNo";
            TxtPurchaseVoucherNo.ShortcutsEnabled = false;
            TxtPurchaseVoucherNo.Size = new System.Drawing.Size(161, 28);
            TxtPurchaseVoucherNo.TabIndex = 1;
            TxtPurchaseVoucherNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            TxtPurchaseVoucherNo.KeyPress += TxtPurchaseVoucherNo_KeyPress;
            TxtPurchaseVoucherNo.KeyUp += TxtPurchaseVoucherNo_KeyUp;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Left;
            label2.Location = new System.Drawing.Point(0, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(219, 21);
            label2.TabIndex = 1;
            label2.Text = "Enter Purchase Voucher No.    ";
            // 
            // LblPurchaseBill_info
            // 
            LblPurchaseBill_info.AutoSize = true;
            LblPurchaseBill_info.Dock = System.Windows.Forms.DockStyle.Bottom;
            LblPurchaseBill_info.Location = new System.Drawing.Point(0, 153);
            LblPurchaseBill_info.Name = "LblPurchaseBill_info";
            LblPurchaseBill_info.Size = new System.Drawing.Size(201, 21);
            LblPurchaseBill_info.TabIndex = 1;
            LblPurchaseBill_info.Text = "Voucher :  1 | Name :  Alex";
            // 
            // PanelDateTime
            // 
            PanelDateTime.ContextMenuStrip = ContextMenuStripConfigration;
            PanelDateTime.Controls.Add(LblWarningMessage);
            PanelDateTime.Controls.Add(LblVoucherDateTime_Voucher);
            PanelDateTime.Controls.Add(DtPicVoucherDate);
            PanelDateTime.Controls.Add(label1);
            PanelDateTime.Controls.Add(LblSpace1);
            PanelDateTime.Controls.Add(LblVocNo);
            PanelDateTime.Controls.Add(label3);
            PanelDateTime.Dock = System.Windows.Forms.DockStyle.Top;
            PanelDateTime.Location = new System.Drawing.Point(0, 0);
            PanelDateTime.Name = "PanelDateTime";
            PanelDateTime.Size = new System.Drawing.Size(1763, 39);
            PanelDateTime.TabIndex = 0;
            // 
            // LblWarningMessage
            // 
            LblWarningMessage.AutoSize = true;
            LblWarningMessage.Dock = System.Windows.Forms.DockStyle.Right;
            LblWarningMessage.Location = new System.Drawing.Point(1611, 0);
            LblWarningMessage.Name = "LblWarningMessage";
            LblWarningMessage.Size = new System.Drawing.Size(152, 21);
            LblWarningMessage.TabIndex = 4;
            LblWarningMessage.Text = "LblWarningMessage";
            // 
            // LblVoucherDateTime_Voucher
            // 
            LblVoucherDateTime_Voucher.AutoSize = true;
            LblVoucherDateTime_Voucher.Dock = System.Windows.Forms.DockStyle.Left;
            LblVoucherDateTime_Voucher.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblVoucherDateTime_Voucher.Location = new System.Drawing.Point(456, 0);
            LblVoucherDateTime_Voucher.Name = "LblVoucherDateTime_Voucher";
            LblVoucherDateTime_Voucher.Size = new System.Drawing.Size(62, 21);
            LblVoucherDateTime_Voucher.TabIndex = 1;
            LblVoucherDateTime_Voucher.Text = "Sunday";
            // 
            // DtPicVoucherDate
            // 
            DtPicVoucherDate.ContextMenuStrip = contextMenuBlank;
            DtPicVoucherDate.Dock = System.Windows.Forms.DockStyle.Left;
            DtPicVoucherDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            DtPicVoucherDate.Location = new System.Drawing.Point(295, 0);
            DtPicVoucherDate.Name = "DtPicVoucherDate";
            DtPicVoucherDate.Size = new System.Drawing.Size(161, 28);
            DtPicVoucherDate.TabIndex = 0;
            DtPicVoucherDate.ValueChanged += DtPicVoucherDate_ValueChanged;
            DtPicVoucherDate.KeyUp += DtPicVoucherDate_KeyUp;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Left;
            label1.Location = new System.Drawing.Point(179, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(116, 21);
            label1.TabIndex = 1;
            label1.Text = "Voucher Date   ";
            // 
            // LblSpace1
            // 
            LblSpace1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            LblSpace1.Dock = System.Windows.Forms.DockStyle.Left;
            LblSpace1.Location = new System.Drawing.Point(75, 0);
            LblSpace1.Name = "LblSpace1";
            LblSpace1.Size = new System.Drawing.Size(104, 39);
            LblSpace1.TabIndex = 2;
            LblSpace1.Text = "          ";
            // 
            // LblVocNo
            // 
            LblVocNo.AutoSize = true;
            LblVocNo.Dock = System.Windows.Forms.DockStyle.Left;
            LblVocNo.Location = new System.Drawing.Point(56, 0);
            LblVocNo.Name = "LblVocNo";
            LblVocNo.Size = new System.Drawing.Size(19, 21);
            LblVocNo.TabIndex = 1;
            LblVocNo.Text = "1";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = System.Windows.Forms.DockStyle.Left;
            label3.Location = new System.Drawing.Point(0, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(56, 21);
            label3.TabIndex = 1;
            label3.Text = "Voc     ";
            // 
            // PanelTxtNarration
            // 
            PanelTxtNarration.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            PanelTxtNarration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PanelTxtNarration.Controls.Add(TxtNarration);
            PanelTxtNarration.Location = new System.Drawing.Point(1112, 47);
            PanelTxtNarration.Name = "PanelTxtNarration";
            PanelTxtNarration.Size = new System.Drawing.Size(637, 78);
            PanelTxtNarration.TabIndex = 3;
            PanelTxtNarration.TabStop = true;
            // 
            // TxtNarration
            // 
            TxtNarration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            TxtNarration.ContextMenuStrip = contextMenuBlank;
            TxtNarration.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtNarration.Location = new System.Drawing.Point(0, 0);
            TxtNarration.MaxLength = 1000;
            TxtNarration.Multiline = true;
            TxtNarration.Name = "TxtNarration";
            TxtNarration.ShortcutsEnabled = false;
            TxtNarration.Size = new System.Drawing.Size(633, 74);
            TxtNarration.TabIndex = 0;
            TxtNarration.Click += TxtNarration_Click;
            TxtNarration.Enter += TxtNarration_Enter;
            TxtNarration.KeyDown += TxtNarration_KeyDown;
            TxtNarration.Leave += TxtNarration_Leave;
            // 
            // groupBox1
            // 
            groupBox1.ContextMenuStrip = ContextMenuStripConfigration;
            groupBox1.Controls.Add(PanelDtView_PurchaseItemsValues);
            groupBox1.Controls.Add(PanelItemfeilds);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox1.Location = new System.Drawing.Point(0, 174);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(1763, 427);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            groupBox1.Text = "Purchase Voucher Values";
            // 
            // PanelDtView_PurchaseItemsValues
            // 
            PanelDtView_PurchaseItemsValues.ContextMenuStrip = ContextMenuStripConfigration;
            PanelDtView_PurchaseItemsValues.Controls.Add(DTView_List);
            PanelDtView_PurchaseItemsValues.Controls.Add(DTView_Total);
            PanelDtView_PurchaseItemsValues.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelDtView_PurchaseItemsValues.Location = new System.Drawing.Point(3, 24);
            PanelDtView_PurchaseItemsValues.Name = "PanelDtView_PurchaseItemsValues";
            PanelDtView_PurchaseItemsValues.Size = new System.Drawing.Size(1757, 152);
            PanelDtView_PurchaseItemsValues.TabIndex = 0;
            PanelDtView_PurchaseItemsValues.TabStop = true;
            // 
            // DTView_List
            // 
            DTView_List.AllowUserToAddRows = false;
            DTView_List.AllowUserToDeleteRows = false;
            DTView_List.AllowUserToResizeColumns = false;
            DTView_List.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DTView_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DTView_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            DTView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DTView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ClmSrNo, ClmBtnAdd, ClmIsBarcodeUserGenrated, ClmPurchaseOldBarcodeMainID_OLD, ClmPurchaseOldUserBarcode_OLD, ClmBarcodeMainID, ClmPrimaryKey, ClmBarcodeUser, ClmItemName, ClmGroupName, ClmQuantity, ClmUnitName, ClmRate, ClmRatePerUnitName, ClmItemAmount, ClmDiscountPercent, ClmDiscountAmount, ClmFinalAmount, ClmSaleRate, ClmSaleAmount, ClmMRP, ClmNarration, ClmGodownName, ClmGodownRackName, ClmBarcodeUser2, ClmUserBarcodeCreate_Information, ClmBatchNo, ClmSerialNo1, ClmSerialNo2, ClmSizeName, ClmColorName, ClmMFGDate, ClmEXPDate, ClmPicture, ClmBlankWhiteSpaceBlank });
            DTView_List.ContextMenuStrip = ContextMenuStripConfigration;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DTView_List.DefaultCellStyle = dataGridViewCellStyle9;
            DTView_List.Dock = System.Windows.Forms.DockStyle.Top;
            DTView_List.EnableHeadersVisualStyles = false;
            DTView_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            DTView_List.Location = new System.Drawing.Point(0, 0);
            DTView_List.MultiSelect = false;
            DTView_List.Name = "DTView_List";
            DTView_List.ReadOnly = true;
            DTView_List.RowHeadersVisible = false;
            DTView_List.RowHeadersWidth = 62;
            DTView_List.RowTemplate.Height = 28;
            DTView_List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            DTView_List.ShowCellToolTips = false;
            DTView_List.Size = new System.Drawing.Size(1757, 74);
            DTView_List.StandardTab = true;
            DTView_List.TabIndex = 4;
            DTView_List.TabStop = false;
            DTView_List.CellClick += DTView_List_CellClick;
            DTView_List.CellDoubleClick += DTView_List_CellDoubleClick;
            DTView_List.RowsAdded += DTView_List_RowsAdded;
            DTView_List.KeyDown += DTView_List_KeyDown;
            // 
            // ClmSrNo
            // 
            ClmSrNo.HeaderText = "Sr";
            ClmSrNo.MinimumWidth = 8;
            ClmSrNo.Name = "ClmSrNo";
            ClmSrNo.ReadOnly = true;
            ClmSrNo.Width = 150;
            // 
            // ClmBtnAdd
            // 
            ClmBtnAdd.HeaderText = "Split";
            ClmBtnAdd.MinimumWidth = 8;
            ClmBtnAdd.Name = "ClmBtnAdd";
            ClmBtnAdd.ReadOnly = true;
            ClmBtnAdd.Text = "Split";
            ClmBtnAdd.UseColumnTextForButtonValue = true;
            ClmBtnAdd.Width = 150;
            // 
            // ClmIsBarcodeUserGenrated
            // 
            ClmIsBarcodeUserGenrated.HeaderText = "ISUserBarcode";
            ClmIsBarcodeUserGenrated.MinimumWidth = 8;
            ClmIsBarcodeUserGenrated.Name = "ClmIsBarcodeUserGenrated";
            ClmIsBarcodeUserGenrated.ReadOnly = true;
            ClmIsBarcodeUserGenrated.Width = 150;
            // 
            // ClmPurchaseOldBarcodeMainID_OLD
            // 
            ClmPurchaseOldBarcodeMainID_OLD.HeaderText = "OldBMainID";
            ClmPurchaseOldBarcodeMainID_OLD.MinimumWidth = 8;
            ClmPurchaseOldBarcodeMainID_OLD.Name = "ClmPurchaseOldBarcodeMainID_OLD";
            ClmPurchaseOldBarcodeMainID_OLD.ReadOnly = true;
            ClmPurchaseOldBarcodeMainID_OLD.Width = 150;
            // 
            // ClmPurchaseOldUserBarcode_OLD
            // 
            ClmPurchaseOldUserBarcode_OLD.HeaderText = "OldBarcode";
            ClmPurchaseOldUserBarcode_OLD.MinimumWidth = 8;
            ClmPurchaseOldUserBarcode_OLD.Name = "ClmPurchaseOldUserBarcode_OLD";
            ClmPurchaseOldUserBarcode_OLD.ReadOnly = true;
            ClmPurchaseOldUserBarcode_OLD.Width = 150;
            // 
            // ClmBarcodeMainID
            // 
            ClmBarcodeMainID.HeaderText = "BarMainID";
            ClmBarcodeMainID.MinimumWidth = 8;
            ClmBarcodeMainID.Name = "ClmBarcodeMainID";
            ClmBarcodeMainID.ReadOnly = true;
            ClmBarcodeMainID.Width = 150;
            // 
            // ClmPrimaryKey
            // 
            ClmPrimaryKey.HeaderText = "Key ID";
            ClmPrimaryKey.MinimumWidth = 8;
            ClmPrimaryKey.Name = "ClmPrimaryKey";
            ClmPrimaryKey.ReadOnly = true;
            ClmPrimaryKey.Width = 150;
            // 
            // ClmBarcodeUser
            // 
            ClmBarcodeUser.HeaderText = "Barcode";
            ClmBarcodeUser.MinimumWidth = 8;
            ClmBarcodeUser.Name = "ClmBarcodeUser";
            ClmBarcodeUser.ReadOnly = true;
            ClmBarcodeUser.Width = 150;
            // 
            // ClmItemName
            // 
            ClmItemName.HeaderText = "Item";
            ClmItemName.MinimumWidth = 8;
            ClmItemName.Name = "ClmItemName";
            ClmItemName.ReadOnly = true;
            ClmItemName.Width = 150;
            // 
            // ClmGroupName
            // 
            ClmGroupName.HeaderText = "Group";
            ClmGroupName.MinimumWidth = 8;
            ClmGroupName.Name = "ClmGroupName";
            ClmGroupName.ReadOnly = true;
            ClmGroupName.Width = 150;
            // 
            // ClmQuantity
            // 
            ClmQuantity.HeaderText = "Quantity";
            ClmQuantity.MinimumWidth = 8;
            ClmQuantity.Name = "ClmQuantity";
            ClmQuantity.ReadOnly = true;
            ClmQuantity.Width = 150;
            // 
            // ClmUnitName
            // 
            ClmUnitName.HeaderText = "Unit";
            ClmUnitName.MinimumWidth = 8;
            ClmUnitName.Name = "ClmUnitName";
            ClmUnitName.ReadOnly = true;
            ClmUnitName.Width = 150;
            // 
            // ClmRate
            // 
            ClmRate.HeaderText = "Rate";
            ClmRate.MinimumWidth = 8;
            ClmRate.Name = "ClmRate";
            ClmRate.ReadOnly = true;
            ClmRate.Width = 150;
            // 
            // ClmRatePerUnitName
            // 
            ClmRatePerUnitName.HeaderText = "R-Per Unit";
            ClmRatePerUnitName.MinimumWidth = 8;
            ClmRatePerUnitName.Name = "ClmRatePerUnitName";
            ClmRatePerUnitName.ReadOnly = true;
            ClmRatePerUnitName.Width = 150;
            // 
            // ClmItemAmount
            // 
            ClmItemAmount.HeaderText = "Amount";
            ClmItemAmount.MinimumWidth = 8;
            ClmItemAmount.Name = "ClmItemAmount";
            ClmItemAmount.ReadOnly = true;
            ClmItemAmount.Width = 150;
            // 
            // ClmDiscountPercent
            // 
            ClmDiscountPercent.HeaderText = "Dis %";
            ClmDiscountPercent.MinimumWidth = 8;
            ClmDiscountPercent.Name = "ClmDiscountPercent";
            ClmDiscountPercent.ReadOnly = true;
            ClmDiscountPercent.Width = 150;
            // 
            // ClmDiscountAmount
            // 
            ClmDiscountAmount.HeaderText = "Discount";
            ClmDiscountAmount.MinimumWidth = 8;
            ClmDiscountAmount.Name = "ClmDiscountAmount";
            ClmDiscountAmount.ReadOnly = true;
            ClmDiscountAmount.Width = 150;
            // 
            // ClmFinalAmount
            // 
            ClmFinalAmount.HeaderText = "Final Amount";
            ClmFinalAmount.MinimumWidth = 8;
            ClmFinalAmount.Name = "ClmFinalAmount";
            ClmFinalAmount.ReadOnly = true;
            ClmFinalAmount.Width = 150;
            // 
            // ClmSaleRate
            // 
            ClmSaleRate.HeaderText = "Sale Rate";
            ClmSaleRate.MinimumWidth = 8;
            ClmSaleRate.Name = "ClmSaleRate";
            ClmSaleRate.ReadOnly = true;
            ClmSaleRate.Width = 150;
            // 
            // ClmSaleAmount
            // 
            ClmSaleAmount.HeaderText = "Sale Amount";
            ClmSaleAmount.MinimumWidth = 8;
            ClmSaleAmount.Name = "ClmSaleAmount";
            ClmSaleAmount.ReadOnly = true;
            ClmSaleAmount.Width = 150;
            // 
            // ClmMRP
            // 
            ClmMRP.HeaderText = "MRP";
            ClmMRP.MinimumWidth = 8;
            ClmMRP.Name = "ClmMRP";
            ClmMRP.ReadOnly = true;
            ClmMRP.Width = 150;
            // 
            // ClmNarration
            // 
            ClmNarration.HeaderText = "Narration Item";
            ClmNarration.MinimumWidth = 8;
            ClmNarration.Name = "ClmNarration";
            ClmNarration.ReadOnly = true;
            ClmNarration.Width = 150;
            // 
            // ClmGodownName
            // 
            ClmGodownName.HeaderText = "Godown";
            ClmGodownName.MinimumWidth = 8;
            ClmGodownName.Name = "ClmGodownName";
            ClmGodownName.ReadOnly = true;
            ClmGodownName.Width = 150;
            // 
            // ClmGodownRackName
            // 
            ClmGodownRackName.HeaderText = "Rack";
            ClmGodownRackName.MinimumWidth = 8;
            ClmGodownRackName.Name = "ClmGodownRackName";
            ClmGodownRackName.ReadOnly = true;
            ClmGodownRackName.Width = 150;
            // 
            // ClmBarcodeUser2
            // 
            ClmBarcodeUser2.HeaderText = "Barcode";
            ClmBarcodeUser2.MinimumWidth = 8;
            ClmBarcodeUser2.Name = "ClmBarcodeUser2";
            ClmBarcodeUser2.ReadOnly = true;
            ClmBarcodeUser2.Width = 150;
            // 
            // ClmUserBarcodeCreate_Information
            // 
            ClmUserBarcodeCreate_Information.HeaderText = "Cretae By";
            ClmUserBarcodeCreate_Information.MinimumWidth = 8;
            ClmUserBarcodeCreate_Information.Name = "ClmUserBarcodeCreate_Information";
            ClmUserBarcodeCreate_Information.ReadOnly = true;
            ClmUserBarcodeCreate_Information.Width = 150;
            // 
            // ClmBatchNo
            // 
            ClmBatchNo.HeaderText = "Batch No";
            ClmBatchNo.MinimumWidth = 8;
            ClmBatchNo.Name = "ClmBatchNo";
            ClmBatchNo.ReadOnly = true;
            ClmBatchNo.Width = 150;
            // 
            // ClmSerialNo1
            // 
            ClmSerialNo1.HeaderText = "Serial No. 1";
            ClmSerialNo1.MinimumWidth = 8;
            ClmSerialNo1.Name = "ClmSerialNo1";
            ClmSerialNo1.ReadOnly = true;
            ClmSerialNo1.Width = 150;
            // 
            // ClmSerialNo2
            // 
            ClmSerialNo2.HeaderText = "Serial No. 2";
            ClmSerialNo2.MinimumWidth = 8;
            ClmSerialNo2.Name = "ClmSerialNo2";
            ClmSerialNo2.ReadOnly = true;
            ClmSerialNo2.Width = 150;
            // 
            // ClmSizeName
            // 
            ClmSizeName.HeaderText = "Size";
            ClmSizeName.MinimumWidth = 8;
            ClmSizeName.Name = "ClmSizeName";
            ClmSizeName.ReadOnly = true;
            ClmSizeName.Width = 150;
            // 
            // ClmColorName
            // 
            ClmColorName.HeaderText = "Colour";
            ClmColorName.MinimumWidth = 8;
            ClmColorName.Name = "ClmColorName";
            ClmColorName.ReadOnly = true;
            ClmColorName.Width = 150;
            // 
            // ClmMFGDate
            // 
            ClmMFGDate.HeaderText = "Mfg. Date";
            ClmMFGDate.MinimumWidth = 8;
            ClmMFGDate.Name = "ClmMFGDate";
            ClmMFGDate.ReadOnly = true;
            ClmMFGDate.Width = 150;
            // 
            // ClmEXPDate
            // 
            ClmEXPDate.HeaderText = "Exp. Date";
            ClmEXPDate.MinimumWidth = 8;
            ClmEXPDate.Name = "ClmEXPDate";
            ClmEXPDate.ReadOnly = true;
            ClmEXPDate.Width = 150;
            // 
            // ClmPicture
            // 
            ClmPicture.HeaderText = "Picture";
            ClmPicture.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            ClmPicture.MinimumWidth = 8;
            ClmPicture.Name = "ClmPicture";
            ClmPicture.ReadOnly = true;
            ClmPicture.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ClmPicture.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            ClmPicture.Width = 150;
            // 
            // ClmBlankWhiteSpaceBlank
            // 
            ClmBlankWhiteSpaceBlank.HeaderText = "Blank Space";
            ClmBlankWhiteSpaceBlank.MinimumWidth = 8;
            ClmBlankWhiteSpaceBlank.Name = "ClmBlankWhiteSpaceBlank";
            ClmBlankWhiteSpaceBlank.ReadOnly = true;
            ClmBlankWhiteSpaceBlank.Width = 150;
            // 
            // DTView_Total
            // 
            DTView_Total.AllowUserToAddRows = false;
            DTView_Total.AllowUserToDeleteRows = false;
            DTView_Total.AllowUserToResizeColumns = false;
            DTView_Total.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            DTView_Total.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            DTView_Total.BorderStyle = System.Windows.Forms.BorderStyle.None;
            DTView_Total.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            DTView_Total.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DTView_Total.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            DTView_Total.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DTView_Total.ContextMenuStrip = ContextMenuStripConfigration;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DTView_Total.DefaultCellStyle = dataGridViewCellStyle12;
            DTView_Total.Dock = System.Windows.Forms.DockStyle.Bottom;
            DTView_Total.EnableHeadersVisualStyles = false;
            DTView_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            DTView_Total.Location = new System.Drawing.Point(0, 113);
            DTView_Total.MultiSelect = false;
            DTView_Total.Name = "DTView_Total";
            DTView_Total.ReadOnly = true;
            DTView_Total.RowHeadersVisible = false;
            DTView_Total.RowHeadersWidth = 62;
            DTView_Total.RowTemplate.Height = 28;
            DTView_Total.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            DTView_Total.ShowCellToolTips = false;
            DTView_Total.Size = new System.Drawing.Size(1757, 39);
            DTView_Total.StandardTab = true;
            DTView_Total.TabIndex = 3;
            DTView_Total.TabStop = false;
            DTView_Total.Scroll += DTView_Total_Scroll;
            // 
            // PanelItemfeilds
            // 
            PanelItemfeilds.AllowDrop = true;
            PanelItemfeilds.ContextMenuStrip = ContextMenuStripConfigration;
            PanelItemfeilds.Controls.Add(LblNetAmount);
            PanelItemfeilds.Controls.Add(LblTxtDiscountAmount);
            PanelItemfeilds.Controls.Add(TxtNetAmount);
            PanelItemfeilds.Controls.Add(TxtDiscountAmount);
            PanelItemfeilds.Controls.Add(PanelPictureBox);
            PanelItemfeilds.Controls.Add(TxtMRP);
            PanelItemfeilds.Controls.Add(LblTxtMRP);
            PanelItemfeilds.Controls.Add(BtnClearTextValues);
            PanelItemfeilds.Controls.Add(MfgdateTimePicker1);
            PanelItemfeilds.Controls.Add(LblExpDate);
            PanelItemfeilds.Controls.Add(LblQnt_UnitName);
            PanelItemfeilds.Controls.Add(ExpdateTimePicker2);
            PanelItemfeilds.Controls.Add(LblMfgDatelinkLabel);
            PanelItemfeilds.Controls.Add(LblExpDatelinkLabel);
            PanelItemfeilds.Controls.Add(LblMfgDate);
            PanelItemfeilds.Controls.Add(TxtSerialNo1);
            PanelItemfeilds.Controls.Add(LblTxtSerialNo1);
            PanelItemfeilds.Controls.Add(CmbColorStockItems);
            PanelItemfeilds.Controls.Add(LblTxtSerialNo2);
            PanelItemfeilds.Controls.Add(TxtSerialNo2);
            PanelItemfeilds.Controls.Add(CmbSizeStockItems);
            PanelItemfeilds.Controls.Add(LblColorCMBlinkLabel);
            PanelItemfeilds.Controls.Add(LblSizeCMBlinkLabel);
            PanelItemfeilds.Controls.Add(BtnAdd);
            PanelItemfeilds.Controls.Add(TxtSaleAmountValue);
            PanelItemfeilds.Controls.Add(LblTxtSaleRate);
            PanelItemfeilds.Controls.Add(label4);
            PanelItemfeilds.Controls.Add(LblTxtQuantityName);
            PanelItemfeilds.Controls.Add(TxtBarcode);
            PanelItemfeilds.Controls.Add(TxtStockItemName);
            PanelItemfeilds.Controls.Add(TxtQuantity);
            PanelItemfeilds.Controls.Add(TxtRate);
            PanelItemfeilds.Controls.Add(LblTxtRateName);
            PanelItemfeilds.Controls.Add(TxtNote_Item);
            PanelItemfeilds.Controls.Add(LblItemAmount);
            PanelItemfeilds.Controls.Add(TxtItemAmount);
            PanelItemfeilds.Controls.Add(TxtSaleRate);
            PanelItemfeilds.Controls.Add(LblTxtSaleAmountValue);
            PanelItemfeilds.Controls.Add(CmbGodown);
            PanelItemfeilds.Controls.Add(LblCmbGodown);
            PanelItemfeilds.Controls.Add(LblTxtBarcodeName);
            PanelItemfeilds.Controls.Add(CmbGodownRack);
            PanelItemfeilds.Controls.Add(LblCmbGodownRack);
            PanelItemfeilds.Controls.Add(LblTxtBatchNo);
            PanelItemfeilds.Controls.Add(TxtBatchNo);
            PanelItemfeilds.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelItemfeilds.Location = new System.Drawing.Point(3, 176);
            PanelItemfeilds.Name = "PanelItemfeilds";
            PanelItemfeilds.Size = new System.Drawing.Size(1757, 248);
            PanelItemfeilds.TabIndex = 1;
            PanelItemfeilds.TabStop = true;
            PanelItemfeilds.DragDrop += PanelItemfeilds_DragDrop;
            PanelItemfeilds.DragEnter += PanelItemfeilds_DragEnter;
            // 
            // LblNetAmount
            // 
            LblNetAmount.AutoSize = true;
            LblNetAmount.Location = new System.Drawing.Point(919, 8);
            LblNetAmount.Name = "LblNetAmount";
            LblNetAmount.Size = new System.Drawing.Size(95, 21);
            LblNetAmount.TabIndex = 45;
            LblNetAmount.Text = "Net Amount";
            // 
            // LblTxtDiscountAmount
            // 
            LblTxtDiscountAmount.AutoSize = true;
            LblTxtDiscountAmount.Location = new System.Drawing.Point(756, 8);
            LblTxtDiscountAmount.Name = "LblTxtDiscountAmount";
            LblTxtDiscountAmount.Size = new System.Drawing.Size(99, 21);
            LblTxtDiscountAmount.TabIndex = 47;
            LblTxtDiscountAmount.Text = "Dis.  Amount";
            // 
            // TxtNetAmount
            // 
            TxtNetAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtNetAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            TxtNetAmount.Location = new System.Drawing.Point(900, 35);
            TxtNetAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtNetAmount.Name = "TxtNetAmount";
            TxtNetAmount.ShortcutsEnabled = false;
            TxtNetAmount.Size = new System.Drawing.Size(155, 28);
            TxtNetAmount.TabIndex = 5;
            TxtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtDiscountAmount
            // 
            TxtDiscountAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtDiscountAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            TxtDiscountAmount.Location = new System.Drawing.Point(732, 35);
            TxtDiscountAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtDiscountAmount.Name = "TxtDiscountAmount";
            TxtDiscountAmount.ShortcutsEnabled = false;
            TxtDiscountAmount.Size = new System.Drawing.Size(155, 28);
            TxtDiscountAmount.TabIndex = 4;
            TxtDiscountAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtMRP
            // 
            TxtMRP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtMRP.Location = new System.Drawing.Point(14, 102);
            TxtMRP.Name = "TxtMRP";
            TxtMRP.ShortcutsEnabled = false;
            TxtMRP.Size = new System.Drawing.Size(186, 28);
            TxtMRP.TabIndex = 6;
            TxtMRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            TxtMRP.Enter += TxtMRP_Enter;
            TxtMRP.KeyPress += TxtMRP_KeyPress;
            TxtMRP.KeyUp += TxtMRP_KeyUp;
            TxtMRP.Leave += TxtMRP_Leave;
            // 
            // LblTxtMRP
            // 
            LblTxtMRP.AutoSize = true;
            LblTxtMRP.Location = new System.Drawing.Point(80, 75);
            LblTxtMRP.Name = "LblTxtMRP";
            LblTxtMRP.Size = new System.Drawing.Size(43, 21);
            LblTxtMRP.TabIndex = 18;
            LblTxtMRP.Text = "MRP";
            // 
            // LblTxtSaleRate
            // 
            LblTxtSaleRate.AutoSize = true;
            LblTxtSaleRate.Location = new System.Drawing.Point(1102, 8);
            LblTxtSaleRate.Name = "LblTxtSaleRate";
            LblTxtSaleRate.Size = new System.Drawing.Size(74, 21);
            LblTxtSaleRate.TabIndex = 18;
            LblTxtSaleRate.Text = "Sale Rate";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(63, 8);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(87, 21);
            label4.TabIndex = 11;
            label4.Text = "Item Name";
            // 
            // LblTxtQuantityName
            // 
            LblTxtQuantityName.AutoSize = true;
            LblTxtQuantityName.Location = new System.Drawing.Point(274, 9);
            LblTxtQuantityName.Name = "LblTxtQuantityName";
            LblTxtQuantityName.Size = new System.Drawing.Size(70, 21);
            LblTxtQuantityName.TabIndex = 11;
            LblTxtQuantityName.Text = "Quantity";
            // 
            // TxtBarcode
            // 
            TxtBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtBarcode.Location = new System.Drawing.Point(1237, 102);
            TxtBarcode.Name = "TxtBarcode";
            TxtBarcode.ShortcutsEnabled = false;
            TxtBarcode.Size = new System.Drawing.Size(155, 28);
            TxtBarcode.TabIndex = 10;
            TxtBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            TxtBarcode.Enter += TxtBarcode_Enter;
            TxtBarcode.KeyPress += TxtBarcode_KeyPress;
            TxtBarcode.KeyUp += TxtBarcode_KeyUp;
            TxtBarcode.Leave += TxtBarcode_Leave;
            // 
            // TxtStockItemName
            // 
            TxtStockItemName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtStockItemName.ContextMenuStrip = contextMenuBlank;
            TxtStockItemName.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            TxtStockItemName.Location = new System.Drawing.Point(14, 35);
            TxtStockItemName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtStockItemName.Name = "TxtStockItemName";
            TxtStockItemName.ShortcutsEnabled = false;
            TxtStockItemName.Size = new System.Drawing.Size(199, 28);
            TxtStockItemName.TabIndex = 0;
            TxtStockItemName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtQuantity
            // 
            TxtQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtQuantity.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            TxtQuantity.Location = new System.Drawing.Point(226, 35);
            TxtQuantity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtQuantity.Name = "TxtQuantity";
            TxtQuantity.ShortcutsEnabled = false;
            TxtQuantity.Size = new System.Drawing.Size(155, 28);
            TxtQuantity.TabIndex = 0;
            TxtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            TxtQuantity.TextChanged += TxtQuantity_TextChanged;
            TxtQuantity.Enter += TxtQuantity_Enter;
            TxtQuantity.KeyPress += TxtQuantity_KeyPress;
            TxtQuantity.KeyUp += TxtQuantity_KeyUp;
            TxtQuantity.Leave += TxtQuantity_Leave;
            // 
            // TxtRate
            // 
            TxtRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtRate.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            TxtRate.Location = new System.Drawing.Point(395, 35);
            TxtRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtRate.Name = "TxtRate";
            TxtRate.ShortcutsEnabled = false;
            TxtRate.Size = new System.Drawing.Size(155, 28);
            TxtRate.TabIndex = 2;
            TxtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblTxtRateName
            // 
            LblTxtRateName.AutoSize = true;
            LblTxtRateName.Location = new System.Drawing.Point(453, 9);
            LblTxtRateName.Name = "LblTxtRateName";
            LblTxtRateName.Size = new System.Drawing.Size(41, 21);
            LblTxtRateName.TabIndex = 11;
            LblTxtRateName.Text = "Rate";
            // 
            // TxtNote_Item
            // 
            TxtNote_Item.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtNote_Item.ContextMenuStrip = contextMenuBlank;
            TxtNote_Item.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            TxtNote_Item.Location = new System.Drawing.Point(226, 102);
            TxtNote_Item.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtNote_Item.Name = "TxtNote_Item";
            TxtNote_Item.ShortcutsEnabled = false;
            TxtNote_Item.Size = new System.Drawing.Size(660, 28);
            TxtNote_Item.TabIndex = 7;
            TxtNote_Item.Click += TxtNote_Item_Click;
            TxtNote_Item.Enter += TxtNote_Item_Enter;
            TxtNote_Item.KeyDown += TxtNote_Item_KeyDown;
            TxtNote_Item.Leave += TxtNote_Item_Leave;
            // 
            // LblItemAmount
            // 
            LblItemAmount.AutoSize = true;
            LblItemAmount.Location = new System.Drawing.Point(589, 7);
            LblItemAmount.Name = "LblItemAmount";
            LblItemAmount.Size = new System.Drawing.Size(101, 21);
            LblItemAmount.TabIndex = 11;
            LblItemAmount.Text = "Item Amount";
            // 
            // TxtItemAmount
            // 
            TxtItemAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtItemAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            TxtItemAmount.Location = new System.Drawing.Point(563, 35);
            TxtItemAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtItemAmount.Name = "TxtItemAmount";
            TxtItemAmount.ShortcutsEnabled = false;
            TxtItemAmount.Size = new System.Drawing.Size(155, 28);
            TxtItemAmount.TabIndex = 3;
            TxtItemAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtSaleRate
            // 
            TxtSaleRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtSaleRate.Location = new System.Drawing.Point(1068, 35);
            TxtSaleRate.Name = "TxtSaleRate";
            TxtSaleRate.ShortcutsEnabled = false;
            TxtSaleRate.Size = new System.Drawing.Size(155, 28);
            TxtSaleRate.TabIndex = 4;
            TxtSaleRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            TxtSaleRate.TextChanged += TxtSaleRate_TextChanged;
            TxtSaleRate.Enter += TxtSaleRate_Enter;
            TxtSaleRate.KeyPress += TxtSaleRate_KeyPress;
            TxtSaleRate.KeyUp += TxtSaleRate_KeyUp;
            TxtSaleRate.Leave += TxtSaleRate_Leave;
            // 
            // LblTxtSaleAmountValue
            // 
            LblTxtSaleAmountValue.AutoSize = true;
            LblTxtSaleAmountValue.Location = new System.Drawing.Point(1256, 8);
            LblTxtSaleAmountValue.Name = "LblTxtSaleAmountValue";
            LblTxtSaleAmountValue.Size = new System.Drawing.Size(99, 21);
            LblTxtSaleAmountValue.TabIndex = 18;
            LblTxtSaleAmountValue.Text = "Sale Amount";
            // 
            // CmbGodown
            // 
            CmbGodown.ContextMenuStrip = contextMenuBlank;
            CmbGodown.FormattingEnabled = true;
            CmbGodown.Location = new System.Drawing.Point(900, 102);
            CmbGodown.Name = "CmbGodown";
            CmbGodown.Size = new System.Drawing.Size(154, 29);
            CmbGodown.TabIndex = 8;
            CmbGodown.SelectedIndexChanged += CmbGodown_SelectedIndexChanged;
            CmbGodown.KeyUp += CmbGodown_KeyUp;
            CmbGodown.Leave += CmbGodown_Leave;
            // 
            // LblCmbGodown
            // 
            LblCmbGodown.AutoSize = true;
            LblCmbGodown.Location = new System.Drawing.Point(941, 75);
            LblCmbGodown.Name = "LblCmbGodown";
            LblCmbGodown.Size = new System.Drawing.Size(69, 21);
            LblCmbGodown.TabIndex = 11;
            LblCmbGodown.Text = "Godown";
            // 
            // LblTxtBarcodeName
            // 
            LblTxtBarcodeName.AutoSize = true;
            LblTxtBarcodeName.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            LblTxtBarcodeName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            LblTxtBarcodeName.LinkColor = System.Drawing.Color.Black;
            LblTxtBarcodeName.Location = new System.Drawing.Point(1278, 75);
            LblTxtBarcodeName.Name = "LblTxtBarcodeName";
            LblTxtBarcodeName.Size = new System.Drawing.Size(66, 21);
            LblTxtBarcodeName.TabIndex = 10;
            LblTxtBarcodeName.TabStop = true;
            LblTxtBarcodeName.Text = "Barcode";
            LblTxtBarcodeName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            LblTxtBarcodeName.LinkClicked += LblTxtBarcodeName_LinkClicked;
            // 
            // CmbGodownRack
            // 
            CmbGodownRack.ContextMenuStrip = contextMenuBlank;
            CmbGodownRack.FormattingEnabled = true;
            CmbGodownRack.Location = new System.Drawing.Point(1068, 102);
            CmbGodownRack.Name = "CmbGodownRack";
            CmbGodownRack.Size = new System.Drawing.Size(154, 29);
            CmbGodownRack.TabIndex = 9;
            CmbGodownRack.KeyUp += CmbGodownRack_KeyUp;
            CmbGodownRack.Leave += CmbGodownRack_Leave;
            // 
            // LblCmbGodownRack
            // 
            LblCmbGodownRack.AutoSize = true;
            LblCmbGodownRack.Location = new System.Drawing.Point(1122, 75);
            LblCmbGodownRack.Name = "LblCmbGodownRack";
            LblCmbGodownRack.Size = new System.Drawing.Size(43, 21);
            LblCmbGodownRack.TabIndex = 11;
            LblCmbGodownRack.Text = "Rack";
            // 
            // LblTxtBatchNo
            // 
            LblTxtBatchNo.AutoSize = true;
            LblTxtBatchNo.Location = new System.Drawing.Point(41, 152);
            LblTxtBatchNo.Name = "LblTxtBatchNo";
            LblTxtBatchNo.Size = new System.Drawing.Size(76, 21);
            LblTxtBatchNo.TabIndex = 11;
            LblTxtBatchNo.Text = "Batch No.";
            // 
            // TxtBatchNo
            // 
            TxtBatchNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtBatchNo.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            TxtBatchNo.Location = new System.Drawing.Point(14, 180);
            TxtBatchNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtBatchNo.Name = "TxtBatchNo";
            TxtBatchNo.ShortcutsEnabled = false;
            TxtBatchNo.Size = new System.Drawing.Size(155, 28);
            TxtBatchNo.TabIndex = 11;
            TxtBatchNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PanelButtonsTop
            // 
            PanelButtonsTop.ContextMenuStrip = ContextMenuStripConfigration;
            PanelButtonsTop.Controls.Add(LblText);
            PanelButtonsTop.Controls.Add(PanelClose);
            PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            PanelButtonsTop.Location = new System.Drawing.Point(0, 0);
            PanelButtonsTop.Name = "PanelButtonsTop";
            PanelButtonsTop.Size = new System.Drawing.Size(1767, 34);
            PanelButtonsTop.TabIndex = 45;
            // 
            // LblText
            // 
            LblText.AutoSize = true;
            LblText.Dock = System.Windows.Forms.DockStyle.Top;
            LblText.Location = new System.Drawing.Point(0, 0);
            LblText.Name = "LblText";
            LblText.Size = new System.Drawing.Size(38, 21);
            LblText.TabIndex = 3;
            LblText.Text = "Text";
            // 
            // PanelClose
            // 
            PanelClose.Controls.Add(BtnClose);
            PanelClose.Dock = System.Windows.Forms.DockStyle.Right;
            PanelClose.Location = new System.Drawing.Point(1737, 0);
            PanelClose.Name = "PanelClose";
            PanelClose.Size = new System.Drawing.Size(30, 34);
            PanelClose.TabIndex = 15;
            // 
            // BtnClose
            // 
            BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            BtnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnClose.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            BtnClose.Image = Properties.Resources.Close_24x24;
            BtnClose.Location = new System.Drawing.Point(0, 0);
            BtnClose.Name = "BtnClose";
            BtnClose.Size = new System.Drawing.Size(30, 34);
            BtnClose.TabIndex = 0;
            BtnClose.TabStop = false;
            BtnClose.UseVisualStyleBackColor = true;
            BtnClose.Click += BtnClose_Click;
            // 
            // PanelButtonsBottam
            // 
            PanelButtonsBottam.ContextMenuStrip = ContextMenuStripConfigration;
            PanelButtonsBottam.Controls.Add(LblTotalAmount_inWords);
            PanelButtonsBottam.Controls.Add(BtnResetAllValues);
            PanelButtonsBottam.Controls.Add(BtnSave);
            PanelButtonsBottam.Controls.Add(BtnUpdate);
            PanelButtonsBottam.Controls.Add(BtnDelete);
            PanelButtonsBottam.Controls.Add(PaneSpace1);
            PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelButtonsBottam.Location = new System.Drawing.Point(0, 835);
            PanelButtonsBottam.Name = "PanelButtonsBottam";
            PanelButtonsBottam.Size = new System.Drawing.Size(1767, 49);
            PanelButtonsBottam.TabIndex = 46;
            // 
            // LblTotalAmount_inWords
            // 
            LblTotalAmount_inWords.AutoSize = true;
            LblTotalAmount_inWords.Dock = System.Windows.Forms.DockStyle.Bottom;
            LblTotalAmount_inWords.Font = new System.Drawing.Font("Georgia", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblTotalAmount_inWords.Location = new System.Drawing.Point(0, 21);
            LblTotalAmount_inWords.Name = "LblTotalAmount_inWords";
            LblTotalAmount_inWords.Size = new System.Drawing.Size(41, 18);
            LblTotalAmount_inWords.TabIndex = 4;
            LblTotalAmount_inWords.Text = "Zero";
            // 
            // BtnResetAllValues
            // 
            BtnResetAllValues.Dock = System.Windows.Forms.DockStyle.Right;
            BtnResetAllValues.FlatAppearance.BorderSize = 0;
            BtnResetAllValues.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            BtnResetAllValues.Image = Properties.Resources.Synchronize_16x16;
            BtnResetAllValues.Location = new System.Drawing.Point(1287, 0);
            BtnResetAllValues.Name = "BtnResetAllValues";
            BtnResetAllValues.Size = new System.Drawing.Size(120, 39);
            BtnResetAllValues.TabIndex = 0;
            BtnResetAllValues.TabStop = false;
            BtnResetAllValues.Text = " Reset";
            BtnResetAllValues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnResetAllValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnResetAllValues.UseVisualStyleBackColor = true;
            BtnResetAllValues.Click += BtnResetAllValues_Click;
            // 
            // BtnSave
            // 
            BtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            BtnSave.FlatAppearance.BorderSize = 0;
            BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            BtnSave.Image = Properties.Resources.Database2_16x16;
            BtnSave.Location = new System.Drawing.Point(1407, 0);
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new System.Drawing.Size(120, 39);
            BtnSave.TabIndex = 1;
            BtnSave.TabStop = false;
            BtnSave.Text = " Save";
            BtnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnSave.UseVisualStyleBackColor = true;
            BtnSave.Click += BtnSave_Click;
            // 
            // BtnUpdate
            // 
            BtnUpdate.Dock = System.Windows.Forms.DockStyle.Right;
            BtnUpdate.FlatAppearance.BorderSize = 0;
            BtnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            BtnUpdate.Image = Properties.Resources.Upload_16x16;
            BtnUpdate.Location = new System.Drawing.Point(1527, 0);
            BtnUpdate.Name = "BtnUpdate";
            BtnUpdate.Size = new System.Drawing.Size(120, 39);
            BtnUpdate.TabIndex = 2;
            BtnUpdate.TabStop = false;
            BtnUpdate.Text = " Update";
            BtnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnUpdate.UseVisualStyleBackColor = true;
            BtnUpdate.Click += BtnUpdate_Click;
            // 
            // BtnDelete
            // 
            BtnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            BtnDelete.FlatAppearance.BorderSize = 0;
            BtnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            BtnDelete.Image = Properties.Resources.Delete_16x16;
            BtnDelete.Location = new System.Drawing.Point(1647, 0);
            BtnDelete.Name = "BtnDelete";
            BtnDelete.Size = new System.Drawing.Size(120, 39);
            BtnDelete.TabIndex = 3;
            BtnDelete.TabStop = false;
            BtnDelete.Text = " Delete";
            BtnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnDelete.UseVisualStyleBackColor = true;
            BtnDelete.Click += BtnDelete_Click;
            // 
            // PaneSpace1
            // 
            PaneSpace1.Dock = System.Windows.Forms.DockStyle.Bottom;
            PaneSpace1.Location = new System.Drawing.Point(0, 39);
            PaneSpace1.Name = "PaneSpace1";
            PaneSpace1.Size = new System.Drawing.Size(1767, 10);
            PaneSpace1.TabIndex = 5;
            // 
            // PanelThemeRight
            // 
            PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            PanelThemeRight.Location = new System.Drawing.Point(1788, 21);
            PanelThemeRight.Name = "PanelThemeRight";
            PanelThemeRight.Size = new System.Drawing.Size(21, 920);
            PanelThemeRight.TabIndex = 49;
            // 
            // PanelThemeLeft
            // 
            PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            PanelThemeLeft.Location = new System.Drawing.Point(0, 21);
            PanelThemeLeft.Name = "PanelThemeLeft";
            PanelThemeLeft.Size = new System.Drawing.Size(21, 920);
            PanelThemeLeft.TabIndex = 51;
            // 
            // PanelThemeTop
            // 
            PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            PanelThemeTop.Name = "PanelThemeTop";
            PanelThemeTop.Size = new System.Drawing.Size(1809, 21);
            PanelThemeTop.TabIndex = 52;
            // 
            // PanelThemeBottam
            // 
            PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelThemeBottam.Location = new System.Drawing.Point(0, 941);
            PanelThemeBottam.Name = "PanelThemeBottam";
            PanelThemeBottam.Size = new System.Drawing.Size(1809, 21);
            PanelThemeBottam.TabIndex = 50;
            // 
            // TimerTabStops
            // 
            TimerTabStops.Tick += TimerTabStops_Tick;
            // 
            // Purchase_BulkItemsSplit_Voucher_form
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = BtnClose;
            ClientSize = new System.Drawing.Size(1809, 962);
            Controls.Add(PanelCenterMain3DAllBasic);
            Controls.Add(PanelThemeRight);
            Controls.Add(PanelThemeLeft);
            Controls.Add(PanelThemeTop);
            Controls.Add(PanelThemeBottam);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "Purchase_BulkItemsSplit_Voucher_form";
            Text = "Purchase_BulkItemsSplit_Voucher_form";
            FormClosing += Purchase_BulkItemsSplit_Voucher_form_FormClosing;
            Load += Purchase_BulkItemsSplit_Voucher_form_Load;
            PanelPictureBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            PanelPictureBoxUnder.ResumeLayout(false);
            PanelPictureBoxUnder.PerformLayout();
            PanelDtView_AddSplitedData.ResumeLayout(false);
            ContextMenuStripConfigration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DtViewSplit).EndInit();
            ((System.ComponentModel.ISupportInitialize)DtViewSplitTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            PanelCenterMain3DAllBasic.ResumeLayout(false);
            PanelCenterMain.ResumeLayout(false);
            PanelCenterMainTop.ResumeLayout(false);
            PanelCenterMainTop.PerformLayout();
            Panel_GetVoucherNoValues.ResumeLayout(false);
            Panel_GetVoucherNoValues.PerformLayout();
            PanelDateTime.ResumeLayout(false);
            PanelDateTime.PerformLayout();
            PanelTxtNarration.ResumeLayout(false);
            PanelTxtNarration.PerformLayout();
            groupBox1.ResumeLayout(false);
            PanelDtView_PurchaseItemsValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DTView_List).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTView_Total).EndInit();
            PanelItemfeilds.ResumeLayout(false);
            PanelItemfeilds.PerformLayout();
            PanelButtonsTop.ResumeLayout(false);
            PanelButtonsTop.PerformLayout();
            PanelClose.ResumeLayout(false);
            PanelButtonsBottam.ResumeLayout(false);
            PanelButtonsBottam.PerformLayout();
            ResumeLayout(false);
        }
    }
}
