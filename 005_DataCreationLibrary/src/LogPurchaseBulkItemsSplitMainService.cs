/*
 * Keeps an audit trail for the split-voucher table. PurchaseBulkItemsSplitMainService passes each
 * Tb49 row it inserts, updates or deletes to InsertOnSubmit, which turns it into a Tbl49 row with
 * Encrept and stores it. Encrept keeps the columns already in encoded form, adds the source row
 * key as TbR1 and marks the action in LI, LU and LD. ReadData goes the other way and decodes every
 * Tbl49 row into a LogPurchaseBulkItemsSplitMain. Both public calls first pass ISTablePresent,
 * which creates the table when the column count is wrong, and both swallow every exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DataCreation_Library
{
    #region Database model table

    /// <summary>
    /// Log table row. The five voucher columns mirror Tb49's R5–R9 one to one, and Encrept copies
    /// them over without decoding them.
    /// </summary>
    internal class Tbl49 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;

    }
    #endregion

    #region database Handling method
    internal class LogPurchaseBulkItemsSplitMainService
    {
        #region Properties should be at top of class/Service

        /// <summary>
        /// Reflection counts Tbl49's public properties once, inherited ones included, and
        /// ISTablePresent compares that count with the live column count. TableName is the class
        /// name, so the table is looked up as Tbl49.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tbl49().GetType().GetProperties().Length; private static string TableName { get; }
                = new Tbl49().GetType().Name;
        #endregion

        #region Basic methods of service/class

        /// <summary>
        /// Builds a log row from a main-table row. A null item yields a Tbl49 holding only its
        /// defaults, and InsertOnSubmit still stores it.
        /// </summary>
        private static Tbl49 Encrept(Tb49 item, LogEnumValue Value)
        {
            Tbl49 returndata = new Tbl49();
            if (item != null)
            {

                // R2–R4 and E1 come from a stored Tb49 row, so they are already Encreipt text and
                // are copied without being encoded again.
                returndata.R2 = item.R2;
                returndata.R3 = item.R3;
                returndata.R4 = item.R4;
                returndata.E1 = item.E1;

                // The source row's integer key is the only field encoded here, and Decrept later
                // reads it back as MainTableID.
                returndata.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                /// I(Insert)LU(Update)LD(Delete)
                if (Value == LogEnumValue.Insert)
                {
                    // Each action encodes a true/false triple: for example, Update gives LI false,
                    // LU true and LD false. Any other LogEnumValue leaves all three as a new Tbl49
                    // has them.
                    returndata.LI = UtilityMethods.Encreipt(true.ToString());
                    returndata.LU = UtilityMethods.Encreipt(false.ToString());
                    returndata.LD = UtilityMethods.Encreipt(false.ToString());

                }
                else if (Value == LogEnumValue.Update)
                {
                    returndata.LI = UtilityMethods.Encreipt(false.ToString());
                    returndata.LU = UtilityMethods.Encreipt(true.ToString());
                    returndata.LD = UtilityMethods.Encreipt(false.ToString());
                }
                else if (Value == LogEnumValue.Delete)
                {
                    returndata.LI = UtilityMethods.Encreipt(false.ToString());
                    returndata.LU = UtilityMethods.Encreipt(false.ToString());
                    returndata.LD = UtilityMethods.Encreipt(true.ToString());
                }

                // The voucher columns are copied still encoded, and the order must match Tb49's,
                // because Decrept reads R5 as VoucherNo and so on through R9 as Narration.
                returndata.R5 = item.R5;
                returndata.R6 = item.R6;
                returndata.R7 = item.R7;
                returndata.R8 = item.R8;
                returndata.R9 = item.R9;
               

            }
            return returndata;
        }
        /// <summary>
        /// Runs each encoded column through Decreipt and then the matching UtilityMethods
        /// converter. The log row's own R1 goes to ID unchanged, and the source key comes back from
        /// TbR1.
        /// </summary>
        private static LogPurchaseBulkItemsSplitMain Decrept(Tbl49 item)
        {
            LogPurchaseBulkItemsSplitMain returndata = new LogPurchaseBulkItemsSplitMain();
            if (item != null)
            {
                returndata.ID = item.R1;
                returndata.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                returndata.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                returndata.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                returndata.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                returndata.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                returndata.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                returndata.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                returndata.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));

                returndata.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                returndata.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                returndata.PurchaseVocMain_PKey_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
               
                returndata.TotalAmount_Splitted = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                returndata.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R9));
              
                
            }
            return returndata;
        }

        /// <summary>
        /// Returns true only when the column count equals Tbl49's property count, either at once or
        /// after one CreateTable call. A null or empty path, a count that is still wrong, or any
        /// exception gives false.
        /// </summary>
        private static bool ISTablePresent(string? Database)
        {
            if (string.IsNullOrEmpty(Database))
                return false;

            // The using spans the whole try statement, so the connection is disposed on every
            // return, including both catch branches. A missing table reports zero columns, and
            // that forces creation.
            using (var cnn = new SQLite.SQLiteConnection(Database, true))

                try
                {
                    if (cnn.GetTableInfo(TableName).Count() == GetTotalPropertiesCount)
                        return true;

                    CreateTable(Database);

                    if (cnn.GetTableInfo(TableName).Count() == GetTotalPropertiesCount)
                        return true;

                    return false;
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

        /// <summary>
        /// Creation is left entirely to DataCreateLibrary.CCLMETHODS.TBl49, which is reached from
        /// here and from PurchaseBulkItemsSplitMainService.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            DataCreateLibrary.CCLMETHODS.TBl49(DatabaseName_AndPath);
        }

        /// <summary>
        /// Returns an empty list when the table check fails or the first row throws. After a later
        /// failure, the rows decoded so far are still returned.
        /// </summary>
        public static List<LogPurchaseBulkItemsSplitMain> ReadData(string DatabaseName_AndPath)
        {
            List<LogPurchaseBulkItemsSplitMain> returndata = new List<LogPurchaseBulkItemsSplitMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var cnn = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var data = cnn.Table<Tbl49>().ToList();
                        if (data != null)
                        {
                            foreach (var item in data)
                            {
                                returndata.Add(Decrept(item));
                            }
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
            return returndata;
        }

        /// <summary>
        /// Writes one log row on its own connection once ISTablePresent passes. Any failure is
        /// ignored, and nothing reports whether the row was stored.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb49 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var cnn = new SQLite.SQLiteConnection(DatabaseName_AndPath, true))
                    {
                      
                     _=   cnn.Insert(Encrept(data, value));
                    
                    }
                }
            }
            catch (SQLite.SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }
    }
    #endregion
}
