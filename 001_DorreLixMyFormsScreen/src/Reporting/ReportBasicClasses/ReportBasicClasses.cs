/*
 * Defines the row shapes that report screens fill in, plus one static helper that builds the
 * company header block for a report. Most row types use only nullable string properties, so every
 * number, date or flag has to be turned into text before it is stored. The one exception with
 * numeric fields is AllLedgers_D_Rpt. GetCompanayReport_InfoData reads the logged-in company's
 * details from the static LogginInformation state. It uses an embedded resource image when the
 * stored logo has no bytes, and returns a fresh ReportCompanayAndDeveloperInfo_D on each call.
 */
using BusinessLogic_Library.Utility;
using DorreLix.Properties;
using System.IO;

namespace DorreLix.MyFormsScreen.Reporting.ReportBasicClasses
{
    /// <summary>
    /// Header data shared across reports. It is filled only by GetCompanayReport_InfoData below and
    /// has no defaults, so its properties stay null until that method sets them.
    /// </summary>
    public class ReportCompanayAndDeveloperInfo_D
    {
        /// <summary>
        /// Encoded image bytes, either the company's stored logo or the resource fallback. It is a
        /// byte array rather than an image object so it can be handed over as raw data.
        /// </summary>
        public  byte[] CompanayLogo { get; set; }
        public  string CompanayName { get; set; }
        public  string DeveloperName { get; set; }
    }
    public class ReportERP_Service
    {
        /// <summary>
        /// Builds the header from LogginInformation, which must already hold company info with a
        /// non-null Logo and print name. The ! operators only silence nullable warnings and add no
        /// runtime check, so a null there throws instead of being handled.
        /// </summary>
        public static ReportCompanayAndDeveloperInfo_D GetCompanayReport_InfoData()
        {
            ReportCompanayAndDeveloperInfo_D data = new ReportCompanayAndDeveloperInfo_D();
            // The stored logo array is used as it is when it has any bytes. It is then placed in
            // the result directly.
            byte[] logoBytes = LogginInformation.CompanayInfo!.Logo!;
            // An empty logo, with length 0, is treated as having no logo at all. For example, a
            // company saved without a picture gets the Dia3 resource image instead, so the header
            // always carries some image bytes.
            if(logoBytes.Length == 0)
            {
                using (var ms = new MemoryStream())
                {
                    // Writes the resource image into the stream in its own RawFormat, so the bytes
                    // keep the image's original encoding rather than being converted.
                    Resources.Dia3.Save(ms, Resources.Dia3.RawFormat);
                    // ToArray is taken inside the using block, before the stream is disposed, and
                    // copies out everything written so far.
                    logoBytes = ms.ToArray();
                }
            }
            data.CompanayLogo = logoBytes;
            // Uses the company's print name rather than any other name field of CompanayInfo.
            data.CompanayName = LogginInformation.CompanayInfo!.CompanayPrintName!;
            // Read from a static value in LogginInformation, so every report header built in a
            // session gets the same developer text.
            data.DeveloperName = LogginInformation.Valnevex_Name_forReporting;

            return data;
        }
    }
    /// <summary>
    /// One row of a ledger detail report. It carries per-entry columns (voucher, amounts, interest,
    /// days, balance), totals, and opening, current and closing figures in the same flat type. This
    /// lets one list carry both the entries and the summary values, and the code filling the list
    /// decides which rows hold the summary values.
    /// </summary>
    public class LedgerDetail_report_D
    {
        public  string? SrNo { get; set; }
        public  string? VoucherTableID { get; set; }
        public  string? VoucherName { get; set; }
        public  string? VoucherNo { get; set; }
        public  string? VoucherDate { get; set; }
        public  string? LedgerID { get; set; }
        public  string? LedgerName { get; set; }
        public  string? Narration { get; set; }
        /// <summary>
        /// Debit and credit are separate text columns. A value is placed in one or the other, not
        /// as a signed amount.
        /// </summary>
        public  string? DebitAmount { get; set; }
        public  string? CreditAmount { get; set; }
        public  string? InterstAmount { get; set; }
        public  string? BalanceAmount { get; set; }
        public  string? DaysCount { get; set; }
        public  string? BalanceWithInterst { get; set; }
        public  string? DrCrValue { get; set; }
        /// <summary>
        /// Totals are stored as text like the row values, so any arithmetic has to happen before
        /// formatting.
        /// </summary>
        public  string? DebitAmt_Total { get; set; }
        public  string? CreditAmt_Total { get; set; }
        public  string? InterstAmount_Total { get; set; }
        public  string? BalanceAmt_Total { get; set; }
        /// <summary>
        /// Opening, current and closing figures are each split into debit and credit.
        /// Closing_Amount with Closing_DrCrType gives the net closing figure and its side.
        /// </summary>
        public  string? Opening_DebitAmount { get; set; }
        public  string? Opening_CreditAmount { get; set; }
        public  string? Current_DebitAmount { get; set; }
        public  string? Current_CreditAmount { get; set; }
        public  string? Closing_DebitAmount { get; set; }
        public  string? Closing_CreditAmount { get; set; }
        public  string? Closing_Amount { get; set; }
        public  string? Closing_DrCrType { get; set; }
        /// <summary>
        /// The amount in words is supplied as ready text. Nothing here derives it from the numeric
        /// fields.
        /// </summary>
        public  string? AmountinWords { get; set; }
    }

