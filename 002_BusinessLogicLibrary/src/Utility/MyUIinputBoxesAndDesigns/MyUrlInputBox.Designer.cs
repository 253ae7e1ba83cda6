using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BusinessLogic_Library.Utility.MyUIinputBoxesAndDesigns
{
    public partial class MyUrlInputBox
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox TxtManualUrlBox;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.ComboBox CmbReloadUrlData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnReload;
        private System.Windows.Forms.Button BtnDelete;
        private System.Windows.Forms.Label label2;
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
            this.TxtManualUrlBox = new System.Windows.Forms.TextBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.CmbReloadUrlData = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnReload = new System.Windows.Forms.Button();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // TxtManualUrlBox
            // 
            this.TxtManualUrlBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtManualUrlBox.Location = new System.Drawing.Point(27, 230);
            this.TxtManualUrlBox.MaxLength = 1000;
            this.TxtManualUrlBox.Name = "TxtManualUrlBox";
            this.TxtManualUrlBox.Size = new System.Drawing.Size(580, 26);
            this.TxtManualUrlBox.TabIndex = 1;

            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(375, 279);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(100, 30);
            this.BtnOK.TabIndex = 2;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(507, 279);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(100, 30);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // CmbReloadUrlData
            // 
            this.CmbReloadUrlData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbReloadUrlData.FormattingEnabled = true;
            this.CmbReloadUrlData.Location = new System.Drawing.Point(27, 60);
            this.CmbReloadUrlData.Name = "CmbReloadUrlData";
            this.CmbReloadUrlData.Size = new System.Drawing.Size(580, 28);
            this.CmbReloadUrlData.TabIndex = 0;
            this.CmbReloadUrlData.SelectedIndexChanged += new System.EventHandler(this.CmbReloadUrlData_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 197);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Enter full URL :";
            // 
            // BtnReload
            // 
            this.BtnReload.Location = new System.Drawing.Point(375, 105);
            this.BtnReload.Name = "BtnReload";
            this.BtnReload.Size = new System.Drawing.Size(100, 30);
            this.BtnReload.TabIndex = 1;
            this.BtnReload.TabStop = false;
            this.BtnReload.Text = "Reload";
            this.BtnReload.UseVisualStyleBackColor = true;
            this.BtnReload.Click += new System.EventHandler(this.BtnReload_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(507, 105);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(100, 30);
            this.BtnDelete.TabIndex = 1;
            this.BtnDelete.TabStop = false;
            this.BtnDelete.Text = "Delete";
            this.BtnDelete.UseVisualStyleBackColor = true;
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);

            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(156, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Select existing URL :";
            // 
            // MyUrlInputBox
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(642, 358);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CmbReloadUrlData);
            this.Controls.Add(this.BtnDelete);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnReload);
            this.Controls.Add(this.BtnOK);

            this.Controls.Add(this.TxtManualUrlBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyUrlInputBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter or Select Website URL";
            this.Load += new System.EventHandler(this.MyUrlInputBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
    /// <summary>
    /// Manages reading, writing, and deleting user-specific URLs using a single JSON file.
    /// </summary>
    public static class UserUrlManager
    {
        private static readonly string UrlsFilePath = "user_urls";

        public static List<string> ReadAll_Urls()
        {
            var urls = LocalJsonStorage.LoadList<string>(UrlsFilePath);
            if (!urls.Contains("https://www.vendorsite.example/home", StringComparer.OrdinalIgnoreCase))
            {
                urls.Add("https://www.vendorsite.example/home");
            }
            return urls;
        }

        public static void Save_Url(string url)
        {
            if (string.IsNullOrWhiteSpace(url)) return;

            var urls = ReadAll_Urls();
            if (!urls.Contains(url, StringComparer.OrdinalIgnoreCase))
            {
                LocalJsonStorage.AddItem(UrlsFilePath, url);
            }
        }

        public static void Delete_Url(string url)
        {
            if (string.IsNullOrWhiteSpace(url)) return;

            var urls = ReadAll_Urls();
            if (urls.Contains(url, StringComparer.OrdinalIgnoreCase))
            {
                LocalJsonStorage.RemoveItem(UrlsFilePath, url);
            }
        }
    }
}
