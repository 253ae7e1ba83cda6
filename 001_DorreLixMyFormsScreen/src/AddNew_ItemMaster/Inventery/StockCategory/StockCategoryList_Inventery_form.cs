/*
 * Shows the stock categories held in the session list in a grid, with search, reload, create, edit
 * and print preview. On load, FormLoadFunction logs a start activity, styles the grid, rearranges
 * the docked panels and calls LoadDatafromDatabase to fill the grid and the search autocomplete.
 * Search filters that same session list through StockCategory_Service.SearchData. Editing finds
 * the record by the hidden key column, checks permissions, opens NewStockCategory_Inventery_form
 * as a dialog and reloads afterwards. Print builds a DataTable from
 * StockCategory_Service.PrintData for a Crystal report, and closing logs an end activity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockCategory
{
    public partial class StockCategoryList_Inventery_form : TempleteSubform_form
    {
        public StockCategoryList_Inventery_form()
        {
            InitializeComponent();
        }

        private void StockCategoryList_Inventery_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        #region Local Method Functions

        private void SearchBoxClear()
        {
            // Nothing happens when the box is already empty.
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                // The handler is detached around Clear so the emptied text does not fire
                // TxtSearch_TextChanged, which would otherwise fill the grid from the full list
                // before the caller fills it again.
                TxtSearch.TextChanged -= new EventHandler(TxtSearch_TextChanged);
                TxtSearch.Clear();
                TxtSearch.TextChanged += new EventHandler(TxtSearch_TextChanged);
            }
        }

        /// <summary>
        /// Shows the stock categories held in LogginInformation.StockCategoryList and rebuilds the search
        /// autocomplete list from their names. The buttons and grid stay disabled while this runs,
        /// so keyboard shortcuts cannot start another action meanwhile.
        /// </summary>
        private void LoadDatafromDatabase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;
                BtnPrint.Enabled = false;
                DTView_List.Enabled = false;

                SearchBoxClear();
                // The list is used as LogginInformation holds it, and this method does not refresh
                // it, so a reload shows only what that list holds now.
                List<StockCategory_D> list1 = LogginInformation.StockCategoryList;

                // The autocomplete source is rebuilt from scratch on each load, so names no longer
                // in the list drop out of the suggestions.
                AutoCompleteStringCollection mainCollection = new AutoCompleteStringCollection();
                foreach (StockCategory_D data in list1)
                {
                    mainCollection.Add(data.StockCategoryName);
                }

                TxtSearch.AutoCompleteCustomSource = mainCollection;
                AssignData_dataGridViewList(list1);

                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The controls are re-enabled here as well, so the form stays usable after the
                // error message.
                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Replaces all grid rows with the given list. Serial numbers start at 1 in list order, so
        /// three categories show as 1, 2, 3 and the footer reads "Total Stock Categories :-  3". An empty
        /// list clears the name label and shows a total of 0.
        /// </summary>
        private void AssignData_dataGridViewList(List<StockCategory_D> list)
        {
            try
            {
                // Any old rows, including those from an earlier search, are removed before the new
                // list is written.
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }

                int sr = 1;
                foreach (StockCategory_D data in list)
                {
                    // Because the designer sets AllowUserToAddRows to false, there is no
                    // placeholder row, so the row just added is always at RowCount - 1. Each Add
                    // also fires DTView_List_RowsAdded, which colours that row's Sr cell.
                    DTView_List.Rows.Add();
                    int rowIndex = DTView_List.RowCount - 1;
                    DTView_List.Rows[rowIndex].Cells[ClmSrNo.Name].Value = sr.ToString();

                    // The hidden key column is how the edit handlers find the record again in
                    // LogginInformation.StockCategoryList, so it must hold data.ID.
                    DTView_List.Rows[rowIndex].Cells[ClmPrimaryKey.Name].Value = data.ID;

                    DTView_List.Rows[rowIndex].Cells[ClmName.Name].Value = data.StockCategoryName;
                    DTView_List.Rows[rowIndex].Cells[ClmPrintName.Name].Value = data.StockCategoryPrintName;
                    DTView_List.Rows[rowIndex].Cells[ClmUnderGroup.Name].Value = data.ParentCategoryName;

                    sr++;
                }

                if (DTView_List.RowCount > 0)
                {
                    // The first row's name is copied to the label. If that name is empty, the
                    // label keeps whatever text it had before.
                    string s1 = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    if (!string.IsNullOrEmpty(s1))
                    {
                        LblStockCategoryName.Text = s1;
                    }
                }
                else
                {
                    LblStockCategoryName.Text = "";
                }

                LblTotalGridViewRows.Text = "Total Stock Categories :-  " + DTView_List.RowCount.ToString();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void OpenformEdit(StockCategory_D data)
        {
            try
            {
                // The editor opens only for a non-null record with a positive ID; any other input
                // does nothing.
                if (data != null) if (data.ID > 0)
                    {
                        var _StateBasicEntryForm = new NewStockCategory_Inventery_form
                        {
                            IsUpdateRecord = true,
                            UpdateMainRecord = data
                        };

                        // The list reloads once the dialog closes, whatever was done in it.
                        OpenForms_inTabControl.ShowDialog_WithChanges(_StateBasicEntryForm);
                        LoadDatafromDatabase();
                    }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void EditDataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                // Only a click on the Edit button column goes on to editing. The caller has
                // already updated the name label for clicks anywhere in the row.
                if (currentCell.ColumnIndex != ClmBtnEdit.Index)
                {
                    return;
                }

                // The cell's value text has to equal the name of ButtonName.Edit, or the click is
                // ignored.
                if (UtilityMethods_BAL.Convert_ToString(currentCell.Value) != ButtonName.Edit.ToString())
                {
                    return;
                }

                // Either update or delete permission is enough to open the editor. The denied
                // message appears only when both are missing.
                if (!LogginInformation.StockCategory_Permit.UpdatePermit && !LogginInformation.StockCategory_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");

                    return;
                }

                // A key that converts to zero or less stops the edit without any message.
                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
                if (PKEY <= 0)
                {
                    return;
                }

                // Find returns the first record with this ID, or null when the session list no
                // longer holds it, for example after it was reloaded without that record.
                StockCategory_D data = LogginInformation.StockCategoryList.Find(x => x.ID == PKEY);
                if (data == null)
                {
                    return;
                }

                if (data.ID > 0)
                {
                    // After the role-level check, the service also checks this particular record
                    // before the editor opens.
                    if (!StockCategory_Service.ISUpdatePermition(data))
                    {
                        UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");

                        return;
                    }

                    OpenformEdit(data);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Runs the same checks as EditDataGridViewList, but accepts any column and asks for
        /// confirmation first. Double-click and the Enter or Space keys use it.
        /// </summary>
        private void EditDataGridViewList2(DataGridViewRow row)
        {
            try
            {
                if (!LogginInformation.StockCategory_Permit.UpdatePermit && !LogginInformation.StockCategory_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }

                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
                if (PKEY <= 0)
                {
                    return;
                }

                StockCategory_D data = LogginInformation.StockCategoryList.Find(x => x.ID == PKEY);
                if (data == null)
                {
                    return;
                }

                if (data.ID > 0)
                {
                    if (!StockCategory_Service.ISUpdatePermition(data))
                    {
                        UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");

                        return;
                    }

                    // Only No cancels; any other answer goes on to the editor.
                    if (UsersUISettings_BAL.Message_EditConfirmation() == DialogResult.No)
                    {
                        return;
                    }

                    OpenformEdit(data);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The Name column fills whatever width the fixed Sr, Edit, Print Name and Under Category
        /// widths leave. The key column is hidden but must remain in the grid for lookups.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            // The shared grid styling is applied first, so the alignments and widths set below
            // override it.
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, Font, BackColor);

            foreach (DataGridViewColumn control in DTView_List.Columns)
            {
                control.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                control.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            DTView_List.Columns[ClmSrNo.Name].Width = 40;
            DTView_List.Columns[ClmBtnEdit.Name].Width = 100;

            DTView_List.Columns[ClmPrintName.Name].Width = 250;
            DTView_List.Columns[ClmUnderGroup.Name].Width = 250;

            // With Fill, Name takes the width left after the fixed widths of 40, 100, 250 and 250
            // pixels for Sr, Edit, Print Name and Under Category.
            DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            DTView_List.Columns[ClmSrNo.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DTView_List.Columns[ClmSrNo.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DTView_List.Columns[ClmBtnEdit.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DTView_List.Columns[ClmBtnEdit.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DTView_List.Columns[ClmName.Name].HeaderText = "Category Name";
            DTView_List.Columns[ClmUnderGroup.Name].HeaderText = "Under Category";

            DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;
        }

        private void SetBackGroundColors()
        {
            // Two user settings decide whether the alternating rows and the grid background follow
            // the form colour. The four theme panels always take the tab control's theme colour.
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
            {
                DTView_List.AlternatingRowsDefaultCellStyle.BackColor = BackColor;
            }

            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
            {
                DTView_List.BackgroundColor = BackColor;
            }

            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }

        private void FormLoadFunction()
        {
            try
            {
                Tooltip_Text.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
                Tooltip_Text.SetToolTip(BtnNewCreate, "Create New Record (Ctrl + N)");
                Tooltip_Text.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                Tooltip_Text.SetToolTip(BtnSearch, "Search all matching Records");
                Tooltip_Text.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter" + "   " + "(for focus..  Ctrl + F)");

                // Steps run in order: tooltips, theme, start log, grid columns, layout, then data.
                // The columns are set up before any row is added.
                Cursor.Current = Cursors.WaitCursor;
                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                // Logged with Start_run here and End_run in FormClosing, using the same form name
                // and table value.
                UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.StockCategory.GetHashCode(),
                    UsersCompanyFormsActivity_EnumValues.Start_run);

                ShowAndHideDataGridViewList();

                LblSpace2.BorderStyle = BorderStyle.None;
                LblSpace3.BorderStyle = BorderStyle.None;
                LblSpace2.Text = "  ";
                LblSpace3.Text = "  ";
                LblStockCategoryName.Text = "";
                LblStockCategoryName.BorderStyle = BorderStyle.None;

                LblText.Text = Text + "...";

                DTView_List.BorderStyle = BorderStyle.FixedSingle;
                // Docking to Fill and then BringToFront makes the grid dock last in its panel, so
                // it takes the space left by the top and bottom docked controls.
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();

                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;

                TxtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;

                if (Parent != null)
                {
                    if (Parent.Size.Width > 0)
                    {
                        // This centres the search box horizontally in the parent. For example, a
                        // parent width of 1050 and a panel width of 584 give X = (1050 - 584) / 2
                        // = 233, and Y is kept.
                        PanelTxtSearch.Location = new System.Drawing.Point((Parent.Size.Width - PanelTxtSearch.Size.Width) / 2, PanelTxtSearch.Location.Y);
                    }
                }

                // Data loads last, once the grid and layout are ready.
                LoadDatafromDatabase();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Blank or whitespace-only text shows the whole list. Otherwise only the matches returned
        /// by StockCategory_Service.SearchData are shown. The Print button is not toggled here.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;

                // Surrounding spaces are trimmed, so "  Raw " is searched as "Raw", and text made
                // only of spaces shows the full list.
                string txtsearch = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(txtsearch))
                {
                    // The service is given the session list to search, and the grid shows whatever
                    // list it returns.
                    List<StockCategory_D> list = StockCategory_Service.SearchData(txtsearch, LogginInformation.StockCategoryList);

                    AssignData_dataGridViewList(list);
                }
                else
                {
                    AssignData_dataGridViewList(LogginInformation.StockCategoryList);
                }

                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                Cursor.Current = Cursors.Default;
            }

            catch (Exception ex)
            {
                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void LoadCrystalReport1()
        {
            try
            {
                // When reporting is not installed, the method returns without any message.
                if (UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    if (!LogginInformation.StockCategory_Permit.PrintPermit)
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }

                    Cursor.Current = Cursors.WaitCursor;

                    DataTable Dtfinal = new DataTable();

                    // Report columns are taken from the StockCategory_report_D properties. The row
                    // values below are matched to them by position.
                    foreach (PropertyInfo prop in new StockCategory_report_D().GetType().GetProperties())
                    {
                        // Adding Columns
                        Dtfinal.Columns.Add(prop.Name);
                    }

                    int sr = 1;

                    // The report rows come from PrintData, not from the grid, so an active search
                    // filter does not limit what is printed.
                    List<StockCategory_D> ListReportD = StockCategory_Service.PrintData();

                    foreach (StockCategory_D data in ListReportD)
                    {
                        // Values are given in the order serial, print name, parent category, so the
                        // property order of StockCategory_report_D must follow the same order.
                        Dtfinal.Rows.Add(sr.ToString(), data.StockCategoryPrintName, data.ParentCategoryName);
                        sr++;
                    }

                    var crystalReportsView = new StockCategory_CrystalReport1();
                    ((TextObject)crystalReportsView.ReportDefinition.Sections["Section1"].ReportObjects[
                        "TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;

                    ((TextObject)crystalReportsView.ReportDefinition.Sections["Section5"].ReportObjects[
                        "TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;

                    crystalReportsView.SetDataSource(Dtfinal);

                    var obj = new ReportPrintPreview_form
                    {
                        crystalReportViewer1 = { ReportSource = crystalReportsView }
                    };

                    // The preview opens as a dialog in this form's colours.
                    OpenForms_inTabControl.ShowDialog_Report(obj, BackColor, ForeColor);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
            finally
            {
                // The cursor is reset here on every path, including the early return when print
                // permission is missing.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #region Other Functions

        /// <summary>
        /// Each Ctrl shortcut acts only while its button is visible and enabled. While
        /// LoadDatafromDatabase has the buttons disabled, Ctrl+N, R and P fall through to the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.N | Keys.Control))
            {
                if (BtnNewCreate.Visible == true && BtnNewCreate.Enabled == true)
                {
                    BtnNewCreate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.R | Keys.Control))
            {
                if (BtnReload.Visible == true && BtnReload.Enabled == true)
                {
                    BtnReload.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.P | Keys.Control))
            {
                if (BtnPrint.Visible == true && BtnPrint.Enabled == true)
                {
                    BtnPrint.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.F | Keys.Control))
            {
                // Ctrl+F is always handled. Clearing text that was not empty fires
                // TxtSearch_TextChanged, which restores the full list in the grid.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// One ToolTip instance holds the hints for all controls set in FormLoadFunction.
        /// </summary>
        private ToolTip Tooltip_Text { get; set; } = new ToolTip();
        #endregion

        private void StockCategoryList_Inventery_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pairs with the Start_run entry written during load.
            UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.StockCategory.GetHashCode(),
                UsersCompanyFormsActivity_EnumValues.End_run);
        }
        #region Form Load

        private void StockCategoryList_Inventery_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }

        private void BtnNewCreate_Click(object sender, EventArgs e)
        {
            // Creating a record needs save permission. Afterwards the list reloads whether or not
            // anything was saved.
            if (LogginInformation.StockCategory_Permit.SavePermit)
            {
                var _StateBasicEntryForm = new NewStockCategory_Inventery_form
                {
                    IsNewRecord = true
                };

                OpenForms_inTabControl.ShowDialog_WithChanges(_StateBasicEntryForm);
                LoadDatafromDatabase();
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            LoadDatafromDatabase();
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Only blank text acts here and restores the full list. Non-blank text is searched
            // only on Enter or the search button.
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignData_dataGridViewList(LogginInformation.StockCategoryList);
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SearchData();
            }
        }

        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                // The label follows the current row before the click is checked.
                // EditDataGridViewList then opens the editor only if the click was on the Edit
                // column.
                LblStockCategoryName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                EditDataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }

        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDataGridViewList2(DTView_List.CurrentRow);
            }
        }

        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Space on a row goes through the confirming edit path, the same one a
            // double-click uses.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {
                    LblStockCategoryName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    EditDataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }

        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // After a navigation key moves the selection, the label is updated to the name in
                // the new current row.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        LblStockCategoryName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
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
            LoadCrystalReport1();
        }

        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Rows are added one at a time, so e.RowIndex is the new row, and only its Sr cell
            // gets the colours from the user settings.
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
        #endregion
    }
}
