/*
 * Manages the audit log for stock units in the Tbl19 table, the log counterpart of Tb19 rows. An
 * entry is built from a Tb19 row by copying its encoded columns, encoding the row's key into TbR1
 * and setting one of three encoded action flags. ReadData decodes the entries into LogStockUnit.
 * ReadData and InsertOnSubmit both call ISTablePresent first, which creates the table when its
 * column count differs from Tbl19's property count. Failures are caught and dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using static DataCreateLibrary.CCLMETHODS;

namespace DataCreation_Library
{
    internal class LogStockUnitService
    {
        /// <summary>
        /// Property count of Tbl19, inherited properties included; the live table must report
        /// exactly this many columns.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tbl19().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tbl19().GetType().Name;
        /// <summary>
        /// R2 to R4, E1, R5 to R7 and E2 to E10 are copied as already encoded. The source row's R1
        /// is the one value encoded here, into TbR1. A null input gives an empty Tbl19.
        /// </summary>
        private static Tbl19 Encrept(Tb19 item, LogEnumValue Value)
        {
            Tbl19 retuenvalue = new Tbl19();
            if (item != null)
            {
                retuenvalue.R2 = item.R2;
                retuenvalue.R3 = item.R3;
                retuenvalue.R4 = item.R4;
                retuenvalue.E1 = item.E1;
                retuenvalue.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                // Delete, for example, sets LI and LU to the encoded "False" and LD to the encoded
                // "True"; any other enum value sets no flag.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        retuenvalue.LI = UtilityMethods.Encreipt(true.ToString());
                        retuenvalue.LU = UtilityMethods.Encreipt(false.ToString());
                        retuenvalue.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        retuenvalue.LI = UtilityMethods.Encreipt(false.ToString());
                        retuenvalue.LU = UtilityMethods.Encreipt(true.ToString());
                        retuenvalue.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        retuenvalue.LI = UtilityMethods.Encreipt(false.ToString());
                        retuenvalue.LU = UtilityMethods.Encreipt(false.ToString());
                        retuenvalue.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                }
                retuenvalue.R5 = item.R5;
                retuenvalue.R6 = item.R6;
                retuenvalue.R7 = item.R7;
                retuenvalue.E2 = item.E2;
                retuenvalue.E3 = item.E3;
                retuenvalue.E4 = item.E4;
                retuenvalue.E5 = item.E5;
                retuenvalue.E6 = item.E6;
                retuenvalue.E7 = item.E7;
                retuenvalue.E8 = item.E8;
                retuenvalue.E9 = item.E9;
                retuenvalue.E10 = item.E10;
            }
            return retuenvalue;
        }
        /// <summary>
        /// Column map: R5 UnitName, R6 UnitNamePrint, R7 NumberOfDecimal, E2 ConversionValue, E3
        /// ChiledID, with E4 to E10 not read. NumberOfDecimal and ConversionValue both go through
        /// Convert_ToInt32.
        /// </summary>
        private static LogStockUnit Decrept(Tbl19 item)
        {
            LogStockUnit retuenvalue = new LogStockUnit();
            if (item != null)
            {
                retuenvalue.ID = item.R1;
                retuenvalue.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                retuenvalue.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                retuenvalue.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                retuenvalue.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                retuenvalue.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                retuenvalue.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                retuenvalue.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                retuenvalue.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                retuenvalue.UnitName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                retuenvalue.UnitNamePrint = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
                retuenvalue.NumberOfDecimal = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                retuenvalue.ConversionValue = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E2));
                retuenvalue.ChiledID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E3));
            }
            return retuenvalue;
        }
        /// <summary>
        /// Returns false for a null or empty path or for any exception. A mismatch triggers
        /// CreateTable and a second GetTableInfo on the same open connection, and the result is
        /// whether the counts agree after that.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
            {
                return false;
            }
            using (var connection = new SQLiteConnection(Database, true))
            {
                try
                {
                    var tableInfo = connection.GetTableInfo(TableName);
                    int existingPropertyCount = tableInfo.Count();
                    if (existingPropertyCount == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else // Create Table If Not Created
                    {
                        CreateTable(Database);
                        tableInfo = connection.GetTableInfo(TableName); // Re-check after creation
                        return tableInfo.Count() == GetTotalPropertiesCount; // Ensure it's created
                    }
                }
                catch (SQLiteException)
                {
                    // Table Not Created In Past
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Creates the Tbl19 table through TBl19.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            TBl19(DatabaseName_AndPath);
        }
        /// <summary>
        /// Decodes all log rows in table order; an error partway through returns the rows decoded
        /// so far.
        /// </summary>
        public static List<LogStockUnit> ReadData(string DatabaseName_AndPath)
        {
            List<LogStockUnit> retuenvalue = new List<LogStockUnit>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {

                        List<Tbl19> tableData = connection.Table<Tbl19>().ToList();
                        if (tableData != null)
                        {
                            foreach (var item in tableData)
                            {
                                retuenvalue.Add(Decrept(item));
                            }
                        }
                    }
                }
            }
            catch (SQLiteException)
            {
                //Table Not Created In Past
            }
            catch (Exception)
            {
            }
            return retuenvalue;
        }

        /// <summary>
        /// Writes one entry for a Tb19 row and action. The row's columns must already hold encoded
        /// values, since they are stored as given. Errors are dropped, so the calling change is not
        /// affected.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb19 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        connection.Insert(Encrept(data, value));
                    }
                }
            }
            catch (SQLiteException)
            {
                // Table Not Created In Past
            }
            catch (Exception)
            {
            }
        }

    }
}
