using DataCreateLibrary;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Plain city record. PinCode exists here but has no storage column, so it is never written or
    /// read back.
    /// </summary>
    public class City : CommanFeilds
    {
        public string CityName { get; set; } = string.Empty;
        public int DistrictID { get; set; }
        public int PinCode { get; set; }
    }

    /// <summary>
    /// Encrypted storage row for a city. R5 holds the name, R6 the district ID, and E2 to E10 are
    /// spare columns.
    /// </summary>
    internal class Tb9 : TBCommanFeilds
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
        public Tb9() { }
    }

    internal class CityService : IDataAccessor<City>
    {
        private static int GetTotalPropertiesCount { get; } = new Tb9().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tb9().GetType().Name;
        /// <summary>
        /// Number of default cities, which is 1. Only keys above this count can be deleted.
        /// </summary>
        internal static int SystemRecordsValues { get; } = GetSystemBasicData().Count;
        public static List<City> GetSystemBasicData(DateTime provideddateTime = default)
        {
            try
            {
                // A default date value means the current time is used instead.
                DateTime datetime = provideddateTime == default ? DateTime.Now : provideddateTime;

                int tableid = AllTablesNameEnum.City.GetHashCode();
                string createdby = BasicsFixValuesInformation.Valnevex_CompanayName;
                List<City> objects = new List<City>
                {
                    new City
                    {
                        TableID = tableid,
                        CreatedBy = createdby,
                        CreatedDate = datetime,
                        CreatedByUserID = 1,

                        CityName = "Home Town",
                        PinCode = 110001,
                        DistrictID=198
                    }
                };
                return objects;
            }
            catch (Exception) 
            {
                throw;
            }
        }
        private static List<Tb9> BasicSystemData_Insert(DateTime dateTime)
        {
            List<City> objects = GetSystemBasicData(dateTime);
            List<Tb9> tbObjects = new List<Tb9>();
            foreach (City item in objects)
            {
                tbObjects.Add(Encrept(item));
            }
            return tbObjects;
        }

        /// <summary>
        /// Maps a city to its storage row, encrypting every field except the key. PinCode is
        /// dropped.
        /// </summary>
        private static Tb9 Encrept(City item)
        {
            Tb9 model = new Tb9();
            if (item != null)
            {
                model.R1 = item.ID;
                model.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                model.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                model.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                model.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());

                model.R5 = UtilityMethods.Encreipt(item.CityName);
                model.R6 = UtilityMethods.Encreipt(item.DistrictID.ToString());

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
        /// Reverses Encrept. PinCode is left at 0 for every city read back.
        /// </summary>
        private static City Decrept(Tb9 item)
        {
            City model = new City();
            if (item != null)
            {
                model.ID = item.R1;
                model.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                model.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                model.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                model.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                model.CityName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                model.DistrictID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));
            }
            return model;
        }
        /// <summary>
        /// Same repair logic as the district table check. A column count mismatch with rows present
        /// triggers a migration, an empty table is seeded, and any failure returns false.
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
                        CCLMETHODS.TB9(DatabaseName_AndPath);
                        LogCityService.CreateTable(DatabaseName_AndPath);
                        if (count > 0) { UtilityMethods.UpdateTableDataWithDefaults<Tb9, Tbl9>(connection); }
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
        /// Creates the table for the City type and inserts the basic system records.
        /// </summary>
        /// <remarks>This method ensures that the specified database is present before attempting to
        /// create the table. If the database does not exist, no operation is performed. Any exceptions encountered
        /// during the table creation process are silently handled to prevent application crashes.</remarks>
        /// <param name="DatabaseName_AndPath">The file path and name of the database where the table will be created.  This must be a valid file path to
        /// an existing database.</param>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return;
            }
            try
            {
                CCLMETHODS.TB9(DatabaseName_AndPath);
                LogCityService.CreateTable(DatabaseName_AndPath);
                using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    connection.InsertAll(BasicSystemData_Insert(dateTime), true);
                }
            }
            catch (SQLiteException ex) { }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Reads city data from the specified SQLite database and returns it as a list of City objects.
        /// </summary>
        /// <remarks>This method ensures that the table structure is present before attempting to read
        /// data. If the table is missing, it will be created as part of the operation. The method returns an empty list
        /// if no data is found or if an error occurs during the operation.</remarks>
        /// <param name="DatabaseName_AndPath">The file path and name of the SQLite database file to read from. Must be a valid file path and cannot be
        /// null or empty.</param>
        /// <returns>A list of <see cref="City"/> objects representing the data read from the database. If the database or
        /// table is missing, or if an error occurs, the method returns an empty list.</returns>
        public List<City> ReadData(string DatabaseName_AndPath)
        {
            List<City> objects = new List<City>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tb9> tbObjects = connection.Table<Tb9>().ToList();
                        if (tbObjects != null)
                        {
                            foreach (Tb9 item in tbObjects)
                            {
                                objects.Add(Decrept(item));
                            }
                        }
                    }
                }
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
        /// Inserts a new city record into the specified database after encrypting the data.
        /// </summary>
        /// <remarks>This method performs a database insertion operation and logs the action using <see
        /// cref="LogCityService"/>. Ensure that the database file exists and is accessible.  Any exceptions encountered
        /// during the database operation are silently handled to prevent application crashes.</remarks>
        /// <param name="DatabaseName_AndPath">The file path and name of the database where the data will be inserted.  This must be a valid file path
        /// to an existing database.</param>
        /// <param name="data">The <see cref="City"/> object containing the data to be inserted into the database.  Cannot be <see
        /// langword="null"/>.</param>
        public void InsertOnSubmit(string DatabaseName_AndPath, City data)
        {
            try
            {
                if (data != null &&
                    !string.IsNullOrEmpty(DatabaseName_AndPath) &&
                    !string.IsNullOrEmpty(data.CityName) &&
                    data.DistrictID > 0 &&
                    ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        data.TableID = AllTablesNameEnum.City.GetHashCode();
                        UtilityMethods.FillEmptyStringProperties(data);
                        connection.Insert(Encrept(data));

                        // The new row is read back so the log entry has its key. If this read
                        // fails, the insert is still kept.
                        Tb9 LastRecord =
                        connection.FindWithQuery<Tb9>(UtilityMethods.LogQuery(TableName));
                        LogCityService.InsertOnSubmit(DatabaseName_AndPath, LastRecord, LogEnumValue.Insert);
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
        /// Updates a city record in the database with the specified primary key and new data.
        /// </summary>
        /// <remarks>This method performs a database operation to update a city record. Ensure that the
        /// <paramref name="DatabaseName_AndPath"/> points to a valid SQLite database file and that the database
        /// schema matches the expected structure. The <paramref name="data"/> parameter must contain a non-empty
        /// <see cref="City.CityName"/> and a positive <see cref="City.DistrictID"/>.</remarks>
        /// <param name="DatabaseName_AndPath">The file path and name of the SQLite database file. This must be a valid path to an existing database.</param>
        /// <param name="primarykey">The primary key of the city record to update. Must be a positive integer.</param>
        /// <param name="data">The updated <see cref="City"/> object containing the new data to be saved in the database. <see
        /// cref="City.CityName"/> must not be null or empty and <see cref="City.DistrictID"/> must be positive.</param>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, City data)
        {
            try
            {
                if (data != null && 
                    primarykey > 0 &&
                    !string.IsNullOrEmpty(DatabaseName_AndPath) && 
                    !string.IsNullOrEmpty(data.CityName) && 
                    data.DistrictID > 0 &&
                    ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        Tb9 item = connection.Find<Tb9>(x => x.R1 == primarykey);
                        if (item != null)
                        {
                            UtilityMethods.FillEmptyStringProperties(data);
                            Tb9 encrept = Encrept(data);

                            item.R3 = encrept.R3;
                            item.R4 = encrept.R4;
                            item.E1 = encrept.E1;
                            item.R5 = encrept.R5;
                            item.R6 = encrept.R6;

                            // The log is written before the row is saved, so a failed update still
                            // leaves an update entry in the log.
                            LogCityService.InsertOnSubmit(DatabaseName_AndPath, item, LogEnumValue.Update);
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
        /// Deletes a record from the specified database and logs the deletion operation.
        /// </summary>
        /// <remarks>If the database does not exist or no record matches the provided primary key, the
        /// method performs no action. Exceptions encountered during the operation are silently handled.</remarks>
        /// <param name="DatabaseName_AndPath">The file path and name of the database where the record resides. Must be a valid file path to an existing
        /// database.</param>
        /// <param name="primarykey">The primary key of the record to delete. Must be greater than the number of system records.</param>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > SystemRecordsValues &&
                    !string.IsNullOrEmpty(DatabaseName_AndPath) && 
                    ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        Tb9 item = connection.Find<Tb9>(x => x.R1 == primarykey);
                        if (item != null)
                        {
                            LogCityService.InsertOnSubmit(DatabaseName_AndPath, item, LogEnumValue.Delete);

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
    /// Decrypted view of a city log entry. PinCode has no setter and is never filled, so it is
    /// always 0.
    /// </summary>
    public class LogCity : LogCommanFeilds
    {
        public string CityName { get; set; } = string.Empty;
        public int DistrictID { get; set; }
        
        public int PinCode { get; }
    }
    /// <summary>
    /// Encrypted log row for cities, with the same extra columns as Tb9.
    /// </summary>
    internal class Tbl9: TBLCommanFeilds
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
        public Tbl9() { }

    }
}
