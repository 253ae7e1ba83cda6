/*
 * Keeps hardware details in the Tb51 table of the system database, encrypting each text column on
 * write and decrypting it on read. IsDatabaseTablePresent gates both ReadData and InsertOnSubmit.
 * It returns false when the database file is absent; otherwise it compares the table's column
 * count with Tb51's property count, and when they differ it calls CCLMETHODS.TB51 and backfills
 * null R5 to R8 values. Encrept and Decrept map between HardwareInformation and Tb51 through
 * UtilityMethods. The static fields are computed once, when the class is first used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DataCreateLibrary;
using SQLite;


namespace DataCreation_Library.ValnevexSystem
{
    public class HardwareInformation_Service
    {
        /// <summary>
        /// Number of Tb51 properties, inherited ones included. The table's column count must equal
        /// this number for the table to be taken as current.
        /// </summary>
        private static int GetTotalPropertiesCount { get; set; } = new Tb51().GetType().GetProperties().Length;
        private static string TableName { get; set; } = new Tb51().GetType().Name;
        /// <summary>
        /// Passed directly to File.Exists and SQLiteConnection, so a relative name resolves against
        /// the current directory. GetFullDatabasePath, by contrast, anchors the name at the
        /// application base directory.
        /// </summary>
        private static string DatabaseName { get; set; } = BasicsFixValuesInformation.Valnevex_Database_Systemfile;

        public static bool IsDatabaseTablePresent()
        {
            if (File.Exists(DatabaseName))
            {
                var cc = new SQLiteConnection(DatabaseName);
                var count = cc.GetTableInfo(TableName).Count;
                cc.Close();

                // The counts differ both when the table is missing (count 0) and when it has a
                // different number of columns. Either way CCLMETHODS.TB51 runs, but existing rows
                // are revisited only when count is above zero.
                if (count == GetTotalPropertiesCount) return true;
                else
                {
                    CCLMETHODS.TB51(DatabaseName);
                    if (count > 0)
                    {
                        var cc2 = new SQLiteConnection(DatabaseName);
                        var dd = cc2.Table<Tb51>().ToList() ?? null;
                        if (dd != null)
                        {
                            foreach (var item in dd)
                            {
                                // A column with no stored value reads back as null despite the
                                // empty-string initializer. Such cells get the encrypted default,
                                // so that Decrept later finds valid cipher text.
                                if (item.R5 == null) { item.R5 = UtilityMethods .Encreipt (BasicsFixValuesInformation.DefaultValue); }
                                if (item.R6 == null) { item.R6 = UtilityMethods .Encreipt(BasicsFixValuesInformation.DefaultValue); }
                                if (item.R7 == null) { item.R7 = UtilityMethods .Encreipt(BasicsFixValuesInformation.DefaultValue); }
                                if (item.R8 == null) { item.R8 = UtilityMethods .Encreipt(BasicsFixValuesInformation.DefaultValue); }
                            }
                            cc2.UpdateAll(dd);
                        }
                        cc2.Close();
                    }

                }
                // Returns true whenever the file exists, whether or not the schema needed an
                // update.
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Turns a HardwareInformation into a Tb51 row. ID stays plain in R1, and every other field
        /// is turned into text with ToString where needed and then encrypted. CreatedDate's text
        /// comes from DateTime.ToString and so follows the current culture.
        /// </summary>
        private static Tb51 Encrept(HardwareInformation item)
        {
            Tb51 n = new Tb51();
            if (item != null)
            {
                n.R1 = item.ID;
                n.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                n.R3 = UtilityMethods.Encreipt (item.CreatedBy );
                n.R4 =UtilityMethods.Encreipt (item.CreatedDate.ToString());
                n.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                
                n.R5 = UtilityMethods.Encreipt (item.MACaddress_ID); ;
                n.R6 = UtilityMethods.Encreipt(item.Device_ModelName ); ;
                n.R7 = UtilityMethods.Encreipt(item.Device_ComputerName ); ;
                n.R8 = UtilityMethods.Encreipt(item.Device_OperatingSystem_info ); ;

            }
            return n;
        }
        /// <summary>
        /// Inverse of Encrept. A null row yields a default HardwareInformation.
        /// </summary>
        private static HardwareInformation Decrept(Tb51 item)
        {
            HardwareInformation n = new HardwareInformation();
            if (item != null)
            {
                n.ID = item.R1;
                n.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                n.CreatedBy = UtilityMethods.Convert_ToString( UtilityMethods.Decreipt(item.R3));
                n.CreatedDate =UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                n.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                n.MACaddress_ID = UtilityMethods.Convert_ToString( UtilityMethods.Decreipt(item.R5));
                n.Device_ModelName =UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
                n.Device_ComputerName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R7));
                n.Device_OperatingSystem_info =UtilityMethods.Convert_ToString( UtilityMethods.Decreipt(item.R8));
            }
            return n;
        }
        /// <summary>
        /// Runs the same CCLMETHODS.TB51 call that IsDatabaseTablePresent makes when the column
        /// counts disagree.
        /// </summary>
        public static void CreateTable()
        {
            CCLMETHODS.TB51(DatabaseName);
        }
        public static List<HardwareInformation> ReadData()
        {
            List<HardwareInformation> ls_Detail = new List<HardwareInformation>();
            // The presence check may also upgrade the table before it is read. A missing file
            // gives an empty list.
            if (IsDatabaseTablePresent())
            {
                var cc = new SQLiteConnection(DatabaseName);
                var dd = cc.Table<Tb51>().ToList() ?? null;
                if (dd != null)
                {
                    foreach (var item in dd)
                    {
                        ls_Detail.Add(Decrept(item));
                    }
                }
                cc.Close();
            }
            return ls_Detail;
        }
        /// <summary>
        /// Overwrites the caller's TableID, CreatedBy, CreatedDate and CreatedByUserID before
        /// encrypting, so the object passed in is changed, and data must not be null. When the file
        /// is missing, nothing is written and no error is raised.
        /// </summary>
        public static void InsertOnSubmit(HardwareInformation data)
        {
            if (IsDatabaseTablePresent())
            {
                var cc = new SQLiteConnection(DatabaseName);
                data.TableID = (int)AllTablesNameEnum.HardwareInformation;
                data.CreatedBy = BasicsFixValuesInformation.Valnevex_CompanayName;
                data.CreatedDate =DateTime.Now;
                data.CreatedByUserID = 1;
                cc.Insert(Encrept(data));
                cc.Close();
            }
        }
        public static string GetFullDatabasePath()
        {
           return  Path.Combine (System.AppDomain.CurrentDomain.BaseDirectory, BasicsFixValuesInformation.Valnevex_Database_Systemfile);
           
        }
    }
}
