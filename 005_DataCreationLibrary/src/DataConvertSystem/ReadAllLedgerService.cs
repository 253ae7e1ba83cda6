/*
 * Reads five SQLite tables whose text cells hold Base64 text encrypted with Triple DES, and turns
 * each row into a plain model. Each public nested service's ReadData opens the given database
 * file, loads every row of its table type, passes each row through its private Decrept, and closes
 * the connection. Decrept runs each encrypted column through DataConvert_UtilityMethods.Decreipt
 * and then through a UtilityMethods converter into the model's typed property.
 * DataConvertReadSystem is the public entry point that forwards to these services. No state is
 * shared between calls except the fixed key text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using SQLite;


namespace DataCreation_Library.DataConvertSystem
{
    /// <summary>
    /// Container for the row types, the decryption helper and the per-table services. Its
    /// constructor does nothing, because every working member here is static.
    /// </summary>
    internal class ReadDataService
    {
        public ReadDataService() { }

        /// <summary>
        /// Decryption helper used by every Decrept in this file. It keeps its own copy of the key
        /// text rather than calling the UtilityMethods.Decreipt used elsewhere.
        /// </summary>
        private class DataConvert_UtilityMethods
        {
            /// <summary>
            /// Key text shared by every decrypt call. It is hashed rather than used directly, so if
            /// it changes, existing cells no longer decrypt to their original text.
            /// </summary>
            private static string EncreptDecreptPassword { get; } = "<encryption-password>";

            /// <summary>
            /// Reverses the stored encoding: Base64 text becomes cipher bytes, Triple DES decrypts
            /// them with the key derived from the password, and the plain bytes are read as UTF-8.
            /// Null or empty input returns an empty string without touching the crypto classes.
            /// Text that is not valid Base64 makes Convert.FromBase64String throw FormatException.
            /// </summary>
            public static string Decreipt(string EncreptionValueOnlyByEncreiptMethod)
            {
                string decreptstring = string.Empty;
                if (!string.IsNullOrEmpty(EncreptionValueOnlyByEncreiptMethod))
                {
                    byte[] Results;
                    byte[] DecryptbyteArraymessage = Convert.FromBase64String(EncreptionValueOnlyByEncreiptMethod);

                    using (var md5 = new MD5CryptoServiceProvider())
                    {
                        // The key is the 16-byte MD5 digest of the password's UTF-8 bytes, which
                        // the provider accepts as a two-key Triple DES key. ECB mode uses no IV,
                        // so the same plain text always gives the same cipher text under this key.
                        // Padding stays at the provider default, PKCS7.
                        using (var tripleDESkey = new TripleDESCryptoServiceProvider() { Key = md5.ComputeHash(ASCIIEncoding.UTF8.GetBytes(EncreptDecreptPassword)), Mode = CipherMode.ECB })
                        {
                            ICryptoTransform dctransform = tripleDESkey.CreateDecryptor();
                            // Decrypts the whole buffer in one call and strips the padding. The
                            // buffer length must be a multiple of the 8-byte block size, otherwise
                            // a CryptographicException is thrown.
                            Results = dctransform.TransformFinalBlock(DecryptbyteArraymessage, 0, DecryptbyteArraymessage.Length);
                            decreptstring = UTF8Encoding.UTF8.GetString(Results);
                        }
                    }
                }
                return decreptstring;
            }
        }

        /// <summary>
        /// Columns present in every encrypted table here. R1 is the plain integer row key, while
        /// R2, R3, R4 and E1 hold encrypted text that every Decrept maps to TableID, CreatedBy,
        /// CreatedDate and CreatedByUserID.
        /// </summary>
        private abstract class DataConvert_CommanFeildsStrings
        {
            /// <summary>
            /// These sqlite-net attributes make SQLite generate R1 on insert. R1 is copied to the
            /// model's ID without decryption.
            /// </summary>
            [AutoIncrement, PrimaryKey, NotNull]
            public int R1 { get; set; }
            public string R2 { get; set; } = string.Empty;
            public string R3 { get; set; } = string.Empty;
            public string R4 { get; set; } = string.Empty;
            public string E1 { get; set; } = string.Empty;
        }

        /// <summary>
        /// Row shape of the table read by LedgerService; sqlite-net takes the table name Tb11 from
        /// the class name. R5 through R13 are encrypted text, R14 is a raw blob, and E2 to E10 are
        /// columns the ledger mapping does not read.
        /// </summary>
        private class Tb11 : DataConvert_CommanFeildsStrings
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
            /// <summary>
            /// Stored as bytes rather than encrypted text, and handed to the model as is.
            /// </summary>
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
        }

        /// <summary>
        /// Public reader for the Tb11 table, and the only service here whose rows carry a binary
        /// column.
        /// </summary>
        public class LedgerService
        {
            /// <summary>
            /// Builds a Ledger_OldDataModel from one Tb11 row, decrypting each text column before
            /// converting it to the model's type. For example, R7's decrypted text goes through
            /// Convert_ToInt32 into AcGroupforLedgerID. A null row yields a model with only default
            /// values.
            /// </summary>
            private static Ledger_OldDataModel Decrept(Tb11 item)
            {
                Ledger_OldDataModel n = new Ledger_OldDataModel();
                if (item != null)
                {
                    n.ID = item.R1;
                    // Each column is decrypted first and only then converted. An empty column
                    // decrypts to an empty string before it reaches the converter.
                    n.TableID = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.R2));
                    n.CreatedBy = UtilityMethods.Convert_ToString(DataConvert_UtilityMethods.Decreipt(item.R3));
                    n.CreatedDate = UtilityMethods.Convert_ToDateTime(DataConvert_UtilityMethods.Decreipt(item.R4));
                    n.CreatedByUserID = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.E1));

                    n.LedgerName = UtilityMethods.Convert_ToString(DataConvert_UtilityMethods.Decreipt(item.R5));
                    n.LedgerPrintName = UtilityMethods.Convert_ToString(DataConvert_UtilityMethods.Decreipt(item.R6));
                    n.AcGroupforLedgerID = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.R7));
                    n.PhoneNo = UtilityMethods.Convert_ToString(DataConvert_UtilityMethods.Decreipt(item.R8));
                    n.CityID = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.R9));
                    n.IsActive = UtilityMethods.Convert_ToBoolean(DataConvert_UtilityMethods.Decreipt(item.R10));
                    n.Narration = UtilityMethods.Convert_ToString(DataConvert_UtilityMethods.Decreipt(item.R11));
                    n.Debit = UtilityMethods.Convert_ToDecimal(DataConvert_UtilityMethods.Decreipt(item.R12));
                    n.Credit = UtilityMethods.Convert_ToDecimal(DataConvert_UtilityMethods.Decreipt(item.R13));
                    // Picture receives the same array instance as the row, not a copy, so changing
                    // one array changes the other.
                    n.Picture = item.R14;
                }
                return n;
            }

            /// <summary>
            /// Opens the SQLite file at the given path, loads the whole Tb11 table in one query,
            /// and converts it row by row. The result has one model per stored row, in the order
            /// the query returns them, and an empty table gives an empty list. Nothing here creates
            /// the table, so the file must already contain Tb11, or the query throws.
            /// </summary>
            public static List<Ledger_OldDataModel> ReadData(string DatabaseName_AndPath)
            {
                List<Ledger_OldDataModel> lsALL = new List<Ledger_OldDataModel>();

                var db = new SQLiteConnection(DatabaseName_AndPath);
                var tbList = db.Table<Tb11>().ToList() ?? null;
                if (tbList != null)
                {
                    foreach (var item in tbList)
                    {
                        lsALL.Add(Decrept(item));
                    }
                }
                db.Close();
                return lsALL;
            }
        }

        /// <summary>
        /// Row shape of the Tb14 table read by PaymentVocMainService. Beyond the shared columns,
        /// only R5 to R8 are mapped.
        /// </summary>
        private class Tb14 : DataConvert_CommanFeildsStrings
        {
            public string R5 { get; set; } = string.Empty;
            public string R6 { get; set; } = string.Empty;
            public string R7 { get; set; } = string.Empty;
            public string R8 { get; set; } = string.Empty;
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

        /// <summary>
        /// Public reader for the Tb14 table.
        /// </summary>
        public class PaymentVocMainService
        {
            /// <summary>
            /// Maps one Tb14 row: R5 to voucher number, R6 to voucher date, R7 to credit total and
            /// R8 to credit ledger ID. A null row gives an all-default model.
            /// </summary>
            private static PaymentVocMain_OldDataModel Decrept(Tb14 item)
            {
                PaymentVocMain_OldDataModel n = new PaymentVocMain_OldDataModel();
                if (item != null)
                {
                    n.ID = item.R1;
                    n.TableID = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.R2));
                    n.CreatedBy = UtilityMethods.Convert_ToString(DataConvert_UtilityMethods.Decreipt(item.R3));
                    n.CreatedDate = UtilityMethods.Convert_ToDateTime(DataConvert_UtilityMethods.Decreipt(item.R4));
                    n.CreatedByUserID = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.E1));

                    n.VoucherNo = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.R5));
                    n.VoucherDate = UtilityMethods.Convert_ToDateTime(DataConvert_UtilityMethods.Decreipt(item.R6));
                    n.CreditAmountTotal = UtilityMethods.Convert_ToDecimal(DataConvert_UtilityMethods.Decreipt(item.R7));
                    n.LedgerIDCredit = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.R8));
                }
                return n;
            }
            /// <summary>
            /// Same read pattern as LedgerService.ReadData, run against Tb14: one connection, all
            /// rows loaded, each row converted, then the connection closed.
            /// </summary>
            public static List<PaymentVocMain_OldDataModel> ReadData(string DatabaseName_AndPath)
            {
                List<PaymentVocMain_OldDataModel> lsALL = new List<PaymentVocMain_OldDataModel>();


                var db = new SQLiteConnection(DatabaseName_AndPath);
                var tbList = db.Table<Tb14>().ToList() ?? null;
                if (tbList != null)
                {
                    foreach (var item in tbList)
                    {
                        lsALL.Add(Decrept(item));
                    }
                }
                db.Close();
                return lsALL;
            }
        }

        /// <summary>
        /// Row shape of Tb15, read by PaymentVocDetailService. R5 to R10 carry the detail line's
        /// fields.
        /// </summary>
        private class Tb15: DataConvert_CommanFeildsStrings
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

        /// <summary>
        /// Public reader for the Tb15 table.
        /// </summary>
        public class PaymentVocDetailService
        {
            /// <summary>
            /// Maps one Tb15 row: R5 to voucher number, R6 to date, R7 to ledger ID, R8 to debit,
            /// R9 to credit and R10 to narration. Each row becomes its own model, and nothing here
            /// links detail rows to a main voucher.
            /// </summary>
            private static PaymentVocDetail_OldDataModel Decrept(Tb15 item)
            {
                PaymentVocDetail_OldDataModel n = new PaymentVocDetail_OldDataModel();
                if (item != null)
                {
                    n.ID = item.R1;
                    n.TableID = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.R2));
                    n.CreatedBy = UtilityMethods.Convert_ToString(DataConvert_UtilityMethods.Decreipt(item.R3));
                    n.CreatedDate = UtilityMethods.Convert_ToDateTime(DataConvert_UtilityMethods.Decreipt(item.R4));
                    n.CreatedByUserID = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.E1));

                    n.VoucherNo = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.R5));
                    n.VoucherDate = UtilityMethods.Convert_ToDateTime(DataConvert_UtilityMethods.Decreipt(item.R6));
                    n.LedgerID = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.R7));
                    n.DebitAmount = UtilityMethods.Convert_ToDecimal(DataConvert_UtilityMethods.Decreipt(item.R8));
                    n.CreditAmount = UtilityMethods.Convert_ToDecimal(DataConvert_UtilityMethods.Decreipt(item.R9));
                    n.Narration = UtilityMethods.Convert_ToString(DataConvert_UtilityMethods.Decreipt(item.R10));
                }
                return n;
            }
            /// <summary>
            /// Reads every Tb15 row through the same open, load, convert and close sequence as the
            /// other services.
            /// </summary>
            public static List<PaymentVocDetail_OldDataModel> ReadData(string DatabaseName_AndPath)
            {
                List<PaymentVocDetail_OldDataModel> lsALL = new List<PaymentVocDetail_OldDataModel>();

                var db = new SQLiteConnection(DatabaseName_AndPath);
                var tbList = db.Table<Tb15>().ToList() ?? null;
                if (tbList != null)
                {
                    foreach (var item in tbList)
                    {
                        lsALL.Add(Decrept(item));
                    }
                }
                db.Close();
                return lsALL;
            }
        }

        /// <summary>
        /// Row shape of Tb16, read by ReceiptVocMainService. Its R7 holds the ledger ID and its R8
        /// the amount, which is the reverse of the payment main table Tb14.
        /// </summary>
        private class Tb16 : DataConvert_CommanFeildsStrings
        {
            public string R5 { get; set; } = string.Empty;
            public string R6 { get; set; } = string.Empty;
            public string R7 { get; set; } = string.Empty;
            public string R8 { get; set; } = string.Empty;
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

        /// <summary>
        /// Public reader for the Tb16 table.
        /// </summary>
        public class ReceiptVocMainService
        {
            /// <summary>
            /// Maps one Tb16 row; a null row gives a default model.
            /// </summary>
            private static ReceiptVocMain_OldDataModel Decrept(Tb16 item)
            {
                ReceiptVocMain_OldDataModel n = new ReceiptVocMain_OldDataModel();
                if (item != null)
                {
                    n.ID = item.R1;
                    n.TableID = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.R2));
                    n.CreatedBy = UtilityMethods.Convert_ToString(DataConvert_UtilityMethods.Decreipt(item.R3));
                    n.CreatedDate = UtilityMethods.Convert_ToDateTime(DataConvert_UtilityMethods.Decreipt(item.R4));
                    n.CreatedByUserID = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.E1));

                    n.VoucherNo = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.R5));
                    n.VoucherDate = UtilityMethods.Convert_ToDateTime(DataConvert_UtilityMethods.Decreipt(item.R6));
                    // The field order differs from the payment main mapping. Here R8 feeds
                    // DebitAmountTotal and R7 feeds LedgerIDDebit, whereas Tb14 uses R7 for the
                    // amount and R8 for the ledger.
                    n.DebitAmountTotal = UtilityMethods.Convert_ToDecimal(DataConvert_UtilityMethods.Decreipt(item.R8));
                    n.LedgerIDDebit = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.R7));
                }
                return n;
            }
            /// <summary>
            /// Reads all Tb16 rows with its own connection, converting each row and closing the
            /// connection afterwards.
            /// </summary>
            public static List<ReceiptVocMain_OldDataModel> ReadData(string DatabaseName_AndPath)
            {
                List<ReceiptVocMain_OldDataModel> lsALL = new List<ReceiptVocMain_OldDataModel>();

                var db = new SQLiteConnection(DatabaseName_AndPath);
                var tbList = db.Table<Tb16>().ToList() ?? null;
                if (tbList != null)
                {
                    foreach (var item in tbList)
                    {
                        lsALL.Add(Decrept(item));
                    }
                }
                db.Close();
                return lsALL;
            }
        }

        /// <summary>
        /// Row shape of Tb17, read by ReceiptVocDetailService. Its column layout matches Tb15 field
        /// for field.
        /// </summary>
        private class Tb17 : DataConvert_CommanFeildsStrings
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

        /// <summary>
        /// Public reader for the Tb17 table.
        /// </summary>
        public class ReceiptVocDetailService
        {
            /// <summary>
            /// Maps one Tb17 row with the same column-to-field layout as the payment detail
            /// mapping: R5 to voucher number, R6 to date, R7 to ledger, R8 to debit, R9 to credit
            /// and R10 to narration.
            /// </summary>
            private static ReceiptVocDetail_OldDataModel Decrept(Tb17 item)
            {
                ReceiptVocDetail_OldDataModel n = new ReceiptVocDetail_OldDataModel();
                if (item != null)
                {
                    n.ID = item.R1;
                    n.TableID = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.R2));
                    n.CreatedBy = UtilityMethods.Convert_ToString(DataConvert_UtilityMethods.Decreipt(item.R3));
                    n.CreatedDate = UtilityMethods.Convert_ToDateTime(DataConvert_UtilityMethods.Decreipt(item.R4));
                    n.CreatedByUserID = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.E1));

                    n.VoucherNo = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.R5));
                    n.VoucherDate = UtilityMethods.Convert_ToDateTime(DataConvert_UtilityMethods.Decreipt(item.R6));
                    n.LedgerID = UtilityMethods.Convert_ToInt32(DataConvert_UtilityMethods.Decreipt(item.R7));
                    n.DebitAmount = UtilityMethods.Convert_ToDecimal(DataConvert_UtilityMethods.Decreipt(item.R8));
                    n.CreditAmount = UtilityMethods.Convert_ToDecimal(DataConvert_UtilityMethods.Decreipt(item.R9));
                    n.Narration = UtilityMethods.Convert_ToString(DataConvert_UtilityMethods.Decreipt(item.R10));
                }
                return n;
            }
            /// <summary>
            /// Reads all Tb17 rows with its own connection, converting each row and closing the
            /// connection when done.
            /// </summary>
            public static List<ReceiptVocDetail_OldDataModel> ReadData(string DatabaseName_AndPath)
            {
                List<ReceiptVocDetail_OldDataModel> lsALL = new List<ReceiptVocDetail_OldDataModel>();

                var db = new SQLiteConnection(DatabaseName_AndPath);
                var tbList = db.Table<Tb17>().ToList() ?? null;
                if (tbList != null)
                {
                    foreach (var item in tbList)
                    {
                        lsALL.Add(Decrept(item));
                    }
                }
                db.Close();
                return lsALL;
            }
        }
    }

    /// <summary>
    /// Public entry point over the internal ReadDataService. Each method forwards the path to one
    /// service's ReadData, so every call opens and closes its own connection and decrypts its whole
    /// table anew. Reading all five tables from one file therefore takes five separate connections.
    /// </summary>
    public static class DataConvertReadSystem
    {
        /// <summary>
        /// DatabaseName is passed on unchanged as the file path given to SQLiteConnection.
        /// </summary>
        public static List<Ledger_OldDataModel> LedgersAll(string DatabaseName)
        {
          return  ReadDataService.LedgerService.ReadData(DatabaseName);
        }

        public static List<PaymentVocMain_OldDataModel> PaymentMain(string DatabaseName)
        {
          return  ReadDataService.PaymentVocMainService.ReadData(DatabaseName);
        }

        public static List<PaymentVocDetail_OldDataModel> PaymentDetail(string DatabaseName)
        {
          return ReadDataService.PaymentVocDetailService.ReadData(DatabaseName);
        }

        public static List<ReceiptVocMain_OldDataModel> ReceiptMain(string DatabaseName)
        {
           return ReadDataService.ReceiptVocMainService.ReadData(DatabaseName);
        }

        public static List<ReceiptVocDetail_OldDataModel> ReceiptDetail(string DatabaseName)
        {
          return ReadDataService.ReceiptVocDetailService.ReadData(DatabaseName);
        }
    }

    /// <summary>
    /// Decrypted form of the shared columns. ID comes straight from R1, and the other four fields
    /// come from the decrypted R2, R3, R4 and E1.
    /// </summary>
    public class Dataconvert_CommanFeilds
    {
        public int ID { get; set; }
        public int TableID { get; set; }
        public string CreatedBy { get; set; } = string.Empty;
        public DateTime CreatedDate { get; set; }
        public int CreatedByUserID { get; set; }
    }

    /// <summary>
    /// Plain ledger record produced from one Tb11 row.
    /// </summary>
    public class Ledger_OldDataModel: Dataconvert_CommanFeilds
    {
        public string LedgerName { get; set; } = string.Empty;
        public string LedgerPrintName { get; set; } = string.Empty;
        public int AcGroupforLedgerID { get; set; }
        public string PhoneNo { get; set; } = string.Empty;
        public int CityID { get; set; }

        public bool IsActive { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public string Narration { get; set; } = string.Empty;
        /// <summary>
        /// Holds the row's R14 bytes as read. It stays an empty array when no row is mapped.
        /// </summary>
        public byte[] Picture { get; set; } = Array.Empty<byte>();
    }

    /// <summary>
    /// Plain result of a Tb14 row. CreditAmountTotal comes from R7 and LedgerIDCredit from R8.
    /// </summary>
    public class PaymentVocMain_OldDataModel: Dataconvert_CommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal CreditAmountTotal { get; set; }
        public int LedgerIDCredit { get; set; }
    }

    /// <summary>
    /// Plain result of a Tb15 row, one per stored detail line.
    /// </summary>
    public class PaymentVocDetail_OldDataModel: Dataconvert_CommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public string Narration { get; set; } = string.Empty;
    }

    /// <summary>
    /// Plain result of a Tb16 row. LedgerIDDebit comes from R7 and DebitAmountTotal from R8.
    /// </summary>
    public class ReceiptVocMain_OldDataModel: Dataconvert_CommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal DebitAmountTotal { get; set; }
        public int LedgerIDDebit { get; set; }
    }

    /// <summary>
    /// Plain result of a Tb17 row, with the same shape as PaymentVocDetail_OldDataModel.
    /// </summary>
    public class ReceiptVocDetail_OldDataModel: Dataconvert_CommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public string Narration { get; set; } = string.Empty;
    }
}
