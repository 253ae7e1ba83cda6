/*
 * Each of the five methods asks DataConvertSystem_DAL for the rows of one old table in the named
 * database. It copies every row field by field into a new business object and returns the objects
 * in the order the DAL yields them. The methods share no state and need no call order. Main and
 * detail rows are read by separate calls and are not linked here. Both carry VoucherNo and
 * VoucherDate.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using DataAccess_Library.OLdDataGetAndConvertSystem;
using System.Collections.Generic;

namespace BusinessLogic_Library.A_DataGetOldVersionSoftware
{
    /// <summary>
    /// Reads ledgers and payment and receipt vouchers from an older company database into the
    /// business types, with the fields the services read from their own tables.
    /// </summary>
    public static class DataConvertMethods_BAL
    {
        /// <summary>
        /// Most fields are copied under the same name. The old row's Debit and Credit are the two
        /// that are renamed, to DebitAmount and CreditAmount.
        /// </summary>
        public static List<Ledger_D> ReadData_Ledgers(string DatabaseName)
        {
            List<Ledger_D> dataList = new List<Ledger_D>();
            // The DAL result is enumerated once, and each row adds exactly one Ledger_D. If the
            // DAL yields no rows, the method returns an empty list rather than null.
            foreach (var item in DataConvertSystem_DAL.GET_Ledgers_DATA(DatabaseName))
            {
                dataList.Add(new Ledger_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    LedgerName = item.LedgerName,
                    LedgerPrintName = item.LedgerPrintName,
                    AcGroupforLedgerID = item.AcGroupforLedgerID,
                    PhoneNo = item.PhoneNo,
                    CityID = item.CityID,
                    IsActive = item.IsActive,
                    Narration = item.Narration,
                    Picture = item.Picture,
                    DebitAmount = item.Debit,
                    CreditAmount = item.Credit
                });
            }
            // A new list is built on every call, so a caller can change it without affecting later
            // calls.
            return dataList;
        }

        /// <summary>
        /// Only the voucher header and its credit side are copied: CreditAmountTotal and
        /// LedgerIDCredit. A payment main row carries no debit fields.
        /// </summary>
        public static List<PaymentVocMain_D> ReadData_PaymentMain(string DatabaseName)
        {
            List<PaymentVocMain_D> dataList = new List<PaymentVocMain_D>();
            foreach (var item in DataConvertSystem_DAL.GET_PaymentMain_DATA(DatabaseName))
            {
                dataList.Add(new PaymentVocMain_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    CreditAmountTotal = item.CreditAmountTotal,
                    LedgerIDCredit = item.LedgerIDCredit
                });
            }
            return dataList;
        }

        /// <summary>
        /// Each detail row carries one LedgerID with its DebitAmount and Narration, the opposite
        /// side to the main row's single credit ledger.
        /// </summary>
        public static List<PaymentVocDetail_D> ReadData_PaymentDetail(string DatabaseName)
        {
            List<PaymentVocDetail_D> dataList = new List<PaymentVocDetail_D>();
            foreach (var item in DataConvertSystem_DAL.GET_PaymentDetail_DATA(DatabaseName))
            {
                dataList.Add(new PaymentVocDetail_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.LedgerID,
                    DebitAmount = item.DebitAmount,
                    Narration = item.Narration
                });
            }
            return dataList;
        }

        /// <summary>
        /// Mirrors ReadData_PaymentMain with the sides swapped. The main row keeps the debit total
        /// and LedgerIDDebit.
        /// </summary>
        public static List<ReceiptVocMain_D> ReadData_ReceiptMain(string DatabaseName)
        {
            List<ReceiptVocMain_D> dataList = new List<ReceiptVocMain_D>();
            foreach (var item in DataConvertSystem_DAL.GET_ReceiptMain_DATA(DatabaseName))
            {
                dataList.Add(new ReceiptVocMain_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    DebitAmountTotal = item.DebitAmountTotal,
                    LedgerIDDebit = item.LedgerIDDebit
                });
            }
            return dataList;
        }

        /// <summary>
        /// Mirrors ReadData_PaymentDetail with the sides swapped. Each line copies CreditAmount
        /// instead of DebitAmount.
        /// </summary>
        public static List<ReceiptVocDetail_D> ReadData_ReceiptDetail(string DatabaseName)
        {
            List<ReceiptVocDetail_D> dataList = new List<ReceiptVocDetail_D>();
            foreach (var item in DataConvertSystem_DAL.GET_ReceiptDetail_DATA(DatabaseName))
            {
                dataList.Add(new ReceiptVocDetail_D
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
                });
            }
            return dataList;
        }
    }
}
