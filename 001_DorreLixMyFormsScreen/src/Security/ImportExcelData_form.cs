/*
 * Imports a day-book workbook in three tabbed steps. The first tab reads a chosen worksheet with
 * ExcelDataReader. The second parses its rows into balanced vouchers. The third lists ledger names
 * the system doesn't yet know, so the user can pick their groups and opening balances before
 * saving. Each step is started by a button that the previous step makes visible, and each reads
 * the grid the previous step filled, so the three grids carry the data between steps alongside
 * TotalFilterRecords, TableCollections and the cached group and ledger lists. Saving inserts the
 * new ledgers first, then re-reads the ledger list so voucher lines can resolve ledger IDs, and
 * may move the company's books starting date back to the earliest voucher date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DorreLix.BasicUtility;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.AllBasicsTablesData;
using ExcelDataReader;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Company;
using SortOrder = BusinessLogic_Library.Utility.SortOrder;

namespace DorreLix.MyFormsScreen.Security
{
    public partial class ImportExcelData_form : Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        #region Import Data From Excel File


        /// <summary>
        /// Prepares the ledger grid on the third tab for editing: it fills the tab, takes its fonts
        /// and colours from the form, and sets column widths so the name column takes up the spare
        /// space. It is called once from FormLoadfunction, after ShowAndHideDtview, and leaves the
        /// save button hidden until Get_LedgersAndsData_forSave shows it again.
        /// </summary>
        private void ShowAndHide_DtViewLedgers()
        {
            PanelDtView_LedgersCheck_Main.BorderStyle = BorderStyle.Fixed3D;
            PanelDtView_LedgersCheck_InternalBottam.BorderStyle = BorderStyle.None;
            DtView_LedgersData.BorderStyle = BorderStyle.None;
            PanelDtView_LedgersCheck_Main.Dock = DockStyle.Fill;
            DtView_LedgersData.Dock = DockStyle.Fill;
            PanelDtView_LedgersCheck_Main.BringToFront();
            DtView_LedgersData.BringToFront();

            DtView_LedgersData.ShowCellToolTips = true;
            DtView_LedgersData.AllowUserToResizeColumns = false;
            // The grid is switched to editable here although the designer built it read-only.
            // Which typed keys each column then accepts is decided per cell in
            // DtView_LedgersCheck_EditingControlShowing.
            DtView_LedgersData.ReadOnly = false;
            DtView_LedgersData.AllowUserToAddRows = false;
            DtView_LedgersData.AllowUserToDeleteRows = false;
            DtView_LedgersData.RowHeadersVisible = false;
            DtView_LedgersData.AllowUserToResizeRows = false;
            DtView_LedgersData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DtView_LedgersData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
            DtView_LedgersData.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            DtView_LedgersData.DefaultCellStyle.Font = Font;
            DtView_LedgersData.ColumnHeadersDefaultCellStyle.Font = Font;
            DtView_LedgersData.AlternatingRowsDefaultCellStyle.BackColor = BackColor;
            DtView_LedgersData.BackgroundColor = BackColor;

            // Sorting is turned off on every column so the order set by
            // Get_LedgersAndsData_forSave stays as shown: alphabetical, with Sr numbers counted in
            // that order.
            foreach (DataGridViewColumn Column in DtView_LedgersData.Columns)
            {
                Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Autosize is off so the widths below hold. The name column is the one exception: it
            // is set to Fill, so it takes whatever width is left after 60 + 250 + 130 + 130
            // pixels.
            DtView_LedgersData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            DtView_LedgersData.Columns[ClmSrNo_LedgersData.Name].Width = 60;
            DtView_LedgersData.Columns[ClmGroup_DtViewLedgersCheck.Name].Width = 250;
            DtView_LedgersData.Columns[ClmDebitAmountOpening_LedgersData.Name].Width = 130;
            DtView_LedgersData.Columns[ClmCreditAmountOpening_LedgersData.Name].Width = 130;

            DtView_LedgersData.Columns[ClmName_DtViewLedgersCheck.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            DtView_LedgersData.Columns[ClmSrNo_LedgersData.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DtView_LedgersData.Columns[ClmSrNo_LedgersData.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DtView_LedgersData.Columns[ClmDebitAmountOpening_LedgersData.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DtView_LedgersData.Columns[ClmDebitAmountOpening_LedgersData.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DtView_LedgersData.Columns[ClmCreditAmountOpening_LedgersData.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DtView_LedgersData.Columns[ClmCreditAmountOpening_LedgersData.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DtView_LedgersData.Columns[ClmName_DtViewLedgersCheck.Name].HeaderText = "Account Name";
            DtView_LedgersData.Columns[ClmDebitAmountOpening_LedgersData.Name].HeaderText = "Opening. Dr Amount";
            DtView_LedgersData.Columns[ClmCreditAmountOpening_LedgersData.Name].HeaderText = "Opening. Cr Amount";


            DtView_LedgersData.RowTemplate.Height = 30;

            // The group column is a combo column bound to the cached group list. A cell stores the
            // group's ID (ValueMember) and displays its name (DisplayMember).
            // Get_LedgersAndsData_forSave therefore writes a GroupID number into the cell, and
            // Save_AllLedgersData_And_AllVouchersData reads it back with Convert.ToInt32.
            ClmGroup_DtViewLedgersCheck.DataSource = AcGroupforLedgerList;
            ClmGroup_DtViewLedgersCheck.ValueMember = AcGroupforLedgerEnum.ID.ToString();
            ClmGroup_DtViewLedgersCheck.DisplayMember = AcGroupforLedgerEnum.AcGroupforLedgerName.ToString();
            ClmGroup_DtViewLedgersCheck.MaxDropDownItems = 15;

            LblSpace2.Text = "  ";
            LblTotalRows_DtViewLedgersData.Text = "  ";
            // FormLoadfunction sets this button visible just before calling this method, so at
            // load the save button ends up hidden. It reappears once Get_LedgersAndsData_forSave
            // has gathered the ledgers.
            BtnSaveLedgersAndAllData.Visible = false;
        }



        /// <summary>
        /// Lays out and styles the grids of the first two tabs. The raw sheet view stays read-only
        /// with full-row selection. The filtered voucher view gets set column widths, alignment for
        /// amounts and dates, renamed headers and a hidden VocID column. Like the ledger setup, it
        /// runs once at load, before any data exists.
        /// </summary>
        private void ShowAndHideDtview()
        {
            PanelDtview_Import_Main.BorderStyle = BorderStyle.Fixed3D;
            PanelDtView_Import_InternalBottam.BorderStyle = BorderStyle.None;
            DtView_Import.BorderStyle = BorderStyle.None;
            PanelDtview_Import_Main.Dock = DockStyle.Fill;
            DtView_Import.Dock = DockStyle.Fill;
            PanelDtview_Import_Main.BringToFront();
            DtView_Import.BringToFront();

            DtView_Import.ReadOnly = true;
            DtView_Import.AllowUserToAddRows = false;
            DtView_Import.AllowUserToDeleteRows = false;
            DtView_Import.RowHeadersVisible = false;
            DtView_Import.AllowUserToResizeRows = false;
            DtView_Import.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DtView_Import.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
            DtView_Import.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            DtView_Import.DefaultCellStyle.Font = Font;
            DtView_Import.ColumnHeadersDefaultCellStyle.Font = Font;
            DtView_Import.AlternatingRowsDefaultCellStyle.BackColor = BackColor;
            DtView_Import.BackgroundColor = BackColor;
            // This loop only reaches columns that exist at load time. The sheet's columns are
            // created later, when LoadSelectedSheetIndex binds a DataTable, which is why that
            // method turns sorting off again column by column. Sorting must stay off because
            // GetFilterData walks the rows in sheet order.
            foreach (DataGridViewColumn Column in DtView_Import.Columns)
            {
                Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            PanelDtView_FilterData_Main.BorderStyle = BorderStyle.Fixed3D;
            PanelDtView_FilterData_InternalBottam.BorderStyle = BorderStyle.None;
            DtView_FilterData.BorderStyle = BorderStyle.None;
            PanelDtView_FilterData_Main.Dock = DockStyle.Fill;
            DtView_FilterData.Dock = DockStyle.Fill;
            PanelDtView_FilterData_Main.BringToFront();
            DtView_FilterData.BringToFront();


            DtView_FilterData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
            DtView_FilterData.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            DtView_FilterData.DefaultCellStyle.Font = Font;
            DtView_FilterData.ColumnHeadersDefaultCellStyle.Font = Font;
            DtView_FilterData.AlternatingRowsDefaultCellStyle.BackColor = BackColor;
            DtView_FilterData.BackgroundColor = BackColor;
            DtView_FilterData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            DtView_FilterData.SelectionMode = DataGridViewSelectionMode.CellSelect;
            DtView_FilterData.ShowCellToolTips = true;
            DtView_FilterData.AllowUserToResizeColumns = false;
            DtView_FilterData.AllowUserToResizeRows = false;
            DtView_FilterData.RowHeadersVisible = false;
            DtView_FilterData.ReadOnly = true;
            DtView_FilterData.AllowUserToAddRows = false;
            DtView_FilterData.AllowUserToDeleteRows = false;

            // The filter grid's row order must stay as GetFilterData wrote it, because the period
            // label reads the dates of its first and last rows.
            foreach (DataGridViewColumn Column in DtView_FilterData.Columns)
            {
                Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            DtView_FilterData.Columns[ClmDateFilterData.Name].Width = 70;
            DtView_FilterData.Columns[ClmLedgerFilterData.Name].Width = 200;
            DtView_FilterData.Columns[ClmVoucherNameFilterData.Name].Width = 80;
            DtView_FilterData.Columns[ClmDebitAmountFilterData.Name].Width = 100;
            DtView_FilterData.Columns[ClmCreditAmountFilterData.Name].Width = 100;
            DtView_FilterData.Columns[ClmNarrationFilterData.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            DtView_FilterData.Columns[ClmDateFilterData.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DtView_FilterData.Columns[ClmDateFilterData.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DtView_FilterData.Columns[ClmLedgerFilterData.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DtView_FilterData.Columns[ClmLedgerFilterData.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DtView_FilterData.Columns[ClmVoucherNameFilterData.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DtView_FilterData.Columns[ClmVoucherNameFilterData.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DtView_FilterData.Columns[ClmDebitAmountFilterData.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DtView_FilterData.Columns[ClmDebitAmountFilterData.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DtView_FilterData.Columns[ClmCreditAmountFilterData.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DtView_FilterData.Columns[ClmCreditAmountFilterData.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DtView_FilterData.Columns[ClmNarrationFilterData.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DtView_FilterData.Columns[ClmNarrationFilterData.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DtView_FilterData.Columns[ClmLedgerFilterData.Name].HeaderText = "Ledgers";
            DtView_FilterData.Columns[ClmDebitAmountFilterData.Name].HeaderText = "Debit";
            DtView_FilterData.Columns[ClmCreditAmountFilterData.Name].HeaderText = "Credit";
            // The VocID column holds the voucher number GetFilterData gives each group of lines.
            // It is hidden from view but still read by Get_LedgersAndsData_forSave and by the save
            // step, which group lines into one voucher by it.
            DtView_FilterData.Columns[ClmEnteryIDVoucher_FilterData.Name].Visible = false;

        }
        /// <summary>
        /// Runs on every BackColorChanged event. The grid background, alternating rows and first
        /// two tab pages follow the form's colour, while the four border panels take the shared
        /// theme colour from OpenForms_inTabControl.
        /// </summary>
        private void SetBackGroundColors()
        {
            DtView_Import.BackgroundColor = BackColor;
            tabPage1.BackColor = BackColor;
            tabPage2.BackColor = BackColor;
            DtView_Import.AlternatingRowsDefaultCellStyle.BackColor = BackColor;
            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }
        /// <summary>
        /// Number of balanced vouchers GetFilterData has copied into the filter grid. It is reset
        /// at the start of each filter run. It gates the ledger button, the summary labels and the
        /// save step, and it drives the save time estimate.
        /// </summary>
        private int TotalFilterRecords { get; set; }
        /// <summary>
        /// Sets the form's starting state when it loads: hides every label and button that belongs
        /// to a later step, styles the three grids, zeroes the opening totals and finally warns the
        /// user to create matching ledger groups first. Any exception is shown in a message box and
        /// the form stays open.
        /// </summary>
        private void FormLoadfunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                // A zero size hides the close button from view while it stays the form's
                // CancelButton. Esc therefore still routes through BtnClose_Click and its
                // data-loss confirmation.
                BtnClose.Size = new Size();
                PanelCenterMain.Dock = DockStyle.Fill;
                tabPage1.BorderStyle = BorderStyle.FixedSingle;
                tabPage2.BorderStyle = BorderStyle.FixedSingle;
                tabPage3.BorderStyle = BorderStyle.FixedSingle;
                tabPage1.BackColor = BackColor; tabPage2.BackColor = BackColor; tabPage3.BackColor = BackColor;
                LblPathLabelName.Visible = false;
                BtnBrowse.Text = "Browse";
                FormBorderStyle = FormBorderStyle.Sizable;
                LblTotalRecords_DtViewImport.Text = "";
                LblTotalRecords_DtViewFilterData.Text = "";
                LblTotalDrCr_DtViewFilterData.Text = "";
                LblData_FromTodate.Text = "";

                LblSpace1.Text ="   ";
                LblPath.Text = "";
                // Only the browse button is usable at start. The filter, ledger and save buttons
                // are revealed one at a time as each earlier step succeeds.
                BtnGetLedgers.Visible = false;
                LblLedgerGroupMessage.Visible = false;
                BtnDataFilter.Visible = false;
                BtnSaveLedgersAndAllData.Visible = true;
                ShowAndHideDtview();
                ShowAndHide_DtViewLedgers();
                // The opening Dr and Cr labels start at zero. DtView_LedgersData_CellEndEdit
                // recalculates them whenever an opening amount is edited.
                LblTotalDrAmount.Text = "Dr :  "+UtilityMethods_BAL.SetValue_WithDecimal_2(0);
                LblTotalCrAmount.Text = "  |  Cr :  "+UtilityMethods_BAL.SetValue_WithDecimal_2(0);

                Cursor.Current = Cursors.Default;
                System.Media.SystemSounds.Hand.Play();
                MessageBox.Show("Before importing Data form Tally first create all your Ledgers Group (in Master Tab) as Same Name as in Tally and then import the data. Select the Group's on the basis of your Ledgers after importing the Data. It will give you better Result...", "Alert...    !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns true when the file can be opened for reading with no sharing at all, meaning no
        /// other handle holds it. Any IOException, including a missing file or a sharing violation,
        /// counts as in use and returns false. Exceptions of other types are not caught and reach
        /// the caller's handler.
        /// </summary>
        private bool IsFileNOTinUse_Generic(FileInfo file)
        {
            try
            {
                // Attempt to open the file exclusively.
                using (FileStream fs = file.Open(FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    // If we get here the file is not being used by any other process.
                    return true;
                }
            }
            catch (IOException)
            {
                // If we get here the file is currently in use by another process.
                return false;
            }
        }

        /// <summary>
        /// Makes the same exclusive open as IsFileNOTinUse_Generic, but turns only a sharing
        /// violation into false. Any other IOException escapes, and ImportExcelData catches it and
        /// shows its message.
        /// </summary>
        private bool IsFileNotOpen(FileInfo file)
        {
            try
            {
                // Attempt to open the file exclusively.
                using (FileStream fs = file.Open(FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    // If we get here the file is not being used by any other process.
                    return true;
                }
            }
            catch (IOException ex) when ((ex.HResult & 0x0000FFFF) == 32)
            {
                // The lowest 16 bits of the HResult hold the status code;
                // 32 is the ERROR_SHARING_VIOLATION error code (file is locked).
                return false;
            }
        }
        
        /// <summary>
        /// Sheets of the most recently opened workbook, keyed by sheet name. It stays null until
        /// the first successful import. LoadSelectedSheetIndex looks up the chosen sheet here
        /// rather than reading the file again.
        /// </summary>
        DataTableCollection TableCollections { get; set; }
        /// <summary>
        /// Lets the user pick an .xls or .xlsx file and checks that it can be opened exclusively.
        /// It then resets every later step, reads every sheet into TableCollections and lists the
        /// sheet names in the combo box. Selecting the first sheet fires SelectedIndexChanged,
        /// which loads that sheet into DtView_Import before the row count label is written.
        /// </summary>
        private void ImportExcelData()
        {
            try
            {
                using (OpenFileDialog OpenFileDialog = new OpenFileDialog() { Filter = "Excel SpredSheet|*.xls;*.xlsx", InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Title="Select Excel File...",RestoreDirectory=true })
                {
                    if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The sharing-violation check runs first, so a workbook still open
                        // elsewhere gets its own message. The broader check then catches any other
                        // IOException, such as a file removed after it was chosen.
                        if (IsFileNotOpen(new FileInfo(OpenFileDialog.FileName)))
                        {
                            if (IsFileNOTinUse_Generic(new FileInfo(OpenFileDialog.FileName)))
                            {
                                // A new file makes everything derived from the previous one stale.
                                // The filter and ledger grids, their labels and the later buttons
                                // are cleared before reading, and only the filter button is
                                // offered for the new data.
                                if (DtView_FilterData.RowCount > 0)
                                {
                                    DtView_FilterData.Rows.Clear();
                                }
                                if (DtView_LedgersData.RowCount > 0)
                                {
                                    DtView_LedgersData.Rows.Clear();
                                }

                                LblTotalDrCr_DtViewFilterData.Text = "";
                                LblTotalRecords_DtViewFilterData.Text = "";
                                LblTotalRows_DtViewLedgersData.Text = "";
                                LblData_FromTodate.Text = "";

                                BtnSaveLedgersAndAllData.Visible = false;
                                BtnGetLedgers.Visible = false;
                                LblLedgerGroupMessage.Visible = false;
                                BtnDataFilter.Visible = true;


                                Cursor.Current = Cursors.WaitCursor;
                                LblPath.Text = OpenFileDialog.FileName;

                                // The combo is made editable so its Text can be blanked along with
                                // its items. After the sheets are added it is switched back to
                                // DropDownList, so only a listed sheet name can be chosen.
                                CmbSelectSheet.DropDownStyle = ComboBoxStyle.DropDown;
                                CmbSelectSheet.AutoCompleteSource = AutoCompleteSource.None;
                                CmbSelectSheet.AutoCompleteMode = AutoCompleteMode.None;
                                CmbSelectSheet.Items.Clear();
                                DtView_Import.DataSource = null;
                                LblTotalRecords_DtViewImport.Text = "";
                                CmbSelectSheet.Text = "";
                                // The file is opened again with FileShare.None so no other process
                                // can write to it during the read. AsDataSet loads the whole
                                // workbook into memory, so the stream isn't needed after this
                                // block.
                                using (var stream = File.Open(OpenFileDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.None))
                                {
                                    using (var excelreader = ExcelReaderFactory.CreateReader(stream))
                                    {
                                        // UseHeaderRow makes each sheet's first row the
                                        // DataTable's column names, so that row never appears as a
                                        // grid row. IsDataOk_forFilter depends on this: it expects
                                        // the first column to be named "Day Book" and the column
                                        // captions to sit in grid row 1.
                                        var Ds = excelreader.AsDataSet(
                                            new ExcelDataSetConfiguration()
                                            {
                                                ConfigureDataTable = (_) => new ExcelDataTableConfiguration()
                                                {
                                                    UseHeaderRow = true,
                                                }
                                            });
                                        TableCollections = Ds.Tables; CmbSelectSheet.Items.Clear();
                                        foreach (DataTable table in TableCollections)
                                        {
                                            CmbSelectSheet.Items.Add(table.TableName);
                                        }
                                        if (CmbSelectSheet.Items.Count > 0)
                                        {
                                            CmbSelectSheet.DropDownStyle = ComboBoxStyle.DropDownList;
                                            CmbSelectSheet.AutoCompleteSource = AutoCompleteSource.ListItems;
                                            CmbSelectSheet.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                                            // Setting the index raises
                                            // CmbSelectWorkSheet_SelectedIndexChanged
                                            // synchronously, so by the time the row count below is
                                            // read, the first sheet is already bound to
                                            // DtView_Import. With an empty workbook the index is
                                            // never set and the count stays 0.
                                            CmbSelectSheet.SelectedIndex = 0;
                                        }
                                    }
                                    if (!(LblPathLabelName.Visible))
                                    {
                                        LblPathLabelName.Visible = true;
                                    }
                                }
                                LblTotalRecords_DtViewImport.Text = string.Format("Total Rows :  {0}", DtView_Import.RowCount);
                                Cursor.Current = Cursors.Default;
                            }
                            else
                            {
                                MessageBox.Show("Something Gone Wrong, it Seems File Not Found, or Alredy in Use ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show("File Alredy Open, Close First Then Import", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Binds the sheet named by the combo selection to DtView_Import and shows its row count.
        /// The guard tests the combo's item count first, so TableCollections, which is null before
        /// any import, is touched only once sheets have been listed.
        /// </summary>
        private void LoadSelectedSheetIndex()
        {
            try
            {
                if (CmbSelectSheet.Items.Count > 0 && TableCollections.Count > 0)
                {
                    LblTotalRecords_DtViewImport.Text = string.Format("Total Rows :  {0}", 0);
                    Cursor.Current = Cursors.WaitCursor;
                    // Sheets are looked up by name. This matches the combo because ImportExcelData
                    // filled its items from the same tables' TableName values.
                    DataTable Dt = TableCollections[CmbSelectSheet.SelectedItem.ToString()];
                    DtView_Import.DataSource = Dt;
                    // Columns are created only when the DataSource is bound, so width and sort
                    // mode have to be set here for each new sheet. Sorting stays off because
                    // GetFilterData walks the rows in sheet order.
                    foreach (DataGridViewColumn col in DtView_Import.Columns)
                    {
                        col.Width = 200;
                        col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    LblTotalRecords_DtViewImport.Text = string.Format("Total Rows :  {0}", DtView_Import.RowCount);
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// True when the text parses as a date under the current culture. GetFilterData uses it to
        /// tell a voucher's first row, which has a date in the first column, from its continuation
        /// rows. Null or empty input returns false without calling TryParse.
        /// </summary>
        private bool IsDateTime(string date)
        {
            if (string.IsNullOrEmpty(date))
                return false;

            return DateTime.TryParse(date, out DateTime dt);
        }

        /// <summary>
        /// Checks that the loaded sheet has the layout of a day-book export before parsing it. It
        /// needs at least one row, exactly 7 columns, a selected sheet and a first column both
        /// named "Day Book", and grid row 1 holding the captions Date, Particulars and Vch Type in
        /// columns 0, 1 and 4, with Debit and Credit text in columns 5 and 6. Only when all of
        /// these hold does it call GetFilterData; each failed check shows a message instead.
        /// </summary>
        private void IsDataOk_forFilter()
        {
            if(DtView_Import.RowCount>0)
            {
                string error = "Data can't be same as expected, Tally Export Day Book...";
                // Seven columns are expected: date, particulars, columns 2 and 3 (which
                // GetFilterData requires to be empty on voucher rows), voucher type, debit and
                // credit.
                if (DtView_Import.ColumnCount == 7)
                {
                    if(CmbSelectSheet.SelectedIndex>-1)
                    {
                        string v = CmbSelectSheet.SelectedItem.ToString();
                        string c = DtView_Import.Columns[0].Name;
                        if (v == "Day Book" && c=="Day Book")
                        {
                            // Grid row 1, the second row after the header row, must carry the
                            // column captions. These captions fix which columns GetFilterData
                            // reads as date, ledger, voucher type, debit and credit.
                            DataGridViewRow Dr = DtView_Import.Rows[1];
                            object Value1 = Dr.Cells[0].Value;
                            object Value2 = Dr.Cells[1].Value;
                            object Value3 = Dr.Cells[4].Value;
                            object Value4 = Dr.Cells[5].Value;
                            object Value5 = Dr.Cells[6].Value;

                            if (Value1 != null && Value2 != null && Value3 != null && Value4 != null && Value5 != null)
                            {
                                // Debit and Credit are matched with Contains, so captions such as
                                // "Debit Amount" pass. The other three captions must match exactly
                                // and case-sensitively.
                                bool Isok1 = Value4.ToString().Contains("Debit");
                                bool Isok2 = Value5.ToString().Contains("Credit");
                                if ((Value1.ToString()== "Date" && Value2.ToString() == "Particulars" && Value3.ToString() == "Vch Type") && Isok1 && Isok2)
                                {
                                    GetFilterData();
                                }
                                else
                                {
                                    MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please Select the WorkSheet", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        CmbSelectSheet.Select();CmbSelectSheet.Focus();
                    }
                }
                else
                {
                    MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Data Not Found, Please import Some Data First", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Voucher types accepted from the sheet's Vch Type column. Names are compared as text
        /// through ToString, so a row's type must match one of these exactly, including case, or
        /// GetFilterData skips that voucher's rows. The save step saves Journal, Sales and Purchase
        /// all as journal vouchers.
        /// </summary>
        private enum TallyExportVoucherName
        {
            Journal,
            Contra,
            Payment,
            Receipt,
            Sales,
            Purchase
        }

        /// <summary>
        /// Turns the raw day-book rows into voucher lines in the filter grid. A voucher starts at a
        /// row whose first column is a date. Its lines are collected in DataList with running
        /// totals, and the voucher is copied to the grid, numbered by count, only when its debits
        /// equal its credits and both are positive. A dated row with the wrong shape clears the
        /// collected lines, so that voucher is discarded rather than merged into the next.
        /// </summary>
        private void GetFilterData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if(DtView_FilterData.Rows.Count>0)
                {
                    DtView_FilterData.Rows.Clear();
                }
                decimal TotalDebit = 0; decimal TotalCredit = 0;
                TotalFilterRecords = 0;
                // First pass: sums the absolute values of the debit and credit columns over every
                // grid row as a whole-sheet balance check. These totals are also what the summary
                // label shows, rather than the totals of the accepted vouchers.
                foreach (DataGridViewRow Dr in DtView_Import.Rows)
                {
                    TotalDebit += Math.Abs(UtilityMethods_BAL.Convert_ToDecimal(Dr.Cells[5].Value.ToString()));
                    TotalCredit += Math.Abs(UtilityMethods_BAL.Convert_ToDecimal(Dr.Cells[6].Value.ToString()));
                }
                string MsgError = "Data can't be same as expected, Debit and Credit amount is not equal";
                // The second pass runs only when the sheet as a whole balances. Column sums of
                // 15,000 and 15,000 pass. 15,000 against 14,999.50, or a sheet with no credits at
                // all, shows MsgError and leaves the filter grid empty.
                if (TotalDebit > 0 && TotalCredit > 0)
                {
                    if (TotalDebit == TotalCredit)
                    {
                        bool IsOkdata = false;
                        bool IsOk4= false;
                        string DateValue = "";
                        string LedgerMainData = "";
                        decimal TotalDrAmount = 0;
                        decimal TotalCrAmount = 0;
                        List<MyFinalValues_D> DataList = new List<MyFinalValues_D>();
                        int count = 1;
                        foreach (DataGridViewRow Dr in DtView_Import.Rows)
                        {
                            // Rows 0 to 2, including the caption row checked by
                            // IsDataOk_forFilter, are skipped; voucher rows are taken from index 3
                            // on.
                            if(Dr.Index>2)
                            {
                                // A row with a parseable date in column 0 is a voucher's first
                                // row. Its shape must be: a ledger in column 1, columns 2 and 3
                                // empty, a voucher type in column 4, and exactly one of the debit
                                // and credit columns filled.
                                if(!(string.IsNullOrEmpty(Dr.Cells[0].Value.ToString())) && IsDateTime(Dr.Cells[0].Value.ToString()))
                                {
                                    string Particlural = Dr.Cells[1].Value.ToString();
                                    string Debit = Dr.Cells[2].Value.ToString();
                                    string Credit = Dr.Cells[3].Value.ToString();
                                    string Vchtype = Dr.Cells[4].Value.ToString();
                                    string DebitAmount = Dr.Cells[5].Value.ToString();
                                    string CreditAmount = Dr.Cells[6].Value.ToString();

                                    bool IsOkfirst = false;
                                    if(!(string.IsNullOrEmpty(Particlural)) && string.IsNullOrEmpty(Debit) && string.IsNullOrEmpty(Credit) && !(string.IsNullOrEmpty(Vchtype)) && string.IsNullOrEmpty(DebitAmount) && !(string.IsNullOrEmpty(CreditAmount)))
                                    {
                                        IsOkfirst = true;
                                    }
                                    else if(!(string.IsNullOrEmpty(Particlural)) && string.IsNullOrEmpty(Debit) && string.IsNullOrEmpty(Credit) && !(string.IsNullOrEmpty(Vchtype)) && !(string.IsNullOrEmpty(DebitAmount)) && string.IsNullOrEmpty(CreditAmount))
                                    {
                                        IsOkfirst = true;
                                    }
                                    else
                                    {
                                        // A dated row of any other shape clears the collected
                                        // lines and stops collection. The voucher being gathered
                                        // is thrown away instead of being flushed later.
                                        IsOkdata = false;DateValue = "";LedgerMainData = "";DataList.Clear();
                                    }
                                    if(IsOkfirst)
                                    {
                                        bool Isok2 = false;bool IsOk3 = false;
                                        // Isok2 records whether the row's type is one of the six
                                        // TallyExportVoucherName names.
                                        if (!string.IsNullOrEmpty(Vchtype.ToString()))
                                        {
                                            string VchDatatype = Vchtype.ToString();
                                            if (VchDatatype == TallyExportVoucherName.Journal.ToString())
                                            { Isok2 = true; }
                                            else if (VchDatatype == TallyExportVoucherName.Contra.ToString())
                                            { Isok2 = true; }
                                            else if (VchDatatype == TallyExportVoucherName.Payment.ToString())
                                            { Isok2 = true; }
                                            else if(VchDatatype == TallyExportVoucherName.Receipt.ToString())
                                            { Isok2 = true; }
                                            else if(VchDatatype == TallyExportVoucherName.Sales.ToString())
                                            { Isok2 = true; }
                                            else if(VchDatatype == TallyExportVoucherName.Purchase.ToString())
                                            { Isok2 = true; }
                                        }
                                        string tempvalue1 = "";string tempvalue2 = "";
                                        if (!string.IsNullOrEmpty(DebitAmount.ToString()))
                                        {
                                            tempvalue1 = DebitAmount.ToString();
                                        }
                                        if (!string.IsNullOrEmpty(CreditAmount.ToString()))
                                        {
                                            tempvalue2 = CreditAmount.ToString();
                                        }
                                        if(tempvalue1 !="" || tempvalue2!="")
                                        {
                                            // Amounts start at -1 so that an empty or non-numeric
                                            // side is told apart from an explicit zero. IsOk3
                                            // needs at least one side at zero or more, not both
                                            // zero and not both positive. A debit of 500 with the
                                            // credit empty gives 500 and -1 and passes. Debit text
                                            // that isn't a valid decimal, with the credit empty,
                                            // leaves both at -1 and fails.
                                            decimal values1 = -1m; decimal values2 = -1m;
                                            if (tempvalue1.Length > 0 && UtilityMethods_BAL.IsValid_Decimal(tempvalue1))
                                            {
                                                values1 = UtilityMethods_BAL.Convert_ToDecimal(tempvalue1);
                                            }

                                            if (tempvalue2.Length > 0 && UtilityMethods_BAL.IsValid_Decimal(tempvalue2))
                                            {
                                                values2 = UtilityMethods_BAL.Convert_ToDecimal(tempvalue2);
                                            }
                                            if(values1>=0 || values2>=0)
                                            {
                                                if(values1==0 && values2==0)
                                                {
                                                }
                                                else
                                                {
                                                    if(values1>0 && values2>0)
                                                    {
                                                    }
                                                    else
                                                    {
                                                        IsOk3 = true;
                                                    }
                                                }
                                            }
                                        }
                                        if(Isok2 && IsOk3)
                                        {
                                            // A valid header closes the previous voucher. If its
                                            // running totals are positive and equal and the summed
                                            // list agrees, every line is written to the filter
                                            // grid, then count and TotalFilterRecords each go up
                                            // by one.
                                            if(TotalDrAmount>0 && TotalCrAmount>0 && TotalDrAmount == TotalCrAmount && DataList.Count>0)
                                            {
                                                decimal SumofDrAmount = DataList.Sum(x => x.DebitAmount);
                                                decimal SumOfCrAmount= DataList.Sum(x => x.CreditAmount);
                                                if (SumofDrAmount == SumOfCrAmount)
                                                {
                                                    foreach (var value in DataList)
                                                    {
                                                        DtView_FilterData.Rows.Add();
                                                        int indexValue = DtView_FilterData.RowCount - 1;
                                                        DtView_FilterData.Rows[indexValue].Cells[ClmDateFilterData.Name].Value = value.Date.ToShortDateString();
                                                        DtView_FilterData.Rows[indexValue].Cells[ClmLedgerFilterData.Name].Value = value.Ledger;
                                                        DtView_FilterData.Rows[indexValue].Cells[ClmVoucherNameFilterData.Name].Value = value.VoucherName;
                                                        DtView_FilterData.Rows[indexValue].Cells[ClmDebitAmountFilterData.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(value.DebitAmount);
                                                        DtView_FilterData.Rows[indexValue].Cells[ClmCreditAmountFilterData.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(value.CreditAmount);
                                                        DtView_FilterData.Rows[indexValue].Cells[ClmNarrationFilterData.Name].Value = value.Narration;
                                                        // count numbers the accepted vouchers from 1 in
                                                        // sheet order. Every line of one voucher gets the
                                                        // same value, which is later read back as
                                                        // EnteryIDVoucher.
                                                        DtView_FilterData.Rows[indexValue].Cells[ClmEnteryIDVoucher_FilterData.Name].Value = count.ToString();
                                                    }
                                                    count++;
                                                    TotalFilterRecords++;
                                                }
                                            }
                                            // Totals and list are reset and this row starts a new
                                            // voucher. IsOk4 marks that the header row itself
                                            // still has to be added as the first line, which the
                                            // block below does on this same pass. The date is kept
                                            // as a short date string and parsed back for each
                                            // line, and the type from column 4 becomes every
                                            // line's VoucherName.
                                            TotalDrAmount=0; TotalCrAmount = 0; DataList.Clear();IsOkdata = true;IsOk4 = true;
                                            DateValue = Convert.ToDateTime(Dr.Cells[0].Value).ToShortDateString();LedgerMainData = Dr.Cells[4].Value.ToString();
                                        }
                                        else
                                        {
                                            // An unknown type or an unusable amount stops
                                            // collection until the next valid header. Lines
                                            // already in DataList are kept and are flushed when
                                            // that header arrives, if they balance.
                                            IsOkdata = false; DateValue = ""; LedgerMainData = "";
                                        }
                                    }
                                }
                                if(IsOkdata)
                                {
                                    // The header row supplies the voucher's first line: its ledger
                                    // from column 1 and the absolute debit and credit amounts. A
                                    // side that fails IsValid_Decimal counts as 0.
                                    if(IsOk4)
                                    {
                                        IsOk4 = false;
                                        decimal DebitAmountValue = 0; decimal CreditAmountValue=0;
                                        string TempValue1 = Dr.Cells[5].Value.ToString();
                                        string TempValue2 = Dr.Cells[6].Value.ToString();
                                        if (UtilityMethods_BAL.IsValid_Decimal(TempValue1))
                                        {
                                            DebitAmountValue = Math.Abs(UtilityMethods_BAL.Convert_ToDecimal(TempValue1));
                                        }
                                        if (UtilityMethods_BAL.IsValid_Decimal(TempValue2))
                                        {
                                            CreditAmountValue = Math.Abs(UtilityMethods_BAL.Convert_ToDecimal(TempValue2));
                                        }
                                        MyFinalValues_D Data = new MyFinalValues_D()
                                        {
                                            Date = Convert.ToDateTime(DateValue),
                                            VoucherName = LedgerMainData,
                                            Ledger = Dr.Cells[1].Value.ToString(),
                                            DebitAmount = DebitAmountValue,
                                            CreditAmount = CreditAmountValue,
                                        };

                                        DataList.Add(Data);
                                        TotalDrAmount += DebitAmountValue; TotalCrAmount += CreditAmountValue;
                                    }
                                    else
                                    {
                                        // Continuation rows of the current voucher. Only column 1
                                        // and at most one amount column may be filled. With an
                                        // amount the row is another ledger line (IsOkSecond); with
                                        // none it is the voucher's narration (IsOkThird).
                                        string V1 = Dr.Cells[0].Value.ToString();
                                        string V2 = Dr.Cells[1].Value.ToString();
                                        string V3 = Dr.Cells[2].Value.ToString();
                                        string V4 = Dr.Cells[3].Value.ToString();
                                        string V5 = Dr.Cells[4].Value.ToString();
                                        string V6 = Dr.Cells[5].Value.ToString();
                                        string V7 = Dr.Cells[6].Value.ToString();

                                        bool IsOkSecond = false; bool IsOkThird = false;
                                        if (string.IsNullOrEmpty(V1) && !string.IsNullOrEmpty(V2) && string.IsNullOrEmpty(V3) && string.IsNullOrEmpty(V4) && string.IsNullOrEmpty(V5) && !string.IsNullOrEmpty(V6) && string.IsNullOrEmpty(V7))
                                        {
                                            IsOkSecond = true;
                                        }
                                        else if(string.IsNullOrEmpty(V1) && !string.IsNullOrEmpty(V2) && string.IsNullOrEmpty(V3) && string.IsNullOrEmpty(V4) && string.IsNullOrEmpty(V5) && string.IsNullOrEmpty(V6) && !string.IsNullOrEmpty(V7))
                                        {
                                            IsOkSecond = true;
                                        }
                                        else if(string.IsNullOrEmpty(V1) && !string.IsNullOrEmpty(V2) && string.IsNullOrEmpty(V3) && string.IsNullOrEmpty(V4) && string.IsNullOrEmpty(V5) && string.IsNullOrEmpty(V6) && string.IsNullOrEmpty(V7))
                                        {
                                            IsOkThird = true;
                                        }
                                        if (IsOkSecond)
                                        {
                                            decimal C1 = 0; decimal C2 = 0;
                                            if (UtilityMethods_BAL.IsValid_Decimal(V6))
                                            {
                                                C1 = UtilityMethods_BAL.Convert_ToDecimal(V6);
                                            }
                                            if (UtilityMethods_BAL.IsValid_Decimal(V7))
                                            {
                                                C2 = UtilityMethods_BAL.Convert_ToDecimal(V7);
                                            }
                                            // A line is added only when its two amounts differ and
                                            // are not both zero, and it is stored with absolute
                                            // values. A credit of 1,000 with the debit empty gives
                                            // C1 = 0 and C2 = 1,000, a credit line of 1,000.
                                            if (C1 != 0 || C2 != 0)
                                            {
                                                if (C1 != C2)
                                                {
                                                    C1 = Math.Abs(C1);C2 = Math.Abs(C2);
                                                    MyFinalValues_D Data = new MyFinalValues_D()
                                                    {
                                                        Date = Convert.ToDateTime(DateValue),
                                                        VoucherName = LedgerMainData,
                                                        Ledger = V2,
                                                        DebitAmount = C1,
                                                        CreditAmount = C2,
                                                    };

                                                    DataList.Add(Data);
                                                    TotalDrAmount += C1; TotalCrAmount += C2;
                                                    // The sheet's final row has no following header to
                                                    // close its voucher, so that voucher is flushed here
                                                    // with the same balance checks as at a header.
                                                    if (Dr.Index == DtView_Import.RowCount - 1)
                                                    {
                                                        if (TotalDrAmount > 0 && TotalCrAmount > 0 && TotalDrAmount == TotalCrAmount && DataList.Count > 0)
                                                        {
                                                            decimal SumofDrAmount = DataList.Sum(x => x.DebitAmount);
                                                            decimal SumOfCrAmount = DataList.Sum(x => x.CreditAmount);
                                                            if (SumofDrAmount == SumOfCrAmount)
                                                            {
                                                                foreach (var value in DataList)
                                                                {
                                                                    DtView_FilterData.Rows.Add();
                                                                    int indexValue = DtView_FilterData.RowCount - 1;
                                                                    DtView_FilterData.Rows[indexValue].Cells[ClmDateFilterData.Name].Value = value.Date.ToShortDateString();
                                                                    DtView_FilterData.Rows[indexValue].Cells[ClmLedgerFilterData.Name].Value = value.Ledger;
                                                                    DtView_FilterData.Rows[indexValue].Cells[ClmVoucherNameFilterData.Name].Value = value.VoucherName;
                                                                    DtView_FilterData.Rows[indexValue].Cells[ClmDebitAmountFilterData.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(value.DebitAmount);
                                                                    DtView_FilterData.Rows[indexValue].Cells[ClmCreditAmountFilterData.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(value.CreditAmount);
                                                                    DtView_FilterData.Rows[indexValue].Cells[ClmNarrationFilterData.Name].Value = value.Narration;
                                                                    DtView_FilterData.Rows[indexValue].Cells[ClmEnteryIDVoucher_FilterData.Name].Value = count.ToString();
                                                                }
                                                                count++;
                                                                TotalFilterRecords++;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // A narration row applies its text to every line collected
                                        // so far for the voucher; a later narration row overwrites
                                        // it.
                                        if(IsOkThird)
                                        {
                                            if(DataList.Count>0)
                                            {
                                                foreach(var value in DataList)
                                                {
                                                    value.Narration = V2;
                                                }
                                            }
                                            // When the narration is the sheet's last row, the
                                            // voucher is flushed here, since no further header
                                            // will close it.
                                            if (Dr.Index == DtView_Import.RowCount - 1)
                                            {
                                                if (TotalDrAmount > 0 && TotalCrAmount > 0 && TotalDrAmount == TotalCrAmount && DataList.Count > 0)
                                                {
                                                    decimal SumofDrAmount = DataList.Sum(x => x.DebitAmount);
                                                    decimal SumOfCrAmount = DataList.Sum(x => x.CreditAmount);
                                                    if (SumofDrAmount == SumOfCrAmount)
                                                    {
                                                        foreach (var value in DataList)
                                                        {
                                                            DtView_FilterData.Rows.Add();
                                                            int indexValue = DtView_FilterData.RowCount - 1;
                                                            DtView_FilterData.Rows[indexValue].Cells[ClmDateFilterData.Name].Value = value.Date.ToShortDateString();
                                                            DtView_FilterData.Rows[indexValue].Cells[ClmLedgerFilterData.Name].Value = value.Ledger;
                                                            DtView_FilterData.Rows[indexValue].Cells[ClmVoucherNameFilterData.Name].Value = value.VoucherName;
                                                            DtView_FilterData.Rows[indexValue].Cells[ClmDebitAmountFilterData.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(value.DebitAmount);
                                                            DtView_FilterData.Rows[indexValue].Cells[ClmCreditAmountFilterData.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(value.CreditAmount);
                                                            DtView_FilterData.Rows[indexValue].Cells[ClmNarrationFilterData.Name].Value = value.Narration;
                                                            DtView_FilterData.Rows[indexValue].Cells[ClmEnteryIDVoucher_FilterData.Name].Value = count.ToString();
                                                        }
                                                        count++;
                                                        TotalFilterRecords++;
                                                    }
                                                }
                                            }
                                        } 
                                        // A row with a voucher type but no date in column 0 ends
                                        // collection. Rows after it are ignored until the next
                                        // dated header.
                                        if(!string.IsNullOrEmpty(Dr.Cells[4].Value.ToString()) && string.IsNullOrEmpty(Dr.Cells[0].Value.ToString()))
                                        {
                                            IsOkdata = false;
                                            DateValue = "";LedgerMainData = "";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(MsgError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(MsgError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The period label uses the dates of the first and last filter rows. These are the
                // first and last accepted vouchers in sheet order, not necessarily the earliest
                // and latest dates.
                if(DtView_FilterData.RowCount>0)
                {
                    DataGridViewRow Dr1 = DtView_FilterData.Rows[0];
                    DataGridViewRow Dr2 = DtView_FilterData.Rows[DtView_FilterData.RowCount - 1];
                    string FromDate = Dr1.Cells[ClmDateFilterData.Name].Value.ToString();
                    string ToDate = Dr2.Cells[ClmDateFilterData.Name].Value.ToString();
                    LblData_FromTodate.Text = "Data Import    " +FromDate+"  to  "+ToDate;
                }
                else
                {
                    LblData_FromTodate.Text = "";
                }
                // The sheet totals are shown and the ledger step offered only when at least one
                // voucher was accepted. The second tab is selected in every case that doesn't
                // throw, so the result, or its absence, is visible.
                if(TotalFilterRecords > 0)
                {
                    LblTotalDrCr_DtViewFilterData.Text = "Debit Amount :  "+UtilityMethods_BAL.SetValue_WithDecimal_2(TotalDebit)+"  |  Credit Amount :  "+UtilityMethods_BAL.SetValue_WithDecimal_2(TotalCredit);
                    LblTotalRecords_DtViewFilterData.Text = string.Format("Total Voucher Entries are  :    {0}", TotalFilterRecords);
                    BtnGetLedgers.Visible = true;
                }
                else
                {
                    LblTotalRecords_DtViewFilterData.Text = "Data can't be same as expected";
                    LblTotalDrCr_DtViewFilterData.Text = "";
                    BtnGetLedgers.Visible = false;
                }
                tabControl1.SelectedTab = tabPage2;
                Cursor.Current = Cursors.Default;

            }
            catch(Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// One voucher line as it passes from the filter grid to the save step. The two interfaces
        /// let UtilityMethods_BAL sort lists of these by Date, which is used to find the earliest
        /// voucher date, or by EnteryIDVoucher, the VocID that groups lines into a voucher.
        /// </summary>
        private class MyFinalValues_D:ISortable_DateTime,ISortable_Integer
        {
            public DateTime Date { get; set; }
            public string Ledger { get; set; }
            public string VoucherName { get; set; }
            public decimal DebitAmount { get; set; }
            public decimal CreditAmount { get; set; }
            /// <summary>
            /// Narration defaults to empty, so vouchers without a narration row still carry
            /// non-null text.
            /// </summary>
            public string Narration { get; set; }=string.Empty;
            public int EnteryIDVoucher { get; set; }
            /// <summary>
            /// Stays 0 until AddVoucherEnteries finds a ledger whose name matches, ignoring case,
            /// and whose ID is positive.
            /// </summary>
            public int LedgerID { get; set; } = 0;
            public DateTime Sortby_DateTime()
            {
                return Date;
            }
            public int Sortby_Integer()
            {
                return EnteryIDVoucher;
            }
        }
        /// <summary>
        /// Checks a name against the cached ledger list, ignoring case. Used to decide which
        /// imported ledger names are new.
        /// </summary>
        private bool IsExistLedger(string value)
        {
            foreach (var item in LedgerList)
            {
                if (item.LedgerName != null)
                {
                    if (item.LedgerName.ToLower() == value.ToLower())
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Rebuilds voucher lines from the filter grid and checks the earliest date against the
        /// allowed range. It then lists every distinct ledger name not already in the system in the
        /// ledger grid, with a guessed group and zero opening balances, which the user can change
        /// before saving.
        /// </summary>
        private void Get_LedgersAndsData_forSave()
        {
            try
            {
                if (DtView_FilterData.RowCount > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    List<MyFinalValues_D> DataList = new List<MyFinalValues_D>();

                    List<string> LedgerCheck = new List<string>();
                    List<LedgersInfo_D> LIst = new List<LedgersInfo_D>();
                    foreach (DataGridViewRow Dr in DtView_FilterData.Rows)
                    {
                        string Valueslength = Convert.ToString(Dr.Cells[ClmLedgerFilterData.Name].Value.ToString());
                        // Ledger names of 1 to 59 characters are kept. A 60-character name is
                        // skipped, so its line takes no part in the date check or the ledger list.
                        if (Valueslength.Length > 0 && Valueslength.Length<60)
                        {
                            MyFinalValues_D Data = new MyFinalValues_D()
                            {
                                Date = Convert.ToDateTime(Dr.Cells[ClmDateFilterData.Name].Value.ToString()),
                                Ledger = Convert.ToString(Dr.Cells[ClmLedgerFilterData.Name].Value.ToString()),
                                VoucherName = Convert.ToString(Dr.Cells[ClmVoucherNameFilterData.Name].Value.ToString()),
                                DebitAmount = UtilityMethods_BAL.Convert_ToDecimal(Dr.Cells[ClmDebitAmountFilterData.Name].Value.ToString()),
                                CreditAmount = UtilityMethods_BAL.Convert_ToDecimal(Dr.Cells[ClmCreditAmountFilterData.Name].Value.ToString()),
                                Narration = Convert.ToString(Dr.Cells[ClmNarrationFilterData.Name].Value.ToString()),
                                EnteryIDVoucher = Convert.ToInt32(Dr.Cells[ClmEnteryIDVoucher_FilterData.Name].Value.ToString())
                            };
                            DataList.Add(Data); LedgerCheck.Add(Data.Ledger);
                        }
                    }
                    LblTotalRows_DtViewLedgersData.Text ="Total Rows   : "+DataList.Count.ToString();
                    if (DataList.Count>0)
                    {
                        // Two date bounds apply. CheckLimit is the minimum date of the company
                        // form's date picker, read from a new CompanyUpdate_form instance.
                        // DateLimited is the company's current books starting date. The check runs
                        // only when a books starting date is set, that is, greater than
                        // DateTime.MinValue.
                        DateTime DateLimited = LogginInformation.CompanayInfo.BooksStartingDate;
                        DateTime CheckLimit = new CompanyUpdate_form().TxtDateTime.MinDate;
                        if (DateLimited > DateTime.MinValue)
                        {
                            // GetSortedList_ByDateValue in ascending order puts the earliest line
                            // first, so First() gives the earliest voucher date.
                            var OrderSortedData = UtilityMethods_BAL.GetSortedList_ByDateValue(DataList, SortOrder.Accending).First();

                            bool Isok = false;
                            Cursor.Current = Cursors.Default;
                            // An earliest date before CheckLimit stops here. Between CheckLimit
                            // and the books start, the user must agree that the books starting
                            // date will move back. On or after the books start, it carries on
                            // without asking. For example, books starting 1 April with an earliest
                            // voucher on 15 March ask first.
                            if (OrderSortedData.Date < CheckLimit)
                            {
                                MessageBox.Show("Your Importing Data Values Start Date  "+ OrderSortedData.Date.ToShortDateString()+ " is Less then from Minimum Date "+ CheckLimit.ToShortDateString()+", It can't be Continue...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            }
                            else if (OrderSortedData.Date < DateLimited && OrderSortedData.Date >= CheckLimit)
                            {
                                System.Media.SystemSounds.Beep.Play();
                                if (MessageBox.Show("Your Importing Data Values Start Date "+ OrderSortedData.Date.ToShortDateString()+ " is Less Then from your Company Books Starting Date "+ DateLimited.ToShortDateString()+", It Will automatically Update your Companyies Books Startig Date Do You Want to Continue...","Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
                                {
                                    Isok = true;
                                }
                            }
                            else
                            {
                                Isok = true;
                            }
                            if (Isok)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                // Each distinct name that IsExistLedger doesn't find becomes a new
                                // ledger entry. Its group is guessed from words in the name,
                                // tested in this order: Cash, Sale, Purchase, Stock, Bank OD,
                                // Bank, Exp, Income, the duty and GST words, Customer, Supplier.
                                // The first word found wins, so "Cash Sale" gets the cash group.
                                foreach (string ledgerName in LedgerCheck.Distinct().ToList())
                                {
                                    if (!IsExistLedger(ledgerName) && DataList.First(x => x.Ledger == ledgerName) != null)
                                    {
                                        LedgersInfo_D LDATa = new LedgersInfo_D() { Ledger = ledgerName };
                                        // Miscellaneous is set first as the fallback, but only
                                        // when the group list has at least that many entries. Each
                                        // keyword branch likewise overrides it only when the list
                                        // is long enough for that group's value. Otherwise the
                                        // earlier value stands: the fallback, or 0 if even that
                                        // didn't fit.
                                        if (AcGroupforLedgerList.Count >= (AcGroupforLedgerEnum_DefaultValues.Miscellaneous.GetHashCode()))
                                        {
                                            LDATa.GroupID = AcGroupforLedgerEnum_DefaultValues.Miscellaneous.GetHashCode();
                                        }
                                        if (UtilityMethods_BAL.Contains(ledgerName, "Cash"))
                                        {
                                            if (AcGroupforLedgerList.Count >= (AcGroupforLedgerEnum_DefaultValues.Cash_A_c.GetHashCode()))
                                            {
                                                LDATa.GroupID = AcGroupforLedgerEnum_DefaultValues.Cash_A_c.GetHashCode();
                                            }
                                        }
                                        else if (UtilityMethods_BAL.Contains(ledgerName, "Sale"))
                                        {
                                            if (AcGroupforLedgerList.Count >= (AcGroupforLedgerEnum_DefaultValues.SalesA_c.GetHashCode()))
                                            {
                                                LDATa.GroupID = AcGroupforLedgerEnum_DefaultValues.SalesA_c.GetHashCode();
                                            }
                                        }
                                        else if (UtilityMethods_BAL.Contains(ledgerName, "Purchase"))
                                        {
                                            if (AcGroupforLedgerList.Count >= (AcGroupforLedgerEnum_DefaultValues.PurchaseA_c.GetHashCode()))
                                            {
                                                LDATa.GroupID = AcGroupforLedgerEnum_DefaultValues.PurchaseA_c.GetHashCode();
                                            }
                                        }
                                        else if (UtilityMethods_BAL.Contains(ledgerName, "Stock"))
                                        {
                                            if (AcGroupforLedgerList.Count >= (AcGroupforLedgerEnum_DefaultValues.StockA_c.GetHashCode()))
                                            {
                                                LDATa.GroupID = AcGroupforLedgerEnum_DefaultValues.StockA_c.GetHashCode();
                                            }
                                        }
                                        else if (UtilityMethods_BAL.Contains(ledgerName, "Bank OD"))
                                        {
                                            // Bank OD is tested before Bank, because an overdraft
                                            // name that contains "Bank OD" also contains "Bank"
                                            // and would otherwise get the plain bank group.
                                            if (AcGroupforLedgerList.Count >= (AcGroupforLedgerEnum_DefaultValues.BankOd_A_c.GetHashCode()))
                                            {
                                                LDATa.GroupID = AcGroupforLedgerEnum_DefaultValues.BankOd_A_c.GetHashCode();
                                            }
                                        }
                                        else if (UtilityMethods_BAL.Contains(ledgerName, "Bank"))
                                        {
                                            if (AcGroupforLedgerList.Count >= (AcGroupforLedgerEnum_DefaultValues.Bank_A_c.GetHashCode()))
                                            {
                                                LDATa.GroupID = AcGroupforLedgerEnum_DefaultValues.Bank_A_c.GetHashCode();
                                            }
                                        }
                                        else if (UtilityMethods_BAL.Contains(ledgerName, "Exp.") || UtilityMethods_BAL.Contains(ledgerName, "Exp") || UtilityMethods_BAL.Contains(ledgerName, "Expenses"))
                                        {
                                            if (AcGroupforLedgerList.Count >= (AcGroupforLedgerEnum_DefaultValues.DirectExpensesA_c.GetHashCode()))
                                            {
                                                LDATa.GroupID = AcGroupforLedgerEnum_DefaultValues.DirectExpensesA_c.GetHashCode();
                                            }
                                        }
                                        else if(UtilityMethods_BAL.Contains(ledgerName, "Income"))
                                        {
                                            if (AcGroupforLedgerList.Count >= (AcGroupforLedgerEnum_DefaultValues.IndirectIncomeA_c.GetHashCode()))
                                            {
                                                LDATa.GroupID = AcGroupforLedgerEnum_DefaultValues.IndirectIncomeA_c.GetHashCode();
                                            }
                                        }
                                        else if(UtilityMethods_BAL.Contains(ledgerName, "Duties") || UtilityMethods_BAL.Contains(ledgerName, "Tax") || UtilityMethods_BAL.Contains(ledgerName, "Cgst") || UtilityMethods_BAL.Contains(ledgerName, "Sgst") || UtilityMethods_BAL.Contains(ledgerName, "Igst"))
                                        {
                                            if (AcGroupforLedgerList.Count >= (AcGroupforLedgerEnum_DefaultValues.DutiesTaxesA_c.GetHashCode()))
                                            {
                                                LDATa.GroupID = AcGroupforLedgerEnum_DefaultValues.DutiesTaxesA_c.GetHashCode();
                                            }
                                        }
                                        else if (UtilityMethods_BAL.Contains(ledgerName, "Customer"))
                                        {
                                            if (AcGroupforLedgerList.Count >= (AcGroupforLedgerEnum_DefaultValues.SundryDebtorsA_c.GetHashCode()))
                                            {
                                                LDATa.GroupID = AcGroupforLedgerEnum_DefaultValues.SundryDebtorsA_c.GetHashCode();
                                            }
                                        }
                                        else if (UtilityMethods_BAL.Contains(ledgerName, "Supplier"))
                                        {
                                            if (AcGroupforLedgerList.Count >= (AcGroupforLedgerEnum_DefaultValues.SundryCreditorsA_c.GetHashCode()))
                                            {
                                                LDATa.GroupID = AcGroupforLedgerEnum_DefaultValues.SundryCreditorsA_c.GetHashCode();
                                            }
                                        }
                                        else
                                        {
                                            // A name matching none of the words gets Miscellaneous
                                            // without the list-length check the other branches
                                            // apply.
                                            LDATa.GroupID = AcGroupforLedgerEnum_DefaultValues.Miscellaneous.GetHashCode();
                                        }
                                        LIst.Add(LDATa);
                                    }
                                }
                                if (DtView_LedgersData.RowCount > 0)
                                {
                                    DtView_LedgersData.Rows.Clear();
                                }
                                // New ledgers are listed alphabetically by name, since
                                // LedgersInfo_D sorts by Ledger, and numbered from 1 in that
                                // order.
                                var List2 = UtilityMethods_BAL.GetSortedList_ByStringValue(LIst, SortOrder.Accending);
                                int count = 1;
                                foreach (var value in List2)
                                {
                                    DtView_LedgersData.Rows.Add();
                                    int TotalRows = DtView_LedgersData.RowCount - 1;
                                    DtView_LedgersData.Rows[TotalRows].Cells[ClmSrNo_LedgersData.Name].Value = count.ToString();
                                    // The name is shown in proper case. This displayed form is
                                    // what the save step reads back and inserts as the ledger
                                    // name, and AddVoucherEnteries later matches voucher lines to
                                    // it ignoring case.
                                    DtView_LedgersData.Rows[TotalRows].Cells[ClmName_DtViewLedgersCheck.Name].Value =UtilityMethods_BAL.Propercase(value.Ledger);
                                    // The group cell takes the numeric GroupID, which the bound
                                    // combo column shows as that group's name.
                                    DtView_LedgersData.Rows[TotalRows].Cells[ClmGroup_DtViewLedgersCheck.Name].Value = value.GroupID;
                                    DtView_LedgersData.Rows[TotalRows].Cells[ClmDebitAmountOpening_LedgersData.Name].Value = "0.00";
                                    DtView_LedgersData.Rows[TotalRows].Cells[ClmCreditAmountOpening_LedgersData.Name].Value = "0.00";
                                    count++;
                                }
                                if (DtView_LedgersData.RowCount > 0)
                                {
                                    LblTotalRows_DtViewLedgersData.Text = "Total New Ledgers found  "+DtView_LedgersData.Rows.Count.ToString();
                                    LblLedgerGroupMessage.Visible = true;
                                }
                                else
                                {
                                    LblTotalRows_DtViewLedgersData.Text = "";
                                }
                                // The save button is offered even when no new ledger was found,
                                // since the vouchers can still be saved against existing ledgers.
                                BtnSaveLedgersAndAllData.Visible = true;
                                tabControl1.SelectedTab = tabPage3;
                            }
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("Data Not Found, Please Get Some Data First", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedTab = tabPage1;
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Maps one ledger grid row to a new Ledger_D with empty contact fields, an empty picture,
        /// active status and the opening debit and credit entered by the user. The print name is
        /// the same as the ledger name.
        /// </summary>
        private Ledger_D GetLedgerData(LedgersInfo_D data)
        {
            Ledger_D LData = new Ledger_D()
            {
                LedgerName = data.Ledger,
                LedgerPrintName =  data.Ledger,
                AcGroupforLedgerID = data.GroupID,
                PhoneNo = "",
                CityID = 0,
                IsActive = true,
                Narration = "",
                Picture = Array.Empty<byte>(),
                DebitAmount=data.DebitAmount,
                CreditAmount=data.CreditAmount,
            };
            return LData;
        }
        
        /// <summary>
        /// One row of the ledger grid: a new ledger's name, its chosen group ID and its opening
        /// amounts. Sortby_String lets UtilityMethods_BAL sort these by name.
        /// </summary>
        private class LedgersInfo_D : ISortable_String
        {
            public string Ledger { get; set; }
            public int GroupID { get; set; }
            public decimal DebitAmount { get; set; }
            public decimal CreditAmount { get; set; }
            public string Sortby_String()
            {
                return Ledger;
            }
        }
        /// <summary>
        /// Both caches are read from LogginInformation when the form is constructed, before the
        /// constructor body calls InitializeComponent. AddVoucherEnteries re-reads LedgerList so
        /// that newly inserted ledgers can be found.
        /// </summary>
        private List<AcGroupforLedger_D> AcGroupforLedgerList { get; set; } = LogginInformation.AcGroupforLedgerList;
        private List<Ledger_D> LedgerList { get; set; } = LogginInformation.LedgerList;
        /// <summary>
        /// Inserts each ledger through Ledger_Service. It skips rows with an empty name, a GroupID
        /// of 0 or less, or a GroupID larger than the number of cached groups, for example 25 when
        /// the list holds 20.
        /// </summary>
        private void AddLedgersAccounts(List<LedgersInfo_D> list)
        {
            if (list.Count > 0)
            {
                foreach (var value in list)
                {
                    if (!string.IsNullOrEmpty(value.Ledger) && value.GroupID > 0 && AcGroupforLedgerList.Count >= value.GroupID)
                    {
                        Ledger_Service.Insert(GetLedgerData(value));
                    }
                }
            }
        }


        /// <summary>
        /// Resolves ledger IDs for the voucher lines, then checks and writes the vouchers. The
        /// method is async void and its only await is the cache reload at the end, so every lookup
        /// and insert call before it runs synchronously inside the caller's call.
        /// </summary>
        private async void AddVoucherEnteries(List<MyFinalValues_D> EnteryListData)
        {
            if (EnteryListData.Count > 0)
            {
                // Read again, so the lines find the ledgers AddLedgersAccounts has just saved.
                LedgerList = LogginInformation.LedgerList;
                foreach (MyFinalValues_D item in EnteryListData)
                {
                    // Names are compared ignoring case, so a line whose ledger was saved in proper
                    // case still resolves.
                    Ledger_D Ldata = LedgerList.Find(x => x.LedgerName.ToLower() == item.Ledger.ToLower());
                    if (Ldata != null && Ldata.ID > 0)
                    {
                        item.LedgerID = Ldata.ID;
                    }
                }
                // Lines are sorted by date so each type's vouchers are numbered in date order.
                // GroupBy keeps the first-seen order of its keys and of the items within each
                // group.
                var EntryOrderList = UtilityMethods_BAL.GetSortedList_ByDateValue(EnteryListData, SortOrder.Accending);
                // The next free number for each voucher type is fetched once, before the loop.
                // Journal numbers then go up by one per inserted voucher.
                int VocID_Journal = JournalVocMain_Service.GetVoucherNo_New();
                int VocID_Payment = PaymentVocMain_Service.GetVoucherNo_New();
                int VocID_Receipt = ReceiptVocMain_Service.GetVoucherNo_New();
                int VocID_Contra = ContraVocMain_Service.GetVoucherNo_New();

                foreach (var VoucherList in EntryOrderList.GroupBy(x => x.VoucherName))
                {
                    // Journal, Sales and Purchase vouchers are all saved as journal vouchers. A
                    // voucher qualifies only when its debits equal its credits and every line's
                    // ledger is found and none is in the stock group, which is what ND equal to
                    // the line count checks.
                    if (VoucherList.Key == TallyExportVoucherName.Journal.ToString() || VoucherList.Key == TallyExportVoucherName.Sales.ToString() || VoucherList.Key == TallyExportVoucherName.Purchase.ToString())
                    {
                        foreach (var data in VoucherList.GroupBy(x => x.EnteryIDVoucher))
                        {
                            List<MyFinalValues_D> RestictedLedgers = new List<MyFinalValues_D>();

                            foreach (var myitem in data)
                            {
                                Ledger_D LedgerData = LedgerList.Find(x => x.ID == myitem.LedgerID);
                                if (LedgerData != null)
                                {
                                    if (LedgerData.AcGroupID != (int)(AcGroupEnumValues.StockA_c))
                                    {
                                        RestictedLedgers.Add(myitem);
                                    }
                                }
                            }
                            decimal TD = RestictedLedgers.Sum(x => x.DebitAmount); decimal TC = RestictedLedgers.Sum(x => x.CreditAmount); int ND = RestictedLedgers.Count(); int Temp = data.Count();
                            if (TD == TC && ND == Temp)
                            {
                                // The voucher date is taken from its lines, with the last line's
                                // date winning. All lines of one VocID carry the same header date
                                // from GetFilterData.
                                DateTime Vdate = DateTime.Today;
                                List<JournalVocDetail_D> JVdetail = new List<JournalVocDetail_D>();
                                foreach (MyFinalValues_D item in data)
                                {
                                    Vdate = item.Date;
                                    JournalVocDetail_D JVDATA = new JournalVocDetail_D()
                                    {
                                        VoucherNo = VocID_Journal,
                                        VoucherDate = item.Date,
                                        LedgerID = item.LedgerID,
                                        DebitAmount = item.DebitAmount,
                                        CreditAmount = item.CreditAmount,
                                        Narration = item.Narration
                                    };
                                    // Each detail line is marked Dr when it has a debit amount,
                                    // otherwise Cr.
                                    if (item.DebitAmount > 0)
                                    {
                                        JVDATA.DrCrValue = "Dr";
                                    }
                                    else
                                    {
                                        JVDATA.DrCrValue = "Cr";
                                    }
                                    JVdetail.Add(JVDATA);
                                }
                                if(JVdetail.Count>0)
                                {
                                    JournalVocMain_Service.Insert(new JournalVocMain_D()
                                    {
                                        VoucherNo = VocID_Journal,
                                        VoucherDate = Vdate,
                                        DebitAmountTotal = JVdetail.Sum(x => x.DebitAmount),
                                        CreditAmountTotal= JVdetail.Sum(x => x.CreditAmount),
                                    }, JVdetail);
                                    // The number goes up only after an insert, so vouchers that
                                    // fail the checks don't use up a number.
                                    VocID_Journal++;
                                }
                            }
                        }
                    }
                    else if (VoucherList.Key == TallyExportVoucherName.Payment.ToString())
                    {
                        // Payment check: the first line with a credit amount must belong to a
                        // cash, bank or bank OD ledger, and every other line must belong to a
                        // ledger outside those groups and the stock group. Crediting Cash 800 and
                        // debiting Rent 800 passes. A payment crediting Cash that also debits Bank
                        // fails, because the Bank line isn't counted and ND falls short of the
                        // line count.
                        foreach (var data in VoucherList.GroupBy(x => x.EnteryIDVoucher))
                        {
                            List<MyFinalValues_D> RestictedLedgers = new List<MyFinalValues_D>();bool IsOk = true;
                            foreach (var myitem in data)
                            {
                                if(IsOk)
                                {
                                    IsOk = false;
                                    MyFinalValues_D maindata = data.First(x => x.CreditAmount > 0);
                                    if(maindata !=null)
                                    {
                                        Ledger_D MainLedger = LedgerList.Find(y => y.ID == maindata.LedgerID);
                                        if (MainLedger != null)
                                        {
                                            if (MainLedger.AcGroupID == (int)AcGroupEnumValues.BankOd_A_c || MainLedger.AcGroupID == (int)AcGroupEnumValues.CashA_c || MainLedger.AcGroupID == (int)AcGroupEnumValues.Bank_A_c)
                                            {
                                                RestictedLedgers.Add(maindata);
                                            }
                                        }
                                    }
                                }
                                Ledger_D LedgerData = LedgerList.Find(y => y.ID == myitem.LedgerID);
                                if (LedgerData != null)
                                {
                                    if (LedgerData.AcGroupID != (int)(AcGroupEnumValues.BankOd_A_c) && LedgerData.AcGroupID != (int)(AcGroupEnumValues.CashA_c) && LedgerData.AcGroupID != (int)(AcGroupEnumValues.Bank_A_c) && LedgerData.AcGroupID != (int)AcGroupEnumValues.StockA_c)
                                    {
                                        RestictedLedgers.Add(myitem);
                                    }
                                }
                            }
                            decimal TD = RestictedLedgers.Sum(x => x.DebitAmount); decimal TC = RestictedLedgers.Sum(x => x.CreditAmount); int ND = RestictedLedgers.Count(); int Temp = data.Count();
                            if (TD == TC && ND == Temp)
                            {
                                // Payment detail records carry each line's debit amount. The line
                                // that has a credit amount is kept as maindata and placed at the
                                // head of finaldata, ahead of the collected lines.
                                PaymentVocDetail_D maindata = new PaymentVocDetail_D();
                                List<PaymentVocDetail_D> otherdata = new List<PaymentVocDetail_D>();
                                List<PaymentVocDetail_D> finaldata = new List<PaymentVocDetail_D>();
                                foreach (MyFinalValues_D item in data)
                                {
                                    PaymentVocDetail_D PV_data = new PaymentVocDetail_D()
                                    {
                                        VoucherNo = VocID_Payment,
                                        VoucherDate = item.Date,
                                        LedgerID = item.LedgerID,
                                        DebitAmount = item.DebitAmount,
                                        Narration = item.Narration
                                    };
                                    if (item.CreditAmount > 0)
                                    {
                                        maindata = PV_data;
                                    }
                                    otherdata.Add(PV_data);
                                }
                                finaldata.Add(maindata);
                                finaldata.AddRange(otherdata);
                            }
                        }

                    }
                    else if (VoucherList.Key == TallyExportVoucherName.Receipt.ToString())
                    {
                        // Receipt mirrors the payment check with the sides swapped: the first
                        // debit line must be a cash, bank or bank OD ledger, and the other lines
                        // must fall outside those groups and the stock group.
                        foreach (var data in VoucherList.GroupBy(x => x.EnteryIDVoucher))
                        {
                            List<MyFinalValues_D> RestictedLedgers = new List<MyFinalValues_D>(); bool IsOk = true;
                            foreach (var myitem in data)
                            {
                                if(IsOk)
                                {
                                    IsOk = false;
                                    MyFinalValues_D maindata = data.First(x => x.DebitAmount > 0);
                                    if (maindata != null)
                                    {
                                        Ledger_D MainLedger = LedgerList.Find(y => y.ID == maindata.LedgerID);
                                        if(MainLedger !=null)
                                        {
                                            if(MainLedger.AcGroupID == (int)AcGroupEnumValues.BankOd_A_c || MainLedger.AcGroupID == (int)AcGroupEnumValues.CashA_c || MainLedger.AcGroupID == (int)AcGroupEnumValues.Bank_A_c)
                                            {
                                                RestictedLedgers.Add(maindata);
                                            }
                                        }
                                    }
                                }
                                Ledger_D LedgerData = LedgerList.Find(y => y.ID == myitem.LedgerID);
                                if (LedgerData != null)
                                {
                                    if (LedgerData.AcGroupID != (int)(AcGroupEnumValues.BankOd_A_c) && LedgerData.AcGroupID != (int)(AcGroupEnumValues.CashA_c) && LedgerData.AcGroupID != (int)(AcGroupEnumValues.Bank_A_c) && LedgerData.AcGroupID != (int)AcGroupEnumValues.StockA_c)
                                    {
                                        RestictedLedgers.Add(myitem);
                                    }
                                }
                            }
                            decimal TD = RestictedLedgers.Sum(x => x.DebitAmount); decimal TC = RestictedLedgers.Sum(x => x.CreditAmount); int ND = RestictedLedgers.Count(); int Temp = data.Count();
                            if (TD == TC && ND == Temp)
                            {

                                // Receipt detail records carry each line's credit amount. The
                                // debit line is kept as maindata and placed at the head of
                                // finaldata.
                                ReceiptVocDetail_D maindata = new ReceiptVocDetail_D();
                                List<ReceiptVocDetail_D> otherdata = new List<ReceiptVocDetail_D>();
                                List<ReceiptVocDetail_D> finaldata = new List<ReceiptVocDetail_D>();
                                foreach (MyFinalValues_D item in data)
                                {
                                    ReceiptVocDetail_D RV_data = new ReceiptVocDetail_D()
                                    {
                                        VoucherNo = VocID_Receipt,
                                        VoucherDate = item.Date,
                                        LedgerID = item.LedgerID,
                                        CreditAmount = item.CreditAmount,
                                        Narration = item.Narration
                                    };
                                    if (item.DebitAmount > 0)
                                    {
                                        maindata = RV_data;
                                    }
                                    otherdata.Add(RV_data);
                                }
                                finaldata.Add(maindata);
                                finaldata.AddRange(otherdata);
                            }
                        }

                    }
                    else if (VoucherList.Key == TallyExportVoucherName.Contra.ToString())
                    {
                        foreach (var data in VoucherList.GroupBy(x => x.EnteryIDVoucher))
                        {
                            // Contra vouchers qualify only when every line belongs to a cash, bank
                            // or bank OD ledger and debits equal credits, for example Bank Dr
                            // 5,000 against Cash Cr 5,000.
                            List<MyFinalValues_D> RestictedLedgers = new List<MyFinalValues_D>();
                            foreach (var myitem in data)
                            {
                                Ledger_D x = LedgerList.Find(y => y.ID == myitem.LedgerID);
                                if (x != null && (x.AcGroupID== (int)(AcGroupEnumValues.BankOd_A_c) || x.AcGroupID == (int)(AcGroupEnumValues.CashA_c) || x.AcGroupID == (int)(AcGroupEnumValues.Bank_A_c)))
                                {
                                    RestictedLedgers.Add(myitem);
                                }
                            }
                            decimal TD = RestictedLedgers.Sum(x => x.DebitAmount); decimal TC = RestictedLedgers.Sum(x => x.CreditAmount); int ND = RestictedLedgers.Count(); int Temp = data.Count();

                            if (TD == TC && ND == Temp)
                            {
                                List<ContraVocDetail_D> otherdata = new List<ContraVocDetail_D>();foreach (MyFinalValues_D item in data)
                                {
                                    ContraVocDetail_D ContraVocDetail_DData = new ContraVocDetail_D()
                                    {
                                        VoucherNo = VocID_Contra,
                                        VoucherDate = item.Date,
                                        LedgerID = item.LedgerID,
                                        CreditAmount = item.CreditAmount,
                                        Narration = item.Narration
                                    };
                                    otherdata.Add(ContraVocDetail_DData);
                                }
                            }
                        }
                    }
                }
                // The voucher caches are reloaded once, after every voucher type has been
                // processed.
                await LogginInformation.Reload_VoucherTables_InCache();
            }
        }




        /// <summary>
        /// Runs when the user confirms saving. It inserts the new ledgers from the third tab,
        /// rebuilds voucher lines from the filter grid, moves the books starting date back if the
        /// earliest voucher needs it, writes the vouchers and then closes the form. Nothing happens
        /// unless GetFilterData accepted at least one voucher.
        /// </summary>
        private void Save_AllLedgersData_And_AllVouchersData()
        {
            try
            {
                if (TotalFilterRecords > 0)
                {
                    string SaveConfirmation = "";
                    string HeaderConfirmation = "";
                    // The estimate allows 0.22 seconds per voucher. 500 vouchers give 110 seconds,
                    // about 1.83 minutes, and use the minutes message. 200 vouchers give 44
                    // seconds, 0.73 minutes, and use the seconds message.
                    double Minutes= Math.Round((TotalFilterRecords * .22 / 60), 2);
                    if (Minutes > 1)
                    {
                        SaveConfirmation = "Do you Want To Save all The Voucher Entries  in your System, it Will take a long time approximately   " + Minutes.ToString() + " Minutes, depends on your System Speed.";
                        HeaderConfirmation = "Confirmation !  Total Voucher Records found " + TotalFilterRecords.ToString();
                        SaveConfirmation += " Please Wait after Click Yes... ";
                    }
                    else
                    {
                        double Seconds = Math.Round(TotalFilterRecords * .22, 2);
                        SaveConfirmation = "Do you Want To Save all The Voucher Entries in your System, it Will take a time approximately   " + Seconds.ToString() + " Seconds, depend on your System Speed.";
                        HeaderConfirmation = "Confirmation !";
                    }
                    System.Media.SystemSounds.Beep.Play();
                    if (MessageBox.Show(SaveConfirmation,HeaderConfirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
                    {
                        Cursor.Current =Cursors.WaitCursor;
                        // Replacing CancelButton with a new button that isn't on the form detaches
                        // Esc from BtnClose during the save. The four step buttons are disabled
                        // during the save as well.
                        CancelButton = new Button();
                        BtnBrowse.Enabled = false;BtnDataFilter.Enabled = false;BtnGetLedgers.Enabled = false;BtnSaveLedgersAndAllData.Enabled = false;
                        // Ledgers are inserted before vouchers so that AddVoucherEnteries can find
                        // their IDs when it re-reads the ledger list.
                        if (DtView_LedgersData.RowCount > 0)
                        {
                            List<LedgersInfo_D> ledgers = new List<LedgersInfo_D>();
                            foreach (DataGridViewRow Dr in DtView_LedgersData.Rows)
                            {
                                // The group is read as the combo cell's stored ID, and the
                                // openings as the text kept by DtView_LedgersData_CellEndEdit.
                                LedgersInfo_D LData = new LedgersInfo_D()
                                {
                                    Ledger = Convert.ToString(Dr.Cells[ClmName_DtViewLedgersCheck.Name].Value),
                                    GroupID = Convert.ToInt32(Dr.Cells[ClmGroup_DtViewLedgersCheck.Name].Value),
                                    DebitAmount = UtilityMethods_BAL.Convert_ToDecimal(Dr.Cells[ClmDebitAmountOpening_LedgersData.Name].Value.ToString()),
                                    CreditAmount = UtilityMethods_BAL.Convert_ToDecimal(Dr.Cells[ClmCreditAmountOpening_LedgersData.Name].Value.ToString()),
                                };
                                ledgers.Add(LData);
                            }
                            AddLedgersAccounts(ledgers);
                        }

                        if (DtView_FilterData.RowCount > 0)
                        {
                            List<MyFinalValues_D> DataList = new List<MyFinalValues_D>();
                            foreach (DataGridViewRow Dr in DtView_FilterData.Rows)
                            {

                                // Amounts are read back from the formatted text written by
                                // GetFilterData, using Convert.ToDecimal under the current
                                // culture. The hidden VocID column supplies EnteryIDVoucher, which
                                // groups the lines into vouchers.
                                MyFinalValues_D Data = new MyFinalValues_D()
                                {
                                    Date = Convert.ToDateTime(Dr.Cells[ClmDateFilterData.Name].Value),
                                    Ledger = Convert.ToString(Dr.Cells[ClmLedgerFilterData.Name].Value),
                                    VoucherName = Convert.ToString(Dr.Cells[ClmVoucherNameFilterData.Name].Value),
                                    DebitAmount = Convert.ToDecimal(Dr.Cells[ClmDebitAmountFilterData.Name].Value),
                                    CreditAmount = Convert.ToDecimal(Dr.Cells[ClmCreditAmountFilterData.Name].Value),
                                    Narration = Convert.ToString(Dr.Cells[ClmNarrationFilterData.Name].Value),
                                    EnteryIDVoucher = Convert.ToInt32(Dr.Cells[ClmEnteryIDVoucher_FilterData.Name].Value)
                                };
                                DataList.Add(Data);
                            }
                            bool Isok = false;
                            if (DataList.Count>0)
                            {
                                var OrderSortedData = UtilityMethods_BAL.GetSortedList_ByDateValue(DataList, SortOrder.Accending).First();
                                CompanyInfo_D CompanyData = LogginInformation.CompanayInfo;
                                DateTime CheckLimit = new CompanyUpdate_form().TxtDateTime.MinDate;
                                // The date rule of Get_LedgersAndsData_forSave is applied again,
                                // this time without asking. An earliest date inside the allowed
                                // range but before the books start rewrites the company record,
                                // copying the existing values of the listed fields and changing
                                // only BooksStartingDate. A date on or after the books start needs
                                // no update. A date before CheckLimit leaves Isok false, so no
                                // vouchers are written.
                                if (OrderSortedData.Date < CompanyData.BooksStartingDate && OrderSortedData.Date >= CheckLimit)
                                {
                                    CompanyInfo_Service.Update(new CompanyInfo_D()
                                    {
                                        ID = CompanyData.ID,
                                        TableID = CompanyData.TableID,
                                        CompanayName = CompanyData.CompanayName,
                                        CompanayPrintName = CompanyData.CompanayPrintName,
                                        PhoneNo = CompanyData.PhoneNo,
                                        Email = CompanyData.Email,
                                        GstNo = CompanyData.GstNo,
                                        PanNo = CompanyData.PanNo,
                                        Address_Line1 = CompanyData.Address_Line1,
                                        Address_Line2 = CompanyData.Address_Line2,
                                        Address_Line3 = CompanyData.Address_Line3,
                                        Address_Line4 = CompanyData.Address_Line4,
                                        BankDetail_Line1 = CompanyData.BankDetail_Line1,
                                        BankDetail_Line2 = CompanyData.BankDetail_Line2,
                                        BankDetail_Line3 = CompanyData.BankDetail_Line3,
                                        BankDetail_Line4 = CompanyData.BankDetail_Line4,
                                        BooksStartingDate = OrderSortedData.Date,
                                        Logo= CompanyData.Logo,
                                        TermsAndConditions = CompanyData.TermsAndConditions,
                                    });
                                    Isok = true;
                                }
                                else if(OrderSortedData.Date >= CompanyData.BooksStartingDate)
                                {
                                    Isok = true;
                                }
                            }
                            if(Isok)
                            {
                                // AddVoucherEnteries returns at its first await, which comes after
                                // all its lookups and insert calls, so the success message follows
                                // them.
                                AddVoucherEnteries(DataList);
                                Cursor.Current = Cursors.Default;
                                System.Media.SystemSounds.Beep.Play();
                                MessageBox.Show("Sucessfully Save All the Data", "Congratulation...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        // The form closes after a confirmed save whether or not the date check let
                        // any vouchers through.
                        Cursor.Current = Cursors.Default;Close();
                    }
                }
            }
            catch(Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        public ImportExcelData_form()
        {
            InitializeComponent();
        }
        #region Form Events..
        private void ImportExcelData_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }
        private void ImportExcelData_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }
        /// <summary>
        /// Closing asks for confirmation only once new ledgers are listed on the third tab; at
        /// earlier steps the form closes at once. Esc also arrives here, because BtnClose is the
        /// form's CancelButton.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            if(DtView_LedgersData.RowCount>0)
            {
                if(MessageBox.Show("Do You Want to Close this All Data You Have Import Will Be Loss", "Confirmatoin  !", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)==DialogResult.Yes)
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }
        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            ImportExcelData();
        }
        /// <summary>
        /// Also raised when ImportExcelData selects the first sheet, so a new workbook's first
        /// sheet loads without user action.
        /// </summary>
        private void CmbSelectWorkSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSelectedSheetIndex();
        }
        private void BtnDataFilter_Click(object sender, EventArgs e)
        {
            IsDataOk_forFilter();
        }
        /// <summary>
        /// Marking every key press handled stops typed characters from reaching the editing
        /// control. This leaves the group combo usable only through its drop-down list.
        /// </summary>
        private void BlockTyping_KeyPress(object MySender, KeyPressEventArgs ex)
        {
            ex.Handled = true;
        }
        /// <summary>
        /// Typed characters of the opening amounts are filtered through OnlyPress_Decimals.
        /// </summary>
        private void OpeningAmount_KeyPress(object MySender, KeyPressEventArgs ex)
        {
            UtilityMethods_BAL.OnlyPress_Decimals(this, ex);
        }
        /// <summary>
        /// Attaches a key filter to each editing control as it is shown, chosen by the column of
        /// the cell being edited.
        /// </summary>
        private void DtView_LedgersCheck_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (e.Control != null)
                {
                    // The grid reuses editing controls between cells, so both handlers are removed
                    // before one is attached. Otherwise filters would pile up, and a control
                    // reused in an amount cell could still carry the typing block.
                    e.Control.KeyPress -= BlockTyping_KeyPress;
                    e.Control.KeyPress -= OpeningAmount_KeyPress;
                }
                // CurrentCell is the cell being edited, so its column decides which filter
                // applies.
                if (DtView_LedgersData.CurrentCell.ColumnIndex == ClmGroup_DtViewLedgersCheck.Index)
                {
                    ComboBox Data = e.Control as ComboBox;
                    if (Data != null)
                    {
                        if (Data != null)
                        {
                            e.Control.KeyPress += BlockTyping_KeyPress;
                            Data.IntegralHeight = false;
                            Data.MaxDropDownItems = 15;
                        }
                    }
                }
                else if (DtView_LedgersData.CurrentCell.ColumnIndex == ClmDebitAmountOpening_LedgersData.Index || DtView_LedgersData.CurrentCell.ColumnIndex == ClmCreditAmountOpening_LedgersData.Index)
                {
                     // Only text box editors get the decimal filter.
                     if (e.Control != null && e.Control is TextBox)
                    {
                        e.Control.KeyPress += OpeningAmount_KeyPress;
                    }
                }
                else
                {
                    // Any other column, such as Sr or ledger name, takes no typed input.
                    e.Control.KeyPress += BlockTyping_KeyPress;
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        private void BtnGetLedgers_Click(object sender, EventArgs e)
        {
            Get_LedgersAndsData_forSave();
        }
        
        
        private void BtnSaveLedgersAndAllData_Click(object sender, EventArgs e)
        {
            Save_AllLedgersData_And_AllVouchersData();
        }
        #endregion
        /// <summary>
        /// Normalises an edited opening amount to two decimals through SetValue_WithDecimal_2. A
        /// positive new amount sets the other side of the same row to 0.00, then both opening
        /// columns are totalled across all rows into the footer labels. Entering 1,200 as the debit
        /// of a row that had a credit of 300 leaves that row at debit 1,200 and credit 0.00.
        /// </summary>
        private void DtView_LedgersData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int Column = DtView_LedgersData.CurrentCell.ColumnIndex;
                int Row = DtView_LedgersData.CurrentCell.RowIndex;
                if (Column == ClmDebitAmountOpening_LedgersData.Index)
                {
                    object Value = DtView_LedgersData.CurrentRow.Cells[ClmDebitAmountOpening_LedgersData.Name].Value;
                    // A null cell is reset to 0.00.
                    if (Value != null)
                    {
                        if (Value is string temp)
                        {
                            decimal SetValue = UtilityMethods_BAL.Convert_ToDecimal(temp);
                            DtView_LedgersData.Rows[Row].Cells[ClmDebitAmountOpening_LedgersData.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(SetValue);
                            if(SetValue>0)
                            {
                                DtView_LedgersData.Rows[Row].Cells[ClmCreditAmountOpening_LedgersData.Name].Value = "0.00";
                            }
                        }
                    }
                    else
                    {
                        DtView_LedgersData.Rows[Row].Cells[ClmDebitAmountOpening_LedgersData.Name].Value = "0.00";
                    }
                }
                else if (Column == ClmCreditAmountOpening_LedgersData.Index)
                {
                    object Value = DtView_LedgersData.CurrentRow.Cells[ClmCreditAmountOpening_LedgersData.Name].Value;
                    if (Value != null)
                    {
                        if (Value is string temp)
                        {
                            decimal SetValue = UtilityMethods_BAL.Convert_ToDecimal(temp);
                            DtView_LedgersData.Rows[Row].Cells[ClmCreditAmountOpening_LedgersData.Name].Value = UtilityMethods_BAL.SetValue_WithDecimal_2(SetValue);
                            if (SetValue > 0)
                            {
                                DtView_LedgersData.Rows[Row].Cells[ClmDebitAmountOpening_LedgersData.Name].Value = "0.00";
                            }
                        }
                    }
                    else
                    {
                        DtView_LedgersData.Rows[Row].Cells[ClmCreditAmountOpening_LedgersData.Name].Value = "0.00";
                    }
                }

                // Totals are recomputed over every row rather than adjusted by the change, so they
                // stay correct after any edit. Debits of 1,500 and 500 on two rows plus one credit
                // of 2,000 show Dr 2,000 and Cr 2,000.
                if (Column == ClmDebitAmountOpening_LedgersData.Index || Column == ClmCreditAmountOpening_LedgersData.Index)
                {
                    decimal Data1 = 0; decimal Data2 = 0;
                    foreach (DataGridViewRow Dr in DtView_LedgersData.Rows)
                    {
                        string V1 = Dr.Cells[ClmDebitAmountOpening_LedgersData.Name].Value.ToString();
                        string V2 = Dr.Cells[ClmCreditAmountOpening_LedgersData.Name].Value.ToString();
                        if (!string.IsNullOrEmpty(V1))
                        {
                            Data1 += UtilityMethods_BAL.Convert_ToDecimal(V1);
                        }
                        if (!string.IsNullOrEmpty(V2))
                        {
                            Data2 += UtilityMethods_BAL.Convert_ToDecimal(V2);
                        }
                    }
                    LblTotalDrAmount.Text = "Dr :  "+UtilityMethods_BAL.SetValue_WithDecimal_2(Data1);
                    LblTotalCrAmount.Text = "  |  Cr :  "+UtilityMethods_BAL.SetValue_WithDecimal_2(Data2);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
    }
}
