/*
 * Saves, updates, deletes and prints purchase return vouchers, and sets which columns the form's
 * four grids show from the UI settings. InsertData, UpdateData and Deletefunction follow the same
 * order. Each checks its mode flag and the user's permission, runs the form and service checks and
 * asks for confirmation. It then runs the activity log entry and the service call on a worker
 * thread while its action buttons are disabled and CancelButton is swapped out. After success,
 * insert and update may print: they read the stored detail rows back by voucher number and pass
 * them through PrintReport to LoadCrystelReport1. Insert then resets the form for the next
 * voucher, while update and delete close it. Show_Configration_Settings is rerun by
 * OpenConfigrationform only when IsConfigrationChanged is set after the configuration dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;


namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Return
{
    public partial class PurchaseReturn_form : Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        /// <summary>
        /// InsertData returns at once unless this is true, so the form must be in new-record mode
        /// before Save does anything.
        /// </summary>
        public bool IsNewRecord { get; set; }
        /// <summary>
        /// Gates both UpdateData and Deletefunction; both also need a loaded UpdateMainRecord with
        /// a positive ID and at least one row in UpdateDataList.
        /// </summary>
        public bool IsUpdateRecord { get; set; }

        #region Insert
        /// <summary>
        /// As an async void method it cannot be awaited by its caller, so the outer catch here is
        /// the only place its exceptions are reported. Guards run in a fixed order: mode flag, save
        /// permission, form validation, service data check, then the user's confirmation.
        /// </summary>
        private async void InsertData()
        {
            try
            {
                // Puts back the normal cursor before any message box can appear.
                Cursor.Current = Cursors.Default;

                if (!this.IsNewRecord)
                {
                    return;
                }
                if (!LogginInformation.PurchaseReturn_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }
                if (!IsFormValid())
                {
                    return;
                }

                //isdataOk

                PurchaseReturnMain_D _getdata = GetMainData();
                // Main and detail data are both taken from the form before the service check, so
                // IsDataOkforAdd judges exactly what would be inserted.
                List<PurchaseReturnDetail_D> _getdatalist = GetDetailList();

                if (!PurchaseReturnMain_Service.IsDataOkforAdd(_getdata, _getdatalist))
                {
                    return;
                }

                if (UsersUISettings_BAL.Message_SaveConfirmation() == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                // BtnClose is the designer's CancelButton, so Escape would press it. A detached
                // button with no DialogResult stands in while the worker runs, and the real one is
                // put back in the finally block.
                var _cancelbuttoncurrent = CancelButton;
                CancelButton = new Button { DialogResult = DialogResult.None };

                BtnSave.Enabled = false;
                BtnResetAllValues.Enabled = false;
                // Written inside the worker lambda and read after the await; it stays false if the
                // insert throws.
                var _isinsert = false;

                try
                {
                // The activity log entry is written before the insert itself. Both run on the
                // thread pool so the form stays responsive while they execute.
                await System.Threading.Tasks.Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(Name,
                                                             (int)AllTablesNameEnum.PurchaseReturnMain_Table,
                                                             UsersCompanyFormsActivity_EnumValues.Operation_InsertData);

                    _isinsert = PurchaseReturnMain_Service.Insert(_getdata, _getdatalist);

                });
                }
                finally
                {
                    // Runs even if the worker throws, so the buttons and CancelButton are always
                    // restored before the exception reaches the outer catch.
                    BtnSave.Enabled = true;
                    BtnResetAllValues.Enabled = true;

                    CancelButton = _cancelbuttoncurrent;
                    // After the restore, the restored button's DialogResult becomes None, so
                    // pressing it no longer sets a dialog result of its own.
                    CancelButton.DialogResult = DialogResult.None;
                }

                // Runs whether or not the insert succeeded, so the shown voucher number is
                // refreshed in both cases.
                GetVoucherNo();

                if (_isinsert)
                {
                    // The save notification appears only when no print happens. The three
                    // conditions short-circuit, so the print question is asked only when print
                    // permission and the ask-for-print setting both allow it.
                    var _isShowNotifi = true;
                    if (LogginInformation.PurchaseReturn_Permit.PrintPermit
                        && UI_Settings.UI_DashbordMainForm.IsPurchaseReturnVoucher_AskforPrint()
                        && UsersUISettings_BAL.Message_PrintConfirmation() == System.Windows.Forms.DialogResult.Yes)
                    {
                        _isShowNotifi = false;

                        // The report uses the detail rows read back from storage by voucher
                        // number, not the list built from the form.
                        var _getdatalistreport = PurchaseReturnDetail_Service.GetaDataWithVocherNo(_getdata.VoucherNo);
                        PrintReport(_getdata, _getdatalistreport);
                    }

                    if (_isShowNotifi)
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                    }

                    // After a successful insert the form is cleared for the next voucher instead
                    // of being closed.
                    ResetForm();//new item
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Mirrors InsertData, with three differences. It needs an already loaded record, it asks
        /// the service whether that stored record may still be changed, and it closes the form
        /// after success.
        /// </summary>
        private async void UpdateData()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                // Returns silently unless the form is in update mode with a loaded record ID above
                // zero and at least one detail row.
                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || UpdateDataList.Count == 0)
                {
                    return;
                }
                if (!LogginInformation.PurchaseReturn_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }

                // The record-level check runs off the UI thread. A false result shows a different
                // denial message from the missing-permission case above.
                var _isUpdatePermit = await System.Threading.Tasks.Task.Run(() => PurchaseReturnMain_Service.ISUpdatePermition(UpdateMainRecord));
                if (!_isUpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }

                if (!IsFormValid())
                {
                    return;
                }

                //isdataOk


                PurchaseReturnMain_D _getdata = GetMainData();
                List<PurchaseReturnDetail_D> _getdatalist = GetDetailList();

                // The service receives the existing record's ID together with the new main and
                // detail data.
                if (!PurchaseReturnMain_Service.IsDataOkforUpdate(UpdateMainRecord.ID, _getdata, _getdatalist))
                {
                    return;
                }

                if (UsersUISettings_BAL.Message_UpdateConfirmation() == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                var _cancelbuttoncurrent = CancelButton;
                CancelButton = new Button { DialogResult = DialogResult.None };
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;

                var Isupdate = false;

                try
                {
                await System.Threading.Tasks.Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(Name,
                                                             (int)AllTablesNameEnum.PurchaseReturnMain_Table,
                                                             UsersCompanyFormsActivity_EnumValues.Operation_UpdateData);

                    // Isupdate stays false if Update throws. The finally block then restores the
                    // buttons, and the exception is shown by the outer catch.
                    Isupdate = PurchaseReturnMain_Service.Update(UpdateMainRecord.ID, _getdata, _getdatalist);
                });
                }
                finally
                {
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;

                    CancelButton = _cancelbuttoncurrent;
                    CancelButton.DialogResult = DialogResult.None;
                }

                if (Isupdate)
                {
                    var _isShowNotifi = true;
                    if (LogginInformation.PurchaseReturn_Permit.PrintPermit
                        && UI_Settings.UI_DashbordMainForm.IsPurchaseReturnVoucher_AskforPrint()
                        && UsersUISettings_BAL.Message_PrintConfirmation() == System.Windows.Forms.DialogResult.Yes)
                    {
                        _isShowNotifi = false;
                        var _getdatalistreport = PurchaseReturnDetail_Service.GetaDataWithVocherNo(_getdata.VoucherNo);
                        PrintReport(_getdata, _getdatalistreport);
                    }

                    if (_isShowNotifi)
                    {
                        DorreLix.BasicUtility.UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    }
                    // A successful update ends the edit session by closing the form; a failed one
                    // leaves it open with the entered values.
                    Close();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Same guard chain as UpdateData, plus a usage count check. Unlike UpdateData, the
        /// record-level delete check runs on the UI thread, and only the log entry and the delete
        /// itself go to the worker.
        /// </summary>
        private async void Deletefunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;

                if (!IsUpdateRecord || UpdateMainRecord.ID <= 0 || UpdateDataList.Count == 0)
                {
                    return;
                }
                if (!LogginInformation.PurchaseReturn_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }

                if (!PurchaseReturnMain_Service.ISDeletePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }

                if (!PurchaseReturnMain_Service.IsDataOkforDelete(UpdateMainRecord))
                {
                    return;
                }

                // A positive count blocks the delete, and that count is shown to the user. The
                // lookup uses the record's table ID and its ID.
                var checkUsedCounts = BusinessLogic_Library.TablesLogic.CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID,
                                                                                        UpdateMainRecord.ID);
                if (checkUsedCounts > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(checkUsedCounts);
                    return;
                }

                // Focus starts on the second button of the confirmation box. A No answer stops
                // before anything is changed.
                if (UsersUISettings_BAL.Message_DeleteConfirmation(button: System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                var _cancelbuttoncurrent = CancelButton;
                CancelButton = new Button { DialogResult = DialogResult.None };
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;

                var IsDelete = false;

                try
                {
                await System.Threading.Tasks.Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(Name,
                                                           (int)AllTablesNameEnum.PurchaseReturnMain_Table,
                                                           UsersCompanyFormsActivity_EnumValues.Operation_DeleteData);

                    // The whole UpdateMainRecord is passed, not just its ID, as with
                    // ISDeletePermition and IsDataOkforDelete.
                    IsDelete = PurchaseReturnMain_Service.Delete(UpdateMainRecord);
                });
                }
                finally
                {
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;

                    CancelButton = _cancelbuttoncurrent;
                    CancelButton.DialogResult = DialogResult.None;
                }

                if (IsDelete)
                {
                    // No print step on delete; a successful delete shows the notification and
                    // closes the form.
                    DorreLix.BasicUtility.UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);
                    Close();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }
        #endregion

        /// <summary>
        /// Does nothing unless the reporting component is installed. The party, voucher and total
        /// fields are repeated on every report row. Totals are summed over the whole list, but only
        /// lines with ItemAmount above zero become rows. Example: three lines with quantities 2, 3
        /// and 1, where the third has ItemAmount 0, give TotalQuantity "6" but only two rows,
        /// numbered 1 and 2.
        /// </summary>
        private void PrintReport(PurchaseReturnMain_D Maindata, List<PurchaseReturnDetail_D> list)
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                var datalist = new List<Reporting.ReportBasicClasses.PurchaseReturn_report_D>();

                // Reads the party from the cached LedgerList. If no entry matches PartyLedgerID,
                // an empty Ledger_D is used so the name, phone and address reads below do not fail
                // on null.
                var Partyledger = LogginInformation.LedgerList.Find(x => x.ID == Maindata.PartyLedgerID);
                if (Partyledger == null)
                {
                    Partyledger = new Ledger_D();
                }

                // Quantity is summed and printed without fixed decimals, while every money value
                // goes through SetValue_WithDecimal_2.
                var TotalNetQuantity = list.Sum(x => x.Quantity).ToString();
                var TotalAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(list.Sum(x => x.NetAmount_Return));
                var BillDiscountAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Maindata.BillDiscount);
                var LastBalanceAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Maindata.ReturnAmountFinal);
                // The words are built from ReturnAmountFinal, the same value as LastBalanceAmount,
                // not from the summed net amount.
                var TotalAmountInwords = UtilityMethods_BAL.ConvertAmountToWords(Maindata.ReturnAmountFinal);

                // Counts only the included rows, so SrNo runs without gaps even when zero-amount
                // lines are skipped.
                var _Index = 1;

                foreach (var item in list)
                {
                    if (item.ItemAmount > 0)
                    {
                        Reporting.ReportBasicClasses.PurchaseReturn_report_D newrow = new Reporting.ReportBasicClasses.PurchaseReturn_report_D
                        {
                            VoucherNo = item.VoucherNo.ToString(),
                            VoucherDate = item.VoucherDate.ToString("d"),
                            PartyLedger = Partyledger.LedgerName,
                            PartyPhone = Partyledger.PhoneNo,
                            PartyAddress = Partyledger.Address,
                            PurchaseLedger = Maindata.PurchaseLedgerName,
                            NarrationMainParty = Maindata.Narration,

                            SrNo = _Index.ToString(),
                            StockGroup = item.GroupNameItem,
                            StockItem = item.ItemName,
                            Quantity = item.Quantity.ToString(),
                            Rate = item.PurchaseRate.ToString(),
                            PerUnitName = item.UnitNameItem,
                            Amount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.NetAmount_Return),
                            NarrationItem = item.Narration,

                            TotalQuantity = TotalNetQuantity,
                            TotalAmount = TotalAmount,
                            BillDiscountAmount = BillDiscountAmount,
                            LastBalanceAmount = LastBalanceAmount,
                            TotalAmountInWords = TotalAmountInwords
                        };
                        datalist.Add(newrow);
                        _Index++;
                    }
                }

                LoadCrystelReport1(datalist);

            }
        }

        /// <summary>
        /// Report failures are caught here and shown as messages, so they do not reach InsertData
        /// or UpdateData after a successful save.
        /// </summary>
        private void LoadCrystelReport1(List<Reporting.ReportBasicClasses.PurchaseReturn_report_D> datalist)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The three text objects are found by section name and object name. These names
                // must match the report definition, or the lookup or the cast throws into the
                // catch below.
                var obj = new Reports.PurchaseReturn_CrystalReport1();

                ((TextObject)obj.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)obj.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((TextObject)obj.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_Settings.UI_PurchaseReturn_AddNew.VoucherNameReport();

                var table = new DataTable();
                // One column is made per property of the report row class. Columns added by name
                // alone hold strings, which matches the string values placed in each row.
                foreach (var property in new Reporting.ReportBasicClasses.PurchaseReturn_report_D().GetType().GetProperties())
                {
                    table.Columns.Add(property.Name);
                }
                foreach (var row in datalist)
                {
                    // Rows.Add fills cells by position, so this argument list must follow the same
                    // order as the columns created from the properties. A property added to the
                    // report class needs its value added here in the matching place.
                    table.Rows.Add(row.VoucherNo, row.VoucherDate, row.PartyLedger, row.PartyPhone, row.PartyAddress,
                                   row.PurchaseLedger, row.NarrationMainParty, row.SrNo, row.StockGroup, row.StockItem,
                                   row.Quantity, row.Rate, row.PerUnitName, row.Amount, row.NarrationItem,
                                   row.TotalQuantity, row.TotalAmount, row.BillDiscountAmount, row.LastBalanceAmount, row.TotalAmountInWords);
                }
                obj.SetDataSource(table);

                // The preview opens as a dialog in the form's own colours.
                OpenForms_inTabControl.ShowDialog_Report(new Basic_Foundation_Forms.ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = obj } }, BackColor, ForeColor);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Every index comes from a DTViewList column object and is reused for the other three
        /// grids. All four grids must therefore carry the same columns in the same order. Each
        /// setting is written both ways, so a call can hide columns that an earlier call showed.
        /// </summary>
        private void Show_Configration_Settings()
        {
            // With barcodes on, exactly one of the two barcode columns is visible: ClmBarcode when
            // the start-position setting is on, ClmBarcode2 otherwise. With barcodes off, both are
            // hidden.
            if (UI_Settings.UI_PurchaseReturn_AddNew.IsShow_Barcode_Dtview())
            {
                if (UI_Settings.UI_PurchaseReturn_AddNew.IsShow_BarcodeinStarting_Dtview())
                {
                    //Item
                    DTViewList.Columns[ClmBarcode.Index].Visible = true;
                    DTViewTotal.Columns[ClmBarcode.Index].Visible = true;
                    DTViewList.Columns[ClmBarcode2.Index].Visible = false;
                    DTViewTotal.Columns[ClmBarcode2.Index].Visible = false;
                    DTViewPurchaseReturn.Columns[ClmBarcode.Index].Visible = true;
                    DTViewPurchaseReturnTotal.Columns[ClmBarcode.Index].Visible = true;
                    DTViewPurchaseReturn.Columns[ClmBarcode2.Index].Visible = false;
                    DTViewPurchaseReturnTotal.Columns[ClmBarcode2.Index].Visible = false;
                }
                else
                {
                    //Item
                    DTViewList.Columns[ClmBarcode2.Index].Visible = true;
                    DTViewTotal.Columns[ClmBarcode2.Index].Visible = true;
                    DTViewList.Columns[ClmBarcode.Index].Visible = false;
                    DTViewTotal.Columns[ClmBarcode.Index].Visible = false;
                    DTViewPurchaseReturn.Columns[ClmBarcode2.Index].Visible = true;
                    DTViewPurchaseReturnTotal.Columns[ClmBarcode2.Index].Visible = true;
                    DTViewPurchaseReturn.Columns[ClmBarcode.Index].Visible = false;
                    DTViewPurchaseReturnTotal.Columns[ClmBarcode.Index].Visible = false;
                }
            }
            else
            {
                // Item
                DTViewList.Columns[ClmBarcode.Index].Visible = false;
                DTViewList.Columns[ClmBarcode2.Index].Visible = false;
                DTViewTotal.Columns[ClmBarcode.Index].Visible = false;
                DTViewTotal.Columns[ClmBarcode2.Index].Visible = false;
                DTViewPurchaseReturn.Columns[ClmBarcode.Index].Visible = false;
                DTViewPurchaseReturn.Columns[ClmBarcode2.Index].Visible = false;
                DTViewPurchaseReturnTotal.Columns[ClmBarcode.Index].Visible = false;
                DTViewPurchaseReturnTotal.Columns[ClmBarcode2.Index].Visible = false;
            }

            // Stock group column follows its own setting in all four grids.
            if (UI_Settings.UI_PurchaseReturn_AddNew.IsShow_ItemStockGroup_Dtview())
            {
                //Item
                DTViewList.Columns[ClmGroupName.Index].Visible = true;
                DTViewTotal.Columns[ClmGroupName.Index].Visible = true;
                DTViewPurchaseReturn.Columns[ClmGroupName.Index].Visible = true;
                DTViewPurchaseReturnTotal.Columns[ClmGroupName.Index].Visible = true;
            }
            else
            {
                // Item
                DTViewList.Columns[ClmGroupName.Index].Visible = false;
                DTViewTotal.Columns[ClmGroupName.Index].Visible = false;
                DTViewPurchaseReturn.Columns[ClmGroupName.Index].Visible = false;
                DTViewPurchaseReturnTotal.Columns[ClmGroupName.Index].Visible = false;
            }

            // MRP column follows its own setting in all four grids.
            if (UI_Settings.UI_PurchaseReturn_AddNew.IsShow_MrpAmountDtView())
            {
                //Item
                DTViewList.Columns[ClmMrp.Index].Visible = true;
                DTViewTotal.Columns[ClmMrp.Index].Visible = true;
                DTViewPurchaseReturn.Columns[ClmMrp.Index].Visible = true;
                DTViewPurchaseReturnTotal.Columns[ClmMrp.Index].Visible = true;
            }
            else
            {
                //Item
                DTViewList.Columns[ClmMrp.Index].Visible = false;
                DTViewTotal.Columns[ClmMrp.Index].Visible = false;
                DTViewPurchaseReturn.Columns[ClmMrp.Index].Visible = false;
                DTViewPurchaseReturnTotal.Columns[ClmMrp.Index].Visible = false;
            }

            // One setting switches eight columns together in all four grids: batch, both serials,
            // size, colour, both dates and the item-create column.
            if (UI_Settings.UI_PurchaseReturn_AddNew.IsShow_ExtraDetail_Dtview())
            {
                //Item
                DTViewList.Columns[ClmBatchNo.Index].Visible = true;
                DTViewList.Columns[ClmSerial1.Index].Visible = true;
                DTViewList.Columns[ClmSerial2.Index].Visible = true;
                DTViewList.Columns[ClmSize.Index].Visible = true;
                DTViewList.Columns[ClmColor.Index].Visible = true;
                DTViewList.Columns[ClmMfgDate.Index].Visible = true;
                DTViewList.Columns[ClmExpDate.Index].Visible = true;
                DTViewList.Columns[ClmBarcodeGenrateBy.Index].Visible = true;
                DTViewTotal.Columns[ClmBatchNo.Index].Visible = true;
                DTViewTotal.Columns[ClmSerial1.Index].Visible = true;
                DTViewTotal.Columns[ClmSerial2.Index].Visible = true;
                DTViewTotal.Columns[ClmSize.Index].Visible = true;
                DTViewTotal.Columns[ClmColor.Index].Visible = true;
                DTViewTotal.Columns[ClmMfgDate.Index].Visible = true;
                DTViewTotal.Columns[ClmExpDate.Index].Visible = true;
                DTViewTotal.Columns[ClmBarcodeGenrateBy.Index].Visible = true;
                DTViewPurchaseReturn.Columns[ClmBatchNo.Index].Visible = true;
                DTViewPurchaseReturn.Columns[ClmSerial1.Index].Visible = true;
                DTViewPurchaseReturn.Columns[ClmSerial2.Index].Visible = true;
                DTViewPurchaseReturn.Columns[ClmSize.Index].Visible = true;
                DTViewPurchaseReturn.Columns[ClmColor.Index].Visible = true;
                DTViewPurchaseReturn.Columns[ClmMfgDate.Index].Visible = true;
                DTViewPurchaseReturn.Columns[ClmExpDate.Index].Visible = true;
                DTViewPurchaseReturn.Columns[ClmBarcodeGenrateBy.Index].Visible = true;
                DTViewPurchaseReturnTotal.Columns[ClmBatchNo.Index].Visible = true;
                DTViewPurchaseReturnTotal.Columns[ClmSerial1.Index].Visible = true;
                DTViewPurchaseReturnTotal.Columns[ClmSerial2.Index].Visible = true;
                DTViewPurchaseReturnTotal.Columns[ClmSize.Index].Visible = true;
                DTViewPurchaseReturnTotal.Columns[ClmColor.Index].Visible = true;
                DTViewPurchaseReturnTotal.Columns[ClmMfgDate.Index].Visible = true;
                DTViewPurchaseReturnTotal.Columns[ClmExpDate.Index].Visible = true;
                DTViewPurchaseReturnTotal.Columns[ClmBarcodeGenrateBy.Index].Visible = true;
            }
            else
            {
                // Item
                DTViewList.Columns[ClmBatchNo.Index].Visible = false;
                DTViewList.Columns[ClmSerial1.Index].Visible = false;
                DTViewList.Columns[ClmSerial2.Index].Visible = false;
                DTViewList.Columns[ClmSize.Index].Visible = false;
                DTViewList.Columns[ClmColor.Index].Visible = false;
                DTViewList.Columns[ClmMfgDate.Index].Visible = false;
                DTViewList.Columns[ClmExpDate.Index].Visible = false;
                DTViewList.Columns[ClmBarcodeGenrateBy.Index].Visible = false;
                DTViewTotal.Columns[ClmBatchNo.Index].Visible = false;
                DTViewTotal.Columns[ClmSerial1.Index].Visible = false;
                DTViewTotal.Columns[ClmSerial2.Index].Visible = false;
                DTViewTotal.Columns[ClmSize.Index].Visible = false;
                DTViewTotal.Columns[ClmColor.Index].Visible = false;
                DTViewTotal.Columns[ClmMfgDate.Index].Visible = false;
                DTViewTotal.Columns[ClmExpDate.Index].Visible = false;
                DTViewTotal.Columns[ClmBarcodeGenrateBy.Index].Visible = false;
                DTViewPurchaseReturn.Columns[ClmBatchNo.Index].Visible = false;
                DTViewPurchaseReturn.Columns[ClmSerial1.Index].Visible = false;
                DTViewPurchaseReturn.Columns[ClmSerial2.Index].Visible = false;
                DTViewPurchaseReturn.Columns[ClmSize.Index].Visible = false;
                DTViewPurchaseReturn.Columns[ClmColor.Index].Visible = false;
                DTViewPurchaseReturn.Columns[ClmMfgDate.Index].Visible = false;
                DTViewPurchaseReturn.Columns[ClmExpDate.Index].Visible = false;
                DTViewPurchaseReturn.Columns[ClmBarcodeGenrateBy.Index].Visible = false;
                DTViewPurchaseReturnTotal.Columns[ClmBatchNo.Index].Visible = false;
                DTViewPurchaseReturnTotal.Columns[ClmSerial1.Index].Visible = false;
                DTViewPurchaseReturnTotal.Columns[ClmSerial2.Index].Visible = false;
                DTViewPurchaseReturnTotal.Columns[ClmSize.Index].Visible = false;
                DTViewPurchaseReturnTotal.Columns[ClmColor.Index].Visible = false;
                DTViewPurchaseReturnTotal.Columns[ClmMfgDate.Index].Visible = false;
                DTViewPurchaseReturnTotal.Columns[ClmExpDate.Index].Visible = false;
                DTViewPurchaseReturnTotal.Columns[ClmBarcodeGenrateBy.Index].Visible = false;
            }

            // Returns both totals grids to their leftmost scroll position after columns change, so
            // they do not stay at an old offset.
            DTViewTotal.HorizontalScrollingOffset = 0;
            DTViewPurchaseReturnTotal.HorizontalScrollingOffset = 0;
        }

        /// <summary>
        /// The configuration form opens as a dialog. Column visibility is only reapplied if
        /// IsConfigrationChanged is true once the dialog returns.
        /// </summary>
        private void OpenConfigrationform()
        {
            OpenForms_inTabControl.ShowDialog_Configration(new PurchaseReturn_formConfigration());
            if (IsConfigrationChanged)
            {
                // The flag is cleared before reapplying, so a later visit to the dialog that
                // changes nothing does not trigger the work again.
                IsConfigrationChanged = false;
                Show_Configration_Settings();
            }
        }
    }
}
