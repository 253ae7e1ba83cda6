/*
 * Shows every ledger with its opening debit and credit in a read-only grid, with text search, a
 * group filter, editing, creation and printed reports. LoadDatafromDatabase reads the ledgers once
 * into LedgersListALL. Every later view is built from that in-memory list by
 * AssignData_dataGridViewList, which also refreshes the top label and the balance footer: search
 * results, the group filter, cleared filters and reports. The search box and the group combo
 * exclude each other, because choosing one clears the other with its change handler detached so
 * that one reset does not trigger the other. Each dialog that creates or edits a ledger is
 * followed by a full reload, and FormLoadFunction must run at load to set up columns and groups
 * before the first data load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger.Reports;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.MyFormsScreen.Vouchers.ClosingStock;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger
{
    public partial class LedgerListData_form : TempleteSubform_form
    {
        /// <summary>
        /// Holds the sorted result of the last load from Ledger_Service. Searches, the group
        /// filter, the edit lookup by key and all report builders read this list rather than the
        /// grid, so they see every loaded ledger even while the grid shows a subset. Only
        /// LoadDatafromDatabase replaces it.
        /// </summary>
        private List<Ledger_D> LedgersListALL { get; set; } = new List<Ledger_D>();
        /// <summary>
        /// A single ToolTip instance that FormLoadFunction attaches to the buttons and the search
        /// box; it lives as long as the form.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();
        /// <summary>
        /// Empties the search box without firing TxtSearch_TextChanged. If the handler stayed
        /// attached, clearing the text would run it, and it would reset the group combo and reload
        /// the full list, undoing a group filter that is being applied at that moment.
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
        /// Resets the group combo to no selection with its handler detached, so the reset itself
        /// starts no filter pass; when nothing is selected it does nothing.
        /// </summary>
        private void ComboBoxClear()
        {
            if (CmbGroup.SelectedIndex != -1)
            {
                CmbGroup.SelectedIndexChanged -= CmbGroup_SelectedIndexChanged;
                CmbGroup.SelectedIndex = -1;
                CmbGroup.SelectedIndexChanged += CmbGroup_SelectedIndexChanged;
            }
        }
        /// <summary>
        /// Writes the footer text from Ledger_Service.GetBalanceDifference. The count comes from
        /// LedgersListALL.Count, so it stays the total number of loaded ledgers even while the grid
        /// shows a search or group subset.
        /// </summary>
        private void GetBalanceDiff()
        {
            var BalansDifference = Ledger_Service.GetBalanceDifference();
            if (BalansDifference != 0)
            {
                string drcr;
                // The sign picks the side: a difference of -150 gives " Cr" and the label shows
                // 150 through Math.Abs, while +150 gives " Dr". A difference of exactly zero drops
                // the difference part and shows only the count.
                if (BalansDifference < 0)
                {
                    drcr = " Cr";
                }
                else
                {
                    drcr = " Dr";
                }
                LblBalanceDiff.Text = "Total Ledger : " + LedgersListALL.Count.ToString() +
                    "                Difference in Opening Balance :  " + Math.Abs(BalansDifference).SetValue_WithDecimal_2() + drcr;
            }
            else
            {
                LblBalanceDiff.Text = "Total Ledger : " + LedgersListALL.Count.ToString();
            }
        }
        /// <summary>
        /// Fills the group combo from the group list held in LogginInformation, keeping only
        /// entries whose ID is above zero, and builds matching autocomplete suggestions.
        /// </summary>
        private void LoadAcGroupforLedger()
        {
            try
            {

                // Rebinding DataSource and setting SelectedIndex both raise SelectedIndexChanged,
                // so the handler is detached to keep these programmatic changes from filtering the
                // grid. It is attached again only at the end of the try block, so an exception
                // before that point leaves it detached.
                CmbGroup.SelectedIndexChanged -= CmbGroup_SelectedIndexChanged;
                List<AcGroupforLedger_D> list = LogginInformation.AcGroupforLedgerList.Where(x => x.ID > 0).ToList();

                CmbGroup.DataSource = null;
                CmbGroup.DataSource = list;
                // ValueMember and DisplayMember are taken from the enum member names, so those
                // names must match property names of AcGroupforLedger_D for the binding to resolve
                // the ID and the display text.
                CmbGroup.ValueMember = AcGroupforLedgerEnum.ID.ToString();
                CmbGroup.DisplayMember = AcGroupforLedgerEnum.AcGroupforLedgerName.ToString();
                CmbGroup.SelectedIndex = -1;

                CmbGroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbGroup.AutoCompleteSource = AutoCompleteSource.CustomSource;

                // The drop-down height is fixed at 35 * 3 + 1 = 106 pixels.
                CmbGroup.DropDownHeight = (35 * 3) + 1;
                CmbGroup.MaxDropDownItems = 15;

                // Suggestions come from the same filtered list that is bound, so typing completes
                // only to names that also exist as items.
                var collection = new AutoCompleteStringCollection();
                foreach (var item in list)
                {
                    collection.Add((item.AcGroupforLedgerName));
                }
                CmbGroup.AutoCompleteCustomSource = collection;
                CmbGroup.SelectedIndexChanged += CmbGroup_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Reloads every ledger from the service and refills the grid. Search text and group filter
        /// are cleared first so the grid and filters start out consistent. The buttons and grid
        /// stay disabled while loading. If an exception is raised, the catch enables them again
        /// before the message.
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
                // Both filters are reset before the new data arrives. Each helper detaches its own
                // handler, so no intermediate grid refresh runs against the old list.
                SearchBoxClear();
                ComboBoxClear();
                List<Ledger_D> OriginalData = Ledger_Service.ReadData_forLedgerList_FormUI();
                // The fresh list is sorted here, and AssignData_dataGridViewList sorts a non-empty
                // list again, so the grid order is whatever GetSortedList_ByStringValue produces
                // in ascending order.
                LedgersListALL = OriginalData.GetSortedList_ByStringValue(BusinessLogic_Library.Utility.SortOrder.Ascending);

                // Search box suggestions are rebuilt from the freshly loaded names on every
                // reload, so created or renamed ledgers show up in autocomplete.
                var collection = new AutoCompleteStringCollection();

                foreach (var item in LedgersListALL)
                {
                    collection.Add(item.LedgerName);
                }

                TxtSearch.AutoCompleteCustomSource = collection;

                AssignData_dataGridViewList(LedgersListALL);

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
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Rebuilds the grid from the given list, then refreshes the label above it and the footer.
        /// Callers pass either LedgersListALL or a subset of it; an empty list leaves the grid
        /// empty and the label blank.
        /// </summary>
        private void AssignData_dataGridViewList(List<Ledger_D> list)
        {
            try
            {
                // Sorting is skipped for an empty list. Non-empty lists are sorted ascending, so
                // search and group results keep the same order as the full list.
                if (list.Count > 0)
                {
                    list = list.GetSortedList_ByStringValue(BusinessLogic_Library.Utility.SortOrder.Ascending);
                }

                // Since AllowUserToAddRows is false, there is no placeholder new row, and RowCount
                // counts only data rows, both here and when finding the last index below.
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Rows.Clear();
                }

                // srNo numbers the rows in display order starting from 1, so a filtered view of
                // three ledgers shows 1, 2 and 3 rather than their positions in the full list.
                int srNo = 1;

                foreach (var item in list)
                {
                    // Each Rows.Add raises RowsAdded, where DTView_List_RowsAdded styles the
                    // serial-number cell. The new row is then the last one, which is why its index
                    // is RowCount - 1.
                    DTView_List.Rows.Add();

                    int lastindex = DTView_List.RowCount - 1;

                    DTView_List.Rows[lastindex].Cells[ClmSrNo.Name].Value = srNo.ToString();
                    // The key goes into a hidden column, and the edit handlers read it back to
                    // find the ledger in LedgersListALL.
                    DTView_List.Rows[lastindex].Cells[ClmPrimaryKey.Name].Value = item.ID;

                    DTView_List.Rows[lastindex].Cells[ClmName.Name].Value = item.LedgerName;
                    DTView_List.Rows[lastindex].Cells[ClmGroupLedger.Name].Value = item.AcGroupforLedgerName;
                    // City and the active flag also go into hidden columns. City is read back by
                    // every label refresh.
                    DTView_List.Rows[lastindex].Cells[ClmCityName.Name].Value = item.CityName;
                    DTView_List.Rows[lastindex].Cells[ClmAddress.Name].Value = item.Address;
                    DTView_List.Rows[lastindex].Cells[ClmIsActive.Name].Value = item.IsActive;


                    // Amounts are stored as formatted strings, and the label code turns them back
                    // into decimals with Convert_ToDecimal to compute the opening amount.
                    DTView_List.Rows[lastindex].Cells[ClmDebitAmount.Name].Value = item.DebitAmount.SetValue_WithDecimal_2();
                    DTView_List.Rows[lastindex].Cells[ClmCreditAmount.Name].Value = item.CreditAmount.SetValue_WithDecimal_2();

                    srNo++;
                }

                // After every rebuild the label describes the first row. For example, a first row
                // with name A, group G, debit 500 and credit 0 reads "A  (G) Opening amount is "
                // plus the formatted 500, followed by ",  From X" when its city is X. The amount
                // is the absolute difference, so it carries no Dr or Cr.
                if (DTView_List.RowCount > 0)
                {
                    string ledgername = DTView_List.Rows[0].Cells[ClmName.Name].Value.ToString();
                    string city = DTView_List.Rows[0].Cells[ClmCityName.Name].Value.ToString();
                    string group = DTView_List.Rows[0].Cells[ClmGroupLedger.Name].Value.ToString();

                    var debitamount = DTView_List.Rows[0].Cells[ClmDebitAmount.Name].Value.ToString().Convert_ToDecimal();
                    var creditamount = DTView_List.Rows[0].Cells[ClmCreditAmount.Name].Value.ToString().Convert_ToDecimal();

                    LblLedgerName.Text = ledgername + "  (" + group + ") Opening amount is " + Math.Abs(debitamount - creditamount).SetValue_WithDecimal_2();

                    if (!string.IsNullOrEmpty(city))
                    {
                        var cityUpdate = ",  From " + city;
                        city = cityUpdate;
                    }
                    LblLedgerName.Text += city;
                }
                else
                {
                    LblLedgerName.Text = "";
                }

                // The footer is recomputed after each rebuild, but its numbers come from the
                // service and the full list, not from the rows now shown.
                GetBalanceDiff();
            }

            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        #region Edit Data
        /// <summary>
        /// Opens the edit dialog that suits the ledger's account group, then reloads. A null
        /// ledger, or one with any ID, ledger-group ID or group ID at or below zero, is ignored
        /// with no message.
        /// </summary>
        private void OpenformEdit(Ledger_D data)
        {
            try
            {
                if (data != null)
                {
                    if (data.ID > 0 && data.AcGroupforLedgerID > 0 && data.AcGroupID > 0)
                    {
                        // Ledgers under the stock-in-hand group are edited through the closing
                        // stock form and gated by the closing stock voucher view permission. All
                        // others open NewLedgerCreate_form in update mode, gated by
                        // Ledger_Service.ISUpdatePermition for that record.
                        if (data.AcGroupID == AcGroupEnumValues.StockInHand.CommanInt())
                        {
                            if (LogginInformation.ClosingStockVoucher_Permit.ViewPermit)
                            {
                                OpenForms_inTabControl.ShowDialog_WithChanges(new ClosingStockAdd_form(data));
                                // The reload runs after the modal dialog returns, whatever its
                                // outcome, so saved changes appear; it also clears any active
                                // search text or group filter.
                                LoadDatafromDatabase();
                            }
                            else
                            {
                                MessageBox.Show("You Don't Have the Permission for Edit the Stock", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                        else
                        {
                            if (Ledger_Service.ISUpdatePermition(data))
                            {
                                OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form() { IsUpdateRecord = true, UpdateMainRecord = data });
                                LoadDatafromDatabase();
                            }
                            else
                            {
                                UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        /// <summary>
        /// Uses the same routing and permission checks as OpenformEdit, but asks for confirmation
        /// before opening either dialog. Answering No returns with no dialog and no reload.
        /// Double-click and Enter or Space in the grid lead here.
        /// </summary>
        private void OpenformEdit2(Ledger_D data)
        {
            try
            {
                if (data != null)
                {
                    if (data.ID > 0 && data.AcGroupforLedgerID > 0 && data.AcGroupID > 0)
                    {
                        if (data.AcGroupID == AcGroupEnumValues.StockInHand.CommanInt())
                        {
                            if (LogginInformation.ClosingStockVoucher_Permit.ViewPermit)
                            {
                                if (UsersUISettings_BAL.Message_EditConfirmation() == DialogResult.No)
                                {
                                    return;
                                }
                                OpenForms_inTabControl.ShowDialog_WithChanges(new ClosingStockAdd_form(data));
                                LoadDatafromDatabase();
                            }
                            else
                            {
                                MessageBox.Show("You Don't Have the Permission for Edit the Stock", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                        else
                        {
                            if (Ledger_Service.ISUpdatePermition(data))
                            {
                                if (UsersUISettings_BAL.Message_EditConfirmation() == DialogResult.No)
                                {
                                    return;
                                }
                                OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form() { IsUpdateRecord = true, UpdateMainRecord = data });
                                LoadDatafromDatabase();
                            }
                            else
                            {
                                UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        /// <summary>
        /// Handles a single click. It acts only when the clicked cell is in the edit button column
        /// and its value text equals the name of ButtonName.Edit. It then checks the general ledger
        /// update permission before it looks up the ledger by its key.
        /// </summary>
        private void EditDataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (currentCell.ColumnIndex == ClmBtnEdit.Index)
                {
                    string buttonText = currentCell.Value.Convert_ToString();
                    if (buttonText == ButtonName.Edit.ToString())
                    {
                        if (LogginInformation.Ledger_Permit.UpdatePermit)
                        {
                            // The key is read from the hidden key column, and only keys above zero
                            // go on to the lookup.
                            int PKEY = row.Cells[ClmPrimaryKey.Name].Value.Convert_ToInt32();
                            if (PKEY > 0)
                            {
                                // The lookup runs against LedgersListALL, so the edit form
                                // receives the loaded ledger object rather than values rebuilt
                                // from the grid cells.
                                Ledger_D data = LedgersListALL.Find(x => x.ID == PKEY);
                                if (data != null)
                                {
                                    if (data.ID > 0)
                                    {
                                        OpenformEdit(data);
                                    }
                                }
                            }
                        }
                        else
                        {
                            UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        /// <summary>
        /// The keyboard and double-click variant: any cell of the row starts the edit, not only the
        /// button column, and it leads to the confirming OpenformEdit2.
        /// </summary>
        private void EditDataGridViewList2(DataGridViewRow row)
        {
            try
            {
                if (LogginInformation.Ledger_Permit.UpdatePermit)
                {
                    int PKEY = row.Cells[ClmPrimaryKey.Name].Value.Convert_ToInt32();
                    if (PKEY > 0)
                    {
                        Ledger_D data = LedgersListALL.Find(x => x.ID == PKEY);
                        if (data != null)
                        {
                            if (data.ID > 0)
                            {
                                OpenformEdit2(data);
                            }
                        }
                    }
                }
                else
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Applies the shared grid look through SetEqual_UIfor_DataGridViewMain first, then sets
        /// this form's widths, alignments, visibility and header texts, so these local settings are
        /// the ones that take effect.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);

            DTView_List.Columns[ClmSrNo.Name].Width = 40;
            DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
            DTView_List.Columns[ClmName.Name].Width = 350;
            DTView_List.Columns[ClmGroupLedger.Name].Width = 250;
            DTView_List.Columns[ClmDebitAmount.Name].Width = 150;
            DTView_List.Columns[ClmCreditAmount.Name].Width = 150;
            DTView_List.Columns[ClmAddress.Name].Width = 600;
            DTView_List.Columns[ClmIsActive.Name].Width = 100;

            DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DTView_List.Columns[ClmGroupLedger.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmGroupLedger.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DTView_List.Columns[ClmAddress.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmAddress.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Amounts are right-aligned in both header and cells so that figures line up on their
            // last digit.
            DTView_List.Columns[ClmDebitAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[ClmDebitAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DTView_List.Columns[ClmCreditAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[ClmCreditAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Hidden columns still hold their values, and the key and city columns are read by the
            // edit and label code.
            DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;
            DTView_List.Columns[ClmCityName.Name].Visible = false;
            DTView_List.Columns[ClmIsActive.Name].Visible = false;


            // These header texts replace the designer's: Dr becomes Debit, Cr becomes Credit,
            // Group becomes Under and Address shows as Remarks.
            DTView_List.Columns[ClmName.Name].HeaderText = "Name";
            DTView_List.Columns[ClmGroupLedger.Name].HeaderText = "Under";
            DTView_List.Columns[ClmDebitAmount.Name].HeaderText = "Debit";
            DTView_List.Columns[ClmCreditAmount.Name].HeaderText = "Credit";
            DTView_List.Columns[ClmAddress.Name].HeaderText = "Remarks";
            DTView_List.Columns[ClmIsActive.Name].HeaderText = "Is Active";
        }
        #endregion

        #region Extra Methods

        /// <summary>
        /// Runs when the form's BackColor changes. The grid's alternating row colour and its
        /// background follow the form colour only when the matching user settings are on. The four
        /// border panels always take the theme colour from OpenForms_inTabControl.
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
        /// Does the load-time setup in a fixed order: tooltips, theme, an activity record, label
        /// text, grid layout and docking, then groups and ledgers, and last the default print
        /// format. ShowAndHideDataGridViewList runs before any data, so rows are added into columns
        /// that are already configured.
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

                // The wait cursor covers the whole load. If an exception occurs, execution jumps
                // past the line that restores the default cursor and goes to the message in the
                // catch.
                Cursor.Current = Cursors.WaitCursor;
                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                // Records that this form was opened, passing the form name and the ledger table's
                // enum value.
                UsersCompanyFormsActivity_Service.Insert(Name, AllTablesNameEnum.Ledger.CommanInt());
                LblLedgerName.Text = "";
                LblLedgerName.BorderStyle = BorderStyle.None;
                LblText.Text = "List of All the Opening Ledgers/Accounts info...";
                ShowAndHideDataGridViewList();

                // Docking is reset here so the grid, its panel and the centre panel fill their
                // parents, replacing the designer's bottom docking. BringToFront puts each control
                // first in its parent's z-order, so fill docking gets the space the other docked
                // controls leave.
                DTView_List.BorderStyle = BorderStyle.None;
                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BringToFront();

                Panel_DtviewList.Dock = DockStyle.Fill;
                Panel_DtviewList.BringToFront();

                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;

                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;

                // The search box takes its suggestions from the custom source that
                // LoadDatafromDatabase fills with ledger names.
                TxtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;

                // Centres the search panel across the parent's width and keeps its vertical
                // position. A parent 1000 wide and the 584-wide panel give X = (1000 - 584) / 2 =
                // 208. With no parent, or a parent of zero width, the designer position stays.
                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        PanelTxtSearch.Location = new Point((this.Parent.Size.Width - PanelTxtSearch.Size.Width) / 2, PanelTxtSearch.Location.Y);
                    }
                }

                // Groups load before ledgers. LoadAcGroupforLedger leaves the combo unselected, so
                // the first ledger load shows the full list.
                LoadAcGroupforLedger();
                LoadDatafromDatabase();
                // Selects the first print format so that PrintReport passes its format check
                // without the user having to choose one.
                CmbPrintFormats.SelectedIndex = 0;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        #endregion

        /// <summary>
        /// Runs a search on Enter or the search button. Blank or whitespace-only text shows the
        /// full list instead. Otherwise the group filter is cleared and Ledger_Service.SearchData
        /// filters the in-memory LedgersListALL, so no new read from the service happens here.
        /// </summary>
        private void SearchData()
        {
            try
            {
                string LedgerNameorPhonenumber = TxtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(LedgerNameorPhonenumber))
                {
                    // Search, reload and new are disabled only while the search runs, and are
                    // enabled again on success or in the catch.
                    BtnSearch.Enabled = false;
                    BtnReload.Enabled = false;
                    BtnNewCreate.Enabled = false;
                    ComboBoxClear();

                    List<Ledger_D> list = Ledger_Service.SearchData(LedgerNameorPhonenumber, LedgersListALL);
                    AssignData_dataGridViewList(list);
                    BtnSearch.Enabled = true;
                    BtnReload.Enabled = true;
                    BtnNewCreate.Enabled = true;
                }
                else
                {
                    AssignData_dataGridViewList(LedgersListALL);
                }
            }
            catch (Exception ex)
            {
                BtnSearch.Enabled = true;
                BtnReload.Enabled = true;
                BtnNewCreate.Enabled = true;
                ex.ExceptionMessage();
            }
        }

        #region Print

        /// <summary>
        /// Builds one report row per ledger in LedgersListALL, so the report covers every loaded
        /// ledger rather than the grid's current search or group subset. It then hands the rows to
        /// the layout picked in CmbPrintFormats. When IsReporting_Installed returns false, nothing
        /// happens and no message appears.
        /// </summary>
        private void PrintReport()
        {
            if (DorreLix.BasicUtility.UI_UtilityMethods_Erp.IsReporting_Installed())
            {
                if (LogginInformation.Ledger_Permit.PrintPermit)
                {
                    if (CmbPrintFormats.SelectedIndex >= 0)
                    {
                        var allAllLedgersList_Report2_D = new List<AllLedgersList_Report2_D>();

                        // Footer totals. Debits of 1000 and credits of 1200 give a
                        // balanceDifference of -200, so the type is Cr; the signed value, not its
                        // absolute value, is formatted and turned into words here. A zero
                        // difference leaves all four difference strings empty.
                        decimal alldebitAmount = LedgersListALL.Sum(x => x.DebitAmount);
                        decimal allCreditAmount = LedgersListALL.Sum(x => x.CreditAmount);
                        decimal balanceDifference = Math.Round(alldebitAmount - allCreditAmount, 2);
                        string TotalDebit = alldebitAmount.SetValue_WithDecimal_2();
                        string TotalCredit = allCreditAmount.SetValue_WithDecimal_2();
                        string TotalDifference = "";
                        string differenceName = "";
                        string differenceDrCrType = "";
                        string differenceinWords = "";
                        // The totals and difference fields are copied onto every row, so the
                        // layout can read them from any record.
                        string TotalLedgersCount = LedgersListALL.Count.ToString();

                        if (balanceDifference < 0)
                        {
                            TotalDifference = balanceDifference.SetValue_WithDecimal_2();
                            differenceDrCrType = "Cr";
                            differenceinWords = balanceDifference.ConvertAmountToWords();
                            differenceName = "Difference in Opening Balance :";
                        }
                        else if (balanceDifference > 0)
                        {
                            TotalDifference = balanceDifference.SetValue_WithDecimal_2();
                            differenceDrCrType = "Dr";
                            differenceinWords = balanceDifference.ConvertAmountToWords();
                            differenceName = "Difference in Opening Balance :";
                        }



                        int SrNo = 1;
                        foreach (var item in LedgersListALL)
                        {
                            var allLedgersList_Report2_D = new AllLedgersList_Report2_D()
                            {
                                SrNo = SrNo.ToString(),
                                LedgerName = item.LedgerName,
                                LedgerPrintName = item.LedgerPrintName,
                                AcGroupforLedgerName = item.AcGroupforLedgerName,
                                Narration = item.Narration,
                                PhoneNo = item.PhoneNo,
                                CityName = item.CityName,
                                Address = item.Address,
                                Picture = item.Picture,
                                TotalLedgersCount = TotalLedgersCount,
                                TotalDebitAmount = TotalDebit,
                                TotalCreditAmount = TotalCredit,
                                AmountDifference = TotalDifference,
                                AmountDifferenceName = differenceName,
                                AmountDifferenceDrCrType = differenceDrCrType,
                                AmountDifferenceinWords = differenceinWords,
                            };

                            // The active flag becomes the text Yes or No for the report.
                            if (item.IsActive)
                                allLedgersList_Report2_D.IsActive = "Yes";
                            else
                                allLedgersList_Report2_D.IsActive = "No";


                            // Per-row amounts. Debit 300 and credit 0 give a formatted
                            // DebitAmount, an empty CreditAmount, type Dr and a balance of 300.
                            // With debit and credit both 100 the credit branch runs last, so the
                            // type is Cr and the zero balance becomes an empty string. Zero
                            // amounts print as blanks rather than as 0.
                            if (item.DebitAmount > 0)
                            {
                                allLedgersList_Report2_D.DebitAmount = item.DebitAmount.SetValue_WithDecimal_2();
                                allLedgersList_Report2_D.AmountDrCrType = "Dr";
                            }
                            else
                            {
                                allLedgersList_Report2_D.DebitAmount = "";
                                allLedgersList_Report2_D.AmountDrCrType = "";
                            }

                            if (item.CreditAmount > 0)
                            {
                                allLedgersList_Report2_D.CreditAmount = item.CreditAmount.SetValue_WithDecimal_2();
                                allLedgersList_Report2_D.AmountDrCrType = "Cr";
                            }
                            else
                            {
                                allLedgersList_Report2_D.CreditAmount = "";
                            }
                            // The balance is rounded to two places and made positive, so only
                            // AmountDrCrType shows its side.
                            var totalbalanceAmount = Math.Abs(Math.Round(item.DebitAmount - item.CreditAmount, 2));

                            if (totalbalanceAmount > 0)
                                allLedgersList_Report2_D.BalanceAmount = totalbalanceAmount.SetValue_WithDecimal_2();
                            else
                                allLedgersList_Report2_D.BalanceAmount = "";

                            allAllLedgersList_Report2_D.Add(allLedgersList_Report2_D);
                            SrNo++;
                        }



                        // Indexes 0, 1 and 2 match format1, format2 and format3 from the
                        // designer's item list, and each loads its own report class with the same
                        // rows.
                        if (CmbPrintFormats.SelectedIndex == 0)
                        {
                            LoadCrystelReport1(allAllLedgersList_Report2_D);
                        }
                        else if (CmbPrintFormats.SelectedIndex == 1)
                        {
                            LoadCrystelReport2(allAllLedgersList_Report2_D);
                        }
                        else if (CmbPrintFormats.SelectedIndex == 2)
                        {
                            LoadCrystelReport3(allAllLedgersList_Report2_D);
                        }
                    }
                    else
                    {
                        // With no format selected, the user is told so and the format drop-down is
                        // focused and opened.
                        MessageBox.Show("Please Select the format", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        CmbPrintFormats.Select();
                        CmbPrintFormats.Focus();
                        CmbPrintFormats.DroppedDown = true;
                    }
                }
                else
                {
                    MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// Sends the loaded ledgers to ReportViewerform_Ledger_form with print name, opening debit,
        /// opening credit and address. The three buttons are disabled for the dialog and enabled
        /// again after the try and catch, whether or not an exception occurred.
        /// </summary>
        private void LoadRdlcReport1()
        {
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnNewCreate.Enabled = false;
            try
            {
                var allLedgers_Rpt = new List<AllLedgers_D_Rpt>();

                foreach (var item in LedgersListALL)
                {
                    var data = new AllLedgers_D_Rpt()
                    {
                        LedgerName = item.LedgerPrintName,
                        OpeningAmount_Debit = item.DebitAmount,
                        OpeningAmount_Credit = item.CreditAmount,
                        Address = item.Address
                    };
                    allLedgers_Rpt.Add(data);
                }

                OpenForms_inTabControl.ShowDialog_Report(new ReportViewerform_Ledger_form { ReportData = allLedgers_Rpt }, this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnNewCreate.Enabled = true;
        }
        /// <summary>
        /// Fills LedgerListData_Crystel from a DataTable and sets its footer text objects directly.
        /// The section and object names must exist in the layout; if they do not, the lookup or the
        /// cast throws and the catch shows the message.
        /// </summary>
        private void OLDCrystelReport1()
        {
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnNewCreate.Enabled = false;
            try
            {
                LedgerListData_Crystel rdlcLayout = new LedgerListData_Crystel();

                ((TextObject)rdlcLayout.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)rdlcLayout.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
                TextObject TxtTotalLedgers_Crystal = (TextObject)rdlcLayout.ReportDefinition.Sections["Section4"].ReportObjects["TxtTotalLedgers_Crystal"];
                TextObject TxtTotalDebit_Crystal = (TextObject)rdlcLayout.ReportDefinition.Sections["Section4"].ReportObjects["TxtTotalDebit_Crystal"];
                TextObject TxtTotalCredit_Crystal = (TextObject)rdlcLayout.ReportDefinition.Sections["Section4"].ReportObjects["TxtTotalCredit_Crystal"];
                TextObject TxtTotalDiff_Crystal = (TextObject)rdlcLayout.ReportDefinition.Sections["Section4"].ReportObjects["TxtTotalDiff_Crystal"];
                TextObject TxtDiffType_Crystal = (TextObject)rdlcLayout.ReportDefinition.Sections["Section4"].ReportObjects["TxtDiffType_Crystal"];

                decimal debit = 0;
                decimal credit = 0;
                decimal diff = 0;
                string tyepDrCr = "";
                DataTable DT = new DataTable();

                var allLedgers_Rpt = new AllLedgers_D_Rpt();
                // Columns are created from the AllLedgers_D_Rpt property names, in the order
                // reflection returns them, and DataTable.Rows.Add fills values by position. The
                // four values below therefore land in the first four of those columns.
                foreach (PropertyInfo prop in allLedgers_Rpt.GetType().GetProperties())
                {
                    DT.Columns.Add(prop.Name);
                }
                foreach (var item in LedgersListALL)
                {
                    DT.Rows.Add(item.LedgerPrintName, item.DebitAmount, item.CreditAmount, item.AcGroupforLedgerName);
                    debit += item.DebitAmount;
                    credit += item.CreditAmount;
                }
                // The difference keeps its sign: debit 1000 and credit 1200 give -200 with type
                // Cr, and equal totals leave the type empty.
                diff = debit - credit;
                if (diff > 0)
                {
                    tyepDrCr = "Dr";
                }
                else if (diff < 0)
                {
                    tyepDrCr = "Cr";
                }
                TxtTotalLedgers_Crystal.Text = LedgersListALL.Count.ToString();
                TxtTotalDebit_Crystal.Text = debit.SetValue_WithDecimal_2();
                TxtTotalCredit_Crystal.Text = credit.SetValue_WithDecimal_2();
                TxtTotalDiff_Crystal.Text = diff.SetValue_WithDecimal_2();
                TxtDiffType_Crystal.Text = tyepDrCr;

                rdlcLayout.SetDataSource(DT);

                var frm = new ReportPrintPreview_form()
                {
                    crystalReportViewer1 = { ReportSource = rdlcLayout }
                };

                OpenForms_inTabControl.ShowDialog_Report(frm, this.BackColor, this.ForeColor);

            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnNewCreate.Enabled = true;
        }
        /// <summary>
        /// Loads format1 through Ledger_CrystalReport1. It puts the company print name and the
        /// reporting name into text objects of Section1 and Section5, copies the prepared rows into
        /// a DataTable and shows the preview modally in the form's colours. Search, print, reload
        /// and new stay disabled until the preview closes or fails.
        /// </summary>
        private void LoadCrystelReport1(List<AllLedgersList_Report2_D> listData)
        {
            BtnSearch.Enabled = false;
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnNewCreate.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Ledger_CrystalReport1 rdlcLayout = new Ledger_CrystalReport1();

                ((TextObject)rdlcLayout.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)rdlcLayout.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;

                DataTable DT = new DataTable();

                var allLedgers_Rpt = new AllLedgersList_Report2_D();
                // Column names come from reflection over AllLedgersList_Report2_D, but Rows.Add
                // below is positional. Its 21 values must follow the same order as those reflected
                // properties, or data lands in the wrong report fields.
                foreach (PropertyInfo prop in allLedgers_Rpt.GetType().GetProperties())
                {
                    DT.Columns.Add(prop.Name);
                }
                foreach (var item in listData)
                {
                    DT.Rows.Add(item.SrNo,
                              item.LedgerName,
                              item.LedgerPrintName,
                              item.AcGroupforLedgerName,
                              item.IsActive,
                              item.DebitAmount,
                              item.CreditAmount,
                              item.BalanceAmount,
                              item.AmountDrCrType,
                              item.Narration,
                              item.PhoneNo,
                              item.CityName,
                              item.Address,
                              item.Picture,
                              item.TotalLedgersCount,
                              item.TotalDebitAmount,
                              item.TotalCreditAmount,
                              item.AmountDifference,
                              item.AmountDifferenceName,
                              item.AmountDifferenceDrCrType,
                              item.AmountDifferenceinWords);
                }

                rdlcLayout.SetDataSource(DT);

                var frm = new ReportPrintPreview_form()
                {
                    crystalReportViewer1 = { ReportSource = rdlcLayout }
                };

                OpenForms_inTabControl.ShowDialog_Report(frm, this.BackColor, this.ForeColor);

            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
            BtnSearch.Enabled = true;
            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnNewCreate.Enabled = true;
        }

        /// <summary>
        /// Follows the same steps as LoadCrystelReport1 for format2, and differs only in the layout
        /// class Ledger_CrystalReport2.
        /// </summary>
        private void LoadCrystelReport2(List<AllLedgersList_Report2_D> listData)
        {
            BtnSearch.Enabled = false;
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnNewCreate.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Ledger_CrystalReport2 rdlcLayout = new Ledger_CrystalReport2();

                ((TextObject)rdlcLayout.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)rdlcLayout.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;

                DataTable DT = new DataTable();

                var allLedgers_Rpt = new AllLedgersList_Report2_D();
                // The same positional rule applies here: the reflected property order must match
                // the 21 values passed to Rows.Add.
                foreach (PropertyInfo prop in allLedgers_Rpt.GetType().GetProperties())
                {
                    DT.Columns.Add(prop.Name);
                }
                foreach (var item in listData)
                {
                    DT.Rows.Add(item.SrNo,
                              item.LedgerName,
                              item.LedgerPrintName,
                              item.AcGroupforLedgerName,
                              item.IsActive,
                              item.DebitAmount,
                              item.CreditAmount,
                              item.BalanceAmount,
                              item.AmountDrCrType,
                              item.Narration,
                              item.PhoneNo,
                              item.CityName,
                              item.Address,
                              item.Picture,
                              item.TotalLedgersCount,
                              item.TotalDebitAmount,
                              item.TotalCreditAmount,
                              item.AmountDifference,
                              item.AmountDifferenceName,
                              item.AmountDifferenceDrCrType,
                              item.AmountDifferenceinWords);
                }

                rdlcLayout.SetDataSource(DT);

                var frm = new ReportPrintPreview_form()
                {
                    crystalReportViewer1 = { ReportSource = rdlcLayout }
                };

                OpenForms_inTabControl.ShowDialog_Report(frm, this.BackColor, this.ForeColor);

            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
            BtnSearch.Enabled = true;
            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnNewCreate.Enabled = true;
        }

        /// <summary>
        /// Follows the same steps as LoadCrystelReport1 for format3, using the layout class
        /// Ledger_CrystalReport3.
        /// </summary>
        private void LoadCrystelReport3(List<AllLedgersList_Report2_D> listData)
        {
            BtnSearch.Enabled = false;
            BtnPrint.Enabled = false;
            BtnReload.Enabled = false;
            BtnNewCreate.Enabled = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Ledger_CrystalReport3 rdlcLayout = new Ledger_CrystalReport3();

                ((TextObject)rdlcLayout.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                ((TextObject)rdlcLayout.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;

                DataTable DT = new DataTable();

                var allLedgers_Rpt = new AllLedgersList_Report2_D();
                foreach (PropertyInfo prop in allLedgers_Rpt.GetType().GetProperties())
                {
                    DT.Columns.Add(prop.Name);
                }
                foreach (var item in listData)
                {
                    DT.Rows.Add(item.SrNo,
                              item.LedgerName,
                              item.LedgerPrintName,
                              item.AcGroupforLedgerName,
                              item.IsActive,
                              item.DebitAmount,
                              item.CreditAmount,
                              item.BalanceAmount,
                              item.AmountDrCrType,
                              item.Narration,
                              item.PhoneNo,
                              item.CityName,
                              item.Address,
                              item.Picture,
                              item.TotalLedgersCount,
                              item.TotalDebitAmount,
                              item.TotalCreditAmount,
                              item.AmountDifference,
                              item.AmountDifferenceName,
                              item.AmountDifferenceDrCrType,
                              item.AmountDifferenceinWords);
                }

                rdlcLayout.SetDataSource(DT);

                var frm = new ReportPrintPreview_form()
                {
                    crystalReportViewer1 = { ReportSource = rdlcLayout }
                };

                OpenForms_inTabControl.ShowDialog_Report(frm, this.BackColor, this.ForeColor);
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
            BtnSearch.Enabled = true;
            BtnPrint.Enabled = true;
            BtnReload.Enabled = true;
            BtnNewCreate.Enabled = true;
        }
        #endregion

        #region KeyDown
        /// <summary>
        /// Form-level shortcuts. Ctrl+N, Ctrl+R and Ctrl+P press the matching button only when it
        /// is visible and enabled, so they respect the disabled state set during loads and reports;
        /// otherwise the key falls through to the base handling. Ctrl+F is always consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.N))
            {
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
            else if (keyData == (Keys.Control | Keys.F))
            {
                // Clearing a non-empty search box fires TxtSearch_TextChanged, which resets the
                // group filter and shows the full list before focus moves to the box.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);

        }           

        #endregion

        public LedgerListData_form()
        {
            InitializeComponent();
        }


        #region Load Event
        /// <summary>
        /// All setup runs in FormLoadFunction.
        /// </summary>
        private void NewLedgerList_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        #endregion



        #region Search Event
        private void PanelTxtSearch_Enter(object sender, EventArgs e)
        {
        }

        private void PanelTxtSearch_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only an emptied box reacts. Typing does not search, but removing all text, or leaving
        /// only whitespace, clears the group filter and shows every ledger. Searches run through
        /// TxtSearch_KeyDown and BtnSearch.
        /// </summary>
        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                ComboBoxClear();
                AssignData_dataGridViewList(LedgersListALL);
            }
        }


        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs SearchData.
            if (e.KeyCode == Keys.Return)
            {
                SearchData();
            }
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }
        #endregion

        #region DataGridview 
        /// <summary>
        /// A click anywhere in the grid updates the label from the current row in the same format
        /// that AssignData_dataGridViewList uses. It then passes the row and the cell to
        /// EditDataGridViewList, which acts only for the edit button column.
        /// </summary>
        private void DataGridViewList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                string ledgername = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                string city = DTView_List.CurrentRow.Cells[ClmCityName.Name].Value.ToString();
                string group = DTView_List.CurrentRow.Cells[ClmGroupLedger.Name].Value.ToString();


                var debitamount = DTView_List.CurrentRow.Cells[ClmDebitAmount.Name].Value.ToString().Convert_ToDecimal();
                var creditamount = DTView_List.CurrentRow.Cells[ClmCreditAmount.Name].Value.ToString().Convert_ToDecimal();

                LblLedgerName.Text = ledgername + "  (" + group + ") Opening amount is " + Math.Abs(debitamount - creditamount).SetValue_WithDecimal_2();

                if (!string.IsNullOrEmpty(city))
                {
                    var cityUpdate = ",  From " + city;
                    city = cityUpdate;
                }
                LblLedgerName.Text += city;

                EditDataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
            }
        }
        /// <summary>
        /// A double-click on any cell starts the confirming edit path for the current row.
        /// </summary>
        private void DataGridViewList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0)
            {
                EditDataGridViewList2(DTView_List.CurrentRow);
            }
        }
        /// <summary>
        /// Enter or Space refreshes the label and starts the confirming edit path for the current
        /// row. An Enter also reaches DTView_List_KeyUp when the key is released.
        /// </summary>
        private void DataGridViewList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {
                    #region Show Ledger name in Above Lable Box

                    string ledgername = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                    string city = DTView_List.CurrentRow.Cells[ClmCityName.Name].Value.ToString();
                    string group = DTView_List.CurrentRow.Cells[ClmGroupLedger.Name].Value.ToString();


                    var debitamount = DTView_List.CurrentRow.Cells[ClmDebitAmount.Name].Value.ToString().Convert_ToDecimal();
                    var creditamount = DTView_List.CurrentRow.Cells[ClmCreditAmount.Name].Value.ToString().Convert_ToDecimal();


                    LblLedgerName.Text = ledgername + "  (" + group + ") Opening amount is " + Math.Abs(debitamount - creditamount).SetValue_WithDecimal_2();

                    if (!string.IsNullOrEmpty(city))
                    {
                        var cityUpdate = ",  From " + city;
                        city = cityUpdate;
                    }
                    LblLedgerName.Text += city;
                    #endregion

                    EditDataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }

        /// <summary>
        /// Keeps the label in step with keyboard navigation. It runs on key up, after Up, Down, Tab
        /// or Enter has moved the current row, so the label shows the row that is now current.
        /// </summary>
        private void DTView_List_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        #region Show Ledger name in Above Lable Box

                        string ledgername = DTView_List.CurrentRow.Cells[ClmName.Name].Value.ToString();
                        string city = DTView_List.CurrentRow.Cells[ClmCityName.Name].Value.ToString();
                        string group = DTView_List.CurrentRow.Cells[ClmGroupLedger.Name].Value.ToString();


                        var debitamount = DTView_List.CurrentRow.Cells[ClmDebitAmount.Name].Value.ToString().Convert_ToDecimal();
                        var creditamount = DTView_List.CurrentRow.Cells[ClmCreditAmount.Name].Value.ToString().Convert_ToDecimal();


                        LblLedgerName.Text = ledgername + "  (" + group + ") Opening amount is " + Math.Abs(debitamount - creditamount).SetValue_WithDecimal_2();

                        if (!string.IsNullOrEmpty(city))
                        {
                            var cityUpdate = ",  From " + city;
                            city = cityUpdate;
                        }
                        LblLedgerName.Text += city;
                        #endregion
                    }
                }

            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }
        #endregion
        private void NewLedgerList_form_BackColorChanged(object sender, EventArgs e)
        {
            // Recolours the grid and the theme panels whenever the form colour changes.
            SetBackGroundColors();
        }
        /// <summary>
        /// Opens NewLedgerCreate_form for a new record, but only with the ledger save permission.
        /// The reload afterwards shows the new ledger and also clears the search text and the group
        /// filter.
        /// </summary>
        private void BtnNewCreate_Click(object sender, EventArgs e)
        {
            if (LogginInformation.Ledger_Permit.SavePermit)
            {
                OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form() { IsNewRecord = true });
                LoadDatafromDatabase();
            }
            else
            {
                MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Reload refreshes the group list as well as the ledgers, while the reloads after the edit
        /// and create dialogs reload only the ledgers.
        /// </summary>
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            LoadAcGroupforLedger();
            LoadDatafromDatabase();
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        /// <summary>
        /// Filters by the chosen group. The selected value is the group ID through ValueMember, and
        /// the grid shows the ledgers in LedgersListALL whose AcGroupforLedgerID matches. The
        /// search box is cleared with its handler detached, so the full-list reset in
        /// TxtSearch_TextChanged does not run. A selection of -1, or an ID at or below zero,
        /// changes nothing.
        /// </summary>
        private void CmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CmbGroup.SelectedIndex != -1)
                {
                    int idkey = CmbGroup.SelectedValue.ToString().Convert_ToInt32();
                    if (idkey > 0)
                    {
                        SearchBoxClear();
                        List<Ledger_D> list = LedgersListALL.Where(x => x.AcGroupforLedgerID == idkey).ToList();
                        AssignData_dataGridViewList(list);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        private void BtnClearCmbGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting -1 raises SelectedIndexChanged, but that handler ignores -1, so the full
                // list is assigned here explicitly.
                CmbGroup.SelectedIndex = -1;
                AssignData_dataGridViewList(LedgersListALL);
            }
            catch (Exception ex)
            {
                ex.ExceptionMessage();
            }
        }

        /// <summary>
        /// Styles the serial-number cell of each added row from user settings.
        /// AssignData_dataGridViewList adds rows one at a time, so e.RowIndex is the new row.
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
