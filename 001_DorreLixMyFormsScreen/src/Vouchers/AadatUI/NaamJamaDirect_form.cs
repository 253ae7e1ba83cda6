/*
 * Manages the party-ledger part of a Windows Forms voucher screen. It fills the party combo box,
 * adds new customer or supplier ledgers from a prompt or from text typed into the combo box, and
 * styles the two voucher grids. It also totals debit and credit for two account groups and shows
 * the selected party's details. Adding a ledger runs AddNewCustomerNow, AddNewSupplierNow or
 * ComboBoxPartyLeavefunction, then AddledgerName, which validates, confirms, inserts on a
 * background task and calls LoadPartyLedgers to rebuild the combo box. ShowCustomerAllDetail reads
 * the combo box's selected value, sets SelectedCustomer from LogginInformation.LedgerList and
 * resets both entry areas.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.MyUIinputBoxesAndDesigns;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.AadatUI
{
    public partial class NaamJamaDirect_form : Form
    {
        private int groupBoxInterestCalculatorWidth;
        private int panelCustomerInfoHeight;
        /// <summary>
        /// Static, so one value is shared by every instance of this form rather than kept per
        /// window.
        /// </summary>
        public static bool IsConfigrationChanged { get; set; }
        private bool notFirstTimeLoad;

        private IContainer components;
        private Panel PanelCenterMain;
        private Panel PanelTop;
        private Panel PanelWorkingArea;
        private Button BtnShowPartyDetail;
        private ComboBox CmbSelectParty;
        private Label label1;
        private Panel PanelCustomerWork;
        private Button BtnDebitSave_NaamPayment;
        private TextBox TxtCreditAmount_Jama;
        private Button BtnCreditSave_JamaReceipt;
        private TextBox TxtDebitAmount_Naam;
        private Panel PanelCustomerInformation;
        private Label LblCustomerPhoneNo;
        private Label label6;
        private Label LblCustomerAddress;
        private Label label4;
        private Label LblCustomerName;
        private Label label2;
        private Panel PanelDrCrBothUI;
        private Panel PanelTotalBottam;
        private DataGridView DtView_Jama;
        private DataGridView DtView_Naam;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label10;
        private Label LblTotalBalance_Name;
        private Label label12;
        private Label label11;
        private Label LblTotalDebit;
        private Label LblTotalCredit;
        private Label LblTotalBalance;
        private Label LblTotalBalanceDrCr;
        private TableLayoutPanel tableLayoutPanel2;
        private Label LblTotalDr_AllCustomers;
        private Label LblTotalCr_AllCustomers;
        private Label label3;
        private Label label5;
        private Label label17;
        private ContextMenuStrip ContextMenuStrip_ComboBox;
        private ToolStripMenuItem CreateNewToolStripMenuItem;
        private ErrorProvider errorProvider;
        private DateTimePicker DateTimePicker2_Naam;
        private DateTimePicker DateTimePicker1_Jama;
        private TextBox TxtNarration_Naam;
        private TextBox TxtNarration_Jama;
        private GroupBox GroupBox2_Naam;
        private GroupBox GroupBox1_Jama;
        private DataGridViewTextBoxColumn ClmSrNo_Naam;
        private DataGridViewTextBoxColumn ClmDate_Naam;
        private DataGridViewTextBoxColumn ClmAmount_Naam;
        private DataGridViewTextBoxColumn ClmNarration_Naam;
        private DataGridViewTextBoxColumn ClmPrimaryKey_NaamPayment;
        private DataGridViewTextBoxColumn ClmSrNo_Jama;
        private DataGridViewTextBoxColumn ClmDate_Jama;
        private DataGridViewTextBoxColumn ClmAmount_Jama;
        private DataGridViewTextBoxColumn ClmNarration_Jama;
        private DataGridViewTextBoxColumn ClmPrimaryKey_JamaReceipt;
        private ContextMenuStrip contextMenuStrip2_jama;
        private ToolStripMenuItem Edit_ReceiptJama_ToolStrip;
        private ToolStripMenuItem Print_ReceiptJama_ToolStrip;
        private ContextMenuStrip contextMenuStrip1_naam;
        private ToolStripMenuItem Edit_PaymentNaam_ToolStrip;
        private ToolStripMenuItem Print_PaymentNaam_ToolStrip;
        private Button BtnJama_Reload;
        private Button BtnNaam_Reload;
        private ToolStripMenuItem Delete_ReceiptJama_ToolStrip;
        private ToolStripMenuItem Delete_PaymentNaam_ToolStrip;
        private Panel PanelDataGridView;
        private Timer TimerTabStop;
        private GroupBox GroupBoxInterstCalculate;
        private RadioButton Rd_CrAmount;
        private RadioButton Rd_DrAmount;
        private Label label8;
        private NumericUpDown Num_DaysLess;
        private NumericUpDown TxtInterstYearly_Num;
        private Label LblInterstPresent;
        private Label label9;
        private Label label14;
        private Button BtnCalculationClear;
        private Button BtnCalculate;
        private NumericUpDown TxtCompaund_Num;
        private NumericUpDown TxtInterstMonthely_Num;
        private Label label15;
        private DateTimePicker DateTimePicker_ToDateforInterest;
        private Label LblTotalInterst;
        private Label label7;
        private Panel PanelPrintButtons;
        private ComboBox CmbPrintFormats;
        private Button BtnPrintAllData;
        private Button BtnSave_intersetCalculation;
        private Label label16;
        private Button BtnClose;
        private Button BtnCustomer;
        private Button BtnSuppliar;
        private Panel PanelTopforButtonsAndPrintOptions;
        private ToolStripMenuItem ReloadCustomerComboBoxToolStripMenuItem;
        private ToolStripMenuItem Configuration_Btn2;
        private ToolStripMenuItem Configuration_Btn1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem Configuration_Btn3;
        private Panel PanelCustomerDetail;
        private TableLayoutPanel tableLayoutPanel3;
        private Button BtnSave_PrintSettings;
        private Label LblSpacePrint;
        private Panel PanelDebit;
        private Panel PanelCredit;
        private Label LBLDrCrRupees;
        private Panel PanelTotalBottam_inLeft;
        private Panel panel1;
        private Label LblLedgerGroupName;
        private Panel PanelDtViewSpace;
        private LinkLabel BalanceInfo_LinkLabel;

        private ToolTip TooltipText { get; set; }

        /// <summary>
        /// Builds a new list on every call, so a caller can change or bind it without affecting
        /// other callers. There are eight entries, with IDs 0 through 7. Each ID is one less than
        /// the number in its name: ID 0 is "format1" and ID 7 is "format8".
        /// </summary>
        List<Defaultformats> GetDefaultformats()
        {
            List<Defaultformats> format = new List<Defaultformats>() {
                  new Defaultformats(){ID = 0, FormatName="format1"},
                  new Defaultformats(){ID = 1, FormatName="format2"},
                  new Defaultformats(){ID = 2, FormatName="format3"},
                  new Defaultformats(){ID = 3, FormatName="format4"},
                  new Defaultformats(){ID = 4, FormatName="format5"},
                  new Defaultformats(){ID = 5, FormatName="format6"},
                  new Defaultformats(){ID = 6, FormatName="format7"},
                  new Defaultformats(){ID = 7, FormatName="format8"},
            };
            return format;
        }

        int DefaultPrintFormat { get; set; }
        /// <summary>
        /// Chooses the combo box mode in LoadPartyLedgers. True gives a DropDownList that completes
        /// from its own items. False gives an editable DropDown that completes from a custom list
        /// of ledger names.
        /// </summary>
        bool IsInstantChnageLedgerValues { get; set; }
        decimal InterestRate { get; set; }
        bool IsNumricValue_AssignData { get; set; }

        bool IsInterstMonthely { get; set; }
        bool IsInterstYearly { get; set; }
        int CompauondMonths_Calculated { get; set; }
        int SaveinInterstCalulation { get; set; }

        /// <summary>
        /// Declared async void, so callers get control back at the first await and cannot wait for
        /// the insert or see its errors. Every exception is therefore caught and reported inside
        /// this method. The steps are: force the group, adjust the name, reject duplicates, build
        /// and validate the ledger, confirm, insert, reload the combo box and report.
        /// </summary>
        async private void AddledgerName(string name, int groupID, string groupName, bool askSaveConfirmation = true)
        {
            try
            {

                // Any group ID other than the two allowed ones is replaced by DALDARAN_mATAPITA;
                // GetHashCode on an int-based enum gives its numeric value. The name check below
                // is separate, so a valid ID is kept even when the name is replaced, and the
                // reverse also holds.
                if (groupID != AcGroupforLedgerEnum_DefaultValues.DALDARAN_mATAPITA.GetHashCode() && groupID != AcGroupforLedgerEnum_DefaultValues.JINSINAAVINM_aTTAPITA.GetHashCode())
                {
                    groupID = AcGroupforLedgerEnum_DefaultValues.DALDARAN_mATAPITA.GetHashCode();
                }
                if (groupName != AcGroupforLedgerEnum_DefaultValues.DALDARAN_mATAPITA.ToString() &&
                   groupName != AcGroupforLedgerEnum_DefaultValues.JINSINAAVINM_aTTAPITA.ToString())
                {
                    groupName = AcGroupforLedgerEnum_DefaultValues.DALDARAN_mATAPITA.ToString();
                }

                // The name is adjusted off the UI thread, and the duplicate check and the insert
                // use the adjusted name. The duplicate message still shows the name exactly as
                // typed.
                string ledgersName = await Task.Run(() => Ledger_Service.GetTheValidNameLength(name));

                if (Ledger_Service.IsExsistLedgerName(ledgersName))
                {
                    UsersUISettings_BAL.Message_PermissionDenied($"{groupName} Name ( {name} ) is Duplicate. It Already Exist");
                    return;
                }

                Ledger_D p = await Task.Run(() => { return Ledger_Service.GetLedgerObjectNew(ledgersName, groupID); });

                Ledger_D getdata = p;

                // When the service rejects the ledger, the method stops here without any message
                // of its own.
                if (!Ledger_Service.IsDataOkforInsert(getdata))
                {
                    return;
                }
                // ComboBoxPartyLeavefunction passes false because it has already asked the user,
                // so a second prompt would be redundant.
                if (askSaveConfirmation && UsersUISettings_BAL.Message_SaveConfirmation() == DialogResult.No)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // While the insert runs, a throwaway button that is not on the form acts as
                // CancelButton. Pressing Escape then clicks that button instead of BtnClose.
                Button form = new Button();
                this.CancelButton = form;
                

                // Disabling both add buttons stops a second add from starting while the await
                // below is still pending.
                BtnCustomer.Enabled = false;
                BtnSuppliar.Enabled = false;

                bool isinsert = false;

                // The finally block restores CancelButton, the buttons and the cursor even if the
                // insert throws. The exception then reaches the outer catch.
                try
                {
                // The activity log entry is written before the insert in the same background task.
                // It is recorded even when Insert returns false.
                await Task.Run(() => 
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name,
                                                             AllTablesNameEnum.Ledger.GetHashCode(),
                                                             UsersCompanyFormsActivity_EnumValues.Insert);
                    isinsert = Ledger_Service.Insert(getdata);
                });
                }
                finally
                {
                    this.CancelButton = BtnClose;
                    // With DialogResult set to None, clicking BtnClose does not close the form on
                    // its own just because it is the CancelButton.
                    BtnClose.DialogResult = DialogResult.None;
                    BtnCustomer.Enabled = true;
                    BtnSuppliar.Enabled = true;
                    Cursor.Current = Cursors.Default;
                }

                // Reloads the list whether or not the insert succeeded. LoadPartyLedgers sets
                // SelectedIndex to -1, so the combo box ends with nothing selected.
                LoadPartyLedgers();

                if (isinsert)
                {
                    UsersUISettings_BAL.Message_Information($"{groupName} Name {ledgersName} Save Sucessfully", "Congratulation...    !");

                }
                // Focus goes back to the party box so the user can pick the ledger just added.
                CmbSelectParty.Select();
                CmbSelectParty.Focus();
                this.ActiveControl = CmbSelectParty;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Checks the save permission, then prompts for a name and starts an add under
        /// DALDARAN_mATAPITA. The add is started but not awaited, so this method returns before the
        /// insert finishes.
        /// </summary>
        private void AddNewCustomerNow()
        {
            try
            {
                if(!LogginInformation.Ledger_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }

                string name = MyPromptBox.Show(
                       "👤 Add New Customer... !",
                       "Enter your Customer Name:",false,"Ram Kumar"
                   );

                // A null or empty result, from a cancel or a blank entry, stops here.
                // Whitespace-only text still goes on to AddledgerName.
                if (string.IsNullOrEmpty(name))
                {
                    return;
                }

                string promptedCustomerName = name;

                AddledgerName(promptedCustomerName, 
                              AcGroupforLedgerEnum_DefaultValues.DALDARAN_mATAPITA.GetHashCode(), 
                              AcGroupforLedgerEnum_DefaultValues.DALDARAN_mATAPITA.ToString());
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Same steps as AddNewCustomerNow, but the new ledger goes under JINSINAAVINM_aTTAPITA.
        /// </summary>
        private void AddNewSupplierNow()
        {
            try
            {
                if (!LogginInformation.Ledger_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }

                string name = MyPromptBox.Show(
                       "👤 Add New Supplier... !",
                       "Enter your Supplier Name:",false,"Krishan Kumar"
                   );

                if (string.IsNullOrEmpty(name))
                {
                    return;
                }

                string promptedCustomerName = name;
                AddledgerName(promptedCustomerName, 
                              AcGroupforLedgerEnum_DefaultValues.JINSINAAVINM_aTTAPITA.GetHashCode(),
                              AcGroupforLedgerEnum_DefaultValues.JINSINAAVINM_aTTAPITA.ToString());
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// When a setting allows it, offers to save text typed into the party box as a new ledger
        /// as the box is left.
        /// </summary>
        private void ComboBoxPartyLeavefunction()
        {
            try
            {
                if (!UI_Settings.UI_NaamJamaformUI.IsLedgerSaveWhenComboBoxLeave())
                {
                    return;
                }

                string name = CmbSelectParty.Text;

                // Text without any letter, such as "" or "123", is ignored and never offered as a
                // ledger name.
                if (!UtilityMethods_BAL.IsContainsLetter(name))
                {
                    return;
                }

                // SelectedIndex -1 means the typed text is not a chosen list item. The service is
                // also asked whether a ledger with that exact name exists, so known names are not
                // offered again.
                if ((CmbSelectParty.SelectedIndex == -1) && (name != string.Empty) && (!Ledger_Service.IsExsistLedgerName(name)))
                {
                    string UI_defGroup = UI_Settings.UI_NaamJamaformUI.GetDefaultGroupforAddnewLedger().ToString();
                    if (UsersUISettings_BAL.Message_SaveConfirmation($"Do You Want to Save this ( {name} ) as a New Ledger Under {UI_defGroup}",
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
                    {

                        // The user has just confirmed, so false is passed to skip AddledgerName's
                        // own save prompt. That method may still replace the group with one of its
                        // two allowed groups.
                        int defaultgroupID = UI_Settings.UI_NaamJamaformUI.GetDefaultGroupforAddnewLedger().GetHashCode();
                        AddledgerName(name, defaultgroupID, UI_defGroup,false);
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Rebuilds the party combo box from the ledger list that Ledger_Service returns. Every
        /// path ends with SelectedIndex at -1, so no party stays selected after a reload.
        /// </summary>
        private void LoadPartyLedgers()
        {
            try
            {
                List<Ledger_D> List1 = Ledger_Service.ReadLedger_InterstCalculator();

                // Setting DataSource to null first drops the old binding, so the new list is bound
                // fresh.
                CmbSelectParty.DataSource = null;
                CmbSelectParty.DataSource = List1;


                // nameof yields the strings "ID" and "LedgerName". These must match Ledger_D
                // property names for the value and display bindings to work.
                CmbSelectParty.ValueMember = nameof(LedgerEnum.ID);
                CmbSelectParty.DisplayMember = nameof(LedgerEnum.LedgerName);

                // Neutral settings are applied first, and then one of the two branches sets the
                // real mode.
                CmbSelectParty.DropDownStyle = ComboBoxStyle.DropDown;
                CmbSelectParty.AutoCompleteSource = AutoCompleteSource.None;
                CmbSelectParty.AutoCompleteMode = AutoCompleteMode.None;

                // In DropDownList mode the text can only be a list item or empty. Typed new names
                // therefore cannot reach ComboBoxPartyLeavefunction's add path in this mode.
                if (IsInstantChnageLedgerValues)
                {
                    CmbSelectParty.SelectedIndex = -1;
                    CmbSelectParty.MaxDropDownItems = 15;
                    CmbSelectParty.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    CmbSelectParty.AutoCompleteSource = AutoCompleteSource.ListItems;
                    CmbSelectParty.DropDownStyle = ComboBoxStyle.DropDownList;
                    CmbSelectParty.DropDownHeight = 106;

                }
                else
                {
                    CmbSelectParty.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    CmbSelectParty.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    CmbSelectParty.MaxDropDownItems = 15;
                    CmbSelectParty.DropDownHeight = 106;
                    CmbSelectParty.SelectedIndex = -1;

                    // Suggestions come from the same list that was just bound, so completions
                    // always match existing ledger names.
                    AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                    foreach (Ledger_D ledger in List1)
                    {
                        col.Add(ledger.LedgerName);
                    }
                    CmbSelectParty.AutoCompleteCustomSource = col;

                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Gives both grids the shared style, then sets fixed widths of 40, 90 and 150 for serial,
        /// date and amount. Narration fills the remaining width. The primary key column is hidden
        /// but keeps its value in each row.
        /// </summary>
        private void ShowandHideDataGridView()
        {
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DtView_Jama, this.Font, this.BackColor);
            DtView_Jama.Columns[ClmSrNo_Jama.Index].Width = 40;
            DtView_Jama.Columns[ClmDate_Jama.Index].Width = 90;
            DtView_Jama.Columns[ClmAmount_Jama.Index].Width = 150;
            DtView_Jama.Columns[ClmNarration_Jama.Index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DtView_Jama.Columns[ClmNarration_Jama.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DtView_Jama.Columns[ClmNarration_Jama.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DtView_Jama.Columns[ClmAmount_Jama.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DtView_Jama.Columns[ClmAmount_Jama.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DtView_Jama.Columns[ClmPrimaryKey_JamaReceipt.Index].Visible = false;

            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DtView_Naam, this.Font, this.BackColor);
            DtView_Naam.Columns[ClmSrNo_Naam.Index].Width = 40;
            DtView_Naam.Columns[ClmDate_Naam.Index].Width = 90;
            DtView_Naam.Columns[ClmAmount_Naam.Index].Width = 150;
            DtView_Naam.Columns[ClmNarration_Naam.Index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DtView_Naam.Columns[ClmNarration_Naam.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DtView_Naam.Columns[ClmNarration_Naam.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DtView_Naam.Columns[ClmAmount_Naam.Index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DtView_Naam.Columns[ClmAmount_Naam.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DtView_Naam.Columns[ClmPrimaryKey_NaamPayment.Index].Visible = false;
        }

        /// <summary>
        /// Sums debit amounts from the payment detail list and credit amounts from the receipt
        /// detail list. Despite the variable names, both lists are filtered to the same two account
        /// groups. For example, payment rows with debits of 500 and 250 give a debit total of 750.
        /// </summary>
        private void SumTotalValues_AllCustomers()
        {
            List<PaymentVocDetail_D> AllSuppliers = LogginInformation.PaymentVoucher_DetailList
                .Where(x => x.AcGroupID == AcGroupEnumValues.DALDARAN_mATAPITA.GetHashCode() || x.AcGroupID == AcGroupEnumValues.JINSINAAVINM_aTTAPITA.GetHashCode()).ToList();
            List<ReceiptVocDetail_D> AllCustomers = LogginInformation.ReceiptVoucher_DetailList
                .Where(x => x.AcGroupID == AcGroupEnumValues.DALDARAN_mATAPITA.GetHashCode() || x.AcGroupID == AcGroupEnumValues.JINSINAAVINM_aTTAPITA.GetHashCode()).ToList();

            decimal TotalDrBalance_DBC = AllSuppliers.Sum(x => x.DebitAmount);
            decimal TotalCrBalance_DBC = AllCustomers.Sum(x => x.CreditAmount);

            LblTotalDr_AllCustomers.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(TotalDrBalance_DBC);
            LblTotalCr_AllCustomers.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(TotalCrBalance_DBC);
        }

        /// <summary>
        /// Fills the party labels from the selected ledger and resets both entry areas. Nothing
        /// changes when no item is selected or the ID is not positive.
        /// </summary>
        private void ShowCustomerAllDetail()
        {
            try
            {
                if (CmbSelectParty.SelectedIndex != -1)
                {
                    // SelectedValue is the ledger ID, because ValueMember is bound to ID in
                    // LoadPartyLedgers.
                    int customerID = UtilityMethods_BAL.Convert_ToInt32(CmbSelectParty.SelectedValue.ToString());

                    if (customerID > 0)
                    {
                        // The labels are cleared first so no text from the previous party is left
                        // behind.
                        LblLedgerGroupName.Text = "";
                        LblCustomerName.Text = "";
                        LblCustomerAddress.Text = "";
                        LblCustomerPhoneNo.Text = "";

                        // The ledger is looked up in the cached LogginInformation.LedgerList, not
                        // in the combo box data. If it is missing, an empty Ledger_D is used, so
                        // the labels show its default values.
                        Ledger_D pledgerSelected2 = LogginInformation.LedgerList.Find(x => x.ID == customerID);
                        if (pledgerSelected2 != null)
                        {
                            SelectedCustomer = pledgerSelected2;
                        }
                        else
                        {
                            SelectedCustomer = new Ledger_D();
                        }

                        LblLedgerGroupName.Text = SelectedCustomer.AcGroupforLedgerName;
                        LblCustomerName.Text = SelectedCustomer.LedgerPrintName;
                        LblCustomerAddress.Text = SelectedCustomer.Address;
                        LblCustomerPhoneNo.Text = SelectedCustomer.PhoneNo;

                        // Both receipt and payment inputs are reset whenever the party changes, so
                        // an entry is not carried over to a different party.
                        ResetReceipt_Values();
                        ResetPayment_Values();
                    }
                }

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

    }
}
