/*
 * Rebuilds a LogPaymentVocMain from a stored Tbl14 row. R1 is copied unchanged as the ID, and
 * every other column goes through UtilityMethods.Decreipt and then the matching Convert_ helper
 * for its typed property. A null row gives an empty LogPaymentVocMain rather than null.
 */
using DataCreateLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataCreation_Library
{
    internal partial class LogPaymentVocMainService
    {

        /// <summary>
        /// TbR1 becomes MainTableID, and LI, LU and LD become the Insert, Update and Delete flags.
        /// R5 to R8 give VoucherNo, VoucherDate, CreditAmountTotal and LedgerIDCredit, in that
        /// order.
        /// </summary>
        static LogPaymentVocMain Decrept(Tbl14 item)
        {
            LogPaymentVocMain obj = new LogPaymentVocMain();
            if (item != null)
            {
                obj.ID = item.R1;
                obj.TableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R2));
                obj.CreatedBy = UtilityMethods.Convert_ToString(UtilityMethods.Decreipt(item.R3));
                obj.CreatedDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R4));
                obj.CreatedByUserID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.E1));
                obj.MainTableID = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.TbR1));
                obj.Insert = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LI));
                obj.Update = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LU));
                obj.Delete = UtilityMethods.Convert_ToBoolean(UtilityMethods.Decreipt(item.LD));
                obj.VoucherNo = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R5));
                obj.VoucherDate = UtilityMethods.Convert_ToDateTime(UtilityMethods.Decreipt(item.R6));
                obj.CreditAmountTotal = UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(item.R7));
                obj.LedgerIDCredit = UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(item.R8));

            }
            return obj;
        }
    }
}
