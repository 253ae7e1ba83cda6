/*
 * Stores customer reviews as encrypted rows of the Tb52 table in the system database file.
 * CustomerReview is the readable form. Encrept and Decrept convert it to and from Tb52, whose
 * columns other than R1 hold encrypted text. Inserts and updates validate their input, then call
 * IsDatabaseTablePresent, which also repairs an outdated table, before opening a short-lived
 * connection.
 */
using SQLite;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DataCreation_Library.ValnevexSystem
{
    /// <summary>
    /// Customer Review
    /// </summary>
    public class CustomerReview : CommanFeilds
    {
        public string Review { get; set; } = string.Empty;
    }
    /// <summary>
    /// Storage form of CustomerReview; R5 holds the encrypted review text.
    /// </summary>
    class Tb52 : TBCommanFeilds
    {
        /// <summary>
        /// Customer Review
        /// </summary>
        public string R5 { get; set; } = string.Empty;
    }
    public class CustomerReview_Service
    {
        /// <summary>
        /// Property count of Tb52, inherited ones included, that the table's column count must
        /// match for no repair to run.
        /// </summary>
        private static int GetTotalPropertiesCount { get; set; } = new Tb52().GetType().GetProperties().Length;
        private static string TableName { get; set; } = new Tb52().GetType().Name;
        private static string DatabaseName { get; set; } = BasicsFixValuesInformation.Valnevex_Database_Systemfile;
        /// <summary>
        /// Check if the database and table are present or not.<br/>
        /// If Database is present but Table is missing ,it will create table
        /// </summary>
        /// <returns>True if the database and table are present, False otherwise.</returns>
        public static bool IsDatabaseTablePresent()
        {
            // Returns false only when the file is missing; otherwise true, after the repair steps
            // below if the column count differs.
            if (File.Exists(DatabaseName))
            {
                SQLiteConnection connection = new SQLiteConnection(DatabaseName, storeDateTimeAsTicks: true);
                int info = connection.GetTableInfo(TableName).Count;
                connection.Close();
                if (info == GetTotalPropertiesCount)
                {
                    return true;
                }
                DataCreateLibrary.CCLMETHODS.TB52(DatabaseName);
                // Rows of a table that already existed get the encrypted DefaultValue wherever R5
                // is null, so Decrept reads them as DefaultValue.
                if (info > 0)
                {
                    SQLiteConnection con = new SQLiteConnection(DatabaseName, storeDateTimeAsTicks: true);
                    List<Tb52> data = con.Table<Tb52>().ToList();
                    if (data != null)
                    {
                        foreach (var item in data)
                        {
                            if (item.R5 == null) { item.R5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue); }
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
        /// R1 keeps the plain ID. Every other field is encrypted as text, with numbers and dates
        /// converted through ToString first.
        /// </summary>
        private static Tb52 Encrept(CustomerReview item)
        {
            Tb52 tb = new Tb52();
            if (item != null)
            {
                tb.R1 = item.ID;
                tb.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                tb.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                tb.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                tb.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());

                tb.R5 = UtilityMethods.Encreipt(item.Review);
            }
            return tb;
        }
        /// <summary>
        /// Blank columns come back as empty strings, 0 or today's date through the converters.
        /// </summary>
        private static CustomerReview Decrept(Tb52 item)
        {
            CustomerReview tb = new CustomerReview();
            if (item != null)
            {
                tb.ID = item.R1;
                tb.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                tb.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                tb.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                tb.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                tb.Review = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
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
            DataCreateLibrary.CCLMETHODS.TB52(DatabaseName);
        }
        /// <summary>
        /// To Read Customer Review Data
        /// </summary>
        /// <returns>Customer Review Data</returns>
        public static List<CustomerReview> ReadData()
        {
            // Stays empty when the file is missing.
            List<CustomerReview> data = new List<CustomerReview>();
            if (IsDatabaseTablePresent())
            {
                SQLiteConnection connection = new SQLiteConnection(DatabaseName, storeDateTimeAsTicks: true);
                List<Tb52> dbdata = connection.Table<Tb52>().ToList();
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
        /// Insert Data Into Customer Review
        /// </summary>
        /// <param name="data"></param>
        public static void InsertOnSubmit(CustomerReview data)
        {
            // A row is written only with a non-empty Review and CreatedBy and a positive
            // CreatedByUserID; otherwise the call does nothing.
            if (data != null && 
                !string.IsNullOrEmpty(data.Review) &&
                data.CreatedByUserID > 0 &&
                !string.IsNullOrEmpty(data.CreatedBy))
            {
                if (IsDatabaseTablePresent())
                {
                    SQLiteConnection connection = new SQLiteConnection(DatabaseName, storeDateTimeAsTicks: true);
                    // Overwrites TableID on the caller's own object before it is encrypted.
                    data.TableID = AllTablesNameEnum.CustomerReviews.GetHashCode();
                    connection.Insert(Encrept(data));
                    connection.Close();
                }
            }
        }
        /// <summary>
        /// Modify data in Customer Review
        /// </summary>
        /// <param name="primarykey"></param>
        /// <param name="data"></param>
        public static void UpdateOnSubmit(int primarykey,CustomerReview data)
        {
            // Needs a positive key and a non-empty Review. CreatedBy and CreatedByUserID are not
            // checked here, so a blank CreatedBy is stored as an empty encrypted value.
            if (data != null &&
                primarykey > 0 &&
                !string.IsNullOrEmpty(data.Review))
            {
                if (IsDatabaseTablePresent())
                {
                    SQLiteConnection connection = new SQLiteConnection(DatabaseName, storeDateTimeAsTicks: true);
                    // A missing row leaves the table unchanged.
                    Tb52 tb = connection.Find<Tb52>(x => x.R1 == primarykey);
                    if (tb != null)
                    {
                        // Only R3, R4, E1 and R5 are copied from the encrypted data, while the
                        // stored R1 and R2 stay. So data.ID and data.TableID have no effect, and
                        // the key alone picks the row.
                        Tb52 Encrepted = Encrept(data);

                        tb.R3 = Encrepted.R3;
                        tb.R4 = Encrepted.R4;
                        tb.E1 = Encrepted.E1;

                        tb.R5 = Encrepted.R5;

                        connection.Update(tb);
                    }
                    connection.Close();
                }
            }
        }
    }
}
