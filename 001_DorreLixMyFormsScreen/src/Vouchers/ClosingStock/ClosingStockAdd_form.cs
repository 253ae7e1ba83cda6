/*
 * Edits one stock ledger handed to the constructor: its opening balance, print name and, in some
 * cases, its group, plus the dated closing-stock entries listed in the grid. Load runs
 * FormLoadfunction, which lays out the screen, reads the ledger's closing-stock rows into
 * ClosingStockList_Data and calls ResetFormValues to fill the grid and the opening fields. Save,
 * update and delete each check permissions, validation and a confirmation in turn, run the
 * database call on a worker thread, then reload the list and reset the form. Edit mode lives in
 * Update_ClosingStock and RowIndex_dataGridViewList; it swaps the Save button for Update and turns
 * the row's Edit button into Cancel, and ResetFormValues ends it.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BasicUtility = DorreLix.BasicUtility;


namespace DorreLix.MyFormsScreen.Vouchers.ClosingStock
{
    public partial class ClosingStockAdd_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        #region ========== PROPERTIES ==========


        /// <summary>
        /// The ledger being managed. The constructor replaces this default with its argument, and a
        /// successful opening update reloads it through GetLedgerFullDetail. Its ID keys every
        /// closing-stock read and write, and its amounts, group and print name are what
        /// Default_OpeningValues restores into the opening controls.
        /// </summary>
        Ledger_D UpdateMain_StockLedger { get; set; } = new Ledger_D();

        /// <summary>
        /// Cached closing-stock rows for the ledger. Only Load_ClosingStockData replaces the cache.
        /// The grid is rebuilt from it, and Edit and Delete clicks find their record here by the ID
        /// kept in the hidden grid column, so the cache must be reloaded after every write.
        /// </summary>
        System.Collections.Generic.List<ClosingStock_D> ClosingStockList_Data { get; set; } = new System.Collections.Generic.List<ClosingStock_D>();

        /// <summary>
        /// Grid index of the row whose Edit button currently reads Cancel, or -1 when no row is in
        /// edit mode. LoadClosingStock_EditValues sets it and ResetFormValues clears it. The index
        /// is only valid until the grid is rebuilt.
        /// </summary>
        private int RowIndex_dataGridViewList { get; set; }

        /// <summary>
        /// Record currently being edited. A fresh object means insert mode. GetData copies its ID
        /// and TableID into the outgoing record, so in edit mode the update targets this row.
        /// </summary>
        ClosingStock_D Update_ClosingStock { get; set; } = new ClosingStock_D();

        /// <summary>
        /// One tooltip component is shared by all the buttons that SetStartingPositions describes.
        /// </summary>
        ToolTip TooltipText { get; set; } = new ToolTip();

        /// <summary>
        /// Text shown for an amount of zero, in the opening field and in the grid.
        /// </summary>
        private string MinimumValue0 { get; } = "0.00";


        /// <summary>
        /// DefaultValue is only metadata for designers and serializers; the initializer is what
        /// makes this zero. It seeds the debit and credit amounts in Update_OpeningValues.
        /// </summary>
        [DefaultValue(0d)]
        private decimal ZeroValue { get; } = 0;

        #endregion ================ END ================



        #region ========== METHODS ==========


        /// <summary>
        /// Load AcGroup for Ledger
        /// </summary>
        private void LoadAcGroupforLedger()
        {
            // Binds the group combo to the logged-in session's group list, with the value and
            // display members named after the enum members.
            try
            {
                // Clearing DataSource first forces a real rebind, because assigning the same list
                // instance again would otherwise leave the combo as it was.
                CmbAcGroup.DataSource = null;
                CmbAcGroup.DataSource = BusinessLogic_Library.Utility.LogginInformation.AcGroupforLedgerList;
                CmbAcGroup.ValueMember = AcGroupforLedgerEnum.ID.ToString();
                CmbAcGroup.DisplayMember = AcGroupforLedgerEnum.AcGroupforLedgerName.ToString();

                // Nothing is preselected here; Default_OpeningValues later selects the ledger's
                // own group by value.
                CmbAcGroup.SelectedIndex = -1;
                CmbAcGroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                CmbAcGroup.AutoCompleteSource = AutoCompleteSource.ListItems;
                // DropDownList limits the user to listed groups, so SelectedValue is always either
                // a listed ID or nothing.
                CmbAcGroup.DropDownStyle = ComboBoxStyle.DropDownList;
                CmbAcGroup.DropDownHeight = 106;//7 Number of list view
                CmbAcGroup.MaxDropDownItems = 15;
            }
            catch (Exception ex1)    // exception occur
            {
                // Any binding failure is routed to the shared exception message rather than
                // stopping the form load.
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex1);
            }
        }


        /// <summary>
        /// show and hide Datagridview List.
        /// </summary>
        private void ShowAndHideDataGridViewList()
        {
            try
            {
                // Applies the shared grid look from this form's font and back colour first; the
                // width and alignment settings below then override it.
                BusinessLogic_Library.Utility.UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);
                this.DTView_List.BorderStyle = BorderStyle.FixedSingle;

                // Fixed widths for the narrow columns. Amount fills whatever width is left, and
                // the ID column is hidden but still holds each row's key for Edit and Delete.
                this.DTView_List.Columns[this.ClmSrNo.Name].Width = 40;
                this.DTView_List.Columns[this.ClmBtnDelete.Name].Width = 80;
                this.DTView_List.Columns[this.ClmBtnEdit.Name].Width = 80;
                this.DTView_List.Columns[this.ClmVoucherDate.Name].Width = 250;
                this.DTView_List.Columns[this.ClmDrCr.Name].Width = 80;
                this.DTView_List.Columns[this.ClmAmount.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.DTView_List.Columns[this.ClmVoucherDate.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.DTView_List.Columns[this.ClmVoucherDate.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                // Amounts are right-aligned in both header and cells so that decimals line up down
                // the column.
                this.DTView_List.Columns[this.ClmAmount.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DTView_List.Columns[this.ClmAmount.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DTView_List.Columns[this.ClmDrCr.Name].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.DTView_List.Columns[this.ClmDrCr.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                //set invisiable Cloumns
                this.DTView_List.Columns[this.ClmPrimaryKeyID.Name].Visible = false;
            }
            catch (Exception ex1)    // exception occur
            {
                // Layout errors in the grid only show a plain message box; loading goes on.
                MessageBox.Show(ex1.Message);
            }
        }


        /// <summary>
        /// Set Properties of form. set Starting Position of form.
        /// </summary>
        private void SetStartingPositions()
        {
            // Grid column sizing runs before the panels are re-docked below.
            ShowAndHideDataGridViewList();

            // The theme panels collapse to zero thickness. SetThemeColors_forNew at the end of
            // this method receives them after this change.
            this.PanelThemeLeft.Width = 0;
            this.PanelThemeRight.Width = 0;
            this.PanelThemeTop.Height = 0;
            this.PanelThemeBottam.Height = 0;

            // These lengths from shared UI settings replace the designer's limits of 50 and 12
            // characters.
            TxtPrintName.MaxLength = BusinessLogic_Library.Utility.UsersUISettings_BAL.TxtMaxLength_60;
            this.TxtAmountOpeningStock.MaxLength = BusinessLogic_Library.Utility.UsersUISettings_BAL.TxtMaxLength_16;
            this.TxtAmountClosingStock.MaxLength = BusinessLogic_Library.Utility.UsersUISettings_BAL.TxtMaxLength_16;

            this.PanelCenterMain_Data.BorderStyle = BorderStyle.Fixed3D;
            this.PanelTextBoxEnteriesMain.BorderStyle = BorderStyle.None;
            this.LblLedgerName.BorderStyle = BorderStyle.None;
            this.PanelOpeningStock.BorderStyle = BorderStyle.None;
            this.PanelClosingStock.BorderStyle = BorderStyle.None;
            this.Panel_DtView.BorderStyle = BorderStyle.None;

            LblLedgerName.Font = BusinessLogic_Library.Utility.UsersUISettings_BAL.Cofiguration_Label_TextFont;

            // Fill docking replaces the designer's Top and Bottom docks so the data area grows
            // with the form.
            PanelCenterMain_Data.Dock = DockStyle.Fill;
            this.PanelClosingStock.Dock = DockStyle.Fill;
            this.Panel_DtView.Dock = DockStyle.Fill;
            this.DTView_List.Dock = DockStyle.Fill;


            // WinForms docks controls in reverse z-order. Bringing each Fill control to the front
            // makes it dock last and take the space its siblings leave.
            PanelCenterMain_Data.BringToFront();
            this.PanelClosingStock.BringToFront();
            this.Panel_DtView.BringToFront();
            this.DTView_List.BringToFront();



            // The designer gave BtnClose DialogResult.Cancel. Resetting every button to None stops
            // a click from ending a modal form directly, so closing always goes through
            // CloseFunction's confirmation, including Esc through CancelButton.
            this.BtnClose.DialogResult = DialogResult.None;
            this.BtnRefresh.DialogResult = DialogResult.None;
            this.BtnUpdate_Opening.DialogResult = DialogResult.None;
            this.BtnSave_Closing.DialogResult = DialogResult.None;
            this.BtnUpdate_Closing.DialogResult = DialogResult.None;

            // Captions are cleared first and then rebuilt from the ledger name.
            this.Text = string.Empty;
            this.LblText.Text = string.Empty;
            this.LblLedgerName.Text = string.Empty;

            this.Text = "Manage " + UpdateMain_StockLedger.LedgerName + " Amount Balances...";
            // The caption label is filled only when the form has no border, since then the window
            // title would not be visible.
            if (this.FormBorderStyle == FormBorderStyle.None)
            {
                LblText.Text = "Manage " + UpdateMain_StockLedger.LedgerName + " Amount Balances...";
            }

            //Tooltip
            TooltipText.SetToolTip(BtnUpdate_Opening, "Update the Opening Values of this Ledger");
            // The shortcut hints match the Ctrl+S and Ctrl+R handling in ProcessCmdKey.
            TooltipText.SetToolTip(BtnSave_Closing, "Save Closing Stocks Value   (Ctrl + S)");
            TooltipText.SetToolTip(BtnRefresh, "Reset All the Values (Ctrl + R)");
            TooltipText.SetToolTip(BtnUpdate_Closing, "Update Closing Stocks Value   (Ctrl + S)");



            // A zero size hides the top-right close panel; Esc and the confirmation still close
            // the form.
            PanelClose.Size = new System.Drawing.Size();

            BasicUtility.OpenForms_inTabControl.SetThemeColors_forNew(this.PanelThemeLeft, this.PanelThemeRight, this.PanelThemeTop, this.PanelThemeBottam);
        }


        /// <summary>
        /// FormLoadfunction
        /// </summary>
        private void FormLoadfunction()
        {
            try
            {
                // The data panel stays hidden while layout, data load and reset run, and is shown
                // again as the last step.
                PanelCenterMain_Data.Visible = false;
                SetStartingPositions();

                // Records that this form was viewed for the closing-stock table.
                BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(this.Name, (int)BusinessLogic_Library.Utility.AllTablesNameEnum.ClosingStock, UsersCompanyFormsActivity_EnumValues.ViewForm_TableActivity);

                
                // Entries can't be dated before the company's books start; the F2 date stepping
                // also respects this bound.
                DateTime_Picker1.MinDate = BusinessLogic_Library.Utility.LogginInformation.CompanayInfo.BooksStartingDate;
              
                // Shows the weekday name ("dddd") followed by the long date pattern ("D") under
                // the picker; ValueChanged keeps it current.
                LblDateTme_Day.Text = DateTime_Picker1.Value.ToString(format: "dddd") + ",  " + DateTime_Picker1.Value.ToString(format: "D");
                LblLedgerName.Text = UpdateMain_StockLedger.LedgerPrintName;

                // The group list must be bound before ResetFormValues, because
                // Default_OpeningValues selects the ledger's group by SelectedValue.
                LoadAcGroupforLedger();

                // The data is read before ResetFormValues runs, since the reset builds the grid
                // from ClosingStockList_Data.
                Load_ClosingStockData();
                ResetFormValues();
                this.WindowState = FormWindowState.Maximized;
                MaximizeBox = true;
                PanelCenterMain_Data.Visible = true;
            }
            catch (Exception ex1)    // exception occur
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex1);
            }
        }


        /// <summary>
        /// Close Function.
        /// </summary>
        private void CloseFunction()
        {
            // The form closes only when the confirmation returns Yes; any other answer leaves it
            // open.
            if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_CloseConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
            {
                Close();
            }
        }

        //----------------------------------------------

        /// <summary>
        /// Set Label Opening Value
        /// </summary>
        private void SetLabel_OpeningValue()
        {
            try
            {
                decimal closingvalue;
                string drcr;

                // Debit is checked first, so if both sides are positive the label shows the debit.
                // Example: Debit 1500 and Credit 0 gives the amount as formatted by
                // SetValue_WithDecimal_2, followed by "Rs Debit"; with both at zero the amount is
                // 0 and the side text is empty.
                if (UpdateMain_StockLedger.DebitAmount > 0)
                {
                    closingvalue = UpdateMain_StockLedger.DebitAmount;
                    drcr = "Debit";
                }
                else if (UpdateMain_StockLedger.CreditAmount > 0)
                {
                    closingvalue = UpdateMain_StockLedger.CreditAmount;
                    drcr = "Credit";
                }
                else
                {
                    closingvalue = 0;
                    drcr = "";
                }




                // The opening balance is stated as of the books starting date, shown as weekday
                // plus long date.
                DateTime c_yearofentrydate = BusinessLogic_Library.Utility.LogginInformation.CompanayInfo.BooksStartingDate;
                string str_openingstock = "  Opening Amount  (on  " + c_yearofentrydate.ToString(format: "dddd") + ", " + c_yearofentrydate.ToString(format: "D") + ")  is " + BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(closingvalue) + " Rs " + drcr;
                this.LblOpeningStock.Text = str_openingstock;
            }
            catch (Exception ex1)    // exception occur
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex1);
            }
        }


        /// <summary>
        /// Default_OpeningValues
        /// </summary>
        private void Default_OpeningValues()
        {
            // Restores every opening control from the stored ledger and discards unsaved edits. It
            // runs on reset, after an opening update, when its confirmation is declined, and when
            // an invalid amount leaves the field.
            SetLabel_OpeningValue();


            // Same debit-first rule as the label. A ledger with both amounts at zero shows "0.00"
            // with Dr.
            if (UpdateMain_StockLedger.DebitAmount > 0)
            {
                TxtAmountOpeningStock.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(UpdateMain_StockLedger.DebitAmount);
                CmbDrCr_Opening.Text = "Dr";
            }
            else if (UpdateMain_StockLedger.CreditAmount > 0)
            {
                TxtAmountOpeningStock.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(UpdateMain_StockLedger.CreditAmount);
                CmbDrCr_Opening.Text = "Cr";
            }
            else
            {
                TxtAmountOpeningStock.Text = MinimumValue0;//"0.00";
                CmbDrCr_Opening.Text = "Dr";
            }


            // A group ID above zero selects that group in the combo; otherwise the combo is left
            // empty.
            if (UpdateMain_StockLedger.AcGroupforLedgerID > 0)
            {
                CmbAcGroup.SelectedValue = UpdateMain_StockLedger.AcGroupforLedgerID;
            }
            else
            {
                CmbAcGroup.SelectedIndex = -1;
            }

            this.TxtPrintName.Text = UpdateMain_StockLedger.LedgerPrintName;

            // The opening controls drop out of the tab order. Tab and Enter, which uses
            // SelectNextControl with tabStopOnly, then move only among the closing-stock controls.
            TxtAmountOpeningStock.TabStop = false;
            CmbDrCr_Opening.TabStop = false;
            BtnUpdate_Opening.TabStop = false;
            errorProviderOpening.Clear();
            // Focus returns to the closing amount, the usual field for entry on this screen.
            TxtAmountClosingStock.Select();
            TxtAmountClosingStock.Focus();
        }


        private bool ISValidOpeningValue()
        {
            // Rejects a blank amount before the decimal check so the user gets a more specific
            // message.
            if (string.IsNullOrEmpty(TxtAmountOpeningStock.Text.Trim()))
            {
                errorProviderOpening.SetError(TxtAmountOpeningStock, "Please Enter the Amount");
                TxtAmountOpeningStock.Select();
                TxtAmountOpeningStock.Focus();
                return false;
            }
            else if (BusinessLogic_Library.Utility.UtilityMethods_BAL.IsValid_Decimal(TxtAmountOpeningStock.Text.Trim()) == false)
            {
                // On an invalid amount the error icon is set and focus is put back on the field;
                // the method returns false before Dr/Cr is checked.
                errorProviderOpening.SetError(TxtAmountOpeningStock, "Please Enter The Valid Value");
                TxtAmountOpeningStock.Select();
                TxtAmountOpeningStock.Focus();
                return false;
            }
            // Clear removes every error this provider shows, on the combo as well as on the
            // amount.
            errorProviderOpening.Clear();


            // The combo only holds "Dr" and "Cr" as a drop-down list, so -1 means no side has been
            // chosen.
            if (CmbDrCr_Opening.SelectedIndex == -1)
            {
                errorProviderOpening.SetError(CmbDrCr_Opening, "Please Enter The Dr Cr Value");
                this.CmbDrCr_Opening.Select();
                this.CmbDrCr_Opening.Focus();
                return false;
            }
            else
            {
                errorProviderOpening.Clear();
            }
            return true;
        }


        #region ====== UPDATE OPENING ======


        /// <summary>
        /// Update Opening Values
        /// </summary>
        private async void Update_OpeningValues()
        {
            // Runs in order: permissions, validation, building a copy of the ledger with the new
            // values, a service check, a confirmation, then a background update and refresh. Being
            // async void, it catches all its own exceptions.
            bool Isupdate;
            Ledger_D dataledger;
            try
            {
                // Sets the cursor back to normal before any message box can appear.
                Cursor.Current = Cursors.Default;

                //Permission for Users Profile
                if (BusinessLogic_Library.Utility.LogginInformation.Ledger_Permit.UpdatePermit == false)
                {
                    // Two permission layers apply: the user profile's ledger update right, then
                    // Ledger_Service's check on this particular ledger.
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }


                if (Ledger_Service.ISUpdatePermition(this.UpdateMain_StockLedger) == false)
                {
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }


                if (ISValidOpeningValue() == false)
                {
                    return;
                }




                // objHeader points to the stored ledger. Only the new object built below is
                // changed, so the stored ledger stays as it was until it is reloaded after a
                // successful update.
                Ledger_D objHeader = this.UpdateMain_StockLedger;
                bool closeformNow = false;
                decimal debitamount = ZeroValue;
                decimal creditamount = ZeroValue;
                string ledgerprintname = string.Empty;
                int idacgroup = 0;
                string oldacgroupname = string.Empty;


                string oldamount = "0.00";
                string newamount = "0.00";
                if (objHeader.DebitAmount > 0)
                {
                    // Old-amount text for the confirmation message. A ledger with no debit is
                    // always shown with its credit and "Cr", even when that credit is zero.
                    oldamount = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(objHeader.DebitAmount) + " " + DrCrEnum.Dr.ToString();
                }
                else
                {
                    oldamount = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(objHeader.CreditAmount) + " " + DrCrEnum.Cr.ToString();
                }
                //Dr Or Cr
                if (CmbDrCr_Opening.Text == DrCrEnum.Dr.ToString())
                {
                    // Any Dr/Cr text other than "Dr" counts as credit. The entered amount goes to
                    // one side only, and the other side stays at ZeroValue.
                    debitamount = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToDecimal(TxtAmountOpeningStock.Text.Trim());
                    newamount = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(debitamount) + " " + DrCrEnum.Dr.ToString();
                }
                else
                {
                    creditamount = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToDecimal(TxtAmountOpeningStock.Text.Trim());
                    newamount = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(creditamount) + " " + DrCrEnum.Cr.ToString();
                }

                // A blank print name leaves ledgerprintname empty, so the stored print name is
                // kept.
                if (string.IsNullOrEmpty(TxtPrintName.Text.Trim()) == false)
                {
                    ledgerprintname = TxtPrintName.Text.Trim();
                }



                #region Second Level Comfirmation If ac group is Different
                string messagebox_body;
                MessageBoxIcon msgicon;
                MessageBoxDefaultButton msgbutton;

                // A group change is only considered while the combo is shown; ResetFormValues
                // shows it only when the ledger has no closing entries. It must also be enabled
                // and have a selection.
                if (this.CmbAcGroup.Visible && this.CmbAcGroup.Enabled && this.CmbAcGroup.SelectedIndex != -1)
                {
                    int selectedacgroup = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(CmbAcGroup.SelectedValue);
                    // Picking the ledger's current group changes nothing: idacgroup stays 0 and no
                    // group warning is shown.
                    if (selectedacgroup > 0 && selectedacgroup != objHeader.AcGroupforLedgerID)
                    {
                        idacgroup = selectedacgroup;
                        // The group name is looked up only for the warning text. If the lookup
                        // finds nothing, idacgroup is still set but the name stays empty.
                        AcGroupforLedger_D acd = BusinessLogic_Library.Utility.LogginInformation.AcGroupforLedgerList.Find(x => x.ID == selectedacgroup);
                        if (acd != null)
                        {
                            oldacgroupname = acd.AcGroupforLedgerName;

                            // A new group whose parent is not Stock_InHand sets closeformNow, so
                            // the form closes after the update instead of staying open.
                            if (acd.AcGroupID != (int)AcGroupEnumValues.Stock_InHand)
                            {
                                closeformNow = true;
                            }
                        }
                    }

                }
                #endregion


                //Copy Frist Values to Second Variable
                Ledger_D objHeader_InsertOR_Update = new Ledger_D
                {
                    ID = objHeader.ID,
                    TableID = objHeader.TableID,
                    LedgerName = objHeader.LedgerName,
                    LedgerPrintName = objHeader.LedgerPrintName,
                    AcGroupforLedgerID = objHeader.AcGroupforLedgerID,
                    PhoneNo = objHeader.PhoneNo,

                    CityID = objHeader.CityID,
                    IsActive = objHeader.IsActive,
                    Narration = objHeader.Narration,
                    Picture = objHeader.Picture,
                    DebitAmount = debitamount,
                    CreditAmount = creditamount,

                    CreatedBy = objHeader.CreatedBy,
                    CreatedDate = objHeader.CreatedDate,
                    CreatedByUserID = objHeader.CreatedByUserID
                };
                // dataledger is the same new object. Example: entering 2500 with Cr sends Debit 0
                // and Credit 2500, and the other fields are copied from the stored ledger.
                dataledger = objHeader_InsertOR_Update;
                // The print name and the group override the copied values only when they actually
                // differ from the stored ones.
                if (string.IsNullOrEmpty(ledgerprintname) == false && ledgerprintname != objHeader.LedgerPrintName)
                {
                    dataledger.LedgerPrintName = ledgerprintname;
                }
                if (idacgroup > 0)
                {
                    dataledger.AcGroupforLedgerID = idacgroup;
                }
                // The service's update check can stop the process here, before any confirmation is
                // shown.
                if (Ledger_Service.IsDataOkforUpdate(this.UpdateMain_StockLedger.ID, dataledger) == false)
                {
                    return;
                }



                #region Second Level Comfirmation If ac group is Different
                // The default message compares old and new amounts, for example "500.00 Dr to
                // 750.00 Cr".
                messagebox_body = "Do you Want to Update the Opening Balance :  " + oldamount + " to " + newamount;
                msgicon = MessageBoxIcon.Question;
                msgbutton = MessageBoxDefaultButton.Button1;

                // A group change replaces that message with a warning naming both groups. It uses
                // the exclamation icon and defaults to No, so pressing Enter declines.
                if (idacgroup > 0)
                {
                    messagebox_body = objHeader.LedgerName;
                    messagebox_body = messagebox_body + "\nYou Change the Ledger's Group. Your Old Group is  (" + objHeader.AcGroupforLedgerName + ")  and Now You Change to  (" + oldacgroupname + ")";
                    messagebox_body = messagebox_body + "\nDo you Want to Continue...";
                    msgicon = MessageBoxIcon.Exclamation;
                    msgbutton = MessageBoxDefaultButton.Button2;
                }
                // Any answer other than Yes puts the stored values back in the opening controls.
                if (MessageBox.Show(messagebox_body, "Confirmation...  !", MessageBoxButtons.YesNo, msgicon, msgbutton) != DialogResult.Yes)
                {
                    Default_OpeningValues();
                    return;
                }

                #endregion




                // The flag is set on the worker thread. The await resumes on the UI thread, where
                // the flag is read, so the later control updates happen on the UI thread.
                Isupdate = false;
                await System.Threading.Tasks.Task.Run(() =>
                {
                    // The activity is logged under the Ledger table, not the closing-stock table,
                    // because this call changes the ledger record.
                    BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(this.Name, (int)BusinessLogic_Library.Utility.AllTablesNameEnum.Ledger, UsersCompanyFormsActivity_EnumValues.UpdateForm_TableActivity);

                    Isupdate = Ledger_Service.Update(this.UpdateMain_StockLedger.ID, dataledger);
                });

                //loadOnly When update successfully
                if (Isupdate)
                {
                    // The stored ledger is reloaded only after a successful update, so
                    // Default_OpeningValues below shows what was actually saved.
                    this.UpdateMain_StockLedger = BusinessLogic_Library.AllBasicsTablesData.Ledger_Service.GetLedgerFullDetail(this.UpdateMain_StockLedger.ID);
                }

                // The result of the group check earlier decides between closing the form with a
                // message and refreshing the opening fields with a notification.
                if (closeformNow)
                {
                    MessageBox.Show("Ledger " + UpdateMain_StockLedger.LedgerName + " Under Group or Values Changed.", "Update Successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else
                {
                    Default_OpeningValues();
                    BasicUtility.UI_UtilityMethods_Erp.ShowNotification(BasicUtility.NotifiValueEnum.Update);
                }
            }
            catch (Exception ex1)    // exception occur
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex1);
            }
        }

        #endregion =========== END =============




        /// <summary>
        /// Load_ClosingStockData()
        /// </summary>
        private void Load_ClosingStockData()
        {
            try
            {
                // Without a positive ledger ID there is nothing to read, so the form closes
                // instead.
                if (UpdateMain_StockLedger.ID > 0)
                {
                    // The wait cursor covers the read, which runs synchronously on the UI thread.
                    Cursor.Current = Cursors.WaitCursor;

                    // The cache is replaced only when the read returns; if it throws, the previous
                    // list stays in place.
                    ClosingStockList_Data = BusinessLogic_Library.AllBasicsTablesData.ClosingStock_Service.ReadDataSingleLedger(UpdateMain_StockLedger.ID);

                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex1)    // exception occur
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex1);
            }
        }


        /// <summary>
        /// Assign Data to Grid View
        /// </summary>
        private void AssignDatatoGridView()
        {
            try
            {
                // Existing rows are removed so that a rebuild never duplicates entries.
                if (this.DTView_List.RowCount > 0)
                {
                    this.DTView_List.Rows.Clear();
                }

                // Serial numbers start at 1 and follow list order; they are for display only and
                // are not the record ID.
                int srno = 1;
                foreach (ClosingStock_D row in ClosingStockList_Data)
                {
                    // Each row is added on its own, so RowsAdded fires for it and styles its
                    // serial cell, and the new row is the last one in the grid.
                    this.DTView_List.Rows.Add();
                    int rwcnt = this.DTView_List.Rows.Count - 1;

                    this.DTView_List.Rows[rwcnt].Cells[this.ClmSrNo.Name].Value = srno.ToString();
                    // The record ID goes into the hidden column. Edit and Delete clicks read it
                    // back to find the record in ClosingStockList_Data.
                    this.DTView_List.Rows[rwcnt].Cells[this.ClmPrimaryKeyID.Name].Value = row.ID;
                    this.DTView_List.Rows[rwcnt].Cells[this.ClmVoucherDate.Name].Value = row.VoucherDate.ToString(BusinessLogic_Library.Utility.UsersUISettings_BAL.DateTimeformat_Short);


                    // The debit side wins when both sides are positive. A row with both at zero
                    // shows "0.00" with a blank Dr/Cr cell.
                    if (row.Debit > 0)
                    {
                        this.DTView_List.Rows[rwcnt].Cells[this.ClmAmount.Name].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(row.Debit);
                        this.DTView_List.Rows[rwcnt].Cells[this.ClmDrCr.Name].Value = DrCrEnum.Dr.ToString();
                    }
                    else if (row.Credit > 0)
                    {
                        this.DTView_List.Rows[rwcnt].Cells[this.ClmAmount.Name].Value = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(row.Credit);
                        this.DTView_List.Rows[rwcnt].Cells[this.ClmDrCr.Name].Value = DrCrEnum.Cr.ToString();
                    }
                    else
                    {
                        this.DTView_List.Rows[rwcnt].Cells[this.ClmAmount.Name].Value = MinimumValue0;
                        this.DTView_List.Rows[rwcnt].Cells[this.ClmDrCr.Name].Value = " ";
                    }

                    // The counter follows the rows. The total then reports the grid's row count,
                    // for example "Total :  3" for three entries.
                    srno = srno + 1;
                }
                //set Toal
                LblTotal.Text = "Total :  " + this.DTView_List.RowCount.ToString();
            }
            catch (Exception ex1)    // exception occur
            {
                MessageBox.Show(ex1.Message);
            }
        }


        /// <summary>
        /// Refresh Form Values
        /// </summary>
        private void ResetFormValues()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Ends edit mode: a new empty record means Save will insert, and -1 means no grid
                // button shows Cancel.
                Update_ClosingStock = new ClosingStock_D();
                RowIndex_dataGridViewList = -1;

                #region Save Update Button
                // Update is hidden and shrunk, and Save fills the button panel, so only one of
                // them is visible; Ctrl+S in ProcessCmdKey depends on this.
                BtnUpdate_Closing.Dock = DockStyle.Bottom;
                BtnUpdate_Closing.SendToBack();
                BtnUpdate_Closing.Size = new System.Drawing.Size();
                BtnUpdate_Closing.Visible = false;

                BtnSave_Closing.Visible = true;
                BtnSave_Closing.Dock = DockStyle.Fill;
                BtnSave_Closing.BringToFront();
                #endregion


                errorProviderOpening.Clear();
                errorProviderClosing.Clear();
                TxtAmountClosingStock.Clear();
                // Index 0 is "Dr" in the designer's item list, so a new entry defaults to debit.
                this.CmbDrCr_Closing.SelectedIndex = 0;

                // Rebuilding the grid also turns any Cancel button back to Edit, because new
                // button cells show the column's text.
                AssignDatatoGridView();
                //---------------------------
                //  Opening Values
                Default_OpeningValues();
                //---------------------------
                //  Closing Values

                if (ClosingStockList_Data.Count == 0)
                {
                    // The group can be changed only while the ledger has no closing entries. A
                    // hidden combo makes Update_OpeningValues skip the group change entirely.
                    CmbAcGroup.Visible = true;
                    LblCmbAcGroupName.Visible = true;
                }
                else
                {
                    CmbAcGroup.Visible = false;
                    LblCmbAcGroupName.Visible = false;
                }


                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex1)    // exception occur
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex1);
            }
        }


        /// <summary>
        /// Get Closing Stock data to save or Update
        /// </summary>
        /// <returns></returns>
        private ClosingStock_D GetData()
        {
            // Takes the amount from the text box, which the callers have already validated.
            // Example: "750.50" with Cr gives Debit 0 and Credit 750.50.
            decimal amount_ = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToDecimal(TxtAmountClosingStock.Text.Trim());
            decimal debit = 0, credit = 0;

            // Any side other than "Dr" is stored as credit, and the unused side stays 0.
            if (CmbDrCr_Closing.Text == DrCrEnum.Dr.ToString())
            {
                debit = amount_;
            }
            else
            {
                credit = amount_;
            }


            // ID and TableID come from Update_ClosingStock: they are the edited row's values in
            // edit mode, or the empty record's values in insert mode. The ledger ID always comes
            // from the managed ledger.
            ClosingStock_D gclosingstock = new ClosingStock_D()
            {
                ID = Update_ClosingStock.ID,
                TableID = Update_ClosingStock.TableID,
                VoucherDate = this.DateTime_Picker1.Value,
                LedgerID = this.UpdateMain_StockLedger.ID,
                Debit = debit,
                Credit = credit
            };
            return gclosingstock;
        }


        private bool ISValuesValidforClosingStock()
        {
            // Unlike the opening check, there is no separate blank test here; IsValid_Decimal
            // alone decides whether empty text is allowed.
            if (BusinessLogic_Library.Utility.UtilityMethods_BAL.IsValid_Decimal(TxtAmountClosingStock.Text.Trim()) == false)
            {
                errorProviderClosing.SetError(TxtAmountClosingStock, "Please Enter The Valid Value");
                TxtAmountClosingStock.Select();
                TxtAmountClosingStock.Focus();
                return false;
            }
            errorProviderClosing.Clear();


            // Same Dr/Cr rule as for the opening side, but errors go to the closing provider so
            // the two sections show their errors separately.
            if (CmbDrCr_Closing.SelectedIndex == -1)
            {
                errorProviderClosing.SetError(CmbDrCr_Closing, "Please Enter The Dr Cr Value");
                this.CmbDrCr_Closing.Select();
                this.CmbDrCr_Closing.Focus();
                return false;
            }
            else
            {
                errorProviderClosing.Clear();
            }
            return true;
        }


        #region ==== SAVE =====


        /// <summary>
        /// Save Function
        /// </summary>
        private async void InsertClosingStock_function()
        {
            // Steps run in order: save permission, field validation, GetData, the service's insert
            // check, confirmation, background insert, reload.
            bool Isinsert;
            ClosingStock_D getdata;

            try
            {
                Cursor.Current = Cursors.Default;

                // Only the user profile's save right is checked here; no per-record check is
                // possible, since the record does not exist yet.
                if (BusinessLogic_Library.Utility.LogginInformation.ClosingStockVoucher_Permit.SavePermit == false)
                {
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageSave_PermissionDenied();
                    return;
                }


                if (ISValuesValidforClosingStock() == false)
                {
                    return;
                }


                getdata = GetData();

                if (BusinessLogic_Library.AllBasicsTablesData.ClosingStock_Service.IsDataOkforInsert(getdata) == false)
                {
                    return;
                }

                // Only an explicit No cancels, so any other answer from the confirmation helper
                // goes on to save.
                if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_SaveConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }



                Isinsert = false;
                // Both the activity log and the insert run off the UI thread; the result flag is
                // read after the await.
                await System.Threading.Tasks.Task.Run(() =>
                {
                    BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(this.Name, (int)BusinessLogic_Library.Utility.AllTablesNameEnum.ClosingStock, UsersCompanyFormsActivity_EnumValues.SaveInTable_TableActivity);
                    Isinsert = BusinessLogic_Library.AllBasicsTablesData.ClosingStock_Service.Insert(getdata);
                });


                // The cache and the form are refreshed whatever the outcome; the notification
                // appears only when the insert reported success.
                Load_ClosingStockData();
                ResetFormValues();
                if (Isinsert == true)
                {
                    DorreLix.BasicUtility.UI_UtilityMethods_Erp.ShowNotification(DorreLix.BasicUtility.NotifiValueEnum.Save);
                }
            }
            catch (Exception ex1)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex1);
            }
        }




        #endregion ======== END =========

        #region ==== UPDATE =====


        /// <summary>
        /// Update Function
        /// </summary>
        private async void UpdateClosingStock_function()
        {
            bool isupdate;
            ClosingStock_D getdata;

            try
            {
                Cursor.Current = Cursors.Default;

                // Does nothing unless LoadClosingStock_EditValues has stored a record with
                // positive record and ledger IDs.
                if (Update_ClosingStock == null || Update_ClosingStock.ID <= 0 || Update_ClosingStock.LedgerID <= 0)
                {
                  return;
                }


                if (BusinessLogic_Library.Utility.LogginInformation.ClosingStockVoucher_Permit.UpdatePermit == false)
                {
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageUpdate_PermissionDenied();
                    return;
                }


                // The per-record permission is checked against the record as it was loaded, not
                // against the edited values.
                if (ClosingStock_Service.ISUpdatePermition(this.Update_ClosingStock) == false)
                {
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD();
                    return;
                }


                if (ISValuesValidforClosingStock() == false)
                {
                    return;
                }


                getdata = GetData();

                // The service validates the new values against the ID of the row being replaced.
                if (ClosingStock_Service.IsDataOkforUpdate(this.Update_ClosingStock.ID, getdata) == false)
                {
                    return;
                }

                if (BusinessLogic_Library.Utility.UsersUISettings_BAL.Message_UpdateConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.No)
                {
                    return;
                }



                isupdate = false;
                await System.Threading.Tasks.Task.Run(() =>
                {
                    BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(this.Name, (int)BusinessLogic_Library.Utility.AllTablesNameEnum.ClosingStock, UsersCompanyFormsActivity_EnumValues.UpdateForm_TableActivity);
                    // The update targets the edited row's ID, with the values GetData built from
                    // the controls.
                    isupdate = ClosingStock_Service.Update(this.Update_ClosingStock.ID, getdata);

                });
                // Reloading and resetting also leaves edit mode, whether the update succeeded or
                // not.
                Load_ClosingStockData();
                ResetFormValues();
                if (isupdate == true)
                {
                    DorreLix.BasicUtility.UI_UtilityMethods_Erp.ShowNotification(DorreLix.BasicUtility.NotifiValueEnum.Update);
                }
            }
            catch (Exception ex1)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex1);
            }
        }


        #endregion ======== END =========




        #region =========== DELETE ==========


        /// <summary>
        /// Delete Closing and Updated
        /// </summary>
        /// <param name="data"></param>
        private async void DeleteClosingValue(ClosingStock_D data)
        {
            bool ISDelete;
            try
            {
                Cursor.Current = Cursors.Default;
                // Only records with positive IDs that were found in the cache can be deleted.
                if (data == null || data.ID <= 0 || data.LedgerID <= 0)
                {
                    return;
                }



                if (BusinessLogic_Library.Utility.LogginInformation.ClosingStockVoucher_Permit.DeletePermit == false)
                {
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageDelete_PermissionDenied();
                    return;
                }

                if (ClosingStock_Service.ISDeletePermition(data) == false)
                {
                    BusinessLogic_Library.Utility.UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD();
                    return;
                }


                if (ClosingStock_Service.IsDataOkforDelete(data) == false)
                {
                    return;
                }

                decimal amount_ = 0;
                // The confirmation shows the debit when it is positive and otherwise the credit,
                // which may be zero.
                if (data.Debit > 0)
                {
                    amount_ = data.Debit;
                }
                else
                {
                    amount_ = data.Credit;
                }

                // The prompt defaults to No. Declining also resets the form, which ends any edit
                // mode that was open on another row.
                if (MessageBox.Show("Do you Want to Delete this Closing Stock Value.\nDate is :  " + data.VoucherDate.ToString(BusinessLogic_Library.Utility.UsersUISettings_BAL.DateTimeformat_Short) + "  and the Amount is :  " + BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(amount_), "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    ResetFormValues();
                    return;
                }





                // The flag is written on the worker thread and read back on the UI thread after
                // the await.
                ISDelete = false;
                await System.Threading.Tasks.Task.Run(() =>
                {
                    BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(this.Name, (int)BusinessLogic_Library.Utility.AllTablesNameEnum.ClosingStock, UsersCompanyFormsActivity_EnumValues.DeleteData_TableActivity);
                    ISDelete = ClosingStock_Service.Delete(data);
                });

                Load_ClosingStockData();
                ResetFormValues();

                if (ISDelete == true)
                {
                    DorreLix.BasicUtility.UI_UtilityMethods_Erp.ShowNotification(DorreLix.BasicUtility.NotifiValueEnum.Delete);
                }
            }
            catch (Exception ex1)    // exception occur
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex1);
            }
        }




        #endregion ======== END =========



        #region ========= DataGridView ========

        #region ===== Header Get Data with From DataBase With Detail Data =======


        /// <summary>
        /// Load todatagrid Edit Values
        /// </summary>
        private void LoadClosingStock_EditValues(DataGridViewRow row, ClosingStock_D data)
        {
            try
            {
                // Grid guards: with no rows or no valid record there is nothing to edit.
                if (DTView_List.RowCount <= 0)
                {
                    return;
                }
                if (data == null || data.ID <= 0 || data.LedgerID <= 0)
                {
                    return;
                }

                // Update_ClosingStock now refers to the same object held in ClosingStockList_Data,
                // and its IDs drive the next update.
                Update_ClosingStock = data;


                // Fills the closing fields with the same debit-first rule as the grid. A zero
                // record shows "0.00" with Dr.
                if (data.Debit > 0)
                {
                    this.TxtAmountClosingStock.Text = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(data.Debit);
                    this.CmbDrCr_Closing.Text = DrCrEnum.Dr.ToString();
                }
                else if (data.Credit > 0)
                {
                    this.TxtAmountClosingStock.Text = BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(data.Credit);
                    this.CmbDrCr_Closing.Text = DrCrEnum.Cr.ToString();
                }
                else
                {
                    this.TxtAmountClosingStock.Text = MinimumValue0;// "0.00";
                    this.CmbDrCr_Closing.Text = DrCrEnum.Dr.ToString();
                }
                // Setting the date raises ValueChanged, which refreshes the day label. A
                // VoucherDate earlier than the picker's MinDate makes this assignment throw, and
                // the catch reports it.
                DateTime_Picker1.Value = data.VoucherDate;


                this.TxtAmountClosingStock.Select();
                this.TxtAmountClosingStock.Focus();


                //Cancel previous click
                if (RowIndex_dataGridViewList >= 0)
                {
                    // The previously edited row's button shows Edit again. ReadOnly is lifted only
                    // while the value is written.
                    DataGridViewButtonCell Cancelcell = (DataGridViewButtonCell)DTView_List.Rows[RowIndex_dataGridViewList].Cells[ClmBtnEdit.Name];
                    Cancelcell.ReadOnly = false;
                    Cancelcell.Value = ButtonName.Edit.ToString();
                    Cancelcell.ReadOnly = true;
                    Cancelcell.UseColumnTextForButtonValue = true;
                }

                // Turning off column text lets this cell show its own value, Cancel. A later click
                // on it then reads "Cancel" and resets the form.
                DataGridViewButtonCell cell = (DataGridViewButtonCell)row.Cells[ClmBtnEdit.Name];
                cell.UseColumnTextForButtonValue = false;
                cell.ReadOnly = false;
                cell.Value = ButtonName.Cancel.ToString();
                cell.ReadOnly = true;

                // The row is remembered so that the next edit can restore its Edit button.
                RowIndex_dataGridViewList = row.Index;


                #region Save Update Button
                // Save is hidden and Update fills the panel, so Ctrl+S and the visible button both
                // update the loaded record.
                BtnSave_Closing.Dock = DockStyle.Top;
                BtnSave_Closing.SendToBack();
                BtnSave_Closing.Size = new System.Drawing.Size();
                BtnSave_Closing.Visible = false;

                BtnUpdate_Closing.Visible = true;
                BtnUpdate_Closing.Dock = DockStyle.Fill;
                BtnUpdate_Closing.BringToFront();
                #endregion
            }
            catch (Exception ex1)    // exception occur
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex1);
            }
        }


        /// <summary>
        /// Edits the data grid view list.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="cell">The cell.</param>
        private void EditDataGridViewList(DataGridViewRow row, DataGridViewCell cell)
        {
            try
            {
                // The record ID comes from the hidden column; the clicked cell's value is the
                // button text, either the column's text or the cell's own value.
                int primarykey = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(row.Cells[this.ClmPrimaryKeyID.Name].Value);
                string cellvalue = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToString(cell.Value);

                // Only the Edit column with non-empty text and the Delete column act; clicks in
                // other columns are ignored.
                if (cell.ColumnIndex == ClmBtnEdit.Index && string.IsNullOrEmpty(cellvalue) == false)
                {
                    // This depends on the column text "Edit" and the Cancel value matching the
                    // ButtonName enum names.
                    if (cellvalue == ButtonName.Edit.ToString())
                    {
                        if (primarykey <= 0 || ClosingStockList_Data.Count <= 0)
                        {
                            return;
                        }
                        ClosingStock_D data = ClosingStockList_Data.Find(x => x.ID == primarykey);
                        if (data == null || data.ID <= 0 || data.LedgerID <= 0)
                        {
                            return;
                        }
                        LoadClosingStock_EditValues(row, data);
                    }
                    else if (cellvalue == ButtonName.Cancel.ToString())
                    {
                        // Clicking Cancel leaves edit mode without saving and rebuilds the grid
                        // and the fields.
                        ResetFormValues();
                    }
                }
                else if (cell.ColumnIndex == ClmBtnDelete.Index)
                {
                    if (primarykey <= 0 || ClosingStockList_Data.Count <= 0)
                    {
                        return;
                    }
                    // Delete finds its record in the cache by ID; a missing or invalid record does
                    // nothing.
                    ClosingStock_D data = ClosingStockList_Data.Find(x => x.ID == primarykey);
                    if (data == null || data.ID <= 0 || data.LedgerID <= 0)
                    {
                        return;
                    }
                    DeleteClosingValue(data);
                }
            }
            catch (Exception ex1)    // exception occur
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex1);
            }
        }


        /// <summary>
        /// Edit with ClosingStock List
        /// </summary>
        /// <param name="row"></param>
        private void EditDataGridViewList2(DataGridViewRow row)
        {
            try
            {
                // This path serves double-click and Enter or Space in the grid. It asks for
                // confirmation before entering edit mode, while the Edit button goes straight in.
                if (DTView_List.RowCount <= 0)
                {
                    return;
                }
                int primarykey = BusinessLogic_Library.Utility.UtilityMethods_BAL.Convert_ToInt32(row.Cells[this.ClmPrimaryKeyID.Name].Value);
                if (primarykey <= 0 || ClosingStockList_Data.Count <= 0)
                {
                    return;
                }
                ClosingStock_D data = ClosingStockList_Data.Find(x => x.ID == primarykey);
                if (data == null || data.ID <= 0 || data.LedgerID <= 0)
                {
                    return;
                }

                // Any answer other than Yes leaves the form unchanged.
                if (MessageBox.Show("Do you Want to Edit this Record...", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }
                LoadClosingStock_EditValues(row, data);
            }
            catch (Exception ex1)    // exception occur
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex1);
            }
        }


        #endregion //// Get Data with From DataBase With Detail Data


        #endregion ====== GRIDVIEW ============


        /// <summary>
        /// ProcessCmdKey
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+R runs the Reset button only while that button is visible and enabled.
            if (keyData == (Keys.Control | Keys.R))
            {
                if (this.BtnRefresh.Visible && this.BtnRefresh.Enabled)
                {
                    this.BtnRefresh.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.S))
            {
                // Only one of Save and Update is visible at a time, so Ctrl+S inserts in insert
                // mode and updates in edit mode.
                if (BtnSave_Closing.Visible && BtnSave_Closing.Enabled)
                {
                    BtnSave_Closing.PerformClick();
                    return true;
                }
                else if (BtnUpdate_Closing.Visible && BtnUpdate_Closing.Enabled)
                {
                    BtnUpdate_Closing.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Shift | Keys.F))
            {
                // Ctrl+Shift+F toggles between maximized and normal, but only for a modal form
                // that allows maximizing.
                if (this.Modal && MaximizeBox)
                {
                    if (this.WindowState == FormWindowState.Maximized)
                    {
                        this.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        WindowState = FormWindowState.Maximized;
                    }
                    return true;
                }
            }
            else if (keyData == Keys.Enter)
            {
                // On a button, Enter returns false without calling base so the key reaches the
                // button. On the group combo, Enter moves on only once a group is chosen;
                // otherwise the key is left to the combo.
                if (this.ActiveControl == this.CmbAcGroup || this.ActiveControl is Button)
                {
                    if (this.ActiveControl == this.CmbAcGroup && this.CmbAcGroup.SelectedIndex != -1)
                    {
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        return true;
                    }
                    return false;
                }
                else if (this.ActiveControl is TextBox || this.ActiveControl is DateTimePicker || this.ActiveControl is ComboBox)
                {
                    // On text boxes, pickers and other combos, Enter behaves like Tab. Since only
                    // TabStop controls are visited, the opening controls are skipped while their
                    // TabStop is off.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }




        #endregion ================= END ==================

        #region ============ CONSTRUCTOR =============


        /// <summary>
        /// Controls must exist before the ledger is stored; all loading is deferred to the Load
        /// event.
        /// </summary>
        public ClosingStockAdd_form(Ledger_D ledgerData)
        {
            InitializeComponent();
            this.UpdateMain_StockLedger = ledgerData;
        }


        #endregion =============== END ================

        #region ============ EVENTS ===============


        private void ClosingStockAdd_form_Load(object sender, EventArgs e)
        {
            FormLoadfunction();
        }


        private void ClosingStockAdd_form_BackColorChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The close is logged whatever caused it: the confirmation, Esc, or closing after a group
        /// change.
        /// </summary>
        private void ClosingStockAdd_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            BusinessLogic_Library.AllBasicsTablesData.UsersCompanyFormsActivity_Service.Insert(this.Name, (int)BusinessLogic_Library.Utility.AllTablesNameEnum.ClosingStock, UsersCompanyFormsActivity_EnumValues.CloseForm_TableActivity);
        }


        /// <summary>
        /// Closing always goes through the Yes/No confirmation in CloseFunction.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }


        /// <summary>
        /// A reset rebuilds from the cached list without reading the database again, and discards
        /// unsaved input and edit mode.
        /// </summary>
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            ResetFormValues();
        }


        /// <summary>
        /// The opening values are validated before the update starts.
        /// </summary>
        private void BtnUpdate_Opening_Click(object sender, EventArgs e)
        {
            if (ISValidOpeningValue())
            {
                Update_OpeningValues();
            }
        }


        /// <summary>
        /// Focus goes back to the closing amount and the opening controls leave the tab order
        /// again.
        /// </summary>
        private void BtnUpdate_Opening_Leave(object sender, EventArgs e)
        {
            TxtAmountClosingStock.Select();
            TxtAmountClosingStock.Focus();
            TxtAmountOpeningStock.TabStop = false;
            CmbDrCr_Opening.TabStop = false;
            BtnUpdate_Opening.TabStop = false;
        }


        private void BtnSave_Closing_Click(object sender, EventArgs e)
        {
            InsertClosingStock_function();
        }


        private void BtnUpdate_Closing_Click(object sender, EventArgs e)
        {
            UpdateClosingStock_function();
        }


        private void TxtAmountOpeningStock_Enter(object sender, EventArgs e)
        {
            // Selecting the whole text lets a new amount overwrite the old one.
            TxtAmountOpeningStock.SelectAll();
            TxtAmountOpeningStock.Focus();
        }


        private void TxtAmountOpeningStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The shared handler filters typed characters to those allowed in a decimal amount.
            UtilityMethods_BAL.OnlyPress_Decimals(sender, e);
        }


        private void TxtAmountOpeningStock_Leave(object sender, EventArgs e)
        {
            // A valid amount is reformatted to two decimals and focus moves to Dr/Cr; the chain
            // goes on to the Update button when Dr/Cr is left.
            if (UtilityMethods_BAL.IsValid_Decimal(TxtAmountOpeningStock.Text.Trim()))
            {
                UtilityMethods_BAL.SetValue_WithDecimal_2(this.TxtAmountOpeningStock);
                CmbDrCr_Opening.Select();
                CmbDrCr_Opening.Focus();
                errorProviderOpening.Clear();
            }
            else
            {
                // Leaving with an invalid amount discards the edit and restores the stored opening
                // values.
                Default_OpeningValues();
            }
        }


        private void TxtAmountOpeningStock_Click(object sender, EventArgs e)
        {
            TxtAmountOpeningStock.SelectAll();
            TxtAmountOpeningStock.Focus();
        }


        private void CmbDrCr_Opening_Leave(object sender, EventArgs e)
        {
            // With a valid amount, leaving Dr/Cr moves focus to the opening Update button.
            if (UtilityMethods_BAL.IsValid_Decimal(TxtAmountOpeningStock.Text.Trim()))
            {
                BtnUpdate_Opening.Select();
                BtnUpdate_Opening.Focus();
            }
        }


        private void TxtAmountClosingStock_Click(object sender, EventArgs e)
        {
            TxtAmountClosingStock.SelectAll();
            TxtAmountClosingStock.Focus();
        }


        private void TxtAmountClosingStock_Enter(object sender, EventArgs e)
        {
            TxtAmountClosingStock.SelectAll();
            TxtAmountClosingStock.Focus();
        }


        private void TxtAmountClosingStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            BusinessLogic_Library.Utility.UtilityMethods_BAL.OnlyPress_Decimals(this, e);
        }


        private void TxtAmountClosingStock_Leave(object sender, EventArgs e)
        {
            // Only valid text is reformatted; invalid text stays as typed until a save or update
            // rejects it.
            if (BusinessLogic_Library.Utility.UtilityMethods_BAL.IsValid_Decimal(TxtAmountClosingStock.Text.Trim()))
            {
                BusinessLogic_Library.Utility.UtilityMethods_BAL.SetValue_WithDecimal_2(TxtAmountClosingStock);
            }
        }


        private void DateTime_Picker1_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the day label in step with every date change, including F2 stepping and edit
            // loading.
            LblDateTme_Day.Text = DateTime_Picker1.Value.ToString(format: "dddd") + ",  " + DateTime_Picker1.Value.ToString(format: "D");
        }


        private void DateTime_Picker1_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+F2 moves one day back and F2 one day forward. A step that would cross MinDate
            // or MaxDate is ignored; for example, Ctrl+F2 on the books starting date does nothing.
            if (e.Control && e.KeyCode == Keys.F2)
            {
                DateTime d1 = DateTime_Picker1.Value.AddDays(-1);

                if (d1 >= DateTime_Picker1.MinDate && d1 <= DateTime_Picker1.MaxDate)
                {
                    DateTime_Picker1.Value = d1;
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                // Plain F2 steps forward one day within the same bounds.
                DateTime d1 = DateTime_Picker1.Value.AddDays(1);
                if (d1 >= DateTime_Picker1.MinDate && d1 <= DateTime_Picker1.MaxDate)
                {
                    DateTime_Picker1.Value = d1;
                }
            }
        }


        private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The current cell and row, not the event's indices, tell EditDataGridViewList
                // which button was clicked.
                if (DTView_List.RowCount > 0)
                {
                    EditDataGridViewList(this.DTView_List.CurrentRow, this.DTView_List.CurrentCell);
                }
            }
            catch (Exception ex1)    // exception occur
            {
                MessageBox.Show(ex1.Message);
            }
        }


        private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click asks for confirmation and then opens the row for editing.
                if (DTView_List.RowCount > 0)
                {
                    EditDataGridViewList2(this.DTView_List.CurrentRow);
                }
            }
            catch (Exception ex1)    // exception occur
            {
                MessageBox.Show(ex1.Message);
            }
        }


        private void DTView_List_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter or Space on a row starts the same confirm-then-edit flow as a
                // double-click.
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
                {
                    if (DTView_List.RowCount > 0)
                    {
                        EditDataGridViewList2(this.DTView_List.CurrentRow);
                    }
                }
            }
            catch (Exception ex1)    // exception occur
            {
                MessageBox.Show(ex1.Message);
            }
        }


        private void TxtPrintName_Leave(object sender, EventArgs e)
        {
            // A blank print name is refilled with the stored one, so the field is never left
            // empty.
            if (string.IsNullOrEmpty(this.TxtPrintName.Text.Trim()))
            {
                this.TxtPrintName.Text = UpdateMain_StockLedger.LedgerPrintName;
            }
        }


        private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Each new row's serial-number cell gets the colours from shared settings, in normal
            // and selected states.
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = BusinessLogic_Library.Utility.UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }


        #endregion ================== END ==================
    }
}
