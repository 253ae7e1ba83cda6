using System.Collections.Generic;

namespace DataCreation_Library
{
    /// <summary>
    /// Represents the class :- GetSet_DataBaseValues is used to call DataCreation Class for getting data (get and set values) from the database.
    /// </summary>
    public static class GetSet_DataBaseValues
    {
        /// <summary>
        /// Represents the string type property :- DatabaseName which stores the value for the database name
        /// </summary>
        public static string DatabaseName { get; set; } = "";

        /// <summary>
        /// Represents the bool type property :- Database_Duplicate which stores whether the database is a duplicate
        /// </summary>
        public static bool Database_Duplicate { get; set; }

        /// <summary>
        /// Use to get the DatabaseName field value of GetSet_DataBaseValues class as the connection string.
        /// </summary>
        private static string ConnectionString()
        {
            // DatabaseName is read on every call and never cached, so assigning a new name
            // redirects all later calls in the process to that database, including calls from
            // other forms.
            return DatabaseName;
        }

        /// <summary>
        /// Use to get IsDatabase Duplicate value.
        /// </summary>
        public static bool GetDatabase_isDuplicate()
        {
            // Database_Duplicate is only stored and returned here. Nothing in this class sets it
            // or acts on it, so callers must set and read it themselves.
            return Database_Duplicate;
        }


        /// <summary>
        /// Use to create New Database.
        /// </summary>
        public static void CreateDatabase()
        {
            // Each method builds a fresh DatabaseCreationClass from the current DatabaseName and
            // keeps no instance, so no state carries over from one call to the next.
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.CreateDataBase();                      //Created Database
        }

        /// <summary>
        /// Use to get FullDatabase name with its exact path variables.
        /// </summary>
        public static string GetFullDatabaseNameAndPath()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // The full path is worked out from whatever DatabaseName holds at this moment. Read it
            // after DatabaseName is assigned, or it refers to the default name.
            return dataCreation.GetDataBaseFullPath();
        }

