/*
 * Stores purchase voucher detail log entries in a SQLite table and reads them back. Encrept turns
 * a Tb24 row plus an insert, update or delete marker into a Tbl24 row, and InsertOnSubmit writes
 * that row. ReadData loads every Tbl24 row, and Decrept turns each one into a
 * LogPurchaseVoucherDetail with typed values. Both entry points first call ISTablePresent, which
 * compares the table's column count with Tbl24's property count and asks CreateTable to build the
 * table when the two differ. Most Tbl24 fields are copied from Tb24 as they are, while Decrept
 * decrypts nearly every string field before converting it.
 */
namespace DataCreation_Library
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SQLite;

    /// <summary>
    /// Decoded form of one Tbl24 row as returned by ReadData. Decrept fills VoucherNo through
    /// Narration from R5 to R13 in order, and Picture from R14. QuantityPerUnitID and RatePerUnitID
    /// come from E2 and E3, and GodownID through ExpDate come from E5 to E18.
    /// </summary>
    public class LogPurchaseVoucherDetail : LogCommanFeilds
    {
        // [ public Properties]
        public int VoucherNo { get; set; }

        public DateTime VoucherDate { get; set; }

        public int LedgerID { get; set; }

        public int ItemID { get; set; }

        public decimal Quantity { get; set; }

        public decimal Rate { get; set; }

        public decimal DebitAmount { get; set; }

        public decimal CreditAmount { get; set; }

        public string Narration { get; set; } = string.Empty;

        /// <summary>
        /// Passed through as raw bytes; unlike the other fields, it is not decrypted on read.
        /// </summary>
        public byte[] Picture { get; set; } = Array.Empty<byte>();

        public int QuantityPerUnitID { get; set; }

        public int RatePerUnitID { get; set; }

        public int GodownID { get; set; }

        public int GodownRackID { get; set; }

        public int ItemSizeID { get; set; }

        public int ItemColorID { get; set; }

        public decimal DiscountValue { get; set; }

        public decimal SaleRate { get; set; }

        public decimal MRPAmount { get; set; }

        public int BarcodeMainNumber_ID { get; set; }

        /// <summary>
        /// The only 64-bit value, read from E13 with Convert_ToInt64.
        /// </summary>
        public long UserBarcodeNumber { get; set; }

        public string BatchNo { get; set; } = string.Empty;

        public string SerialNo1 { get; set; } = string.Empty;

        public string SerialNo2 { get; set; } = string.Empty;

        /// <summary>
        /// MfgDate and ExpDate stay as text after decryption, unlike VoucherDate, which is
        /// converted to DateTime.
        /// </summary>
        public string MfgDate { get; set; } = string.Empty;

        public string ExpDate { get; set; } = string.Empty;
    }

    /// <summary>
    /// Storage row for the log table. Every field declared here is a string except R14, which holds
    /// bytes, and reads decrypt the strings before converting them. Its public property count,
    /// inherited properties included, is the column count ISTablePresent expects, so adding or
    /// removing a property here changes whether an existing table passes that check.
    /// </summary>
    internal class Tbl24 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;

        public string R6 { get; set; } = string.Empty;

        public string R7 { get; set; } = string.Empty;

        public string R8 { get; set; } = string.Empty;

        public string R9 { get; set; } = string.Empty;

        public string R10 { get; set; } = string.Empty;

        public string R11 { get; set; } = string.Empty;

        public string R12 { get; set; } = string.Empty;

        public string R13 { get; set; } = string.Empty;

        public byte[] R14 { get; set; } = Array.Empty<byte>();

        public string E2 { get; set; } = string.Empty;

        public string E3 { get; set; } = string.Empty;

        public string E4 { get; set; } = string.Empty;

        public string E5 { get; set; } = string.Empty;

        public string E6 { get; set; } = string.Empty;

        public string E7 { get; set; } = string.Empty;

        public string E8 { get; set; } = string.Empty;

        public string E9 { get; set; } = string.Empty;

        public string E10 { get; set; } = string.Empty;

        public string E11 { get; set; } = string.Empty;

        public string E12 { get; set; } = string.Empty;

        public string E13 { get; set; } = string.Empty;

        public string E14 { get; set; } = string.Empty;

        public string E15 { get; set; } = string.Empty;

        public string E16 { get; set; } = string.Empty;

        public string E17 { get; set; } = string.Empty;

        public string E18 { get; set; } = string.Empty;
    }

    internal class LogPurchaseVoucherDetailService
    {
        // [ static Properties]
        private static int GetTotalPropertiesCount { get; set; } = new Tbl24().GetType().GetProperties().Length;

        /// <summary>
        /// The class name, under which GetTableInfo looks up the table.
        /// </summary>
        private static string TableName { get; set; } = new Tbl24().GetType().Name;

        // [Methods]
        private static bool ISTablePresent(string Database)
        {
            // Checks the table shape by column count only. GetTableInfo lists the table's columns,
            // and a missing table yields none, so its count cannot match.
            SQLiteConnection connection = new SQLiteConnection(Database, true);

            var Columns = connection.GetTableInfo(TableName);

            int ColumnCount = Columns.Count();
            connection.Close();
            if (ColumnCount == GetTotalPropertiesCount)
            {
                return true;
            }

            // On a mismatch, CreateTable is called and the count is read again on a new
            // connection. If the recount still differs, the method returns false and both callers
            // skip their work.
            CreateTable(Database);
            SQLiteConnection connection2 = new SQLiteConnection(Database, true);

            var Columns2 = connection2.GetTableInfo(TableName);

            int ColumnCount2 = Columns2.Count();
            connection2.Close();

            if (ColumnCount2 == GetTotalPropertiesCount)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds the row that InsertOnSubmit stores; a null item gives a Tbl24 holding only its
        /// defaults. Only TbR1 and the three flags are encrypted here. Every other field is copied
        /// from Tb24 unchanged, so whatever form it holds there is what Decrept later decrypts.
        /// </summary>
        private static Tbl24 Encrept(Tb24 item, LogEnumValue Value)
        {
            Tbl24 encryptedObj = new Tbl24();

            if (item != null)
            {
                // Encrypt fields of Tb24 listed in Tbl24 and set them in encryptedObj
                encryptedObj.R2 = item.R2;
                encryptedObj.R3 = item.R3;
                encryptedObj.R4 = item.R4;
                encryptedObj.E1 = item.E1;

                // The source row's R1 becomes the encrypted TbR1, which Decrept reads back as
                // MainTableID; Tbl24's own R1 is not set here.
                encryptedObj.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                // Exactly one of LI, LU and LD gets the encrypted text of true. For example,
                // Update gives LI false, LU true and LD false. Any other LogEnumValue leaves all
                // three at their defaults.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        encryptedObj.LI = UtilityMethods.Encreipt(true.ToString());
                        encryptedObj.LU = UtilityMethods.Encreipt(false.ToString());
                        encryptedObj.LD = UtilityMethods.Encreipt(false.ToString());
                        break;

                    case LogEnumValue.Update:
                        encryptedObj.LI = UtilityMethods.Encreipt(false.ToString());
                        encryptedObj.LU = UtilityMethods.Encreipt(true.ToString());
                        encryptedObj.LD = UtilityMethods.Encreipt(false.ToString());

                        break;

                    case LogEnumValue.Delete:
                        encryptedObj.LI = UtilityMethods.Encreipt(false.ToString());
                        encryptedObj.LU = UtilityMethods.Encreipt(false.ToString());
                        encryptedObj.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                }

                encryptedObj.R5 = item.R5;
                encryptedObj.R6 = item.R6;
                encryptedObj.R7 = item.R7;
                encryptedObj.R8 = item.R8;
                encryptedObj.R9 = item.R9;
                encryptedObj.R10 = item.R10;
                encryptedObj.R11 = item.R11;
                encryptedObj.R12 = item.R12;
                encryptedObj.R13 = item.R13;
                // R14 is a byte array; the reference is copied and the bytes are not encrypted.
                encryptedObj.R14 = item.R14;
                encryptedObj.E2 = item.E2;
                encryptedObj.E3 = item.E3;
                encryptedObj.E4 = item.E4;
                encryptedObj.E5 = item.E5;
                encryptedObj.E6 = item.E6;
                encryptedObj.E7 = item.E7;
                encryptedObj.E8 = item.E8;
                encryptedObj.E9 = item.E9;
                encryptedObj.E10 = item.E10;
                encryptedObj.E11 = item.E11;
                encryptedObj.E12 = item.E12;
                encryptedObj.E13 = item.E13;
                encryptedObj.E14 = item.E14;
                encryptedObj.E15 = item.E15;
                encryptedObj.E16 = item.E16;
                encryptedObj.E17 = item.E17;
                encryptedObj.E18 = item.E18;
            }

            return encryptedObj;
        }

        /// <summary>
        /// Reverses Encrept for reading; a null item yields a LogPurchaseVoucherDetail holding only
        /// its defaults. ID takes the row's R1 directly. Every other field except R14 is decrypted
        /// and then converted by the matching UtilityMethods helper.
        /// </summary>
        private static LogPurchaseVoucherDetail Decrept(Tbl24 item)
        {
            LogPurchaseVoucherDetail newObj = new LogPurchaseVoucherDetail();
            if (item != null)

            {
                // inherit property
                newObj.ID = item.R1;
                newObj.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                newObj.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                newObj.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                newObj.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                // MainTableID gets the R1 value of the Tb24 row that was logged. LI, LU and LD
                // decode into the Insert, Update and Delete flags.
                newObj.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                newObj.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                newObj.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                newObj.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));

                // New Property

                newObj.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                newObj.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                newObj.LedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                newObj.ItemID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
                newObj.Quantity = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                newObj.Rate = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));
                newObj.DebitAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R11));
                newObj.CreditAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R12));
                newObj.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R13));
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
                newObj.UserBarcodeNumber = UtilityMethods.Convert_ToInt64(UtilityMethods.Decreipt(item.E13));
                newObj.BatchNo = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E14));
                newObj.SerialNo1 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E15));
                newObj.SerialNo2 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E16));
                newObj.MfgDate = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E17));
                newObj.ExpDate = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E18));
            }

            return newObj;
        }

        // [Create]
        public static void CreateTable(string DatabaseName_AndPath)
        {
            // Table creation is handed entirely to CCLMETHODS.TBl24; ISTablePresent calls this
            // method whenever the column count is off.
            DataCreateLibrary.CCLMETHODS.TBl24(DatabaseName_AndPath);
        }

        // [Read]
        public static List<LogPurchaseVoucherDetail> ReadData(string DatabaseName_AndPath)
        {
            List<LogPurchaseVoucherDetail> newobjout = new List<LogPurchaseVoucherDetail>();
            // Returns an empty list when ISTablePresent reports false. Otherwise every stored row
            // is decoded and added in the order the query returns it.
            SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true);
            if (ISTablePresent(DatabaseName_AndPath))
            {
                List<Tbl24> encryptoutlist = connection.Table<Tbl24>().ToList();
                if (encryptoutlist != null)
                {
                    foreach (var item in encryptoutlist)
                    {
                        LogPurchaseVoucherDetail obj = Decrept(item);
                        newobjout.Add(obj);
                    }
                }

                connection.Close();
            }

            return newobjout;
        }

        // [Insert]
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb24 data, LogEnumValue value)
        {
            // Writes nothing when the table check fails, and nothing is reported to the caller. A
            // null data still inserts a row, built from Tbl24's defaults.
            if (ISTablePresent(DatabaseName_AndPath))
            {
                SQLiteConnection connection = new SQLiteConnection(DatabaseName_AndPath, true);
                connection.Insert(Encrept(data, value));
                connection.Close();
            }
        }
    }
}
