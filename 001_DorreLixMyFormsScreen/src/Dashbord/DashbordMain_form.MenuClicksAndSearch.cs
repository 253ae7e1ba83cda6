/*
 * Handles the dashboard's menu clicks and its command search box. Each new-voucher menu item
 * checks the user's SavePermit on LogginInformation and opens an add-mode form through
 * OpenForms_inTabControl.ShowDialog_WithChanges. Each report item checks the matching ViewPermit
 * and opens a list or statement form with OpenForm. A refused check shows the same Permission
 * Denied box. Utility and help items start external processes or links, or call other dashboard
 * routines, and most send failures to UsersUISettings_BAL.ExceptionMessage. The search box runs
 * entries of _functionMappings: an exact key runs at once, a single fuzzy match runs directly, and
 * several matches go through the pick list from ShowSelectionDialog, with IsMatch as the shared
 * matching rule.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.OnlineGet.APISolution;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.MyUIinputBoxesAndDesigns;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.FinacialStatments;
using DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail;
using DorreLix.MyFormsScreen.Valnevex;
using DorreLix.MyFormsScreen.Vouchers.Contra;
using DorreLix.MyFormsScreen.Vouchers.InterstCalculater;
using DorreLix.MyFormsScreen.Vouchers.Journal;
using DorreLix.MyFormsScreen.Vouchers.Payment;
using DorreLix.MyFormsScreen.Vouchers.Purchase;
using DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split;
using DorreLix.MyFormsScreen.Vouchers.Purchase_Return;
using DorreLix.MyFormsScreen.Vouchers.Reciept;
using DorreLix.MyFormsScreen.Vouchers.Sale;
using DorreLix.MyFormsScreen.Vouchers.Sale_Return;
using DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;
namespace DorreLix.MyFormsScreen.Dashbord
{
    public partial class DashbordMain_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteMainform_form
    {

        //=================================================Voucher Event Handlers ======================
        //===========================================================■►►►=======================

        //Accounts Voucher  
        /// Accounting Contra vouher
        private void Voucher_Contra_Click(object sender, EventArgs e)
        {
            // Creating a voucher needs that voucher type's save permission, not its view
            // permission. The list screens further down check ViewPermit instead, so a user can be
            // allowed to browse entries but not to add them.
            if (LogginInformation.ContraVoucher_Permit.SavePermit)
            {
                // IsNewRecord = true opens the form in add mode. Entry screens in this file go
                // through ShowDialog_WithChanges, while report screens use OpenForm.
                OpenForms_inTabControl.ShowDialog_WithChanges(new ContraVoucherAddNew_form { IsNewRecord = true });
            }
            else
            {
                // The same text and Hand icon are used by every permission refusal in this file,
                // so the user sees one message whichever item was denied.
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        //-------------------------- Event Handlers for Sale and Purchase Vouchers----------------
        #region Sale and Purchase Voucher Events

        /// <summary>
        /// Sale Return Exchange Voucher (When item is return from customer) 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Voucher_SaleReturn_Click(object sender, EventArgs e)
        {
            // Sale return entry has its own SaleReturn_Permit flag. A user may be allowed contra
            // vouchers and still be refused here.
            if (LogginInformation.SaleReturn_Permit.SavePermit)
            {
                // The sale return form opens empty in add mode, the same way as the contra voucher
                // above.
                OpenForms_inTabControl.ShowDialog_WithChanges(new SaleReturn_form { IsNewRecord = true });
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Purchase Return Exchange Voucher (When item Is returned to supplier/seller)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Voucher_PurchaseReturn_Click(object sender, EventArgs e)
        {
            // Purchase return has a separate permit from sale return, so each direction of return
            // is granted on its own.
            if (LogginInformation.PurchaseReturn_Permit.SavePermit)
            {
                // Opens a blank purchase return entry through the same dialog path as the other
                // new vouchers.
                OpenForms_inTabControl.ShowDialog_WithChanges(new PurchaseReturn_form { IsNewRecord = true });
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion
        /// <summary>
        /// Sale Return Add in Stock Voucher ( when items return from customer and added in stock again )
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Voucher_SaleReturnAddinStock_Click(object sender, EventArgs e)
        {
            // Adding returned items back into stock is gated by
            // SaleReturnAddinStockVoucher_Permit, not by the plain sale return permit above.
            if (LogginInformation.SaleReturnAddinStockVoucher_Permit.SavePermit)
            {
                // Opens a blank SaleReturnAddinStock_form in add mode.
                OpenForms_inTabControl.ShowDialog_WithChanges(new SaleReturnAddinStock_form { IsNewRecord = true });
            }
            else
            {
                // The refusal box is the only feedback; no form is created when the permit is
                // missing.
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// Opens the voucher that divides bulk purchased stock items into many sub barcodes
        /// </summary>
        private void Voucher_PurchaseBill_BulkStock_DivideInManyBarcodes_Click(object sender, EventArgs e)
        {
            // The bulk-split voucher has its own permit, separate from ordinary purchase entry.
            if (LogginInformation.PurchaseBulkItemsSplitVoucher_Permit.SavePermit)
            {
                // Opens a new bulk-split entry in add mode through ShowDialog_WithChanges.
                OpenForms_inTabControl.ShowDialog_WithChanges(new Purchase_BulkItemsSplit_Voucher_form { IsNewRecord = true });
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }



        //-------------------------------------------------Reports Voucher Events--------------------
        #region Reports_Click
        //Reports Click
        private void Reports_DayBook_Click(object sender, EventArgs e)
        {
            // Reports only show data, so they check ViewPermit. A user with view rights but no
            // save rights can still open them.
            if (LogginInformation.DayBookReport_Permit.ViewPermit)
            {
                // OpenForm shows the day book in the dashboard's tab area, without the dialog path
                // used for new vouchers.
                OpenForms_inTabControl.OpenForm(new DayBook_form());
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Reports_LedgerDetail_Click(object sender, EventArgs e)
        {
            // Ledger detail is gated by LedgerDetailReport_Permit.
            if (LogginInformation.LedgerDetailReport_Permit.ViewPermit)
            {
                // This menu item opens ShowOnlyLedgersforLedgerDetail_form.
                OpenForms_inTabControl.OpenForm(new ShowOnlyLedgersforLedgerDetail_form());
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void Reports_TrialBalance_Click(object sender, EventArgs e)
        {
            // The trial balance, profit and loss, and balance sheet each check their own view
            // flag, so any one of them can be withheld alone.
            if (LogginInformation.TrialBalanceReport_Permit.ViewPermit)
            {
                OpenForms_inTabControl.OpenForm(new TrialBalance_Form());
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void Reports_ProfitAndLoss_Click(object sender, EventArgs e)
        {
            // Opens the profit and loss statement as a tab once ProfitLossReport_Permit.ViewPermit
            // is set.
            if (LogginInformation.ProfitLossReport_Permit.ViewPermit)
            {
                OpenForms_inTabControl.OpenForm(new ProfitAndLoss_form());
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void Reports_BalanceSheet_Click(object sender, EventArgs e)
        {
            // Opens the balance sheet as a tab once BalanceSheetReport_Permit.ViewPermit is set.
            if (LogginInformation.BalanceSheetReport_Permit.ViewPermit)
            {
                OpenForms_inTabControl.OpenForm(new BalanceSheet_form());
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }






        //Reports of Erp
        /// Accounting Journal voucher report
        private void ReportVoucher_Journal_Click(object sender, EventArgs e)
        {
            // The voucher list reports below follow one pattern: a per-list ViewPermit, then
            // OpenForm with a new list form.
            if (LogginInformation.JournalVoucherListReport_Permit.ViewPermit)
            {
                OpenForms_inTabControl.OpenForm(new JournalVoucherList_form());
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void ReportVoucher_Payment_Click(object sender, EventArgs e)
        {
            // Payment list access uses PaymentVoucherListReport_Permit, not the payment voucher's
            // own permit.
            if (LogginInformation.PaymentVoucherListReport_Permit.ViewPermit)
            {
                OpenForms_inTabControl.OpenForm(new PaymentVoucherList_form());
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void ReportVoucher_Reciept_Click(object sender, EventArgs e)
        {
            // Receipt list access is checked against ReceiptVoucherListReport_Permit.
            if (LogginInformation.ReceiptVoucherListReport_Permit.ViewPermit)
            {
                OpenForms_inTabControl.OpenForm(new RecieptVoucherList_form());
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        private void ReportVoucher_Sale_Click(object sender, EventArgs e)
        {
            // Sale list access is checked against SaleVoucherListReport_Permit.
            if (LogginInformation.SaleVoucherListReport_Permit.ViewPermit)
            {
                OpenForms_inTabControl.OpenForm(new SaleVoucherList_form());
            }

            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void ReportVoucher_Purchase_Click(object sender, EventArgs e)
        {
            // Purchase list access is checked against PurchaseVoucherListReport_Permit.
            if (LogginInformation.PurchaseVoucherListReport_Permit.ViewPermit)
            {
                OpenForms_inTabControl.OpenForm(new PurchaseVoucherList_form());
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void ReportVoucher_Contra_Click(object sender, EventArgs e)
        {
            // The contra list has its own view flag, separate from the SavePermit checked by
            // Voucher_Contra_Click.
            if (LogginInformation.ContraVoucherListReport_Permit.ViewPermit)
            {
                OpenForms_inTabControl.OpenForm(new ContraVoucherList_form());
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void ReportVoucher_SaleReturn_Click(object sender, EventArgs e)
        {
            if (LogginInformation.SaleReturnListReport_Permit.ViewPermit)
            {
                // The tab title is built from the voucher name held in UI_Settings, so a renamed
                // voucher type shows its own name. A configured name "Credit Note" gives the title
                // "List of Credit Note Entries".
                OpenForms_inTabControl.OpenForm(new SaleReturnList_form { Text = "List of " + UI_Settings.UI_SaleReturn_AddNew.GetVoucherName() + " Entries" });
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void ReportVoucher_PurchaseReturn_Click(object sender, EventArgs e)
        {
            if (LogginInformation.PurchaseReturnListReport_Permit.ViewPermit)
            {
                // The title is composed the same way from UI_PurchaseReturn_AddNew's voucher name.
                OpenForms_inTabControl.OpenForm(new PurchaseReturnList_form { Text = "List of " + UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName() + " Entries" });
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void ReportVoucher_SaleReturnAddinStock_Click(object sender, EventArgs e)
        {
            if (LogginInformation.SaleReturnAddinStockListReport_Permit.ViewPermit)
            {
                // The title comes from UI_SaleReturnItemsAddinStock's voucher name, the same
                // settings the stock-return voucher uses.
                OpenForms_inTabControl.OpenForm(new SaleRetrunAddinStockList_form { Text = "List of " + UI_Settings.UI_SaleReturnItemsAddinStock.GetVoucherName() + " Entries" });
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void ReportVoucher_PurchaseBillData_Split_toMany_Click(object sender, EventArgs e)
        {
            if (LogginInformation.PurchaseBulkItemsSplit_ListReport_Permit.ViewPermit)
            {
                // The title comes from the bulk-split voucher's name in UI_Settings, so the list
                // and the entry screen share one label.
                OpenForms_inTabControl.OpenForm(new Purchase_BulkItemsSplit_VoucherList_form { Text = "List of " + UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetVoucherName() + " Entries" });
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion


        private void Reports_Others_Btn1_Click(object sender, EventArgs e)
        {
            // The stock barcode list opens directly, with no permission flag checked first.
            OpenForms_inTabControl.OpenForm(new StockBarcodeDataList_form());
        }




        //=================================================Utility Event Handlers====================================

        #region Utility
        private void Utility_ChangePassword_Click(object sender, EventArgs e)
        {
            // Password change is handled by ChangePassWordfunction elsewhere in this form.
            ChangePassWordfunction();
        }
        private void Utility_Logout_Click(object sender, EventArgs e)
        {
            // Logout is delegated to LogoutFunction.
            LogoutFunction();
        }
        private void Utility_LetterPad_Click(object sender, EventArgs e)
        {
            // Prints the company's default letter pad through UI_UtilityMethods_Erp.
            UI_UtilityMethods_Erp.PrintCompanay_DefaultLettarPad_Report();
        }

        //Interest Calculator in tab on Utility
        private void Utility_InterestCalculator_CreateNew_Click(object sender, EventArgs e)
        {
            // The try/catch reports any failure while building or showing the form through
            // ExceptionMessage, instead of letting it escape the click handler.
            try
            {
                // One IntersetCalculaterForm_Permit object controls both interest calculator
                // items: SavePermit for a new entry here, and ViewPermit for the list below.
                if (LogginInformation.IntersetCalculaterForm_Permit.SavePermit)
                {
                    // Opens a blank interest calculation in add mode.
                    OpenForms_inTabControl.ShowDialog_WithChanges(new InterstCalculaterAddNew_form { IsNewRecord = true });
                }
                else
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void Utility_InterestCalculator_ViewAllEnteries_Click(object sender, EventArgs e)
        {
            try
            {
                // Viewing saved calculations needs only the view side of the same permit.
                if (LogginInformation.IntersetCalculaterForm_Permit.ViewPermit)
                {
                    // The title uses the configured voucher name, for example "List of All
                    // Interest Entries" when that name is "Interest".
                    OpenForms_inTabControl.OpenForm(new InterstCalculaterList_form { Text = "List of All " + UI_Settings.UI_InterstCalculatorform.GetVoucherName() + " Entries" });
                }
                else
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }



        private void Utility_NaamJamaVoucher_Click(object sender, EventArgs e)
        {
            // Opening the voucher form is delegated to OpenNaamJamaVoucherForm.
            OpenNaamJamaVoucherForm();
        }

        private void Calculator_UtilityToolStrip_Click(object sender, EventArgs e)
        {
            try
            {
                // "calc" is passed as a process name to StartAnyProcess. If the process cannot be
                // started, the catch below reports it.
                UtilityMethods_BAL.StartAnyProcess("calc");
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void Configuration_UtilityToolStrip_Click(object sender, EventArgs e)
        {
            try
            {
                // The configuration form is opened by OpenConfigrationform, wrapped here so its
                // failures are reported the same way as the others.
                OpenConfigrationform();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }
        private void Utility_CustomDomains_Click(object sender, EventArgs e)
        {
            try
            {
                // The URL input box receives this form's background and text colours, so it
                // matches the dashboard's current theme.
                MyUrlInputBox.Show(this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                // Only the message text is passed here, unlike the other handlers, which pass the
                // whole exception object.
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }
        }

        private async void Utility_ReloadAllData_Click(object sender, EventArgs e)
        {
            try
            {
                // The label text and IsWarningMessageShow are set before the await, so the waiting
                // notice is up while the load runs.
                LblWarningMessage_forWaitingData_initializing.Text = WarnigMessagetextDataLoading;
                IsWarningMessageShow = true;
                // The handler is async void, so this try/catch around the await is the only place
                // a load failure is caught. Without it, the exception would be raised on the UI
                // thread's context instead of being reported here.
                await LoadDataBase_Async();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }



        #endregion

        //TxtSearch
        #region Search Event Handlers

        private void ResetSearchBox()
        {
            // The box is reset when its text differs from Searchbox_Const or is blank. Text
            // already equal to the placeholder is left alone.
            if (TxtSearch.Text != Searchbox_Const || string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                TxtSearch.Text = Searchbox_Const;
                // Gray marks placeholder text; TxtSearch_Enter turns it black when typing starts.
                TxtSearch.ForeColor = Color.DarkGray;
                CancelButton = BtnExit;  //set exit button as default ESC key, in case of textbox search is default, so when you pressed exit it will blinkct the BtnExit once  , then second time will close the package
            }

        }
        //search Function
        private bool IsMatch(string searchText, string targetText)
        {
            // Normalize both search and target text
            string normalizedSearch = searchText.Replace(" ", "").ToLower();
            // Spaces are removed and case is lowered on both sides. The test then only asks
            // whether each search character occurs somewhere in the target, ignoring order and
            // repeats. So "tb" matches "trial balance", and an empty search matches every target
            // because All over no characters is true.
            string normalizedTarget = targetText.Replace(" ", "").ToLower();

            // Check if all characters in search exist in target
            return normalizedSearch.All(c => normalizedTarget.Contains(c));
        }
        /// <summary>
        /// Builds a modal pick list from the given options and returns the chosen text. It returns
        /// null when the dialog closes with Escape or with nothing selected. The caller looks the
        /// returned text up again in _functionMappings.
        /// </summary>
        private string ShowSelectionDialog(List<string> options)
        {
            // The form is created before the try, so the finally can dispose it however the method
            // exits.
            Form selectionForm = new Form();
            try
            {
                selectionForm.Text = "Select an Option";
                selectionForm.Width = 550;
                selectionForm.Height = 450;
                selectionForm.StartPosition = FormStartPosition.CenterScreen;
                selectionForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                // The dialog copies the dashboard's colours so it follows the active theme.
                selectionForm.BackColor = this.BackColor;
                selectionForm.ForeColor = this.ForeColor;
                // KeyPreview lets the form's KeyDown see Ctrl+S before the focused text box or
                // list box does.
                selectionForm.KeyPreview = true; // Enable key event handling
                selectionForm.ShowInTaskbar = false;
                selectionForm.MinimizeBox = false;
                selectionForm.MaximizeBox = false;
                // With the control box turned off there is no title-bar close button. The dialog
                // ends only through OK, Enter, double-click, Ctrl+S, or Escape in the search box.
                selectionForm.ControlBox = false;

                // The placeholder "Search here..." is stored in Text itself. The handlers below
                // compare against it to tell when the box holds no real input.
                TextBox txtSearch = new TextBox
                {
                    Dock = DockStyle.Top,
                    Font = new Font(UtilityMethods_BAL.GetFontName(MyCommonFonts.LohitGujarati), 12, FontStyle.Italic),
                    ForeColor = Color.Gray,
                    Text = "Search here..."
                };

                ListBox listBox = new ListBox
                {
                    Dock = DockStyle.Fill,
                    Font = new Font(UtilityMethods_BAL.GetFontName(MyCommonFonts.LohitGujarati), 11, FontStyle.Regular),
                    ItemHeight = 25,
                    IntegralHeight = false
                };
                // The list starts with every option, in the order the caller passed them.
                listBox.Items.AddRange(options.ToArray());

                // GotFocus and LostFocus for search placeholder
                txtSearch.GotFocus += (sender, e) =>
                {
                    // Only the placeholder is cleared, so text the user already typed survives a
                    // focus change.
                    if (txtSearch.Text == "Search here...")
                    {
                        txtSearch.Clear();
                        txtSearch.ForeColor = Color.Black;
                    }
                };
                txtSearch.LostFocus += (sender, e) =>
                {
                    // Blank or whitespace-only text is replaced by the gray placeholder when focus
                    // leaves.
                    if (string.IsNullOrWhiteSpace(txtSearch.Text))
                    {
                        txtSearch.Text = "Search here...";
                        txtSearch.ForeColor = Color.Gray;
                    }
                };

                // Set initial focus to txtSearch when the form is shown
                selectionForm.Shown += (sender, e) => txtSearch.Focus();

                // The OK button is docked along the bottom edge at a fixed 50 pixels high.
                Button okButton = new Button
                {
                    Text = "OK",
                    Font = new Font(UtilityMethods_BAL.GetFontName(MyCommonFonts.MongilGujarati), 14, FontStyle.Italic),
                    Dock = DockStyle.Bottom,
                    Height = 50
                };

                // Search and filter logic
                txtSearch.TextChanged += (sender, e) =>
                {
                    // The text is lowered, and the placeholder becomes an empty filter. Because
                    // IsMatch treats an empty search as matching everything, showing the
                    // placeholder restores the full list.
                    string filterText = txtSearch.Text.ToLower();
                    if (filterText == "search here...") filterText = ""; // Ignore placeholder text
                    // Clearing the items also drops the current selection. After each keystroke
                    // nothing is selected until the user moves into the list.
                    listBox.Items.Clear();
                    // Filtering keeps the caller's order. For options "Day Book" and "Balance
                    // Sheet", typing "db" keeps only "Day Book", since "Balance Sheet" has no "d".
                    var filteredOptions = options.Where(o => IsMatch(filterText, o.ToLower()));
                    listBox.Items.AddRange(filteredOptions.ToArray());
                };
                // Shortcut/navigation for txtSearch
                txtSearch.KeyDown += (sender, e) =>
                {
                    // Down and Up both move focus into the list. SuppressKeyPress stops the key
                    // from also acting inside the text box.
                    if (e.KeyCode == Keys.Down)
                    {
                        listBox.Focus();         // move focus to listBox
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                    else if (e.KeyCode == Keys.Up)
                    {
                        // Optional: also allow Up to move to listBox for convenience
                        listBox.Focus();
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                    else if (e.KeyCode == Keys.Return && listBox.SelectedItem != null)
                    {
                        // Enter from the search box accepts only when something is already
                        // selected in the list; otherwise this branch is skipped.
                        selectionForm.DialogResult = DialogResult.OK;
                        selectionForm.Close();
                    }
                    else if (e.KeyCode == Keys.Escape)
                    {
                        // Escape sets Cancel, so the method returns null and the caller runs
                        // nothing.
                        selectionForm.DialogResult = DialogResult.Cancel;
                        selectionForm.Close();
                    }
                };
                // Arrow key navigation with wrap-around
                listBox.KeyDown += (sender, e) =>
                {
                    // Wraps around only at the two ends of the list. Every other arrow key press
                    // is left to the ListBox's own handling. When the list is empty, SelectedIndex
                    // is -1 and Count - 1 is also -1, so Down only wraps when the list has items.
                    if (e.KeyCode == Keys.Up && listBox.SelectedIndex == 0)
                    {
                        // Wrap to the last item
                        listBox.SelectedIndex = listBox.Items.Count - 1;
                        // Handled stops the ListBox from applying its own Up move after the index
                        // has been set. With five items, Up on index 0 selects index 4.
                        e.Handled = true;
                    }
                    else if (e.KeyCode == Keys.Down && listBox.Items.Count > 0 && listBox.SelectedIndex == listBox.Items.Count - 1)
                    {
                        // Wrap to the first item
                        listBox.SelectedIndex = 0;
                        // Down on the last index selects index 0. With five items, Down on 4 goes
                        // to 0.
                        e.Handled = true;
                    }
                };

                // Ctrl+S takes the selected item and closes, as the OK button does.
                void MyShortcutPrint_SaveandClose()
                {
                    // Ctrl+S accepts only with a selection, matching the OK button and
                    // double-click.
                    if (listBox.SelectedItem != null)
                    {
                        selectionForm.DialogResult = DialogResult.OK;
                        selectionForm.Close();
                    }
                }

                selectionForm.KeyDown += (sender, e) =>
                {
                    // Both Control and S must be down; this reaches the form first because
                    // KeyPreview is on.
                    if (e.Control && e.KeyCode == Keys.S) { MyShortcutPrint_SaveandClose(); }
                };

                // Double-click event on the ListBox
                listBox.DoubleClick += (sender, e) =>
                {
                    // Double-click accepts the current selection. A double-click that leaves
                    // nothing selected does nothing.
                    if (listBox.SelectedItem != null)
                    {
                        selectionForm.DialogResult = DialogResult.OK;
                        selectionForm.Close();
                    }
                };

                okButton.Click += (sender, e) =>
                {
                    // Pressing OK with no selection leaves the dialog open.
                    if (listBox.SelectedItem != null)
                    {
                        selectionForm.DialogResult = DialogResult.OK;
                        selectionForm.Close();
                    }
                };

                // Docked controls are laid out from the end of the Controls collection. Adding the
                // Fill list box first lets it take the space left between the search box at the
                // top and the OK button at the bottom.
                selectionForm.Controls.Add(listBox);
                selectionForm.Controls.Add(txtSearch);
                selectionForm.Controls.Add(okButton);

                // The selected text is read after ShowDialog returns but before the finally
                // disposes the form. Cancel or an empty selection gives null.
                return (selectionForm.ShowDialog() == DialogResult.OK && listBox.SelectedItem != null) ? listBox.SelectedItem.ToString() : null;
            }
            finally
            {
                // Disposing here frees the dialog and its child controls on every exit path,
                // including exceptions.
                selectionForm?.Dispose(); // Ensure proper resource cleanup

            }
        }
        private void TxtSearch_Enter(object sender, EventArgs e)
        {

            // Entering the box wipes whatever it held, including the placeholder, and switches to
            // black text for typing.
            TxtSearch.Text = "";
            TxtSearch.ForeColor = Color.Black;
            Button Button1 = new Button();
            // This button is never added to the form, so Escape while typing has no cancel target
            // and does not reach BtnExit. ResetSearchBox restores BtnExit when focus leaves.
            CancelButton = Button1;    //When Cursor on Textbox searching ESC KEY not Works 
        }
        //Txtsearch
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The text is trimmed and lowered before any lookup, so " Day Book " is looked up
                // as "day book".
                string searchText = TxtSearch.Text.Trim().ToLower();

                if (string.IsNullOrWhiteSpace(searchText))
                {
                    // Blank input stops here with a warning, so the fuzzy step never runs on an
                    // empty string that IsMatch would match to every key.
                    MessageBox.Show("Please enter a valid search term.", "Search", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Direct Match
                if (_functionMappings.TryGetValue(searchText, out var action))
                {
                    // An exact key runs its action and clears the box, and the fuzzy steps below
                    // are skipped.
                    action();
                    TxtSearch.Clear();
                    return;
                }

                // Flexible Match (Find closest match)
                var suggestions = _functionMappings.Keys
                    .Where(key => IsMatch(searchText, key))
                    .OrderBy(key => key) // Ensures ordered list of matches
                    .ToList();

                // The fuzzy step keeps every key that contains all the search's characters, sorted
                // alphabetically. When exactly one key survives, it runs without asking.
                if (suggestions.Count == 1)
                {
                    _functionMappings[suggestions.First()].Invoke();
                    TxtSearch.Clear();
                }
                else if (suggestions.Count > 1)
                {
                    // Several candidates open the pick list. The text it returns is one of these
                    // keys, so the TryGetValue below finds it unless the user cancelled and null
                    // came back.
                    string selectedOption = ShowSelectionDialog(suggestions);
                    if (!string.IsNullOrEmpty(selectedOption) && _functionMappings.TryGetValue(selectedOption, out var selectedAction))
                    {
                        selectedAction();
                        TxtSearch.Clear();
                    }
                }
                else
                {
                    // With no candidates, the search text is echoed back in lowercase, as it was
                    // normalised above.
                    MessageBox.Show($"No matching function found for '{searchText}'!", "Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        private void TxtSearch_Leave(object sender, EventArgs e)
        {
            // Leaving the box puts the placeholder and BtnExit's Escape binding back through
            // ResetSearchBox.
            ResetSearchBox();
        }








        #endregion


        private void LinkLabel_LargeData_NowSplitDatabase_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The system Hand sound plays and ShowLargeDataMessage is turned off before the
                // message box appears.
                System.Media.SystemSounds.Hand.Play();
                ShowLargeDataMessage = false;
                // The contact information is appended to the sentence before PropercaseFirstWord
                // is applied to the combined text.
                string text1 = UtilityMethods_BAL.PropercaseFirstWord("thanks For Connecting With us, we will give you this solution in our next Updation." + UtilityMethods_BAL.Valnevex_WWW_Contactinformation);
                string caption = "Please Wait Updation will coming soon for this...  !";
                MessageBox.Show(text1, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Emptying both labels hides the link and its spacer after a single click.
                LinkLabel_LargeData_NowSplitDatabase.Text = "";
                LblSpace_forLinkLabel_DataTooLarge.Text = "";
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        #region Help Menu
        /// <summary>
        /// Accounting Help Menu
        /// </summary>
        private void KeyboardShortcuts_HelpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // The keyboard shortcut list is produced by
                // UI_UtilityMethods_Erp.PrintSoftwareShortcuts.
                UI_UtilityMethods_Erp.PrintSoftwareShortcuts();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        private void MyFeedback_HelpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // The feedback form opens through the dialog path used for new vouchers, with no
                // permission check.
                OpenForms_inTabControl.ShowDialog_WithChanges(new CustomerReview_form());
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void ReportAProblem_HelpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Reporting a problem opens OurWebsiteLink as a process, normally handled by the
                // default browser.
                UtilityMethods_BAL.StartAnyProcess(UtilityMethods_BAL.OurWebsiteLink);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void SoftwareBlog_HelpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                //try to Find Online API to Get the Our Blog Website Link is not null if not found then set default
                string blogUrl = ApiHelper.SoftwareBlogLink();
                // Only an empty string falls back to the website link; any other text the API
                // returns is started as given.
                if (blogUrl == string.Empty)
                {
                    blogUrl = UtilityMethods_BAL.OurWebsiteLink; // Default link incase of No API Data Found
                }
                // The chosen address, from the API or the fallback, is opened through
                // StartAnyProcess.
                UtilityMethods_BAL.StartAnyProcess(blogUrl);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void Youtube_HelpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // A fixed web address is started as a process, so the system's default browser
                // opens it.
                UtilityMethods_BAL.StartAnyProcess("https://www.youtube.com/@ExampleVendorHub/");
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void Facebook_HelpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // A fixed page address is opened the same way as the link above.
                UtilityMethods_BAL.StartAnyProcess("https://www.Facebook.com/ExampleVendorHub/");
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void Instagram_HelpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // A fixed page address, opened through StartAnyProcess like the other help links.
                UtilityMethods_BAL.StartAnyProcess("https://www.Instagram.com/ExampleVendorHub/");
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void LicenseKey_HelpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Get license ID
                string licenseID = ApiHelper.GetLicenseID();
                // The ID and the friendly message are fetched, and the ID is copied to the
                // clipboard before any box appears. Clipboard.SetText throws on a null or empty
                // string, in which case the outer catch reports the error and no message is shown.
                string userFriendlyMessage = ApiHelper.GetUserFriendlyLicenseMessage();

                // Copy to clipboard
                Clipboard.SetText(licenseID);

                // Show message to the user
                string message = "🔐 License ID: (Copied to clipboard)\n\n" + licenseID + "\n\n" +
                                 userFriendlyMessage + "\n\n";

                // Check if license is expired
                bool isValid = ApiHelper.IsLicenseValid();
                // The validity check decides both the extra text and which buttons the box offers.
                if (!isValid)
                {
                    // The expiry date is fetched only for an invalid license and shown as
                    // day-month-year.
                    DateTime expiry = ApiHelper.GetLicenseExpiryDate();
                    message += $"❌ License expired or invalid.\n" +
                               $"⏰ Expired on: {expiry:dd-MM-yyyy}\n\n" +
                               "Contact to Our Supporting Team, Do you Want to Continue?\n";
                }

                else
                {
                    // A valid license gets the contact line instead of the expiry notice.
                    message += "📞 Contact: " + UtilityMethods_BAL.Valnevex_WWW_Contactinformation + "\n";
                }

                // Add Yes/No buttons if expired
                MessageBoxButtons buttons = isValid ? MessageBoxButtons.OK : MessageBoxButtons.YesNo;

                // YesNo is offered only when the license is invalid, so Yes can come back only in
                // that case. A valid license returns OK and skips the link step.
                var result = MessageBox.Show(message, "📜 License Info", buttons, MessageBoxIcon.Information);

                if (result == DialogResult.Yes)
                {
                    // The inner try reports a failure to open the renewal link on its own, after
                    // the license box has already been shown.
                    try
                    {
                        //try to Find Online API to Get the License Expired Link, if not found then set default
                        string blogUrl = ApiHelper.LicenseExpiredlinkAsync();
                        // As with the blog link, only an empty result falls back to
                        // OurWebsiteLink.
                        if (blogUrl == string.Empty)
                        {
                            blogUrl = UtilityMethods_BAL.OurWebsiteLink; // Default link incase of No API Data Found
                        }
                        UtilityMethods_BAL.StartAnyProcess(blogUrl);
                    }
                    catch (Exception ex)
                    {
                        UsersUISettings_BAL.ExceptionMessage(ex);
                    }


                }
            }
            catch (Exception ex)
            {
                // Failures in fetching license data or setting the clipboard land here.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void SoftwareVersion_HelpMenu_Click(object sender, EventArgs e)
        {
            // The version check itself is done by SoftwareVersionCheckMethod.
            SoftwareVersionCheckMethod();
        }

        /// <summary>
        /// Additional Accouts Tools and Links Accounts Menu
        /// </summary>

        private void Notepad_HelpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // "notepad" is started as a process name; a failure to launch goes to the catch
                // below.
                UtilityMethods_BAL.StartAnyProcess("notepad");
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void GoogleSearch_HelpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // A fixed search-engine address is opened in the default browser through
                // StartAnyProcess.
                UtilityMethods_BAL.StartAnyProcess("https://www.google.com/");
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void MsWord_HelpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // "winword" is passed as a process name; if it is not installed or cannot start,
                // the catch reports the exception.
                UtilityMethods_BAL.StartAnyProcess("winword");// Opens Microsoft Word
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion


    }
}
