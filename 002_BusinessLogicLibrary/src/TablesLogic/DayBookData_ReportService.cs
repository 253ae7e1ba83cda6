/*
 * Builds an in-memory day book by turning the session's voucher lists into one list of
 * DayBook_DataModel rows, and filters such a list by free text. GetDayBook rebuilds the list on
 * every call by running GetVouchersEnteriesDayBook. That method walks eight voucher lists held on
 * LogginInformation in a fixed order: journal, contra, payment, receipt, sale, purchase, purchase
 * return, sale return. It appends one row per voucher and does not sort. SearchData takes such a
 * list and returns the rows whose ledger name, voucher name, number or date text contains the
 * search term.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;
using System;
using System.Collections.Generic;

namespace BusinessLogic_Library.TablesLogic
{
    public sealed class DayBookData_ReportService
    {
        /// <summary>
        /// Rows come out grouped by voucher type, in the order the loops below run, and within each
        /// group in the order of the source list, so callers wanting date order must sort. Each
        /// group reads its display name once before its loop, so every row in a group gets the same
        /// VoucherName.
        /// </summary>
        private static List<DayBook_DataModel> GetVouchersEnteriesDayBook()
        {
            var _dayBookData = new List<BusinessLogic_Library.TablesLogic.DayBook_DataModel>();

            //JV
            string vName = UI_Settings.UI_JournalVoucherAddNew.GetVoucherName();
            // For journal vouchers the ledger text is looked up by voucher number alone and the
            // row amount is the debit total. Narration is left empty for this type and the next
            // three.
            foreach (JournalVocMain_D _main in LogginInformation.JournalVoucher_MainList)
            {
                //set ledger name
                string ledName = JournalVocMain_Service.GetLedgerNameforDayBook(_main.VoucherNo);

                var dayBookData_D = new DayBook_DataModel
                {
                    VoucherNo = _main.VoucherNo,
                    VoucherName = vName,
                    VoucherTableID = _main.TableID,
                    VoucherDate = _main.VoucherDate,
                    LedgerName = ledName,
                    BalanceAmount = _main.DebitAmountTotal,
                    Narration = string.Empty
                };

                _dayBookData.Add(dayBookData_D);
            }

            //CV
            vName = UI_Settings.UI_ContraVoucherAddNew.GetVoucherName();
            foreach (ContraVocMain_D _main in LogginInformation.ContraVoucher_MainList)
            {
                //set ledger name
                string ledName = ContraVocMain_Service.GetLedgerAllNames_WithDetail(_main.VoucherNo, _main.LedgerName);

                var dayBookData_D = new DayBook_DataModel
                {
                    VoucherNo = _main.VoucherNo,
                    VoucherName = vName,
                    VoucherTableID = _main.TableID,
                    VoucherDate = _main.VoucherDate,
                    LedgerName = ledName,
                    BalanceAmount = _main.DebitAmountTotal,
                    Narration = string.Empty
                };

                _dayBookData.Add(dayBookData_D);
            }

            //PV
            vName = UI_Settings.UI_PaymentVoucherAddNew.GetVoucherName();
            foreach (PaymentVocMain_D _main in LogginInformation.PaymentVoucher_MainList)
            {
                //set ledger name
                string ledName = PaymentVocMain_Service.GetLedgerAllNames_WithDetail(_main.VoucherNo, _main.LedgerName);

                // Of the first four types, payment is the only one whose amount comes from the
                // credit total rather than the debit total.
                var dayBookData_D = new DayBook_DataModel
                {
                    VoucherNo = _main.VoucherNo,
                    VoucherName = vName,
                    VoucherTableID = _main.TableID,
                    VoucherDate = _main.VoucherDate,
                    LedgerName = ledName,
                    BalanceAmount = _main.CreditAmountTotal,
                    Narration = string.Empty
                };

                _dayBookData.Add(dayBookData_D);
            }

            //RCV
            vName = UI_Settings.UI_ReceiptVoucherAddNew.GetVoucherName();
            foreach (ReceiptVocMain_D _main in LogginInformation.ReceiptVoucher_MainList)
            {
                //set ledger name
                string ledName = ReceiptVocMain_Service.GetLedgerAllNames_WithDetail(_main.VoucherNo, _main.LedgerName);

                var dayBookData_D = new DayBook_DataModel
                {
                    VoucherNo = _main.VoucherNo,
                    VoucherName = vName,
                    VoucherTableID = _main.TableID,
                    VoucherDate = _main.VoucherDate,
                    LedgerName = ledName,
                    BalanceAmount = _main.DebitAmountTotal,
                    Narration = string.Empty
                };

                _dayBookData.Add(dayBookData_D);
            }

            //SaleVoucher
            vName = UI_Settings.UI_SaleVoc_AddNew.GetVoucherName();
            // Sale and purchase rows need no service lookup: the ledger text is the party ledger
            // name and the narration is copied from the voucher. Sale uses the party's debit
            // amount and purchase the party's credit amount.
            foreach (SaleVocMain_D v in LogginInformation.SaleVoucher_MainList)
            {
                var dayBookData = new DayBook_DataModel
                {
                    VoucherName = vName,
                    VoucherTableID = v.TableID,
                    VoucherNo = v.VoucherNo,
                    VoucherDate = v.VoucherDate,
                    LedgerName = v.PartyLedgerName,
                    BalanceAmount = v.DrAmountParty,
                    Narration = v.Narration
                };

                _dayBookData.Add(dayBookData);
            }

            //PurchaseVoucher
            vName = UI_Settings.UI_PurchaseVoc_AddNew.GetVoucherName();
            foreach (PurchaseVocMain_D v in LogginInformation.PurchaseVoucher_MainList)
            {
                var dayBookData = new DayBook_DataModel
                {
                    VoucherName = vName,
                    VoucherTableID = v.TableID,
                    VoucherNo = v.VoucherNo,
                    VoucherDate = v.VoucherDate,
                    LedgerName = v.PartyLedgerName,
                    BalanceAmount = v.CrAmountParty,
                    Narration = v.Narration
                };

                _dayBookData.Add(dayBookData);
            }

            //PurchaseReturnVoucher
            vName = UI_Settings.UI_PurchaseReturn_AddNew.GetVoucherName();
            // Both return types report ReturnAmountFinal as the amount, with no debit or credit
            // split.
            foreach (PurchaseReturnMain_D v in LogginInformation.PurchaseReturn_MainList)
            {
                var dayBookData = new DayBook_DataModel
                {
                    VoucherName = vName,
                    VoucherTableID = v.TableID,
                    VoucherNo = v.VoucherNo,
                    VoucherDate = v.VoucherDate,
                    LedgerName = v.PartyLedgerName,
                    BalanceAmount = v.ReturnAmountFinal,
                    Narration = v.Narration
                };

                _dayBookData.Add(dayBookData);
            }

            //SaleReturnVoucher
            vName = UI_Settings.UI_SaleReturn_AddNew.GetVoucherName();
            foreach (SaleReturnMain_D v in LogginInformation.SaleReturn_MainList)
            {
                var dayBookData = new DayBook_DataModel
                {
                    VoucherName = vName,
                    VoucherTableID = v.TableID,
                    VoucherNo = v.VoucherNo,
                    VoucherDate = v.VoucherDate,
                    LedgerName = v.PartyLedgerName,
                    BalanceAmount = v.ReturnAmountFinal,
                    Narration = v.Narration
                };

                _dayBookData.Add(dayBookData);
            }

            return _dayBookData;
        }

        /// <summary>
        /// Nothing is cached, so each call reflects the LogginInformation lists at that moment and
        /// returns a new list.
        /// </summary>
        public static List<BusinessLogic_Library.TablesLogic.DayBook_DataModel> GetDayBook()
        {
            return GetVouchersEnteriesDayBook();
        }

        /// <summary>
        /// DataList must not be null, because foreach over null throws; an empty list gives an
        /// empty result. The input list is not changed, and matching entries are added to a new
        /// list in their input order.
        /// </summary>
        public static List<BusinessLogic_Library.TablesLogic.DayBook_DataModel> SearchData(string SearchItem, List<DayBook_DataModel> DataList)
        {
            var searchedData = new List<BusinessLogic_Library.TablesLogic.DayBook_DataModel>();

            foreach (var v in DataList)
            {
                // A row with a null ledger or voucher name is skipped even when its number or date
                // would match.
                if (v.LedgerName == null || v.VoucherName == null)
                    continue;

                // A row matches if any of the four fields contains the term, as decided by
                // UtilityMethods_BAL.Contains. Number and date are compared through their ToString
                // text, so a typed date only matches if it follows the form that ToString
                // produces.
                if (UtilityMethods_BAL.Contains(v.LedgerName, SearchItem) ||
                    UtilityMethods_BAL.Contains(v.VoucherName, SearchItem) ||
                    UtilityMethods_BAL.Contains(v.VoucherNo.ToString(), SearchItem) ||
                    UtilityMethods_BAL.Contains(v.VoucherDate.ToString(), SearchItem))
                {
                    searchedData.Add(v);
                }
            }

            return searchedData;
        }
    }
}
