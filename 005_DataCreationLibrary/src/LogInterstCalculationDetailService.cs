/*
 * Writes and reads the audit log for interest-calculation detail rows. Each change to a Tb32 row
 * becomes a Tbl32 row. Encrept copies the already-encrypted Tb32 columns unchanged, then adds the
 * source key (encrypted into TbR1) and encrypted Insert, Update and Delete flags. Decrept decrypts
 * a log row into a LogInterstCalculationDetail. ReadData and InsertOnSubmit both go through
 * ISTablePresent, which builds the table through CCLMETHODS.TBl32 when the column count does not
 * match Tbl32. All exceptions are swallowed, so failed logging never reaches the caller.
 */
using DataCreateLibrary;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class LogInterstCalculationDetailService
    {
        /// <summary>
        /// The log row's own R1 is not set here, and R2 to R4, E1, R5 to R9 and E2 to E10 are
        /// copied as stored. Only TbR1 and the three flags are encrypted in this method.
        /// </summary>
        private static Tbl32 Encrept(Tb32 item, LogEnumValue Value)
        {
            Tbl32 template = new Tbl32();
            if (item is not null)
            {
                template.R2 = item.R2;
                template.R3 = item.R3;
                template.R4 = item.R4;
                template.E1 = item.E1;
                template.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                // Exactly one flag is true for Insert, Update and Delete. Any other value leaves
                // LI, LU and LD at whatever Tbl32 starts them as, and Decrept then reads them
                // through Convert_ToBoolean.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        template.LI = UtilityMethods.Encreipt(true.ToString());
                        template.LU = UtilityMethods.Encreipt(false.ToString());
                        template.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        template.LI = UtilityMethods.Encreipt(false.ToString());
                        template.LU = UtilityMethods.Encreipt(true.ToString());
                        template.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        template.LI = UtilityMethods.Encreipt(false.ToString());
                        template.LU = UtilityMethods.Encreipt(false.ToString());
                        template.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                    default:
                        break;
                }


                template.R5 = item.R5;
                template.R6 = item.R6;
                template.R7 = item.R7;
                template.R8 = item.R8;
                template.R9 = item.R9;
                template.E2 = item.E2;
                template.E3 = item.E3;
                template.E4 = item.E4;
                template.E5 = item.E5;
                template.E6 = item.E6;
                template.E7 = item.E7;
                template.E8 = item.E8;
                template.E9 = item.E9;
                template.E10 = item.E10;

            }
            return template;
        }
        /// <summary>
        /// R5 to R9 map to voucher number, voucher date, debit, credit and narration, and E2 maps
        /// to Descripition_Entery. E3 to E10 are not read back.
        /// </summary>
        private static LogInterstCalculationDetail Decrept(Tbl32 item)
        {
            LogInterstCalculationDetail template = new LogInterstCalculationDetail();
            if (item is not null)
            {
                // Direct Copy
                template.ID = item.R1;
                //Decreipt Value
                template.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                template.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                template.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                template.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                // MainTableID is the key of the interest-calculation row this entry records, taken
                // from TbR1.
                template.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                template.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                template.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                template.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));

                template.VoucherNoMain = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                template.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                template.DebitAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R7));
                template.CreditAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                template.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R9));

                template.Descripition_Entery = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E2));
            }
            return template;
        }

        /// <summary>
        /// The public property count of Tbl32. ISTablePresent treats the table as usable only when
        /// its column count equals this number.
        /// </summary>
        private static readonly int GetTotalPropertiesCount = new Tbl32().GetType().GetProperties().Length;
        private static readonly string TableName = new Tbl32().GetType().Name;
        /// <summary>
        /// Returns false for a null or empty path or on any exception. On a mismatch it calls
        /// CreateTable and counts the columns again, so true means the table now matches Tbl32. It
        /// does not call UtilityMethods.IsDatabasePresent first.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database)) { return false; }
            using (var connection = new SQLiteConnection(Database, true))
            {
                try
                {
                    var columnInfo = connection.GetTableInfo(TableName);
                    if (columnInfo.Count() == GetTotalPropertiesCount) { return true; }
                    else
                    {
                        CreateTable(Database);

                        var columnInfonew = connection.GetTableInfo(TableName);

                        return columnInfonew.Count() == GetTotalPropertiesCount;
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
        }
        public static void CreateTable(string DatabaseName_AndPath) => CCLMETHODS.TBl32(DatabaseName_AndPath);
        /// <summary>
        /// Returns an empty list when the table can't be confirmed. A failure part way through
        /// keeps the entries decrypted so far.
        /// </summary>
        public static List<LogInterstCalculationDetail> ReadData(string DatabaseName_AndPath)
        {
            List<LogInterstCalculationDetail> Model = new();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var connection = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // Execute a SELECT statement
                        var selectTable = connection.Table<Tbl32>().ToList();
                        if (selectTable is not null)
                        {
                            foreach (Tbl32 item in selectTable)
                            {
                                Model.Add(Decrept(item));
                            }
                        }
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }

            return Model;
        }
        /// <summary>
        /// A null data yields a log row with only Tbl32's default values, because Encrept skips the
        /// copy.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb32 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using var db = new SQLiteConnection(DatabaseName_AndPath, true);
                    db.Insert(Encrept(data, value));
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }
    }
}
