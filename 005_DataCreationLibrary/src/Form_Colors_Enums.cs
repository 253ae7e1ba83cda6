/*
 * Declares the numeric code sets the library shares: account groups, group heads and natures,
 * admin setting ids, table ids, barcode sources, log actions, default states and permission form
 * ids. They are plain enums with no behaviour, so their meaning rests entirely on each member's
 * integer value, and renumbering a member changes which member any stored or compared int maps to.
 * Only AllTablesNameEnum is public; the others have no modifier and so are internal to the
 * assembly.
 */
namespace DataCreation_Library
{
    /// <summary>
    /// Twenty-one account groups numbered 1 to 21 with no gaps; the same names and values open
    /// AcGroupforLedgerEnum, and the first eleven reappear in AcGroupHeadEnum.
    /// </summary>
    enum AcGroupEnum
    {
        Capital_Account = 1,
        Current_Assets = 2,
        Current_Liabilities = 3,
        Loans_Liabilities = 4,
        Fixed_Assets = 5,
        Sales_Account = 6,
        Purchase_Account = 7,
        Direct_Income = 8,
        Direct_Expenses = 9,
        Indirect_Income = 10,
        Indirect_Expenses = 11,
        StocK = 12,
        Bank_OD_Account = 13,
        Secured_Loans = 14,
        Unsecured_Loans = 15,
        Duties_Taxes = 16,
        Sundry_Creditors = 17,
        Sundry_Debtors = 18,
        Casn_in_Hand = 19,
        Bank_Accounts = 20,
        Loans_Advances_Asset = 21
    }
    /// <summary>
    /// Repeats every AcGroupEnum member with identical values and adds Customer = 22 and Supplier =
    /// 23, so casting an int from 1 to 21 yields the same-named member in either enum.
    /// </summary>
    enum AcGroupforLedgerEnum
    {
        Capital_Account = 1,
        Current_Assets = 2,
        Current_Liabilities = 3,
        Loans_Liabilities = 4,
        Fixed_Assets = 5,
        Sales_Account = 6,
        Purchase_Account = 7,
        Direct_Income = 8,
        Direct_Expenses = 9,
        Indirect_Income = 10,
        Indirect_Expenses = 11,
        StocK = 12,
        Bank_OD_Account = 13,
        Secured_Loans = 14,
        Unsecured_Loans = 15,
        Duties_Taxes = 16,
        Sundry_Creditors = 17,
        Sundry_Debtors = 18,
        Casn_in_Hand = 19,
        Bank_Accounts = 20,
        Loans_Advances_Asset = 21,
        Customer = 22,
        Supplier = 23
    }

    /// <summary>
    /// Holds only values 1 to 11, matching the first eleven members of both group enums; casting 12
    /// or higher gives an unnamed value, because C# does not range-check enum casts.
    /// </summary>
    enum AcGroupHeadEnum
    {
        Capital_Account = 1,
        Current_Assets = 2,
        Current_Liabilities = 3,
        Loans_Liabilities = 4,
        Fixed_Assets = 5,
        Sales_Account = 6,
        Purchase_Account = 7,
        Direct_Income = 8,
        Direct_Expenses = 9,
        Indirect_Income = 10,
        Indirect_Expenses = 11
    }
    /// <summary>
    /// Four natures numbered 1 to 4; there is no member with value 0, so a default-initialised
    /// field of this type holds an unnamed value.
    /// </summary>
    enum AcNatureEnum
    {
        Liabilities = 1,
        Assets = 2,
        Expenses = 3,
        Income = 4
    }
    enum AdminSettingsEnum
    {
        LoginSequrityActivate = 1,
        IsUpdateOldEntery_SecqurityOn=2,
        IsDeleteOldEntery_SequrityOn = 3,
        IsUserCanSaveConfigurationSettings = 4,
        SaveConfigurationSettingsEverytime = 5
    }
    /// <summary>
    /// Members up to ClosingStock carry explicit values 1 to 28, and each later member takes the
    /// previous value plus one, so UsersCompanyFormsActivity is 29 and ConfigrationsSettings_Table
    /// is 57.
    /// </summary>
    public enum AllTablesNameEnum
    {
        AcNature = 1, 
        AcGroupHead = 2,
        AcGroup = 3,
        AcGroupForLedger = 4,
        User = 5,
        UserPost = 6,
        State = 7,
        District = 8,
        /// <summary>
        /// Saving City Information
        /// </summary>
        City = 9,
        AdminSettings = 10,
        Ledger = 11,
        JournalVoucherMain = 12,
        JournalVoucherDetail = 13,
        PaymentVoucherMain = 14,

        PaymentVoucherDetail = 15,
        ReceiptVoucherMain = 16,

        ReceiptVoucherDetail = 17,
        /// <summary>
        /// Saving StockGroup Information
        /// </summary>
        StockGroup = 18,

        StockUnit = 19,
        /// <summary>
        /// Saving StockItem Information 
        /// </summary>
        StockItem = 20,
        /// <summary>
        /// Saving Sale Voucher Main Information
        /// </summary>
        SaleVoucherMain = 21,
        SaleVoucherDetail = 22,
        /// <summary>
        /// Saving Purchase Voucher Main Information
        /// </summary>
        PurchaseVoucherMain = 23,

        /// <summary>
        /// Saving Purchase Voucher Detail Information
        /// </summary>
        PurchaseVoucherDetail = 24,
        /// <summary>
        /// Saving Contra Voucher Main Information
        /// </summary>
        ContraVoucherMain = 25,

        /// <summary>
        /// Saving Contra Voucher Detail Information
        /// </summary>
        ContraVoucherDetail = 26,

