/*
 * Keeps an audit trail for opening-stock rows: each insert, update or delete on a Tb42 row is
 * saved as a new Tbl42 row, and ReadData turns those rows back into LogOpeningStockAdd models.
 * InsertOnSubmit is the write path. It checks the log table through ISTablePresent, builds the row
 * with Encrept and inserts it over its own connection. The log row keeps the main row's values as
 * already stored, adds that row's key and encoded flags for the kind of change, and Decrept
 * decodes all of it on the way out.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using DataCreateLibrary;

namespace DataCreation_Library
{
    internal class LogOpeningStockAddService
    {
        /// <summary>
        /// Builds the log row from a stored Tb42 row rather than from a model, so R2–R4, E1 and
        /// R5–R23 are copied as they stand because they already hold encoded text. A null item
        /// gives a Tbl42 with only its initial values.
        /// </summary>
        private static Tbl42 Encrept(Tb42 item, LogEnumValue Value)
        {
            Tbl42 temp = new Tbl42();
            if (item != null)
            {
                temp.R2 = item.R2;
                temp.R3 = item.R3;
                temp.R4 = item.R4;
                temp.E1 = item.E1;
                // The main row's primary key R1 is the one value encoded here; Decrept reads it
                // back into MainTableID.
                temp.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                // Exactly one of LI, LU and LD gets the encoded text of true and the other two
                // that of false; for example, LogEnumValue.Delete sets only LD from true.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        temp.LI = UtilityMethods.Encreipt(true.ToString());
                        temp.LU = UtilityMethods.Encreipt(false.ToString());
                        temp.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        temp.LI = UtilityMethods.Encreipt(false.ToString());
                        temp.LU = UtilityMethods.Encreipt(true.ToString());
                        temp.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        temp.LI = UtilityMethods.Encreipt(false.ToString());
                        temp.LU = UtilityMethods.Encreipt(false.ToString());
                        temp.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                    // Any other enum value leaves LI, LU and LD at whatever a new Tbl42 holds.
                    default:
                        break;
                }
                temp.R5 = item.R5;
                temp.R6 = item.R6;
                temp.R7 = item.R7;
                temp.R8 = item.R8;
                temp.R9 = item.R9;
                temp.R10 = item.R10;
                temp.R11 = item.R11;
                temp.R12 = item.R12;
                temp.R13 = item.R13;
                temp.R14 = item.R14;
                temp.R15 = item.R15;
                temp.R16 = item.R16;
                temp.R17 = item.R17;
                temp.R18 = item.R18;
                temp.R19 = item.R19;
                temp.R20 = item.R20;
                temp.R21 = item.R21;
                temp.R22 = item.R22;
                temp.R23 = item.R23;
            }
            return temp;
        }
        /// <summary>
        /// Turns a stored log row back into a model: each text column is decoded and then converted
        /// to the property's type, ID comes from the log row's own key, and the picture bytes are
        /// assigned without decoding. A null item gives a model with default values.
        /// </summary>
        private static LogOpeningStockAdd Decrept(Tbl42 item)
        {
            LogOpeningStockAdd temp = new LogOpeningStockAdd();
            if (item != null)
            {
                temp.ID = item.R1;
                temp.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                temp.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                temp.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                temp.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                // Key of the Tb42 row the entry refers to, as written from R1 in Encrept.
                temp.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                temp.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                temp.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                temp.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));

                temp.ItemID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                temp.GodownID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));
                temp.GodownRackID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                temp.ItemSizeID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
                temp.ItemColorID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R9));
                temp.Quantity = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));
                temp.Rate = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R11));
                temp.AmountPrice = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R12));
                temp.SaleRate = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R13));
                temp.MRPAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R14));
                temp.Barcode_MainNumber_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R15));
                temp.UserBarcodeNumber = UtilityMethods.Convert_ToInt64(UtilityMethods.Decreipt(item.R16));
                temp.BatchNo = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R17));
                temp.SerialNo1 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R18));
                temp.SerialNo2 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R19));
                temp.MfgDate = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R20));
                temp.ExpDate = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R21));
                temp.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R22));
                // Assigns the same array, so the model and the row share it.
                temp.Picture = item.R23;
            }
            return temp;
        }
        /// <summary>
        /// Public property count of Tbl42, inherited ones included; ISTablePresent treats the table
        /// as current only when its column count equals this, so adding a property to Tbl42 or its
        /// base changes the expected count.
        /// </summary>
        private static readonly int GetTotalPropertiesCount = new Tbl42().GetType().GetProperties().Length;
        private static readonly string TableName = new Tbl42().GetType().Name;
        /// <summary>
        /// Returns false for a null or empty path and on any exception, which goes to Debug output.
        /// For example, a missing table reports 0 columns, CreateTable runs, and the check passes
        /// only if the recount now matches.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
                return false;

            using SQLiteConnection connection = new(Database, true);
            try
            {
                int currentPropertyCount = connection.GetTableInfo(TableName).Count();
                if (currentPropertyCount == GetTotalPropertiesCount)
                    return true;

                // Update table schema if property count has changed
                CreateTable(Database);
                // Recounts on the same connection after CreateTable; a remaining mismatch returns
                // false, so the caller skips its read or write.
                currentPropertyCount = connection.GetTableInfo(TableName).Count();
                if (currentPropertyCount == GetTotalPropertiesCount)
                    return true;
                else return false;
            }
            catch (SQLiteException error)
            {
                Debug.WriteLine(error.Message);
                return false;
            }
            catch (Exception error)
            {
                Debug.WriteLine(error.Message);
                return false;
            }
        }
        /// <summary>
        /// Schema work is left to CCLMETHODS.TBl42; OpeningStockAddService also calls this when it
        /// builds or repairs its own table.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl42(DatabaseName_AndPath);
        }
        /// <summary>
        /// Returns an empty list when the table check fails; on an exception the list holds only
        /// the entries decoded before it.
        /// </summary>
        public static List<LogOpeningStockAdd> ReadData(string DatabaseName_AndPath)
        {
            List<LogOpeningStockAdd> sizeCreationLibraries = new List<LogOpeningStockAdd>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection connection = new(DatabaseName_AndPath, true);
                    var values = connection.Table<Tbl42>().ToList();
                    if (values != null)
                    {
                        foreach (var item in values)
                        {
                            sizeCreationLibraries.Add(Decrept(item));
                        }
                    }
                }

            }
            catch (SQLiteException error)
            {
                Debug.WriteLine(error.Message);
            }
            catch (Exception error)
            {
                Debug.WriteLine(error.Message);
            }
            return sizeCreationLibraries;
        }

        /// <summary>
        /// OpeningStockAddService calls this after an insert and before an update or delete,
        /// passing the Tb42 row as it is at that moment. Errors go to Debug output and are not
        /// passed on, so the caller's change goes ahead without a log entry.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb42 data, LogEnumValue value)
        {
            try
            {


                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection connection = new(DatabaseName_AndPath, true);
                    // Opens its own connection, so it runs while the caller's connection is still
                    // open.
                    connection.Insert(Encrept(data, value));
                }

            }
            catch (SQLiteException error)
            {
                Debug.WriteLine(error.Message);
            }
            catch (Exception error)
            {
                Debug.WriteLine(error.Message);
            }
        }

    }
}
