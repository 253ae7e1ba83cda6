/*
 * Defines a purchase voucher header in two shapes: PurchaseVoucherMain, with typed values for
 * callers, and Tb23, a storage row whose declared fields are all strings on top of TBCommanFeilds.
 */
namespace DataCreation_Library
{
    using System;
    using SQLite;

    /// <summary>
    /// Header of a purchase voucher: ledger IDs, amounts, dates, and supplier and delivery text.
    /// Its string properties start empty, so a new instance holds no null text until a caller sets
    /// one.
    /// </summary>
    public class PurchaseVoucherMain : CommanFeilds
    {
        // Properties
        public int VoucherNo { get; set; }

        /// <summary>
        /// Like InvoiceDate, this stays at DateTime.MinValue unless it is set.
        /// </summary>
        public DateTime VoucherDate { get; set; }

        // Accounting Information
        public int PartyLedgerID { get; set; }

        public int PurchaseLedgerID { get; set; }

        public decimal CrAmountParty { get; set; }

        public int SupplierLedger_ID { get; set; }

        public int SupplierCity_ID { get; set; }

        public int SupplierRegistrationType_ID { get; set; }

        public int PlaceofSupply_StateID { get; set; }

        public DateTime InvoiceDate { get; set; }

        public decimal BillDiscountAmount { get; set; }

        public string Narrattion { get; set; } = string.Empty;

        public string ReceiptDocumentDetail { get; set; } = string.Empty;

        public string OtherReferences { get; set; } = string.Empty;

        public string DispatchedThrough { get; set; } = string.Empty;

        public string Destination { get; set; } = string.Empty;

        public string TermsofDelivery { get; set; } = string.Empty;

        public string SupplierBillfrom { get; set; } = string.Empty;

        public string SupplierMailingName { get; set; } = string.Empty;

        public string SupplierAddress { get; set; } = string.Empty;

        public string SupplierGSTIN { get; set; } = string.Empty;

        public string InvoiceNumber { get; set; } = string.Empty;
    }

    /// <summary>
    /// Storage row paired with PurchaseVoucherMain. R5 to R10 and E2 to E17 are 22 strings, the
    /// same count as the properties PurchaseVoucherMain declares. Which header value each field
    /// carries is decided by the code that fills it, not by this class.
    /// </summary>
    internal class Tb23 : TBCommanFeilds
    {
        // 'public Properties
        public string R5 { get; set; } = string.Empty;

        public string R6 { get; set; } = string.Empty;

        public string R7 { get; set; } = string.Empty;

        public string R8 { get; set; } = string.Empty;

        public string R9 { get; set; } = string.Empty;

        public string R10 { get; set; } = string.Empty;

        public string E2 { get; set; } = string.Empty;

        public string E3 { get; set; } = string.Empty;

        public string E4 { get; set; } = string.Empty;

        public string E5 { get; set; } = string.Empty;

        public string E6 { get; set; } = string.Empty;

        public string E7 { get; set; } = string.Empty;

        public string E8 { get; set; } = string.Empty;

        public string E9 { get; set; } = string.Empty;

        public string E10 { get; set; } = string.Empty;

        public string E11 { get; set; } = string.Empty;

        public string E12 { get; set; } = string.Empty;

        public string E13 { get; set; } = string.Empty;

        public string E14 { get; set; } = string.Empty;

        public string E15 { get; set; } = string.Empty;

        public string E16 { get; set; } = string.Empty;

        public string E17 { get; set; } = string.Empty;
    }
}
