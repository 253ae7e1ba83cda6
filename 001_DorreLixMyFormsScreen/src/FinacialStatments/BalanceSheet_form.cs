/*
 * Shows a balance sheet as on a chosen date, with liabilities in the left grid and assets in the
 * right. On load the form styles both grids, reads every voucher entry once into memory, moves the
 * date picker to the latest voucher date, and fills both sides. ShowData rebuilds both sides from
 * those cached entries, using the picker's date and the two check boxes, and keeps the rows and
 * totals it showed. Reload reads the database again, while Find, Enter in the picker and the check
 * boxes only recompute from the cache. Printing uses the rows and totals kept by the last
 * ShowData, not the picker's current value.
 */
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.FinacialStatments.Report;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.FinacialStatments
{
    /// <summary>
    /// Balance sheet as on a date: liabilities on the left, assets on the right, each head followed,
    /// on request, by its groups and ledgers.
    /// </summary>
    public partial class BalanceSheet_form : TempleteSubform_form
    {
        /// <summary>
        /// Filled only by LoadDatafromDatabase, so ShowData sees new vouchers only after a reload.
        /// </summary>
        private List<AVT_DataModel> AllEntries { get; set; } = new List<AVT_DataModel>();

        /// <summary>
        /// Kept after each ShowData so the print can place row i of this list beside row i of
        /// RightList.
        /// </summary>
        private List<ReportBalance_this_D> LeftList { get; set; } = new List<ReportBalance_this_D>();

        private List<ReportBalance_this_D> RightList { get; set; } = new List<ReportBalance_this_D>();

        /// <summary>
        /// The sides' totals as last shown, printed below the rows.
        /// </summary>
        private decimal TotalLeft { get; set; }

        private decimal TotalRight { get; set; }

        /// <summary>
        /// False until the first load, so the check boxes set on load do not refill the grids.
        /// </summary>
        private bool IsLoaded { get; set; }

        private ToolTip TooltipText { get; set; } = new ToolTip();

        public BalanceSheet_form()
        {
            InitializeComponent();
        }

        #region Functions

        private void SetStartingPositions()
        {
            TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
            TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
            TooltipText.SetToolTip(BtnFindData, "Show the balances as on this date");
            TooltipText.SetToolTip(ChkShowGroups, "Show the groups and ledgers under each head");
            TooltipText.SetToolTip(ChkShowLedgers, "Show the ledgers under each head");

            OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

            // Both grids get the same styling so the two sides line up visually.
            foreach (DataGridView grid in new[] { DTView_Left, DTView_Right })
            {
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(grid, Font, BackColor);
                grid.BorderStyle = BorderStyle.FixedSingle;
            }
            // The name column takes the remaining width, and the amount column is a fixed 160 and
            // right-aligned on both sides.
            ClmLeftName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ClmRightName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ClmLeftAmount.Width = 160;
            ClmRightAmount.Width = 160;
            ClmLeftAmount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            ClmRightAmount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            ClmLeftAmount.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            ClmRightAmount.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            LblText.Text = Text + "...";
            LblBooksStart.Text = "Company Books Start at :  " + LogginInformation.CompanayInfo.BooksStartingDate.ToLongDateString();
            PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
            PanelCenterMain.Dock = DockStyle.Fill;
            PanelCenterMain.BringToFront();

            if (Parent != null && Parent.Size.Width > 0)
            {
                // Centres an 800-wide strip in the parent. A 1200-wide parent gives (1200 - 800) /
                // 2 = 200 of left padding, and a parent narrower than 800 gives a negative value,
                // which is clamped to 0.
                PanelSearchBoxAndDateTimeOuter.Padding = new Padding(Math.Max(0, (Parent.Size.Width - 800) / 2), 0, 0, 0);
            }
        }

        /// <summary>
        /// Reads every voucher entry once and opens on the latest voucher date.
        /// </summary>
        private void LoadDatafromDatabase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Disabling these also blocks Ctrl+R and Enter in the picker, because both check
                // Enabled; the two paths below re-enable them.
                BtnReload.Enabled = false;
                BtnFindData.Enabled = false;

                AllEntries = BalanceSheet_ReportService.GetAllVoucher_Enteries();
                DateTime maxDate = BalanceSheet_ReportService.GetAllVouchers_MaxDate();

                // Assigning a value outside MinDate..MaxDate throws ArgumentOutOfRangeException,
                // so a latest date out of that range leaves the picker as it was.
                if (maxDate >= DateTimePicker_ToDate.MinDate && maxDate <= DateTimePicker_ToDate.MaxDate)
                {
                    DateTimePicker_ToDate.Value = maxDate;
                }

                // ShowData catches its own errors, so the catch below only reports failures from
                // reading entries or the date.
                ShowData();

                BtnReload.Enabled = true;
                BtnFindData.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                BtnReload.Enabled = true;
                BtnFindData.Enabled = true;
                Cursor.Current = Cursors.Default;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void ShowData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Both sides use the same cached entries and the same date with its time part
                // dropped, so they describe one moment.
                LeftList = BalanceSheet_ReportService.Get_Liabilities_CrAmounts(AllEntries, DateTimePicker_ToDate.Value.Date, ChkShowGroups.Checked, ChkShowLedgers.Checked);
                RightList = BalanceSheet_ReportService.Get_Assets_DrAmounts(AllEntries, DateTimePicker_ToDate.Value.Date, ChkShowGroups.Checked, ChkShowLedgers.Checked);

                // Each total is the sum of that side's head rows only, as returned by
                // AssignDatatoGrid.
                TotalLeft = AssignDatatoGrid(DTView_Left, LeftList);
                TotalRight = AssignDatatoGrid(DTView_Right, RightList);

                LblTotalLeft.Text = "Total :  " + TotalLeft.SetValue_WithDecimal_2();
                LblTotalRight.Text = "Total :  " + TotalRight.SetValue_WithDecimal_2();
                // This label text is also copied into the printed report's header, so keep its
                // wording in mind when changing it.
                LblBalanceAsOn.Text = "Balance Sheet as on :     " + DateTimePicker_ToDate.Value.ToString("d");
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// A head row (depth 0) shows its balance in bold, a group or ledger under it shows its own
        /// balance; a row without a name is the blank line the service puts before the net row.
        /// Returns the sum of the heads, which is the side's total.
        /// </summary>
        private static decimal AssignDatatoGrid(DataGridView grid, List<ReportBalance_this_D> list)
        {
            // Clearing first makes each call replace the grid rather than append. Heads of -500
            // and 300 give a total of 800, because absolute values are both shown and summed. Rows
            // below a head add nothing to the total, so showing groups or ledgers does not change
            // it.
            grid.Rows.Clear();
            decimal total = 0;
            foreach (ReportBalance_this_D row in list)
            {
                int index = grid.Rows.Add();
                DataGridViewRow gridRow = grid.Rows[index];
                gridRow.Cells[0].Value = row.Name ?? string.Empty;
                if (row.Name == null)
                {
                    continue;
                }
                if (row.Depth == 0)
                {
                    gridRow.Cells[1].Value = Math.Abs(row.Balance).SetValue_WithDecimal_2();
                    // Each head row gets its own bold Font built from the grid's font.
                    gridRow.DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
                    total += Math.Abs(row.Balance);
                }
                else
                {
                    gridRow.Cells[1].Value = Math.Abs(row.ChildBalance).SetValue_WithDecimal_2();
                }
            }
            return total;
        }

        /// <summary>
        /// Returns an empty string past the end of the list, so the shorter side prints blanks.
        /// With 5 left rows and 3 right rows, right indices 3 and 4 give empty strings. It also
        /// gives a blank for blank rows and for non-head rows.
        /// </summary>
        private static string HeadAmount(List<ReportBalance_this_D> list, int index)
        {
            if (index >= list.Count || list[index].Name == null || list[index].Depth != 0)
            {
                return string.Empty;
            }
            return Math.Abs(list[index].Balance).SetValue_WithDecimal_2();
        }

        /// <summary>
        /// The complement of HeadAmount: it gives a value only for named rows below a head, so each
        /// printed row fills at most one amount column per side.
        /// </summary>
        private static string ChildAmount(List<ReportBalance_this_D> list, int index)
        {
            if (index >= list.Count || list[index].Name == null || list[index].Depth == 0)
            {
                return string.Empty;
            }
            return Math.Abs(list[index].ChildBalance).SetValue_WithDecimal_2();
        }

        /// <summary>
        /// A row past the end of the list, or with a null name, prints as an empty name.
        /// </summary>
        private static string RowName(List<ReportBalance_this_D> list, int index)
        {
            return index < list.Count ? list[index].Name ?? string.Empty : string.Empty;
        }

        /// <summary>
        /// The two sides are printed next to each other, row by row, as they are shown, under the
        /// company name and the period, with each side's total.
        /// </summary>
        private void LoadCrystalReport1()
        {
            try
            {
                // Returns without a message when reporting is not available.
                if (!UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    return;
                }
                if (!LogginInformation.BalanceSheetReport_Permit.PrintPermit)
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;

                DataTable datatable = new DataTable();
                // Columns follow the property order of BalanceSheet_report_D; the values below are given
                // in that order.
                foreach (PropertyInfo info in new BalanceSheet_report_D().GetType().GetProperties())
                {
                    datatable.Columns.Add(info.Name);
                }
                // Uses the longer side's count, so every row of both lists is printed.
                int rows = Math.Max(LeftList.Count, RightList.Count);
                for (int i = 0; i < rows; i++)
                {
                    // Values are placed by position. The first four fill left name, left head
                    // amount, right name and right head amount. The fifth is the right side's
                    // child amount and the sixth the left side's, so any change here or in
                    // BalanceSheet_report_D's properties must keep the two orders matched.
                    datatable.Rows.Add(RowName(LeftList, i), HeadAmount(LeftList, i), RowName(RightList, i), HeadAmount(RightList, i), ChildAmount(RightList, i), ChildAmount(LeftList, i));
                }

                // The text objects are looked up by section and object name. A name that is
                // absent, or an object that is not a TextObject, throws, and the catch below shows
                // that error.
                BalanceSheet_CrystalReport1 report = new BalanceSheet_CrystalReport1();
                ((TextObject)report.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)report.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                ((TextObject)report.ReportDefinition.Sections["Section2"].ReportObjects["TxtBalanceAsonDate_Crystal"]).Text = LblBalanceAsOn.Text;
                ((TextObject)report.ReportDefinition.Sections["Section4"].ReportObjects["TxtTotalLiabilities_Crystal"]).Text = TotalLeft.SetValue_WithDecimal_2();
                ((TextObject)report.ReportDefinition.Sections["Section4"].ReportObjects["TxtTotalAssets_Crystal"]).Text = TotalRight.SetValue_WithDecimal_2();
                report.SetDataSource(datatable);

                Cursor.Current = Cursors.Default;
                // The preview opens as a dialog using the form's current colours.
                OpenForms_inTabControl.ShowDialog_Report(new ReportPrintPreview_form() { crystalReportViewer1 = { ReportSource = report } }, BackColor, ForeColor);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Runs on BackColorChanged, so the grids and the four frame panels follow theme changes
        /// after load.
        /// </summary>
        private void SetBackGroundColors()
        {
            foreach (DataGridView grid in new[] { DTView_Left, DTView_Right })
            {
                if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
                {
                    grid.AlternatingRowsDefaultCellStyle.BackColor = BackColor;
                }
                if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
                {
                    grid.BackgroundColor = BackColor;
                }
            }
            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shortcuts act only when the matching button is visible and enabled, and clicking the
            // button reuses its handler. Otherwise the key falls through to the base class instead
            // of being swallowed.
            if (keyData == (Keys.Control | Keys.R))
            {
                if (BtnReload.Visible && BtnReload.Enabled)
                {
                    BtnReload.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.P))
            {
                if (BtnPrint.Visible && BtnPrint.Enabled)
                {
                    BtnPrint.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Events

        /// <summary>
        /// Styling comes before the data load, and IsLoaded is set only after the first fill, so
        /// check-box events raised while loading do not run ShowData again.
        /// </summary>
        private void BalanceSheet_form_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SetStartingPositions();
                LoadDatafromDatabase();
                // If styling or loading throws, this line is skipped and IsLoaded stays false, so
                // the check boxes will not refill the grids for the rest of the form's life.
                IsLoaded = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void BalanceSheet_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            // Re-reads all entries and resets the picker to the latest voucher date, replacing any
            // date the user chose.
            LoadDatafromDatabase();
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            LoadCrystalReport1();
        }

        private void BtnFindData_Click(object sender, EventArgs e)
        {
            // Recomputes from the cached entries for the picker's current date without going back
            // to the database.
            ShowData();
        }

        private void DateTimePicker_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the date picker works as Find, but only while Find is enabled, so it does
            // nothing during a load.
            if (e.KeyCode == Keys.Return && BtnFindData.Enabled && BtnFindData.Visible)
            {
                BtnFindData.PerformClick();
            }
        }

        /// <summary>
        /// Shared by both check boxes, and any change redraws both sides.
        /// </summary>
        private void ChkShow_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                ShowData();
            }
        }

        #endregion
    }
}
