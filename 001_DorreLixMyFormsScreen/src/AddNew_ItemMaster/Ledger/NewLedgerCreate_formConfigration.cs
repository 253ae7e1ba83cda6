/*
 * Shows and edits three settings for creating new ledgers: Caps Lock on the name field, resetting
 * the group box after a save, and a default account group. On load, FormLoadFunction hides the
 * centre panel and applies theme colours. It then binds the group combo to
 * LogginInformation.AcGroupforLedgerList, adjusts the layout and copies the current
 * UI_Settings.UI_LedgersAddNew values into the combos. The group list must be loaded before those
 * values are read, or the stored group ID cannot be matched. Saving writes the choices back to
 * UI_Settings and, when enabled, stores them through ConfigrationSettings_Service before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using BusinessLogic_Library;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.AllBasicsTablesData;
using System.Drawing;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger
{
    public class NewLedgerCreate_formConfigration : TempleteConfigration
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel PanelTopSpace;
        private System.Windows.Forms.Panel PanelLeftSpace;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Panel PanelButtonsBottam;
        private System.Windows.Forms.Button BtnDefaultValues;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Panel PanelCenterMain;
        private System.Windows.Forms.Panel PanelBackMain3D;
        private System.Windows.Forms.Panel PanelTopConfigration;
        private System.Windows.Forms.Label LblTextConfigration;
        private System.Windows.Forms.PictureBox PictureBoxSettings;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox CmbAutoCapsLockOntheName;
        private Label label2;
        private Label label3;
        private ComboBox CmbResetGroupBox;
        private Label label4;
        private Label label5;
        private ComboBox CmbGroup;

        /// <summary>
        /// Copies the values currently held in UI_Settings into the combos, so the Default button
        /// discards unsaved edits. The Yes/No combos list "Yes" at index 0 and "No" at index 1, and
        /// SaveConfigrationValues reads index 0 as true. The enum's underlying value, returned by
        /// GetHashCode, must therefore be 0 for Yes.
        /// </summary>
        private void SetDefaultValues()
        {
            try
            {
                if (UI_Settings.UI_LedgersAddNew.IsAutoCapsLockOn_theName())
                {
                    CmbAutoCapsLockOntheName.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbAutoCapsLockOntheName.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }

                if (UI_Settings.UI_LedgersAddNew.IsResetAcGroup())
                {
                    CmbResetGroupBox.SelectedIndex = YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbResetGroupBox.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }

                // A stored ID that is zero, negative or not in the bound list leaves no group
                // selected, and a later save stores 0.
                if(ISAcGroupforLedgerID_inComboBox( UI_Settings.UI_LedgersAddNew.GetDefaultLedgerAcGroupID()))
                {
                    CmbGroup.SelectedValue = UI_Settings.UI_LedgersAddNew.GetDefaultLedgerAcGroupID();
                }
                else
                {
                    CmbGroup.SelectedIndex = -1;
                }

               

                // Puts focus on the first setting so Enter and Ctrl+Down navigation starts from
                // the top row.
                CmbAutoCapsLockOntheName.Select();
                CmbAutoCapsLockOntheName.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Sets the change flag first, so it stays true even if a later step throws. Index 0
        /// ("Yes") maps to true and any other index to false; for example, picking "No" at index 1
        /// stores false. No group selected stores ID 0. The in-memory settings are always updated,
        /// but they are persisted only when LogginInformation allows it. Because the method is
        /// async void, callers return at once, and the form closes only after the insert completes.
        /// </summary>
        private async void  SaveConfigrationValues()
        {
            try
            {
                NewLedgerCreate_form.IsConfigrationChanged = true;
                bool AutoCapsLockOn_theName = false;
                bool ResetAcGroup = false;
                int DefaultLedgerAcGroupID = 0;
                if (CmbAutoCapsLockOntheName.SelectedIndex == 0)
                {
                    AutoCapsLockOn_theName = true;
                }
                else
                {
                    AutoCapsLockOn_theName = false;
                }

                if (CmbResetGroupBox.SelectedIndex == 0)
                {
                    ResetAcGroup = true;
                }
                else
                {
                    ResetAcGroup = false;
                }

                // SelectedIndex of -1 means no group, so DefaultLedgerAcGroupID keeps its initial
                // 0.
                if (CmbGroup.SelectedIndex!=-1)
                {
                    DefaultLedgerAcGroupID = (CmbGroup.SelectedValue).Convert_ToInt32();
                }

                UI_Settings.UI_LedgersAddNew.Set_AutoCapsLockOn_theName(AutoCapsLockOn_theName);
                UI_Settings.UI_LedgersAddNew.Set_ResetAcGroup(ResetAcGroup);
                UI_Settings.UI_LedgersAddNew.Set_DefaultLedgerAcGroupID(DefaultLedgerAcGroupID);

                if (LogginInformation.IsUserConfigurationSettingsSave())
                {
                    int FormNameSelect = (int)AllTablesNameEnum.Configration_LedgersAddNew;
                    // Builds one record per setting, keyed by the form ID and a question ID. The
                    // two flags go in boolAns1 and the group ID goes in integerAns2.
                    List<ConfigrationsSettings_D> settingsSaves = new List<ConfigrationsSettings_D>
                {
                    ConfigrationSettings_Service.GetUpdateData(FormID: FormNameSelect, QuestionID: (int)UI_Settings.UI_LedgersAddNew.ConfigrationEnum.AutoCapsLockOnTheName1, "", boolAns1: AutoCapsLockOn_theName),
                    ConfigrationSettings_Service.GetUpdateData(FormNameSelect, (int)UI_Settings.UI_LedgersAddNew.ConfigrationEnum.ResetAcGroup2, "", boolAns1: ResetAcGroup),
                    ConfigrationSettings_Service.GetUpdateData(FormNameSelect, (int)UI_Settings.UI_LedgersAddNew.ConfigrationEnum.DefaultAcGroupIndex, integerAns2:DefaultLedgerAcGroupID),

                };
                     await ConfigrationSettings_Service.InsertAsync(FormNameSelect, settingsSaves);
                }
               
                Closefunction();
               
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

         
        }

        /// <summary>
        /// Returns false for IDs of zero or below without scanning, matching the ID &gt; 0 filter
        /// used when loading. Otherwise it scans the bound items linearly. An item that is not an
        /// AcGroupforLedger_D throws on the cast, which is reported, and the method returns false.
        /// </summary>
        private bool ISAcGroupforLedgerID_inComboBox(int groupid)
        {
            try
            {
                if (groupid<=0)
                {
                    return false;
                }
                foreach (var item in CmbGroup.Items)
                {
                    if ( ((AcGroupforLedger_D)item).ID== groupid)
                    {
                        return true;
                    }
                       
                }
            }
            catch (Exception ex)
            {

                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            return false;
           
        }


        private void  LoadAcGroupforLedger()
        {
            try
            {

                // Clearing DataSource first drops the old binding before the filtered list is
                // attached.
                CmbGroup.DataSource = null;
                // Groups with ID 0 or below are left out, so 0 can stand for "no default group"
                // when saving.
                var query = LogginInformation.AcGroupforLedgerList.Where(x => x.ID > 0).ToList();
                CmbGroup.DataSource = query;
                CmbGroup.ValueMember = AcGroupforLedgerEnum.ID.ToString();
                CmbGroup.DisplayMember = AcGroupforLedgerEnum.AcGroupforLedgerName.ToString();
                // Binding a non-empty list selects its first item, so the selection is cleared
                // again to leave the choice to SetDefaultValues.
                CmbGroup.SelectedIndex = -1;
                CmbGroup.MaxDropDownItems = 15;
                CmbGroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbGroup.AutoCompleteSource = AutoCompleteSource.ListItems;
                CmbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
                // 4 × 26 + 2 gives a 106-pixel drop-down. This height, rather than
                // MaxDropDownItems, governs how tall the list opens.
                CmbGroup.DropDownHeight = 4 * 26+2;

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }


        }


        /// <summary>
        /// Overrides the designer layout at runtime: the spacer panels shrink to 10 pixels and the
        /// header takes its font, text and image from UsersUISettings_BAL. Setting DialogResult to
        /// None means clicking Close does not set a dialog result itself; closing goes through
        /// Closefunction.
        /// </summary>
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
                BtnClose.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                tableLayoutPanel1.Dock = DockStyle.Fill;
                PanelBackMain3D.BorderStyle = BorderStyle.Fixed3D;

                PanelCenterMain.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                // Only controls whose exact type is Label are stretched to fill their cell and
                // left-aligned. Every control's TabIndex becomes its row number, so the three
                // combos, all designed with TabIndex 4, tab in row order 1, 2, 3.
                foreach (Control item in tableLayoutPanel1.Controls)
                {
                    if (item.GetType()==typeof(Label))
                    {
                        Label label = item as Label;
                        if (label!=null)
                        {
                            label.Dock = DockStyle.Fill;
                            label.AutoSize = false;
                            label.TextAlign = ContentAlignment.MiddleLeft;
                        }
                    }
                    item.TabIndex = tableLayoutPanel1.GetRow(item);

                }



            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
           
        }

        /// <summary>
        /// The centre panel stays hidden while the list is bound and the layout is adjusted, then
        /// is shown once everything is set.
        /// </summary>
        private void FormLoadFunction()
        {

            try
            {
                PanelCenterMain.Visible = false;
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight,
                                                            PanelThemeTop, PanelThemeBottam);
               
                LoadAcGroupforLedger();
                SetStartingPositions();
                SetDefaultValues();
                // Must run after SetStartingPositions, which sets the header text. For a voucher
                // name V and header text T, the result is V + " Add New " + T.
                string lbltextConfigration = LblTextConfigration.Text;
                LblTextConfigration.Text = UI_Settings.UI_LedgersAddNew.GetVoucherName()+" Add New "+ lbltextConfigration ;
                PanelCenterMain.Visible = true;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Wraps Close so any exception raised while closing is reported through
        /// UsersUISettings_BAL instead of propagating.
        /// </summary>
        private void Closefunction()
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            



        }

        /// <summary>
        /// Each shortcut fires only while its button is visible and enabled; otherwise the key
        /// falls through to the base handler. Ctrl+S calls SaveConfigrationValues directly instead
        /// of clicking the button. Ctrl+D, Ctrl+C and Ctrl+R all click Default.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handle Ctrl+S for saving configuration
            if (keyData == (Keys.S | Keys.Control))
            {
                // Trigger the save button action (BtnSave_Click)
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    // Returns before the asynchronous insert finishes, because the save method is
                    // async void.
                    SaveConfigrationValues();
                    return true;  // Return true to indicate that the key press was handled
                }
            }

            // Handle Ctrl+D for Default values button action
            else if (keyData == (Keys.D | Keys.Control))
            {
                // Trigger the default values button action
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;  // Return true to indicate that the key press was handled
                }
            }

            // Handle Ctrl+C for setting default values
            else if (keyData == (Keys.C | Keys.Control))
            {
                // Trigger the default values button action
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;  // Return true to indicate that the key press was handled
                }
            }

            // Handle Ctrl+R for setting default values
            else if (keyData == (Keys.R | Keys.Control))
            {
                // Trigger the default values button action
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;  // Return true to indicate that the key press was handled
                }
            }


            else if (keyData == (Keys.RButton | Keys.MButton | Keys.Space | Keys.Control))
            {
                // RButton | MButton | Space equals Keys.Up, so this is Ctrl+Up and moves focus to
                // the previous control, wrapping around.
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Back | Keys.Space | Keys.Control))
            {
                // Back | Space equals Keys.Down, so this is Ctrl+Down and moves focus forward.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Enter advances focus from the settings. On the three buttons it is passed to the
                // base handler so the focused button can act on it.
                if (this.ActiveControl != BtnSave && this.ActiveControl != BtnDefaultValues
                    && this.ActiveControl != BtnClose)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);

                    return true;


                }

            }

            // Ensure that other key presses are processed normally
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public NewLedgerCreate_formConfigration()
        {
            InitializeComponent();
        }

        private void NarrationforAllVouchers_formConfigration_Load(object sender, EventArgs e)
        {
            FormLoadFunction();

        }

        private void NarrationforAllVouchers_formConfigration_FormClosing(object sender, FormClosingEventArgs e)
        {

          

        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Closefunction();
        }

        /// <summary>
        /// Re-reads stored settings; it does not restore factory values.
        /// </summary>
        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            SetDefaultValues();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveConfigrationValues();
        }

        /// <summary>
        /// Disposes the designer component container, if one exists, before the base form releases
        /// its controls.
        /// </summary>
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
            this.PanelThemeRight = new System.Windows.Forms.Panel();
            this.PanelThemeLeft = new System.Windows.Forms.Panel();
            this.PanelThemeTop = new System.Windows.Forms.Panel();
            this.PanelThemeBottam = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbAutoCapsLockOntheName = new System.Windows.Forms.ComboBox();
            this.PanelTopSpace = new System.Windows.Forms.Panel();
            this.PanelLeftSpace = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.PanelButtonsBottam = new System.Windows.Forms.Panel();
            this.BtnDefaultValues = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.PanelCenterMain = new System.Windows.Forms.Panel();
            this.PanelBackMain3D = new System.Windows.Forms.Panel();
            this.PanelTopConfigration = new System.Windows.Forms.Panel();
            this.LblTextConfigration = new System.Windows.Forms.Label();
            this.PictureBoxSettings = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CmbResetGroupBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CmbGroup = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.PanelButtonsBottam.SuspendLayout();
            this.PanelCenterMain.SuspendLayout();
            this.PanelBackMain3D.SuspendLayout();
            this.PanelTopConfigration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1357, 20);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(21, 804);
            this.PanelThemeRight.TabIndex = 22;
            // 
            // PanelThemeLeft
            // 
            this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
            this.PanelThemeLeft.Name = "PanelThemeLeft";
            this.PanelThemeLeft.Size = new System.Drawing.Size(21, 804);
            this.PanelThemeLeft.TabIndex = 20;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1378, 20);
            this.PanelThemeTop.TabIndex = 21;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 824);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1378, 20);
            this.PanelThemeBottam.TabIndex = 23;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.CmbAutoCapsLockOntheName, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.CmbResetGroupBox, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.CmbGroup, 2, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(42, 35);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1294, 567);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.label14.Location = new System.Drawing.Point(3, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(257, 21);
            this.label14.TabIndex = 32;
            this.label14.Text = "Caps Lock when on the Name focus";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(957, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 21);
            this.label1.TabIndex = 27;
            this.label1.Text = ":";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbAutoCapsLockOntheName
            // 
            this.CmbAutoCapsLockOntheName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbAutoCapsLockOntheName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbAutoCapsLockOntheName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbAutoCapsLockOntheName.FormattingEnabled = true;
            this.CmbAutoCapsLockOntheName.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbAutoCapsLockOntheName.Location = new System.Drawing.Point(1002, 48);
            this.CmbAutoCapsLockOntheName.Name = "CmbAutoCapsLockOntheName";
            this.CmbAutoCapsLockOntheName.Size = new System.Drawing.Size(121, 29);
            this.CmbAutoCapsLockOntheName.TabIndex = 4;
            // 
            // PanelTopSpace
            // 
            this.PanelTopSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopSpace.Location = new System.Drawing.Point(42, 0);
            this.PanelTopSpace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PanelTopSpace.Name = "PanelTopSpace";
            this.PanelTopSpace.Size = new System.Drawing.Size(1294, 35);
            this.PanelTopSpace.TabIndex = 24;
            // 
            // PanelLeftSpace
            // 
            this.PanelLeftSpace.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelLeftSpace.Location = new System.Drawing.Point(0, 0);
            this.PanelLeftSpace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PanelLeftSpace.Name = "PanelLeftSpace";
            this.PanelLeftSpace.Size = new System.Drawing.Size(42, 726);
            this.PanelLeftSpace.TabIndex = 26;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClose.FlatAppearance.BorderSize = 0;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold);
            this.BtnClose.Location = new System.Drawing.Point(1297, 0);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(39, 39);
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
            this.PanelButtonsBottam.Location = new System.Drawing.Point(21, 785);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1336, 39);
            this.PanelButtonsBottam.TabIndex = 1;
            this.PanelButtonsBottam.TabStop = true;
            // 
            // BtnDefaultValues
            // 
            this.BtnDefaultValues.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnDefaultValues.FlatAppearance.BorderSize = 0;
            this.BtnDefaultValues.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnDefaultValues.Location = new System.Drawing.Point(1092, 0);
            this.BtnDefaultValues.Name = "BtnDefaultValues";
            this.BtnDefaultValues.Size = new System.Drawing.Size(122, 39);
            this.BtnDefaultValues.TabIndex = 0;
            this.BtnDefaultValues.TabStop = false;
            this.BtnDefaultValues.Text = " Default";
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
            this.BtnSave.Location = new System.Drawing.Point(1214, 0);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(122, 39);
            this.BtnSave.TabIndex = 1;
            this.BtnSave.Text = " Save";
            this.BtnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // PanelCenterMain
            // 
            this.PanelCenterMain.AutoScroll = true;
            this.PanelCenterMain.Controls.Add(this.tableLayoutPanel1);
            this.PanelCenterMain.Controls.Add(this.PanelTopSpace);
            this.PanelCenterMain.Controls.Add(this.PanelLeftSpace);
            this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelCenterMain.Location = new System.Drawing.Point(0, 39);
            this.PanelCenterMain.Name = "PanelCenterMain";
            this.PanelCenterMain.Size = new System.Drawing.Size(1336, 726);
            this.PanelCenterMain.TabIndex = 32;
            // 
            // PanelBackMain3D
            // 
            this.PanelBackMain3D.Controls.Add(this.PanelCenterMain);
            this.PanelBackMain3D.Controls.Add(this.PanelTopConfigration);
            this.PanelBackMain3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelBackMain3D.Location = new System.Drawing.Point(21, 20);
            this.PanelBackMain3D.Name = "PanelBackMain3D";
            this.PanelBackMain3D.Size = new System.Drawing.Size(1336, 765);
            this.PanelBackMain3D.TabIndex = 33;
            // 
            // PanelTopConfigration
            // 
            this.PanelTopConfigration.Controls.Add(this.BtnClose);
            this.PanelTopConfigration.Controls.Add(this.LblTextConfigration);
            this.PanelTopConfigration.Controls.Add(this.PictureBoxSettings);
            this.PanelTopConfigration.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopConfigration.Location = new System.Drawing.Point(0, 0);
            this.PanelTopConfigration.Name = "PanelTopConfigration";
            this.PanelTopConfigration.Size = new System.Drawing.Size(1336, 39);
            this.PanelTopConfigration.TabIndex = 33;
            // 
            // LblTextConfigration
            // 
            this.LblTextConfigration.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblTextConfigration.Location = new System.Drawing.Point(40, 0);
            this.LblTextConfigration.Name = "LblTextConfigration";
            this.LblTextConfigration.Size = new System.Drawing.Size(970, 39);
            this.LblTextConfigration.TabIndex = 1;
            this.LblTextConfigration.Text = " Configuration...";
            this.LblTextConfigration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PictureBoxSettings
            // 
            this.PictureBoxSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.PictureBoxSettings.Image = global::DorreLix.Properties.Resources.Settings_24x24;
            this.PictureBoxSettings.Location = new System.Drawing.Point(0, 0);
            this.PictureBoxSettings.Name = "PictureBoxSettings";
            this.PictureBoxSettings.Size = new System.Drawing.Size(40, 39);
            this.PictureBoxSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBoxSettings.TabIndex = 0;
            this.PictureBoxSettings.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.label2.Location = new System.Drawing.Point(3, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(407, 21);
            this.label2.TabIndex = 32;
            this.label2.Text = "Reset Group Box  Save On the  New Ledger in the System";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(957, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 21);
            this.label3.TabIndex = 27;
            this.label3.Text = ":";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbResetGroupBox
            // 
            this.CmbResetGroupBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbResetGroupBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbResetGroupBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbResetGroupBox.FormattingEnabled = true;
            this.CmbResetGroupBox.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbResetGroupBox.Location = new System.Drawing.Point(1002, 93);
            this.CmbResetGroupBox.Name = "CmbResetGroupBox";
            this.CmbResetGroupBox.Size = new System.Drawing.Size(121, 29);
            this.CmbResetGroupBox.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Tai Le", 8F);
            this.label4.Location = new System.Drawing.Point(3, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(506, 21);
            this.label4.TabIndex = 32;
            this.label4.Text = "Automaically Set Default Account Group on Every New Ledger Creation.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(957, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 21);
            this.label5.TabIndex = 27;
            this.label5.Text = ":";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbGroup
            // 
            this.CmbGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbGroup.FormattingEnabled = true;
            this.CmbGroup.Location = new System.Drawing.Point(1002, 138);
            this.CmbGroup.Name = "CmbGroup";
            this.CmbGroup.Size = new System.Drawing.Size(231, 29);
            this.CmbGroup.TabIndex = 4;
            // 
            // NewLedgerCreate_formConfigration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1378, 844);
            this.Controls.Add(this.PanelBackMain3D);
            this.Controls.Add(this.PanelButtonsBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Name = "NewLedgerCreate_formConfigration";
            this.Text = " Configuration...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NarrationforAllVouchers_formConfigration_FormClosing);
            this.Load += new System.EventHandler(this.NarrationforAllVouchers_formConfigration_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.PanelButtonsBottam.ResumeLayout(false);
            this.PanelCenterMain.ResumeLayout(false);
            this.PanelBackMain3D.ResumeLayout(false);
            this.PanelTopConfigration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettings)).EndInit();
            this.ResumeLayout(false);

        }





        #endregion



    }
}
