/*
 * Stores sale-return detail lines in the Tb48 table, with every field except the key and the
 * picture encrypted as text, and reads them back decoded. Encrept and Decrept map between the
 * model and the row. ISTablePresent runs before each read, insert and delete, and creates or
 * upgrades tables when the column count differs from Tb48's property count. Insert and delete also
 * pass the affected row to LogSaleReturnAddinStockService, tagged Insert or Delete. Reading and
 * table creation swallow exceptions, while insert and delete let errors from their own connection
 * calls reach the caller.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class SaleReturnAddinStockDetailService : IDataAccessor<SaleReturnAddinStockDetail>
    {
        /// <summary>
        /// Public property count of Tb48, inherited ones included, taken once by reflection.
        /// ISTablePresent treats any other column count as a table that needs upgrading.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tb48().GetType().GetProperties().Length;
        /// <summary>
        /// Tb48's class name, used as the table name.
        /// </summary>
        static string TableName { get; } = new Tb48().GetType().Name;
        //=============================================
        private static Tb48 Encrept(SaleReturnAddinStockDetail item)
        {
            // Empty or null text fields are replaced with BasicsFixValuesInformation.DefaultValue
            // on the caller's own object before encoding, so the caller sees that change after the
            // call.
            Tb48 result = new Tb48();
            if (item != null)
            {
                if (string.IsNullOrEmpty(item.Narration)) { item.Narration = BasicsFixValuesInformation.DefaultValue; }
                if (string.IsNullOrEmpty(item.BatchNo)) { item.BatchNo = BasicsFixValuesInformation.DefaultValue; }
                if (string.IsNullOrEmpty(item.SerialNo1)) { item.SerialNo1 = BasicsFixValuesInformation.DefaultValue; }
                if (string.IsNullOrEmpty(item.SerialNo2)) { item.SerialNo2 = BasicsFixValuesInformation.DefaultValue; }
                if (string.IsNullOrEmpty(item.MfgDate)) { item.MfgDate = BasicsFixValuesInformation.DefaultValue; }
                if (string.IsNullOrEmpty(item.ExpDate)) { item.ExpDate = BasicsFixValuesInformation.DefaultValue; }
                //======================================
                result.R1 = item.ID;
                // ID goes to R1 unencrypted. Every other value is turned into text with ToString
                // and then encrypted, so numbers and dates are stored in the current culture's
                // text form: a Quantity of 2.5 becomes "2.5" or "2,5" before encryption.
                result.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                result.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                result.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                result.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                result.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                result.R6 = UtilityMethods.Encreipt(item.ItemID.ToString());
                result.R7 = UtilityMethods.Encreipt(item.GodownID.ToString());
                result.R8 = UtilityMethods.Encreipt(item.GodownRackID.ToString());
                result.R9 = UtilityMethods.Encreipt(item.ItemSizeID.ToString());
                result.R10 = UtilityMethods.Encreipt(item.ItemColorID.ToString());
                result.R11 = UtilityMethods.Encreipt(item.Quantity.ToString());
                result.R12 = UtilityMethods.Encreipt(item.Rate.ToString());
                result.R13 = UtilityMethods.Encreipt(item.ItemAmount.ToString());
                result.R14 = UtilityMethods.Encreipt(item.SaleRate.ToString());
                result.R15 = UtilityMethods.Encreipt(item.MRPAmount.ToString());
                result.R16 = UtilityMethods.Encreipt(item.BarcodeMainNumber_ID.ToString());
                result.R17 = UtilityMethods.Encreipt(item.UserBarcodeNumber.ToString());
                result.R18 = UtilityMethods.Encreipt(item.BatchNo.ToString());
                result.R19 = UtilityMethods.Encreipt(item.SerialNo1.ToString());
                result.R20 = UtilityMethods.Encreipt(item.SerialNo2.ToString());
                result.R21 = UtilityMethods.Encreipt(item.MfgDate.ToString());
                result.R22 = UtilityMethods.Encreipt(item.ExpDate.ToString());
                result.R23 = UtilityMethods.Encreipt(item.Narration.ToString());
                // The picture bytes are stored as they are, and the array is shared with the model
                // object.
                result.R24 = item.Picture;
                result.R25 = UtilityMethods.Encreipt(item.Old_SaleRetrun_BarcodeMainID.ToString());
                result.R26 = UtilityMethods.Encreipt(item.Old_SaleRetrun_UserBarcode.ToString());
                //====================================
            }
            return result;
        }
        private static SaleReturnAddinStockDetail Decrept(Tb48 item)
        {
            // Mirror of Encrept that decrypts each text column and converts it to the property's
            // type; ID is read from R1 directly. A null row gives a default object.
            SaleReturnAddinStockDetail result = new SaleReturnAddinStockDetail();
            if (item != null)
            {
                result.ID = item.R1;
                result.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                result.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                result.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                result.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                result.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                result.ItemID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));
                result.GodownID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                result.GodownRackID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
                result.ItemSizeID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R9));
                result.ItemColorID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R10));
                result.Quantity = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R11));
                result.Rate = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R12));
                result.ItemAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R13));
                result.SaleRate = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R14));
                result.MRPAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R15));
                result.BarcodeMainNumber_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R16));
                result.UserBarcodeNumber = UtilityMethods.Convert_ToInt64(UtilityMethods.Decreipt(item.R17));
                result.BatchNo = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R18));
                result.SerialNo1 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R19));
                result.SerialNo2 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R20));
                result.MfgDate = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R21));
                result.ExpDate = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R22));
                result.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R23));
                result.Picture = item.R24;
                result.Old_SaleRetrun_BarcodeMainID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R25));
                result.Old_SaleRetrun_UserBarcode = UtilityMethods.Convert_ToInt64(UtilityMethods.Decreipt(item.R26));
            }
            return result;
        }
        //=================================================
        static bool ISTablePresent(string DatabaseName_AndPath)
        {
            // Gives up with false when UtilityMethods.IsDatabasePresent reports no database, and
            // also on any exception below.
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) { return false; }
            try
            {
                using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // An absent table reports no columns, so its count of 0 also leads to
                    // creation.
                    int columncount = db.GetTableInfo(TableName).Count();
                    // On a mismatch, the detail table is created through CCLMETHODS.TB48 and then
                    // LogSaleReturnAddinStockMainService.CreateTable is called. If the old table
                    // already had columns, UpdateTableDataWithDefaults<Tb48, Tbl48> runs on the
                    // open connection. True is returned without counting the columns again.
                    if (columncount == GetTotalPropertiesCount) { return true; }
                    else { DataCreateLibrary.CCLMETHODS.TB48(DatabaseName_AndPath); LogSaleReturnAddinStockMainService.CreateTable(DatabaseName_AndPath); if (columncount > 0) { UtilityMethods.UpdateTableDataWithDefaults<Tb48, Tbl48>(db); } return true; }
                }
            }
            catch (SQLiteException) { return false; }
            catch (Exception) { return false; }
        }

        //=================================================
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            // Returns quietly when the database is not present, and swallows any error from the
            // two creation calls.
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) { return; }
            try
            {
                DataCreateLibrary.CCLMETHODS.TB48(DatabaseName_AndPath);
                LogSaleReturnAddinStockMainService.CreateTable(DatabaseName_AndPath);
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }
        //================================
        public List<SaleReturnAddinStockDetail> ReadData(string DatabaseName_AndPath)
        {
            // The list stays empty when the table check fails or an exception is swallowed.
            List<SaleReturnAddinStockDetail> Returelist = new List<SaleReturnAddinStockDetail>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // Every row is read and decoded, with no filter or ordering.
                        List<Tb48> tbl = db.Table<Tb48>().ToList();
                        if (tbl != null) { foreach (Tb48 item in tbl) { Returelist.Add(Decrept(item)); } }
                    }
                }
                // Runs on the decoded list, and also on the empty list when the table check
                // failed.
                UtilityMethods.RemoveDefaultValueInStringProperties(Returelist);
            }
            catch (SQLiteException) { }
            catch (Exception) { }
            return Returelist;
        }

        public void InsertOnSubmit(string DatabaseName_AndPath, SaleReturnAddinStockDetail data)
        {
            // Each guard returns without a trace, on a null item, an empty path, a failed table
            // check, or a VoucherNo, BarcodeMainNumber_ID or UserBarcodeNumber of 0 or less. A
            // line with VoucherNo 12 but UserBarcodeNumber 0 is dropped. The table check comes
            // before the value checks, so a rejected item can still cause tables to be created.
            if (data == null) { return; }
            if (string.IsNullOrEmpty(DatabaseName_AndPath)) { return; }
            if (!ISTablePresent(DatabaseName_AndPath)) { return; }
            if (data.VoucherNo <= 0) { return; }
            if (data.BarcodeMainNumber_ID <= 0) { return; }
            if (data.UserBarcodeNumber <= 0) { return; }

            using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
            {
                // Any TableID the caller set is overwritten from the enum, whose GetHashCode is
                // its underlying integer value.
                data.TableID = AllTablesNameEnum.SaleReturnItems_AddinStock_Detail.GetHashCode();
                //Make All Empty data to Default Values of these string
                UtilityMethods.FillEmptyStringProperties(data);
                // Encrept also fills its six listed text fields with the default value, after
                // FillEmptyStringProperties has run.
                db.Insert(Encrept(data));
                //logs
                Tb48 lastdata = db.FindWithQuery<Tb48>(UtilityMethods.LogQuery(TableName));
                // The row fetched by the LogQuery query goes to the log, rather than the object
                // just inserted. If that query finds nothing, null is passed on and the log
                // service writes a row of Tbl48 defaults.
                LogSaleReturnAddinStockService.InsertOnSubmit(DatabaseName_AndPath, lastdata, LogEnumValue.Insert);
            }
        }

        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            // Returns quietly on a key of 0 or less, an empty path or a failed table check.
            if (primarykey <= 0) { return; }
            if (string.IsNullOrEmpty(DatabaseName_AndPath)) { return; }
            if (!ISTablePresent(DatabaseName_AndPath)) { return; }

            using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
            {
                // Find returns null when no row has this key, and then nothing is logged or
                // deleted.
                Tb48 oldata = db.Find<Tb48>(x => x.R1 == primarykey);
                if (oldata != null)
                {
                    // The log entry is written from the row read before deleting it. The log
                    // service swallows its own errors, so a logging failure does not stop the
                    // delete.
                    LogSaleReturnAddinStockService.InsertOnSubmit(DatabaseName_AndPath, oldata, LogEnumValue.Delete);
                    db.Delete(oldata);
                }
            }
        }
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, SaleReturnAddinStockDetail data)
        {

        }
    }
}
