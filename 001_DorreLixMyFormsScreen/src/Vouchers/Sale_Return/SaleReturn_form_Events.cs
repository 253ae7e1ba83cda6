/*
 * Handles deleting, printing and column setup for a sale return voucher form, along with its
 * keyboard shortcuts and small control events. A delete runs through several guards and a
 * confirmation, then the service call runs on a worker task while the buttons are disabled, and
 * the form closes when the delete succeeds. A print builds one report row per item with an amount,
 * copies the rows into a DataTable and shows them in a Crystal Reports preview. Column visibility
 * is read from the saved settings and applied to four grids. It is applied again after the
 * configuration dialog closes if IsConfigrationChanged was set. ProcessCmdKey maps shortcuts to
 * button clicks, and it only does so while the target button is visible and enabled.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.Sale_Return.Reports;
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return
{
    public partial class SaleReturn_form
    {
        #region DeleteFunction

        /// <summary>
        /// Declared async void so the button handler can await the background delete without
        /// blocking the UI thread. The outer catch reports exceptions from the guards, the service
        /// calls and the awaited task alike. Callers get no result back; success is seen only
        /// through the notification and the form closing.
        /// </summary>
        private async void  Deletefunction()
        {
            // Assigned inside the Task.Run lambda and read after the await, so it reflects the
            // service result only once the task has finished.
            bool Isdelete = false;
            try
            {
                // Forces the default cursor before any message box can appear.
                Cursor.Current = System.Windows.Forms.Cursors.Default;

                // Delete applies only to a loaded record: update mode, a positive ID and at least
                // one detail row. With the default empty UpdateMainRecord and UpdateDataList, the
                // method returns without showing any message.
                if (!IsUpdateRecord 
                    || UpdateMainRecord.ID <= 0 
                    || UpdateDataList.Count == 0
                    ) return;

                /* Check Permition  */
                if (!LogginInformation.SaleReturn_Permit.DeletePermit)
                {
                    // The user-level delete permission is checked first. A denied user sees a
                    // message and nothing else is queried.
                    UsersUISettings_BAL.MessageDelete_PermissionDenied(); return;
                }

                /* Check Is Delete to  */
                if (!SaleReturnMain_Service.ISDeletePermition(UpdateMainRecord))
                {
                    // A second, record-level check asks the service whether this particular record
                    // may be deleted. It has its own denial message.
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD(); return;
                }

                /* Data is Deletable or ot    */
                if (!SaleReturnMain_Service.IsDataOkforDelete(UpdateMainRecord)) return;

                // Counts rows elsewhere that use this record, looked up by table ID and record ID.
                // Any count above zero blocks the delete, and the count is shown to the user.
                int TotalRowused = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (TotalRowused > 0)
                {
                    // The message receives the count. For example, 3 using rows produce a
                    // not-deletable message carrying 3.
                    UsersUISettings_BAL.Message_NotDelete(TotalRowused); return;
                }

                /* Delete Confirmation */
                if (UsersUISettings_BAL.Message_DeleteConfirmation(icon: MessageBoxIcon.Warning) == DialogResult.No) return;

                // to resolve Enter key
                IButtonControl cancelbuttoncurrent = CancelButton;
                // The temporary button has DialogResult.None, so Enter or Escape handling during
                // the delete cannot set a dialog result on the form.
                CancelButton = new Button() { DialogResult = DialogResult.None };

                /* Delete Click Function  */
                {
                    // Disabling both buttons also blocks the Ctrl+S and Ctrl+D shortcuts while the
                    // task runs, because ProcessCmdKey only clicks enabled buttons. A second
                    // delete or update cannot start in the meantime.
                    BtnUpdate.Enabled = false; BtnDelete.Enabled = false;

                    // Reset again so that a leftover true value cannot close the form if the task
                    // throws.
                    Isdelete = false;
                    try
                    {
                    // The activity log entry and the delete both run on a thread-pool thread.
                    // Neither of them may touch controls.
                    await System.Threading.Tasks.Task.Run(() =>
                    {
                        // The activity is logged before the delete is attempted, so a delete that
                        // returns false is still recorded as a delete activity.
                        UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.SaleReturnMain.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Delete);
                        { Isdelete = SaleReturnMain_Service.Delete(UpdateMainRecord); } // delete
                    });
                    }
                    finally
                    {
                        // Runs after the task completes, on the UI thread, whether the delete
                        // succeeded, failed or threw.
                        BtnUpdate.Enabled = true; BtnDelete.Enabled = true;
                        // This restores the saved cancel button, also when the delete throws and
                        // the method leaves through the catch. The assignment also dereferences
                        // the restored value, so it relies on the form having had a CancelButton
                        // before the delete.
                        CancelButton = cancelbuttoncurrent; CancelButton.DialogResult = DialogResult.None;
                    }
                }

                // The form shows the delete notification and closes only on a true result. On
                // false it stays open with no further message from this method.
                if (Isdelete)
                {
                    UI_UtilityMethods_Erp.ShowNotification(BasicUtility.NotifiValueEnum.Delete);
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                // Catches guard and service failures, including an exception rethrown from the
                // awaited task, and shows them instead of letting the async void method crash the
                // process.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion
        #region  Printfunction

        /// <summary>
        /// Turns the voucher header and its detail lines into flat report rows, then passes them to
        /// LoadCrystelReport1. If reporting is not installed, nothing happens and no message is
        /// shown here.
        /// </summary>
        private void PrintReport(SaleReturnMain_D Maindata, List<SaleReturnDetail_D> list)
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                List<SaleReturn_report_D> datalist = new List<SaleReturn_report_D>();


                // The party is looked up in the cached ledger list by PartyLedgerID. A missing
                // ledger is replaced by an empty Ledger_D, so the name, phone and address reads
                // below do not throw on null.
                Ledger_D PartyLedger = LogginInformation.LedgerList.Find(x => x.ID == Maindata.PartyLedgerID);
                if (PartyLedger == null) { PartyLedger = new Ledger_D(); }



                // The totals are computed once over the whole list, including rows that the loop
                // later skips for ItemAmount <= 0. The same total strings are then copied onto
                // every report row.
                string TotalQuantity = list.Sum(x => x.Quantity).ToString();
                string TotalAmount = list.Sum(x => x.NetAmount_Return).SetValue_WithDecimal_2();
                string BillDiscountAmount = Maindata.BillDiscount.SetValue_WithDecimal_2();
                string LastBalanceAmount = Maindata.ReturnAmountFinal.SetValue_WithDecimal_2();
                // The amount in words is built from ReturnAmountFinal, the same value printed as
                // LastBalanceAmount, not from the summed line amounts.
                string TotalAmountInWords = UtilityMethods_BAL.ConvertAmountToWords(Maindata.ReturnAmountFinal);

                // The serial number counts printed rows only. For amounts 50, 0 and 30, the rows
                // get SrNo 1 and 2, with no gap for the skipped line.
                int SrNo = 1;
                foreach (SaleReturnDetail_D ItemDetails in list)
                {
                    // Lines with a zero or negative ItemAmount are left out of the printed detail,
                    // but they still count in the totals above.
                    if (ItemDetails.ItemAmount <= 0) continue;


                    // Each row repeats the header fields alongside the item fields. The report
                    // then groups or prints the header from any row.
                    SaleReturn_report_D ReportRow = new SaleReturn_report_D()
                    {
                        // Main Record
                        VoucherNo = ItemDetails.VoucherNo.ToString(),
                        VoucherDate = ItemDetails.VoucherDate.ToString(UsersUISettings_BAL.ShortFormat),
                        PartyLedger = PartyLedger.LedgerName,
                        PartyPhone = PartyLedger.PhoneNo,
                        PartyAddress = PartyLedger.Address,
                        SalesLedger = Maindata.SalesLedgerName,
                        NarrationMainParty = Maindata.Narration,

                        // Item Detail Record
                        SrNo = SrNo.ToString(),
                        StockGroup = ItemDetails.GroupNameItem,
                        StockItem = ItemDetails.ItemName,
                        Quantity = ItemDetails.Quantity.ToString(),
                        Rate = ItemDetails.SaleRate.ToString(),
                        PerUnitName = ItemDetails.UnitNameItem,
                        Amount = ItemDetails.NetAmount_Return.SetValue_WithDecimal_2(),
                        NarrationItem = ItemDetails.Narration,

                        // other
                        TotalQuantity = TotalQuantity,
                        TotalAmount = TotalAmount,
                        BillDiscountAmount = BillDiscountAmount,
                        LastBalanceAmount = LastBalanceAmount,
                        TotalAmountInWords = TotalAmountInWords,
                    };


                    datalist.Add(ReportRow);
                    SrNo++;
                }

                // Called even when every line was skipped, in which case the report gets a table
                // with columns but no rows.
                LoadCrystelReport1(datalist);
            }
        }

        /// <summary>
        /// Fills three named text objects in the report layout, builds a DataTable from the row
        /// list and opens the preview dialog. The section and object names must match the report
        /// design; a missing name or a non-TextObject makes the cast yield null, and the Text
        /// assignment then throws into the catch.
        /// </summary>
        private void LoadCrystelReport1(List<SaleReturn_report_D> datalist)
        {
            try
            {
                // The wait cursor stays on while the report is built and the modal preview is
                // shown.
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                SaleReturn_CrystalReport1 report = new SaleReturn_CrystalReport1();


                // Companay Section
                {
                    (report.ReportDefinition.Sections["Section1"]
                        .ReportObjects["TxtCompanayName_Crystel"] as TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                }

                // Footer Section
                {
                    (report.ReportDefinition.Sections["Section5"]
                        .ReportObjects["TxtValnevexDeveloperName_Crystel"] as TextObject).Text
                        = LogginInformation.Valnevex_Name_forReporting;
                }

                // Voucher Name
                {
                    (report.ReportDefinition.Sections["Section2"]
                        .ReportObjects["TxtVoucherName_Crystel"] as TextObject).Text =
                        UI_Settings.UI_SaleReturn_AddNew.VoucherNameReport();
                }


                /* Loading Table */
                {
                    // Every column is created untyped, so all values go in as the strings prepared
                    // in PrintReport.
                    DataTable DT = new DataTable();

                    // Add Columns
                    {
                        SaleReturn_report_D Check = new SaleReturn_report_D();

                        // Column names come from the property names of SaleReturn_report_D, so the
                        // report fields bind by those names.
                        PropertyInfo[] properties = Check.GetType().GetProperties();
                        foreach (PropertyInfo info in properties)
                        {
                            DT.Columns.Add(info.Name); // Add Columns
                        }
                    }

                    //Add Rows
                    {
                        foreach (SaleReturn_report_D item in datalist)
                        {
                            // Values are added by position, 20 in all, and must line up with the
                            // column order produced above. A property added to or reordered in
                            // SaleReturn_report_D needs the same change in this argument list.
                            DT.Rows.Add(
                                item.VoucherNo,
                                item.VoucherDate,
                                item.PartyLedger,
                                item.PartyPhone,
                                item.PartyAddress,
                                item.SalesLedger,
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
                    }

                    // The preview is shown modally through the shared helper and takes this form's
                    // colors. The method returns when the preview closes.
                    report.SetDataSource(DT);
                    BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form
                    {
                        crystalReportViewer1 = { ReportSource = report }
                    }, BackColor, ForeColor);
                }





            }
            catch (System.Exception ex)
            {
                // Errors from the report engine, the name lookups or the preview are shown instead
                // of thrown.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        #endregion

        #region Show Configration

        /// <summary>
        /// Applies the saved column settings to four grids: DTViewList and DTViewSaleReturn, plus
        /// their totals grids DTViewTotal and DTViewSaleReturnTotal. Each column's Index is reused
        /// across all four grids, so the grids must share one column layout. Otherwise the settings
        /// would hide or show the wrong columns.
        /// </summary>
        private void Show_Configration_Settings()
        {
            #region Clm Barcode Visible
            // Barcode has two possible positions, ClmBarcode and ClmBarcode2. When barcode is
            // shown, exactly one of the two is visible in every grid, chosen by the
            // show-in-starting setting. When barcode is off, both are hidden.
            if (UI_Settings.UI_SaleReturn_AddNew.IsShow_Barcode_Dtview())
            {
                if (UI_Settings.UI_SaleReturn_AddNew.IsShow_BarcodeinStarting_Dtview())
                {
                    DTViewList.Columns[ClmBarcode.Index].Visible = true;
                    DTViewTotal.Columns[ClmBarcode.Index].Visible = true;
                    DTViewList.Columns[ClmBarcode2.Index].Visible = false;
                    DTViewTotal.Columns[ClmBarcode2.Index].Visible = false;


                    DTViewSaleReturn.Columns[ClmBarcode.Index].Visible = true;
                    DTViewSaleReturnTotal.Columns[ClmBarcode.Index].Visible = true;
                    DTViewSaleReturn.Columns[ClmBarcode2.Index].Visible = false;
                    DTViewSaleReturnTotal.Columns[ClmBarcode2.Index].Visible = false;
                }
                else
                {
                    DTViewList.Columns[ClmBarcode2.Index].Visible = true;
                    DTViewTotal.Columns[ClmBarcode2.Index].Visible = true;
                    DTViewList.Columns[ClmBarcode.Index].Visible = false;
                    DTViewTotal.Columns[ClmBarcode.Index].Visible = false;


                    DTViewSaleReturn.Columns[ClmBarcode2.Index].Visible = true;
                    DTViewSaleReturnTotal.Columns[ClmBarcode2.Index].Visible = true;
                    DTViewSaleReturn.Columns[ClmBarcode.Index].Visible = false;
                    DTViewSaleReturnTotal.Columns[ClmBarcode.Index].Visible = false;
                }




            }
            else
            {
                DTViewList.Columns[ClmBarcode.Index].Visible = false;
                DTViewList.Columns[ClmBarcode2.Index].Visible = false;
                DTViewTotal.Columns[ClmBarcode.Index].Visible = false;
                DTViewTotal.Columns[ClmBarcode2.Index].Visible = false;


                DTViewSaleReturn.Columns[ClmBarcode.Index].Visible = false;
                DTViewSaleReturn.Columns[ClmBarcode2.Index].Visible = false;
                DTViewSaleReturnTotal.Columns[ClmBarcode.Index].Visible = false;
                DTViewSaleReturnTotal.Columns[ClmBarcode2.Index].Visible = false;
            }
            #endregion

            #region Clm Group Name
            // Group name visibility follows a single setting, applied identically to all four
            // grids.
            if (UI_Settings.UI_SaleReturn_AddNew.IsShow_ItemStockGroup_Dtview())
            {
                DTViewList.Columns[ClmGroupName.Index].Visible = true;
                DTViewTotal.Columns[ClmGroupName.Index].Visible = true;


                DTViewSaleReturn.Columns[ClmGroupName.Index].Visible = true;
                DTViewSaleReturnTotal.Columns[ClmGroupName.Index].Visible = true;
            }
            else
            {
                DTViewList.Columns[ClmGroupName.Index].Visible = false;
                DTViewTotal.Columns[ClmGroupName.Index].Visible = false;


                DTViewSaleReturn.Columns[ClmGroupName.Index].Visible = false;
                DTViewSaleReturnTotal.Columns[ClmGroupName.Index].Visible = false;
            }
            #endregion

            #region Clm MrpAmount Name
            // The MRP column follows its own setting, applied across all four grids in the same
            // way.
            if (UI_Settings.UI_SaleReturn_AddNew.IsShow_MrpAmountDtView())
            {
                DTViewList.Columns[ClmMrp.Index].Visible = true;
                DTViewTotal.Columns[ClmMrp.Index].Visible = true;


                DTViewSaleReturn.Columns[ClmMrp.Index].Visible = true;
                DTViewSaleReturnTotal.Columns[ClmMrp.Index].Visible = true;
            }
            else
            {
                DTViewList.Columns[ClmMrp.Index].Visible = false;
                DTViewTotal.Columns[ClmMrp.Index].Visible = false;


                DTViewSaleReturn.Columns[ClmMrp.Index].Visible = false;
                DTViewSaleReturnTotal.Columns[ClmMrp.Index].Visible = false;
            }
            #endregion

            #region Clm Extra

            // One setting controls seven extra detail columns together: batch, two serials, size,
            // color, manufacture date and expiry date.
            if (UI_Settings.UI_SaleReturn_AddNew.IsShow_ExtraDetail_Dtview())
            {
                DTViewList.Columns[ClmBatchNo.Index].Visible = true;
                DTViewList.Columns[ClmSerial1.Index].Visible = true;
                DTViewList.Columns[ClmSerial2.Index].Visible = true;
                DTViewList.Columns[ClmSize.Index].Visible = true;
                DTViewList.Columns[ClmColor.Index].Visible = true;
                DTViewList.Columns[ClmMfgDate.Index].Visible = true;
                DTViewList.Columns[ClmExpDate.Index].Visible = true;


                DTViewTotal.Columns[ClmBatchNo.Index].Visible = true;
                DTViewTotal.Columns[ClmSerial1.Index].Visible = true;
                DTViewTotal.Columns[ClmSerial2.Index].Visible = true;
                DTViewTotal.Columns[ClmSize.Index].Visible = true;
                DTViewTotal.Columns[ClmColor.Index].Visible = true;
                DTViewTotal.Columns[ClmMfgDate.Index].Visible = true;
                DTViewTotal.Columns[ClmExpDate.Index].Visible = true;


                DTViewSaleReturn.Columns[ClmBatchNo.Index].Visible = true;
                DTViewSaleReturn.Columns[ClmSerial1.Index].Visible = true;
                DTViewSaleReturn.Columns[ClmSerial2.Index].Visible = true;
                DTViewSaleReturn.Columns[ClmSize.Index].Visible = true;
                DTViewSaleReturn.Columns[ClmColor.Index].Visible = true;
                DTViewSaleReturn.Columns[ClmMfgDate.Index].Visible = true;
                DTViewSaleReturn.Columns[ClmExpDate.Index].Visible = true;


                DTViewSaleReturnTotal.Columns[ClmBatchNo.Index].Visible = true;
                DTViewSaleReturnTotal.Columns[ClmSerial1.Index].Visible = true;
                DTViewSaleReturnTotal.Columns[ClmSerial2.Index].Visible = true;
                DTViewSaleReturnTotal.Columns[ClmSize.Index].Visible = true;
                DTViewSaleReturnTotal.Columns[ClmColor.Index].Visible = true;
                DTViewSaleReturnTotal.Columns[ClmMfgDate.Index].Visible = true;
                DTViewSaleReturnTotal.Columns[ClmExpDate.Index].Visible = true;
            }
            else
            {
                DTViewList.Columns[ClmBatchNo.Index].Visible = false;
                DTViewList.Columns[ClmSerial1.Index].Visible = false;
                DTViewList.Columns[ClmSerial2.Index].Visible = false;
                DTViewList.Columns[ClmSize.Index].Visible = false;
                DTViewList.Columns[ClmColor.Index].Visible = false;
                DTViewList.Columns[ClmMfgDate.Index].Visible = false;
                DTViewList.Columns[ClmExpDate.Index].Visible = false;

                DTViewTotal.Columns[ClmBatchNo.Index].Visible = false;
                DTViewTotal.Columns[ClmSerial1.Index].Visible = false;
                DTViewTotal.Columns[ClmSerial2.Index].Visible = false;
                DTViewTotal.Columns[ClmSize.Index].Visible = false;
                DTViewTotal.Columns[ClmColor.Index].Visible = false;
                DTViewTotal.Columns[ClmMfgDate.Index].Visible = false;
                DTViewTotal.Columns[ClmExpDate.Index].Visible = false;

                DTViewSaleReturn.Columns[ClmBatchNo.Index].Visible = false;
                DTViewSaleReturn.Columns[ClmSerial1.Index].Visible = false;
                DTViewSaleReturn.Columns[ClmSerial2.Index].Visible = false;
                DTViewSaleReturn.Columns[ClmSize.Index].Visible = false;
                DTViewSaleReturn.Columns[ClmColor.Index].Visible = false;
                DTViewSaleReturn.Columns[ClmMfgDate.Index].Visible = false;
                DTViewSaleReturn.Columns[ClmExpDate.Index].Visible = false;


                DTViewSaleReturnTotal.Columns[ClmBatchNo.Index].Visible = false;
                DTViewSaleReturnTotal.Columns[ClmSerial1.Index].Visible = false;
                DTViewSaleReturnTotal.Columns[ClmSerial2.Index].Visible = false;
                DTViewSaleReturnTotal.Columns[ClmSize.Index].Visible = false;
                DTViewSaleReturnTotal.Columns[ClmColor.Index].Visible = false;
                DTViewSaleReturnTotal.Columns[ClmMfgDate.Index].Visible = false;
                DTViewSaleReturnTotal.Columns[ClmExpDate.Index].Visible = false;
            }


            #endregion

            #region to resolve jumping bug Total Price
            // Changing column visibility can shift the scroll position of the totals grids. Both
            // are reset to offset 0 after the changes.
            DTViewTotal.HorizontalScrollingOffset = 0;
            DTViewSaleReturnTotal.HorizontalScrollingOffset = 0;
            #endregion
        }

        /// <summary>
        /// Shown modally, so the flag check runs only after the dialog closes. The flag is cleared
        /// before the settings are re-applied, so a later open starts from false.
        /// </summary>
        private void OpenConfigrationform()
        {
            BasicUtility.OpenForms_inTabControl.ShowDialog_Configration(new SaleReturn_formConfigration());
            if (IsConfigrationChanged)
            {
                IsConfigrationChanged = false;
                Show_Configration_Settings();
            }
        }

        #endregion
        #region Other

        /// <summary>
        /// Set from outside before the form is shown, to open an existing voucher for update or
        /// delete. Deletefunction treats the default empty record as no record.
        /// </summary>
        public SaleReturnMain_D UpdateMainRecord { get; set; } = new SaleReturnMain_D();
        public List<SaleReturnDetail_D> UpdateDataList { get; set; } = new List<SaleReturnDetail_D>();

        private String NoteWatermark { get; set; } = "Item Remarks";
        private String Narration_Watermark { get; set; } = "Narration";

        private string MinimumValueRs0 { get; set; } = "0.00";
        private string MinimumValue0 { get; set; } = "0";

        /// <summary>
        /// These three fields hold data from the original sale voucher, for the return form's other
        /// parts to use.
        /// </summary>
        private SaleVocMain_D SaleVoc_MainData { get; set; } = new SaleVocMain_D();
        private List<SaleVocDetail_D> List_Sale_ItemDetailsData { get; set; } = new List<SaleVocDetail_D>();
        private SaleVocDetail_D Return_ItemDetail { get; set; } = new SaleVocDetail_D();

        #endregion
        #region ProcessCmdKey (Key Board Button)

        /// <summary>
        /// Form-level shortcuts that act before the focused control sees the key. Ctrl+S saves, or
        /// updates if Save is unavailable. Ctrl+D deletes. Ctrl+R or Ctrl+C resets. Ctrl+A adds an
        /// item. Ctrl+F fetches sale data. Each shortcut fires only while its button is visible and
        /// enabled; otherwise the key falls through to base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                // Save takes precedence when both Save and Update are visible and enabled.
                if (BtnSave.Visible == true && BtnSave.Enabled)
                {
                    BtnSave.PerformClick();
                    return true;
                }
                else if (BtnUpdate.Visible == true && BtnUpdate.Enabled)
                {
                    BtnUpdate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.D))
            {
                if (BtnDelete.Visible == true && BtnDelete.Enabled)
                {
                    BtnDelete.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.R) || keyData == (Keys.Control | Keys.C))
            {
                // Ctrl+C is also taken as reset here while the reset button is usable, so it does
                // not reach the focused control as copy.
                if (BtnResetAllValues.Visible == true && BtnResetAllValues.Enabled)
                {
                    BtnResetAllValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.MButton | Keys.RButton | Keys.Space))
            {
                 // MButton | RButton | Space is 4 + 2 + 32 = 38, the value of Keys.Up, so this
                 // branch matches Ctrl+Up and moves focus to the previous control in tab order.
                 SelectNextControl(ActiveControl, false, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Back | Keys.Space))
            {
                 // Back | Space is 8 + 32 = 40, the value of Keys.Down, so this branch matches
                 // Ctrl+Down and moves focus forward.
                 SelectNextControl(ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.A))
            {
                if (BtnAdd.Visible == true && BtnAdd.Enabled)
                {
                    BtnAdd.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.F))
            {
                if (BtnGetSaleData.Visible == true && BtnGetSaleData.Enabled)
                {
                    BtnGetSaleData.PerformClick();
                    return true;
                }
            }
            
            else if (keyData == (Keys.Control | Keys.Shift | Keys.F))
            {
                // The maximize toggle only works when the form is shown modally and has a maximize
                // box. Otherwise Ctrl+Shift+F passes on to base handling.
                if (Modal == true && MaximizeBox == true)
                {
                    if (WindowState == FormWindowState.Maximized)
                    {
                        WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        WindowState = FormWindowState.Maximized;
                    }


                    return true;
                }
            }
            else if (keyData == Keys.Enter)
            {
                // Returning false without calling base leaves Enter to the control itself. This
                // lets TxtSaleVoucherNo's KeyUp handler see Enter and fetch the voucher, and lets
                // a focused button handle Enter.
                if (ActiveControl == TxtNarration || ActiveControl == TxtSaleVoucherNo || ActiveControl is Button)
                {
                    return false;
                }
                else if (ActiveControl is TextBox || ActiveControl is ComboBox || ActiveControl is DateTimePicker)
                {
                     // In text boxes, combo boxes and date pickers, Enter acts like Tab. Other
                     // controls fall through to base handling.
                     SelectNextControl(ActiveControl, true, true, true, true);
                    return true;
                }
            }
            else if (keyData == Keys.F12)
            {
                // F12 opens the configuration dialog from anywhere on the form.
                OpenConfigrationform();
                return true;
            }


            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
        #region Common Forms Events

        private void SaleReturn_form_Load(object sender, EventArgs e)
        {
            FormLoadFuncion();
        }

        private void SaleReturn_form_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }

        private void BtnClearTextValues_Click(object sender, EventArgs e)
        {
            ClearAddItemFeilds();
        }


        /// <summary>
        /// Initialized before the constructor body runs, so it is ready when the constructor sets
        /// the window title.
        /// </summary>
        private String VoucherName_OfThisCurrent_Page { get; } = UI_Settings.UI_SaleReturn_AddNew.GetVoucherName();

        #region Property

        private ToolTip ToolTip_BtnAdd { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnClearTextValues { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnGetAllSaleData { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnClearAllValues { get; set; } = new ToolTip();
        private ToolTip ToolTip_BtnDelete { get; set; } = new ToolTip();
        private ToolTip ToolTip_SaveUpdate { get; set; } = new ToolTip();

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because it creates the controls and their event
        /// wiring.
        /// </summary>
        public SaleReturn_form()
        {
            InitializeComponent();

            this.Text = VoucherName_OfThisCurrent_Page;
        }

        #endregion

        #region Voucher & Item Clear Events
        /// <summary>
        /// The user is asked to confirm only when either grid has rows. An empty form is reset
        /// without a prompt.
        /// </summary>
        private void BtnResetAllValues_Click(object sender, EventArgs e)
        {
            try
            {

                if (DTViewSaleReturn.RowCount > 0 || DTViewList.RowCount > 0)
                {
                    if (System.Windows.Forms.MessageBox.Show("Do you Want to Reset...", "Confirmation",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1)
                        == System.Windows.Forms.DialogResult.Yes)
                    {
                        ResetForm();
                    }
                }
                else
                {
                    ResetForm();
                }

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion



        private void BtnSave_Click(object sender, EventArgs e)
        {
            InsertData();
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            UpdateData();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            Deletefunction();
        }

        private void ConfigrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenConfigrationform();
        }

        private void BtnGetSaleData_Click(object sender, EventArgs e)
        {
            OpenGetData_SaleVoucherValues();
        }



        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddReturnValue();
        }

        private void DtPicVoucherDate_ValueChanged(object sender, EventArgs e)
        {
            // Shows the chosen date as the full weekday name ("dddd") followed by the culture's
            // long date pattern ("D"), with leading spaces for layout.
            LblVoucherDateLonginformation.Text = "      " 
                + DtPicVoucherDate.Value.ToString("dddd") + ",  " 
                + DtPicVoucherDate.Value.ToString("D");
        }

        private void DtPicVoucherDate_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+F2 moves the date back one day and plain F2 moves it forward one day. The range
            // check keeps Value within MinDate and MaxDate, where assigning a value outside would
            // throw.
            if (e.Control == true && e.KeyCode == Keys.F2)
            {
                var currentdate = DtPicVoucherDate.Value.AddDays(-1);
                if (currentdate >= DtPicVoucherDate.MinDate && currentdate <= DtPicVoucherDate.MaxDate)
                {
                    DtPicVoucherDate.Value = currentdate;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                var currentdate = DtPicVoucherDate.Value.AddDays(1);
                if (currentdate >= DtPicVoucherDate.MinDate && currentdate <= DtPicVoucherDate.MaxDate)
                {
                    DtPicVoucherDate.Value = currentdate;
                }
            }
        }


        #region Narration

        /// <summary>
        /// Index into Narration_List1 for Up/Down recall. A value of -1 means no entry has been
        /// shown yet.
        /// </summary>
        private int Narration_index1 { get; set; } = -1;
        private List<string> Narration_List1 { get; set; } = new List<string>();
        /// <summary>
        /// True until the first Up press, which jumps to the last list entry rather than stepping
        /// back from -1.
        /// </summary>
        private bool Narration_FirstTime1 { get; set; } = true;

        private int Narration_index2 { get; set; } = -1;
        private List<string> Narration_List2 { get; set; } = new List<string>();
        private bool Narration_FirstTime2 { get; set; } = true;

        /// <summary>
        /// Clicking clears the gray placeholder so the user types into an empty black box.
        /// </summary>
        private void TxtNarration_Click(object sender, EventArgs e)
        {
            if (TxtNarration.Text.Trim() == Narration_Watermark)
            {
                TxtNarration.Text = "";
                TxtNarration.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// On focus the placeholder is cleared; real text is selected instead, so typing replaces
        /// it.
        /// </summary>
        private void TxtNarration_Enter(object sender, EventArgs e)
        {
            if (TxtNarration.Text.Trim() == Narration_Watermark)
            {
                TxtNarration.Text = "";
                TxtNarration.ForeColor = Color.Black;
            }
            else
            {
                TxtNarration.SelectAll();
            }
        }

        /// <summary>
        /// Up and Down step through Narration_List1 and put the chosen entry into the box. With
        /// three entries, the first Up shows index 2, the next Up shows 1 and Down shows 2 again. A
        /// further Down stays at 2, and because the index is unchanged the text is not rewritten.
        /// Down pressed before any Up goes from -1 to 0, and FirstTime stays true, so a later Up
        /// still jumps to the last entry.
        /// </summary>
        private void TxtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // With no stored narrations, arrow keys keep their normal behavior in the box.
                if (Narration_List1 == null || Narration_List1.Count == 0) return;
                int currentIndex = Narration_index1;
                if (e.KeyCode == Keys.Up)
                {
                    if (Narration_FirstTime1)
                    {
                        currentIndex = Narration_List1.Count - 1;
                        Narration_FirstTime1 = false;
                    }
                    else
                    {
                        currentIndex = Math.Max(0, Narration_index1 - 1);
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    currentIndex = Math.Min(Narration_List1.Count - 1, Narration_index1 + 1);
                }
                else return;

                // Only a changed index updates the text, so typing is not overwritten at either
                // end of the list.
                if (currentIndex != Narration_index1)
                {
                    var Narration = Narration_List1[currentIndex];
                    // A null entry leaves both the text and the index unchanged, so the next press
                    // starts again from the old index.
                    if (Narration != null)
                    {
                        TxtNarration.Text = Narration;
                        Narration_index1 = currentIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        private void TxtNarration_Leave(object sender, EventArgs e)
        {
            // An empty or blank box gets the placeholder back in dark gray. Text compared against
            // the placeholder in the Click and Enter handlers depends on this exact value.
            if (TxtNarration.Text.Trim() == "")
            {
                TxtNarration.Text = Narration_Watermark;
                TxtNarration.ForeColor = Color.DarkGray;
            }


            // After the placeholder step the text is either the placeholder or real narration. A
            // box holding real narration drops out of the tab order, while an empty one stays
            // reachable by Tab.
            if (string.IsNullOrEmpty(TxtNarration.Text.Trim()) || TxtNarration.Text.Trim() == Narration_Watermark)
            {
                TxtNarration.TabStop = true;
            }
            else
            {
                TxtNarration.TabStop = false;
            }
        }

        #endregion

        private void TxtSaleVoucherNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Limits the voucher number box to digit input through the shared helper.
            UtilityMethods_BAL.OnlyPress_Numbers(sender, e);
        }

        private void TxtSaleVoucherNo_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter reaches this handler because ProcessCmdKey returns false for this box instead
            // of moving focus.
            if (e.KeyCode == Keys.Enter)
            {
                GetDataByVoucherNo();
            }
        }
    }
}
