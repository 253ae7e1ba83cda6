namespace DorreLix.MyFormsScreen.Vouchers.InterstCalculater
{
    partial class InterstCalculaterAddNew_form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.PanelCenterMain_Data = new System.Windows.Forms.Panel();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.LblText = new System.Windows.Forms.Label();
            this.LblVocNoNameLabel = new System.Windows.Forms.Label();
            this.LblVocNo = new System.Windows.Forms.Label();
            this.PanelClose = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.PanelCenterBottam_Main = new System.Windows.Forms.Panel();
            this.PanelCenterTop_Main = new System.Windows.Forms.Panel();
            this.PanelDrCrEnteriesMain = new System.Windows.Forms.Panel();
            this.PanelInterstCalculator = new System.Windows.Forms.Panel();
            this.PanelTextBoxEnteriesMain = new System.Windows.Forms.Panel();
            this.PanelTxtAddressCustomer_Narration = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbLedger = new System.Windows.Forms.ComboBox();
            this.TxtName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TxtCustomerAddress = new System.Windows.Forms.TextBox();
            this.LblNoteNarration = new System.Windows.Forms.Label();
            this.TxtNote_Narration = new System.Windows.Forms.TextBox();
            this.LblSpace5 = new System.Windows.Forms.Label();
            this.PanelTextBoxEnteries_Internal = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.DateTimePicker_VoucherDate = new System.Windows.Forms.DateTimePicker();
            this.LblDateTme_Picker1 = new System.Windows.Forms.Label();
            this.LblDescription = new System.Windows.Forms.Label();
            this.TxtEntery_Descripition = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtDrAmt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtCrAmt = new System.Windows.Forms.TextBox();
            this.BtnAddEntery = new System.Windows.Forms.Button();
            this.LBLDrCrRupees = new System.Windows.Forms.Label();
            this.GroupBoxInterstCalculate = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DateTimePicker_ToDate_Interest = new System.Windows.Forms.DateTimePicker();
            this.LblDateTme_Picker2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.TxtInterstMonthely_Num = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtInterstYearly_Num = new System.Windows.Forms.NumericUpDown();
            this.LblInterstPresent = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.TxtCompaund_Num = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.Num_DaysLess = new System.Windows.Forms.NumericUpDown();
            this.Rd_DrAmount = new System.Windows.Forms.RadioButton();
            this.Rd_CrAmount = new System.Windows.Forms.RadioButton();
            this.BtnCalculate = new System.Windows.Forms.Button();
            this.BtnCalculationClear = new System.Windows.Forms.Button();
            this.Panel_DtView = new System.Windows.Forms.Panel();
            this.PanelToatlEnteriesBottam = new System.Windows.Forms.Panel();
            this.DTView_List = new System.Windows.Forms.DataGridView();
            this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrimaryKeyIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ClmVocherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmEnteryDescripition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDebitAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmCreditAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBalanceAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmInterstPerDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmInterstDayCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmLastBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmDrCr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelButtons_Bottam = new System.Windows.Forms.Panel();
            this.PanelTableLayoutPanel_forTotal = new System.Windows.Forms.Panel();
            this.LBLGridRupees = new System.Windows.Forms.Label();
            this.DTView_Total = new System.Windows.Forms.DataGridView();
            this.TableLayoutPanel_forTotal = new System.Windows.Forms.TableLayoutPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.LblCurrentBalanceName = new System.Windows.Forms.Label();
            this.LblCurrentDebitAmount = new System.Windows.Forms.Label();
            this.LblCurrentCreditAmount = new System.Windows.Forms.Label();
            this.LblClosingBalanceName = new System.Windows.Forms.Label();
            this.LblClosingDebitAmount = new System.Windows.Forms.Label();
            this.LblClosingCreditAmount = new System.Windows.Forms.Label();
            this.PanelButtonsBottamMain = new System.Windows.Forms.Panel();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnClear = new System.Windows.Forms.Button();
            this.PaneSpace1 = new System.Windows.Forms.Panel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(components);
            this.TimerTabStop = new System.Windows.Forms.Timer(components);
            this.ContextMenuStrip_ComboBox = new System.Windows.Forms.ContextMenuStrip(components);
            this.CreateNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReloadComboBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            this.BtnConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelCenterMain_Data.SuspendLayout();
            this.PanelButtonsTop.SuspendLayout();
            this.PanelThemeLeft.SuspendLayout();
            this.PanelThemeRight.SuspendLayout();
            this.PanelThemeTop.SuspendLayout();
            this.PanelThemeBottam.SuspendLayout();
            this.PanelClose.SuspendLayout();
            this.PanelCenterBottam_Main.SuspendLayout();
            this.PanelCenterTop_Main.SuspendLayout();
            this.PanelDrCrEnteriesMain.SuspendLayout();
            this.PanelInterstCalculator.SuspendLayout();
            this.PanelTextBoxEnteriesMain.SuspendLayout();
            this.PanelTxtAddressCustomer_Narration.SuspendLayout();
            this.PanelTextBoxEnteries_Internal.SuspendLayout();
            this.GroupBoxInterstCalculate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtInterstMonthely_Num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtInterstYearly_Num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCompaund_Num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_DaysLess)).BeginInit();
            this.Panel_DtView.SuspendLayout();
            this.PanelToatlEnteriesBottam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).BeginInit();
            this.PanelButtons_Bottam.SuspendLayout();
            this.PanelTableLayoutPanel_forTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Total)).BeginInit();
            this.TableLayoutPanel_forTotal.SuspendLayout();
            this.PanelButtonsBottamMain.SuspendLayout();
            this.PaneSpace1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.ContextMenuStrip_ComboBox.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelCenterMain_Data
            // 
            this.PanelCenterMain_Data.Controls.Add(this.PanelCenterBottam_Main);
            this.PanelCenterMain_Data.Controls.Add(this.PanelCenterTop_Main);
            this.PanelCenterMain_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelCenterMain_Data.Location = new System.Drawing.Point(5, 52);
            this.PanelCenterMain_Data.Size = new System.Drawing.Size(1190, 736);
            this.PanelCenterMain_Data.Name = "PanelCenterMain_Data";
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.LblVocNoNameLabel);
            this.PanelButtonsTop.Controls.Add(this.LblVocNo);
            this.PanelButtonsTop.Controls.Add(this.PanelClose);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(5, 7);
            this.PanelButtonsTop.Size = new System.Drawing.Size(1190, 45);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 7);
            this.PanelThemeLeft.Size = new System.Drawing.Size(5, 781);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1195, 7);
            this.PanelThemeRight.Size = new System.Drawing.Size(5, 781);
            this.PanelThemeRight.Name = "PanelThemeRight";
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Size = new System.Drawing.Size(1200, 7);
            this.PanelThemeTop.Name = "PanelThemeTop";
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 788);
            this.PanelThemeBottam.Size = new System.Drawing.Size(1200, 7);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            // 
            // LblText
            // 
            this.LblText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblText.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.LblText.Location = new System.Drawing.Point(0, 0);
            this.LblText.Size = new System.Drawing.Size(860, 45);
            this.LblText.Text = "Interest Calculator";
            this.LblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblText.Name = "LblText";
            // 
            // LblVocNoNameLabel
            // 
            this.LblVocNoNameLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblVocNoNameLabel.Location = new System.Drawing.Point(860, 0);
            this.LblVocNoNameLabel.Size = new System.Drawing.Size(130, 45);
            this.LblVocNoNameLabel.Text = "Voucher No :";
            this.LblVocNoNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblVocNoNameLabel.Name = "LblVocNoNameLabel";
            // 
            // LblVocNo
            // 
            this.LblVocNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblVocNo.Location = new System.Drawing.Point(990, 0);
            this.LblVocNo.Size = new System.Drawing.Size(150, 45);
            this.LblVocNo.Text = "0";
            this.LblVocNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblVocNo.Name = "LblVocNo";
            // 
            // PanelClose
            // 
            this.PanelClose.Controls.Add(this.BtnClose);
            this.PanelClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelClose.Location = new System.Drawing.Point(1140, 0);
            this.PanelClose.Size = new System.Drawing.Size(50, 45);
            this.PanelClose.Name = "PanelClose";
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnClose.Image = global::DorreLix.Properties.Resources.Close_24x24;
            this.BtnClose.Location = new System.Drawing.Point(0, 0);
            this.BtnClose.Size = new System.Drawing.Size(50, 45);
            this.BtnClose.TabIndex = 0;
            this.BtnClose.TabStop = false;
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // PanelCenterBottam_Main
            // 
            this.PanelCenterBottam_Main.Controls.Add(this.Panel_DtView);
            this.PanelCenterBottam_Main.Controls.Add(this.PanelToatlEnteriesBottam);
            this.PanelCenterBottam_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelCenterBottam_Main.Location = new System.Drawing.Point(0, 290);
            this.PanelCenterBottam_Main.Size = new System.Drawing.Size(1190, 446);
            this.PanelCenterBottam_Main.Name = "PanelCenterBottam_Main";
            // 
            // PanelCenterTop_Main
            // 
            this.PanelCenterTop_Main.Controls.Add(this.PanelDrCrEnteriesMain);
            this.PanelCenterTop_Main.Controls.Add(this.PanelInterstCalculator);
            this.PanelCenterTop_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelCenterTop_Main.Location = new System.Drawing.Point(0, 0);
            this.PanelCenterTop_Main.Size = new System.Drawing.Size(1190, 290);
            this.PanelCenterTop_Main.Name = "PanelCenterTop_Main";
            // 
            // PanelDrCrEnteriesMain
            // 
            this.PanelDrCrEnteriesMain.Controls.Add(this.PanelTextBoxEnteriesMain);
            this.PanelDrCrEnteriesMain.Controls.Add(this.PanelTxtAddressCustomer_Narration);
            this.PanelDrCrEnteriesMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDrCrEnteriesMain.Location = new System.Drawing.Point(0, 0);
            this.PanelDrCrEnteriesMain.Size = new System.Drawing.Size(560, 290);
            this.PanelDrCrEnteriesMain.Name = "PanelDrCrEnteriesMain";
            // 
            // PanelInterstCalculator
            // 
            this.PanelInterstCalculator.Controls.Add(this.GroupBoxInterstCalculate);
            this.PanelInterstCalculator.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelInterstCalculator.Location = new System.Drawing.Point(560, 0);
            this.PanelInterstCalculator.Size = new System.Drawing.Size(630, 290);
            this.PanelInterstCalculator.Name = "PanelInterstCalculator";
            // 
            // PanelTextBoxEnteriesMain
            // 
            this.PanelTextBoxEnteriesMain.Controls.Add(this.PanelTextBoxEnteries_Internal);
            this.PanelTextBoxEnteriesMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelTextBoxEnteriesMain.Location = new System.Drawing.Point(0, 120);
            this.PanelTextBoxEnteriesMain.Size = new System.Drawing.Size(560, 170);
            this.PanelTextBoxEnteriesMain.Name = "PanelTextBoxEnteriesMain";
            // 
            // PanelTxtAddressCustomer_Narration
            // 
            this.PanelTxtAddressCustomer_Narration.Controls.Add(this.label1);
            this.PanelTxtAddressCustomer_Narration.Controls.Add(this.CmbLedger);
            this.PanelTxtAddressCustomer_Narration.Controls.Add(this.TxtName);
            this.PanelTxtAddressCustomer_Narration.Controls.Add(this.label6);
            this.PanelTxtAddressCustomer_Narration.Controls.Add(this.TxtCustomerAddress);
            this.PanelTxtAddressCustomer_Narration.Controls.Add(this.LblNoteNarration);
            this.PanelTxtAddressCustomer_Narration.Controls.Add(this.TxtNote_Narration);
            this.PanelTxtAddressCustomer_Narration.Controls.Add(this.LblSpace5);
            this.PanelTxtAddressCustomer_Narration.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTxtAddressCustomer_Narration.Location = new System.Drawing.Point(0, 0);
            this.PanelTxtAddressCustomer_Narration.Size = new System.Drawing.Size(560, 120);
            this.PanelTxtAddressCustomer_Narration.Name = "PanelTxtAddressCustomer_Narration";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Size = new System.Drawing.Size(50, 21);
            this.label1.Text = "Party";
            this.label1.Name = "label1";
            // 
            // CmbLedger
            // 
            this.CmbLedger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbLedger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbLedger.ContextMenuStrip = this.ContextMenuStrip_ComboBox;
            this.CmbLedger.FormattingEnabled = true;
            this.CmbLedger.Location = new System.Drawing.Point(110, 8);
            this.CmbLedger.Size = new System.Drawing.Size(330, 29);
            this.CmbLedger.TabIndex = 1;
            this.CmbLedger.Name = "CmbLedger";
            this.CmbLedger.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbLedger_KeyUp);
            this.CmbLedger.Leave += new System.EventHandler(this.CmbLedger_Leave);
            this.CmbLedger.SelectedIndexChanged += new System.EventHandler(this.CmbLedger_SelectedIndexChanged);
            this.CmbLedger.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbLedger_KeyDown);
            // 
            // TxtName
            // 
            this.TxtName.Location = new System.Drawing.Point(450, 8);
            this.TxtName.Size = new System.Drawing.Size(100, 28);
            this.TxtName.TabIndex = 2;
            this.TxtName.Name = "TxtName";
            this.TxtName.Click += new System.EventHandler(this.TxtName_Click);
            this.TxtName.Leave += new System.EventHandler(this.TxtName_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 48);
            this.label6.Size = new System.Drawing.Size(70, 21);
            this.label6.Text = "Address";
            this.label6.Name = "label6";
            // 
            // TxtCustomerAddress
            // 
            this.TxtCustomerAddress.Location = new System.Drawing.Point(110, 44);
            this.TxtCustomerAddress.Size = new System.Drawing.Size(440, 28);
            this.TxtCustomerAddress.TabIndex = 3;
            this.TxtCustomerAddress.Name = "TxtCustomerAddress";
            this.TxtCustomerAddress.Enter += new System.EventHandler(this.TxtCustomerAddress_Enter);
            this.TxtCustomerAddress.Leave += new System.EventHandler(this.TxtCustomerAddress_Leave);
            // 
            // LblNoteNarration
            // 
            this.LblNoteNarration.AutoSize = true;
            this.LblNoteNarration.Location = new System.Drawing.Point(10, 84);
            this.LblNoteNarration.Size = new System.Drawing.Size(80, 21);
            this.LblNoteNarration.Text = "Narration";
            this.LblNoteNarration.Name = "LblNoteNarration";
            // 
            // TxtNote_Narration
            // 
            this.TxtNote_Narration.Location = new System.Drawing.Point(110, 80);
            this.TxtNote_Narration.Size = new System.Drawing.Size(440, 28);
            this.TxtNote_Narration.TabIndex = 4;
            this.TxtNote_Narration.Name = "TxtNote_Narration";
            this.TxtNote_Narration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtNote_Narration_KeyDown);
            this.TxtNote_Narration.Click += new System.EventHandler(this.TxtNote_Narration_Click);
            // 
            // LblSpace5
            // 
            this.LblSpace5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSpace5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblSpace5.Location = new System.Drawing.Point(0, 118);
            this.LblSpace5.Size = new System.Drawing.Size(560, 2);
            this.LblSpace5.Name = "LblSpace5";
            // 
            // PanelTextBoxEnteries_Internal
            // 
            this.PanelTextBoxEnteries_Internal.Controls.Add(this.label2);
            this.PanelTextBoxEnteries_Internal.Controls.Add(this.DateTimePicker_VoucherDate);
            this.PanelTextBoxEnteries_Internal.Controls.Add(this.LblDateTme_Picker1);
            this.PanelTextBoxEnteries_Internal.Controls.Add(this.LblDescription);
            this.PanelTextBoxEnteries_Internal.Controls.Add(this.TxtEntery_Descripition);
            this.PanelTextBoxEnteries_Internal.Controls.Add(this.label4);
            this.PanelTextBoxEnteries_Internal.Controls.Add(this.TxtDrAmt);
            this.PanelTextBoxEnteries_Internal.Controls.Add(this.label7);
            this.PanelTextBoxEnteries_Internal.Controls.Add(this.TxtCrAmt);
            this.PanelTextBoxEnteries_Internal.Controls.Add(this.BtnAddEntery);
            this.PanelTextBoxEnteries_Internal.Controls.Add(this.LBLDrCrRupees);
            this.PanelTextBoxEnteries_Internal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelTextBoxEnteries_Internal.Location = new System.Drawing.Point(0, 0);
            this.PanelTextBoxEnteries_Internal.Size = new System.Drawing.Size(560, 170);
            this.PanelTextBoxEnteries_Internal.Name = "PanelTextBoxEnteries_Internal";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 12);
            this.label2.Size = new System.Drawing.Size(45, 21);
            this.label2.Text = "Date";
            this.label2.Name = "label2";
            // 
            // DateTimePicker_VoucherDate
            // 
            this.DateTimePicker_VoucherDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimePicker_VoucherDate.Location = new System.Drawing.Point(110, 8);
            this.DateTimePicker_VoucherDate.Size = new System.Drawing.Size(150, 28);
            this.DateTimePicker_VoucherDate.TabIndex = 5;
            this.DateTimePicker_VoucherDate.Name = "DateTimePicker_VoucherDate";
            this.DateTimePicker_VoucherDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DateTimePicker_VoucherDate_KeyUp);
            this.DateTimePicker_VoucherDate.ValueChanged += new System.EventHandler(this.DateTimePicker_VoucherDate_ValueChanged);
            this.DateTimePicker_VoucherDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DateTimePicker_VoucherDate_KeyDown);
            // 
            // LblDateTme_Picker1
            // 
            this.LblDateTme_Picker1.AutoSize = true;
            this.LblDateTme_Picker1.Location = new System.Drawing.Point(270, 12);
            this.LblDateTme_Picker1.Size = new System.Drawing.Size(60, 21);
            this.LblDateTme_Picker1.Text = "Sunday";
            this.LblDateTme_Picker1.Name = "LblDateTme_Picker1";
            // 
            // LblDescription
            // 
            this.LblDescription.AutoSize = true;
            this.LblDescription.Location = new System.Drawing.Point(10, 48);
            this.LblDescription.Size = new System.Drawing.Size(95, 21);
            this.LblDescription.Text = "Description";
            this.LblDescription.Name = "LblDescription";
            // 
            // TxtEntery_Descripition
            // 
            this.TxtEntery_Descripition.Location = new System.Drawing.Point(110, 44);
            this.TxtEntery_Descripition.Size = new System.Drawing.Size(440, 28);
            this.TxtEntery_Descripition.TabIndex = 6;
            this.TxtEntery_Descripition.Name = "TxtEntery_Descripition";
            this.TxtEntery_Descripition.Click += new System.EventHandler(this.TxtEntery_Descripition_Click);
            this.TxtEntery_Descripition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEntery_Descripition_KeyDown);
            this.TxtEntery_Descripition.TextChanged += new System.EventHandler(this.TxtEntery_Descripition_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 84);
            this.label4.Size = new System.Drawing.Size(55, 21);
            this.label4.Text = "Debit";
            this.label4.Name = "label4";
            // 
            // TxtDrAmt
            // 
            this.TxtDrAmt.Location = new System.Drawing.Point(110, 80);
            this.TxtDrAmt.Size = new System.Drawing.Size(150, 28);
            this.TxtDrAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtDrAmt.TabIndex = 7;
            this.TxtDrAmt.Name = "TxtDrAmt";
            this.TxtDrAmt.Click += new System.EventHandler(this.TxtDrAmt_Click);
            this.TxtDrAmt.Enter += new System.EventHandler(this.TxtDrAmt_Enter);
            this.TxtDrAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDrAmt_KeyPress);
            this.TxtDrAmt.Leave += new System.EventHandler(this.TxtDrAmt_Leave);
            this.TxtDrAmt.TextChanged += new System.EventHandler(this.TxtDrAmt_TextChanged);
            this.TxtDrAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtDrAmt_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(270, 84);
            this.label7.Size = new System.Drawing.Size(60, 21);
            this.label7.Text = "Credit";
            this.label7.Name = "label7";
            // 
            // TxtCrAmt
            // 
            this.TxtCrAmt.Location = new System.Drawing.Point(335, 80);
            this.TxtCrAmt.Size = new System.Drawing.Size(150, 28);
            this.TxtCrAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtCrAmt.TabIndex = 8;
            this.TxtCrAmt.Name = "TxtCrAmt";
            this.TxtCrAmt.Click += new System.EventHandler(this.TxtCrAmt_Click);
            this.TxtCrAmt.Enter += new System.EventHandler(this.TxtCrAmt_Enter);
            this.TxtCrAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtCrAmt_KeyPress);
            this.TxtCrAmt.Leave += new System.EventHandler(this.TxtCrAmt_Leave);
            this.TxtCrAmt.TextChanged += new System.EventHandler(this.TxtCrAmt_TextChanged);
            this.TxtCrAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCrAmt_KeyDown);
            // 
            // BtnAddEntery
            // 
            this.BtnAddEntery.Image = global::DorreLix.Properties.Resources.Add_16x16;
            this.BtnAddEntery.Location = new System.Drawing.Point(490, 78);
            this.BtnAddEntery.Size = new System.Drawing.Size(60, 32);
            this.BtnAddEntery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnAddEntery.UseVisualStyleBackColor = true;
            this.BtnAddEntery.TabIndex = 9;
            this.BtnAddEntery.Name = "BtnAddEntery";
            this.BtnAddEntery.Click += new System.EventHandler(this.BtnAddEntery_Click);
            // 
            // LBLDrCrRupees
            // 
            this.LBLDrCrRupees.Location = new System.Drawing.Point(110, 118);
            this.LBLDrCrRupees.Size = new System.Drawing.Size(440, 40);
            this.LBLDrCrRupees.Text = "Rupees";
            this.LBLDrCrRupees.Name = "LBLDrCrRupees";
            // 
            // GroupBoxInterstCalculate
            // 
            this.GroupBoxInterstCalculate.Controls.Add(this.label3);
            this.GroupBoxInterstCalculate.Controls.Add(this.DateTimePicker_ToDate_Interest);
            this.GroupBoxInterstCalculate.Controls.Add(this.LblDateTme_Picker2);
            this.GroupBoxInterstCalculate.Controls.Add(this.label8);
            this.GroupBoxInterstCalculate.Controls.Add(this.TxtInterstMonthely_Num);
            this.GroupBoxInterstCalculate.Controls.Add(this.label5);
            this.GroupBoxInterstCalculate.Controls.Add(this.TxtInterstYearly_Num);
            this.GroupBoxInterstCalculate.Controls.Add(this.LblInterstPresent);
            this.GroupBoxInterstCalculate.Controls.Add(this.label9);
            this.GroupBoxInterstCalculate.Controls.Add(this.TxtCompaund_Num);
            this.GroupBoxInterstCalculate.Controls.Add(this.label12);
            this.GroupBoxInterstCalculate.Controls.Add(this.Num_DaysLess);
            this.GroupBoxInterstCalculate.Controls.Add(this.Rd_DrAmount);
            this.GroupBoxInterstCalculate.Controls.Add(this.Rd_CrAmount);
            this.GroupBoxInterstCalculate.Controls.Add(this.BtnCalculate);
            this.GroupBoxInterstCalculate.Controls.Add(this.BtnCalculationClear);
            this.GroupBoxInterstCalculate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxInterstCalculate.Location = new System.Drawing.Point(0, 0);
            this.GroupBoxInterstCalculate.Size = new System.Drawing.Size(630, 290);
            this.GroupBoxInterstCalculate.Text = " Interest Calculator ";
            this.GroupBoxInterstCalculate.Name = "GroupBoxInterstCalculate";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 35);
            this.label3.Size = new System.Drawing.Size(63, 21);
            this.label3.Text = "To Date";
            this.label3.Name = "label3";
            // 
            // DateTimePicker_ToDate_Interest
            // 
            this.DateTimePicker_ToDate_Interest.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimePicker_ToDate_Interest.Location = new System.Drawing.Point(13, 60);
            this.DateTimePicker_ToDate_Interest.Size = new System.Drawing.Size(150, 28);
            this.DateTimePicker_ToDate_Interest.TabIndex = 10;
            this.DateTimePicker_ToDate_Interest.Name = "DateTimePicker_ToDate_Interest";
            this.DateTimePicker_ToDate_Interest.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DateTimePicker_ToDate_Interest_KeyUp);
            this.DateTimePicker_ToDate_Interest.ValueChanged += new System.EventHandler(this.DateTimePicker_ToDate_Interest_ValueChanged);
            this.DateTimePicker_ToDate_Interest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DateTimePicker_ToDate_Interest_KeyDown);
            this.DateTimePicker_ToDate_Interest.Leave += new System.EventHandler(this.DateTimePicker_ToDate_Interest_Leave);
            // 
            // LblDateTme_Picker2
            // 
            this.LblDateTme_Picker2.AutoSize = true;
            this.LblDateTme_Picker2.Location = new System.Drawing.Point(13, 95);
            this.LblDateTme_Picker2.Size = new System.Drawing.Size(60, 21);
            this.LblDateTme_Picker2.Text = "Sunday";
            this.LblDateTme_Picker2.Name = "LblDateTme_Picker2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(190, 35);
            this.label8.Size = new System.Drawing.Size(68, 21);
            this.label8.Text = "Monthly";
            this.label8.Name = "label8";
            // 
            // TxtInterstMonthely_Num
            // 
            this.TxtInterstMonthely_Num.DecimalPlaces = 2;
            this.TxtInterstMonthely_Num.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.TxtInterstMonthely_Num.Location = new System.Drawing.Point(181, 60);
            this.TxtInterstMonthely_Num.Size = new System.Drawing.Size(90, 28);
            this.TxtInterstMonthely_Num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtInterstMonthely_Num.TabIndex = 11;
            this.TxtInterstMonthely_Num.Name = "TxtInterstMonthely_Num";
            this.TxtInterstMonthely_Num.Click += new System.EventHandler(this.TxtInterstMonthely_Num_Click);
            this.TxtInterstMonthely_Num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtInterstMonthely_Num_KeyDown);
            this.TxtInterstMonthely_Num.ValueChanged += new System.EventHandler(this.TxtInterstMonthely_Num_ValueChanged);
            this.TxtInterstMonthely_Num.Enter += new System.EventHandler(this.TxtInterstMonthely_Num_Enter);
            this.TxtInterstMonthely_Num.Leave += new System.EventHandler(this.TxtInterstMonthely_Num_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(302, 35);
            this.label5.Size = new System.Drawing.Size(53, 21);
            this.label5.Text = "Yearly";
            this.label5.Name = "label5";
            // 
            // TxtInterstYearly_Num
            // 
            this.TxtInterstYearly_Num.DecimalPlaces = 2;
            this.TxtInterstYearly_Num.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.TxtInterstYearly_Num.Location = new System.Drawing.Point(289, 60);
            this.TxtInterstYearly_Num.Size = new System.Drawing.Size(90, 28);
            this.TxtInterstYearly_Num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtInterstYearly_Num.TabIndex = 12;
            this.TxtInterstYearly_Num.Name = "TxtInterstYearly_Num";
            this.TxtInterstYearly_Num.Click += new System.EventHandler(this.TxtInterstYearly_Num_Click);
            this.TxtInterstYearly_Num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtInterstYearly_Num_KeyDown);
            this.TxtInterstYearly_Num.ValueChanged += new System.EventHandler(this.TxtInterstYearly_Num_ValueChanged);
            this.TxtInterstYearly_Num.Leave += new System.EventHandler(this.TxtInterstYearly_Num_Leave);
            this.TxtInterstYearly_Num.Enter += new System.EventHandler(this.TxtInterstYearly_Num_Enter);
            // 
            // LblInterstPresent
            // 
            this.LblInterstPresent.AutoSize = true;
            this.LblInterstPresent.Location = new System.Drawing.Point(290, 95);
            this.LblInterstPresent.Size = new System.Drawing.Size(36, 23);
            this.LblInterstPresent.Text = "0%";
            this.LblInterstPresent.Name = "LblInterstPresent";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(399, 35);
            this.label9.Size = new System.Drawing.Size(88, 21);
            this.label9.Text = "Compound";
            this.label9.Name = "label9";
            // 
            // TxtCompaund_Num
            // 
            this.TxtCompaund_Num.Location = new System.Drawing.Point(397, 60);
            this.TxtCompaund_Num.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.TxtCompaund_Num.Size = new System.Drawing.Size(90, 28);
            this.TxtCompaund_Num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtCompaund_Num.TabIndex = 13;
            this.TxtCompaund_Num.Name = "TxtCompaund_Num";
            this.TxtCompaund_Num.Click += new System.EventHandler(this.TxtCompaund_Num_Click);
            this.TxtCompaund_Num.Enter += new System.EventHandler(this.TxtCompaund_Num_Enter);
            this.TxtCompaund_Num.Leave += new System.EventHandler(this.TxtCompaund_Num_Leave);
            this.TxtCompaund_Num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCompaund_Num_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(512, 35);
            this.label12.Size = new System.Drawing.Size(71, 21);
            this.label12.Text = "Day Less";
            this.label12.Name = "label12";
            // 
            // Num_DaysLess
            // 
            this.Num_DaysLess.Location = new System.Drawing.Point(505, 60);
            this.Num_DaysLess.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.Num_DaysLess.Size = new System.Drawing.Size(90, 28);
            this.Num_DaysLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Num_DaysLess.TabIndex = 14;
            this.Num_DaysLess.Name = "Num_DaysLess";
            this.Num_DaysLess.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_DaysLess_KeyDown);
            this.Num_DaysLess.Enter += new System.EventHandler(this.Num_DaysLess_Enter);
            this.Num_DaysLess.Click += new System.EventHandler(this.Num_DaysLess_Click);
            this.Num_DaysLess.Leave += new System.EventHandler(this.Num_DaysLess_Leave);
            // 
            // Rd_DrAmount
            // 
            this.Rd_DrAmount.AutoSize = true;
            this.Rd_DrAmount.Location = new System.Drawing.Point(13, 140);
            this.Rd_DrAmount.Size = new System.Drawing.Size(150, 25);
            this.Rd_DrAmount.Text = "Day Less Dr Amt";
            this.Rd_DrAmount.UseVisualStyleBackColor = true;
            this.Rd_DrAmount.TabIndex = 15;
            this.Rd_DrAmount.Name = "Rd_DrAmount";
            // 
            // Rd_CrAmount
            // 
            this.Rd_CrAmount.AutoSize = true;
            this.Rd_CrAmount.Location = new System.Drawing.Point(180, 140);
            this.Rd_CrAmount.Size = new System.Drawing.Size(149, 25);
            this.Rd_CrAmount.Text = "Day Less Cr Amt";
            this.Rd_CrAmount.UseVisualStyleBackColor = true;
            this.Rd_CrAmount.TabIndex = 16;
            this.Rd_CrAmount.Name = "Rd_CrAmount";
            // 
            // BtnCalculate
            // 
            this.BtnCalculate.Image = global::DorreLix.Properties.Resources.Calculator_16x16;
            this.BtnCalculate.Location = new System.Drawing.Point(13, 190);
            this.BtnCalculate.Size = new System.Drawing.Size(150, 50);
            this.BtnCalculate.Text = "Calculate";
            this.BtnCalculate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCalculate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnCalculate.UseVisualStyleBackColor = true;
            this.BtnCalculate.TabIndex = 17;
            this.BtnCalculate.Name = "BtnCalculate";
            this.BtnCalculate.Click += new System.EventHandler(this.BtnCalculate_Click);
            // 
            // BtnCalculationClear
            // 
            this.BtnCalculationClear.Location = new System.Drawing.Point(180, 190);
            this.BtnCalculationClear.Size = new System.Drawing.Size(130, 50);
            this.BtnCalculationClear.Text = "Clear";
            this.BtnCalculationClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCalculationClear.UseVisualStyleBackColor = true;
            this.BtnCalculationClear.TabIndex = 18;
            this.BtnCalculationClear.Name = "BtnCalculationClear";
            this.BtnCalculationClear.Click += new System.EventHandler(this.BtnCalculationClear_Click);
            // 
            // Panel_DtView
            // 
            this.Panel_DtView.Controls.Add(this.DTView_List);
            this.Panel_DtView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_DtView.Location = new System.Drawing.Point(0, 0);
            this.Panel_DtView.Size = new System.Drawing.Size(1190, 246);
            this.Panel_DtView.Name = "Panel_DtView";
            // 
            // PanelToatlEnteriesBottam
            // 
            this.PanelToatlEnteriesBottam.Controls.Add(this.PanelButtons_Bottam);
            this.PanelToatlEnteriesBottam.Controls.Add(this.PanelTableLayoutPanel_forTotal);
            this.PanelToatlEnteriesBottam.Controls.Add(this.LBLGridRupees);
            this.PanelToatlEnteriesBottam.Controls.Add(this.DTView_Total);
            this.PanelToatlEnteriesBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelToatlEnteriesBottam.Location = new System.Drawing.Point(0, 246);
            this.PanelToatlEnteriesBottam.Size = new System.Drawing.Size(1190, 200);
            this.PanelToatlEnteriesBottam.Name = "PanelToatlEnteriesBottam";
            // 
            // DTView_List
            // 
            this.DTView_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmSrNo,
            this.ClmPrimaryKeyIndex,
            this.ClmBtnDelete,
            this.ClmBtnEdit,
            this.ClmVocherDate,
            this.ClmEnteryDescripition,
            this.ClmDebitAmount,
            this.ClmCreditAmount,
            this.ClmBalanceAmount,
            this.ClmInterstPerDay,
            this.ClmInterstDayCount,
            this.ClmLastBalance,
            this.ClmDrCr,
            this.ClmNarration});
            this.DTView_List.AllowUserToAddRows = false;
            this.DTView_List.AllowUserToDeleteRows = false;
            this.DTView_List.AllowUserToResizeRows = false;
            this.DTView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DTView_List.ContextMenuStrip = this.contextMenuStrip1;
            this.DTView_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTView_List.Location = new System.Drawing.Point(0, 0);
            this.DTView_List.MultiSelect = false;
            this.DTView_List.ReadOnly = true;
            this.DTView_List.RowHeadersVisible = false;
            this.DTView_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DTView_List.Size = new System.Drawing.Size(1190, 246);
            this.DTView_List.TabIndex = 19;
            this.DTView_List.Name = "DTView_List";
            this.DTView_List.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellClick);
            this.DTView_List.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DTView_List_CellDoubleClick);
            this.DTView_List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DTView_List_KeyDown);
            this.DTView_List.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DTView_List_RowsAdded);
            // 
            // ClmSrNo
            // 
            this.ClmSrNo.HeaderText = "Sr";
            this.ClmSrNo.ReadOnly = true;
            this.ClmSrNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmSrNo.Name = "ClmSrNo";
            // 
            // ClmPrimaryKeyIndex
            // 
            this.ClmPrimaryKeyIndex.HeaderText = "Key";
            this.ClmPrimaryKeyIndex.ReadOnly = true;
            this.ClmPrimaryKeyIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmPrimaryKeyIndex.Name = "ClmPrimaryKeyIndex";
            // 
            // ClmBtnDelete
            // 
            this.ClmBtnDelete.HeaderText = "Delete";
            this.ClmBtnDelete.ReadOnly = true;
            this.ClmBtnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ClmBtnDelete.Text = "Delete";
            this.ClmBtnDelete.UseColumnTextForButtonValue = true;
            this.ClmBtnDelete.Name = "ClmBtnDelete";
            // 
            // ClmBtnEdit
            // 
            this.ClmBtnEdit.HeaderText = "Edit";
            this.ClmBtnEdit.ReadOnly = true;
            this.ClmBtnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ClmBtnEdit.Text = "Edit";
            this.ClmBtnEdit.UseColumnTextForButtonValue = true;
            this.ClmBtnEdit.Name = "ClmBtnEdit";
            // 
            // ClmVocherDate
            // 
            this.ClmVocherDate.HeaderText = "Date";
            this.ClmVocherDate.ReadOnly = true;
            this.ClmVocherDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmVocherDate.Name = "ClmVocherDate";
            // 
            // ClmEnteryDescripition
            // 
            this.ClmEnteryDescripition.HeaderText = "Description";
            this.ClmEnteryDescripition.ReadOnly = true;
            this.ClmEnteryDescripition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmEnteryDescripition.Name = "ClmEnteryDescripition";
            // 
            // ClmDebitAmount
            // 
            this.ClmDebitAmount.HeaderText = "Debit";
            this.ClmDebitAmount.ReadOnly = true;
            this.ClmDebitAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmDebitAmount.Name = "ClmDebitAmount";
            // 
            // ClmCreditAmount
            // 
            this.ClmCreditAmount.HeaderText = "Credit";
            this.ClmCreditAmount.ReadOnly = true;
            this.ClmCreditAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmCreditAmount.Name = "ClmCreditAmount";
            // 
            // ClmBalanceAmount
            // 
            this.ClmBalanceAmount.HeaderText = "Balance";
            this.ClmBalanceAmount.ReadOnly = true;
            this.ClmBalanceAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmBalanceAmount.Name = "ClmBalanceAmount";
            // 
            // ClmInterstPerDay
            // 
            this.ClmInterstPerDay.HeaderText = "Interest";
            this.ClmInterstPerDay.ReadOnly = true;
            this.ClmInterstPerDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmInterstPerDay.Name = "ClmInterstPerDay";
            // 
            // ClmInterstDayCount
            // 
            this.ClmInterstDayCount.HeaderText = "Days";
            this.ClmInterstDayCount.ReadOnly = true;
            this.ClmInterstDayCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmInterstDayCount.Name = "ClmInterstDayCount";
            // 
            // ClmLastBalance
            // 
            this.ClmLastBalance.HeaderText = "Last Balance";
            this.ClmLastBalance.ReadOnly = true;
            this.ClmLastBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmLastBalance.Name = "ClmLastBalance";
            // 
            // ClmDrCr
            // 
            this.ClmDrCr.HeaderText = "DR/CR";
            this.ClmDrCr.ReadOnly = true;
            this.ClmDrCr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmDrCr.Name = "ClmDrCr";
            // 
            // ClmNarration
            // 
            this.ClmNarration.HeaderText = "Narration";
            this.ClmNarration.ReadOnly = true;
            this.ClmNarration.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ClmNarration.Name = "ClmNarration";
            // 
            // PanelButtons_Bottam
            // 
            this.PanelButtons_Bottam.Controls.Add(this.PanelButtonsBottamMain);
            this.PanelButtons_Bottam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelButtons_Bottam.Location = new System.Drawing.Point(0, 80);
            this.PanelButtons_Bottam.Size = new System.Drawing.Size(670, 120);
            this.PanelButtons_Bottam.Name = "PanelButtons_Bottam";
            // 
            // PanelTableLayoutPanel_forTotal
            // 
            this.PanelTableLayoutPanel_forTotal.Controls.Add(this.TableLayoutPanel_forTotal);
            this.PanelTableLayoutPanel_forTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelTableLayoutPanel_forTotal.Location = new System.Drawing.Point(670, 80);
            this.PanelTableLayoutPanel_forTotal.Size = new System.Drawing.Size(520, 120);
            this.PanelTableLayoutPanel_forTotal.Name = "PanelTableLayoutPanel_forTotal";
            // 
            // LBLGridRupees
            // 
            this.LBLGridRupees.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBLGridRupees.Location = new System.Drawing.Point(0, 50);
            this.LBLGridRupees.Size = new System.Drawing.Size(1190, 30);
            this.LBLGridRupees.Text = "Rupees";
            this.LBLGridRupees.Name = "LBLGridRupees";
            // 
            // DTView_Total
            // 
            this.DTView_Total.AllowUserToAddRows = false;
            this.DTView_Total.AllowUserToDeleteRows = false;
            this.DTView_Total.AllowUserToResizeRows = false;
            this.DTView_Total.ColumnHeadersVisible = false;
            this.DTView_Total.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTView_Total.Location = new System.Drawing.Point(0, 0);
            this.DTView_Total.ReadOnly = true;
            this.DTView_Total.RowHeadersVisible = false;
            this.DTView_Total.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.DTView_Total.Size = new System.Drawing.Size(1190, 50);
            this.DTView_Total.TabStop = false;
            this.DTView_Total.Name = "DTView_Total";
            this.DTView_Total.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DTView_Total_Scroll);
            // 
            // TableLayoutPanel_forTotal
            // 
            this.TableLayoutPanel_forTotal.Controls.Add(this.label15, 1, 0);
            this.TableLayoutPanel_forTotal.Controls.Add(this.label16, 2, 0);
            this.TableLayoutPanel_forTotal.Controls.Add(this.LblCurrentBalanceName, 0, 1);
            this.TableLayoutPanel_forTotal.Controls.Add(this.LblCurrentDebitAmount, 1, 1);
            this.TableLayoutPanel_forTotal.Controls.Add(this.LblCurrentCreditAmount, 2, 1);
            this.TableLayoutPanel_forTotal.Controls.Add(this.LblClosingBalanceName, 0, 2);
            this.TableLayoutPanel_forTotal.Controls.Add(this.LblClosingDebitAmount, 1, 2);
            this.TableLayoutPanel_forTotal.Controls.Add(this.LblClosingCreditAmount, 2, 2);
            this.TableLayoutPanel_forTotal.ColumnCount = 3;
            this.TableLayoutPanel_forTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.TableLayoutPanel_forTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.TableLayoutPanel_forTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.TableLayoutPanel_forTotal.RowCount = 3;
            this.TableLayoutPanel_forTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.TableLayoutPanel_forTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.TableLayoutPanel_forTotal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.TableLayoutPanel_forTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_forTotal.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel_forTotal.Size = new System.Drawing.Size(520, 120);
            this.TableLayoutPanel_forTotal.Name = "TableLayoutPanel_forTotal";
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Text = "Debit";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label15.Name = "label15";
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Text = "Credit";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label16.Name = "label16";
            // 
            // LblCurrentBalanceName
            // 
            this.LblCurrentBalanceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblCurrentBalanceName.Text = "Current Balance";
            this.LblCurrentBalanceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblCurrentBalanceName.Name = "LblCurrentBalanceName";
            // 
            // LblCurrentDebitAmount
            // 
            this.LblCurrentDebitAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblCurrentDebitAmount.Text = "0.00";
            this.LblCurrentDebitAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblCurrentDebitAmount.Name = "LblCurrentDebitAmount";
            // 
            // LblCurrentCreditAmount
            // 
            this.LblCurrentCreditAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblCurrentCreditAmount.Text = "0.00";
            this.LblCurrentCreditAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblCurrentCreditAmount.Name = "LblCurrentCreditAmount";
            // 
            // LblClosingBalanceName
            // 
            this.LblClosingBalanceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblClosingBalanceName.Text = "Closing Balance";
            this.LblClosingBalanceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblClosingBalanceName.Name = "LblClosingBalanceName";
            // 
            // LblClosingDebitAmount
            // 
            this.LblClosingDebitAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblClosingDebitAmount.Text = "0.00";
            this.LblClosingDebitAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblClosingDebitAmount.Name = "LblClosingDebitAmount";
            // 
            // LblClosingCreditAmount
            // 
            this.LblClosingCreditAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblClosingCreditAmount.Text = "0.00";
            this.LblClosingCreditAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblClosingCreditAmount.Name = "LblClosingCreditAmount";
            // 
            // PanelButtonsBottamMain
            // 
            this.PanelButtonsBottamMain.Controls.Add(this.BtnDelete);
            this.PanelButtonsBottamMain.Controls.Add(this.BtnUpdate);
            this.PanelButtonsBottamMain.Controls.Add(this.BtnSave);
            this.PanelButtonsBottamMain.Controls.Add(this.BtnClear);
            this.PanelButtonsBottamMain.Controls.Add(this.PaneSpace1);
            this.PanelButtonsBottamMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottamMain.Location = new System.Drawing.Point(0, 70);
            this.PanelButtonsBottamMain.Size = new System.Drawing.Size(670, 50);
            this.PanelButtonsBottamMain.Name = "PanelButtonsBottamMain";
            // 
            // BtnDelete
            // 
            this.BtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnDelete.Image = global::DorreLix.Properties.Resources.Delete_16x16;
            this.BtnDelete.Location = new System.Drawing.Point(400, 0);
            this.BtnDelete.Size = new System.Drawing.Size(130, 50);
            this.BtnDelete.Text = " Delete";
            this.BtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnDelete.UseVisualStyleBackColor = true;
            this.BtnDelete.TabStop = false;
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnUpdate.Image = global::DorreLix.Properties.Resources.Edit_16x16;
            this.BtnUpdate.Location = new System.Drawing.Point(270, 0);
            this.BtnUpdate.Size = new System.Drawing.Size(130, 50);
            this.BtnUpdate.Text = " Update";
            this.BtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnUpdate.UseVisualStyleBackColor = true;
            this.BtnUpdate.TabStop = false;
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnSave.Image = global::DorreLix.Properties.Resources.Database2_16x16;
            this.BtnSave.Location = new System.Drawing.Point(140, 0);
            this.BtnSave.Size = new System.Drawing.Size(130, 50);
            this.BtnSave.Text = " Save";
            this.BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.TabStop = false;
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnClear
            // 
            this.BtnClear.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnClear.Image = global::DorreLix.Properties.Resources.Refresh_16x16;
            this.BtnClear.Location = new System.Drawing.Point(10, 0);
            this.BtnClear.Size = new System.Drawing.Size(130, 50);
            this.BtnClear.Text = " Clear";
            this.BtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.TabStop = false;
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // PaneSpace1
            // 
            this.PaneSpace1.Dock = System.Windows.Forms.DockStyle.Left;
            this.PaneSpace1.Location = new System.Drawing.Point(0, 0);
            this.PaneSpace1.Size = new System.Drawing.Size(10, 50);
            this.PaneSpace1.Name = "PaneSpace1";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // TimerTabStop
            // 
            this.TimerTabStop.Interval = 100;
            this.TimerTabStop.Tick += new System.EventHandler(this.TimerTabStop_Tick);
            // 
            // ContextMenuStrip_ComboBox
            // 
            this.ContextMenuStrip_ComboBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreateNewToolStripMenuItem,
            this.ReloadComboBoxToolStripMenuItem});
            this.ContextMenuStrip_ComboBox.Size = new System.Drawing.Size(211, 56);
            this.ContextMenuStrip_ComboBox.Name = "ContextMenuStrip_ComboBox";
            // 
            // CreateNewToolStripMenuItem
            // 
            this.CreateNewToolStripMenuItem.Size = new System.Drawing.Size(210, 26);
            this.CreateNewToolStripMenuItem.Text = "Create New";
            this.CreateNewToolStripMenuItem.Name = "CreateNewToolStripMenuItem";
            this.CreateNewToolStripMenuItem.Click += new System.EventHandler(this.CreateNewToolStripMenuItem_Click);
            // 
            // ReloadComboBoxToolStripMenuItem
            // 
            this.ReloadComboBoxToolStripMenuItem.Size = new System.Drawing.Size(210, 26);
            this.ReloadComboBoxToolStripMenuItem.Text = "Reload";
            this.ReloadComboBoxToolStripMenuItem.Name = "ReloadComboBoxToolStripMenuItem";
            this.ReloadComboBoxToolStripMenuItem.Click += new System.EventHandler(this.ReloadComboBoxToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnConfiguration});
            this.contextMenuStrip1.Size = new System.Drawing.Size(211, 30);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // BtnConfiguration
            // 
            this.BtnConfiguration.Size = new System.Drawing.Size(210, 26);
            this.BtnConfiguration.Text = "Configuration  (F12)";
            this.BtnConfiguration.Name = "BtnConfiguration";
            this.BtnConfiguration.Click += new System.EventHandler(this.BtnConfiguration_Click);
            // 
            // InterstCalculaterAddNew_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1200, 795);
            this.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.MinimumSize = new System.Drawing.Size(1100, 700);
            this.Text = "Interest Calculator";
            this.Controls.Add(this.PanelCenterMain_Data);
            this.Controls.Add(this.PanelButtonsTop);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "InterstCalculaterAddNew_form";
            this.Load += new System.EventHandler(this.InterstCalculaterAddNew_form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InterstCalculaterAddNew_form_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ContextMenuStrip_ComboBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.PaneSpace1.ResumeLayout(false);
            this.PaneSpace1.PerformLayout();
            this.PanelButtonsBottamMain.ResumeLayout(false);
            this.PanelButtonsBottamMain.PerformLayout();
            this.TableLayoutPanel_forTotal.ResumeLayout(false);
            this.TableLayoutPanel_forTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_Total)).EndInit();
            this.PanelTableLayoutPanel_forTotal.ResumeLayout(false);
            this.PanelTableLayoutPanel_forTotal.PerformLayout();
            this.PanelButtons_Bottam.ResumeLayout(false);
            this.PanelButtons_Bottam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTView_List)).EndInit();
            this.PanelToatlEnteriesBottam.ResumeLayout(false);
            this.PanelToatlEnteriesBottam.PerformLayout();
            this.Panel_DtView.ResumeLayout(false);
            this.Panel_DtView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_DaysLess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCompaund_Num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtInterstYearly_Num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtInterstMonthely_Num)).EndInit();
            this.GroupBoxInterstCalculate.ResumeLayout(false);
            this.GroupBoxInterstCalculate.PerformLayout();
            this.PanelTextBoxEnteries_Internal.ResumeLayout(false);
            this.PanelTextBoxEnteries_Internal.PerformLayout();
            this.PanelTxtAddressCustomer_Narration.ResumeLayout(false);
            this.PanelTxtAddressCustomer_Narration.PerformLayout();
            this.PanelTextBoxEnteriesMain.ResumeLayout(false);
            this.PanelTextBoxEnteriesMain.PerformLayout();
            this.PanelInterstCalculator.ResumeLayout(false);
            this.PanelInterstCalculator.PerformLayout();
            this.PanelDrCrEnteriesMain.ResumeLayout(false);
            this.PanelDrCrEnteriesMain.PerformLayout();
            this.PanelCenterTop_Main.ResumeLayout(false);
            this.PanelCenterTop_Main.PerformLayout();
            this.PanelCenterBottam_Main.ResumeLayout(false);
            this.PanelCenterBottam_Main.PerformLayout();
            this.PanelClose.ResumeLayout(false);
            this.PanelClose.PerformLayout();
            this.PanelThemeBottam.ResumeLayout(false);
            this.PanelThemeBottam.PerformLayout();
            this.PanelThemeTop.ResumeLayout(false);
            this.PanelThemeTop.PerformLayout();
            this.PanelThemeRight.ResumeLayout(false);
            this.PanelThemeRight.PerformLayout();
            this.PanelThemeLeft.ResumeLayout(false);
            this.PanelThemeLeft.PerformLayout();
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.PanelCenterMain_Data.ResumeLayout(false);
            this.PanelCenterMain_Data.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
