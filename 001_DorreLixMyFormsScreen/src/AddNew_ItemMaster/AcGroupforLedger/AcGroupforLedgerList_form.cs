/*
 * Shows the account groups held in LogginInformation.AcGroupforLedgerList in a read-only grid,
 * with search, reload, create, edit and print preview. On Load, FormLoadFunction sets tooltips,
 * theme and layout and logs a Start activity, then calls LoadDatafromDatabase, which fills the
 * search autocomplete and passes the list to AssignData_dataGridViewList. Search (Enter or the
 * search button) shows the service-filtered list, and blanking the box restores the full one. A
 * click on the Edit column, or a double-click, Enter or Space on a row, runs permission and
 * default-record checks before OpenformEdit opens the edit dialog and reloads. Print builds a
 * DataTable from the rows currently shown, and closing logs an End activity.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.AcGroupforLedger
{
    public partial class AcGroupforLedgerList_form : TempleteSubform_form
    {
        #region Methods Basics

        /// <summary>
        /// Detaches TextChanged while clearing so the clear does not run TxtSearch_TextChanged,
        /// which would fill the grid with the full list a second time before the caller assigns it.
        /// Does nothing when the box is already empty.
        /// </summary>
        private void SearchBoxClear()
        {
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                this.TxtSearch.TextChanged -= new System.EventHandler(this.TxtSearch_TextChanged);
                TxtSearch.Clear();
                this.TxtSearch.TextChanged += new System.EventHandler(this.TxtSearch_TextChanged);
            }
        }

        /// <summary>
        /// Buttons and grid stay disabled while the list and autocomplete are rebuilt; if an
        /// exception is thrown the catch enables them again before the message.
        /// </summary>
        private void LoadDatafromDatabase()
        {
            try
            {
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;
                BtnPrint.Enabled = false;
                DTView_List.Enabled = false;

                // Clears the box first so it never shows a filter that the full list about to be
                // shown ignores.
                SearchBoxClear();

                // Nothing here queries a store: Reload shows whatever the LogginInformation list
                // holds at the time of the call.
                List<AcGroupforLedger_D> Tdata = LogginInformation.AcGroupforLedgerList;

                // One autocomplete entry per group name, in list order; repeated names are added
                // as they are.
                var ClmDataCollectionTextBox = new AutoCompleteStringCollection();
                foreach (AcGroupforLedger_D t1 in Tdata)
                {
                    ClmDataCollectionTextBox.Add(t1.AcGroupforLedgerName);
                }
                TxtSearch.AutoCompleteCustomSource = ClmDataCollectionTextBox;

                AssignData_dataGridViewList(Tdata);

                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;

            }
            catch (Exception ex)
            {
                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch on every call, adding one row per item in list order with
        /// Sr numbered from 1. For example, a search returning 3 groups gives Sr 1, 2, 3 and "Total
        /// Account Groups :-  3", not their positions in the full list. An empty list clears the
        /// grid, shows a total of 0 and leaves LblGroupName unchanged.
        /// </summary>
        private void AssignData_dataGridViewList(List<AcGroupforLedger_D> list)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }

                int CountIndex = 1;
                foreach (var item in list)
                {
                    // Rows.Add raises RowsAdded, which styles the Sr cell. The new row is the last
                    // one, so its index is RowCount - 1; AllowUserToAddRows is false, so no
                    // placeholder row follows it.
                    DTView_List.Rows.Add();

                    var i = DTView_List.RowCount - 1;
                    DTView_List.Rows[i].Cells[ClmSrNo.Name].Value = CountIndex.ToString();
                    // The hidden key column is what both edit paths read to find the record.
                    DTView_List.Rows[i].Cells[ClmPrimaryKey.Name].Value = item.ID;

                    DTView_List.Rows[i].Cells[ClmUnderGroup.Name].Value = item.ParentGroupName;
                    DTView_List.Rows[i].Cells[ClmName.Name].Value = item.AcGroupforLedgerName;

                    CountIndex++;
                }

                // Shows the first row's name as the heading, but only when there is a row and the
                // name is not empty.
                if (DTView_List.RowCount > 0)
                {
                    var Tv = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    if (!string.IsNullOrEmpty(Tv))
                    {
                        LblGroupName.Text = Tv;
                    }
                }

                LblTotalGridViewRows.Text = "Total Account Groups :-  " + DTView_List.RowCount.ToString();

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Ignores null records and IDs of 0 or less. After the dialog closes it reloads, which
        /// also clears any search, so changes made in the dialog appear.
        /// </summary>
        private void OpenformEdit(AcGroupforLedger_D data)
        {
            try
            {
                if (data != null && data.ID > 0)
                {
                    OpenForms_inTabControl.ShowDialog_WithChanges(new NewAcGroupforLedger_form { IsUpdateRecord = true, UpdateMainRecord = data });

                    this.LoadDatafromDatabase();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Acts only on a click in the Edit button column whose cell value, read as a string,
        /// equals ButtonName.Edit; any other cell returns without a message.
        /// </summary>
        private void EditDataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (currentCell.ColumnIndex != ClmBtnEdit.Index) { return; }
                if (UtilityMethods_BAL.Convert_ToString(currentCell.Value) != ButtonName.Edit.ToString()) { return; }

                // Either update or delete permission is enough to open the editor.
                if (!LogginInformation.AcGroupforLedger_Permit.UpdatePermit && !LogginInformation.AcGroupforLedger_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }

                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
                if (PKEY <= 0) { return; }
                // Keys from 1 up to AcGroupforLedger_EndValue inclusive are refused with the
                // system-default message rather than being opened.
                if (PKEY <= TabelsDefaultValues.AcGroupforLedger_EndValue)
                {
                    UsersUISettings_BAL.MessageSystemDefault_PermissionDenied("");
                    return;
                }

                // Looks up the record by key in the shared list, so the edit form receives that
                // list's object and not values copied from the grid.
                var data = LogginInformation.AcGroupforLedgerList.Find(x => x.ID == PKEY);
                if (data == null || data.ID <= 0) { return; }

                // A last per-record check by the service, shown with a separate denial message.
                if (!AcGroupforLedger_Service.ISUpdatePermition(data))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }

                this.OpenformEdit(data);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Runs the same checks as EditDataGridViewList but accepts any cell and asks for
        /// confirmation first. It is used for double-click, Enter and Space.
        /// </summary>
        private void EditDataGridViewList2(DataGridViewRow row)
        {
            try
            {
                if (!LogginInformation.AcGroupforLedger_Permit.UpdatePermit && !LogginInformation.AcGroupforLedger_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }

                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
                if (PKEY <= 0) { return; }
                if (PKEY <= TabelsDefaultValues.AcGroupforLedger_EndValue)
                {
                    UsersUISettings_BAL.MessageSystemDefault_PermissionDenied("");
                    return;
                }

                var data = LogginInformation.AcGroupforLedgerList.Find(x => x.ID == PKEY);
                if (data == null || data.ID <= 0) { return; }

                if (!AcGroupforLedger_Service.ISUpdatePermition(data))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }

                var R = UsersUISettings_BAL.Message_EditConfirmation();
                // Only an explicit No cancels; any other dialog result goes on to edit.
                if (R == System.Windows.Forms.DialogResult.No) { return; }

                this.OpenformEdit(data);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Applies the shared grid styling first, then overrides it: Name fills the remaining
        /// width, and the key column is hidden but still holds the ID. The header texts set here
        /// replace the designer's "Name" and "Group".
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);

            DTView_List.Columns[ClmSrNo.Name].Width = 40;
            DTView_List.Columns[ClmBtnEdit.Name].Width = 100;

            DTView_List.Columns[ClmUnderGroup.Name].Width = 200;

            DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DTView_List.Columns[ClmUnderGroup.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmUnderGroup.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;


            DTView_List.Columns[ClmName.Name].HeaderText = "Group Name";
            DTView_List.Columns[ClmUnderGroup.Name].HeaderText = "Under";
        }

        /// <summary>
        /// Runs on BackColorChanged. Alternating rows and the grid background follow the form
        /// colour only when the matching user setting is on, while all four theme panels always
        /// take PanelThemeBackColor.
        /// </summary>
        private void SetBackGroundColors()
        {
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
            {
                DTView_List.AlternatingRowsDefaultCellStyle.BackColor = this.BackColor;
            }

            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
            {
                DTView_List.BackgroundColor = this.BackColor;
            }

            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }

        /// <summary>
        /// One tooltip instance serves every control on the form.
        /// </summary>
        private System.Windows.Forms.ToolTip TooltipText { get; set; } = new System.Windows.Forms.ToolTip();

        /// <summary>
        /// Layout and the autocomplete mode are set before LoadDatafromDatabase supplies the custom
        /// source. The Start activity logged here is paired with the End logged in FormClosing.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
                TooltipText.SetToolTip(BtnNewCreate, "Create New Record (Ctrl + N)");
                TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
                TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");

                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.AcGroupforLedger.GetHashCode(),
                    UsersCompanyFormsActivity_EnumValues.Start);

                ShowAndHideDataGridViewList();


                LblSpace2.BorderStyle = BorderStyle.None;
                LblSpace3.BorderStyle = BorderStyle.None;

                // Replaces the designer texts with spaces so these labels only add vertical gaps.
                LblSpace2.Text = "  ";
                LblSpace3.Text = "  ";

                LblGroupName.Text = "";
                LblGroupName.BorderStyle = BorderStyle.None;

                LblText.Text = this.Text + "...";

                DTView_List.BorderStyle = BorderStyle.FixedSingle;
                // Docking runs from the back of the z-order to the front, so bringing the Fill
                // control to the front docks it last. It then takes the space left by the top
                // panels and the bottom labels, instead of the fixed Bottom height set in the
                // designer.
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();

                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;

                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;

                TxtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
                TxtSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;

                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        // Centres the search panel horizontally and keeps its Y. For example, a
                        // parent width of 1000 and a panel width of 584 give X = (1000 - 584) / 2
                        // = 208. This is skipped when there is no parent or its width is 0.
                        PanelTxtSearch.Location = new Point((this.Parent.Size.Width - PanelTxtSearch.Size.Width) / 2, PanelTxtSearch.Location.Y);
                    }
                }

                this.LoadDatafromDatabase();

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Trimmed text that is empty shows the full list; otherwise
        /// AcGroupforLedger_Service.SearchData filters the shared list. Unlike
        /// LoadDatafromDatabase, this leaves BtnPrint and the grid enabled throughout.
        /// </summary>
        private void SearchData()
        {
            try
            {
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;

                string SearchValue = TxtSearch.Text.Trim();

                if (!string.IsNullOrEmpty(SearchValue))
                {
                    List<AcGroupforLedger_D> dataSearch = AcGroupforLedger_Service.SearchData(SearchValue, LogginInformation.AcGroupforLedgerList);
                    AssignData_dataGridViewList(dataSearch);
                }
                else
                {
                    AssignData_dataGridViewList(LogginInformation.AcGroupforLedgerList);
                }

                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
            }
            catch (Exception ex)
            {
                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Does nothing, with no message, when reporting is not installed. With PrintPermit it
        /// builds one report row per grid row, so a preview taken after a search contains only the
        /// matches, renumbered from 1.
        /// </summary>
        private void LoadCrystalReport1()
        {
            try
            {
                if (UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    if (LogginInformation.AcGroupforLedger_Permit.PrintPermit)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        DataTable DT = new DataTable();

                        // Add columns to the DataTable
                        foreach (var propertyInfo in new AcGroupLedger_report_D().GetType().GetProperties())
                        {
                            // Every column is added as a string column named after a property of
                            // AcGroupLedger_report_D.
                            DT.Columns.Add(propertyInfo.Name);
                        }

                        int SrNO = 1;
                        foreach (DataGridViewRow row in DTView_List.Rows)
                        {
                            // Null cells go into the report as empty strings.
                            string GroupName = "";
                            string UnderName = "";

                            var cell1 = row.Cells[ClmName.Name].Value;
                            var cell2 = row.Cells[ClmUnderGroup.Name].Value;

                            if (cell1 != null)
                            {
                                GroupName = cell1.ToString();
                            }

                            if (cell2 != null)
                            {
                                UnderName = cell2.ToString();
                            }


                            // Rows.Add fills columns by position, so serial, name and parent group
                            // land in the first three columns, in the order the reflected
                            // properties were returned.
                            DT.Rows.Add(SrNO, GroupName, UnderName);
                            SrNO = SrNO + 1;
                        }

                        AcGroupLedger_CrystalReport1 RPIV = new AcGroupLedger_CrystalReport1();

                        // The section and object names must exist in the report definition; if a
                        // lookup fails, the exception reaches the catch below and its message is
                        // shown.
                        var ReportTextObjectCompanyName = ((CrystalDecisions.CrystalReports.Engine.TextObject)RPIV.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]);
                        ReportTextObjectCompanyName.Text = LogginInformation.CompanayInfo.CompanayPrintName;

                        var ReportTextObjectValnevex_Name_forReporting = ((CrystalDecisions.CrystalReports.Engine.TextObject)RPIV.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]);
                        ReportTextObjectValnevex_Name_forReporting.Text = LogginInformation.Valnevex_Name_forReporting;

                        RPIV.SetDataSource(DT);


                        ReportPrintPreview_form tt = new ReportPrintPreview_form();
                        tt.crystalReportViewer1.ReportSource = RPIV;

                        // The cursor is reset before the modal preview opens, so the wait cursor
                        // is not shown while the preview is open.
                        Cursor.Current = Cursors.Default;

                        OpenForms_inTabControl.ShowDialog_Normal(tt);
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion Methods Basics

        #region Hot Keys

        /// <summary>
        /// Handles shortcuts at form level before the focused control sees them. Ctrl+N, Ctrl+R and
        /// Ctrl+P work only while their button is visible and enabled, so they are inert during a
        /// load; Ctrl+F always works. Other keys go to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.N | Keys.Control))
            {
                if (BtnNewCreate.Visible && BtnNewCreate.Enabled)
                {
                    this.BtnNewCreate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.R | Keys.Control))
            {
                if (BtnReload.Visible && BtnReload.Enabled)
                {
                    this.BtnReload.PerformClick();
                    return true;
                }
            }

            else if (keyData == (Keys.P | Keys.Control))
            {
                if (BtnPrint.Visible && BtnPrint.Enabled)
                {
                    this.BtnPrint.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.F | Keys.Control))
            {
                // Unlike SearchBoxClear, this clear keeps TextChanged attached, so a non-empty box
                // also restores the full list.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion Hot Keys


        #region Basic Events

        public AcGroupforLedgerList_form()
        {
            InitializeComponent();
        }

        private void AcGroupforLedgerList_form_Load(object sender, EventArgs e)
        {
            this.FormLoadFunction();
        }

        private void AcGroupforLedgerList_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Logs the End activity that pairs with the Start logged on load.
            UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.AcGroupforLedger.GetHashCode(),
                 UsersCompanyFormsActivity_EnumValues.End);
        }

        private void AcGroupforLedgerList_form_BackColorChanged(object sender, EventArgs e)
        {
            this.SetBackGroundColors();
        }

        private void BtnNewCreate_Click(object sender, EventArgs e)
        {
            // Needs SavePermit; after the new-record dialog closes the list is reloaded.
            if (LogginInformation.AcGroupforLedger_Permit.SavePermit)
            {
                OpenForms_inTabControl.ShowDialog_WithChanges(new NewAcGroupforLedger_form { IsNewRecord = true });

                this.LoadDatafromDatabase();
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            this.LoadDatafromDatabase();
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            this.SearchData();
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Reacts only when the text becomes blank, restoring the full list; typing does not
            // filter until Enter or the search button is used.
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                this.AssignData_dataGridViewList(LogginInformation.AcGroupforLedgerList);
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SearchData();
            }
        }

        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                // Updates the heading for any clicked cell; EditDataGridViewList then ignores
                // every column except Edit.
                LblGroupName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                this.EditDataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }

        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                // A double-click on any cell takes the confirmed edit path.
                this.EditDataGridViewList2(DTView_List.CurrentRow);
            }
        }

        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Space on a row open the confirmed edit path, after the heading is updated.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {
                    LblGroupName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    this.EditDataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }

        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Keeps the heading in step with the current row after keyboard navigation.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        LblGroupName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            this.LoadCrystalReport1();
        }

        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Styles only the row at e.RowIndex, which covers every row here because
            // AssignData_dataGridViewList adds rows one at a time.
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        #endregion Basic Events
    }
}
