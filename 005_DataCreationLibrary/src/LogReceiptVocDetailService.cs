/*
 * Keeps the log table for receipt voucher detail rows. Encrept turns a stored Tb17 row plus a
 * LogEnumValue into a Tbl17 log row, and Decrept turns a Tbl17 back into a typed
 * LogReceiptVocDetail. ReadData and InsertOnSubmit each call ISTablePresent first; it compares the
 * table's column count with the property count of Tbl17 and calls CreateTable when the two differ.
 * Both public data methods swallow every exception. A failed read therefore gives an empty list,
 * and a failed write is not reported to the caller.
 */
using DataCreateLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class LogReceiptVocDetailService
    {
        /// <summary>
        /// Columns R2 to R4, E1, R5 to R10 and E2 to E10 are copied as stored, with no Encreipt or
        /// Decreipt. Only TbR1 is built here, from the source row's R1. For R1 = 42 it holds
        /// Encreipt("42"), which Decrept passes through Decreipt and Convert_ToInt32 into
        /// MainTableID.
        /// </summary>
        static Tbl17 Encrept(Tb17 item, LogEnumValue Value)
        {
            Tbl17 obj = new Tbl17();
            if (item != null)
            {
                obj.R2 = item.R2;
                obj.R3 = item.R3;
                obj.R4 = item.R4;
                obj.E1 = item.E1;
                obj.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                // For each of the three handled values, exactly one of LI, LU and LD gets the
                // encoded "True". Any other LogEnumValue leaves all three as a new Tbl17 sets
                // them.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        obj.LI = UtilityMethods.Encreipt(true.ToString());
                        obj.LU = UtilityMethods.Encreipt(false.ToString());
                        obj.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        obj.LI = UtilityMethods.Encreipt(false.ToString());
                        obj.LU = UtilityMethods.Encreipt(true.ToString());
                        obj.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        obj.LI = UtilityMethods.Encreipt(false.ToString());
                        obj.LU = UtilityMethods.Encreipt(false.ToString());
                        obj.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                }
                obj.R5 = item.R5;
                obj.R6 = item.R6;
                obj.R7 = item.R7;
                obj.R8 = item.R8;
                obj.R9 = item.R9;
                obj.R10 = item.R10;


                obj.E2 = item.E2;
                obj.E3 = item.E3;
                obj.E4 = item.E4;
                obj.E5 = item.E5;
                obj.E6 = item.E6;
                obj.E7 = item.E7;
                obj.E8 = item.E8;
                obj.E9 = item.E9;
                obj.E10 = item.E10;


            }
            return obj;
        }

        /// <summary>
        /// R1 of the log row is copied unchanged as ID. TbR1 gives MainTableID, which is the R1 of
        /// the Tb17 row that Encrept was given.
        /// </summary>
        static LogReceiptVocDetail Decrept(Tbl17 item)
        {
            LogReceiptVocDetail obj = new LogReceiptVocDetail();
            if (item != null)
            {
                obj.ID = item.R1;
                obj.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                obj.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                obj.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                obj.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                obj.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                obj.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                obj.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                obj.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                obj.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                obj.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                obj.LedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                obj.DebitAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                obj.CreditAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                obj.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R10));


            }
            return obj;
        }
        /// <summary>
        /// Counts the public properties of Tbl17 by reflection, inherited ones included.
        /// ISTablePresent treats a table whose column count equals this number as already in its
        /// current shape.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tbl17().GetType().GetProperties().Length;
        static string TableName { get; } = new Tbl17().GetType().Name;
        /// <summary>
        /// A null or empty path gives false without opening a connection. A missing table reports 0
        /// columns, so it fails the count check and CreateTable runs; the columns are then counted
        /// again, and that count decides the result. Any exception, including one from CreateTable,
        /// gives false.
        /// </summary>
        static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database)) { return false; }
            using (SQLite.SQLiteConnection db = new SQLite.SQLiteConnection(Database))
            {

                try
                {
                    int t = db.GetTableInfo(TableName).Count();
                    if (t == GetTotalPropertiesCount) { return true; }
                    CreateTable(Database);
                    int m = db.GetTableInfo(TableName).Count();
                    return m == GetTotalPropertiesCount;
                }
                catch (SQLite.SQLiteException) { return false; }
                catch (Exception) { return false; }
            }
        }
        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl17(DatabaseName_AndPath);
        }
        /// <summary>
        /// Returns an empty list when the table check fails or any exception occurs. Otherwise it
        /// returns one decoded entry per Tbl17 row.
        /// </summary>
        public static List<LogReceiptVocDetail> ReadData(string DatabaseName_AndPath)
        {
            List<LogReceiptVocDetail> Lst = new List<LogReceiptVocDetail>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection db = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                    {
                        List<Tbl17> data = db.Table<Tbl17>().ToList();
                        if (data != null) { foreach (Tbl17 item in data) { Lst.Add(Decrept(item)); } }
                    }
                }
            }
            catch (SQLite.SQLiteException)
            {
            }
            catch (Exception)
            {
            }
            return Lst;
        }
        /// <summary>
        /// Writes one log row, built by Encrept from a stored Tb17 row and the action in value.
        /// Nothing is written when the table check fails, and any exception is swallowed.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb17 data, LogEnumValue value)
        {
            try
            {

                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection db = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                    {
                        db.Insert(Encrept(data, value));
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
