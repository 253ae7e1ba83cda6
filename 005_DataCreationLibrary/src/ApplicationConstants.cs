/*
 * Collects fixed values shared across the library: company name and key strings, the database file
 * name, integer codes for tables (1 to 57) and forms (101 to 129), and a minimum date. The nested
 * TablesConstants classes keep no system-record counts of their own. Each accessor reads a static
 * member of a service class at call time, so the count is kept with that service. NtUsers and
 * NtUsersPost also hold the fixed IDs and names of the built-in users and posts.
 */
using System;
using System.Collections.Generic;

namespace DataCreation_Library
{
    /// <summary>
    /// Public const values are copied into the calling assemblies when they are compiled, so
    /// callers must be rebuilt after a change here.
    /// </summary>
    public static class ApplicationConstants
    {
        public const string CompanyName_Zenravia = "Northwind Ledger Works";

        public const string CompanyKey_Zenravia = "<COMPANY_PASS_KEY>";

        /// <summary>
        /// Internal constants are visible only inside this assembly. This one holds the same text
        /// as CompanyName_Zenravia and as BasicsFixValuesInformation.Valnevex_CompanayName, so
        /// changing just one of them puts them out of step.
        /// </summary>
        internal const string CompanyName_Const = "Northwind Ledger Works";

        internal const string CompanyPassKey_Const = "<COMPANY_PASS_KEY>";

        internal const string CompanyEncreptDecreptPassKey_Const = "<ENCRYPTION_PASS_KEY>";

        /// <summary>
        /// Holds the same file name as BasicsFixValuesInformation.Valnevex_Database_Systemfile. The
        /// two are separate literals; neither refers to the other.
        /// </summary>
        internal const string CompanySystemfile1_Const = "Systemfile.db";

        /// <summary>
        /// Table codes run from 1 to 57 with no gaps or repeats. The number at the end of each name
        /// equals its value, so a mismatch is easy to spot. A new table that keeps the sequence
        /// would take 58.
        /// </summary>
        public const int AcNature_const1 = 1;

        public const int AcGroupHead_const2 = 2;

        public const int AcGroup_const3 = 3;

        public const int AcGroupForLedger_const4 = 4;

        public const int UserAdd_const5 = 5;

        public const int UserPostDesignation_const6 = 6;

        public const int StateAdd_const7 = 7;

        public const int DistrictAdd_const8 = 8;

        public const int CityAdd_const9 = 9;

        public const int AdminSettings_const10 = 10;

        public const int LedgerAddNew_const11 = 11;

        public const int JournalVoucherMain_const12 = 12;

        public const int JournalVoucherDetail_const13 = 13;

        public const int PaymentVoucherMain_const14 = 14;

        public const int PaymentVoucherDetail_const15 = 15;

        public const int ReceiptVoucherMain_const16 = 16;

        public const int ReceiptVoucherDetail_const17 = 17;

        public const int StockGroup_const18 = 18;

        public const int StockUnit_const19 = 19;

        public const int StockItem_const20 = 20;

        public const int SaleVoucherMain_const21 = 21;

        public const int SaleVoucherDetail_const22 = 22;

        public const int PurchaseVoucherMain_const23 = 23;

        public const int PurchaseVoucherDetail_const24 = 24;

        public const int ContraVoucherMain_const25 = 25;

        public const int ContraVoucherDetail_const26 = 26;

        public const int CompanayInfo_const27 = 27;

        public const int ClosingStock_const28 = 28;

        public const int UsersCompanyFormsActivity_const29 = 29;

        public const int UsersCompanyUsageTime_const30 = 30;

        public const int InterstCalculationMain_const31 = 31;

        public const int InterstCalculationDetail_const32 = 32;

        public const int UserPermissions_const33 = 33;

        public const int UserPostPermissions_const34 = 34;

        public const int PrintFormatSettings_const35 = 35;

        public const int StockCategory_const36 = 36;

        public const int StockGodown_const37 = 37;

        public const int StockGodownRack_const38 = 38;

        public const int StockItemSizes_const39 = 39;

        public const int StockItemColors_const40 = 40;

        public const int BarcodeManagment_const41 = 41;

        public const int OpeningStockAdd_const42 = 42;

        public const int SaleReturnMain_const43 = 43;

        public const int SaleReturnDetail_const44 = 44;

        public const int PurchaseReturnMain_const45 = 45;

        public const int PurchaseReturnDetail_const46 = 46;

        public const int SaleReturnItemsAddinStockMain_const47 = 47;

        public const int SaleReturnItemsAddinStockDetail_const48 = 48;

        public const int PurchaseBulkItemsSplitMain_const49 = 49;

        public const int PurchaseBulkItemsSplit_Detail_const50 = 50;

        public const int HardwareInformation_const51 = 51;

        public const int CustomerReviews_const52 = 52;

        public const int SoftwareLicenseValidity_const53 = 53;

        public const int CurrentlyActiveCompanies_const54 = 54;

        public const int SoftwareUsageTime_const55 = 55;

        public const int NarrationsforAllVoucher_const56 = 56;

        public const int ConfigrationsSettingsTable_const57 = 57;

        /// <summary>
        /// Form codes start at 101, a range separate from the table codes. A table code and a form
        /// code can clash only if the table codes reach 101.
        /// </summary>
        public const int DashbordMain_FormID = 101;

