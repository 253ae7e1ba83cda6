/*
 * Stores stock units in the Tb19 SQLite table and defines six system units, from Pc to Ton, that
 * are seeded into a new table. Encrept encrypts units on the way in and Decrept decodes them.
 * ReadData and the three writes first call ISTablePresent, which builds Tb19 and the log table and
 * seeds the six units when Tb19 has no columns. Inserts and updates must pass
 * ISDataOkforInsertion, and update and delete refuse any key up to the number of seed units. Each
 * change is also written to the log through LogStockUnitService. Every exception is swallowed, so
 * callers get no error on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using DataCreateLibrary;
namespace DataCreation_Library
{
    /// <summary>
    /// Readable unit record; NumberOfDecimal, ConversionValue and ChiledID are stored encrypted in
    /// R7, E2 and E3 of Tb19.
    /// </summary>
    public class StockUnit:CommanFeilds
    {
      public string UnitName { get; set; }=string.Empty;
      public string UnitNamePrint { get; set; }=string.Empty;
      public int NumberOfDecimal { get; set; }
      public int ConversionValue { get; set; }
        public int ChiledID { get; set; }
    }
    /// <summary>
    /// Stored unit row whose value columns are encrypted strings. E2 and E3 hold unit data, and
    /// E4–E10 are filled with the encrypted DefaultValue.
    /// </summary>
    internal class Tb19 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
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
    internal class StockUnitService : IDataAccessor<StockUnit>
    {
        /// <summary>
        /// Builds the six seed units, each stamped with the same date, the StockUnit table id, the
        /// company name constant and user 1. Pc and Mg carry 0 for NumberOfDecimal, ConversionValue
        /// and ChiledID. From Gm on, each ChiledID equals the 1-based list position of the unit
        /// before it: Gm's 2 is Mg's position and Ton's 5 is Qntl's. Any exception returns an empty
        /// list.
        /// </summary>
        public static List<StockUnit> GetSystemBasicData(DateTime provideddateTime = default)
        {
            try
            {
                // default(DateTime) stands for "not given" and becomes DateTime.Now, so passing
                // DateTime.MinValue itself also gives the current time.
                DateTime dateTime = provideddateTime == default ? DateTime.Now : provideddateTime;
                int SystemTableId = AllTablesNameEnum.StockUnit.GetHashCode();
                string SystemCompanyName = BasicsFixValuesInformation.Valnevex_CompanayName;

                return  new List<StockUnit>
                {
                    new StockUnit
                    {
                        TableID = SystemTableId,
                        CreatedBy = SystemCompanyName,
                        CreatedDate = dateTime,
                        CreatedByUserID = 1,
                        UnitName="Pc",
                        UnitNamePrint="Pieces",
                        NumberOfDecimal=0,
                        ConversionValue=0,
                        ChiledID=0
                    },
                    new StockUnit
                    {
                        TableID = SystemTableId,
                        CreatedBy = SystemCompanyName,
                        CreatedDate = dateTime,
                        CreatedByUserID = 1,
                        UnitName="Mg",
                        UnitNamePrint="Milligram",
                        NumberOfDecimal=0,
                        ConversionValue=0,
                        ChiledID=0
                    },
                    new StockUnit
                    {
                        TableID = SystemTableId,
                        CreatedBy = SystemCompanyName,
                        CreatedDate = dateTime,
                        CreatedByUserID = 1,
                        UnitName="Gm",
                        UnitNamePrint="Gram",
                        NumberOfDecimal=3,
                        ConversionValue=1000,
                        ChiledID=2
                    },
                    new StockUnit
                    {
                        TableID = SystemTableId,
                        CreatedBy = SystemCompanyName,
                        CreatedDate = dateTime,
                        CreatedByUserID = 1,
                        UnitName="Kg",
                        UnitNamePrint="Kilogram",
                        NumberOfDecimal=3,
                        ConversionValue=1000,
                        ChiledID=3
                    },
                    new StockUnit
                    {
                        TableID = SystemTableId,
                        CreatedBy = SystemCompanyName,
                        CreatedDate = dateTime,
                        CreatedByUserID = 1,
                        UnitName="Qntl",
                        UnitNamePrint="Quintal",
                        NumberOfDecimal=2,
                        ConversionValue=100,
                        ChiledID=4
                    },
                    new StockUnit
                    {
                        TableID = SystemTableId,
                        CreatedBy = SystemCompanyName,
                        CreatedDate = dateTime,
                        CreatedByUserID = 1,
                        UnitName="Ton",
                        UnitNamePrint="Tonne",
                        NumberOfDecimal=1,
                        ConversionValue=10,
                        ChiledID=5
                    }
                };
            }
            catch (Exception) { return new List<StockUnit>(); }
        }
        /// <summary>
        /// Computed once when the type is initialised: 6 for the list above. UpdateOnSubmit and
        /// DeleteOnSubmit reject any primarykey of this value or below, so keys 1 to 6 are never
        /// changed through them.
        /// </summary>
        internal static int SystemRecordsValues { get; set; } = GetSystemBasicData().Count;
        /// <summary>
        /// Encrypts the seed units with the given date for the two seeding paths: ISTablePresent
        /// passes DateTime.Now and CreateTable passes its dateTime argument.
        /// </summary>
        private static List<Tb19> BasicSystemData_Insert(DateTime dateTime)
        {
            List<StockUnit> list = GetSystemBasicData(dateTime);
            List<Tb19> newlist = new List<Tb19>();
            foreach (StockUnit item in list)
            {
                newlist.Add(Encrept(item));
            }
            return newlist;
        }
        /// <summary>
        /// Upper bound for NumberOfDecimal in ISDataOkforInsertion; it equals the largest value
        /// among the seed units, 3 on Gm and Kg.
        /// </summary>
        internal static int MaximumDecimalValue { get; } = 3;
        #region --------------SqliteTable methods-------------

        /// <summary>
        /// ID goes into R1 unencrypted, and the common fields fill R2–R4 and E1. UnitName and
        /// UnitNamePrint go to R5 and R6, NumberOfDecimal to R7, and ConversionValue and ChiledID
        /// to E2 and E3. The rest get the encrypted DefaultValue. Decrept reads the same columns,
        /// so the two must change together. A null item gives a new Tb19 with nothing copied.
        /// </summary>
        private static Tb19 Encrept(StockUnit item)
        {
            Tb19 o = new Tb19();
            if (item != null)
            {
                o.R1 = item.ID;
                o.R2 = UtilityMethods.Encreipt(item.TableID.ToString());
                o.R3 = UtilityMethods.Encreipt(item.CreatedBy);
                o.R4 = UtilityMethods.Encreipt(item.CreatedDate.ToString());
                o.E1 = UtilityMethods.Encreipt(item.CreatedByUserID.ToString());
                o.R5 = UtilityMethods.Encreipt(item.UnitName);
                o.R6 = UtilityMethods.Encreipt(item.UnitNamePrint);
                o.R7 = UtilityMethods.Encreipt(item.NumberOfDecimal.ToString());
                o.E2 = UtilityMethods.Encreipt(item.ConversionValue.ToString());
                o.E3 = UtilityMethods.Encreipt(item.ChiledID.ToString());

                o.E4 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                o.E5 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                o.E6 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                o.E7 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                o.E8 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                o.E9 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);
                o.E10 = UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue);

            }
            return o;
        }

        /// <summary>
        /// Decrypts and converts each mapped column; ID is read from R1 as is, and E4–E10 are not
        /// read.
        /// </summary>
        private static StockUnit Decrept(Tb19 item)
        {
            StockUnit o = new StockUnit();
            if (item != null)
            {
                o.ID = item.R1;
                o.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                o.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                o.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                o.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                o.UnitName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
                o.UnitNamePrint = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
                o.NumberOfDecimal = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R7));
                o.ConversionValue = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E2));
                o.ChiledID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E3));
            }

            return o;
        }
        #endregion
        #region ---------------DatabaseConfig------------

        //////////////////////////////////////////////////////////////////////////////////////////////
        //////////////////////////////Database Configration///////////////////////////////////////////
        //////////////////////////////////////////////////////////////////////////////////////////////

        static int GetTotalPropertiesCount { get; } = new Tb19().GetType().GetProperties().Length;
        /// <summary>
        /// ISTablePresent treats Tb19 as current only when its column count equals the number of
        /// public properties on Tb19, inherited ones included.
        /// </summary>
        static string TableName { get; } = new Tb19().GetType().Name;
        /////////////////Table///////////////////
        private static bool ISTablePresent(string DatabaseName_AndPath)
        {
            if (!UtilityMethods.IsDatabasePresent(DatabaseName_AndPath)) return false;
            try
            {
                using (SQLiteConnection database = new SQLiteConnection(DatabaseName_AndPath, true))
                {
                    // Example: on a fresh database the count is 0, so both tables are created and
                    // the six seed units are inserted with the current time. An existing Tb19 with
                    // a different column set gives a count above 0, so
                    // UpdateTableDataWithDefaults<Tb19, Tbl19> runs instead and nothing is seeded.
                    int TotalColumnnumber = database.GetTableInfo(TableName).Count();
                    if (TotalColumnnumber == GetTotalPropertiesCount) return true;
                    {
                        DataCreateLibrary.CCLMETHODS.TB19(DatabaseName_AndPath);
                        LogStockUnitService.CreateTable(DatabaseName_AndPath);
                        if (TotalColumnnumber > 0)
                            UtilityMethods.UpdateTableDataWithDefaults<Tb19, Tbl19>(database);
                        else
                            UtilityMethods.InsertBasicData<Tb19>(database, BasicSystemData_Insert(DateTime.Now));
                    }
                    // Returns true without re-reading the column count; any exception returns
                    // false.
                    return true;
                }
            }
            catch (SQLiteException) { return false; }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Runs both creation calls and then inserts the six seed units, stamped with dateTime, on
        /// a new connection, without the column-count check used by ISTablePresent. A database that
        /// IsDatabasePresent rejects, or any exception, stops it from doing anything further.
        /// </summary>
        public void CreateTable(string DatabaseName_AndPath, DateTime dateTime)
        {
            if (UtilityMethods.IsDatabasePresent(DatabaseName_AndPath))
            {
                try
                {
                    DataCreateLibrary.CCLMETHODS.TB19(DatabaseName_AndPath);
                    LogStockUnitService.CreateTable(DatabaseName_AndPath);
                    using (SQLiteConnection database = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        database.InsertAll(BasicSystemData_Insert(dateTime));
                    }
                }
                catch (SQLiteException) { }
                catch (Exception) { }
            }
        }
        #endregion
        #region ----------iDataOperation-----methods-----------

        /// <summary>
        /// Decrypts every row, seed units included; the list is empty when the table check fails.
        /// RemoveDefaultValueInStringProperties then runs over the result, pairing with
        /// FillEmptyStringProperties before writes.
        /// </summary>
        public List<StockUnit> ReadData(string DatabaseName_AndPath)
        {
            List<StockUnit> list = new List<StockUnit>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection database = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tb19> dt = database.Table<Tb19>().ToList();
                        if (dt != null) foreach (Tb19 item in dt) { list.Add(Decrept(item)); }
                    }
                }
                UtilityMethods.RemoveDefaultValueInStringProperties(list);
            }
            catch (SQLiteException) { }
            catch (Exception) { }
            return list;

        }
        /// <summary>
        /// Both names must be non-empty, NumberOfDecimal must lie in 0 to MaximumDecimalValue, and
        /// ConversionValue and ChiledID must not be negative. Example: NumberOfDecimal 4 fails,
        /// while a ConversionValue and ChiledID of 0, as on Pc, pass.
        /// </summary>
        static bool ISDataOkforInsertion(StockUnit data)
        {
            if (data == null) return false;
            if (string.IsNullOrEmpty(data.UnitName)) return false;
            if (string.IsNullOrEmpty(data.UnitNamePrint)) return false;
            if (data.NumberOfDecimal > MaximumDecimalValue) return false;
            if(data.NumberOfDecimal < 0) return false;
            if (data.ConversionValue <0) return false;
            if (data.ChiledID < 0) return false;
            return true;
        }
        public void InsertOnSubmit(string DatabaseName_AndPath, StockUnit data)
        {
            try
            {
                // The data checks run before ISTablePresent, so invalid data returns without
                // touching the database; any failed condition returns silently.
                if (data != null && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISDataOkforInsertion(data) && ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection database = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        // TableID and the filled-in string properties are set on the caller's own
                        // object before encryption.
                        data.TableID = AllTablesNameEnum.StockUnit.GetHashCode();
                        UtilityMethods.FillEmptyStringProperties<StockUnit>(data);
                        database.Insert(Encrept(data));


                        // The log entry is built from a row re-read through the query LogQuery
                        // builds for TableName, not from data. It is written on a separate
                        // connection after the insert.
                        Tb19 item = database.FindWithQuery<Tb19>(UtilityMethods.LogQuery(TableName));
                        LogStockUnitService.InsertOnSubmit(DatabaseName_AndPath, item, LogEnumValue.Insert);

                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }

        /// <summary>
        /// Applies only to keys above SystemRecordsValues; a key with no matching row does nothing.
        /// </summary>
        public void UpdateOnSubmit(string DatabaseName_AndPath, int primarykey, StockUnit data)
        {
            try
            {
                if (data != null && primarykey > SystemRecordsValues && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISDataOkforInsertion(data) && ISTablePresent(DatabaseName_AndPath))
                {

                    using (SQLiteConnection database = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        Tb19 FindData = database.Find<Tb19>(x => x.R1 == primarykey);
                        if (FindData != null)
                        {
                            UtilityMethods.FillEmptyStringProperties<StockUnit>(data);
                            Tb19 dt = Encrept(data);
                            // R5–R7, E2, E3 and the creator columns are replaced. R1, TableID in
                            // R2, and E4–E10 keep their stored values.
                            FindData.R5 = dt.R5;
                            FindData.R3 = dt.R3;
                            FindData.R4 = dt.R4;
                            FindData.E1 = dt.E1;
                            FindData.R6 = dt.R6;
                            FindData.R7 = dt.R7;
                            FindData.E2 = dt.E2;
                            FindData.E3 = dt.E3;
                            // Here the log entry is written from the modified row before
                            // database.Update runs, so it carries the new values and stays in the
                            // log even if the update then throws. The receipt service uses the
                            // opposite order.
                            LogStockUnitService.InsertOnSubmit(DatabaseName_AndPath, FindData, LogEnumValue.Update);
                            database.Update(FindData);
                        }
                    }

                }

            }
            catch (SQLiteException) { }
            catch (Exception) { }

        }

        /// <summary>
        /// Keys up to SystemRecordsValues are refused, and a key with no matching row does nothing.
        /// </summary>
        public void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey)
        {
            try
            {
                if (primarykey > SystemRecordsValues && !string.IsNullOrEmpty(DatabaseName_AndPath) && ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection database = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        Tb19 FindData = database.Find<Tb19>(x => x.R1 == primarykey);
                        if (FindData != null)
                        {
                            // The log entry is written from the stored values before the row is
                            // removed, and it stays even if the delete then throws.
                            LogStockUnitService.InsertOnSubmit(DatabaseName_AndPath, FindData, LogEnumValue.Delete);
                            database.Delete(FindData);
                        }
                    }
                }
            }
            catch (SQLiteException) { }
            catch (Exception) { }
        }
        #endregion
    }
}
