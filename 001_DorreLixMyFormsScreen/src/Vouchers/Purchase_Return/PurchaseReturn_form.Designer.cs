using System.Drawing;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Return;

public partial class PurchaseReturn_form : Basic_Foundation_Forms.TempleteSubformNewCreation_form
{
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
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
        contextMenuBlank = new System.Windows.Forms.ContextMenuStrip(components);
        label1 = new System.Windows.Forms.Label();
        LblVoucherDateLonginformation = new System.Windows.Forms.Label();
        PanelTotalAmount = new System.Windows.Forms.Panel();
        ContextMenuStripConfigration = new System.Windows.Forms.ContextMenuStrip(components);
        ConfigrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        label6 = new System.Windows.Forms.Label();
        TxtTotalItemAmount = new System.Windows.Forms.TextBox();
        DtPicVoucherDate = new System.Windows.Forms.DateTimePicker();
        TxtNarration = new System.Windows.Forms.TextBox();
        PanelTxtNarration = new System.Windows.Forms.Panel();
        LblTotalSummaryLabel = new System.Windows.Forms.Label();
        PanelBillDiscount = new System.Windows.Forms.Panel();
        label9 = new System.Windows.Forms.Label();
        TxtBillDiscountGet = new System.Windows.Forms.TextBox();
        PanelAddItems_inGridView = new System.Windows.Forms.Panel();
        pictureBox1 = new System.Windows.Forms.PictureBox();
        LblDiscount = new System.Windows.Forms.Label();
        LblTxtDiscountAmount = new System.Windows.Forms.Label();
        TxtDiscountPercent = new System.Windows.Forms.TextBox();
        TxtDiscountAmount = new System.Windows.Forms.TextBox();
        TxtItemAmount = new System.Windows.Forms.TextBox();
        TxtNote_Item = new System.Windows.Forms.TextBox();
        TxtNetAmount = new System.Windows.Forms.TextBox();
        label4 = new System.Windows.Forms.Label();
        LblFinalAmount = new System.Windows.Forms.Label();
        TxtRateUnit = new System.Windows.Forms.TextBox();
        TxtQuantityUnit = new System.Windows.Forms.TextBox();
        LblRateUnit = new System.Windows.Forms.Label();
        TxtQuantity = new System.Windows.Forms.TextBox();
        TxtRate = new System.Windows.Forms.TextBox();
        LblRate = new System.Windows.Forms.Label();
        label8 = new System.Windows.Forms.Label();
        LblQuantity = new System.Windows.Forms.Label();
        BtnClearTextValues = new System.Windows.Forms.Button();
        BtnAdd = new System.Windows.Forms.Button();
        TxtTotalFinalAmountReturn = new System.Windows.Forms.TextBox();
        TimerTabStops = new System.Windows.Forms.Timer(components);
        PanelCenterMainTop = new System.Windows.Forms.Panel();
        Panel_GetVoucherNoValues = new System.Windows.Forms.Panel();
        BtnGetPurchaseData = new System.Windows.Forms.Button();
        label5 = new System.Windows.Forms.Label();
        TxtPurchaseVoucherNo = new System.Windows.Forms.TextBox();
        label2 = new System.Windows.Forms.Label();
        LblPurchaseBillInformation = new System.Windows.Forms.Label();
        PanelDateTime = new System.Windows.Forms.Panel();
        LblWarningMessage = new System.Windows.Forms.Label();
        LblSpace1 = new System.Windows.Forms.Label();
        LblVocNo = new System.Windows.Forms.Label();
        label3 = new System.Windows.Forms.Label();
        groupBox1 = new System.Windows.Forms.GroupBox();
        PanelDtViewMain = new System.Windows.Forms.Panel();
        DTViewList = new System.Windows.Forms.DataGridView();
        DTViewTotal = new System.Windows.Forms.DataGridView();
        PanrlFinalAmount = new System.Windows.Forms.Panel();
        label23 = new System.Windows.Forms.Label();
        DTViewPurchaseReturnTotal = new System.Windows.Forms.DataGridView();
        PanelDtViewPurchaseReturn = new System.Windows.Forms.Panel();
        DTViewPurchaseReturn = new System.Windows.Forms.DataGridView();
        Panel_AllTotals = new System.Windows.Forms.Panel();
        PanelCenterMain = new System.Windows.Forms.Panel();
        LblTotalAmount_inWords = new System.Windows.Forms.Label();
        BtnResetAllValues = new System.Windows.Forms.Button();
        BtnSave = new System.Windows.Forms.Button();
        BtnUpdate = new System.Windows.Forms.Button();
        BtnDelete = new System.Windows.Forms.Button();
        PaneSpace1 = new System.Windows.Forms.Panel();
        BtnClose = new System.Windows.Forms.Button();
        LblText = new System.Windows.Forms.Label();
        PanelClose = new System.Windows.Forms.Panel();
        PanelButtonsTop = new System.Windows.Forms.Panel();
        PanelButtonsBottam = new System.Windows.Forms.Panel();
        PanelThemeRight = new System.Windows.Forms.Panel();
        PanelThemeLeft = new System.Windows.Forms.Panel();
        PanelThemeTop = new System.Windows.Forms.Panel();
        PanelThemeBottam = new System.Windows.Forms.Panel();
        errorProvider = new System.Windows.Forms.ErrorProvider(components);
        ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmBtnReturn = new System.Windows.Forms.DataGridViewButtonColumn();
        ClmBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmUnitNameItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmRatePerUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmItemAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmDiscountPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmDiscountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmNetAmountReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmMrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmBarcode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmBarcodeGenrateBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmSerial1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmSerial2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmMfgDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmPicture = new System.Windows.Forms.DataGridViewImageColumn();
        ClmBlank = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmPrimaryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmBarcodeMainID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ClmPurchaseBillVoucherNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        PanelTotalAmount.SuspendLayout();
        ContextMenuStripConfigration.SuspendLayout();
        PanelTxtNarration.SuspendLayout();
        PanelBillDiscount.SuspendLayout();
        PanelAddItems_inGridView.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
        PanelCenterMainTop.SuspendLayout();
        Panel_GetVoucherNoValues.SuspendLayout();
        PanelDateTime.SuspendLayout();
        groupBox1.SuspendLayout();
        PanelDtViewMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DTViewList).BeginInit();
        ((System.ComponentModel.ISupportInitialize)DTViewTotal).BeginInit();
        PanrlFinalAmount.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DTViewPurchaseReturnTotal).BeginInit();
        PanelDtViewPurchaseReturn.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DTViewPurchaseReturn).BeginInit();
        Panel_AllTotals.SuspendLayout();
        PanelCenterMain.SuspendLayout();
        PanelClose.SuspendLayout();
        PanelButtonsTop.SuspendLayout();
        PanelButtonsBottam.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
        SuspendLayout();
        // 
        // contextMenuBlank
        // 
        contextMenuBlank.ImageScalingSize = new System.Drawing.Size(24, 24);
        contextMenuBlank.Name = "contextMenuBlank";
        contextMenuBlank.Size = new System.Drawing.Size(61, 4);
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
        // LblVoucherDateLonginformation
        // 
        LblVoucherDateLonginformation.AutoSize = true;
        LblVoucherDateLonginformation.Dock = System.Windows.Forms.DockStyle.Left;
        LblVoucherDateLonginformation.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        LblVoucherDateLonginformation.Location = new System.Drawing.Point(456, 0);
        LblVoucherDateLonginformation.Name = "LblVoucherDateLonginformation";
        LblVoucherDateLonginformation.Size = new System.Drawing.Size(62, 21);
        LblVoucherDateLonginformation.TabIndex = 1;
        LblVoucherDateLonginformation.Text = "Sunday";
        // 
        // PanelTotalAmount
        // 
        PanelTotalAmount.ContextMenuStrip = ContextMenuStripConfigration;
        PanelTotalAmount.Controls.Add(label6);
        PanelTotalAmount.Controls.Add(TxtTotalItemAmount);
        PanelTotalAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
        PanelTotalAmount.Location = new System.Drawing.Point(0, 26);
        PanelTotalAmount.Name = "PanelTotalAmount";
        PanelTotalAmount.Size = new System.Drawing.Size(330, 50);
        PanelTotalAmount.TabIndex = 34;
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
        // label6
        // 
        label6.AutoSize = true;
        label6.Dock = System.Windows.Forms.DockStyle.Left;
        label6.Location = new System.Drawing.Point(0, 0);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(159, 21);
        label6.TabIndex = 33;
        label6.Text = "Item Return Amount :";
        // 
        // TxtTotalItemAmount
        // 
        TxtTotalItemAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        TxtTotalItemAmount.Dock = System.Windows.Forms.DockStyle.Right;
        TxtTotalItemAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
        TxtTotalItemAmount.Location = new System.Drawing.Point(179, 0);
        TxtTotalItemAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        TxtTotalItemAmount.Name = "TxtTotalItemAmount";
        TxtTotalItemAmount.ShortcutsEnabled = false;
        TxtTotalItemAmount.Size = new System.Drawing.Size(151, 28);
        TxtTotalItemAmount.TabIndex = 7;
        TxtTotalItemAmount.TabStop = false;
        TxtTotalItemAmount.Text = "0.00";
        TxtTotalItemAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
        // PanelTxtNarration
        // 
        PanelTxtNarration.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        PanelTxtNarration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        PanelTxtNarration.Controls.Add(TxtNarration);
        PanelTxtNarration.Location = new System.Drawing.Point(1022, 47);
        PanelTxtNarration.Name = "PanelTxtNarration";
        PanelTxtNarration.Size = new System.Drawing.Size(637, 78);
        PanelTxtNarration.TabIndex = 3;
        PanelTxtNarration.TabStop = true;
        // 
        // LblTotalSummaryLabel
        // 
        LblTotalSummaryLabel.Dock = System.Windows.Forms.DockStyle.Top;
        LblTotalSummaryLabel.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
        LblTotalSummaryLabel.Location = new System.Drawing.Point(0, 0);
        LblTotalSummaryLabel.Name = "LblTotalSummaryLabel";
        LblTotalSummaryLabel.Size = new System.Drawing.Size(330, 26);
        LblTotalSummaryLabel.TabIndex = 33;
        LblTotalSummaryLabel.Text = "Total Summary";
        LblTotalSummaryLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // PanelBillDiscount
        // 
        PanelBillDiscount.ContextMenuStrip = ContextMenuStripConfigration;
        PanelBillDiscount.Controls.Add(label9);
        PanelBillDiscount.Controls.Add(TxtBillDiscountGet);
        PanelBillDiscount.Dock = System.Windows.Forms.DockStyle.Bottom;
        PanelBillDiscount.Location = new System.Drawing.Point(0, 76);
        PanelBillDiscount.Name = "PanelBillDiscount";
        PanelBillDiscount.Size = new System.Drawing.Size(330, 50);
        PanelBillDiscount.TabIndex = 35;
        // 
        // label9
        // 
        label9.AutoSize = true;
        label9.Dock = System.Windows.Forms.DockStyle.Left;
        label9.Location = new System.Drawing.Point(0, 0);
        label9.Name = "label9";
        label9.Size = new System.Drawing.Size(103, 21);
        label9.TabIndex = 33;
        label9.Text = "Bill Discount :";
        // 
        // TxtBillDiscountGet
        // 
        TxtBillDiscountGet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        TxtBillDiscountGet.Dock = System.Windows.Forms.DockStyle.Right;
        TxtBillDiscountGet.Location = new System.Drawing.Point(179, 0);
        TxtBillDiscountGet.MaxLength = 7;
        TxtBillDiscountGet.Name = "TxtBillDiscountGet";
        TxtBillDiscountGet.ShortcutsEnabled = false;
        TxtBillDiscountGet.Size = new System.Drawing.Size(151, 28);
        TxtBillDiscountGet.TabIndex = 3;
        TxtBillDiscountGet.TabStop = false;
        TxtBillDiscountGet.Text = "0.00";
        TxtBillDiscountGet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // PanelAddItems_inGridView
        // 
        PanelAddItems_inGridView.AllowDrop = true;
        PanelAddItems_inGridView.ContextMenuStrip = ContextMenuStripConfigration;
        PanelAddItems_inGridView.Controls.Add(pictureBox1);
        PanelAddItems_inGridView.Controls.Add(LblDiscount);
        PanelAddItems_inGridView.Controls.Add(LblTxtDiscountAmount);
        PanelAddItems_inGridView.Controls.Add(TxtDiscountPercent);
        PanelAddItems_inGridView.Controls.Add(TxtDiscountAmount);
        PanelAddItems_inGridView.Controls.Add(TxtItemAmount);
        PanelAddItems_inGridView.Controls.Add(TxtNote_Item);
        PanelAddItems_inGridView.Controls.Add(TxtNetAmount);
        PanelAddItems_inGridView.Controls.Add(label4);
        PanelAddItems_inGridView.Controls.Add(LblFinalAmount);
        PanelAddItems_inGridView.Controls.Add(TxtRateUnit);
        PanelAddItems_inGridView.Controls.Add(TxtQuantityUnit);
        PanelAddItems_inGridView.Controls.Add(LblRateUnit);
        PanelAddItems_inGridView.Controls.Add(TxtQuantity);
        PanelAddItems_inGridView.Controls.Add(TxtRate);
        PanelAddItems_inGridView.Controls.Add(LblRate);
        PanelAddItems_inGridView.Controls.Add(label8);
        PanelAddItems_inGridView.Controls.Add(LblQuantity);
        PanelAddItems_inGridView.Controls.Add(BtnClearTextValues);
        PanelAddItems_inGridView.Controls.Add(BtnAdd);
        PanelAddItems_inGridView.Dock = System.Windows.Forms.DockStyle.Bottom;
        PanelAddItems_inGridView.Location = new System.Drawing.Point(3, 226);
        PanelAddItems_inGridView.Name = "PanelAddItems_inGridView";
        PanelAddItems_inGridView.Size = new System.Drawing.Size(1668, 135);
        PanelAddItems_inGridView.TabIndex = 4;
        PanelAddItems_inGridView.TabStop = true;
        // 
        // pictureBox1
        // 
        pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
        pictureBox1.Location = new System.Drawing.Point(1544, 0);
        pictureBox1.Name = "pictureBox1";
        pictureBox1.Size = new System.Drawing.Size(124, 135);
        pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        pictureBox1.TabIndex = 64;
        pictureBox1.TabStop = false;
        // 
        // LblDiscount
        // 
        LblDiscount.AutoSize = true;
        LblDiscount.Location = new System.Drawing.Point(705, 12);
        LblDiscount.Name = "LblDiscount";
        LblDiscount.Size = new System.Drawing.Size(92, 21);
        LblDiscount.TabIndex = 63;
        LblDiscount.Text = "Discount  %";
        // 
        // LblTxtDiscountAmount
        // 
        LblTxtDiscountAmount.AutoSize = true;
        LblTxtDiscountAmount.Location = new System.Drawing.Point(838, 12);
        LblTxtDiscountAmount.Name = "LblTxtDiscountAmount";
        LblTxtDiscountAmount.Size = new System.Drawing.Size(99, 21);
        LblTxtDiscountAmount.TabIndex = 60;
        LblTxtDiscountAmount.Text = "Dis.  Amount";
        // 
        // TxtDiscountPercent
        // 
        TxtDiscountPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        TxtDiscountPercent.ContextMenuStrip = contextMenuBlank;
        TxtDiscountPercent.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
        TxtDiscountPercent.Location = new System.Drawing.Point(689, 45);
        TxtDiscountPercent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        TxtDiscountPercent.Name = "TxtDiscountPercent";
        TxtDiscountPercent.ShortcutsEnabled = false;
        TxtDiscountPercent.Size = new System.Drawing.Size(120, 28);
        TxtDiscountPercent.TabIndex = 54;
        TxtDiscountPercent.TabStop = false;
        TxtDiscountPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // TxtDiscountAmount
        // 
        TxtDiscountAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        TxtDiscountAmount.ContextMenuStrip = contextMenuBlank;
        TxtDiscountAmount.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
        TxtDiscountAmount.Location = new System.Drawing.Point(815, 45);
        TxtDiscountAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        TxtDiscountAmount.Name = "TxtDiscountAmount";
        TxtDiscountAmount.ShortcutsEnabled = false;
        TxtDiscountAmount.Size = new System.Drawing.Size(155, 28);
        TxtDiscountAmount.TabIndex = 54;
        TxtDiscountAmount.TabStop = false;
        TxtDiscountAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // TxtItemAmount
        // 
        TxtItemAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        TxtItemAmount.ContextMenuStrip = contextMenuBlank;
        TxtItemAmount.Location = new System.Drawing.Point(528, 45);
        TxtItemAmount.MaxLength = 16;
        TxtItemAmount.Name = "TxtItemAmount";
        TxtItemAmount.ShortcutsEnabled = false;
        TxtItemAmount.Size = new System.Drawing.Size(155, 28);
        TxtItemAmount.TabIndex = 55;
        TxtItemAmount.TabStop = false;
        TxtItemAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // TxtNote_Item
        // 
        TxtNote_Item.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        TxtNote_Item.ContextMenuStrip = contextMenuBlank;
        TxtNote_Item.Location = new System.Drawing.Point(15, 84);
        TxtNote_Item.MaxLength = 16;
        TxtNote_Item.Name = "TxtNote_Item";
        TxtNote_Item.ShortcutsEnabled = false;
        TxtNote_Item.Size = new System.Drawing.Size(1115, 28);
        TxtNote_Item.TabIndex = 1;
        TxtNote_Item.Click += TxtNote_Item_Click;
        TxtNote_Item.Enter += TxtNote_Item_Enter;
        TxtNote_Item.KeyDown += TxtNote_Item_KeyDown;
        TxtNote_Item.Leave += TxtNote_Item_Leave;
        // 
        // TxtNetAmount
        // 
        TxtNetAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        TxtNetAmount.ContextMenuStrip = contextMenuBlank;
        TxtNetAmount.Location = new System.Drawing.Point(976, 45);
        TxtNetAmount.MaxLength = 16;
        TxtNetAmount.Name = "TxtNetAmount";
        TxtNetAmount.ShortcutsEnabled = false;
        TxtNetAmount.Size = new System.Drawing.Size(155, 28);
        TxtNetAmount.TabIndex = 1;
        TxtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        TxtNetAmount.Enter += TxtFinalAmount_Enter;
        TxtNetAmount.KeyPress += TxtFinalAmount_KeyPress;
        TxtNetAmount.KeyUp += TxtFinalAmount_KeyUp;
        TxtNetAmount.Leave += TxtFinalAmount_Leave;
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(552, 12);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(101, 21);
        label4.TabIndex = 58;
        label4.Text = "Item Amount";
        // 
        // LblFinalAmount
        // 
        LblFinalAmount.AutoSize = true;
        LblFinalAmount.Location = new System.Drawing.Point(1002, 12);
        LblFinalAmount.Name = "LblFinalAmount";
        LblFinalAmount.Size = new System.Drawing.Size(95, 21);
        LblFinalAmount.TabIndex = 59;
        LblFinalAmount.Text = "Net Amount";
        // 
        // TxtRateUnit
        // 
        TxtRateUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        TxtRateUnit.ContextMenuStrip = contextMenuBlank;
        TxtRateUnit.Location = new System.Drawing.Point(433, 45);
        TxtRateUnit.MaxLength = 50;
        TxtRateUnit.Name = "TxtRateUnit";
        TxtRateUnit.ShortcutsEnabled = false;
        TxtRateUnit.Size = new System.Drawing.Size(89, 28);
        TxtRateUnit.TabIndex = 40;
        TxtRateUnit.TabStop = false;
        TxtRateUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // TxtQuantityUnit
        // 
        TxtQuantityUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        TxtQuantityUnit.ContextMenuStrip = contextMenuBlank;
        TxtQuantityUnit.Location = new System.Drawing.Point(177, 45);
        TxtQuantityUnit.MaxLength = 50;
        TxtQuantityUnit.Name = "TxtQuantityUnit";
        TxtQuantityUnit.ShortcutsEnabled = false;
        TxtQuantityUnit.Size = new System.Drawing.Size(89, 28);
        TxtQuantityUnit.TabIndex = 40;
        TxtQuantityUnit.TabStop = false;
        TxtQuantityUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // LblRateUnit
        // 
        LblRateUnit.AutoSize = true;
        LblRateUnit.Location = new System.Drawing.Point(456, 12);
        LblRateUnit.Name = "LblRateUnit";
        LblRateUnit.Size = new System.Drawing.Size(39, 21);
        LblRateUnit.TabIndex = 46;
        LblRateUnit.Text = "Unit";
        // 
        // TxtQuantity
        // 
        TxtQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        TxtQuantity.ContextMenuStrip = contextMenuBlank;
        TxtQuantity.Location = new System.Drawing.Point(15, 45);
        TxtQuantity.MaxLength = 4;
        TxtQuantity.Name = "TxtQuantity";
        TxtQuantity.ShortcutsEnabled = false;
        TxtQuantity.Size = new System.Drawing.Size(155, 28);
        TxtQuantity.TabIndex = 0;
        TxtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        TxtQuantity.TextChanged += TxtQuantity_TextChanged;
        TxtQuantity.KeyPress += TxtQuantity_KeyPress;
        TxtQuantity.Leave += TxtQuantity_Leave;
        // 
        // TxtRate
        // 
        TxtRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        TxtRate.ContextMenuStrip = contextMenuBlank;
        TxtRate.Location = new System.Drawing.Point(273, 45);
        TxtRate.MaxLength = 7;
        TxtRate.Name = "TxtRate";
        TxtRate.ShortcutsEnabled = false;
        TxtRate.Size = new System.Drawing.Size(155, 28);
        TxtRate.TabIndex = 41;
        TxtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // LblRate
        // 
        LblRate.AutoSize = true;
        LblRate.Location = new System.Drawing.Point(327, 12);
        LblRate.Name = "LblRate";
        LblRate.Size = new System.Drawing.Size(41, 21);
        LblRate.TabIndex = 43;
        LblRate.Text = "Rate";
        // 
        // label8
        // 
        label8.AutoSize = true;
        label8.Location = new System.Drawing.Point(202, 12);
        label8.Name = "label8";
        label8.Size = new System.Drawing.Size(39, 21);
        label8.TabIndex = 44;
        label8.Text = "Unit";
        // 
        // LblQuantity
        // 
        LblQuantity.AutoSize = true;
        LblQuantity.Location = new System.Drawing.Point(55, 12);
        LblQuantity.Name = "LblQuantity";
        LblQuantity.Size = new System.Drawing.Size(70, 21);
        LblQuantity.TabIndex = 45;
        LblQuantity.Text = "Quantity";
        // 
        // BtnClearTextValues
        // 
        BtnClearTextValues.AutoSize = true;
        BtnClearTextValues.FlatAppearance.BorderSize = 0;
        BtnClearTextValues.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        BtnClearTextValues.Location = new System.Drawing.Point(1175, 72);
        BtnClearTextValues.Name = "BtnClearTextValues";
        BtnClearTextValues.Size = new System.Drawing.Size(111, 39);
        BtnClearTextValues.TabIndex = 4;
        BtnClearTextValues.TabStop = false;
        BtnClearTextValues.Text = "Clear";
        BtnClearTextValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        BtnClearTextValues.UseVisualStyleBackColor = true;
        BtnClearTextValues.Click += BtnClearTextValues_Click;
        // 
        // BtnAdd
        // 
        BtnAdd.AutoSize = true;
        BtnAdd.FlatAppearance.BorderSize = 0;
        BtnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        BtnAdd.Location = new System.Drawing.Point(1175, 12);
        BtnAdd.Name = "BtnAdd";
        BtnAdd.Size = new System.Drawing.Size(111, 39);
        BtnAdd.TabIndex = 3;
        BtnAdd.Text = "  ADD";
        BtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        BtnAdd.UseVisualStyleBackColor = true;
        BtnAdd.Click += BtnAdd_Click;
        // 
        // TxtTotalFinalAmountReturn
        // 
        TxtTotalFinalAmountReturn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        TxtTotalFinalAmountReturn.Dock = System.Windows.Forms.DockStyle.Right;
        TxtTotalFinalAmountReturn.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
        TxtTotalFinalAmountReturn.Location = new System.Drawing.Point(179, 0);
        TxtTotalFinalAmountReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        TxtTotalFinalAmountReturn.Name = "TxtTotalFinalAmountReturn";
        TxtTotalFinalAmountReturn.ShortcutsEnabled = false;
        TxtTotalFinalAmountReturn.Size = new System.Drawing.Size(151, 28);
        TxtTotalFinalAmountReturn.TabIndex = 7;
        TxtTotalFinalAmountReturn.TabStop = false;
        TxtTotalFinalAmountReturn.Text = "0.00";
        TxtTotalFinalAmountReturn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // PanelCenterMainTop
        // 
        PanelCenterMainTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        PanelCenterMainTop.ContextMenuStrip = ContextMenuStripConfigration;
        PanelCenterMainTop.Controls.Add(Panel_GetVoucherNoValues);
        PanelCenterMainTop.Controls.Add(LblPurchaseBillInformation);
        PanelCenterMainTop.Controls.Add(PanelDateTime);
        PanelCenterMainTop.Controls.Add(PanelTxtNarration);
        PanelCenterMainTop.Controls.Add(groupBox1);
        PanelCenterMainTop.Dock = System.Windows.Forms.DockStyle.Top;
        PanelCenterMainTop.Location = new System.Drawing.Point(0, 0);
        PanelCenterMainTop.Name = "PanelCenterMainTop";
        PanelCenterMainTop.Size = new System.Drawing.Size(1678, 536);
        PanelCenterMainTop.TabIndex = 0;
        PanelCenterMainTop.TabStop = true;
        // 
        // Panel_GetVoucherNoValues
        // 
        Panel_GetVoucherNoValues.ContextMenuStrip = ContextMenuStripConfigration;
        Panel_GetVoucherNoValues.Controls.Add(BtnGetPurchaseData);
        Panel_GetVoucherNoValues.Controls.Add(label5);
        Panel_GetVoucherNoValues.Controls.Add(TxtPurchaseVoucherNo);
        Panel_GetVoucherNoValues.Controls.Add(label2);
        Panel_GetVoucherNoValues.Location = new System.Drawing.Point(13, 49);
        Panel_GetVoucherNoValues.Name = "Panel_GetVoucherNoValues";
        Panel_GetVoucherNoValues.Size = new System.Drawing.Size(608, 41);
        Panel_GetVoucherNoValues.TabIndex = 1;
        Panel_GetVoucherNoValues.TabStop = true;
        // 
        // BtnGetPurchaseData
        // 
        BtnGetPurchaseData.AutoSize = true;
        BtnGetPurchaseData.Dock = System.Windows.Forms.DockStyle.Left;
        BtnGetPurchaseData.Location = new System.Drawing.Point(422, 0);
        BtnGetPurchaseData.Name = "BtnGetPurchaseData";
        BtnGetPurchaseData.Size = new System.Drawing.Size(109, 41);
        BtnGetPurchaseData.TabIndex = 2;
        BtnGetPurchaseData.Text = "Get Data";
        BtnGetPurchaseData.UseVisualStyleBackColor = true;
        BtnGetPurchaseData.Click += BtnGetPurchaseData_Click;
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
        // LblPurchaseBillInformation
        // 
        LblPurchaseBillInformation.AutoSize = true;
        LblPurchaseBillInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
        LblPurchaseBillInformation.Location = new System.Drawing.Point(0, 147);
        LblPurchaseBillInformation.Name = "LblPurchaseBillInformation";
        LblPurchaseBillInformation.Size = new System.Drawing.Size(201, 21);
        LblPurchaseBillInformation.TabIndex = 1;
        LblPurchaseBillInformation.Text = "Voucher :  1 | Name :  Alex";
        // 
        // PanelDateTime
        // 
        PanelDateTime.ContextMenuStrip = ContextMenuStripConfigration;
        PanelDateTime.Controls.Add(LblWarningMessage);
        PanelDateTime.Controls.Add(LblVoucherDateLonginformation);
        PanelDateTime.Controls.Add(DtPicVoucherDate);
        PanelDateTime.Controls.Add(label1);
        PanelDateTime.Controls.Add(LblSpace1);
        PanelDateTime.Controls.Add(LblVocNo);
        PanelDateTime.Controls.Add(label3);
        PanelDateTime.Dock = System.Windows.Forms.DockStyle.Top;
        PanelDateTime.Location = new System.Drawing.Point(0, 0);
        PanelDateTime.Name = "PanelDateTime";
        PanelDateTime.Size = new System.Drawing.Size(1674, 39);
        PanelDateTime.TabIndex = 0;
        // 
        // LblWarningMessage
        // 
        LblWarningMessage.AutoSize = true;
        LblWarningMessage.Dock = System.Windows.Forms.DockStyle.Right;
        LblWarningMessage.Location = new System.Drawing.Point(1522, 0);
        LblWarningMessage.Name = "LblWarningMessage";
        LblWarningMessage.Size = new System.Drawing.Size(152, 21);
        LblWarningMessage.TabIndex = 3;
        LblWarningMessage.Text = "LblWarningMessage";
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
        // groupBox1
        // 
        groupBox1.ContextMenuStrip = ContextMenuStripConfigration;
        groupBox1.Controls.Add(PanelDtViewMain);
        groupBox1.Controls.Add(PanelAddItems_inGridView);
        groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
        groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        groupBox1.Location = new System.Drawing.Point(0, 168);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new System.Drawing.Size(1674, 364);
        groupBox1.TabIndex = 3;
        groupBox1.TabStop = false;
        groupBox1.Text = "Purchase Voucher Values";
        // 
        // PanelDtViewMain
        // 
        PanelDtViewMain.ContextMenuStrip = ContextMenuStripConfigration;
        PanelDtViewMain.Controls.Add(DTViewList);
        PanelDtViewMain.Controls.Add(DTViewTotal);
        PanelDtViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
        PanelDtViewMain.Location = new System.Drawing.Point(3, 24);
        PanelDtViewMain.Name = "PanelDtViewMain";
        PanelDtViewMain.Size = new System.Drawing.Size(1668, 202);
        PanelDtViewMain.TabIndex = 4;
        PanelDtViewMain.TabStop = true;
        // 
        // DTViewList
        // 
        DTViewList.AllowUserToAddRows = false;
        DTViewList.AllowUserToDeleteRows = false;
        DTViewList.AllowUserToResizeColumns = false;
        DTViewList.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.MenuBar;
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        DTViewList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.Color.Navy;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Navy;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        DTViewList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
        DTViewList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DTViewList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ClmSrNo, ClmBtnReturn, ClmBarcode, ClmItemName, ClmQuantity, ClmUnitNameItem, ClmRate, ClmRatePerUnitName, ClmItemAmount, ClmDiscountPercent, ClmDiscountAmount, ClmNetAmountReturn, ClmMrp, ClmNarration, ClmBarcode2, ClmBarcodeGenrateBy, ClmGroupName, ClmBatchNo, ClmSerial1, ClmSerial2, ClmSize, ClmColor, ClmMfgDate, ClmExpDate, ClmPicture, ClmBlank, ClmPrimaryKey, ClmBarcodeMainID, ClmPurchaseBillVoucherNo });
        DTViewList.ContextMenuStrip = ContextMenuStripConfigration;
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Teal;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        DTViewList.DefaultCellStyle = dataGridViewCellStyle3;
        DTViewList.Dock = System.Windows.Forms.DockStyle.Top;
        DTViewList.EnableHeadersVisualStyles = false;
        DTViewList.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        DTViewList.Location = new System.Drawing.Point(0, 0);
        DTViewList.MultiSelect = false;
        DTViewList.Name = "DTViewList";
        DTViewList.ReadOnly = true;
        DTViewList.RowHeadersVisible = false;
        DTViewList.RowHeadersWidth = 62;
        DTViewList.RowTemplate.Height = 28;
        DTViewList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        DTViewList.ShowCellToolTips = false;
        DTViewList.Size = new System.Drawing.Size(1668, 116);
        DTViewList.StandardTab = true;
        DTViewList.TabIndex = 0;
        DTViewList.CellClick += DTViewList_CellClick;
        DTViewList.RowsAdded += DTViewList_RowsAdded;
        DTViewList.KeyDown += DTViewList_KeyDown;
        // 
        // DTViewTotal
        // 
        DTViewTotal.AllowUserToAddRows = false;
        DTViewTotal.AllowUserToDeleteRows = false;
        DTViewTotal.AllowUserToResizeColumns = false;
        DTViewTotal.AllowUserToResizeRows = false;
        dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.MenuBar;
        dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        DTViewTotal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
        DTViewTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
        DTViewTotal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        DTViewTotal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle5.BackColor = System.Drawing.Color.Navy;
        dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Navy;
        dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        DTViewTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
        DTViewTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DTViewTotal.ContextMenuStrip = ContextMenuStripConfigration;
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
        dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Teal;
        dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        DTViewTotal.DefaultCellStyle = dataGridViewCellStyle6;
        DTViewTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
        DTViewTotal.EnableHeadersVisualStyles = false;
        DTViewTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        DTViewTotal.Location = new System.Drawing.Point(0, 163);
        DTViewTotal.MultiSelect = false;
        DTViewTotal.Name = "DTViewTotal";
        DTViewTotal.ReadOnly = true;
        DTViewTotal.RowHeadersVisible = false;
        DTViewTotal.RowHeadersWidth = 62;
        DTViewTotal.RowTemplate.Height = 28;
        DTViewTotal.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
        DTViewTotal.ShowCellToolTips = false;
        DTViewTotal.Size = new System.Drawing.Size(1668, 39);
        DTViewTotal.StandardTab = true;
        DTViewTotal.TabIndex = 3;
        DTViewTotal.TabStop = false;
        DTViewTotal.Scroll += DTViewTotal_Scroll;
        // 
        // PanrlFinalAmount
        // 
        PanrlFinalAmount.ContextMenuStrip = ContextMenuStripConfigration;
        PanrlFinalAmount.Controls.Add(label23);
        PanrlFinalAmount.Controls.Add(TxtTotalFinalAmountReturn);
        PanrlFinalAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
        PanrlFinalAmount.Location = new System.Drawing.Point(0, 126);
        PanrlFinalAmount.Name = "PanrlFinalAmount";
        PanrlFinalAmount.Size = new System.Drawing.Size(330, 50);
        PanrlFinalAmount.TabIndex = 34;
        // 
        // label23
        // 
        label23.AutoSize = true;
        label23.Dock = System.Windows.Forms.DockStyle.Left;
        label23.Location = new System.Drawing.Point(0, 0);
        label23.Name = "label23";
        label23.Size = new System.Drawing.Size(161, 21);
        label23.TabIndex = 33;
        label23.Text = "Final Return Amount :";
        // 
        // DTViewPurchaseReturnTotal
        // 
        DTViewPurchaseReturnTotal.AllowUserToAddRows = false;
        DTViewPurchaseReturnTotal.AllowUserToDeleteRows = false;
        DTViewPurchaseReturnTotal.AllowUserToResizeColumns = false;
        DTViewPurchaseReturnTotal.AllowUserToResizeRows = false;
        dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.MenuBar;
        dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        DTViewPurchaseReturnTotal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
        DTViewPurchaseReturnTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
        DTViewPurchaseReturnTotal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        DTViewPurchaseReturnTotal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
        dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle8.BackColor = System.Drawing.Color.Navy;
        dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Navy;
        dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        DTViewPurchaseReturnTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
        DTViewPurchaseReturnTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DTViewPurchaseReturnTotal.ContextMenuStrip = ContextMenuStripConfigration;
        dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
        dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Teal;
        dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        DTViewPurchaseReturnTotal.DefaultCellStyle = dataGridViewCellStyle9;
        DTViewPurchaseReturnTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
        DTViewPurchaseReturnTotal.EnableHeadersVisualStyles = false;
        DTViewPurchaseReturnTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        DTViewPurchaseReturnTotal.Location = new System.Drawing.Point(0, 94);
        DTViewPurchaseReturnTotal.MultiSelect = false;
        DTViewPurchaseReturnTotal.Name = "DTViewPurchaseReturnTotal";
        DTViewPurchaseReturnTotal.ReadOnly = true;
        DTViewPurchaseReturnTotal.RowHeadersVisible = false;
        DTViewPurchaseReturnTotal.RowHeadersWidth = 62;
        DTViewPurchaseReturnTotal.RowTemplate.Height = 28;
        DTViewPurchaseReturnTotal.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
        DTViewPurchaseReturnTotal.ShowCellToolTips = false;
        DTViewPurchaseReturnTotal.Size = new System.Drawing.Size(1318, 39);
        DTViewPurchaseReturnTotal.StandardTab = true;
        DTViewPurchaseReturnTotal.TabIndex = 3;
        DTViewPurchaseReturnTotal.TabStop = false;
        DTViewPurchaseReturnTotal.Scroll += DTViewPurchaseReturnTotal_Scroll;
        // 
        // PanelDtViewPurchaseReturn
        // 
        PanelDtViewPurchaseReturn.ContextMenuStrip = ContextMenuStripConfigration;
        PanelDtViewPurchaseReturn.Controls.Add(DTViewPurchaseReturn);
        PanelDtViewPurchaseReturn.Controls.Add(DTViewPurchaseReturnTotal);
        PanelDtViewPurchaseReturn.Controls.Add(Panel_AllTotals);
        PanelDtViewPurchaseReturn.Dock = System.Windows.Forms.DockStyle.Bottom;
        PanelDtViewPurchaseReturn.Location = new System.Drawing.Point(0, 588);
        PanelDtViewPurchaseReturn.Name = "PanelDtViewPurchaseReturn";
        PanelDtViewPurchaseReturn.Size = new System.Drawing.Size(1678, 133);
        PanelDtViewPurchaseReturn.TabIndex = 5;
        PanelDtViewPurchaseReturn.TabStop = true;
        // 
        // DTViewPurchaseReturn
        // 
        DTViewPurchaseReturn.AllowUserToAddRows = false;
        DTViewPurchaseReturn.AllowUserToDeleteRows = false;
        DTViewPurchaseReturn.AllowUserToResizeColumns = false;
        DTViewPurchaseReturn.AllowUserToResizeRows = false;
        dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.MenuBar;
        dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        DTViewPurchaseReturn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
        DTViewPurchaseReturn.BorderStyle = System.Windows.Forms.BorderStyle.None;
        DTViewPurchaseReturn.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        DTViewPurchaseReturn.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
        dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle11.BackColor = System.Drawing.Color.Navy;
        dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Navy;
        dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        DTViewPurchaseReturn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
        DTViewPurchaseReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DTViewPurchaseReturn.ContextMenuStrip = ContextMenuStripConfigration;
        dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
        dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Teal;
        dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        DTViewPurchaseReturn.DefaultCellStyle = dataGridViewCellStyle12;
        DTViewPurchaseReturn.Dock = System.Windows.Forms.DockStyle.Top;
        DTViewPurchaseReturn.EnableHeadersVisualStyles = false;
        DTViewPurchaseReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        DTViewPurchaseReturn.Location = new System.Drawing.Point(0, 0);
        DTViewPurchaseReturn.MultiSelect = false;
        DTViewPurchaseReturn.Name = "DTViewPurchaseReturn";
        DTViewPurchaseReturn.ReadOnly = true;
        DTViewPurchaseReturn.RowHeadersVisible = false;
        DTViewPurchaseReturn.RowHeadersWidth = 62;
        DTViewPurchaseReturn.RowTemplate.Height = 28;
        DTViewPurchaseReturn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
        DTViewPurchaseReturn.ShowCellToolTips = false;
        DTViewPurchaseReturn.Size = new System.Drawing.Size(1318, 77);
        DTViewPurchaseReturn.StandardTab = true;
        DTViewPurchaseReturn.TabIndex = 0;
        DTViewPurchaseReturn.CellClick += DTViewPurchaseReturn_CellClick;
        DTViewPurchaseReturn.RowsAdded += DTViewPurchaseReturn_RowsAdded;
        DTViewPurchaseReturn.KeyDown += DTViewPurchaseReturn_KeyDown;
        // 
        // Panel_AllTotals
        // 
        Panel_AllTotals.AutoScroll = true;
        Panel_AllTotals.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        Panel_AllTotals.ContextMenuStrip = ContextMenuStripConfigration;
        Panel_AllTotals.Controls.Add(PanelTotalAmount);
        Panel_AllTotals.Controls.Add(LblTotalSummaryLabel);
        Panel_AllTotals.Controls.Add(PanelBillDiscount);
        Panel_AllTotals.Controls.Add(PanrlFinalAmount);
        Panel_AllTotals.Dock = System.Windows.Forms.DockStyle.Right;
        Panel_AllTotals.Location = new System.Drawing.Point(1318, 0);
        Panel_AllTotals.Name = "Panel_AllTotals";
        Panel_AllTotals.Size = new System.Drawing.Size(360, 133);
        Panel_AllTotals.TabIndex = 0;
        Panel_AllTotals.TabStop = true;
        // 
        // PanelCenterMain
        // 
        PanelCenterMain.ContextMenuStrip = ContextMenuStripConfigration;
        PanelCenterMain.Controls.Add(PanelDtViewPurchaseReturn);
        PanelCenterMain.Controls.Add(PanelCenterMainTop);
        PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Bottom;
        PanelCenterMain.Location = new System.Drawing.Point(21, 87);
        PanelCenterMain.Name = "PanelCenterMain";
        PanelCenterMain.Size = new System.Drawing.Size(1678, 721);
        PanelCenterMain.TabIndex = 47;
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
        BtnResetAllValues.Image = DorreLix.Properties.Resources.Refresh_16x16;
        BtnResetAllValues.Location = new System.Drawing.Point(1198, 0);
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
        BtnSave.Image = DorreLix.Properties.Resources.Database2_16x16;
        BtnSave.Location = new System.Drawing.Point(1318, 0);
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
        BtnUpdate.Image = DorreLix.Properties.Resources.Upload_16x16;
        BtnUpdate.Location = new System.Drawing.Point(1438, 0);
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
        BtnDelete.Image = DorreLix.Properties.Resources.Delete_16x16;
        BtnDelete.Location = new System.Drawing.Point(1558, 0);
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
        PaneSpace1.Size = new System.Drawing.Size(1678, 10);
        PaneSpace1.TabIndex = 5;
        // 
        // BtnClose
        // 
        BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        BtnClose.Dock = System.Windows.Forms.DockStyle.Fill;
        BtnClose.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        BtnClose.Image = DorreLix.Properties.Resources.Close_24x24;
        BtnClose.Location = new System.Drawing.Point(0, 0);
        BtnClose.Name = "BtnClose";
        BtnClose.Size = new System.Drawing.Size(30, 30);
        BtnClose.TabIndex = 0;
        BtnClose.TabStop = false;
        BtnClose.UseVisualStyleBackColor = true;
        BtnClose.Click += BtnClose_Click;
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
        PanelClose.Location = new System.Drawing.Point(1648, 0);
        PanelClose.Name = "PanelClose";
        PanelClose.Size = new System.Drawing.Size(30, 30);
        PanelClose.TabIndex = 15;
        // 
        // PanelButtonsTop
        // 
        PanelButtonsTop.ContextMenuStrip = ContextMenuStripConfigration;
        PanelButtonsTop.Controls.Add(LblText);
        PanelButtonsTop.Controls.Add(PanelClose);
        PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
        PanelButtonsTop.Location = new System.Drawing.Point(21, 21);
        PanelButtonsTop.Name = "PanelButtonsTop";
        PanelButtonsTop.Size = new System.Drawing.Size(1678, 30);
        PanelButtonsTop.TabIndex = 45;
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
        PanelButtonsBottam.Location = new System.Drawing.Point(21, 808);
        PanelButtonsBottam.Name = "PanelButtonsBottam";
        PanelButtonsBottam.Size = new System.Drawing.Size(1678, 49);
        PanelButtonsBottam.TabIndex = 46;
        // 
        // PanelThemeRight
        // 
        PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
        PanelThemeRight.Location = new System.Drawing.Point(1699, 21);
        PanelThemeRight.Name = "PanelThemeRight";
        PanelThemeRight.Size = new System.Drawing.Size(21, 836);
        PanelThemeRight.TabIndex = 41;
        // 
        // PanelThemeLeft
        // 
        PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
        PanelThemeLeft.Location = new System.Drawing.Point(0, 21);
        PanelThemeLeft.Name = "PanelThemeLeft";
        PanelThemeLeft.Size = new System.Drawing.Size(21, 836);
        PanelThemeLeft.TabIndex = 43;
        // 
        // PanelThemeTop
        // 
        PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
        PanelThemeTop.Location = new System.Drawing.Point(0, 0);
        PanelThemeTop.Name = "PanelThemeTop";
        PanelThemeTop.Size = new System.Drawing.Size(1720, 21);
        PanelThemeTop.TabIndex = 44;
        // 
        // PanelThemeBottam
        // 
        PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
        PanelThemeBottam.Location = new System.Drawing.Point(0, 857);
        PanelThemeBottam.Name = "PanelThemeBottam";
        PanelThemeBottam.Size = new System.Drawing.Size(1720, 21);
        PanelThemeBottam.TabIndex = 42;
        // 
        // errorProvider
        // 
        errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
        errorProvider.ContainerControl = this;
        // 
        // ClmSrNo
        // 
        ClmSrNo.HeaderText = "Sr";
        ClmSrNo.MinimumWidth = 8;
        ClmSrNo.Name = "ClmSrNo";
        ClmSrNo.ReadOnly = true;
        ClmSrNo.Width = 150;
        // 
        // ClmBtnReturn
        // 
        ClmBtnReturn.HeaderText = "Return";
        ClmBtnReturn.MinimumWidth = 8;
        ClmBtnReturn.Name = "ClmBtnReturn";
        ClmBtnReturn.ReadOnly = true;
        ClmBtnReturn.Text = "ADD";
        ClmBtnReturn.UseColumnTextForButtonValue = true;
        ClmBtnReturn.Width = 150;
        // 
        // ClmBarcode
        // 
        ClmBarcode.HeaderText = "Barcode";
        ClmBarcode.MinimumWidth = 8;
        ClmBarcode.Name = "ClmBarcode";
        ClmBarcode.ReadOnly = true;
        ClmBarcode.Width = 150;
        // 
        // ClmItemName
        // 
        ClmItemName.HeaderText = "Item";
        ClmItemName.MinimumWidth = 8;
        ClmItemName.Name = "ClmItemName";
        ClmItemName.ReadOnly = true;
        ClmItemName.Width = 150;
        // 
        // ClmQuantity
        // 
        ClmQuantity.HeaderText = "Quantity";
        ClmQuantity.MinimumWidth = 8;
        ClmQuantity.Name = "ClmQuantity";
        ClmQuantity.ReadOnly = true;
        ClmQuantity.Width = 150;
        // 
        // ClmUnitNameItem
        // 
        ClmUnitNameItem.HeaderText = "Unit";
        ClmUnitNameItem.MinimumWidth = 8;
        ClmUnitNameItem.Name = "ClmUnitNameItem";
        ClmUnitNameItem.ReadOnly = true;
        ClmUnitNameItem.Width = 150;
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
        ClmRatePerUnitName.HeaderText = "R-Per";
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
        ClmDiscountPercent.HeaderText = "Dis. %";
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
        // ClmNetAmountReturn
        // 
        ClmNetAmountReturn.HeaderText = "Net Amount";
        ClmNetAmountReturn.MinimumWidth = 8;
        ClmNetAmountReturn.Name = "ClmNetAmountReturn";
        ClmNetAmountReturn.ReadOnly = true;
        ClmNetAmountReturn.ToolTipText = "After Discount";
        ClmNetAmountReturn.Width = 150;
        // 
        // ClmMrp
        // 
        ClmMrp.HeaderText = "MRP";
        ClmMrp.MinimumWidth = 8;
        ClmMrp.Name = "ClmMrp";
        ClmMrp.ReadOnly = true;
        ClmMrp.Width = 150;
        // 
        // ClmNarration
        // 
        ClmNarration.HeaderText = "Narration";
        ClmNarration.MinimumWidth = 8;
        ClmNarration.Name = "ClmNarration";
        ClmNarration.ReadOnly = true;
        ClmNarration.Width = 150;
        // 
        // ClmBarcode2
        // 
        ClmBarcode2.HeaderText = "Barcode";
        ClmBarcode2.MinimumWidth = 8;
        ClmBarcode2.Name = "ClmBarcode2";
        ClmBarcode2.ReadOnly = true;
        ClmBarcode2.Width = 150;
        // 
        // ClmBarcodeGenrateBy
        // 
        ClmBarcodeGenrateBy.HeaderText = "Item Create";
        ClmBarcodeGenrateBy.MinimumWidth = 8;
        ClmBarcodeGenrateBy.Name = "ClmBarcodeGenrateBy";
        ClmBarcodeGenrateBy.ReadOnly = true;
        ClmBarcodeGenrateBy.Width = 150;
        // 
        // ClmGroupName
        // 
        ClmGroupName.HeaderText = "Group";
        ClmGroupName.MinimumWidth = 8;
        ClmGroupName.Name = "ClmGroupName";
        ClmGroupName.ReadOnly = true;
        ClmGroupName.Width = 150;
        // 
        // ClmBatchNo
        // 
        ClmBatchNo.HeaderText = "Batch No";
        ClmBatchNo.MinimumWidth = 8;
        ClmBatchNo.Name = "ClmBatchNo";
        ClmBatchNo.ReadOnly = true;
        ClmBatchNo.Width = 150;
        // 
        // ClmSerial1
        // 
        ClmSerial1.HeaderText = "Serial 1";
        ClmSerial1.MinimumWidth = 8;
        ClmSerial1.Name = "ClmSerial1";
        ClmSerial1.ReadOnly = true;
        ClmSerial1.Width = 150;
        // 
        // ClmSerial2
        // 
        ClmSerial2.HeaderText = "Serial 2";
        ClmSerial2.MinimumWidth = 8;
        ClmSerial2.Name = "ClmSerial2";
        ClmSerial2.ReadOnly = true;
        ClmSerial2.Width = 150;
        // 
        // ClmSize
        // 
        ClmSize.HeaderText = "Size";
        ClmSize.MinimumWidth = 8;
        ClmSize.Name = "ClmSize";
        ClmSize.ReadOnly = true;
        ClmSize.Width = 150;
        // 
        // ClmColor
        // 
        ClmColor.HeaderText = "Colour";
        ClmColor.MinimumWidth = 8;
        ClmColor.Name = "ClmColor";
        ClmColor.ReadOnly = true;
        ClmColor.Width = 150;
        // 
        // ClmMfgDate
        // 
        ClmMfgDate.HeaderText = "Mfg. Date";
        ClmMfgDate.MinimumWidth = 8;
        ClmMfgDate.Name = "ClmMfgDate";
        ClmMfgDate.ReadOnly = true;
        ClmMfgDate.Width = 150;
        // 
        // ClmExpDate
        // 
        ClmExpDate.HeaderText = "Exp. Date";
        ClmExpDate.MinimumWidth = 8;
        ClmExpDate.Name = "ClmExpDate";
        ClmExpDate.ReadOnly = true;
        ClmExpDate.Width = 150;
        // 
        // ClmPicture
        // 
        ClmPicture.HeaderText = "Picture";
        ClmPicture.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
        ClmPicture.MinimumWidth = 8;
        ClmPicture.Name = "ClmPicture";
        ClmPicture.ReadOnly = true;
        ClmPicture.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        ClmPicture.Width = 150;
        // 
        // ClmBlank
        // 
        ClmBlank.HeaderText = "Blank";
        ClmBlank.MinimumWidth = 8;
        ClmBlank.Name = "ClmBlank";
        ClmBlank.ReadOnly = true;
        ClmBlank.Width = 150;
        // 
        // ClmPrimaryKey
        // 
        ClmPrimaryKey.HeaderText = "PKey";
        ClmPrimaryKey.MinimumWidth = 8;
        ClmPrimaryKey.Name = "ClmPrimaryKey";
        ClmPrimaryKey.ReadOnly = true;
        ClmPrimaryKey.Width = 150;
        // 
        // ClmBarcodeMainID
        // 
        ClmBarcodeMainID.HeaderText = "BarcodeMainID";
        ClmBarcodeMainID.MinimumWidth = 8;
        ClmBarcodeMainID.Name = "ClmBarcodeMainID";
        ClmBarcodeMainID.ReadOnly = true;
        ClmBarcodeMainID.Width = 150;
        // 
        // ClmPurchaseBillVoucherNo
        // 
        ClmPurchaseBillVoucherNo.HeaderText = "PurBillNo";
        ClmPurchaseBillVoucherNo.MinimumWidth = 8;
        ClmPurchaseBillVoucherNo.Name = "ClmPurchaseBillVoucherNo";
        ClmPurchaseBillVoucherNo.ReadOnly = true;
        ClmPurchaseBillVoucherNo.Width = 150;
        // 
        // PurchaseReturn_form
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = BtnClose;
        ClientSize = new System.Drawing.Size(1720, 878);
        Controls.Add(PanelCenterMain);
        Controls.Add(PanelButtonsTop);
        Controls.Add(PanelButtonsBottam);
        Controls.Add(PanelThemeRight);
        Controls.Add(PanelThemeLeft);
        Controls.Add(PanelThemeTop);
        Controls.Add(PanelThemeBottam);
        Name = "PurchaseReturn_form";
        Text = "Purchase Return Voucher";
        FormClosing += PurchaseReturn_form_FormClosing;
        Load += PurchaseReturn_form_Load;
        PanelTotalAmount.ResumeLayout(false);
        PanelTotalAmount.PerformLayout();
        ContextMenuStripConfigration.ResumeLayout(false);
        PanelTxtNarration.ResumeLayout(false);
        PanelTxtNarration.PerformLayout();
        PanelBillDiscount.ResumeLayout(false);
        PanelBillDiscount.PerformLayout();
        PanelAddItems_inGridView.ResumeLayout(false);
        PanelAddItems_inGridView.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
        PanelCenterMainTop.ResumeLayout(false);
        PanelCenterMainTop.PerformLayout();
        Panel_GetVoucherNoValues.ResumeLayout(false);
        Panel_GetVoucherNoValues.PerformLayout();
        PanelDateTime.ResumeLayout(false);
        PanelDateTime.PerformLayout();
        groupBox1.ResumeLayout(false);
        PanelDtViewMain.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)DTViewList).EndInit();
        ((System.ComponentModel.ISupportInitialize)DTViewTotal).EndInit();
        PanrlFinalAmount.ResumeLayout(false);
        PanrlFinalAmount.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)DTViewPurchaseReturnTotal).EndInit();
        PanelDtViewPurchaseReturn.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)DTViewPurchaseReturn).EndInit();
        Panel_AllTotals.ResumeLayout(false);
        PanelCenterMain.ResumeLayout(false);
        PanelClose.ResumeLayout(false);
        PanelButtonsTop.ResumeLayout(false);
        PanelButtonsTop.PerformLayout();
        PanelButtonsBottam.ResumeLayout(false);
        PanelButtonsBottam.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
        ResumeLayout(false);
    }
}
