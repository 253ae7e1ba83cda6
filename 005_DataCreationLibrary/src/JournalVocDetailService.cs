/*
 * Stores journal voucher detail lines as encrypted rows of the Tb13 SQLite table and records every
 * insert and delete through LogJournalVocDetailService. Encrept turns a JournalVocDetail into a
 * Tb13 row, encrypting every field except the key as text, and Decrept reverses it. ReadData,
 * InsertOnSubmit and DeleteOnSubmit each go through ISTablePresent first, which rebuilds the Tb13
 * table when its column count differs and also calls the log service's CreateTable. Unlike the
 * settings table, a new Tb13 table gets no seed rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class JournalVocDetailService : IDataAccessor<JournalVocDetail>
    {
        #region Encrept
        private static Tb13 Encrept(JournalVocDetail item)
        {
            Tb13 encreiptItem = new Tb13();
            if (item != null)
            {
                // R1 stays a plain integer key, the value that DeleteOnSubmit searches on. The
                // other fields are encrypted from their ToString text.
                encreiptItem.R1 = item.ID;
                encreiptItem.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                encreiptItem.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                encreiptItem.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                encreiptItem.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                encreiptItem.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                encreiptItem.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                encreiptItem.R7 = UtilityMethods.Encreipt(item.LedgerID.ToString());
                encreiptItem.R8 = UtilityMethods.Encreipt(item.DrCrValue);
                // Amounts are saved with decimal.ToString in the current culture and read back
                // with Convert_ToDecimal, so both steps need the same number format.
                encreiptItem.R9 = UtilityMethods.Encreipt(item.DebitAmount.ToString());
                encreiptItem.R10 = UtilityMethods.Encreipt(item.CreditAmount.ToString());
                encreiptItem.R11 = UtilityMethods.Encreipt(item.Narration);

                // E2 to E10 are padded with the encrypted DefaultValue and are not read back by
                // Decrept.
                encreiptItem.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                encreiptItem.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }
            return encreiptItem;

        }
        #endregion
        #region Decrept
        /// <summary>
        /// Mirror of Encrept: each column is decrypted and converted back to its property type. A
        /// null row gives a default JournalVocDetail.
        /// </summary>
        private static JournalVocDetail Decrept(Tb13 item)
        {
            JournalVocDetail decreceiptItem = new JournalVocDetail();
            if (item != null)
            {
                decreceiptItem.ID = item.R1;
                decreceiptItem.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                decreceiptItem.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                decreceiptItem.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                decreceiptItem.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                decreceiptItem.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                decreceiptItem.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                decreceiptItem.LedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                decreceiptItem.DrCrValue = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R8));
                decreceiptItem.DebitAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                decreceiptItem.CreditAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));
                decreceiptItem.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R11));
            }
            return decreceiptItem;
        }
        #endregion

        #region Table Presnt And Creation
        private static int GetTotalPropertiesCount { get; } = new Tb13().GetType().GetProperties().Length;

        private static String TableName { get; } = new Tb13().GetType().Name;
        /// <summary>
        /// Returns true when Tb13 matches the current property count or has just been rebuilt.
        /// Returns false when the file is missing or any exception occurs.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {

            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }

            try
            {

                using (var connection = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                {
                    var tableInfo = connection.GetTableInfo(TableName);
                    var data_C_TableCount = tableInfo.Count();
                    if (data_C_TableCount == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    DataCreateLibrary.CCLMETHODS.TB13(DatabaseName_AndPath);
                    // The log service's CreateTable is called together with the main table step,
                    // both here and in CreateTable, so the two are always set up in the same pass.
                    LogJournalVocDetailService.CreateTable(DatabaseName_AndPath);
                    // Existing rows from an older column set are updated with defaults, using
                    // Tbl13 as the second type. An empty, newly made table is left without rows.
                    if (data_C_TableCount > 0)
                    {
                        UtilityMethods.UpdateTableDataWithDefaults<Tb13, Tbl13>(connection);
                    }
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
        #endregion

        #region Create Table
        /// <summary>
        /// Runs the Tb13 table step and the log service's CreateTable without inserting any rows.
        /// It returns silently when the database file is absent and swallows every exception.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return;
            }
            try
            {
                DataCreateLibrary.CCLMETHODS.TB13(DatabaseName_AndPath);
                LogJournalVocDetailService.CreateTable(DatabaseName_AndPath);
            }
            catch (SQLite.SQLiteException)
            {

            }
            catch (Exception)
            {

            }

        }
        #endregion

        #region Read Data
        /// <summary>
        /// Returns all decrypted lines, or an empty list on any failure; it never returns null. The
        /// call may create or upgrade the table first.
        /// </summary>
        public List<JournalVocDetail> ReadData(string DatabaseName_AndPath)
        {
            List<JournalVocDetail> listData = new List<JournalVocDetail>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection connection = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var GetData = connection.Table<Tb13>().ToList();
                        if (GetData != null)
                        {
                            foreach (var item in GetData)
                            {
                                listData.Add(Decrept(item));
                            }
                        }
                    }
                }
                UtilityMethods.RemoveDefaultValueInStringProperties(listData);
            }
            catch (SQLite.SQLiteException)
            {

            }
            catch (Exception)
            {
            }
            return listData;
        }
        #endregion

        #region Insert Data
        /// <summary>
        /// Saves one line only when data is non-null, the path is non-empty, the table is usable,
        /// VoucherNo and LedgerID are positive and DrCrValue is non-empty; otherwise it returns
        /// without doing anything. Example: a line with VoucherNo 5 and LedgerID 0 is skipped.
        /// DebitAmount, CreditAmount and Narration are not checked.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, JournalVocDetail data)
        {
            try
            {
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath)
                    && ISTablePresent(DatabaseName_AndPath) && data.VoucherNo > 0
                    && data.LedgerID > 0 && !string.IsNullOrEmpty(data.DrCrValue))
                {
                    using (var connection = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // This mutates the caller's object: TableID is overwritten, and
                        // FillEmptyStringProperties runs on it before encryption.
                        data.TableID = AllTablesNameEnum.JournalVoucherDetail.GetHashCode();
                        UtilityMethods.FillEmptyStringProperties(data);
                        connection.Insert(Encrept(data));
                        // After the insert, the row chosen by the LogQuery query for this table is
                        // read back in its encrypted form and passed to the log as an Insert
                        // entry.
                        var item_C = connection.FindWithQuery<Tb13>(UtilityMethods.LogQuery(TableName));
                        LogJournalVocDetailService.InsertOnSubmit(DatabaseName_AndPath, item_C, LogEnumValue.Insert);
                    }
                }

            }
            catch (SQLite.SQLiteException)
            {
                // SQLite errors reach the caller, while any other exception is swallowed.
                throw;
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region Delete Data
        /// <summary>
        /// Removes the row whose R1 equals primarykey. A non-positive key, an empty path or an
        /// unusable table does nothing, and every exception is swallowed.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (!string.IsNullOrEmpty(DatabaseName_AndPath) && primarykey > 0 && ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection connection = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var data = connection.Find<Tb13>(x => x.R1 == primarykey);
                        if (data != null)
                        {
                            // The row is logged as a Delete entry before it is removed, so the log
                            // receives its full encrypted content. When no row has the key,
                            // neither step runs.
                            LogJournalVocDetailService.InsertOnSubmit(DatabaseName_AndPath, data, LogEnumValue.Delete);
                            connection.Delete(data);
                        }
                    }
                }

            }
            catch (SQLite.SQLiteException)
            {

            }
            catch (Exception)
            {

            }
            using (SQLite.SQLiteConnection connection = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
            {
            }
        }
        #endregion
        #region Update Data
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, JournalVocDetail data)
        {

        }
        #endregion
    }
}
