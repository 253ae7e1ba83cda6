/*
 * Header of a payment voucher: number, date, credited ledger and total credit, plus a display
 * name; it can be sorted by voucher date or by ID.
 */
using System;
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData;

public sealed class PaymentVocMain_D : CommanFeilds_BAL, ISortable_DateTime, ISortable_Integer
{
  public int VoucherNo { get; set; }

  public DateTime VoucherDate { get; set; }

  public decimal CreditAmountTotal { get; set; }
  public int LedgerIDCredit { get; set; }

  public string LedgerName { get; set; } = string.Empty;

  public DateTime Sortby_DateTime()
  {
    return VoucherDate;
  }

  public int Sortby_Integer()
  {
    return ID;
  }
}
