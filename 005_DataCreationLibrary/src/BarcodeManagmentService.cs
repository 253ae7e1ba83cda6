/*
 * Stores BarcodeManagment records in the SQLite table mapped to Tb41, keeping every field except
 * the integer key as encrypted text. Each insert and update also writes a row to the Tbl41 log
 * table through LogBarcodeManagmentService. Every data operation first calls ISTablePresent, which
 * compares the table's column count with Tb41's property count and rebuilds or migrates the table
 * when they differ. Encrept and Decrept are the only places that map model fields to the R and E
 * columns, and the log service copies those same columns, so all of them must change together.
 * Reads swallow errors, while insert and update rethrow them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCreateLibrary;
using SQLite; // Provides SQLite database connectivity and functions

namespace DataCreation_Library
{
    /*
     AllTablesNameEnum 41 
     BarcodeManagment
     */
    internal class BarcodeManagmentService : IDataAccessor<BarcodeManagment>
    {
        /// <summary>
        /// The expected column count is read by reflection from a new Tb41 on every access. Adding
        /// a property to Tb41 therefore makes ISTablePresent treat existing tables as out of date.
        /// </summary>
        private static int GetTotalPropertiesCount => new Tb41().GetType().GetProperties().Length;
        private static string TableName => new Tb41().GetType().Name;
        /// <summary>
        /// Zero means this table has no seeded system rows, unlike the rack service, which counts
        /// its seed list.
        /// </summary>
        internal static int SystemRecordsValues { get; set; } = 0;

        /// <summary>
        /// R1 receives the ID unchanged as the integer key, and every other field is converted to
        /// text and passed through Encreipt. A null item gives an empty Tb41 instead of an
        /// exception.
        /// </summary>
        private static Tb41 Encrept(BarcodeManagment item)
        {
            Tb41 X = new Tb41();
            if (item != null)
            {
                //BaseSystemFeilds
                X.R1 = item.ID;
                X.R2 = item.TableID.ToString().Encreipt();
                X.R3 = item.CreatedBy.Encreipt();
                X.R4 = item.CreatedDate.ToString().Encreipt();
                X.E1 = item.CreatedByUserID.ToString().Encreipt();
                //properties
                X.R5 = item.UserBarcodeNumber.ToString().Encreipt();
                X.R6 = item.BarcodeGenrateFormsID.ToString().Encreipt();
            }
            return X;
        }

        /// <summary>
        /// Reverses Encrept column by column, converting each decrypted string back with the
        /// matching Convert_To helper. A null row gives a default BarcodeManagment.
        /// </summary>
        private static BarcodeManagment Decrept(Tb41 item)
        {
            BarcodeManagment X = new BarcodeManagment();
            if (item != null)
            {
                X.ID = item.R1;
                X.TableID = item.R2.Decreipt().Convert_ToInt32();
                X.CreatedBy = item.R3.Decreipt().Convert_ToString();
                X.CreatedDate = item.R4.Decreipt().Convert_ToDateTime();
                X.CreatedByUserID = item.E1.Decreipt().Convert_ToInt32();
                X.UserBarcodeNumber = item.R5.Decreipt().Convert_ToInt64();
                X.BarcodeGenrateFormsID = item.R6.Decreipt().Convert_ToInt32();
            }
            return X;
        }

        /// <summary>
        /// Returns true at once when the column count matches. Otherwise it runs the same steps as
        /// CreateTable and still returns true. Any exception returns false, and callers then skip
        /// their work without a signal.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!DatabaseName_AndPath.IsDatabasePresent()) return false;
            try
            {
                using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // GetTableInfo yields one entry per column and none for a missing table, so X
                    // is 0 on a new database.
                    var X = conn.GetTableInfo(TableName).Count();
                    if (X == GetTotalPropertiesCount) return true;

                    CCLMETHODS.TB41(DatabaseName_AndPath);
                    LogBarcodeManagmentService.CreateTable(DatabaseName_AndPath);

                    // Existing rows are carried over only when the old table had columns. A fresh
                    // table stays empty because there is no seed data.
                    if (X > 0) conn.UpdateTableDataWithDefaults<Tb41, Tbl41>();
                    return true;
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

        /// <summary>
        /// Prepares both this table and its log table when IsDatabasePresent accepts the path.
        /// Errors are discarded, so a failed call looks the same as a successful one.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (DatabaseName_AndPath.IsDatabasePresent())
            {
                try
                {
                    CCLMETHODS.TB41(DatabaseName_AndPath);
                    LogBarcodeManagmentService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException ex) { }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Because exceptions are swallowed, the caller gets the rows decoded before a failure, or
        /// an empty list.
        /// </summary>
        public List<BarcodeManagment> ReadData(string DatabaseName_AndPath)
        {
            List<BarcodeManagment> demolist = new List<BarcodeManagment>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        var myCompany = conn.Table<Tb41>().ToList();
                        if (myCompany != null)
                        {
                            foreach (var FXD in myCompany)
                            {
                                BarcodeManagment item = Decrept(FXD); demolist.Add(item);
                            }
                        }
                    }
                }
                demolist.RemoveDefaultValueInStringProperties();
            }
            catch (SQLiteException ex) { }
            catch (Exception ex) { }
            return demolist;
        }

        /// <summary>
        /// Inserts only when data is non-null, the path is non-empty, both numbers are positive and
        /// the form ID is below the end marker. A failed check returns silently, while database
        /// errors reach the caller.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, BarcodeManagment data)
        {
            try
            {
                if (data != null)
                {
                    if (!string.IsNullOrEmpty(DatabaseName_AndPath))
                    {
                        if (data.UserBarcodeNumber > 0 && data.BarcodeGenrateFormsID > 0)
                        {
                            // GetHashCode on an enum gives its underlying integer. For example,
                            // with an end value of 10, form IDs 1 to 9 pass.
                            if (data.BarcodeGenrateFormsID < BarcodeComeFromEnum.EndValueForms.GetHashCode())
                            {
                                if (ISTablePresent(DatabaseName_AndPath))
                                {
                                    using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                                    {
                                        // TableID is always overwritten, so a value set by the
                                        // caller is ignored.
                                        data.TableID = AllTablesNameEnum.BarcodeManagment.GetHashCode();
                                        data.FillEmptyStringProperties();
                                        conn.Insert(Encrept(data));

                                        //Log
                                        var logdata = conn.FindWithQuery<Tb41>(UtilityMethods.LogQuery(TableName));
                                        // The log copies the encrypted columns of the row fetched
                                        // with the query that UtilityMethods.LogQuery builds for
                                        // this table name.
                                        LogBarcodeManagmentService.InsertOnSubmit(DatabaseName_AndPath, logdata, LogEnumValue.Insert);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (SQLiteException ex) { throw; }
            catch (Exception ex) { throw; }
        }

        /// <summary>
        /// Unlike insert, a BarcodeGenrateFormsID of 0 passes the checks here. A primary key with
        /// no matching row is skipped without error.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, BarcodeManagment data)
        {
            try
            {
                if (data != null && primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath))
                {
                    if (data.UserBarcodeNumber > 0 && data.BarcodeGenrateFormsID >= 0)
                    {
                        if (data.BarcodeGenrateFormsID < BarcodeComeFromEnum.EndValueForms.GetHashCode())
                        {
                            if (ISTablePresent(DatabaseName_AndPath))
                            {
                                using (var conn = new SQLiteConnection(DatabaseName_AndPath, true))
                                {
                                    var my = conn.Find<Tb41>(x => x.R1 == primarykey);
                                    if (my != null)
                                    {
                                        data.FillEmptyStringProperties();
                                        var upd = Encrept(data);
                                        // R1 and R2 keep their stored values; only the assigned
                                        // columns take the new data.
                                        my.R3 = upd.R3;
                                        my.R4 = upd.R4;
                                        my.E1 = upd.E1;
                                        my.R5 = upd.R5;
                                        //Log
                                        LogBarcodeManagmentService.InsertOnSubmit(DatabaseName_AndPath, my, LogEnumValue.Update);

                                        // The log entry is written before this call, from the
                                        // already changed row, so it holds the new values even if
                                        // the update then fails.
                                        conn.Update(my);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (SQLiteException ex) { throw; }
            catch (Exception ex) { throw; }
        }

        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey) { }
    }
}
