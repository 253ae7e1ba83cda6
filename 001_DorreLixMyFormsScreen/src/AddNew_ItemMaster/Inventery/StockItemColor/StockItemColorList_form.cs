/*
 * Shows every stock item colour in a read-only grid with search, create, edit, reload and print
 * actions. On load, SetStartingPositions arranges the layout, the opening is logged, and
 * LoadDatafromDatabase fills both the grid and the search box's autocomplete list from
 * LogginInformation.StockItemColorsList. Search, reload and the edit dialogs all end in
 * AssignData_dataGridViewList, which rebuilds the rows and updates the selected-name label and the
 * total label. Edits run two permission checks: a general update permit, then a check on the
 * chosen record by StockItemColors_Service. Printing turns the rows currently in the grid into a
 * DataTable for a Crystal Reports report.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItemColor
{
    public partial class StockItemColorList_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubform_form
    {
        /// <summary>
        /// A single ToolTip instance holds the hints for every button and the search box;
        /// SetStartingPositions registers them.
        /// </summary>
        ToolTip TooltipText { get; set; } = new ToolTip();

        public StockItemColorList_form()
        {
            // Creates the designer controls and wires their events. Grid contents and layout
            // tweaks come later, in the Load handler.
            InitializeComponent();
        }

        #region <<Key Events>>
        //Set cmd Keyboards Keys short cuts for this form 
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Shortcuts are handled here at form level, so they work whichever child control has
            // focus. Returning true marks the key as handled.
            if (keyData == (Keys.Control | Keys.N))
            {
                // A hidden or disabled button does not consume the key; it falls through to base.
                // During a load, when the buttons are disabled, Ctrl+N, Ctrl+R and Ctrl+P
                // therefore start nothing.
                if (BtnNewCreate.Visible && BtnNewCreate.Enabled)
                {
                    BtnNewCreate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.R))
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
            else if (keyData == (Keys.Control | System.Windows.Forms.Keys.F))
            {
                // Ctrl+F is always handled. Clearing a non-empty search box raises
                // TxtSearch_TextChanged, which refills the grid with the full list before focus
                // moves to the box.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion <<Key Events>>
        //// METHODS FOR DataGridView
        //*****[][]>>>>***** UI Settiings Start *****<<<<[][]*****//

        #region <<UI Settiings >>
        void ShowAndHideDataGridViewList()
        {
            // The shared helper applies the common grid look first, so the column settings below
            // override it for this grid only.
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, Font, BackColor);

            foreach (DataGridViewColumn c in this.DTView_List.Columns)
            {
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            // Sr and Edit get fixed narrow widths, and the Name column then takes all remaining
            // width through Fill.
            DTView_List.Columns[ClmSrNo.Name].Width = 40;
            DTView_List.Columns[ClmBtnEdit.Name].Width = 100;

            DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;


            DTView_List.Columns[ClmSrNo.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DTView_List.Columns[ClmSrNo.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DTView_List.Columns[ClmBtnEdit.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DTView_List.Columns[ClmBtnEdit.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The primary key column stays in the grid but is hidden. EditDataGridViewList and
            // EditDataGridViewList2 read the record ID from it to find the record to edit.
            DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;

        }
        void SetStartingPositions()
        {
            /// DataGridView Dtv.....
            ShowAndHideDataGridViewList();

            // Shortcut keys named in these hints must match the ones handled in ProcessCmdKey.
            TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
            TooltipText.SetToolTip(BtnNewCreate, "Create New Record (Ctrl + N)");
            TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
            TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
            TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");

            OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);


            // The name label starts empty. AssignData_dataGridViewList later sets it to the first
            // row's name, and clicks or keys set it to the current row.
            LblStockItemColorName.Text = string.Empty;
            LblText.Text = this.Text + "...";


            DTView_List.BorderStyle = BorderStyle.FixedSingle;
            // The designer docks the grid to Bottom. Switching to Fill and calling BringToFront
            // makes WinForms dock it last, so it takes the space left between the top button and
            // search panels and the bottom total panel.
            DTView_List.Dock = DockStyle.Fill;
            DTView_List.BringToFront();

            PanelCenterMain.Dock = DockStyle.Fill;
            PanelCenterMain.BringToFront();
            PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;

            PanelSearchBoxOuter.BorderStyle = BorderStyle.None;

            LblStockItemColorName.BorderStyle = BorderStyle.None;

            // Suggest mode shows a drop-down of matches from AutoCompleteCustomSource, which
            // LoadDatafromDatabase fills with every colour name.
            TxtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
            TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;

        }

        void SetBackGroundColors()
        {

            // Two user settings decide whether the grid's alternating rows and background follow
            // the form's BackColor. This method runs on every BackColorChanged, so a theme change
            // updates them.
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
            {
                this.DTView_List.AlternatingRowsDefaultCellStyle.BackColor = BackColor;
            }

            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
            {
                this.DTView_List.BackgroundColor = BackColor;
            }

            // The four border panels always take the shared theme colour, whatever BackColor is.
            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }
        #endregion <<  UI Settiings >>
        //*****[][]>>>>***** UI Settiings End *****<<<<[][]*****//

        //*****[][]>>>>***** Events Start *****<<<<[][]*****//
        #region <<From Events>>


        void FormLoadFunction()
        {
            try
            {
                // The wait cursor covers both layout setup and the first grid fill.
                Cursor.Current = Cursors.WaitCursor;

                SetStartingPositions();

                // Writes an open entry to the form activity log; the FormClosing handler writes
                // the matching closed entry. Both use the same form name and table code.
                UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.Stock_Location.GetHashCode(), UsersCompanyFormsActivity_EnumValues.LogOpen);


                LoadDatafromDatabase();
                // Centres the search panel inside the parent's width. For example, a parent 1010
                // wide and a panel 584 wide give x = (1010 - 584) / 2 = 213. With no parent, or a
                // zero width, the designer position is kept.
                if (Parent != null)
                {
                    if (Parent.Size.Width > 0)
                    {
                        this.PanelTxtSearch.Location = new System.Drawing.Point((Parent.Size.Width - this.PanelTxtSearch.Size.Width) / 2, this.PanelTxtSearch.Location.Y);
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        void SearchBoxClear()
        {
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                // The handler is detached while the box is cleared. Otherwise the TextChanged
                // handler would fill the grid once, only for the caller to fill it again straight
                // away.
                TxtSearch.TextChanged -= TxtSearch_TextChanged;
                TxtSearch.Clear();
                TxtSearch.TextChanged += TxtSearch_TextChanged;
            }
        }
        #endregion <<From Events>>


        //*****[][]>>>>***** Load DataFrom DataBase *****<<<<[][]*****//
        #region <<Load Data from Database>>
        void LoadDatafromDatabase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Buttons and the grid stay disabled while loading so a second click cannot start
                // another load. If an exception is thrown the catch enables them again.
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;
                BtnPrint.Enabled = false;

                DTView_List.Enabled = false;

                SearchBoxClear();


                // Data comes from the list held on LogginInformation, not from a query made here.
                // Each colour name goes into the autocomplete collection, and duplicates are added
                // as they appear.
                List<StockItemColors_D> List1 = LogginInformation.StockItemColorsList;
                AutoCompleteStringCollection coll = new AutoCompleteStringCollection();
                foreach (var item in List1)
                {
                    coll.Add(item.ColorName);
                }
                this.TxtSearch.AutoCompleteCustomSource = coll;
                AssignData_dataGridViewList(List1);

                // Reached only when the fill succeeds. This path re-enables Print, which
                // SearchData does not touch.
                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                BtnPrint.Enabled = true;
                DTView_List.Enabled = true;


                Cursor.Current = Cursors.Default;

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
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion <<Load Data from Database>>
        //*****[][]>>>>***** Assign Data to Grid View -Loading *****<<<<[][]*****//

        #region <<Assign Data to Grid View -Loading>>

        void AssignData_dataGridViewList(List<StockItemColors_D> list)
        {
            try
            {

                // Existing rows are cleared so that each call fully replaces what is shown.
                if (DTView_List.RowCount > 0) { DTView_List.Rows.Clear(); }
                int SrNo = 1;
                foreach (var item in list)

                {


                    // Rows are added one at a time, so each Rows.Add raises RowsAdded for exactly
                    // one row, and DTView_List_RowsAdded styles its Sr cell. The new row is always
                    // the last one, at RowCount - 1, because users cannot add rows.
                    DTView_List.Rows.Add();
                    int rowIndex = DTView_List.RowCount - 1;


                    // Sr numbers run from 1 in list order. With three colours the rows show "1",
                    // "2", "3", and the total label reads "Total Stock Item Colours :-  3".
                    DTView_List.Rows[rowIndex].Cells[ClmSrNo.Name].Value = SrNo.ToString();
                    DTView_List.Rows[rowIndex].Cells[ClmPrimaryKey.Name].Value = item.ID;
                    DTView_List.Rows[rowIndex].Cells[ClmName.Name].Value = item.ColorName;
                    SrNo++;

                }

                if (DTView_List.RowCount > 0)
                {
                    // After a fill the name label shows the first row's name. If the first row's
                    // name is empty, the label keeps its previous text.
                    string st = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    if (!string.IsNullOrEmpty(st))
                    {
                        LblStockItemColorName.Text = st;
                    }
                }
                else
                {
                    // An empty list, such as a search with no match, blanks the label.
                    LblStockItemColorName.Text = "";
                }
                LblTotalGridViewRows.Text = "Total Stock Item Colours :-  " + DTView_List.RowCount.ToString();
            }

            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        #endregion <<Assign Data to Grid View -Loading>>

        #region <<Edit A data from dtGrid to Form >>
        void OpenformEdit(StockItemColors_D data)
        {
            try
            {
                // Only records with a positive ID open for editing. The dialog edits the record
                // object passed in through UpdateMainRecord.
                if (data != null && data.ID > 0)
                {
                    var frm1 = new NewStockItemColor_form
                    {
                        IsUpdateRecord = true,
                        UpdateMainRecord = data,

                    };
                    OpenForms_inTabControl.ShowDialog_WithChanges(frm1);

                    // The grid is reloaded after the dialog closes, so any change shows at once.
                    // This also clears the search box.
                    LoadDatafromDatabase();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        void EditDataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {

                // A single click acts only on the Edit button column; clicks on other cells return
                // silently.
                if (currentCell.ColumnIndex != ClmBtnEdit.Index) { return; }
                if (UtilityMethods_BAL.Convert_ToString(currentCell.Value) != ButtonName.Edit.ToString()) { return; }

                // Two checks must both pass: the general stock item update permit first, then
                // StockItemColors_Service's check on this particular record. Each failure shows
                // its own message.
                if (!LogginInformation.StockItem_Permit.UpdatePermit) { UsersUISettings_BAL.MessageUpdate_PermissionDenied(); return; }


                // The ID is read from the hidden key column and looked up again in
                // LogginInformation.StockItemColorsList. A missing or non-positive ID stops here
                // without a message.
                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
                if (PKEY <= 0) { return; }

                /// Single Record ...
                var data = LogginInformation.StockItemColorsList.Find(x => x.ID.Equals(PKEY));
                if (data == null || data.ID <= 0) { return; }

                if (!StockItemColors_Service.ISUpdatePermition(data))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }


                // The single-click path opens the editor straight away with no confirmation,
                // unlike EditDataGridViewList2.
                OpenformEdit(data);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Used for double-click and for Enter or Space on the grid. It works on any cell of the
        /// row and asks for confirmation before opening the editor.
        /// </summary>
        void EditDataGridViewList2(DataGridViewRow row)
        {
            try
            {

                if (!LogginInformation.StockItem_Permit.UpdatePermit) { UsersUISettings_BAL.MessageUpdate_PermissionDenied(); return; }



                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
                if (PKEY <= 0) { return; }

                /// Single Record ...
                var data = LogginInformation.StockItemColorsList.Find(x => x.ID.Equals(PKEY));
                if (data == null || data.ID <= 0) { return; }

                if (!StockItemColors_Service.ISUpdatePermition(data))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }

                var result = UsersUISettings_BAL.Message_EditConfirmation();
                // Only an explicit No cancels; any other dialog result goes on to the editor.
                if(result == DialogResult.No) { return; }
                OpenformEdit(data);

            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion <<Edit A data from dtGrid to Form >>

        #region <<Search Data </>>
        void SearchData()
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;


                // Print is not disabled during a search, unlike in LoadDatafromDatabase.
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                BtnNewCreate.Enabled = false;

                // The search text is trimmed first. Input made only of spaces counts as empty and
                // restores the full list.
                string searctext = TxtSearch.Text.Trim();

                if (!string.IsNullOrEmpty(searctext))
                {
                    // StockItemColors_Service.SearchData filters the supplied list, and the grid
                    // shows only the matches.
                    List<StockItemColors_D> ListSearch = StockItemColors_Service.SearchData(searctext, LogginInformation.StockItemColorsList);
                    AssignData_dataGridViewList(ListSearch);
                }
                else
                {
                    AssignData_dataGridViewList(LogginInformation.StockItemColorsList);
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
        #endregion <<Search Data </>>




        #region <<Crystel Report >>
        void LoadCrystalReport1()
        {
            try
            {
                // Nothing happens, and no message is shown, when reporting is not installed. A
                // missing print permit gets a message box.
                if (UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    if (LogginInformation.StockItem_Permit.PrintPermit)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        DataTable dt1 = new DataTable();

                        // Every report column is a string column named after a property of
                        // StockLocation_report_D, in the order GetProperties returns them.
                        foreach (var prop in new StockLocation_report_D().GetType().GetProperties())
                        {
                            dt1.Columns.Add(prop.Name);
                        }


                        int SrNo = 1;
                        // The report is built from the grid's current rows, so it prints the
                        // current search result in the order shown. Sr is numbered again from 1
                        // here.
                        foreach (DataGridViewRow dr in DTView_List.Rows)
                        {
                            string st1 = "";
                            string st2 = "";
                            var ob1 = dr.Cells[ClmName.Name].Value;

                            if (ob1 != null) { st1 = ob1.ToString(); }

                            // Values go in by position: serial number, colour name, then an empty
                            // string for the third column.
                            dt1.Rows.Add(SrNo.ToString(), st1, st2);
                            SrNo++;
                        }


                        DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItemColor.StockItemColor_CrystalReport1 cr = new StockItemColor_CrystalReport1();

                        ((TextObject)cr.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                        ((TextObject)cr.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;

                        // The two text objects are found by section and object name and must exist
                        // in the report definition, or the lookup throws and the catch reports it.
                        cr.SetDataSource(dt1);


                        var frm1 = new ReportPrintPreview_form
                        {
                            crystalReportViewer1 = { ReportSource = cr },

                        };
                        // The preview opens as a dialog using the list form's colours.
                        OpenForms_inTabControl.ShowDialog_Report(frm1, BackColor, ForeColor);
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
        #endregion <<Crystel Report >>

        //*****[][]>>>>***** Events Start *****<<<<[][]*****//
        #region <<> Click>>

        private void StockLocationList_Inventery_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void StockLocationList_Inventery_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pairs with the open entry written in FormLoadFunction.
            UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.Stock_Location.GetHashCode(), UsersCompanyFormsActivity_EnumValues.LogClosed);
        }

        private void StockLocationList_Inventery_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }


        private void BtnNewCreate_Click(object sender, EventArgs e)
        {


            // Creating a record needs SavePermit. After the dialog closes the list is reloaded,
            // whether or not anything was saved.
            if (LogginInformation.StockItem_Permit.SavePermit)
            {

                var frm1 = new NewStockItemColor_form
                {
                    IsNewRecord = true,
                };
                OpenForms_inTabControl.ShowDialog_WithChanges(frm1);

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
            // Only an emptied box changes the grid: it restores the full list. Typing text filters
            // nothing until Enter or the search button runs SearchData.
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignData_dataGridViewList(LogginInformation.StockItemColorsList);
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                SearchData();
            }
        }

        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                // The label follows the clicked row before the Edit-column check runs, so clicking
                // any cell updates it.
                LblStockItemColorName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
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
            // Enter and Space open the confirmed edit path for the current row.
            if (e.KeyCode.Equals(Keys.Return) || e.KeyCode.Equals(Keys.Space))
            {
                if (DTView_List.RowCount > 0)
                {
                    LblStockItemColorName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    EditDataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }

        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // After navigation keys the label follows the row the cursor moved to. KeyUp is
                // used so that CurrentRow already holds the new row.
                if (e.KeyCode.Equals(Keys.Up) || e.KeyCode.Equals(Keys.Down) || e.KeyCode.Equals(Keys.Tab) || e.KeyCode.Equals(Keys.Return))
                {
                    if (DTView_List.RowCount > 0)
                    {
                        LblStockItemColorName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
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
        #endregion <<   Click>>

        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Colours only the Sr cell of the added row, giving the serial column its own colours
            // from user settings, including while selected.
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
    }
}