    /// <summary>
    /// Simple ledger row that keeps the opening amounts as decimals instead of strings, so any
    /// formatting is left to whatever displays it. Its string properties have no initializer and
    /// start as null.
    /// </summary>
    public class AllLedgers_D_Rpt
    {
        public  string LedgerName { get; set; }
        /// <summary>
        /// Opening debit and credit are separate decimals. Both default to 0 when not set.
        /// </summary>
        public  decimal OpeningAmount_Debit { get; set; }
        public  decimal OpeningAmount_Credit { get; set; }
        public  string Address { get; set; }
    }
    /// <summary>
    /// Row of the ledger list report, which also carries the whole-list summary: count, debit and
    /// credit totals, and their difference.
    /// </summary>
    public class AllLedgersList_Report2_D
    {
        public  string? SrNo { get; set; }
        public  string? LedgerName { get; set; }
        public  string? LedgerPrintName { get; set; }
        public  string? AcGroupforLedgerName { get; set; }
        public  string? IsActive { get; set; }
        public  string? DebitAmount { get; set; }
        public  string? CreditAmount { get; set; }
        public  string? BalanceAmount { get; set; }
        public  string? AmountDrCrType { get; set; }
        public  string? Narration { get; set; }
        public  string? PhoneNo { get; set; }
        public  string? CityName { get; set; }
        /// <summary>
        /// Starts as an empty array, not null, so a ledger without a picture still has a non-null
        /// byte array unless null is assigned later.
        /// </summary>
        public  byte[] Picture { get; set; } = new byte[0];
        public  string? Address { get; set; }
        /// <summary>
        /// The ledger count is kept as text like the other summary values.
        /// </summary>
        public  string? TotalLedgersCount { get; set; }
        public  string? TotalDebitAmount { get; set; }
        public  string? TotalCreditAmount { get; set; }
        /// <summary>
        /// The difference between total debit and total credit, shown with its name, Dr/Cr side and
        /// wording in the following fields.
        /// </summary>
        public  string? AmountDifference { get; set; }
        public  string? AmountDifferenceName { get; set; }
        public  string? AmountDifferenceDrCrType { get; set; }
        public  string? AmountDifferenceinWords { get; set; }

    }

    /// <summary>
    /// Row of the day book report, with all values as preformatted text.
    /// </summary>
    public class DayBook_report_D
    {
        public  string? SrNo { get; set; }
        public  string? Date { get; set; }
        public  string? Particular { get; set; }
        public  string? Voucher { get; set; }
        public  string? Amount { get; set; }
    }

