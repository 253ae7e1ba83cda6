namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger
{
    partial class NewLedgerCreate_form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label LblText;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnUpdate;
        private System.Windows.Forms.Button BtnDelete;
        private System.Windows.Forms.Panel PanelClose;
        private System.Windows.Forms.Label LblTotal;
        private System.Windows.Forms.Button BtnClear;
        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelButtonsBottam;
        private System.Windows.Forms.Panel PanelButtonsTop;
        private System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.TextBox TxtName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel PanelPictureBox;
        private System.Windows.Forms.PictureBox PictureBox1;
        private System.Windows.Forms.Panel PanelPictureBoxUnder;
        private System.Windows.Forms.LinkLabel LinkLabelOldPicture;
        private System.Windows.Forms.LinkLabel LinkLabelUploadPicture;
        private System.Windows.Forms.TextBox TxtPrintName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CmbGroup;
        private System.Windows.Forms.Label LblUsed;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TxtPhoneNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CmbDrCr;
        private System.Windows.Forms.ComboBox CmbCity;
        private System.Windows.Forms.TextBox TxtAmount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label LblOpeningDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox ChBoxIsActive;
        private System.Windows.Forms.TextBox TxtNarration;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label LblTotalBalance;
        private System.Windows.Forms.Label LblTotalDebit;
        private System.Windows.Forms.Label LblDifference;
        private System.Windows.Forms.Label LblTotalCredit;
        private System.Windows.Forms.Label Label_IsActive;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.LinkLabel LinkLabelClearPicture;
        private System.Windows.Forms.Panel PanelButtons_Hold;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label LblDrCrAmount_inWords;
        private System.Windows.Forms.Panel PanelButtons_HoldSide;
        private System.Windows.Forms.ContextMenuStrip ContextMenuStripConfigration;
        private System.Windows.Forms.ToolStripMenuItem ConfigrationToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PanelClose = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.LblText = new System.Windows.Forms.Label();
            this.BtnClear = new System.Windows.Forms.Button();
            this.LblTotal = new System.Windows.Forms.Label();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.ContextMenuStripConfigration = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ConfigrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LblUsed = new System.Windows.Forms.Label();
            this.PanelButtons_HoldSide = new System.Windows.Forms.Panel();
            this.PanelButtons_Hold = new System.Windows.Forms.Panel();
            this.PanelButtonsTop = new System.Windows.Forms.Panel();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ChBoxIsActive = new System.Windows.Forms.CheckBox();
            this.CmbDrCr = new System.Windows.Forms.ComboBox();
            this.CmbCity = new System.Windows.Forms.ComboBox();
            this.CmbGroup = new System.Windows.Forms.ComboBox();
            this.TxtAmount = new System.Windows.Forms.TextBox();
            this.TxtNarration = new System.Windows.Forms.TextBox();
            this.TxtPhoneNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtPrintName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.LblDrCrAmount_inWords = new System.Windows.Forms.Label();
            this.LblOpeningDate = new System.Windows.Forms.Label();
            this.Label_IsActive = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PanelPictureBox = new System.Windows.Forms.Panel();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.PanelPictureBoxUnder = new System.Windows.Forms.Panel();
            this.LinkLabelOldPicture = new System.Windows.Forms.LinkLabel();
            this.LinkLabelClearPicture = new System.Windows.Forms.LinkLabel();
            this.LinkLabelUploadPicture = new System.Windows.Forms.LinkLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblDifference = new System.Windows.Forms.Label();
            this.LblTotalCredit = new System.Windows.Forms.Label();
            this.LblTotalBalance = new System.Windows.Forms.Label();
            this.LblTotalDebit = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.PanelClose.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            this.ContextMenuStripConfigration.SuspendLayout();
            this.PanelButtons_HoldSide.SuspendLayout();
            this.PanelButtons_Hold.SuspendLayout();
            this.PanelButtonsTop.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.PanelPictureBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.PanelPictureBoxUnder.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelClose
            // 
            this.PanelClose.Controls.Add(this.BtnClose);
            this.PanelClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelClose.Location = new System.Drawing.Point(1058, 0);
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
            // BtnClear
            // 
            this.BtnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClear.FlatAppearance.BorderSize = 0;
            this.BtnClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnClear.Image = global::DorreLix.Properties.Resources.Refresh_16x16;
            this.BtnClear.Location = new System.Drawing.Point(40, 0);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(120, 40);
            this.BtnClear.TabIndex = 0;
            this.BtnClear.TabStop = false;
            this.BtnClear.Text = " Clear";
            this.BtnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // LblTotal
            // 
            this.LblTotal.AutoSize = true;
            this.LblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblTotal.Location = new System.Drawing.Point(0, 40);
            this.LblTotal.Name = "LblTotal";
            this.LblTotal.Size = new System.Drawing.Size(44, 21);
            this.LblTotal.TabIndex = 4;
            this.LblTotal.Text = "Total";
            // 
            // BtnSave
            // 
            this.BtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSave.FlatAppearance.BorderSize = 0;
            this.BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSave.Image = global::DorreLix.Properties.Resources.Database2_16x16;
            this.BtnSave.Location = new System.Drawing.Point(160, 0);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(120, 40);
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
            this.BtnUpdate.Location = new System.Drawing.Point(280, 0);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(120, 40);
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
            this.BtnDelete.Location = new System.Drawing.Point(400, 0);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(120, 40);
            this.BtnDelete.TabIndex = 3;
            this.BtnDelete.TabStop = false;
            this.BtnDelete.Text = " Delete";
            this.BtnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnDelete.UseVisualStyleBackColor = true;
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1108, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 714);
            this.PanelThemeRight.TabIndex = 16;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 714);
            this.PanelThemeLeft.TabIndex = 18;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1128, 20);
            this.PanelThemeTop.TabIndex = 19;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 734);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1128, 20);
            this.PanelThemeBottam.TabIndex = 17;
            // 
            // PanelButtonsBottam
            // 
            this.PanelButtonsBottam.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelButtonsBottam.Controls.Add(this.LblUsed);
            this.PanelButtonsBottam.Controls.Add(this.LblTotal);
            this.PanelButtonsBottam.Controls.Add(this.PanelButtons_HoldSide);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(20, 673);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1088, 61);
            this.PanelButtonsBottam.TabIndex = 20;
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
            // LblUsed
            // 
            this.LblUsed.AutoSize = true;
            this.LblUsed.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblUsed.Font = new System.Drawing.Font("Microsoft Tai Le", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUsed.Location = new System.Drawing.Point(0, 0);
            this.LblUsed.Name = "LblUsed";
            this.LblUsed.Size = new System.Drawing.Size(39, 18);
            this.LblUsed.TabIndex = 2;
            this.LblUsed.Text = "Used";
            // 
            // PanelButtons_HoldSide
            // 
            this.PanelButtons_HoldSide.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelButtons_HoldSide.Controls.Add(this.PanelButtons_Hold);
            this.PanelButtons_HoldSide.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelButtons_HoldSide.Location = new System.Drawing.Point(568, 0);
            this.PanelButtons_HoldSide.Name = "PanelButtons_HoldSide";
            this.PanelButtons_HoldSide.Size = new System.Drawing.Size(520, 61);
            this.PanelButtons_HoldSide.TabIndex = 6;
            // 
            // PanelButtons_Hold
            // 
            this.PanelButtons_Hold.Controls.Add(this.BtnClear);
            this.PanelButtons_Hold.Controls.Add(this.BtnSave);
            this.PanelButtons_Hold.Controls.Add(this.BtnUpdate);
            this.PanelButtons_Hold.Controls.Add(this.BtnDelete);
            this.PanelButtons_Hold.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtons_Hold.Location = new System.Drawing.Point(0, 0);
            this.PanelButtons_Hold.Name = "PanelButtons_Hold";
            this.PanelButtons_Hold.Size = new System.Drawing.Size(520, 40);
            this.PanelButtons_Hold.TabIndex = 5;
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.PanelClose);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(20, 20);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(1088, 30);
            this.PanelButtonsTop.TabIndex = 20;
            // 
            // GroupBox1
            // 
            this.GroupBox1.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.GroupBox1.Controls.Add(this.label9);
            this.GroupBox1.Controls.Add(this.label4);
            this.GroupBox1.Controls.Add(this.ChBoxIsActive);
            this.GroupBox1.Controls.Add(this.CmbDrCr);
            this.GroupBox1.Controls.Add(this.CmbCity);
            this.GroupBox1.Controls.Add(this.CmbGroup);
            this.GroupBox1.Controls.Add(this.TxtAmount);
            this.GroupBox1.Controls.Add(this.TxtNarration);
            this.GroupBox1.Controls.Add(this.TxtPhoneNo);
            this.GroupBox1.Controls.Add(this.label7);
            this.GroupBox1.Controls.Add(this.TxtPrintName);
            this.GroupBox1.Controls.Add(this.label8);
            this.GroupBox1.Controls.Add(this.LblDrCrAmount_inWords);
            this.GroupBox1.Controls.Add(this.LblOpeningDate);
            this.GroupBox1.Controls.Add(this.Label_IsActive);
            this.GroupBox1.Controls.Add(this.label10);
            this.GroupBox1.Controls.Add(this.label5);
            this.GroupBox1.Controls.Add(this.label3);
            this.GroupBox1.Controls.Add(this.label2);
            this.GroupBox1.Controls.Add(this.TxtName);
            this.GroupBox1.Controls.Add(this.label1);
            this.GroupBox1.Location = new System.Drawing.Point(44, 66);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(658, 572);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Ledger Detail";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(583, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 25);
            this.label9.TabIndex = 6;
            this.label9.Text = "*";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(583, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 25);
            this.label4.TabIndex = 6;
            this.label4.Text = "*";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChBoxIsActive
            // 
            this.ChBoxIsActive.AutoSize = true;
            this.ChBoxIsActive.Location = new System.Drawing.Point(149, 336);
            this.ChBoxIsActive.Name = "ChBoxIsActive";
            this.ChBoxIsActive.Size = new System.Drawing.Size(108, 25);
            this.ChBoxIsActive.TabIndex = 5;
            this.ChBoxIsActive.Text = "Not Active";
            this.ChBoxIsActive.UseVisualStyleBackColor = true;
            this.ChBoxIsActive.CheckedChanged += new System.EventHandler(this.ChBoxIsActive_CheckedChanged);
            // 
            // CmbDrCr
            // 
            this.CmbDrCr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbDrCr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDrCr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDrCr.FormattingEnabled = true;
            this.CmbDrCr.Items.AddRange(new object[] {
            "Dr",
            "Cr"});
            this.CmbDrCr.Location = new System.Drawing.Point(360, 457);
            this.CmbDrCr.Name = "CmbDrCr";
            this.CmbDrCr.Size = new System.Drawing.Size(79, 29);
            this.CmbDrCr.TabIndex = 8;
            // 
            // CmbCity
            // 
            this.CmbCity.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.CmbCity.FormattingEnabled = true;
            this.CmbCity.Location = new System.Drawing.Point(149, 290);
            this.CmbCity.Name = "CmbCity";
            this.CmbCity.Size = new System.Drawing.Size(428, 29);
            this.CmbCity.TabIndex = 4;
            this.CmbCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbCity_KeyDown);
            this.CmbCity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbCity_KeyUp);
            // 
            // CmbGroup
            // 
            this.CmbGroup.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.CmbGroup.FormattingEnabled = true;
            this.CmbGroup.Location = new System.Drawing.Point(149, 159);
            this.CmbGroup.Name = "CmbGroup";
            this.CmbGroup.Size = new System.Drawing.Size(428, 29);
            this.CmbGroup.TabIndex = 2;
            this.CmbGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbGroup_KeyDown);
            this.CmbGroup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbGroup_KeyUp);
            // 
            // TxtAmount
            // 
            this.TxtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAmount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAmount.Location = new System.Drawing.Point(149, 457);
            this.TxtAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtAmount.MaxLength = 10;
            this.TxtAmount.Name = "TxtAmount";
            this.TxtAmount.ShortcutsEnabled = false;
            this.TxtAmount.Size = new System.Drawing.Size(191, 31);
            this.TxtAmount.TabIndex = 7;
            this.TxtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtAmount.Click += new System.EventHandler(this.TxtAmount_Click);
            this.TxtAmount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TxtAmount_MouseClick);
            this.TxtAmount.TextChanged += new System.EventHandler(this.TxtAmount_TextChanged);
            this.TxtAmount.Enter += new System.EventHandler(this.TxtAmount_Enter);
            this.TxtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtAmount_KeyPress);
            this.TxtAmount.Leave += new System.EventHandler(this.TxtAmount_Leave);
            // 
            // TxtNarration
            // 
            this.TxtNarration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtNarration.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtNarration.Location = new System.Drawing.Point(149, 379);
            this.TxtNarration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtNarration.MaxLength = 60;
            this.TxtNarration.Name = "TxtNarration";
            this.TxtNarration.ShortcutsEnabled = false;
            this.TxtNarration.Size = new System.Drawing.Size(428, 31);
            this.TxtNarration.TabIndex = 6;
            this.TxtNarration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtNarration_KeyDown);
            // 
            // TxtPhoneNo
            // 
            this.TxtPhoneNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPhoneNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPhoneNo.Location = new System.Drawing.Point(149, 229);
            this.TxtPhoneNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtPhoneNo.MaxLength = 50;
            this.TxtPhoneNo.Name = "TxtPhoneNo";
            this.TxtPhoneNo.ShortcutsEnabled = false;
            this.TxtPhoneNo.Size = new System.Drawing.Size(428, 31);
            this.TxtPhoneNo.TabIndex = 3;
            this.TxtPhoneNo.Enter += new System.EventHandler(this.TxtPhoneNo_Enter);
            this.TxtPhoneNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtPhoneNo_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 290);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 21);
            this.label7.TabIndex = 2;
            this.label7.Text = "City";
            // 
            // TxtPrintName
            // 
            this.TxtPrintName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPrintName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPrintName.Location = new System.Drawing.Point(149, 96);
            this.TxtPrintName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtPrintName.MaxLength = 60;
            this.TxtPrintName.Name = "TxtPrintName";
            this.TxtPrintName.ShortcutsEnabled = false;
            this.TxtPrintName.Size = new System.Drawing.Size(428, 31);
            this.TxtPrintName.TabIndex = 1;
            this.TxtPrintName.Enter += new System.EventHandler(this.TxtPrintName_Enter);
            this.TxtPrintName.Leave += new System.EventHandler(this.TxtPrintName_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 464);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 21);
            this.label8.TabIndex = 2;
            this.label8.Text = "Opening Bal :";
            // 
            // LblDrCrAmount_inWords
            // 
            this.LblDrCrAmount_inWords.AutoSize = true;
            this.LblDrCrAmount_inWords.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblDrCrAmount_inWords.Font = new System.Drawing.Font("Microsoft Tai Le", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDrCrAmount_inWords.Location = new System.Drawing.Point(3, 551);
            this.LblDrCrAmount_inWords.Name = "LblDrCrAmount_inWords";
            this.LblDrCrAmount_inWords.Size = new System.Drawing.Size(146, 18);
            this.LblDrCrAmount_inWords.TabIndex = 2;
            this.LblDrCrAmount_inWords.Text = "One Thousand Rupees";
            // 
            // LblOpeningDate
            // 
            this.LblOpeningDate.AutoSize = true;
            this.LblOpeningDate.Font = new System.Drawing.Font("Microsoft Tai Le", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblOpeningDate.Location = new System.Drawing.Point(445, 462);
            this.LblOpeningDate.Name = "LblOpeningDate";
            this.LblOpeningDate.Size = new System.Drawing.Size(84, 18);
            this.LblOpeningDate.TabIndex = 2;
            this.LblOpeningDate.Text = "01-04-2021";
            // 
            // Label_IsActive
            // 
            this.Label_IsActive.AutoSize = true;
            this.Label_IsActive.Location = new System.Drawing.Point(24, 336);
            this.Label_IsActive.Name = "Label_IsActive";
            this.Label_IsActive.Size = new System.Drawing.Size(67, 21);
            this.Label_IsActive.TabIndex = 2;
            this.Label_IsActive.Text = "Is Active";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 386);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 21);
            this.label10.TabIndex = 2;
            this.label10.Text = "Remarks";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 229);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 21);
            this.label5.TabIndex = 2;
            this.label5.Text = "Phone No";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 162);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "Group";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "Print Name";
            // 
            // TxtName
            // 
            this.TxtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtName.Location = new System.Drawing.Point(149, 33);
            this.TxtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtName.MaxLength = 60;
            this.TxtName.Name = "TxtName";
            this.TxtName.ShortcutsEnabled = false;
            this.TxtName.Size = new System.Drawing.Size(428, 31);
            this.TxtName.TabIndex = 0;
            this.TxtName.Enter += new System.EventHandler(this.TxtName_Enter);
            this.TxtName.Leave += new System.EventHandler(this.TxtName_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "Name";
            // 
            // PanelPictureBox
            // 
            this.PanelPictureBox.AllowDrop = true;
            this.PanelPictureBox.Controls.Add(this.PictureBox1);
            this.PanelPictureBox.Controls.Add(this.PanelPictureBoxUnder);
            this.PanelPictureBox.Controls.Add(this.label11);
            this.PanelPictureBox.Location = new System.Drawing.Point(761, 264);
            this.PanelPictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelPictureBox.Name = "PanelPictureBox";
            this.PanelPictureBox.Size = new System.Drawing.Size(300, 329);
            this.PanelPictureBox.TabIndex = 22;
            this.PanelPictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PanelPictureBox_DragDrop);
            this.PanelPictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.PanelPictureBox_DragEnter);
            // 
            // PictureBox1
            // 
            this.PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox1.Location = new System.Drawing.Point(0, 31);
            this.PictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(300, 259);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            this.PictureBox1.DoubleClick += new System.EventHandler(this.PictureBox1_DoubleClick);
            // 
            // PanelPictureBoxUnder
            // 
            this.PanelPictureBoxUnder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelPictureBoxUnder.Controls.Add(this.LinkLabelOldPicture);
            this.PanelPictureBoxUnder.Controls.Add(this.LinkLabelClearPicture);
            this.PanelPictureBoxUnder.Controls.Add(this.LinkLabelUploadPicture);
            this.PanelPictureBoxUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelPictureBoxUnder.Location = new System.Drawing.Point(0, 290);
            this.PanelPictureBoxUnder.Name = "PanelPictureBoxUnder";
            this.PanelPictureBoxUnder.Size = new System.Drawing.Size(300, 39);
            this.PanelPictureBoxUnder.TabIndex = 11;
            // 
            // LinkLabelOldPicture
            // 
            this.LinkLabelOldPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LinkLabelOldPicture.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LinkLabelOldPicture.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLabelOldPicture.LinkColor = System.Drawing.Color.Black;
            this.LinkLabelOldPicture.Location = new System.Drawing.Point(100, 0);
            this.LinkLabelOldPicture.Name = "LinkLabelOldPicture";
            this.LinkLabelOldPicture.Size = new System.Drawing.Size(96, 35);
            this.LinkLabelOldPicture.TabIndex = 10;
            this.LinkLabelOldPicture.TabStop = true;
            this.LinkLabelOldPicture.Text = "OLD";
            this.LinkLabelOldPicture.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LinkLabelOldPicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelOldPicture_LinkClicked);
            // 
            // LinkLabelClearPicture
            // 
            this.LinkLabelClearPicture.Dock = System.Windows.Forms.DockStyle.Right;
            this.LinkLabelClearPicture.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LinkLabelClearPicture.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLabelClearPicture.LinkColor = System.Drawing.Color.Black;
            this.LinkLabelClearPicture.Location = new System.Drawing.Point(196, 0);
            this.LinkLabelClearPicture.Name = "LinkLabelClearPicture";
            this.LinkLabelClearPicture.Size = new System.Drawing.Size(100, 35);
            this.LinkLabelClearPicture.TabIndex = 11;
            this.LinkLabelClearPicture.TabStop = true;
            this.LinkLabelClearPicture.Text = "Clear";
            this.LinkLabelClearPicture.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LinkLabelClearPicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelClearPicture_LinkClicked);
            // 
            // LinkLabelUploadPicture
            // 
            this.LinkLabelUploadPicture.Dock = System.Windows.Forms.DockStyle.Left;
            this.LinkLabelUploadPicture.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LinkLabelUploadPicture.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLabelUploadPicture.LinkColor = System.Drawing.Color.Black;
            this.LinkLabelUploadPicture.Location = new System.Drawing.Point(0, 0);
            this.LinkLabelUploadPicture.Name = "LinkLabelUploadPicture";
            this.LinkLabelUploadPicture.Size = new System.Drawing.Size(100, 35);
            this.LinkLabelUploadPicture.TabIndex = 9;
            this.LinkLabelUploadPicture.TabStop = true;
            this.LinkLabelUploadPicture.Text = "Upload";
            this.LinkLabelUploadPicture.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LinkLabelUploadPicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelUploadPicture_LinkClicked);
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(300, 31);
            this.label11.TabIndex = 2;
            this.label11.Text = "Picture";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(296, 31);
            this.label6.TabIndex = 2;
            this.label6.Text = "Total Opening Balance";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.panel1.Controls.Add(this.LblDifference);
            this.panel1.Controls.Add(this.LblTotalCredit);
            this.panel1.Controls.Add(this.LblTotalBalance);
            this.panel1.Controls.Add(this.LblTotalDebit);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(763, 82);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 167);
            this.panel1.TabIndex = 23;
            // 
            // LblDifference
            // 
            this.LblDifference.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblDifference.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDifference.Location = new System.Drawing.Point(0, 103);
            this.LblDifference.Name = "LblDifference";
            this.LblDifference.Size = new System.Drawing.Size(296, 30);
            this.LblDifference.TabIndex = 2;
            this.LblDifference.Text = "Diff.";
            this.LblDifference.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblTotalCredit
            // 
            this.LblTotalCredit.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblTotalCredit.Location = new System.Drawing.Point(0, 61);
            this.LblTotalCredit.Name = "LblTotalCredit";
            this.LblTotalCredit.Size = new System.Drawing.Size(296, 30);
            this.LblTotalCredit.TabIndex = 2;
            this.LblTotalCredit.Text = "0.00 Cr";
            this.LblTotalCredit.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // LblTotalBalance
            // 
            this.LblTotalBalance.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblTotalBalance.Location = new System.Drawing.Point(0, 133);
            this.LblTotalBalance.Name = "LblTotalBalance";
            this.LblTotalBalance.Size = new System.Drawing.Size(296, 30);
            this.LblTotalBalance.TabIndex = 2;
            this.LblTotalBalance.Text = "0.00 Cr";
            this.LblTotalBalance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblTotalDebit
            // 
            this.LblTotalDebit.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblTotalDebit.Location = new System.Drawing.Point(0, 31);
            this.LblTotalDebit.Name = "LblTotalDebit";
            this.LblTotalDebit.Size = new System.Drawing.Size(296, 30);
            this.LblTotalDebit.TabIndex = 2;
            this.LblTotalDebit.Text = "0.00 Dr";
            this.LblTotalDebit.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.RightToLeft = true;
            // 
            // NewLedgerCreate_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1128, 754);
            this.ContextMenuStrip = this.ContextMenuStripConfigration;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelPictureBox);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.PanelButtonsTop);
            this.Controls.Add(this.PanelButtonsBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "NewLedgerCreate_form";
            this.Text = "Create New Ledger";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewLedgerCreate_form_FormClosing);
            this.Load += new System.EventHandler(this.NewLedgerCreate_form_Load);
            this.BackColorChanged += new System.EventHandler(this.NewLedgerCreate_form_BackColorChanged);
            this.PanelClose.ResumeLayout(false);
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelButtonsBottam.PerformLayout();
            this.ContextMenuStripConfigration.ResumeLayout(false);
            this.PanelButtons_HoldSide.ResumeLayout(false);
            this.PanelButtons_Hold.ResumeLayout(false);
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.PanelPictureBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.PanelPictureBoxUnder.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
