/*
 * Fills a read-only grid with the shortcut list from Shortcuts_Service and styles it for display.
 * On load, FormLoadfunction overrides the designer layout, applies the shared theme and grid
 * styling, then adds the rows. Each added row triggers DTView_List_RowsAdded, which colours its Sr
 * cell. Ctrl+P runs the print action through the Print button, and Ctrl+Shift+F toggles maximised
 * state only while the form is shown modally. A change to the form's BackColor re-applies the
 * theme colour to the four border panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
namespace DorreLix.MyFormsScreen.UtilityForms
{
    public partial class Shortcuts_form : TempleteSubformNewCreation_form
    {
        public Shortcuts_form()
        {
            InitializeComponent();
        }
        private ToolTip ToolTip_PrintPreview { get; set; } = new ToolTip();
        /// <summary>
        /// Adds an empty row for each item and then fills its cells by column name, so the
        /// RowsAdded handler runs before any values are set.
        /// </summary>
        private void AssignData_inGridView()
        {
            foreach (SoftwareShortcuts_D item in Shortcuts_Service.ReadData())
            {
                DTView_List.Rows.Add();
                // The designer sets AllowUserToAddRows to false, so there is no placeholder row
                // and the row just added is last: after the third Add, Count is 3 and the index is
                // 2.
                int rowIndex = DTView_List.Rows.Count - 1;
                DTView_List.Rows[rowIndex].Cells[ClmSrNo.Name].Value = item.Srno.ToString();
                DTView_List.Rows[rowIndex].Cells[ClmName.Name].Value = UtilityMethods_BAL.Propercase(item.ShortcutPurpuse.ToString());
                DTView_List.Rows[rowIndex].Cells[ClmKey.Name].Value = item.ShortcutKey.ToString();
            }
        }
        /// <summary>
        /// Called from BackColorChanged, so a later BackColor change re-colours the border panels
        /// from the shared theme value.
        /// </summary>
        private void SetBackGroundColors()
        {
            PanelThemeLeft.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeRight.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeTop.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
            PanelThemeBottam.BackColor = OpenForms_inTabControl.PanelThemeBackColor;
        }
        private void FormLoadfunction()
        {
            ToolTip_PrintPreview.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
            // With DialogResult cleared, clicking Close no longer ends a modal dialog on its own;
            // BtnClose_Click calls Close() instead.
            BtnClose.DialogResult = DialogResult.None;
            BtnPrint.DialogResult = DialogResult.None;
            // A zero size hides the Close button from view while it stays on the panel.
            BtnClose.Size = new Size(0, 0);
            PanelCenterMain.BorderStyle = BorderStyle.None;
            PanelCenterMain.Dock = DockStyle.Fill;
            PanelCenterMain.BringToFront();
            UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, Font, BackColor);
            DTView_List.Dock = DockStyle.Fill;
            DTView_List.BringToFront();
            // These widths, alignments and header texts replace the designer values, such as Key
            // width 170 becoming 180 and the purpose header becoming "Shortcut Work".
            DTView_List.Columns[ClmSrNo.Name].Width = 40;
            DTView_List.Columns[ClmKey.Name].Width = 180;
            DTView_List.Columns[ClmName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DTView_List.Columns[ClmSrNo.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DTView_List.Columns[ClmSrNo.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DTView_List.Columns[ClmName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmKey.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmKey.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DTView_List.Columns[ClmSrNo.Name].HeaderText = "Sr";
            DTView_List.Columns[ClmName.Name].HeaderText = "Shortcut Work";
            DTView_List.Columns[ClmKey.Name].HeaderText = "Key";
            AssignData_inGridView();
            // Counted after the fill, so it matches the number of items read; an empty list shows
            // "Total : 0".
            LblTotal.Text = "Total : " + DTView_List.RowCount.ToString();
            WindowState = FormWindowState.Normal;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The exact equality means that Ctrl+Shift+P does not match. When the button is hidden
            // or disabled, the key passes on to the base handler.
            if (keyData == (Keys.P|Keys.Control))
            {
                if (BtnPrint.Visible && BtnPrint.Enabled)
                {
                    BtnPrint.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Shift | Keys.F ) && Modal)
            {
                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                }
                else
                {
                    WindowState = FormWindowState.Maximized;
                }
                // Returning true marks the key as handled, so it is not processed any further.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region ___FormLoadAndClosingFunctions_____
        private void Shortcuts_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }
        private void Shortcuts_form_BackColorChanged(object sender, EventArgs e)
        {
            SetBackGroundColors();
        }
        private void Shortcuts_form_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            UI_UtilityMethods_Erp.PrintSoftwareShortcuts();
        }

        /// <summary>
        /// Each Rows.Add() call in AssignData_inGridView adds one row, so e.RowIndex is that row's
        /// index; its Sr cell takes the user's configured colours.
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
