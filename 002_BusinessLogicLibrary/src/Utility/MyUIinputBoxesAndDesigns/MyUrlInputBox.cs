/*
 * Holds two modal input dialogs. MyPromptBox builds its controls in code and asks for one line of
 * text, showing gray placeholder text and optionally masking the input. The gray colour itself is
 * the "placeholder showing" flag, which InputText, UpdateOkButtonState and RemovePlaceholder all
 * read. MyUrlInputBox gets its layout from InitializeComponent and lists saved URLs from
 * UserUrlManager; on OK it validates the typed URL, saves it and opens it through
 * UtilityMethods_BAL.StartAnyProcess. Each static Show creates the dialog, shows it modally,
 * disposes it and returns the entered text, or an empty string when the dialog does not end with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BusinessLogic_Library.Utility.MyUIinputBoxesAndDesigns
{
    public class MyPromptBox : Form
    {
        private readonly TextBox inputBox;
        /// <summary>
        /// Zero-sized, read-only box that exists only to receive focus, as wired up in the form's
        /// Click handler.
        /// </summary>
        private readonly TextBox dummyinputBox;
        private readonly Button okButton;
        private readonly Button cancelButton;
        private readonly string placeholderText;
        private readonly bool isPasswordMode;

        /// <summary>
        /// Returns the user's input, or empty string if placeholder is still showing.
        /// </summary>
        public string InputText => inputBox.ForeColor == System.Drawing.Color.Gray ? "" : inputBox.Text;

        public MyPromptBox(string title, string labelText,
                               bool isPassword = false, string placeholder = "")
        {
            Text = title;
            Width = 340;
            Height = 160;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // Clicking empty form space moves focus to the hidden box, which fires
            // inputBox.LostFocus so SetPlaceholder can restore the placeholder; without it the
            // input box would keep focus.
            this.Click += (s, e) =>
            {
                dummyinputBox.Select();
                dummyinputBox.Focus();
            };
            Label label = new Label()
            {
                Text = labelText,
                Left = 10,
                Top = 15,
                Width = 280,
                AutoSize = true
            };

            inputBox = new TextBox()
            {
                Left = 10,
                Top = 40,
                Width = 280,
                TabIndex = 1,
                BorderStyle = BorderStyle.FixedSingle
            };
            dummyinputBox = new TextBox()
            {
                Left = 0,
                Top = 0,
                Width = 0,
                Height = 0,
                ReadOnly = true,
                TabStop = false,
                TabIndex = 0,
                Size = new System.Drawing.Size(0, 0)
            };
            okButton = new Button()
            {
                Text = "OK",
                Left = 120,
                Width = 80,
                Top = 80,
                DialogResult = DialogResult.OK,
                TabIndex = 2
            };

            cancelButton = new Button()
            {
                Text = "Cancel",
                Left = 210,
                Width = 80,
                Top = 80,
                TabIndex = 3,
                DialogResult = DialogResult.Cancel
            };

            Controls.Add(label);
            Controls.Add(inputBox);
            Controls.Add(dummyinputBox);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            AcceptButton = okButton;
            CancelButton = cancelButton;

            placeholderText = placeholder;
            isPasswordMode = isPassword;

            // Setup events
            inputBox.GotFocus += RemovePlaceholder;
            // GotFocus clears the placeholder, LostFocus may restore it, and every text change
            // re-evaluates whether OK is allowed.
            inputBox.LostFocus += SetPlaceholder;
            inputBox.TextChanged += (s, e) => UpdateOkButtonState();

            // The placeholder is applied before the first state check, so the dialog opens with OK
            // disabled whenever a placeholder is given.
            SetupPlaceholder();
            UpdateOkButtonState(); // Initial state
        }

        /// <summary>
        /// OK stays disabled while the placeholder shows or the text is blank; typing only spaces
        /// leaves it disabled, and typing "a" enables it. Setting inputBox.Text in the placeholder
        /// methods also fires TextChanged and so runs this again.
        /// </summary>
        private void UpdateOkButtonState()
        {
            // If placeholder is showing (gray text), disable OK
            if (inputBox.ForeColor == System.Drawing.Color.Gray)
            {
                okButton.Enabled = false;
                return;
            }

            // Otherwise, enable OK only if text is not empty/whitespace
            okButton.Enabled = !string.IsNullOrWhiteSpace(inputBox.Text);
        }
        /// <summary>
        /// With a placeholder, the text shows gray and unmasked even in password mode, and masking
        /// switches on only when RemovePlaceholder clears it. Without a placeholder, masking is
        /// applied at once.
        /// </summary>
        private void SetupPlaceholder()
        {
            if (!string.IsNullOrEmpty(placeholderText))
            {
                inputBox.Text = placeholderText;
                inputBox.ForeColor = System.Drawing.Color.Gray;

                if (!isPasswordMode)
                {
                    inputBox.UseSystemPasswordChar = false;
                }
            }
            else
            {
                inputBox.UseSystemPasswordChar = isPasswordMode;
            }
        }

        /// <summary>
        /// Clears only text that is still the gray placeholder, so typed text is never wiped;
        /// resetting the colour to black turns the placeholder flag off.
        /// </summary>
        private void RemovePlaceholder(object sender, EventArgs e)
        {
            if (inputBox.ForeColor == System.Drawing.Color.Gray)
            {
                inputBox.Text = "";
                inputBox.ForeColor = System.Drawing.Color.Black;
                inputBox.UseSystemPasswordChar = isPasswordMode;
            }
        }

        /// <summary>
        /// Restores the placeholder only when the box is blank, a placeholder exists and password
        /// mode is off, so a blanked password field stays empty. OK state is re-checked either way.
        /// </summary>
        private void SetPlaceholder(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(inputBox.Text) &&
                !string.IsNullOrWhiteSpace(placeholderText) &&
                !isPasswordMode)
            {
                inputBox.UseSystemPasswordChar = false;
                inputBox.Text = placeholderText;
                inputBox.ForeColor = System.Drawing.Color.Gray;
            }

            UpdateOkButtonState(); // Update state when focus leaves
        }

        /// <summary>
        /// The using block disposes the form after ShowDialog returns, and InputText is read before
        /// that. Any result other than OK, including Escape via CancelButton or closing the window,
        /// yields an empty string.
        /// </summary>
        public static string Show(string title, string label,
                                      bool isPassword = false, string placeholder = "")
        {
            using (var prompt = new MyPromptBox(title, label, isPassword, placeholder))
            {
                var result = prompt.ShowDialog();
                return result == DialogResult.OK ? prompt.InputText : string.Empty;
            }
        }
    }
    public partial class MyUrlInputBox : Form
    {
        // Properties to collect URL components
        public string FullUrl { get; private set; } = "";

        /// <summary>
        /// InitializeComponent must run first so the controls exist; colours set on the form
        /// afterwards reach child controls that do not set their own.
        /// </summary>
        public MyUrlInputBox(System.Drawing.Color backcolor, System.Drawing.Color forecolor)
        {
            InitializeComponent();
            this.BackColor = backcolor;
            this.ForeColor = forecolor;

        }

        public static string Show(System.Drawing.Color backcolor, System.Drawing.Color forecolor)
        {
            using (var prompt = new MyUrlInputBox(backcolor, forecolor))
            {
                var result = prompt.ShowDialog();
                return result == DialogResult.OK ? prompt.FullUrl : string.Empty;
            }
        }

        /// <summary>
        /// The designer gives only Cancel a DialogResult, and OK gets it here. A click on OK
        /// therefore closes the dialog unless BtnOK_Click sets DialogResult back to None.
        /// </summary>
        private void MyUrlInputBox_Load(object sender, EventArgs e)
        {
            LoadSavedUrls();

            BtnOK.DialogResult = DialogResult.OK;
            BtnCancel.DialogResult = DialogResult.Cancel;

            CmbReloadUrlData.Focus();
        }
        /// <summary>
        /// Clear runs only after ReadAll_Urls succeeds, so a read failure keeps the old items and
        /// is reported through ExceptionMessage. ReadAll_Urls appends its default URL when storage
        /// lacks it, so a successful load is never empty.
        /// </summary>
        private void LoadSavedUrls()
        {
            try
            {
                var urls = UserUrlManager.ReadAll_Urls();
                CmbReloadUrlData.Items.Clear();
                CmbReloadUrlData.Items.AddRange(urls.ToArray());
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }
        }
        /// <summary>
        /// Copies the chosen saved URL into the text box, which is the only field BtnOK_Click
        /// reads.
        /// </summary>
        private void CmbReloadUrlData_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmbReloadUrlData.SelectedItem is string selectedUrl)
            {
                try
                {
                    if (!string.IsNullOrWhiteSpace(selectedUrl))
                    {
                        TxtManualUrlBox.Text = selectedUrl;
                    }
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex.Message);
                }
            }
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            LoadSavedUrls();
            MessageBox.Show("URLs reloaded.", "Reload", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The as cast yields null when nothing is selected, which leads to the No
                // Selection message.
                string selectedUrl = CmbReloadUrlData.SelectedItem as string;
                if (selectedUrl != null)
                {
                    var confirm = MessageBox.Show($"Are you sure you want to delete:\n\n{selectedUrl}?",
                                                  "Confirm Delete",
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Warning);
                    if (confirm == DialogResult.Yes)
                    {
                        // Removes the URL from storage, then re-reads the list; the default URL
                        // that ReadAll_Urls appends comes back after the reload even if deleted.
                        // The text box is cleared because it may still hold the deleted URL.
                        UserUrlManager.Delete_Url(selectedUrl);
                        LoadSavedUrls();
                        TxtManualUrlBox.Clear();
                        TxtManualUrlBox.Focus();

                        MessageBox.Show("URL deleted successfully.", "Deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Please select a URL to delete.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }
        }

        /// <summary>
        /// Accepts only absolute http or https URIs: text without a scheme is not absolute and
        /// fails, and ftp or file URIs fail the scheme test.
        /// </summary>
        private bool IsValidUrl(string url)
        {
            return Uri.TryCreate(url, UriKind.Absolute, out Uri uriResult)
                   && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
        }


        private void BtnOK_Click(object sender, EventArgs e)
        {
            string fullUrl;

            fullUrl = TxtManualUrlBox.Text.Trim();
            if (string.IsNullOrWhiteSpace(fullUrl))
            {
                MessageBox.Show("Blank URL. Please check and try again.",
                                "Invalid URL", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // WinForms applies the button's DialogResult before raising Click, so resetting it
                // to None keeps the dialog open for correction.
                this.DialogResult = DialogResult.None;
                return;
            }
            if (!IsValidUrl(fullUrl))
            {
                MessageBox.Show("The URL format is invalid. Please check and try again.",
                                "Invalid URL", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = DialogResult.None;
                return;
            }

            // FullUrl is set and saved before launching; Save_Url skips a URL already stored in
            // any letter case.
            FullUrl = fullUrl;
            // Save to shared JSON
            UserUrlManager.Save_Url(fullUrl);

            // A launch failure is only reported: the dialog still closes with OK and the URL stays
            // saved.
            try
            {
                UtilityMethods_BAL.StartAnyProcess(fullUrl); // ✅ Use the shared method
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }
        }

        /// <summary>
        /// The designer sets Cancel as both DialogResult and CancelButton, so the form closes
        /// without code here.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // No extra logic — closes the form automatically
        }
    }

}
