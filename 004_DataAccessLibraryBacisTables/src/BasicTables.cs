/*
 * Maps rows fetched through GetSet_DataBaseValues into data-layer objects for the account tables,
 * and passes writes back the other way. AcGroup, AcGroupHead and AcNature are read-only and query
 * GetSet_DataBaseValues on every ReadData call. AcGroupforLedger keeps its list in the shared
 * cache under CacheKey and evicts that entry before each insert, update or delete, so the next
 * read reloads it. Update and Delete for AcGroupforLedger first look the ID up in the cached list,
 * so they depend on ReadData being able to load. AdminSettingsService_Dal forwards each setting
 * read or write straight to the database layer.
 */
using System;
using System.Collections.Generic;
using DataCreation_Library;

#nullable  enable annotations

namespace DataAccess_Library.BacisTables
{
	#region AcGroup---
	/// <summary>
	/// Holds the three AcGroup fields copied by AcGroupService_Dal.ReadData; no validation happens
	/// on this type.
	/// </summary>
	public class AcGroupDal
	{
		public int ID { get; set; }
		public int AcGroupHeadID { get; set; }
		public string AcGroupName { get; set; } = string.Empty;
	}
	public class AcGroupService_Dal
	{
		#region MEthods---
		/// <summary>
		/// Builds a new list on each call with no caching, copying ID, name and head ID from every
		/// fetched row; an empty result gives an empty list rather than null.
		/// </summary>
		public static List<AcGroupDal> ReadData()
		{
			List<AcGroupDal> dalData = new();
			{
				List<AcGroup> mainData = GetSet_DataBaseValues.AcGroups();
				foreach (var item in mainData)
				{
					AcGroupDal x = new AcGroupDal
					{
						ID = item.ID,
						AcGroupName = item.AcGroupName,
						AcGroupHeadID = item.AcGroupHeadID
					};
					dalData.Add(x);
				}
			}
			return dalData;
		}

		/// <summary>
		/// The table name is the enum member's text, and the table ID on the next line is that same
		/// member's GetHashCode result.
		/// </summary>
		public static string GetTableName() { return AllTablesNameEnum.AcGroup.ToString(); }
		public static int GetTableID() { return AllTablesNameEnum.AcGroup.GetHashCode(); }

		#endregion

	}
	#endregion

	#region AcGroupforLedgerDal---
	/// <summary>
	/// Log shape of an AcGroupforLedger row: the same three fields on top of LogCommanFeilds_Dal,
	/// whose MainTableID and Insert, Update and Delete values LogReadData also copies.
	/// </summary>
	public class LogAcGroupforLedgerDal : LogCommanFeilds_Dal
	{
		public int AcGroupID { get; set; }
		public int ParentID { get; set; }
		public string AcGroupforLedgerName { get; set; } = string.Empty;
	}
	public class AcGroupforLedgerDal : CommanFeilds_Dal
	{
		public int AcGroupID { get; set; }
		public int ParentID { get; set; }
		public string AcGroupforLedgerName { get; set; } = string.Empty;
	}
	public class AcGroupforLedgerService_Dal
	{
		/// <summary>
		/// Reads the log rows directly on every call, without the cache that ReadData uses.
		/// </summary>
		public static List<LogAcGroupforLedgerDal> LogReadData()
		{
			List<LogAcGroupforLedgerDal> dalData = new();
			{
				List<LogAcGroupforLedger> mainData = GetSet_DataBaseValues.LogAcGroupforLedgers();
				foreach (var item in mainData)
				{
					LogAcGroupforLedgerDal x = new LogAcGroupforLedgerDal
					{
						ID = item.ID,
						TableID = item.TableID,
						CreatedBy = item.CreatedBy,
						CreatedDate = item.CreatedDate,
						CreatedByUserID = item.CreatedByUserID,
						MainTableID = item.MainTableID,
						Insert = item.Insert,
						Update = item.Update,
						Delete = item.Delete,
						AcGroupforLedgerName = item.AcGroupforLedgerName,
						AcGroupID = item.AcGroupID,
						ParentID = item.ParentID

					};
					dalData.Add(x);
				}
			}
			return dalData;
		}
		#region Privates---

