/*
 * Keeps an audit trail of purchase-return rows. InsertOnSubmit turns a Tb45 row into a Tbl45 row
 * with Encrept, which copies the encoded columns, adds the encoded source key as TbR1 and marks
 * the action in LI, LU and LD, and then stores it. ReadData decodes each Tbl45 row into a
 * LogPurchaseReturnMain, with R8 read as ReturnAmountFinal. Both calls go through ISTablePresent,
 * which calls CreateTable when the column count differs from Tbl45's property count, and both
 * swallow all exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class LogPurchaseReturnMainService
    {
        /// <summary>
        /// Tbl45's public property count, inherited ones included, is computed once by reflection
        /// and checked against the columns SQLite reports under TableName.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tbl45().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tbl45().GetType().Name;
        /// <summary>
        /// A null item gives an empty Tbl45. R2–R4, E1 and R5–R9 are copied unchanged while Decrept
        /// runs each through Decreipt, so they must already hold Encreipt text when passed in.
        /// </summary>
        private static Tbl45 Encrept(Tb45 item, LogEnumValue Value)
        {
            Tbl45 returndata = new Tbl45();
            if (item != null)
            {
                returndata.R2 = item.R2;
                returndata.R3 = item.R3;
                returndata.R4 = item.R4;
                returndata.E1 = item.E1;
                // The source row's integer key is turned into text and encoded, and Decrept
                // returns it as MainTableID.
                returndata.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                /// I(Insert)LU(Update)LD(Delete)
                if (Value == LogEnumValue.Insert)
                {
                    // Insert sets LI to encoded true and the other two to false, while Update and
                    // Delete move the true value to LU or LD. Any other value leaves all three at
                    // their defaults.
                    returndata.LI = UtilityMethods.Encreipt(true.ToString());
                    returndata.LU = UtilityMethods.Encreipt(false.ToString());
                    returndata.LD = UtilityMethods.Encreipt(false.ToString());
                }
                else if (Value == LogEnumValue.Update)
                {
                    returndata.LI = UtilityMethods.Encreipt(false.ToString());
                    returndata.LU = UtilityMethods.Encreipt(true.ToString());
                    returndata.LD = UtilityMethods.Encreipt(false.ToString());
                }
                else if (Value == LogEnumValue.Delete)
                {
                    returndata.LI = UtilityMethods.Encreipt(false.ToString());
                    returndata.LU = UtilityMethods.Encreipt(false.ToString());
                    returndata.LD = UtilityMethods.Encreipt(true.ToString());
                }

                // The columns keep their order: Decrept reads R5 as VoucherNo, R6 as VoucherDate,
                // R7 as the purchase key, R8 as ReturnAmountFinal and R9 as Narration.
                returndata.R5 = item.R5;
                returndata.R6 = item.R6;
                returndata.R7 = item.R7;
                returndata.R8 = item.R8;
                returndata.R9 = item.R9;
            }
            return returndata;
        }
        /// <summary>
        /// Each column goes through Decreipt and then a UtilityMethods converter, and ID takes the
        /// log row's own R1 unchanged.
        /// </summary>
        private static LogPurchaseReturnMain Decrept(Tbl45 item)
        {
            LogPurchaseReturnMain returndata = new LogPurchaseReturnMain();
            if (item != null)
            {
                returndata.ID = item.R1;
                returndata.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                returndata.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                returndata.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                returndata.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                returndata.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                returndata.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                returndata.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                returndata.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));

                returndata.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                returndata.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                returndata.PurchaseVocMain_PrimaryKeyID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                returndata.ReturnAmountFinal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                returndata.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R9));
            }
            return returndata;
        }

        /// <summary>
        /// True only when the column count matches, either at once or after one CreateTable call. A
        /// null or empty path, or any exception, gives false, and a missing table counts as zero
        /// columns.
        /// </summary>
        private static bool ISTablePresent(string? Database)
        {
            if (string.IsNullOrEmpty(Database))
                return false;

            // With no braces, the using covers the whole try statement, so the connection is
            // disposed whichever branch returns.
            using (var cnn = new SQLite.SQLiteConnection(Database, true))

                try
                {
                    if (cnn.GetTableInfo(TableName).Count() == GetTotalPropertiesCount)
                        return true;

                    CreateTable(Database);

                    if (cnn.GetTableInfo(TableName).Count() == GetTotalPropertiesCount)
                        return true;

                    return false;
                }
                catch (SQLite.SQLiteException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
        }

        /// <summary>
        /// Creation is delegated to DataCreateLibrary.CCLMETHODS.TBl45.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            DataCreateLibrary.CCLMETHODS.TBl45(DatabaseName_AndPath);
        }

        /// <summary>
        /// An empty list means the table check failed or the first row threw. After a later
        /// failure, the rows decoded so far are kept.
        /// </summary>
        public static List<LogPurchaseReturnMain> ReadData(string DatabaseName_AndPath)
        {
            List<LogPurchaseReturnMain> returndata = new List<LogPurchaseReturnMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var cnn = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var data = cnn.Table<Tbl45>().ToList();
                        if (data != null)
                        {
                            foreach (var item in data)
                            {
                                returndata.Add(Decrept(item));
                            }
                        }
                    }
                }
            }
            catch (SQLite.SQLiteException)
            {
            }
            catch (Exception)
            {
            }
            return returndata;
        }

        /// <summary>
        /// Writes one log row per call. Errors are swallowed, so callers cannot tell whether it was
        /// stored.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb45 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var cnn = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        _ = cnn.Insert(Encrept(data, value));
                    }
                }
            }
            catch (SQLite.SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }
    }
}
