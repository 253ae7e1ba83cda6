/*
 * Keeps an encrypted change log of sale voucher detail rows in the Tbl22 table of an SQLite file.
 * InsertOnSubmit takes a Tb22 row as stored by SaleVoucherDetailService and passes it to Encrept,
 * which copies its already-encrypted columns and adds the encrypted source key and change kind,
 * then inserts the result. ReadData loads every log row and decrypts each one into a
 * LogSaleVoucherDetail. Both public calls first go through ISTablePresent, which checks the
 * table's shape and asks CreateTable to rebuild it when the shape differs. Errors are swallowed in
 * both: a read returns what it has gathered so far, and a failed write does nothing.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class LogSaleVoucherDetailService
    {

        /// <summary>
        /// Computed once by reflection when the type is first used, and compared with the live
        /// column count. Adding a property to Tbl22 or its base makes existing tables fail the
        /// check until they are rebuilt.
        /// </summary>
        private static int GetTotalPropertiesCount { get; set; } = new Tbl22().GetType().GetProperties().Length;
        /// <summary>
        /// Evaluates to "Tbl22", so GetTableInfo relies on the table having the same name as the
        /// class.
        /// </summary>
        private static string TableName { get; set; } = new Tbl22().GetType().Name;

        #region convert

        /// <summary>
        /// Most columns are copied as they are, because the Tb22 source already holds encrypted
        /// strings written by SaleVoucherDetailService.Encrept. Only the source key R1, which Tb22
        /// stores in plain form, is encrypted here. A null item gives back a Tbl22 that has only
        /// its default values.
        /// </summary>
        private static Tbl22 Encrept(Tb22 item, LogEnumValue Value)
        {
            Tbl22 dataObj = new Tbl22();
            if (item != null)
            {
                dataObj.R2 = item.R2;
                dataObj.R3 = item.R3;
                dataObj.R4 = item.R4;
                dataObj.E1 = item.E1;

                // The source row's plain key becomes the log's link to it. For example, source R1
                // 42 is stored as Encreipt("42"), and Decrept turns it back into MainTableID 42.
                dataObj.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                // Exactly one of the three flags is encrypted "True" for each known change kind.
                // For example, Delete stores "False", "False", "True" in LI, LU and LD.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        dataObj.LI = UtilityMethods.Encreipt(true.ToString());
                        dataObj.LU = UtilityMethods.Encreipt(false.ToString());
                        dataObj.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        dataObj.LI = UtilityMethods.Encreipt(false.ToString());
                        dataObj.LU = UtilityMethods.Encreipt(true.ToString());
                        dataObj.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        dataObj.LI = UtilityMethods.Encreipt(false.ToString());
                        dataObj.LU = UtilityMethods.Encreipt(false.ToString());
                        dataObj.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                }

                dataObj.R5 = item.R5;
                dataObj.R6 = item.R6;
                dataObj.R7 = item.R7;
                dataObj.R8 = item.R8;
                dataObj.R9 = item.R9;
                dataObj.R10 = item.R10;
                dataObj.R11 = item.R11;
                dataObj.R12 = item.R12;
                dataObj.R13 = item.R13;
                dataObj.E2 = item.E2;
                dataObj.E3 = item.E3;
                dataObj.E4 = item.E4;
                dataObj.E5 = item.E5;
                dataObj.E6 = item.E6;
                dataObj.E7 = item.E7;
                dataObj.E8 = item.E8;
                dataObj.E9 = item.E9;
                dataObj.E10 = item.E10;
                dataObj.E11 = item.E11;
            }

            return dataObj;
        }

        /// <summary>
        /// Reverses Encrept column by column. Each string is decrypted and then converted to the
        /// property's type, E8 is not read at all, and the picture bytes are passed through
        /// unchanged.
        /// </summary>
        private static LogSaleVoucherDetail Decrept(Tbl22 item)
        {
            LogSaleVoucherDetail dataObj = new LogSaleVoucherDetail();
            if (item != null)
            {
                // R1 here is the log row's own key, which is not encrypted. The key of the logged
                // source row comes from TbR1 as MainTableID.
                dataObj.ID = item.R1;
                dataObj.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                dataObj.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                dataObj.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                dataObj.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                dataObj.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));

                dataObj.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                dataObj.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                dataObj.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));

                dataObj.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                dataObj.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                dataObj.LedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                dataObj.ItemID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
                dataObj.Quantity = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                dataObj.Rate = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));
                dataObj.DebitAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R11));
                dataObj.CreditAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R12));
                dataObj.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R13));
                dataObj.BarcodeMainID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E2));
                dataObj.UserBarcode = UtilityMethods.Convert_ToInt64(UtilityMethods.Decreipt(item.E3));
                dataObj.BarcodeGenrateFormsID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E4));
                dataObj.VoucherRowID_PrimaryKey = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E5));
                dataObj.VoucherTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E6));
                dataObj.RatePerUnitID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E7));
                dataObj.DiscountValue = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.E9));
                dataObj.MRPAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.E10));
                dataObj.Picture = item.E11;
            }

            return dataObj;
        }

        #endregion

        #region utm

        /// <summary>
        /// Gives false for an empty path or for any exception. A table whose column count matches
        /// is ready at once. Otherwise, including a missing table that reports zero columns,
        /// CreateTable runs and the columns are counted again, and true comes back only if the
        /// count now matches.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database)) return false;
            using (SQLiteConnection con = new SQLiteConnection(Database, true))
            {
                try
                {
                    int x = con.GetTableInfo(TableName).ToList().Count;
                    if (x == GetTotalPropertiesCount) return true;
                    CreateTable(Database);
                    return con.GetTableInfo(TableName).ToList().Count == GetTotalPropertiesCount;
                }
                catch (SQLiteException) { return false; }
                catch (Exception) { return false; }
            }
        }

        #endregion

        /// <summary>
        /// Delegates the schema work to CCLMETHODS.TBl22. SaleVoucherDetailService calls this right
        /// after creating Tb22, so the two tables are set up together.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            DataCreateLibrary.CCLMETHODS.TBl22(DatabaseName_AndPath);
        }

        /// <summary>
        /// Returns an empty list when the table cannot be made ready. If decoding throws partway
        /// through, the rows already decoded are still returned.
        /// </summary>
        public static List<LogSaleVoucherDetail> ReadData(string DatabaseName_AndPath)
        {
            List<LogSaleVoucherDetail> dataObj = new List<LogSaleVoucherDetail>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // The whole log table is loaded into memory in one go.
                        List<Tbl22> x = con.Table<Tbl22>().ToList();
                        if (x != null)
                        {
                            foreach (Tbl22 item in x) dataObj.Add(Decrept(item));
                        }
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
            return dataObj;
        }

        /// <summary>
        /// SaleVoucherDetailService calls this after an insert with Insert, and before a delete
        /// with Delete. Any failure here stays inside, so the caller's own change goes ahead.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb22 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        con.Insert(Encrept(data, value));
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }

    }
}
