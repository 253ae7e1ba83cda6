/*
 * Shared numbering for the business layer: table and screen IDs, colours, barcode sources, button
 * names, debit and credit, fonts, security question lists and registration fields.
 * AllTablesNameEnum numbers the common tables 1 to 57 in written order, the screens 101 to 129 and
 * the voucher opening entries 130 to 137. It then adds many second names that reuse those numbers.
 * ButtonName's near-duplicate names, such as Update, Update_ and update, are separate values, not
 * aliases.
 */
namespace BusinessLogic_Library.Utility
{
	/// <summary>
	/// Each common table takes the next number after the one before it, from AcNature 1 to
	/// ConfigrationsSettings_Table 57; for example, StockUnit is 19 and StockGodown is 37.
	/// Inserting a member in this region renumbers every table after it, while the screen and
	/// opening-entry IDs below are written out and stay fixed.
	/// </summary>
	public enum AllTablesNameEnum {
		#region Common Tables
		AcNature = 1,
		AcGroupHead,
		AcGroup,
		AcGroupForLedger,
		User,
		UserPost,
		State,
		District,
		City,
		AdminSettings,
		Ledger,
		JournalVoucherMain,
		JournalVoucherDetail,
		PaymentVoucherMain,
		PaymentVoucherDetail,
		ReceiptVoucherMain,
		ReceiptVoucherDetail,
		StockGroup,
		StockUnit,
		StockItem,
		SaleVoucherMain,
		SaleVoucherDetail,
		PurchaseVoucherMain,
		PurchaseVoucherDetail,
		ContraVoucherMain,
		ContraVoucherDetail,
		CompanayInfo,
		ClosingStock,
		UsersCompanyformsActivity,
		UserCompanyUsageTime,
		InterstCalculationMain,
		InterstCalculationDetail,
		UserPermissions,
		UserPostPermissions,
		PrintFormatSettings,
		StockCategory,
		StockGodown,
		StockGodownRack,
		StockItemSizes,
		StockItemColors,
		BarcodeManagment,
		OpeningStockNewAdd,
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
		SoftwareUseageTime,
		NarrationSforAllVoucherMAIN,
		ConfigrationsSettings_Table,
        #endregion
        #region PageNames __Both Admin Panel and USERS
        /// <summary>
        /// Screen IDs restart at 101, so no member uses 58 to 100.
        /// </summary>
        DashbordMain_form = 101,
		LoginSequrity_form = 102,
		ChangePassword_form =103,
		ForgetPassword_form = 104,
		LedgersOpeningAmountUpdate_form = 105,
		NaamJamaUI_form = 106,
		#endregion
		#region PageNames __only Configration UserS
		Configration_DashbordMainform = 107,
		Configration_LedgerDetailform = 108,
		Configration_StockItem_AddNew = 109,
		Configration_StockItem_ListView = 110,
		Configration_OpeningStock_AddNew = 111,
		Configration_OpeningStockItem_ListView = 112,
		Configration_LedgersAddNew = 113,
		Configration_ClosingStockAdd = 114,
		Configration_InterstCalculatorform = 115,
		Configration_JournalVoucherAddNew = 116,
		Configration_PaymentVoucherAddNew = 117,
		Configration_ReceiptVoucherAddNew = 118,
		Configration_ContraVoucherAddNew = 119,
		Configration_SaleVoc_AddNew = 120,
		Configration_PurchaseVoc_AddNew = 121,
		Configration_SaleReturn_AddNew = 122,
		Configration_PurchaseReturn_AddNew = 123,
		Configration_PurchaseBill_BulkStockItems_Split = 124,
		Configration_SaleReturnItemsAddinStock = 125,
		Configration_SaleReturnItemsAddinStockListView = 126,
		Configration_NaamJamaformUI = 127,
		Configration_DataBreakupforBalanceSheetandProfitLoss = 128,
		Configration_NarrationforAllVouchers = 129,
		#endregion
		#region Opening entries of the vouchers
		/// <summary>
		/// Table IDs of the voucher opening entries, which open in their voucher's entry form.
		/// </summary>
		JournalOpeningEntry_ID = 130,
		/// <summary>
		/// The opening-entry IDs 130 to 137 follow the last configuration screen, 129, in the
		/// voucher order Journal, Payment, Receipt, Sale, Purchase, Contra, Sale return and
		/// Purchase return.
		/// </summary>
		PaymentOpeningEntry_ID = 131,
		ReceiptOpeningEntry_ID = 132,
		SaleOpeningEntry_ID = 133,
		PurchaseOpeningEntry_ID = 134,
		ContraOpeningEntry_ID = 135,
		SaleReturnOpeningEntry_ID = 136,
		PurchaseReturnOpeningEntry_ID = 137,
		#endregion
		#region Other names the screens use
		/// <summary>
		/// Each stands for the table or screen it is set to and has that member's number, so an
		/// entry logged or looked up under either name is the same.
		/// </summary>
		AcGroupforLedger = AcGroupForLedger,
		/// <summary>
		/// Ledger_T and Ledgers both equal Ledger, which is 11.
		/// </summary>
		Ledger_T = Ledger,
		Ledgers = Ledger,
		City_Master = City,
		District_Table0 = District,
		State_Table = State,
		StatesTable = State,
		UserTable = User,
		tCompany_Users = User,
		Add_ItemMaster_User_Post = UserPost,
		StockGroup_AllTablesName = StockGroup,
		tbl_StockUnit = StockUnit,
		StockGodown_Table = StockGodown,
		Stock_Location = StockGodown,
		StockItemSizes_T = StockItemSizes,
		StockItemColor = StockItemColors,
		OpeningStock = OpeningStockNewAdd,
		NarrationAll_Table = NarrationSforAllVoucherMAIN,
		UsersFormActivity = UsersCompanyformsActivity,
		JournalVoucher = JournalVoucherMain,
		JournalVoc = JournalVoucherMain,
		JournalVocMain = JournalVoucherMain,
		JournalVoucher_ID = JournalVoucherMain,
		Voucher_PaymentMain = PaymentVoucherMain,
		PaymentVocMain = PaymentVoucherMain,
		PaymentVoucher_ID = PaymentVoucherMain,
		Payment_Naam = PaymentVoucherMain,
		RecieptMain_D = ReceiptVoucherMain,
		ReceiptVocMain = ReceiptVoucherMain,
		RecieptVouchers_V = ReceiptVoucherMain,
		ReceiptVoucher_ID = ReceiptVoucherMain,
		Receipt_Jama = ReceiptVoucherMain,
		ContraVoucher = ContraVoucherMain,
		ContraMain_table = ContraVoucherMain,
		ContraVocMain = ContraVoucherMain,
		ContraVoucher_ID = ContraVoucherMain,
		SaleVoucher = SaleVoucherMain,
		SaleVoucher_ID = SaleVoucherMain,
		PurchaseVocMain = PurchaseVoucherMain,
		PurchaseVocMain_D = PurchaseVoucherMain,
		Purchase_Vocnew = PurchaseVoucherMain,
		PurchaseVoucher_ID = PurchaseVoucherMain,
		PurchaseVocDetail = PurchaseVoucherDetail,
		SaleReturn_ID = SaleReturnMain,
		SaleReturnDetails = SaleReturnDetail,
		PurchaseReturnMain_Table = PurchaseReturnMain,
		PurchaseReturn_ID = PurchaseReturnMain,
		SaleReturnAddinStock = SaleReturnItems_AddinStock_Main,
		SaleReturnAddinStockOld = SaleReturnItems_AddinStock_Main,
		SaleReturnAddinStockDetailOld = SaleReturnItems_AddinStock_Detail,
		PurchaseBillBulkStock_Split = PurchaseBulkItemsSplit_Main,
		/// <summary>
		/// These two aliases match the numbers in their names: PurchaseBulkItemsSplit_Main is 49
		/// and PurchaseBulkItemsSplit_Detail is 50.
		/// </summary>
		Table_49_PurchaseBulkItemsSplitMain_D = PurchaseBulkItemsSplit_Main,
		Table_50_PurchaseBulkItemsSplitDetail_D = PurchaseBulkItemsSplit_Detail,
		InterestCalculator = InterstCalculationMain,
		/// <summary>
		/// NarrationforDCDetail shares InterstCalculationDetail's number, 32.
		/// </summary>
		NarrationforDCDetail = InterstCalculationDetail,
		/// <summary>
		/// MenuStrip is 101 and ResetPassword_tb is 104, so these two aliases point at screen IDs,
		/// not tables.
		/// </summary>
		MenuStrip = DashbordMain_form,
		ResetPassword_tb = ForgetPassword_form,
		#endregion
	}
	/// <summary>
	/// Back colours are numbered 1 to 11, with White at 4, while Forecolors numbers White 1 and
	/// Black 2. A number from one enum therefore does not name the same colour in the other.
	/// </summary>
	public enum Backcolors { Navy = 1, Blue, Black, White, Pink, Orange, Green, DarkGray,LightGray, LightGreen, Peach }
	/// <summary>
	/// Barcode sources are numbered 1 to 6 in written order, with SaleVoucher at 6, and every alias
	/// reuses one of the first five.
	/// </summary>
	public enum BarcodeComeFrom { StockItemCreate = 1, OpeningStockEnter, PurchaseVoucher, PurchaseBulkItems_Splitin_ManyBarcode, SaleReturnItems_Add_In_theStock,
		/// <summary>
		/// No barcode is made by a sale voucher; the sale screen checks for it and skips it.
		/// </summary>
		SaleVoucher,
		// Other names the screens use, with the number of the member they are set to.
		StockItem = StockItemCreate, StockItemMaster = StockItemCreate, FromForm_StockItemMaster = StockItemCreate,
		OpeningStock = OpeningStockEnter, FromForm_OpeningStock = OpeningStockEnter,
		Purchase = PurchaseVoucher, FromPurchaeVoucher = PurchaseVoucher, FromForm_PurchaseVoucher = PurchaseVoucher,
		PurchaseBulkItemsSplitVoucher = PurchaseBulkItems_Splitin_ManyBarcode, FromForm_PurchaseBulkItemsSplit_Voucher = PurchaseBulkItems_Splitin_ManyBarcode, TransferPurchaseItemSplit = PurchaseBulkItems_Splitin_ManyBarcode,
		SaleReturnAddinStockVoucher = SaleReturnItems_Add_In_theStock, SaleReturn_StockItems = SaleReturnItems_Add_In_theStock, FromFor_SaleReturn_AddinStock_Voucher = SaleReturnItems_Add_In_theStock }
	/// <summary>
	/// Starts at 0 and holds 32 distinct values, from Edit 0 to btnAdd_Copy 31. Near-twins such as
	/// Update 4, Update_ 20, update 26 and _Update 30, or Delete 6 and Delete2 18, are different
	/// values and do not compare equal.
	/// </summary>
	public enum ButtonName { Edit = 0, Clear, Cancel, Add, Update, Save, Delete, Reset, Refresh, Close, View, Calculate, SaveEdit, Return, Split, Permissions,
		Remove, Discard, Delete2, Modify, Update_, ADD, AddEntery, ButtonName_Cancel, ButtonName_Edit, insert, update, Editing, Re_Split, Select, _Update, btnAdd_Copy }
	/// <summary>
	/// Dr is 1 and Cr is 2, so a default value of 0 matches neither.
	/// </summary>
	public enum DrCrEnum{Dr=1,Cr}
	public enum Forecolors { White = 1, Black }
	/// <summary>
	/// Fonts are numbered from 0 in written order, 23 in all, ending with MongilGujarati at 22. A
	/// font added anywhere but the end shifts the numbers of those after it.
	/// </summary>
	public enum MyCommonFonts
	{
		Arial=0
		,TimesNewRoman
		, Verdana
		, CourierNew
		, Georgia
		, Impact
		,ComicSansMS
		,Segoe_UI
		,Roboto
		,OpenSans
		,Lato
		,Raleway
		,Montserrat
		,Microsoft_Tai_Le
		,Tahoma
		,Bookman_Old_Style
		,Calibri
		,Cambria
		,Microsoft_YaHei
		,Microsoft_Sans_Serif
		,Century
		,LohitGujarati
		,MongilGujarati
	}
	/// <summary>
	/// This enum has no access modifier, so it is internal to this assembly; its members are
	/// numbered 1 to 16 in written order.
	/// </summary>
	enum QuestionsListEnum
    {
		Who_is_Your_first_friend = 1
		,Who_knows_you_best
		, Who_is_Your_first_Pet
		, Who_is_your_favourite_hero
		, What_is_your_hobby
		, Who_is_Your_Best_ChildHood_friend
		, Who_is_Your_first_Teacher
		,What_was_Your_first_Salary
		,What_is_Your_first_Car_Bike_No
		,What_makes_you_unique
		,What_is_that_always_makes_you_smile
		,Which_work_you_do_everyday 
		,Which_is_the_coolest_place_you_Travel
		,Which_is_your_favorite_holiday
		,Which_family_member_is_nearest_to_you
		,Whose_opinion_do_you_care_most_about
	};
	/// <summary>
	/// This enum is also internal but is numbered from 0, with 36 members. Questions found in both
	/// lists have different numbers: Who_knows_you_best is 2 in QuestionsListEnum and 8 here, and
	/// What_is_your_hobby is 5 there and 0 here.
	/// </summary>
	enum QRuff {
		What_is_your_hobby
		, What_are_you_passionate_about
		, What_is_your_most_prized_possession
		, What_is_the_greatest_time_of_your_life
		, What_is_on_your_stock_list
		, What_is_your_favorite_memory
		, What_is_your_best_childhood_memory
		, What_is_your_favorite_holiday
		, Who_knows_you_best
		, Who_family_member_are_closest_to_you
		, What_skill_would_you_most_like_to_learn
		, Where_is_the_coolest_place_you_traveled
		, What_does_your_average_weekend_look_like
		, What_is_your_earliest_memory
		, What_makes_you_unique
		, Who_is_your_hero
		, Who_is_the_smartest_person_you_ever_met
		, What_is_one_thing_that_instantly_makes_your_day_better
		, When_did_you_first_feel_like_an_adult
		, Whose_opinion_do_you_care_most_about
		, What_is_the_most_important_decision_you_have_ever_made_so_far
		, What_one_thing_could_you_not_go_a_day_without_this
		, What_the_work_you_Done_everyday
		, What_do_you_enjoy_spending_money_on
		, What_is_something_that_always_makes_you_smile
		, What_are_you_most_thankful_for
		, What_are_you_most_looking_forward_to
		, What_do_you_wish_more_people_understand_about_you
		, What_is_the_greatest_challenge_you_have_ever_faced
		, What_is_the_biggest_risk_you_ever_took
		, Who_is_Your_first_Teacher
		, Who_is_Your_first_friend
		, Who_is_Your_first_Pet
		, Who_is_Your_Best_ChildHood_friend
		, What_is_Your_first_Sallary
		, What_is_Your_first_Car_Bike_No
	}
	/// <summary>
	/// Starts at 0, unlike the ID/name enums that put ID at 1.
	/// </summary>
	public enum RegistrationEnum { ID = 0, Name, Description }

}
