/*
 * Caches configuration answers and writes them back through GetSet_DataBaseValues. ReadData fills
 * the cache entry named by CacheKey using LoadDatafromDatabase. Insert and Update validate first,
 * convert to database entities with the matching GetMainData overload, evict the cache entry and
 * then write. Insert works on a whole list for one form, while Update changes a single row after
 * confirming it exists in the cached list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCreation_Library;

#nullable  enable annotations

namespace DataAccess_Library.BacisTables
{
	public sealed class ConfigrationSettingsService_Dal
	{
		#region Privates---
		private static string CacheKey { get; } = AllTablesNameEnum.ConfigrationsSettings_Table.ToString();
		/// <summary>
		/// Projects every fetched row into a new list; the catch only rethrows, so failures reach
		/// ReadData unchanged.
		/// </summary>
		private static List<ConfigrationSettings_Dal> LoadDatafromDatabase()
		{
			try
			{
				return GetSet_DataBaseValues.ConfigrationSettingsAll().Select(item => new ConfigrationSettings_Dal
				{
					ID = item.ID,
					TableID = item.TableID,
					CreatedBy = item.CreatedBy,
					CreatedDate = item.CreatedDate,
					CreatedByUserID = item.CreatedByUserID,
					ConfigrationFormID = item.ConfigrationFormID,
					QuestionEnumID = item.QuestionEnumID,
					Answer_Bool = item.Answer_Bool,
					Answer_Int = item.Answer_Int,
					Answer_Decimal = item.Answer_Decimal,
					Answer_String = item.Answer_String
				}).ToList();
			}
			catch (Exception)
			{

				throw;
			}

		}
		/// <summary>
		/// Accepts a non-empty list with any FormID except zero, and rejects it if any item has a
		/// QuestionEnumID below 1; the items' own ConfigrationFormID values are not checked.
		/// </summary>
		private static bool IsDataOk_forInsertion(int FormID, List<ConfigrationSettings_Dal> data)
		{
			if (data == null || data.Count == 0 || FormID == 0) { return false; }
			foreach (var item in data)
			{
				if (item.QuestionEnumID <= 0)
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Checks run in order: non-null data, positive key and ID, key equal to ID, positive form
		/// and question IDs, then presence in ReadData's list, which can load the cache and so runs
		/// only after the cheaper checks pass.
		/// </summary>
		private static bool ISDataOkforUpdate(int primaryKEY, ConfigrationSettings_Dal data)
		{
			if (data == null || primaryKEY <= 0 || data.ID <= 0)
			{
				return false;
			}
			if (data.ID != primaryKEY)
			{
				return false;
			}
			if (data.ConfigrationFormID <= 0 || data.QuestionEnumID <= 0)
			{
				return false;
			}
			ConfigrationSettings_Dal? temData = ReadData().Find(x => x.ID == primaryKEY);
			if (temData == null || temData.ID <= 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// List overload used by Insert, mapping each item field for field.
		/// </summary>
		private static List<ConfigrationSetting> GetMainData(List<ConfigrationSettings_Dal> data)
		{
			return data.Select(item => new ConfigrationSetting
			{
				ID = item.ID,
				TableID = item.TableID,
				CreatedBy = item.CreatedBy,
				CreatedDate = item.CreatedDate,
				CreatedByUserID = item.CreatedByUserID,
				ConfigrationFormID= item.ConfigrationFormID,
				QuestionEnumID= item.QuestionEnumID,
				Answer_Bool= item.Answer_Bool,
				Answer_Int= item.Answer_Int,
				Answer_Decimal= item.Answer_Decimal,
				Answer_String= item.Answer_String
			}).ToList();
			
		}
		/// <summary>
		/// Single-row overload used by Update, with the same mapping as the list version.
		/// </summary>
		private static ConfigrationSetting GetMainData(ConfigrationSettings_Dal item)
		{
			return new ConfigrationSetting
			{
				ID = item.ID,
				TableID = item.TableID,
				CreatedBy = item.CreatedBy,
				CreatedDate = item.CreatedDate,
				CreatedByUserID = item.CreatedByUserID,
				ConfigrationFormID = item.ConfigrationFormID,
				QuestionEnumID = item.QuestionEnumID,
				Answer_Bool = item.Answer_Bool,
				Answer_Int = item.Answer_Int,
				Answer_Decimal = item.Answer_Decimal,
				Answer_String = item.Answer_String
			};
		}

		#endregion

		public static List<ConfigrationSettings_Dal> ReadData()
		{
			try
			{
				return DataAccess_Library.CacheMemorySystem.CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
			}
			catch (Exception)
			{

				throw;
			}

		}
		public static bool Insert(int FormID, List<ConfigrationSettings_Dal> data)
		{
			try
			{
				if (IsDataOk_forInsertion(FormID, data))
				{
					List<ConfigrationSetting> mainData = GetMainData(data);
					// The cache is cleared before the write so that the next ReadData reloads and
					// includes the inserted rows.
					DataAccess_Library.CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
					GetSet_DataBaseValues.Insert_ConfigrationSettings(FormID, mainData);
					return true;
				}
			}
			catch (Exception)
			{

				throw;
			}

			return false;
		}
		public static bool Update(int primaryKey, ConfigrationSettings_Dal data)
		{
			try
			{
				if (ISDataOkforUpdate(primaryKey, data))
				{
					ConfigrationSetting mainData = GetMainData(data);
					DataAccess_Library.CacheMemorySystem.CacheMemory_Service.Remove_inCache(CacheKey);
					GetSet_DataBaseValues.Update_ConfigrationSettings(primaryKey, mainData);
					return true;
				}
			}
			catch (Exception)
			{

				throw;
			}

			return false;
		}
	}
}