        /// <summary>
        /// Use to get DataBaseName value from Database.
        /// </summary>
        public static string GetDatabaseName()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.GetDataBaseName();
        }

        /// <summary>
        /// Be Use to Get All DataBases Name from Database.
        /// </summary>
        public static List<string> GetAll_DataBases()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // This is routed through the current DatabaseName like every other call, so
            // DatabaseName must be assigned first even though the result covers all databases.
            return dataCreation.GetAll_DataBases_Name();
        }

        /// <summary>
        /// Use to Get AcNatures value from Database.
        /// </summary>
        public static List<AcNature> AcNatures()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.AcNatures();
        }

        /// <summary>
        /// Use to Get AcGroupHeads value from Database.
        /// </summary>
        public static List<AcGroupHead> AcGroupHeads()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.AcGroupHeads();
        }

        /// <summary>
        /// Use to Get AcGroup value from Database.
        /// </summary>
        public static List<AcGroup> AcGroups()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.AcGroups();
        }

        /// <summary>
        /// Use to Get AcGroupforLedgers value from Database.
        /// </summary>
        public static List<AcGroupforLedger> AcGroupforLedgers()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.AcGroupforLedgers();
        }

        /// <summary>
        /// Use to Get Users value from Database.
        /// </summary>
        public static List<User> Users()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.Users();
        }

        /// <summary>
        /// Use to Get UserPosts value from Database.
        /// </summary>
        public static List<UserPost> UserPosts()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.UserPosts();
        }

        /// <summary>
        /// Use to Get State value from Database.
        /// </summary>
        public static List<State> Staets()
        {
            // The method name Staets does not match the DatabaseCreationClass method States.
            // Callers bind to Staets, so renaming it breaks them.
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.States();
        }

        /// <summary>
        /// Use to Get District value from Database.
        /// </summary>
        public static List<District> Districts()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.Districts();
        }

        /// <summary>
        /// Use to Get City value from Database.
        /// </summary>
        public static List<City> Citys()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.Citys();
        }

        /// <summary>
        /// Use to Get Ledger value from Database.
        /// </summary>
        public static List<Ledger> Ledgers()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.Ledgers();
        }

        /// <summary>
        /// Use to Get Journal Voucher Main value from Database.
        /// </summary>
        public static List<JournalVocMain> JournalVoucherMains()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Main and detail rows come back as separate flat lists from separate calls. Joining a
            // voucher to its details is left to the caller.
            return dataCreation.JournalVoucherMains();

        }

        /// <summary>
        /// Use to Get Journal Voucher Details value from Database.
        /// </summary>
        public static List<JournalVocDetail> JournalVoucherDetails()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.JournalVoucherDetails();
        }

        /// <summary>
        /// Use to Get Payment Voucher Main value from Database.
        /// </summary>
        public static List<PaymentVocMain> PaymentVoucherMains()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.PaymentVoucherMains();
        }

        /// <summary>
        /// Use to Get Payment Voucher Details value from Database.
        /// </summary>
        public static List<PaymentVocDetail> PaymentVoucherDetails()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.PaymentVoucherDetails();
        }

        /// <summary>
        /// Use to Get Receipt Voucher Main value from Database.
        /// </summary>
        public static List<ReceiptVocMain> ReceiptVoucherMains()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.ReceiptVoucherMains();
        }

        /// <summary>
        /// Use to Get Receipt Voucher Details value from Database.
        /// </summary>
        public static List<ReceiptVocDetail> ReceiptVoucherDetails()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.ReceiptVoucherDetails();
        }

        /// <summary>
        /// Use to Get Stock Groups value from Database.
        /// </summary>
        public static List<StockGroup> StockGroups()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.StockGroups();
        }
        /// <summary>
        /// Use to Get Stock Category value from Database.
        /// </summary>
        public static List<StockCategory> StockCategorys()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.StockCategorys();
        }

        /// <summary>
        /// Use to Get Stock Location/Godown value from Database.
        /// </summary>
        public static List<StockLocation_Godown> StockLocation_Godowns()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.StockLocation_Godowns();
        }

        /// <summary>
        /// Use to Get Stock GodownRacks value from Database
        /// </summary>
        public static List<StockGodownRack> StockGodownRacks()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.StockGodownRacks();
        }

        /// <summary>
        /// Use to Get Stock Unit value from Database
        /// </summary>
        public static List<StockUnit> StockUnits()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.StockUnits();
        }

        /// <summary>
        /// Use to Get Stock Item value from Database
        /// </summary>
        public static List<StockItem> StockItems()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.StockItems();
        }

        /// <summary>
        /// Use to Get Opening Stock Add value from Database
        /// </summary>
        public static List<OpeningStockAdd> OpeningStocksAdd()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.OpeningStocksAdd();
        }

        /// <summary>
        /// Use to Get Bar Code value from Database
        /// </summary>
        public static List<BarcodeManagment> Barcodes()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.Barcodes();
        }

        /// <summary>
        /// Use to Get Stock Item Sizes value from Database
        /// </summary>
        public static List<StockItemSizes> StockItemSizes()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.StockItemSizes();
        }

        /// <summary>
        /// Use to Get Stock Item Colors value from Database
        /// </summary>
        public static List<StockItemColors> StockItemColors()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.StockItemColors();
        }

        /// <summary>
        /// Use to Get Sale Voucher Main Value from Database
        /// </summary>
        public static List<SaleVoucherMain> SaleVoucherMains()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.SaleVoucherMains();
        }

        /// <summary>
        /// Use to Get Sale Voucher Details Value from Database
        /// </summary>
        public static List<SaleVoucherDetail> SaleVoucherDetails()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.SaleVoucherDetails();
        }

        /// <summary>
        /// Use to Get Purchase Voucher Main Value from Database
        /// </summary>
        public static List<PurchaseVoucherMain> PurchaseVoucherMains()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.PurchaseVoucherMains();
        }

        /// <summary>
        /// Use to Get Purchase Voucher Details Value from Database
        /// </summary>
        public static List<PurchaseVoucherDetail> PurchaseVoucherDetails()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.PurchaseVoucherDetails();
        }

        /// <summary>
        /// Use to Get Purchase Bulk Items Split Main Value from Database
        /// </summary>
        public static List<PurchaseBulkItemsSplitMain> PurchaseBulkItemsSplitMains()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.PurchaseBulkItemsSplitMains();
        }

        /// <summary>
        /// Use to Get Purchase Bulk Items Split Details Value from Database
        /// </summary>
        public static List<PurchaseBulkItemsSplitDetail> PurchaseBulkItemsSplitDetails()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.PurchaseBulkItemsSplitDetails();
        }

        /// <summary>
        /// Use to Get SaleReturnAddinStock Main Value from Database
        /// </summary>
        public static List<SaleReturnAddinStockMain> SaleReturnAddinStockMains()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.SaleReturnAddinStockMains();
        }

        /// <summary>
        /// Use to Get SaleReturnAddinStock Details Value from Database
        /// </summary>
        public static List<SaleReturnAddinStockDetail> SaleReturnAddinStockDetails()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.SaleReturnAddinStockDetails();
        }
        /// <summary>
        /// Use to Get Contra Voucher Main Value from Database
        /// </summary>
        public static List<ContraVocMain> ContraVoucherMains()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.ContraVoucherMains();
        }

        /// <summary>
        /// Use to Get Contra Voucher Details Value from Database
        /// </summary>
        public static List<ContraVocDetail> ContraVoucherDetails()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.ContraVoucherDetails();
        }

        /// <summary>
        /// Use to Get Company Information from database
        /// </summary>
        public static List<CompanayInfo> CompanayInformations()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.CompanayInformation();
        }

        /// <summary>
        /// Use to Get Closing Stock from database
        /// </summary>
        public static List<ClosingStock> ClosingStocks()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.ClosingStocks();
        }

        /// <summary>
        /// Use to Get UsersCompanyFormsActivity from database
        /// </summary>
        public static List<UsersCompanyFormsActivity> UserActivitySaves()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.UserActivitySaves();
        }

        /// <summary>
        /// Returns the rows written through Insert_UsersCompanyUsageTime. This class exposes no
        /// update or delete for them.
        /// </summary>
        public static List<UsersCompanyUsageTime> DatabaseUsedTimings()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.DatabaseUsedTimings();
        }

        /// <summary>
        /// Use to Get Interest Calculation Main Value from Database
        /// </summary>
        public static List<InterstCalculationMain> InterstCalculationMains()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.InterstCalculationMains();
        }

        /// <summary>
        /// Use to Get Interest Calculation Details Value from Database
        /// </summary>
        public static List<InterstCalculationDetail> InterstCalculationDetails()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.InterstCalculationDetails();
        }

        /// <summary>
        /// Use to Get User Permissions from Database.
        /// </summary>
        public static List<UserPermissions> UserPermissions()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.UserPermissions();
        }

        /// <summary>
        /// Use to Get User Post Permissions from Database
        /// </summary>
        public static List<UserPost_SetPermission> UserPostPermissions()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.UserPostPermissions();
        }

        /// <summary>
        /// Use to Get SaleReturn from Database
        /// </summary>
        public static List<SaleReturnMain> SaleReturnMains()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.SaleReturnMains();
        }

        /// <summary>
        /// Use to Get SaleReturn Details from Database
        /// </summary>
        public static List<SaleReturnDetail> SaleReturnDetails()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.SaleReturnDetails();
        }

        public static List<PurchaseReturnMain> PurchaseReturnMains()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.PurchaseReturnMains();
        }

        public static List<PurchaseReturnDetail> PurchaseReturnDetails()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.PurchaseReturnDetails();
        }

        public static List<NarrationForAllVoucher> NarrationForAllVouchers()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // The casing differs between the two classes (NarrationForAllVouchers here,
            // NarrationforAllVouchers in DatabaseCreationClass). Keep both spellings when editing.
            return dataCreation.NarrationforAllVouchers();
        }

        public static List<ConfigrationSetting> ConfigrationSettingsAll()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.ConfigrationSettingsAll();
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_AcGroupforLedger
        /// </summary>
        public static void Insert_AcGroupforLedger(AcGroupforLedger acGroupforLedger)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_AcGroupforLedger(acGroupforLedger);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_AcGroupforLedger
        /// </summary>
        public static void Update_AcGroupforLedger(int IDforUpdate, AcGroupforLedger acGroupforLedger)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // IDforUpdate picks the row to change and the object supplies the new values. This
            // class does no check that they agree.
            dataCreation.Update_AcGroupforLedger(IDforUpdate, acGroupforLedger);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_AcGroupforLedger
        /// </summary>
        public static void Delete_AcGroupforLedger(int IDforDelete)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_AcGroupforLedger(IDforDelete);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_User
        /// </summary>
        public static void Insert_User(User userdata)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_User(userdata);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_User
        /// </summary>
        public static void Update_User(int IDforUpdate, User userdata)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_User(IDforUpdate, userdata);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_User
        /// </summary>
        public static void Delete_User(int IDforDelete)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_User(IDforDelete);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_UserPost
        /// </summary>
        public static void Insert_UserPost(UserPost userdata)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_UserPost(userdata);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_UserPost
        /// </summary>
        public static void Update_UserPost(int IDforUpdate, UserPost userdata)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_UserPost(IDforUpdate, userdata);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_UserPost
        /// </summary>
        public static void Delete_UserPost(int IDforDelete)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_UserPost(IDforDelete);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_State
        /// </summary>
        public static void Insert_State(State statedata)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_State(statedata);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_State
        /// </summary>
        public static void Update_State(int IDforUpdate, State statedata)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_State(IDforUpdate, statedata);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_State
        /// </summary>
        public static void Delete_State(int IDforDelete)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_State(IDforDelete);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_District
        /// </summary>
        public static void Insert_District(District districtdata)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_District(districtdata);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_District
        /// </summary>
        public static void Update_District(int IDforUpdate, District districtdata)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_District(IDforUpdate, districtdata);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_District
        /// </summary>
        public static void Delete_District(int IDforDelete)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_District(IDforDelete);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_City
        /// </summary>
        public static void Insert_City(City citydata)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_City(citydata);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_City
        /// </summary>
        public static void Update_City(int IDforUpdate, City citydata)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_City(IDforUpdate, citydata);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_City
        /// </summary>
        public static void Delete_City(int IDforDelete)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_City(IDforDelete);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Get LoginSequrity
        /// </summary>
        public static bool Get_LoginSequrity()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Each Sequrity switch is a single bool per database. Get and Update both go to the
            // database named at call time, so switching DatabaseName changes which switch is read.
            return dataCreation.Get_LoginSequrity();
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_LoginSequrity
        /// </summary>
        public static void Update_LoginSequrity(bool updateValue)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_LoginSequrity(updateValue);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Get UpdateSequrity
        /// </summary>
        public static bool Get_UpdateSequrity()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.Get_UpdateSequrity();
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_UpdateSequrity
        /// </summary>
        public static void Update_UpdateSequrity(bool updateValue)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_UpdateSequrity(updateValue);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Get DeleteSequrity
        /// </summary>
        public static bool Get_DeleteSequrity()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.Get_DeleteSequrity();
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_DeleteSequrity
        /// </summary>
        public static void Update_DeleteSequrity(bool updateValue)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_DeleteSequrity(updateValue);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Get UserCanSaveConfigurationSettings
        /// </summary>
        public static bool Get_UserCanSaveConfigurationSettings()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.Get_UserCanSaveConfigurationSettings();
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_UserCanSaveConfigurationSettings
        /// </summary>
        public static void Update_UserCanSaveConfigurationSettings(bool updateValue)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_UserCanSaveConfigurationSettings(updateValue);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Get SaveConfiurationSettingsEverytime
        /// </summary>
        public static bool Get_SaveConfiurationSettingsEverytime()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.Get_SaveConfiurationSettingsEverytime();
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_SaveConfiurationSettingsEverytime
        /// </summary>
        public static void Update_SaveConfiurationSettingsEverytime(bool updateValue)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_SaveConfiurationSettingsEverytime(updateValue);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Data Creation Class of ResetAllTheSequrityValues method
        /// </summary>
        public static bool ResetAlltheAdminSettingsSequrities()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // This returns the bool from ResetAllTheSequrityValues unchanged. This class neither
            // inspects it nor retries.
            return dataCreation.ResetAllTheSequrityValues();
        }

        /// <summary>
        /// Use to Get LoginSequrity_ID value.
        /// </summary>
        public static int Get_LoginSequrityID()
        {
            // The *_ID getters call AdminSettingsService directly and do not go through
            // ConnectionString, unlike every other member of this class.
            return AdminSettingsService.GetLoginSequrity_ID();
        }

        /// <summary>
        /// Use to Get UpdateSequrity_ID value.
        /// </summary>
        public static int GetUpdateSequrity_ID()
        {
            return AdminSettingsService.GetUpdateSequrity_ID();
        }

        /// <summary>
        /// Use to Get DeleteSequrity_ID value.
        /// </summary>
        public static int GetDeleteSequrity_ID()
        {
            return AdminSettingsService.GetDeleteSequrity_ID();
        }

        /// <summary>
        /// Use to Get UserCanSaveConfigurationSettings_ID value.
        /// </summary>
        public static int GetUserCanSaveConfigurationSettings_ID()
        {
            return AdminSettingsService.GetUserCanSaveConfigurationSettings_ID();
        }

        /// <summary>
        /// Use to Get SaveConfigurationSettingsEverytime_ID value.
        /// </summary>
        public static int GetSaveConfigurationSettingsEverytime_ID()
        {
            return AdminSettingsService.GetSaveConfigurationSettingsEverytime_ID();
        }

        /// <summary>
        /// This DataCreation Library Method is used to Get PrintFormat_LedgerDetail
        /// </summary>
        public static int GetPrintFormat_LedgerDetail()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Print formats are stored as plain ints and passed through unchecked. Any range rule
            // lives in DatabaseCreationClass or in its callers.
            return dataCreation.GetPrintFormat_LedgerDetail();
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_PrintFormat_LedgerDetail
        /// </summary>
        public static void Update_PrintFormat_LedgerDetail(int updateValue)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_PrintFormat_LedgerDetail(updateValue);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Get PrintFormat_InterstCalculator
        /// </summary>
        public static int GetPrintFormat_InterstCalculator()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.GetPrintFormat_InterstCalculator();
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_PrintFormat_InterstCalculator
        /// </summary>
        public static void Update_PrintFormat_InterstCalculator(int updateValue)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_PrintFormat_InterstCalculator(updateValue);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Get PrintFormat_NaamJamaUI
        /// </summary>
        public static int GetPrintFormat_NaamJamaUI()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            return dataCreation.GetPrintFormat_NaamJamaUI();
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_PrintFormat_NaamJamaUI
        /// </summary>
        public static void Update_PrintFormat_NaamJamaUI(int updateValue)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_PrintFormat_NaamJamaUI(updateValue);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_Ledger
        /// </summary>
        public static void Insert_Ledger(Ledger ledgerData)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_Ledger(ledgerData);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_Ledger
        /// </summary>
        public static void Update_Ledger(int IDforUpdate, Ledger ledgerdata)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_Ledger(IDforUpdate, ledgerdata);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_Ledger
        /// </summary>
        public static void Delete_Ledger(int IDforDelete)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_Ledger(IDforDelete);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_StockGroup
        /// </summary>
        public static void Insert_StockGroup(StockGroup data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_StockGroup(data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_StockGroup
        /// </summary>
        public static void Update_StockGroup(int IDforUpdate, StockGroup data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_StockGroup(IDforUpdate, data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_StockGroup
        /// </summary>
        public static void Delete_StockGroup(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_StockGroup(primarykey);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_StockCategory
        /// </summary>
        public static void Insert_StockCategory(StockCategory data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_StockCategory(data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_StockCategory
        /// </summary>
        public static void Update_StockCategory(int IDforUpdate, StockCategory data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_StockCategory(IDforUpdate, data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_StockCategory
        /// </summary>
        public static void Delete_StockCategory(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_StockCategory(primarykey);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_StockLocation_Godown
        /// </summary>
        public static void Insert_StockLocation_Godown(StockLocation_Godown data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_StockLocation_Godown(data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_StockLocation_Godown
        /// </summary>
        public static void Update_StockLocation_Godown(int IDforUpdate, StockLocation_Godown data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_StockLocation_Godown(IDforUpdate, data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_StockLocation_Godown
        /// </summary>
        public static void Delete_StockLocation_Godown(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_StockLocation_Godown(primarykey);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_StockGodownRack
        /// </summary>
        public static void Insert_StockGodownRack(StockGodownRack data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_StockGodownRack(data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_StockGodownRack
        /// </summary>
        public static void Update_StockGodownRack(int IDforUpdate, StockGodownRack data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_StockGodownRack(IDforUpdate, data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_StockGodownRack
        /// </summary>
        public static void Delete_StockGodownRack(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_StockGodownRack(primarykey);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_StockUnit
        /// </summary>
        public static void Insert_StockUnit(StockUnit data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_StockUnit(data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_StockUnit
        /// </summary>
        public static void Update_StockUnit(int IDforUpdate, StockUnit data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_StockUnit(IDforUpdate, data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_StockUnit
        /// </summary>
        public static void Delete_StockUnit(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_StockUnit(primarykey);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_StockItem
        /// </summary>
        public static void Insert_StockItem(StockItem data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_StockItem(data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_StockItem
        /// </summary>
        public static void Update_StockItem(int IDforUpdate, StockItem data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_StockItem(IDforUpdate, data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_StockItem
        /// </summary>
        public static void Delete_StockItem(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_StockItem(primarykey);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_OpeningStockAdd
        /// </summary>
        public static void Insert_OpeningStockAdd(OpeningStockAdd data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_OpeningStockAdd(data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_OpeningStockAdd
        /// </summary>
        public static void Update_OpeningStockAdd(int IDforUpdate, OpeningStockAdd data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_OpeningStockAdd(IDforUpdate, data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_OpeningStockAdd
        /// </summary>
        public static void Delete_OpeningStockAdd(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_OpeningStockAdd(primarykey);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_Barcode
        /// </summary>
        public static void Insert_Barcode(BarcodeManagment data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_Barcode(data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_Barcode
        /// </summary>
        public static void Update_Barcode(int IDforUpdate, BarcodeManagment data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Barcodes have insert and update here but no delete.
            dataCreation.Update_Barcode(IDforUpdate, data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_StockItemSizes
        /// </summary>
        public static void Insert_StockItemSizes(StockItemSizes data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_StockItemSizes(data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_StockItemSizes
        /// </summary>
        public static void Update_StockItemSizes(int IDforUpdate, StockItemSizes data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_StockItemSizes(IDforUpdate, data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_StockItemSizes
        /// </summary>
        public static void Delete_StockItemSizes(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_StockItemSizes(primarykey);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_StockItemColors
        /// </summary>
        public static void Insert_StockItemColors(StockItemColors data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_StockItemColors(data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_StockItemColors
        /// </summary>
        public static void Update_StockItemColors(int IDforUpdate, StockItemColors data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_StockItemColors(IDforUpdate, data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_StockItemColors
        /// </summary>
        public static void Delete_StockItemColors(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_StockItemColors(primarykey);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_CompanayInfo
        /// </summary>
        public static void Insert_CompanayInfo(CompanayInfo data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_CompanayInfo(data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_CompanayInfo
        /// </summary>
        public static void Update_CompanayInfo(int IDforUpdate, CompanayInfo data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Company info has insert and update here but no delete.
            dataCreation.Update_CompanayInfo(IDforUpdate, data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_ClosingStock
        /// </summary>
        public static void Insert_ClosingStock(ClosingStock data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_ClosingStock(data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_ClosingStock
        /// </summary>
        public static void Update_ClosingStock(int IDforUpdate, ClosingStock data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_ClosingStock(IDforUpdate, data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_ClosingStock
        /// </summary>
        public static void Delete_ClosingStock(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_ClosingStock(primarykey);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_UsersCompanyFormsActivity
        /// </summary>
        public static void Insert_UsersCompanyFormsActivity(UsersCompanyFormsActivity data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Form activity rows can only be inserted through this class. There is no update or
            // delete.
            dataCreation.Insert_UsersCompanyFormsActivity(data);
        }

        public static void Insert_UsersCompanyUsageTime(UsersCompanyUsageTime data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_UsersCompanyUsageTime(data);
        }
        /// <summary>
        /// This DataCreation Library Method is used to Insert_UserPermissions
        /// </summary>
        public static void Insert_UserPermissions(UserPermissions data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_UserPermissions(data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_UserPermissions
        /// </summary>
        public static void Update_UserPermissions(int IDforUpdate, UserPermissions data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_UserPermissions(IDforUpdate, data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_UserPermissions
        /// </summary>
        public static void Delete_UserPermissions(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_UserPermissions(primarykey);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_UserPostPermissions
        /// </summary>
        public static void Insert_UserPostPermissions(UserPost_SetPermission data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_UserPostPermissions(data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_UserPostPermissions
        /// </summary>
        public static void Update_UserPostPermissions(int IDforUpdate, UserPost_SetPermission data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_UserPostPermissions(IDforUpdate, data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_UserPostPermissions
        /// </summary>
        public static void Delete_UserPostPermissions(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_UserPostPermissions(primarykey);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Insert_JournalVocMain
        /// </summary>
        public static void Insert_JournalVocMain(JournalVocMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_JournalVocMain(data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Update_JournalVocMain
        /// </summary>
        public static void Update_JournalVocMain(int IDforUpdate, JournalVocMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_JournalVocMain(IDforUpdate, data);
        }

        /// <summary>
        /// This DataCreation Library Method is used to Delete_JournalVocMain
        /// </summary>
        public static void Delete_JournalVocMain(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_JournalVocMain(primarykey);
        }

        public static void Insert_JournalVocDetail(JournalVocDetail data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Detail rows have insert and delete but no update. To change a voucher's lines,
            // delete the old detail rows and insert new ones, usually alongside
            // Update_JournalVocMain.
            dataCreation.Insert_JournalVocDetail(data);
        }
        public static void Delete_JournalVocDetail(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Deleting a detail row does not touch its main row, and Delete_JournalVocMain is a
            // separate call. Which rows a delete removes is decided in DatabaseCreationClass.
            dataCreation.Delete_JournalVocDetail(primarykey);
        }

        //=========================================================================================Payment Voucher
        public static void Insert_PaymentVocMain(PaymentVocMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_PaymentVocMain(data);
        }
        public static void Update_PaymentVocMain(int IDforUpdate, PaymentVocMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_PaymentVocMain(IDforUpdate, data);
        }

        public static void Delete_PaymentVocMain(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_PaymentVocMain(primarykey);
        }

        public static void Insert_PaymentVocDetail(PaymentVocDetail data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // As with journal details, payment details cannot be updated here, only deleted and
            // reinserted.
            dataCreation.Insert_PaymentVocDetail(data);
        }
        public static void Delete_PaymentVocDetail(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_PaymentVocDetail(primarykey);
        }
        //========End Payment Voucher
        //========================================================================================Receipt Voucher
        public static void Insert_ReceiptVocMain(ReceiptVocMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_ReceiptVocMain(data);
        }
        public static void Update_ReceiptVocMain(int IDforUpdate, ReceiptVocMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_ReceiptVocMain(IDforUpdate, data);
        }
        public static void Delete_ReceiptVocMain(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_ReceiptVocMain(primarykey);
        }

        public static void Insert_ReceiptVocDetail(ReceiptVocDetail data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Receipt details follow the same rule: insert and delete only.
            dataCreation.Insert_ReceiptVocDetail(data);
        }
        public static void Delete_ReceiptVocDetail(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_ReceiptVocDetail(primarykey);
        }
        //========End Receipt Voucher
        //========================================================================================Constra Voucher
        public static void Insert_ContraVocMain(ContraVocMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_ContraVocMain(data);
        }
        public static void Update_ContraVocMain(int IDforUpdate, ContraVocMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_ContraVocMain(IDforUpdate, data);
        }
        public static void Delete_ContraVocMain(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_ContraVocMain(primarykey);
        }

        public static void Insert_ContraVocDetail(ContraVocDetail data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Contra details follow the same rule: insert and delete only.
            dataCreation.Insert_ContraVocDetail(data);
        }
        public static void Delete_ContraVocDetail(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_ContraVocDetail(primarykey);
        }
        //========End Constra Voucher

        //========================================================================================Sale Voucher
        public static void Insert_SaleVoucherMain(SaleVoucherMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_SaleVoucherMain(data);
        }
        public static void Update_SaleVoucherMain(int IDforUpdate, SaleVoucherMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_SaleVoucherMain(IDforUpdate, data);
        }
        public static void Delete_SaleVoucherMain(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_SaleVoucherMain(primarykey);
        }

        public static void Insert_SaleVoucherDetail(SaleVoucherDetail data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Sale details follow the same rule: insert and delete only.
            dataCreation.Insert_SaleVoucherDetail(data);
        }
        public static void Delete_SaleVoucherDetail(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_SaleVoucherDetail(primarykey);
        }
        //========End Sale Voucher

        //========================================================================================Purchase Voucher
        public static void Insert_PurchaseVoucherMain(PurchaseVoucherMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_PurchaseVoucherMain(data);
        }
        public static void Update_PurchaseVoucherMain(int IDforUpdate, PurchaseVoucherMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_PurchaseVoucherMain(IDforUpdate, data);
        }
        public static void Delete_PurchaseVoucherMain(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_PurchaseVoucherMain(primarykey);
        }

        public static void Insert_PurchaseVoucherDetail(PurchaseVoucherDetail data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Purchase details follow the same rule: insert and delete only.
            dataCreation.Insert_PurchaseVoucherDetail(data);
        }
        public static void Delete_PurchaseVoucherDetail(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_PurchaseVoucherDetail(primarykey);
        }
        //========End Purchase Voucher

        //========================================================================================Sale Return
        public static void Insert_SaleReturnMain(SaleReturnMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_SaleReturnMain(data);
        }
        public static void Update_SaleReturnMain(int IDforUpdate, SaleReturnMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_SaleReturnMain(IDforUpdate, data);
        }
        public static void Delete_SaleReturnMain(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_SaleReturnMain(primarykey);
        }

        public static void Insert_SaleReturnDetail(SaleReturnDetail data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Sale return details follow the same rule: insert and delete only.
            dataCreation.Insert_SaleReturnDetail(data);
        }
        public static void Delete_SaleReturnDetail(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_SaleReturnDetail(primarykey);
        }
        //========End Sale Return

        //========================================================================================Purchase Return
        public static void Insert_PurchaseReturnMain(PurchaseReturnMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_PurchaseReturnMain(data);
        }
        public static void Update_PurchaseReturnMain(int IDforUpdate, PurchaseReturnMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_PurchaseReturnMain(IDforUpdate, data);
        }
        public static void Delete_PurchaseReturnMain(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_PurchaseReturnMain(primarykey);
        }

        public static void Insert_PurchaseReturnDetail(PurchaseReturnDetail data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Purchase return details follow the same rule: insert and delete only.
            dataCreation.Insert_PurchaseReturnDetail(data);
        }
        public static void Delete_PurchaseReturnDetail(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_PurchaseReturnDetail(primarykey);
        }
        //========End Purchase Return

        //========================================================================================Purchase Bulk Item Split
        public static void Insert_PurchaseBulkItemsSplitMain(PurchaseBulkItemsSplitMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_PurchaseBulkItemsSplitMain(data);
        }
        public static void Update_PurchaseBulkItemsSplitMain(int IDforUpdate, PurchaseBulkItemsSplitMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_PurchaseBulkItemsSplitMain(IDforUpdate, data);
        }
        public static void Delete_PurchaseBulkItemsSplitMain(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_PurchaseBulkItemsSplitMain(primarykey);
        }

        public static void Insert_PurchaseBulkItemsSplitDetail(PurchaseBulkItemsSplitDetail data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Bulk split details follow the same rule: insert and delete only.
            dataCreation.Insert_PurchaseBulkItemsSplitDetail(data);
        }
        public static void Delete_PurchaseBulkItemsSplitDetail(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_PurchaseBulkItemsSplitDetail(primarykey);
        }
        //========End Purchase  Bulk Item Split

        //========================================================================================SaleReturnAddinStock
        public static void Insert_SaleReturnAddinStockMain(SaleReturnAddinStockMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_SaleReturnAddinStockMain(data);
        }
        public static void Update_SaleReturnAddinStockMain(int IDforUpdate, SaleReturnAddinStockMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_SaleReturnAddinStockMain(IDforUpdate, data);
        }
        public static void Delete_SaleReturnAddinStockMain(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_SaleReturnAddinStockMain(primarykey);
        }

        public static void Insert_SaleReturnAddinStockDetail(SaleReturnAddinStockDetail data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // SaleReturnAddinStock details follow the same rule: insert and delete only.
            dataCreation.Insert_SaleReturnAddinStockDetail(data);
        }
        public static void Delete_SaleReturnAddinStockDetail(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_SaleReturnAddinStockDetail(primarykey);
        }
        //========End SaleReturnAddinStock



        //========================================================================================Interest Calaculator
        public static void Insert_InterstCalculationMain(InterstCalculationMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_InterstCalculationMain(data);
        }
        public static void Update_InterstCalculationMain(int IDforUpdate, InterstCalculationMain data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_InterstCalculationMain(IDforUpdate, data);
        }
        public static void Delete_InterstCalculationMain(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_InterstCalculationMain(primarykey);
        }

        public static void Insert_InterstCalculationDetail(InterstCalculationDetail data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Interest calculation details follow the same rule: insert and delete only.
            dataCreation.Insert_InterstCalculationDetail(data);
        }
        public static void Delete_InterstCalculationDetail(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_InterstCalculationDetail(primarykey);
        }
        //========End Interest Calaculator

        public static void Insert_NarrationForAllVoucher(NarrationForAllVoucher data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_NarrationForAllVoucher(data);
        }
        public static void Update_NarrationForAllVoucher(int IDforUpdate, NarrationForAllVoucher data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Update_NarrationForAllVoucher(IDforUpdate, data);
        }
        public static void Delete_NarrationForAllVoucher(int primarykey)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Delete_NarrationForAllVoucher(primarykey);
        }

        /// <summary>
        /// Takes a whole list for one form, IDform. This is the only insert in this class that
        /// takes a batch rather than a single row.
        /// </summary>
        public static void Insert_ConfigrationSettings(int IDform, List<ConfigrationSetting> data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            dataCreation.Insert_ConfigrationSettings(IDform, data);
        }
        public static void Update_ConfigrationSettings(int IDforUpdate, ConfigrationSetting data)
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // Updates one setting row by ID. There is no delete for configuration settings here.
            dataCreation.Update_ConfigrationSettings(IDforUpdate, data);
        }
        public static List<LogAcGroupforLedger> LogAcGroupforLedgers()
        {
            DatabaseCreationClass dataCreation = new DatabaseCreationClass(ConnectionString());
            // The log of ledger groups is read-only through this class. No member here writes to
            // it directly.
            return dataCreation.LogAcGroupforLedgers();
        }
    }
}
