/*
 * Sets up, fills, clears and reads back the opening-stock entry screen. FormLoadFunction drives
 * the flow: it lays out the controls and grid through SetStartingPositions, fills the pick lists,
 * and clears everything with ResetForm. When an existing record is being updated, it then copies
 * that record into the fields and shows it as the grid's only row. ClearFormValues and GetData
 * share RowIndex_dataGridViewList, BarcodeMain_ID and the image flags: -1 in the row index means a
 * new row is being entered, and any other value is the grid row being edited. Change handlers are
 * detached whenever code writes the fields and attached again afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using BusinessLogic_Library.Utility;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.OpeningStock
{
    public partial class Add_OpeningStock_form : TempleteSubformNewCreation_form
    {
        #region PartI -> Defalut Events

        /// <summary>
        /// Fixes the look of DTView_List and then builds the totals grid from it. It must run after
        /// the designer has created all the Clm columns, because every step looks columns up by
        /// name or index and would throw if one were missing.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            #region DataGridViewList
            try
            {
                //-----------------------------------------START----------------------------------------------
                UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);
                DTView_List.SelectionMode = DataGridViewSelectionMode.CellSelect;
                DTView_List.BorderStyle = BorderStyle.FixedSingle;
                DTView_List.ShowCellToolTips = true;

                // Gives every column a default width of 100 first, so only the columns set below
                // differ from it.
                foreach (DataGridViewColumn clm in DTView_List.Columns)
                    clm.Width = 100;

                DTView_List.Columns[ClmSrNo.Name].Width = 40;
                DTView_List.Columns[ClmBtnDelete.Name].Width = 80;
                DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
                DTView_List.Columns[ClmUnitName.Name].Width = 50;
                DTView_List.Columns[ClmPicture.Name].Width = 40;
                DTView_List.Columns[ClmBlankWhiteSpaceBlank.Name].Width = 400;
                DTView_List.Columns[ClmItemName.Name].Width = 250;
                DTView_List.Columns[ClmNarration.Name].Width = 450;


                // Text columns are aligned left and numeric columns right, so figures line up
                // under their headers.
                DTView_List.Columns[ClmItemName.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmItemName.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmNarration.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DTView_List.Columns[ClmNarration.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DTView_List.Columns[ClmQuantity.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmQuantity.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmRate.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmRate.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmSaleRate.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmSaleRate.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmSaleAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmSaleAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmMRP.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DTView_List.Columns[ClmMRP.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DTView_List.Columns[ClmItemName.Name].HeaderText = "Stock Item";
                DTView_List.Columns[ClmBlankWhiteSpaceBlank.Name].HeaderText = "";

                DTView_List.Columns[ClmUserBarcodeCreate_Information.Name].HeaderText = "Create By";


                // These columns hold IDs and flags that the row needs but the user should not see.
                // They are hidden by index rather than by name, which has the same effect.
                DTView_List.Columns[ClmSizeID.Index].Visible = false;
                DTView_List.Columns[ClmColorID.Index].Visible = false;
                DTView_List.Columns[ClmGodownID.Index].Visible = false;
                DTView_List.Columns[ClmGodownRackID.Index].Visible = false;
                DTView_List.Columns[ClmItemID.Index].Visible = false;
                DTView_List.Columns[ClmBarcodeMainID.Index].Visible = false;
                DTView_List.Columns[ClmIsBarcodeUserGenrated.Index].Visible = false;
                DTView_List.Columns[ClmUnitDecimalsValue.Index].Visible = false;

                // Runs last, after widths, headers and visibility are final, so DTView_Total is
                // built from the finished layout of DTView_List.
                UtilityMethods_BAL.AddColumns_inDataGridViewTotal(DTView_List, DTView_Total, this.BackColor, this.ForeColor, this.Font);

                //-------------------------------------END------------------------------------------
            }
            catch (Exception ex)
            {
                // A layout error is only shown to the user, and the form goes on loading.
                MessageBox.Show(ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// Applies the fixed layout, limits and tooltips, then adjusts the theme and close
        /// behaviour to how the form was opened. The theme panels start at zero size, and only the
        /// SetThemeColors calls at the end can give them a look.
        /// </summary>
        private void SetStartingPositions()
        {
            //-------------------------------------START----------------------------------------------
            PanelThemeLeft.Width = 0;
            PanelThemeRight.Width = 0;
            PanelThemeTop.Height = 0;
            PanelThemeBottam.Height = 0;

            // Length limits come from UsersUISettings_BAL, so changing a constant there changes
            // how much the user can type in every field that uses it.
            TxtQuantity.MaxLength = UsersUISettings_BAL.TxtMaxLength_10;
            TxtRate.MaxLength = UsersUISettings_BAL.TxtMaxLength_10;

            TxtAmount.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtMRP.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;


            TxtSaleRate.MaxLength = UsersUISettings_BAL.TxtMaxLength_10;
            TxtBarcode.MaxLength = UsersUISettings_BAL.TxtMaxLength_13;
            TxtBatchNo.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;

            TxtSerialNo1.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;
            TxtSerialNo2.MaxLength = UsersUISettings_BAL.TxtMaxLength_16;

            TxtNarration.MaxLength = UsersUISettings_BAL.TxtMaxLength_200;
            // The sale amount is read-only and is only filled in by code.
            TxtSaleAmountValue.ReadOnly = true;


            // In WinForms, a button whose DialogResult is not None closes a modal form on click.
            // Setting None keeps these buttons from closing the dialog by themselves.
            BtnClose.DialogResult = DialogResult.None;
            BtnClear.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;

            this.Text = string.Empty;
            LblText.Text = string.Empty;
            LblMfgDate.Text = String.Empty;
            LblExpDate.Text = String.Empty;
            LblUnitStockItem.Text = String.Empty;


            // A zero size, no border and no tab stop make TxtExtraBox invisible and impossible to
            // reach with Tab, although it stays on the form.
            TxtExtraBox.Size = new Size();
            TxtExtraBox.BorderStyle = BorderStyle.None;
            TxtExtraBox.TabStop = false;

            // All action buttons start hidden. FormLoadFunction shows Clear/Save for a new record
            // and Update/Delete for an edit, and only then when permissions allow.
            BtnClear.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;

            ToolTip_BtnClear.SetToolTip(this.BtnClear, "Clear all Values...  (Ctrl + C)");
            ToolTip_BtnDelete.SetToolTip(this.BtnDelete, "Delete this Record...  (Ctrl + D)");

            ToolTip_SaveUpdate.SetToolTip(this.BtnSave, "Save this Record...  (Ctrl + S)");
            ToolTip_SaveUpdate.SetToolTip(this.BtnUpdate, "Update this Record...  (Ctrl + S)");

            ToolTip_MfgExpDate.SetToolTip(this.MfgDatelinkLabel, "Clear Mfg. and Exp. Date");
            ToolTip_MfgExpDate.SetToolTip(this.ExpDatelinkLabel, "Clear Mfg. and Exp. Date");


            ToolTip_Size.SetToolTip(this.LblSizeCMBlinkLabel, "Clear this Size");
            ToolTip_Color.SetToolTip(this.LblColorCMBlinkLabel, "Clear this Color");

            ToolTip_Barcode.SetToolTip(this.LblTxtBarcodeName, "Get Random Barcode");

            // When editing, the barcode link's tooltip depends on whether the record already holds
            // a user barcode number, meaning a value greater than 0.
            if (IsUpdateRecord)
            {
                if (UpdateMainRecord.UserBarcodeNumber > 0)
                {
                    ToolTip_Barcode.SetToolTip(this.LblTxtBarcodeName, "Get Previous Barcode");
                }
                else
                {
                    ToolTip_Barcode.SetToolTip(this.LblTxtBarcodeName, "Get Random Barcode");
                }
            }

            // The grid layout is applied before docking and z-order are set below.
            ShowAndHideDataGridViewList();
            this.TxtNarration.Dock = DockStyle.Fill;


            this.PanelCenterMain.Dock = DockStyle.Fill;
            this.Panel_DtView.Dock = DockStyle.Fill;
            this.DTView_List.Dock = DockStyle.Fill;

            // Docked controls are laid out in reverse z-order, so bringing the centre panel, grid
            // panel and grid to the front makes them fill whatever space the other docked panels
            // leave.
            this.PanelCenterMain.BringToFront();
            this.Panel_DtView.BringToFront();
            this.DTView_List.BringToFront();


            this.PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
            this.PanelCenterTop.BorderStyle = BorderStyle.None;
            this.PanelPictureBoxRightDock.BorderStyle = BorderStyle.None;

            this.PanelPictureBox.BorderStyle = BorderStyle.None;
            this.Panel_DtView.BorderStyle = BorderStyle.None;



            // Each clear/link label gets the same TabIndex as the field it belongs to, so it sits
            // beside that field in the tab order.
            LblTxtBarcodeName.TabIndex = TxtBarcode.TabIndex;
            LblSizeCMBlinkLabel.TabIndex = CmbSizeStockItems.TabIndex;
            LblColorCMBlinkLabel.TabIndex = CmbColorStockItems.TabIndex;
            MfgDatelinkLabel.TabIndex = MfgdateTimePicker1.TabIndex;
            ExpDatelinkLabel.TabIndex = ExpdateTimePicker2.TabIndex;

            foreach (Control ctlLabel in tableLayoutPanel1.Controls)
            {
                // The check is on the exact type. A LinkLabel, which derives from Label, therefore
                // fails the first test and is handled by the second branch. Only direct children
                // of tableLayoutPanel1 are visited.
                if (ctlLabel.GetType() == typeof(Label))
                {
                    Label lbl = ctlLabel as Label;
                    if (lbl != null)
                    {
                        lbl.Dock = DockStyle.Fill;
                        lbl.AutoSize = false;
                        lbl.TextAlign = ContentAlignment.MiddleLeft;

                    }
                }
                else if (ctlLabel.GetType() == typeof(LinkLabel))
                {
                    LinkLabel lbl = ctlLabel as LinkLabel;
                    if (lbl != null)
                    {
                        lbl.Dock = DockStyle.Fill;
                        lbl.AutoSize = false;
                        lbl.TextAlign = ContentAlignment.MiddleLeft;

                    }
                }
            }


            // The totals grid uses the form's font, so its cells match the list grid above it.
            this.DTView_Total.DefaultCellStyle.Font = this.Font;

            DTView_Total.Height = 50;

            Show_Configration_Settings();

            // Modal here covers the form opened inside a tab, which is borderless, and the form
            // opened on its own with a border. A form that is not modal gets neither theme call.
            if (Modal)
            {
                if (FormBorderStyle == FormBorderStyle.None)
                {
                    //New Form Show in Tabs
                    OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                }
                else
                {
                    // A bordered dialog can be maximised, and its in-form close panel is shrunk to
                    // nothing, which leaves the window's own border to close it.
                    this.MaximizeBox = true;

                    //Normal Form ShowDialog()
                    PanelClose.Size = new Size();
                    OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                }
            }
            else
            {
                // A form that is not modal loses its close button and close panel. Its
                // CancelButton is replaced with a new button that is never added to the form.
                this.BtnClose.Visible = false;
                this.PanelClose.Size = new Size();
                var btn = new System.Windows.Forms.Button();
                this.CancelButton = (IButtonControl)btn;

            }

            //-------------------------------------END------------------------------------------   
        }

        #endregion
        #region AddHandlers
        #endregion
        #region PartII -> MainPart of Form

        #region A----------Form Load Section---------------

        /// <summary>
        /// Loads the form in a fixed order. The pick lists must be filled before ResetForm selects
        /// the default godown, and before an edited record's IDs are matched against the combo
        /// boxes.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The main panel stays hidden while controls are built and filled, and is shown
                // again near the end.
                this.PanelCenterMain.Visible = false;
                SetStartingPositions();
                LoadStockItems();
                LoadStockGodownItems();
                LoadStockItemColors();
                LoadStockItemSizes();
                // ResetForm clears both grids and the fields and gets a fresh barcode. An edited
                // record then overwrites those defaults below.
                ResetForm();

                if (IsNewRecord)
                {


                    this.Text = "Add New Opening Stock...";
                    if (FormBorderStyle == FormBorderStyle.None)
                    {
                        LblText.Text = " Add New Opening Stock...";
                    }

                    BtnClear.Visible = true;
                    BtnSave.Visible = true;
                }
                else if (IsUpdateRecord)
                {

                    this.Text = " Update Opening Stock Item...";
                    // The caption gives a one-line summary of the record, e.g. "Item Name : Soap |
                    // Quantity : 10 | Unit : Pcs | Rate : 25.00 | Sale Rate : 30.00".
                    LblText.Text = "Item Name : " + UpdateMainRecord.ItemName + " | Quantity : " + UpdateMainRecord.Quantity + " | Unit : " + UpdateMainRecord.UnitName + " | Rate : " + UpdateMainRecord.Rate + " | Sale Rate : " + UpdateMainRecord.SaleRate;

                    if (UpdateMainRecord != null && UpdateMainRecord.ID > 0)
                    {
                        // These change handlers are detached so that writing the stored values
                        // into the fields does not trigger them. The stored rate, amount and sale
                        // amount are shown exactly as saved, and the same handlers are attached
                        // again further down.
                        this.CmbStockItem.SelectedIndexChanged -= new System.EventHandler(this.CmbStockItem_SelectedIndexChanged);
                        this.TxtQuantity.TextChanged -= new System.EventHandler(this.TxtQuantity_TextChanged);
                        this.TxtRate.TextChanged -= new System.EventHandler(this.TxtRate_TextChanged);
                        this.TxtSaleRate.TextChanged -= new System.EventHandler(this.TxtSaleRate_TextChanged);
                        this.MfgdateTimePicker1.ValueChanged -= new System.EventHandler(this.MfgdateTimePicker1_ValueChanged);
                        this.ExpdateTimePicker2.ValueChanged -= new System.EventHandler(this.ExpdateTimePicker2_ValueChanged);
                        OpeningStock_D result = UpdateMainRecord;

                        // Each ID is selected only if the list contains it. When the stored ID is
                        // not in the list, that combo box keeps the empty selection that ResetForm
                        // left.
                        if (ISValueID_inComBoBox(result.ItemID, CmbStockItem))
                        {
                            CmbStockItem.SelectedValue = result.ItemID;
                        }
                        if (ISValueID_inComBoBox(result.GodownID, CmbGodown))
                        {
                            CmbGodown.SelectedValue = result.GodownID;
                        }
                        if (ISValueID_inComBoBox(result.GodownRackID, CmbGodownRack))
                        {
                            CmbGodownRack.SelectedValue = result.GodownRackID;
                        }

                        if (ISValueID_inComBoBox(result.ItemSizeID, CmbSizeStockItems))
                        {
                            CmbSizeStockItems.SelectedValue = result.ItemSizeID;
                        }
                        if (ISValueID_inComBoBox(result.ItemColorID, CmbColorStockItems))
                        {
                            CmbColorStockItems.SelectedValue = result.ItemColorID;
                        }
                        TxtQuantity.Text = result.Quantity.ToString();
                        LblUnitStockItem.Text = result.UnitName;
                        // Money values are shown through SetValue_WithDecimal_2, which by its name
                        // gives two decimals. Quantity is shown with plain ToString.
                        TxtRate.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(result.Rate);
                        TxtAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(result.AmountPrice);

                        TxtSaleRate.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(result.SaleRate);
                        TxtSaleAmountValue.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(result.SaleAmount);
                        TxtMRP.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(result.MRPAmount);

                        TxtNarration.Text = result.Narration;

                        // The barcode ID, number and the user-generated flag are kept as they were
                        // stored, so GetData sends the same barcode back.
                        BarcodeMain_ID = result.BarcodeMainNumber_ID;
                        TxtBarcode.Text = result.UserBarcodeNumber.ToString();
                        IsBarcode_UserCreated = result.IsBarcodeUserGenrated;

                        TxtBatchNo.Text = result.BatchNo;
                        TxtSerialNo1.Text = result.SerialNo1;
                        TxtSerialNo2.Text = result.SerialNo2;
                        LblMfgDate.Text = result.MfgDate;
                        LblExpDate.Text = result.ExpDate;
                        this.PictureBox1.Image = null;
                        // The date pickers are set only when a manufacturing date is stored.
                        // Otherwise they keep the defaults ClearFormValues gave them, and the date
                        // labels stay empty.
                        if (result.MfgDate.Length > 0)
                        {
                            DateTime s = UtilityMethods_BAL.Convert_ToDateTime(result.MfgDate);
                            DateTime s1 = UtilityMethods_BAL.Convert_ToDateTime(result.ExpDate);
                            MfgdateTimePicker1.Value = s;
                            ExpdateTimePicker2.Value = s1;
                        }

                        // OldImage and OldImageBytes let GetData send the stored picture back
                        // unchanged unless a new image is chosen.
                        if (result.Picture != null && result.Picture.Length > 0)
                        {
                            PictureBox1.Image = GetImage(result.Picture);
                            OldImage = true;
                            OldImageBytes = result.Picture;
                        }

                        // OpeningStock_DataEdit holds the record as it was loaded.
                        OpeningStock_DataEdit = result;


                        this.CmbStockItem.SelectedIndexChanged += new System.EventHandler(this.CmbStockItem_SelectedIndexChanged);
                        this.TxtQuantity.TextChanged += new System.EventHandler(this.TxtQuantity_TextChanged);
                        this.TxtRate.TextChanged += new System.EventHandler(this.TxtRate_TextChanged);
                        this.TxtSaleRate.TextChanged += new System.EventHandler(this.TxtSaleRate_TextChanged);

                        this.MfgdateTimePicker1.ValueChanged += new System.EventHandler(this.MfgdateTimePicker1_ValueChanged);
                        this.ExpdateTimePicker2.ValueChanged += new System.EventHandler(this.ExpdateTimePicker2_ValueChanged);

                        // Update and Delete are shown only when the logged-in user's
                        // OpeningStockAdd permissions allow them.
                        if (LogginInformation.OpeningStockAdd_Permit.UpdatePermit)
                        {
                            this.BtnUpdate.Visible = true;
                        }

                        if (LogginInformation.OpeningStockAdd_Permit.DeletePermit)
                        {
                            this.BtnDelete.Visible = true;
                        }


                        // ResetForm emptied the grid, so the record added here ends up as row 0.
                        // The edit-button code below depends on that.
                        AssignDatatogridView(result);

                        // The row's button cell is switched from the column's shared text to its
                        // own value, so that this one button reads "Editing". ReadOnly is lifted
                        // only while the value is written.
                        DataGridViewButtonCell btnCell = (DataGridViewButtonCell)DTView_List.Rows[0].Cells[ClmBtnEdit.Name];
                        btnCell.UseColumnTextForButtonValue = false;
                        btnCell.ReadOnly = false;
                        btnCell.Value = ButtonName.Editing.ToString();
                        btnCell.ReadOnly = true;

                        BtnAdd.Text = ButtonName.Update.ToString();
                        // A row index of 0 marks row 0 as the row being edited. GetData then
                        // offsets the barcode ID by 0, and ClearFormValues resets that row's
                        // button.
                        RowIndex_dataGridViewList = 0;
                        // The grid is disabled during an update, so no other row can be picked for
                        // editing.
                        DTView_List.Enabled = false;
                        DTView_List.ReadOnly = true;
                    }
                }

                // Logs that this form was opened, under its own Name.
                UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.UsersFormActivity.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Form_Open);

                // The 1000x600 size is also the minimum size. It applies when the user restores
                // the window from the maximised state set next.
                this.Size = new Size(1000, 600);
                this.MinimumSize = new Size(1000, 600);

                this.WindowState = FormWindowState.Maximized;
                this.PanelCenterMain.Visible = true;
                timer1.Start();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // Focus starts on the stock item list, the first field to fill in.
                CmbStockItem.Select();
                CmbStockItem.Focus();

            }
            catch (Exception ex)
            {
                // The wait cursor is reset before the error is shown, so it is not left spinning
                // behind the message box.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region B--------------Clear -Reset - Close-(4) -------------
        /// <summary>
        /// Puts every entry field back to its default. The grid rows stay, but the row that was
        /// being edited goes back to a plain "Edit" button. The change handlers are detached first
        /// and attached again at the end. Detaching before attaching keeps each handler on at most
        /// once, however often this method runs.
        /// </summary>
        private void ClearFormValues()
        {
            try
            {
                this.CmbStockItem.SelectedIndexChanged -= new System.EventHandler(this.CmbStockItem_SelectedIndexChanged);
                this.TxtQuantity.TextChanged -= new System.EventHandler(this.TxtQuantity_TextChanged);
                this.TxtRate.TextChanged -= new System.EventHandler(this.TxtRate_TextChanged);
                this.TxtSaleRate.TextChanged -= new System.EventHandler(this.TxtSaleRate_TextChanged);
                this.MfgdateTimePicker1.ValueChanged -= new System.EventHandler(this.MfgdateTimePicker1_ValueChanged);
                this.ExpdateTimePicker2.ValueChanged -= new System.EventHandler(this.ExpdateTimePicker2_ValueChanged);
                // This resets the button of the row that was being edited. It is skipped when
                // nothing is being edited (index -1) or the grid is empty, as it is when ResetForm
                // has just cleared it.
                if (DTView_List.RowCount > 0 && RowIndex_dataGridViewList >= 0)
                {
                    DataGridViewButtonCell btnCell = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Name];
                    btnCell.ReadOnly = false;
                    btnCell.Value = ButtonName.Edit.ToString();
                    btnCell.ReadOnly = true;
                    btnCell.UseColumnTextForButtonValue = true;
                }

                foreach (Control ctl in tableLayoutPanel1.Controls)
                {
                    // Only controls of exactly type TextBox or ComboBox that sit directly in
                    // tableLayoutPanel1 are cleared. Controls nested deeper are left alone.
                    if (ctl.GetType() == typeof(TextBox))
                    {
                        TextBox txt = ctl as TextBox;
                        if (txt != null)
                        {
                            txt.Clear();
                        }
                    }
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        ComboBox cmb = ctl as ComboBox;
                        if (cmb != null)
                        {
                            cmb.SelectedIndex = -1;
                        }
                    }
                }
                BtnAdd.Text = ButtonName.Add.ToString();
                // An index of -1 means the next entry is a new row. GetData relies on this to
                // choose how it offsets the barcode ID.
                RowIndex_dataGridViewList = -1;
                ClearPictureBoxfunction();
                OpeningStock_DataEdit = new OpeningStock_D();
                // The main godown becomes the default choice, but only if the godown list contains
                // it.
                if (ISValueID_inComBoBox(StockGodown_DefaultValuesEnum.MainGodown.GetHashCode(), CmbGodown))
                {
                    CmbGodown.SelectedValue = StockGodown_DefaultValuesEnum.MainGodown.GetHashCode();
                }

                MfgdateTimePicker1.Value = DateTime.Today.Date;
                // The expiry date defaults to today plus the number of days configured in
                // UI_OpeningStock_AddNew. For example, with 365 days set, a form cleared today
                // shows an expiry one year from today.
                ExpdateTimePicker2.Value = DateTime.Today.Date.AddDays(UI_Settings.UI_OpeningStock_AddNew.GetExpDefaultDays());
                // The numeric fields are set to the minimum-value strings rather than left empty.
                // The TextChanged handlers are detached at this point, so these writes do not
                // trigger them.
                TxtQuantity.Text = MinimumValue0;
                TxtRate.Text = MinimumValueRs0;
                TxtAmount.Text = MinimumValueRs0;

                TxtSaleRate.Text = MinimumValueRs0;
                TxtSaleAmountValue.Text = MinimumValueRs0;
                TxtMRP.Text = MinimumValueRs0;

                LblMfgDate.Text = String.Empty;
                LblExpDate.Text = String.Empty;
                LblUnitStockItem.Text = String.Empty;
                this.PictureBox1.Image = null;
                // Any validation marks left from the previous entry are removed.
                errorProvider.Clear();

                this.CmbStockItem.SelectedIndexChanged += new System.EventHandler(this.CmbStockItem_SelectedIndexChanged);
                this.TxtQuantity.TextChanged += new System.EventHandler(this.TxtQuantity_TextChanged);
                this.TxtRate.TextChanged += new System.EventHandler(this.TxtRate_TextChanged);
                this.TxtSaleRate.TextChanged += new System.EventHandler(this.TxtSaleRate_TextChanged);
                this.MfgdateTimePicker1.ValueChanged += new System.EventHandler(this.MfgdateTimePicker1_ValueChanged);
                this.ExpdateTimePicker2.ValueChanged += new System.EventHandler(this.ExpdateTimePicker2_ValueChanged);
            }

            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Empties both grids, then clears the fields and takes a new barcode. Because the grid is
        /// emptied first, ClearFormValues skips restoring an edit button, so the call order
        /// matters.
        /// </summary>
        private void ResetForm()
        {
            if (DTView_List.RowCount > 0)
            {
                DTView_List.Rows.Clear();
            }

            if (DTView_Total.RowCount > 0)
            {
                DTView_Total.Rows.Clear();
            }

            ClearFormValues();
            GetNewBarcode();

        }
        /// <summary>
        /// The form closes only when the user answers Yes to the confirmation. Any other answer
        /// leaves it open.
        /// </summary>
        private void CloseFunction()
        {
            DialogResult result = UsersUISettings_BAL.Message_CloseConfirmation(string.Empty, MessageBoxIcon.Question,
                 MessageBoxDefaultButton.Button1, true);
            if (result == DialogResult.Yes)
            {
                this.Close();
            }
        }
        #endregion

        #region C---------------GetData()----(1)-------------
        #endregion

        #region D----------------Insert-(1)------------


        /// <summary>
        /// Builds an OpeningStock_D from the current field values. A combo box with no selection
        /// contributes ID 0, and text fields are trimmed.
        /// </summary>
        private OpeningStock_D GetData()
        {
            int ItemID = 0;
            int GodownID = 0;
            int GodownRackID = 0;
            int SizeID = 0;
            int ColorID = 0;

            if (CmbStockItem.SelectedIndex != -1)
            {
                ItemID = UtilityMethods_BAL.Convert_ToInt32(CmbStockItem.SelectedValue);
            }
            if (CmbGodown.SelectedIndex != -1)
            {
                GodownID = UtilityMethods_BAL.Convert_ToInt32(CmbGodown.SelectedValue);
            }
            if (CmbGodownRack.SelectedIndex != -1)
            {
                GodownRackID = UtilityMethods_BAL.Convert_ToInt32(CmbGodownRack.SelectedValue);
            }
            if (CmbSizeStockItems.SelectedIndex != -1)
            {
                SizeID = UtilityMethods_BAL.Convert_ToInt32(CmbSizeStockItems.SelectedValue);
            }
            if (CmbColorStockItems.SelectedIndex != -1)
            {
                ColorID = UtilityMethods_BAL.Convert_ToInt32(CmbColorStockItems.SelectedValue);
            }
            // The picture starts as an empty array, never null. A newly chosen image takes
            // priority, then the bytes loaded with an edited record. Otherwise the array stays
            // empty.
            byte[] data = Array.Empty<byte>();
            if (IsChangeImage == true)
            {
                data = GetBytes(PictureBox1);
            }
            else if (OldImage == true)
            {
                data = OldImageBytes;
            }

            // The barcode ID is offset by the row's position. For example, with BarcodeMain_ID 500
            // and 3 rows in the grid, a new row gets 503, while editing row 1 gives 501.
            int BarcodeMain_ID2 = BarcodeMain_ID;
            if (RowIndex_dataGridViewList != -1)
            {
                BarcodeMain_ID2 = BarcodeMain_ID2 + RowIndex_dataGridViewList;
            }
            else
            {
                BarcodeMain_ID2 = BarcodeMain_ID2 + DTView_List.RowCount;
            }

            OpeningStock_D result = new OpeningStock_D
            {
                ID = UpdateMainRecord.ID,
                TableID = UpdateMainRecord.TableID,
                ItemID = ItemID,
                GodownID = GodownID,
                GodownRackID = GodownRackID,
                ItemSizeID = SizeID,
                ItemColorID = ColorID,
                Quantity = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim()),
                Rate = UtilityMethods_BAL.Convert_ToDecimal(TxtRate.Text.Trim()),
                AmountPrice = UtilityMethods_BAL.Convert_ToDecimal(TxtAmount.Text.Trim()),
                SaleRate = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim()),
                SaleAmount = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleAmountValue.Text.Trim()),
                MRPAmount = UtilityMethods_BAL.Convert_ToDecimal(TxtMRP.Text.Trim()),
                BarcodeMainNumber_ID = BarcodeMain_ID2,
                UserBarcodeNumber = UtilityMethods_BAL.Convert_ToInt64(TxtBarcode.Text.Trim()),
                BatchNo = TxtBatchNo.Text.Trim(),
                SerialNo1 = TxtSerialNo1.Text.Trim(),
                SerialNo2 = TxtSerialNo2.Text.Trim(),
                MfgDate = LblMfgDate.Text.Trim(),
                ExpDate = LblExpDate.Text.Trim(),
                Narration = TxtNarration.Text.Trim(),
                Picture = data,
                ItemName = CmbStockItem.Text,
                GodownName = CmbGodown.Text,
                GodownRackName = CmbGodownRack.Text,
                ItemSizeName = CmbSizeStockItems.Text,
                ItemColorName = CmbColorStockItems.Text,
                UnitName = LblUnitStockItem.Text.Trim(),
                IsBarcodeUserGenrated = IsBarcode_UserCreated,
            };

            // When the item is found in the cached StockItemList with a unit decimal value above
            // 0, its unit, name and group replace the values read from the screen. Otherwise the
            // label's unit name is kept and no unit details are added.
            if (ItemID > 0)
            {
                StockItem_D StkItm = LogginInformation.StockItemList.Find(x => x.ID == ItemID);
                if (StkItm != null && StkItm.UnitDecimalValue > 0)
                {
                    result.UnitName = StkItm.UnitName;
                    result.UnitDecimalValue = StkItm.UnitDecimalValue;
                    result.UnitIDItem = StkItm.UnitID;
                    result.ItemName = StkItm.ItemName;
                    result.StockGroupID_Item = StkItm.GroupID;
                    result.StockGroupName_Item = StkItm.GroupName;
                }
            }

            return result;
        }

        #endregion
        #endregion


    }
}
