/*
 * Builds and queries receipt voucher detail rows. LoadDatafromDatabase copies each data-layer row
 * into a ReceiptVocDetail_D and fills in the ledger name and account grouping from
 * LogginInformation.LedgerList. It returns the list sorted ascending by the integer sort value,
 * which ReceiptVocDetail_D takes from ID. The two lookup methods read
 * LogginInformation.ReceiptVoucher_DetailList rather than the database.
 */
using BusinessLogic_Library.Utility;
using DataAccess_Library.BacisTables;
using System.Collections.Generic;
using System.Linq;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class ReceiptVocDetail_Service
    {
        internal static List<ReceiptVocDetail_D> LoadDatafromDatabase()
        {
            List<ReceiptVocDetailDal> orglist = ReceiptVocDetailService_Dal.ReadData();
            List<ReceiptVocDetail_D> templist = new List<ReceiptVocDetail_D>
            {
            };
            foreach (ReceiptVocDetailDal item in orglist)
            {
                ReceiptVocDetail_D d = new ReceiptVocDetail_D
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
                    Narration = item.Narration
                };
                templist.Add(d);
            }

            // Each row is matched against the logged-in ledger list by LedgerID; a row whose
            // ledger is missing is still kept, with an empty name and zero grouping IDs.
            List<Ledger_D> Ledgers = LogginInformation.LedgerList;
            List<ReceiptVocDetail_D> listfinal = new List<ReceiptVocDetail_D> { };
            foreach (ReceiptVocDetail_D item in templist)
            {
                Ledger_D? data = Ledgers.Find(x => x.ID == item.LedgerID);
                if (data != null)
                {
                    item.LedgerName = data.LedgerName;
                    item.AcGroupforLedgerID = data.AcGroupforLedgerID;
                    item.AcGroupID = data.AcGroupID;
                    item.AcGroupHeadID = data.AcGroupHeadID;
                    item.AcNatureID = data.AcNatureID;
                }
                listfinal.Add(item);
            }
            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(listfinal, SortOrder.ASC);
        }

        public static List<ReceiptVocDetail_D> GetaDataWithVocherNo(int VocherNo)
        {

            List<ReceiptVocDetail_D> ls = new List<ReceiptVocDetail_D> { };
            // A voucher number of zero or less returns an empty list without scanning; otherwise
            // every row with that number is returned, so one voucher can yield several credit
            // lines.
            if (VocherNo > 0)
            {
                ls = LogginInformation.ReceiptVoucher_DetailList.Where
                    (x => x.VoucherNo == VocherNo).ToList();
            }

            return ls;
        }

        public static List<ReceiptVocDetail_D> GetaDataWithLedgerID(int ledgerid)
        {
            List<ReceiptVocDetail_D> ls = new List<ReceiptVocDetail_D> { };
            // Follows the same pattern by ledger ID: a non-positive ID gives an empty list, and
            // any other ID gives all matching rows across vouchers.
            if (ledgerid > 0)
            {
                ls = LogginInformation.ReceiptVoucher_DetailList.Where
                    (x => x.LedgerID == ledgerid).ToList();
            }

            return ls;
        }

    }
}
