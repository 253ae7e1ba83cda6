/*
 * Turns the interest-calculated entries of the selected party into a printed ledger statement and
 * applies the saved screen settings of the Naam/Jama form. PrintReports checks that reporting is
 * available and entries exist, then picks one of seven layout methods by the position selected in
 * CmbPrintFormats. Each layout method copies the rows from
 * Get_LedgerDetail_ReportData(EnteriesList_Calculation) into a DataTable shaped by
 * LedgerDetail_report_D, fills that layout's header text objects from form state
 * (SelectedCustomer, Interest_ToDate_forCalculation, LblBalanceAsDate, Num_DaysLess), binds the
 * table and opens a modal preview. LoadPrintFormatsValues fills the format list and
 * SavePrintformatSettings stores the chosen position as the default. OpenConfigrationform shows
 * the settings dialog and, when IsConfigrationChanged is set, calls Show_Configration_Settings,
 * which shows or hides panels and reloads the party ledgers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.AadatUI
{
    partial class NaamJamaDirect_form
    {
        /// <summary>
        /// Builds the ledger statement in layout 4 and shows it in a modal preview. Any exception,
        /// including a report object name the layout does not contain, goes to the shared exception
        /// message instead of propagating.
        /// </summary>
        void LoadCrystelReport4_Print()
        {
            // Everything from table building to the closed preview sits in this try, so a failure
            // at any step ends the method with the shared message and no preview.
            try
            {
                // This sets the wait cursor and the method never restores it.
                Cursor.Current = Cursors.WaitCursor;
                // A new table is made on each call, so no rows or columns carry over from an
                // earlier print of this or any other layout.
                System.Data.DataTable dt = new System.Data.DataTable();
                // The DataTable columns follow the property order of LedgerDetail_report_D. Rows
                // are later added by position, so the argument list in Rows.Add must stay in that
                // same order. If a property is added, removed or reordered, every Rows.Add call in
                // this file must change with it.
                System.Reflection.PropertyInfo[] properties = new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D().GetType().GetProperties();
                // Every public property becomes a column, including any added later, while the row
                // values below are listed by hand; the two lists only stay aligned if both are
                // edited together.
                foreach (System.Reflection.PropertyInfo prop in properties)
                {
                    // Columns are added by name only, so each one is a string column and every
                    // value below is stored as text.
                    dt.Columns.Add(prop.Name);
                }

                // When reached through PrintReports, EnteriesList_Calculation has at least one
                // entry, because PrintReports returns early on an empty list.
                List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D> reportData;
                // An empty entry list gives an empty table. The report still opens, with only the
                // header texts filled in.
                reportData = DorreLix.BasicUtility.UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData(EnteriesList_Calculation);

                // Rows are added in the order of the returned list, so the table keeps the
                // sequence that Get_LedgerDetail_ReportData produced.
                foreach (DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D rdr in reportData)
                {
                    // The values are positional and must line up one-for-one with the columns
                    // built above. If there are more values than columns, Rows.Add throws.
                    dt.Rows.Add(rdr.SrNo,

                               rdr.VoucherTableID,
                               rdr.VoucherName,
                               rdr.VoucherNo,
                               rdr.VoucherDate,
                               rdr.LedgerID,
                               rdr.LedgerName,
                               rdr.Narration,
                               rdr.DebitAmount,
                               rdr.CreditAmount,
                               rdr.InterstAmount,
                               rdr.BalanceAmount,
                               rdr.DaysCount,
                               rdr.BalanceWithInterst,
                               rdr.DrCrValue,
                               rdr.DebitAmt_Total,
                               rdr.CreditAmt_Total,
                               rdr.InterstAmount_Total,
                               rdr.BalanceAmt_Total,
                               rdr.Opening_DebitAmount,
                               rdr.Opening_CreditAmount,
                               rdr.Current_DebitAmount,
                               rdr.Current_CreditAmount,
                               rdr.Closing_DebitAmount,
                               rdr.Closing_CreditAmount,
                               rdr.Closing_Amount,
                               rdr.Closing_DrCrType,
                               rdr.AmountinWords);
                }

                // Text objects are looked up by section and object name. Each layout keeps them in
                // its own sections, so the section names used here work only for layout 4.
                DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports.LedgerDetail_CrystalReport4 crystalReport_print = new DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports.LedgerDetail_CrystalReport4();

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]))).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;


                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section1"].ReportObjects["TxtLedgerName_Crystel"]))).Text = SelectedCustomer.LedgerPrintName;
                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section1"].ReportObjects["TxtInterstDate_Crystel"]))).Text = Interest_ToDate_forCalculation.ToShortDateString();

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]))).Text = LblBalanceAsDate;

                // These colours are read before the dialog opens so the preview takes on this
                // screen's colours.
                Color backColor = this.BackColor;
                Color foreColor = this.ForeColor;

                // The same text, with three spaces after the colon, is built in layouts 5, 7, 8, 9
                // and 10; only the section that receives it differs.
                string days1 = "";
                // The day-less note is printed only for a positive value. Otherwise the empty
                // string overwrites whatever placeholder text the report design holds. For
                // example, 5 prints "Day Less :   5" and 0 prints nothing.
                if (Num_DaysLess.Value > 0)
                {
                    days1 = "Day Less :   " + Num_DaysLess.Value.ToString();
                }

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section4"].ReportObjects["TxtDayLess_Crystal"]))).Text = days1;
                // The data source is set after all text objects are filled, and the preview is
                // shown only after that.
                crystalReport_print.SetDataSource(dt);
                // The preview opens as a dialog, so this method does not return until the user
                // closes it.
                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new DorreLix.MyFormsScreen.Basic_Foundation_Forms.ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = crystalReport_print } }, backColor, foreColor);

            }
            catch (Exception ex)
            {
                // Errors caught here include an unknown section or object name, an object that is
                // not a TextObject, a null SelectedCustomer and errors raised inside the preview,
                // because the dialog call also sits inside the try.
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// This is the same as layout 4 except for the report class. Its text objects use the same
        /// section names as layout 4.
        /// </summary>
        void LoadCrystelReport5_Print()
        {
            // The column and row rules of layout 4 hold here too: the Rows.Add list below must
            // follow the property order of LedgerDetail_report_D, and its length must not exceed
            // the column count.
            try
            {
                // Set before the data is read, so the wait cursor shows while the rows are copied.
                Cursor.Current = Cursors.WaitCursor;
                System.Data.DataTable dt = new System.Data.DataTable();
                // A throwaway instance is created only to read its property list; its values are
                // never used.
                System.Reflection.PropertyInfo[] properties = new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D().GetType().GetProperties();
                foreach (System.Reflection.PropertyInfo prop in properties)
                {
                    dt.Columns.Add(prop.Name);
                }

                List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D> reportData;
                // Layouts 4 to 10 all read the same list, so they print identical rows and differ
                // only in design and header texts.
                reportData = DorreLix.BasicUtility.UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData(EnteriesList_Calculation);

                foreach (DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D rdr in reportData)
                {
                    // Values are stored as text in string columns, so any number formatting the
                    // report shows is applied to these strings.
                    dt.Rows.Add(rdr.SrNo,

                               rdr.VoucherTableID,
                               rdr.VoucherName,
                               rdr.VoucherNo,
                               rdr.VoucherDate,
                               rdr.LedgerID,
                               rdr.LedgerName,
                               rdr.Narration,
                               rdr.DebitAmount,
                               rdr.CreditAmount,
                               rdr.InterstAmount,
                               rdr.BalanceAmount,
                               rdr.DaysCount,
                               rdr.BalanceWithInterst,
                               rdr.DrCrValue,
                               rdr.DebitAmt_Total,
                               rdr.CreditAmt_Total,
                               rdr.InterstAmount_Total,
                               rdr.BalanceAmt_Total,
                               rdr.Opening_DebitAmount,
                               rdr.Opening_CreditAmount,
                               rdr.Current_DebitAmount,
                               rdr.Current_CreditAmount,
                               rdr.Closing_DebitAmount,
                               rdr.Closing_CreditAmount,
                               rdr.Closing_Amount,
                               rdr.Closing_DrCrType,
                               rdr.AmountinWords);
                }

                // Layout 5 keeps the interest date in Section1, the same as layout 4.
                DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports.LedgerDetail_CrystalReport5 crystalReport_print = new DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports.LedgerDetail_CrystalReport5();

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]))).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;


                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section1"].ReportObjects["TxtLedgerName_Crystel"]))).Text = SelectedCustomer.LedgerPrintName;
                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section1"].ReportObjects["TxtInterstDate_Crystel"]))).Text = Interest_ToDate_forCalculation.ToShortDateString();

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]))).Text = LblBalanceAsDate;

                // Read after the header texts are set but before the dialog opens, in the same
                // order as layout 4.
                Color backColor = this.BackColor;
                Color foreColor = this.ForeColor;

                string days1 = "";
                // A zero or negative value leaves days1 empty, which still overwrites the day-less
                // object below.
                if (Num_DaysLess.Value > 0)
                {
                    days1 = "Day Less :   " + Num_DaysLess.Value.ToString();
                }

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section4"].ReportObjects["TxtDayLess_Crystal"]))).Text = days1;
                // Binding comes last, after every text object is filled, the same as in layout 4.
                crystalReport_print.SetDataSource(dt);
                // The dialog blocks until the user closes the preview; only then does the method
                // reach its end.
                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new DorreLix.MyFormsScreen.Basic_Foundation_Forms.ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = crystalReport_print } }, backColor, foreColor);

            }
            catch (Exception ex)
            {
                // As in layout 4, any failure is shown through the shared exception message and
                // nothing is rethrown to the caller.
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Layout 6 also prints the company name and does not set a day-less note. It places the
        /// interest date in Section4 rather than Section1.
        /// </summary>
        void LoadCrystelReport6_Print()
        {
            // The table and rows are built exactly as in layout 4; only the header text objects
            // differ.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Data.DataTable dt = new System.Data.DataTable();
                // The same reflection step as the other layouts; a property added to
                // LedgerDetail_report_D adds a column here too.
                System.Reflection.PropertyInfo[] properties = new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D().GetType().GetProperties();
                foreach (System.Reflection.PropertyInfo prop in properties)
                {
                    dt.Columns.Add(prop.Name);
                }

                List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D> reportData;
                // The rows come from the same entry list as layouts 4 and 5, so the figures
                // printed match theirs.
                reportData = DorreLix.BasicUtility.UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData(EnteriesList_Calculation);

                foreach (DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D rdr in reportData)
                {
                    // The positional value list here is a third copy of layout 4's; all seven
                    // copies must change together with the property list.
                    dt.Rows.Add(rdr.SrNo,

                               rdr.VoucherTableID,
                               rdr.VoucherName,
                               rdr.VoucherNo,
                               rdr.VoucherDate,
                               rdr.LedgerID,
                               rdr.LedgerName,
                               rdr.Narration,
                               rdr.DebitAmount,
                               rdr.CreditAmount,
                               rdr.InterstAmount,
                               rdr.BalanceAmount,
                               rdr.DaysCount,
                               rdr.BalanceWithInterst,
                               rdr.DrCrValue,
                               rdr.DebitAmt_Total,
                               rdr.CreditAmt_Total,
                               rdr.InterstAmount_Total,
                               rdr.BalanceAmt_Total,
                               rdr.Opening_DebitAmount,
                               rdr.Opening_CreditAmount,
                               rdr.Current_DebitAmount,
                               rdr.Current_CreditAmount,
                               rdr.Closing_DebitAmount,
                               rdr.Closing_CreditAmount,
                               rdr.Closing_Amount,
                               rdr.Closing_DrCrType,
                               rdr.AmountinWords);
                }

                // Layout 6 is the only one here that prints the company name, read from
                // LogginInformation.CompanayInfo; if that object were null the access would throw
                // and the catch below would handle it.
                DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports.LedgerDetail_CrystalReport6 crystalReport_print = new DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports.LedgerDetail_CrystalReport6();

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]))).Text = BusinessLogic_Library.Utility.LogginInformation.CompanayInfo.CompanayPrintName;


                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]))).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;


                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section1"].ReportObjects["TxtLedgerName_Crystel"]))).Text = SelectedCustomer.LedgerPrintName;
                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section4"].ReportObjects["TxtInterstDate_Crystel"]))).Text = Interest_ToDate_forCalculation.ToShortDateString();

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]))).Text = LblBalanceAsDate;

                // Num_DaysLess is not read in this method, so its value has no effect on a layout
                // 6 print.
                Color backColor = this.BackColor;
                Color foreColor = this.ForeColor;

                // With no day-less object to set, the data source is bound straight after the
                // colours are read.
                crystalReport_print.SetDataSource(dt);
                // The same preview call as the other layouts, with this form's colours passed in.
                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new DorreLix.MyFormsScreen.Basic_Foundation_Forms.ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = crystalReport_print } }, backColor, foreColor);

            }
            catch (Exception ex)
            {
                // A missing TxtCompanayName_Crystel object in the layout 6 design would end up
                // here along with any other failure.
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Layout 7 matches layout 4 except that the interest date sits in Section4.
        /// </summary>
        void LoadCrystelReport7_Print()
        {
            // Table and rows are built as in layout 4; the header part below sets the interest
            // date in Section4.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Data.DataTable dt = new System.Data.DataTable();
                // The column list is again taken from LedgerDetail_report_D, so all seven layouts
                // share one table shape.
                System.Reflection.PropertyInfo[] properties = new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D().GetType().GetProperties();
                foreach (System.Reflection.PropertyInfo prop in properties)
                {
                    dt.Columns.Add(prop.Name);
                }

                List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D> reportData;
                // The same calculated entries are used, so the row data matches every other
                // layout.
                reportData = DorreLix.BasicUtility.UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData(EnteriesList_Calculation);

                foreach (DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D rdr in reportData)
                {
                    // Positional values again; the order must match the columns built above.
                    dt.Rows.Add(rdr.SrNo,

                               rdr.VoucherTableID,
                               rdr.VoucherName,
                               rdr.VoucherNo,
                               rdr.VoucherDate,
                               rdr.LedgerID,
                               rdr.LedgerName,
                               rdr.Narration,
                               rdr.DebitAmount,
                               rdr.CreditAmount,
                               rdr.InterstAmount,
                               rdr.BalanceAmount,
                               rdr.DaysCount,
                               rdr.BalanceWithInterst,
                               rdr.DrCrValue,
                               rdr.DebitAmt_Total,
                               rdr.CreditAmt_Total,
                               rdr.InterstAmount_Total,
                               rdr.BalanceAmt_Total,
                               rdr.Opening_DebitAmount,
                               rdr.Opening_CreditAmount,
                               rdr.Current_DebitAmount,
                               rdr.Current_CreditAmount,
                               rdr.Closing_DebitAmount,
                               rdr.Closing_CreditAmount,
                               rdr.Closing_Amount,
                               rdr.Closing_DrCrType,
                               rdr.AmountinWords);
                }

                // Text objects are found by section name first, so moving an object to another
                // section in the layout design makes its lookup fail and needs the matching
                // section name changed here.
                DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports.LedgerDetail_CrystalReport7 crystalReport_print = new DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports.LedgerDetail_CrystalReport7();

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]))).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;


                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section1"].ReportObjects["TxtLedgerName_Crystel"]))).Text = SelectedCustomer.LedgerPrintName;
                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section4"].ReportObjects["TxtInterstDate_Crystel"]))).Text = Interest_ToDate_forCalculation.ToShortDateString();

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]))).Text = LblBalanceAsDate;

                Color backColor = this.BackColor;
                Color foreColor = this.ForeColor;

                // Empty unless a positive day count is set, so a zero value clears the day-less
                // text of this layout too.
                string days1 = "";
                if (Num_DaysLess.Value > 0)
                {
                    days1 = "Day Less :   " + Num_DaysLess.Value.ToString();
                }

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section4"].ReportObjects["TxtDayLess_Crystal"]))).Text = days1;
                // Bound after the header texts, as in the other layouts.
                crystalReport_print.SetDataSource(dt);
                // Blocks until the preview closes.
                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new DorreLix.MyFormsScreen.Basic_Foundation_Forms.ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = crystalReport_print } }, backColor, foreColor);

            }
            catch (Exception ex)
            {
                // Any failure above, including an unknown section name, is shown here and not
                // passed on.
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Layout 8 sets no ledger name object. The interest date and the day-less note are both in
        /// Section4.
        /// </summary>
        void LoadCrystelReport8_Print()
        {
            // Same table building as the other layouts; only the header texts differ.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Data.DataTable dt = new System.Data.DataTable();
                // Columns come from the same row class, so the property-order rule applies here as
                // well.
                System.Reflection.PropertyInfo[] properties = new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D().GetType().GetProperties();
                foreach (System.Reflection.PropertyInfo prop in properties)
                {
                    dt.Columns.Add(prop.Name);
                }

                List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D> reportData;
                // The entry list is the same one every layout reads.
                reportData = DorreLix.BasicUtility.UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData(EnteriesList_Calculation);

                foreach (DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D rdr in reportData)
                {
                    // Positional values, kept in the same order as the columns.
                    dt.Rows.Add(rdr.SrNo,

                               rdr.VoucherTableID,
                               rdr.VoucherName,
                               rdr.VoucherNo,
                               rdr.VoucherDate,
                               rdr.LedgerID,
                               rdr.LedgerName,
                               rdr.Narration,
                               rdr.DebitAmount,
                               rdr.CreditAmount,
                               rdr.InterstAmount,
                               rdr.BalanceAmount,
                               rdr.DaysCount,
                               rdr.BalanceWithInterst,
                               rdr.DrCrValue,
                               rdr.DebitAmt_Total,
                               rdr.CreditAmt_Total,
                               rdr.InterstAmount_Total,
                               rdr.BalanceAmt_Total,
                               rdr.Opening_DebitAmount,
                               rdr.Opening_CreditAmount,
                               rdr.Current_DebitAmount,
                               rdr.Current_CreditAmount,
                               rdr.Closing_DebitAmount,
                               rdr.Closing_CreditAmount,
                               rdr.Closing_Amount,
                               rdr.Closing_DrCrType,
                               rdr.AmountinWords);
                }

                // SelectedCustomer is not read here, so a null SelectedCustomer does not stop this
                // layout; each row still carries LedgerName in its own column.
                DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports.LedgerDetail_CrystalReport8 crystalReport_print = new DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports.LedgerDetail_CrystalReport8();

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]))).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;


                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section4"].ReportObjects["TxtInterstDate_Crystel"]))).Text = Interest_ToDate_forCalculation.ToShortDateString();

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]))).Text = LblBalanceAsDate;

                Color backColor = this.BackColor;
                Color foreColor = this.ForeColor;

                // Built the same way as in layout 4: empty for a zero or negative day count.
                string days1 = "";
                if (Num_DaysLess.Value > 0)
                {
                    days1 = "Day Less :   " + Num_DaysLess.Value.ToString();
                }

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section4"].ReportObjects["TxtDayLess_Crystal"]))).Text = days1;
                // Bound last, after all the header objects are set.
                crystalReport_print.SetDataSource(dt);
                // Modal preview; the method returns only when it closes.
                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new DorreLix.MyFormsScreen.Basic_Foundation_Forms.ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = crystalReport_print } }, backColor, foreColor);

            }
            catch (Exception ex)
            {
                // Failures are reported here and not rethrown.
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Layout 9 sets no ledger name. Its day-less note is in Section2, next to the date range
        /// text.
        /// </summary>
        void LoadCrystelReport9_Print()
        {
            // The same table building as the other layouts, followed by this layout's header
            // texts.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Data.DataTable dt = new System.Data.DataTable();
                // The column shape is again taken from LedgerDetail_report_D.
                System.Reflection.PropertyInfo[] properties = new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D().GetType().GetProperties();
                foreach (System.Reflection.PropertyInfo prop in properties)
                {
                    dt.Columns.Add(prop.Name);
                }

                List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D> reportData;
                // The same calculated entries feed this layout.
                reportData = DorreLix.BasicUtility.UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData(EnteriesList_Calculation);

                foreach (DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D rdr in reportData)
                {
                    // Positional values, in column order.
                    dt.Rows.Add(rdr.SrNo,

                               rdr.VoucherTableID,
                               rdr.VoucherName,
                               rdr.VoucherNo,
                               rdr.VoucherDate,
                               rdr.LedgerID,
                               rdr.LedgerName,
                               rdr.Narration,
                               rdr.DebitAmount,
                               rdr.CreditAmount,
                               rdr.InterstAmount,
                               rdr.BalanceAmount,
                               rdr.DaysCount,
                               rdr.BalanceWithInterst,
                               rdr.DrCrValue,
                               rdr.DebitAmt_Total,
                               rdr.CreditAmt_Total,
                               rdr.InterstAmount_Total,
                               rdr.BalanceAmt_Total,
                               rdr.Opening_DebitAmount,
                               rdr.Opening_CreditAmount,
                               rdr.Current_DebitAmount,
                               rdr.Current_CreditAmount,
                               rdr.Closing_DebitAmount,
                               rdr.Closing_CreditAmount,
                               rdr.Closing_Amount,
                               rdr.Closing_DrCrType,
                               rdr.AmountinWords);
                }

                // Section2 of this layout holds both the date range text and the day-less note, so
                // both objects must exist there for the lookups below to succeed.
                DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports.LedgerDetail_CrystalReport9 crystalReport_print = new DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports.LedgerDetail_CrystalReport9();

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]))).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section4"].ReportObjects["TxtInterstDate_Crystel"]))).Text = Interest_ToDate_forCalculation.ToShortDateString();

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]))).Text = LblBalanceAsDate;

                Color backColor = this.BackColor;
                Color foreColor = this.ForeColor;

                // An empty string still replaces the design text of the day-less object in
                // Section2 when the day count is not positive.
                string days1 = "";
                if (Num_DaysLess.Value > 0)
                {
                    days1 = "Day Less :   " + Num_DaysLess.Value.ToString();
                }

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section2"].ReportObjects["TxtDayLess_Crystal"]))).Text = days1;
                // Binding happens after every text object is set, as in the other layouts.
                crystalReport_print.SetDataSource(dt);
                // Modal preview; control returns only when it closes.
                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new DorreLix.MyFormsScreen.Basic_Foundation_Forms.ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = crystalReport_print } }, backColor, foreColor);

            }
            catch (Exception ex)
            {
                // Any failure above is shown here and not rethrown.
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Layout 10 sets the ledger name and puts the day-less note in Section1.
        /// </summary>
        void LoadCrystelReport10_Print()
        {
            // Table building matches the other layouts; the header part sets the ledger name and
            // puts the day-less note in Section1.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Data.DataTable dt = new System.Data.DataTable();
                // The same reflection-based column list as every other layout.
                System.Reflection.PropertyInfo[] properties = new DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D().GetType().GetProperties();
                foreach (System.Reflection.PropertyInfo prop in properties)
                {
                    dt.Columns.Add(prop.Name);
                }

                List<DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D> reportData;
                // The same calculated entries as every other layout.
                reportData = DorreLix.BasicUtility.UI_UtilityMethods_Erp.Get_LedgerDetail_ReportData(EnteriesList_Calculation);

                foreach (DorreLix.MyFormsScreen.Reporting.ReportBasicClasses.LedgerDetail_report_D rdr in reportData)
                {
                    // Positional values, in column order.
                    dt.Rows.Add(rdr.SrNo,

                               rdr.VoucherTableID,
                               rdr.VoucherName,
                               rdr.VoucherNo,
                               rdr.VoucherDate,
                               rdr.LedgerID,
                               rdr.LedgerName,
                               rdr.Narration,
                               rdr.DebitAmount,
                               rdr.CreditAmount,
                               rdr.InterstAmount,
                               rdr.BalanceAmount,
                               rdr.DaysCount,
                               rdr.BalanceWithInterst,
                               rdr.DrCrValue,
                               rdr.DebitAmt_Total,
                               rdr.CreditAmt_Total,
                               rdr.InterstAmount_Total,
                               rdr.BalanceAmt_Total,
                               rdr.Opening_DebitAmount,
                               rdr.Opening_CreditAmount,
                               rdr.Current_DebitAmount,
                               rdr.Current_CreditAmount,
                               rdr.Closing_DebitAmount,
                               rdr.Closing_CreditAmount,
                               rdr.Closing_Amount,
                               rdr.Closing_DrCrType,
                               rdr.AmountinWords);
                }

                // The ledger name is set before the developer name here; the order has no effect
                // because each assignment targets a different object.
                DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports.LedgerDetail_CrystalReport10 crystalReport_print = new DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail.LedgerReports.LedgerDetail_CrystalReport10();
                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section1"].ReportObjects["TxtLedgerName_Crystel"]))).Text = SelectedCustomer.LedgerPrintName;
                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]))).Text = BusinessLogic_Library.Utility.LogginInformation.Valnevex_Name_forReporting;
                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section4"].ReportObjects["TxtInterstDate_Crystel"]))).Text = Interest_ToDate_forCalculation.ToShortDateString();
                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section2"].ReportObjects["TxtDateFromorToDate"]))).Text = LblBalanceAsDate;

                Color backColor = this.BackColor;
                Color foreColor = this.ForeColor;

                // For example, a day count of 3 gives "Day Less :   3" in Section1, and 0 leaves
                // that object empty.
                string days1 = "";
                if (Num_DaysLess.Value > 0)
                {
                    days1 = "Day Less :   " + Num_DaysLess.Value.ToString();
                }

                (((CrystalDecisions.CrystalReports.Engine.TextObject)(crystalReport_print.ReportDefinition.Sections["Section1"].ReportObjects["TxtDayLess_Crystal"]))).Text = days1;
                // Bound after the text objects, then previewed as in the other layouts.
                crystalReport_print.SetDataSource(dt);
                BasicUtility.OpenForms_inTabControl.ShowDialog_Report(new DorreLix.MyFormsScreen.Basic_Foundation_Forms.ReportPrintPreview_form { crystalReportViewer1 = { ReportSource = crystalReport_print } }, backColor, foreColor);

            }
            catch (Exception ex)
            {
                // Failures, including a null SelectedCustomer, end here.
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Applies the saved screen settings to this form. It runs again after the settings dialog
        /// reports a change, so every branch sets both states explicitly and no earlier state
        /// carries over.
        /// </summary>
        void Show_Configration_Settings()
        {
            // The calculator setting is read here and read again in the collapse check further
            // down; both reads must agree for the panel height logic to hold.
            if (BusinessLogic_Library.Utility.UI_Settings.UI_NaamJamaformUI.IsShow_Calculator())
            {
                // The width is restored from the stored value because the hidden branch sets it to
                // 0.
                GroupBoxInterstCalculate.Visible = true;
                // groupBoxInterestCalculatorWidth holds the width to restore, because the hidden
                // branch leaves the width at 0.
                GroupBoxInterstCalculate.Width = groupBoxInterestCalculatorWidth;
                // The customer panel height is restored here and again in the customer detail
                // branch. This way it is restored when either the calculator or the customer
                // detail is shown.
                PanelCustomerInformation.Height = panelCustomerInfoHeight;
            }
            else
            {
                // Hidden and set to width 0 together; showing the box again needs both the
                // visibility and the stored width, which the branch above restores.
                GroupBoxInterstCalculate.Visible = false;
                // Setting the width to 0 as well as hiding the box lets the neighbouring layout
                // reclaim the space.
                GroupBoxInterstCalculate.Width = 0;
            }


            // Controls whether the add-customer button is offered on this screen.
            if (BusinessLogic_Library.Utility.UI_Settings.UI_NaamJamaformUI.IsShow_AddNewButton_forCustomer())
            {
                // Shown, so the user can add a new customer from here through BtnCustomer_Click.
                BtnCustomer.Visible = true;
            }
            else
            {
                // Hidden; the handler stays wired, but the button cannot be clicked while hidden.
                BtnCustomer.Visible = false;
            }


            // The same rule as the customer button, applied to the supplier button.
            if (BusinessLogic_Library.Utility.UI_Settings.UI_NaamJamaformUI.IsShow_AddNewButton_forSupplier())
            {
                // Shown, so AddNewSupplierNow can be reached from this screen.
                BtnSuppliar.Visible = true;
            }
            else
            {
                // Hidden; the supplier button's handler stays attached.
                BtnSuppliar.Visible = false;
            }

            // Only the visibility of the print panel follows this setting; PrintReports and
            // SavePrintformatSettings do not read it.
            if (BusinessLogic_Library.Utility.UI_Settings.UI_NaamJamaformUI.IsShow_PrintOptions())
            {
                // Shown, so the format list and print buttons are available.
                PanelPrintButtons.Visible = true;
            }
            else
            {
                // Hidden, so the print buttons cannot be reached from this screen.
                PanelPrintButtons.Visible = false;
            }



            // tableLayoutPanel2 is shown or hidden by the total-customers-sum setting.
            if (BusinessLogic_Library.Utility.UI_Settings.UI_NaamJamaformUI.IsShow_TotalCustomersSum())
            {
                // Shown when the setting is on.
                tableLayoutPanel2.Visible = true;
            }
            else
            {
                // Hidden when the setting is off.
                tableLayoutPanel2.Visible = false;
            }


            // For example, with the calculator off and the detail on, the calculator branch sets
            // no height, so this branch restores panelCustomerInfoHeight and the collapse check
            // below does not run.
            if (BusinessLogic_Library.Utility.UI_Settings.UI_NaamJamaformUI.IsShow_CustomerFullDetail())
            {
                // Shown; the height restore that follows covers the case where the calculator
                // branch did not restore it.
                PanelCustomerDetail.Visible = true;
                // This restores the height the calculator branch may not have set, when only the
                // customer detail is shown.
                PanelCustomerInformation.Height = panelCustomerInfoHeight;
            }
            else
            {
                // Hidden; the height stays as the calculator branch left it, unless the collapse
                // check below sets it to 0.
                PanelCustomerDetail.Visible = false;
            }

            // This must come after both branches above. It collapses the panel only when neither
            // the calculator nor the customer detail is shown, and it overrides the heights those
            // branches may have left.
            if (!BusinessLogic_Library.Utility.UI_Settings.UI_NaamJamaformUI.IsShow_Calculator() && !BusinessLogic_Library.Utility.UI_Settings.UI_NaamJamaformUI.IsShow_CustomerFullDetail())
            {
                // For example, with both settings off, the calculator width and this height both
                // end up at 0, so the panel takes no space.
                PanelCustomerInformation.Height = 0;
            }


            // The ledger group name label follows its own setting and does not affect any other
            // panel.
            if (BusinessLogic_Library.Utility.UI_Settings.UI_NaamJamaformUI.IsShow_GroupName())
            {
                // Shown when the group name setting is on.
                LblLedgerGroupName.Visible = true;
            }
            else
            {
                // Hidden when the group name setting is off.
                LblLedgerGroupName.Visible = false;
            }


            // The flag is read before LoadPartyLedgers so that any use of it during loading sees
            // the current setting.
            IsInstantChnageLedgerValues = BusinessLogic_Library.Utility.UI_Settings.UI_NaamJamaformUI.IsSelectLedgerInstant();

            // The party ledger list is reloaded each time the settings are applied, including
            // after every changed settings dialog.
            LoadPartyLedgers();


            // When ledgers change instantly on selection, the separate show-detail button is not
            // needed, so it is hidden.
            if (IsInstantChnageLedgerValues)
            {
                // With instant selection the ledger values change on selection, so the button
                // would do nothing new.
                BtnShowPartyDetail.Visible = false;
            }
            else
            {
                // Without instant selection the user needs this button to load the chosen party's
                // details.
                BtnShowPartyDetail.Visible = true;
            }

            // Both date pickers always share one tab-stop setting.
            if (BusinessLogic_Library.Utility.UI_Settings.UI_NaamJamaformUI.IsTabStop_OnDateTime())
            {
                // Both pickers take a tab stop, so Tab moves through the dates.
                DateTimePicker1_Jama.TabStop = true;
                // Kept equal to the Jama picker's setting.
                DateTimePicker2_Naam.TabStop = true;
            }
            else
            {
                // Both pickers are skipped by Tab, though they can still be clicked.
                DateTimePicker1_Jama.TabStop = false;
                // Kept equal to the Jama picker's setting.
                DateTimePicker2_Naam.TabStop = false;
            }
        }

        /// <summary>
        /// Opens the settings dialog modally and reapplies the settings only if the dialog marked
        /// them as changed.
        /// </summary>
        void OpenConfigrationform()
        {
            // Because the dialog is modal, the flag below is read only after the user has closed
            // it.
            BasicUtility.OpenForms_inTabControl.ShowDialog_Configration(new NaamJama_formConfigration());
            // IsConfigrationChanged is a member of this form; only a true value leads to the
            // settings being reapplied.
            if (IsConfigrationChanged == true)
            {
                // The flag is cleared before the settings are reapplied, so the next dialog
                // session starts unchanged. Without this, closing that dialog with no change would
                // still trigger a reload.
                IsConfigrationChanged = false;
                // Reapplying also reloads the party ledgers, so it runs only when something
                // changed.
                Show_Configration_Settings();
            }
        }
        /// <summary>
        /// Fills the print format list. No format is selected here; the form load selects the
        /// saved default afterwards.
        /// </summary>
        void LoadPrintFormatsValues()
        {
            // Any failure while binding the list is shown through the shared message, leaving the
            // list as it was.
            try
            {
                // The order of the items GetDefaultformats returns fixes which layout each entry
                // prints, because PrintReports switches on the position, not on the ID.
                CmbPrintFormats.DataSource = new BindingSource { DataSource = GetDefaultformats() };
                // "ID" must be a property name of the returned items for SelectedValue to work.
                CmbPrintFormats.ValueMember = "ID";
                // "FormatName" must be a property name of the returned items, or the list will not
                // show their names.
                CmbPrintFormats.DisplayMember = "FormatName";
                // Binding a data source to a ComboBox selects its first item, so the selection is
                // cleared here and the saved default can be applied afterwards.
                CmbPrintFormats.SelectedIndex = -1;
                // DropDownList allows a choice from the list only; no free text can be typed.
                CmbPrintFormats.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            catch (Exception ex)
            {
                // Errors from GetDefaultformats or the binding are reported here.
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Prints the calculated statement in the selected format: format1 is layout 4, format2
        /// layout 5 and so on up to layout 10; any other selection prints layout 4. Nothing is
        /// printed without the reporting runtime or without calculated entries.
        /// </summary>
        void PrintReports()
        {
            // Either condition ends the method without a message: no reporting runtime, or no
            // calculated entries to print.
            if (!DorreLix.BasicUtility.UI_UtilityMethods_Erp.IsReporting_Installed() || EnteriesList_Calculation.Count == 0)
            {
                // Returning here opens no preview and leaves the cursor unchanged.
                return;
            }

            // SelectedIndex is a position in the list. For example, the third entry (index 2)
            // prints layout 6, while no selection (-1), index 0 or any index above 6 prints layout
            // 4.
            switch (CmbPrintFormats.SelectedIndex)
            {
                // Index 1, the second entry, prints layout 5.
                case 1: LoadCrystelReport5_Print(); break;
                // Index 2 prints layout 6, the only layout here with the company name.
                case 2: LoadCrystelReport6_Print(); break;
                // Index 3 prints layout 7.
                case 3: LoadCrystelReport7_Print(); break;
                // Index 4 prints layout 8, which does not read SelectedCustomer.
                case 4: LoadCrystelReport8_Print(); break;
                // Index 5 prints layout 9.
                case 5: LoadCrystelReport9_Print(); break;
                // Index 6 prints layout 10.
                case 6: LoadCrystelReport10_Print(); break;
                // Index 0, -1 and anything not listed above all print layout 4.
                default: LoadCrystelReport4_Print(); break;
            }
        }

        /// <summary>
        /// Stores the selected print format as this screen's default.
        /// </summary>
        void SavePrintformatSettings()
        {
            // Failures in the confirmation, the store or the message are caught below.
            try
            {
                // With no format selected nothing happens and no message is shown.
                if (CmbPrintFormats.SelectedIndex != -1)
                {
                    // Only an explicit Yes stores the default; any other answer leaves both the
                    // stored and the in-memory default unchanged.
                    if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_SaveConfirmation("Do you Want to Save this Print format as your Default format", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                    {
                        // The stored value is the list position, the same number PrintReports
                        // switches on, so the saved default selects the same layout as long as the
                        // list order does not change.
                        BusinessLogic_Library.Utility.AdminSettings_Service.Update_PrintFormat_NaamJamaUI(CmbPrintFormats.SelectedIndex);
                        // Set only after the store call returns, so a store that throws leaves
                        // DefaultPrintFormat at its old value.
                        DefaultPrintFormat = CmbPrintFormats.SelectedIndex;
                        // Confirms the save to the user once both the stored and the in-memory
                        // defaults are updated.
                        BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_Information("Save this Print format as Default...", "", true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the confirmation, the store or the message end up here and are not
                // rethrown.
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
    }
}
