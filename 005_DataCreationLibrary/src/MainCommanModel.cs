/*
 * Keeps an audit log of purchase voucher rows in a SQLite database and reads it back.
 * LogPurchaseVoucherMainService.InsertOnSubmit receives a main-table row of type Tb23 whose
 * columns are already encrypted. Encrept copies those columns into a Tbl23 log row, adds the
 * encrypted source key and one encrypted Insert, Update or Delete flag, and the row is inserted.
 * ReadData works the other way, turning every Tbl23 row into a typed LogPurchaseVoucherMain
 * through Decrept. Both public entry points first call ISTablePresent, which compares the table's
 * column count with the property count of Tbl23 and has the table built through CreateTable when
 * the two differ.
 */
using DataCreateLibrary;
using SQLite;
using System;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Decoded form of one log entry. Decrept fills the inherited members (ID, TableID, CreatedBy,
    /// CreatedDate, CreatedByUserID, MainTableID and the Insert, Update and Delete flags) together
    /// with the purchase voucher fields declared here.
    /// </summary>
    public class LogPurchaseVoucherMain : LogCommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int PartyLedgerID { get; set; }
        public int PurchaseLedgerID { get; set; }
        public decimal CrAmountParty { get; set; }
        public string Narrattion { get; set; } = string.Empty;
        public string ReceiptDocumentDetail { get; set; } = string.Empty;
        public string OtherReferences { get; set; } = string.Empty;
        public string DispatchedThrough { get; set; } = string.Empty;
        public string Destination { get; set; } = string.Empty;
        public string TermsofDelivery { get; set; } = string.Empty;
        public int SupplierLedger_ID { get; set; }
        public string SupplierBillfrom { get; set; } = string.Empty;
        public string SupplierMailingName { get; set; } = string.Empty;
        public int SupplierCity_ID { get; set; }
        public string SupplierAddress { get; set; } = string.Empty;
        public int SupplierRegistrationType_ID { get; set; }
        public string SupplierGSTIN { get; set; } = string.Empty;
        public int PlaceofSupply_StateID { get; set; }
        public string InvoiceNumber { get; set; } = string.Empty;
        public DateTime InvoiceDate { get; set; }
        public decimal BillDiscountAmount { get; set; }
    }
    /// <summary>
    /// Stored shape of a log row. Every column holds encrypted text. The 22 columns declared here,
    /// plus the ones inherited from TBLCommanFeilds, are what GetTotalPropertiesCount counts
    /// against the live table.
    /// </summary>
    internal class Tbl23 : TBLCommanFeilds
    {
        /// <summary>
        /// According to Decrept, R5 to R10 hold the voucher number, voucher date, party ledger,
        /// purchase ledger, narration and credit amount, in that order. Narration is in R9 and the
        /// amount in R10, which differs from the property order of the model.
        /// </summary>
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        /// <summary>
        /// E2 to E17 hold ReceiptDocumentDetail through BillDiscountAmount, in the declaration
        /// order of LogPurchaseVoucherMain.
        /// </summary>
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
    }
    /// <summary>
    /// Static helper for the log table. PurchaseVoucherMainService calls its CreateTable when it
    /// rebuilds its own table, and calls its InsertOnSubmit after each insert, update and delete.
    /// </summary>
    internal class LogPurchaseVoucherMainService
    {
        /// <summary>
        /// Builds a log row from a main-table row without decrypting it. The payload columns are
        /// copied as stored ciphertext, and only the source key and the action flags are encrypted
        /// here. A null item yields a new Tbl23 that carries only its default values.
        /// </summary>
        static Tbl23 Encrept(Tb23 item, LogEnumValue Value)
        {
            Tbl23 tab1bObj = new Tbl23();
            if (item != null)
            {
                tab1bObj.R2 = item.R2;
                tab1bObj.R3 = item.R3;
                tab1bObj.R4 = item.R4;
                tab1bObj.E1 = item.E1;
                // The source row's R1 is its unencrypted integer key. It is turned into text and
                // encrypted here, and Decrept later reads it back as MainTableID, which links the
                // log entry to the voucher row.
                tab1bObj.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                // Exactly one of the three flags is encrypted true. For example, Update gives LI =
                // Encreipt("False"), LU = Encreipt("True") and LD = Encreipt("False"), because
                // bool.ToString() yields "True" or "False". Any other enum value leaves LI, LU and
                // LD untouched.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        {
                            tab1bObj.LI = UtilityMethods.Encreipt(true.ToString());
                            tab1bObj.LU = UtilityMethods.Encreipt(false.ToString());
                            tab1bObj.LD = UtilityMethods.Encreipt(false.ToString());
                        }
                        break;
                    case LogEnumValue.Update:
                        {
                            tab1bObj.LI = UtilityMethods.Encreipt(false.ToString());
                            tab1bObj.LU = UtilityMethods.Encreipt(true.ToString());
                            tab1bObj.LD = UtilityMethods.Encreipt(false.ToString());
                        }
                        break;
                    case LogEnumValue.Delete:
                        {
                            tab1bObj.LI = UtilityMethods.Encreipt(false.ToString());
                            tab1bObj.LU = UtilityMethods.Encreipt(false.ToString());
                            tab1bObj.LD = UtilityMethods.Encreipt(true.ToString());
                        }
                        break;
                }
                // The voucher columns move over without re-encryption, so the log keeps exactly
                // the ciphertext the main table held at the time of the call.
                tab1bObj.R5 = item.R5;
                tab1bObj.R6 = item.R6;
                tab1bObj.R7 = item.R7;
                tab1bObj.R8 = item.R8;
                tab1bObj.R9 = item.R9;
                tab1bObj.R10 = item.R10;
                tab1bObj.E2 = item.E2;
                tab1bObj.E3 = item.E3;
                tab1bObj.E4 = item.E4;
                tab1bObj.E5 = item.E5;
                tab1bObj.E6 = item.E6;
                tab1bObj.E7 = item.E7;
                tab1bObj.E8 = item.E8;
                tab1bObj.E9 = item.E9;
                tab1bObj.E10 = item.E10;
                tab1bObj.E11 = item.E11;
                tab1bObj.E12 = item.E12;
                tab1bObj.E13 = item.E13;
                tab1bObj.E14 = item.E14;
                tab1bObj.E15 = item.E15;
                tab1bObj.E16 = item.E16;
                tab1bObj.E17 = item.E17;
            }
            return tab1bObj;
        }
        /// <summary>
        /// Turns one stored log row into a typed entry by decrypting each column and converting it
        /// with the matching UtilityMethods converter. A null row yields an empty
        /// LogPurchaseVoucherMain.
        /// </summary>
        static LogPurchaseVoucherMain Decrept(Tbl23 item)
        {
            LogPurchaseVoucherMain data = new LogPurchaseVoucherMain();
            if (item != null)
            {
                // R1 is the log row's own key and is stored unencrypted, so it is assigned
                // directly. The voucher's key comes from TbR1 two lines below.
                data.ID = item.R1;
                data.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                data.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                data.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                data.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                data.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                data.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                data.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                data.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                data.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                data.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                data.PartyLedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                data.PurchaseLedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
                // The narration comes from R9 and the amount from R10, matching how
                // PurchaseVoucherMainService.Encrept writes them.
                data.Narrattion = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R9));
                data.CrAmountParty = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));
                data.ReceiptDocumentDetail = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E2));
                data.OtherReferences = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E3));
                data.DispatchedThrough = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E4));
                data.Destination = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E5));
                data.TermsofDelivery = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E6));
                data.SupplierLedger_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E7));
                data.SupplierBillfrom = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E8));
                data.SupplierMailingName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E9));
                data.SupplierCity_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E10));
                data.SupplierAddress = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E11));
                data.SupplierRegistrationType_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E12));
                data.SupplierGSTIN = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E13));
                data.PlaceofSupply_StateID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E14));
                data.InvoiceNumber = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E15));
                data.InvoiceDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.E16));
                data.BillDiscountAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.E17));
            }
            return data;
        }

        /// <summary>
        /// Decides whether the log table can be used. An empty or null path returns false straight
        /// away. A column count that already matches returns true. Otherwise the table is rebuilt
        /// through CreateTable and the count is read again, so the result is true only if the
        /// rebuild produced the expected shape. A SQLiteException or any other exception raised
        /// inside the try returns false.
        /// </summary>
        static bool ISTablePresent(string Database)
        {
            if (String.IsNullOrEmpty(Database))
            {
                return false;
            }
            using (SQLiteConnection conn = new SQLiteConnection(Database, true))
            {
                try
                {
                    // Worked example: Tbl23 declares 22 properties. If TBLCommanFeilds contributes
                    // n more, the table must report exactly 22 + n columns. A missing table
                    // reports 0 columns, and an older layout reports a different number; both go
                    // on to CreateTable.
                    int countProperties = conn.GetTableInfo(TableName).Count();
                    if (countProperties == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    // The same open connection is queried again after CreateTable works through
                    // its own call, so the second count reflects whatever that call changed.
                    CreateTable(Database);
                    int newcountProperties = conn.GetTableInfo(TableName).Count();
                    return newcountProperties == GetTotalPropertiesCount;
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
        /// Delegates table creation for the log to CCLMETHODS.TBl23 with the given path.
        /// ISTablePresent calls it here, and PurchaseVoucherMainService calls it whenever it
        /// rebuilds the main table.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl23(DatabaseName_AndPath);
        }
        /// <summary>
        /// Returns every log entry, decoded, in the order the table returns them. A failed table
        /// check or any exception produces an empty list, or the entries decoded before the
        /// failure, instead of an error.
        /// </summary>
        public static System.Collections.Generic.List<LogPurchaseVoucherMain> ReadData(string DatabaseName_AndPath)
        {
            System.Collections.Generic.List<LogPurchaseVoucherMain> list = new System.Collections.Generic.List<LogPurchaseVoucherMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        System.Collections.Generic.List<Tbl23> Enclist = conn.Table<Tbl23>().ToList();
                        if (Enclist != null)
                        {
                            foreach (var item in Enclist)
                            {
                                list.Add(Decrept(item));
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
            return list;
        }
        /// <summary>
        /// Writes one log entry for a main-table row. The caller passes the stored Tb23 row and the
        /// action. Exceptions are swallowed, so a failed log write does not stop the caller's
        /// operation.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb23 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        conn.Insert(Encrept(data, value));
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
        /// Counts the public properties of Tbl23 once through reflection, inherited ones included,
        /// for comparison with the column count from GetTableInfo.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tbl23().GetType().GetProperties().Length;
        /// <summary>
        /// The class name "Tbl23" is the table name passed to GetTableInfo.
        /// </summary>
        static string TableName { get; } = new Tbl23().GetType().Name;
    }
}