    /// <summary>
    /// Row of the trial balance report, with each ledger's amount on either the debit or the credit
    /// column.
    /// </summary>
    public class TrialBalance_report_D
    {
        public  string? SrNo { get; set; }
        public  string? LedgerName { get; set; }
        public  string? DebitAmount { get; set; }
        public  string? CreditAmount { get; set; }
       
    }
    /// <summary>
    /// Row of the balance sheet laid out side by side. One row holds a liabilities entry and an
    /// assets entry, so the two columns are filled independently and either side may be null on a
    /// row.
    /// </summary>
    public class BalanceSheet_report_D
    {
        public  string? LiabilitiesName { get; set; }
        public  string? LiabilitesAmount { get; set; }
        public  string? AssetsName { get; set; }
        public  string? AssetsAmount { get; set; }
        /// <summary>
        /// Child amounts are separate from the main amounts on each side, so a row can show a
        /// sub-item figure in a different column from a group total.
        /// </summary>
        public  string? AssetsChildAmount { get; set; }
        public  string? LiabilitiesChildAmount { get; set; }
    }
    /// <summary>
    /// Row of the profit and loss report in the same two-sided layout as the balance sheet, with
    /// expenses on one side and income on the other.
    /// </summary>
    public class ProfitLoss_report_D
    {
        public  string? ExpencesName { get; set; }
        public  string? ExpencesAmount { get; set; }
        public  string? IncomeName { get; set; }
        public  string? IncomeAmount { get; set; }
        public  string? Income_ChildAmount { get; set; }
        public  string? Expences_ChildAmount { get; set; }
    }

    /// <summary>
    /// Row of the account group list, where Under holds the parent group's name as text.
    /// </summary>
    public class AcGroupLedger_report_D
    {
        public  string? Sr { get; set; }
        public  string? Name { get; set; }
        public  string? Under { get; set; }
    }
    /// <summary>
    /// Row of the district list, with the state as a name rather than an id.
    /// </summary>
    public class District_report_D
    {
        public  string? Sr { get; set; }
        public  string? Name { get; set; }
        public  string? State { get; set; }
    }
    /// <summary>
    /// Row of the city list, carrying both district and state names so the report needs no further
    /// lookup.
    /// </summary>
    public class City_report_D
    {
        public  string? Sr { get; set; }
        public  string? Name { get; set; }
        public  string? District { get; set; }
        public  string? State { get; set; }
    }
    /// <summary>
    /// Row of the state list, with only a serial and a name.
    /// </summary>
    public class State_report_D
    {
        public  string? Sr { get; set; }
        public  string? Name { get; set; }
    }
    /// <summary>
    /// Row of the stock group list, where UnderGroup is the parent group's name.
    /// </summary>
    public class StockGroup_report_D
    {
        public  string? Sr { get; set; }
        public  string? Name { get; set; }
        public  string? UnderGroup { get; set; }
    }
    /// <summary>
    /// Same shape as the stock group row, used for stock categories.
    /// </summary>
    public class StockCategory_report_D
    {
        public  string? Sr { get; set; }
        public  string? Name { get; set; }
        public  string? UnderGroup { get; set; }
    }
    /// <summary>
    /// Same shape as the stock group row, used for stock locations.
    /// </summary>
    public class StockLocation_report_D
    {
        public  string? Sr { get; set; }
        public  string? Name { get; set; }
        public  string? UnderGroup { get; set; }
    }
    /// <summary>
    /// Row of a godown rack list, where Godown names the rack's godown.
    /// </summary>
    public class StockGodownRack_report_D
    {
        public  string? Sr { get; set; }
        public  string? Name { get; set; }
        public  string? Godown { get; set; }
    }
    /// <summary>
    /// Row of the stock item list, with opening quantity, rate and amount all as text.
    /// </summary>
    public class StockItem_report_D
    {
        public  string? Sr { get; set; }
        public  string? Name { get; set; }
        public  string? UnderGroup { get; set; }
        public  string? Unit { get; set; }
        public  string? OpeningQt { get; set; }
        public  string? Rate { get; set; }
        public  string? Amount { get; set; }
    }
    /// <summary>
    /// Row of the stock unit list, where DecimalValue and Conversion are kept as text like the
    /// other fields.
    /// </summary>
    public class StockUnit_report_D
    {
        public  string? Sr { get; set; }
        public  string? Name { get; set; }
        public  string? DecimalValue { get; set; }
        public  string? Conversion { get; set; }
    }
    /// <summary>
    /// Row of the user list, where Active is text rather than a bool.
    /// </summary>
    public class UserList_report_D
    {
        public  string? Sr { get; set; }
        public  string? Name { get; set; }
        public  string? Post { get; set; }
        public  string? Active { get; set; }
        public  string? Narration { get; set; }
    }

