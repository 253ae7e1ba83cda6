/*
 * Keeps per-form configuration answers in a process-wide cache and moves them between the row type
 * used by callers and the data-access layer. Reads go through ReadData, which loads every row from
 * the database when the cache has no entry. InsertAsync and UpdateData validate their input, evict
 * the cache entry and write through the data layer on a thread-pool thread. ReloadDataAsync evicts
 * and reloads the cache, then asks each configurable form in turn to refresh its values, so forms
 * pick up changed answers only after it runs. Every member is static, so all callers share one
 * cache.
 */
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.UI_Settings;
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BusinessLogic_Library.GarleDex
{
    /// <summary>
    /// One configuration answer: a question belonging to a configuration form, with four typed
    /// answer slots. Sortby_Integer returns QuestionEnumID, so the question number is the sort key.
    /// </summary>
    public sealed class ConfigrationsSettings_D : CommanFeilds_BAL, ISortable_Integer
    {
        public int ConfigrationFormID { get; set; }
        public int QuestionEnumID { get; set; }
        /// <summary>
        /// Only GetUpdateData fills this. Rows loaded from the database and rows sent to the data
        /// layer leave it out, so it stays empty after any reload.
        /// </summary>
        public string QuestionEnumString { get; set; } = string.Empty;
        public bool Answer_Bool { get; set; }
        public int Answer_Int { get; set; }
        public decimal Answer_Decimal { get; set; }
        public string Answer_String { get; set; } = string.Empty;
        public int Sortby_Integer()
        {
            return QuestionEnumID;
        }
    }

    public sealed class ConfigrationSettings_Service
    {
        /// <summary>
        /// This cache is static and shared by every call. Its single entry, stored under Key, holds
        /// the full list of settings rows.
        /// </summary>
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
        /// <summary>
        /// Key is the hash code of the enum member for this table and is computed once.
        /// GetUpdateData uses the same expression to set TableID.
        /// </summary>
        private static int Key { get; } = AllTablesNameEnum.ConfigrationsSettings_Table.GetHashCode();

        /// <summary>
        /// Maps every data-layer row to a ConfigrationsSettings_D, copying all stored fields. It
        /// runs only when the cache has no entry for Key.
        /// </summary>
        private static List<ConfigrationsSettings_D> LoadDatafromDatabase()
        {
            return ConfigrationSettingsService_Dal.ReadData().Select(item => new ConfigrationsSettings_D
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

        /// <summary>
        /// Builds the data-layer record for one row. The creator fields are not copied from item;
        /// they are replaced with the logged-in user's name and ID and the current time.
        /// </summary>
        private static ConfigrationSettings_Dal GetMainData(ConfigrationsSettings_D item)
        {
            ConfigrationSettings_Dal basicdata = new ConfigrationSettings_Dal()
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = LogginInformation.Default_UserName(),
                CreatedDate = DateTime.Now,
                CreatedByUserID = LogginInformation.UserID,
                ConfigrationFormID = item.ConfigrationFormID,
                QuestionEnumID = item.QuestionEnumID,
                Answer_Bool = item.Answer_Bool,
                Answer_Int = item.Answer_Int,
                Answer_Decimal = item.Answer_Decimal,
                Answer_String = item.Answer_String,


            };
            return basicdata;
        }

        /// <summary>
        /// Batch version of the same conversion. The user name and timestamp are read once before
        /// the projection, so every row in one insert gets identical CreatedBy and CreatedDate
        /// values, while the user ID is read again for each row.
        /// </summary>
        private static List<ConfigrationSettings_Dal> GetMainData(List<ConfigrationsSettings_D> data)
        {

            string CreatedBy = LogginInformation.Default_UserName();
            DateTime CreatedDate = DateTime.Now;
            return data.Select(item => new ConfigrationSettings_Dal
            {
                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = CreatedBy,
                CreatedDate = CreatedDate,
                CreatedByUserID = LogginInformation.UserID,
                ConfigrationFormID = item.ConfigrationFormID,
                QuestionEnumID = item.QuestionEnumID,
                Answer_Bool = item.Answer_Bool,
                Answer_Int = item.Answer_Int,
                Answer_Decimal = item.Answer_Decimal,
                Answer_String = item.Answer_String,


            }).ToList();
        }

        /// <summary>
        /// Rejects the whole batch if it is empty, if FormID is exactly zero, or if any row has a
        /// QuestionEnumID of zero or less. The rows' own ConfigrationFormID values are never
        /// compared with FormID, which is passed to the data layer separately.
        /// </summary>
        private static bool ISDataOkforInsert(int FormID, List<ConfigrationsSettings_D> data)
        {
            if (data.Count == 0) return false;
            if (FormID == 0) return false;
            foreach (var item in data)
            {
                if (item.QuestionEnumID <= 0) return false;
            }
            return true;
        }

        /// <summary>
        /// Requires data.ID to be positive and equal to primaryKEY, positive form and question IDs,
        /// and an existing row with that ID in the cached data. That last check can trigger a full
        /// database load when the cache is empty.
        /// </summary>
        private static bool ISDataOkforUpdate(int primaryKEY, ConfigrationsSettings_D data)
        {
            if (data == null) return false;
            if (primaryKEY <= 0) return false;
            if (data.ID <= 0) return false;
            if (data.ID != primaryKEY) return false;
            if (data.ConfigrationFormID <= 0) return false;
            if (data.QuestionEnumID <= 0) return false;

            ConfigrationsSettings_D basic = ReadData().Find(x => x.ID == primaryKEY);
            if (basic == null) return false;
            if (basic.ID <= 0) return false;

            return true;

        }

        /// <summary>
        /// Awaits each form's refresh one after another in the listed order. If one throws, the
        /// remaining forms are skipped and the exception reaches the caller with its stack intact,
        /// because the catch only rethrows.
        /// </summary>
        private static async Task UpdateConfigrationSettingsAll()
        {
            try
            {

                // Dashbord
                await UI_DashbordMainForm.UpdateConfigrationValues();
                // StockItemManagemnet
                await UI_LedgerDetailStatementForm.UpdateConfigrationValues();
                await UI_StockItem_AddNew.UpdateConfigrationValues();
                await UI_StockItem_ListView.UpdateConfigrationValues();
                await UI_OpeningStock_AddNew.UpdateConfigrationValues();
                await UI_OpeningStockItem_ListView.UpdateConfigrationValues();

                // VouchertManagment
                await UI_LedgersAddNew.UpdateConfigrationValues();
                await UI_ClosingStockAdd.UpdateConfigrationValues();
                await UI_InterstCalculatorform.UpdateConfigrationValues();

                await UI_JournalVoucherAddNew.UpdateConfigrationValues();
                await UI_PaymentVoucherAddNew.UpdateConfigrationValues();
                await UI_ReceiptVoucherAddNew.UpdateConfigrationValues();
                await UI_ContraVoucherAddNew.UpdateConfigrationValues();

                // TradingVoucherManagment
                await UI_SaleVoc_AddNew.UpdateConfigrationValues();
                await UI_PurchaseVoc_AddNew.UpdateConfigrationValues();

                await UI_SaleReturn_AddNew.UpdateConfigrationValues();
                await UI_PurchaseReturn_AddNew.UpdateConfigrationValues();
                await UI_PurchaseBill_BulkStockItems_Split.UpdateConfigrationValues();
                await UI_SaleReturnItemsAddinStock.UpdateConfigrationValues();
                await UI_SaleRetrunItemAddinStock_ListView.UpdateConfigrationValues();

                // Reports

                await UI_NaamJamaformUI.UpdateConfigrationValues();
                await UI_DataBreakupforBalanceSheetandProfitLoss.UpdateConfigrationValues();
                await UI_NarrationforAllVouchers.UpdateConfigrationValues();


            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// The eviction and re-read run on a thread-pool thread, so the database load does not
        /// block the caller. The form refresh starts only after that load completes, when the cache
        /// already holds the freshly loaded rows.
        /// </summary>
        public static async Task ReloadDataAsync()
        {
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);      // remove stale cache
                ReadData();          // warm cache safely

                return;

            });
            await UpdateConfigrationSettingsAll();
        }

        private static List<ConfigrationsSettings_D> ReadData()
        {
            try
            {

                // On a cache miss the factory loads every row from the database and stores the
                // list under Key. Later calls return the cached list until something removes the
                // entry.
                return cacheMemory.GetOrAdd(Key, () => { return LoadDatafromDatabase(); });
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Returns false without touching the cache when validation fails. Otherwise it converts
        /// the rows, drops the cached list so the next read reloads it, and inserts on a
        /// thread-pool thread, returning true once the data layer returns. Forms are not refreshed
        /// here; ReloadDataAsync does that.
        /// </summary>
        public static async Task<bool> InsertAsync(int FormID, List<ConfigrationsSettings_D> datalist)
        {
            try
            {
                if (ISDataOkforInsert(FormID, datalist))
                {
                    var basicdata = GetMainData(datalist);
                    cacheMemory.RemoveData(Key);
                    return await Task.Run(() =>
                    {
                        ConfigrationSettingsService_Dal.Insert(FormID, basicdata);
                        return true;
                    });
                }
            }
            catch (Exception)
            {

                throw;
            }
            return false;
        }

        /// <summary>
        /// Follows the same flow as InsertAsync for a single row keyed by data.ID. Because data.ID
        /// is passed as the key, the key-equality check in ISDataOkforUpdate always holds on this
        /// path.
        /// </summary>
        internal static async Task<bool> UpdateData(ConfigrationsSettings_D data)
        {
            try
            {
                if (ISDataOkforUpdate(data.ID, data))
                {
                    var basicdata = GetMainData(data);
                    cacheMemory.RemoveData(Key);
                    return await Task.Run(() =>
                    {
                        ConfigrationSettingsService_Dal.Update(data.ID, basicdata);
                        return true;
                    });
                }
            }
            catch (Exception)
            {

                throw;
            }
            return false;
        }

        /// <summary>
        /// Runs synchronously despite its name: it filters the cached rows down to one form and
        /// returns them in a new list. An unknown form ID yields an empty list.
        /// </summary>
        internal static List<ConfigrationsSettings_D> GetConfigrationFormDataAsync(int configrationformID)
        {
            return ReadData().Where(x => x.ConfigrationFormID == configrationformID).ToList();
        }

        /// <summary>
        /// Builds a row in memory only, with the creator fields set to the current user and time.
        /// With PrimaryKey left at 0 the row fails ISDataOkforUpdate, but InsertAsync does not
        /// check ID. For example, GetUpdateData(108, 3, boolAns1: true) gives ID 0,
        /// ConfigrationFormID 108, QuestionEnumID 3, Answer_Bool true, Answer_Int 0, Answer_Decimal
        /// 0 and empty strings.
        /// </summary>
        public static ConfigrationsSettings_D GetUpdateData(int FormID, int QuestionID, string QuestionName = "", bool boolAns1 = false, int integerAns2 = 0, decimal decimalAns3 = 0, string stringAns4 = "", int PrimaryKey = 0)
        {
            return new ConfigrationsSettings_D()
            {
                ID = PrimaryKey,
                TableID = AllTablesNameEnum.ConfigrationsSettings_Table.GetHashCode(),
                CreatedBy = LogginInformation.Default_UserName(),
                CreatedByUserID = LogginInformation.UserID,
                CreatedDate = DateTime.Now,

                ConfigrationFormID = FormID,
                QuestionEnumID = QuestionID,
                Answer_Bool = boolAns1,
                Answer_Int = integerAns2,
                Answer_Decimal = decimalAns3,
                Answer_String = stringAns4,
                QuestionEnumString = QuestionName
            };


        }


    }
}
