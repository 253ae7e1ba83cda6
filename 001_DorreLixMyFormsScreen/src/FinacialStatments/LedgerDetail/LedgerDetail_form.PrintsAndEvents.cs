/*
 * Builds the printed ledger report for this ledger detail form, and handles its shortcut keys,
 * buttons, date pickers and grids. Each of the six print methods passes EnteriesList_Calculation
 * through UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData and copies the result into a
 * DataTable. It then fills the report's header text objects from form labels, the interest date
 * and login information, and opens the report in a ReportPrintPreview_form. The constructor stores
 * the chosen ledger in UpdateMain_Data and sets the title and ledger label. Load then runs
 * FormLoadfunction and Show_Configration_Settings. Most event handlers simply forward to a single
 * worker method such as SearchData, PrintReports or CalculateInterest.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using BusinessLogic_Library;

using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;

using DorreLix;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

using DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;


namespace DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail
{
    public partial class LedgerDetail_form : TempleteSubformNewCreation_form
    {
        #region --------------print Button Options----------

        /// <summary>
        /// Builds and previews report layout 5. It is the only layout that puts the interest date
        /// in Section1 while writing the day-less note to Section4. Like the other print methods,
        /// it reads the entries as they are at the moment of printing, so the report shows whatever
        /// EnteriesList_Calculation holds then. Any failure, from data conversion to a missing
        /// report object, is caught below and shown through UsersUISettings_BAL.ExceptionMessage.
        /// </summary>
        private void LoadCrystelReport5_Print()
        {
            try
            {
                // The wait cursor is set before the reflection, data and report work, because that
                // work runs on the UI thread and can take a moment.
                Cursor.Current = Cursors.WaitCursor;

                DataTable dt = new DataTable();
                // Columns are named after the public properties of LedgerDetail_report_D. Only a
                // name is given, so every column is typed as string, and each value added below is
                // stored as its string form.
                foreach (PropertyInfo prop in (new LedgerDetail_report_D()).GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }

                // The helper turns the form's calculated entries into report rows. An empty entry
                // list gives a report with no detail rows, though the header text objects are
                // still filled.
                List<LedgerDetail_report_D> rList = UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData(EnteriesList_Calculation);

                foreach (LedgerDetail_report_D RList in rList)
                {
                    // Values are added by position, not by name, so this order of 28 values must
                    // match the column order that GetProperties produced above. Adding, removing
                    // or reordering a property in LedgerDetail_report_D shifts every later value
                    // into the wrong column. More values than columns makes Rows.Add throw, and
                    // fewer leaves the trailing columns empty.
                    dt.Rows.Add(
                        RList.SrNo,
                        RList.VoucherTableID,
                        RList.VoucherName,
                        RList.VoucherNo,
                        RList.VoucherDate,

                        RList.LedgerID,
                        RList.LedgerName,
                        RList.Narration,

                        RList.DebitAmount,
                        RList.CreditAmount,
                        RList.InterstAmount,
                        RList.BalanceAmount,
                        RList.DaysCount,
                        RList.BalanceWithInterst,
                        RList.DrCrValue,




                        RList.DebitAmt_Total,
                        RList.CreditAmt_Total,
                        RList.InterstAmount_Total,
                        RList.BalanceAmt_Total,

                        RList.Opening_DebitAmount,
                        RList.Opening_CreditAmount,
                        RList.Current_DebitAmount,
                        RList.Current_CreditAmount,
                        RList.Closing_DebitAmount,
                        RList.Closing_CreditAmount,

                        RList.Closing_Amount,
                        RList.Closing_DrCrType,
                        RList.AmountinWords

                        );
                }

                // Text objects are looked up by section name and object name. If the report
                // template lacks either name, the access fails and control goes to the catch
                // block. Section5 receives the name from
                // LogginInformation.Valnevex_Name_forReporting, Section1 receives the ledger label
                // and interest date, and Section2 receives the balance-as-of date label.
                LedgerDetail_CrystalReport5 cryRpt = new LedgerDetail_CrystalReport5();

                ((TextObject)cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;


                ((TextObject)cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtLedgerName_Crystel"]).Text = this.LblLedgerName.Text;

                ((TextObject)cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtInterstDate_Crystel"]).Text = Interest_ToDate_forCalculation.ToShortDateString();
                ((TextObject)cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]).Text = LblBalanceAsDate.Text;


                // The day-less line stays empty unless the counter is positive. For
                // Num_DaysLess.Value = 3 the text becomes "Day Less :   3", and for 0 the report
                // object is cleared to an empty string.
                string daysLess = "";

                if (Num_DaysLess.Value > 0)
                {
                    daysLess = "Day Less :   " + Num_DaysLess.Value.ToString();
                }

                ((TextObject)cryRpt.ReportDefinition.Sections["Section4"].ReportObjects["TxtDayLess_Crystal"]).Text = daysLess;

                
                // The data source is attached after the text objects are set, and before the
                // report is handed to the viewer.
                cryRpt.SetDataSource(dt);

                // A new preview form is created for each print. The report is shown through
                // OpenForms_inTabControl.ShowDialog_Report, using this form's back and fore
                // colours.
                ReportPrintPreview_form rptfrm = new ReportPrintPreview_form();
                rptfrm.crystalReportViewer1.ReportSource = cryRpt;

                OpenForms_inTabControl.ShowDialog_Report(rptfrm, this.BackColor, this.ForeColor);

            }
            catch (Exception ex)
            {
                // Exceptions from any step in the try block, including the positional row mapping
                // and the text object lookups, are reported here rather than rethrown.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }



        /// <summary>
        /// Builds and previews report layout 6 from the same rows as layout 5. Only this layout
        /// writes the company print name from LogginInformation.CompanayInfo into Section1. It puts
        /// the interest date in Section4 and sets no day-less text at all.
        /// </summary>
        private void LoadCrystelReport6_Print()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataTable dt = new DataTable();
                foreach (PropertyInfo prop in (new LedgerDetail_report_D()).GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }

                List<LedgerDetail_report_D> rList = UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData(EnteriesList_Calculation);

                foreach (LedgerDetail_report_D RList in rList)
                {
                    dt.Rows.Add(
                        RList.SrNo,
                        RList.VoucherTableID,
                        RList.VoucherName,
                        RList.VoucherNo,
                        RList.VoucherDate,

                        RList.LedgerID,
                        RList.LedgerName,
                        RList.Narration,

                        RList.DebitAmount,
                        RList.CreditAmount,
                        RList.InterstAmount,
                        RList.BalanceAmount,
                        RList.DaysCount,
                        RList.BalanceWithInterst,
                        RList.DrCrValue,




                        RList.DebitAmt_Total,
                        RList.CreditAmt_Total,
                        RList.InterstAmount_Total,
                        RList.BalanceAmt_Total,

                        RList.Opening_DebitAmount,
                        RList.Opening_CreditAmount,
                        RList.Current_DebitAmount,
                        RList.Current_CreditAmount,
                        RList.Closing_DebitAmount,
                        RList.Closing_CreditAmount,

                        RList.Closing_Amount,
                        RList.Closing_DrCrType,
                        RList.AmountinWords

                        );
                }

                // Section1 of this layout holds both the company print name and the ledger name
                // label. Section5 holds the reporting name, and Section2 holds the balance-as-of
                // date.
                LedgerDetail_CrystalReport6 cryRpt = new LedgerDetail_CrystalReport6();
                ((TextObject)cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.CompanayInfo.CompanayPrintName;


                ((TextObject)cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;

                ((TextObject)cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtLedgerName_Crystel"]).Text = this.LblLedgerName.Text;

                ((TextObject)cryRpt.ReportDefinition.Sections["Section4"].ReportObjects["TxtInterstDate_Crystel"]).Text = Interest_ToDate_forCalculation.ToShortDateString();
                ((TextObject)cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]).Text = LblBalanceAsDate.Text;

                // The same 28-column string table used by every layout is attached here. The
                // layouts differ only in their report class and in which text objects they fill.
                cryRpt.SetDataSource(dt);

                ReportPrintPreview_form rptfrm = new ReportPrintPreview_form();
                rptfrm.crystalReportViewer1.ReportSource = cryRpt;

                OpenForms_inTabControl.ShowDialog_Report(rptfrm, this.BackColor, this.ForeColor);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        /// <summary>
        /// Builds and previews report layout 7. It fills the ledger name in Section1, the interest
        /// date and day-less text in Section4, and the balance-as-of date in Section2. It does not
        /// set any company name.
        /// </summary>
        private void LoadCrystelReport7_Print()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataTable dt = new DataTable();
                foreach (PropertyInfo prop in (new LedgerDetail_report_D()).GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }

                List<LedgerDetail_report_D> rList = UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData(EnteriesList_Calculation);

                foreach (LedgerDetail_report_D RList in rList)
                {
                    dt.Rows.Add(
                        RList.SrNo,
                        RList.VoucherTableID,
                        RList.VoucherName,
                        RList.VoucherNo,
                        RList.VoucherDate,

                        RList.LedgerID,
                        RList.LedgerName,
                        RList.Narration,

                        RList.DebitAmount,
                        RList.CreditAmount,
                        RList.InterstAmount,
                        RList.BalanceAmount,
                        RList.DaysCount,
                        RList.BalanceWithInterst,
                        RList.DrCrValue,




                        RList.DebitAmt_Total,
                        RList.CreditAmt_Total,
                        RList.InterstAmount_Total,
                        RList.BalanceAmt_Total,

                        RList.Opening_DebitAmount,
                        RList.Opening_CreditAmount,
                        RList.Current_DebitAmount,
                        RList.Current_CreditAmount,
                        RList.Closing_DebitAmount,
                        RList.Closing_CreditAmount,

                        RList.Closing_Amount,
                        RList.Closing_DrCrType,
                        RList.AmountinWords

                        );
                }

                LedgerDetail_CrystalReport7 cryRpt = new LedgerDetail_CrystalReport7();


                ((TextObject)cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;

                ((TextObject)cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtLedgerName_Crystel"]).Text = this.LblLedgerName.Text;

                ((TextObject)cryRpt.ReportDefinition.Sections["Section4"].ReportObjects["TxtInterstDate_Crystel"]).Text = Interest_ToDate_forCalculation.ToShortDateString();
                ((TextObject)cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]).Text = LblBalanceAsDate.Text;


                // The same rule as the other layouts applies: the text is empty unless
                // Num_DaysLess.Value is greater than zero. In this layout it goes to
                // TxtDayLess_Crystal in Section4.
                string daysLess = "";

                if (Num_DaysLess.Value > 0)
                {
                    daysLess = "Day Less :   " + Num_DaysLess.Value.ToString();
                }

                ((TextObject)cryRpt.ReportDefinition.Sections["Section4"].ReportObjects["TxtDayLess_Crystal"]).Text = daysLess;

                cryRpt.SetDataSource(dt);

                ReportPrintPreview_form rptfrm = new ReportPrintPreview_form();
                rptfrm.crystalReportViewer1.ReportSource = cryRpt;

                OpenForms_inTabControl.ShowDialog_Report(rptfrm, this.BackColor, this.ForeColor);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        /// <summary>
        /// Builds and previews report layout 8. It matches layout 7 except that no ledger name text
        /// object is set. The reporting name, interest date, balance-as-of date and day-less text
        /// are the only header values written.
        /// </summary>
        private void LoadCrystelReport8_Print()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataTable dt = new DataTable();
                foreach (PropertyInfo prop in (new LedgerDetail_report_D()).GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }

                List<LedgerDetail_report_D> rList = UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData(EnteriesList_Calculation);

                foreach (LedgerDetail_report_D RList in rList)
                {
                    dt.Rows.Add(
                        RList.SrNo,
                        RList.VoucherTableID,
                        RList.VoucherName,
                        RList.VoucherNo,
                        RList.VoucherDate,

                        RList.LedgerID,
                        RList.LedgerName,
                        RList.Narration,

                        RList.DebitAmount,
                        RList.CreditAmount,
                        RList.InterstAmount,
                        RList.BalanceAmount,
                        RList.DaysCount,
                        RList.BalanceWithInterst,
                        RList.DrCrValue,




                        RList.DebitAmt_Total,
                        RList.CreditAmt_Total,
                        RList.InterstAmount_Total,
                        RList.BalanceAmt_Total,

                        RList.Opening_DebitAmount,
                        RList.Opening_CreditAmount,
                        RList.Current_DebitAmount,
                        RList.Current_CreditAmount,
                        RList.Closing_DebitAmount,
                        RList.Closing_CreditAmount,

                        RList.Closing_Amount,
                        RList.Closing_DrCrType,
                        RList.AmountinWords

                        );
                }

                // This layout expects TxtInterstDate_Crystel and TxtDayLess_Crystal in Section4,
                // and TxtDateFromorToDate in Section2.
                LedgerDetail_CrystalReport8 cryRpt = new LedgerDetail_CrystalReport8();

                ((TextObject)cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;


                ((TextObject)cryRpt.ReportDefinition.Sections["Section4"].ReportObjects["TxtInterstDate_Crystel"]).Text = Interest_ToDate_forCalculation.ToShortDateString();
                ((TextObject)cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]).Text = LblBalanceAsDate.Text;


                string daysLess = "";

                if (Num_DaysLess.Value > 0)
                {
                    daysLess = "Day Less :   " + Num_DaysLess.Value.ToString();
                }

                ((TextObject)cryRpt.ReportDefinition.Sections["Section4"].ReportObjects["TxtDayLess_Crystal"]).Text = daysLess;

                cryRpt.SetDataSource(dt);

                ReportPrintPreview_form rptfrm = new ReportPrintPreview_form();
                rptfrm.crystalReportViewer1.ReportSource = cryRpt;

                OpenForms_inTabControl.ShowDialog_Report(rptfrm, this.BackColor, this.ForeColor);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        /// <summary>
        /// Builds and previews report layout 9. Like layout 8 it sets no ledger name. Unlike layout
        /// 8, it looks for the day-less text object in Section2 rather than Section4.
        /// </summary>
        private void LoadCrystelReport9_Print()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataTable dt = new DataTable();
                foreach (PropertyInfo prop in (new LedgerDetail_report_D()).GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }

                List<LedgerDetail_report_D> rList = UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData(EnteriesList_Calculation);

                foreach (LedgerDetail_report_D RList in rList)
                {
                    dt.Rows.Add(
                        RList.SrNo,
                        RList.VoucherTableID,
                        RList.VoucherName,
                        RList.VoucherNo,
                        RList.VoucherDate,

                        RList.LedgerID,
                        RList.LedgerName,
                        RList.Narration,

                        RList.DebitAmount,
                        RList.CreditAmount,
                        RList.InterstAmount,
                        RList.BalanceAmount,
                        RList.DaysCount,
                        RList.BalanceWithInterst,
                        RList.DrCrValue,




                        RList.DebitAmt_Total,
                        RList.CreditAmt_Total,
                        RList.InterstAmount_Total,
                        RList.BalanceAmt_Total,

                        RList.Opening_DebitAmount,
                        RList.Opening_CreditAmount,
                        RList.Current_DebitAmount,
                        RList.Current_CreditAmount,
                        RList.Closing_DebitAmount,
                        RList.Closing_CreditAmount,

                        RList.Closing_Amount,
                        RList.Closing_DrCrType,
                        RList.AmountinWords

                        );
                }

                LedgerDetail_CrystalReport9 cryRpt = new LedgerDetail_CrystalReport9();


                ((TextObject)cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;


                ((TextObject)cryRpt.ReportDefinition.Sections["Section4"].ReportObjects["TxtInterstDate_Crystel"]).Text = Interest_ToDate_forCalculation.ToShortDateString();
                ((TextObject)cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]).Text = LblBalanceAsDate.Text;

                // The day-less text is built the same way as elsewhere, but it is written to
                // Section2 of this layout. The object name must exist there, or the print fails
                // into the catch block.
                string daysLess = "";

                if (Num_DaysLess.Value > 0)
                {
                    daysLess = "Day Less :   " + Num_DaysLess.Value.ToString();
                }

                ((TextObject)cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtDayLess_Crystal"]).Text = daysLess;

                cryRpt.SetDataSource(dt);

                ReportPrintPreview_form rptfrm = new ReportPrintPreview_form();
                rptfrm.crystalReportViewer1.ReportSource = cryRpt;

                OpenForms_inTabControl.ShowDialog_Report(rptfrm, this.BackColor, this.ForeColor);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        /// <summary>
        /// Builds and previews report layout 10. It writes the ledger name, and puts the day-less
        /// text in Section1 alongside it. The interest date goes in Section4 and the balance-as-of
        /// date in Section2.
        /// </summary>
        private void LoadCrystelReport10_Print()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataTable dt = new DataTable();
                foreach (PropertyInfo prop in (new LedgerDetail_report_D()).GetType().GetProperties())
                {
                    dt.Columns.Add(prop.Name);
                }

                List<LedgerDetail_report_D> rList = UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData(EnteriesList_Calculation);

                foreach (LedgerDetail_report_D RList in rList)
                {
                    dt.Rows.Add(
                        RList.SrNo,
                        RList.VoucherTableID,
                        RList.VoucherName,
                        RList.VoucherNo,
                        RList.VoucherDate,

                        RList.LedgerID,
                        RList.LedgerName,
                        RList.Narration,

                        RList.DebitAmount,
                        RList.CreditAmount,
                        RList.InterstAmount,
                        RList.BalanceAmount,
                        RList.DaysCount,
                        RList.BalanceWithInterst,
                        RList.DrCrValue,




                        RList.DebitAmt_Total,
                        RList.CreditAmt_Total,
                        RList.InterstAmount_Total,
                        RList.BalanceAmt_Total,

                        RList.Opening_DebitAmount,
                        RList.Opening_CreditAmount,
                        RList.Current_DebitAmount,
                        RList.Current_CreditAmount,
                        RList.Closing_DebitAmount,
                        RList.Closing_CreditAmount,

                        RList.Closing_Amount,
                        RList.Closing_DrCrType,
                        RList.AmountinWords

                        );
                }

                LedgerDetail_CrystalReport10 cryRpt = new LedgerDetail_CrystalReport10();
               
                ((TextObject)cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtLedgerName_Crystel"]).Text = this.LblLedgerName.Text;

                ((TextObject)cryRpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;


                ((TextObject)cryRpt.ReportDefinition.Sections["Section4"].ReportObjects["TxtInterstDate_Crystel"]).Text = Interest_ToDate_forCalculation.ToShortDateString();
                ((TextObject)cryRpt.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]).Text = LblBalanceAsDate.Text;


                // The text is empty when Num_DaysLess.Value is zero or less. Otherwise it reads,
                // for example, "Day Less :   2" for a value of 2, and is placed in Section1 of
                // this layout.
                string daysLess = "";

                if (Num_DaysLess.Value > 0)
                {
                    daysLess = "Day Less :   " + Num_DaysLess.Value.ToString();
                }

                ((TextObject)cryRpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtDayLess_Crystal"]).Text = daysLess;


                cryRpt.SetDataSource(dt);

                ReportPrintPreview_form rptfrm = new ReportPrintPreview_form();
                rptfrm.crystalReportViewer1.ReportSource = cryRpt;

                OpenForms_inTabControl.ShowDialog_Report(rptfrm, this.BackColor, this.ForeColor);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }


       

       
        #endregion

        /// <summary>
        /// Handles form-wide shortcuts before the focused control sees them. keyData includes
        /// modifiers and is compared for exact equality, so Ctrl+F does not match Ctrl+Shift+F.
        /// Returning true consumes the key. A shortcut whose button is hidden or disabled falls
        /// through to base.ProcessCmdKey, so the focused control still gets the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            

            if (keyData == (Keys.P | Keys.Control))
            {
                // Ctrl+P prints only when BtnPrint is both visible and enabled. PerformClick runs
                // the same handler as a mouse click, which calls PrintReports.
                if (BtnPrint.Visible && BtnPrint.Enabled == true)
                {
                    BtnPrint.PerformClick();
                    return true;
                }

            }
            else if (keyData == (Keys.S | Keys.Control))
            {
                // Ctrl+S triggers the interest calculation save button, under the same
                // visible-and-enabled rule as the print shortcut.
                if (BtnSave_intersetCalculation.Visible && BtnSave_intersetCalculation.Enabled == true)
                {
                    BtnSave_intersetCalculation.PerformClick();
                    return true;
                }

            }
           
            else if (keyData == (Keys.R | Keys.Control))
            {
                // Ctrl+R triggers the reload button only when it is visible and enabled, which
                // leads to RefreshData through BtnReload_Click.
                if (BtnReload.Visible && BtnReload.Enabled == true)
                {
                    BtnReload.PerformClick();
                    return true;
                }

            }

           
            else if (keyData == (Keys.F | Keys.Control))
            {
                // Ctrl+F clears the ledger combo's selection by setting index -1, then moves focus
                // to it so the user can type a new choice. This shortcut is consumed whether or
                // not anything was selected.
                CmbTrasationsLedgers.SelectedIndex = -1;
                CmbTrasationsLedgers.Select();
                CmbTrasationsLedgers.Focus();
                return true;

            }
            else if (keyData == (Keys.RButton | Keys.MButton | Keys.Space | Keys.Control))
            {
                // RButton, MButton and Space combine to the same value as Keys.Up, so this branch
                // handles Ctrl+Up. It moves focus backward through tab stops, entering nested
                // containers and wrapping from the first control to the last.
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }


            else if (keyData == (Keys.Back | Keys.Space | Keys.Control))
            {

                // Back combined with Space equals Keys.Down, so Ctrl+Down moves focus forward
                // through tab stops, also entering nested containers and wrapping at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;

            }
            else if (keyData == (Keys.F | Keys.Shift | Keys.Control))
            {
                // Ctrl+Shift+F toggles between maximized and normal only when the form is shown
                // modally. In any other case the key is passed on to the base handler.
                if (this.Modal == true)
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
            else if (keyData == (Keys.F12))
            {
                // F12 without modifiers opens the configuration form and is always consumed.
                OpenConfigrationform();
                return true;
            }


            // Keys not handled above, and shortcuts whose buttons are unavailable, follow the
            // normal WinForms processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }



        /// <summary>
        /// Public date range values, both starting at today's date when the form is created.
        /// </summary>
        public DateTime Fromdate { get; set; } = DateTime.Today;
        public DateTime Todate { get; set; } = DateTime.Today;


        /// <summary>
        /// List of AVT_DataModel items, created empty with the form.
        /// </summary>
        private List<AVT_DataModel> UserShowEntery { get; set; } = new List<AVT_DataModel>();


        /// <summary>
        /// Holds the ledger this form was opened for. The constructor replaces the default instance
        /// with the ledger passed in, or with the fallback ledger.
        /// </summary>
        Ledger_D UpdateMain_Data { get; set; } = new Ledger_D();
       
       

        ToolTip TooltipText { get; set; } = new ToolTip();
        /// <summary>
        /// Interest end date printed by every report layout in short-date form. It stays at today's
        /// date until something else assigns it.
        /// </summary>
        DateTime Interest_ToDate_forCalculation { get; set; } = DateTime.Today;
        /// <summary>
        /// Calculated ledger entries that every print method passes to Get_LedgerDetail_ReportData.
        /// Whatever it holds at print time is what appears on the report.
        /// </summary>
        List<LedgerDetail_D> EnteriesList_Calculation { get; set; } = new List<LedgerDetail_D>();


        /// <summary>
        /// Opens the detail view for one ledger. A null ledger, or one with an ID of zero or less,
        /// is swapped for the entry in LogginInformation.LedgerList whose ID equals
        /// LedgerDefaultValuesEnum.SelectFromAllLedgers_DefaultValues.
        /// </summary>
        public LedgerDetail_form(Ledger_D ledger)
        {
            InitializeComponent();

            // That fallback entry must be present in LedgerList, because the lines below read
            // LedgerName, AcGroupforLedgerName and LedgerPrintName from whichever ledger is chosen
            // here.
            if (ledger == null || ledger.ID <= 0)
            {
                ledger = LogginInformation.LedgerList.Find(x => x.ID == ((int)LedgerDefaultValuesEnum.SelectFromAllLedgers_DefaultValues));
            }

            // The window title combines the ledger name with its account group name in
            // parentheses. The label shows LedgerPrintName instead, and the report layouts copy
            // that label text as the ledger name.
            this.Text = "Ledger Detail :-   " + ledger.LedgerName + "      (" + ledger.AcGroupforLedgerName + ") ";

            this.LblLedgerName.Text = ledger.LedgerPrintName;

            // The ledger is stored last, so UpdateMain_Data always holds the same ledger whose
            // names were shown, including the fallback case.
            this.UpdateMain_Data = ledger;
        }
        /// <summary>
        /// Runs on Load, after the constructor has set UpdateMain_Data and the labels.
        /// </summary>
        private void LedgerDetail_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
            // The search panel's width is recorded after FormLoadfunction has run and before
            // Show_Configration_Settings is applied.
            panelFromToDateSearchWidth = Panel_FromToDate_Search.Width;
            Show_Configration_Settings();

        }
        private void LedgerDetail_form_FormClosing(object sender, FormClosingEventArgs e)
        {

        }



        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }


        #region----------------Function----------------------

        private void BtnFindData_Click(object sender, EventArgs e)
        {
            SearchData();

        }
        private void BtnReload_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            PrintReports();
        }



     

        private void BtnCalculate_Click(object sender, EventArgs e)
        {
            CalculateInterest();
        }
        private void BtnCalculationClear_Click(object sender, EventArgs e)
        {
            ClearCalculation();
        }
        #endregion
        #region----------------Changed Events----------------------
        /// <summary>
        /// F2 moves the interest date forward one day, and Ctrl+F2 moves it back one day. The Ctrl
        /// test comes first because e.KeyCode ignores modifiers, so the plain F2 branch would
        /// otherwise also catch Ctrl+F2. Shift+F2 and Alt+F2 count as plain F2.
        /// </summary>
        private void DateTimePicker_ToDateforInterest_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && e.Control == true)
            {
                DateTimePicker_ToDateforInterest.Value = DateTimePicker_ToDateforInterest.Value.AddDays(-1);
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTimePicker_ToDateforInterest.Value = DateTimePicker_ToDateforInterest.Value.AddDays(1);

            }
        }

        private void DateTimePicker_ToDateforInterest_ValueChanged(object sender, EventArgs e)
        {
            // Shows the weekday name followed by the long date, both formatted with the current
            // culture.
            LblDateTme_Day.Text = DateTimePicker_ToDateforInterest.Value.ToString("dddd") + "  " + DateTimePicker_ToDateforInterest.Value.ToLongDateString();
        }
        /// <summary>
        /// Same F2 and Ctrl+F2 day-stepping as the interest date picker, applied to the from date.
        /// </summary>
        private void DateTimePicker_FromDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && e.Control == true)
            {
                DateTimePicker_FromDate.Value = DateTimePicker_FromDate.Value.AddDays(-1);
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTimePicker_FromDate.Value = DateTimePicker_FromDate.Value.AddDays(1);

            }
        }

        /// <summary>
        /// Same F2 and Ctrl+F2 day-stepping, applied to the to date.
        /// </summary>
        private void DateTimePicker_ToDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && e.Control == true)
            {
                DateTimePicker_ToDate.Value = DateTimePicker_ToDate.Value.AddDays(-1);
            }
            else if (e.KeyCode == Keys.F2)
            {
                DateTimePicker_ToDate.Value = DateTimePicker_ToDate.Value.AddDays(1);
            }
        }


        #endregion

        #region------------------DatagrideView Event----------------------

        /// <summary>
        /// Uses the grid's current row and cell rather than the event's row and column indexes. The
        /// RowCount check keeps EditDataGridViewList from running on an empty grid.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (DTView_List.RowCount > 0)
            {
                EditDataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }

        /// <summary>
        /// A double-click opens the row through EditDataGridViewList2, and any exception it raises
        /// is shown through UsersUISettings_BAL.ExceptionMessage.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    EditDataGridViewList2(DTView_List.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Space on a non-empty grid reaches the same EditDataGridViewList2 call as a
            // double-click, using the grid's current row.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {
                    EditDataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }
        /// <summary>
        /// Scrolling the totals grid sets the detail grid's horizontal offset to the same value, so
        /// the columns of the two grids stay lined up.
        /// </summary>
        private void DTView_Total_Scroll(object sender, ScrollEventArgs e)
        {
            DTView_List.HorizontalScrollingOffset = e.NewValue;
        }
        #endregion
       
    }
}
