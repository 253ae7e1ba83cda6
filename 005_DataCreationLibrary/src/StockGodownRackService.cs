/*
 * Stores godown racks in the table mapped to Tb38, encrypting every field except the integer key,
 * and logs each insert, update and delete through LogStockGodownRackService. Unlike the barcode
 * service it has seed data: GetSystemBasicData describes one fixed rack, which is written when the
 * table is first created. SystemRecordsValues holds the number of seed rows, and keys up to that
 * number are treated as system rows. DeleteOnSubmit ignores those rows, and UpdateOnSubmit keeps
 * their GodownID. Public operations swallow exceptions, so failures show only as missing or
 * unchanged data.
 */
using System;
using System.Collections.Generic;
using System.Linq; // Provides LINQ functionality for querying collections.
using DataCreateLibrary;
using SQLite; // Provides SQLite database connectivity and functions.

namespace DataCreation_Library
{
    internal class StockGodownRackService : IDataAccessor<StockGodownRack>
    {
        private static int GetTotalPropertiesCount => new Tb38().GetType().GetProperties().Length;
        private static string TableName => new Tb38().GetType().Name;
        /// <summary>
        /// Set once from the seed list's count, which is 1 with the current list. If
        /// GetSystemBasicData fails it returns an empty list, which makes this 0 and protects no
        /// key.
        /// </summary>
        internal static int SystemRecordsValues { get; set; } = GetSystemBasicData().Count;
        /// <summary>
        /// Retrieves the system's basic data values.
        /// This method returns a list of predefined values used as fixed system data.
        /// </summary>
        /// <returns>A collection of <see cref="StockGodownRack"/> objects.</returns>
        public static List<StockGodownRack> GetSystemBasicData(DateTime provideddateTime = default)
        {
            try
            {
                // A default argument is replaced by the current time, so each call without a date
                // stamps the seed rows differently.
                DateTime dateTime = provideddateTime == default ? DateTime.Now : provideddateTime;

                int tableid = AllTablesNameEnum.StockGodownRack.GetHashCode();
                // CreatedBy for seed rows comes from
                // BasicsFixValuesInformation.Valnevex_CompanayName rather than from a user.
                // CreatedByUserID is fixed at 1.
                string user = BasicsFixValuesInformation.Valnevex_CompanayName;

                // System data 1
                return new List<StockGodownRack>
                {
                    new StockGodownRack { TableID = tableid, CreatedBy = user, CreatedDate = dateTime, CreatedByUserID = 1, RackName = "Main Rack", GodownID = 1 },

                };
            }
            catch (Exception ex) { return new List<StockGodownRack>(); }
        }

        /// <summary>
        /// Encrypts system basic data and adds it to the master table.
        /// </summary>
        /// <returns>A list of <see cref="Tb38"/></returns>
        private static List<Tb38> BasicSystemData_Insert(DateTime dateTime)
        {
            // Encrypts each seed rack with the given date into a Tb38 row ready for insertion.
            var DemoData = GetSystemBasicData(dateTime);
            List<Tb38> dd = new List<Tb38>();
            foreach (var item in DemoData)
            {
                dd.Add(Encrept(item));
            }
            return dd;
        }

        /// <summary>
        /// R1 takes the ID unchanged and every other field becomes encrypted text. A null item
        /// yields an empty Tb38.
        /// </summary>
        private static Tb38 Encrept(StockGodownRack item)
        {
            Tb38 X = new Tb38();
            if (item != null)
            {
                //BaseSystemFeilds
                X.R1 = item.ID;
                X.R2 = item.TableID.ToString().Encreipt();
                X.R3 = item.CreatedBy.Encreipt();
                X.R4 = item.CreatedDate.ToString().Encreipt();
                X.E1 = item.CreatedByUserID.ToString().Encreipt();
                //properties
                X.R5 = item.RackName.Encreipt();
                X.R6 = item.GodownID.ToString().Encreipt();
            }
            return X;
        }

        /// <summary>
        /// Mirrors Encrept. Any change to the column mapping must be made in both methods and in
        /// the log service.
        /// </summary>
        private static StockGodownRack Decrept(Tb38 item)
        {
            StockGodownRack X = new StockGodownRack();
            if (item != null)
            {
                X.ID = item.R1;
                X.TableID = item.R2.Decreipt().Convert_ToInt32();
                X.CreatedBy = item.R3.Decreipt().Convert_ToString();
                X.CreatedDate = item.R4.Decreipt().Convert_ToDateTime();
                X.CreatedByUserID = item.E1.Decreipt().Convert_ToInt32();
                X.RackName = item.R5.Decreipt().Convert_ToString();
                X.GodownID = item.R6.Decreipt().Convert_ToInt32();
            }
            return X;
        }

