/*
 * Lists ledgers in a read-only grid, lets the user narrow them by search text or by account group,
 * and opens a detail form for a chosen ledger. On load, FormLoadfunction sets up layout and the
 * group combo, then calls LoadDatafromDatabase, which fetches and sorts the ledgers into
 * LedgerListWithoutStock. Every view is built from that in-memory list: search, group filter and
 * clear each pass a subset or the whole list to AssignDatainGridView, which rebuilds the rows, the
 * name label and the count. Searching clears the group filter and picking a group clears the
 * search box, with the other control's handler detached during the clear. When a detail form
 * closes, the data is reloaded.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail
{
    public partial class ShowOnlyLedgersforLedgerDetail_form : TempleteSubform_form
    {
        public ShowOnlyLedgersforLedgerDetail_form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Full sorted ledger list from the last load. Filters and ID lookups work on it in memory
        /// without querying again, and each reload replaces it.
        /// </summary>
        private List<Ledger_D> LedgerListWithoutStock { get; set; } = new List<Ledger_D>();
        private ToolTip ToolTiptext { get; set; } = new ToolTip();
        private void ShowOnlyLedgersforLedgerDetail_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }

        /// <summary>
        /// Re-applies the colors whenever the form's back color changes, so the grid can follow the
        /// theme when the user settings ask for it.
        /// </summary>
        private void ShowOnlyLedgersforLedgerDetail_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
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
        /// Only an empty or whitespace-only box restores the full list; typed text does not filter
        /// until Enter or the search button runs SearchData.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignDatainGridView(LedgerListWithoutStock);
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
        /// The label is updated from the current row on any cell click, but Edit_DataGridViewList
        /// opens details only when the clicked cell is in the View button column, without asking
        /// for confirmation.
        /// </summary>
        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                string Name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                string GroupName = DTView_List.CurrentRow.Cells[ClmGroupName.Name].Value.ToString();
                LblLedgerName.Text = Name + "  (" + GroupName + ")";

                Edit_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }

        /// <summary>
        /// A double-click on any cell takes the confirmation path in Edit_DataGridViewList2.
        /// </summary>
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                string Name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                string GroupName = DTView_List.CurrentRow.Cells[ClmGroupName.Name].Value.ToString();
                LblLedgerName.Text = Name + "  (" + GroupName + ")";

                Edit_DataGridViewList2(DTView_List.CurrentRow);
            }
        }

        /// <summary>
        /// Enter and Space open the current row's details with confirmation, the same as a
        /// double-click; the label is refreshed for every key.
        /// </summary>
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DTView_List.RowCount > 0)
                {
                    string Name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string GroupName = DTView_List.CurrentRow.Cells[ClmGroupName.Name].Value.ToString();
                    LblLedgerName.Text = Name + "  (" + GroupName + ")";
                }

                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        Edit_DataGridViewList2(DTView_List.CurrentRow);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Refreshes the label after Up, Down, Tab or Enter has been handled, so it names the row
        /// the key moved to.
        /// </summary>
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        string Name = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                        string GroupName = DTView_List.CurrentRow.Cells[ClmGroupName.Name].Value.ToString();
                        LblLedgerName.Text = Name + "  (" + GroupName + ")";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Index -1 comes from the clear button, CmbGroupClear and LoadAcGroupforLedger, and does
        /// nothing here; non-positive IDs are ignored too. For example, picking a group whose ID is
        /// 3 clears the search text silently and shows only ledgers whose AcGroupforLedgerID is 3.
        /// </summary>
        private void CmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (CmbGroup.SelectedIndex != -1)
                {
                    int idkey = UtilityMethods_BAL.Convert_ToInt32(CmbGroup.SelectedValue.ToString());
                    if (idkey > 0)
                    {
                        SearchBoxClear();

                        List<Ledger_D> list = LedgerListWithoutStock.Where(x => x.AcGroupforLedgerID == idkey).ToList();
                        AssignDatainGridView(list);
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Setting the index to -1 fires the selection handler, which returns at once for -1; the
        /// full list is then shown. Any search text stays in the box.
        /// </summary>
        private void BtnClearCmbGroup_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                CmbGroup.SelectedIndex = -1;
                AssignDatainGridView(LedgerListWithoutStock);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// TextChanged is detached while clearing, because an empty box would make its handler show
        /// the full list and overwrite the filtered list the caller is about to show.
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
        /// The selection handler is detached so resetting the combo runs no handler code while the
        /// caller shows its own list.
        /// </summary>
        private void CmbGroupClear()
        {
            if (CmbGroup.SelectedIndex != -1)
            {
                CmbGroup.SelectedIndexChanged -= CmbGroup_SelectedIndexChanged;
                CmbGroup.SelectedIndex = -1;
                CmbGroup.SelectedIndexChanged += CmbGroup_SelectedIndexChanged;
            }
        }
        /// <summary>
        /// Both filters are cleared before fetching, so the fresh full list is shown and neither
        /// control keeps a stale filter. The search box's autocomplete is rebuilt from the new
        /// ledger names.
        /// </summary>
        private void LoadDatafromDatabase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Search and Reload are disabled during loading so the user cannot start a second
                // load or search; if loading throws, the catch enables them again before the
                // message.
                BtnSearch.Enabled = false;
                BtnReload.Enabled = false;
                SearchBoxClear();
                CmbGroupClear();

                var preProcessIds = Ledger_Service.ReadData_ShowOnlyLedgersforLedgerDetail_FormUI();
                // Sorted ascending by the utility's string ordering; AssignDatainGridView sorts
                // the list again before display.
                LedgerListWithoutStock = UtilityMethods_BAL.GetSortedList_ByStringValue(preProcessIds, BusinessLogic_Library.Utility.SortOrder.Ascending);
                var autoList = new AutoCompleteStringCollection();
                foreach (var item in LedgerListWithoutStock)
                {
                    autoList.Add(item.LedgerName);
                }
                TxtSearch.AutoCompleteCustomSource = autoList;
                AssignDatainGridView(LedgerListWithoutStock);

                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Rebuilds the grid from scratch. Rows get a running Sr number starting at 1, not the
        /// ledger ID; the ID goes into the hidden key column that the open paths read. For example,
        /// three ledgers give Sr 1, 2 and 3, the label names the first row, and the count reads
        /// "Total Ledgers :-  3". An empty list leaves a blank label and a count of 0.
        /// </summary>
        private void AssignDatainGridView(List<Ledger_D> list)
        {
            try
            {
                if (list.Count > 0)
                {
                    list = UtilityMethods_BAL.GetSortedList_ByStringValue(list, BusinessLogic_Library.Utility.SortOrder.Ascending);
                }

                if (DTView_List.RowCount > 0) DTView_List.Rows.Clear();
                int index = 1;
                foreach (var item in list)
                {
                    DTView_List.Rows.Add();
                    // With AllowUserToAddRows off there is no trailing new-row placeholder, so
                    // Count - 1 is the row just added.
                    int inx = DTView_List.Rows.Count - 1;

                    DTView_List.Rows[inx].Cells[ClmSrNo.Name].Value = index.ToString();
                    DTView_List.Rows[inx].Cells[ClmPrimaryKeyID.Name].Value = item.ID;
                    DTView_List.Rows[inx].Cells[ClmName.Name].Value = item.LedgerName;
                    DTView_List.Rows[inx].Cells[ClmGroupName.Name].Value = item.AcGroupforLedgerName;
                    index++;
                }
                if (DTView_List.RowCount > 0)
                {
                    string Name = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    string GroupName = DTView_List.Rows[0].Cells[ClmGroupName.Name].Value.ToString();
                    LblLedgerName.Text = Name + "  (" + GroupName + ")";
                }
                else
                {
                    LblLedgerName.Text = "";
                }

                LblBalanceDiff.Text = "Total Ledgers :-  " + DTView_List.RowCount.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Binds the groups with ID above zero from the session's group list. The enum names used
        /// as ValueMember and DisplayMember must match the item property names. Binding a
        /// DataSource selects the first item, so the index is reset to -1 to leave no group chosen.
        /// </summary>
        private void LoadAcGroupforLedger()
        {
            try
            {
                CmbGroup.DataSource = null;
                var source = LogginInformation.AcGroupforLedgerList.Where(x => x.ID > 0).ToList();

                CmbGroup.DataSource = source;
                CmbGroup.ValueMember = AcGroupforLedgerEnum.ID.ToString();
                CmbGroup.DisplayMember = AcGroupforLedgerEnum.AcGroupforLedgerName.ToString();
                CmbGroup.SelectedIndex = -1;
                CmbGroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbGroup.AutoCompleteSource = AutoCompleteSource.CustomSource;
                CmbGroup.DropDownHeight = 106;
                CmbGroup.MaxDropDownItems = 15;
                AutoCompleteStringCollection autoList = new AutoCompleteStringCollection();
                foreach (var item in source)
                {
                    autoList.Add(item.AcGroupforLedgerName);
                }
                CmbGroup.AutoCompleteCustomSource = autoList;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Nothing opens for a missing ledger or an ID at or below zero. After the detail dialog
        /// closes, the reload clears both the search text and the group filter.
        /// </summary>
        private void OpenformbyEditfunction(Ledger_D data)
        {
            if (data == null || data.ID <= 0)
            {
                return;
            }
            OpenForms_inTabControl.ShowDialog_WithChanges(new LedgerDetail_form(data));
            LoadDatafromDatabase();
        }
        /// <summary>
        /// Checks run in order, and any failure returns silently: the column must be the View
        /// column, the cell must carry the button text matching ButtonName.View, the key must be
        /// positive and the ledger must exist in the list. Only then is view permission checked,
        /// and a lack of it shows a denial message.
        /// </summary>
        private void Edit_DataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (currentCell.ColumnIndex != ClmBtnEdit.Index)
                {
                    return;
                }
                string columnValue = UtilityMethods_BAL.Convert_ToString(currentCell.Value);
                if (columnValue != ButtonName.View.ToString())
                {
                    return;
                }
                int Pkey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKeyID.Name].Value);

                if (Pkey <= 0)
                {
                    return;
                }
                var data = LedgerListWithoutStock.Find(x => x.ID == Pkey);
                if (data == null || data.ID <= 0)
                {
                    return;
                }
                if (!LogginInformation.LedgerDetailReport_Permit.ViewPermit)
                {
                    UsersUISettings_BAL.MessageView_PermissionDenied("");
                    return;
                }
                OpenformbyEditfunction(data);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Uses the same key, lookup and permission checks as Edit_DataGridViewList but skips the
        /// column check and asks for confirmation first; answering No opens nothing.
        /// </summary>
        private void Edit_DataGridViewList2(DataGridViewRow row)
        {
            try
            {
                Cursor.Current = Cursors.Default;
                int Pkey = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKeyID.Name].Value);

                if (Pkey <= 0)
                {
                    return;
                }
                var data = LedgerListWithoutStock.Find(x => x.ID == Pkey);
                if (data == null || data.ID <= 0)
                {
                    return;
                }
                if (!LogginInformation.LedgerDetailReport_Permit.ViewPermit)
                {
                    UsersUISettings_BAL.MessageView_PermissionDenied("");
                    return;
                }
                if (UsersUISettings_BAL.Message_ViewConfirmation("Do you Want to See this " + data.LedgerName + " Details...", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }
                OpenformbyEditfunction(data);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Applies the shared grid styling first, then overrides the widths: Sr 40, View 100, Group
        /// 200, with Name filling the rest. The ID column is hidden but its values stay readable by
        /// the open paths.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);

                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 100;
                DTView_List.Columns[ClmGroupName.Name].Width = 200;

                DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmGroupName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmGroupName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmPrimaryKeyID.Name].Visible = false;
                DTView_List.Columns[ClmGroupName.Name].HeaderText = "Group Name";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Alternating rows and the grid background follow the form color only when their user
        /// settings are on; the four border panels take the tab control's theme color on every
        /// call.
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
        /// Grid styling and the group combo are set up before the ledgers load, so the combo is
        /// bound while LedgerListWithoutStock is still empty. The designer's docking is overridden
        /// here.
        /// </summary>
        private void FormLoadfunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ToolTiptext.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
                ToolTiptext.SetToolTip(BtnSearch, "Search all matching Records");
                ToolTiptext.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");

                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                ShowAndHideDataGridViewList();
                LoadAcGroupforLedger();
                LblLedgerName.Text = "";
                LblLedgerName.BorderStyle = BorderStyle.None;
                LblText.Text = "Select Ledger/Account to see All the Transactions or Balances...  ";

                DTView_List.BorderStyle = BorderStyle.None;
                DTView_List.Dock = DockStyle.Fill;
                // WinForms docks controls from the back of the z-order forward, so bringing a Fill
                // control to the front makes it take only the space left by its docked siblings.
                DTView_List.BringToFront();

                Panel_DtviewList.Dock = DockStyle.Fill;
                Panel_DtviewList.BringToFront();

                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;

                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;
                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        // Centers the search panel horizontally in the parent; for example, a
                        // parent 1130 wide and a panel 584 wide give X = 273. Without a parent, or
                        // when its width is zero, the designer position is kept.
                        PanelTxtSearch.Location = new System.Drawing.Point(((this.Parent.Size.Width - PanelTxtSearch.Size.Width) / 2), PanelTxtSearch.Location.Y);
                    }
                }
                TxtSearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
                LoadDatafromDatabase();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Non-blank text clears the group filter and lets Ledger_Service.SearchData pick matches
        /// from the full list; blank text shows every ledger.
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string Search = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(Search))
                {
                    CmbGroupClear();
                    var tabList = Ledger_Service.SearchData(Search, LedgerListWithoutStock);
                    AssignDatainGridView(tabList);
                }
                else
                {
                    AssignDatainGridView(LedgerListWithoutStock);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Ctrl+R reloads only while the reload button is visible and enabled, so it is ignored
        /// during a load and falls through to the base handler. Ctrl+F is always consumed; clearing
        /// the box fires TextChanged, which restores the full list before focus moves to the search
        /// box.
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
        /// Colors the Sr cell of each new row from the user settings; AssignDatainGridView adds
        /// rows one at a time, so e.RowIndex is always the row just added.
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
