/*
 * Stores contra voucher detail lines in a SQLite table through sqlite-net, holding every field but
 * the key as a string passed through UtilityMethods.Encreipt and reading it back through Decreipt.
 * Each public operation first calls ISTablePresent, which compares the table's column count with
 * Tb26 and, on a mismatch, runs the table-creation calls before going on. Inserts and deletes hand
 * the affected Tb26 row to LogContraVocDetailService with an Insert or Delete marker. Most
 * failures are swallowed, so callers see an empty list or no change; a SQLiteException during
 * insert is the one error passed back.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class ContraVocDetailService : IDataAccessor<ContraVocDetail>
    {
        /// <summary>
        /// Counts Tb26's public properties, inherited ones included: its own fifteen plus at least
        /// R1–R4 and E1 from the base, so at least twenty. ISTablePresent treats the table as
        /// current only when its column count equals this number.
        /// </summary>
        private static int GetTotalPropertiesCount { get; set; } = new Tb26().GetType().GetProperties().Length;
        /// <summary>
        /// The class name Tb26, used both for the column check and for the query that finds the
        /// last inserted row.
        /// </summary>
        private static string TableName { get; set; } = new Tb26().GetType().Name;

        /// <summary>
        /// Maps a detail line onto a Tb26 row. R1 takes the primary key unchanged, and every other
        /// field becomes ToString text passed through Encreipt. A null item yields a row holding
        /// only the default empty strings.
        /// </summary>
        private static Tb26 Encrept(ContraVocDetail item)
        {
            Tb26 model = new Tb26();
            if (item != null)
            {
                model.R1 = item.ID;
                model.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                model.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                // DateTime and decimal values are written with a plain ToString, so the stored
                // text follows the culture active at write time, and Decrept must parse that same
                // text back.
                model.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                model.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                model.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                model.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                model.R7 = UtilityMethods.Encreipt(item.LedgerID.ToString());
                model.R8 = UtilityMethods.Encreipt(item.DebitAmount.ToString());
                model.R9 = UtilityMethods.Encreipt(item.CreditAmount.ToString());
                model.R10 = UtilityMethods.Encreipt(item.Narration);
                // E2–E10 carry no field of the detail line; each one receives
                // BasicsFixValuesInformation.DefaultValue passed through Encreipt.
                model.E2 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                model.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }
            return model;
        }
        /// <summary>
        /// Reverses Encrept's column mapping: each stored string goes through Decreipt and then the
        /// matching Convert_To helper. E2–E10 are not read back, and a null row yields a
        /// default-valued detail line.
        /// </summary>
        private static ContraVocDetail Decrept(Tb26 item)
        {
            ContraVocDetail model = new ContraVocDetail();
            if (item != null)
            {
                model.ID = item.R1;
                model.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                model.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                model.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                model.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                model.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                model.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                model.LedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                model.DebitAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                model.CreditAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                model.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R10));
            }
            return model;
        }

        /// <summary>
        /// Returns true when the database file exists and the Tb26 table can be used. A matching
        /// column count returns at once. Any other count, including zero for a missing table, runs
        /// the creation calls for this table and its log. If the table already had columns, it also
        /// calls UpdateTableDataWithDefaults on the same connection. It then returns true without
        /// counting again. A missing file or any exception gives false.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            bool iscreated = false;
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        int datacount = db.GetTableInfo(TableName).Count();
                        if (datacount == GetTotalPropertiesCount)
                        {
                            iscreated = true;
                        }
                        else
                        {
                            DataCreateLibrary.CCLMETHODS.TB26(DatabaseName_AndPath);
                            LogContraVocDetailService.CreateTable(DatabaseName_AndPath);
                            if (datacount > 0)
                            {
                                UtilityMethods.UpdateTableDataWithDefaults<Tb26, Tbl26>(db);
                            }
                            iscreated = true;
                        }
                    }
                }
                catch (SQLiteException ex)
                {
                    _ = ex.Message;
                }
                catch (Exception ex)
                {
                    _ = ex.Message;
                }
            }
            return iscreated;
        }
        /// <summary>
        /// Runs the same creation calls as ISTablePresent but without checking the column count
        /// first. It does nothing when the database file is absent and swallows any exception, so
        /// the caller gets no sign of failure.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    DataCreateLibrary.CCLMETHODS.TB26(DatabaseName_AndPath);
                    LogContraVocDetailService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException ex)
                {
                    _ = ex.Message;
                }
                catch (Exception ex)
                {
                    _ = ex.Message;
                }
            }
        }
        /// <summary>
        /// Returns every stored detail line decoded through Decrept, or an empty list when the
        /// table check fails. Exceptions are swallowed, so a failure partway through decoding
        /// returns only the rows added before it.
        /// </summary>
        public List<ContraVocDetail> ReadData(string DatabaseName_AndPath)
        {
            List<ContraVocDetail> data = new List<ContraVocDetail>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tb26> models = db.Table<Tb26>().ToList();
                        if (models != null)
                        {
                            foreach (var model in models)
                            {
                                data.Add(Decrept(model));
                            }
                        }
                    }
                }
                // Runs on the decoded list even when it is empty and stays inside the try, so its
                // exceptions are swallowed as well.
                UtilityMethods.RemoveDefaultValueInStringProperties(data);
            }
            catch (SQLiteException ex)
            {
                _ = ex.Message;
            }
            catch (Exception ex)
            {
                _ = ex.Message;
            }
            return data;
        }
        /// <summary>
        /// Writes a detail line and then a log entry for it. A null item, an empty path or a failed
        /// table check skips everything without any error.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, ContraVocDetail data)
        {
            try
            {
                if (data != null &&
                    string.IsNullOrEmpty(DatabaseName_AndPath) == false &&
                    ISTablePresent(DatabaseName_AndPath) == true)
                {
                    // At least one side must be positive. DebitAmount 0 with CreditAmount 500
                    // passes, while both at 0, or both negative, is skipped silently, as is a
                    // VoucherNo or LedgerID of zero or below.
                    bool istrue = data.DebitAmount > 0 || data.CreditAmount > 0;
                    if (data.VoucherNo > 0 &&
                        data.LedgerID > 0 &&
                        istrue == true)
                    {
                        using (var dbcon = new SQLiteConnection(DatabaseName_AndPath, true))
                        {
                            // Overwrites TableID on the caller's own object with the hash code of
                            // AllTablesNameEnum.ContraVoucherDetail. Every row written here
                            // therefore carries the same value, whatever the caller set.
                            data.TableID = AllTablesNameEnum.ContraVoucherDetail.GetHashCode();
                            UtilityMethods.FillEmptyStringProperties(data);
                            _ = dbcon.Insert(Encrept(data));
                            var k = dbcon.FindWithQuery<Tb26>(UtilityMethods.LogQuery(TableName));   // Last Inter ID Value
                            // If the query finds no row, k is null and the log service still
                            // receives it.
                            LogContraVocDetailService.InsertOnSubmit(DatabaseName_AndPath, k, LogEnumValue.Insert);
                        }
                    }
                }
            }
            catch (SQLiteException ex)
            {
                // A SQLiteException from the insert, the lookup or the log call is passed on to
                // the caller; every other exception is swallowed below.
                throw;
            }
            catch (Exception ex)
            {
                _ = ex.Message;
            }
        }

        /// <summary>
        /// Logs and then removes the row whose R1 equals primarykey. A non-positive key, an empty
        /// path, a failed table check or a missing row does nothing, and every exception is
        /// swallowed.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (string.IsNullOrEmpty(DatabaseName_AndPath) == false &&
                    primarykey > 0 &&
                    ISTablePresent(DatabaseName_AndPath) == true)
                {
                    using (var dbcon = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var m = dbcon.Find<Tb26>(x => x.R1 == primarykey);
                        if (m != null)
                        {
                            // The log entry is written before the delete, so it captures the row's
                            // stored content. If logging throws, the delete is skipped and the row
                            // stays.
                            LogContraVocDetailService.InsertOnSubmit(DatabaseName_AndPath, m, LogEnumValue.Delete);
                            _ = dbcon.Delete(m);
                        }
                    }
                }
            }
            catch (SQLiteException ex)
            {
                _ = ex.Message;
            }
            catch (Exception ex)
            {
                _ = ex.Message;
            }
        }

        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, ContraVocDetail data)
        {
        }
    }

    #region TABLES
    public class LogContraVocDetail : LogCommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public string Narration { get; set; } = string.Empty;
    }
    internal class Tbl26 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;

        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }
    #endregion
}
