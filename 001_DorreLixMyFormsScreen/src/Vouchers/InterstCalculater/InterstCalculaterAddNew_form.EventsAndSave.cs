/*
 * Runs the interest-calculation voucher form's lifecycle: load, close, button clicks, ledger
 * lookup, keyboard shortcuts, configurable layout and printing. Insert, update and delete follow
 * one path: mode and permission guards, then IsFormValid and a service-side check, then a
 * confirmation prompt. The form then disables its editing controls, swaps CancelButton, and runs
 * the activity log and the service call on a background task. A finally block restores the
 * controls, and the form then notifies, prints, resets or closes. Show_Configration_Settings
 * rebuilds column visibility, panel sizes and captions from UI settings, and relies on sizes
 * captured in Load before its first call.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.InterstCalculater.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;
namespace DorreLix.MyFormsScreen.Vouchers.InterstCalculater
{
    public partial class InterstCalculaterAddNew_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Record being edited. UpdateData and Deletefunction return at once unless its ID is above
        /// zero and DetailDataList holds at least one row.
        /// </summary>
        public InterstCalculationMain_D UpdateMainRecord { get; set; } = new InterstCalculationMain_D();

        public List<InterstCalculationDetail_D> DetailDataList { get; set; } = new List<InterstCalculationDetail_D>();
        /// <summary>
        /// Rows entered on the form. IsFormValid rejects a save while this list is empty, even when
        /// the grid shows rows.
        /// </summary>
        private List<InterstCalculationDetail_D> CurrentEnterDataList { get; set; } = new List<InterstCalculationDetail_D>();

        private int RowIndex_DTViewList { get; set; } = -1;

        /// <summary>
        /// Appended to the configured voucher name when Show_Configration_Settings sets the window
        /// title. Starts empty, so by default the title is the voucher name alone.
        /// </summary>
        private string VoucherNameSufix { get; set; } = string.Empty;
        private string CustomerAddress_Watermark { get; set; } = "Address";

        private int DescripitionEntery_index { get; set; } = -1;
        private List<string> DescripitionEntery_List { get; set; } = new List<string>();
        private bool DescripitionEntery_FirstTime { get; set; } = true;

        private int Narration_index { get; set; } = -1;
        private List<string> Narration_List { get; set; } = new List<string>();
        private bool Narration_FirstTime { get; set; } = true;

        private List<string> DebitAmount_List { get; set; } = new List<string>();
        private bool DebitAmount_FirstTime { get; set; } = true;

        private List<string> CreditAmount_List { get; set; } = new List<string>();
        private bool CreditAmount_FirstTime { get; set; } = true;

        public InterstCalculaterAddNew_form()
        {
            InitializeComponent();
        }
        #region Form Events
        /// <summary>
        /// FormLoadfunction runs first. The calculator panel width and top button panel height are
        /// then stored before Show_Configration_Settings runs, because that method may shrink
        /// either to 0 and later restores them from these stored values.
        /// </summary>
        private void InterstCalculaterAddNew_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
            panelInterestCalculatorWidth = PanelInterstCalculator.Width;
            panelButtonsTopHeight = PanelButtonsTop.Height;

            Show_Configration_Settings();
        }
        /// <summary>
        /// Every close writes an activity row tagged OpenForm, keyed by the form name and the
        /// InterestCalculator enum's hash code.
        /// </summary>
        private void InterstCalculaterAddNew_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.InterestCalculator.GetHashCode(), UsersCompanyFormsActivity_EnumValues.OpenForm);
        }
        /// <summary>
        /// Each tick sets TabStop off on both debit/credit radio buttons again, keeping them out of
        /// the Tab order.
        /// </summary>
        private void TimerTabStop_Tick(object sender, EventArgs e)
        {
            Rd_DrAmount.TabStop = false;
            Rd_CrAmount.TabStop = false;
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }
        /// <summary>
        /// A confirmation is asked only when the grid has rows. An empty grid resets straight away.
        /// </summary>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                if ((MessageBox.Show("Do you Want Clear all the Values Without Saving...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes))
                {
                    ResetForm();
                }
            }
            else
            {
                ResetForm();
            }
        }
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
        #endregion
        #region Group Details 

        private void TxtName_Click(object sender, EventArgs e)
        {
            TxtName.SelectAll();
        }
        /// <summary>
        /// Trims and proper-cases the name when focus leaves. Blank or whitespace-only text is left
        /// exactly as typed.
        /// </summary>
        private void TxtName_Leave(object sender, EventArgs e)
        {
            string getdata = TxtName.Text.Trim();
            if (!string.IsNullOrEmpty(getdata))
            {
                TxtName.Text = UtilityMethods_BAL.Propercase(getdata);
            }
        }
        /// <summary>
        /// F3 opens a new-ledger dialog, but only with ledger save permission. The party ledger
        /// list is then reloaded so a ledger created in the dialog can be picked. Any exception
        /// from the dialog or the reload is shown through ExceptionMessage.
        /// </summary>
        private void CmbLedger_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.Ledger_Permit.SavePermit)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form { IsNewRecord = true });
                        Cursor.Current = Cursors.WaitCursor;
                        LoadPartyLedgers();
                        Cursor.Current = Cursors.Default;
                    }
                    else
                    {
                        _ = MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception error)
                {
                    UsersUISettings_BAL.ExceptionMessage(error);
                }
            }
        }
        private void CmbLedger_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Every selection change reloads the customer details for the chosen ledger.
        /// </summary>
        private void CmbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadtheCustomerData();
        }
        #endregion
        #region Form Methods 

        /// <summary>
        /// Checks run in order and stop at the first failure. Each failure shows a message, moves
        /// focus to the control to fix, and returns false.
        /// </summary>
        private bool IsFormValid()
        {
            if (DTView_List.RowCount <= 0)
            {
                _ = MessageBox.Show("Please Enter Some Data, Press Add Button", "Blank Values", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BtnAddEntery.Select();
                BtnAddEntery.Focus();
                return false;
            }
            else if (CurrentEnterDataList.Count <= 0)
            {
                _ = MessageBox.Show("Please Enter Some Data, Press Add Button", "Blank Values", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BtnAddEntery.Select();
                BtnAddEntery.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                _ = MessageBox.Show("Please Enter Customer Name and Address", "Blank Values", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CmbLedger.Select();
                CmbLedger.Focus();
                return false;
            }
            else if (BtnAddEntery.Text == ButtonName.Update.ToString())
            {
                _ = MessageBox.Show("Your Data is in Edit Mode, Please add that or Clear that", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BtnAddEntery.Select();
                BtnAddEntery.Focus();
                return false;
            }
            else
            {
                // A zero rate gives a warning only when the setting asks for it. Yes accepts the
                // form; No returns focus to the monthly interest box.
                if (InterestRate == 0 && UI_Settings.UI_InterstCalculatorform.IsWarningMessageShowOn_InterestRateZero())
                {
                    if (UsersUISettings_BAL.Message_WarningConfirmation("You Can't Enter Any Interst Rate, Do You Want to Continue...", "") == DialogResult.Yes)
                    {
                        return true;
                    }
                    else
                    {
                        TxtInterstMonthely_Num.Select();
                        TxtInterstMonthely_Num.Focus();
                        return false;
                    }
                }
            }

            // Reached when the rate is non-zero or the zero-rate warning is turned off.
            return true;
        }
        /// <summary>
        /// async void, so every failure, including one from the background task, must be caught in
        /// this method's own catch.
        /// </summary>
        private async void InsertData()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // A form opened for editing ignores Save without a message; edits go through
                // UpdateData.
                if (IsNewRecord == false)
                {
                    return;
                }

                if (!LogginInformation.IntersetCalculaterForm_Permit.SavePermit)
                {
                    UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }

                if (!IsFormValid())
                {
                    return;
                }

                InterstCalculationMain_D getdata = GetMainData();
                List<InterstCalculationDetail_D> getdatalist = GetDetailList();

                // A false result from the service check ends the save here without a message from
                // this method.
                if (!InterstCalculationMain_Service.IsDataOkforAdd(getdata, getdatalist))
                {
                    return;
                }

                if (UsersUISettings_BAL.Message_SaveConfirmation() == DialogResult.No)
                {
                    return;
                }

                // The real cancel button is set aside and a new, unparented Button stands in.
                // While the save runs, Escape then triggers nothing instead of the form's close
                // path.
                IButtonControl currentclosebtn = this.CancelButton;
                CancelButton = new Button();

                BtnSave.Enabled = false;
                BtnClear.Enabled = false;
                DTView_List.Enabled = false;
                GroupBoxInterstCalculate.Enabled = false;
                PanelDrCrEnteriesMain.Enabled = false;

                // Set inside the background lambda and read after the await, back on the UI
                // thread.
                bool isinsert = false;
                try
                {
                await Task.Run(() =>
                {
                    // The activity row is written before the insert, so it is recorded even when
                    // Insert returns false.
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.InterestCalculator.GetHashCode(), UsersCompanyFormsActivity_EnumValues.NewEntry);

                    isinsert = InterstCalculationMain_Service.Insert(getdata, getdatalist);
                });
                }
                finally
                {
                    // Controls are restored whether the await returns normally or Task.Run throws,
                    // so CancelButton and the disabled controls are put back before the catch block
                    // shows the error.
                    this.CancelButton = currentclosebtn;

                    BtnSave.Enabled = true;
                    BtnClear.Enabled = true;
                    DTView_List.Enabled = true;
                    // Clearing BtnClose's DialogResult means a click runs BtnClose_Click and its
                    // close confirmation, rather than ending a modal dialog directly.
                    BtnClose.DialogResult = DialogResult.None;
                    GroupBoxInterstCalculate.Enabled = true;
                    PanelDrCrEnteriesMain.Enabled = true;
                }

                // On a false result nothing is reset, so the entered data stays on screen for
                // another attempt.
                if (isinsert)
                {
                    bool isnotification_show = true;
                    // Three conditions must all hold to print: print permission, the ask-for-print
                    // setting, and a Yes answer. Printing then takes the place of the save
                    // notification.
                    if (LogginInformation.IntersetCalculaterForm_Permit.PrintPermit && UI_Settings.UI_DashbordMainForm.IsInterestCalculator_AskforPrint() && UsersUISettings_BAL.Message_PrintConfirmation() == DialogResult.Yes)
                    {
                        isnotification_show = false;
                        PrintReport(getdata, getdatalist);
                    }

                    if (isnotification_show)
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                    }

                    // After a successful insert the form is cleared for the next voucher instead
                    // of closing.
                    ResetForm();
                }
            }
            catch (Exception error)
            {
                UsersUISettings_BAL.ExceptionMessage(error);
            }
        }
        private async void UpdateData()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                // Runs only in update mode with a loaded record: ID above zero and at least one
                // detail row.
                if (IsUpdateRecord == false || UpdateMainRecord.ID <= 0 || DetailDataList.Count == 0)
                {
                    return;
                }
                if (!LogginInformation.IntersetCalculaterForm_Permit.UpdatePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }

                // The user-level permission is checked first, then the service's own check against
                // the stored record. Each refusal shows its own message.
                if (!InterstCalculationMain_Service.ISUpdatePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }

                if (!IsFormValid())
                {
                    return;
                }

                InterstCalculationMain_D getdata = GetMainData();
                List<InterstCalculationDetail_D> getdatalist = GetDetailList();

                // The stored record's ID is passed separately, so the edited data is checked
                // against the row it will replace.
                if (!InterstCalculationMain_Service.IsDataOkforUpdate(UpdateMainRecord.ID, getdata, getdatalist))
                {
                    return;
                }

                if (UsersUISettings_BAL.Message_UpdateConfirmation() == DialogResult.No)
                {
                    return;
                }

                IButtonControl currentbuttoncancel = this.CancelButton;
                CancelButton = new Button();

                BtnSave.Enabled = false;
                BtnClear.Enabled = false;
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                GroupBoxInterstCalculate.Enabled = false;
                PanelDrCrEnteriesMain.Enabled = false;

                bool isupdatenow = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.InterestCalculator.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Update);

                    isupdatenow = InterstCalculationMain_Service.Update(UpdateMainRecord.ID, getdata, getdatalist);
                });
                }
                finally
                {
                    this.CancelButton = currentbuttoncancel;

                    BtnClose.DialogResult = DialogResult.None;
                    // Unlike the insert path, Save and Clear stay disabled after an update
                    // attempt, and Update and Delete are re-enabled for another try.
                    BtnSave.Enabled = false;
                    BtnClear.Enabled = false;
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    GroupBoxInterstCalculate.Enabled = true;
                    PanelDrCrEnteriesMain.Enabled = true;
                }

                if (isupdatenow)
                {
                    bool isnotification_show = true;
                    if (LogginInformation.IntersetCalculaterForm_Permit.PrintPermit && UI_Settings.UI_DashbordMainForm.IsInterestCalculator_AskforPrint() && UsersUISettings_BAL.Message_PrintConfirmation() == DialogResult.Yes)
                    {
                        isnotification_show = false;
                        PrintReport(getdata, getdatalist);
                    }

                    if (isnotification_show)
                    {
                        UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    }

                    // A successful update closes the form instead of resetting it.
                    Close();
                }
            }
            catch (Exception error)
            {
                UsersUISettings_BAL.ExceptionMessage(error);
            }
        }
        private async void Deletefunction()
        {
            ///We are Editing an old Record
            try
            {
                Cursor.Current = Cursors.Default;
                // Same guard as UpdateData: update mode and a loaded record with details.
                if (IsUpdateRecord == false || UpdateMainRecord.ID <= 0 || DetailDataList.Count == 0)
                {
                    return;
                }
                if (!LogginInformation.IntersetCalculaterForm_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }

                if (!InterstCalculationMain_Service.ISDeletePermition(UpdateMainRecord))
                {
                    UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }

                if (!InterstCalculationMain_Service.IsDataOkforDelete(UpdateMainRecord))
                {
                    return;
                }

                // Counts other rows that reference this record by table ID and ID. Any count above
                // zero blocks the delete, and the message shows that count.
                int UsedRow = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (UsedRow > 0)
                {
                    UsersUISettings_BAL.Message_NotDelete(UsedRow);
                    return;
                }

                if (UsersUISettings_BAL.Message_DeleteConfirmation() == DialogResult.No)
                {
                    return;
                }

                IButtonControl currentbuttoncancel = this.CancelButton;
                CancelButton = new Button();

                BtnSave.Enabled = false;
                BtnClear.Enabled = false;
                BtnUpdate.Enabled = false;
                BtnDelete.Enabled = false;
                GroupBoxInterstCalculate.Enabled = false;
                PanelDrCrEnteriesMain.Enabled = false;

                bool isdelete = false;
                try
                {
                await Task.Run(() =>
                {
                    UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.InterestCalculator.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Delete);

                    isdelete = InterstCalculationMain_Service.Delete(UpdateMainRecord);
                });
                }
                finally
                {
                    this.CancelButton = currentbuttoncancel;

                    BtnClose.DialogResult = DialogResult.None;
                    BtnSave.Enabled = false;
                    BtnClear.Enabled = false;
                    BtnUpdate.Enabled = true;
                    BtnDelete.Enabled = true;
                    GroupBoxInterstCalculate.Enabled = true;
                    PanelDrCrEnteriesMain.Enabled = true;
                }

                // On failure the form stays open with Update and Delete re-enabled.
                if (isdelete)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);
                    Close();
                }
            }
            catch (Exception error)
            {
                UsersUISettings_BAL.ExceptionMessage(error);
            }
        }

        /// <summary>
        /// Closing always needs a Yes at the confirmation; any other answer leaves the form open.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation() == DialogResult.Yes)
            {
                Close();
            }
        }
        #endregion
        #region Print
        /// <summary>
        /// Does nothing when reporting is not installed. Any exception while building or showing
        /// the report is reported and not rethrown, so a save that already succeeded stays saved.
        /// </summary>
        private void PrintReport(InterstCalculationMain_D MainData, List<InterstCalculationDetail_D> DetailList)
        {
            try
            {
                if (UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    Cursor.Current = Cursors.WaitCursor;

                    List<InterstCalculation_report_D> getall = UI_UtilityMethods_Erp.Get_InterstCalculation_ReportData(MainData, DetailList);

                    DataTable SQLDTable1 = new DataTable();
                    // One column is made per public property of the report class, using only the
                    // property name, so each column gets the default string type and every value
                    // is stored as text.
                    foreach (PropertyInfo info in new InterstCalculation_report_D().GetType().GetProperties())
                    {
                        _ = SQLDTable1.Columns.Add(info.Name);
                    }
                    foreach (InterstCalculation_report_D item in getall)
                    {
                        // Rows.Add places values by position, so this list must follow the same
                        // order as the columns created above. A property added to the report class
                        // needs its value added here in the matching place.
                        _ = SQLDTable1.Rows.Add(item.VoucherNo, item.PartyName, item.Address, item.InterstDate, item.InterstRate,
                                                item.EnteryDate, item.Debit, item.Credit, item.Balance, item.Interst,
                                                item.Days, item.LastBalanceWithInterst, item.DrCrType, item.Narration,
                                                item.DebitTotal, item.CreditTotal, item.InterstTotal, item.BalanceTotal,
                                                item.ClosingBalance, item.ClosingDrCrType, item.ClosingBalanceInAmount,
                                                item.Srno, item.DayLessDetail);
                    }

                    Interst_CrystalReport5 rptdoce = new Interst_CrystalReport5();
                    // Text objects are looked up by section and object name. A name missing from
                    // the report design throws, and the catch below reports it.
                    rptdoce.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"].Text = LogginInformation.CompanayInfo.CompanayPrintName;
                    rptdoce.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"].Text = LogginInformation.Valnevex_Name_forReporting;

                    rptdoce.SetDataSource(SQLDTable1);

                    ReportPrintPreview_form printpreviewform = new ReportPrintPreview_form();
                    printpreviewform.crystalReportViewer1.ReportSource = rptdoce;

                    // The cursor is reset before the modal preview opens, so the wait cursor does
                    // not stay on while the user views it.
                    Cursor.Current = Cursors.Default;
                    OpenForms_inTabControl.ShowDialog_Report(printpreviewform, BackColor, ForeColor);
                }
            }
            catch (Exception error)
            {
                UsersUISettings_BAL.ExceptionMessage(error);
            }
        }
        #endregion
        #region Configration Settings 
        /// <summary>
        /// Rebuilt from settings on load and again whenever the configuration dialog reports a
        /// change. It therefore sets both branches of every option, not only the changed one.
        /// </summary>
        private void Show_Configration_Settings()
        {
            if (UI_Settings.UI_InterstCalculatorform.IsTabStop_OnDateTime())
            {
                DateTimePicker_VoucherDate.TabStop = true;
            }
            else
            {
                DateTimePicker_VoucherDate.TabStop = false;
            }
            ///Columns Balance Amount
            if (UI_Settings.UI_InterstCalculatorform.IsShow_ColumnBalance())
            {
                // The ClmBalanceAmount index from the list grid is also used on the total grid, so
                // both grids must keep their columns in the same positions.
                DTView_List.Columns[ClmBalanceAmount.Index].Visible = true;
                DTView_Total.Columns[ClmBalanceAmount.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmBalanceAmount.Index].Visible = false;
                DTView_Total.Columns[ClmBalanceAmount.Index].Visible = false;
            }
            ///Columns Interest Paisa Per Day
            if (UI_Settings.UI_InterstCalculatorform.IsShow_ColumnInterest())
            {
                DTView_List.Columns[ClmInterstPerDay.Index].Visible = true;
                DTView_Total.Columns[ClmInterstPerDay.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmInterstPerDay.Index].Visible = false;
                DTView_Total.Columns[ClmInterstPerDay.Index].Visible = false;
            }
            ///Interest for Day
            if (UI_Settings.UI_InterstCalculatorform.IsShow_ColumnDays())
            {
                DTView_List.Columns[ClmInterstDayCount.Index].Visible = true;
                DTView_Total.Columns[ClmInterstDayCount.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmInterstDayCount.Index].Visible = false;
                DTView_Total.Columns[ClmInterstDayCount.Index].Visible = false;
            }
            ///Column DR CR Amount
            if (UI_Settings.UI_InterstCalculatorform.IsShow_ColumnDrCr())
            {
                DTView_List.Columns[ClmDrCr.Index].Visible = true;
                DTView_Total.Columns[ClmDrCr.Index].Visible = true;
            }
            else
            {
                DTView_List.Columns[ClmDrCr.Index].Visible = false;
                DTView_Total.Columns[ClmDrCr.Index].Visible = false;
            }
            ///Narration
            if (UI_Settings.UI_InterstCalculatorform.IsShow_ColumnNarration())
            {
                // Hiding the narration hides both its entry box and its label, along with the grid
                // columns.
                LblNoteNarration.Visible = true;
                TxtNote_Narration.Visible = true;
                DTView_List.Columns[ClmNarration.Index].Visible = true;
                DTView_Total.Columns[ClmNarration.Index].Visible = true;
            }
            else
            {
                LblNoteNarration.Visible = false;
                TxtNote_Narration.Visible = false;
                DTView_List.Columns[ClmNarration.Index].Visible = false;
                DTView_Total.Columns[ClmNarration.Index].Visible = false;
            }
            ///Interst Calculatior
            if (UI_Settings.UI_InterstCalculatorform.IsShowCalculator())
            {
                PanelInterstCalculator.Visible = true;
                // Restores the width stored in Load. A width of 0 in the other branch keeps a
                // hidden panel from taking layout space.
                PanelInterstCalculator.Width = panelInterestCalculatorWidth;
            }
            else
            {
                PanelInterstCalculator.Visible = false;
                PanelInterstCalculator.Width = 0;
            }
            ///Show Vouchrer No
            if (UI_Settings.UI_InterstCalculatorform.IsShowVoucherNo())
            {
                LblVocNo.Visible = true;
                LblVocNoNameLabel.Visible = true;
                // Hiding the voucher number also collapses the top panel to height 0, and showing
                // it restores the height stored in Load.
                PanelButtonsTop.Height = panelButtonsTopHeight;
            }
            else
            {
                LblVocNo.Visible = false;
                LblVocNoNameLabel.Visible = false;
                PanelButtonsTop.Height = 0;
            }
            ///Show Labels
            string getvouchername = UI_Settings.UI_InterstCalculatorform.GetVoucherName();
            // For example, a configured name of "Interest" with an empty suffix gives the title
            // "Interest".
            Text = getvouchername + VoucherNameSufix;

            GroupBoxInterstCalculate.Text = " " + getvouchername + " ";
            LblDescription.Text = UI_Settings.UI_InterstCalculatorform.GetDescriptionName();
            LblNoteNarration.Text = UI_Settings.UI_InterstCalculatorform.GetNarrationName();
            DTView_List.Columns[ClmEnteryDescripition.Index].HeaderText = UI_Settings.UI_InterstCalculatorform.GetDescriptionName();
            DTView_List.Columns[ClmNarration.Index].HeaderText = UI_Settings.UI_InterstCalculatorform.GetNarrationName();
            // Scrolls the totals grid back to its left edge after the column visibility changes
            // above.
            DTView_Total.HorizontalScrollingOffset = 0;
        }
        private void OpenConfigrationform()
        {
            OpenForms_inTabControl.ShowDialog_Configration(new InterestCalculator_formConfigration());
            // Settings are reapplied only when the flag is set after the dialog returns. The flag
            // is cleared first, so a later dialog that changes nothing does not reapply them.
            if (IsConfigrationChanged)
            {
                IsConfigrationChanged = false;
                Show_Configration_Settings();
            }
        }
        #endregion
        #region Keyboard Settings
        /// <summary>
        /// Each shortcut is consumed only when its target is usable. Otherwise it falls through to
        /// base processing. This runs before the focused control sees the key, so Ctrl+C and Ctrl+A
        /// reach Clear and Add instead of a text box while those buttons are available.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                // Ctrl+S saves on a new-record form. When Save is hidden or disabled it runs
                // Update, so one shortcut serves both modes.
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    BtnSave.PerformClick();
                    return true;
                }
                else if (BtnUpdate.Visible && BtnUpdate.Enabled)
                {
                    BtnUpdate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.D))
            {
                if (BtnDelete.Visible && BtnDelete.Enabled)
                {
                    BtnDelete.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.C))
            {
                if (BtnClear.Visible && BtnClear.Enabled)
                {
                    BtnClear.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.A))
            {
                if (BtnAddEntery.Visible && BtnAddEntery.Enabled)
                {
                    BtnAddEntery.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Space | Keys.MButton | Keys.RButton))
            {
                SelectNextControl(ActiveControl, false, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Space | Keys.Back))
            {
                SelectNextControl(ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Returning false leaves Enter to normal processing, so a focused button is
                // clicked as usual.
                if (ActiveControl is Button) ///If Button, Process that
                {
                    return false;
                }
                else if (ActiveControl == CmbLedger)
                {
                    // In the ledger combo, Enter moves on only after a ledger is selected. With no
                    // selection the key falls through to base processing.
                    if (CmbLedger.SelectedIndex != -1)
                    {
                        SelectNextControl(ActiveControl, true, true, true, true);
                        return true;
                    }
                }
                else if (ActiveControl is TextBox || ActiveControl is ComboBox)
                {
                    SelectNextControl(ActiveControl, true, true, true, true);
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Shift | Keys.F))
            {
                // Ctrl+Shift+F toggles maximized and normal size, but only on a modal form that
                // allows maximizing.
                if (Modal && MaximizeBox)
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
            else if (keyData == (Keys.Control | Keys.F))
            {
                // Ctrl+F jumps to the ledger combo from anywhere on the form.
                CmbLedger.Select();
                CmbLedger.Focus();
                return true;
            }
            else if (keyData == Keys.F12)
            {
                // F12 opens the configuration dialog and reapplies the layout if it reports a
                // change.
                OpenConfigrationform();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
