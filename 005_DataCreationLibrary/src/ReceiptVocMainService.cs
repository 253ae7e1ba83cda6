/*
 * Stores receipt-voucher headers in the Tb16 SQLite table, encrypting every value but the key.
 * After each insert, update and delete it writes a log row through LogReceiptVocMainService.
 * ReadData and the three writes first call ISTablePresent, which runs the table-creation calls for
 * Tb16 and the log table when Tb16's column count differs from its property count, and then open a
 * fresh connection for their own work. Writes need a positive VoucherNo, DebitAmountTotal and
 * LedgerIDDebit and otherwise do nothing. A SQLiteException from a write reaches the caller; other
 * exceptions are swallowed, and ReadData swallows both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using DataCreateLibrary;
namespace DataCreation_Library
{
    internal class ReceiptVocMainService:IDataAccessor<ReceiptVocMain>
    {
        #region --------------SqliteTable methods-------------

        /// <summary>
        /// Turns a ReceiptVocMain into a Tb16 row: ID goes into R1 as a plain int, every other
        /// value is encrypted from its ToString() text, and E2–E10 get the encrypted DefaultValue.
        /// R7 takes LedgerIDDebit and R8 DebitAmountTotal, crossed against the order of their
        /// names. Decrept here and in LogReceiptVocMainService read the same columns back, so all
        /// three must change together. A null item gives a new Tb16 with nothing copied.
        /// </summary>
        private static Tb16 Encrept(ReceiptVocMain item)
        {
            Tb16 o = new Tb16();
            if (item != null)
            {
                o.R1 = item.ID;
                o.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                o.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                o.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                o.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                o.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                o.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                o.R8 = UtilityMethods.Encreipt(item.DebitAmountTotal.ToString());
                o.R7 = UtilityMethods.Encreipt(item.LedgerIDDebit.ToString());

                o.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                o.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                o.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                o.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                o.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                o.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                o.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                o.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                o.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }
            return o;
        }
        /// <summary>
        /// Reverse of Encrept for the nine mapped columns, with ID read from R1 as is; E2–E10 are
        /// not read back.
        /// </summary>
        private static ReceiptVocMain Decrept(Tb16 item)
        {
            ReceiptVocMain o = new ReceiptVocMain();
            if (item != null)
            {
                o.ID = item.R1;
                o.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                o.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                o.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                o.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                o.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                o.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                o.DebitAmountTotal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                o.LedgerIDDebit = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
            }
            return o;
        }
        #endregion
        #region ---------------DatabaseConfig------------

        //////////////////////////////////////////////////////////////////////////////////////////////
        //////////////////////////////Database Configration///////////////////////////////////////////
        //////////////////////////////////////////////////////////////////////////////////////////////
        static int GetTotalPropertiesCount { get; } = new Tb16().GetType().GetProperties().Length;
        /// <summary>
        /// The column-count check in ISTablePresent compares against every public property of Tb16,
        /// inherited ones included, so adding a property to Tb16 sends the next check down the
        /// creation path.
        /// </summary>
        static string TableName { get; } = new Tb16().GetType().Name;
        /////////////////Table///////////////////
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) return false;
            try
            {
                using (SQLiteConnection database = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // A missing table reports 0 columns. Example: a fresh database gives 0, so
                    // both tables are created and no data update runs. An existing Tb16 with a
                    // different column set gives a count above 0, so
                    // UpdateTableDataWithDefaults<Tb16, Tbl16> also runs on this open connection.
                    int TotalColumnnumber = database.GetTableInfo(TableName).Count();
                    if (TotalColumnnumber == GetTotalPropertiesCount) return true;
                    {
                        DataCreateLibrary.CCLMETHODS.TB16(DatabaseName_AndPath);
                        LogReceiptVocMainService.CreateTable(DatabaseName_AndPath);
                        if (TotalColumnnumber > 0)
                            UtilityMethods.UpdateTableDataWithDefaults<Tb16, Tbl16>(database);
                    }
                    // Returns true without re-checking the column count after creation, unlike the
                    // log service; any exception along the way returns false instead.
                    return true;
                }
            }
            catch (SQLiteException) { return false; }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Runs both table-creation calls directly, without the column-count check. A database that
        /// IsDatabasePresent rejects, or any exception, leaves it doing nothing.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime datetime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    DataCreateLibrary.CCLMETHODS.TB16(DatabaseName_AndPath);
                    LogReceiptVocMainService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException) { }
                catch (Exception) { }
            }
        }
        #endregion
        #region ----------iDataOperation-----methods-----------

        /// <summary>
        /// Decrypts every Tb16 row. String properties go through FillEmptyStringProperties before
        /// each write and through RemoveDefaultValueInStringProperties here after reading. The
        /// latter also runs on the empty list when the table check fails. Any exception ends the
        /// read with the rows collected so far.
        /// </summary>
        public List<ReceiptVocMain> ReadData(string DatabaseName_AndPath)
        {
            List<ReceiptVocMain> list = new List<ReceiptVocMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection database = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tb16> dt = database.Table<Tb16>().ToList();
                        if (dt != null) foreach (Tb16 item in dt) { list.Add(Decrept(item)); }
                    }
                }
                UtilityMethods.RemoveDefaultValueInStringProperties(list);
            }
            catch (SQLiteException) { }
            catch (Exception) { }
            return list;

        }

        public void InsertOnSubmit(string DatabaseName_AndPath, ReceiptVocMain data)
        {
            try
            {
                // ISTablePresent is evaluated before the amount checks, so a call with a zero
                // VoucherNo can still create the tables before being turned away. Any failed
                // condition returns silently.
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath)
                     && data.VoucherNo > 0 && data.DebitAmountTotal > 0 && data.LedgerIDDebit > 0)
                {
                    using (SQLiteConnection database = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // TableID is overwritten on the caller's object with the hash code of
                        // AllTablesNameEnum.ReceiptVoucherMain. FillEmptyStringProperties also
                        // changes data in place, so the caller sees both changes after the call.
                        data.TableID = AllTablesNameEnum.ReceiptVoucherMain.GetHashCode();
                        UtilityMethods.FillEmptyStringProperties<ReceiptVocMain>(data);
                        database.Insert(Encrept(data));


                        // The log entry is built from a row re-read through the query LogQuery
                        // builds for TableName, not from data, so its R1 is whatever key that
                        // stored row has.
                        Tb16 item = database.FindWithQuery<Tb16>(UtilityMethods.LogQuery(TableName));
                        LogReceiptVocMainService.InsertOnSubmit(DatabaseName_AndPath, item, LogEnumValue.Insert);

                    }
                }
            }
            catch (SQLiteException) { throw; }
            catch (Exception) { }
        }

        /// <summary>
        /// Same value rules as InsertOnSubmit, plus a positive primarykey; a key with no matching
        /// row does nothing.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, ReceiptVocMain data)
        {
            try
            {
                if (data != null && primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath)
                    && data.VoucherNo > 0 && data.DebitAmountTotal > 0 && data.LedgerIDDebit > 0
                    && ISTablePresent(DatabaseName_AndPath))
                {

                    using (SQLiteConnection database = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        Tb16 FindData = database.Find<Tb16>(x => x.R1 == primarykey);
                        if (FindData != null)
                        {
                            UtilityMethods.FillEmptyStringProperties<ReceiptVocMain>(data);
                            Tb16 dt = Encrept(data);
                            // Only the voucher columns R5–R8 and the creator columns R3, R4 and E1
                            // are replaced. R1, TableID in R2, and E2–E10 keep their stored
                            // values, so data.TableID has no effect here.
                            FindData.R5 = dt.R5;
                            FindData.R6 = dt.R6;
                            FindData.R8 = dt.R8;
                            FindData.R7 = dt.R7;

                            FindData.R3 = dt.R3;
                            FindData.R4 = dt.R4;
                            FindData.E1 = dt.E1;
                            // The log is written after the update and from the modified
                            // row, so the audit entry holds the new values. If the update
                            // fails, no entry is written.
                            database.Update(FindData);
                            LogReceiptVocMainService.InsertOnSubmit(DatabaseName_AndPath, FindData, LogEnumValue.Update);
                        }
                    }

                }

            }
            catch (SQLiteException) { throw; }
            catch (Exception) { }

        }

        /// <summary>
        /// The row is logged once it is removed, so the audit keeps a copy of the deleted values.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            // Rejects a non-positive key or an empty path, and a key with no row does nothing. A
            // SQLiteException from the delete is rethrown before any log row is written.
            try
            {
                if (!string.IsNullOrEmpty(DatabaseName_AndPath) && primarykey > 0 && ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection database = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        Tb16 FindData = database.Find<Tb16>(x => x.R1 == primarykey);
                        if (FindData != null)
                        {
                            database.Delete(FindData);
                            LogReceiptVocMainService.InsertOnSubmit(DatabaseName_AndPath, FindData, LogEnumValue.Delete);
                        }
                    }
                }
            }
            catch (SQLiteException) { throw; }
            catch (Exception) { }
        }
        #endregion
    }
}
