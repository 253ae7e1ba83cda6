/*
 * Keeps five yes/no administrator settings as encrypted rows of the Tb10 SQLite table, one row per
 * question. Encrept turns each AdminSettings object into a Tb10 row, storing every field except
 * the row key as encrypted text, and Decrept reverses that on read. ReadData is the single read
 * path. It first calls ISTablePresent, which may create the table and seed five rows whose answers
 * are all false, so even a getter can write to a database that lacks the table. Each Get_ method
 * filters ReadData by question ID, and each Update_ method rewrites only the answer column of the
 * matching row or inserts a new row.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Each setting is identified by an AdminSettingsEnum member. Its GetHashCode value is stored
    /// as the question ID and its name as the question text, and every lookup below recomputes the
    /// same expression to find the row.
    /// </summary>
    internal class AdminSettingsService : IAdminSettings, IDataAccessor<AdminSettings>
    {
        private const bool LoginSequrity_Const = false;
        private const bool IsUpdateOldEntery_Const = false;
        private const bool IsDeleteOldEntery_Const = false;
        private const bool IsUserCanSaveConfigurationsSettings_Const = false;
        private const bool SaveConfigurationSettingsEveryTime_Const = false;
        /// <summary>
        /// Fixed numeric IDs returned by the static Get..._ID methods at the end of the class. No
        /// code here compares them with the stored question IDs, which come from the enum hash
        /// codes.
        /// </summary>
        internal const int LoginSequrity_ConstID = 1;
        internal const int IsUpdateOldEntery_ConstID = 2;
        internal const int IsDeleteOldEntery_ConstID = 3;
        internal const int IsUserCanSaveConfigurationsSettings_ConstID = 4;
        internal const int SaveConfigurationSettingsEveryTime_ConstID = 5;
        #region BasicSystemData
        /// <summary>
        /// Builds the five seed rows, one per setting, all answered false and sharing the given
        /// timestamp, creator name and creator user 1. It returns them already encrypted as Tb10
        /// rows ready for insertion. ID is left at its default, so each row's R1 starts as 0.
        /// </summary>
        private static List<Tb10> BasicSystemData_Insert(DateTime dateTime)
        {

            // The table ID comes from the AdminSettings member of AllTablesNameEnum. The Update_
            // methods instead write the literal 10 when they insert a missing row.
            int _tableID = AllTablesNameEnum.AdminSettings.GetHashCode();
            string _createdBy = BasicsFixValuesInformation.Valnevex_CompanayName;
            DateTime _created = dateTime;
            int _logInUser = 1;
            var Data = new List<AdminSettings>()
            {
                new AdminSettings()
                {
                    TableID = _tableID,
                    CreatedBy = _createdBy,
                    CreatedDate = _created,
                    CreatedByUserID = _logInUser,
                    AdminSettingQuistion_ID =AdminSettingsEnum.LoginSequrityActivate.GetHashCode(),
                    AdminSettingQuistion =AdminSettingsEnum.LoginSequrityActivate.ToString(),
                    AdminSettingAnswer =false
                },
                new AdminSettings()
                {
                    TableID = _tableID,
                    CreatedBy = _createdBy,
                    CreatedDate = _created,
                    CreatedByUserID = _logInUser,
                    AdminSettingQuistion_ID =AdminSettingsEnum.IsUpdateOldEntery_SecqurityOn.GetHashCode(),
                    AdminSettingQuistion =AdminSettingsEnum.IsUpdateOldEntery_SecqurityOn.ToString(),
                    AdminSettingAnswer =false
                },
                new AdminSettings()
                {
                    TableID = _tableID,
                    CreatedBy = _createdBy,
                    CreatedDate = _created,
                    CreatedByUserID = _logInUser,
                    AdminSettingQuistion_ID =AdminSettingsEnum.IsDeleteOldEntery_SequrityOn.GetHashCode(),
                    AdminSettingQuistion =AdminSettingsEnum.IsDeleteOldEntery_SequrityOn.ToString(),
                    AdminSettingAnswer =false
                },
                new AdminSettings()
                {
                    TableID = _tableID,
                    CreatedBy = _createdBy,
                    CreatedDate = _created,
                    CreatedByUserID = _logInUser,
                    AdminSettingQuistion_ID =AdminSettingsEnum.IsUserCanSaveConfigurationSettings.GetHashCode(),
                    AdminSettingQuistion =AdminSettingsEnum.IsUserCanSaveConfigurationSettings.ToString(),
                    AdminSettingAnswer =false
                },new AdminSettings()
                {
                    TableID = _tableID,
                    CreatedBy = _createdBy,
                    CreatedDate = _created,
                    CreatedByUserID = _logInUser,
                    AdminSettingQuistion_ID =AdminSettingsEnum.SaveConfigurationSettingsEverytime.GetHashCode(),
                    AdminSettingQuistion =AdminSettingsEnum.SaveConfigurationSettingsEverytime.ToString(),
                    AdminSettingAnswer =false
                }
            };

            // Items are encrypted in declaration order, so the result lists the settings in the
            // same order as Data.
            var list = new List<Tb10>();
            foreach (var item in Data)
            {
                list.Add(Encrept(item));
            }
            return list;
        }

        #endregion
        #region Encrept
        /// <summary>
        /// Maps an AdminSettings onto a Tb10 row. A null item gives back an empty Tb10 with its
        /// property defaults rather than null, so callers always get an object to insert.
        /// </summary>
        private static Tb10 Encrept(AdminSettings item)
        {
            Tb10 encreiptItem = new Tb10();
            if (item != null)
            {
                // R1 is copied as a plain integer because it is the row key that
                // connection.Find<Tb10> uses. Every other column is an encrypted string made from
                // the value's ToString text.
                encreiptItem.R1 = item.ID;
                encreiptItem.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                encreiptItem.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                // CreatedDate is saved in DateTime.ToString's current-culture default form, which
                // keeps whole seconds only. A decoded date therefore has no fractional seconds,
                // and decoding depends on Convert_ToDateTime reading that same format.
                encreiptItem.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                // E1 carries the creator user ID even though it sits in the range of extra
                // columns.
                encreiptItem.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                encreiptItem.R5 = UtilityMethods.Encreipt(item.AdminSettingQuistion_ID.ToString());
                encreiptItem.R6 = UtilityMethods.Encreipt(item.AdminSettingQuistion);
                // The answer is stored as the text from bool.ToString, True or False, which
                // Decrept turns back into a bool with Convert_ToBoolean.
                encreiptItem.R7 = UtilityMethods.Encreipt(item.AdminSettingAnswer.ToString());
                // The unused extra columns E2 to E10 each get the encrypted DefaultValue, so no
                // column stays an empty string. Decrept does not read them back.
                encreiptItem.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }
            return encreiptItem;

        }
        #endregion
        #region Decrept
        /// <summary>
        /// Reverses Encrept column by column, decrypting each string and converting it with the
        /// matching UtilityMethods converter. A null row yields a default AdminSettings, and
        /// columns E2 to E10 are ignored.
        /// </summary>
        private static AdminSettings Decrept(Tb10 item)
        {
            AdminSettings decreceiptItem = new AdminSettings();
            if (item != null)
            {
                decreceiptItem.ID = item.R1;
                decreceiptItem.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                decreceiptItem.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                decreceiptItem.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                decreceiptItem.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                decreceiptItem.AdminSettingQuistion_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                decreceiptItem.AdminSettingQuistion = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
                decreceiptItem.AdminSettingAnswer = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R7));

            }
            return decreceiptItem;
        }
        #endregion

        #region Insert Update Delete
        public void InsertOnSubmit(string DatabaseName_AndPath, AdminSettings data)
        {
        }

        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, AdminSettings data)
        {
        }

        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
        }
        #endregion

        #region Table Presnt And Creation
        /// <summary>
        /// Number of public properties on Tb10, inherited ones included, used as the expected
        /// column count of the stored table. A table with any other count is treated as outdated.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb10().GetType().GetProperties().Length;

        /// <summary>
        /// The table name is the Tb10 class name, which is the name passed to GetTableInfo below.
        /// </summary>
        private static String TableName { get; } = new Tb10().GetType().Name;
        /// <summary>
        /// Checks the stored Tb10 table against the current Tb10 shape and repairs it when needed.
        /// Returns true when the table can be used, and false when the database file is missing or
        /// any exception occurs.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {

            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }

            try
            {

                using (var connection = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // GetTableInfo lists the table's columns. A missing table gives an empty list,
                    // so a count of 0 means the table does not exist yet.
                    var tableInfo = connection.GetTableInfo(TableName);
                    var data_C_TableCount = tableInfo.Count();
                    // Example: if Tb10 has 20 properties and the stored table has 20 columns,
                    // nothing changes. With 15 columns, or with none, the code below runs.
                    if (data_C_TableCount == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    // This call is made in both the outdated and the missing case, before the row
                    // work below.
                    DataCreateLibrary.CCLMETHODS.TB10(DatabaseName_AndPath);
                    // A positive count means rows may already exist with an older column set, so
                    // they are updated with defaults instead of being seeded again.
                    if (data_C_TableCount > 0)
                    {
                        UtilityMethods.UpdateTableDataWithDefaults<Tb10>(connection);
                    }
                    else
                    {
                        // Zero columns means a fresh table, so the five seed settings are
                        // inserted, stamped with the current time.
                        UtilityMethods.InsertBasicData(connection, BasicSystemData_Insert(DateTime.Now));
                    }
                    // Returns true after a repair without checking the column count again.
                    return true;
                }
            }
            catch (SQLite.SQLiteException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        #endregion

        #region Create Table
        /// <summary>
        /// Creates the table and inserts the five seed rows stamped with the given time. It returns
        /// silently if the database file is absent and swallows every exception, so callers get no
        /// sign of failure. It does not check for existing rows: calling it on a seeded table adds
        /// a second set of five, and the lookups below then use the first matching row.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return;
            }
            try
            {
                DataCreateLibrary.CCLMETHODS.TB10(DatabaseName_AndPath);
                var Data = BasicSystemData_Insert(dateTime);
                using (var connection = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // The second argument asks sqlite-net to run all five inserts inside one
                    // transaction.
                    connection.InsertAll(Data, true);
                }
            }
            catch (SQLite.SQLiteException)
            {

            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region Read Data
        /// <summary>
        /// Returns every stored setting decrypted, or an empty list when the table is unavailable
        /// or any exception is thrown; it never returns null. Because it goes through
        /// ISTablePresent, a call can create, update or seed the table before reading.
        /// </summary>
        public List<AdminSettings> ReadData(string DatabaseName_AndPath)
        {
            List<AdminSettings> listData = new List<AdminSettings>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection connection = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var GetData = connection.Table<Tb10>().ToList();
                        foreach (var item in GetData)
                        {
                            listData.Add(Decrept(item));
                        }
                    }
                }
                // This runs on the decoded list even when nothing was read, in which case the list
                // is empty.
                UtilityMethods.RemoveDefaultValueInStringProperties(listData);
            }
            catch (SQLite.SQLiteException)
            {

            }
            catch (Exception)
            {

            }
            return listData;
        }
        #endregion

        #region 1 Login Sequrity Settings
        /// <summary>
        /// Reports the login setting. An empty path, an empty or unreadable table and a missing row
        /// all give false, so false is also the answer whenever the value cannot be determined.
        /// ReadData swallows its own exceptions, so the catch here only covers what escapes it.
        /// </summary>
        public bool Get_LoginSequrity(string DatabaseName_AndPath)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                 
                    var List = ReadData(DatabaseName_AndPath);
                    if (List.Count == 0)
                        return false;
                    // If several rows share the question ID, the first one returned by the table
                    // scan wins.
                    var dataFind = List.FirstOrDefault(x => x.AdminSettingQuistion_ID == AdminSettingsEnum.LoginSequrityActivate.GetHashCode());
                    return dataFind?.AdminSettingAnswer ?? false;
                 

            }
            catch (SQLite.SQLiteException)
            {
                return false;
            }

        }

        /// <summary>
        /// Stores the login setting by updating the answer of the existing row, or by inserting a
        /// new row when none matches.
        /// </summary>
        public void Update_LoginSequrity(string DatabaseName_AndPath, bool Value)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath) && !ISTablePresent(DatabaseName_AndPath))
            {
                return;
            }
            try
            {

                using (var connection = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // ReadData opens its own connection and may repair or seed the table, so after
                    // a fresh seed the row exists by the time this lookup runs. Its ID is the
                    // plain R1 key that Find needs.
                    var data = ReadData(DatabaseName_AndPath).FirstOrDefault(x => x.AdminSettingQuistion_ID == AdminSettingsEnum.LoginSequrityActivate.GetHashCode());
                    if (data != null)
                    {
                        // The raw encrypted row is fetched again so that only R7 changes and the
                        // other encrypted columns are written back exactly as stored.
                        var singleitem = connection.Find<Tb10>(data.ID);
                        if (singleitem != null)
                        {
                            // Example: a Value of true is stored as the encrypted text True, which
                            // Get_LoginSequrity decodes back to true.
                            singleitem.R7 = UtilityMethods.Encreipt(Value.ToString());
                            connection.Update(singleitem);
                        }
                    }
                    else
                    {
                        // Reached when no row carries this question ID. The new row is built like
                        // a seed row, but with the requested answer, the current time and TableID
                        // 10.
                        var _data = new AdminSettings()
                        {
                            TableID = 10,
                            CreatedBy = BasicsFixValuesInformation.Valnevex_CompanayName,
                            CreatedDate =DateTime.Now,
                            CreatedByUserID = 1,
                            AdminSettingQuistion_ID = AdminSettingsEnum.LoginSequrityActivate.GetHashCode(),
                            AdminSettingQuistion = AdminSettingsEnum.LoginSequrityActivate.ToString(),
                            AdminSettingAnswer = Value
                        };
                        // Any SQLiteException from this insert or from the update above is
                        // swallowed, so the method gives no sign of failure.
                        connection.Insert(Encrept(_data));
                    }
                }

            }
            catch (SQLite.SQLiteException)
            {

            }

        }
        #endregion

        #region 2 IsUpdateOldEntery_SecqurityON
        /// <summary>
        /// Same lookup as Get_LoginSequrity, for the IsUpdateOldEntery_SecqurityOn question. It
        /// returns false for an empty path, a missing table or a missing row.
        /// </summary>
        public bool Get_UpdateSequrity(string DatabaseName_AndPath)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                 
                    var List = ReadData(DatabaseName_AndPath);
                    if (List.Count == 0)
                        return false;
                    var dataFind = List.FirstOrDefault(x => x.AdminSettingQuistion_ID == AdminSettingsEnum.IsUpdateOldEntery_SecqurityOn.GetHashCode());
                    return dataFind?.AdminSettingAnswer ?? false;
                

            }
            catch (SQLite.SQLiteException)
            {
                return false;
            }
        }

        /// <summary>
        /// Same update-or-insert sequence as Update_LoginSequrity, keyed by the
        /// IsUpdateOldEntery_SecqurityOn question ID.
        /// </summary>
        public void Update_UpdateSequrity(string DatabaseName_AndPath, bool Value)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath) && !ISTablePresent(DatabaseName_AndPath))
            {
                return;
            }
            try
            {

                using (var connection = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                {
                    var data = ReadData(DatabaseName_AndPath).FirstOrDefault(x => x.AdminSettingQuistion_ID == AdminSettingsEnum.IsUpdateOldEntery_SecqurityOn.GetHashCode());
                    if (data != null)
                    {
                        var singleitem = connection.Find<Tb10>(data.ID);
                        if (singleitem != null)
                        {
                            singleitem.R7 = UtilityMethods.Encreipt(Value.ToString());
                            connection.Update(singleitem);
                        }
                    }
                    else
                    {
                        var _data = new AdminSettings()
                        {
                            TableID = 10,
                            CreatedBy = BasicsFixValuesInformation.Valnevex_CompanayName,
                            CreatedDate = DateTime.Now,
                            CreatedByUserID = 1,
                            AdminSettingQuistion_ID = AdminSettingsEnum.IsUpdateOldEntery_SecqurityOn.GetHashCode(),
                            AdminSettingQuistion = AdminSettingsEnum.IsUpdateOldEntery_SecqurityOn.ToString(),
                            AdminSettingAnswer = Value
                        };
                        connection.Insert(Encrept(_data));
                    }
                }

            }
            catch (SQLite.SQLiteException)
            {

            }

        }
        #endregion

        #region IsDeleteOldEntery_SecqurityON
        /// <summary>
        /// Same lookup as Get_LoginSequrity, for the IsDeleteOldEntery_SequrityOn question, with
        /// false as the fallback.
        /// </summary>
        public bool Get_DeleteSequrity(string DatabaseName_AndPath)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                 
                    var List = ReadData(DatabaseName_AndPath);
                    if (List.Count == 0)
                        return false;
                    var dataFind = List.FirstOrDefault(x => x.AdminSettingQuistion_ID == AdminSettingsEnum.IsDeleteOldEntery_SequrityOn.GetHashCode());
                    return dataFind?.AdminSettingAnswer ?? false;
                 

            }
            catch (SQLite.SQLiteException)
            {
                return false;
            }

        }

        /// <summary>
        /// Same update-or-insert sequence as Update_LoginSequrity, keyed by the
        /// IsDeleteOldEntery_SequrityOn question ID.
        /// </summary>
        public void Update_DeleteSequrity(string DatabaseName_AndPath, bool Value)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath) && !ISTablePresent(DatabaseName_AndPath))
            {
                return;
            }
            try
            {

                using (var connection = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                {
                    var data = ReadData(DatabaseName_AndPath).FirstOrDefault(x => x.AdminSettingQuistion_ID == AdminSettingsEnum.IsDeleteOldEntery_SequrityOn.GetHashCode());
                    if (data != null)
                    {
                        var singleitem = connection.Find<Tb10>(data.ID);
                        if (singleitem != null)
                        {
                            singleitem.R7 = UtilityMethods.Encreipt(Value.ToString());
                            connection.Update(singleitem);
                        }
                    }
                    else
                    {
                        var _data = new AdminSettings()
                        {
                            TableID = 10,
                            CreatedBy = BasicsFixValuesInformation.Valnevex_CompanayName,
                            CreatedDate = DateTime.Now,
                            CreatedByUserID = 1,
                            AdminSettingQuistion_ID = AdminSettingsEnum.IsDeleteOldEntery_SequrityOn.GetHashCode(),
                            AdminSettingQuistion = AdminSettingsEnum.IsDeleteOldEntery_SequrityOn.ToString(),
                            AdminSettingAnswer = Value
                        };
                        connection.Insert(Encrept(_data));
                    }
                }

            }
            catch (SQLite.SQLiteException)
            {

            }

        }
        #endregion

        #region 4 IsUserCanSaveConfigurationSettings
        /// <summary>
        /// Same lookup as Get_LoginSequrity, for the IsUserCanSaveConfigurationSettings question,
        /// with false as the fallback.
        /// </summary>
        public bool Get_UserCanSaveConfiurationSettings(string DatabaseName_AndPath)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                 
                    var List = ReadData(DatabaseName_AndPath);
                    if (List.Count == 0)
                        return false;
                    var dataFind = List.FirstOrDefault(x => x.AdminSettingQuistion_ID == AdminSettingsEnum.IsUserCanSaveConfigurationSettings.GetHashCode());
                    return dataFind?.AdminSettingAnswer ?? false;
                

            }
            catch (SQLite.SQLiteException)
            {
                return false;
            }

        }

        /// <summary>
        /// Same update-or-insert sequence as Update_LoginSequrity, keyed by the
        /// IsUserCanSaveConfigurationSettings question ID.
        /// </summary>
        public void Update_UserCanSaveConfiurationSettings(string DatabaseName_AndPath, bool Value)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath) && !ISTablePresent(DatabaseName_AndPath))
            {
                return;
            }
            try
            {

                using (var connection = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                {
                    var data = ReadData(DatabaseName_AndPath).FirstOrDefault(x => x.AdminSettingQuistion_ID == AdminSettingsEnum.IsUserCanSaveConfigurationSettings.GetHashCode());
                    if (data != null)
                    {
                        var singleitem = connection.Find<Tb10>(data.ID);
                        if (singleitem != null)
                        {
                            singleitem.R7 = UtilityMethods.Encreipt(Value.ToString());
                            connection.Update(singleitem);
                        }
                    }
                    else
                    {
                        var _data = new AdminSettings()
                        {
                            TableID = 10,
                            CreatedBy = BasicsFixValuesInformation.Valnevex_CompanayName,
                            CreatedDate = DateTime.Now,
                            CreatedByUserID = 1,
                            AdminSettingQuistion_ID = AdminSettingsEnum.IsUserCanSaveConfigurationSettings.GetHashCode(),
                            AdminSettingQuistion = AdminSettingsEnum.IsUserCanSaveConfigurationSettings.ToString(),
                            AdminSettingAnswer = Value
                        };
                        connection.Insert(Encrept(_data));
                    }
                }

            }
            catch (SQLite.SQLiteException)
            {

            }

        }
        #endregion


        #region 5 SaveConfigurationSettingsEverytime
        /// <summary>
        /// Same lookup as Get_LoginSequrity, for the SaveConfigurationSettingsEverytime question,
        /// with false as the fallback.
        /// </summary>
        public bool Get_SaveConfiurationSettingsEverytime(string DatabaseName_AndPath)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                 
                    var List = ReadData(DatabaseName_AndPath);
                    if (List.Count == 0)
                        return false;
                    var dataFind = List.FirstOrDefault(x => x.AdminSettingQuistion_ID == AdminSettingsEnum.SaveConfigurationSettingsEverytime.GetHashCode());
                    return dataFind?.AdminSettingAnswer ?? false;
                

            }
            catch (SQLite.SQLiteException)
            {
                return false;
            }

        }

        /// <summary>
        /// Same update-or-insert sequence as Update_LoginSequrity, keyed by the
        /// SaveConfigurationSettingsEverytime question ID.
        /// </summary>
        public void Update_SaveConfiurationSettingsEverytime(string DatabaseName_AndPath, bool Value)
        {
            if (string.IsNullOrEmpty(DatabaseName_AndPath) && !ISTablePresent(DatabaseName_AndPath))
            {
                return;
            }
            try
            {

                using (var connection = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                {
                    var data = ReadData(DatabaseName_AndPath).FirstOrDefault(x => x.AdminSettingQuistion_ID == AdminSettingsEnum.SaveConfigurationSettingsEverytime.GetHashCode());
                    if (data != null)
                    {
                        var singleitem = connection.Find<Tb10>(data.ID);
                        if (singleitem != null)
                        {
                            singleitem.R7 = UtilityMethods.Encreipt(Value.ToString());
                            connection.Update(singleitem);
                        }
                    }
                    else
                    {
                        var _data = new AdminSettings()
                        {
                            TableID = 10,
                            CreatedBy = BasicsFixValuesInformation.Valnevex_CompanayName,
                            CreatedDate = DateTime.Now,
                            CreatedByUserID = 1,
                            AdminSettingQuistion_ID = AdminSettingsEnum.SaveConfigurationSettingsEverytime.GetHashCode(),
                            AdminSettingQuistion = AdminSettingsEnum.SaveConfigurationSettingsEverytime.ToString(),
                            AdminSettingAnswer = Value
                        };
                        connection.Insert(Encrept(_data));
                    }
                }

            }
            catch (SQLite.SQLiteException)
            {

            }

        }
        #endregion

        #region Others
        /// <summary>
        /// Sets all five settings to false by calling each updater in turn, and each updater opens
        /// its own connections. A true result means the five calls returned, not that every write
        /// took effect, because the updaters swallow SQLiteException. Any other exception stops the
        /// sequence and is rethrown, leaving the settings handled before it already reset.
        /// </summary>
        public bool ResetAllTheSequrityValues(string DatabaseName_AndPath)
        {
            try
            {
                Update_LoginSequrity(DatabaseName_AndPath, false);
                Update_UpdateSequrity(DatabaseName_AndPath, false);
                Update_DeleteSequrity(DatabaseName_AndPath, false);
                Update_UserCanSaveConfiurationSettings(DatabaseName_AndPath, false);
                Update_SaveConfiurationSettingsEverytime(DatabaseName_AndPath, false);
                return true;

            }
            catch (Exception)
            {
                throw;
            }
        }


        #endregion
        /// <summary>
        /// Static accessors for the fixed IDs 1 to 5 declared at the top, in the same order as the
        /// settings sections.
        /// </summary>
        public static int GetLoginSequrity_ID() => LoginSequrity_ConstID;
        public static int GetUpdateSequrity_ID() => IsUpdateOldEntery_ConstID;
        public static int GetDeleteSequrity_ID() => IsDeleteOldEntery_ConstID;
        public static int GetUserCanSaveConfigurationSettings_ID() => IsUserCanSaveConfigurationsSettings_ConstID;
        public static int GetSaveConfigurationSettingsEverytime_ID() => SaveConfigurationSettingsEveryTime_ConstID;

    }
}
