/*
 * Records history for city rows. Each insert, update or delete on a Tb9 row is copied into a Tbl9
 * log row that carries the source row's key and encrypted flags naming the kind of change.
 * ReadData decrypts the log back into LogCity objects. Before any read or write, ISTablePresent
 * compares the log table's column count with Tbl9's property count and calls CreateTable when they
 * differ, so the log table is built on first use.
 */
using DataCreateLibrary;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
	internal class LogCityService
	{
		/// <summary>
		/// R2 to R4, E1, R5, R6 and E2 to E10 are copied without re-encrypting because the Tb9
		/// values are already encrypted. Only the source key R1 is encrypted, into TbR1, along with
		/// the three flags. Exactly one flag holds True for Insert, Update or Delete; any other
		/// enum value leaves the flags as a new Tbl9 has them. A null item returns a new Tbl9 with
		/// nothing copied.
		/// </summary>
		private static Tbl9 Encrept(Tb9 item, LogEnumValue Value)
		{
			Tbl9 Log = new Tbl9();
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
		/// ID is the log row's own key, while MainTableID is the decrypted key of the changed city
		/// row. R5 becomes CityName and R6 becomes DistrictID; E2 to E10 are not read.
		/// </summary>
		private static LogCity Decrept(Tbl9 item)
		{
			LogCity Log = new LogCity();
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
				Log.CityName = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R5));
				Log.DistrictID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R6));
			}
			return Log;
		}

		private static int GetTotalPropertiesCount { get; } = new Tbl9().GetType().GetProperties().Length;
		private static string TableName { get; } = new Tbl9().GetType().Name;
		/// <summary>
		/// A missing table reports no columns, so the first call takes the else branch, builds the
		/// table and counts again on the same connection. The connection is opened outside the try,
		/// so an error while opening it reaches the caller, where ReadData and InsertOnSubmit
		/// swallow it.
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
			CCLMETHODS.TBl9(DatabaseName_AndPath);
		}

		public static List<LogCity> ReadData(string DatabaseName_AndPath)
		{
			List<LogCity> List = new List<LogCity>();
			try
			{
				if (ISTablePresent(DatabaseName_AndPath))
				{
					using (SQLiteConnection DB = new SQLiteConnection(DatabaseName_AndPath, true))
					{
						List<Tbl9>? Value = DB.Table<Tbl9>().ToList();
						if (Value != null)
						{
							foreach (Tbl9 item in Value)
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
		/// Errors are swallowed, so a failed log write never interrupts the main-table operation
		/// that called it.
		/// </summary>
		public static void InsertOnSubmit(string DatabaseName_AndPath, Tb9 data, LogEnumValue value)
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
