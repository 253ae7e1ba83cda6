/*
 * Keeps the list of user posts in the Tb6 table, encrypting every field except the key on write
 * and decrypting it on read. Every public operation first calls ISTablePresent. When the column
 * count is wrong, it runs the creation routines for the post table and its log table, then seeds
 * the two system posts (Admin key 1, User key 2) into an empty table or passes an existing one to
 * UpdateTableDataWithDefaults. Insert, update and delete each also write a Tbl6 row through
 * LogUserPostService. Update and delete refuse keys up to SystemRecordsValues, so the seeded posts
 * stay fixed. The public methods catch every exception and return without reporting it.
 */
using DataCreateLibrary;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// The instance methods implement IDataAccessor&lt;UserPost&gt;, while the helpers and seed
    /// data are static.
    /// </summary>
    internal class UserPostService : IDataAccessor<UserPost>
    {
        /// <summary>
        /// These keys and names match the rows built by GetSystemBasicData; UserService uses the
        /// same values 1 and 2 as post keys for its seeded users.
        /// </summary>
        public const int Admin_PostPKey_1 = 1;
        public const int User_PostPKey_2 = 2;
        public const string Admin_PostName_1 = "Admin";
        public const string User_PostName_2 = "User";

        /// <summary>
        /// Counts the public properties of Tb6, inherited ones included; ISTablePresent compares it
        /// with the column count of the table.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb6().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tb6().GetType().Name;
        /// <summary>
        /// Evaluates to 2, the number of seeded posts; update and delete accept only keys greater
        /// than this.
        /// </summary>
        internal static int SystemRecordsValues { get; } = GetSystemBasicData().Count;
        public static List<UserPost> GetSystemBasicData(DateTime provideddateTime = default)
        {
            try
            {
                // A default DateTime means no time was given, so the current local time is used.
                DateTime dateTime = (provideddateTime == default) ? DateTime.Now : provideddateTime;
                // The enum value cast to int becomes the TableID of both seeded rows.
                int tableId = (int)AllTablesNameEnum.UserPost;
                string createdBy = BasicsFixValuesInformation.Valnevex_CompanayName;
                List<UserPost> userPosts = new List<UserPost>()
                {
                    new UserPost()
                    {
                        // The IDs 1 and 2 are literals equal to Admin_PostPKey_1 and
                        // User_PostPKey_2, and they become the stored keys.
                        ID = 1,
                        TableID = tableId,
                        CreatedBy = createdBy,
                        CreatedDate = dateTime,
                        CreatedByUserID = 1,
                        UserPostName = Admin_PostName_1
                    },
                    new UserPost()
                    {
                        ID = 2,
                        TableID = tableId,
                        CreatedBy = createdBy,
                        CreatedDate = dateTime,
                        CreatedByUserID = 1,
                        UserPostName = User_PostName_2
                    }
                };
                return userPosts;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Both seeded rows take the single dateTime passed in, so they share the same CreatedDate.
        /// </summary>
        private static List<Tb6> BasicSystemData_Insert(DateTime dateTime)
        {
            List<UserPost> userPosts = GetSystemBasicData(dateTime);
            List<Tb6> tb3s = new List<Tb6>();
            foreach (UserPost userPost in userPosts)
            {
                tb3s.Add(Encrept(userPost));
            }
            return tb3s;
        }

        /// <summary>
        /// R1 keeps the key as a plain integer so Find can match it, while all other columns become
        /// encrypted strings.
        /// </summary>
        private static Tb6 Encrept(UserPost item)
        {
            Tb6 tb3 = new Tb6();
            if (item != null)
            {
                tb3.R1 = item.ID;
                tb3.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                tb3.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                // CreatedDate is stored as its ToString text and parsed back by Convert_ToDateTime
                // in Decrept.
                tb3.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                tb3.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());

                tb3.R5 = UtilityMethods.Encreipt(item.UserPostName);

                // The unused columns E2 to E10 are filled with the encrypted DefaultValue instead
                // of being left empty.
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
        /// Only R1 to R5 and E1 are read back; the filler columns E2 to E10 are ignored.
        /// </summary>
        private static UserPost Decrept(Tb6 item)
        {
            UserPost tb3 = new UserPost();
            if (item != null)
            {
                tb3.ID = item.R1;
                tb3.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                tb3.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                tb3.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                tb3.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                tb3.UserPostName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
            }
            return tb3;
        }
        /// <summary>
        /// Returns false without opening a connection when UtilityMethods.IsDatabasePresent rejects
        /// the path.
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
                    // A missing table reports 0 columns, and a table with an older layout reports
                    // a count different from GetTotalPropertiesCount.
                    int columns_count = conn.GetTableInfo(TableName).Count();
                    if (columns_count == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        // The post table and its log table are created or altered before either
                        // data step below, because both steps depend on them.
                        CCLMETHODS.TB6(DatabaseName_AndPath);
                        LogUserPostService.CreateTable(DatabaseName_AndPath);
                        // Example: a new database reports 0 columns, so the two seed rows are
                        // inserted. A table that already has some columns keeps its rows and is
                        // passed to UpdateTableDataWithDefaults<Tb6, Tbl6> instead.
                        if (columns_count > 0)
                        {
                            UtilityMethods.UpdateTableDataWithDefaults<Tb6, Tbl6>(conn);
                        }
                        else
                        { UtilityMethods.InsertBasicData(conn, BasicSystemData_Insert(DateTime.Now)); }
                        // True is returned after the repair without reading the column count
                        // again.
                        return true;
                    }
                }
            }
            catch (SQLiteException)
            {
                // Any failure during the check or the repair is reported as the table being
                // absent.
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Unlike ISTablePresent, this inserts the two seed rows without checking what the table
        /// already holds, and uses the caller's dateTime as their CreatedDate. Any exception is
        /// caught and discarded, so the caller gets no signal of failure.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    CCLMETHODS.TB6(DatabaseName_AndPath);
                    LogUserPostService.CreateTable(DatabaseName_AndPath);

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
        /// Returns an empty list when the database or table is unavailable or when any step throws.
        /// </summary>
        public List<UserPost> ReadData(string DatabaseName_AndPath)
        {
            List<UserPost> list = new List<UserPost>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // Every row is read and decrypted, the two seeded posts included.
                        List<Tb6> tb6s = conn.Table<Tb6>().ToList();
                        if (tb6s != null)
                            foreach (var item in tb6s)
                            {
                                list.Add(Decrept(item));
                            }
                    }
                }
                // Runs over the whole list, seeded rows included, before it is returned.
                UtilityMethods.RemoveDefaultValueInStringProperties<UserPost>(list);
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
        /// Does nothing, without any error, when data is null, the path is empty, UserPostName is
        /// empty or the table check fails.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, UserPost data)
        {
            try
            {
                if (data != null)
                    if (!string.IsNullOrEmpty(DatabaseName_AndPath))
                    {
                        if (!string.IsNullOrEmpty(data.UserPostName))
                            if (ISTablePresent(DatabaseName_AndPath))
                            {
                                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                                {
                                    // TableID is forced to the UserPost table value whatever the
                                    // caller set, while the caller's ID still goes into R1 through
                                    // Encrept.
                                    data.TableID = (int)AllTablesNameEnum.UserPost;
                                    // Empty string properties are filled before encryption, so no
                                    // column is written from an empty string.
                                    UtilityMethods.FillEmptyStringProperties<UserPost>(data);
                                    Tb6 tb6 = Encrept(data);
                                    _ = conn.Insert(tb6);
                                    // The row that gets logged is the one read back with the
                                    // UtilityMethods.LogQuery query for this table, not the
                                    // in-memory tb6.
                                    Tb6 tb61 = conn.FindWithQuery<Tb6>(UtilityMethods.LogQuery(TableName));
                                    LogUserPostService.InsertOnSubmit(DatabaseName_AndPath, tb61, LogEnumValue.Insert);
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
        /// Example: with SystemRecordsValues at 2, keys 1 and 2 are rejected and key 3 is
        /// processed.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, UserPost data)
        {
            try
            {
                if (data != null)
                    if (primarykey > SystemRecordsValues)
                        if (!string.IsNullOrEmpty(DatabaseName_AndPath))
                        {
                            if (!string.IsNullOrEmpty(data.UserPostName))
                                if (ISTablePresent(DatabaseName_AndPath))
                                {
                                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                                    {
                                        // Nothing happens when no row has this key.
                                        Tb6 tb6 = conn.Find<Tb6>(x => x.R1 == primarykey);
                                        if (tb6 != null)
                                        {
                                            UtilityMethods.FillEmptyStringProperties<UserPost>(data);
                                            // The new values are encrypted into a separate Tb6,
                                            // and only R3, R4, E1 and R5 are copied over, so the
                                            // key, the TableID and the filler columns keep their
                                            // stored values.
                                            Tb6 tb6_1 = Encrept(data);
                                            tb6.R3 = tb6_1.R3;
                                            tb6.R4 = tb6_1.R4;
                                            tb6.E1 = tb6_1.E1;

                                            tb6.R5 = tb6_1.R5;
                                            // The log row is written before the update and already
                                            // carries the new values set on tb6; if the update
                                            // then throws, the log row remains.
                                            LogUserPostService.InsertOnSubmit(DatabaseName_AndPath, tb6, LogEnumValue.Update);
                                            _ = conn.Update(tb6);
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
        /// Uses the same key guard as UpdateOnSubmit, so the seeded posts cannot be deleted through
        /// here.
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
                                Tb6 tb6 = conn.Find<Tb6>(x => x.R1 == primarykey);
                                if (tb6 != null)
                                {
                                    // The row is logged before it is deleted, so its last values
                                    // survive in Tbl6.
                                    LogUserPostService.InsertOnSubmit(DatabaseName_AndPath, tb6, LogEnumValue.Delete);
                                    _ = conn.Delete(tb6);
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
    /// Decrypted form of a Tbl6 row; the base class supplies ID, MainTableID and the Insert, Update
    /// and Delete flags that Decrept fills.
    /// </summary>
    public class LogUserPost : LogCommanFeilds
    {
        public string UserPostName { get; set; } = string.Empty;

    }

    /// <summary>
    /// Holds the same post columns as Tb6, plus the TbR1 and flag columns that Encrept fills.
    /// </summary>
    internal class Tbl6 : TBLCommanFeilds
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
    /// <summary>
    /// Writes and reads the post change log; UserPostService calls InsertOnSubmit for each change
    /// and CreateTable while repairing its table.
    /// </summary>
    internal class LogUserPostService
    {
        /// <summary>
        /// Columns from Tb6 are copied as they are, already encrypted; only TbR1 and the flags are
        /// encrypted here.
        /// </summary>
        private static Tbl6 Encrept(Tb6 item, LogEnumValue Value)
        {
            Tbl6 tbl3 = new Tbl6();
            if (item != null)
            {
                tbl3.R2 = item.R2;
                tbl3.R3 = item.R3;
                tbl3.R4 = item.R4;
                tbl3.E1 = item.E1;
                // Example: logging post 3 stores Encreipt("3") in TbR1, which Decrept turns back
                // into MainTableID 3.
                tbl3.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());


                // There is no default branch, so any other enum value leaves the three flags at
                // their initial values.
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
        /// ID is the log row's own key, while MainTableID is decrypted from TbR1 and names the
        /// logged post.
        /// </summary>
        private static LogUserPost Decrept(Tbl6 item)
        {
            LogUserPost tbl3 = new LogUserPost();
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
                tbl3.UserPostName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
            }
            return tbl3;
        }
        /// <summary>
        /// Checks only that the path is non-empty, not that the database file exists.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
            {
                return false;
            }
            // The connection is opened outside the try, so a failure to open it reaches the
            // caller.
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
                        // The log table is created through CCLMETHODS.TBl6 and the count is
                        // checked again, so true means the columns now match Tbl6.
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
        /// Static property initializers run before any static member is used, so declaring these
        /// after the methods that read them does not matter.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tbl6().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tbl6().GetType().Name;
        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl6(DatabaseName_AndPath);
        } 
        /// <summary>
        /// Returns an empty list when the table check fails.
        /// </summary>
        public static List<LogUserPost> ReadData(string DatabaseName_AndPath)
        {
            List<LogUserPost> loginLogs = new List<LogUserPost>();
            if (ISTablePresent(DatabaseName_AndPath))
            {
                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    List<Tbl6> tbls1 = conn.Table<Tbl6>().ToList();
                    if (tbls1 != null)
                        foreach (var item in tbls1)
                        {
                            loginLogs.Add(Decrept(item));
                        }
                }
            }
            return loginLogs;
        }
        /// <summary>
        /// Nothing is written when the table check fails, and a null data produces a Tbl6 with only
        /// default values.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb6 data, LogEnumValue value)
        {
            if (ISTablePresent(DatabaseName_AndPath))
                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    Tbl6 tb6 = Encrept(data, value);
                    _ = conn.Insert(tb6);
                }
        }

    }
}
