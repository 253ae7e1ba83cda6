/*
 * Handles updating, deleting and printing a sale-return voucher that puts items back into stock.
 * UpdateData and Deletefunction run the same checks in turn: the form must be editing a saved
 * record with loaded rows, then user permission, record permission, validation and a confirmation
 * dialog must all pass. Only then does the database work run on a background task. During that
 * task the Update and Delete buttons are disabled and Esc is disconnected, and a finally block
 * restores both. PrintReport turns the main record and its lines into flat report rows, and
 * LoadCrystelReport1 loads those rows into a DataTable and shows a Crystal Reports preview.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.AllBasicsTablesData;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock.Reports;
using CrystalDecisions.CrystalReports.Engine;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock
{
    public partial class SaleReturnAddinStock_form:TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Being async void, this method lets no exception reach the caller, so the outer catch
        /// shows every failure, including those from the awaited tasks.
        /// </summary>
        private async void UpdateData()
        {
            try
            {
                Cursor.Current = Cursors.Default;
				// Returns with no message unless an existing voucher with at least one loaded
				// detail row is being edited.
				if (!IsUpdateRecord || UpdateMainRecord.ID<=0 || UpdateDataList.Count == 0)
					return;
                
                if (LogginInformation.SaleReturnAddinStockVoucher_Permit.UpdatePermit == false)
				{
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
					return;
				}

                bool IsUpdatePermit = true;
                // The record-level permission check runs off the UI thread, and its result is
                // written to the captured local that is read after the await.
                await Task.Run(() =>
                {
				    IsUpdatePermit = SaleReturnAddinStockMain_Service.ISUpdatePermition(UpdateMainRecord );
				});

			    if (IsUpdatePermit == false)
			    {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
				    return;
			    }

				if (IsFormValid() == false)
                return;
                SaleReturnAddinStockMain_D getdata = GetMainData();
                List<SaleReturnAddinStockDetail_D> getdatalist = GetDetailList();

                // A false result stops the update before the user is asked to confirm.
                if (SaleReturnAddinStockMain_Service.IsDataOkforUpdate(UpdateMainRecord.ID , getdata, getdatalist) == false)
					return;

                if (UsersUISettings_BAL.Message_UpdateConfirmation(Text, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, IsShowMessage.Yes) == DialogResult.No)
					return;

                // The form's cancel button is swapped for a detached button with
                // DialogResult.None, so pressing Esc during the background save can neither close
                // nor cancel the form.
                IButtonControl cancelbuttoncurrent = CancelButton;
                CancelButton = new System.Windows.Forms.Button { DialogResult = DialogResult.None };
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;


                bool Isupdate = false;
                try
                {
                await Task.Run(() =>
				   {
                       // Reloads the saved detail rows by voucher number, so barcode
                       // reconciliation works from what is stored now rather than what was loaded
                       // when the form opened. The list is replaced only if rows come back, and
                       // rows with ItemID 0 are dropped.
                       var Newdata = SaleReturnAddinStockDetail_Service.GetaDataWithVocherNo(getdata.VoucherNo);
                       if (Newdata.Count > 0)
                       {
                           var sort1 = UtilityMethods_BAL.GetSortedList_ByIntegerValue(Newdata, BusinessLogic_Library.Utility.SortOrder.Descending).Where(x => x.ItemID > 0).ToList();
                           UpdateDataList.Clear();
                           UpdateDataList.AddRange(sort1);
                       }

                       UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.SaleReturnAddinStock, UsersCompanyFormsActivity_EnumValues.Update);
                       // Barcode IDs at or below the highest one already saved count as existing
                       // rows, and anything above it counts as newly added. If no reloaded row
                       // has a BarcodeMainID above zero, the highest saved ID is taken as zero.
                       int maxoldid = UpdateDataList.Where(x => x.BarcodeMainID > 0).Select(x => x.BarcodeMainID).DefaultIfEmpty().Max();
                       // Grid rows with BarcodeMainID 0 fall into neither list, so no barcode is
                       // written for them.
                       var Notdeletelist = getdatalist.Where(x => x.BarcodeMainID > 0 && x.BarcodeMainID <= maxoldid).ToList();
                       var Newaddbarcodelist = getdatalist.Where(x => x.BarcodeMainID > maxoldid && x.BarcodeMainID > 0).ToList();

                       // Each saved barcode is first set to the deleted marker number, and then
                       // those still in the grid are rewritten. Example: saved IDs 5, 6 and 7 (max
                       // 7) and grid IDs 5, 7 and 9 give this result: 5, 6 and 7 are marked
                       // deleted, 5 and 7 get their user barcodes back, 6 stays deleted, and 9 is
                       // inserted as new.
                       foreach (var item in UpdateDataList)
                       {
                           BarcodeService.Update(item.BarcodeMainID, (long)BarcodeService.DeletedUserBaecodeNumber);
                       }

                       foreach (var item in Notdeletelist)
                       {
                           BarcodeService.Update(item.BarcodeMainID, item.UserBarcode);
                       }

                       foreach (var item in Newaddbarcodelist)
                       {
                           BarcodeService.Insert(BarcodeComeFrom.SaleReturnAddinStockVoucher, item.UserBarcode);
                       }

                       // The voucher itself is saved last, after the barcode changes. Its return
                       // value alone decides whether the success notice is shown and the form
                       // closes.
                       Isupdate = SaleReturnAddinStockMain_Service.Update(UpdateMainRecord.ID , getdata, getdatalist);
                   });
                }
                finally
                {
                    // Restored also when the task throws, so Update, Delete and Esc work again.
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    CancelButton = cancelbuttoncurrent;
                    // The restored button's DialogResult is reset to None, so Esc still does not
                    // close the form through a dialog result.
                    CancelButton.DialogResult = DialogResult.None;
                }
                // On a false result the form stays open, keeping the user's edits.
                if (Isupdate == true)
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

        /// <summary>
        /// Uses the same guards and button handling as UpdateData. It also refuses to delete a
        /// voucher that other rows still reference.
        /// </summary>
        private async void Deletefunction()
        {
            
            try
            {
                Cursor.Current = Cursors.Default;
				if (!IsUpdateRecord || UpdateMainRecord.ID<=0 || UpdateDataList.Count == 0)
					return;
                
                if (LogginInformation.SaleReturnAddinStockVoucher_Permit.DeletePermit == false)
				{
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
					return;
				}

				// Unlike the update path, this record-level permission check runs on the UI
				// thread.
				if (SaleReturnAddinStockMain_Service.ISDeletePermition(UpdateMainRecord ) == false)
				{
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
					return;
				}



                // Any count above zero blocks the delete, and the message shows how many uses were
                // found.
                int Used_counts = BusinessLogic_Library.TablesLogic.CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID,  UpdateMainRecord.ID);
                if (Used_counts > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(Used_counts);
                    return;
                }
                
                if (SaleReturnAddinStockMain_Service.IsDataOkforDelete(UpdateMainRecord) == false)
					return;
					
			    // The second button is the default here, so pressing Enter at once does not pick
			    // the first button.
			    if (UsersUISettings_BAL.Message_DeleteConfirmation(Text, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, IsShowMessage.Yes) == DialogResult.No)
					return;

                IButtonControl cancelbuttoncurrent = CancelButton;
                CancelButton = new System.Windows.Forms.Button { DialogResult = DialogResult.None };
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                bool IsDelete=false;
                try
                {
				await Task.Run(() =>
					{
						// The activity is logged before the delete is attempted, so it is logged
						// even when Delete returns false.
						UsersCompanyFormsActivity_Service.Insert(this.Name, (int)AllTablesNameEnum.SaleReturnAddinStock, UsersCompanyFormsActivity_EnumValues.Delete);
                        IsDelete = SaleReturnAddinStockMain_Service.Delete(UpdateMainRecord);

                        if(IsDelete)
                        {
                            // Barcodes are removed only after the voucher delete succeeds, using
                            // the rows loaded with the form. Rows without a barcode ID are
                            // skipped.
                            foreach (var item in UpdateDataList)
                            {
                                if (item.BarcodeMainID>0)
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
                    CancelButton = cancelbuttoncurrent;
                    CancelButton.DialogResult = DialogResult.None;
                }
                if (IsDelete== true)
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

        /// <summary>
        /// Does nothing when reporting is not installed. Totals cover every line, but only lines
        /// with an amount above zero are printed.
        /// </summary>
        private void PrintReport(SaleReturnAddinStockMain_D Maindata, List<SaleReturnAddinStockDetail_D> list)
		{
			if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                List<SaleReturnAddinStock_report_D> datalist = new List<SaleReturnAddinStock_report_D>();

				// The party details printed on each row (name, phone, address) come from the
				// ledger looked up by the voucher's party ledger name.
				var login = Ledger_Service.GetLedgerFullDetail(Maindata.PartyLedgerName);
				
                // Example: amounts 100, 0 and 50 give a total of 150, yet only two rows print,
                // numbered 1 and 2, because SrNo counts printed rows only.
                string TotalQuantity = UtilityMethods_BAL.SetValue_WithDecimal_2(list.Sum(x => x.Quantity));
                string TotalAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(list.Sum(x => x.ItemAmount));
                string TotalAmountInWords= UtilityMethods_BAL.ConvertAmountToWords(list.Sum(x => x.ItemAmount));

				int i = 1;
				foreach (var item in list)
				{
					if (item.ItemAmount > 0)
					{
						SaleReturnAddinStock_report_D data = new SaleReturnAddinStock_report_D()
						{
							VoucherNo = item.VoucherNo.ToString(),
							VoucherDate = Maindata.VoucherDate.ToString("d"),
							PartyLedger = login.LedgerName,
							PartyPhone = login.PhoneNo,
							PartyAddress = login.Address,
							SalesLedger = Maindata.SalesLedgerName,
							NarrationMainParty = Maindata.Narration,

							SrNo = i.ToString(),
							StockGroup = item.StockGroupName_Item,
							StockItem = item.ItemName,
							Quantity = item.Quantity.ToString(),
							Rate = item.Rate.ToString(),
							PerUnitName = item.UnitName,
							Amount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.ItemAmount),
							NarrationItem = item.Narration,

							TotalQuantity= TotalQuantity,
							TotalAmount = TotalAmount,
                            BillDiscountAmount="",

							LastBalanceAmount="",
							TotalAmountInWords= TotalAmountInWords
						};
						
						datalist.Add(data);
						i += 1;
					}
				}

                LoadCrystelReport1(datalist);
            }
		}


        /// <summary>
        /// Sets the fixed header and footer texts, then binds the rows as a DataTable. Any error is
        /// shown through the shared exception message instead of being thrown.
        /// </summary>
        private void LoadCrystelReport1(List<SaleReturnAddinStock_report_D> datalist)
		{
			try
			{
				// The wait cursor is not reset in this method.
				Cursor.Current = Cursors.WaitCursor;

				//Creating object of Crystel Report
				SaleReturnAddinStock_CrystalReport1 crp = new SaleReturnAddinStock_CrystalReport1();

				// set data for fixed column in crystal report
				((TextObject)crp.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;

				((TextObject)crp.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((TextObject)crp.ReportDefinition.Sections["Section2"].ReportObjects["TxtVoucherName_Crystel"]).Text = UI_Settings.UI_SaleReturnItemsAddinStock.VoucherNameReport();


                DataTable dt = new DataTable();

                // Columns are created by name from the report class's properties, and each one
                // holds strings by default.
                foreach (var prop in new SaleReturnAddinStock_report_D().GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }

                foreach (var item in datalist)
                {
                    // Rows.Add fills columns by position, so these arguments must match the column
                    // order built above. Passing more values than there are columns throws.
                    dt.Rows.Add(item.VoucherNo,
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

                crp.SetDataSource(dt);

				// The preview opens through ShowDialog_Report with the report as its source and
				// this form's colours.
				OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = crp } }, this.BackColor, this.ForeColor);
			}
			catch (Exception ex)
			{
				UsersUISettings_BAL.ExceptionMessage(ex);
			}
		}
    }

}
