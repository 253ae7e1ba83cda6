/*
 * Keeps an encrypted audit trail of sale-return detail rows. The detail service hands over a
 * stored Tb48 row and the operation, and InsertOnSubmit turns that row into a Tbl48 log row and
 * appends it. ReadData returns the whole log decoded into LogSaleReturnAddinStockDetail objects.
 * Both public paths first run ISTablePresent, which compares the table's column count with the
 * Tbl48 property count and asks CreateTable to rebuild the table when they differ. Failures are
 * swallowed, so they show up only as an empty list or an absent log row.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal class LogSaleReturnAddinStockService
    {
        /// <summary>
        /// Number of public properties of Tbl48, inherited ones included, computed once by
        /// reflection. A table whose column count differs from it is treated as out of date.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tbl48().GetType().GetProperties().Length;
        /// <summary>
        /// The class name Tbl48 also serves as the table name given to GetTableInfo.
        /// </summary>
        static string TableName { get; } = new Tbl48().GetType().Name;
        //===========================================================
        private static Tbl48 Encrept(Tb48 item, LogEnumValue Value)
        {
            // R2 to R4 and E1 of a Tb48 row are already encrypted, so they are copied unchanged.
            // Only the plain integer key R1 is encrypted, into TbR1, so the log row can point back
            // to its source row. A null item yields an empty Tbl48 with no flags set.
            Tbl48 result = new Tbl48();
            if (item != null)
            {
                result.R2 = item.R2; result.R3 = item.R3; result.R4 = item.R4; result.E1 = item.E1;
                result.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                //=============
                switch (Value)
                {
                    // Exactly one flag holds the encrypted text of true. For Delete, LI and LU
                    // encrypt "False" and LD encrypts "True". Any other enum value leaves all
                    // three untouched by this switch.
                    case LogEnumValue.Insert:
                        {
                            result.LI = UtilityMethods.Encreipt(true.ToString());
                            result.LU = UtilityMethods.Encreipt(false.ToString());
                            result.LD = UtilityMethods.Encreipt(false.ToString());
                            break;
                        }
                    case LogEnumValue.Update:
                        {
                            result.LI = UtilityMethods.Encreipt(false.ToString());
                            result.LU = UtilityMethods.Encreipt(true.ToString());
                            result.LD = UtilityMethods.Encreipt(false.ToString());
                            break;
                        }
                    case LogEnumValue.Delete:
                        {
                            result.LI = UtilityMethods.Encreipt(false.ToString());
                            result.LU = UtilityMethods.Encreipt(false.ToString());
                            result.LD = UtilityMethods.Encreipt(true.ToString());
                            break;
                        }
                }
                //==================================
                result.R5 = item.R5;
                // Like R5 just before it, R5 to R26 move across still in the encrypted form the
                // detail service wrote. Nothing is decrypted or re-encrypted here.
                result.R6 = item.R6;
                result.R7 = item.R7;
                result.R8 = item.R8;
                result.R9 = item.R9;
                result.R10 = item.R10;
                result.R11 = item.R11;
                result.R12 = item.R12;
                result.R13 = item.R13;
                result.R14 = item.R14;
                result.R15 = item.R15;
                result.R16 = item.R16;
                result.R17 = item.R17;
                //======================
                result.R18 = item.R18;
                result.R19 = item.R19;
                result.R20 = item.R20;
                result.R21 = item.R21;
                result.R22 = item.R22;
                result.R23 = item.R23;
                // R24 holds raw picture bytes that neither table encrypts; the assignment shares
                // the same array reference with the source row.
                result.R24 = item.R24;
                result.R25 = item.R25;
                result.R26 = item.R26;
                //=============
            }
            return result;
        }
        private static LogSaleReturnAddinStockDetail Decrept(Tbl48 item)
        {
            // Reverses Encrept by decrypting each text column and converting it to its typed
            // property. ID takes this log row's own R1 unconverted, while MainTableID comes from
            // TbR1, the source row's key. A null row yields a default object.
            LogSaleReturnAddinStockDetail result = new LogSaleReturnAddinStockDetail();
            if (item != null)
            {
                result.ID = item.R1;
                result.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                result.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                result.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                result.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                result.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                // The three flags tell which operation produced this entry; a row written for
                // Update reads back with only Update converted from the text "True".
                result.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                result.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                result.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                //================
                result.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                result.ItemID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));
                result.GodownID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                result.GodownRackID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
                result.ItemSizeID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R9));
                result.ItemColorID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R10));
                result.Quantity = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R11));
                result.Rate = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R12));
                result.ItemAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R13));
                result.SaleRate = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R14));
                result.MRPAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R15));
                result.BarcodeMainNumber_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R16));
                result.UserBarcodeNumber = UtilityMethods.Convert_ToInt64(UtilityMethods.Decreipt(item.R17));
                //extra
                result.BatchNo = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R18));
                result.SerialNo1 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R19));
                result.SerialNo2 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R20));
                result.MfgDate = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R21));
                result.ExpDate = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R22));
                result.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R23));
                // The picture was never encrypted, so it is taken over directly.
                result.Picture = item.R24;
                result.Old_SaleRetrun_BarcodeMainID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R25));
                result.Old_SaleRetrun_UserBarcode = UtilityMethods.Convert_ToInt64(UtilityMethods.Decreipt(item.R26));
            }
            return result;
        }
        //================================
        static bool ISTablePresent(string Database)
        {
            // A null or empty path returns false without opening SQLite.
            if (string.IsNullOrEmpty(Database)) { return false; }
            string DatabaseName_AndPath = Database;
            using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
            {
                try
                {
                    // GetTableInfo lists the table's columns. An absent table yields none, so its
                    // count of 0 also leads to creation.
                    int columncount = db.GetTableInfo(TableName).Count();
                    // On a mismatch, CreateTable runs while this connection is still open, and the
                    // columns are then counted again. True comes back only if the table now
                    // matches, and any exception here gives false.
                    if (columncount == GetTotalPropertiesCount) { return true; }
                    else { CreateTable(Database); return (db.GetTableInfo(TableName).Count() == GetTotalPropertiesCount); }
                }
                catch (SQLiteException) { return false; }
                catch (Exception) { return false; }
            }
        }
        //================================
        public static void CreateTable(string DatabaseName_AndPath) { DataCreateLibrary.CCLMETHODS.TBl48(DatabaseName_AndPath); }
        //===================================
        public static List<LogSaleReturnAddinStockDetail> ReadData(string DatabaseName_AndPath)
        {
            // The list stays empty when the table check fails or any exception is swallowed, so
            // callers cannot tell an empty log from a failed read.
            List<LogSaleReturnAddinStockDetail> Returelist = new List<LogSaleReturnAddinStockDetail>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // Reads every log row with no filtering by operation and no ordering
                        // applied.
                        List<Tbl48> tbl = db.Table<Tbl48>().ToList();
                        if (tbl != null) { foreach (Tbl48 item in tbl) { Returelist.Add(Decrept(item)); } }
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
            return Returelist;
        }

        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb48 data, LogEnumValue value)
        {
            try
            {
                // Writes one log row per call, and only once ISTablePresent has confirmed or
                // rebuilt the table. Because Encrept returns an empty Tbl48 for a null input, a
                // null data still inserts a row of Tbl48 defaults.
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var db = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        db.Insert(Encrept(data, value));
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }
    }
}
