/*
 * Stores receipt voucher detail records in a SQLite table and mirrors each insert and delete into
 * the log table kept by LogReceiptVocDetailService. Encrept turns a ReceiptVocDetail into a Tb17
 * row, where R1 holds the ID and every other column is a string passed through
 * UtilityMethods.Encreipt; Decrept maps the columns back for reads. ReadData, InsertOnSubmit and
 * DeleteOnSubmit each call ISTablePresent first, and it creates or updates both tables when the
 * column count does not match Tb17. Unlike the log service, these three methods rethrow exceptions
 * to the caller.
 */
using DataCreateLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class ReceiptVocDetailService : IDataAccessor<ReceiptVocDetail>
    {
        static int GetTotalPropertiesCount { get; } = new Tb17().GetType().GetProperties().Length;
        static string TableName { get; } = new Tb17().GetType().Name;
        #region privates
        /// <summary>
        /// Each typed value is turned into text with ToString before Encreipt, so Decrept must
        /// parse that same text with the Convert_ helpers. E2 to E10 carry no record data and get
        /// the encoded BasicsFixValuesInformation.DefaultValue. A null record gives a Tb17 holding
        /// only its initial empty strings.
        /// </summary>
        static Tb17 Encrept(ReceiptVocDetail item)
        {
            Tb17 obj = new Tb17();
            if (item != null)
            {

                obj.R1 = item.ID;
                obj.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                obj.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                obj.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());

                obj.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());

                obj.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                obj.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                obj.R7 = UtilityMethods.Encreipt(item.LedgerID.ToString());
                obj.R8 = UtilityMethods.Encreipt(item.DebitAmount.ToString());
                obj.R9 = UtilityMethods.Encreipt(item.CreditAmount.ToString());
                obj.R10 = UtilityMethods.Encreipt(item.Narration);


                obj.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                obj.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                obj.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                obj.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                obj.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                obj.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                obj.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                obj.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                obj.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);


            }
            return obj;
        }
        /// <summary>
        /// Column order matches Encrept: R5 to R10 give VoucherNo, VoucherDate, LedgerID,
        /// DebitAmount, CreditAmount and Narration, E1 gives CreatedByUserID, and E2 to E10 are not
        /// read.
        /// </summary>
        static ReceiptVocDetail Decrept(Tb17 item)
        {
            ReceiptVocDetail obj = new ReceiptVocDetail();
            if (item != null)
            {
                obj.ID = item.R1;
                obj.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                obj.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                obj.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                obj.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));


                obj.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                obj.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                obj.LedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                obj.DebitAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                obj.CreditAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                obj.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R10));


            }
            return obj;
        }
        #endregion

        #region IDataAccessor
        /// <summary>
        /// Returns false when UtilityMethods.IsDatabasePresent rejects the path or when any
        /// exception occurs. A matching column count returns true at once. Otherwise
        /// CCLMETHODS.TB17 and LogReceiptVocDetailService.CreateTable run, and the method returns
        /// true without counting again.
        /// </summary>
        static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) { return false; }
            try
            {
                using (SQLite.SQLiteConnection db = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                {
                    int t = db.GetTableInfo(TableName).Count();

                    if (t == GetTotalPropertiesCount) { return true; }

                    CCLMETHODS.TB17(DatabaseName_AndPath);
                    LogReceiptVocDetailService.CreateTable(DatabaseName_AndPath);

                    // A value of t above 0 means the table already existed with a column count
                    // different from Tb17, so UpdateTableDataWithDefaults is run for Tb17 and
                    // Tbl17. A table that reported 0 columns skips this step.
                    if (t > 0) { UtilityMethods.UpdateTableDataWithDefaults<Tb17, Tbl17>(db); }
                    return true;
                }
            }
            catch (SQLite.SQLiteException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Creates the receipt detail table and its log table when the database is present. Any
        /// exception is swallowed here, unlike in the data methods.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    CCLMETHODS.TB17(DatabaseName_AndPath);
                    LogReceiptVocDetailService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLite.SQLiteException)
                {
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Returns an empty list when the table check fails. RemoveDefaultValueInStringProperties
        /// runs on every decoded record; it pairs with the FillEmptyStringProperties call that
        /// InsertOnSubmit makes before writing.
        /// </summary>
        public List<ReceiptVocDetail> ReadData(string DatabaseName_AndPath)
        {
            List<ReceiptVocDetail> Lst = new List<ReceiptVocDetail>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection db = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                    {
                        List<Tb17> data = db.Table<Tb17>().ToList();
                        if (data != null) { foreach (Tb17 item in data) { Lst.Add(Decrept(item)); } }
                    }
                }
                UtilityMethods.RemoveDefaultValueInStringProperties<ReceiptVocDetail>(Lst);
            }
            catch (SQLite.SQLiteException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
            return Lst;
        }
        public void InsertOnSubmit(string DatabaseName_AndPath, ReceiptVocDetail data)
        {
            try
            {
                if (data != null)
                {
                    if (!string.IsNullOrEmpty(DatabaseName_AndPath))
                    {
                        if (ISTablePresent(DatabaseName_AndPath))
                        {
                            // A row is written only when VoucherNo > 0, LedgerID > 0 and at least
                            // one amount is positive. For example, VoucherNo 5, LedgerID 3,
                            // DebitAmount 0 and CreditAmount 100 passes, while both amounts at 0
                            // skip the insert with no error.
                            bool hasAmount = (data.DebitAmount > 0 || data.CreditAmount > 0);

                            if (data.VoucherNo > 0 && data.LedgerID > 0 && hasAmount)
                            {
                                using (SQLite.SQLiteConnection db = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                                {
                                    // TableID is overwritten with the GetHashCode of
                                    // AllTablesNameEnum.ReceiptVoucherDetail, so any value the
                                    // caller set is replaced.
                                    data.TableID = AllTablesNameEnum.ReceiptVoucherDetail.GetHashCode();
                                    UtilityMethods.FillEmptyStringProperties<ReceiptVocDetail>(data);
                                    db.Insert(Encrept(data));
                                    // The log entry is built from a row read back with the query
                                    // from UtilityMethods.LogQuery, not from the Tb17 just passed
                                    // to Insert. The log's TbR1 therefore comes from the R1 of
                                    // that read-back row.
                                    var insertdata = db.FindWithQuery<Tb17>(UtilityMethods.LogQuery(TableName));
                                    LogReceiptVocDetailService.InsertOnSubmit(DatabaseName_AndPath, insertdata, LogEnumValue.Insert);
                                }
                            }
                        }
                    }
                }
            }
            catch (SQLite.SQLiteException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (!string.IsNullOrEmpty(DatabaseName_AndPath))
                {
                    if (primarykey > 0)
                    {
                        if (ISTablePresent(DatabaseName_AndPath))
                        {
                            using (SQLite.SQLiteConnection db = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                            {
                                // A key that matches no row leaves both the table and the log
                                // untouched. The found row itself goes to the log, so the log
                                // keeps its stored columns.
                                Tb17 RD = db.Find<Tb17>(x => x.R1 == primarykey);
                                if (RD != null)
                                {
                                    // The log row is written after the delete from the copy read
                                    // above; if the delete fails, no deletion is logged.
                                    db.Delete(RD);
                                    LogReceiptVocDetailService.InsertOnSubmit(DatabaseName_AndPath, RD, LogEnumValue.Delete);
                                }
                            }
                        }
                    }
                }
            }
            catch (SQLite.SQLiteException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, ReceiptVocDetail data)
        {

        }
        #endregion

    }
}
