/*
 * Lets the user pick a company database from a list and open it. On load, DatabaseNamesList is
 * filled from UtilityMethods_BAL.GetAllDataBases_List when nothing was preset, then shown in the
 * grid and offered as search-box suggestions. Choosing a row with double-click, Enter or Space
 * rejects names already recorded as open, sets the chosen database, and then shows either
 * LoginSequrity_form or the dashboard. IsProgrammaticClose separates these code-driven closes from
 * the user closing the window, which instead brings back SelectORCreate_form.Enteryform.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.OnlineGet.APISolution;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Dashbord;

namespace DorreLix.MyFormsScreen.Login
{
    public partial class SelectCompany_form : TempleteMainform_form
    {
        /// <summary>
        /// Set by CloseFunction just before closing so OnFormClosing does not bring back the
        /// previous form; nothing here resets it to false.
        /// </summary>
        private bool IsProgrammaticClose;

        public SelectCompany_form()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// A caller may preset names before the form loads; if the list is still empty at load,
        /// FormLoadFunction replaces it. It is also the source for searching and for refilling the
        /// grid when the search box is cleared.
        /// </summary>
        public List<string> DatabaseNamesList { get; set; } = new List<string>();

        private void SelectCompany_form_Load(object sender, EventArgs e)
        {
            try
            {
                FormLoadFunction();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void ConfigureDataGridView()
        {
            try
            {
                // Giving the grid the form's colour makes the empty space below the last row blend
                // in.
                DataGridView1.BackgroundColor = this.BackColor;
                DataGridView1_AddData(DatabaseNamesList);
                // Selecting and focusing the grid lets Enter or Space in DataGridView1_KeyDown
                // open the current row straight away.
                DataGridView1.Select();
                DataGridView1.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void ConfigureAutoComplete()
        {
            try
            {
                TxtSearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;

                AutoCompleteStringCollection autoComplete = new AutoCompleteStringCollection();
                // The suggestions copy the list as it is now; later changes to DatabaseNamesList
                // do not reach them.
                autoComplete.AddRange(DatabaseNamesList.ToArray());
                TxtSearch.AutoCompleteCustomSource = autoComplete;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void FormLoadFunction()
        {
            try
            {
                // BtnBack is moved to the origin with an empty size, so it cannot be seen but
                // stays the form's CancelButton; Escape still runs BtnBack_Click. Clearing
                // DialogResult on both buttons means a click only runs its handler and does not
                // set a dialog result on the form.
                BtnBack.Location = new System.Drawing.Point();
                BtnBack.Size = new System.Drawing.Size();
                BtnBack.DialogResult = DialogResult.None;
                BtnSearch.DialogResult = DialogResult.None;
                // The list must be filled before ConfigureDataGridView and ConfigureAutoComplete,
                // since both read it.
                if (DatabaseNamesList.Count == 0)
                {
                    DatabaseNamesList = UtilityMethods_BAL.GetAllDataBases_List();
                }
                ConfigureDataGridView();
                ConfigureAutoComplete();
            }
            catch (Exception ee)
            {
                UsersUISettings_BAL.ExceptionMessage(ee);
            }
        }

        private void DataGridView1_AddData(List<string> list)
        {
            try
            {
                // Clearing first makes each call a replacement, so switching between the filtered
                // and the full list never duplicates rows.
                DataGridView1.Rows.Clear();
                foreach (string item in list)
                {
                    int row = DataGridView1.Rows.Add();
                    DataGridView1.Rows[row].Cells[ClmNamedatabase.Name].Value = item;
                }
            }
            catch (Exception ee)
            {
                UsersUISettings_BAL.ExceptionMessage(ee);
            }
        }

        private void SearchData()
        {
            try
            {
                // Matching is whole-name and case-insensitive: "sales" finds "SALES", but "sal"
                // finds nothing, shows the message and leaves the grid unchanged. Blank input
                // returns without touching the grid.
                string search = TxtSearch.Text.Trim();
                if (string.IsNullOrEmpty(search))
                    return;

                var filteredList = DatabaseNamesList.FindAll(db =>
                    db.Equals(search, StringComparison.OrdinalIgnoreCase));

                if (filteredList.Count > 0)
                {
                    DataGridView1_AddData(filteredList);
                }
                else
                {
                    MessageBox.Show("No matching database found.", "Search Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ee)
            {
                UsersUISettings_BAL.ExceptionMessage(ee);
            }
        }

        private void OpenDashboard(string databaseName)
        {
            try
            {
                // Recording the company as open here is what makes IsDatabaseOpened reject it on a
                // later pick. If no admin user comes back, LogginInformation keeps its earlier
                // values and the dashboard still opens.
                CurrentlyActiveCompaniesINfo_Service.Insert(databaseName);
                User_D user = User_Service.GetAdmin_fullData();
                if (user != null)
                {
                    LogginInformation.UserID = user.ID;
                    LogginInformation.UserPostID = user.UserPostID;
                    LogginInformation.UserName = user.UserPrintName;
                    LogginInformation.UserPassword = user.UserPassword;
                    LogginInformation.User_ThatOpenDashboard = user;
                }

                // This form closes first; ShowDialog then blocks until the waiting form closes,
                // and only after that is the dashboard created and shown.
                CloseFunction();

                WaitingProgressBar_form loading = new WaitingProgressBar_form();
                loading.ProcessTextLbl.Text = "Loading...";
                loading.ShowDialog();

                DashbordMain_form dashboard = new DashbordMain_form();
                dashboard.Show();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void ShowNextform(DataGridViewRow row)
        {
            try
            {
                // Convert.ToString turns a null cell into an empty string, so the check below
                // covers both.
                var cellValue = row.Cells[ClmNamedatabase.Name].Value;
                string databaseName = Convert.ToString(cellValue);

                if (string.IsNullOrEmpty(databaseName))
                {
                    MessageBox.Show("Database not found.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                bool isOpened = CurrentlyActiveCompaniesINfo_Service.IsDatabaseOpened(databaseName);

                if (isOpened)
                {
                    MessageBox.Show($"{databaseName} is already open.", "Duplicate Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The name is set before either branch, so it is in place both when
                // LoginSequrity_form is shown and when OpenDashboard runs. The login-security
                // branch does not call CurrentlyActiveCompaniesINfo_Service.Insert here.
                UtilityMethods_BAL.SetDatabseName(databaseName, false);
                if (AdminSettings_Service.IsLoginSequrityStart())
                {
                    var form = new LoginSequrity_form { TopMost = true };
                    form.Show();
                    CloseFunction();
                }
                else
                {
                    OpenDashboard(databaseName);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Bound to Ctrl+Shift+F10 on the grid. Because it is async void, the key handler does not
        /// wait for it; its own try/catch handles failures, including those after the await. It
        /// removes the current row's name from the open-company records but leaves the row in the
        /// grid, and confirms only if the name no longer reads as open.
        /// </summary>
        private async void IsNotOpenDatabase_DeleteName()
        {
            try
            {
                if (DataGridView1.RowCount > 0)
                {
                    var cellValue = DataGridView1.CurrentRow.Cells[ClmNamedatabase.Name].Value;

                    // The type pattern also rejects a null cell.
                    if (cellValue is string databaseName && !string.IsNullOrEmpty(databaseName))
                    {
                        await ApiHelper.UploadAllExceptionLogsAsync();

                        CurrentlyActiveCompaniesINfo_Service.Delete(databaseName);

                        bool isOpened = CurrentlyActiveCompaniesINfo_Service.IsDatabaseOpened(databaseName);
                        if (!isOpened)
                        {
                            MessageBox.Show("Database successfully removed.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        private void CloseFunction()
        {
            try
            {
                // Must be set before Close, because OnFormClosing runs inside Close and reads it.
                IsProgrammaticClose = true;
                this.Close();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        private void ReturnToPreviousForm()
        {
            SelectORCreate_form.Enteryform.Show();
            SelectORCreate_form.Enteryform.BringToFront();
            SelectORCreate_form.Enteryform.Select();
            SelectORCreate_form.Enteryform.Focus();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a user close that did not come from CloseFunction returns to the previous form;
            // closes from opening a company skip this.
            if (!IsProgrammaticClose && e.CloseReason == CloseReason.UserClosing)
            {
                ReturnToPreviousForm();
            }
        }


        private void BtnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SearchData();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void TxtSearchBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Typing does not filter live; the grid changes here only when the trimmed text
                // becomes empty, restoring the full list after a search.
                if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
                {
                    DataGridView1_AddData(DatabaseNamesList);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void TxtSearchBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter runs the same search as BtnSearch.
                if (e.KeyCode == Keys.Return)
                {
                    SearchData();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void DataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The row check guards CurrentRow, which is null when the grid has no rows.
                if (DataGridView1.RowCount > 0)
                {
                    ShowNextform(DataGridView1.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void DataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Space and Enter open the current row, like a double-click.
                if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Return)
                {
                    if (DataGridView1.RowCount > 0)
                    {
                        ShowNextform(DataGridView1.CurrentRow);
                    }
                }
                else if (e.Control && e.Shift && e.KeyCode == Keys.F10)
                {
                    IsNotOpenDatabase_DeleteName();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // The previous form is shown first, then CloseFunction sets the flag so
                // OnFormClosing does not show it a second time.
                ReturnToPreviousForm();
                CloseFunction();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
    }
}