        public const int LoginSequrity_FormID = 102;

        public const int ChangePassword_FormID = 103;

        public const int ForgetPassword_FormID = 104;

        public const int VoucherLedgerOpeningAmountUpdate_FormID = 105;

        public const int NaamJamaUI_FormID = 106;

        public const int ConfigrationForm_Dashbord_FormID = 107;

        /// <summary>
        /// From here the names drop the _FormID suffix, but the numbering continues the same form
        /// sequence, from 108 to 129.
        /// </summary>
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

        /// <summary>
        /// Static readonly rather than const because C# has no DateTime constants. The value is
        /// built once, when the class is initialized.
        /// </summary>
        public static readonly DateTime SoftwareMinimumDate = new DateTime(2000, 04, 01);

        /// <summary>
        /// Each nested class names one table and exposes DefaultsystemRecords, which returns that
        /// service's SystemRecordsValues. The St classes point to stock services. The Nt classes
        /// point to account-group, city, district, state, ledger, user and post services.
        /// </summary>
        public static class TablesConstants
        {
            public static class StItem
            {
                /// <summary>
                /// A method rather than a constant, so the value is read from StockItemService on
                /// every call and no copy is kept here.
                /// </summary>
                public static int DefaultsystemRecords() { return StockItemService.SystemRecordsValues; }
            }

            public static class Stunit
            {
                public static int DefaultsystemRecords() { return StockUnitService.SystemRecordsValues; }
                /// <summary>
                /// Forwards StockUnitService.MaximumDecimalValue. This is the only value here
                /// besides the system-record counts that is read from a service.
                /// </summary>
                public static int Default_unit_MaxDecimals() { return StockUnitService.MaximumDecimalValue; }
            }

            public static class StGroup
            {
                public static int DefaultsystemRecords() { return StockGroupService.SystemRecordsValues; }
            }

            public static class StCategory
            {
                public static int DefaultsystemRecords() { return StockCategoryService.SystemRecordsValues; }
            }

            public static class StGodown
            {
                public static int DefaultsystemRecords() { return StockLocation_GodownService.SystemRecordsValues; }
            }

            public static class StGodownRack
            {
                public static int DefaultsystemRecords() { return StockGodownRackService.SystemRecordsValues; }
            }

            public static class StItemSize
            {
                public static int DefaultsystemRecords() { return StockItemSizeService.SystemRecordsValues; }
            }

            public static class StItemColor
            {
                public static int DefaultsystemRecords() { return StockItemColorService.SystemRecordsValues; }
            }

            public static class StOpeningStock
            {
                public static int DefaultsystemRecords() { return OpeningStockAddService.SystemRecordsValues; }
            }

            public static class StBarcodemanage
            {
                public static int DefaultsystemRecords() { return BarcodeManagmentService.SystemRecordsValues; }
            }

            public static class NtAcGroupLedger
            {
                public static int DefaultsystemRecords() { return AcGroupforLedgerService.SystemRecordsValues; }
            }

            public static class NtCity
            {
                public static int DefaultsystemRecords() { return CityService.SystemRecordsValues; }
            }

            public static class NtDistrict
            {
                public static int DefaultsystemRecords() { return DistrictService.SystemRecordsValues; }
            }

            public static class NtState
            {
                public static int DefaultsystemRecords() { return StateService.SystemRecordsValues; }
            }

            public static class NtLedgers
            {
                public static int DefaultsystemRecords() { return LedgerService.SystemRecordsValues; }
            }

            /// <summary>
            /// GetUser_n, GetUserName_n and GetUserPass_n belong together by their suffix n, for n
            /// from 1 to 4. Keep the four sets aligned when editing any one of them.
            /// </summary>
            public static class NtUsers
            {
                public const int GetUser_1 = 1;
                public const int GetUser_2 = 2;
                public const int GetUser_3 = 3;
                public const int GetUser_4 = 4;
                public const string GetUserName_1 = "supportadmin";
                public const string GetUserName_2 = "admin123";
                public const string GetUserName_3 = "admin";
                public const string GetUserName_4 = "user";
                public const string GetUserPass_1 = "<USER1_PASSWORD>";
                public const string GetUserPass_2 = "<USER2_PASSWORD>";
                public const string GetUserPass_3 = "<USER3_PASSWORD>";
                public const string GetUserPass_4 = "<USER4_PASSWORD>";

                public static int DefaultsystemRecords() { return UserService.SystemRecordsValues; }
                /// <summary>
                /// Forwards to UserService.GetSystemBasicData and returns its list of User objects
                /// without changing it.
                /// </summary>
                public static List<User> GetSystemGefaultRecordsAll() { return UserService.GetSystemBasicData(); }
            }

            public static class NtUsersPost
            {
                /// <summary>
                /// Post ID 1 pairs with the name Admin and post ID 2 with User. Each name constant
                /// must stay paired with its matching ID.
                /// </summary>
                public const int GetAdminPostID_1 = 1;
                public const int GetUserPostID_2 = 2;
                public const string GetAdminPostName_1 = "Admin";
                public const string GetUserPostName_2 = "User";
                public static int DefaultsystemRecords() { return UserPostService.SystemRecordsValues; }
            }
        }
    }
}
