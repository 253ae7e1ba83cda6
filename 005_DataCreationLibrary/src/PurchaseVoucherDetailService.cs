/*
 * Saves, reads and deletes purchase voucher lines in the Tb24 SQLite table. On write, each field
 * is encrypted into the string columns; on read, the columns are decrypted back into typed values.
 * Every public operation first calls ISTablePresent. When the table's column count differs from
 * Tb24's property count, ISTablePresent creates the main table and the log table and hands any
 * existing rows to a migration step. Insert and delete each add an entry to the log table through
 * LogPurchaseVoucherDetailService. Each exception is caught inside its method, so a failure
 * reaches the caller only as an empty list or as a call that does nothing.
 */
namespace DataCreation_Library
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SQLite;

    internal class PurchaseVoucherDetailService : IDataAccessor<PurchaseVoucherDetail>
    {
        // [ static Properties]
        private static int GetTotalPropertiesCount { get; } = new Tb24().GetType().GetProperties().Length;

        /// <summary>
        /// The class name, which is also the table name given to GetTableInfo and LogQuery.
        /// </summary>
        private static string TableName { get; } = new Tb24().GetType().Name;

        // [Methods]
        private static Tb24 Encrept(PurchaseVoucherDetail item)
        {
            Tb24 encryptedObj = new Tb24();
            if (item != null && encryptedObj != null)
            {
                // Filling Empty Property with default value and encrept all fields
                if (string.IsNullOrEmpty(item.Narration))
                {
                    // ReadData hands these placeholders to RemoveDefaultValueInStringProperties
                    // after decoding. A maintainer adding a new string property needs to fill it
                    // here too.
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

                // R1 stays a plain integer because Find in DeleteOnSubmit matches it directly
                // against the primary key.
                encryptedObj.R1 = item.ID;
                encryptedObj.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                encryptedObj.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                // DateTime.ToString() with no format writes the current culture's default form.
                // Decrept turns this text back into a date through Convert_ToDateTime.
                encryptedObj.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                encryptedObj.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                encryptedObj.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                encryptedObj.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                encryptedObj.R7 = UtilityMethods.Encreipt(item.LedgerID.ToString());
                encryptedObj.R8 = UtilityMethods.Encreipt(item.ItemID.ToString());
                encryptedObj.R9 = UtilityMethods.Encreipt(item.Quantity.ToString());
                encryptedObj.R10 = UtilityMethods.Encreipt(item.Rate.ToString());
                encryptedObj.R11 = UtilityMethods.Encreipt(item.DebitAmount.ToString());
                encryptedObj.R12 = UtilityMethods.Encreipt(item.CreditAmount.ToString());
                encryptedObj.R13 = UtilityMethods.Encreipt(item.Narration);
                // Copied as the same array reference, with no encryption.
                encryptedObj.R14 = item.Picture;
                encryptedObj.E2 = UtilityMethods.Encreipt(item.QuantityPerUnitID.ToString());
                encryptedObj.E3 = UtilityMethods.Encreipt(item.RatePerUnitID.ToString());
                encryptedObj.E5 = UtilityMethods.Encreipt(item.GodownID.ToString());
                encryptedObj.E6 = UtilityMethods.Encreipt(item.GodownRackID.ToString());
                encryptedObj.E7 = UtilityMethods.Encreipt(item.ItemSizeID.ToString());
                encryptedObj.E8 = UtilityMethods.Encreipt(item.ItemColorID.ToString());
                encryptedObj.E9 = UtilityMethods.Encreipt(item.DiscountValue.ToString());
                encryptedObj.E10 = UtilityMethods.Encreipt(item.SaleRate.ToString());
                encryptedObj.E11 = UtilityMethods.Encreipt(item.MRPAmount.ToString());
                encryptedObj.E12 = UtilityMethods.Encreipt(item.BarcodeMainNumber_ID.ToString());
                encryptedObj.E13 = UtilityMethods.Encreipt(item.UserBarcodeNumber.ToString());
                encryptedObj.E14 = UtilityMethods.Encreipt(item.BatchNo.ToString());
                encryptedObj.E15 = UtilityMethods.Encreipt(item.SerialNo1.ToString());
                encryptedObj.E16 = UtilityMethods.Encreipt(item.SerialNo2.ToString());
                encryptedObj.E17 = UtilityMethods.Encreipt(item.MfgDate.ToString());
                encryptedObj.E18 = UtilityMethods.Encreipt(item.ExpDate.ToString());
                // E4 gets a fixed placeholder rather than any item value.
                encryptedObj.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }

            return encryptedObj;
        }

        /// <summary>
        /// The reverse of Encrept. Each column is decrypted and then converted to its property's
        /// type by a UtilityMethods helper, so a column-to-property pair here must match the pair
        /// in Encrept. A null row yields a PurchaseVoucherDetail with its default values.
        /// </summary>
        private static PurchaseVoucherDetail Decrept(Tb24 item)
        {
            PurchaseVoucherDetail newObj = new PurchaseVoucherDetail();
            if (item != null && newObj != null)

            {
                newObj.ID = item.R1;
                newObj.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                newObj.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                newObj.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                newObj.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                newObj.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                newObj.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                newObj.LedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                newObj.ItemID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
                newObj.Quantity = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                newObj.Rate = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));
                newObj.DebitAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R11));
                newObj.CreditAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R12));
                newObj.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R13));
                // Picture receives the stored byte array as is.
                newObj.Picture = item.R14;
                newObj.QuantityPerUnitID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E2));
                newObj.RatePerUnitID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E3));
                newObj.GodownID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E5));
                newObj.GodownRackID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E6));
                newObj.ItemSizeID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E7));
                newObj.ItemColorID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E8));
                newObj.DiscountValue = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.E9));
                newObj.SaleRate = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.E10));
                newObj.MRPAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.E11));
                newObj.BarcodeMainNumber_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E12));
                // A long column value needs Convert_ToInt64, because Convert_ToInt32 would not fit
                // values above int's range.
                newObj.UserBarcodeNumber = UtilityMethods.Convert_ToInt64(UtilityMethods.Decreipt(item.E13));
                newObj.BatchNo = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E14));
                newObj.SerialNo1 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E15));
                newObj.SerialNo2 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E16));
                newObj.MfgDate = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E17));
                // E4 is skipped because it holds only the placeholder written by Encrept.
                newObj.ExpDate = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E18));
            }

            return newObj;
        }

        /// <summary>
        /// Returns false when the database file is missing or any exception occurs. Returns true
        /// when the column count equals GetTotalPropertiesCount. In every other case it creates the
        /// tables and returns true without counting again. Example: a new database reports 0
        /// columns, so both tables are created and no migration runs. An existing table with a
        /// different column count is created again and its rows go to UpdateTableDataWithDefaults.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }

            try
            {
                // The second argument is sqlite-net's storeDateTimeAsTicks flag.
                using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    var Columns = connection.GetTableInfo(TableName);
                    int ColumnCount = Columns.Count();

                    if (ColumnCount == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        // The main table is created before the log table, and both exist before
                        // migration reads from the open connection.
                        DataCreateLibrary.CCLMETHODS.TB24(DatabaseName_AndPath);
                        LogPurchaseVoucherDetailService.CreateTable(DatabaseName_AndPath);
                        // A count of 0 means GetTableInfo found no table, so there are no rows to
                        // carry over.
                        if (ColumnCount > 0)
                        {
                            // alter , update and cleanup data
                            UtilityMethods.UpdateTableDataWithDefaults<Tb24, Tbl24>(connection);
                        }

                        // Returns true without counting the columns again, so a creation that left
                        // the count unchanged still passes.
                        return true;
                    }
                }
            }
            catch (SQLiteException)
            {
                // Handle SQLite exceptions
                return false;
            }
            catch (Exception)
            {
                // Handle general exceptions
                return false;
            }
        }

        // [Create]
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            // Does nothing when the database file is absent. Errors from table creation are
            // swallowed.
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    DataCreateLibrary.CCLMETHODS.TB24(DatabaseName_AndPath);
                    LogPurchaseVoucherDetailService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException)
                {
                    // Handle SQLite exceptions
                }
                catch (Exception)
                {
                    // Handle general exceptions
                }
            }
        }

        // [Read]
        public List<PurchaseVoucherDetail> ReadData(string DatabaseName_AndPath)
        {
            // Returned empty when the table check fails or reading throws.
            List<PurchaseVoucherDetail> newobjout = new List<PurchaseVoucherDetail>();
            try
            {
                // May create or migrate the table as a side effect before the rows are read.
                if (ISTablePresent(DatabaseName_AndPath) == true)
                {
                    using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // Loads the whole table into memory and decodes it one row at a time.
                        List<Tb24> encryptoutlist = connection.Table<Tb24>().ToList();
                        if (encryptoutlist != null)
                        {
                            foreach (var item in encryptoutlist)
                            {
                                newobjout.Add(Decrept(item));
                            }
                        }
                    }
                }

                // Runs even when the table check failed, on an empty list. Placeholders that
                // Encrept wrote into empty string fields come back in the decoded rows and are
                // handed over here.
                UtilityMethods.RemoveDefaultValueInStringProperties<PurchaseVoucherDetail>(newobjout);
            }
            catch (SQLiteException)
            {
                // Handle SQLite exceptions
            }
            catch (Exception)
            {
                // Handle general exceptions
            }

            return newobjout;
        }

        // [Insert]
        public void InsertOnSubmit(string DatabaseName_AndPath, PurchaseVoucherDetail data)
        {
            try
            {
                if (data != null)
                {
                    if (!string.IsNullOrEmpty(DatabaseName_AndPath))
                    {
                        if (ISTablePresent(DatabaseName_AndPath))
                        {
                            // At least one side of the entry must be positive. Example: Debit 0
                            // and Credit 150 passes; Debit 0 and Credit 0 skips the insert with no
                            // error.
                            bool isdefaultamount = data.DebitAmount > 0 || data.CreditAmount > 0;
                            // VoucherNo and LedgerID must both be positive. A line that fails any
                            // check is dropped silently.
                            if (data.VoucherNo > 0 && data.LedgerID > 0 && isdefaultamount)
                            {
                                using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                                {
                                    // Overwrites whatever TableID the caller set, so every stored
                                    // line carries the PurchaseVoucherDetail table marker.
                                    data.TableID = AllTablesNameEnum.PurchaseVoucherDetail.GetHashCode();
                                    // Runs before Encrept, and Encrept then fills its own listed
                                    // fields as well. Both calls change the caller's data object.
                                    UtilityMethods.FillEmptyStringProperties<PurchaseVoucherDetail>(data);
                                    connection.Insert(Encrept(data));
                                    // Reads back a Tb24 row using the query text that LogQuery
                                    // builds for this table. That row, not the unsaved data
                                    // object, is what the log records.
                                    Tb24 Searchedobj = connection.FindWithQuery<Tb24>(UtilityMethods.LogQuery(TableName));
                                    LogPurchaseVoucherDetailService.InsertOnSubmit(DatabaseName_AndPath, Searchedobj, LogEnumValue.Insert);
                                }
                            }
                        }
                    }
                }
            }
            catch (SQLiteException)
            {
                // Handle SQLite exceptions
            }
            catch (Exception)
            {
                // Handle general exceptions
            }
        }

        // [Delete]
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                // Keys of zero or less are ignored without touching the database.
                if (primarykey > 0)
                {
                    if (!string.IsNullOrEmpty(DatabaseName_AndPath))
                    {
                        if (ISTablePresent(DatabaseName_AndPath))
                        {
                            using (SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true))
                            {
                                // Matches on the plain R1 column, which holds the ID unencrypted.
                                Tb24 Tbl = connection.Find<Tb24>(x => x.R1 == primarykey);
                                if (Tbl != null)
                                {
                                    // The log entry is written before the delete, so it records
                                    // the row's last content. If Delete then throws, the log entry
                                    // stays and the exception is swallowed.
                                    LogPurchaseVoucherDetailService.InsertOnSubmit(DatabaseName_AndPath, Tbl, LogEnumValue.Delete);
                                    connection.Delete(Tbl);
                                }
                            }
                        }
                    }
                }
            }
            catch (SQLiteException)
            {
                // Handle SQLite exceptions
            }
            catch (Exception)
            {
                // Handle general exceptions
            }
        }

        // [Update]
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, PurchaseVoucherDetail data)
        {
        }
    }
}
