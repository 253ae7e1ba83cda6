/*
 * Defines contra voucher detail and main records that sort by VoucherDate or by ID. It also
 * provides a loader that reads detail rows with ledger names, ordered by ID. Lookup by voucher
 * number filters a list held in LogginInformation rather than calling the loader.
 */
using BusinessLogic_Library.Utility;
using System;
using System.Collections.Generic;
using DataAccess_Library.BacisTables;
using System.Linq;
namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class ContraVocDetail_D : CommanFeilds_BAL, ISortable_DateTime, ISortable_Integer
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public decimal CreditAmount { get; set; }
        public string Narration { get; set; } = string.Empty;
        public string LedgerName { get; set; } = string.Empty;
        public DateTime Sortby_DateTime()
        {
            return VoucherDate;
        }
        /// <summary>
        /// The integer sort key is the row ID, not VoucherNo.
        /// </summary>
        public int Sortby_Integer()
        {
            return ID;
        }
    }
    public class ContraVocDetail_Service
    {
        /// <summary>
        /// A ledger name is looked up for every row, whatever its LedgerID. The list is sorted
        /// ascending by Sortby_Integer, which is the ID.
        /// </summary>
        internal static List<ContraVocDetail_D> LoadDatafromDatabase()
        {
            var d1 = ContraVocDetailService_Dal.ReadData();
            var alllist = new List<ContraVocDetail_D>();
            foreach (var item in d1)
            {
                var lst = new ContraVocDetail_D()
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.LedgerID,
                    CreditAmount = item.CreditAmount,
                    Narration = item.Narration,

                    LedgerName = Ledger_Service.GetLedgerName(item.LedgerID),
                };
                alllist.Add(lst);
            }
            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(alllist, SortOrder.ASC);
        }
        /// <summary>
        /// A non-positive voucher number returns an empty list. Otherwise it returns the rows in
        /// LogginInformation.ContraVoucher_DetailList with that VoucherNo.
        /// </summary>
        public static List<ContraVocDetail_D> GetaDataWithVocherNo(int VocherNo)
        {
            var items = new List<ContraVocDetail_D>();

            if (VocherNo > 0)
            {
                items = LogginInformation.ContraVoucher_DetailList.Where(x => x.VoucherNo == VocherNo).ToList();
            }
            return items;
        }
    }
    /// <summary>
    /// The main record carries a single debit ledger and the total debit amount, with the same date
    /// and ID sort keys as the detail rows.
    /// </summary>
    public sealed class ContraVocMain_D : CommanFeilds_BAL, ISortable_DateTime, ISortable_Integer
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }

        public string LedgerName { get; set; } = string.Empty;
        public decimal DebitAmountTotal { get; set; }
        public int LedgerIDDebit { get; set; }
        public DateTime Sortby_DateTime()
        {
            return VoucherDate;
        }
        public int Sortby_Integer()
        {
            return ID;
        }
    }
}
