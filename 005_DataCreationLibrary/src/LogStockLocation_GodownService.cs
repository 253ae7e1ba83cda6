/*
 * Defines the history record and log storage row for stock locations, plus the service that writes
 * and reads them. StockLocation_GodownService passes each changed Tb37 row to InsertOnSubmit,
 * which turns it into a Tbl37 log row holding the source key and encrypted Insert, Update or
 * Delete flags. ReadData decrypts all log rows back into LogStockLocation_Godown objects. Each
 * call first runs ISTablePresent, which creates the log table when its column count differs from
 * Tbl37's property count.
 */
using DataCreateLibrary;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    /// <summary>
    /// Decrypted view of one log entry; ParentID and the two names hold the values copied from the
    /// godown row when it was logged.
    /// </summary>
    public class LogStockLocation_Godown : LogCommanFeilds
    {
        public int ParentID { get; set; } 
        public string StockLocation_GodownName { get; set; } = string.Empty;
        public string StockLocation_GodownNamePrint { get; set; } = string.Empty;
    }

    /// <summary>
    /// Log storage row: every column is a string holding encrypted text, and R5, R6 and E2 to E10
    /// mirror the same-named Tb37 columns.
    /// </summary>
    internal class Tbl37 : TBLCommanFeilds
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

    internal class LogStockLocation_GodownService
    {
		/// <summary>
		/// The source row's R2 to R4, E1, R5, R6 and E2 to E10 are copied as they are, since they
		/// are already encrypted. Its key R1 goes into TbR1 after encryption. For Update, for
		/// example, LI and LD hold encrypted False and LU holds encrypted True.
		/// </summary>
		private static Tbl37 Encrept(Tb37 item, LogEnumValue Value)
		{
			Tbl37 Log = new Tbl37();
			if (item != null)
			{
				Log.R2 = item.R2;
				Log.R3 = item.R3;
				Log.R4 = item.R4;
				Log.E1 = item.E1;
				Log.TbR1 = UtilityMethods.Encreipt(item.R1.ToString());
				switch (Value)
				{
					case LogEnumValue.Insert:
						Log.LI = UtilityMethods.Encreipt(true.ToString());
						Log.LU = UtilityMethods.Encreipt(false.ToString());
						Log.LD = UtilityMethods.Encreipt(false.ToString());
						break;
					case LogEnumValue.Update:
						Log.LI = UtilityMethods.Encreipt(false.ToString());
						Log.LU = UtilityMethods.Encreipt(true.ToString());
						Log.LD = UtilityMethods.Encreipt(false.ToString());
						break;
					case LogEnumValue.Delete:
						Log.LI = UtilityMethods.Encreipt(false.ToString());
						Log.LU = UtilityMethods.Encreipt(false.ToString());
						Log.LD = UtilityMethods.Encreipt(true.ToString());
						break;
				}
				Log.R5 = item.R5;
				Log.R6 = item.R6;
				Log.E2 = item.E2;
				Log.E3 = item.E3;
				Log.E4 = item.E4;
				Log.E5 = item.E5;
				Log.E6 = item.E6;
				Log.E7 = item.E7;
				Log.E8 = item.E8;
				Log.E9 = item.E9;
				Log.E10 = item.E10;
			}
			return Log;
		}

		/// <summary>
		/// Reverses Encrept: the log row's own key becomes ID, TbR1 becomes MainTableID, R5 and R6
		/// become the two names and E2 becomes ParentID. E3 to E10 are ignored.
		/// </summary>
		private static LogStockLocation_Godown Decrept(Tbl37 item)
		{
			LogStockLocation_Godown Log = new LogStockLocation_Godown();
			if (item != null)
			{
				Log.ID = item.R1;
				Log.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
				Log.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
				Log.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
				Log.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
				Log.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
				Log.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
				Log.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
				Log.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
				Log.StockLocation_GodownName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5)); 
				Log.StockLocation_GodownNamePrint = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R6));
				Log.ParentID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E2));
			}
			return Log;
		}

		/// <summary>
		/// Counts every public property of Tbl37, inherited ones included, as the number of columns
		/// the log table must have.
		/// </summary>
		private static int GetTotalPropertiesCount { get; } = new Tbl37().GetType().GetProperties().Length;
		private static string TableName { get; } = new Tbl37().GetType().Name;

		/// <summary>
		/// On a fresh database the table has no columns, so CreateTable runs through
		/// CCLMETHODS.TBl37 and the count is taken again. The result is true only if the new table
		/// then matches Tbl37.
		/// </summary>
		private static bool ISTablePresent(string Database)
        {
        	if (string.IsNullOrEmpty(Database))
        	{
        		return false;
        	}
        	using SQLiteConnection dB = new SQLiteConnection(Database, true);
			try
			{
				if (dB.GetTableInfo(TableName).Count() == GetTotalPropertiesCount)
				{
					return true;
				}
				else
				{
					CreateTable(Database);
					return dB.GetTableInfo(TableName).Count() == GetTotalPropertiesCount;
				}
			}
			catch (SQLiteException)
			{
				return false;
			}
			catch(Exception) { return false; }
		}

        public static void CreateTable(string DatabaseName_AndPath)
        {
            CCLMETHODS.TBl37(DatabaseName_AndPath);
        }

        /// <summary>
        /// Returns an empty list when the path is empty, the table cannot be made to match, or the
        /// read fails before any row is added.
        /// </summary>
        public static List<LogStockLocation_Godown> ReadData(string DatabaseName_AndPath)
        {
            List<LogStockLocation_Godown> List = new List<LogStockLocation_Godown>();
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using (SQLiteConnection DB = new SQLiteConnection(DatabaseName_AndPath, true))
                    {
                        List<Tbl37>? Value = DB.Table<Tbl37>().ToList();
                        if (Value != null)
                        {
                            foreach (Tbl37 item in Value)
                            {
                                List.Add(Decrept(item));
                            }
                        }
                    }
                }
            }
            catch (SQLiteException)
            {
            }
            catch (Exception) { }
            return List;
        }

		/// <summary>
		/// Any failure is swallowed, so an error in logging never reaches the godown operation that
		/// called it.
		/// </summary>
		public static void InsertOnSubmit(string DatabaseName_AndPath, Tb37 data, LogEnumValue value)
        {
            try
            {
                if (ISTablePresent(DatabaseName_AndPath))
                {
                    using SQLiteConnection DB = new SQLiteConnection(DatabaseName_AndPath, true);

                    DB.Insert(Encrept(data, value));
                }
            }
            catch (SQLiteException)
            {
            }
            catch (Exception) { }
        }
    }
}
