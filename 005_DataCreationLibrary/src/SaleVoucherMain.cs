/*
 * Holds the header of a sale voucher: its number and date, party and sales ledgers, narration,
 * dispatch and delivery details, bill discount, buyer details and place of supply, along with the
 * fields inherited from CommanFeilds. Every string property starts empty rather than null.
 */
using System;

namespace DataCreation_Library
{
    public class SaleVoucherMain : CommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }

        public int PartyLedgerID { get; set; }

        public int SalesLedgerID { get; set; }

        public string Narration { get; set; } = string.Empty;

        public decimal DrAmountParty { get; set; }

        public string DispatchDocumentDetail { get; set; } = string.Empty;

        public string OtherReferences { get; set; } = string.Empty;

        public string DispatchedThrough { get; set; } = string.Empty;

        public string Destination { get; set; } = string.Empty;

        public string TermsofDelivery { get; set; } = string.Empty;

        /// <summary>
        /// A discount on the whole bill, kept apart from the party amount DrAmountParty.
        /// </summary>
        public decimal BillDiscountAmount { get; set; }
        public int BuyerLedger_ID { get; set; }
        public string BuyerBillfrom { get; set; } = string.Empty;
        public string BuyerMailingName { get; set; } = string.Empty;
        public string BuyerAddress { get; set; } = string.Empty;
        public int BuyerCity_ID { get; set; }
        public int BuyerRegistrationType_ID { get; set; }
        public string BuyerGSTIN { get; set; } = string.Empty;
        public int PlaceofSupply_StateID { get; set; }
    }
}
