/*
 * Builds and previews four Crystal Reports layouts of the ledger detail shown on this form. Each
 * method makes a DataTable whose columns are the property names of a row type, fills it with rows,
 * creates its report, writes text objects for header and footer values, binds the table and opens
 * the report in a preview dialog. The first two layouts read their rows from the DTView_List grid
 * and their totals from the first row of DTView_Total. The last two take prepared rows from
 * Get_LedgerDetail_ReportData over EnteriesList_Calculation. All four only read the form's grids,
 * labels, pickers and fields, so those must already hold the ledger results before a print method
 * runs.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;

namespace DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail
{
    public partial class LedgerDetail_form : TempleteSubformNewCreation_form
    {
        #region Load_Crystel_Report_Print :-

        /// <summary>
        /// Prints the first layout. Each DTView_List grid row gives one line with date, ledger
        /// name, debit, credit, interest and balance. Opening, current and closing figures are
        /// copied straight from the form's labels.
        /// </summary>
        private void LoadCrystelReport1_Print()
        {
            try
            {
                // Shows the busy cursor while the table is built and the report object is loaded.
                Cursor.Current = Cursors.WaitCursor;
                DataTable CrystalReport_dt = new DataTable();
                // The LedgerDetail_D_Rpt instance is created only to reach its type. Columns.Add
                // with just a name creates string columns, so every value added below is stored as
                // text.
                foreach (PropertyInfo item in new LedgerDetail_D_Rpt().GetType().GetProperties())
                {
                    CrystalReport_dt.Columns.Add(item.Name);
                }

                // Each grid row yields one table row. If the grid is empty, the table is empty and
                // the report is still opened with only its header and footer values.
                foreach (DataGridViewRow dr in DTView_List.Rows)
                {
                    // These defaults are kept when a cell is null: today's date, an empty name and
                    // 0.00 amounts. A blank cell therefore still produces a full row.
                    var VoucherDate = DateTime.Today.ToShortDateString(); string LedgerNm = ""; decimal DebitAmount = 0.00M, CreditAmount = 0.00M, InterestforDay = 0.00M, LastBalance = 0.00M;
                    // Cells are looked up by column Name, so each of these Clm column names must
                    // exist in DTView_List.
                    object _VoucherDate = dr.Cells[ClmVoucherDate.Name].Value;
                    object _LedgerNm = dr.Cells[ClmLedgerName.Name].Value;
                    object _DebitAmount = dr.Cells[ClmDebitAmount.Name].Value;
                    object _CreditAmount = dr.Cells[ClmCreditAmount.Name].Value;
                    object _InterstForDays = dr.Cells[ClmInterstPerDay.Name].Value;
                    object _LastBalance = dr.Cells[ClmLastBalance.Name].Value;

                    // The value goes through ToString and Convert.ToDateTime before
                    // ToShortDateString. Only the date part remains, in the current culture's
                    // short format, so a cell holding a date with a time of day prints without the
                    // time.
                    if (_VoucherDate != null) { VoucherDate = Convert.ToDateTime(_VoucherDate.ToString()).ToShortDateString(); }
                    if (_LedgerNm != null) { LedgerNm = _LedgerNm.ToString(); }
                    // Amounts are parsed with the Convert_ToDecimal string extension, then written
                    // into the string columns.
                    if (_DebitAmount != null) { DebitAmount = _DebitAmount.ToString().Convert_ToDecimal(); }
                    if (_CreditAmount != null) { CreditAmount = _CreditAmount.ToString().Convert_ToDecimal(); }
                    if (_InterstForDays != null) { InterestforDay = _InterstForDays.ToString().Convert_ToDecimal(); }
                    if (_LastBalance != null) { LastBalance = _LastBalance.ToString().Convert_ToDecimal(); }

                    // Rows.Add fills columns by position, so these six values must follow the
                    // order in which the property names were added as columns.
                    CrystalReport_dt.Rows.Add(VoucherDate, LedgerNm, DebitAmount, CreditAmount, InterestforDay, LastBalance);
                }

                // The closing labels are parsed back to numbers only to compute the amount spelled
                // out in words. The labels' own text is printed unchanged below.
                decimal closingDebitAmount = LblClosingDebitAmount.Text.Trim().Convert_ToDecimal();
                decimal closingCreditAmount = LblClosingCreditAmount.Text.Trim().Convert_ToDecimal();
                // The sign is dropped. Debit 1500.00 and credit 2000.00 give 500.00, the same
                // result as debit 2000.00 and credit 1500.00.
                var closingAmount = (Math.Abs(closingDebitAmount - closingCreditAmount));

                var Report = new LedgerDetail_CrystalReport1(); //Create Instance of Report

                //Fill Header Detail.
                ((TextObject)Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)Report.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;

                ((TextObject)Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtLedgerName_Crystel"]).Text = LblLedgerName.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtInterstDate_Crystel"]).Text = DateTimePicker_ToDateforInterest.Value.ToShortDateString();
                ((TextObject)Report.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]).Text = LblBalanceAsDate.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtAddress_Crystel"]).Text = UpdateMain_Data.CityName;

                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtOpeningBal_Dr_Crystel"]).Text = LblOpeningDebitAmount.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtOpeningBal_Cr_Crystel"]).Text = LblOpeningCreditAmount.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtCurrentTotal_Dr_Crystel"]).Text = LblCurrentDebitAmount.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtCurrentTotal_Cr_Crystel"]).Text = LblCurrentCreditAmount.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtClosingBalance_Dr_Crystel"]).Text = LblClosingDebitAmount.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtClosingBalance_Cr_Crystel"]).Text = LblClosingCreditAmount.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtClosingBalanceinWords_Crystel"]).Text = closingAmount.ConvertAmountToWords();

                // The four total fields are fetched once so both branches below can fill them.
                TextObject TxtDrTotal_Crystel = (TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtDrTotal_Crystel"];
                TextObject TxtCrTotal_Crystel = (TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtCrTotal_Crystel"];
                TextObject TxtVayazTotal_Crystel = (TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtVayazTotal_Crystel"];
                TextObject TxtBalanceTotal_Crystel = (TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtBalanceTotal_Crystel"];
                // Totals come from the first row of DTView_Total, read with the indexes of the Clm
                // columns. That grid's columns must therefore sit at the same positions.
                if (DTView_Total.RowCount > 0)
                {
                    var _dc = DTView_Total.Rows[0];
                    TxtDrTotal_Crystel.Text = _dc.Cells[ClmDebitAmount.Index].Value.ToString();
                    TxtCrTotal_Crystel.Text = _dc.Cells[ClmCreditAmount.Index].Value.ToString();
                    TxtVayazTotal_Crystel.Text = _dc.Cells[ClmInterstPerDay.Index].Value.ToString();
                    TxtBalanceTotal_Crystel.Text = _dc.Cells[ClmLastBalance.Index].Value.ToString();
                }
                else
                {
                    // With no totals row, each total field is set to the literal 0.00.
                    TxtDrTotal_Crystel.Text = "0.00";
                    TxtCrTotal_Crystel.Text = "0.00";
                    TxtVayazTotal_Crystel.Text = "0.00";
                    TxtBalanceTotal_Crystel.Text = "0.00";
                }
                string daysLass = "";
                // The label only appears when days were deducted. A value of 3 prints "Day Less :
                // 3", while 0 leaves the field empty.
                if (Num_DaysLess.Value > 0M) { daysLass = "Day Less :   " + Num_DaysLess.Value.ToString(); }
                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtDayLess_Crystal"]).Text = daysLass;

                // Binding happens after every text object is set, handing the built table to the
                // report as its data.
                Report.SetDataSource(CrystalReport_dt);
                // The report goes into a new preview form, which is opened through the shared
                // report dialog with this form's back and fore colours.
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = Report } }, this.BackColor, this.ForeColor);

            }
            catch (Exception ex) { ex.ExceptionMessage(); }
        }

        /// <summary>
        /// Prints the second layout. It differs from the first in three ways: each row has an
        /// interest day count, every row carries a Dr/Cr value, and the header shows address, phone
        /// number and interest rate instead of the city name.
        /// </summary>
        private void LoadCrystelReport2_Print()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable CrystalReport_dt = new DataTable();
                foreach (PropertyInfo item in new LedgerDetail_2_D_Rpt().GetType().GetProperties())
                {
                    CrystalReport_dt.Columns.Add(item.Name);
                }

                // Drcr is read once from the totals row and repeated on every detail row. Without
                // a totals row it stays empty.
                string Drcr = "";
                if (DTView_Total.RowCount > 0) { Drcr = DTView_Total.Rows[0].Cells[ClmDrCr.Index].Value.ToString(); }
                foreach (DataGridViewRow dr in DTView_List.Rows)
                {
                    // DaysCounting defaults to 0, alongside the other defaults, when its cell is
                    // null.
                    var VoucherDate = DateTime.Today.ToShortDateString(); string LedgerNm = ""; decimal DebitAmount = 0.00M, CreditAmount = 0.00M, InterestforDay = 0.00M, LastBalance = 0.00M; int DaysCounting = 0;
                    object _VoucherDate = dr.Cells[ClmVoucherDate.Name].Value;
                    object _LedgerNm = dr.Cells[ClmLedgerName.Name].Value;
                    object _DebitAmount = dr.Cells[ClmDebitAmount.Name].Value;
                    object _CreditAmount = dr.Cells[ClmCreditAmount.Name].Value;
                    object _InterstForDays = dr.Cells[ClmInterstPerDay.Name].Value;
                    object _DaysCounting = dr.Cells[ClmInterstDayCount.Name].Value;
                    object _LastBalance = dr.Cells[ClmLastBalance.Name].Value;

                    if (_VoucherDate != null) { VoucherDate = Convert.ToDateTime(_VoucherDate.ToString()).ToShortDateString(); }
                    if (_LedgerNm != null) { LedgerNm = _LedgerNm.ToString(); }
                    if (_DebitAmount != null) { DebitAmount = _DebitAmount.ToString().Convert_ToDecimal(); }
                    if (_CreditAmount != null) { CreditAmount = _CreditAmount.ToString().Convert_ToDecimal(); }
                    // The day count uses the Convert_ToInt32 string extension, unlike the decimal
                    // amounts.
                    if (_DaysCounting != null) { DaysCounting = _DaysCounting.ToString().Convert_ToInt32(); }
                    if (_InterstForDays != null) { InterestforDay = _InterstForDays.ToString().Convert_ToDecimal(); }
                    if (_LastBalance != null) { LastBalance = _LastBalance.ToString().Convert_ToDecimal(); }

                    // Eight values are added by position, with DaysCounting before InterestforDay.
                    // The order must match the columns taken from LedgerDetail_2_D_Rpt.
                    CrystalReport_dt.Rows.Add(VoucherDate, LedgerNm, DebitAmount, CreditAmount, DaysCounting, InterestforDay, LastBalance, Drcr);
                }

                decimal closingDebitAmount = LblClosingDebitAmount.Text.Trim().Convert_ToDecimal();
                decimal closingCreditAmount = LblClosingCreditAmount.Text.Trim().Convert_ToDecimal();
                // Same derivation as the first layout: the absolute difference between closing
                // debit and credit feeds ConvertAmountToWords.
                var closingAmount = (Math.Abs(closingDebitAmount - closingCreditAmount));

                var Report = new LedgerDetail_CrystalReport2(); //Create Instance of Report

                //Fill Header Detail.
                ((TextObject)Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)Report.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((TextObject)Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtLedgerName_Crystel"]).Text = LblLedgerName.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtInterstDate_Crystel"]).Text = DateTimePicker_ToDateforInterest.Value.ToShortDateString();
                ((TextObject)Report.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]).Text = LblBalanceAsDate.Text;

                ((TextObject)Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtAddress_Crystel"]).Text = UpdateMain_Data.Address;
                ((TextObject)Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtPhoneNo_Crystel"]).Text = UpdateMain_Data.PhoneNo;
                ((TextObject)Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtInterstRate_Crystel"]).Text = InterestRate.ToString();

                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtOpeningBal_Dr_Crystel"]).Text = LblOpeningDebitAmount.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtOpeningBal_Cr_Crystel"]).Text = LblOpeningCreditAmount.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtCurrentTotal_Dr_Crystel"]).Text = LblCurrentDebitAmount.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtCurrentTotal_Cr_Crystel"]).Text = LblCurrentCreditAmount.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtClosingBalance_Dr_Crystel"]).Text = LblClosingDebitAmount.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtClosingBalance_Cr_Crystel"]).Text = LblClosingCreditAmount.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtClosingBalanceinWords_Crystel"]).Text = closingAmount.ConvertAmountToWords();

                TextObject TxtDrTotal_Crystel = (TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtDrTotal_Crystel"];
                TextObject TxtCrTotal_Crystel = (TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtCrTotal_Crystel"];
                TextObject TxtVayazTotal_Crystel = (TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtVayazTotal_Crystel"];
                TextObject TxtBalanceTotal_Crystel = (TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtBalanceTotal_Crystel"];
                // Totals fill as in the first layout: from the first row of DTView_Total by column
                // index, or 0.00 each when that grid has no rows.
                if (DTView_Total.RowCount > 0)
                {
                    var _dc = DTView_Total.Rows[0];
                    TxtDrTotal_Crystel.Text = _dc.Cells[ClmDebitAmount.Index].Value.ToString();
                    TxtCrTotal_Crystel.Text = _dc.Cells[ClmCreditAmount.Index].Value.ToString();
                    TxtVayazTotal_Crystel.Text = _dc.Cells[ClmInterstPerDay.Index].Value.ToString();
                    TxtBalanceTotal_Crystel.Text = _dc.Cells[ClmLastBalance.Index].Value.ToString();
                }
                else
                {
                    TxtDrTotal_Crystel.Text = "0.00";
                    TxtCrTotal_Crystel.Text = "0.00";
                    TxtVayazTotal_Crystel.Text = "0.00";
                    TxtBalanceTotal_Crystel.Text = "0.00";
                }
                string daysLass = "";
                // Day-less text follows the same rule as before: blank unless the value is above
                // zero.
                if (Num_DaysLess.Value > 0M) { daysLass = "Day Less :   " + Num_DaysLess.Value.ToString(); }
                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtDayLess_Crystal"]).Text = daysLass;

                Report.SetDataSource(CrystalReport_dt);
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = Report } }, this.BackColor, this.ForeColor);

            }
            catch (Exception ex) { ex.ExceptionMessage(); }
        }

        /// <summary>
        /// Prints the third layout from prepared rows rather than from the grids. The form sets
        /// only the developer name, ledger name, interest date, balance date and day-less text. No
        /// company name, opening or closing labels, or totals are copied from the form.
        /// </summary>
        private void LoadCrystelReport3_Print()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable CrystalReport_dt = new DataTable();
                // Columns come from LedgerDetail_report_D, which is also the column source for the
                // fourth layout.
                foreach (PropertyInfo item in new LedgerDetail_report_D().GetType().GetProperties())
                {
                    CrystalReport_dt.Columns.Add(item.Name);//Add Property(Fields) or ColumnName
                }

                // Get_LedgerDetail_ReportData turns EnteriesList_Calculation into report items,
                // and each item becomes one table row. Totals, opening, closing and
                // amount-in-words values are carried on every row.
                foreach (var item in BasicUtility.UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData(EnteriesList_Calculation))
                {
                    // Twenty-eight values are added by position. Their order must match the
                    // properties of LedgerDetail_report_D as added above.
                    CrystalReport_dt.Rows.Add(item.SrNo, item.VoucherTableID, item.VoucherName, item.VoucherNo, item.VoucherDate,
                        item.LedgerID, item.LedgerName, item.Narration, item.DebitAmount, item.CreditAmount,
                        item.InterstAmount, item.BalanceAmount, item.DaysCount, item.BalanceWithInterst, item.DrCrValue,
                        item.DebitAmt_Total, item.CreditAmt_Total, item.InterstAmount_Total, item.BalanceAmt_Total,
                        item.Opening_DebitAmount, item.Opening_CreditAmount, item.Current_DebitAmount, item.Current_CreditAmount,
                        item.Closing_DebitAmount, item.Closing_CreditAmount, item.Closing_Amount, item.Closing_DrCrType, item.AmountinWords);
                }


                // The interest date printed below comes from the Interest_ToDate_forCalculation
                // field, not from DateTimePicker_ToDateforInterest as in the first two layouts.
                var Report = new LedgerDetail_CrystalReport3(); //Create Instance of Report

                //Fill Header Detail.
                ((TextObject)Report.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;

                ((TextObject)Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtLedgerName_Crystel"]).Text = LblLedgerName.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtInterstDate_Crystel"]).Text = Interest_ToDate_forCalculation.ToShortDateString();
                ((TextObject)Report.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]).Text = LblBalanceAsDate.Text;

                // Here the day-less text goes to Section1, whereas the other three layouts place
                // it in Section4.
                string daysLass = "";
                if (Num_DaysLess.Value > 0M) { daysLass = "Day Less :   " + Num_DaysLess.Value.ToString(); }
                ((TextObject)Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtDayLess_Crystal"]).Text = daysLass;

                // Binding and preview follow the same steps as the other layouts.
                Report.SetDataSource(CrystalReport_dt);
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = Report } }, this.BackColor, this.ForeColor);

            }
            catch (Exception ex) { ex.ExceptionMessage(); }
        }


        /// <summary>
        /// Prints the fourth layout with the same rows and header values as the third. The only
        /// differences are the LedgerDetail_CrystalReport4 class and placing the day-less text in
        /// Section4.
        /// </summary>
        private void LoadCrystelReport4_Print()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable CrystalReport_dt = new DataTable();
                // Same column source as the third layout, so both layouts read one shared row
                // shape.
                foreach (PropertyInfo item in new LedgerDetail_report_D().GetType().GetProperties())
                {
                    CrystalReport_dt.Columns.Add(item.Name);//Add Property(Fields) or ColumnName
                }

                // Rows again come from Get_LedgerDetail_ReportData over EnteriesList_Calculation,
                // so that list must hold the calculated entries before printing.
                foreach (var item in BasicUtility.UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData(EnteriesList_Calculation))
                {
                    // Uses the same positional order of twenty-eight values as the third layout. A
                    // change to one list must be made in both.
                    CrystalReport_dt.Rows.Add(item.SrNo, item.VoucherTableID, item.VoucherName, item.VoucherNo, item.VoucherDate,
                        item.LedgerID, item.LedgerName, item.Narration, item.DebitAmount, item.CreditAmount,
                        item.InterstAmount, item.BalanceAmount, item.DaysCount, item.BalanceWithInterst, item.DrCrValue,
                        item.DebitAmt_Total, item.CreditAmt_Total, item.InterstAmount_Total, item.BalanceAmt_Total,
                        item.Opening_DebitAmount, item.Opening_CreditAmount, item.Current_DebitAmount, item.Current_CreditAmount,
                        item.Closing_DebitAmount, item.Closing_CreditAmount, item.Closing_Amount, item.Closing_DrCrType, item.AmountinWords);
                }


                var Report = new LedgerDetail_CrystalReport4(); //Create Instance of Report

                //Fill Header Detail.
                ((TextObject)Report.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;

                ((TextObject)Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtLedgerName_Crystel"]).Text = LblLedgerName.Text;
                ((TextObject)Report.ReportDefinition.Sections["Section1"].ReportObjects["TxtInterstDate_Crystel"]).Text = Interest_ToDate_forCalculation.ToShortDateString();
                ((TextObject)Report.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]).Text = LblBalanceAsDate.Text;

                // Blank unless Num_DaysLess is above zero; for example, 2 gives "Day Less :   2".
                string daysLass = "";
                if (Num_DaysLess.Value > 0M) { daysLass = "Day Less :   " + Num_DaysLess.Value.ToString(); }
                ((TextObject)Report.ReportDefinition.Sections["Section4"].ReportObjects["TxtDayLess_Crystal"]).Text = daysLass;

                // Binding and preview are the same as the other layouts, so the preview again
                // takes this form's colours.
                Report.SetDataSource(CrystalReport_dt);
                DorreLix.BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = Report } }, this.BackColor, this.ForeColor);

            }
            catch (Exception ex) { ex.ExceptionMessage(); }
        }
        #endregion
    }
}
