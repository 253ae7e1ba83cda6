using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Internal service class for Payment Voucher Detail log operations
    /// Handles encryption, decryption, and logging of payment voucher detail activities
    /// </summary>
    internal class LogPaymentVocDetailService
    {
        #region Constants and Static Properties

        /// <summary>
        /// Gets the total number of properties in Tbl15 (log table) for validation purposes
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tbl15().GetType().GetProperties().Length;

        /// <summary>
        /// Gets the table name of Tbl15 (log table) for database operations
        /// </summary>
        private static string TableName { get; } = new Tbl15().GetType().Name;

        #endregion

        #region Private Methods - Data Conversion

        /// <summary>
        /// Converts Tb15 (main table) to Tbl15 (log table) with encryption
        /// </summary>
        /// <param name="item">Tb15 item to convert</param>
        /// <param name="Value">LogEnumValue indicating the operation type</param>
        /// <returns>Encrypted Tbl15 item</returns>
        private static Tbl15 Encrept(Tb15 item, LogEnumValue Value)
        {
            // Copies main-table columns into a log row mostly as stored, so the log holds the same
            // ciphertext as the main row.
            Tbl15 tableItem = new Tbl15();

            // A null source gives an empty log row with no operation flags set, and that row is
            // still inserted.
            if (item != null)
            {
                // Copy relationship fields
                tableItem.R2 = item.R2;  // TableID
                tableItem.R3 = item.R3;  // CreatedBy
                tableItem.R4 = item.R4;  // CreatedDate
                // Creation fields come across unchanged and stay encrypted.
                tableItem.E1 = item.E1;  // CreatedByUserID

                // Set log-specific fields
                tableItem.TbR1 = UtilityMethods.Encreipt(item.R1.ToString()); // Primary key reference

                // Set log operation flags
                switch (Value)
                {
                    // Exactly one of LI, LU and LD is set true per entry; each is stored as
                    // encrypted text of the boolean.
                    case LogEnumValue.Insert:
                        tableItem.LI = UtilityMethods.Encreipt(true.ToString());
                        tableItem.LU = UtilityMethods.Encreipt(false.ToString());
                        tableItem.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    // An unlisted enum value matches no case and leaves all three flags unset.
                    case LogEnumValue.Update:
                        tableItem.LI = UtilityMethods.Encreipt(false.ToString());
                        tableItem.LU = UtilityMethods.Encreipt(true.ToString());
                        tableItem.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        tableItem.LI = UtilityMethods.Encreipt(false.ToString());
                        tableItem.LU = UtilityMethods.Encreipt(false.ToString());
                        tableItem.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                }

                // Copy main fields (already encrypted from main table)
                tableItem.R5 = item.R5;   // VoucherNo
                tableItem.R6 = item.R6;   // VoucherDate
                tableItem.R7 = item.R7;   // LedgerID
                tableItem.R8 = item.R8;   // DebitAmount
                tableItem.R9 = item.R9;   // CreditAmount
                tableItem.R10 = item.R10; // Narration

                // Copy reserved fields
                tableItem.E2 = item.E2;
                tableItem.E3 = item.E3;
                tableItem.E4 = item.E4;
                tableItem.E5 = item.E5;
                tableItem.E6 = item.E6;
                tableItem.E7 = item.E7;
                tableItem.E8 = item.E8;
                tableItem.E9 = item.E9;
                tableItem.E10 = item.E10;
            }

            return tableItem;
        }

        /// <summary>
        /// Converts Tbl15 (log table) to LogPaymentVocDetail (model) with decryption
        /// </summary>
        /// <param name="item">Tbl15 item to convert</param>
        /// <returns>Decrypted LogPaymentVocDetail item</returns>
        private static LogPaymentVocDetail Decrept(Tbl15 item)
        {
            // Decrypts a log row into the model; a null row gives a blank model.
            LogPaymentVocDetail modelItem = new LogPaymentVocDetail();

            if (item != null)
            {
                // Copy base fields
                modelItem.ID = item.R1;
                modelItem.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                modelItem.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                modelItem.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                modelItem.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                // Copy log-specific fields
                modelItem.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                // The three flags show which operation produced the entry; MainTableID holds the
                // R1 of the main row that was logged.
                modelItem.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                modelItem.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                modelItem.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));

                // Decrypt and copy payment-voucher-specific fields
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
        /// Checks if the log table exists and is properly configured
        /// Creates or recreates the table if necessary
        /// </summary>
        /// <param name="Database">Database path</param>
        /// <returns>True if table exists and properly configured, false otherwise</returns>
        private static bool ISTablePresent(string Database)
        {
            // Unlike the main service, this check does not test that the database file exists, and
            // only rejects a null or empty path.
            if (string.IsNullOrEmpty(Database))
                return false;

            // The connection is opened before the try, so an exception while opening escapes to
            // the caller's own catch.
            using (var connection = new SQLiteConnection(Database, true))
            {
                try
                {
                    // Zero columns means the log table is missing; any other mismatch triggers
                    // recreation.
                    int currentPropertiesCount = connection.GetTableInfo(TableName).Count();

                    // Returns true only when the column count matches Tbl15 after an optional
                    // rebuild; existing log rows are not migrated here.
                    if (currentPropertiesCount == GetTotalPropertiesCount)
                        return true;

                    // Create or recreate table
                    CreateTable(Database);

                    // Verify table was created properly
                    return connection.GetTableInfo(TableName).Count() == GetTotalPropertiesCount;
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
        }

        /// <summary>
        /// Creates the log table using CCL method
        /// </summary>
        /// <param name="DatabaseName_AndPath">Database path</param>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            // Called directly by the main service during its own table setup as well as from
            // ISTablePresent.
            DataCreateLibrary.CCLMETHODS.TBl15(DatabaseName_AndPath);
        }

        #endregion

        #region Public Methods - Data Operations

        /// <summary>
        /// Reads all payment voucher detail log data from the database
        /// </summary>
        /// <param name="DatabaseName_AndPath">Database path</param>
        /// <returns>List of LogPaymentVocDetail items</returns>
        public static List<LogPaymentVocDetail> ReadData(string DatabaseName_AndPath)
        {
            // Returns all log entries decrypted, with placeholders left in place; errors give the
            // rows read so far.
            List<LogPaymentVocDetail> dataList = new List<LogPaymentVocDetail>();

            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tbl15> encryptedData = connection.Table<Tbl15>().ToList();

                        if (encryptedData != null)
                        {
                            foreach (Tbl15 item in encryptedData)
                            {
                                dataList.Add(Decrept(item));
                            }
                        }
                    }
                }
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
        /// Inserts a payment voucher detail log entry into the database
        /// </summary>
        /// <param name="DatabaseName_AndPath">Database path</param>
        /// <param name="data">Tb15 data to log</param>
        /// <param name="value">LogEnumValue indicating the operation type</param>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb15 data, LogEnumValue value)
        {
            // Every failure is swallowed, so the main insert, update or delete still goes ahead
            // when logging fails.
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // Encrypt data and insert
                        connection.Insert(Encrept(data, value));
                    }
                }
            }
            catch (SQLiteException)
            {
                // Database insert error
            }
            catch (Exception)
            {
                // Handle unexpected exceptions
            }
        }

        #endregion
    }
}
