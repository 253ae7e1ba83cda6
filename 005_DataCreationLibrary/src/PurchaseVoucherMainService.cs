/*
 * Stores, reads, updates and deletes purchase voucher headers in a SQLite table whose columns all
 * hold encrypted text. Each write first has ISTablePresent confirm or rebuild the table. The write
 * then turns a PurchaseVoucherMain into a Tb23 row through Encrept, changes the database, and
 * passes the stored row to LogPurchaseVoucherMainService so that a matching audit entry is
 * written. Reads run Decrept on each stored row and then reverse the placeholder filling done
 * before encryption. Every public method catches its exceptions and reports nothing, so the caller
 * sees a failure only as an empty list or an unchanged table.
 */
using DataCreateLibrary;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;


namespace DataCreation_Library
{
    /// <summary>
    /// Data access for purchase voucher headers through the IDataAccessor contract. The row key is
    /// the unencrypted R1 column, and every other field is encrypted text.
    /// </summary>
    internal class PurchaseVoucherMainService : IDataAccessor<PurchaseVoucherMain>
    {
        /// <summary>
        /// Converts a model into a storable row. Empty string fields are replaced with a
        /// placeholder first, then every field except the key is turned into text and encrypted. A
        /// null item yields a new Tb23 with only its default values.
        /// </summary>
        static Tb23 Encrept(PurchaseVoucherMain item)
        {
            Tb23 tab1bObj = new Tb23();
            if (item != null)
            {
                #region stringProperty-FillDefaultValue

                // These assignments change the caller's own object. After an insert or update, its
                // empty string properties hold BasicsFixValuesInformation.DefaultValue instead of
                // empty text.
                if (String.IsNullOrEmpty(item.Narrattion))
                {
                    item.Narrattion = BasicsFixValuesInformation.DefaultValue;
                }
                if (String.IsNullOrEmpty(item.ReceiptDocumentDetail))
                {
                    item.ReceiptDocumentDetail = BasicsFixValuesInformation.DefaultValue;
                }
                if (String.IsNullOrEmpty(item.OtherReferences))
                {
                    item.OtherReferences = BasicsFixValuesInformation.DefaultValue;
                }
                if (String.IsNullOrEmpty(item.DispatchedThrough))
                {
                    item.DispatchedThrough = BasicsFixValuesInformation.DefaultValue;
                }
                if (String.IsNullOrEmpty(item.Destination))
                {
                    item.Destination = BasicsFixValuesInformation.DefaultValue;
                }
                if (String.IsNullOrEmpty(item.TermsofDelivery))
                {
                    item.TermsofDelivery = BasicsFixValuesInformation.DefaultValue;
                }
                if (String.IsNullOrEmpty(item.SupplierBillfrom))
                {
                    item.SupplierBillfrom = BasicsFixValuesInformation.DefaultValue;
                }
                if (String.IsNullOrEmpty(item.SupplierMailingName))
                {
                    item.SupplierMailingName = BasicsFixValuesInformation.DefaultValue;
                }
                if (String.IsNullOrEmpty(item.SupplierAddress))
                {
                    item.SupplierAddress = BasicsFixValuesInformation.DefaultValue;
                }
                if (String.IsNullOrEmpty(item.SupplierGSTIN))
                {
                    item.SupplierGSTIN = BasicsFixValuesInformation.DefaultValue;
                }
                if (String.IsNullOrEmpty(item.InvoiceNumber))
                {
                    item.InvoiceNumber = BasicsFixValuesInformation.DefaultValue;
                }

                #endregion

                // The key is stored in the clear, which lets UpdateOnSubmit and DeleteOnSubmit
                // find a row with Find on R1 without decrypting anything.
                tab1bObj.R1 = item.ID;
                // Numbers and dates go through a plain ToString() before encryption. For DateTime
                // and decimal this uses the current culture's format, which Decrept's converters
                // then have to read back.
                tab1bObj.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                tab1bObj.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                tab1bObj.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                tab1bObj.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                tab1bObj.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                tab1bObj.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                tab1bObj.R7 = UtilityMethods.Encreipt(item.PartyLedgerID.ToString());
                tab1bObj.R8 = UtilityMethods.Encreipt(item.PurchaseLedgerID.ToString());
                // R10 is written before R9, but only the mapping matters: R9 holds the narration
                // and R10 the credit amount, as Decrept expects.
                tab1bObj.R10 = UtilityMethods.Encreipt(item.CrAmountParty.ToString());
                tab1bObj.R9 = UtilityMethods.Encreipt(item.Narrattion);
                tab1bObj.E2 = UtilityMethods.Encreipt(item.ReceiptDocumentDetail.ToString());
                tab1bObj.E3 = UtilityMethods.Encreipt(item.OtherReferences.ToString());
                tab1bObj.E4 = UtilityMethods.Encreipt(item.DispatchedThrough.ToString());
                tab1bObj.E5 = UtilityMethods.Encreipt(item.Destination.ToString());
                tab1bObj.E6 = UtilityMethods.Encreipt(item.TermsofDelivery.ToString());
                tab1bObj.E7 = UtilityMethods.Encreipt(item.SupplierLedger_ID.ToString());
                tab1bObj.E8 = UtilityMethods.Encreipt(item.SupplierBillfrom.ToString());
                tab1bObj.E9 = UtilityMethods.Encreipt(item.SupplierMailingName.ToString());
                tab1bObj.E10 = UtilityMethods.Encreipt(item.SupplierCity_ID.ToString());
                tab1bObj.E11 = UtilityMethods.Encreipt(item.SupplierAddress.ToString());
                tab1bObj.E12 = UtilityMethods.Encreipt(item.SupplierRegistrationType_ID.ToString());
                tab1bObj.E13 = UtilityMethods.Encreipt(item.SupplierGSTIN.ToString());
                tab1bObj.E14 = UtilityMethods.Encreipt(item.PlaceofSupply_StateID.ToString());
                tab1bObj.E15 = UtilityMethods.Encreipt(item.InvoiceNumber.ToString());
                tab1bObj.E16 = UtilityMethods.Encreipt(item.InvoiceDate.ToString());
                tab1bObj.E17 = UtilityMethods.Encreipt(item.BillDiscountAmount.ToString());
            }
            return tab1bObj;
        }
        /// <summary>
        /// Reverses Encrept column by column, decrypting and converting each value. The key comes
        /// from R1 as is. Placeholder strings are left in place here, and ReadData removes them
        /// afterwards.
        /// </summary>
        static PurchaseVoucherMain Decrept(Tb23 item)
        {
            PurchaseVoucherMain data = new PurchaseVoucherMain();
            if (item != null)
            {
                data.ID = item.R1;
                data.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                data.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                data.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                data.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                data.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                data.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                data.PartyLedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                data.PurchaseLedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
                data.Narrattion = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R9));
                data.CrAmountParty = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));
                data.ReceiptDocumentDetail = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E2));
                data.OtherReferences = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E3));
                data.DispatchedThrough = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E4));
                data.Destination = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E5));
                data.TermsofDelivery = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E6));
                data.SupplierLedger_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E7));
                data.SupplierBillfrom = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E8));
                data.SupplierMailingName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E9));
                data.SupplierCity_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E10));
                data.SupplierAddress = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E11));
                data.SupplierRegistrationType_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E12));
                data.SupplierGSTIN = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E13));
                data.PlaceofSupply_StateID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E14));
                data.InvoiceNumber = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E15));
                data.InvoiceDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.E16));
                data.BillDiscountAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.E17));
            }
            return data;
        }

        /// <summary>
        /// Confirms that the main table matches the current Tb23 shape and repairs it if it does
        /// not. A missing database file returns false. A matching column count returns true.
        /// Otherwise both the main and log tables are rebuilt and true is returned without counting
        /// the columns again. Exceptions return false.
        /// </summary>
        static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    int countProperties = conn.GetTableInfo(TableName).Count();
                    if (countProperties == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    // The main and log tables are always rebuilt together, so a layout change in
                    // one also refreshes the other.
                    CCLMETHODS.TB23(DatabaseName_AndPath);
                    LogPurchaseVoucherMainService.CreateTable(DatabaseName_AndPath);
                    // Example: a missing table gave countProperties 0, so no data step runs. An
                    // older table with fewer columns gave a positive count, so
                    // UpdateTableDataWithDefaults runs on both row types over this connection.
                    if (countProperties > 0)
                    {
                        UtilityMethods.UpdateTableDataWithDefaults<Tb23, Tbl23>(conn);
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
        /// Creates the main and log tables for an existing database and ignores any error. This is
        /// the same pair of calls that ISTablePresent makes on a schema mismatch, but without the
        /// column check.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {

            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    CCLMETHODS.TB23(DatabaseName_AndPath);
                    LogPurchaseVoucherMainService.CreateTable(DatabaseName_AndPath);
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
        /// Returns all voucher headers, decrypted. A failed table check or an exception leaves the
        /// list empty or only partly filled, with no error reported.
        /// </summary>
        public List<PurchaseVoucherMain> ReadData(string DatabaseName_AndPath)
        {
            List<PurchaseVoucherMain> list = new List<PurchaseVoucherMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tb23> Enclist = conn.Table<Tb23>().ToList();
                        if (Enclist != null)
                        {
                            foreach (var item in Enclist)
                            {
                                list.Add(Decrept(item));
                            }
                        }
                    }
                }
                // This runs on the decoded list even when the table check failed, in which case
                // the list is empty. It is the read-side step that matches the DefaultValue
                // filling applied before encryption.
                UtilityMethods.RemoveDefaultValueInStringProperties(list);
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
        /// Adds a voucher header and logs it. The record is written only if the path is set and the
        /// voucher number, party ledger, purchase ledger and credit amount are all above zero. For
        /// example, CrAmountParty 0 or VoucherNo -1 means nothing is written and nothing is
        /// reported. The table check comes last, so invalid input never triggers a schema check.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, PurchaseVoucherMain data)
        {
            try
            {
                if (data != null && !String.IsNullOrEmpty(DatabaseName_AndPath) && data.VoucherNo > 0 && data.PartyLedgerID > 0 && data.PurchaseLedgerID > 0 && data.CrAmountParty > 0 && ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // TableID is overwritten with the hash code of the PurchaseVoucherMain
                        // enum member, so any value the caller set is ignored.
                        data.TableID = AllTablesNameEnum.PurchaseVoucherMain.GetHashCode();
                        UtilityMethods.FillEmptyStringProperties(data);
                        conn.Insert(Encrept(data));
                        // The row is fetched back after the insert so that the logged copy carries
                        // the R1 key the database assigned, which becomes the log entry's TbR1.
                        Tb23 Table = conn.FindWithQuery<Tb23>(UtilityMethods.LogQuery(TableName));//For Log
                        LogPurchaseVoucherMainService.InsertOnSubmit(DatabaseName_AndPath, Table, LogEnumValue.Insert);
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
        /// <summary>
        /// Rewrites the row whose R1 equals primarykey using the values in data, then logs the
        /// change. The same validation as InsertOnSubmit applies, plus primarykey must be positive.
        /// data.ID is ignored, and an unknown key changes nothing.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, PurchaseVoucherMain data)
        {
            try
            {
                if (data != null && primarykey > 0 && !String.IsNullOrEmpty(DatabaseName_AndPath) && data.VoucherNo > 0 && data.PartyLedgerID > 0 && data.PurchaseLedgerID > 0 && data.CrAmountParty > 0 && ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // Lookup is by the clear-text key, so no decryption is needed to find the
                        // row.
                        Tb23 Table = conn.Find<Tb23>(x => x.R1 == primarykey);
                        if (Table != null)
                        {
                            UtilityMethods.FillEmptyStringProperties(data);
                            Tb23 encriptObj = Encrept(data);
                            // R1 and R2 are not copied, so the stored key and TableID stay as they
                            // were. All other columns take the freshly encrypted values.
                            Table.R3 = encriptObj.R3;
                            Table.R4 = encriptObj.R4;
                            Table.E1 = encriptObj.E1;
                            Table.R5 = encriptObj.R5;
                            Table.R6 = encriptObj.R6;
                            Table.R7 = encriptObj.R7;
                            Table.R8 = encriptObj.R8;
                            Table.R9 = encriptObj.R9;
                            Table.R10 = encriptObj.R10;
                            Table.E2 = encriptObj.E2;
                            Table.E3 = encriptObj.E3;
                            Table.E4 = encriptObj.E4;
                            Table.E5 = encriptObj.E5;
                            Table.E6 = encriptObj.E6;
                            Table.E7 = encriptObj.E7;
                            Table.E8 = encriptObj.E8;
                            Table.E9 = encriptObj.E9;
                            Table.E10 = encriptObj.E10;
                            Table.E11 = encriptObj.E11;
                            Table.E12 = encriptObj.E12;
                            Table.E13 = encriptObj.E13;
                            Table.E14 = encriptObj.E14;
                            Table.E15 = encriptObj.E15;
                            Table.E16 = encriptObj.E16;
                            Table.E17 = encriptObj.E17;
                            // The log entry is written from the already modified row, on its own
                            // connection, before conn.Update. The log therefore records the new
                            // values, and it is already stored when the update runs.
                            LogPurchaseVoucherMainService.InsertOnSubmit(DatabaseName_AndPath, Table, LogEnumValue.Update);
                            conn.Update(Table);
                        }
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
        /// <summary>
        /// Removes the row whose R1 equals primarykey. A non-positive key, an empty path, a failed
        /// table check or an unknown key leave the table unchanged.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > 0 && !String.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        Tb23 Table = conn.Find<Tb23>(x => x.R1 == primarykey);
                        if (Table != null)
                        {
                            // The row is logged before it is deleted, so the log keeps its full
                            // encrypted contents along with the Delete flag.
                            LogPurchaseVoucherMainService.InsertOnSubmit(DatabaseName_AndPath, Table, LogEnumValue.Delete);
                            conn.Delete(Table);
                        }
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
        /// <summary>
        /// Reflection count of the public properties of Tb23, inherited ones included.
        /// ISTablePresent requires the live table's column count to equal it.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tb23().GetType().GetProperties().Length;
        /// <summary>
        /// The class name "Tb23" is used as the table name for GetTableInfo and for LogQuery.
        /// </summary>
        static string TableName { get; } = new Tb23().GetType().Name;
    }
}
