/*
 * Shows and edits two yes/no options for adding a contra voucher: whether the date field is a tab
 * stop and whether the date resets automatically after a voucher is saved. On load it colours the
 * theme border panels, lays out the controls, and then fills both combo boxes from the current UI
 * settings. Saving writes the choices back to those settings and raises the add-new form's changed
 * flag. If user configuration saving is enabled it also stores them as two numbered rows through
 * the configuration service, then closes the dialog.
 */
using DorreLix.BasicUtility;
using DorreLix.Properties;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using UI_ContraVoucherAddNew = BusinessLogic_Library.Utility.UI_Settings.UI_ContraVoucherAddNew;

namespace DorreLix.MyFormsScreen.Vouchers.Contra
{
    public class Contra_formConfigration : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteConfigration
    {
        private IContainer components;

        private TableLayoutPanel tableLayoutPanel1;

        private Label label11;

        private Label LblCmbGroupBoxCursorStop;

        /// <summary>
        /// Items are "Yes" then "No", so index 0 means true and index 1 means false for both combo
        /// boxes.
        /// </summary>
        private ComboBox CmbTabStopOnDate;

        private Panel PanelCenterMain;

        private Panel PanelTabellayoutValuesMain;

        private Panel PanelTopSpace;

        private Panel PanelLeftSpace;

        private Button BtnDefaultValues;

        private Button BtnSave;

        private Button BtnClose;

        private Panel PanelButtonsBottam;

        private Panel PanelBackMain3D;

        private Panel PanelTopConfigration;

        private Label LblTextConfigration;

        private PictureBox PictureBoxSettings;

        private Panel PanelThemeLeft;

        private Panel PanelThemeTop;

        private Panel PanelThemeBottam;

        private Panel PanelThemeRight;

        private Label label1;

        private Label label22;

        private ComboBox CmbResetDateAutomatically;