		/// <summary>
		/// Cache loader for ReadData that copies the common audit fields and the three ledger-group
		/// fields from every row; the catch only rethrows, so a failure reaches the caller with its
		/// original stack trace.
		/// </summary>
		private static List<AcGroupforLedgerDal> LoadDatafromDatabase()
		{
			List<AcGroupforLedgerDal> dalData = new();
			try
			{
				List<AcGroupforLedger> mainData = GetSet_DataBaseValues.AcGroupforLedgers();
				foreach (var item in mainData)
				{
					AcGroupforLedgerDal x = new AcGroupforLedgerDal
					{
						ID = item.ID,
						TableID = item.TableID,
						CreatedBy = item.CreatedBy,
						CreatedDate = item.CreatedDate,
						CreatedByUserID = item.CreatedByUserID,
						AcGroupforLedgerName = item.AcGroupforLedgerName,
						AcGroupID = item.AcGroupID,
						ParentID = item.ParentID
					};
					dalData.Add(x);
				}
			}
			catch (Exception)
			{

				throw;
			}
			return dalData;
		}
		/// <summary>
		/// Shared by Insert and Update: a row passes only if it is non-null, has a non-empty name,
		/// and both AcGroupID and ParentID are at least 1, so ParentID 0 fails.
		/// </summary>
		private static bool IsDataOk_forInsertion(AcGroupforLedgerDal data)
		{
			if (data == null)
			{
				return false;
			}
			if (string.IsNullOrEmpty(data.AcGroupforLedgerName))
			{
				return false;
			}
			if (data.AcGroupID <= 0)
			{
				return false;
			}
			if (data.ParentID <= 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Reverses the loader's mapping to build the database entity; ID is copied as given, so
		/// Insert passes on whatever ID the caller set.
		/// </summary>
		private static AcGroupforLedger GetMainData(AcGroupforLedgerDal dalData)
		{
			AcGroupforLedger mainData = new AcGroupforLedger
			{
				ID = dalData.ID,
				TableID = dalData.TableID,
				CreatedBy = dalData.CreatedBy,
				CreatedDate = dalData.CreatedDate,
				CreatedByUserID = dalData.CreatedByUserID,
				AcGroupforLedgerName = dalData.AcGroupforLedgerName,
				AcGroupID = dalData.AcGroupID,
				ParentID = dalData.ParentID
			};
			return mainData;
		}
		#endregion
		#region MEthods---
		/// <summary>
		/// The same key is used for reading and for every eviction, so each write clears exactly
		/// the list that ReadData serves.
		/// </summary>
		private static string CacheKey { get; } = AllTablesNameEnum.AcGroupForLedger.ToString();
		public static List<AcGroupforLedgerDal> ReadData()
		{
			try
			{
				// The lambda is only the loader handed to the cache service; the list returned is
				// whatever the cache holds for CacheKey.
				return DataAccess_Library.CacheMemorySystem.CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
			}
			catch (Exception)
			{

				throw;
			}

		}
		public static bool Insert(AcGroupforLedgerDal acGroupforLedgerDataDal)
		{
			try
			{
				if (IsDataOk_forInsertion(acGroupforLedgerDataDal))
				{
					AcGroupforLedger mainData = GetMainData(acGroupforLedgerDataDal);
					// Eviction comes before the write, so even if the insert throws, the next
					// ReadData reloads instead of serving the earlier list.
					DataAccess_Library.CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
					GetSet_DataBaseValues.Insert_AcGroupforLedger(mainData);
					return true;
				}
			}
			catch (Exception)
			{

				throw;
			}

			return false;
		}
		public static bool Update(int IDforUpdateDal, AcGroupforLedgerDal acGroupforLedgerDataDal)
		{
			try
			{

				// Guards are checked left to right: the ID must exceed the system-default record
				// count (with 5 defaults, ID 5 is refused and ID 6 allowed), the data must pass
				// the insert checks, and the ID must equal the object's own ID; the null check
				// inside IsDataOk_forInsertion runs before .ID is read.
				if (IDforUpdateDal > GetSystemDefaultRecords() && IsDataOk_forInsertion(acGroupforLedgerDataDal) && IDforUpdateDal == acGroupforLedgerDataDal.ID)
				{
					// Existence is checked against the cached list, which may trigger a load; an
					// ID not found there returns false without any write.
					AcGroupforLedgerDal? temData = ReadData().Find(x => x.ID == IDforUpdateDal);
					if (temData == null || temData.ID <= 0)
					{
						return false;
					}
					AcGroupforLedger mainData = GetMainData(acGroupforLedgerDataDal);
					DataAccess_Library.CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
					GetSet_DataBaseValues.Update_AcGroupforLedger(IDforUpdateDal, mainData);
					return true;
				}

			}
			catch (Exception)
			{

				throw;
			}

			return false;
		}
		public static bool Delete(AcGroupforLedgerDal dalData)
		{
			try
			{
				// Only the ID of the passed object is used, and built-in records are protected by
				// the same threshold as in Update.
				if (dalData != null && dalData.ID > GetSystemDefaultRecords())
				{
					AcGroupforLedgerDal? temData = ReadData().Find(x => x.ID == dalData.ID);
					if (temData == null || temData.ID <= 0)
					{
						return false;
					}
					DataAccess_Library.CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
					GetSet_DataBaseValues.Delete_AcGroupforLedger(dalData.ID);
					return true;
				}

			}
			catch (Exception)
			{

				throw;
			}

			return false;
		}
		public static string GetTableName() { return AllTablesNameEnum.AcGroupForLedger.ToString(); }
		public static int GetTableID() { return AllTablesNameEnum.AcGroupForLedger.GetHashCode(); }
		/// <summary>
		/// Records with IDs up to this value count as built-in and are refused by Update and
		/// Delete.
		/// </summary>
		public static int GetSystemDefaultRecords() { return ApplicationConstants.TablesConstants.NtAcGroupLedger.DefaultsystemRecords(); }
		#endregion

	}
	#endregion
	#region AcGroupHead---
	public class AcGroupHeadDal
	{
		public int ID { get; set; }
		public int AcNatureID { get; set; }
		public string AcGroupHead_Name { get; set; } = string.Empty;
	}
	public class AcGroupHeadService_Dal
	{
		#region MEthods---
		public static List<AcGroupHeadDal> ReadData()
		{
			List<AcGroupHeadDal> dalData = new();
			List<AcGroupHead> mainData = GetSet_DataBaseValues.AcGroupHeads();
			foreach (var item in mainData)
			{
				AcGroupHeadDal x = new AcGroupHeadDal
				{
					ID = item.ID,
					AcGroupHead_Name = item.AcGroupHead_Name,
					AcNatureID = item.AcNatureID
				};
				dalData.Add(x);
			}
			return dalData;
		}
		public static string GetTableName() { return AllTablesNameEnum.AcGroupHead.ToString(); }
		public static int GetTableID() { return AllTablesNameEnum.AcGroupHead.GetHashCode(); }

		#endregion
	}
	#endregion

	#region AcNatureDal---
	public class AcNatureDal
	{
		public int ID { get; set; }
		public string AcNatureName { get; set; } = string.Empty;
	}
	public class AcNatureService_Dal
	{
		#region MEthods---
		public static List<AcNatureDal> ReadData()
		{
			List<AcNatureDal> dalData = new();
			{
				List<AcNature> mainData = GetSet_DataBaseValues.AcNatures();
				foreach (var item in mainData)
				{
					AcNatureDal x = new AcNatureDal
					{
						ID = item.ID,
						AcNatureName = item.AcNatureName
					};
					dalData.Add(x);
				}
			}
			return dalData;
		}
		public static string GetTableName() { return AllTablesNameEnum.AcNature.ToString(); }
		public static int GetTableID() { return AllTablesNameEnum.AcNature.GetHashCode(); }

		#endregion
	}
	#endregion

	#region AdminSettings_Dal---

	/// <summary>
	/// Each member is a one-line pass-through to the GetSet_DataBaseValues method of the same
	/// purpose, with no caching or validation in between.
	/// </summary>
	public class AdminSettingsService_Dal
	{
		#region MEthods---
		public static bool Get_LoginSequrity() { return GetSet_DataBaseValues.Get_LoginSequrity(); }
		public static void Update_LoginSequrity(bool updateValue) { GetSet_DataBaseValues.Update_LoginSequrity(updateValue); }
		public static bool Get_UpdateSequrity() { return GetSet_DataBaseValues.Get_UpdateSequrity(); }
		public static void Update_UpdateSequrity(bool updateValue) { GetSet_DataBaseValues.Update_UpdateSequrity(updateValue); }
		public static bool Get_DeleteSequrity() { return GetSet_DataBaseValues.Get_DeleteSequrity(); }
		public static void Update_DeleteSequrity(bool updateValue) { GetSet_DataBaseValues.Update_DeleteSequrity(updateValue); }
		public static bool Get_UserCanSaveConfigurationSettings() { return GetSet_DataBaseValues.Get_UserCanSaveConfigurationSettings(); }
		public static void Update_UserCanSaveConfigurationSettings(bool updateValue) { GetSet_DataBaseValues.Update_UserCanSaveConfigurationSettings(updateValue); }
		public static bool Get_SaveConfiurationSettingsEverytime() { return GetSet_DataBaseValues.Get_SaveConfiurationSettingsEverytime(); }
		public static void Update_SaveConfiurationSettingsEverytime(bool updateValue) { GetSet_DataBaseValues.Update_SaveConfiurationSettingsEverytime(updateValue); }
		public static bool ResetAllTheSequrityValues() { return GetSet_DataBaseValues.ResetAlltheAdminSettingsSequrities(); }

		public static int Get_LoginSequrityID() { return GetSet_DataBaseValues.Get_LoginSequrityID(); }
		public static int GetUpdateSequrity_ID() { return GetSet_DataBaseValues.GetUpdateSequrity_ID(); }
		public static int GetDeleteSequrity_ID() { return GetSet_DataBaseValues.GetDeleteSequrity_ID(); }
		public static int GetUserCanSaveConfigurationSettings_ID() { return GetSet_DataBaseValues.GetUserCanSaveConfigurationSettings_ID(); }
		public static int GetSaveConfigurationSettingsEverytime_ID() { return GetSet_DataBaseValues.GetSaveConfigurationSettingsEverytime_ID(); }

		public static int GetPrintFormat_LedgerDetail() { return GetSet_DataBaseValues.GetPrintFormat_LedgerDetail(); }
		public static void Update_PrintFormat_LedgerDetail(int updateValue) { GetSet_DataBaseValues.Update_PrintFormat_LedgerDetail(updateValue); }
		public static int GetPrintFormat_NaamJamaUI() { return GetSet_DataBaseValues.GetPrintFormat_NaamJamaUI(); }
		public static void Update_PrintFormat_NaamJamaUI(int updateValue) { GetSet_DataBaseValues.Update_PrintFormat_NaamJamaUI(updateValue); }
		public static int GetPrintFormat_InterstCalculator() { return GetSet_DataBaseValues.GetPrintFormat_InterstCalculator(); }
		public static void Update_PrintFormat_InterstCalculator(int updateValue) { GetSet_DataBaseValues.Update_PrintFormat_InterstCalculator(updateValue); }
		#endregion
	}
	#endregion

	#region City---

	/// <summary>
	/// Data-only shape for a city on top of the common audit fields; PinCode is held as an int.
	/// </summary>
	public class CityDal:CommanFeilds_Dal
	{
		public int DistrictID {  get; set; }
		public int PinCode {  get; set; }
		public string CityName {  get; set; }=string.Empty;
	}
	#endregion
}
