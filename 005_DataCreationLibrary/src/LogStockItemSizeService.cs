/*
 * Records changes to stock item size rows in the Tbl39 log table. StockItemSizeService sends each
 * inserted, updated or deleted Tb39 row, together with a LogEnumValue, to InsertOnSubmit.
 * InsertOnSubmit first makes sure the table shape is right through ISTablePresent and then inserts
 * the Encrept result. ReadData reverses the mapping with Decrept for each stored row. The column
 * count to expect and the table name are taken once from Tbl39 by reflection.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace DataCreation_Library
{
    internal class LogStockItemSizeService
    {
        #region Encrept And Decrept Methods
        /// <summary>
        /// R2 to R5 and E1 already hold Encreipt output from StockItemSizeService.Encrept and are
        /// copied straight across. Only the integer key R1 is converted to text and encoded, into
        /// TbR1. A null row gives an empty Tbl39.
        /// </summary>
        static Tbl39 Encrept(Tb39 item, LogEnumValue Value)
        {
            Tbl39 model = new Tbl39();
            if (item != null)
            {
                model.R2 = item.R2;
                model.R3 = item.R3;
                model.R4 = item.R4;
                model.E1 = item.E1;
                model.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                // Exactly one of the three flags holds encoded "True"; Insert stores
                // Encreipt("True") in LI and Encreipt("False") in LU and LD.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        model.LI = UtilityMethods.Encreipt(true.ToString());
                        model.LU = UtilityMethods.Encreipt(false.ToString());
                        model.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        model.LI = UtilityMethods.Encreipt(false.ToString());
                        model.LU = UtilityMethods.Encreipt(true.ToString());
                        model.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        model.LI = UtilityMethods.Encreipt(false.ToString());
                        model.LU = UtilityMethods.Encreipt(false.ToString());
                        model.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                    // Unlisted values set no flag at all.
                    default:
                        break;
                }
                model.R5 = item.R5;
            }
            return model;
        }
        /// <summary>
        /// ID is the log row's own key R1, read without decoding. MainTableID comes from TbR1 and
        /// SizeName from R5, each through Decreipt and a converter like the other columns.
        /// </summary>
        static LogStockItemSize Decrept(Tbl39 item)
        {
            LogStockItemSize model = new LogStockItemSize();
            if (item != null)
            {
                model.ID = item.R1;
                model.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                model.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                model.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                model.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                model.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                model.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                model.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                model.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                model.SizeName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
            }
            return model;
        }

        #endregion
        #region CreateTable 

        /// <summary>
        /// Reports whether Tbl39 has exactly one column per Tbl39 property, calling CreateTable
        /// once on a mismatch. An empty path or any exception yields false.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
            {
                return false;
            }
            using (SQLite.SQLiteConnection conn = new SQLite.SQLiteConnection(Database))
            {
                try
                {
                    #region Chceck Table Is Present OR Not
                    int ColumnCount = conn.GetTableInfo(TableName).Count();
                    if (ColumnCount == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        // The table is set up while conn remains open, and conn then counts the
                        // columns again.
                        CreateTable(Database);
                        ColumnCount = conn.GetTableInfo(TableName).Count();
                        if (ColumnCount == GetTotalPropertiesCount)
                        {
                            return true;
                        }
                    }
                    #endregion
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
            return false;
        }
        /// <summary>
        /// StockItemSizeService calls this alongside its own Tb39 setup, so both tables take their
        /// shape together.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            //TABLE STRUCTURE CREATE AND MODIFY FROM HERE
            DataCreateLibrary.CCLMETHODS.TBl39(DatabaseName_AndPath);

        }

        #endregion 

        /// <summary>
        /// Returns an empty or partly filled list, never an exception, when the check fails or
        /// reading breaks.
        /// </summary>
        public static List<LogStockItemSize> ReadData(string DatabaseName_AndPath)
        {
            List<LogStockItemSize> list = new List<LogStockItemSize>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection conn = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                    {
                        List<Tbl39> dataAccount = conn.Table<Tbl39>().ToList();
                        if (dataAccount != null)
                        {
                            foreach (Tbl39 item in dataAccount)
                            {
                                list.Add(Decrept(item));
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
            return list;
        }

        #region InserOnSubmit


        /// <summary>
        /// Swallows every error, so a failed log write does not interrupt the size insert, update
        /// or delete that requested it.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb39 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection conn = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                    {
                        conn.Insert(Encrept(data, value));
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


        #endregion

        #region GENERIC STATIC PROPERTIES
        /// <summary>
        /// Adding a property to Tbl39 changes this figure, so ISTablePresent then calls
        /// CreateTable.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tbl39().GetType().GetProperties().Length;
        static string TableName { get; } = new Tbl39().GetType().Name;
        #endregion

    }
}