        /// <summary>
        /// Returns true at once when the column count matches Tb38. Otherwise it prepares both
        /// tables and returns true.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!DatabaseName_AndPath.IsDatabasePresent()) return false;
            try
            {
                using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    var X = conn.GetTableInfo(TableName).Count();
                    if (X == GetTotalPropertiesCount) return true;

                    CCLMETHODS.TB38(DatabaseName_AndPath);
                    LogStockGodownRackService.CreateTable(DatabaseName_AndPath);
                    // A table that already had columns gets its rows carried over. A brand-new
                    // table (X is 0) receives the seed rows instead, so the first access on an
                    // empty database creates the fixed rack.
                    if (X > 0) conn.UpdateTableDataWithDefaults<Tb38, Tbl38>();
                    else conn.InsertBasicData<Tb38>(BasicSystemData_Insert(DateTime.Now));
                    return true;
                }
            }
            catch (SQLiteException ex)
            {
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Unlike ISTablePresent, this inserts the seed rows on every call without checking the row
        /// count.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (DatabaseName_AndPath.IsDatabasePresent())
            {
                try
                {
                    CCLMETHODS.TB38(DatabaseName_AndPath);
                    LogStockGodownRackService.CreateTable(DatabaseName_AndPath);
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // The second argument of InsertAll runs all seed inserts in one
                        // transaction.
                        _ = conn.InsertAll(BasicSystemData_Insert(dateTime), true);
                    }
                }
                catch (SQLiteException ex) { }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Rows decoded before an exception are still returned; when the table cannot be prepared
        /// the list stays empty.
        /// </summary>
        public List<StockGodownRack> ReadData(string DatabaseName_AndPath)
        {
            List<StockGodownRack> demolist = new List<StockGodownRack>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var myCompany = conn.Table<Tb38>().ToList();
                        if (myCompany != null)
                        {
                            foreach (var FXD in myCompany)
                            {
                                StockGodownRack item = Decrept(FXD); demolist.Add(item);
                            }
                        }
                    }
                }
                // Applied to the whole list after decoding, including an empty one.
                demolist.RemoveDefaultValueInStringProperties();
            }
            catch (SQLiteException ex) { }
            catch (Exception ex) { }
            return demolist;
        }

        /// <summary>
        /// Requires a non-empty RackName and a positive GodownID; any other input is ignored
        /// without a signal. Database errors are also swallowed, so a caller cannot tell whether
        /// the rack was stored.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, StockGodownRack data)
        {
            try
            {
                if (data != null)
                {
                    if (!string.IsNullOrEmpty(DatabaseName_AndPath))
                    {
                        if (!string.IsNullOrEmpty(data.RackName) && data.GodownID > 0)
                        {
                            if (ISTablePresent(DatabaseName_AndPath))
                            {
                                using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                                {
                                    // TableID is always replaced with the enum value, regardless
                                    // of what the caller set.
                                    data.TableID = AllTablesNameEnum.StockGodownRack.GetHashCode();
                                    data.FillEmptyStringProperties();
                                    conn.Insert(Encrept(data));

                                    //Log
                                    var logdata = conn.FindWithQuery<Tb38>(UtilityMethods.LogQuery(TableName));
                                    // The logged row is the one returned by the query
                                    // UtilityMethods.LogQuery builds for this table name.
                                    LogStockGodownRackService.InsertOnSubmit(DatabaseName_AndPath, logdata, LogEnumValue.Insert);
                                }
                            }
                        }
                    }
                }
            }
            catch (SQLiteException ex) { }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Updates the row whose R1 equals primarykey. A missing row, a key of 0 or less, or
        /// invalid rack data leaves the table untouched.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, StockGodownRack data)
        {
            try
            {
                if (data != null && primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath))
                {
                    if (!string.IsNullOrEmpty(data.RackName) && data.GodownID > 0)
                    {
                        if (ISTablePresent(DatabaseName_AndPath))
                        {
                            using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                            {
                                var my = conn.Find<Tb38>(x => x.R1 == primarykey);
                                if (my != null)
                                {
                                    data.FillEmptyStringProperties();
                                    var upd = Encrept(data);
                                    my.R3 = upd.R3;
                                    my.R4 = upd.R4;
                                    my.E1 = upd.E1;
                                    my.R5 = upd.R5;
                                    // Seed rows keep their GodownID. For example, with
                                    // SystemRecordsValues at 1, updating key 1 changes name, date
                                    // and user but not R6, while key 2 changes all of them.
                                    if (primarykey > SystemRecordsValues) my.R6 = upd.R6;
                                    //Log
                                    LogStockGodownRackService.InsertOnSubmit(DatabaseName_AndPath, my, LogEnumValue.Update);

                                    // The log entry has already been written from the modified
                                    // row, so it holds the new values even if this update fails.
                                    conn.Update(my);
                                }
                            }
                        }
                    }
                }
            }
            catch (SQLiteException ex) { }
            catch (Exception ex) { }
        }

        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                // Keys up to SystemRecordsValues are never deleted. With one seed row, key 1 is
                // ignored and key 2 proceeds.
                if (primarykey > SystemRecordsValues)
                {
                    if (!string.IsNullOrEmpty(DatabaseName_AndPath))
                    {
                        if (ISTablePresent(DatabaseName_AndPath))
                        {
                            using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                            {
                                var my = conn.Find<Tb38>(x => x.R1 == primarykey);
                                if (my != null)
                                {
                                    //Log
                                    LogStockGodownRackService.InsertOnSubmit(DatabaseName_AndPath, my, LogEnumValue.Delete);

                                    // The row is logged with the Delete flag before removal, so
                                    // the history keeps its last stored values.
                                    conn.Delete(my);
                                }
                            }
                        }
                    }
                }
            }
            catch (SQLiteException ex) { }
            catch (Exception ex) { }
        }
    }
}
