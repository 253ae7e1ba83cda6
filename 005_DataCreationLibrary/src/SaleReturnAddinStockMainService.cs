/*
 * Stores sale-return headers in the Tb47 table, with every field but the key encrypted as text.
 * Each insert, update and delete is logged through LogSaleReturnAddinStockMainService. Encrept and
 * Decrept map between the model and the row. ISTablePresent runs before reading and before each
 * write, and creates or upgrades tables when the column count differs from Tb47's property count.
 * Each write hands the affected stored row to the log with the matching operation.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Header counterpart of the detail service; every public method swallows all exceptions,
    /// except that insert, update and delete pass on a database error.
    /// </summary>
    internal class SaleReturnAddinStockMainService : IDataAccessor<SaleReturnAddinStockMain>
    {
        /// <summary>
        /// Public property count of Tb47, inherited ones included; any other column count marks the
        /// table for upgrading.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tb47().GetType().GetProperties().Length;
        /// <summary>
        /// Tb47's class name, used as the table name.
        /// </summary>
        static string TableName { get; } = new Tb47().GetType().Name;
        //=============================================
        private static Tb47 Encrept(SaleReturnAddinStockMain item)
        {
            // Only Narration is defaulted here, on the caller's object. VoucherDate and
            // CreatedDate become current-culture text through ToString before encryption.
            Tb47 result = new Tb47();
            if (item != null)
            {
                if (string.IsNullOrEmpty(item.Narration)) { item.Narration = BasicsFixValuesInformation.DefaultValue; }
                //======================================
                result.R1 = item.ID;
                // R1 keeps the plain ID, while R2 to R8 and E1 hold encrypted text.
                result.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                result.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                result.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                result.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                result.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                result.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                result.R7 = UtilityMethods.Encreipt(item.SaleReturnMain_PKey_ID.ToString());
                result.R8 = UtilityMethods.Encreipt(item.Narration.ToString());
            }
            return result;
        }
        private static SaleReturnAddinStockMain Decrept(Tb47 item)
        {
            // Inverse of Encrept; a null row gives a default header.
            SaleReturnAddinStockMain result = new SaleReturnAddinStockMain();
            if (item != null)
            {
                result.ID = item.R1;
                result.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                result.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                result.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                result.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                result.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                result.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                result.SaleReturnMain_PKey_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                result.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R8));
                }
            return result;
        }
        //=================================================
        static bool ISTablePresent(string DatabaseName_AndPath)
        {
            // Returns false when IsDatabasePresent says the database is absent, and on any
            // exception.
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) { return false; }
            try
            {
                using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // An absent table reports 0 columns and so is created as well.
                    int columncount = db.GetTableInfo(TableName).Count();
                    // On a mismatch, the header table is created through CCLMETHODS.TB47 and
                    // LogSaleReturnAddinStockMainService.CreateTable is called.
                    // UpdateTableDataWithDefaults<Tb47, Tbl47> runs on the open connection when
                    // the old table had columns. True is returned without counting again.
                    if (columncount == GetTotalPropertiesCount) { return true; }
                    else { DataCreateLibrary.CCLMETHODS.TB47(DatabaseName_AndPath); LogSaleReturnAddinStockMainService.CreateTable(DatabaseName_AndPath); if (columncount > 0) { UtilityMethods.UpdateTableDataWithDefaults<Tb47, Tbl47>(db); } return true; }
                }
            }
            catch (SQLiteException) { return false; }
            catch (Exception) { return false; }
        }

        //=================================================
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            // Returns quietly when the database is not present; errors from either creation call
            // are swallowed.
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) { return; }
            try
            {
                DataCreateLibrary.CCLMETHODS.TB47(DatabaseName_AndPath);
                LogSaleReturnAddinStockMainService.CreateTable(DatabaseName_AndPath);
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }
        //================================
        public List<SaleReturnAddinStockMain> ReadData(string DatabaseName_AndPath)
        {
            // The list stays empty on a failed table check or any swallowed exception.
            List<SaleReturnAddinStockMain> Returelist = new List<SaleReturnAddinStockMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // All rows are read, with no filter or ordering.
                        List<Tb47> tbl = db.Table<Tb47>().ToList();
                        if (tbl != null) { foreach (Tb47 item in tbl) { Returelist.Add(Decrept(item)); } }
                    }
                }
                // Runs on the decoded list, also when that list is empty.
                UtilityMethods.RemoveDefaultValueInStringProperties(Returelist);
            }
            catch (SQLiteException) { }
            catch (Exception) { }
            return Returelist;
        }

        public void InsertOnSubmit(string DatabaseName_AndPath, SaleReturnAddinStockMain data)
        {
            try
            {
                // Silent rejects cover a null item, an empty path, and a VoucherNo or
                // SaleReturnMain_PKey_ID of 0 or less. VoucherNo 5 with SaleReturnMain_PKey_ID 0
                // writes nothing. The table check comes last, so a rejected header never triggers
                // table creation.
                if (data == null) { return; }
                if (string.IsNullOrEmpty(DatabaseName_AndPath)) { return; }
                if (data.VoucherNo <= 0) { return; }
                if (data.SaleReturnMain_PKey_ID <= 0) { return; }
                if (!ISTablePresent(DatabaseName_AndPath)) { return; }

                using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // Any caller-supplied TableID is replaced by the enum's underlying integer
                    // value, which is what GetHashCode returns.
                    data.TableID = AllTablesNameEnum.SaleReturnItems_AddinStock_Main.GetHashCode();
                    //Make All Empty data to Default Values of these string
                    UtilityMethods.FillEmptyStringProperties(data);
                    // Encrept defaults Narration on the same object once more before encoding.
                    db.Insert(Encrept(data));
                    //logs
                    Tb47 lastdata = db.FindWithQuery<Tb47>(UtilityMethods.LogQuery(TableName));
                    // The row fetched by the LogQuery query is what gets logged, tagged Insert.
                    LogSaleReturnAddinStockMainService.InsertOnSubmit(DatabaseName_AndPath, lastdata, LogEnumValue.Insert);
                }
            }
            catch (SQLiteException) { throw; }
            catch (Exception) { }
        }

        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, SaleReturnAddinStockMain data)
        {
            try
            {

                // Applies the same value checks as insert plus a positive key, and again runs the
                // table check last.
                if (data == null) { return; }
                if (primarykey <= 0) { return; }
                if (string.IsNullOrEmpty(DatabaseName_AndPath)) { return; }
                if (data.VoucherNo <= 0) { return; }
                if (data.SaleReturnMain_PKey_ID <= 0) { return; }
                if (!ISTablePresent(DatabaseName_AndPath)) { return; }

                using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // Find returns null for an unknown key, and then nothing is updated or logged.
                    Tb47 oldata = db.Find<Tb47>(x => x.R1 == primarykey);
                    if (oldata != null)
                    {
                        //Make All Empty data to Default Values of these string
                        UtilityMethods.FillEmptyStringProperties(data);
                        // Encrept defaults the caller's Narration and encrypts all fields, but
                        // only R3, R4, E1 and R5 to R8 are copied onto the stored row. The key R1
                        // and the TableID in R2 therefore stay as stored, which matters because
                        // this path never sets data.TableID.
                        Tb47 _data = Encrept(data);
                        oldata.R3 = _data.R3; oldata.R4 = _data.R4; oldata.E1 = _data.E1;
                        //=============
                        oldata.R5 = _data.R5;
                        oldata.R6 = _data.R6;
                        oldata.R7 = _data.R7;
                        oldata.R8 = _data.R8;
                        //logs
                        db.Update(oldata);
                        // Logged after the update, so the log holds the new values with the Update
                        // flag.
                        LogSaleReturnAddinStockMainService.InsertOnSubmit(DatabaseName_AndPath, oldata, LogEnumValue.Update);
                    }
                }
            }
            catch (SQLiteException) { throw; }
            catch (Exception) { }
        }

        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                // Returns quietly on a key of 0 or less, an empty path or a failed table check.
                if (primarykey <= 0) { return; }
                if (string.IsNullOrEmpty(DatabaseName_AndPath)) { return; }
                if (!ISTablePresent(DatabaseName_AndPath)) { return; }

                using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // Find returns null for an unknown key, and then nothing is logged or deleted.
                    Tb47 oldata = db.Find<Tb47>(x => x.R1 == primarykey);
                    if (oldata != null)
                    {
                        // The log copy comes from the row read before deletion. The log service
                        // swallows its own errors, so they do not block the delete.
                        LogSaleReturnAddinStockMainService.InsertOnSubmit(DatabaseName_AndPath, oldata, LogEnumValue.Delete);
                        db.Delete(oldata);
                    }
                }
            }
            catch (SQLiteException) { throw; }
            catch (Exception) { }
        }
    }
}
