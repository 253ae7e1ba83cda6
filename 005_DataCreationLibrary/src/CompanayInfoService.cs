/*
 * Stores the company profile in an SQLite table as Tb27 rows. On the way in, every value except
 * the logo is turned into text and encrypted; on the way out, it is decrypted and converted back.
 * Each public operation first calls ISTablePresent, which creates or reshapes the table and its
 * log table when the column count no longer matches Tb27. Insert, update and delete each pass a
 * Tb27 row to LogCompanayInfoService with the matching LogEnumValue. Every exception is caught and
 * dropped, so callers see an empty list or a silent no-op, never an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCreateLibrary;
using SQLite;

namespace DataCreation_Library
{
    internal class CompanayInfoService : IDataAccessor<CompanayInfo>
    {
        /// <summary>
        /// GetProperties returns public instance properties, inherited ones included. The result
        /// must equal the column count GetTableInfo reports for the schema to be treated as
        /// current.
        /// </summary>
        static int GetTotalPropertiesCount { get; } = new Tb27().GetType().GetProperties().Length;
        /// <summary>
        /// The type's name, used both for GetTableInfo and for building the insert read-back query.
        /// </summary>
        static string TableName { get; } = new Tb27().GetType().Name;

        #region Data Get And Send Through DataBase

        static Tb27 Encrept(CompanayInfo item)
        {
            Tb27 temp = new Tb27();

            if (item != null)
            {
                temp.R1 = item.ID;
                temp.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                temp.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                // DateTime.ToString uses the current culture, so Decrept's Convert_ToDateTime must
                // parse the same format when the row is read back.
                temp.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                temp.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());


                temp.R5 = UtilityMethods.Encreipt(item.CompanayName);
                temp.R6 = UtilityMethods.Encreipt(item.CompanayPrintName);
                temp.R7 = UtilityMethods.Encreipt(item.PhoneNo);
                temp.R8 = UtilityMethods.Encreipt(item.Email);
                temp.R9 = UtilityMethods.Encreipt(item.GstNo);
                temp.R10 = UtilityMethods.Encreipt(item.PanNo);
                temp.R11 = UtilityMethods.Encreipt(item.Address_Line1);
                temp.R12 = UtilityMethods.Encreipt(item.BankDetail_Line1);
                temp.R13 = UtilityMethods.Encreipt(item.BooksStartingDate.ToString());
                temp.R14 = (item.Logo);
                temp.R15 = UtilityMethods.Encreipt(item.TermsAndConditions.ToString());

                temp.E2 = UtilityMethods.Encreipt(item.Address_Line2);
                temp.E3 = UtilityMethods.Encreipt(item.Address_Line3);
                temp.E4 = UtilityMethods.Encreipt(item.Address_Line4);
                temp.E5 = UtilityMethods.Encreipt(item.BankDetail_Line2);
                temp.E6 = UtilityMethods.Encreipt(item.BankDetail_Line3);
                temp.E7 = UtilityMethods.Encreipt(item.BankDetail_Line4);

                // The spare columns E8 to E10 get the encrypted DefaultValue rather than staying
                // empty. Decrept never reads them back.
                temp.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                temp.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                temp.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }

            return temp;
        }
        /// <summary>
        /// Reverses Encrept column by column: each string is decrypted, then converted to the
        /// property's type with the matching UtilityMethods.Convert_To helper. A null row gives a
        /// profile with only its initial values.
        /// </summary>
        static CompanayInfo Decrept(Tb27 item)
        {
            CompanayInfo temp = new CompanayInfo();

            if (item != null)
            {
                temp.ID = item.R1;
                temp.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                temp.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                temp.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                temp.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));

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
        #endregion Data Get And Send Through DataBase

        #region Check Table Is Present or not
        /// <summary>
        /// Checks whether the database file exists, then compares the table's column count with
        /// Tb27's property count. On a mismatch, it runs the table creators for Tb27 and for the
        /// log table. If the table already had columns, it also calls UpdateTableDataWithDefaults
        /// so existing rows get values for new columns. After that repair it returns true without
        /// re-checking the count, and it returns false on any exception.
        /// </summary>
        static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
                return false;

            try
            {
                using (SQLiteConnection db = new SQLiteConnection(DatabaseName_AndPath))
                {
                    // Table info is one entry per column and comes back empty when the table does
                    // not exist yet, so a count of 0 means a new table.
                    int count = db.GetTableInfo(TableName).Count();
                    if (count == GetTotalPropertiesCount)
                        return true;
                    else
                    {
                        CCLMETHODS.TB27(DatabaseName_AndPath);
                        LogCompanayInfoService.CreateTable(DatabaseName_AndPath);

                        // A count of 0 means the table was just created with no rows, so only a
                        // table that already existed needs its old rows filled.
                        if (count > 0)
                            UtilityMethods.UpdateTableDataWithDefaults<Tb27, Tbl27>(db);

                        return true;
                    }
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
        #endregion Check Table Is Present or not 


        #region Create Table
        /// <summary>
        /// Creates the main and log tables, but only when the database file already exists. Any
        /// failure from either creator is swallowed.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    CCLMETHODS.TB27(DatabaseName_AndPath);
                    LogCompanayInfoService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException ex)
                {

                }
                catch (Exception ex)
                {

                }
            }
        }
        #endregion Create Table

        #region Read All   

        /// <summary>
        /// Returns every stored profile, decrypted. The list is empty when the database or table is
        /// missing or any step throws. Rows added before an exception stay in the list.
        /// </summary>
        public List<CompanayInfo> ReadData(string DatabaseName_AndPath)
        {
            List<CompanayInfo> myPopulations = new List<CompanayInfo>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection db = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        List<Tb27> myCollection = db.Table<Tb27>().ToList();

                        if (myCollection != null)
                        {
                            foreach (Tb27 py in myCollection)
                            {
                                myPopulations.Add(Decrept(py));
                            }
                        }
                    }
                }
                // Runs after the connection is disposed, and also when nothing was read, so it
                // receives an empty list in that case.
                UtilityMethods.RemoveDefaultValueInStringProperties<CompanayInfo>(myPopulations);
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
        /// Inserts only when all of these hold: the data is not null, the path is not empty, the
        /// table is ready, both company names are non-empty, and BooksStartingDate is not before
        /// SoftwareMinimumDate. Otherwise it returns without any sign. Because &amp;&amp; evaluates
        /// left to right, ISTablePresent runs, and may create tables, before the name and date
        /// checks reject the data.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, CompanayInfo data)
        {
            try
            {
                if (data != null && (!string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath)
              && !string.IsNullOrEmpty(data.CompanayName) && !string.IsNullOrEmpty(data.CompanayPrintName)
              && data.BooksStartingDate >= ApplicationConstants.SoftwareMinimumDate))
                {
                    using (SQLiteConnection db = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        // These two steps change the caller's own object, not a copy, so the
                        // caller sees TermsAndConditions as true and its filled strings
                        // afterwards.
                        data.TermsAndConditions = true;
                        UtilityMethods.FillEmptyStringProperties<CompanayInfo>(data);

                        // For an int-based enum, GetHashCode returns the member's numeric value,
                        // so this stores that number as the TableID.
                        data.TableID = AllTablesNameEnum.CompanayInfo.GetHashCode();
                        db.Insert(Encrept(data));

                        // A row is read back with the query LogQuery builds for this table and
                        // logged as an Insert. If the query finds no row, data2 is null and the
                        // log stores a row holding only initial values.
                        string Query = UtilityMethods.LogQuery(TableName);
                        Tb27 data2 = db.FindWithQuery<Tb27>(Query);
                        LogCompanayInfoService.InsertOnSubmit(DatabaseName_AndPath, data2, LogEnumValue.Insert);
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
        /// <summary>
        /// Updates the row whose R1 equals primarykey. Unlike insert, it needs only
        /// CompanayPrintName to be non-empty, not CompanayName. A key of 0 or less, an unknown key
        /// or failed checks all do nothing.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, CompanayInfo data)
        {
            try
            {
                if (data != null && (primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath)
              && !string.IsNullOrEmpty(data.CompanayPrintName) && data.BooksStartingDate >= ApplicationConstants.SoftwareMinimumDate))
                {
                    using (SQLiteConnection db = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        // Returns the first row whose R1 matches, or null when none does.
                        var pList = db.Find<Tb27>(x => x.R1 == primarykey);

                        if (pList != null)
                        {
                            data.TermsAndConditions = true;
                            UtilityMethods.FillEmptyStringProperties<CompanayInfo>(data);

                            // The whole object is encrypted, but only the columns copied below
                            // change. R2, R5, R15 and E8 to E10 keep their stored values, so an
                            // update never changes TableID or CompanayName. R3, R4 and E1 (the
                            // creator fields) are overwritten from data.
                            Tb27 tempData = Encrept(data);
                            pList.R3 = tempData.R3;
                            pList.R4 = tempData.R4;
                            pList.E1 = tempData.E1;
                            pList.R6 = tempData.R6;
                            pList.R7 = tempData.R7;
                            pList.R8 = tempData.R8;
                            pList.R9 = tempData.R9;
                            pList.R10 = tempData.R10;
                            pList.R11 = tempData.R11;
                            pList.R12 = tempData.R12;
                            pList.R13 = tempData.R13;
                            pList.R14 = tempData.R14;
                            pList.E2 = tempData.E2;
                            pList.E3 = tempData.E3;
                            pList.E4 = tempData.E4;
                            pList.E5 = tempData.E5;
                            pList.E6 = tempData.E6;
                            pList.E7 = tempData.E7;
                            // The log entry is written before db.Update and already holds the new
                            // values. If Update then throws, the Update log entry remains.
                            LogCompanayInfoService.InsertOnSubmit(DatabaseName_AndPath, pList, LogEnumValue.Update);
                            db.Update(pList);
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
        }
        #endregion Update    

        #region Delete      

        /// <summary>
        /// When a row with that R1 exists, its current stored values are written to the log flagged
        /// as Delete. A key of 0 or less, or no matching row, does nothing.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (!string.IsNullOrEmpty(DatabaseName_AndPath) && primarykey > 0 && ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection db = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        var pList = db.Find<Tb27>(x => x.R1 == primarykey);

                        if (pList != null)
                        {
                            LogCompanayInfoService.InsertOnSubmit(DatabaseName_AndPath, pList, LogEnumValue.Delete);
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
        }
        #endregion Delete
    }
}
