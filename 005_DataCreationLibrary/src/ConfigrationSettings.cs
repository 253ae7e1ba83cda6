/*
 * Persists configuration answers (form ID, question ID and a bool, int, decimal and string answer)
 * in the SQLite table Tb57. Every column except the R1 key is stored as text passed through
 * UtilityMethods.Encreipt. Encrept and Decrept convert between the public ConfigrationSetting
 * model and the Tb57 row. Each public method first calls ISTablePresent, which compares the
 * table's column count with Tb57's property count and rebuilds the table when they differ.
 * ReadData decodes every row, and InsertOnSubmit replaces one form's answers inside a single
 * transaction. Because stored values are encrypted, lookups encrypt the search value and compare
 * the encrypted strings.
 */
using DataCreateLibrary;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Public model handed to callers; all four answer fields are stored for every row, whichever
    /// one a question actually uses.
    /// </summary>
    public class ConfigrationSetting : CommanFeilds
    {
        public int ConfigrationFormID { get; set; }
        public int QuestionEnumID { get; set; }
        public bool Answer_Bool { get; set; }
        public int Answer_Int { get; set; }
        public decimal Answer_Decimal { get; set; }
        public string Answer_String { get; set; } = string.Empty;
    }

    /// <summary>
    /// Storage shape of a ConfigrationSetting: every column is a string holding encrypted text, R5
    /// to R10 mirror the model fields named in their trailing comments, and the inherited R1 to R4
    /// and E1 carry the common fields.
    /// </summary>
    internal class Tb57 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;//ConfigrationFormID
        public string R6 { get; set; } = string.Empty;//QuestionEnumID
        public string R7 { get; set; } = string.Empty;//Answer_Bool
        public string R8 { get; set; } = string.Empty;//Answer_Int
        public string R9 { get; set; } = string.Empty;//Answer_Decimal
        public string R10 { get; set; } = string.Empty;//Answer_String
    }

    internal class ConfigrationSettingsService : IConfigurationSettings, IDataAccessor<ConfigrationSetting>
    {
        /// <summary>
        /// Number of public properties on Tb57, inherited ones included; ISTablePresent treats a
        /// table whose column count differs from this as out of date.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb57().GetType().GetProperties().Length;
        /// <summary>
        /// Name used for the table_info lookup; it is the class name, "Tb57".
        /// </summary>
        private static string TableName { get; } = new Tb57().GetType().Name;
        /// <summary>
        /// Builds the stored row: R1 is copied as a plain int so it can be matched directly, while
        /// every other field is turned into text with ToString and encrypted. A null item gives a
        /// fresh Tb57 with nothing assigned.
        /// </summary>
        private static Tb57 Encrept(ConfigrationSetting item)
        {
            Tb57 Tbl = new Tb57();
            if (item != null)
            {
                Tbl.R1 = item.ID;
                Tbl.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                Tbl.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                Tbl.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                Tbl.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                Tbl.R5 = UtilityMethods.Encreipt(item.ConfigrationFormID.ToString());
                Tbl.R6 = UtilityMethods.Encreipt(item.QuestionEnumID.ToString());
                // Numbers and the bool are encrypted as their default ToString text, e.g. true
                // becomes "True" and 2.5m becomes "2.5" under a culture with a dot separator;
                // Decrept reverses this with the Convert_To helpers.
                Tbl.R7 = UtilityMethods.Encreipt(item.Answer_Bool.ToString());
                Tbl.R8 = UtilityMethods.Encreipt(item.Answer_Int.ToString());
                Tbl.R9 = UtilityMethods.Encreipt(item.Answer_Decimal.ToString());
                Tbl.R10 = UtilityMethods.Encreipt(item.Answer_String);
            }
            return Tbl;
        }
        /// <summary>
        /// Reverses Encrept: each encrypted column is decrypted and then converted to the model's
        /// type with the UtilityMethods Convert_To helpers, and R1 is taken as is. A null row gives
        /// a ConfigrationSetting with default values.
        /// </summary>
        private static ConfigrationSetting Decrept(Tb57 item)
        {
            ConfigrationSetting Tbl = new ConfigrationSetting();
            if (item != null)
            {
                Tbl.ID = item.R1;
                Tbl.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                Tbl.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                Tbl.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                Tbl.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                Tbl.ConfigrationFormID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                Tbl.QuestionEnumID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));
                Tbl.Answer_Bool = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R7));
                Tbl.Answer_Int = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
                Tbl.Answer_Decimal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                Tbl.Answer_String = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R10));
            }
            return Tbl;
        }
        /// <summary>
        /// Reports whether Tb57 is usable, bringing it to the expected shape first. A missing
        /// database file gives false. SQLite's table_info reports zero columns for a missing table,
        /// so with count 0 only CCLMETHODS.TB57 runs. With a table whose count differs (say 9
        /// columns against an expected 11), CCLMETHODS.TB57 runs and then
        /// UpdateTableDataWithDefaults&lt;Tb57&gt; is called on the open connection. Both cases
        /// return true without re-reading the count; any exception returns false.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                using (var Db = new SQLiteConnection(DatabaseName_AndPath, SQLiteOpenFlags.ReadWrite))
                {
                    var cols = Db.GetTableInfo(TableName);
                    var count = cols.Count();
                    if (count == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    CCLMETHODS.TB57(DatabaseName_AndPath);
                    if (count > 0)
                    {
                        UtilityMethods.UpdateTableDataWithDefaults<Tb57>(Db);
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
        /// Runs CCLMETHODS.TB57 only when the database file exists; exceptions are caught and
        /// discarded.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    CCLMETHODS.TB57(DatabaseName_AndPath);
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
        /// Returns every Tb57 row decoded through Decrept. When the table check fails the list is
        /// empty, and an exception during reading returns whatever rows were decoded before it.
        /// </summary>
        public List<ConfigrationSetting> ReadData(string DatabaseName_AndPath)
        {
            var lst = new List<ConfigrationSetting>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath, SQLiteOpenFlags.ReadWrite))
                    {
                        var data = conn.Table<Tb57>().ToList();
                        if (data != null)
                        {
                            foreach (var item in data)
                            {
                                lst.Add(Decrept(item));
                            }
                        }
                    }
                }
                // Runs on every returned item; the writes in this class put
                // BasicsFixValuesInformation.DefaultValue in place of an empty Answer_String.
                UtilityMethods.RemoveDefaultValueInStringProperties(lst);
            }
            catch (SQLiteException ex)
            {
            }
            catch (Exception ex)
            {
            }
            return lst;
        }
        /// <summary>
        /// Replaces the stored answers of form FormID with the given items in one transaction. All
        /// rows whose form column matches FormID are deleted, then each item is inserted or merged.
        /// Empty data, FormID &lt;= 0 or an empty path return without touching the database.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, int FormID, List<ConfigrationSetting> data)
        {
            if (data == null || data.Count == 0 || FormID <= 0 || string.IsNullOrEmpty(DatabaseName_AndPath))
            {
                return;
            }
            if (!ISTablePresent(DatabaseName_AndPath))
                return;
            using (var conn = new SQLiteConnection(DatabaseName_AndPath, SQLiteOpenFlags.ReadWrite))
            {
                conn.BeginTransaction();
                try
                {
                    // Because the form column is encrypted, the filter encrypts FormID and
                    // compares stored strings. Rows are found only if encrypting the same text
                    // again yields the same stored string.
                    var formID = UtilityMethods.Encreipt(FormID.ToString());
                    var lstdata = conn.Table<Tb57>().Where(x => x.R5 == formID).ToList();
                    foreach (var itm in lstdata)
                    {
                        conn.Delete(itm);
                    }
                    foreach (var item in data)
                    {
                        // Mutates the caller's objects: an empty Answer_String becomes
                        // BasicsFixValuesInformation.DefaultValue, and TableID is overwritten
                        // before encryption.
                        if (string.IsNullOrEmpty(item.Answer_String))
                        {
                            item.Answer_String = BasicsFixValuesInformation.DefaultValue;
                        }
                        // TableID is the hash code of the enum member ConfigrationsSettings_Table.
                        item.TableID = AllTablesNameEnum.ConfigrationsSettings_Table.GetHashCode();
                        var tb = Encrept(item);
                        // Three cases per item, e.g. with FormID 3. An item with form 3 and
                        // question 7 is inserted directly, since that form's old rows were just
                        // deleted. An item with form 5 and question 2 updates the stored row with
                        // that form and question pair, or is inserted if none exists. An item with
                        // form or question 0 that does not match FormID is skipped.
                        if (item.ConfigrationFormID == FormID && item.QuestionEnumID > 0)
                        {
                            conn.Insert(tb);
                        }
                        else if (item.ConfigrationFormID > 0 && item.QuestionEnumID > 0)
                        {
                            var configureid = UtilityMethods.Encreipt(item.ConfigrationFormID.ToString());
                            var quesid = UtilityMethods.Encreipt(item.QuestionEnumID.ToString());
                            var find = conn.Table<Tb57>().FirstOrDefault(x => x.R5 == configureid && x.R6 == quesid);
                            if (find != null)
                            {
                                // Only R3 to R10 and E1 are copied, so the existing row keeps its
                                // R1 key and its stored R2 TableID.
                                find.R3 = tb.R3;
                                find.R4 = tb.R4;
                                find.E1 = tb.E1;
                                find.R5 = tb.R5;//ConfigrationFormID
                                find.R6 = tb.R6;//QuestionEnumID
                                find.R7 = tb.R7;//Answer_Bool
                                find.R8 = tb.R8;//Answer_Int
                                find.R9 = tb.R9;//Answer_Decimal
                                find.R10 = tb.R10;//Answer_String
                                conn.Update(find);
                            }
                            else
                            {
                                conn.Insert(tb);
                            }
                        }
                    }
                    // The deletes, inserts and updates become visible together. Any exception
                    // below rolls back all of them, the deletes included, and is rethrown to the
                    // caller.
                    conn.Commit();
                }
                catch (SQLiteException ex)
                {
                    conn.Rollback();
                    throw;
                }
                catch (Exception ex)
                {
                    conn.Rollback();
                    throw;
                }
            }
        }
        /// <summary>
        /// Overwrites the row whose R1 equals primarykey with the encrypted fields of data, inside
        /// a transaction. Invalid arguments, a form or question ID &lt;= 0, or a failed table check
        /// return early. A primarykey that matches no row commits an empty transaction.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, ConfigrationSetting data)
        {
            if (data == null || primarykey <= 0 || string.IsNullOrEmpty(DatabaseName_AndPath) || data.ConfigrationFormID <= 0 || data.QuestionEnumID <= 0)
            {
                return;
            }
            if (!ISTablePresent(DatabaseName_AndPath))
                return;
            using (var conn = new SQLiteConnection(DatabaseName_AndPath, SQLiteOpenFlags.ReadWrite))
            {
                conn.BeginTransaction();
                try
                {
                    // R1 is stored unencrypted, so the key is compared directly here, unlike the
                    // encrypted columns.
                    var find = conn.Find<Tb57>(x => x.R1 == primarykey);
                    if (find != null)
                    {
                        if (string.IsNullOrEmpty(data.Answer_String))
                        {
                            data.Answer_String = BasicsFixValuesInformation.DefaultValue;
                        }
                        // data.TableID is not reset here; R2 is not copied onto the stored row, so
                        // the stored TableID stays as it was.
                        var tb = Encrept(data);
                        find.R3 = tb.R3;
                        find.R4 = tb.R4;
                        find.E1 = tb.E1;
                        find.R5 = tb.R5;//ConfigrationFormID
                        find.R6 = tb.R6;//QuestionEnumID
                        find.R7 = tb.R7;//Answer_Bool
                        find.R8 = tb.R8;//Answer_Int
                        find.R9 = tb.R9;//Answer_Decimal
                        find.R10 = tb.R10;//Answer_String
                        conn.Update(find);
                    }
                    conn.Commit();
                }
                catch (SQLiteException ex)
                {
                    conn.Rollback();
                    throw;
                }
                catch (Exception ex)
                {
                    conn.Rollback();
                    throw;
                }
            }
        }

        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
        }

        public void InsertOnSubmit(string DatabaseName_AndPath, ConfigrationSetting data)
        {
        }
    }
}
