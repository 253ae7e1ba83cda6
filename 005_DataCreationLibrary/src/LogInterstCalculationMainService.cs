/*
 * Keeps an audit trail of InterstCalculationMain rows in the Tbl31 table. InsertOnSubmit receives
 * the Tb31 row that InterstCalculationMainService has just inserted, updated or deleted. It copies
 * that row's already encrypted columns, adds the source key and one flag per operation, and
 * inserts the result as a new log row. ReadData decrypts every log row back into
 * LogInterstCalculationMain. Errors are swallowed, so a failed log write does not stop the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCreateLibrary;
using SQLite;

namespace DataCreation_Library
{
    internal class LogInterstCalculationMainService
    {
        #region "StringValue PropertyName where PropertyName is TableName"

        private static int GetTotalPropertiesCount { get; } = new Tbl31().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tbl31().GetType().Name;

        #endregion


        /// <summary>
        /// Columns are copied as stored, without decrypting or re-encrypting. Only the source key
        /// R1 is encrypted into TbR1, and the log row's own R1 is not set here. For Insert, Update
        /// and Delete, exactly one of LI, LU and LD holds the encrypted True. A null item gives a
        /// Tbl31 with only its property defaults.
        /// </summary>
        private static Tbl31 Encrept(Tb31 item, LogEnumValue Value)
        {
            Tbl31 objTbl = new Tbl31();
            if (item != null)
            {
                objTbl.R2 = item.R2;
                objTbl.R3 = item.R3;
                objTbl.R4 = item.R4;
                objTbl.E1 = item.E1;
                objTbl.TbR1 = item.R1.ToString().Encreipt();

                switch (Value)
                {
                    case LogEnumValue.Insert:
                        objTbl.LI = true.ToString().Encreipt();
                        objTbl.LU = false.ToString().Encreipt();
                        objTbl.LD = false.ToString().Encreipt();
                        break;
                    case LogEnumValue.Update:
                        objTbl.LI = false.ToString().Encreipt();
                        objTbl.LU = true.ToString().Encreipt();
                        objTbl.LD = false.ToString().Encreipt();
                        break;
                    case LogEnumValue.Delete:
                        objTbl.LI = false.ToString().Encreipt();
                        objTbl.LU = false.ToString().Encreipt();
                        objTbl.LD = true.ToString().Encreipt();
                        break;
                }

                objTbl.R5 = item.R5;
                objTbl.R6 = item.R6;
                objTbl.R7 = item.R7;
                objTbl.R8 = item.R8;
                objTbl.R9 = item.R9;
                objTbl.R10 = item.R10;
                objTbl.R11 = item.R11;
                objTbl.R12 = item.R12;
                objTbl.E2 = item.E2;
                objTbl.E3 = item.E3;
                objTbl.E4 = item.E4;
                objTbl.E5 = item.E5;
                objTbl.E6 = item.E6;
                objTbl.E7 = item.E7;
                objTbl.E8 = item.E8;
                objTbl.E9 = item.E9;
                objTbl.E10 = item.E10;
            }
            return objTbl;
        }

        /// <summary>
        /// Uses the same slot order as the main service's Decrept, and adds MainTableID from TbR1
        /// and the three operation flags. E4–E10 are not read.
        /// </summary>
        private static LogInterstCalculationMain Decrept(Tbl31 item)
        {

            LogInterstCalculationMain pobj = new LogInterstCalculationMain();
            if (item != null)
            {
                pobj.ID = item.R1;
                pobj.TableID = item.R2.Decreipt().Convert_ToInt32();
                pobj.CreatedBy = item.R3.Decreipt().Convert_ToString();
                pobj.CreatedDate = item.R4.Decreipt().Convert_ToDateTime();
                pobj.CreatedByUserID = item.E1.Decreipt().Convert_ToInt32();
                pobj.MainTableID = item.TbR1.Decreipt().Convert_ToInt32();

                pobj.Insert = item.LI.Decreipt().Convert_ToBoolean();
                pobj.Update = item.LU.Decreipt().Convert_ToBoolean();
                pobj.Delete = item.LD.Decreipt().Convert_ToBoolean();

                pobj.VoucherNo = item.R5.Decreipt().Convert_ToInt32();
                pobj.NameofCustomer = item.R6.Decreipt().Convert_ToString();
                pobj.Address = item.R7.Decreipt().Convert_ToString();
                pobj.ToDateforInterst = item.R8.Decreipt().Convert_ToDateTime();
                pobj.InterstRate = item.R9.Decreipt().Convert_ToDecimal();
                pobj.Compaund_InterstRate = item.R10.Decreipt().Convert_ToInt32();


                pobj.ISInterstMonthely = item.R11.Decreipt().Convert_ToBoolean();
                pobj.ISInterstYearly = item.R12.Decreipt().Convert_ToBoolean();
                pobj.DayLess = item.E2.Decreipt().Convert_ToInt32();
                pobj.DayLess_DrAmount = item.E3.Decreipt().Convert_ToBoolean();
            }
            return pobj;
        }

        /// <summary>
        /// This check tests only for an empty path, not whether the database file exists. It opens
        /// the connection outside the try, so a failure in the constructor reaches the caller.
        /// After creating the table it checks the column count again, so it returns true only when
        /// the rebuilt table matches Tbl31.
        /// </summary>
        private static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
            {
                return false;
            }

            using (SQLiteConnection Sq = new SQLiteConnection(Database))
            {
                try
                {
                    if (Sq.GetTableInfo(TableName).Count() == GetTotalPropertiesCount)
                    {
                        return true;

                    }

                    CreateTable(Database);
                    return Sq.GetTableInfo(TableName).Count() == GetTotalPropertiesCount;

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
        /// Table creation is delegated to CCLMETHODS. Both this class's ISTablePresent and the main
        /// service call this method.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl31(DatabaseName_AndPath);
        }

        #region "Interface IDataAccessor  implamentation "

        /// <summary>
        /// Returns every log row decoded through Decrept, or an empty list when the table check
        /// fails or anything throws.
        /// </summary>
        public static List<LogInterstCalculationMain> ReadData(string DatabaseName_AndPath)
        {
            List<LogInterstCalculationMain> obj = new List<LogInterstCalculationMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        List<Tbl31> li = con.Table<Tbl31>().ToList();
                        if (li != null)
                        {
                            foreach (var item in li)
                            {
                                obj.Add(Decrept(item));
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

            return obj;
        }

        /// <summary>
        /// Appends one log row for data and the given operation. Nothing is read or updated, so
        /// every call adds a new row, and a null data still inserts a row that holds only defaults.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb31 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        _ = con.Insert(Encrept(data, value));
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
        #endregion
    }
}
