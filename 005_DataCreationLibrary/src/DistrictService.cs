using DataCreateLibrary;
using DataCreation_Library.BasicValuesData;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Encrypted storage row for a district. Besides the inherited common fields, R5 holds the
    /// district name, R6 the state ID, and E2 to E10 are spare columns that are written with an
    /// encrypted default value.
    /// </summary>
    internal class Tb8: TBCommanFeilds
    {
         public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
        public Tb8() { }
    }

    internal class DistrictService : IDataAccessor<District>
    {
        /// <summary>
        /// Column count expected for the Tb8 table. ISTablePresent compares the live schema against
        /// this count to decide whether to rebuild, so adding or removing a property here causes
        /// every existing database to be migrated on the next access.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb8().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tb8().GetType().Name;
        /// <summary>
        /// Number of built-in default districts. Deletes are allowed only for keys above this
        /// count, and updates of the state ID are likewise limited to keys above it, so the default
        /// rows are assumed to take keys 1 through this count.
        /// </summary>
        internal static int SystemRecordsValues { get; } = GetSystemBasicData().Count;
        /// <summary>
        /// Builds the default district list from the basic data set. All rows share one created
        /// date, the given one or the current time when none is passed.
        /// </summary>
        public static List<District> GetSystemBasicData(DateTime provideddateTime = default)
        {
            try
            {
                // The enum's hash code is its underlying integer value, so the stored table ID is
                // the numeric value of District.
                int tableid = AllTablesNameEnum.District.GetHashCode();
                string createdby = BasicsFixValuesInformation.Valnevex_CompanayName;
                DateTime createdate = provideddateTime == default ? DateTime.Now : provideddateTime;

                // The order of this list sets the insert order, and so the keys the default rows
                // receive.
                List<DistrictDataModel_Basic> districts = DistrictData_Basic.BasicData();
                List<District> objects = new List<District>();
                foreach (DistrictDataModel_Basic item in districts)
                {
                    District basic = new District
                    {
                        TableID = tableid,
                        CreatedBy = createdby,
                        CreatedDate = createdate,
                        CreatedByUserID = 1,

                        DistrictName = item.Name,
                        StateID = item.StateID,
                    };
                    objects.Add(basic);
                }
                return objects;
            }
            catch (Exception) 
            {
                throw;
            }
        }
        /// <summary>
        /// Turns the default districts into encrypted rows ready for insertion.
        /// </summary>
        private static List<Tb8> BasicSystemData_Insert(DateTime dateTime)
        {
            List<District> objects = GetSystemBasicData(dateTime);
            List<Tb8> tbObjects = new List<Tb8>();
            foreach (District item in objects)
            {
                tbObjects.Add(Encrept(item));
            }
            return tbObjects;
        }

        /// <summary>
        /// Maps a district to its storage row, encrypting every field except the key. A null
        /// district gives an empty row whose strings are all empty.
        /// </summary>
        private static Tb8 Encrept(District item)
        {
            Tb8 model = new Tb8();
            if (item != null)
            {
                // The key is copied unencrypted so that lookups by R1 work in SQL.
                model.R1 = item.ID;
                model.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                model.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                // The date is stored in the current culture's format, so Decrept must read it back
                // under the same culture.
                model.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                model.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());

                model.R5 = UtilityMethods.Encreipt(item.DistrictName);
                model.R6 = UtilityMethods.Encreipt(item.StateID.ToString());

                // Spare columns are filled with the encrypted default value, and ReadData strips
                // that value back out after decryption.
                model.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }
            return model;
        }

        /// <summary>
        /// Reverses Encrept for the fields that have a District counterpart. The spare columns E2
        /// to E10 are not read.
        /// </summary>
        private static District Decrept(Tb8 item)
        {
            District model = new District();
            if (item != null)
            {
                model.ID = item.R1;
                model.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                model.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                model.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                model.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                model.DistrictName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                model.StateID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));
            }
            return model;
        }

        /// <summary>
        /// Returns true when the district table can be used, and repairs it first if its column
        /// count differs from Tb8. It returns false when the database file is missing or any error
        /// occurs.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    int count = connection.GetTableInfo(TableName).Count();
                    if (count != GetTotalPropertiesCount)
                    {
                        // Creates the main table and the log table before any rows are touched, so
                        // the later insert and log writes have somewhere to go.
                        CCLMETHODS.TB8(DatabaseName_AndPath);
                        LogDistrictService.CreateTable(DatabaseName_AndPath);
                        // A count above zero means the table exists with a different column count,
                        // so the existing rows are migrated. A count of zero means the table did
                        // not exist, so the default districts are seeded.
                        if (count > 0) { UtilityMethods.UpdateTableDataWithDefaults<Tb8, Tbl8>(connection); }
                        else { UtilityMethods.InsertBasicData(connection, BasicSystemData_Insert(DateTime.Now)); }
                    }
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
        /// Creates the table for the District type and inserts the basic system records.
        /// </summary>
        /// <remarks>If the database does not exist, no operation will be performed.  Any exceptions during the
        /// table creation process are silently handled to prevent application crashes.</remarks>
        /// <param name="DatabaseName_AndPath">The name or path of the database where the table will be created.  Must be a valid, non-null string
        /// representing the database file path or connection string.</param>
        public void CreateTable(string DatabaseName_AndPath,DateTime dateTime)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return;
            }
            try
            {
                CCLMETHODS.TB8(DatabaseName_AndPath);
                LogDistrictService.CreateTable(DatabaseName_AndPath);
                using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // InsertAll with true runs the whole batch in one transaction, so the defaults
                    // are inserted either all together or not at all.
                    connection.InsertAll(BasicSystemData_Insert(dateTime), true);
                }
            }
            catch (SQLiteException ex) { }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Reads district data from the specified database table and returns it as a list of <see cref="District"/>
        /// objects.
        /// </summary>
        /// <remarks>This method ensures that the database table is present before reading data. If the
        /// table is missing, it will be created. The method does not throw exceptions for database-related errors or
        /// invalid file paths; instead, it returns an empty list in such cases.</remarks>
        /// <param name="DatabaseName_AndPath">The file path and name of the database from which to read district data. Must be a valid file path and
        /// cannot be null or empty.</param>
        /// <returns>A list of <see cref="District"/> objects representing the data read from the database. If the database or
        /// table is missing, or if an error occurs during the operation, the method returns an empty list.</returns>
        public List<District> ReadData(string DatabaseName_AndPath)
        {
            List<District> objects = new List<District>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tb8> tbObjects = connection.Table<Tb8>().ToList();
                        if (tbObjects != null)
                        {
                            foreach (Tb8 item in tbObjects)
                            {
                                objects.Add(Decrept(item));
                            }
                        }
                    }
                }
                // Runs even when the table check fails. In that case it works on an empty list.
                UtilityMethods.RemoveDefaultValueInStringProperties(objects);
            }
            catch (SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }
            return objects;
        }
        /// <summary>
        /// Inserts a new <see cref="District"/> record into the specified database after encrypting it.
        /// </summary>
        /// <remarks>This method performs a database insertion operation and logs the action using the <see
        /// cref="LogDistrictService"/>. Ensure that the database file exists and is accessible.  Any exceptions encountered
        /// during the database operation are silently handled to prevent application crashes.</remarks>
        /// <param name="DatabaseName_AndPath">The file path and name of the database where the data will be inserted.  This must be a valid file path to
        /// an existing database.</param>
        /// <param name="data">The <see cref="District"/> object containing the data to be inserted into the database. Cannot be <see
        /// langword="null"/>.</param>
        public void InsertOnSubmit(string DatabaseName_AndPath,District data)
        {
            try
            {
                if (data != null &&
                    !string.IsNullOrEmpty(DatabaseName_AndPath) &&
                    data.StateID > 0&&
                    !string.IsNullOrEmpty(data.DistrictName) && 
                    ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // TableID is forced to the District value whatever the caller set.
                        data.TableID = AllTablesNameEnum.District.GetHashCode();
                        // Empty strings are replaced before encryption, so no column is stored
                        // encrypted-empty.
                        UtilityMethods.FillEmptyStringProperties(data);

                        connection.Insert(Encrept(data));

                        // Reads back the newly inserted row so that the log entry gets its key.
                        // The log write happens after the main insert and outside any transaction,
                        // so a failure there leaves the record in place but unlogged.
                        Tb8 LastRecord =
                        connection.FindWithQuery<Tb8>(UtilityMethods.LogQuery(TableName));
                        LogDistrictService.InsertOnSubmit(DatabaseName_AndPath, LastRecord, LogEnumValue.Insert);
                    }
                }
            }
            catch (SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Updates a district record in the database with the specified primary key and new data.
        /// </summary>
        /// <remarks>This method performs a database update operation using the provided primary key and
        /// district data. If the database file does not exist, the operation is skipped without throwing an exception. 
        /// Ensure that all required fields in the <paramref name="data"/> parameter are populated to avoid null or empty
        /// values in the database.</remarks>
        /// <param name="DatabaseName_AndPath">The file path and name of the database where the update should be performed. Must be a valid path to an
        /// existing SQLite database.</param>
        /// <param name="primarykey">The primary key of the district record to update. Must be a positive number.</param>
        /// <param name="data">The updated <see cref="District"/> object containing the new data. This parameter cannot be <see langword="null"/>.</param>
        public void UpdateOnSubmit(string DatabaseName_AndPath,int primarykey, District data)
        {
            try
            {
                if (data !=null && 
                    primarykey>0 && 
                    !string.IsNullOrEmpty(DatabaseName_AndPath) && 
                    data.StateID>0 && 
                    !string.IsNullOrEmpty(data.DistrictName) && 
                    ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        Tb8 item = connection.Find<Tb8>(x => x.R1 == primarykey);
                        if (item != null)
                        {
                            UtilityMethods.FillEmptyStringProperties(data);
                            Tb8 encrept = Encrept(data);

                            item.R3 = encrept.R3;
                            item.R4 = encrept.R4;
                            item.E1 = encrept.E1;
                            item.R5 = encrept.R5;
                            // Default districts keep their original state ID. Only user-added rows
                            // can be moved to another state.
                            if (item.R1 > SystemRecordsValues) { item.R6 = encrept.R6;}

                            // The log is written before the update is saved. If the update then
                            // fails, a log entry still exists for a change that never happened.
                            LogDistrictService.InsertOnSubmit(DatabaseName_AndPath, item, LogEnumValue.Update);
                            connection.Update(item);
                        }
                    }
                }
            }
            catch (SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Deletes a district record from the specified database based on the provided primary key.
        /// </summary>
        /// <remarks>This method performs a database operation to remove a record and logs the deletion
        /// event. If the specified record does not exist, no action is taken.</remarks>
        /// <param name="DatabaseName_AndPath">The file path and name of the database where the record resides. Must be a valid file path to an existing
        /// database.</param>
        /// <param name="primarykey">The primary key of the record to delete. Must be greater than the number of system records.</param>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > SystemRecordsValues&&
                    !string.IsNullOrEmpty(DatabaseName_AndPath) && 
                    ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        Tb8 item = connection.Find<Tb8>(x => x.R1 == primarykey);
                        if (item != null)
                        {
                            // The row is logged before it is deleted, so its contents are kept in
                            // the log table.
                            LogDistrictService.InsertOnSubmit(DatabaseName_AndPath, item, LogEnumValue.Delete);

                            connection.Delete(item);
                        }
                    }
                }
            }
            catch (SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }
        }
    }

    /// <summary>
    /// Decrypted view of a district log entry, holding the district fields along with the common
    /// log fields.
    /// </summary>
    public class LogDistrict : LogCommanFeilds
    {
        public string DistrictName { get; set; } = string.Empty;
        public int StateID { get; set; }
    }
    /// <summary>
    /// Encrypted log row for districts, with the same extra columns as Tb8.
    /// </summary>
    internal class Tbl8: TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
        public Tbl8() { }

    }

    /// <summary>
    /// Writes and reads the audit entries for the district table.
    /// </summary>
    internal class LogDistrictService
    {
        private static int GetTotalPropertiesCount { get; } = new Tbl8().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tbl8().GetType().Name;

        /// <summary>
        /// Builds a log row from a main-table row. The data fields are copied in their
        /// already-encrypted form, with no re-encryption. The source key goes into TbR1 in
        /// encrypted form, and exactly one of LI, LU or LD is set to true. Any other LogEnumValue
        /// leaves those three flags empty.
        /// </summary>
        private static Tbl8 Encrept(Tb8 item, LogEnumValue Value)
        {
            Tbl8 model = new Tbl8();
            if (item != null)
            {
                model.R2 = item.R2;
                model.R3 = item.R3;
                model.R4 = item.R4;
                model.E1 = item.E1;
                model.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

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
                }
                model.R5 = item.R5;
                model.R6 = item.R6;
                model.E2 = item.E2;
                model.E3 = item.E3;
                model.E4 = item.E4;
                model.E5 = item.E5;
                model.E6 = item.E6;
                model.E7 = item.E7;
                model.E8 = item.E8;
                model.E9 = item.E9;
                model.E10 = item.E10;
            }
            return model;
        }

        private static LogDistrict Decrept(Tbl8 item)
        {
            LogDistrict model = new LogDistrict();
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
                model.DistrictName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                model.StateID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));
            }
            return model;
        }

        /// <summary>
        /// Unlike the main service, this check creates the log table when the column count differs
        /// and then counts again. It returns true only if the count now matches. Rows are neither
        /// migrated nor seeded here.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
            {
                return false;
            }
            using (SQLiteConnection connection = new SQLiteConnection(Database,true))
            {
                try
                {
                    int count = connection.GetTableInfo(TableName).Count();
                    if (count != GetTotalPropertiesCount)
                    {
                        CreateTable(Database);
                    }
                    count = connection.GetTableInfo(TableName).Count();
                    if (count == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    return false;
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
        }
        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl8(DatabaseName_AndPath);
        }
        /// <summary>
        /// Reads data from the specified database and returns a list of <see cref="LogDistrict"/> objects.
        /// </summary>
        /// <remarks>This method ensures that the table is present before attempting to read data. If the
        /// table is missing, it will be created. The method handles database exceptions internally and returns an empty
        /// list if no data is found or an error occurs.</remarks>
        /// <param name="DatabaseName_AndPath">The full name and path of the SQLite database file from which to read the data.  This must be a valid file
        /// path and the file must exist or be creatable.</param>
        /// <returns>A list of <see cref="LogDistrict"/> objects representing the data read from the database.  Returns an empty
        /// list if the database table is empty or does not exist.</returns>
        public static List<LogDistrict> ReadData(string DatabaseName_AndPath)
        {
            List<LogDistrict> objects = new List<LogDistrict>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tbl8> tbObjects = connection.Table<Tbl8>().ToList();
                        if (tbObjects != null)
                        {
                            foreach (Tbl8 item in tbObjects)
                            {
                                objects.Add(Decrept(item));
                            }
                        }
                    }
                }
            }
            catch (SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }
            return objects;
        }
        /// <summary>
        /// Inserts a new record into the specified database and logs the operation.
        /// </summary>
        /// <remarks>This method performs a table presence check before attempting the
        /// insertion and creates the table if it is missing. If the table cannot be made available, no operation is performed.  Any database-related exceptions are
        /// silently handled to prevent the application from crashing.</remarks>
        /// <param name="DatabaseName_AndPath">The file path and name of the database where the record will be inserted.  If it is null or empty, no operation will be performed.</param>
        /// <param name="data">The <see cref="Tb8"/> object containing the data to be inserted into the database.</param>
        /// <param name="value">The <see cref="LogEnumValue"/> indicating the operation type to be logged.  This provides context for the
        /// insertion action.</param>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb8 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        connection.Insert(Encrept(data, value));
                    }
                }
            }
            catch (SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }
        }
    }
}
