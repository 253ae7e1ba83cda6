/*
 * Stores InterstCalculationDetail entries in the SQLite table mapped by Tb32. Every column except
 * the integer key is passed through Encreipt as text. Each public call first runs ISTablePresent,
 * which compares the table's column count with Tb32's property count and rebuilds the table and
 * its log table when the two differ. Encrept and Decrept convert between the entity and the row,
 * and inserts and deletes also write a log row. Exceptions are swallowed, so a failure shows up
 * only as an empty list or no change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCreateLibrary;
using SQLite;

namespace DataCreation_Library
{

    internal class InterstCalculationDetailService : IDataAccessor<InterstCalculationDetail>
    {
        #region StringValue PropertyName where PropertyName is TableName

        /// <summary>
        /// Counts Tb32's public properties, inherited ones included, and ISTablePresent compares
        /// this count with the table's columns as its schema check.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb32().GetType().GetProperties().Length;
        /// <summary>
        /// The class name is also the table name passed to GetTableInfo and LogQuery.
        /// </summary>
        private static string TableName { get; } = new Tb32().GetType().Name;

        #endregion

        /// <summary>
        /// R1 keeps the integer key unencrypted so that Find can match it. Every other value is
        /// turned into text with ToString and then passed through Encreipt, and the spare slots
        /// E3–E10 get the encrypted default value. A null item yields a Tb32 that has only its
        /// property defaults.
        /// </summary>
        private static Tb32 Encrept(InterstCalculationDetail item)
        {
            Tb32 objTbl = new Tb32();
            if (item != null)
            {
                objTbl.R1 = item.ID;
                objTbl.R2 = item.TableID.ToString().Encreipt();
                objTbl.R3 = item.CreatedBy.Encreipt();
                objTbl.R4 = item.CreatedDate.ToString().Encreipt();
                objTbl.E1 = item.CreatedByUserID.ToString().Encreipt();

                objTbl.R5 = item.VoucherNoMain.ToString().Encreipt();
                objTbl.R6 = item.VoucherDate.ToString().Encreipt();
                objTbl.R7 = item.DebitAmount.ToString().Encreipt();
                objTbl.R8 = item.CreditAmount.ToString().Encreipt();
                objTbl.R9 = item.Narration.Encreipt();
                objTbl.E2 = item.Descripition_Entery.Encreipt();
                objTbl.E3 = BasicsFixValuesInformation.DefaultValue.Encreipt();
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
        /// Reverses Encrept field by field: each text column is decrypted and converted back to its
        /// type, and E3–E10 are not read. A null row gives a new entity with its own defaults.
        /// </summary>
        private static InterstCalculationDetail Decrept(Tb32 item)
        {

            InterstCalculationDetail pobj = new InterstCalculationDetail();
            if (item != null)
            {
                pobj.ID = item.R1;
                pobj.TableID = item.R2.Decreipt().Convert_ToInt32();
                pobj.CreatedBy = item.R3.Decreipt().Convert_ToString();
                pobj.CreatedDate = item.R4.Decreipt().Convert_ToDateTime();
                pobj.CreatedByUserID = item.E1.Decreipt().Convert_ToInt32();

                pobj.VoucherNoMain = item.R5.Decreipt().Convert_ToInt32();
                pobj.VoucherDate = item.R6.Decreipt().Convert_ToDateTime();
                pobj.DebitAmount = item.R7.Decreipt().Convert_ToDecimal();
                pobj.CreditAmount = item.R8.Decreipt().Convert_ToDecimal();
                pobj.Narration = item.R9.Decreipt().Convert_ToString();
                pobj.Descripition_Entery = item.E2.Decreipt().Convert_ToString();
            }
            return pobj;
        }

        /// <summary>
        /// Returns true when the table is usable, creating it first if needed, and false when the
        /// database file is absent or SQLite throws.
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
                    var columnCount = con.GetTableInfo(TableName).Count();

                    // Equal counts mean the stored schema already matches Tb32, so nothing is
                    // rebuilt.
                    if (columnCount == GetTotalPropertiesCount)
                    {
                        return true;

                    }

                    // On a mismatch the table and its log table are created. A count of 0, for a
                    // table that does not exist yet, also lands here.
                    CCLMETHODS.TB32(DatabaseName_AndPath);
                    LogInterstCalculationDetailService.CreateTable(DatabaseName_AndPath);
                    // A positive but different count means an older table with rows already
                    // exists, so UpdateTableDataWithDefaults runs for the Tb32 and Tbl32 pair.
                    if (columnCount > 0)
                    {
                        con.UpdateTableDataWithDefaults<Tb32, Tbl32>();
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

        #region "Interface IDataAccessor implamentation "

        /// <summary>
        /// Does nothing when the database file is absent, and creation errors are swallowed.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (!DatabaseName_AndPath.IsDatabasePresent())
            {
                return;
            }

            try
            {
                CCLMETHODS.TB32(DatabaseName_AndPath);
                LogInterstCalculationDetailService.CreateTable(DatabaseName_AndPath);
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns every row decoded through Decrept, or an empty list when the table check fails
        /// or anything throws.
        /// </summary>
        public List<InterstCalculationDetail> ReadData(string DatabaseName_AndPath)
        {
            List<InterstCalculationDetail> obj = new List<InterstCalculationDetail>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        List<Tb32> li = con.Table<Tb32>().ToList();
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
        /// Adds one detail entry and logs it. A null object, a voucher number of 0 or less, or an
        /// empty path is ignored.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, InterstCalculationDetail data)
        {
            try
            {
                if (data == null || data.VoucherNoMain <= 0 || string.IsNullOrEmpty(DatabaseName_AndPath))
                {
                    return;
                }

                // This unbraced if governs the whole amount check below, so nothing is inserted
                // when the table check fails. With DebitAmount 0 and CreditAmount 150 the entry is
                // stored; with both amounts 0, or both negative, it is skipped.
                if (ISTablePresent(DatabaseName_AndPath))
                    //// we not inserting the amount is both side zero
                    if (data.DebitAmount > 0 || data.CreditAmount > 0)
                    {
                        using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                        {
                            // TableID is set on the caller's own object from the enum member's
                            // hash code. FillEmptyStringProperties also changes the caller's
                            // string fields before encryption.
                            data.TableID = AllTablesNameEnum.JournalVoucherDetail.GetHashCode();
                            UtilityMethods.FillEmptyStringProperties(data);
                            _ = con.Insert(Encrept(data));
                            // Reads back the row that UtilityMethods.LogQuery selects for this
                            // table and logs it as an Insert.
                            Tb32 item = con.FindWithQuery<Tb32>(UtilityMethods.LogQuery(TableName));
                            LogInterstCalculationDetailService.InsertOnSubmit(DatabaseName_AndPath, item, LogEnumValue.Insert);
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
        /// Removes the row whose key R1 equals primarykey. A key of 0 or less, an empty path, or no
        /// matching row changes nothing.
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
                        Tb32 objTbl = con.Find<Tb32>(x => x.R1 == primarykey);
                        if (objTbl != null)
                        {
                            // The row is logged as a Delete before it is removed, while it can
                            // still be read. If the delete then fails, the log entry stays.
                            LogInterstCalculationDetailService.InsertOnSubmit(DatabaseName_AndPath, objTbl, LogEnumValue.Delete);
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

        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, InterstCalculationDetail data)
        {
        }
        #endregion
    }
}
