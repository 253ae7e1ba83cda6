namespace DorreLix.MyFormsScreen.Dashbord
{
    partial class DashbordThemeColorConfigration_form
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
            this.SampleBackColorPanel = new System.Windows.Forms.Panel();
            this.PanelLeftSampleButtons = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.SampleForeColorLabel = new System.Windows.Forms.Label();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.BtnDefaultValues = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.PanelTopConfigration = new System.Windows.Forms.Panel();
            this.LblTextConfigration = new System.Windows.Forms.Label();
            this.PictureBoxSettings = new System.Windows.Forms.PictureBox();
            this.BtnBackColor = new System.Windows.Forms.Button();
            this.BtnForeColor = new System.Windows.Forms.Button();
            this.BtnThemeColor = new System.Windows.Forms.Button();
            this.PanelRight_2 = new System.Windows.Forms.Panel();
            this.PanelBottam_4 = new System.Windows.Forms.Panel();
            this.PanelLeft_1 = new System.Windows.Forms.Panel();
            this.PanelTop_3 = new System.Windows.Forms.Panel();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.SampleBackColorPanel.SuspendLayout();
            this.PanelLeftSampleButtons.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            this.PanelTopConfigration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettings)).BeginInit();
            this.PanelCenterMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // SampleBackColorPanel
            // 
            this.SampleBackColorPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SampleBackColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SampleBackColorPanel.Controls.Add(this.PanelLeftSampleButtons);
            this.SampleBackColorPanel.Controls.Add(this.SampleForeColorLabel);
            this.SampleBackColorPanel.Controls.Add(this.PanelThemeBottam);
            this.SampleBackColorPanel.Controls.Add(this.PanelThemeTop);
            this.SampleBackColorPanel.Controls.Add(this.PanelThemeLeft);
            this.SampleBackColorPanel.Controls.Add(this.PanelThemeRight);
            this.SampleBackColorPanel.Location = new System.Drawing.Point(118, 60);
            this.SampleBackColorPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SampleBackColorPanel.Name = "SampleBackColorPanel";
            this.SampleBackColorPanel.Size = new System.Drawing.Size(1000, 600);
            this.SampleBackColorPanel.TabIndex = 0;
            // 
            // PanelLeftSampleButtons
            // 
            this.PanelLeftSampleButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelLeftSampleButtons.Controls.Add(this.button6);
            this.PanelLeftSampleButtons.Controls.Add(this.button5);
            this.PanelLeftSampleButtons.Controls.Add(this.button4);
            this.PanelLeftSampleButtons.Controls.Add(this.button3);
            this.PanelLeftSampleButtons.Controls.Add(this.button2);
            this.PanelLeftSampleButtons.Controls.Add(this.button1);
            this.PanelLeftSampleButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelLeftSampleButtons.Location = new System.Drawing.Point(766, 21);
            this.PanelLeftSampleButtons.Name = "PanelLeftSampleButtons";
            this.PanelLeftSampleButtons.Size = new System.Drawing.Size(210, 554);
            this.PanelLeftSampleButtons.TabIndex = 50;
            // 
            // button6
            // 
            this.button6.Dock = System.Windows.Forms.DockStyle.Top;
            this.button6.Location = new System.Drawing.Point(0, 260);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(206, 52);
            this.button6.TabIndex = 5;
            this.button6.Text = "Button 6";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.Dock = System.Windows.Forms.DockStyle.Top;
            this.button5.Location = new System.Drawing.Point(0, 208);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(206, 52);
            this.button5.TabIndex = 4;
            this.button5.Text = "Button 5";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Dock = System.Windows.Forms.DockStyle.Top;
            this.button4.Location = new System.Drawing.Point(0, 156);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(206, 52);
            this.button4.TabIndex = 3;
            this.button4.Text = "Button 4";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Dock = System.Windows.Forms.DockStyle.Top;
            this.button3.Location = new System.Drawing.Point(0, 104);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(206, 52);
            this.button3.TabIndex = 2;
            this.button3.Text = "Button 3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Top;
            this.button2.Location = new System.Drawing.Point(0, 52);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(206, 52);
            this.button2.TabIndex = 1;
            this.button2.Text = "Button 2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Top;
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(206, 52);
            this.button1.TabIndex = 0;
            this.button1.Text = "Button 1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // SampleForeColorLabel
            // 
            this.SampleForeColorLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SampleForeColorLabel.AutoSize = true;
            this.SampleForeColorLabel.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SampleForeColorLabel.Location = new System.Drawing.Point(348, 279);
            this.SampleForeColorLabel.Name = "SampleForeColorLabel";
            this.SampleForeColorLabel.Size = new System.Drawing.Size(62, 21);
            this.SampleForeColorLabel.TabIndex = 49;
            this.SampleForeColorLabel.Text = "Sample";
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(20, 575);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(956, 21);
            this.PanelThemeBottam.TabIndex = 48;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(20, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(956, 21);
            this.PanelThemeTop.TabIndex = 46;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 596);
            this.PanelThemeLeft.TabIndex = 45;
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(976, 0);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 596);
            this.PanelThemeRight.TabIndex = 47;
            // 
            // PanelButtonsBottam
            // 
            this.PanelButtonsBottam.Controls.Add(this.BtnDefaultValues);
            this.PanelButtonsBottam.Controls.Add(this.BtnSave);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(0, 860);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1238, 42);
            this.PanelButtonsBottam.TabIndex = 41;
            this.PanelButtonsBottam.TabStop = true;
            // 
            // BtnDefaultValues
            // 
            this.BtnDefaultValues.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnDefaultValues.FlatAppearance.BorderSize = 0;
            this.BtnDefaultValues.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnDefaultValues.Location = new System.Drawing.Point(998, 0);
            this.BtnDefaultValues.Name = "BtnDefaultValues";
            this.BtnDefaultValues.Size = new System.Drawing.Size(120, 42);
            this.BtnDefaultValues.TabIndex = 0;
            this.BtnDefaultValues.Text = " Reset";
            this.BtnDefaultValues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnDefaultValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnDefaultValues.UseVisualStyleBackColor = true;
            this.BtnDefaultValues.Click += new System.EventHandler(this.BtnDefaultValues_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSave.FlatAppearance.BorderSize = 0;
            this.BtnSave.Image = global::DorreLix.Properties.Resources.Database2_16x16;
            this.BtnSave.Location = new System.Drawing.Point(1118, 0);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(120, 42);
            this.BtnSave.TabIndex = 1;
            this.BtnSave.Text = " Save";
            this.BtnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClose.FlatAppearance.BorderSize = 0;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClose.Location = new System.Drawing.Point(1196, 0);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(38, 38);
            this.BtnClose.TabIndex = 0;
            this.BtnClose.TabStop = false;
            this.BtnClose.Text = "X";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // PanelTopConfigration
            // 
            this.PanelTopConfigration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelTopConfigration.Controls.Add(this.BtnClose);
            this.PanelTopConfigration.Controls.Add(this.LblTextConfigration);
            this.PanelTopConfigration.Controls.Add(this.PictureBoxSettings);
            this.PanelTopConfigration.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopConfigration.Location = new System.Drawing.Point(0, 0);
            this.PanelTopConfigration.Name = "PanelTopConfigration";
            this.PanelTopConfigration.Size = new System.Drawing.Size(1238, 42);
            this.PanelTopConfigration.TabIndex = 42;
            // 
            // LblTextConfigration
            // 
            this.LblTextConfigration.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblTextConfigration.Location = new System.Drawing.Point(40, 0);
            this.LblTextConfigration.Name = "LblTextConfigration";
            this.LblTextConfigration.Size = new System.Drawing.Size(834, 38);
            this.LblTextConfigration.TabIndex = 1;
            this.LblTextConfigration.Text = "Color Theme Configrations...";
            this.LblTextConfigration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PictureBoxSettings
            // 
            this.PictureBoxSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.PictureBoxSettings.Image = global::DorreLix.Properties.Resources.Settings_24x24;
            this.PictureBoxSettings.Location = new System.Drawing.Point(0, 0);
            this.PictureBoxSettings.Name = "PictureBoxSettings";
            this.PictureBoxSettings.Size = new System.Drawing.Size(40, 38);
            this.PictureBoxSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBoxSettings.TabIndex = 0;
            this.PictureBoxSettings.TabStop = false;
            // 
            // BtnBackColor
            // 
            this.BtnBackColor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtnBackColor.AutoSize = true;
            this.BtnBackColor.Location = new System.Drawing.Point(415, 764);
            this.BtnBackColor.Name = "BtnBackColor";
            this.BtnBackColor.Size = new System.Drawing.Size(96, 31);
            this.BtnBackColor.TabIndex = 0;
            this.BtnBackColor.Text = "Back Color";
            this.BtnBackColor.UseVisualStyleBackColor = true;
            this.BtnBackColor.Click += new System.EventHandler(this.BtnBackColor_Click);
            // 
            // BtnForeColor
            // 
            this.BtnForeColor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtnForeColor.AutoSize = true;
            this.BtnForeColor.Location = new System.Drawing.Point(565, 764);
            this.BtnForeColor.Name = "BtnForeColor";
            this.BtnForeColor.Size = new System.Drawing.Size(94, 31);
            this.BtnForeColor.TabIndex = 1;
            this.BtnForeColor.Text = "Text Color";
            this.BtnForeColor.UseVisualStyleBackColor = true;
            this.BtnForeColor.Click += new System.EventHandler(this.BtnForeColor_Click);
            // 
            // BtnThemeColor
            // 
            this.BtnThemeColor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtnThemeColor.AutoSize = true;
            this.BtnThemeColor.Location = new System.Drawing.Point(713, 764);
            this.BtnThemeColor.Name = "BtnThemeColor";
            this.BtnThemeColor.Size = new System.Drawing.Size(109, 31);
            this.BtnThemeColor.TabIndex = 2;
            this.BtnThemeColor.Text = "Border Color";
            this.BtnThemeColor.UseVisualStyleBackColor = true;
            this.BtnThemeColor.Click += new System.EventHandler(this.BtnThemeColor_Click);
            // 
            // PanelRight_2
            // 
            this.PanelRight_2.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelRight_2.Location = new System.Drawing.Point(1258, 0);
            this.PanelRight_2.Name = "PanelRight_2";
            this.PanelRight_2.Size = new System.Drawing.Size(20, 923);
            this.PanelRight_2.TabIndex = 48;
            // 
            // PanelBottam_4
            // 
            this.PanelBottam_4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelBottam_4.Location = new System.Drawing.Point(0, 923);
            this.PanelBottam_4.Name = "PanelBottam_4";
            this.PanelBottam_4.Size = new System.Drawing.Size(1278, 21);
            this.PanelBottam_4.TabIndex = 49;
            // 
            // PanelLeft_1
            // 
            this.PanelLeft_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelLeft_1.Location = new System.Drawing.Point(0, 0);
            this.PanelLeft_1.Name = "PanelLeft_1";
            this.PanelLeft_1.Size = new System.Drawing.Size(20, 923);
            this.PanelLeft_1.TabIndex = 50;
            // 
            // PanelTop_3
            // 
            this.PanelTop_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTop_3.Location = new System.Drawing.Point(20, 0);
            this.PanelTop_3.Name = "PanelTop_3";
            this.PanelTop_3.Size = new System.Drawing.Size(1238, 21);
            this.PanelTop_3.TabIndex = 51;
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.Controls.Add(this.SampleBackColorPanel);
            this.PanelCenterMain.Controls.Add(this.PanelTopConfigration);
            this.PanelCenterMain.Controls.Add(this.BtnThemeColor);
            this.PanelCenterMain.Controls.Add(this.PanelButtonsBottam);
            this.PanelCenterMain.Controls.Add(this.BtnForeColor);
            this.PanelCenterMain.Controls.Add(this.BtnBackColor);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelCenterMain.Location = new System.Drawing.Point(20, 21);
            this.PanelCenterMain.Margin = new System.Windows.Forms.Padding(0);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1238, 902);
            this.PanelCenterMain.TabIndex = 52;
            // 
            // DashbordThemeColorConfigration_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1278, 944);
            this.Controls.Add(this.PanelCenterMain);
            this.Controls.Add(this.PanelTop_3);
            this.Controls.Add(this.PanelLeft_1);
            this.Controls.Add(this.PanelRight_2);
            this.Controls.Add(this.PanelBottam_4);
            this.Name = "DashbordThemeColorConfigration_form";
            this.Text = "Theme Configration";
            this.Load += new System.EventHandler(this.DashbordThemeColorConfigration_form_Load);
            this.SampleBackColorPanel.ResumeLayout(false);
            this.SampleBackColorPanel.PerformLayout();
            this.PanelLeftSampleButtons.ResumeLayout(false);
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelTopConfigration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettings)).EndInit();
            this.PanelCenterMain.ResumeLayout(false);
            this.PanelCenterMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel SampleBackColorPanel;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel PanelButtonsBottam;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Button BtnDefaultValues;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Panel PanelTopConfigration;
        private System.Windows.Forms.Label LblTextConfigration;
        private System.Windows.Forms.PictureBox PictureBoxSettings;
        private System.Windows.Forms.Label SampleForeColorLabel;
        private System.Windows.Forms.Button BtnBackColor;
        private System.Windows.Forms.Button BtnForeColor;
        private System.Windows.Forms.Button BtnThemeColor;
        private System.Windows.Forms.Panel PanelRight_2;
        private System.Windows.Forms.Panel PanelBottam_4;
        private System.Windows.Forms.Panel PanelLeft_1;
        private System.Windows.Forms.Panel PanelTop_3;
        private System.Windows.Forms.Panel PanelCenterMain;
        private System.Windows.Forms.Panel PanelLeftSampleButtons;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;

    }
}
