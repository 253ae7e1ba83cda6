/*
 * Manages the account-group table: each AcGroupforLedger becomes a Tb4 row in which the key sits
 * raw in R1 and every other value is passed through UtilityMethods.Encreipt, and Decrept turns
 * rows back on read. ReadData and the three write methods first call ISTablePresent. It compares
 * the live table's column count with Tb4's property count and, on a mismatch, creates the table
 * and its Tbl4 log table, then either migrates existing rows or inserts the built-in seed groups.
 * Inserts, updates and deletes each add a log row through LogAcGroupforLedgerService. Keys up to
 * SystemRecordsValues cannot be updated or deleted. Errors in these methods are caught and
 * dropped, so callers get an empty list or an unchanged table rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;
using DataCreation_Library;
using SQLite;
using static DataCreateLibrary.CCLMETHODS;

namespace DataCreation_Library
{
internal class AcGroupforLedgerService : IDataAccessor<AcGroupforLedger>
{
    #region Data And Table Related Information
    /// <summary>
    /// Number of public properties on Tb4, inherited ones included; ISTablePresent treats the table
    /// as current only when its column count equals this.
    /// </summary>
    private static int GetTotalPropertiesCount { get; } = new Tb4().GetType().GetProperties().Length;
    /// <summary>
    /// The class name of Tb4, passed as the table name to GetTableInfo and to
    /// UtilityMethods.LogQuery.
    /// </summary>
    private static string TableName { get; } = new Tb4().GetType().Name;
    #endregion
    #region General Information And Basic Function
    /// <summary>
    /// Size of the seed list: 23 with the groups below, or 0 if building the list throws.
    /// UpdateOnSubmit and DeleteOnSubmit refuse any key not above it. It is computed once, when the
    /// class's static fields are first initialised.
    /// </summary>
    internal static readonly int SystemRecordsValues = GetSystemBasicData().Count;
    /// <summary>
    /// Builds the built-in groups in memory only; nothing is written here. Every item gets the same
    /// TableID, CreatedBy and time, CreatedByUserID 1 and ParentID 0, and ID is left at its
    /// default.
    /// </summary>
    public static List<AcGroupforLedger> GetSystemBasicData(DateTime provideddateTime = default)
    {
        try
        {
            // default(DateTime) means no time was given, so the current local time is used;
            // BasicSystemData_Insert passes its own time through.
            DateTime dateTime = provideddateTime == default ? DateTime.Now : provideddateTime;
            // For an int-backed enum, GetHashCode yields the member's numeric value, so this is
            // the AcGroupForLedger number; each AcGroupID below is derived the same way.
            int tableID = AllTablesNameEnum.AcGroupForLedger.GetHashCode();
            string createdBy = BasicsFixValuesInformation.Valnevex_CompanayName;
            // AcGroupID is not unique in this list: Customer reuses the Sundry_Debtors value and
            // Supplier the Sundry_Creditors value. List order is the order in which the rows are
            // inserted.
            var basicData = new List<AcGroupforLedger>
            {
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Capital Account", AcGroupID = AcGroupEnum.Capital_Account.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Current Assets", AcGroupID = AcGroupEnum.Current_Assets.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Current Liabilities", AcGroupID = AcGroupEnum.Current_Liabilities.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Loans (Liabilities)", AcGroupID = AcGroupEnum.Loans_Liabilities.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Fixed Assets", AcGroupID = AcGroupEnum.Fixed_Assets.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Sales Account", AcGroupID = AcGroupEnum.Sales_Account.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Purchase Account", AcGroupID = AcGroupEnum.Purchase_Account.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Direct Income", AcGroupID = AcGroupEnum.Direct_Income.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Direct Expenses", AcGroupID = AcGroupEnum.Direct_Expenses.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Indirect Income", AcGroupID = AcGroupEnum.Indirect_Income.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Indirect Expenses", AcGroupID = AcGroupEnum.Indirect_Expenses.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Stock", AcGroupID = AcGroupEnum.StocK.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Bank OD Account", AcGroupID = AcGroupEnum.Bank_OD_Account.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Secured Loans", AcGroupID = AcGroupEnum.Secured_Loans.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Unsecured Loans", AcGroupID = AcGroupEnum.Unsecured_Loans.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Duties & Taxes", AcGroupID = AcGroupEnum.Duties_Taxes.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Sundry Creditors", AcGroupID = AcGroupEnum.Sundry_Creditors.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Sundry Debtors", AcGroupID = AcGroupEnum.Sundry_Debtors.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Cash-In-Hand", AcGroupID = AcGroupEnum.Casn_in_Hand.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Bank Accounts", AcGroupID = AcGroupEnum.Bank_Accounts.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Loans & Advances (Asset)", AcGroupID = AcGroupEnum.Loans_Advances_Asset.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Customer", AcGroupID = AcGroupEnum.Sundry_Debtors.GetHashCode() },
                new() { TableID = tableID, CreatedBy = createdBy, CreatedDate = dateTime, AcGroupforLedgerName = "Supplier", AcGroupID = AcGroupEnum.Sundry_Creditors.GetHashCode() },
            };

            // Copies each item into a new list after setting CreatedByUserID to 1 and ParentID to
            // 0, two values the initializers above do not set.
            List<AcGroupforLedger> basicData1 = new();
            foreach (AcGroupforLedger item in basicData)
            {
                item.CreatedByUserID = 1;
                item.ParentID = 0;
                basicData1.Add(item);
            }

            return basicData1;
        }
        catch (Exception)
        {
            // Any exception yields an empty list, which makes SystemRecordsValues 0 and the seed
            // inserts write nothing.
            return new List<AcGroupforLedger>();
        }
    }
    /// <summary>
    /// Encodes the seed groups, stamped with the given time, into Tb4 rows for InsertAll or
    /// UtilityMethods.InsertBasicData.
    /// </summary>
    private static List<Tb4> BasicSystemData_Insert(DateTime dateTime)
    {
        List<AcGroupforLedger> input = GetSystemBasicData(dateTime);
        List<Tb4> retuenvalue = new List<Tb4>();
        foreach (AcGroupforLedger item in input)
        {
            retuenvalue.Add(Encrept(item));
        }
        return retuenvalue;
    }
    public static List<AcGroupforLedger> GetSystemBasicData1(DateTime provideddateTime = default)
    {
        try
        {
            DateTime dateTime = provideddateTime == default ? DateTime.Now : provideddateTime;
            int tableID = AllTablesNameEnum.AcGroupForLedger.GetHashCode();
            string createdBy = BasicsFixValuesInformation.Valnevex_CompanayName;
            List<AcGroupforLedger> retuenvalue = new();
            return retuenvalue;
        }
        catch (Exception)
        {
            return new List<AcGroupforLedger>();
        }
    }
    #endregion
    #region Crud
    #region Data Except Dynamic
    /// <summary>
    /// Maps a group onto a Tb4 row. ID goes to R1 unchanged, and every other value is turned into a
    /// string and passed through UtilityMethods.Encreipt: R2 TableID, R3 CreatedBy, R4 CreatedDate,
    /// E1 CreatedByUserID, R5 name, R6 AcGroupID, E2 ParentID. A null item gives a blank Tb4.
    /// </summary>
    private static Tb4 Encrept(AcGroupforLedger item)
    {
        Tb4 retuenvalue = new Tb4();
        if (item != null)
        {
            retuenvalue.R1 = item.ID;
            retuenvalue.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
            retuenvalue.R3 = UtilityMethods.Encreipt(item.CreatedBy);
            retuenvalue.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
            retuenvalue.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
            retuenvalue.R5 = UtilityMethods.Encreipt(item.AcGroupforLedgerName);
            retuenvalue.R6 = UtilityMethods.Encreipt(item.AcGroupID.ToString());
            retuenvalue.E2 = UtilityMethods.Encreipt(item.ParentID.ToString());
            // E3 to E10 carry no group data; each one receives the encoded DefaultValue.
            retuenvalue.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            retuenvalue.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            retuenvalue.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            retuenvalue.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            retuenvalue.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            retuenvalue.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            retuenvalue.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            retuenvalue.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
        }
        return retuenvalue;
    }
    /// <summary>
    /// Reverse of Encrept: each column is decoded and converted back with the UtilityMethods
    /// Convert_ helpers, and E3 to E10 are not read. A null row gives an empty AcGroupforLedger.
    /// </summary>
    private static AcGroupforLedger Decrept(Tb4 item)
    {
        AcGroupforLedger retuenvalue = new AcGroupforLedger();
        if (item != null)
        {
            retuenvalue.ID = item.R1;
            retuenvalue.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
            retuenvalue.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
            retuenvalue.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
            retuenvalue.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
            retuenvalue.AcGroupforLedgerName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
            retuenvalue.AcGroupID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));
            retuenvalue.ParentID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E2));
        }
        return retuenvalue;
    }
    #endregion
    #region Data And Table Related Methods
    /// <summary>
    /// Returns true when the table can be used and repairs it first when needed. Say Tb4 has N
    /// properties. If the table reports N columns, nothing else happens. If it reports 0 columns,
    /// both tables are created and the seed rows inserted. Any other count creates the tables and
    /// runs UpdateTableDataWithDefaults. It returns false when the database check fails or anything
    /// throws.
    /// </summary>
    private static bool ISTablePresent(string DatabaseName_AndPath)
    {
        if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) { return false; }
        try
        {
            using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
            {
                var tableInfo = connection.GetTableInfo(TableName);
                int existingPropertyCount = tableInfo.Count();
                if (existingPropertyCount == GetTotalPropertiesCount)
                {
                    return true;
                }
                else
                {
                    // Both the data table and its log table are created before any data is
                    // touched, so later log inserts from the write methods find their table.
                    TB4(DatabaseName_AndPath);
                    LogAcGroupforLedgerService.CreateTable(DatabaseName_AndPath);
                    // A nonzero count means the table exists with a different shape, so its rows
                    // are kept and brought to the new columns; zero means there is no table, so
                    // the seed groups are written instead.
                    if (existingPropertyCount > 0)
                    { UtilityMethods.UpdateTableDataWithDefaults<Tb4, Tbl4>(connection); }
                    else
                    { UtilityMethods.InsertBasicData(connection, BasicSystemData_Insert(DateTime.Now)); }
                    return true;
                }
            }
        }
        catch (SQLiteException)
        {
            return false;
        }
        catch (Exception)
        {
            return false;
        }
    }
    #endregion
    #region Crud Operation
    /// <summary>
    /// Creates the data and log tables, then inserts the seed groups stamped with dateTime. Unlike
    /// ISTablePresent, it does not check what the table already holds. It does nothing when the
    /// database file is not found.
    /// </summary>
    public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
    {
        if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) { return; }
        try
        {
            TB4(DatabaseName_AndPath);
            LogAcGroupforLedgerService.CreateTable(DatabaseName_AndPath);
            using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
            {
                // The true argument runs all the inserts in one transaction, so the seed rows are
                // written together or not at all.
                connection.InsertAll(BasicSystemData_Insert(dateTime), true);
            }
        }
        catch (SQLiteException)
        {
            // Table Not Created In Past
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// ISTablePresent may create and seed the table as a side effect, so the first read of a new
    /// database returns the seed groups. Rows are decoded one by one, in table order.
    /// </summary>
    public List<AcGroupforLedger> ReadData(string DatabaseName_AndPath)
    {
        List<AcGroupforLedger> retuenvalue = new List<AcGroupforLedger>();
        try
        {
            if (ISTablePresent(DatabaseName_AndPath))
            {
                using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                {

                    List<Tb4> tableData = connection.Table<Tb4>().ToList();
                    if (tableData != null)
                    {
                        foreach (var item in tableData)
                        {
                            retuenvalue.Add(Decrept(item));
                        }
                    }
                }
            }
            // Runs on the decoded list even when the table check failed, in which case the list is
            // empty.
            UtilityMethods.RemoveDefaultValueInStringProperties(retuenvalue);
        }
        catch (SQLiteException)
        {
            //Table Not Created In Past
        }
        catch (Exception)
        {
        }
        // If an exception is thrown partway, the rows decoded before it are still returned.
        return retuenvalue;
    }

    /// <summary>
    /// Writes only when data is non-null, the path is non-empty, AcGroupID and ParentID are both
    /// above 0 and the name is non-empty. A group with ParentID 0, like the seed groups, is
    /// therefore refused here. A refused or failed insert is not reported.
    /// </summary>
    public void InsertOnSubmit(string DatabaseName_AndPath, AcGroupforLedger data)
    {
        try
        {
            if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath) && data.AcGroupID > 0 && !string.IsNullOrEmpty(data.AcGroupforLedgerName) && data.ParentID > 0 && ISTablePresent(DatabaseName_AndPath))
            {
                using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // TableID is always overwritten, whatever the caller set.
                    data.TableID = AllTablesNameEnum.AcGroupForLedger.GetHashCode();
                    // Empty strings are filled before encoding; ReadData applies
                    // RemoveDefaultValueInStringProperties to the decoded rows.
                    UtilityMethods.FillEmptyStringProperties(data);
                    connection.Insert(Encrept(data));
                    // The log entry is built from the row read back with the
                    // UtilityMethods.LogQuery query, not from the object passed to Insert.
                    var tb32 = connection.FindWithQuery<Tb4>(UtilityMethods.LogQuery(TableName));
                    LogAcGroupforLedgerService.InsertOnSubmit(DatabaseName_AndPath, tb32, LogEnumValue.Insert);
                }
            }
        }
        catch (SQLiteException)
        {
            // Table Not Created In Past
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// The key must be above SystemRecordsValues: with 23 seed groups, key 23 is refused and key 24
    /// accepted. The field checks match InsertOnSubmit, so ParentID must be above 0.
    /// </summary>
    public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, AcGroupforLedger data)
    {
        try
        {
            if (data != null && primarykey > SystemRecordsValues && !string.IsNullOrEmpty(DatabaseName_AndPath) && data.AcGroupID > 0 && data.ParentID >= 0 && !string.IsNullOrEmpty(data.AcGroupforLedgerName) && data.ParentID > 0 && ISTablePresent(DatabaseName_AndPath))
            {
                using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // Looks the row up by R1, the unencoded key; if no row matches, the call ends
                    // without a change.
                    var item = connection.Find<Tb4>(x => x.R1 == primarykey);
                    if (item != null)
                    {
                        UtilityMethods.FillEmptyStringProperties(data);
                        // Only R3, R4, E1, R5, R6 and E2 are copied across. R2 keeps the stored
                        // TableID and E3 to E10 keep their stored values, while the creator name,
                        // date and user ID are replaced by the caller's.
                        Tb4 x = Encrept(data);
                        item.R3 = x.R3;
                        item.R4 = x.R4;
                        item.E1 = x.E1;
                        item.R5 = x.R5;
                        item.R6 = x.R6;
                        item.E2 = x.E2;
                        // The log row is written before connection.Update and already holds the
                        // changed values.
                        LogAcGroupforLedgerService.InsertOnSubmit(DatabaseName_AndPath, item, LogEnumValue.Update);
                        connection.Update(item);
                    }
                }
            }
        }
        catch (SQLiteException)
        {
            // Table Not Created In Past
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Uses the same key floor as UpdateOnSubmit, so seed groups cannot be deleted through it. The
    /// row is logged as deleted, with its full stored contents, before it is removed.
    /// </summary>
    public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
    {
        try
        {
            if (primarykey > SystemRecordsValues && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath))
            {
                using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    var item = connection.Find<Tb4>(x => x.R1 == primarykey);
                    if (item != null)
                    {
                        LogAcGroupforLedgerService.InsertOnSubmit(DatabaseName_AndPath, item, LogEnumValue.Delete);
                        connection.Delete(item);

                    }
                }
            }
        }
        catch (SQLiteException)
        {
            // Table Not Created In Past
        }
        catch (Exception)
        {
        }
    }
    #endregion
    #region Related Table create methods
    /// <summary>
    /// Creates only the Tb4 table: no log table and no seed rows, unlike the instance overload.
    /// </summary>
    public static void CreateTable(string DatabaseName_AndPath)
    {
        TB4(DatabaseName_AndPath);
    }
    #endregion
    #endregion
}
}
