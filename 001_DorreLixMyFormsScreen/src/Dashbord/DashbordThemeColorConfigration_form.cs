/*
 * Lets the user choose back, text and border colours and preview them before saving. On load, the
 * outer frame, the header and the sample area are styled, and the three Selection properties are
 * seeded from the colours stored in OpenForms_inTabControl. Each colour button opens a ColorDialog
 * and updates one property and its part of the preview. Reset re-reads the stored colours and
 * drops any unsaved picks. Save copies all three properties to DashbordMain_form's static
 * properties, raises its change flag and closes the form.
 */
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Dashbord
{
    public partial class DashbordThemeColorConfigration_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteConfigration
    {
        #region CODE-PROPERIES-BLOCK
        #region VARIABLE
        /// <summary>
        /// Pending choices that Save writes out. They stay Color.Empty until SetDefaultValues runs
        /// on load.
        /// </summary>
        Color SelectionBackColor { get; set; } = default;
        Color SelectionForeColor { get; set; } = default;
        Color SelectionThemeColor { get; set; } = default;
        #endregion
        #endregion

        #region CODE-SUB-FUNCTIONS-BLOCK
        #region SUBFUNCTION
        /// <summary>
        /// Overrides the designer layout of the header. BringToFront makes the label dock last, so
        /// its Fill takes only the width left beside the picture box and the close button.
        /// </summary>
        void SetStartingPositions()
        {
            try
            {
                LblTextConfigration.Dock = DockStyle.Fill;
                LblTextConfigration.BringToFront();
                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;
                PanelTopConfigration.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;

                BtnClose.TabStop = false;
                // With DialogResult None, clicking X no longer closes the form on its own; it
                // closes through BtnClose_Click. Escape still reaches that handler because the
                // form's CancelButton is BtnClose.
                BtnClose.DialogResult = DialogResult.None;
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Also runs for the Reset button, so any colours picked since load are replaced by the
        /// stored ones. The sample buttons go back to FlatStyle.Standard, while every colour pick
        /// sets them to Flat.
        /// </summary>
        void SetDefaultValues()
        {
            SelectionBackColor = OpenForms_inTabControl.BackColorSelection;
            SelectionForeColor = OpenForms_inTabControl.ForeColorSelection;
            SelectionThemeColor = OpenForms_inTabControl.PanelThemeBackColor;
            SampleBackColorPanel.BackColor = SelectionBackColor;
            SampleForeColorLabel.ForeColor = SelectionForeColor;
            // The inner border panels get their colour from this call rather than from
            // SelectionThemeColor.
            OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
            PanelLeftSampleButtons.BackColor = SelectionBackColor;
            foreach (Control c in PanelLeftSampleButtons.Controls)
            {
                // The exact type test skips controls derived from Button.
                if (c.GetType() == typeof(Button))
                {
                    Button sampleButton = c as Button;
                    if (sampleButton != null)
                    {
                        sampleButton.FlatStyle = FlatStyle.Standard;
                        sampleButton.ForeColor = SelectionForeColor;
                    }
                }
            }
        }
        void FormLoadFunction()
        {
            try
            {
                // The outer frame is coloured first, then the header is restyled, then the sample
                // area is filled. A failure in any step is reported, and the steps after it are
                // skipped.
                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelLeft_1, PanelRight_2, PanelTop_3, PanelBottam_4);
                SetStartingPositions();
                SetDefaultValues();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        void Closefunction()
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// If no colour dialog was confirmed, the properties still hold the colours read on load,
        /// so saving writes the stored colours back unchanged with the flag set to true.
        /// </summary>
        void SaveConfigrationValues()
        {
            try
            {
                DashbordMain_form.IsConfigration_Change_forColors = true;
                DashbordMain_form.ConfigrationBackColor = SelectionBackColor;
                DashbordMain_form.ConfigrationForeColor = SelectionForeColor;
                DashbordMain_form.ConfigrationThemeColor = SelectionThemeColor;
                Closefunction();
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        #endregion
        #endregion

        #region KEY-PROCESS-BLOCK
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S calls the save routine directly but only while the Save button is visible and
            // enabled, so it behaves the same as a click.
            if (keyData == (Keys.Control | Keys.S))
            {
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    SaveConfigrationValues();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.D))
            {
                // Ctrl+D, Ctrl+C and Ctrl+R all run the Reset button's click handler.
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.C))
            {
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.RButton | Keys.MButton | Keys.Space))
            {
                // RButton (2), MButton (4) and Space (32) combine to 38, which is Keys.Up, so
                // Ctrl+Up moves focus back to the previous tab stop and wraps around.
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Back | Keys.Space))
            {
                // Back (8) and Space (32) combine to 40, which is Keys.Down, so Ctrl+Down moves
                // focus forward with wrap-around.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == Keys.Enter) //to fix Exception : enter press in Key-preview form, button_click-event call twice.
            {
                if (this.ActiveControl is Button)
                {
                    return false; //default action will perform of the button control, as 'key-preview' will didnt stoping enter button twice.
                }
                else
                {
                    // On any control that is not a button, Enter acts like Tab.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    return true;
                }
            }

            // Any other key, including Enter with a modifier, goes to the base form's handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region EVENTS-FUNCTIONS-BLOCK
        public DashbordThemeColorConfigration_form()
        {
            InitializeComponent();
        }
        private void DashbordThemeColorConfigration_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Closefunction();
        }
        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            SetDefaultValues();
        }
        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveConfigrationValues();
        }

        #endregion

        /// <summary>
        /// A fresh dialog is opened on each click, and Cancel leaves the selection and the preview
        /// untouched. The sample buttons keep the current text colour, and only their background
        /// changes through the panel.
        /// </summary>
        private void BtnBackColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog()== DialogResult.OK)
            {
                SelectionBackColor = colorDialog.Color;
                SampleBackColorPanel.BackColor = colorDialog.Color;
                PanelLeftSampleButtons.BackColor = colorDialog.Color;
                foreach (Control c in PanelLeftSampleButtons.Controls)
                {
                    if (c.GetType() == typeof(Button))
                    {
                        Button sampleButton = c as Button;
                        if (sampleButton != null)
                        {
                            sampleButton.FlatStyle = FlatStyle.Flat;
                            sampleButton.ForeColor = SelectionForeColor;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Only the text colour changes here: the sample label and all the sample buttons take the
        /// new colour, and the panel backgrounds stay as they were.
        /// </summary>
        private void BtnForeColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                SelectionForeColor = colorDialog.Color;
                SampleForeColorLabel.ForeColor = colorDialog.Color;
                foreach (Control c in PanelLeftSampleButtons.Controls)
                {
                    if (c.GetType() == typeof(Button))
                    {
                        Button sampleButton = c as Button;
                        if (sampleButton != null)
                        {
                            sampleButton.FlatStyle = FlatStyle.Flat;
                            sampleButton.ForeColor = colorDialog.Color;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the four frame panels inside the sample area preview the border colour. The form's
        /// outer frame panels keep the colour they were given on load.
        /// </summary>
        private void BtnThemeColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                SelectionThemeColor = colorDialog.Color;
                PanelThemeLeft.BackColor = colorDialog.Color;
                PanelThemeRight.BackColor = colorDialog.Color;
                PanelThemeTop.BackColor = colorDialog.Color;
                PanelThemeBottam.BackColor = colorDialog.Color;
                foreach (Control c in PanelLeftSampleButtons.Controls)
                {
                    if (c.GetType() == typeof(Button))
                    {
                        Button sampleButton = c as Button;
                        if (sampleButton != null)
                        {
                            sampleButton.FlatStyle = FlatStyle.Flat;
                            sampleButton.ForeColor = SelectionForeColor;
                        }
                    }
                }
            }
        }
    }
}
