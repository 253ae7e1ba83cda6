/*
 * Keeps the change log for journal voucher detail rows: each Tb13 row handed in becomes a Tbl13
 * row in a separate table, with the source key stored through Encreipt in TbR1 and the flags LI,
 * LU and LD recording the kind of change. Other values are copied exactly as stored, without being
 * passed through Encreipt again, and Decrept turns a Tbl13 row back into a typed
 * LogJournalVocDetail. ISTablePresent creates the table when its column count differs from Tbl13's
 * property count. ReadData and InsertOnSubmit swallow every exception, so a logging failure never
 * reaches their caller.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class LogJournalVocDetailService
    {
        /// <summary>
        /// R1 of the log row is never set here, so it keeps Tbl13's default; the source row's R1
        /// goes to TbR1 instead. A null item yields a Tbl13 holding only its defaults.
        /// </summary>
        static Tbl13 Encrept(Tb13? item, LogEnumValue Value)
        {
            Tbl13 _Tbl13Item = new();

            if (item != null)
            {
                _Tbl13Item.R2 = item.R2;
                _Tbl13Item.R3 = item.R3;
                _Tbl13Item.R4 = item.R4;
                _Tbl13Item.E1 = item.E1;
                _Tbl13Item.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                // For Insert, Update or Delete exactly one of the three flags holds the Encreipt
                // result of "True"; any other value leaves all three at their defaults.
                switch (Value)
                {
                    case LogEnumValue.Insert:

                        _Tbl13Item.LI = UtilityMethods.Encreipt(true.ToString());
                        _Tbl13Item.LU = UtilityMethods.Encreipt(false.ToString());
                        _Tbl13Item.LD = UtilityMethods.Encreipt(false.ToString());
                        break;

                    case LogEnumValue.Update:
                        _Tbl13Item.LI = UtilityMethods.Encreipt(false.ToString());
                        _Tbl13Item.LU = UtilityMethods.Encreipt(true.ToString());
                        _Tbl13Item.LD = UtilityMethods.Encreipt(false.ToString());
                        break;

                    case LogEnumValue.Delete:
                        _Tbl13Item.LI = UtilityMethods.Encreipt(false.ToString());
                        _Tbl13Item.LU = UtilityMethods.Encreipt(false.ToString());
                        _Tbl13Item.LD = UtilityMethods.Encreipt(true.ToString());
                        break;

                    default:
                        break;
                }

                // Already in stored form, so they are copied without calling Encreipt.
                _Tbl13Item.R5 = item.R5;
                _Tbl13Item.R6 = item.R6;
                _Tbl13Item.R7 = item.R7;
                _Tbl13Item.R8 = item.R8;
                _Tbl13Item.R9 = item.R9;
                _Tbl13Item.R10 = item.R10;
                _Tbl13Item.R11 = item.R11;
                _Tbl13Item.E2 = item.E2;
                _Tbl13Item.E3 = item.E3;
                _Tbl13Item.E4 = item.E4;
                _Tbl13Item.E5 = item.E5;
                _Tbl13Item.E6 = item.E6;
                _Tbl13Item.E7 = item.E7;
                _Tbl13Item.E8 = item.E8;
                _Tbl13Item.E9 = item.E9;
                _Tbl13Item.E10 = item.E10;
            }

            return _Tbl13Item;
        }
        /// <summary>
        /// MainTableID comes from TbR1 and the three booleans from LI, LU and LD; E2 to E10 are not
        /// read.
        /// </summary>
        static LogJournalVocDetail Decrept(Tbl13? item)
        {
            LogJournalVocDetail _Log_JournalVocDetail = new();

            if (item != null)
            {
                _Log_JournalVocDetail.ID = item.R1;
                _Log_JournalVocDetail.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                _Log_JournalVocDetail.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                _Log_JournalVocDetail.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                _Log_JournalVocDetail.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                _Log_JournalVocDetail.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                _Log_JournalVocDetail.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                _Log_JournalVocDetail.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                _Log_JournalVocDetail.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                _Log_JournalVocDetail.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                _Log_JournalVocDetail.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                _Log_JournalVocDetail.LedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                _Log_JournalVocDetail.DrCrValue = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R8));
                _Log_JournalVocDetail.DebitAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                _Log_JournalVocDetail.CreditAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));
                _Log_JournalVocDetail.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R11));
            }

            return _Log_JournalVocDetail;
        }

        /// <summary>
        /// Returns true only when the column count equals GetTotalPropertiesCount, checked again
        /// after CreateTable, so a table that still differs returns false. An empty path returns
        /// false at once.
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
            DataCreateLibrary.CCLMETHODS.TBl13(DatabaseName_AndPath);
        }
        /// <summary>
        /// Yields an empty list when the table can't be confirmed or any error occurs.
        /// </summary>
        public static List<LogJournalVocDetail> ReadData(string DatabaseName_AndPath)
        {
            List<LogJournalVocDetail> _List_LogTb13 = new();

            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new(DatabaseName_AndPath, true))
                    {
                        List<Tbl13>? TblUesItem = conn.Table<Tbl13>().ToList();

                        if (TblUesItem != null)
                        {
                            foreach (var usritem in TblUesItem)
                                _List_LogTb13.Add(Decrept(usritem));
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


            return _List_LogTb13;
        }
        /// <summary>
        /// A null data still inserts a Tbl13 carrying only the flags set by Encrept.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb13? data, LogEnumValue value)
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
        private static int GetTotalPropertiesCount { get; } = new Tbl13().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tbl13().GetType().Name;

    }
}
