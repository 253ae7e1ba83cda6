/*
 * Holds process-wide static state for a logged-in session. That state covers one permission record
 * per form, the current user's identity, and properties that read each table's rows from its
 * service and raise a shared flag when any table exceeds 20000 rows. SetPermission routes an
 * incoming permission record into the matching static property by its VoucherForm_ID. The update,
 * delete and configuration checks combine UserID, a creation time compared against a timestamp
 * captured at static initialization, and admin settings. Load_Basic_Tabels_info_in_Memory awaits
 * every normal-table reload and then every voucher-table reload, one after another.
 * CreateCopyDataModel builds a shallow property-by-property copy of a model object.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.GarleDex;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

namespace BusinessLogic_Library.Utility
{
    /// <summary>
    /// All members are static, so every caller in the process shares one set of permissions, one
    /// user identity and one large-data flag.
    /// </summary>
    public class LogginInformation
    {
        /// <summary>
        /// Stores the given record in the one *_Permit property selected by its VoucherForm_ID. A
        /// null argument does nothing, and an ID with no entry in the map is ignored, so that
        /// property keeps its previous value. The record is assigned by reference, not copied. For
        /// example, if VoucherForm_ID converts to SaleVoucher, SaleVoucher_Permit becomes the very
        /// object passed in, so later edits to that object show through the property.
        /// </summary>
        public static void SetPermission(UserPermissions_D permission)
        {
            if (permission == null)
                return;

            // The map is rebuilt on every call. Supporting another form needs an enum value, a
            // property and an entry here. A duplicated key would make the collection initializer's
            // Add throw ArgumentException before any lookup happens.
            var dict = new Dictionary<UserPermissionEnumValues, Action<UserPermissions_D>>
            {
                { UserPermissionEnumValues.Add_Ledger, p => Ledger_Permit = p },
                { UserPermissionEnumValues.Add_AcGroupforLedger, p => AcGroupforLedger_Permit = p },
                { UserPermissionEnumValues.Add_City, p => City_Permit = p },
                { UserPermissionEnumValues.Add_District, p => District_Permit = p },
                { UserPermissionEnumValues.Add_State, p => State_Permit = p },
                { UserPermissionEnumValues.Add_StockGroup, p => StockGroup_Permit = p },
                { UserPermissionEnumValues.AddStockCategory, p => StockCategory_Permit = p },
                { UserPermissionEnumValues.AddStockLocation, p => StockGodown_Permit = p },
                { UserPermissionEnumValues.Add_StockUnit, p => StockUnit_Permit = p },
                { UserPermissionEnumValues.Add_StockItem, p => StockItem_Permit = p },
                { UserPermissionEnumValues.OpeningStockAdd, p => OpeningStockAdd_Permit = p },
                { UserPermissionEnumValues.InterstCalculater, p => IntersetCalculaterForm_Permit = p },
                { UserPermissionEnumValues.JournalVoucher, p => JournalVoucher_Permit = p },
                { UserPermissionEnumValues.ContraVoucher, p => ContraVoucher_Permit = p },
                { UserPermissionEnumValues.PaymentVoucher, p => PaymentVoucher_Permit = p },
                { UserPermissionEnumValues.ReceiptVoucher, p => ReceiptVoucher_Permit = p },
                { UserPermissionEnumValues.SaleVoucher, p => SaleVoucher_Permit = p },
                { UserPermissionEnumValues.PurchaseVoucher, p => PurchaseVoucher_Permit = p },
                { UserPermissionEnumValues.ClosingStockVoucher, p => ClosingStockVoucher_Permit = p },
                { UserPermissionEnumValues.LedgerDetail_Report, p => LedgerDetailReport_Permit = p },
                { UserPermissionEnumValues.DayBook_Report, p => DayBookReport_Permit = p },
                { UserPermissionEnumValues.TrialBalance_Report, p => TrialBalanceReport_Permit = p },
                { UserPermissionEnumValues.ProfitAndLoss_Report, p => ProfitLossReport_Permit = p },
                { UserPermissionEnumValues.BalanceSheet_Report, p => BalanceSheetReport_Permit = p },
                { UserPermissionEnumValues.JournalVoucherReport, p => JournalVoucherListReport_Permit = p },
                { UserPermissionEnumValues.ContraVoucherReport, p => ContraVoucherListReport_Permit = p },
                { UserPermissionEnumValues.PaymentVoucherReport, p => PaymentVoucherListReport_Permit = p },
                { UserPermissionEnumValues.ReceiptVoucherReport, p => ReceiptVoucherListReport_Permit = p },
                { UserPermissionEnumValues.SaleVoucherReport, p => SaleVoucherListReport_Permit = p },
                { UserPermissionEnumValues.PurchaseVoucherReport, p => PurchaseVoucherListReport_Permit = p },
                { UserPermissionEnumValues.SalesReturnVoucher, p => SaleReturn_Permit = p },
                { UserPermissionEnumValues.PurchaseReturnVoucher, p => PurchaseReturn_Permit = p },
                { UserPermissionEnumValues.SaleReturn_AddinStock_Voucher, p => SaleReturnAddinStockVoucher_Permit = p },
                { UserPermissionEnumValues.PurchaseBulkItemsSplit_Voucher, p => PurchaseBulkItemsSplitVoucher_Permit = p },
                { UserPermissionEnumValues.SaleReturnReport, p => SaleReturnListReport_Permit = p },
                { UserPermissionEnumValues.PurchaseReturnReport, p => PurchaseReturnListReport_Permit = p },
                { UserPermissionEnumValues.SaleReturn_AddinStock_Report, p => SaleReturnAddinStockListReport_Permit = p },
                { UserPermissionEnumValues.PurchaseBulkItemsSplit_Report, p => PurchaseBulkItemsSplit_ListReport_Permit = p },
            };

            // The enum cast does no validation. A number with no named member still converts,
            // finds no entry, and leaves every property unchanged.
            if (dict.TryGetValue((UserPermissionEnumValues)permission.VoucherForm_ID, out var action))
            {
                // The delegate assigns the whole record to its property, replacing any record
                // stored there by an earlier call with the same ID.
                action.Invoke(permission);
            }
        }

        /// <summary>
        /// Members are numbered explicitly from 1 to 7. default(ActionCloud) is therefore 0, which
        /// matches no member.
        /// </summary>
        public enum ActionCloud
        {
            SoftwareStart = 1,
            SoftwareClose = 2,
            LoginDashbord = 3,
            LogoutDashbord = 4,
            START = 5,
            DashboardForm_Load = 6,
            DashboardForm_Closing = 7,
        }
        /// <summary>
        /// An interpolated string with no placeholders is still a compile-time constant, which is
        /// why it can be declared const.
        /// </summary>
        public const string SoftwareName = $" Accounting (All-in-One) DorreLix";
        /// <summary>
        /// Every permit property starts as a fresh UserPermissions_D, so code that reads one before
        /// SetPermission runs gets a default-valued object instead of null. The setters are public,
        /// so SetPermission is not the only way these can change.
        /// </summary>
        public static UserPermissions_D Ledger_Permit { get; set; } = new();
        public static UserPermissions_D AcGroupforLedger_Permit { get; set; } = new();
        public static UserPermissions_D City_Permit { get; set; } = new();
        public static UserPermissions_D District_Permit { get; set; } = new();
        public static UserPermissions_D State_Permit { get; set; } = new();
        public static UserPermissions_D StockGroup_Permit { get; set; } = new();
        public static UserPermissions_D StockCategory_Permit { get; set; } = new();
        public static UserPermissions_D StockGodown_Permit { get; set; } = new();
        public static UserPermissions_D StockUnit_Permit { get; set; } = new();
        public static UserPermissions_D StockItem_Permit { get; set; } = new();
        public static UserPermissions_D OpeningStockAdd_Permit { get; set; } = new();
        public static UserPermissions_D JournalVoucher_Permit { get; set; } = new();
        public static UserPermissions_D ContraVoucher_Permit { get; set; } = new();
        public static UserPermissions_D PurchaseVoucher_Permit { get; set; } = new();
        public static UserPermissions_D SaleVoucher_Permit { get; set; } = new();
        public static UserPermissions_D SaleReturn_Permit { get; set; } = new();
        public static UserPermissions_D SaleReturnAddinStockVoucher_Permit { get; set; } = new();
        public static UserPermissions_D PaymentVoucher_Permit { get; set; } = new();
        public static UserPermissions_D PurchaseReturn_Permit { get; set; } = new();
        public static UserPermissions_D PurchaseBulkItemsSplitVoucher_Permit { get; set; } = new();
        public static UserPermissions_D ReceiptVoucher_Permit { get; set; } = new();
        public static UserPermissions_D ClosingStockVoucher_Permit { get; set; } = new();
        public static UserPermissions_D LedgerDetailReport_Permit { get; set; } = new();
        public static UserPermissions_D DayBookReport_Permit { get; set; } = new();
        public static UserPermissions_D TrialBalanceReport_Permit { get; set; } = new();
        public static UserPermissions_D ProfitLossReport_Permit { get; set; } = new();
        public static UserPermissions_D BalanceSheetReport_Permit { get; set; } = new();
        public static UserPermissions_D IntersetCalculaterForm_Permit { get; set; } = new();
        public static UserPermissions_D JournalVoucherListReport_Permit { get; set; } = new();
        public static UserPermissions_D ContraVoucherListReport_Permit { get; set; } = new();
        public static UserPermissions_D PaymentVoucherListReport_Permit { get; set; } = new();
        public static UserPermissions_D ReceiptVoucherListReport_Permit { get; set; } = new();
        public static UserPermissions_D SaleVoucherListReport_Permit { get; set; } = new();
        public static UserPermissions_D PurchaseVoucherListReport_Permit { get; set; } = new();
        public static UserPermissions_D SaleReturnListReport_Permit { get; set; } = new();
        public static UserPermissions_D SaleReturnAddinStockListReport_Permit { get; set; } = new();
        public static UserPermissions_D PurchaseReturnListReport_Permit { get; set; } = new();
        public static UserPermissions_D PurchaseBulkItemsSplit_ListReport_Permit { get; set; } = new();




        /// <summary>
        /// Captured once when the type's static fields are initialized and never updated
        /// afterwards. The update and delete checks treat any record created after this instant as
        /// new.
        /// </summary>
        private static readonly DateTime DashbordOpenTime = DateTime.Now;
        /// <summary>
        /// Defaults to an empty User_D rather than null until something assigns the real user.
        /// </summary>
        public static User_D User_ThatOpenDashboard { get; set; } = new();

        #region  User Information

        /// <summary>
        /// The user fields start empty or zero. With UserID still 0, all three permission checks
        /// below return false.
        /// </summary>
        public static string UserName { get; set; } = string.Empty;
        public static string UserPassword { get; set; } = string.Empty;
        public static int UserID { get; set; }
        public static int UserPostID { get; set; }

        /// <summary>
        /// Returns the logged-in name, or the company name from UtilityMethods_BAL when UserName is
        /// null or empty.
        /// </summary>
        public static string Default_UserName()
        {
            if (!string.IsNullOrEmpty(UserName))
            {
                return UserName;
            }
            else
            {
                return UtilityMethods_BAL.Valnevex_CompanyName;
            }
        }

        /// <summary>
        /// Decides whether the current user may update a record. IDs of 0 or less are refused. IDs
        /// 1 to 3 are always allowed. Any other ID may update a record created strictly after
        /// DashbordOpenTime, and otherwise the admin setting decides. For example, UserID 7 editing
        /// a record stamped before DashbordOpenTime gets whatever IsUserCanUpdate_OldEntry returns.
        /// A timestamp exactly equal to DashbordOpenTime counts as old.
        /// </summary>
        internal static bool AllowAndCheck_ByOwner_UpdatePermit(DateTime CreatedDateTime)
        {
            if (LogginInformation.UserID <= 0)
                return false;

            // This branch returns before the time and setting checks, so IDs 1 to 3 are never
            // affected by the old-entry setting.
            if (LogginInformation.UserID <= 3)
            {
                return true;
            }
            else if (CreatedDateTime > DashbordOpenTime)
            {
                return true;
            }
            else if (AdminSettings_Service.IsUserCanUpdate_OldEntry())
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Same decision order as the update check, but old records fall back to
        /// IsUserCanDelete_OldEntry. For example, UserID 2 may delete any record, while UserID 4
        /// deleting an old record depends on that setting.
        /// </summary>
        internal static bool AllowAndCheck_ByOwner_DeletePermit(DateTime CreatedDateTime)
        {
            if (LogginInformation.UserID <= 0)
                return false;

            if (LogginInformation.UserID <= 3)
            {
                return true;
            }
            else if (CreatedDateTime > DashbordOpenTime)
            {
                return true;
            }
            else if (AdminSettings_Service.IsUserCanDelete_OldEntry())
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Decides whether configuration settings should be saved for the current user. The global
        /// switch is tested before the ID, so when IsConfigurationSettingsSave_Everytime is false
        /// even IDs 1 to 3 get false. When the switch is on, IDs 1 to 3 get true and other positive
        /// IDs depend on IsUserCan_SaveConfigurationSettings.
        /// </summary>
        public static bool IsUserConfigurationSettingsSave()
        {
            if (LogginInformation.UserID <= 0)
                return false;
            if (!AdminSettings_Service.IsConfigurationSettingsSave_Everytime())
            {
                return false;
            }
            else if (LogginInformation.UserID <= 3)
            {
                return true;
            }
            else if (AdminSettings_Service.IsUserCan_SaveConfigurationSettings())
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        
        #region User Database property
        /// <summary>
        /// Built once at type initialization from the website value, so later changes to that value
        /// are not reflected here.
        /// </summary>
        public static string Valnevex_Name_forReporting { get; } = "Generated by :  " + UtilityMethods_BAL.Valnevex_Website;
        /// <summary>
        /// Propercase is applied once, when the static value is first initialized.
        /// </summary>
        static string DataLargeMessage { get; } = UtilityMethods_BAL.Propercase("Your Running Company Data is too large it take so much time for give you Response, Please Split this company Data");
        public static string DataisTooLarge { get; } = DataLargeMessage;
        /// <summary>
        /// Any list getter below sets this to true when its table has more than
        /// TotalNo_of_TableRows rows. No code in this class sets it back to false.
        /// </summary>
        public static bool IsDataisLarge { get; set; } = false;
        /// <summary>
        /// The comparison is strictly greater-than, so a table with exactly 20000 rows does not
        /// raise the flag but 20001 rows does.
        /// </summary>
        static int TotalNo_of_TableRows { get; } = 20000;

        /// <summary>
        /// Calls the service on every access rather than holding a value here. The result is
        /// nullable, so callers must handle null.
        /// </summary>
        public static CompanyInfo_D? CompanayInfo
        {
            get {
                // Each read of CompanayInfo goes back to CompanyInfo_Service, so two reads can
                // return different objects.
                return CompanyInfo_Service.GetCompanayFullInformation();
            }
        }
        //Normal Tables
        public static List<AcGroupforLedger_D> AcGroupforLedgerList
        {
            // This getter and every list getter after it call the service each time it is read and
            // return that result directly, checking its size along the way. A caller that needs
            // the list several times can keep it in a local variable instead of re-reading the
            // property.
            get
            {
                // The row count is checked only after the full list is fetched. The flag does not
                // stop the data from being returned.
                List<AcGroupforLedger_D> allAcGroupforLedger_D = AcGroupforLedger_Service.ReadData();
                if (allAcGroupforLedger_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allAcGroupforLedger_D;
            }
        }
        public static List<Ledger_D> LedgerList
        {
            get
            {
                // Ledgers come from ReadData_forLoggininformation, unlike the other tables, which
                // use ReadData.
                List<Ledger_D> allLedger_D = Ledger_Service.ReadData_forLoggininformation();
                if (allLedger_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allLedger_D;
            }
        }
        public static List<ClosingStock_D> ClosingStockList
        {
            get
            {
                // Closing stock rows pass through the same threshold check as the master tables.
                List<ClosingStock_D> allClosingStock_D = ClosingStock_Service.ReadData();
                if (allClosingStock_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allClosingStock_D;
            }
        }
        public static List<State_D> StateList
        {
            get
            {
                List<State_D> allState_D = State_Service.ReadData();
                if (allState_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allState_D;
            }
        }
        public static List<District_D> DistrictList
        {
            get
            {
                List<District_D> allDistrict_D = District_Service.ReadData();
                if (allDistrict_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allDistrict_D;
            }
        }
        public static List<City_D> CityList
        {
            get
            {
                List<City_D> allCity_D = City_Service.ReadData();
                if (allCity_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allCity_D;
            }
        }
        public static List<StockGroup_D> StockGroupList
        {
            get
            {
                List<StockGroup_D> allStockGroup_D = StockGroup_Service.ReadData();
                if (allStockGroup_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allStockGroup_D;
            }
        }
        public static List<StockCategory_D> StockCategoryList
        {
            get
            {
                List<StockCategory_D> allStockCategory_D = StockCategory_Service.ReadData();
                if (allStockCategory_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allStockCategory_D;
            }
        }
        public static List<StockGodown_D> StockGodownList
        {
            get
            {
                List<StockGodown_D> allStockGodown_D = StockGodown_Service.ReadData();
                if (allStockGodown_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allStockGodown_D;
            }
        }
        public static List<StockGodownRack_D> StockGodownRackList
        {
            get
            {
                // Rack rows have their own service and are counted separately from godowns.
                List<StockGodownRack_D> allStockGodownRack_D = StockGodownRack_Service.ReadData();
                if (allStockGodownRack_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allStockGodownRack_D;
            }
        }
        public static List<StockItemSizes_D> StockItemSizesList
        {
            get
            {
                List<StockItemSizes_D> allStockItemSizes_D = StockItemSizes_Service.ReadData();
                if (allStockItemSizes_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allStockItemSizes_D;
            }
        }
        public static List<StockItemColors_D> StockItemColorsList
        {
            get
            {
                List<StockItemColors_D> allStockItemColors_D = StockItemColors_Service.ReadData();
                if (allStockItemColors_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allStockItemColors_D;
            }
        }
        public static List<StockUnit_D> StockUnitList
        {
            get
            {
                List<StockUnit_D> allStockUnit_D = StockUnit_Service.ReadData();
                if (allStockUnit_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allStockUnit_D;
            }
        }
        public static List<StockItem_D> StockItemList
        {
            get
            {
                List<StockItem_D> allStockItem_D = StockItem_Service.ReadData();
                if (allStockItem_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allStockItem_D;
            }
        }
        public static List<OpeningStock_D> OpeningStockList
        {
            get
            {
                List<OpeningStock_D> allOpeningStock_D = OpeningStock_Service.ReadData();
                if (allOpeningStock_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allOpeningStock_D;
            }
        }
        //Voucher Main table and Detail table
        public static List<JournalVocMain_D> JournalVoucher_MainList
        {
            // Voucher headers come from each voucher service's ReadData.
            get
            {
                List<JournalVocMain_D> allJournalVocMain_D = JournalVocMain_Service.ReadData();
                if (allJournalVocMain_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allJournalVocMain_D;
            }
        }
        public static List<JournalVocDetail_D> JournalVoucher_DetailList
        {
            get
            {
                // Detail rows come from ReadData_detail on the same service that supplies the
                // header list, so headers and lines share one service per voucher type.
                List<JournalVocDetail_D> allJournalVocDetail_D = JournalVocMain_Service.ReadData_detail();
                if (allJournalVocDetail_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allJournalVocDetail_D;
            }
        }
        public static List<ContraVocMain_D> ContraVoucher_MainList
        {
            get
            {
                List<ContraVocMain_D> allContraVocMain_D = ContraVocMain_Service.ReadData();
                if (allContraVocMain_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allContraVocMain_D;
            }
        }
        public static List<ContraVocDetail_D> ContraVoucher_DetailList
        {
            get
            {
                List<ContraVocDetail_D> allContraVocDetail_D = ContraVocMain_Service.ReadData_detail();
                if (allContraVocDetail_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allContraVocDetail_D;
            }
        }
        public static List<PaymentVocMain_D> PaymentVoucher_MainList
        {
            get
            {
                List<PaymentVocMain_D> allPaymentVocMain_D = PaymentVocMain_Service.ReadData();
                if (allPaymentVocMain_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allPaymentVocMain_D;
            }
        }
        public static List<PaymentVocDetail_D> PaymentVoucher_DetailList
        {
            get
            {
                // Payment detail rows are counted on their own, so a large detail table can raise
                // the flag even when its header table is small.
                List<PaymentVocDetail_D> allPaymentVocDetail_D = PaymentVocMain_Service.ReadData_detail();
                if (allPaymentVocDetail_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allPaymentVocDetail_D;
            }
        }
        public static List<ReceiptVocMain_D> ReceiptVoucher_MainList
        {
            get
            {
                List<ReceiptVocMain_D> allReceiptVocMain_D = ReceiptVocMain_Service.ReadData();
                if (allReceiptVocMain_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allReceiptVocMain_D;
            }
        }
        public static List<ReceiptVocDetail_D> ReceiptVoucher_DetailList
        {
            get
            {
                List<ReceiptVocDetail_D> allReceiptVocDetail_D = ReceiptVocMain_Service.ReadData_detail();
                if (allReceiptVocDetail_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allReceiptVocDetail_D;
            }
        }
        public static List<PurchaseVocMain_D> PurchaseVoucher_MainList
        {
            get
            {
                List<PurchaseVocMain_D> allPurchaseVocMain_D = PurchaseVocMain_Service.ReadData();
                if (allPurchaseVocMain_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allPurchaseVocMain_D;
            }
        }
        public static List<PurchaseVocDetail_D> PurchaseVoucher_DetailList
        {
            get
            {
                List<PurchaseVocDetail_D> allPurchaseVocDetail_D = PurchaseVocMain_Service.ReadData_detail();
                if (allPurchaseVocDetail_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allPurchaseVocDetail_D;
            }
        }
        public static List<SaleVocMain_D> SaleVoucher_MainList
        {
            get
            {
                List<SaleVocMain_D> allSaleVocMain_D = SaleVocMain_Service.ReadData();
                if (allSaleVocMain_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allSaleVocMain_D;
            }
        }
        public static List<SaleVocDetail_D> SaleVoucher_DetailList
        {
            get
            {
                List<SaleVocDetail_D> allSaleVocDetail_D = SaleVocMain_Service.ReadData_detail();
                if (allSaleVocDetail_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allSaleVocDetail_D;
            }
        }
        public static List<SaleReturnMain_D> SaleReturn_MainList
        {
            get
            {
                // Sale return headers and details are served by SaleReturnMain_Service, and the
                // add-in-stock returns are served separately below.
                List<SaleReturnMain_D> allSaleReturnMain_D = SaleReturnMain_Service.ReadData();
                if (allSaleReturnMain_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allSaleReturnMain_D;
            }
        }
        public static List<SaleReturnDetail_D> SaleReturn_DetailList
        {
            get
            {
                List<SaleReturnDetail_D> allSaleReturnDetail_D = SaleReturnMain_Service.ReadData_detail();
                if (allSaleReturnDetail_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allSaleReturnDetail_D;
            }
        }
        public static List<PurchaseReturnMain_D> PurchaseReturn_MainList
        {
            get
            {
                List<PurchaseReturnMain_D> allPurchaseReturnMain_D = PurchaseReturnMain_Service.ReadData();
                if (allPurchaseReturnMain_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allPurchaseReturnMain_D;
            }
        }
        public static List<PurchaseReturnDetail_D> PurchaseReturn_DetailList
        {
            get
            {
                List<PurchaseReturnDetail_D> allPurchaseReturnDetail_D = PurchaseReturnMain_Service.ReadData_detail();
                if (allPurchaseReturnDetail_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allPurchaseReturnDetail_D;
            }
        }
        public static List<SaleReturnAddinStockMain_D> SaleReturnAddinStock_MainList
        {
            get
            {
                List<SaleReturnAddinStockMain_D> allSaleReturnAddinStockMain_D = SaleReturnAddinStockMain_Service.ReadData();
                if (allSaleReturnAddinStockMain_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allSaleReturnAddinStockMain_D;
            }
        }
        public static List<SaleReturnAddinStockDetail_D> SaleReturnAddinStock_DetailList
        {
            get
            {
                List<SaleReturnAddinStockDetail_D> allSaleReturnAddinStockDetail_D = SaleReturnAddinStockMain_Service.ReadData_detail();
                if (allSaleReturnAddinStockDetail_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allSaleReturnAddinStockDetail_D;
            }
        }
        public static List<PurchaseBulkItemsSplitMain_D> PurchaseBulkItemsSplit_MainList
        {
            get
            {
                List<PurchaseBulkItemsSplitMain_D> allPurchaseBulkItemsSplitMain_D = PurchaseBulkItemsSplitMain_Service.ReadData();
                // As with every other getter, reading this property only ever sets the flag to
                // true and never clears it.
                if(allPurchaseBulkItemsSplitMain_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true;
                return allPurchaseBulkItemsSplitMain_D;
            }
        }
        public static List<PurchaseBulkItemsSplitDetail_D> PurchaseBulkItemsSplit_DetailList
        {
            get
            {
                // This is the last detail list. Reading all these properties hits every service
                // once per property read.
                List<PurchaseBulkItemsSplitDetail_D> allPurchaseBulkItemsSplitDetail_D = PurchaseBulkItemsSplitMain_Service.ReadData_detail();
                if(allPurchaseBulkItemsSplitDetail_D.Count > TotalNo_of_TableRows)
                    IsDataisLarge = true; 
                return allPurchaseBulkItemsSplitDetail_D;
            }
        }



        /// <summary>
        /// Reloads the normal tables first and the voucher tables second, each awaited before the
        /// next starts. If any reload throws, the remaining reloads are skipped, and the bare throw
        /// passes the exception to the caller with its original stack trace.
        /// </summary>
        public static async Task Load_Basic_Tabels_info_in_Memory()
        {
            try
            {
                await Reload_NormalTables_InCache();
                await Reload_VoucherTables_InCache();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The reloads run strictly one at a time in the listed order. Company information loads
        /// first, then the user, permission, post and barcode data, then the master tables ending
        /// with ledgers and closing stock, and last the usage-time and configuration data. An
        /// exception from any step ends the sequence at that point.
        /// </summary>
        static async Task Reload_NormalTables_InCache()
        {
            // Company information reloads before anything else, so later steps in this method run
            // after it has finished.
            await CompanyInfo_Service.ReloadDataAsync();
            

            await User_Service.ReloadDataAsync();
            await UserPermissions_Service.ReloadDataAsync();
            await UserPost_Service.ReloadDataAsync();
            await UserPostPermission_Service.ReloadDataAsync();
            await BarcodeService.ReloadDataAsync();
               

            await AcGroupforLedger_Service.ReloadDataAsync();
            await State_Service.ReloadDataAsync();
            await District_Service.ReloadDataAsync();
            await City_Service.ReloadDataAsync();
            await StockGroup_Service.ReloadDataAsync();
            await StockCategory_Service.ReloadDataAsync();
            await StockGodown_Service.ReloadDataAsync();
            await StockGodownRack_Service.ReloadDataAsync();
            await StockUnit_Service.ReloadDataAsync();
            await StockItemSizes_Service.ReloadDataAsync();
            await StockItemColors_Service.ReloadDataAsync();
            await StockItem_Service.ReloadDataAsync();
            await OpeningStock_Service.ReloadDataAsync();
            await Ledger_Service.ReloadDataAsync();
            await ClosingStock_Service.ReloadDataAsync();

            // Usage-time and configuration settings are refreshed after all the master tables.
            await UsersCompanyUsageTime_Service.ReloadDataAsync();
            await ConfigrationSettings_Service.ReloadDataAsync();        
        }
        /// <summary>
        /// Public, unlike the normal-table reload, so callers can refresh only voucher data without
        /// touching the master tables.
        /// </summary>
        public static async Task Reload_VoucherTables_InCache()
        {
            
            // The order matches the voucher groups above, and each awaited reload finishes before
            // the next begins.
            await JournalVocMain_Service.ReloadDataAsync();
            await ContraVocMain_Service.ReloadDataAsync();
            await PaymentVocMain_Service.ReloadDataAsync();
            await ReceiptVocMain_Service.ReloadDataAsync();
            await PurchaseVocMain_Service.ReloadDataAsync();
            await PurchaseBulkItemsSplitMain_Service.ReloadDataAsync();
            await PurchaseReturnMain_Service.ReloadDataAsync();
            await SaleVocMain_Service.ReloadDataAsync();
            await SaleReturnMain_Service.ReloadDataAsync();
            await SaleReturnAddinStockMain_Service.ReloadDataAsync();
            // The interest calculation data is reloaded here even though no list property in this
            // class exposes it.
            await InterstCalculationMain_Service.ReloadDataAsync();
        }
        #endregion
        
        /// <summary>
        /// Makes a shallow copy of source by creating a new T and copying every public instance
        /// property that has both a getter and a setter. Fields, and properties lacking either
        /// accessor, keep whatever new T() gave them. A null source returns null. For example, for
        /// a source holding an int[] of {1, 2} and a List&lt;string&gt;, the copy gets a separate
        /// array {1, 2}, so changing copy[0] leaves the source alone, while the list remains the
        /// same shared instance.
        /// </summary>
        public static T CreateCopyDataModel<T>(T source) where T : class, new()
        {
            if (source == null) return null;

            // The parameterless constructor required by the new() constraint runs first, so any
            // defaults it sets stay wherever no property value is copied over them.
            var target = new T();

            // Properties are taken from typeof(T), not from source.GetType(). If source is a
            // derived type, only the members declared on or inherited by T are copied, and the
            // result is exactly a T.
            foreach (var prop in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (prop.CanRead && prop.CanWrite)
                {
                    var value = prop.GetValue(source);

                    // Only arrays get a new container. Array.Clone copies the element slots, so
                    // elements that are objects are still shared with the source.
                    if (value is Array arr)
                    {
                        value = arr.Clone();
                    }

                    // Every other value, including null and collection references, is assigned as
                    // is, so the copy and the source point at the same objects.
                    prop.SetValue(target, value);
                }
            }

            return target;
        }
    }
}
