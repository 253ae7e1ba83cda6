/*
 * Updates, deletes and prints a bulk items split voucher that is open for editing, and asks before
 * closing the form. Update and delete share one pattern: guard checks and permission checks, then
 * a confirmation, then the Update and Delete buttons are disabled and the cancel button swapped
 * while service calls run on a background task, then the UI is restored in a finally block. Both
 * reload UpdateDetailList from the stored detail rows of the voucher before touching barcodes, so
 * barcode changes follow stored data rather than what the form held. Printing turns the main
 * record and its lines into report rows, loads them into a DataTable and shows a Crystal Reports
 * preview.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using System;
using System.Collections.Generic;

using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split.Reports;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split
{
    public partial class Purchase_BulkItemsSplit_Voucher_form : TempleteSubformNewCreation_form
    {

        #region Update_Information


        /// <summary>
        /// As an async void handler, any exception would escape to the UI thread, so the outer try
        /// shows it instead. Checks run from cheapest to costliest: record state, the user's update
        /// permit, the service permit on a background thread, form validity, data validity, then
        /// confirmation.
        /// </summary>
        private async void UpdateFunction()
        {
            try
            {
                // Works only in edit mode, with a saved record (ID above zero) and at least one
                // loaded detail line.
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || UpdateDetailList.Count == 0) { return; }

                if (!LogginInformation.PurchaseBulkItemsSplitVoucher_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }

                bool IsUpdatePermitted = await Task.Run(() => PurchaseBulkItemsSplitMain_Service.ISUpdatePermition(UpdateMainRecord));
                if (!IsUpdatePermitted)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD(); return;
                }
                if (!IsFormValid()) { return; }

                // Main and detail data are gathered before the background task starts, so the task
                // works on these snapshots.
                PurchaseBulkItemsSplitMain_D Maindata = GetMainData();
                List<PurchaseBulkItemsSplitDetail_D> DetailData = GetDetailList();
                if (!PurchaseBulkItemsSplitMain_Service.IsDataOkforUpdate(UpdateMainRecord.ID, Maindata, DetailData)) { return; }
                if (UsersUISettings_BAL.Message_UpdateConfirmation() == DialogResult.No) { return; }

                // While the work runs, the original cancel button is parked and replaced by a
                // detached button with no dialog result, and both action buttons are disabled so
                // the action cannot start twice; the finally block puts everything back.
                IButtonControl cancelbuttoncurrent = CancelButton;
                CancelButton = new Button { DialogResult = DialogResult.None };
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;

                bool Isupdate = false;
                try
                {
                await Task.Run(() =>
                {

                    #region DataArrangeForUpdate

                    // Stored rows for the voucher number, sorted ascending by the helper and
                    // limited to ItemID above zero, replace UpdateDetailList. If nothing is
                    // stored, the list keeps what was loaded with the form.
                    List<PurchaseBulkItemsSplitDetail_D> OldIdIsGraterZero = PurchaseBulkItemsSplitDetail_Service.GetaDataWithVocherNo(Maindata.VoucherNo);
                    if (OldIdIsGraterZero.Count > 0)
                    {
                        List<PurchaseBulkItemsSplitDetail_D> interalSorting = UtilityMethods_BAL.GetSortedList_ByIntegerValue(OldIdIsGraterZero, BusinessLogic_Library.Utility.SortOrder.Ascending).Where(x => x.ItemID > 0).ToList();
                        UpdateDetailList.Clear();
                        UpdateDetailList.AddRange(interalSorting);
                    }
               
                    #endregion

                    // The activity entry is written before any barcode or record change, so it
                    // exists even when the update later fails.
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.PurchaseBillBulkStock_Split, UsersCompanyFormsActivity_EnumValues.Update);

                    // The detail lines just reloaded set the boundary: edited lines with a barcode
                    // ID up to the highest stored ID count as existing barcodes, and anything
                    // above it is a new barcode. For example, stored IDs 10, 11 and 12 give
                    // maxoldid 12, so an edited line with ID 14 is inserted as new. If no reloaded
                    // line carries a positive barcode ID, the highest stored ID is taken as zero.
                    int maxoldid = UpdateDetailList.Where(x => x.BarcodeMainID > 0).Select(x => x.BarcodeMainID).DefaultIfEmpty().Max();
                    List<PurchaseBulkItemsSplitDetail_D> olddata = DetailData.Where(x => x.BarcodeMainID > 0 && x.BarcodeMainID <= maxoldid).ToList();
                    List<PurchaseBulkItemsSplitDetail_D> newdata = DetailData.Where(x => x.BarcodeMainID > maxoldid).ToList();

                    foreach (var item in UpdateDetailList)
                    {
                        BarcodeService.Update(item.BarcodeMainID, BarcodeService.DeletedUserBaecodeNumber);
                    }
                    foreach (var item in olddata)
                    {
                        BarcodeService.Update(item.BarcodeMainID, item.UserBarcode);
                    }
                    foreach (var item in newdata)
                    {
                        BarcodeService.Insert(BarcodeComeFrom.TransferPurchaseItemSplit, item.UserBarcode);
                    }

                    // Isupdate is captured by the lambda and read after the await, once the task
                    // has finished.
                    Isupdate = PurchaseBulkItemsSplitMain_Service.Update(UpdateMainRecord.ID, Maindata, DetailData);

                });
                }
                finally
                {
                    // Runs also when the background work throws; on an exception the catch below
                    // shows the message and the buttons are enabled again.
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    CancelButton = cancelbuttoncurrent; CancelButton.DialogResult = DialogResult.None;
                }

                // On failure the form stays open and no message comes from this method.
                if (Isupdate)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    Close();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        #endregion
        #region Delete_Information


        /// <summary>
        /// Deletion checks in order: edit-mode guard, the user's delete permit, a background reload
        /// and cached-record lookup, the service permit, whether other tables use the record,
        /// service validation, then confirmation.
        /// </summary>
        private async void DeleteFunction()
        {
            try
            {
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || UpdateDetailList.Count == 0) { return; }

                if (!LogginInformation.PurchaseBulkItemsSplitVoucher_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }

                // The fresh instance is replaced inside the task by the list lookup, which yields
                // null when no cached record has this ID.
                PurchaseBulkItemsSplitMain_D data = new PurchaseBulkItemsSplitMain_D();
                await Task.Run(() =>
                {

                    #region DataArrangeForUpdate

                    // The reload keys on the stored record's voucher number, not on any form
                    // value.
                    List<PurchaseBulkItemsSplitDetail_D> OldIdIsGraterZero = PurchaseBulkItemsSplitDetail_Service.GetaDataWithVocherNo(UpdateMainRecord.VoucherNo);
                    if (OldIdIsGraterZero.Count > 0)
                    {
                        List<PurchaseBulkItemsSplitDetail_D> interalSorting = UtilityMethods_BAL.GetSortedList_ByIntegerValue(OldIdIsGraterZero, BusinessLogic_Library.Utility.SortOrder.Ascending).Where(x => x.ItemID > 0).ToList();
                        UpdateDetailList.Clear();
                        UpdateDetailList.AddRange(interalSorting);
                    }
                    #endregion
                    data = LogginInformation.PurchaseBulkItemsSplit_MainList.Find(x => x.ID == UpdateMainRecord.ID);
                });

                // Stops silently when the record is missing from the logged-in cache.
                if (data == null || data.ID != UpdateMainRecord.ID) { return; }
              
                if (!PurchaseBulkItemsSplitMain_Service.ISDeletePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD(); return;
                }
                
                // Counts rows in other tables that refer to this record by its table ID and ID.
                // Any count above zero blocks the delete and is shown to the user.
                int chackuseinothertable = CheckRowisUsed_Service.UsedRowCounts(data.TableID, data.ID);
                if (chackuseinothertable > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(chackuseinothertable); return;
                }
               
                if (!PurchaseBulkItemsSplitMain_Service.IsDataOkforDelete(UpdateMainRecord))
                {
                    return;
                }
                
                if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.No) { return; }

                IButtonControl cancelbuttoncurrent = CancelButton;
                CancelButton = new Button { DialogResult = DialogResult.None };
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;

                bool Isdelete = false;
                try
                {
                await Task.Run(() =>
                {
                    // Logged before the delete runs, as in the update path.
                    UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.PurchaseBillBulkStock_Split, UsersCompanyFormsActivity_EnumValues.Delete);

                    Isdelete = PurchaseBulkItemsSplitMain_Service.Delete(UpdateMainRecord);

                    // Barcodes are removed only after the main delete succeeds, and only for lines
                    // with a positive barcode ID, taken from the reloaded list.
                    if (Isdelete)
                    {
                        foreach (var item in UpdateDetailList)
                        {
                            if (item.BarcodeMainID > 0)
                            {
                                BarcodeService.Delete(item.BarcodeMainID);
                            }
                        }
                    }
                });
                }
                finally
                {
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    CancelButton = cancelbuttoncurrent; CancelButton.DialogResult = DialogResult.None;
                }

                if (Isdelete)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);
                    Close();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        #endregion

        #region Close_Forms

        /// <summary>
        /// Closes only on Yes; any other answer leaves the form open.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation() == DialogResult.Yes) { this.Close(); }
        }

        #endregion



        #region Printing_Code


        /// <summary>
        /// Does nothing when reporting is not installed. An unknown party ledger falls back to an
        /// empty Ledger_D, so the party fields take that object's defaults.
        /// </summary>
        private void PrintReport(PurchaseBulkItemsSplitMain_D Maindata, List<PurchaseBulkItemsSplitDetail_D> list)
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                List<PurchaseBulkItemsSplit_report_D> datalist = new List<PurchaseBulkItemsSplit_report_D>();
                Ledger_D Ledgerinfo = LogginInformation.LedgerList.Find(x => x.ID == Maindata.PartyLedgerID);
                if (Ledgerinfo == null) { Ledgerinfo = new Ledger_D(); }
                // Totals cover every line, including zero-amount lines that are not printed.
                // Example: amounts 100, 0 and 50 give two rows and a total of 150, and the total
                // quantity still includes the zero-amount line.
                string TotalQty = UtilityMethods_BAL.SetValue_WithDecimal_2(list.Sum(x => x.Quantity));
                string TotalAmt = UtilityMethods_BAL.SetValue_WithDecimal_2(list.Sum(x => x.ItemAmount));
                // The amount in words comes from the main record's split total, not from the line
                // sum.
                string TotalWordAmount = UtilityMethods_BAL.ConvertAmountToWords(Maindata.TotalAmount_Splitted);
               

                // The serial number advances only for printed lines, so numbering has no gaps:
                // with the example above the printed rows are 1 and 2.
                int SrNo = 1;
                foreach (var item in list)
                {
                    if (item.ItemAmount > 0)
                    {
                        PurchaseBulkItemsSplit_report_D data = new PurchaseBulkItemsSplit_report_D
                        {

                            VoucherNo = item.VoucherNo.ToString(),
                            VoucherDate = item.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                            PartyLedger = Ledgerinfo.LedgerName,
                            PartyPhone = Ledgerinfo.PhoneNo,
                            PartyAddress = Ledgerinfo.Address,
                            PurchaseLedger = Maindata.PurchaseLedgerName,
                            NarrationMainParty = Maindata.Narration,
                            SrNo = SrNo.ToString(),
                            StockGroup = item.StockGroupName_Item,
                            StockItem = item.ItemName,
                            Quantity = item.Quantity.ToString(),
                            Rate = item.Rate.ToString(),
                            PerUnitName = item.UnitName,
                            Amount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.ItemAmount),
                            NarrationItem = item.Narration,
                            TotalQuantity = TotalQty,
                            TotalAmount = TotalAmt,
                            TotalAmountInWords = TotalWordAmount,

                        };
                        datalist.Add(data);
                        SrNo++;
                    }
                }
                // An empty list still opens the report, with no detail rows.
                LoadCrystelReport1(datalist);
            }
        }
        /// <summary>
        /// Report text objects are found by section and object name. A missing name or a non-text
        /// object throws, and the catch below shows the error.
        /// </summary>
        private void LoadCrystelReport1(List<PurchaseBulkItemsSplit_report_D> datalist)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                PurchaseBulkItemsSplit_CrystalReport1 cryRpt = new PurchaseBulkItemsSplit_CrystalReport1();

                ((TextObject)cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;

                ((TextObject)cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_Settings.UI_PurchaseBill_BulkStockItems_Split.VoucherNameReport();
                // Columns are created from the report class's property names with the default
                // string type.
                DataTable dt = new DataTable();

                foreach (PropertyInfo prop in new PurchaseBulkItemsSplit_report_D().GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }
                // Values are matched to columns by position, so this argument list must follow the
                // order and count of the reflected properties. BillDiscountAmount and
                // LastBalanceAmount are not set when rows are built, so they carry the report
                // class's defaults.
                foreach (PurchaseBulkItemsSplit_report_D item in datalist)
                {
                    dt.Rows.Add(item.VoucherNo,
                    item.VoucherDate,
                    item.PartyLedger,
                    item.PartyPhone,
                    item.PartyAddress,
                    item.PurchaseLedger,
                    item.NarrationMainParty,
                    item.SrNo,
                    item.StockGroup,
                    item.StockItem,
                    item.Quantity,
                    item.Rate,
                    item.PerUnitName,
                    item.Amount,
                    item.NarrationItem,
                    item.TotalQuantity,
                    item.TotalAmount,
                    item.BillDiscountAmount,
                    item.LastBalanceAmount,
                    item.TotalAmountInWords
                        );
                }

                cryRpt.SetDataSource(dt);

                ReportPrintPreview_form frm = new ReportPrintPreview_form();
                frm.crystalReportViewer1.ReportSource = cryRpt;

                // The preview opens through the shared dialog helper, using this form's colours.
                OpenForms_inTabControl.ShowDialog_Report(frm, this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion




    }
}
