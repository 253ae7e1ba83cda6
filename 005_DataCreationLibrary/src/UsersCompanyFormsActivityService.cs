/*
 * Defines a per-user record holding a form name, open and close flags, a voucher table ID and
 * save, update and delete flags. Its service stores these records as encrypted Tb29 rows in
 * SQLite. UsersCompanyFormsActivityService keeps ID plain in R1, and every other value is
 * stringified and encrypted on the way in and parsed back on read. ReadData and InsertOnSubmit
 * both call ISTablePresent first. That check compares the table's column count with Tb29's
 * property count and re-runs creation on a mismatch. No log table is written for these rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    #region Classes

    /// <summary>
    /// CommanFeilds supplies ID, TableID, CreatedBy, CreatedDate and CreatedByUserID, which Encrept
    /// and Decrept map to R1 to R4 and E1.
    /// </summary>
    public class UsersCompanyFormsActivity : CommanFeilds
    {
        #region Properties
        public int UserID { get; set; }

        public string FormName { get; set; } = string.Empty;
        public bool ISOpenTime { get; set; }
        public bool ISCloseTime { get; set; }

        public int VoucherTableID { get; set; }
        public bool VoucherSave { get; set; }
        public bool VoucherUpdate { get; set; }
        public bool VoucherDelete { get; set; }

        #endregion Properties
    }



    /// <summary>
    /// Everything declared here is a string because Encrept stores ints and bools as encrypted
    /// text. Its property count is the figure ISTablePresent checks against the table. Adding or
    /// removing a property therefore triggers the re-creation path on the next call.
    /// </summary>
    internal class Tb29 : TBCommanFeilds
    {
        #region Properties
        // This Attributes Automatically Change and Make Sense Based On TabelName.

        // ADD_TB_WITH_EIDT_TB_HERE_BY_[Save]_Value
        public string R5 { get; set; } = string.Empty;  //UserID
        public string R6 { get; set; } = string.Empty;  // FormName

        public string R7 { get; set; } = string.Empty;  //ISOpenTime
        public string R8 { get; set; } = string.Empty;  //ISCloseTime

        public string R9 { get; set; } = string.Empty;  //Vs_VoucherTableID
        public string R10 { get; set; } = string.Empty; // VoucherSace
        public string R11 { get; set; } = string.Empty; // VoucherUpdate
        public string R12 { get; set; } = string.Empty; // VoucherDelete

        /// <summary>
        /// No entity property maps to E2 through E10. Encrept fills each with the encrypted
        /// DefaultValue, and Decrept ignores them.
        /// </summary>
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

    internal class UsersCompanyFormsActivityService : IDataAccessor<UsersCompanyFormsActivity>
    {
        #region Properties

        private static int GetTotalPropertiesCount { get; } = new Tb29().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tb29().GetType().Name;

        #endregion Properties


        #region Encreipt And  Decreipt

        /// <summary>
        /// R1 holds ID unencrypted, and every other field is converted with ToString and then
        /// encrypted. The bools become "True" or "False" before encryption. These are instance
        /// methods but use no instance state.
        /// </summary>
        private Tb29 Encrept(UsersCompanyFormsActivity item)
        {
            Tb29 Tb = new Tb29();

            if (item != null)
            {
                Tb.R1 = item.ID;
                Tb.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                Tb.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                Tb.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                Tb.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());

                Tb.R5 = UtilityMethods.Encreipt(item.UserID.ToString());
                Tb.R6 = UtilityMethods.Encreipt(item.FormName);
                Tb.R7 = UtilityMethods.Encreipt(item.ISOpenTime.ToString());
                Tb.R8 = UtilityMethods.Encreipt(item.ISCloseTime.ToString());

                Tb.R9 = UtilityMethods.Encreipt(item.VoucherTableID.ToString());
                Tb.R10 = UtilityMethods.Encreipt(item.VoucherSave.ToString());
                Tb.R11 = UtilityMethods.Encreipt(item.VoucherUpdate.ToString());
                Tb.R12 = UtilityMethods.Encreipt(item.VoucherDelete.ToString());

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
        /// Copies R1 into ID and decrypts and converts R2 to R12 and E1. A null row gives an entity
        /// with default values.
        /// </summary>
        private UsersCompanyFormsActivity Decrept(Tb29 item)
        {
            UsersCompanyFormsActivity Tb = new UsersCompanyFormsActivity();

            if (item != null)
            {
                Tb.ID = item.R1;
                Tb.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                Tb.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                Tb.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                Tb.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                Tb.UserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                Tb.FormName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
                Tb.ISOpenTime = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R7));
                Tb.ISCloseTime = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R8));

                Tb.VoucherTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R9));
                Tb.VoucherSave = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R10));
                Tb.VoucherUpdate = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R11));
                Tb.VoucherDelete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R12));

            }
            return Tb;
        }
        #endregion Encreipt And  Decreipt

        #region IS Table Present OR Not

        /// <summary>
        /// Same check as in ClosingStockService, but for Tb29 alone. A mismatch runs TB29 creation
        /// and fills defaults only when the table already had columns. It then returns true without
        /// re-counting, and any exception returns false.
        /// </summary>
        private bool ISTablePresent(string DatabaseName_AndPath)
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
                        DataCreateLibrary.CCLMETHODS.TB29(DatabaseName_AndPath);

                        if (TotalExistTableCount > 0)
                        {
                            UtilityMethods.UpdateTableDataWithDefaults<Tb29>(DataBase);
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
        /// Creates Tb29 without the column check. It returns early if the database file is absent
        /// and ignores any exception.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) return;

            try
            {
                DataCreateLibrary.CCLMETHODS.TB29(DatabaseName_AndPath);
            }
            catch (SQLite.SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Decrypts all rows and strips default-value placeholders from their strings. A failure
        /// yields an empty or partly filled list, never null.
        /// </summary>
        public List<UsersCompanyFormsActivity> ReadData(string DatabaseName_AndPath)
        {
            List<UsersCompanyFormsActivity> tB = new List<UsersCompanyFormsActivity>();

            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection DataBase = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tb29> ListTB = DataBase.Table<Tb29>().ToList();
                        if (ListTB != null)
                        {
                            foreach (Tb29 item in ListTB)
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

        public void InsertOnSubmit(string DatabaseName_AndPath, UsersCompanyFormsActivity data)
        {
            try
            {
                // Only a non-null entry and a non-empty path are required; no field value is
                // checked. TableID is then overwritten, and the caller's object is modified before
                // encryption. Exceptions are caught and dropped, so the method returns normally
                // whether or not the row was stored.
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath))
                {
                    if (ISTablePresent(DatabaseName_AndPath))
                    {
                        using (SQLite.SQLiteConnection DataBase = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                        {
                            data.TableID = AllTablesNameEnum.UsersCompanyFormsActivity.GetHashCode();

                            // This method is use for font issues. This method convert Null and Whitespace element into a DeafultValue.
                            UtilityMethods.FillEmptyStringProperties(data);
                            
                            DataBase.Insert(Encrept(data));

                        }
                    }
                }
            }
            catch (SQLite.SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }
        }

        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, UsersCompanyFormsActivity data)
        {
            
        }

        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            
        }

        #endregion CRUD OPERATION


    }
    #endregion Classes
}
