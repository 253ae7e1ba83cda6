/*
 * Writes and reads the audit log for ledger rows. LedgerService passes each inserted, updated or
 * deleted Tb11 row here with a LogEnumValue. Encrept copies the row's already-encrypted columns
 * into a Tbl11 unchanged, then adds the encrypted source key and the encrypted Insert, Update and
 * Delete flags. Decrept decrypts a log row back into a LogLedger. LedgerService also calls
 * CreateTable whenever it builds the ledger table, so the two tables are created together.
 */
using DataCreateLibrary;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class LogLedgerService
    {
        /// <summary>
        /// The stored values are copied, not encrypted again, so decrypting a log row uses the same
        /// key as decrypting the ledger row it came from. The log row's own R1 is left unset, and
        /// R14 refers to the same byte array as the source row.
        /// </summary>
        private static Tbl11 Encrept(Tb11 item, LogEnumValue Value)
        {
            Tbl11 template = new Tbl11();
            if (item is not null)
            {
                template.R2 = item.R2;
                template.R3 = item.R3;
                template.R4 = item.R4;
                template.E1 = item.E1;
                // The ledger's plain integer key R1 is stored encrypted as TbR1, and Decrept turns
                // it back into MainTableID.
                template.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                // Exactly one of LI, LU and LD is true for each known action. An unknown
                // LogEnumValue leaves all three at Tbl11's starting values.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        template.LI = UtilityMethods.Encreipt(true.ToString());
                        template.LU = UtilityMethods.Encreipt(false.ToString());
                        template.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        template.LI = UtilityMethods.Encreipt(false.ToString());
                        template.LU = UtilityMethods.Encreipt(true.ToString());
                        template.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        template.LI = UtilityMethods.Encreipt(false.ToString());
                        template.LU = UtilityMethods.Encreipt(false.ToString());
                        template.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                    default:
                        break;
                }


                template.R5 = item.R5;
                template.R6 = item.R6;
                template.R7 = item.R7;
                template.R8 = item.R8;
                template.R9 = item.R9;
                template.R10 = item.R10;
                template.R11 = item.R11;
                template.R12 = item.R12;
                template.R13 = item.R13;
                template.R14 = item.R14;

                template.E2 = item.E2;
                template.E3 = item.E3;
                template.E4 = item.E4;
                template.E5 = item.E5;
                template.E6 = item.E6;
                template.E7 = item.E7;
                template.E8 = item.E8;
                template.E9 = item.E9;
                template.E10 = item.E10;

            }
            return template;
        }
        /// <summary>
        /// This mapping must follow the same R5 to R14 layout that LedgerService.Encrept writes. E2
        /// to E10 are not read back.
        /// </summary>
        private static LogLedger Decrept(Tbl11 item)
        {
            LogLedger template = new LogLedger();
            if (item is not null)
            {
                // Direct Copy
                template.ID = item.R1;
                //Decreipt Value
                template.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                template.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                template.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                template.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                template.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                template.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                template.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                template.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));

                template.LedgerName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                template.LedgerPrintName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
                template.PhoneNo = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R8));
                template.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R11));

                template.AcGroupforLedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                template.CityID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R9));
                template.IsActive = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R10));
                template.Debit = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R12));
                template.Credit = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R13));
                template.Picture = item.R14;
            }
            return template;
        }

        /// <summary>
        /// The public property count of Tbl11, inherited ones included, used as the expected column
        /// count of the log table.
        /// </summary>
        private static readonly int GetTotalPropertiesCount = new Tbl11().GetType().GetProperties().Length;
        private static readonly string TableName = new Tbl11().GetType().Name;
        /// <summary>
        /// Returns false for a null or empty path or on any exception. When the column count
        /// differs, it runs CreateTable and checks again, so it returns true only when the table
        /// then matches Tbl11.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database)) { return false; }
            using (var connection = new SQLiteConnection(Database, true))
            {
                try
                {
                    var columnInfo = connection.GetTableInfo(TableName);
                    if (columnInfo.Count() == GetTotalPropertiesCount) { return true; }
                    else
                    {
                        CreateTable(Database);

                        var columnInfonew = connection.GetTableInfo(TableName);

                        return columnInfonew.Count() == GetTotalPropertiesCount;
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
        }
        public static void CreateTable(string DatabaseName_AndPath) => CCLMETHODS.TBl11(DatabaseName_AndPath);
        /// <summary>
        /// Returns an empty list when the table can't be confirmed. An error part way through
        /// returns the entries decrypted so far.
        /// </summary>
        public static List<LogLedger> ReadData(string DatabaseName_AndPath)
        {
            List<LogLedger> Model = new();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // Execute a SELECT statement
                        var selectTable = connection.Table<Tbl11>().ToList();
                        if (selectTable is not null )
                        {
                            foreach (Tbl11 item in selectTable)
                            {
                                Model.Add(Decrept(item));
                            }
                        }
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }

            return Model;
        }
        /// <summary>
        /// All exceptions are swallowed, so a failed log write never undoes or interrupts the
        /// ledger change that triggered it. Passing null data stores a row with only Tbl11's
        /// defaults.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath,Tb11 data,LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using var db = new SQLiteConnection(DatabaseName_AndPath, true);
                    db.Insert(Encrept(data,value));
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }
    }
}
