/*
 * Defines one payment voucher line and loads all such lines. LoadDatafromDatabase copies each
 * data-access row into a PaymentVocDetail_D. It then fills the ledger name and account-group IDs
 * from LogginInformation.LedgerList, so that list must be available first. It returns the lines
 * sorted by ID. The two lookup methods do not call the loader; they filter
 * LogginInformation.PaymentVoucher_DetailList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData;

public sealed class PaymentVocDetail_D : CommanFeilds_BAL, ISortable_DateTime, ISortable_Integer
{
  public int VoucherNo { get; set; }

  public DateTime VoucherDate { get; set; }

  public int LedgerID { get; set; }
  public decimal DebitAmount { get; set; }

  public string Narration { get; set; } = string.Empty;

  // fo control extra
  public string LedgerName { get; set; } = string.Empty;

  public int AcGroupforLedgerID { get; set; }
  public int AcGroupID { get; set; }
  public int AcGroupHeadID { get; set; }
  public int AcNatureID { get; set; }

  /// <summary>
  /// Gives VoucherDate to the date sort helpers; Sortby_Integer gives ID to the integer sort
  /// helpers.
  /// </summary>
  public DateTime Sortby_DateTime()
  {
    return VoucherDate;
  }

  public int Sortby_Integer()
  {
    return ID;
  }
}

public sealed class PaymentVocDetail_Service
{
  internal static List<PaymentVocDetail_D> LoadDatafromDatabase()
  {
    List<DataAccess_Library.BacisTables.PaymentVocDetailDal> datadalList =
        DataAccess_Library.BacisTables.PaymentVocDetailService_Dal.ReadData();

    List<PaymentVocDetail_D> dataList = new List<PaymentVocDetail_D>();
    foreach (DataAccess_Library.BacisTables.PaymentVocDetailDal item_DAL in datadalList)
    {
      PaymentVocDetail_D main_D = new PaymentVocDetail_D
      {
        // basic fields
        ID = item_DAL.ID,
        TableID = item_DAL.TableID,
        CreatedBy = item_DAL.CreatedBy,
        CreatedDate = item_DAL.CreatedDate,
        CreatedByUserID = item_DAL.CreatedByUserID,

        // main fields
        VoucherNo = item_DAL.VoucherNo,
        VoucherDate = item_DAL.VoucherDate,
        LedgerID = item_DAL.LedgerID,
        DebitAmount = item_DAL.DebitAmount,
        Narration = item_DAL.Narration
      };
      dataList.Add(main_D);
    }

    List<PaymentVocDetail_D> dataList2 = new List<PaymentVocDetail_D>();
    List<Ledger_D> ledger_List = LogginInformation.LedgerList;

    foreach (PaymentVocDetail_D item in dataList)
    {
      Ledger_D? ledgerPoint = ledger_List.Find(x => x.ID == item.LedgerID);

      // A line whose ledger ID is not in the list keeps an empty name and zero group IDs but is
      // still returned.
      if (ledgerPoint is not null)
      {
        item.LedgerName = ledgerPoint.LedgerName;
        item.AcGroupforLedgerID = ledgerPoint.AcGroupforLedgerID;
        item.AcGroupID = ledgerPoint.AcGroupID;
        item.AcGroupHeadID = ledgerPoint.AcGroupHeadID;
        item.AcNatureID = ledgerPoint.AcNatureID;
      }
      dataList2.Add(item);
    }

    // Sorted ascending by the integer sort value, which for this type is ID.
    return UtilityMethods_BAL.GetSortedList_ByIntegerValue(dataList2, SortOrder.ASC);
  }

  //in casheBlling
  public static List<PaymentVocDetail_D> GetaDataWithVocherNo(int VocherNo)
  {
    List<PaymentVocDetail_D> dataList = new List<PaymentVocDetail_D>();
    // A voucher number of 0 or less returns an empty list without searching.
    if (VocherNo > 0)
    {
      dataList = LogginInformation.PaymentVoucher_DetailList
          .Where(x => x.VoucherNo == VocherNo)
          .ToList();
    }
    return dataList;
  }

  //in casheBlling
  public static List<PaymentVocDetail_D> GetaDataWithLedgerID(int ledgerID)
  {
    List<PaymentVocDetail_D> dataList = new List<PaymentVocDetail_D>();

    // Returns every line posted to this ledger across all vouchers; a ledger ID of 0 or less gives
    // an empty list.
    if (ledgerID > 0)
    {
      dataList = LogginInformation.PaymentVoucher_DetailList
          .Where(x => x.LedgerID == ledgerID)
          .ToList();
    }
    return dataList;
  }
}
