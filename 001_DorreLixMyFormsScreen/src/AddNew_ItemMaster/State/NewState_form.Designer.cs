namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.State
{
    partial class NewState_form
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
            components = new System.ComponentModel.Container();
            PanelThemeRight = new System.Windows.Forms.Panel();
            PanelThemeLeft = new System.Windows.Forms.Panel();
            PanelThemeTop = new System.Windows.Forms.Panel();
            PanelThemeBottam = new System.Windows.Forms.Panel();
            PanelButtonsTop = new System.Windows.Forms.Panel();
            LblText = new System.Windows.Forms.Label();
            PanelClose = new System.Windows.Forms.Panel();
            BtnClose = new System.Windows.Forms.Button();
            PanelButtonsBottam = new System.Windows.Forms.Panel();
            LblTotal = new System.Windows.Forms.Label();
            BtnClear = new System.Windows.Forms.Button();
            BtnSave = new System.Windows.Forms.Button();
            BtnUpdate = new System.Windows.Forms.Button();
            BtnDelete = new System.Windows.Forms.Button();
            PaneSpace1 = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            LblUsed = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            TxtName = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            errorProvider = new System.Windows.Forms.ErrorProvider(components);
            PanelButtonsTop.SuspendLayout();
            PanelClose.SuspendLayout();
            PanelButtonsBottam.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // PanelThemeRight
            // 
            PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            PanelThemeRight.Location = new System.Drawing.Point(958, 20);
            PanelThemeRight.Name = "PanelThemeRight";
            PanelThemeRight.Size = new System.Drawing.Size(20, 554);
            PanelThemeRight.TabIndex = 18;
            // 
            // PanelThemeLeft
            // 
            PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            PanelThemeLeft.Name = "PanelThemeLeft";
            PanelThemeLeft.Size = new System.Drawing.Size(20, 554);
            PanelThemeLeft.TabIndex = 16;
            // 
            // PanelThemeTop
            // 
            PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            PanelThemeTop.Name = "PanelThemeTop";
            PanelThemeTop.Size = new System.Drawing.Size(978, 20);
            PanelThemeTop.TabIndex = 17;
            // 
            // PanelThemeBottam
            // 
            PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelThemeBottam.Location = new System.Drawing.Point(0, 574);
            PanelThemeBottam.Name = "PanelThemeBottam";
            PanelThemeBottam.Size = new System.Drawing.Size(978, 20);
            PanelThemeBottam.TabIndex = 19;
            // 
            // PanelButtonsTop
            // 
            PanelButtonsTop.Controls.Add(LblText);
            PanelButtonsTop.Controls.Add(PanelClose);
            PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            PanelButtonsTop.Location = new System.Drawing.Point(20, 20);
            PanelButtonsTop.Name = "PanelButtonsTop";
            PanelButtonsTop.Size = new System.Drawing.Size(938, 30);
            PanelButtonsTop.TabIndex = 21;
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
            PanelClose.Location = new System.Drawing.Point(908, 0);
            PanelClose.Name = "PanelClose";
            PanelClose.Size = new System.Drawing.Size(30, 30);
            PanelClose.TabIndex = 15;
            // 
            // BtnClose
            // 
            BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            BtnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnClose.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            BtnClose.Image = DorreLix.Properties.Resources.Close_24x24;
            BtnClose.Location = new System.Drawing.Point(0, 0);
            BtnClose.Name = "BtnClose";
            BtnClose.Size = new System.Drawing.Size(30, 30);
            BtnClose.TabIndex = 0;
            BtnClose.TabStop = false;
            BtnClose.UseVisualStyleBackColor = true;
            BtnClose.Click += BtnClose_Click;
            // 
            // PanelButtonsBottam
            // 
            PanelButtonsBottam.Controls.Add(LblTotal);
            PanelButtonsBottam.Controls.Add(BtnClear);
            PanelButtonsBottam.Controls.Add(BtnSave);
            PanelButtonsBottam.Controls.Add(BtnUpdate);
            PanelButtonsBottam.Controls.Add(BtnDelete);
            PanelButtonsBottam.Controls.Add(PaneSpace1);
            PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            PanelButtonsBottam.Location = new System.Drawing.Point(20, 526);
            PanelButtonsBottam.Name = "PanelButtonsBottam";
            PanelButtonsBottam.Size = new System.Drawing.Size(938, 48);
            PanelButtonsBottam.TabIndex = 22;
            // 
            // LblTotal
            // 
            LblTotal.AutoSize = true;
            LblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            LblTotal.Location = new System.Drawing.Point(0, 17);
            LblTotal.Name = "LblTotal";
            LblTotal.Size = new System.Drawing.Size(44, 21);
            LblTotal.TabIndex = 4;
            LblTotal.Text = "Total";
            // 
            // BtnClear
            // 
            BtnClear.Dock = System.Windows.Forms.DockStyle.Right;
            BtnClear.FlatAppearance.BorderSize = 0;
            BtnClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            BtnClear.Image = DorreLix.Properties.Resources.Refresh_16x16;
            BtnClear.Location = new System.Drawing.Point(458, 0);
            BtnClear.Name = "BtnClear";
            BtnClear.Size = new System.Drawing.Size(120, 38);
            BtnClear.TabIndex = 0;
            BtnClear.TabStop = false;
            BtnClear.Text = " Clear";
            BtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnClear.UseVisualStyleBackColor = true;
            BtnClear.Click += BtnClear_Click;
            // 
            // BtnSave
            // 
            BtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            BtnSave.FlatAppearance.BorderSize = 0;
            BtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            BtnSave.Image = DorreLix.Properties.Resources.Database2_16x16;
            BtnSave.Location = new System.Drawing.Point(578, 0);
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new System.Drawing.Size(120, 38);
            BtnSave.TabIndex = 1;
            BtnSave.Text = " Save";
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
            BtnUpdate.Location = new System.Drawing.Point(698, 0);
            BtnUpdate.Name = "BtnUpdate";
            BtnUpdate.Size = new System.Drawing.Size(120, 38);
            BtnUpdate.TabIndex = 2;
            BtnUpdate.Text = " Update";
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
            BtnDelete.Location = new System.Drawing.Point(818, 0);
            BtnDelete.Name = "BtnDelete";
            BtnDelete.Size = new System.Drawing.Size(120, 38);
            BtnDelete.TabIndex = 3;
            BtnDelete.TabStop = false;
            BtnDelete.Text = " Delete";
            BtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnDelete.UseVisualStyleBackColor = true;
            BtnDelete.Click += BtnDelete_Click;
            // 
            // PaneSpace1
            // 
            PaneSpace1.Dock = System.Windows.Forms.DockStyle.Bottom;
            PaneSpace1.Location = new System.Drawing.Point(0, 38);
            PaneSpace1.Name = "PaneSpace1";
            PaneSpace1.Size = new System.Drawing.Size(938, 10);
            PaneSpace1.TabIndex = 5;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(LblUsed);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(TxtName);
            groupBox1.Controls.Add(label2);
            groupBox1.Location = new System.Drawing.Point(185, 150);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(609, 294);
            groupBox1.TabIndex = 25;
            groupBox1.TabStop = false;
            groupBox1.Text = "State";
            // 
            // LblUsed
            // 
            LblUsed.AutoSize = true;
            LblUsed.Dock = System.Windows.Forms.DockStyle.Bottom;
            LblUsed.Font = new System.Drawing.Font("Microsoft Tai Le", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblUsed.Location = new System.Drawing.Point(3, 273);
            LblUsed.Name = "LblUsed";
            LblUsed.Size = new System.Drawing.Size(39, 18);
            LblUsed.TabIndex = 14;
            LblUsed.Text = "Used";
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.Red;
            label1.Location = new System.Drawing.Point(148, 129);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(25, 25);
            label1.TabIndex = 12;
            label1.Text = "*";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtName
            // 
            TxtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TxtName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TxtName.Location = new System.Drawing.Point(179, 129);
            TxtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            TxtName.MaxLength = 50;
            TxtName.Name = "TxtName";
            TxtName.ShortcutsEnabled = false;
            TxtName.Size = new System.Drawing.Size(306, 31);
            TxtName.TabIndex = 7;
            TxtName.Leave += TxtName_Leave;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(60, 129);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(52, 21);
            label2.TabIndex = 11;
            label2.Text = "Name";
            // 
            // errorProvider
            // 
            errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            errorProvider.ContainerControl = this;
            // 
            // NewState_form
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = BtnClose;
            ClientSize = new System.Drawing.Size(978, 594);
            Controls.Add(groupBox1);
            Controls.Add(PanelButtonsTop);
            Controls.Add(PanelButtonsBottam);
            Controls.Add(PanelThemeRight);
            Controls.Add(PanelThemeLeft);
            Controls.Add(PanelThemeTop);
            Controls.Add(PanelThemeBottam);
            Name = "NewState_form";
            Text = "Create New State";
            FormClosing += NewState_form_FormClosing;
            Load += NewState_form_Load;
            BackColorChanged += NewState_form_BackColorChanged;
            PanelButtonsTop.ResumeLayout(false);
            PanelButtonsTop.PerformLayout();
            PanelClose.ResumeLayout(false);
            PanelButtonsBottam.ResumeLayout(false);
            PanelButtonsBottam.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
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
        private System.Windows.Forms.TextBox TxtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label LblUsed;
    }
}
