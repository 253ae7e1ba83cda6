/*
 * Keeps an audit trail for the payment voucher main table. InsertOnSubmit turns an already stored
 * Tb14 row into a Tbl14 log row, marks it as an insert, update or delete, and appends it. ReadData
 * returns every log row converted to LogPaymentVocMain. Both public operations first call
 * ISTablePresent, which compares the column count of the Tbl14 table with the property count of
 * the Tbl14 class and asks the library's table builder to create the table when they differ. Every
 * failure is swallowed, so a caller gets an empty list or a skipped log entry, never an exception.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Internal service class for Payment Voucher Main log operations
    /// </summary>
    internal partial class LogPaymentVocMainService
    {
        #region Constants and Static Properties

        /// <summary>
        /// Counted by reflection over the public properties of Tbl14, including those inherited
        /// from TBLCommanFeilds. ISTablePresent treats the table as correctly shaped only when its
        /// column count equals this number.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tbl14().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tbl14().GetType().Name;

        #endregion

        #region Private Methods - Data Conversion

        /// <summary>
        /// The data and reserved fields are copied unchanged because Tb14 already holds them as
        /// encrypted text. The main row's integer key R1 is encrypted into TbR1 so the log entry
        /// can point back to its row. A null item yields a new Tbl14 with none of these fields set.
        /// </summary>
        private static Tbl14 Encrept(Tb14 item, LogEnumValue Value)
        {
            Tbl14 tableItem = new Tbl14();

            if (item != null)
            {
                // Set base fields
                tableItem.R2 = item.R2;
                tableItem.R3 = item.R3;
                tableItem.R4 = item.R4;
                tableItem.E1 = item.E1;
                tableItem.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                // Set log operation flags
                switch (Value)
                {
                    // Exactly one of LI, LU and LD gets the encrypted text of true. For an Update,
                    // LI and LD hold the encrypted "False" and LU holds the encrypted "True".
                    case LogEnumValue.Insert:
                        tableItem.LI = UtilityMethods.Encreipt(true.ToString());
                        tableItem.LU = UtilityMethods.Encreipt(false.ToString());
                        tableItem.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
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

                // Copy other fields
                tableItem.R5 = item.R5;
                tableItem.R6 = item.R6;
                tableItem.R7 = item.R7;
                tableItem.R8 = item.R8;

                // Copy reserved fields
                tableItem.E2 = item.E2; tableItem.E3 = item.E3; tableItem.E4 = item.E4;
                tableItem.E5 = item.E5; tableItem.E6 = item.E6; tableItem.E7 = item.E7;
                tableItem.E8 = item.E8; tableItem.E9 = item.E9; tableItem.E10 = item.E10;
            }

            return tableItem;
        }


        #endregion

        #region Private Methods - Table Management

        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
                return false;

            using (var connection = new SQLiteConnection(Database, true))
            {
                try
                {
                    int currentPropertiesCount = connection.GetTableInfo(TableName).Count();
                    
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
        /// PaymentVocMainService also calls this whenever it creates or rebuilds Tb14.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            DataCreateLibrary.CCLMETHODS.TBl14(DatabaseName_AndPath);
        }

        #endregion

        #region Public Methods - Data Operations

        /// <summary>
        /// Returns an empty list when the table check fails or an exception is thrown. An exception
        /// while decoding returns the rows appended up to that point.
        /// </summary>
        public static List<LogPaymentVocMain> ReadData(string DatabaseName_AndPath)
        {
            List<LogPaymentVocMain> dataList = new List<LogPaymentVocMain>();

            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tbl14> encryptedData = connection.Table<Tbl14>().ToList();

                        if (encryptedData != null)
                        {
                            foreach (Tbl14 item in encryptedData)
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
        /// PaymentVocMainService calls this after inserting a row and before updating or deleting
        /// one. Errors are swallowed here, so a failed log write never stops the caller's own
        /// operation.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb14 data, LogEnumValue value)
        {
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
