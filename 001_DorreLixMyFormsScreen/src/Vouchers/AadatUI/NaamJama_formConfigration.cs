/*
 * A settings form for the "Payment (नाम) Receipt (जमा) Entries in a Single Voucher" window that
 * lets the user view and change thirteen options, each one a drop-down list. On load,
 * FormLoadFunction hides the centre panel, applies theme colours and lays out the grid, then
 * copies the current values from UI_Settings.UI_NaamJamaformUI into the combos through
 * SetDefaultValues. Saving reads every combo back and writes the values to the same in-memory
 * settings object. It also sets a static changed flag on NaamJamaDirect_form, may store the values
 * as database rows, and then closes the form. Keyboard shortcuts in ProcessCmdKey give access to
 * save, reload and focus movement without the mouse.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using BusinessLogic_Library;
using AllBasicsTablesData = BusinessLogic_Library.AllBasicsTablesData;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.AadatUI
{
    /// <summary>
    /// Inherits TempleteConfigration; the panels, header label and picture box it styles are this
    /// class's own designer fields, while their look comes from UsersUISettings_BAL and
    /// OpenForms_inTabControl.
    /// </summary>
    public class NaamJama_formConfigration : TempleteConfigration
    {
        #region Special_Functions

        //(F A C T O R Y) === RESET  ALL CHANGED VALUES
        private void SetDefaultValues()
        {
            // The method name suggests factory values, but the values come from the settings
            // currently held in UI_Settings.UI_NaamJamaformUI. The Default button and Ctrl+D
            // therefore reload whatever was last stored and drop any unsaved edits in the combos.
            try
            {
               

                // The language index follows CmbDefaultLanguage's item order English, Hindi,
                // Punjabi. Hindi is tested first, and when neither test passes English (0) is
                // chosen, so any other stored language still leaves a valid selection.
                if (UI_Settings.UI_NaamJamaformUI.IsLanguageHindi())
                {
                    CmbDefaultLanguage.SelectedIndex = 1;
                }
                else if (UI_Settings.UI_NaamJamaformUI.IsLanguagePunjabi())
                {
                    CmbDefaultLanguage.SelectedIndex = 2;
                }
                else
                {
                    CmbDefaultLanguage.SelectedIndex = 0;
                }

                // Each Yes/No combo gets its index from the enum member's hash code. That index
                // must line up with the item order, Yes at 0 and No at 1, because
                // SaveConfigrationValues reads index 0 back as true.
                if (UI_Settings.UI_NaamJamaformUI.IsShow_Calculator())
                {
                    CmbShow_CalculatorBox.SelectedIndex = YEsNoEnumValues.YEs.GetHashCode();
                }
                else
                {
                    CmbShow_CalculatorBox.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                if (UI_Settings.UI_NaamJamaformUI.IsTabStop_OnDateTime())
                {
                    CmbTabStopOnDate.SelectedIndex = YEsNoEnumValues.YEs.GetHashCode();
                }
                else
                {
                    CmbTabStopOnDate.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                if (UI_Settings.UI_NaamJamaformUI.IsResetAutomatically_DateTime())
                {
                    CmbResetDateAutomatically.SelectedIndex = YEsNoEnumValues.YEs.GetHashCode();
                }
                else
                {
                    CmbResetDateAutomatically.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                if (UI_Settings.UI_NaamJamaformUI.IsShow_CustomerFullDetail())
                {
                    CmbShow_CustomerFull_info.SelectedIndex = YEsNoEnumValues.YEs.GetHashCode();
                }
                else
                {
                    CmbShow_CustomerFull_info.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                if (UI_Settings.UI_NaamJamaformUI.IsShow_TotalCustomersSum())
                {
                    CmbShow_AllCustomersTotalSum.SelectedIndex = YEsNoEnumValues.YEs.GetHashCode();
                }
                else
                {
                    CmbShow_AllCustomersTotalSum.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                if (UI_Settings.UI_NaamJamaformUI.IsShow_AddNewButton_forCustomer())
                {
                    CmbShow_CustomerButton.SelectedIndex = YEsNoEnumValues.YEs.GetHashCode();
                }
                else
                {
                    CmbShow_CustomerButton.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                if (UI_Settings.UI_NaamJamaformUI.IsShow_AddNewButton_forSupplier())
                {
                    CmbShow_SupplierButton.SelectedIndex = YEsNoEnumValues.YEs.GetHashCode();
                }
                else
                {
                    CmbShow_SupplierButton.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                if (UI_Settings.UI_NaamJamaformUI.IsShow_PrintOptions())
                {
                    CmbShow_PrintOptions.SelectedIndex = YEsNoEnumValues.YEs.GetHashCode();
                }
                else
                {
                    CmbShow_PrintOptions.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                if (UI_Settings.UI_NaamJamaformUI.IsSelectLedgerInstant())
                {
                    CmbInstant_ChangeLedger.SelectedIndex = YEsNoEnumValues.YEs.GetHashCode();
                }
                else
                {
                    CmbInstant_ChangeLedger.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                if (UI_Settings.UI_NaamJamaformUI.IsLedgerSaveWhenComboBoxLeave())
                {
                    CmbLeave_AutomaticallySaveLedger.SelectedIndex = YEsNoEnumValues.YEs.GetHashCode();
                }
                else
                {
                    CmbLeave_AutomaticallySaveLedger.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                if (UI_Settings.UI_NaamJamaformUI.IsShow_GroupName())
                {
                    CmbShowAcGroupName.SelectedIndex = YEsNoEnumValues.YEs.GetHashCode();
                }
                else
                {
                    CmbShowAcGroupName.SelectedIndex = YEsNoEnumValues.No.GetHashCode();
                }
                // Only the supplier group maps to index 1 (Supplier); any other stored group falls
                // back to index 0 (Customer). The save path writes this index, 0 or 1, as the
                // setting value.
                if (UI_Settings.UI_NaamJamaformUI.GetDefaultGroupforAddnewLedger() == AllBasicsTablesData.AcGroupforLedgerEnum_DefaultValues.SupplierParties_AcGroup)
                {
                    CmbDefault_GroupforLedger.SelectedIndex = 1; 
                }
                else
                {
                    CmbDefault_GroupforLedger.SelectedIndex = 0; 
                }


                // Focus goes to the combo in grid row 1, the first one reached in the row-based
                // tab order that SetStartingPositions builds.
                CmbShow_CalculatorBox.Select();
                CmbShow_CalculatorBox.Focus();

                

            }
            catch (Exception er)
            {
                // Errors are shown through the shared message helper and not rethrown; any combos
                // set before the failure keep their new index.
                UsersUISettings_BAL.ExceptionMessage(er);
                
            }
        }

        //(S A V E - S E T T I N G S)
        private async void SaveConfigrationValues()
        {
            // Declared async void so that button and key handlers can call it without awaiting.
            // The caller regains control at the first await while the database write goes on, so
            // every error, including one from the await, has to be caught here.
            try
            {
                // The static flag is raised before anything is read or written, so it is already
                // true even if a later step throws and the form stays open.
                NaamJamaDirect_form.IsConfigrationChanged = true;

                
                //SAVE VALUES FOR     C O N F I G R A T I O N _ U I _ S E T T I N G S
                bool Val1, Val3, Val4, Val5, Val6, Val7, Val8, Val9, Val0, Val11, Val12;
                // Val2 and Val13 hold combo indexes rather than flags; every bool Val turns index
                // 0 into true and any other index into false.
                int Val13, Val2;


                // Example: picking Punjabi gives SelectedIndex 2, so Val2 is 2. An index of -1,
                // with nothing selected, falls to the else branch and saves English (0).
                if (CmbDefaultLanguage.SelectedIndex == 1)
                {
                    Val2 = 1;//Hindi
                }
                else if (CmbDefaultLanguage.SelectedIndex == 2)
                {
                    Val2 = 2;//Punjab
                }
                else
                {
                    Val2 = 0;//English
                }


                
                // Each block below keeps the Yes-at-index-0 rule; with no selection (-1) the flag
                // is saved as false, the same as No.
                if (CmbShow_CalculatorBox.SelectedIndex == 0)
                {
                    Val1 = true;
                }
                else
                {
                    Val1 = false;
                }

                if (CmbTabStopOnDate.SelectedIndex == 0)
                {
                    Val3 = true;
                }
                else
                {
                    Val3 = false;
                }

                if (CmbResetDateAutomatically.SelectedIndex == 0)
                {
                    Val4 = true;
                }
                else
                {
                    Val4 = false;
                }

                if (CmbShow_CustomerFull_info.SelectedIndex == 0)
                {
                    Val5 = true;
                }
                else
                {
                    Val5 = false;
                }

                if (CmbShow_AllCustomersTotalSum.SelectedIndex == 0)
                {
                    Val6 = true;
                }
                else
                {
                    Val6 = false;
                }

                if (CmbShow_CustomerButton.SelectedIndex == 0)
                {
                    Val7 = true;
                }
                else
                {
                    Val7 = false;
                }

                if (CmbShow_PrintOptions.SelectedIndex == 0)
                {
                    Val8 = true;
                }
                else
                {
                    Val8 = false;
                }

                if (CmbShow_SupplierButton.SelectedIndex == 0)
                {
                    Val9 = true;
                }
                else
                {
                    Val9 = false;
                }

                if (CmbInstant_ChangeLedger.SelectedIndex == 0)
                {
                    Val0 = true;
                }
                else
                {
                    Val0 = false;
                }

                if (CmbLeave_AutomaticallySaveLedger.SelectedIndex == 0)
                {
                    Val11 = true;
                }
                else
                {
                    Val11 = false;
                }

                // Only Supplier at index 1 yields 1; Customer or no selection yields 0.
                if (CmbDefault_GroupforLedger.SelectedIndex == 1)
                {
                    Val13 = 1;
                }
                else
                {
                    Val13 = 0;
                }

                if (CmbShowAcGroupName.SelectedIndex == 0)
                {
                    Val12 = true;
                }
                else
                {
                    Val12 = false;
                }


                //S E T    VALUES
                UI_Settings.UI_NaamJamaformUI.Set_ShowCalculator(Val1);
                // The in-memory settings object is updated on every save, so the new values are
                // held in UI_Settings even when nothing is written to the database below.
                UI_Settings.UI_NaamJamaformUI.SetDefaultLanguage(Val2);
                UI_Settings.UI_NaamJamaformUI.Set_TabStop_OnDateTime(Val3);
                UI_Settings.UI_NaamJamaformUI.Set_ResetAutomatically_DateTime(Val4);
                UI_Settings.UI_NaamJamaformUI.Set_Show_CustomerFullInformation(Val5);
                UI_Settings.UI_NaamJamaformUI.Set_Show_AllCustomersTotalSum(Val6);
                UI_Settings.UI_NaamJamaformUI.Set_Show_ButtonsforAddCustomer(Val7);
                UI_Settings.UI_NaamJamaformUI.Set_Show_PrintOptions(Val8);
                UI_Settings.UI_NaamJamaformUI.Set_Show_ButtonsforAddSupplier(Val9);
                UI_Settings.UI_NaamJamaformUI.Set_SelectLedgerInstant(Val0);
                UI_Settings.UI_NaamJamaformUI.Set_LedgerSaveWhenComboBoxLeave(Val11);
                UI_Settings.UI_NaamJamaformUI.Set_DefaultGroupforAddnewLedger(Val13);
                UI_Settings.UI_NaamJamaformUI.Set_ShowGroupName(Val12);

                
                // Rows are written only when the login information allows user settings to be
                // stored; otherwise the values are kept only in UI_Settings.
                if (LogginInformation.IsUserConfigurationSettingsSave())
                {
                    // The same value tags every row and is also passed to InsertAsync, so the two
                    // uses must change together.
                    const int MyLoginType = 127;//1+2+4+8+16+32+64=127

                    // Each row pairs a setting id with either a bool in the fourth argument or an
                    // int in the fifth argument, with the bool left false. The ids run 1, 2 and
                    // then 4 to 14, and the Val numbers do not follow them: Val9 (supplier button)
                    // goes to id 10 and Val13 (default group) to id 12. A new setting therefore
                    // needs its own id plus a matching Set_ call above.
                    List<ConfigrationsSettings_D> InsertLogs = new List<ConfigrationsSettings_D>
                    {
                        ConfigrationSettings_Service.GetUpdateData(MyLoginType, 1, "", Val1, 0, 0, "", 0),//For CALCULATOR
                        ConfigrationSettings_Service.GetUpdateData(MyLoginType, 2, "", false,Val2, 0, "", 0),//(Language effect on)NAAM JAMA SPECIAL voucher User Interface

                        ConfigrationSettings_Service.GetUpdateData(MyLoginType, 4, "", Val3, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(MyLoginType, 5, "", Val4, 0, 0, "", 0),

                        ConfigrationSettings_Service.GetUpdateData(MyLoginType, 6, "", Val5, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(MyLoginType, 7, "", Val6, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(MyLoginType, 8, "", Val7, 0, 0, "", 0),

                        ConfigrationSettings_Service.GetUpdateData(MyLoginType, 9, "", Val8, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(MyLoginType, 10, "", Val9, 0, 0, "", 0),


                        ConfigrationSettings_Service.GetUpdateData(MyLoginType, 11, "", Val0, 0, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(MyLoginType, 12, "", false, Val13, 0, "", 0),
                        ConfigrationSettings_Service.GetUpdateData(MyLoginType, 13, "", Val11, 0, 0, "", 0), 
                        ConfigrationSettings_Service.GetUpdateData(MyLoginType, 14, "", Val12, 0, 0, "", 0), 
                    };

                    //SAVE VALUES IN DATABASE TABLES
                    await ConfigrationSettings_Service.InsertAsync(MyLoginType, InsertLogs);
                }


                // Close runs only after the awaited insert has finished. If the insert throws,
                // control jumps to the catch and the form stays open with the user's choices
                // intact.
                Closefunction();
            }
            catch (Exception er)
            {
                // Save failures are reported here because the async void signature gives callers
                // no way to observe them.
                UsersUISettings_BAL.ExceptionMessage(er);
                
            }
        }

        //(S T A R T ) - Formload
        private void SetStartingPositions()
        {
            // Called once from FormLoadFunction, before the values are loaded. It overrides
            // several designer settings, so docking, borders and tab order set in the designer are
            // replaced at runtime.
            try
            {

                // Shrinks the designer spacers, 42 px on the left and 36 px on top, to 10 px each.
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;


                // The header's font, alignment, text and icon come from shared UsersUISettings_BAL
                // properties, replacing the designer's "Configuration..." caption and settings
                // image.
                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                LblTextConfigration.Text = UsersUISettings_BAL.Cofiguration_Label_Text;

                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;


                BtnClose.TabStop = false;//For YESNO
                // Replaces the designer's DialogResult.Cancel. With None, a click does not close
                // the form through its dialog result, so closing goes through BtnClose_Click and
                // Closefunction. The form's CancelButton still points at this button, so Escape
                // clicks it too.
                BtnClose.DialogResult = System.Windows.Forms.DialogResult.None;       //For YESNO     (This one must)


                // Runtime text replaces the designer caption of the language row (row 15).
                LblNaamJamaDefaultLanguage.Text = "Default Language for (Payment (नाम) Receipt (जमा) Entries in a Single Voucher) Special Window";
                LblTextConfigration.Dock = DockStyle.Fill;



                // The designer docks these panels to Top, and the grid to Left, with fixed sizes;
                // Fill makes them stretch with the form.
                PanelTabellayoutValuesMain.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;

                PanelTabellayoutValuesMain.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                PanelBackMain3D.BorderStyle = BorderStyle.None;

                // Moving this Fill-docked panel to the front of the z-order makes it dock last, so
                // it takes only the space left inside the four theme border panels.
                PanelBackMain3D.BringToFront();


                // The grid has five columns (45 px, flexible, 45 px, 200 px, 45 px) and 17 rows of
                // 45 px each. Captions sit in column 1, the ":" markers in column 2 and the combos
                // in column 3.
                tableLayoutPanel1.Dock = DockStyle.Fill;
                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;


                // Each child's TabIndex is set from its grid row, so Tab, Enter and Ctrl+Up/Down
                // move through the combos top to bottom. The order is: row 1 calculator, 2
                // customer info, 3 total sum, 4 instant ledger change, 6 group name, 7 customer
                // button, 8 supplier button, 9 save on leave, 10 default group, 12 print options,
                // 13 date reset, 14 tab stop on date, 15 language.
                foreach (Control c in tableLayoutPanel1.Controls)
                {
                    // The exact type test skips subclasses of Label; each matched caption fills
                    // its cell and is centred vertically on the left.
                    if (c.GetType() == typeof(Label))
                    {
                        var lab = c as Label;

                        if (lab != null)
                        {
                            lab.Dock = DockStyle.Fill;
                            lab.AutoSize = false;
                            lab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        }
                    }

                    // Labels also get a row index but cannot take focus, so only the combo in each
                    // row is reached. Rows 0, 5, 11 and 16 hold no controls.
                    c.TabIndex = tableLayoutPanel1.GetRow(c);
                }

            }
            catch (Exception er)
            {
                UsersUISettings_BAL.ExceptionMessage(er);
            }
        }

        // (F O R M    L O A D)
        private void FormLoadFunction()
        {
            // Layout runs before the values are loaded. The centre panel is hidden across both
            // steps so that the grid is not seen while it is being rearranged and filled.
            try
            {

                PanelCenterMain.Visible = false;

                // Colours the four border panels around the form through the shared theme helper.
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);


                SetStartingPositions();
                SetDefaultValues();

                PanelCenterMain.Visible = true;

            }
            catch (Exception er)
            {
                UsersUISettings_BAL.ExceptionMessage(er);
            }
        }

        // (C L O S E)CLOSE FORM FUNCTION
        private void Closefunction()
        {
            // The save path calls this only after its database step; BtnClose and Escape call it
            // directly.
            try
            {
                Close();
            }
            catch (Exception er)
            {
                UsersUISettings_BAL.ExceptionMessage(er);
            }
        }



        #region =============== P R O C E S S    C O M M A N D    K E Y

       /// <summary>
       /// Handles shortcuts before the focused control sees them. Returning true consumes the key,
       /// and any key not handled here goes on to the base class.
       /// </summary>
       protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S calls the save method directly rather than clicking BtnSave, but only while
            // that button is visible and enabled. Disabling the button therefore also disables the
            // shortcut.
            if (keyData == (Keys.Control | Keys.S))
            {
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    SaveConfigrationValues();
                    return true;
                }
            }

            else if (keyData == (Keys.Control | Keys.D))
            {
                // Ctrl+D, Ctrl+C and Ctrl+R all click BtnDefaultValues, which reloads the stored
                // settings into the combos, and only while that button is visible and enabled.
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            
            else if (keyData == (Keys.Control | Keys.C))
            {
                // Ctrl+C is consumed here whenever the Default button is available, so it does not
                // reach the focused combo.
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }

            else if (keyData == (Keys.Control | Keys.Up))
            {
                // The arguments mean: move backward, stop only at tab-stop controls, include
                // nested containers, and wrap from the first control to the last.
                SelectNextControl(ActiveControl, false, true, true, true);
                return true;
            }

            else if (keyData == (Keys.Control | Keys.Down))
            {
                // The same as above but forward, wrapping from the last combo back to the first.
                SelectNextControl(ActiveControl, true, true, true, true);
                return true;
            }

            else if (keyData == Keys.Enter)
            {
                // On a button, returning false leaves Enter to normal processing so the button can
                // act on it. Anywhere else, Enter moves to the next control as Tab does.
                if (ActiveControl is Button)
                {
                    return false; ;
                }
                else
                {
                    SelectNextControl(ActiveControl, true, true, true, true);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        
        #endregion

        #region F O R M 
        #region Constructors

        /// <summary>
        /// The designer builds every control here; the combo values are filled later, by the Load
        /// event.
        /// </summary>
        public NaamJama_formConfigration()
        {
            InitializeComponent();
        }

        #endregion
        #region Events

        /// <summary>
        /// Wired to Load in InitializeComponent.
        /// </summary>
        private void NaamJama_formConfigration_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Closefunction();
        }

        /// <summary>
        /// Reverts the combos to the stored settings; nothing is saved.
        /// </summary>
        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            SetDefaultValues();
        }

        /// <summary>
        /// The same entry point as Ctrl+S; the click handler returns before the database write
        /// completes.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveConfigrationValues();
        }

        #endregion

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbShow_CalculatorBox = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.LblCmbGroupBoxCursorStop = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.CmbShow_CustomerFull_info = new System.Windows.Forms.ComboBox();
            this.CmbShow_AllCustomersTotalSum = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.CmbShow_CustomerButton = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CmbShow_PrintOptions = new System.Windows.Forms.ComboBox();
            this.CmbResetDateAutomatically = new System.Windows.Forms.ComboBox();
            this.CmbTabStopOnDate = new System.Windows.Forms.ComboBox();
            this.LblNaamJamaDefaultLanguage = new System.Windows.Forms.Label();
            this.CmbDefaultLanguage = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.CmbInstant_ChangeLedger = new System.Windows.Forms.ComboBox();
            this.CmbShow_SupplierButton = new System.Windows.Forms.ComboBox();
            this.CmbLeave_AutomaticallySaveLedger = new System.Windows.Forms.ComboBox();
            this.CmbDefault_GroupforLedger = new System.Windows.Forms.ComboBox();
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
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.CmbShowAcGroupName = new System.Windows.Forms.ComboBox();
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
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_CalculatorBox, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.LblCmbGroupBoxCursorStop, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label7, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.label9, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.label10, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label12, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_CustomerFull_info, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_AllCustomersTotalSum, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.label19, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.label16, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label6, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.label20, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.label21, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.CmbInstant_ChangeLedger, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.LblNaamJamaDefaultLanguage, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.label14, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.CmbDefaultLanguage, 3, 15);
            this.tableLayoutPanel1.Controls.Add(this.CmbTabStopOnDate, 3, 14);
            this.tableLayoutPanel1.Controls.Add(this.CmbResetDateAutomatically, 3, 13);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_PrintOptions, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.label22, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.CmbDefault_GroupforLedger, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.CmbLeave_AutomaticallySaveLedger, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_SupplierButton, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.CmbShow_CustomerButton, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.label18, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.label17, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.label15, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.label13, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label23, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.label24, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.CmbShowAcGroupName, 3, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 17;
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1192, 541);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(905, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 21);
            this.label1.TabIndex = 27;
            this.label1.Text = ":";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbShow_CalculatorBox
            // 
            this.CmbShow_CalculatorBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_CalculatorBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_CalculatorBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_CalculatorBox.FormattingEnabled = true;
            this.CmbShow_CalculatorBox.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_CalculatorBox.Location = new System.Drawing.Point(950, 48);
            this.CmbShow_CalculatorBox.Name = "CmbShow_CalculatorBox";
            this.CmbShow_CalculatorBox.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_CalculatorBox.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(48, 450);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(427, 21);
            this.label18.TabIndex = 32;
            this.label18.Text = "Set Default Group for When Save New Ledger Automatically";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCmbGroupBoxCursorStop
            // 
            this.LblCmbGroupBoxCursorStop.AutoSize = true;
            this.LblCmbGroupBoxCursorStop.Location = new System.Drawing.Point(48, 45);
            this.LblCmbGroupBoxCursorStop.Name = "LblCmbGroupBoxCursorStop";
            this.LblCmbGroupBoxCursorStop.Size = new System.Drawing.Size(259, 21);
            this.LblCmbGroupBoxCursorStop.TabIndex = 32;
            this.LblCmbGroupBoxCursorStop.Text = "Show Calculator for Making Interest";
            this.LblCmbGroupBoxCursorStop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(48, 405);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(578, 21);
            this.label17.TabIndex = 32;
            this.label17.Text = "Automatically Save New Ledger When We Leave from the Select Party/Ledger Box";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(905, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 21);
            this.label11.TabIndex = 27;
            this.label11.Text = ":";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(48, 360);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(389, 21);
            this.label15.TabIndex = 32;
            this.label15.Text = "Show Supplier Shortcut Button.   (forAdd New Ledger) ";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(905, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 21);
            this.label4.TabIndex = 27;
            this.label4.Text = ":";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(905, 270);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 21);
            this.label7.TabIndex = 27;
            this.label7.Text = ":";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(905, 315);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 21);
            this.label8.TabIndex = 27;
            this.label8.Text = ":";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(905, 360);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 21);
            this.label9.TabIndex = 27;
            this.label9.Text = ":";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(48, 90);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(525, 21);
            this.label10.TabIndex = 32;
            this.label10.Text = "Show Customer Full Information Like  :  Name, Phone No. Address and etc.";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(48, 135);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(336, 21);
            this.label12.TabIndex = 32;
            this.label12.Text = "Show All Customers Total  :   Debit/Credit  Sum";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbShow_CustomerFull_info
            // 
            this.CmbShow_CustomerFull_info.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_CustomerFull_info.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_CustomerFull_info.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_CustomerFull_info.FormattingEnabled = true;
            this.CmbShow_CustomerFull_info.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_CustomerFull_info.Location = new System.Drawing.Point(950, 93);
            this.CmbShow_CustomerFull_info.Name = "CmbShow_CustomerFull_info";
            this.CmbShow_CustomerFull_info.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_CustomerFull_info.TabIndex = 0;
            // 
            // CmbShow_AllCustomersTotalSum
            // 
            this.CmbShow_AllCustomersTotalSum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_AllCustomersTotalSum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_AllCustomersTotalSum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_AllCustomersTotalSum.FormattingEnabled = true;
            this.CmbShow_AllCustomersTotalSum.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_AllCustomersTotalSum.Location = new System.Drawing.Point(950, 138);
            this.CmbShow_AllCustomersTotalSum.Name = "CmbShow_AllCustomersTotalSum";
            this.CmbShow_AllCustomersTotalSum.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_AllCustomersTotalSum.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(48, 315);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(399, 21);
            this.label13.TabIndex = 32;
            this.label13.Text = "Show Customer Shortcut Button.   (forAdd New Ledger) ";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbShow_CustomerButton
            // 
            this.CmbShow_CustomerButton.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_CustomerButton.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_CustomerButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_CustomerButton.FormattingEnabled = true;
            this.CmbShow_CustomerButton.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_CustomerButton.Location = new System.Drawing.Point(950, 318);
            this.CmbShow_CustomerButton.Name = "CmbShow_CustomerButton";
            this.CmbShow_CustomerButton.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_CustomerButton.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(905, 405);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(14, 21);
            this.label19.TabIndex = 27;
            this.label19.Text = ":";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(905, 585);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 21);
            this.label5.TabIndex = 27;
            this.label5.Text = ":";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(48, 180);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(398, 21);
            this.label16.TabIndex = 32;
            this.label16.Text = "Instant Change Ledger Values When Select New Ledger ";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(905, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 21);
            this.label6.TabIndex = 27;
            this.label6.Text = ":";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(48, 540);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(279, 21);
            this.label14.TabIndex = 32;
            this.label14.Text = "Show Print Button and Format Options";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(48, 585);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(536, 21);
            this.label3.TabIndex = 40;
            this.label3.Text = "Reset (Date) Automatically When New Voucher Saved (On the Current Date)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(48, 630);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 21);
            this.label2.TabIndex = 40;
            this.label2.Text = "Tab Stop On Date";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbShow_PrintOptions
            // 
            this.CmbShow_PrintOptions.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_PrintOptions.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_PrintOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_PrintOptions.FormattingEnabled = true;
            this.CmbShow_PrintOptions.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_PrintOptions.Location = new System.Drawing.Point(950, 543);
            this.CmbShow_PrintOptions.Name = "CmbShow_PrintOptions";
            this.CmbShow_PrintOptions.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_PrintOptions.TabIndex = 0;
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
            this.CmbResetDateAutomatically.Location = new System.Drawing.Point(950, 588);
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
            this.CmbTabStopOnDate.Location = new System.Drawing.Point(950, 633);
            this.CmbTabStopOnDate.Name = "CmbTabStopOnDate";
            this.CmbTabStopOnDate.Size = new System.Drawing.Size(121, 29);
            this.CmbTabStopOnDate.TabIndex = 41;
            // 
            // LblNaamJamaDefaultLanguage
            // 
            this.LblNaamJamaDefaultLanguage.AutoSize = true;
            this.LblNaamJamaDefaultLanguage.Location = new System.Drawing.Point(48, 675);
            this.LblNaamJamaDefaultLanguage.Name = "LblNaamJamaDefaultLanguage";
            this.LblNaamJamaDefaultLanguage.Size = new System.Drawing.Size(245, 21);
            this.LblNaamJamaDefaultLanguage.TabIndex = 40;
            this.LblNaamJamaDefaultLanguage.Text = "Default Language of this Window ";
            this.LblNaamJamaDefaultLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbDefaultLanguage
            // 
            this.CmbDefaultLanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDefaultLanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDefaultLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDefaultLanguage.FormattingEnabled = true;
            this.CmbDefaultLanguage.Items.AddRange(new object[] {
            "English",
            "Hindi",
            "Punjabi"});
            this.CmbDefaultLanguage.Location = new System.Drawing.Point(950, 678);
            this.CmbDefaultLanguage.Name = "CmbDefaultLanguage";
            this.CmbDefaultLanguage.Size = new System.Drawing.Size(121, 29);
            this.CmbDefaultLanguage.TabIndex = 41;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(905, 630);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(14, 21);
            this.label20.TabIndex = 27;
            this.label20.Text = ":";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(905, 540);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(14, 21);
            this.label21.TabIndex = 27;
            this.label21.Text = ":";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(905, 675);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(14, 21);
            this.label22.TabIndex = 27;
            this.label22.Text = ":";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbInstant_ChangeLedger
            // 
            this.CmbInstant_ChangeLedger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbInstant_ChangeLedger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbInstant_ChangeLedger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbInstant_ChangeLedger.FormattingEnabled = true;
            this.CmbInstant_ChangeLedger.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbInstant_ChangeLedger.Location = new System.Drawing.Point(950, 183);
            this.CmbInstant_ChangeLedger.Name = "CmbInstant_ChangeLedger";
            this.CmbInstant_ChangeLedger.Size = new System.Drawing.Size(121, 29);
            this.CmbInstant_ChangeLedger.TabIndex = 0;
            // 
            // CmbShow_SupplierButton
            // 
            this.CmbShow_SupplierButton.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShow_SupplierButton.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShow_SupplierButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShow_SupplierButton.FormattingEnabled = true;
            this.CmbShow_SupplierButton.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShow_SupplierButton.Location = new System.Drawing.Point(950, 363);
            this.CmbShow_SupplierButton.Name = "CmbShow_SupplierButton";
            this.CmbShow_SupplierButton.Size = new System.Drawing.Size(121, 29);
            this.CmbShow_SupplierButton.TabIndex = 0;
            // 
            // CmbLeave_AutomaticallySaveLedger
            // 
            this.CmbLeave_AutomaticallySaveLedger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbLeave_AutomaticallySaveLedger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbLeave_AutomaticallySaveLedger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLeave_AutomaticallySaveLedger.FormattingEnabled = true;
            this.CmbLeave_AutomaticallySaveLedger.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbLeave_AutomaticallySaveLedger.Location = new System.Drawing.Point(950, 408);
            this.CmbLeave_AutomaticallySaveLedger.Name = "CmbLeave_AutomaticallySaveLedger";
            this.CmbLeave_AutomaticallySaveLedger.Size = new System.Drawing.Size(121, 29);
            this.CmbLeave_AutomaticallySaveLedger.TabIndex = 0;
            // 
            // CmbDefault_GroupforLedger
            // 
            this.CmbDefault_GroupforLedger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDefault_GroupforLedger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDefault_GroupforLedger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDefault_GroupforLedger.FormattingEnabled = true;
            this.CmbDefault_GroupforLedger.Items.AddRange(new object[] {
            "Customer",
            "Supplier"});
            this.CmbDefault_GroupforLedger.Location = new System.Drawing.Point(950, 453);
            this.CmbDefault_GroupforLedger.Name = "CmbDefault_GroupforLedger";
            this.CmbDefault_GroupforLedger.Size = new System.Drawing.Size(121, 29);
            this.CmbDefault_GroupforLedger.TabIndex = 0;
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
            this.PanelCenterMain.Size = new System.Drawing.Size(1254, 641);
            this.PanelCenterMain.TabIndex = 32;
            // 
            // PanelTabellayoutValuesMain
            // 
            this.PanelTabellayoutValuesMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelTabellayoutValuesMain.Controls.Add(this.tableLayoutPanel1);
            this.PanelTabellayoutValuesMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTabellayoutValuesMain.Location = new System.Drawing.Point(0, 36);
            this.PanelTabellayoutValuesMain.Name = "PanelTabellayoutValuesMain";
            this.PanelTabellayoutValuesMain.Size = new System.Drawing.Size(1252, 543);
            this.PanelTabellayoutValuesMain.TabIndex = 0;
            // 
            // PanelTopSpace
            // 
            this.PanelTopSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopSpace.Location = new System.Drawing.Point(0, 0);
            this.PanelTopSpace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PanelTopSpace.Name = "PanelTopSpace";
            this.PanelTopSpace.Size = new System.Drawing.Size(1252, 36);
            this.PanelTopSpace.TabIndex = 24;
            // 
            // PanelLeftSpace
            // 
            this.PanelLeftSpace.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelLeftSpace.Location = new System.Drawing.Point(0, 0);
            this.PanelLeftSpace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PanelLeftSpace.Name = "PanelLeftSpace";
            this.PanelLeftSpace.Size = new System.Drawing.Size(42, 759);
            this.PanelLeftSpace.TabIndex = 26;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClose.FlatAppearance.BorderSize = 0;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClose.Location = new System.Drawing.Point(1214, 0);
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
            this.PanelButtonsBottam.Location = new System.Drawing.Point(42, 719);
            this.PanelButtonsBottam.Name = "PanelButtonsBottam";
            this.PanelButtonsBottam.Size = new System.Drawing.Size(1254, 40);
            this.PanelButtonsBottam.TabIndex = 34;
            this.PanelButtonsBottam.TabStop = true;
            // 
            // BtnDefaultValues
            // 
            this.BtnDefaultValues.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnDefaultValues.FlatAppearance.BorderSize = 0;
            this.BtnDefaultValues.Image = global::DorreLix.Properties.Resources.Synchronize_16x16;
            this.BtnDefaultValues.Location = new System.Drawing.Point(1014, 0);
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
            this.BtnSave.Location = new System.Drawing.Point(1134, 0);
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
            this.PanelBackMain3D.Size = new System.Drawing.Size(1298, 761);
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
            this.PanelTopConfigration.Size = new System.Drawing.Size(1254, 40);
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
            this.PanelThemeLeft.Size = new System.Drawing.Size(20, 804);
            this.PanelThemeLeft.TabIndex = 35;
            // 
            // PanelThemeTop
            // 
            this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
            this.PanelThemeTop.Name = "PanelThemeTop";
            this.PanelThemeTop.Size = new System.Drawing.Size(1318, 20);
            this.PanelThemeTop.TabIndex = 36;
            // 
            // PanelThemeBottam
            // 
            this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelThemeBottam.Location = new System.Drawing.Point(0, 824);
            this.PanelThemeBottam.Name = "PanelThemeBottam";
            this.PanelThemeBottam.Size = new System.Drawing.Size(1318, 20);
            this.PanelThemeBottam.TabIndex = 38;
            // 
            // PanelThemeRight
            // 
            this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelThemeRight.Location = new System.Drawing.Point(1318, 0);
            this.PanelThemeRight.Name = "PanelThemeRight";
            this.PanelThemeRight.Size = new System.Drawing.Size(20, 844);
            this.PanelThemeRight.TabIndex = 37;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Tai Le", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(905, 450);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(14, 21);
            this.label23.TabIndex = 27;
            this.label23.Text = ":";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(48, 270);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(216, 21);
            this.label24.TabIndex = 32;
            this.label24.Text = "Show Ledgers Account Group";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbShowAcGroupName
            // 
            this.CmbShowAcGroupName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbShowAcGroupName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbShowAcGroupName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbShowAcGroupName.FormattingEnabled = true;
            this.CmbShowAcGroupName.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.CmbShowAcGroupName.Location = new System.Drawing.Point(950, 273);
            this.CmbShowAcGroupName.Name = "CmbShowAcGroupName";
            this.CmbShowAcGroupName.Size = new System.Drawing.Size(121, 29);
            this.CmbShowAcGroupName.TabIndex = 0;
            // 
            // NaamJama_formConfigration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1338, 844);
            this.Controls.Add(this.PanelBackMain3D);
            this.Controls.Add(this.PanelThemeLeft);
            this.Controls.Add(this.PanelThemeTop);
            this.Controls.Add(this.PanelThemeBottam);
            this.Controls.Add(this.PanelThemeRight);
            this.Name = "NaamJama_formConfigration";
            this.Text = " Configuration...";
            this.Load += new System.EventHandler(this.NaamJama_formConfigration_Load);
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
        #endregion

        /// <summary>
        /// Holds every caption, ":" marker and combo; the row order is listed in
        /// SetStartingPositions.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Caption of the calculator row (row 1).
        /// </summary>
        private System.Windows.Forms.Label LblCmbGroupBoxCursorStop;
        /// <summary>
        /// Row 1 of the grid, with items Yes and No; this combo is the one focused after values
        /// load.
        /// </summary>
        private System.Windows.Forms.ComboBox CmbShow_CalculatorBox;
        /// <summary>
        /// Hidden while the form loads.
        /// </summary>
        private System.Windows.Forms.Panel PanelCenterMain;
        private System.Windows.Forms.Panel PanelTabellayoutValuesMain;
        private System.Windows.Forms.Panel PanelTopSpace;
        private System.Windows.Forms.Panel PanelLeftSpace;
        private System.Windows.Forms.Button BtnDefaultValues;
        private System.Windows.Forms.Button BtnSave;
        /// <summary>
        /// The form's CancelButton; its click handler closes the form.
        /// </summary>
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Panel PanelButtonsBottam;
        private System.Windows.Forms.Panel PanelBackMain3D;
        private System.Windows.Forms.Panel PanelTopConfigration;
        private System.Windows.Forms.Label LblTextConfigration;
        private System.Windows.Forms.PictureBox PictureBoxSettings;
        private System.Windows.Forms.Panel PanelThemeLeft;
        private System.Windows.Forms.Panel PanelThemeTop;
        private System.Windows.Forms.Panel PanelThemeBottam;
        private System.Windows.Forms.Panel PanelThemeRight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LblNaamJamaDefaultLanguage;
        /// <summary>
        /// Items English, Hindi, Punjabi; the selected index is the stored language code 0, 1 or 2.
        /// </summary>
        private System.Windows.Forms.ComboBox CmbDefaultLanguage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CmbTabStopOnDate;
        private System.Windows.Forms.ComboBox CmbResetDateAutomatically;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox CmbShow_CustomerFull_info;
        private System.Windows.Forms.ComboBox CmbShow_AllCustomersTotalSum;
        private System.Windows.Forms.ComboBox CmbShow_CustomerButton;
        private System.Windows.Forms.ComboBox CmbShow_PrintOptions;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox CmbInstant_ChangeLedger;
        private System.Windows.Forms.ComboBox CmbShow_SupplierButton;
        private System.Windows.Forms.ComboBox CmbLeave_AutomaticallySaveLedger;
        /// <summary>
        /// Items Customer and Supplier; the index, 0 or 1, is stored as the default group for new
        /// ledgers.
        /// </summary>
        private System.Windows.Forms.ComboBox CmbDefault_GroupforLedger;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox CmbShowAcGroupName;
        #endregion


    }
}
