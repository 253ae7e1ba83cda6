/*
 * Stores purchase split-detail records in the Tb50 SQLite table, with every field except the key
 * and the picture converted to text and passed through Encreipt. InsertOnSubmit validates a
 * record, fills empty strings, encodes it with Encrept and inserts it. It then reads a Tb50 row
 * back and hands it to LogPurchaseBulkItemsSplitDetailService as an Insert entry. DeleteOnSubmit
 * logs the row as Delete before removing it, and ReadData decodes all rows with Decrept. Every
 * path goes through ISTablePresent, which runs both table creators when the column count is off,
 * and every exception is swallowed.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class PurchaseBulkItemsSplitDetailService : IDataAccessor<PurchaseBulkItemsSplitDetail>
    {
        /// <summary>
        /// This is the expected column count. Adding a property to Tb50 makes existing tables fail
        /// the check in ISTablePresent and sends them down the creation path.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb50().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tb50().GetType().Name;

        /// <summary>
        /// Turns a record into a Tb50 row. Empty text fields are first replaced with
        /// BasicsFixValuesInformation.DefaultValue on the caller's own object, so the caller sees
        /// those values afterwards. Every value except ID and Picture is then converted to a string
        /// and passed through Encreipt. Positions R2–R26 must stay aligned with Decrept and with
        /// the log service, which copies them by position.
        /// </summary>
        private static Tb50 Encrept(PurchaseBulkItemsSplitDetail item)
        {
            Tb50 data = new Tb50();
            if (item != null)
            {
                if (string.IsNullOrEmpty(item.Narration))
                {
                    item.Narration = BasicsFixValuesInformation.DefaultValue;
                }
                if (string.IsNullOrEmpty(item.BatchNo))
                {
                    item.BatchNo = BasicsFixValuesInformation.DefaultValue;
                }
                if (string.IsNullOrEmpty(item.SerialNo1))
                {
                    item.SerialNo1 = BasicsFixValuesInformation.DefaultValue;
                }
                if (string.IsNullOrEmpty(item.SerialNo2))
                {
                    item.SerialNo2 = BasicsFixValuesInformation.DefaultValue;
                }
                if (string.IsNullOrEmpty(item.MfgDate))
                {
                    item.MfgDate = BasicsFixValuesInformation.DefaultValue;
                }
                if (string.IsNullOrEmpty(item.ExpDate))
                {
                    item.ExpDate = BasicsFixValuesInformation.DefaultValue;
                }
                // The key is stored as-is in R1, the column DeleteOnSubmit searches on.
                data.R1 = item.ID;
                data.R2 = item.TableID.ToString().Encreipt();
                data.R3 = item.CreatedBy.Encreipt();
                data.R4 = item.CreatedDate.ToString().Encreipt();
                data.E1 = item.CreatedByUserID.ToString().Encreipt();
                data.R5 = item.VoucherNo.ToString().Encreipt();
                data.R6 = item.ItemID.ToString().Encreipt();
                data.R7 = item.GodownID.ToString().Encreipt();
                data.R8 = item.GodownRackID.ToString().Encreipt();
                data.R9 = item.ItemSizeID.ToString().Encreipt();
                data.R10 = item.ItemColorID.ToString().Encreipt();
                data.R11 = item.Quantity.ToString().Encreipt();
                data.R12 = item.Rate.ToString().Encreipt();
                data.R13 = item.ItemAmount.ToString().Encreipt();
                data.R14 = item.SaleRate.ToString().Encreipt();
                data.R15 = item.MRPAmount.ToString().Encreipt();
                data.R16 = item.BarcodeMainID.ToString().Encreipt();
                data.R17 = item.UserBarcode.ToString().Encreipt();
                data.R18 = item.Old_Purchase_BarcodeMainID.ToString().Encreipt();
                data.R19 = item.Old_Purchase_UserBarcode.ToString().Encreipt();
                data.R20 = item.BatchNo.ToString().Encreipt();
                data.R21 = item.SerialNo1.ToString().Encreipt();
                data.R22 = item.SerialNo2.ToString().Encreipt();
                data.R23 = item.MfgDate.ToString().Encreipt();
                data.R24 = item.ExpDate.ToString().Encreipt();
                data.R25 = item.Narration.ToString().Encreipt();
                // Picture bytes skip Encreipt, and Decrept reads them back unchanged.
                data.R26 = item.Picture;
            }
            return data;
        }

        /// <summary>
        /// Mirrors Encrept: each column goes through Decreipt and the Convert_To helper for the
        /// target type, so a column change in one method must be repeated in the other. A null row
        /// gives an empty record.
        /// </summary>
        private static PurchaseBulkItemsSplitDetail Decrept(Tb50 item)
        {
            PurchaseBulkItemsSplitDetail data = new PurchaseBulkItemsSplitDetail();
            if (item != null)
            {
                data.ID = item.R1;
                data.TableID = item.R2.Decreipt().Convert_ToInt32();
                data.CreatedBy = item.R3.Decreipt().Convert_ToString();
                data.CreatedDate = item.R4.Decreipt().Convert_ToDateTime();
                data.CreatedByUserID = item.E1.Decreipt().Convert_ToInt32();
                data.VoucherNo = item.R5.Decreipt().Convert_ToInt32();
                data.ItemID = item.R6.Decreipt().Convert_ToInt32();
                data.GodownID = item.R7.Decreipt().Convert_ToInt32();
                data.GodownRackID = item.R8.Decreipt().Convert_ToInt32();
                data.ItemSizeID = item.R9.Decreipt().Convert_ToInt32();
                data.ItemColorID = item.R10.Decreipt().Convert_ToInt32();
                data.Quantity = item.R11.Decreipt().Convert_ToDecimal();
                data.Rate = item.R12.Decreipt().Convert_ToDecimal();
                data.ItemAmount = item.R13.Decreipt().Convert_ToDecimal();
                data.SaleRate = item.R14.Decreipt().Convert_ToDecimal();
                data.MRPAmount = item.R15.Decreipt().Convert_ToDecimal();
                data.BarcodeMainID = item.R16.Decreipt().Convert_ToInt32();
                data.UserBarcode = item.R17.Decreipt().Convert_ToInt64();
                data.Old_Purchase_BarcodeMainID = item.R18.Decreipt().Convert_ToInt32();
                data.Old_Purchase_UserBarcode = item.R19.Decreipt().Convert_ToInt64();
                data.BatchNo = item.R20.Decreipt().Convert_ToString();
                data.SerialNo1 = item.R21.Decreipt().Convert_ToString();
                data.SerialNo2 = item.R22.Decreipt().Convert_ToString();
                data.MfgDate = item.R23.Decreipt().Convert_ToString();
                data.ExpDate = item.R24.Decreipt().Convert_ToString();
                data.Narration = item.R25.Decreipt().Convert_ToString();
                data.Picture = item.R26;
            }
            return data;
        }

        /// <summary>
        /// Checks that Tb50 has exactly GetTotalPropertiesCount columns. If it does not, the Tb50
        /// and log table creators run. When the table already had a nonzero but wrong column count,
        /// UpdateTableDataWithDefaults&lt;Tb50, Tbl50&gt; is also called on the connection. The
        /// method then returns true without recounting. A path rejected by IsDatabasePresent, or
        /// any exception, gives false.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!DatabaseName_AndPath.IsDatabasePresent())
            {
                return false;
            }
            try
            {
                using SQLiteConnection data = new SQLiteConnection(DatabaseName_AndPath);
                var table = data.GetTableInfo(TableName).Count();
                if (table == GetTotalPropertiesCount)
                {
                    return true;
                }
                DataCreateLibrary.CCLMETHODS.TB50(DatabaseName_AndPath);
                LogPurchaseBulkItemsSplitDetailService.CreateTable(DatabaseName_AndPath);
                // Example: a count of 0 means the table was absent before creation, so this step
                // is skipped; a count of 28 against an expected 30 runs it.
                if (table > 0)
                {
                    data.UpdateTableDataWithDefaults<Tb50, Tbl50>();
                }
                return true;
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
        /// Prepares both tables, but only when IsDatabasePresent accepts the path; creation errors
        /// are swallowed.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (DatabaseName_AndPath.IsDatabasePresent())
            {
                try
                {
                    DataCreateLibrary.CCLMETHODS.TB50(DatabaseName_AndPath);
                    LogPurchaseBulkItemsSplitDetailService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException)
                {
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Decodes every Tb50 row into a record after the table check passes.
        /// RemoveDefaultValueInStringProperties then runs on the whole list, even when the check
        /// failed and the list is empty. On an exception, the list is returned as far as it was
        /// filled.
        /// </summary>
        public List<PurchaseBulkItemsSplitDetail> ReadData(string DatabaseName_AndPath)
        {
            List<PurchaseBulkItemsSplitDetail> list = new List<PurchaseBulkItemsSplitDetail>();
            try
            {
                if (PurchaseBulkItemsSplitDetailService.ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection item = new SQLiteConnection(DatabaseName_AndPath);
                    List<Tb50> tb50s = item.Table<Tb50>().ToList();
                    if (tb50s != null)
                    {
                        foreach (Tb50 data in tb50s)
                        {
                            list.Add(PurchaseBulkItemsSplitDetailService.Decrept(data));
                        }
                    }
                }
                list.RemoveDefaultValueInStringProperties();
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
            return list;
        }

        /// <summary>
        /// Writes only when data is non-null, the path is non-empty, the table check passes, and
        /// VoucherNo, Quantity and ItemAmount are each above zero. For example, Quantity 0 or
        /// ItemAmount -5 writes nothing and reports nothing. ISTablePresent is evaluated before the
        /// three value checks, so tables may be created even for a record that is then rejected.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, PurchaseBulkItemsSplitDetail data)
        {
            try
            {
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath) && PurchaseBulkItemsSplitDetailService.ISTablePresent(DatabaseName_AndPath) && data.VoucherNo > 0 && data.Quantity > 0 && data.ItemAmount > 0)
                {
                    using SQLiteConnection item = new SQLiteConnection(DatabaseName_AndPath);
                    // TableID comes from the enum member's GetHashCode, which for an int-backed
                    // enum is its numeric value; this replaces anything the caller set.
                    data.TableID = AllTablesNameEnum.PurchaseBulkItemsSplit_Detail.GetHashCode();
                    // Empty strings are filled here, before Encrept, which also replaces empty
                    // text fields with the default value.
                    data.FillEmptyStringProperties();
                    item.Insert(PurchaseBulkItemsSplitDetailService.Encrept(data));
                    // The row that gets logged is fetched again with the query LogQuery builds
                    // from the table name, rather than taken from the object just inserted. That
                    // fetched row is passed on with LogEnumValue.Insert.
                    Tb50 tb50 = item.FindWithQuery<Tb50>(TableName.LogQuery(), Array.Empty<object>());
                    LogPurchaseBulkItemsSplitDetailService.InsertOnSubmit(DatabaseName_AndPath, tb50, LogEnumValue.Insert);
                }
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Removes the Tb50 row whose R1 equals primarykey. A key of zero or less, or a key with no
        /// matching row, does nothing.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) && PurchaseBulkItemsSplitDetailService.ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection item = new SQLiteConnection(DatabaseName_AndPath);
                    Tb50 tb50 = item.Find<Tb50>(x => x.R1 == primarykey);
                    if (tb50 != null)
                    {
                        // Logging comes before Delete, so the log copy holds the row's values. If
                        // Delete then fails, the log entry stays and the exception is swallowed.
                        LogPurchaseBulkItemsSplitDetailService.InsertOnSubmit(DatabaseName_AndPath, tb50, LogEnumValue.Delete);
                        item.Delete(tb50);
                    }
                }
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }

        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, PurchaseBulkItemsSplitDetail data)
        {
        }
    }
}
