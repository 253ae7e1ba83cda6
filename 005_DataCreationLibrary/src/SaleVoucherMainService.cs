/*
 * Saves, reads, updates and deletes sale voucher headers in the Tb21 table. On write, each field
 * is encrypted into string columns; on read, the columns are decrypted back into SaleVoucherMain.
 * Every operation first calls ISTablePresent, which creates this table and the Tbl21 log table
 * when Tb21's column count is off and migrates existing rows. Insert, update and delete each pass
 * a Tb21 row to LogSaleVoucherMainService. In insert, update and delete, SQLite exceptions are
 * rethrown to the caller while other exceptions are swallowed; ReadData and CreateTable swallow
 * both.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class SaleVoucherMainService : IDataAccessor<SaleVoucherMain>
    {
        /// <summary>
        /// Changes the caller's object. Each of the ten text fields checked below is set to
        /// DefaultValue when it is null or empty, which also stops the later ToString calls from
        /// hitting null. A null item yields a blank Tb21.
        /// </summary>
        private static Tb21 Encrept(SaleVoucherMain item)
        {
            Tb21 tb21 = new Tb21();
            if (item != null)
            {


                if (string.IsNullOrEmpty(item.Narration))
                {
                    item.Narration =BasicsFixValuesInformation.DefaultValue;
                }
                if (string.IsNullOrEmpty(item.DispatchDocumentDetail)) { item.DispatchDocumentDetail = BasicsFixValuesInformation.DefaultValue; }
                if (string.IsNullOrEmpty(item.OtherReferences)) { item.OtherReferences = BasicsFixValuesInformation.DefaultValue; }
                if (string.IsNullOrEmpty(item.DispatchedThrough)) { item.DispatchedThrough = BasicsFixValuesInformation.DefaultValue; }
                if (string.IsNullOrEmpty(item.Destination)) { item.Destination = BasicsFixValuesInformation.DefaultValue; }
                if (string.IsNullOrEmpty(item.TermsofDelivery)) { item.TermsofDelivery = BasicsFixValuesInformation.DefaultValue; }
                if (string.IsNullOrEmpty(item.BuyerBillfrom)) { item.BuyerBillfrom = BasicsFixValuesInformation.DefaultValue; }
                if (string.IsNullOrEmpty(item.BuyerMailingName)) { item.BuyerMailingName = BasicsFixValuesInformation.DefaultValue; }
                if (string.IsNullOrEmpty(item.BuyerAddress)) { item.BuyerAddress = BasicsFixValuesInformation.DefaultValue; }
                if (string.IsNullOrEmpty(item.BuyerGSTIN)) { item.BuyerGSTIN = BasicsFixValuesInformation.DefaultValue; }
                {
                    // R1 stays plain because Find in UpdateOnSubmit and DeleteOnSubmit matches it
                    // against the primary key.
                    tb21.R1 = item.ID;
                    tb21.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                    tb21.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                    tb21.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                    tb21.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                    tb21.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                    tb21.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                    tb21.R7 = UtilityMethods.Encreipt(item.PartyLedgerID.ToString());
                    tb21.R8 = UtilityMethods.Encreipt(item.SalesLedgerID.ToString());
                    tb21.R9 = UtilityMethods.Encreipt(item.Narration);
                    // The only amount kept in an R column. The log reads it back as
                    // DrAmountParty_Total.
                    tb21.R10 = UtilityMethods.Encreipt(item.DrAmountParty.ToString());
                    tb21.E2 = UtilityMethods.Encreipt(item.BillDiscountAmount.ToString());
                    tb21.E3 = UtilityMethods.Encreipt(item.DispatchDocumentDetail.ToString());
                    tb21.E4 = UtilityMethods.Encreipt(item.OtherReferences.ToString());
                    tb21.E5 = UtilityMethods.Encreipt(item.DispatchedThrough.ToString());
                    tb21.E6 = UtilityMethods.Encreipt(item.Destination.ToString());
                    tb21.E7 = UtilityMethods.Encreipt(item.TermsofDelivery.ToString());
                    tb21.E8 = UtilityMethods.Encreipt(item.BuyerLedger_ID.ToString());
                    tb21.E9 = UtilityMethods.Encreipt(item.BuyerBillfrom.ToString());
                    tb21.E10 = UtilityMethods.Encreipt(item.BuyerMailingName.ToString());
                    tb21.E11 = UtilityMethods.Encreipt(item.BuyerCity_ID.ToString());
                    tb21.E12 = UtilityMethods.Encreipt(item.BuyerAddress.ToString());
                    tb21.E13 = UtilityMethods.Encreipt(item.BuyerRegistrationType_ID.ToString());
                    tb21.E14 = UtilityMethods.Encreipt(item.BuyerGSTIN.ToString());
                    tb21.E15 = UtilityMethods.Encreipt(item.PlaceofSupply_StateID.ToString());
                }


            }
            return tb21;
        }

        /// <summary>
        /// The reverse of Encrept. Each column is decrypted and converted to its property's type,
        /// so any change to a column-to-property pair must be made in both methods. A null row
        /// yields a default SaleVoucherMain.
        /// </summary>
        private static SaleVoucherMain Decrept(Tb21 item)
        {
            SaleVoucherMain saleVoucherMain = new SaleVoucherMain();
            if (item != null)
            {
                saleVoucherMain.ID = item.R1;
                saleVoucherMain.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                saleVoucherMain.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                saleVoucherMain.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                saleVoucherMain.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                saleVoucherMain.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                saleVoucherMain.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                saleVoucherMain.PartyLedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                saleVoucherMain.SalesLedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
                saleVoucherMain.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R9));
                saleVoucherMain.DrAmountParty = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));

                saleVoucherMain.BillDiscountAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.E2));
                saleVoucherMain.DispatchDocumentDetail = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E3));
                saleVoucherMain.OtherReferences = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E4));
                saleVoucherMain.DispatchedThrough = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E5));
                saleVoucherMain.Destination = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E6));
                saleVoucherMain.TermsofDelivery = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E7));
                saleVoucherMain.BuyerLedger_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E8));
                saleVoucherMain.BuyerBillfrom = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E9));
                saleVoucherMain.BuyerMailingName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E10));
                saleVoucherMain.BuyerCity_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E11));
                saleVoucherMain.BuyerAddress = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E12));
                saleVoucherMain.BuyerRegistrationType_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E13));
                saleVoucherMain.BuyerGSTIN = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E14));
                saleVoucherMain.PlaceofSupply_StateID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E15));

            }
            return saleVoucherMain;
        }

        /// <summary>
        /// Returns false when the database file is missing or anything throws, and true when the
        /// column count matches. Otherwise it creates the main table and then the log table. When
        /// the old table had columns, it passes the rows to UpdateTableDataWithDefaults&lt;Tb21,
        /// Tbl21&gt;. It then returns true without counting again.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {

            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) { return false; }

            try
            {

                using (var Connection = new SQLiteConnection(DatabaseName_AndPath))
                {

                    int Columns = Connection.GetTableInfo(TableName).Count();
                    if (Columns == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        DataCreateLibrary.CCLMETHODS.TB21(DatabaseName_AndPath);
                        LogSaleVoucherMainService.CreateTable(DatabaseName_AndPath);


                        // Zero columns means there was no table, so nothing needs migrating.
                        if (Columns > 0)
                        {
                            UtilityMethods.UpdateTableDataWithDefaults<Tb21, Tbl21>(Connection);
                        }

                        return true;
                    }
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

        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            // Does nothing when the database file is absent. Creation errors are swallowed.
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    DataCreateLibrary.CCLMETHODS.TB21(DatabaseName_AndPath);
                    LogSaleVoucherMainService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException)
                {

                }
                catch (Exception)
                {

                }

            }

        }

        public List<SaleVoucherMain> ReadData(string DatabaseName_AndPath)

        {
            // Returned empty when the check fails or reading throws.
            List<SaleVoucherMain> itemList = new List<SaleVoucherMain>();
            try
            {

                // May create or migrate the tables before reading.
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection Connection = new SQLiteConnection(DatabaseName_AndPath))
                    {

                        List<Tb21> userList = Connection.Table<Tb21>().ToList();
                        if (userList != null)
                        {
                            foreach (var user in userList)
                            {

                                itemList.Add(Decrept(user));


                            }
                        }

                    }
                }

                // Runs even when the list is empty. Placeholders that Encrept wrote into empty
                // text fields are handed over here before the list is returned.
                UtilityMethods.RemoveDefaultValueInStringProperties(itemList);
            }

            catch (SQLiteException)
            {

            }
            catch (Exception)
            {

            }
            return itemList;


        }


        /// <summary>
        /// A voucher is saved only when it has a positive voucher number, party ledger, sales
        /// ledger and party amount. Otherwise the call does nothing, with no error reported.
        /// A database error is passed on.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, SaleVoucherMain data)
        {
            try
            {
                // The conditions are checked in order and stop at the first failure.
                // ISTablePresent comes last, so a voucher that fails a field check, such as
                // VoucherNo 0, never touches the database or starts a migration.
                if (data != null &&
                    !string.IsNullOrEmpty(DatabaseName_AndPath) &&
                    data.VoucherNo > 0 &&
                    data.PartyLedgerID > 0 &&
                    data.SalesLedgerID > 0 &&
                    data.DrAmountParty > 0 &&
                    ISTablePresent(DatabaseName_AndPath))
                {

                    using (SQLiteConnection Connection = new SQLiteConnection(DatabaseName_AndPath))
                    {

                        // Overwrites the caller's TableID with the SaleVoucherMain table marker.
                        data.TableID = (AllTablesNameEnum.SaleVoucherMain.GetHashCode());
                        // Both this call and Encrept change the caller's data object.
                        UtilityMethods.FillEmptyStringProperties(data);
                        Connection.Insert(Encrept(data));
                        // Reads a Tb21 row back with the query text that LogQuery builds for this
                        // table. The log records that stored row, not the data object.
                        Tb21 AD = Connection.FindWithQuery<Tb21>(UtilityMethods.LogQuery(TableName));
                        LogSaleVoucherMainService.InsertOnSubmit(DatabaseName_AndPath, AD, LogEnumValue.Insert);



                    }
                }
            }
            catch (SQLiteException)
            {
                // Exceptions of other types are swallowed by the next catch, so only SQLite errors
                // reach the caller.
                throw;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Uses the same field checks as InsertOnSubmit plus a positive key; if any fails, or no
        /// row has that key, the call does nothing. R1 and R2 keep their stored values, so the key
        /// and TableID cannot change here. All other columns take the newly encrypted values from
        /// data.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, SaleVoucherMain data)
        {
            try
            {
                if (data != null && primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) &&
                    data.VoucherNo > 0 &&
                    data.PartyLedgerID > 0 &&
                    data.SalesLedgerID > 0 &&
                    data.DrAmountParty > 0 && ISTablePresent(DatabaseName_AndPath))
                {
                    using (var Connection = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        // Matches on the plain R1 column.
                        var result = Connection.Find<Tb21>(x => x.R1 == primarykey);
                        if (result != null)
                        {
                            UtilityMethods.FillEmptyStringProperties(data);

                            // Encrept is used only to get encrypted column values. Its R1 and R2
                            // are not copied.
                            Tb21 tb21 = Encrept(data);
                            result.R3 = tb21.R3;
                            result.R4 = tb21.R4;
                            result.E1 = tb21.E1;
                            result.R5 = tb21.R5;
                            result.R6 = tb21.R6;
                            result.R7 = tb21.R7;
                            result.R8 = tb21.R8;
                            result.R9 = tb21.R9;
                            result.R10 = tb21.R10;
                            result.E2 = tb21.E2;
                            result.E3 = tb21.E3;
                            result.E4 = tb21.E4;
                            result.E5 = tb21.E5;
                            result.E6 = tb21.E6;
                            result.E7 = tb21.E7;
                            result.E8 = tb21.E8;
                            result.E9 = tb21.E9;
                            result.E10 = tb21.E10;
                            result.E11 = tb21.E11;
                            result.E12 = tb21.E12;
                            result.E13 = tb21.E13;
                            result.E14 = tb21.E14;
                            result.E15 = tb21.E15;
                            // The log gets the row with its new values before Update runs. If
                            // Update then throws, the log entry has already been written.
                            LogSaleVoucherMainService.InsertOnSubmit(DatabaseName_AndPath, result, LogEnumValue.Update);
                            Connection.Update(result);

                        }
                    }
                }
            }
            catch (SQLiteException)
            {
                throw;
            }
            catch (Exception)
            {

            }
        }

        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                // The key must be positive and the path non-empty before the table check runs.
                if (primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath))
                {
                    using (var Connection = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        var result = Connection.Find<Tb21>(x => x.R1 == primarykey);
                        if (result != null)
                        {
                            // Logged before deletion, so the entry keeps the row's last content.
                            LogSaleVoucherMainService.InsertOnSubmit(DatabaseName_AndPath, result, LogEnumValue.Delete);
                            Connection.Delete(result);
                        }
                    }
                }
            }
            catch (SQLiteException)
            {
                // Only SQLite errors are rethrown; other exceptions are swallowed.
                throw;
            }
            catch (Exception)
            {

            }
        }

        public SaleVoucherMainService()
        {
        }

        /// <summary>
        /// Reflection over public properties, inherited ones included. ISTablePresent compares this
        /// count with the live column count to decide whether to create and migrate.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb21().GetType().GetProperties().Length;
        /// <summary>
        /// The class name, which is also the table name given to GetTableInfo and LogQuery.
        /// </summary>
        private static string TableName { get; } = new Tb21().GetType().Name;
    }
}
