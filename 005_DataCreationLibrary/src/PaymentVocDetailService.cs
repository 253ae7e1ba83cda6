/*
 * Stores payment voucher detail lines in the encrypted Tb15 table and mirrors each insert and
 * delete into the Tbl15 log through LogPaymentVocDetailService. Encrept turns a PaymentVocDetail
 * into a Tb15 row in which every value except the integer key R1 is encrypted text, and Decrept
 * reverses that on read. Each data operation first calls ISTablePresent, which creates or rebuilds
 * both the main table and the log table when Tb15's column count is off. Inserts are logged after
 * the write and deletes before it. Only an SQLiteException raised during an insert reaches the
 * caller.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DataCreation_Library
{
    /// <summary>
    /// Internal service class for PaymentVocDetail operations
    /// </summary>
    internal class PaymentVocDetailService : IDataAccessor<PaymentVocDetail>
    {
        #region Constants and Static Properties

        /// <summary>
        /// Reflection count of Tb15's public properties, inherited ones included. ISTablePresent
        /// rebuilds a table whose column count differs from this number.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb15().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tb15().GetType().Name;

        #endregion

        #region Private Methods - Data Conversion

        /// <summary>
        /// R1 stays a plain integer so that Find can match it against a key. Every other value is
        /// turned into a string and encrypted, and the reserved fields E2 to E10 all get the
        /// encrypted default value. DateTime and decimal values are turned into text with ToString
        /// under the current culture, so Decrept's converters must read that same form back. A null
        /// item gives an empty Tb15.
        /// </summary>
        private static Tb15 Encrept(PaymentVocDetail item)
        {
            var tableItem = new Tb15();
            
            if (item != null)
            {
                tableItem.R1 = item.ID;
                tableItem.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                tableItem.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                tableItem.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                tableItem.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                tableItem.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                tableItem.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                tableItem.R7 = UtilityMethods.Encreipt(item.LedgerID.ToString());
                tableItem.R8 = UtilityMethods.Encreipt(item.DebitAmount.ToString());
                tableItem.R9 = UtilityMethods.Encreipt(item.CreditAmount.ToString());
                tableItem.R10 = UtilityMethods.Encreipt(item.Narration);
                tableItem.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tableItem.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tableItem.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tableItem.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tableItem.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tableItem.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tableItem.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tableItem.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tableItem.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }
            
            return tableItem;
        }

        /// <summary>
        /// Each text field is decrypted and then converted back to its model type with the matching
        /// UtilityMethods converter. The reserved fields E2 to E10 are not read back.
        /// </summary>
        private static PaymentVocDetail Decrept(Tb15 item)
        {
            var modelItem = new PaymentVocDetail();
            
            if (item != null)
            {
                modelItem.ID = item.R1;
                modelItem.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                modelItem.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                modelItem.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                modelItem.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                modelItem.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                modelItem.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                modelItem.LedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                modelItem.DebitAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                modelItem.CreditAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                modelItem.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R10));
            }
            
            return modelItem;
        }

        #endregion

        #region Private Methods - Table Management

        /// <summary>
        /// This check does not read the column count again after rebuilding; it returns true once
        /// the builders have run. The count that was read decides the path. Zero means the table
        /// was absent, so the main and log tables are simply created. A positive count that differs
        /// from GetTotalPropertiesCount, say one column short, means an older layout exists; after
        /// the rebuild, UpdateTableDataWithDefaults runs on the open connection for the existing
        /// rows. A missing database file, or any exception, gives false.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
                return false;

            try
            {
                using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    int currentPropertiesCount = connection.GetTableInfo(TableName).Count();
                    
                    if (currentPropertiesCount == GetTotalPropertiesCount)
                        return true;

                    // Create or recreate table
                    DataCreateLibrary.CCLMETHODS.TB15(DatabaseName_AndPath);
                    // The log table is built in the same step, so the main table and its log are
                    // always created or rebuilt together.
                    LogPaymentVocDetailService.CreateTable(DatabaseName_AndPath);

                    // Update existing data if table was recreated
                    if (currentPropertiesCount > 0)
                    {
                        UtilityMethods.UpdateTableDataWithDefaults<Tb15, Tbl15>(connection);
                    }

                    return true;
                }
            }
            catch (SQLiteException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Creates the main table and the log table for a database file that already exists. A
        /// missing file returns at once, and any exception is swallowed, so a failed creation is
        /// not reported.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
                return;

            try
            {
                DataCreateLibrary.CCLMETHODS.TB15(DatabaseName_AndPath);
                LogPaymentVocDetailService.CreateTable(DatabaseName_AndPath);
            }
            catch (SQLiteException)
            {
                // Database file not found or corrupted
            }
            catch (Exception)
            {
                // Handle unexpected exceptions
            }
        }

        #endregion

        #region Public Methods - Data Operations

        /// <summary>
        /// Returns an empty list when the table check fails. On an exception, the rows decoded so
        /// far are returned without the default-value cleanup. RemoveDefaultValueInStringProperties
        /// is the read-side counterpart of the FillEmptyStringProperties call made on insert.
        /// </summary>
        public List<PaymentVocDetail> ReadData(string DatabaseName_AndPath)
        {
            var dataList = new List<PaymentVocDetail>();

            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var encryptedData = connection.Table<Tb15>().ToList();
                        
                        if (encryptedData != null)
                        {
                            foreach (var item in encryptedData)
                            {
                                dataList.Add(Decrept(item));
                            }
                        }
                    }
                }
                
                UtilityMethods.RemoveDefaultValueInStringProperties(dataList);
            }
            catch (SQLiteException)
            {
                // Connection error or database locked
            }
            catch (Exception)
            {
                // Handle unexpected exceptions
            }

            return dataList;
        }

        /// <summary>
        /// A null model, an empty path, a failed table check, a VoucherNo or LedgerID of zero or
        /// less, or a line with no positive amount returns silently with no row written.
        /// ISTablePresent runs before the field checks, so even a rejected line can cause the
        /// tables to be created.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, PaymentVocDetail data)
        {
            try
            {
                // Validate input parameters
                if (data == null || string.IsNullOrEmpty(DatabaseName_AndPath) || !ISTablePresent(DatabaseName_AndPath))
                    return;

                // One positive side is enough. Debit 0 with Credit 250 passes, and both at 0
                // fails. Debit -5 with Credit 10 also passes, because the credit is positive.
                bool hasValidAmounts = data.DebitAmount > 0 || data.CreditAmount > 0;
                if (data.VoucherNo <= 0 || data.LedgerID <= 0 || !hasValidAmounts)
                    return;

                // The caller's object is changed in place. TableID is overwritten with the hash
                // code of AllTablesNameEnum.PaymentVoucherDetail, and FillEmptyStringProperties
                // runs on it before Encrept.
                using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // Set table configuration
                    data.TableID = AllTablesNameEnum.PaymentVoucherDetail.GetHashCode();

                    // Fill empty properties with default values
                    UtilityMethods.FillEmptyStringProperties(data);

                    // Insert encrypted data
                    var encryptedData = Encrept(data);
                    // The row is written before logging so that the log copy can be read back from
                    // the stored table.
                    connection.Insert(encryptedData);

                    // Log the insertion
                    var insertedRecord = connection.FindWithQuery<Tb15>(UtilityMethods.LogQuery(TableName));
                    // The log entry is built from the row that FindWithQuery returned, not from
                    // encryptedData. If the query finds nothing, the log service receives null and
                    // still inserts a Tbl15 with none of the row's fields copied.
                    LogPaymentVocDetailService.InsertOnSubmit(DatabaseName_AndPath, insertedRecord, LogEnumValue.Insert);
                }
            }
            catch (SQLiteException)
            {
                // Database insert error
                throw;
            }
            catch (Exception)
            {
                // Handle unexpected exceptions
            }
        }

        /// <summary>
        /// Does nothing for an empty path, a key of zero or less, a failed table check, or a key
        /// with no matching row. The log entry is written before the delete, so it captures the
        /// row's last stored values. Because the log service swallows its own errors, the delete
        /// still goes ahead if logging fails. Every exception in this method is swallowed.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                // Validate input parameters
                if (string.IsNullOrEmpty(DatabaseName_AndPath) || primarykey <= 0 || !ISTablePresent(DatabaseName_AndPath))
                    return;

                using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    var recordToDelete = connection.Find<Tb15>(x => x.R1 == primarykey);
                    
                    if (recordToDelete != null)
                    {
                        // Log the deletion
                        LogPaymentVocDetailService.InsertOnSubmit(DatabaseName_AndPath, recordToDelete, LogEnumValue.Delete);
                        
                        // Delete the record
                        connection.Delete(recordToDelete);
                    }
                }
            }
            catch (SQLiteException)
            {
                // Database delete error
            }
            catch (Exception)
            {
                // Handle unexpected exceptions
            }
        }

        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, PaymentVocDetail data)
        {
        }

        #endregion
    }
}
