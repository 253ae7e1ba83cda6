/*
 * Shows one ledger's entries between two dates in a grid, with a running balance and interest for
 * each entry, and can save that interest calculation. SearchData checks the dates, and
 * FilterDataByDatefunction fetches the entries into UserShowEntery. LoadDataINGridView reads the
 * interest controls and has the service compute EnteriesList_Calculation. AssignDatainToGridView
 * then draws the rows, the totals strip and the summary labels, and LoadFilterTrasationsComboBox
 * rebuilds the ledger filter from the shown entries. InsertData_in_InterstCalculation_Table builds
 * its records from EnteriesList_Calculation and InterestRate, so a grid must be loaded before
 * saving.
 */
#region Using

using DorreLix.BasicUtility;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion Using

namespace DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail
{
    public partial class LedgerDetail_form : TempleteSubformNewCreation_form
    {
        private int panelFromToDateSearchWidth;
        #region ComboBoxesValues -Print Formats

        /// <summary>
        /// Returns the shared DefaultFormats list itself, which becomes the data source of the
        /// print-format combo.
        /// </summary>
        private List<Defaultformats> GetDefaultformats()
        {
            return DefaultFormats;
        }
        #endregion ComboBoxesValues
        private int DefaultPrintFormat
        {
            get;
            set;
        }
        public bool IsOpenByAnother { get; set; } = false;
        private bool IsNumricValue_AssignData { get; set; } = false;


        #region Intersterm Calculation   
        /// <summary>
        /// Passed to the service for every recalculation. Saving is refused while it is zero or
        /// negative.
        /// </summary>
        private decimal InterestRate { get; set; }
        /// <summary>
        /// Refreshed from TxtCompaund_Num on each grid load, so a save stores the value from the
        /// last load, not whatever the control holds later.
        /// </summary>
        private int CompauondMonths_Calculated { get; set; } = 0;
        /// <summary>
        /// This flag and IsInterstYearly are stored on the saved header. IsInterstYearly also picks
        /// which rate figure is saved.
        /// </summary>
        private bool IsInterstMonthely { get; set; }
        private bool IsInterstYearly { get; set; }
        /// <summary>
        /// Counts successful saves while the form is open. It is raised only when the insert
        /// reports true.
        /// </summary>
        private int SaveinInterstCalulation { get; set; } = 0;