    /// <summary>
    /// Row of the journal voucher printout. The voucher header, one party line and the voucher
    /// totals are in the same type.
    /// </summary>
    public class JournalVoc_report_D
    {
        public  string? VoucherNo { get; set; }
        public  string? VoucherDate { get; set; }
        public  string? Party { get; set; }
        public  string? DebitAmount { get; set; }
        public  string? CreditAmount { get; set; }
        public  string? Narration { get; set; }
        public  string? DebitTotal { get; set; }
        public  string? CreditTotal { get; set; }
        public  string? SrNo { get; set; }
    }
    /// <summary>
    /// Row of the contra voucher printout, pairing a debit party and a credit party on each row,
    /// with totals and the amount in words.
    /// </summary>
    public class ContraVoc_report_D
    {
        public  string? VoucherNo { get; set; }
        public  string? VoucherDate { get; set; }
        public  string? Party_Debit { get; set; }
        public  string? DebitAmount { get; set; }
        public  string? PartiesCredit { get; set; }
        public  string? CreditAmount { get; set; }
        public  string? Narration { get; set; }
        public  string? SrNo { get; set; }
        public  string? TotalDebit { get; set; }
        public  string? TotalCredit { get; set; }
        public  string? AmountinWords { get; set; }
    }
    /// <summary>
    /// Row of the payment voucher printout. The main credit ledger and its total sit beside each
    /// debited ledger line.
    /// </summary>
    public class PaymentVoc_report_D
    {
        public  string? VoucherNo { get; set; }
        public  string? VoucherDate { get; set; }
        public  string? LedgerCreditMain { get; set; }
        public  string? CreditAmountTotal { get; set; }
        public  string? LedgersDebit { get; set; }
        public  string? DebitAmount { get; set; }
        public  string? Narration { get; set; }
        public  string? SrNo { get; set; }
        public  string? TotalDebit { get; set; }
        public  string? TotalCredit { get; set; }
        public  string? AmountinWords { get; set; }
    }
    /// <summary>
    /// Row of the receipt voucher printout, the mirror of the payment row: the main debit ledger
    /// beside each credited ledger line.
    /// </summary>
    public class ReceiptVoc_report_D
    {
        public  string? VoucherNo { get; set; }
        public  string? VoucherDate { get; set; }
        public  string? LedgerDebitMain { get; set; }
        public  string? DebitAmountTotal { get; set; }
        public  string? LedgersCredit { get; set; }
        public  string? CreditAmount { get; set; }
        public  string? Narration { get; set; }
        public  string? SrNo { get; set; }
        public  string? TotalDebit { get; set; }
        public  string? TotalCredit { get; set; }
        public  string? AmountinWords { get; set; }
    }
    /// <summary>
    /// Row of the sale voucher printout. Party header, item line and bill totals are combined, so
    /// each item row also carries the party and total fields.
    /// </summary>
    public class SaleVoc_report_D
    {
        public  string? VoucherNo { get; set; }
        public  string? VoucherDate { get; set; }
        public  string? PartyLedger { get; set; }
        public  string? PartyPhone { get; set; }
        public  string? PartyAddress { get; set; }
        public  string? SalesLedger { get; set; }
        public  string? NarrationMainParty { get; set; }
        public  string? SrNo { get; set; }
        public  string? StockGroup { get; set; }
        public  string? StockItem { get; set; }
        public  string? Quantity { get; set; }
        public  string? Rate { get; set; }
        public  string? PerUnitName { get; set; }
        public  string? Amount { get; set; }
        public  string? NarrationItem { get; set; }
        public  string? TotalQuantity { get; set; }
        public  string? TotalAmount { get; set; }
        /// <summary>
        /// Bill discount and last balance are bill-level values stored on each row in the same way
        /// as the totals.
        /// </summary>
        public  string? BillDiscountAmount { get; set; }
        public  string? LastBalanceAmount { get; set; }
        public  string? TotalAmountInWords { get; set; }
    }
    /// <summary>
    /// Same properties with the same names as the sale voucher row. It is a separate type with no
    /// shared base, so a new column has to be added to each type on its own.
    /// </summary>
    public class SaleReturn_report_D
    {
        public  string? VoucherNo { get; set; }
        public  string? VoucherDate { get; set; }
        public  string? PartyLedger { get; set; }
        public  string? PartyPhone { get; set; }             
        public  string? PartyAddress { get; set; }
        public  string? SalesLedger { get; set; }
        public  string? NarrationMainParty { get; set; }
        public  string? SrNo { get; set; }
        public  string? StockGroup { get; set; }
        public  string? StockItem { get; set; }
        public  string? Quantity { get; set; }
        public  string? Rate { get; set; }
        public  string? PerUnitName { get; set; }
        public  string? Amount { get; set; }
        public  string? NarrationItem { get; set; }
        public  string? TotalQuantity { get; set; }
        public  string? TotalAmount { get; set; }
        public  string? BillDiscountAmount { get; set; }
        public  string? LastBalanceAmount { get; set; }
        public  string? TotalAmountInWords { get; set; }

    }
    /// <summary>
    /// Again the same property set as the sale voucher row, used for sale returns that are added
    /// back into stock.
    /// </summary>
    public class SaleReturnAddinStock_report_D
    {
        public  string? VoucherNo { get; set; }
        public  string? VoucherDate { get; set; }
        public  string? PartyLedger { get; set; }
        public  string? PartyPhone { get; set; }
        public  string? PartyAddress { get; set; }
        public  string? SalesLedger { get; set; }
        public  string? NarrationMainParty { get; set; }
        public  string? SrNo { get; set; }
        public  string? StockGroup { get; set; }
        public  string? StockItem { get; set; }
        public  string? Quantity { get; set; }
        public  string? Rate { get; set; }
        public  string? PerUnitName { get; set; }
        public  string? Amount { get; set; }
        public  string? NarrationItem { get; set; }
        public  string? TotalQuantity { get; set; }
        public  string? TotalAmount { get; set; }
        public  string? BillDiscountAmount { get; set; }
        public  string? LastBalanceAmount { get; set; }
        public  string? TotalAmountInWords { get; set; }    
    }
    /// <summary>
    /// Row of the purchase voucher printout. It has the same layout as the sale row, with
    /// PurchaseLedger in place of SalesLedger.
    /// </summary>
    public class PurchaseVoc_report_D
    {
        public  string? VoucherNo { get; set; }
        public  string? VoucherDate { get; set; }
        public  string? PartyLedger { get; set; }
        public  string? PartyPhone { get; set; }
        public  string? PartyAddress { get; set; }
        public  string? PurchaseLedger { get; set; }
        public  string? NarrationMainParty { get; set; }
        public  string? SrNo { get; set; }
        public  string? StockGroup { get; set; }
        public  string? StockItem { get; set; }
        public  string? Quantity { get; set; }
        public  string? Rate { get; set; }
        public  string? PerUnitName { get; set; }
        public  string? Amount { get; set; }
        public  string? NarrationItem { get; set; }
        public  string? TotalQuantity { get; set; }
        public  string? TotalAmount { get; set; }
        public  string? BillDiscountAmount { get; set; }
        public  string? LastBalanceAmount { get; set; }
        public  string? TotalAmountInWords { get; set; }
    }
    /// <summary>
    /// Same properties as the purchase voucher row, used for purchase returns.
    /// </summary>
    public class PurchaseReturn_report_D
    {
        public  string? VoucherNo { get; set; }
        public  string? VoucherDate { get; set; }
        public  string? PartyLedger { get; set; }
        public  string? PartyPhone { get; set; }
        public  string? PartyAddress { get; set; }
        public  string? PurchaseLedger { get; set; }
        public  string? NarrationMainParty { get; set; }
        public  string? SrNo { get; set; }
        public  string? StockGroup { get; set; }
        public  string? StockItem { get; set; }
        public  string? Quantity { get; set; }
        public  string? Rate { get; set; }
        public  string? PerUnitName { get; set; }
        public  string? Amount { get; set; }
        public  string? NarrationItem { get; set; }
        public  string? TotalQuantity { get; set; }
        public  string? TotalAmount { get; set; }
        public  string? BillDiscountAmount { get; set; }
        public  string? LastBalanceAmount { get; set; }
        public  string? TotalAmountInWords { get; set; }
    }
    /// <summary>
    /// Same properties as the purchase voucher row, used for the bulk-items split printout.
    /// </summary>
    public class PurchaseBulkItemsSplit_report_D
    {
        public  string? VoucherNo { get; set; }
        public  string? VoucherDate { get; set; }
        public  string? PartyLedger { get; set; }
        public  string? PartyPhone { get; set; }
        public  string? PartyAddress { get; set; }
        public  string? PurchaseLedger { get; set; }
        public  string? NarrationMainParty { get; set; }
        public  string? SrNo { get; set; }
        public  string? StockGroup { get; set; }
        public  string? StockItem { get; set; }
        public  string? Quantity { get; set; }
        public  string? Rate { get; set; }
        public  string? PerUnitName { get; set; }
        public  string? Amount { get; set; }
        public  string? NarrationItem { get; set; }
        public  string? TotalQuantity { get; set; }
        public  string? TotalAmount { get; set; }
        public  string? BillDiscountAmount { get; set; }
        public  string? LastBalanceAmount { get; set; }
        public  string? TotalAmountInWords { get; set; }
    }

