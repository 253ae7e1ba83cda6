/*
 * Serves ledger records to the rest of the program and guards every change to them. Rows come from
 * the data-access layer and become Ledger_D objects. They are enriched with city, address and
 * account-group details from LogginInformation, sorted, and kept in a static cache under the table
 * ID. Every reader goes through ReadData, so all callers share one cached list. Insert, Update and
 * Delete first run their IsDataOkfor check, then drop the cache entry and write through the
 * data-access layer, so the next read rebuilds the list from the database. The many Read methods
 * are views of that same list, filtered by account group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessLogic_Library.Utility;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace BusinessLogic_Library.AllBasicsTablesData;

public sealed class Ledger_Service
{
  /// <summary>
  /// Shared by every call in this class; it holds the built ledger list under Key until a write or
  /// ReloadDataAsync removes it.
  /// </summary>
  private static readonly UiCacheMemory cacheMemory = new UiCacheMemory();
  /// <summary>
  /// Evaluated once, when the type is first used, so the cache key stays the ledger table's ID for
  /// the life of the process.
  /// </summary>
  private static int Key { get; } = GetTableID();

  /// <summary>
  /// Also fixed at type initialisation. Records whose ID is at or below this value count as system
  /// defaults, and IsDataOkforDelete refuses them.
  /// </summary>
  internal static int Max_DefaultRecords { get; } = DataAccess_Library.BacisTables.LedgerService_Dal
      .GetSystemDefaultRecords();

  /// <summary>
  /// Limit used by GetTheValidNameLength when it cuts the names passed to AddNewCustomer and
  /// AddNewSupplier.
  /// </summary>
  public const int MaximumLedgerNameLength = 60;

  public static string GetTableName()
  {
    return DataAccess_Library.BacisTables.LedgerService_Dal.GetTableName();
  }

  public static int GetTableID()
  {
    return DataAccess_Library.BacisTables.LedgerService_Dal.GetTableID();
  }

  /// <summary>
  /// Builds the list that the cache stores. A first pass copies each data-access row field by
  /// field; a second pass fills display fields that the table does not hold. The second pass reads
  /// LogginInformation lists, so those must be loadable when this runs.
  /// </summary>
  private static List<Ledger_D> LoadDatafromDatabase()
  {
    try
    {
      List<DataAccess_Library.BacisTables.LedgerDal> dataDal_list =
          DataAccess_Library.BacisTables.LedgerService_Dal.ReadData();

      List<Ledger_D> dataList = new List<Ledger_D>();

      foreach (DataAccess_Library.BacisTables.LedgerDal item_DAL in dataDal_list)
      {
        Ledger_D main_D = new Ledger_D
        {
          // basic fields
          ID = item_DAL.ID,
          TableID = item_DAL.TableID,
          CreatedBy = item_DAL.CreatedBy,
          CreatedDate = item_DAL.CreatedDate,
          CreatedByUserID = item_DAL.CreatedByUserID,

          // ledger-specific DAL fields
          LedgerName = item_DAL.LedgerName,
          LedgerPrintName = item_DAL.LedgerPrintName,
          AcGroupforLedgerID = item_DAL.AcGroupforLedgerID,
          PhoneNo = item_DAL.PhoneNo,
          CityID = item_DAL.CityID,
          IsActive = item_DAL.IsActive,
          Narration = item_DAL.Narration,
          Picture = item_DAL.Picture,
          DebitAmount = item_DAL.Debit,
          CreditAmount = item_DAL.Credit
        };
        dataList.Add(main_D);
      }

      List<Ledger_D> ledgerList = new List<Ledger_D>();

      List<AcGroupforLedger_D> acGroupforLedgerList_M_D = LogginInformation.AcGroupforLedgerList;
      List<City_D> city_MList = LogginInformation.CityList;
      DateTime booksStartingDate = LogginInformation.CompanayInfo.BooksStartingDate;
      string voucherName = UI_Settings.UI_LedgersAddNew.GetVoucherName();

      foreach (Ledger_D item in dataList)
      {
        // These voucher fields are the same for every ledger and come from the company info and UI
        // settings, not from the table.
        item.VoucherDate = booksStartingDate;
        item.VoucherNo = 0;
        item.VoucherName = voucherName;

        // city
        if (item.CityID > 0)
        {
          // A city ID with no match in CityList leaves CityName and Address untouched.
          City_D? cityPoint = city_MList.Find(x => x.ID == item.CityID);
          if (cityPoint is not null)
          {
            item.CityName = cityPoint.CityName;
            // Address is built only from lookups here; for example, city X in district D and state
            // S gives "City: X, Dist: D, State: S".
            item.Address = "City: " + cityPoint.CityName +
                           ", Dist: " + cityPoint.DistrictName +
                           ", State: " + cityPoint.StateName;
          }
        }

        // phone
        if (item.PhoneNo.Trim().Length > 0)
        {
          // The ", " separator is added only when Address already has text, so a ledger with no
          // city but phone 123 gets "Phone: 123" with no leading comma.
          if (item.Address.Length > 0)
          {
            item.Address += ", ";
          }
          item.Address += "Phone: " + item.PhoneNo;
        }

        // note
        if (item.Narration.Trim().Length > 0)
        {
          if (item.Address.Length > 0)
          {
            item.Address += ", ";
          }
          // With city, phone and note all present, Address reads "City: …, Dist: …, State: …,
          // Phone: …, Note: …".
          item.Address += "Note: " + item.Narration;
        }

        // ac group for ledger
        if (item.AcGroupforLedgerID > 0)
        {
          // The group-based readers below filter on AcGroupID, and this is the only place it is
          // set; a ledger with no matching group keeps the default value.
          AcGroupforLedger_D? accPoint = acGroupforLedgerList_M_D.Find(x => x.ID == item.AcGroupforLedgerID);
          if (accPoint is not null)
          {
            item.AcGroupforLedgerName = accPoint.AcGroupforLedgerName;
            item.AcGroupID = accPoint.AcGroupID;
            item.AcGroupHeadID = accPoint.AcGroupHeadID;
            item.AcNatureID = accPoint.AcNatureID;
            item.AcGroupName = accPoint.AcGroupName;
            item.AcGroupHeadName = accPoint.AcGroupHeadName;
            item.AcNatureName = accPoint.AcNatureName;
          }
        }

        ledgerList.Add(item);
      }

      // Callers receive the list already in ascending order, as produced by
      // GetSortedList_ByStringValue.
      return UtilityMethods_BAL.GetSortedList_ByStringValue(ledgerList, SortOrder.ASC);
    }
    catch (Exception)
    {
      throw;
    }
  }

  /// <summary>
  /// Converts a Ledger_D into the row object sent to the data-access layer. The creator fields are
  /// not taken from the item: every call stamps the current user's name and ID and the local
  /// DateTime.Now, and this includes calls from Update and Delete.
  /// </summary>
  private static DataAccess_Library.BacisTables.LedgerDal GetMainData(Ledger_D item)
  {
    string userName = LogginInformation.Default_UserName();
    DateTime serverTime = DateTime.Now;

    DataAccess_Library.BacisTables.LedgerDal mainDal = new DataAccess_Library.BacisTables.LedgerDal
    {
      ID = item.ID,
      TableID = item.TableID,
      CreatedBy = userName,
      CreatedDate = serverTime,
      CreatedByUserID = LogginInformation.UserID,

      LedgerName = item.LedgerName,
      LedgerPrintName = item.LedgerPrintName,
      AcGroupforLedgerID = item.AcGroupforLedgerID,
      PhoneNo = item.PhoneNo,
      CityID = item.CityID,
      IsActive = item.IsActive,
      Narration = item.Narration,
      Picture = item.Picture,
      Debit = item.DebitAmount,
      Credit = item.CreditAmount
    };
    return mainDal;
  }

  /// <summary>
  /// Runs on the thread pool. It drops the cached list and then calls ReadData straight away, so
  /// the list is rebuilt from the database before the task completes instead of on the next read.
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
  /// Despite the name, this checks the cached list rather than querying the database. It is true
  /// only when an entry with the same positive ID exists and that entry's positive TableID equals
  /// the item's TableID. A null item or an ID of 0 or less gives false.
  /// </summary>
  private static bool IsExistDataInDatabase(Ledger_D data)
  {
    if (data is null || data.ID <= 0)
    {
      return false;
    }

    List<Ledger_D> databaseData = ReadData();
    Ledger_D? requiredData_D = databaseData.Find(x => x.ID == data.ID);

    if (requiredData_D is null || requiredData_D.ID <= 0 || requiredData_D.TableID <= 0 ||
        requiredData_D.TableID != data.TableID)
    {
      return false;
    }

    return true;
  }

  /// <summary>
  /// Returns true when the name must be treated as taken, and an empty name counts as taken so that
  /// validation fails. When an existing ledger is passed in, it may keep its own stored name,
  /// compared case-insensitively. For example, renaming "Cash" to "CASH" returns false, while
  /// renaming it to "Bank" returns true if a ledger named "bank" exists.
  /// </summary>
  public static bool CheckName_isExist(string name, Ledger_D? ledger = null)
  {
    try
    {
      if (string.IsNullOrEmpty(name))
      {
        return true;
      }

      List<Ledger_D> data_List = ReadData();

      if (ledger is not null && ledger.ID > 0)
      {
        // A ledger that is missing from the cache, or has no stored name, is reported as a clash,
        // so the update is refused.
        if (!IsExistDataInDatabase(ledger))
        {
          return true;
        }

        Ledger_D? data_D = data_List.Find(x => x.ID == ledger.ID);
        if (data_D is null || data_D.ID <= 0 || string.IsNullOrEmpty(data_D.LedgerName))
        {
          return true;
        }

        if (data_D.LedgerName.ToLower() == name.ToLower())
        {
          return false;
        }
      }

      // Comparison ignores case through ToLower, and entries with null or empty names are skipped.
      foreach (Ledger_D item in data_List)
      {
        if (string.IsNullOrEmpty(item.LedgerName))
        {
          continue;
        }
        if (item.LedgerName.ToLower() == name.ToLower())
        {
          return true;
        }
      }
      return false;
    }
    catch (Exception)
    {
      throw;
    }
  }

  /// <summary>
  /// Every rule must pass: a non-empty name that contains a letter, a non-empty print name, a
  /// positive account-group-for-ledger ID and a name no ledger uses. The ID is not checked, so a
  /// new object from GetLedgerObjectNew can pass.
  /// </summary>
  public static bool IsDataOkforInsert(Ledger_D Data)
  {
    if (Data is null)
    {
      return false;
    }

    if (string.IsNullOrEmpty(Data.LedgerName))
    {
      return false;
    }

    if (!UtilityMethods_BAL.IsContainsLetter(Data.LedgerName))
    {
      return false;
    }

    if (string.IsNullOrEmpty(Data.LedgerPrintName))
    {
      return false;
    }

    if (Data.AcGroupforLedgerID <= 0)
    {
      return false;
    }

    if (CheckName_isExist(Data.LedgerName))
    {
      return false;
    }

    return true;
  }

  /// <summary>
  /// The ID argument must be positive and equal data.ID. On top of the insert rules, the ledger
  /// must already be cached with the same TableID and the owner update check must allow it. The
  /// name check receives the ledger itself, so the ledger's current name does not count as a clash.
  /// </summary>
  public static bool IsDataOkforUpdate(int IDforupdate, Ledger_D data)
  {
    if (data is null || IDforupdate <= 0 || IDforupdate != data.ID)
    {
      return false;
    }

    if (string.IsNullOrEmpty(data.LedgerName))
    {
      return false;
    }

    if (!UtilityMethods_BAL.IsContainsLetter(data.LedgerName))
    {
      return false;
    }

    if (string.IsNullOrEmpty(data.LedgerPrintName))
    {
      return false;
    }

    if (data.AcGroupforLedgerID <= 0)
    {
      return false;
    }

    if (!IsExistDataInDatabase(data))
    {
      return false;
    }

    if (!ISUpdatePermition(data))
    {
      return false;
    }

    if (CheckName_isExist(data.LedgerName, data))
    {
      return false;
    }

    return true;
  }

  public static bool IsDataOkforDelete(Ledger_D data)
  {
    if (data is null)
    {
      return false;
    }

    // Default system records are refused before any existence or permission check.
    if (data.ID <= Max_DefaultRecords)
    {
      return false;
    }

    if (!IsExistDataInDatabase(data))
    {
      return false;
    }

    if (!ISDeletePermition(data))
    {
      return false;
    }

    return true;
  }

  /// <summary>
  /// Single entry point to the cache: it returns the list stored under Key, or runs
  /// LoadDatafromDatabase to build the list and store it.
  /// </summary>
  private static List<Ledger_D> ReadData()
  {
    try
    {
      return cacheMemory.GetOrAdd(Key, LoadDatafromDatabase);
    }
    catch (Exception)
    {
      throw;
    }
  }

  /// <summary>
  /// Returns false without touching the database when validation fails; exceptions from the write
  /// reach the caller.
  /// </summary>
  public static bool Insert(Ledger_D Data)
  {
    try
    {
      if (IsDataOkforInsert(Data))
      {
        // The row is built first. The cache is then emptied before the write, so the next read
        // loads the data as stored.
        DataAccess_Library.BacisTables.LedgerDal ledgerDal_D = GetMainData(Data);

        //remove the chace
        cacheMemory.RemoveData(Key);

        //insert data on database
        DataAccess_Library.BacisTables.LedgerService_Dal.Insert(ledgerDal_D);

        return true;
      }
      return false;
    }
    catch (Exception)
    {
      throw;
    }
  }

  /// <summary>
  /// Same flow as Insert, but the data-access update takes the separately passed ID, which
  /// IsDataOkforUpdate has already required to equal Data.ID.
  /// </summary>
  public static bool Update(int IDforUpdate, Ledger_D Data)
  {
    try
    {
      if (IsDataOkforUpdate(IDforUpdate, Data))
      {
        DataAccess_Library.BacisTables.LedgerDal ledgerDal_D = GetMainData(Data);

        //remove the chace
        cacheMemory.RemoveData(Key);

        //update data on database
        DataAccess_Library.BacisTables.LedgerService_Dal.Update(IDforUpdate, ledgerDal_D);

        return true;
      }
      return false;
    }
    catch (Exception)
    {
      throw;
    }
  }

  /// <summary>
  /// After the default-record, existence and permission checks, a full row built by GetMainData is
  /// passed to the data-access delete.
  /// </summary>
  public static bool Delete(Ledger_D data)
  {
    try
    {
      if (IsDataOkforDelete(data))
      {
        DataAccess_Library.BacisTables.LedgerDal ledgerDal_D = GetMainData(data);

        //remove the chace
        cacheMemory.RemoveData(Key);

        //delete data from database
        DataAccess_Library.BacisTables.LedgerService_Dal.Delete(ledgerDal_D);

        return true;
      }
      return false;
    }
    catch (Exception)
    {
      throw;
    }
  }

  /// <summary>
  /// Checks the stored copy, not the incoming object: the creation date of the cached ledger with
  /// the same ID goes to the owner update check. A missing ledger, or a non-positive ID or TableID,
  /// is refused.
  /// </summary>
  public static bool ISUpdatePermition(Ledger_D maindata)
  {
    if (maindata is null || maindata.ID <= 0 || maindata.TableID <= 0)
    {
      return false;
    }

    List<Ledger_D> mainDataList = ReadData();
    Ledger_D? main_D = mainDataList.Find(x => x.ID == maindata.ID);

    return main_D is not null && LogginInformation.AllowAndCheck_ByOwner_UpdatePermit(main_D.CreatedDate);
  }

  /// <summary>
  /// Same as ISUpdatePermition, but it uses the owner delete check.
  /// </summary>
  public static bool ISDeletePermition(Ledger_D maindata)
  {
    if (maindata is null || maindata.ID <= 0 || maindata.TableID <= 0)
    {
      return false;
    }

    List<Ledger_D> mainDataList = ReadData();
    Ledger_D? main_D = mainDataList.Find(x => x.ID == maindata.ID);

    return main_D is not null && LogginInformation.AllowAndCheck_ByOwner_DeletePermit(main_D.CreatedDate);
  }

  /// <summary>
  /// Base list for every reader that must not show stock ledgers; the group-filtered readers below
  /// start from it.
  /// </summary>
  private static List<Ledger_D> ReadWithoutStockLedgers()
  {
    return ReadData()
        .Where(x => x.AcGroupID != (int)AcGroupEnumValues.StocK)
        .ToList();
  }

  /// <summary>
  /// Filters the list the caller supplies, not the cache, so it can narrow a view that is already
  /// filtered. Matching is done by UtilityMethods_BAL.Contains, and ledgers with a null name are
  /// skipped.
  /// </summary>
  public static List<Ledger_D> SearchData(string SearchValue, List<Ledger_D> DataList)
  {
    List<Ledger_D> resulteList = new List<Ledger_D>();

    foreach (Ledger_D item in DataList)
    {
      if (item.LedgerName is not null && (UtilityMethods_BAL.Contains(item.LedgerName, SearchValue)))
      {
        resulteList.Add(item);
      }
    }
    return resulteList;
  }

  // --- readers ---

  // ✅ LogginInformation
  internal static List<Ledger_D> ReadData_forLoggininformation()
  {
    return ReadData();
  }

  // ✅ For AVTService class
  internal static List<Ledger_D> ReadData_forAVTServiceClass()
  {
    return ReadData();
  }

  // ✅ For Stock_InOut_Form only Show Only Stock ledgers
  public static List<Ledger_D> ReadData_forShowOnlyStockLedgers_FormUI()
  {
    return ReadData()
        .Where(x => x.AcGroupID == (int)AcGroupEnumValues.StocK)
        .ToList();
  }

  // ✅ For LedgerList Form All Ledgers
  public static List<Ledger_D> ReadData_forLedgerList_FormUI()
  {
    return ReadData();
  }

  // ✅ For New LedgerCreate_FromUI
  public static List<Ledger_D> ReadData_forNewLedgerCreate_FromUI()
  {
    return ReadData();
  }

  // ✅ For EditOpeningAmount_Form all Ledgers
  public static List<Ledger_D> ReadData_forEditOpeningAmount_FormUI()
  {
    return ReadData();
  }

  // ✅ Ledger_Detail_Form readLedgers without stock
  public static List<Ledger_D> ReadData_ShowOnlyLedgersforLedgerDetail_FormUI()
  {
    return ReadWithoutStockLedgers();
  }

  // ✅ For Pessional Phone Book
  public static List<Ledger_D> ReadData_forALLLedgers()
  {
    return ReadData();
  }

  // ✅ For API calls
  public static List<Ledger_D> ALLLedgersReadData()
  {
    return ReadData();
  }

  // ✅ For Journal Voucher
  public static List<Ledger_D> ReadLedgerJournalVoc()
  {
    return ReadWithoutStockLedgers();
  }

  // ✅ For CashBank Voucher
  public static List<Ledger_D> ReadCashBankLedgers()
  {
    // Keeps only the bank OD, cash-in-hand and bank account groups.
    return ReadWithoutStockLedgers()
        .Where(x => x.AcGroupID == (int)AcGroupEnumValues.Bank_OD_Account ||
                    x.AcGroupID == (int)AcGroupEnumValues.Casn_in_Hand ||
                    x.AcGroupID == (int)AcGroupEnumValues.Bank_Accounts)
        .ToList();
  }

  // ✅ For party payment recipt
  public static List<Ledger_D> ReadPartyLedgerPaymentRecipt()
  {
    // Keeps everything except the cash, bank and stock groups. The stock test repeats the one in
    // ReadWithoutStockLedgers and changes no result.
    return ReadWithoutStockLedgers()
        .Where(x => x.AcGroupID != (int)AcGroupEnumValues.Bank_OD_Account &&
                    x.AcGroupID != (int)AcGroupEnumValues.Casn_in_Hand &&
                    x.AcGroupID != (int)AcGroupEnumValues.Bank_Accounts &&
                    x.AcGroupID != (int)AcGroupEnumValues.StocK)
        .ToList();
  }

  // ✅ Interest calculator
  public static List<Ledger_D> ReadLedger_InterstCalculator()
  {
    // Keeps only the nine listed groups and drops every other group.
    return ReadWithoutStockLedgers()
        .Where(x => x.AcGroupID == (int)AcGroupEnumValues.Sundry_Debtors ||
                    x.AcGroupID == (int)AcGroupEnumValues.Sundry_Creditors ||
                    x.AcGroupID == (int)AcGroupEnumValues.Capital_Account ||
                    x.AcGroupID == (int)AcGroupEnumValues.Current_Liabilities ||
                    x.AcGroupID == (int)AcGroupEnumValues.Loans_Liabilities ||
                    x.AcGroupID == (int)AcGroupEnumValues.Bank_Accounts ||
                    x.AcGroupID == (int)AcGroupEnumValues.Bank_OD_Account ||
                    x.AcGroupID == (int)AcGroupEnumValues.Secured_Loans ||
                    x.AcGroupID == (int)AcGroupEnumValues.Unsecured_Loans)
        .ToList();
  }

  // ✅ For Party ledgers with toal AcGroup
  public static List<Ledger_D> ReadPartyLedgerforSalePurchase()
  {
    return ReadWithoutStockLedgers()
        .Where(x => x.AcGroupID == (int)AcGroupEnumValues.Bank_OD_Account ||
                    x.AcGroupID == (int)AcGroupEnumValues.Casn_in_Hand ||
                    x.AcGroupID == (int)AcGroupEnumValues.Bank_Accounts ||
                    x.AcGroupID == (int)AcGroupEnumValues.Sundry_Creditors ||
                    x.AcGroupID == (int)AcGroupEnumValues.Sundry_Debtors)
        .ToList();
  }

  // ✅ For only Sales account as income
  public static List<Ledger_D> ReadSalesLedgers()
  {
    return ReadWithoutStockLedgers()
        .Where(x => x.AcGroupID == (int)AcGroupEnumValues.Sales_Account)
        .ToList();
  }

  // ✅ For only Purchase account as expense
  public static List<Ledger_D> ReadPurchaseLedgers()
  {
    return ReadWithoutStockLedgers()
        .Where(x => x.AcGroupID == (int)AcGroupEnumValues.Purchase_Account)
        .ToList();
  }
  // --- readers ---

  public static string GetTheValidNameLength(string name)
  {
    // Null or empty input gives an empty string; any other name is cut to MaximumLedgerNameLength
    // characters.
    if (string.IsNullOrEmpty(name))
    {
      return string.Empty;
    }
    return UtilityMethods_BAL.GetTheString_Truncate(name, MaximumLedgerNameLength);
  }

  public static bool IsExsistLedgerName(string ledgername)
  {
    // Trims the input and compares it case-insensitively with every cached name. A blank name
    // counts as existing, which makes the add methods below do nothing.
    if (string.IsNullOrEmpty(ledgername.Trim()))
    {
      return true;
    }

    List<Ledger_D> dataList = ReadData();
    foreach (Ledger_D item in dataList)
    {
      if (item.LedgerName is not null && item.LedgerName.ToLower() == ledgername.Trim().ToLower())
      {
        return true;
      }
    }
    return false;
  }

  // ✅ Add new account for POS Biling and Purchase Biling and Other Immediate Usages
  public static bool AddNewCustomer(string ledgername)
  {
    try
    {
      // Creates a ledger from just a name, under a fixed account-group-for-ledger ID. The name is
      // first cut to the length limit and trimmed. Insert's return value is ignored; the name is
      // looked up again instead, and that lookup reloads the cache Insert cleared. True therefore
      // means the ledger is now stored, and a name that already exists gives false.
      bool result = false;
      if (!string.IsNullOrEmpty(ledgername.Trim()))
      {
        string trimValidName = GetTheValidNameLength(ledgername).Trim();

        if (!IsExsistLedgerName(trimValidName))
        {
          Ledger_D ledger_D = GetLedgerObjectNew(trimValidName, 22);
          Insert(ledger_D);

          result = IsExsistLedgerName(ledger_D.LedgerName);
        }
      }
      return result;
    }
    catch (Exception)
    {
      throw;
    }
  }

  // ✅ Add new Supplier Named account for POS Biling and Purchase Biling and Other Immediate Usages
  public static bool AddNewSupplier(string ledgername)
  {
    try
    {
      // Same steps as AddNewCustomer, with a different fixed account-group-for-ledger ID.
      bool result = false;
      if (!string.IsNullOrEmpty(ledgername.Trim()))
      {
        string trimValidName = GetTheValidNameLength(ledgername).Trim();

        if (!IsExsistLedgerName(trimValidName))
        {
          Ledger_D ledger_D = GetLedgerObjectNew(trimValidName, 23);
          Insert(ledger_D);

          result = IsExsistLedgerName(ledger_D.LedgerName);
        }
      }
      return result;
    }
    catch (Exception)
    {
      throw;
    }
  }

  // ✅ Builds a new ledger object with default values
  public static Ledger_D GetLedgerObjectNew(string ledgername, int acgroupforledgerid = 0)
  {
    try
    {
      // ID and TableID keep their defaults. LedgerName is proper-cased, while the print name keeps
      // the text exactly as given.
      Ledger_D main_D = new Ledger_D
      {
        LedgerName = UtilityMethods_BAL.Propercase(ledgername),
        LedgerPrintName = ledgername,
        AcGroupforLedgerID = acgroupforledgerid,
        PhoneNo = "",
        CityID = 0,
        IsActive = true,
        Narration = "",
        Picture = [],
        DebitAmount = decimal.Zero,
        CreditAmount = decimal.Zero
      };
      return main_D;
    }
    catch (Exception)
    {
      throw;
    }
  }

  /// <summary>
  /// The first case-insensitive name match wins; an empty name or no match gives 0.
  /// </summary>
  public static int GetLedgerID(string name)
  {
    int returnValue = 0;
    if (string.IsNullOrEmpty(name))
    {
      return returnValue;
    }

    foreach (Ledger_D main_D in ReadData())
    {
      if (main_D.LedgerName.ToLower() == name.ToLower())
      {
        returnValue = main_D.ID;
        break;
      }
    }
    return returnValue;
  }

  /// <summary>
  /// A non-positive or unknown ID gives an empty string.
  /// </summary>
  public static string GetLedgerName(int ledgerID)
  {
    string ValueName = "";
    if (ledgerID <= 0)
    {
      return ValueName;
    }

    Ledger_D? main_D = ReadData().Find(x => x.ID == ledgerID);
    if (main_D is not null && main_D.ID > 0)
    {
      ValueName = main_D.LedgerName;
    }
    return ValueName;
  }

  /// <summary>
  /// Unlike GetLedgerID, this match is exact and case-sensitive. A miss returns a new, empty
  /// Ledger_D rather than null, so callers check its fields, not null.
  /// </summary>
  public static Ledger_D GetLedgerFullDetail(string name)
  {
    Ledger_D main_D = new Ledger_D();
    foreach (Ledger_D item in ReadData())
    {
      if (item.LedgerName == name)
      {
        return item;
      }
    }
    return main_D;
  }

  /// <summary>
  /// Returns the cached entry with this ID, or a new empty Ledger_D for a non-positive or unknown
  /// ID.
  /// </summary>
  public static Ledger_D GetLedgerFullDetail(int ledgerid)
  {
    Ledger_D main_D = new Ledger_D();
    if (ledgerid <= 0)
    {
      return main_D;
    }

    Ledger_D? mainD = ReadData().Find(x => x.ID == ledgerid);
    if (mainD is not null)
    {
      return mainD;
    }

    return main_D;
  }

  public static int GetTotalLedgersCount()
  {
    return ReadData().Count();
  }

  /// <summary>
  /// Total debit minus total credit over all ledgers; for example, debits of 500 and 200 against a
  /// credit of 700 give 0.
  /// </summary>
  public static decimal GetBalanceDifference()
  {
    List<Ledger_D> allData = ReadData();

    return allData.Sum(x => x.DebitAmount) - allData.Sum(x => x.CreditAmount);
  }
}
