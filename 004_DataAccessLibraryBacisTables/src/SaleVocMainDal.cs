/*
 * Holds one sale-voucher header: party and sales ledgers, the party debit total, bill discount,
 * and buyer and place-of-supply identifiers. It also holds dispatch, delivery and buyer text
 * fields, plus the common fields from CommanFeilds_Dal.
 */
using DataCreation_Library;
using System;

namespace DataAccess_Library.BacisTables
{
    #region CLASS

    public class SaleVocMainDal : CommanFeilds_Dal
    {
        public SaleVocMainDal()
        {
           
        }
        public int VoucherNo { set; get; } 
        public DateTime VoucherDate { set; get; }
        public int PartyLedgerID { set; get; }
        public int SalesLedgerID { set; get; }
        public decimal DrAmountParty_Total { set; get; }
        public decimal BillDiscountAmount { set; get; }
        public string Narrattion { set; get; } = string.Empty;
        public int BuyerLedger_ID { set; get; }
        public int BuyerCity_ID { set; get; }
        public int BuyerRegistrationType_ID { set; get; }
        public int PlaceofSupply_StateID { set; get; }
        /// <summary>
        /// Like the other string properties here, this starts as an empty string rather than null,
        /// so unset text reads as empty.
        /// </summary>
        public string DispatchDocumentDetail { set; get; } = string.Empty;
        public string OtherReferences { set; get; } = string.Empty;
        public string DispatchedThrough { set; get; } = string.Empty;
        public string Destination { set; get; } = string.Empty;
        public string TermsofDelivery { set; get; } = string.Empty;
        public string BuyerBillfrom { set; get; } = string.Empty;
        public string BuyerMailingName { set; get; } = string.Empty;
        public string BuyerAddress { set; get; } = string.Empty;
        public string BuyerGSTIN { set; get; } = string.Empty;
    }
    
    #endregion

}
