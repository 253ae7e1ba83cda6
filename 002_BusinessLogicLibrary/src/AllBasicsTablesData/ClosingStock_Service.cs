/*
 * Converts closing-stock rows from the data access layer into ClosingStock_D objects with ledger
 * names, caches them, and guards inserts, updates and deletes with validation and permission
 * checks. All reads go through ReadData, which fills a static cache keyed by the table ID on first
 * use. Every write clears that cache before calling the data access layer, so the next read
 * reloads from the database. Update and delete checks look up the stored row in the cached list by
 * ID and ask the login information for owner permission. GetOnlytheLastEnteries groups rows by
 * ledger and picks each ledger's latest entry up to a cutoff date.
 */
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using DataAccess_Library.BacisTables;
using System.Threading.Tasks;
using System.Linq;
namespace BusinessLogic_Library.AllBasicsTablesData
{
    public class ClosingStock_Service
    {
        /// <summary>
        /// A single static cache for this class, shared by every caller in the process; ReadData
        /// fills it and every write clears it.
        /// </summary>
        private static readonly UiCacheMemory cacheMemory = new();
        /// <summary>
        /// Computed once, when the type is first used, from GetTableID; the same key is used for
        /// GetOrAdd and RemoveData, so they always address the same cache entry.
        /// </summary>
        private static int Key { get; } = GetTableID();
        public static string GetTableName() => ClosingStockService_Dal.GetTableName();
        public static int GetTableID() => ClosingStockService_Dal.GetTableID();
        private static List<ClosingStock_D> LoadDatafromDatabase()
        {
            var alllist = new List<ClosingStock_D>();
            foreach (var item in ClosingStockService_Dal.ReadData())
            {
                var lst = new ClosingStock_D()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.LedgerID,
                    Debit = item.Debit,
                    Credit = item.Credit,
                };
                // The ledger name is looked up only for a positive LedgerID; otherwise LedgerName
                // keeps the object's default.
                if (item.LedgerID > 0)
                {
                    lst.LedgerName = Ledger_Service.GetLedgerName(item.LedgerID);
                }

                alllist.Add(lst);
            }
            // The list is returned ordered ascending through the shared date-value sort helper.
            return UtilityMethods_BAL.GetSortedList_ByDateValue(alllist, SortOrder.ASC);
        }
        /// <summary>
        /// The creator fields are not copied from item but re-stamped with the current user and
        /// DateTime.Now, so every write, including an update or delete, carries the current user
        /// and time.
        /// </summary>
        private static ClosingStockDal GetMainData(ClosingStock_D item)
        {
            var UserName = LogginInformation.Default_UserName();
            var CreatedDate = DateTime.Now;
            var d = new ClosingStockDal
            {

                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = UserName,
                CreatedDate = CreatedDate,
                CreatedByUserID = LogginInformation.UserID,

                VoucherDate = item.VoucherDate,
                LedgerID = item.LedgerID,
                Debit = item.Debit,
                Credit = item.Credit,
            };
            return d;
        }
        public static async Task ReloadDataAsync()
        {
            // Clears the cache and immediately re-reads it on a thread-pool thread, so the reload
            // does not block the caller; the read result is discarded because only the refilled
            // cache matters.
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);
                _ = ReadData();
            });
        }
        /// <summary>
        /// Insert validation only requires a non-null object with a positive LedgerID; dates and
        /// amounts are not checked.
        /// </summary>
        public static bool IsDataOkforInsert(ClosingStock_D data)
        {
            if (data == null)
            {
                return false;
            }
            if (data.LedgerID <= 0)
            {
                return false;
            }
            return true;
        }
        private static bool IsExistDataInDatabase(ClosingStock_D data)
        {
            if (data == null && data.ID <= 0)
            {
                return false;
            }
            // Existence means a cached row with this ID that has positive ID and TableID values
            // and the same TableID as data.
            var itemlst = ReadData().Find(x => x.ID == data.ID);
            return itemlst == null || itemlst.ID <= 0 || itemlst.TableID <= 0 || itemlst.TableID != data.TableID ? false : true;
        }
        public static bool IsDataOkforUpdate(int IDforupdate, ClosingStock_D data)
        {
            // The checks run cheapest first: the ID match, then a cache lookup for existence, then
            // the owner permission, and finally the same rules an insert must pass.
            if (IDforupdate <= 0 || IDforupdate != data.ID)
            {
                return false;
            }

            if (!IsExistDataInDatabase(data))
            {
                return false;
            }

            if (!ISUpdatePermition(data))
            {
                return false;
            }

            return IsDataOkforInsert(data);
        }
        public static bool IsDataOkforDelete(ClosingStock_D data)
        {
            if (data == null)
            {
                return false;
            }
            if (!IsExistDataInDatabase(data))
            {
                return false;
            }
            if (!ISDeletePermition(data))
            {
                return false;
            }
            return true;
        }

        public static List<ClosingStock_D> ReadData()
        {
            try
            {
                // LoadDatafromDatabase runs only when the key is absent, so repeated reads reuse
                // one loaded list until a write or reload clears it.
                return cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool Insert(ClosingStock_D Data)
        {
            try
            {
                // A rejected insert returns false, so callers can tell it was skipped from the
                // return value.
                if (!IsDataOkforInsert(Data)) return false;
                var dal = GetMainData(Data);
                // Clearing the cache before the database write means the next ReadData reloads the
                // table, including this new row.
                cacheMemory.RemoveData(Key);
                ClosingStockService_Dal.Insert(dal);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool Update(int IDforUpdate, ClosingStock_D Data)
        {
            try
            {
                // As with Insert, a failed update check returns false without writing.
                if (!IsDataOkforUpdate(IDforUpdate, Data)) return false;
                var dal = GetMainData(Data);
                cacheMemory.RemoveData(Key);
                ClosingStockService_Dal.Update(IDforUpdate, dal);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool Delete(ClosingStock_D data)
        {
            try
            {
                // As with Insert and Update, a rejected delete returns false.
                if (!IsDataOkforDelete(data)) return false;
                // Delete also goes through GetMainData, so the data access layer receives the ID
                // and TableID along with the current user stamp.
                var dal = GetMainData(data);
                cacheMemory.RemoveData(Key);
                ClosingStockService_Dal.Delete(dal);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static bool ISUpdatePermition(ClosingStock_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }

            // Permission is judged from the CreatedDate of the stored row, not from the object
            // passed in.
            var ledger = ReadData().Find(x => x.ID == maindata.ID);
            return ledger == null ? false : LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(ledger.CreatedDate);
        }

        public static bool ISDeletePermition(ClosingStock_D maindata)
        {
            if (maindata == null || maindata.ID <= 0 || maindata.TableID <= 0)
            {
                return false;
            }

            var ledger = ReadData().Find(x => x.ID == maindata.ID);
            return ledger == null ? false : LogginInformation.AllowAndCheck_ByOwner_DeletePermit(ledger.CreatedDate);
        }
        public static List<ClosingStock_D> ReadDataSingleLedger(int LedgerID)
        {
            return ReadData().Where(x => x.LedgerID == LedgerID).ToList();
        }
        /// <summary>
        /// Walks a list ordered by VoucherDate and keeps the last entry dated on or before the
        /// cutoff, stopping at the first later one. For entries on days 1, 5 and 9 with a cutoff of
        /// day 6, it returns the day-5 entry and breaks at day 9. If the first entry is already
        /// later, it returns a new empty ClosingStock_D.
        /// </summary>
        private static ClosingStock_D SubMethod_ClosingStockValues_Privedex(List<ClosingStock_D> Avt_List, DateTime toDate_)
        {
            var item = new ClosingStock_D();
            foreach (var dd in Avt_List)
            {
                if (dd.VoucherDate <= toDate_)
                {
                    item = dd;
                }
                else
                {
                    break;
                }
            }
            return item;
        }
       
        private static List<ClosingStock_D> ClosingStockValuesMain_Privedex(List<ClosingStock_D> Avt_List, DateTime toDate)
        {
            var onlyleasEntris = new List<ClosingStock_D>();
            // Builds a dictionary of LedgerID to that ledger's entries ordered by VoucherDate,
            // which is the order SubMethod_ClosingStockValues_Privedex relies on.
            var ss = Avt_List.GroupBy(x => x.LedgerID).ToDictionary(x => x.Key, y => y.OrderBy(avt => avt.VoucherDate).ToList());
            foreach (var item in ss)
            {

                var leasEntri = SubMethod_ClosingStockValues_Privedex(item.Value, toDate);
                if (leasEntri != null)
                {
                    onlyleasEntris.Add(leasEntri);
                }
            }
            return onlyleasEntris;
        }
        public static List<ClosingStock_D> GetOnlytheLastEnteries()
        {
            try
            {
                // The cutoff starts at midnight tomorrow, so entries dated at any time today are
                // included. It is then raised to the largest VoucherDate if that is later, so
                // future-dated entries are also included. In effect, each ledger contributes its
                // latest entry overall.
                var toDate = DateTime.Today.AddDays(1);
                var Avt_List = ReadData();
                var minVoucherDate = Avt_List.Any() ? Avt_List.Select(x => x.VoucherDate).Max() : toDate;
                toDate = toDate.CompareTo(minVoucherDate) < 0 ? (minVoucherDate) : toDate;
                return ClosingStockValuesMain_Privedex(Avt_List, toDate);
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
