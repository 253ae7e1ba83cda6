/*
 * Event handlers for the opening-stock entry form. The size and colour combo boxes share one
 * pattern: F3 opens a permission-checked quick-add dialog and then reloads the list, Down opens an
 * empty list, and unmatched text is wiped on leave. The manufacture and expiry pickers fill each
 * other's labels through a default-days offset. Grid clicks and keys pass the current row to
 * edit/delete helpers, the totals grid drives the list grid's horizontal scroll, and the picture
 * controls delegate to helper methods.
 */
using System;
using System.Windows.Forms;
using BusinessLogic_Library;
using BusinessLogic_Library.Utility;
using DorreLix.BasicUtility;
using System.Data.SqlClient;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System.Drawing.Printing;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.OpeningStock
{
    public partial class Add_OpeningStock_form : TempleteSubformNewCreation_form
    {
        #region CmbSizeStockItems
        /// <summary>
        /// F3 opens the size dialog modally only when the user's StockItem save permission is true.
        /// LoadStockItemSizes runs after the dialog closes so a newly added size shows up in the
        /// list. Any exception goes to ExceptionMessage instead of escaping the key handler.
        /// </summary>
        private void CmbSizeStockItems_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.StockItem_Permit.SavePermit == true)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new StockItemSize.NewStockItemSize_form { IsNewRecord = true });
                        LoadStockItemSizes();
                    }
                    else
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        }
        private void CmbSizeStockItems_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The list opens only while the box is empty, so Down on typed text keeps its
                // normal combo behaviour.
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbSizeStockItems.Text))
                {
                    CmbSizeStockItems.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void CmbSizeStockItems_Leave(object sender, EventArgs e)
        {
            // Text that matches no list item leaves SelectedIndex at -1 and is cleared here, so
            // the box never keeps free text outside its items.
            if (CmbSizeStockItems.SelectedIndex == -1)
            {
                CmbSizeStockItems.Text = "";
            }
        }
        #endregion

        #region CmbColorStockItems
        private void LblColorCMBlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Index -1 clears the colour choice, leaving no colour selected.
            CmbColorStockItems.SelectedIndex = -1;
        }

        /// <summary>
        /// Same flow as the size box: check permission, open the colour dialog, then reload the
        /// colours.
        /// </summary>
        private void CmbColorStockItems_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.StockItem_Permit.SavePermit == true)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new StockItemColor.NewStockItemColor_form { IsNewRecord = true });
                        LoadStockItemColors();
                    }
                    else
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    UsersUISettings_BAL.ExceptionMessage(ex);
                }
            }
        }

        private void CmbColorStockItems_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down && string.IsNullOrEmpty(CmbColorStockItems.Text))
                {
                    CmbColorStockItems.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void CmbColorStockItems_Leave(object sender, EventArgs e)
        {
            if (CmbColorStockItems.SelectedIndex == -1)
            {
                CmbColorStockItems.Text = "";
            }
        }
        #endregion

        #region Mfg/ExpDate

        private void MfgDatelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both date links clear both labels and leave the picker values untouched. An empty
            // LblMfgDate lets the next expiry change back-fill it.
            LblMfgDate.Text = string.Empty;
            LblExpDate.Text = string.Empty;
        }

        private void MfgdateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // The label is set before the expiry picker moves, so the expiry handler this triggers
            // sees a filled manufacture label and skips its back-calculation.
            LblMfgDate.Text = MfgdateTimePicker1.Value.Date.ToShortDateString();
            // Expiry = manufacture date + default days. For example, 1 Jan with 30 days gives 31
            // Jan. The expiry handler fires only if this value differs from the picker's current
            // value.
            ExpdateTimePicker2.Value = MfgdateTimePicker1.Value.Date.AddDays(UI_Settings.UI_OpeningStock_AddNew.GetExpDefaultDays());
        }

        private void ExpDatelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LblMfgDate.Text = string.Empty;
            LblExpDate.Text = string.Empty;
        }

        private void ExpdateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            LblExpDate.Text = ExpdateTimePicker2.Value.ToShortDateString();
            // Back-fills only when no manufacture date is shown. For example, expiry 31 Jan minus
            // 30 days gives 1 Jan. Only the label changes; MfgdateTimePicker1 keeps its value.
            if (LblMfgDate.Text.Length <= 0)
            {
                LblMfgDate.Text = ExpdateTimePicker2.Value.AddDays(-(UI_Settings.UI_OpeningStock_AddNew.GetExpDefaultDays())).ToShortDateString();
            }
        }

        #endregion

        #region DataGridViewList
        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Colours the serial-number cell of the row at e.RowIndex from the user's UI settings,
            // so it stands apart from the data cells.
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The RowCount check stops the helper running on an empty grid. A single click passes
            // both the row and the clicked cell, so the helper can act on the column.
            if (DTView_List.RowCount > 0)
                EditDelete_DataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
        }
        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click passes only the row to the second helper.
            if (DTView_List.RowCount > 0)
                EditDelete_DataGridViewList2(DTView_List.CurrentRow);
        }
        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Space behave like a double click, giving keyboard access to the same
            // action.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                if (DTView_List.RowCount > 0)
                {
                    EditDelete_DataGridViewList2(DTView_List.CurrentRow);
                }
            }
        }
        private void DTView_Total_Scroll(object sender, ScrollEventArgs e)
        {
            // Copies the totals grid's horizontal offset to the list grid so their columns stay
            // aligned while scrolling.
            DTView_List.HorizontalScrollingOffset = e.NewValue;
        }
        #endregion
        
        #region Photo
        private void PanelPictureBox_DragEnter(object sender, DragEventArgs e)
        {
            // Setting Copy marks the panel as a drop target; with DragDropEffects.None the
            // DragDrop handler would never run.
            e.Effect = DragDropEffects.Copy;
        }
        private void PanelPictureBox_DragDrop(object sender, DragEventArgs e)
        {
            PanelPictureBoxDragDrop_function(sender, e);
        }
        private void PictureBox1_DoubleClick(object sender, EventArgs e)
        {
            OpenPictureDialogBox_Selection();
        }
        private void LinkLabelUploadPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenPictureDialogBox_Selection();
        }

        private void LinkLabelOldPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DefaultPictureSetting();
        }

        private void LinkLabelClearPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClearPictureBoxfunction();
        }
        #endregion

        #region BottomSetting
        private void ConfigrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenConfigrationform();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalisation.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
