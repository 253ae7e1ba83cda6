/*
 * Builds a modal dialog in code that offers three ways to give a URL: pick a saved one, assemble
 * it from protocol, domain and extension, or tick the checkbox and type it whole. Selecting a
 * saved URL parses it and back-fills the part controls. When the URL has a path, port, query or
 * fragment, it switches to whole-URL mode instead. The checkbox handler keeps the two modes
 * exclusive by enabling one group of controls and disabling the other. On OK the URL is composed,
 * checked as absolute http or https, saved through UserUrlManager and opened, and Show returns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BusinessLogic_Library.Utility.MyUIinputBoxesAndDesigns
{
    public class UrlInputBox : Form
    {
        private readonly ComboBox cmbProtocol;
        private readonly TextBox txtDomain;
        private readonly ComboBox cmbExtension;
        private readonly Button okButton;
        private readonly Button cancelButton;
        private readonly Button btnDelete;
        private readonly Button btnReload;
        private readonly ComboBox cmbExistingUrls;
        private readonly CheckBox manualFullUrlCheckBox;
        private readonly TextBox manualFullUrlTextBox;

        // Properties to collect URL components
        public string FullUrl { get; private set; } = "";
        /// <summary>
        /// Holds the list from the latest load, and becomes an empty list when loading fails.
        /// </summary>
        private List<string> savedUrls = new List<string>();

        /// <summary>
        /// Every control is placed by hand at fixed positions. LoadSavedUrls runs last because it
        /// fills cmbExistingUrls, which must already be built.
        /// </summary>
        public UrlInputBox(string title = "Enter Website URL")
        {
            Text = title;
            Width = 480;
            Height = 360;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;

            // Label + ComboBox + Buttons (Reload, Delete)
            Label lblExistingUrls = new Label()
            {
                Text = "Select existing or add new:",
                Left = 10,
                Top = 10,
                Width = 440
            };

            cmbExistingUrls = new ComboBox()
            {
                Left = 10,
                Top = 35,
                Width = 440,
                DropDownStyle = ComboBoxStyle.DropDownList
            };
            // Handlers are attached as each control is created; this one back-fills the part
            // controls whenever a saved URL is chosen.
            cmbExistingUrls.SelectedIndexChanged += CmbExistingUrls_SelectedIndexChanged;

            btnDelete = new Button()
            {
                Text = "Delete",
                Left = 10,
                Top = 70,
                Width = 100,
                Height = 30,
                TabIndex = 1
            };
            btnDelete.Click += BtnDelete_Click;

            btnReload = new Button()
            {
                Text = "Reload",
                Left = 120,
                Top = 70,
                Width = 100,
                Height = 30,
                TabIndex = 2
            };
            btnReload.Click += BtnReload_Click;

            // Label + ComboBoxes for URL parts
            Label lblManualInput = new Label()
            {
                Text = "Manually enter URL parts:",
                Left = 10,
                Top = 110,
                Width = 440
            };

            cmbProtocol = new ComboBox()
            {
                Left = 10,
                Top = 135,
                Width = 80,
                DropDownStyle = ComboBoxStyle.DropDownList,
                TabIndex = 3
            };
            cmbProtocol.Items.AddRange(new string[] { "http", "https" });
            // Index 1 is "https"; OkButton_Click also falls back to https when nothing is
            // selected.
            cmbProtocol.SelectedIndex = 1; // default https

            txtDomain = new TextBox()
            {
                Left = 100,
                Top = 135,
                Width = 180,
                TabIndex = 4,
                BorderStyle=BorderStyle.FixedSingle
            };

            cmbExtension = new ComboBox()
            {
                Left = 290,
                Top = 135,
                Width = 160,
                DropDownStyle = ComboBoxStyle.DropDownList,
                TabIndex = 5
            };
            // "(custom)" means no suffix: OkButton_Click drops it, so the whole host must then be
            // typed in txtDomain.
            cmbExtension.Items.AddRange(new string[]
            {
                ".com", ".in", ".org", ".net", ".gov", ".edu", ".co",
                ".io", ".info", ".biz", ".us", ".uk", ".ca", ".au", ".de",
                ".jp", ".fr", ".eu", ".cn", ".xyz", ".online", "(custom)"
            });
            // Index 0 selects ".com" as the starting suffix.
            cmbExtension.SelectedIndex = 0; // default

            manualFullUrlCheckBox = new CheckBox()
            {
                Text = "Enter full URL Manually",
                Left = 10,
                Top = 180,
                Width = 440,
                TabIndex = 6
            };
            manualFullUrlCheckBox.CheckedChanged += ManualFullUrlCheckBox_CheckedChanged;

            // Starts disabled; only the checkbox handler enables it.
            manualFullUrlTextBox = new TextBox()
            {
                Left = 10,
                Top = 210,
                Width = 440,
                TabIndex = 7,
                BorderStyle = BorderStyle.FixedSingle,
                Enabled = false
            };

            // OK and Cancel buttons — bottom right
            okButton = new Button()
            {
                Text = "OK",
                Left = 260,
                Width = 80,
                Top = 280,
                DialogResult = DialogResult.OK,
                TabIndex = 8
            };
            okButton.Click += OkButton_Click;

            cancelButton = new Button()
            {
                Text = "Cancel",
                Left = 360,
                Width = 80,
                Top = 280,
                DialogResult = DialogResult.Cancel,
                TabIndex = 9
            };

            // Add all controls
            Controls.Add(lblExistingUrls);
            Controls.Add(cmbExistingUrls);
            Controls.Add(btnDelete);
            Controls.Add(btnReload);
            Controls.Add(lblManualInput);
            Controls.Add(cmbProtocol);
            Controls.Add(txtDomain);
            Controls.Add(cmbExtension);
            Controls.Add(manualFullUrlCheckBox);
            Controls.Add(manualFullUrlTextBox);
            Controls.Add(okButton);
            Controls.Add(cancelButton);

            AcceptButton = okButton;
            CancelButton = cancelButton;

            cmbProtocol.Focus();

            // Load saved URLs
            LoadSavedUrls();
        }

        /// <summary>
        /// Any failure is swallowed silently and savedUrls becomes empty. If ReadAll_Urls throws,
        /// Clear never runs and the combo keeps its old items.
        /// </summary>
        private void LoadSavedUrls()
        {
            try
            {
                savedUrls = UserUrlManager.ReadAll_Urls();
                cmbExistingUrls.Items.Clear();
                cmbExistingUrls.Items.AddRange(savedUrls.ToArray());
            }
            catch
            {
                savedUrls = new List<string>();
            }
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            LoadSavedUrls();
            MessageBox.Show("URLs reloaded.", "Reload", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            string selectedUrl = cmbExistingUrls.SelectedItem as string;
            if (selectedUrl != null)
            {
                var confirm = MessageBox.Show($"Are you sure you want to delete:\n\n{selectedUrl}?",
                                              "Confirm Delete",
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Warning);
                if (confirm == DialogResult.Yes)
                {
                    // Deletes from storage and re-reads; the default URL that ReadAll_Urls appends
                    // reappears after the reload even if deleted.
                    UserUrlManager.Delete_Url(selectedUrl);
                    LoadSavedUrls();
                    MessageBox.Show("URL deleted successfully.", "Deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Please select a URL to delete.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void CmbExistingUrls_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedUrl = cmbExistingUrls.SelectedItem as string;
            if (selectedUrl != null)
            {
                try
                {
                    // The Uri constructor throws on malformed text, and the empty catch below
                    // leaves the controls as they were.
                    Uri uri = new Uri(selectedUrl);
                    cmbProtocol.SelectedItem = uri.Scheme;
                    string host = uri.Host.Replace("www.", "");

                    // Anything the three part controls cannot express (a path other than "/", a
                    // non-default port, a query or a fragment) forces whole-URL mode with the
                    // original text.
                    if ((!string.IsNullOrWhiteSpace(uri.AbsolutePath) && uri.AbsolutePath != "/")
                        || !uri.IsDefaultPort || !string.IsNullOrEmpty(uri.Query) || !string.IsNullOrEmpty(uri.Fragment))
                    {
                        // Setting Checked fires ManualFullUrlCheckBox_CheckedChanged, which also
                        // disables this combo and the Reload and Delete buttons until the box is
                        // unticked.
                        manualFullUrlCheckBox.Checked = true;
                        manualFullUrlTextBox.Text = selectedUrl;
                    }
                    else
                    {
                        manualFullUrlCheckBox.Checked = false;
                        // The last label becomes the suffix and the rest becomes the domain: host
                        // "a.b.org" gives domain "a.b" and ".org". A suffix not in the list
                        // selects "(custom)".
                        string[] domainParts = host.Split('.');
                        if (domainParts.Length >= 2)
                        {
                            txtDomain.Text = string.Join(".", domainParts.Take(domainParts.Length - 1));
                            string ext = "." + domainParts.Last();
                            if (cmbExtension.Items.Contains(ext))
                                cmbExtension.SelectedItem = ext;
                            else
                                cmbExtension.SelectedItem = "(custom)";
                        }
                        else
                        {
                            // A host with no dot goes wholly into the domain box with "(custom)",
                            // so it is rebuilt unchanged.
                            txtDomain.Text = host;
                            cmbExtension.SelectedItem = "(custom)";
                        }
                    }
                }
                catch
                {
                    // ignore invalid selection
                }
            }
        }

        /// <summary>
        /// Enables exactly one input mode: the whole-URL box when ticked, otherwise the part
        /// controls plus the saved-URL combo and its buttons. Focus then moves into the active
        /// field with its text selected.
        /// </summary>
        private void ManualFullUrlCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            manualFullUrlTextBox.Enabled = manualFullUrlCheckBox.Checked;
            cmbProtocol.Enabled = !manualFullUrlCheckBox.Checked;
            txtDomain.Enabled = !manualFullUrlCheckBox.Checked;
            cmbExtension.Enabled = !manualFullUrlCheckBox.Checked;
            cmbExistingUrls.Enabled = !manualFullUrlCheckBox.Checked; // <-- disable combo too
            btnReload.Enabled = !manualFullUrlCheckBox.Checked;
            btnDelete.Enabled = !manualFullUrlCheckBox.Checked;
            if (manualFullUrlCheckBox.Checked)
            {
                manualFullUrlTextBox.Focus();
                manualFullUrlTextBox.SelectAll();
            }
            else
            {
                txtDomain.Focus();
                txtDomain.SelectAll();
            }
        }

        /// <summary>
        /// Whole-URL mode only trims, so blank text is caught by IsValidUrl and reported as an
        /// invalid format rather than as blank.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            string fullUrl;
            if (manualFullUrlCheckBox.Checked)
            {
                fullUrl = manualFullUrlTextBox.Text.Trim();
            }
            else
            {
                // Manual generation
                string protocol = cmbProtocol.SelectedItem?.ToString() ?? "https";
                string domain = txtDomain.Text.Trim();
                // When nothing is selected the extension is null, which interpolates as empty.
                string extension = cmbExtension.SelectedItem?.ToString();

                if (extension == "(custom)")
                    extension = "";

                // A blank domain stops here, with focus returned to txtDomain, before any URL is
                // built.
                if (string.IsNullOrWhiteSpace(domain))
                {
                    MessageBox.Show("Please enter a valid domain name.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtDomain.Focus();
                    this.DialogResult = DialogResult.None;
                    return;
                }

                fullUrl = $"{protocol}://{domain}{extension}";
            }

            // The same check covers both modes. Setting DialogResult to None cancels the OK the
            // button applied before Click, keeping the dialog open.
            if (!IsValidUrl(fullUrl))
            {
                MessageBox.Show("The URL format is invalid. Please check and try again.",
                                "Invalid URL", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = DialogResult.None;
                return;
            }

            // The URL is saved before launch; Save_Url ignores a duplicate that differs only in
            // case.
            FullUrl = fullUrl;
            // Save to shared JSON
            UserUrlManager.Save_Url(FullUrl);

            // A launch failure is only reported; the dialog still closes with OK.
            try
            {
                UtilityMethods_BAL.StartAnyProcess(FullUrl); // ✅ Use the shared method
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex.Message);
            }
        }

        private bool IsValidUrl(string url)
        {
            return Uri.TryCreate(url, UriKind.Absolute, out Uri uriResult)
                   && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Returns FullUrl only after an OK close, which OkButton_Click allows only for a URL that
        /// passed IsValidUrl; otherwise returns an empty string.
        /// </summary>
        public static string Show(string title = "Enter or Select Website URL")
        {
            using (var prompt = new UrlInputBox(title))
            {
                var result = prompt.ShowDialog();
                return result == DialogResult.OK ? prompt.FullUrl : string.Empty;
            }
        }
    }
}
