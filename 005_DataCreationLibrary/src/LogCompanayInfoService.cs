/*
 * Keeps a history table of company profile changes. InsertOnSubmit receives a Tb27 row that is
 * already encrypted and copies its columns into a Tbl27 unchanged. It adds the source row's R1 as
 * encrypted text and three encrypted flags, exactly one of them true for a known LogEnumValue.
 * ReadData decrypts every log row into a LogCompanayInfo. ISTablePresent creates the log table
 * when its column count differs from Tbl27's and reports whether it matches afterwards. Errors are
 * swallowed, so logging never raises an exception to its callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCreateLibrary;
using SQLite;

namespace DataCreation_Library
{
    internal class LogCompanayInfoService
    {
        /// <summary>
        /// Public property count of Tbl27, inherited ones included, that the log table's column
        /// count must equal.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tbl27().GetType().GetProperties().Length;
        static string TableName { get; } = new Tbl27().GetType().Name;


        /// <summary>
        /// Builds a log row from a stored Tb27 row. Values are copied as stored, with no decryption
        /// or re-encryption, so Decrept below can use the same Decreipt calls as the main service.
        /// R1 is not copied. The source row's R1 is encrypted into TbR1 instead.
        /// </summary>
        static Tbl27 Encrept(Tb27 item, LogEnumValue Value)
        {
            Tbl27 temp = new Tbl27();

            if (item != null)
            {
                temp.R2 = item.R2;
                temp.R3 = item.R3;
                temp.R4 = item.R4;
                temp.E1 = item.E1;

                temp.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());

                // A LogEnumValue outside these three cases leaves LI, LU and LD unset by this
                // method.
                switch (Value)
                {
                    case LogEnumValue.Insert:
                        {
                            // bool.ToString gives "True" or "False", and those strings are what
                            // get encrypted here and parsed back by Convert_ToBoolean.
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
                temp.R11 = item.R11;
                temp.R12 = item.R12;
                temp.R13 = item.R13;
                temp.R14 = item.R14;
                temp.R15 = item.R15;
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
        /// Decrypts a log row. TbR1 becomes MainTableID, and LI, LU and LD become the Insert,
        /// Update and Delete flags. E8 to E10 are copied into the log but never read back here.
        /// </summary>
        static LogCompanayInfo Decrept(Tbl27 item)
        {
            LogCompanayInfo temp = new LogCompanayInfo();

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

                temp.CompanayName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                temp.CompanayPrintName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
                temp.PhoneNo = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R7));
                temp.Email = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R8));
                temp.GstNo = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R9));
                temp.PanNo = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R10));
                temp.Address_Line1 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R11));
                temp.BankDetail_Line1 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R12));
                temp.BooksStartingDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R13));
                temp.Logo = (item.R14);
                temp.TermsAndConditions = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.R15));
                temp.Address_Line2 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E2));
                temp.Address_Line3 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E3));
                temp.Address_Line4 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E4));
                temp.BankDetail_Line2 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E5));
                temp.BankDetail_Line3 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E6));
                temp.BankDetail_Line4 = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.E7));
            }

            return temp;
        }



        #region Check Table Is Present or not
        /// <summary>
        /// Unlike CompanayInfoService.ISTablePresent, this does not check that the database file
        /// exists. It only rejects a null or empty path. It re-reads the column count after
        /// CreateTable, so it returns true only when the table really matches.
        /// </summary>
        static bool ISTablePresent(string Database)
        {
            if (string.IsNullOrEmpty(Database))
                return false;

            // A failure while opening the connection is outside this try, so it reaches the
            // caller's catch instead of returning false.
            using (SQLiteConnection db = new SQLiteConnection(Database))
            {
                try
                {
                    int count = db.GetTableInfo(TableName).Count();
                    if (count == GetTotalPropertiesCount)
                        return true;
                    else
                    {
                        // CCLMETHODS opens its own connection from the path. The count is then
                        // queried again on this still-open connection.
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
        /// Also called directly by CompanayInfoService. Exceptions are not caught here and go to
        /// the caller.
        /// </summary>
        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl27(DatabaseName_AndPath);
        }
        #endregion Create Table

        #region Read All   

        /// <summary>
        /// Returns every log entry, decrypted. The list is empty when the table cannot be made
        /// ready or any step throws.
        /// </summary>
        public static List<LogCompanayInfo> ReadData(string DatabaseName_AndPath)
        {
            List<LogCompanayInfo> myPopulations = new List<LogCompanayInfo>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection db = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        List<Tbl27> myCollection = db.Table<Tbl27>().ToList();

                        if (myCollection != null)
                        {
                            foreach (Tbl27 py in myCollection)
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
        /// Appends one log row for the given change. A null data still inserts a row, holding only
        /// Tbl27's initial values plus whatever the switch sets.
        /// </summary>
        public static void InsertOnSubmit(string DatabaseName_AndPath, Tb27 data, LogEnumValue value)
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
