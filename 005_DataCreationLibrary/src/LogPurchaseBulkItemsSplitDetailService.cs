/*
 * Stores a copy of each Tb50 row handed to it in a Tbl50 SQLite table, together with
 * insert/update/delete flags. InsertOnSubmit receives the row exactly as
 * PurchaseBulkItemsSplitDetailService stored it. Encrept then copies the already-encoded columns,
 * adds the source key as TbR1, sets one action flag, and the result is inserted. ReadData turns
 * every stored Tbl50 back into a LogPurchaseBulkItemsSplitDetail through Decrept. Both public
 * paths first pass ISTablePresent, which may ask CreateTable to build the table, and both swallow
 * every exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SQLite;

namespace DataCreation_Library
{
    internal class LogPurchaseBulkItemsSplitDetailService
    {
        /// <summary>
        /// This is the number of public properties on Tbl50, inherited ones included.
        /// ISTablePresent accepts the table only when its column count equals this value. Both
        /// statics are computed once, on first use of the class.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tbl50().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tbl50().GetType().Name;

        /// <summary>
        /// The incoming Tb50 was already passed through Encreipt by the main service, so E1 and
        /// R2–R26 are copied unchanged. Only the source key R1 and the three action flags go
        /// through Encreipt here. A null item yields a Tbl50 holding only its initial values.
        /// </summary>
        private static Tbl50 Encrept(Tb50 item, LogEnumValue Value)
        {
            Tbl50 data = new Tbl50();
            if (item != null)
            {
                data.R2 = item.R2;
                data.R3 = item.R3;
                data.R4 = item.R4;
                data.E1 = item.E1;
                // TbR1 keeps the logged row's own key, which Decrept exposes as MainTableID.
                data.TbR1 = item.R1.ToString().Encreipt();
                // For a listed action exactly one flag is the encoded "True". For example, Delete
                // gives LI and LU as encoded "False" and LD as encoded "True". Any other value
                // leaves all three at Tbl50's initial values.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        data.LI = true.ToString().Encreipt();
                        data.LU = false.ToString().Encreipt();
                        data.LD = false.ToString().Encreipt();
                        break;
                    case LogEnumValue.Update:
                        data.LI = false.ToString().Encreipt();
                        data.LU = true.ToString().Encreipt();
                        data.LD = false.ToString().Encreipt();
                        break;
                    case LogEnumValue.Delete:
                        data.LI = false.ToString().Encreipt();
                        data.LU = false.ToString().Encreipt();
                        data.LD = true.ToString().Encreipt();
                        break;
                    default:
                        break;
                }
                // R5–R26 keep the same positions as in Tb50, so Decrept here and in the main
                // service map each column to the same field.
                data.R5 = item.R5;
                data.R6 = item.R6;
                data.R7 = item.R7;
                data.R8 = item.R8;
                data.R9 = item.R9;
                data.R10 = item.R10;
                data.R11 = item.R11;
                data.R12 = item.R12;
                data.R13 = item.R13;
                data.R14 = item.R14;
                data.R15 = item.R15;
                data.R16 = item.R16;
                data.R17 = item.R17;
                data.R18 = item.R18;
                data.R19 = item.R19;
                data.R20 = item.R20;
                data.R21 = item.R21;
                data.R22 = item.R22;
                data.R23 = item.R23;
                data.R24 = item.R24;
                data.R25 = item.R25;
                data.R26 = item.R26;
            }
            return data;
        }

        /// <summary>
        /// Each text column goes through Decreipt and the Convert_To helper that matches the target
        /// property's type. R1 becomes ID and R26 is taken as raw Picture bytes. A null row yields
        /// an empty LogPurchaseBulkItemsSplitDetail.
        /// </summary>
        private static LogPurchaseBulkItemsSplitDetail Decrept(Tbl50 item)
        {
            LogPurchaseBulkItemsSplitDetail data = new LogPurchaseBulkItemsSplitDetail();
            if (item != null)
            {
                data.ID = item.R1;
                data.TableID = item.R2.Decreipt().Convert_ToInt32();
                data.CreatedBy = item.R3.Decreipt().Convert_ToString();
                data.CreatedDate = item.R4.Decreipt().Convert_ToDateTime();
                data.CreatedByUserID = item.E1.Decreipt().Convert_ToInt32();
                // MainTableID recovers the key of the Tb50 row this entry was made from.
                data.MainTableID = item.TbR1.Decreipt().Convert_ToInt32();
                // Exactly one of these three should read true for rows written through Encrept
                // with a listed action.
                data.Insert = item.LI.Decreipt().Convert_ToBoolean();
                data.Update = item.LU.Decreipt().Convert_ToBoolean();
                data.Delete = item.LD.Decreipt().Convert_ToBoolean();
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
        /// Returns whether Tbl50 has exactly GetTotalPropertiesCount columns. On a mismatch,
        /// including a missing table that reports no columns, it calls CreateTable and returns the
        /// result of a recount. Example: with 30 properties and an existing 29-column table,
        /// CreateTable runs and the result is true only if the table then reports 30. Any exception
        /// gives false.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            // An empty path returns here, before any connection is opened.
            if (string.IsNullOrEmpty(Database))
            {
                return false;
            }
            using SQLiteConnection data = new SQLiteConnection(Database);
            try
            {
                var tableinfo = data.GetTableInfo(TableName);
                if (tableinfo.Count() == GetTotalPropertiesCount)
                {
                    return true;
                }
                // After creation, the same open connection is reused to count the columns again.
                LogPurchaseBulkItemsSplitDetailService.CreateTable(Database);
                return data.GetTableInfo(TableName).Count() == GetTotalPropertiesCount;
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
        /// Delegates to DataCreateLibrary.CCLMETHODS.TBl50. The main service also calls this, so
        /// the log table is prepared whenever Tb50 is.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            DataCreateLibrary.CCLMETHODS.TBl50(DatabaseName_AndPath);
        }

        /// <summary>
        /// Returns one decoded entry per stored Tbl50 row, in the order Table&lt;Tbl50&gt;() yields
        /// them. If the table check fails the list is empty. If an exception occurs, the list is
        /// returned as far as it was filled.
        /// </summary>
        public static List<LogPurchaseBulkItemsSplitDetail> ReadData(string DatabaseName_AndPath)
        {
            List<LogPurchaseBulkItemsSplitDetail> list = new List<LogPurchaseBulkItemsSplitDetail>();
            try
            {
                if (LogPurchaseBulkItemsSplitDetailService.ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection item = new SQLiteConnection(DatabaseName_AndPath);
                    List<Tbl50> tbl50s = item.Table<Tbl50>().ToList();
                    if (tbl50s != null)
                    {
                        foreach (Tbl50 data in tbl50s)
                        {
                            list.Add(LogPurchaseBulkItemsSplitDetailService.Decrept(data));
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
            return list;
        }

        /// <summary>
        /// Callers pass the Tb50 as it sits in the main table, plus the action to record. Nothing
        /// is returned and every failure is swallowed, so a missing log row is never reported back.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb50 data, LogEnumValue value)
        {
            try
            {
                if (LogPurchaseBulkItemsSplitDetailService.ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection item = new SQLiteConnection(DatabaseName_AndPath);
                    item.Insert(LogPurchaseBulkItemsSplitDetailService.Encrept(data, value));
                }
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }
    }
}
