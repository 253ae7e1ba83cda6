/*
 * Stores sale voucher detail rows encrypted in the Tb22 table of an SQLite file, and records each
 * insert and delete in the Tbl22 log through LogSaleVoucherDetailService. Encrept turns each field
 * into an encrypted string column, keeping only the key R1 plain, and Decrept reverses this. Every
 * public operation first goes through ISTablePresent, which rebuilds both tables when the column
 * count is off and fills in data when an older table existed. An insert writes the row, reads the
 * stored row back and logs it. A delete logs the found row and then removes it.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class SaleVoucherDetailService : IDataAccessor<SaleVoucherDetail>
    {
        /// <summary>
        /// Compared with GetTableInfo's column count to decide whether Tb22 has the current shape.
        /// </summary>
        private static int GetTotalPropertiesCount { get; set; } = new Tb22().GetType().GetProperties().Length;
        private static string TableName { get; set; } = new Tb22().GetType().Name;

        #region convert

        /// <summary>
        /// Changes the caller's object: an empty Narration is replaced with DefaultValue before it
        /// is encrypted. R1 stays in plain form so that DeleteOnSubmit can look rows up by key.
        /// </summary>
        private static Tb22 Encrept(SaleVoucherDetail item)
        {
            Tb22 dataObj = new Tb22();
            if (item != null)
            {
                if (string.IsNullOrEmpty(item.Narration)) item.Narration = BasicsFixValuesInformation.DefaultValue;
                dataObj.R1 = item.ID;
                dataObj.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                dataObj.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                // Dates and numbers are written with ToString() and parsed back by the Convert_
                // helpers in Decrept.
                dataObj.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                dataObj.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                dataObj.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                dataObj.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                dataObj.R7 = UtilityMethods.Encreipt(item.LedgerID.ToString());
                dataObj.R8 = UtilityMethods.Encreipt(item.ItemID.ToString());
                dataObj.R9 = UtilityMethods.Encreipt(item.Quantity.ToString());
                dataObj.R10 = UtilityMethods.Encreipt(item.Rate.ToString());
                dataObj.R11 = UtilityMethods.Encreipt(item.DebitAmount.ToString());
                dataObj.R12 = UtilityMethods.Encreipt(item.CreditAmount.ToString());
                dataObj.R13 = UtilityMethods.Encreipt(item.Narration);
                dataObj.E2 = UtilityMethods.Encreipt(item.BarcodeMainID.ToString());
                dataObj.E3 = UtilityMethods.Encreipt(item.UserBarcode.ToString());
                dataObj.E4 = UtilityMethods.Encreipt(item.BarcodeGenrateFormsID.ToString());
                dataObj.E5 = UtilityMethods.Encreipt(item.VoucherRowID_PrimaryKey.ToString());
                dataObj.E6 = UtilityMethods.Encreipt(item.VoucherTableID.ToString());
                dataObj.E7 = UtilityMethods.Encreipt(item.RatePerUnitID.ToString());
                dataObj.E9 = UtilityMethods.Encreipt(item.DiscountValue.ToString());
                dataObj.E10 = UtilityMethods.Encreipt(item.MRPAmount.ToString());
                // Picture bytes are stored as they are, without encryption.
                dataObj.E11 = item.Picture;
                // E8 has no matching property. It always gets the encrypted DefaultValue, and
                // Decrept never reads it.
                dataObj.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }

            return dataObj;
        }
        /// <summary>
        /// Mirrors Encrept column for column. E8 is skipped, E11 is copied as bytes, and ID comes
        /// from the plain R1.
        /// </summary>
        private static SaleVoucherDetail Decrept(Tb22 item)
        {
            SaleVoucherDetail dataObj = new SaleVoucherDetail();
            if (item != null)
            {
                dataObj.ID = item.R1;
                dataObj.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                dataObj.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                dataObj.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                dataObj.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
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
        /// Gives false when the database file is absent or anything throws. A matching column count
        /// gives true. Otherwise both tables are created, and UpdateTableDataWithDefaults runs only
        /// if the table already had columns. That column list is captured before creation, so a
        /// brand-new table with 0 columns skips this step. Unlike the log version, it gives true
        /// without counting the columns again.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) return false;
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    List<SQLiteConnection.ColumnInfo> columnInfo = con.GetTableInfo(TableName).ToList();
                    if (columnInfo.Count == GetTotalPropertiesCount) return true;
                    DataCreateLibrary.CCLMETHODS.TB22(DatabaseName_AndPath);
                    LogSaleVoucherDetailService.CreateTable(DatabaseName_AndPath);
                    if (columnInfo.Count > 0) UtilityMethods.UpdateTableDataWithDefaults<Tb22, Tbl22>(con);
                    return true;
                }
            }
            catch (SQLiteException) { return false; }
            catch (Exception) { return false; }
        }

        #endregion

        /// <summary>
        /// Creates Tb22 and then the log table, but only when the database file exists. Errors are
        /// ignored, and dateTime is not read.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    DataCreateLibrary.CCLMETHODS.TB22(DatabaseName_AndPath);
                    LogSaleVoucherDetailService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException) { }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Returns an empty list when the file or table is unavailable or when an error occurs.
        /// </summary>
        public List<SaleVoucherDetail> ReadData(string DatabaseName_AndPath)
        {
            List<SaleVoucherDetail> dataObj = new List<SaleVoucherDetail>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tb22> x = con.Table<Tb22>().ToList();
                        if (x != null)
                        {
                            foreach (Tb22 item in x) dataObj.Add(Decrept(item));
                        }
                    }
                }

                // Runs on the decoded list, which may be empty, after the connection has been
                // closed.
                UtilityMethods.RemoveDefaultValueInStringProperties(dataObj);
            }
            catch (SQLiteException) { }
            catch (Exception) { }
            return dataObj;
        }

        /// <summary>
        /// Writes nothing unless data is non-null, the path is set, the table is ready, VoucherNo
        /// &gt; 0, LedgerID &gt; 0, and either amount is above zero. For example, VoucherNo 5,
        /// LedgerID 3, Debit 0, Credit 100 is stored, but both amounts at 0 is silently skipped.
        /// SQLite errors are rethrown and other errors are swallowed.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, SaleVoucherDetail data)
        {
            try
            {
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath))
                {
                    bool DbAmountcheck = data.DebitAmount > 0 || data.CreditAmount > 0;
                    if (data.VoucherNo > 0 && data.LedgerID > 0 && DbAmountcheck)
                    {
                        using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath, true))
                        {
                            // An enum's GetHashCode gives its underlying integer, so TableID
                            // receives the enum member's numeric value.
                            data.TableID = AllTablesNameEnum.SaleVoucherDetail.GetHashCode();
                            // Fills the caller's empty strings before encryption, so the passed
                            // object is changed too.
                            UtilityMethods.FillEmptyStringProperties(data);
                            con.Insert(Encrept(data));
                            // Reads back a row over the same connection, using the query LogQuery
                            // builds for "Tb22". This way the log gets a row as stored, including
                            // its R1 key.
                            Tb22 x = con.FindWithQuery<Tb22>(UtilityMethods.LogQuery(TableName));
                            LogSaleVoucherDetailService.InsertOnSubmit(DatabaseName_AndPath, x, LogEnumValue.Insert);
                        }
                    }
                }
            }
            catch (SQLiteException) { throw; }
            catch (Exception) { }
        }

        /// <summary>
        /// It has no try block, so SQLite exceptions reach the caller, as they do from the
        /// insert.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            // Does nothing for a non-positive key or a key with no matching row.
            if (primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath))
            {
                using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // Can match on R1 directly because Encrept leaves the key unencrypted.
                    Tb22 x = con.Find<Tb22>(r => r.R1 == primarykey);
                    if (x != null)
                    {
                        // The log is written before the delete, while the row still exists. A
                        // failed log write is swallowed, and the delete still goes ahead.
                        LogSaleVoucherDetailService.InsertOnSubmit(DatabaseName_AndPath, x, LogEnumValue.Delete);
                        con.Delete(x);
                    }
                }
            }
        }

        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, SaleVoucherDetail data)
        {
        }
    }
}
