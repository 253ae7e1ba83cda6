/*
 * Records licence start and end dates as encrypted rows of the Tb53 table in the system database
 * file. SoftwareLicenseValidity is the readable form. Encrept writes both dates as
 * culture-formatted text and encrypts them, and Decrept parses them back, using today's date for
 * blank or unreadable columns. InsertOnSubmit and ReadData call IsDatabaseTablePresent first,
 * which repairs an outdated table before any data is touched.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DataCreation_Library.ValnevexSystem
{
    /// <summary>
    /// Software License Validity
    /// </summary>
    public class SoftwareLicenseValidity : CommanFeilds
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
    /// <summary>
    /// Storage form; R5 and R6 hold the encrypted start and end dates as text.
    /// </summary>
    class Tb53 : TBCommanFeilds
    {
        /// <summary>
        /// Software License Validity StartDate
        /// </summary>
        public string R5 { get; set; } = string.Empty;
        /// <summary>
        /// Software License Validity EndDate
        /// </summary>
        public string R6 { get; set; } = string.Empty;
    }
    public class SoftwareLicenseValidity_Service
    {
        private static int GetTotalPropertiesCount { get; set; } = new Tb53().GetType().GetProperties().Length;
        private static string TableName { get; set; } = new Tb53().GetType().Name;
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
                DataCreateLibrary.CCLMETHODS.TB53(DatabaseName);
                // Rows of a table that already existed get the encrypted DefaultValue in a null R5
                // or R6. Those columns then decrypt to DefaultValue, which Convert_ToDateTime
                // turns into today unless it parses as a date.
                if (info > 0)
                {
                    SQLiteConnection con = new SQLiteConnection(DatabaseName, storeDateTimeAsTicks: true);
                    List<Tb53> data = con.Table<Tb53>().ToList();
                    if (data != null)
                    {
                        foreach (var item in data)
                        {
                            if (item.R5 == null) { item.R5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue); }
                            if (item.R6 == null) { item.R6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue); }
                        }
                        con.UpdateAll(data,runInTransaction:true);
                    }
                    con.Close();
                }
                return true;
            }
            return false;
        }
        private static Tb53 Encrept(SoftwareLicenseValidity item)
        {
            Tb53 tb = new Tb53();
            if (item != null)
            {
                tb.R1 = item.ID;
                tb.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                tb.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                tb.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                tb.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());

                // DateTime.ToString() uses the current culture's general format, which keeps
                // seconds but drops fractions of a second, so a date read back can differ from the
                // one written by less than a second.
                tb.R5 = UtilityMethods.Encreipt(item.StartDate.ToString());
                tb.R6 = UtilityMethods.Encreipt(item.EndDate.ToString());
            }
            return tb;
        }
        private static SoftwareLicenseValidity Decrept(Tb53 item)
        {
            SoftwareLicenseValidity tb = new SoftwareLicenseValidity();
            if (item != null)
            {
                tb.ID = item.R1;
                tb.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                tb.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                tb.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                tb.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                // An empty or unparseable column gives today's date at midnight, not
                // DateTime.MinValue.
                tb.StartDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R5));
                tb.EndDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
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
            DataCreateLibrary.CCLMETHODS.TB53(DatabaseName);
        }
        /// <summary>
        /// To Read Software License Validity Data
        /// </summary>
        /// <returns>Software License Validity Data</returns>
        public static List<SoftwareLicenseValidity> ReadData()
        {
            // Stays empty when the file is missing.
            List<SoftwareLicenseValidity> data = new List<SoftwareLicenseValidity>();
            if (IsDatabaseTablePresent())
            {
                SQLiteConnection connection = new SQLiteConnection(DatabaseName, storeDateTimeAsTicks: true);
                List<Tb53> dbdata = connection.Table<Tb53>().ToList();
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
        /// Insert Data Into Software License Validity<br/>
        /// </summary>
        /// <param name="_startDate"></param>
        /// <param name="_endDate"></param>
        public static void InsertOnSubmit(DateTime _startDate,
                                          DateTime _endDate)
        {
            // Does nothing when the file is missing. Both dates are stored as given, while
            // CreatedBy, CreatedDate and CreatedByUserID come from fixed values here.
            if (IsDatabaseTablePresent())
            {
                SoftwareLicenseValidity item = new SoftwareLicenseValidity();
                SQLiteConnection connection = new SQLiteConnection(DatabaseName, storeDateTimeAsTicks: true);
                item.TableID = AllTablesNameEnum.SoftwareLicenseValidity.GetHashCode();
                item.CreatedBy = BasicsFixValuesInformation.Valnevex_CompanayName;
                item.CreatedDate = DateTime.Now;
                item.CreatedByUserID = 1;

                item.StartDate = _startDate;
                item.EndDate = _endDate;

                connection.Insert(Encrept(item));
                connection.Close();
            }
        }
    }
}
