/*
 * Turns Tb47 rows into Tbl47 log rows, decodes Tbl47 rows into LogSaleReturnAddinStockMain
 * objects, and reads back every stored log row. ReadData first calls ISTablePresent. That method
 * compares the live Tbl47 column count with the number of Tbl47 properties, and on a mismatch
 * calls CreateTable before counting again. Rows are loaded and passed through Decrept only when
 * the two counts match. The property count and table name are computed once by reflection and
 * shared by all calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal partial class LogSaleReturnAddinStockMainService
    {
        #region Encrept And Decrept Methods
        /// <summary>
        /// R2 to R8 and E1 are copied unchanged, which is why Decrept must pass them through
        /// Decreipt. Only the source key R1 is turned into text and passed through Encreipt into
        /// TbR1. A null item returns an empty Tbl47.
        /// </summary>
        static Tbl47 Encrept(Tb47 item, LogEnumValue Value)
        {
            Tbl47 model = new Tbl47();
            if (item != null)
            {
                model.R2 = item.R2;
                model.R3 = item.R3;
                model.R4 = item.R4;
                model.E1 = item.E1;
                model.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
                // Exactly one flag gets the encoded "True" text; Update, for example, stores
                // Encreipt("False") in LI and LD and Encreipt("True") in LU.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        model.LI = UtilityMethods.Encreipt(true.ToString());
                        model.LU = UtilityMethods.Encreipt(false.ToString());
                        model.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Update:
                        model.LI = UtilityMethods.Encreipt(false.ToString());
                        model.LU = UtilityMethods.Encreipt(true.ToString());
                        model.LD = UtilityMethods.Encreipt(false.ToString());
                        break;
                    case LogEnumValue.Delete:
                        model.LI = UtilityMethods.Encreipt(false.ToString());
                        model.LU = UtilityMethods.Encreipt(false.ToString());
                        model.LD = UtilityMethods.Encreipt(true.ToString());
                        break;
                    // Any other value sets none of LI, LU or LD.
                    default:
                        break;
                }
                model.R5 = item.R5;
                model.R6 = item.R6;
                model.R7 = item.R7;
                model.R8 = item.R8;
            }
            return model;
        }
        /// <summary>
        /// R1, the log row's own key, becomes ID without decoding. Every other column goes through
        /// Decreipt and then the matching converter, and TbR1 becomes MainTableID.
        /// </summary>
        static LogSaleReturnAddinStockMain Decrept(Tbl47 item)
        {
            LogSaleReturnAddinStockMain model = new LogSaleReturnAddinStockMain();
            if (item != null)
            {
                model.ID = item.R1;
                model.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                model.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                model.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                model.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                model.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                model.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                model.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                model.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                model.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                model.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                model.SaleReturnMain_PKey_ID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                model.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R8));

            }
            return model;
        }

        #endregion
        #region CreateTable 

        /// <summary>
        /// An empty path or any exception returns false, so callers quietly skip their work.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
            {
                return false;
            }
            using (SQLite.SQLiteConnection conn = new SQLite.SQLiteConnection(Database))
            {
                try
                {
                    #region Chceck Table Is Present OR Not
                    // A missing table reports no columns, so the count is 0 and it falls through
                    // to creation.
                    int ColumnCount = conn.GetTableInfo(TableName).Count();
                    if (ColumnCount == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        // The table is built while conn is still open, and the count is then read
                        // again from conn to confirm the new shape.
                        CreateTable(Database);
                        ColumnCount = conn.GetTableInfo(TableName).Count();
                        if (ColumnCount == GetTotalPropertiesCount)
                        {
                            return true;
                        }
                    }
                    #endregion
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
            // Reached when the counts still differ after CreateTable.
            return false;
        }
        public static void CreateTable(string DatabaseName_AndPath)
        {
            //TABLE STRUCTURE CREATE AND MODIFY FROM HERE
            DataCreateLibrary.CCLMETHODS.TBl47(DatabaseName_AndPath);

        }

        #endregion 

        /// <summary>
        /// A missing table or any read error gives an empty or partly filled list instead of an
        /// exception.
        /// </summary>
        public static List<LogSaleReturnAddinStockMain> ReadData(string DatabaseName_AndPath)
        {
            List<LogSaleReturnAddinStockMain> list = new List<LogSaleReturnAddinStockMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLite.SQLiteConnection conn = new SQLite.SQLiteConnection(DatabaseName_AndPath))
                    {
                        List<Tbl47> dataAccount = conn.Table<Tbl47>().ToList();
                        if (dataAccount != null)
                        {
                            foreach (Tbl47 item in dataAccount)
                            {
                                list.Add(Decrept(item));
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
            return list;
        }

        #region GENERIC STATIC PROPERTIES
        /// <summary>
        /// Adding a property to Tbl47 changes this number, so the next ISTablePresent call sees a
        /// mismatch and calls CreateTable.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tbl47().GetType().GetProperties().Length;
        /// <summary>
        /// The class name, used as the table name for GetTableInfo.
        /// </summary>
        static string TableName { get; } = new Tbl47().GetType().Name;
        #endregion

    }
}