        #endregion  Intersterm Calculation
        #region Load Default Data
        /// <summary>
        /// Binds through a BindingSource. The DropDownList style means only listed formats can be
        /// chosen, and a failure is shown as a message instead of being thrown.
        /// </summary>
        private void LoadPrintFormatsValues()
        {
            try
            {
                var bs1 = new BindingSource
                {
                    DataSource = GetDefaultformats()
                };
                CmbPrintFormats.DataSource = bs1;
                CmbPrintFormats.ValueMember = "ID";
                CmbPrintFormats.DisplayMember = "FormatName";
                // Binding a DataSource selects the first item, so the index is reset afterward to
                // leave no format chosen.
                CmbPrintFormats.SelectedIndex = -1;
                CmbPrintFormats.MaxDropDownItems = 8;
                CmbPrintFormats.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbPrintFormats.AutoCompleteSource = AutoCompleteSource.ListItems;
                CmbPrintFormats.DropDownStyle = ComboBoxStyle.DropDownList;
                CmbPrintFormats.DropDownHeight = 106;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion Load Default Data

        #region Save Update
        /// <summary>
        /// Builds the saved header record on a pool thread, and the voucher number comes from the
        /// service. The days-less value and the Dr/Cr choice arrive as arguments because the caller
        /// reads them from controls first.
        /// </summary>
        private async Task<InterstCalculationMain_D> GetInterstCalculationMainData(int dayless, bool Isdramount)
        {
            InterstCalculationMain_D maindata = new InterstCalculationMain_D();
            await Task.Run(() =>
            {
                var getvoucherno = InterstCalculationMain_Service.GetVoucherNo_New();
                InterstCalculationMain_D data = new InterstCalculationMain_D()
                {
                    VoucherNo = getvoucherno,
                    NameofCustomer = UpdateMain_Data.LedgerPrintName,
                    Address = UpdateMain_Data.Address,
                    ToDateforInterst = Interest_ToDate_forCalculation,
                    // Stored as the calculator stores it: a yearly rate as the yearly figure.
                    InterstRate = IsInterstYearly ? TxtInterstYearly_Num.Value : InterestRate,
                    Compaunding_Month_InterstRate = CompauondMonths_Calculated,
                    ISInterstMonthely = IsInterstMonthely,
                    ISInterstYearly = IsInterstYearly,
                    DayLess = dayless,
                    DayLess_DrAmount = Isdramount
                };
                // The lambda assigns the outer variable, and the await guarantees this assignment
                // happens before the method returns.
                maindata = data;
            }
            );

            return maindata;
        }
        /// <summary>
        /// Turns the computed entries into saved detail rows. An empty list returns at once without
        /// calling the service.
        /// </summary>
        private async Task<List<InterstCalculationDetail_D>> GetInterstCalculationDetailData()
        {
            List<InterstCalculationDetail_D> detaillist = new List<InterstCalculationDetail_D>();
            if (EnteriesList_Calculation.Count == 0)
            {
                return detaillist;
            }
            await Task.Run(() =>
            {
                var getvoucherno = InterstCalculationMain_Service.GetVoucherNo_New();
                foreach (LedgerDetail_D item in EnteriesList_Calculation)
                {
                    // An entry is kept only when its debit or its credit is above zero. For
                    // example, debit 0 and credit 0 is dropped, and so is an entry whose amounts
                    // are all zero or negative.
                    if (item.DebitAmount > 0 || item.CreditAmount > 0)
                    {
                        detaillist.Add(new InterstCalculationDetail_D()
                        {
                            VoucherNoMain = getvoucherno,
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
                        }
                        );
                    }

                }
            }
            );
            return detaillist;
        }
        /// <summary>
        /// Runs four gates in order: entries and rate present, save permission, the service's data
        /// check, and the user's confirmation. It then inserts on a pool thread. As an async void
        /// method it gives the caller nothing to await, so the outer catch is where its exceptions
        /// end up.
        /// </summary>
        private async void InsertData_in_InterstCalculation_Table()
        {
            try
            {

                if (EnteriesList_Calculation.Count == 0 || InterestRate <= 0)
                {
                    // When the list is empty and the rate is also missing, the rate message is the
                    // one shown.
                    UsersUISettings_BAL.MessageSave_PermissionDenied(InterestRate <= 0 ? "Interest Rate is Missing...." : "Data not found....");
                    return;
                }
                else if (!LogginInformation.IntersetCalculaterForm_Permit.SavePermit)
                {
                    var msg = "you Don't have the permission to Save this Data in the System (Interest Calculation Window) for future Use, to see the Interest Making Calculation ".PropercaseFirstWord();
                    UsersUISettings_BAL.MessageSave_PermissionDenied(msg);
                    return;
                }
                // Read here on the UI thread, before any work moves to a pool thread.
                int dayless = Convert.ToInt32(Num_DaysLess.Value);
                bool Isdramount = Rd_DrAmount.Checked;
                InterstCalculationMain_D getdata = await GetInterstCalculationMainData(dayless, Isdramount);
                List<InterstCalculationDetail_D> getdatalist = await GetInterstCalculationDetailData();
                // A false result ends the save without a message from this method.
                if (!InterstCalculationMain_Service.IsDataOkforAdd(getdata, getdatalist))
                {
                    return;
                }
                else if (UsersUISettings_BAL.Message_SaveConfirmation("Do you Want to Save this Data in the System (Interest Calculation Window) for future Use, to see the Interest Making Calculation ".PropercaseFirstWord(), MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true)
                    == DialogResult.No)
                {
                    return;
                }
                // The form's cancel button is kept aside and replaced with a detached Button whose
                // DialogResult is None. Pressing Esc during the insert then reaches that button
                // instead of the real one.
                IButtonControl cancelbutton= CancelButton;
                var nondialog = new Button
                {
                    DialogResult = DialogResult.None
                };
                CancelButton = nondialog;
                // Disabling these stops a new search or recalculation from being started while the
                // insert is running.
                Panel_CalculateInterst.Enabled = false;
                Panel_FromToDate_Search.Enabled = false;
                DTView_List.Enabled = false;
                // Stays false if the insert throws. The finally block still restores the form, and
                // the exception then goes to the outer catch, so no success notice appears.
                bool isinsert = false;
                try
                {
                await Task.Run(() =>
                    {
                        // The activity record is written first. If it throws, the calculation
                        // insert is not attempted.
                        UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.Ledgers.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Save);
                       isinsert= InterstCalculationMain_Service.Insert(getdata, getdatalist);
                    }); ;
                }
                finally
                {
                // Restore runs whether the awaited insert returns normally or throws, so the
                // panels, grid and CancelButton are always put back.
                CancelButton = cancelbutton;
                // With DialogResult None, clicking the restored cancel button does not set the
                // form's DialogResult.
                CancelButton.DialogResult = DialogResult.None;
                Panel_CalculateInterst.Enabled = true;
                Panel_FromToDate_Search.Enabled = true;
                DTView_List.Enabled = true;
                }
                if (isinsert)
                {
                    // Runs only after a reported success, paired with the save notification.
                    SaveinInterstCalulation++;
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion Save Update
        #region Search
        /// <summary>
        /// Equal dates are allowed because the check is &gt;=. The comparison uses the full picker
        /// values including time, while only the date parts are sent to the service.
        /// </summary>
        private void SearchData()
        {
            try
            {
                if (DateTimePicker_ToDate.Value >= DateTimePicker_FromDate.Value)
                {
                    FilterDataByDatefunction();
                }
                else
                {
                    MessageBox.Show("Please enter From-Date Less Then To-Date", "Wrong Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returns the user to the From date so it can be corrected.
                    DateTimePicker_FromDate.Select();
                    DateTimePicker_FromDate.Focus();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Only CmbTrasationsLedgers is searched. Any other combo box returns false. The items are
        /// scanned one by one and cast to Ledger_D, which is the type LoadFilterTrasationsComboBox
        /// binds. An exception is shown in a box and also yields false.
        /// </summary>
        private bool ISValueID_inComBoBox(int primaryKey, ComboBox comboBox)
        {
            try
            {
                if (comboBox == CmbTrasationsLedgers)
                {
                    foreach (Ledger_D item in CmbTrasationsLedgers.Items)
                    {
                        if (item.ID == primaryKey)
                        {
                            return true;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            return false;
        }

        private void LoadFilterTrasationsComboBox()
        {
            try
            {
                // The handler is detached so that resetting DataSource and SelectedIndex below
                // does not fire it. It is reattached at the end.
                CmbTrasationsLedgers.SelectedIndexChanged -= CmbTrasationsLedgers_SelectedIndexChanged;
                var vlaues = new List<string>();
                foreach (var item in UserShowEntery)
                {
                    // Entries whose ledger name is "-" are left out of the filter.
                    if(item.LedgerName!="-")
                    vlaues.Add(item.LedgerName);
                }

                // Keeps each ledger from LogginInformation.LedgerList whose name appears among the
                // shown entries, in LedgerList's order. Ledgers that share a name all match.
                var result = vlaues.Distinct().ToList();
                List<Ledger_D> filterres = LogginInformation.LedgerList
                  .Where(item => result.ToHashSet().Contains(item.LedgerName))
                  .ToList();
                // Setting null first drops the old binding before the new list is attached.
                CmbTrasationsLedgers.DataSource = null;
                CmbTrasationsLedgers.DataSource = filterres;
                CmbTrasationsLedgers.ValueMember = LedgerEnum.ID.ToString();
                CmbTrasationsLedgers.DisplayMember = LedgerEnum.LedgerName.ToString();
                CmbTrasationsLedgers.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                // The custom source is filled below with the same names that are bound to the
                // combo.
                CmbTrasationsLedgers.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbTrasationsLedgers.DropDownHeight = 106;
                CmbTrasationsLedgers.MaxDropDownItems = 15;
                // Reset after binding so that no ledger starts out selected.
                CmbTrasationsLedgers.SelectedIndex = -1;
                var dates = new AutoCompleteStringCollection();
                foreach (Ledger_D item in filterres)
                {
                    dates.Add(item.LedgerName);
                }
                CmbTrasationsLedgers.AutoCompleteCustomSource = dates;
                CmbTrasationsLedgers.SelectedIndexChanged += CmbTrasationsLedgers_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void FilterDataByDatefunction()
        {
            // Passes only the date parts, so the time of day is ignored. It overwrites
            // UserShowEntery, which the filter combo is built from.
            UserShowEntery = Ledger_AllEnteriesData_Service.SearchAllEntery_A_LedgerGivenDates(UpdateMain_Data, DateTimePicker_FromDate.Value.Date, DateTimePicker_ToDate.Value.Date);
            LoadDataINGridView(UserShowEntery);
        }


        #endregion Search
        #region Dr and Cr View Maker 

        /// <summary>
        /// Reads the interest controls again on every call, so the grid always matches their
        /// current values. The Dr radio selects DrCrEnum.Dr, and otherwise Cr is used. Passing
        /// false for loadfilterComboBox redraws the grid but keeps the existing ledger filter.
        /// </summary>
        private void LoadDataINGridView(List<AVT_DataModel> DatalistVALUES, bool loadfilterComboBox = true)
        {
            try
            {
                Interest_ToDate_forCalculation = DateTimePicker_ToDateforInterest.Value;
                CompauondMonths_Calculated = Convert.ToInt32(TxtCompaund_Num.Value);
                int dayless = Convert.ToInt32(Num_DaysLess.Value);
                DrCrEnum Drcrconstent = DrCrEnum.Cr;
                if (Rd_DrAmount.Checked)
                {
                    Drcrconstent = DrCrEnum.Dr;
                }

                // Replaces the list that the save reads, so saving always uses the most recently
                // drawn calculation.
                EnteriesList_Calculation = Ledger_AllEnteriesData_Service.GetfilterDataInterstCalculation(DatalistVALUES, InterestRate, Interest_ToDate_forCalculation, CompauondMonths_Calculated, dayless, Drcrconstent);
                AssignDatainToGridView(EnteriesList_Calculation);
                if (loadfilterComboBox)
                {
                    LoadFilterTrasationsComboBox();
                }
                // Shows the range currently in the pickers, not a stored copy of the searched
                // range.
                LblBalanceAsDate.Text = DateTimePicker_FromDate.Value.ToShortDateString() + "    to    " + DateTimePicker_ToDate.Value.ToShortDateString();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
      
        /// <summary>
        /// Clears both grids and adds the single totals row, then writes one grid row per entry.
        /// The totals and summary labels are read only from the first entry, which carries the
        /// totals fields. With an empty list, the totals row stays blank and the labels keep their
        /// old text.
        /// </summary>
        private void AssignDatainToGridView(List<LedgerDetail_D> list)
        {
            if (DTView_List.RowCount > 0)
            {
                DTView_List.Rows.Clear();
            }
            if (DTView_Total.RowCount > 0)
            {
                DTView_Total.Rows.Clear();
            }
            DTView_Total.Rows.Add();
            bool vlaues = true;
            foreach (LedgerDetail_D item in list)
            {
                DTView_List.Rows.Add();
                int rowind = DTView_List.RowCount - 1;
                DTView_List.Rows[rowind].Cells[ClmSrNo.Name].Value = item.SrNo.ToString();
                DTView_List.Rows[rowind].Cells[ClmVoucherDate.Name].Value = item.VoucherDate.ToString("d");
                DTView_List.Rows[rowind].Cells[ClmVocNo.Name].Value = item.VoucherNo;
                DTView_List.Rows[rowind].Cells[ClmTableID.Name].Value = item.VoucherTableID;
                DTView_List.Rows[rowind].Cells[ClmVocName.Name].Value = item.VoucherName;
                DTView_List.Rows[rowind].Cells[ClmLedgerID.Name].Value = item.LedgerID;
                DTView_List.Rows[rowind].Cells[ClmLedgerName.Name].Value = item.LedgerName;
                DTView_List.Rows[rowind].Cells[ClmNarration.Name].Value = item.Narration;
                // Debit, credit and balance-with-interest are shown as absolute values, with the
                // DrCr column showing the side. The plain balance keeps its sign.
                DTView_List.Rows[rowind].Cells[ClmDebitAmount.Name].Value = Math.Abs(item.DebitAmount).SetValue_WithDecimal_2();
                DTView_List.Rows[rowind].Cells[ClmCreditAmount.Name].Value = Math.Abs(item.CreditAmount).SetValue_WithDecimal_2();
                DTView_List.Rows[rowind].Cells[ClmBalanceAmount.Name].Value = item.BalanceAmount.SetValue_WithDecimal_2();
                DTView_List.Rows[rowind].Cells[ClmInterstPerDay.Name].Value = item.InterstAmount.SetValue_WithDecimal_2();
                DTView_List.Rows[rowind].Cells[ClmLastBalance.Name].Value = Math.Abs(item.Balance_WithInterst).SetValue_WithDecimal_2();
                DTView_List.Rows[rowind].Cells[ClmDrCr.Name].Value = item.DrCrValue;
                if (item.DaysCount > 0)
                {
                    DTView_List.Rows[rowind].Cells[ClmInterstDayCount.Name].Value = item.DaysCount;
                }
                else
                {
                    DTView_List.Rows[rowind].Cells[ClmInterstDayCount.Name].Value = "";
                }

                // A positive balance is red and a negative one green. For example, -250 turns
                // green. Zero uses the form's ForeColor.
                if (item.BalanceAmount > 0) // debit color
                {
                    DTView_List.Rows[rowind].Cells[ClmBalanceAmount.Name].Style.ForeColor = Color.Red;
                }
                else if (item.BalanceAmount < 0) // creadit color
                {
                    DTView_List.Rows[rowind].Cells[ClmBalanceAmount.Name].Style.ForeColor = Color.Green;
                }
                else
                {
                    DTView_List.Rows[rowind].Cells[ClmBalanceAmount.Name].Style.ForeColor = ForeColor;
                }
                if (item.Balance_WithInterst > 0) // debit color
                {
                    DTView_List.Rows[rowind].Cells[ClmLastBalance.Name].Style.ForeColor = Color.Red;
                    DTView_List.Rows[rowind].Cells[ClmDrCr.Name].Style.ForeColor = Color.Red;
                }
                else if (item.Balance_WithInterst < 0) // creadit color
                {
                    DTView_List.Rows[rowind].Cells[ClmLastBalance.Name].Style.ForeColor = Color.Green;
                    DTView_List.Rows[rowind].Cells[ClmDrCr.Name].Style.ForeColor = Color.Green;
                }
                else
                {
                    DTView_List.Rows[rowind].Cells[ClmLastBalance.Name].Style.ForeColor = ForeColor;
                    DTView_List.Rows[rowind].Cells[ClmDrCr.Name].Style.ForeColor = ForeColor;
                }
                // True only for the first entry, so the totals are written once.
                if (vlaues)
                {
                    vlaues = false;
                    // The count includes every entry in the list, even those with zero amounts
                    // that the save leaves out.
                    DTView_Total.Rows[0].Cells[ClmLedgerName.Index].Value = "Total :  " + list.Count;
                    DTView_Total.Rows[0].Cells[ClmDebitAmount.Index].Value = item.DebitAmt_Total.SetValue_WithDecimal_2();
                    DTView_Total.Rows[0].Cells[ClmCreditAmount.Index].Value = item.CreditAmt_Total.SetValue_WithDecimal_2();
                    DTView_Total.Rows[0].Cells[ClmBalanceAmount.Index].Value = item.BalanceAmt_Total.SetValue_WithDecimal_2();
                    DTView_Total.Rows[0].Cells[ClmInterstPerDay.Index].Value = item.InterstAmount_Total.SetValue_WithDecimal_2();
                    DTView_Total.Rows[0].Cells[ClmLastBalance.Index].Value = Math.Abs(item.Closing_AmountTotal).SetValue_WithDecimal_2();
                    DTView_Total.Rows[0].Cells[ClmDrCr.Index].Value = item.Closing_DrCrType;

                    if (item.BalanceAmt_Total > 0) // debit color
                    {
                        DTView_Total.Rows[0].Cells[ClmBalanceAmount.Index].Style.ForeColor = Color.Red;
                    }
                    else if (item.BalanceAmt_Total < 0) // creadit color
                    {
                        DTView_Total.Rows[0].Cells[ClmBalanceAmount.Index].Style.ForeColor = Color.Green;
                    }
                    else
                    {
                        DTView_Total.Rows[0].Cells[ClmBalanceAmount.Index].Style.ForeColor = ForeColor;
                    }

                    LblOpeningDebitAmount.Text = item.Opening_DebitAmount.SetValue_WithDecimal_2();
                    LblOpeningCreditAmount.Text = Math.Abs(item.Opening_CreditAmount).SetValue_WithDecimal_2();

                    // The current period is the total minus the opening amount. For example, a
                    // debit total of 1500 with an opening debit of 500 shows 1000.
                    LblCurrentDebitAmount.Text = (item.DebitAmt_Total - item.Opening_DebitAmount).SetValue_WithDecimal_2();
                    LblCurrentCreditAmount.Text = Math.Abs(item.CreditAmt_Total - item.Opening_CreditAmount).SetValue_WithDecimal_2();
                    // The words are made from the signed closing total.
                    LBLGridRupees.Text = "Balance :  " + item.Closing_AmountTotal.ConvertAmountToWords();
                    // A positive closing total fills the debit label and a negative one the credit
                    // label. For example, -750 shows 750.00 as credit on a green background, while
                    // the debit label shows 0.00 in the form's colours.
                    if (item.Closing_AmountTotal > 0)
                    {
                        LblClosingDebitAmount.Text = Math.Abs(item.Closing_AmountTotal).SetValue_WithDecimal_2();
                        LblClosingCreditAmount.Text = "0.00";

                        DTView_Total.Rows[0].Cells[ClmLastBalance.Index].Style.ForeColor = Color.Red;
                        DTView_Total.Rows[0].Cells[ClmDrCr.Index].Style.ForeColor = Color.Red;
                        LblClosingDebitAmount.BackColor = Color.Red;
                        LblClosingDebitAmount.ForeColor = Color.White;
                        LblClosingCreditAmount.BackColor = BackColor;
                        LblClosingCreditAmount.ForeColor = ForeColor;
                    }
                    else if (item.Closing_AmountTotal < 0)
                    {
                        LblClosingDebitAmount.Text = "0.00";
                        LblClosingCreditAmount.Text = Math.Abs(item.Closing_AmountTotal).SetValue_WithDecimal_2();
                        DTView_Total.Rows[0].Cells[ClmLastBalance.Index].Style.ForeColor = Color.Green;
                        DTView_Total.Rows[0].Cells[ClmDrCr.Index].Style.ForeColor = Color.Green;
                        LblClosingCreditAmount.BackColor = Color.Green;
                        LblClosingCreditAmount.ForeColor = Color.White;
                        LblClosingDebitAmount.BackColor = BackColor;
                        LblClosingDebitAmount.ForeColor = ForeColor;
                    }
                    else
                    {
                        LblClosingDebitAmount.Text = "0.00";
                        LblClosingCreditAmount.Text = "0.00";
                        DTView_Total.Rows[0].Cells[ClmLastBalance.Index].Style.ForeColor = ForeColor;
                        DTView_Total.Rows[0].Cells[ClmDrCr.Index].Style.ForeColor = ForeColor;
                        LblClosingDebitAmount.BackColor = BackColor;
                        LblClosingDebitAmount.ForeColor = ForeColor;
                        LblClosingCreditAmount.BackColor = BackColor;
                        LblClosingCreditAmount.ForeColor = ForeColor;
                    }
                }

            }
            // The grid is focused only when it holds rows.
            if (DTView_List.RowCount > 0)
            {
                DTView_List.Select();
                DTView_List.Focus();
            }
            // Scrolls the totals strip to its left edge. Unselecting its first cell leaves no
            // highlighted cell there, and row 0 always exists because it is added above.
            DTView_Total.HorizontalScrollingOffset = 0;
            DTView_Total.Rows[0].Cells[0].Selected = false;
        }
    }
    #endregion Dr and Cr View Maker 

}
