/*
 * Handles the keyboard, button, grid and numeric-box events of a form with two entry panels, Jama
 * receipts and Naam payments, plus an interest calculator for the selected party ledger.
 * ProcessCmdKey sends shortcuts to the save or reset button of whichever panel holds focus, and
 * Enter walks focus from date to amount to narration to the save button. The monthly and yearly
 * rate boxes zero each other, and Enter, Leave, Calculate and Clear all end in CalculateInterest,
 * which fetches the party's ledger entries and keeps the filtered result in
 * EnteriesList_Calculation. InsertData_in_InterstCalculation_Table later saves that kept list with
 * the rate, date and compounding captured by the last calculation, not with the values the boxes
 * hold at save time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.AadatUI
{
    public partial class NaamJamaDirect_form : Form
    {
        private Ledger_D CashLedgerDefault { get; set; } = new Ledger_D();
        /// <summary>
        /// Party whose ID and ledger drive the balance, the interest calculation and the saved
        /// calculation header. It starts as an empty Ledger_D, so reading it before any party is
        /// chosen does not meet null.
        /// </summary>
        private Ledger_D SelectedCustomer { get; set; } = new Ledger_D();
        private ReceiptVocMain_D UpdateDelete_ReceiptMain { get; set; } = new ReceiptVocMain_D();
        private ReceiptVocDetail_D Update_ReceiptDetail { get; set; } = new ReceiptVocDetail_D();
        private PaymentVocMain_D UpdateDelete_PaymentMain { get; set; } = new PaymentVocMain_D();
        private PaymentVocDetail_D Update_PaymentDetail { get; set; } = new PaymentVocDetail_D();

        private static string AmountWatermark_English { get; } = "Rupees";
        private static string AmountWatermark_Hindi { get; } = "रुपये";
        private static string AmountWatermark_Punjabi { get; } = "ਰੁਪਏ";

        private string NarrationWatermark_English { get; } = "Note";
        private string NarrationWatermark_Hindi { get; } = "बाबत";
        private string NarrationWatermark_Punjabi { get; } = "ਟਿਪਨੀ";

        /// <summary>
        /// Set by CalculateInterest from the picker's date part. The save reads this field rather
        /// than the picker, so moving the picker after calculating changes nothing stored until the
        /// next calculation runs.
        /// </summary>
        private DateTime Interest_ToDate_forCalculation { get; set; } = DateTime.Today;
        /// <summary>
        /// Replaced as a whole by each CalculateInterest call. Its first entry gives the
        /// total-interest label, its count gates the repeat-save prompt, and the save copies its
        /// rows into detail records.
        /// </summary>
        private List<LedgerDetail_D> EnteriesList_Calculation { get; set; } = new List<LedgerDetail_D>();

        /// <summary>
        /// Starting at -1 means a first Down press shows item 0 of the history, while a first Up
        /// press jumps to the last item instead.
        /// </summary>
        private int Narration_index_PaymentNaam { get; set; } = -1; // Track current index (for down key)
        private List<string> Narration_List_PaymentNaam { get; set; } = new List<string>(); // To hold history
        private bool Narration_FirstTime_PaymentNaam { get; set; } = true; // Flag for first time Up key press

        /// <summary>
        /// The receipt panel keeps its own index, list and flag, so browsing one panel's history
        /// never moves the other's.
        /// </summary>
        private int Narration_index_ReceiptJama { get; set; } = -1; // Track current index (for down key)
        private List<string> Narration_List_ReceiptJama { get; set; } = new List<string>(); // To hold history
        private bool Narration_FirstTime_ReceiptJama { get; set; } = true; // Flag for first time Up key press

        /// <summary>
        /// A plain string, not a label control: CalculateInterest fills it with the from and to
        /// dates of the last calculation.
        /// </summary>
        private string LblBalanceAsDate { get; set; } = "";

        /// <summary>
        /// OverrIde Function to Check Key Events
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Up moves focus to the previous tab stop, wrapping from the first control round
            // to the last.
            if (keyData == (Keys.Up | Keys.Control)) // Up Key
            {
                this.SelectNextControl(this.ActiveControl, forward: false, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == (Keys.Back | Keys.Space | Keys.Control)) // Down Key
            {
                // Keys.Back (8) OR Keys.Space (32) is 40, which is the value of Keys.Down, so this
                // branch matches Ctrl+Down and moves focus forward with wrapping.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == (Keys.P | Keys.Control)) // Print
            {
                // Printing goes through the button, so the shortcut and a mouse click run the same
                // click handler.
                BtnPrintAllData.PerformClick();
                return true;
            }
            else if (keyData == (Keys.F | Keys.Control)) // Focus Search
            {
                // Ctrl+F puts focus in the party combo. Select, Focus and ActiveControl are set
                // together, a pattern the Enter-key handlers below repeat.
                CmbSelectParty.Select();
                CmbSelectParty.Focus();
                this.ActiveControl = CmbSelectParty;
                return true;
            }
            else if (keyData == (Keys.F | Keys.Shift | Keys.Control)) // Maximize The Window
            {
                // Only a modal window with a maximize box toggles its state. Otherwise the branch
                // ends without returning, and the key falls through to base.ProcessCmdKey at the
                // end.
                if (Modal && MaximizeBox)
                {
                    if (WindowState == FormWindowState.Maximized)
                        WindowState = FormWindowState.Normal;
                    else
                        WindowState = FormWindowState.Maximized;
                    return true;
                }
            }
            else if (keyData == (Keys.S | Keys.Control)) // Save Recored
            {
                // Ctrl+S saves the panel that owns the focused control: the six Jama controls
                // click the receipt save button, the six Naam controls click the payment save
                // button. With focus anywhere else, such as the party combo or the calculator, the
                // key goes on to the default handling.
                if (DateTimePicker1_Jama == this.ActiveControl ||
                   TxtCreditAmount_Jama == this.ActiveControl ||
                   TxtNarration_Jama == this.ActiveControl ||
                   BtnCreditSave_JamaReceipt == this.ActiveControl||
                   BtnJama_Reload == this.ActiveControl||
                   DtView_Jama == this.ActiveControl)
                {
                    BtnCreditSave_JamaReceipt.PerformClick();
                    return true;
                }
                else if (DateTimePicker2_Naam == this.ActiveControl ||
                         TxtDebitAmount_Naam == this.ActiveControl ||
                         TxtNarration_Naam == this.ActiveControl ||
                         BtnDebitSave_NaamPayment == this.ActiveControl ||
                         BtnNaam_Reload == this.ActiveControl ||
                         DtView_Naam == this.ActiveControl)
                {
                    BtnDebitSave_NaamPayment.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.R | Keys.Control)) // Reset Data
            {
                // Ctrl+R uses the same two groups of controls to pick which panel's reload button
                // to click, so only that panel is reset.
                if (DateTimePicker1_Jama == this.ActiveControl ||
                   TxtCreditAmount_Jama == this.ActiveControl ||
                   TxtNarration_Jama == this.ActiveControl ||
                   BtnCreditSave_JamaReceipt == this.ActiveControl||
                   BtnJama_Reload == this.ActiveControl||
                   DtView_Jama == this.ActiveControl)
                {
                    BtnJama_Reload.PerformClick();
                    return true;
                }
                else if (DateTimePicker2_Naam == this.ActiveControl ||
                         TxtDebitAmount_Naam == this.ActiveControl ||
                         TxtNarration_Naam == this.ActiveControl ||
                         BtnDebitSave_NaamPayment == this.ActiveControl ||
                         BtnNaam_Reload == this.ActiveControl ||
                         DtView_Naam == this.ActiveControl)
                {
                    BtnNaam_Reload.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                // Ctrl+C runs the same panel reset as Ctrl+R and returns true. While focus is in
                // one of these twelve controls, the key is therefore consumed here and never
                // reaches a text box as a copy command.
                if (DateTimePicker1_Jama == this.ActiveControl ||
                   TxtCreditAmount_Jama == this.ActiveControl ||
                   TxtNarration_Jama == this.ActiveControl ||
                   BtnCreditSave_JamaReceipt == this.ActiveControl||
                   BtnJama_Reload == this.ActiveControl||
                   DtView_Jama == this.ActiveControl)
                {
                    BtnJama_Reload.PerformClick();
                    return true;
                }
                else if (DateTimePicker2_Naam == this.ActiveControl ||
                         TxtDebitAmount_Naam == this.ActiveControl ||
                         TxtNarration_Naam == this.ActiveControl ||
                         BtnDebitSave_NaamPayment == this.ActiveControl ||
                         BtnNaam_Reload == this.ActiveControl ||
                         DtView_Naam == this.ActiveControl)
                {
                    BtnNaam_Reload.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.F12)) // Open Configuration
            {
                // F12 opens the configuration form no matter which control has focus.
                OpenConfigrationform();
                return true;
            }
            // Other keys, and the branches above that found no matching control, get the default
            // form handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public NaamJamaDirect_form()
        {
            // The UI culture is set before InitializeComponent, so the designer-loaded resources
            // come from the culture chosen for this form. The setting belongs to the thread, and
            // FormClosing puts the application default back so other forms on the UI thread are
            // not left in this culture.
            Thread.CurrentThread.CurrentUICulture = UI_Settings.UI_NaamJamaformUI.GetCultureInfo();
            InitializeComponent();
        }
        private void NaamJamaDirect_form_Load(object sender, EventArgs e)
        {
            // FormLoadFunction runs first. The calculator width and the customer panel height are
            // read after it and before the panels are docked to fill and the configuration
            // settings are shown.
            FormLoadFunction();
            groupBoxInterestCalculatorWidth = GroupBoxInterstCalculate.Width;
            panelCustomerInfoHeight = PanelCustomerInformation.Height;

            PanelCustomerDetail.Dock = DockStyle.Fill;
            PanelTotalBottam_inLeft.Dock = DockStyle.Fill;
            Show_Configration_Settings();
            // Set last, so SelectedIndexChanged events raised during loading do not load party
            // detail, even when instant selection is on.
            notFirstTimeLoad = true;
        }
        private void NaamJamaDirect_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = UsersUISettings_BAL.GetDefaultCultureInfo_Application();
        }
        private void BtnShowPartyDetail_Click(object sender, EventArgs e)
        {
            ShowCustomerAllDetail();
        }
        private void BtnCreditSave_Receipt_Click(object sender, EventArgs e)
        {
            SaveJama_ReceiptData();
        }
        private void BtnDebitSave_Payment_Click(object sender, EventArgs e)
        {
            SaveNaam_PaymentData();
        }
        private void DtView_Jama_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The RowCount guard keeps an empty grid from handing a null CurrentRow to the edit
            // method. The menu edit, print and delete handlers below use the same guard.
            if (DtView_Jama.RowCount > 0)
            {
                EditReceipt_JamaAmount(DtView_Jama.CurrentRow);
            }
        }
        private void DtView_Naam_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DtView_Naam.RowCount > 0)
            {
                EditPayment_NaamAmount(DtView_Naam.CurrentRow);
            }
        }
        /// <summary>
        /// Ledger Creatation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreateNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs the ledger save permission. After the create dialog closes, the party list
                // is reloaded so the new ledger can be picked at once. F3 in the party combo runs
                // the same flow.
                if (LogginInformation.Ledger_Permit.SavePermit)
                {
                    DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form { IsNewRecord = true });
                    LoadPartyLedgers();
                }
                else
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ep)
            {
                UsersUISettings_BAL.ExceptionMessage(ep);
            }
        }
        private void Edit_ReceiptJama_ToolStrip_Click(object sender, EventArgs e)
        {
            if (DtView_Jama.RowCount > 0)
            {
                EditReceipt_JamaAmount(DtView_Jama.CurrentRow);
            }
        }
        private void Print_ReceiptJama_ToolStrip_Click(object sender, EventArgs e)
        {
            if (DtView_Jama.RowCount > 0)
                PrintReceipt_JamaAmount(DtView_Jama.CurrentRow);
        }
        private void Edit_PaymentNaam_ToolStrip_Click(object sender, EventArgs e)
        {
            if (DtView_Naam.RowCount > 0)
            {
                EditPayment_NaamAmount(DtView_Naam.CurrentRow);
            }
        }
        private void Print_PaymentNaam_ToolStrip_Click(object sender, EventArgs e)
        {
            if (DtView_Naam.RowCount > 0)
                PrintPayment_NaamAmount(DtView_Naam.CurrentRow);
        }
        private void BtnJama_Reload_Click(object sender, EventArgs e)
        {
            ResetReceipt_Values();
        }
        private void BtnNaam_Reload_Click(object sender, EventArgs e)
        {
            ResetPayment_Values();
        }
        private void Delete_ReceiptJama_ToolStrip_Click(object sender, EventArgs e)
        {
            if (DtView_Jama.RowCount > 0)
            {
                DeleteReceiptVoucherData(DtView_Jama.CurrentRow);
            }
        }
        private void Delete_PaymentNaam_ToolStrip_Click(object sender, EventArgs e)
        {
            if (DtView_Naam.RowCount > 0)
            {
                DeletePaymentVoucherData(DtView_Naam.CurrentRow);
            }
        }
        private void TxtCreditAmount_Jama_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both amount boxes share OnlyPress_Decimals, which filters each key press on the
            // form's behalf.
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }
        private void TxtDebitAmount_Naam_KeyPress(object sender, KeyPressEventArgs e)
        {
            UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }
        private void NaamJamaDirect_form_Resize(object sender, EventArgs e)
        {
            // Keeps the payment grid at half the panel width, for example 900 pixels gives 450,
            // with the receipt grid presumably taking the rest.
            DtView_Naam.Width = PanelDataGridView.Size.Width / 2;
        }
        private void TimerTabStop_Tick(object sender, EventArgs e)
        {
            // Runs on every tick, so the two radio buttons and the link label are taken out of the
            // tab order again each time.
            Rd_DrAmount.TabStop = false;
            Rd_CrAmount.TabStop = false;
            BalanceInfo_LinkLabel.TabStop = false;
        }
        private void DateTimePicker1_Jama_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the date to the amount, the next stop in the receipt order of date,
            // amount, narration and save.
            if (e.KeyCode == Keys.Return)
            {
                TxtCreditAmount_Jama.Select();
                TxtCreditAmount_Jama.Focus();
                this.ActiveControl = TxtCreditAmount_Jama;
            }
        }
        private void TxtCreditAmount_Jama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TxtNarration_Jama.Select();
                TxtNarration_Jama.Focus();
                this.ActiveControl = TxtNarration_Jama;
            }
        }
        private void TxtNarration_Jama_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves on to the save button; Up and Down browse the receipt narration
                // history instead, and any other key returns untouched.
                if (e.KeyCode == Keys.Return)
                {
                    BtnCreditSave_JamaReceipt.Select();
                    BtnCreditSave_JamaReceipt.Focus();
                    this.ActiveControl = BtnCreditSave_JamaReceipt;
                }
                else
                {
                    // A null or empty history ends the handler before any index is read.
                    if (Narration_List_ReceiptJama == null || Narration_List_ReceiptJama.Count == 0)
                        return;

                    // Starting from the current index means an Up or Down press that cannot move
                    // leaves newIndex equal to it, and the check below then skips the update.
                    int newIndex = Narration_index_ReceiptJama;

                    if (e.KeyCode == Keys.Up)
                    {
                        // First time pressing Up, start at last item
                        if (Narration_FirstTime_ReceiptJama)
                        {
                            // On the first Up press the history is shown from its newest end. For
                            // example, with three items the index jumps from -1 to 2.
                            newIndex = Narration_List_ReceiptJama.Count - 1;
                            Narration_FirstTime_ReceiptJama = false;
                        }
                        else
                        {
                            // Move back if not at top
                            newIndex = Math.Max(0, Narration_index_ReceiptJama - 1);
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        // Move forward if not at end
                        newIndex = Math.Min(Narration_List_ReceiptJama.Count - 1, Narration_index_ReceiptJama + 1);
                    }
                    else
                        return; // ignore other keys

                    // Text and index change only when the index moves. With three items, Up shows
                    // item 2, then 1, then 0, and further Up presses stay at 0 without rewriting
                    // the text. A null entry leaves both unchanged.
                    if (newIndex != Narration_index_ReceiptJama)
                    {
                        string value = Narration_List_ReceiptJama[newIndex];
                        if (value != null)
                        {
                            TxtNarration_Jama.Text = value;
                            Narration_index_ReceiptJama = newIndex;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void DateTimePicker2_Naam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TxtDebitAmount_Naam.Select();
                TxtDebitAmount_Naam.Focus();
                this.ActiveControl = TxtDebitAmount_Naam;
            }
        }
        private void TxtDebitAmount_Naam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TxtNarration_Naam.Select();
                TxtNarration_Naam.Focus();
                this.ActiveControl = TxtNarration_Naam;
            }
        }
        private void TxtNarration_Naam_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The same history walk as the receipt narration, run against the payment list,
                // index and first-time flag.
                if (e.KeyCode == Keys.Return)
                {
                    BtnDebitSave_NaamPayment.Select();
                    BtnDebitSave_NaamPayment.Focus();
                    this.ActiveControl = BtnDebitSave_NaamPayment;
                }
                else
                {
                    if (Narration_List_PaymentNaam == null || Narration_List_PaymentNaam.Count == 0)
                        return;

                    int newIndex = Narration_index_PaymentNaam;

                    if (e.KeyCode == Keys.Up)
                    {
                        // First time pressing Up, start at last item
                        if (Narration_FirstTime_PaymentNaam)
                        {
                            newIndex = Narration_List_PaymentNaam.Count - 1;
                            Narration_FirstTime_PaymentNaam = false;
                        }
                        else
                        {
                            // Move back if not at top
                            newIndex = Math.Max(0, Narration_index_PaymentNaam - 1);
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        // Move forward if not at end
                        newIndex = Math.Min(Narration_List_PaymentNaam.Count - 1, Narration_index_PaymentNaam + 1);
                    }
                    else
                        return; // ignore other keys

                    if (newIndex != Narration_index_PaymentNaam)
                    {
                        string value = Narration_List_PaymentNaam[newIndex];
                        if (value != null)
                        {
                            TxtNarration_Naam.Text = value;
                            Narration_index_PaymentNaam = newIndex;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void CmbSelectParty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down opens the drop-down only when the box is empty; with text typed, Down keeps
                // its default combo behaviour.
                if (e.KeyCode == Keys.Down)
                {
                    if (string.IsNullOrEmpty(CmbSelectParty.Text))
                        CmbSelectParty.DroppedDown = true;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter loads the party through the Show button, so the same click handler
                    // runs as for a mouse click.
                    BtnShowPartyDetail.PerformClick();
                }
            }
            catch (Exception ep)
            {
                UsersUISettings_BAL.ExceptionMessage(ep);
            }
        }
        private void CmbSelectParty_KeyUp(object sender, KeyEventArgs e)
        {
            // F3 is handled on KeyUp. It opens ledger creation with the same permission check and
            // list reload as the menu item.
            if (e.KeyCode == Keys.F3) // Focus on the Create New Party Ledger Form
            {
                try
                {
                    if (LogginInformation.Ledger_Permit.SavePermit)
                    {
                        DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form { IsNewRecord = true });
                        LoadPartyLedgers();
                    }
                    else
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                catch (Exception ep)
                {
                    UsersUISettings_BAL.ExceptionMessage(ep);
                }
            }
        }
        private void CmbSelectParty_Leave(object sender, EventArgs e)
        {
            ComboBoxPartyLeavefunction();
        }
        private void CmbSelectParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a party loads its detail at once only when the form's instant-select setting
            // is on and loading has finished; otherwise Enter or the Show button does it.
            if (UI_Settings.UI_NaamJamaformUI.IsSelectLedgerInstant() && notFirstTimeLoad)
            {
                ShowCustomerAllDetail();
            }
        }
        private void TxtInterstMonthely_Num_Click(object sender, EventArgs e)
        {
            // Selects the box's text on click and on entry, so a typed rate replaces the old one.
            // The same pattern repeats for the yearly, compounding and day-less boxes.
            TxtInterstMonthely_Num.Select(0, Convert.ToString(TxtInterstMonthely_Num.ToString()).Length);
        }
        private void TxtInterstMonthely_Num_Enter(object sender, EventArgs e)
        {
            TxtInterstMonthely_Num.Select(0, Convert.ToString(TxtInterstMonthely_Num.ToString()).Length);
        }
        private void TxtInterstMonthely_Num_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // An emptied box is set to its minimum with ValueChanged detached, so this
                    // reset does not zero the yearly box through the monthly handler. The rate is
                    // then recalculated.
                    if (string.IsNullOrEmpty(TxtInterstMonthely_Num.Text))
                    {
                        TxtInterstMonthely_Num.ValueChanged -= TxtInterstMonthely_Num_ValueChanged;
                        TxtInterstMonthely_Num.Value = TxtInterstMonthely_Num.Minimum;
                        // Text is written as well, because an emptied NumericUpDown keeps its
                        // blank display when Value already equals the value being assigned.
                        TxtInterstMonthely_Num.Text = TxtInterstMonthely_Num.Minimum.ToString();
                        TxtInterstMonthely_Num.ValueChanged += TxtInterstMonthely_Num_ValueChanged;
                    }
                    CalculateInterest();
                }
            }
            catch (Exception ep)
            {
                UsersUISettings_BAL.ExceptionMessage(ep);
            }
        }
        private void TxtInterstMonthely_Num_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The yearly handler is detached while the yearly box is zeroed; otherwise its
                // ValueChanged would zero this monthly box in turn. The label shows the yearly
                // equivalent, for example 1.5 a month gives 1.5 × 12 = 18.0, shown as 18.0%.
                TxtInterstYearly_Num.ValueChanged -= TxtInterstYearly_Num_ValueChanged;
                TxtInterstYearly_Num.Value = 0;
                decimal new_value = TxtInterstMonthely_Num.Value * 12;
                LblInterstPresent.Text = new_value.ToString() + "%";
                TxtInterstYearly_Num.ValueChanged += TxtInterstYearly_Num_ValueChanged;
            }
            catch (Exception ep)
            {
                UsersUISettings_BAL.ExceptionMessage(ep);
            }
        }
        private void TxtInterstMonthely_Num_Leave(object sender, EventArgs e)
        {
            // Leaving an emptied box resets it to the minimum and refreshes the yearly-equivalent
            // label. InterestRate holds the last calculated rate, so a recalculation runs only
            // when a positive rate was in effect.
            if (string.IsNullOrEmpty(TxtInterstMonthely_Num.Text))
            {
                TxtInterstMonthely_Num.ValueChanged -= TxtInterstMonthely_Num_ValueChanged;
                TxtInterstMonthely_Num.Value = TxtInterstMonthely_Num.Minimum;
                TxtInterstMonthely_Num.Text = TxtInterstMonthely_Num.Minimum.ToString();
                TxtInterstMonthely_Num.ValueChanged += TxtInterstMonthely_Num_ValueChanged;
                decimal new_value = TxtInterstMonthely_Num.Value * 12;
                LblInterstPresent.Text = new_value.ToString() + "%";
                if (InterestRate > 0)
                {
                    InterestRate = 0;
                    CalculateInterest();
                }
            }
        }
        private void TxtInterstYearly_Num_Click(object sender, EventArgs e)
        {
            TxtInterstYearly_Num.Select(0, Convert.ToString(TxtInterstYearly_Num.ToString()).Length);
        }
        private void TxtInterstYearly_Num_Enter(object sender, EventArgs e)
        {
            TxtInterstYearly_Num.Select(0, Convert.ToString(TxtInterstYearly_Num.ToString()).Length);
        }
        private void TxtInterstYearly_Num_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (string.IsNullOrEmpty(TxtInterstYearly_Num.Text))
                    {
                        TxtInterstYearly_Num.ValueChanged -= TxtInterstYearly_Num_ValueChanged;
                        TxtInterstYearly_Num.Value = TxtInterstYearly_Num.Minimum;
                        TxtInterstYearly_Num.Text = TxtInterstYearly_Num.Minimum.ToString();
                        TxtInterstYearly_Num.ValueChanged += TxtInterstYearly_Num_ValueChanged;
                    }
                    CalculateInterest();
                }
            }
            catch (Exception ep)
            {
                UsersUISettings_BAL.ExceptionMessage(ep);
            }
        }
        private void TxtInterstYearly_Num_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the monthly handler: it zeroes the monthly box with that box's handler
                // detached, then shows the yearly value itself, for example 18 shows 18%.
                TxtInterstMonthely_Num.ValueChanged -= TxtInterstMonthely_Num_ValueChanged;
                TxtInterstMonthely_Num.Value = 0;
                LblInterstPresent.Text = TxtInterstYearly_Num.Value.ToString() + "%";
                TxtInterstMonthely_Num.ValueChanged += TxtInterstMonthely_Num_ValueChanged;
            }
            catch (Exception ep)
            {
                UsersUISettings_BAL.ExceptionMessage(ep);
            }
        }
        private void TxtInterstYearly_Num_Leave(object sender, EventArgs e)
        {
            try
            {
                // Applies the same empty-box reset as the monthly Leave, except that the label
                // shows the yearly value directly.
                if (string.IsNullOrEmpty(TxtInterstYearly_Num.Text))
                {
                    TxtInterstYearly_Num.ValueChanged -= TxtInterstYearly_Num_ValueChanged;
                    TxtInterstYearly_Num.Value = TxtInterstYearly_Num.Minimum;
                    TxtInterstYearly_Num.Text = TxtInterstYearly_Num.Minimum.ToString();
                    TxtInterstYearly_Num.ValueChanged += TxtInterstYearly_Num_ValueChanged;
                    LblInterstPresent.Text = TxtInterstYearly_Num.Value.ToString() + "%";
                    if (InterestRate > 0)
                    {
                        InterestRate = 0;
                        CalculateInterest();
                    }
                }
            }
            catch (Exception ep)
            {
                UsersUISettings_BAL.ExceptionMessage(ep);
            }
        }
        private void TxtCompaund_Num_Click(object sender, EventArgs e)
        {
            TxtCompaund_Num.Select(0, Convert.ToString(TxtCompaund_Num.ToString()).Length);
        }
        private void TxtCompaund_Num_Enter(object sender, EventArgs e)
        {
            TxtCompaund_Num.Select(0, Convert.ToString(TxtCompaund_Num.ToString()).Length);
        }
        private void TxtCompaund_Num_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The compounding box resets without detaching anything, because it has no
                    // ValueChanged handler tied to another box here.
                    if (string.IsNullOrEmpty(TxtCompaund_Num.Text))
                    {
                        TxtCompaund_Num.Value = TxtCompaund_Num.Minimum;
                        TxtCompaund_Num.Text = TxtCompaund_Num.Minimum.ToString();
                    }
                    // The flag records that a calculation ran from Enter in the compounding or
                    // day-less box. A later Leave with an emptied box then recalculates once and
                    // clears the flag.
                    IsNumricValue_AssignData = true;
                    CalculateInterest();
                }
            }
            catch (Exception ep)
            {
                UsersUISettings_BAL.ExceptionMessage(ep);
            }
        }
        private void TxtCompaund_Num_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(TxtCompaund_Num.Text))
                {
                    TxtCompaund_Num.Value = TxtCompaund_Num.Minimum;
                    TxtCompaund_Num.Text = TxtCompaund_Num.Minimum.ToString();
                    // Recalculates only after an Enter-driven calculation, so leaving an empty box
                    // that never triggered one does nothing more.
                    if (IsNumricValue_AssignData)
                    {
                        IsNumricValue_AssignData = false;
                        CalculateInterest();
                    }
                }
            }
            catch (Exception ep)
            {
                UsersUISettings_BAL.ExceptionMessage(ep);
            }
        }
        private void Num_DaysLess_Click(object sender, EventArgs e)
        {
            Num_DaysLess.Select(0, Convert.ToString(Num_DaysLess.ToString()).Length);
        }
        private void Num_DaysLess_Enter(object sender, EventArgs e)
        {
            Num_DaysLess.Select(0, Convert.ToString(Num_DaysLess.ToString()).Length);
        }
        private void Num_DaysLess_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (string.IsNullOrEmpty(Num_DaysLess.Text))
                    {
                        Num_DaysLess.Value = Num_DaysLess.Minimum;
                        Num_DaysLess.Text = Num_DaysLess.Minimum.ToString();
                    }
                    // Shares IsNumricValue_AssignData with the compounding box, so an Enter in
                    // either one arms the recalculation on Leave for both.
                    IsNumricValue_AssignData = true;
                    CalculateInterest();
                }
            }
            catch (Exception ep)
            {
                UsersUISettings_BAL.ExceptionMessage(ep);
            }
        }
        private void Num_DaysLess_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(Num_DaysLess.Text))
                {
                    Num_DaysLess.Value = Num_DaysLess.Minimum;
                    Num_DaysLess.Text = Num_DaysLess.Minimum.ToString();
                    if (IsNumricValue_AssignData)
                    {
                        IsNumricValue_AssignData = false;
                        CalculateInterest();
                    }
                }
            }
            catch (Exception ep)
            {
                UsersUISettings_BAL.ExceptionMessage(ep);
            }
        }
        private void BtnCalculate_Click(object sender, EventArgs e)
        {
            CalculateInterest();
        }
        private void BtnCalculationClear_Click(object sender, EventArgs e)
        {
            ClearCalculation();
        }
        private void BtnPrintAllData_Click(object sender, EventArgs e)
        {
            PrintReports();
        }
        private void DateTimePicker_ToDateforInterest_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void BtnSave_intersetCalculation_Click(object sender, EventArgs e)
        {
            // Only the user whose ID equals the Admin enum value may save here. GetHashCode on an
            // enum returns its underlying integer.
            if (LogginInformation.User_ThatOpenDashboard.ID == UserEnums_DefaultValues.Admin.GetHashCode())
            {
                // After at least one save from this window, and with entries and a positive rate
                // present, a beep and a yes/no box giving the save count in words ask before
                // saving again. In every other case the insert runs directly and makes its own
                // checks.
                if (SaveinInterstCalulation > 0 && EnteriesList_Calculation.Count > 0 & InterestRate > 0)
                {
                    string okayMessage = UtilityMethods_BAL.ConvertNumberToWords(SaveinInterstCalulation);
                    SystemSounds.Beep.Play();
                    if (MessageBox.Show("You have already save this Ledger Data " + okayMessage + " time, Do you Want to Save it again...", "Confirmation   !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        InsertData_in_InterstCalculation_Table();
                    }
                }
                else
                {
                    InsertData_in_InterstCalculation_Table();
                }
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission for Save this Data in Interest Calculation Window", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void DateTimePicker_ToDateforInterest_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter is handled on KeyUp in the interest date picker and recalculates with the new
            // date.
            if (e.KeyCode == Keys.Return)
            {
                CalculateInterest();
            }
        }
        /// <summary>
        /// Interest on the selected party's ledger up to the interest date. A positive monthly rate
        /// wins over the yearly one; a yearly rate is turned into a monthly one (18 a year gives
        /// 1.5 a month). The entries are kept for printing and saving.
        /// </summary>
        private void CalculateInterest()
        {
            try
            {
                // Whatever is chosen here is stored in the saved header's flags. With both boxes
                // at 0 the rate is 0, which the insert refuses.
                if (TxtInterstMonthely_Num.Value > 0)
                {
                    IsInterstMonthely = true;
                    IsInterstYearly = false;
                    InterestRate = TxtInterstMonthely_Num.Value;
                }
                else if (TxtInterstYearly_Num.Value > 0)
                {
                    IsInterstMonthely = false;
                    IsInterstYearly = true;
                    InterestRate = TxtInterstYearly_Num.Value / 12;
                }
                else
                {
                    IsInterstMonthely = false;
                    IsInterstYearly = false;
                    InterestRate = 0;
                }

                // Only the picker's date part is used. The result is kept so the save stores the
                // same to-date the entries were calculated for.
                Interest_ToDate_forCalculation = DateTimePicker_ToDateforInterest.Value.Date;
                CompauondMonths_Calculated = Convert.ToInt32(TxtCompaund_Num.Value);
                int dayless = Convert.ToInt32(Num_DaysLess.Value);
                // The Dr radio picks the DrCrEnum passed to the filter, and the save stores the
                // same choice as DayLess_DrAmount.
                DrCrEnum drcr = Rd_DrAmount.Checked ? DrCrEnum.Dr : DrCrEnum.Cr;

                // Entries run from the company's books starting date to the interest date, so the
                // period text below covers the same span.
                DateTime fromDate = LogginInformation.CompanayInfo.BooksStartingDate.Date;
                List<AVT_DataModel> entries = Ledger_AllEnteriesData_Service.SearchAllEntery_A_LedgerGivenDates(SelectedCustomer, fromDate, Interest_ToDate_forCalculation);
                // The filter gets the monthly rate, the compounding months and the day-less count,
                // and its result replaces the kept list used for printing and saving.
                EnteriesList_Calculation = Ledger_AllEnteriesData_Service.GetfilterDataInterstCalculation(entries, InterestRate, Interest_ToDate_forCalculation, CompauondMonths_Calculated, dayless, drcr);

                // Every entry carries the same totals, so the first one gives the total interest.
                decimal interestTotal = EnteriesList_Calculation.Count > 0 ? EnteriesList_Calculation[0].InterstAmount_Total : 0;
                LblTotalInterst.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(interestTotal);
                // The period text is the two short dates with a spaced "to" between them.
                LblBalanceAsDate = fromDate.ToShortDateString() + "    to    " + Interest_ToDate_forCalculation.ToShortDateString();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Sets the rate, compounding and day-less boxes back to their minimum and recalculates,
        /// which then runs without interest.
        /// </summary>
        private void ClearCalculation()
        {
            try
            {
                // Setting each box to its minimum can raise the rate boxes' ValueChanged handlers,
                // which zero the other box and rewrite the label. The label is then forced to 0%
                // after them.
                TxtInterstMonthely_Num.Value = TxtInterstMonthely_Num.Minimum;
                TxtInterstYearly_Num.Value = TxtInterstYearly_Num.Minimum;
                TxtCompaund_Num.Value = TxtCompaund_Num.Minimum;
                Num_DaysLess.Value = Num_DaysLess.Minimum;
                // Clearing also puts the Dr/Cr choice back on Dr before the recalculation reads
                // it.
                Rd_DrAmount.Checked = true;
                InterestRate = 0;
                LblInterstPresent.Text = "0%";
                CalculateInterest();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The selected party's balance from its payments (Naam, debit) and receipts (Jama,
        /// credit) only, then the interest on its ledger.
        /// </summary>
        private void NowCalculate_InterstBalance()
        {
            try
            {
                // For example, 5000 in payments and 3000 in receipts gives 2000 Dr, 1000 and 1500
                // give 500 Cr, and equal sums show "-". The label always shows the absolute
                // amount.
                decimal totalDebit = PaymentVocDetail_Service.GetaDataWithLedgerID(SelectedCustomer.ID).Sum(x => x.DebitAmount);
                decimal totalCredit = ReceiptVocDetail_Service.GetaDataWithLedgerID(SelectedCustomer.ID).Sum(x => x.CreditAmount);
                decimal balance = totalDebit - totalCredit;

                LblTotalBalance.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(balance));
                LblTotalBalanceDrCr.Text = balance > 0 ? DrCrEnum.Dr.ToString() : balance < 0 ? DrCrEnum.Cr.ToString() : "-";

                CalculateInterest();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Saves the calculated entries of the selected party in the interest calculation tables,
        /// as the interest calculator does. Entries without a debit or credit amount are not saved.
        /// </summary>
        private async void InsertData_in_InterstCalculation_Table()
        {
            try
            {
                // Missing entries or a non-positive rate stop the save before any permission check
                // or numbering. When both fail, the message names the missing rate.
                if (EnteriesList_Calculation.Count == 0 || InterestRate <= 0)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied(InterestRate <= 0 ? "Interest Rate is Missing...." : "Data not found....");
                    return;
                }
                else if (!LogginInformation.IntersetCalculaterForm_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }

                // A new voucher number is taken before validation and confirmation, and every
                // detail row carries it as VoucherNoMain.
                int voucherno = InterstCalculationMain_Service.GetVoucherNo_New();
                InterstCalculationMain_D maindata = new InterstCalculationMain_D()
                {
                    VoucherNo = voucherno,
                    NameofCustomer = SelectedCustomer.LedgerPrintName,
                    Address = SelectedCustomer.Address,
                    ToDateforInterst = Interest_ToDate_forCalculation,
                    // Stored as the calculator stores it: a yearly rate as the yearly figure.
                    InterstRate = IsInterstYearly ? TxtInterstYearly_Num.Value : InterestRate,
                    Compaunding_Month_InterstRate = CompauondMonths_Calculated,
                    ISInterstMonthely = IsInterstMonthely,
                    ISInterstYearly = IsInterstYearly,
                    DayLess = Convert.ToInt32(Num_DaysLess.Value),
                    DayLess_DrAmount = Rd_DrAmount.Checked
                };
                List<InterstCalculationDetail_D> detaillist = new List<InterstCalculationDetail_D>();
                foreach (LedgerDetail_D item in EnteriesList_Calculation)
                {
                    // Rows without a positive debit or credit are skipped. IndexNoID keeps each
                    // row's SrNo from the calculation, so skipped rows leave gaps in the saved
                    // numbering.
                    if (item.DebitAmount > 0 || item.CreditAmount > 0)
                    {
                        detaillist.Add(new InterstCalculationDetail_D()
                        {
                            VoucherNoMain = voucherno,
                            VoucherDate = item.VoucherDate,
                            DebitAmount = item.DebitAmount,
                            CreditAmount = item.CreditAmount,
                            Descripition_Entery = item.LedgerName,
                            Narration = item.Narration,
                            IndexNoID = item.SrNo,
                            BalanceAmount = item.BalanceAmount,
                            Interst_PerDay_Amount = item.InterstAmount,
                            Interst_Days_Count = item.DaysCount,
                            BalanceWithInterst = item.Balance_WithInterst,
                            DrCrValue = item.DrCrValue
                        });
                    }
                }

                // Validation and the yes/no confirmation both come before the controls are locked,
                // so refusing either leaves the window as it was.
                if (!InterstCalculationMain_Service.IsDataOkforAdd(maindata, detaillist))
                {
                    return;
                }
                if (UsersUISettings_BAL.Message_SaveConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }

                // As in the other saves of this form, Escape cannot close the form while the
                // insert runs.
                IButtonControl cancelbuttoncurrent = CancelButton; CancelButton = new Button() { DialogResult = DialogResult.None };
                // The calculator group stays disabled until the insert finishes, so its inputs
                // cannot be used while the save is in progress.
                GroupBoxInterstCalculate.Enabled = false;

                bool isinsert = false;
                try
                {
                // Activity logging and the insert run on a pool thread, which keeps the UI
                // responsive. isinsert is captured by the lambda and read after the await, back on
                // the UI thread.
                await System.Threading.Tasks.Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.InterstCalculationMain.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Save);
                    isinsert = InterstCalculationMain_Service.Insert(maindata, detaillist);
                });
                }
                finally
                {
                    // The finally block restores the cancel button and re-enables the group even
                    // when the insert throws. The exception then reaches the outer catch and is
                    // shown.
                    CancelButton = cancelbuttoncurrent; CancelButton.DialogResult = DialogResult.None;
                    GroupBoxInterstCalculate.Enabled = true;
                }

                if (isinsert)
                {
                    // Counts the saves of this form instance; the next save asks again.
                    SaveinInterstCalulation++;
                    // The notification shows only when the insert reports success; a false result
                    // ends silently.
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
    }
}
