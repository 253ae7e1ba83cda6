/*
 * Keeps the change log for journal voucher headers; JournalVocMainService calls InsertOnSubmit
 * after each insert and before each update and delete. A Tb12 row becomes a Tbl12 row whose TbR1
 * holds the source key through Encreipt and whose LI, LU and LD flags show the kind of change,
 * while other values are copied exactly as stored. Decrept decodes a Tbl12 row into
 * LogJournalVocMain for reading. ISTablePresent creates the table when needed, and ReadData and
 * InsertOnSubmit swallow every exception, so logging never throws to the voucher service.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class LogJournalVocMainService
    {
        /// <summary>
        /// The log row's own R1 stays at its default; the header's R1 is kept in TbR1 so entries
        /// can be traced to their voucher.
        /// </summary>
        static Tbl12 Encrept(Tb12? item, LogEnumValue Value)
        {
            Tbl12 _Tbl12Item = new();

            if (item != null)
            {
                _Tbl12Item.R2 = item.R2;
                _Tbl12Item.R3 = item.R3;
                _Tbl12Item.R4 = item.R4;
                _Tbl12Item.E1 = item.E1;
                _Tbl12Item.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                // Insert, Update and Delete each set exactly one flag to the Encreipt result of
                // "True"; any other value leaves all three at their defaults.
                switch (Value)
                {
                    case LogEnumValue.Insert:

                        _Tbl12Item.LI = UtilityMethods.Encreipt(true.ToString());
                        _Tbl12Item.LU = UtilityMethods.Encreipt(false.ToString());
                        _Tbl12Item.LD = UtilityMethods.Encreipt(false.ToString());
                        break;

                    case LogEnumValue.Update:
                        _Tbl12Item.LI = UtilityMethods.Encreipt(false.ToString());
                        _Tbl12Item.LU = UtilityMethods.Encreipt(true.ToString());
                        _Tbl12Item.LD = UtilityMethods.Encreipt(false.ToString());
                        break;

                    case LogEnumValue.Delete:
                        _Tbl12Item.LI = UtilityMethods.Encreipt(false.ToString());
                        _Tbl12Item.LU = UtilityMethods.Encreipt(false.ToString());
                        _Tbl12Item.LD = UtilityMethods.Encreipt(true.ToString());
                        break;

                    default:
                        break;
                }

                // Already in stored form, so no second Encreipt is applied.
                _Tbl12Item.R5 = item.R5;
                _Tbl12Item.R6 = item.R6;
                _Tbl12Item.R7 = item.R7;
                _Tbl12Item.R8 = item.R8;
                _Tbl12Item.E2 = item.E2;
                _Tbl12Item.E3 = item.E3;
                _Tbl12Item.E4 = item.E4;
                _Tbl12Item.E5 = item.E5;
                _Tbl12Item.E6 = item.E6;
                _Tbl12Item.E7 = item.E7;
                _Tbl12Item.E8 = item.E8;
                _Tbl12Item.E9 = item.E9;
                _Tbl12Item.E10 = item.E10;
            }

            return _Tbl12Item;
        }
        /// <summary>
        /// MainTableID is decoded from TbR1; E2 to E10 are not read.
        /// </summary>
        static LogJournalVocMain Decrept(Tbl12? item)
        {
            LogJournalVocMain _Log_JournalVocMain = new();

            if (item != null)
            {
                _Log_JournalVocMain.ID = item.R1;
                _Log_JournalVocMain.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                _Log_JournalVocMain.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                _Log_JournalVocMain.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                _Log_JournalVocMain.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                _Log_JournalVocMain.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                _Log_JournalVocMain.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                _Log_JournalVocMain.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                _Log_JournalVocMain.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                _Log_JournalVocMain.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                _Log_JournalVocMain.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                _Log_JournalVocMain.DebitAmountTotal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R7));
                _Log_JournalVocMain.CreditAmountTotal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
            }

            return _Log_JournalVocMain;
        }

        /// <summary>
        /// An empty path gives false; otherwise the table is created if its column count is off,
        /// and the count is checked again.
        /// </summary>
        static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
                return false;

            using SQLiteConnection conn = new(Database, true);
            try
            {
                if (conn.GetTableInfo(TableName).Count() == GetTotalPropertiesCount)
                    return true;

                CreateTable(Database);


                return conn.GetTableInfo(TableName).Count() == GetTotalPropertiesCount;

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
        public static void CreateTable(string DatabaseName_AndPath)
        {
            //create Table in database if not exist
            DataCreateLibrary.CCLMETHODS.TBl12( DatabaseName_AndPath);
        }
        /// <summary>
        /// An empty list means the table was unavailable or an error was swallowed.
        /// </summary>
        public static List<LogJournalVocMain> ReadData(string DatabaseName_AndPath)
        {
            List<LogJournalVocMain> _List_LogTb12 = new();

            try
            {
                if (ISTablePresent(DatabaseName_AndPath) == true)
                {
                    using (SQLiteConnection conn = new(DatabaseName_AndPath, true))
                    {
                        List<Tbl12> TblUesItem = conn.Table<Tbl12>().ToList();

                        if (TblUesItem != null)
                        {
                            foreach (var usritem in TblUesItem)
                                _List_LogTb12.Add(Decrept(usritem));
                        }
                    }
                }

            }
            catch (SQLiteException)
            {

            }
            catch (Exception)
            {

            }


            return _List_LogTb12;
        }
        /// <summary>
        /// Used by JournalVocMainService, which passes the row it just inserted, updated or is
        /// about to delete.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb12? data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new(DatabaseName_AndPath, true))
                    {
                        conn.Insert(Encrept(data, value));
                    }
                }
            }
            catch (SQLiteException)
            {

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Counts public properties, inherited ones included, for comparison with the column count.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tbl12().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tbl12().GetType().Name;

    }
}
