/*
 * Edits the supplier part of a purchase voucher in a dialog whose values are kept in static fields
 * of PurchaseVoucherAddNew_form. On load, FormLoadFunction styles the layout and fills the
 * registration type, city, state and supplier ledger combo boxes. Only then are the static values
 * copied into the controls, because selecting a stored ID needs the lists to be bound first.
 * Picking a ledger fills the name, mailing name, city and address from
 * LogginInformation.LedgerList, and leaving the ledger box with an unknown name can create a new
 * supplier. Save writes the controls back into the same static fields when the voucher form is
 * open, then closes the dialog. F3 on the city, state or ledger box opens a new-record form and
 * rebinds that list.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DorreLix.BasicUtility;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.City;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger;
using DorreLix.MyFormsScreen.AddNew_ItemMaster.State;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Vouchers.Purchase;

using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using Microsoft.VisualBasic;

#endregion Using Directives

namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    public partial class PurchaseVoucherAdd_SupplierDetail_form : TempleteConfigration
    {
        /// <summary>
        /// Auto-implemented override: reads return only what was last assigned through this
        /// property, and SetStartingPositions copies that value onto the table's text boxes and
        /// combo boxes.
        /// </summary>
        public override System.Drawing.Color BackColor { get; set; }

        #region Generic Functions and Procedures

        /// <summary>
        /// Compares the trimmed argument with every name in LogginInformation.LedgerList, ignoring
        /// case; stored names are not trimmed and null names are skipped. For example "abc traders
        /// " matches a ledger named "ABC Traders", but a stored "ABC Traders " would not match. The
        /// argument must not be null; both callers pass non-empty text.
        /// </summary>
        private bool IsExsistLedgerName(string ledgername)
        {
            bool result = false;
            foreach (Ledger_D ldg in LogginInformation.LedgerList)
            {
                if ((ldg.LedgerName != null) && (ldg.LedgerName.ToLower() == ledgername.Trim().ToLower()))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// This Function checks that the value exists in the Primary key filed of the Combobox datasource
        /// </summary>
        private bool ISValueID_inComBoBox(int primaryKey, ComboBox comboBox)
        {

            // Only the four combo boxes tested below are recognised, and any other box returns
            // false. Each branch casts the bound items to that box's item type; if the cast
            // throws, the message is shown and the result is false. An empty list or an absent ID
            // also returns false, which callers use to keep the current selection instead of
            // setting a value that does not exist.
            try
            {
                if (comboBox == CmbCity)
                {
                    foreach (City_D cty in CmbCity.Items)
                    {
                        if (cty.ID == primaryKey)
                        {
                            return true;
                        }
                    }
                }

                else if (comboBox == CmbStatePlaceOfSupply)
                {
                    foreach (State_D ste in CmbStatePlaceOfSupply.Items)
                    {
                        if (ste.ID == primaryKey)
                        {
                            return true;
                        }
                    }
                }

                else if (comboBox == CmbRegistrationType)
                {
                    foreach (Registration_D rtyp in CmbRegistrationType.Items)
                    {
                        if (rtyp.ID == primaryKey)
                        {
                            return true;
                        }
                    }
                }

                else if (comboBox == CmbLedger)
                {
                    foreach (Ledger_D ldg in CmbLedger.Items)
                    {
                        if (ldg.ID == primaryKey)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return false;
        }

        private void LoadCity()
        {
            // Unbinding before rebinding drops the old items and selection; binding and selection
            // changes raise CmbCity_SelectedIndexChanged, which rewrites LblCityDetail.
            CmbCity.DataSource = null;

            // Cities with ID 0 or below are left out, so they can never be selected or matched by
            // ISValueID_inComBoBox.
            List<City_D> cty = LogginInformation.CityList.Where(x => x.ID > 0).ToList();
            CmbCity.DataSource = cty;
            CmbCity.ValueMember = CityEnum.ID.ToString();
            CmbCity.DisplayMember = CityEnum.CityName.ToString();
            CmbCity.DropDownStyle = ComboBoxStyle.DropDown;
            CmbCity.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            // DropDown style lets the user type freely, and suggestions come from the custom
            // source of city names built below rather than from the list items.
            CmbCity.AutoCompleteSource = AutoCompleteSource.CustomSource;
            CmbCity.DropDownHeight = 106;
            CmbCity.MaxDropDownItems = 15;
            CmbCity.SelectedIndex = -1;

            AutoCompleteStringCollection source = new AutoCompleteStringCollection();
            foreach (City_D ct in cty)
            {
                source.Add(ct.CityName);
            }
            CmbCity.AutoCompleteCustomSource = source;

            // Reselects the city stored on the voucher form, not the one chosen before this
            // reload, so after adding a city with F3 the box returns to the stored city or stays
            // empty.
            if (ISValueID_inComBoBox(PurchaseVoucherAddNew_form.SupplierCity_ID, CmbCity) == true)
            {
                CmbCity.SelectedValue = PurchaseVoucherAddNew_form.SupplierCity_ID;
            }
        }

        private void LoadGSTRegistrationTypeValues()
        {
            //Load GST Registration type 
            CmbRegistrationType.DataSource = null;
            List<Registration_D> rtype = UtilityMethods_BAL.GetRegistrationTypesList();

            // DropDownList style, set below, limits the choice to these items, and SelectedIndex
            // -1 leaves none selected until SetDefaultValues runs.
            CmbRegistrationType.DataSource = rtype;
            CmbRegistrationType.ValueMember = RegistrationEnum.ID.ToString();
            CmbRegistrationType.DisplayMember = RegistrationEnum.Name.ToString();
            CmbRegistrationType.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbRegistrationType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            CmbRegistrationType.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbRegistrationType.DropDownHeight = 106;
            CmbRegistrationType.MaxDropDownItems = 15;
            // Clearing the selection raises CmbRegistrationType_SelectedIndexChanged, which
            // enables or disables TxtGSTIN from the SelectedValue the box now holds.
            CmbRegistrationType.SelectedIndex = -1;
        }

        private void LoadState()
        {
            // Load State List
            CmbStatePlaceOfSupply.DataSource = null;
            // Only states with ID above 0 are listed; the stored place-of-supply state is
            // reselected below only if it is among them, otherwise the box stays empty.
            List<State_D> ste = LogginInformation.StateList.Where(x => x.ID > 0).ToList();
            CmbStatePlaceOfSupply.DataSource = ste;
            CmbStatePlaceOfSupply.ValueMember = StateEnum.ID.ToString();
            CmbStatePlaceOfSupply.DisplayMember = StateEnum.StateName.ToString();
            CmbStatePlaceOfSupply.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbStatePlaceOfSupply.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            CmbStatePlaceOfSupply.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbStatePlaceOfSupply.DropDownHeight = 106;
            CmbStatePlaceOfSupply.MaxDropDownItems = 15;
            CmbStatePlaceOfSupply.SelectedIndex = -1;

            if (ISValueID_inComBoBox(PurchaseVoucherAddNew_form.PlaceofSupply_StateID, CmbStatePlaceOfSupply) == true)
            {
                CmbStatePlaceOfSupply.SelectedValue = PurchaseVoucherAddNew_form.PlaceofSupply_StateID;
            }
        }

        private void LoadPartyLedgers()
        {
            // The handler is detached while rebinding and preselecting so those selection changes
            // do not overwrite the name, mailing name, city and address boxes through
            // CmbLedgerSelectedIndexChanged_function. It is attached again at the end, and the two
            // lines must stay paired to keep exactly one subscription.
            CmbLedger.SelectedIndexChanged -= new EventHandler(CmbLedger_SelectedIndexChanged);

            // Load ledger
            List<Ledger_D> Ldg = Ledger_Service.ReadPartyLedgerforSalePurchase();
            // The list comes from Ledger_Service, while selection lookups and the name check use
            // LogginInformation.LedgerList, so a ledger shown here fills the text boxes only if
            // that list also holds its ID.
            CmbLedger.DataSource = null;
            CmbLedger.DataSource = Ldg;
            CmbLedger.ValueMember = LedgerEnum.ID.ToString();
            CmbLedger.DisplayMember = LedgerEnum.LedgerName.ToString();
            CmbLedger.DropDownStyle = ComboBoxStyle.DropDown;
            CmbLedger.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            CmbLedger.AutoCompleteSource = AutoCompleteSource.CustomSource;
            CmbLedger.DropDownHeight = 106;
            CmbLedger.MaxDropDownItems = 15;
            CmbLedger.SelectedIndex = -1;

            // Preselects the ledger stored on the voucher form when it is in the list; otherwise
            // the box stays empty.
            if (ISValueID_inComBoBox(PurchaseVoucherAddNew_form.SupplierLedger_ID, CmbLedger) == true)
            {
                CmbLedger.SelectedValue = PurchaseVoucherAddNew_form.SupplierLedger_ID;
            }

            // The box uses a custom auto-complete source, so suggestions while typing come only
            // from this collection of ledger names.
            AutoCompleteStringCollection source = new AutoCompleteStringCollection();
            foreach (Ledger_D sId in Ldg)
            {
                source.Add(sId.LedgerName);
            }
            CmbLedger.AutoCompleteCustomSource = source;

            CmbLedger.SelectedIndexChanged += new EventHandler(CmbLedger_SelectedIndexChanged);
        }

        private void CmbLedgerSelectedIndexChanged_function()
        {
            // Does nothing when the selection is cleared, so clicking LinkLabelCmbLedger leaves
            // the text boxes as they are.
            if (CmbLedger.SelectedIndex != -1)
            {
                // SelectedValue holds the ledger ID through ValueMember; it is turned into a
                // string and back into an integer before the lookup.
                Ledger_D Ledg = LogginInformation.LedgerList.Find(x => x.ID == UtilityMethods_BAL.Convert_ToInt32(CmbLedger.SelectedValue.ToString()));
                if (Ledg != null && Ledg.ID > 0)
                {
                    this.TxtSupplierName.Text = Ledg.LedgerName;
                    this.TxtSupplierMailingName.Text = Ledg.LedgerPrintName;
                    // City is cleared first so that a ledger with no city, or with a city missing
                    // from the box, does not keep the previous ledger's city.
                    this.CmbCity.SelectedIndex = -1;
                    if (Ledg.CityID > 0)
                    {
                        if (ISValueID_inComBoBox(Ledg.CityID, this.CmbCity) == true)
                        {
                            this.CmbCity.SelectedValue = Ledg.CityID;
                        }
                    }
                    // The address box is filled from the ledger's Narration field; GSTIN,
                    // registration type and place of supply are not changed here.
                    this.TxtAddressSupplier.Text = Ledg.Narration;
                }
            }
        }

        private void CmbLedgerLeave_function()
        {
            try
            {
                // The new-supplier prompt appears only for users with save permission on ledgers;
                // for anyone else an unknown name stays in the box as typed.
                if (LogginInformation.Ledger_Permit.SavePermit == true) 
                {
                    string SuppName = CmbLedger.Text;
                    // Empty text, or a name already in LogginInformation.LedgerList (ignoring
                    // case), ends here without a prompt.
                    if (string.IsNullOrEmpty(SuppName) == false && IsExsistLedgerName(SuppName) == false)
                    {
                        // The second button, No, is the default, so pressing Enter on this prompt
                        // does not create a supplier.
                        if (MessageBox.Show(UtilityMethods_BAL.PropercaseFirstWord("Do you want to add this name (" + SuppName + ") as new supplier"), "new name found", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // The input box starts with the typed name and returns an empty string
                            // when cancelled, which the length test treats as no new name. The
                            // edited name is checked again because the user may change it to one
                            // that already exists.
                            string newName = Interaction.InputBox("Supplier Name (" + SuppName + ") That you Want to Add", "Add New Supplier", SuppName, -1, -1).Trim();
                            if (newName.Length > 0 && IsExsistLedgerName(newName) == false)
                            {
                                bool res = Ledger_Service.AddNewSupplier(newName.Trim());

                                if (res == true)
                                {
                                    // Rebinding reattaches the selection handler, so selecting the
                                    // new ID below also runs
                                    // CmbLedgerSelectedIndexChanged_function, which fills the text
                                    // boxes only if LogginInformation.LedgerList already holds
                                    // that ledger.
                                    LoadPartyLedgers();
                                    // The new ID is looked up by name and selected only if it is
                                    // positive and present in the reloaded list.
                                    int Id = Ledger_Service.GetLedgerID(newName.Trim());
                                    if (Id > 0)
                                    {
                                        if (ISValueID_inComBoBox(Id, CmbLedger) == true)
                                        {
                                            CmbLedger.SelectedValue = Id;
                                            CmbLedger.Select();
                                            CmbLedger.Focus();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void SetDefaultValues()
        {
            try
            {
                //Defining Place of Supply
                if (ISValueID_inComBoBox(PurchaseVoucherAddNew_form.SupplierCity_ID, this.CmbCity) == true)
                {
                    this.CmbCity.SelectedValue = PurchaseVoucherAddNew_form.SupplierCity_ID;
                }

                if (ISValueID_inComBoBox(PurchaseVoucherAddNew_form.PlaceofSupply_StateID, this.CmbStatePlaceOfSupply) == true)
                {
                    this.CmbStatePlaceOfSupply.SelectedValue = PurchaseVoucherAddNew_form.PlaceofSupply_StateID;
                }

                // Setting the registration type raises CmbRegistrationType_SelectedIndexChanged,
                // which may clear TxtGSTIN, so the GSTIN text is assigned further down, after this
                // step.
                if (ISValueID_inComBoBox(PurchaseVoucherAddNew_form.SupplierRegistrationType_ID, this.CmbRegistrationType) == true)
                {
                    this.CmbRegistrationType.SelectedValue = PurchaseVoucherAddNew_form.SupplierRegistrationType_ID;
                }

                if (ISValueID_inComBoBox(PurchaseVoucherAddNew_form.SupplierLedger_ID, this.CmbLedger) == true)
                {
                    // Detached because CmbLedgerSelectedIndexChanged_function would reset CmbCity
                    // and refill the text boxes from the ledger, replacing the stored city
                    // selected above.
                    CmbLedger.SelectedIndexChanged -= new EventHandler(CmbLedger_SelectedIndexChanged);
                    this.CmbLedger.SelectedValue = PurchaseVoucherAddNew_form.SupplierLedger_ID;
                    CmbLedger.SelectedIndexChanged += new EventHandler(CmbLedger_SelectedIndexChanged);
                }

                // The text boxes are filled after the combo boxes, so these stored values take
                // precedence over anything a selection handler wrote.
                this.TxtSupplierName.Text = PurchaseVoucherAddNew_form.SupplierBillfrom;
                this.TxtSupplierMailingName.Text = PurchaseVoucherAddNew_form.SupplierMailingName;
                this.TxtAddressSupplier.Text = PurchaseVoucherAddNew_form.SupplierAddress;

                this.TxtGSTIN.Text = PurchaseVoucherAddNew_form.SupplierGSTIN;
                this.TxtInvoiceNo.Text = PurchaseVoucherAddNew_form.SupplierInVoiceNumber;
                // During load, FormLoadFunction replaces this value with today's date. The stored
                // date stays only when the Default button or its shortcuts call this method later.
                this.Dt_InvoiceDate.Value = PurchaseVoucherAddNew_form.SupplierInVoiceDate;

                // Select the first Item
                this.TxtSupplierName.Select();
                this.TxtSupplierName.Focus();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        
        private void SaveSupplierValues()
        {
            try
            {
                // Moving focus to Save first makes the current control's Leave handler run before
                // any value is read, for example the GSTIN upper-casing or the new-supplier
                // prompt.
                BtnSave.Select();
                BtnSave.Focus();

                // A throwaway instance of the voucher form is built only to read its Name. When no
                // form of that name is open, nothing is written, but the dialog still closes
                // below.
                if (UtilityMethods_BAL.IsFormOpen(new PurchaseVoucherAddNew_form().Name) == true)
                {
                    PurchaseVoucherAddNew_form.SupplierBillfrom = TxtSupplierName.Text.Trim();
                    PurchaseVoucherAddNew_form.SupplierMailingName = TxtSupplierMailingName.Text.Trim();
                    PurchaseVoucherAddNew_form.SupplierAddress = TxtAddressSupplier.Text.Trim();
                    PurchaseVoucherAddNew_form.SupplierGSTIN = TxtGSTIN.Text.Trim();
                    PurchaseVoucherAddNew_form.SupplierInVoiceNumber = TxtInvoiceNo.Text.Trim();
                    // Date drops the time part, so only the calendar day is stored.
                    PurchaseVoucherAddNew_form.SupplierInVoiceDate = Dt_InvoiceDate.Value.Date;

                    // Fallbacks for an empty selection: 0 for city and ledger, the UnRegistered
                    // value for registration type and the Haryana value for place of supply.
                    // GetHashCode on an int-based enum value returns its underlying number.
                    int City_ID = 0;
                    int SupplierLedger_ID = 0;
                    int Supplier_RegistType_ID = RegistrationTypesValues.UnRegistered.GetHashCode();
                    int PlacetoSupply_StateID = StateEnum_DefaultValues.Haryana.GetHashCode();

                    // Each ID is read only when its box has a selection; with SelectedIndex -1 the
                    // fallback above is kept.
                    if (CmbCity.SelectedIndex != -1)
                    {
                        City_ID = UtilityMethods_BAL.Convert_ToInt32(CmbCity.SelectedValue.ToString());
                    }

                    if (CmbRegistrationType.SelectedIndex != -1)
                    {
                        Supplier_RegistType_ID = UtilityMethods_BAL.Convert_ToInt32(CmbRegistrationType.SelectedValue.ToString());
                    }

                    if (CmbStatePlaceOfSupply.SelectedIndex != -1)
                    {
                        PlacetoSupply_StateID = UtilityMethods_BAL.Convert_ToInt32(CmbStatePlaceOfSupply.SelectedValue.ToString());
                    }

                    if (CmbLedger.SelectedIndex != -1)
                    {
                        SupplierLedger_ID = UtilityMethods_BAL.Convert_ToInt32(CmbLedger.SelectedValue.ToString());
                    }

                    PurchaseVoucherAddNew_form.SupplierLedger_ID = SupplierLedger_ID;
                    PurchaseVoucherAddNew_form.SupplierCity_ID = City_ID;
                    PurchaseVoucherAddNew_form.SupplierRegistrationType_ID = Supplier_RegistType_ID;
                    PurchaseVoucherAddNew_form.PlaceofSupply_StateID = PlacetoSupply_StateID;
                }
                // Runs whether or not the voucher form was open, so Save always closes the dialog
                // unless an exception is thrown first.
                Closefunction();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void SetStartingPositions()
        {
            try
            {
                PanelLeftSpace.Width = 10;
                PanelTopSpace.Height = 10;

                LblTextConfigration.Font = UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                PictureBoxSettings.Image = UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = UsersUISettings_BAL.Cofiguration_Picturebox_Width;

                TxtSupplierName.MaxLength = UsersUISettings_BAL.TxtMaxLength_60;
                TxtSupplierMailingName.MaxLength = UsersUISettings_BAL.TxtMaxLength_100;
                TxtAddressSupplier.MaxLength = UsersUISettings_BAL.TxtMaxLength_200;
                TxtGSTIN.MaxLength = UsersUISettings_BAL.TxtMaxLength_15;
                TxtInvoiceNo.MaxLength = UsersUISettings_BAL.TxtMaxLength_30;

                // The designer gives Save a Cancel dialog result. Resetting Save, Default and
                // Close to None keeps a click from closing the dialog by itself, so the only way
                // to close is through Closefunction.
                BtnDefaultValues.DialogResult = DialogResult.None;
                BtnSave.DialogResult = DialogResult.None;

                LblTextConfigration.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                PanelBackMain3D.BorderStyle = BorderStyle.None;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                LblTextConfigration.BorderStyle = BorderStyle.None;
                PanelTopConfigrationParty.BorderStyle = BorderStyle.None;
                PictureBoxSettings.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;

                // The Close button shrinks to nothing but remains the form's CancelButton, so
                // Escape still clicks it and closes through Closefunction.
                BtnClose.Size = new System.Drawing.Size(0, 0);
                BtnClose.TabStop = false;
                BtnClose.DialogResult = DialogResult.None;

                // The designer placeholder text is cleared; from here on the label is filled by
                // CmbCity_SelectedIndexChanged.
                LblCityDetail.Text = string.Empty;
                LblCityDetail.AutoSize = false;
                LblCityDetail.Dock = DockStyle.Fill;
                LblCityDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                // Only controls whose exact type is TextBox or ComboBox are restyled; labels, link
                // labels and the date picker keep their look.
                foreach (Control ctrl in tableLayoutPanel1.Controls)
                {
                    if (ctrl.GetType() == typeof(TextBox))
                    {
                        TextBox ctrltxt = ctrl as TextBox;
                        if (ctrltxt != null)
                        {
                            ctrltxt.BackColor = this.BackColor;
                            ctrltxt.BorderStyle = BorderStyle.None;
                            ctrltxt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        }
                    }

                    else if (ctrl.GetType() == typeof(ComboBox))
                    {
                        ComboBox ctrlcmb = ctrl as ComboBox;
                        if (ctrlcmb != null)
                        {
                            ctrlcmb.BackColor = this.BackColor;
                            ctrlcmb.FlatStyle = FlatStyle.Popup;
                        }
                    }
                }


                // The lists are loaded here, before FormLoadFunction calls SetDefaultValues,
                // because selecting a stored ID needs the items to be bound.
                LoadGSTRegistrationTypeValues();
                LoadCity();
                LoadState();
                LoadPartyLedgers();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void FormLoadFunction()
        {
            try
            {
                // The centre panel stays hidden while the controls are restyled and filled, and is
                // shown again at the end.
                PanelCenterMain.Visible = false;

                OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);

                ToolTip_LinkLabelCity.SetToolTip(LinkLabelCmbCity, "Clear City, Click on it");
                ToolTip_LinkLabelLedger.SetToolTip(LinkLabelCmbLedger, "Clear Ledger, Click on it");

                SetStartingPositions();

                SetDefaultValues();                

                this.Dt_InvoiceDate.MinDate = LogginInformation.CompanayInfo.BooksStartingDate;

                // Setting a new date raises Dt_InvoiceDate_ValueChanged, which writes the day name
                // and long date into LblDateTime.
                this.Dt_InvoiceDate.Value = DateTime.Today.Date;

                // The timer is never stopped, so every 100 ms for the life of the form it clears
                // TabStop on both link labels again. This keeps Tab and the Enter navigation,
                // which visit tab stops only, from landing on them.
                Timer timerTabStop = new Timer();
                timerTabStop.Interval = 100;
                timerTabStop.Tick += new EventHandler(Timertabstop_Tick);
                timerTabStop.Start();

                PanelCenterMain.Visible = true;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void Closefunction()
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void Timertabstop_Tick(object sender, EventArgs e)
        {
            LinkLabelCmbCity.TabStop = false;
            LinkLabelCmbLedger.TabStop = false;
        }

        #endregion Generic Functions and Procedures

        #region Constructor Part
        public PurchaseVoucherAdd_SupplierDetail_form()
        {
            InitializeComponent();
        }
        #endregion Constructor Part

        # region Control and Form Related Events

        private System.Windows.Forms.ToolTip ToolTip_LinkLabelCity { get; set; } = new System.Windows.Forms.ToolTip();
        private System.Windows.Forms.ToolTip ToolTip_LinkLabelLedger { get; set; } = new System.Windows.Forms.ToolTip();

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys handled here are taken before the focused control sees them; returning true
            // means that control never receives the key.
            if (keyData == (Keys.Control | Keys.S))
            {
                if ((this.BtnSave.Visible == true) && (this.BtnSave.Enabled == true))
                {
                    this.SaveSupplierValues();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.D))
            {
                if ((this.BtnDefaultValues.Visible == true) && (this.BtnDefaultValues.Enabled == true))
                {
                    this.BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.C))
            {
                // Ctrl+C is therefore taken over: while the Default button is usable it reloads
                // the stored values instead of copying text from the focused box.
                if ((this.BtnDefaultValues.Visible == true) && (this.BtnDefaultValues.Enabled == true))
                {
                    // 17-09-2020 We are using BtnDefaultValues.Visible -even though we want to see BtnClose.Visible-
                    // because,we have removed the BtnClose.Button from the form , its only there to see if we want to 
                    // show the Close Button or not ... 
                    // Similarly for BtnSave.Visible we will  be using BtnDefaultValues.Visible which we want to hide or show
                    // all the Required Button -for that Form.
                    this.BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                if ((this.BtnDefaultValues.Visible == true) && (this.BtnDefaultValues.Enabled == true))
                {
                    this.BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Up))
            {
                // Moves focus backwards over tab-stop controls, including nested ones, and wraps
                // from the first control to the last.
                this.SelectNextControl(ActiveControl, false, true, true, true);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Down))
            {
                this.SelectNextControl(ActiveControl, true, true, true, true);
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Enter is left unhandled on buttons, so a focused button can react to it, and on
                // the ledger box; returning false here also skips base.ProcessCmdKey. On any other
                // control Enter moves focus forward like Tab, wrapping at the end.
                if (ActiveControl is Button || ActiveControl == CmbLedger)
                {
                    return false;
                }
                else
                {
                    this.SelectNextControl(ActiveControl, true, true, true, true);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Control and Form Related Events

        private void PurchaseVoucherAdd_SupplierDetail_form_Load(object sender, EventArgs e)
        {
            this.FormLoadFunction();
        }

        private void PurchaseVoucherAdd_SupplierDetail_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            this.SetDefaultValues();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            this.SaveSupplierValues();
        }

        private void LinkLabelCmbCity_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the selection raises CmbCity_SelectedIndexChanged, which empties
            // LblCityDetail.
            CmbCity.SelectedIndex = -1;
        }

        private void CmbCity_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    // Only users with city save permission can open the new-city form. When it
                    // closes, LoadCity rebinds the list and reselects the stored city, not the one
                    // just added.
                    if (LogginInformation.City_Permit.SavePermit == true)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewCity_form { IsNewRecord = true });
                        LoadCity(); 
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message);
                }
            }

        }

        private void CmbStatePlaceOfSupply_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    // When the new-state form closes, LoadState rebinds the list and reselects the
                    // stored place of supply if it is present.
                    if (LogginInformation.State_Permit.SavePermit == true)
                    {
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewState_form { IsNewRecord = true });
                        LoadState();                        
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message);
                }
            }

        }

        private void CmbCity_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The label is emptied first so it stays blank when nothing is selected or the city is
            // not in LogginInformation.CityList. For example, a city in district X of state Y
            // shows "Dist. :  X, State :  Y".
            LblCityDetail.Text = string.Empty;

            if (CmbCity.SelectedIndex != -1)
            {
                City_D Cty = LogginInformation.CityList.Find(x => x.ID == UtilityMethods_BAL.Convert_ToInt32(CmbCity.SelectedValue.ToString()));
                if (Cty != null && Cty.ID > 0)
                {
                    LblCityDetail.Text = "Dist. :  " + Cty.DistrictName + ", State :  " + Cty.StateName;
                }
            }
        }

        private void CmbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CmbLedgerSelectedIndexChanged_function();
        }

        private void LinkLabelCmbLedger_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The text boxes keep their contents, because CmbLedgerSelectedIndexChanged_function
            // ignores index -1.
            CmbLedger.SelectedIndex = -1;
        }

        private void CmbLedger_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    if (LogginInformation.Ledger_Permit.SavePermit == true)
                    {
                        // When the new-ledger form closes, LoadPartyLedgers rebinds with the
                        // handler detached and reselects the stored supplier ledger if it is
                        // present.
                        OpenForms_inTabControl.ShowDialog_WithChanges(new NewLedgerCreate_form { IsNewRecord = true });
                        LoadPartyLedgers();
                    }
                    else
                    {
                        MessageBox.Show("You Don't Have the Permission", "Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void CmbLedger_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down arrow on an empty box opens the list so the user can browse before typing;
                // with text present, the key keeps its normal behaviour.
                if (e.KeyCode == Keys.Down)
                {
                    if (String.IsNullOrEmpty(CmbLedger.Text) == true)
                    {
                        CmbLedger.DroppedDown = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void CmbCity_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Same rule as the ledger box: the list opens on Down arrow only while the
                    // text is empty.
                    if (String.IsNullOrEmpty(CmbCity.Text) == true)
                    {
                        CmbCity.DroppedDown = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void CmbStatePlaceOfSupply_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Same rule for the state box: Down arrow opens the list only while the text
                    // is empty.
                    if (String.IsNullOrEmpty(CmbStatePlaceOfSupply.Text) == true)
                    {
                        CmbStatePlaceOfSupply.DroppedDown = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void CmbLedger_Leave(object sender, EventArgs e)
        {
            this.CmbLedgerLeave_function();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Closefunction();
        }

        private void CmbCity_Leave(object sender, EventArgs e)
        {
            // The label is cleared only when the text is empty; typed text without a selection
            // keeps whatever the label last showed.
            if (string.IsNullOrEmpty(CmbCity.Text) == true)
            {
                LblCityDetail.Text = string.Empty;
            }
        }

        private void Dt_InvoiceDate_ValueChanged(object sender, EventArgs e)
        {
            // "dddd" gives the day name and "D" the long date pattern, both in the current
            // culture; a Monday, for example, reads "Monday,  " followed by the long date.
            LblDateTime.Text = Dt_InvoiceDate.Value.ToString("dddd") + ",  " + Dt_InvoiceDate.Value.ToString("D");
        }

        /// <summary>
        /// True only while this form has switched Caps Lock on. The GSTIN and invoice number boxes
        /// share it, so leaving either box switches Caps Lock off only if the form turned it on.
        /// </summary>
        private bool iscapslockon;

        private void TxtGSTIN_Leave(object sender, EventArgs e)
        {
            if (iscapslockon == true)
            {
                iscapslockon = false;
                BusinessLogic_Library.Utility.UtilityMethods_BAL.TurnOFF_CapsLock();
            }

            // The GSTIN is trimmed and upper-cased on leave, whatever Caps Lock state was used to
            // type it.
            string fieldValue = TxtGSTIN.Text.Trim();
            TxtGSTIN.Text = fieldValue.ToUpper();
        }

        private void TxtInvoiceNo_Leave(object sender, EventArgs e)
        {
            if (iscapslockon == true)
            {
                iscapslockon = false;
                BusinessLogic_Library.Utility.UtilityMethods_BAL.TurnOFF_CapsLock();
            }
        }

        private void TxtInvoiceNo_Enter(object sender, EventArgs e)
        {
            // Caps Lock is switched on only when it is off, and the flag records this so that a
            // Caps Lock the user already had on stays on after leaving.
            if (BusinessLogic_Library.Utility.UtilityMethods_BAL.IsCapsLockOn() == false)
            {
                iscapslockon = true;
                BusinessLogic_Library.Utility.UtilityMethods_BAL.TurnON_CapsLock();
            }
        }

        private void TxtGSTIN_Enter(object sender, EventArgs e)
        {
            if (BusinessLogic_Library.Utility.UtilityMethods_BAL.IsCapsLockOn() == false)
            {
                iscapslockon = true;
                BusinessLogic_Library.Utility.UtilityMethods_BAL.TurnON_CapsLock();
            }
        }

        private void CmbRegistrationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the Regular_Registered and Composition values enable GSTIN entry; any other
            // value disables the box and clears its text.
            int cb = UtilityMethods_BAL.Convert_ToInt32(CmbRegistrationType.SelectedValue);
            if (cb == RegistrationTypesValues.Regular_Registered.GetHashCode() ||
                cb == RegistrationTypesValues.Composition.GetHashCode())
            {
                TxtGSTIN.Enabled = true;
            }
            else
            {
                TxtGSTIN.Enabled = false;
                TxtGSTIN.Clear();
            }
        }
    }
}
