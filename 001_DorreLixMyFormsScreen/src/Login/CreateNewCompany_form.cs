/*
 * Collects a new company's details, validates them, creates the company's database, and then
 * either opens the dashboard or goes back to the selection screen. On Load the form sets tooltips,
 * the fiscal-year default date and grey placeholder text in the optional boxes. Enter and Leave
 * handlers swap that placeholder in and out, and GetData turns it back into empty strings. Create
 * (or Enter on it, or Ctrl+S) runs CreateCompanayDatabase, which calls IsFormValid, checks the
 * cleaned name against DatabaseNamesList, creates the database and inserts the record twice.
 * IsProgrammaticClose tells closes started by code apart from user closes, which OnFormClosing
 * redirects to the previous form.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.OnlineGet.APISolution;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Dashbord;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static BusinessLogic_Library.AllBasicsTablesData.CompanyInfo_Service;

namespace DorreLix.MyFormsScreen.Login
{
    public partial class CreateNewCompany_form : TempleteMainform_form
    {

        /// <summary>
        /// True once a logo has been loaded through the dialog or by drag and drop, and reset by
        /// Clear; GetData reads it to decide between the picture bytes and an empty array.
        /// </summary>
        private bool IsChangeImage { get; set; }
        /// <summary>
        /// Asks for an image file and shows it stretched in PictureBox1; an empty path from the
        /// dialog leaves the current picture and flag unchanged.
        /// </summary>
        private void OpenPicture()
        {
            try
            {
                string path = UI_UtilityMethods_Erp.OpenPictureFileDialog();
                if (path.Length > 0)
                {
                    // Image.FromFile throws on a file that is not a readable image; the catch
                    // below reports it, and IsChangeImage stays as it was because this line never
                    // completes.
                    PictureBox1.Image = Image.FromFile(path);
                    IsChangeImage = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
               
            }
        }


        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, showing a message and
        /// focusing the control concerned: empty name, name with nothing left after stripping,
        /// duplicate name, unticked terms, and books start before the software minimum. Any
        /// exception also yields false.
        /// </summary>
        private bool IsFormValid()
        {
            try
            {
                string companyName = TxtCompanayName.Text.Trim();

                if (string.IsNullOrWhiteSpace(companyName))
                {
                    MessageBox.Show("Company name cannot be empty.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TxtCompanayName.Focus();
                    return false;
                }
                // Validate if the company name is valid (contains only letters, digits, and spaces)
                string validatedCompanyName = RemoveSpecialCharacters(companyName);

                // Example: a name made only of symbols such as "&&" is non-empty after Trim but
                // empty after stripping, so it is rejected here.
                if (string.IsNullOrEmpty(validatedCompanyName))
                {
                    MessageBox.Show("Company name contains invalid characters.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TxtCompanayName.Focus();
                    return false;
                }

                // Check if the company name already exists (case-insensitive check)
                if (IsexistThisdatabase(validatedCompanyName))
                {
                    // The stripped name is what gets compared, so "A&B" and "AB" count as the same
                    // company, while the message shows the text as typed.
                    MessageBox.Show("This Company already exists: " + companyName, "Duplicate Company Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TxtCompanayName.Select(); // Just selects existing text
                    TxtCompanayName.SelectAll(); // Properly selects all text
                    TxtCompanayName.Focus();
                    return false;
                }
                // BtnCreateDatabase is enabled only while this box is ticked (see
                // ChAgreeTerms_CheckedChanged); this keeps the same rule inside validation.
                if(!ChAgreeTerms.Checked)
                {
                    MessageBox.Show("Please agree to the terms and conditions before proceeding.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ChAgreeTerms.Focus();
                    return false;
                }
                // Validation itself moves the picker to April 1 of its current year, so the value
                // compared below and later saved by GetData is that fiscal-year start; a day
                // picked in August of year Y becomes April 1 of Y.
                int Year = TxtDateTime.Value.Year;
                TxtDateTime.Value = new DateTime(Year, 4, 1); // April 1st of the selected year

                // Rejects a start year whose April 1 falls before the software's minimum date.
                if (TxtDateTime.Value < UtilityMethods_BAL.SoftwareMinimumDate)
                {
                    MessageBox.Show("Books Starting Date is Minimum of the Software Minimum Date, Please Upgrade them", "Date is Minimum...   !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TxtDateTime.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
                return false; // Return false in case of an error
            }
        }

        /// <summary>
        /// Returns the name used for the database and the record: trimmed, with everything except
        /// letters, digits and spaces removed. An exception gives an empty string, which the caller
        /// rejects.
        /// </summary>
        private string GetCompanayName()
        {
            try
            {
                string companyName = RemoveSpecialCharacters(TxtCompanayName.Text.Trim());
                return companyName;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
                return string.Empty;
            }
        }
        /// <summary>
        /// Names checked for duplicates by IsexistThisdatabase; while it is empty, no name is
        /// reported as existing.
        /// </summary>
        public List<string> DatabaseNamesList { get; set; } = new List<string>();

        /// <summary>
        /// True when the name is non-empty and matches an entry ignoring case, so "abc traders"
        /// matches "ABC Traders". An exception returns true, so a failed check blocks creation
        /// instead of letting a possible duplicate through.
        /// </summary>
        private bool IsexistThisdatabase(string companyName)
        {
            try
            {
                return !String.IsNullOrEmpty(companyName) &&
                       DatabaseNamesList.Any(db => db.Equals(companyName, StringComparison.OrdinalIgnoreCase));
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
                return true;
            }
        }

        /// <summary>
        /// Builds the record from the given cleaned name, the trimmed print name as typed, the
        /// books start date, and each optional box with its placeholder turned into an empty
        /// string. The logo bytes are read from PictureBox1 only when IsChangeImage is set. On an
        /// exception it reports the error and returns null.
        /// </summary>
        private CompanyInfo_D GetData(string companyName)
        {
            try
            {
                return new CompanyInfo_D
                {
                    CompanayName = companyName,
                    CompanayPrintName = TxtPrintName.Text.Trim(),
                    BooksStartingDate = TxtDateTime.Value,
                    PhoneNo = ValidateTextBoxValue(TxtPhoneNo, UtilityMethods_BAL.PhoneNo_Watermark),
                    Email = ValidateTextBoxValue(TxtEmail, UtilityMethods_BAL.Email_Watermark),
                    GstNo = ValidateTextBoxValue(TxtGstNo, UtilityMethods_BAL.GstNo_Watermark),
                    PanNo= ValidateTextBoxValue(TxtPanNo, UtilityMethods_BAL.PanNo_Watermark),
                    Address_Line1 = ValidateTextBoxValue(TxtAddress, UtilityMethods_BAL.Address_Watermark),
                    Address_Line2 = ValidateTextBoxValue(TxtAddress_Line2, UtilityMethods_BAL.Address_Watermark),
                    BankDetail_Line1 = ValidateTextBoxValue(TxtBankDetail, UtilityMethods_BAL.BankDetail_Watermark),
                    BankDetail_Line2 = ValidateTextBoxValue(TxtBank_Line2, UtilityMethods_BAL.BankDetail_Watermark),
                    Logo = IsChangeImage ? UI_UtilityMethods_Erp.GetBytesFromPictureBox(PictureBox1) : Array.Empty<byte>(),
                    TermsAndConditions = ChAgreeTerms.Checked
                };
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
                return null; // Return null in case of an error
            }
        }

        /// <summary>
        /// Trims the box text and returns an empty string when it equals the placeholder, so an
        /// untouched field is not saved as placeholder text; text that merely contains the
        /// placeholder is kept.
        /// </summary>
        private string ValidateTextBoxValue(TextBox txtBox, string watermark)
        {
            return txtBox.Text.Trim() == watermark ? "" : txtBox.Text.Trim(); // Simplified logic
        }



        /// <summary>
        /// Keeps only characters for which char.IsLetterOrDigit is true, plus spaces, then trims; "
        /// A&amp;B Traders. " becomes "AB Traders". Null or whitespace input gives an empty string.
        /// IsLetterOrDigit accepts Unicode letters and digits, not only ASCII ones.
        /// </summary>
        private string RemoveSpecialCharacters(string str)
        {
            try
            {
                return string.IsNullOrWhiteSpace(str) ? string.Empty :
                       new string(str.Where(c => char.IsLetterOrDigit(c) || c == ' ').ToArray()).Trim();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
                return string.Empty; // Return an empty string in case of an error
            }
        }
        /// <summary>
        /// Steps run in order: validate, derive the cleaned name, create the database, then insert
        /// the company record twice through CompanyInfo_Service.Insert, after SetDatabseName with
        /// true and then with false. GetData is called afresh for each insert. Only when both
        /// inserts report success does it go on to log in the admin user; otherwise, and on any
        /// exception, the form closes itself.
        /// </summary>
        private void CreateCompanayDatabase()
        {
            try
            {
                if (!IsFormValid()) return;

                string companyName = GetCompanayName();

                // Guards the result of GetCompanayName, which can be empty when its own stripping
                // throws.
                if (string.IsNullOrWhiteSpace(companyName))
                {
                    MessageBox.Show("Company name cannot be empty.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TxtCompanayName.Focus();
                    return;
                }
                if (IsexistThisdatabase(companyName))
                {
                      MessageBox.Show("This Company already exists: " + companyName, "Duplicate Company Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TxtCompanayName.Select(); // Just selects existing text
                    TxtCompanayName.SelectAll(); // Properly selects all text
                    TxtCompanayName.Focus();
                    return;
                }

                // The wait cursor covers database creation and both inserts.
                Cursor.Current = Cursors.WaitCursor;

                UtilityMethods_BAL.CreatedataBase(companyName, false);

                // The same cleaned name goes to database creation and to both SetDatabseName
                // calls; only the boolean differs between the two insert rounds.
                UtilityMethods_BAL.SetDatabseName(companyName, true);
                bool count1 = CompanyInfo_Service.Insert(GetData(companyName));

                UtilityMethods_BAL.SetDatabseName(companyName, false);
                bool count2 = CompanyInfo_Service.Insert(GetData(companyName));

                Cursor.Current = Cursors.Default;

                // If an admin user is found, the login details are set and the dashboard opens; if
                // not, the selection form is shown again.
                if (count1 && count2)
                {
                    if (SetUserLoginInformation())
                         ShowDashboard();
                    else  ReturnToPreviousForm();
                }
                else CloseFunction();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
                CloseFunction(); // Ensure cleanup in case of any error
            }
        }

        /// <summary>
        /// Copies the admin user's ID, post ID, print name, password and the whole object into
        /// LogginInformation; when no admin user is returned it changes nothing and returns false.
        /// </summary>
        private bool SetUserLoginInformation()
        {
            var adminUser = User_Service.GetAdmin_fullData();
            if (adminUser == null) return false;

            // Assign logged-in user's data
            LogginInformation.UserID = adminUser.ID;
            LogginInformation.UserPostID = adminUser.UserPostID;
            LogginInformation.UserName = adminUser.UserPrintName;
            LogginInformation.UserPassword = adminUser.UserPassword;
            LogginInformation.User_ThatOpenDashboard = adminUser;

            return true;
        }


        /// <summary>
        /// Closes this form first through CloseFunction, which sets IsProgrammaticClose so
        /// OnFormClosing does not also reopen the selection form. The waiting form is modal, so the
        /// dashboard is created only after it closes.
        /// </summary>
        private void ShowDashboard()
        {

            CloseFunction();  // Close the current form

            WaitingProgressBar_form bar = new WaitingProgressBar_form();
            bar.ShowDialog();

            DashbordMain_form dashbordMain_Form = new DashbordMain_form();
            dashbordMain_Form.Show();
        }
        /// <summary>
        /// Shows the form held in SelectORCreate_form.Enteryform and brings it forward with focus;
        /// this form itself is not closed here.
        /// </summary>
        private void ReturnToPreviousForm()
        {
            SelectORCreate_form.Enteryform.Show();

            // Bring the form to the foreground if minimized
            SelectORCreate_form.Enteryform.BringToFront();

            // Set focus to the form
            SelectORCreate_form.Enteryform.Select();
            SelectORCreate_form.Enteryform.Focus();
        }
        /// <summary>
        /// Puts the placeholder in dark grey into an empty or whitespace-only box; a box with real
        /// text is left alone.
        /// </summary>
        private void ApplyWatermark(TextBox txtBox, string watermark)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txtBox.Text))
                {
                    txtBox.Text = watermark;
                    txtBox.ForeColor = Color.DarkGray;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Applies placeholders to the eight optional boxes; the name and print name boxes get
        /// none. Both address lines share one placeholder and both bank lines share another.
        /// </summary>
        private void SetWatermarks()
        {
            try
            {
                ApplyWatermark(TxtPhoneNo, UtilityMethods_BAL.PhoneNo_Watermark);
                ApplyWatermark(TxtEmail, UtilityMethods_BAL.Email_Watermark);
                ApplyWatermark(TxtGstNo, UtilityMethods_BAL.GstNo_Watermark);
                ApplyWatermark(TxtPanNo, UtilityMethods_BAL.PanNo_Watermark);
                ApplyWatermark(TxtAddress, UtilityMethods_BAL.Address_Watermark);
                ApplyWatermark(TxtAddress_Line2, UtilityMethods_BAL.Address_Watermark);
                ApplyWatermark(TxtBankDetail, UtilityMethods_BAL.BankDetail_Watermark);
                ApplyWatermark(TxtBank_Line2, UtilityMethods_BAL.BankDetail_Watermark);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Sets tooltips, the date range and default date, disables Create until the terms are
        /// ticked, and shrinks the close button away.
        /// </summary>
        private void SetStartingPosition()
        {
            try
            {
                ToolTip tooltip = new ToolTip();
                tooltip.SetToolTip(PanelPictureBox, "Accepts JPG, JPEG, and PNG formats (drag and drop)");
                tooltip.SetToolTip(PictureBox1, "Accepts JPG, JPEG, and PNG formats (drag and drop)");
                tooltip.SetToolTip(LinkLabelUploadPicture, "Upload a company logo (JPG, JPEG, PNG)");
                tooltip.SetToolTip(LinkLabelClearPicture, "Clear the selected picture");
                tooltip.SetToolTip(TxtPrintName, "Your company print name can be updated anytime");
                tooltip.SetToolTip(ChAgreeTerms, "You must agree to terms before creating the company");


                // Replaces the designer's MinDate with the software minimum, so earlier dates
                // cannot be picked.
                TxtDateTime.MinDate = UtilityMethods_BAL.SoftwareMinimumDate;

                int currentyear = DateTime.Now.Year;

                // If current month is before April, set it to the previous year's April
                int FirstDayofCurrentOrPriviousFiscalYear = (DateTime.Now.Month <= 3) ? currentyear - 1 : currentyear;

                // Fiscal years start on April 1. From January to March the default is April 1 of
                // the previous year, and from April on it is April 1 of the current year. In
                // February of year Y the picker shows April 1 of Y-1.
                DateTime FirstDayofCurrentOrPriviousFiscalYear_Date = new DateTime(FirstDayofCurrentOrPriviousFiscalYear, 4, 1);

                // Setting Value outside MinDate..MaxDate throws, so the default is applied only
                // when it is in range; otherwise the picker keeps its current value.
                if (FirstDayofCurrentOrPriviousFiscalYear_Date >= TxtDateTime.MinDate && FirstDayofCurrentOrPriviousFiscalYear_Date <= TxtDateTime.MaxDate)
                {
                    TxtDateTime.Value = FirstDayofCurrentOrPriviousFiscalYear_Date;
                }

                // Stays disabled until ChAgreeTerms is ticked.
                BtnCreateDatabase.Enabled = false;

                //Close Button Border Delete...
                BtnClose.Location = new Point();
                BtnClose.Size = new Size();
                // At zero size the button takes no room in the layout, but it remains the form's
                // CancelButton. With DialogResult None a click does not set the form's
                // DialogResult, so closing goes through BtnClose_Click.
                BtnClose.DialogResult = DialogResult.None;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Runs at Load: initial settings first, then placeholders, then TabStopTimer, whose ticks
        /// take the logo links out of the tab order.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                SetStartingPosition();
                SetWatermarks();
                TabStopTimer.Start(); // Start tick-based delay
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Marks the close as coming from code before calling Close, so OnFormClosing skips its
        /// return to the selection form.
        /// </summary>
        private void CloseFunction()
        {
            try
            {
                IsProgrammaticClose = true; // Set before closing
                Close();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Stays false for closes started by the user; once CloseFunction sets it, nothing resets
        /// it.
        /// </summary>
        private bool IsProgrammaticClose = false;

        /// <summary>
        /// Only a user close that did not start in CloseFunction, such as the title-bar button,
        /// brings back the selection form.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!IsProgrammaticClose && e.CloseReason == CloseReason.UserClosing)
            {
                ReturnToPreviousForm();
            }
        }


        public CreateNewCompany_form()
        {
            InitializeComponent();
        }

        private void CreateNewCompanay_form_Load(object sender, EventArgs e)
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

        /// <summary>
        /// Double-clicking the logo opens the same file dialog as the Upload link.
        /// </summary>
        private void PictureBox1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                OpenPicture();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Shows the selection form directly, then closes through CloseFunction so OnFormClosing
        /// does not show it a second time.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            ReturnToPreviousForm();
            CloseFunction();
        }

        /// <summary>
        /// F2 moves the books start forward one year and Ctrl+F2 moves it back one year. The Ctrl
        /// test comes first because both keys have KeyCode F2. A shift that would leave the
        /// picker's range is ignored.
        /// </summary>
        private void TxtDateTime_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.F2)
                {
                    DateTime newDate = TxtDateTime.Value.AddYears(-1);
                    if (newDate >= TxtDateTime.MinDate && newDate <= TxtDateTime.MaxDate)
                    {
                        TxtDateTime.Value = newDate;
                    }
                }
                else if (e.KeyCode == Keys.F2)
                {
                    DateTime newDate = TxtDateTime.Value.AddYears(1);
                    if (newDate >= TxtDateTime.MinDate && newDate <= TxtDateTime.MaxDate)
                    {
                        TxtDateTime.Value = newDate;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Snaps any picked day to April 1 of the same year when the picker loses focus, matching
        /// the fiscal-year start that IsFormValid enforces.
        /// </summary>
        private void TxtDateTime_Leave(object sender, EventArgs e)
        {
            try
            {

                int Year = TxtDateTime.Value.Year;
                TxtDateTime.Value = new DateTime(Year, 4, 1); // April 1st of the selected year
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        private void TxtCompanayName_TextChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Clears the picture and the flag, so GetData stores an empty logo.
        /// </summary>
        private void LinkLabelClearPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                PictureBox1.Image = null;
                IsChangeImage = false;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Keeps the Create button enabled only while the terms box is ticked.
        /// </summary>
        private void ChAgreeTerms_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ChAgreeTerms.Checked)
                {

                    BtnCreateDatabase.Enabled = true;
                }
                else
                {
                    BtnCreateDatabase.Enabled = false;

                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Takes the link from ApiHelper.TermsAndConditionslinkAsync, falls back to OurWebsiteLink
        /// when that returns an empty string, and opens the link with StartAnyProcess.
        /// </summary>
        private void LinkLabelTermsCondition_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            try
            {
                string Directlink = ApiHelper.TermsAndConditionslinkAsync(); //API-Online GET Terms and Conditions website link...
                if (Directlink == string.Empty)
                    Directlink = UtilityMethods_BAL.OurWebsiteLink;

                UtilityMethods_BAL.StartAnyProcess(Directlink);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }

        }

        private void BtnCreateDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                CreateCompanayDatabase();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void LinkLabelUploadPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenPicture();
        }

        /// <summary>
        /// Shows the weekday name of the picked date under the picker, using the "dddd" pattern in
        /// the current culture.
        /// </summary>
        private void TxtDateTime_ValueChanged(object sender, EventArgs e)
        {
            LblDayDate1.Text = TxtDateTime.Value.ToString("dddd");
        }

        /// <summary>
        /// Accepts any drag with the Copy effect; the dropped content is checked only in DragDrop.
        /// </summary>
        private void PanelPictureBox_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Uses only the first dropped file; if GetImageForPictureBox returns null, the current
        /// picture and flag are kept.
        /// </summary>
        private void PanelPictureBox_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data == null) return;

                object data = e.Data.GetData(DataFormats.FileDrop);
                if (data is string[] files && files.Length > 0)
                {
                    Image img = UI_UtilityMethods_Erp.GetImageForPictureBox(files[0]);
                    if (img != null)
                    {
                        PictureBox1.Image = img;
                        IsChangeImage = true;
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Copies the trimmed name into an empty print name before cleaning it, so the print name
        /// keeps any special characters typed. The name box is then proper-cased by Propercase and
        /// stripped of everything but letters, digits and spaces.
        /// </summary>
        private void TxtCompanayName_Leave(object sender, EventArgs e)
        {
            try
            {
                string companyName = TxtCompanayName.Text.Trim();

                if (string.IsNullOrWhiteSpace(TxtPrintName.Text))
                    TxtPrintName.Text = companyName;

                if (!String.IsNullOrWhiteSpace(companyName))
                {
                    TxtCompanayName.Text = RemoveSpecialCharacters(UtilityMethods_BAL.Propercase(companyName));
                }


            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// Fills an empty print name with the company name in upper case.
        /// </summary>
        private void TxtPrintName_Leave(object sender, EventArgs e)
        {
            try
            {
                if(String.IsNullOrWhiteSpace( TxtPrintName.Text))
                {
                    TxtPrintName.Text = TxtCompanayName.Text.ToUpper();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }


        /// <summary>
        /// Calls TurnON_CapsLock each time the name box gets focus.
        /// </summary>
        private void TxtCompanayName_Enter(object sender, EventArgs e)
        {
            UtilityMethods_BAL.TurnON_CapsLock();
        }

        private void TxtPrintName_Enter(object sender, EventArgs e)
        {
        }
        private void TxtPhoneNo_Enter(object sender, EventArgs e)
        {
            TextBox_Enter(TxtPhoneNo, UtilityMethods_BAL.PhoneNo_Watermark);
        }

        private void TxtPhoneNo_Leave(object sender, EventArgs e)
        {
            TextBox_Leave(TxtPhoneNo, UtilityMethods_BAL.PhoneNo_Watermark);
        }



        private void TxtEmail_Enter(object sender, EventArgs e)
        {
            TextBox_Enter(TxtEmail, UtilityMethods_BAL.Email_Watermark);
        }

        private void TxtEmail_Leave(object sender, EventArgs e)
        {
            TextBox_Leave(TxtEmail, UtilityMethods_BAL.Email_Watermark);
        }



        private void TxtGstNo_Enter(object sender, EventArgs e)
        {
            TextBox_Enter(TxtGstNo, UtilityMethods_BAL.GstNo_Watermark);
        }

        private void TxtGstNo_Leave(object sender, EventArgs e)
        {
            // GST and PAN pass true, so typed text is upper-cased on leaving the box.
            TextBox_Leave(TxtGstNo, UtilityMethods_BAL.GstNo_Watermark, true);
        }

        private void TxtPanNo_Enter(object sender, EventArgs e)
        {
            TextBox_Enter(TxtPanNo, UtilityMethods_BAL.PanNo_Watermark);
        }

        private void TxtPanNo_Leave(object sender, EventArgs e)
        {
            TextBox_Leave(TxtPanNo, UtilityMethods_BAL.PanNo_Watermark, true);
        }
        private void TxtAddress_Enter(object sender, EventArgs e)
        {
            TextBox_Enter(TxtAddress, UtilityMethods_BAL.Address_Watermark);
        }

        private void TxtAddress_Leave(object sender, EventArgs e)
        {
            TextBox_Leave(TxtAddress, UtilityMethods_BAL.Address_Watermark);
        }

        private void TxtAddress_Line2_Enter(object sender, EventArgs e)
        {
            TextBox_Enter(TxtAddress_Line2, UtilityMethods_BAL.Address_Watermark);
        }

        private void TxtAddress_Line2_Leave(object sender, EventArgs e)
        {
            TextBox_Leave(TxtAddress_Line2, UtilityMethods_BAL.Address_Watermark);
        }

        private void TxtBankDetail_Enter(object sender, EventArgs e)
        {
            TextBox_Enter(TxtBankDetail, UtilityMethods_BAL.BankDetail_Watermark);
        }

        private void TxtBankDetail_Leave(object sender, EventArgs e)
        {
            TextBox_Leave(TxtBankDetail, UtilityMethods_BAL.BankDetail_Watermark);
        }

        private void TxtBank_Line2_Enter(object sender, EventArgs e)
        {
            TextBox_Enter(TxtBank_Line2, UtilityMethods_BAL.BankDetail_Watermark);
        }

        private void TxtBank_Line2_Leave(object sender, EventArgs e)
        {
            TextBox_Leave(TxtBank_Line2, UtilityMethods_BAL.BankDetail_Watermark);
        }

        /// <summary>
        /// Clears the box only when its trimmed text equals the placeholder, and sets the text
        /// colour back to black, so real input is never erased.
        /// </summary>
        private void TextBox_Enter(TextBox txtBox, string watermark)
        {
            try
            {
                if (txtBox.Text.Trim() == watermark)
                {
                    txtBox.Text = "";
                    txtBox.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// When the box is left empty, puts the placeholder back in dark grey; otherwise
        /// upper-cases the text if toUpperCase is true. The placeholder itself is never
        /// upper-cased.
        /// </summary>
        private void TextBox_Leave(TextBox txtBox, string watermark, bool toUpperCase = false)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txtBox.Text))
                {
                    txtBox.Text = watermark;
                    txtBox.ForeColor = Color.DarkGray;
                }
                else if (toUpperCase)
                {
                    txtBox.Text = txtBox.Text.ToUpper();
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        /// <summary>
        /// The designer sets no Interval, so the WinForms default applies. Each tick turns off
        /// TabStop on the Upload and Clear links, so Tab and the Enter and Ctrl+arrow navigation
        /// below skip them.
        /// </summary>
        private void TabStopTimer_Tick(object sender, EventArgs e)
        {
            LinkLabelUploadPicture.TabStop = false;
            LinkLabelClearPicture.TabStop = false;
            
        }

        /// <summary>
        /// Handles keys form-wide before the controls see them. Ctrl+Up and Ctrl+Down move between
        /// tab stops and wrap around. Enter acts like Tab except on the Create button and the terms
        /// box. Ctrl+S clicks Create when it is visible and enabled. Unhandled keys go to the base
        /// implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handle Ctrl+Up to move backward
            if (keyData == (Keys.Up | Keys.Control))
            {
                this.SelectNextControl(this.ActiveControl, forward: false, tabStopOnly: true, nested: true, wrap: true); // Move backward
                return true;
            }

            // Handle Ctrl+Down to move forward
            if (keyData == (Keys.Back | Keys.Space | Keys.Control))
            {
                // Back (8) OR Space (32) is 40, the value of Keys.Down, so the test above matches
                // Ctrl+Down.
                this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true); // Move forward
                return true;
            }

            // Handling Enter key
            if (keyData == (Keys.Return))
            {
                // On the Create button, Enter clicks it only if it is visible and enabled; on a
                // disabled button, Enter falls through to the base handler.
                if (this.ActiveControl == BtnCreateDatabase)
                {
                    if (BtnCreateDatabase.Visible && BtnCreateDatabase.Enabled)
                    {
                        BtnCreateDatabase.PerformClick();
                        return true;
                    }
                }
                
                else if (this.ActiveControl == ChAgreeTerms)
                {
                    // On the terms box, Enter moves on when it is already ticked. When it is
                    // unticked, Enter ticks it, which enables Create through CheckedChanged, and
                    // then lets the key fall through to the base handler.
                    if (ChAgreeTerms.Checked)
                    {
                        this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true); // Move forward

                        return true;
                    }
                    else
                    {
                        ChAgreeTerms.Checked = true;
                    }
                }
                else
                {
                    this.SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true); // Move forward
                    return true;
                }
            }
            else if (keyData == (Keys.S | Keys.Control))
            {
                // Ctrl+S works from any control, not only from the button.
                if (BtnCreateDatabase.Visible && BtnCreateDatabase.Enabled)
                {
                    BtnCreateDatabase.PerformClick();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
