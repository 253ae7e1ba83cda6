/*
 * Shows the stock items held in LogginInformation.StockItemList in a grid, with search, reload,
 * create, edit and print actions. On load, FormLoadFunction sets up the layout and applies column
 * visibility from UI_StockItem_ListView. It then calls LoadDatafromDatabase, which fills the
 * search box's autocomplete list and passes the items to AssignData_dataGridViewList, the one
 * method that writes grid rows. Searching, clearing the search box and returning from the create
 * or edit dialogs all end in that method, with either the full cached list or a filtered one.
 * Edits find the item through the hidden primary key column and check both the role permits and a
 * per-record permission before opening NewStockItem_Inventery_form. Long actions lock the buttons
 * and grid through ButtonFormControls_Disabled and unlock them with ButtonFormControls_Enabled,
 * which also restores the default cursor.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItem
{
    /// <summary>
    /// List of all stock items; the columns shown follow UI_StockItem_ListView.
    /// </summary>
    public partial class StockItemList_Inventery_form : TempleteSubform_form
    {
        /// <summary>
        /// One ToolTip instance serves every control; FormLoadFunction attaches the texts, which
        /// name the same shortcuts that ProcessCmdKey handles.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();

        #region ========== INITIALIZE ==========

        /// <summary>
        /// Only builds the designer controls; layout and data are set later by the Load handler
        /// through FormLoadFunction.
        /// </summary>
        public StockItemList_Inventery_form()
        {
            this.InitializeComponent();
        }
        #endregion

        #region ========== Form Controls Disabled and Enabled Method ==========

        /// <summary>
        /// Locks the main actions and the grid while a load, search or report runs. It does not
        /// change the cursor, so callers set the wait cursor themselves. ProcessCmdKey only fires
        /// shortcuts for enabled buttons, so Ctrl+N, Ctrl+R and Ctrl+P do nothing while these stay
        /// disabled.
        /// </summary>
        private void ButtonFormControls_Disabled()
        {
            this.BtnSearch.Enabled = false;
            this.BtnReload.Enabled = false;
            this.BtnNewCreate.Enabled = false;
            this.BtnPrint.Enabled = false;
            this.DTView_List.Enabled = false;
        }

        /// <summary>
        /// Undoes ButtonFormControls_Disabled and also resets the cursor to the default, so every
        /// path that set the wait cursor gets it back here on success.
        /// </summary>
        private void ButtonFormControls_Enabled()
        {
            this.BtnSearch.Enabled = true;
            this.BtnReload.Enabled = true;
            this.BtnNewCreate.Enabled = true;
            this.BtnPrint.Enabled = true;
            this.DTView_List.Enabled = true;

            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region ========== Private User Defined Method ==========

        /// <summary>
        /// Empties the search box without running TxtSearch_TextChanged, so a reload does not fill
        /// the grid twice: once from the handler and once from LoadDatafromDatabase. The handler is
        /// detached only while Clear runs and is reattached at once. When the box is already empty,
        /// nothing is touched.
        /// </summary>
        private void SearchBoxClear()
        {
            if (!string.IsNullOrEmpty(this.TxtSearch.Text))
            {
                this.TxtSearch.TextChanged -= new System.EventHandler(this.TxtSearch_TextChanged);
                TxtSearch.Clear();
                this.TxtSearch.TextChanged += new System.EventHandler(this.TxtSearch_TextChanged);
            }
        }
        /// <summary>
        /// Reads the items through LogginInformation.StockItemList, builds autocomplete suggestions
        /// from them and fills the grid. The search box is cleared first, so the grid that gets
        /// filled is not left paired with stale search text.
        /// </summary>
        private void LoadDatafromDatabase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ButtonFormControls_Disabled();
                SearchBoxClear();
                List<StockItem_D> stockItemList = LogginInformation.StockItemList;
                AutoCompleteStringCollection source = new AutoCompleteStringCollection();
                // Each item adds three suggestions: its name, its group and its godown. Items that
                // share a group add that group once per item, and nothing here removes the
                // repeats.
                foreach (StockItem_D dataobj in stockItemList)
                {
                    source.Add(dataobj.ItemName);
                    source.Add(dataobj.GroupName);
                    source.Add(dataobj.GodownName);
                }
                // The new collection replaces the previous one, so the suggestions match the list
                // just read.
                this.TxtSearch.AutoCompleteCustomSource = source;
                AssignData_dataGridViewList(stockItemList);
                ButtonFormControls_Enabled();
            }
            catch (Exception ex)
            {
                // On failure the controls are re-enabled and the cursor reset before the message
                // shows, so the form is not left locked.
                ButtonFormControls_Enabled();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The single routine that writes rows. It clears the grid, adds one row per item in list
        /// order, then updates the name label, the count label and the focus. An empty list leaves
        /// an empty grid, a blank name label and a count of 0.
        /// </summary>
        private void AssignData_dataGridViewList(List<StockItem_D> list)
        {
            try
            {
                // Old rows are removed first, so a call with the full list or with a search result
                // never appends to earlier rows.
                if (DTView_List.RowCount > 0) { DTView_List.Rows.Clear(); }
                // Serial numbers restart at 1 on each call, so after a search they count only the
                // filtered rows. For example, the third matching item shows 3 whatever its place
                // in the full list.
                int srno = 1;

                foreach (StockItem_D tsk in list)
                {

                    // Rows.Add raises DTView_List_RowsAdded, which styles the serial number cell
                    // of the new row. The new row's index is then taken as the last row of the
                    // grid.
                    DTView_List.Rows.Add();
                    int rowindx = DTView_List.RowCount - 1;
                    DTView_List.Rows[rowindx].Cells[this.ClmSrNo.Name].Value = srno.ToString();
                    // The item ID goes into a hidden column; both edit paths read it back to find
                    // the item in the cached list.
                    DTView_List.Rows[rowindx].Cells[this.ClmPrimaryKey.Name].Value = tsk.ID;
                    DTView_List.Rows[rowindx].Cells[this.ClmItemName.Name].Value = tsk.ItemName;
                    DTView_List.Rows[rowindx].Cells[this.ClmQuantity.Name].Value = tsk.Quantity;
                    DTView_List.Rows[rowindx].Cells[this.ClmDecimals.Name].Value = tsk.UnitDecimalValue;
                    DTView_List.Rows[rowindx].Cells[this.ClmUnit.Name].Value = tsk.UnitName;

                    // Rate, amount, sale rate and purchase rate are written only when above zero,
                    // so a zero or negative value leaves the cell blank instead of showing 0. For
                    // example, an item with Rate 0 and SaleRate 45 shows an empty Rate cell and 45
                    // under sale rate.
                    if (tsk.Rate > 0)
                    {
                        DTView_List.Rows[rowindx].Cells[this.ClmRate.Name].Value = tsk.Rate;
                    }
                    if (tsk.AmountItem > 0)
                    {
                        DTView_List.Rows[rowindx].Cells[this.ClmAmount.Name].Value = tsk.AmountItem;
                    }

                    if (tsk.SaleRate > 0)
                    {
                        DTView_List.Rows[rowindx].Cells[this.ClmSaleRate.Name].Value = tsk.SaleRate;
                    }
                    if (tsk.PurchaseRate > 0)
                    {
                        DTView_List.Rows[rowindx].Cells[this.ClmPurchaseRate.Name].Value = tsk.PurchaseRate;
                    }
                    DTView_List.Rows[rowindx].Cells[this.ClmPrintName.Name].Value = tsk.ItemNamePrint;

                    // Both barcode columns get the same value. Show_Configration_Settings makes at
                    // most one of them visible and picks between them with
                    // IsShow_BarcodeinStarting.
                    DTView_List.Rows[rowindx].Cells[this.ClmBarcode.Name].Value = tsk.UserBarcodeNumber;
                    DTView_List.Rows[rowindx].Cells[this.ClmBarcode2.Name].Value = tsk.UserBarcodeNumber;
                    DTView_List.Rows[rowindx].Cells[this.ClmNarration.Name].Value = tsk.Narration;
                    // The picture cell gets whatever GetImageForPictureBox returns for the stored
                    // picture.
                    DTView_List.Rows[rowindx].Cells[this.ClmPicture.Name].Value = UI_UtilityMethods_Erp.GetImageForPictureBox(tsk.Picture);

                    // The creator column shows one of two fixed texts from UsersUISettings_BAL,
                    // chosen by whether the item's barcode was generated by the user.
                    if (tsk.IsBarcodeUserGenrated)
                    {
                        DTView_List.Rows[rowindx].Cells[this.ClmBarcodeUserCreated_info.Name].Value = UsersUISettings_BAL.UserBarcodeCreateinfo;
                    }
                    else
                    {
                        DTView_List.Rows[rowindx].Cells[this.ClmBarcodeUserCreated_info.Name].Value = UsersUISettings_BAL.CompanyBarcodeCreateinfo;
                    }
                    DTView_List.Rows[rowindx].Cells[this.ClmStockGroup.Name].Value = tsk.GroupName;
                    DTView_List.Rows[rowindx].Cells[this.ClmCategory.Name].Value = tsk.CategoryName;
                    DTView_List.Rows[rowindx].Cells[this.ClmGodown.Name].Value = tsk.GodownName;
                    DTView_List.Rows[rowindx].Cells[this.ClmGodownRack.Name].Value = tsk.GodownRackName;
                    DTView_List.Rows[rowindx].Cells[this.CLmBatchNo.Name].Value = tsk.BatchNo;
                    DTView_List.Rows[rowindx].Cells[this.ClmSerialNo1.Name].Value = tsk.SerialNo1;
                    DTView_List.Rows[rowindx].Cells[this.ClmSerialNo2.Name].Value = tsk.SerialNo2;
                    DTView_List.Rows[rowindx].Cells[this.ClmSize.Name].Value = tsk.ItemSizeName;
                    DTView_List.Rows[rowindx].Cells[this.ClmColor.Name].Value = tsk.ItemColorName;
                    DTView_List.Rows[rowindx].Cells[this.ClmMfgDate.Name].Value = tsk.MfgDate;
                    DTView_List.Rows[rowindx].Cells[this.ClmExpDate.Name].Value = tsk.ExpDate;
                    srno++;
                }

                // After filling, the name label shows the first row's item name. If that name is
                // empty, the label keeps its previous text; only an empty grid forces the label
                // blank.
                if (DTView_List.RowCount > 0)
                {
                    var itemname = DTView_List.Rows[0].Cells[this.ClmItemName.Name].Value.ToString();
                    if (!string.IsNullOrEmpty(itemname))
                    {
                        LblStockItemsName.Text = itemname;
                    }
                }
                else
                {
                    LblStockItemsName.Text = "";
                }
                // With five rows, for example, the label reads "Total Stock Items :-  5".
                LblTotalGridViewRows.Text = "Total Stock Items :-  " + DTView_List.RowCount.ToString();
                // Focus moves to the grid only when it has rows, so Enter or Space can open the
                // current item at once through DTView_List_KeyDown.
                if (DTView_List.RowCount > 0)
                {
                    DTView_List.Select();
                    DTView_List.Focus();

                }

            }
            catch (Exception ex)
            {
                // Errors here go through ExceptionMessage rather than a plain MessageBox. This
                // method does not re-enable controls; the callers that disabled them do so after
                // it returns, since the exception is caught here.
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Sets the grid's base look, then sizes, aligns and titles its columns. Every column first
        /// gets width 150, and the listed columns are then narrowed or widened, so a column added
        /// in the designer ends up 150 wide unless it is listed here. Text columns are left aligned
        /// and number columns right aligned.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            // The shared grid look is applied first, so the widths and alignments below are set
            // after it.
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(this.DTView_List, this.Font, this.BackColor);

            foreach (DataGridViewColumn column in DTView_List.Columns)
            {
                column.Width = 150;
            }

            DTView_List.Columns[this.ClmSrNo.Name].Width = 40;
            DTView_List.Columns[this.ClmPicture.Name].Width = 40;
            DTView_List.Columns[this.ClmBtnEdit.Name].Width = 80;
            DTView_List.Columns[this.ClmUnit.Name].Width = 80;
            DTView_List.Columns[this.ClmDecimals.Name].Width = 80;
            DTView_List.Columns[this.ClmItemName.Name].Width = 200;
            DTView_List.Columns[this.ClmNarration.Name].Width = 400;

            DTView_List.Columns[this.ClmItemName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[this.ClmItemName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DTView_List.Columns[this.ClmStockGroup.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[this.ClmStockGroup.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DTView_List.Columns[this.ClmNarration.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[this.ClmNarration.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DTView_List.Columns[this.ClmQuantity.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[this.ClmQuantity.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DTView_List.Columns[this.ClmRate.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[this.ClmRate.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DTView_List.Columns[this.ClmSaleRate.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[this.ClmSaleRate.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DTView_List.Columns[this.ClmPurchaseRate.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[this.ClmPurchaseRate.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DTView_List.Columns[this.ClmPrintName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[this.ClmPrintName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DTView_List.Columns[this.ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DTView_List.Columns[this.ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // These header texts replace the designer's; the quantity column is titled as the
            // opening quantity.
            DTView_List.Columns[this.ClmItemName.Name].HeaderText = "Item Name";
            DTView_List.Columns[this.ClmStockGroup.Name].HeaderText = "Stock Group";
            DTView_List.Columns[this.ClmUnit.Name].HeaderText = "Unit";
            DTView_List.Columns[this.ClmQuantity.Name].HeaderText = "Ope. Qty";
            DTView_List.Columns[this.ClmAmount.Name].HeaderText = "Amount";

            DTView_List.Columns[this.ClmBarcode.Name].HeaderText = "Barcode";
            DTView_List.Columns[this.ClmBarcode2.Name].HeaderText = "Barcode";
            DTView_List.Columns[this.ClmBarcodeUserCreated_info.Name].HeaderText = "Create By";
            DTView_List.Columns[this.ClmGodown.Name].HeaderText = "Godown";
            DTView_List.Columns[this.ClmGodownRack.Name].HeaderText = "Rack";

            // The primary key column stays in the grid but hidden. Show_Configration_Settings
            // never changes it, so it remains hidden.
            DTView_List.Columns[this.ClmPrimaryKey.Name].Visible = false;

        }

        /// <summary>
        /// Opens the stock item form in update mode for one item. Once ShowDialog_WithChanges
        /// returns, the grid is rebuilt from the cached list so that changes made in that form
        /// appear. A null item or an ID of zero or less does nothing.
        /// </summary>
        private void OpenStateform(StockItem_D data)
        {
            try
            {
                if (data != null && data.ID > 0)
                {
                    NewStockItem_Inventery_form openform = new NewStockItem_Inventery_form
                    {
                        IsUpdateRecord = true,
                        UpdateMainRecord = data
                    };

                    OpenForms_inTabControl.ShowDialog_WithChanges(openform);
                    this.LoadDatafromDatabase();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        /// <summary>
        /// The single-click path. It acts only when the click lands on the edit button column and
        /// that cell holds the Edit text, so clicks on any other cell are ignored. It opens the
        /// item without asking for confirmation.
        /// </summary>
        private void EditDataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
        {
            try
            {
                if (currentCell.ColumnIndex != ClmBtnEdit.Index) { return; }

                if (UtilityMethods_BAL.Convert_ToString(currentCell.Value) != ButtonName.Edit.ToString()) { return; }

                // Either the update permit or the delete permit is enough to continue; only a user
                // with neither gets the denial message.
                if (!LogginInformation.StockItem_Permit.UpdatePermit && !LogginInformation.StockItem_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }
                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[this.ClmPrimaryKey.Name].Value);

                // An ID of 0 or less stops here, and so does an ID with no match in the cached
                // list below.
                if (PKEY <= 0) { return; }

                // The item is looked up in LogginInformation.StockItemList rather than rebuilt
                // from the row, so the edit form receives the cached object with all its fields.
                StockItem_D obj = LogginInformation.StockItemList.Find((delegate (StockItem_D x) { return x.ID == PKEY; }));

                if (obj == null || obj.ID <= 0) { return; }

                // Besides the role permits, StockItem_Service decides for each record whether it
                // may be updated; a refusal shows a different denial message.
                if (!StockItem_Service.ISUpdatePermition(obj))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }
                OpenStateform(obj);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        /// <summary>
        /// The path for double click, Enter and Space. It runs the same permission and lookup steps
        /// as EditDataGridViewList but skips the column check, and it asks for confirmation before
        /// opening the item.
        /// </summary>
        private void EditDataGridViewList2(DataGridViewRow row)
        {
            try
            {
                if (!LogginInformation.StockItem_Permit.UpdatePermit && !LogginInformation.StockItem_Permit.DeletePermit)
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDenied("");
                    return;
                }
                int PKEY = UtilityMethods_BAL.Convert_ToInt32(row.Cells[this.ClmPrimaryKey.Name].Value);

                if (PKEY <= 0) { return; }

                StockItem_D obj = LogginInformation.StockItemList.Find((delegate (StockItem_D x) { return x.ID == PKEY; }));

                if (obj == null || obj.ID <= 0) { return; }

                if (!StockItem_Service.ISUpdatePermition(obj))
                {
                    UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD("");
                    return;
                }

                DialogResult dr = UsersUISettings_BAL.Message_EditConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true);

                // Only an explicit No stops here; any other result from the confirmation continues
                // to the edit form.
                if (dr == System.Windows.Forms.DialogResult.No) { return; }
                OpenStateform(obj);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        /// <summary>
        /// Runs on BackColorChanged, so theme changes reach the grid and the four theme panels. Two
        /// settings flags decide whether the alternating rows and the grid background follow the
        /// form colour; when a flag is off, that property is left as it was.
        /// </summary>
        private void SetBackGroundColors()
        {
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
            {
                DTView_List.AlternatingRowsDefaultCellStyle.BackColor = BackColor;
            }
            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
            {
                DTView_List.BackgroundColor = BackColor;
            }

            this.PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            this.PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            this.PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            this.PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }
        /// <summary>
        /// Builds the screen once at load. The centre panel stays hidden while layout, settings and
        /// data are applied and is shown only at the end, so a half-built grid is not visible. If
        /// any step throws, the message is shown and the panel stays hidden.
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
                Cursor.Current = Cursors.WaitCursor;
                PanelCenterMain.Visible = false;

                OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                // Writes a form-open activity record for the stock item table; the closing handler
                // writes the matching closed record.
                UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockItem.GetHashCode(), UsersCompanyFormsActivity_EnumValues.FormOpen);

                LblSpace2.BorderStyle = BorderStyle.None;
                LblSpace3.BorderStyle = BorderStyle.None;
                LblSpace2.Text = "  ";
                LblSpace3.Text = "  ";
                LblStockItemsName.Text = "";
                LblStockItemsName.BorderStyle = BorderStyle.None;
                LblText.Text = this.Text + "...";

                // Column widths and headers are set before Show_Configration_Settings decides
                // visibility and before any rows are added.
                ShowAndHideDataGridViewList();

                DTView_List.Dock = DockStyle.Fill;
                DTView_List.BorderStyle = BorderStyle.FixedSingle;
                DTView_List.BringToFront();
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelCenterMain.BringToFront();
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
                PanelSearchBoxOuter.BorderStyle = BorderStyle.None;

                TxtSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                TxtSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;

                // Centres the search panel horizontally in the parent while keeping its Y. With a
                // parent 1000 wide and a panel 400 wide, X becomes 300. This reads Parent, so the
                // form must already sit in a container when Load runs.
                this.PanelTxtSearch.Location = new System.Drawing.Point((this.Parent.Size.Width - this.PanelTxtSearch.Size.Width) / 2, this.PanelTxtSearch.Location.Y);

                // Visibility is applied before data is loaded, so rows go into columns that are
                // already shown or hidden.
                Show_Configration_Settings();
                LoadDatafromDatabase();

                PanelCenterMain.Visible = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Filters the cached list with the trimmed search text through
        /// StockItem_Service.SearchData and shows the result; blank or whitespace-only text shows
        /// the whole list. For example, "  tea " is searched as "tea".
        /// </summary>
        private void SearchData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ButtonFormControls_Disabled();

                var serchtext = this.TxtSearch.Text.Trim();

                if (!string.IsNullOrEmpty(serchtext))
                {
                    // Each search runs over LogginInformation.StockItemList, not over the rows
                    // already shown, so one search does not narrow the next.
                    List<StockItem_D> FillSearchedlist = StockItem_Service.SearchData(serchtext, LogginInformation.StockItemList);
                    AssignData_dataGridViewList(FillSearchedlist);
                }
                else
                {
                    AssignData_dataGridViewList(LogginInformation.StockItemList);
                }

                ButtonFormControls_Enabled();
            }
            catch (Exception ex)
            {
                ButtonFormControls_Enabled();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds an untyped DataTable whose column names come from the properties of
        /// StockItem_report_D. The values passed to Rows.Add are matched by position, so
        /// their order must follow that property order, and the number of values must not exceed
        /// the number of columns.
        /// </summary>
        private void LoadCrystalReport1()
        {
            try
            {
                // When reporting is not installed, nothing further happens in this method.
                if (UI_UtilityMethods_Erp.IsReporting_Installed())
                {
                    // Without the print permit the user gets a denial message. Controls were not
                    // disabled on this path, so nothing needs re-enabling.
                    if (LogginInformation.StockItem_Permit.PrintPermit)
                    {
                        ButtonFormControls_Disabled();

                        DataTable dt = new DataTable();

                        // Columns added by name alone hold strings, which is why every value below
                        // is converted with ToString.
                        foreach (PropertyInfo itm in new StockItem_report_D().GetType().GetProperties())
                        {

                            dt.Columns.Add(itm.Name);
                        }

                        // The report always prints the whole cached list, not the rows left after
                        // a search. Values follow the property order of StockItem_report_D.
                        List<StockItem_D> stockItemList = LogginInformation.StockItemList;
                        int sno = 1;
                        foreach (StockItem_D item in stockItemList)
                        {
                            // Each row gets seven values: serial number, print name, group, unit,
                            // quantity, rate and amount. Unlike the grid, zero rates and amounts
                            // are written here as text, so the report shows 0 where the grid shows
                            // a blank.
                            dt.Rows.Add(sno.ToString(), item.ItemNamePrint, item.GroupName, item.UnitName, item.Quantity.ToString(), item.Rate.ToString(), item.AmountItem.ToString());
                            sno++;
                        }
                        // The company print name goes into a text object in Section1 and
                        // LogginInformation.Valnevex_Name_forReporting into one in Section5, both
                        // found by object name. The casts expect both objects to be TextObject
                        // instances.
                        StockItem_CrystalReport1 cryrpt = new StockItem_CrystalReport1();
                        (cryrpt.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                        (cryrpt.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"] as CrystalDecisions.CrystalReports.Engine.TextObject).Text = LogginInformation.Valnevex_Name_forReporting;
                        cryrpt.SetDataSource(dt);
                        ReportPrintPreview_form form = new ReportPrintPreview_form();
                        form.crystalReportViewer1.ReportSource = cryrpt;
                        // Controls are re-enabled only after ShowDialog_Report returns.
                        OpenForms_inTabControl.ShowDialog_Report(form, BackColor, ForeColor);
                        ButtonFormControls_Enabled();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // Re-enables controls after any failure, including one that happened before they
                // were disabled.
                ButtonFormControls_Enabled();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Reads each visibility flag from the stock item list settings.
        /// </summary>
        private void Show_Configration_Settings()
        {
            #region Group
            // The group, category and picture columns each follow one flag, while the purchase and
            // sale rate pair and the godown and rack pair each share a flag.
            if (UI_Settings.UI_StockItem_ListView.IsShow_StockGroup())
            {
                DTView_List.Columns[this.ClmStockGroup.Name].Visible = true;
            }
            else
            {
                DTView_List.Columns[this.ClmStockGroup.Name].Visible = false;
            }

            #endregion

            #region PrintName
            DTView_List.Columns[this.ClmPrintName.Name].Visible = UI_Settings.UI_StockItem_ListView.IsShow_PrintName();
            #endregion

            #region PurchaseRate and SaleRate
            if (UI_Settings.UI_StockItem_ListView.IsShow_PurchaseandSaleRate())
            {
                DTView_List.Columns[this.ClmPurchaseRate.Name].Visible = true;
                DTView_List.Columns[this.ClmSaleRate.Name].Visible = true;
            }
            else
            {
                DTView_List.Columns[this.ClmPurchaseRate.Name].Visible = false;
                DTView_List.Columns[this.ClmSaleRate.Name].Visible = false;
            }
            #endregion

            #region Category
            if (UI_Settings.UI_StockItem_ListView.IsShow_Category())
            {
                DTView_List.Columns[this.ClmCategory.Name].Visible = true;
            }
            else
            {
                DTView_List.Columns[this.ClmCategory.Name].Visible = false;
            }

            #endregion

            #region Godown and Rack
            if (UI_Settings.UI_StockItem_ListView.IsShow_GodownRack())
            {
                DTView_List.Columns[this.ClmGodown.Name].Visible = true;
                DTView_List.Columns[this.ClmGodownRack.Name].Visible = true;
            }
            else
            {
                DTView_List.Columns[this.ClmGodown.Name].Visible = false;
                DTView_List.Columns[this.ClmGodownRack.Name].Visible = false;
            }
            #endregion

            #region Barcode
            // The barcode needs two flags. IsShow_Barcode decides whether any barcode column
            // shows, and IsShow_BarcodeinStarting picks ClmBarcode or ClmBarcode2, which hold the
            // same value. At most one of them is visible.
            if (UI_Settings.UI_StockItem_ListView.IsShow_Barcode())
            {
                if (UI_Settings.UI_StockItem_ListView.IsShow_BarcodeinStarting())
                {
                    DTView_List.Columns[this.ClmBarcode.Name].Visible = true;
                    DTView_List.Columns[this.ClmBarcode2.Name].Visible = false;
                }
                else
                {
                    DTView_List.Columns[this.ClmBarcode.Name].Visible = false;
                    DTView_List.Columns[this.ClmBarcode2.Name].Visible = true;
                }

            }
            else
            {
                DTView_List.Columns[this.ClmBarcode.Name].Visible = false;
                DTView_List.Columns[this.ClmBarcode2.Name].Visible = false;
            }
            #endregion

            #region Barcode By User
            if (UI_Settings.UI_StockItem_ListView.IsShow_BarcodeUserCreated())
            {
                DTView_List.Columns[this.ClmBarcodeUserCreated_info.Name].Visible = true;

            }
            else
            {
                DTView_List.Columns[this.ClmBarcodeUserCreated_info.Name].Visible = false;
            }

            #endregion

            #region Picture
            if (UI_Settings.UI_StockItem_ListView.IsShow_Picture())
            {
                DTView_List.Columns[this.ClmPicture.Name].Visible = true;
            }
            else
            {
                DTView_List.Columns[this.ClmPicture.Name].Visible = false;
            }
            #endregion

            #region ExtraDetail
            // One flag shows or hides all seven extra detail columns together: batch, both serial
            // numbers, size, colour, manufacturing date and expiry date.
            if (UI_Settings.UI_StockItem_ListView.IsShow_ExtraDetail())
            {
                DTView_List.Columns[this.CLmBatchNo.Name].Visible = true;
                DTView_List.Columns[this.ClmSerialNo1.Name].Visible = true;
                DTView_List.Columns[this.ClmSerialNo2.Name].Visible = true;
                DTView_List.Columns[this.ClmSize.Name].Visible = true;
                DTView_List.Columns[this.ClmColor.Name].Visible = true;
                DTView_List.Columns[this.ClmMfgDate.Name].Visible = true;
                DTView_List.Columns[this.ClmExpDate.Name].Visible = true;
            }
            else
            {
                DTView_List.Columns[this.CLmBatchNo.Name].Visible = false;
                DTView_List.Columns[this.ClmSerialNo1.Name].Visible = false;
                DTView_List.Columns[this.ClmSerialNo2.Name].Visible = false;
                DTView_List.Columns[this.ClmSize.Name].Visible = false;
                DTView_List.Columns[this.ClmColor.Name].Visible = false;
                DTView_List.Columns[this.ClmMfgDate.Name].Visible = false;
                DTView_List.Columns[this.ClmExpDate.Name].Visible = false;
            }
            #endregion
        }

        #endregion

        #region ========== Events ==========

        /// <summary>
        /// Form-wide shortcuts. Ctrl+N, Ctrl+R and Ctrl+P click their button only when it is
        /// visible and enabled, returning true to consume the key; otherwise the key falls through
        /// to the base handler. Ctrl+F is always consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.N | Keys.Control))
            {
                if (BtnNewCreate.Visible && BtnNewCreate.Enabled)
                {
                    BtnNewCreate.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.R | Keys.Control))
            {
                if (BtnReload.Visible && BtnReload.Enabled)
                {
                    BtnReload.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.P | Keys.Control))
            {
                if (BtnPrint.Visible && BtnPrint.Enabled)
                {
                    BtnPrint.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.F | Keys.Control))
            {
                // Clear raises TextChanged when the box held text, and that handler refills the
                // grid with the full list, so Ctrl+F also undoes any search shown.
                TxtSearch.Clear();
                TxtSearch.Select();
                TxtSearch.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void StockItemList_Inventery_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void StockItemList_Inventery_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes the closing activity record with the same form name and table as the open
            // record written in FormLoadFunction.
            UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockItem.GetHashCode(), UsersCompanyFormsActivity_EnumValues.FormClosed);
        }

        private void StockItemList_Inventery_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }

        private void BtnNewCreate_Click(object sender, EventArgs e)
        {
            // Opens the stock item form for a new record only with the save permit, then rebuilds
            // the grid from the cached list after the dialog returns.
            if (LogginInformation.StockItem_Permit.SavePermit)
            {
                OpenForms_inTabControl.ShowDialog_WithChanges(new NewStockItem_Inventery_form { IsNewRecord = true });
                this.LoadDatafromDatabase();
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
            // Typing alone does not search. Only when the box becomes empty or whitespace does the
            // grid go back to the full list; searches run on Enter or the search button.
            if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
            {
                AssignData_dataGridViewList(LogginInformation.StockItemList);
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
            // Uses CurrentRow and CurrentCell rather than the event's indexes;
            // EditDataGridViewList then ignores clicks outside the edit button column.
            if (DTView_List.RowCount > 0) { EditDataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell); }
        }

        private void DTView_List_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps the name label in step with the selected row; a row whose name cell is null
            // leaves the label unchanged.
            var dtviewcurrentrow = DTView_List.CurrentRow;
            if (DTView_List.RowCount > 0 && dtviewcurrentrow != null && dtviewcurrentrow.Cells[this.ClmItemName.Name].Value != null)
            {
                LblStockItemsName.Text = DTView_List.CurrentRow.Cells[this.ClmItemName.Name].Value.ToString();
            }
        }

        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DTView_List.RowCount > 0) { EditDataGridViewList2(DTView_List.CurrentRow); }
        }

        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Space both open the current row through the confirming edit path, the same
            // as a double click.
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Space))
            {
                if (DTView_List.RowCount > 0) { EditDataGridViewList2(DTView_List.CurrentRow); }
            }
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            LoadCrystalReport1();
        }

        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Styles the serial number cell of the row at e.RowIndex each time rows are added.
            // AssignData_dataGridViewList adds one row at a time, so each of its rows gets these
            // colours.
            DTView_List.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[this.ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }
        #endregion
    }
}
