/*
 * Holds the company profile record and a service that caches it and treats the first stored row as
 * the company's information. Reads go through a private ReadData backed by a static cache keyed by
 * the table ID, and writes clear that cache first. An update must pass name checks and must also
 * differ from the stored record in at least one compared field. Helpers at the end derive a start
 * date from the first login record or from the earliest numbered voucher.
 */
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using DataAccess_Library.BacisTables;
using System.Linq;
using System.Threading.Tasks;
namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// String fields default to empty and Logo to an empty array, so a fresh instance gives empty
    /// values rather than null in the change checks.
    /// </summary>
    public class CompanyInfo_D : CommanFeilds_BAL
    {
       public string CompanayName { get; set; } = string.Empty;
        public string CompanayPrintName { get; set; } = string.Empty;
        public string PhoneNo { get; set; } = string.Empty;

        public string Email { get; set; } = string.Empty;

        public string GstNo { get; set; } = string.Empty;

        public string PanNo { get; set; } = string.Empty;

        public string Address_Line1 { get; set; } = string.Empty;

        public string Address_Line2 { get; set; } = string.Empty;

        public string Address_Line3 { get; set; } = string.Empty;
        public string Address_Line4 { get; set; } = string.Empty;

        public string BankDetail_Line1 { get; set; } = string.Empty;

        public string BankDetail_Line2 { get; set; } = string.Empty;

        public string BankDetail_Line3 { get; set; } = string.Empty;
        public string BankDetail_Line4 { get; set; } = string.Empty;

        /// <summary>
        /// With no initializer this stays at DateTime.MinValue until it is set; the change check
        /// compares only its date part.
        /// </summary>
        public DateTime BooksStartingDate { get; set; }

        public byte[] Logo { get; set; } = Array.Empty<byte>();

        public bool TermsAndConditions { get; set; }
    }
    public class CompanyInfo_Service
    {
        /// <summary>
        /// The same caching pattern as the other services: a static cache for this class under the
        /// table ID key, cleared on every write.
        /// </summary>
        private static readonly UiCacheMemory cacheMemory = new();
        private static int Key { get; } = GetTableID();
        public static string GetTableName() => CompanayInfoService_Dal.GetTableName();
        public static int GetTableID() => CompanayInfoService_Dal.GetTableID();
        private static List<CompanyInfo_D> LoadDatafromDatabase()
        {
            var alllist = new List<CompanyInfo_D>();
            foreach (var item in CompanayInfoService_Dal.ReadData())
            {
                var lst = new CompanyInfo_D()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    CompanayName = item.CompanayName,
                    CompanayPrintName = item.CompanayPrintName,
                    PhoneNo = item.PhoneNo,
                    Email = item.Email,
                    
                    GstNo = item.GstNo,
                    PanNo = item.PanNo,
                    Address_Line1 = item.Address_Line1,
                    Address_Line2 = item.Address_Line2,
                    Address_Line3 = item.Address_Line3,
                    Address_Line4 = item.Address_Line4,
                    BankDetail_Line1 = item.BankDetail_Line1,
                    BankDetail_Line2 = item.BankDetail_Line2,
                    BankDetail_Line3 = item.BankDetail_Line3,
                    BankDetail_Line4 = item.BankDetail_Line4,
                    BooksStartingDate = item.BooksStartingDate,
                    Logo = item.Logo,
                    TermsAndConditions = item.TermsAndConditions,
                };
                alllist.Add(lst);
            }
            // Rows are returned in data access order without sorting, and
            // GetCompanayFullInformation takes the first one.
            return alllist;
        }
        /// <summary>
        /// The creator fields are re-stamped with the current user and DateTime.Now instead of
        /// being copied from item.
        /// </summary>
        private static CompanayInfoDal GetMainData(CompanyInfo_D item)
        {
            var UserName = LogginInformation.Default_UserName();
            var CreatedDate = DateTime.Now;
            CompanayInfoDal d = new()
            {

                ID = item.ID,
                TableID = item.TableID,
                CreatedBy = UserName,
                CreatedDate = CreatedDate,
                CreatedByUserID = LogginInformation.UserID,
                CompanayName = item.CompanayName,
                CompanayPrintName = item.CompanayPrintName,
                PhoneNo = item.PhoneNo,
                Email = item.Email,
                
                GstNo = item.GstNo,
                PanNo = item.PanNo,
                Address_Line1 = item.Address_Line1,
                Address_Line2 = item.Address_Line2,
                Address_Line3 = item.Address_Line3,
                Address_Line4 = item.Address_Line4,
                BankDetail_Line1 = item.BankDetail_Line1,
                BankDetail_Line2 = item.BankDetail_Line2,
                BankDetail_Line3 = item.BankDetail_Line3,
                BankDetail_Line4 = item.BankDetail_Line4,
                BooksStartingDate = item.BooksStartingDate,
                Logo = item.Logo,
                TermsAndConditions = item.TermsAndConditions,
            };
            return d;
        }

        private static List<CompanyInfo_D> ReadData()
        {
            try
            {
                return cacheMemory.GetOrAdd(Key, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static async Task ReloadDataAsync()
        {
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);
                _ = ReadData();
            });
        }


        /// <summary>
        /// Returns the first cached row, or a new empty CompanyInfo_D with ID 0 when the table is
        /// empty, so callers never get null from here.
        /// </summary>
        internal static CompanyInfo_D GetCompanayFullInformation()
        {
            var data = new CompanyInfo_D();
            var _list = ReadData();

            if (_list.Count > 0)
            {
                var frstItem = _list.First();
                if (frstItem != null)
                {
                    return frstItem;
                }
            }
            return data;
        }

        /// <summary>
        /// Returns false for a null object or a non-positive ID or TableID. Otherwise it compares
        /// the stored record with the new one field by field and returns true at the first
        /// difference. CompanayName and TermsAndConditions are not among the compared fields.
        /// </summary>
        public static bool IsAnyChangefromThePrevios(CompanyInfo_D datanew)
        {
            if (datanew == null || datanew.ID <= 0 || datanew.TableID <= 0)
            {
                return false;
            }
            var datacheck = GetCompanayFullInformation();
            if (datacheck.CompanayPrintName != datanew.CompanayPrintName)
            {
                return true;
            }

            if (datacheck.PhoneNo != datanew.PhoneNo)
            {
                return true;
            }

            if (datacheck.Email != datanew.Email)
            {
                return true;
            }

            
            if (datacheck.GstNo != datanew.GstNo)
            {
                return true;
            }

            if (datacheck.PanNo != datanew.PanNo)
            {
                return true;
            }

            if (datacheck.Address_Line1 != datanew.Address_Line1)
            {
                return true;
            }

            if (datacheck.Address_Line2 != datanew.Address_Line2)
            {
                return true;
            }

            if (datacheck.Address_Line3 != datanew.Address_Line3)
            {
                return true;
            }
            if (datacheck.Address_Line4 != datanew.Address_Line4)
            {
                return true;
            }
            if (datacheck.BankDetail_Line1 != datanew.BankDetail_Line1)
            {
                return true;
            }

            if (datacheck.BankDetail_Line2 != datanew.BankDetail_Line2)
            {
                return true;
            }

            if (datacheck.BankDetail_Line3 != datanew.BankDetail_Line3)
            {
                return true;
            }
            if (datacheck.BankDetail_Line4 != datanew.BankDetail_Line4)
            {
                return true;
            }

            // Only the date part is compared, so the same day with a different time counts as
            // unchanged.
            if (datacheck.BooksStartingDate.Date != datanew.BooksStartingDate.Date)
            {
                return true;
            }

            // The logos are compared only when both are non-null, using a byte-by-byte
            // SequenceEqual; a null logo on either side never counts as a change.
            if (datacheck.Logo != null && datanew.Logo != null)
            {
                if (!datacheck.Logo.SequenceEqual(datanew.Logo))
                {
                    return true; // Arrays are different
                }
                if (datacheck.Logo.Length != datanew.Logo.Length)
                {
                    return true; // Sizes are different
                }
            }
           

            return false;

        }

        /// <summary>
        /// The identity and name checks run before the change comparison, which reads the cached
        /// record, so invalid input is rejected without touching the cache.
        /// </summary>
        public static bool IsDataOkforUpdate(CompanyInfo_D data)
        {
            if (data == null || data.ID <= 0 || data.TableID <= 0)
            {
                return false;
            }
            if (string.IsNullOrEmpty(data.CompanayName))
            {
                return false;
            }
            if (string.IsNullOrEmpty(data.CompanayPrintName))
            {
                return false;
            }
            if (!UtilityMethods_BAL.IsContainsLetter(data.CompanayName))
            {
                return false;
            }
            if (!UtilityMethods_BAL.IsContainsLetter(data.CompanayPrintName))
            {
                return false;
            }
           
            if (!IsAnyChangefromThePrevios(data))
            {
                return false;
            }
            return true;
        }
        public static bool Insert(CompanyInfo_D mainData)
        {
            try
            {
                // Insert rejects names that are null, empty or whitespace-only, while
                // IsDataOkforUpdate tests them with IsNullOrEmpty. Insert does not check ID,
                // TableID or whether a row already exists.
                if (string.IsNullOrWhiteSpace(mainData.CompanayName) || string.IsNullOrWhiteSpace(mainData.CompanayPrintName)) return false;

                if (!UtilityMethods_BAL.IsContainsLetter(mainData.CompanayName)) return false;

                if (!UtilityMethods_BAL.IsContainsLetter(mainData.CompanayPrintName)) return false;

                var dal = GetMainData(mainData);


                cacheMemory.RemoveData(Key);
                CompanayInfoService_Dal.Insert(dal);
                return true;
            }
            catch (Exception)
            {

                throw;
            }
        }
        public static bool Update(CompanyInfo_D mainData)
        {
            try
            {
                if (IsDataOkforUpdate(mainData))
                {
                    var dal = GetMainData(mainData);
                    cacheMemory.RemoveData(Key);
                    // The cache is cleared before the write, and the result of the data access
                    // layer's Update is returned as it is.
                    return CompanayInfoService_Dal.Update(mainData.ID, dal);
                }
            }
            catch (Exception)
            {

                throw;
            }
            return false;
        }

        /// <summary>
        /// Uses the CreatedDate of the first login record, falling back to today when there is
        /// none.
        /// </summary>
        public static DateTime GetCompanyCreatedDate()
        {
            var minimumDate = DateTime.Today;
            var loginDetail = UsersCompanyUsageTime_Service.GetFirstLoginDetail();
            if (loginDetail != null)
            {
                minimumDate = loginDetail.CreatedDate;
            }
            return minimumDate;
        }

        public static bool IsAnyVoucherEntered()
        {
            var venteries = AvtDataModel_Service.GetAllVoucherEnteries();
            // Only entries with a positive VoucherNo count as entered vouchers.
            var count = venteries.Where(x => x.VoucherNo > 0).ToList().Count;
            return count > 0;
        }
        public static DateTime GetAllVouchers_MinimumDate()
        {
            try
            {
                var venteries = AvtDataModel_Service.GetAllVoucherEnteries();
                var filter = venteries.Where(x => x.VoucherNo > 0).ToList();
                var count = filter.Count;
                if (count > 0)
                {
                    // The earliest VoucherDate among numbered vouchers; with none, the company
                    // created date from the first login record, or today, is returned instead.
                    return filter.Select(x => x.VoucherDate).Min();
                }
                return GetCompanyCreatedDate();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
