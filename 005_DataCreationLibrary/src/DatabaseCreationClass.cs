/*
 * Gives the rest of the program one object per company database. The constructor turns a company
 * name into a file path under the local application data folder. CreateDataBase builds that file
 * once and seeds every table. The other members pass that same path to a per-table service for
 * reads, inserts, updates, deletes, admin switches and print-format settings. The name and path
 * are fixed at construction, so two instances made from the same name work on the same file. Three
 * account lists come from a static source and are the same whichever company is chosen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SQLite;

namespace DataCreation_Library
{
    /// <summary>
    /// One company database, named by the company name it is built from. The file is
    /// <c>&lt;name&gt;.db</c> in the databases folder under the user's local application data. Each
    /// member hands the full path of that file to the table service that holds the table's logic,
    /// so the class keeps nothing but the name between calls.
    /// </summary>
    internal class DatabaseCreationClass
    {
        /// <summary>
        /// Folder that holds every company database; GetAll_DataBases_Name lists its .db files.
        /// </summary>
        private static string DatabasesFolder { get; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DorreLixERP", "Databases");
        /// <summary>
        /// Used both to build each file name and as the search pattern in GetAll_DataBases_Name, so
        /// the two always agree. A file in the folder with any other extension is never listed or
        /// opened through this class.
        /// </summary>
        private const string DatabaseExtension = ".db";

        /// <summary>
        /// Never null after construction; a missing name is stored as an empty string, and
        /// GetDataBaseName returns it unchanged.
        /// </summary>
        private readonly string DatabaseName;
        /// <summary>
        /// Holds either the full path of this company's file or an empty string. Every read, write
        /// and setting call below passes this value, so it alone decides which company they all
        /// touch.
        /// </summary>
        private readonly string DatabaseName_AndPath;

        /// <summary>
        /// An empty name gives an empty path, which every table service refuses, so nothing is
        /// read or written before a company is chosen.
        /// </summary>
        public DatabaseCreationClass(string databaseName)
        {
            // Turning null into empty leaves a single case for the check on the next line and for
            // callers of GetDataBaseName.
            DatabaseName = databaseName ?? string.Empty;
            // For the name "Shop" the path is the databases folder joined with "Shop.db". The name
            // is used exactly as given, with no trimming or checks, so names that differ only in
            // spacing give different files.
            DatabaseName_AndPath = string.IsNullOrEmpty(DatabaseName) ? string.Empty : Path.Combine(DatabasesFolder, DatabaseName + DatabaseExtension);
        }

        #region Database
        /// <summary>
        /// Creates the database file and every company table, each seeded with its default rows
        /// stamped with one creation time. A file that already exists is left as it is, so its
        /// default rows are never seeded twice.
        /// </summary>
        public void CreateDataBase()
        {
            // Both exits return quietly. An empty path means no company was chosen. An existing
            // file is not opened at all, so a file that lacks any of the tables below does not get
            // them from this method.
            if (string.IsNullOrEmpty(DatabaseName_AndPath) || File.Exists(DatabaseName_AndPath))
                return;
            // Creates the folder for the first company on a fresh install; it does nothing when
            // the folder is already there.
            Directory.CreateDirectory(DatabasesFolder);
            // Opening the connection creates the empty file; the table services below only work
            // on a file that exists.
            using (new SQLiteConnection(DatabaseName_AndPath, true))
            {
            }
            // Taken once, in local time rather than UTC, so every default row written by the
            // services below carries the same creation stamp. Without this, each table's rows
            // would get a slightly later time.
            DateTime dateTime = DateTime.Now;
            // No call here is wrapped in a try. If a service throws, the exception leaves this
            // method and the file keeps only the tables made before it. Because the guard above
            // skips any file that exists, calling CreateDataBase again will not add the remaining
            // tables; the file would have to be removed first.
            new AcGroupforLedgerService().CreateTable(DatabaseName_AndPath, dateTime);
            new UserService().CreateTable(DatabaseName_AndPath, dateTime);
            new UserPostService().CreateTable(DatabaseName_AndPath, dateTime);
            // States are created before districts. StateData_Basic describes district rows that
            // refer to states by a StateID taken from list position.
            new StateService().CreateTable(DatabaseName_AndPath, dateTime);
            new DistrictService().CreateTable(DatabaseName_AndPath, dateTime);
            new CityService().CreateTable(DatabaseName_AndPath, dateTime);
            // The security switches in the admin region below are read from and written to this
            // table. Those calls therefore need a file made by this method.
            new AdminSettingsService().CreateTable(DatabaseName_AndPath, dateTime);
            new LedgerService().CreateTable(DatabaseName_AndPath, dateTime);
            // The voucher tables come in main and detail pairs, and each main table is created
            // just before its detail table.
            new JournalVocMainService().CreateTable(DatabaseName_AndPath, dateTime);
            new JournalVocDetailService().CreateTable(DatabaseName_AndPath, dateTime);
            new PaymentVocMainService().CreateTable(DatabaseName_AndPath, dateTime);
            new PaymentVocDetailService().CreateTable(DatabaseName_AndPath, dateTime);
            new ReceiptVocMainService().CreateTable(DatabaseName_AndPath, dateTime);
            new ReceiptVocDetailService().CreateTable(DatabaseName_AndPath, dateTime);
            new StockGroupService().CreateTable(DatabaseName_AndPath, dateTime);
            new StockUnitService().CreateTable(DatabaseName_AndPath, dateTime);
            new StockItemService().CreateTable(DatabaseName_AndPath, dateTime);
            new SaleVoucherMainService().CreateTable(DatabaseName_AndPath, dateTime);
            new SaleVoucherDetailService().CreateTable(DatabaseName_AndPath, dateTime);
            new PurchaseVoucherMainService().CreateTable(DatabaseName_AndPath, dateTime);
            new PurchaseVoucherDetailService().CreateTable(DatabaseName_AndPath, dateTime);
            new ContraVocMainService().CreateTable(DatabaseName_AndPath, dateTime);
            new ContraVocDetailService().CreateTable(DatabaseName_AndPath, dateTime);
            // Holds the company information that CompanayInformation returns as a list. Only
            // insert and update wrappers exist for it below.
            new CompanayInfoService().CreateTable(DatabaseName_AndPath, dateTime);
            new ClosingStockService().CreateTable(DatabaseName_AndPath, dateTime);
            // The form activity and usage-time tables are written later only through the
            // insert-only wrappers below.
            new UsersCompanyFormsActivityService().CreateTable(DatabaseName_AndPath, dateTime);
            new UsersCompanyUsageTime_Service().CreateTable(DatabaseName_AndPath, dateTime);
            new InterstCalculationMainService().CreateTable(DatabaseName_AndPath, dateTime);
            new InterstCalculationDetailService().CreateTable(DatabaseName_AndPath, dateTime);
            new UserPermissionsService().CreateTable(DatabaseName_AndPath, dateTime);
            new UserPost_SetPermission_Service().CreateTable(DatabaseName_AndPath, dateTime);
            // Holds the default print formats that the print formats region reads and updates.
            new PrintformatsSettingsService().CreateTable(DatabaseName_AndPath, dateTime);
            new StockCategoryService().CreateTable(DatabaseName_AndPath, dateTime);
            new StockLocation_GodownService().CreateTable(DatabaseName_AndPath, dateTime);
            new StockGodownRackService().CreateTable(DatabaseName_AndPath, dateTime);
            new StockItemSizeService().CreateTable(DatabaseName_AndPath, dateTime);
            new StockItemColorService().CreateTable(DatabaseName_AndPath, dateTime);
            new BarcodeManagmentService().CreateTable(DatabaseName_AndPath, dateTime);
            new OpeningStockAddService().CreateTable(DatabaseName_AndPath, dateTime);
            new SaleReturnMainService().CreateTable(DatabaseName_AndPath, dateTime);
            new SaleReturnDetailService().CreateTable(DatabaseName_AndPath, dateTime);
            new PurchaseReturnMainService().CreateTable(DatabaseName_AndPath, dateTime);
            new PurchaseReturnDetailService().CreateTable(DatabaseName_AndPath, dateTime);
            new SaleReturnAddinStockMainService().CreateTable(DatabaseName_AndPath, dateTime);
            new SaleReturnAddinStockDetailService().CreateTable(DatabaseName_AndPath, dateTime);
            new PurchaseBulkItemsSplitMainService().CreateTable(DatabaseName_AndPath, dateTime);
            new PurchaseBulkItemsSplitDetailService().CreateTable(DatabaseName_AndPath, dateTime);
            new NarrationForAllVoucherService().CreateTable(DatabaseName_AndPath, dateTime);
            // Stores the per-form settings that Insert_ConfigrationSettings and
            // Update_ConfigrationSettings write.
            new ConfigrationSettingsService().CreateTable(DatabaseName_AndPath, dateTime);
        }

        /// <summary>
        /// Returns an empty string when the instance was made without a name, so a caller can test
        /// for that before opening anything.
        /// </summary>
        public string GetDataBaseFullPath()
        {
            return DatabaseName_AndPath;
        }

        /// <summary>
        /// Returns the name as given to the constructor, without folder or extension; it is never
        /// null.
        /// </summary>
        public string GetDataBaseName()
        {
            return DatabaseName;
        }

        /// <summary>
        /// Names (without extension) of the company databases in the databases folder; empty when
        /// the folder does not exist yet.
        /// </summary>
        public List<string> GetAll_DataBases_Name()
        {
            // Uses only the shared folder, not this instance's name or path, so an instance made
            // with an empty name can still list every company.
            List<string> names = new List<string>();
            // On a fresh install the folder does not exist until the first CreateDataBase. This
            // check then returns the empty list instead of letting Directory.GetFiles throw.
            if (Directory.Exists(DatabasesFolder))
                foreach (string file in Directory.GetFiles(DatabasesFolder, "*" + DatabaseExtension))
                    names.Add(Path.GetFileNameWithoutExtension(file));
            // Names come back in the order the file system gives them, with no sorting. With
            // Shop.db and Branch.db in the folder, the list holds "Shop" and "Branch" in that
            // unspecified order.
            return names;
        }
        #endregion

        #region Read lists
        /// <summary>
        /// These three lists come from static AcGroupDataService methods that take no path. They
        /// are the same for every company and do not need CreateDataBase to have run.
        /// </summary>
        public List<AcNature> AcNatures() => AcGroupDataService.ReadData_AcNature();
        public List<AcGroupHead> AcGroupHeads() => AcGroupDataService.ReadData_AcGroupHead();
        public List<AcGroup> AcGroups() => AcGroupDataService.ReadData_AcGroup();
        /// <summary>
        /// From here on, each read builds a new service and hands it this company's path. This
        /// object keeps no copy of any list, so every result comes from a fresh service call.
        /// </summary>
        public List<AcGroupforLedger> AcGroupforLedgers() => new AcGroupforLedgerService().ReadData(DatabaseName_AndPath);
        public List<User> Users() => new UserService().ReadData(DatabaseName_AndPath);
        public List<UserPost> UserPosts() => new UserPostService().ReadData(DatabaseName_AndPath);
        public List<State> States() => new StateService().ReadData(DatabaseName_AndPath);
        public List<District> Districts() => new DistrictService().ReadData(DatabaseName_AndPath);
        public List<City> Citys() => new CityService().ReadData(DatabaseName_AndPath);
        public List<Ledger> Ledgers() => new LedgerService().ReadData(DatabaseName_AndPath);
        public List<JournalVocMain> JournalVoucherMains() => new JournalVocMainService().ReadData(DatabaseName_AndPath);
        public List<JournalVocDetail> JournalVoucherDetails() => new JournalVocDetailService().ReadData(DatabaseName_AndPath);
        public List<PaymentVocMain> PaymentVoucherMains() => new PaymentVocMainService().ReadData(DatabaseName_AndPath);
        public List<PaymentVocDetail> PaymentVoucherDetails() => new PaymentVocDetailService().ReadData(DatabaseName_AndPath);
        public List<ReceiptVocMain> ReceiptVoucherMains() => new ReceiptVocMainService().ReadData(DatabaseName_AndPath);
        public List<ReceiptVocDetail> ReceiptVoucherDetails() => new ReceiptVocDetailService().ReadData(DatabaseName_AndPath);
        public List<StockGroup> StockGroups() => new StockGroupService().ReadData(DatabaseName_AndPath);
        public List<StockCategory> StockCategorys() => new StockCategoryService().ReadData(DatabaseName_AndPath);
        public List<StockLocation_Godown> StockLocation_Godowns() => new StockLocation_GodownService().ReadData(DatabaseName_AndPath);
        public List<StockGodownRack> StockGodownRacks() => new StockGodownRackService().ReadData(DatabaseName_AndPath);
        public List<StockUnit> StockUnits() => new StockUnitService().ReadData(DatabaseName_AndPath);
        public List<StockItem> StockItems() => new StockItemService().ReadData(DatabaseName_AndPath);
        public List<OpeningStockAdd> OpeningStocksAdd() => new OpeningStockAddService().ReadData(DatabaseName_AndPath);
        public List<BarcodeManagment> Barcodes() => new BarcodeManagmentService().ReadData(DatabaseName_AndPath);
        public List<StockItemSizes> StockItemSizes() => new StockItemSizeService().ReadData(DatabaseName_AndPath);
        public List<StockItemColors> StockItemColors() => new StockItemColorService().ReadData(DatabaseName_AndPath);
        public List<SaleVoucherMain> SaleVoucherMains() => new SaleVoucherMainService().ReadData(DatabaseName_AndPath);
        public List<SaleVoucherDetail> SaleVoucherDetails() => new SaleVoucherDetailService().ReadData(DatabaseName_AndPath);
        public List<PurchaseVoucherMain> PurchaseVoucherMains() => new PurchaseVoucherMainService().ReadData(DatabaseName_AndPath);
        public List<PurchaseVoucherDetail> PurchaseVoucherDetails() => new PurchaseVoucherDetailService().ReadData(DatabaseName_AndPath);
        public List<PurchaseBulkItemsSplitMain> PurchaseBulkItemsSplitMains() => new PurchaseBulkItemsSplitMainService().ReadData(DatabaseName_AndPath);
        public List<PurchaseBulkItemsSplitDetail> PurchaseBulkItemsSplitDetails() => new PurchaseBulkItemsSplitDetailService().ReadData(DatabaseName_AndPath);
        public List<SaleReturnAddinStockMain> SaleReturnAddinStockMains() => new SaleReturnAddinStockMainService().ReadData(DatabaseName_AndPath);
        public List<SaleReturnAddinStockDetail> SaleReturnAddinStockDetails() => new SaleReturnAddinStockDetailService().ReadData(DatabaseName_AndPath);
        public List<ContraVocMain> ContraVoucherMains() => new ContraVocMainService().ReadData(DatabaseName_AndPath);
        public List<ContraVocDetail> ContraVoucherDetails() => new ContraVocDetailService().ReadData(DatabaseName_AndPath);
        public List<CompanayInfo> CompanayInformation() => new CompanayInfoService().ReadData(DatabaseName_AndPath);
        public List<ClosingStock> ClosingStocks() => new ClosingStockService().ReadData(DatabaseName_AndPath);
        /// <summary>
        /// These method names differ from the row types they return; the type, not the method name,
        /// shows which table is read.
        /// </summary>
        public List<UsersCompanyFormsActivity> UserActivitySaves() => new UsersCompanyFormsActivityService().ReadData(DatabaseName_AndPath);
        public List<UsersCompanyUsageTime> DatabaseUsedTimings() => new UsersCompanyUsageTime_Service().ReadData(DatabaseName_AndPath);
        public List<InterstCalculationMain> InterstCalculationMains() => new InterstCalculationMainService().ReadData(DatabaseName_AndPath);
        public List<InterstCalculationDetail> InterstCalculationDetails() => new InterstCalculationDetailService().ReadData(DatabaseName_AndPath);
        public List<UserPermissions> UserPermissions() => new UserPermissionsService().ReadData(DatabaseName_AndPath);
        public List<UserPost_SetPermission> UserPostPermissions() => new UserPost_SetPermission_Service().ReadData(DatabaseName_AndPath);
        public List<SaleReturnMain> SaleReturnMains() => new SaleReturnMainService().ReadData(DatabaseName_AndPath);
        public List<SaleReturnDetail> SaleReturnDetails() => new SaleReturnDetailService().ReadData(DatabaseName_AndPath);
        public List<PurchaseReturnMain> PurchaseReturnMains() => new PurchaseReturnMainService().ReadData(DatabaseName_AndPath);
        public List<PurchaseReturnDetail> PurchaseReturnDetails() => new PurchaseReturnDetailService().ReadData(DatabaseName_AndPath);
        public List<NarrationForAllVoucher> NarrationforAllVouchers() => new NarrationForAllVoucherService().ReadData(DatabaseName_AndPath);
        public List<ConfigrationSetting> ConfigrationSettingsAll() => new ConfigrationSettingsService().ReadData(DatabaseName_AndPath);
        /// <summary>
        /// Unlike the other readers, LogAcGroupforLedgerService is called as a static method rather
        /// than through a new instance; the path is passed the same way.
        /// </summary>
        public List<LogAcGroupforLedger> LogAcGroupforLedgers() => LogAcGroupforLedgerService.ReadData(DatabaseName_AndPath);
        #endregion

        #region Insert, update and delete
        /// <summary>
        /// Each table has up to three wrappers. Insert takes the row, Update takes the key of the
        /// row to change separately from the new data, and Delete takes only the key. None of them
        /// return a value, so success or failure shows only through what the service does or
        /// throws.
        /// </summary>
        public void Insert_AcGroupforLedger(AcGroupforLedger data) => new AcGroupforLedgerService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_AcGroupforLedger(int IDforUpdate, AcGroupforLedger data) => new AcGroupforLedgerService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_AcGroupforLedger(int primarykey) => new AcGroupforLedgerService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_User(User data) => new UserService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_User(int IDforUpdate, User data) => new UserService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_User(int primarykey) => new UserService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_UserPost(UserPost data) => new UserPostService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_UserPost(int IDforUpdate, UserPost data) => new UserPostService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_UserPost(int primarykey) => new UserPostService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_State(State data) => new StateService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_State(int IDforUpdate, State data) => new StateService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_State(int primarykey) => new StateService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_District(District data) => new DistrictService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_District(int IDforUpdate, District data) => new DistrictService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_District(int primarykey) => new DistrictService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_City(City data) => new CityService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_City(int IDforUpdate, City data) => new CityService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_City(int primarykey) => new CityService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_Ledger(Ledger data) => new LedgerService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_Ledger(int IDforUpdate, Ledger data) => new LedgerService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_Ledger(int primarykey) => new LedgerService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_StockGroup(StockGroup data) => new StockGroupService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_StockGroup(int IDforUpdate, StockGroup data) => new StockGroupService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_StockGroup(int primarykey) => new StockGroupService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_StockCategory(StockCategory data) => new StockCategoryService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_StockCategory(int IDforUpdate, StockCategory data) => new StockCategoryService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_StockCategory(int primarykey) => new StockCategoryService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_StockLocation_Godown(StockLocation_Godown data) => new StockLocation_GodownService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_StockLocation_Godown(int IDforUpdate, StockLocation_Godown data) => new StockLocation_GodownService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_StockLocation_Godown(int primarykey) => new StockLocation_GodownService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_StockGodownRack(StockGodownRack data) => new StockGodownRackService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_StockGodownRack(int IDforUpdate, StockGodownRack data) => new StockGodownRackService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_StockGodownRack(int primarykey) => new StockGodownRackService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_StockUnit(StockUnit data) => new StockUnitService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_StockUnit(int IDforUpdate, StockUnit data) => new StockUnitService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_StockUnit(int primarykey) => new StockUnitService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_StockItem(StockItem data) => new StockItemService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_StockItem(int IDforUpdate, StockItem data) => new StockItemService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_StockItem(int primarykey) => new StockItemService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_OpeningStockAdd(OpeningStockAdd data) => new OpeningStockAddService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_OpeningStockAdd(int IDforUpdate, OpeningStockAdd data) => new OpeningStockAddService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_OpeningStockAdd(int primarykey) => new OpeningStockAddService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        /// <summary>
        /// Barcodes have insert and update wrappers here but no delete, so a barcode row cannot be
        /// removed through this class.
        /// </summary>
        public void Insert_Barcode(BarcodeManagment data) => new BarcodeManagmentService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_Barcode(int IDforUpdate, BarcodeManagment data) => new BarcodeManagmentService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Insert_StockItemSizes(StockItemSizes data) => new StockItemSizeService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_StockItemSizes(int IDforUpdate, StockItemSizes data) => new StockItemSizeService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_StockItemSizes(int primarykey) => new StockItemSizeService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_StockItemColors(StockItemColors data) => new StockItemColorService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_StockItemColors(int IDforUpdate, StockItemColors data) => new StockItemColorService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_StockItemColors(int primarykey) => new StockItemColorService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        /// <summary>
        /// Company information can likewise be inserted and updated here but not deleted.
        /// </summary>
        public void Insert_CompanayInfo(CompanayInfo data) => new CompanayInfoService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_CompanayInfo(int IDforUpdate, CompanayInfo data) => new CompanayInfoService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Insert_ClosingStock(ClosingStock data) => new ClosingStockService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_ClosingStock(int IDforUpdate, ClosingStock data) => new ClosingStockService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_ClosingStock(int primarykey) => new ClosingStockService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        /// <summary>
        /// Form activity and usage-time records have only insert wrappers, so through this class
        /// those tables only grow; their rows are never changed or removed here.
        /// </summary>
        public void Insert_UsersCompanyFormsActivity(UsersCompanyFormsActivity data) => new UsersCompanyFormsActivityService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Insert_UsersCompanyUsageTime(UsersCompanyUsageTime data) => new UsersCompanyUsageTime_Service().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Insert_UserPermissions(UserPermissions data) => new UserPermissionsService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_UserPermissions(int IDforUpdate, UserPermissions data) => new UserPermissionsService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_UserPermissions(int primarykey) => new UserPermissionsService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_UserPostPermissions(UserPost_SetPermission data) => new UserPost_SetPermission_Service().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_UserPostPermissions(int IDforUpdate, UserPost_SetPermission data) => new UserPost_SetPermission_Service().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_UserPostPermissions(int primarykey) => new UserPost_SetPermission_Service().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_JournalVocMain(JournalVocMain data) => new JournalVocMainService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_JournalVocMain(int IDforUpdate, JournalVocMain data) => new JournalVocMainService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_JournalVocMain(int primarykey) => new JournalVocMainService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        /// <summary>
        /// From here on, each voucher detail table offers insert and delete but no update, while
        /// its main table has all three. Through this class, a detail line is changed by deleting
        /// it and inserting the new one.
        /// </summary>
        public void Insert_JournalVocDetail(JournalVocDetail data) => new JournalVocDetailService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Delete_JournalVocDetail(int primarykey) => new JournalVocDetailService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_PaymentVocMain(PaymentVocMain data) => new PaymentVocMainService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_PaymentVocMain(int IDforUpdate, PaymentVocMain data) => new PaymentVocMainService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_PaymentVocMain(int primarykey) => new PaymentVocMainService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_PaymentVocDetail(PaymentVocDetail data) => new PaymentVocDetailService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Delete_PaymentVocDetail(int primarykey) => new PaymentVocDetailService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_ReceiptVocMain(ReceiptVocMain data) => new ReceiptVocMainService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_ReceiptVocMain(int IDforUpdate, ReceiptVocMain data) => new ReceiptVocMainService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_ReceiptVocMain(int primarykey) => new ReceiptVocMainService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_ReceiptVocDetail(ReceiptVocDetail data) => new ReceiptVocDetailService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Delete_ReceiptVocDetail(int primarykey) => new ReceiptVocDetailService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_ContraVocMain(ContraVocMain data) => new ContraVocMainService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_ContraVocMain(int IDforUpdate, ContraVocMain data) => new ContraVocMainService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_ContraVocMain(int primarykey) => new ContraVocMainService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_ContraVocDetail(ContraVocDetail data) => new ContraVocDetailService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Delete_ContraVocDetail(int primarykey) => new ContraVocDetailService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_SaleVoucherMain(SaleVoucherMain data) => new SaleVoucherMainService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_SaleVoucherMain(int IDforUpdate, SaleVoucherMain data) => new SaleVoucherMainService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_SaleVoucherMain(int primarykey) => new SaleVoucherMainService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_SaleVoucherDetail(SaleVoucherDetail data) => new SaleVoucherDetailService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Delete_SaleVoucherDetail(int primarykey) => new SaleVoucherDetailService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_PurchaseVoucherMain(PurchaseVoucherMain data) => new PurchaseVoucherMainService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_PurchaseVoucherMain(int IDforUpdate, PurchaseVoucherMain data) => new PurchaseVoucherMainService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_PurchaseVoucherMain(int primarykey) => new PurchaseVoucherMainService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_PurchaseVoucherDetail(PurchaseVoucherDetail data) => new PurchaseVoucherDetailService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Delete_PurchaseVoucherDetail(int primarykey) => new PurchaseVoucherDetailService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_SaleReturnMain(SaleReturnMain data) => new SaleReturnMainService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_SaleReturnMain(int IDforUpdate, SaleReturnMain data) => new SaleReturnMainService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_SaleReturnMain(int primarykey) => new SaleReturnMainService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_SaleReturnDetail(SaleReturnDetail data) => new SaleReturnDetailService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Delete_SaleReturnDetail(int primarykey) => new SaleReturnDetailService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_PurchaseReturnMain(PurchaseReturnMain data) => new PurchaseReturnMainService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_PurchaseReturnMain(int IDforUpdate, PurchaseReturnMain data) => new PurchaseReturnMainService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_PurchaseReturnMain(int primarykey) => new PurchaseReturnMainService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_PurchaseReturnDetail(PurchaseReturnDetail data) => new PurchaseReturnDetailService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Delete_PurchaseReturnDetail(int primarykey) => new PurchaseReturnDetailService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_PurchaseBulkItemsSplitMain(PurchaseBulkItemsSplitMain data) => new PurchaseBulkItemsSplitMainService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_PurchaseBulkItemsSplitMain(int IDforUpdate, PurchaseBulkItemsSplitMain data) => new PurchaseBulkItemsSplitMainService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_PurchaseBulkItemsSplitMain(int primarykey) => new PurchaseBulkItemsSplitMainService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_PurchaseBulkItemsSplitDetail(PurchaseBulkItemsSplitDetail data) => new PurchaseBulkItemsSplitDetailService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Delete_PurchaseBulkItemsSplitDetail(int primarykey) => new PurchaseBulkItemsSplitDetailService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_SaleReturnAddinStockMain(SaleReturnAddinStockMain data) => new SaleReturnAddinStockMainService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_SaleReturnAddinStockMain(int IDforUpdate, SaleReturnAddinStockMain data) => new SaleReturnAddinStockMainService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_SaleReturnAddinStockMain(int primarykey) => new SaleReturnAddinStockMainService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_SaleReturnAddinStockDetail(SaleReturnAddinStockDetail data) => new SaleReturnAddinStockDetailService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Delete_SaleReturnAddinStockDetail(int primarykey) => new SaleReturnAddinStockDetailService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_InterstCalculationMain(InterstCalculationMain data) => new InterstCalculationMainService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_InterstCalculationMain(int IDforUpdate, InterstCalculationMain data) => new InterstCalculationMainService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_InterstCalculationMain(int primarykey) => new InterstCalculationMainService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_InterstCalculationDetail(InterstCalculationDetail data) => new InterstCalculationDetailService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Delete_InterstCalculationDetail(int primarykey) => new InterstCalculationDetailService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        public void Insert_NarrationForAllVoucher(NarrationForAllVoucher data) => new NarrationForAllVoucherService().InsertOnSubmit(DatabaseName_AndPath, data);
        public void Update_NarrationForAllVoucher(int IDforUpdate, NarrationForAllVoucher data) => new NarrationForAllVoucherService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        public void Delete_NarrationForAllVoucher(int primarykey) => new NarrationForAllVoucherService().DeleteOnSubmit(DatabaseName_AndPath, primarykey);
        /// <summary>
        /// This is the only insert that takes a list: the whole set of settings for one form
        /// arrives with that form's ID. Update_ConfigrationSettings, by contrast, changes one
        /// setting row by its own key, and no delete wrapper exists for these settings.
        /// </summary>
        public void Insert_ConfigrationSettings(int IDform, List<ConfigrationSetting> data) => new ConfigrationSettingsService().InsertOnSubmit(DatabaseName_AndPath, IDform, data);
        public void Update_ConfigrationSettings(int IDforUpdate, ConfigrationSetting data) => new ConfigrationSettingsService().UpdateOnSubmit(DatabaseName_AndPath, IDforUpdate, data);
        #endregion

        #region Admin security switches
        /// <summary>
        /// Each switch is a single boolean kept in the admin settings table of this company's file,
        /// so its value is per company. A getter and its updater use separate service instances and
        /// share only the path.
        /// </summary>
        public bool Get_LoginSequrity() => new AdminSettingsService().Get_LoginSequrity(DatabaseName_AndPath);
        /// <summary>
        /// Writes the switch for this company's file only; other company files keep their own
        /// values.
        /// </summary>
        public void Update_LoginSequrity(bool updateValue) => new AdminSettingsService().Update_LoginSequrity(DatabaseName_AndPath, updateValue);
        public bool Get_UpdateSequrity() => new AdminSettingsService().Get_UpdateSequrity(DatabaseName_AndPath);
        public void Update_UpdateSequrity(bool updateValue) => new AdminSettingsService().Update_UpdateSequrity(DatabaseName_AndPath, updateValue);
        public bool Get_DeleteSequrity() => new AdminSettingsService().Get_DeleteSequrity(DatabaseName_AndPath);
        public void Update_DeleteSequrity(bool updateValue) => new AdminSettingsService().Update_DeleteSequrity(DatabaseName_AndPath, updateValue);
        public bool Get_UserCanSaveConfigurationSettings() => new AdminSettingsService().Get_UserCanSaveConfiurationSettings(DatabaseName_AndPath);
        public void Update_UserCanSaveConfigurationSettings(bool updateValue) => new AdminSettingsService().Update_UserCanSaveConfiurationSettings(DatabaseName_AndPath, updateValue);
        public bool Get_SaveConfiurationSettingsEverytime() => new AdminSettingsService().Get_SaveConfiurationSettingsEverytime(DatabaseName_AndPath);
        public void Update_SaveConfiurationSettingsEverytime(bool updateValue) => new AdminSettingsService().Update_SaveConfiurationSettingsEverytime(DatabaseName_AndPath, updateValue);
        /// <summary>
        /// Unlike the other setters, this one returns the service's boolean outcome; what true and
        /// false mean is decided in AdminSettingsService.
        /// </summary>
        public bool ResetAllTheSequrityValues() => new AdminSettingsService().ResetAllTheSequrityValues(DatabaseName_AndPath);
        #endregion

        #region Print formats
        /// <summary>
        /// Print formats pass through as plain ints, and this class does no mapping or range check
        /// on them before handing them to the service.
        /// </summary>
        public int GetPrintFormat_LedgerDetail() => new PrintformatsSettingsService().GetLedgerDetail_Defaultformat(DatabaseName_AndPath);
        public void Update_PrintFormat_LedgerDetail(int updateValue) => new PrintformatsSettingsService().Update_LedgerDetail_Defaultformat(DatabaseName_AndPath, updateValue);
        public int GetPrintFormat_InterstCalculator() => new PrintformatsSettingsService().GetInterstCalculator_Defaultformat(DatabaseName_AndPath);
        public void Update_PrintFormat_InterstCalculator(int updateValue) => new PrintformatsSettingsService().Update_InterstCalculator_Defaultformat(DatabaseName_AndPath, updateValue);
        /// <summary>
        /// Each print-format pair reads and writes one default-format setting for one screen in
        /// this company's file.
        /// </summary>
        public int GetPrintFormat_NaamJamaUI() => new PrintformatsSettingsService().GetNaamJamaUI_Defaultformat(DatabaseName_AndPath);
        public void Update_PrintFormat_NaamJamaUI(int updateValue) => new PrintformatsSettingsService().Update_NaamJamaUI_Defaultformat(DatabaseName_AndPath, updateValue);
        #endregion
    }
}
