namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.City
{
    partial class NewCity_form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            this.LblTotal = new System.Windows.Forms.Label();
            this.BtnClear = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.PaneSpace1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LblUsed = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CmbDistrict = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CmbState = new System.Windows.Forms.ComboBox();
            this.TxtName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CMStrip_District = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CreateNewDistrict_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReloadDistrict_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMStrip_State = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ReloadStates_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.PanelButtonsTop.SuspendLayout();
            this.PanelClose.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.CMStrip_District.SuspendLayout();
            this.CMStrip_State.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(958, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 554);
            this.PanelThemeRight.TabIndex = 21;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 554);
            this.PanelThemeLeft.TabIndex = 23;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(978, 20);
            this.PanelThemeTop.TabIndex = 24;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 574);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(978, 20);
            this.PanelThemeBottam.TabIndex = 22;
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.PanelClose);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(20, 20);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(938, 30);
            this.PanelButtonsTop.TabIndex = 25;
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
            this.PanelButtonsBottam.Controls.Add(this.LblTotal);
            this.PanelButtonsBottam.Controls.Add(this.BtnClear);
            this.PanelButtonsBottam.Controls.Add(this.BtnSave);
            this.PanelButtonsBottam.Controls.Add(this.BtnUpdate);
            this.PanelButtonsBottam.Controls.Add(this.BtnDelete);
            this.PanelButtonsBottam.Controls.Add(this.PaneSpace1);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(20, 526);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(938, 48);
            this.PanelButtonsBottam.TabIndex = 26;
            // 
            // LblTotal
            // 
            this.LblTotal.AutoSize = true;
            this.LblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblTotal.Location = new System.Drawing.Point(0, 17);
            this.LblTotal.Name = "LblTotal";
            this.LblTotal.Size = new System.Drawing.Size(44, 21);
            this.LblTotal.TabIndex = 4;
            this.LblTotal.Text = "Total";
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
            this.groupBox1.Controls.Add(this.LblUsed);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.CmbDistrict);
            this.groupBox1.Controls.Add(this.CmbState);
            this.groupBox1.Controls.Add(this.TxtName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(164, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(650, 330);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "City Detail";
            // 
            // LblUsed
            // 
            this.LblUsed.AutoSize = true;
            this.LblUsed.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblUsed.Font = new System.Drawing.Font("Microsoft Tai Le", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUsed.Location = new System.Drawing.Point(3, 309);
            this.LblUsed.Name = "LblUsed";
            this.LblUsed.Size = new System.Drawing.Size(39, 18);
            this.LblUsed.TabIndex = 13;
            this.LblUsed.Text = "Used";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(192, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 25);
            this.label1.TabIndex = 12;
            this.label1.Text = "*";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(192, 232);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 25);
            this.label6.TabIndex = 12;
            this.label6.Text = "*";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(192, 165);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 25);
            this.label4.TabIndex = 12;
            this.label4.Text = "*";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbDistrict
            // 
            this.CmbDistrict.ContextMenuStrip = this.CMStrip_District;
            this.CmbDistrict.FormattingEnabled = true;
            this.CmbDistrict.Location = new System.Drawing.Point(223, 228);
            this.CmbDistrict.Name = "CmbDistrict";
            this.CmbDistrict.Size = new System.Drawing.Size(305, 29);
            this.CmbDistrict.TabIndex = 2;
            this.CmbDistrict.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbDistrict_KeyUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // CmbState
            // 
            this.CmbState.ContextMenuStrip = this.CMStrip_State;
            this.CmbState.FormattingEnabled = true;
            this.CmbState.Location = new System.Drawing.Point(223, 161);
            this.CmbState.Name = "CmbState";
            this.CmbState.Size = new System.Drawing.Size(305, 29);
            this.CmbState.TabIndex = 1;
            this.CmbState.SelectedIndexChanged += new System.EventHandler(this.CmbState_SelectedIndexChanged);
            // 
            // TxtName
            // 
            this.TxtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtName.Location = new System.Drawing.Point(223, 90);
            this.TxtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtName.MaxLength = 50;
            this.TxtName.Name = "TxtName";
            this.TxtName.ShortcutsEnabled = false;
            this.TxtName.Size = new System.Drawing.Size(305, 31);
            this.TxtName.TabIndex = 0;
            this.TxtName.Leave += new System.EventHandler(this.TxtName_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(100, 228);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 21);
            this.label5.TabIndex = 10;
            this.label5.Text = "District";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(100, 161);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 21);
            this.label3.TabIndex = 10;
            this.label3.Text = "State";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(100, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 21);
            this.label2.TabIndex = 11;
            this.label2.Text = "Name";
            // 
            // CMStrip_District
            // 
            this.CMStrip_District.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.CMStrip_District.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreateNewDistrict_ToolStripMenuItem,
            this.ReloadDistrict_ToolStripMenuItem});
            this.CMStrip_District.Name = "ContextMenuStrip_ComboBox";
            this.CMStrip_District.Size = new System.Drawing.Size(175, 68);
            this.CMStrip_District.Text = "combo list ";
            // 
            // CreateNewDistrict_ToolStripMenuItem
            // 
            this.CreateNewDistrict_ToolStripMenuItem.Name = "CreateNewDistrict_ToolStripMenuItem";
            this.CreateNewDistrict_ToolStripMenuItem.Size = new System.Drawing.Size(174, 32);
            this.CreateNewDistrict_ToolStripMenuItem.Text = "Create New";
            this.CreateNewDistrict_ToolStripMenuItem.Click += new System.EventHandler(this.CreateNewDistrict_ToolStripMenuItem_Click);
            // 
            // ReloadDistrict_ToolStripMenuItem
            // 
            this.ReloadDistrict_ToolStripMenuItem.Name = "ReloadDistrict_ToolStripMenuItem";
            this.ReloadDistrict_ToolStripMenuItem.Size = new System.Drawing.Size(174, 32);
            this.ReloadDistrict_ToolStripMenuItem.Text = "Reload";
            this.ReloadDistrict_ToolStripMenuItem.Click += new System.EventHandler(this.ReloadDistrict_ToolStripMenuItem_Click);
            // 
            // CMStrip_State
            // 
            this.CMStrip_State.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.CMStrip_State.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReloadStates_toolStripMenuItem1});
            this.CMStrip_State.Name = "ContextMenuStrip_ComboBox";
            this.CMStrip_State.Size = new System.Drawing.Size(139, 36);
            this.CMStrip_State.Text = "combo list ";
            // 
            // ReloadStates_toolStripMenuItem1
            // 
            this.ReloadStates_toolStripMenuItem1.Name = "ReloadStates_toolStripMenuItem1";
            this.ReloadStates_toolStripMenuItem1.Size = new System.Drawing.Size(138, 32);
            this.ReloadStates_toolStripMenuItem1.Text = "Reload";
            this.ReloadStates_toolStripMenuItem1.Click += new System.EventHandler(this.ReloadStates_toolStripMenuItem1_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // NewCity_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(978, 594);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PanelButtonsTop);
            this.Controls.Add(this.PanelButtonsBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "NewCity_form";
            this.Text = "Create New City";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewCity_form_FormClosing);
            this.Load += new System.EventHandler(this.NewCity_form_Load);
            this.BackColorChanged += new System.EventHandler(this.NewCity_form_BackColorChanged);
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.PanelClose.ResumeLayout(false);
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelButtonsBottam.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.CMStrip_District.ResumeLayout(false);
            this.CMStrip_State.ResumeLayout(false);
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
        private System.Windows.Forms.Button BtnClear;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnUpdate;
        private System.Windows.Forms.Label LblTotal;
        private System.Windows.Forms.Button BtnDelete;
        private System.Windows.Forms.Panel PaneSpace1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CmbState;
        private System.Windows.Forms.TextBox TxtName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CmbDistrict;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ContextMenuStrip CMStrip_District;
        private System.Windows.Forms.ToolStripMenuItem CreateNewDistrict_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReloadDistrict_ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip CMStrip_State;
        private System.Windows.Forms.ToolStripMenuItem ReloadStates_toolStripMenuItem1;
        private System.Windows.Forms.Label LblUsed;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    }
}
