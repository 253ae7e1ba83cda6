/*
 * Stores stock groups in SQLite with every field except the key encoded as a string, and records
 * each insert, update and delete through LogStockGroupService. Each read and write first calls
 * ISTablePresent, which creates missing tables, seeds the single built-in "Primary" group on a
 * fresh table, or hands a table whose column count no longer matches Tb18 to
 * UpdateTableDataWithDefaults. SystemRecordsValues counts the seed rows and guards them: keys up
 * to it cannot be deleted, and the seed row keeps its parent on update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCreateLibrary;
using SQLite;

namespace DataCreation_Library
{
    internal class StockGroupService : IDataAccessor<StockGroup>
    {
        /// <summary>
        /// Expected column count for the stock group table; ISTablePresent compares the live table
        /// against it.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb18().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tb18().GetType().Name;
        /// <summary>
        /// Evaluated once when the type is first used; with the single seed row it is 1, so key 1
        /// is treated as the system row.
        /// </summary>
        internal static int SystemRecordsValues { get; set; } = GetSystemBasicData().Count;
        public static List<StockGroup> GetSystemBasicData(DateTime provideddateTime = default)
        {
            try
            {
                // The default DateTime means no date was given, so the current time is used.
                DateTime date = provideddateTime == default ? DateTime.Now : provideddateTime;
                // Enum hash code used as the table id; it is also written by InsertOnSubmit, so
                // both paths tag rows the same way.
                int tableid = AllTablesNameEnum.StockGroup.GetHashCode();
                string createdby = BasicsFixValuesInformation.Valnevex_CompanayName;
                // The root group has ParentID 0, which InsertOnSubmit refuses, so this seed is the
                // only way a parentless group enters the table.
                List<StockGroup> data = new()
                {
                    new()
                    {
                        TableID = tableid,
                        CreatedBy = createdby,
                        CreatedDate = date,
                        CreatedByUserID = 1,
                        StockGroupName = "Primary",
                        StockGroupNamePrint = "Main Group",
                        ParentID = 0,
                    },
                };
                return data;
            }
            catch (Exception)
            {
                return [];
            }
        }

        /// <summary>
        /// Encodes the seed groups into storage rows ready for a bulk insert.
        /// </summary>
        private static List<Tb18> BasicSystemData_Insert(DateTime dateTime)
        {
            List<StockGroup> basicSystemData = GetSystemBasicData(dateTime);
            List<Tb18> indata = new();
            foreach (var item in basicSystemData)
            {
                indata.Add(Encrept(item));
            }
            return indata;
        }

        private static Tb18 Encrept(StockGroup item)
        {
            Tb18 data = new();
            if (item != null)
            {
                // The key is stored as a plain integer so it can be matched in Find queries; every
                // other field is encoded text.
                data.R1 = item.ID;
                data.R2 = item.TableID.ToString().Encreipt();
                data.R3 = item.CreatedBy.Encreipt();
                data.R4 = item.CreatedDate.ToString().Encreipt();
                data.E1 = item.CreatedByUserID.ToString().Encreipt();

                data.R5 = item.StockGroupName.Encreipt();
                data.R6 = item.StockGroupNamePrint.Encreipt();
                data.E2 = item.ParentID.ToString().Encreipt();

                // The unused E3 to E10 columns are filled with the encoded default value so no
                // column is left empty.
                data.E3 = BasicsFixValuesInformation.DefaultValue.Encreipt();
                data.E4 = BasicsFixValuesInformation.DefaultValue.Encreipt();
                data.E5 = BasicsFixValuesInformation.DefaultValue.Encreipt();
                data.E6 = BasicsFixValuesInformation.DefaultValue.Encreipt();
                data.E7 = BasicsFixValuesInformation.DefaultValue.Encreipt();
                data.E8 = BasicsFixValuesInformation.DefaultValue.Encreipt();
                data.E9 = BasicsFixValuesInformation.DefaultValue.Encreipt();
                data.E10 = BasicsFixValuesInformation.DefaultValue.Encreipt();
            }
            return data;
        }

        /// <summary>
        /// Decoding reverses Encrept field by field; E3 to E10 carry no data and are skipped.
        /// </summary>
        private static StockGroup Decrept(Tb18 item)
        {
            StockGroup data = new();
            if (item != null)
            {
                data.ID = item.R1;
                data.TableID = item.R2.Decreipt().Convert_ToInt32();
                data.CreatedBy = item.R3.Decreipt().Convert_ToString();
                data.CreatedDate = item.R4.Decreipt().Convert_ToDateTime();
                data.CreatedByUserID = item.E1.Decreipt().Convert_ToInt32();

                data.StockGroupName = item.R5.Decreipt().Convert_ToString();
                data.StockGroupNamePrint = item.R6.Decreipt().Convert_ToString();
                data.ParentID = item.E2.Decreipt().Convert_ToInt32();
            }
            return data;
        }


        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            // Stops before any connection is made when the database itself cannot be found.
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
                return false;
            try
            {
                using SQLiteConnection connection = new(DatabaseName_AndPath, true);
                int count = connection.GetTableInfo(TableName).Count;
                if (count == GetTotalPropertiesCount)
                    return true;
                // Both the stock group table and its log table are asked to be built whenever the
                // column count is off.
                CCLMETHODS.TB18(DatabaseName_AndPath);
                LogStockGroupService.CreateTable(DatabaseName_AndPath);
                // A count above zero means the table already existed with another layout, so
                // existing rows are passed on instead of seeding; for example, a table found with
                // fewer columns than Tb18 goes here.
                if (count > 0)
                {
                    UtilityMethods.UpdateTableDataWithDefaults<Tb18, Tbl18>(connection);
                    return true;
                }
                // A count of zero means a new table, so the seed "Primary" group is inserted and a
                // first read on a fresh database returns it.
                UtilityMethods.InsertBasicData(connection, BasicSystemData_Insert(DateTime.Now));
                return true;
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

        /// <summary>
        /// Builds both tables and inserts the seed rows stamped with the given time; errors, and a
        /// missing database, are silently ignored.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    CCLMETHODS.TB18(DatabaseName_AndPath);
                    LogStockGroupService.CreateTable(DatabaseName_AndPath);
                    using SQLiteConnection connection = new(DatabaseName_AndPath, true);
                    connection.InsertAll(BasicSystemData_Insert(dateTime));
                }
                catch (SQLiteException)
                {

                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Calling this can create and seed the table through ISTablePresent; any failure returns
        /// what was decoded so far, or an empty list.
        /// </summary>
        public List<StockGroup> ReadData(string DatabaseName_AndPath)
        {
            List<StockGroup> data = new();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection db = new(DatabaseName_AndPath, true);
                    List<Tb18>? tbdata = db.Table<Tb18>().ToList();
                    if (tbdata != null)
                    {
                        foreach (Tb18 item in tbdata)
                        {
                            data.Add(Decrept(item));
                        }
                    }
                }
                // Runs on whatever list was built, including an empty one when the table check
                // failed.
                UtilityMethods.RemoveDefaultValueInStringProperties(data);
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
            return data;
        }

        /// <summary>
        /// Requires a non-empty name and print name and ParentID above zero, so every new group
        /// sits under another group; input that fails these checks is ignored, while database
        /// errors are rethrown to the caller.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, StockGroup data)
        {
            try
            {
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath) && !string.IsNullOrEmpty(data.StockGroupName) && !string.IsNullOrEmpty(data.StockGroupNamePrint) && data.ParentID > 0 && ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection db = new(DatabaseName_AndPath);
                    // TableID is always overwritten, so any value the caller set is discarded.
                    data.TableID = AllTablesNameEnum.StockGroup.GetHashCode();
                    // This changes the caller's object before it is encoded.
                    UtilityMethods.FillEmptyStringProperties(data);
                    db.Insert(Encrept(data));
                    // The row returned by the LogQuery text for this table is logged as the
                    // inserted one.
                    Tb18 maxdata = db.FindWithQuery<Tb18>(UtilityMethods.LogQuery(TableName));
                    LogStockGroupService.InsertOnSubmit(DatabaseName_AndPath, maxdata, LogEnumValue.Insert);
                }
            }
            catch (SQLiteException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only two cases write anything; any other combination, such as key 1 with ParentID 3 or
        /// key 5 with ParentID 0, is ignored without an error.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, StockGroup? data)
        {
            try
            {
                if (data != null && primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) && !string.IsNullOrEmpty(data.StockGroupName) && !string.IsNullOrEmpty(data.StockGroupNamePrint) && ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection db = new(DatabaseName_AndPath);
                    // The key column is plain, so it can be matched directly against primarykey.
                    Tb18 query = db.Find<Tb18>(x => x.R1 == primarykey);
                    if (query != null)
                    {
                        UtilityMethods.FillEmptyStringProperties(data);
                        // The seed row (key 1 when SystemRecordsValues is 1) may change its names
                        // and creator fields but not E2, so it stays the parentless root; TableID
                        // in R2 is never changed in either case.
                        if (primarykey == SystemRecordsValues && data.ParentID == 0)  //update for first row
                        {
                            Tb18 enctry = Encrept(data);
                            query.R3 = enctry.R3;
                            query.R4 = enctry.R4;
                            query.E1 = enctry.E1;

                            query.R5 = enctry.R5;
                            query.R6 = enctry.R6;

                            // The log receives the row with its new values applied, written before
                            // the table itself is updated.
                            LogStockGroupService.InsertOnSubmit(DatabaseName_AndPath, query, LogEnumValue.Update);
                            db.Update(query);
                        }
                        else if (data.ParentID > 0 && primarykey > SystemRecordsValues)   //update for others row (restrict for first row update)
                        {
                            // Rows added by users may also move to another parent, as long as the
                            // new ParentID is above zero.
                            Tb18 enctry = Encrept(data);
                            query.R3 = enctry.R3;
                            query.R4 = enctry.R4;
                            query.E1 = enctry.E1;

                            query.R5 = enctry.R5;
                            query.R6 = enctry.R6;
                            query.E2 = enctry.E2;

                            LogStockGroupService.InsertOnSubmit(DatabaseName_AndPath, query, LogEnumValue.Update);
                            db.Update(query);
                        }
                    }
                }
            }
            catch (SQLiteException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A key that matches no row does nothing; database errors are rethrown.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                // Keys up to SystemRecordsValues are skipped, so with one seed row key 1 can never
                // be deleted.
                if (primarykey > SystemRecordsValues && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath))   //distable all system records
                {
                    using SQLiteConnection db = new(DatabaseName_AndPath);
                    Tb18 query = db.Find<Tb18>(x => x.R1 == primarykey);
                    if (query != null)
                    {
                        // The row is logged before it is removed, so the log keeps its last stored
                        // values.
                        LogStockGroupService.InsertOnSubmit(DatabaseName_AndPath, query, LogEnumValue.Delete);
                        db.Delete(query);
                    }
                }
            }
            catch (SQLiteException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
