/*
 * Defines the stock location model, its encrypted storage row Tb37 and the service that keeps the
 * table, mirroring each insert, update and delete into the log through
 * LogStockLocation_GodownService. ISTablePresent runs before each operation: it creates the table
 * with a seeded Primary root on first use, or upgrades the rows when the column count changes.
 * SystemRecordsValues, the number of seed records, marks the protected root, which cannot be
 * deleted and keeps ParentID 0. Unlike the category service, every failure here, including in
 * insert, update and delete, is swallowed without notice.
 */
using DataCreateLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace DataCreation_Library
{
    /// <summary>
    /// Model that callers work with. ParentID 0 marks the seeded root, and user-created rows need a
    /// positive ParentID.
    /// </summary>
    public class StockLocation_Godown : CommanFeilds
    {
        public int ParentID { get; set; }
        public string StockLocation_GodownName { get; set; } = string.Empty;
        public string StockLocation_GodownNamePrint { get; set; } = string.Empty;
	}

    /// <summary>
    /// Storage row: each column is a string of encrypted text, and E3 to E10 receive only the
    /// encrypted default value.
    /// </summary>
    internal class Tb37 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
		public string E2 { get; set; } = string.Empty;
		public string E3 { get; set; } = string.Empty;
		public string E4 { get; set; } = string.Empty;
		public string E5 { get; set; } = string.Empty;
		public string E6 { get; set; } = string.Empty;
		public string E7 { get; set; } = string.Empty;
		public string E8 { get; set; } = string.Empty;
		public string E9 { get; set; } = string.Empty;
		public string E10 { get; set; } = string.Empty;
    }
    
    internal class StockLocation_GodownService : IDataAccessor<StockLocation_Godown>
    {
    	/// <summary>
    	/// Seed count, one here, computed when the class is first used. Because the update check
    	/// uses equality, only the key equal to this count is handled as the system row.
    	/// </summary>
    	internal static int SystemRecordsValues { get; set; } = GetSystemBasicData().Count;
        /// <summary>
        /// Without a timestamp it uses DateTime.Now. The one seed is the root godown with ParentID
        /// 0 and user ID 1. An exception gives an empty list, leaving SystemRecordsValues at zero.
        /// </summary>
        public static List<StockLocation_Godown> GetSystemBasicData(DateTime provideddateTime = default(DateTime))
        {
            try
            {
                DateTime DT = provideddateTime == default(DateTime) ? DateTime.Now : provideddateTime;
                int TableID = AllTablesNameEnum.StockLocation_Godown.GetHashCode();
                string Created = BasicsFixValuesInformation.Valnevex_CompanayName;
                return new List<StockLocation_Godown>
                {
                   new StockLocation_Godown { TableID = TableID, CreatedBy = Created, CreatedDate = DT, CreatedByUserID = 1, StockLocation_GodownName = "Primary", StockLocation_GodownNamePrint = "Main Godown", ParentID = 0 }
                };
            }
            catch (Exception)
            {
                return new List<StockLocation_Godown>();
            }
        }

        /// <summary>
        /// Encrypts the seed list with one timestamp, for CreateTable and for the first-use path of
        /// ISTablePresent.
        /// </summary>
        private static List<Tb37> BasicSystemData_Insert(DateTime dateTime)
        {
            List<StockLocation_Godown> Data = GetSystemBasicData(dateTime);
            List<Tb37> Log = new List<Tb37>();
            foreach (var item in Data)
            {
                Log.Add(Encrept(item));
            }
            return Log;
        }
        /// <summary>
        /// Public property count of Tb37, inherited ones included, used as the column count a
        /// current table must show.
        /// </summary>
        private static int GetTotalPropertiesCount { get;} = new Tb37().GetType().GetProperties().Length;
        private static string TableName { get; } = new Tb37().GetType().Name;
        /// <summary>
        /// Only R1 stays plain; every other value is converted to text and encrypted. E3 to E10 get
        /// the encrypted default value, and a null item gives a row with only defaults.
        /// </summary>
        private static Tb37 Encrept(StockLocation_Godown item)
        {
            Tb37 data = new();
            if (item != null)
            {
                data.R1 = item.ID;
                data.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                data.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                data.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                data.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                data.R5 = UtilityMethods.Encreipt(item.StockLocation_GodownName);
                data.R6 = UtilityMethods.Encreipt(item.StockLocation_GodownNamePrint);
                data.E2 = UtilityMethods.Encreipt(item.ParentID.ToString());
                data.E3 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                data.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                data.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                data.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                data.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                data.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                data.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                data.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
            }
            return data;
        }

        /// <summary>
        /// Turns each column back into its property. E3 to E10 are not read, and a null row yields
        /// an empty model.
        /// </summary>
        private static StockLocation_Godown Decrept(Tb37 item)
        {
            StockLocation_Godown data = new();
            if (item != null)
            {
                data.ID = item.R1;
                data.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                data.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                data.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                data.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                data.StockLocation_GodownName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                data.StockLocation_GodownNamePrint = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
                data.ParentID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E2));
            }
            return data;
        }
        /// <summary>
        /// Returns false when the database is absent or an error occurs. Both tables are created
        /// first whenever the count differs. A column count of zero means a new table, which gets
        /// the seed rows. Any other mismatch passes the existing rows to
        /// UpdateTableDataWithDefaults with the log type Tbl37. True is returned without counting
        /// again.
        /// </summary>
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                return false;
            }
            try
            {
                using SQLiteConnection DB = new(DatabaseName_AndPath, true);
                {
                    // The braces after the using declaration only open a scope; the connection is
                    // disposed when the try block ends.
                    int Records = DB.GetTableInfo(TableName).Count();
                    if (Records == GetTotalPropertiesCount)
                    {
                        return true;
                    }
                    else
                    {
                        CCLMETHODS.TB37(DatabaseName_AndPath);
                        LogStockLocation_GodownService.CreateTable(DatabaseName_AndPath);
                        if (Records > 0) { UtilityMethods.UpdateTableDataWithDefaults<Tb37,Tbl37>(DB); }
                        else { UtilityMethods.InsertBasicData<Tb37>(DB, BasicSystemData_Insert(DateTime.Now)); }
                        return true;
                    }
                }
            }
            catch (SQLiteException)
            {
                return false;
            }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// Creates both tables and inserts the seed rows with the given timestamp in one
        /// transaction, without checking for existing rows. Errors are swallowed, and an absent
        /// database is skipped.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    CCLMETHODS.TB37(DatabaseName_AndPath);
                    LogStockLocation_GodownService.CreateTable(DatabaseName_AndPath);
                    using SQLiteConnection lite = new(DatabaseName_AndPath, true);
                    {
                        lite.InsertAll(BasicSystemData_Insert(dateTime), true);
                    }
                }
                catch (SQLiteException)
                {
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Decrypts every row and passes the list through RemoveDefaultValueInStringProperties. The
        /// list is empty when the table check fails, and rows already decrypted are kept if an
        /// error stops the loop.
        /// </summary>
        public List<StockLocation_Godown> ReadData(string DatabaseName_AndPath)
        {
            List<StockLocation_Godown> List = new List<StockLocation_Godown>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection DB = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tb37>? Value = DB.Table<Tb37>().ToList();
                        if (Value != null)
                        {
                            foreach (Tb37 item in Value)
                            {
                                List.Add(Decrept(item));
                            }
                        }
                    }
                }
                UtilityMethods.RemoveDefaultValueInStringProperties<StockLocation_Godown>(List);
            }
            catch (SQLiteException)
            {
            }
            catch (Exception) { }
            return List;
        }

        /// <summary>
        /// Requires both names and a positive ParentID, so only the seed can have ParentID 0.
        /// TableID is forced to the godown table's ID, and the row returned by the LogQuery query
        /// is what gets logged as the Insert.
        /// </summary>
        public void InsertOnSubmit(string DatabaseName_AndPath, StockLocation_Godown data)
        {
            try
            {
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath)
                    && !string.IsNullOrEmpty(data.StockLocation_GodownName)
                    && !string.IsNullOrEmpty(data.StockLocation_GodownNamePrint)
                    && data.ParentID > 0
                    && ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection DB = new SQLiteConnection(DatabaseName_AndPath, true);

                    data.TableID = AllTablesNameEnum.StockLocation_Godown.GetHashCode();
                    UtilityMethods.FillEmptyStringProperties(data);
                    DB.Insert(Encrept(data));
                    var ReFetchres = DB.FindWithQuery<Tb37>(UtilityMethods.LogQuery(TableName));

                    LogStockLocation_GodownService.InsertOnSubmit(DatabaseName_AndPath, ReFetchres, LogEnumValue.Insert);
                }
            }
            catch (SQLiteException)
            {
            }
            catch (Exception) { }
        }

        /// <summary>
        /// No change happens when the key is not positive, a name is empty or the key has no row.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, StockLocation_Godown data)
        {
            try
            {
                if (data != null && primarykey > 0 && !string.IsNullOrEmpty(DatabaseName_AndPath)
                    && !string.IsNullOrEmpty(data.StockLocation_GodownName)
                    && !string.IsNullOrEmpty(data.StockLocation_GodownNamePrint)
                    && ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection DB = new SQLiteConnection(DatabaseName_AndPath, true);

                    var datafind = DB.Find<Tb37>(x => x.R1 == primarykey);
                    if (datafind != null)
                    {
                        UtilityMethods.FillEmptyStringProperties(data);
                        var Enc = Encrept(data);
                        // With one seed, key 1 with ParentID 0 updates the creator fields and both
                        // names but not E2. Key 4 with ParentID 2 updates those and the parent
                        // too. Key 1 with a positive ParentID, or key 4 with ParentID 0, changes
                        // nothing.
                        if (primarykey == SystemRecordsValues && data.ParentID == 0)
                        {
                            datafind.R3 = Enc.R3;
                            datafind.R4 = Enc.R4;
                            datafind.E1 = Enc.E1;
                            datafind.R5 = Enc.R5;
                            datafind.R6 = Enc.R6;

                            // Logging comes before DB.Update here, so the Update entry is written
                            // even when the update itself then fails.
                            LogStockLocation_GodownService.InsertOnSubmit(DatabaseName_AndPath, datafind, LogEnumValue.Update);
                            DB.Update(datafind);
                        }
                        else if(data.ParentID > 0 && primarykey != SystemRecordsValues)
                        {
                            datafind.R3 = Enc.R3;
                            datafind.R4 = Enc.R4;
                            datafind.E1 = Enc.E1;
                            datafind.R5 = Enc.R5;
                            datafind.R6 = Enc.R6;
                            datafind.E2 = Enc.E2;

                            LogStockLocation_GodownService.InsertOnSubmit(DatabaseName_AndPath, datafind, LogEnumValue.Update);
                            DB.Update(datafind);
                            
                        }    
                    }
                }
            }
            catch (SQLiteException)
            {
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Keys up to the seed count are refused, so the root cannot be removed. The row is logged
        /// before it is deleted so that the log can still copy it.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > SystemRecordsValues && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection DB = new SQLiteConnection(DatabaseName_AndPath, true);

                    var datafind = DB.Find<Tb37>(x => x.R1 == primarykey);
                    if (datafind != null)
                    {
                        LogStockLocation_GodownService.InsertOnSubmit(DatabaseName_AndPath, datafind, LogEnumValue.Delete);
                        DB.Delete(datafind);
                    }
                }
            }
            catch (SQLiteException)
            {
            }
            catch (Exception) { }
        }
    }
}
