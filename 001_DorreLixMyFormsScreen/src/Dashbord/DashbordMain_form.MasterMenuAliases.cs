/*
 * Builds four lookup tables, one for each of the Master, Voucher, Reports and Utility menu
 * dropdowns, that map a menu item's Name to a list of alternative phrases for that item. Each
 * method builds a new dictionary and new lists on every call, so a caller can change what it gets
 * back without affecting later calls. Most phrases are fixed literals. The voucher, report and
 * utility tables also splice in names read from UI_Settings at build time, so those phrases follow
 * whatever voucher names are configured when the method runs. The methods share no state beyond
 * the form's menu-item fields and those settings reads.
 */
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System;
using System.Collections.Generic;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Dashbord
{
	public partial class DashbordMain_form : TempleteMainform_form
	{
		#region Alias Code File

		// ------------------------------------------- For Master MenuStrip Dropdown 
		private Dictionary<String, List<String>> GetAliasDictionaryMaster()
		{
			// Keys come from each menu item's Name property, and the collection initializer adds
			// them one by one with Dictionary.Add. If two items ever had the same Name, this
			// method would throw ArgumentException when called rather than quietly keeping one
			// entry. Alias strings are not checked across lists. For example, "ProductDimensions"
			// sits under both item-size entries, "InventoryUnits" under both stock-unit entries,
			// and "StorageOverview" under both the godown and rack view entries. This table uses
			// only literals, so its content never depends on settings.
			return new Dictionary<string, List<string>>
			{
				{ Master_NewLedgerCreate.Name, new List<string> { "LedgerCreate", "AddLedger", "CreateLedger","NewLedger", "CreateNewAccount", "CustomerCreate", "AddNewAccount", "NewPartyAccount", "LedgerCreation","OpenLedger","StartLedger", "ClientAccountCreation", "SupplierLedger", "AddBusinessAccount", "RegisterNewAccount", "LedgerForm", "CustomerAccount", "CreatePartyLedger" } },
				{ Master_OnlyStockLedgers.Name, new List<string> {"OnlyStockLedgers","ShowStockLedgers", "StockLedgers","InventoryLedgers","ViewStockAccounts","StockEntries","MaterialLedgers","WarehouseLedgers","InventoryRecords","StockAccountBalance","StockTransactions","ProductLedgers","ItemStockLedgers","StockOnlyAccounts" } },
				{ Master_AllLedgers.Name, new List<string> { "AllLedgers","ListAllLedgers","ViewAllLedgers","OpenAllLedgers","LedgerMasterList","CompleteLedgerReport","CompanyLedgers","AllAccounts","CustomerOpeningAccounts","BusinessLedgers", "AccountsLedgerList", "TotalLedgerView" } },
				{ Master_EditOpeningAmounts.Name, new List<string> { "EditOpeningAmounts","LedgerOpeningBalance","ModifyOpeningAmounts","OpeningBalanceAdjustment","UpdateInitialLedgerAmounts","EditOpeningStock","ModifyAccountBalances","OpeningAmountCorrection","AdjustOpeningTransactions","RecalculateOpeningLedger","ChangeOpeningBalance","CorrectInitialAmounts" } },

				{ Master_NewAcGroupCreate.Name, new List<string> { "NewAccountGroup","CreateAccountGroup","LedgerAccountGroup", "DefineAccountClassification", "AddAccountGroup", "FinancialGroup", "BusinessAccountGroup", "RegisterLedgerGroup", "AccountingGroupCreation", "SetupAccountClassification", "ChartOfAccounts", "AccountSegmentation" } },
				{ Master_AllAcGroups.Name, new List<string> { "AllAccountGroups","ViewAccountCategories","AccountClassificationList","LedgerAccountGroups","BusinessGroups","AccountTypeList","AccountsGroupOverview","ViewAccountTypes","ChartOfAccountsList","FinancialGroupReport","GroupWiseAccountSummary" } },

				{ Master_NewCityCreate.Name, new List<string> { "AddCity", "CreateCity","RegisterCity", "NewLocation", "UrbanAreaEntry", "CityProfile", "DefineCity", "InsertCity", "AddTown", "CityMasterEntry", "CityRegistration" } },

				{ Master_AllCitys.Name, new List<string> { "AllCities", "ShowAllCities", "CityList", "ViewCityRecords", "CityDirectory", "RegisteredCities", "UrbanAreas", "CityOverview", "CityData", "MunicipalitiesList", "TownRecords", "CityDatabase" } },
				{ Master_AllDistricts.Name, new List<string> { "AllDistricts","CreateDistrict","ShowDistricts","DistrictList","ViewDistricts","DistrictMaster","RegisteredDistricts","ZonesList","AdministrativeAreas","RegionalReport","LocalUnits","SubdivisionList" } },

				{ Master_AllStates.Name, new List<string> { "AllStates", "CreateState","ShowStates", "StateList", "ViewStates", "StateDirectory", "RegionalDivisions", "StatesOverview", "ProvincesList", "NationalRegions", "StateReport" } },

				{ Master_CreateNewStockItem.Name, new List<string> { "NewStockItem", "AddStockItem", "StockProduct", "InventoryItem", "RegisterProduct", "CreateMaterial", "AddInventoryItem", "InsertInventory", "ProductMaster", "StockCatalog", "InventorySetup" } },
				{ Master_ViewAllStockItems.Name, new List<string> { "ViewStockItems", "AllStockItems", "StockItemList", "InventoryProducts", "ItemDirectory", "AvailableItems", "StockOverview", "ProductListing", "GoodsInventory", "StockCatalogView", "InventoryReport" } },

				{ Master_CreateNewStockGroup.Name, new List<string> { "NewStockGroup", "AddStockGroup", "CreateStockGroup", "ProductStockGroup", "DefineStockGroup", "RegisterInventoryGroup", "SetupProductClassification", "GroupItems", "ManageStockGroups", "InventoryClassification" } },
				{ Master_ViewAllStockGroups.Name, new List<string> { "AllStockGroups", "ViewStockGroups", "StockGroupList", "ProductCategories", "StockClassification", "StockGroupOverview", "InventoryCategories", "StockGroupRecords" } },

				{ Master_CreateNewStockUnit.Name, new List<string> { "NewStockUnit", "AddStockUnit", "CreateMeasurementUnit", "RegisterUOM", "DefineUnitOfMeasure", "StockUnitEntry", "ConfigureUnits", "MeasurementSetup", "InventoryUnits", "StandardMeasurement" } },
				{ Master_ViewAllStockUnits.Name, new List<string> { "AllStockUnits", "MeasurementUnits", "StockMeasurementList", "ViewUOMs", "InventoryUnits", "ProductUnits", "UnitsOverview", "WarehouseUnits" } },

				{ Master_CreateNewStockCategory.Name, new List<string> { "NewStockCategory", "AddStockCategory", "CreateInventoryCategory", "ProductCategory", "ItemCategory", "RegisterItemCategory", "GroupClassification", "ManageInventoryCategories", "WarehouseCategory", "StockSorting" } },
				{ Master_ViewAllStockCategory.Name, new List<string> { "AllStockCategories", "InventoryCategoryList", "ProductClassifications", "StockCategoryList", "InventoryOverview", "WarehouseCategories", "StockSortingOverview", "AvailableCategories" } },

				{ Master_CreateNewStockLocationGodown.Name, new List<string> { "NewGodown", "CreateGodown", "LocationEntry", "WarehouseLocation", "DefineStorageLocation", "RegisterGodown", "SetupStorage", "StockLocationEntry", "WarehouseSetup", "InventoryLocation" } },
				{ Master_ViewAllStockLocationGodown.Name, new List<string> { "AllGodowns", "StockStorageLocations", "WarehouseList", "ProductStorageAreas", "StorageOverview", "GodownRecords", "LocationDetails", "AvailableGodowns" } },

				{ Master_CreateNewStockGodownRack.Name, new List<string> { "NewGodownRack", "CreateGodownRack", "AddRackToGodown", "StockStorageRack", "WarehouseRack", "RegisterRack", "SetupRack", "ProductRack", "OrganizeShelves", "WarehouseShelving" } },
				{ Master_ViewAllStockGodownRacks.Name, new List<string> { "AllStockRacks", "StorageRackList", "WarehouseShelves", "InventoryRacks", "StorageOverview", "RackListing", "StockRackRecords", "RackPlacement" } },

				{ Master_AddNewOpeningStock.Name, new List<string> { "AddOpeningStock", "InitialInventoryEntry", "OpeningStock", "RegisterOpeningStock", "StockOpeningBalance", "StartInventory", "WarehouseOpening", "InitialStockEntry", "OpeningAdjustment" } },
				{ Master_ViewAllOpeningStocks.Name, new List<string> { "AllOpeningStocks", "InitialInventoryList", "OpeningStockRecords", "BeginningStockView", "OpeningStockOverview", "StockHistory", "StartingStockBalance", "StockOpeningList" } },

				{ Master_CreateNewStockItemSize.Name, new List<string> { "AddItemSize","CreateItemSize", "NewStockItemSize", "ProductDimensions", "RegisterSize", "InventorySizeSetup", "ItemMeasurement", "StockSizeEntry", "ManageItemSizes", "SizeMapping" } },
				{ Master_ViewAllStockItemSize.Name, new List<string> { "AllItemSizes","ShowStockSizes", "ProductDimensions", "InventorySizeList", "ItemSizeDirectory", "CheckProductSizes", "SizeOverview", "AvailableProductSizes", "WarehouseSizeList" } },

				{ Master_CreateNewStockItemColor.Name, new List<string> { "AddItemColor","CreateItemColor", "NewStockColor", "ProductColorDefinition", "RegisterColor", "ItemColorOptions", "StockColorEntry", "ProductColorVariants", "ColorSegmentation", "ColorClassification", "ShadeRegistration" } },
				{ Master_ViewStockItemColors.Name, new List<string> { "AllItemColors", "ViewColors", "ProductColorList", "InventoryColorCatalog", "StockColorOverview", "ColorRecords", "AvailableColors", "ColorVariations"}  },

				{ Master_AddNewNarration.Name, new List<string>  {"AddNarration","CreateNarration", "VoucherNarration", "TransactionNote", "EntryMemo", "AddVoucherNote", "NarrationSetup", "TransactionRemarks", "AddRemarks", "NarrationEntry"} }

			};
		}

		// ------------------------------------------- For Main Voucher MenuStrip Dropdown 
		private Dictionary<String, List<String>> GetAliasDictionaryVoucher()
		{
			// Reads the configured sale-return voucher name once, before the dictionary is built.
			// Both entries that use it, the return voucher and the add-in-stock entry, therefore
			// see the same value within one call. For a name such as "CreditReturn", the aliases
			// become "CreditReturnVoucher", "VoucherCreditReturn", "CreditReturnInvoice",
			// "CreditReturnItemsAddInStock" and "StockReentryForCreditReturn". Under C# string
			// concatenation, a null name would leave only the literal parts, such as "Voucher".
			string SaleReturn = UI_Settings.UI_SaleReturn_AddNew.GetVoucherName();
			// The purchase-return name is used only by the Voucher_PurchaseReturn entry. It
			// produces the three aliases "<name>Voucher", "Voucher<name>" and "<name>Invoice"
			// alongside the fixed ones.
			string PurchaseReturn = UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName();

			// The first six voucher entries are pure literals. The four return and stock-split
			// entries mix computed and fixed aliases. The computed strings are rebuilt on each
			// call, so a voucher renamed in settings changes its aliases the next time this method
			// runs, with no cache to clear. The same duplicate-key rule as the master table
			// applies: repeated Names make Add throw.
			return new Dictionary<string, List<string>>
			{
				{ Voucher_Contra.Name, new List<string> { "ContraVoucher", "VoucherContra","BankToCashEntry","CashToBankEntry","FundTransfer","InternalCashMovement","CashWithdrawFromBank","DepositCashToBank","InterAccountTransfer","BankAdjustmentEntry","InternalFundShift","BankTransferVoucher", "ContraTransaction" } },
				{ Voucher_Payment.Name, new List<string> { "PaymentVoucher", "VoucherPayment","ExpensePayment","VendorPayment","SupplierPayment","CashPayment","BankPayment","BillPaymentEntry","OutgoingPayment","PayableSettlement","FinancialOutflow","MakePayment","DisbursementVoucher", "PayVendor" } },
				{ Voucher_Receipt.Name, new List<string> { "ReceiptVoucher", "VoucherReceipt","CashReceipt","CustomerPayment","BankDeposit","IncomeReceipt","FundsReceived","AdvancePaymentReceived","RevenueCollection","InvoicePayment","IncomingFunds","CustomerCollection","MoneyReceived", "ReceiptFromCustomer" } },
				{ Voucher_Journal.Name, new List<string> { "JournalVoucher", "VoucherJournal","AdjustmentEntry","NonCashTransaction","AccountsJournal","AccountingAdjustments","ManualLedgerEntry","TransactionPosting","FinancialAdjustment","YearEndAdjustment","AccrualEntry","PrepaidExpenseEntry","CorrectionEntry", "AccountTransfer" } },
				{ Voucher_Sale.Name, new List<string> { "SaleVoucher", "VoucherSale","SalesInvoice","RetailSale","WholesaleSale","CustomerBilling","CashSale","CreditSale","ProductSalesEntry","POSSaleEntry","RevenueFromSales","GoodsSale","BillingVoucher" } },
				{ Voucher_Purchase.Name, new List<string> { "PurchaseVoucher", "VoucherPurchase","VendorPurchase","SupplierInvoice","GoodsProcurement","MaterialPurchase","RetailPurchase","WholesalePurchase","CompanyPurchase","StockPurchase","AccountsPayableEntry","PurchaseBill","InventoryPurchase" } },

				{ Voucher_SaleReturn.Name, new List<string> { SaleReturn + "Voucher", "Voucher"+ SaleReturn, SaleReturn + "Invoice", "CustomerReturn", "ReverseSales", "CreditNote", "SalesReversal", "ReturnedItems", "RefundCustomer","ReturnGoodsFromCustomer","DefectiveItemReturn","CancelSale","ReverseInvoice","ResaleReturnedItems" } },
				{ Voucher_PurchaseReturn.Name, new List<string> { PurchaseReturn + "Voucher", "Voucher"+ PurchaseReturn, PurchaseReturn + "Invoice", "SupplierReturn", "ReturnGoodsToSupplier","PurchaseReversal","DebitNote","ReverseSupplierInvoice","ReturnProcurementItems","VendorReturn","CancelPurchase","ReturnPurchasedStock","DefectivePurchaseReturn" } },

				{ Voucher_SaleReturnAddinStock.Name, new List<string> { SaleReturn + "ItemsAddInStock", SaleReturn + "StockReturnReentry", "ReturnedItemsAddedToStock", "StockReentryFor" + SaleReturn, "RestockReturnedGoods", "AddBackReturnedItems", "StockAdjustmentForReturns", "GoodsResaleReEntry", "ReturnedInventoryReclassification", "RepackagedReturnToStock", "ReAddReturnedItemsWithBarcodes","ReverseReturnAdjustment","InventoryRestockAfterReturn" } },
				{ Voucher_PurchaseBill_BulkStockSplit.Name, new List<string> { "PurchaseBulkItemSplit", "BulkStockItemSplit", "SplitBulkItems", "BreakdownOfBulkItems", "ShortItemCreationFromBulk", "BulkToRetailConversion", "SplitProcuredItems", "RepackLargeUnits", "UnitWiseSplitEntry", "SplitWholesalePurchase", "BarcodeWiseStockSplit", "StockSegmentation", "InventoryFromBulk", "BatchWiseBulkSplit", "StockSKUSeparation" } }
			};
		}


		// ---------------------------------------- For Main Reports Vouchers MenuStrip Dropdown 
		private Dictionary<String, List<String>> GetAliasDictionaryReports()
		{
			// The report table re-reads the sale-return name independently of the voucher table.
			// The two agree unless the setting changes between their calls. Here the name feeds
			// both the sale-return report entry ("<name>Report", "Report<name>") and the
			// add-in-stock report entry, which uses both word orders: "<name>AddInStockReport" and
			// "AddInStockReport<name>".
			string SaleReturn = UI_Settings.UI_SaleReturn_AddNew.GetVoucherName();
			// The purchase-return name is used only by the ReportVoucher_PurchaseReturn entry,
			// giving "<name>Report" and "Report<name>" in front of its fixed aliases.
			string PurchaseReturn = UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName();

			// This table covers two families in one dictionary: general reports keyed by Reports_*
			// items and per-voucher reports keyed by ReportVoucher_* items. The
			// Reports_Others_Btn1 entry's aliases are all about stock barcodes, so that item is
			// reached through those phrases, not through its Name. Some phrases repeat the voucher
			// table's wording, such as "RevenueFromSales" and "DefectiveItemReturn". This is
			// harmless within a dictionary because only keys must be unique.
			return new Dictionary<string, List<string>>
			{
				{ Reports_DayBook.Name, new List<string> { "DayBookReport", "DailyTransactionLog","DayWiseEntries","DailyAccounting","FinancialDaybook","CashAndBankTransactions","SingleDayLedger","DayClosingSummary","TransactionHistoryToday","OneDayRecord","TodayEntriesLog","CompanyDayLedger","AccountingDayReport" } },
				{ Reports_LedgerDetail.Name, new List<string> { "LedgerDetailReport", "AllLedgerBalances", "LedgerStatement", "CustomerAndSupplierBalances", "LedgerWiseAccountSummary", "FinancialLedgerReport", "AccountWiseLedgers", "AccountSummary", "GeneralLedgerDetail", "CompanyLedgerStatement", "LedgerBookReport", "AccountsDetailView" } },
				{ Reports_TrialBalance.Name, new List<string> { "TrialBalance", "TrialBalanceReport", "AccountingTrialBalance", "PreAuditTrialBalance", "DebitAndCreditReport", "LedgerTrialSheet", "BookTrialBalance", "LedgerVerification", "FinancialTrialCheck", "TrialSummary", "CompanyTrialBalanceSheet", "TrialBeforeFinal" } },
				{ Reports_ProfitAndLoss.Name, new List<string> { "ProfitAndLoss", "PLStatement", "IncomeAndExpenseReport", "BusinessProfitReport", "CompanyProfitLoss", "RevenueAndCostAnalysis", "EarningsReport", "ProfitSummary", "ProfitabilityAnalysis", "FinancialGainLoss", "ReportProfitAndLoss", "IncomeStatement" } },
				{ Reports_BalanceSheet.Name, new List<string> { "BalanceSheet", "FinancialPosition", "AssetsAndLiabilities", "YearEndFinancialReport", "BusinessWorthStatement", "CompanyNetWorth", "BalanceSheetReport", "StatementOfFinancials", "BusinessHealthReport", "CorporateFinancialSummary", "AssetsVsLiabilities", "AuditBalanceSheet" } },
				{ Reports_Others_Btn1.Name, new List<string>{"StockBarcodes","AllItemBarcodes","InventoryBarcodeList","ProductBarcodeReport","BarcodeWiseInventory","WarehouseBarcodeView","BarcodeWiseItems","StockBarcodeLedger","ItemBarcodeMapping","BarcodeOverviewReport","ReportStockBarcodes","SerializedItemsReport"}},

				{ ReportVoucher_Contra.Name, new List<string> { "ContraVoucherReport", "ContraTransactions","BankToCashReport","CashToBankVoucherReport","InterAccountTransfers","FundShiftSummary","InternalBankTransaction","LedgerContraEntries","BankMovementReport","CashFundFlow","CompanyContraVoucher" } },
				{ ReportVoucher_Journal.Name, new List<string> { "JournalVoucherReport", "AdjustmentEntriesReport","ManualJournalEntries","BookkeepingCorrections","FinancialJournalLog","JournalAdjustments","LedgerJournalSummary","AccountAdjustments","NonCashVoucherReport","CompanyJournalReport","JournalLog" } },
				{ ReportVoucher_Payment.Name, new List<string> { "PaymentVoucherReport", "OutgoingPayments","ExpensePaymentLog","VendorPaymentLedger","SupplierPaymentsReport","BusinessExpenditure","BankPaymentTransactions","PaymentTracking","FinancialOutflows","CashOutReport","PaymentRegister" } },
				{ ReportVoucher_Reciept.Name, new List<string> { "ReceiptVoucherReport", "ReceivedPayments","IncomeReceiptLog","CustomerReceipts","CashInflowSummary","AdvanceReceived","RevenueCollectionReport","BankDepositEntries","AccountsReceivableSummary","ClientPaymentTracking","FundsReceivedReport" } },
				{ ReportVoucher_Sale.Name, new List<string> { "SaleVoucherReport", "SalesInvoiceSummary","SaleRecords","RetailAndWholesaleSales","ProductSalesData","RevenueFromSales","SalesLedger","CustomerSaleReport","GoodsSoldSummary","CompanySalesHistory","SalesPerformance","SalesTransactions" } },
				{ ReportVoucher_Purchase.Name, new List<string> { "PurchaseVoucherReport", "ProcurementSummary","PurchaseInvoices","VendorPurchaseLedger","SupplierInvoiceLog","StockAcquisition","PurchaseReport","GoodsBuyingSummary","PurchaseExpenseReport","CompanyProcurementLedger","WholesaleBuyingDetails" } },

				{ ReportVoucher_SaleReturn.Name, new List<string> {  SaleReturn+"Report","Report"+SaleReturn, "ReturnedSalesLedger", "CustomerReturnSummary", "DefectiveItemReturn", "CreditNoteReport", "SalesReversalLog", "RefundTransactionSummary", "ReturnedItemTracking", "CustomerRefundLedger", "SalesReturnRegister" } },
				{ ReportVoucher_PurchaseReturn.Name, new List<string> { PurchaseReturn + "Report","Report"+PurchaseReturn, "SupplierReturnSummary", "DebitNoteVoucher", "PurchaseReversalLedger", "StockReturnToVendor", "CancelledPurchaseRecord", "DefectiveGoodsReturn", "VendorReturnTransactions", "ReturnedProcurementReport", "PurchaseReturnRegister" } },

				{ ReportVoucher_SaleReturnAddinStock.Name, new List<string> {  SaleReturn + "AddInStockReport","AddInStockReport"+ SaleReturn, "ReturnedItemsRestocked", "StockUpdateAfterReturn", "InventoryAdjustmentForReturns",  "RestockedReturnReport", "ReturnReclassificationReport", "AddBackToInventory", "ReturnedProductsReentry",  "CustomerReturnToStock", "RefurbishedItemsEntry", "WarehouseReturnStockLedger" } },
				{ ReportVoucher_PurchaseBillData_Split_toMany.Name, new List<string> { "PurchaseSplitReport","BulkItemSplitSummary","ProcurementItemBreakdown","StockSplitFromBulk","VendorItemSegmentation","WholesaleToRetailSplit","GoodsRepackagingSummary","SplitVoucherForBulkItems","UnitWisePurchaseSplit","BarcodeWiseSplitReport","InventoryConversionFromBulk" } }

			};
		}

		// ------------------------------------------- For Utility MenuStrip Dropdown 
		private Dictionary<String, List<String>> GetAliasDictionaryUtility()
		{
			// Reads the interest calculator's configured name once and reuses it for both
			// calculator entries. It is used as a suffix in "CreateNew<name>" and "ViewAll<name>"
			// and as a prefix in "<name>Reports". Renaming the calculator in settings therefore
			// moves those aliases with it on the next call.
			string intcalcsec = UI_Settings.UI_InterstCalculatorform.GetVoucherName();

			// Unlike the other entries, the NaamJama entry calls GetVoucherName inline inside the
			// initializer rather than through a local. The result is the same, since it is still
			// read once per call during construction. Its first alias is the only one in these
			// tables that contains spaces, parentheses and Devanagari text; every other alias is a
			// single PascalCase word. Its list is also by far the longest. This table also holds
			// session and window actions such as closing all windows, reloading data and logging
			// out, next to the form-opening entries.
			return new Dictionary<string, List<string>>
			{
				{ Utility_CloseAllOpenWindows.Name, new List<string> { "CloseAllOpenTabs","TabCloseAll","CloseAllWindows","ExitAllRunningWindows","CloseActivePanels","ShutDownAllForms","CloseWorkspace","ClearOpenApps","TerminateAllWindows","CloseActiveScreens","CloseAllForms","ShutAllTabs","EndAllOpenedForms","CloseAllActivity" } },
				{ Utility_InterestCalculator_CreateNew.Name, new List<string> { "CreateNew" + intcalcsec, "AddNewTransactionIn" + intcalcsec,  "NewEntry" + intcalcsec,  "RegisterInterestCalculation",  "FinancialInterestCalculator",  "InterestRateCalculation",  "InterestEntryForm",  "LoanAndInterestForm",  "MortgageInterestCalculator",  "InterestComputationEntry",  "NewInterestCalculation",  "InterestSetupForm",  "InterestInputPanel" } },
				{ Utility_InterestCalculator_ViewAllEnteries.Name, new List<string> { "ViewAll" + intcalcsec,  "SeeAllRecords" + intcalcsec,  "InterestReport",  intcalcsec + "Reports",  "InterestHistory",  "InterestLedgerRecords",  "InterestComputationSummary",  "InterestLog",  "LoanInterestRecords",  "PreviousInterestCalculations",  "InterestViewAll",  "InterestDataReport",  "AllInterestCalculations" } },
				{ Utility_NaamJamaVoucher.Name, new List<string> { "(Payment (नाम) Receipt (जमा) Entries in a Single Voucher) Special Window" , UI_Settings.UI_NaamJamaformUI.GetVoucherName() , "NaamJamaDirect", "DirectNaamJama", "PayRec", "QuickPaymentReceipt", "InstantPartySettlement", "DirectPaymentCollection", "AadatiyaPaymentRegister", "CashBankReceipt", "LedgerAdjustment", "CustomerSupplierSettlement", "CommissionAgentSystem", "QuickPayReceiveModule", "CashflowAdjustment", "MoneyReceivedPaid", "AadatiyaPaymentMode", "TradingPaymentEntry", "PartyLedgerUpdate", "PayableReceivableInstant", "CustomerPaymentProcessing", "SupplierReceiptEntry", "AgentFundHandling", "DirectBookEntry", "NaamJamaLedger", "DebitCreditQuickEntry", "InstantCashFlow", "ManualAdjustmentEntry", "TraderSettlementForm", "LedgerTransactionAgent", "AdvanceSettlement", "DirectPartyPosting", "SimpleTransferEntry", "CashToCustomer", "LedgerNamaJama", "AadatiyaDirectEntry", "ManualNaamJama", "PartyFundAdjustment", "CommissionLedgerEntry" } },
				{ Utility_LetterPad.Name,new List<string>{"OpenLetterPad", "CompanyLetterPad", "LetterPadEditor", "OfficialLetterTool", "LetterHeadCreator", "LetterPadPrinting", "LetterFormattingTool", "FormalLetterWriter", "BusinessLetterTemplate", "LetterPadDocument", "CompanyCorrespondence", "BusinessLetterEntry", "LetterDesigner"} },

				{ Utility_Configuration.Name, new List<string> { "CompanySettings", "ConfigurationPanel", "SystemConfiguration", "SoftwareSetup", "ApplicationPreferences", "ERPPreferences", "SoftwareSettings", "SystemSetup", "AdjustERPSettings", "GeneralConfiguration", "CustomizeERP", "ChangeConfiguration", "UpdateAppSettings" } },
				{ Utility_ChangePassword.Name, new List<string>{ "ChangePassword", "UpdateLoginCredentials", "ResetAccountPassword", "ModifyUserAuthentication", "NewPasswordSetup", "SecurityChange", "AccountPasswordUpdate", "ChangeLoginPassword", "UpdateSecurityInfo", "EnhanceSecurity", "PasswordResetPanel", "UserSecurityUpdate" } },

				{ Utility_ReloadAllData.Name, new List<string> { "ReloadAllData","RefreshCachedData","ReloadFromDatabase","ResetApplicationData","ReinitializeMemory","ClearAndReload","MemorySync","ReloadERPData","SystemDataRefresh","ForceDataReload","RebuildDataCache","DataResetOperation","LoadDataAgain" } },

				{ Utility_CustomDomains.Name, new List<string>{"CustomDomains","ManageWebsites","UserDefinedLinks","AddWebsiteURL","SavedWebLinks","OpenSavedSites","LaunchCustomURL","UserWebsiteShortcuts","BookmarkSites","WebFavorites","DomainShortcutManager","ExternalLinksPanel","OpenWebsites","MyWebsites"} },

				{ Utility_Logout.Name, new List<string> { "Logout", "ExitApplication", "SignOut", "LogOff", "EndUserSession", "CloseERPSystem", "SecureExit", "TerminateSession", "LeaveApplication", "ExitAndLogout", "CloseAndLogout" } }
			};
		}

		#endregion

	}
}
