/*
 * Turns a stored Tb5 user row into a change-log row and reads such rows back. InsertOnSubmit first
 * checks that the Tbl5 table has one column per Tbl5 property. Encrept then copies the row's
 * already encrypted columns and adds the encrypted source key plus insert, update and delete
 * flags. ReadData runs the same table check, loads every Tbl5 row and passes each through Decrept,
 * which decrypts the columns into a LogUser. UserService calls CreateTable while repairing its own
 * table, and calls InsertOnSubmit for each insert, update and delete it makes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace DataCreation_Library
{
    // Data class representing a logged User record
    public class LogUser : LogCommanFeilds
    {
        /// <summary>
        /// Decrept fills the user fields from fixed Tbl5 columns: UserName from R5, UserPassword
        /// from R6, UserPostID from R7, IsActive from R8, Narration from R9, the four question and
        /// answer pairs from R10 to R17 in order, UserPrintName from R18 and Picture from R19.
        /// </summary>
        public int UserPostID { get; set; }

        public bool IsActive { get; set; }

        public string UserName { get; set; } = string.Empty;

        public string UserPassword { get; set; } = string.Empty;

        public string Narration { get; set; } = string.Empty;

        public string Question1 { get; set; } = string.Empty;

        public string Answer1 { get; set; } = string.Empty;

        public string Question2 { get; set; } = string.Empty;

        public string Answer2 { get; set; } = string.Empty;

        public string Question3 { get; set; } = string.Empty;

        public string Answer3 { get; set; } = string.Empty;

        public string Question4 { get; set; } = string.Empty;

        public string Answer4 { get; set; } = string.Empty;

        public string UserPrintName { get; set; } = string.Empty;
        /// <summary>
        /// Picture is the only field Decrept does not pass through Decreipt; the bytes in R19 are
        /// handed over as they are stored.
        /// </summary>
        public byte[] Picture { get; set; } = System.Array.Empty<byte>();
    }

    // Define the database model representing the SQLite table structure for storing User log information
    internal class Tbl5 : TBLCommanFeilds
    {
        /// <summary>
        /// Each string column receives text that is already encrypted, copied unchanged from the
        /// matching Tb5 column, so the log holds the same ciphertext as the user table.
        /// </summary>
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;
        public string R13 { get; set; } = string.Empty;
        public string R14 { get; set; } = string.Empty;
        public string R15 { get; set; } = string.Empty;
        public string R16 { get; set; } = string.Empty;
        public string R17 { get; set; } = string.Empty;
        public string R18 { get; set; } = string.Empty;
        /// <summary>
        /// Image bytes, kept unencrypted like Tb5.R19.
        /// </summary>
        public byte[] R19 { get; set; } = System.Array.Empty<byte>();
        /// <summary>
        /// E2 to E10 are copied from Tb5, but Decrept never reads them, so they do not appear in
        /// LogUser.
        /// </summary>
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }

    // Class representing the database access layer for the User log table.
    internal class LogUserService
    {
        /// <summary>
        /// Converts Tb5 data to Tbl5 log data.
        /// </summary>
        /// <param name="item">The Tb5 data to be logged</param>
        /// <param name="Value">The kind of change being logged</param>
        /// <returns>Tbl5 log data</returns>
        private static Tbl5 Encrept(Tb5 item, LogEnumValue Value)
        {
            // A null item yields this Tbl5 with only its default values.
            Tbl5 result = new();
            if (item != null)
            {
                // R2, R3, R4 and E1 are copied without re-encryption because they were encrypted
                // when the Tb5 row was written, so Decrept only has to decrypt them once.
                result.R2 = item.R2;
                result.R3 = item.R3;
                result.R4 = item.R4;
                result.E1 = item.E1;
                // The source row's key is stored as encrypted text in TbR1, and R1 is not set
                // here; Decrept turns TbR1 back into MainTableID. Example: a Tb5 row with R1 = 7
                // gives TbR1 = Encreipt("7").
                result.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                // Exactly one flag is set to encrypted "True" and the other two to encrypted
                // "False", the words bool.ToString produces. An Update gives LI "False", LU "True"
                // and LD "False", which Decrept reads back as Update = true.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        result.LI = UtilityMethods.Encreipt(true.ToString());
                        result.LU = UtilityMethods.Encreipt(false.ToString());
                        result.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        result.LI = UtilityMethods.Encreipt(false.ToString());
                        result.LU = UtilityMethods.Encreipt(true.ToString());
                        result.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        result.LI = UtilityMethods.Encreipt(false.ToString());
                        result.LU = UtilityMethods.Encreipt(false.ToString());
                        result.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                    // Any other enum value leaves LI, LU and LD at whatever TBLCommanFeilds
                    // initializes them to.
                    default:
                        break;
                }
                result.R5 = item.R5;
                result.R6 = item.R6;
                result.R7 = item.R7;
                result.R8 = item.R8;
                result.R9 = item.R9;
                result.R10 = item.R10;
                result.R11 = item.R11;
                result.R12 = item.R12;
                result.R13 = item.R13;
                result.R14 = item.R14;
                result.R15 = item.R15;
                result.R16 = item.R16;
                result.R17 = item.R17;
                result.R18 = item.R18;
                result.R19 = item.R19;
                result.E2 = item.E2;
                result.E3 = item.E3;
                result.E4 = item.E4;
                result.E5 = item.E5;
                result.E6 = item.E6;
                result.E7 = item.E7;
                result.E8 = item.E8;
                result.E9 = item.E9;
                result.E10 = item.E10;
            }
            return result;
        }

        /// <summary>
        /// Decrypt Tbl5 to LogUser data.
        /// </summary>
        /// <param name="item">The Tbl5 data to be Decrypt on LogUser data</param>
        /// <returns>Decrypted LogUser data</returns>
        private static LogUser Decrept(Tbl5 item)
        {
            // A null item yields a LogUser with only its default values.
            LogUser result = new();
            if (item != null)
            {
                // ID is the log row's own key, stored as a plain integer with no decryption
                // needed; MainTableID below is the key of the logged user.
                result.ID = item.R1;
                // Each column is decrypted and then converted by a UtilityMethods helper, so
                // TableID, CreatedBy, CreatedDate and CreatedByUserID come back in their original
                // types.
                result.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                result.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                result.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                result.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                result.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                // The three flags show which kind of change the row records; Encrept sets exactly
                // one of them for Insert, Update or Delete.
                result.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                result.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                result.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                result.UserName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                result.UserPassword = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
                result.UserPostID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                result.IsActive = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R8));
                result.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R9));
                result.Question1 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R10));
                result.Answer1 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R11));
                result.Question2 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R12));
                result.Answer2 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R13));
                result.Question3 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R14));
                result.Answer3 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R15));
                result.Question4 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R16));
                result.Answer4 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R17));
                result.UserPrintName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R18));
                result.Picture = item.R19;
            }
            return result;
        }

        /// <summary>
        /// Get Total Properties Count of Tbl5 class
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tbl5().GetType().GetProperties().Length;

        // Property representing the name of the Tbl5 table.
        private static string TableName { get; } = new Tbl5().GetType().Name;

        /// <summary>
        /// Checks if the table exists in the given database, and creates it if it doesn't already exist.
        /// </summary>
        /// <returns>True if the table exists; false otherwise.</returns>
        private static bool ISTablePresent(string Database)
        {
            // A null or empty path is rejected before any connection is opened.
            if (string.IsNullOrEmpty(Database))
            {
                return false;
            }

            using SQLiteConnection conn = new(Database, true);
            // The connection is opened before this try, so an exception while opening it reaches
            // the caller instead of producing false.
            try
            {
                // GetTableInfo lists one entry per column and none for a missing table. A count
                // equal to the number of public Tbl5 properties is taken as a complete table,
                // while a missing table gives 0 and goes on to creation.
                if (conn.GetTableInfo(TableName).Count() == GetTotalPropertiesCount)
                {
                    return true;
                }
                else
                {
                    // CreateTable goes through CCLMETHODS.TBl5 with the same path while this
                    // connection stays open.
                    CreateTable(Database);

                    // The column count is read again, so true comes back only if the table now
                    // matches the Tbl5 property count.
                    return conn.GetTableInfo(TableName).Count() == GetTotalPropertiesCount;
                }
            }
            catch (SQLiteException)
            {
                // Any failure while checking or creating counts as the table being absent, and
                // callers then skip their work.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Creates the User log table in the database if it doesn't already exist.
        /// </summary>
        /// <param name="DatabaseName_AndPath">Database Name with its Path</param>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            // Called by UserService while it repairs the user table, and by ISTablePresent here
            // when the column count does not match.
            DataCreateLibrary.CCLMETHODS.TBl5(DatabaseName_AndPath);
        }

        /// <summary>
        /// Reads the User log records from the database.
        /// </summary>
        /// <param name="DatabaseName_AndPath">Holds the Database name with its path</param>
        /// <returns>A list of LogUser objects</returns>
        public static List<LogUser> ReadData(string DatabaseName_AndPath)
        {
            // Stays empty when the path is empty or the table cannot be confirmed.
            List<LogUser> access_powers = new();
            if (ISTablePresent(DatabaseName_AndPath))
            {
                using SQLiteConnection conn = new(DatabaseName_AndPath, true);

                // Every log row is read, with no filter by source row or kind of change.
                List<Tbl5>? LogUser = conn.Table<Tbl5>().ToList();

                if (LogUser != null)
                {
                    foreach (Tbl5? item in LogUser)
                    {
                        // Each row is decrypted on its own and added in the order the query
                        // returns it.
                        access_powers.Add(Decrept(item));
                    }
                }
            }
            return access_powers;
        }

        /// <summary>
        /// Inserts a User log record into the database.
        /// </summary>
        /// <param name="DatabaseName_AndPath">Holds the Database name with its path</param>
        /// <param name="data">The Tb5 record to log</param>
        /// <param name="value">The kind of change being logged</param>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb5 data, LogEnumValue value)
        {
            // When the table check fails, nothing is written and no error is reported.
            if (ISTablePresent(DatabaseName_AndPath))
            {
                using SQLiteConnection conn = new(DatabaseName_AndPath, true);
                // The Tb5 row passed in must already hold encrypted columns, since Encrept copies
                // them without encrypting; UserService passes rows it has read from the database.
                conn.Insert(Encrept(data, value));
            }
        }
    }
}
