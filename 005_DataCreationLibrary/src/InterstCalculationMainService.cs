/*
 * Stores InterstCalculationMain headers in the SQLite table mapped by Tb31, encrypting every
 * column except the integer key R1. ISTablePresent runs before each read or write and rebuilds the
 * table and its log table when Tb31's property count and the table's column count differ. Encrept
 * and Decrept convert between the entity and the row. Insert, update and delete each also pass the
 * affected Tb31 row to LogInterstCalculationMainService with the matching LogEnumValue. Exceptions
 * are swallowed throughout, so a failure shows up only as an empty list or no change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCreateLibrary;
using SQLite;

namespace DataCreation_Library
{

    internal class InterstCalculationMainService : IDataAccessor<InterstCalculationMain>
    {

        #region "StringValue PropertyName where PropertyName is TableName"

        /// <summary>
        /// Tb31's public property count, inherited ones included. ISTablePresent treats a table
        /// with exactly this many columns as current.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb31().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tb31().GetType().Name;

        #endregion


        /// <summary>
        /// R1 stays the plain integer key. Other values become text through ToString and then
        /// Encreipt, so booleans are stored as their True or False text and are decoded by
        /// Convert_ToBoolean. E4–E10 receive the encrypted default value. The slot order must match
        /// Decrept here and in the log service, because the log service copies these columns
        /// unchanged and decodes them by the same slots.
        /// </summary>
        private static Tb31 Encrept(InterstCalculationMain item)
        {
            Tb31 objTbl = new Tb31();
            if (item != null)
            {
                objTbl.R1 = item.ID;
                objTbl.R2 = item.TableID.ToString().Encreipt();
                objTbl.R3 = item.CreatedBy.Encreipt();
                objTbl.R4 = item.CreatedDate.ToString().Encreipt();
                objTbl.E1 = item.CreatedByUserID.ToString().Encreipt();

                objTbl.R5 = item.VoucherNo.ToString().Encreipt();
                objTbl.R6 = item.NameofCustomer.Encreipt();
                objTbl.R7 = item.Address.Encreipt();
                objTbl.R8 = item.ToDateforInterst.ToString().Encreipt();
                objTbl.R9 = item.InterstRate.ToString().Encreipt();
                objTbl.R10 = item.Compaund_InterstRate.ToString().Encreipt();
                objTbl.R11 = item.ISInterstMonthely.ToString().Encreipt();
                objTbl.R12 = item.ISInterstYearly.ToString().Encreipt();
                objTbl.E2 = item.DayLess.ToString().Encreipt();
                objTbl.E3 = item.DayLess_DrAmount.ToString().Encreipt();
                objTbl.E4 = BasicsFixValuesInformation.DefaultValue.Encreipt();
                objTbl.E5 = BasicsFixValuesInformation.DefaultValue.Encreipt();
                objTbl.E6 = BasicsFixValuesInformation.DefaultValue.Encreipt();
                objTbl.E7 = BasicsFixValuesInformation.DefaultValue.Encreipt();
                objTbl.E8 = BasicsFixValuesInformation.DefaultValue.Encreipt();
                objTbl.E9 = BasicsFixValuesInformation.DefaultValue.Encreipt();
                objTbl.E10 = BasicsFixValuesInformation.DefaultValue.Encreipt();
            }
            return objTbl;
        }

        /// <summary>
        /// Decrypts each column and converts it back to its property type in the same slot order as
        /// Encrept. E4–E10 are skipped, and a null row yields a default entity.
        /// </summary>
        private static InterstCalculationMain Decrept(Tb31 item)
        {

            InterstCalculationMain pobj = new InterstCalculationMain();
            if (item != null)
            {
                pobj.ID = item.R1;
                pobj.TableID = item.R2.Decreipt().Convert_ToInt32();
                pobj.CreatedBy = item.R3.Decreipt().Convert_ToString();
                pobj.CreatedDate = item.R4.Decreipt().Convert_ToDateTime();
                pobj.CreatedByUserID = item.E1.Decreipt().Convert_ToInt32();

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
        /// Returns true when the table has Tb31's column count or has just been created, and false
        /// when the database file is absent or SQLite throws.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!DatabaseName_AndPath.IsDatabasePresent())
            {
                return false;
            }

            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                {
                    int columnCount = con.GetTableInfo(TableName).Count();
                    if (columnCount == GetTotalPropertiesCount)
                    {
                        return true;
                    }

                    // Any other count, including 0 for a missing table, makes CCLMETHODS create
                    // the table and the log service create its log table.
                    CCLMETHODS.TB31(DatabaseName_AndPath);
                    LogInterstCalculationMainService.CreateTable(DatabaseName_AndPath);
                    // Only a table that already had columns, but a different number of them, has
                    // its existing data updated for the Tb31 and Tbl31 pair.
                    if (columnCount > 0)
                    {
                        con.UpdateTableDataWithDefaults<Tb31, Tbl31>();
                    }

                    return true;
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

        #region "Interface IDataAccessor  implamentation "
        /// <summary>
        /// Uses the same two creation calls as ISTablePresent. It returns early when the database
        /// file is absent, and errors are swallowed.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (!DatabaseName_AndPath.IsDatabasePresent())
            {
                return;
            }

            try
            {
                CCLMETHODS.TB31(DatabaseName_AndPath);
                LogInterstCalculationMainService.CreateTable(DatabaseName_AndPath);
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Decodes every Tb31 row, or returns an empty list when the table check fails or anything
        /// throws.
        /// </summary>
        public List<InterstCalculationMain> ReadData(string DatabaseName_AndPath)
        {
            List<InterstCalculationMain> obj = new List<InterstCalculationMain>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        List<Tb31> li = con.Table<Tb31>().ToList();
                        if (li != null)
                        {
                            foreach (var item in li)
                            {
                                obj.Add(Decrept(item));
                            }
                        }
                    }
                }
                //// this method is removing the default value this values when we fetching the data
                UtilityMethods.RemoveDefaultValueInStringProperties(obj);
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
        /// Skips a null header, an empty path, a voucher number of 0 or less, or an empty customer
        /// name. The name check runs before FillEmptyStringProperties is called.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, InterstCalculationMain data)
        {
            try
            {
                if (data == null || string.IsNullOrEmpty(DatabaseName_AndPath) || data.VoucherNo <= 0 ||string.IsNullOrEmpty(data.NameofCustomer))
                {
                    return;
                }

                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        // TableID and the string fields are set on the caller's own object before
                        // it is encrypted and inserted.
                        data.TableID = AllTablesNameEnum.InterstCalculationMain.GetHashCode();
                        UtilityMethods.FillEmptyStringProperties(data);
                        _ = con.Insert(Encrept(data));
                        // Reads back the row that UtilityMethods.LogQuery selects for this table
                        // and logs it as an Insert.
                        Tb31 item = con.FindWithQuery<Tb31>(UtilityMethods.LogQuery(TableName));
                        LogInterstCalculationMainService.InsertOnSubmit(DatabaseName_AndPath, item, LogEnumValue.Insert);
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
        /// Replaces the stored values of the row whose R1 equals primarykey. It uses the same
        /// guards as insert plus a positive key, and nothing happens if no row matches.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, InterstCalculationMain data)
        {
            try
            {
                if (data == null || primarykey <= 0 || string.IsNullOrEmpty(DatabaseName_AndPath) || data.VoucherNo <= 0 || string.IsNullOrEmpty(data.NameofCustomer))
                {
                    return;
                }

                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                    {

                        Tb31 objTbl = con.Find<Tb31>(x => x.R1 == primarykey);
                        if (objTbl != null)
                        {
                            UtilityMethods.FillEmptyStringProperties(data);
                            // Only R3, R4, E1, R5–R12, E2 and E3 are copied from the re-encrypted
                            // data. The key R1, the TableID in R2, and E4–E10 keep their stored
                            // values.
                            Tb31 objtb31 = Encrept(data);
                            objTbl.R3 = objtb31.R3;
                            objTbl.R4 = objtb31.R4;
                            objTbl.E1 = objtb31.E1;
                            objTbl.R5 = objtb31.R5;
                            objTbl.R6 = objtb31.R6;
                            objTbl.R7 = objtb31.R7;
                            objTbl.R8 = objtb31.R8;
                            objTbl.R9 = objtb31.R9;
                            objTbl.R10 = objtb31.R10;
                            objTbl.R11 = objtb31.R11;
                            objTbl.R12 = objtb31.R12;
                            objTbl.E2 = objtb31.E2;
                            objTbl.E3 = objtb31.E3;

                            // The log entry is written from objTbl after the new values are copied
                            // in but before Update runs, so it records the values being saved.
                            LogInterstCalculationMainService.InsertOnSubmit(DatabaseName_AndPath, objTbl, LogEnumValue.Update);
                            _ = con.Update(objTbl);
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
        }

        /// <summary>
        /// Deletes the row whose key R1 equals primarykey after logging it as a Delete. A key of 0
        /// or less, an empty path, or no match changes nothing.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (string.IsNullOrEmpty(DatabaseName_AndPath) || primarykey <= 0)
                {
                    return;
                }

                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        Tb31 objTbl = con.Find<Tb31>(x => x.R1 == primarykey);
                        if (objTbl != null)
                        {
                            LogInterstCalculationMainService.InsertOnSubmit(DatabaseName_AndPath, objTbl, LogEnumValue.Delete);
                            _ = con.Delete(objTbl);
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
        }



        #endregion
    }
}
