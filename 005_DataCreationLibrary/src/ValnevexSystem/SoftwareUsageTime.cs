/*
 * Logs the moments when the software is used, as encrypted rows of the Tb55 table in the system
 * database file. InsertOnSubmit takes no input and stamps the current local time. ReadData
 * decrypts every row back into SoftwareUsageTime objects. Both go through IsDatabaseTablePresent
 * first, which repairs a table whose column count differs from the property count of Tb55.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DataCreation_Library.ValnevexSystem
{
    /// <summary>
    /// Software Usage Time
    /// </summary>
    public class SoftwareUsageTime : CommanFeilds
    {
        public DateTime EnterdDate { get; set; }
    }
    /// <summary>
    /// Storage form; R5 holds the encrypted entry time as text.
    /// </summary>
    class Tb55 : TBCommanFeilds
    {
        /// <summary>
        /// Software Usage Time EnterdDate
        /// </summary>
        public string R5 { get; set; } = string.Empty;
    }
    public class SoftwareUsageTime_Service
    {
        private static int GetTotalPropertiesCount { get; set; } = new Tb55().GetType().GetProperties().Length;
        private static string TableName { get; set; } = new Tb55().GetType().Name;
        private static string DatabaseName { get; set; } = BasicsFixValuesInformation.Valnevex_Database_Systemfile;
        /// <summary>
        /// Check if the database and table are present or not.<br/>
        /// If Database is present but Table is missing ,it will create table
        /// </summary>
        /// <returns>True if the database and table are present, False otherwise.</returns>
        public static bool IsDatabaseTablePresent()
        {
            // Returns false only when the file is missing; otherwise true, after the repair steps
            // below if needed.
            if (File.Exists(DatabaseName))
            {
                SQLiteConnection connection = new SQLiteConnection(DatabaseName, storeDateTimeAsTicks: true);
                int info = connection.GetTableInfo(TableName).Count;
                connection.Close();
                if (info == GetTotalPropertiesCount)
                {
                    return true;
                }
                DataCreateLibrary.CCLMETHODS.TB55(DatabaseName);
                // Rows of a table that already existed get the encrypted DefaultValue in a null
                // R5. That column reads back as today unless DefaultValue parses as a date.
                if (info > 0)
                {
                    SQLiteConnection con = new SQLiteConnection(DatabaseName, storeDateTimeAsTicks: true);
                    List<Tb55> data = con.Table<Tb55>().ToList();
                    if (data != null)
                    {
                        foreach (var item in data)
                        {
                            if (item.R5 == null) { item.R5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue); }
                        }
                        con.UpdateAll(data,runInTransaction:true);
                    }
                    con.Close();
                }
                return true;
            }
            return false;
        }
        private static Tb55 Encrept(SoftwareUsageTime item)
        {
            Tb55 tb = new Tb55();
            if (item != null)
            {
                tb.R1 = item.ID;
                tb.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                tb.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                tb.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                tb.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());

                // The time is written with ToString(), so fractions of a second are lost, and
                // reading it back later depends on the current culture.
                tb.R5 = UtilityMethods.Encreipt(item.EnterdDate.ToString());
            }
            return tb;
        }
        private static SoftwareUsageTime Decrept(Tb55 item)
        {
            SoftwareUsageTime tb = new SoftwareUsageTime();
            if (item != null)
            {
                tb.ID = item.R1;
                tb.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                tb.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                tb.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                tb.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                // A blank or unreadable R5 gives today at midnight.
                tb.EnterdDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R5));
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
            DataCreateLibrary.CCLMETHODS.TB55(DatabaseName);
        }
        /// <summary>
        /// To Read Software Usage Time Data
        /// </summary>
        /// <returns>Software Usage Time Data</returns>
        public static List<SoftwareUsageTime> ReadData()
        {
            // Stays empty when the file is missing.
            List<SoftwareUsageTime> data = new List<SoftwareUsageTime>();
            if (IsDatabaseTablePresent())
            {
                SQLiteConnection connection = new SQLiteConnection(DatabaseName, storeDateTimeAsTicks: true);
                List<Tb55> dbdata = connection.Table<Tb55>().ToList();
                if (dbdata != null)
                {
                    foreach (var item in dbdata)
                    {
                        data.Add(Decrept(item));
                    }
                }
                connection.Close();
            }
            return data;
        }
        /// <summary>
        /// Insert Software Usage Times Times From DateTime.Now<br/>
        /// </summary>
        public static void InsertOnSubmit()
        {
            if (IsDatabaseTablePresent())
            {
                SoftwareUsageTime item = new SoftwareUsageTime();
                SQLiteConnection connection = new SQLiteConnection(DatabaseName, storeDateTimeAsTicks: true);
                item.TableID = AllTablesNameEnum.SoftwareUsageTime.GetHashCode();
                item.CreatedBy = BasicsFixValuesInformation.Valnevex_CompanayName;
                item.CreatedDate = DateTime.Now;
                item.CreatedByUserID = 1;

                // DateTime.Now is read a second time here, so EnterdDate can differ slightly from
                // CreatedDate.
                item.EnterdDate = DateTime.Now;

                connection.Insert(Encrept(item));
                connection.Close();
            }
        }
    }
}
