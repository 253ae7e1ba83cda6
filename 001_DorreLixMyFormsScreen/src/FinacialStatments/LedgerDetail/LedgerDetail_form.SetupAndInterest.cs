/*
 * Drives the ledger detail screen's start-up, interest calculator, row editing, layout,
 * configuration and printing. FormLoadfunction lays out the controls through SetStartingPositions,
 * restores the saved print format, then RefreshData picks a date range and hands off to
 * FilterDataByDatefunction. CalculateInterest and ClearCalculation write the shared InterestRate
 * field and the monthly/yearly flags, then reload UserShowEntery into the grid. Grid edits go
 * through OpenFormby_Editfunction, which refilters the data but keeps the chosen ledger.
 * Configuration changes re-run Show_Configration_Settings, and PrintReports picks a report from
 * the print format combo's index.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail
{
    public partial class LedgerDetail_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {

        #region Methods

        #region CalculateIntrest


        /// <summary>
        /// Puts the calculator back to its no-interest state and redraws the grid. The rate inputs
        /// and the days-less input go back to their minimums, and the debit option is selected
        /// again. InterestRate is zeroed before the reload so that the grid is rebuilt without
        /// interest.
        /// </summary>
        private void ClearCalculation()
        {
            try
            {
                ResetNumericUpDown(TxtInterstMonthely_Num);
                ResetNumericUpDown(TxtInterstYearly_Num);
                ResetNumericUpDown(TxtCompaund_Num);
                ResetNumericUpDown(Num_DaysLess);
                // Debit amount is the default choice that Num_DaysLess applies to.
                Rd_DrAmount.Checked = true;
                InterestRate = 0;
                LblInterstPresent.Text = "0%";
                // Same reload call as CalculateInterest; the only difference is that InterestRate
                // has just been set to 0.
                LoadDataINGridView(UserShowEntery,true);
                // On an empty list there is no first or last entry, so the period label keeps its
                // previous text.
                if (UserShowEntery.Count > 0)
                {
                    AVT_DataModel FirstEntery = UserShowEntery.First();
                    AVT_DataModel LastEntery = UserShowEntery.Last();
                    // The label shows the first and last voucher dates of the loaded entries,
                    // joined by non-breaking spaces so the range does not wrap between the dates.
                    LblBalanceAsDate.Text = FirstEntery.VoucherDate.ToShortDateString() + "\u00A0 \u00A0" + " to" + "\u00A0 \u00A0 " + LastEntery.VoucherDate.ToShortDateString();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Always leaves the control at its Minimum. UpButton steps up by Increment, capped at
        /// Maximum, and DownButton steps back down, capped at Minimum, so the pair ends where it
        /// started. The round trip also makes the control process any typed text and redraw itself.
        /// </summary>
        private void ResetNumericUpDown(NumericUpDown numericUpDown)
        {
            // Setting Value to the number it already holds raises no change, which is why the step
            // up and back follows.
            numericUpDown.Value = (decimal)numericUpDown.Minimum;
            numericUpDown.UpButton();
            numericUpDown.DownButton();
        }
        /// <summary>
        /// Takes the rate from the calculator inputs and rebuilds the grid from UserShowEntery. Any
        /// exception is shown through ExceptionMessage rather than being rethrown.
        /// </summary>
        private void CalculateInterest()
        {
            try
            {
                // GetInterestRate also sets IsInterstMonthely and IsInterstYearly, so both flags
                // match the rate before the grid reload reads the shared state.
                InterestRate = GetInterestRate();
                LoadDataINGridView(UserShowEntery,true);

                
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Returns a monthly rate and records which input produced it. The monthly field wins
        /// whenever it is above zero, even if a yearly value is also entered. TxtCompaund_Num and
        /// Num_DaysLess are not read here.
        /// </summary>
        private decimal GetInterestRate()
        {
            if (TxtInterstMonthely_Num.Value > 0)
            {
                IsInterstMonthely = true;
                IsInterstYearly = false;
                // Monthly input is used as entered, e.g. 2 gives 2.
                return TxtInterstMonthely_Num.Value;
            }
            else if (TxtInterstYearly_Num.Value > 0)
            {
                IsInterstMonthely = false;
                IsInterstYearly = true;
                // Converts a yearly figure to a monthly one, e.g. 18 yearly returns 1.5.
                return TxtInterstYearly_Num.Value / 12;
            }
            else
            {
                // Neither input is positive, so no interest applies and both flags are cleared.
                IsInterstMonthely = false;
                IsInterstYearly = false;
                return 0;
            }
            
        }



        #endregion



        #region DataGridViewEvents

        /// <summary>
        /// Opens the voucher identified by VoucherNo and TableID, then reloads this screen's data
        /// while keeping the user's ledger choice. Nothing is reloaded when
        /// OpenFormby_VoucherTableID returns false.
        /// </summary>
        private void OpenFormby_Editfunction(int VoucherNo, int TableID, bool editconfirmation=false)
        {
            try
            {

                if (UI_UtilityMethods_Erp.OpenFormby_VoucherTableID(VoucherNo, TableID,editconfirmation))
                {
                    // The ledger is captured before FilterDataByDatefunction runs, so it can be
                    // restored afterwards.
                    Ledger_D selectedLedger = null;
                    if (CmbTrasationsLedgers.SelectedIndex != -1)
                    {
                        // Looks up the selected combo value in LogginInformation.LedgerList. A
                        // missing match, or an ID of 0 or below, leaves selectedLedger null.
                        Ledger_D Temp = LogginInformation.LedgerList.Find(x => x.ID == CmbTrasationsLedgers.SelectedValue.Convert_ToInt32());
                        if (Temp != null && Temp.ID > 0)
                        {
                            selectedLedger = Temp;
                        }
                    }

                    // Reloads the data for the current From/To dates, picking up any changes made
                    // in the voucher that was just opened.
                    FilterDataByDatefunction();

                    // The selection is restored only if ISValueID_inComBoBox finds the ID still
                    // present in the refreshed combo. Otherwise the combo keeps whatever the
                    // reload set.
                    if (selectedLedger != null && selectedLedger.ID > 0 && ISValueID_inComBoBox(selectedLedger.ID, CmbTrasationsLedgers))
                    {
                        CmbTrasationsLedgers.SelectedValue = selectedLedger.ID;
                    }
                }



                

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Used for clicks on grid cells: only a cell in the edit-button column opens the voucher,
        /// and it opens without the edit-confirmation flag.
        /// </summary>
        private void EditDataGridViewList(DataGridViewRow row , DataGridViewCell currentCell)
        {
            try
            {
                // Clicks on any other column are ignored.
                if (currentCell.ColumnIndex != ClmBtnEdit.Index) { return; }
              
                int TableID = row.Cells[ClmTableID.Name].Value.Convert_ToInt32();
                int VoucherNo = row.Cells[ClmVocNo.Name].Value.Convert_ToInt32();
                // Rows whose table or voucher ID converts to 0 or less have no voucher to open, so
                // they are skipped.
                if (TableID <= 0 || VoucherNo <= 0) { return; }

                OpenFormby_Editfunction(VoucherNo, TableID);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Opens a row's voucher regardless of which cell is current. Unlike EditDataGridViewList,
        /// it passes editconfirmation = true.
        /// </summary>
        private void EditDataGridViewList2(DataGridViewRow row)
        {
            try
            {

                int TableID = row.Cells[ClmTableID.Name].Value.Convert_ToInt32();
                int VoucherNo = row.Cells[ClmVocNo.Name].Value.Convert_ToInt32();
                if (TableID <= 0 || VoucherNo <= 0) { return; }

                OpenFormby_Editfunction(VoucherNo, TableID,true);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        #endregion



        #region  SetStartingPositions


        /// <summary>
        /// Sets the list grid's look, column widths, alignment, visibility and headers, then builds
        /// the matching total grid from it.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                // Main  and Total DataGrid Same Feature Setting Logic
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, Font, this.BackColor);

                // DatagridView Width Setings ----------------------------------
                
                foreach (DataGridViewColumn Col in DTView_List.Columns)
                {
                    // Every column starts at 150 wide. The assignments that follow override only
                    // the columns that need a different width.
                    Col.Width = 150;
                }

                // Widths here are in pixels. Columns not named below, such as the debit, credit
                // and balance amounts, keep 150.
                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
                DTView_List.Columns[ClmVoucherDate.Name].Width = 100;
                DTView_List.Columns[ClmLedgerName.Name].Width = 350;
                DTView_List.Columns[ClmVocNo.Name].Width = 80;
                DTView_List.Columns[ClmInterstDayCount.Name].Width = 70;
                DTView_List.Columns[ClmLastBalance.Name].Width = 200;
                DTView_List.Columns[ClmDrCr.Name].Width = 80;
                DTView_List.Columns[ClmNarration.Name].Width = 600;


                // Column Alignment Settings -----------------------------------

                DTView_List.Columns[ClmLedgerName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmLedgerName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmDebitAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmDebitAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmCreditAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmCreditAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmBalanceAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmBalanceAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmInterstPerDay.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmInterstPerDay.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmLastBalance.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmLastBalance.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmNarration.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmNarration.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                // The table and ledger IDs stay in hidden cells so that EditDataGridViewList can
                // read them without showing them.
                DTView_List.Columns[ClmTableID.Name].Visible = false;
                DTView_List.Columns[ClmLedgerID.Name].Visible = false;

                // Header captions are replaced here, so the designer's text for these columns
                // never shows.
                DTView_List.Columns[ClmVoucherDate.Name].HeaderText = "Date";
                DTView_List.Columns[ClmLedgerName.Name].HeaderText = "Particulars";
                DTView_List.Columns[ClmVocName.Name].HeaderText = "Voucher";
                DTView_List.Columns[ClmBalanceAmount.Name].HeaderText = "Balance";
                DTView_List.Columns[ClmInterstPerDay.Name].HeaderText = "Interest";
                DTView_List.Columns[ClmInterstDayCount.Name].HeaderText = "Days";
                DTView_List.Columns[ClmLastBalance.Name].HeaderText = "Last Balance";
                DTView_List.Columns[ClmDrCr.Name].HeaderText = "Dr/Cr";


                // Columns for Total DataGridView

                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTView_List, DTView_Total, this.BackColor, this.ForeColor, this.Font);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        
        /// <summary>
        /// Sets up the whole layout once, at load time: grid setup, print format list, border
        /// styles, docking, tooltips, theme strips and window size. Any exception is reported and
        /// leaves the remaining steps undone.
        /// </summary>
        private void SetStartingPositions()
        {
            try
            {

                // DataGridView List...

                ShowAndHideDataGridViewList();  // DataGrid View List Settings..

                // Reports
                LoadPrintFormatsValues();



                // UISettings  ---------------------------------------------------
                PanelThemeLeft.Width = 0;
                PanelThemeRight.Width = 0;
                PanelThemeTop.Height = 0;
                PanelThemeBottam.Height = 0;

                // The group box caption comes from the interest calculator form's voucher name,
                // with a leading space as padding.
                GroupBoxInterstCalculate.Text = " " + UI_Settings.UI_InterstCalculatorform.GetVoucherName();


                LblBooksStart.BorderStyle = BorderStyle.None;
                PanelButtonsTop.BorderStyle = BorderStyle.None;

                PanelSpace1.BorderStyle = BorderStyle.None; 
                PanelCenterMain_Data.BorderStyle = BorderStyle.None;
                PanelCenterTop_Main.BorderStyle = BorderStyle.None;
                Panel_CalculaterOrDateSearch_Main.BorderStyle = BorderStyle.Fixed3D;
                Panel_FromToDate_Search.BorderStyle = BorderStyle.None;
                Panel_CalculateInterst.BorderStyle = BorderStyle.None;
                PanelCenterBottam_Main.BorderStyle = BorderStyle.Fixed3D;
                Panel_DtView.BorderStyle = BorderStyle.Fixed3D;
                PanelToatlEnteriesBottam.BorderStyle = BorderStyle.None;
                PanelTableLayoutPanel_forTotal.BorderStyle = BorderStyle.None;
                PanelButtons_Bottam.BorderStyle = BorderStyle.None;
                DTView_List.BorderStyle = BorderStyle.FixedSingle;
                DTView_Total.BorderStyle = BorderStyle.None;


                // These five controls nest inside one another and each fills its parent.
                // BringToFront places each one at the front of its parent's z-order, so it takes
                // the space left by docked siblings.
                PanelCenterMain_Data.Dock = System.Windows.Forms.DockStyle.Fill;
                Panel_CalculaterOrDateSearch_Main.Dock = System.Windows.Forms.DockStyle.Fill;
                PanelCenterBottam_Main.Dock = System.Windows.Forms.DockStyle.Fill;
                Panel_DtView.Dock = System.Windows.Forms.DockStyle.Fill;
                DTView_List.Dock = System.Windows.Forms.DockStyle.Fill;
                PanelCenterMain_Data.BringToFront();
                Panel_CalculaterOrDateSearch_Main.BringToFront();
                PanelCenterBottam_Main.BringToFront();
                Panel_DtView.BringToFront();
                DTView_List.BringToFront();
                LblText.Text = string.Empty;


                LblLedgerName.BorderStyle = BorderStyle.None;







                // Tooltip
                TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");

                TooltipText.SetToolTip(BtnCalculate, "Calculate Interst");
                TooltipText.SetToolTip(BtnCalculationClear, "Clear all Interst Calculations");
                TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                TooltipText.SetToolTip(BtnFindData, "Find All the Records Between  (From-Date and To-Date)");
                TooltipText.SetToolTip(BtnSave_intersetCalculation, "Save all Caculated records for future seen");


                TooltipText.SetToolTip(TxtInterstMonthely_Num, "Enter the interest rate on monthly basis... (in Rs.)");
                TooltipText.SetToolTip(TxtInterstYearly_Num, "Enter the interest rate on yearly basis... (in %)");
                TooltipText.SetToolTip(TxtCompaund_Num, "Enter months if you want to calculate interest as Compounding");
                TooltipText.SetToolTip(LblInterstPresent, "interest is always calculated based on 365 days a year");
                TooltipText.SetToolTip(Num_DaysLess, "Enter the days that you want to less from interest date (To Date) and select Which Amount (Debit Amount or Credit Amount");

                TooltipText.SetToolTip(BtnSave_PrintSettings, "Save Selected Print format as Default");


                // Theme Panels
                PanelThemeLeft.Width = 5;
                // Final sizes for the theme strips: 5 pixels on the sides and 7 on the top and
                // bottom, all in the shared theme colour. The zero sizes set earlier are
                // overwritten here.
                PanelThemeRight.Width = 5;
                PanelThemeTop.Height = 7;
                PanelThemeBottam.Height = 7;
                PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
                PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
                PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
                PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;

                // A size of (0, 0) collapses the top button panel and the close panel, so they
                // take no space.
                PanelButtonsTop.Size = new Size(0, 0);
                PanelClose.Size = new Size(0, 0);

                // With DialogResult.None, clicking these buttons does not close the form when it
                // is shown as a dialog; each click only runs its handler.
                BtnClose.DialogResult = DialogResult.None;
                BtnPrint.DialogResult = DialogResult.None;
                BtnSave_intersetCalculation.DialogResult = DialogResult.None;

                // Window Settings
                MaximizeBox = true;
                // The form cannot be shrunk below 1100×700 once it is restored from maximized.
                this.MinimumSize = new Size(1100, 700);
                // Centres the form on the primary screen's working area, e.g. a width of 1920 and
                // a form width of 1100 give x = 410. This position is what the form returns to
                // when restored.
                this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Size.Width) / 2,
                                          (Screen.PrimaryScreen.WorkingArea.Height - this.Size.Height) / 2);
                // The form opens maximized.
                WindowState = FormWindowState.Maximized;

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Load sequence: lay out the controls, restore the default print format, show the books
        /// start date, load the data, then centre the date panel and focus the interest date. The
        /// main panel stays hidden while it is rebuilt.
        /// </summary>
        private void FormLoadfunction()
        {
            try
            {
                // The wait cursor covers the layout and the data load. It is reset to Default only
                // when the steps succeed; a caught exception skips that line.
                Cursor.Current = Cursors.WaitCursor;

                // Hide the Panel....
                PanelCenterMain_Data.Visible = false;

            
                // Layout must come first because RefreshData and the grid reload rely on the
                // columns configured there.
                SetStartingPositions();


                // Load Data for Reports
                DefaultPrintFormat = AdminSettings_Service.GetPrintFormat_LedgerDetail();
                // Selecting the saved index in the combo makes it the format PrintReports will use
                // unless the user changes it.
                CmbPrintFormats.SelectedIndex = DefaultPrintFormat;

               
                // Shows the company books start date in the user's short date format.
                LblBooksStart.Text = "Company Books Start at :-  " + LogginInformation.CompanayInfo.BooksStartingDate.ToString(UsersUISettings_BAL.ShortFormat);

                //  Main Data Show
                RefreshData();



                // Show The Panel....
                PanelCenterMain_Data.Visible = true;
                Cursor.Current = Cursors.Default;



                // Centres the inner date panel horizontally, e.g. an outer width of 800 and an
                // inner width of 300 give x = 250. This runs after the panel is shown so that the
                // widths are final.
                PanelToDateSearch_Center.Location = new Point((Panel_FromToDate_Search.Size.Width - PanelToDateSearch_Center.Size.Width) / 2,
                                                            PanelToDateSearch_Center.Location.Y);


                // Focus goes to the interest To-date picker, so the user can start with the
                // calculation date.
                Timer1TabStop.Start();
                DateTimePicker_ToDateforInterest.Select();
                DateTimePicker_ToDateforInterest.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }



        /// <summary>
        /// Chooses the date range and then filters the data. When another screen opened this form
        /// with a valid range (Todate not before Fromdate), that range is used. Otherwise the range
        /// runs from April 1 of the financial year holding the latest voucher date up to that date.
        /// </summary>
        private void RefreshData()
        {
            try
            {
                if (IsOpenByAnother && Todate >= Fromdate)
                {
                    DateTimePicker_FromDate.Value = Fromdate;
                    DateTimePicker_ToDate.Value = Todate;
                }
                else
                {
                    // The latest voucher date across all vouchers becomes both the end of the
                    // range and the basis for its start.
                    DateTime MaxDate = Ledger_AllEnteriesData_Service.GetAllVouchers_MaxDate();
                    int year = DateTime.Today.Year;
                    // The year starts in April: a latest date in June of year Y gives April 1 of
                    // Y, while one in February of Y gives April 1 of Y−1. The year taken from
                    // DateTime.Today is always overwritten.
                    if (MaxDate.Month >= 4)
                    {
                        year = MaxDate.Year;
                    }
                    else
                    {
                        year = MaxDate.Year - 1;
                    }

                    string activeyearstart = "01-04-" + year.ToString();
                    // The text is built as dd-MM-yyyy and parsed with the invariant culture, so
                    // the result does not depend on the machine's regional date format.
                    DateTimePicker_FromDate.Value = DateTime.ParseExact(activeyearstart, "dd-MM-yyyy", CultureInfo.InvariantCulture);
                    DateTimePicker_ToDate.Value = MaxDate;
                }
                // Both branches end in the same filter call, which loads the entries for the
                // chosen range.
                FilterDataByDatefunction();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Applies the saved display settings: whether the calculator panel or only the date search
        /// is shown, the books start label, and six optional columns.
        /// </summary>
        private void Show_Configration_Settings()
        {
            if (UI_Settings.UI_LedgerDetailStatementForm.IsShow_Calculator())
            {

                // Calculator and Normal Search 
                Panel_FromToDate_Search.Dock = DockStyle.Right;
                // WinForms docks controls from the back of the z-order forward. Sending the
                // right-docked search panel to the back lets it claim its width first, and the
                // calculator, brought to the front, fills what is left.
                Panel_FromToDate_Search.Width = this.panelFromToDateSearchWidth;
                Panel_FromToDate_Search.SendToBack();


                Panel_CalculateInterst.Visible = true;
                Panel_CalculateInterst.Dock = DockStyle.Fill;

                Panel_CalculateInterst.BringToFront();
               
            }
            else
            {
                // Calculator and Normal Search 
                Panel_CalculateInterst.Dock = DockStyle.Left;
                // The calculator gets zero width and is hidden, and the date search panel fills
                // the whole area.
                Panel_CalculateInterst.Width = 0;
                Panel_CalculateInterst.Visible = false;
                Panel_CalculateInterst.SendToBack();

                Panel_FromToDate_Search.Dock = DockStyle.Fill;
                Panel_FromToDate_Search.BringToFront();
            }

            if (UI_Settings.UI_LedgerDetailStatementForm.IsShow_CompanyBooksDate())
            {
                LblBooksStart.Visible = true;
            }
            else { LblBooksStart.Visible = false; }




            if (UI_Settings.UI_LedgerDetailStatementForm.IsShow_ColumnVoucherNo())
            {
                // The same column Index is used for both grids, so DTView_Total must keep its
                // columns in the same order as DTView_List for the toggles to match.
                DTView_List.Columns[ClmVocNo.Index].Visible = true;
                DTView_Total.Columns[ClmVocNo.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmVocNo.Index].Visible = false;
                DTView_Total.Columns[ClmVocNo.Index].Visible = false;
            }

            if (UI_Settings.UI_LedgerDetailStatementForm.IsShow_ColumnBalance())
            {
                DTView_List.Columns[ClmBalanceAmount.Index].Visible = true;
                DTView_Total.Columns[ClmBalanceAmount.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmBalanceAmount.Index].Visible = false;
                DTView_Total.Columns[ClmBalanceAmount.Index].Visible = false;
            }

            if (UI_Settings.UI_LedgerDetailStatementForm.IsShow_ColumnInterest())
            {
                DTView_List.Columns[ClmInterstPerDay.Index].Visible = true;
                DTView_Total.Columns[ClmInterstPerDay.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmInterstPerDay.Index].Visible = false;
                DTView_Total.Columns[ClmInterstPerDay.Index].Visible = false;
            }

            if (UI_Settings.UI_LedgerDetailStatementForm.IsShow_ColumnDays())
            {
                DTView_List.Columns[ClmInterstDayCount.Index].Visible = true;
                DTView_Total.Columns[ClmInterstDayCount.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmInterstDayCount.Index].Visible = false;
                DTView_Total.Columns[ClmInterstDayCount.Index].Visible = false;
            }
            if (UI_Settings.UI_LedgerDetailStatementForm.IsShow_ColumnDrCr())
            {
                DTView_List.Columns[ClmDrCr.Index].Visible = true;
                DTView_Total.Columns[ClmDrCr.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmDrCr.Index].Visible = false;
                DTView_Total.Columns[ClmDrCr.Index].Visible = false;
            }
            if (UI_Settings.UI_LedgerDetailStatementForm.IsShow_ColumnNarration())
            {
                DTView_List.Columns[ClmNarration.Index].Visible = true;
                DTView_Total.Columns[ClmNarration.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmNarration.Index].Visible = false;
                DTView_Total.Columns[ClmNarration.Index].Visible = false;
            }





            // Re-centres the date panel, because the search panel's width may have changed above.
            PanelToDateSearch_Center.Location = new Point((Panel_FromToDate_Search.Size.Width - PanelToDateSearch_Center.Size.Width) / 2, PanelToDateSearch_Center.Location.Y);

            // Scrolls the total grid back to its left edge after columns have been shown or
            // hidden.
            DTView_Total.HorizontalScrollingOffset = 0;
        }
        /// <summary>
        /// Shows the configuration dialog modally. When it returns, the settings are reapplied only
        /// if IsConfigrationChanged is set.
        /// </summary>
        private void OpenConfigrationform()
        {
            OpenForms_inTabControl.ShowDialog_Configration(new LedgerDetail_formConfigration());
            // The flag is cleared before reapplying, so a later dialog closed without changes does
            // not trigger another reapply.
            if (IsConfigrationChanged)
            {
                IsConfigrationChanged = false;
                Show_Configration_Settings();
            }
        }
        /// <summary>
        /// The form closes only when the user answers Yes; any other answer leaves it open.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
            {
                this.Close();
            }

        }



        #region PrintReportSection

        /// <summary>
        /// Stores the selected print format as the default, both through AdminSettings_Service and
        /// in DefaultPrintFormat, after the user confirms. Nothing is saved when no format is
        /// selected.
        /// </summary>
        private void SavePrintformatSettings()
        {
            try
            {
                if (CmbPrintFormats.SelectedIndex != -1)
                {
                    if (UsersUISettings_BAL.Message_SaveConfirmation("Do you Want to Save this Print format as your Default format", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                    {
                        AdminSettings_Service.Update_PrintFormat_LedgerDetail(CmbPrintFormats.SelectedIndex);
                        // Keeps the in-memory default in line with the value just stored.
                        DefaultPrintFormat = CmbPrintFormats.SelectedIndex;
                        UsersUISettings_BAL.Message_Information("Save this Print format as Default...", "", true);
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Prints only when reporting is installed, the user has print permission and there is at
        /// least one entry. Without reporting it does nothing; without permission it shows a
        /// message; with no entries it does nothing.
        /// </summary>
        private void PrintReports()
        {
            if (UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                if (LogginInformation.LedgerDetailReport_Permit.PrintPermit)
                {
                    if (this.UserShowEntery.Count > 0)
                    {

                        // Combo indices map to reports out of order: 0→6, 1→5, 2→4, 3→3, 4→2, 5→1,
                        // then 6→7 up to 9→10. Any other selected index falls back to report 6,
                        // and no selection (−1) prints nothing.
                        if (CmbPrintFormats.SelectedIndex == 0) { LoadCrystelReport6_Print(); }
                        else if (CmbPrintFormats.SelectedIndex == 1) { LoadCrystelReport5_Print(); }
                        else if (CmbPrintFormats.SelectedIndex == 2) { LoadCrystelReport4_Print(); }
                        else if (CmbPrintFormats.SelectedIndex == 3) { LoadCrystelReport3_Print(); }
                        else if (CmbPrintFormats.SelectedIndex == 4) { LoadCrystelReport2_Print(); }
                        else if (CmbPrintFormats.SelectedIndex == 5) { LoadCrystelReport1_Print(); }
                        else if (CmbPrintFormats.SelectedIndex == 6) { LoadCrystelReport7_Print(); }
                        else if (CmbPrintFormats.SelectedIndex == 7) { LoadCrystelReport8_Print(); }
                        else if (CmbPrintFormats.SelectedIndex == 8) { LoadCrystelReport9_Print(); }
                        else if (CmbPrintFormats.SelectedIndex == 9) { LoadCrystelReport10_Print(); }
                        else if (CmbPrintFormats.SelectedIndex != -1) { LoadCrystelReport6_Print(); }
                    }
                }
                else
                {
                    // This message is shown only when reporting is installed but the print
                    // permission is missing.
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }







        #endregion


     
        #endregion










        #endregion



    }
}
