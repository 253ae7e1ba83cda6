/*
 * Keeps a history table for contra voucher detail rows, following the same pattern as
 * LogCompanayInfoService. InsertOnSubmit copies an already-encrypted Tb26 row into a Tbl26
 * unchanged, adding the source R1 as encrypted TbR1 and encrypted insert/update/delete flags.
 * ReadData decrypts each log row into a LogContraVocDetail. ISTablePresent creates the log table
 * on a column count mismatch and checks the count again. All exceptions inside the try blocks are
 * swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCreateLibrary;
using SQLite;

namespace DataCreation_Library
{
    internal class LogContraVocDetailService
    {
        /// <summary>
        /// Column count the log table must have, taken from Tbl26's public properties, inherited
        /// ones included.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tbl26().GetType().GetProperties().Length;
        static string TableName { get; } = new Tbl26().GetType().Name;


        /// <summary>
        /// Copies the stored, already-encrypted columns as they are. R1 is not copied and is stored
        /// encrypted in TbR1 instead. Columns R5 to R10 and E2 to E10 are carried across. For a
        /// null item, the result is a Tbl26 with only its initial values.
        /// </summary>
        static Tbl26 Encrept(Tb26 item, LogEnumValue Value)
        {
            Tbl26 temp = new Tbl26();

            if (item != null)
            {
                temp.R2 = item.R2;
                temp.R3 = item.R3;
                temp.R4 = item.R4;
                temp.E1 = item.E1;

                temp.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                // Exactly one flag is the encrypted "True" for Insert, Update or Delete. Any other
                // value leaves all three unset by this method.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        {
                            temp.LI = UtilityMethods.Encreipt(true.ToString());
                            temp.LU = UtilityMethods.Encreipt(false.ToString());
                            temp.LD = UtilityMethods.Encreipt(false.ToString());
                            break;
                        }

                    case LogEnumValue.Update:
                        {
                            temp.LI = UtilityMethods.Encreipt(false.ToString());
                            temp.LU = UtilityMethods.Encreipt(true.ToString());
                            temp.LD = UtilityMethods.Encreipt(false.ToString());
                            break;
                        }
                    case LogEnumValue.Delete:
                        {
                            temp.LI = UtilityMethods.Encreipt(false.ToString());
                            temp.LU = UtilityMethods.Encreipt(false.ToString());
                            temp.LD = UtilityMethods.Encreipt(true.ToString());
                            break;
                        }
                }


                temp.R5 = item.R5;
                temp.R6 = item.R6;
                temp.R7 = item.R7;
                temp.R8 = item.R8;
                temp.R9 = item.R9;
                temp.R10 = item.R10;

                temp.E2 = item.E2;
                temp.E3 = item.E3;
                temp.E4 = item.E4;
                temp.E5 = item.E5;
                temp.E6 = item.E6;
                temp.E7 = item.E7;
                temp.E8 = item.E8;
                temp.E9 = item.E9;
                temp.E10 = item.E10;
            }

            return temp;
        }
        /// <summary>
        /// Decodes a log row. R5 to R10 become voucher number, voucher date, ledger ID, debit,
        /// credit and narration, in that order. The E columns copied by Encrept are not read back.
        /// </summary>
        static LogContraVocDetail Decrept(Tbl26 item)
        {
            LogContraVocDetail temp = new LogContraVocDetail();

            if (item != null)
            {
                temp.ID = item.R1;
                temp.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                temp.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                temp.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                temp.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

                temp.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                temp.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                temp.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                temp.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));

                temp.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                temp.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                temp.LedgerID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                // Debit and credit are parsed back from their stored text with Convert_ToDecimal.
                temp.DebitAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                temp.CreditAmount = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R9));
                temp.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R10));
            }

            return temp;
        }



        #region Check Table Is Present or not
        /// <summary>
        /// Returns true only if the column count equals Tbl26's property count, either at once or
        /// after CreateTable runs. A null or empty path gives false without opening a connection.
        /// </summary>
        static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
                return false;

            // Errors from opening the connection fall outside the try below and reach the caller's
            // catch.
            using (SQLiteConnection db = new SQLiteConnection(Database))
            {
                try
                {
                    int count = db.GetTableInfo(TableName).Count();
                    if (count == GetTotalPropertiesCount)
                        return true;
                    else
                    {
                        CreateTable(Database);
                        count = db.GetTableInfo(TableName).Count();
                        return (count == GetTotalPropertiesCount);
                    }
                }
                catch (SQLiteException ex)
                {
                    return false;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }
        #endregion Check Table Is Present or not 

        #region Create Table
        /// <summary>
        /// Exceptions are not handled here. They go to ISTablePresent's catch, which returns false.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl26(DatabaseName_AndPath);
        }
        #endregion Create Table

        #region Read All   

        /// <summary>
        /// Returns every contra voucher log entry, decrypted. The list is empty when the table is
        /// not ready or on any error.
        /// </summary>
        public static List<LogContraVocDetail> ReadData(string DatabaseName_AndPath)
        {
            List<LogContraVocDetail> myPopulations = new List<LogContraVocDetail>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection db = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        List<Tbl26> myCollection = db.Table<Tbl26>().ToList();

                        if (myCollection != null)
                        {
                            foreach (Tbl26 py in myCollection)
                            {
                                myPopulations.Add(Decrept(py));
                            }
                        }
                    }
                }

            }
            catch (SQLiteException ex)
            {
            }
            catch (Exception ex)
            {

            }
            return myPopulations;
        }
        #endregion Read All  

        #region Insert          

        /// <summary>
        /// Appends one log row for the given change. A null data still writes a row of initial
        /// values plus the flags.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb26 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection db = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        db.Insert(Encrept(data, value));
                    }
                }
            }
            catch (SQLiteException ex)
            {

            }
            catch (Exception ex)
            {

            }
        }

        #endregion Insert

        #region Update      

        #endregion Update

        #region Delete      

        #endregion Delete
    }
}
