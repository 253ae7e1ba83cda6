namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.User
{
    partial class NewUserCreate_form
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
            this.LblTotalRows = new System.Windows.Forms.Label();
            this.BtnClear = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.PaneSpace1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.GroupBoxQuestions = new System.Windows.Forms.GroupBox();
            this.LblUsed = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.TxtName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtPrintName = new System.Windows.Forms.TextBox();
            this.LblPassword = new System.Windows.Forms.Label();
            this.TxtPassword = new System.Windows.Forms.TextBox();
            this.LblPasswordStar = new System.Windows.Forms.Label();
            this.LblCmbUserPost = new System.Windows.Forms.Label();
            this.CmbUserPost = new System.Windows.Forms.ComboBox();
            this.LblCmbUserPostStar = new System.Windows.Forms.Label();
            this.LblActive = new System.Windows.Forms.Label();
            this.ChkIsActive = new System.Windows.Forms.CheckBox();
            this.LblNarration = new System.Windows.Forms.Label();
            this.TxtNarration = new System.Windows.Forms.TextBox();
            this.LblQ1 = new System.Windows.Forms.Label();
            this.TxtQ1 = new System.Windows.Forms.TextBox();
            this.LblAns1 = new System.Windows.Forms.Label();
            this.TxtAns1 = new System.Windows.Forms.TextBox();
            this.LblQ2 = new System.Windows.Forms.Label();
            this.TxtQ2 = new System.Windows.Forms.TextBox();
            this.LblAns2 = new System.Windows.Forms.Label();
            this.TxtAns2 = new System.Windows.Forms.TextBox();
            this.LblQ3 = new System.Windows.Forms.Label();
            this.TxtQ3 = new System.Windows.Forms.TextBox();
            this.LblAns3 = new System.Windows.Forms.Label();
            this.TxtAns3 = new System.Windows.Forms.TextBox();
            this.LblQ4 = new System.Windows.Forms.Label();
            this.TxtQ4 = new System.Windows.Forms.TextBox();
            this.LblAns4 = new System.Windows.Forms.Label();
            this.TxtAns4 = new System.Windows.Forms.TextBox();
            this.PanelButtonsTop.SuspendLayout();
            this.PanelClose.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GroupBoxQuestions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(958, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 800);
            this.PanelThemeRight.TabIndex = 18;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 800);
            this.PanelThemeLeft.TabIndex = 16;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(978, 20);
            this.PanelThemeTop.TabIndex = 17;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 820);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(978, 20);
            this.PanelThemeBottam.TabIndex = 19;
            // 
            // PanelButtonsTop
            // 
            this.PanelButtonsTop.Controls.Add(this.LblText);
            this.PanelButtonsTop.Controls.Add(this.PanelClose);
            this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtonsTop.Location = new System.Drawing.Point(20, 20);
            this.PanelButtonsTop.Name = "PanelButtonsTop";
            this.PanelButtonsTop.Size = new System.Drawing.Size(938, 30);
            this.PanelButtonsTop.TabIndex = 21;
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
            this.PanelButtonsBottam.Controls.Add(this.LblTotalRows);
            this.PanelButtonsBottam.Controls.Add(this.BtnClear);
            this.PanelButtonsBottam.Controls.Add(this.BtnSave);
            this.PanelButtonsBottam.Controls.Add(this.BtnUpdate);
            this.PanelButtonsBottam.Controls.Add(this.BtnDelete);
            this.PanelButtonsBottam.Controls.Add(this.PaneSpace1);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(20, 772);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(938, 48);
            this.PanelButtonsBottam.TabIndex = 22;
            // 
            // LblTotalRows
            // 
            this.LblTotalRows.AutoSize = true;
            this.LblTotalRows.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblTotalRows.Location = new System.Drawing.Point(0, 17);
            this.LblTotalRows.Name = "LblTotalRows";
            this.LblTotalRows.Size = new System.Drawing.Size(44, 21);
            this.LblTotalRows.TabIndex = 4;
            this.LblTotalRows.Text = "Total";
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
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.TxtName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.TxtPrintName);
            this.groupBox1.Controls.Add(this.LblPassword);
            this.groupBox1.Controls.Add(this.TxtPassword);
            this.groupBox1.Controls.Add(this.LblPasswordStar);
            this.groupBox1.Controls.Add(this.LblCmbUserPost);
            this.groupBox1.Controls.Add(this.CmbUserPost);
            this.groupBox1.Controls.Add(this.LblCmbUserPostStar);
            this.groupBox1.Controls.Add(this.LblActive);
            this.groupBox1.Controls.Add(this.ChkIsActive);
            this.groupBox1.Controls.Add(this.LblNarration);
            this.groupBox1.Controls.Add(this.TxtNarration);
            this.groupBox1.Controls.Add(this.LblUsed);
            this.groupBox1.Location = new System.Drawing.Point(49, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(880, 320);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "User Detail";
            // 
            // GroupBoxQuestions
            // 
            this.GroupBoxQuestions.Controls.Add(this.LblQ1);
            this.GroupBoxQuestions.Controls.Add(this.TxtQ1);
            this.GroupBoxQuestions.Controls.Add(this.LblAns1);
            this.GroupBoxQuestions.Controls.Add(this.TxtAns1);
            this.GroupBoxQuestions.Controls.Add(this.LblQ2);
            this.GroupBoxQuestions.Controls.Add(this.TxtQ2);
            this.GroupBoxQuestions.Controls.Add(this.LblAns2);
            this.GroupBoxQuestions.Controls.Add(this.TxtAns2);
            this.GroupBoxQuestions.Controls.Add(this.LblQ3);
            this.GroupBoxQuestions.Controls.Add(this.TxtQ3);
            this.GroupBoxQuestions.Controls.Add(this.LblAns3);
            this.GroupBoxQuestions.Controls.Add(this.TxtAns3);
            this.GroupBoxQuestions.Controls.Add(this.LblQ4);
            this.GroupBoxQuestions.Controls.Add(this.TxtQ4);
            this.GroupBoxQuestions.Controls.Add(this.LblAns4);
            this.GroupBoxQuestions.Controls.Add(this.TxtAns4);
            this.GroupBoxQuestions.Location = new System.Drawing.Point(49, 390);
            this.GroupBoxQuestions.Name = "GroupBoxQuestions";
            this.GroupBoxQuestions.Size = new System.Drawing.Size(880, 220);
            this.GroupBoxQuestions.TabIndex = 1;
            this.GroupBoxQuestions.TabStop = false;
            this.GroupBoxQuestions.Text = "Password Recovery Questions";
            // 
            // LblUsed
            // 
            this.LblUsed.AutoSize = true;
            this.LblUsed.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LblUsed.Font = new System.Drawing.Font("Microsoft Tai Le", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUsed.Location = new System.Drawing.Point(3, 299);
            this.LblUsed.Name = "LblUsed";
            this.LblUsed.Size = new System.Drawing.Size(39, 18);
            this.LblUsed.TabIndex = 0;
            this.LblUsed.Text = "Used";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "User Name";
            // 
            // TxtName
            // 
            this.TxtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtName.Location = new System.Drawing.Point(170, 36);
            this.TxtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtName.Name = "TxtName";
            this.TxtName.Size = new System.Drawing.Size(280, 31);
            this.TxtName.TabIndex = 1;
            this.TxtName.Leave += new System.EventHandler(this.TxtName_Leave);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(455, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "*";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "Print Name";
            // 
            // TxtPrintName
            // 
            this.TxtPrintName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPrintName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPrintName.Location = new System.Drawing.Point(170, 81);
            this.TxtPrintName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtPrintName.Name = "TxtPrintName";
            this.TxtPrintName.Size = new System.Drawing.Size(280, 31);
            this.TxtPrintName.TabIndex = 2;
            // 
            // LblPassword
            // 
            this.LblPassword.AutoSize = true;
            this.LblPassword.Location = new System.Drawing.Point(20, 130);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Size = new System.Drawing.Size(120, 21);
            this.LblPassword.TabIndex = 0;
            this.LblPassword.Text = "Password";
            // 
            // TxtPassword
            // 
            this.TxtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtPassword.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPassword.Location = new System.Drawing.Point(170, 126);
            this.TxtPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.Size = new System.Drawing.Size(280, 31);
            this.TxtPassword.TabIndex = 3;
            // 
            // LblPasswordStar
            // 
            this.LblPasswordStar.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPasswordStar.ForeColor = System.Drawing.Color.Red;
            this.LblPasswordStar.Location = new System.Drawing.Point(455, 130);
            this.LblPasswordStar.Name = "LblPasswordStar";
            this.LblPasswordStar.Size = new System.Drawing.Size(25, 25);
            this.LblPasswordStar.TabIndex = 0;
            this.LblPasswordStar.Text = "*";
            this.LblPasswordStar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblCmbUserPost
            // 
            this.LblCmbUserPost.AutoSize = true;
            this.LblCmbUserPost.Location = new System.Drawing.Point(20, 175);
            this.LblCmbUserPost.Name = "LblCmbUserPost";
            this.LblCmbUserPost.Size = new System.Drawing.Size(120, 21);
            this.LblCmbUserPost.TabIndex = 0;
            this.LblCmbUserPost.Text = "User Post";
            // 
            // CmbUserPost
            // 
            this.CmbUserPost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUserPost.FormattingEnabled = true;
            this.CmbUserPost.Location = new System.Drawing.Point(170, 171);
            this.CmbUserPost.Name = "CmbUserPost";
            this.CmbUserPost.Size = new System.Drawing.Size(280, 29);
            this.CmbUserPost.TabIndex = 4;
            // 
            // LblCmbUserPostStar
            // 
            this.LblCmbUserPostStar.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCmbUserPostStar.ForeColor = System.Drawing.Color.Red;
            this.LblCmbUserPostStar.Location = new System.Drawing.Point(455, 175);
            this.LblCmbUserPostStar.Name = "LblCmbUserPostStar";
            this.LblCmbUserPostStar.Size = new System.Drawing.Size(25, 25);
            this.LblCmbUserPostStar.TabIndex = 0;
            this.LblCmbUserPostStar.Text = "*";
            this.LblCmbUserPostStar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblActive
            // 
            this.LblActive.AutoSize = true;
            this.LblActive.Location = new System.Drawing.Point(20, 220);
            this.LblActive.Name = "LblActive";
            this.LblActive.Size = new System.Drawing.Size(120, 21);
            this.LblActive.TabIndex = 0;
            this.LblActive.Text = "Active";
            // 
            // ChkIsActive
            // 
            this.ChkIsActive.AutoSize = true;
            this.ChkIsActive.Location = new System.Drawing.Point(170, 220);
            this.ChkIsActive.Name = "ChkIsActive";
            this.ChkIsActive.Size = new System.Drawing.Size(22, 21);
            this.ChkIsActive.TabIndex = 5;
            this.ChkIsActive.UseVisualStyleBackColor = true;
            // 
            // LblNarration
            // 
            this.LblNarration.AutoSize = true;
            this.LblNarration.Location = new System.Drawing.Point(20, 265);
            this.LblNarration.Name = "LblNarration";
            this.LblNarration.Size = new System.Drawing.Size(120, 21);
            this.LblNarration.TabIndex = 0;
            this.LblNarration.Text = "Narration";
            // 
            // TxtNarration
            // 
            this.TxtNarration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtNarration.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtNarration.Location = new System.Drawing.Point(170, 261);
            this.TxtNarration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtNarration.Name = "TxtNarration";
            this.TxtNarration.Size = new System.Drawing.Size(670, 31);
            this.TxtNarration.TabIndex = 6;
            // 
            // LblQ1
            // 
            this.LblQ1.AutoSize = true;
            this.LblQ1.Location = new System.Drawing.Point(20, 40);
            this.LblQ1.Name = "LblQ1";
            this.LblQ1.Size = new System.Drawing.Size(120, 21);
            this.LblQ1.TabIndex = 0;
            this.LblQ1.Text = "Question 1";
            // 
            // TxtQ1
            // 
            this.TxtQ1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtQ1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtQ1.Location = new System.Drawing.Point(170, 36);
            this.TxtQ1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtQ1.Name = "TxtQ1";
            this.TxtQ1.Size = new System.Drawing.Size(300, 31);
            this.TxtQ1.TabIndex = 7;
            // 
            // LblAns1
            // 
            this.LblAns1.AutoSize = true;
            this.LblAns1.Location = new System.Drawing.Point(490, 40);
            this.LblAns1.Name = "LblAns1";
            this.LblAns1.Size = new System.Drawing.Size(120, 21);
            this.LblAns1.TabIndex = 0;
            this.LblAns1.Text = "Answer";
            // 
            // TxtAns1
            // 
            this.TxtAns1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAns1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAns1.Location = new System.Drawing.Point(570, 36);
            this.TxtAns1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtAns1.Name = "TxtAns1";
            this.TxtAns1.Size = new System.Drawing.Size(270, 31);
            this.TxtAns1.TabIndex = 8;
            // 
            // LblQ2
            // 
            this.LblQ2.AutoSize = true;
            this.LblQ2.Location = new System.Drawing.Point(20, 85);
            this.LblQ2.Name = "LblQ2";
            this.LblQ2.Size = new System.Drawing.Size(120, 21);
            this.LblQ2.TabIndex = 0;
            this.LblQ2.Text = "Question 2";
            // 
            // TxtQ2
            // 
            this.TxtQ2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtQ2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtQ2.Location = new System.Drawing.Point(170, 81);
            this.TxtQ2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtQ2.Name = "TxtQ2";
            this.TxtQ2.Size = new System.Drawing.Size(300, 31);
            this.TxtQ2.TabIndex = 9;
            // 
            // LblAns2
            // 
            this.LblAns2.AutoSize = true;
            this.LblAns2.Location = new System.Drawing.Point(490, 85);
            this.LblAns2.Name = "LblAns2";
            this.LblAns2.Size = new System.Drawing.Size(120, 21);
            this.LblAns2.TabIndex = 0;
            this.LblAns2.Text = "Answer";
            // 
            // TxtAns2
            // 
            this.TxtAns2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAns2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAns2.Location = new System.Drawing.Point(570, 81);
            this.TxtAns2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtAns2.Name = "TxtAns2";
            this.TxtAns2.Size = new System.Drawing.Size(270, 31);
            this.TxtAns2.TabIndex = 10;
            // 
            // LblQ3
            // 
            this.LblQ3.AutoSize = true;
            this.LblQ3.Location = new System.Drawing.Point(20, 130);
            this.LblQ3.Name = "LblQ3";
            this.LblQ3.Size = new System.Drawing.Size(120, 21);
            this.LblQ3.TabIndex = 0;
            this.LblQ3.Text = "Question 3";
            // 
            // TxtQ3
            // 
            this.TxtQ3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtQ3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtQ3.Location = new System.Drawing.Point(170, 126);
            this.TxtQ3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtQ3.Name = "TxtQ3";
            this.TxtQ3.Size = new System.Drawing.Size(300, 31);
            this.TxtQ3.TabIndex = 11;
            // 
            // LblAns3
            // 
            this.LblAns3.AutoSize = true;
            this.LblAns3.Location = new System.Drawing.Point(490, 130);
            this.LblAns3.Name = "LblAns3";
            this.LblAns3.Size = new System.Drawing.Size(120, 21);
            this.LblAns3.TabIndex = 0;
            this.LblAns3.Text = "Answer";
            // 
            // TxtAns3
            // 
            this.TxtAns3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAns3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAns3.Location = new System.Drawing.Point(570, 126);
            this.TxtAns3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtAns3.Name = "TxtAns3";
            this.TxtAns3.Size = new System.Drawing.Size(270, 31);
            this.TxtAns3.TabIndex = 12;
            // 
            // LblQ4
            // 
            this.LblQ4.AutoSize = true;
            this.LblQ4.Location = new System.Drawing.Point(20, 175);
            this.LblQ4.Name = "LblQ4";
            this.LblQ4.Size = new System.Drawing.Size(120, 21);
            this.LblQ4.TabIndex = 0;
            this.LblQ4.Text = "Question 4";
            // 
            // TxtQ4
            // 
            this.TxtQ4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtQ4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtQ4.Location = new System.Drawing.Point(170, 171);
            this.TxtQ4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtQ4.Name = "TxtQ4";
            this.TxtQ4.Size = new System.Drawing.Size(300, 31);
            this.TxtQ4.TabIndex = 13;
            // 
            // LblAns4
            // 
            this.LblAns4.AutoSize = true;
            this.LblAns4.Location = new System.Drawing.Point(490, 175);
            this.LblAns4.Name = "LblAns4";
            this.LblAns4.Size = new System.Drawing.Size(120, 21);
            this.LblAns4.TabIndex = 0;
            this.LblAns4.Text = "Answer";
            // 
            // TxtAns4
            // 
            this.TxtAns4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtAns4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAns4.Location = new System.Drawing.Point(570, 171);
            this.TxtAns4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtAns4.Name = "TxtAns4";
            this.TxtAns4.Size = new System.Drawing.Size(270, 31);
            this.TxtAns4.TabIndex = 14;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.RightToLeft = true;
            // 
            // NewUserCreate_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(978, 840);
            this.Controls.Add(this.GroupBoxQuestions);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PanelButtonsTop);
            this.Controls.Add(this.PanelButtonsBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "NewUserCreate_form";
            this.Text = "Create New User";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewUserCreate_form_FormClosing);
            this.Load += new System.EventHandler(this.NewUserCreate_form_Load);
            this.PanelButtonsTop.ResumeLayout(false);
            this.PanelButtonsTop.PerformLayout();
            this.PanelClose.ResumeLayout(false);
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelButtonsBottam.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GroupBoxQuestions.ResumeLayout(false);
            this.GroupBoxQuestions.PerformLayout();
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
        private System.Windows.Forms.Label LblTotalRows;
        private System.Windows.Forms.Button BtnClear;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Button BtnUpdate;
        private System.Windows.Forms.Button BtnDelete;
        private System.Windows.Forms.Panel PaneSpace1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox GroupBoxQuestions;
        private System.Windows.Forms.Label LblUsed;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TxtPrintName;
        private System.Windows.Forms.Label LblPassword;
        private System.Windows.Forms.TextBox TxtPassword;
        private System.Windows.Forms.Label LblPasswordStar;
        private System.Windows.Forms.Label LblCmbUserPost;
        private System.Windows.Forms.ComboBox CmbUserPost;
        private System.Windows.Forms.Label LblCmbUserPostStar;
        private System.Windows.Forms.Label LblActive;
        private System.Windows.Forms.CheckBox ChkIsActive;
        private System.Windows.Forms.Label LblNarration;
        private System.Windows.Forms.TextBox TxtNarration;
        private System.Windows.Forms.Label LblQ1;
        private System.Windows.Forms.TextBox TxtQ1;
        private System.Windows.Forms.Label LblAns1;
        private System.Windows.Forms.TextBox TxtAns1;
        private System.Windows.Forms.Label LblQ2;
        private System.Windows.Forms.TextBox TxtQ2;
        private System.Windows.Forms.Label LblAns2;
        private System.Windows.Forms.TextBox TxtAns2;
        private System.Windows.Forms.Label LblQ3;
        private System.Windows.Forms.TextBox TxtQ3;
        private System.Windows.Forms.Label LblAns3;
        private System.Windows.Forms.TextBox TxtAns3;
        private System.Windows.Forms.Label LblQ4;
        private System.Windows.Forms.TextBox TxtQ4;
        private System.Windows.Forms.Label LblAns4;
        private System.Windows.Forms.TextBox TxtAns4;
    }
}
