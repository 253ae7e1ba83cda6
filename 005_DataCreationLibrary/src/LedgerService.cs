/*
 * Keeps ledger accounts in an SQLite table of Tb11 rows. Every Ledger field except ID and Picture
 * is turned into text and passed through UtilityMethods.Encreipt before storage, and Decrept
 * reverses that mapping on read. ReadData, InsertOnSubmit, UpdateOnSubmit and DeleteOnSubmit all
 * first call ISTablePresent, which compares column counts and, on a mismatch, builds the ledger
 * and log tables and then either carries old rows over or seeds four starting ledgers. Each
 * insert, update and delete also writes a Tbl11 row through LogLedgerService. Keys not above
 * SystemRecordsValues count as system ledgers: they are never deleted, and only their Debit and
 * Credit can change.
 */
using DataCreateLibrary;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class LedgerService : IDataAccessor<Ledger>
    {
        /// <summary>
        /// Builds the four seed ledgers in a fixed order: Cash, Bank Ac, Sale Ac, then Purchase Ac.
        /// All have zero balances, an empty picture, a single-space phone and narration, and
        /// CreatedByUserID 1.
        /// </summary>
        public static List<Ledger> GetSystemBasicData(DateTime provideddateTime = default)
        {
            try
            {
                // A caller that passes nothing, or passes DateTime's default value, gets the
                // current local time stamped on every seed row.
                DateTime BasicDataCreateDate = provideddateTime == default ? DateTime.Now : provideddateTime;
                // TableID is the integer that GetHashCode returns for the Ledger member of
                // AllTablesNameEnum. InsertOnSubmit writes the same value, so seeded and user rows
                // match.
                int TableId = AllTablesNameEnum.Ledger.GetHashCode();
                string CreatedBy = BasicsFixValuesInformation.Valnevex_CompanayName;
                int CityId = 0;
                byte[] emptyarray = Array.Empty<byte>();
                return new List<Ledger>
                {
                    new()
                    {
                        TableID = TableId, CreatedBy = CreatedBy, CreatedDate = BasicDataCreateDate,
                        LedgerName = "Cash", LedgerPrintName = "Cash", AcGroupforLedgerID = AcGroupforLedgerEnum.Casn_in_Hand.GetHashCode(), 
                        PhoneNo = " ",CityID = CityId,IsActive=true,Narration=" ",
                        Picture = emptyarray,Debit = decimal.Zero,Credit = decimal.Zero, CreatedByUserID = 1
                    },
                    
                    new()
                    {
                        TableID = TableId, CreatedBy = CreatedBy, CreatedDate = BasicDataCreateDate,
                        LedgerName = "Bank Ac", LedgerPrintName = "Bank Ac", AcGroupforLedgerID = AcGroupforLedgerEnum.Bank_Accounts.GetHashCode(),
                        PhoneNo = " ",CityID = CityId,IsActive=true,Narration=" ",
                        Picture = emptyarray,Debit = decimal.Zero,Credit = decimal.Zero, CreatedByUserID = 1
                    },
                    
                    new()
                    {
                        TableID = TableId, CreatedBy = CreatedBy, CreatedDate = BasicDataCreateDate,
                        LedgerName = "Sale Ac", LedgerPrintName = "Sale Ac", AcGroupforLedgerID = AcGroupforLedgerEnum.Sales_Account.GetHashCode(),
                        PhoneNo = " ",CityID = CityId,IsActive=true,Narration=" ",
                        Picture = emptyarray,Debit = decimal.Zero,Credit = decimal.Zero, CreatedByUserID = 1
                    },

                    new()
                    {
                        TableID = TableId, CreatedBy = CreatedBy, CreatedDate = BasicDataCreateDate,
                        LedgerName = "Purchase Ac", LedgerPrintName = "Purchase Ac", AcGroupforLedgerID = AcGroupforLedgerEnum.Purchase_Account.GetHashCode(),
                        PhoneNo = " ",CityID = CityId,IsActive=true,Narration=" ",
                        Picture = emptyarray,Debit = decimal.Zero,Credit = decimal.Zero, CreatedByUserID = 1
                    }
                };
            }
            catch (Exception)
            {
                // If building the list fails, an empty list comes back. SystemRecordsValues would
                // then be 0, and no key would be protected as a system row.
                return new List<Ledger>();
            }
        }
        /// <summary>
        /// Turns the seed ledgers for the given time into encrypted Tb11 rows, ready for InsertAll
        /// or InsertBasicData.
        /// </summary>
        private static List<Tb11> BasicSystemData_Insert(DateTime dateTime)
        {
            List<Ledger> ModelData = GetSystemBasicData(dateTime);
            List<Tb11> templateData = new();
            foreach (Ledger item in ModelData)
            {
                templateData.Add(Encrept(item));
            }
            return templateData;
        }
        /// <summary>
        /// A null ledger yields a Tb11 with all defaults. Otherwise ID is copied as a plain integer
        /// into R1, and the other fields are converted with ToString before encryption. Decrept
        /// must parse those strings back, so the format of each field (bool, decimal, date) has to
        /// stay readable by the matching Convert_To method.
        /// </summary>
        private static Tb11 Encrept(Ledger item)
        {
            Tb11 template = new();
            if (item is not null)
            {
                template.R1 = item.ID;
                template.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                template.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                template.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                template.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                template.R5 = UtilityMethods.Encreipt(item.LedgerName);
                template.R6 = UtilityMethods.Encreipt(item.LedgerPrintName);
                template.R7 = UtilityMethods.Encreipt(item.AcGroupforLedgerID.ToString());
                template.R8 = UtilityMethods.Encreipt(item.PhoneNo);
                template.R9 = UtilityMethods.Encreipt(item.CityID.ToString());
                template.R10 = UtilityMethods.Encreipt(item.IsActive.ToString());
                template.R11 = UtilityMethods.Encreipt(item.Narration);
                template.R12 = UtilityMethods.Encreipt(item.Debit.ToString());
                template.R13 = UtilityMethods.Encreipt(item.Credit.ToString());
                template.R14 = item.Picture;
                template.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                template.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                template.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                template.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                template.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                template.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                template.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                template.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                template.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);

            }
            return template;
        }
        /// <summary>
        /// Reverses Encrept column for column. E2 to E10 are not read back, because Ledger has no
        /// fields for them.
        /// </summary>
        private static Ledger Decrept(Tb11 item)
        {
            Ledger template = new();
            if (item is not null)
            {
                // Direct Copy
                template.ID = item.R1;
                //Decreipt Value
                template.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                template.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                template.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                template.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                template.LedgerName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                template.LedgerPrintName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
                template.AcGroupforLedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                template.PhoneNo = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R8));
                template.CityID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R9));
                template.IsActive = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R10));
                template.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R11));
                template.Debit = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R12));
                template.Credit = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R13));
                template.Picture = item.R14;
            }
            return template;
        }

        /// <summary>
        /// The number of public properties of Tb11, inherited ones included. ISTablePresent
        /// compares it with the column count reported by GetTableInfo, so any change to Tb11's
        /// properties sends existing databases through the rebuild path.
        /// </summary>
        private static readonly int GetTotalPropertiesCount = new Tb11().GetType().GetProperties().Length;
        /// <summary>
        /// The type name, Tb11, which is the table name passed to GetTableInfo and LogQuery.
        /// </summary>
        private static readonly string TableName = new Tb11().GetType().Name;

        /// <summary>
        /// Evaluated once, when the type is first used. While GetSystemBasicData succeeds, it is 4,
        /// the number of seed ledgers, and it is the cut-off UpdateOnSubmit and DeleteOnSubmit
        /// compare keys against.
        /// </summary>
        internal static int SystemRecordsValues { get; set; } = GetSystemBasicData().Count;

        /// <summary>
        /// Returns false when the database file is absent or any exception occurs. A matching
        /// column count returns true at once. Otherwise both tables are created. A table that
        /// already had columns gets its data moved over by UpdateTableDataWithDefaults, while a
        /// table with no columns (that is, not there yet) gets the seed rows. True is then returned
        /// without counting the columns again.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            { return false; }
            try
            {
                // The second argument is sqlite-net's storeDateTimeAsTicks flag. Every connection
                // in these services passes true.
                using var connection = new SQLiteConnection(DatabaseName_AndPath, true);
                var columnInfo = connection.GetTableInfo(TableName);
                int isRowpresent = columnInfo.Count();
                if (isRowpresent == GetTotalPropertiesCount)
                { return true; }
                else
                {
                    CCLMETHODS.TB11(DatabaseName_AndPath);
                    LogLedgerService.CreateTable(DatabaseName_AndPath);
                    // Example: a table created from an older Tb11 with fewer columns reports a
                    // positive count and is upgraded. A brand-new database reports 0 and is
                    // seeded.
                    if (isRowpresent > 0)
                    {
                        UtilityMethods.UpdateTableDataWithDefaults<Tb11, Tbl11>(connection);
                    }
                    else
                    {
                        UtilityMethods.InsertBasicData(connection, BasicSystemData_Insert(DateTime.Now));
                    }
                    return true;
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

        /// <summary>
        /// Does nothing unless the database file exists. It builds the ledger and log tables, then
        /// inserts the four seed rows stamped with dateTime. All exceptions are swallowed, so a
        /// caller gets no signal that creation failed.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath,DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    CCLMETHODS.TB11(DatabaseName_AndPath);
                    LogLedgerService.CreateTable(DatabaseName_AndPath);
                    using var connection = new SQLiteConnection(DatabaseName_AndPath, true);
                    connection.InsertAll(BasicSystemData_Insert(dateTime));
                }
                catch (SQLiteException) { }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Returns an empty list when the table can't be confirmed. Because exceptions are caught
        /// after rows are added, a failure part way through returns the rows decrypted so far.
        /// </summary>
        public List<Ledger> ReadData(string DatabaseName_AndPath)
        {
            List<Ledger> Model = new();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using var connection = new SQLiteConnection(DatabaseName_AndPath, true);
                    // Execute a SELECT statement
                    var selectTable = connection.Table<Tb11>().ToList();
                    if (selectTable is not null)
                    {
                        foreach (Tb11 item in selectTable)
                        {
                            Model.Add(Decrept(item));
                        }
                    }
                }
                // This is the read-side counterpart of the FillEmptyStringProperties call made
                // before each insert and update. It runs even when Model is empty.
                UtilityMethods.RemoveDefaultValueInStringProperties<Ledger>( Model);

            }
            catch (SQLiteException) { }
            catch (Exception) { }
            return Model;
        }
        /// <summary>
        /// Silently skips the insert when data is null, the path is empty, LedgerName is empty or
        /// AcGroupforLedgerID is not positive. It changes the caller's object: LedgerPrintName,
        /// TableID and empty strings may be overwritten. SQLiteException is rethrown to the caller,
        /// while any other exception is swallowed.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, Ledger data)
        {
            try
            {
                if (data is not null
                    && !string.IsNullOrEmpty(DatabaseName_AndPath)
                    && !string.IsNullOrEmpty(data.LedgerName)
                    && data.AcGroupforLedgerID > 0  
                    && ISTablePresent(DatabaseName_AndPath))
                {
                    // Example: a ledger named Rent with no print name is stored with Rent as its
                    // print name.
                    if(string.IsNullOrEmpty(data.LedgerPrintName)) { data.LedgerPrintName = data.LedgerName; }
                    using var db = new SQLiteConnection(DatabaseName_AndPath, true);
                    // Any TableID the caller set is replaced, so every ledger row carries the same
                    // table marker.
                    data.TableID = AllTablesNameEnum.Ledger.GetHashCode();

                    UtilityMethods.FillEmptyStringProperties<Ledger>(data);

                    db.Insert(Encrept(data));

                    // The log records the row returned by the query UtilityMethods.LogQuery builds
                    // for this table, not the object just passed to Insert.
                    var dataInserted = db.FindWithQuery<Tb11>(UtilityMethods.LogQuery(TableName));
                    LogLedgerService.InsertOnSubmit(DatabaseName_AndPath, dataInserted, LogEnumValue.Insert);
                }
            }
            catch (SQLiteException) { throw; }
            catch (Exception) { }
        }
        /// <summary>
        /// Applies the same checks as InsertOnSubmit, and also requires a positive key. It does
        /// nothing when no row has R1 equal to primarykey. R1, R2 (TableID) and E2 to E10 are never
        /// overwritten, so they keep their stored values.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, Ledger data)
        {
            try
            {
                if (data is not null && primarykey > 0
                    && !string.IsNullOrEmpty(DatabaseName_AndPath)
                    && !string.IsNullOrEmpty(data.LedgerName)
                    && data.AcGroupforLedgerID > 0  
                    && ISTablePresent(DatabaseName_AndPath))
                {
                    using var db = new SQLiteConnection(DatabaseName_AndPath, true);

                    if (string.IsNullOrEmpty(data.LedgerPrintName)) { data.LedgerPrintName = data.LedgerName; }
                    // The row is looked up by its stored key R1, not by data.ID, so the key
                    // argument alone decides which row changes.
                    var readData = db.Find<Tb11>(x => x.R1 == primarykey);

                    if (readData is not null)
                    {
                        UtilityMethods.FillEmptyStringProperties(data);
                        var updateInted = Encrept(data);
                        // Example: with 4 seed ledgers, key 3 changes only Debit and Credit, while
                        // key 7 also takes the new name, print name, group, phone, city, active
                        // flag, narration, picture and creator fields.
                        if (primarykey > SystemRecordsValues)
                        {
                            readData.R3 = updateInted.R3;
                            readData.R4 = updateInted.R4;
                            readData.E1 = updateInted.E1;
                            readData.R5 = updateInted.R5;
                            readData.R6 = updateInted.R6;
                            readData.R7 = updateInted.R7;
                            readData.R8 = updateInted.R8;
                            readData.R9 = updateInted.R9;
                            readData.R10 = updateInted.R10;
                            readData.R11 = updateInted.R11;
                            readData.R14 = updateInted.R14;
                        }
                        // Balances are copied for every row, including the protected system
                        // ledgers.
                        readData.R12 = updateInted.R12;
                        readData.R13 = updateInted.R13;
                        // The log is written after the update succeeds, and readData holds the new
                        // values. The log row therefore records the state after the change.
                        db.Update(readData);
                        LogLedgerService.InsertOnSubmit(DatabaseName_AndPath, readData, LogEnumValue.Update);
                    }
                }
            }
            catch (SQLiteException) { throw; }
            catch (Exception) { }
        }
        /// <summary>
        /// Keys up to SystemRecordsValues are never deleted, and a missing key does nothing. Unlike
        /// insert and update, every exception is swallowed here, including SQLiteException.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > SystemRecordsValues && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath))
                {
                    using var db = new SQLiteConnection(DatabaseName_AndPath, true);
                    var data = db.Find<Tb11>(x => x.R1 == primarykey);

                    if (data is not null)
                    {
                        // The log row is written before the delete, so it keeps the record's final
                        // stored values. If the delete then fails, the log entry remains.
                        LogLedgerService.InsertOnSubmit(DatabaseName_AndPath, data, LogEnumValue.Delete);
                        db.Delete(data);
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }
    }
}
