/*
 * Saves, updates and deletes a purchase voucher from the form, then offers to print it as a
 * Crystal report. Each action checks the form mode and the user's permission, then validates the
 * data, asks for confirmation, and runs the database work on a thread-pool task. While that task
 * runs, the action buttons are disabled and the form's CancelButton is swapped for a dummy button;
 * both are put back in a finally block. Update and delete first reload UpdateDetailList from the
 * database and use it for barcode changes. PrintReport turns the stored lines into report rows,
 * and LoadCrystelReport1 loads them into a DataTable and shows a preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.AllBasicsTablesData;

using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.BasicUtility;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    public partial class PurchaseVoucherAddNew_form : MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        /// <summary>
        /// The steps run in this order: new-record mode, save permission, form validation, the
        /// service data check, and then the confirmation dialog, so the user is asked only after
        /// the data has passed every check. Because the method is async void, the outer catch is
        /// the only place its errors surface.
        /// </summary>
        private async void InsertFunction()
        {
            try
            {
                // Returns silently when the form is editing an existing voucher, so a stray save
                // click in edit mode does nothing.
                if (!this.IsNewRecord)
                    return;
                //-------Set Permission-------
                if (!LogginInformation.PurchaseVoucher_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }
                if (!this.IsFormValid())
                    return;
                // The form is read only after IsFormValid passes, and the same objects checked by
                // IsDataOkforAdd are the ones later inserted.
                PurchaseVocMain_D _Getdata = this.GetMainData();
                List<PurchaseVocDetail_D> _Getdatalist = this.GetDetailList();
                if (!PurchaseVocMain_Service.IsDataOkforAdd(_Getdata, _Getdatalist, true))
                    return;
                if (UsersUISettings_BAL.Message_SaveConfirmation() == System.Windows.Forms.DialogResult.No)
                    return;

                // The current cancel button is kept so it can be restored. A new unattached Button
                // with DialogResult None replaces it, so Escape, which clicks the form's
                // CancelButton, does nothing while the save runs.
                IButtonControl cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new System.Windows.Forms.Button() { DialogResult = System.Windows.Forms.DialogResult.None };
                // The await below hands control back to the UI thread, which keeps handling
                // clicks, so these buttons are disabled to stop a second save from starting.
                this.BtnSave.Enabled = false;
                this.BtnResetForm.Enabled = false;

                // Set inside the task lambda and read after the await, which makes the pool
                // thread's write visible here.
                Boolean Isinsert = false;
                try
                {
                await System.Threading.Tasks.Task.Run(() =>
                {
                    // The activity entry is written before the insert, so it is recorded even when
                    // the insert returns false.
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.PurchaseVocMain_D.GetHashCode(),
                        UsersCompanyFormsActivity_EnumValues.Save);

                    Isinsert = PurchaseVocMain_Service.Insert(_Getdata, _Getdatalist);
                    //------Barcode Insert  if neeed------------
                    // In barcode ID order, so each new barcode row takes the ID its line carries
                    // (the grid lists the lines newest first).
                    foreach (PurchaseVocDetail_D data in _Getdatalist.OrderBy(x => x.BarcodeMainNumber_ID))
                    {
                        // Lines with a UserBarcodeNumber of zero or less get no barcode row.
                        if (data.UserBarcodeNumber > 0)
                            BarcodeService.Insert(BarcodeComeFrom.PurchaseVoucher, data.UserBarcodeNumber);
                    }
                });
                //------------------------
                }
                finally
                {
                    this.BtnSave.Enabled = true;
                    this.BtnResetForm.Enabled = true;
                    // This is restored in the finally, so also when the task throws. In that case
                    // the buttons are also enabled again.
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.None;
                }

                // Runs after the finally whether or not the insert succeeded, but not when the
                // task threw, because the exception jumps to the outer catch.
                this.GetVoucherNo();//Get New voucher no
                //--------Print Report---------
                if (Isinsert)
                {
                    // Stays true unless the user chooses to print. When the print preview is
                    // shown, the save notification is skipped.
                    Boolean IsAllReadydone = true;

                    // The conditions are checked left to right and stop at the first false one.
                    // With no print permit, the setting is never read, and the confirmation dialog
                    // appears only when both the permit and the setting are true.
                    if (LogginInformation.PurchaseVoucher_Permit.PrintPermit &&
                    UI_Settings.UI_DashbordMainForm.IsPurchaseVoucher_AskforPrint() &&
                    UsersUISettings_BAL.Message_PrintConfirmation() == System.Windows.Forms.DialogResult.Yes)
                    {
                        IsAllReadydone = false;
                        // The lines are read back from the database by voucher number rather than
                        // from _Getdatalist, so the report shows what was stored.
                        List<PurchaseVocDetail_D> list = PurchaseVocDetail_Service.GetaDataWithVocherNo(_Getdata.VoucherNo);
                        PrintReport(_Getdata, list);
                    }

                    if (IsAllReadydone)
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                    }
                    // Only a successful insert clears the form. On failure, the entered data stays
                    // for correction.
                    this.ResetForm();//--------Reset Form------
                }
            }
            catch (Exception ex)
            {
                // Exceptions from inside the task are rethrown by the await and shown here.
                // Nothing propagates further, because the method is async void.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }//End of Insert_func---
        //--------Update code---
        private async void UpdateFunction()
        {
            // Follows the same pattern as InsertFunction. It adds a record-level permission check
            // on a pool thread and rewrites barcode rows before updating the voucher, then closes
            // the form instead of resetting it.
            try
            {
                // Needs edit mode, a stored main record with a positive ID, and at least one
                // loaded detail line.
                if (!this.IsUpdateRecord || this.UpdateMainRecord.ID <= 0 || this.UpdateDetailList.Count == 0)
                    return;
                //-------Set Permission-------
                if (!LogginInformation.PurchaseVoucher_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }

                Boolean IsPermit = true;
                // The record-level check runs off the UI thread. Its refusal uses the separate
                // ...OLD message, which keeps it apart from the user-permission message above.
                await System.Threading.Tasks.Task.Run(() =>
                {
                    if (!PurchaseVocMain_Service.ISUpdatePermition(this.UpdateMainRecord))
                        IsPermit = false;
                });
                if (!IsPermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }

                if (!this.IsFormValid())
                    return;
                PurchaseVocMain_D _Getdata = this.GetMainData();
                List<PurchaseVocDetail_D> _Getdatalist = this.GetDetailList();
                // Passes the stored ID so the service can compare the edited data against the
                // existing voucher.
                if (!PurchaseVocMain_Service.IsDataOkforUpdate(this.UpdateMainRecord.ID, _Getdata, _Getdatalist))
                    return;
                if (UsersUISettings_BAL.Message_UpdateConfirmation() == System.Windows.Forms.DialogResult.No)
                    return;

                IButtonControl cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new System.Windows.Forms.Button() { DialogResult = System.Windows.Forms.DialogResult.None };
                this.BtnUpdate.Enabled = false;
                this.BtnDelete.Enabled = false;

                Boolean Isupdate = false;

                try
                {
                await System.Threading.Tasks.Task.Run(() =>
                {
                    //--------Clear _Editvouchperentrylist data--
                    List<PurchaseVocDetail_D> detaillist = PurchaseVocDetail_Service.GetaDataWithVocherNo(_Getdata.VoucherNo);
                    // Replaces UpdateDetailList with the stored lines for the form's voucher
                    // number, keeping only lines with a positive ItemID. If the database returns
                    // no lines, the list loaded earlier is kept.
                    if (detaillist.Count > 0)
                    {
                        List<PurchaseVocDetail_D> sortedlist = UtilityMethods_BAL.GetSortedList_ByIntegerValue<PurchaseVocDetail_D>(detaillist, BusinessLogic_Library.Utility.SortOrder.Descending)
                            .Where(x => x.ItemID > 0).ToList();
                        this.UpdateDetailList.Clear();
                        this.UpdateDetailList.AddRange(sortedlist);
                    }
                    //----------------------

                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.PurchaseVocMain_D.GetHashCode(),
                        UsersCompanyFormsActivity_EnumValues.Update);

                    //------Barcode Table Update if needed----
                    int maxoldid = this.UpdateDetailList.Where(x => x.BarcodeMainNumber_ID > 0).Select(x => x.BarcodeMainNumber_ID).DefaultIfEmpty(0).Max();
                    // maxoldid is the largest barcode ID among the stored lines, or 0 when none
                    // has one. For example, with stored IDs 4, 7 and 0, maxoldid is 7, so a form
                    // line with ID 5 is updated and one with ID 9 is inserted.
                    List<PurchaseVocDetail_D> update_list = _Getdatalist.Where(x => x.BarcodeMainNumber_ID > 0 && x.BarcodeMainNumber_ID <= maxoldid).ToList();
                    // A form line with barcode ID 0 or less lands in neither list, because both
                    // filters need a positive ID (or one above maxoldid, which is at least 0).
                    List<PurchaseVocDetail_D> insert_list = _Getdatalist.Where(x => x.BarcodeMainNumber_ID > maxoldid).ToList();
                    //-----------------------
                    //-----Remove barcodenumeber If needed---
                    foreach (PurchaseVocDetail_D data in this.UpdateDetailList)
                        BarcodeService.Update(data.BarcodeMainNumber_ID, (Int64)BarcodeService.DeletedUserBaecodeNumber);
                    //------------------
                    //----------Update or Insert Barcode------
                    foreach (PurchaseVocDetail_D data in update_list)
                        BarcodeService.Update(data.BarcodeMainNumber_ID, data.UserBarcodeNumber);
                    // The order matters. Every stored line's barcode is first set to the deleted
                    // marker, then lines still on the form get their current number back, and only
                    // then are new rows inserted. A stored line removed from the form therefore
                    // keeps the marker. The voucher itself is updated last, in the same task.
                    foreach (PurchaseVocDetail_D data in insert_list.OrderBy(x => x.BarcodeMainNumber_ID))
                        BarcodeService.Insert(BarcodeComeFrom.PurchaseVoucher, data.UserBarcodeNumber);
                    //-----------------
                    Isupdate = PurchaseVocMain_Service.Update(this.UpdateMainRecord.ID, _Getdata, _Getdatalist);
                });
                }
                finally
                {
                    // The restore runs whether the task finished or threw.
                    this.BtnUpdate.Enabled = true;
                    this.BtnDelete.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.None;
                }
                //--------Print Report---------
                if (Isupdate)
                {
                    Boolean IsAllReadydone = true;

                    if (LogginInformation.PurchaseVoucher_Permit.PrintPermit &&
                    UI_Settings.UI_DashbordMainForm.IsPurchaseVoucher_AskforPrint() &&
                    UsersUISettings_BAL.Message_PrintConfirmation() == System.Windows.Forms.DialogResult.Yes)
                    {
                        IsAllReadydone = false;
                        List<PurchaseVocDetail_D> list = PurchaseVocDetail_Service.GetaDataWithVocherNo(_Getdata.VoucherNo);
                        PrintReport(_Getdata, list);
                    }
                    if (IsAllReadydone)
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    }
                    // A successful update ends the edit session by closing the form.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Catches errors from the checks and from the awaited task.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }//End of Update Function--
        //-------Delete Code--------
        private async void DeleteFunction()
        {
            try
            {
                // Uses the same edit-mode guard as UpdateFunction.
                if (!this.IsUpdateRecord || this.UpdateMainRecord.ID <= 0 || this.UpdateDetailList.Count == 0)
                    return;
                //-------Set Permission-------
                if (!LogginInformation.PurchaseVoucher_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }

                //----------Check Data is already there or not--------
                PurchaseVocMain_D MainData = new PurchaseVocMain_D();

                // On a pool thread, this reloads the stored detail lines using the loaded record's
                // voucher number, not the form's. It also finds the main record by ID in the
                // cached LogginInformation.PurchaseVoucher_MainList. Find may return null.
                await System.Threading.Tasks.Task.Run(() =>
                {
                    //--------Clear _Editvouchperentrylist data--
                    List<PurchaseVocDetail_D> detaillist = PurchaseVocDetail_Service.GetaDataWithVocherNo(this.UpdateMainRecord.VoucherNo);
                    if (detaillist.Count > 0)
                    {
                        List<PurchaseVocDetail_D> sortedlist = UtilityMethods_BAL.GetSortedList_ByIntegerValue<PurchaseVocDetail_D>(detaillist, BusinessLogic_Library.Utility.SortOrder.Descending)
                            .Where(x => x.ItemID > 0).ToList();
                        this.UpdateDetailList.Clear();
                        this.UpdateDetailList.AddRange(sortedlist);
                    }
                    //----------------------
                    //--------Check data is already there or not----
                    MainData = LogginInformation.PurchaseVoucher_MainList
                    .Find(x => x.ID == this.UpdateMainRecord.ID);
                });

                // Stops silently when the record is missing from the cache or its voucher number
                // no longer matches the loaded one.
                if (MainData == null || MainData.ID <= 0 || MainData.VoucherNo != this.UpdateMainRecord.VoucherNo)
                    return;

                //-----------------
                if (!PurchaseVocMain_Service.ISDeletePermition(this.UpdateMainRecord))
                {
                    // Shown when the record-level delete check refuses. Unlike the update check,
                    // this one runs on the UI thread.
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }
                //----------------
                //----------Check Any Other Table Used it or not------
                Int32 IntUsedRowCount = CheckRowisUsed_Service.UsedRowCounts(MainData.TableID, MainData.ID);
                //--
                if (IntUsedRowCount > 0)
                {
                    // Any positive count of rows in other tables that use this record blocks the
                    // delete, and the count is shown to the user.
                    UsersUISettings_BAL.Message_NotDelete(IntUsedRowCount);
                    return;
                }

                // The data check and the confirmation come only after the permission and usage
                // checks have passed.
                if (!PurchaseVocMain_Service.IsDataOkforDelete(this.UpdateMainRecord))
                    return;
                if (UsersUISettings_BAL.Message_DeleteConfirmation() == System.Windows.Forms.DialogResult.No)
                    return;

                IButtonControl cancelbuttoncurrent = this.CancelButton;
                this.CancelButton = new System.Windows.Forms.Button() { DialogResult = System.Windows.Forms.DialogResult.None };
                this.BtnUpdate.Enabled = false;
                this.BtnDelete.Enabled = false;

                Boolean Isdelete = false;

                try
                {
                await System.Threading.Tasks.Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.PurchaseVocMain_D.GetHashCode(),
                        UsersCompanyFormsActivity_EnumValues.Delete);

                    // Barcode rows are removed only after Delete returns true, one for each
                    // reloaded line with a positive barcode ID.
                    Isdelete = PurchaseVocMain_Service.Delete(this.UpdateMainRecord);
                    if (Isdelete)
                    {
                        //------Barcode delete
                        foreach (PurchaseVocDetail_D data in this.UpdateDetailList)
                        {
                            if (data.BarcodeMainNumber_ID > 0)
                                BarcodeService.Delete(data.BarcodeMainNumber_ID);
                        }
                        //-----------------
                    }
                });
                }
                finally
                {
                    this.BtnUpdate.Enabled = true;
                    this.BtnDelete.Enabled = true;
                    this.CancelButton = cancelbuttoncurrent;
                    this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.None;
                }

                // On success the form closes. If Delete returns false, the form stays open with
                // the buttons enabled again.
                if (Isdelete)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        //----------------Print Report--
        private void PrintReport(PurchaseVocMain_D Maindata, List<PurchaseVocDetail_D> list)
        {
            // When reporting is not installed, the method does nothing and shows no message.
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.PurchaseVoc_report_D> datalist = new List<MyFormsScreen.Reporting.ReportBasicClasses.PurchaseVoc_report_D>();
                // The party comes from the cached ledger list. A missing party falls back to an
                // empty Ledger_D, so the property reads below have an object to read from.
                Ledger_D PartyLedger = LogginInformation.LedgerList.Find(p => p.ID == Maindata.PartyLedgerID);
                if (PartyLedger == null)
                    PartyLedger = new Ledger_D();
                //-----
                string totalqty = list.Sum(x => x.Quantity).ToString();
                // Totals are summed over every line, including lines skipped below for ItemAmount
                // of zero or less. For example, quantities 2, 3 and 1, where the last line has
                // ItemAmount 0, print two rows but show a total of 6.
                string totalamt = UtilityMethods_BAL.SetValue_WithDecimal_2(list.Sum(x => x.ItemNetAmount_Credit));
                string billdiscountamt = UtilityMethods_BAL.SetValue_WithDecimal_2(Maindata.BillDiscountAmount);
                string lastbalanceamt = UtilityMethods_BAL.SetValue_WithDecimal_2(Maindata.CrAmountParty);
                // The words and the last balance both come from CrAmountParty, so they describe
                // the same figure.
                string TotalAmtinWords = UtilityMethods_BAL.ConvertAmountToWords(Maindata.CrAmountParty);


                // Counts only the rows that are printed, so skipped lines leave no gap in SrNo.
                Int32 i = 1;
                foreach (PurchaseVocDetail_D data in list)
                {
                    // Only lines with a positive ItemAmount become report rows.
                    if (data.ItemAmount > 0)
                    {
                        DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.PurchaseVoc_report_D row = new MyFormsScreen.Reporting.ReportBasicClasses.PurchaseVoc_report_D()
                        {
                            VoucherNo = data.VoucherNo.ToString(),
                            VoucherDate = data.VoucherDate.ToString("d"),
                            PartyLedger = PartyLedger.LedgerName,
                            PartyPhone = PartyLedger.PhoneNo,
                            PartyAddress = PartyLedger.Address,
                            PurchaseLedger = Maindata.PurchaseLedgerName,
                            NarrationMainParty = Maindata.Narration,

                            SrNo = i.ToString(),
                            StockGroup = data.GroupName_Item,
                            StockItem = data.ItemName,
                            Quantity = data.Quantity.ToString(),
                            Rate = data.Rate.ToString(),
                            PerUnitName = data.UnitNameItem,
                            Amount = UtilityMethods_BAL.SetValue_WithDecimal_2(data.ItemNetAmount_Credit),
                            NarrationItem = data.NarrationItem,

                            TotalQuantity = totalqty,
                            TotalAmount = totalamt,
                            BillDiscountAmount = billdiscountamt,
                            LastBalanceAmount = lastbalanceamt,
                            TotalAmountInWords = TotalAmtinWords
                        };
                        datalist.Add(row);
                        i++;
                    }
                }
                //-- 
                this.LoadCrystelReport1(datalist);
            }
        }
        /// <summary>
        /// Fills three header and footer text objects by section and object name, builds a
        /// string-column DataTable from the rows, and opens it in a modal preview. A section or
        /// object name that is not in the report makes the lookup throw, and the catch below
        /// reports it.
        /// </summary>
        private void LoadCrystelReport1(List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.PurchaseVoc_report_D> datalist)
        {
            try
            {
                // The wait cursor is set here and not reset in this method.
                Cursor.Current = Cursors.WaitCursor;
                //Setting UP Reports
                DorreLix.MyFormsScreen.Vouchers.Purchase.Reports.PurchaseVoc_CrystalReport1 _Report = new MyFormsScreen.Vouchers.Purchase.Reports.PurchaseVoc_CrystalReport1();
                //Header  Setting
                ((CrystalDecisions.CrystalReports.Engine.TextObject)_Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                //Footer  in Section5
                ((CrystalDecisions.CrystalReports.Engine.TextObject)_Report.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text
                    = LogginInformation.Valnevex_Name_forReporting;
                ((CrystalDecisions.CrystalReports.Engine.TextObject)_Report.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text
                    = UI_Settings.UI_PurchaseVoc_AddNew.VoucherNameReport();
                //--------Load Datatbale data-----
                System.Data.DataTable dt = new System.Data.DataTable();
                // Columns are named after PurchaseVoc_report_D's properties. With no type given,
                // each DataColumn holds strings, which matches the string fields set in
                // PrintReport.
                PurchaseVoc_report_D tempreport = new PurchaseVoc_report_D();
                System.Reflection.PropertyInfo[] MyPropertyInfo = tempreport.GetType().GetProperties();
                foreach (System.Reflection.PropertyInfo prop in MyPropertyInfo)
                {
                    dt.Columns.Add(prop.Name);
                }
                foreach (PurchaseVoc_report_D data in datalist)
                {
                    // Values are passed by position, so they must follow the same order as the
                    // columns made from the properties above. A property added to
                    // PurchaseVoc_report_D needs a matching value here.
                    dt.Rows.Add(data.VoucherNo, data.VoucherDate, data.PartyLedger, data.PartyPhone, data.PartyAddress,
                         data.PurchaseLedger, data.NarrationMainParty,
                         data.SrNo, data.StockGroup, data.StockItem, data.Quantity, data.Rate,
                         data.PerUnitName, data.Amount, data.NarrationItem,
                         data.TotalQuantity, data.TotalAmount, data.BillDiscountAmount, data.LastBalanceAmount,
                         data.TotalAmountInWords);
                }
                _Report.SetDataSource(dt); ;

                // The nested initializer sets ReportSource on the preview form's existing viewer,
                // so the report is attached before the form is shown.
                Form form = new MyFormsScreen.Basic_Foundation_Forms.ReportPrintPreview_form()
                {
                    crystalReportViewer1 = { ReportSource = _Report }
                };
                // The preview opens as a dialog using this form's colours.
                OpenForms_inTabControl.ShowDialog_Report(form, this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                // Report errors are shown to the user and are not passed back to PrintReport's
                // caller.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        //End of Print Report
    }
}
