/*
 * Stores StockItemSizes objects in Tb39 and records each insert, update and delete in the Tbl39
 * log through LogStockItemSizeService. ReadData, insert, update and delete each begin with
 * ISTablePresent. That method sets up Tb39 and Tbl39 when the Tb39 column count no longer matches
 * its property count. Here ISTablePresent turns any error into false, so a failed check makes the
 * write methods return quietly and ReadData return an empty list. Errors raised after the check
 * are not caught in the write methods and reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class StockItemSizeService : IDataAccessor<StockItemSizes>
    {
        #region Encrept And Decrept Method
        /// <summary>
        /// Every field except ID is turned into text and passed through Encreipt; ID becomes the
        /// integer key R1 and SizeName lands in R5. A null item yields a default Tb39.
        /// </summary>
        static Tb39 Encrept(StockItemSizes item)
        {

            Tb39 model = new Tb39();
            if (item != null)
            {
                model.R1 = item.ID;
                model.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                model.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                model.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                model.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());

                model.R5 = UtilityMethods.Encreipt(item.SizeName);
            }
            return model;
        }
        /// <summary>
        /// Mirrors Encrept: R1 is copied straight into ID, and the rest go through Decreipt and a
        /// type converter.
        /// </summary>
        static StockItemSizes Decrept(Tb39 item)
        {
            StockItemSizes model = new StockItemSizes();
            if (item != null)
            {
                model.ID = item.R1;
                model.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                model.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                model.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                model.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                model.SizeName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
            }
            return model;
        }

        #endregion
        #region CreateTable

        /// <summary>
        /// A missing database returns false before a connection is opened. On a column mismatch it
        /// sets up both tables and returns true without counting again.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                using (SQLite.SQLiteConnection conn = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                {
                    int ColumnCount = conn.GetTableInfo(TableName).Count();
                    if (ColumnCount == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        DataCreateLibrary.CCLMETHODS.TB39(DatabaseName_AndPath);
                        LogStockItemSizeService.CreateTable(DatabaseName_AndPath);
                        // Zero columns means Tb39 did not exist before, so
                        // UpdateTableDataWithDefaults runs only for a table that already had a
                        // different shape.
                        if (ColumnCount > 0)
                        {
                            UtilityMethods.UpdateTableDataWithDefaults<Tb39, Tbl39>(conn);
                        }
                    }

                    return true;
                }

            }
            catch (SQLite.SQLiteException)
            {
                // Errors become false, which callers treat as the table not being ready.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Sets up Tb39 and its log table whenever the database exists, ignoring any error.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return;
            }
            try
            {
                DataCreateLibrary.CCLMETHODS.TB39(DatabaseName_AndPath);
                LogStockItemSizeService.CreateTable(DatabaseName_AndPath);

            }
            catch (SQLite.SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Update and delete ignore keys at or below this shared static value. At 0 they refuse key
        /// 0 and negatives; at 2 they would also refuse keys 1 and 2.
        /// </summary>
        internal static int SystemRecordsValues { get; set; } = 0;
        /// <summary>
        /// Rows come back in table order, and RemoveDefaultValueInStringProperties runs on the
        /// decoded list even when it is empty.
        /// </summary>
        public List<StockItemSizes> ReadData(string DatabaseName_AndPath)
        {
            List<StockItemSizes> list = new List<StockItemSizes>();
            try
            {
                #region GetHere

                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection conn = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                    {


                        List<Tb39> dataAccount = conn.Table<Tb39>().ToList();
                        if (dataAccount != null)
                        {
                            foreach (Tb39 item in dataAccount)
                            {
                                list.Add(Decrept(item));
                            }
                        }
                    }
                }
                UtilityMethods.RemoveDefaultValueInStringProperties(list);
                #endregion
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
        public void InsertOnSubmit(string DatabaseName_AndPath, StockItemSizes data)
        {
            // Null data, an empty path or an empty SizeName drops the insert without an error.
            if (data == null || string.IsNullOrEmpty(DatabaseName_AndPath) || string.IsNullOrEmpty(data.SizeName))
            {
                return;
            }
            if (!ISTablePresent(DatabaseName_AndPath))
            {
                return;
            }
            using (SQLite.SQLiteConnection conn = new SQLite.SQLiteConnection(DatabaseName_AndPath))
            {
                // TableID is taken from the enum member, replacing whatever the caller set.
                data.TableID = DataCreation_Library.AllTablesNameEnum.StockItemSizes.GetHashCode();

                // Runs on the caller's object before Encrept, so its effect is what gets stored.
                UtilityMethods.FillEmptyStringProperties(data);
                conn.Insert(Encrept(data));
                // The log gets a row read back with the LogQuery for Tb39, so its R1, which
                // becomes the log's TbR1, comes from the table rather than from data.
                Tb39 dataForLog = conn.FindWithQuery<Tb39>(UtilityMethods.LogQuery(TableName));
                LogStockItemSizeService.InsertOnSubmit(DatabaseName_AndPath, dataForLog, LogEnumValue.Insert);
            }
        }


        #endregion
        #region UpdateOnSubmit

        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, StockItemSizes data)
        {
            if (data == null || primarykey <= SystemRecordsValues || string.IsNullOrEmpty(DatabaseName_AndPath) || string.IsNullOrEmpty(data.SizeName))
            {
                return;
            }
            if (!ISTablePresent(DatabaseName_AndPath))
            {
                return;
            }
            using (SQLite.SQLiteConnection conn = new SQLite.SQLiteConnection(DatabaseName_AndPath))
            {
                // An unknown key leaves the table and the log untouched.
                Tb39 Prev_Copy = conn.Find<Tb39>(x => x.R1 == primarykey);

                if (Prev_Copy != null)
                {
                    UtilityMethods.FillEmptyStringProperties(data);
                    Tb39 item = Encrept(data);
                    // SizeName, CreatedBy, CreatedDate and CreatedByUserID all take the caller's
                    // values, while R1 and the TableID in R2 keep their stored values.
                    Prev_Copy.R5 = item.R5;
                    Prev_Copy.R3 = item.R3;
                    Prev_Copy.R4 = item.R4;
                    Prev_Copy.E1 = item.E1;

                    // Written before conn.Update but from the already changed copy, so the log
                    // records the new values. If the update then throws, the log entry remains.
                    LogStockItemSizeService.InsertOnSubmit(DatabaseName_AndPath, Prev_Copy, LogEnumValue.Update);
                    conn.Update(Prev_Copy);

                }

            }
        }
        #endregion
        #region DeleteOnSubmit
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            if (primarykey <= SystemRecordsValues || string.IsNullOrEmpty(DatabaseName_AndPath))
            {
                return;
            }
            if (!ISTablePresent(DatabaseName_AndPath))
            {
                return;
            }
            using (SQLite.SQLiteConnection conn = new SQLite.SQLiteConnection(DatabaseName_AndPath))
            {
                Tb39 Prev_Copy = conn.Find<Tb39>(x => x.R1 == primarykey);
                if (Prev_Copy != null)
                {
                    // Logged first so the entry holds the row's last contents; a log failure is
                    // swallowed by the log service and the delete still runs.
                    LogStockItemSizeService.InsertOnSubmit(DatabaseName_AndPath, Prev_Copy, LogEnumValue.Delete);
                    conn.Delete(Prev_Copy);
                }
            }
        }


        #endregion

        #region GENERIC STATIC PROPERTIES
        /// <summary>
        /// Compared with the live column count; a new Tb39 property triggers the table setup in
        /// ISTablePresent.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tb39().GetType().GetProperties().Length;
        /// <summary>
        /// The class name, used as the table name for GetTableInfo and LogQuery.
        /// </summary>
        static string TableName { get; } = new Tb39().GetType().Name;
        #endregion

    }
}
