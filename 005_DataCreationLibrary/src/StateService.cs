/*
 * Stores State records in a SQLite table mapped by Tb7, where the key is kept as is and every
 * other field is passed through UtilityMethods.Encreipt on write and Decreipt on read.
 * LogStateService copies each insert, update and delete into a log table mapped by Tbl7. ReadData,
 * InsertOnSubmit, UpdateOnSubmit and DeleteOnSubmit first call ISTablePresent, which compares the
 * live column count with the reflected property count and, on a mismatch, rebuilds the tables and
 * then either migrates or seeds the rows. Rows whose key is not above SystemRecordsValues cannot
 * be updated or deleted. The read and write methods catch and drop errors, so callers see an empty
 * list or no change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using DataCreateLibrary;
using DataCreation_Library.BasicValuesData;

namespace DataCreation_Library
{
    public class State:CommanFeilds
    {
        public string StateName { get; set; } = string.Empty; 
    }

    /// <summary>
    /// Row shape of the State table: R5 holds the encoded StateName, and E2 to E10 are filled with
    /// the encoded DefaultValue on every write.
    /// </summary>
    internal class Tb7 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;

        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }

    internal class StateService:IDataAccessor<State>
    {
        /// <summary>
        /// Counts every public property of Tb7 through reflection, inherited ones included, so
        /// ISTablePresent can tell whether the table's columns match the class.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb7().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tb7().GetType().Name;
        /// <summary>
        /// Computed once, when the type is first used, by building the full seed list; if
        /// GetSystemBasicData throws here, the exception surfaces as a TypeInitializationException.
        /// UpdateOnSubmit and DeleteOnSubmit refuse keys up to this value: with 30 seed names, keys
        /// 1 to 30 are rejected and 31 is the first one accepted.
        /// </summary>
        internal static int SystemRecordsValues { get; } = GetSystemBasicData().Count;

        /// <summary>
        /// Builds one State per name from StateData_Basic.BasicData, in the same order, with
        /// CreatedByUserID 1 and ID left at its default. Exceptions reach the caller.
        /// </summary>
        public static List<State> GetSystemBasicData(DateTime provideddateTime= default)
        {
            try
            {
                // A caller that passes no date gets DateTime.Now, read once so that every seed row
                // shares the same timestamp.
                DateTime dateTime = (provideddateTime==default)?DateTime.Now:provideddateTime;
                    int tableId = (int)AllTablesNameEnum.State;
                string createdBy = BasicsFixValuesInformation.Valnevex_CompanayName;
                List<State> basics = new List<State>();
                List<string> datast = StateData_Basic.BasicData();
                foreach (string item in datast)
                {
                    State state = new State()
                    {
                        TableID = tableId,
                        CreatedBy = createdBy,
                        CreatedDate = dateTime,
                        CreatedByUserID = 1,
                        StateName = item
                    };
                    basics.Add(state);
                }
                return basics;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns the seed list into encoded Tb7 rows, one per State, stamped with the given date.
        /// </summary>
        private static List<Tb7> BasicSystemData_Insert(DateTime dateTime)
        {
            List<State> tb1list = GetSystemBasicData(dateTime);
            List<Tb7> tb3s = new List<Tb7>();
            foreach (var item in tb1list)
            {
                tb3s.Add(Encrept(item));
            }
            return tb3s;
        }

        /// <summary>
        /// A null State yields an empty Tb7 whose strings are all empty. The key goes into R1 as a
        /// number, while the other fields are converted to strings and then encoded.
        /// </summary>
        private static Tb7 Encrept(State item)
        {
            Tb7 tb3 = new Tb7();
            if (item != null)
            {
                tb3.R1 = item.ID;
                tb3.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                tb3.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                tb3.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                tb3.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());

                tb3.R5 = UtilityMethods.Encreipt(item.StateName);

                // The spare columns E2 to E10 all receive the same encoded default value; Decrept
                // never reads them back.
                tb3.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tb3.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tb3.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tb3.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tb3.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tb3.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tb3.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tb3.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                tb3.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }
            return tb3;
        }
        /// <summary>
        /// Reverses Encrept field by field, parsing each decoded string back to its type; E2 to E10
        /// are ignored. A null row yields a new State with default values.
        /// </summary>
        private static State Decrept(Tb7 item)
        {
            State tb3 = new State();
            if (item != null)
            {
                tb3.ID = item.R1;
                tb3.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                tb3.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                tb3.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                tb3.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                tb3.StateName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
            }
            return tb3;
        }
        /// <summary>
        /// Returns false when the database file is missing or any exception occurs. When the column
        /// count differs from the property count, it calls CCLMETHODS.TB7 and creates the log
        /// table, then returns true without counting the columns again.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    int columns_count = conn.GetTableInfo(TableName).Count();
                    if (columns_count == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        CCLMETHODS.TB7(DatabaseName_AndPath);
                        LogStateService.CreateTable(DatabaseName_AndPath);
                        // A count above zero means a table of another shape already existed, so
                        // its data is carried over through UpdateTableDataWithDefaults. A count of
                        // zero is taken to mean no table, so the seed rows are inserted, stamped
                        // with the current time.
                        if (columns_count > 0)
                        {
                            UtilityMethods.UpdateTableDataWithDefaults<Tb7, Tbl7>(conn);
                        }
                        else
                        { UtilityMethods.InsertBasicData(conn, BasicSystemData_Insert(DateTime.Now)); }
                        return true;
                    }
                }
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
        /// Does nothing when the database is missing. It inserts the full seed list without
        /// checking for rows already present, so the stored rows depend on how often it runs.
        /// Errors are swallowed.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    CCLMETHODS.TB7(DatabaseName_AndPath);
                    LogStateService.CreateTable(DatabaseName_AndPath);
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        _ = conn.InsertAll(BasicSystemData_Insert(dateTime));
                    }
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
        /// Returns an empty list when the database or table is missing or when any error occurs;
        /// otherwise it returns every row decoded, in the order the table returns them.
        /// </summary>
        public List<State> ReadData(string DatabaseName_AndPath)
        {
            List<State> list = new List<State>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tb7> tb7s = conn.Table<Tb7>().ToList();
                        if (tb7s != null)
                            foreach (var item in tb7s)
                            {
                                list.Add(Decrept(item));
                            }
                    }
                }
                // Runs on the decoded list, including when it is empty, before the list is
                // returned.
                UtilityMethods.RemoveDefaultValueInStringProperties<State>(list);
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {

            }
            return list;
        }

        /// <summary>
        /// Silently skips the insert when data is null, the path is empty, StateName is empty, or
        /// the table check fails.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, State data)
        {
            try
            {
                if (data != null)
                    if (!string.IsNullOrEmpty(DatabaseName_AndPath))
                    {
                        if (!string.IsNullOrEmpty(data.StateName))
                            if (ISTablePresent(DatabaseName_AndPath))
                            {
                                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                                {
                                    // TableID is always overwritten here, so any value the caller
                                    // set is ignored.
                                    data.TableID = (int)AllTablesNameEnum.State;
                                    UtilityMethods.FillEmptyStringProperties<State>(data);
                                    Tb7 tb7 = Encrept(data);
                                    _ = conn.Insert(tb7);
                                    // The log receives the row that the query from
                                    // UtilityMethods.LogQuery returns, not the in-memory tb7, so
                                    // the logged values depend on that query.
                                    Tb7 tb71 = conn.FindWithQuery<Tb7>(UtilityMethods.LogQuery(TableName));
                                    LogStateService.InsertOnSubmit(DatabaseName_AndPath, tb71, LogEnumValue.Insert);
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
        }

        /// <summary>
        /// The update is skipped when the key is not above SystemRecordsValues, when data is null,
        /// when the path or StateName is empty, or when no row has that key.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, State data)
        {
            try
            {
                if (data != null)
                    if (primarykey > SystemRecordsValues)
                        if (!string.IsNullOrEmpty(DatabaseName_AndPath))
                        {
                            if (!string.IsNullOrEmpty(data.StateName))
                                if (ISTablePresent(DatabaseName_AndPath))
                                {
                                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                                    {
                                        Tb7 tb7 = conn.Find<Tb7>(x => x.R1 == primarykey);
                                        if (tb7 != null)
                                        {
                                            UtilityMethods.FillEmptyStringProperties<State>(data);
                                            Tb7 tb7_1 = Encrept(data);
                                            // Only R3, R4, E1 and R5 are replaced. R1, the encoded
                                            // TableID in R2 and the spare columns keep their
                                            // stored values, so data.ID and data.TableID have no
                                            // effect.
                                            tb7.R3 = tb7_1.R3;
                                            tb7.R4 = tb7_1.R4;
                                            tb7.E1 = tb7_1.E1;

                                            tb7.R5 = tb7_1.R5;
                                            // The log entry is written before the update and
                                            // carries the new values; if Update then fails, the
                                            // log entry remains.
                                            LogStateService.InsertOnSubmit(DatabaseName_AndPath, tb7, LogEnumValue.Update);
                                            _ = conn.Update(tb7);
                                        }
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
        }

        /// <summary>
        /// Same key rule as UpdateOnSubmit. The stored row is logged as it was just before it is
        /// deleted.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > SystemRecordsValues)
                    if (!string.IsNullOrEmpty(DatabaseName_AndPath))
                    {
                        if (ISTablePresent(DatabaseName_AndPath))
                        {
                            using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                            {
                                Tb7 tb7 = conn.Find<Tb7>(x => x.R1 == primarykey);
                                if (tb7 != null)
                                {
                                    LogStateService.InsertOnSubmit(DatabaseName_AndPath, tb7, LogEnumValue.Delete);
                                    _ = conn.Delete(tb7);
                                }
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
        }
    }
    /// <summary>
    /// Decoded form of a log row: the common log fields plus the StateName that was logged.
    /// </summary>
    public class LogState : LogCommanFeilds
    {
        public string StateName { get; set; } = string.Empty;
       
    }

    /// <summary>
    /// Row shape of the State log table: it mirrors the data columns of Tb7 and adds the fields
    /// inherited from TBLCommanFeilds.
    /// </summary>
    internal class Tbl7 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;

        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }

    internal class LogStateService
    {
        /// <summary>
        /// Copies the already-encoded strings from the Tb7 row without encoding them again. Only
        /// the source key is converted to a string and encoded into TbR1, and the log row's own R1
        /// keeps its default. A null row yields an empty Tbl7.
        /// </summary>
        private static Tbl7 Encrept(Tb7 item, LogEnumValue Value)
        {
            Tbl7 tbl3 = new Tbl7();
            if (item != null)
            {
                tbl3.R2 = item.R2;
                tbl3.R3 = item.R3;
                tbl3.R4 = item.R4;
                tbl3.E1 = item.E1;
                tbl3.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());


                // For each of the three listed values, exactly one of LI, LU and LD is set to the
                // encoded "True" and the other two to "False". Any other value matches no case, so
                // the three stay empty strings.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        {
                            tbl3.LI = UtilityMethods.Encreipt(true.ToString());
                            tbl3.LU = UtilityMethods.Encreipt(false.ToString());
                            tbl3.LD = UtilityMethods.Encreipt(false.ToString());
                            break;
                        }
                    case LogEnumValue.Update:
                        {

                            tbl3.LI = UtilityMethods.Encreipt(false.ToString());
                            tbl3.LU = UtilityMethods.Encreipt(true.ToString());
                            tbl3.LD = UtilityMethods.Encreipt(false.ToString());
                            break;
                        }
                    case LogEnumValue.Delete:
                        {
                            tbl3.LI = UtilityMethods.Encreipt(false.ToString());
                            tbl3.LU = UtilityMethods.Encreipt(false.ToString());
                            tbl3.LD = UtilityMethods.Encreipt(true.ToString());
                            break;
                        }
                }
                tbl3.R5 = item.R5;
                tbl3.E2 = item.E2;
                tbl3.E3 = item.E3;
                tbl3.E4 = item.E4;
                tbl3.E5 = item.E5;
                tbl3.E6 = item.E6;
                tbl3.E7 = item.E7;
                tbl3.E8 = item.E8;
                tbl3.E9 = item.E9;
                tbl3.E10 = item.E10;
            }
            return tbl3;
        }
        /// <summary>
        /// Decodes a log row; MainTableID comes from TbR1, the key of the State row it records, and
        /// ID comes from the log row's own R1.
        /// </summary>
        private static LogState Decrept(Tbl7 item)
        {
            LogState tbl3 = new LogState();
            if (item != null)
            {
                tbl3.ID = item.R1;
                tbl3.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                tbl3.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                tbl3.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                tbl3.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                tbl3.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));


                tbl3.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                tbl3.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                tbl3.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                tbl3.StateName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
            }
            return tbl3;
        }
        /// <summary>
        /// Unlike the State check, this one does not test whether the file exists. On a mismatch it
        /// creates the table and then counts the columns again, so it returns true only if the new
        /// shape matches Tbl7.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
            {
                return false;
            }
            // The connection is opened before the try block, so an exception from the constructor
            // leaves this method; every caller shown catches it.
            using (SQLiteConnection conn = new SQLiteConnection(Database, true))
            {
                try
                {
                    int columns_count = conn.GetTableInfo(TableName).Count();
                    if (columns_count == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        CreateTable(Database);
                        return conn.GetTableInfo(TableName).Count() == GetTotalPropertiesCount;
                    }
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
        }

        /// <summary>
        /// Same reflection count as the Tb7 one, but for Tbl7, inherited log fields included.
        /// </summary>
        public static int GetTotalPropertiesCount { get; } = new Tbl7().GetType().GetProperties().Length;
        public static string TableName { get; } = new Tbl7().GetType().Name;

        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl7(DatabaseName_AndPath);
        } 
        /// <summary>
        /// Returns an empty list on a missing table or any error. Unlike StateService.ReadData, it
        /// does not strip default values from the results.
        /// </summary>
        public static List<LogState> ReadData(string DatabaseName_AndPath)
        {
            List<LogState> loginLogs = new List<LogState>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tbl7> tbls = conn.Table<Tbl7>().ToList();
                        if (tbls != null)
                            foreach (var item in tbls)
                            {
                                loginLogs.Add(Decrept(item));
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
            return loginLogs;
        }
        /// <summary>
        /// When data is null, Encrept returns an empty Tbl7 and that row is still inserted. Any
        /// failure is swallowed, so the State change that triggered the call still goes ahead.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb7 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        Tbl7 tb7 = Encrept(data, value);
                        _ = conn.Insert(tb7);
                    }
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }
    }
}
