/*
 * Keeps an audit log of sale voucher headers in the Tbl21 table. InsertOnSubmit takes a stored
 * Tb21 row and copies its already encrypted columns unchanged. It also stores the source row's R1
 * encrypted in TbR1 and records the operation as three encrypted boolean flags. ReadData decrypts
 * log rows into LogSaleVoucherMain objects. Each operation first checks the log table's column
 * count against Tbl21's properties and creates the table when they differ. Exceptions are
 * swallowed, so a failed log write does not stop the caller's own change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace DataCreation_Library
{
    /// <summary>
    /// The decoded form of one log row. MainTableID and the Insert, Update and Delete flags that
    /// Decrept fills come from LogCommanFeilds.
    /// </summary>
    public class LogSaleVoucherMain : LogCommanFeilds
    {

        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int PartyLedgerID { get; set; }
        public int SalesLedgerID { get; set; }
        /// <summary>
        /// The property is spelled Narrattion and is filled from R9.
        /// </summary>
        public string Narrattion { get; set; } = string.Empty;
        /// <summary>
        /// Filled from R10, which SaleVoucherMainService writes from SaleVoucherMain.DrAmountParty.
        /// </summary>
        public decimal DrAmountParty_Total { get; set; }


        public decimal BillDiscountAmount { get; set; }
        public string DispatchDocumentDetail { get; set; } = string.Empty;
        public string OtherReferences { get; set; } = string.Empty;
        public string DispatchedThrough { get; set; } = string.Empty;
        public string Destination { get; set; } = string.Empty;
        public string TermsofDelivery { get; set; } = string.Empty;
        public int BuyerLedger_ID { get; set; }
        public string BuyerBillfrom { get; set; } = string.Empty;
        public string BuyerMailingName { get; set; } = string.Empty;
        public int BuyerCity_ID { get; set; }
        public string BuyerAddress { get; set; } = string.Empty;
        public int BuyerRegistrationType_ID { get; set; }
        public string BuyerGSTIN { get; set; } = string.Empty;
        public int PlaceofSupply_StateID { get; set; }












        public LogSaleVoucherMain()
        {
        }
    }
    /// <summary>
    /// R5 to R10 and E2 to E15 line up with Tb21's columns, so Encrept can copy their encrypted
    /// text across unchanged. R1 to R4, E1, TbR1, LI, LU and LD come from TBLCommanFeilds.
    /// </summary>
    internal class Tbl21 : TBLCommanFeilds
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
        public string E11 { get; set; } = string.Empty;
        public string E12 { get; set; } = string.Empty;
        public string E13 { get; set; } = string.Empty;
        public string E14 { get; set; } = string.Empty;
        public string E15 { get; set; } = string.Empty;


        public Tbl21()
        {
        }
    }
    internal class LogSaleVoucherMainService
    {
        /// <summary>
        /// Only TbR1 and the three flags are encrypted here; every other value is ciphertext copied
        /// from the Tb21 row. A null item yields a blank Tbl21. A LogEnumValue outside the three
        /// cases leaves LI, LU and LD at their defaults.
        /// </summary>
        private static Tbl21 Encrept(Tb21 item, LogEnumValue Value)
        {
            Tbl21 log21 = new Tbl21();
            if (item != null)
            {
                // R1 is not copied. The log row keeps its own key, and the source key goes to TbR1
                // instead.
                log21.R2 = item.R2;
                log21.R3 = item.R3;
                log21.R4 = item.R4;
                log21.E1 = item.E1;

                // The source table stores R1 as a plain number, so it is encrypted here to match
                // the other log columns.
                log21.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());



                // Exactly one of LI, LU and LD is set to encrypted "True" for each handled value.
                // Example: Delete gives LI = False, LU = False, LD = True.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        log21.LI = UtilityMethods.Encreipt(true.ToString());
                        log21.LU = UtilityMethods.Encreipt(false.ToString());
                        log21.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        log21.LI = UtilityMethods.Encreipt(false.ToString());
                        log21.LU = UtilityMethods.Encreipt(true.ToString());
                        log21.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        log21.LI = UtilityMethods.Encreipt(false.ToString());
                        log21.LU = UtilityMethods.Encreipt(false.ToString());
                        log21.LD = UtilityMethods.Encreipt(true.ToString());
                        break;

                }
                // This copying relies on both tables using the same column for each field. A
                // column moved in Tb21 must also move in Tbl21.
                log21.R5 = item.R5;
                log21.R6 = item.R6;
                log21.R7 = item.R7;
                log21.R8 = item.R8;
                log21.R9 = item.R9;
                log21.R10 = item.R10;
                log21.E2 = item.E2;
                log21.E3 = item.E3;
                log21.E4 = item.E4;
                log21.E5 = item.E5;
                log21.E6 = item.E6;
                log21.E7 = item.E7;
                log21.E8 = item.E8;
                log21.E9 = item.E9;
                log21.E10 = item.E10;
                log21.E11 = item.E11;
                log21.E12 = item.E12;
                log21.E13 = item.E13;
                log21.E14 = item.E14;
                log21.E15 = item.E15;
            }

            return log21;
        }

        /// <summary>
        /// Decrypts and converts every column, including the copied ones, into the readable log
        /// model. A null row yields a default LogSaleVoucherMain.
        /// </summary>
        private static LogSaleVoucherMain Decrept(Tbl21 item)
        {
            LogSaleVoucherMain ShortLog21 = new LogSaleVoucherMain();
            if (item != null)
            {
                ShortLog21.ID = item.R1;
                ShortLog21.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                ShortLog21.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                ShortLog21.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                ShortLog21.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                // Recovers the ID of the sale voucher row this entry describes.
                ShortLog21.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));

                // The flags tell which operation produced the entry.
                ShortLog21.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                ShortLog21.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                ShortLog21.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                ShortLog21.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                ShortLog21.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                ShortLog21.PartyLedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                ShortLog21.SalesLedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));
                ShortLog21.Narrattion = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R9));
                ShortLog21.DrAmountParty_Total = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R10));

                ShortLog21.BillDiscountAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.E2));
                ShortLog21.DispatchDocumentDetail = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E3));
                ShortLog21.OtherReferences = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E4));
                ShortLog21.DispatchedThrough = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E5));
                ShortLog21.Destination = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E6));
                ShortLog21.TermsofDelivery = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E7));
                ShortLog21.BuyerLedger_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E8));
                ShortLog21.BuyerBillfrom = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E9));
                ShortLog21.BuyerMailingName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E10));
                ShortLog21.BuyerCity_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E11));
                ShortLog21.BuyerAddress = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E12));
                ShortLog21.BuyerRegistrationType_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E13));
                ShortLog21.BuyerGSTIN = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E14));
                ShortLog21.PlaceofSupply_StateID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E15));
            }

            return ShortLog21;
        }
        /// <summary>
        /// Rejects only a null or empty path, without checking that the database file exists. When
        /// the column count is off, it calls CreateTable and counts again, so it returns true only
        /// if the counts then match. Example: a missing table reports 0 columns, CreateTable runs,
        /// and the second count decides the result.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database)) { return false; }

            using (var Connection = new SQLiteConnection(Database))
            {
                try
                {
                    int Columns = Connection.GetTableInfo(TableName).Count();
                    if (Columns == GetTotalPropertiesCount) { return true; }
                    else { CreateTable(Database); }
                    // Counts again after creation instead of assuming it succeeded.
                    return Connection.GetTableInfo(TableName).Count() == GetTotalPropertiesCount;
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
        /// Public and static so that SaleVoucherMainService can create the log table next to its
        /// own table.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            DataCreateLibrary.CCLMETHODS.TBl21(DatabaseName_AndPath);
        }
        /// <summary>
        /// Returns an empty list when the check fails or reading throws. Unlike
        /// SaleVoucherMainService.ReadData, it does not pass the rows to
        /// RemoveDefaultValueInStringProperties, so text fields may come back as DefaultValue.
        /// </summary>
        public static List<LogSaleVoucherMain> ReadData(string DatabaseName_AndPath)
        {
            List<LogSaleVoucherMain> Result = new List<LogSaleVoucherMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var Connection = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        // Loads the whole log table, then decodes it row by row.
                        List<Tbl21> tbl12List = Connection.Table<Tbl21>().ToList();
                        if (tbl12List != null)
                        {
                            foreach (var item in tbl12List)
                            {
                                Result.Add(Decrept(item));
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
            return Result;
        }

        /// <summary>
        /// Callers pass the stored Tb21 row, which is already encrypted, together with the
        /// operation it records. A null row still inserts a log entry built from a blank Tbl21.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb21 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var Connection = new SQLiteConnection(DatabaseName_AndPath))
                    {

                        // Any failure here is swallowed, so the caller's insert, update or delete
                        // goes ahead even when logging fails.
                        Connection.Insert(Encrept(data, value));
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

        public LogSaleVoucherMainService()
        {
        }

        /// <summary>
        /// Reflection over public properties, inherited ones included: the 20 declared on Tbl21
        /// plus TBLCommanFeilds's. ISTablePresent compares this count with the live columns.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tbl21().GetType().GetProperties().Length;
        /// <summary>
        /// The class name, which is also the table name given to GetTableInfo.
        /// </summary>
        private static string TableName { get; } = new Tbl21().GetType().Name;
    }
}