        /// <summary>
        /// Reads the stored settings and selects the matching item. It runs at load and from the
        /// Default button, so Default restores the values currently held in settings and drops any
        /// unsaved combo changes. The round trip holds only while YEsNoEnumValues.Yes has
        /// underlying value 0 and No has 1, because saving treats index 0 as true.
        /// </summary>
        private void SetDefaultValues()
        {
            try
            {
                if (UI_ContraVoucherAddNew.IsTabStop_OnDateTime())
                {
                    CmbTabStopOnDate.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbTabStopOnDate.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                if (UI_ContraVoucherAddNew.IsResetAutomatically_DateTime())
                {
                    CmbResetDateAutomatically.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbResetDateAutomatically.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                // Puts the cursor on the first option, so Enter and Ctrl+Down move on from there.
                CmbTabStopOnDate.Select();
                CmbTabStopOnDate.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Being async void, the method is not awaited by the click handler or the Ctrl+S handler.
        /// Exceptions before or after the await land in this catch. The flag is raised before
        /// anything else, so it stays set even if a later step throws.
        /// </summary>
        private async void SaveConfigrationValues()
        {
            try
            {
                ContraVoucherAddNew_form.IsConfigrationChanged = true;
                // Index 0 ("Yes") gives true; any other index gives false, including -1 when
                // nothing is selected.
                bool iSTabStop = ((CmbTabStopOnDate.SelectedIndex == 0 ? true : false) ? true : false);
                bool isResertAutomatically = ((CmbResetDateAutomatically.SelectedIndex == 0 ? true : false) ? true : false);
                UI_ContraVoucherAddNew.Set_TabStop_OnDateTime(iSTabStop);
                UI_ContraVoucherAddNew.Set_ResetAutomatically_DateTime(isResertAutomatically);
                // The in-memory settings are already updated at this point; the database write
                // happens only when this check passes.
                if (LogginInformation.IsUserConfigurationSettingsSave())
                {
                    int formId = (int)AllTablesNameEnum.Configration_ContraVoucherAddNew;
                    // Each row is keyed by the form id plus a fixed ordinal: 1 for the tab-stop
                    // flag and 2 for the reset flag. The loader of these rows depends on that
                    // numbering.
                    List<ConfigrationsSettings_D> list = new List<ConfigrationsSettings_D>
                    {
                        ConfigrationSettings_Service.GetUpdateData(formId, 1, "", iSTabStop, 0, 0m, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(formId, 2, "", isResertAutomatically, 0, 0m, "", 0)
                    };
                    await ConfigrationSettings_Service.InsertAsync(formId, list);
                }
                // Reached only when nothing above threw; on an exception the message is shown and
                // the dialog stays open.
                Closefunction();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void SetStartingPositions()
        {
            try
            {
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;
                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                LblTextConfigration.Text = UsersUISettings_BAL.Cofiguration_Label_Text;
                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;
                // The designer sets DialogResult.Cancel, which would end a modal dialog on its
                // own. Setting None makes closing go only through Closefunction, including Escape
                // via CancelButton.
                BtnClose.TabStop = false;
                BtnClose.DialogResult = DialogResult.None;
                LblTextConfigration.Dock = DockStyle.Fill;
                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;
                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BringToFront();
                tableLayoutPanel1.Dock = DockStyle.Fill;
                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;
                foreach (Control control in tableLayoutPanel1.Controls)
                {
                    // The exact type check skips controls derived from Label.
                    if (control.GetType() == typeof(Label))
                    {
                        Label label = control as Label;
                        if (label != null)
                        {
                            label.Dock = DockStyle.Fill;
                            label.AutoSize = false;
                            label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        }
                    }
                    // Tab order follows grid rows: CmbTabStopOnDate (row 1) gets 1 and
                    // CmbResetDateAutomatically (row 2) gets 2. Labels in the same row share that
                    // index.
                    control.TabIndex = tableLayoutPanel1.GetRow(control);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The values panel is hidden while theme, layout and values are applied in that order,
        /// then shown in one step.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                PanelCenterMain.Visible = false;
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                SetStartingPositions();
                SetDefaultValues();
                PanelCenterMain.Visible = true;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void Closefunction()
        {
            try
            {
                base.Close();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Each shortcut acts only when its button is visible and enabled; otherwise the key falls
        /// through to base.ProcessCmdKey at the end. Ctrl+S calls the save routine directly rather
        /// than clicking Save.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.S | Keys.Control))
            {
                if (this.BtnSave.Visible && this.BtnSave.Enabled)
                {
                    this.SaveConfigrationValues();
                    return true;
                }
            }
            else if (keyData == (Keys.D | Keys.Control))
            {
                if (this.BtnDefaultValues.Visible && this.BtnDefaultValues.Enabled)
                {
                    this.BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                // Ctrl+C and Ctrl+R do the same as Ctrl+D and reload the values from settings.
                if (this.BtnDefaultValues.Visible && this.BtnDefaultValues.Enabled)
                {
                    this.BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.R | Keys.Control))
            {
                if (this.BtnDefaultValues.Visible && this.BtnDefaultValues.Enabled)
                {
                    this.BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Left | Keys.Control))
            {
                // The final true arguments let focus wrap from the first control to the last, and
                // Ctrl+Down below wraps the other way.
                base.SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Down | Keys.Control))
            {
                base.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == Keys.Return)
            {
                // Returning false leaves Enter to a focused button so it is pressed as usual. On
                // any other control, Enter moves focus forward like Tab.
                if (this.ActiveControl is Button)
                {
                    return false;
                }
                base.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public Contra_formConfigration()
        {
            this.InitializeComponent();
        }

        private void Contra_formConfigration_Load(object sender, EventArgs e)
        {
            this.FormLoadFunction();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Closefunction();
        }

        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            this.SetDefaultValues();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            this.SaveConfigrationValues();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid has five columns (45 px margin, stretching label, 45 px colon, 200 px combo, 45
        /// px margin) and four 45 px rows. Rows 0 and 3 stay empty as spacing, and row numbers feed
        /// the tab order set at load.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbResetDateAutomatically = new System.Windows.Forms.ComboBox();
            this.CmbTabStopOnDate = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.LblCmbGroupBoxCursorStop = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.PanelTabellayoutValuesMain = new System.Windows.Forms.Panel();
            this.PanelTopSpace = new System.Windows.Forms.Panel();
            this.PanelLeftSpace = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.BtnDefaultValues = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.PanelBackMain3D = new System.Windows.Forms.Panel();
            this.PanelTopConfigration = new System.Windows.Forms.Panel();
            this.LblTextConfigration = new System.Windows.Forms.Label();
            this.PictureBoxSettings = new System.Windows.Forms.PictureBox();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.PanelCenterMain.SuspendLayout();
            this.PanelTabellayoutValuesMain.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            this.PanelBackMain3D.SuspendLayout();
            this.PanelTopConfigration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.CmbResetDateAutomatically, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.CmbTabStopOnDate, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label22, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.LblCmbGroupBoxCursorStop, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(945, 189);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(658, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 21);
            this.label1.TabIndex = 27;
            this.label1.Text = ":";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbResetDateAutomatically
            // 
            this.CmbResetDateAutomatically.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbResetDateAutomatically.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbResetDateAutomatically.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbResetDateAutomatically.FormattingEnabled = true;
            this.CmbResetDateAutomatically.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbResetDateAutomatically.Location = new System.Drawing.Point(703, 93);
            this.CmbResetDateAutomatically.Name = "CmbResetDateAutomatically";
            this.CmbResetDateAutomatically.Size = new System.Drawing.Size(121, 29);
            this.CmbResetDateAutomatically.TabIndex = 41;
            // 
            // CmbTabStopOnDate
            // 
            this.CmbTabStopOnDate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbTabStopOnDate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbTabStopOnDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbTabStopOnDate.FormattingEnabled = true;
            this.CmbTabStopOnDate.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbTabStopOnDate.Location = new System.Drawing.Point(703, 48);
            this.CmbTabStopOnDate.Name = "CmbTabStopOnDate";
            this.CmbTabStopOnDate.Size = new System.Drawing.Size(121, 29);
            this.CmbTabStopOnDate.TabIndex = 0;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(48, 90);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(536, 21);
            this.label22.TabIndex = 40;
            this.label22.Text = "Reset (Date) Automatically When New Voucher Saved (On the Current Date)";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCmbGroupBoxCursorStop
            // 
            this.LblCmbGroupBoxCursorStop.AutoSize = true;
            this.LblCmbGroupBoxCursorStop.Location = new System.Drawing.Point(48, 45);
            this.LblCmbGroupBoxCursorStop.Name = "LblCmbGroupBoxCursorStop";
            this.LblCmbGroupBoxCursorStop.Size = new System.Drawing.Size(132, 21);
            this.LblCmbGroupBoxCursorStop.TabIndex = 32;
            this.LblCmbGroupBoxCursorStop.Text = "Tab Stop On Date";
            this.LblCmbGroupBoxCursorStop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(658, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 21);
            this.label11.TabIndex = 27;
            this.label11.Text = ":";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.AutoScroll = true;
            this.PanelCenterMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelCenterMain.Controls.Add(this.PanelTabellayoutValuesMain);
            this.PanelCenterMain.Controls.Add(this.PanelTopSpace);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelCenterMain.Location = new System.Drawing.Point(42, 40);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1124, 379);
            this.PanelCenterMain.TabIndex = 32;
            // 
            // PanelTabellayoutValuesMain
            // 
            this.PanelTabellayoutValuesMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelTabellayoutValuesMain.Controls.Add(this.tableLayoutPanel1);
            this.PanelTabellayoutValuesMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTabellayoutValuesMain.Location = new System.Drawing.Point(0, 36);
            this.PanelTabellayoutValuesMain.Name = "PanelTabellayoutValuesMain";
            this.PanelTabellayoutValuesMain.Size = new System.Drawing.Size(1122, 191);
            this.PanelTabellayoutValuesMain.TabIndex = 0;
            // 
            // PanelTopSpace
            // 
            this.PanelTopSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopSpace.Location = new System.Drawing.Point(0, 0);
            this.PanelTopSpace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PanelTopSpace.Name = "PanelTopSpace";
            this.PanelTopSpace.Size = new System.Drawing.Size(1122, 36);
            this.PanelTopSpace.TabIndex = 24;
            // 
            // PanelLeftSpace
            // 
            this.PanelLeftSpace.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelLeftSpace.Location = new System.Drawing.Point(0, 0);
            this.PanelLeftSpace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PanelLeftSpace.Name = "PanelLeftSpace";
            this.PanelLeftSpace.Size = new System.Drawing.Size(42, 535);
            this.PanelLeftSpace.TabIndex = 26;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClose.FlatAppearance.BorderSize = 0;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClose.Location = new System.Drawing.Point(1084, 0);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(40, 40);
            this.BtnClose.TabIndex = 0;
            this.BtnClose.TabStop = false;
            this.BtnClose.Text = "X";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // PanelButtonsBottam
            // 
            this.PanelButtonsBottam.Controls.Add(this.BtnDefaultValues);
            this.PanelButtonsBottam.Controls.Add(this.BtnSave);
            this.PanelButtonsBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonsBottam.Location = new System.Drawing.Point(42, 495);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1124, 40);
            this.PanelButtonsBottam.TabIndex = 34;
            this.PanelButtonsBottam.TabStop = true;
            // 
            // BtnDefaultValues
            // 
            this.BtnDefaultValues.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnDefaultValues.FlatAppearance.BorderSize = 0;
            this.BtnDefaultValues.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnDefaultValues.Location = new System.Drawing.Point(884, 0);
            this.BtnDefaultValues.Name = "BtnDefaultValues";
            this.BtnDefaultValues.Size = new System.Drawing.Size(120, 40);
            this.BtnDefaultValues.TabIndex = 0;
            this.BtnDefaultValues.TabStop = false;
            this.BtnDefaultValues.Text = " Default";
            this.BtnDefaultValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnDefaultValues.UseVisualStyleBackColor = true;
            this.BtnDefaultValues.Click += new System.EventHandler(this.BtnDefaultValues_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSave.FlatAppearance.BorderSize = 0;
            this.BtnSave.Image = global::DorreLix.Properties.Resources.Database2_16x16;
            this.BtnSave.Location = new System.Drawing.Point(1004, 0);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(120, 40);
            this.BtnSave.TabIndex = 1;
            this.BtnSave.Text = " Save";
            this.BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // PanelBackMain3D
            // 
            this.PanelBackMain3D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelBackMain3D.Controls.Add(this.PanelCenterMain);
            this.PanelBackMain3D.Controls.Add(this.PanelButtonsBottam);
            this.PanelBackMain3D.Controls.Add(this.PanelTopConfigration);
            this.PanelBackMain3D.Controls.Add(this.PanelLeftSpace);
            this.PanelBackMain3D.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelBackMain3D.Location = new System.Drawing.Point(20, 20);
            this.PanelBackMain3D.Name = "PanelBackMain3D";
            this.PanelBackMain3D.Size = new System.Drawing.Size(1168, 537);
            this.PanelBackMain3D.TabIndex = 39;
            // 
            // PanelTopConfigration
            // 
            this.PanelTopConfigration.Controls.Add(this.BtnClose);
            this.PanelTopConfigration.Controls.Add(this.LblTextConfigration);
            this.PanelTopConfigration.Controls.Add(this.PictureBoxSettings);
            this.PanelTopConfigration.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopConfigration.Location = new System.Drawing.Point(42, 0);
            this.PanelTopConfigration.Name = "PanelTopConfigration";
            this.PanelTopConfigration.Size = new System.Drawing.Size(1124, 40);
            this.PanelTopConfigration.TabIndex = 33;
            // 
            // LblTextConfigration
            // 
            this.LblTextConfigration.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblTextConfigration.Location = new System.Drawing.Point(40, 0);
            this.LblTextConfigration.Name = "LblTextConfigration";
            this.LblTextConfigration.Size = new System.Drawing.Size(743, 40);
            this.LblTextConfigration.TabIndex = 1;
            this.LblTextConfigration.Text = "Configuration...";
            this.LblTextConfigration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PictureBoxSettings
            // 
            this.PictureBoxSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.PictureBoxSettings.Image = global::DorreLix.Properties.Resources.Settings_24x24;
            this.PictureBoxSettings.Location = new System.Drawing.Point(0, 0);
            this.PictureBoxSettings.Name = "PictureBoxSettings";
            this.PictureBoxSettings.Size = new System.Drawing.Size(40, 40);
            this.PictureBoxSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBoxSettings.TabIndex = 0;
            this.PictureBoxSettings.TabStop = false;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 604);
            this.PanelThemeLeft.TabIndex = 35;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1188, 20);
            this.PanelThemeTop.TabIndex = 36;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 624);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1188, 20);
            this.PanelThemeBottam.TabIndex = 38;
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1188, 0);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 644);
            this.PanelThemeRight.TabIndex = 37;
            // 
            // Contra_formConfigration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1208, 644);
            this.Controls.Add(this.PanelBackMain3D);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Name = "Contra_formConfigration";
            this.Text = " Configuration...";
            this.Load += new System.EventHandler(this.Contra_formConfigration_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.PanelCenterMain.ResumeLayout(false);
            this.PanelTabellayoutValuesMain.ResumeLayout(false);
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelBackMain3D.ResumeLayout(false);
            this.PanelTopConfigration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettings)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
