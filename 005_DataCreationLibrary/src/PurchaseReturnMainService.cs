/*
 * Stores purchase return headers in the Tb45 table of a SQLite file, writing each field as
 * Encreipt output and reading it back through Decreipt and a Convert_To helper. ReadData,
 * InsertOnSubmit, UpdateOnSubmit and DeleteOnSubmit each run ISTablePresent first, which rebuilds
 * Tb45 and the log table when the column count is off. Insert, update and delete pass the affected
 * row to LogPurchaseReturnMainService with the matching LogEnumValue. Each call opens its own
 * connection from the path and swallows every exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace DataCreation_Library
{
    class PurchaseReturnMainService : IDataAccessor<PurchaseReturnMain>
    {
        /// <summary>
        /// ID stays an integer in R1, while TableID, the creator fields and the five header fields
        /// in R5 to R9 become ToString() text passed through Encreipt. An empty or null Narration
        /// is first replaced on the caller's object by BasicsFixValuesInformation.DefaultValue, so
        /// R9 always gets a string and data keeps that value afterwards.
        /// </summary>
        private static Tb45 Encrept(PurchaseReturnMain item)
        {

            Tb45 x = new Tb45();
            if (item != null)
            {
                if (string.IsNullOrEmpty(item.Narration))
                {
                    item.Narration = BasicsFixValuesInformation.DefaultValue;
                }
                x.R1 = item.ID;
                x.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                x.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                x.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                x.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                x.R5 = UtilityMethods.Encreipt(item.VoucherNo.ToString());
                x.R6 = UtilityMethods.Encreipt(item.VoucherDate.ToString());
                x.R7 = UtilityMethods.Encreipt(item.PurchaseVocMain_PrimaryKeyID.ToString());
                x.R8 = UtilityMethods.Encreipt(item.ReturnAmountFinal.ToString());
                x.R9 = UtilityMethods.Encreipt(item.Narration.ToString());
            }
            return x;
        }
        /// <summary>
        /// R1 is taken as the key, and the rest go through Decreipt and the Convert_To helper
        /// matching each property. A null row yields default values.
        /// </summary>
        private static PurchaseReturnMain Decrept(Tb45 item)
        {
            PurchaseReturnMain x = new PurchaseReturnMain();
            if (item != null)
            {
                x.ID = item.R1;
                x.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                x.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                x.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                x.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                x.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                x.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                x.PurchaseVocMain_PrimaryKeyID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                x.ReturnAmountFinal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R8));
                x.Narration = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R9));

            }
            return x;
        }
        /// <summary>
        /// An exact match between the column count and Tb45's property count returns true.
        /// Otherwise the Tb45 and log tables are created, and UpdateTableDataWithDefaults for Tb45
        /// and Tbl45 runs only if the table already had columns. True is then returned without a
        /// recount. A missing file or any exception gives false.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                {




                    int count = con.GetTableInfo(TableName).Count();
                    if (count == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        DataCreateLibrary.CCLMETHODS.TB45(DatabaseName_AndPath);

                        LogPurchaseReturnMainService.CreateTable(DatabaseName_AndPath);

                        if (count > 0)
                        {
                            con.UpdateTableDataWithDefaults<Tb45, Tbl45>();
                        }

                        return true;
                    }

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
        /// <summary>
        /// Creates Tb45 and then the log table, only when UtilityMethods.IsDatabasePresent accepts
        /// the path; errors are dropped.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    DataCreateLibrary.CCLMETHODS.TB45(DatabaseName_AndPath);
                    LogPurchaseReturnMainService.CreateTable(DatabaseName_AndPath);
                }
                catch (SQLiteException)
                {
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Decodes every Tb45 row and applies RemoveDefaultValueInStringProperties to the list. An
        /// exception skips that step and returns the rows decoded so far.
        /// </summary>
        public List<PurchaseReturnMain> ReadData(string DatabaseName_AndPath)
        {
            List<PurchaseReturnMain> ls = new List<PurchaseReturnMain>();

            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                    {

                        List<Tb45> x = con.Table<Tb45>().ToList();
                        if (x != null)
                        {

                            foreach (var item in x)
                            {
                                ls.Add(Decrept(item));
                            }
                        }

                    }
                }

                ls.RemoveDefaultValueInStringProperties<PurchaseReturnMain>();
            }
            catch (SQLiteException)
            {
            }
            catch (Exception)
            {
            }
            return ls;
        }
        /// <summary>
        /// Inserts only when data is non-null, the path is non-empty, VoucherNo and
        /// PurchaseVocMain_PrimaryKeyID are both positive, and the table check passes. A header
        /// with VoucherNo 5 but a linked key of 0 is dropped without error.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, PurchaseReturnMain data)
        {
            try
            {
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath) 
                    && data.VoucherNo > 0 
                    && data.PurchaseVocMain_PrimaryKeyID > 0
                    && ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        // Both assignments change data itself before Encrept, so they reach the
                        // stored row and the caller sees them.
                        data.TableID = AllTablesNameEnum.PurchaseReturnMain.GetHashCode();
                        data.FillEmptyStringProperties<PurchaseReturnMain>();

                        con.Insert(Encrept(data));

                        // The logged row is read back from Tb45 through the query
                        // UtilityMethods.LogQuery builds from the table name, not rebuilt from
                        // data.
                        var x = con.FindWithQuery<Tb45>(UtilityMethods.LogQuery(PurchaseReturnMainService.TableName));
                        LogPurchaseReturnMainService.InsertOnSubmit(DatabaseName_AndPath, x, LogEnumValue.Insert);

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
        /// Applies the same checks as InsertOnSubmit plus a positive primarykey, then loads the
        /// first row with that R1; no match means no change.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, PurchaseReturnMain data)
        {
            try
            {
                if (data != null && primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) 
                    && data.VoucherNo > 0
                    && data.PurchaseVocMain_PrimaryKeyID > 0
                    && ISTablePresent(DatabaseName_AndPath))
                    {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        var x = con.Find<Tb45>(item => item.R1 == primarykey);
                        if (x != null)
                        {
                            data.FillEmptyStringProperties<PurchaseReturnMain>();
                            // Only R3, R4, E1 and R5 to R9 are copied from the newly encoded data.
                            // The stored key in R1 and the TableID in R2 stay as they were, even
                            // though this method never sets data.TableID.
                            var y = Encrept(data);
                            x.R3 = y.R3;
                            x.R4 = y.R4;
                            x.E1 = y.E1;
                            x.R5 = y.R5;
                            x.R6 = y.R6;
                            x.R7 = y.R7;
                            x.R8 = y.R8;
                            x.R9 = y.R9;


                            // The log is written after the new values are copied in but before
                            // con.Update, so the entry holds the updated values. A logging failure
                            // is swallowed and the update still runs.
                            LogPurchaseReturnMainService.InsertOnSubmit(DatabaseName_AndPath, x, LogEnumValue.Update);
                            con.Update(x);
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
        /// A key of 0 or below, an empty path, a failed table check or no matching R1 leaves the
        /// table as it was.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath) 
                    && ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection con = new SQLiteConnection(DatabaseName_AndPath))
                    {
                        var x = con.Find<Tb45>(item => item.R1 == primarykey);
                        if (x != null)
                        {
                            // Logged before removal, from the row as last stored; log errors do
                            // not stop the delete.
                            LogPurchaseReturnMainService.InsertOnSubmit(DatabaseName_AndPath, x, LogEnumValue.Delete);
                            con.Delete(x);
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
        /// Counts Tb45's public properties, inherited ones included; with n in the base type the
        /// table needs n + 5 columns.
        /// </summary>
        private static int GetTotalPropertiesCount { get; } = new Tb45().GetType().GetProperties().Length;
        /// <summary>
        /// The type name Tb45 is used for GetTableInfo and LogQuery.
        /// </summary>
        private static string TableName { get; } = new Tb45().GetType().Name;
    }

    
}
