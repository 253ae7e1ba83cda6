namespace DorreLix.MyFormsScreen.Valnevex
{
    partial class DataBaseConvert_form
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
            this.BtnSelectDatabase = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BtnSelectDatabase
            // 
            this.BtnSelectDatabase.Location = new System.Drawing.Point(145, 254);
            this.BtnSelectDatabase.Name = "BtnSelectDatabase";
            this.BtnSelectDatabase.Size = new System.Drawing.Size(138, 50);
            this.BtnSelectDatabase.TabIndex = 0;
            this.BtnSelectDatabase.Text = "Browse";
            this.BtnSelectDatabase.UseVisualStyleBackColor = true;
            this.BtnSelectDatabase.Click += new System.EventHandler(this.BtnSelectDatabase_Click);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(52, 143);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(771, 33);
            this.textBox1.TabIndex = 1;
            this.textBox1.TabStop = false;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(550, 254);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(138, 50);
            this.BtnUpdate.TabIndex = 1;
            this.BtnUpdate.Text = "Update";
            this.BtnUpdate.UseVisualStyleBackColor = true;
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // DataBaseConvert_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 501);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.BtnUpdate);
            this.Controls.Add(this.BtnSelectDatabase);
            this.Name = "DataBaseConvert_form";
            this.ShowInTaskbar = false;
            this.Text = "Company Update";
            this.Load += new System.EventHandler(this.DataBaseConvert_form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button BtnSelectDatabase;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button BtnUpdate;
    }
}
