/*
 * Keeps an entry in the Tbl46 table for each change made to a purchase return detail row.
 * InsertOnSubmit takes a stored Tb46 row and a LogEnumValue, and checks or builds the table
 * through ISTablePresent. It then inserts a Tbl46 whose text columns are copied unchanged from the
 * source; only the source key and the three flag columns go through UtilityMethods.Encreipt.
 * ReadData reverses this, decoding each row into LogPurchaseReturnDetail. ReadData and
 * InsertOnSubmit each open their own connection from the given path and swallow every exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace DataCreation_Library
{
    class LogPurchaseReturnDetailService
    {
        /// <summary>
        /// R2 to R4, E1 and R5 to R14 are copied as they are, so they stay in the Encreipt form the
        /// main service wrote. Only the integer R1 is turned into text and passed through Encreipt
        /// into TbR1. The log row's own R1 is left unassigned, which keeps the log key apart from
        /// the source key. A null item yields a Tbl46 with nothing assigned.
        /// </summary>
        private static Tbl46 Encrept(Tb46 item, LogEnumValue Value)
        {

            Tbl46 x = new Tbl46();
            if (item != null)
            {
                x.R2 = item.R2;
                x.R3 = item.R3;
                x.R4 = item.R4;
                x.E1 = item.E1;
                x.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                // Exactly one flag column gets Encreipt of "True" (from bool.ToString()) and the
                // other two get "False"; for Update the order is False, True, False. Any other
                // enum value leaves all three unassigned.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        x.LI = UtilityMethods.Encreipt(true.ToString());
                        x.LU = UtilityMethods.Encreipt(false.ToString());
                        x.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        x.LI = UtilityMethods.Encreipt(false.ToString());
                        x.LU = UtilityMethods.Encreipt(true.ToString());
                        x.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        x.LI = UtilityMethods.Encreipt(false.ToString());
                        x.LU = UtilityMethods.Encreipt(false.ToString());
                        x.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                    default:
                        break;
                }
                x.R5 = item.R5;
                x.R6 = item.R6;
                x.R7 = item.R7;
                x.R8 = item.R8;
                x.R9 = item.R9;
                x.R10 = item.R10;
                x.R11 = item.R11;
                x.R12 = item.R12;
                x.R13 = item.R13;
                x.R14 = item.R14;
            }
            return x;
        }
        /// <summary>
        /// R1 is the log row's own key and becomes ID, while TbR1 gives back the source row's key
        /// as MainTableID. Every other column goes through Decreipt and then the Convert_To helper
        /// for its property type. A null row gives a LogPurchaseReturnDetail with default values.
        /// </summary>
        private static LogPurchaseReturnDetail Decrept(Tbl46 item)
        {

            LogPurchaseReturnDetail x = new LogPurchaseReturnDetail();
            if (item != null)
            {
                x.ID = item.R1;
                x.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                x.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                x.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                x.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                x.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                x.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                x.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                x.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));

                x.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                x.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                x.Quantity = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R7));
                x.ItemAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                x.DiscountAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                x.FinalAmountReturn = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));
                x.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R11));
                x.BarcodeMainID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R12));
                x.UserBarcode = UtilityMethods.Convert_ToInt64(UtilityMethods.Decreipt(item.R13));
                x.SaleVoucher_VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R14));


            }
            return x;
        }
        /// <summary>
        /// Ready means the table has exactly as many columns as Tbl46 has public properties. On a
        /// mismatch, including a missing table whose column count is 0, it calls CreateTable and
        /// counts again on the same connection, returning true only if the counts now agree. An
        /// empty path or any exception gives false, and then ReadData and InsertOnSubmit do
        /// nothing.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
            {
                return false;
            }
            using (SQLiteConnection con = new SQLiteConnection(Database))
            {
                try
                {

                    int count = con.GetTableInfo(TableName).Count();
                    if (count == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        CreateTable(Database);


                        int count2 = con.GetTableInfo(TableName).Count();
                        return count2 == GetTotalPropertiesCount;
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
        /// <summary>
        /// Public so PurchaseReturnDetailService can build the log table whenever it creates or
        /// rebuilds Tb46.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            DataCreateLibrary.CCLMETHODS.TBl46(DatabaseName_AndPath);
        }

        /// <summary>
        /// Returns one decoded entry per row. A failed table check gives an empty list, and an
        /// exception stops the loop and returns whatever was added before it.
        /// </summary>
        public static List<LogPurchaseReturnDetail> ReadData(string DatabaseName_AndPath)
        {
            List<LogPurchaseReturnDetail> ls = new List<LogPurchaseReturnDetail>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                    {

                        List<Tbl46> x = con.Table<Tbl46>().ToList();
                        if (x != null)
                        {

                            foreach (var item in x)
                            {
                                ls.Add(Decrept(item));
                            }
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

            return ls;
        }
        /// <summary>
        /// Callers pass the row already located in the main table. All failures, including a failed
        /// table check, are swallowed, so the main-table insert or delete that calls this still
        /// goes ahead.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb46 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                    {

                        con.Insert(Encrept(data, value));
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
        /// Reflection counts Tbl46's public properties, inherited ones included; if the base type
        /// declares n of them, the log table is expected to have n + 10 columns.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tbl46().GetType().GetProperties().Length;
        /// <summary>
        /// The type name Tbl46 is what GetTableInfo looks up, so the table must carry this name.
        /// </summary>
        private static string TableName { get; } = new Tbl46().GetType().Name;
    }

}
