namespace DorreLix.MyFormsScreen.Valnevex
{
    partial class CustomerReview_form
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelTop = new System.Windows.Forms.Panel();
            this.LblMessage = new System.Windows.Forms.Label();
            this.PanelHide = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.TxtMessage = new System.Windows.Forms.TextBox();
            this.PanelTextBoxAndButton = new System.Windows.Forms.Panel();
            this.PanelButtonSave = new System.Windows.Forms.Panel();
            this.LblPandingReviews = new System.Windows.Forms.Label();
            this.BtnUploadtoCloud = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TxtReviewerName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Dt_View = new System.Windows.Forms.DataGridView();
            this.ClmNameReview = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmPrimaryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelBottam = new System.Windows.Forms.Panel();
            this.PanelTop.SuspendLayout();
            this.PanelHide.SuspendLayout();
            this.PanelTextBoxAndButton.SuspendLayout();
            this.PanelButtonSave.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_View)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.Controls.Add(this.LblMessage);
            this.PanelTop.Controls.Add(this.PanelHide);
            this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTop.Location = new System.Drawing.Point(20, 20);
            this.PanelTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(1246, 63);
            this.PanelTop.TabIndex = 0;
            // 
            // LblMessage
            // 
            this.LblMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblMessage.Image = global::DorreLix.Properties.Resources.Smile;
            this.LblMessage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblMessage.Location = new System.Drawing.Point(95, 0);
            this.LblMessage.Name = "LblMessage";
            this.LblMessage.Size = new System.Drawing.Size(1151, 44);
            this.LblMessage.TabIndex = 1;
            this.LblMessage.Text = "Thanks for your Support...";
            this.LblMessage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // PanelHide
            // 
            this.PanelHide.Controls.Add(this.BtnClose);
            this.PanelHide.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelHide.Location = new System.Drawing.Point(0, 0);
            this.PanelHide.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelHide.Name = "PanelHide";
            this.PanelHide.Size = new System.Drawing.Size(95, 63);
            this.PanelHide.TabIndex = 0;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnClose.Location = new System.Drawing.Point(0, 0);
            this.BtnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(57, 63);
            this.BtnClose.TabIndex = 0;
            this.BtnClose.TabStop = false;
            this.BtnClose.Text = "Close";
            this.BtnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // TxtMessage
            // 
            this.TxtMessage.BackColor = System.Drawing.SystemColors.MenuBar;
            this.TxtMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtMessage.Font = new System.Drawing.Font("Microsoft Tai Le", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtMessage.Location = new System.Drawing.Point(0, 62);
            this.TxtMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtMessage.Multiline = true;
            this.TxtMessage.Name = "TxtMessage";
            this.TxtMessage.Size = new System.Drawing.Size(1061, 162);
            this.TxtMessage.TabIndex = 1;
            // 
            // PanelTextBoxAndButton
            // 
            this.PanelTextBoxAndButton.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelTextBoxAndButton.Controls.Add(this.TxtMessage);
            this.PanelTextBoxAndButton.Controls.Add(this.PanelButtonSave);
            this.PanelTextBoxAndButton.Controls.Add(this.panel1);
            this.PanelTextBoxAndButton.Controls.Add(this.PanelBottam);
            this.PanelTextBoxAndButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTextBoxAndButton.Location = new System.Drawing.Point(20, 83);
            this.PanelTextBoxAndButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelTextBoxAndButton.Name = "PanelTextBoxAndButton";
            this.PanelTextBoxAndButton.Size = new System.Drawing.Size(1246, 246);
            this.PanelTextBoxAndButton.TabIndex = 3;
            // 
            // PanelButtonSave
            // 
            this.PanelButtonSave.BackColor = System.Drawing.SystemColors.MenuBar;
            this.PanelButtonSave.Controls.Add(this.LblPandingReviews);
            this.PanelButtonSave.Controls.Add(this.BtnUploadtoCloud);
            this.PanelButtonSave.Controls.Add(this.BtnSave);
            this.PanelButtonSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelButtonSave.Location = new System.Drawing.Point(1061, 62);
            this.PanelButtonSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelButtonSave.Name = "PanelButtonSave";
            this.PanelButtonSave.Size = new System.Drawing.Size(181, 162);
            this.PanelButtonSave.TabIndex = 3;
            // 
            // LblPandingReviews
            // 
            this.LblPandingReviews.AutoSize = true;
            this.LblPandingReviews.Location = new System.Drawing.Point(52, 111);
            this.LblPandingReviews.Name = "LblPandingReviews";
            this.LblPandingReviews.Size = new System.Drawing.Size(19, 21);
            this.LblPandingReviews.TabIndex = 3;
            this.LblPandingReviews.Text = "0";
            // 
            // BtnUploadtoCloud
            // 
            this.BtnUploadtoCloud.AutoSize = true;
            this.BtnUploadtoCloud.Image = global::DorreLix.Properties.Resources.Upload_16x16;
            this.BtnUploadtoCloud.Location = new System.Drawing.Point(90, 103);
            this.BtnUploadtoCloud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnUploadtoCloud.Name = "BtnUploadtoCloud";
            this.BtnUploadtoCloud.Size = new System.Drawing.Size(39, 37);
            this.BtnUploadtoCloud.TabIndex = 4;
            this.BtnUploadtoCloud.TabStop = false;
            this.BtnUploadtoCloud.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnUploadtoCloud.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnUploadtoCloud.UseVisualStyleBackColor = true;
            this.BtnUploadtoCloud.Click += new System.EventHandler(this.BtnUploadtoCloud_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Image = global::DorreLix.Properties.Resources.Save_16x16;
            this.BtnSave.Location = new System.Drawing.Point(21, 18);
            this.BtnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(140, 50);
            this.BtnSave.TabIndex = 2;
            this.BtnSave.Text = " Save";
            this.BtnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TxtReviewerName);
            this.panel1.Controls.Add(this.lblName);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1242, 62);
            this.panel1.TabIndex = 24;
            // 
            // TxtReviewerName
            // 
            this.TxtReviewerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtReviewerName.Location = new System.Drawing.Point(492, 10);
            this.TxtReviewerName.MaxLength = 100;
            this.TxtReviewerName.Name = "TxtReviewerName";
            this.TxtReviewerName.ShortcutsEnabled = false;
            this.TxtReviewerName.Size = new System.Drawing.Size(271, 28);
            this.TxtReviewerName.TabIndex = 0;
            this.TxtReviewerName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(372, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(92, 21);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "Your Name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Location = new System.Drawing.Point(13, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(246, 25);
            this.label2.TabIndex = 2;
            this.label2.Text = "What you feel write here...";
            // 
            // Dt_View
            // 
            this.Dt_View.AllowUserToAddRows = false;
            this.Dt_View.AllowUserToDeleteRows = false;
            this.Dt_View.AllowUserToResizeColumns = false;
            this.Dt_View.AllowUserToResizeRows = false;
            this.Dt_View.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Dt_View.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.Dt_View.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Dt_View.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.Dt_View.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dt_View.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmNameReview,
            this.ClmPrimaryKey});
            this.Dt_View.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ButtonHighlight;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dt_View.DefaultCellStyle = dataGridViewCellStyle1;
            this.Dt_View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dt_View.Location = new System.Drawing.Point(20, 329);
            this.Dt_View.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Dt_View.Name = "Dt_View";
            this.Dt_View.ReadOnly = true;
            this.Dt_View.RowHeadersVisible = false;
            this.Dt_View.RowHeadersWidth = 62;
            this.Dt_View.RowTemplate.Height = 28;
            this.Dt_View.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Dt_View.ShowCellToolTips = false;
            this.Dt_View.Size = new System.Drawing.Size(1246, 361);
            this.Dt_View.TabIndex = 3;
            this.Dt_View.TabStop = false;
            this.Dt_View.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dt_View_CellDoubleClick);
            this.Dt_View.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dt_View_KeyDown);
            // 
            // ClmNameReview
            // 
            this.ClmNameReview.FillWeight = 86.36364F;
            this.ClmNameReview.HeaderText = "Review";
            this.ClmNameReview.MinimumWidth = 8;
            this.ClmNameReview.Name = "ClmNameReview";
            this.ClmNameReview.ReadOnly = true;
            // 
            // ClmPrimaryKey
            // 
            this.ClmPrimaryKey.HeaderText = "PKey";
            this.ClmPrimaryKey.MinimumWidth = 8;
            this.ClmPrimaryKey.Name = "ClmPrimaryKey";
            this.ClmPrimaryKey.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(115, 36);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(114, 32);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.EditToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 15000;
            this.timer1.Tick += new System.EventHandler(this.Timer1TabStop_Tick);
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1266, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 670);
            this.PanelThemeRight.TabIndex = 22;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 670);
            this.PanelThemeLeft.TabIndex = 20;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1286, 20);
            this.PanelThemeTop.TabIndex = 21;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 690);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1286, 20);
            this.PanelThemeBottam.TabIndex = 23;
            // 
            // PanelBottam
            // 
            this.PanelBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelBottam.Location = new System.Drawing.Point(0, 224);
            this.PanelBottam.Name = "PanelBottam";
            this.PanelBottam.Size = new System.Drawing.Size(1242, 18);
            this.PanelBottam.TabIndex = 25;
            // 
            // CustomerReview_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.MenuBar;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1286, 710);
            this.Controls.Add(this.Dt_View);
            this.Controls.Add(this.PanelTextBoxAndButton);
            this.Controls.Add(this.PanelTop);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeBottam);
            this.Controls.Add(this.PanelThemeTop);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CustomerReview_form";
            this.ShowInTaskbar = false;
            this.Text = "Customer Review";
            this.Load += new System.EventHandler(this.CustomerReview_form_Load);
            this.PanelTop.ResumeLayout(false);
            this.PanelHide.ResumeLayout(false);
            this.PanelTextBoxAndButton.ResumeLayout(false);
            this.PanelTextBoxAndButton.PerformLayout();
            this.PanelButtonSave.ResumeLayout(false);
            this.PanelButtonSave.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_View)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel PanelTop;
        private System.Windows.Forms.Label LblMessage;
        private System.Windows.Forms.Panel PanelHide;
        private System.Windows.Forms.TextBox TxtMessage;
        private System.Windows.Forms.Panel PanelTextBoxAndButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView Dt_View;
        private System.Windows.Forms.Panel PanelButtonSave;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmNameReview;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmPrimaryKey;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox TxtReviewerName;
        private System.Windows.Forms.Button BtnUploadtoCloud;
        private System.Windows.Forms.Label LblPandingReviews;
        private System.Windows.Forms.Panel PanelBottam;
    }
}
