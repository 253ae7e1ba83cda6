/*
 * Stores payment voucher headers in the encrypted Tb14 table and records each insert, update and
 * delete in Tbl14 through LogPaymentVocMainService. On write, a model goes through Encrept into a
 * Tb14 row; on read, Decrept turns the row back into a PaymentVocMain. Everything except the
 * integer key R1 is held as encrypted text. Each data operation starts with ISTablePresent, which
 * creates or rebuilds both tables when Tb14's column count does not match the class. Insert and
 * update let an SQLiteException reach the caller, while read and delete swallow every error.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Internal service class for PaymentVocMain operations
    /// </summary>
    internal class PaymentVocMainService : IDataAccessor<PaymentVocMain>
    {
        #region Constants and Static Properties

        /// <summary>
        /// Reflection count of Tb14's public properties, inherited ones included. It is compared
        /// with the live table's column count to decide whether the table must be created or
        /// rebuilt.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb14().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tb14().GetType().Name;

        #endregion

        #region Private Methods - Data Conversion

        /// <summary>
        /// The Tb14 layout is R5 VoucherNo, R6 VoucherDate, R7 CreditAmountTotal and R8
        /// LedgerIDCredit. R1 stays the plain integer key that Find matches, and E2 to E10 all hold
        /// the encrypted default value. Numbers and dates become text through ToString under the
        /// current culture. For example, a CreditAmountTotal of 1500.50m is stored as the
        /// encryption of "1500.50" when the culture's decimal separator is a dot. A null item gives
        /// an empty Tb14.
        /// </summary>
        private static Tb14 Encrept(PaymentVocMain item)
        {
            var tableItem = new Tb14();
            
            if (item != null)
            {
                tableItem.R1 = item.ID;
                tableItem.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                tableItem.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                tableItem.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                tableItem.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                tableItem.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                tableItem.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                tableItem.R7 = UtilityMethods.Encreipt(item.CreditAmountTotal.ToString());
                tableItem.R8 = UtilityMethods.Encreipt(item.LedgerIDCredit.ToString());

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
        /// Reverses Encrept field by field: decrypt, then convert with the UtilityMethods converter
        /// for the model type. The reserved fields are not read back.
        /// </summary>
        private static PaymentVocMain Decrept(Tb14 item)
        {
            var modelItem = new PaymentVocMain();
            
            if (item != null)
            {
                modelItem.ID = item.R1;
                modelItem.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                modelItem.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                modelItem.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                modelItem.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                modelItem.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                modelItem.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                modelItem.CreditAmountTotal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R7));
                modelItem.LedgerIDCredit = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
            }
            
            return modelItem;
        }

        #endregion

        #region Private Methods - Table Management

        /// <summary>
        /// The column count read first decides the path. Zero means the table did not exist, so
        /// Tb14 and its log table are created. A positive count that does not match means an older
        /// layout exists, so after the rebuild UpdateTableDataWithDefaults&lt;Tb14, Tbl14&gt; runs
        /// on the open connection. Returns true once the builders have run, without reading the
        /// count again. A missing database file, or any exception, gives false.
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
                    DataCreateLibrary.CCLMETHODS.TB14(DatabaseName_AndPath);
                    // Building the log table here keeps Tbl14's layout in step whenever Tb14 is
                    // created or rebuilt.
                    LogPaymentVocMainService.CreateTable(DatabaseName_AndPath);

                    // Update existing data if table was recreated
                    if (currentPropertiesCount > 0)
                    {
                        UtilityMethods.UpdateTableDataWithDefaults<Tb14, Tbl14>(connection);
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
        /// Creates both tables for a database file that already exists. A missing file returns at
        /// once, and every exception is swallowed.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
                return;

            try
            {
                DataCreateLibrary.CCLMETHODS.TB14(DatabaseName_AndPath);
                LogPaymentVocMainService.CreateTable(DatabaseName_AndPath);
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
        /// far are returned without the RemoveDefaultValueInStringProperties cleanup.
        /// </summary>
        public List<PaymentVocMain> ReadData(string DatabaseName_AndPath)
        {
            var dataList = new List<PaymentVocMain>();

            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var encryptedData = connection.Table<Tb14>().ToList();
                        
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
        /// ISTablePresent is evaluated before the field checks, so input that fails them can still
        /// cause the tables to be created. CreditAmountTotal must be strictly positive: 0.00 is
        /// rejected and 0.01 is accepted. The caller's object gets its TableID and filled string
        /// properties written back. The log entry comes from the row that the LogQuery lookup
        /// returns after the insert.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, PaymentVocMain data)
        {
            try
            {
                // Validate input parameters
                if (data == null || string.IsNullOrEmpty(DatabaseName_AndPath) || !ISTablePresent(DatabaseName_AndPath) || 
                    data.VoucherNo <= 0 || data.CreditAmountTotal <= 0 || data.LedgerIDCredit <= 0)
                    return;

                using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // Set table configuration
                    data.TableID = AllTablesNameEnum.PaymentVoucherMain.GetHashCode();

                    // Fill empty properties with default values
                    UtilityMethods.FillEmptyStringProperties(data);

                    // Insert encrypted data
                    var encryptedData = Encrept(data);
                    connection.Insert(encryptedData);

                    // Log the insertion
                    var insertedRecord = connection.FindWithQuery<Tb14>(UtilityMethods.LogQuery(TableName));
                    // If the lookup returns null, the log service still inserts a Tbl14 in which
                    // only the operation flags are set.
                    LogPaymentVocMainService.InsertOnSubmit(DatabaseName_AndPath, insertedRecord, LogEnumValue.Insert);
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
        /// The cheap field checks come before ISTablePresent, so invalid input never creates tables
        /// here. The row is found by primarykey and data.ID plays no part. The log entry is written
        /// before connection.Update, on its own connection, so it records the new values even if
        /// the update then fails.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, PaymentVocMain data)
        {
            try
            {
                // Validate input parameters
                if (data == null || primarykey <= 0 || string.IsNullOrEmpty(DatabaseName_AndPath) ||
                    data.VoucherNo <= 0 || data.CreditAmountTotal <= 0 || data.LedgerIDCredit <= 0 ||
                    !ISTablePresent(DatabaseName_AndPath))
                    return;

                using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // Find existing record
                    var encryptedData = connection.Find<Tb14>(x => x.R1 == primarykey);

                    // The stored row is kept and only R3 to R8 and E1 are overwritten. R1, the
                    // stored TableID in R2, and the reserved fields E2 to E10 keep their existing
                    // values. When no row has the key, nothing is changed or logged.
                    if (encryptedData != null)
                    {
                        // Fill empty properties with default values
                        UtilityMethods.FillEmptyStringProperties(data);

                        // Encrypt the new data
                        var newEncryptedData = Encrept(data);

                        // Update fields (excluding R2 TableID)
                        encryptedData.R3 = newEncryptedData.R3; // CreatedBy
                        encryptedData.R4 = newEncryptedData.R4; // CreatedDate
                        encryptedData.E1 = newEncryptedData.E1; // CreatedByUserID
                        encryptedData.R5 = newEncryptedData.R5; // VoucherNo
                        encryptedData.R6 = newEncryptedData.R6; // VoucherDate
                        encryptedData.R7 = newEncryptedData.R7; // CreditAmountTotal
                        encryptedData.R8 = newEncryptedData.R8; // LedgerIDCredit

                        // Log the update
                        LogPaymentVocMainService.InsertOnSubmit(DatabaseName_AndPath, encryptedData, LogEnumValue.Update);
                        
                        // Update in database
                        connection.Update(encryptedData);
                    }
                }
            }
            catch (SQLiteException)
            {
                // Database update error
                throw;
            }
            catch (Exception)
            {
                // Handle unexpected exceptions
            }
        }

        /// <summary>
        /// Does nothing for an empty path, a key of zero or less, a failed table check, or a
        /// missing row. The log entry is written first, so it holds the row as it was before
        /// removal. The delete proceeds even if logging fails, and every exception here is
        /// swallowed.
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
                    var recordToDelete = connection.Find<Tb14>(x => x.R1 == primarykey);
                    
                    if (recordToDelete != null)
                    {
                        // Log the deletion
                        LogPaymentVocMainService.InsertOnSubmit(DatabaseName_AndPath, recordToDelete, LogEnumValue.Delete);
                        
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

        #endregion
    }
}
