/*
 * Keeps voucher narrations in a cache entry and writes changes through GetSet_DataBaseValues.
 * ReadData loads the list through CacheMemory_Service on demand. Insert, Update and Delete
 * validate, evict the cache entry and then write, so the next read reloads. Update and Delete look
 * the ID up in the cached list first and return false when it is absent. Unlike the ledger-group
 * service, any ID above zero may be updated or deleted.
 */
using System;
using System.Collections.Generic;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;

#nullable  enable annotations

namespace DataAccess_Library.BacisTables
{
	public class NarrationForAllVoucher_Dal : CommanFeilds_Dal
	{
		public int VoucherID { get; set; }
		public string Narration { get; set; } = string.Empty;
	}

	public class NarrationForAllVoucherService_Dal
	{
		#region Privates---

		private static string CacheKey { get; } = AllTablesNameEnum.NarrationsforAllVoucher.ToString();
		/// <summary>
		/// Copies every fetched row into a new list; the catch only rethrows, leaving the exception
		/// unchanged.
		/// </summary>
		private static List<NarrationForAllVoucher_Dal> LoadDatafromDatabase()
		{
			List<NarrationForAllVoucher_Dal> data = new();
			try
			{
				List<NarrationForAllVoucher> fetchedData = GetSet_DataBaseValues.NarrationForAllVouchers();
				foreach (var item in fetchedData)
				{
					data.Add(new NarrationForAllVoucher_Dal
					{
						ID = item.ID,
						TableID = item.TableID,
						CreatedBy = item.CreatedBy,
						CreatedDate = item.CreatedDate,
						CreatedByUserID = item.CreatedByUserID,
						Narration = item.Narration,
						VoucherID = item.VoucherID
					});
				}
			}
			catch (Exception)
			{
				throw;
			}
			return data;
		}
		/// <summary>
		/// Used by both Insert and Update: it requires non-null data, a VoucherID of at least 1 and
		/// a non-empty narration.
		/// </summary>
		private static bool IsDataOk_forInsertion(NarrationForAllVoucher_Dal data)
		{
			if (data == null)
			{
				return false;
			}
			if (data.VoucherID <= 0)
			{
				return false;
			}
			if (string.IsNullOrEmpty(data.Narration))
			{
				return false;
			}
			return true;
		}
		private static NarrationForAllVoucher GetMainData(NarrationForAllVoucher_Dal item)
		{
			return new NarrationForAllVoucher
			{
				ID = item.ID,
				TableID = item.TableID,
				CreatedBy = item.CreatedBy,
				CreatedDate = item.CreatedDate,
				CreatedByUserID = item.CreatedByUserID,
				VoucherID = item.VoucherID,
				Narration = item.Narration,
			};
		}
		#endregion
		#region BasicFunctions

		public static List<NarrationForAllVoucher_Dal> ReadData()
		{
			try
			{
				return CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
			}
			catch (Exception)
			{
				throw;
			}

		}
		public static bool Insert(NarrationForAllVoucher_Dal Data)
		{
			try
			{
				if (IsDataOk_forInsertion(Data))
				{
					NarrationForAllVoucher dataThatWillGo_DataBase = GetMainData(Data);
					// Eviction precedes the write so that a later ReadData reloads instead of
					// serving the list from before the insert.
					CacheMemory_Service.Remove_inCache(CacheKey);
					GetSet_DataBaseValues.Insert_NarrationForAllVoucher(dataThatWillGo_DataBase);
					return true;
				}
			}
			catch (Exception)
			{

				throw;
			}

			return false;
		}
		public static bool Update(int IDforUpdateDal, NarrationForAllVoucher_Dal Data)
		{
			try
			{
				// IsDataOk_forInsertion runs first, so a null Data is rejected before Data.ID is
				// read; the ID argument must also be positive and equal Data.ID, so a call with 7
				// and an object whose ID is 8 returns false.
				if (IsDataOk_forInsertion(Data) && IDforUpdateDal > 0 && IDforUpdateDal == Data.ID)
				{
					NarrationForAllVoucher_Dal? temData = ReadData().Find(x => x.ID == IDforUpdateDal);
					if (temData == null || temData.ID <= 0)
					{
						return false;
					}
					NarrationForAllVoucher dataThatWillGo_DataBase = GetMainData(Data);
					CacheMemory_Service.Remove_inCache(CacheKey);
					GetSet_DataBaseValues.Update_NarrationForAllVoucher(IDforUpdateDal, dataThatWillGo_DataBase);
					return true;
				}

			}
			catch (Exception)
			{

				throw;
			}

			return false;
		}
		public static bool Delete(NarrationForAllVoucher_Dal Data)
		{
			try
			{
				// Only Data.ID matters here; a row missing from the cached list gives false, while
				// an existing one is evicted from the cache and then deleted.
				if (Data != null && Data.ID > 0)
				{
					NarrationForAllVoucher_Dal? temData = ReadData().Find(x => x.ID == Data.ID);
					if (temData == null || temData.ID <= 0)
					{
						return false;
					}
					CacheMemory_Service.Remove_inCache(CacheKey);
					GetSet_DataBaseValues.Delete_NarrationForAllVoucher(Data.ID);
					return true;
				}

			}
			catch (Exception)
			{

				throw;
			}

			return false;
		}
		#endregion
	}
}
