/*
 * Shows a feedback screen where the user types a review, saves it, and sees earlier reviews in a
 * grid, with a button for pushing queued reviews to the cloud. On load, FormLoadfunction restyles
 * the controls, sets up the grid and calls LoadData_fromDatabase_and_Reset. That method reads the
 * reviews into ReviewListMain, refills the grid and refreshes the pending-upload count. Saving
 * writes the review locally through CustomerReviewManagerCloud, then inserts or updates it through
 * CustomerReview_Serivce, depending on IDForUpdate. Picking a grid row loads its text for editing
 * and sets IDForUpdate; every reload resets it to 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using BusinessLogic_Library.OnlineGet.APISolution;
namespace DorreLix.MyFormsScreen.Valnevex
{
    public partial class CustomerReview_form : Basic_Foundation_Forms.TempleteMainform_form
    {
        /// <summary>
        /// Key of the review being edited. 0 means the next save inserts a new review; a positive
        /// value means it updates that key.
        /// </summary>
        private int IDForUpdate { get; set; }
        /// <summary>
        /// Reviews from the last database read. The edit methods look rows up here by the key held
        /// in the hidden grid column, so it must match what the grid shows.
        /// </summary>
        List<CustReview_D> ReviewListMain { get; set; } = new List<CustReview_D>();
        public CustomerReview_form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Declared async void and started from a click handler, so every error is caught inside
        /// this method rather than reaching the caller.
        /// </summary>
        private async void DataSyncOnCloudAsync() {
            try
            {
                // When there is no connection, the user is told and nothing is uploaded; the
                // button keeps its state.
                if (!ApiHelper.IsInternetAvailable()) { UsersUISettings_BAL.Message_Information("Please Connect to the Internet first... ", "Internet is off", true); return; }
                // Disabled while the upload is awaited so repeated clicks cannot start overlapping
                // uploads. ShowPandingReviews turns it back on only if reviews are still pending.
                BtnUploadtoCloud.Enabled = false;
                await CustomerReviewManagerCloud.TryUploadReviewsAsync();
                ShowPandingReviews();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Shows the pending-review count and the upload button only when the count is positive.
        /// For example, 3 pending shows "3" with an enabled button, and 0 hides both.
        /// </summary>
        void ShowPandingReviews()
        {
            int Panding = CustomerReviewManagerCloud.GetTotalReviewsPanding();
            LblPandingReviews.Text = Panding.ToString();

            if (Panding > 0)
            {
                LblPandingReviews.Visible = true;
                BtnUploadtoCloud.Visible = true;
                BtnUploadtoCloud.Enabled = true;
            }
            else
            {
                LblPandingReviews.Visible = false;
                BtnUploadtoCloud.Visible = false;
            }

        }
        void ShowandHidedtView()
        {
            try
            {

                // Column auto-size is switched off for the whole grid so that only the review
                // column, set to Fill below, takes the spare width.
                Dt_View.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                Dt_View.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                // Cell text does not wrap (designer setting), so tooltips let a long review be
                // read in full on hover.
                Dt_View.ShowCellToolTips = true;
                Dt_View.AllowUserToResizeColumns = false;
                Dt_View.AllowUserToResizeRows = false;
                Dt_View.BackColor = BackColor;
                Dt_View.DefaultCellStyle.BackColor = BackColor;

                foreach (DataGridViewColumn c in Dt_View.Columns)
                {
                    c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    // Sorting stays off, so rows keep the order in which
                    // LoadData_fromDatabase_and_Reset added them.
                    c.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                Dt_View.Columns[ClmNameReview.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // The key column stays in the grid so the edit methods can read each row's key,
                // but the user never sees it.
                Dt_View.Columns[ClmPrimaryKey.Name].Visible = false;
                Dt_View.ColumnHeadersVisible = false;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }
        }
        private void FormLoadfunction()
        {
            try
            {
                OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                // The designer gives BtnClose a Cancel dialog result. Clearing these means the
                // buttons do not close the form through DialogResult; closing runs only through
                // BtnClose_Click.
                BtnUploadtoCloud.DialogResult = DialogResult.None;
                BtnSave.DialogResult = DialogResult.None;
                BtnClose.DialogResult = DialogResult.None;

                PanelTextBoxAndButton.BorderStyle = BorderStyle.None;

                LblMessage.Dock = DockStyle.Fill;
                TxtMessage.BackColor = BackColor;
                PanelButtonSave.BackColor = BackColor;
                PanelTextBoxAndButton.BackColor = BackColor;
                TxtMessage.BorderStyle = BorderStyle.None;

                this.Text = "Please Give your feedback...";
                // A zero-size panel hides the Close button visually. Escape can still trigger it
                // because it remains the form's CancelButton.
                PanelHide.Size = new System.Drawing.Size(0, 0);
                LblMessage.AutoSize = false;

                LblMessage.Dock = DockStyle.Fill;
                // The thank-you label stays hidden until a save succeeds; SaveFunction shows it
                // and the timer hides it again.
                LblMessage.Visible = false;

                LblPandingReviews.Visible = false;
                BtnUploadtoCloud.Visible = false;

                ToolTip tt_v = new ToolTip();
                tt_v.SetToolTip(BtnUploadtoCloud, "Please Click On this, Upload Panding Reviews to Cloud");

                // Grid layout must be set before rows are loaded, because LoadData uses the column
                // names set up here.
                ShowandHidedtView();

                LoadData_fromDatabase_and_Reset();
                TxtMessage.Select();
                TxtMessage.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }
        }
        private void LoadData_fromDatabase_and_Reset()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Replaces the cached list entirely, so keys from before the reload are no longer
            // looked up.
            ReviewListMain = CustomerReview_Serivce.CustomerReviews_ReadData();
            // Any edit in progress is dropped here, so the next save inserts unless a row is
            // picked again.
            IDForUpdate = 0;
            TxtMessage.Clear();
            BtnSave.Text = ButtonName.Save.ToString();
            BtnSave.Image = Properties.Resources.Save_16x16;

            // Rows are cleared before refilling so that a reload after a save does not duplicate
            // entries.
            if (Dt_View.RowCount > 0) { Dt_View.Rows.Clear(); }
            if (ReviewListMain.Count > 0)
            {
                foreach (CustReview_D item in ReviewListMain)
                {
                    // Each review gets a new row; its index is the last one, so with 2 rows
                    // already present the new row is index 2.
                    Dt_View.Rows.Add(); int RowIndex = Dt_View.Rows.Count - 1;
                    Dt_View.Rows[RowIndex].Cells[ClmPrimaryKey.Name].Value = item.PrimaryKey.ToString();
                    Dt_View.Rows[RowIndex].Cells[ClmNameReview.Name].Value = item.Review.ToString();
                }
                // The grid background is matched to the text box only when there are rows; an
                // empty grid keeps its designer color.
                Dt_View.BackgroundColor = TxtMessage.BackColor;
            }
            ShowPandingReviews();
            Cursor.Current = Cursors.Default;
        }
        private void SaveFunction()
        {
            try
            {
                // Text that is blank after trimming saves nothing, and only focus returns to the
                // text box.
                if (!string.IsNullOrEmpty(TxtMessage.Text.Trim()))
                {
                    string Designation = TxtReviewerName.Text.Trim();
                    string message = TxtMessage.Text.Trim();
                    ///Saved to File also ; Incase if you're not having phone network Coverage /OR /if you have no-internet, then Insted of waiting in Queue... 
                    CustomerReviewManagerCloud.SaveReviewLocal(message, Designation);


                    // A positive IDForUpdate, set by one of the edit methods, turns this save into
                    // an update of that review. The local copy above is written in both cases.
                    if (IDForUpdate > 0)
                    { CustomerReview_Serivce.UpdateCustomerReview(IDForUpdate, message); }
                    else
                    { CustomerReview_Serivce.InsertCustomerReview(message); }

                    // The reload also clears the text box and sets IDForUpdate back to 0 once the
                    // save completes.
                    LoadData_fromDatabase_and_Reset();
                    LblMessage.Visible = true;
                    // Restarting makes the thank-you label stay for the full timer interval (15000
                    // ms) after the latest save, even if an earlier save had already started the
                    // timer.
                    if (timer1.Enabled) { timer1.Stop(); }
                    timer1.Start();
                }
                TxtMessage.Select();
                TxtMessage.Focus();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }
        }
        /// <summary>
        /// Keyboard path, called for Enter or Space: it asks for confirmation before loading the
        /// row into the editor.
        /// </summary>
        private void EditDataGridViewList(DataGridViewRow row)
        {
            try
            {
                if (row.Cells[ClmPrimaryKey.Name].Value != null)
                {

                    string PKey = row.Cells[ClmPrimaryKey.Name].Value.ToString();
                    if (!string.IsNullOrEmpty(PKey))
                    {
                        int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(PKey);
                        if (PrimryKey > 0)
                        {
                            if (ReviewListMain.Count > 0)
                            {
                                CustReview_D reg = ReviewListMain.Find(x => x.PrimaryKey == PrimryKey);
                                // Only a review found in ReviewListMain with a positive key is
                                // loaded; any other row is ignored.
                                if (reg.PrimaryKey > 0)
                                {
                                    System.Media.SystemSounds.Beep.Play();
                                    if (MessageBox.Show("Do You Want To Edit this Record ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        IDForUpdate = reg.PrimaryKey;
                                        TxtMessage.Text = reg.Review.ToString();
                                        BtnSave.Text = ButtonName.Update.ToString();
                                        BtnSave.Image = Properties.Resources.Upload_16x16;
                                        TxtMessage.Select();
                                        TxtMessage.Focus();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }
        }
        /// <summary>
        /// Same lookup as EditDataGridViewList but with no confirmation prompt. It is used by
        /// double-click and the context menu's Edit item.
        /// </summary>
        private void EditDataGridViewList_Button(DataGridViewRow row)
        {
            try
            {
                if (row.Cells[ClmPrimaryKey.Name].Value != null)
                {

                    string PKey = row.Cells[ClmPrimaryKey.Name].Value.ToString();
                    if (!string.IsNullOrEmpty(PKey))
                    {
                        int PrimryKey = UtilityMethods_BAL.Convert_ToInt32(PKey);
                        if (PrimryKey > 0)
                        {
                            if (ReviewListMain.Count > 0)
                            {
                                CustReview_D reg = ReviewListMain.Find(x => x.PrimaryKey == PrimryKey);
                                if (reg.PrimaryKey > 0)
                                {
                                    IDForUpdate = reg.PrimaryKey;
                                    TxtMessage.Text = reg.Review.ToString();
                                    BtnSave.Text = ButtonName.Update.ToString();
                                    BtnSave.Image = Properties.Resources.Upload_16x16;
                                    TxtMessage.Select();
                                    TxtMessage.Focus();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S clicks Save only when the button can be used, and returning true consumes the
            // key. Otherwise the key passes on to the base handling.
            if (keyData == (Keys.S | Keys.Control))
            {
                if (BtnSave.Visible && BtnSave.Enabled) { BtnSave.PerformClick(); return true; }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void CustomerReview_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveFunction();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fires once per save: it hides the thank-you label and stops, so it does not repeat.
        /// </summary>
        private void Timer1TabStop_Tick(object sender, EventArgs e)
        {
            LblMessage.Visible = false;
            timer1.Stop();
        }

        private void EditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts on CurrentRow, the row the grid has focused, rather than the row the mouse
                // was over when the menu opened.
                if (Dt_View.RowCount > 0) { EditDataGridViewList_Button(Dt_View.CurrentRow); }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }
        }

        private void Dt_View_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter and Space start an edit, and that path always asks for confirmation
                // first.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
                {
                    if (Dt_View.RowCount > 0) { EditDataGridViewList(Dt_View.CurrentRow); }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }
        }

        private void Dt_View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (Dt_View.RowCount > 0) { EditDataGridViewList_Button(Dt_View.CurrentRow); }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }

        }

        private void BtnUploadtoCloud_Click(object sender, EventArgs e)
        {
            // The call is not awaited, so the click handler returns at once while the upload
            // continues.
            DataSyncOnCloudAsync();
        }
    }
}
