/*
 * Manages direct payment (Naam) and receipt (Jama) entries for the party picked in CmbSelectParty,
 * with every entry posted against CashLedgerDefault. Each grid row carries a hidden primary key.
 * Edit, print and delete read that key, find the line in the logged-in detail list and load its
 * voucher by number. Edit keeps both records in the Update_* and UpdateDelete_* fields and
 * switches the save button to update mode, and saving later uses that button text and those IDs to
 * choose insert or update. Insert, update and delete each check permission and ask for
 * confirmation, then run the service call on a worker task while the button, grid and form cancel
 * button are held. After success the reset methods restore insert mode, rebuild the grid and
 * recompute the totals; printing turns one line into a one-row table for a Crystal Reports
 * preview.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.Payment.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using static BusinessLogic_Library.Utility.UtilityMethods_BAL;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.AadatUI
{
    public partial class NaamJamaDirect_form : Form
    {
        private void ResetPayment_Values()
        {
            // Clearing first and then writing the language's watermark puts the box into its
            // placeholder state. The DarkGray colour set below marks the text as a watermark; edit
            // mode switches it to Black.
            TxtDebitAmount_Naam.Clear();
            TxtNarration_Naam.Clear();
            // Hindi is checked before Punjabi, and any other language setting falls back to the
            // English watermarks. The same three watermark values are what validation and the data
            // builders treat as "no input".
            if (UI_Settings.UI_NaamJamaformUI.IsLanguageHindi())
            {
                TxtDebitAmount_Naam.Text = AmountWatermark_Hindi;
                TxtNarration_Naam.Text = NarrationWatermark_Hindi;
            }
            else if (UI_Settings.UI_NaamJamaformUI.IsLanguagePunjabi())
            {
                TxtDebitAmount_Naam.Text = AmountWatermark_Punjabi;
                TxtNarration_Naam.Text = NarrationWatermark_Punjabi;
            }
            else
            {
                TxtDebitAmount_Naam.Text = AmountWatermark_English;
                TxtNarration_Naam.Text = NarrationWatermark_English;
            }
            TxtDebitAmount_Naam.ForeColor = Color.DarkGray;
            TxtNarration_Naam.ForeColor = Color.DarkGray;

            // Going back to insert mode needs both the button text and fresh holder objects.
            // SaveJama_ReceiptData-style dispatch compares the text and the held IDs together, so
            // resetting only one of them would leave the next save doing nothing.
            BtnDebitSave_NaamPayment.Text = ButtonName.insert.ToString();
            Update_PaymentDetail = new PaymentVocDetail_D();
            UpdateDelete_PaymentMain = new PaymentVocMain_D();

            errorProvider.Clear();

            // The party's payment lines are reloaded from the service on every reset, sorted by
            // date in descending order, so the grid always reflects stored data rather than what
            // was typed.
            List<PaymentVocDetail_D> getCustomerpaymentDetailRecords = UtilityMethods_BAL.GetSortedList_ByDateValue(PaymentVocDetail_Service.GetaDataWithLedgerID(SelectedCustomer.ID), BusinessLogic_Library.Utility.SortOrder.Descending);
            // Rows are cleared only when some exist. A party with no lines leaves the grid empty
            // and the total at the formatted value of 0.
            if (DtView_Naam.RowCount > 0)
            {
                DtView_Naam.Rows.Clear();
            }
            // The serial number restarts at 1 on each rebuild, so it follows the sorted position
            // and not the record ID.
            int i = 1;
            foreach (PaymentVocDetail_D item in getCustomerpaymentDetailRecords)
            {
                DtView_Naam.Rows.Add();
                int index = DtView_Naam.Rows.Count - 1;
                DtView_Naam.Rows[index].Cells[ClmSrNo_Naam.Index].Value = i.ToString();
                DtView_Naam.Rows[index].Cells[ClmDate_Naam.Index].Value = item.VoucherDate.ToString("d");
                DtView_Naam.Rows[index].Cells[ClmAmount_Naam.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(item.DebitAmount);
                // This hidden key is the only link from a grid row back to its record.
                // EditPayment_NaamAmount and PrintPayment_NaamAmount both read it.
                DtView_Naam.Rows[index].Cells[ClmPrimaryKey_NaamPayment.Index].Value = item.ID;
                DtView_Naam.Rows[index].Cells[ClmNarration_Naam.Index].Value = item.Narration;
                i++;
            }
            // The total covers every line listed for this party. For example, lines of 100 and
            // 250.5 give 350.5 before SetValue_WithDecimal_2 formats it.
            decimal totalDebitAmount = getCustomerpaymentDetailRecords.Sum(x => x.DebitAmount);
            LblTotalDebit.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(totalDebitAmount);

            // The all-customer sums and the interest balance are recomputed after the party total,
            // so both see the grid just rebuilt.
            SumTotalValues_AllCustomers();
            NowCalculate_InterstBalance();

            // The date jumps back to now only when the setting asks for it. Otherwise the
            // last-used date stays, which lets several entries share one date.
            if (UI_Settings.UI_NaamJamaformUI.IsResetAutomatically_DateTime())
            {
                DateTimePicker2_Naam.Value = DateTime.Now;
            }

            DateTimePicker2_Naam.Select();
            DateTimePicker2_Naam.Focus();
        }

        /// <summary>
        /// Loads a payment line into the entry boxes for editing, found through the row's hidden
        /// key.
        /// </summary>
        private void EditPayment_NaamAmount(DataGridViewRow currentrow)
        {
            try
            {
                // A blank or non-numeric key cell converts to a value of 0 or less and ends the
                // method without changing modes.
                int primarykey = UtilityMethods_BAL.Convert_ToInt32(currentrow.Cells[ClmPrimaryKey_NaamPayment.Index].Value);
                if (primarykey <= 0)
                {
                    return;
                }

                // The line is looked up in LogginInformation.PaymentVoucher_DetailList, not
                // through the service. A line missing from that list cannot be edited even if the
                // grid shows it.
                PaymentVocDetail_D objdetail = LogginInformation.PaymentVoucher_DetailList.Find(x => x.ID == primarykey);
                if (objdetail == null || objdetail.ID <= 0 || objdetail.VoucherNo <= 0)
                {
                    return;
                }

                // The voucher header is fetched by the line's voucher number. It must have a
                // positive ID, number and CreditAmountTotal, otherwise the method returns silently
                // and the form stays in insert mode.
                PaymentVocMain_D objmain = PaymentVocMain_Service.GetaDataWithVocherNo(objdetail.VoucherNo);
                if (objmain == null || objmain.ID <= 0 || objmain.VoucherNo <= 0 || objmain.CreditAmountTotal <= 0)
                {
                    return;
                }

                // Both records are held so that a later update or delete can work on this exact
                // voucher and line.
                UpdateDelete_PaymentMain = objmain;
                Update_PaymentDetail = objdetail;

                BtnDebitSave_NaamPayment.Text = ButtonName.update.ToString();

                DateTimePicker2_Naam.Value = objdetail.VoucherDate;
                // Math.Round on a decimal rounds half to even, so a stored 2.345 shows as 2.34 and
                // 1234.5678 as 1234.57.
                TxtDebitAmount_Naam.Text = Math.Round(objdetail.DebitAmount, 2).ToString();
                TxtDebitAmount_Naam.ForeColor = Color.Black;
                // When the line has no narration, the narration box keeps whatever it already
                // showed.
                if (!string.IsNullOrEmpty(objdetail.Narration))
                {
                    TxtNarration_Naam.Text = objdetail.Narration;
                    TxtNarration_Naam.ForeColor = Color.Black;
                }

                DateTimePicker2_Naam.Select();
                DateTimePicker2_Naam.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Prints one payment line as a single-entry voucher, without loading the voucher header.
        /// </summary>
        private void PrintPayment_NaamAmount(DataGridViewRow currentrow)
        {
            try
            {
                // Nothing is printed when the reporting component is not installed; the check
                // returns without a message.
                if (!DorreLix.BasicUtility.UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    return;
                }

                int primarykey = UtilityMethods_BAL.Convert_ToInt32(currentrow.Cells[ClmPrimaryKey_NaamPayment.Index].Value);
                if (primarykey <= 0)
                {
                    return;
                }

                PaymentVocDetail_D objdetail = LogginInformation.PaymentVoucher_DetailList.Find(x => x.ID == primarykey);
                // A line with a DebitAmount of 0 or less is never printed.
                if (objdetail == null || objdetail.DebitAmount <= 0 || objdetail.ID <= 0)
                {
                    return;
                }

                List<PaymentVoc_report_D> datalist = new List<PaymentVoc_report_D>();
                // The party is shown as the debit ledger and cash as the credit ledger. Every
                // amount field carries the same DebitAmount, so debit and credit totals match: a
                // line of 500 prints 500 on both sides and in words.
                PaymentVoc_report_D objreport = new PaymentVoc_report_D()
                {
                    VoucherNo = objdetail.VoucherNo.ToString(),
                    VoucherDate = objdetail.VoucherDate.ToString("d"),

                    LedgerCreditMain = CashLedgerDefault.LedgerName,
                    CreditAmountTotal = UtilityMethods_BAL.SetValue_WithDecimal_2(objdetail.DebitAmount),

                    LedgersDebit = objdetail.LedgerName,
                    DebitAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(objdetail.DebitAmount),
                    Narration = objdetail.Narration,

                    SrNo = 1.ToString(),
                    TotalDebit = UtilityMethods_BAL.SetValue_WithDecimal_2(objdetail.DebitAmount),
                    TotalCredit = UtilityMethods_BAL.SetValue_WithDecimal_2(objdetail.DebitAmount),

                    AmountinWords = UtilityMethods_BAL.ConvertAmountToWords(objdetail.DebitAmount)
                };

                datalist.Add(objreport);
                // The one-row list goes to the shared payment report loader.
                LoadCrystelReport1_Payment(datalist);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Turns the report rows into a DataTable for PaymentVoc_CrystalReport1 and shows it in a
        /// modal preview.
        /// </summary>
        private void LoadCrystelReport1_Payment(List<PaymentVoc_report_D> datalist)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Company and developer names are written into text objects found by section and
                // object name, so renaming those objects in the report definition makes the cast
                // or the lookup fail. Any such exception ends in the catch below.
                PaymentVoc_CrystalReport1 crystalpayment = new PaymentVoc_CrystalReport1();
                ((TextObject)crystalpayment.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;

                ((TextObject)crystalpayment.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;

                DataTable cur_report_dt = new DataTable();
                // Columns are created from the property names of PaymentVoc_report_D, and a column
                // added by name alone has the string type.
                PropertyInfo[] cur_props = new PaymentVoc_report_D().GetType().GetProperties();
                foreach (PropertyInfo item in cur_props)
                {
                    cur_report_dt.Columns.Add(item.Name);
                }
                foreach (PaymentVoc_report_D item in datalist)
                {
                    // Values are matched to columns by position. The eleven arguments must follow
                    // the same order as the properties read above, or the fields land in the wrong
                    // report columns.
                    cur_report_dt.Rows.Add(item.VoucherNo, item.VoucherDate,
                        item.LedgerCreditMain, item.CreditAmountTotal,
                        item.LedgersDebit, item.DebitAmount, item.Narration,
                        item.SrNo, item.TotalDebit, item.TotalCredit, item.AmountinWords);
                }
                crystalpayment.SetDataSource(cur_report_dt);
                ReportPrintPreview_form frm = new ReportPrintPreview_form()
                {
                    crystalReportViewer1 =
                    {
                        ReportSource = crystalpayment
                    }
                };
                // The preview opens as a dialog with this form's colours.
                OpenForms_inTabControl.ShowDialog_Report(frm, BackColor, ForeColor);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Checks the receipt (Jama) inputs in a fixed order: cash ledger, then party, then amount
        /// present, then amount numeric, then amount not 0. It stops at the first failure.
        /// </summary>
        private bool IsFormValid_Receipt()
        {
            // A cash ledger ID of 0 or less means the default ledger was not loaded. Every receipt
            // needs that ledger as its debit side, so nothing can be saved.
            if (CashLedgerDefault.ID <= 0)
            {
                MessageBox.Show("Data is Not Correct, Please Contact With " + UtilityMethods_BAL.Valnevex_Website, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Both the held customer and the combo selection must be set. A customer ID left over
            // from an earlier selection is not enough when the combo shows nothing.
            if (SelectedCustomer.ID <= 0 || CmbSelectParty.SelectedIndex == -1)
            {
                MessageBox.Show("Please Select the Ledger first", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CmbSelectParty.Select();
                CmbSelectParty.Focus();
                ActiveControl = CmbSelectParty;
                return false;
            }

            string tempamount = TxtCreditAmount_Jama.Text.Trim();
            // Watermark text in any of the three languages counts as empty, so a box still showing
            // its placeholder fails here rather than at the decimal check.
            if (string.IsNullOrEmpty(tempamount) || (tempamount == AmountWatermark_English || tempamount == AmountWatermark_Hindi || tempamount == AmountWatermark_Punjabi))
            {
                TxtCreditAmount_Jama.Select();
                TxtCreditAmount_Jama.Focus();
                errorProvider.SetError(TxtCreditAmount_Jama, "Please Enter Amount");
                return false;
            }
            else
            {
                // errorProvider.Clear removes every error on the form, so each passed check wipes
                // the message set by an earlier failed attempt.
                errorProvider.Clear();
            }

            if (!UtilityMethods_BAL.IsValid_Decimal(tempamount))
            {
                TxtCreditAmount_Jama.Select();
                TxtCreditAmount_Jama.Focus();
                errorProvider.SetError(TxtCreditAmount_Jama, "Please Enter Valid Amount");
                return false;
            }
            else
            {
                errorProvider.Clear();
            }

            // Only an exact 0 is refused here; any other value accepted by IsValid_Decimal passes.
            if (UtilityMethods_BAL.Convert_ToDecimal(tempamount) == 0)
            {
                TxtCreditAmount_Jama.Select();
                TxtCreditAmount_Jama.Focus();
                errorProvider.SetError(TxtCreditAmount_Jama, "Please Enter Amount Greater then 0");
                return false;
            }
            else
            {
                errorProvider.Clear();
            }

            // Once valid, the amount box is passed to SetValue_WithDecimal_2 before the data
            // builders read it.
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtCreditAmount_Jama);

            return true;
        }

        /// <summary>
        /// async void so the form stays responsive during the save. Every failure, including one
        /// thrown inside the task, is caught here because the whole body sits in the try.
        /// </summary>
        private async void InsertReceiptVoucherData()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                // The permission check comes before validation, so a user without save rights
                // never sees field errors.
                if (!LogginInformation.ReceiptVoucher_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }
                if (!IsFormValid_Receipt())
                {
                    return;
                }

                // A new voucher number is drawn before the confirmation dialog, and both the
                // header and the detail line are built with it.
                int credit_max_id = ReceiptVocMain_Service.GetVoucherNo_New();
                ReceiptVocMain_D credit_main = GetMainData_Receipt(credit_max_id);
                List<ReceiptVocDetail_D> credit_detail = GetDetailList_Receipt(credit_max_id);

                // IsDataOkforAdd gets the last say before anything is written. A false result
                // returns without a message from this method.
                if (!ReceiptVocMain_Service.IsDataOkforAdd(credit_main, credit_detail))
                {
                    return;
                }
                // The narration history is updated before confirmation. A new trimmed narration is
                // appended only if the list does not already contain it, and the history cursor
                // and first-time flag are reset.
                Narration_index_PaymentNaam = -1;
                Narration_FirstTime_PaymentNaam = true;

                if (!string.IsNullOrEmpty(TxtNarration_Jama.Text.Trim()))
                {
                    string narrationtext = TxtNarration_Jama.Text.Trim();
                    if (string.IsNullOrEmpty(Narration_List_PaymentNaam.FirstOrDefault(x => x == narrationtext)))
                    {
                        Narration_List_PaymentNaam.Add(narrationtext);
                    }
                }

                // Answering No stops here, after the narration history has already been updated.
                if (UsersUISettings_BAL.Message_SaveConfirmation("") == DialogResult.No)
                {
                    return;
                }

                // For the duration of the save, Escape goes to a detached button with no
                // DialogResult instead of the form's own cancel button, and the save button and
                // grid are disabled against a second click.
                IButtonControl cancelbuttoncurrent = CancelButton; CancelButton = new Button() { DialogResult = DialogResult.None };
                BtnCreditSave_JamaReceipt.Enabled = false;
                DtView_Jama.Enabled = false;

                //Insert in receipt voucher
                bool Isinsert = false;
                try
                {
                // The activity log and the insert run on a worker thread. Isinsert is written
                // inside the lambda and read after the await, which resumes on the UI thread.
                await Task.Run(() =>
                {
                    //Insert data in Users_Form_information
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.ReceiptVocMain.GetHashCode(), UsersCompanyFormsActivity_EnumValues.SAVE_INSERT);
                    Isinsert = ReceiptVocMain_Service.Insert(credit_main, credit_detail);
                });
                }
                finally
                {
                    DtView_Jama.Enabled = true;
                    BtnCreditSave_JamaReceipt.Enabled = true;
                    // The saved button and grid are re-enabled also when the Task throws, before the
                    // exception lands in the catch below.
                    CancelButton = cancelbuttoncurrent; CancelButton.DialogResult = DialogResult.None;
                }

                // The form is reset only on success. A failed insert leaves the typed values in
                // place so they can be corrected and saved again.
                if (Isinsert)
                {
                    ResetReceipt_Values();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Rewrites the voucher held by EditReceipt_JamaAmount, keeping its primary key and voucher
        /// number.
        /// </summary>
        private async void UpdateReceiptVoucherData()
        {
            try
            {
                // The key and number are copied into locals before any await, so the service call
                // uses the voucher that was selected for edit.
                int primarykeymain = UpdateDelete_ReceiptMain.ID;
                int voucherno = UpdateDelete_ReceiptMain.VoucherNo;
                // The update is refused when no voucher is held or when the held line belongs to a
                // different voucher number than the held header.
                if (primarykeymain <= 0 || voucherno <= 0 || Update_ReceiptDetail.VoucherNo != UpdateDelete_ReceiptMain.VoucherNo)
                {
                    return;
                }

                if (!LogginInformation.ReceiptVoucher_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }

                if (!IsFormValid_Receipt())
                {
                    return;
                }
                // The existing voucher number is reused, so the rebuilt header and line replace
                // the old ones instead of creating a new voucher.
                ReceiptVocMain_D credit_main = GetMainData_Receipt(voucherno);
                List<ReceiptVocDetail_D> credit_detail = GetDetailList_Receipt(voucherno);

                if (!ReceiptVocMain_Service.IsDataOkforUpdate(primarykeymain, credit_main, credit_detail))
                {
                    return;
                }
                Narration_index_PaymentNaam = -1;
                Narration_FirstTime_PaymentNaam = true;

                if (!string.IsNullOrEmpty(TxtNarration_Jama.Text.Trim()))
                {
                    string narrationtext = TxtNarration_Jama.Text.Trim();
                    if (string.IsNullOrEmpty(Narration_List_PaymentNaam.FirstOrDefault(x => x == narrationtext)))
                    {
                        Narration_List_PaymentNaam.Add(narrationtext);
                    }
                }

                // ISUpdatePermition judges the rebuilt header and is checked after
                // IsDataOkforUpdate, each with its own denial path.
                if (!ReceiptVocMain_Service.ISUpdatePermition(credit_main))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }

                if (UsersUISettings_BAL.Message_UpdateConfirmation("") == DialogResult.No)
                {
                    return;
                }

                // As in insert, Escape is redirected and the controls are held for the duration of
                // the background update.
                IButtonControl cancelbuttoncurrent = CancelButton; CancelButton = new Button() { DialogResult = DialogResult.None };
                BtnCreditSave_JamaReceipt.Enabled = false;
                DtView_Jama.Enabled = false;

                //Update Receipt Voucher
                bool Isupdate = false;
                try
                {
                await Task.Run(() =>
                {
                    //Insert data in Users_Form_information
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.ReceiptVocMain.GetHashCode(), UsersCompanyFormsActivity_EnumValues.SAVE_INSERT);
                    Isupdate = ReceiptVocMain_Service.Update(primarykeymain, credit_main, credit_detail);
                });
                }
                finally
                {
                    DtView_Jama.Enabled = true;
                    BtnCreditSave_JamaReceipt.Enabled = true;
                    CancelButton = cancelbuttoncurrent; CancelButton.DialogResult = DialogResult.None;
                }

                // Only a successful update returns the form to insert mode and refreshes the list;
                // otherwise the held records and typed values stay.
                if (Isupdate)
                {
                    ResetReceipt_Values();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Deletes the whole voucher that the chosen receipt line belongs to, after a chain of
        /// checks that each end silently or with a message.
        /// </summary>
        private async void DeleteReceiptVoucherData(DataGridViewRow currentrow)
        {
            try
            {
                if (!LogginInformation.ReceiptVoucher_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }

                // The row's hidden key is read only after the delete permission check.
                int primarykey = UtilityMethods_BAL.Convert_ToInt32(currentrow.Cells[ClmPrimaryKey_JamaReceipt.Index].Value);
                if (primarykey <= 0)
                {
                    return;
                }

                ReceiptVocDetail_D objreceiptdetail = LogginInformation.ReceiptVoucher_DetailList.Find(x => x.ID == primarykey);
                if (objreceiptdetail == null || objreceiptdetail.ID <= 0 || objreceiptdetail.VoucherNo <= 0)
                {
                    return;
                }

                ReceiptVocMain_D objmain = ReceiptVocMain_Service.GetaDataWithVocherNo(objreceiptdetail.VoucherNo);
                // A header with a DebitAmountTotal of 0 or less is treated as missing, so the
                // delete stops.
                if (objmain == null || objmain.ID <= 0 || objmain.VoucherNo <= 0 || objmain.DebitAmountTotal <= 0)
                {
                    return;
                }
                if (!ReceiptVocMain_Service.ISDeletePermition(objmain))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }

                if (!ReceiptVocMain_Service.IsDataOkforDelete(objmain))
                {
                    return;
                }

                // Any count above 0 means other records still refer to this voucher. The delete is
                // refused and the count is shown to the user.
                int usedrow = CheckRowisUsed_Service.UsedRowCounts(objmain.TableID, objmain.ID);
                if (usedrow > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(usedrow);
                    return;
                }

                // Confirmation is the last step before the delete; everything above has already
                // passed.
                if (UsersUISettings_BAL.Message_DeleteConfirmation("") == DialogResult.No)
                {
                    return;
                }

                IButtonControl cancelbuttoncurrent = CancelButton; CancelButton = new Button() { DialogResult = DialogResult.None };

                BtnCreditSave_JamaReceipt.Enabled = false;
                DtView_Jama.Enabled = false;

                //Delete Receipt Voucher
                bool Isdelete = false;
                try
                {
                await Task.Run(() =>
                {
                    //Insert data in Users_Form_information
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.ReceiptVocMain.GetHashCode(), UsersCompanyFormsActivity_EnumValues.SAVE_INSERT);
                    // The delete is given the header only, so the whole voucher goes, not just the
                    // clicked line.
                    Isdelete = ReceiptVocMain_Service.Delete(objmain);
                });
                }
                finally
                {
                    DtView_Jama.Enabled = true;
                    BtnCreditSave_JamaReceipt.Enabled = true;

                    CancelButton = cancelbuttoncurrent; CancelButton.DialogResult = DialogResult.None;
                }

                // On success the grid is rebuilt from the service, so the deleted line disappears.
                if (Isdelete)
                {
                    ResetReceipt_Values();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Chooses between insert and update from the button text plus both held IDs. Insert mode
        /// needs both IDs at 0, update mode needs both above 0, and any other combination does
        /// nothing.
        /// </summary>
        private void SaveJama_ReceiptData()
        {
            try
            {
                if (BtnCreditSave_JamaReceipt.Text == ButtonName.insert.ToString() && UpdateDelete_ReceiptMain.ID == 0 &&
                    Update_ReceiptDetail.ID == 0)
                {
                    // The call returns at its first await, so exceptions after that point are
                    // handled inside InsertReceiptVoucherData, not by this catch.
                    InsertReceiptVoucherData();
                }
                else if (BtnCreditSave_JamaReceipt.Text == ButtonName.update.ToString() && UpdateDelete_ReceiptMain.ID > 0 &&
                    Update_ReceiptDetail.ID > 0)
                {
                    UpdateReceiptVoucherData();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Builds the receipt header: cash is the debit ledger and the typed amount is the debit
        /// total.
        /// </summary>
        private ReceiptVocMain_D GetMainData_Receipt(int VoucherNo)
        {
            decimal tempAmount = 0;
            string stramount = TxtCreditAmount_Jama.Text.Trim();
            // Empty or watermark text gives an amount of 0.
            if (!string.IsNullOrEmpty(stramount) && stramount != DorreLix.MyFormsScreen.Vouchers.AadatUI.NaamJamaDirect_form.AmountWatermark_English && stramount != DorreLix.MyFormsScreen.Vouchers.AadatUI.NaamJamaDirect_form.AmountWatermark_Hindi && stramount != DorreLix.MyFormsScreen.Vouchers.AadatUI.NaamJamaDirect_form.AmountWatermark_Punjabi)
            {
                tempAmount = UtilityMethods_BAL.Convert_ToDecimal(stramount);
            }

            ReceiptVocMain_D objmain = new ReceiptVocMain_D
            {
                ID = UpdateDelete_ReceiptMain.ID,
                TableID = UpdateDelete_ReceiptMain.TableID,
                VoucherNo = VoucherNo,
                VoucherDate = DateTimePicker1_Jama.Value.Date,

                DebitAmountTotal = tempAmount,

                LedgerIDDebit = CashLedgerDefault.ID,
                LedgerName = CashLedgerDefault.LedgerName
            };
            return objmain;
        }

        /// <summary>
        /// Builds the single credit line for the selected party, which mirrors the header amount.
        /// For example, 1500 typed gives a DebitAmountTotal of 1500 on cash and a CreditAmount of
        /// 1500 on the party.
        /// </summary>
        private List<ReceiptVocDetail_D> GetDetailList_Receipt(int VoucherNo)
        {
            List<ReceiptVocDetail_D> detaillist = new List<ReceiptVocDetail_D>();
            // A voucher number of 0 or less returns an empty list, which leaves the add or update
            // check with no line to accept.
            if (VoucherNo > 0)
            {
                decimal tempAmount = 0;
                string stramount = TxtCreditAmount_Jama.Text.Trim();
                if (!string.IsNullOrEmpty(stramount) && stramount != AmountWatermark_English && stramount != AmountWatermark_Hindi && stramount != AmountWatermark_Punjabi)
                {
                    tempAmount = UtilityMethods_BAL.Convert_ToDecimal(stramount);
                }

                string narration = string.Empty;
                string tempvalue = TxtNarration_Jama.Text.Trim();
                // Watermark narration in any language is stored as an empty string, never as the
                // placeholder text.
                if (!string.IsNullOrEmpty(tempvalue) && tempvalue != NarrationWatermark_English && tempvalue != NarrationWatermark_Hindi && tempvalue != NarrationWatermark_Punjabi)
                {
                    narration = tempvalue;
                }
                detaillist.Add(new ReceiptVocDetail_D()
                {
                    VoucherNo = VoucherNo,
                    VoucherDate = DateTimePicker1_Jama.Value.Date,

                    LedgerID = SelectedCustomer.ID,
                    CreditAmount = tempAmount,
                    Narration = narration,
                    LedgerName = SelectedCustomer.LedgerPrintName
                });
            }
            return detaillist;
        }
        /// <summary>
        /// The receipt side of ResetPayment_Values: watermarks back in the boxes, insert mode, and
        /// the party's receipts listed newest first with their total.
        /// </summary>
        private void ResetReceipt_Values()
        {
            // The same watermark rules as the payment side: Hindi, then Punjabi, otherwise
            // English, shown in DarkGray.
            TxtCreditAmount_Jama.Clear();
            TxtNarration_Jama.Clear();
            if (UI_Settings.UI_NaamJamaformUI.IsLanguageHindi())
            {
                TxtCreditAmount_Jama.Text = AmountWatermark_Hindi;
                TxtNarration_Jama.Text = NarrationWatermark_Hindi;
            }
            else if (UI_Settings.UI_NaamJamaformUI.IsLanguagePunjabi())
            {
                TxtCreditAmount_Jama.Text = AmountWatermark_Punjabi;
                TxtNarration_Jama.Text = NarrationWatermark_Punjabi;
            }
            else
            {
                TxtCreditAmount_Jama.Text = AmountWatermark_English;
                TxtNarration_Jama.Text = NarrationWatermark_English;
            }
            TxtCreditAmount_Jama.ForeColor = Color.DarkGray;
            TxtNarration_Jama.ForeColor = Color.DarkGray;

            BtnCreditSave_JamaReceipt.Text = ButtonName.insert.ToString();
            Update_ReceiptDetail = new ReceiptVocDetail_D();
            UpdateDelete_ReceiptMain = new ReceiptVocMain_D();

            errorProvider.Clear();

            // Lines are reloaded from ReceiptVocDetail_Service and sorted by date in descending
            // order, just as on the payment side.
            List<ReceiptVocDetail_D> getCustomerreceiptDetailRecords = UtilityMethods_BAL.GetSortedList_ByDateValue(ReceiptVocDetail_Service.GetaDataWithLedgerID(SelectedCustomer.ID), BusinessLogic_Library.Utility.SortOrder.Descending);
            if (DtView_Jama.RowCount > 0)
            {
                DtView_Jama.Rows.Clear();
            }
            int i = 1;
            foreach (ReceiptVocDetail_D item in getCustomerreceiptDetailRecords)
            {
                DtView_Jama.Rows.Add();
                int index = DtView_Jama.Rows.Count - 1;
                DtView_Jama.Rows[index].Cells[ClmSrNo_Jama.Index].Value = i.ToString();
                DtView_Jama.Rows[index].Cells[ClmDate_Jama.Index].Value = item.VoucherDate.ToString("d");
                DtView_Jama.Rows[index].Cells[ClmAmount_Jama.Index].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(item.CreditAmount);
                // The hidden key links each row to its record for edit, print and delete.
                DtView_Jama.Rows[index].Cells[ClmPrimaryKey_JamaReceipt.Index].Value = item.ID;
                DtView_Jama.Rows[index].Cells[ClmNarration_Jama.Index].Value = item.Narration;
                i++;
            }
            // LblTotalCredit shows the sum of every listed line's CreditAmount.
            decimal totalCreditAmount = getCustomerreceiptDetailRecords.Sum(x => x.CreditAmount);
            LblTotalCredit.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(totalCreditAmount);

            // The overall totals and interest balance are recalculated after the receipt list
            // changes.
            SumTotalValues_AllCustomers();
            NowCalculate_InterstBalance();

            // The date goes back to now only when the setting is on; otherwise the last-used date
            // is kept.
            if (UI_Settings.UI_NaamJamaformUI.IsResetAutomatically_DateTime())
            {
                DateTimePicker1_Jama.Value = DateTime.Now;
            }

            DateTimePicker1_Jama.Select();
            DateTimePicker1_Jama.Focus();
        }

        /// <summary>
        /// The receipt side of EditPayment_NaamAmount: the row's receipt line and its voucher are
        /// held for update and their values shown in the boxes.
        /// </summary>
        private void EditReceipt_JamaAmount(DataGridViewRow currentrow)
        {
            try
            {
                // A key of 0 or less leaves the form in its current mode.
                int primarykey = UtilityMethods_BAL.Convert_ToInt32(currentrow.Cells[ClmPrimaryKey_JamaReceipt.Index].Value);
                if (primarykey <= 0)
                {
                    return;
                }

                // The line must be in LogginInformation.ReceiptVoucher_DetailList with a positive
                // ID and voucher number.
                ReceiptVocDetail_D objdetail = LogginInformation.ReceiptVoucher_DetailList.Find(x => x.ID == primarykey);
                if (objdetail == null || objdetail.ID <= 0 || objdetail.VoucherNo <= 0)
                {
                    return;
                }

                ReceiptVocMain_D objmain = ReceiptVocMain_Service.GetaDataWithVocherNo(objdetail.VoucherNo);
                // The header must exist with a positive DebitAmountTotal before anything is held.
                if (objmain == null || objmain.ID <= 0 || objmain.VoucherNo <= 0 || objmain.DebitAmountTotal <= 0)
                {
                    return;
                }

                UpdateDelete_ReceiptMain = objmain;
                Update_ReceiptDetail = objdetail;

                // This text, together with the two positive held IDs, is what SaveJama_ReceiptData
                // needs to choose update.
                BtnCreditSave_JamaReceipt.Text = ButtonName.update.ToString();

                DateTimePicker1_Jama.Value = objdetail.VoucherDate;
                // Rounded half to even to two places, then shown in Black so it no longer counts
                // as a watermark.
                TxtCreditAmount_Jama.Text = Math.Round(objdetail.CreditAmount, 2).ToString();
                TxtCreditAmount_Jama.ForeColor = Color.Black;
                // An empty narration leaves the narration box unchanged.
                if (!string.IsNullOrEmpty(objdetail.Narration))
                {
                    TxtNarration_Jama.Text = objdetail.Narration;
                    TxtNarration_Jama.ForeColor = Color.Black;
                }

                DateTimePicker1_Jama.Select();
                DateTimePicker1_Jama.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The receipt side of PrintPayment_NaamAmount: a direct receipt has one line, the party is
        /// credited and cash debited with the same amount.
        /// </summary>
        private void PrintReceipt_JamaAmount(DataGridViewRow currentrow)
        {
            try
            {
                // Without the reporting component the method returns with no message.
                if (!DorreLix.BasicUtility.UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    return;
                }

                int primarykey = UtilityMethods_BAL.Convert_ToInt32(currentrow.Cells[ClmPrimaryKey_JamaReceipt.Index].Value);
                if (primarykey <= 0)
                {
                    return;
                }

                ReceiptVocDetail_D objdetail = LogginInformation.ReceiptVoucher_DetailList.Find(x => x.ID == primarykey);
                // A line with a CreditAmount of 0 or less is never printed.
                if (objdetail == null || objdetail.CreditAmount <= 0 || objdetail.ID <= 0)
                {
                    return;
                }

                ReceiptVoc_report_D item = new ReceiptVoc_report_D()
                {
                    VoucherNo = objdetail.VoucherNo.ToString(),
                    VoucherDate = objdetail.VoucherDate.ToString("d"),

                    LedgerDebitMain = CashLedgerDefault.LedgerName,
                    DebitAmountTotal = UtilityMethods_BAL.SetValue_WithDecimal_2(objdetail.CreditAmount),

                    LedgersCredit = objdetail.LedgerName,
                    CreditAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(objdetail.CreditAmount),
                    Narration = objdetail.Narration,

                    SrNo = 1.ToString(),
                    TotalDebit = UtilityMethods_BAL.SetValue_WithDecimal_2(objdetail.CreditAmount),
                    TotalCredit = UtilityMethods_BAL.SetValue_WithDecimal_2(objdetail.CreditAmount),

                    AmountinWords = UtilityMethods_BAL.ConvertAmountToWords(objdetail.CreditAmount)
                };

                // The wait cursor is set only after the report row has been built.
                Cursor.Current = Cursors.WaitCursor;

                // Company and developer names are placed in text objects found by section and
                // object name, just as in the payment report loader.
                DorreLix.MyFormsScreen.Vouchers.Reciept.Reports.ReceiptVoc_CrystalReport1 crystalreceipt = new DorreLix.MyFormsScreen.Vouchers.Reciept.Reports.ReceiptVoc_CrystalReport1();
                ((TextObject)crystalreceipt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)crystalreceipt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;

                DataTable cur_report_dt = new DataTable();
                // Property names of ReceiptVoc_report_D become string-typed columns.
                foreach (PropertyInfo prop in new ReceiptVoc_report_D().GetType().GetProperties())
                {
                    cur_report_dt.Columns.Add(prop.Name);
                }
                // Values are added by position in the property order of ReceiptVoc_report_D.
                cur_report_dt.Rows.Add(item.VoucherNo, item.VoucherDate,
                    item.LedgerDebitMain, item.DebitAmountTotal,
                    item.LedgersCredit, item.CreditAmount, item.Narration,
                    item.SrNo, item.TotalDebit, item.TotalCredit, item.AmountinWords);
                // The one-row table becomes the report's data source before the preview is shown
                // as a dialog.
                crystalreceipt.SetDataSource(cur_report_dt);
                ReportPrintPreview_form frm = new ReportPrintPreview_form()
                {
                    crystalReportViewer1 =
                    {
                        ReportSource = crystalreceipt
                    }
                };
                OpenForms_inTabControl.ShowDialog_Report(frm, BackColor, ForeColor);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
    }
}
