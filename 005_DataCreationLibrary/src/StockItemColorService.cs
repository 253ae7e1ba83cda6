/*
 * Stores StockItemColors objects in the Tb40 table, passing them through Encrept on the way in and
 * Decrept on the way out, and keeps the Tbl40 log in step. ReadData, insert, update and delete
 * each start with ISTablePresent. That method sets up Tb40 and Tbl40 whenever the Tb40 column
 * count differs from its property count. The write methods then change the Tb40 row and hand a
 * Tb40 row with a LogEnumValue to LogStockItemColorService.InsertOnSubmit. The static
 * SystemRecordsValues is shared by every instance and marks keys that update and delete leave
 * alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Reads and writes stock item colours in Tb40 and logs every change to Tbl40. Every
    /// insert, update and delete passes exceptions on; the other public methods swallow them.
    /// </summary>
    internal class StockItemColorService : IDataAccessor<StockItemColors>
    {
        #region Encrept And Decrept Method
        /// <summary>
        /// ID goes in unencoded as the integer key R1. Every other field becomes text and passes
        /// through Encreipt, and ColorName lands in R5. A null item gives a Tb40 holding only its
        /// defaults.
        /// </summary>
        static Tb40 Encrept(StockItemColors item)
        {

            Tb40 model = new Tb40();
            if (item != null)
            {
                model.R1 = item.ID;
                model.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                model.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                model.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                model.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());

                model.R5 = UtilityMethods.Encreipt(item.ColorName);
            }
            return model;
        }
        /// <summary>
        /// Inverse of Encrept: R1 is used as stored, and each other column passes through Decreipt
        /// and then the matching UtilityMethods converter.
        /// </summary>
        static StockItemColors Decrept(Tb40 item)
        {
            StockItemColors model = new StockItemColors();
            if (item != null)
            {
                model.ID = item.R1;
                model.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                model.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                model.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                model.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                model.ColorName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
            }
            return model;
        }

        #endregion
        #region CreateTable

        /// <summary>
        /// A missing database returns false before any connection is opened. After a mismatch it
        /// returns true without counting the columns again, and errors here are rethrown rather
        /// than turned into false.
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
                        // For example, if Tb40 gains a property, the stored table shows one column
                        // fewer than GetTotalPropertiesCount, so TB40 and the log table setup both
                        // run on that call.
                        DataCreateLibrary.CCLMETHODS.TB40(DatabaseName_AndPath);
                        LogStockItemColorService.CreateTable(DatabaseName_AndPath);
                        // A count above zero means Tb40 already existed with another shape, so
                        // UpdateTableDataWithDefaults runs for Tb40 and Tbl40 on the still-open
                        // connection. A count of zero means the table did not exist, so there are
                        // no rows to touch.
                        if (ColumnCount > 0)
                        {
                            UtilityMethods.UpdateTableDataWithDefaults<Tb40, Tbl40>(conn);
                        }
                    }

                    return true;
                }

            }
            catch (SQLite.SQLiteException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Sets up Tb40 and its log table without checking their current shape, provided the
        /// database exists; every error is swallowed.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return;
            }
            try
            {
                DataCreateLibrary.CCLMETHODS.TB40(DatabaseName_AndPath);
                LogStockItemColorService.CreateTable(DatabaseName_AndPath);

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
        /// UpdateOnSubmit and DeleteOnSubmit refuse keys at or below this value. With the default
        /// 0, key 0 and negative keys are ignored; setting it to 3 would also protect keys 1 to 3.
        /// </summary>
        internal static int SystemRecordsValues { get; set; } = 0;
        /// <summary>
        /// Because ISTablePresent rethrows, a failed table check surfaces as an exception caught
        /// below, and an empty list is returned.
        /// </summary>
        public List<StockItemColors> ReadData(string DatabaseName_AndPath)
        {
            List<StockItemColors> list = new List<StockItemColors>();
            try
            {
                #region GetHere

                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection conn = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                    {


                        List<Tb40> dataAccount = conn.Table<Tb40>().ToList();
                        if (dataAccount != null)
                        {
                            foreach (Tb40 item in dataAccount)
                            {
                                list.Add(Decrept(item));
                            }
                        }
                    }
                }
                // Runs on the decoded list even when it is empty because the table check returned
                // false.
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
        /// <summary>
        /// An empty ColorName or path silently drops the insert; errors are passed on.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, StockItemColors data)
        {
            try
            {
                if (data == null || string.IsNullOrEmpty(DatabaseName_AndPath) || string.IsNullOrEmpty(data.ColorName))
                {
                    return;
                }
                if (!ISTablePresent(DatabaseName_AndPath))
                {
                    return;
                }
                using (SQLite.SQLiteConnection conn = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                {
                    // TableID is always replaced by this enum member's hash code, whatever the
                    // caller set.
                    data.TableID = DataCreation_Library.AllTablesNameEnum.StockItemColors.GetHashCode();

                    // Runs before Encrept so anything it changes in data, the caller's own object,
                    // is what gets stored.
                    UtilityMethods.FillEmptyStringProperties(data);
                    conn.Insert(Encrept(data));
                    // The log receives a row read back with the LogQuery built for Tb40, not the
                    // object just encoded, so its R1 comes from the table.
                    Tb40 dataForLog = conn.FindWithQuery<Tb40>(UtilityMethods.LogQuery(TableName));
                    LogStockItemColorService.InsertOnSubmit(DatabaseName_AndPath, dataForLog, LogEnumValue.Insert);
                }
            }
            catch (SQLite.SQLiteException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }


        #endregion
        #region UpdateOnSubmit

        /// <summary>
        /// TableID is kept from the stored row. The log is written after the update and records
        /// the new values.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, StockItemColors data)
        {
            try
            {
                if (data == null || primarykey <= SystemRecordsValues || string.IsNullOrEmpty(DatabaseName_AndPath) || string.IsNullOrEmpty(data.ColorName))
                {
                    return;
                }
                if (!ISTablePresent(DatabaseName_AndPath))
                {
                    return;
                }
                using (SQLite.SQLiteConnection conn = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                {
                    // The row is looked up by R1; an unknown key ends the update with no change
                    // and no log entry.
                    Tb40 Prev_Copy = conn.Find<Tb40>(x => x.R1 == primarykey);

                    if (Prev_Copy != null)
                    {
                        UtilityMethods.FillEmptyStringProperties(data);
                        Tb40 item = Encrept(data);

                        // CreatedBy, CreatedDate and CreatedByUserID are overwritten with the
                        // caller's values, along with ColorName.
                        Prev_Copy.R3 = item.R3;
                        Prev_Copy.R4 = item.R4;
                        Prev_Copy.E1 = item.E1;

                        Prev_Copy.R5 = item.R5;
                        conn.Update(Prev_Copy);
                        LogStockItemColorService.InsertOnSubmit(DatabaseName_AndPath, Prev_Copy, LogEnumValue.Update);

                    }

                }
            }
            catch (SQLite.SQLiteException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region DeleteOnSubmit
        /// <summary>
        /// Logs the row before deleting it, so the log keeps the row's final contents. Because the
        /// log service swallows its own errors, a failed log write does not stop the delete.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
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
                    Tb40 Prev_Copy = conn.Find<Tb40>(x => x.R1 == primarykey);
                    if (Prev_Copy != null)
                    {
                        LogStockItemColorService.InsertOnSubmit(DatabaseName_AndPath, Prev_Copy, LogEnumValue.Delete);
                        conn.Delete(Prev_Copy);
                    }
                }
            }
            catch (SQLite.SQLiteException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }


        #endregion

        #region GENERIC STATIC PROPERTIES
        static int GetTotalPropertiesCount { get; } = new Tb40().GetType().GetProperties().Length;
        static string TableName { get; } = new Tb40().GetType().Name;
        #endregion

    }
}
