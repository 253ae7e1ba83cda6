/*
 * Holds two sets of fixed integer identifiers as compile-time constants in one sealed class that
 * has no behaviour. The first set runs without gaps from 1 to 57 and the second from 101 to 129,
 * so no value appears in both sets. Because C# copies a const value into every place that uses it,
 * each number must stay unique within its set, and changing one affects every comparison made
 * against it.
 */
namespace BusinessLogic_Library.GarleDex
{
    /// <summary>
    /// The class holds nothing but constants, so it is only ever read through the type name, and
    /// being internal it is reachable by ordinary references only from inside its own assembly.
    /// </summary>
    internal sealed class ApplicationConstantsGlobal_BAL
    {
        /// <summary>
        /// Values 1 through 57 rise by one per entry, so a new entry in this set takes 58. Reusing
        /// a lower number would make two names compare equal.
        /// </summary>
        public const int AcNature_Const = 1;
        public const int AcGroupHead_Const = 2;
        public const int AcGroup_Const = 3;
        public const int AcGroupForLedger_Const = 4;
        public const int User_Const = 5;
        public const int UserPost_Const = 6;
        public const int State_Const = 7;
        public const int District_Const = 8;
        public const int City_Const = 9;
        public const int AdminSettings_Const = 10;
        public const int Ledger_Const = 11;
        public const int JournalVoucherMain_Const = 12;
        public const int JournalVoucherDetail_Const = 13;
        public const int PaymentVoucherMain_Const = 14;
        public const int PaymentVoucherDetail_Const = 15;
        public const int ReceiptVoucherMain_Const = 16;
        public const int ReceiptVoucherDetail_Const = 17;
        public const int StockGroup_Const = 18;
        public const int StockUnit_Const = 19;
        public const int StockItem_Const = 20;
        public const int SaleVoucherMain_Const = 21;
        public const int SaleVoucherDetail_Const = 22;
        public const int PurchaseVoucherMain_Const = 23;
        public const int PurchaseVoucherDetail_Const = 24;
        public const int ContraVoucherMain_Const = 25;
        public const int ContraVoucherDetail_Const = 26;
        public const int CompanayInfo_Const = 27;
        public const int ClosingStock_Const = 28;
        public const int UsersCompanyFormsActivity_Const = 29;
        public const int UsersCompanyUsageTime_Const = 30;
        public const int InterstCalculationMain_Const = 31;
        public const int InterstCalculationDetail_Const = 32;
        public const int UserPermissions_Const = 33;
        public const int UserPostPermissions_Const = 34;
        public const int PrintFormatSettings_Const = 35;
        public const int StockCategory_Const = 36;
        public const int StockGodown_Const = 37;
        public const int StockGodownRack_Const = 38;
        public const int StockItemSizes_Const = 39;
        public const int StockItemColors_Const = 40;
        public const int BarcodeManagment_Const = 41;
        public const int OpeningStockAdd_Const = 42;
        public const int SaleReturnMain_Const = 43;
        public const int SaleReturnDetail_Const = 44;
        public const int PurchaseReturnMain_Const = 45;
        public const int PurchaseReturnDetail_Const = 46;
        public const int SaleReturnItemsAddinStockMain_Const = 47;
        public const int SaleReturnItemsAddinStockDetail_Const = 48;
        public const int PurchaseBulkItemsSplitMain_Const = 49;
        public const int PurchaseBulkItemsSplit_Detail_Const = 50;
        public const int HardwareInformation_Const = 51;
        public const int CustomerReviews_Const = 52;
        public const int SoftwareLicenseValidity_Const = 53;
        public const int CurrentlyActiveCompanies_Const = 54;
        public const int SoftwareUsageTime_Const = 55;
        public const int NarrationsforAllVoucher_Const = 56;
        /// <summary>
        /// This entry ends in _Table rather than _Const but still belongs to the first set, as its
        /// highest value. The configuration settings service keys its cache and TableID on the
        /// AllTablesNameEnum member of the same name, not on this constant.
        /// </summary>
        public const int ConfigrationsSettings_Table = 57;
        /// <summary>
        /// The second set starts at 101, which leaves 58 to 100 unused between the two sets. Values
        /// 101 to 106 carry a _FormID suffix.
        /// </summary>
        public const int DashbordMain_FormID = 101;
        public const int LoginSequrity_FormID = 102;
        public const int ChangePassword_FormID = 103;
        public const int ForgetPassword_FormID = 104;
        public const int VoucherLedgerOpeningAmountUpdate_FormID = 105;
        /// <summary>
        /// This value and 127 both have NaamJama in their names but are distinct, one in the
        /// _FormID group and one in the Configration_ group.
        /// </summary>
        public const int NaamJamaUI_FormID = 106;
        /// <summary>
        /// From 107 to 129 the names follow, one for one and in the same order, the 23 UI_ classes
        /// that ConfigrationSettings_Service.UpdateConfigrationSettingsAll refreshes, starting with
        /// the dashboard.
        /// </summary>
        public const int ConfigrationForm_Dashbord_FormID = 107;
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
        /// <summary>
        /// 129 is the highest value in the second set, so a new entry there would take 130.
        /// </summary>
        public const int Configration_NarrationforAllVouchers = 129;
    }
}