        /// <summary>
        /// Saving Company Detail Information
        /// </summary>
        CompanayInfo = 27,

        ClosingStock=28,

        /// <summary>
        /// Implicitly 29; inserting or removing a member anywhere below ClosingStock shifts the
        /// value of every member after it.
        /// </summary>
        UsersCompanyFormsActivity,

        UsersCompanyUsageTime,

        /// <summary>
        /// Saving InterstCalculation Main Information
        /// </summary>
        InterstCalculationMain,
        /// <summary>
        /// Saving InterstCalculation Detail Information
        /// </summary>
        InterstCalculationDetail,
        /// <summary>
        /// Counting on from ClosingStock = 28, UserPermissions is 33, UserPostPermissions 34 and
        /// PrintFormatSettings 35.
        /// </summary>
        UserPermissions,
        UserPostPermissions,
        PrintFormatSettings,

        StockCategory,

        StockLocation_Godown,

        StockGodownRack,

        StockItemSizes,

        StockItemColors,

        BarcodeManagment,

        /// <summary>
        /// OpeningStockAdd is 42, and the return and bulk-split Main/Detail pairs that follow run
        /// from 43 to 50.
        /// </summary>
        OpeningStockAdd,
        SaleReturnMain,
        SaleReturnDetail,
        PurchaseReturnMain,
        PurchaseReturnDetail,
        SaleReturnItems_AddinStock_Main,
        SaleReturnItems_AddinStock_Detail,
        PurchaseBulkItemsSplit_Main,
        PurchaseBulkItemsSplit_Detail,
        HardwareInformation,
        CustomerReviews,
        SoftwareLicenseValidity,
        CurrentlyActiveCompanies,
        SoftwareUsageTime,
        NarrationsforAllVoucher,
        ConfigrationsSettings_Table
    }

    /// <summary>
    /// Barcode sources numbered 1 to 5, with EndValueForms = 6 as the highest member.
    /// </summary>
    enum BarcodeComeFromEnum
    {
        StockItemCreate = 1,
        OpeningStockEnter = 2,
        PurchaseVoucher = 3,
        PurchaseBillTransferInManyBarcodeItems=4,
        SaleRetrunItemsAddinStock=5,
        EndValueForms = 6
    }
    /// <summary>
    /// EndValue is the only member, so this enum names no individual district.
    /// </summary>
    enum DistrictEnum_DefaultValues
    {
        EndValue = 748
    }

    /// <summary>
    /// Insert, Update and Delete are 1, 2 and 3; C# allows the trailing comma after Delete, and it
    /// adds no member.
    /// </summary>
    enum LogEnumValue
    {
        Insert=1,
        Update=2,
        Delete=3,
    }
    /// <summary>
    /// Thirty-six members with ids 1 to 36 and no gaps.
    /// </summary>
    enum StateEnum_DefaultValues
{
        Andaman_And_Nicobar = 1,
        Andhra_Pradesh = 2,
        Arunachal_Pradesh = 3,
        Assam = 4,
        Bihar = 5,
        Chandigarh = 6,
        Chattisgarh = 7,
        Dadra_and_Nagar_Haveli = 8,
        Daman_And_Diu = 9,
        Delhi = 10,
        Goa = 11,
        Gujarat = 12,
        Haryana = 13,
        Himachal_Pradesh = 14,
        Jammu_And_Kashmir = 15,
        Jharkhand = 16,
        Karnataka = 17,
        Kerala = 18,
        Lakshddweep = 19,
        Madhya_Pradesh = 20,
        Maharashtra = 21,
        Manipur = 22,
        Meghalaya = 23,
        Mizoram = 24,
        Nagaland = 25,
        Odisha = 26,
        Pondicherry = 27,
        Punjab = 28,
        Rajasthan = 29,
        Sikkim = 30,
        Tamilnadu = 31,
        Telangana = 32,
        Tripura = 33,
        Uttarakhand = 34,
        Uttar_Pradesh = 35,
        West_Bengal = 36
    }
    /// <summary>
    /// Form ids run 1 to 11 and then 13 to 39, with no member at 12, so the 38 members do not form
    /// a contiguous range and the highest id is not the member count.
    /// </summary>
    enum UserPermissionVouchersFormsEnum
    {
        Add_Ledger=1,
        Add_AcGroup=2,
        Add_City=3,
        Add_District=4,
        Add_State=5,
        Add_StockGroup=6,
        Add_StockUnit=7,
        Add_StockItem=8,
        InterstCalculater=9,
        LedgerDetail_Report=10,
        DayBook_Report=11,
        TrialBalance_Report=13,
        ProfitAndLoss_Report=14,
        BalanceSheet_Report=15,
        JournalVoucher=16,
        ContraVoucher=17,
        PaymentVoucher=18,
        ReceiptVoucher=19,
        SaleVoucher=20,
        PurchaseVoucher=21,
        ClosingStockVoucher=22,
        JournalVoucherReport=23,
        ContraVoucherReport=24,
        PaymentVoucherReport=25,
        ReceiptVoucherReport=26,
        SaleVoucherReport=27,
        PurchaseVoucherReport=28,
        AddStockCategory=29,
        AddStockLocation_Godown=30,
        AddOpeningStock=31,
        SaleVoucherReturn=32,
        PurchaseVoucherReturn=33,
        SaleReturnReport=34,
        PurchaseReturnReport=35,
        SaleReturn_AddinStock_Voucher=36,
        SaleReturn_AddinStock_Report=37,
        PurchaseBulkItemsSplit_Voucher=38,
        PurchaseBulkItemsSplit_Report=39
    }
}
