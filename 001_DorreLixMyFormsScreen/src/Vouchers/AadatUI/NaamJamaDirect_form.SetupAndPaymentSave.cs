/*
 * Sets up a Windows Forms voucher screen and saves, updates or deletes single-line payment
 * vouchers, in which a cash ledger is credited and the chosen party is debited with the same
 * amount. FormLoadFunction prepares the screen in a fixed order: it picks the cash ledger, calls
 * SetStartingPosition to blank labels and place watermark text, loads print formats, totals and
 * narration suggestion lists, and finally shows the panel and focuses the party box.
 * SaveNaam_PaymentData sends a save to the insert or update path, and a grid row drives delete.
 * Each write path checks permissions and data, asks for confirmation, then runs the service call
 * on a worker thread while the save button, grid and Escape are blocked. Any text equal to one of
 * the watermark strings is read as no input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.AadatUI
{
    public partial class NaamJamaDirect_form : Form
    {

        /// <summary>
        /// Puts the display controls into their blank starting state. FormLoadFunction calls it
        /// before it reads the default print format, so the print format values loaded here are in
        /// place before CmbPrintFormats.SelectedIndex is set.
        /// </summary>
        private void SetStartingPosition()
        {
            ShowandHideDataGridView();

            LoadPrintFormatsValues();

            // The close button stays on the form but has zero size, so it cannot be seen or
            // clicked. Because its DialogResult is None, triggering it does not set the form's
            // result by itself.
            BtnClose.Size = new System.Drawing.Size(0, 0);
            BtnClose.DialogResult = DialogResult.None;

            LBLDrCrRupees.Font = UsersUISettings_BAL.AmountinWords_Label_TextFont;
            LBLDrCrRupees.Text = string.Empty;
            LblLedgerGroupName.Text = string.Empty;
            LblCustomerName.Text = string.Empty;
            LblCustomerAddress.Text = string.Empty;
            LblCustomerPhoneNo.Text = string.Empty;
            // The balance label shows "-" rather than being emptied like the other labels, so it
            // still shows something before any balance is filled in.
            LblTotalBalanceDrCr.Text = "-";

            TooltipText = new ToolTip();
            TooltipText.SetToolTip(this.CmbSelectParty, "For focus...  (Ctrl + F)");
            TooltipText.SetToolTip(this.BtnCalculationClear, "Clear Calculation");
            TooltipText.SetToolTip(this.BtnCalculate, "Calculate Now");
            TooltipText.SetToolTip(this.BtnSave_intersetCalculation, "Save all Caculated records for future seen");
            TooltipText.SetToolTip(this.TxtInterstMonthely_Num, "Enter the interest rate on monthly basis... (in Rs.)");
            TooltipText.SetToolTip(this.TxtInterstYearly_Num, "Enter the interest rate on yearly basis... (in %)");
            TooltipText.SetToolTip(this.TxtCompaund_Num, "Enter months if you want to calculate interest as Compounding");
            TooltipText.SetToolTip(this.LblInterstPresent, "interest is always calculated based on 365 days a year");
            TooltipText.SetToolTip(this.Num_DaysLess, "Enter the days that you want to less from interest date (To Date) and select Which Amount (Debit Amount or Credit Amount");
            TooltipText.SetToolTip(this.BtnCustomer, "Add New Customer");
            TooltipText.SetToolTip(this.BtnSuppliar, "Add New Suppliar");
            TooltipText.SetToolTip(this.BtnSave_PrintSettings, "Save Selected Print format as Default");
            TooltipText.SetToolTip(this.LblLedgerGroupName, "Group");
            TooltipText.SetToolTip(this.LblTotalBalance, "This balance is not the final ledger balance — it only reflects Payment/Receipt vouchers.");
            TooltipText.SetToolTip(this.LblTotalBalance_Name, "This balance is not the final ledger balance — it only reflects Payment/Receipt vouchers.");
            TooltipText.SetToolTip(this.BalanceInfo_LinkLabel, "Click Me");

            TxtNarration_Jama.MaxLength = UsersUISettings_BAL.TxtMaxLength_300;
            TxtNarration_Naam.MaxLength = UsersUISettings_BAL.TxtMaxLength_300;

            // Gray text together with the language-specific watermark acts as a placeholder.
            // GetMainData_Payment, GetDetailList_Payment and IsFormValid_Payment compare against
            // all three watermark languages, so a box that still shows its placeholder counts as
            // empty whatever language is active.
            TxtCreditAmount_Jama.ForeColor = System.Drawing.Color.DarkGray;
            TxtNarration_Jama.ForeColor = System.Drawing.Color.DarkGray;
            TxtDebitAmount_Naam.ForeColor = System.Drawing.Color.DarkGray;
            TxtNarration_Naam.ForeColor = System.Drawing.Color.DarkGray;

            // Hindi is checked first and then Punjabi. English is the fallback for any other
            // language setting.
            if (UI_Settings.UI_NaamJamaformUI.IsLanguageHindi())
            {
                TxtCreditAmount_Jama.Text = AmountWatermark_Hindi;
                TxtNarration_Jama.Text = NarrationWatermark_Hindi;
                TxtDebitAmount_Naam.Text = AmountWatermark_Hindi;
                TxtNarration_Naam.Text = NarrationWatermark_Hindi;
            }
            else
            {
                if (UI_Settings.UI_NaamJamaformUI.IsLanguagePunjabi())
                {
                    TxtCreditAmount_Jama.Text = AmountWatermark_Punjabi;
                    TxtNarration_Jama.Text = NarrationWatermark_Punjabi;
                    TxtDebitAmount_Naam.Text = AmountWatermark_Punjabi;
                    TxtNarration_Naam.Text = NarrationWatermark_Punjabi;
                }
                else
                {
                    TxtCreditAmount_Jama.Text = AmountWatermark_English;
                    TxtNarration_Jama.Text = NarrationWatermark_English;
                    TxtDebitAmount_Naam.Text = AmountWatermark_English;
                    TxtNarration_Naam.Text = NarrationWatermark_English;
                }
            }

            // In each layout grid, labels are stretched to fill their cells and stop sizing
            // themselves to their text. Every control's TabIndex is set to a row number, so
            // controls in the same row share a TabIndex. For this first grid, Tab moves down it
            // row by row.
            foreach (Control item in tableLayoutPanel1.Controls)
            {
                // The exact type is compared, so a LinkLabel or any other class derived from Label
                // is skipped and keeps its own docking and sizing.
                if (item.GetType() == typeof(Label))
                {
                    Label label = item as Label;
                    if (label != null)
                    {
                        label.Dock = DockStyle.Fill;
                        label.AutoSize = false;
                    }
                }

                item.TabIndex = tableLayoutPanel1.GetRow(item);
            }

            foreach (Control item in tableLayoutPanel2.Controls)
            {
                if (item.GetType() == typeof(Label))
                {
                    Label label = item as Label;
                    if (label != null)
                    {
                        label.Dock = DockStyle.Fill;
                        label.AutoSize = false;
                    }
                }

                item.TabIndex = tableLayoutPanel1.GetRow(item);
            }

            foreach (Control item in tableLayoutPanel3.Controls)
            {
                if (item.GetType() == typeof(Label))
                {
                    Label label = item as Label;
                    if (label != null)
                    {
                        label.Dock = DockStyle.Fill;
                        label.AutoSize = false;
                        // Only the third grid also left-aligns its labels and centres them
                        // vertically.
                        label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    }
                }

                item.TabIndex = tableLayoutPanel1.GetRow(item);
            }

            tableLayoutPanel3.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Runs the load sequence in order. An exception at any step is shown through
        /// ExceptionMessage and stops the remaining steps, which can leave PanelCenterMain hidden.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                // The centre panel stays hidden while controls are filled and resized, and is
                // shown again only near the end of the sequence.
                PanelCenterMain.Visible = false;

                // The cash ledger is found through the ID held in LedgerDefaultValuesEnum.Cash. If
                // it is missing or its ID is 0 or less, CashLedgerDefault is not assigned here,
                // and IsFormValid_Payment refuses every save while CashLedgerDefault.ID is 0 or
                // less.
                Ledger_D defaultValuesLedger = LogginInformation.LedgerList.Find(x => x.ID == (int)LedgerDefaultValuesEnum.Cash);
                if (defaultValuesLedger != null && defaultValuesLedger.ID > 0)
                {
                    CashLedgerDefault = defaultValuesLedger;
                }

                SetStartingPosition();
                // The stored default index is assigned to the combo as it is. It must lie between
                // -1 and the item count minus one, otherwise setting SelectedIndex throws and the
                // catch below ends the load.
                DefaultPrintFormat = BusinessLogic_Library.Utility.AdminSettings_Service.GetPrintFormat_NaamJamaUI();
                CmbPrintFormats.SelectedIndex = DefaultPrintFormat;

                SumTotalValues_AllCustomers();

                // Each suggestion list is filled only while it is empty, so a second load does not
                // duplicate entries. Every stored narration is cut to the box's MaxLength, which
                // SetStartingPosition has already set, so no suggestion is longer than the box
                // allows. A final empty entry is appended after the stored ones.
                if (Narration_List_PaymentNaam.Count == 0)
                {
                    int txtLen = TxtNarration_Naam.MaxLength;

                    List<string> slist = NarrationforAll_Service.GetNarrationsList((int)AllTablesNameEnum.Payment_Naam);
                    Narration_List_PaymentNaam.AddRange(slist.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, txtLen)));
                    Narration_List_PaymentNaam.Add(string.Empty);
                }

                if (Narration_List_ReceiptJama.Count == 0)
                {
                    int txtLen = TxtNarration_Jama.MaxLength;

                    List<string> slist = NarrationforAll_Service.GetNarrationsList((int)AllTablesNameEnum.Receipt_Jama);
                    Narration_List_ReceiptJama.AddRange(slist.Select(item => UtilityMethods_BAL.GetTheString_Truncate(item, txtLen)));
                    Narration_List_ReceiptJama.Add(string.Empty);
                }

                // Neither date picker accepts a date earlier than the books starting date, so no
                // voucher can be dated before the books begin.
                DateTimePicker1_Jama.MinDate = LogginInformation.CompanayInfo.BooksStartingDate;
                DateTimePicker2_Naam.MinDate = LogginInformation.CompanayInfo.BooksStartingDate;

                PanelCenterMain.Visible = true;

                // The grid width is set to half the panel twice. The panel width depends on the
                // window state, so the second assignment recomputes the half using the maximised
                // width.
                WindowState = FormWindowState.Normal;
                DtView_Naam.Width = PanelDataGridView.Size.Width / 2;

                WindowState = FormWindowState.Maximized;
                DtView_Naam.Width = PanelDataGridView.Size.Width / 2;

                PanelDataGridView.BorderStyle = BorderStyle.None;
                DtView_Jama.BorderStyle = BorderStyle.FixedSingle;
                DtView_Naam.BorderStyle = BorderStyle.FixedSingle;

                // The party has to be chosen first. IsFormValid_Payment also sends focus back here
                // when no party is selected.
                CmbSelectParty.Select();
                CmbSelectParty.Focus();
                ActiveControl = CmbSelectParty;

                TimerTabStop.Start();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The form closes only when the confirmation returns Yes. Any other answer leaves it open.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation() == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// This is async void, so SaveNaam_PaymentData gets control back at the first await and
        /// cannot see the result. Exceptions are caught and shown here instead. The steps run in
        /// this order: save permission, form checks, a new voucher number, building the records,
        /// the service check, updating the narration list, confirmation, and then the background
        /// insert.
        /// </summary>
        private async void InsertPaymentVoucherData()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                if (!LogginInformation.PaymentVoucher_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }

                if (IsFormValid_Payment() == false)
                {
                    return;
                }

                // The new voucher number is fetched before the user confirms. If the user then
                // answers No, the number is fetched but nothing is saved with it.
                int voucherno = PaymentVocMain_Service.GetVoucherNo_New();

                // The main record and its detail line are built with the same voucher number,
                // which links them.
                PaymentVocMain_D main = GetMainData_Payment(voucherno);

                List<PaymentVocDetail_D> detail = GetDetailList_Payment(voucherno);

                if (PaymentVocMain_Service.IsDataOkforAdd(main, detail) == false)
                {
                    return;
                }

                // Resetting the index and the first-time flag puts the Receipt Jama suggestion
                // cycle back at its start. The trimmed narration is appended only if the list does
                // not already hold it, so repeated saves do not add duplicates. This happens
                // before the confirmation, so the text stays in the list even if the user answers
                // No.
                Narration_index_ReceiptJama = -1;
                Narration_FirstTime_ReceiptJama = true;

                if (!string.IsNullOrEmpty(TxtNarration_Naam.Text.Trim()))
                {
                    string narrationtext = TxtNarration_Naam.Text.Trim();
                    string Narration_OBJ = Narration_List_ReceiptJama.FirstOrDefault(x => x == narrationtext);
                    if (string.IsNullOrEmpty(Narration_OBJ))
                    {
                        Narration_List_ReceiptJama.Add(narrationtext);
                    }
                }

                if (UsersUISettings_BAL.Message_SaveConfirmation() == DialogResult.No)
                {
                    return;
                }

                IButtonControl cancelbuttoncurrent = this.CancelButton;
                // While the save runs, Escape is routed to a throwaway button whose DialogResult
                // is None, so pressing it can neither close the form nor cancel mid-save. The
                // original cancel button is kept in a local and put back once the awaited work
                // returns or throws.
                this.CancelButton = new Button { DialogResult = DialogResult.None };
                // Disabling the save button and the grid stops a second save, or a row action,
                // from starting while the worker thread runs.
                BtnDebitSave_NaamPayment.Enabled = false;
                DtView_Naam.Enabled = false;

                bool Isinsert = false;
                try
                {
                // The activity log entry and the insert both run on a thread-pool thread. Isinsert
                // is written there and read back on the UI thread after the await.
                await System.Threading.Tasks.Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.Payment_Naam, UsersCompanyFormsActivity_EnumValues.Save_A);

                    Isinsert = PaymentVocMain_Service.Insert(main, detail);
                });
                }
                finally
                {
                    DtView_Naam.Enabled = true;
                    BtnDebitSave_NaamPayment.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    // The original cancel button's DialogResult is forced to None after it is
                    // restored, so Escape runs its click handler without setting the form's
                    // result.
                    this.CancelButton.DialogResult = DialogResult.None;
                }

                // The inputs are reset only when the service reports success. On false, the
                // entered values stay on screen so the user can correct them.
                if (Isinsert)
                {
                    ResetPayment_Values();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Updates the loaded voucher. It needs a positive main ID and voucher number, and a detail
        /// voucher number that matches the main one. Otherwise it returns without any message. The
        /// existing voucher number is reused, and no new number is fetched.
        /// </summary>
        private async void UpdatePaymentVoucherData()
        {
            try
            {
                if (UpdateDelete_PaymentMain.ID <= 0 ||
                    UpdateDelete_PaymentMain.VoucherNo <= 0 ||
                    Update_PaymentDetail.VoucherNo != UpdateDelete_PaymentMain.VoucherNo)
                {
                    return;
                }

                if (!LogginInformation.PaymentVoucher_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }

                if (IsFormValid_Payment() == false)
                {
                    return;
                }

                int voucherno = UpdateDelete_PaymentMain.VoucherNo;
                // GetMainData_Payment copies ID and TableID from UpdateDelete_PaymentMain, so the
                // rebuilt record carries the identity of the existing row.
                PaymentVocMain_D getdata = GetMainData_Payment(voucherno);
                List<PaymentVocDetail_D> getdetaillist = GetDetailList_Payment(voucherno);

                if (PaymentVocMain_Service.IsDataOkforUpdate(UpdateDelete_PaymentMain.ID, getdata, getdetaillist) == false)
                {
                    return;
                }

                Narration_index_ReceiptJama = -1;
                Narration_FirstTime_ReceiptJama = true;

                if (!string.IsNullOrEmpty(TxtNarration_Naam.Text.Trim()))
                {
                    string narrationtext = TxtNarration_Naam.Text.Trim();
                    string Narration_OBJ = Narration_List_ReceiptJama.FirstOrDefault(x => x == narrationtext);

                    if (string.IsNullOrEmpty(Narration_OBJ))
                    {
                        Narration_List_ReceiptJama.Add(narrationtext);
                    }
                }

                // This check is made on the rebuilt record and is separate from the user-level
                // UpdatePermit above. A refusal here shows a different message.
                if (PaymentVocMain_Service.ISUpdatePermition(getdata) == false)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }

                if (UsersUISettings_BAL.Message_UpdateConfirmation() == DialogResult.No)
                {
                    return;
                }

                IButtonControl cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new Button { DialogResult = DialogResult.None };
                BtnDebitSave_NaamPayment.Enabled = false;
                DtView_Naam.Enabled = false;

                bool Isupdate = false;
                try
                {
                // Same background pattern as the insert path: the activity log entry first, then
                // the update under the existing ID.
                await System.Threading.Tasks.Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.Payment_Naam, UsersCompanyFormsActivity_EnumValues.Save_A);

                    Isupdate = PaymentVocMain_Service.Update(UpdateDelete_PaymentMain.ID, getdata, getdetaillist);
                });
                }
                finally
                {
                    DtView_Naam.Enabled = true;
                    BtnDebitSave_NaamPayment.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = DialogResult.None;
                }

                if (Isupdate)
                {
                    ResetPayment_Values();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Deletes the voucher behind a grid row. The primary key is read from the
        /// ClmPrimaryKey_NaamPayment cell, the detail is found in PaymentVoucher_DetailList, and
        /// the main record is then loaded by that detail's voucher number. Any missing record or
        /// non-positive value ends the method without a message.
        /// </summary>
        private async void DeletePaymentVoucherData(DataGridViewRow currentrow)
        {
            try
            {
                if (!LogginInformation.PaymentVoucher_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }

                int id = UtilityMethods_BAL.Convert_ToInt32(currentrow.Cells[ClmPrimaryKey_NaamPayment.Index].Value);
                if (id <= 0)
                {
                    return;
                }

                PaymentVocDetail_D vocDetail = LogginInformation.PaymentVoucher_DetailList.Find(x => x.ID == id);
                if (vocDetail == null || vocDetail.ID <= 0 || vocDetail.VoucherNo <= 0)
                {
                    return;
                }

                PaymentVocMain_D objmain = PaymentVocMain_Service.GetaDataWithVocherNo(vocDetail.VoucherNo);
                // A main record whose CreditAmountTotal is 0 or less is left alone in the same way
                // as a missing one.
                if (objmain == null || objmain.ID <= 0 || objmain.VoucherNo <= 0 || objmain.CreditAmountTotal <= 0)
                {
                    return;
                }

                if (PaymentVocMain_Service.ISDeletePermition(objmain) == false)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }

                if (PaymentVocMain_Service.IsDataOkforDelete(objmain) == false)
                {
                    return;
                }

                // UsedRowCounts is given the voucher's table ID and row ID. Any count above zero
                // blocks the delete, and the count is passed to the message.
                int isUsed = CheckRowisUsed_Service.UsedRowCounts(objmain.TableID, objmain.ID);
                if (isUsed > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(isUsed);
                    return;
                }

                if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.No)
                {
                    return;
                }

                IButtonControl cancelbuttoncurrent = this.CancelButton;
                // Escape, the save button and the grid are blocked in the same way as in the
                // insert path until the delete returns or throws.
                this.CancelButton = new Button { DialogResult = DialogResult.None };
                BtnDebitSave_NaamPayment.Enabled = false;
                DtView_Naam.Enabled = false;

                bool Isdelete = false;
                try
                {
                await System.Threading.Tasks.Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.Payment_Naam, UsersCompanyFormsActivity_EnumValues.Save_A);
                    Isdelete = PaymentVocMain_Service.Delete(objmain);
                });
                }
                finally
                {
                    DtView_Naam.Enabled = true;
                    BtnDebitSave_NaamPayment.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = DialogResult.None;
                }

                if (Isdelete)
                {
                    ResetPayment_Values();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// An insert happens only when the button text equals the insert name and both IDs are 0.
        /// An update happens only when the text equals the update name and both IDs are positive.
        /// Any other combination, such as update text with a detail ID of 0, does nothing.
        /// </summary>
        private void SaveNaam_PaymentData()
        {
            try
            {
                if (BtnDebitSave_NaamPayment.Text == ButtonName.insert.ToString() && UpdateDelete_PaymentMain.ID == 0 && Update_PaymentDetail.ID == 0)
                {
                    InsertPaymentVoucherData();
                }
                else if (BtnDebitSave_NaamPayment.Text == ButtonName.update.ToString() && UpdateDelete_PaymentMain.ID > 0 && Update_PaymentDetail.ID > 0)
                {
                    UpdatePaymentVoucherData();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Builds the voucher header. The amount box is converted to decimal unless it is empty or
        /// shows a watermark. For example, "1500" gives a CreditAmountTotal of 1500, while a
        /// watermark gives 0. The cash ledger is the credited ledger. ID and TableID come from
        /// UpdateDelete_PaymentMain: 0 on insert, because dispatch requires that, and the existing
        /// values on update.
        /// </summary>
        private PaymentVocMain_D GetMainData_Payment(int VoucherNo)
        {
            decimal CrTotal = 0;

            string txtcr = TxtDebitAmount_Naam.Text.Trim();
            if (!(string.IsNullOrEmpty(txtcr) || txtcr == AmountWatermark_English || txtcr == AmountWatermark_Hindi || txtcr == AmountWatermark_Punjabi))
            {
                CrTotal = UtilityMethods_BAL.Convert_ToDecimal(txtcr);
            }

            PaymentVocMain_D main = new PaymentVocMain_D
            {
                ID = UpdateDelete_PaymentMain.ID,
                TableID = UpdateDelete_PaymentMain.TableID,
                VoucherNo = VoucherNo,
                VoucherDate = DateTimePicker2_Naam.Value.Date,
                CreditAmountTotal = CrTotal,
                LedgerIDCredit = CashLedgerDefault.ID,
                LedgerName = CashLedgerDefault.LedgerName
            };

            return main;
        }

        /// <summary>
        /// Builds the single detail line. It debits the selected customer with the same amount box
        /// that feeds the header's credit, so the header and the line carry the same amount. A
        /// voucher number of 0 or less returns an empty list.
        /// </summary>
        private List<PaymentVocDetail_D> GetDetailList_Payment(int VoucherNo)
        {
            List<PaymentVocDetail_D> list = new List<PaymentVocDetail_D>();

            if (VoucherNo > 0)
            {
                decimal DrAmount = 0;
                string txtdr = TxtDebitAmount_Naam.Text.Trim();
                if (!(string.IsNullOrEmpty(txtdr) || txtdr == AmountWatermark_English || txtdr == AmountWatermark_Hindi || txtdr == AmountWatermark_Punjabi))
                {
                    DrAmount = UtilityMethods_BAL.Convert_ToDecimal(txtdr);
                }

                string narration = "";
                string txtnarration = TxtNarration_Naam.Text.Trim();
                // A narration box that is empty or still shows its watermark is stored as an empty
                // string.
                if (!(string.IsNullOrEmpty(txtnarration) || txtnarration == NarrationWatermark_English || txtnarration == NarrationWatermark_Hindi || txtnarration == NarrationWatermark_Punjabi))
                {
                    narration = txtnarration;
                }

                PaymentVocDetail_D detail = new PaymentVocDetail_D()
                {
                    VoucherNo = VoucherNo,
                    VoucherDate = DateTimePicker2_Naam.Value.Date,
                    LedgerID = SelectedCustomer.ID,
                    DebitAmount = DrAmount,
                    Narration = narration,
                    LedgerName = SelectedCustomer.LedgerPrintName
                };

                list.Add(detail);
            }

            return list;
        }

        /// <summary>
        /// Runs its checks in order and stops at the first failure: cash ledger, then party, then
        /// an amount that is present and not a placeholder, then a valid decimal, then a non-zero
        /// value. Each amount failure focuses the box and sets an error. Each check that passes
        /// clears all errors shown by errorProvider.
        /// </summary>
        private bool IsFormValid_Payment()
        {
            if (CashLedgerDefault.ID <= 0)
            {
                MessageBox.Show("Data is Not Correct, Please Contact With " + UtilityMethods_BAL.Valnevex_Website, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Both a positive customer ID and a selected combo item are needed. Either one alone
            // is not enough.
            if (SelectedCustomer.ID <= 0 || CmbSelectParty.SelectedIndex == -1)
            {
                MessageBox.Show("Please Select the Customer first", "Customer Not Selected...  !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CmbSelectParty.Select();
                CmbSelectParty.Focus();
                ActiveControl = CmbSelectParty;
                return false;
            }

            string txtAmount = TxtDebitAmount_Naam.Text.Trim();
            if (string.IsNullOrEmpty(txtAmount) || txtAmount == AmountWatermark_English || txtAmount == AmountWatermark_Hindi || txtAmount == AmountWatermark_Punjabi)
            {
                TxtDebitAmount_Naam.Select();
                TxtDebitAmount_Naam.Focus();
                errorProvider.SetError(TxtDebitAmount_Naam, "Please Enter Amount");
                return false;
            }
            else
            {
                errorProvider.Clear();
            }

            if (UtilityMethods_BAL.IsValid_Decimal(txtAmount) == false)
            {
                TxtDebitAmount_Naam.Select();
                TxtDebitAmount_Naam.Focus();
                errorProvider.SetError(TxtDebitAmount_Naam, "Please Enter Valid Amount");
                return false;
            }
            else
            {
                errorProvider.Clear();
            }

            if (UtilityMethods_BAL.Convert_ToDecimal(txtAmount) == 0)
            {
                TxtDebitAmount_Naam.Select();
                TxtDebitAmount_Naam.Focus();
                errorProvider.SetError(TxtDebitAmount_Naam, "Please Enter Amount Greater then 0");
                return false;
            }
            else
            {
                errorProvider.Clear();
            }

            // The amount box is passed to SetValue_WithDecimal_2 only after every check has
            // passed. GetMainData_Payment and GetDetailList_Payment, which are called next, read
            // the box after this call.
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtDebitAmount_Naam);

            return true;
        }
    }
}
