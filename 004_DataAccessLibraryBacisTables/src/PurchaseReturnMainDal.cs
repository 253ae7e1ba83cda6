/*
 * Holds one purchase-return header: voucher number and date, the purchase voucher row it returns
 * against, the final return amount and a narration.
 */
using DataCreation_Library;
using System;

namespace DataAccess_Library.BacisTables
{
    #region CLASS

    public class PurchaseReturnMainDal : CommanFeilds_Dal
    {
        public PurchaseReturnMainDal()
        {
           
        }
        public int VoucherNo { set; get; } 
        public DateTime VoucherDate { set; get; }
        public int PurchaseVocMain_PrimaryKeyID { set; get; }
        public decimal ReturnAmountFinal { set; get; }
        public string Narration { set; get; } = string.Empty;
    }
    
    #endregion

}
