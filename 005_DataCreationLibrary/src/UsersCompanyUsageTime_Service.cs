/*
 * Defines a per-user record with two boolean timing flags and stores it as encrypted Tb30 rows in
 * SQLite. UsersCompanyUsageTime_Service maps the entity to Tb30 with ID plain in R1 and every
 * other value stringified and encrypted. It reverses that mapping on read. ReadData and
 * InsertOnSubmit each call ISTablePresent first, which compares the table's column count with
 * Tb30's property count and re-runs creation on a mismatch.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    #region Classes

    /// <summary>
    /// CommanFeilds provides the ID and creator fields that Encrept maps to R1 to R4 and E1.
    /// </summary>
    public class UsersCompanyUsageTime : CommanFeilds
    {
        #region Properties
        public int UserID { get; set; }
        public bool ISOpenTiming { get; set; }
        public bool ISCloseTiming { get; set; }

        #endregion Properties
    }



    /// <summary>
    /// Holds three data columns, R5 to R7, plus nine extras, E2 to E10, that no entity property
    /// maps to. Any property added here changes the count that ISTablePresent expects.
    /// </summary>
    internal class Tb30 : TBCommanFeilds
    {
        #region Properties
        // This Attributes Automatically Change and Make Sense Based On TabelName.

        // ADD_TB_WITH_EIDT_TB_HERE_BY_[Save]_Value
        public string R5 { get; set; } = string.Empty;  //UserID
        public string R6 { get; set; } = string.Empty;  //ISOpenTiming
        public string R7 { get; set; } = string.Empty;  // ISCloseTiming


        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;

        #endregion Properties
    }

    internal class UsersCompanyUsageTime_Service : IDataAccessor<UsersCompanyUsageTime>
    {
        #region Properties

        /// <summary>
        /// Computed once by reflection. A stored table whose column count differs from this figure
        /// is sent through creation again.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb30().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tb30().GetType().Name;

        #endregion Properties


        #region Encreipt And  Decreipt

        /// <summary>
        /// UserID is stored as its encrypted digits, and the two flags as the encrypted text of
        /// "True" or "False". E2 to E10 each get the encrypted DefaultValue.
        /// </summary>
        private static Tb30 Encrept(UsersCompanyUsageTime item)
        {
            Tb30 Tb = new Tb30();

            if (item != null)
            {
                Tb.R1 = item.ID;
                Tb.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                Tb.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                Tb.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                Tb.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());

                Tb.R5 = UtilityMethods.Encreipt(item.UserID.ToString());
                Tb.R6 = UtilityMethods.Encreipt(item.ISOpenTiming.ToString());
                Tb.R7 = UtilityMethods.Encreipt(item.ISCloseTiming.ToString());

                Tb.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                Tb.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }
            return Tb;
        }
        /// <summary>
        /// R1 goes straight into ID, and R2 to R7 and E1 are decrypted and converted. A null row
        /// yields an entity with defaults.
        /// </summary>
        private static UsersCompanyUsageTime Decrept(Tb30 item)
        {
            UsersCompanyUsageTime Tb = new UsersCompanyUsageTime();

            if (item != null)
            {
                Tb.ID = item.R1;
                Tb.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                Tb.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                Tb.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                Tb.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                Tb.UserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                Tb.ISOpenTiming = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R6));
                Tb.ISCloseTiming = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R7));
            }
            return Tb;
        }
        #endregion Encreipt And  Decreipt

        #region IS Table Present OR Not
        
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, UsersCompanyUsageTime data)
        {           

        }

        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {

        }
        /// <summary>
        /// A count mismatch runs TB30 creation. Defaults are filled only when the table already had
        /// columns, so a freshly created table is left as is. The method returns true without
        /// re-counting; exceptions return false.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) return false;
            try
            {

                using (SQLite.SQLiteConnection DataBase = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                {
                    int TotalExistTableCount = DataBase.GetTableInfo(TableName).Count();
                    if (TotalExistTableCount == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        DataCreateLibrary.CCLMETHODS.TB30(DatabaseName_AndPath);

                        if (TotalExistTableCount > 0)
                        {
                            UtilityMethods.UpdateTableDataWithDefaults<Tb30>(DataBase);
                        }
                        return true;
                    }
                }
            }
            catch (SQLite.SQLiteException ex)
            {
                return false;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #endregion IS Table Present OR Not

        #region CRUD OPERATION

        /// <summary>
        /// Creates Tb30 directly, skipping the column check. The method returns early if the
        /// database file is absent and swallows exceptions.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) return;

            try
            {
                DataCreateLibrary.CCLMETHODS.TB30(DatabaseName_AndPath);
            }
            catch (SQLite.SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Decrypts every row and strips default-value placeholders from strings. On failure the
        /// result is an empty or partial list, never null.
        /// </summary>
        public List<UsersCompanyUsageTime> ReadData(string DatabaseName_AndPath)
        {
            List<UsersCompanyUsageTime> tB = new List<UsersCompanyUsageTime>();

            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection DataBase = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tb30> ListTB = DataBase.Table<Tb30>().ToList();
                        if (ListTB != null)
                        {
                            foreach (Tb30 item in ListTB)
                            {
                                tB.Add(Decrept(item));
                            }
                        }

                    }
                }
                // This method is use for font issues. before we save the whitespace with defaultvalue.
                UtilityMethods.RemoveDefaultValueInStringProperties(tB);
            }
            catch (SQLite.SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }


            return tB;
        }

        public void InsertOnSubmit(string DatabaseName_AndPath, UsersCompanyUsageTime data)
        {
            try
            {
                // Requires only a non-null entry and a non-empty path; no field such as UserID is
                // checked.
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath))
                {
                    if (ISTablePresent(DatabaseName_AndPath))
                    {
                        using (SQLite.SQLiteConnection DataBase = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                        {
                            // TableID is overwritten whatever the caller set.
                            // FillEmptyStringProperties then mutates the caller's object before it
                            // is encrypted and inserted.
                            data.TableID = AllTablesNameEnum.UsersCompanyUsageTime.GetHashCode();

                            // This method is use for font issues. This method convert Null and Whitespace element into a DeafultValue.
                            UtilityMethods.FillEmptyStringProperties(data);

                            DataBase.Insert(Encrept(data));

                        }
                    }
                }
            }
            catch (SQLite.SQLiteException ex)
            {
                // Unlike UsersCompanyFormsActivityService.InsertOnSubmit, failures here are
                // rethrown to the caller with their original stack trace.
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion CRUD OPERATION


    }
    #endregion Classes
}
