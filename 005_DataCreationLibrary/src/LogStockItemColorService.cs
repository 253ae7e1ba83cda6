/*
 * Keeps the Tbl40 change log for stock item colour rows. StockItemColorService passes each
 * inserted, updated or deleted Tb40 row to InsertOnSubmit together with a LogEnumValue.
 * InsertOnSubmit checks the table through ISTablePresent and stores the Encrept result. ReadData
 * turns each stored Tbl40 row back into a LogStockItemColor through Decrept. The Tbl40 property
 * count and table name are worked out once by reflection and shared by all calls.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace DataCreation_Library
{
    internal class LogStockItemColorService
    {
        #region Encrept And Decrept Methods
        /// <summary>
        /// R2 to R5 and E1 are copied as they are, because StockItemColorService.Encrept has
        /// already passed them through Encreipt. Only the integer key R1 is encoded here, into
        /// TbR1, so the log entry points back at its colour row. A null row produces a blank Tbl40.
        /// </summary>
        static Tbl40 Encrept(Tb40 item, LogEnumValue Value)
        {
            Tbl40 model = new Tbl40();
            if (item != null)
            {
                model.R2 = item.R2;
                model.R3 = item.R3;
                model.R4 = item.R4;
                model.E1 = item.E1;
                model.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                // One flag carries the encoded "True" text: Delete, for example, stores
                // Encreipt("False") in LI and LU and Encreipt("True") in LD.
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
                    // Other values leave all three flags unset.
                    default:
                        break;
                }
                model.R5 = item.R5;
            }
            return model;
        }
        /// <summary>
        /// R1 is the log row's own key and is taken as is. TbR1 decodes to MainTableID and R5 to
        /// ColorName, and each remaining column goes through Decreipt and a converter.
        /// </summary>
        static LogStockItemColor Decrept(Tbl40 item)
        {
            LogStockItemColor model = new LogStockItemColor();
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
                model.ColorName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
            }
            return model;
        }

        #endregion
        #region CreateTable 

        /// <summary>
        /// Returns true only when the Tbl40 column count equals its property count, after at most
        /// one CreateTable call. An empty path or any error returns false.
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
                        // Runs while conn is still open; the column count is then read again to
                        // confirm the new shape.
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
        /// StockItemColorService also calls this directly whenever it sets up Tb40, so the colour
        /// table and its log table are set up together.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            //TABLE STRUCTURE CREATE AND MODIFY FROM HERE
            DataCreateLibrary.CCLMETHODS.TBl40(DatabaseName_AndPath);

        }

        #endregion 

        /// <summary>
        /// A failed check or any read error yields an empty or partly filled list rather than an
        /// exception.
        /// </summary>
        public static List<LogStockItemColor> ReadData(string DatabaseName_AndPath)
        {
            List<LogStockItemColor> list = new List<LogStockItemColor>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection conn = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                    {
                        List<Tbl40> dataAccount = conn.Table<Tbl40>().ToList();
                        if (dataAccount != null)
                        {
                            foreach (Tbl40 item in dataAccount)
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
        /// Every error is swallowed here, so a failed log write never stops the colour insert,
        /// update or delete that called it.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb40 data, LogEnumValue value)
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
        /// A new Tbl40 property changes this count, so the next check sees a mismatch and calls
        /// CreateTable.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tbl40().GetType().GetProperties().Length;
        static string TableName { get; } = new Tbl40().GetType().Name;
        #endregion

    }
}
