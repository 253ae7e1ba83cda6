/*
 * Maps journal voucher detail rows from the data-access layer into detail objects and looks them
 * up by voucher number. LoadDatafromDatabase copies each stored row, resolves its ledger name
 * through Ledger_Service and returns the list ordered by ID; JournalVocMain_Service caches that
 * list. GetaDataWithVocherNo filters the detail list held in LogginInformation rather than that
 * cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccess_Library.BacisTables;
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class JournalVocDetail_D : CommanFeilds_BAL, ISortable_DateTime, ISortable_Integer
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        /// <summary>
        /// Copied as stored; this type does not derive it from the amounts.
        /// </summary>
        public string DrCrValue { get; set; } = string.Empty;
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public string Narration { get; set; } = string.Empty;



        
        // Interface ISortable_DateTime Implemention
        public DateTime Sortby_DateTime()
        {
            return this.VoucherDate;
        }

        // Interface ISortable_Integer Implemention
        public int Sortby_Integer()
        {
            return this.ID;
        }

        public string LedgerName { get; set; } = string.Empty; 

    }

    public sealed class JournalVocDetail_Service
    {
        internal static List<JournalVocDetail_D> LoadDatafromDatabase()
        {
            try
            {
                List<JournalVocDetail_D> list = new List<JournalVocDetail_D>();

                List<JournalVocDetailDal> dal_list = DataAccess_Library.BacisTables.JournalVocDetailService_Dal.ReadData();
                foreach (JournalVocDetailDal item in dal_list)
                {
                    // The ledger name is looked up once per row at load time, so the cached list
                    // keeps that name until JournalVocMain_Service clears and reloads it.
                    JournalVocDetail_D data = new JournalVocDetail_D
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        VoucherNo = item.VoucherNo, VoucherDate = item.VoucherDate, LedgerID = item.LedgerID,
                        DrCrValue = item.DrCrValue, DebitAmount = item.DebitAmount, CreditAmount = item.CreditAmount,
                        Narration = item.Narration,
                        LedgerName = Ledger_Service.GetLedgerName(item.LedgerID),

                    };

                    list.Add(data);
                }

                // Ordered ascending through ISortable_Integer, whose key is ID.
                return UtilityMethods_BAL.GetSortedList_ByIntegerValue(list, SortOrder.ASC);
            }
            catch (Exception) 
            {
                throw;
            }           
        }



        public static List<JournalVocDetail_D> GetaDataWithVocherNo(int VocherNo)
        {

            try
            {
                List<JournalVocDetail_D> records = new List<JournalVocDetail_D>();
                // A zero or negative number, or an empty session list, returns an empty list.
                if (VocherNo > 0)
                {
                    List<JournalVocDetail_D> records2 = LogginInformation.JournalVoucher_DetailList;
                    if (records2.Count > 0)
                    {
                        records = records2.Where(x => x.VoucherNo == VocherNo).ToList();
                    }
                }
                return records;
            }
            catch (Exception )
            {
                throw;
            }
        }

    }
}