    /// <summary>
    /// Row of the interest calculation report. It combines party header, per-entry debit, credit,
    /// balance, interest and days, the running balance with interest, and the totals and closing
    /// figures. Property names such as Interst, EnteryDate and Srno are spelled as shown and must
    /// be referred to with those exact spellings.
    /// </summary>
    public class InterstCalculation_report_D
    {
        public  string? VoucherNo { get; set; }
        public  string? PartyName { get; set; }
        public  string? Address { get; set; }
        public  string? InterstDate { get; set; }
        public  string? InterstRate { get; set; }
        public  string? EnteryDate { get; set; }
        public  string? Debit { get; set; }
        public  string? Credit { get; set; }
        public  string? Balance { get; set; }
        public  string? Interst { get; set; }
        public  string? Days { get; set; }
        public  string? LastBalanceWithInterst { get; set; }
        public  string? DrCrType { get; set; }
        public  string? Narration { get; set; }
        public  string? DebitTotal { get; set; }
        public  string? CreditTotal { get; set; }
        public  string? InterstTotal { get; set; }
        public  string? BalanceTotal { get; set; }
        public  string? ClosingBalance { get; set; }
        public  string? ClosingDrCrType { get; set; }
        public  string? ClosingBalanceInAmount { get; set; }
        /// <summary>
        /// Srno uses this casing here, unlike the SrNo properties of other rows.
        /// </summary>
        public  string? Srno { get; set; }
        public  string? DayLessDetail { get; set; }
    }
    /// <summary>
    /// Row of the shortcut key list. Its strings are declared non-nullable but have no initializer,
    /// so they hold null until assigned.
    /// </summary>
    public class SoftwareShortcuts_report_D
    {
        
        public  string Srno { get; set; }
        public  string ShortcutPurpuse { get; set; }
        public  string ShortcutKey { get; set; }
    }
    /// <summary>
    /// Row of the saved narrations list, where Voucher holds the voucher type the narration belongs
    /// to.
    /// </summary>
    public class Narrations_report_D
    {
        public  string? Sr { get; set; }
        public  string? Narration { get; set; }
        public  string? Voucher { get; set; }
    }
}
