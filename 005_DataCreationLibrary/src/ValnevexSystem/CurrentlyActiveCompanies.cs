/*
 * Stores which databases are active, and under which thread name, as rows of the Tb54 table in the
 * system database file. CurrentlyActiveCompanies is the readable form. Encrept turns it into a
 * Tb54 whose columns other than R1 hold encrypted text, and Decrept reverses that with fallbacks
 * for blank columns. Every public operation except CreateTable first calls IsDatabaseTablePresent,
 * which also brings an outdated table in line, then opens its own connection and closes it when
 * done.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DataCreation_Library.ValnevexSystem
{
    /// <summary>
    /// This table will contains the infromation of Database names which are ACTIVE<br/>
    /// Remember this table contains only ACTIVE database names
    /// </summary>
    public class CurrentlyActiveCompanies : CommanFeilds
    {
        /// <summary>
        /// Database Name
        /// </summary>
        public string DatabaseName { get; set; } = string.Empty;
        /// <summary>
        /// Thread Name
        /// </summary>
        public string ThreadName { get; set; } = string.Empty;
    }
    /// <summary>
    /// Storage form of CurrentlyActiveCompanies: R5 and R6 carry the encrypted database name and
    /// thread name, and the remaining columns come from TBCommanFeilds.
    /// </summary>
    class Tb54 : TBCommanFeilds
    {
        /// <summary>
        /// DatabaseName
        /// </summary>
        public string R5 { get; set; } = string.Empty;
        /// <summary>
        /// ThreadName
        /// </summary>
        public string R6 { get; set; } = string.Empty;
    }
    public class CurrentlyActiveCompanies_Service
    {
        /// <summary>
        /// Counts the public properties of Tb54, inherited ones included, once when the class is
        /// first used; a current table must have exactly this many columns.
        /// </summary>
        private static int GetTotalPropertiesCount { get; set; } = new Tb54().GetType().GetProperties().Length;
        private static string TableName { get; set; } = new Tb54().GetType().Name;
        /// <summary>
        /// Copied once at first use, so later changes to the source value are not seen here.
        /// </summary>
        private static string SystemDatabaseName { get; set; } = BasicsFixValuesInformation.Valnevex_Database_Systemfile;
        /// <summary>
        /// Check if the database and table are present or not
        /// </summary>
        /// <returns>True if the database and table are present, False otherwise.</returns>
        public static bool IsDatabaseTablePresent()
        {
            // Returns false only when the file is missing. In every other case it returns true,
            // after repairing the table if the column count differs.
            if (File.Exists(SystemDatabaseName))
            {
                SQLiteConnection connection = new SQLiteConnection(SystemDatabaseName, storeDateTimeAsTicks: true);
                // GetTableInfo lists one entry per column, so a missing table counts 0 and a table
                // with fewer columns counts less than the property total.
                int info = connection.GetTableInfo(TableName).Count;
                connection.Close();
                if (info == GetTotalPropertiesCount)
                {
                    return true;
                }
                // Called with the file path whenever the column count differs; CreateTable makes
                // the same call.
                DataCreateLibrary.CCLMETHODS.TB54(SystemDatabaseName);
                // Only a table that had columns before can hold rows. Those rows get the encrypted
                // DefaultValue where R5 or R6 is null, so Decrept reads them as DefaultValue
                // rather than as empty.
                if (info > 0)
                {
                    SQLiteConnection con = new SQLiteConnection(SystemDatabaseName, storeDateTimeAsTicks: true);
                    List<Tb54> data = con.Table<Tb54>().ToList();
                    if (data != null)
                    {
                        foreach (var item in data)
                        {
                            if (item.R5 == null) { item.R5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue); }
                            if (item.R6 == null) { item.R6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue); }
                        }
                        con.UpdateAll(data, runInTransaction: true);
                    }
                    con.Close();
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Copies the ID unchanged into R1 and encrypts every other field as text, with numbers and
        /// dates going through ToString first. A null item yields a Tb54 with default values, and a
        /// null string field encrypts to an empty string.
        /// </summary>
        private static Tb54 Encrept(CurrentlyActiveCompanies item)
        {
            Tb54 tb = new Tb54();
            if (item != null)
            {
                tb.R1 = item.ID;
                tb.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                tb.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                tb.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                tb.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                tb.R5 = UtilityMethods.Encreipt(item.DatabaseName);
                tb.R6 = UtilityMethods.Encreipt(item.ThreadName);
            }
            return tb;
        }
        /// <summary>
        /// Blank columns decrypt to empty strings, which the converters turn into 0 for numbers and
        /// today's date for CreatedDate.
        /// </summary>
        private static CurrentlyActiveCompanies Decrept(Tb54 item)
        {
            CurrentlyActiveCompanies tb = new CurrentlyActiveCompanies();
            if (item != null)
            {
                tb.ID = item.R1;
                tb.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                tb.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                tb.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                tb.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                tb.DatabaseName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                tb.ThreadName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
            }
            return tb;
        }
        /// <summary>
        /// This will create table if not present<br/>
        /// Do Not worry if table is present<br/>
        /// It ignore if table is present<br/>
        /// </summary>
        public static void CreateTable()
        {
            DataCreateLibrary.CCLMETHODS.TB54(SystemDatabaseName);
        }
        /// <summary>
        /// To Read Data From CurrentlyActiveCompanies Table
        /// </summary>
        /// <returns>CurrentlyActiveCompanies Data</returns>
        public static List<CurrentlyActiveCompanies> ReadData()
        {
            List<CurrentlyActiveCompanies> data = new List<CurrentlyActiveCompanies>();
            // Returns an empty list when the file is missing; otherwise every row is read and
            // decrypted without filtering.
            if (IsDatabaseTablePresent())
            {
                SQLiteConnection connection = new SQLiteConnection(SystemDatabaseName , storeDateTimeAsTicks: true);
                List<Tb54> Database_information = connection.Table<Tb54>().ToList();
                if(Database_information != null)
                {
                    foreach (var item in Database_information)
                    {
                        data.Add(Decrept(item));
                    }
                }
                connection.Close();
            }
            return data;
        }
        /// <summary>
        /// Insert Data Into CurrentlyActiveCompanies Table <br/>
        /// </summary>
        /// <param name="_databaseName"></param>
        /// <param name="_threadName"></param>
        public static void InsertOnSubmit(string _databaseName,
                                          string _threadName)
        {
            // Nothing is inserted, and no error is raised, when the system database file is
            // missing.
            if (IsDatabaseTablePresent())
            {
                CurrentlyActiveCompanies item = new CurrentlyActiveCompanies();
                SQLiteConnection connection = new SQLiteConnection(SystemDatabaseName, storeDateTimeAsTicks: true);
                // Tags the row with the enum member for this table. CreatedBy, CreatedDate and
                // CreatedByUserID are filled in here, not taken from the caller.
                item.TableID = AllTablesNameEnum.CurrentlyActiveCompanies.GetHashCode();
                item.CreatedBy = BasicsFixValuesInformation.Valnevex_CompanayName;
                item.CreatedDate = DateTime.Now;
                item.CreatedByUserID = 1;

                item.DatabaseName = _databaseName;
                item.ThreadName = _threadName;

                connection.Insert(Encrept(item));
                connection.Close();
            }
        }
        /// <summary>
        /// Delete Data From CurrentlyActiveCompanies
        /// </summary>
        /// <param name="primarykey"></param>
        public static void DeleteOnSubmit(int primarykey)
        {
            // Keys of zero or below are ignored without opening the database.
            if (primarykey > 0)
            {
                if (IsDatabaseTablePresent())
                {
                    SQLiteConnection connection = new SQLiteConnection(SystemDatabaseName, storeDateTimeAsTicks: true);
                    // Find returns null when no row has this R1, and then nothing is deleted.
                    Tb54 tb = connection.Find<Tb54>(x => x.R1 == primarykey);
                    if (tb != null)
                    {
                        connection.Delete(tb);
                    }
                    connection.Close();
                }
            }
        }
    }
}
