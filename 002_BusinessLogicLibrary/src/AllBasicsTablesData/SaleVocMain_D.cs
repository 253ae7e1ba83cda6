/*
 * Holds one sale voucher header: the IDs and amounts that are stored, the buyer, dispatch and
 * place-of-supply details, and a set of display names that are filled in from lookups when the
 * voucher is loaded. The two sortable interfaces expose the voucher date and the record ID as sort
 * keys.
 */
using BusinessLogic_Library.Utility;
using System;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class SaleVocMain_D: CommanFeilds_BAL,  ISortable_DateTime , ISortable_Integer
    {
        public int VoucherNo { get; set; } = 0;
        public int PartyLedgerID { get; set; } = 0;
        public int SalesLedgerID { get; set; } = 0;
        /// <summary>
        /// Defaults to today's date with a zero time part, so a new voucher is dated today until
        /// the caller sets a date.
        /// </summary>
        public DateTime VoucherDate { get; set; } = DateTime.Today.Date;
        public decimal DrAmountParty { get; set; } = 0;
        public decimal BillDiscountAmount { get; set; } = 0;
        public string Narration { get; set; } = string.Empty;
        public string DispatchDocumentDetail { get; set; } = string.Empty;
        public string OtherReferences { get; set; } = string.Empty;
        public string DispatchedThrough { get; set; } = string.Empty;
        public string Destination { get; set; } = string.Empty;
        public string TermsofDelivery { get; set; } = string.Empty;
        public int BuyerLedger_ID { get; set; } = 0;
        public string BuyerBillfrom { get; set; } = string.Empty;
        public string BuyerMailingName { get; set; } = string.Empty;
        public int BuyerCity_ID { get; set; } = 0;
        public string BuyerAddress { get; set; } = string.Empty;
        public int BuyerRegistrationType_ID { get; set; } = 0;
        public string BuyerGSTIN { get; set; } = string.Empty;
        public int PlaceofSupply_StateID { get; set; } = 0;

        /// <summary>
        /// These names are not stored columns. SaleVocMain_Service.LoadDatafromDatabase fills them
        /// from the ID fields, and GetConvertToMainData does not copy them back when saving.
        /// </summary>
        public string PartyLedgerName { get; set; } = string.Empty;
        public string SalesLedgerName { get; set; } = string.Empty;
        public string BuyerLedgerName { get; set; } = string.Empty;
        public string BuyerCityName { get; set; } = string.Empty;
        public string PlaceofSupply_StateName { get; set; } = string.Empty;
        public string BuyerRegistrationTypeName { get; set; } = string.Empty;

        /// <summary>
        /// Date sort key. Vouchers on the same day get the same key, so this key alone does not
        /// order them.
        /// </summary>
        public DateTime Sortby_DateTime()
        {
            return this.VoucherDate;
        }

        /// <summary>
        /// Integer sort key: the base record ID, not VoucherNo.
        /// </summary>
        public int Sortby_Integer()
        {
            return this.ID;
        }

        
    }
}
