using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Security
{
    partial class ForgetPassword_form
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
            this.PanelTop = new System.Windows.Forms.Panel();
            this.PanelHide = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.BtnUserVerify = new System.Windows.Forms.Button();
            this.CmbUserPost = new System.Windows.Forms.ComboBox();
            this.LBLUserVerify = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtUserName = new System.Windows.Forms.TextBox();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.BtnQAns = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.LBLQAns = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtAns4 = new System.Windows.Forms.TextBox();
            this.TxtQ4 = new System.Windows.Forms.TextBox();
            this.TxtAns2 = new System.Windows.Forms.TextBox();
            this.TxtAns3 = new System.Windows.Forms.TextBox();
            this.TxtQ2 = new System.Windows.Forms.TextBox();
            this.TxtQ3 = new System.Windows.Forms.TextBox();
            this.TxtAns1 = new System.Windows.Forms.TextBox();
            this.TxtQ1 = new System.Windows.Forms.TextBox();
            this.TxtPassword = new System.Windows.Forms.TextBox();
            this.LBLPassword = new System.Windows.Forms.Label();
            this.TxtPasswordInfo = new System.Windows.Forms.TextBox();
            this.AlertPictureBox = new System.Windows.Forms.PictureBox();
            this.BtnChangePassword = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PanelTop.SuspendLayout();
            this.PanelHide.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlertPictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.Controls.Add(this.PanelHide);
            this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTop.Location = new System.Drawing.Point(0, 0);
            this.PanelTop.Margin = new System.Windows.Forms.Padding(4);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(1051, 20);
            this.PanelTop.TabIndex = 2;
            // 
            // PanelHide
            // 
            this.PanelHide.Controls.Add(this.BtnClose);
            this.PanelHide.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelHide.Location = new System.Drawing.Point(0, 0);
            this.PanelHide.Margin = new System.Windows.Forms.Padding(4);
            this.PanelHide.Name = "PanelHide";
            this.PanelHide.Size = new System.Drawing.Size(222, 20);
            this.PanelHide.TabIndex = 0;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnClose.Location = new System.Drawing.Point(0, 0);
            this.BtnClose.Margin = new System.Windows.Forms.Padding(4);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(84, 20);
            this.BtnClose.TabIndex = 0;
            this.BtnClose.TabStop = false;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.BtnUserVerify);
            this.GroupBox1.Controls.Add(this.CmbUserPost);
            this.GroupBox1.Controls.Add(this.LBLUserVerify);
            this.GroupBox1.Controls.Add(this.label10);
            this.GroupBox1.Controls.Add(this.label1);
            this.GroupBox1.Controls.Add(this.TxtUserName);
            this.GroupBox1.Location = new System.Drawing.Point(53, 47);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(400, 321);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Enter User Detail";
            // 
            // BtnUserVerify
            // 
            this.BtnUserVerify.Image = global::DorreLix.Properties.Resources.Login2_32x32;
            this.BtnUserVerify.Location = new System.Drawing.Point(102, 195);
            this.BtnUserVerify.Name = "BtnUserVerify";
            this.BtnUserVerify.Size = new System.Drawing.Size(250, 70);
            this.BtnUserVerify.TabIndex = 2;
            this.BtnUserVerify.Text = "Submit";
            this.BtnUserVerify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnUserVerify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnUserVerify.UseVisualStyleBackColor = true;
            this.BtnUserVerify.Click += new System.EventHandler(this.BtnUserVerify_Click);
            // 
            // CmbUserPost
            // 
            this.CmbUserPost.FormattingEnabled = true;
            this.CmbUserPost.Location = new System.Drawing.Point(121, 128);
            this.CmbUserPost.Name = "CmbUserPost";
            this.CmbUserPost.Size = new System.Drawing.Size(231, 29);
            this.CmbUserPost.TabIndex = 1;
            // 
            // LBLUserVerify
            // 
            this.LBLUserVerify.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LBLUserVerify.Location = new System.Drawing.Point(3, 283);
            this.LBLUserVerify.Name = "LBLUserVerify";
            this.LBLUserVerify.Size = new System.Drawing.Size(394, 35);
            this.LBLUserVerify.TabIndex = 3;
            this.LBLUserVerify.Text = "Attampt Left 3";
            this.LBLUserVerify.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(49, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 21);
            this.label10.TabIndex = 3;
            this.label10.Text = "Post";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 21);
            this.label1.TabIndex = 3;
            this.label1.Text = "Name";
            // 
            // TxtUserName
            // 
            this.TxtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtUserName.Location = new System.Drawing.Point(121, 69);
            this.TxtUserName.MaxLength = 50;
            this.TxtUserName.Name = "TxtUserName";
            this.TxtUserName.Size = new System.Drawing.Size(231, 28);
            this.TxtUserName.TabIndex = 0;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.BtnQAns);
            this.GroupBox2.Controls.Add(this.label9);
            this.GroupBox2.Controls.Add(this.LBLQAns);
            this.GroupBox2.Controls.Add(this.label5);
            this.GroupBox2.Controls.Add(this.label8);
            this.GroupBox2.Controls.Add(this.label3);
            this.GroupBox2.Controls.Add(this.label7);
            this.GroupBox2.Controls.Add(this.label4);
            this.GroupBox2.Controls.Add(this.label6);
            this.GroupBox2.Controls.Add(this.label2);
            this.GroupBox2.Controls.Add(this.TxtAns4);
            this.GroupBox2.Controls.Add(this.TxtQ4);
            this.GroupBox2.Controls.Add(this.TxtAns2);
            this.GroupBox2.Controls.Add(this.TxtAns3);
            this.GroupBox2.Controls.Add(this.TxtQ2);
            this.GroupBox2.Controls.Add(this.TxtQ3);
            this.GroupBox2.Controls.Add(this.TxtAns1);
            this.GroupBox2.Controls.Add(this.TxtQ1);
            this.GroupBox2.Location = new System.Drawing.Point(488, 47);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(498, 526);
            this.GroupBox2.TabIndex = 1;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Answer Security Questions";
            // 
            // BtnQAns
            // 
            this.BtnQAns.Image = global::DorreLix.Properties.Resources.Login2_32x32;
            this.BtnQAns.Location = new System.Drawing.Point(123, 394);
            this.BtnQAns.Name = "BtnQAns";
            this.BtnQAns.Size = new System.Drawing.Size(250, 70);
            this.BtnQAns.TabIndex = 8;
            this.BtnQAns.Text = "Submit";
            this.BtnQAns.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnQAns.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnQAns.UseVisualStyleBackColor = true;
            this.BtnQAns.Click += new System.EventHandler(this.BtnQAns_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 334);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 21);
            this.label9.TabIndex = 3;
            this.label9.Text = "Ans";
            // 
            // LBLQAns
            // 
            this.LBLQAns.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LBLQAns.Location = new System.Drawing.Point(3, 478);
            this.LBLQAns.Name = "LBLQAns";
            this.LBLQAns.Size = new System.Drawing.Size(492, 45);
            this.LBLQAns.TabIndex = 3;
            this.LBLQAns.Text = "Attampt Left 5";
            this.LBLQAns.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 21);
            this.label5.TabIndex = 3;
            this.label5.Text = "Ans";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 250);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 21);
            this.label8.TabIndex = 3;
            this.label8.Text = "Ans";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 21);
            this.label3.TabIndex = 3;
            this.label3.Text = "Ans";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 292);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 21);
            this.label7.TabIndex = 3;
            this.label7.Text = "Q4.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 21);
            this.label4.TabIndex = 3;
            this.label4.Text = "Q2.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 208);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 21);
            this.label6.TabIndex = 3;
            this.label6.Text = "Q3.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "Q1.";
            // 
            // TxtAns4
            // 
            this.TxtAns4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAns4.Location = new System.Drawing.Point(76, 332);
            this.TxtAns4.MaxLength = 50;
            this.TxtAns4.Name = "TxtAns4";
            this.TxtAns4.Size = new System.Drawing.Size(368, 28);
            this.TxtAns4.TabIndex = 7;
            this.TxtAns4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TxtAns4_MouseClick);
            this.TxtAns4.Enter += new System.EventHandler(this.TxtAns4_Enter);
            // 
            // TxtQ4
            // 
            this.TxtQ4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtQ4.Location = new System.Drawing.Point(76, 290);
            this.TxtQ4.MaxLength = 50;
            this.TxtQ4.Name = "TxtQ4";
            this.TxtQ4.Size = new System.Drawing.Size(368, 28);
            this.TxtQ4.TabIndex = 6;
            // 
            // TxtAns2
            // 
            this.TxtAns2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAns2.Location = new System.Drawing.Point(76, 164);
            this.TxtAns2.MaxLength = 50;
            this.TxtAns2.Name = "TxtAns2";
            this.TxtAns2.Size = new System.Drawing.Size(368, 28);
            this.TxtAns2.TabIndex = 3;
            this.TxtAns2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TxtAns2_MouseClick);
            this.TxtAns2.Enter += new System.EventHandler(this.TxtAns2_Enter);
            // 
            // TxtAns3
            // 
            this.TxtAns3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAns3.Location = new System.Drawing.Point(76, 248);
            this.TxtAns3.MaxLength = 50;
            this.TxtAns3.Name = "TxtAns3";
            this.TxtAns3.Size = new System.Drawing.Size(368, 28);
            this.TxtAns3.TabIndex = 5;
            this.TxtAns3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TxtAns3_MouseClick);
            this.TxtAns3.Enter += new System.EventHandler(this.TxtAns3_Enter);
            // 
            // TxtQ2
            // 
            this.TxtQ2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtQ2.Location = new System.Drawing.Point(76, 122);
            this.TxtQ2.MaxLength = 50;
            this.TxtQ2.Name = "TxtQ2";
            this.TxtQ2.Size = new System.Drawing.Size(368, 28);
            this.TxtQ2.TabIndex = 2;
            // 
            // TxtQ3
            // 
            this.TxtQ3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtQ3.Location = new System.Drawing.Point(76, 206);
            this.TxtQ3.MaxLength = 50;
            this.TxtQ3.Name = "TxtQ3";
            this.TxtQ3.Size = new System.Drawing.Size(368, 28);
            this.TxtQ3.TabIndex = 4;
            // 
            // TxtAns1
            // 
            this.TxtAns1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAns1.Location = new System.Drawing.Point(76, 80);
            this.TxtAns1.MaxLength = 50;
            this.TxtAns1.Name = "TxtAns1";
            this.TxtAns1.Size = new System.Drawing.Size(368, 28);
            this.TxtAns1.TabIndex = 1;
            this.TxtAns1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TxtAns1_MouseClick);
            this.TxtAns1.Enter += new System.EventHandler(this.TxtAns1_Enter);
            // 
            // TxtQ1
            // 
            this.TxtQ1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtQ1.Location = new System.Drawing.Point(76, 38);
            this.TxtQ1.MaxLength = 50;
            this.TxtQ1.Name = "TxtQ1";
            this.TxtQ1.Size = new System.Drawing.Size(368, 28);
            this.TxtQ1.TabIndex = 0;
            // 
            // TxtPassword
            // 
            this.TxtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPassword.Location = new System.Drawing.Point(60, 483);
            this.TxtPassword.MaxLength = 50;
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.Size = new System.Drawing.Size(393, 28);
            this.TxtPassword.TabIndex = 0;
            this.TxtPassword.TabStop = false;
            // 
            // LBLPassword
            // 
            this.LBLPassword.AutoSize = true;
            this.LBLPassword.Location = new System.Drawing.Point(60, 522);
            this.LBLPassword.Name = "LBLPassword";
            this.LBLPassword.Size = new System.Drawing.Size(90, 21);
            this.LBLPassword.TabIndex = 3;
            this.LBLPassword.Text = "Password :-";
            // 
            // TxtPasswordInfo
            // 
            this.TxtPasswordInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtPasswordInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtPasswordInfo.Enabled = false;
            this.TxtPasswordInfo.Location = new System.Drawing.Point(94, 0);
            this.TxtPasswordInfo.Multiline = true;
            this.TxtPasswordInfo.Name = "TxtPasswordInfo";
            this.TxtPasswordInfo.Size = new System.Drawing.Size(299, 80);
            this.TxtPasswordInfo.TabIndex = 6;
            this.TxtPasswordInfo.Text = "Please Copy Your Password Or Save it in any Place, And Now Reset the Password ";
            // 
            // AlertPictureBox
            // 
            this.AlertPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.AlertPictureBox.Image = global::DorreLix.Properties.Resources.Alert1_3D_96x96;
            this.AlertPictureBox.Location = new System.Drawing.Point(0, 0);
            this.AlertPictureBox.Name = "AlertPictureBox";
            this.AlertPictureBox.Size = new System.Drawing.Size(94, 80);
            this.AlertPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.AlertPictureBox.TabIndex = 7;
            this.AlertPictureBox.TabStop = false;
            // 
            // BtnChangePassword
            // 
            this.BtnChangePassword.Image = global::DorreLix.Properties.Resources.Smile;
            this.BtnChangePassword.Location = new System.Drawing.Point(313, 523);
            this.BtnChangePassword.Name = "BtnChangePassword";
            this.BtnChangePassword.Size = new System.Drawing.Size(140, 50);
            this.BtnChangePassword.TabIndex = 5;
            this.BtnChangePassword.TabStop = false;
            this.BtnChangePassword.Text = "Reset";
            this.BtnChangePassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnChangePassword.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnChangePassword.UseVisualStyleBackColor = true;
            this.BtnChangePassword.Click += new System.EventHandler(this.BtnChangePassword_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TxtPasswordInfo);
            this.panel1.Controls.Add(this.AlertPictureBox);
            this.panel1.Location = new System.Drawing.Point(60, 381);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(393, 80);
            this.panel1.TabIndex = 6;
            // 
            // ForgetPassword_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1051, 612);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.BtnChangePassword);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.LBLPassword);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.PanelTop);
            this.Controls.Add(this.TxtPassword);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ForgetPassword_form";
            this.Text = "Forget Password...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ForgetPassword_form_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ForgetPassword_form_FormClosed);
            this.Load += new System.EventHandler(this.ForgetPassword_form_Load);
            this.PanelTop.ResumeLayout(false);
            this.PanelHide.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlertPictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Control_Variable_Declaration
        private global::System.Windows.Forms.Panel PanelTop;
        private global::System.Windows.Forms.Panel PanelHide;
        private global::System.Windows.Forms.Button BtnClose;
        private global::System.Windows.Forms.GroupBox GroupBox1;
        private global::System.Windows.Forms.GroupBox GroupBox2;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.TextBox TxtUserName;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.TextBox TxtAns1;
        private global::System.Windows.Forms.TextBox TxtQ1;
        private global::System.Windows.Forms.Label label9;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.Label label8;
        private global::System.Windows.Forms.Label label7;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.TextBox TxtAns4;
        private global::System.Windows.Forms.TextBox TxtQ4;
        private global::System.Windows.Forms.TextBox TxtAns2;
        private global::System.Windows.Forms.TextBox TxtAns3;
        private global::System.Windows.Forms.TextBox TxtQ2;
        private global::System.Windows.Forms.TextBox TxtQ3;
        private global::System.Windows.Forms.Button BtnUserVerify;
        private global::System.Windows.Forms.ComboBox CmbUserPost;
        private global::System.Windows.Forms.Label LBLUserVerify;
        private global::System.Windows.Forms.Label label10;
        private global::System.Windows.Forms.Button BtnQAns;
        private global::System.Windows.Forms.Label LBLQAns;
        private global::System.Windows.Forms.Button BtnChangePassword;
        private global::System.Windows.Forms.TextBox TxtPassword;
        private global::System.Windows.Forms.Label LBLPassword;
        private TextBox TxtPasswordInfo;
        private PictureBox AlertPictureBox;
        private Panel panel1;
        #endregion
    }
}
