/*
 * Imports ledgers and payment and receipt vouchers from a chosen .db file into the current
 * company. Browse stores the picked path and enables Update. Update reads all five tables from
 * that file, inserts ledgers whose names are not already known, then inserts each voucher header
 * together with its matching detail rows, and closes the form. Update stays disabled from form
 * load until a file is accepted.
 */
using BusinessLogic_Library;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Media;

namespace DorreLix.MyFormsScreen.Valnevex
{
    public partial class DataBaseConvert_form : TempleteMainform_form
    {
        /// <summary>
        /// Empty until a file is picked; Update_DatabaseNow does nothing while it is empty or null.
        /// </summary>
        public string DatabaseFileFullPath { get; set; } = "";

        public DataBaseConvert_form()
        {
            InitializeComponent();
        }

        private void OpenDataBaseFile()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog()
            {
                Title = "Select Company File",
                Filter = "Company Files |*.db;"
            };

            // Cancelling the dialog leaves the previous path, text and button state unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                DatabaseFileFullPath = openFileDialog1.FileName;
                this.textBox1.Text = openFileDialog1.FileName;
                BtnUpdate.Enabled = true;
            }
        }

        private void BtnSelectDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                OpenDataBaseFile();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void DataBaseConvert_form_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // Runs on load, so Update can only be clicked after OpenDataBaseFile accepts a file.
            this.BtnUpdate.Enabled = false;
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                Update_DatabaseNow();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Resets the cursor here too, because an exception thrown mid-import would
                // otherwise leave the wait cursor set by Update_DatabaseNow.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void Update_DatabaseNow()
        {
            if (!string.IsNullOrEmpty(this.DatabaseFileFullPath))
            {
                // Both buttons are disabled before any reading starts, so the import cannot be
                // started twice; nothing here re-enables them, so they stay disabled if an
                // exception ends the import early.
                this.BtnSelectDatabase.Enabled = false;
                this.BtnUpdate.Enabled = false;

                string dbFile = this.DatabaseFileFullPath;


                Cursor.Current = Cursors.WaitCursor;

                // Import Data
                List<Ledger_D> AllLedgerData = BusinessLogic_Library.A_DataGetOldVersionSoftware.DataConvertMethods_BAL.ReadData_Ledgers(dbFile);
                List<PaymentVocMain_D> AllPaymentMainData = BusinessLogic_Library.A_DataGetOldVersionSoftware.DataConvertMethods_BAL.ReadData_PaymentMain(dbFile);
                List<PaymentVocDetail_D> AllPaymentDetailData = BusinessLogic_Library.A_DataGetOldVersionSoftware.DataConvertMethods_BAL.ReadData_PaymentDetail(dbFile);
                List<ReceiptVocMain_D> AllReceiptMainData = BusinessLogic_Library.A_DataGetOldVersionSoftware.DataConvertMethods_BAL.ReadData_ReceiptMain(dbFile);
                List<ReceiptVocDetail_D> AllReceiptDetailData = BusinessLogic_Library.A_DataGetOldVersionSoftware.DataConvertMethods_BAL.ReadData_ReceiptDetail(dbFile);
                // The cached ledger list is not refreshed by the inserts below, so
                // InsertedLedgerNames tracks names added during this run.
                List<Ledger_D> ExistingLedgerList = LogginInformation.LedgerList;
                // Ignoring case makes "Cash" and "CASH" in the old file count as one ledger; a
                // null name is stored as "", so only the first null-named ledger is inserted.
                HashSet<string> InsertedLedgerNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);


                foreach (var item in AllLedgerData)
                {
                    // Every imported ledger is assigned the Currents_Liabilities group, whatever
                    // group it had in the old file.
                    item.AcGroupforLedgerID = (int)AcGroupforLedgerEnum_DefaultValues.Currents_Liabilities;

                    // The duplicate check compares the raw old name, case-insensitively, against
                    // the cached list and against ledgers already inserted in this loop. The name
                    // is proper-cased only afterwards.
                    if (ExistingLedgerList.Find(x => string.Equals(x.LedgerName, item.LedgerName, StringComparison.OrdinalIgnoreCase)) == null
                        && InsertedLedgerNames.Add(item.LedgerName ?? ""))
                    {
                        item.LedgerName = UtilityMethods_BAL.Propercase(item.LedgerName);
                        item.LedgerPrintName = UtilityMethods_BAL.Propercase(item.LedgerPrintName);
                        Ledger_Service.Insert(item);
                    }
                }

                foreach (var item in AllPaymentMainData)
                {
                    // Details are matched on VoucherNo: a header with VoucherNo 5 takes every
                    // detail row whose VoucherNo is 5, and a header with no matching rows is not
                    // inserted. Each header scans the whole detail list.
                    List<PaymentVocDetail_D> TempVocData = AllPaymentDetailData.Where(x => x.VoucherNo == item.VoucherNo).ToList();
                    if (TempVocData.Count > 0)
                    {
                        PaymentVocMain_Service.Insert(item, TempVocData);
                    }
                }

                foreach (var item in AllReceiptMainData)
                {
                    // Receipts follow the same matching and skipping rule as payments.
                    List<ReceiptVocDetail_D> TempVocData = AllReceiptDetailData.Where(x => x.VoucherNo == item.VoucherNo).ToList();
                    if (TempVocData.Count > 0)
                    {
                        ReceiptVocMain_Service.Insert(item, TempVocData);
                    }
                }

                Cursor.Current = Cursors.Default;
                SystemSounds.Beep.Play();
                MessageBox.Show("Company Update Sucessfully...", "Congratulations...    !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes only after every insert finished without an exception.
                this.Close();
            }
        }
    }
}
