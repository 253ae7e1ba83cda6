/*
 * Keeps barcode records: ReadData loads rows through BarcodeManagmentService_Dal, fills in item
 * details from the stock, opening-stock, purchase, bulk-split and sale-return lists held by
 * LogginInformation, and keeps the result in a static UiCacheMemory under the table ID. Insert,
 * Update and Delete check their input, clear the cached list and then write through the same
 * data-access class. Delete does not remove a row; it overwrites its user barcode with
 * DeletedUserBaecodeNumber, and the enrichment then skips that row. Lookups, existence checks and
 * GetNewBarCode read from ReadData or from a list the caller passes in. A group of helpers builds
 * random digits, letters and numbers that can serve as barcode values.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms.VisualStyles;
using BusinessLogic_Library.Utility.UI_Settings;
using BusinessLogic_Library.AllInventoryTablesBAL;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class BarcodeService
    {
        // CACHING
        private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();

        // This key must be unique across all dictionaries in your cache memory list
        private static int Key { get; } = BarcodeService.GetTableID();

        /// <summary>
        /// Delete writes this value as the user barcode. UpdateUIValues only enriches rows whose
        /// user barcode is greater than it, so deleted rows, and any stored value of 1 or less, get
        /// no item details. It is settable, so changing it changes which stored rows count as
        /// deleted.
        /// </summary>
        public static int DeletedUserBaecodeNumber { get; set; } = 1;
        /// <summary>
        /// Both IsBarcodeDigitsLengthisOK overloads test the length against these bounds, inclusive
        /// at both ends. For example, 1005 has 4 characters and passes, while 999 has 3 and fails.
        /// </summary>
        public static int UserBarcode_DigitsLength_Minimum { get; set; } = 4;
        public static int UserBarcode_DigitsLength_Maximum { get; set; } = 13;

        public static string GetTableName()
        {
            return BarcodeManagmentService_Dal.GetTableName();
        }

        public static int GetTableID()
        {
            return BarcodeManagmentService_Dal.GetTableID();
        }

        #region Load_UpdateUIValuesList
        /// <summary>
        /// Changes the items in place and returns the same list. The row's form ID picks which
        /// source list to search, and the first source row with the same user barcode supplies the
        /// primary key, item name, quantity, unit and group. A row with no match keeps the values
        /// it was loaded with.
        /// </summary>
        private static List<Barcode_D> UpdateUIValues(List<Barcode_D> list)
        {
            // These list references are taken once, before the loop. A barcode whose source row is
            // not yet in these lists stays unmatched until the cache is rebuilt.
            List<StockItem_D> StockItemList = LogginInformation.StockItemList;
            List<OpeningStock_D> OpeningStockList = LogginInformation.OpeningStockList;
            List<PurchaseVocDetail_D> PurchaseDetailList = LogginInformation.PurchaseVoucher_DetailList;
            List<PurchaseBulkItemsSplitDetail_D> PurchaseBulkDetailList = LogginInformation.PurchaseBulkItemsSplit_DetailList;
            List<SaleReturnAddinStockDetail_D> SaleReturnItemsList = LogginInformation.SaleReturnAddinStock_DetailList;


            foreach (var item in list)
            {
                // The branches are tried in order. The stored form ID is compared with GetHashCode
                // of each BarcodeComeFrom member, and a row with an unknown form ID or a user
                // barcode at or below DeletedUserBaecodeNumber falls through every branch.
                if (item.BarcodeGenrateFormsID == BarcodeComeFrom.StockItemCreate.GetHashCode() && item.UserBarcodeNumber > DeletedUserBaecodeNumber)
                {
                    StockItem_D stockItem = StockItemList.Find(x => x.UserBarcodeNumber == item.UserBarcodeNumber);
                    if (stockItem != null)
                    {
                        item.VoucherRowID_PrimaryKey = stockItem.ID;

                        item.ItemName = stockItem.ItemName;
                        item.Qunatity = stockItem.Quantity;
                        item.UnitName = stockItem.UnitName;
                        item.ItemGroupID = stockItem.GroupID;
                        item.ItemGroupName = stockItem.GroupName;
                    }
                }
                else if (item.BarcodeGenrateFormsID == BarcodeComeFrom.OpeningStockEnter.GetHashCode() && item.UserBarcodeNumber > DeletedUserBaecodeNumber)
                {
                    OpeningStock_D OpeningStock = OpeningStockList.Find(x => x.UserBarcodeNumber == item.UserBarcodeNumber);

                    if (OpeningStock != null)
                    {
                        item.VoucherRowID_PrimaryKey = OpeningStock.ID;
                        item.ItemName = OpeningStock.ItemName;
                        item.Qunatity = OpeningStock.Quantity;
                        item.UnitName = OpeningStock.UnitName;
                        item.ItemGroupID = OpeningStock.StockGroupID_Item;
                        item.ItemGroupName = OpeningStock.StockGroupName_Item;
                    }
                }
                else if (item.BarcodeGenrateFormsID == BarcodeComeFrom.PurchaseVoucher.GetHashCode() && item.UserBarcodeNumber > DeletedUserBaecodeNumber)
                {
                    PurchaseVocDetail_D purchase = PurchaseDetailList.Find(x => x.UserBarcodeNumber == item.UserBarcodeNumber);

                    if (purchase != null)
                    {
                        item.VoucherRowID_PrimaryKey = purchase.ID;
                        item.ItemName = purchase.ItemName;
                        item.Qunatity = purchase.Quantity;
                        item.UnitName = purchase.UnitNameItem;
                        item.ItemGroupID = purchase.GroupID_Item;
                        item.ItemGroupName = purchase.GroupName_Item;
                    }
                }
                else if (item.BarcodeGenrateFormsID == BarcodeComeFrom.PurchaseBulkItems_Splitin_ManyBarcode.GetHashCode() && item.UserBarcodeNumber > DeletedUserBaecodeNumber)
                {
                    // The bulk-split and sale-return detail types hold the barcode in UserBarcode,
                    // not UserBarcodeNumber.
                    PurchaseBulkItemsSplitDetail_D BulkBarcodeSplitDetail = PurchaseBulkDetailList.Find(x => x.UserBarcode == item.UserBarcodeNumber);

                    if (BulkBarcodeSplitDetail != null)
                    {
                        item.VoucherRowID_PrimaryKey = BulkBarcodeSplitDetail.ID;
                        item.ItemName = BulkBarcodeSplitDetail.ItemName;
                        item.Qunatity = BulkBarcodeSplitDetail.Quantity;
                        item.UnitName = BulkBarcodeSplitDetail.UnitName;
                        item.ItemGroupID = BulkBarcodeSplitDetail.StockGroupID_Item;
                        item.ItemGroupName = BulkBarcodeSplitDetail.StockGroupName_Item;
                    }
                }
                else if (item.BarcodeGenrateFormsID == BarcodeComeFrom.SaleReturnItems_Add_In_theStock.GetHashCode() && item.UserBarcodeNumber > DeletedUserBaecodeNumber)
                {
                    SaleReturnAddinStockDetail_D SaleReturn = SaleReturnItemsList.Find(x => x.UserBarcode == item.UserBarcodeNumber);

                    if (SaleReturn != null)
                    {
                        item.VoucherRowID_PrimaryKey = SaleReturn.ID;
                        item.ItemName = SaleReturn.ItemName;
                        item.Qunatity = SaleReturn.Quantity;
                        item.UnitName = SaleReturn.UnitName;
                        item.ItemGroupID = SaleReturn.StockGroupID_Item;
                        item.ItemGroupName = SaleReturn.StockGroupName_Item;
                    }
                }
            }

            // The second pass runs for every row, including deleted and unmatched ones. Each row
            // gets a voucher name from its form ID, which is empty when no member matches.
            foreach (var item in list)
            {
                item.VoucherName_ThatGenrateBarcode = GetVoucherName(item.BarcodeGenrateFormsID);//update voucher name

                // Only rows that the first pass matched, giving a positive primary key, get the
                // combined display text. For example, item "Rice", quantity 5, unit "kg" and
                // barcode 1005 give "Rice   =  5 kg    (1005)".
                if (item.VoucherRowID_PrimaryKey > 0)
                {
                    item.CmbJointNameValues = item.ItemName + "   =  " + item.Qunatity.ToString() + " " + item.UnitName + "    (" + item.UserBarcodeNumber.ToString() + ")";
                }
            }

            return list;
        }

        #endregion Load_UpdateUIValuesList

        #region Read_Load_Update_Delete_insert_Functions

        /// <summary>
        /// Copies only the stored columns of each data-access row into a new Barcode_D.
        /// UpdateUIValues then adds the item details, and the list is sorted ascending by its
        /// integer sort key.
        /// </summary>
        private static List<Barcode_D> LoadDatafromDatabase()
        {
            List<Barcode_D> list = new List<Barcode_D>();
            List<BarcodeManagment_Dal> dt_list = BarcodeManagmentService_Dal.ReadData();

            foreach (var item in dt_list)
            {
                Barcode_D ui_List = new Barcode_D()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    BarcodeGenrateFormsID = item.BarcodeGenrateFormsID,
                    UserBarcodeNumber = item.UserBarcodeNumber,
                };
                list.Add(ui_List);
            }
            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(UpdateUIValues(list), SortOrder.ASC);
        }

        /// <summary>
        /// Runs on the thread pool. The removal must come first, or GetOrAdd would hand back the
        /// old list. The following ReadData call refills the cache and discards the list it
        /// returns.
        /// </summary>
        public static async Task ReloadDataAsync()
        {
            await Task.Run(() =>
            {
                cacheMemory.RemoveData(Key);
                ReadData();
            });
        }

        /// <summary>
        /// Every method here without a list parameter that looks up rows gets them through this
        /// call. The catch rethrows the original exception unchanged.
        /// </summary>
        public static List<Barcode_D> ReadData()
        {
            try
            {
                return cacheMemory.GetOrAdd(Key, () => { return LoadDatafromDatabase(); });
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Stores a new row stamped with the current user and time. If the voucher type maps to
        /// form ID 0 or the barcode length is out of range, nothing is written and no error is
        /// raised.
        /// </summary>
        public static void Insert(BarcodeComeFrom VoucherName, long UserBarcodeNUMBER)
        {
            try
            {
                int voucherFormID = GetVoucherFormID(VoucherName);

                if (voucherFormID>0 && IsBarcodeDigitsLengthisOK(UserBarcodeNUMBER))
                {
                    string Username = LogginInformation.Default_UserName();
                    DateTime dateTimeCreated = DateTime.Now;
                    BarcodeManagment_Dal data = new BarcodeManagment_Dal()
                    {
                        CreatedBy = Username,
                        CreatedDate = dateTimeCreated,
                        CreatedByUserID = LogginInformation.UserID,
                        BarcodeGenrateFormsID = voucherFormID,
                        UserBarcodeNumber = UserBarcodeNUMBER,
                    };
                    // The cache is cleared before the write, so it is already empty if the
                    // data-access call throws.
                    cacheMemory.RemoveData(Key);
                    BarcodeManagmentService_Dal.Insert(data);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces the user barcode of row PrimaryKeyBarcodeID and stamps the current user and
        /// time into the Created fields. A key of 0 or less, or a bad length, makes it do nothing.
        /// It does not check that the row exists.
        /// </summary>
        public static void Update(int PrimaryKeyBarcodeID, long UserBarcodeNUMBER)
        {
            try
            {
                if (PrimaryKeyBarcodeID>0 && IsBarcodeDigitsLengthisOK(UserBarcodeNUMBER))
                {
                    string Username = LogginInformation.Default_UserName();
                    DateTime dateTimeCreated = DateTime.Now;
                    BarcodeManagment_Dal data = new BarcodeManagment_Dal()
                    {
                        CreatedBy = Username,
                        CreatedDate = dateTimeCreated,
                        CreatedByUserID = LogginInformation.UserID,
                        BarcodeGenrateFormsID = 0,
                        UserBarcodeNumber = UserBarcodeNUMBER,
                    };
                    cacheMemory.RemoveData(Key);
                    BarcodeManagmentService_Dal.Update(PrimaryKeyBarcodeID, data);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Soft delete through the data-access Update: the row keeps its ID and stays in ReadData,
        /// but its user barcode becomes DeletedUserBaecodeNumber. That value has one digit, and
        /// this path does not run IsBarcodeDigitsLengthisOK.
        /// </summary>
        public static void Delete(int PrimaryKeyBarcodeID)
        {
            try
            {
                if (PrimaryKeyBarcodeID > 0)
                {
                    string Username = LogginInformation.Default_UserName();
                    DateTime dateTimeCreated = DateTime.Now;
                    BarcodeManagment_Dal data = new BarcodeManagment_Dal()
                    {
                        CreatedBy = Username,
                        CreatedDate = dateTimeCreated,
                        CreatedByUserID = LogginInformation.UserID,
                        BarcodeGenrateFormsID = 0,
                        UserBarcodeNumber = DeletedUserBaecodeNumber,
                    };
                    cacheMemory.RemoveData(Key);
                    BarcodeManagmentService_Dal.Update(PrimaryKeyBarcodeID, data);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion Read_Load_Update_Delete_insert_Functions

        #region Checkers        

        /// <summary>
        /// Passes the creation time on to LogginInformation, which decides whether an update is
        /// allowed.
        /// </summary>
        public static bool IsAllowAndCheck_ByOwner_UpdatePermit(DateTime dateTimeCreated)
        {
            return LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(dateTimeCreated);
        }

        /// <summary>
        /// Counts the characters of the number's text, so a minus sign counts. For example, -1234
        /// has length 5 and passes, while 0 has length 1 and fails with the default minimum of 4.
        /// </summary>
        public static bool IsBarcodeDigitsLengthisOK(long value)
        {
            int length = value.ToString().Length;

            if (length >= UserBarcode_DigitsLength_Minimum && length <= UserBarcode_DigitsLength_Maximum)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false when UtilityMethods_BAL.IsValid_long rejects the text. Otherwise it
        /// measures the text as typed, not the parsed number.
        /// </summary>
        public static bool IsBarcodeDigitsLengthisOK(string value)
        {
            if (!UtilityMethods_BAL.IsValid_long(value))
                return false;

            int length = value.Length;

            if (length >= UserBarcode_DigitsLength_Minimum && length <= UserBarcode_DigitsLength_Maximum)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each of the five listed members returns the name supplied by its UI class. Any other
        /// value returns string.Empty.
        /// </summary>
        public static string GetVoucherName(BarcodeComeFrom value)
        {
            string VoucherName = string.Empty;

            switch (value)
            {
                case BarcodeComeFrom.StockItemCreate:
                    VoucherName = UI_StockItem_AddNew.GetStockItemVoucherName();
                    break;
                case BarcodeComeFrom.OpeningStockEnter:
                    VoucherName = UI_OpeningStock_AddNew.GetOpeningStockVoucherName();
                    break;
                case BarcodeComeFrom.PurchaseVoucher:
                    VoucherName = UI_PurchaseVoc_AddNew.GetVoucherName();
                    break;
                case BarcodeComeFrom.PurchaseBulkItems_Splitin_ManyBarcode:
                    VoucherName = UI_PurchaseBill_BulkStockItems_Split.GetVoucherName();
                    break;
                case BarcodeComeFrom.SaleReturnItems_Add_In_theStock:
                    VoucherName = UI_SaleReturnItemsAddinStock.GetVoucherName();
                    break;
                default:
                    break;
            }
            return VoucherName;
        }

        /// <summary>
        /// Same mapping, reached from the stored form ID by comparing it with each member's
        /// GetHashCode. UpdateUIValues uses this overload to name the voucher of every row.
        /// </summary>
        public static string GetVoucherName(int BarcodeFormID)
        {
            
            if (BarcodeFormID == BarcodeComeFrom.StockItemCreate.GetHashCode())
            {
                return UI_StockItem_AddNew.GetStockItemVoucherName();
            }
            else if (BarcodeFormID == BarcodeComeFrom.OpeningStockEnter.GetHashCode())
            {
                return UI_OpeningStock_AddNew.GetOpeningStockVoucherName();
            }
            else if (BarcodeFormID == BarcodeComeFrom.PurchaseVoucher.GetHashCode())
            {
                return UI_PurchaseVoc_AddNew.GetVoucherName();
            }
            else if (BarcodeFormID == BarcodeComeFrom.PurchaseBulkItems_Splitin_ManyBarcode.GetHashCode())
            {
                return UI_PurchaseBill_BulkStockItems_Split.GetVoucherName();
            }
            else if (BarcodeFormID == BarcodeComeFrom.SaleReturnItems_Add_In_theStock.GetHashCode())
            {
                return UI_SaleReturnItemsAddinStock.GetVoucherName();
            }

            return string.Empty;
        }

        /// <summary>
        /// Finds the first cached row with this user barcode. No row gives null through the ?.
        /// operator, and both null and empty come back as string.Empty.
        /// </summary>
        public static string GetVoucherName(long userBarcode)
        {
            List<Barcode_D> barcodedata = ReadData();

            Barcode_D barcode = barcodedata.Find(x =>x.UserBarcodeNumber == userBarcode);
           string  voucherName = barcode?.VoucherName_ThatGenrateBarcode;

            if (!string.IsNullOrEmpty(voucherName))
                return voucherName;

            return string.Empty;
        }   
        
        /// <summary>
        /// Returns GetHashCode of the given member when it is one of the five listed, otherwise 0.
        /// Insert stores this value as the form ID and rejects 0, and the int overloads of
        /// GetVoucherName and UpdateUIValues match against it later.
        /// </summary>
        public static int GetVoucherFormID(BarcodeComeFrom value)
        {
            int VoucherName = 0;
            switch (value)
            {
                case BarcodeComeFrom.StockItemCreate:
                    VoucherName = BarcodeComeFrom.StockItemCreate.GetHashCode();
                    break;
                case BarcodeComeFrom.OpeningStockEnter:
                    VoucherName = BarcodeComeFrom.OpeningStockEnter.GetHashCode();
                    break;
                case BarcodeComeFrom.PurchaseVoucher:
                    VoucherName = BarcodeComeFrom.PurchaseVoucher.GetHashCode();
                    break;
                case BarcodeComeFrom.PurchaseBulkItems_Splitin_ManyBarcode:
                    VoucherName = BarcodeComeFrom.PurchaseBulkItems_Splitin_ManyBarcode.GetHashCode();
                    break;
                case BarcodeComeFrom.SaleReturnItems_Add_In_theStock:
                    VoucherName = BarcodeComeFrom.SaleReturnItems_Add_In_theStock.GetHashCode();
                    break;
                default:
                    break;
            }
            return VoucherName;
        }

        /// <summary>
        /// True only when value equals GetHashCode of one of the five listed members.
        /// </summary>
        public static bool IsBarcodeGenrateFormID_OK(int value)
        {
            try
            {
                if (value == BarcodeComeFrom.StockItemCreate.GetHashCode())
                    return true;
                else if (value == BarcodeComeFrom.OpeningStockEnter.GetHashCode())
                    return true;
                else if (value == BarcodeComeFrom.PurchaseVoucher.GetHashCode())
                    return true;
                else if (value == BarcodeComeFrom.PurchaseBulkItems_Splitin_ManyBarcode.GetHashCode())
                    return true;
                else if (value == BarcodeComeFrom.SaleReturnItems_Add_In_theStock.GetHashCode())
                    return true;
            }
            catch (Exception ex)
            {
                throw;
            }

            return false;
        }

        /// <summary>
        /// The next ID is the largest cached ID plus 1. The cast to int? makes Max return null
        /// instead of throwing on an empty list, so no rows gives 1, and IDs 1 to 7 give 8.
        /// Soft-deleted rows still count.
        /// </summary>
        public static int GetNewBarCode()
        {
            int onestart = 1;
            int? maxValue = ReadData().Max(x => (int?)x.ID);

            if (maxValue.HasValue)
            {
                onestart += maxValue.Value;
            }
            return onestart;
        }

        /// <summary>
        /// Fixed offset: a primary barcode of 5 gives 1005.
        /// </summary>
        public static int GetUserBarcode(int PrimaryBarcode)
        {
            return PrimaryBarcode + 1000;
        }

        /// <summary>
        /// Returns true when the user barcode differs from the barcode derived from the main barcode ID.
        /// Returns false when either value is 0.
        /// </summary>
        /// <param name="mainbarcodeID"></param>
        /// <param name="userbarcode"></param>
        /// <returns></returns>
        public static bool IsBarcodeUserGenrated(int mainbarcodeID, long userbarcode)
        {
            // Compares the text of both numbers. Main 5 with user 1005 gives false because 1005 is
            // derived from 5, while main 5 with user 4321 gives true.
            if (mainbarcodeID==0 || userbarcode==0)
            {
                return false;
            }
            else if (GetUserBarcode(mainbarcodeID).ToString() != userbarcode.ToString())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The first cached row with this user barcode must exist and have an ID above 0. Every
        /// soft-deleted row shares the user barcode DeletedUserBaecodeNumber, so asking for that
        /// value finds one of them.
        /// </summary>
        public static bool ISExist_UserBarcodeinDatabase(long UserBarcodeNUMBER)
        {
            Barcode_D data = ReadData().Find(x => x.UserBarcodeNumber == UserBarcodeNUMBER);

            if (data != null && data.ID > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same test on a list the caller passes in, without touching the cache.
        /// </summary>
        public static bool ISExist_UserBarcodeinDatabase(long UserBarcodeNUMBER, List<Barcode_D> list)
        {
            Barcode_D data = list.Find(x => x.UserBarcodeNumber == UserBarcodeNUMBER);

            if (data != null && data.ID > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks up the row by primary key in the cached list; a found row must also have an ID
        /// above 0.
        /// </summary>
        public static bool ISExist_BarcodeMainIDinDatabase(int barocodeMainID)
        {
            Barcode_D data = ReadData().Find(x => x.ID == barocodeMainID);

            if (data != null && data.ID > 0)
            {
                return true;
            }
            return false;
        }

        public static bool ISExist_BarcodeMainIDinDatabase(int barocodeMainID,List<Barcode_D> list)
        {
            Barcode_D data = list.Find(x => x.ID == barocodeMainID);

            if (data != null && data.ID > 0)
            {
                return true;
            }
            return false;
        }
        #endregion Checkers

        /// <summary>
        /// A row is tested only when voucher name, unit, item name and display text are all
        /// non-null. UpdateUIValues does not assign item name, unit or display text on rows it did
        /// not match. Any one of the five fields matching SearchValue through
        /// UtilityMethods_BAL.Contains adds the row.
        /// </summary>
        public static List<Barcode_D> SearchData2(string SearchValue, List<Barcode_D> DataList)
        {
            List<Barcode_D> list = new List<Barcode_D>();
            foreach (Barcode_D item in DataList)
            {
                // item can become null while faced deleted data
                if (item.VoucherName_ThatGenrateBarcode != null && item.UnitName != null && item.ItemName != null && item.CmbJointNameValues != null)
                {

                // The barcode is turned into text so it is matched the same way as the names.
                if (UtilityMethods_BAL.Contains(item.UserBarcodeNumber.ToString(), SearchValue)
                    || UtilityMethods_BAL.Contains(item.VoucherName_ThatGenrateBarcode, SearchValue)
                    || UtilityMethods_BAL.Contains(item.UnitName, SearchValue)
                    || UtilityMethods_BAL.Contains(item.ItemName, SearchValue)
                    || UtilityMethods_BAL.Contains(item.CmbJointNameValues, SearchValue)
                    )
                {
                    list.Add(item);
                }
                }
            }
            return list;
        }

        /// <summary>
        /// Narrower than SearchData2: only item name and voucher name must be non-null, so rows
        /// with a null unit or display text are still searched. Only three fields are tested.
        /// </summary>
        public static List<Barcode_D> SearchData(string SearchValue, List<Barcode_D> DataList)
        {
            List<Barcode_D> searchResultList = new List<Barcode_D>();
            foreach (Barcode_D item in DataList)
            {
                if (item.ItemName != null && item.VoucherName_ThatGenrateBarcode !=null)
                {

                    if (UtilityMethods_BAL.Contains(item.UserBarcodeNumber.ToString(), SearchValue)
                    || UtilityMethods_BAL.Contains(item.ItemName, SearchValue)
                    || UtilityMethods_BAL.Contains(item.VoucherName_ThatGenrateBarcode, SearchValue)
                    )
                    {
                        searchResultList.Add(item);
                    }
                }
            }
            return searchResultList;
        }

        #region GenrateRandom_Barcode_unused_Functions

        /// <summary>
        /// Checks whether a barcode with the given main ID exists.
        /// </summary>
        /// <param name="primarykey"></param>
        /// <returns>False if the given key is not found</returns>
        private static bool ISExist_MainBarcodeIDinDatabase(long primarykey)
        {
            // The long key is compared with each cached row's ID; a found row must also have an ID
            // above 0.
            Barcode_D data = ReadData().Find(x => x.ID == primarykey);

            if (data != null && data.ID > 0)
            {
                return true;
            }
            return false;
        }


        public static int GetRandomNumber(int maxnumber)
        {
            // The upper bound of Random.Next is exclusive, so a maximum of 10 gives 1 to 9 and a
            // maximum of 1 gives 1. Zero or negative input returns 0.
            if (maxnumber > 0)
            {
                Random rnd = new Random();
                return rnd.Next(1, maxnumber);
            }
            return 0;
        }

        /// <summary>
        /// Input value (desiredLength) 1 to 9
        /// </summary>
        /// <param name="desiredLength"></param>
        /// <returns></returns>
        private static int GetRandomNumber_Genrate(int desiredLength)
        { // Ensure the desired length is within a reasonable range
            // Keeping at most 9 digits holds the result at or below 999,999,999, which fits in an
            // int.
            if (desiredLength <= 0 || desiredLength > 9)
            {
                desiredLength = 1; // Default length
            }// Initialize a StringBuilder to store the random number
            Random rnd = new Random();
            StringBuilder sb = new StringBuilder();// Construct the number iteratively
            for (int i = 0; i < desiredLength; i++)
            {
                // Append a random digit (0-9)
                int digit = rnd.Next(0, 10); // 0-9 inclusive               
                sb.Append(digit);
            }
            // Leading zero digits are lost in the conversion, so the digits "042" return 42.
            return Convert.ToInt32(sb.ToString());
        }

        private static long GetSearch_UserBarcodeNumber(int PrimaryKey)
        {
            // Returns the user barcode of the first row with this ID, or 0 when there is none.
            foreach (Barcode_D item in ReadData())
            {
                if (item.ID == PrimaryKey)
                {
                    return item.UserBarcodeNumber;
                }
            }
            return 0;
        }

        private static long GetSearch_UserBarcodeNumber(int PrimaryKey,List<Barcode_D> listdata)
        {
            // Same search on a list the caller passes in, with 0 when no row has the ID.
            foreach (Barcode_D item in listdata)
            {
                if (item.ID == PrimaryKey)
                {
                    return item.UserBarcodeNumber;
                }
            }
            return 0;
        }

        /// <summary>
        /// Genrate Common Barcode
        /// </summary>
        /// <param name="stringlength"></param>
        /// <param name="PrimaryKey"></param>
        /// <returns></returns>
        private static string GetRandomString(int stringlength, int PrimaryKey)
        {
            // Uppercase letters (5 when stringlength is 0 or less) are followed by the key's
            // digits and then shuffled, so the key's digits land at random positions. A negative
            // key also brings its '-' sign.
            string value = GenrateRandomString(stringlength) + PrimaryKey.ToString();

            return ShuffleString(value);
        }

        public static string BarcodeSampleGET(int length)
        {
            // Asks for letters and digits; a length of 0 or less gives 5 characters.
            return GenrateRandomString(length,false);
        }

        //genrate random string
        private static string GenrateRandomString(int maxlength=0,bool onlyAlphabets = true)
        {
            if (maxlength <= 0)
            {
                maxlength = 5;
            }

            StringBuilder sb = new StringBuilder(maxlength);
            Random r = new Random();

            if (onlyAlphabets)
            {
                for (int i = 0; i < maxlength; i++)
                {
                    char c;
                    do
                    {
                        // Generate a random uppercase letter
                        // 65-90 is Uppercase
                        c = (char)r.Next(65, 91);

                    }
                    while (!char.IsLetter(c));
                    // Every code from 65 to 90 is a letter, so the do-while body runs once per
                    // character.
                    sb.Append(c);
                }
            }
            else
            {
                for (int i = 0; i < maxlength; i++)
                {
                    char c;
                    do
                    {
                        // Generate a random alphanumeric character
                        // 48-57 is numeric, 65-90 is Uppercase, 97-122 is Lowercase
                        int charSelector = r.Next(0, 62); // 0-9 (10) + A-Z (26) + a-z (26) = 62

                        if (charSelector < 10) // Numeric (0-9)
                        {
                            c = (char)(charSelector + 48); // '0' is ASCII 48
                        }
                        else if (charSelector < 36) // Lowercase (a-z)
                        {
                            c = (char)((charSelector - 10) + 97); // 'a' is ASCII 97
                        }
                        else // Uppercase (A-Z)
                        {
                            c = (char)((charSelector - 36) + 65); // 'A' is ASCII 65
                        }

                    }
                    while (!char.IsLetterOrDigit(c));
                    // Every selector from 0 to 61 maps to a digit or letter, so the while test
                    // never repeats and each pass appends exactly one character.
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        //shuffle string
        private static string ShuffleString(string inputString)
        {
            // Null and empty strings are returned unchanged.
            if (string.IsNullOrEmpty(inputString))
            {
                return inputString;
            }

            char[] array = inputString.ToCharArray();
            Random rng = new Random();
            int n = array.Length;

            // j is drawn from i+1 to n-1 and never equals i, so this builds a single-cycle
            // permutation (Sattolo's method) and no character stays at its starting index. For
            // example, "ab" always becomes "ba", and a one-character string is returned unchanged.
            for (int i = 0; i < n - 1; i++)
            {
                int j = rng.Next(i + 1, n);
                // Swap array[i] and array[j]
                char temp = array[i];
                array[i] = array[j];
                array[j] = temp;
            }
            return new string(array);
        }

        /// <summary>
        /// Aims at 13 digits: random digits first, then the key's digits. For example, key 42 gives
        /// 11 random digits followed by "42".
        /// </summary>
        private static long GetUniqueNumber(int Primarykey)
        {
            int maxlength = 13;
            int desiredLength = 12;

            // A key of 0 or less leaves desiredLength at 12.
            if (Primarykey > 0 && Primarykey.ToString().Length < maxlength)
            {
                desiredLength = maxlength - Primarykey.ToString().Length;
            }

            Random rnd = new Random();
            StringBuilder sb = new StringBuilder();
            //first genrate a random digit string
            for (int i = 0; i < desiredLength; i++)
            {

                int digit = rnd.Next(0, 10); // 0-9 inclusive
                sb.Append(digit);
            }

            //after that add database Primarykey 
            if (Primarykey < 0)
            {
                // Math.Abs of int.MinValue throws OverflowException.
                Primarykey = Math.Abs(Primarykey);
            }

            string output = sb.ToString() + Primarykey.ToString();
            // Trimming removes characters from the front, so the key's digits stay at the end. Key
            // -12345 gives 12 random digits plus "12345", 17 characters, and the first 4 are
            // removed.
            if (output.Length > maxlength)
            {
                output = output.Remove(0, output.Length - maxlength);
            }
            // Leading zeros in the random part give a value with fewer than 13 digits.
            return Convert.ToInt64(output);
        }

        public static long GenrateRandomNumber()
        {
            int maxlength = 13;
            Random rnd = new Random();
            StringBuilder sb = new StringBuilder();
            //genrate a random digit string
            for (int i = 0; i < maxlength; i++)
            {
                int digit = rnd.Next(0, 10); // 0-9 inclusive
                sb.Append(digit);
            }
            // Thirteen digits fit in a long. A result that starts with zeros has fewer digits, and
            // the length checks in IsBarcodeDigitsLengthisOK count only those digits.
            return UtilityMethods_BAL.Convert_ToInt64(sb.ToString());
        }
        #endregion GenrateRandom_Barcode_unused_Functions   
    }
}
