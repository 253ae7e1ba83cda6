/*
 * Keeps user accounts in the Tb5 table, encrypting every string, number and flag with
 * UtilityMethods.Encreipt and storing the key and the picture as they are. Each public method
 * first calls ISTablePresent. When the column count is wrong, it creates the user and user-log
 * tables and then seeds four system users into an empty table or passes an existing one to
 * UpdateTableDataWithDefaults. Insert, update and delete also write a Tbl5 row through
 * LogUserService. Insert and update pass any exception on, while ReadData, CreateTable and
 * DeleteOnSubmit discard them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace DataCreation_Library
{
    // Class representing the database access layer for User entities
    internal class UserService : IDataAccessor<User>
    {
        // Constants representing fixed user post keys and names
        public const int AdminPostKey = 1;
        /// <summary>
        /// Post keys 1 and 2 match the seeded Admin and User posts in UserPostService, and the post
        /// names also serve as security answers in the seed rows.
        /// </summary>
        public const string AdminPostName = "Admin";
        public const int UserPostKey = 2;
        public const string UserPostName = "User";

        // Constants representing user IDs for the basic system data
        public const int UserID_1 = 1;
        /// <summary>
        /// Keys of the four seeded users; key 1 is also recorded as the creator of every seeded
        /// row.
        /// </summary>
        public const int UserID_2 = 2;
        public const int UserID_3 = 3;
        public const int UserID_4 = 4;

        // Constants representing user names for the basic system data
        public const string UserName_1 = "Bluefield";
        /// <summary>
        /// Seeded login names, stored encrypted like any name a user enters.
        /// </summary>
        public const string UserName_2 = "admin123";
        public const string UserName_3 = "admin";
        public const string UserName_4 = "user";

        // Constants representing user passwords for the basic system data
        public const string UserPass_1 = "<SUPERUSER_PASSWORD>";
        public const string UserPass_2 = "admin123";
        public const string UserPass_3 = "admin";
        public const string UserPass_4 = "user";

        // Property representing the total count of properties in the User class
        private static int GetTotalPropertiesCount { get; } = new Tb5().GetType().GetProperties().Length;

        // Property representing the name of the User table
        private static string TableName { get; } = new Tb5().GetType().Name;

        // Property representing the total count of system records default User
        internal static int SystemRecordsValues { get; } = GetSystemBasicData().Count;

        // Method to retrieve basic system data for the User table
        public static List<User> GetSystemBasicData(DateTime provideddateTime = default)
        {
            try
            {
                // A default DateTime means no time was given, so the current local time is used
                // for all four rows.
                DateTime dateTimeProvided = provideddateTime == default ? DateTime.Now : provideddateTime;

                // GetHashCode of an int-based enum returns its underlying value, so this equals
                // casting AllTablesNameEnum.User to int.
                int tableID = AllTablesNameEnum.User.GetHashCode();
                string createdBy = BasicsFixValuesInformation.Valnevex_CompanayName;
                DateTime createdDate = dateTimeProvided;

                // Builds a new list on each call; SystemRecordsValues takes its count, 4, once at
                // type initialization.
                return new List<User>
                {
                    new()
                    {
                        // Users 1 to 3 get the Admin post key and user 4 the User post key; all
                        // four are active and were created by user 1.
                        ID = UserID_1,
                        TableID = tableID,
                        CreatedBy = createdBy,
                        CreatedDate = createdDate,
                        CreatedByUserID = UserID_1,
                        UserName = UserName_1,
                        UserPassword = UserPass_1,
                        UserPostID = AdminPostKey,
                        IsActive = true,
                        Narration = "Super User Controlar",
                        Question1 = "Who Knows You Best",
                        Answer1 = AdminPostName,
                        Question2 = "Who Knows You Best",
                        Answer2 = AdminPostName,
                        Question3 = "Who Knows You Best",
                        Answer3 = AdminPostName,
                        Question4 = "Who Knows You Best",
                        Answer4 = AdminPostName,
                        UserPrintName = "Bluefield Labs",
                        Picture = Array.Empty<byte>()
                    },
                    new()
                    {
                        ID = UserID_2,
                        TableID = tableID,
                        CreatedBy = createdBy,
                        CreatedDate = createdDate,
                        CreatedByUserID = UserID_1,
                        UserName = UserName_2,
                        UserPassword = UserPass_2,
                        UserPostID = AdminPostKey,
                        IsActive = true,
                        Narration = "This User for Second Dashboard",
                        Question1 = "Who Knows You Best",
                        Answer1 = AdminPostName,
                        Question2 = "Who Knows You Best",
                        Answer2 = AdminPostName,
                        Question3 = "Who Knows You Best",
                        Answer3 = AdminPostName,
                        Question4 = "Who Knows You Best",
                        Answer4 = AdminPostName,
                        UserPrintName = AdminPostName,
                        Picture = Array.Empty<byte>()
                    },
                    new()
                    {
                        ID = UserID_3,
                        TableID = tableID,
                        CreatedBy = createdBy,
                        CreatedDate = createdDate,
                        CreatedByUserID = UserID_1,
                        UserName = UserName_3,
                        UserPassword = UserPass_3,
                        UserPostID = AdminPostKey,
                        IsActive = true,
                        Narration = "This User is Admin and Super User",
                        Question1 = "Who Knows You Best",
                        Answer1 = AdminPostName,
                        Question2 = "Who Knows You Best",
                        Answer2 = AdminPostName,
                        Question3 = "Who Knows You Best",
                        Answer3 = AdminPostName,
                        Question4 = "Who Knows You Best",
                        Answer4 = AdminPostName,
                        UserPrintName = AdminPostName,
                        Picture = Array.Empty<byte>()
                    },
                    new()
                    {
                        ID = UserID_4,
                        TableID = tableID,
                        CreatedBy = createdBy,
                        CreatedDate = createdDate,
                        CreatedByUserID = UserID_1,
                        UserName = UserName_4,
                        UserPassword = UserPass_4,
                        UserPostID = UserPostKey,
                        IsActive = true,
                        Narration = "This User Control by the Admin",
                        Question1 = "Who Knows You Best",
                        Answer1 = UserPostName,
                        Question2 = "Who Knows You Best",
                        Answer2 = UserPostName,
                        Question3 = "Who Knows You Best",
                        Answer3 = UserPostName,
                        Question4 = "Who Knows You Best",
                        Answer4 = UserPostName,
                        UserPrintName = UserPostName,
                        Picture = Array.Empty<byte>()
                    }
                };
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Method to convert a list of User objects to a list of Tb5 (encrypted User) objects for insertion
        private static List<Tb5> BasicSystemData_Insert(DateTime dateTime)
        {
            // All four seed rows get the CreatedDate passed in.
            List<User> lstUserPost = GetSystemBasicData(dateTime);
            List<Tb5> result = new();
            foreach (User item in lstUserPost)
            {
                result.Add(Encrept(item));
            }
            return result;
        }

        /// <summary>
        /// Encrypt User to Tb5 data.
        /// </summary>
        /// <param name="item">The User data to be Encrypt on Tb5 data</param>
        /// <returns>Encrypted Tb5 data</returns>
        private static Tb5 Encrept(User item)
        {
            // A null item yields a Tb5 with only default values.
            Tb5 result = new();
            if (item != null)
            {
                // R1 holds the key as a plain integer so Find can match it against primarykey.
                result.R1 = item.ID;
                result.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                result.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                result.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                result.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                result.R5 = UtilityMethods.Encreipt(item.UserName);
                result.R6 = UtilityMethods.Encreipt(item.UserPassword);
                // Numbers and booleans are encrypted as their ToString text, for example IsActive
                // true as "True", and Decrept parses them back.
                result.R7 = UtilityMethods.Encreipt(item.UserPostID.ToString());
                result.R8 = UtilityMethods.Encreipt(item.IsActive.ToString());
                result.R9 = UtilityMethods.Encreipt(item.Narration);
                result.R10 = UtilityMethods.Encreipt(item.Question1);
                result.R11 = UtilityMethods.Encreipt(item.Answer1);
                result.R12 = UtilityMethods.Encreipt(item.Question2);
                result.R13 = UtilityMethods.Encreipt(item.Answer2);
                result.R14 = UtilityMethods.Encreipt(item.Question3);
                result.R15 = UtilityMethods.Encreipt(item.Answer3);
                result.R16 = UtilityMethods.Encreipt(item.Question4);
                result.R17 = UtilityMethods.Encreipt(item.Answer4);
                result.R18 = UtilityMethods.Encreipt(item.UserPrintName);
                // The picture bytes are stored without encryption.
                result.R19 = item.Picture;
                // The filler columns E2 to E10 hold the encrypted DefaultValue.
                result.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                result.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                result.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                result.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                result.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                result.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                result.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                result.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                result.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }
            return result;
        }

        /// <summary>
        /// Decrypt Tb5 to User data.
        /// </summary>
        /// <param name="item">The Tb5 data to be Decrypt on User data</param>
        /// <returns>Decrypted User data</returns>
        private static User Decrept(Tb5 item)
        {
            // A null item yields a User with only default values.
            User result = new();
            if (item != null)
            {
                // Every column except R1 and R19 is decrypted and converted back to its property
                // type, and the column-to-property mapping mirrors Encrept.
                result.ID = item.R1;
                result.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                result.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                result.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                result.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                result.UserName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                result.UserPassword = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
                result.UserPostID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                result.IsActive = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R8));
                result.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R9));
                result.Question1 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R10));
                result.Answer1 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R11));
                result.Question2 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R12));
                result.Answer2 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R13));
                result.Question3 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R14));
                result.Answer3 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R15));
                result.Question4 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R16));
                result.Answer4 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R17));
                result.UserPrintName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R18));
                result.Picture = item.R19;
            }
            return result;
        }

        /// <summary>
        /// Checks if the specified table exists in the database.
        /// </summary>
        /// <param name="databaseParh">The path and name of the database file.</param>
        /// <returns>True if the table exists, false otherwise.</returns>
        private static bool ISTablePresent(string databaseParh)
        {
            // Returns false without opening a connection when UtilityMethods.IsDatabasePresent
            // rejects the path.
            if (!UtilityMethods.IsDatabasePresent(databaseParh))
            {
                return false;
            }

            try
            {
                using SQLiteConnection conn = new(databaseParh, true);

                // GetTableInfo gives one entry per column and 0 for a missing table; the count is
                // compared with the number of public Tb5 properties, inherited ones included.
                int result = conn.GetTableInfo(TableName).Count();
                if (result == GetTotalPropertiesCount)
                {
                    return true;
                }
                else
                {
                    // The user table and its log table are both created or altered before either
                    // data step below.
                    DataCreateLibrary.CCLMETHODS.TB5(databaseParh);
                    LogUserService.CreateTable(databaseParh);
                    // Example: a new database gives 0 columns, so the four seed users are
                    // inserted. A table with a different, non-zero column count keeps its rows and
                    // is passed to UpdateTableDataWithDefaults<Tb5, Tbl5>.
                    if (result > 0)
                    {
                        UtilityMethods.UpdateTableDataWithDefaults<Tb5, Tbl5>(conn);
                    }
                    else
                    {
                        UtilityMethods.InsertBasicData(conn, BasicSystemData_Insert(DateTime.Now));
                    }
                    // True is returned after the repair without checking the column count again.
                    return true;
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
        /// Creates a table in the database if it doesn't already exist.
        /// </summary>
        /// <param name="databasePath">The path and name of the database file.</param>
        /// <param name="dateTime">Provided Date Time</param>
        public void CreateTable(string databasePath, DateTime dateTime)
        {
            // Inserts the four seed users without checking what the table already holds, with the
            // given dateTime as their CreatedDate. Any exception is caught and discarded.
            if (UtilityMethods.IsDatabasePresent(databasePath))
            {
                try
                {
                    DataCreateLibrary.CCLMETHODS.TB5(databasePath);
                    LogUserService.CreateTable(databasePath);

                    using SQLiteConnection conn = new(databasePath, true);
                    // All four encrypted seed rows are written in one InsertAll call.
                    conn.InsertAll(BasicSystemData_Insert(dateTime));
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
        /// Reads data from the database and returns it as a list of User objects.
        /// </summary>
        /// <param name="DatabaseName_AndPath">The name and path of the database file.</param>
        /// <returns>A list of User objects containing the data read from the database.</returns>
        public List<User> ReadData(string DatabaseName_AndPath)
        {
            // Returns an empty list when the database or table is unavailable or when any step
            // throws.
            List<User> User_data = new();
            try
            {
                // ISTablePresent may create the tables and seed users, so the first read of a new
                // database already returns the four seed users.
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new(DatabaseName_AndPath, true))
                    {
                        // All rows are read, seeded users included, and each is decrypted in turn.
                        List<Tb5>? data = conn.Table<Tb5>().ToList();
                        if (data != null)
                        {
                            foreach (Tb5 item in data)
                            {
                                User_data.Add(Decrept(item));
                            }
                        }
                    }
                }
                // Runs over the whole list, even when it is empty.
                UtilityMethods.RemoveDefaultValueInStringProperties(User_data);
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
            return User_data;
        }

        /// <summary>
        /// Inserts a new record into the database based on the provided User object.
        /// </summary>
        /// <param name="DatabaseName_AndPath">The name and path of the database file.</param>
        /// <param name="data">The User object containing the data to insert.</param>
        public void InsertOnSubmit(string DatabaseName_AndPath, User data)
        {
            try
            {
                // Every condition must hold or the call returns without writing: data is non-null,
                // a path is given, the post key is above 0, and the name, password and all four
                // questions and answers are non-empty. ISTablePresent runs last, so the table is
                // checked or repaired only once the data passes.
                if (data != null
                && !string.IsNullOrEmpty(DatabaseName_AndPath)
                && data.UserPostID > 0
                && !string.IsNullOrEmpty(data.UserName)
                && !string.IsNullOrEmpty(data.UserPassword)
                && !string.IsNullOrEmpty(data.Question1)
                && !string.IsNullOrEmpty(data.Question2)
                && !string.IsNullOrEmpty(data.Question3)
                && !string.IsNullOrEmpty(data.Question4)
                && !string.IsNullOrEmpty(data.Answer1)
                && !string.IsNullOrEmpty(data.Answer2)
                && !string.IsNullOrEmpty(data.Answer3)
                && !string.IsNullOrEmpty(data.Answer4)
                && ISTablePresent(DatabaseName_AndPath))
                {
                    // An empty print name falls back to the user name.
                    if (string.IsNullOrEmpty(data.UserPrintName))
                    {
                        data.UserPrintName = data.UserName;
                    }
                    using SQLiteConnection conn = new(DatabaseName_AndPath, true);
                    // TableID is forced to the User table value, while the caller's ID still goes
                    // into R1.
                    data.TableID = AllTablesNameEnum.User.GetHashCode();
                    // Runs after the print-name fallback, so only the fields that are still empty
                    // get filled before encryption.
                    UtilityMethods.FillEmptyStringProperties(data);
                    conn.Insert(Encrept(data));

                    // The row that gets logged is the one read back with the
                    // UtilityMethods.LogQuery query for this table, not the in-memory Encrept
                    // result.
                    Tb5 tb5 = conn.FindWithQuery<Tb5>(UtilityMethods.LogQuery(TableName));
                    LogUserService.InsertOnSubmit(DatabaseName_AndPath, tb5, LogEnumValue.Insert);
                }
            }
            catch (SQLiteException)
            {
                // Exceptions here are passed on to the caller, unlike in ReadData and
                // DeleteOnSubmit.
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Updates an existing record in the database based on the provided primary key and User object.
        /// </summary>
        /// <param name="DatabaseName_AndPath">The name and path of the database file.</param>
        /// <param name="primarykey">The primary key of the record to update.</param>
        /// <param name="data">The updated User object.</param>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, User data)
        {
            try
            {
                // Uses the same field checks as InsertOnSubmit, plus a key above UserID_1, so user
                // 1 can never be updated here. Example: key 1 is rejected and key 2 proceeds.
                if (data != null && primarykey > UserID_1
                && !string.IsNullOrEmpty(DatabaseName_AndPath)
                && data.UserPostID > 0
                && !string.IsNullOrEmpty(data.UserName)
                && !string.IsNullOrEmpty(data.UserPassword)
                && !string.IsNullOrEmpty(data.Question1)
                && !string.IsNullOrEmpty(data.Question2)
                && !string.IsNullOrEmpty(data.Question3)
                && !string.IsNullOrEmpty(data.Question4)
                && !string.IsNullOrEmpty(data.Answer1)
                && !string.IsNullOrEmpty(data.Answer2)
                && !string.IsNullOrEmpty(data.Answer3)
                && !string.IsNullOrEmpty(data.Answer4)
                && ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection conn = new(DatabaseName_AndPath, true);
                    // Nothing happens when no row has this key.
                    Tb5? dbData = conn.Find<Tb5>(x => x.R1 == primarykey);
                    if (dbData != null)
                    {
                        if (string.IsNullOrEmpty(data.UserPrintName))
                        {
                            data.UserPrintName = data.UserName;
                        }
                        UtilityMethods.FillEmptyStringProperties(data);
                        // The new values are encrypted into a separate Tb5 and copied column by
                        // column, so R1 and R2 keep their stored values.
                        Tb5 tb5 = Encrept(data);
                        if (dbData.R1 > UserID_1)
                        {
                            // The creator, date and creator ID columns take their values from
                            // data.
                            dbData.R3 = tb5.R3;
                            dbData.R4 = tb5.R4;
                            dbData.E1 = tb5.E1;
                        }
                        // Name, password, narration, all question and answer pairs, print name and
                        // picture are always replaced.
                        dbData.R5 = tb5.R5;
                        dbData.R6 = tb5.R6;
                        dbData.R9 = tb5.R9;
                        dbData.R10 = tb5.R10;
                        dbData.R11 = tb5.R11;
                        dbData.R12 = tb5.R12;
                        dbData.R13 = tb5.R13;
                        dbData.R14 = tb5.R14;
                        dbData.R15 = tb5.R15;
                        dbData.R16 = tb5.R16;
                        dbData.R17 = tb5.R17;
                        dbData.R18 = tb5.R18;
                        dbData.R19 = tb5.R19;
                        // Post and active status change only for keys above SystemRecordsValues,
                        // which is 4. Example: key 3 keeps its stored R7 and R8, while key 5 takes
                        // the new ones.
                        if (dbData.R1 > SystemRecordsValues)
                        {
                            dbData.R7 = tb5.R7;
                            dbData.R8 = tb5.R8;
                        }
                        // The log row is written before the update and already holds the new
                        // values; if the update throws, the log row remains.
                        LogUserService.InsertOnSubmit(DatabaseName_AndPath, dbData, LogEnumValue.Update);
                        conn.Update(dbData);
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
        /// Deletes an existing record from the database based on the provided database name/path and primary key.
        /// </summary>
        /// <param name="DatabaseName_AndPath">The name and path of the database file.</param>
        /// <param name="primarykey">The primary key of the record to delete.</param>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                // Keys up to SystemRecordsValues, the four seeded users, are never deleted.
                // Example: key 4 is ignored, and key 5 proceeds when its row exists.
                if (primarykey > SystemRecordsValues
                && !string.IsNullOrEmpty(DatabaseName_AndPath)
                && ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection conn = new(DatabaseName_AndPath, true);
                    {
                        Tb5? dbData = conn.Find<Tb5>(x => x.R1 == primarykey);
                        if (dbData != null)
                        {
                            // The row is logged before it is deleted, so its last encrypted
                            // values, password included, remain in Tbl5.
                            LogUserService.InsertOnSubmit(DatabaseName_AndPath, dbData, LogEnumValue.Delete);
                            conn.Delete(dbData);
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
}
