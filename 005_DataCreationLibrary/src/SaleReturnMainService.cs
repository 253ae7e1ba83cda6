/*
 * Stores sale-return header records in table Tb43 with every field encrypted as text, and records
 * each insert, update and delete in the Tbl43 log through LogSaleReturnMainService. Encrept and
 * Decrept convert between SaleReturnMain and Tb43. Every data method first runs ISTablePresent,
 * which builds both tables when Tb43's column count is wrong and passes existing rows through
 * UpdateTableDataWithDefaults when the table already had columns. Writes require a positive
 * VoucherNo and a positive SaleVocMain_PrimaryKeyID. Every exception is swallowed, so a rejected
 * or failed call simply changes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCreateLibrary;
using SQLite;

namespace DataCreation_Library
{
    internal class SaleReturnMainService : IDataAccessor<SaleReturnMain>
    {
        /// <summary>
        /// This is the expected column count for Tb43, with inherited public properties included.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb43().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tb43().GetType().Name;
        /// <summary>
        /// R1 holds the plain ID so Find can match it; all other fields are turned into strings and
        /// encrypted.
        /// </summary>
        private static Tb43 Encrept(SaleReturnMain item)
        {
            Tb43 row = new Tb43();
            if (item != null)
            {
                // An empty Narration is replaced with the default value on the caller's object
                // itself, not only on the row, so the caller sees the change.
                if (string.IsNullOrEmpty(item.Narration)) { item.Narration = BasicsFixValuesInformation.DefaultValue; }
                row.R1 = item.ID; row.R2 = UtilityMethods.Encreipt(item.TableID.ToString()); row.R3 = UtilityMethods.Encreipt(item.CreatedBy); row.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString()); row.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                row.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString()); row.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString()); row.R7 = UtilityMethods.Encreipt(item.SaleVocMain_PrimaryKeyID.ToString());
                row.R8 = UtilityMethods.Encreipt(item.ReturnAmountFinal.ToString()); row.R9 = UtilityMethods.Encreipt(item.Narration.ToString());
            }
            return row;
        }
        /// <summary>
        /// R1 becomes ID as it is; every other column is decrypted and converted back to its
        /// property type.
        /// </summary>
        private static SaleReturnMain Decrept (Tb43 item)
        {
            SaleReturnMain row = new SaleReturnMain();
            if (item != null)
            {
                row.ID = item.R1; row.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2)); row.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3)); row.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4)); row.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                row.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5)); row.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6)); row.SaleVocMain_PrimaryKeyID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                row.ReturnAmountFinal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8)); row.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R9));
            }
            return row;
        }
        /// <summary>
        /// Returns true after any rebuild without recounting. A column count that differs runs
        /// CCLMETHODS.TB43 and then the log table's CreateTable. When the table held some columns,
        /// UpdateTableDataWithDefaults processes it with Tb43 and Tbl43. A missing database or any
        /// exception gives false.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) { return false; }
            try
            {
                using (var conn = new SQLiteConnection(DatabaseName_AndPath))
                {
                    int ExistingColumnCount = conn.GetTableInfo(TableName).Count();
                    if (ExistingColumnCount == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        CCLMETHODS.TB43(DatabaseName_AndPath);
                        LogSaleReturnMainService.CreateTable(DatabaseName_AndPath);
                        if (ExistingColumnCount > 0)
                        {
                            UtilityMethods.UpdateTableDataWithDefaults<Tb43, Tbl43>(conn);
                        }
                    }
                    return true;
                }
            }
            catch (SQLiteException) { return false; }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// When the database exists, builds Tb43 and then the log table; errors are ignored.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    CCLMETHODS.TB43(DatabaseName_AndPath);
                    LogSaleReturnMainService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException) { }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Returns an empty list when the table check fails or an exception is thrown.
        /// RemoveDefaultValueInStringProperties runs over whatever was read, including an empty
        /// list.
        /// </summary>
        public List<SaleReturnMain> ReadData(string DatabaseName_AndPath)
        {
            List<SaleReturnMain> Detail = new List<SaleReturnMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        
                            List<Tb43> tbl = conn.Table<Tb43>().ToList();
                            if (tbl != null)
                            {
                                foreach (var item in tbl)
                                {
                                    Detail.Add(Decrept(item));
                                }
                            }
                        
                    }
                }
                UtilityMethods.RemoveDefaultValueInStringProperties(Detail);
            }
            catch (SQLiteException) { }
            catch (Exception) { }
            return Detail;
        }
        public void InsertOnSubmit(string DatabaseName_AndPath, SaleReturnMain data)
        {
            try
            {
                // Example: VoucherNo 12 with SaleVocMain_PrimaryKeyID 0 fails this check, and
                // nothing is written or logged.
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath) && data.VoucherNo > 0 && data.SaleVocMain_PrimaryKeyID > 0 && ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        // Overwrites the caller's TableID with the enum value, so R2 on every row
                        // inserted here names this table.
                        data.TableID = (int)AllTablesNameEnum.SaleReturnMain;
                        UtilityMethods.FillEmptyStringProperties(data);
                        conn.Insert(Encrept(data));
                        // Whatever row LogQuery's query finds on Tb43 is logged as the Insert
                        // entry.
                        Tb43 x = conn.FindWithQuery<Tb43>(UtilityMethods.LogQuery(TableName));
                        LogSaleReturnMainService.InsertOnSubmit(DatabaseName_AndPath, x, LogEnumValue.Insert);
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }
        /// <summary>
        /// Needs a positive primarykey plus the same positive VoucherNo and
        /// SaleVocMain_PrimaryKeyID as an insert. A key with no stored row does nothing.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, SaleReturnMain data)
        {
            try
            {
                if (data != null && primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) && data.VoucherNo > 0 && data.SaleVocMain_PrimaryKeyID > 0 && ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        Tb43 st = conn.Find<Tb43>((x) => x.R1 == primarykey);
                        if (st != null)
                        {
                            UtilityMethods.FillEmptyStringProperties(data);
                            Tb43 x = Encrept(data);
                            // Only R3 to R9 and E1 are copied from the new encryption. The stored
                            // R1 and R2 are kept, so ID and TableID cannot change through an
                            // update.
                            st.R3 = x.R3; st.R4 = x.R4; st.E1 = x.E1;
                            st.R5 = x.R5; st.R6 = x.R6; st.R7 = x.R7; st.R8 = x.R8; st.R9 = x.R9;
                            // The log is written after the new values are copied in but before
                            // conn.Update. The Update entry therefore carries the new values even
                            // if the update itself then fails.
                            LogSaleReturnMainService.InsertOnSubmit(DatabaseName_AndPath, st, LogEnumValue.Update);
                            conn.Update(st);
                        }
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }
        /// <summary>
        /// Logs the stored row first and deletes it afterwards. The log call catches its own
        /// errors, so the delete still runs.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        Tb43 st = conn.Find<Tb43>((x) => x.R1 == primarykey);
                        if (st != null)
                        {
                            LogSaleReturnMainService.InsertOnSubmit(DatabaseName_AndPath, st, LogEnumValue.Delete);
                            conn.Delete(st);
                        }
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }
    }
}
