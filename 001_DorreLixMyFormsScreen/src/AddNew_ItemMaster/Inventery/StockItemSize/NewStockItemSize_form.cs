/*
 * A dialog-style form that creates, edits or deletes one stock item size name, choosing its mode
 * from IsNewRecord, IsUpdateRecord and UpdateMainRecord, which the caller sets before the Load
 * event. On load it shows only the buttons the mode and the logged-in user's StockItem permissions
 * allow, and on close it records a Close entry. Save, Update and Delete each run a chain of checks
 * (validation, service checks, a confirmation box) in order, then call StockItemSizes_Service on a
 * worker thread with the buttons and Escape disabled. Each also writes an activity entry through
 * UsersCompanyFormsActivity_Service. Keyboard shortcuts route through the same buttons, so they
 * obey the same visibility and enabled state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DorreLix.BasicUtility;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockItemSize
{
    public partial class NewStockItemSize_form : TempleteSubformNewCreation_form
    {
        #region --Variables--

        /// <summary>
        /// Created once per form and reused by SetStartingPositions for the four action-button
        /// tips.
        /// </summary>
        private ToolTip TooltipText { get; set; } = new ToolTip();
        /// <summary>
        /// FormLoadFunction tests this flag before IsUpdateRecord, so if a caller sets both, the
        /// form opens in create mode.
        /// </summary>
        public bool IsNewRecord { get; set; }
        public bool IsUpdateRecord { get; set; }
        /// <summary>
        /// Starts as an empty record, so create mode can still read ID and TableID from it in
        /// GetData and IsExistStockItemSizeName.
        /// </summary>
        public StockItemSizes_D UpdateMainRecord { get; set; } = new StockItemSizes_D();

        #endregion

        #region --Constructor--
        public NewStockItemSize_form()
        {
            InitializeComponent();
        }
        #endregion

        #region --Functions--

        /// <summary>
        /// Resets the layout set in the designer so FormLoadFunction can reveal only what the
        /// current mode needs. It must run before any mode-specific step, because it hides every
        /// action button and blanks every caption.
        /// </summary>
        private void SetStartingPositions()
        {
            PanelThemeLeft.Width = 0;
            PanelThemeRight.Width = 0;
            PanelThemeTop.Height = 0;
            PanelThemeBottam.Height = 0;

            // The limit comes from the shared UsersUISettings_BAL setting, not from the designer.
            TxtName.MaxLength = UsersUISettings_BAL.TxtMaxLength_10;

            // The designer gives BtnClose DialogResult.Cancel and makes it the form's
            // CancelButton. Clearing it means Escape only triggers BtnClose_Click, which asks
            // CloseFunction for confirmation instead of closing the form outright.
            BtnClose.DialogResult = DialogResult.None;
            BtnClear.DialogResult = DialogResult.None;
            BtnSave.DialogResult = DialogResult.None;
            BtnUpdate.DialogResult = DialogResult.None;
            BtnDelete.DialogResult = DialogResult.None;

            this.Text = string.Empty;
            LblText.Text = string.Empty;
            LblUsed.Text = string.Empty;

            BtnClear.Visible = false;
            BtnSave.Visible = false;
            BtnUpdate.Visible = false;
            BtnDelete.Visible = false;

            TooltipText.SetToolTip(this.BtnClear, "Clear all Values...  (Ctrl + C)");
            TooltipText.SetToolTip(this.BtnDelete, "Delete this Record...  (Ctrl + D)");
            TooltipText.SetToolTip(this.BtnSave, "Save this Record...  (Ctrl + S)");
            TooltipText.SetToolTip(this.BtnUpdate, "Update this Record...  (Ctrl + S)");

            // A default Size is zero by zero, which collapses the top-right panel that holds
            // BtnClose.
            PanelClose.Size = new System.Drawing.Size();
            OpenForms_inTabControl.SetThemeColors_forNew(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
        }
        /// <summary>
        /// Runs once from the Load event. It sets up the controls, logs an Open entry, fills the
        /// form for the chosen mode and puts focus in TxtName. Any exception is shown through
        /// UsersUISettings_BAL.ExceptionMessage and leaves the form partly set up.
        /// </summary>
        private void FormLoadFunction()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SetStartingPositions();
                if (this.Parent != null)
                {
                    if (this.Parent.Size.Width > 0)
                    {
                        // Centres the group box horizontally in the host control and keeps its top
                        // edge. For example, a 978-wide parent and a 609-wide box give an X of
                        // (978 - 609) / 2 = 184.
                        groupBox1.Location = new Point((this.Parent.Size.Width - groupBox1.Size.Width) / 2, groupBox1.Location.Y);
                    }
                }
                // The table is identified by the StockItemSizes enum's hash code. The same call is
                // repeated with the Insert, Update, Delete and Close values elsewhere in the form.
                UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockItemSizes.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Open);
                if (IsNewRecord)
                {
                    this.Text = "Create New Stock Item Size...";
                    // The heading label is filled only when the form has no border, where no
                    // window title would be visible.
                    if (this.FormBorderStyle == FormBorderStyle.None) { LblText.Text = $"  Create New Stock Item Size..."; }

                    BtnClear.Visible = true;
                    BtnSave.Visible = true;
                }
                else if (IsUpdateRecord && UpdateMainRecord.ID > 0 && UpdateMainRecord != null && !string.IsNullOrEmpty(UpdateMainRecord.SizeName))
                {
                    var m_DeliveryChallanD = UpdateMainRecord;

                    this.Text = " Update Stock Item Size...";
                    // In edit mode the heading label is always set, whatever the border style.
                    LblText.Text = $"Size Name :  { m_DeliveryChallanD.SizeName}";

                    TxtName.Text = m_DeliveryChallanD.SizeName;
                    if (LogginInformation.StockItem_Permit.UpdatePermit)
                    {
                        BtnUpdate.Visible = true;
                    }
                    // If other rows already reference this size, the form shows a note and never
                    // reveals Delete. Update stays available as long as the user has permission
                    // for it.
                    var usedcount = CheckRowisUsed_Service.UsedRowCounts(m_DeliveryChallanD.TableID, m_DeliveryChallanD.ID);
                    if (usedcount > 0)
                    {
                        LblUsed.Text = UsersUISettings_BAL.AlreadyUsed(usedcount);
                    }
                    else if (LogginInformation.StockItem_Permit.DeletePermit)
                    {
                        BtnDelete.Visible = true;
                    }
                }
                // The count comes from the cached LogginInformation list, not from a fresh query.
                LblTotal.Text = $"Total :  {LogginInformation.StockItemSizesList.Count}";
                TxtName.Select();
                TxtName.Focus();

                Cursor.Current = Cursors.Default;

            }
            catch (Exception EX) { UsersUISettings_BAL.ExceptionMessage(EX); }
        }

        /// <summary>
        /// In edit mode it passes the record being edited to the service, and in create mode it
        /// passes null. The service's answer decides whether the name counts as taken.
        /// </summary>
        private bool IsExistStockItemSizeName(string value)
        {
            if (IsUpdateRecord && UpdateMainRecord.ID > 0)
            {
                return StockItemSizes_Service.CheckName_isExist(value, UpdateMainRecord);
            }
            return StockItemSizes_Service.CheckName_isExist(value, null);
        }

        /// <summary>
        /// Checks first that the name is not empty and then that it is not taken, stopping at the
        /// first failure with focus and an error icon on TxtName. Only after both checks pass is
        /// the text's case adjusted.
        /// </summary>
        private bool IsFormValid()
        {
            if (string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                this.errorProvider.SetError(this.TxtName, $"Please Enter Stock Item Size Name !");
                return false;
            }
            else { this.errorProvider.Clear(); }

            if (IsExistStockItemSizeName(TxtName.Text.Trim()))
            {
                TxtName.Select();
                TxtName.Focus();
                this.errorProvider.SetError(this.TxtName, $"Already Exist this Stock Item Size Name !");
                return false;
            }
            else { this.errorProvider.Clear(); }
            var value = TxtName.Text.Trim();
            if (!string.IsNullOrEmpty(value))
            {
                // The text is replaced only when the trimmed entry is entirely lower case. For
                // example, "small" is passed through Propercase, while "Small" or "SMALL" is kept
                // as typed.
                if (TxtName.Text.Trim() == value.ToLower()) { TxtName.Text = UtilityMethods_BAL.Propercase(value); }
            }
            return true;
        }

        /// <summary>
        /// Builds a new record from the trimmed name and the ID and TableID of UpdateMainRecord. In
        /// create mode those two values come from the default-constructed record.
        /// </summary>
        private StockItemSizes_D GetData()
        {
            StockItemSizes_D m_DeliveryChallanD = new StockItemSizes_D();

            m_DeliveryChallanD.ID = UpdateMainRecord.ID;
            m_DeliveryChallanD.TableID = UpdateMainRecord.TableID;
            m_DeliveryChallanD.SizeName = TxtName.Text.Trim();
            return m_DeliveryChallanD;
        }

        /// <summary>
        /// Only the direct children of groupBox1 are reset, and only when their type matches
        /// exactly. Subclasses of these control types would be left as they are.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                foreach (Control item in groupBox1.Controls)
                {
                    if (item.GetType() == typeof(TextBox))
                    {
                        TextBox textBox = item as TextBox;
                        if (textBox != null) { textBox.Clear(); }
                    }
                    else if (item.GetType() == typeof(ComboBox))
                    {
                        ComboBox comboBox = item as ComboBox;
                        if (comboBox != null) { comboBox.SelectedIndex = -1; }
                    }
                    else if (item.GetType() == typeof(CheckBox))
                    {
                        CheckBox CheckBox = item as CheckBox;
                        if (CheckBox != null) { CheckBox.Checked = false; }
                    }
                    else if (item.GetType() == typeof(NumericUpDown))
                    {
                        NumericUpDown numericUpDown = item as NumericUpDown;
                        if (numericUpDown != null) { numericUpDown.Value = 0; }
                    }
                }
                // Re-reads the cached count so the total reflects a save that has just finished.
                LblTotal.Text = $"Total :  {LogginInformation.StockItemSizesList.Count}";
                errorProvider.Clear();
                TxtName.Select();
                TxtName.Focus();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception EX) { UsersUISettings_BAL.ExceptionMessage(EX); }
        }

        /// <summary>
        /// Runs only in create mode. The order is: permission, form validation, the service's
        /// insert check, then confirmation, and any failure returns before anything is written. As
        /// an async void method, it handles its own exceptions in the outer catch.
        /// </summary>
        private async void InsertFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (IsNewRecord == false) { return; }
                if (!LogginInformation.StockItem_Permit.SavePermit) { UsersUISettings_BAL.MessageSave_PermissionDenied(""); return; }
                if (!IsFormValid()) { return; }
                var getdata = GetData(); if (!StockItemSizes_Service.IsDataOkforInsert(getdata)) { return; }
                if (UsersUISettings_BAL.Message_SaveConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) { return; }

                // While the insert runs, Escape points at a throwaway button with no DialogResult.
                // This keeps Escape from reaching BtnClose, and the saved button is restored in
                // the finally block.
                IButtonControl cancelbuttoncurrent = this.CancelButton;
                Button m_Cancelbutton = new Button();
                m_Cancelbutton.DialogResult = DialogResult.None; CancelButton = m_Cancelbutton;
                BtnClear.Enabled = false; BtnSave.Enabled = false;

                bool Isinsert = false;
                try
                {
                    // The activity entry and the insert run off the UI thread. Isinsert is read
                    // only after the await, when execution is back on the UI thread.
                    await Task.Run(() =>
                    {
                        UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockItemSizes.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Insert);
                        Isinsert = StockItemSizes_Service.Insert(getdata);
                    });
                }
                finally
                {
                    // Buttons are re-enabled even when the insert returns false, so the user can
                    // correct the name and retry. If the task throws, the buttons and cancel button
                    // are still restored before the catch is reached.
                    BtnSave.Enabled = true; BtnClear.Enabled = true;
                    CancelButton = cancelbuttoncurrent; CancelButton.DialogResult = DialogResult.None;
                }

                if (Isinsert)
                {
                    // On success the form stays open and is cleared for the next entry. Update and
                    // Delete close the form instead.
                    ResetForm();
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Save);
                }
            }
            catch (Exception EX) { UsersUISettings_BAL.ExceptionMessage(EX); }
        }

        /// <summary>
        /// Needs edit mode with a loaded record (positive ID and non-empty SizeName). After
        /// permission and validation, the service is asked two separate questions, whether the data
        /// is fine to update and whether this record may be updated, and each refusal has its own
        /// message.
        /// </summary>
        private async void UpdateFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (IsUpdateRecord == false || UpdateMainRecord.ID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.SizeName)) { return; }
                if (!LogginInformation.StockItem_Permit.UpdatePermit) { UsersUISettings_BAL.MessageUpdate_PermissionDenied(""); return; }
                if (!IsFormValid()) { return; }
                var getdata = GetData(); if (!StockItemSizes_Service.IsDataOkforUpdate(UpdateMainRecord.ID, getdata)) { return; }
                if (!StockItemSizes_Service.ISUpdatePermition(getdata)) { UsersUISettings_BAL.MessageUpdate_PermissionDeniedOLD(""); return; }
                if (UsersUISettings_BAL.Message_UpdateConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) { return; }

                // Disables Escape and the Update and Delete buttons the same way InsertFunction
                // does. BtnClear and BtnSave are not touched because they are hidden in edit mode.
                IButtonControl cancelbuttoncurrent = this.CancelButton;
                Button m_Cancelbutton = new Button();
                m_Cancelbutton.DialogResult = DialogResult.None; CancelButton = m_Cancelbutton;
                BtnUpdate.Enabled = false; BtnDelete.Enabled = false;

                bool Isupdate = false;
                try
                {
                    await Task.Run(() =>
                    {
                        UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockItemSizes.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Update);
                        // The update is keyed on the original record's ID, not on the ID inside
                        // getdata, although GetData copies the same ID into both.
                        Isupdate = StockItemSizes_Service.Update(UpdateMainRecord.ID, getdata);
                    });
                }
                finally
                {
                    BtnUpdate.Enabled = true; BtnDelete.Enabled = true;
                    CancelButton = cancelbuttoncurrent; CancelButton.DialogResult = DialogResult.None;
                }

                if (Isupdate)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Update);
                    this.Close();
                }
            }
            catch (Exception EX) { UsersUISettings_BAL.ExceptionMessage(EX); }
        }

        /// <summary>
        /// Checks run from cheapest to costliest: the mode, the system-default ID range, the user's
        /// permission, then two service checks and a fresh usage count. Only after all of these
        /// does the form ask for confirmation, with No as the default button.
        /// </summary>
        private async void DeleteFunction()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                if (IsUpdateRecord == false || UpdateMainRecord.ID <= 0 || string.IsNullOrEmpty(UpdateMainRecord.SizeName)) { return; }
                // IDs at or below TabelsDefaultValues.StockSizes_EndValue are always refused with
                // the system-default message, before any permission check.
                if (UpdateMainRecord.ID <= TabelsDefaultValues.StockSizes_EndValue) { UsersUISettings_BAL.MessageSystemDefault_PermissionDenied(""); return; }
                if (!LogginInformation.StockItem_Permit.DeletePermit) { UsersUISettings_BAL.MessageDelete_PermissionDenied(""); return; }
                if (!StockItemSizes_Service.ISDeletePermition(UpdateMainRecord)) { UsersUISettings_BAL.MessageDelete_PermissionDeniedOLD(""); return; }
                if (!StockItemSizes_Service.IsDataOkforDelete(UpdateMainRecord)) { return; }

                // The usage count is taken again here, because the count read at load time may be
                // stale when Delete is pressed.
                var usedcount = CheckRowisUsed_Service.UsedRowCounts(UpdateMainRecord.TableID, UpdateMainRecord.ID);
                if (usedcount > 0) { UsersUISettings_BAL.Message_NotDelete(usedcount); return; }
                if (UsersUISettings_BAL.Message_DeleteConfirmation("", MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No) { return; }

                IButtonControl cancelbuttoncurrent = this.CancelButton;
                Button m_Cancelbutton = new Button();
                m_Cancelbutton.DialogResult = DialogResult.None; CancelButton = m_Cancelbutton;
                BtnUpdate.Enabled = false; BtnDelete.Enabled = false;

                bool Isdelete = false;
                try
                {
                    await Task.Run(() =>
                    {
                        UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockItemSizes.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Delete);
                        // The service receives the whole original record, not data rebuilt from
                        // the text box.
                        Isdelete = StockItemSizes_Service.Delete(UpdateMainRecord);
                    });
                }
                finally
                {
                    BtnUpdate.Enabled = true; BtnDelete.Enabled = true;
                    CancelButton = cancelbuttoncurrent; CancelButton.DialogResult = DialogResult.None;
                }

                if (Isdelete)
                {
                    UI_UtilityMethods_Erp.ShowNotification(NotifiValueEnum.Delete);
                    this.Close();
                }
            }
            catch (Exception EX) { UsersUISettings_BAL.ExceptionMessage(EX); }
        }

        /// <summary>
        /// Escape, the close button and nothing else route here. A form closed after an update or
        /// delete skips this prompt but still logs through FormClosing.
        /// </summary>
        private void CloseFunction()
        {
            if (UsersUISettings_BAL.Message_CloseConfirmation("", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) { this.Close(); }
        }
        #endregion

        #region --Events--

        /// <summary>
        /// Check Shortcut Key
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Save is preferred over Update. A button that is hidden or disabled during an awaited
            // operation is skipped, and the key then falls through to base.ProcessCmdKey.
            if (keyData == (Keys.S | Keys.Control))
            {
                if (BtnSave.Visible && BtnSave.Enabled) { BtnSave.PerformClick(); return true; }
                else if (BtnUpdate.Visible && BtnUpdate.Enabled) { BtnUpdate.PerformClick(); return true; }
            }
            else if (keyData == (Keys.D | Keys.Control))
            {
                if (BtnDelete.Visible && BtnDelete.Enabled) { BtnDelete.PerformClick(); return true; }
            }
            else if (keyData == (Keys.C | Keys.Control))
            {
                // Ctrl+C is used to clear the form here. The designer also turns off
                // ShortcutsEnabled on TxtName.
                if (BtnClear.Visible && BtnClear.Enabled) { BtnClear.PerformClick(); return true; }
            }
            else if (keyData == (Keys.Up | Keys.Control))
            {
                SelectNextControl(this.ActiveControl, forward: false, true, true, true); ; return true;
            }
            else if (keyData == (Keys.Down | Keys.Control))
            {
                SelectNextControl(this.ActiveControl, forward: true, true, true, true);; return true;
            }
            else if (keyData == Keys.Enter)
            {
                // Enter moves on only from a non-empty TxtName. In every other case it returns
                // false without calling the base handler.
                if (this.ActiveControl == TxtName && !string.IsNullOrEmpty(TxtName.Text.Trim()))
                { SelectNextControl(this.ActiveControl, forward: true, true, true, true);; return true; }
                else { return false; }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void NewStockItemSize_form_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void NewStockItemSize_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including this.Close() after a successful update or
            // delete, so each close logs exactly one Close entry.
            UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.StockItemSizes.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Close);
        }

        #region --Button Events--
        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseFunction();
        }
        private void BtnClear_Click(object sender, EventArgs e)
        {
            ResetForm();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            InsertFunction();
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            UpdateFunction();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            DeleteFunction();
        }
        #endregion




        #endregion

        private void NewStockItemSize_form_BackColorChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses the same lower-case-only rule as IsFormValid, so "medium" becomes its Propercase
        /// form when focus leaves the box. Mixed-case or upper-case text is left unchanged.
        /// </summary>
        private void TxtName_Leave(object sender, EventArgs e)
        {
            var value = TxtName.Text.Trim();
            if (!string.IsNullOrEmpty(value))
            {
                if (TxtName.Text.Trim() == value.ToLower()) { TxtName.Text = UtilityMethods_BAL.Propercase(value); }
            }
        }
    }
}
