/*
 * Holds the data-access layer's shared pieces. A constructor records the chosen database name and
 * duplicate flag in static settings of DataCreation_Library. Abstract base classes carry the
 * common audit columns, and a set of converters reads ledger, payment and receipt rows for a named
 * database and copies them into BacisTables DAL objects. There is also a private in-process cache
 * and a set of integer constants that number tables and forms. The converters call
 * DataConvertReadSystem once per method and build a new list on every call. The cache keeps its
 * entries in one static ConcurrentDictionary keyed by string, shared by every caller in the
 * process.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Security.Cryptography;

namespace DataAccess_Library
{
    /// <summary>
    /// Constructing an instance is its only effect: the two arguments are written to static
    /// properties. They therefore apply process-wide, and the most recent construction overwrites
    /// earlier values. The instance itself holds no state.
    /// </summary>
    public class EnteryPointClass
    {
        public EnteryPointClass(string DatabaseName, bool DatabaseDuplicate)
        {
            DataCreation_Library.GetSet_DataBaseValues.DatabaseName = DatabaseName;
            DataCreation_Library.GetSet_DataBaseValues.Database_Duplicate = DatabaseDuplicate;
        }
    }

    /// <summary>
    /// Audit columns shared by record DAL types; CustomerReview_Dal inherits them. CreatedBy starts
    /// as an empty string rather than null, while the numeric and date fields start at their
    /// defaults of 0 and DateTime.MinValue.
    /// </summary>
    public abstract class CommanFeilds_Dal
    {
        public int ID { get; set; }
        public int TableID { get; set; }
        public String CreatedBy { get; set; } = string.Empty;
        public DateTime CreatedDate { get; set; }
        public int CreatedByUserID { get; set; }
    }

    /// <summary>
    /// Same audit columns as CommanFeilds_Dal plus MainTableID and three insert, update and delete
    /// flags. It does not derive from CommanFeilds_Dal, so code typed to that base cannot accept
    /// it.
    /// </summary>
    public abstract class LogCommanFeilds_Dal
    {
        public int ID { get; set; }
        public int TableID { get; set; }
        public string CreatedBy { get; set; } = string.Empty;
        public DateTime CreatedDate { get; set; }
        public int CreatedByUserID { get; set; }
        public int MainTableID { get; set; }
        public bool Insert { get; set; }
        public bool Update { get; set; }
        public bool Delete { get; set; }
    }
}

namespace DataAccess_Library.OLdDataGetAndConvertSystem
{
    /// <summary>
    /// Every method follows one pattern. It fetches rows for the given database through
    /// DataConvertReadSystem, copies the five audit fields and the table-specific fields into a new
    /// DAL object, and appends it. The output keeps the source order with one element per source
    /// row, and an empty source gives an empty list. DAL properties not named in an initializer
    /// keep their defaults.
    /// </summary>
    public class DataConvertSystem_DAL
    {
        public static List<DataAccess_Library.BacisTables.LedgerDal> GET_Ledgers_DATA(string DatabaseName)
        {
            List<DataAccess_Library.BacisTables.LedgerDal> ledgerDALs = new List<DataAccess_Library.BacisTables.LedgerDal>();
            // The read call runs once when the loop starts, and DatabaseName is passed straight
            // through without any check here.
            foreach (var item in DataCreation_Library.DataConvertSystem.DataConvertReadSystem.LedgersAll(DatabaseName))
            {
                DataAccess_Library.BacisTables.LedgerDal ledgerDAL = new DataAccess_Library.BacisTables.LedgerDal
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    LedgerName = item.LedgerName,
                    LedgerPrintName = item.LedgerPrintName,
                    AcGroupforLedgerID = item.AcGroupforLedgerID,
                    PhoneNo = item.PhoneNo,
                    CityID = item.CityID,
                    IsActive = item.IsActive,
                    Narration = item.Narration,
                    Debit = item.Debit,
                    Credit = item.Credit,
                    Picture = item.Picture,
                };
                ledgerDALs.Add(ledgerDAL);
            }
            return ledgerDALs;
        }
        /// <summary>
        /// Payment headers carry the credit side only: a credit total and the credited ledger ID.
        /// </summary>
        public static List<DataAccess_Library.BacisTables.PaymentVocMainDal> GET_PaymentMain_DATA(string DatabaseName)
        {
            List<DataAccess_Library.BacisTables.PaymentVocMainDal> ledgerDALs = new List<DataAccess_Library.BacisTables.PaymentVocMainDal>();
            foreach (var item in DataCreation_Library.DataConvertSystem.DataConvertReadSystem.PaymentMain(DatabaseName))
            {
                DataAccess_Library.BacisTables.PaymentVocMainDal ledgerDAL = new DataAccess_Library.BacisTables.PaymentVocMainDal
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    VoucherDate = item.VoucherDate,
                    VoucherNo = item.VoucherNo,
                    CreditAmountTotal = item.CreditAmountTotal,
                    LedgerIDCredit = item.LedgerIDCredit,
                };
                ledgerDALs.Add(ledgerDAL);
            }
            return ledgerDALs;
        }
        /// <summary>
        /// Each detail row carries both DebitAmount and CreditAmount for one ledger. VoucherNo and
        /// VoucherDate are copied as-is, and any matching of rows to headers is left to the caller.
        /// </summary>
        public static List<DataAccess_Library.BacisTables.PaymentVocDetailDal> GET_PaymentDetail_DATA(string DatabaseName)
        {
            List<DataAccess_Library.BacisTables.PaymentVocDetailDal> ledgerDALs = new List<DataAccess_Library.BacisTables.PaymentVocDetailDal>();
            foreach (var item in DataCreation_Library.DataConvertSystem.DataConvertReadSystem.PaymentDetail(DatabaseName))
            {
                DataAccess_Library.BacisTables.PaymentVocDetailDal ledgerDAL = new DataAccess_Library.BacisTables.PaymentVocDetailDal
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.LedgerID,
                    DebitAmount = item.DebitAmount,
                    CreditAmount = item.CreditAmount,
                    Narration = item.Narration,
                };
                ledgerDALs.Add(ledgerDAL);
            }
            return ledgerDALs;
        }
        /// <summary>
        /// Receipt headers mirror payment headers on the debit side, with DebitAmountTotal and
        /// LedgerIDDebit.
        /// </summary>
        public static List<DataAccess_Library.BacisTables.ReceiptVocMainDal> GET_ReceiptMain_DATA(string DatabaseName)
        {
            List<DataAccess_Library.BacisTables.ReceiptVocMainDal> ledgerDALs = new List<DataAccess_Library.BacisTables.ReceiptVocMainDal>();
            foreach (var item in DataCreation_Library.DataConvertSystem.DataConvertReadSystem.ReceiptMain(DatabaseName))
            {
                DataAccess_Library.BacisTables.ReceiptVocMainDal ledgerDAL = new DataAccess_Library.BacisTables.ReceiptVocMainDal
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    VoucherDate = item.VoucherDate,
                    VoucherNo = item.VoucherNo,
                    DebitAmountTotal = item.DebitAmountTotal,
                    LedgerIDDebit = item.LedgerIDDebit,
                };
                ledgerDALs.Add(ledgerDAL);
            }
            return ledgerDALs;
        }
        /// <summary>
        /// Same field set as GET_PaymentDetail_DATA, read from the receipt detail source instead.
        /// </summary>
        public static List<DataAccess_Library.BacisTables.ReceiptVocDetailDal> GET_ReceiptDetail_DATA(string DatabaseName)
        {
            List<DataAccess_Library.BacisTables.ReceiptVocDetailDal> ledgerDALs = new List<DataAccess_Library.BacisTables.ReceiptVocDetailDal>();
            foreach (var item in DataCreation_Library.DataConvertSystem.DataConvertReadSystem.ReceiptDetail(DatabaseName))
            {
                DataAccess_Library.BacisTables.ReceiptVocDetailDal ledgerDAL = new DataAccess_Library.BacisTables.ReceiptVocDetailDal
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.LedgerID,
                    DebitAmount = item.DebitAmount,
                    CreditAmount = item.CreditAmount,
                    Narration = item.Narration,
                };
                ledgerDALs.Add(ledgerDAL);
            }
            return ledgerDALs;
        }
    }
}

namespace DataAccess_Library.CacheMemorySystem
{
    /// <summary>
    /// Static wrapper over one private CustomCacheMemoryDAL instance. Every caller in the process
    /// shares its entries, so keys must be unique across all kinds of cached value.
    /// </summary>
    internal sealed class CacheMemory_Service
    {
        #region Services
        /// <summary>
        /// Created once during type initialization and never replaced, since the field is static
        /// readonly.
        /// </summary>
        private static readonly CustomCacheMemoryDAL cacheMemory = new CustomCacheMemoryDAL();
        #endregion

        #region CacheLogic
        private static TimeSpan ExpireTime { get; } = TimeSpan.FromMinutes(5);

        /// <summary>
        /// Returns the cached value for key, or builds, caches and returns it through valueFactory.
        /// Exceptions are rethrown with a bare throw, which keeps the original stack trace. A key
        /// must always be used with the same T, because a hit is cast to T and any other type
        /// throws InvalidCastException.
        /// </summary>
        internal static T GetOrAdd_inCache<T>(string key, Func<T> valueFactory)
        {
            try
            {
                return cacheMemory.GetOrAdd<T>(key, () => { return valueFactory.Invoke(); });
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Drops the entry so that the next GetOrAdd_inCache for this key runs its factory again.
        /// </summary>
        internal static void Remove_inCache(string key)
        {
            try
            {
                cacheMemory.Remove(key);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private class CustomCacheMemoryDAL
        {
            #region Fields
            /// <summary>
            /// Values are stored as object so that one dictionary can hold entries of any T.
            /// </summary>
            private readonly System.Collections.Concurrent.ConcurrentDictionary<string, CacheItem<object>> cacheStorege = new System.Collections.Concurrent.ConcurrentDictionary<string, CacheItem<object>>();
            #endregion

            #region Gets_Add
            /// <summary>
            /// No lock spans the lookup and the add, so two threads that miss the same key can both
            /// run valueFactory.
            /// </summary>
            internal T GetOrAdd<T>(string key, Func<T> valueFactory)
            {
                try
                {
                    if (cacheStorege != null)
                    {
                        // A null key makes ConcurrentDictionary.TryGetValue throw
                        // ArgumentNullException, so callers must pass a non-null key.
                        if (cacheStorege.TryGetValue(key, out var item))
                        {
                            return (T)item.Value;
                        }

                        var value = valueFactory.Invoke();

                        // Empty collections are returned but not stored, so a query that yields no
                        // rows runs again on the next call. For example, an empty List<T> is never
                        // cached, while a list with one row is.
                        if (value is System.Collections.ICollection collection)
                        {
                            if (collection.Count == 0)
                            {
                                return value;
                            }
                        }

                        // If another call stored this key after the lookup above, that entry is
                        // removed so this call's value can be added. The result of TryAdd is not
                        // checked.
                        if (cacheStorege != null && cacheStorege.Count > 0 && key != null && cacheStorege.ContainsKey(key))
                        {
                            cacheStorege.TryRemove(key, out _);
                        }

                        cacheStorege.TryAdd(key, new CacheItem<object>(value));

                        return value;
                    }
                    else
                    {
                        return valueFactory.Invoke();
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }

            /// <summary>
            /// Removes only when the key is non-null and present, so removing an absent or null key
            /// does nothing.
            /// </summary>
            internal void Remove(string key)
            {
                if (cacheStorege != null && key != null && cacheStorege.ContainsKey(key))
                {
                    cacheStorege.TryRemove(key, out _);
                }
            }

            private class CacheItem<T>
            {
                public T Value { get; set; }
                public DateTime ExpirationTime { get; set; }

                public CacheItem(T value)
                {
                    Value = value;
                }

                /// <summary>
                /// Compares against local time from DateTime.Now, so ExpirationTime must also be
                /// set in local time.
                /// </summary>
                public bool IsExpired()
                {
                    return DateTime.Now >= ExpirationTime;
                }
            }
            #endregion
        }
        #endregion
    }
}

namespace DataAccess_Library.ValneVex
{
    /// <summary>
    /// Integer codes: table numbers 1 to 57 and form numbers 101 to 129. Because they are const,
    /// the values are compiled into calling assemblies, so changing one requires those callers to
    /// be rebuilt.
    /// </summary>
    public sealed class ApplicationConstantValues_DAL
    {
        //TABLES
        public const int AcNature_const = 1;
        public const int AcGroupHead_const = 2;
        public const int AcGroup_const = 3;
        public const int AcGroupForLedger_const = 4;
        public const int UserAdd_const = 5;
        public const int UserPost_const = 6;
        public const int StateAdd_const = 7;
        public const int DistrictAdd_const = 8;
        public const int CityAdd_const = 9;
        public const int AdminSettings_const = 10;
        public const int LedgerAddNew_const = 11;
        public const int JournalVoucherMain_const = 12;
        public const int JournalVoucherDetail_const = 13;
        public const int PaymentVoucherMain_const = 14;
        public const int PaymentVoucherDetail_const = 15;
        public const int ReceiptVoucherMain_const = 16;
        public const int ReceiptVoucherDetail_const = 17;
        public const int StockGroup_const = 18;
        public const int StockUnit_const = 19;
        public const int StockItem_const = 20;
        public const int SaleVoucherMain_const = 21;
        public const int SaleVoucherDetail_const = 22;
        public const int PurchaseVoucherMain_const = 23;
        public const int PurchaseVoucherDetail_const = 24;
        public const int ContraVoucherMain_const = 25;
        public const int ContraVoucherDetail_const = 26;
        public const int CompanayInfo_const = 27;
        public const int ClosingStock_const = 28;
        public const int UsersCompanyFormsActivity_const = 29;
        public const int UsersCompanyUsageTime_const = 30;
        public const int InterstCalculationMain_const = 31;
        public const int InterstCalculationDetail_const = 32;
        public const int UserPermissions_const = 33;
        public const int UserPostPermissions_const = 34;
        public const int PrintFormatSettings_const = 35;
        public const int StockCategory_const = 36;
        public const int StockGodown_const = 37;
        public const int StockGodownRack_const = 38;
        public const int StockItemSizes_const = 39;
        public const int StockItemColors_const = 40;
        public const int BarcodeManagment_const = 41;
        public const int OpeningStockAdd_const = 42;
        public const int SaleReturnMain_const = 43;
        public const int SaleReturnDetail_const = 44;
        public const int PurchaseReturnMain_const = 45;
        public const int PurchaseReturnDetail_const = 46;
        public const int SaleReturnItemsAddinStockMain_const = 47;
        public const int SaleReturnItemsAddinStockDetail_const = 48;
        public const int PurchaseBulkItemsSplitMain_const = 49;
        public const int PurchaseBulkItemsSplit_Detail_const = 50;
        public const int HardwareInformation_const = 51;
        public const int CustomerReviews_const = 52;
        public const int SoftwareLicenseValidity_const = 53;
        public const int CurrentlyActiveCompanies_const = 54;
        public const int SoftwareUsageTime_const = 55;
        public const int NarrationsforAllVoucher_const = 56;
        public const int ConfigrationsSettings_Table = 57;
        //FORM-ASSIGNMENT
        public const int DashbordMain_formID = 101;
        public const int LoginSequrity_formID = 102;
        public const int ChangePassword_formID = 103;
        public const int ForgetPassword_formID = 104;
        public const int VoucherLedgerOpeningAmountUpdate_formID = 105;
        public const int NaamJamaUI_formID = 106;
        public const int ConfigrationForm_Dashbord_formID = 107;
        public const int Configration_LedgerDetailform = 108;
        public const int Configration_StockItem_AddNew = 109;
        public const int Configration_StockItem_ListView = 110;
        public const int Configration_OpeningStock_AddNew = 111;
        public const int Configration_OpeningStockItem_ListView = 112;
        public const int Configration_LedgersAddNew = 113;
        public const int Configration_ClosingStockAdd = 114;
        public const int Configration_InterstCalculatorform = 115;
        public const int Configration_JournalVoucherAddNew = 116;
        public const int Configration_PaymentVoucherAddNew = 117;
        public const int Configration_ReceiptVoucherAddNew = 118;
        public const int Configration_ContraVoucherAddNew = 119;
        public const int Configration_SaleVoc_AddNew = 120;
        public const int Configration_PurchaseVoc_AddNew = 121;
        public const int Configration_SaleReturn_AddNew = 122;
        public const int Configration_PurchaseReturn_AddNew = 123;
        public const int Configration_PurchaseBill_BulkStockItems_Split = 124;
        public const int Configration_SaleReturnItemsAddinStock = 125;
        public const int Configration_SaleReturnItemsAddinStockListView = 126;
        public const int Configration_NaamJamaformUI = 127;
        public const int Configration_DataBreakupforBalanceSheetandProfitLoss = 128;
        public const int Configration_NarrationforAllVouchers = 129;
    }
}
