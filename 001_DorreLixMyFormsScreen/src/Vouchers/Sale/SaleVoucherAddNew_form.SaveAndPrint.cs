/*
 * Code for one sale voucher form, covering creating, updating and deleting a voucher, checking the
 * form, building the main record and its lines from the controls, a print preview, applying the
 * form's settings to controls and grid columns, keyboard shortcuts, and buyer and dispatch values
 * tied to the chosen party. A Save or Update click, or Ctrl+S, calls InsertData or UpdateData.
 * Each runs IsFormValid, builds the voucher with GetMainData and GetDetailList, asks the service
 * and then the user, and writes on a background task. After a successful write it shows either the
 * report or a notification. UpdateMainRecord is shared state: it holds the voucher loaded for
 * editing, supplies the keys and saved buyer values, and gates update and delete. EnterDataList
 * holds the entered lines. Narration suggestions live in the narration fields.
 */
#region

using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using BusinessLogic_Library.AllInventoryTablesBAL;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

#endregion

namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    public partial class SaleVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// The voucher loaded for editing. Update and delete return early unless its ID is
        /// positive. GetMainData copies its ID and TableID into every record it builds, and
        /// PartyLedgerIndexChanged reads its buyer and dispatch values.
        /// </summary>
        public SaleVocMain_D UpdateMainRecord { get; set; } = new SaleVocMain_D();

        /// <summary>
        /// Lines of the loaded voucher. Update and delete both return early while this list is
        /// empty.
        /// </summary>
        public List<SaleVocDetail_D> UpdateDetailList { get; set; } = new List<SaleVocDetail_D>();


        private string StockGroupWatermark { get; set; } = "filter By Group";
        /// <summary>
        /// GetMainData compares the trimmed narration text with this value, so the placeholder is
        /// stored as an empty narration.
        /// </summary>
        private string Narration_Watermark { get; set; } = "Narration";
        private string NoteWatermark { get; set; } = "Item Remarks";


        private decimal RateCompoundValue { get; set; } = decimal.One;
        private int RowIndex_dataGridViewList { get; set; } = -1;
        private StockItem_D StockItemSelected { get; set; } = new StockItem_D();
        private string MinimumValueQt0 { get; set; } = "0";
        private string MinimumValueRs0 { get; set; } = "0.00";
        private List<Barcode_D> MyBarcodelistValues { get; } = new List<Barcode_D>();
        /// <summary>
        /// Lines entered on the form. GetDetailList stamps them with the voucher number, date and
        /// party, then hands back a copy of the list.
        /// </summary>
        private List<SaleVocDetail_D> EnterDataList { get; set; } = new List<SaleVocDetail_D>();
        private byte[] OldImageBytes { get; set; } = Array.Empty<byte>();
        #region NarrationPartyLedger
        /// <summary>
        /// Recall state for party narrations. GetMainData sets the index back to -1 and the
        /// first-time flag back to true after every build, so recall starts from the top again.
        /// </summary>
        private int Narration_index1 { get; set; } = -1;
        /// <summary>
        /// Narrations already used on this form. GetMainData adds each new non-empty narration here
        /// once.
        /// </summary>
        private List<string> Narration_List1 { get; set; } = new List<string>();
        private bool Narration_FirstTime1 { get; set; } = true;
        #endregion
        #region NarrationItem
        /// <summary>
        /// Same trio of index, list and first-time flag, kept separately for item remarks.
        /// </summary>
        private int Narration_index2 { get; set; } = -1;
        private List<string> Narration_List2 { get; set; } = new List<string>();
        private bool Narration_FirstTime2 { get; set; } = true;
        #endregion
        public SaleVoucherAddNew_form() => InitializeComponent();
        /// <summary>
        /// Deletes the loaded voucher. The checks run in order: loaded state, the user's delete
        /// permit, the service's permit for this record, IsDataOkforDelete, whether other rows use
        /// the voucher, and then the user's confirmation. The form closes only when the delete
        /// reports success.
        /// </summary>
        private async void Deletefunction()
        {
            try
            {
                // Puts back the normal cursor so the messages below are not shown under a wait
                // cursor.
                Cursor.Current = Cursors.Default;
                // Needs a loaded voucher with a positive ID, a positive voucher number and at
                // least one line. Otherwise the method returns silently, without any message.
                if (IsUpdateRecord == false || UpdateMainRecord.ID <= 0 || UpdateMainRecord.VoucherNo <= 0 || UpdateDetailList.Count == 0) { return; }
                if (LogginInformation.SaleVoucher_Permit.DeletePermit == false)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }
                // A second, per-record check made by the service. It is separate from the
                // user-level permit above and shows its own message.
                if (SaleVocMain_Service.ISDeletePermition(UpdateMainRecord) == false)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }
                if (SaleVocMain_Service.IsDataOkforDelete(UpdateMainRecord) == false) { return; }

                // Counts rows elsewhere that refer to this voucher. Any count above zero blocks
                // the delete, and the count is shown to the user.
                int Used_Counts = BusinessLogic_Library.TablesLogic.CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (Used_Counts > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(Used_Counts);
                    return;
                }

                if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.No) { return; }
                // The same CancelButton swap as in InsertData, but here Update and Delete are the
                // buttons turned off while the delete runs.
                var cancelbuttoncurrent = CancelButton;
                CancelButton = new Button() { DialogResult = DialogResult.None };
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;

                // Stays false if the task throws. In that case the finally block restores the
                // buttons, the exception reaches the outer catch, and neither the notification nor
                // Close runs.
                bool Isdelete = false;
                try
                {
                await Task.Run(() =>
                {
                    // The activity entry is written before the delete is tried, so it is logged
                    // even when the delete returns false.
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.SaleVoucher.GetHashCode(), UsersCompanyFormsActivity_EnumValues.DeleteRecord);
                    Isdelete = SaleVocMain_Service.Delete(UpdateMainRecord);
                });
                }
                finally
                {
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    CancelButton = cancelbuttoncurrent;
                    // Assigning a button as CancelButton can give it a Cancel dialog result, so it
                    // is reset to None here. This keeps a click on it from closing the form
                    // through a dialog result.
                    CancelButton.DialogResult = DialogResult.None;
                }
                // When the delete returns false, this method shows nothing and the form stays
                // open.
                if (Isdelete)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);
                    Close();
                }
            }
            catch (Exception exp) { UsersUISettings_BAL.ExceptionMessage(exp); }
        }
        /// <summary>
        /// Saves a new voucher. Checks run in order: permission, the form, IsDataOkforAdd, then the
        /// user's confirmation; nothing is written before the confirmation.
        /// </summary>
        private async void InsertData()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // Runs only in new-record mode. In edit mode a save goes through UpdateData
                // instead.
                if (!IsNewRecord) { return; }
                if (!LogginInformation.SaleVoucher_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }
                if (!IsFormValid()) { return; }
                // GetMainData also resets narration recall and stores a new narration as a
                // suggestion, so both happen even if a later check or the confirmation stops the
                // save.
                SaleVocMain_D getdata = GetMainData();
                // This call writes the voucher number, date and party into the entered lines
                // themselves, before any check below can stop the save.
                List<SaleVocDetail_D> getdatalist = GetDetailList();
                if (!SaleVocMain_Service.IsDataOkforAdd(getdata, getdatalist)) { return; }
                if (UsersUISettings_BAL.Message_SaveConfirmation() == DialogResult.No) { return; }

                // A throwaway CancelButton stands in while the save runs, so Escape cannot close
                // the form mid-save; Save and Clear are off so the voucher is not sent twice.
                var cancelbuttoncurrent = CancelButton;
                CancelButton = new Button() { DialogResult = DialogResult.None };
                BtnSave.Enabled = false;
                BtnClear.Enabled = false;

                bool Isinsert = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.SaleVoucherMain.GetHashCode(), UsersCompanyFormsActivity_EnumValues.VoucherInsert);
                    // The main record and its lines go to the service in one call. Isinsert stays
                    // false if the call throws.
                    Isinsert = SaleVocMain_Service.Insert(getdata, getdatalist);
                });
                }
                finally
                {
                    BtnSave.Enabled = true;
                    BtnClear.Enabled = true;
                    CancelButton = cancelbuttoncurrent;
                    CancelButton.DialogResult = DialogResult.None;
                }

                // Called once the save attempt is over, whether it succeeded or not, and before
                // the result is checked.
                GetVoucherNo();
                if (Isinsert)
                {
                    // The preview, when the user asks for it, takes the place of the notification.
                    if (LogginInformation.SaleVoucher_Permit.PrintPermit &&
                        UI_Settings.UI_DashbordMainForm.IsSaleVoucher_AskforPrint() &&
                        UsersUISettings_BAL.Message_PrintConfirmation() == DialogResult.Yes)
                    {
                        // The lines for the report are read back from the service by voucher
                        // number rather than taken from getdatalist.
                        PrintReport(getdata, SaleVocDetail_Service.GetaDataWithVocherNo(getdata.VoucherNo));
                    }
                    else
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                    }
                    // The form is cleared for the next voucher and stays open, unlike after an
                    // update, which closes the form.
                    ResetForm();
                }
            }
            catch (Exception exp) { UsersUISettings_BAL.ExceptionMessage(exp); }
        }
        /// <summary>
        /// Saves the changes of a loaded voucher under the same checks as InsertData, plus the
        /// service's rule for this record. A successful update closes the form.
        /// </summary>
        private async void UpdateData()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // Unlike Deletefunction, this check does not look at the voucher number, only the
                // ID and the loaded lines.
                if (IsUpdateRecord == false || UpdateMainRecord.ID <= 0 || UpdateDetailList.Count == 0) { return; }
                if (LogginInformation.SaleVoucher_Permit.UpdatePermit == false)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }
                if (SaleVocMain_Service.ISUpdatePermition(UpdateMainRecord) == false)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }
                if (!IsFormValid()) { return; }
                SaleVocMain_D getdata = GetMainData();
                List<SaleVocDetail_D> getdatalist = GetDetailList();
                // The service gets the loaded ID together with the new data, so its check concerns
                // this voucher and no other.
                if (!SaleVocMain_Service.IsDataOkforUpdate(UpdateMainRecord.ID, getdata, getdatalist)) { return; }
                if (UsersUISettings_BAL.Message_UpdateConfirmation() == DialogResult.No) { return; }

                var cancelbuttoncurrent = CancelButton;
                CancelButton = new Button() { DialogResult = DialogResult.None };
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;

                bool Isupdate = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.SaleVoucherMain.GetHashCode(), UsersCompanyFormsActivity_EnumValues.VoucherUpdate);
                    // The write is keyed by the loaded ID, which GetMainData also copied into
                    // getdata.
                    Isupdate = SaleVocMain_Service.Update(UpdateMainRecord.ID, getdata, getdatalist);
                });
                }
                finally
                {
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    CancelButton = cancelbuttoncurrent;
                    CancelButton.DialogResult = DialogResult.None;
                }
                if (Isupdate)
                {
                    if (LogginInformation.SaleVoucher_Permit.PrintPermit &&
                        UI_Settings.UI_DashbordMainForm.IsSaleVoucher_AskforPrint() &&
                        UsersUISettings_BAL.Message_PrintConfirmation() == DialogResult.Yes)
                    {
                        // As in InsertData, the report uses the lines read back from the service.
                        // The form still closes after the preview.
                        PrintReport(getdata, SaleVocDetail_Service.GetaDataWithVocherNo(getdata.VoucherNo));
                    }
                    else
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    }
                    Close();
                }
            }
            catch (Exception exp) { UsersUISettings_BAL.ExceptionMessage(exp); }
        }
        /// <summary>
        /// The first failing check shows its message, moves focus there and stops.
        /// </summary>
        private bool IsFormValid()
        {
            // Clears marks left by an earlier attempt, so at most the one current failure is
            // marked.
            errorProvider.Clear();
            // Counts rows in the grid itself, not in EnterDataList.
            if (DTView_List.RowCount <= 0)
            {
                MessageBox.Show("Please Enter Some Data, Press Add Button", "Blank Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CmbBarcodeStockItems_forSale.Select();
                CmbBarcodeStockItems_forSale.Focus();
                return false;
            }
            // A SelectedIndex of -1 means no party is chosen; the error mark goes on the party
            // link label.
            if (CmbPartyLedger.SelectedIndex == -1)
            {
                CmbPartyLedger.Select();
                CmbPartyLedger.Focus();
                errorProvider.SetError(LblCmbPartyLedgerlinkLabel, "Please Select Party..");
                return false;
            }
            if (CmbSaleLedger.SelectedIndex == -1)
            {
                CmbSaleLedger.Select();
                CmbSaleLedger.Focus();
                errorProvider.SetError(LblCmbSaleLedgerName, "Please Select Sales Ledger..");
                return false;
            }
            // A line still open for editing has to be added or cleared first.
            if (IsDataEdit)
            {
                MessageBox.Show("Your Data is in Edit Mode, Please Save it or Clear it", "Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BtnAdd.Select();
                BtnAdd.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// ID and TableID come from UpdateMainRecord, so an edited voucher keeps its own keys. The
        /// watermark narration is stored as empty.
        /// </summary>
        private SaleVocMain_D GetMainData()
        {
            string narration = "";
            // Exact match after trimming. A narration whose whole text equals the placeholder is
            // also saved as empty.
            if (TxtNarration.Text.Trim() != Narration_Watermark)
            {
                narration = TxtNarration.Text.Trim();
            }

            // IsFormValid has already required a selection in both ledger combos, so these IDs
            // come from real choices.
            int partyLedgerID = UtilityMethods_BAL.Convert_ToInt32(CmbPartyLedger.SelectedValue);
            int salesLedgerID = UtilityMethods_BAL.Convert_ToInt32(CmbSaleLedger.SelectedValue);
            var data = new SaleVocMain_D()
            {
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,

                VoucherNo = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text.Trim()),
                VoucherDate = DtPicVoucherDate.Value.Date,
                PartyLedgerID = partyLedgerID,
                SalesLedgerID = salesLedgerID,
                Narration = narration,
                DrAmountParty = UtilityMethods_BAL.Convert_ToDecimal(TxtTotalFinalAmount.Text.Trim()),
                BillDiscountAmount = UtilityMethods_BAL.Convert_ToDecimal(TxtBillDiscount.Text.Trim()),

                DispatchDocumentDetail = DispatchDocumentDetail,
                OtherReferences = OtherReferences,
                DispatchedThrough = DispatchedThrough,
                Destination = Destination,
                TermsofDelivery = TermsofDelivery,
                BuyerLedger_ID = BuyerLedger_ID,
                BuyerBillfrom = BuyerBillfrom,
                BuyerMailingName = BuyerMailingName,
                BuyerCity_ID = BuyerCity_ID,
                BuyerAddress = BuyerAddress,
                BuyerRegistrationType_ID = BuyerRegistrationType_ID,
                BuyerGSTIN = BuyerGSTIN,
                PlaceofSupply_StateID = PlaceofSupply_StateID,

                PartyLedgerName = Ledger_Service.GetLedgerName(partyLedgerID),
                SalesLedgerName = Ledger_Service.GetLedgerName(salesLedgerID),
            };

            // Narration recall starts again from the top after each save; a new narration joins
            // the suggestions once.
            Narration_index1 = -1;
            Narration_FirstTime1 = true;
            // FirstOrDefault returns null when no entry matches, so this tests whether the
            // narration is not yet listed. For example, saving "cash sale" twice adds it only
            // once.
            if (!string.IsNullOrEmpty(data.Narration) && string.IsNullOrEmpty(Narration_List1.FirstOrDefault(x => x == data.Narration)))
            {
                Narration_List1.Add(data.Narration);
            }
            return data;
        }
        /// <summary>
        /// The entered lines take the voucher number, date and party; they are changed in place.
        /// </summary>
        private List<SaleVocDetail_D> GetDetailList()
        {
            // Converted the same way as in GetMainData, so the main record and its lines carry the
            // same number and party.
            int voucherNo = UtilityMethods_BAL.Convert_ToInt32(LblVocNo.Text.Trim());
            int partyLedgerID = UtilityMethods_BAL.Convert_ToInt32(CmbPartyLedger.SelectedValue);
            foreach (SaleVocDetail_D data in EnterDataList)
            {
                data.VoucherNo = voucherNo;
                data.VoucherDate = DtPicVoucherDate.Value.Date;
                data.LedgerIDParty = partyLedgerID;
            }
            // The returned list is new, but it holds the same line objects. Adding to or removing
            // from EnterDataList later does not change it, while changes to a line object show in
            // both.
            return new List<SaleVocDetail_D>(EnterDataList);
        }
        /// <summary>
        /// Turns the main record and its lines into report rows and opens the preview. It does
        /// nothing when reporting is not installed.
        /// </summary>
        private void PrintReport(SaleVocMain_D Maindata, List<SaleVocDetail_D> list)
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                List<SaleVoc_report_D> Report_List = new List<SaleVoc_report_D>();

                // The party comes from the cached ledger list. When the party is not found, an
                // empty ledger is used, so its name, phone and address fields take that object's
                // defaults.
                Ledger_D? ledger_d = LogginInformation.LedgerList.Find(x => x.ID == Maindata.PartyLedgerID);
                ledger_d ??= new Ledger_D();

                // Totals are summed over every line, including lines skipped below. For example,
                // with three lines where the middle one has ItemAmount 0, two rows print with SrNo
                // 1 and 2, but the quantity and amount totals still include all three lines.
                string TotalQuantity = list.Sum(x => x.Quantity).ToString();
                string TotalAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(list.Sum(x => x.DebitNetAmount));
                string BillDiscountAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Maindata.BillDiscountAmount);
                string LastBalanceAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Maindata.DrAmountParty);
                // The words follow DrAmountParty, the voucher's final amount, not TotalAmount,
                // which sums the line amounts.
                string TotalAmountInWords = BusinessLogic_Library.Utility.UtilityMethods_BAL.ConvertAmountToWords(Maindata.DrAmountParty);

                // Counts printed rows only, so serial numbers have no gaps when lines are skipped.
                int srno = 1;
                foreach (var saleVocDetailD in list)
                {
                    // Lines are skipped by ItemAmount, while the printed amount and the totals use
                    // DebitNetAmount.
                    if (saleVocDetailD.ItemAmount <= 0) { continue; }
                    var data = new SaleVoc_report_D()
                    {
                        VoucherNo = saleVocDetailD.VoucherNo.ToString(),
                        VoucherDate = saleVocDetailD.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                        PartyLedger = ledger_d.LedgerName,
                        PartyPhone = ledger_d.PhoneNo,
                        PartyAddress = ledger_d.Address,
                        SalesLedger = Maindata.SalesLedgerName,
                        NarrationMainParty = Maindata.Narration,
                        SrNo = srno.ToString(),
                        StockGroup = saleVocDetailD.GroupNameItem,
                        StockItem = saleVocDetailD.ItemName,
                        Quantity = saleVocDetailD.Quantity.ToString(),
                        Rate = saleVocDetailD.SaleRate.ToString(),
                        PerUnitName = saleVocDetailD.UnitNameItem,
                        Amount = UtilityMethods_BAL.SetValue_WithDecimal_2(saleVocDetailD.DebitNetAmount),
                        NarrationItem = saleVocDetailD.Narration,

                        TotalQuantity = TotalQuantity,
                        TotalAmount = TotalAmount,
                        BillDiscountAmount = BillDiscountAmount,
                        LastBalanceAmount = LastBalanceAmount,
                        TotalAmountInWords = TotalAmountInWords
                    };
                    Report_List.Add(data);
                    srno++;
                }
                LoadCrystelReport1(Report_List);


            }
        }
        /// <summary>
        /// Fills a Crystal report: it sets three text objects, builds a DataTable from the report
        /// rows, and shows the preview as a dialog. Any failure shows only its message.
        /// </summary>
        private void LoadCrystelReport1(List<SaleVoc_report_D> datalist)
        {
            try
            {
                // Only the catch block sets the cursor back to default.
                Cursor.Current = Cursors.WaitCursor;
                var ReportName = new Reports.SaleVoc_CrystalReport1();
                ((CrystalDecisions.CrystalReports.Engine.TextObject)ReportName.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)ReportName.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)ReportName.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text = (UI_Settings.UI_SaleVoc_AddNew.VoucherNameReport());

                // One string column is made for each public property of SaleVoc_report_D, named
                // after that property.
                System.Data.DataTable tableInfo = new System.Data.DataTable();
                _ = new SaleVoc_report_D();
                var attributeDetails2 = typeof(SaleVoc_report_D).GetProperties();
                foreach (PropertyInfo attribute1 in attributeDetails2)
                { _ = tableInfo.Columns.Add(attribute1.Name); }
                foreach (var Data1 in datalist)
                {
                    // Values are added by position, so each one lands in the column at the same
                    // index of the property list. Adding or reordering a property in
                    // SaleVoc_report_D needs this call changed to match.
                    _ = tableInfo.Rows.Add(Data1.VoucherNo, Data1.VoucherDate, Data1.PartyLedger, Data1.PartyPhone, Data1.PartyAddress, Data1.SalesLedger, Data1.NarrationMainParty,
                        Data1.SrNo, Data1.StockGroup, Data1.StockItem, Data1.Quantity, Data1.Rate, Data1.PerUnitName, Data1.Amount, Data1.NarrationItem,
                        Data1.TotalQuantity, Data1.TotalAmount, Data1.BillDiscountAmount, Data1.LastBalanceAmount, Data1.TotalAmountInWords);
                }
                ReportName.SetDataSource(tableInfo);

              // The preview opens through the shared dialog helper with this form's colours, and
              // the built report is its source.
              OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form() {crystalReportViewer1 = {ReportSource = ReportName}},this.BackColor, this.ForeColor);
            }
            catch (Exception exp)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(exp.Message);
            }
        }
        /// <summary>
        /// Applies the UI_SaleVoc_AddNew settings to this form. The settings set which entry fields
        /// can be edited or reached with Tab, whether the extra-detail panel and MRP field show,
        /// and which columns show in DTView_List and DTView_Total.
        /// </summary>
        private void Show_Configration_Settings()
        {
            #region DisplayPanels

            // When per-item discount is off, the discount box is read-only and Tab skips it.
            if (UI_Settings.UI_SaleVoc_AddNew.IsProvide_DiscountOnEachItem())
            {
                TxtDiscount_NumericUpDown.ReadOnly = false;
                TxtDiscount_NumericUpDown.TabStop = true;
            }
            else
            {
                TxtDiscount_NumericUpDown.ReadOnly = true;
                TxtDiscount_NumericUpDown.TabStop = false;
            }

            if (UI_Settings.UI_SaleVoc_AddNew.IsProvide_BarcodeManually())
            {
                TxtBarcode.ReadOnly = false;
                LblBarcodelinkLabel.Enabled = true;
                TxtBarcode.TabStop = true;
            }
            else
            {
                TxtBarcode.ReadOnly = true;
                LblBarcodelinkLabel.Enabled = false;
                TxtBarcode.TabStop = false;
            }

            if (UI_Settings.UI_SaleVoc_AddNew.IsShow_ExtraDetail_BatchMfgExp())
            { PanelAllLabelsExtraDetail.Visible = true; }
            else
            { PanelAllLabelsExtraDetail.Visible = false; }

            // When auto-calculate is off, the MRP field and its label are hidden, unless the
            // warning setting below shows them again.
            if (UI_Settings.UI_SaleVoc_AddNew.IsMRP_AutoCalculate())
            {
                TxtMRP.ReadOnly = true;
                TxtMRP.Visible = true;
                LblMRP.Visible = true;
            }
            else
            {
                TxtMRP.Visible = false;
                LblMRP.Visible = false;
            }

            // Runs after the auto-calculate block. When both settings are on, the MRP field ends
            // up visible and editable, so the warning setting wins.
            if (UI_Settings.UI_SaleVoc_AddNew.IsWarn_ON_MRPAmount())
            {
                TxtMRP.ReadOnly = false;
                TxtMRP.Visible = true;
                LblMRP.Visible = true;
            }

            #endregion

            if (UI_Settings.UI_SaleVoc_AddNew.IsSkip_GroupBox())
            { CmbStockGroup.TabStop = false; }
            else
            { CmbStockGroup.TabStop = true; }

            if (UI_Settings.UI_SaleVoc_AddNew.IsSkip_AlternateCompoundUnit())
            { CmbStockUnit_Rate.TabStop = false; }
            else
            { CmbStockUnit_Rate.TabStop = true; }

            if (UI_Settings.UI_SaleVoc_AddNew.IsSkip_finalAmountfeild())
            { TxtNetAmount.TabStop = false; }
            else
            { TxtNetAmount.TabStop = true; }

            // Tab order for MRP is set on its own, whatever the visibility chosen above.
            if (UI_Settings.UI_SaleVoc_AddNew.IsSkip_MRPfeild())
            { TxtMRP.TabStop = false; }
            else
            { TxtMRP.TabStop = true; }

            //Barcode
            if (UI_Settings.UI_SaleVoc_AddNew.IsShow_Barcode_Dtview())
            {
                // Exactly one of the two barcode columns shows, chosen by this setting. Each
                // column's index from the list grid is also used on the total grid, so both grids
                // need the same column layout.
                if (UI_Settings.UI_SaleVoc_AddNew.IsShow_BarcodeinStarting_Dtview())
                {
                    DTView_List.Columns[ClmBarcode.Index].Visible = true;
                    DTView_Total.Columns[ClmBarcode.Index].Visible = true;
                    DTView_List.Columns[ClmBarcode2.Index].Visible = false;
                    DTView_Total.Columns[ClmBarcode2.Index].Visible = false;
                }
                else
                {
                    DTView_List.Columns[ClmBarcode2.Index].Visible = true;
                    DTView_Total.Columns[ClmBarcode2.Index].Visible = true;
                    DTView_List.Columns[ClmBarcode.Index].Visible = false;
                    DTView_Total.Columns[ClmBarcode.Index].Visible = false;
                }
            }
            else
            {
                DTView_List.Columns[ClmBarcode.Index].Visible = false;
                DTView_List.Columns[ClmBarcode2.Index].Visible = false;
                DTView_Total.Columns[ClmBarcode.Index].Visible = false;
                DTView_Total.Columns[ClmBarcode2.Index].Visible = false;
            }

            //Stock Group
            if (UI_Settings.UI_SaleVoc_AddNew.IsShow_ItemStockGroup_Dtview())
            {
                DTView_List.Columns[ClmGroupName.Index].Visible = true;
                DTView_Total.Columns[ClmGroupName.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmGroupName.Index].Visible = false;
                DTView_Total.Columns[ClmGroupName.Index].Visible = false;
            }

            //Mrp
            if (UI_Settings.UI_SaleVoc_AddNew.IsShow_MrpAmountDtView())
            {
                DTView_List.Columns[ClmMrp.Index].Visible = true;
                DTView_Total.Columns[ClmMrp.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmMrp.Index].Visible = false;
                DTView_Total.Columns[ClmMrp.Index].Visible = false;
            }

            //ExtraDetailAddtoDtview
            if (UI_Settings.UI_SaleVoc_AddNew.IsShow_ExtraDetail_Dtview())
            {
                DTView_List.Columns[ClmGodown.Index].Visible = true;
                DTView_List.Columns[ClmRack.Index].Visible = true;
                DTView_List.Columns[ClmBatchNo.Index].Visible = true;
                DTView_List.Columns[ClmSerial1.Index].Visible = true;
                DTView_List.Columns[ClmSerial2.Index].Visible = true;
                DTView_List.Columns[ClmSize.Index].Visible = true;
                DTView_List.Columns[ClmColor.Index].Visible = true;
                DTView_List.Columns[ClmMfgDate.Index].Visible = true;
                DTView_List.Columns[ClmExpDate.Index].Visible = true;

                DTView_Total.Columns[ClmGodown.Index].Visible = true;
                DTView_Total.Columns[ClmRack.Index].Visible = true;
                DTView_Total.Columns[ClmBatchNo.Index].Visible = true;
                DTView_Total.Columns[ClmSerial1.Index].Visible = true;
                DTView_Total.Columns[ClmSerial2.Index].Visible = true;
                DTView_Total.Columns[ClmSize.Index].Visible = true;
                DTView_Total.Columns[ClmColor.Index].Visible = true;
                DTView_Total.Columns[ClmMfgDate.Index].Visible = true;
                DTView_Total.Columns[ClmExpDate.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmGodown.Index].Visible = false;
                DTView_List.Columns[ClmRack.Index].Visible = false;
                DTView_List.Columns[ClmBatchNo.Index].Visible = false;
                DTView_List.Columns[ClmSerial1.Index].Visible = false;
                DTView_List.Columns[ClmSerial2.Index].Visible = false;
                DTView_List.Columns[ClmSize.Index].Visible = false;
                DTView_List.Columns[ClmColor.Index].Visible = false;
                DTView_List.Columns[ClmMfgDate.Index].Visible = false;
                DTView_List.Columns[ClmExpDate.Index].Visible = false;

                DTView_Total.Columns[ClmGodown.Index].Visible = false;
                DTView_Total.Columns[ClmRack.Index].Visible = false;
                DTView_Total.Columns[ClmBatchNo.Index].Visible = false;
                DTView_Total.Columns[ClmSerial1.Index].Visible = false;
                DTView_Total.Columns[ClmSerial2.Index].Visible = false;
                DTView_Total.Columns[ClmSize.Index].Visible = false;
                DTView_Total.Columns[ClmColor.Index].Visible = false;
                DTView_Total.Columns[ClmMfgDate.Index].Visible = false;
                DTView_Total.Columns[ClmExpDate.Index].Visible = false;
            }

            //VoucherNamethatCreated_Dtview
            if (UI_Settings.UI_SaleVoc_AddNew.IsShow_VoucherNamethatCreated_Dtview())
            {
                DTView_List.Columns[ClmVoucherName.Index].Visible = true;
                DTView_Total.Columns[ClmVoucherName.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmVoucherName.Index].Visible = false;
                DTView_Total.Columns[ClmVoucherName.Index].Visible = false;
            }

            if (UI_Settings.UI_SaleVoc_AddNew.IsShow_ResetTextBoxButton())
            {
                BtnResetTextBoxes.Visible = true;
            }
            else
            {
                BtnResetTextBoxes.Visible = false;
            }

            // Scrolls the total grid back to its left edge after the column changes.
            DTView_Total.HorizontalScrollingOffset = 0;
        }

        #region ConfigrationSetting_Methords
        /// <summary>
        /// Opens the settings dialog. IsConfigrationChanged is reset before the settings are
        /// applied again, so a later open without changes does not reapply them.
        /// </summary>
        private void OpenConfigrationform()
        {
            OpenForms_inTabControl.ShowDialog_Configration(new SaleVoucherAddNew_formConfigration());
            if (IsConfigrationChanged)
            {
                IsConfigrationChanged = false;
                Show_Configration_Settings();
            }
        }
        #endregion

        /// <summary>
        /// Keyboard shortcuts. A shortcut returns true only when it acted; otherwise the key goes
        /// on to the base class. Button shortcuts act only while their button is visible and
        /// enabled, so Ctrl+S does nothing while a save has Save turned off.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                // Save comes before Update, so in new-record mode Ctrl+S saves rather than
                // updates.
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    BtnSave.PerformClick();
                    return true;
                }
                else if (BtnUpdate.Visible && BtnUpdate.Enabled)
                {
                    BtnUpdate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.D))
            {
                if (BtnDelete.Visible && BtnDelete.Enabled)
                {
                    BtnDelete.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.C))
            {
                if (BtnClear.Visible && BtnClear.Enabled)
                {
                    BtnClear.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Space | Keys.MButton | Keys.RButton))
            {
                _ = this.SelectNextControl(this.ActiveControl, forward: false, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Back | Keys.Space))
            {
                _ = this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.A))
            {
                if (BtnAdd.Visible && BtnAdd.Enabled)
                {
                    BtnAdd.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.F))
            {
                // Focuses the item link label and sends Enter to it, so it acts as though the link
                // were activated from the keyboard.
                if (LblItemlinkLabel.Visible && LblItemlinkLabel.Enabled)
                {
                    LblItemlinkLabel.Select();
                    LblItemlinkLabel.Focus();
                    SendKeys.Send("{ENTER}");
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.K))
            {
                UtilityMethods_BAL.OnScreen_Keybord_Open_Any();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Shift | Keys.F))
            {
                // Maximize toggling applies only when the form is shown modally and has a maximize
                // box.
                if (Modal && MaximizeBox)
                {
                    WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
                    return true;
                }
            }
            else if (keyData == Keys.Enter)
            {
                if (ActiveControl == TxtNarration || ActiveControl == CmbSaleLedger || ActiveControl == CmbPartyLedger || ActiveControl == CmbStockGroup
                    || ActiveControl == CmbBarcodeStockItems_forSale || ActiveControl is Button)
                {
                    return false;
                }
                else if (ActiveControl is TextBox || ActiveControl is ComboBox || ActiveControl is DateTimePicker || ActiveControl == TxtDiscount_NumericUpDown)
                {
                    _ = this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
                    return true;
                }
            }
            else if (keyData == Keys.F12)
            {
                OpenConfigrationform();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }



        #region Forms Events
        private void SaleVoucherAddNew_form_Load(object sender, EventArgs e)
        {
            FormLoadFuncion();
        }
        private void SaleVoucherAddNew_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close, whatever its cause, writes an open/close activity entry.
            UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.SaleVoucher.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Open_Close);
        }
        /// <summary>
        /// On each tick, the link labels' tab stops are cleared, so Tab keeps skipping them even if
        /// something sets them again.
        /// </summary>
        private void TimerTabStops_Tick(object sender, EventArgs e)
        {
            LblCmbPartyLedgerlinkLabel.TabStop = false;
            LblCmbSaleLedgerName.TabStop = false;
            LblGrouplinkLabel.TabStop = false;
            LblItemlinkLabel.TabStop = false;
            LblBarcodelinkLabel.TabStop = false;
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }
        private void BtnClear_Click(object sender, EventArgs e)
        {
            // Asks only when the grid has rows, with No as the default button. An empty list
            // clears at once.
            if (DTView_List.RowCount > 0 && MessageBox.Show("Do you Want to Clear all the Items in the List...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                != DialogResult.Yes)
            { return; }
            ResetForm();
        }
        private void BtnSave_Click(object sender, EventArgs e)
        {
            InsertData();
        }


        #endregion
        #region BarcodeSaleRate_ListMethod
        /// <summary>
        /// Opens a detail dialog only when a party is chosen. The dispatch dialog takes precedence,
        /// and the buyer dialog opens only when dispatch detail is off, so at most one opens.
        /// </summary>
        private void OpenReceiptSupplierForms()
        {
            try
            {
                if (CmbPartyLedger.SelectedIndex != -1)
                {
                    if (UI_Settings.UI_SaleVoc_AddNew.IsProvide_DispatchDetail())
                    {
                        OpenForms_inTabControl.ShowDialog_Configration(new SaleVoucherAdd_DispatchDetail_form());
                    }
                    else if (UI_Settings.UI_SaleVoc_AddNew.IsProvide_BuyerDetail())
                    {
                        OpenForms_inTabControl.ShowDialog_Configration(new SaleVoucherAdd_BuyerDetail_form());
                    }
                }
            }
            catch (Exception exp) { UsersUISettings_BAL.ExceptionMessage(exp); }
        }

        #endregion

        #region BuyerAndDispatchDocumentMethod

        /// <summary>
        /// Resets buyer and dispatch values first, so nothing from the previous party remains. With
        /// no party chosen, the combo becomes a tab stop again. Otherwise it is taken out of the
        /// tab order and the buyer values are filled in.
        /// </summary>
        private void PartyLedgerIndexChanged()
        {
            try
            {
                DefaultValuesInBuyerAndDispanchDocuments();

                if (CmbPartyLedger.SelectedIndex == -1) { CmbPartyLedger.TabStop = true; return; }
                CmbPartyLedger.TabStop = false;
                Ledger_D? ledger_D = LogginInformation.LedgerList.Find(x => x.ID == UtilityMethods_BAL.Convert_ToInt32(CmbPartyLedger.SelectedValue));
                if (ledger_D == null || ledger_D.ID <= 0) { return; }
                // Choosing the loaded voucher's own party brings back its saved buyer and dispatch
                // values. Any other party gets its ledger's name, print name, narration and city,
                // while GSTIN, registration type, state and dispatch fields keep the defaults just
                // set.
                if (IsUpdateRecord && ledger_D.ID == UpdateMainRecord.PartyLedgerID)
                {
                    UpdateValuesIn_BuyerAndDispatchDocuments(UpdateMainRecord);
                }
                else
                {
                    BuyerLedger_ID = ledger_D.ID;
                    BuyerBillfrom = ledger_D.LedgerName;
                    BuyerMailingName = ledger_D.LedgerPrintName;
                    BuyerAddress = ledger_D.Narration;
                    BuyerCity_ID = ledger_D.CityID;
                }
            }
            catch (Exception exp) { UsersUISettings_BAL.ExceptionMessage(exp); }
        }
        /// <summary>
        /// Sets the defaults that GetMainData saves when nothing else fills them. Registration type
        /// and place of supply take the underlying values of the named enum members.
        /// </summary>
        private void DefaultValuesInBuyerAndDispanchDocuments()
        {
            BuyerLedger_ID = 0;
            BuyerBillfrom = string.Empty;
            BuyerMailingName = string.Empty;
            BuyerAddress = string.Empty;
            BuyerGSTIN = string.Empty;
            BuyerCity_ID = 0;
            BuyerRegistrationType_ID = RegistrationTypesValues.Regular_Registered.GetHashCode();
            PlaceofSupply_StateID = StateEnum_DefaultValues.Rajasthan.GetHashCode();

            DispatchDocumentDetail = string.Empty;
            OtherReferences = string.Empty;
            DispatchedThrough = string.Empty;
            Destination = string.Empty;
            TermsofDelivery = string.Empty;
        }
        private void UpdateValuesIn_BuyerAndDispatchDocuments(SaleVocMain_D recordvalue)
        {
            // A null record or one with no positive ID leaves the current values as they are.
            if (recordvalue != null && recordvalue.ID > 0)
            {
                BuyerLedger_ID = recordvalue.BuyerLedger_ID;
                BuyerBillfrom = recordvalue.BuyerBillfrom;
                BuyerMailingName = recordvalue.BuyerMailingName;
                BuyerAddress = recordvalue.BuyerAddress;
                BuyerGSTIN = recordvalue.BuyerGSTIN;
                BuyerCity_ID = recordvalue.BuyerCity_ID;
                BuyerRegistrationType_ID = recordvalue.BuyerRegistrationType_ID;
                PlaceofSupply_StateID = recordvalue.PlaceofSupply_StateID;

                DispatchDocumentDetail = recordvalue.DispatchDocumentDetail;
                OtherReferences = recordvalue.OtherReferences;
                DispatchedThrough = recordvalue.DispatchedThrough;
                Destination = recordvalue.Destination;
                TermsofDelivery = recordvalue.TermsofDelivery;
            }
        }
        #endregion

    }
}
