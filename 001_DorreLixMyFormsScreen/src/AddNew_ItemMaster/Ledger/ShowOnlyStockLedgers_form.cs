/*
 * Lists the ledgers returned for the stock-ledger view and lets the user search them and open the
 * closing-stock editor for one. On load, FormLoadfunction styles the grid and layout, then
 * LoadDatafromDatabase reads the ledgers, sorts them, fills the search autocomplete and hands them
 * to AssignDatainGridView to draw the rows. StockLedgersList is the cached copy shared by every
 * path: searches filter it in memory, and edit actions look a row's hidden ID up in it. Single
 * clicks on the Edit column, double clicks and Enter/Space all funnel into OpenformEdit, which
 * reloads the whole list once the editor dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using SortOrder = BusinessLogic_Library.Utility.SortOrder;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger
{
    public partial class ShowOnlyStockLedgers_form : TempleteSubform_form
    {
        /// <summary>
        /// Holds the sorted result of the last load and is replaced on every reload. Searches
        /// filter this list without going back to the database, and a grid row can only be edited
        /// if its ID is found here.
        /// </summary>
        private List<Ledger_D> StockLedgersList { get; set; } = new List<Ledger_D>();
        /// <summary>
        /// A single ToolTip instance carries the hints for the reload button, the search button and
        /// the search box, all set in FormLoadfunction.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        public ShowOnlyStockLedgers_form()
        {
            InitializeComponent();
        }

        private void ShowOnlyStockLedgers_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }

        /// <summary>
        /// Re-applies the grid and theme panel colors whenever the form's BackColor changes after
        /// load, so they keep following the current theme.
        /// </summary>
        private void ShowOnlyStockLedgers_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }

        private void ShowOnlyStockLedgers_form_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Detaches TextChanged while clearing so the empty text does not redraw the grid from the
        /// old list just before a reload replaces it. An already empty box is left alone.
        /// </summary>
        private void SearchBoxClear()
        {
            if (!string.IsNullOrEmpty(TxtSearch.Text))
            {
                TxtSearch.TextChanged -= TxtSearch_TextChanged;
                TxtSearch.Clear();
                TxtSearch.TextChanged += TxtSearch_TextChanged;
            }
        }

        /// <summary>
        /// Runs on form load, on Reload (button or Ctrl+R) and after the edit dialog closes. The
        /// steps are clear search, read, sort, build autocomplete, then fill the grid.
        /// </summary>
        private void LoadDatafromDatabase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                // Controls are disabled while loading so a second reload or an edit cannot start
                // against a half-filled list. If the load throws, the catch below resets the cursor
                // and enables them again, so the form can still be reloaded.
                DTView_List.Enabled = false;

                // Clearing first keeps the search box consistent with the unfiltered list that is
                // about to be shown.
                SearchBoxClear();

                var ItemsList_forReadonly = Ledger_Service.ReadData_forShowOnlyStockLedgers_FormUI();

                this.StockLedgersList = UtilityMethods_BAL.GetSortedList_ByStringValue(ItemsList_forReadonly, SortOrder.Ascending);

                // Every ledger name is offered as a suggestion, so the autocomplete always matches
                // the freshly loaded list.
                AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
                foreach (Ledger_D item in StockLedgersList)
                {
                    collection.Add(item.LedgerName);
                }
                TxtSearch.AutoCompleteCustomSource = collection;

                AssignDatainGridView(StockLedgersList);

                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                DTView_List.Enabled = true;
                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                DTView_List.Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sorts the given list, clears the grid and adds one row per ledger with serial, ID and
        /// name. For example, three ledgers give Sr values 1, 2 and 3 and the total label reads
        /// "Total Ledgers :-  3". An empty list leaves the grid empty, blanks the name label and
        /// shows a total of 0.
        /// </summary>
        private void AssignDatainGridView(List<Ledger_D> list)
        {
            try
            {
                if (list.Count > 0)
                {
                    list = UtilityMethods_BAL.GetSortedList_ByStringValue(list, SortOrder.Ascending);
                }

                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }

                List<Ledger_D> Mydata = UtilityMethods_BAL.GetSortedList_ByStringValue(list, SortOrder.Ascending);

                // The serial is the display position, not the ledger ID. After a search it
                // restarts at 1 for the first match.
                int SrNo = 1;
                foreach (var item in Mydata)
                {
                    // Rows.Add raises RowsAdded, which colors the Sr cell. Because
                    // AllowUserToAddRows is false there is no placeholder row, so Count - 1 is the
                    // row just added.
                    DTView_List.Rows.Add();
                    int RowCount = DTView_List.Rows.Count - 1;
                    DTView_List.Rows[RowCount].Cells[ClmSrNo.Name].Value = SrNo.ToString();
                    // The ID is kept in the hidden ClmPrimaryKey column. The edit handlers read it
                    // back from there to find the ledger in StockLedgersList.
                    DTView_List.Rows[RowCount].Cells[ClmPrimaryKey.Name].Value = item.ID;
                    DTView_List.Rows[RowCount].Cells[ClmName.Name].Value = item.LedgerName;
                    SrNo++;
                }

                // The header label starts out showing the first row's name. Clicks and key presses
                // on the grid later change it to the current row.
                if (DTView_List.RowCount > 0)
                {
                    LblLedgerName.Text = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                }
                else
                {
                    LblLedgerName.Text = "";
                }

                // The total counts displayed rows, so after a search it is the number of matches
                // rather than the number of loaded ledgers.
                LblTotal.Text = "Total Ledgers :-  " + DTView_List.RowCount.ToString();
            }


            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Applies the shared grid styling from the form's Font and BackColor and then overrides
        /// the column widths. The Name column fills the remaining width, and the ID column is
        /// hidden but still holds its value for the edit lookups.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {

                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);

                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 100;

                DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;
            }


            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Acts only on a ledger with a positive ID whose AcGroupID equals the hash code of
        /// AcGroupEnumValues.Stock. Other ledgers are ignored without a message.
        /// </summary>
        private void OpenformEdit(Ledger_D data)
        {
            try
            {
                if (data != null && data.ID > 0)
                {
                    if (data.AcGroupID == AcGroupEnumValues.Stock.GetHashCode())
                    {
                        DorreLix.MyFormsScreen.Vouchers.ClosingStock.ClosingStockAdd_form dt = new DorreLix.MyFormsScreen.Vouchers.ClosingStock.ClosingStockAdd_form(data);


                        // After the dialog closes the list is reloaded, so changes made in the
                        // editor appear. The reload also clears any active search.
                        OpenForms_inTabControl.ShowDialog_WithChanges(dt);
                        LoadDatafromDatabase();
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Handles a single click and acts only when the clicked cell is in the Edit button column
        /// and its value equals ButtonName.Edit's text. It then checks the closing-stock view
        /// permission, reads the row's ID and looks it up. Unlike EditDataGridViewList2, it asks
        /// for no confirmation.
        /// </summary>
        private void EditDataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (currentCell.ColumnIndex != ClmBtnEdit.Index)
                {
                    return;
                }

                if (UtilityMethods_BAL.Convert_ToString(currentCell.Value) != ButtonName.Edit.ToString())
                {
                    return;
                }

                if (!LogginInformation.ClosingStockVoucher_Permit.ViewPermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }


                // A zero or negative result from converting the hidden ID ends the edit without a
                // message.
                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);

                if (PKEY <= 0)
                {
                    return;
                }

                // The ledger is taken from the cached list rather than rebuilt from the grid. If
                // the ID is not found, nothing opens.
                Ledger_D data = StockLedgersList.Find(X => X.ID == PKEY);
                if (data == null || data.ID <= 0)
                {
                    return;
                }

                OpenformEdit(data);
            }

            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Used by double click and by Enter or Space on the grid, so it works from any column. It
        /// makes the same permission and ID checks as EditDataGridViewList and then asks for
        /// confirmation before opening the editor.
        /// </summary>
        private void EditDataGridViewList2(DataGridViewRow row)
        {
            try
            {

                if (!LogginInformation.ClosingStockVoucher_Permit.ViewPermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }


                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);

                if (PKEY <= 0)
                {
                    return;
                }

                Ledger_D data = StockLedgersList.Find(X => X.ID == PKEY);
                if (data == null || data.ID <= 0)
                {
                    return;
                }

                // The confirmation answers Yes or No (Esc is No); No cancels, Yes goes on to open
                // the editor.
                DialogResult dr = UsersUISettings_BAL.Message_EditConfirmation();
                if (dr == DialogResult.No)
                {
                    return;
                }

                OpenformEdit(data);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Two user settings decide whether the grid's alternating rows and its background follow
        /// the form's BackColor. The four theme panels take PanelThemeBackColor in every case.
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
        /// Grid styling is applied before data is loaded, and the load runs last, once layout and
        /// autocomplete mode are in place.
        /// </summary>
        private void FormLoadfunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
                TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");

                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);


                LblSpace2.BorderStyle = BorderStyle.None;
                LblSpace3.BorderStyle = BorderStyle.None;
                LblSpace2.Text = "  ";
                LblSpace3.Text = "  ";

                LblLedgerName.Text = "";
                LblLedgerName.BorderStyle = BorderStyle.None;

                LblText.Text = this.Text + "...";

                ShowAndHideDataGridViewList();

                DTView_List.BorderStyle = BorderStyle.FixedSingle;
                // WinForms docks controls from the back of the z-order forward. Bringing the
                // Fill-docked grid and center panel to the front makes them take only the space
                // left by the top- and bottom-docked controls.
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();

                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;


                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;

                // Only the mode and source are set here. The suggestion list itself is rebuilt on
                // each load.
                TxtSearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;

                // Centers the search panel horizontally in the parent. For example, a parent 1079
                // wide and a panel 584 wide give an X of (1079 - 584) / 2 = 247. Without a parent,
                // or with a zero width, the designer location is kept.
                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        PanelTxtSearch.Location = new Point((this.Parent.Size.Width - PanelTxtSearch.Size.Width) / 2, PanelTxtSearch.Location.Y);
                    }
                }

                LoadDatafromDatabase();
                Cursor.Current = Cursors.Default;
            }

            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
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

        /// <summary>
        /// Typing does not filter the grid; only Enter or the search button does. When the text
        /// becomes empty or whitespace, the full cached list is shown again.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignDatainGridView(StockLedgersList);
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SearchData();
            }
        }

        /// <summary>
        /// Filters the cached list through Ledger_Service.SearchData without reading the database.
        /// Blank text shows the full list.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string SearchText = TxtSearch.Text.Trim();

                if (!string.IsNullOrEmpty(SearchText))
                {
                    List<Ledger_D> SearchedList = Ledger_Service.SearchData(SearchText, StockLedgersList);
                    AssignDatainGridView(SearchedList);
                }
                else
                {
                    AssignDatainGridView(StockLedgersList);
                }

                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Ctrl+R fires Reload only while the button is visible and enabled, so it does nothing
        /// while a load has the button disabled and the key passes on to the base handler. Ctrl+F
        /// clears the search box, which restores the full list if it held text, and focuses it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.R | Keys.Control))
            {
                if (BtnReload.Visible && BtnReload.Enabled)
                {
                    BtnReload.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.F | Keys.Control))
            {
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Uses the grid's current row and cell rather than the event's indices. The name label is
        /// updated before the Edit-column check runs.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                LblLedgerName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                EditDataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }

        }

        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                LblLedgerName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                EditDataGridViewList2(DTView_List.CurrentRow);
            }
        }

        /// <summary>
        /// On KeyDown the label shows the row that is current before the key takes effect. Enter or
        /// Space opens the editor for that row, after confirmation.
        /// </summary>
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    LblLedgerName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                }

                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        EditDataGridViewList2(DTView_List.CurrentRow);
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Updates the label after navigation keys have moved the selection, so it names the new
        /// current row.
        /// </summary>
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        LblLedgerName.Text = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Styles the Sr cell of the row at e.RowIndex only. AssignDatainGridView adds rows one at
        /// a time, so each added row gets its own call.
        /// </summary>
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

    }
}
